/*
 * Project properties dialog whose properties read and write its text boxes and date picker
 * directly. No separate copy is kept, so a caller can set values before showing the box and read
 * back the user's edits afterwards. Each get returns what the control holds at that moment. Labels
 * and buttons take their text from TextStrings when the box is built.
 */
using System;
using System.Windows.Forms;

namespace ScriptManager2
{
    public partial class ProjectPropertiesBox : Form
    {
        public ProjectPropertiesBox()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the labels and buttons written here.
            SetLanguageToUI();
        }

        //Text Mangament
        public void SetLanguageToUI()
        {
            Text = TextStrings.StringPropertiesWindow01;
            labelProjectName.Text = TextStrings.StringPropertiesWindow02;
            labelDeviceName.Text = TextStrings.StringPropertiesWindow03;
            labelAuthor.Text = TextStrings.StringPropertiesWindow04;
            labelClient.Text = TextStrings.StringPropertiesWindow05;
            labelCreationDate.Text = TextStrings.StringPropertiesWindow06;
            labelComments.Text = TextStrings.StringPropertiesWindow07;
            buttonOK.Text = TextStrings.StringPropertiesWindow08;
            buttonCancel.Text = TextStrings.StringPropertiesWindow09;
        }

        // Properties
        // ----------------------------------------------
        public string AssemblyProjectName
        {
            get
            {
                // Returns the live text of the box rather than a stored value. An empty box gives
                // an empty string, never null.
                return textBoxProjectName.Text;
            }
            set
            {
                // Setting null leaves the box empty, because TextBox treats null text as an empty
                // string.
                textBoxProjectName.Text = value;
            }
        }
        public string AssemblyDeviceName
        {
            get
            {
                return textBoxDeviceName.Text;
            }
            set
            {
                textBoxDeviceName.Text = value;
            }
        }
        public string AssemblyAuthor
        {
            get
            {
                return textBoxAuthor.Text;
            }
            set
            {
                textBoxAuthor.Text = value;
            }
        }
        public string AssemblyClient
        {
            get
            {
                return textBoxClient.Text;
            }
            set
            {
                textBoxClient.Text = value;
            }
        }
        public DateTime AssemblyCreationDate
        {
            get
            {
                // The value comes straight from the picker, so it is whatever date the user last
                // chose there.
                return dateTimePickerCreationDate.Value;
            }
            set
            {
                // DateTimePicker throws ArgumentOutOfRangeException when the date lies outside its
                // MinDate to MaxDate range, so the caller must pass a date within that range.
                dateTimePickerCreationDate.Value = value;
            }
        }
        public string AssemblyComments
        {
            get
            {
                return textBoxComments.Text;
            }
            set
            {
                textBoxComments.Text = value;
            }
        }
    }
}
