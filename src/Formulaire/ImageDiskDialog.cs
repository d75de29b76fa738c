/*
 * Dialog that labels its controls from TextStrings when it is built. On each ListDrive call it
 * refills its list with the drives the system reports as ready.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ScriptManager2
{
    public partial class ImageDiskDialog : Form
    {
        public ImageDiskDialog()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it writes to the controls that call
            // creates.
            SetLanguageToUI();
        }

        //Text Mangament
        public void SetLanguageToUI()
        {
            Text = TextStrings.StringUIImageDiskBox01;
            labelDescription.Text = TextStrings.StringUIImageDiskBox02;
            radioButton1.Text = TextStrings.StringUIImageDiskBox03;
            radioButton2.Text = TextStrings.StringUIImageDiskBox04;
            buttonOK.Text = TextStrings.StringPropertiesWindow08;
            buttonCancel.Text = TextStrings.StringPropertiesWindow09;
        }

        /// <summary>
        /// Lists the ready drives, each item keeping the root of its drive
        /// </summary>
        public void ListDrive()
        {
            // Clearing first lets ListDrive be called again without listing any drive twice.
            DriveListView.Items.Clear();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                // Drives that are not ready, such as a removable drive with no media, are left out
                // of the list.
                if (drive.IsReady)
                {
                    ListViewItem item = DriveListView.Items.Add(drive.Name);
                    // The Tag holds the root name, for example C:\ on Windows, so a selected item
                    // gives the drive path without parsing its text.
                    item.Tag = drive.Name;
                }
            }
        }
    }
}
