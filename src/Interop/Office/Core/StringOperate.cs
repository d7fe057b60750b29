using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Interop.Office.Core
{
    /// <summary>
    /// Text helpers shared by the spring forms.
    /// </summary>
    internal class StringOperate
    {
        /// <summary>
        /// On a Traditional Chinese system (ANSI code page 950, Big5) turns the form's text, its controls' and its
        /// menu items' texts into Traditional Chinese; elsewhere the form stays as it is.
        /// </summary>
        internal static void Big5Convert(Form form)
        {
            if (Encoding.Default.CodePage != 950) return;
            form.Text = Big5Convert(form.Text);
            Big5Convert(form.Controls);
        }

        private static void Big5Convert(Control.ControlCollection controls)
        {
            foreach (Control ctl in controls)
            {
                ctl.Text = Big5Convert(ctl.Text);
                if (ctl is MenuStrip menu)
                    foreach (ToolStripItem item in menu.Items)
                        item.Text = Big5Convert(item.Text);
                Big5Convert(ctl.Controls);
            }
        }

        /// <summary>
        /// The text in Traditional Chinese on a system whose ANSI code page is 950 (Big5); elsewhere the text as it is.
        /// </summary>
        internal static string Big5Convert(string text)
        {
            if (Encoding.Default.CodePage != 950) return text;
            return Strings.StrConv(text, VbStrConv.TraditionalChinese, 0);
        }

        /// <summary>
        /// The feature or view name as the running SolidWorks knows it: a Chinese one takes the name as written, any
        /// other the English name.
        /// </summary>
        internal static string CEN(string name)
        {
            if (AllData.iSwApp.GetCurrentLanguage().StartsWith("chinese")) return name;
            return name.Replace("草图", "Sketch").Replace("旋转", "Revolve").Replace("*等轴测", "*Isometric");
        }

        internal static DialogResult Alert(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        /// <summary>
        /// Creates or overwrites the file with the text, making its folder when it is missing.
        /// </summary>
        internal void WriteTextFileCreate(string path, string text, Encoding encoding)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text, encoding);
        }
    }
}
