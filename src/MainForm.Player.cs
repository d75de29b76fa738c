/*
 * Implements the player tree, where files and folders dragged from the local list view are copied
 * as a snapshot, and an undoable action history for it. Each edit (drop, delete, rename, create
 * folder, clear all) first changes PlayerTreeView, then calls AddHisto to store a copy of the
 * whole tree, then BuildHistoListing to rebuild the history drop-down. Picking an entry in that
 * drop-down restores its stored tree. Long operations report through SetTreeViewDialogStatus,
 * which expects START, any PROGRESS_BAR steps, then a closing call that hides the panel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ScriptManager2
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Appends a history entry holding a full copy of the current tree plus the active file
		/// filter, and makes it current. Its UpdateSize starts at zero; DropOnPlayerView fills it
		/// in after the call.
		/// </summary>
		private void AddHisto(ActionType aAction, string aParameter1, string aParameter2, string aParameter3)
		{
			if (MyProject == null)
				return;

			// Entries after the current one are discarded before the new one is added. With 5
			// entries and index 2, RemoveRange(3, 2) drops entries 3 and 4. An index of -1 skips
			// this step.
			if (ActionsHistoricIndex >= 0)
				ActionsHistoric.RemoveRange(ActionsHistoricIndex + 1, ActionsHistoric.Count - 1 - ActionsHistoricIndex);

			ClassHistoricItem item = new ClassHistoricItem();
			ActionsHistoric.Add(item);
			item.ActionType = aAction;
			item.NodesStates = CopyPlayerNodesToHistoNodes(PlayerTreeView.Nodes);
			item.ParameterStr1 = aParameter1;
			item.ParameterStr2 = aParameter2;
			item.ParameterStr3 = aParameter3;
			item.UpdateSize = 0L;
			item.SetListOfFilter(ActiveListMediaFile);
			ActionsHistoricIndex = ActionsHistoric.Count - 1;
		}

		/// <summary>
		/// Rebuilds the drop-down with one item per history entry, in the same order.
		/// GoToHistoX_Click relies on this, because it uses an item's position as its history
		/// index.
		/// </summary>
		private void BuildHistoListing()
		{
			if (MyProject == null)
				return;

			SetTreeViewDialogStatus(TypeTreeViewProgressStatus.START, TextStrings.StringMSGProcess01, TextStrings.StringMSGProcess07, TextStrings.StringMSGProcess08, TextStrings.StringMSGProcess08, ActionsHistoric.Count, true, 0);
			ActionHistoricToolStripDropDownButton.DropDownItems.Clear();

			for (int index = 1; index <= ActionsHistoric.Count; index++)
			{
				ClassHistoricItem item = ActionsHistoric[index - 1];
				string itemText;

				switch (item.ActionType)
				{
					case ActionType.COPY:
						// Builds the filter label from the stored extensions, keeping the trailing
						// comma; mp3 and wav give "(*.mp3,*.wav,)". An empty filter list shows
						// "(*.*)".
						string filterText = "(";
						if (item.GetListOfFilter.Count == 0)
						{
							filterText += "*.*";
						}
						else
						{
							foreach (ClassFileFilter filter in item.GetListOfFilter)
								filterText = filterText + "*." + filter.Extension + ",";
						}
						filterText += ")";
						itemText = TextStrings.StringAction01 + " " + filterText + " : " + item.ParameterStr1 + " --> " + item.ParameterStr2;
						break;
					case ActionType.DELETE:
						itemText = TextStrings.StringAction02 + " : " + item.ParameterStr1;
						break;
					case ActionType.RENAME:
						itemText = TextStrings.StringAction03 + " : " + item.ParameterStr1 + " --> " + item.ParameterStr2;
						break;
					case ActionType.START:
						itemText = TextStrings.StringAction05;
						// ParameterStr1 of a START entry holds the root path that CreateDiskImage
						// stores into entry 0; when that is empty, only the plain label is shown.
						if (item.ParameterStr1 != "")
							itemText = itemText + " : " + TextStrings.StringAction06 + " (" + item.ParameterStr1 + ")";
						break;
					case ActionType.DELALL:
						itemText = TextStrings.StringAction07;
						break;
					case ActionType.CREATEDIR:
						itemText = TextStrings.StringAction08 + " : " + item.ParameterStr1 + " --> " + item.ParameterStr2;
						break;
					default:
						itemText = TextStrings.StringAction04 + " : " + item.ParameterStr1 + ", " + item.ParameterStr2 + ", " + item.ParameterStr3;
						break;
				}

				ActionHistoricToolStripDropDownButton.DropDownItems.Add(itemText);
				ActionHistoricToolStripDropDownButton.DropDownItems[ActionHistoricToolStripDropDownButton.DropDownItems.Count - 1].Click += new EventHandler(GoToHistoX_Click);
				SetTreeViewDialogStatus(TypeTreeViewProgressStatus.PROGRESS_BAR, TextStrings.StringMSGProcess01, TextStrings.StringMSGProcess07, TextStrings.StringMSGProcess08, TextStrings.StringMSGProcess08, ActionsHistoric.Count, true, index);
			}

			// The casts here and in GoToHistoX assume Add(string) creates menu items that can be
			// checked.
			if (ActionsHistoricIndex >= 0)
				((ToolStripMenuItem)ActionHistoricToolStripDropDownButton.DropDownItems[ActionsHistoricIndex]).Checked = true;

			// STOP has no case of its own in SetTreeViewDialogStatus, so it reaches the default
			// branch and the numbers passed are ignored.
			SetTreeViewDialogStatus(TypeTreeViewProgressStatus.STOP, TextStrings.StringMSGProcess01, TextStrings.StringMSGProcess07, TextStrings.StringMSGProcess08, TextStrings.StringMSGProcess08, LocalListView.SelectedItems.Count, true, 0);
		}

		private void GoToHistoX_Click(object sender, EventArgs e)
		{
			GoToHistoX(ActionHistoricToolStripDropDownButton.DropDownItems.IndexOf((ToolStripItem)sender));
		}

		/// <summary>
		/// Moves to an entry without deleting later ones, so redo stays possible until the next
		/// AddHisto cuts them off. The tree is replaced by that entry's stored copy.
		/// </summary>
		private void GoToHistoX(int aIndex)
		{
			ActionsHistoricIndex = aIndex;
			for (int index = 1; index <= ActionHistoricToolStripDropDownButton.DropDownItems.Count; index++)
				((ToolStripMenuItem)ActionHistoricToolStripDropDownButton.DropDownItems[index - 1]).Checked = false;

			((ToolStripMenuItem)ActionHistoricToolStripDropDownButton.DropDownItems[aIndex]).Checked = true;
			CopyHistoNodesToPlayerNodes(ActionsHistoric[ActionsHistoricIndex].NodesStates);
			AffectStateOfInterface();
		}

		private TreeNode GetTreeNodeAtMouse(int aX, int aY)
		{
			// Drag event coordinates are in screen space and must be converted before GetNodeAt
			// can use them.
			System.Drawing.Point clientPoint = PlayerTreeView.PointToClient(new System.Drawing.Point(aX, aY));
			return PlayerTreeView.GetNodeAt(clientPoint);
		}

		private void OnPlayerView_DragDrop(object sender, DragEventArgs e)
		{
			DropOnPlayerView(GetTreeNodeAtMouse(e.X, e.Y));
		}

		/// <summary>
		/// Copies every selected list item into the tree under the drop target. A file is attached
		/// to the target folder, or to the parent of a target file, and each item that gets added
		/// records its own COPY entry.
		/// </summary>
		private void DropOnPlayerView(TreeNode aTreeNode)
		{
			PlayerTreeView.SelectedNode = aTreeNode;
			ProgressCounterDirs = ProgressCounterFiles = 0;
			SetTreeViewDialogStatus(TypeTreeViewProgressStatus.START, TextStrings.StringMSGProcess01, TextStrings.StringMSGProcess06, TextStrings.StringMSGProcess08, TextStrings.StringMSGProcess08, LocalListView.SelectedItems.Count, true, 0);

			TreeNode lastAddedNode = null;
			int dirCounter = 0;
			int fileCounter = 0;

			for (int index = 1; index <= LocalListView.SelectedItems.Count; index++)
			{
				ListViewItem selectedItem = LocalListView.SelectedItems[index - 1];
				// The list item at index 0 is never copied.
				if (LocalListView.Items.IndexOf(selectedItem) != 0)
				{
					string sourceName = selectedItem.Text;
					string sourcePath = "";
					string targetPath = "";

					// CurrentDirectoryInfo is joined to the name by plain string concatenation, so
					// its text must already end with a separator.
					if (CurrentDirectoryInfo != null)
						sourcePath = CurrentDirectoryInfo + sourceName;

					if (PlayerTreeView.SelectedNode != null)
					{
						// A file node cannot hold children, so the target moves up to its parent;
						// this can give null, meaning the tree root.
						if (PlayerTreeView.SelectedNode.ImageIndex != (int)TypeImageIndexRef_Parents.DIRECTORY)
							PlayerTreeView.SelectedNode = PlayerTreeView.SelectedNode.Parent;

						targetPath = PlayerTreeView.SelectedNode != null ? PlayerTreeView.SelectedNode.FullPath : "";
					}

					if (sourcePath != "")
					{
						// An empty target path means no target node, so a dropped folder goes at
						// the root. GetPlayerDirectoriesFromDirX needs this flag to pick the root
						// over a null parent.
						bool firstPass = targetPath == "";
						TreeNode addedNode = null;

						if (selectedItem.ImageIndex != (int)TypeImageIndexRef_Parents.DIRECTORY)
						{
							// With no active filter every file is accepted. Otherwise the
							// extension must match one filter, ignoring case. A repeated match
							// finds the node already added and only refreshes it.
							if (ActiveListMediaFile.Count == 0)
							{
								addedNode = AddAFileToPlayerList(PlayerTreeView.SelectedNode, new FileInfo(sourcePath));
							}
							else
							{
								foreach (ClassFileFilter filter in ActiveListMediaFile)
								{
									if (string.Compare(new FileInfo(sourcePath).Extension, "." + filter.Extension, true) == 0)
										addedNode = AddAFileToPlayerList(PlayerTreeView.SelectedNode, new FileInfo(sourcePath));
								}
							}
						}
						else
						{
							addedNode = PopulateDirPlayerTreeView(sourcePath, PlayerTreeView.SelectedNode, firstPass);
						}

						string historyTarget = "";
						if (addedNode != null)
						{
							// For a file, the history target is the folder that received it. For a
							// folder, it is the new folder node itself.
							if (selectedItem.ImageIndex != (int)TypeImageIndexRef_Parents.DIRECTORY)
								historyTarget = addedNode.Parent != null ? addedNode.Parent.FullPath : "";
							else
								historyTarget = addedNode.FullPath;
						}

						if (addedNode != null)
						{
							AddHisto(ActionType.COPY, sourcePath, SetOneSlash(historyTarget), "");
							lastAddedNode = addedNode;
							// The size is written to the entry AddHisto just made current.
							// dirCounter and fileCounter are not reset between items, so they
							// accumulate over the whole drop.
							ActionsHistoric[ActionsHistoricIndex].UpdateSize = RecursGetPlayerSize(addedNode, ref dirCounter, ref fileCounter);
						}
					}
				}
				SetTreeViewDialogStatus(TypeTreeViewProgressStatus.PROGRESS_BAR, TextStrings.StringMSGProcess01, TextStrings.StringMSGProcess06, TextStrings.StringMSGProcess08, TextStrings.StringMSGProcess08, LocalListView.SelectedItems.Count, true, index);
			}

			if (lastAddedNode != null)
				PlayerTreeView.SelectedNode = lastAddedNode;

			PlayerTreeView.Focus();
			SetTreeViewDialogStatus(TypeTreeViewProgressStatus.STOP, TextStrings.StringMSGProcess01, TextStrings.StringMSGProcess06, TextStrings.StringMSGProcess08, TextStrings.StringMSGProcess08, LocalListView.SelectedItems.Count, true, 0);
			BuildHistoListing();
			AffectStateOfInterface();
		}

		/// <summary>
		/// Returns null when the source folder no longer exists on disk, which means no history
		/// entry is recorded for it.
		/// </summary>
		private TreeNode PopulateDirPlayerTreeView(string aDir, TreeNode aTreeNode, bool FirstPass)
		{
			DirectoryInfo directory = new DirectoryInfo(aDir);
			if (directory.Exists)
				return GetPlayerDirectoriesFromDirX(directory, aTreeNode, FirstPass);
			return null;
		}

		/// <summary>
		/// Looks only at the direct children of the given node, or at the root when it is null, and
		/// compares names ignoring case. If several match, the last one is returned.
		/// </summary>
		private TreeNode DropItemIsExistTreeView1(TreeNode aNodeToAddTo, string aSourceName)
		{
			TreeNode found = null;
			TreeNodeCollection nodes = aNodeToAddTo != null ? aNodeToAddTo.Nodes : PlayerTreeView.Nodes;

			foreach (TreeNode node in nodes)
			{
				if (string.Compare(node.Text, aSourceName, true) == 0)
					found = node;
			}
			return found;
		}

		/// <summary>
		/// Merges a disk folder into the tree. An existing node with the same name is reused and
		/// given fresh disk info; otherwise a new node is built.
		/// </summary>
		private TreeNode GetPlayerDirectoriesFromDirX(DirectoryInfo aDir, TreeNode nodeToAddTo, bool FirstPass)
		{
			DirectoryInfo[] subDirectories;
			TreeNode dirNode = DropItemIsExistTreeView1(nodeToAddTo, aDir.Name);
			bool isNew = dirNode == null;

			if (isNew)
			{
				dirNode = new TreeNode(aDir.Name, (int)TypeImageIndexRef_Parents.DIRECTORY, (int)TypeImageIndexRef_Parents.DIRECTORY);
				dirNode.Tag = new ClassMyDirectoryInfo(aDir);
				dirNode.ImageIndex = (int)TypeImageIndexRef_Parents.DIRECTORY;
				dirNode.SelectedImageIndex = (int)TypeImageIndexRef_Parents.DIRECTORY;
			}
			else
			{
				dirNode.Text = aDir.Name;
				dirNode.Tag = new ClassMyDirectoryInfo(aDir);
			}

			try
			{
				// A folder whose subfolders cannot be listed is still added with its files, but
				// without subfolders.
				subDirectories = aDir.GetDirectories();
			}
			catch (UnauthorizedAccessException)
			{
				subDirectories = null;
			}

			if (subDirectories != null && subDirectories.Length != 0)
				GetPlayerDirectories(subDirectories, dirNode, false, null);

			// A new node gets its children filled in before it is attached. If FirstPass is false,
			// nodeToAddTo must be non-null.
			if (isNew)
			{
				if (FirstPass)
					PlayerTreeView.Nodes.Add(dirNode);
				else
					nodeToAddTo.Nodes.Add(dirNode);
			}

			SetPlayerFiles(dirNode, false, aDir);
			return dirNode;
		}

		/// <summary>
		/// Adds one file under the given node or the root, or returns the existing node of that
		/// name with its name and disk info refreshed; an existing node keeps its icon. Returns
		/// null on UnauthorizedAccessException, so the caller records no history.
		/// </summary>
		private TreeNode AddAFileToPlayerList(TreeNode nodeToAddTo, FileInfo afile)
		{
			try
			{
				TreeNode fileNode = DropItemIsExistTreeView1(nodeToAddTo, afile.Name);
				if (fileNode == null)
				{
					fileNode = new TreeNode(afile.Name, (int)TypeImageIndexRef_Files.UNKNOWN, (int)TypeImageIndexRef_Files.UNKNOWN);
					fileNode.Tag = new ClassMyFileInfo(afile);
					fileNode.ImageIndex = (int)TypeImageIndexRef_Files.UNKNOWN;
					fileNode.SelectedImageIndex = (int)TypeImageIndexRef_Files.UNKNOWN;

					// The icon comes from the global filter list, not the active one, so a file
					// added without a filter still gets its media icon. If several filters match,
					// the last one wins.
					foreach (ClassFileFilter filter in GlobalListMediaFile)
					{
						if (string.Compare(afile.Extension, "." + filter.Extension, true) == 0)
							fileNode.ImageIndex = fileNode.SelectedImageIndex = (int)filter.ImageIndexRef;
					}

					if (nodeToAddTo == null)
						PlayerTreeView.Nodes.Add(fileNode);
					else
						nodeToAddTo.Nodes.Add(fileNode);
				}
				else
				{
					fileNode.Text = afile.Name;
					fileNode.Tag = new ClassMyFileInfo(afile);
				}
				return fileNode;
			}
			catch (UnauthorizedAccessException)
			{
				return null;
			}
		}

		private void OnPlayerView_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = e.AllowedEffect;
		}

		private void listView1_ItemDrag(object sender, ItemDragEventArgs e)
		{
			listView1_CopyItemInClipBoard(e.Item);
		}

		/// <summary>
		/// Starts a drag instead of using the clipboard. It needs the first selected item to exist
		/// on disk. With several items selected the drag always starts; with one, only when it is
		/// not the item at index 0.
		/// </summary>
		private void listView1_CopyItemInClipBoard(object aItem)
		{
			if (LocalListView.SelectedItems.Count <= 0)
				return;

			string path = "";
			if (CurrentDirectoryInfo != null)
				path = CurrentDirectoryInfo + LocalListView.SelectedItems[0].Text;

			if (File.Exists(path) || Directory.Exists(path))
			{
				if (LocalListView.SelectedItems.Count > 1)
				{
					PlayerTreeView.DoDragDrop(aItem, DragDropEffects.Copy);
					return;
				}
				if (LocalListView.Items.IndexOf(LocalListView.SelectedItems[0]) != 0)
					PlayerTreeView.DoDragDrop(aItem, DragDropEffects.Copy);
			}
		}

		private void treeView1_DragOver(object sender, DragEventArgs e)
		{
			// Following the cursor here keeps SelectedNode on the node under the mouse.
			// DropOnPlayerView relies on this, since it sets SelectedNode to the drop node itself.
			PlayerTreeView.SelectedNode = GetTreeNodeAtMouse(e.X, e.Y);
		}

		/// <summary>
		/// Drives the progress panel. The bar always runs from 0 to 100 as a percentage, while
		/// ProgressMaxValue and ProgressActualValue count real steps.
		/// </summary>
		private void SetTreeViewDialogStatus(TypeTreeViewProgressStatus aStatus, string aStrHeader, string aStrProcess, string aStrSetting1, string aStrSetting2, int aMaxValue, bool ShowProgressBar, int ProgressValue)
		{
			switch (aStatus)
			{
				case TypeTreeViewProgressStatus.START:
					tableLayoutPanel4.Visible = true;
					label3.Text = aStrHeader;
					label4.Text = aStrProcess;
					label5.Text = aStrSetting1;
					label6.Text = aStrSetting2;
					progressBar1.Visible = ShowProgressBar;
					progressBar1.Value = 0;
					progressBar1.Maximum = 100;
					ProgressMaxValue = aMaxValue;
					ProgressActualValue = 0;
					progressBar1.Minimum = 0;
					this.Refresh();
					break;
				case TypeTreeViewProgressStatus.PROGRESS_BAR:
					ProgressActualValue++;
					// Converts steps to a percentage with integer division; step 3 of 8 gives 300
					// / 8 = 37. Callers only reach this inside loops bounded by the max they
					// passed to START, so the divisor is nonzero and the value stays at or below
					// 100.
					progressBar1.Value = ProgressActualValue * 100 / ProgressMaxValue;
					label6.Text = progressBar1.Value.ToString() + "/" + progressBar1.Maximum.ToString();
					tableLayoutPanel4.Refresh();
					break;
				case TypeTreeViewProgressStatus.PROGRESS_INFO:
					label5.Text = aStrSetting1;
					label6.Text = aStrSetting2;
					tableLayoutPanel4.Refresh();
					break;
				case TypeTreeViewProgressStatus.UPDATE_MAXVALUE:
					// Raises the step total during a run, for work found after START.
					ProgressMaxValue += aMaxValue;
					label5.Text = ProgressMaxValue.ToString() + "/" + ProgressActualValue.ToString();
					label6.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value.ToString();
					tableLayoutPanel4.Refresh();
					break;
				default:
					progressBar1.Visible = false;
					tableLayoutPanel4.Visible = false;
					break;
			}
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			DeleteSelectedItemsInPlayerTree();
		}

		/// <summary>
		/// Removes the selected node and records a DELETE with its former path.
		/// </summary>
		private void DeleteSelectedItemsInPlayerTree()
		{
			if (PlayerTreeView.SelectedNode == null || MyProject == null)
				return;

			// The path is read before Remove, because a detached node loses its parent path.
			string fullPath = PlayerTreeView.SelectedNode.FullPath;
			TreeNode selectedNode = PlayerTreeView.SelectedNode;
			selectedNode.Remove();
			AddHisto(ActionType.DELETE, SetOneSlash(fullPath), "", "");
			BuildHistoListing();
			AffectStateOfInterface();
			PlayerTreeView.SelectedNode = null;
		}

		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			AffectStateOfInterface();
		}

		private void treeView1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
				DeleteSelectedItemsInPlayerTree();
		}

		private void toolStripButton10_Click(object sender, EventArgs e)
		{
			string message = TextStrings.StringUIMsgBox04 + '\r' + '\r' + TextStrings.StringUIMsgBox03;
			if (MessageBox.Show(message, AssemblyProduct + " : " + TextStrings.StringUIMsgBox12, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
				AddDeleteAllCMD();
		}

		/// <summary>
		/// Clears the tree and records DELALL directly after history entry 0. Setting the index to
		/// 0 makes AddHisto drop every later entry, so only the first entry and the new DELALL
		/// remain.
		/// </summary>
		private void AddDeleteAllCMD()
		{
			if (MyProject == null)
				return;

			ActionsHistoricIndex = 0;
			PlayerTreeView.Nodes.Clear();
			BuildHistoListing();
			AddHisto(ActionType.DELALL, "", "", "");
			BuildHistoListing();
			AffectStateOfInterface();
		}

		private void treeView1_MouseDown(object sender, MouseEventArgs e)
		{
			// Clicking empty space clears the selection, so a later new folder is made at the
			// root.
			if (PlayerTreeView.GetNodeAt(e.X, e.Y) == null)
			{
				PlayerTreeView.SelectedNode = null;
				AffectStateOfInterface();
			}
		}

		private void toolStripButton13_Click(object sender, EventArgs e)
		{
			CreateNewDirectory();
		}

		private void toolStripButton11_Click(object sender, EventArgs e)
		{
			RenameFileDirectory();
		}

		/// <summary>
		/// Adds an empty folder node under the selected folder, under the parent of a selected
		/// file, or at the root. The name must pass ControlPathValidity and differ, ignoring case,
		/// from every sibling.
		/// </summary>
		private void CreateNewDirectory()
		{
			if (MyProject == null)
				return;

			EditItemNameBox01.label1.Text = TextStrings.StringUIEditBox01;
			EditItemNameBox01.textBox1.Text = TextStrings.StringAction09;
			EditItemNameBox01.ActiveControl = EditItemNameBox01.textBox1;
			TreeNode previousSelection = PlayerTreeView.SelectedNode;

			if (EditItemNameBox01.ShowDialog() != DialogResult.OK)
				return;

			string newName = EditItemNameBox01.textBox1.Text.Trim();
			// Restores the selection taken before the dialog, so the parent is based on the node
			// the user had picked.
			PlayerTreeView.SelectedNode = previousSelection;

			TreeNode parentNode = null;
			TreeNodeCollection siblings;
			string parentPath = "";

			if (PlayerTreeView.SelectedNode != null)
			{
				parentNode = PlayerTreeView.SelectedNode;
				if (parentNode.ImageIndex != (int)TypeImageIndexRef_Parents.DIRECTORY)
					parentNode = parentNode.Parent;
			}

			if (parentNode == null)
			{
				siblings = PlayerTreeView.Nodes;
			}
			else
			{
				parentPath = parentNode.FullPath;
				siblings = parentNode.Nodes;
			}

			if (ControlPathValidity(newName, parentPath) == TypeOfPathValidityError.NO_ERROR)
			{
				bool exists = false;
				foreach (TreeNode node in siblings)
				{
					if (string.Compare(node.Text, newName, true) == 0)
						exists = true;
				}

				if (!exists)
				{
					TreeNode newNode = siblings.Add(newName);
					// A null Tag marks a folder made here, since folder nodes copied from disk
					// carry their disk info in the Tag.
					newNode.Tag = null;
					newNode.ImageIndex = (int)TypeImageIndexRef_Parents.DIRECTORY;
					newNode.SelectedImageIndex = (int)TypeImageIndexRef_Parents.DIRECTORY;
					AddHisto(ActionType.CREATEDIR, SetOneSlash(parentPath), newName, "");
					BuildHistoListing();
					AffectStateOfInterface();
					PlayerTreeView.SelectedNode = newNode;
					return;
				}

				MessageBox.Show(".." + parentPath + "\\" + newName + TextStrings.StringUIMsgBox05, AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			DisplayControlPathValidityErrorMsg(newName, parentPath);
		}

		/// <summary>
		/// Renames the selected node in the tree only and records RENAME with the old full path and
		/// the new name.
		/// </summary>
		private void RenameFileDirectory()
		{
			if (MyProject == null || PlayerTreeView.SelectedNode == null)
				return;

			EditItemNameBox01.label1.Text = TextStrings.StringUIEditBox02;
			EditItemNameBox01.textBox1.Text = PlayerTreeView.SelectedNode.Text;
			EditItemNameBox01.ActiveControl = EditItemNameBox01.textBox1;
			TreeNode previousSelection = PlayerTreeView.SelectedNode;

			if (EditItemNameBox01.ShowDialog() != DialogResult.OK)
				return;

			string newName = EditItemNameBox01.textBox1.Text.Trim();
			PlayerTreeView.SelectedNode = previousSelection;

			TreeNode parentNode = null;
			TreeNodeCollection siblings;
			string parentPath = "";

			if (PlayerTreeView.SelectedNode != null)
				parentNode = PlayerTreeView.SelectedNode.Parent;

			if (parentNode == null)
			{
				siblings = PlayerTreeView.Nodes;
			}
			else
			{
				parentPath = parentNode.FullPath;
				siblings = parentNode.Nodes;
			}

			if (ControlPathValidity(newName, parentPath) != TypeOfPathValidityError.NO_ERROR)
			{
				DisplayControlPathValidityErrorMsg(newName, parentPath);
				return;
			}

			// The same name exactly means no change and no history. A change of case alone is
			// allowed, because the duplicate check skips the selected node; "song.mp3" can become
			// "Song.mp3".
			if (PlayerTreeView.SelectedNode.Text == newName)
				return;

			bool exists = false;
			foreach (TreeNode node in siblings)
			{
				if (string.Compare(node.Text, newName, true) == 0 && node != PlayerTreeView.SelectedNode)
					exists = true;
			}

			if (!exists)
			{
				string oldName = PlayerTreeView.SelectedNode.Text;
				PlayerTreeView.SelectedNode.Text = newName;
				// The icon is recomputed because a new extension can change the file type.
				AffectImageIndex(PlayerTreeView.SelectedNode);
				AddHisto(ActionType.RENAME, SetOneSlash(parentPath) + SetOneSlash(oldName), newName, "");
				BuildHistoListing();
				AffectStateOfInterface();
				return;
			}

			MessageBox.Show(".." + parentPath + "\\" + newName + TextStrings.StringUIMsgBox05, AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		/// <summary>
		/// Runs the validation again to choose which message to show. NO_ERROR shows nothing.
		/// </summary>
		private void DisplayControlPathValidityErrorMsg(string aStrOfName, string aStrOfFullPath)
		{
			switch (ControlPathValidity(aStrOfName, aStrOfFullPath))
			{
				case TypeOfPathValidityError.ERROR_INVALID_CHAR:
					MessageBox.Show(TextStrings.StringUIEditBox03, AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					break;
				case TypeOfPathValidityError.ERROR_PATH_EMPTY:
					MessageBox.Show(TextStrings.StringUIMsgBox06, AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					break;
				case TypeOfPathValidityError.ERROR_PATH_TO_LONG:
					MessageBox.Show(TextStrings.StringUIMsgBox07, AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					break;
				case TypeOfPathValidityError.ERROR_INVALID_STRING:
					MessageBox.Show(TextStrings.StringUIMsgBox08, AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					break;
				case TypeOfPathValidityError.NO_ERROR:
					break;
				default:
					MessageBox.Show(TextStrings.StringUIMsgBox09, AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					break;
			}
		}

		/// <summary>
		/// Checks are made in order, and the first failure is returned: empty name, forbidden
		/// character, total length, then a leading dot. Names such as ".." or ".cfg" are refused.
		/// </summary>
		private TypeOfPathValidityError ControlPathValidity(string aPath, string aParentPath)
		{
			// The length is measured as a full path with a three-character drive prefix. Parent
			// "Music\Rock" and name "a.mp3" give "X:\Music\Rock\a.mp3", which is 19 characters,
			// checked against NumMaxOfChar.
			string fullPath = "X:\\";
			if (aParentPath != "")
				fullPath = fullPath + aParentPath + "\\";
			fullPath += aPath;

			if (aPath == "")
				return TypeOfPathValidityError.ERROR_PATH_EMPTY;
			if (aPath.IndexOfAny(InvalidateChar.InvalidateCharTab) != -1)
				return TypeOfPathValidityError.ERROR_INVALID_CHAR;
			if (fullPath.Length > NumMaxOfChar)
				return TypeOfPathValidityError.ERROR_PATH_TO_LONG;
			if (aPath.Length > 0 && aPath[0] == '.')
				return TypeOfPathValidityError.ERROR_INVALID_STRING;
			return TypeOfPathValidityError.NO_ERROR;
		}

		/// <summary>
		/// Copies the project fields into the dialog and writes them back only on OK. The dialog is
		/// disposed either way.
		/// </summary>
		private void ShowPropertiesBox()
		{
			if (MyProject == null)
				return;

			ProjectPropertiesBox propertiesBox = new ProjectPropertiesBox();
			propertiesBox.AssemblyProjectName = MyProject.Name;
			propertiesBox.AssemblyDeviceName = MyProject.Device;
			propertiesBox.AssemblyAuthor = MyProject.Author;
			propertiesBox.AssemblyClient = MyProject.Client;
			propertiesBox.AssemblyCreationDate = MyProject.CreationDate;
			propertiesBox.AssemblyComments = MyProject.Comments;

			if (propertiesBox.ShowDialog(this) == DialogResult.OK)
			{
				MyProject.Name = propertiesBox.AssemblyProjectName;
				MyProject.Device = propertiesBox.AssemblyDeviceName;
				MyProject.Author = propertiesBox.AssemblyAuthor;
				MyProject.Client = propertiesBox.AssemblyClient;
				MyProject.CreationDate = propertiesBox.AssemblyCreationDate;
				MyProject.Comments = propertiesBox.AssemblyComments;
			}
			propertiesBox.Dispose();
		}

		private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowPropertiesBox();
		}

		/// <summary>
		/// aDiskSize stays UnknownSize when the dialog is cancelled or the first option is kept.
		/// Only the second option, with a drive selected, loads that drive into the tree and reads
		/// its size.
		/// </summary>
		private void CreateDiskImage(ref long aDiskSize)
		{
			string rootPath = "";
			aDiskSize = UnknownSize;
			ImageDiskDialog01.ListDrive();
			ImageDiskDialog01.radioButton1.Checked = true;

			if (ImageDiskDialog01.ShowDialog() != DialogResult.OK)
				return;

			if (ImageDiskDialog01.radioButton2.Checked && ImageDiskDialog01.DriveListView.SelectedItems.Count > 0)
			{
				rootPath = (string)ImageDiskDialog01.DriveListView.SelectedItems[0].Tag;
				PopulatePlayerTreeView(rootPath);
				GetDriveSizeInfos(rootPath, ref aDiskSize);
			}

			// After the history is reset, the chosen root is stored in entry 0, and
			// BuildHistoListing shows it in the START label. The root stays "" when no drive was
			// loaded.
			FreeHistoriqueData();
			if (ActionsHistoric.Count > 0)
			{
				ActionsHistoric[0].ParameterStr1 = rootPath;
				BuildHistoListing();
			}
		}

		/// <summary>
		/// Matches the drive name exactly, for example "C:\", and reads the size only when the
		/// drive is ready. Otherwise aDiskSize stays UnknownSize.
		/// </summary>
		private void GetDriveSizeInfos(string aDriveRoot, ref long aDiskSize)
		{
			aDiskSize = UnknownSize;
			foreach (DriveInfo drive in DriveInfo.GetDrives())
			{
				if (drive.Name == aDriveRoot && drive.IsReady)
					aDiskSize = drive.TotalSize;
			}
		}
	}
}
