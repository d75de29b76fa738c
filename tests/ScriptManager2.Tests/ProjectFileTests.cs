/*
 * Tests for the project file, driven through the main form. They check that a saved project
 * reopened at the next start keeps its properties, its list of bases, its player tree and its
 * recent-file entry. They check that a file with a wrong first line, an unsupported version, an
 * unknown device or an image of a foreign type opens no project. They check that the recent list
 * keeps five distinct paths, newest first. Each test starts the program through TheProgram,
 * answers modal windows through Dialogs, and reads, sets or calls the form's private members by
 * name through Reach.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ScriptManager2.Tests
{
    public class ProjectFileTests
    {
        /// <summary>
        /// Flattens a node collection into one string, so two trees compare in one Assert.Equal.
        /// Each node gives its text, ":" and image index. A ClassMyFileInfo tag adds "=" and its
        /// Length, and a ClassMyDirectoryInfo tag adds "/". Children follow in parentheses,
        /// recursively, and siblings are joined by commas. For example, a directory node "Album"
        /// with image index 0, holding a 100-byte file "a.mp3" with index 1, gives
        /// "Album:0/(a.mp3:1=100)".
        /// </summary>
        static string Tree(TreeNodeCollection aNodes)
        {
            return string.Join(",", aNodes.Cast<TreeNode>().Select(n => n.Text + ":" + n.ImageIndex
                + (n.Tag is ClassMyFileInfo ? "=" + ((ClassMyFileInfo)n.Tag).Length : n.Tag is ClassMyDirectoryInfo ? "/" : "")
                + (n.Nodes.Count == 0 ? "" : "(" + Tree(n.Nodes) + ")")));
        }

        [Fact]
        public void SavedProjectReopensAtTheNextStartWithItsTreeBasesAndProperties()
        {
            // The file lives in a folder made only for this test; it is created empty further
            // down, just before the save.
            string project = Path.Combine(Folders.Make("p\\"), "demo.smp");
            string saved;
            using (MainForm form = TheProgram.StartWithProject(Folders.Make("Music\\Album\\a.mp3", "Music\\song.mp3", "Pictures\\p.jpg", "readme.txt")))
            {
                ClassProject myProject = Reach.Get<ClassProject>(form, "MyProject");
                myProject.Client = "ACME";
                myProject.Comments = "line one\r\nline two\r\nline three";
                myProject.TotalDiskSize = 123456;
                ClassUpdateParameters parameters = new ClassUpdateParameters();
                parameters.Name = "Spring";
                parameters.UseID = true;
                parameters.ID = 42;
                form.CreateScriptDialog01.AffectFieldFormular(form.UpdateOptions, parameters, "");
                // Setting NewScriptGenerate lets the actualise handler add a base without a real
                // build, with every question answered Yes. The reopened history must then hold
                // "Start" and "Base : 1".
                Reach.Set(form, "NewScriptGenerate", true);
                Dialogs.AnsweringYes(() => Reach.Click(form, "toolStripButtonActualiseHistoric_Click"));
                // Snapshot of the player tree as saved, compared with the tree after the restart.
                saved = Tree(Reach.Get<TreeView>(form, "PlayerTreeView").Nodes);

                File.WriteAllText(project, "");
                Reach.Set(form, "ProjectFilePath", project);
                Reach.Click(form, "saveProjectToolStripMenuItem_Click");
                // The change after saving makes closing ask the save question. Single() proves it
                // is asked exactly once, and answering No keeps the saved Client for the next
                // start.
                myProject.Client = "Changed, not saved";
                Assert.Equal("The project has changed. Do you want to save it?", Dialogs.Answering(dialog => DialogResult.No, () => form.Close()).Single());
            }

            // keepSettings leaves the config file in place, so the second start can open the
            // project used last; the default Start deletes it.
            using (MainForm form = TheProgram.Start(keepSettings: true))
            {
                ClassProject reopened = Reach.Get<ClassProject>(form, "MyProject");
                Assert.Equal(new[] { "Demo", "ACME", "line one\r\nline two\r\nline three", "MP2000--1.0-----Media Player 2000" },
                    new[] { reopened.Name, reopened.Client, reopened.Comments, reopened.Device });
                Assert.Equal(123456, reopened.TotalDiskSize);
                Assert.Equal(new[] { "Start", "Base : 1" }, reopened.ImageHistoric.Select(b => b.BaseName));
                // The ID is compared as a ushort because Assert.Equal on object arrays compares
                // boxed values, and a boxed int 42 is not equal to a boxed ushort 42.
                Assert.Equal(new object[] { "Spring", true, (ushort)42 }, new object[] { reopened.ImageHistoric[1].Parameters.Name, reopened.ImageHistoric[1].Parameters.UseID, reopened.ImageHistoric[1].Parameters.ID });
                Assert.Equal(saved, Tree(Reach.Get<TreeView>(form, "PlayerTreeView").Nodes));
                // Counting '=' counts the ClassMyFileInfo nodes of the first base's saved tree:
                // the four files a.mp3, song.mp3, p.jpg and readme.txt.
                Assert.Equal(4, Tree(reopened.ImageHistoric[0].NodesState.Nodes).Count(c => c == '='));

                ToolStripMenuItem recent = Reach.Get<ToolStripMenuItem>(form, "toolStripMenuItemFile1");
                Assert.Equal(project, recent.Text);
                Assert.True(recent.Available);
                // Clearing MyProject means the click on the recent entry must read the file again;
                // two bases afterwards show that it did.
                Reach.Set(form, "MyProject", null);
                Reach.Click(form, "toolStripMenuItemFile1_Click", recent);
                Assert.Equal(2, Reach.Get<ClassProject>(form, "MyProject").ImageHistoric.Count);
            }
        }

        [Fact]
        public void ForeignOtherVersionOrOrphanProjectFilesOpenNothing()
        {
            string folder = Folders.Make("p\\");
            // Lines written after each file's first line, followed by a device line and a project
            // name.
            string[] header = { "************", "File Description", "************", "Scripte Manager 2.0 - Project File", "2.0.0.0",
                "************", "Project Data", "************" };
            // Each key is written as the file's first line, and each value is the one message
            // expected for it.
            Dictionary<string, string> files = new Dictionary<string, string>
            {
                { "XXXX1.00", "This file is not a Script Manager 2.0 project file." },
                { "SMP22.00", "This project file is of an unsupported version." },
                { "SMP21.00", "The device library of this project can't be found." },
            };
            using (MainForm form = TheProgram.Start())
            {
                foreach (KeyValuePair<string, string> file in files)
                {
                    string path = Path.Combine(folder, file.Key + ".smp");
                    // Every file also has an unknown device line. Only SMP21.00 reports the
                    // device, so the first line and the version are checked before the device
                    // library is looked up.
                    File.WriteAllLines(path, new[] { file.Key }.Concat(header).Concat(new[] { "NODEVICENOREVISIONNone", "Demo" }));
                    // Single() proves exactly one message box is shown; the Yes answer closes it.
                    Assert.Equal(file.Value, Dialogs.AnsweringYes(() => Reach.Call(form, "OpenGenericProjectFile", path)).Single());
                    Assert.Null(Reach.Get<ClassProject>(form, "MyProject"));
                }

                // A project file whose image holds another type than a project's is not read
                TreeNode image = new TreeNode("...");
                // A Version tag is a type that no project image holds, while the tree's shape is
                // like a real image's.
                image.Nodes.Add("song.mp3").Tag = new Version(1, 2);
                string foreign = Path.Combine(folder, "foreign.smp");
                // The key and device line are the ones accepted above, and the parameters and
                // image are written by the form's own Serialize. Only the tag type of the image
                // can make this read fail.
                File.WriteAllLines(foreign, new[] { "SMP21.00" }.Concat(header).Concat(new[] { "MP2000--1.0-----Media Player 2000", "Demo", "", "",
                    "01/12/2026", "1", "", "", "0", "1", "", "", "", "Start", "01/12/2026",
                    (string)Reach.Call(form, "Serialize", new ClassUpdateParameters()), (string)Reach.Call(form, "Serialize", image) }));
                // The rejected image gets the same message as a file with a wrong first line.
                Assert.Equal(files["XXXX1.00"], Dialogs.AnsweringYes(() => Reach.Call(form, "OpenGenericProjectFile", foreign)).Single());
                Assert.Null(Reach.Get<ClassProject>(form, "MyProject"));
            }
        }

        [Fact]
        public void RecentProjectsKeepTheFiveLastWithoutTwins()
        {
            using (MainForm form = TheProgram.Start())
            {
                // "3.smp" is added twice: the second add moves it to the front instead of adding a
                // twin. After five adds the list is 5,4,3,2,1. Adding 3 gives 3,5,4,2,1, and
                // adding 6 gives 6,3,5,4,2, so 1.smp drops out as the sixth distinct path.
                foreach (string path in new[] { "1.smp", "2.smp", "3.smp", "4.smp", "5.smp", "3.smp", "6.smp" })
                    Reach.Call(form, "AddLastProjectFilesList", path);
                Assert.Equal(new[] { "6.smp", "3.smp", "5.smp", "4.smp", "2.smp" }, Reach.Get<List<string>>(form, "LastProjectFilesList"));
            }
        }
    }
}
