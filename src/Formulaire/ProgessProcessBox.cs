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

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // While the process runs, Cancel asks it to stop and the box shows how it ended
            if (MyProcess != null && MyProcess.IsBusy)
            {
                MyProcess.CancelAsync();
                DialogResult = DialogResult.None;
            }
        }
    }
}
