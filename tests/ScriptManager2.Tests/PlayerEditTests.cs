/*
 * Edits the player tree through the toolbar handlers and checks the resulting tree, the recorded
 * action history and undo/redo. Tree flattens the nodes to text so a whole state can be compared
 * at once. Select walks a backslash path down the tree and selects that node. EnterName fills any
 * name box, answers every other dialog with Yes and returns the messages that were shown.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ScriptManager2.Tests
{
    public class PlayerEditTests
    {
        static string Tree(TreeNodeCollection aNodes)
        {
            // Recurses through the nodes: a node with children is written as Name(children) and
            // one without as its bare name. For example, the result reads
            // "Music(song.mp3,Live),readme.txt". An empty folder therefore looks the same as a
            // file.
            return string.Join(",", aNodes.Cast<TreeNode>().Select(n => n.Nodes.Count == 0 ? n.Text : n.Text + "(" + Tree(n.Nodes) + ")"));
        }

        static string Tree(MainForm aForm)
        {
            return Tree(Reach.Get<TreeView>(aForm, "PlayerTreeView").Nodes);
        }

        static List<ClassHistoricItem> History(MainForm aForm)
        {
            return Reach.Get<List<ClassHistoricItem>>(aForm, "ActionsHistoric");
        }

        /// <summary>
        /// Each path part must match exactly one node's Text. Single throws on a missing or
        /// repeated name, so a wrong path fails the test.
        /// </summary>
        static TreeNode Select(MainForm aForm, string aFullPath)
        {
            TreeView tree = Reach.Get<TreeView>(aForm, "PlayerTreeView");
            TreeNode node = null;
            TreeNodeCollection nodes = tree.Nodes;
            foreach (string name in aFullPath.Split('\\'))
            {
                node = nodes.Cast<TreeNode>().Single(n => n.Text == name);
                nodes = node.Nodes;
            }
            tree.SelectedNode = node;
            return node;
        }

        /// <summary>
        /// The callback tells the name box apart from message boxes: it fills the name and returns
        /// OK for the box, and returns Yes for anything else.
        /// </summary>
        static List<string> EnterName(MainForm aForm, string aHandler, string aName)
        {
            return Dialogs.Answering(dialog =>
            {
                if (dialog is EditItemNameBox)
                {
                    ((EditItemNameBox)dialog).textBox1.Text = aName;
                    return DialogResult.OK;
                }
                return DialogResult.Yes;
            }, () => Reach.Click(aForm, aHandler));
        }

        [Fact]
        public void AddToPlayerCopiesTheFilteredFilesAndRecordsACopy()
        {
            // Gone is an empty folder that is deleted after it is listed. skip.bin checks that
            // filtering is applied during the copy.
            string source = Folders.Make("Album\\a.mp3", "Album\\skip.bin", "Album\\Sub\\b.mp3", "new.mp3", "Gone\\");
            using (MainForm form = TheProgram.StartWithProject(Folders.Make("Music\\")))
            {
                // With nothing selected, Album is added at the player root. Once Music is
                // selected, new.mp3 is added inside it.
                TheProgram.AddToPlayer(form, source, "Album");
                Select(form, "Music");
                TheProgram.AddToPlayer(form, source, "new.mp3");
                // A listed folder gone before its copy: nothing added, nothing recorded
                ListView local = Reach.Get<ListView>(form, "LocalListView");
                local.SelectedItems.Clear();
                local.Items.Cast<ListViewItem>().Single(i => i.Text == "Gone").Selected = true;
                Directory.Delete(Path.Combine(source, "Gone"));
                // Clicking add for the deleted folder changes neither the tree nor the history.
                Reach.Click(form, "addToPlayerToolStripMenuItem_Click");

                // skip.bin is not copied, Album comes after the existing Music, and inside Album
                // the folder Sub comes before a.mp3.
                Assert.Equal("Music(new.mp3),Album(Sub(b.mp3),a.mp3)", Tree(form));
                ClassHistoricItem folderCopy = History(form)[1];
                // The update size is 200: a.mp3 plus b.mp3 at 100 bytes each, with skip.bin left
                // out. The folder copy records its source, its destination path in the player, and
                // the 5 filters it used.
                Assert.Equal(new object[] { ActionType.COPY, source + "\\Album", "\\Album", 200L, 5 },
                    new object[] { folderCopy.ActionType, folderCopy.ParameterStr1, folderCopy.ParameterStr2, folderCopy.UpdateSize, folderCopy.GetListOfFilter.Count });
                ClassHistoricItem fileCopy = History(form)[2];
                Assert.Equal(new object[] { ActionType.COPY, source + "\\new.mp3", "\\Music", 100L },
                    new object[] { fileCopy.ActionType, fileCopy.ParameterStr1, fileCopy.ParameterStr2, fileCopy.UpdateSize });
                // The history menu holds three entries: the start and the two copies.
                Assert.Equal(3, Reach.Get<ToolStripDropDownButton>(form, "ActionHistoricToolStripDropDownButton").DropDownItems.Count);
            }
        }

        [Fact]
        public void NewFolderRenameAndDeleteRecordTheirActionsAndUndoRedoRestoreEachState()
        {
            using (MainForm form = TheProgram.StartWithProject(Folders.Make("Music\\song.mp3", "readme.txt")))
            {
                string start = Tree(form);
                Select(form, "Music");
                // Creating a folder under the selected Music appends it after that folder's
                // existing children.
                EnterName(form, "toolStripButton13_Click", "Live");
                string created = Tree(form);
                Assert.Equal("Music(song.mp3,Live),readme.txt", created);

                Select(form, "readme.txt");
                EnterName(form, "toolStripButton11_Click", "notes.txt");
                string renamed = Tree(form);
                Assert.Equal("Music(song.mp3,Live),notes.txt", renamed);

                Select(form, "Music\\song.mp3");
                Reach.Click(form, "toolStripButton1_Click");
                string deleted = Tree(form);
                Assert.Equal("Music(Live),notes.txt", deleted);

                Assert.Equal(new[] { ActionType.START, ActionType.CREATEDIR, ActionType.RENAME, ActionType.DELETE }, History(form).Select(h => h.ActionType).ToArray());
                // A created folder is recorded as its parent's path and its new name, kept in
                // separate parameters.
                Assert.Equal(new[] { "\\Music", "Live" }, new[] { History(form)[1].ParameterStr1, History(form)[1].ParameterStr2 });
                Assert.Equal("\\Music\\song.mp3", History(form)[3].ParameterStr1);

                // Each undo steps back one action, from the delete to the rename, then the
                // creation, then the start.
                foreach (string state in new[] { renamed, created, start })
                {
                    Reach.Click(form, "undoToolStripMenuItem_Click");
                    Assert.Equal(state, Tree(form));
                }
                // Redo moves forward one action, and the history menu checks the entry for the
                // current position.
                Reach.Click(form, "redoToolStripMenuItem_Click");
                Assert.Equal(created, Tree(form));
                ToolStripDropDownButton historic = Reach.Get<ToolStripDropDownButton>(form, "ActionHistoricToolStripDropDownButton");
                Assert.True(((ToolStripMenuItem)historic.DropDownItems[1]).Checked);

                // Clicking a later history entry jumps straight to that state, replaying both the
                // rename and the delete.
                historic.DropDownItems[3].PerformClick();
                Assert.Equal(deleted, Tree(form));
            }
        }

        [Fact]
        public void ClickingANodeKeepsItSelectedAndClickingBesideClearsTheSelection()
        {
            using (MainForm form = TheProgram.StartWithProject(Folders.Make("Music\\song.mp3", "readme.txt")))
            {
                TreeView tree = Reach.Get<TreeView>(form, "PlayerTreeView");
                TreeNode readme = Select(form, "readme.txt");
                // A click two pixels inside the node's bounds keeps it selected.
                Reach.Call(form, "treeView1_MouseDown", tree, new MouseEventArgs(MouseButtons.Left, 1, readme.Bounds.X + 2, readme.Bounds.Y + 2, 0));
                Assert.Same(readme, tree.SelectedNode);
                // A click near the bottom-left corner, below every node, clears the selection and
                // disables the delete button.
                Reach.Call(form, "treeView1_MouseDown", tree, new MouseEventArgs(MouseButtons.Left, 1, 2, tree.ClientSize.Height - 2, 0));
                Assert.Null(tree.SelectedNode);
                Assert.False(Reach.Get<ToolStripButton>(form, "toolStripButtonDelete").Enabled);
            }
        }

        [Fact]
        public void NameChecksRefuseEachCaseWithTheirMessage()
        {
            using (MainForm form = TheProgram.StartWithProject(Folders.Make("Music\\song.mp3", "Music\\other.mp3")))
            {
                string before = Tree(form);
                // The selection is cleared before each name, so the new folder would go to the
                // root, where Music already exists. MUSIC is refused, so the name comparison
                // ignores case. The message puts ".." before the clashing path.
                Dictionary<string, string> cases = new Dictionary<string, string>
                {
                    { "", "The name is empty." },
                    { "a:b", "A name can't hold any of these characters: \\ / : * ? \" < > |" },
                    { new string('x', 253), "The path is too long." },
                    { ".hidden", "A name can't start with a dot." },
                    { "MUSIC", "..\\MUSIC already exists." },
                };
                foreach (KeyValuePair<string, string> check in cases)
                {
                    Reach.Get<TreeView>(form, "PlayerTreeView").SelectedNode = null;
                    // Each refused name shows exactly one message.
                    Assert.Equal(check.Value, EnterName(form, "toolStripButton13_Click", check.Key).Single());
                }
                Select(form, "Music\\song.mp3");
                // Renaming song.mp3 to OTHER.mp3 clashes with other.mp3 regardless of case.
                Assert.Equal("..Music\\OTHER.mp3 already exists.", EnterName(form, "toolStripButton11_Click", "OTHER.mp3").Single());
                // Refused names leave the tree unchanged, and only the start entry is in the
                // history.
                Assert.Equal(before, Tree(form));
                Assert.Single(History(form));
            }
        }

        [Fact]
        public void DeleteAllEmptiesThePlayerOnlyAfterConfirmation()
        {
            using (MainForm form = TheProgram.StartWithProject(Folders.Make("Music\\song.mp3", "readme.txt")))
            {
                // Answering No leaves every node in place.
                Dialogs.Answering(dialog => DialogResult.No, () => Reach.Click(form, "toolStripButton10_Click"));
                Assert.Equal("Music(song.mp3),readme.txt", Tree(form));

                List<string> messages = Dialogs.AnsweringYes(() => Reach.Click(form, "toolStripButton10_Click"));
                // The confirmation uses "\r\r" as its line breaks.
                Assert.Equal("All the files and folders of the player will be deleted.\r\rDo you want to continue?", messages.Single());
                // Once confirmed, the tree is empty and the clearing is recorded as a single
                // DELALL action.
                Assert.Equal("", Tree(form));
                Assert.Equal(new[] { ActionType.START, ActionType.DELALL }, History(form).Select(h => h.ActionType).ToArray());
            }
        }

        [Fact]
        public void InfosReportTheSizesAndCountsOfTheTree()
        {
            string source = Folders.Make("new.mp3");
            using (MainForm form = TheProgram.StartWithProject(Folders.Make("Music\\song.mp3", "Music\\Live\\", "readme.txt")))
            {
                Reach.Get<ClassProject>(form, "MyProject").TotalDiskSize = 10000;
                TheProgram.AddToPlayer(form, source, "new.mp3");

                string infos = Dialogs.AnsweringYes(() => Reach.Click(form, "toolStripButton5_Click")).Single();
                // The total of 10000 bytes shows as 10 Ko, and free space as 9 Ko. The file count
                // of 3 covers song.mp3, readme.txt and new.mp3, and the folder count of 2 covers
                // Music and Live. The update size is 100 bytes, the one file added since the
                // start.
                Assert.Equal("+ Total disk size: 10 Ko\r\r+ Free space: 9 Ko\r\r+ Files: 3\r\r+ Folders: 2\r\r+ Update size: 100 Octet(s)", infos);
            }
        }
    }
}
