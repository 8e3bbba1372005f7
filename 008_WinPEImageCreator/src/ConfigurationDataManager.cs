/*
 * Stores image-building configurations as XML files, each an XmlSerializer list of
 * ConfigurationData entries that pair a setting type and name with a string value.
 * CreateConfigurationObject builds those entries from enum choices by looking up resource strings.
 * SaveConfigurationData writes a list to the Configurations folder, and GetConfigFileContents
 * reads one back from there or from ConfigTemplates for standard templates. GetConfigFriendlyName
 * and GetBaseTemplateName use XPath to pull out a single value without deserializing the whole
 * file. A separate application settings file holding the ADK version and path is written whole by
 * SaveSettingsToAppConfig and read one element at a time by GetApplicationConfigSettings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

using WinPEImageCreator.Common;
using WinPEImageCreator.Properties;

namespace WinPEImageCreator
{
    /// <summary>
    /// XmlSerializer writes these public fields as child elements in declaration order, so
    /// strSettingValue is the last child of each ConfigurationData element. The XPath readers in
    /// ConfigurationDataManager take the value from LastChild and depend on that order.
    /// </summary>
    [Serializable]
    public class ConfigurationData
    {
        public string strSettingType;
        public string strSettingName;
        public string strSettingValue;
    }

    public static class ConfigurationDataManager
    {
        /// <summary>
        /// This method gets the friendly name from the config file for displaying in the dropdown list.
        /// </summary>
        public static string GetConfigFriendlyName(string configFileName, ConfigurationType configType)
        {
            string strFriendlyName = string.Empty;

            try
            {
                var document = new XmlDocument();
                // Any configuration type other than STANDARD reads from the user Configurations
                // folder.
                if (configType == ConfigurationType.STANDARD)
                {
                    document.Load(CommonSettings.StdConfigurationDirectoryName + "\\" + configFileName);
                }
                else
                {
                    document.Load(CommonSettings.ConfigurationDirectoryName + "\\" + configFileName);
                }
                XmlNode root = document.DocumentElement;
                // The XPath selects an entry whose strSettingName text is exactly FriendlyName, so
                // the lookup succeeds only when the name stored in the file matches that literal.
                XmlNodeList matchingNodes = root.SelectNodes("descendant::ConfigurationData[strSettingName='FriendlyName']");
                // With no matching entry Item(0) is null and this line throws; a file without the
                // entry therefore ends, like a missing or malformed file, in the message box and
                // an empty result.
                strFriendlyName = matchingNodes.Item(0).LastChild.InnerText;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption);
                strFriendlyName = string.Empty;
            }
            return strFriendlyName;
        }

        /// <summary>
        /// This method gets the base Template name from the config file for displaying in the dropdown list.
        /// </summary>
        public static string GetBaseTemplateName(string configFileName, ConfigurationType configType)
        {
            string strBaseTemplatName = string.Empty;

            try
            {
                var document = new XmlDocument();
                if (configType == ConfigurationType.STANDARD)
                {
                    document.Load(CommonSettings.StdConfigurationDirectoryName + "\\" + configFileName);
                }
                else
                {
                    document.Load(CommonSettings.ConfigurationDirectoryName + "\\" + configFileName);
                }

                XmlNode root = document.DocumentElement;
                // Uses the same lookup as GetConfigFriendlyName but for the BaseTemplateName
                // entry; on failure the initial empty string is returned.
                XmlNodeList matchingNodes = root.SelectNodes("descendant::ConfigurationData[strSettingName='BaseTemplateName']");
                strBaseTemplatName = matchingNodes.Item(0).LastChild.InnerText;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption);
            }
            return strBaseTemplatName;
        }

        /// <summary>
        /// This method reads the Config file and returns the Configuration collection.
        /// </summary>
        public static List<ConfigurationData> GetConfigFileContents(string configFileName, ConfigurationType configType)
        {
            // Null means the file does not exist, and no message is shown in that case.
            List<ConfigurationData> lst = null;
            // The serializer is created outside the try, so a failure while building it reaches
            // the caller rather than the message box.
            var objSerializer = new XmlSerializer(typeof(List<ConfigurationData>));
            string strConfigFilePath = "";

            try
            {
                if (configType == ConfigurationType.STANDARD)
                {
                    strConfigFilePath = CommonSettings.StdConfigurationDirectoryName + "\\" + configFileName;
                }
                else
                {
                    strConfigFilePath = CommonSettings.ConfigurationDirectoryName + "\\" + configFileName;
                }
                if (File.Exists(strConfigFilePath))
                {
                    // The list is created before deserializing, so a file that exists but cannot
                    // be parsed yields this empty list, not null, after the error is shown.
                    lst = new List<ConfigurationData>();
                    using (FileStream objFileStream = File.OpenRead(strConfigFilePath))
                    {
                        lst = (List<ConfigurationData>)objSerializer.Deserialize(objFileStream);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption);
            }
            return lst;
        }

        /// <summary>
        /// This method creates the configuration objecsts to save the settings.
        /// </summary>
        public static ConfigurationData CreateConfigurationObject(ConfigurationSettingsType confSettingType, ConfigurationSettings confSettingEnumerator, string strSettingValue)
        {
            // A new object is returned every time; an enum value not listed in a switch leaves
            // that field null.
            var configurationDataObj = new ConfigurationData();

            try
            {
                switch (confSettingType)
                {
                    case ConfigurationSettingsType.SETTINGS_BASIC:
                        configurationDataObj.strSettingType = Properties.Resources.StrSettingTypeBasic;
                        break;

                    case ConfigurationSettingsType.SETTINGS_PACKAGES:
                        configurationDataObj.strSettingType = Properties.Resources.StrSettingTypePackages;
                        break;

                    case ConfigurationSettingsType.SETTINGS_HOTFIXES:
                        configurationDataObj.strSettingType = Properties.Resources.StrSettingTypeHotfixes;
                        break;

                    // SETTINGS_FORCEUNSIGNED shares the drivers setting type, so force-unsigned
                    // and driver-path entries are stored under one type and differ only by their
                    // setting name.
                    case ConfigurationSettingsType.SETTINGS_FORCEUNSIGNED:
                    case ConfigurationSettingsType.SETTINGS_DRIVERS:
                        configurationDataObj.strSettingType = Properties.Resources.StrSettingTypeDrivers;
                        break;

                    case ConfigurationSettingsType.SETTINGS_APPLICATIONS:
                        configurationDataObj.strSettingType = Properties.Resources.StrSettingTypeApplications;
                        break;

                    case ConfigurationSettingsType.SETTINGS_STARTNETFILE:
                        configurationDataObj.strSettingType = Properties.Resources.StrSettingTypeStartnet;
                        break;

                    case ConfigurationSettingsType.SETTINGS_ADKVERSION:
                        configurationDataObj.strSettingType = Properties.Resources.StrSettingTypeADKVersionUsed;
                        break;

                    case ConfigurationSettingsType.SETTINGS_RUNMEFILE:
                        configurationDataObj.strSettingType = Properties.Resources.StrSettingTypeRunme;
                        break;

                    case ConfigurationSettingsType.SETTINGS_WINPESHLFILE:
                        configurationDataObj.strSettingType = Properties.Resources.StrSettingTypeWinpeshl;
                        break;
                }

                // The name is chosen independently of the type, so any pairing of the two enums is
                // accepted without checking.
                switch (confSettingEnumerator)
                {
                    case ConfigurationSettings.CONF_FRIENDLYNAME:
                        configurationDataObj.strSettingName = Properties.Resources.StrConfigFriendlyName;
                        break;

                    case ConfigurationSettings.CONF_BASETEMPLATENAME:
                        configurationDataObj.strSettingName = Properties.Resources.StrConfigBaseTemplateName;
                        break;

                    case ConfigurationSettings.CONF_LANGUAGE:
                        configurationDataObj.strSettingName = Properties.Resources.StrConfigNameForLanguage;
                        break;

                    case ConfigurationSettings.CONF_TIMEZONE:
                        configurationDataObj.strSettingName = Properties.Resources.StrConfigNameForTimezone;
                        break;

                    case ConfigurationSettings.CONF_SCRATCHSPACE:
                        configurationDataObj.strSettingName = Properties.Resources.StrConfigNameForScratchspace;
                        break;

                    case ConfigurationSettings.CONF_TARGETPLATFORM:
                        configurationDataObj.strSettingName = Properties.Resources.StrConfigNameForTargetPlatform;
                        break;

                    case ConfigurationSettings.CONF_MOUNTPATH:
                        configurationDataObj.strSettingName = Properties.Resources.StrConfigNameForMountPath;
                        break;

                    case ConfigurationSettings.CONF_TARGETMEDIAOPTON:
                        configurationDataObj.strSettingName = Properties.Resources.StrConfigNameForTargetMedia;
                        break;

                    case ConfigurationSettings.CONF_USBDRIVE:
                        configurationDataObj.strSettingName = Properties.Resources.StrConfigNameForUSBDrive;
                        break;

                    case ConfigurationSettings.CONF_TARGETMEDIAPATH:
                        configurationDataObj.strSettingName = Properties.Resources.StrConfigNameForTargetMediaPath;
                        break;

                    case ConfigurationSettings.CONF_PACKAGEPATH:
                        configurationDataObj.strSettingName = Properties.Resources.StrConfigNameForPackagePath;
                        break;

                    case ConfigurationSettings.CONF_HOTFIXESPATH:
                        configurationDataObj.strSettingName = Properties.Resources.StrConfigNameForHotfixPath;
                        break;

                    case ConfigurationSettings.CONF_FORCEUNSIGNEDDRIVER:
                        configurationDataObj.strSettingName = Properties.Resources.StrConfigNameForForceUnsigned;
                        break;

                    case ConfigurationSettings.CONF_DRIVERPATH:
                        configurationDataObj.strSettingName = Properties.Resources.StrConfigNameForDriverPath;
                        break;

                    case ConfigurationSettings.CONF_APPLICATIONPATH:
                        configurationDataObj.strSettingName = Properties.Resources.StrConfigNameForApplicationPath;
                        break;

                    case ConfigurationSettings.CONF_STARTNETFILEALL:
                        configurationDataObj.strSettingName = Properties.Resources.StrConfigNameForStartnetAllContents;
                        break;

                    case ConfigurationSettings.CONF_ADKVERSION:
                        configurationDataObj.strSettingName = Properties.Resources.StrConfigNameForADKVersion;
                        break;

                    case ConfigurationSettings.CONF_TARGETAPP:
                        configurationDataObj.strSettingName = Properties.Resources.StrConfigNameForTargetApp;
                        break;

                    case ConfigurationSettings.CONF_RUNMEFILEALL:
                        configurationDataObj.strSettingName = Properties.Resources.StrConfigNameForRunMeAllContents;
                        break;

                    case ConfigurationSettings.CONF_WINPESHLFILEALL:
                        configurationDataObj.strSettingName = Properties.Resources.StrConfigNameForWinpeshlContent;
                        break;
                }
                configurationDataObj.strSettingValue = strSettingValue;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption);
            }
            return configurationDataObj;
        }

        /// <summary>
        /// To Save the specified configuration using specified name.
        /// </summary>
        public static bool SaveConfigurationData(List<ConfigurationData> ConfigurationDataList, string strConfigurationName)
        {
            // Returns true unless an exception was caught; in that case a fixed resource message
            // is shown instead of the exception text.
            bool bIsSaved = true;
            try
            {
                string strConfFilePath = "";
                string strConfFileDirectory = "";

                strConfFileDirectory = CommonSettings.ConfigurationDirectoryName;
                // strConfigurationName is used as the whole file name with no extension added,
                // whereas DeleteConfiguration appends .xml to its argument.
                strConfFilePath = strConfFileDirectory + "\\" + strConfigurationName;

                // The Configurations folder is created on first save.
                if (!Directory.Exists(strConfFileDirectory))
                {
                    Directory.CreateDirectory(strConfFileDirectory);
                }

                // For a plain List<ConfigurationData> this writes the ArrayOfConfigurationData
                // root, which matches the type GetConfigFileContents deserializes.
                var objSerializer = new XmlSerializer(ConfigurationDataList.GetType());
                // A StreamWriter opened with only a path creates the file or overwrites an
                // existing one, so saving under an existing name replaces that configuration.
                TextWriter objFilewriter = new StreamWriter(strConfFilePath);
                objSerializer.Serialize(objFilewriter, ConfigurationDataList);
                objFilewriter.Close();
            }
            catch (Exception)
            {
                bIsSaved = false;
                MessageBox.Show(Properties.Resources.ErrSavingXMLFile,
                    Properties.Resources.ErrGeneralCaption);
            }
            return bIsSaved;
        }

        /// <summary>
        /// To Get the application level settings such as ADK version from AppConfigurations.XML file.
        /// </summary>
        public static void GetApplicationConfigSettings(APPCONFIG_SETTINGS settingsType, out string strSettingValue)
        {
            // The out value starts empty, and it stays empty for a missing or unreadable file, a
            // missing element or an unlisted settings type; every failure here is silent.
            strSettingValue = "";
            XmlNodeList matchingNodes = null;

            try
            {
                var document = new XmlDocument();
                // AppConfigurationFileName is a bare file name, so this file is read from the
                // current working directory, not from the startup path that the configuration
                // folders use.
                document.Load(CommonSettings.AppConfigurationFileName);
                XmlNode root = document.DocumentElement;
                if (settingsType == APPCONFIG_SETTINGS.CONFIG_ADKVERSION)
                {
                    // SelectNodes with a bare element name returns only direct children of the
                    // root element, so an ADKVersion element nested deeper is not found.
                    matchingNodes = root.SelectNodes("ADKVersion");
                }
                else
                {
                    if (settingsType == APPCONFIG_SETTINGS.CONFIG_ADKROOTPATH)
                    {
                        matchingNodes = root.SelectNodes("ADKRootPath");
                    }
                    else
                    {
                        if (settingsType == APPCONFIG_SETTINGS.CONFIG_MIN_ADK_VERSION)
                        {
                            matchingNodes = root.SelectNodes("MinADKVersion");
                        }
                        else
                        {
                            if (settingsType == APPCONFIG_SETTINGS.CONFIG_DEFAULT_ADK_VERSION)
                            {
                                // SaveSettingsToAppConfig writes no DefaultADKVersion element, so
                                // this setting reads as empty once that method has rewritten the
                                // file.
                                matchingNodes = root.SelectNodes("DefaultADKVersion");
                            }
                        }
                    }
                }

                // Only the first matching element is read when several exist.
                if ((matchingNodes != null) && (matchingNodes.Count > 0))
                {
                    try
                    {
                        // An element's LastChild is normally its text node; an element with no
                        // content has none, and that is treated as an empty value.
                        if (matchingNodes.Item(0).LastChild != null)
                        {
                            strSettingValue = matchingNodes.Item(0).LastChild.InnerText;
                        }
                    }
                    catch (NullReferenceException)
                    {
                        strSettingValue = "";
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// To this method to save he application level settings such as ADK version to the AppConfigurations.XML file.
        /// </summary>
        public static void SaveSettingsToAppConfig(string AdkOverride = "")
        {
            try
            {
                // The file is rebuilt from scratch on every call, so any element not written here,
                // including DefaultADKVersion, is dropped from the saved file.
                var objXMLDocument = new XmlDocument();
                XmlNode docNode = objXMLDocument.CreateXmlDeclaration("1.0", "UTF-8", null);
                objXMLDocument.AppendChild(docNode);

                XmlNode rootNode = objXMLDocument.CreateElement("Velvirel");
                objXMLDocument.AppendChild(rootNode);

                XmlNode adkVersionNode = objXMLDocument.CreateElement("ADKVersion");
                // The detected full version is looked up even when AdkOverride replaces it, and an
                // exception from that lookup stops the save and shows the message.
                adkVersionNode.InnerText = ADKSelection.GetADKVersionFull();
                // A non-empty AdkOverride replaces only the version; ADKRootPath and MinADKVersion
                // are still taken from ADKSelection.
                if (AdkOverride != "")
                {
                    adkVersionNode.InnerText = AdkOverride;
                }
                rootNode.AppendChild(adkVersionNode);

                XmlNode adkRootPathNode = objXMLDocument.CreateElement("ADKRootPath");
                adkRootPathNode.InnerText = ADKSelection.GetADKRootPath();
                rootNode.AppendChild(adkRootPathNode);

                XmlNode minAdkVersionNode = objXMLDocument.CreateElement("MinADKVersion");
                minAdkVersionNode.InnerText = ADKSelection.GetADKMinVersion();
                rootNode.AppendChild(minAdkVersionNode);

                // Saves to the same bare file name that GetApplicationConfigSettings reads, so
                // both resolve against the current working directory.
                objXMLDocument.Save(CommonSettings.AppConfigurationFileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption);
            }
        }

        /// <summary>
        /// To Delete the specified configuration by name.
        /// </summary>
        public static void DeleteConfiguration(string ConfigurationName)
        {
            // Deletes both the "<name>.xml" file and any folder of the same name, under the
            // application startup path like the other methods.
            try
            {
                string strConfFilePath = "";
                string strConfSourcePath = "";
                string strConfFileDirectory = "";

                strConfFileDirectory = CommonSettings.ConfigurationDirectoryName;
                strConfFilePath = strConfFileDirectory + "\\" + ConfigurationName + ".xml";
                // For the name "Lab" this removes Configurations\Lab.xml and, if present, the
                // Configurations\Lab folder with everything inside it.
                strConfSourcePath = strConfFileDirectory + "\\" + ConfigurationName;

                if (Directory.Exists(strConfFileDirectory))
                {
                    // File.Delete does not throw when the file is already gone, so a configuration
                    // that has only a folder still has that folder removed.
                    File.Delete(strConfFilePath);
                    if (Directory.Exists(strConfSourcePath))
                    {
                        Directory.Delete(strConfSourcePath, true);
                    }
                }
                else
                {
                    // A missing Configurations folder is reported through CustomMsgBox.Show rather
                    // than being treated as nothing to delete.
                    CustomMsgBox.Show(Properties.Resources.ErrConfigDelete,
                        Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption);
            }
        }
    }
}
