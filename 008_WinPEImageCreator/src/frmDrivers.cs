/*
 * Edits the driver part of a user-defined WinPE configuration. It shows the stored driver paths
 * and the force-unsigned flag, lets the user add .inf files or whole folder trees and remove
 * entries, and writes the result back. The constructor reads the configuration and its target
 * platform. The Load handler then reads the same file again by XML deserialization into the shared
 * static list, and fills the list box and checkbox from it. On save, the list is rebuilt from the
 * stored file with every Drivers-type entry removed, the checkbox value and one path entry per
 * list-box item are appended, and ConfigurationDataManager writes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using WinPEImageCreator.Common;

namespace WinPEImageCreator
{
    public partial class frmDrivers : Form
    {
        /// <summary>
        /// Set only by the two-argument constructor. ConfigurationName is the file name that Load
        /// opens inside the configuration directory and that the save handlers write to.
        /// </summary>
        string ConfigurationName = "";
        string ConfigurationFriendlyName = "";
        /// <summary>
        /// Read from the configuration's target-platform setting; Load disables the force-load
        /// checkbox when this contains "x86".
        /// </summary>
        string TargetPlatform = "";

        public frmDrivers()
        {
            InitializeComponent();
        }

        public frmDrivers(string strConfigName, string strConfigFriendlyName)
        {
            InitializeComponent();
            ConfigurationName = strConfigName;
            ConfigurationFriendlyName = strConfigFriendlyName;
            ConfigurationDataList = ConfigurationDataManager.GetConfigFileContents(strConfigName, ConfigurationType.CONFIG_USERDEFINED);
            // First throws InvalidOperationException when no setting has the target-platform name,
            // so the configuration must contain that entry for the form to be built this way; if
            // there are several, the first match wins.
            TargetPlatform = ConfigurationDataList.FindAll(q => q.strSettingName.Equals(Properties.Resources.StrConfigNameForTargetPlatform)).First().strSettingValue;
        }

        /// <summary>
        /// Static, so it is shared by every frmDrivers instance: each Load, clear or rebuild
        /// replaces or empties the one list all instances see.
        /// </summary>
        private static List<ConfigurationData> ConfigurationDataList;

        /// <summary>
        /// Runs when the form is first shown, after the constructor, and reads the file again, so
        /// the list and checkbox show the file's contents at that moment.
        /// </summary>
        private void frmDrivers_Load(object sender, EventArgs e)
        {
            try
            {
                // Nulled before reading, so if opening or deserializing fails the shared list
                // stays null, and the display, the title change and the checkbox enabling below
                // are all skipped.
                ConfigurationDataList = null;
                XmlSerializer SerializerXML = new XmlSerializer(typeof(List<ConfigurationData>));
                using (System.IO.FileStream ProfileSettingsReader = System.IO.File.OpenRead(
                    CommonSettings.ConfigurationDirectoryName + "\\" + ConfigurationName))
                {
                    // Deserialize the XML into the list.
                    List<ConfigurationData> lstConfigurationDataList = (List<ConfigurationData>)SerializerXML.Deserialize(ProfileSettingsReader);

                    if (ConfigurationDataList != null)
                    {
                        ConfigurationDataList = null;
                    }

                    ConfigurationDataList = new List<ConfigurationData>();
                    ConfigurationDataList = lstConfigurationDataList; 
                    
                    ClearUISettings();

                    ShowConfigurationSettingsContents();

                    // The title has the form "<default title> - <friendly name> ( Driver Selection
                    // )  - ADK Version : <version>", with two spaces before the last dash because
                    // both joined pieces carry one.
                    this.Text = Properties.Resources.StrDefaultFormTitle + " - " + ConfigurationFriendlyName + " ( Driver Selection ) " +
                                            " - ADK Version : " + CommonSettings.SelectedProjectADKVersion;
                }
                
                // Contains is a case-sensitive substring test: a value holding "x86" disables the
                // force-load checkbox, while one without that exact text, such as "amd64", leaves
                // it enabled.
                if (TargetPlatform.Contains("x86"))
                {
                    checkBoxForceLoad.Enabled = false;
                }
                else
                {
                    checkBoxForceLoad.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Clear and Show Config Settings

        void ClearUISettings()
        {
            try
            {
                listBoxDrivers.Items.Clear();                
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds the chosen .inf file's full path as one list entry. A path already in the list is
        /// added again, and cancelling the dialog changes nothing.
        /// </summary>
        private void buttonAddDriver_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
                openFileDialog1.Title = "Browse Files";
                openFileDialog1.Filter = "Package files (*.inf) | *.inf";
                openFileDialog1.RestoreDirectory = true;
                openFileDialog1.ReadOnlyChecked = true;
                openFileDialog1.ShowReadOnly = true;
                openFileDialog1.CheckFileExists = true;
                openFileDialog1.CheckPathExists = true;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    listBoxDrivers.Items.Add(openFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A folder scan adds directory paths, not .inf files, so the list can hold both kinds, and
        /// both are saved as driver-path settings.
        /// </summary>
        private void buttonAddDriverDir_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    ProcessDirectory(folderBrowserDialog.SelectedPath);
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Walks the tree depth-first and adds every directory, the selected one included, that
        /// directly holds at least one .inf file; folders with none are skipped but still searched.
        /// Example: if only root\a\x.inf and root\a\b\y.inf exist, root is skipped and root\a is
        /// added before root\a\b. With no try block here, an unreadable folder stops the scan,
        /// entries added so far stay, and the caller shows the error.
        /// </summary>
        public void ProcessDirectory(string targetDirectory)
        {
            if (System.IO.Directory.GetFiles(targetDirectory, "*.inf").Length > 0)
                listBoxDrivers.Items.Add(targetDirectory);

            var subdirectoryEntries = System.IO.Directory.GetDirectories(targetDirectory);
            foreach (string subdirectory in subdirectoryEntries)
                ProcessDirectory(subdirectory);
        }

        private void buttonRemoveDriver_Click(object sender, EventArgs e)
        {
            try
            {
                // Both the empty and the unselected case only show an information message; nothing
                // is removed.
                if( listBoxDrivers.Items.Count == 0 )
                {
                    CustomMsgBox.Show(Properties.Resources.ErrEmptyDriversList, Properties.Resources.ErrAddDriverCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);                    
                }
                else if( listBoxDrivers.SelectedItem == null )
                {
                    CustomMsgBox.Show(Properties.Resources.ErrEntryNotSelected, Properties.Resources.ErrAddDriverCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    listBoxDrivers.Items.Remove(listBoxDrivers.SelectedItem);
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }           
        }

        /// <summary>
        /// Rebuilds the shared list for saving. It replaces the list its caller just created by
        /// reloading the stored file, so settings other than drivers are kept as stored, while the
        /// driver entries come only from the form.
        /// </summary>
        void GetSelectedConfigurationsDetails()
        {
            try
            {
                string strSettingValue = "";
                ConfigurationDataList = ConfigurationDataManager.GetConfigFileContents(ConfigurationName, ConfigurationType.CONFIG_USERDEFINED);

                if( ConfigurationDataList.Count > 0 )
                {
                    // The index moves on only when nothing is removed, because RemoveAt shifts the
                    // next entry into slot i. Example with types [D, X, D, D]: at i=0 the D is
                    // removed, giving [X, D, D]; X moves i to 1; at i=1 two removals leave [X],
                    // and the loop ends.
                    for( int i = 0; i < ConfigurationDataList.Count; )
                    {
                        if( ConfigurationDataList[i].strSettingType == Properties.Resources.StrSettingTypeDrivers )
                        {
                            ConfigurationDataList.RemoveAt(i);
                        }
                        else
                        {
                            i++;
                        }
                    }                    
                }

                strSettingValue = "";
                // The flag is always written, as the text "True" or "False", which is the exact
                // text ShowSelectedDrivers compares against when reading it back.
                if( checkBoxForceLoad.Checked )
                {
                    strSettingValue = "True";
                }
                else
                {
                    strSettingValue = "False";
                }
                ConfigurationDataList.Add(ConfigurationDataManager.CreateConfigurationObject(ConfigurationSettingsType.SETTINGS_FORCEUNSIGNED, ConfigurationSettings.CONF_FORCEUNSIGNEDDRIVER,
                                                                                                strSettingValue));

                // Appends one driver-path entry per list item, in list order, with ToString giving
                // the stored path.
                if (listBoxDrivers.Items.Count > 0)
                {
                    foreach( object item in listBoxDrivers.Items)
                    {
                        strSettingValue = item.ToString();

                        ConfigurationDataList.Add(ConfigurationDataManager.CreateConfigurationObject(ConfigurationSettingsType.SETTINGS_DRIVERS, ConfigurationSettings.CONF_DRIVERPATH,
                                                                                                                strSettingValue));                        
                    }

                    strSettingValue = "";
                }                
            }
            catch (Exception)
            {
                // The caller shows the message and skips the save.
                throw;
            }
        }


        void ShowConfigurationSettingsContents()
        {
            try
            {
                if (ConfigurationDataList != null)
                {
                    ShowSelectedDrivers();
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the checkbox and list box from the shared list, matching entries by setting name
        /// rather than setting type.
        /// </summary>
        void ShowSelectedDrivers()
        {
            List<ConfigurationData> SettingsDataList = new List<ConfigurationData>();

            try
            {
                // If no force-unsigned entry exists, Find returns null and the checkbox is left
                // unchecked.
                ConfigurationData ForceUnsignedData = ConfigurationDataList.Find(q => q.strSettingName.Equals(Properties.Resources.StrConfigNameForForceUnsigned));
                // Only the exact, case-sensitive value "True" checks the box; any other value,
                // such as "true", leaves it unchecked.
                if (ForceUnsignedData != null && ForceUnsignedData.strSettingValue == "True")
                {
                    checkBoxForceLoad.Checked = true;
                }
                else
                {
                    checkBoxForceLoad.Checked = false;
                }

                // Cleared first so that a second call replaces the shown entries instead of
                // appending to them.
                listBoxDrivers.Items.Clear();

                SettingsDataList = ConfigurationDataList.FindAll(q => q.strSettingName.Equals(Properties.Resources.StrConfigNameForDriverPath));
                if (SettingsDataList != null)
                {
                    foreach (ConfigurationData SettingData in SettingsDataList)
                    {
                        // Entries with an empty value are skipped and never appear in the list
                        // box, so they are not written back on the next save.
                        if (SettingData.strSettingValue != "")
                        {
                            listBoxDrivers.Items.Add(SettingData.strSettingValue);
                        }
                    }                    
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Save Configuration File

        private void buttonStandardMode_Click(object sender, EventArgs e)
        {
            try
            {
                if (ConfigurationDataList != null)
                {
                    ConfigurationDataList.Clear();
                    ConfigurationDataList = null;
                }

                ConfigurationDataList = new List<ConfigurationData>();

                GetSelectedConfigurationsDetails();

                ConfigurationDataManager.SaveConfigurationData(ConfigurationDataList, ConfigurationName);

                Close();
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes without writing anything, so changes made since the last save are dropped. The
        /// visible Close button is wired to this handler.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs the same steps as Save and Close but keeps the form open; the designer creates its
        /// button hidden.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (ConfigurationDataList != null)
                {
                    // Clear empties the static list in place, so any other instance holding it
                    // sees it emptied too. The new list made below is then replaced by
                    // GetSelectedConfigurationsDetails.
                    ConfigurationDataList.Clear();
                    ConfigurationDataList = null;
                }

                ConfigurationDataList = new List<ConfigurationData>();

                GetSelectedConfigurationsDetails();

                ConfigurationDataManager.SaveConfigurationData(ConfigurationDataList, ConfigurationName);
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves, then closes. If building or saving fails, the error is shown and the form stays
        /// open with its entries unchanged.
        /// </summary>
        private void saveAndCloseButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (ConfigurationDataList != null)
                {
                    ConfigurationDataList.Clear();
                    ConfigurationDataList = null;
                }

                ConfigurationDataList = new List<ConfigurationData>();

                GetSelectedConfigurationsDetails();

                // GetSelectedConfigurationsDetails passes its errors on, so this save runs only when
                // the list was built.
                ConfigurationDataManager.SaveConfigurationData(ConfigurationDataList, ConfigurationName);

                Close();
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
