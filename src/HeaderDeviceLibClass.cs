/*
 * Holds the reference, revision, name and file path taken from a device library header, and builds
 * the text shown when the object is listed. The fields are set only through the properties, and
 * every field starts as an empty string.
 */
using System;

namespace ScriptManager2
{
    /// <summary>
    /// Header of a device library file, as the device list shows it
    /// </summary>
    public class HeaderDeviceLibClass
    {
        private string fDeviceRef;
        private string fDeviceRev;
        private string fDeviceName;
        private string fFilePath;

        /// <summary>
        /// Starting every field empty means each getter returns "" rather than null until a setter
        /// assigns a value.
        /// </summary>
        public HeaderDeviceLibClass()
        {
            fDeviceRef = "";
            fDeviceRev = "";
            fDeviceName = "";
            fFilePath = "";
        }

        /// <summary>
        /// For example, name "Pump", ref "R1" and rev "B" give "Pump (R1 B)"; a fresh object gives
        /// " ( )".
        /// </summary>
        public override string ToString()
        {
            return fDeviceName + " (" + fDeviceRef + " " + fDeviceRev + ")";
        }


        // Properties
        // ----------------------------------------------
        public string DeviceRef
        {
            get
            {
                return fDeviceRef;
            }
            set
            {
                fDeviceRef = value;
            }
        }
        public string DeviceRev
        {
            get
            {
                return fDeviceRev;
            }
            set
            {
                fDeviceRev = value;
            }
        }
        public string DeviceName
        {
            get
            {
                return fDeviceName;
            }
            set
            {
                fDeviceName = value;
            }
        }
        /// <summary>
        /// FilePath is not part of ToString, so it never appears in the displayed text.
        /// </summary>
        public string FilePath
        {
            get
            {
                return fFilePath;
            }
            set
            {
                fFilePath = value;
            }
        }
    }
}
