using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScriptManager2
{
	public class ScriptHistoric : Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScriptManager2.ScriptHistoric));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ActionListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(420, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ActionListView
            // 
            this.ActionListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.ActionListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ActionListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ActionListView.Location = new System.Drawing.Point(0, 25);
            this.ActionListView.MultiSelect = false;
            this.ActionListView.Name = "ActionListView";
            this.ActionListView.Size = new System.Drawing.Size(420, 429);
            this.ActionListView.TabIndex = 1;
            this.ActionListView.UseCompatibleStateImageBehavior = false;
            this.ActionListView.View = System.Windows.Forms.View.Details;
            this.ActionListView.Resize += new System.EventHandler(this.ScriptHistoric_Resize);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Action";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Source";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Destination";
            this.columnHeader3.Width = 96;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "File Filters";
            this.columnHeader4.Width = 160;
            // 
            // ScriptHistoric
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 454);
            this.Controls.Add(this.ActionListView);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ScriptHistoric";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Historic";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		public ScriptHistoric()
		{
			this.InitializeComponent();
			this.ScaleColumnsWidth();
			this.SetLanguageToUI();
		}
		private void SetLanguageToUI()
		{

		}
		private void ScriptHistoric_Resize(object sender, EventArgs e)
		{
			this.ScaleColumnsWidth();
		}

		private void ScaleColumnsWidth()
		{
            this.ActionListView.Columns[0].Width = this.ActionListView.ClientSize.Width / this.ActionListView.Columns.Count;
            this.ActionListView.Columns[1].Width = this.ActionListView.ClientSize.Width / this.ActionListView.Columns.Count;
            this.ActionListView.Columns[2].Width = this.ActionListView.ClientSize.Width / this.ActionListView.Columns.Count;
            this.ActionListView.Columns[3].Width = this.ActionListView.ClientSize.Width / this.ActionListView.Columns.Count;
		}
		private ToolStrip toolStrip1;
		public ListView ActionListView;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private IContainer components;
	}
}
