/*
 * Fills the about window, when it loads, with the assembly details that the main window exposes.
 * This happens only when the box is opened with a MainForm as its owner. The OK button always
 * takes its caption from TextStrings.
 */
using System;
using System.Windows.Forms;

namespace ScriptManager2
{
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
        }

        private void AboutBox1_Load(object sender, EventArgs e)
        {
            // The assembly informations are those the main window reads
            MainForm aMainForm = Owner as MainForm;
            // Owner is a MainForm only when the box is shown with that window as its owner.
            // Otherwise the title and labels keep whatever text they already hold.
            if (aMainForm != null)
            {
                Text = TextStrings.StringAboutWindows01 + " " + aMainForm.AssemblyTitle;
                labelProductName.Text = aMainForm.AssemblyProduct;
                labelVersion.Text = aMainForm.AssemblyVersion;
                labelCopyright.Text = aMainForm.AssemblyCopyright;
                labelCompanyName.Text = aMainForm.AssemblyCompany;
                textBoxDescription.Text = aMainForm.AssemblyDescription;
            }
            okButton.Text = TextStrings.StringDialogWindow01;
        }
    }
}
