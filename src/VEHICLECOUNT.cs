/*
 * Holds one counting row: a column title, a total count, an over count and a float ratio, all
 * starting empty or zero; Clone's shallow copy is fully independent because every field is a value
 * type or a string.
 */
namespace DorsaRia
{
    public class VEHICLECOUNT
    {
        public string sColumnTitle;
        public int nTotalCount;
        public int nOverCount;
        public float dRatioCount;

        public VEHICLECOUNT()
        {
            sColumnTitle    = "";
            nTotalCount = 0;
            nOverCount      = 0;
            dRatioCount     = 0.0f;
        }

        public void Initialization()
        {
            // 初始化变量值
            sColumnTitle = "";
            nTotalCount = 0;
            nOverCount = 0;
            dRatioCount = 0.0f;
        }

        public VEHICLECOUNT Clone()
        {
            VEHICLECOUNT pObject = this.MemberwiseClone() as VEHICLECOUNT;        //浅拷贝
            return pObject;
        }
    }
}
