/*
 * Checks the main window as a fresh start shows it: the title without a project, the menu names,
 * one local list item per drive, "My Computer" in the path box, and the player side and Player
 * menu disabled.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ScriptManager2.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithTheProductTitleTheDrivesAndNoProject()
        {
            using (MainForm form = TheProgram.Start())
            {
                Assert.Equal("Script Manager 2.0 - New Project", form.Text);
                Assert.Equal(new[] { "&File", "&Local", "&Player", "&Options", "&Help" },
                    Reach.Get<MenuStrip>(form, "menuStrip2").Items.Cast<ToolStripItem>().Select(i => i.Text));
                ListView drives = Reach.Get<ListView>(form, "LocalListView");
                // One list item is expected for each drive that DriveInfo.GetDrives reports.
                Assert.Equal(DriveInfo.GetDrives().Length, drives.Items.Count);
                Assert.Equal("My Computer", Reach.Get<TextBox>(form, "textBox1").Text);
                Assert.False(Reach.Get<SplitContainer>(form, "splitContainer1").Panel2.Enabled);
                Assert.False(Reach.Get<ToolStripMenuItem>(form, "playerToolStripMenuItem").Enabled);
            }
        }
    }
}
