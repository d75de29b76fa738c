/*
 * Collects the settings for one update: a name, an optional date, version and ID each paired with
 * a Use flag, the CP, SN and PN flags with a PN data string, an optional limit date, and the
 * Reboot, Target and ExportPath fields marked as local. ClassProjectHistoricState keeps one of
 * these per history entry. The class only stores values and checks nothing between them.
 */
using System;

namespace ScriptManager2
{
    [Serializable]
    public class ClassUpdateParameters
    {
        private string fName;
        /// <summary>
        /// Each Use flag says whether its paired value applies; the value is stored whatever the
        /// flag, so a reader must test the flag first.
        /// </summary>
        private bool fUseDate;
        private DateTime fDate;
        private bool fUseVersion;
        /// <summary>
        /// The version stays a plain string and is not parsed here, so any text, including an empty
        /// one, is accepted.
        /// </summary>
        private string fVersion;
        private bool fUseID;
        /// <summary>
        /// ID is a ushort, so it ranges from 0 to 65535, and like the other values it is kept even
        /// when UseID is false.
        /// </summary>
        private ushort fID;
        private bool fCP;
        private bool fSN;
        private bool fPN;
        /// <summary>
        /// The PN data string is separate from the PN flag; setting one does not change the other.
        /// </summary>
        private string fPNData;
        private bool fUseLimitDate;
        private DateTime fLimitDate;
        /// <summary>
        /// These three are not marked NonSerialized, so they are serialized along with every other
        /// field.
        /// </summary>
        private bool fReboot;           // Local parameter
        private TargetType fTarget;     // Local parameter
        private string fExportPath;     // Local parameter

        public ClassUpdateParameters()
        {
            fName = "";
            fUseDate = false;
            // Date and LimitDate start at the construction time rather than a blank value, so only
            // UseDate and UseLimitDate tell whether they were chosen; every flag starts false.
            fDate = DateTime.Now;
            fUseVersion = false;
            fUseID = false;
            fVersion = "";
            fID = 0;
            fCP = false;
            fSN = false;
            fPN = false;
            fPNData = "";
            fUseLimitDate = false;
            fLimitDate = DateTime.Now;
            fReboot = false;
            fTarget = TargetType.LOCAL;
            fExportPath = "";
        }

        // Properties
        // ------------------------------------------------
        public string Name
        {
            get
            {
                return fName;
            }
            set
            {
                fName = value;
            }
        }
        public bool UseDate
        {
            get
            {
                return fUseDate;
            }
            set
            {
                fUseDate = value;
            }
        }
        public DateTime Date
        {
            get
            {
                return fDate;
            }
            set
            {
                fDate = value;
            }
        }
        public bool UseVersion
        {
            get
            {
                return fUseVersion;
            }
            set
            {
                fUseVersion = value;
            }
        }
        public string Version
        {
            get
            {
                return fVersion;
            }
            set
            {
                fVersion = value;
            }
        }
        public bool UseID
        {
            get
            {
                return fUseID;
            }
            set
            {
                fUseID = value;
            }
        }
        public ushort ID
        {
            get
            {
                return fID;
            }
            set
            {
                fID = value;
            }
        }
        public bool CP
        {
            get
            {
                return fCP;
            }
            set
            {
                fCP = value;
            }
        }
        public bool SN
        {
            get
            {
                return fSN;
            }
            set
            {
                fSN = value;
            }
        }
        public bool PN
        {
            get
            {
                return fPN;
            }
            set
            {
                fPN = value;
            }
        }
        public string PNDATA
        {
            get
            {
                return fPNData;
            }
            set
            {
                fPNData = value;
            }
        }
        public bool UseLimitDate
        {
            get
            {
                return fUseLimitDate;
            }
            set
            {
                fUseLimitDate = value;
            }
        }
        public DateTime LimitDate
        {
            get
            {
                return fLimitDate;
            }
            set
            {
                fLimitDate = value;
            }
        }
        public bool Reboot
        {
            get
            {
                return fReboot;
            }
            set
            {
                fReboot = value;
            }
        }
        /// <summary>
        /// Target and ExportPath are independent: setting Target does not change ExportPath or
        /// check that it is filled.
        /// </summary>
        public TargetType Target
        {
            get
            {
                return fTarget;
            }
            set
            {
                fTarget = value;
            }
        }
        public string ExportPath
        {
            get
            {
                return fExportPath;
            }
            set
            {
                fExportPath = value;
            }
        }

    }
}
