using System;
using System.Reflection;
using System.Windows.Forms;
using DiagnosticPages;
using Velvirel.Windows.Forms.Navigation;

// The pages share one navigation manager (AppFeatures.ms_NavigationManager): one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Rennoria.Tests
{
    /// <summary>
    /// What the navigation tests share: the main window's pieces built directly, and clicks.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// A window holding the navigation window, with translations set, as MainForm builds it.
        /// </summary>
        public static NavigationManager Navigation()
        {
            Velvirel.Rennoria.Program.ConfigureTranslations();
            // The engine holds the program's texts from its start (the string callback).
            Velvirel.Rennoria.CoreStrings.InitialiseStrings();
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
    }
}
