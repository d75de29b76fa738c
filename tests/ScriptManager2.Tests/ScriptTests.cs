/*
 * Tests for script building through the main form. They check the header and command lines that
 * CreateScriptFile writes for a history of edits, and a full build that copies files into an
 * export folder and adds a base. They check a build ended by a file that can't be read, the hiding
 * of dialog panels the options disallow, and cancelling the copy worker. Each test calls handlers
 * through Reach and answers modal windows through Dialogs, usually deciding by the window's type.
 * Returning DialogResult.None keeps a progress box open, so the next timer tick looks at it again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ScriptManager2.Tests
{
    public class ScriptTests
    {
        /// <summary>
        /// Drops the drive root from a path, for example "C:\Temp\sm2-1a2b3c4d" gives
        /// "Temp\sm2-1a2b3c4d". Script COPY lines and copied folders are expected to use the source
        /// path in this form.
        /// </summary>
        static string FromRoot(string aPath)
        {
            return aPath.Substring(Path.GetPathRoot(aPath).Length);
        }

        [Fact]
        public void ScriptHoldsEachHeaderLineAndCommandOfTheHistory()
        {
            string source = Folders.Make("new.mp3");
            // The image holds only readme.txt; the file added later comes from a separate folder.
            using (MainForm form = TheProgram.StartWithProject(Folders.Make("readme.txt")))
            {
                TreeView tree = Reach.Get<TreeView>(form, "PlayerTreeView");
                // This first step is the one expected as "-<DELALL>-", the first command of the
                // script.
                Dialogs.AnsweringYes(() => Reach.Click(form, "toolStripButton10_Click"));
                TheProgram.AddToPlayer(form, source, "new.mp3");
                // With no node selected, the new folder "Live" is expected at the top level, as
                // "-<MKDIR>- \"\\Live\"".
                tree.SelectedNode = null;
                Dialogs.Answering(d => { ((EditItemNameBox)d).textBox1.Text = "Live"; return DialogResult.OK; }, () => Reach.Click(form, "toolStripButton13_Click"));
                // Nodes[0] is new.mp3 here, renamed to first.mp3 as the REN line shows.
                tree.SelectedNode = tree.Nodes[0];
                Dialogs.Answering(d => { ((EditItemNameBox)d).textBox1.Text = "first.mp3"; return DialogResult.OK; }, () => Reach.Click(form, "toolStripButton11_Click"));
                // The step on Nodes[1] is undone next, so the script must have no "-<DEL>-" line
                // for "\Live".
                tree.SelectedNode = tree.Nodes[1];
                Reach.Click(form, "toolStripButton1_Click");
                Reach.Click(form, "undoToolStripMenuItem_Click");

                // Every header option is switched on, so each one must appear as its own line
                // among the expected header lines.
                ClassUpdateParameters parameters = new ClassUpdateParameters();
                parameters.Name = "Spring";
                parameters.UseDate = true;
                parameters.Date = new DateTime(2026, 12, 1);
                parameters.UseVersion = true;
                parameters.Version = "V02.05";
                parameters.UseID = true;
                parameters.ID = 7;
                parameters.CP = true;
                parameters.SN = true;
                parameters.PN = true;
                parameters.PNDATA = "plate";
                parameters.UseLimitDate = true;
                parameters.LimitDate = new DateTime(2027, 3, 15);
                parameters.Reboot = true;
                string script = Path.Combine(Folders.Make("x\\"), "script.txt");
                Reach.Call(form, "CreateScriptFile", script, parameters);

                string[] lines = File.ReadAllLines(script);
                // The first 15 lines are the Header section, the Commands section in history order
                // and the Comments marker. Both dates are written day first: the update date with
                // a two-digit year, the limit date with four digits.
                Assert.Equal(new[]
                {
                    "Header", "UpDater.name()Spring", "UpDater.date()01/12/26", "UpDater.version()V02.05", "#id7", "CP1", "SN1",
                    "FirmwareDate15/03/2027/5295/7", "Reset1",
                    "Commands", "-<DELALL>-", "-<COPY>- \"\\" + FromRoot(source) + "\\new.mp3\" \"\\\"", "-<MKDIR>- \"\\Live\"",
                    "-<REN>- \"\\new.mp3\" \"first.mp3\"",
                    "Comments"
                }, lines.Take(15));
                Assert.DoesNotContain("-<DEL>- \"\\Live\"", lines);
                // The two lines after "Comments" are skipped. The block that follows holds program
                // data, then the device line and the project name.
                Assert.Equal(new[] { "Script Manager 2.0", "2.0.0.0", "Copyright © IDAL", "IDAL", "MP2000--1.0-----Media Player 2000", "Demo" }, lines.Skip(17).Take(6));
            }
        }

        [Fact]
        public void BuildScriptWritesTheExportFolderCopiesTheFilesAndAddsABase()
        {
            // undone.mp3 is added and then undone, and skip.bin sits in the added folder; neither
            // may reach the export folder.
            string source = Folders.Make("new.mp3", "undone.mp3", "Album\\a.mp3", "Album\\skip.bin");
            // "out" does not exist yet; the build must create it together with exactly one script
            // folder inside it.
            string export = Path.Combine(Folders.Make("out\\"), "out");
            using (MainForm form = TheProgram.StartWithProject(null))
            {
                TheProgram.AddToPlayer(form, source, "new.mp3");
                TheProgram.AddToPlayer(form, source, "Album");
                TheProgram.AddToPlayer(form, source, "undone.mp3");
                // The undo removes the addition of undone.mp3, so its file must not be copied.
                Reach.Click(form, "undoToolStripMenuItem_Click");
                // Each window is answered by its type: the version checkbox is set on the create
                // dialog, and the target dialog gets the export path, with copying on and image
                // update off. The progress box is answered only once its CancelButton carries
                // DialogResult.OK. Until then None keeps it open while the copy runs.
                Dialogs.Answering(dialog =>
                {
                    if (dialog is CreateScriptDialog)
                        Reach.Get<CheckBox>(dialog, "checkBoxUpDateVersion").Checked = true;
                    if (dialog is TargetScriptDialog)
                    {
                        Reach.Get<TextBox>(dialog, "textBoxLocalPath").Text = export;
                        ((TargetScriptDialog)dialog).checkBoxCopyFile.Checked = true;
                        ((TargetScriptDialog)dialog).checkBoxUpdateImage.Checked = false;
                    }
                    if (dialog is ProgessProcessBox)
                        return ((ProgessProcessBox)dialog).CancelButton.DialogResult == DialogResult.OK ? DialogResult.OK : DialogResult.None;
                    return DialogResult.OK;
                }, () => Reach.Click(form, "buildScriptToolStripMenuItem_Click"));

                // Single() proves the build made exactly one folder. Its name carries the project
                // name, the parameters' Name and the version.
                string folder = Directory.GetDirectories(export).Single();
                Assert.StartsWith("SCRIPT - Demo - Update - V01.00 (", Path.GetFileName(folder));
                // The added folder is copied by a single COPY line for the whole folder.
                Assert.Contains("-<COPY>- \"\\" + FromRoot(source) + "\\Album\" \"\\Album\"", File.ReadAllLines(Path.Combine(folder, "script.txt")));
                // Copied files sit under the script folder at the source path without its root.
                string copied = Path.Combine(folder, FromRoot(source));
                Assert.True(File.Exists(Path.Combine(copied, "new.mp3")));
                Assert.True(File.Exists(Path.Combine(copied, "Album", "a.mp3")));
                Assert.False(File.Exists(Path.Combine(copied, "Album", "skip.bin")));
                Assert.False(File.Exists(Path.Combine(copied, "undone.mp3")));

                Assert.True(Reach.Get<ToolStripButton>(form, "toolStripButtonActualiseHistoric").Enabled);
                Dialogs.AnsweringYes(() => Reach.Click(form, "toolStripButtonActualiseHistoric_Click"));

                // The new base keeps the parameters of the build, and the action history is
                // reduced to one START item.
                ClassProjectHistoricState added = Reach.Get<ClassProject>(form, "MyProject").ImageHistoric.Last();
                Assert.Equal(new object[] { "Base : 1", "Update", true, "V01.00", export },
                    new object[] { added.BaseName, added.Parameters.Name, added.Parameters.UseVersion, added.Parameters.Version, added.Parameters.ExportPath });
                Assert.Equal(ActionType.START, Reach.Get<List<ClassHistoricItem>>(form, "ActionsHistoric").Single().ActionType);

                // The info box is kept so the test can check it was disposed after closing.
                string[] info = null;
                Form infoBox = null;
                Dialogs.Answering(dialog =>
                {
                    infoBox = dialog;
                    info = new[] { Reach.Get<TextBox>(dialog, "textBoxUPDATEVERSION").Text, Reach.Get<TextBox>(dialog, "textBoxEXPORTFOLDER").Text };
                    return DialogResult.OK;
                }, () => Reach.Click(form, "toolStripButtonInfoBase_Click"));
                Assert.Equal(new[] { "V01.00", export }, info);
                Assert.True(infoBox.IsDisposed);
            }
        }

        [Fact]
        public void AFileThatCantBeCopiedEndsTheBuildInErrorAndAddsNoBase()
        {
            string source = Folders.Make("new.mp3", "locked.mp3");
            string export = Path.Combine(Folders.Make("out\\"), "out");
            using (MainForm form = TheProgram.StartWithProject(null))
            {
                TheProgram.AddToPlayer(form, source, "new.mp3");
                TheProgram.AddToPlayer(form, source, "locked.mp3");
                string state = null;
                // FileShare.None makes any other open of locked.mp3 fail while this stream is
                // open, so its copy fails during the build.
                using (new FileStream(Path.Combine(source, "locked.mp3"), FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    // The progress box stays open while labelDescription3 reads "..." and is then
                    // closed with whatever CancelButton's DialogResult holds. The last text read
                    // must be "Error".
                    Dialogs.Answering(dialog =>
                    {
                        if (dialog is TargetScriptDialog)
                        {
                            Reach.Get<TextBox>(dialog, "textBoxLocalPath").Text = export;
                            ((TargetScriptDialog)dialog).checkBoxCopyFile.Checked = true;
                        }
                        if (!(dialog is ProgessProcessBox))
                            return DialogResult.OK;
                        state = ((ProgessProcessBox)dialog).labelDescription3.Text;
                        return state == "..." ? DialogResult.None : ((ProgessProcessBox)dialog).CancelButton.DialogResult;
                    }, () => Reach.Click(form, "buildScriptToolStripMenuItem_Click"));
                }

                Assert.Equal("Error", state);
                // new.mp3 was copied before the failure, and the copy stays in place.
                Assert.True(File.Exists(Path.Combine(Directory.GetDirectories(export).Single(), FromRoot(source), "new.mp3")));
                // The failed build adds no base, so only the start base remains.
                Assert.Single(Reach.Get<ClassProject>(form, "MyProject").ImageHistoric);
            }
        }

        [Fact]
        public void OptionsTheDeviceOrLicenceDoNotAllowStayOff()
        {
            using (MainForm form = TheProgram.StartWithProject(null))
            {
                // With reset off and no room between IDMin and IDMax, the reset and ID panels are
                // expected hidden. The licence panel is expected hidden too, while the end date
                // and CP panels stay visible.
                form.UpdateOptions.Reset = false;
                form.UpdateOptions.IDMax = form.UpdateOptions.IDMin;
                string[] panels = { "tableLayoutPanelUPDATERESET", "tableLayoutPanelPLAYERID", "tableLayoutPanelUSELICENCE", "tableLayoutPanelENDDATE", "tableLayoutPanelCP" };
                bool[] shown = null;
                Dialogs.Answering(dialog =>
                {
                    shown = panels.Select(p => Reach.Get<TableLayoutPanel>(dialog, p).Visible).ToArray();
                    // Cancel closes the window after its panels are read.
                    return DialogResult.Cancel;
                }, () => Reach.Click(form, "buildScriptToolStripMenuItem_Click"));
                Assert.Equal(new[] { false, false, false, true, true }, shown);
            }
        }

        [Fact]
        public void CancelWhileTheScriptIsBuiltStopsTheWorkAndKeepsTheImage()
        {
            string export = Path.Combine(Folders.Make("out\\"), "out");
            using (MainForm form = TheProgram.StartWithProject(null))
            {
                BackgroundWorker worker = Reach.Get<BackgroundWorker>(form, "backgroundWorkerCopyfile");
                // The extra handler keeps the worker busy until cancellation is requested and then
                // reports it as cancelled, so the cancel path can be watched.
                worker.DoWork += (sender, e) =>
                {
                    while (!worker.CancellationPending)
                        System.Threading.Thread.Sleep(10);
                    e.Cancel = true;
                };
                bool clicked = false;
                bool canceledWhileOpen = false;
                // At the first look at the progress box, Cancel is clicked and None keeps the box
                // open. Later ticks wait for labelDescription3 to read "Canceled" and only then
                // close it with Cancel.
                Dialogs.Answering(dialog =>
                {
                    if (dialog is TargetScriptDialog)
                        Reach.Get<TextBox>(dialog, "textBoxLocalPath").Text = export;
                    if (!(dialog is ProgessProcessBox))
                        return DialogResult.OK;
                    ProgessProcessBox box = (ProgessProcessBox)dialog;
                    if (!clicked)
                    {
                        clicked = true;
                        box.CancelButton.PerformClick();
                        return DialogResult.None;
                    }
                    canceledWhileOpen = box.labelDescription3.Text == "Canceled";
                    return canceledWhileOpen ? DialogResult.Cancel : DialogResult.None;
                }, () => Reach.Click(form, "buildScriptToolStripMenuItem_Click"));

                // After the cancel the worker has stopped, no script counts as generated and no
                // base is added.
                Assert.True(canceledWhileOpen);
                Assert.False(worker.IsBusy);
                Assert.False(Reach.Get<bool>(form, "NewScriptGenerate"));
                Assert.Single(Reach.Get<ClassProject>(form, "MyProject").ImageHistoric);
            }
        }
    }
}
