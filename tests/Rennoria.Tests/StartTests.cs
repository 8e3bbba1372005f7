using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DiagnosticPages;
using Velvirel.WinExtras.CORE;
using Xunit;

namespace Rennoria.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The test output, where the build puts Rennoria.exe with the install files beside it.
        /// </summary>
        static readonly string AppDir = Path.GetDirectoryName(new Uri(typeof(StartTests).Assembly.CodeBase).LocalPath);

        // The install files whose names are hidden texts: CheckPath looks for them under the
        // names the accessor gives.
        static readonly string[] HiddenNamed = { AppDir + ResourceLoader.GetText(58911), AppDir + ResourceLoader.GetText(59051) };

        [Fact]
        public void StartEndsWithTheLicenceRefusalAndTheEnginesReturnCode()
        {
            foreach (string file in HiddenNamed) File.WriteAllText(file, "");
            try
            {
                List<string> messages = RunMain(out int exitCode);

                Assert.Contains(messages, m => m.Contains(CoreFunctions.CORE_RETURN.CORE_LICENSE_ERROR.ToString()));
                Assert.Equal((int)CoreFunctions.CORE_APP_RETURN.CORE_RET_OK, exitCode);
            }
            finally
            {
                foreach (string file in HiddenNamed) File.Delete(file);
            }
        }

        [Fact]
        public void AMissingInstallFileStopsTheStartBeforeTheEngine()
        {
            List<string> messages = RunMain(out int exitCode);

            Assert.Equal(new[] { ResourceLoader.GetText(58982) }, messages);
            Assert.Equal((int)CoreFunctions.CORE_APP_RETURN.CORE_RET_OK, exitCode);
        }

        [Fact]
        public void TheCommandLineSetsTheLaunchTypeAndDisplayMode()
        {
            StartupState.SetFromCommandLine(new string[0]);
            Assert.Equal(StartupState.ThemeLevel.LaunchType_Normal, StartupState.CurrentLevel);
            Assert.True(StartupState.HasMode(StartupState.DisplayMode.Full));

            StartupState.SetFromCommandLine(new[] { "/AnalyseEAD", "-Standard" });
            Assert.Equal(StartupState.ThemeLevel.LaunchType_AnalyseEAD, StartupState.CurrentLevel);
            Assert.Equal(StartupState.DisplayMode.Standard, StartupState.CurrentMode());

            StartupState.SetFromCommandLine(new[] { "/nonsense" });
            Assert.Equal(StartupState.ThemeLevel.LaunchType_Unknown, StartupState.CurrentLevel);
            StartupState.SetFromCommandLine(new string[0]);
        }

        /// <summary>
        /// Starts the program as the start command does, in a process of its own (so that
        /// Application.StartupPath is the test output): StartDriver runs Program.Main there.
        /// The texts of the message boxes it closed, and the process's exit code.
        /// </summary>
        static List<string> RunMain(out int exitCode)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDir, "Rennoria.Tests.exe") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDir
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            List<string> messages = new List<string>();
            using (Process child = Process.Start(start))
            {
                string line;
                while ((line = child.StandardOutput.ReadLine()) != null)
                {
                    if (line.StartsWith("MESSAGE\t")) messages.Add(line.Substring(8).Replace("\\n", "\n"));
                }
                child.WaitForExit();
                exitCode = child.ExitCode;
            }
            return messages;
        }
    }

    /// <summary>
    /// Entry point of the child process RunMain starts: plays the user by printing and closing
    /// each message box as it opens, then runs Program.Main, which ends the process with the
    /// engine's return code.
    /// </summary>
    internal static class StartDriver
    {
        [STAThread]
        static void Main()
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                {
                    string text = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Console.WriteLine("MESSAGE\t" + text.Replace("\n", "\\n"));
                    Console.Out.Flush();
                    form.Close();
                }
            };
            timer.Start();
            typeof(Velvirel.Rennoria.Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] });
        }
    }
}
