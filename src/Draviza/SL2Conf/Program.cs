/*
 * Starts the Windows Forms application on an STA thread and passes the main form a file path when
 * exactly one command-line argument is given.
 */
using System;
using System.Windows.Forms;

namespace Draviza.SL2Conf
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] arArguments)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SL2ConfMainForm mainForm = new SL2ConfMainForm();
            // With zero, two or more arguments, sFileName is left unset.
            if (arArguments.Length == 1)
            {
                string sFileName = arArguments[0];
                mainForm.sFileName = sFileName;
            }
            Application.Run(mainForm);
        }
    }
}
