using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Interop.Office.Core;
using SolidWorks.Interop.sldworks;
using Xunit;

[assembly: Xunit.v3.Parallelization(Mode = Xunit.Sdk.ParallelMode.None)]

namespace SpringDesign.Tests
{
    /// <summary>
    /// The main window as the program's start builds it, with the SolidWorks stand-in connected.
    /// </summary>
    public abstract class Window : IDisposable
    {
        internal readonly Spring spring;

        protected Window()
        {
            AllData.iSwApp = new SldWorks();
            spring = new Spring();
            spring.Show();
        }

        public void Dispose()
        {
            spring.Close();
            spring.Dispose();
        }

        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        internal void Menu(string kind)
        {
            Field<ToolStripMenuItem>(spring, kind + "ToolStripMenuItem").PerformClick();
        }

        internal diexing DiscSpring()
        {
            Menu("碟形弹簧");
            return Field<diexing>(spring, "DX");
        }

        internal static string Text(diexing dx, string box)
        {
            return Field<Control>(dx, box).Text;
        }

        /// <summary>
        /// Selects the 参数计算 tab, which runs the calculation, and returns to the first.
        /// </summary>
        internal static void Calculate(diexing dx)
        {
            TabControl tabs = Field<TabControl>(dx, "tabControl1");
            tabs.SelectedIndex = 1;
            tabs.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs the action, closing the message box that it shows; the box's text, or null when none showed.
        /// </summary>
        internal static string Alert(Action action)
        {
            string text = null;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.GetType().Name != "MessageBoxForm") continue;
                        text = Field<string>(form, "msgbox_text");
                        form.Close();
                        break;
                    }
                };
                timer.Start();
                action();
            }
            return text;
        }

        /// <summary>
        /// What the action writes to standard output: the SolidWorks stand-in's line for each feature and file.
        /// </summary>
        internal static string Output(Action action)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }
    }
}
