/*
 * Gives fixed integer values to folder and drive kinds and to file kinds; numbers 2 through 6
 * occur in both enumerations.
 */
using System.Windows.Forms;

namespace ScriptManager2
{
    public enum TypeImageIndexRef_Parents : int
    {
        DIRECTORY = 0,
        /// <summary>
        /// Parent values skip 1, which the file enumeration uses for UNKNOWN.
        /// </summary>
        DRIVE_UNKN = 2,
        DRIVE_HDD = 3,
        DRIVE_OPT = 4,
        DRIVE_NET = 5,
        DRIVE_REMOVE = 6,
    }

    public enum TypeImageIndexRef_Files : int
    {
        UNKNOWN = 1,
        FIRMWARE = 2,
        SCHEDULER = 3,
        AUDIO = 7,
        PLAYLIST = 8,
        PICTURE = 9,
        OTHER = 10,
    }
}
