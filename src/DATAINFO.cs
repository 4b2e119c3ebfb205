/*
 * Carries an integer ID plus site, title, company, road and police text fields, all starting as
 * empty strings; Initialization resets them and Clone copies them.
 */
namespace DorsaRia 
{
    public class DATAINFO
    {
        public int nID;
        public string sSiteID;
        public string sSiteName;
        public string sDataTitle;
        public string sCompanyName;
        public string sRoadName;
        public string sRoadNums;
        public string sPoliceName;
        public string sPoliceNums;

        public DATAINFO()
        {
            nID       = 0;
            sSiteID   = "";
            sSiteName = "";
            sDataTitle = "";
            sCompanyName = "";
            sRoadName = "";
            sRoadNums = "";
            sPoliceName = "";
            sPoliceNums = "";
        }

        public void Initialization()
        {
            // 初始化变量值
            nID = 0;
            sSiteID = "";
            sSiteName = "";
            sDataTitle = "";
            sCompanyName = "";
            sRoadName = "";
            sRoadNums = "";
            sPoliceName = "";
            sPoliceNums = "";
        }

        /// <summary>
        /// MemberwiseClone copies every field; since they are an int and immutable strings, the
        /// copy can be changed without touching the original.
        /// </summary>
        public DATAINFO Clone()
        {
            DATAINFO pObject = this.MemberwiseClone() as DATAINFO;        //浅拷贝
            return pObject;
        }
    }
}
