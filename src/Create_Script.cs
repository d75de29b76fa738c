/*
 * A modal WinForms dialog that gathers the settings for a new script's update header and
 * protection options. The caller first passes an options object, a parameter object and a licence
 * name to AffectFieldFormular, which resets every control and then enables or shows only the rows
 * those options allow. Checkbox handlers keep each dependent input enabled in step with its box.
 * Every close, by OK or Cancel alike, runs the FormClosing handler, which copies all control
 * values into the parameter object the caller still holds.
 */
namespace ScriptManager2
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Drawing.Design;
	using System.ComponentModel.Design;
	using System.Data.OleDb;
	
	public class CreateScriptDialog : Form
	{
		/// <summary>
		/// Reloaded into the version spinners on each AffectFieldFormular call, so an unedited
		/// version closes as "V01.00".
		/// </summary>
		private const int Main_Version_Defaut_Value = 1;
		private const int Second_Version_Defaut_Value = 0;
		/// <summary>
		/// Set by AffectFieldFormular; while it is empty, the licence rows stay hidden during setup
		/// and are not re-enabled by the copy-protect handler.
		/// </summary>
		private string LicenseName="";

		private System.ComponentModel.IContainer components;
		private TableLayoutPanel tableLayoutPanelBODY;
		private TableLayoutPanel tableLayoutPanelBottom;
		private Button CancelButton;
		public Button OkButton;
		private Panel panelSeparator3;
		private Panel panelSeparator1;
		private Label labelDescription;
		private Label labelUPADTEPROTECTION;
		private TableLayoutPanel tableLayoutPanelUPDATERESET;
		private TableLayoutPanel tableLayoutPanelUPDATEVERSION;
		private TableLayoutPanel tableLayoutPanelVERSION;
		private Label labelPOINT;
		private Label labelV;
		private TableLayoutPanel tableLayoutPanelUPDATEDATE;
		private TableLayoutPanel tableLayoutPanelUPDATENAME;
		private Label labelUPDATENAME;
		private Panel panelSeparator2;
		private Panel panelProtection;
		private TableLayoutPanel tableLayoutPanelProtection;
		private TableLayoutPanel tableLayoutPanelENDDATE;
		public NumericUpDown numericUpDownSECONDVERSION;
		private CheckBox checkBoxUPDATERESET;
		private NumericUpDown numericUpDownMAINVERSION;
		private DateTimePicker dateTimePickerUPDATE;
		private TextBox textBoxUPDDATEName;
		private CheckBox checkBoxENDDATE;
		private DateTimePicker dateTimePickerENDDATE;
		public Label labelNotes;
		private CheckBox checkBoxUpDateVersion;
		private CheckBox checkBoxUPDATEDATE;
		private ToolTip toolTip1;
		private TableLayoutPanel tableLayoutPanelCP;
		private CheckBox checkBoxCP;
		private Panel panelGlobalLicence;
		private TableLayoutPanel tableLayoutPanelGLOBALLICENCE;
		private TableLayoutPanel tableLayoutPanelUSELICENCE;
		private CheckBox checkBoxUSELICENCE;
		private TextBox textBoxCPLicence;
		private Label labelCPLicence;
		private TableLayoutPanel tableLayoutPanelUSERDATA;
		private Label labelUSERDATA;
		private TextBox textBoxUSERDATA;
		private TableLayoutPanel tableLayoutPanelLICENCE;
		private TextBox textBoxLICENCE;
		private Label labelLICENCE;
		private TableLayoutPanel tableLayoutPanelPLAYERID;
		private NumericUpDown numericUpDownPlayerID;
		private CheckBox checkBoxUSEPLAYERID;
		private TableLayoutPanel tableLayoutPanelSN;
		private CheckBox checkBoxSN;

		/// <summary>
		/// Shared with the caller and written on every close, so AffectFieldFormular must have set
		/// it before the form closes.
		/// </summary>
		public ClassUpdateParameters UPDateParameters;
		/// <summary>
		/// Feature limits read by AffectFieldFormular and by checkBoxUseCPO_CheckedChanged.
		/// </summary>
		ClassUpdateOptions UpDateOptions;

		/// <summary>
		/// Disposes the designer container, which owns toolTip1, before the base form cleanup.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null ) components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds a 16-row body: name, date and version in rows 2 to 4, the protection label and
		/// panel in rows 5 and 6, reset in 11, notes in 13 (the row that takes the spare height)
		/// and OK/Cancel in 15. Both buttons carry a DialogResult, so either one closes the dialog.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateScriptDialog));
			this.tableLayoutPanelBODY = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelBottom = new System.Windows.Forms.TableLayoutPanel();
			this.CancelButton = new System.Windows.Forms.Button();
			this.OkButton = new System.Windows.Forms.Button();
			this.panelSeparator3 = new System.Windows.Forms.Panel();
			this.panelSeparator1 = new System.Windows.Forms.Panel();
			this.labelDescription = new System.Windows.Forms.Label();
			this.labelUPADTEPROTECTION = new System.Windows.Forms.Label();
			this.tableLayoutPanelUPDATERESET = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxUPDATERESET = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanelUPDATEVERSION = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxUpDateVersion = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanelVERSION = new System.Windows.Forms.TableLayoutPanel();
			this.labelPOINT = new System.Windows.Forms.Label();
			this.labelV = new System.Windows.Forms.Label();
			this.numericUpDownMAINVERSION = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownSECONDVERSION = new System.Windows.Forms.NumericUpDown();
			this.tableLayoutPanelUPDATEDATE = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxUPDATEDATE = new System.Windows.Forms.CheckBox();
			this.dateTimePickerUPDATE = new System.Windows.Forms.DateTimePicker();
			this.labelNotes = new System.Windows.Forms.Label();
			this.tableLayoutPanelUPDATENAME = new System.Windows.Forms.TableLayoutPanel();
			this.labelUPDATENAME = new System.Windows.Forms.Label();
			this.textBoxUPDDATEName = new System.Windows.Forms.TextBox();
			this.panelSeparator2 = new System.Windows.Forms.Panel();
			this.panelProtection = new System.Windows.Forms.Panel();
			this.tableLayoutPanelProtection = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelPLAYERID = new System.Windows.Forms.TableLayoutPanel();
			this.numericUpDownPlayerID = new System.Windows.Forms.NumericUpDown();
			this.checkBoxUSEPLAYERID = new System.Windows.Forms.CheckBox();
			this.panelGlobalLicence = new System.Windows.Forms.Panel();
			this.tableLayoutPanelGLOBALLICENCE = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelSN = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxSN = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanelUSERDATA = new System.Windows.Forms.TableLayoutPanel();
			this.labelUSERDATA = new System.Windows.Forms.Label();
			this.textBoxUSERDATA = new System.Windows.Forms.TextBox();
			this.tableLayoutPanelLICENCE = new System.Windows.Forms.TableLayoutPanel();
			this.textBoxLICENCE = new System.Windows.Forms.TextBox();
			this.labelLICENCE = new System.Windows.Forms.Label();
			this.tableLayoutPanelUSELICENCE = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxUSELICENCE = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanelCP = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxCP = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanelENDDATE = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxENDDATE = new System.Windows.Forms.CheckBox();
			this.dateTimePickerENDDATE = new System.Windows.Forms.DateTimePicker();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tableLayoutPanelBODY.SuspendLayout();
			this.tableLayoutPanelBottom.SuspendLayout();
			this.tableLayoutPanelUPDATERESET.SuspendLayout();
			this.tableLayoutPanelUPDATEVERSION.SuspendLayout();
			this.tableLayoutPanelVERSION.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMAINVERSION)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSECONDVERSION)).BeginInit();
			this.tableLayoutPanelUPDATEDATE.SuspendLayout();
			this.tableLayoutPanelUPDATENAME.SuspendLayout();
			this.panelProtection.SuspendLayout();
			this.tableLayoutPanelProtection.SuspendLayout();
			this.tableLayoutPanelPLAYERID.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPlayerID)).BeginInit();
			this.panelGlobalLicence.SuspendLayout();
			this.tableLayoutPanelGLOBALLICENCE.SuspendLayout();
			this.tableLayoutPanelSN.SuspendLayout();
			this.tableLayoutPanelUSERDATA.SuspendLayout();
			this.tableLayoutPanelLICENCE.SuspendLayout();
			this.tableLayoutPanelUSELICENCE.SuspendLayout();
			this.tableLayoutPanelCP.SuspendLayout();
			this.tableLayoutPanelENDDATE.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanelBODY
			// 
			this.tableLayoutPanelBODY.ColumnCount = 1;
			this.tableLayoutPanelBODY.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelBODY.Controls.Add(this.tableLayoutPanelBottom, 0, 15);
			this.tableLayoutPanelBODY.Controls.Add(this.panelSeparator3, 0, 14);
			this.tableLayoutPanelBODY.Controls.Add(this.panelSeparator1, 0, 1);
			this.tableLayoutPanelBODY.Controls.Add(this.labelDescription, 0, 0);
			this.tableLayoutPanelBODY.Controls.Add(this.labelUPADTEPROTECTION, 0, 5);
			this.tableLayoutPanelBODY.Controls.Add(this.tableLayoutPanelUPDATERESET, 0, 11);
			this.tableLayoutPanelBODY.Controls.Add(this.tableLayoutPanelUPDATEVERSION, 0, 4);
			this.tableLayoutPanelBODY.Controls.Add(this.tableLayoutPanelUPDATEDATE, 0, 3);
			this.tableLayoutPanelBODY.Controls.Add(this.labelNotes, 0, 13);
			this.tableLayoutPanelBODY.Controls.Add(this.tableLayoutPanelUPDATENAME, 0, 2);
			this.tableLayoutPanelBODY.Controls.Add(this.panelSeparator2, 0, 12);
			this.tableLayoutPanelBODY.Controls.Add(this.panelProtection, 0, 6);
			this.tableLayoutPanelBODY.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelBODY.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelBODY.Name = "tableLayoutPanelBODY";
			this.tableLayoutPanelBODY.RowCount = 16;
			this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanelBODY.Size = new System.Drawing.Size(472, 506);
			this.tableLayoutPanelBODY.TabIndex = 7;
			// 
			// tableLayoutPanelBottom
			// 
			this.tableLayoutPanelBottom.ColumnCount = 3;
			this.tableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tableLayoutPanelBottom.Controls.Add(this.CancelButton, 2, 0);
			this.tableLayoutPanelBottom.Controls.Add(this.OkButton, 1, 0);
			this.tableLayoutPanelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelBottom.Location = new System.Drawing.Point(3, 474);
			this.tableLayoutPanelBottom.Name = "tableLayoutPanelBottom";
			this.tableLayoutPanelBottom.RowCount = 1;
			this.tableLayoutPanelBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelBottom.Size = new System.Drawing.Size(466, 29);
			this.tableLayoutPanelBottom.TabIndex = 24;
			// 
			// CancelButton
			// 
			this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton.Location = new System.Drawing.Point(389, 3);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new System.Drawing.Size(74, 23);
			this.CancelButton.TabIndex = 4;
			this.CancelButton.Text = "Cancel";
			this.CancelButton.UseVisualStyleBackColor = true;
			// 
			// OkButton
			// 
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkButton.Location = new System.Drawing.Point(309, 3);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(74, 23);
			this.OkButton.TabIndex = 3;
			this.OkButton.Text = "OK";
			this.OkButton.UseVisualStyleBackColor = true;
			// 
			// panelSeparator3
			// 
			this.panelSeparator3.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.panelSeparator3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelSeparator3.Location = new System.Drawing.Point(3, 467);
			this.panelSeparator3.Name = "panelSeparator3";
			this.panelSeparator3.Size = new System.Drawing.Size(466, 1);
			this.panelSeparator3.TabIndex = 23;
			// 
			// panelSeparator1
			// 
			this.panelSeparator1.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.panelSeparator1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelSeparator1.Location = new System.Drawing.Point(3, 43);
			this.panelSeparator1.Name = "panelSeparator1";
			this.panelSeparator1.Size = new System.Drawing.Size(466, 1);
			this.panelSeparator1.TabIndex = 22;
			// 
			// labelDescription
			// 
			this.labelDescription.BackColor = System.Drawing.SystemColors.Control;
			this.labelDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelDescription.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.labelDescription.Location = new System.Drawing.Point(3, 0);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.labelDescription.Size = new System.Drawing.Size(466, 40);
			this.labelDescription.TabIndex = 21;
			this.labelDescription.Text = "Description...";
			this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelUPADTEPROTECTION
			// 
			this.labelUPADTEPROTECTION.AutoSize = true;
			this.labelUPADTEPROTECTION.BackColor = System.Drawing.SystemColors.Control;
			this.labelUPADTEPROTECTION.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelUPADTEPROTECTION.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.labelUPADTEPROTECTION.Location = new System.Drawing.Point(6, 146);
			this.labelUPADTEPROTECTION.Margin = new System.Windows.Forms.Padding(6, 3, 3, 0);
			this.labelUPADTEPROTECTION.Name = "labelUPADTEPROTECTION";
			this.labelUPADTEPROTECTION.Size = new System.Drawing.Size(463, 13);
			this.labelUPADTEPROTECTION.TabIndex = 19;
			this.labelUPADTEPROTECTION.Text = "Protection:";
			this.labelUPADTEPROTECTION.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tableLayoutPanelUPDATERESET
			// 
			this.tableLayoutPanelUPDATERESET.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanelUPDATERESET.ColumnCount = 2;
			this.tableLayoutPanelUPDATERESET.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelUPDATERESET.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelUPDATERESET.Controls.Add(this.checkBoxUPDATERESET, 0, 0);
			this.tableLayoutPanelUPDATERESET.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelUPDATERESET.Location = new System.Drawing.Point(3, 390);
			this.tableLayoutPanelUPDATERESET.Name = "tableLayoutPanelUPDATERESET";
			this.tableLayoutPanelUPDATERESET.RowCount = 1;
			this.tableLayoutPanelUPDATERESET.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelUPDATERESET.Size = new System.Drawing.Size(466, 26);
			this.tableLayoutPanelUPDATERESET.TabIndex = 12;
			// 
			// checkBoxUPDATERESET
			// 
			this.checkBoxUPDATERESET.AutoSize = true;
			this.checkBoxUPDATERESET.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBoxUPDATERESET.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.checkBoxUPDATERESET.Location = new System.Drawing.Point(3, 3);
			this.checkBoxUPDATERESET.Name = "checkBoxUPDATERESET";
			this.checkBoxUPDATERESET.Size = new System.Drawing.Size(117, 20);
			this.checkBoxUPDATERESET.TabIndex = 0;
			this.checkBoxUPDATERESET.Text = "Reset After Update";
			this.checkBoxUPDATERESET.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanelUPDATEVERSION
			// 
			this.tableLayoutPanelUPDATEVERSION.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanelUPDATEVERSION.ColumnCount = 2;
			this.tableLayoutPanelUPDATEVERSION.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelUPDATEVERSION.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelUPDATEVERSION.Controls.Add(this.checkBoxUpDateVersion, 0, 0);
			this.tableLayoutPanelUPDATEVERSION.Controls.Add(this.tableLayoutPanelVERSION, 1, 0);
			this.tableLayoutPanelUPDATEVERSION.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelUPDATEVERSION.Location = new System.Drawing.Point(3, 114);
			this.tableLayoutPanelUPDATEVERSION.Name = "tableLayoutPanelUPDATEVERSION";
			this.tableLayoutPanelUPDATEVERSION.RowCount = 1;
			this.tableLayoutPanelUPDATEVERSION.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelUPDATEVERSION.Size = new System.Drawing.Size(466, 26);
			this.tableLayoutPanelUPDATEVERSION.TabIndex = 9;
			// 
			// checkBoxUpDateVersion
			// 
			this.checkBoxUpDateVersion.AutoSize = true;
			this.checkBoxUpDateVersion.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBoxUpDateVersion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.checkBoxUpDateVersion.Location = new System.Drawing.Point(3, 3);
			this.checkBoxUpDateVersion.Name = "checkBoxUpDateVersion";
			this.checkBoxUpDateVersion.Size = new System.Drawing.Size(227, 20);
			this.checkBoxUpDateVersion.TabIndex = 4;
			this.checkBoxUpDateVersion.Text = "Version";
			this.checkBoxUpDateVersion.UseVisualStyleBackColor = true;
			this.checkBoxUpDateVersion.CheckedChanged += new System.EventHandler(this.checkBoxUpDateVersion_CheckedChanged);
			// 
			// tableLayoutPanelVERSION
			// 
			this.tableLayoutPanelVERSION.ColumnCount = 5;
			this.tableLayoutPanelVERSION.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelVERSION.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelVERSION.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanelVERSION.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelVERSION.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanelVERSION.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelVERSION.Controls.Add(this.labelPOINT, 3, 0);
			this.tableLayoutPanelVERSION.Controls.Add(this.labelV, 1, 0);
			this.tableLayoutPanelVERSION.Controls.Add(this.numericUpDownMAINVERSION, 2, 0);
			this.tableLayoutPanelVERSION.Controls.Add(this.numericUpDownSECONDVERSION, 4, 0);
			this.tableLayoutPanelVERSION.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelVERSION.Location = new System.Drawing.Point(233, 0);
			this.tableLayoutPanelVERSION.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelVERSION.Name = "tableLayoutPanelVERSION";
			this.tableLayoutPanelVERSION.RowCount = 1;
			this.tableLayoutPanelVERSION.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelVERSION.Size = new System.Drawing.Size(233, 26);
			this.tableLayoutPanelVERSION.TabIndex = 3;
			// 
			// labelPOINT
			// 
			this.labelPOINT.AutoSize = true;
			this.labelPOINT.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelPOINT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelPOINT.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.labelPOINT.Location = new System.Drawing.Point(179, 0);
			this.labelPOINT.Name = "labelPOINT";
			this.labelPOINT.Size = new System.Drawing.Size(11, 26);
			this.labelPOINT.TabIndex = 4;
			this.labelPOINT.Text = ".";
			this.labelPOINT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelV
			// 
			this.labelV.AutoSize = true;
			this.labelV.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelV.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.labelV.Location = new System.Drawing.Point(118, 0);
			this.labelV.Name = "labelV";
			this.labelV.Size = new System.Drawing.Size(15, 26);
			this.labelV.TabIndex = 3;
			this.labelV.Text = "V";
			this.labelV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownMAINVERSION
			// 
			this.numericUpDownMAINVERSION.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericUpDownMAINVERSION.Location = new System.Drawing.Point(139, 3);
			this.numericUpDownMAINVERSION.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.numericUpDownMAINVERSION.Name = "numericUpDownMAINVERSION";
			this.numericUpDownMAINVERSION.Size = new System.Drawing.Size(34, 20);
			this.numericUpDownMAINVERSION.TabIndex = 5;
			// 
			// numericUpDownSECONDVERSION
			// 
			this.numericUpDownSECONDVERSION.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericUpDownSECONDVERSION.Location = new System.Drawing.Point(196, 3);
			this.numericUpDownSECONDVERSION.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.numericUpDownSECONDVERSION.Name = "numericUpDownSECONDVERSION";
			this.numericUpDownSECONDVERSION.Size = new System.Drawing.Size(34, 20);
			this.numericUpDownSECONDVERSION.TabIndex = 6;
			// 
			// tableLayoutPanelUPDATEDATE
			// 
			this.tableLayoutPanelUPDATEDATE.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanelUPDATEDATE.ColumnCount = 2;
			this.tableLayoutPanelUPDATEDATE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelUPDATEDATE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelUPDATEDATE.Controls.Add(this.checkBoxUPDATEDATE, 0, 0);
			this.tableLayoutPanelUPDATEDATE.Controls.Add(this.dateTimePickerUPDATE, 1, 0);
			this.tableLayoutPanelUPDATEDATE.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelUPDATEDATE.Location = new System.Drawing.Point(3, 82);
			this.tableLayoutPanelUPDATEDATE.Name = "tableLayoutPanelUPDATEDATE";
			this.tableLayoutPanelUPDATEDATE.RowCount = 1;
			this.tableLayoutPanelUPDATEDATE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelUPDATEDATE.Size = new System.Drawing.Size(466, 26);
			this.tableLayoutPanelUPDATEDATE.TabIndex = 8;
			// 
			// checkBoxUPDATEDATE
			// 
			this.checkBoxUPDATEDATE.AutoSize = true;
			this.checkBoxUPDATEDATE.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBoxUPDATEDATE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.checkBoxUPDATEDATE.Location = new System.Drawing.Point(3, 3);
			this.checkBoxUPDATEDATE.Name = "checkBoxUPDATEDATE";
			this.checkBoxUPDATEDATE.Size = new System.Drawing.Size(227, 20);
			this.checkBoxUPDATEDATE.TabIndex = 4;
			this.checkBoxUPDATEDATE.Text = "Date";
			this.checkBoxUPDATEDATE.UseVisualStyleBackColor = true;
			this.checkBoxUPDATEDATE.CheckedChanged += new System.EventHandler(this.checkBoxUpdateDate_CheckedChanged);
			// 
			// dateTimePickerUPDATE
			// 
			this.dateTimePickerUPDATE.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dateTimePickerUPDATE.Location = new System.Drawing.Point(236, 3);
			this.dateTimePickerUPDATE.Name = "dateTimePickerUPDATE";
			this.dateTimePickerUPDATE.Size = new System.Drawing.Size(227, 20);
			this.dateTimePickerUPDATE.TabIndex = 2;
			// 
			// labelNotes
			// 
			this.labelNotes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelNotes.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.labelNotes.Location = new System.Drawing.Point(3, 426);
			this.labelNotes.Name = "labelNotes";
			this.labelNotes.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.labelNotes.Size = new System.Drawing.Size(466, 38);
			this.labelNotes.TabIndex = 6;
			this.labelNotes.Text = "Notes...";
			this.labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tableLayoutPanelUPDATENAME
			// 
			this.tableLayoutPanelUPDATENAME.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanelUPDATENAME.ColumnCount = 2;
			this.tableLayoutPanelUPDATENAME.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelUPDATENAME.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelUPDATENAME.Controls.Add(this.labelUPDATENAME, 0, 0);
			this.tableLayoutPanelUPDATENAME.Controls.Add(this.textBoxUPDDATEName, 1, 0);
			this.tableLayoutPanelUPDATENAME.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelUPDATENAME.Location = new System.Drawing.Point(3, 50);
			this.tableLayoutPanelUPDATENAME.Name = "tableLayoutPanelUPDATENAME";
			this.tableLayoutPanelUPDATENAME.RowCount = 1;
			this.tableLayoutPanelUPDATENAME.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelUPDATENAME.Size = new System.Drawing.Size(466, 26);
			this.tableLayoutPanelUPDATENAME.TabIndex = 7;
			// 
			// labelUPDATENAME
			// 
			this.labelUPDATENAME.AutoSize = true;
			this.labelUPDATENAME.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelUPDATENAME.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.labelUPDATENAME.Location = new System.Drawing.Point(3, 0);
			this.labelUPDATENAME.Name = "labelUPDATENAME";
			this.labelUPDATENAME.Size = new System.Drawing.Size(227, 26);
			this.labelUPDATENAME.TabIndex = 0;
			this.labelUPDATENAME.Text = "Update Name (32 char max):";
			this.labelUPDATENAME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxUPDDATEName
			// 
			this.textBoxUPDDATEName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxUPDDATEName.Location = new System.Drawing.Point(236, 3);
			this.textBoxUPDDATEName.MaxLength = 32;
			this.textBoxUPDDATEName.Name = "textBoxUPDDATEName";
			this.textBoxUPDDATEName.Size = new System.Drawing.Size(227, 20);
			this.textBoxUPDDATEName.TabIndex = 1;
			// 
			// panelSeparator2
			// 
			this.panelSeparator2.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.panelSeparator2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelSeparator2.Location = new System.Drawing.Point(3, 422);
			this.panelSeparator2.Name = "panelSeparator2";
			this.panelSeparator2.Size = new System.Drawing.Size(466, 1);
			this.panelSeparator2.TabIndex = 18;
			// 
			// panelProtection
			// 
			this.panelProtection.AutoSize = true;
			this.panelProtection.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.panelProtection.Controls.Add(this.tableLayoutPanelProtection);
			this.panelProtection.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelProtection.Location = new System.Drawing.Point(6, 162);
			this.panelProtection.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
			this.panelProtection.Name = "panelProtection";
			this.panelProtection.Padding = new System.Windows.Forms.Padding(1);
			this.panelProtection.Size = new System.Drawing.Size(460, 222);
			this.panelProtection.TabIndex = 25;
			// 
			// tableLayoutPanelProtection
			// 
			this.tableLayoutPanelProtection.AutoSize = true;
			this.tableLayoutPanelProtection.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanelProtection.ColumnCount = 1;
			this.tableLayoutPanelProtection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelProtection.Controls.Add(this.tableLayoutPanelPLAYERID, 0, 0);
			this.tableLayoutPanelProtection.Controls.Add(this.panelGlobalLicence, 0, 3);
			this.tableLayoutPanelProtection.Controls.Add(this.tableLayoutPanelCP, 0, 2);
			this.tableLayoutPanelProtection.Controls.Add(this.tableLayoutPanelENDDATE, 0, 1);
			this.tableLayoutPanelProtection.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanelProtection.Location = new System.Drawing.Point(1, 1);
			this.tableLayoutPanelProtection.Name = "tableLayoutPanelProtection";
			this.tableLayoutPanelProtection.RowCount = 6;
			this.tableLayoutPanelProtection.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelProtection.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelProtection.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelProtection.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelProtection.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelProtection.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelProtection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelProtection.Size = new System.Drawing.Size(458, 220);
			this.tableLayoutPanelProtection.TabIndex = 0;
			// 
			// tableLayoutPanelPLAYERID
			// 
			this.tableLayoutPanelPLAYERID.AutoSize = true;
			this.tableLayoutPanelPLAYERID.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanelPLAYERID.ColumnCount = 2;
			this.tableLayoutPanelPLAYERID.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelPLAYERID.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tableLayoutPanelPLAYERID.Controls.Add(this.numericUpDownPlayerID, 1, 0);
			this.tableLayoutPanelPLAYERID.Controls.Add(this.checkBoxUSEPLAYERID, 0, 0);
			this.tableLayoutPanelPLAYERID.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanelPLAYERID.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanelPLAYERID.Name = "tableLayoutPanelPLAYERID";
			this.tableLayoutPanelPLAYERID.RowCount = 1;
			this.tableLayoutPanelPLAYERID.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelPLAYERID.Size = new System.Drawing.Size(452, 26);
			this.tableLayoutPanelPLAYERID.TabIndex = 27;
			// 
			// numericUpDownPlayerID
			// 
			this.numericUpDownPlayerID.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numericUpDownPlayerID.Location = new System.Drawing.Point(391, 3);
			this.numericUpDownPlayerID.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.numericUpDownPlayerID.Name = "numericUpDownPlayerID";
			this.numericUpDownPlayerID.Size = new System.Drawing.Size(58, 20);
			this.numericUpDownPlayerID.TabIndex = 24;
			// 
			// checkBoxUSEPLAYERID
			// 
			this.checkBoxUSEPLAYERID.AutoSize = true;
			this.checkBoxUSEPLAYERID.BackColor = System.Drawing.SystemColors.Control;
			this.checkBoxUSEPLAYERID.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBoxUSEPLAYERID.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.checkBoxUSEPLAYERID.Location = new System.Drawing.Point(3, 3);
			this.checkBoxUSEPLAYERID.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.checkBoxUSEPLAYERID.Name = "checkBoxUSEPLAYERID";
			this.checkBoxUSEPLAYERID.Size = new System.Drawing.Size(382, 23);
			this.checkBoxUSEPLAYERID.TabIndex = 23;
			this.checkBoxUSEPLAYERID.Text = "Control Player ID";
			this.checkBoxUSEPLAYERID.UseVisualStyleBackColor = false;
			this.checkBoxUSEPLAYERID.CheckedChanged += new System.EventHandler(this.checkBoxUSEPLAYERID_CheckedChanged);
			// 
			// panelGlobalLicence
			// 
			this.panelGlobalLicence.AutoSize = true;
			this.panelGlobalLicence.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.panelGlobalLicence.Controls.Add(this.tableLayoutPanelGLOBALLICENCE);
			this.panelGlobalLicence.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelGlobalLicence.Location = new System.Drawing.Point(6, 96);
			this.panelGlobalLicence.Margin = new System.Windows.Forms.Padding(6, 3, 6, 6);
			this.panelGlobalLicence.Name = "panelGlobalLicence";
			this.panelGlobalLicence.Padding = new System.Windows.Forms.Padding(1);
			this.panelGlobalLicence.Size = new System.Drawing.Size(446, 118);
			this.panelGlobalLicence.TabIndex = 26;
			// 
			// tableLayoutPanelGLOBALLICENCE
			// 
			this.tableLayoutPanelGLOBALLICENCE.AutoSize = true;
			this.tableLayoutPanelGLOBALLICENCE.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanelGLOBALLICENCE.ColumnCount = 1;
			this.tableLayoutPanelGLOBALLICENCE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelGLOBALLICENCE.Controls.Add(this.tableLayoutPanelSN, 0, 0);
			this.tableLayoutPanelGLOBALLICENCE.Controls.Add(this.tableLayoutPanelUSERDATA, 0, 3);
			this.tableLayoutPanelGLOBALLICENCE.Controls.Add(this.tableLayoutPanelLICENCE, 0, 2);
			this.tableLayoutPanelGLOBALLICENCE.Controls.Add(this.tableLayoutPanelUSELICENCE, 0, 1);
			this.tableLayoutPanelGLOBALLICENCE.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelGLOBALLICENCE.Location = new System.Drawing.Point(1, 1);
			this.tableLayoutPanelGLOBALLICENCE.Name = "tableLayoutPanelGLOBALLICENCE";
			this.tableLayoutPanelGLOBALLICENCE.RowCount = 4;
			this.tableLayoutPanelGLOBALLICENCE.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelGLOBALLICENCE.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelGLOBALLICENCE.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelGLOBALLICENCE.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelGLOBALLICENCE.Size = new System.Drawing.Size(444, 116);
			this.tableLayoutPanelGLOBALLICENCE.TabIndex = 0;
			// 
			// tableLayoutPanelSN
			// 
			this.tableLayoutPanelSN.AutoSize = true;
			this.tableLayoutPanelSN.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanelSN.ColumnCount = 2;
			this.tableLayoutPanelSN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelSN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelSN.Controls.Add(this.checkBoxSN, 0, 0);
			this.tableLayoutPanelSN.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelSN.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanelSN.Name = "tableLayoutPanelSN";
			this.tableLayoutPanelSN.RowCount = 1;
			this.tableLayoutPanelSN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelSN.Size = new System.Drawing.Size(438, 20);
			this.tableLayoutPanelSN.TabIndex = 31;
			// 
			// checkBoxSN
			// 
			this.checkBoxSN.AutoSize = true;
			this.checkBoxSN.BackColor = System.Drawing.SystemColors.Control;
			this.checkBoxSN.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBoxSN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.checkBoxSN.Location = new System.Drawing.Point(3, 3);
			this.checkBoxSN.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.checkBoxSN.Name = "checkBoxSN";
			this.checkBoxSN.Size = new System.Drawing.Size(213, 17);
			this.checkBoxSN.TabIndex = 7;
			this.checkBoxSN.Text = "Copy Player ID";
			this.checkBoxSN.UseVisualStyleBackColor = false;
			// 
			// tableLayoutPanelUSERDATA
			// 
			this.tableLayoutPanelUSERDATA.AutoSize = true;
			this.tableLayoutPanelUSERDATA.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanelUSERDATA.ColumnCount = 2;
			this.tableLayoutPanelUSERDATA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelUSERDATA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelUSERDATA.Controls.Add(this.labelUSERDATA, 0, 0);
			this.tableLayoutPanelUSERDATA.Controls.Add(this.textBoxUSERDATA, 1, 0);
			this.tableLayoutPanelUSERDATA.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelUSERDATA.Location = new System.Drawing.Point(3, 87);
			this.tableLayoutPanelUSERDATA.Name = "tableLayoutPanelUSERDATA";
			this.tableLayoutPanelUSERDATA.RowCount = 1;
			this.tableLayoutPanelUSERDATA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelUSERDATA.Size = new System.Drawing.Size(438, 26);
			this.tableLayoutPanelUSERDATA.TabIndex = 30;
			// 
			// labelUSERDATA
			// 
			this.labelUSERDATA.AutoSize = true;
			this.labelUSERDATA.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelUSERDATA.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.labelUSERDATA.Location = new System.Drawing.Point(3, 0);
			this.labelUSERDATA.Name = "labelUSERDATA";
			this.labelUSERDATA.Size = new System.Drawing.Size(213, 26);
			this.labelUSERDATA.TabIndex = 0;
			this.labelUSERDATA.Text = "User Data:";
			this.labelUSERDATA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxUSERDATA
			// 
			this.textBoxUSERDATA.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxUSERDATA.Location = new System.Drawing.Point(222, 3);
			this.textBoxUSERDATA.MaxLength = 32;
			this.textBoxUSERDATA.Name = "textBoxUSERDATA";
			this.textBoxUSERDATA.Size = new System.Drawing.Size(213, 20);
			this.textBoxUSERDATA.TabIndex = 1;
			// 
			// tableLayoutPanelLICENCE
			// 
			this.tableLayoutPanelLICENCE.AutoSize = true;
			this.tableLayoutPanelLICENCE.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanelLICENCE.ColumnCount = 2;
			this.tableLayoutPanelLICENCE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelLICENCE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelLICENCE.Controls.Add(this.textBoxLICENCE, 0, 0);
			this.tableLayoutPanelLICENCE.Controls.Add(this.labelLICENCE, 0, 0);
			this.tableLayoutPanelLICENCE.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelLICENCE.Location = new System.Drawing.Point(3, 55);
			this.tableLayoutPanelLICENCE.Name = "tableLayoutPanelLICENCE";
			this.tableLayoutPanelLICENCE.RowCount = 1;
			this.tableLayoutPanelLICENCE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelLICENCE.Size = new System.Drawing.Size(438, 26);
			this.tableLayoutPanelLICENCE.TabIndex = 29;
			// 
			// textBoxLICENCE
			// 
			this.textBoxLICENCE.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxLICENCE.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxLICENCE.Location = new System.Drawing.Point(222, 3);
			this.textBoxLICENCE.MaxLength = 32;
			this.textBoxLICENCE.Name = "textBoxLICENCE";
			this.textBoxLICENCE.ReadOnly = true;
			this.textBoxLICENCE.Size = new System.Drawing.Size(213, 20);
			this.textBoxLICENCE.TabIndex = 2;
			// 
			// labelLICENCE
			// 
			this.labelLICENCE.AutoSize = true;
			this.labelLICENCE.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelLICENCE.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.labelLICENCE.Location = new System.Drawing.Point(3, 0);
			this.labelLICENCE.Name = "labelLICENCE";
			this.labelLICENCE.Size = new System.Drawing.Size(213, 26);
			this.labelLICENCE.TabIndex = 0;
			this.labelLICENCE.Text = "Licence:";
			this.labelLICENCE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tableLayoutPanelUSELICENCE
			// 
			this.tableLayoutPanelUSELICENCE.AutoSize = true;
			this.tableLayoutPanelUSELICENCE.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanelUSELICENCE.ColumnCount = 2;
			this.tableLayoutPanelUSELICENCE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelUSELICENCE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelUSELICENCE.Controls.Add(this.checkBoxUSELICENCE, 0, 0);
			this.tableLayoutPanelUSELICENCE.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelUSELICENCE.Location = new System.Drawing.Point(3, 29);
			this.tableLayoutPanelUSELICENCE.Name = "tableLayoutPanelUSELICENCE";
			this.tableLayoutPanelUSELICENCE.RowCount = 1;
			this.tableLayoutPanelUSELICENCE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelUSELICENCE.Size = new System.Drawing.Size(438, 20);
			this.tableLayoutPanelUSELICENCE.TabIndex = 14;
			// 
			// checkBoxUSELICENCE
			// 
			this.checkBoxUSELICENCE.AutoSize = true;
			this.checkBoxUSELICENCE.BackColor = System.Drawing.SystemColors.Control;
			this.checkBoxUSELICENCE.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBoxUSELICENCE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.checkBoxUSELICENCE.Location = new System.Drawing.Point(3, 3);
			this.checkBoxUSELICENCE.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.checkBoxUSELICENCE.Name = "checkBoxUSELICENCE";
			this.checkBoxUSELICENCE.Size = new System.Drawing.Size(213, 17);
			this.checkBoxUSELICENCE.TabIndex = 7;
			this.checkBoxUSELICENCE.Text = "Use Licence";
			this.checkBoxUSELICENCE.UseVisualStyleBackColor = false;
			this.checkBoxUSELICENCE.CheckedChanged += new System.EventHandler(this.checkBoxUseLicence_CheckedChanged);
			// 
			// tableLayoutPanelCP
			// 
			this.tableLayoutPanelCP.AutoSize = true;
			this.tableLayoutPanelCP.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanelCP.ColumnCount = 2;
			this.tableLayoutPanelCP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelCP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelCP.Controls.Add(this.checkBoxCP, 0, 0);
			this.tableLayoutPanelCP.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanelCP.Location = new System.Drawing.Point(3, 67);
			this.tableLayoutPanelCP.Name = "tableLayoutPanelCP";
			this.tableLayoutPanelCP.RowCount = 1;
			this.tableLayoutPanelCP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelCP.Size = new System.Drawing.Size(452, 23);
			this.tableLayoutPanelCP.TabIndex = 19;
			// 
			// checkBoxCP
			// 
			this.checkBoxCP.AutoSize = true;
			this.checkBoxCP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBoxCP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.checkBoxCP.Location = new System.Drawing.Point(3, 3);
			this.checkBoxCP.Name = "checkBoxCP";
			this.checkBoxCP.Size = new System.Drawing.Size(220, 17);
			this.checkBoxCP.TabIndex = 18;
			this.checkBoxCP.Text = "Use Copy Protect Option";
			this.checkBoxCP.UseVisualStyleBackColor = true;
			this.checkBoxCP.CheckedChanged += new System.EventHandler(this.checkBoxUseCPO_CheckedChanged);
			// 
			// tableLayoutPanelENDDATE
			// 
			this.tableLayoutPanelENDDATE.AutoSize = true;
			this.tableLayoutPanelENDDATE.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanelENDDATE.ColumnCount = 2;
			this.tableLayoutPanelENDDATE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelENDDATE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelENDDATE.Controls.Add(this.checkBoxENDDATE, 0, 0);
			this.tableLayoutPanelENDDATE.Controls.Add(this.dateTimePickerENDDATE, 1, 0);
			this.tableLayoutPanelENDDATE.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanelENDDATE.Location = new System.Drawing.Point(3, 35);
			this.tableLayoutPanelENDDATE.Name = "tableLayoutPanelENDDATE";
			this.tableLayoutPanelENDDATE.RowCount = 1;
			this.tableLayoutPanelENDDATE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelENDDATE.Size = new System.Drawing.Size(452, 26);
			this.tableLayoutPanelENDDATE.TabIndex = 18;
			// 
			// checkBoxENDDATE
			// 
			this.checkBoxENDDATE.AutoSize = true;
			this.checkBoxENDDATE.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBoxENDDATE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.checkBoxENDDATE.Location = new System.Drawing.Point(3, 3);
			this.checkBoxENDDATE.Name = "checkBoxENDDATE";
			this.checkBoxENDDATE.Size = new System.Drawing.Size(220, 20);
			this.checkBoxENDDATE.TabIndex = 3;
			this.checkBoxENDDATE.Text = "Ending Limit Date";
			this.checkBoxENDDATE.UseVisualStyleBackColor = true;
			this.checkBoxENDDATE.CheckedChanged += new System.EventHandler(this.checkBoxENDDATE_CheckedChanged);
			// 
			// dateTimePickerENDDATE
			// 
			this.dateTimePickerENDDATE.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dateTimePickerENDDATE.Location = new System.Drawing.Point(229, 3);
			this.dateTimePickerENDDATE.Name = "dateTimePickerENDDATE";
			this.dateTimePickerENDDATE.Size = new System.Drawing.Size(220, 20);
			this.dateTimePickerENDDATE.TabIndex = 2;
			// 
			// CreateScriptDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(472, 506);
			this.Controls.Add(this.tableLayoutPanelBODY);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "CreateScriptDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "New Script Configuration";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CreateScriptDialog_FormClosing);
			this.tableLayoutPanelBODY.ResumeLayout(false);
			this.tableLayoutPanelBODY.PerformLayout();
			this.tableLayoutPanelBottom.ResumeLayout(false);
			this.tableLayoutPanelUPDATERESET.ResumeLayout(false);
			this.tableLayoutPanelUPDATERESET.PerformLayout();
			this.tableLayoutPanelUPDATEVERSION.ResumeLayout(false);
			this.tableLayoutPanelUPDATEVERSION.PerformLayout();
			this.tableLayoutPanelVERSION.ResumeLayout(false);
			this.tableLayoutPanelVERSION.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMAINVERSION)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSECONDVERSION)).EndInit();
			this.tableLayoutPanelUPDATEDATE.ResumeLayout(false);
			this.tableLayoutPanelUPDATEDATE.PerformLayout();
			this.tableLayoutPanelUPDATENAME.ResumeLayout(false);
			this.tableLayoutPanelUPDATENAME.PerformLayout();
			this.panelProtection.ResumeLayout(false);
			this.panelProtection.PerformLayout();
			this.tableLayoutPanelProtection.ResumeLayout(false);
			this.tableLayoutPanelProtection.PerformLayout();
			this.tableLayoutPanelPLAYERID.ResumeLayout(false);
			this.tableLayoutPanelPLAYERID.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPlayerID)).EndInit();
			this.panelGlobalLicence.ResumeLayout(false);
			this.panelGlobalLicence.PerformLayout();
			this.tableLayoutPanelGLOBALLICENCE.ResumeLayout(false);
			this.tableLayoutPanelGLOBALLICENCE.PerformLayout();
			this.tableLayoutPanelSN.ResumeLayout(false);
			this.tableLayoutPanelSN.PerformLayout();
			this.tableLayoutPanelUSERDATA.ResumeLayout(false);
			this.tableLayoutPanelUSERDATA.PerformLayout();
			this.tableLayoutPanelLICENCE.ResumeLayout(false);
			this.tableLayoutPanelLICENCE.PerformLayout();
			this.tableLayoutPanelUSELICENCE.ResumeLayout(false);
			this.tableLayoutPanelUSELICENCE.PerformLayout();
			this.tableLayoutPanelCP.ResumeLayout(false);
			this.tableLayoutPanelCP.PerformLayout();
			this.tableLayoutPanelENDDATE.ResumeLayout(false);
			this.tableLayoutPanelENDDATE.PerformLayout();
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Texts are applied after InitializeComponent because the designer's default captions
		/// would otherwise overwrite them.
		/// </summary>
		public CreateScriptDialog()
		{
			InitializeComponent();
			SetLanguageToUI();
		}
		/// <summary>
		/// Replaces designer captions with TextStrings entries; the licence and user-data labels
		/// keep their designer text, and the notes label is cleared.
		/// </summary>
		public void SetLanguageToUI()
		{
			this.Text = TextStrings.StringCreateScriptConfigWindow01;

			this.labelDescription.Text = TextStrings.StringCreateScriptConfigWindow02;
			this.labelUPDATENAME.Text = TextStrings.StringCreateScriptConfigWindow03;
			this.checkBoxUPDATEDATE.Text = TextStrings.StringCreateScriptConfigWindow04;
			this.checkBoxUpDateVersion.Text = TextStrings.StringCreateScriptConfigWindow05;
			this.labelUPADTEPROTECTION.Text = TextStrings.StringCreateScriptConfigWindow06;
			this.checkBoxUSEPLAYERID.Text = TextStrings.StringCreateScriptConfigWindow07;
			this.checkBoxCP.Text = TextStrings.StringCreateScriptConfigWindow08;
			this.checkBoxSN.Text = TextStrings.StringCreateScriptConfigWindow20;
			this.checkBoxENDDATE.Text = TextStrings.StringCreateScriptConfigWindow09;
			this.checkBoxUPDATERESET.Text = TextStrings.StringCreateScriptConfigWindow12;

			this.OkButton.Text = TextStrings.StringCreateScriptConfigWindow19;
			this.CancelButton.Text = TextStrings.StringPropertiesWindow09;
		
			this.labelNotes.Text = "";
		}

		/// <summary>
		/// This handler and the next three enable an input only while its checkbox is ticked.
		/// </summary>
		private void checkBoxUSEPLAYERID_CheckedChanged(object sender, EventArgs e)
		{
			numericUpDownPlayerID.Enabled = checkBoxUSEPLAYERID.Checked;
		}

		private void checkBoxENDDATE_CheckedChanged(object sender, EventArgs e)
		{
			dateTimePickerENDDATE.Enabled = checkBoxENDDATE.Checked;
		}

		private void checkBoxUpdateDate_CheckedChanged(object sender, EventArgs e)
		{
			dateTimePickerUPDATE.Enabled = checkBoxUPDATEDATE.Checked;
		}

		/// <summary>
		/// Toggling the inner table enables or disables both spinners and their labels together.
		/// </summary>
		private void checkBoxUpDateVersion_CheckedChanged(object sender, EventArgs e)
		{
			tableLayoutPanelVERSION.Enabled = checkBoxUpDateVersion.Checked;
		}

		/// <summary>
		/// The dates are copied even when their checkboxes are off, so consumers must test UseDate
		/// and UseLimitDate before using them.
		/// </summary>
		private void CreateScriptDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			UPDateParameters.Name = textBoxUPDDATEName.Text;
			UPDateParameters.UseDate = checkBoxUPDATEDATE.Checked;
			UPDateParameters.Date = dateTimePickerUPDATE.Value;
			UPDateParameters.UseVersion = checkBoxUpDateVersion.Checked;
			// Both parts are zero-padded to two digits; main 1 and second 5 give "V01.05". The
			// spinners top out at 99, so two digits always suffice.
			UPDateParameters.Version = "V" + string.Format("{0:D2}", (int)numericUpDownMAINVERSION.Value) + "." + string.Format("{0:D2}", (int)numericUpDownSECONDVERSION.Value);

			UPDateParameters.UseID = checkBoxUSEPLAYERID.Checked;
			UPDateParameters.ID = (UInt16)numericUpDownPlayerID.Value;
			UPDateParameters.CP = checkBoxCP.Checked;
			UPDateParameters.SN = checkBoxSN.Checked;
			UPDateParameters.PN = checkBoxUSELICENCE.Checked;
			UPDateParameters.PNDATA = textBoxUSERDATA.Text;

			UPDateParameters.UseLimitDate = checkBoxENDDATE.Checked;
			UPDateParameters.LimitDate = dateTimePickerENDDATE.Value;
			UPDateParameters.Reboot = checkBoxUPDATERESET.Checked;
		}

		/// <summary>
		/// Does nothing unless the options allow copy protect. The licence and user-data rows are
		/// enabled only when both this box and Use Licence are ticked. For example, CP ticked with
		/// Use Licence unticked enables the licence switch but leaves both rows disabled.
		/// </summary>
		private void checkBoxUseCPO_CheckedChanged(object sender, EventArgs e)
		{
			if (UpDateOptions.CP == true)
			{
				this.tableLayoutPanelGLOBALLICENCE.Enabled = checkBoxCP.Checked;

				if (UpDateOptions.SN == true)
				{
					this.tableLayoutPanelSN.Enabled = checkBoxCP.Checked;
				}
				if ((UpDateOptions.PN == true) && (LicenseName != ""))
				{					
					this.tableLayoutPanelUSELICENCE.Enabled = checkBoxCP.Checked;
					this.tableLayoutPanelLICENCE.Enabled = this.tableLayoutPanelUSERDATA.Enabled = checkBoxCP.Checked && checkBoxUSELICENCE.Checked;
				}
			}
		}

		/// <summary>
		/// Looks only at the Use Licence box; the copy-protect box is not rechecked here.
		/// </summary>
		private void checkBoxUseLicence_CheckedChanged(object sender, EventArgs e)
		{
			this.tableLayoutPanelLICENCE.Enabled = this.tableLayoutPanelUSERDATA.Enabled = checkBoxUSELICENCE.Checked;
		}
		/// <summary>
		/// Runs in two phases: it first disables or hides every optional row and restores default
		/// values, then reopens each row whose option is present.
		/// </summary>
		public void AffectFieldFormular(ClassUpdateOptions aUpDateOptions, ClassUpdateParameters aUPDateParameters, String aLicenseName)
		{
			// These are stored before any Checked value is reset, because clearing checkBoxCP can
			// raise checkBoxUseCPO_CheckedChanged, which reads UpDateOptions and LicenseName.
			UPDateParameters = aUPDateParameters;
			UpDateOptions = aUpDateOptions;
			LicenseName = aLicenseName;
			this.tableLayoutPanelUPDATENAME.Enabled = false;
			this.tableLayoutPanelUPDATEDATE.Enabled = false;
			this.tableLayoutPanelUPDATEVERSION.Enabled = false;
			this.labelUPADTEPROTECTION.Visible = false;
			this.panelProtection.Visible = false;
			this.tableLayoutPanelPLAYERID.Enabled = false;
			this.tableLayoutPanelPLAYERID.Visible = false;			
			this.tableLayoutPanelENDDATE.Enabled = false;
			this.tableLayoutPanelENDDATE.Visible = false;
			this.tableLayoutPanelCP.Enabled = false;
			this.tableLayoutPanelCP.Visible = false;
			this.panelGlobalLicence.Visible = false;
			this.tableLayoutPanelGLOBALLICENCE.Enabled = false;
			this.tableLayoutPanelSN.Enabled = false;
			this.tableLayoutPanelUSELICENCE.Enabled = false;
			this.tableLayoutPanelLICENCE.Enabled = false;
			this.tableLayoutPanelUSERDATA.Enabled = false;
			this.tableLayoutPanelUSELICENCE.Visible = false;
			this.tableLayoutPanelLICENCE.Visible = false;
			this.tableLayoutPanelUSERDATA.Visible = false;
			this.tableLayoutPanelUPDATERESET.Enabled = false;
			this.tableLayoutPanelUPDATERESET.Visible = false;

			this.textBoxUPDDATEName.Text = TextStrings.StringCreateScriptConfigWindow13;
			// Chained assignment: the picker is disabled, and that false value also clears the
			// checkbox.
			this.checkBoxUPDATEDATE.Checked = this.dateTimePickerUPDATE.Enabled = false;
			this.dateTimePickerUPDATE.Value = DateTime.Now;
			this.checkBoxUpDateVersion.Checked = this.tableLayoutPanelVERSION.Enabled = false;
			this.numericUpDownMAINVERSION.Value = Main_Version_Defaut_Value;
			this.numericUpDownSECONDVERSION.Value = Second_Version_Defaut_Value;
			this.checkBoxUSEPLAYERID.Checked = this.numericUpDownPlayerID.Enabled = false;
			this.checkBoxENDDATE.Checked = this.dateTimePickerENDDATE.Enabled = false;
			this.dateTimePickerENDDATE.Value = DateTime.Now;
			this.checkBoxCP.Checked = false;
			this.checkBoxSN.Checked = false;
			this.checkBoxUSELICENCE.Checked = this.tableLayoutPanelLICENCE.Enabled = this.tableLayoutPanelUSERDATA.Enabled = false;
			this.textBoxLICENCE.Text = "";
			this.textBoxUSERDATA.Text = "";
			this.checkBoxUPDATERESET.Checked = false;
			
			// A positive length also replaces the designer's 32-character limit on the name box.
			if (UpDateOptions.NameLenght > 0)
			{
				this.tableLayoutPanelUPDATENAME.Enabled = true;
				this.textBoxUPDDATEName.MaxLength = UpDateOptions.NameLenght;
			}
			if (UpDateOptions.DateLenght > 0)
			{
				this.tableLayoutPanelUPDATEDATE.Enabled = true;						
			}
			if (UpDateOptions.VersionLenght > 0)
			{
				this.tableLayoutPanelUPDATEVERSION.Enabled = true;
			}
			// The player ID row appears only for a non-empty range; IDMin equal to IDMax keeps it
			// hidden. With IDMin 1 and IDMax 10, the spinner allows 1 to 10 and starts at 1.
			if (UpDateOptions.IDMax > UpDateOptions.IDMin)
			{
				this.labelUPADTEPROTECTION.Visible = true;
				this.panelProtection.Visible = true;
				this.tableLayoutPanelPLAYERID.Enabled = true;
				this.tableLayoutPanelPLAYERID.Visible = true;
				this.numericUpDownPlayerID.Minimum = UpDateOptions.IDMin;
				this.numericUpDownPlayerID.Maximum = UpDateOptions.IDMax;
				this.numericUpDownPlayerID.Value = UpDateOptions.IDMin;
			}
			// Each protection option reveals the shared label and panel on its own, so the panel
			// shows whenever at least one option applies.
			if (UpDateOptions.EndDate == true)
			{
				this.labelUPADTEPROTECTION.Visible = true;
				this.panelProtection.Visible = true;
				this.tableLayoutPanelENDDATE.Enabled = true;
				this.tableLayoutPanelENDDATE.Visible = true;

			}
			// The licence group becomes visible here but stays disabled until checkBoxCP is ticked
			// and its handler enables it.
			if (UpDateOptions.CP == true)
			{
				this.labelUPADTEPROTECTION.Visible = true;
				this.panelProtection.Visible = true;
				this.tableLayoutPanelCP.Enabled = true;
				this.tableLayoutPanelCP.Visible = true;
				this.panelGlobalLicence.Visible = true;

				// The licence rows appear only when licences are allowed and a licence name
				// exists. The licence and user-data rows stay disabled until Use Licence is
				// ticked.
				if ((UpDateOptions.PN == true) && (LicenseName != ""))
				{
					this.tableLayoutPanelUSELICENCE.Enabled = true;
					this.tableLayoutPanelUSELICENCE.Visible = true;
					this.tableLayoutPanelLICENCE.Visible = true;
					this.tableLayoutPanelUSERDATA.Visible = true;							
					this.textBoxLICENCE.Text = LicenseName;
				}
			}
			if (UpDateOptions.Reset == true)
			{
				this.tableLayoutPanelUPDATERESET.Visible = true;
				this.tableLayoutPanelUPDATERESET.Enabled = true;
			}
		}
	}

}
