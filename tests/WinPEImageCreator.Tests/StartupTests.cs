using System.IO;
using System.Xml;
using Xunit;
using static WinPEImageCreator.Tests.MainWindowTests;

namespace WinPEImageCreator.Tests
{
    [Collection("Program")]
    public class StartupTests
    {
        [Fact]
        public void StartReachesMainWindowListingTheStandardTemplate()
        {
            TestEnvironment.PrepareStart();

            UiDriver Driver = TestEnvironment.RunMain();

            Assert.Empty(Driver.Messages);
            Assert.Equal(new[] { "frmStandardMode" }, Driver.Windows);
            Assert.Contains("Standard|Standard", Driver.ListedConfigurations);
            XmlDocument Config = new XmlDocument();
            Config.Load(Path.Combine(TestEnvironment.AppDir, "AppConfigurations.xml"));
            Assert.Equal("8.100.26866", Config.SelectSingleNode("/Velvirel/ADKVersion").InnerText);
            Assert.Equal(TestEnvironment.KitDir + "\\", Config.SelectSingleNode("/Velvirel/ADKRootPath").InnerText);
        }

        [Theory]
        [InlineData("Log", "ErrLogDirectoryNotPresent")]
        [InlineData("ConfigTemplates", "ErrStdTemplatesDirNotPresent")]
        [InlineData("Configurations", "ErrConfigurationsDirNotPresent")]
        [InlineData("Scripts", "ErrScriptsDirectoryNotPresent")]
        public void MissingFolderStopsTheStart(string Folder, string Message)
        {
            TestEnvironment.PrepareStart();
            Directory.Move(Path.Combine(TestEnvironment.AppDir, Folder), Path.Combine(TestEnvironment.AppDir, Folder + ".away"));
            try
            {
                UiDriver Driver = TestEnvironment.RunMain();

                Assert.Equal(new[] { Text(Message) }, Driver.Messages);
                Assert.Empty(Driver.Windows);
            }
            finally
            {
                TestEnvironment.PrepareStart();
            }
        }

        [Fact]
        public void UnwritableConfigFileStopsTheStart()
        {
            TestEnvironment.PrepareStart();
            // A folder in its place: saving the settings fails, so the file is still missing.
            Directory.CreateDirectory(Path.Combine(TestEnvironment.AppDir, "AppConfigurations.xml"));
            try
            {
                UiDriver Driver = TestEnvironment.RunMain();

                Assert.Equal(Text("ErrAppConfigFileNotPresent"), Driver.Messages[Driver.Messages.Count - 1]);
                Assert.Empty(Driver.Windows);
            }
            finally
            {
                TestEnvironment.PrepareStart();
            }
        }

        [Fact]
        public void KitWithoutCopypeIsNotOfferedAndTheStartStops()
        {
            TestEnvironment.PrepareStart();
            string Copype = Path.Combine(TestEnvironment.KitDir, "Assessment and Deployment Kit", "Windows Preinstallation Environment", "copype.cmd");
            File.Move(Copype, Copype + ".away");
            try
            {
                UiDriver Driver = TestEnvironment.RunMain();

                Assert.Equal(new[] { Text("ErrADKNotInstalled") }, Driver.Messages);
                Assert.Empty(Driver.Windows);
                Assert.False(File.Exists(Path.Combine(TestEnvironment.AppDir, "AppConfigurations.xml")));
            }
            finally
            {
                File.Move(Copype + ".away", Copype);
            }
        }
    }
}
