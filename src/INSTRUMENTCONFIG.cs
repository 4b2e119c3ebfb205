/*
 * Holds the data of one vehicle inspection case as public fields: road and place, driver and cargo
 * owner, vehicle size and weight results, penalty and compensation amounts, and the two officers.
 * The constructor gives most strings an empty value, numbers and flags zero or false, and every
 * time field the current local time cut to whole seconds. A few string fields are not set there
 * and stay null. Clone returns a field-by-field copy that can be edited without changing the
 * original.
 */
namespace DorsaRia
{
    
    /// <summary>
    /// 车辆信息
    /// </summary>
    public class INSTRUMENTCONFIG
    {
        #region 路产案件属性
        /// <summary>
        /// Several fields carry an s prefix while holding int, decimal or DateTime values, so the
        /// prefix does not tell the type.
        /// </summary>
        public string sRoadType;                         //公路类别
        public string sRoadName;                         //路线编号
        public string sDetectAddr;                       //检测地点
        public string sDriverName;                       //驾驶人姓名
        public string sDriverSex;                        //驾驶人性别
        public int sDriverAge;                           //驾驶人年龄
        public string sDriverPhone;                      //驾驶人电话
        public string sDriverAddr;                       //驾驶人地址
        public int sMileAge;                             //公路里程
        public string sCardNo;                           //身份证号
        public string sLegal;                            //货主属性：单位or个人
        public string sLegalName;                        //货主名称
        public string sLegalPhone;                       //货主电话
        public string sLegalAddr;                        //货主地址
        public System.DateTime sInstrumentDate;          //检测日期
        public System.DateTime sCaseTime;                //违章时间
        public System.DateTime sRegsisterTime;           //登记时间
        public System.DateTime sInquestStartTime;        //讯问开始时间
        public System.DateTime sInquestEndTime;          //讯问结束时间
        public System.DateTime sQuestStartTime;          //质询开始时间
        public System.DateTime sQuestEndTime;            //质询结束时间
        public System.DateTime sUnloadStartTime;         //卸货监管开始时间
        public System.DateTime sUnloadEndTime;           //卸货监管结束时间
        public string sPicFile1;                         //案件照片1
        public string sPicFile2;                         //案件照片2
        public string sCargoName;                        //货物名称
        public string sVehicleType;                      //车辆类型：货车or其他
        public string sPlateNo;                          //车辆牌照
        public int iAxleCnt;                             //轴数
        public string sStartAddr;                        //运输起点地
        public string sDestAddr;                         //运输目的地
        /// <summary>
        /// Each of the four over-limit checks (weight, length, width, height) is a flag followed by
        /// its figures; the class derives none of them from the others, so code that sets a flag
        /// must also set the matching values.
        /// </summary>
        public bool bOverWeight;                         //车辆是否超载
        public float fSumWeight;                         //车辆总重
        public float fOverWeight;                        //超重重量
        public float fOverWeightRate;                    //超限率
        public bool bOverLong;                           //车辆是否超长
        public float fVehicleLong;                       //车辆超长长度
        public float fOverLong;                          //超长超出限度内长度
        public bool bOverWide;                           //车辆是否超宽
        public float fVehicleWide;                       //车辆宽度
        public float fOverWide;                          //超宽超出限度内长度
        public bool bOverHeight;                         //车辆是否超高
        public float fVehicleHeight;                     //车辆高度
        public float fOverHeight;                        //超高超出限度内长度
        public string sPunishYear;                       //处罚年份
        public string sSimplify;                         //简易或一般程序处理
        public string sPunishCaseNo;                     //行政处罚决定书文号
        /// <summary>
        /// Money amounts are decimal, so base-10 fractions such as 0.1 are held exactly, unlike the
        /// float weight and size fields.
        /// </summary>
        public decimal sPunishMoney;                     //行政处罚款金额
        public string sDamageCaseNo;                     //赔(补、偿)偿费收据号码
        public decimal sDamage;                          //赔(补、偿)偿费金额
        public string sTransactor1;                      //执行人1
        public string sCertificate1;                     //执法证号1
        public string sTransactor2;                      //执行人2
        public string sCertificate2;                     //执法证号2
        /// <summary>
        /// sSourceDir and sDestDir are not set by the constructor and stay null until assigned.
        /// </summary>
        public string sSourceDir;                        //源数据文件存放假目录
        public string sDestDir;                          //目标数据文件存放假目录
        /// <summary>
        /// These three byte codes start at 1 in the constructor; no other allowed values are
        /// defined in this class.
        /// </summary>
        public byte vehicleType;                         //车辆类型
        public byte driveShaft;                          //驱动方式
        public byte tyre;                                //轮胎类型
        public string sNativePlace;                      //车辆户口所在地
        public string sAxleType;                         //车型
        /// <summary>
        /// sVehicleUnit and sDeductedPoints are not set by the constructor and stay null until
        /// assigned.
        /// </summary>
        public string sVehicleUnit;                      //车辆单位
        public string sDeductedPoints;                   //扣分
        public decimal sPunishMoney2;                    //行政罚款决定书收缴
        /// <summary>
        /// The checked weight triple parallels fSumWeight, fOverWeight and fOverWeightRate and is
        /// stored separately, so the raw and corrected figures both remain on the case.
        /// </summary>
        public float fCheckedSumWeight;                  //校正后重量值
        public float fCheckedOverWeight;                 //校准后超重值
        public float fCheckedOverWeightRate;             //校准后超重率
        public string sDriverLicNum;                     //驾驶证号
        public string sDriverLicIssAuth;                 //驾驶证发证机关
        public string sDrivingLicNum;                    //行驶证号
        public string sDrivingLicIssAuth;                //行驶证发证机关
        public string sQualCert;                         //资格证书
        public string sQualCertIssAuth;                  //资格证发证机关
        /// <summary>
        /// Both road transport certificate fields are left null by the constructor, unlike the
        /// other certificate strings, which start empty.
        /// </summary>
        public string sRoadTransCertNum;                 //道路运输证号
        public string sRoadTransCertIssAuth;             //道路运输证发证机关
        public int nPeccancyCnt;                         //违章次数
        public float fWeightLimit;                       //车辆总质量
        public string sRoles;                            //涉案人员
        public System.DateTime sReturnTime;              //返回时间
        #endregion

