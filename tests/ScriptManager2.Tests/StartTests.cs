using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ScriptManager2.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithTheProductTitleAndTheDrives()
        {
            Console.WriteLine("EXE " + Application.ExecutablePath + " START " + Application.StartupPath);
            using (MainForm form = new MainForm())
            {
                form.Show();
                Application.DoEvents();
                Assert.StartsWith("Script Manager 2.0", form.Text);
                Assert.Equal(DriveInfo.GetDrives().Length, Reach.Get<ListView>(form, "LocalListView").Items.Count);
            }
        }
    }
}
