using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static WinPEImageCreator.Tests.MainWindowTests;

namespace WinPEImageCreator.Tests
{
    /// <summary>
    /// "Get ADK..." of the ADK choice: the kits of ADK\Config beside the program, and the download
    /// from a local HTTP server.
    /// </summary>
    [Collection("Program")]
    public class AdkDownloadTests
    {
        private static void DownloadScenario(UiDriver Driver) { GetAdk(Driver, false); }

        private static void CancelScenario(UiDriver Driver) { GetAdk(Driver, true); }

        /// <summary>
        /// "Get ADK..." then Download, and Cancel once the download has begun when Cancel is set.
        /// </summary>
        private static void GetAdk(UiDriver Driver, bool Cancel)
        {
            List<ADKSelection.ADKSelectionOption> Options = new List<ADKSelection.ADKSelectionOption>();
            ADKSelect Choice = new ADKSelect(ref Options, -1, "");
            Driver.Keep(Choice);
            Choice.Show();
            Driver.Driving = Window =>
            {
                Driver.Out(string.Join(",", UiDriver.Find<ComboBox>(Window, "Combo_AdkSelect").Items.Cast<object>()));
                Window.FormClosing += (s, e) => Driver.Out(UiDriver.Find<ProgressBar>(Window, "Bar_Current").Value + "/" + UiDriver.Find<ProgressBar>(Window, "Bar_Overall").Value);
                Click(Window, "Button_Download");
                if (Cancel)
                {
                    Driver.RunUntil(() => UiDriver.Find<ProgressBar>(Window, "Bar_Current").Value > 0);
                    Click(Window, "Button_Cancel");
                }
            };
            Click(Choice, "ButtonAuto");
            Driver.Out(UiDriver.Find<Button>(Choice, "ButtonAuto").Enabled.ToString());
        }

        private static void WriteKit(string Name, string Version, string Url, string Patch, string WinPeUrl = "")
        {
            File.WriteAllText(Path.Combine(TestEnvironment.AppDir, "ADK", "Config", Name + ".xml"),
                "<ADKElements><Versions><ADK_Ver>" + Version + "</ADK_Ver><Description>" + Name + " kit</Description><ADK_Link_URL>" + Url +
                "</ADK_Link_URL><ADK_WINPE_Link_URL>" + WinPeUrl + "</ADK_WINPE_Link_URL><ADK_Patch>" + Patch + "</ADK_Patch></Versions></ADKElements>");
        }

        /// <summary>
        /// Serves Setup to every request on 127.0.0.1, at the port given back.
        /// </summary>
        private static HttpListener Serve(byte[] Setup, out int Port)
        {
            TcpListener Free = new TcpListener(IPAddress.Loopback, 0);
            Free.Start();
            Port = ((IPEndPoint)Free.LocalEndpoint).Port;
            Free.Stop();
            HttpListener Server = new HttpListener();
            Server.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            Server.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext Context = Server.GetContext();
                        Context.Response.ContentLength64 = Setup.Length;
                        Context.Response.OutputStream.Write(Setup, 0, Setup.Length);
                        Context.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            return Server;
        }

        [Fact]
        public void KitIsListedFromItsConfigAndDownloadedWhole()
        {
            TestEnvironment.PrepareStart();
            byte[] Setup = Enumerable.Range(0, 300000).Select(i => (byte)(i * 7)).ToArray();
            HttpListener Server = Serve(Setup, out int Port);
            Directory.CreateDirectory(Path.Combine(TestEnvironment.AppDir, "ADK", "Config"));
            WriteKit("Test", "8.1", "http://127.0.0.1:" + Port + "/kit/adksetup.exe", "10.1.19041.1");
            WriteKit("Unlinked", "8.1", "", "10.1.19041.1");
            WriteKit("Older", "10", "http://127.0.0.1:" + Port + "/old/adksetup.exe", "10.1.17763.1");
            try
            {
                UiDriver Driver = TestEnvironment.RunScenario("AdkDownloadTests.DownloadScenario");

                Assert.Equal("Test kit", Driver.Output[0]);
                Assert.Equal(Setup, File.ReadAllBytes(Path.Combine(TestEnvironment.TempDir, "ADK", "Download", "adksetup.exe")));
                Assert.Equal("100/1000", Driver.Output[1]);
                Assert.Equal("True", Driver.Output[2]);
            }
            finally
            {
                Server.Stop();
                Directory.Delete(Path.Combine(TestEnvironment.AppDir, "ADK"), true);
                Directory.Delete(Path.Combine(TestEnvironment.TempDir, "ADK"), true);
            }
        }

        [Fact]
        public void DownloadCancelledPartWayEndsNotCompletedAndStartsNoInstaller()
        {
            TestEnvironment.PrepareStart();
            byte[] Setup = Enumerable.Range(0, 300000).Select(i => (byte)(i * 7)).ToArray();
            HttpListener Server = Serve(Setup, out int Port);
            Directory.CreateDirectory(Path.Combine(TestEnvironment.AppDir, "ADK", "Config"));
            WriteKit("Test", "8.1", "http://127.0.0.1:" + Port + "/kit/adksetup.exe", "10.1.19041.1");
            try
            {
                UiDriver Driver = TestEnvironment.RunScenario("AdkDownloadTests.CancelScenario");

                Assert.True(new FileInfo(Path.Combine(TestEnvironment.TempDir, "ADK", "Download", "adksetup.exe")).Length < Setup.Length);
                Assert.True(int.Parse(Driver.Output[1].Split('/')[0]) < 100, Driver.Output[1]);
                Assert.Empty(Driver.Messages);
            }
            finally
            {
                Server.Stop();
                Directory.Delete(Path.Combine(TestEnvironment.AppDir, "ADK"), true);
                Directory.Delete(Path.Combine(TestEnvironment.TempDir, "ADK"), true);
            }
        }

        [Fact]
        public void AWindows10KitWhoseAdkDoesNotInstallFetchesNoWinPE()
        {
            TestEnvironment.PrepareStart();
            byte[] Setup = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
            HttpListener Server = Serve(Setup, out int Port);
            Directory.CreateDirectory(Path.Combine(TestEnvironment.AppDir, "ADK", "Config"));
            WriteKit("Ten", "10", "http://127.0.0.1:" + Port + "/kit/adksetup.exe", "10.1.19041.1", "http://127.0.0.1:" + Port + "/pe/adkwinpesetup.exe");
            try
            {
                TestEnvironment.RunScenario("AdkDownloadTests.DownloadScenario");

                // The served setup is no program, so the ADK install fails.
                Assert.True(File.Exists(Path.Combine(TestEnvironment.TempDir, "ADK", "Download", "adksetup.exe")));
                Assert.False(File.Exists(Path.Combine(TestEnvironment.TempDir, "ADK", "Download", "adkwinpesetup.exe")));
            }
            finally
            {
                Server.Stop();
                Directory.Delete(Path.Combine(TestEnvironment.AppDir, "ADK"), true);
                Directory.Delete(Path.Combine(TestEnvironment.TempDir, "ADK"), true);
            }
        }
    }
}
