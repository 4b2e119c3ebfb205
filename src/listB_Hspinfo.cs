/*
 * Holds one weighing record as public fields for XML serialization: station, vehicle, lane, speed,
 * total and limit weight, up to eight axle loads, and three image slots. The constructor and
 * Initialization set identical defaults, so calling Initialization returns a reused instance to
 * its newly constructed state. Both stamp the two time fields with the current local time as
 * yyyy-MM-dd HH:mm:ss text.
 */
using System;
using System.Xml.Serialization;

namespace DorsaRia
{
    // 注: 生成的代码可能至少需要 .NET Framework 4.5 或 .NET Core/Standard 2.0。
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class listB_Hspinfo
    {

        public string f_hspid;

        /// <summary>
        /// Times are kept as strings, so the text set in the constructor is what gets serialized,
        /// and any other text assigned here passes through unchecked.
        /// </summary>
        public string f_hsptime;

        public string f_createtime;

        public int f_upload;

        public string f_stationid;

        public string f_vehicleid;

        public int f_vehicletype;

        public int f_axlesum;

        public int f_speed;

        public int f_laneno;

        public int f_totalweight;

        public int f_overlimited;

        public int f_limitweight;

        public string f_platecolor;

        /// <summary>
        /// Eight fixed axle slots; slots beyond f_axlesum keep their zero default unless set.
        /// </summary>
        public int f_axle1;

        public int f_axle2;

        public int f_axle3;

        public int f_axle4;

        public int f_axle5;

        public int f_axle6;

        public int f_axle7;

        public int f_axle8;

        public string f_offsite;

        public string f_vehicleimage;

        public string f_vehicleimagebase;

        public string f_vehicleimage1;

        public string f_vehicleimagebase1;

        public string f_vehicleimage2;

        public string f_vehicleimagebase2;

        public listB_Hspinfo()
        {
            this.f_hspid = "";
            this.f_hsptime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.f_createtime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.f_upload = 0;
            this.f_stationid = "";
            this.f_vehicleid = "";
            this.f_vehicletype = 0;
            this.f_axlesum = 0;
            this.f_speed = 0;
            this.f_laneno = 0;
            this.f_totalweight = 0;
            this.f_overlimited = 0;
            this.f_limitweight = 0;
            // Plate colour starts at the yellow value rather than empty.
            this.f_platecolor = "黄";
            this.f_axle1 = 0;
            this.f_axle2 = 0;
            this.f_axle3 = 0;
            this.f_axle4 = 0;
            this.f_axle5 = 0;
            this.f_axle6 = 0;
            this.f_axle7 = 0;
            this.f_axle8 = 0;
            // f_offsite is text whose default is "0", not a number.
            this.f_offsite = "0";
            this.f_vehicleimage = "";
            this.f_vehicleimagebase = "";
            this.f_vehicleimage1 = "";
            this.f_vehicleimagebase1 = "";
            this.f_vehicleimage2 = "";
            this.f_vehicleimagebase2 = "";
        }

        /// <summary>
        /// Resets every field to the constructor's values, including fresh time stamps, so a field
        /// added to the constructor must be added here as well.
        /// </summary>
        public void Initialization()
        {
            this.f_hspid = "";
            this.f_hsptime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.f_createtime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.f_upload = 0;
            this.f_stationid = "";
            this.f_vehicleid = "";
            this.f_vehicletype = 0;
            this.f_axlesum = 0;
            this.f_speed = 0;
            this.f_laneno = 0;
            this.f_totalweight = 0;
            this.f_overlimited = 0;
            this.f_limitweight = 0;
            this.f_platecolor = "黄";
            this.f_axle1 = 0;
            this.f_axle2 = 0;
            this.f_axle3 = 0;
            this.f_axle4 = 0;
            this.f_axle5 = 0;
            this.f_axle6 = 0;
            this.f_axle7 = 0;
            this.f_axle8 = 0;
            this.f_offsite = "0";
            this.f_vehicleimage = "";
            this.f_vehicleimagebase = "";
            this.f_vehicleimage1 = "";
            this.f_vehicleimagebase1 = "";
            this.f_vehicleimage2 = "";
            this.f_vehicleimagebase2 = "";
        }
    }
}
