/*
 * Exercises the local browser list: entering and leaving folders, sorting by column, staying put
 * on an unreadable folder, extension filters and the drive list. Each test builds a folder tree
 * with Folders.Make and lists it through VerifAndCreateAndListDir. It then sets the list selection
 * before calling the private handlers, as a user's click would.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace ScriptManager2.Tests
{
    public class LocalExplorerTests
    {
        /// <summary>
        /// Returns the captions in displayed order, so assertions check both which entries are
        /// listed and how they are sorted.
        /// </summary>
        static string[] Names(MainForm aForm)
        {
            return Reach.Get<ListView>(aForm, "LocalListView").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// Clearing the selection first leaves exactly one selected item. The handler gets null
        /// event args, so the test relies on it acting on the selection and not on a mouse
        /// position.
        /// </summary>
        static void DoubleClick(MainForm aForm, string aName)
        {
            ListView list = Reach.Get<ListView>(aForm, "LocalListView");
            list.SelectedItems.Clear();
            list.Items.Cast<ListViewItem>().First(i => i.Text == aName).Selected = true;
            Reach.Call(aForm, "listView1_MouseDoubleClick", list, null);
        }

        [Fact]
        public void OpensFoldersGoesUpAndSortsColumns()
        {
            // The entries are given out of order so the column sort below has something to
            // reorder.
            string root = Folders.Make("b.mp3", "Sub\\inner.mp3", "a.mp3");
            using (MainForm form = TheProgram.StartWithProject(null))
            {
                // The path is passed with a trailing backslash, yet the path box shows it ending
                // in "/".
                Reach.Call(form, "VerifAndCreateAndListDir", root + "\\");
                // Only the first two entries are checked: ".." and folders lead before any sort,
                // while the order of the files is not asserted.
                Assert.Equal(new[] { "..", "Sub" }, Names(form).Take(2));

                DoubleClick(form, "Sub");
                Assert.Equal(Path.Combine(root, "Sub") + "/", Reach.Get<TextBox>(form, "textBox1").Text);
                Assert.Equal(new[] { "..", "inner.mp3" }, Names(form));

                DoubleClick(form, "..");
                Assert.Equal(root + "/", Reach.Get<TextBox>(form, "textBox1").Text);

                Reach.Call(form, "ColumnClick", null, new ColumnClickEventArgs(0));
                // The first click on column 0 sorts by name ignoring case, with "..", a.mp3, b.mp3
                // and then Sub. Folders are no longer kept first. The second click reverses the
                // whole list, and ".." moves to the end.
                Assert.Equal(new[] { "..", "a.mp3", "b.mp3", "Sub" }, Names(form));
                Reach.Call(form, "ColumnClick", null, new ColumnClickEventArgs(0));
                Assert.Equal(new[] { "Sub", "b.mp3", "a.mp3", ".." }, Names(form));
            }
        }

        /// <summary>
        /// These libc imports tie the test to a Unix-like host.
        /// </summary>
        [DllImport("libc")]
        static extern int chmod(string aPath, uint aMode);

        [DllImport("libc")]
        static extern int setfsuid(uint aUid);

        [Fact]
        public void AFolderThatCantBeReadLeavesTheListOnItsParent()
        {
            string root = Folders.Make("a.mp3", "Locked\\inner.mp3");
            // Mode 0 removes every permission bit from Locked.
            chmod(Path.Combine(root, "Locked"), 0);
            using (MainForm form = TheProgram.StartWithProject(null))
            {
                Reach.Call(form, "VerifAndCreateAndListDir", root + "\\");
                // Opened with the rights of a user who may not read it (root reads every folder)
                setfsuid(65534);
                try
                {
                    DoubleClick(form, "Locked");
                }
                finally
                {
                    // Root file access is restored even if the double-click throws, so the rest of
                    // the test reads the folders normally.
                    setfsuid(0);
                }
                // The path box stays on the parent and the parent's entries stay listed. Ordinal
                // ordering makes the check independent of the list's own order.
                Assert.Equal(root + "/", Reach.Get<TextBox>(form, "textBox1").Text);
                Assert.Equal(new[] { "..", "Locked", "a.mp3" }, Names(form).OrderBy(n => n, StringComparer.Ordinal));
            }
        }

        [Fact]
        public void CheckedFiltersLimitTheList()
        {
            // A trailing backslash creates an empty folder. tool.exe is expected to stay out of
            // the list because its extension is not among the listed media types.
            string root = Folders.Make("song.mp3", "photo.jpg", "tool.exe", "Sub\\");
            using (MainForm form = TheProgram.StartWithProject(null))
            {
                Reach.Call(form, "VerifAndCreateAndListDir", root + "\\");
                // The order is rearranged here, so only which entries appear is checked.
                Assert.Equal(new[] { "..", "Sub", "song.mp3", "photo.jpg" }, Names(form).OrderBy(n => n == ".." ? 0 : n == "Sub" ? 1 : 2).ToArray());

                ToolStripDropDownButton selector = Reach.Get<ToolStripDropDownButton>(form, "LocalFilterSelector");
                // Each filter menu item carries its ClassFileFilter in Tag, which is how the mp3
                // entry is found.
                ToolStripItem mp3 = selector.DropDownItems.Cast<ToolStripItem>().First(i => ((ClassFileFilter)i.Tag).Extension == "mp3");
                // Unchecking mp3 hides song.mp3 but keeps photo.jpg. The selector caption becomes
                // the remaining checked extensions joined by " - ". The matching item in the files
                // filters menu is unchecked too, so the two menus stay in step.
                Reach.Click(form, "FilterToolStripMenuItem_Click", mp3);
                Assert.DoesNotContain("song.mp3", Names(form));
                Assert.Contains("photo.jpg", Names(form));
                Assert.Equal("wav - m3u - jpg - txt", selector.Text);
                Assert.False(((ToolStripMenuItem)Reach.Get<ToolStripMenuItem>(form, "filesFiltersToolStripMenuItem").DropDownItems[0]).Checked);
            }
        }

        [Fact]
        public void DrivesKeepTheirRootToOpenGoUpToAndMeasure()
        {
            // The test depends on the host's first drive, and later on that drive's root having at
            // least one subfolder.
            DriveInfo first = DriveInfo.GetDrives()[0];
            using (MainForm form = TheProgram.Start())
            {
                ListView list = Reach.Get<ListView>(form, "LocalListView");
                // With no project open the list shows one item per drive, and each item's Tag
                // holds the drive's root name.
                Assert.Equal(DriveInfo.GetDrives().Select(d => d.Name), list.Items.Cast<ListViewItem>().Select(i => (string)i.Tag));

                list.Items[0].Selected = true;
                // Opening a drive item makes its root directory the current directory.
                Reach.Call(form, "ValideOnItemInListView1");
                Assert.Equal(first.RootDirectory.FullName, Reach.Get<DirectoryInfo>(form, "CurrentDirectoryInfo").FullName);

                // Going up from a drive root returns to the drive list, captioned "My Computer".
                // Going up from a first-level folder returns to the drive root.
                Reach.Click(form, "toolStripButton7_Click");
                Assert.Equal("My Computer", Reach.Get<TextBox>(form, "textBox1").Text);
                list.Items[0].Selected = true;
                Reach.Call(form, "ValideOnItemInListView1");
                Assert.Equal(first.RootDirectory.FullName, Reach.Get<TextBox>(form, "textBox1").Text);

                Reach.Call(form, "VerifAndCreateAndListDir", first.RootDirectory.GetDirectories()[0].FullName + "\\");
                Reach.Click(form, "toolStripButton7_Click");
                Assert.Equal(first.RootDirectory.FullName, Reach.Get<TextBox>(form, "textBox1").Text);

                // The long slot is read back from the array after the call, so GetDriveSizeInfos
                // hands the drive's total size back through its second argument.
                object[] args = { first.Name, 0L };
                Reach.Call(form, "GetDriveSizeInfos", args);
                Assert.Equal(first.TotalSize, (long)args[1]);
            }
        }
    }
}
