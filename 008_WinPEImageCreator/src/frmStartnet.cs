/*
 * Lets the user edit one script's text for a named configuration. The script is runme or startnet,
 * and any other CmdFile value is handled as ScriptFileWinpeshl. The constructor chooses the
 * default script file under the application's scripts folder that Load Default reads, and hides
 * that button when the file is absent. On load, the configuration's XML is deserialized into the
 * static list and the text box is filled, either from the matching setting or, for
 * ScriptFileWinpeshl, from a file in the configuration's own folder. Saving reloads the list
 * through ConfigurationDataManager, puts the text into the matching setting and saves the list;
 * for ScriptFileWinpeshl it also writes the text to disk.
 */
#region NameSpaceReferences

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using WinPEImageCreator.Common;
using WinPEImageCreator.Properties;

#endregion NameSpaceReferences

namespace WinPEImageCreator
{
    public partial class frmStartnet : Form
    {
        #region "Form variables"

        private string ConfigurationName = "";
        private string ConfigurationFriendlyName = "";
        private string CmdFile = "";
        /// <summary>
        /// Static, so every instance of this form shares one list; the constructor, Load,
        /// ClearConfigList and each save replace it.
        /// </summary>
        private static List<ConfigurationData> ConfigurationDataList;
        /// <summary>
        /// Stays empty when the constructor finds no default script file; loadDefaultButton_Click
        /// does nothing in that case.
        /// </summary>
        string DefaultFileFilename = "";

        #endregion

        #region "Form Constructors"

        /// <summary>
        /// Sets no configuration, so every string field keeps its empty value.
        /// </summary>
        public frmStartnet()
        {
            InitializeComponent();
        }

        public frmStartnet(string strConfigName, string strConfigFriendlyName, string fileName)
        {
            InitializeComponent();
            ConfigurationName = strConfigName;
            ConfigurationFriendlyName = strConfigFriendlyName;
            // Load replaces this list from the XML file before anything reads it.
            ConfigurationDataList = ConfigurationDataManager.GetConfigFileContents(strConfigName, ConfigurationType.CONFIG_USERDEFINED);
            CmdFile = fileName;
            // CmdFile is compared with resource strings; a value matching neither runme nor
            // startnet takes the last branch and uses ScriptFileWinpeshl.
            if (CmdFile == Resources.StrSettingTypeRunme)
            {
                string DefaultFile = CommonSettings.ApplicationStartupPath+"\\"+CommonSettings.ScriptsDirectoryName+"\\"+CommonSettings.ScriptFileRunme;
                if (File.Exists(DefaultFile))
                {
                    this.DefaultFileFilename = DefaultFile;
                }else{
                    // With no default file, DefaultFileFilename stays empty and the button is
                    // hidden.
                    loadDefaultButton.Visible = false;
                }
            }
            else if (CmdFile == Resources.StrSettingTypeStartnet)
            {
                string DefaultFile = CommonSettings.ApplicationStartupPath + "\\" + CommonSettings.ScriptsDirectoryName + "\\" + CommonSettings.ScriptFileStartnet;
                if (File.Exists(DefaultFile))
                {
                    this.DefaultFileFilename = DefaultFile;
                }else{
                    loadDefaultButton.Visible = false;
                }
            }
            else
            {
                string DefaultFile = CommonSettings.ApplicationStartupPath + "\\" + CommonSettings.ScriptsDirectoryName + "\\" + CommonSettings.ScriptFileWinpeshl;
                if (File.Exists(DefaultFile))
                {
                    this.DefaultFileFilename = DefaultFile;
                }else{
                    loadDefaultButton.Visible = false;
                }
            }

        }
        #endregion

        #region "Form Events"

