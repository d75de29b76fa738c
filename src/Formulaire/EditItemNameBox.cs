/*
 * Dialog whose title and OK and Cancel captions are set from TextStrings as soon as it is built.
 */
using System;
using System.Windows.Forms;

namespace ScriptManager2
{
    public partial class EditItemNameBox : Form
    {
        public EditItemNameBox()
        {
            InitializeComponent();
            // Runs after InitializeComponent, which creates the controls this call writes to.
            SetLanguageToUI();
        }

        //Text Mangament
        public void SetLanguageToUI()
        {
            Text = TextStrings.StringModifUIMsg01;
            buttonOK.Text = TextStrings.StringPropertiesWindow08;
            buttonCancel.Text = TextStrings.StringPropertiesWindow09;
        }
    }
}
