/*
 * Describes one host: its ID and type, site name, host and video addresses with a port and login,
 * an optional site image as bytes, coordinates kept as text, and a note. The constructor and
 * Initialization set the same defaults, and Clone returns a copy whose image array is separate
 * from the original's.
 */
using System;
using System.Collections.Generic;

namespace DorsaRia {
    public class HOSTINFO
    {
        public string sHostID;
        public byte nHostType;
        public string sSiteName;
        public string sHostIPAddr;
        public string sVideoIPAddr;
        public int nVideoPort;
        public string sVideoUser;
        public string sVideoPassword;
        public byte[] pSiteImage;
        public string sLongitude;
        public string sLatitude;
        public string sNoteLabel;

        public HOSTINFO()
        {
            sHostID = "";
            // 255, the largest byte value, is the starting host type, not 0.
            nHostType = 255;
            sSiteName = "";
            sHostIPAddr = "0.0.0.0";
            sVideoIPAddr = "0.0.0.0";
            nVideoPort = 8000;
            sVideoUser = "admin";
            sVideoPassword = "12345";
            pSiteImage = null;
            sLongitude = "0";
            sLatitude = "0";
            sNoteLabel = "";
        }

        public void Initialization()
        {
            // 初始化变量值
            sHostID = "";
            nHostType = 255;
            sSiteName = "";
            sHostIPAddr = "0.0.0.0";
            sVideoIPAddr = "0.0.0.0";
            nVideoPort = 8000;
            sVideoUser = "admin";
            sVideoPassword = "12345";
            pSiteImage = null;
            sLongitude = "0";
            sLatitude = "0";
            sNoteLabel = "";
        }

        public HOSTINFO Clone()
        {
            HOSTINFO pObject = this.MemberwiseClone() as HOSTINFO;        //浅拷贝
            // MemberwiseClone shares the pSiteImage array, so a non-null image is copied into a
            // new array of equal length; writing into the clone's bytes then leaves the original
            // unchanged.
            if (this.pSiteImage != null)
            {
                pObject.pSiteImage = new byte[this.pSiteImage.Length];
                this.pSiteImage.CopyTo(pObject.pSiteImage, 0);
            }
            else
                pObject.pSiteImage = null;
            return pObject;
        }
    }
}
