using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DiagnosticPages;
using Velvirel.Rennoria;
using Xunit;

namespace Rennoria.Tests
{
    public class NavigationTests
    {
        [Fact]
        public void TheMainWindowsPiecesShowTheHomePage()
        {
            var nav = Ui.Navigation();
            nav.Navigate(typeof(HomePage2));

            Assert.IsType<HomePage2>(nav.CurrentPage);
            Assert.True(nav.IsHomePage);
        }

        [Fact]
        public void TheHomePageLeadsToTheDiagnosticsHubAndTheDashboard()
        {
            var nav = Ui.Navigation();
            nav.Navigate(typeof(HomePage2));
            Control home = nav.CurrentPage;

            Ui.Click(Ui.Field<ActionButton>(home, "buttonDiagnostics"));
            Assert.IsType<HomePage>(nav.CurrentPage);
            nav.GoBack();
            Ui.Click(Ui.Field<ActionButton>(nav.CurrentPage, "buttonHealth"));
            Assert.IsType<DashboardPage>(nav.CurrentPage);
        }

        public static IEnumerable<object[]> Hubs => new[]
        {
            new object[] { typeof(HomePage), new[] { typeof(SystemTestPage), typeof(DiskPage), typeof(BusesPage), typeof(PeripheralsTestPage), typeof(HardwareTestsPage), typeof(CustomTestPage) } },
            new object[] { typeof(SystemTestPage), new[] { typeof(ProcessTestPage), typeof(Mo2TestPage), typeof(MemoryTestPage), typeof(OperatingSystemTestPage), typeof(SystemToolsPage), typeof(Au3TestPage), typeof(BatTestPage), typeof(Vi2TestPage), typeof(ServerTestPage), typeof(TpmToolsPage), typeof(CntToolsPage) } },
            new object[] { typeof(DiskPage), new[] { typeof(SystemTestPage2), typeof(DiskManagementPage), typeof(RaiTestPage), typeof(RmmTestPage), typeof(SsdTestPage), typeof(NvmTestPage), typeof(SmartPage) } },
            new object[] { typeof(BusesPage), new[] { typeof(NetworkPage), typeof(SerTestPage), typeof(UsbTestPage), typeof(BluTestPage), typeof(WirelessPage) } },
            new object[] { typeof(PeripheralsTestPage), new[] { typeof(CapTestPage), typeof(PdvTestPage), typeof(BioTestPage), typeof(TchTestPage), typeof(MonTestPage) } },
            new object[] { typeof(HardwareTestsPage), new[] { typeof(AccelerometerTestPage), typeof(AmbientLightTestPage), typeof(CompassTestPage), typeof(GyroscopeTestPage), typeof(HardwareMonitorTestPage), typeof(LocationTestPage) } },
            new object[] { typeof(CustomTestPage), new[] { typeof(ZzzTestPage) } },
        };

        /// <summary>
        /// Every button of the hub that opens a page is clicked; Back returns to the hub each time.
        /// </summary>
        [Theory]
        [MemberData(nameof(Hubs))]
        public void EachHubsButtonsOpenItsPagesAndBackReturns(Type hub, Type[] pages)
        {
            var nav = Ui.Navigation();
            nav.Navigate(hub);
            var reached = new HashSet<Type>();
            foreach (FieldInfo field in hub.GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => typeof(ActionButton).IsAssignableFrom(f.FieldType)))
            {
                Control page = nav.CurrentPage;
                ActionButton button = (ActionButton)field.GetValue(page);
                if (button is TestButton test && (test.Action?.Page == null || test.Action.Page == hub)) continue;
                // A disabled button (a test button with no scripts) can't be clicked.
                if (!button.Enabled) continue;
                Ui.Click(button);
                if (nav.CurrentPage != page)
                {
                    reached.Add(nav.CurrentPage.GetType());
                    nav.GoBack();
                    Assert.IsType(hub, nav.CurrentPage);
                }
            }
            reached.Remove(hub);
            Assert.Equal(pages.OrderBy(t => t.Name), reached.OrderBy(t => t.Name));
        }

        /// <summary>
        /// The hub's advanced buttons (shown only behind the licence check) take these actions.
        /// </summary>
        [Fact]
        public void AdvancedScriptingOpensTheScriptSelectionForEditingAndAdvancedTestingForRunning()
        {
            var nav = Ui.Navigation();

            TestHelpers.GetPageAction(typeof(ScriptSelectionPage), true).Run();
            Assert.True(Ui.Field<TestButton>(nav.CurrentPage, "loadScriptButtonInfo").Visible);
            Assert.True(Ui.Field<TestButton>(nav.CurrentPage, "saveScriptButtonInfo").Visible);
            Assert.False(Ui.Field<TestButton>(nav.CurrentPage, "runScriptButtonInfo").Visible);
            TestHelpers.GetPageAction(typeof(ScriptSelectionPage)).Run();
            Assert.True(Ui.Field<TestButton>(nav.CurrentPage, "runScriptButtonInfo").Visible);
        }

        [Fact]
        public void TheTestStatusReportOpensTheSessionLogAndBackReturns()
        {
            var nav = Ui.Navigation();
            nav.Navigate(typeof(TestRunnerPage));

            Ui.Click(Ui.Field<TestButton>(nav.CurrentPage, "reportButton"));
            Assert.IsType<TestReportPage>(nav.CurrentPage);
            Ui.Click(Ui.Field<ActionButton>(nav.CurrentPage, "backButton"));
            Assert.IsType<TestRunnerPage>(nav.CurrentPage);
        }

        [Fact]
        public void ACategorysScriptsDecideItsTestButton()
        {
            var nav = Ui.Navigation();
            string folder = TestHelpers.ScriptFolder + "\\" + (int)TestHelpers.DeviceCategory.Rai;
            Directory.CreateDirectory(folder);
            try
            {
                Assert.False(Ui.Field<TestButton>(new RaiTestPage(), "testButton").Enabled);

                File.WriteAllText(folder + "\\one.pdsx", "");
                File.WriteAllText(folder + "\\two.pdsx", "");
                TestButton button = Ui.Field<TestButton>(new RaiTestPage(), "testButton");
                Assert.True(button.Enabled);
                Assert.Equal(CoreStrings.StringIDs.SID_ScriptSelect_Test, button.TitleId);
                Ui.Click(button);
                Assert.IsType<GenericTestPage>(nav.CurrentPage);

                // The server, TPM and Bluetooth pages run the category that they count.
                Assert.Equal(TestHelpers.DeviceCategory.Server, Ui.Field<TestButton>(new ServerTestPage(), "testButtonInfo").toExecute.Category);
                Assert.Equal(TestHelpers.DeviceCategory.Tpm, Ui.Field<TestButton>(new TpmToolsPage(), "testButtonInfo").toExecute.Category);
                Assert.Equal(TestHelpers.DeviceCategory.Bluetooth, Ui.Field<TestButton>(new BluTestPage(), "testButtonInfo").toExecute.Category);
            }
            finally
            {
                Directory.Delete(TestHelpers.ScriptFolder, true);
            }
        }
    }
}
