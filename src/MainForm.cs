/*
 * Runs the main window's project side: it saves and loads project files, keeps a history of
 * disk-image states, reports sizes and drives script building. SaveProject and OpenProject share
 * one line-based text layout, so a change to the order of WriteLine calls needs the same change to
 * the ReadLine sequence. Each historic state holds a snapshot of PlayerTreeView plus the update
 * parameters, and the non-structural fields of those states travel as Base64 lines. MyProject,
 * ProjectImageHistoricIndex, NewScriptGenerate and ActionsHistoric are shared by the handlers. A
 * new state is appended only after a script was generated, either on request or before a save.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace ScriptManager2
{
    public partial class MainForm : Form
    {
        #region Properties

        /// <summary>
        /// Kind of work the copy background worker is set to run. BuildANewScript sets
        /// WorkingProcess to GENERIC just before RunWorkerAsync.
        /// </summary>
        enum TypeOfProcess
        {
            GENERIC,
            DECOMPRESSION,
            COPY_FILE,
            DELETE_FILE,
        }

        public enum UILanguages
        {
            SYSTEM,
            ENGLISH,
            FRENCH,
            GERMAN,
            ITALIAN,
            SPANISH,
        }

        /// <summary>
        /// Ajout d'un etat historique de la base aux actions historique
        /// Vide les donnees pour un histo futur
        /// </summary>
        /// <param name="aBaseName">Nom de la nouvelle base de reference"</param>
        private void AddProjectDiskImageState(string aBaseName, ClassUpdateParameters aUpdateParameters)
        {
            // Without a project there is no historic list, so the call does nothing.
            if (MyProject != null)
            {
                // Appending after a state that is not the last one first discards every state
                // after the current index. Example: with Count 5 and index 2, RemoveRange(3, 5-1-2
                // = 2) drops entries 3 and 4. When the index is negative, nothing is removed.
                if (ProjectImageHistoricIndex >= 0)
                {
                    MyProject.ImageHistoric.RemoveRange(ProjectImageHistoricIndex + 1, MyProject.ImageHistoric.Count - 1 - ProjectImageHistoricIndex);
                }

                // The rest of the method fills the state it just appended, always at Count - 1.
                // The Parameters object of that new state is written field by field, so it must
                // already exist after construction.
                MyProject.ImageHistoric.Add(new ClassProjectHistoricState());
                
                // Stores a copy of the tree built by CopyPlayerNodesToHistoNodes, not the live
                // nodes. Later edits in PlayerTreeView therefore do not change this state.
                MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].NodesState = CopyPlayerNodesToHistoNodes(PlayerTreeView.Nodes);
                MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].BaseName = aBaseName;
                MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].CreationDate = DateTime.Now;
                
                // Copies each field from the caller's parameters instead of storing the reference.
                // Later changes to aUpdateParameters do not reach the stored state.
                MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].Parameters.Name = aUpdateParameters.Name;
                MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].Parameters.UseDate = aUpdateParameters.UseDate;
                MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].Parameters.Date = aUpdateParameters.Date;
                MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].Parameters.UseVersion = aUpdateParameters.UseVersion;
                MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].Parameters.Version = aUpdateParameters.Version;
                MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].Parameters.UseID = aUpdateParameters.UseID;
                MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].Parameters.ID = aUpdateParameters.ID;
                MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].Parameters.CP = aUpdateParameters.CP;
                MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].Parameters.SN = aUpdateParameters.SN;
                MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].Parameters.PN = aUpdateParameters.PN;
                MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].Parameters.PNDATA = aUpdateParameters.PNDATA;
                MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].Parameters.UseLimitDate = aUpdateParameters.UseLimitDate;
                MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].Parameters.LimitDate = aUpdateParameters.LimitDate;
                MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].Parameters.Reboot = aUpdateParameters.Reboot;
                MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].Parameters.Target = aUpdateParameters.Target;
                MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].Parameters.ExportPath = aUpdateParameters.ExportPath;

                // The new state becomes the current one. BuildImageHistoList checks the menu item
                // at this index.
                ProjectImageHistoricIndex = MyProject.ImageHistoric.Count - 1;
            }
        }


        /// <summary>
        /// Sauvegarde du Projet en cours
        /// </summary>
        private void SaveProject(string NameOfProjectFile)
        {
            // With no project, nothing is written and no file is created.
            if (MyProject != null)
            {

                // File.CreateText overwrites an existing file.
                using (StreamWriter streamWriter = File.CreateText(NameOfProjectFile))
                {
                    // Create Header
                    streamWriter.WriteLine(ProjectFileMarker + FileProjectVersion);
                    // These eight header lines are skipped blindly by OpenProject, which reads
                    // Device as the ninth line after the marker line. Adding or removing a header
                    // line here breaks loading.
                    streamWriter.WriteLine("************");
                    streamWriter.WriteLine("File Description");
                    streamWriter.WriteLine("************");
                    streamWriter.WriteLine(ProjectFileIdentify);
                    streamWriter.WriteLine(Assembly.GetExecutingAssembly().GetName().Version.ToString());
                    streamWriter.WriteLine("************");
                    streamWriter.WriteLine("Project Data");
                    streamWriter.WriteLine("************");
                    streamWriter.WriteLine(MyProject.Device);
                    streamWriter.WriteLine(MyProject.Name);
                    streamWriter.WriteLine(MyProject.Author);
                    streamWriter.WriteLine(MyProject.Client);

                    // Always writes DD/MM/YYYY with zero padding, for example 05/03/2012.
                    // OpenProject reads day, month and year back from the fixed positions 0, 3 and
                    // 6.
                    string TempStr = String.Format("{0:D2}/{1:D2}/{2:D4}", MyProject.CreationDate.Day, MyProject.CreationDate.Month, MyProject.CreationDate.Year);
                    streamWriter.WriteLine(TempStr);

                    // The line count goes before the text so the reader knows how many ReadLine
                    // calls make up the comment. Example: "a\r\nb" splits on '\n' into 2 parts,
                    // and the reader gets "a" and "b" back because ReadLine strips the "\r\n".
                    String[] Tab = MyProject.Comments.Split('\n');
                    streamWriter.WriteLine(Tab.Length);
                    // Comment
                    streamWriter.WriteLine(MyProject.Comments);

                    streamWriter.WriteLine(MyProject.SoftVersion);
                    streamWriter.WriteLine(MyProject.TotalDiskSize);

                    // The number of states is written first. OpenProject reads exactly this many
                    // blocks of seven lines: three banner lines, base name, date, parameters and
                    // nodes.
                    streamWriter.WriteLine(MyProject.ImageHistoric.Count);
                    for (int i = 1; i <= MyProject.ImageHistoric.Count; i++)
                    { 
                        streamWriter.WriteLine("***************");
                        // The three-digit number in the banner is only for reading. OpenProject
                        // discards these three lines.
                        streamWriter.WriteLine("Historic : " + string.Format("{0:D3}", i)); 
                        streamWriter.WriteLine("***************");
                        
                        streamWriter.WriteLine(MyProject.ImageHistoric[i-1].BaseName);
                        // Written with DateTime's default ToString under the current culture.
                        // OpenProject parses it back with Convert.ToDateTime.
                        streamWriter.WriteLine(MyProject.ImageHistoric[i-1].CreationDate);

                        // Base64 contains no line breaks, so each serialized object fits on one
                        // line and one ReadLine returns it whole.
                        streamWriter.WriteLine(Serialize(MyProject.ImageHistoric[i-1].Parameters));
                        streamWriter.WriteLine(Serialize(MyProject.ImageHistoric[i-1].NodesState));
                    }


                }
            }
        }

        // Et qui renvoie la chaine Base 64
        private string Serialize(object ObjectToSerialize)
        { 
            // The result is null only if serialization throws before the assignment.
            string SerializationString = null; 
            using (MemoryStream MemStream = new MemoryStream()) 
            { 
                BinaryFormatter BinFormatter = new BinaryFormatter(); // Ici on construit la forme binaire à partir de l'objet passé en paramêtre 
                SurrogateSelector TreeNodeSelector = new SurrogateSelector();
                // TreeNode objects inside the graph are written through ClassTreeNodeSurrogate.
                // The selector covers every streaming context state.
                TreeNodeSelector.AddSurrogate(typeof(TreeNode), new StreamingContext(StreamingContextStates.All), new ClassTreeNodeSurrogate());
                BinFormatter.SurrogateSelector = TreeNodeSelector;
                BinFormatter.Serialize(MemStream, ObjectToSerialize); 
                byte[] Buffer = MemStream.ToArray(); 
                // Base64 turns the binary buffer into text that can be stored as one line of the
                // text project file.
                SerializationString = Convert.ToBase64String(Buffer); 
                }
            return SerializationString;       
        }

        // Et  la fonction pour une déSérialisation d'un objet du projet (ClassProjectBinder refuse tout autre type).
        // Entrée la chaine de SerializationString et en sortie l'objet que l'on récupère.
        private object DeSerialize(string SerializationString)
        { 
            object Deserialize = null; 
            // Input that is not valid Base64 throws FormatException here, before any
            // deserialization. OpenProject does not catch that exception type.
            byte[] Buffer = Convert.FromBase64String(SerializationString); 
            using (MemoryStream MemStream = new MemoryStream(Buffer)) 
            { 
                BinaryFormatter BinFormatter = new BinaryFormatter(); 
                // Every type name found in the stream is resolved through ClassProjectBinder.
                BinFormatter.Binder = new ClassProjectBinder();
                Deserialize = BinFormatter.Deserialize(MemStream); 
            } 
            return Deserialize;
        }

        #endregion

        // ----------------------------------------------------
        // Instances jointes des GUI
        // ----------------------------------------------------

        #region WINForm1


        private void saveAsProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current project path, which is empty for a project never
            // saved.
            saveFileDialog1.FileName = ProjectFilePath;
            saveFileDialog1.Filter = TextStrings.StringFilterProjectFile;

            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // Offers to store a freshly generated script state as a new historic entry before
                // writing, so the saved file includes it.
                ActualiseImagesHistoric(true, "");
                SaveProject(saveFileDialog1.FileName);
                // The path is updated only after the save, so a failed or cancelled dialog keeps
                // the previous path.
                ProjectFilePath = saveFileDialog1.FileName;
                AddHisto(MyProject);
                AddLastProjectFilesList(ProjectFilePath);
                AffectStateOfInterface();
            }
        }

        /// <summary>
        /// Falls back to Save As when there is no path yet or the file no longer exists on disk.
        /// </summary>
        private void saveProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ProjectFilePath != "")
            {
                if (File.Exists(ProjectFilePath))
                {
                    ActualiseImagesHistoric(true, "");

                    SaveProject(ProjectFilePath);
                    AddHisto(MyProject);
                    AddLastProjectFilesList(ProjectFilePath);
                }
                else
                {
                    saveAsProjectToolStripMenuItem_Click(sender, e);
                }
            }
            else
            {
                saveAsProjectToolStripMenuItem_Click(sender, e);
            }

            // Runs on every path. After a Save As the interface is refreshed a second time.
            AffectStateOfInterface();
        }

        /// <summary>
        /// Splits the device string into a reference and a revision, then searches the device
        /// libraries for a match. Example: with a reference length of 4 and a revision length of 2,
        /// "ABCD01xx" gives "ABCD" and "01". The result is true when at least one matching library
        /// opens without error.
        /// </summary>
        bool ReadDeviceDescriptor(string aDeviceStr)
        {
            bool Result = false;

            // Strings shorter than reference plus revision length are rejected without touching
            // DeviceRef or DeviceRev.
            if (aDeviceStr.Length >= DeviceRefLenght + DeviceRevLenght)
            {
                // Remove(n) keeps the first n characters, which gives the reference part.
                DeviceRef = aDeviceStr.Remove(DeviceRefLenght);
                DeviceRev = aDeviceStr.Substring(DeviceRefLenght, DeviceRevLenght);

                // A SelectDeviceBox is created only for the list of device libraries in its combo
                // box, and it is disposed afterwards.
                SelectDeviceBox SDB01 = new SelectDeviceBox(MainForm.DeviceLibFileMarker, MainForm.DeviceLibFileVersion);

                foreach (object anObject in SDB01.comboBoxDevices.Items)
                {
                    if (anObject is HeaderDeviceLibClass)
                    {
                        // Because && short-circuits, OpenXMLDeviceLib runs only for entries whose
                        // reference and revision both match. The loop does not stop at the first
                        // match, so every matching entry is opened in turn.
                        if (((HeaderDeviceLibClass)anObject).DeviceRef == DeviceRef &&
                            ((HeaderDeviceLibClass)anObject).DeviceRev == DeviceRev &&
                            OpenXMLDeviceLib(((HeaderDeviceLibClass)anObject).FilePath) == OpenFileError.NO_ERROR)
                        {
                            Result = true;
                        }                        
                    }
                }

                SDB01.Dispose();
            }

            return Result;
        }


        /// <summary>
        /// Reads a file written by SaveProject into MyProject, which the caller has just created
        /// empty. Historic states are appended to MyProject.ImageHistoric. Each failure shows a
        /// message box and returns false.
        /// </summary>
        private bool OpenProject(string aNameOfProjectFile)
        {
            bool Result = false;
            if (MyProject != null)
            {
                string stringLine = "";

                using (StreamReader streamReader = File.OpenText(aNameOfProjectFile))
                {
                    stringLine = streamReader.ReadLine();
                    // IndexOf checks whether the marker and version appear anywhere in the first
                    // line, not whether the line equals them exactly.
                    if (stringLine.IndexOf(MainForm.ProjectFileMarker) != -1)
                    {
                        if (stringLine.IndexOf(MainForm.FileProjectVersion) != -1)
                        {
                            // header
                            stringLine = streamReader.ReadLine();
                            stringLine = streamReader.ReadLine();
                            stringLine = streamReader.ReadLine();
                            stringLine = streamReader.ReadLine();
                            stringLine = streamReader.ReadLine();
                            stringLine = streamReader.ReadLine();
                            stringLine = streamReader.ReadLine();
                            stringLine = streamReader.ReadLine();
                            stringLine = streamReader.ReadLine();

                            // The ninth line after the marker holds the device string. Loading
                            // continues only if a matching device library could be opened, and
                            // that call also sets DeviceRef and DeviceRev.
                            if (ReadDeviceDescriptor(stringLine))
                            {
                                MyProject.Device = stringLine;
                                
                                ProjectFilePath = aNameOfProjectFile;

                                MyProject.Name = streamReader.ReadLine();
                                MyProject.Author = streamReader.ReadLine();
                                MyProject.Client = streamReader.ReadLine();

                                stringLine = streamReader.ReadLine();
                                int day = 0;
                                int month = 0;
                                int year = 0;

                                // Fixed offsets match the DD/MM/YYYY form from SaveProject.
                                // Example: "05/03/2012" gives day 5, month 3 and year 2012.
                                day = Convert.ToInt32(stringLine.Substring(0,2));
                                month = Convert.ToInt32(stringLine.Substring(3, 2));
                                year = Convert.ToInt32(stringLine.Substring(6, 4));
                                MyProject.CreationDate = new DateTime(year, month, day);

                                int MyCommentCount = 0;
                                MyCommentCount = Convert.ToInt32(streamReader.ReadLine());
                                MyProject.Comments = "";
                                // Reads the saved number of lines and rejoins them with "\r\n"
                                // between lines but not after the last. A count of 0 leaves
                                // Comments empty.
                                for (int i = 0; i <= MyCommentCount - 1; i++)
                                {
                                    MyProject.Comments = MyProject.Comments + streamReader.ReadLine();

                                    if (i < MyCommentCount - 1)
                                    {                                     
                                        MyProject.Comments = MyProject.Comments + '\r' + '\n'; 
                                    }
                                }

                                // Its soft version
                               MyProject.SoftVersion = streamReader.ReadLine();

                               // Its space used
                               MyProject.TotalDiskSize = Convert.ToInt64(streamReader.ReadLine());

                               int ImageHistoricCount = 0;
                               ImageHistoricCount = Convert.ToInt32(streamReader.ReadLine());

                               // Each iteration consumes one seven-line block written by
                               // SaveProject. The count read above must match the number of
                               // blocks, or the following lines are misread.
                               for (int i = 1; i <= ImageHistoricCount; i++)
                               {
                                   stringLine = streamReader.ReadLine(); // ---
                                   stringLine = streamReader.ReadLine(); // Historic Nane
                                   stringLine = streamReader.ReadLine(); // ---
                                   
                                   MyProject.ImageHistoric.Add(new ClassProjectHistoricState());
                                   MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].BaseName = streamReader.ReadLine();

                                   // Parses the date with the current culture, the same form that
                                   // SaveProject's WriteLine(DateTime) produced.
                                   MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].CreationDate = Convert.ToDateTime(streamReader.ReadLine());
                                   try
                                   {
                                       // Both lines go through DeSerialize, so any type the binder
                                       // refuses ends up in the catch below.
                                       MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].Parameters = (ClassUpdateParameters)this.DeSerialize(streamReader.ReadLine());
                                       MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].NodesState = (TreeNode)this.DeSerialize(streamReader.ReadLine());
                                   }
                                   catch (SerializationException)
                                   {
                                       // A line holding another type than a project's: not a project file
                                       MessageBox.Show(
                                           TextStrings.StringProjectFileErrorMsg02 + AssemblyProduct + TextStrings.StringProjectFileErrorMsg03,
                                           AssemblyProduct,
                                           MessageBoxButtons.OK,
                                           MessageBoxIcon.Error);
                                       // Returning from inside the using block still closes the
                                       // reader. States already appended stay in MyProject, and
                                       // the caller resets the project data after a false result.
                                       return false;
                                   }


                                   // Restores icons in the loaded snapshot, which depend on
                                   // GlobalListMediaFile.
                                   RecursReBuildImageIndex(MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].NodesState);

                               }

                               // Success requires that every historic block was read without
                               // error.
                               Result = true;
                               
                            }
                            else
                            { 
                                // Shown when the device string is too short or no matching library
                                // opened.
                                MessageBox.Show(
                                    TextStrings.StringProjectFileErrorMsg04,
                                    AssemblyTitle, 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            // The marker was found but the version was not: the file is a project
                            // of another format version.
                            MessageBox.Show(
                                TextStrings.StringProjectFileErrorMsg01, 
                                AssemblyProduct, 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        // The first line lacks the project marker, so the file is not treated as a
                        // project.
                        MessageBox.Show(
                            TextStrings.StringProjectFileErrorMsg02 + AssemblyProduct + TextStrings.StringProjectFileErrorMsg03, 
                            AssemblyProduct, 
                            MessageBoxButtons.OK, 
                            MessageBoxIcon.Error);
                    }
                }
            }

            return Result;
        }

        private void openToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            // Gives the user a chance to save the current project before its data is discarded.
            AskToSaveProject();


            // Clears the previous file name so the dialog does not start on it.
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = TextStrings.StringFilterProjectFile;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                OpenGenericProjectFile(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Resets all state, creates an empty project for OpenProject to fill, and on success shows
        /// the newest historic state. A path that is empty or does not exist does nothing.
        /// </summary>
        private void OpenGenericProjectFile(string aFilePath)
        {
            if (aFilePath != "" && File.Exists(aFilePath))
            {
                
                InitialiseInterface();
                FreeAllProjectData();
                PlayerTreeView.Nodes.Clear();

                // OpenProject does nothing when MyProject is null, so an empty project must exist
                // before it is called.
                CreateANewProject("");
                FreeHistoriqueData();
                AffectStateOfInterface();

                if (OpenProject(aFilePath))
                {
                    // The newest state becomes current, and its tree snapshot is copied into
                    // PlayerTreeView.
                    ProjectImageHistoricIndex = MyProject.ImageHistoric.Count - 1;

                    CopyHistoNodesToPlayerNodes(MyProject.ImageHistoric[MyProject.ImageHistoric.Count - 1].NodesState);

                    BuildImageHistoList();
                    AffectHistoScriptXToFirstActionHisto();

                    AddHisto(MyProject);
                    AddLastProjectFilesList(aFilePath);
                    AffectStateOfInterface();
                }
                else
                {
                    // On failure, the partly filled project is cleared again so no half-loaded
                    // data remains.
                    InitialiseInterface();
                    FreeAllProjectData();
                    FreeHistoriqueData();
                    AffectStateOfInterface();
                }

                // Runs after both success and failure.
                SetListOfMediaFileFilter();
                RefreshExplorer();
            }
        }

        
        /// <summary>
        /// Assigns icons to every descendant of aRootNode depth first, children before their
        /// parent. aRootNode itself gets no icon here.
        /// </summary>
        private void RecursReBuildImageIndex(TreeNode aRootNode)
        {
            if (MyProject != null && aRootNode != null)
            {
                foreach (TreeNode aNode in aRootNode.Nodes)
                {
                    RecursReBuildImageIndex(aNode);
                    AffectImageIndex(aNode);
                }
            }
        }

        /// <summary>
        /// Every node starts as a directory icon. File nodes are then switched to UNKNOWN or to the
        /// icon of a matching media filter.
        /// </summary>
        private void AffectImageIndex(TreeNode aTreeNode)
        {
            aTreeNode.ImageIndex = aTreeNode.SelectedImageIndex = (int)TypeImageIndexRef_Parents.DIRECTORY;

            if (aTreeNode.Tag is ClassMyDirectoryInfo)
            {
                aTreeNode.ImageIndex = aTreeNode.SelectedImageIndex = (int)TypeImageIndexRef_Parents.DIRECTORY;
            }

            if (aTreeNode.Tag is ClassMyFileInfo)
            {
                aTreeNode.ImageIndex = aTreeNode.SelectedImageIndex = (int)TypeImageIndexRef_Files.UNKNOWN;

                // Only the last four characters are compared with "." plus the extension, ignoring
                // case. So "clip.MP3" matches extension "mp3", but a four-letter extension such as
                // "jpeg" never matches. Names shorter than four characters stay UNKNOWN.
                if (aTreeNode.Text.Length >= 4)
                {
                    string temp;
                    temp = aTreeNode.Text.Substring(aTreeNode.Text.Length - 4);
                    // The loop does not stop on a match, so when several filters share an
                    // extension, the last one in GlobalListMediaFile decides the icon.
                    foreach (ClassFileFilter aFileFilter in GlobalListMediaFile)
                    {
                        if (String.Compare(temp, "." + aFileFilter.Extension, true) == 0)
                        {
                            aTreeNode.SelectedImageIndex = aTreeNode.ImageIndex = (int)aFileFilter.ImageIndexRef;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Rebuilds the historic menu with one item per state, in list order. AskHistoScriptX_Click
        /// relies on that order, since it uses an item's position as the state index.
        /// </summary>
        private void BuildImageHistoList()
        {
            if (MyProject != null)
            {
                ProjectImageHistoricToolStripMenuItem.DropDownItems.Clear();

                for (int i = 1; i <= MyProject.ImageHistoric.Count; i++)
                {
                    // Labels use the form "BaseName (date)", the same text
                    // AffectHistoScriptXToFirstActionHisto writes into the first action entry.
                    ProjectImageHistoricToolStripMenuItem.DropDownItems.Add(MyProject.ImageHistoric[i - 1].BaseName + " (" + MyProject.ImageHistoric[i - 1].CreationDate.ToString() + ")");
                    
                    ((ToolStripMenuItem)ProjectImageHistoricToolStripMenuItem.DropDownItems[ProjectImageHistoricToolStripMenuItem.DropDownItems.Count - 1]).Click += new System.EventHandler(this.AskHistoScriptX_Click);
                }

                // Only the current state is checked. A negative index leaves every item unchecked.
                if (ProjectImageHistoricIndex >= 0)
                {
                    ((ToolStripMenuItem)ProjectImageHistoricToolStripMenuItem.DropDownItems[ProjectImageHistoricIndex]).Checked = true;
                }
                
            }
        }

        /// <summary>
        /// After confirmation, makes the clicked menu entry the current state and reloads its
        /// snapshot into PlayerTreeView.
        /// </summary>
        private void AskHistoScriptX_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                TextStrings.StringUIMsgBox10 +'\r'+'\r'+
                TextStrings.StringUIMsgBox11 +" " + ((ToolStripMenuItem)sender).Text +"?", 
                AssemblyProduct +" : "+ TextStrings.StringUIMsgBox12, 
                MessageBoxButtons.YesNo, 
                MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                int i;
                // Clears the check marks first so that only the clicked item stays checked.
                for (i = 1; i <= ProjectImageHistoricToolStripMenuItem.DropDownItems.Count; i++)
                {
                    ((ToolStripMenuItem)ProjectImageHistoricToolStripMenuItem.DropDownItems[i - 1]).Checked = false;
                }

                ((ToolStripMenuItem)sender).Checked = true;
               
                // The action history is cleared before switching, because its entries describe
                // changes made on the previous state.
                FreeHistoriqueData();
                AffectStateOfInterface();

                // The item's position in the menu is used as the index into ImageHistoric.
                ProjectImageHistoricIndex = ProjectImageHistoricToolStripMenuItem.DropDownItems.IndexOf((ToolStripMenuItem)sender);
                CopyHistoNodesToPlayerNodes(MyProject.ImageHistoric[ProjectImageHistoricIndex].NodesState);
                AffectHistoScriptXToFirstActionHisto();
                AffectStateOfInterface();
            }
        }

        /// <summary>
        /// Re-Affect le premier etat a la base
        /// </summary>
        private void AffectHistoScriptXToFirstActionHisto()
        {
            // Does nothing when the action history is empty. Otherwise it uses
            // ProjectImageHistoricIndex, which must point at an existing state.
            if (ActionsHistoric.Count > 0)
            {
                // The last action entry takes a copy of the current player tree. The first entry
                // takes the label of the current state.
                ActionsHistoric[ActionsHistoric.Count - 1].NodesStates = CopyPlayerNodesToHistoNodes(PlayerTreeView.Nodes);
                ActionsHistoric[0].ParameterStr1 = MyProject.ImageHistoric[ProjectImageHistoricIndex].BaseName + " (" + MyProject.ImageHistoric[ProjectImageHistoricIndex].CreationDate.ToString() + ")";
                BuildHistoListing();
            }
        }


        /// <summary>
        /// Construit le script d'update
        /// </summary>
        private void buildScriptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BuildANewScript();
        }

        /// <summary>
        /// Picks the largest unit whose threshold is exceeded, because each later test overwrites
        /// the result. Examples: 1024 gives "1024 Octet(s)" since the tests use &gt;, 2048 gives "2
        /// Ko", and 3145728 gives "3.00 Mo" (the decimal separator follows the current culture).
        /// </summary>
        string ConvertSizeToString(long aSize)
        {
            double mysize = aSize;
            string Result = mysize.ToString() + " Octet(s)";

            if (aSize > 1024)
            {
                mysize = aSize / 1024.0;
                Result = string.Format("{0:F0}", mysize) + " Ko";
            }

            if (aSize > 1048576)
            {
                mysize = aSize / 1048576.0;
                Result = string.Format("{0:F2}", mysize) + " Mo";
            }

            if (aSize > 1073741824)
            {
                mysize = aSize / 1073741824.0;
                Result = string.Format("{0:F2}", mysize) + " Go";
            }

            // Tested last so that any negative size, such as free space below zero, shows
            // StringUIMsgBox13 instead of a number.
            if (aSize < 0)
            {
                Result = TextStrings.StringUIMsgBox13;
            }

            return Result;
        }

        /// <summary>
        /// Adds up the file sizes under every top-level node. The counters are only incremented, so
        /// the caller must start them at zero.
        /// </summary>
        private long GetPlayerSize(ref int aFileCounter, ref int aDirCounter)
        {
            long Result = 0;

            foreach (TreeNode aNode in PlayerTreeView.Nodes)
            {
                Result = Result + RecursGetPlayerSize(aNode,ref aFileCounter, ref aDirCounter);
            }

            return Result;
        }

        /// <summary>
        /// Visits children before the parent. A node tagged ClassMyFileInfo adds its Length and
        /// counts as a file. Every other node, including one with a null tag, counts as a
        /// directory, and that includes each top-level node.
        /// </summary>
        private long RecursGetPlayerSize(TreeNode ParentNode, ref int aFileCounter, ref int aDirCounter)
        {
            long Result = 0;

            foreach (TreeNode aNode in ParentNode.Nodes)
            {
                Result = Result + RecursGetPlayerSize(aNode, ref aFileCounter, ref aDirCounter);
            }


            if (ParentNode.Tag is ClassMyFileInfo)
            {
                Result = Result + ((ClassMyFileInfo)ParentNode.Tag).Length;
                aFileCounter = aFileCounter + 1;

            }
            else
            {
                aDirCounter = aDirCounter + 1;
            }

            return Result;
        }

        /// <summary>
        /// Sums UpdateSize over the actions from 0 through ActionsHistoricIndex inclusive. Example:
        /// index 2 sums three entries, and index -1 gives 0.
        /// </summary>
        private long CalculUpDateSize()
        {
            long Result = 0;
            if (MyProject != null)
            {
                if (ActionsHistoricIndex >= 0)
                {
                    for (int i = 0; i <= ActionsHistoricIndex; i++)
                    {
                        Result = Result + ActionsHistoric[i].UpdateSize;
                    }
                }
            }

            return Result;
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            int FileCount = 0;
            int DirCount = 0;

            string DetailedInformations1;
            // Default texts use StringPlayerExplorerTool15 in place of numbers. They stay when
            // there is no project, no historic state or no current index.
            DetailedInformations1 = "+ " + TextStrings.StringPlayerExplorerTool12 + " " + TextStrings.StringPlayerExplorerTool15 + "\r" + "\r" + "+ " + TextStrings.StringPlayerExplorerTool13 + " " + TextStrings.StringPlayerExplorerTool15 + "\r" + "\r";

            string DetailedInformations2;
            DetailedInformations2 =
                "+ " + TextStrings.StringPlayerExplorerTool17 + " " + TextStrings.StringPlayerExplorerTool15 + "\r" + "\r" +
                "+ " + TextStrings.StringPlayerExplorerTool18 + " " + TextStrings.StringPlayerExplorerTool15 + "\r" + "\r" +
                "+ " + TextStrings.StringPlayerExplorerTool14 + " " + ConvertSizeToString(CalculUpDateSize());

            if (MyProject != null)
            {
                if (MyProject.ImageHistoric.Count > 0)
                {
                    if (ProjectImageHistoricIndex >= 0)
                    {
                        // Also stores the measured size in CurrentUsedSpace as a side effect.
                        CurrentUsedSpace = GetPlayerSize(ref FileCount, ref DirCount);

                        // The total and free-space lines are shown only when the disk size is
                        // known. Free space is total minus used, and a negative result is shown as
                        // StringUIMsgBox13.
                        if (MyProject.TotalDiskSize != UnknownSize)
                        {
                            DetailedInformations1 =
                                "+ " + TextStrings.StringPlayerExplorerTool12 + " " + ConvertSizeToString(MyProject.TotalDiskSize) + '\r' + '\r' +
                                "+ " + TextStrings.StringPlayerExplorerTool13 + " " + ConvertSizeToString(MyProject.TotalDiskSize - CurrentUsedSpace) + '\r' + '\r';
                        }

                        DetailedInformations2 =
                            "+ " + TextStrings.StringPlayerExplorerTool17 + " " + FileCount.ToString() + '\r' + '\r' +
                            "+ " + TextStrings.StringPlayerExplorerTool18 + " " + DirCount.ToString() + '\r' + '\r' +
                            "+ " + TextStrings.StringPlayerExplorerTool14 + " " + ConvertSizeToString(CalculUpDateSize());
                    }
                }
            }

            MessageBox.Show(
                DetailedInformations1 + 
                DetailedInformations2,
                TextStrings.StringPlayerExplorerTool16, 
                MessageBoxButtons.OK, 
                MessageBoxIcon.Information);
        }

        /// <summary>
        /// Runs the parameter dialog and the target dialog, then generates the script in
        /// backgroundWorkerCopyfile while a progress dialog is shown. Cancelling either dialog
        /// stops the flow before any work starts.
        /// </summary>
        private void BuildANewScript()
        {
            if (MyProject != null)
            {

                CreateScriptDialog01.labelNotes.Text = TextStrings.StringPlayerExplorerTool14 + " " + ConvertSizeToString(CalculUpDateSize());

                ClassUpdateParameters aUpDateParameters = new ClassUpdateParameters();

                // aUpDateParameters is passed to both dialogs and then handed to the worker
                // through CopyUpDateParameters.
                CreateScriptDialog01.AffectFieldFormular(UpdateOptions, aUpDateParameters, LicenseName);
                if (CreateScriptDialog01.ShowDialog() == DialogResult.OK)
                {
                    TargetScriptDialog01.AffectDefaultState(aUpDateParameters);

                    if (TargetScriptDialog01.ShowDialog() == DialogResult.OK)
                    {
                        AffectStateOfInterface();

                        WorkingProcess = TypeOfProcess.GENERIC;

                        // When the worker is already busy, no script is built and
                        // NewScriptGenerate keeps its previous value.
                        if (!backgroundWorkerCopyfile.IsBusy)
                        {
                            CopyUpDateParameters = aUpDateParameters;

                            // The progress dialog receives the worker so that it can stand in
                            // front of it. Its Cancel button returns DialogResult.Cancel.
                            ProgressDialogBox01.MyProcess = backgroundWorkerCopyfile;
                            ProgressDialogBox01.Text = TextStrings.StringProgessProcess03;
                            ProgressDialogBox01.labelDescription1.Text = TextStrings.StringProgessProcess03;
                            ProgressDialogBox01.labelDescription2.Text = "...";
                            ProgressDialogBox01.labelDescription3.Text = "...";
                            ProgressDialogBox01.labelDescription4.Text = "...";
                            ProgressDialogBox01.CancelButton.Text = TextStrings.StringProgessDialogBox01;
                            ProgressDialogBox01.CancelButton.DialogResult = DialogResult.Cancel;
                            backgroundWorkerCopyfile.RunWorkerAsync();

                            // Only an OK result from the progress dialog counts as a generated
                            // script. Any other result clears NewScriptGenerate.
                            if (ProgressDialogBox01.ShowDialog() != DialogResult.OK)
                            {
                                NewScriptGenerate = false;
                            }
                            else
                            {
                                NewScriptGenerate = true;
                            }

                        }


                        // With the checkbox set, the new state is added without asking.
                        // ActualiseImagesHistoric still does nothing unless NewScriptGenerate is
                        // true.
                        if (TargetScriptDialog01.checkBoxUpdateImage.Checked)
                        {
                            ActualiseImagesHistoric(false, "");
                            
                        }
                        else
                            AffectStateOfInterface();



                    }
                }
            }
        }

        /// <summary>
        /// Appends the current tree as a new historic state, makes it current and starts a new
        /// action history from it.
        /// </summary>
        private void ActualiseProjectImageHistoric()
        {
            if (MyProject != null)
            {
                // The number in the name is the count before appending. Example: with two states,
                // the new third one is named "Base : 2". The parameters come from
                // CreateScriptDialog01.UPDateParameters.
                AddProjectDiskImageState("Base" + " : " + MyProject.ImageHistoric.Count.ToString(), CreateScriptDialog01.UPDateParameters);

                BuildImageHistoList();

                FreeHistoriqueData();
                AffectHistoScriptXToFirstActionHisto();

                // Cleared so that a later save or refresh does not append the same state a second
                // time.
                NewScriptGenerate = false;
                

                AffectStateOfInterface();
            }
        }


        #endregion

        #region ListView1

        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter validates the selected item, the same as ValideOnItemInListView1.
            if (e.KeyCode == Keys.Return)
            {
                ValideOnItemInListView1();            }
        }


        #endregion

        #region TitlePlayerZone

        private void TitlePlayerZone_EnabledChanged(object sender, EventArgs e)
        {
            // The background color shows whether the zone is enabled: dark orange when enabled,
            // the system dark control color when disabled.
            if (TitlePlayerZone.Enabled)
            {
                TitlePlayerZone.BackColor = Color.DarkOrange;
            }
            else
            {
                TitlePlayerZone.BackColor = SystemColors.ControlDark;
            }
        }

        #endregion
        #region PlayerTreeView

        private void PlayerTreeView_EnabledChanged(object sender, EventArgs e)
        {
            // Uses the system window color when enabled and the control color when disabled, so a
            // disabled tree looks inactive.
            if (PlayerTreeView.Enabled)
            {
                PlayerTreeView.BackColor = SystemColors.Window;
            }
            else
            {
                PlayerTreeView.BackColor = SystemColors.Control;
            }
        }

        private void toolStripButtonInfoBase_Click(object sender, EventArgs e)
        {
            if (MyProject != null)
            {
                // Shows the update parameters stored with the current historic state. With no
                // current state, nothing is shown.
                if (ProjectImageHistoricIndex >= 0)
                {
                    ScriptInfoBox SIB01 = new ScriptInfoBox();
                    SIB01.AffectFieldFormular(MyProject.ImageHistoric[ProjectImageHistoricIndex].Parameters, UpdateOptions, LicenseName);
                    SIB01.ShowDialog();
                    SIB01.Dispose();
                }
            }
        }

        #endregion

        private void toolStripButtonActualiseHistoric_Click(object sender, EventArgs e)
        {
            // The manual refresh asks for confirmation and puts StringUIMsgBox10 in front of the
            // question.
            ActualiseImagesHistoric(true,TextStrings.StringUIMsgBox10 +'\r'+'\r');
        }

        /// <summary>
        /// Acts only after a script was generated and its state not yet stored. With askToUser it
        /// asks first, with AddingText in front of the question. Otherwise it stores the state
        /// directly.
        /// </summary>
        private void ActualiseImagesHistoric(bool askToUser, string AddingText)
        {
            if (NewScriptGenerate)
            {
                if (askToUser)
                {
                    if (MessageBox.Show(
                        AddingText +
                        TextStrings.StringUIMsgBox15, 
                        AssemblyProduct, 
                        MessageBoxButtons.YesNo, 
                        MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        ActualiseProjectImageHistoric();
                    }
                }
                else
                {
                    ActualiseProjectImageHistoric();
                }
            }
        }


     

    }
}