        //属性初始化
        public INSTRUMENTCONFIG()
        {
            #region 路产案件属性初始化
            sRoadType = "";
            sRoadName = "";
            sDetectAddr = "";
            sDriverName = "";
            // Driver sex starts at the male value, so a case saved without editing records a male
            // driver.
            sDriverSex = "男";
            sDriverAge = 0;
            sDriverPhone = "";
            sDriverAddr = "";
            sMileAge = 0;
            sCardNo = "";
            sLegal = "";
            sLegalName = "";
            sLegalPhone = "";
            sLegalAddr = "";
            // Formatting the current time with the current culture's default pattern and parsing
            // it back drops fractional seconds, so these nine fields share one whole-second value
            // unless the second changes between lines; the parsed value has Unspecified kind
            // rather than Local.
            sInstrumentDate = System.DateTime.Parse(System.DateTime.Now.ToString());
            sCaseTime = System.DateTime.Parse(System.DateTime.Now.ToString());
            sRegsisterTime = System.DateTime.Parse(System.DateTime.Now.ToString());
            sInquestStartTime = System.DateTime.Parse(System.DateTime.Now.ToString());
            sInquestEndTime = System.DateTime.Parse(System.DateTime.Now.ToString());
            sQuestStartTime = System.DateTime.Parse(System.DateTime.Now.ToString());
            sQuestEndTime = System.DateTime.Parse(System.DateTime.Now.ToString());
            sUnloadStartTime = System.DateTime.Parse(System.DateTime.Now.ToString());
            sUnloadEndTime = System.DateTime.Parse(System.DateTime.Now.ToString());
            sPicFile1 = "";
            sPicFile2 = "";
            sCargoName = "";
            sVehicleType = "";
            sPlateNo = "";
            // A new case assumes six axles rather than zero.
            iAxleCnt = 6;
            sStartAddr = "";
            sDestAddr = "";
            bOverWeight = false;
            fSumWeight = 0.0f;
            fOverWeight = 0.0f;
            fOverWeightRate = 0.0f;
            bOverLong = false;
            fVehicleLong = 0.0f;
            fOverLong = 0.0f;
            bOverWide = false;
            fVehicleWide = 0.0f;
            fOverWide = 0.0f;
            bOverHeight = false;
            fVehicleHeight = 0.0f;
            fOverHeight = 0.0f;
            // Holds the current year as digit text; it is not updated if sCaseTime is changed
            // later.
            sPunishYear = System.DateTime.Now.Year.ToString();
            sSimplify = "";
            sPunishCaseNo = "";
            sPunishMoney = 0;
            sDamageCaseNo = "";
            sDamage = 0;
            sTransactor1 = "";
            sCertificate1 = "";
            sTransactor2 = "";
            sCertificate2 = "";
            vehicleType = 1;
            driveShaft = 1;
            tyre = 1;
            sNativePlace = "";
            sAxleType = "";
            sPunishMoney2 = 0;
            fCheckedSumWeight = 0.0f;
            fCheckedOverWeight = 0.0f;
            fCheckedOverWeightRate = 0.0f;
            sDriverLicNum = "";
            sDriverLicIssAuth = "";
            sDrivingLicNum = "";
            sDrivingLicIssAuth = "";
            sQualCert = "";
            sQualCertIssAuth = "";
            nPeccancyCnt = 0;
            fWeightLimit = 0.0f;
            sRoles = "";
            // Set the same way as the earlier time fields, so it may differ from them only if the
            // second changes during construction.
            sReturnTime = System.DateTime.Parse(System.DateTime.Now.ToString());
            #endregion
        }

        /// <summary>
        /// Returns a shallow copy made by MemberwiseClone; because every field is a value type or
        /// an immutable string, changing the copy never changes the original, but a mutable
        /// reference-type field added here would be shared by both objects.
        /// </summary>
        public INSTRUMENTCONFIG Clone()
        {
            // MemberwiseClone keeps the runtime type, so the as cast does not yield null here.
            INSTRUMENTCONFIG vehicleInfo = this.MemberwiseClone() as INSTRUMENTCONFIG;
            return vehicleInfo;
        }
    }
}