        private void frmStartnet_Load(object sender, EventArgs e)
        {
            try
            {
                grpFileEdit.Text = "Edit "+CmdFile;
                // Starts from a new empty list, so a failed read below leaves an empty list rather
                // than the constructor's contents.
                ClearConfigList();
                // The list is read straight from the configuration file, replacing whatever the
                // constructor loaded.
                XmlSerializer serializer = new XmlSerializer(typeof(List<ConfigurationData>));
                // Path is ConfigurationDirectoryName joined with ConfigurationName; a missing file
                // or bad XML lands in the catch, shows the exception text, and leaves the text box
                // unfilled.
                using (FileStream fs = File.OpenRead(CommonSettings.ConfigurationDirectoryName+"\\"+ConfigurationName))
                {
                    ConfigurationDataList = (List<ConfigurationData>)serializer.Deserialize(fs);
                    // Clearing first means the box stays empty when no matching setting or file is
                    // found.
                    ClearUISettings();
                    ShowConfigurationSettingsContents();
                    this.Text = Resources.StrDefaultFormTitle + " - " + ConfigurationFriendlyName + " ( " + CmdFile + " Configuration ) - ADK Version : " + CommonSettings.SelectedProjectADKVersion;
                }

            }
            catch (System.Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }



        #endregion

        #region "Load and Save Configuration UI Logic"

        private void ClearUISettings()
        {
            try
            {

                textBoxStartnet.Text = "";
            }
            catch (System.Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// A missing file leaves the text box unchanged; read errors show a fixed resource message
        /// instead of the exception text.
        /// </summary>
        private void LoadStartnetFileContents(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    StreamReader oReader = new StreamReader(filePath);
                    textBoxStartnet.Text = oReader.ReadToEnd();
                    oReader.Close();
                }
            }
            catch (Exception)
            {
                CustomMsgBox.Show(Resources.ErrUpdatingStartnetFile, Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Reloads the list from ConfigurationDataManager, then stores the text box contents under
        /// the setting for the current script kind. For ScriptFileWinpeshl neither branch runs, so
        /// the reloaded list is saved unchanged and the text goes only to the file written by
        /// saveAndCloseButton_Click.
        /// </summary>
        private void GetSelectedConfigurationsDetails()
        {
            try
            {
                ConfigurationDataList = ConfigurationDataManager.GetConfigFileContents(ConfigurationName, ConfigurationType.CONFIG_USERDEFINED);
                string FrmContents = textBoxStartnet.Text;
                if (CmdFile == Resources.StrSettingTypeRunme)
                {
                    // Only the first setting with this name is updated; if none exists, a new one
                    // is added, so the list never ends up without the setting after a save.
                    if (ConfigurationDataList.Where(d => d.strSettingName == Resources.StrConfigNameForRunMeAllContents).Any())
                    {
                        ConfigurationDataList.Where(d => d.strSettingName == Resources.StrConfigNameForRunMeAllContents).First().strSettingValue = FrmContents;
                    }
                    else
                    {
                        ConfigurationDataList.Add(ConfigurationDataManager.CreateConfigurationObject(ConfigurationSettingsType.SETTINGS_RUNMEFILE, ConfigurationSettings.CONF_RUNMEFILEALL, FrmContents));
                    }
                }
                else if (CmdFile == Resources.StrSettingTypeStartnet)
                {
                    if (ConfigurationDataList.Where(d => d.strSettingName == Resources.StrConfigNameForStartnetAllContents).Any())
                    {
                        ConfigurationDataList.Where(d => d.strSettingName == Resources.StrConfigNameForStartnetAllContents).First().strSettingValue = FrmContents;
                    }
                    else
                    {
                        ConfigurationDataList.Add(ConfigurationDataManager.CreateConfigurationObject(ConfigurationSettingsType.SETTINGS_STARTNETFILE, ConfigurationSettings.CONF_STARTNETFILEALL, FrmContents));
                    }
                }
            }
            catch (System.Exception)
            {
                // The caller shows the message and skips the save.
                throw;

            }
        }
        /// <summary>
        /// A null list shows nothing.
        /// </summary>
        private void ShowConfigurationSettingsContents()
        {
            try
            {
                if (ConfigurationDataList != null)
                {
                    if (CmdFile == Resources.StrSettingTypeRunme)
                    {
                        ShowStartnetFileContents(Resources.StrConfigNameForRunMeAllContents);

                    }
                    else if (CmdFile == Resources.StrSettingTypeStartnet)
                    {
                        ShowStartnetFileContents(Resources.StrConfigNameForStartnetAllContents);
                    }
                    else
                    {
                        // For configuration "Conf.xml" this builds
                        // ConfigurationDirectoryName\Conf\Mounted_System32\ScriptFileWinpeshl, one
                        // folder per configuration named after the file without its extension.
                        string strWinPeShlIni = CommonSettings.ConfigurationDirectoryName + "\\" + Path.GetFileNameWithoutExtension(ConfigurationName) + "\\" + CommonSettings.Mounted_System32 + "\\" + CommonSettings.ScriptFileWinpeshl;
                        if (File.Exists(strWinPeShlIni))
                        {
                            LoadStartnetFileContents(strWinPeShlIni);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ShowStartnetFileContents(string configName)
        {
            List<ConfigurationData> configDataList = null;

            try
            {
                // FindAll returns an empty list, not null, when nothing matches, so no match
                // leaves the box as ClearUISettings left it.
                configDataList = ConfigurationDataList.FindAll(q => q.strSettingName.Equals(configName));

                if (configDataList != null)
                {
                    // Each match overwrites the box, so with duplicate settings the last one in
                    // the list is what shows.
                    foreach (ConfigurationData d in configDataList)
                    {
                        textBoxStartnet.Text = d.strSettingValue;
                        // Setting Lines after splitting on '\n' makes values with bare line feeds
                        // show as separate lines in the multiline box.
                        textBoxStartnet.Lines = d.strSettingValue.Split('\n');
                    }
                }

            }
            catch (System.Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region "Save and Save & Close"
        private void buttonStandardMode_Click(object sender, EventArgs e)
        {
            // Closes without saving or asking, so unsaved edits are dropped.
            this.Close();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // GetSelectedConfigurationsDetails replaces the cleared list with a fresh read, so
                // the saved list is the file's contents plus the edited setting.
                ClearConfigList();
                GetSelectedConfigurationsDetails();
                ConfigurationDataManager.SaveConfigurationData(ConfigurationDataList, ConfigurationName);
            }
            catch (System.Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void saveAndCloseButton_Click(object sender, EventArgs e)
        {
            try
            {
                ClearConfigList();
                GetSelectedConfigurationsDetails();
                ConfigurationDataManager.SaveConfigurationData(ConfigurationDataList, ConfigurationName);
                // Only the ScriptFileWinpeshl kind is also written as a file; runme and startnet
                // text lives only in the saved configuration settings.
                if (CmdFile != Resources.StrSettingTypeRunme && CmdFile != Resources.StrSettingTypeStartnet)
                {
                    string strWinPeShlIni = CommonSettings.ConfigurationDirectoryName + "\\" + Path.GetFileNameWithoutExtension(ConfigurationName) + "\\" + CommonSettings.Mounted_System32 + "\\" + CommonSettings.ScriptFileWinpeshl;
                    // SaveToFile creates the file, and its folder, when they are absent.
                    if (!SaveToFile(strWinPeShlIni, textBoxStartnet.Text))
                    {
                        // The configuration has already been saved, but the form stays open so the
                        // user can retry the file write.
                        return;
                    }
                }
                
                this.Close();
            }
            catch (System.Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        #region "Configuration File Handling"

        /// <summary>
        /// Returns false only when writing throws, after telling the user. A missing file or folder
        /// is created.
        /// </summary>
        public static bool SaveToFile(string filePath, string strContent)
        {
            bool bRetValue = true;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filePath));
                // StreamWriter replaces any existing content of the file.
                StreamWriter oWriter = new StreamWriter(filePath);
                oWriter.Write(strContent);
                oWriter.Close();
            }
            catch (Exception)
            {
                bRetValue= false;
                // Shows the error with MessageBox, not CustomMsgBox, and reports a fixed resource
                // message rather than the exception text.
                MessageBox.Show(Resources.ErrSavingXMLFile, Resources.ErrGeneralCaption);
            }
            return bRetValue;

        }

        #endregion

        #region "Form Support Methods"
        /// <summary>
        /// Clearing the old list before dropping it also empties it for any holder of that same
        /// reference; the field always ends as a new empty list.
        /// </summary>
        private void ClearConfigList()
        {
            if (ConfigurationDataList != null)
            {
                ConfigurationDataList.Clear();
                ConfigurationDataList = null;
            }
            ConfigurationDataList = new List<ConfigurationData>();
        }
        #endregion

        private void loadDefaultButton_Click(object sender, EventArgs e)
        {
            if (DefaultFileFilename != "")
            {
                // Asks for confirmation because the default file's text replaces whatever is in
                // the box.
                var confirmResult = MessageBox.Show("This will override any settings you have, are you sure you want to load the default file?",
                                     "Warning",
                                     MessageBoxButtons.OKCancel,MessageBoxIcon.Warning);
                if (confirmResult == DialogResult.OK)
                {
                    using (StreamReader oReader = new StreamReader(DefaultFileFilename))
                    {
                        // Only the text box changes; nothing reaches the configuration until a
                        // save button is pressed.
                        textBoxStartnet.Text = oReader.ReadToEnd();
                        oReader.Close();
                    }
                }
            }
        }
    }
}
