/*
 * Holds one inspection record as public fields for XML serialization, with two measurement passes,
 * fc-prefixed and rc-prefixed, each carrying a time, lane, operator, total weight, eight axle
 * loads and length, width and height, plus over-limit and offload figures and image names. The two
 * passes are independent sets of fields; nothing here links or compares them. The constructor and
 * Initialization assign the same defaults, zero, empty text and the current time as yyyy-MM-dd
 * HH:mm:ss, so Initialization returns a reused instance to its new state.
 */
using System;
using System.Xml.Serialization;

namespace DorsaRia
{
    // 注: 生成的代码可能至少需要 .NET Framework 4.5 或 .NET Core/Standard 2.0。
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class listB_Lscinfo
    {

        public string f_checkno;

        public string f_vehicleid;

        public int f_axlesum;

        /// <summary>
        /// Limit, total, rated loading and the over figures are separate integers; the class
        /// computes none of them from the others.
        /// </summary>
        public int f_weightlimited;

        public int f_totalweight;

        public int f_ratedloading;

        public int f_overlimited;

        public int f_overload;

        /// <summary>
        /// Both pass times are strings filled with the same formatted current time; nothing here
        /// makes the first pass earlier than the second.
        /// </summary>
        public string f_fctime;

        public int f_fclaneno;

        public int f_fctotalweight;

        public string f_fcoper;

        public int f_fcaxle1;

        public int f_fcaxle2;

        public int f_fcaxle3;

        public int f_fcaxle4;

        public int f_fcaxle5;

        public int f_fcaxle6;

        public int f_fcaxle7;

        public int f_fcaxle8;

        public int f_fclength;

        public int f_fcwidth;

        public int f_fcheight;

        public int f_overlength;

        public int f_overwidth;

        /// <summary>
        /// Member names mix cases, such as f_Overheight and f_Rctime; with no element attributes,
        /// XmlSerializer uses each member name as written, so renaming one changes the XML.
        /// </summary>
        public int f_Overheight;

        public string f_Rctime;

        public int f_Rclaneno;

        public int f_rctotalweight;

        public string f_Rcoper;

        public int f_rcaxle1;

        public int f_rcaxle2;

        public int f_rcaxle3;

        public int f_rcaxle4;

        public int f_rcaxle5;

        public int f_rcaxle6;

        public int f_rcaxle7;

        public int f_rcaxle8;

        public int f_Rclength;

        public int f_Rcwidth;

        public int f_Rcheight;

        public int f_Offload;

        public string f_fcvehicleimage;

        public string f_rcvehicleimage;

        public string f_stationid;

        /// <summary>
        /// Only two image-base strings exist, both named for the first pass; the second pass has
        /// just one image name.
        /// </summary>
        public string f_fcvehicleimagebase;

        public string f_fcvehicleimagebase1;

        public listB_Lscinfo()
        {
            this.f_checkno = "";
            this.f_vehicleid = "";
            this.f_axlesum = 0;
            this.f_weightlimited = 0;
            this.f_totalweight = 0;
            this.f_ratedloading = 0;
            this.f_overlimited = 0;
            this.f_overload = 0;
            this.f_fctime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.f_fclaneno = 0;
            this.f_fctotalweight = 0;
            this.f_fcoper = "";
            this.f_fcaxle1 = 0;
            this.f_fcaxle2 = 0;
            this.f_fcaxle3 = 0;
            this.f_fcaxle4 = 0;
            this.f_fcaxle5 = 0;
            this.f_fcaxle6 = 0;
            this.f_fcaxle7 = 0;
            this.f_fcaxle8 = 0;
            this.f_fclength = 0;
            this.f_fcwidth = 0;
            this.f_fcheight = 0;
            this.f_overlength = 0;
            this.f_overwidth = 0;
            this.f_Overheight = 0;
            this.f_Rctime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.f_Rclaneno = 0;
            this.f_rctotalweight = 0;
            this.f_Rcoper = "";
            this.f_rcaxle1 = 0;
            this.f_rcaxle2 = 0;
            this.f_rcaxle3 = 0;
            this.f_rcaxle4 = 0;
            this.f_rcaxle5 = 0;
            this.f_rcaxle6 = 0;
            this.f_rcaxle7 = 0;
            this.f_rcaxle8 = 0;
            this.f_Rclength = 0;
            this.f_Rcwidth = 0;
            this.f_Rcheight = 0;
            this.f_Offload = 0;
            this.f_fcvehicleimage = "";
            this.f_rcvehicleimage = "";
            this.f_stationid = "";
            this.f_fcvehicleimagebase = "";
            this.f_fcvehicleimagebase1 = "";
        }

        /// <summary>
        /// Repeats every assignment of the constructor, including new time stamps, so a reused
        /// instance matches a fresh one; a field added to one list must be added to the other.
        /// </summary>
        public void Initialization()
        {
            this.f_checkno = "";
            this.f_vehicleid = "";
            this.f_axlesum = 0;
            this.f_weightlimited = 0;
            this.f_totalweight = 0;
            this.f_ratedloading = 0;
            this.f_overlimited = 0;
            this.f_overload = 0;
            this.f_fctime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.f_fclaneno = 0;
            this.f_fctotalweight = 0;
            this.f_fcoper = "";
            this.f_fcaxle1 = 0;
            this.f_fcaxle2 = 0;
            this.f_fcaxle3 = 0;
            this.f_fcaxle4 = 0;
            this.f_fcaxle5 = 0;
            this.f_fcaxle6 = 0;
            this.f_fcaxle7 = 0;
            this.f_fcaxle8 = 0;
            this.f_fclength = 0;
            this.f_fcwidth = 0;
            this.f_fcheight = 0;
            this.f_overlength = 0;
            this.f_overwidth = 0;
            this.f_Overheight = 0;
            this.f_Rctime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.f_Rclaneno = 0;
            this.f_rctotalweight = 0;
            this.f_Rcoper = "";
            this.f_rcaxle1 = 0;
            this.f_rcaxle2 = 0;
            this.f_rcaxle3 = 0;
            this.f_rcaxle4 = 0;
            this.f_rcaxle5 = 0;
            this.f_rcaxle6 = 0;
            this.f_rcaxle7 = 0;
            this.f_rcaxle8 = 0;
            this.f_Rclength = 0;
            this.f_Rcwidth = 0;
            this.f_Rcheight = 0;
            this.f_Offload = 0;
            this.f_fcvehicleimage = "";
            this.f_rcvehicleimage = "";
            this.f_stationid = "";
            this.f_fcvehicleimagebase = "";
            this.f_fcvehicleimagebase1 = "";
        }
    }
}
