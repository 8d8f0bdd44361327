/*
 * Starts the Windows Forms message loop with frmMain, handing it the command-line arguments; Run
 * returns once that form closes.
 */
using System;
using System.Windows.Forms;

namespace LF_Suite
{
    internal static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        private static void Main(string[] commands)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain(commands));
        }
    }
}
