/*
 * The MainForm partial holds the file markers and version strings, the path pieces, the dialog
 * instances and the state that describes the open project: undo/redo history, image history index
 * and recent project files. The constructor loads the configuration file next to the executable
 * and sets the thread UI culture from UISelectedLanguage. It then builds the controls and applies
 * the localized captions, reads the license file beside the executable, and opens the project
 * named by a single command-line argument. AffectStateOfInterface recomputes the window title and
 * the enabled, visible and text state of menus, buttons and labels from MyProject,
 * ProjectFilePath, the history lists and the current selections. The constructor calls it twice.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Drawing.Imaging;
using System.Globalization;


namespace ScriptManager2
{
    /// <summary>
    /// Main application interface and methods
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        //  ---------------------------------
        //  Device Configuration file
        //  ---------------------------------
        public const string DeviceLibFileMarker = "SDLB";
        /// <summary>
        /// Being const, these values are copied into any other assembly that references them at
        /// compile time, so such assemblies must be rebuilt after a change.
        /// </summary>
        public const string DeviceLibFileVersion = "1.00";

        public const string EmptyString = "";
        /// <summary>
        /// Reference and revision widths are fixed at 8, together with a one-character filling
        /// string and a 255 character ceiling.
        /// </summary>
        public const int DeviceRefLenght = 8;
        public const int DeviceRevLenght = 8;
        public const string Str_Filling_char = "-";
        public const int NumMaxOfChar = 255;

        //  ---------------------------------
        //  Device Information
        //  ---------------------------------
        public const string IDALWebAdress = "http://www.vendor.example";
        public const string IDALEmailTechSupportAdress = "info@vendor.example";

        //  ---------------------------------
        //  Configuration  environment file
        //  ---------------------------------
        public const string config_extension = ".cfg";
        public const string FileConfigVersion = "1.00";
        public const string ConfigFileMarker = "CFG2";
        public const string ConfigFileIdentify = "Script Manager 2.0 - Configuration File";

        //  ---------------------------------
        //  Generic Project file environnement
        //  ---------------------------------
        public const string ProjectFileMarker = "SMP2";
        public const string ProjectFileIdentify = "Scripte Manager 2.0 - Project File";
        public const string FileProjectVersion = "1.00";

        /// <summary>
        /// A negative sentinel for a size; it cannot collide with any real byte count, which is
        /// never below zero.
        /// </summary>
        public const long UnknownSize = -1;
        public const string license_extension = ".cpl";

        ///<summary>
        ///  Max number of file into history   
        ///</summary>
        const int LastProjectFilesListMax = 5;

        //  ---------------------------------
        //  The member variables
        //  ---------------------------------
        public MainForm.UILanguages UISelectedLanguage;
        /// <summary>
        /// While this is null, AffectStateOfInterface keeps the Add to player menu item disabled
        /// even when LocalListView has a selection.
        /// </summary>
        public DirectoryInfo CurrentDirectoryInfo;

        //  ---------------------------------
        //  Member object access to others form
        //  ---------------------------------
        public EditItemNameBox EditItemNameBox01 = null;
        /// <summary>
        /// The dialog fields start null and are created in the constructor after
        /// InitializeComponent. SetLanguageToUI calls methods on four of them, so it must not run
        /// before they are assigned.
        /// </summary>
        public ImageDiskDialog ImageDiskDialog01 = null;
        public CreateScriptDialog CreateScriptDialog01 = null;
        public TargetScriptDialog TargetScriptDialog01 = null;
        /// <summary>
        /// Unlike the other four dialogs, this one is not relabelled by SetLanguageToUI.
        /// </summary>
        public ProgessProcessBox ProgressDialogBox01 = null;

        /// <summary>
        /// Null means no project is open. In that case AffectStateOfInterface disables the project
        /// menus and buttons, disables splitContainer1.Panel2, blanks the client, base and date
        /// labels and shows a size of 0.
        /// </summary>
        private ClassProject MyProject = null;
        private int ProgressCounterDirs = 0;
        private int ProgressCounterFiles = 0;
        private long CurrentUsedSpace = 0;
        /// <summary>
        /// Starts false. While it is true, AffectStateOfInterface enables both the historic refresh
        /// menu item and its toolbar button; otherwise it disables them.
        /// </summary>
        private bool NewScriptGenerate = false;
        private ClassUpdateParameters CopyUpDateParameters;
        private int ProgressMaxValue;
        private int ProgressActualValue;
        private bool ProgressEvaluationMode;
        private MainForm.TypeOfProcess WorkingProcess;
        private ClassProject LastStateProject;

        //  ---------------------------------
        //  Interface components
        //  ---------------------------------
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem newProjectToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem buildScriptToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frenchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem germanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem italianToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spanishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutIDALToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem onTheWebToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contactIDALTechnicalSupportToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButtonNewProject;
        private System.Windows.Forms.ToolStripButton toolStripButtonOpenProject;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveProject;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// SetLanguageToUI relabels Columns[0] to Columns[3], so the view needs at least four
        /// columns. AffectStateOfInterface reads SubItems[2] of the last selected item, so each row
        /// needs at least three sub-items.
        /// </summary>
        private System.Windows.Forms.ListView LocalListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonParentFolder;
        private System.Windows.Forms.ToolStripButton toolStripButtonActualiseLocalExplorer;
        private System.Windows.Forms.Label TitleLocalZone;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorLocalToolBar1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorMainToolBar1;
        private System.Windows.Forms.ToolStripButton toolStripButtonBuildScript;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem ProjectImageHistoricToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ProgressBar progressBar1;
        /// <summary>
        /// Its SelectedNode decides whether delete and rename are enabled: any selected node
        /// enables both the buttons and the menu items, and no selection disables them.
        /// </summary>
        private System.Windows.Forms.TreeView PlayerTreeView;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorPlayerToolBar1;
        private System.Windows.Forms.ToolStripButton toolStripButtonFormatPlayer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorPlayerToolBar2;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ToolStripButton toolStripButtonRename;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorPlayerToolBar3;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddFolder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorMainToolBar2;
        private System.Windows.Forms.ToolStripLabel toolStripLabelClientTitle;
        private System.Windows.Forms.ToolStripLabel toolStripLabelBaseTitle;
        private System.Windows.Forms.ToolStripLabel toolStripLabelDateTitle;
        private System.Windows.Forms.ToolStripLabel toolStripLabelClient;
        private System.Windows.Forms.ToolStripLabel toolStripLabelBase;
        private System.Windows.Forms.ToolStripLabel toolStripLabelDate;
        private System.Windows.Forms.ToolStripLabel toolStripLabelSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabelSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonPlayerInfos;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Data.DataSet DeviceXMLdataSet;
        private System.Windows.Forms.ToolStripDropDownButton LocalFilterSelector;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label TitlePlayerZone;
        private System.Windows.Forms.ToolStripDropDownButton ActionHistoricToolStripDropDownButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ToolStripButton toolStripButtonInfoBase;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemInfoBase;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemActualiseHistoric;
        private System.Windows.Forms.ToolStripButton toolStripButtonActualiseHistoric;
        private System.ComponentModel.BackgroundWorker backgroundWorkerCopyfile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorOpenedFiles;
        /// <summary>
        /// The five recent-file entries are filled in order from LastProjectFilesList elements 0 to
        /// 4 by AffectStateOfInterface. Entries beyond the list length stay hidden.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile5;
        private System.Windows.Forms.ToolStripMenuItem localToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parentFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem filesFiltersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem playerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem formatToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem addFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infosToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem addToPlayerToolStripMenuItem;

        #region Assembly Attribute access methods

        /// <summary>
        /// Uses the first AssemblyTitleAttribute of the executing assembly. If there is none, or
        /// its Title is empty, it falls back to the assembly file name without extension.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                // CodeBase is a URI string with forward slashes, which Path accepts as separators
                // on Windows. A code base ending in /App.exe therefore yields App.
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        /// <summary>
        /// Version.ToString joins the defined components with dots, so a fully specified version
        /// gives four parts such as 1.2.0.0.
        /// </summary>
        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Returns the empty string when the attribute is absent; when present, only the first
        /// attribute found is used.
        /// </summary>
        public string AssemblyDescription
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        /// <summary>
        /// This value is used as the window title and is appended to the About menu text. If the
        /// attribute is missing, the title becomes only " - " followed by the project name.
        /// </summary>
        public string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        /// <summary>
        /// Same pattern as the other attribute readers: the first AssemblyCopyrightAttribute, or
        /// the empty string when none is declared.
        /// </summary>
        public string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        /// <summary>
        /// Returns the first AssemblyCompanyAttribute's Company text, or the empty string when none
        /// is declared.
        /// </summary>
        public string AssemblyCompany
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
        #endregion

        /// <summary>
        /// These are plain public instance fields rather than constants, so other code may reassign
        /// them at run time. Each form instance carries its own copy.
        /// </summary>
        public string StartPathStr = "C:\\";
        public string PathSeparatorStr = "\\";
        public string RootPathStr = "ROOT:\\";
        public string StrNoInfo = "---";
        /// <summary>
        /// AffectStateOfInterface compares the text of the first list row with this value so the
        /// parent-folder entry cannot be added to the player.
        /// </summary>
        public string StrParentFolder = "..";
        public string System_Path = "\\SYSTEM";
        public string Script_Name = "script.txt";
        public string Script_Path = "SCRIPT";
        public char Quote_Char = '"';
        public char Slash_Char = '\\';

        private ClassInvalidateChar InvalidateChar = new ClassInvalidateChar();

        //  ---------------------------------
        //  Global used variables
        //  ---------------------------------
        string LicenseName = "";
        /// <summary>
        /// Empty means the project has no file yet, and the title then shows StringNewProjectName.
        /// The constructor overwrites it when exactly one command-line argument is given.
        /// </summary>
        string ProjectFilePath = "";
        /// <summary>
        /// This is the undo/redo list, with ActionsHistoricIndex as its cursor and -1 meaning no
        /// current entry. Undo is enabled only when the index is above 0, so entry 0 cannot be
        /// undone. Redo is enabled only while the index is below the last position.
        /// </summary>
        private List<ClassHistoricItem> ActionsHistoric = new List<ClassHistoricItem>();
        private int ActionsHistoricIndex = -1;
        /// <summary>
        /// This is the position in MyProject.ImageHistoric, and -1 selects no entry. At -1,
        /// AffectStateOfInterface blanks the base and date labels and disables the info-base
        /// commands. The value must stay below ImageHistoric.Count, or the indexer in
        /// AffectStateOfInterface throws ArgumentOutOfRangeException.
        /// </summary>
        private int ProjectImageHistoricIndex = -1;

        ///<summary>
        ///  Project file serialisation string for persistance   
        ///</summary>
        string SerializeString = EmptyString;

        ///<summary>
        ///  File history for project files   
        ///</summary>
        List<string> LastProjectFilesList = new List<string>();

        string DeviceRef = "";
        string DeviceRev = "";
        string DeviceName = "";

        /// <summary>
        /// When the list has any entry, AffectStateOfInterface enables the files filter menu and
        /// LocalFilterSelector. The no-project branch later disables the menu again.
        /// </summary>
        public List<ClassFileFilter> GlobalListMediaFile = new List<ClassFileFilter>();
        public List<ClassFileFilter> ActiveListMediaFile = new List<ClassFileFilter>();

        public ClassUpdateOptions UpdateOptions = new ClassUpdateOptions();

        //  ---------------------------------------------------------
        //  Form construction: configuration, language, interface,
        //  license and project given on the command line
        //  ---------------------------------------------------------
        public MainForm()
        {
            // Path.ChangeExtension swaps the executable's extension, so C:\Apps\Tool.exe yields
            // C:\Apps\Tool.cfg. This runs before SetLanguageOption, which reads
            // UISelectedLanguage.
            OpenConfig(Path.ChangeExtension(Application.ExecutablePath, config_extension));
            // The thread UI culture is set before the controls are built and their captions
            // assigned, so the interface is created and localized under that culture.
            SetLanguageOption();
            InitializeComponent();

            // The dialogs are created after InitializeComponent and before SetLanguageToUI, which
            // calls SetLanguageToUI on four of them. Moving these lines below that call would
            // cause a NullReferenceException.
            EditItemNameBox01 = new EditItemNameBox();
            ImageDiskDialog01 = new ImageDiskDialog();
            CreateScriptDialog01 = new CreateScriptDialog();
            TargetScriptDialog01 = new TargetScriptDialog();
            ProgressDialogBox01 = new ProgessProcessBox();

            PopulateExplorerTreeView();
            SetLanguageToUI();
            InitialiseInterface();
            AffectStateOfInterface();
            // SetConfigOptions touches the language menu items, so it has to follow
            // InitializeComponent.
            SetConfigOptions();
            // This resets the title to the bare product name. The AffectStateOfInterface call
            // after the license is read adds the project suffix back.
            InitialiseInterface();
            // The license file is read from beside the executable, with the same base name and the
            // license_extension.
            ReadLicenseFile(Path.ChangeExtension(Application.ExecutablePath, license_extension));
            AffectStateOfInterface();

            // Element 0 of GetCommandLineArgs is the program itself, so a length of 2 means
            // exactly one user argument. With zero or several arguments, ProjectFilePath keeps its
            // current value.
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length == 2)
            {
                ProjectFilePath = args[1];
            }
            // This is called whether or not an argument was given, using whatever ProjectFilePath
            // holds at this point.
            OpenGenericProjectFile(ProjectFilePath);
            SetSortedMethod();
        }

        //  ---------------------------------------------------------
        //  Select the UI culture from the configured language
        //  ---------------------------------------------------------
        private void SetLanguageOption()
        {
            // Each named language maps to a CultureInfoRef value cast to int and passed as a
            // culture identifier. The GERMAN case uses the member named DEUTCH.
            switch (UISelectedLanguage)
            {
                case MainForm.UILanguages.ENGLISH:
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo((int)CultureInfoRef.ENGLISH);
                    break;
                case MainForm.UILanguages.FRENCH:
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo((int)CultureInfoRef.FRENCH);
                    break;
                case MainForm.UILanguages.GERMAN:
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo((int)CultureInfoRef.DEUTCH);
                    break;
                case MainForm.UILanguages.ITALIAN:
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo((int)CultureInfoRef.ITALIAN);
                    break;
                case MainForm.UILanguages.SPANISH:
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo((int)CultureInfoRef.SPANISH);
                    break;
                default:
                    // Any value other than the five named languages takes the name of the thread's
                    // CurrentCulture, so the UI language follows the regional formatting culture.
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(CultureInfo.CurrentCulture.Name);
                    break;
            }
        }

        //  ---------------------------------------------------------
        //  Check the menu entry of the configured language
        //  ---------------------------------------------------------
        private void SetConfigOptions()
        {
            // The loop runs i from 1 to Count and indexes with i - 1, which unchecks every item
            // from 0 to Count - 1. Every entry in this drop-down must be a ToolStripMenuItem, or
            // the cast throws InvalidCastException.
            for (int i = 1; i <= languagesToolStripMenuItem.DropDownItems.Count; i++)
            {
                ((ToolStripMenuItem)languagesToolStripMenuItem.DropDownItems[i - 1]).Checked = false;
            }
            // After the loop clears all marks, exactly one of the six language items ends up
            // checked. Any unlisted value falls to the system item.
            switch (UISelectedLanguage)
            {
                case MainForm.UILanguages.ENGLISH:
                    englishToolStripMenuItem.Checked = true;
                    break;
                case MainForm.UILanguages.FRENCH:
                    frenchToolStripMenuItem.Checked = true;
                    break;
                case MainForm.UILanguages.GERMAN:
                    germanToolStripMenuItem.Checked = true;
                    break;
                case MainForm.UILanguages.ITALIAN:
                    italianToolStripMenuItem.Checked = true;
                    break;
                case MainForm.UILanguages.SPANISH:
                    spanishToolStripMenuItem.Checked = true;
                    break;
                default:
                    systemToolStripMenuItem.Checked = true;
                    break;
            }
        }

        //  ---------------------------------------------------------
        //  Apply the localized texts to the interface
        //  ---------------------------------------------------------
        private void SetLanguageToUI()
        {
            // Every caption is assigned from TextStrings on each call. The fixed indices used
            // further down require the LocalListView columns and the dialogs to exist already.
            fileToolStripMenuItem1.Text = TextStrings.StringMainMenuFile01;
            newProjectToolStripMenuItem1.Text = TextStrings.StringMainMenuFile02;
            propertiesToolStripMenuItem.Text = TextStrings.StringMainMenuFile03;
            openToolStripMenuItem1.Text = TextStrings.StringMainMenuFile04;
            saveProjectToolStripMenuItem.Text = TextStrings.StringMainMenuFile05;
            saveAsProjectToolStripMenuItem.Text = TextStrings.StringMainMenuFile06;
            buildScriptToolStripMenuItem.Text = TextStrings.StringMainMenuFile07;
            exitToolStripMenuItem1.Text = TextStrings.StringMainMenuFile08;
            toolStripMenuItemActualiseHistoric.Text = TextStrings.StringMainMenuFile10;
            ProjectImageHistoricToolStripMenuItem.Text = TextStrings.StringMainMenuFile09;
            toolStripMenuItemInfoBase.Text = TextStrings.StringMainMenuFile11;

            localToolStripMenuItem.Text = TextStrings.StringMainMenuLocal01;
            parentFolderToolStripMenuItem.Text = TextStrings.StringMainMenuLocal02;
            refreshToolStripMenuItem.Text = TextStrings.StringMainMenuLocal03;
            filesFiltersToolStripMenuItem.Text = TextStrings.StringMainMenuLocal04;
            addToPlayerToolStripMenuItem.Text = TextStrings.StringMainMenuLocal05;

            playerToolStripMenuItem.Text = TextStrings.StringMainMenuPlayer01;
            undoToolStripMenuItem.Text = TextStrings.StringMainMenuPlayer02;
            redoToolStripMenuItem.Text = TextStrings.StringMainMenuPlayer03;
            formatToolStripMenuItem.Text = TextStrings.StringMainMenuPlayer04;
            addFolderToolStripMenuItem.Text = TextStrings.StringMainMenuPlayer05;
            deleteToolStripMenuItem.Text = TextStrings.StringMainMenuPlayer06;
            renameToolStripMenuItem.Text = TextStrings.StringMainMenuPlayer07;
            infosToolStripMenuItem.Text = TextStrings.StringMainMenuPlayer08;

            optionsToolStripMenuItem.Text = TextStrings.StringMainMenuOptions02;
            languagesToolStripMenuItem.Text = TextStrings.StringMainMenuOptions03;
            systemToolStripMenuItem.Text = TextStrings.StringMainMenuOptions04;
            englishToolStripMenuItem.Text = TextStrings.StringMainMenuOptions05;
            frenchToolStripMenuItem.Text = TextStrings.StringMainMenuOptions06;
            germanToolStripMenuItem.Text = TextStrings.StringMainMenuOptions07;
            spanishToolStripMenuItem.Text = TextStrings.StringMainMenuOptions08;
            italianToolStripMenuItem.Text = TextStrings.StringMainMenuOptions09;

            helpToolStripMenuItem1.Text = TextStrings.StringMainMenuHelp01;
            // The About text is the localized prefix followed by AssemblyProduct. An empty product
            // name leaves only the prefix.
            aboutIDALToolStripMenuItem.Text = TextStrings.StringMainMenuHelp02 + AssemblyProduct;
            onTheWebToolStripMenuItem.Text = TextStrings.StringMainMenuHelp03;
            contactIDALTechnicalSupportToolStripMenuItem.Text = TextStrings.StringMainMenuHelp04;

            toolStripButtonNewProject.Text = TextStrings.StringMainToolBar01;
            toolStripButtonOpenProject.Text = TextStrings.StringMainToolBar02;
            toolStripButtonSaveProject.Text = TextStrings.StringMainToolBar03;
            toolStripButtonBuildScript.Text = TextStrings.StringMainToolBar04;
            toolStripButtonInfoBase.Text = TextStrings.StringMainToolBar05;
            toolStripButtonActualiseHistoric.Text = TextStrings.StringMainToolBar06;

            TitleLocalZone.Text = TextStrings.StringExplorerTool12;
            toolStripButtonParentFolder.Text = TextStrings.StringExplorerTool14;
            toolStripButtonActualiseLocalExplorer.Text = TextStrings.StringExplorerTool15;
            // Columns are addressed by position, so adding or reordering columns in LocalListView
            // shifts which header gets which caption.
            LocalListView.Columns[0].Text = TextStrings.StringExplorerTool16;
            LocalListView.Columns[1].Text = TextStrings.StringExplorerTool17;
            LocalListView.Columns[2].Text = TextStrings.StringExplorerTool18;
            LocalListView.Columns[3].Text = TextStrings.StringExplorerTool19;

            TitlePlayerZone.Text = TextStrings.StringExplorerTool13;
            ActionHistoricToolStripDropDownButton.Text = TextStrings.StringPlayerExplorerTool02;
            toolStripButtonDelete.Text = TextStrings.StringPlayerExplorerTool03;
            toolStripButtonFormatPlayer.Text = TextStrings.StringPlayerExplorerTool05;
            toolStripButtonRename.Text = TextStrings.StringPlayerExplorerTool06;
            toolStripButtonAddFolder.Text = TextStrings.StringPlayerExplorerTool07;
            label18.Text = TextStrings.StringPlayerExplorerTool14;
            toolStripButtonPlayerInfos.Text = TextStrings.StringPlayerExplorerTool16;
            toolStripLabelClientTitle.Text = TextStrings.StringPlayerExplorerTool08;
            toolStripLabelBaseTitle.Text = TextStrings.StringPlayerExplorerTool09;
            toolStripLabelDateTitle.Text = TextStrings.StringPlayerExplorerTool10;

            // These calls require the dialog fields to be non-null, which the constructor ensures
            // by creating the dialogs first.
            EditItemNameBox01.SetLanguageToUI();
            ImageDiskDialog01.SetLanguageToUI();
            CreateScriptDialog01.SetLanguageToUI();
            TargetScriptDialog01.SetLanguageToUI();
            // Refresh invalidates the form and its children and repaints them at once, so new
            // captions appear without waiting for the next paint.
            this.Refresh();
        }

        //  ---------------------------------------------------------
        //  Initial title of the main window
        //  ---------------------------------------------------------
        private void InitialiseInterface()
        {
            // The title set here is overwritten by the next AffectStateOfInterface call, which
            // appends the project name.
            this.Text = AssemblyProduct;
        }

        //  ---------------------------------------------------------
        //  Enable or disable menus, buttons and labels from the
        //  current project state
        //  ---------------------------------------------------------
        private void AffectStateOfInterface()
        {
            // For example, a ProjectFilePath of D:\Work\demo.prj gives the title "Product -
            // demo.prj". An empty path gives "Product - " followed by StringNewProjectName.
            if (ProjectFilePath == "")
                this.Text = AssemblyProduct + " - " + TextStrings.StringNewProjectName;
            else
                this.Text = AssemblyProduct + " - " + Path.GetFileName(ProjectFilePath);

            // The filter controls are enabled only when GlobalListMediaFile has entries. The
            // no-project branch below forces the menu item off again regardless.
            if (GlobalListMediaFile.Count > 0)
            {
                filesFiltersToolStripMenuItem.Enabled = true;
                LocalFilterSelector.Enabled = true;
            }
            else
            {
                filesFiltersToolStripMenuItem.Enabled = false;
                LocalFilterSelector.Enabled = false;
            }

            //  Last opened project files
            toolStripMenuItemFile1.Visible = false;
            toolStripMenuItemFile2.Visible = false;
            toolStripMenuItemFile3.Visible = false;
            toolStripMenuItemFile4.Visible = false;
            toolStripMenuItemFile5.Visible = false;
            toolStripSeparatorOpenedFiles.Visible = false;
            // All five entries and the separator are hidden first, then one entry is shown per
            // list element up to five. For example, three files make File1 to File3 visible. A
            // longer list still shows only its first five elements, matching
            // LastProjectFilesListMax.
            if (LastProjectFilesList.Count > 0)
            {
                toolStripSeparatorOpenedFiles.Visible = true;
                if (LastProjectFilesList.Count > 0)
                {
                    toolStripMenuItemFile1.Text = LastProjectFilesList[0];
                    toolStripMenuItemFile1.Visible = true;
                }
                if (LastProjectFilesList.Count > 1)
                {
                    toolStripMenuItemFile2.Text = LastProjectFilesList[1];
                    toolStripMenuItemFile2.Visible = true;
                }
                if (LastProjectFilesList.Count > 2)
                {
                    toolStripMenuItemFile3.Text = LastProjectFilesList[2];
                    toolStripMenuItemFile3.Visible = true;
                }
                if (LastProjectFilesList.Count > 3)
                {
                    toolStripMenuItemFile4.Text = LastProjectFilesList[3];
                    toolStripMenuItemFile4.Visible = true;
                }
                if (LastProjectFilesList.Count > 4)
                {
                    toolStripMenuItemFile5.Text = LastProjectFilesList[4];
                    toolStripMenuItemFile5.Visible = true;
                }
            }

            // This branch enables the save, save-as and build commands. The rest of its work
            // depends on the image history, the tree selection, the action history and the local
            // list selection.
            if (MyProject != null)
            {
                toolStripButtonSaveProject.Enabled = true;
                toolStripButtonBuildScript.Enabled = true;
                propertiesToolStripMenuItem.Enabled = true;
                saveProjectToolStripMenuItem.Enabled = true;
                saveAsProjectToolStripMenuItem.Enabled = true;
                buildScriptToolStripMenuItem.Enabled = true;

                // The history menu opens whenever any image exists, but info base needs
                // ProjectImageHistoricIndex above 0. For example, with Count 3 and index 0, the
                // menu is enabled and info base is disabled; with index 2, both are enabled.
                if (MyProject.ImageHistoric.Count > 0)
                {
                    ProjectImageHistoricToolStripMenuItem.Enabled = true;
                    if (ProjectImageHistoricIndex > 0)
                    {
                        toolStripButtonInfoBase.Enabled = true;
                        toolStripMenuItemInfoBase.Enabled = true;
                    }
                    else
                    {
                        toolStripButtonInfoBase.Enabled = false;
                        toolStripMenuItemInfoBase.Enabled = false;
                    }
                }
                else
                {
                    ProjectImageHistoricToolStripMenuItem.Enabled = false;
                    toolStripButtonInfoBase.Enabled = false;
                    toolStripMenuItemInfoBase.Enabled = false;
                }

                // Enabling Panel2 gives access to the player side of the split container only
                // while a project is loaded.
                splitContainer1.Panel2.Enabled = true;
                playerToolStripMenuItem.Enabled = true;

                if (PlayerTreeView.SelectedNode != null)
                {
                    toolStripButtonDelete.Enabled = true;
                    toolStripButtonRename.Enabled = true;
                    deleteToolStripMenuItem.Enabled = true;
                    renameToolStripMenuItem.Enabled = true;
                }
                else
                {
                    toolStripButtonDelete.Enabled = false;
                    toolStripButtonRename.Enabled = false;
                    deleteToolStripMenuItem.Enabled = false;
                    renameToolStripMenuItem.Enabled = false;
                }

                // An empty client name is replaced by the placeholder text
                // StringPlayerExplorerTool11 rather than shown blank.
                if (MyProject.Client == "")
                    toolStripLabelClient.Text = TextStrings.StringPlayerExplorerTool11;
                else
                    toolStripLabelClient.Text = MyProject.Client;

                // The labels read ImageHistoric only for an index of 0 or more. Otherwise both
                // labels are blanked. An index at or above Count would throw here.
                if (MyProject.ImageHistoric.Count > 0 && ProjectImageHistoricIndex >= 0)
                {
                    toolStripLabelBase.Text = MyProject.ImageHistoric[ProjectImageHistoricIndex].BaseName;
                    toolStripLabelDate.Text = MyProject.ImageHistoric[ProjectImageHistoricIndex].CreationDate.ToString();
                }
                else
                {
                    toolStripLabelBase.Text = "";
                    toolStripLabelDate.Text = "";
                }

                // The size label is recomputed from CalculUpDateSize on every call, so the cost of
                // that calculation is paid on each interface refresh.
                label17.Text = ConvertSizeToString(CalculUpDateSize());

                if (NewScriptGenerate)
                    toolStripMenuItemActualiseHistoric.Enabled = toolStripButtonActualiseHistoric.Enabled = true;
                else
                    toolStripMenuItemActualiseHistoric.Enabled = toolStripButtonActualiseHistoric.Enabled = false;

                //  Undo / redo
                undoToolStripMenuItem.Enabled = false;
                redoToolStripMenuItem.Enabled = false;
                // Both items start disabled and are enabled from the cursor position. Worked cases
                // with Count 3: index 1 enables both, index 0 enables only redo, index 2 enables
                // only undo, and index -1 enables only redo because -1 is below 2.
                if (ActionsHistoric != null && ActionsHistoric.Count > 0)
                {
                    if (ActionsHistoricIndex > 0)
                        undoToolStripMenuItem.Enabled = true;
                    if (ActionsHistoricIndex < ActionsHistoric.Count - 1)
                        redoToolStripMenuItem.Enabled = true;
                }

                //  Add to player only for a selected element other than the parent folder
                addToPlayerToolStripMenuItem.Enabled = false;
                // Only the last selected item is examined. If its third column equals
                // StringExplorerTool07, the item is enabled. Otherwise it is enabled unless that
                // item is row 0 with text "..". SelectedIndices and SelectedItems are both in
                // ascending index order, so the same position refers to the same row.
                if (LocalListView.SelectedItems.Count > 0 && CurrentDirectoryInfo != null)
                {
                    if (LocalListView.SelectedItems[LocalListView.SelectedItems.Count - 1].SubItems[2].Text == TextStrings.StringExplorerTool07)
                    {
                        addToPlayerToolStripMenuItem.Enabled = true;
                    }
                    else if (!(LocalListView.SelectedIndices[LocalListView.SelectedItems.Count - 1] == 0
                            && LocalListView.SelectedItems[LocalListView.SelectedItems.Count - 1].Text == StrParentFolder))
                    {
                        addToPlayerToolStripMenuItem.Enabled = true;
                    }
                }
            }
            else
            {
                toolStripButtonSaveProject.Enabled = false;
                toolStripButtonBuildScript.Enabled = false;
                toolStripButtonInfoBase.Enabled = false;
                toolStripButtonActualiseHistoric.Enabled = false;
                playerToolStripMenuItem.Enabled = false;
                addToPlayerToolStripMenuItem.Enabled = false;
                filesFiltersToolStripMenuItem.Enabled = false;
                propertiesToolStripMenuItem.Enabled = false;
                saveProjectToolStripMenuItem.Enabled = false;
                saveAsProjectToolStripMenuItem.Enabled = false;
                buildScriptToolStripMenuItem.Enabled = false;
                ProjectImageHistoricToolStripMenuItem.Enabled = false;
                toolStripMenuItemInfoBase.Enabled = false;
                toolStripMenuItemActualiseHistoric.Enabled = false;
                splitContainer1.Panel2.Enabled = false;
                toolStripLabelClient.Text = "";
                toolStripLabelBase.Text = "";
                toolStripLabelDate.Text = "";
                // Passing 0 shows a zero size through the same formatting used for loaded
                // projects.
                label17.Text = ConvertSizeToString(0);
            }
        }
    }
}
