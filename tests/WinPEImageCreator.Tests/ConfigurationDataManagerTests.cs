using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Xml;
using WinPEImageCreator.Common;
using Xunit;

namespace WinPEImageCreator.Tests
{
    /// <summary>
    /// Configuration settings, and AppConfigurations.xml read and written relative to the working
    /// directory as the program does (the configuration files, beside the program, are tested
    /// through the main window in MainWindowTests).
    /// </summary>
    public class ConfigurationDataManagerTests : IDisposable
    {
        private readonly string WorkDir = Path.Combine(Path.GetTempPath(), "WinPEConfig" + Guid.NewGuid().ToString("N"));
        private readonly string OldDir = Environment.CurrentDirectory;

        public ConfigurationDataManagerTests()
        {
            Directory.CreateDirectory(WorkDir);
            Environment.CurrentDirectory = WorkDir;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = OldDir;
            Directory.Delete(WorkDir, true);
        }

        [Fact]
        public void ForceUnsignedSettingIsStoredAsADriverSetting()
        {
            ConfigurationData Entry = ConfigurationDataManager.CreateConfigurationObject(ConfigurationSettingsType.SETTINGS_FORCEUNSIGNED, ConfigurationSettings.CONF_FORCEUNSIGNEDDRIVER, "True");

            Assert.Equal("Drivers", Entry.strSettingType);
            Assert.Equal("ForceUnsigned", Entry.strSettingName);
        }

        [Fact]
        public void AppConfigurationKeepsTheChosenKitAndAnOverriddenVersion()
        {
            IList Options = (IList)typeof(ADKSelection).GetField("ADKOptions", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Options.Clear();
            Options.Add(new ADKSelection.ADKSelectionOption("8.0", "/opt/Kits/8.0"));

            ConfigurationDataManager.SaveSettingsToAppConfig("10.1.19041.1");

            string Version, Root, DefaultVersion;
            ConfigurationDataManager.GetApplicationConfigSettings(APPCONFIG_SETTINGS.CONFIG_ADKVERSION, out Version);
            ConfigurationDataManager.GetApplicationConfigSettings(APPCONFIG_SETTINGS.CONFIG_ADKROOTPATH, out Root);
            ConfigurationDataManager.GetApplicationConfigSettings(APPCONFIG_SETTINGS.CONFIG_DEFAULT_ADK_VERSION, out DefaultVersion);
            Assert.Equal("10.1.19041.1", Version);
            Assert.Equal(@"/opt/Kits/8.0\", Root);
            Assert.Equal("", DefaultVersion);
            Assert.Equal("Velvirel", new XmlDocument { InnerXml = File.ReadAllText(Path.Combine(WorkDir, "AppConfigurations.xml")) }.DocumentElement.Name);
        }

        [Fact]
        public void MissingAppConfigurationGivesEmptySettings()
        {
            string Version;
            ConfigurationDataManager.GetApplicationConfigSettings(APPCONFIG_SETTINGS.CONFIG_ADKVERSION, out Version);

            Assert.Equal("", Version);
        }
    }
}
