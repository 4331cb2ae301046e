using System;
using System.Windows.Forms;

namespace DalnoTra
{
    static class Program
    {
        /// <summary>
        /// Starts the main window. A project file named on the command line is opened by MainForm.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 0)
                ProjectIO.CommandLineFileName = args[0];
            Application.Run(new MainForm());
        }
    }
}
