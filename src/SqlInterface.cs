/*
 * Defines JSON-serializable records for vehicle weighing and measurement results, device status
 * readings, login replies and a push parameter, plus wrappers that pair one record or a list of
 * records with a numeric result code. Each class is marked for opt-in serialization, so
 * Newtonsoft.Json writes only members tagged with JsonProperty; the untagged members live only in
 * memory. Records set their defaults in the constructor, and an Initialization or Initialize
 * method restores the same defaults so an instance can be reused. Clone gives a shallow copy.
 * Wrappers start with a result of -1, and the caller sets 0 on success.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DorsaRia
{
    #region 数据交互接口定义

    #region 车辆数据
    /// <summary>
    /// 检测站称重系统检测数据结构体
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class SVEHICLEDATA
    {
        /// <summary>
        /// Backing field for the nSqlID property, so the JSON key comes from the property name,
        /// "nSqlID", not from this field.
        /// </summary>
        private int nID;                     // 数据表主键ID
        private string m_sDetectCode;        // 检测站点编号
        private byte m_nSiteType;            // 检测站类型(255-未知,0-超限检测站,1-超限处置站,2-运政检测站,3-执法检测站,4-车辆综合性能检测站,5-定值计量检测站,6-货物装载安全生产检测站)
        private string m_sSiteCode;          // 检测站编号
        private string m_sSiteName;          // 检测站名称
        private string m_sDateTime;          // 过车时间
        private string m_sPlateName;         // 车牌号码(车牌号码没有识别到时该字段保存当前日期+时间5位的序号)
        /// <summary>
        /// Both the constructor and Initialization set this to 255. Any code reading a fresh record
        /// sees that code until recognition results are written.
        /// </summary>
        private byte m_nPlateColor;          // 车牌颜色(255-识别中,0-蓝牌,1-黄牌,2-黑牌,3-白牌,4-绿牌,5-黄绿牌,9-其他,31-无车牌,32-未识别)
        private string m_sHeadImage;         // 车头图片
        private string m_sTrailImage;        // 车尾图片
        private string m_sPlateImage;        // 车牌图片
        private string m_sVideoFile;         // 视频文件路径
        private byte m_nTotalAxle;           // 轴数
        private int m_nTotalWeight;          // 总重
        private int m_nLimitWeight;          // 限重
        /// <summary>
        /// Unlike the width, height and length flags, which default to 0, this weight flag defaults
        /// to 1 in both the constructor and Initialization.
        /// </summary>
        private Byte m_nWeightTrue;          // 是否超限(<0数据未处理;0-未超限;1-超限)
        private int m_nOverWeight;           // 超重(单位：千克)
        /// <summary>
        /// A fractional rate is held as an integer scaled by 100, so divide by 100 to read it back:
        /// a stored 1250 reads as 12.50. Nothing in this class computes or clamps the value.
        /// </summary>
        private int m_nRatiorWeight;         // 超限率(放大100倍以整数形式保存;范围 0~65535)
        private int m_nTotalWidth;           // 宽(单位：厘米)
        private int m_nLimitWidth;           // 限宽
        private Byte m_nWidthTrue;           // 是否超限(<0数据未处理;0-未超限;1-超限)
        private int m_nOverWidth;            // 超宽
        private int m_nRatiorWidth;          // 超限率(放大100倍以整数形式保存;范围 0~65535)
        private int m_nTotalHeight;          // 高(单位：厘米)
        private int m_nLimitHeight;          // 限高
        private Byte m_nHeightTrue;          // 是否超限(<0数据未处理;0-未超限;1-超限)
        private int m_nOverHeight;           // 超高
        private int m_nRatiorHeight;         // 超限率(放大100倍以整数形式保存;范围 0~65535)
        private int m_nTotalLength;          // 长(单位：厘米)
        private int m_nLimitLength;          // 限长
        private Byte m_nLengthTrue;          // 是否超限(<0数据未处理;0-未超限;1-超限)
        private int m_nOverLength;           // 超长
        private int m_nRatiorLength;         // 超限率(放大100倍以整数形式保存;范围 0~65535)
        private int m_nTotalSpeed;           // 车速(单位：公里/小时)
        /// <summary>
        /// Detect lane and billing lane use the same code table. Both default to 255, so a record
        /// whose lanes were never assigned still reads as unknown.
        /// </summary>
        private byte m_nDetectLane;          // 检测车道(255-未知,0-左弯超限车道,1-J-检测通道1,2-J-检测通道2,3-J-检测通道3,4-J-检测通道4,5-J-检测通道5,6-J-检测通道6,7-J-检测通道7,8-J-检测通道8,9-J-检测通道9,10-J-检测通道10,11-J-检测通道11,12-J-检测通道12,13-J-检测通道13,14-J-检测通道14,15-J-检测通道15,16-J-检测通道16)
        private byte m_nActualLane;          // 计费车道(255-未知,0-左弯超限车道,1-J-检测通道1,2-J-检测通道2,3-J-检测通道3,4-J-检测通道4,5-J-检测通道5,6-J-检测通道6,7-J-检测通道7,8-J-检测通道8,9-J-检测通道9,10-J-检测通道10,11-J-检测通道11,12-J-检测通道12,13-J-检测通道13,14-J-检测通道14,15-J-检测通道15,16-J-检测通道16)
        private string m_sLaneName;          // 车道名称
        private byte m_nEnterChannel;        // 进出标识(0-进站,1-出站)
        private string m_sPaImage;           // 图片路径
        /// <summary>
        /// The property over this field has no JsonProperty attribute, so these raw bytes never
        /// appear in serialized JSON. The field defaults to null, not to an empty array.
        /// </summary>
        private byte[] m_pHeadData;          // 检测数据
        /// <summary>
        /// This path and the six after it are also untagged, so detect and realtime absolute paths
        /// stay out of JSON. Only the tagged sHeadImage, sTrailImage, sPlateImage and sVideoFile
        /// paths travel with the record.
        /// </summary>
        private string m_sDetectHeadImage;     // 车辆检测数据头部车头图片绝对路径
        private string m_sDetectTrailImage;    // 车辆检测数据头部车尾图片绝对路径
        private string m_sDetectPlateImage;    // 车辆检测数据头部车牌图片绝对路径
        private string m_sRealtimeHeadImage;   // 实时车辆数据头部车头图片绝对路径
        private string m_sRealtimeTrailImage;  // 实时车辆数据头部车尾图片绝对路径
        private string m_sRealtimePlateImage;  // 实时车辆数据头部车牌图片绝对路径
        private string m_sRealtimeVideoFile;   // 实时车辆数据头部视频文件绝对路径
        /// <summary>
		/// 构造函数
		/// </summary>
		public SVEHICLEDATA()
        {
            // The constructor assigns through the public properties, using the same values as
            // Initialization. Changing one default without the other makes a fresh object differ
            // from a reset one.
            nSqlID = 0;
            sDetectCode = "";
            nSiteType = 255;
            sSiteCode = "";
            sSiteName = "";
            sPlateName = "";
            // The local time at construction, stored as a string in a fixed-width 24-hour pattern.
            // Readers must parse it with the same pattern, and values in this form sort correctly
            // as plain strings.
            sDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            nPlateColor = 255;
            sHeadImage = "";
            sTrailImage = "";
            sPlateImage = "";
            sVideoFile = "";
            nTotalAxle = 0;
            nTotalWeight = 0;
            nLimitWeight = 0;
            // The weight flag starts at 1 while the three size flags start at 0.
            nWeightTrue = 1;
            nOverWeight = 0;
            nRatiorWeight = 0;
            nTotalWidth = 0;
            // Default size limits are 2600, 4200 and 16000 for width, height and length.
            // nLimitWeight is left at 0, so any weight comparison needs a limit written in first.
            nLimitWidth = 2600;
            nWidthTrue = 0;
            nOverWidth = 0;
            nRatiorWidth = 0;
            nTotalHeight = 0;
            nLimitHeight = 4200;
            nHeightTrue = 0;
            nOverHeight = 0;
            nRatiorHeight = 0;
            nTotalLength = 0;
            nLimitLength = 16000;
            nLengthTrue = 0;
            nOverLength = 0;
            nRatiorLength = 0;
            nTotalSpeed = 0;
            nDetectLane = 255;
            nActualLane = 255;
            sLaneName = "";
            nEnterChannel = 0;
            sPaImage = "";
            // pHeadData starts null, so callers must check for null before reading its length or
            // contents.
            pHeadData = null;
            sDetectHeadImage = "";
            sDetectTrailImage = "";
            sDetectPlateImage = "";
            sRealtimeHeadImage = "";
            sRealtimeTrailImage = "";
            sRealtimePlateImage = "";
            sRealtimeVideoFile = "";
        }
        /// <summary>
		/// 初始化
		/// </summary>
        public void Initialization()
        {
            // Resets every field in place to the constructor's defaults so an existing instance
            // can be reused for the next vehicle. Keep this list and the constructor's list in
            // step.
            nSqlID = 0;
            sDetectCode = "";
            nSiteType = 255;
            sSiteCode = "";
            sSiteName = "";
            sPlateName = "";
            // The timestamp is refreshed to the moment of the reset, not kept from when the object
            // was first built.
            sDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            nPlateColor = 255;
            sHeadImage = "";
            sTrailImage = "";
            sPlateImage = "";
            sVideoFile = "";
            nTotalAxle = 0;
            nTotalWeight = 0;
            nLimitWeight = 0;
            nWeightTrue = 1;
            nOverWeight = 0;
            nRatiorWeight = 0;
            nTotalWidth = 0;
            nLimitWidth = 2600;
            nWidthTrue = 0;
            nOverWidth = 0;
            nRatiorWidth = 0;
            nTotalHeight = 0;
            nLimitHeight = 4200;
            nHeightTrue = 0;
            nOverHeight = 0;
            nRatiorHeight = 0;
            nTotalLength = 0;
            nLimitLength = 16000;
            nLengthTrue = 0;
            nOverLength = 0;
            nRatiorLength = 0;
            nTotalSpeed = 0;
            nDetectLane = 255;
            nActualLane = 255;
            sLaneName = "";
            nEnterChannel = 0;
            sPaImage = "";
            pHeadData = null;
            sDetectHeadImage = "";
            sDetectTrailImage = "";
            sDetectPlateImage = "";
            sRealtimeHeadImage = "";
            sRealtimeTrailImage = "";
            sRealtimePlateImage = "";
            sRealtimeVideoFile = "";
        }
        /// <summary>
		/// 克隆对象
		/// </summary>
		/// <returns></returns>
		public SVEHICLEDATA Clone()
        {
            // MemberwiseClone copies fields one by one. Strings and numbers become independent,
            // but pHeadData still points to the same byte array, so changing bytes through the
            // clone also changes them in the original. The as-cast cannot yield null here because
            // the runtime type is always SVEHICLEDATA or a subclass of it.
            SVEHICLEDATA of_vehicle = this.MemberwiseClone() as SVEHICLEDATA;

            return of_vehicle;
        }
        /// <summary>
        /// 数据表主键ID
        /// </summary>
        [JsonProperty()]
        public int nSqlID
        {
            // Renaming this property changes the JSON key and breaks any reader that expects
            // "nSqlID".
            get { return this.nID; }
            set { this.nID = value; }
        }
        /// <summary>
        /// 检测站点编号
        /// </summary>
        [JsonProperty()]
        public string sDetectCode
        {
            get { return this.m_sDetectCode; }
            set { this.m_sDetectCode = value; }
        }
        /// <summary>
        /// 检测站类型(255-未知,0-超限检测站,1-超限处置站,2-运政检测站,3-执法检测站,4-车辆综合性能检测站,5-定值计量检测站,6-货物装载安全生产检测站)
        /// </summary>
        [JsonProperty()]
        public byte nSiteType
        {
            get { return this.m_nSiteType; }
            set { this.m_nSiteType = value; }
        }
        /// <summary>
        /// 检测站编号
        /// </summary>
        [JsonProperty()]
        public string sSiteCode
        {
            get { return this.m_sSiteCode; }
            set { this.m_sSiteCode = value; }
        }
        /// <summary>
        /// 检测站名称
        /// </summary>
        [JsonProperty()]
        public string sSiteName
        {
            get { return this.m_sSiteName; }
            set { this.m_sSiteName = value; }
        }
        /// <summary>
        /// 过车时间
        /// </summary>
        [JsonProperty()]
        public string sDateTime
        {
            // Kept as text rather than DateTime, so the serializer writes exactly the string
            // stored. A value set by a caller in another format is not checked here.
            get { return this.m_sDateTime; }
            set { this.m_sDateTime = value; }
        }
        /// <summary>
        /// 车牌号码
        /// </summary>
        [JsonProperty()]
        public string sPlateName
        {
            get { return this.m_sPlateName; }
            set { this.m_sPlateName = value; }
        }
        /// <summary>
        /// 车牌颜色(255-识别中,0-蓝牌,1-黄牌,2-黑牌,3-白牌,4-绿牌,5-黄绿牌,9-其他,31-无车牌,32-未识别)
        /// </summary>
        [JsonProperty()]
        public byte nPlateColor
        {
            get { return this.m_nPlateColor; }
            set { this.m_nPlateColor = value; }
        }
        /// <summary>
        /// 车头图片
        /// </summary>
        [JsonProperty()]
        public string sHeadImage
        {
            get { return this.m_sHeadImage; }
            set { this.m_sHeadImage = value; }
        }
        /// <summary>
        /// 车尾图片
        /// </summary>
        [JsonProperty()]
        public string sTrailImage
        {
            get { return this.m_sTrailImage; }
            set { this.m_sTrailImage = value; }
        }
        /// <summary>
        /// 车牌图片
        /// </summary>
        [JsonProperty()]
        public string sPlateImage
        {
            get { return this.m_sPlateImage; }
            set { this.m_sPlateImage = value; }
        }
        /// <summary>
        /// 视频文件路径
        /// </summary>
        [JsonProperty()]
        public string sVideoFile
        {
            get { return this.m_sVideoFile; }
            set { this.m_sVideoFile = value; }
        }
        /// <summary>
        /// 轴数
        /// </summary>
        [JsonProperty()]
        public byte nTotalAxle
        {
            get { return this.m_nTotalAxle; }
            set { this.m_nTotalAxle = value; }
        }
        /// <summary>
        /// 总重
        /// </summary>
        [JsonProperty()]
        public int nTotalWeight
        {
            get { return this.m_nTotalWeight; }
            set { this.m_nTotalWeight = value; }
        }
        /// <summary>
        /// 限重
        /// </summary>
        [JsonProperty()]
        public int nLimitWeight
        {
            get { return this.m_nLimitWeight; }
            set { this.m_nLimitWeight = value; }
        }
        /// <summary>
        /// 是否超限(<0数据未处理;0-未超限;1-超限)
        /// </summary>
        [JsonProperty()]
        public byte nWeightTrue
        {
            // Stored as a byte, so only 0 to 255 fit. The code table in the comment above uses 0
            // and 1.
            get { return this.m_nWeightTrue; }
            set { this.m_nWeightTrue = value; }
        }
        /// <summary>
        /// 超重(单位：千克)
        /// </summary>
        [JsonProperty()]
        public int nOverWeight
        {
            get { return this.m_nOverWeight; }
            set { this.m_nOverWeight = value; }
        }
        /// <summary>
        /// 超限率(放大100倍以整数形式保存)
        /// </summary>
        [JsonProperty()]
        public int nRatiorWeight
        {
            // This setter accepts any int. The 0 to 65535 range noted on the field is not enforced
            // anywhere in this class.
            get { return this.m_nRatiorWeight; }
            set { this.m_nRatiorWeight = value; }
        }
        /// <summary>
        /// 宽(单位：厘米)
        /// </summary>
        [JsonProperty()]
        public int nTotalWidth
        {
            get { return this.m_nTotalWidth; }
            set { this.m_nTotalWidth = value; }
        }
        /// <summary>
        /// 限宽
        /// </summary>
        [JsonProperty()]
        public int nLimitWidth
        {
            get { return this.m_nLimitWidth; }
            set { this.m_nLimitWidth = value; }
        }
        /// <summary>
        /// 是否超限(<0数据未处理;0-未超限;1-超限)
        /// </summary>
        [JsonProperty()]
        public byte nWidthTrue
        {
            get { return this.m_nWidthTrue; }
            set { this.m_nWidthTrue = value; }
        }
        /// <summary>
        /// 超宽
        /// </summary>
        [JsonProperty()]
        public int nOverWidth
        {
            get { return this.m_nOverWidth; }
            set { this.m_nOverWidth = value; }
        }
        /// <summary>
        /// 超宽率(放大100倍以整数形式保存;范围 0~65535)
        /// </summary>
        [JsonProperty()]
        public int nRatiorWidth
        {
            get { return this.m_nRatiorWidth; }
            set { this.m_nRatiorWidth = value; }
        }
        /// <summary>
        /// 高(单位：厘米)
        /// </summary>
        [JsonProperty()]
        public int nTotalHeight
        {
            get { return this.m_nTotalHeight; }
            set { this.m_nTotalHeight = value; }
        }
        /// <summary>
        /// 限高
        /// </summary>
        [JsonProperty()]
        public int nLimitHeight
        {
            get { return this.m_nLimitHeight; }
            set { this.m_nLimitHeight = value; }
        }
        /// <summary>
        /// 是否超限(<0数据未处理;0-未超限;1-超限)
        /// </summary>
        [JsonProperty()]
        public byte nHeightTrue
        {
            get { return this.m_nHeightTrue; }
            set { this.m_nHeightTrue = value; }
        }
        /// <summary>
        /// 超高
        /// </summary>
        [JsonProperty()]
        public int nOverHeight
        {
            get { return this.m_nOverHeight; }
            set { this.m_nOverHeight = value; }
        }
        /// <summary>
        /// 超限率(放大100倍以整数形式保存;范围 0~65535)
        /// </summary>
        [JsonProperty()]
        public int nRatiorHeight
        {
            get { return this.m_nRatiorHeight; }
            set { this.m_nRatiorHeight = value; }
        }
        /// <summary>
        /// 长(单位：厘米)
        /// </summary>
        [JsonProperty()]
        public int nTotalLength
        {
            get { return this.m_nTotalLength; }
            set { this.m_nTotalLength = value; }
        }
        /// <summary>
        /// 限长
        /// </summary>
        [JsonProperty()]
        public int nLimitLength
        {
            get { return this.m_nLimitLength; }
            set { this.m_nLimitLength = value; }
        }
        /// <summary>
        /// 是否超限(<0数据未处理;0-未超限;1-超限)
        /// </summary>
        [JsonProperty()]
        public byte nLengthTrue
        {
            get { return this.m_nLengthTrue; }
            set { this.m_nLengthTrue = value; }
        }
        /// <summary>
        /// 超长
        /// </summary>
        [JsonProperty()]
        public int nOverLength
        {
            get { return this.m_nOverLength; }
            set { this.m_nOverLength = value; }
        }
        /// <summary>
        /// 超限率(放大100倍以整数形式保存)
        /// </summary>
        [JsonProperty()]
        public int nRatiorLength
        {
            get { return this.m_nRatiorLength; }
            set { this.m_nRatiorLength = value; }
        }
        /// <summary>
        /// 车速(单位：公里/小时)
        /// </summary>
        [JsonProperty()]
        public int nTotalSpeed
        {
            // The value is passed through unchanged. The constructor and Initialization set it to
            // 0, and nothing here distinguishes "no speed measured" from a true 0.
            get { return this.m_nTotalSpeed; }
            set { this.m_nTotalSpeed = value; }
        }
        /// <summary>
        /// 检测车道(255-未知,0-左弯超限车道,1-J-检测通道1,2-J-检测通道2,3-J-检测通道3,4-J-检测通道4,5-J-检测通道5,6-J-检测通道6,7-J-检测通道7,8-J-检测通道8,9-J-检测通道9,10-J-检测通道10,11-J-检测通道11,12-J-检测通道12,13-J-检测通道13,14-J-检测通道14,15-J-检测通道15,16-J-检测通道16)
        /// </summary>
        [JsonProperty()]
        public byte nDetectLane
        {
            get { return this.m_nDetectLane; }
            set { this.m_nDetectLane = value; }
        }
        /// <summary>
        /// 计费车道(255-未知,0-左弯超限车道,1-J-检测通道1,2-J-检测通道2,3-J-检测通道3,4-J-检测通道4,5-J-检测通道5,6-J-检测通道6,7-J-检测通道7,8-J-检测通道8,9-J-检测通道9,10-J-检测通道10,11-J-检测通道11,12-J-检测通道12,13-J-检测通道13,14-J-检测通道14,15-J-检测通道15,16-J-检测通道16)
        /// </summary>
        [JsonProperty()]
        public byte nActualLane
        {
            get { return this.m_nActualLane; }
            set { this.m_nActualLane = value; }
        }
        /// <summary>
        /// 车道名称
        /// </summary>
        [JsonProperty()]
        public string sLaneName
        {
            get { return this.m_sLaneName; }
            set { this.m_sLaneName = value; }
        }
        /// <summary>
        /// 进出标识(0-进站,1-出站)
        /// </summary>
        [JsonProperty()]
        public byte nEnterChannel
        {
            get { return this.m_nEnterChannel; }
            set { this.m_nEnterChannel = value; }
        }
        /// <summary>
        /// 图片路径(车头;车尾;ROI识别的车牌)
        /// </summary>
        [JsonProperty()]
        public string sPaImage
        {
            // A single string serialized as "sPaImage". The summary lists head, tail and plate
            // images, but this class neither splits nor builds that string.
            get { return this.m_sPaImage; }
            set { this.m_sPaImage = value; }
        }
        /// <summary>
        /// 检测数据
        /// </summary>
        public byte[] pHeadData
        {
            // The setter stores the caller's array reference, so later edits to that array by the
            // caller show up here too.
            get { return this.m_pHeadData; }
            set { this.m_pHeadData = value; }
        }
        /// <summary>
        /// 车辆检测数据头部车头图片绝对路径
        /// </summary>
        public string sDetectHeadImage
        { 
            // An in-memory absolute path. It has no JsonProperty attribute, so it must be sent by
            // other means if a receiver needs it.
            get { return this.m_sDetectHeadImage; } 
            set { this.m_sDetectHeadImage = value; }
        }
        /// <summary>
        /// 车辆检测数据头部车尾图片绝对路径
        /// </summary>
        public string sDetectTrailImage
        {
            get { return this.m_sDetectTrailImage; }
            set { this.m_sDetectTrailImage = value; }
        }
        /// <summary>
        /// 车辆检测数据头部车牌图片绝对路径
        /// </summary>
        public string sDetectPlateImage
        {
            get { return this.m_sDetectPlateImage; }
            set { this.m_sDetectPlateImage = value; }
        }
        /// <summary>
        /// 实时车辆数据头部车头图片绝对路径
        /// </summary>
        public string sRealtimeHeadImage
        {
            // Realtime paths are held separately from the detect paths above and reset to empty
            // strings with them. Neither group is serialized.
            get { return this.m_sRealtimeHeadImage; }
            set { this.m_sRealtimeHeadImage = value; }
        }
        /// <summary>
        /// 实时车辆数据头部车尾图片绝对路径
        /// </summary>
        public string sRealtimeTrailImage
        {
            get { return this.m_sRealtimeTrailImage; }
            set { this.m_sRealtimeTrailImage = value; }
        }
        /// <summary>
        /// 实时车辆数据头部车牌图片绝对路径
        /// </summary>
        public string sRealtimePlateImage
        {
            get { return this.m_sRealtimePlateImage; }
            set { this.m_sRealtimePlateImage = value; }
        }
        /// <summary>
        /// 实时车辆数据头部视频文件绝对路径
        /// </summary>
        public string sRealtimeVideoFile
        {
            get { return this.m_sRealtimeVideoFile; }
            set { this.m_sRealtimeVideoFile = value; }
        }
    }

    /// <summary>
    /// 车辆检测数据请求结果
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class VEHICLEDATARESULT
    {
        /// <summary>
        /// -1 means failure until a caller explicitly sets 0, so a wrapper returned before work
        /// completes reports failure by default.
        /// </summary>
        private int m_nResult;                // 请求结果;<0 表示失败;0 表示成功;
        /// <summary>
        /// Typed as VEHICLEDATA, not SVEHICLEDATA, so an SVEHICLEDATA instance cannot be assigned
        /// here unless that type derives from VEHICLEDATA.
        /// </summary>
        private VEHICLEDATA m_zVehicleData;   // 车辆检测数据
        /// <summary>
		/// 请求结果;<0 表示失败;0 表示成功;
		/// </summary>
		[JsonProperty()]
        public int nResult
        {
            get { return this.m_nResult; }
            set { this.m_nResult = value; }
        }
        /// <summary>
		/// 车辆检测数据
		/// </summary>
		[JsonProperty()]
        public VEHICLEDATA zVehicleData
        {
            get { return this.m_zVehicleData; }
            set { this.m_zVehicleData = value; }
        }
        /// <summary>
		/// 构造函数
		/// </summary>
		public VEHICLEDATARESULT()
        {
            // The parameterless constructor leaves zVehicleData null, and it serializes as null.
            nResult = -1;
        }
        /// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="gVehicleData">装有通过称重检测数据</param>
		public VEHICLEDATARESULT(VEHICLEDATA gVehicleData)
        {
            // Supplying data does not mark success: nResult stays -1 until the caller sets it.
            nResult = -1;
            zVehicleData = gVehicleData;
        }
    }
    /// <summary>
    /// 车辆检测数据列表请求结果
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class VEHICLEDATALISTRESULT
    {
        private int m_nResult;                            // 请求结果;<0 表示失败;0 表示成功;
        /// <summary>
        /// The list is null unless one is assigned; nothing here creates an empty list.
        /// </summary>
        private List<VEHICLEDATA> m_zVehicleDataList;     // 车辆检测数据队列
        /// <summary>
		/// 请求结果;<0 表示失败;0 表示成功;
		/// </summary>
		[JsonProperty()]
        public int nResult
        {
            get { return this.m_nResult; }
            set { this.m_nResult = value; }
        }
        /// <summary>
		/// 车辆检测数据队列
		/// </summary>
		[JsonProperty()]
        public List<VEHICLEDATA> zVehicleDataList
        {
            get { return this.m_zVehicleDataList; }
            set { this.m_zVehicleDataList = value; }
        }
        /// <summary>
		/// 构造函数
		/// </summary>
		public VEHICLEDATALISTRESULT()
        {
            // As with the single-record wrapper, the result starts at -1 and the list starts null.
            nResult = -1;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="gVehicleDataList">车辆检测数据队列</param>
        public VEHICLEDATALISTRESULT(List<VEHICLEDATA> gVehicleDataList)
        {
            // Stores the caller's list reference without copying, so items added to or removed
            // from that list afterwards show up in the serialized output.
            nResult = -1;
            zVehicleDataList = gVehicleDataList;
        }
    }
    #endregion

    #region 设备状态检测数据
    /// <summary>
    /// 检测站称重系统设备状态实时数据结构体
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class DEVICESTATE
    {
        /// <summary>
        /// Exposed through a property named nID, so the JSON key here is "nID", while vehicle
        /// records use "nSqlID".
        /// </summary>
        private int m_nID;                   // 数据表主键ID
        private string m_sSiteCode;          // 检测站编号
        private byte m_nSiteType;            // 检测站类型(255-未知,0-超限检测站,1-超限处置站,2-运政检测站,3-执法检测站,4-车辆综合性能检测站,5-定值计量检测站,6-货物装载安全生产检测站)
        private string m_sSiteName;          // 检测站名称
        private string m_sDeviceName;        // 设备名称
        private string m_sDateTime;          // 当前时间
        /// <summary>
        /// The default is 0, the "normal" code, so a freshly built record reports a healthy device
        /// unless a state is written.
        /// </summary>
        private byte m_nNowState;            // 设备状态(0-正常,1-异常/无法连接,2-无数据传入,3-状态获取失败)
        private string m_sContent;           // 描述
        /// <summary>
		/// 构造函数
		/// </summary>
		public DEVICESTATE()
        {
            // Same defaults as Initialization: site type 255, state 0, empty strings and the
            // current timestamp.
            nID = 0;
            sSiteCode = "";
            nSiteType = 255;
            sSiteName = "";
            sDeviceName = "";
            // Taken when the object is built, so it records creation time rather than the time a
            // device was polled, unless it is overwritten.
            sDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");        // 当前时间
            nNowState = 0;
            sContent = "";
        }
        /// <summary>
		/// 初始化
		/// </summary>
        public void Initialization()
        {
            // Resets in place for reuse; keep the values identical to the constructor's.
            nID = 0;
            sSiteCode = "";
            nSiteType = 255;
            sSiteName = "";
            sDeviceName = "";
            sDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");        // 当前时间
            nNowState = 0;
            sContent = "";
        }
        /// <summary>
		/// 克隆对象
		/// </summary>
		/// <returns></returns>
		public DEVICESTATE Clone()
        {
            // Every field is a value type or an immutable string, so this shallow copy is fully
            // independent of the original.
            DEVICESTATE of_devicestate = this.MemberwiseClone() as DEVICESTATE;

            return of_devicestate;
        }
        /// <summary>
        /// 数据表主键ID
        /// </summary>
        [JsonProperty()]
        public int nID
        {
            get { return this.m_nID; }
            set { this.m_nID = value; }
        }
        /// <summary>
        /// 检测站编号
        /// </summary>
        [JsonProperty()]
        public string sSiteCode
        {
            get { return this.m_sSiteCode; }
            set { this.m_sSiteCode = value; }
        }
        /// <summary>
        /// 检测站类型(255-未知,0-超限检测站,1-超限处置站,2-运政检测站,3-执法检测站,4-车辆综合性能检测站,5-定值计量检测站,6-货物装载安全生产检测站)
        /// </summary>
        [JsonProperty()]
        public byte nSiteType
        {
            get { return this.m_nSiteType; }
            set { this.m_nSiteType = value; }
        }
        /// <summary>
        /// 检测站名称
        /// </summary>
        [JsonProperty()]
        public string sSiteName
        {
            get { return this.m_sSiteName; }
            set { this.m_sSiteName = value; }
        }
        /// <summary>
        /// 设备名称
        /// </summary>
        [JsonProperty()]
        public string sDeviceName
        {
            get { return this.m_sDeviceName; }
            set { this.m_sDeviceName = value; }
        }
        /// <summary>
        /// 当前时间
        /// </summary>
        [JsonProperty()]
        public string sDateTime
        {
            get { return this.m_sDateTime; }
            set { this.m_sDateTime = value; }
        }
        /// <summary>
        /// 设备状态(0-正常,1-异常/无法连接,2-无数据传入,3-状态获取失败)
        /// </summary>
        [JsonProperty()]
        public byte nNowState
        {
            get { return this.m_nNowState; }
            set { this.m_nNowState = value; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        [JsonProperty()]
        public string sContent
        {
            get { return this.m_sContent; }
            set { this.m_sContent = value; }
        }
    }

    /// <summary>
    /// 设备状态实时结果
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class DEVICESTATERESULT
    {
        /// <summary>
        /// Starts at -1, so the wrapper reports failure until a caller sets 0.
        /// </summary>
        private int m_nResult;                    // 请求结果;<0 表示失败;0 表示成功;
        private DEVICESTATE m_zDeviceState;       // 设备状态实时数据
        /// <summary>
		/// 请求结果;<0 表示失败;0 表示成功;
		/// </summary>
		[JsonProperty()]
        public int nResult
        {
            get { return this.m_nResult; }
            set { this.m_nResult = value; }
        }
        /// <summary>
        /// 设备状态实时数据
        /// </summary>
        [JsonProperty()]
        public DEVICESTATE zDeviceState
        {
            get { return this.m_zDeviceState; }
            set { this.m_zDeviceState = value; }
        }
        /// <summary>
		/// 构造函数
		/// </summary>
		public DEVICESTATERESULT()
        {
            // zDeviceState stays null with this constructor.
            nResult = -1;
        }
        /// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="gDeviceState">装有设备状态实时数据</param>
		public DEVICESTATERESULT(DEVICESTATE gDeviceState)
        {
            // Attaching a state does not change nResult; success must be set separately.
            nResult = -1;
            zDeviceState = gDeviceState;
        }
    }

    /// <summary>
    /// 设备状态实时列表请求结果
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class DEVICESTATELISTRESULT
    {
        /// <summary>
        /// Null until assigned; the list-taking constructor stores the caller's reference as is.
        /// </summary>
        private int m_nResult;                                   // 请求结果;<0 表示失败;0 表示成功;
        private List<DEVICESTATE> m_zDeviceStateList;            // 设备状态实时数据队列
        /// <summary>
        /// 请求结果;<0 表示失败;0 表示成功;
        /// </summary>
        [JsonProperty()]
        public int nResult
        {
            get { return this.m_nResult; }
            set { this.m_nResult = value; }
        }
        /// <summary>
        /// 设备状态实时数据队列
        /// </summary>
        [JsonProperty()]
        public List<DEVICESTATE> zDeviceStateList
        {
            get { return this.m_zDeviceStateList; }
            set { this.m_zDeviceStateList = value; }
        }
        /// <summary>
		/// 构造函数
		/// </summary>
		public DEVICESTATELISTRESULT()
        {
            // Result -1 and a null list until the caller fills them.
            nResult = -1;
        }
        /// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="gDeviceStateList">装有设备状态实时数据</param>
		public DEVICESTATELISTRESULT(List<DEVICESTATE> gDeviceStateList)
        {
            // No copy is made, so later changes to the passed list are visible through this
            // wrapper.
            nResult = -1;
            zDeviceStateList = gDeviceStateList;
        }
    }
    #endregion

    #region 登录请求结果
    /// <summary>
    /// 登录请求结果
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class LOGINRESULT
    {
        /// <summary>
        /// These are public fields, not properties, and are serialized directly because each
        /// carries JsonProperty.
        /// </summary>
        [JsonProperty()]
        public int nResult;     //结果;0,成功;<0,失败  
        [JsonProperty()]
        public ushort nLoginCode;   // 设备登录验证码
        [JsonProperty()]
        public int nServerNetPort;  // 服务器监听端口
        /// <summary>
        /// 构造函数
        /// </summary>
        public LOGINRESULT()
        {
            // Unlike the other result classes, nResult starts at 0, the success code, so a login
            // reply reads as successful unless a negative value is set.
            nResult = 0;
            nLoginCode = 0;
            nServerNetPort = 0;
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public void Initialize()
        {
            // Named Initialize, unlike the Initialization methods on the other classes, and resets
            // the same three values as the constructor.
            nResult = 0;
            nLoginCode = 0;
            nServerNetPort = 0;
        }
        /// <summary>
		/// 克隆对象
		/// </summary>
		/// <returns></returns>
		public LOGINRESULT Clone()
        {
            // All three fields are value types, so the shallow copy shares no state with the
            // original.
            LOGINRESULT of_LoginResult = this.MemberwiseClone() as LOGINRESULT;

            return of_LoginResult;
        }
    }
    #endregion

    #region 极速推送参数
    /// <summary>
    /// 极速推送参数
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class JPushParam
    {
        /// <summary>
        /// The field itself is not tagged. It is serialized only through the infoID property, so
        /// the JSON key is "infoID".
        /// </summary>
        private int nInfoID;                 // 数据表主键ID
        /// <summary>
        /// 构造函数
        /// </summary>
        public JPushParam()
        {
            // Starts at 0. Nothing here checks whether 0 is a valid key.
            this.nInfoID = 0;
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public void Initialization()
        {
            // Restores the constructor's single default so the instance can be reused.
            this.nInfoID = 0;
        }
        /// <summary>
        /// 数据表主键ID
        /// </summary>
        [JsonProperty()]
        public int infoID
        {
            // The lowercase property name sets the JSON key exactly as "infoID", unlike the
            // Hungarian-style keys on the other classes.
            get { return this.nInfoID; }
            set { this.nInfoID = value; }
        }
    }
    #endregion

    #endregion
}
