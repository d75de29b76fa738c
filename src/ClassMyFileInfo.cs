/*
 * Keeps only a file's length in bytes, in a serializable form, taken from a FileInfo when it is
 * built.
 */
using System;
using System.IO;

namespace ScriptManager2
{
    [Serializable]
    public class ClassMyFileInfo
    {
        private long fLength;

        public ClassMyFileInfo(System.IO.FileInfo aFileInfo)
        {
            fLength = 0;

            // A null or missing file leaves the length at 0 rather than reading FileInfo.Length,
            // which throws for a missing file.
            if (aFileInfo != null && aFileInfo.Exists)
            {
                fLength = aFileInfo.Length;
            }
        }


        // Properties
        // ----------------------------------------------
        public long Length
        {
            get
            {
                return fLength;
            }
            set
            {
                fLength = value;
            }
        }
    }
}
