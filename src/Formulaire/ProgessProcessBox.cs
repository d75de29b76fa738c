using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ScriptManager2
{
    public partial class ProgessProcessBox : Form
    {
        public BackgroundWorker MyProcess;

        public ProgessProcessBox()
        {
            InitializeComponent();
        }

        private void ProgessProcessBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While the process runs, Cancel asks it to stop and the box stays to show how it ended
            if (MyProcess != null && MyProcess.IsBusy)
            {
                MyProcess.CancelAsync();
                e.Cancel = true;
            }
        }
    }
}
