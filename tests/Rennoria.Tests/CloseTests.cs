using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Velvirel.Rennoria;
using Velvirel.WinExtras.CORE;
using Velvirel.WinExtras.Reporting;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Rennoria.Tests
{
    /// <summary>
    /// What the program leaves at close and on a crash: the score, the service reports, the crash
    /// handlers. The reporting part (004) writes XML under a root tag name that is a hidden text,
    /// so its XML writes end in the callers' own error box, which these tests close and read.
    /// </summary>
    public class CloseTests
    {
        const string Rules = "<SystemScore><Tests Group=\"12X\" Device=\"0\" Test=\"1\" PassValue=\"40\" FailValue=\"5\" NotAvailValue=\"10\" /></SystemScore>";

        /// <summary>
        /// Results as the engine writes them: group 121's test 1 passed.
        /// </summary>
        const string Results =
            "<TestResultModel OverallTestResult=\"PASSED\" StartTime=\"10:00\" FinishTime=\"10:05\" TotalTime=\"0.08\">" +
            "<Group Group=\"121\" GroupName=\"Memory\" OverallTestResult=\"PASSED\">" +
            "<Device DeviceId=\"1\" DeviceName=\"Module A\"><Test TestId=\"1\" TestName=\"Pattern test\"><TestResults><TestResultModelGroupDeviceTestTestResults Result=\"Passed\" RawResultStr=\"14\" /></TestResults></Test></Device>" +
            "</Group></TestResultModel>";

        static readonly Assembly Reporting = typeof(VelvirelReporting).Assembly;

        [Fact]
        public void TheScoreHandlerScoresByTheConfiguredRulesAndGoesToWriteScoreXml()
        {
            string rules = Path.GetTempFileName();
            File.WriteAllText(rules, Rules);
            string scoreXml = Application.StartupPath + "/Score.xml";
            EngineScorePath(rules);
            try
            {
                List<short> groups = new List<short>();
                Assert.True(VelvirelReporting.PrepareScore(ref groups));
                LoadResults();

                List<string> messages = CloseMessageBoxes(() => Assert.True(Program.ScoreHandler()));

                Assert.Equal(40f, (float)Reporting.GetType("App.ScoreModel").GetField("Score", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
                // The score XML's root tag name is hidden: its write takes the handler's error box.
                Assert.Contains("System.Xml.XmlException", Assert.Single(messages));
                Assert.Contains("CreateScoreXML", messages[0]);
                Assert.False(File.Exists(scoreXml));
            }
            finally
            {
                EngineScorePath("");
                File.Delete(rules);
            }
        }

        [Fact]
        public void TheReportCallbackWritesTheServicePdfAndGoesToWriteItsXml()
        {
            Assert.True(VelvirelReporting.Initialise());
            LoadResults();
            // The engine names no report file or folder: the default name beside the program.
            string pdf = Application.StartupPath + "/PCC4W719.pdf";
            try
            {
                bool written = false;
                List<string> messages = CloseMessageBoxes(() => written = Program.ReportCreationCallback());

                Assert.True(written);
                Assert.StartsWith("%PDF", File.ReadAllText(pdf));
                Assert.Contains("System.Xml.XmlException", Assert.Single(messages));
                Assert.Contains("CreateServiceXML", messages[0]);
            }
            finally
            {
                File.Delete(pdf);
            }
        }

        [Fact]
        public void TheCrashHandlersEndQuietlyWhereNoDumpCanBeWritten()
        {
            MethodInfo[] handlers = typeof(Program).GetMethods(BindingFlags.NonPublic | BindingFlags.Static).Where(m => m.Name.EndsWith("CurrentDomain_UnhandledException")).ToArray();
            Exception crash = new InvalidOperationException("crash");
            string dumps = System.Diagnostics.Process.GetCurrentProcess().ProcessName + "_*.dmp";
            int dumpsBefore = Directory.GetFiles(Path.GetTempPath(), dumps).Length;

            List<string> messages = CloseMessageBoxes(() =>
            {
                foreach (MethodInfo handler in handlers)
                {
                    object args = handler.GetParameters()[1].ParameterType == typeof(ThreadExceptionEventArgs) ? new ThreadExceptionEventArgs(crash) : (object)new UnhandledExceptionEventArgs(crash, false);
                    handler.Invoke(null, new[] { null, args });
                }
            });

            // The two wrapper handlers and the event-log handler (Mono keeps no event log).
            Assert.Equal(3, handlers.Length);
            Assert.Empty(messages);
            // dbghelp is Windows' own: no dump, and no empty dump file either.
            Assert.Equal(dumpsBefore, Directory.GetFiles(Path.GetTempPath(), dumps).Length);
        }

        /// <summary>
        /// The engine configuration's score path: the stand-in answers its settings from one block,
        /// which plays the configured engine here.
        /// </summary>
        static void EngineScorePath(string path)
        {
            CORE_GetCfgSettings(out IntPtr settings);
            Type config = typeof(CoreFunctions).Assembly.GetType("CoreInterop.NativeMethods+LargeConfig");
            IntPtr scorePath = settings + (int)Marshal.OffsetOf(config, "SystemScorePath");
            char[] text = (path + "\0").ToCharArray();
            Marshal.Copy(text, 0, scorePath, text.Length);
        }

        [DllImport("libcore_stub.so")]
        static extern int CORE_GetCfgSettings(out IntPtr settings);

        static void LoadResults()
        {
            string results = Path.GetTempFileName();
            File.WriteAllText(results, Results);
            Reporting.GetType("App.ReportData").GetMethod("Load", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { results });
            File.Delete(results);
        }

        /// <summary>
        /// Runs the action, closing each message box it shows; the texts of those boxes.
        /// </summary>
        static List<string> CloseMessageBoxes(Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }
    }
}
