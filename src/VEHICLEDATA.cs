/*
 * Records one vehicle pass: host and lane details, time stamps, plate and image strings, axle
 * count, and for weight, width, height, length and speed a group of five fields (measured value,
 * limit, byte flag, over amount, ratio). The constructor and Initialization assign identical
 * values, including fresh time stamps, and Clone returns a shallow copy. Every field is a number
 * or a string, so the copy shares nothing mutable with the original.
 */
using System;

namespace DorsaRia
{
    public class VEHICLEDATA
    {
        public int nID;
        public string sHostID;
        public byte nHostType;
        public string sHostName;
        public string sDateTime;
        public string sPlateName;
        public byte nPlateColor;
        public string sV1Image;
        public string sPVImage;
        /// <summary>
        /// nTotalAxle starts at 0 here, while CRITERIONS starts its axle field at 2.
        /// </summary>
        public byte nTotalAxle;
        public float dWeight;
        public float dLimitWeight;
        public byte nWeightTrue;
        public float dOverWeight;
        public float dRatiorWeight;
        public float dWidth;
        public float dLimitWidth;
        public byte nWidthTrue;
        public float dOverWidth;
        public float dRatiorWidth;
        public float dHeight;
        public float dLimitHeight;
        public byte nHeightTrue;
        public float dOverHeight;
        public float dRatiorHeight;
        public float dLength;
        public float dLimitLength;
        public byte nLengthTrue;
        public float dOverLength;
        public float dRatiorLength;
        public float dSpeed;
        public float dLimitSpeed;
        public byte nSpeedTrue;
        public float dOverSpeed;
        public float dRatiorSpeed;
        public byte nLaneID;
        public byte nLaneDirec;
        public string sLaneName;
        public string sPrecheckID;
        public byte nDetectState;
        public byte nEnterNums;
        public string sExitTime;
        public byte nDataState;
        public string sNoteLabel;
        public byte bCaseClosed;
        public byte vehicleType;
        public byte driveShaft;
        public byte tyre;
        public string sPaImage;

        public VEHICLEDATA()
        {
            nID = 0;
            sHostID = "";
            nHostType = 255;
            sHostName = "";
            // The pattern gives local time as year-month-day then hours:minutes:seconds on a
            // 24-hour clock; in a .NET custom format ':' is the culture's time separator, so the
            // text can vary by culture.
            sDateTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            sPlateName = "XXX";
            // 255, the largest byte value, is the start value here and for nHostType, nLaneID,
            // nLaneDirec and nEnterNums, whereas the flag and state bytes start at 0.
            nPlateColor = 255;
            sV1Image    = "";
            sPVImage    = "";
            nTotalAxle = 0;
            dWeight = 0.0f;
            dLimitWeight = 0.0f;
            nWeightTrue = 0;
            dOverWeight = 0.0f;
            dRatiorWeight = 0.0f;
            dWidth = 0.0f;
            dLimitWidth = 0.0f;
            nWidthTrue = 0;
            dOverWidth = 0.0f;
            dRatiorWidth = 0.0f;
            dHeight = 0.0f;
            dLimitHeight = 0.0f;
            nHeightTrue = 0;
            dOverHeight = 0.0f;
            dRatiorHeight = 0.0f;
            dLength = 0.0f;
            dLimitLength = 0.0f;
            nLengthTrue = 0;
            dOverLength = 0.0f;
            dRatiorLength = 0.0f;
            dSpeed = 0.0f;
            dLimitSpeed = 0.0f;
            nSpeedTrue = 0;
            dOverSpeed = 0.0f;
            dRatiorSpeed = 0.0f;
            nLaneID = 255;
            nLaneDirec = 255;
            sLaneName = "";
            sPrecheckID = "";
            nDetectState = 0;
            nEnterNums = 255;
            // A second DateTime.Now call, so sExitTime can differ from sDateTime by a second if
            // the clock ticks over between the two lines.
            sExitTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            nDataState = 0;
            sNoteLabel = "";
            bCaseClosed = 0;
            // These three start at 1, while CRITERIONS gives its fields of the same names 0 by
            // default.
            vehicleType = 1;
            driveShaft = 1;
            tyre = 1;
            sPaImage = "";
        }

        /// <summary>
        /// Re-runs the constructor's assignments, so both time stamps take the time of this call
        /// rather than of creation; keep its values matched to the constructor.
        /// </summary>
        public void Initialization()
        {
            // 初始化变量值
            nID = 0;
            sHostID = "";
            nHostType = 255;
            sHostName = "";
            sDateTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            sPlateName = "XXX";
            nPlateColor = 255;
            sV1Image    = "";
            sPVImage    = "";
            nTotalAxle = 0;
            dWeight = 0.0f;
            dLimitWeight = 0.0f;
            nWeightTrue = 0;
            dOverWeight = 0.0f;
            dRatiorWeight = 0.0f;
            dWidth = 0.0f;
            dLimitWidth = 0.0f;
            nWidthTrue = 0;
            dOverWidth = 0.0f;
            dRatiorWidth = 0.0f;
            dHeight = 0.0f;
            dLimitHeight = 0.0f;
            nHeightTrue = 0;
            dOverHeight = 0.0f;
            dRatiorHeight = 0.0f;
            dLength = 0.0f;
            dLimitLength = 0.0f;
            nLengthTrue = 0;
            dOverLength = 0.0f;
            dRatiorLength = 0.0f;
            dSpeed = 0.0f;
            dLimitSpeed = 0.0f;
            nSpeedTrue = 0;
            dOverSpeed = 0.0f;
            dRatiorSpeed = 0.0f;
            nLaneID = 255;
            nLaneDirec = 255;
            sLaneName = "";
            sPrecheckID = "";
            nDetectState = 0;
            nEnterNums = 255;
            sExitTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            nDataState = 0;
            sNoteLabel = "";
            bCaseClosed = 0;
            vehicleType = 1;
            driveShaft = 1;
            tyre = 1;
            sPaImage = "";
        }

        public VEHICLEDATA Clone()
        {
            // MemberwiseClone copies all fields; strings are immutable, so edits to the clone
            // never reach the original.
            VEHICLEDATA pObject = this.MemberwiseClone() as VEHICLEDATA;        //浅拷贝
            return pObject;
        }
    }
}
