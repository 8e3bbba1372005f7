using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DiagnosticPages;
using Velvirel.Windows.Forms.Navigation;

namespace Rennoria.Tests
{
    /// <summary>
    /// What the tests share: the main window's pieces built directly, clicks, and the message
    /// boxes the code shows, read and closed as they open.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// The texts of the message boxes closed while the action ran.
        /// </summary>
        public static List<string> CloseMessages(Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    texts.Add(string.Join("\n", AllControls(form).Select(c => c.Text)));
                    form.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c)) yield return d;
            }
        }

        /// <summary>
        /// A window holding the navigation window, with translations set, as MainForm builds it.
        /// </summary>
        public static NavigationManager Navigation()
        {
            Velvirel.Rennoria.Program.ConfigureTranslations();
            Form form = new Form();
            NavigationWindow window = new NavigationWindow { Dock = DockStyle.Fill };
            form.Controls.Add(window);
            NavigationManager nav = new NavigationManager();
            AppFeatures.ms_NavigationManager = nav;
            window.NavigationManager = nav;
            window.HomePage_Set(typeof(HomePage2));
            form.Show();
            return nav;
        }

        public static T Field<T>(object page, string name)
        {
            return (T)page.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
        }

        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static string StartupPath => Application.StartupPath;
    }
}
