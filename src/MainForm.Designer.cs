namespace ScriptManager2
{
    partial class MainForm
    {
        /// <summary>
        /// Creates the controls of the main window, lays them out and joins their handlers
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.newProjectToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.saveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.buildScriptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ProjectImageHistoricToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemInfoBase = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemActualiseHistoric = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorOpenedFiles = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemFile1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFile2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFile3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFile4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFile5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.localToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parentFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.filesFiltersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.addToPlayerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.addFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.formatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.infosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frenchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.germanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.italianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spanishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutIDALToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.onTheWebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactIDALTechnicalSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonNewProject = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOpenProject = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSaveProject = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorMainToolBar1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonBuildScript = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorMainToolBar2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonInfoBase = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonActualiseHistoric = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonParentFolder = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonActualiseLocalExplorer = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorLocalToolBar1 = new System.Windows.Forms.ToolStripSeparator();
            this.LocalFilterSelector = new System.Windows.Forms.ToolStripDropDownButton();
            this.ActionHistoricToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparatorPlayerToolBar1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonFormatPlayer = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorPlayerToolBar2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddFolder = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRename = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorPlayerToolBar3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPlayerInfos = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabelClientTitle = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabelClient = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabelSeparator1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabelBaseTitle = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabelBase = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabelSeparator2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabelDateTitle = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabelDate = new System.Windows.Forms.ToolStripLabel();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TitleLocalZone = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.LocalListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.TitlePlayerZone = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.PlayerTreeView = new System.Windows.Forms.TreeView();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.DeviceXMLdataSet = new System.Data.DataSet();
            this.backgroundWorkerCopyfile = new System.ComponentModel.BackgroundWorker();
            this.menuStrip2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeviceXMLdataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // fileToolStripMenuItem1
            // 
            this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newProjectToolStripMenuItem1,
            this.openToolStripMenuItem1,
            this.toolStripMenuItem4,
            this.saveProjectToolStripMenuItem,
            this.saveAsProjectToolStripMenuItem,
            this.toolStripSeparator8,
            this.propertiesToolStripMenuItem,
            this.toolStripMenuItem6,
            this.buildScriptToolStripMenuItem,
            this.ProjectImageHistoricToolStripMenuItem,
            this.toolStripMenuItemInfoBase,
            this.toolStripMenuItemActualiseHistoric,
            this.toolStripSeparatorOpenedFiles,
            this.toolStripMenuItemFile1,
            this.toolStripMenuItemFile2,
            this.toolStripMenuItemFile3,
            this.toolStripMenuItemFile4,
            this.toolStripMenuItemFile5,
            this.toolStripMenuItem5,
            this.exitToolStripMenuItem1});
            this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
            this.fileToolStripMenuItem1.Size = new System.Drawing.Size(37, 20);
            // 
            // newProjectToolStripMenuItem1
            // 
            this.newProjectToolStripMenuItem1.Name = "newProjectToolStripMenuItem1";
            this.newProjectToolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.newProjectToolStripMenuItem1.Click += new System.EventHandler(this.newProjectToolStripMenuItem1_Click);
            // 
            // openToolStripMenuItem1
            // 
            this.openToolStripMenuItem1.Name = "openToolStripMenuItem1";
            this.openToolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.openToolStripMenuItem1.Click += new System.EventHandler(this.openToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(197, 6);
            // 
            // saveProjectToolStripMenuItem
            // 
            this.saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
            this.saveProjectToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.saveProjectToolStripMenuItem.Click += new System.EventHandler(this.saveProjectToolStripMenuItem_Click);
            // 
            // saveAsProjectToolStripMenuItem
            // 
            this.saveAsProjectToolStripMenuItem.Name = "saveAsProjectToolStripMenuItem";
            this.saveAsProjectToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.saveAsProjectToolStripMenuItem.Click += new System.EventHandler(this.saveAsProjectToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(197, 6);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(197, 6);
            // 
            // buildScriptToolStripMenuItem
            // 
            this.buildScriptToolStripMenuItem.Name = "buildScriptToolStripMenuItem";
            this.buildScriptToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.buildScriptToolStripMenuItem.Click += new System.EventHandler(this.buildScriptToolStripMenuItem_Click);
            // 
            // ProjectImageHistoricToolStripMenuItem
            // 
            this.ProjectImageHistoricToolStripMenuItem.Name = "ProjectImageHistoricToolStripMenuItem";
            this.ProjectImageHistoricToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            // 
            // toolStripMenuItemInfoBase
            // 
            this.toolStripMenuItemInfoBase.Name = "toolStripMenuItemInfoBase";
            this.toolStripMenuItemInfoBase.Size = new System.Drawing.Size(200, 22);
            this.toolStripMenuItemInfoBase.Click += new System.EventHandler(this.toolStripButtonInfoBase_Click);
            // 
            // toolStripMenuItemActualiseHistoric
            // 
            this.toolStripMenuItemActualiseHistoric.Name = "toolStripMenuItemActualiseHistoric";
            this.toolStripMenuItemActualiseHistoric.Size = new System.Drawing.Size(200, 22);
            this.toolStripMenuItemActualiseHistoric.Click += new System.EventHandler(this.toolStripButtonActualiseHistoric_Click);
            // 
            // toolStripSeparatorOpenedFiles
            // 
            this.toolStripSeparatorOpenedFiles.Name = "toolStripSeparatorOpenedFiles";
            this.toolStripSeparatorOpenedFiles.Size = new System.Drawing.Size(197, 6);
            // 
            // toolStripMenuItemFile1
            // 
            this.toolStripMenuItemFile1.Name = "toolStripMenuItemFile1";
            this.toolStripMenuItemFile1.Size = new System.Drawing.Size(200, 22);
            this.toolStripMenuItemFile1.Tag = "1";
            this.toolStripMenuItemFile1.Click += new System.EventHandler(this.toolStripMenuItemFile1_Click);
            // 
            // toolStripMenuItemFile2
            // 
            this.toolStripMenuItemFile2.Name = "toolStripMenuItemFile2";
            this.toolStripMenuItemFile2.Size = new System.Drawing.Size(200, 22);
            this.toolStripMenuItemFile2.Tag = "2";
            this.toolStripMenuItemFile2.Click += new System.EventHandler(this.toolStripMenuItemFile1_Click);
            // 
            // toolStripMenuItemFile3
            // 
            this.toolStripMenuItemFile3.Name = "toolStripMenuItemFile3";
            this.toolStripMenuItemFile3.Size = new System.Drawing.Size(200, 22);
            this.toolStripMenuItemFile3.Tag = "3";
            this.toolStripMenuItemFile3.Click += new System.EventHandler(this.toolStripMenuItemFile1_Click);
            // 
            // toolStripMenuItemFile4
            // 
            this.toolStripMenuItemFile4.Name = "toolStripMenuItemFile4";
            this.toolStripMenuItemFile4.Size = new System.Drawing.Size(200, 22);
            this.toolStripMenuItemFile4.Tag = "4";
            this.toolStripMenuItemFile4.Click += new System.EventHandler(this.toolStripMenuItemFile1_Click);
            // 
            // toolStripMenuItemFile5
            // 
            this.toolStripMenuItemFile5.Name = "toolStripMenuItemFile5";
            this.toolStripMenuItemFile5.Size = new System.Drawing.Size(200, 22);
            this.toolStripMenuItemFile5.Tag = "5";
            this.toolStripMenuItemFile5.Click += new System.EventHandler(this.toolStripMenuItemFile1_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(197, 6);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // localToolStripMenuItem
            // 
            this.localToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.parentFolderToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.toolStripSeparator1,
            this.filesFiltersToolStripMenuItem,
            this.toolStripSeparator6,
            this.addToPlayerToolStripMenuItem});
            this.localToolStripMenuItem.Name = "localToolStripMenuItem";
            this.localToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            // 
            // parentFolderToolStripMenuItem
            // 
            this.parentFolderToolStripMenuItem.Name = "parentFolderToolStripMenuItem";
            this.parentFolderToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.parentFolderToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(197, 6);
            // 
            // filesFiltersToolStripMenuItem
            // 
            this.filesFiltersToolStripMenuItem.Name = "filesFiltersToolStripMenuItem";
            this.filesFiltersToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(197, 6);
            // 
            // addToPlayerToolStripMenuItem
            // 
            this.addToPlayerToolStripMenuItem.Name = "addToPlayerToolStripMenuItem";
            this.addToPlayerToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.addToPlayerToolStripMenuItem.Click += new System.EventHandler(this.addToPlayerToolStripMenuItem_Click);
            // 
            // playerToolStripMenuItem
            // 
            this.playerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripSeparator2,
            this.addFolderToolStripMenuItem,
            this.renameToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripSeparator4,
            this.formatToolStripMenuItem,
            this.toolStripSeparator5,
            this.infosToolStripMenuItem});
            this.playerToolStripMenuItem.Name = "playerToolStripMenuItem";
            this.playerToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(197, 6);
            // 
            // addFolderToolStripMenuItem
            // 
            this.addFolderToolStripMenuItem.Name = "addFolderToolStripMenuItem";
            this.addFolderToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.addFolderToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(197, 6);
            // 
            // formatToolStripMenuItem
            // 
            this.formatToolStripMenuItem.Name = "formatToolStripMenuItem";
            this.formatToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.formatToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(197, 6);
            // 
            // infosToolStripMenuItem
            // 
            this.infosToolStripMenuItem.Name = "infosToolStripMenuItem";
            this.infosToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.infosToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languagesToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            // 
            // languagesToolStripMenuItem
            // 
            this.languagesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.systemToolStripMenuItem,
            this.englishToolStripMenuItem,
            this.frenchToolStripMenuItem,
            this.germanToolStripMenuItem,
            this.italianToolStripMenuItem,
            this.spanishToolStripMenuItem});
            this.languagesToolStripMenuItem.Name = "languagesToolStripMenuItem";
            this.languagesToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            // 
            // systemToolStripMenuItem
            // 
            this.systemToolStripMenuItem.Name = "systemToolStripMenuItem";
            this.systemToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.systemToolStripMenuItem.Tag = "0";
            this.systemToolStripMenuItem.Click += new System.EventHandler(this.systemToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.englishToolStripMenuItem.Tag = "1";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.systemToolStripMenuItem_Click);
            // 
            // frenchToolStripMenuItem
            // 
            this.frenchToolStripMenuItem.Name = "frenchToolStripMenuItem";
            this.frenchToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.frenchToolStripMenuItem.Tag = "2";
            this.frenchToolStripMenuItem.Click += new System.EventHandler(this.systemToolStripMenuItem_Click);
            // 
            // germanToolStripMenuItem
            // 
            this.germanToolStripMenuItem.Name = "germanToolStripMenuItem";
            this.germanToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.germanToolStripMenuItem.Tag = "3";
            this.germanToolStripMenuItem.Click += new System.EventHandler(this.systemToolStripMenuItem_Click);
            // 
            // italianToolStripMenuItem
            // 
            this.italianToolStripMenuItem.Name = "italianToolStripMenuItem";
            this.italianToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.italianToolStripMenuItem.Tag = "4";
            this.italianToolStripMenuItem.Click += new System.EventHandler(this.systemToolStripMenuItem_Click);
            // 
            // spanishToolStripMenuItem
            // 
            this.spanishToolStripMenuItem.Name = "spanishToolStripMenuItem";
            this.spanishToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.spanishToolStripMenuItem.Tag = "5";
            this.spanishToolStripMenuItem.Click += new System.EventHandler(this.systemToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutIDALToolStripMenuItem,
            this.toolStripSeparator3,
            this.onTheWebToolStripMenuItem,
            this.contactIDALTechnicalSupportToolStripMenuItem});
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(44, 20);
            // 
            // aboutIDALToolStripMenuItem
            // 
            this.aboutIDALToolStripMenuItem.Name = "aboutIDALToolStripMenuItem";
            this.aboutIDALToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.aboutIDALToolStripMenuItem.Click += new System.EventHandler(this.aboutIDALToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(197, 6);
            // 
            // onTheWebToolStripMenuItem
            // 
            this.onTheWebToolStripMenuItem.Name = "onTheWebToolStripMenuItem";
            this.onTheWebToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.onTheWebToolStripMenuItem.Click += new System.EventHandler(this.onTheWebToolStripMenuItem_Click);
            // 
            // contactIDALTechnicalSupportToolStripMenuItem
            // 
            this.contactIDALTechnicalSupportToolStripMenuItem.Name = "contactIDALTechnicalSupportToolStripMenuItem";
            this.contactIDALTechnicalSupportToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.contactIDALTechnicalSupportToolStripMenuItem.Click += new System.EventHandler(this.contactIDALTechnicalSupportToolStripMenuItem_Click);
            // 
            // toolStripButtonNewProject
            // 
            this.toolStripButtonNewProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonNewProject.Name = "toolStripButtonNewProject";
            this.toolStripButtonNewProject.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonNewProject.Click += new System.EventHandler(this.newProjectToolStripMenuItem1_Click);
            // 
            // toolStripButtonOpenProject
            // 
            this.toolStripButtonOpenProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOpenProject.Name = "toolStripButtonOpenProject";
            this.toolStripButtonOpenProject.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonOpenProject.Click += new System.EventHandler(this.openToolStripMenuItem1_Click);
            // 
            // toolStripButtonSaveProject
            // 
            this.toolStripButtonSaveProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSaveProject.Name = "toolStripButtonSaveProject";
            this.toolStripButtonSaveProject.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSaveProject.Click += new System.EventHandler(this.saveProjectToolStripMenuItem_Click);
            // 
            // toolStripSeparatorMainToolBar1
            // 
            this.toolStripSeparatorMainToolBar1.Name = "toolStripSeparatorMainToolBar1";
            this.toolStripSeparatorMainToolBar1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonBuildScript
            // 
            this.toolStripButtonBuildScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonBuildScript.Name = "toolStripButtonBuildScript";
            this.toolStripButtonBuildScript.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonBuildScript.Click += new System.EventHandler(this.buildScriptToolStripMenuItem_Click);
            // 
            // toolStripSeparatorMainToolBar2
            // 
            this.toolStripSeparatorMainToolBar2.Name = "toolStripSeparatorMainToolBar2";
            this.toolStripSeparatorMainToolBar2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonInfoBase
            // 
            this.toolStripButtonInfoBase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonInfoBase.Name = "toolStripButtonInfoBase";
            this.toolStripButtonInfoBase.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonInfoBase.Click += new System.EventHandler(this.toolStripButtonInfoBase_Click);
            // 
            // toolStripButtonActualiseHistoric
            // 
            this.toolStripButtonActualiseHistoric.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonActualiseHistoric.Name = "toolStripButtonActualiseHistoric";
            this.toolStripButtonActualiseHistoric.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonActualiseHistoric.Click += new System.EventHandler(this.toolStripButtonActualiseHistoric_Click);
            // 
            // toolStripButtonParentFolder
            // 
            this.toolStripButtonParentFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonParentFolder.Name = "toolStripButtonParentFolder";
            this.toolStripButtonParentFolder.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonParentFolder.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButtonActualiseLocalExplorer
            // 
            this.toolStripButtonActualiseLocalExplorer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonActualiseLocalExplorer.Name = "toolStripButtonActualiseLocalExplorer";
            this.toolStripButtonActualiseLocalExplorer.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonActualiseLocalExplorer.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripSeparatorLocalToolBar1
            // 
            this.toolStripSeparatorLocalToolBar1.Name = "toolStripSeparatorLocalToolBar1";
            this.toolStripSeparatorLocalToolBar1.Size = new System.Drawing.Size(6, 25);
            // 
            // LocalFilterSelector
            // 
            this.LocalFilterSelector.Name = "LocalFilterSelector";
            this.LocalFilterSelector.Size = new System.Drawing.Size(23, 22);
            // 
            // ActionHistoricToolStripDropDownButton
            // 
            this.ActionHistoricToolStripDropDownButton.Name = "ActionHistoricToolStripDropDownButton";
            this.ActionHistoricToolStripDropDownButton.Size = new System.Drawing.Size(23, 22);
            // 
            // toolStripSeparatorPlayerToolBar1
            // 
            this.toolStripSeparatorPlayerToolBar1.Name = "toolStripSeparatorPlayerToolBar1";
            this.toolStripSeparatorPlayerToolBar1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonFormatPlayer
            // 
            this.toolStripButtonFormatPlayer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonFormatPlayer.Name = "toolStripButtonFormatPlayer";
            this.toolStripButtonFormatPlayer.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonFormatPlayer.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripSeparatorPlayerToolBar2
            // 
            this.toolStripSeparatorPlayerToolBar2.Name = "toolStripSeparatorPlayerToolBar2";
            this.toolStripSeparatorPlayerToolBar2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonAddFolder
            // 
            this.toolStripButtonAddFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAddFolder.Name = "toolStripButtonAddFolder";
            this.toolStripButtonAddFolder.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddFolder.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripButtonRename
            // 
            this.toolStripButtonRename.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonRename.Name = "toolStripButtonRename";
            this.toolStripButtonRename.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRename.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparatorPlayerToolBar3
            // 
            this.toolStripSeparatorPlayerToolBar3.Name = "toolStripSeparatorPlayerToolBar3";
            this.toolStripSeparatorPlayerToolBar3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonPlayerInfos
            // 
            this.toolStripButtonPlayerInfos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPlayerInfos.Name = "toolStripButtonPlayerInfos";
            this.toolStripButtonPlayerInfos.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPlayerInfos.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripLabelClientTitle
            // 
            this.toolStripLabelClientTitle.Name = "toolStripLabelClientTitle";
            this.toolStripLabelClientTitle.Size = new System.Drawing.Size(0, 22);
            // 
            // toolStripLabelClient
            // 
            this.toolStripLabelClient.Name = "toolStripLabelClient";
            this.toolStripLabelClient.Size = new System.Drawing.Size(0, 22);
            // 
            // toolStripLabelSeparator1
            // 
            this.toolStripLabelSeparator1.Name = "toolStripLabelSeparator1";
            this.toolStripLabelSeparator1.Size = new System.Drawing.Size(0, 22);
            this.toolStripLabelSeparator1.Text = "|";
            // 
            // toolStripLabelBaseTitle
            // 
            this.toolStripLabelBaseTitle.Name = "toolStripLabelBaseTitle";
            this.toolStripLabelBaseTitle.Size = new System.Drawing.Size(0, 22);
            // 
            // toolStripLabelBase
            // 
            this.toolStripLabelBase.Name = "toolStripLabelBase";
            this.toolStripLabelBase.Size = new System.Drawing.Size(0, 22);
            // 
            // toolStripLabelSeparator2
            // 
            this.toolStripLabelSeparator2.Name = "toolStripLabelSeparator2";
            this.toolStripLabelSeparator2.Size = new System.Drawing.Size(0, 22);
            this.toolStripLabelSeparator2.Text = "|";
            // 
            // toolStripLabelDateTitle
            // 
            this.toolStripLabelDateTitle.Name = "toolStripLabelDateTitle";
            this.toolStripLabelDateTitle.Size = new System.Drawing.Size(0, 22);
            // 
            // toolStripLabelDate
            // 
            this.toolStripLabelDate.Name = "toolStripLabelDate";
            this.toolStripLabelDate.Size = new System.Drawing.Size(0, 22);
            // 
            // menuStrip2
            // 
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem1,
            this.localToolStripMenuItem,
            this.playerToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpToolStripMenuItem1});
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.TabIndex = 0;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNewProject,
            this.toolStripButtonOpenProject,
            this.toolStripButtonSaveProject,
            this.toolStripSeparatorMainToolBar1,
            this.toolStripButtonBuildScript,
            this.toolStripSeparatorMainToolBar2,
            this.toolStripButtonInfoBase,
            this.toolStripButtonActualiseHistoric});
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonParentFolder,
            this.toolStripButtonActualiseLocalExplorer,
            this.toolStripSeparatorLocalToolBar1,
            this.LocalFilterSelector});
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ActionHistoricToolStripDropDownButton,
            this.toolStripSeparatorPlayerToolBar1,
            this.toolStripButtonFormatPlayer,
            this.toolStripSeparatorPlayerToolBar2,
            this.toolStripButtonAddFolder,
            this.toolStripButtonRename,
            this.toolStripButtonDelete,
            this.toolStripSeparatorPlayerToolBar3,
            this.toolStripButtonPlayerInfos,
            this.toolStripLabelClientTitle,
            this.toolStripLabelClient,
            this.toolStripLabelSeparator1,
            this.toolStripLabelBaseTitle,
            this.toolStripLabelBase,
            this.toolStripLabelSeparator2,
            this.toolStripLabelDateTitle,
            this.toolStripLabelDate});
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.TabIndex = 3;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel3);
            this.splitContainer1.Size = new System.Drawing.Size(900, 504);
            this.splitContainer1.SplitterDistance = 420;
            this.splitContainer1.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.TitleLocalZone, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // TitleLocalZone
            // 
            this.TitleLocalZone.BackColor = System.Drawing.Color.DarkOrange;
            this.TitleLocalZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitleLocalZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.TitleLocalZone.ForeColor = System.Drawing.Color.White;
            this.TitleLocalZone.Name = "TitleLocalZone";
            this.TitleLocalZone.TabIndex = 0;
            this.TitleLocalZone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.toolStrip1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.textBox1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.LocalListView, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.TabIndex = 1;
            // 
            // LocalListView
            // 
            this.LocalListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.LocalListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LocalListView.FullRowSelect = true;
            this.LocalListView.HideSelection = false;
            this.LocalListView.Name = "LocalListView";
            this.LocalListView.SmallImageList = this.imageList1;
            this.LocalListView.TabIndex = 2;
            this.LocalListView.UseCompatibleStateImageBehavior = false;
            this.LocalListView.View = System.Windows.Forms.View.Details;
            this.LocalListView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView1_ItemDrag);
            this.LocalListView.SelectedIndexChanged += new System.EventHandler(this.LocalListView_SelectedIndexChanged);
            this.LocalListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView1_KeyDown);
            this.LocalListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 180;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 80;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.TitlePlayerZone, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // TitlePlayerZone
            // 
            this.TitlePlayerZone.BackColor = System.Drawing.Color.DarkOrange;
            this.TitlePlayerZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitlePlayerZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.TitlePlayerZone.ForeColor = System.Drawing.Color.White;
            this.TitlePlayerZone.Name = "TitlePlayerZone";
            this.TitlePlayerZone.TabIndex = 0;
            this.TitlePlayerZone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TitlePlayerZone.EnabledChanged += new System.EventHandler(this.TitlePlayerZone_EnabledChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel8);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.toolStrip3, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.panel8, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.panel7, 0, 2);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 3;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.PlayerTreeView);
            this.panel8.Controls.Add(this.tableLayoutPanel4);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Name = "panel8";
            this.panel8.TabIndex = 1;
            // 
            // PlayerTreeView
            // 
            this.PlayerTreeView.AllowDrop = true;
            this.PlayerTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlayerTreeView.HideSelection = false;
            this.PlayerTreeView.ImageIndex = 0;
            this.PlayerTreeView.ImageList = this.imageList1;
            this.PlayerTreeView.Name = "PlayerTreeView";
            this.PlayerTreeView.SelectedImageIndex = 0;
            this.PlayerTreeView.TabIndex = 0;
            this.PlayerTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.PlayerTreeView.EnabledChanged += new System.EventHandler(this.PlayerTreeView_EnabledChanged);
            this.PlayerTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnPlayerView_DragDrop);
            this.PlayerTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnPlayerView_DragEnter);
            this.PlayerTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView1_DragOver);
            this.PlayerTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView1_KeyDown);
            this.PlayerTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseDown);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.progressBar1, 0, 3);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.BackColor = System.Drawing.SystemColors.Info;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.TabIndex = 0;
            this.tableLayoutPanel4.Visible = false;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.label6, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Name = "label3";
            this.label3.TabIndex = 0;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Name = "label5";
            this.label5.TabIndex = 0;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.TabIndex = 3;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label17);
            this.panel7.Controls.Add(this.label18);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Name = "panel7";
            this.panel7.TabIndex = 2;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Left;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label18.Name = "label18";
            this.label18.TabIndex = 0;
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Name = "label17";
            this.label17.TabIndex = 0;
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.Add(global::ScriptManager2.Properties.Resources.folder);
            this.imageList1.Images.Add(global::ScriptManager2.Properties.Resources.application);
            this.imageList1.Images.Add(global::ScriptManager2.Properties.Resources.disk);
            this.imageList1.Images.Add(global::ScriptManager2.Properties.Resources.disk);
            this.imageList1.Images.Add(global::ScriptManager2.Properties.Resources.disk);
            this.imageList1.Images.Add(global::ScriptManager2.Properties.Resources.disk);
            this.imageList1.Images.Add(global::ScriptManager2.Properties.Resources.disk);
            this.imageList1.Images.Add(global::ScriptManager2.Properties.Resources.application);
            this.imageList1.Images.Add(global::ScriptManager2.Properties.Resources.application);
            this.imageList1.Images.Add(global::ScriptManager2.Properties.Resources.application);
            this.imageList1.Images.Add(global::ScriptManager2.Properties.Resources.application);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "smp";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "smp";
            // 
            // DeviceXMLdataSet
            // 
            this.DeviceXMLdataSet.DataSetName = "NewDataSet";
            // 
            // backgroundWorkerCopyfile
            // 
            this.backgroundWorkerCopyfile.WorkerReportsProgress = true;
            this.backgroundWorkerCopyfile.WorkerSupportsCancellation = true;
            this.backgroundWorkerCopyfile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorkerCopyfile.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorkerCopyfile.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip2);
            this.MainMenuStrip = this.menuStrip2;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeviceXMLdataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
