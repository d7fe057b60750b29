using System;
using System.Windows.Forms;
using Interop.Office.Core;
using SolidWorks.Interop.sldworks;

namespace SpringDesign
{
    internal static class Program
    {
        /// <summary>
        /// Connects to SolidWorks and runs the main window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            AllData.iSwApp = new SldWorks();
            // .NET Framework shows this dialog for an error that escapes a click; Mono would end the program instead.
            Application.ThreadException += (sender, e) =>
            {
                if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort)
                    Application.Exit();
            };
            Application.Run(new Spring());
        }
    }
}
