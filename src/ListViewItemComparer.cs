using System;
using System.Collections;
using System.Windows.Forms;

namespace ScriptManager2
{
    /// <summary>
    /// Sorts the local list on the text of one column, ascending
    /// </summary>
    public class ListViewItemComparerColAlpha : IComparer
    {
        private int fColumn;

        public ListViewItemComparerColAlpha(int aColumn)
        {
            fColumn = aColumn;
        }

        public int Compare(object aX, object aY)
        {
            // Both arguments must be ListViewItems with at least fColumn + 1 subitems, or the cast
            // or indexer throws. The comparison is culture-sensitive.
            return String.Compare(((ListViewItem)aX).SubItems[fColumn].Text, ((ListViewItem)aY).SubItems[fColumn].Text);
        }
    }

    /// <summary>
    /// Sorts the local list on the text of one column, descending
    /// </summary>
    public class ListViewItemComparerColUnAlpha : IComparer
    {
        private int fColumn;

        public ListViewItemComparerColUnAlpha(int aColumn)
        {
            fColumn = aColumn;
        }

        public int Compare(object aX, object aY)
        {
            // Swapping the arguments reverses the ascending order.
            return String.Compare(((ListViewItem)aY).SubItems[fColumn].Text, ((ListViewItem)aX).SubItems[fColumn].Text);
        }
    }
}
