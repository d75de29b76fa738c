namespace ScriptManager2
{
    partial class TargetScriptDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TargetScriptDialog));
            this.labelDescription = new System.Windows.Forms.Label();
            this.panelSeparator2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelBottom = new System.Windows.Forms.TableLayoutPanel();
            this.CancelButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.tableLayoutPanelBODY = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxCopyFile = new System.Windows.Forms.CheckBox();
            this.checkBoxUpdateImage = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelSeparator1 = new System.Windows.Forms.Panel();
            this.panelTypeTarget = new System.Windows.Forms.Panel();
            this.tableLayoutPanelLocalPath = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxLocalPath = new System.Windows.Forms.TextBox();
            this.buttonSelectLocalFolder = new System.Windows.Forms.Button();
            this.labelExportFolder = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tableLayoutPanelBottom.SuspendLayout();
            this.tableLayoutPanelBODY.SuspendLayout();
            this.panelTypeTarget.SuspendLayout();
            this.tableLayoutPanelLocalPath.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelDescription
            // 
            this.labelDescription.BackColor = System.Drawing.SystemColors.Control;
            this.labelDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDescription.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelDescription.Location = new System.Drawing.Point(3, 0);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelDescription.Size = new System.Drawing.Size(468, 40);
            this.labelDescription.TabIndex = 21;
            this.labelDescription.Text = "Description...";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelSeparator2
            // 
            this.panelSeparator2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panelSeparator2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSeparator2.Location = new System.Drawing.Point(3, 249);
            this.panelSeparator2.Name = "panelSeparator2";
            this.panelSeparator2.Size = new System.Drawing.Size(468, 1);
            this.panelSeparator2.TabIndex = 23;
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
            this.tableLayoutPanelBottom.Location = new System.Drawing.Point(3, 256);
            this.tableLayoutPanelBottom.Name = "tableLayoutPanelBottom";
            this.tableLayoutPanelBottom.RowCount = 1;
            this.tableLayoutPanelBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBottom.Size = new System.Drawing.Size(468, 29);
            this.tableLayoutPanelBottom.TabIndex = 24;
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(391, 3);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(74, 23);
            this.CancelButton.TabIndex = 4;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(311, 3);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(74, 23);
            this.OkButton.TabIndex = 3;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelBODY
            // 
            this.tableLayoutPanelBODY.ColumnCount = 1;
            this.tableLayoutPanelBODY.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBODY.Controls.Add(this.checkBoxCopyFile, 0, 2);
            this.tableLayoutPanelBODY.Controls.Add(this.checkBoxUpdateImage, 0, 7);
            this.tableLayoutPanelBODY.Controls.Add(this.panel2, 0, 6);
            this.tableLayoutPanelBODY.Controls.Add(this.panel1, 0, 4);
            this.tableLayoutPanelBODY.Controls.Add(this.tableLayoutPanelBottom, 0, 10);
            this.tableLayoutPanelBODY.Controls.Add(this.panelSeparator2, 0, 9);
            this.tableLayoutPanelBODY.Controls.Add(this.panelSeparator1, 0, 1);
            this.tableLayoutPanelBODY.Controls.Add(this.labelDescription, 0, 0);
            this.tableLayoutPanelBODY.Controls.Add(this.panelTypeTarget, 0, 5);
            this.tableLayoutPanelBODY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBODY.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBODY.Name = "tableLayoutPanelBODY";
            this.tableLayoutPanelBODY.RowCount = 11;
            this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelBODY.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelBODY.Size = new System.Drawing.Size(474, 288);
            this.tableLayoutPanelBODY.TabIndex = 8;
            // 
            // checkBoxCopyFile
            // 
            this.checkBoxCopyFile.AutoSize = true;
            this.checkBoxCopyFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxCopyFile.Location = new System.Drawing.Point(3, 50);
            this.checkBoxCopyFile.Name = "checkBoxCopyFile";
            this.checkBoxCopyFile.Padding = new System.Windows.Forms.Padding(3);
            this.checkBoxCopyFile.Size = new System.Drawing.Size(468, 23);
            this.checkBoxCopyFile.TabIndex = 40;
            this.checkBoxCopyFile.Text = "Copy all usefull files in destination target";
            this.checkBoxCopyFile.UseVisualStyleBackColor = true;
            // 
            // checkBoxUpdateImage
            // 
            this.checkBoxUpdateImage.AutoSize = true;
            this.checkBoxUpdateImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxUpdateImage.Location = new System.Drawing.Point(3, 138);
            this.checkBoxUpdateImage.Name = "checkBoxUpdateImage";
            this.checkBoxUpdateImage.Padding = new System.Windows.Forms.Padding(3);
            this.checkBoxUpdateImage.Size = new System.Drawing.Size(468, 23);
            this.checkBoxUpdateImage.TabIndex = 39;
            this.checkBoxUpdateImage.Text = "Update Image";
            this.checkBoxUpdateImage.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 131);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(468, 1);
            this.panel2.TabIndex = 38;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 79);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(468, 1);
            this.panel1.TabIndex = 31;
            // 
            // panelSeparator1
            // 
            this.panelSeparator1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panelSeparator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSeparator1.Location = new System.Drawing.Point(3, 43);
            this.panelSeparator1.Name = "panelSeparator1";
            this.panelSeparator1.Size = new System.Drawing.Size(468, 1);
            this.panelSeparator1.TabIndex = 22;
            // 
            // panelTypeTarget
            // 
            this.panelTypeTarget.AutoSize = true;
            this.panelTypeTarget.Controls.Add(this.tableLayoutPanelLocalPath);
            this.panelTypeTarget.Controls.Add(this.labelExportFolder);
            this.panelTypeTarget.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTypeTarget.Location = new System.Drawing.Point(3, 86);
            this.panelTypeTarget.Name = "panelTypeTarget";
            this.panelTypeTarget.Size = new System.Drawing.Size(468, 39);
            this.panelTypeTarget.TabIndex = 37;
            // 
            // tableLayoutPanelLocalPath
            // 
            this.tableLayoutPanelLocalPath.ColumnCount = 2;
            this.tableLayoutPanelLocalPath.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLocalPath.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelLocalPath.Controls.Add(this.textBoxLocalPath, 0, 0);
            this.tableLayoutPanelLocalPath.Controls.Add(this.buttonSelectLocalFolder, 1, 0);
            this.tableLayoutPanelLocalPath.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelLocalPath.Location = new System.Drawing.Point(0, 13);
            this.tableLayoutPanelLocalPath.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanelLocalPath.Name = "tableLayoutPanelLocalPath";
            this.tableLayoutPanelLocalPath.RowCount = 1;
            this.tableLayoutPanelLocalPath.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLocalPath.Size = new System.Drawing.Size(468, 26);
            this.tableLayoutPanelLocalPath.TabIndex = 34;
            // 
            // textBoxLocalPath
            // 
            this.textBoxLocalPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLocalPath.Location = new System.Drawing.Point(3, 3);
            this.textBoxLocalPath.MaxLength = 32;
            this.textBoxLocalPath.Name = "textBoxLocalPath";
            this.textBoxLocalPath.ReadOnly = true;
            this.textBoxLocalPath.Size = new System.Drawing.Size(432, 20);
            this.textBoxLocalPath.TabIndex = 2;
            // 
            // buttonSelectLocalFolder
            // 
            this.buttonSelectLocalFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSelectLocalFolder.Image = global::ScriptManager2.Properties.Resources.folder;
            this.buttonSelectLocalFolder.Location = new System.Drawing.Point(438, 0);
            this.buttonSelectLocalFolder.Margin = new System.Windows.Forms.Padding(0);
            this.buttonSelectLocalFolder.Name = "buttonSelectLocalFolder";
            this.buttonSelectLocalFolder.Size = new System.Drawing.Size(30, 26);
            this.buttonSelectLocalFolder.TabIndex = 2;
            this.buttonSelectLocalFolder.UseVisualStyleBackColor = true;
            this.buttonSelectLocalFolder.Click += new System.EventHandler(this.buttonSelectLocalFolder_Click);
            // 
            // labelExportFolder
            // 
            this.labelExportFolder.AutoSize = true;
            this.labelExportFolder.BackColor = System.Drawing.SystemColors.Control;
            this.labelExportFolder.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelExportFolder.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelExportFolder.Location = new System.Drawing.Point(0, 0);
            this.labelExportFolder.Margin = new System.Windows.Forms.Padding(6, 3, 3, 0);
            this.labelExportFolder.Name = "labelExportFolder";
            this.labelExportFolder.Size = new System.Drawing.Size(72, 13);
            this.labelExportFolder.TabIndex = 35;
            this.labelExportFolder.Text = "Export Folder:";
            this.labelExportFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TargetScriptDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 288);
            this.Controls.Add(this.tableLayoutPanelBODY);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TargetScriptDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export Destination";
            this.Activated += new System.EventHandler(this.TargetScriptDialog_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TargetScriptDialog_FormClosing);
            this.tableLayoutPanelBottom.ResumeLayout(false);
            this.tableLayoutPanelBODY.ResumeLayout(false);
            this.tableLayoutPanelBODY.PerformLayout();
            this.panelTypeTarget.ResumeLayout(false);
            this.panelTypeTarget.PerformLayout();
            this.tableLayoutPanelLocalPath.ResumeLayout(false);
            this.tableLayoutPanelLocalPath.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Panel panelSeparator2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBottom;
        private System.Windows.Forms.Button CancelButton;
        public System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBODY;
        private System.Windows.Forms.Panel panelSeparator1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelTypeTarget;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLocalPath;
        private System.Windows.Forms.TextBox textBoxLocalPath;
        private System.Windows.Forms.Button buttonSelectLocalFolder;
        private System.Windows.Forms.Label labelExportFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        public System.Windows.Forms.CheckBox checkBoxUpdateImage;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.CheckBox checkBoxCopyFile;
    }
}
