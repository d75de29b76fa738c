using System;

namespace ScriptManager2
{
    /// <summary>
    /// Characters that a file or folder name on the player's (FAT) disk can't hold
    /// </summary>
    public class ClassInvalidateChar
    {
        private char[] fInvalidateCharTab;

        public ClassInvalidateChar()
        {
            // The getter hands out this same array, so a caller that edits it changes the
            // characters for every later reader.
            fInvalidateCharTab = new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' };
        }


        // Properties
        // ----------------------------------------------
        public char[] InvalidateCharTab
        {
            get
            {
                return fInvalidateCharTab;
            }
            set
            {
                fInvalidateCharTab = value;
            }
        }
    }
}
