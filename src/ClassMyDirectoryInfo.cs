/*
 * Keeps a serializable copy of a directory's name, full path, extension and creation, last-access
 * and last-write times, taken from a DirectoryInfo. The values are read once, so later changes on
 * disk show up only after SetDirInfo is called again. Every property also has a setter, so any
 * field can be changed after it has been read.
 */
using System;
using System.IO;

namespace ScriptManager2
{
    [Serializable]
    public class ClassMyDirectoryInfo
    {
        private string fName;
        private string fFullName;
        private string fExtension;
        private DateTime fCreationTime;
        private DateTime fLastAccessTime;
        private DateTime fLastWriteTime;

        public ClassMyDirectoryInfo(System.IO.DirectoryInfo aDirInfo)
        {
            fName = "";
            fFullName = "";
            fExtension = "";
            // The three dates default to the current local time and stay that way when the
            // argument is null or the directory does not exist; each DateTime.Now is read
            // separately, so the three can differ slightly.
            fCreationTime = DateTime.Now;
            fLastAccessTime = DateTime.Now;
            fLastWriteTime = DateTime.Now;

            if (aDirInfo != null && aDirInfo.Exists)
            {
                SetDirInfo(aDirInfo);
            }
        }
        /// <summary>
        /// Overwrites all six fields with no null check, so the argument must not be null; the
        /// constructor calls it only once Exists is true.
        /// </summary>
        public void SetDirInfo(System.IO.DirectoryInfo aDirInfo)
        {
            fName = aDirInfo.Name;
            fFullName = aDirInfo.FullName;
            fExtension = aDirInfo.Extension;
            fCreationTime = aDirInfo.CreationTime;
            fLastAccessTime = aDirInfo.LastAccessTime;
            fLastWriteTime = aDirInfo.LastWriteTime;
        }


        // Properties
        // ----------------------------------------------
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
        public string FullName
        {
            get
            {
                return fFullName;
            }
            set
            {
                fFullName = value;
            }
        }
        public string Extension
        {
            get
            {
                return fExtension;
            }
            set
            {
                fExtension = value;
            }
        }
        public DateTime CreationTime
        {
            get
            {
                return fCreationTime;
            }
            set
            {
                fCreationTime = value;
            }
        }
        public DateTime LastAccessTime
        {
            get
            {
                return fLastAccessTime;
            }
            set
            {
                fLastAccessTime = value;
            }
        }
        public DateTime LastWriteTime
        {
            get
            {
                return fLastWriteTime;
            }
            set
            {
                fLastWriteTime = value;
            }
        }
    }
}
