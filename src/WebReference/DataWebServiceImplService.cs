namespace DorsaRia.WebReference {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1099.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DataWebServiceImplServiceSoapBinding", Namespace="http://impl.ws.belvafen.example/")]
    public class DataWebServiceImplService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback saveB_LscinfoListOperationCompleted;
        
        private System.Threading.SendOrPostCallback saveB_HspinfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback tsServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback saveB_HspinfoListOperationCompleted;
        
        private System.Threading.SendOrPostCallback saveB_LscinfoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public DataWebServiceImplService() {
            this.Url = global::DorsaRia.Properties.Settings.Default.DorsaRia_WebReference_DataWebServiceImplService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event saveB_LscinfoListCompletedEventHandler saveB_LscinfoListCompleted;
        
        /// <remarks/>
        public event saveB_HspinfoCompletedEventHandler saveB_HspinfoCompleted;
        
        /// <remarks/>
        public event tsServiceCompletedEventHandler tsServiceCompleted;
        
        /// <remarks/>
        public event saveB_HspinfoListCompletedEventHandler saveB_HspinfoListCompleted;
        
        /// <remarks/>
        public event saveB_LscinfoCompletedEventHandler saveB_LscinfoCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.belvafen.example/", ResponseNamespace="http://ws.belvafen.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool saveB_LscinfoList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
            object[] results = this.Invoke("saveB_LscinfoList", new object[] {
                        arg0});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void saveB_LscinfoListAsync(string arg0) {
            this.saveB_LscinfoListAsync(arg0, null);
        }
        
        /// <remarks/>
        public void saveB_LscinfoListAsync(string arg0, object userState) {
            if ((this.saveB_LscinfoListOperationCompleted == null)) {
                this.saveB_LscinfoListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaveB_LscinfoListOperationCompleted);
            }
            this.InvokeAsync("saveB_LscinfoList", new object[] {
                        arg0}, this.saveB_LscinfoListOperationCompleted, userState);
        }
        
        private void OnsaveB_LscinfoListOperationCompleted(object arg) {
            if ((this.saveB_LscinfoListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveB_LscinfoListCompleted(this, new saveB_LscinfoListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.belvafen.example/", ResponseNamespace="http://ws.belvafen.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool saveB_Hspinfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
            object[] results = this.Invoke("saveB_Hspinfo", new object[] {
                        arg0});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void saveB_HspinfoAsync(string arg0) {
            this.saveB_HspinfoAsync(arg0, null);
        }
        
        /// <remarks/>
        public void saveB_HspinfoAsync(string arg0, object userState) {
            if ((this.saveB_HspinfoOperationCompleted == null)) {
                this.saveB_HspinfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaveB_HspinfoOperationCompleted);
            }
            this.InvokeAsync("saveB_Hspinfo", new object[] {
                        arg0}, this.saveB_HspinfoOperationCompleted, userState);
        }
        
        private void OnsaveB_HspinfoOperationCompleted(object arg) {
            if ((this.saveB_HspinfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveB_HspinfoCompleted(this, new saveB_HspinfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.belvafen.example/", ResponseNamespace="http://ws.belvafen.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tsService([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
            object[] results = this.Invoke("tsService", new object[] {
                        arg0});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void tsServiceAsync(string arg0) {
            this.tsServiceAsync(arg0, null);
        }
        
        /// <remarks/>
        public void tsServiceAsync(string arg0, object userState) {
            if ((this.tsServiceOperationCompleted == null)) {
                this.tsServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OntsServiceOperationCompleted);
            }
            this.InvokeAsync("tsService", new object[] {
                        arg0}, this.tsServiceOperationCompleted, userState);
        }
        
        private void OntsServiceOperationCompleted(object arg) {
            if ((this.tsServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.tsServiceCompleted(this, new tsServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.belvafen.example/", ResponseNamespace="http://ws.belvafen.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool saveB_HspinfoList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
            object[] results = this.Invoke("saveB_HspinfoList", new object[] {
                        arg0});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void saveB_HspinfoListAsync(string arg0) {
            this.saveB_HspinfoListAsync(arg0, null);
        }
        
        /// <remarks/>
        public void saveB_HspinfoListAsync(string arg0, object userState) {
            if ((this.saveB_HspinfoListOperationCompleted == null)) {
                this.saveB_HspinfoListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaveB_HspinfoListOperationCompleted);
            }
            this.InvokeAsync("saveB_HspinfoList", new object[] {
                        arg0}, this.saveB_HspinfoListOperationCompleted, userState);
        }
        
        private void OnsaveB_HspinfoListOperationCompleted(object arg) {
            if ((this.saveB_HspinfoListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveB_HspinfoListCompleted(this, new saveB_HspinfoListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.belvafen.example/", ResponseNamespace="http://ws.belvafen.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool saveB_Lscinfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0) {
            object[] results = this.Invoke("saveB_Lscinfo", new object[] {
                        arg0});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void saveB_LscinfoAsync(string arg0) {
            this.saveB_LscinfoAsync(arg0, null);
        }
        
        /// <remarks/>
        public void saveB_LscinfoAsync(string arg0, object userState) {
            if ((this.saveB_LscinfoOperationCompleted == null)) {
                this.saveB_LscinfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaveB_LscinfoOperationCompleted);
            }
            this.InvokeAsync("saveB_Lscinfo", new object[] {
                        arg0}, this.saveB_LscinfoOperationCompleted, userState);
        }
        
        private void OnsaveB_LscinfoOperationCompleted(object arg) {
            if ((this.saveB_LscinfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveB_LscinfoCompleted(this, new saveB_LscinfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
