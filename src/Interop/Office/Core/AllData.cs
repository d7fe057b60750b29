using System;
using System.IO;
using System.Windows.Forms;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace Interop.Office.Core
{
    /// <summary>
    /// The databases beside the program.
    /// </summary>
    internal enum dbnames
    {
        WYX
    }

    /// <summary>
    /// What every spring form shares: the program's folders, its databases and the running SolidWorks.
    /// </summary>
    internal static class AllData
    {
        /// <summary>
        /// The running SolidWorks; null when there is none, and the build buttons then do nothing.
        /// </summary>
        internal static SldWorks iSwApp = null;

        /// <summary>
        /// The program's folder.
        /// </summary>
        internal static string StartUpPath = Application.StartupPath;

        /// <summary>
        /// The data folder beside the program, as the file address that diexing's pictures load from; callers append
        /// "spring\\…". Its picture box loads them at once (WaitOnLoad), since Mono's loading in the background
        /// refuses a second picture while the first loads, and Mono loads at once a file address with backslashes,
        /// but not such a path.
        /// </summary>
        internal static string WYXPath = new Uri(Path.Combine(StartUpPath, "WYX") + "/").AbsoluteUri;

        internal static DBMethod getDBMethod(dbnames name)
        {
            // Native SQLite does not see Mono's backslash mapping, so this path is built with Path.Combine.
            return new DBMethod(Path.Combine(StartUpPath, "WYX", name + ".db"));
        }

        /// <summary>
        /// A new part from the default part template, which becomes the active document.
        /// </summary>
        /// <param name="有模型树">whether the FeatureManager tree is shown</param>
        internal static ModelDoc2 NewDoc(bool 有模型树)
        {
            string template = iSwApp.GetUserPreferenceStringValue((int)swUserPreferenceStringValue_e.swDefaultTemplatePart);
            ModelDoc2 swDoc = iSwApp.NewDocument(template, 0, 0, 0);
            swDoc.FeatureManager.EnableFeatureTree = 有模型树;
            return swDoc;
        }
    }
}
