/*
 * Asks the user for an export folder and writes the choice into a shared ClassUpdateParameters
 * object. AffectDefaultState must be called before the dialog is shown, because FormClosing writes
 * into UPDateParameters on every close, whichever button is pressed. OK is enabled only while the
 * read-only path box holds text, and that text can be set only through the folder browser.
 */
using System;
using System.Windows.Forms;

namespace ScriptManager2
{
    public partial class TargetScriptDialog : Form
    {
        public ClassUpdateParameters UPDateParameters;

        public TargetScriptDialog()
        {
            InitializeComponent();
            SetLanguageToUI();
        }

        //Text Mangament
        public void SetLanguageToUI()
        {
            Text = TextStrings.StringTargetDialog01;
            labelDescription.Text = TextStrings.StringTargetDialog02;
            checkBoxCopyFile.Text = TextStrings.StringTargetDialog03;




            folderBrowserDialog1.Description = TextStrings.StringTargetDialog07;

            OkButton.Text = TextStrings.StringPropertiesWindow08;
            CancelButton.Text = TextStrings.StringPropertiesWindow09;

            toolTip1.SetToolTip(buttonSelectLocalFolder, TextStrings.StringTargetDialog07);
            labelExportFolder.Text = TextStrings.StringTargetDialog08;
            checkBoxUpdateImage.Text = TextStrings.StringTargetDialog09;

        }





        private void buttonSelectLocalFolder_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBoxLocalPath.Text = folderBrowserDialog1.SelectedPath;
                toolTip1.SetToolTip(textBoxLocalPath, textBoxLocalPath.Text);
            }
            // Runs even when the browser is cancelled, so OK keeps matching whatever path is
            // currently shown.
            AutorisedValidate();
        }

        /// <summary>
        /// Resets the controls to their defaults with an empty path, which leaves OK disabled until
        /// a folder is chosen.
        /// </summary>
        public void AffectDefaultState(ClassUpdateParameters aUPDateParameters)
        {
            UPDateParameters = aUPDateParameters;
            checkBoxCopyFile.Checked = false;
            tableLayoutPanelLocalPath.Enabled = true;
            textBoxLocalPath.Text = "";
            toolTip1.SetToolTip(textBoxLocalPath, "");
            checkBoxUpdateImage.Checked = true;
        }

        /// <summary>
        /// Forces a LOCAL target and copies the path as it stands, so a cancelled dialog also
        /// stores it.
        /// </summary>
        private void TargetScriptDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            UPDateParameters.Target = TargetType.LOCAL;
            UPDateParameters.ExportPath = textBoxLocalPath.Text;
        }

        private void TargetScriptDialog_Activated(object sender, EventArgs e)
        {
            AutorisedValidate();
        }




        /// <summary>
        /// Does nothing while no parameters object is attached, leaving OK in its current state.
        /// </summary>
        private void AutorisedValidate()
        {
            if (UPDateParameters != null)
            {
                if (textBoxLocalPath.Text != "")
                {
                    OkButton.Enabled = true;
                }
                else
                {
                    OkButton.Enabled = false;
                }
            }
        }





    }
}
