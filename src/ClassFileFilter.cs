/*
 * A serializable record of an extension, a full name and an image index reference, each read and
 * set through its own property with no checks on the value.
 */
using System;

namespace ScriptManager2
{
    [Serializable]
    public class ClassFileFilter
    {
        private string fExtension;
        private string fFullName;
        private TypeImageIndexRef_Files fImageIndexRef;

        /// <summary>
        /// Starts with empty strings, not null, and with OTHER, so a new instance has usable values
        /// before any property is set.
        /// </summary>
        public ClassFileFilter()
        {
            fExtension = "";
            fFullName = "";
            fImageIndexRef = TypeImageIndexRef_Files.OTHER;
        }


        // Properties
        // ----------------------------------------------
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
        public TypeImageIndexRef_Files ImageIndexRef
        {
            get
            {
                return fImageIndexRef;
            }
            // Any value is stored as given, with no check against the known members.
            set
            {
                fImageIndexRef = value;
            }
        }
    }
}
