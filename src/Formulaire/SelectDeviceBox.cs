/*
 * Dialog that scans the program's folder for XML files, keeps those whose file header matches the
 * requested marker and version, and offers their devices in a combo box. DeviceFileLib_XMLReader
 * reads each file's header first and its device header only on a match. Each accepted file becomes
 * a HeaderDeviceLibClass carrying its path, which SelectedPath hands back for the chosen entry.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace ScriptManager2
{
    public partial class SelectDeviceBox : Form
    {
        /// <summary>
        /// Lists the device library files found beside the program whose file header is
        /// aFileMarker in version aVersion
        /// </summary>
        public SelectDeviceBox(string aFileMarker, string aVersion)
        {
            InitializeComponent();
            SetLanguageToUI();

            DeviceFileLib_XMLReader DataReader = new DeviceFileLib_XMLReader();
            // Only the top level of Application.StartupPath is searched, and the list follows the
            // order Directory.GetFiles returns, which is not guaranteed to be sorted.
            foreach (string aFilePath in Directory.GetFiles(Application.StartupPath, "*.xml"))
            {
                // A new DataSet for each file keeps the tables of one file out of the next.
                DataSet aDataSet = new DataSet();
                // Any file that ReadXml cannot parse is skipped, so one bad XML file does not stop
                // the scan.
                try
                {
                    aDataSet.ReadXml(aFilePath);
                }
                catch (Exception)
                {
                    // Not a device library
                    continue;
                }

                string FileMarker = "";
                string Version = "";
                DataReader.LoadXMLFileHeaderData(aDataSet.Tables, ref FileMarker, ref Version);
                // Both tests use case-sensitive ordinal string equality, so a marker that differs
                // only in letter case is rejected.
                if (FileMarker == aFileMarker && Version == aVersion)
                {
                    string DeviceRef = "";
                    string DeviceRev = "";
                    string DeviceName = "";
                    DataReader.LoadXMLDeviceHeaderData(aDataSet.Tables, ref DeviceRef, ref DeviceRev, ref DeviceName);

                    HeaderDeviceLibClass aHeader = new HeaderDeviceLibClass();
                    // Reference and revision are padded on the right to fixed widths with the
                    // first character of Str_Filling_char. For example, a width of 8 turns AB12
                    // into AB12 followed by four fill characters. PadRight never truncates, so a
                    // longer value stays as it is.
                    aHeader.DeviceRef = DeviceRef.PadRight(MainForm.DeviceRefLenght, MainForm.Str_Filling_char[0]);
                    aHeader.DeviceRev = DeviceRev.PadRight(MainForm.DeviceRevLenght, MainForm.Str_Filling_char[0]);
                    aHeader.DeviceName = DeviceName;
                    aHeader.FilePath = aFilePath;
                    comboBoxDevices.Items.Add(aHeader);
                }
            }

            // With no matching file the list stays empty, nothing is selected, and SelectedPath
            // returns an empty string.
            if (comboBoxDevices.Items.Count > 0)
            {
                comboBoxDevices.SelectedIndex = 0;
            }
        }

        //Text Mangament
        public void SetLanguageToUI()
        {
            Text = TextStrings.StringSelectDeviceBox01;
            labelDevices.Text = TextStrings.StringSelectDeviceBox02;
            buttonOK.Text = TextStrings.StringPropertiesWindow08;
            buttonCancel.Text = TextStrings.StringPropertiesWindow09;
        }

        /// <summary>
        /// Path of the device library chosen in the list
        /// </summary>
        public string SelectedPath
        {
            get
            {
                // The type test also covers the case of no selection, since a null SelectedItem is
                // not a HeaderDeviceLibClass.
                if (comboBoxDevices.SelectedItem is HeaderDeviceLibClass)
                {
                    return ((HeaderDeviceLibClass)comboBoxDevices.SelectedItem).FilePath;
                }
                return "";
            }
        }
    }
}
