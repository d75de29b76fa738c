/*
 * Builds an update package for a project: backgroundWorker1_DoWork creates a timestamped export
 * folder, writes a script file with a header built from the update parameters, one command line
 * per action in the history up to the current undo position and a trailing comment block, then
 * optionally copies the files named by COPY actions. Copying makes two passes over the history: a
 * counting pass with ProgressEvaluationMode set, whose tally becomes ProgressMaxValue, then a
 * copying pass whose tally is an error count. WorkingProcess, ProgressMaxValue and
 * ProgressActualValue are shared between the worker thread and the progress handler. The rest
 * covers license reading with the same byte transform, serialized project snapshots, the
 * recent-file list, undo/redo and list view sorting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using System.Text;

namespace ScriptManager2
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region private method
        #region CreateScriptFile
        //---------------------------------------------------------------------
        //CreateScriptFile
        private void CreateScriptFile(string aFileName, 
                                      ClassUpdateParameters aUPDateParameters)
        {
            // Lines are collected in order (header section, command section, comment section) and
            // written in one call at the end, so nothing is written when MyProject is null.
            List<string> aList = new List<string>();

            // Marks the phase so that backgroundWorker1_ProgressChanged shows the generic caption
            // until copying starts.
            WorkingProcess = TypeOfProcess.GENERIC;
            if (MyProject != null)
            {
                //Header
                aList.Add(ScriptDictionnary.HeaderTitle);
                // A null parameter object leaves the header with only its title line.
                if (aUPDateParameters!=null)
                {
                    if (aUPDateParameters.Name != "")
                        aList.Add(ScriptDictionnary.HeaderUpDName + aUPDateParameters.Name);
                    // The year is padded to four digits, and the variable named Day takes its last
                    // two, so year 2024 gives "24" and the date line reads dd/MM/yy.
                    string SDate = String.Format("{0:D4}", aUPDateParameters.Date.Year);
                    string Day = SDate.Substring(2, 2);
                    if (aUPDateParameters.UseDate)
                        aList.Add(ScriptDictionnary.HeaderUpDDate +
                                  (String.Format("{0:D2}", aUPDateParameters.Date.Day)) + "/" +
                                  (String.Format("{0:D2}", aUPDateParameters.Date.Month)) + "/" +
                                  Day);
                    if (aUPDateParameters.UseVersion)
                        aList.Add(ScriptDictionnary.HeaderUpDVersion + aUPDateParameters.Version);
                    if (aUPDateParameters.UseID)
                        aList.Add(ScriptDictionnary.HeaderID + aUPDateParameters.ID.ToString());
                    // These flags are only written when true, so Convert.ToInt32 always yields "1"
                    // on these lines.
                    if (aUPDateParameters.CP)
                        aList.Add(ScriptDictionnary.HeaderCP + Convert.ToInt32(aUPDateParameters.CP).ToString());
                    if (aUPDateParameters.SN)
                        aList.Add(ScriptDictionnary.HeaderSN + Convert.ToInt32(aUPDateParameters.SN).ToString());
                    // The block is written only when PN and CP are both set and a license name was
                    // loaded by ReadLicenseFile.
                    if ((aUPDateParameters.PN) && (aUPDateParameters.CP) && (LicenseName != ""))
                    {
                        string aPNStr = "";
                        //Crypt Plate number
                        for (int i = 0; i < aUPDateParameters.PNDATA.Length; i++)
                        {
                            // Each byte becomes two hex characters after CryptByte, so a PNDATA of
                            // at most 50 bytes and a name of at most 25 characters always give 150
                            // hex characters.
                            aPNStr += String.Format("{0:X2}", CryptByte((byte)(aUPDateParameters.PNDATA[i])));
                        }

                        // Pads the plate part to 50 bytes with encoded spaces; a longer PNDATA is
                        // kept whole and this loop does not run.
                        for (int i = aUPDateParameters.PNDATA.Length; i < 50; i++)
                        {
                            aPNStr += String.Format("{0:X2}", CryptByte(32));
                        }
                        //Crypt License Name
                        for (int i = 0; i < LicenseName.Length; i++)
                        {
                            aPNStr += String.Format("{0:X2}", CryptByte((byte)(LicenseName[i])));
                        }
                        // Pads the name part to 25 bytes with encoded zero bytes, matching the
                        // fixed 25 bytes read from a license file.
                        for (int i = LicenseName.Length; i < 25; i++)
                        {
                            aPNStr += String.Format("{0:X2}", CryptByte(0));
                        }
                        aList.Add(ScriptDictionnary.HeaderPN + aPNStr);
                    }
                    if (aUPDateParameters.UseLimitDate)
                    {
                       
                        SDate = String.Format("{0:D4}", aUPDateParameters.LimitDate.Year);
                        string Year = SDate.Substring(0, 2);
                        Day = SDate.Substring(2, 2);

                        // Worked example for a limit of day 25, month 12, year 2031: Year is "20"
                        // and Day is "31", so CodeOfDay = (25 + 20) * 100 = 4500, plus (12 + 31)
                        // gives 4543, and times 1.5 truncates to 6814.
                        int CodeOfDay = (aUPDateParameters.LimitDate.Day + Convert.ToInt32(Year)) * 100;

                        CodeOfDay = CodeOfDay + (aUPDateParameters.LimitDate.Month +
                                                    Convert.ToInt32(String.Format(Day)));
                        CodeOfDay = (int)(CodeOfDay * 1.5);

                        string Code = ScriptDictionnary.HeaderDateCode +
                                     (String.Format("{0:D2}", aUPDateParameters.LimitDate.Day)) + "/" +
                                     (String.Format("{0:D2}", aUPDateParameters.LimitDate.Month)) + "/" +
                                     (String.Format("{0:D4}", aUPDateParameters.LimitDate.Year)) + "/" +
                                     CodeOfDay.ToString() + "/";

                        // The limit line ends with "/" and the ID is appended after it only when
                        // UseID is set, so without an ID the line ends with the slash.
                        if (aUPDateParameters.UseID)
                            Code = Code + aUPDateParameters.ID.ToString();


                        aList.Add(Code);
                    }
                    if (aUPDateParameters.Reboot)
                        aList.Add(ScriptDictionnary.HeaderReboot + Convert.ToInt32(aUPDateParameters.Reboot).ToString());
                    
                }
                //Commads
                aList.Add(ScriptDictionnary.CommandTitle);
                // Only actions up to and including ActionsHistoricIndex are written, so actions
                // past the current undo position are left out; the index must be below the list
                // count or GetRange throws.
                foreach (ClassHistoricItem aItem in ActionsHistoric.GetRange(0, ActionsHistoricIndex + 1))
                {
                    string aStr = "";
                    switch (aItem.ActionType)
                    {
                        // The drive root is cut from the source, so a source such as C:\Data\a.mp3
                        // becomes \Data\a.mp3, matching the folder layout that
                        // CopyFileSourceToDest builds under the export path.
                        case ActionType.COPY:
                            DirectoryInfo RootDir = new DirectoryInfo(aItem.ParameterStr1);
                            string ARoot = RootDir.Root.FullName;
                            string ACopyFileDiskPath = aItem.ParameterStr1.Remove(0, ARoot.Length);
                            ACopyFileDiskPath = SetOneSlash(ACopyFileDiskPath);
                            aStr = ScriptDictionnary.CommandCopy + " " + Quote_Char + ACopyFileDiskPath + Quote_Char + " " +
                                  Quote_Char + aItem.ParameterStr2 +
                                  Quote_Char;
                            break;
                        case ActionType.DELETE:
                            string ASuppFileDiskPath = SetOneSlash(aItem.ParameterStr1);
                            aStr = ScriptDictionnary.CommandDel + " " + Quote_Char + ASuppFileDiskPath + Quote_Char;
                            break;
                        case ActionType.RENAME:
                            string ASrceRenFileDiskPath = SetOneSlash(aItem.ParameterStr1);
                            // The rename target loses all leading slashes while the source gets
                            // exactly one, so only the source is written as a rooted path.
                            string ADestRenFileDiskPath = DeleteAllFirstSlash(aItem.ParameterStr2);
                            aStr = ScriptDictionnary.CommandRen + " " + Quote_Char + ASrceRenFileDiskPath + Quote_Char + " " +
                                  Quote_Char + ADestRenFileDiskPath +
                                  Quote_Char;
                            break;
                        case ActionType.DELALL:
                            aStr = ScriptDictionnary.CommandDelAll;
                            break;
                        case ActionType.CREATEDIR:
                            // Parent and child are joined with one slash each, so "dir" and "new"
                            // give \dir\new.
                            string ADirPath = SetOneSlash(aItem.ParameterStr1+SetOneSlash(aItem.ParameterStr2));
                            aStr = ScriptDictionnary.CommandMkDir + " " + Quote_Char + ADirPath + Quote_Char;
                            break;
                    }
                    // Action types without a case above leave aStr empty and add no line.
                    if (aStr != "")
                        aList.Add(aStr);
                }
                //Comments
                aList.Add(ScriptDictionnary.CommentTitle);
                // The comment block uses the current culture's short formats, so its text varies
                // with the machine's settings.
                aList.Add(DateTime.Now.ToShortDateString());
                aList.Add(DateTime.Now.ToShortTimeString());

                aList.Add(this.AssemblyProduct);
                aList.Add(this.AssemblyVersion);
                aList.Add(this.AssemblyCopyright);
                aList.Add(this.AssemblyCompany);

                aList.Add(MyProject.Device);
                aList.Add(MyProject.Name);
                aList.Add(MyProject.CreationDate.ToShortDateString());
                aList.Add(MyProject.CreationDate.ToShortTimeString());
                aList.Add(MyProject.Client);
                aList.Add(MyProject.Comments);


                // Encoding.Default is the system's ANSI code page, and an existing file is
                // replaced.
                File.WriteAllLines(aFileName, aList.ToArray(), System.Text.Encoding.Default);
            }
        }

        #endregion CreateScriptFile

        #region CopyFileIntoDestinationPath
        //---------------------------------------------------------------------
        //CopyFileIntoDestinationPath
        private void CopyFileIntoDestinationPath(string aPath, BackgroundWorker aBGW, DoWorkEventArgs e)
        {
            // Set before any check so the progress handler shows the copy caption for this phase.
            WorkingProcess = TypeOfProcess.COPY_FILE;
            int ErrorInCopyProcess = 0;
            // A missing destination folder or null project copies nothing and raises no error.
            if ((MyProject != null) && (Directory.Exists(aPath)))
            {
                ProgressMaxValue = 0;
                ProgressActualValue = 0;
                // Counting pass: with ProgressEvaluationMode true, CopyFileSourceToDest adds one
                // to its tally per file and per folder it visits without copying, and that tally
                // is used as the total.
                foreach (ClassHistoricItem aItem in ActionsHistoric.GetRange(0, ActionsHistoricIndex + 1))
                {
                    if (aItem.ActionType == ActionType.COPY)
                    {
                        ProgressEvaluationMode = true;
                        ProgressMaxValue += CopyFileSourceToDest(aItem.ParameterStr1, aPath, aBGW, aItem.GetListOfFilter);
                    }
                }
                // Copying pass: the same items are walked again, now returning failures;
                // cancellation is checked only between history items, not inside a folder tree.
                foreach (ClassHistoricItem aItem in ActionsHistoric.GetRange(0, ActionsHistoricIndex + 1))
                {
                    if (aBGW.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }
                    if (aItem.ActionType == ActionType.COPY)
                    {
                        ProgressEvaluationMode = false;
                        // If the tree changes between the passes, ProgressActualValue can end
                        // above or below the counted total.
                        ErrorInCopyProcess += CopyFileSourceToDest(aItem.ParameterStr1, aPath, aBGW, aItem.GetListOfFilter);

                    }
                }
            }
            
            // A file or folder not copied: the work ends in error, not done
            if (ErrorInCopyProcess > 0)
                throw new IOException(TextStrings.StringProgessStateError);
        }
        #endregion CopyFileIntoDestinationPath
        #region CopyFileAtSourcePath
        //---------------------------------------------------------------------
        //CopyFileAtSourcePath
        private int CopyFileSourceToDest(string aSourceStr, 
                                         string aDestinationStr, 
                                         BackgroundWorker aBGW, 
                                         List<ClassFileFilter> aListOfFilter)
        {
            // Counts one per file or folder in evaluation mode and one per failed step otherwise;
            // the caller gives the number its meaning.
            int ErrorInCopyProcess = 0;
            if (File.Exists(aSourceStr))
            {
                FileInfo InfoF = new FileInfo(aSourceStr);
                // The file is placed under the destination at its own path with the drive root
                // removed, so C:\Music\a.mp3 copied to D:\Out lands at D:\Out\Music\a.mp3.
                if (!ProgressEvaluationMode)
                {
                    //Get the source path
                    DirectoryInfo RootDir = new DirectoryInfo(InfoF.DirectoryName);
                    string ARoot = RootDir.Root.FullName;
                    string ASourcePath = RootDir.FullName.Remove(0, ARoot.Length);
                    //Set the string path
                    ASourcePath = SetOneSlash(ASourcePath);
                    //Get the destination path
                    ASourcePath = aDestinationStr + ASourcePath;
                    //Create directory destination
                    if (!ProgressEvaluationMode)
                    {
                        try
                        {
                            Directory.CreateDirectory(ASourcePath);
                        }
                        catch
                        {
                            ErrorInCopyProcess++;
                        }
                    }
                    else
                    {
                        ErrorInCopyProcess++;
                    }
                    //Copy files
                    try
                    {
                        // With no active media list every file is copied; otherwise only files
                        // whose extension matches a filter in aListOfFilter, compared without
                        // case, are copied.
                        if (ActiveListMediaFile.Count == 0)
                        {
                            File.Copy(aSourceStr, ASourcePath + Slash_Char + InfoF.Name, true);
                        }
                        else
                        {
                            foreach (ClassFileFilter aFilter in aListOfFilter)
                            {
                                if (String.Compare(InfoF.Extension, "." + aFilter.Extension, true) == 0)
                                {
                                    File.Copy(aSourceStr, ASourcePath + Slash_Char + InfoF.Name, true);
                                    break;
                                }
                            }
                        }
                        // Progress advances even when a filter skipped the file, so counted and
                        // processed items stay equal; for example 3 of 8 reports 300 / 8 = 37
                        // percent.
                        ProgressActualValue++;
                        aBGW.ReportProgress((ProgressActualValue * 100) / ProgressMaxValue);
                    }
                    catch
                    {
                        ErrorInCopyProcess++;
                    }


                }
                else
                {
                    ErrorInCopyProcess++;
                }
            }
            // A folder is recreated under the destination, its files handled as above, and its
            // subfolders visited by recursion, adding their tallies to this one.
            if (Directory.Exists(aSourceStr))
            {

                DirectoryInfo RootDir = new DirectoryInfo(aSourceStr);
                string ARoot = RootDir.Root.FullName;
                // The drive root is stripped from the folder path itself, giving the same relative
                // layout the single-file branch builds.
                string ASourcePath = aSourceStr.Remove(0, ARoot.Length);
                //Set the string path
                ASourcePath = SetOneSlash(ASourcePath);
                //Get the destination path
                ASourcePath = aDestinationStr + ASourcePath;
                //Create directory destination
                if (!ProgressEvaluationMode)
                {
                    try
                    {
                        Directory.CreateDirectory(ASourcePath);
                        ProgressActualValue++;
                        aBGW.ReportProgress((ProgressActualValue * 100) / ProgressMaxValue);
                    }
                    catch
                    {
                        ErrorInCopyProcess++;
                    }
                }
                else
                {
                    // In evaluation mode the folder counts as one item toward ProgressMaxValue.
                    ErrorInCopyProcess++;
                }
                
                // A GetFiles or GetDirectories failure is not caught here and propagates out of
                // the worker as an error.
                FileInfo[] Liste = RootDir.GetFiles();
                foreach (FileInfo FilesDir in Liste)
                {
                    //Copy files
                    if (!ProgressEvaluationMode)
                    {
                        try
                        {
                            if (ActiveListMediaFile.Count == 0)
                            {
                                File.Copy(FilesDir.FullName, ASourcePath + Slash_Char + FilesDir.Name, true);
                            }
                            else
                            {
                                foreach (ClassFileFilter aFilter in aListOfFilter)
                                {
                                    if (String.Compare(FilesDir.Extension, "." + aFilter.Extension, true) == 0)
                                    {
                                        File.Copy(FilesDir.FullName, ASourcePath + Slash_Char + FilesDir.Name, true);
                                        break;
                                    }
                                }
                            }
                            ProgressActualValue++;
                            aBGW.ReportProgress((ProgressActualValue * 100) / ProgressMaxValue);
                        }
                        catch
                        {
                            ErrorInCopyProcess++;
                        }

                    }
                    else
                    {
                        ErrorInCopyProcess++;
                    }
                }
                // Each subfolder is passed with the original destination root, since its own full
                // path already carries the relative layout.
                DirectoryInfo[] ListDirWithinDir = RootDir.GetDirectories();
                foreach (DirectoryInfo DirWithinDir in ListDirWithinDir)
                {
                    ErrorInCopyProcess = ErrorInCopyProcess + CopyFileSourceToDest(DirWithinDir.FullName, aDestinationStr, aBGW, aListOfFilter);
                }
            }
            return ErrorInCopyProcess;
        }
        #endregion CopyFileAtSourcePath
        #region String management
        //---------------------------------------------------------------------
        //SetOneSlash
        private string SetOneSlash(string aStr)
        {
            // Returns the text with exactly one leading backslash: "\\\\a" and "a" both give
            // "\\a", and an empty string gives "\\".
            string bStr = DeleteAllFirstSlash(aStr);
            if (bStr.Length == 0)
                bStr = "\\";
            else if (bStr[0] != Slash_Char)
                bStr = "\\" + bStr;
            return bStr;
        }

        //---------------------------------------------------------------------
        //DeleteAllFirstSlash
        private string DeleteAllFirstSlash(string aStr)
        {
            // Removes every leading Slash_Char, leaving inner ones untouched.
            return aStr.TrimStart(Slash_Char);
        }
        #endregion String management
        #region  BackgroundWorker
        /// <summary>
        /// Runs on the worker thread; any exception thrown here, including the IOException from the
        /// copy phase, reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            // The folder name is built from Script_Path, then the project name, update name and
            // version, each preceded by " - " and left out when empty.
            string ExportPath = Script_Path;
            string CutName = ReturnFormattedPath(MyProject.Name,'_');
            if (CutName != "")
                ExportPath = ExportPath + " - " + CutName;
            CutName = ReturnFormattedPath(CopyUpDateParameters.Name,'_');
            if (CutName != "")
                ExportPath = ExportPath + " - " + CutName;
            if ((CopyUpDateParameters.UseVersion) && (CopyUpDateParameters.Version != ""))
                ExportPath = ExportPath + " - " + CopyUpDateParameters.Version;

            
            // Hour, minute and second are not zero-padded, so 9:05:03 appears as 9.5.3; the long
            // date follows the current culture.
            ExportPath = ExportPath + " (" + DateTime.Now.ToLongDateString() + " - " +
                                         DateTime.Now.Hour.ToString() + "." + DateTime.Now.Minute.ToString() + "." +
                                         DateTime.Now.Second.ToString() + ")";
            // CreateDirectory also creates any missing parent folders under the chosen export
            // path.
            ExportPath = CopyUpDateParameters.ExportPath + Slash_Char + ExportPath;
            Directory.CreateDirectory(ExportPath);
            CreateScriptFile(ExportPath + Slash_Char + Script_Name,CopyUpDateParameters);
            // The script is always written before copying, so a cancelled or failed copy still
            // leaves the script file in place.
            if (TargetScriptDialog01.checkBoxCopyFile.Checked == true)
                CopyFileIntoDestinationPath(ExportPath, worker, e);
        }
        //---------------------------------------------------------------------
        //ReturnFormattedPath
        private string ReturnFormattedPath(string aPath, char aChar)
        {
            // Each character in InvalidateCharTab is replaced by aChar so the name can be used in
            // a folder name.
            foreach (char aCharToDel in this.InvalidateChar.InvalidateCharTab)
            {
                aPath = aPath.Replace(aCharToDel, aChar);
            }
            return aPath;
        }

        /// <summary>
        /// Raised on the thread that started the worker, so the dialog controls can be set here;
        /// the caption follows the phase last stored in WorkingProcess.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressDialogBox01.progressBar1.Value = e.ProgressPercentage;
            ProgressDialogBox01.labelDescription4.Text = e.ProgressPercentage.ToString() + "%";
            switch (WorkingProcess)
            {
                case TypeOfProcess.COPY_FILE:
                    ProgressDialogBox01.Text = TextStrings.StringProgessProcess01;
                    ProgressDialogBox01.labelDescription1.Text = TextStrings.StringProgessProcess01;
                    break;
                case TypeOfProcess.DELETE_FILE:
                    ProgressDialogBox01.Text = TextStrings.StringProgessProcess02;
                    ProgressDialogBox01.labelDescription1.Text = TextStrings.StringProgessProcess02;
                    break;
                case TypeOfProcess.GENERIC:
                    ProgressDialogBox01.Text = TextStrings.StringProgessProcess03;
                    ProgressDialogBox01.labelDescription1.Text = TextStrings.StringProgessProcess03;
                    break;
                default:
                    ProgressDialogBox01.Text = TextStrings.StringProgessProcess03;
                    ProgressDialogBox01.labelDescription1.Text = TextStrings.StringProgessProcess03;
                    break;

            }
        }

		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
            // Cancellation is checked before errors, so a cancelled run never shows the error
            // text; only a clean run turns the cancel button into an OK button.
            if (e.Cancelled)
            {
                ProgressDialogBox01.labelDescription3.Text = TextStrings.StringProgessStateCanceled;
                this.Text = "Canceled!";
            }
            else if (e.Error != null)
            {
                ProgressDialogBox01.labelDescription3.Text = TextStrings.StringProgessStateError;
            }
            else
            {
                ProgressDialogBox01.CancelButton.Text = TextStrings.StringProgessDialogBox02;
                ProgressDialogBox01.CancelButton.DialogResult = DialogResult.OK;
                ProgressDialogBox01.labelDescription3.Text = TextStrings.StringProgessStateDone;
            }
        }
        #endregion  BackgroundWorker
        #region Lisence Method
        /// <summary>
        /// Swaps the two nibbles and then inverts all bits, so 0x41 becomes 0x14 and then 0xEB;
        /// applying it twice returns the input, so the same method encodes and decodes.
        /// </summary>
        public byte CryptByte(byte aByte)
        {
            byte mask1 = (byte)(0x0f & aByte);
            mask1 = (byte)(mask1 << 4);
            byte mask2 = (byte)(0xf0 & aByte);
            mask2 = (byte)(mask2 >> 4);

            byte newByte = (byte)(mask1 | mask2);

            newByte = (byte)(~newByte);
            return newByte;
        }

        /// <summary>
        /// Accepts only a file of exactly 25 bytes, decodes each byte with CryptByte into one
        /// character of LicenseName, and returns No_Licence_File for a missing file or any other
        /// size.
        /// </summary>
        public ErrorCode ReadLicenseFile(string aPath)
        {
            int aLengthOfTheLicense = 25;
            byte[] FirstByteOfTheLicense = null;
            //Open Lic file
            if (File.Exists(aPath))
            {
                FileStream Licence = File.OpenRead(aPath);
                //If file has a good size
                if (Licence.Length == aLengthOfTheLicense)
                {
                    //DeCrypt CryptedFirstByte
                    FirstByteOfTheLicense = new byte[aLengthOfTheLicense];
                    Licence.Read(FirstByteOfTheLicense, 0, aLengthOfTheLicense);

                    LicenseName = "";
                    // LicenseName is rebuilt from scratch, so it always has 25 characters after a
                    // successful read, trailing encoded zero bytes included.
                    for(int i=0;i<aLengthOfTheLicense;i++)
                        LicenseName = LicenseName + (char)(CryptByte((byte)FirstByteOfTheLicense[i]));
                    
                }
                else
                {
                    return ErrorCode.No_Licence_File;
                }

            }
            else
            {
                return ErrorCode.No_Licence_File;
            }
            return ErrorCode.No_Error;
        }
        #endregion Lisence Method
        #region Project Comparaison
        /// <summary>
        /// Compares the serialized text of both projects; two nulls count as equal and exactly one
        /// null as different.
        /// </summary>
        private bool CompareProject(ClassProject ProjectA, ClassProject ProjectB)
        {
            bool areEqual = false;
            if (ProjectA != null && ProjectB != null)
            {
                String StringA = Serialize(ProjectA);
                String StringB = Serialize(ProjectB);

                if (StringA.CompareTo(StringB) == 0)
                {
                    areEqual = true;
                }
            }
            if (ProjectA == null && ProjectB == null)
            {
                areEqual = true;
            }
           
            return areEqual;
        }
        #endregion Project Comparaison

        /// <summary>
        /// Keeps in LastStateProject a deep copy of the last state that differed from the one
        /// before; an identical state leaves it untouched.
        /// </summary>
        private void AddHisto(ClassProject SourceProject)
        {
            if (SourceProject != null)
            {
                bool result = false;
                if (LastStateProject != null)
                    result = CompareProject(SourceProject, LastStateProject);
                else
                    result = false;
                if (!result)
                {
                    // A fresh non-null object is needed because CopyClassProjectToAnOther does
                    // nothing when its destination is null.
                    LastStateProject = new ClassProject();
                    CopyClassProjectToAnOther(SourceProject, ref LastStateProject);
                }
            }
        }

        #region Copy Class_Project

        /// <summary>
        /// Makes an independent copy by serializing the source and deserializing into a new object
        /// that replaces DestProject; the shared SerializeString field is overwritten as a side
        /// effect.
        /// </summary>
        private void CopyClassProjectToAnOther(ClassProject SourceProject,ref ClassProject DestProject)
        {
            if(SourceProject != null && DestProject !=null)
            {
                SerializeString = Serialize(SourceProject);
                DestProject = (ClassProject)DeSerialize(SerializeString);
            }
        }

        #endregion Copy Class_Project


        #region LastProjectFilesList
        /// <summary>
        /// Keeps most recent first: an existing entry for the path is removed before the insert, so
        /// it appears only once.
        /// </summary>
        private void AddLastProjectFilesList(string aProjectFilePath)
        {
            if (LastProjectFilesList.Count > 0)
            {
                // Worked example with a maximum of 4: [a,b,c,d] plus e removes d at index 3 and
                // inserts e, giving [e,a,b,c].
                LastProjectFilesList.Remove(aProjectFilePath);
                if (LastProjectFilesList.Count >= LastProjectFilesListMax)
                {
                    LastProjectFilesList.RemoveAt(LastProjectFilesListMax - 1);
                }
            }
            LastProjectFilesList.Insert(0, aProjectFilePath);
        }
        #endregion LastProjectFilesList

        #region Event Method

        private void toolStripMenuItemFile1_Click(object sender, EventArgs e)
        {
            // The menu item's Tag holds a 1-based position in LastProjectFilesList, hence the
            // minus one.
            string aPath = LastProjectFilesList[Convert.ToInt16(((System.Windows.Forms.ToolStripMenuItem)(sender)).Tag)-1];
            AskToSaveProject();
            OpenGenericProjectFile(aPath);
        }
        /// <summary>
        /// Undo and redo only move ActionsHistoricIndex inside 0 to Count - 1 through GoToHistoX,
        /// which keeps it valid for the GetRange calls above.
        /// </summary>
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ActionsHistoric != null && ActionsHistoric.Count > 0)
            {
                if (ActionsHistoricIndex > 0)
                {
                    GoToHistoX(ActionsHistoricIndex - 1);
                }
            }
        }
        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ActionsHistoric != null && ActionsHistoric.Count > 0)
            {
                if (ActionsHistoricIndex < (ActionsHistoric.Count-1))
                {
                    GoToHistoX(ActionsHistoricIndex + 1);
                }
            }
        }
        #endregion Event Method


        #region Listview1 Event
        private void LocalListView_SelectedIndexChanged(object sender, EventArgs e)
        { 
            AffectStateOfInterface();
        }
        #endregion Listview1 Event


        #region listview Sorted Method

        /// <summary>
        /// Only the last selected row decides whether anything is dropped; a parent-folder entry at
        /// index 0 is ignored.
        /// </summary>
        private void addToPlayerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            if (LocalListView.SelectedItems.Count > 0)
            {
                if (CurrentDirectoryInfo != null)
                {
                    //If the item is a file
                    if (LocalListView.SelectedItems[LocalListView.SelectedItems.Count - 1].SubItems[2].Text == TextStrings.StringExplorerTool07)
                    {
                        DropOnPlayerView(PlayerTreeView.SelectedNode);
                    }
                    else
                    {
                         //In the case of folder
                        if (LocalListView.SelectedIndices[LocalListView.SelectedItems.Count - 1] == 0)
                        {
                            // The parent-folder entry is recognised by its text equal to
                            // StrParentFolder, and only at the first position.
                            if (LocalListView.SelectedItems[LocalListView.SelectedItems.Count - 1].Text == StrParentFolder)
                            {
                                return;
                            }
                            else
                            {
                                DropOnPlayerView(PlayerTreeView.SelectedNode);
                            }
                        }
                        else
                        {
                            DropOnPlayerView(PlayerTreeView.SelectedNode);
                        }
                    }
                }
            }
        }

        #region ColumnClick Method
        /// <summary>
        /// Built-in sorting is turned off so that only the comparer set in ColumnClick orders the
        /// rows.
        /// </summary>
        private void SetSortedMethod()
        {
            LocalListView.Sorting = System.Windows.Forms.SortOrder.None;

            LocalListView.ColumnClick += new ColumnClickEventHandler(ColumnClick);
        }

        // Determines what the View should look like after a Click Event.
        private void ColumnClick(object o, ColumnClickEventArgs e)
        {
            // Each click alternates between the two comparer types regardless of which column was
            // clicked; assigning ListViewItemSorter makes the list view sort again at once.
            if (LocalListView.ListViewItemSorter == null)
                LocalListView.ListViewItemSorter = new ListViewItemComparerColAlpha(e.Column);

            else if (LocalListView.ListViewItemSorter is ListViewItemComparerColAlpha)
                LocalListView.ListViewItemSorter = new ListViewItemComparerColUnAlpha(e.Column);

            else
                LocalListView.ListViewItemSorter = new ListViewItemComparerColAlpha(e.Column);
        }
        #endregion ColumnClick Method


        #endregion

        #region MainForm dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard form disposal: designer components are released only on an explicit
            // dispose, then the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion private method
    }
}
