namespace DorsaRia.WebReferenceDrasaTro {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1099.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://types.ws.zc.transport.example")]
    public partial class Lscinfo {
        
        private System.Nullable<short> axlesumField;
        
        private string checknoField;
        
        private System.Nullable<int> fcaxle1Field;
        
        private System.Nullable<int> fcaxle2Field;
        
        private System.Nullable<int> fcaxle3Field;
        
        private System.Nullable<int> fcaxle4Field;
        
        private System.Nullable<int> fcaxle5Field;
        
        private System.Nullable<int> fcaxle6Field;
        
        private System.Nullable<int> fcaxle7Field;
        
        private System.Nullable<int> fcaxle8Field;
        
        private System.Nullable<int> fcheightField;
        
        private System.Nullable<short> fclanenoField;
        
        private System.Nullable<int> fclengthField;
        
        private string fcoperField;
        
        private System.Nullable<System.DateTime> fctimeField;
        
        private System.Nullable<int> fctotalweightField;
        
        private byte[] fcvehicleimageField;
        
        private System.Nullable<int> fcwidthField;
        
        private System.Nullable<int> offloadField;
        
        private System.Nullable<int> overheightField;
        
        private System.Nullable<int> overlengthField;
        
        private System.Nullable<int> overlimitedField;
        
        private System.Nullable<int> overloadField;
        
        private System.Nullable<int> overwidthField;
        
        private System.Nullable<int> ratedloadingField;
        
        private System.Nullable<int> ratedtotalweightField;
        
        private System.Nullable<int> rcaxle1Field;
        
        private System.Nullable<int> rcaxle2Field;
        
        private System.Nullable<int> rcaxle3Field;
        
        private System.Nullable<int> rcaxle4Field;
        
        private System.Nullable<int> rcaxle5Field;
        
        private System.Nullable<int> rcaxle6Field;
        
        private System.Nullable<int> rcaxle7Field;
        
        private System.Nullable<int> rcaxle8Field;
        
        private System.Nullable<int> rcheightField;
        
        private System.Nullable<short> rclanenoField;
        
        private System.Nullable<int> rclengthField;
        
        private string rcoperField;
        
        private System.Nullable<System.DateTime> rctimeField;
        
        private System.Nullable<int> rctotalweightField;
        
        private byte[] rcvehicleimageField;
        
        private System.Nullable<int> rcwidthField;
        
        private string stationidField;
        
        private string vehicleidField;
        
        private System.Nullable<int> weightlimitedField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<short> axlesum {
            get {
                return this.axlesumField;
            }
            set {
                this.axlesumField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string checkno {
            get {
                return this.checknoField;
            }
            set {
                this.checknoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> fcaxle1 {
            get {
                return this.fcaxle1Field;
            }
            set {
                this.fcaxle1Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> fcaxle2 {
            get {
                return this.fcaxle2Field;
            }
            set {
                this.fcaxle2Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> fcaxle3 {
            get {
                return this.fcaxle3Field;
            }
            set {
                this.fcaxle3Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> fcaxle4 {
            get {
                return this.fcaxle4Field;
            }
            set {
                this.fcaxle4Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> fcaxle5 {
            get {
                return this.fcaxle5Field;
            }
            set {
                this.fcaxle5Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> fcaxle6 {
            get {
                return this.fcaxle6Field;
            }
            set {
                this.fcaxle6Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> fcaxle7 {
            get {
                return this.fcaxle7Field;
            }
            set {
                this.fcaxle7Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> fcaxle8 {
            get {
                return this.fcaxle8Field;
            }
            set {
                this.fcaxle8Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> fcheight {
            get {
                return this.fcheightField;
            }
            set {
                this.fcheightField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<short> fclaneno {
            get {
                return this.fclanenoField;
            }
            set {
                this.fclanenoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> fclength {
            get {
                return this.fclengthField;
            }
            set {
                this.fclengthField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string fcoper {
            get {
                return this.fcoperField;
            }
            set {
                this.fcoperField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fctime {
            get {
                return this.fctimeField;
            }
            set {
                this.fctimeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> fctotalweight {
            get {
                return this.fctotalweightField;
            }
            set {
                this.fctotalweightField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] fcvehicleimage {
            get {
                return this.fcvehicleimageField;
            }
            set {
                this.fcvehicleimageField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> fcwidth {
            get {
                return this.fcwidthField;
            }
            set {
                this.fcwidthField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> offload {
            get {
                return this.offloadField;
            }
            set {
                this.offloadField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> overheight {
            get {
                return this.overheightField;
            }
            set {
                this.overheightField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> overlength {
            get {
                return this.overlengthField;
            }
            set {
                this.overlengthField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> overlimited {
            get {
                return this.overlimitedField;
            }
            set {
                this.overlimitedField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> overload {
            get {
                return this.overloadField;
            }
            set {
                this.overloadField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> overwidth {
            get {
                return this.overwidthField;
            }
            set {
                this.overwidthField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> ratedloading {
            get {
                return this.ratedloadingField;
            }
            set {
                this.ratedloadingField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> ratedtotalweight {
            get {
                return this.ratedtotalweightField;
            }
            set {
                this.ratedtotalweightField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> rcaxle1 {
            get {
                return this.rcaxle1Field;
            }
            set {
                this.rcaxle1Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> rcaxle2 {
            get {
                return this.rcaxle2Field;
            }
            set {
                this.rcaxle2Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> rcaxle3 {
            get {
                return this.rcaxle3Field;
            }
            set {
                this.rcaxle3Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> rcaxle4 {
            get {
                return this.rcaxle4Field;
            }
            set {
                this.rcaxle4Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> rcaxle5 {
            get {
                return this.rcaxle5Field;
            }
            set {
                this.rcaxle5Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> rcaxle6 {
            get {
                return this.rcaxle6Field;
            }
            set {
                this.rcaxle6Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> rcaxle7 {
            get {
                return this.rcaxle7Field;
            }
            set {
                this.rcaxle7Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> rcaxle8 {
            get {
                return this.rcaxle8Field;
            }
            set {
                this.rcaxle8Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> rcheight {
            get {
                return this.rcheightField;
            }
            set {
                this.rcheightField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<short> rclaneno {
            get {
                return this.rclanenoField;
            }
            set {
                this.rclanenoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> rclength {
            get {
                return this.rclengthField;
            }
            set {
                this.rclengthField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string rcoper {
            get {
                return this.rcoperField;
            }
            set {
                this.rcoperField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> rctime {
            get {
                return this.rctimeField;
            }
            set {
                this.rctimeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> rctotalweight {
            get {
                return this.rctotalweightField;
            }
            set {
                this.rctotalweightField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] rcvehicleimage {
            get {
                return this.rcvehicleimageField;
            }
            set {
                this.rcvehicleimageField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> rcwidth {
            get {
                return this.rcwidthField;
            }
            set {
                this.rcwidthField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string stationid {
            get {
                return this.stationidField;
            }
            set {
                this.stationidField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string vehicleid {
            get {
                return this.vehicleidField;
            }
            set {
                this.vehicleidField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> weightlimited {
            get {
                return this.weightlimitedField;
            }
            set {
                this.weightlimitedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1099.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://types.ws.zc.transport.example")]
    public partial class UploadResult {
        
        private string messageField;
        
        private int resultField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public int result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1099.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class uploadLscinfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal uploadLscinfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UploadResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UploadResult)(this.results[0]));
            }
        }
    }
}
