using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Velvirel.Rennoria;
using Velvirel.Windows.Forms.Navigation;
using Velvirel.WinExtras.CORE;

namespace DiagnosticPages
{
    /// <summary>
    /// Application-wide state and services: the navigation manager and main window, the title,
    /// feature switches, and the message boxes.
    /// </summary>
    internal static class AppFeatures
    {
        public static NavigationManager ms_NavigationManager;

        /// <summary>
        /// The main window, which shows the pages.
        /// </summary>
        public static Form SplashPanel;

        /// <summary>
        /// Whether the health dashboard and maintenance buttons are offered.
        /// </summary>
        public static bool IsHealthToolsEnabled = true;

        public static string AppTitle => CoreStrings.ApplicationTitle;

        public static bool cml => TestHelpers.AdvancedTestingEnabled;

        /// <summary>
        /// Font sizes are in points, which the system already scales to the display.
        /// </summary>
        public static float ScaleFontSize(float size)
        {
            return size;
        }

        /// <summary>
        /// The operating system line shown on the home page.
        /// </summary>
        public static string GetSystemSummary()
        {
            return Environment.OSVersion.VersionString;
        }

        /// <summary>
        /// The names and values of a node's attributes, joined by the separator.
        /// </summary>
        public static string DisplayNodeData(CoreFunctions.CORE_NODE node, string separator)
        {
            string text = "";
            if (node.AttributeList != null)
            {
                foreach (CoreFunctions.CORE_ATTRIBUTE attribute in node.AttributeList)
                {
                    text += (text.Length > 0 ? separator : "") + attribute.pName + separator + attribute.pValue;
                }
            }
            return text;
        }

        public static DialogResult ShowMessageBox(string text)
        {
            return ShowMessageBox(text, AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowMessage(string text, string caption) => ShowMessageBox(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);

        public static DialogResult ShowMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult ShowMessageBox(Form owner, string text, string caption)
        {
            return MessageBox.Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The engine's refusal to start (a licence or other start error): the engine's own text
        /// when it gave one, else the start error text, with the code.
        /// </summary>
        public static DialogResult ShowMessageBox(CoreFunctions.CORE_RETURN code, IntPtr error)
        {
            string text = error != IntPtr.Zero ? Marshal.PtrToStringUni(error) : CoreStrings.GetString(CoreStrings.StringIDs_Static.SSID_CoreInitError);
            return ShowMessageBox(text + Environment.NewLine + code, AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
