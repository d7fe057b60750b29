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
            Application.Run(new Spring());
        }
    }
}
