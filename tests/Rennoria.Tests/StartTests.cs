using System.IO;
using DiagnosticPages;
using Velvirel.WinExtras.CORE;
using Xunit;

namespace Rennoria.Tests
{
    public class StartTests
    {
        // The install files whose names are hidden texts: CheckPath looks for them under the
        // names the accessor gives.
        static readonly string[] HiddenNamed = { Ui.StartupPath + ResourceLoader.GetText(58911), Ui.StartupPath + ResourceLoader.GetText(59051) };

        [Fact]
        public void StartEndsWithTheLicenceRefusalAndTheEnginesReturnCode()
        {
            foreach (string file in HiddenNamed) File.WriteAllText(file, "");
            try
            {
                MainForm main = null;
                Velvirel.Rennoria.Program.ConfigureTranslations();
                var messages = Ui.CloseMessages(() => main = new MainForm());

                Assert.Contains(messages, m => m.Contains(CoreFunctions.CORE_RETURN.CORE_LICENSE_ERROR.ToString()));
                Assert.True(main.IsDisposed);
                CoreFunctions.CORE_APP_RETURN code = CoreFunctions.CORE_APP_RETURN.CORE_RET_FAULT;
                Assert.Equal(CoreFunctions.CORE_RETURN.CORE_NO_ERROR, CoreFunctions.CORE_GetAppReturnCode(ref code));
                Assert.Equal(CoreFunctions.CORE_APP_RETURN.CORE_RET_OK, code);
            }
            finally
            {
                foreach (string file in HiddenNamed) File.Delete(file);
            }
        }

        [Fact]
        public void AMissingInstallFileStopsTheStartBeforeTheEngine()
        {
            MainForm main = null;
            Velvirel.Rennoria.Program.ConfigureTranslations();
                var messages = Ui.CloseMessages(() => main = new MainForm());

            Assert.Contains(messages, m => m.Contains(ResourceLoader.GetText(58982)));
            Assert.DoesNotContain(messages, m => m.Contains(CoreFunctions.CORE_RETURN.CORE_LICENSE_ERROR.ToString()));
            Assert.True(main.IsDisposed);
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
    }
}
