using System;
using System.Windows.Forms;

namespace ScriptManager2
{
    static class Program
    {
        /// <summary>
        /// Main entry point of the application (the main form reads the command line itself)
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
