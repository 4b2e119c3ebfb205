/*
 * Holds one set of limits for weight, height, width, length and speed, tagged with an ID and axle,
 * vehicleType, driveShaft and tyre bytes; the constructor and Init assign the same defaults.
 */
using System;

namespace DorsaRia
{
    public class CRITERIONS
    {
        public int criterionID;
        public byte axle;
        public byte vehicleType;
        public byte driveShaft;
        public byte tyre;
        public float weightLimit;
        public float heightLimit;
        public float wideLimit;
        public float lengthLimit;
        public float speedLimit;

        public CRITERIONS()
        {
            criterionID    = 0;
            axle    = 2;
            vehicleType      = Convert.ToByte(0);
            driveShaft     = Convert.ToByte(0);
            tyre    = Convert.ToByte(0);
            weightLimit    = 49.0f;
            heightLimit    = 4.0f;
            wideLimit      = 2.55f;
            lengthLimit    = 18.1f;
            speedLimit     = 80.0f;
        }

        /// <summary>
        /// Repeats the constructor's assignments value for value, so a default edited in one place
        /// must be edited in the other or a reset object will differ from a new one.
        /// </summary>
        public void Init()
        {
            criterionID = 0;
            axle = 2;
            vehicleType = Convert.ToByte(0);
            driveShaft = Convert.ToByte(0);
            tyre = Convert.ToByte(0);
            weightLimit = 49.0f;
            heightLimit = 4.0f;
            wideLimit = 2.55f;
            lengthLimit = 18.1f;
            speedLimit = 80.0f;
        }
    }
}
