using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using DorsaRia.WebReference;
using DorsaRia.WebReferenceMinetoData;
using System.Collections.ObjectModel;
using System.Media;
namespace DorsaRia.WebReference
{
    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    public delegate void saveB_HspinfoCompletedEventHandler(object sender, saveB_HspinfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    public delegate void saveB_HspinfoListCompletedEventHandler(object sender, saveB_HspinfoListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    public delegate void saveB_LscinfoCompletedEventHandler(object sender, saveB_LscinfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    public delegate void saveB_LscinfoListCompletedEventHandler(object sender, saveB_LscinfoListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    public delegate void tsServiceCompletedEventHandler(object sender, tsServiceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class saveB_HspinfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal saveB_HspinfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class saveB_HspinfoListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal saveB_HspinfoListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class saveB_LscinfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal saveB_LscinfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class saveB_LscinfoListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal saveB_LscinfoListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class tsServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal tsServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
namespace DorsaRia.WebReferenceMinetoData
{
    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void ReceiveImageCompletedEventHandler(object sender, ReceiveImageCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void ReceiveVehicleDataCompletedEventHandler(object sender, ReceiveVehicleDataCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void ReceiveVideoCompletedEventHandler(object sender, ReceiveVideoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReceiveImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReceiveImageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReceiveVehicleDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReceiveVehicleDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReceiveVideoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReceiveVideoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
namespace DorsaRia.WebReferenceDrasaTro
{
    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    public delegate void uploadLscinfoCompletedEventHandler(object sender, uploadLscinfoCompletedEventArgs e);
}
namespace DorsaRia
{
    public interface IServiceClient
    {
        [OperationContract(IsOneWay = true)]
        void OnlineCallback(byte gHostType, string gHostID);
        [OperationContract(IsOneWay = true)]
        void OfflineCallback(byte gHostType, string gHostID);
        [OperationContract(IsOneWay = true)]
        void HostIPAddrCallback(byte gHostType, string gHostID, string gIPAddr);
        [OperationContract(IsOneWay = true)]
        void VehicleAllDataCallback(ObservableCollection<VEHICLEDATA> gVehicleDataList);
        [OperationContract(IsOneWay = true)]
        void VehicleDataCallback(VEHICLEDATA gVehicleData, byte[] gImageBuf, int gImageSize, string gImageFile, byte[] gPlageBuf, int gPlateSize, string gPlateFile);
        [OperationContract(IsOneWay = true)]
        void VehicleLimitCallback(byte gHostType, string gHostID, ObservableCollection<CRITERIONS> allCriLst);
        [OperationContract(IsOneWay = true)]
        void HostAllInfoCallback(ObservableCollection<HOSTINFO> gSiteList);
        [OperationContract(IsOneWay = true)]
        void InsertHostInfoCallback(HOSTINFO gHostInfo);
        [OperationContract(IsOneWay = true)]
        void UpdateHostInfoCallback(byte gOldHostType, string gOldHostID, HOSTINFO gNewHostInfo);
        [OperationContract(IsOneWay = true)]
        void DeleteHostInfoCallback(byte gHostType, string gHostID);
    }

    [ServiceContract(CallbackContract = typeof(IServiceClient), SessionMode = SessionMode.Required)]
    public interface IDetectService
    {
        [OperationContract]
        bool CheckDog(byte gHostType, string gHostID);
        [OperationContract]
        int LoginRegister(byte gHostType, string gHostID, string gUserName, string gPassword);
        [OperationContract]
        bool SendHeart();
        [OperationContract]
        int UpdateSystem(byte gHostType, int gHostVersion, ref int gNowVersion, out byte[] gDataBuf);
        [OperationContract]
        bool GetDateTime(ref string gDateTime);
        [OperationContract]
        bool QuestHostList();
        [OperationContract]
        int UploadPicture(string gFileName, byte[] gImageBuf, int gLength);
        [OperationContract]
        int DownloadPicture(string gFileName, byte gImageType, bool gFullDir, out byte[] gImageBuf);
        [OperationContract]
        int QuestHostImage(byte gHostType, string gHostID, out byte[] gImageBuf);
        [OperationContract]
        int QuestAllHostInfo(ref ObservableCollection<HOSTINFO> gHostInfoList);
        [OperationContract]
        int DeleteHostInfo(byte gHostType, string gHostID);
        [OperationContract]
        int AddHostInfo(HOSTINFO gHostInfo);
        [OperationContract]
        int UpdateHostInfo(byte gOldHostType, string gOldHostID, HOSTINFO gNewHostInfo);
        [OperationContract]
        int UploadVehicleData(VEHICLEDATA gVehicleData, string gSiteID, byte[] gImageBuf, int gImageSize, byte[] gPlateBuf, int gPlateSize);
        [OperationContract]
        int QuestVehicleData(DateTime gBeginDateTime, DateTime gEndDateTime, byte gHostType, string gHostName, byte gLaneID, byte gTotalAxle, byte gWeightTrue, byte gWidthTrue, byte gHeightTrue, string gPlateName, ref ObservableCollection<VEHICLEDATA> gVehicleDataList);
        [OperationContract]
        int QuestVehicleDataEx(DateTime gBeginDateTime, DateTime gEndDateTime, byte gHostType, string gHostName, byte gLaneID, byte gTotalAxle, byte gWeightTrue, byte gWidthTrue, byte gHeightTrue, string gPlateName, float gThreshold, ref ObservableCollection<VEHICLEDATA> gVehicleDataList);
        [OperationContract]
        int AddVehicleData(VEHICLEDATA gVehicleData);
        [OperationContract]
        int UpdateVehicleData(int gSqlID, VEHICLEDATA gVehicleData);
        [OperationContract]
        int DeleteVehicleData(int gSqlID);
        [OperationContract]
        int QuestVehicleStandard(ref ObservableCollection<CRITERIONS> allCriLst);
        [OperationContract]
        int UpdateVehicleStandard(VEHICLELIMIT gVehicleLimit);
        [OperationContract]
        int QuestDataInfo(ref ObservableCollection<DATAINFO> gDataInfoList);
        [OperationContract]
        int AddDataInfo(DATAINFO gDataInfo);
        [OperationContract]
        int UpdateDataInfo(int gSqlID, DATAINFO gDataInfo);
        [OperationContract]
        int DeleteDataInfo(int gSqlID);
        [OperationContract]
        int GetAxleCount(string gSiteID, DateTime gBegTime, DateTime gEndTime, byte gCountType, ref ObservableCollection<VEHICLECOUNT> gVehicleCount);
        [OperationContract]
        int GetTimeCount(string gSiteID, DateTime gBegTime, DateTime gEndTime, byte gTimeType, byte gCountType, ref ObservableCollection<VEHICLECOUNT> gVehicleCount);
        [OperationContract]
        int GetSiteCount(byte gSiteType, DateTime gBegTime, DateTime gEndTime, byte gCountType, float gThreshold, ref ObservableCollection<VEHICLECOUNT> gVehicleCount);
        [OperationContract]
        int GetOverCount(string gSiteID, DateTime gBegTime, DateTime gEndTime, byte gTimeType, byte gCountType, float gThreshold, ref ObservableCollection<VEHICLECOUNT> gVehicleCount);
        [OperationContract]
        int UploadOrModifyInstrumentInfo(INSTRUMENTCONFIG gInstrumentCfg);
        [OperationContract]
        int GetVehicleInstument(DateTime? gDateTime, string sPlate, ref INSTRUMENTCONFIG gInstrumentCfg);
        [OperationContract]
        int InsertCriterion(ref CRITERIONS criterion);
        [OperationContract]
        int DeleteCriterion(CRITERIONS criterion);
        [OperationContract]
        int UpdateCriterion(int oldCriterionID, CRITERIONS criterion);
        [OperationContract]
        int GetVehicleDataCount(DateTime startTime, DateTime endTime, string sPlate, byte byAxle, byte byOverWeight, byte byOverHeight, byte byOverWidth, byte byOverLength, byte byOverSpeed);
    }
}
