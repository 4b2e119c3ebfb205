/*
 * Holds weight limits grouped by axle count from 2 to 6, with two values per count and three for 4
 * axles, plus width, height, length and speed limits; the constructor and Initialization give the
 * same defaults and Clone makes an independent copy, since every field is a float.
 */
namespace DorsaRia
{
    public class VEHICLELIMIT
    {
        public float dAxle2Weight;
        public float dAxle2Weight2;
        public float dAxle3Weight;
        public float dAxle3Weight2;
        public float dAxle4Weight;
        public float dAxle4Weight2;
        public float dAxle4Weight3;
        public float dAxle5Weight;
        public float dAxle5Weight2;
        public float dAxle6Weight;
        public float dAxle6Weight2;
        public float dLimitWidth;
        public float dLimitHeight;
        public float dLimitLength;
        public float dLimitSpeed;

        public VEHICLELIMIT()
        {
            // Within each axle group the values fall: 18 then 14, 27 then 25, 36, 35 then 31, 43
            // then 42, 49 then 46.
            dAxle2Weight   = 18.0f;
            dAxle2Weight2 = 14.0f;
            dAxle3Weight   = 27.0f;
            dAxle3Weight2 = 25.0f;
            dAxle4Weight = 36.0f;
            dAxle4Weight2 = 35.0f;
            dAxle4Weight3 = 31.0f;
            dAxle5Weight = 43.0f;
            dAxle5Weight2 = 42.0f;
            dAxle6Weight = 49.0f;
            dAxle6Weight2 = 46.0f;
            // Width 2.5 and length 16.0 differ from the 2.55 and 18.1 that CRITERIONS starts with,
            // while height 4.0 and speed 80.0 match.
            dLimitWidth    = 2.5f;
            dLimitHeight   = 4.0f;
            dLimitLength   = 16.0f;
            dLimitSpeed    = 80.0f;
        }

        public void Initialization()
        {
            // 初始化变量值
            dAxle2Weight = 18.0f;
            dAxle2Weight2 = 14.0f;
            dAxle3Weight = 27.0f;
            dAxle3Weight2 = 25.0f;
            dAxle4Weight = 36.0f;
            dAxle4Weight2 = 35.0f;
            dAxle4Weight3 = 31.0f;
            dAxle5Weight = 43.0f;
            dAxle5Weight2 = 42.0f;
            dAxle6Weight = 49.0f;
            dAxle6Weight2 = 46.0f;
            dLimitWidth = 2.5f;
            dLimitHeight = 4.0f;
            dLimitLength = 16.0f;
            dLimitSpeed = 80.0f;
        }

        public VEHICLELIMIT Clone()
        {
            VEHICLELIMIT pObject = this.MemberwiseClone() as VEHICLELIMIT;        //浅拷贝
            return pObject;
        }
    }
}
