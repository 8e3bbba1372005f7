using System.IO;
using System.Windows.Forms;
using Xunit;
using static WinPEImageCreator.Tests.MainWindowTests;

namespace WinPEImageCreator.Tests
{
    /// <summary>
    /// Create image from the main window: under Mono the build stops at its first Windows-only
    /// step, and the licence stand-in refuses every licensed application.
    /// </summary>
    [Collection("Program")]
    public class ImageBuildTests
    {
        private static void BuildScenario(UiDriver Driver)
        {
            frmStandardMode Main = ShowMainWindow(Driver);
            Driver.Driving = Window => { };
            Select(Main, "Build");
            Click(Main, "buttonCreateImage");
            Driver.Out(UiDriver.Find<Button>(Main, "buttonCreateImage").Enabled.ToString());
            Driver.RunUntil(() => UiDriver.Find<Button>(Main, "buttonCreateImage").Enabled);
            Driver.Out(Main.textBoxProgressStatus.Text);
            Main.Close();
        }

        [Fact]
        public void BuildStopsAtDismWithItsOwnError()
        {
            TestEnvironment.PrepareStart();
            TestEnvironment.WriteConfiguration("Build", "TargetMedia", "TARGET_WIM", "TargetMediaPath", TestEnvironment.TempDir + "/out/boot.wim");

            UiDriver Driver = TestEnvironment.RunScenario("ImageBuildTests.BuildScenario");

            Assert.Equal("False", Driver.Output[0]);
            Assert.Equal(Text("StatusInitialisingDISM") + " " + Text("StatusFailed"), Driver.Output[1]);
            Assert.Equal(Text("ErrDllLoading"), Driver.Messages[0]);
            Assert.Contains(Text("ErrImageProcessCancelled"), Driver.Messages);
            Assert.True(Directory.Exists(Path.Combine(TestEnvironment.TempDir, "out")));
        }

        [Fact]
        public void BuildWithALicensedApplicationIsRefused()
        {
            TestEnvironment.PrepareStart();
            TestEnvironment.WriteConfiguration("Build", "TargetMedia", "TARGET_ISO", "TargetMediaPath", TestEnvironment.TempDir + "/out/boot.iso",
                                               "ApplicationPath", TestEnvironment.AppDir + @"\VelvirelApps\PcCheckWindows");
            Directory.CreateDirectory(Path.Combine(TestEnvironment.AppDir, "VelvirelApps", "Licenses"));
            File.WriteAllText(Path.Combine(TestEnvironment.AppDir, "VelvirelApps", "Licenses", "PcCheckWindows.lic"), "licence");
            try
            {
                UiDriver Driver = TestEnvironment.RunScenario("ImageBuildTests.BuildScenario");

                Assert.Equal(Text("StatusFailedWithDot") + " - " + Text("ErrAppLicense"), Driver.Output[1]);
                Assert.Contains(Text("ErrImageProcessCancelled"), Driver.Messages);
            }
            finally
            {
                Directory.Delete(Path.Combine(TestEnvironment.AppDir, "VelvirelApps"), true);
            }
        }
    }
}
