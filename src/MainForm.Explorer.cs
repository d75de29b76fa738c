/*
 * Keeps the main window's settings file, a local file explorer, a player tree built from a device
 * drive, the device library and its media filters, and the steps that create or clear a project.
 * Settings go out in a fixed line layout that OpenConfig reads back by position, so both methods
 * must change together. The explorer list and the player tree both filter files through
 * ActiveListMediaFile, the checked subset of GlobalListMediaFile, which OpenXMLDeviceLib fills
 * from the device library. When ActiveListMediaFile is empty, no filter applies and every file is
 * shown. The player tree is built in two passes: one counts folders and files for the progress
 * dialog, the second builds the nodes. History snapshots of the tree are made of node copies whose
 * Tag objects stay shared with the originals.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using System.IO;
using System.Diagnostics;

namespace ScriptManager2
{
    public partial class MainForm : Form
    {
        private void SaveConfig(string ConfigFileName)
        {
            using (StreamWriter writer = File.CreateText(ConfigFileName))
            {
                writer.WriteLine(ConfigFileMarker + FileConfigVersion);
                writer.WriteLine(ConfigFileIdentify);
                writer.WriteLine(Assembly.GetExecutingAssembly().GetName().Version.ToString());
                writer.WriteLine("************");
                writer.WriteLine("UI Language");
                writer.WriteLine("************");
                // The language enum is written as a number; OpenConfig converts that text back
                // with Convert.ToInt32 and casts it to UILanguages.
                writer.WriteLine(Convert.ToString(UISelectedLanguage.GetHashCode()));
                writer.WriteLine("************");
                writer.WriteLine("Last Project File Opened");
                writer.WriteLine("************");
                writer.WriteLine(ProjectFilePath);
                writer.WriteLine("************");
                writer.WriteLine("List Of Last Project File Opened");
                writer.WriteLine("************");
                // Writes exactly LastProjectFilesListMax lines, walking from the last slot down to
                // the first. Slots beyond the list's Count become empty lines. For example, with a
                // maximum of 4 and two entries it writes "", "", entry 1, entry 0. A fixed line
                // count lets OpenConfig read a fixed number of lines back.
                for (int i = LastProjectFilesListMax; i > 0; i--)
                {
                    if (i <= LastProjectFilesList.Count)
                    {
                        writer.WriteLine(LastProjectFilesList[i - 1]);
                    }
                    else
                    {
                        writer.WriteLine("");
                    }
                }
            }
        }
        private void OpenConfig(string ConfigFileName)
        {
            // With no file present nothing changes, so the language, project path and recent list
            // keep their current values.
            if (File.Exists(ConfigFileName) == true)
            {
                string ReadStr = "";
                using (StreamReader reader = File.OpenText(ConfigFileName))
                {
                    ReadStr = reader.ReadLine();
                    // Both checks are substring searches on the first line. A file from another
                    // format or config version is ignored as a whole and leaves the defaults in
                    // place.
                    if (ReadStr.IndexOf(ConfigFileMarker) != -1 && ReadStr.IndexOf(FileConfigVersion) != -1)
                    {
                        for (int i = 0; i < 6; i++) { ReadStr = reader.ReadLine(); }
                        UISelectedLanguage = (UILanguages)Convert.ToInt32(ReadStr);
                        // A file that ends right after the language line leaves the project path
                        // and recent list untouched.
                        if (reader.EndOfStream == false)
                        {
                            for (int i = 0; i < 3; i++) { ReadStr = reader.ReadLine(); }
                            ProjectFilePath = reader.ReadLine();
                        }
                        if (reader.EndOfStream == false)
                        {
                            // Skips the header lines of the list section. Then exactly
                            // LastProjectFilesListMax lines are read, matching what SaveConfig
                            // writes.
                            for (int i = 0; i < 3; i++) { ReadStr = reader.ReadLine(); }
                            for (int i = 1; i <= LastProjectFilesListMax; i++)
                            {
                                ReadStr = reader.ReadLine();
                                // Empty lines are the placeholders SaveConfig writes for unused
                                // slots, so they are not added to the list.
                                if (ReadStr != "")
                                {
                                    AddLastProjectFilesList(ReadStr);
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Shared by the language menu items: it unchecks every sibling under
        /// languagesToolStripMenuItem and checks the clicked one. Each item's Tag must hold
        /// something Convert.ToInt32 accepts, because that number becomes the UI language.
        /// </summary>
        private void systemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= languagesToolStripMenuItem.DropDownItems.Count; i++)
            {
                ((ToolStripMenuItem)languagesToolStripMenuItem.DropDownItems[i - 1]).Checked = false;
            }
            ((ToolStripMenuItem)sender).Checked = true;
            UISelectedLanguage = (UILanguages)Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
            // The new language is applied through SetLanguageOption and then SetLanguageToUI, in
            // that order.
            SetLanguageOption();
            SetLanguageToUI();
        }
        private void onTheWebToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Hands the configured web address to the shell. Any failure to start it is
                // swallowed, so the click then does nothing.
                System.Diagnostics.Process.Start(IDALWebAdress);
            }
            catch { }
        }
        private void contactIDALTechnicalSupportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds a mailto link with a localized subject and lets the default mail client
                // open it. Errors are ignored, as with the web link.
                System.Diagnostics.Process.Start("mailto:<info@vendor.example>?subject=" + TextStrings.StringIDALEmailTechSupportSubject);
            }
            catch { }
        }
        /// <summary>
        /// Does nothing when there is no project. Otherwise it asks to save only when MyProject
        /// differs from LastStateProject, the last recorded state. With no recorded state, the
        /// project counts as changed and the question is always asked.
        /// </summary>
        private void AskToSaveProject()
        {
            if (MyProject != null)
            {
                // ActualiseImagesHistoric runs before the comparison, so the comparison sees the
                // project as that call leaves it.
                ActualiseImagesHistoric(true, "");
                bool DataIsSame = false;
                if (LastStateProject != null)
                {
                    DataIsSame = CompareProject(MyProject, LastStateProject);
                }
                else
                {
                    DataIsSame = false;
                }
                if (DataIsSame == false)
                {
                    if (MessageBox.Show(TextStrings.StringProjectFileSaveMsg01, AssemblyProduct, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Runs the normal save menu handler with a null sender, so that handler
                        // must not depend on its sender.
                        saveProjectToolStripMenuItem_Click(null, System.EventArgs.Empty);
                    }
                }
            }
        }
        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void aboutIDALToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 MyAboutBox = new AboutBox1();
            MyAboutBox.ShowDialog(this);
            MyAboutBox.Dispose();
        }
        /// <summary>
        /// Closing always runs the save prompt first and then writes the settings file. The
        /// settings file sits next to the executable, with the extension swapped for
        /// config_extension.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            AskToSaveProject();
            SaveConfig(Path.ChangeExtension(Application.ExecutablePath, config_extension));
        }
        private void PopulateExplorerTreeView()
        {
            ListDrive();
        }
        /// <summary>
        /// Lists one folder. The first row is always the parent-folder entry, whose three sub-items
        /// are empty. Folder rows follow, then the files that pass the active filter.
        /// GetDirectories or GetFiles may throw UnauthorizedAccessException;
        /// VerifAndCreateAndListDir catches it.
        /// </summary>
        private void ListDirectoryDrive(DirectoryInfo aDirInfo)
        {
            LocalListView.Items.Clear();
            ListViewItem item = null;
            // This row must stay at index 0 with the text StrParentFolder, because
            // ValideOnItemInListView1 checks both to go up a level.
            item = new ListViewItem(StrParentFolder, (int)TypeImageIndexRef_Parents.DIRECTORY);
            ListViewItem.ListViewSubItem[] subItems;
            subItems = new ListViewItem.ListViewSubItem[] { new ListViewItem.ListViewSubItem(item, ""),
                                new ListViewItem.ListViewSubItem(item, ""),
                                new ListViewItem.ListViewSubItem(item, "")};
            item.SubItems.AddRange(subItems);
            LocalListView.Items.Add(item);
            foreach (DirectoryInfo subDir in aDirInfo.GetDirectories())
            {
                item = new ListViewItem(subDir.Name, (int)TypeImageIndexRef_Parents.DIRECTORY);
                subItems = new ListViewItem.ListViewSubItem[]
                { new ListViewItem.ListViewSubItem(item, StrNoInfo), 
                  new ListViewItem.ListViewSubItem(item, TextStrings.StringExplorerTool07), 
                  new ListViewItem.ListViewSubItem(item, subDir.LastAccessTime.ToShortDateString())};
                item.SubItems.AddRange(subItems);
                LocalListView.Items.Add(item);
            }
            foreach (FileInfo file in aDirInfo.GetFiles())
            {
                // An empty active filter list means no filtering, so every file is listed.
                if (ActiveListMediaFile.Count == 0)
                {
                    AddNewFileToExplorerList(file);
                }
                else
                {
                    foreach (ClassFileFilter af in ActiveListMediaFile)
                    {
                        // FileInfo.Extension carries a leading dot and the filter extensions
                        // don't, so a dot is added. The true argument makes the comparison ignore
                        // case, so "A.MP3" matches the filter "mp3".
                        if (String.Compare(file.Extension, "." + af.Extension, true) == 0)
                        {
                            AddNewFileToExplorerList(file);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds one file row. It starts with the unknown icon and a generic kind text. Each entry
        /// of GlobalListMediaFile with the same extension overwrites them, so the last match sets
        /// the kind name and icon. The columns are size in bytes, kind and last access date.
        /// </summary>
        private void AddNewFileToExplorerList(FileInfo afile)
        {
            ListViewItem item = new ListViewItem(afile.Name, (int)TypeImageIndexRef_Files.UNKNOWN);
            string MediaKind = TextStrings.StringExplorerTool08;
            foreach (ClassFileFilter af in GlobalListMediaFile)
            {
                if (String.Compare(afile.Extension, "." + af.Extension, true) == 0)
                {
                    MediaKind = af.FullName;
                    item.ImageIndex = (int)af.ImageIndexRef;
                }
            }
            ListViewItem.ListViewSubItem[] subItems;
            subItems = new ListViewItem.ListViewSubItem[]
            {   new ListViewItem.ListViewSubItem(item, afile.Length.ToString()), 
                new ListViewItem.ListViewSubItem(item, MediaKind), 
                new ListViewItem.ListViewSubItem(item, afile.LastAccessTime.ToShortDateString())};
            item.SubItems.AddRange(subItems);
            LocalListView.Items.Add(item);
        }
        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ValideOnItemInListView1();
        }
        /// <summary>
        /// Acts on the last selected row. A folder row, recognised by its kind column, opens by
        /// joining the current folder's full path, the row name and PathSeparatorStr. Row 0 with
        /// the parent text goes up a level. Any other row is treated as a drive whose Tag holds its
        /// root path, but only when the current folder is a root or no folder has been opened yet.
        /// The interface state is updated even when nothing is selected.
        /// </summary>
        private void ValideOnItemInListView1()
        {
            if (LocalListView.SelectedItems.Count > 0)
            {
                if (CurrentDirectoryInfo != null)
                {
                    // The joined path is only right when CurrentDirectoryInfo.FullName already
                    // ends with a separator.
                    if (LocalListView.SelectedItems[LocalListView.SelectedItems.Count - 1].SubItems[2].Text == TextStrings.StringExplorerTool07)
                    {
                        VerifAndCreateAndListDir(CurrentDirectoryInfo.FullName +
                            LocalListView.SelectedItems[LocalListView.SelectedItems.Count - 1].Text + PathSeparatorStr);
                    }
                    else if (LocalListView.SelectedIndices[LocalListView.SelectedItems.Count - 1] == 0 &&
                              LocalListView.SelectedItems[LocalListView.SelectedItems.Count - 1].Text == StrParentFolder)
                    {
                        ListParentPath();
                    }
                    else
                    {
                        if (CurrentDirectoryInfo.Parent == null)
                        {
                            // At a root, the drive list may be on screen while
                            // CurrentDirectoryInfo still points at the last folder, because
                            // ListDrive doesn't clear it. So the drive's Tag is used as the path.
                            VerifAndCreateAndListDir((string)LocalListView.SelectedItems[LocalListView.SelectedItems.Count - 1].Tag);
                        }
                    }
                }
                else
                {
                    // Before any folder is opened, only the drive list can be shown, so the
                    // selection is a drive row with its path in Tag.
                    VerifAndCreateAndListDir((string)LocalListView.SelectedItems[LocalListView.SelectedItems.Count - 1].Tag);
                }
            }
            AffectStateOfInterface();
        }
        /// <summary>
        /// Returns true only when the folder exists and could be listed; only then does textBox1
        /// show the new path. A missing folder changes nothing.
        /// </summary>
        private bool VerifAndCreateAndListDir(string aDirString)
        {
            bool DirExist = false;
            if (Directory.Exists(aDirString) == true)
            {
                // CurrentDirectoryInfo is set before listing, so when access is denied,
                // ListParentPath climbs from the unreadable folder to its parent.
                CurrentDirectoryInfo = new DirectoryInfo(aDirString);
                try
                {
                    ListDirectoryDrive(CurrentDirectoryInfo);
                    textBox1.Text = CurrentDirectoryInfo.FullName;
                    DirExist = true;
                }
                catch (UnauthorizedAccessException)
                {
                    // A folder that can't be read: back to the list of its parent
                    ListParentPath();
                }
            }
            return DirExist;
        }
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            ListParentPath();
            AffectStateOfInterface();
        }
        /// <summary>
        /// Goes up a level. From a root, or when no folder is open yet, it shows the drive list
        /// instead.
        /// </summary>
        private void ListParentPath()
        {
            if (CurrentDirectoryInfo != null)
            {
                if (CurrentDirectoryInfo.Parent != null)
                {
                    // The parent path loses any trailing separator before PathSeparatorStr is
                    // appended, so a root such as "C:\" doesn't end with a doubled separator.
                    VerifAndCreateAndListDir(CurrentDirectoryInfo.Parent.FullName.TrimEnd(Path.DirectorySeparatorChar) + PathSeparatorStr);
                }
                else
                {
                    ListDrive();
                }
            }
            else
            {
                ListDrive();
            }
        }
        /// <summary>
        /// Fills the list with one row per drive. Each row shows the drive letter plus a colon, and
        /// its Tag holds the full root name used when the row is opened. The kind text and icon
        /// depend on the drive type. Types not handled in the switch keep the unknown-drive icon
        /// and default text.
        /// </summary>
        private void ListDrive()
        {
            LocalListView.Items.Clear();
            ListViewItem item = null;
            ListViewItem.ListViewSubItem[] subItems;
            DriveInfo[] DrivesArray = DriveInfo.GetDrives();
            foreach (DriveInfo drive in DrivesArray)
            {
                string DriveKindStr = TextStrings.StringExplorerTool06;
                item = new ListViewItem(drive.Name[0] + ":", (int)TypeImageIndexRef_Parents.DRIVE_UNKN);
                item.Tag = drive.Name;
                // The volume label is read only for ready drives; reading it on a drive that isn't
                // ready, such as an empty optical drive, throws.
                if (drive.IsReady == true)
                {
                    if (drive.VolumeLabel.ToString() != "")
                    {
                        item.Text = item.Text + " (" + drive.VolumeLabel.ToString() + ":)";
                    }
                    else
                    {
                        // A ready drive with an empty label gets "(...)" so ready drives are still
                        // marked.
                        item.Text = item.Text + " (...)";
                    }
                }
                switch (drive.DriveType)
                {
                    case DriveType.CDRom:
                        item.ImageIndex = (int)TypeImageIndexRef_Parents.DRIVE_OPT;
                        DriveKindStr = TextStrings.StringExplorerTool05;
                        break;
                    case DriveType.Fixed:
                        item.ImageIndex = (int)TypeImageIndexRef_Parents.DRIVE_HDD;
                        DriveKindStr = TextStrings.StringExplorerTool02;
                        break;
                    case DriveType.Network:
                        item.ImageIndex = (int)TypeImageIndexRef_Parents.DRIVE_NET;
                        DriveKindStr = TextStrings.StringExplorerTool04;
                        break;
                    case DriveType.Removable:
                        item.ImageIndex = (int)TypeImageIndexRef_Parents.DRIVE_REMOVE;
                        DriveKindStr = TextStrings.StringExplorerTool03;
                        break;
                }
                subItems = new ListViewItem.ListViewSubItem[]
                {  new ListViewItem.ListViewSubItem(item, StrNoInfo), 
                   new ListViewItem.ListViewSubItem(item, DriveKindStr),            
                   new ListViewItem.ListViewSubItem(item, StrNoInfo)
                };
                item.SubItems.AddRange(subItems);
                LocalListView.Items.Add(item);
                // textBox1 gets the drive-list caption; RefreshExplorer compares against this
                // caption to tell that the drive list is on screen.
                textBox1.Text = TextStrings.StringExplorerTool01;
            }
        }
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            RefreshExplorer();
        }
        /// <summary>
        /// Redraws whatever the explorer shows. CurrentDirectoryInfo can still hold the last folder
        /// while drives are listed, so the caption in textBox1 decides between the drive list and
        /// the folder. With no folder ever opened, it lists drives.
        /// </summary>
        private void RefreshExplorer()
        {
            if (CurrentDirectoryInfo != null)
            {
                if (textBox1.Text == TextStrings.StringExplorerTool01)
                {
                    ListDrive();
                }
                else
                {
                    this.VerifAndCreateAndListDir(CurrentDirectoryInfo.FullName);
                }
            }
            else
            {
                this.ListDrive();
            }
            AffectStateOfInterface();
        }
        /// <summary>
        /// Rebuilds the player tree from a drive path in two walks over the same folders. The first
        /// walk only counts folders and files; the folder total is then passed to the second START
        /// status. The counters are reset before the second walk builds nodes, so its progress runs
        /// against that total. A path that doesn't exist leaves the tree empty.
        /// </summary>
        private void PopulatePlayerTreeView(string aDrive)
        {
            PlayerTreeView.Nodes.Clear();
            TreeNode rootNode;
            DirectoryInfo USBDirInfos = new DirectoryInfo(aDrive);
            if (USBDirInfos.Exists == true)
            {
                rootNode = new TreeNode(USBDirInfos.Name);
                rootNode.Tag = new ClassMyDirectoryInfo(USBDirInfos);
                ProgressCounterDirs = 0; ProgressCounterFiles = 0;
                SetTreeViewDialogStatus(TypeTreeViewProgressStatus.START,
                    TextStrings.StringMSGProcess01,
                    TextStrings.StringMSGProcess04,
                    TextStrings.StringMSGProcess08,
                    TextStrings.StringMSGProcess08, 0,
                    false, 0);
                GetPlayerDirectoriesEval(USBDirInfos.GetDirectories(), true);
                // Counts the drive root's own files as well, since the build pass also adds them,
                // at the top level.
                SetPlayerFilesEval(USBDirInfos, false);
                SetTreeViewDialogStatus(TypeTreeViewProgressStatus.START,
                    TextStrings.StringMSGProcess01,
                    TextStrings.StringMSGProcess05,
                    TextStrings.StringMSGProcess08,
                    TextStrings.StringMSGProcess08,
                    ProgressCounterDirs,
                    true, 0);
                // Resetting here makes the build pass count from zero against the totals gathered
                // above.
                ProgressCounterDirs = 0; ProgressCounterFiles = 0;
                GetPlayerDirectories(USBDirInfos.GetDirectories(), rootNode, true, USBDirInfos);
                SetTreeViewDialogStatus(TypeTreeViewProgressStatus.STOP,
                    TextStrings.StringMSGProcess01,
                    TextStrings.StringMSGProcess05,
                    TextStrings.StringMSGProcess08,
                    TextStrings.StringMSGProcess08,
                    ProgressCounterDirs,
                    true, 0);
            }
        }
        /// <summary>
        /// Depth-first counting walk. Each folder is counted and the status is updated before its
        /// subfolders are visited; its files are counted after them. A folder whose subfolders
        /// can't be read is counted but not descended into.
        /// </summary>
        private void GetPlayerDirectoriesEval(DirectoryInfo[] subDirs, bool FirstPass)
        {
            DirectoryInfo[] subSubDirs;
            foreach (DirectoryInfo subDir in subDirs)
            {
                ProgressCounterDirs++;
                SetTreeViewDialogStatus(TypeTreeViewProgressStatus.PROGRESS_INFO,
                    TextStrings.StringMSGProcess01,
                    TextStrings.StringMSGProcess04,
                    TextStrings.StringMSGProcess02 + Convert.ToString(ProgressCounterDirs),
                    TextStrings.StringMSGProcess03 + Convert.ToString(ProgressCounterFiles),
                    0,
                    false, 0);
                try
                {
                    subSubDirs = subDir.GetDirectories();
                }
                catch (UnauthorizedAccessException)
                {
                    subSubDirs = null;
                }
                if (subSubDirs != null && subSubDirs.Length != 0)
                {
                    GetPlayerDirectoriesEval(subSubDirs, false);
                }
                SetPlayerFilesEval(subDir, false);
            }
        }
        /// <summary>
        /// Adds the number of files in one folder to ProgressCounterFiles and posts the updated
        /// counts. When the file list can't be read, nothing is counted or posted.
        /// </summary>
        private void SetPlayerFilesEval(DirectoryInfo aDirInfo, bool FirstPass)
        {
            try
            {
                foreach (FileInfo file in aDirInfo.GetFiles())
                {
                    ProgressCounterFiles++;
                }
                SetTreeViewDialogStatus(TypeTreeViewProgressStatus.PROGRESS_INFO,
                    TextStrings.StringMSGProcess01,
                    TextStrings.StringMSGProcess04,
                    TextStrings.StringMSGProcess02 + Convert.ToString(ProgressCounterDirs),
                    TextStrings.StringMSGProcess03 + Convert.ToString(ProgressCounterFiles),
                    0,
                    false, 0);
            }
            catch (UnauthorizedAccessException) { }
        }
        /// <summary>
        /// Builds nodes for a list of folders. For each name it looks up an existing node under
        /// nodeToAddTo; a found node is reused and gets a fresh Text and Tag, otherwise a new
        /// folder node is made. Subfolders are built into the node before it is attached. On the
        /// first call (FirstPass), new nodes go straight into the tree's root collection, and the
        /// root folder's files are added after the loop.
        /// </summary>
        private void GetPlayerDirectories(DirectoryInfo[] subDirs, TreeNode nodeToAddTo, bool FirstPass, DirectoryInfo aRootDirInfo)
        {
            TreeNode aNode;
            DirectoryInfo[] subSubDirs;
            foreach (DirectoryInfo subDir in subDirs)
            {
                aNode = DropItemIsExistTreeView1(nodeToAddTo, subDir.Name);
                bool AppendFolder = false;
                if (aNode == null) { AppendFolder = true; }
                if (AppendFolder == true)
                {
                    // The constructor already sets both image indexes; the two assignments below
                    // set them again to the same value.
                    aNode = new TreeNode(subDir.Name, (int)TypeImageIndexRef_Parents.DIRECTORY, (int)TypeImageIndexRef_Parents.DIRECTORY);
                    aNode.Tag = new ClassMyDirectoryInfo(subDir);
                    aNode.ImageIndex = (int)TypeImageIndexRef_Parents.DIRECTORY;
                    aNode.SelectedImageIndex = (int)TypeImageIndexRef_Parents.DIRECTORY;
                }
                else
                {
                    aNode.Text = subDir.Name;
                    aNode.Tag = new ClassMyDirectoryInfo(subDir);
                }
                try
                {
                    subSubDirs = subDir.GetDirectories();
                }
                catch (UnauthorizedAccessException)
                {
                    subSubDirs = null;
                }
                if (subSubDirs != null && subSubDirs.Length != 0)
                {
                    // Nested calls pass FirstPass false, so their nodes attach under their parent
                    // node. aRootDirInfo is read only when FirstPass is true, so null is enough
                    // here.
                    GetPlayerDirectories(subSubDirs, aNode, false, null);
                }
                if (AppendFolder == true)
                {
                    if (FirstPass)
                    {
                        PlayerTreeView.Nodes.Add(aNode);
                    }
                    else
                    {
                        nodeToAddTo.Nodes.Add(aNode);
                    }
                }
                // Files are added after the subfolders, so a folder's children appear as
                // subfolders first and files after.
                SetPlayerFiles(aNode, false, subDir);
                // A folder is counted only after its whole subtree is built, unlike the counting
                // pass, which counts it before descending.
                ProgressCounterDirs++;
                SetTreeViewDialogStatus(TypeTreeViewProgressStatus.PROGRESS_INFO,
                        TextStrings.StringMSGProcess01,
                        TextStrings.StringMSGProcess04,
                        TextStrings.StringMSGProcess02 + Convert.ToString(ProgressCounterDirs),
                        TextStrings.StringMSGProcess03 + Convert.ToString(ProgressCounterFiles),
                        0,
                        false, 0);
            }
            if (FirstPass)
            {
                SetPlayerFiles(nodeToAddTo, FirstPass, aRootDirInfo);
            }
        }
        /// <summary>
        /// Adds a folder's files under nodeToAddTo, or at the top level when FirstPass is true,
        /// using the same filter rule as the explorer list. Every file increases
        /// ProgressCounterFiles, filtered or not, so the build pass's file count matches the
        /// counting pass. If the file list can't be read, the folder simply gets no file nodes.
        /// </summary>
        private void SetPlayerFiles(TreeNode nodeToAddTo, bool FirstPass, DirectoryInfo aParentDirInfo)
        {
            try
            {
                foreach (FileInfo file in aParentDirInfo.GetFiles())
                {
                    if (ActiveListMediaFile.Count == 0)
                    {
                        SetPlayerFilesSubProcess(file, nodeToAddTo, FirstPass);
                    }
                    else
                    {
                        foreach (ClassFileFilter af in ActiveListMediaFile)
                        {
                            if (String.Compare(file.Extension, "." + af.Extension, true) == 0)
                            {
                                SetPlayerFilesSubProcess(file, nodeToAddTo, FirstPass);
                            }
                        }
                    }
                    ProgressCounterFiles++;
                }
            }
            catch (UnauthorizedAccessException) { }
        }
        /// <summary>
        /// Reuses a node with the same name under nodeToAddTo, refreshing its Text and Tag, or
        /// creates one. A new node starts with the unknown icon, and the last GlobalListMediaFile
        /// entry with a matching extension sets both its icon indexes.
        /// </summary>
        private void SetPlayerFilesSubProcess(FileInfo afile, TreeNode nodeToAddTo, bool FirstPass)
        {
            TreeNode aNode = DropItemIsExistTreeView1(nodeToAddTo, afile.Name);
            bool AppendFile = false;
            if (aNode == null)
            {
                AppendFile = true;
            }
            if (AppendFile == true)
            {
                aNode = new TreeNode(afile.Name, (int)TypeImageIndexRef_Files.UNKNOWN, (int)TypeImageIndexRef_Files.UNKNOWN);
                aNode.Tag = new ClassMyFileInfo(afile);
                aNode.ImageIndex = (int)TypeImageIndexRef_Files.UNKNOWN;
                aNode.SelectedImageIndex = (int)TypeImageIndexRef_Files.UNKNOWN;
                foreach (ClassFileFilter af in GlobalListMediaFile)
                {
                    if (String.Compare(afile.Extension, "." + af.Extension, true) == 0)
                    {
                        aNode.ImageIndex = (int)af.ImageIndexRef;
                        aNode.SelectedImageIndex = (int)af.ImageIndexRef;
                    }
                }

                // A first-pass file belongs to the drive root, so it goes into the tree's root
                // collection rather than under nodeToAddTo.
                if (FirstPass)
                {
                    PlayerTreeView.Nodes.Add(aNode);
                }
                else
                {
                    nodeToAddTo.Nodes.Add(aNode);
                }
            }
            else
            {
                aNode.Text = afile.Name;
                aNode.Tag = new ClassMyFileInfo(afile);
            }
        }
        /// <summary>
        /// The order matters here. The save prompt must come before FreeAllProjectData throws the
        /// project away. The filter menus are rebuilt only after FullCreateANewProject, because the
        /// device library loaded there fills GlobalListMediaFile. If the device dialog is
        /// cancelled, the filter list stays empty, so the menus are empty and no file is filtered.
        /// </summary>
        private void newProjectToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AskToSaveProject();
            InitialiseInterface();
            // Free all project data
            FreeAllProjectData();
            PlayerTreeView.Nodes.Clear();
            // Free all historic data
            FreeHistoriqueData();
            // Create a new project
            FullCreateANewProject();
            AffectStateOfInterface();
            //Set List Of Media Filter
            SetListOfMediaFileFilter();
            RefreshExplorer();
        }
        /// <summary>
        /// Everything after the device dialog runs only when it returns OK and OpenXMLDeviceLib
        /// reports NO_ERROR. Otherwise no project is created and MyProject stays null after the
        /// earlier clear.
        /// </summary>
        private void FullCreateANewProject()
        {
            // Create a new project
            SelectDeviceBox dlg = new SelectDeviceBox(DeviceLibFileMarker, DeviceLibFileVersion);
            if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                if (OpenXMLDeviceLib(dlg.SelectedPath) == OpenFileError.NO_ERROR)
                {
                    // Starts at UnknownSize; CreateDiskImage receives it by ref, and the value it
                    // holds afterwards becomes the project's TotalDiskSize.
                    long TheDiskImageSize = UnknownSize;
                    // The device text joins the padded reference, the padded revision and the
                    // name, in that order.
                    CreateANewProject(DeviceRef + DeviceRev + DeviceName);
                    AddHisto(MyProject);
                    ShowPropertiesBox();
                    CreateDiskImage(ref TheDiskImageSize);
                    MyProject.TotalDiskSize = TheDiskImageSize;
                    AddProjectDiskImageState(TextStrings.StringAction05, new ClassUpdateParameters());
                    BuildImageHistoList();
                }
            }
            // The dialog is disposed on every path, including a cancel or a failed load.
            dlg.Dispose();
        }
        /// <summary>
        /// Loads a device library XML. It reports the outcome as an OpenFileError and shows the
        /// error message itself, so callers only check the result. A missing file and a wrong
        /// version show the same message text, but different result codes. On success it sets the
        /// device identity, the update options and GlobalListMediaFile.
        /// </summary>
        public OpenFileError OpenXMLDeviceLib(string DeviceLibFileName)
        {
            OpenFileError Result = OpenFileError.NO_ERROR;
            if (File.Exists(DeviceLibFileName) == true)
            {
                // Clearing and resetting the DataSet drops the previous library's tables and
                // schema, so ReadXml starts from an empty set.
                DeviceXMLdataSet.Clear();
                DeviceXMLdataSet.Reset();
                DeviceXMLdataSet.ReadXml(DeviceLibFileName);
                System.Data.DataTableCollection LibDataTables = DeviceXMLdataSet.Tables;
                DeviceFileLib_XMLReader DataReader = new DeviceFileLib_XMLReader();
                string FileMarker = "";
                string Version = "";
                DataReader.LoadXMLFileHeaderData(LibDataTables, ref FileMarker, ref Version);
                // The marker and version must match exactly. Unlike the settings file, no
                // substring match is used.
                if (FileMarker == DeviceLibFileMarker)
                {
                    if (Version == DeviceLibFileVersion)
                    {
                        DataReader.LoadXMLDeviceHeaderData(LibDataTables, ref DeviceRef, ref DeviceRev, ref DeviceName);
                        // Pads DeviceRef with Str_Filling_char up to DeviceRefLenght. For example,
                        // with a length of 5, "AB" gets three fill characters. A value already at
                        // or past the length is left as it is.
                        for (int i = DeviceRef.Length + 1; i <= DeviceRefLenght; i++)
                        {
                            DeviceRef = DeviceRef + Str_Filling_char;
                        }
                        // Pads DeviceRev the same way up to DeviceRevLenght, so the reference and
                        // the revision take fixed widths in the joined device text.
                        for (int i = DeviceRev.Length + 1; i <= DeviceRevLenght; i++)
                        {
                            DeviceRev = DeviceRev + Str_Filling_char;
                        }
                        // Both lists are cleared before loading, so options and media types from
                        // an earlier library don't carry over.
                        UpdateOptions.Clear();
                        DataReader.LoadXMLOptions(LibDataTables, ref UpdateOptions);
                        GlobalListMediaFile.Clear();
                        DataReader.LoadXMLMediaFileData(LibDataTables, GlobalListMediaFile);
                    }
                    else
                    {
                        Result = OpenFileError.ERROR_VERSION;
                        MessageBox.Show(DeviceLibFileName + " : " + TextStrings.StringDeviceFileErrorMsg01,
                              AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                else
                {
                    Result = OpenFileError.ERROR_NO_COMPATIBLE_FILE;
                    MessageBox.Show(DeviceLibFileName + " : " + TextStrings.StringDeviceFileErrorMsg02,
                                                          AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                Result = OpenFileError.ERROR_NO_EXIST;
                MessageBox.Show(DeviceLibFileName + " : " + TextStrings.StringDeviceFileErrorMsg01,
                                                          AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return Result;
        }
        /// <summary>
        /// Rebuilds two parallel menus, the toolbar selector and the files-filters menu, with one
        /// item per known media type, all checked. Both items for a type share the same
        /// ClassFileFilter object as their Tag; FilterToolStripMenuItem_Click matches the pair by
        /// that reference. Afterwards every filter is active and the caption lists them all.
        /// </summary>
        private void SetListOfMediaFileFilter()
        {
            LocalFilterSelector.DropDownItems.Clear();
            filesFiltersToolStripMenuItem.DropDownItems.Clear();
            foreach (ClassFileFilter af in GlobalListMediaFile)
            {
                LocalFilterSelector.DropDownItems.Add(new ToolStripMenuItem(af.FullName));
                ToolStripMenuItem ts = (ToolStripMenuItem)LocalFilterSelector.DropDownItems[LocalFilterSelector.DropDownItems.Count - 1];
                ts.Click += new EventHandler(FilterToolStripMenuItem_Click);
                ts.Checked = true;
                ts.Tag = af;

                filesFiltersToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem(af.FullName));
                ToolStripMenuItem ts2 = (ToolStripMenuItem)filesFiltersToolStripMenuItem.DropDownItems[filesFiltersToolStripMenuItem.DropDownItems.Count - 1];
                ts2.Click += new EventHandler(FilterToolStripMenuItem_Click);
                ts2.Checked = true;
                ts2.Tag = af;
            }
            SetActiveListMediaFile();
            AffectTitleOfFilterList();
        }
        /// <summary>
        /// Rebuilds ActiveListMediaFile from the checked items of the toolbar selector only, with
        /// new filter objects holding copied fields. Unchecking every type empties the list, which
        /// the listing code treats as showing all files.
        /// </summary>
        private void SetActiveListMediaFile()
        {
            ActiveListMediaFile.Clear();
            foreach (ToolStripMenuItem ts in LocalFilterSelector.DropDownItems)
            {
                if (ts.Checked == true)
                {
                    ActiveListMediaFile.Add(new ClassFileFilter());
                    ClassFileFilter af = ActiveListMediaFile[ActiveListMediaFile.Count - 1];
                    af.Extension = ((ClassFileFilter)ts.Tag).Extension;
                    af.FullName = ((ClassFileFilter)ts.Tag).FullName;
                    af.ImageIndexRef = ((ClassFileFilter)ts.Tag).ImageIndexRef;
                }
            }
        }
        /// <summary>
        /// Handles clicks from both menus. It flips the clicked item, then gives the same checked
        /// state to every item in both menus that shares its Tag object, which keeps the pair in
        /// step. The caption, the active filter list and the explorer list are then updated; the
        /// player tree is not rebuilt.
        /// </summary>
        private void FilterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).Checked = !((ToolStripMenuItem)sender).Checked;
            foreach (ClassFileFilter af in GlobalListMediaFile)
            {
                foreach (ToolStripMenuItem ts in filesFiltersToolStripMenuItem.DropDownItems)
                {
                    if (((ToolStripMenuItem)sender).Tag == ts.Tag)
                    {
                        ts.Checked = ((ToolStripMenuItem)sender).Checked;
                    }
                }
                foreach (ToolStripMenuItem ts in LocalFilterSelector.DropDownItems)
                {
                    if (((ToolStripMenuItem)sender).Tag == ts.Tag)
                    {
                        ts.Checked = ((ToolStripMenuItem)sender).Checked;
                    }

                }
            }
            AffectTitleOfFilterList();
            SetActiveListMediaFile();
            RefreshExplorer();
        }
        /// <summary>
        /// The caption joins the checked extensions with " - ", for example "mp3 - wav". With no
        /// filters or none checked it falls back to the default filter text.
        /// </summary>
        private void AffectTitleOfFilterList()
        {
            LocalFilterSelector.Text = "";
            if (GlobalListMediaFile.Count != 0)
            {
                foreach (ToolStripMenuItem ts in LocalFilterSelector.DropDownItems)
                {
                    if (ts.Checked == true)
                    {
                        if (LocalFilterSelector.Text == "")
                        {
                            LocalFilterSelector.Text = ((ClassFileFilter)ts.Tag).Extension;
                        }
                        else
                        {
                            LocalFilterSelector.Text = LocalFilterSelector.Text + " - " + ((ClassFileFilter)ts.Tag).Extension;
                        }
                    }
                }
            }
            if (LocalFilterSelector.Text == "") { LocalFilterSelector.Text = TextStrings.StringFilterExplorer01; }
        }
        /// <summary>
        /// Clears the project and the device identity, empties both filter lists and rebuilds the
        /// menus from the now empty list, which leaves them empty. The explorer is then redrawn
        /// without filtering.
        /// </summary>
        private void FreeAllProjectData()
        {
            FreeProjectData();
            ProjectFilePath = "";
            DeviceRef = "";
            DeviceRev = "";
            DeviceName = "";
            GlobalListMediaFile.Clear();
            ActiveListMediaFile.Clear();
            SetListOfMediaFileFilter();
            RefreshExplorer();
            NewScriptGenerate = false;
        }
        /// <summary>
        /// The history index goes back to -1 only when a project existed.
        /// </summary>
        private void FreeProjectData()
        {
            if (MyProject != null)
            {
                MyProject = null;
                ProjectImageHistoricIndex = -1;
            }
            if (LastStateProject != null)
            {
                LastStateProject = null;
            }
        }
        /// <summary>
        /// Restarts the action history with a single START entry and rebuilds its listing; a null
        /// history list is left alone.
        /// </summary>
        private void FreeHistoriqueData()
        {
            if (ActionsHistoric != null)
            {
                ActionsHistoric.Clear();
                ActionsHistoricIndex = -1;
                AddHisto(ActionType.START, "", "", "");
                BuildHistoListing();
            }
        }
        /// <summary>
        /// The project records the running assembly version and the device text it was made for.
        /// </summary>
        private void CreateANewProject(string aDeviceDesign)
        {
            MyProject = new ClassProject();
            MyProject.SoftVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            MyProject.Device = aDeviceDesign;
            NewScriptGenerate = false;
        }
        /// <summary>
        /// Returns the tree's top-level nodes themselves, not copies. It returns null when no
        /// project is open, which SetTreeNodesArrayToTreeViewNodes treats as nothing to restore.
        /// </summary>
        private TreeNode[] SetTreeViewNodesToTreeNodesArray()
        {
            if (MyProject != null)
            {
                TreeNode[] result = new TreeNode[PlayerTreeView.Nodes.Count];
                PlayerTreeView.Nodes.CopyTo(result, 0);
                return (result);
            }
            else
            {
                return null;
            }
        }
        private void SetTreeNodesArrayToTreeViewNodes(TreeNode[] aTreeNodesArray)
        {
            if (MyProject != null)
            {
                if (aTreeNodesArray != null)
                {
                    // The nodes are removed first because a node that still belongs to a tree
                    // can't be added again.
                    PlayerTreeView.Nodes.Clear();
                    PlayerTreeView.Nodes.AddRange(aTreeNodesArray);
                }
            }
        }
        /// <summary>
        /// Replaces the tree with copies of the children of a history root node, such as the one
        /// CopyPlayerNodesToHistoNodes returns. The container node itself is not shown, and nothing
        /// happens without a project or root.
        /// </summary>
        private void CopyHistoNodesToPlayerNodes(TreeNode aRootNode)
        {
            TreeNode tmpNode = null;
            if (MyProject != null)
            {
                if (aRootNode != null)
                {
                    PlayerTreeView.Nodes.Clear();
                    foreach (TreeNode aTreeNode in aRootNode.Nodes)
                    {
                        tmpNode = new TreeNode(aTreeNode.Text, aTreeNode.ImageIndex, aTreeNode.SelectedImageIndex);
                        // The Tag object is shared, not copied, so the history copy and the tree
                        // point at the same file or folder information.
                        tmpNode.Tag = aTreeNode.Tag;
                        RecursNodesPasteToNodes(aTreeNode, tmpNode);
                        PlayerTreeView.Nodes.Add(tmpNode);
                    }
                }
            }
        }
        /// <summary>
        /// Copies the tree into a new "..." container node for the history. It returns null when no
        /// project is open. Texts and image indexes are copied into new nodes, so later edits to
        /// the tree don't change the snapshot's structure.
        /// </summary>
        private TreeNode CopyPlayerNodesToHistoNodes(TreeNodeCollection SourceTreeNodeCollection)
        {
            TreeNode tmpTreeNode = null;
            TreeNode tmpRootNode = null;
            if (MyProject != null)
            {
                tmpRootNode = new TreeNode("...", (int)TypeImageIndexRef_Parents.DIRECTORY, (int)TypeImageIndexRef_Parents.DIRECTORY);
                foreach (TreeNode aTreeNode in SourceTreeNodeCollection)
                {
                    tmpTreeNode = new TreeNode(aTreeNode.Text, aTreeNode.ImageIndex, aTreeNode.SelectedImageIndex);
                    tmpTreeNode.Tag = aTreeNode.Tag;
                    RecursNodesPasteToNodes(aTreeNode, tmpTreeNode);
                    tmpRootNode.Nodes.Add(tmpTreeNode);
                }
            }
            return tmpRootNode;
        }
        /// <summary>
        /// Recursive deep copy. Each child of aTreeNode gets a new node with the same text, image
        /// indexes and shared Tag. Its own children are copied before it is added under aRootNode.
        /// </summary>
        private void RecursNodesPasteToNodes(TreeNode aTreeNode, TreeNode aRootNode)
        {
            TreeNode tmpTreeNode;
            foreach (TreeNode subTreeNode in aTreeNode.Nodes)
            {
                tmpTreeNode = new TreeNode(subTreeNode.Text, subTreeNode.ImageIndex, subTreeNode.SelectedImageIndex);
                tmpTreeNode.Tag = subTreeNode.Tag;
                RecursNodesPasteToNodes(subTreeNode, tmpTreeNode);
                aRootNode.Nodes.Add(tmpTreeNode);
            }
        }
    }
}
