using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WinPEImageCreator.Common;
using WinPEImageCreator.Properties;

namespace WinPEImageCreator
{
    /// <summary>
    /// Main window, the configuration editor: lists the standard templates and the user
    /// configurations, makes a configuration from a template, edits its basic settings and
    /// packages, opens the drivers, script, list and application dialogs, and builds the image
    /// with the progress dialog that ImageHandler fills.
    /// </summary>
    public partial class frmStandardMode : Form
    {
        /// <summary>
        /// A bundled application and its licences, found through LicenseManagement.
        /// </summary>
        internal class EuroProductInfo
        {
            internal class EuroProduct
            {
                public string AppPath;
                public string WebPath;
                public string Version;
                public bool Present;
                public bool LicenseFound;
                public LicenseManagement.PRODUCT_TYPE ProductType;

                public EuroProduct(LicenseManagement.PRODUCT_TYPE productType, string appDirectoryName, string webPath)
                {
                    ProductType = productType;
                    AppPath = Application.StartupPath + "\\VelvirelApps\\" + appDirectoryName;
                    WebPath = webPath;
                    // The main executable is named after the application's folder, like its licence.
                    string MainExecutable = AppPath + "\\" + appDirectoryName + ".exe";
                    Version = File.Exists(MainExecutable) ? (System.Diagnostics.FileVersionInfo.GetVersionInfo(MainExecutable).FileVersion ?? "") : "";
                    Present = Directory.Exists(AppPath);
                    LicenseFound = false;
                }

                /// <summary>
                /// Sets LicenseFound when any unexpired licence for the product's version exists.
                /// </summary>
                public void ScanForLicense()
                {
                    LicenseFound = (GetValidLicenses("").Count > 0);
                }

                /// <summary>
                /// Unexpired licences of the product's version (none without one). "" gives all of them,
                /// "None" those usable without a licence plug, and a plug serial those for that plug.
                /// </summary>
                public List<LicenseManagement.RAW_LICENSE_LIST> GetValidLicenses(string SerialNumber)
                {
                    return Version == "" ? new List<LicenseManagement.RAW_LICENSE_LIST>() : LicenseManagement.GetLicenses(ProductType, Version, SerialNumber).FindAll(License => !License.LicenseExpired);
                }
            }
        }

        internal static class VelvirelProducts
        {
            public static EuroProductInfo.EuroProduct PcCWindows = new EuroProductInfo.EuroProduct(LicenseManagement.PRODUCT_TYPE.PCCW, "PcCheckWindows", "");
            public static EuroProductInfo.EuroProduct MiveLin = new EuroProductInfo.EuroProduct(LicenseManagement.PRODUCT_TYPE.ZDW, "MiveLinWindows", "");
        }

        private IntPtr m_Handle = IntPtr.Zero;
        private bool m_Busy = false;
        private ProgressDialog m_Progress = null;
        /// <summary>
        /// The selected configuration: its file name (with ".xml"), kind and friendly name.
        /// </summary>
        private string m_ConfigFile = "";
        private ConfigurationType m_ConfigType = ConfigurationType.STANDARD;
        private string m_FriendlyName = "";

        public frmStandardMode(string ADKVersionFull)
        {
            InitializeComponent();

            CommonSettings.SelectedProjectADKVersion = ADKVersionFull;
            this.Text = Resources.StrDefaultFormTitle + " (ADK " + ADKVersionFull + ")";

            VelvirelProducts.PcCWindows.ScanForLicense();
            VelvirelProducts.MiveLin.ScanForLicense();

            comboBoxTargetMedia.Items.AddRange(new object[] { TargetMediaForImage.TARGET_WIM.ToString(), TargetMediaForImage.TARGET_ISO.ToString(), TargetMediaForImage.TARGET_USB.ToString() });
            comboBoxPlatform.Items.AddRange(new object[] { CommonSettings.TargetPlatformAmd64, CommonSettings.TargetPlatformX86 });
            IEnumerable<string> Timezones = BasicSettingsManager.GetTimezoneOptions();
            if (Timezones != null)
                comboBoxTimezone.Items.AddRange(Timezones.ToArray());
            FillConfigurationsList();
        }

        // The progress area is the ProgressDialog shown during a build; ImageHandler writes to
        // these.
        public Label labelProgressStatus { get { return m_Progress == null ? null : m_Progress.labelProgressStatus; } }
        public ProgressBar progressBar { get { return m_Progress == null ? null : m_Progress.progressBar; } }
        public TextBox textBoxProgressStatus { get { return m_Progress == null ? null : m_Progress.textBoxProgressStatus; } }

        /// <summary>
        /// Lists the files of ConfigTemplates and Configurations with their friendly names.
        /// </summary>
        private void FillConfigurationsList()
        {
            listViewConfigurations.Items.Clear();
            AddConfigurations(CommonSettings.StdConfigurationDirectoryName, ConfigurationType.STANDARD, "Standard");
            AddConfigurations(CommonSettings.ConfigurationDirectoryName, ConfigurationType.CONFIG_USERDEFINED, "User defined");
            SelectConfiguration("", ConfigurationType.STANDARD);
        }

        private void AddConfigurations(string ConfigurationDir, ConfigurationType ConfigType, string TypeText)
        {
            if (Directory.Exists(ConfigurationDir))
            {
                foreach (FileInfo file in new DirectoryInfo(ConfigurationDir).GetFiles("*.xml"))
                {
                    ListViewItem Item = new ListViewItem(ConfigurationDataManager.GetConfigFriendlyName(file.Name, ConfigType));
                    Item.SubItems.Add(TypeText);
                    Item.SubItems.Add(Path.GetFileNameWithoutExtension(file.Name));
                    Item.Tag = ConfigType;
                    listViewConfigurations.Items.Add(Item);
                }
            }
        }

        private void listViewConfigurations_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewConfigurations.SelectedItems.Count > 0)
            {
                ListViewItem Item = listViewConfigurations.SelectedItems[0];
                SelectConfiguration(Item.SubItems[2].Text + ".xml", (ConfigurationType)Item.Tag);
            }
        }

        /// <summary>
        /// Makes the given configuration the current one and shows its settings ("" for none).
        /// </summary>
        private void SelectConfiguration(string ConfigFile, ConfigurationType ConfigType)
        {
            m_ConfigFile = ConfigFile;
            m_ConfigType = ConfigType;
            List<ConfigurationData> Settings = (ConfigFile == "") ? null : ConfigurationDataManager.GetConfigFileContents(ConfigFile, ConfigType);
            if (Settings == null)
            {
                m_ConfigFile = "";
                Settings = new List<ConfigurationData>();
            }
            m_FriendlyName = GetSetting(Settings, Resources.StrConfigFriendlyName);
            groupBoxSettings.Text = (m_ConfigFile == "") ? Resources.MenuNoProjectSelected : Resources.MenuCurrentProject + m_FriendlyName;

            comboBoxLanguage.Items.Clear();
            comboBoxLanguage.Items.Add(CommonSettings.DefLanguage);
            checkedListBoxPackages.Items.Clear();
            foreach (string Package in CommonSettings.ArrPresetPackages)
                checkedListBoxPackages.Items.Add(Package, true);
            try
            {
                // The kit's optional components for the platform: language folders and packages.
                string ComponentDir = ADKSelection.GetADKWinpeEnvPath() + "\\" + GetSetting(Settings, Resources.StrConfigNameForTargetPlatform) + "\\" + CommonSettings.WinPELanguagedirectoryName;
                if (Directory.Exists(ComponentDir))
                {
                    foreach (string Dir in Directory.GetDirectories(ComponentDir))
                        if (!comboBoxLanguage.Items.Contains(Path.GetFileName(Dir).ToLower()))
                            comboBoxLanguage.Items.Add(Path.GetFileName(Dir).ToLower());
                    foreach (string Cab in Directory.GetFiles(ComponentDir, "*.cab"))
                        if (!checkedListBoxPackages.Items.Contains(Path.GetFileName(Cab)) && !CommonSettings.ArrExcludedPackages.Contains(Path.GetFileName(Cab)))
                            checkedListBoxPackages.Items.Add(Path.GetFileName(Cab), false);
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            foreach (ConfigurationData Package in Settings.FindAll(q => q.strSettingName == Resources.StrConfigNameForPackagePath))
            {
                if (!checkedListBoxPackages.Items.Contains(Package.strSettingValue))
                    checkedListBoxPackages.Items.Add(Package.strSettingValue);
                checkedListBoxPackages.SetItemChecked(checkedListBoxPackages.Items.IndexOf(Package.strSettingValue), true);
            }

            comboBoxLanguage.Text = GetSetting(Settings, Resources.StrConfigNameForLanguage);
            comboBoxTimezone.Text = GetSetting(Settings, Resources.StrConfigNameForTimezone);
            comboBoxScratchspace.Text = GetSetting(Settings, Resources.StrConfigNameForScratchspace);
            comboBoxPlatform.Text = GetSetting(Settings, Resources.StrConfigNameForTargetPlatform);
            comboBoxTargetMedia.Text = GetSetting(Settings, Resources.StrConfigNameForTargetMedia);
            textBoxTargetPath.Text = GetSetting(Settings, Resources.StrConfigNameForTargetMediaPath);
            comboBoxUSB.Text = GetSetting(Settings, Resources.StrConfigNameForUSBDrive);
        }

        private static string GetSetting(List<ConfigurationData> Settings, string SettingName)
        {
            ConfigurationData Found = Settings.Find(q => q.strSettingName == SettingName);
            return (Found == null) ? "" : Found.strSettingValue;
        }

        /// <summary>
        /// True when a user configuration is selected; otherwise tells the user to select one.
        /// </summary>
        private bool CheckUserConfigSelected()
        {
            if (m_ConfigFile == "" || m_ConfigType != ConfigurationType.CONFIG_USERDEFINED)
            {
                CustomMsgBox.Show(Resources.ErrSelectProperConfig, Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Information, GetHandle_Safe());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Makes a user configuration named as typed from the selected standard template.
        /// </summary>
        private void buttonNewConfiguration_Click(object sender, EventArgs e)
        {
            string Name = textBoxNewName.Text.Trim();
            if (m_ConfigFile == "" || m_ConfigType != ConfigurationType.STANDARD)
                CustomMsgBox.Show(Resources.ErrStdTemplateNotSelected, Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Information, GetHandle_Safe());
            else if (Name == "")
                CustomMsgBox.Show(Resources.ErrEmptyProjectName, Resources.StrDefaultFormTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, GetHandle_Safe());
            else if (Name.Any(ch => !Char.IsLetterOrDigit(ch) && !ch.Equals('-') && !ch.Equals('_')))
                CustomMsgBox.Show(Resources.ErrInvalidProjectName, Resources.StrDefaultFormTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, GetHandle_Safe());
            else if (File.Exists(CommonSettings.ConfigurationDirectoryName + "\\" + Name + ".xml"))
                CustomMsgBox.Show(Resources.ErrProjAlreadyExists, Resources.StrDefaultFormTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, GetHandle_Safe());
            else
            {
                List<ConfigurationData> Settings = ConfigurationDataManager.GetConfigFileContents(m_ConfigFile, ConfigurationType.STANDARD);
                if (Settings == null)
                    return;
                Settings.RemoveAll(q => q.strSettingName == Resources.StrConfigFriendlyName || q.strSettingName == Resources.StrConfigBaseTemplateName);
                Settings.Insert(0, ConfigurationDataManager.CreateConfigurationObject(ConfigurationSettingsType.SETTINGS_BASIC, ConfigurationSettings.CONF_BASETEMPLATENAME, Path.GetFileNameWithoutExtension(m_ConfigFile)));
                Settings.Insert(0, ConfigurationDataManager.CreateConfigurationObject(ConfigurationSettingsType.SETTINGS_BASIC, ConfigurationSettings.CONF_FRIENDLYNAME, Name));
                if (ConfigurationDataManager.SaveConfigurationData(Settings, Name + ".xml"))
                {
                    textBoxNewName.Text = "";
                    FillConfigurationsList();
                    foreach (ListViewItem Item in listViewConfigurations.Items)
                        Item.Selected = (Item.SubItems[2].Text == Name && (ConfigurationType)Item.Tag == ConfigurationType.CONFIG_USERDEFINED);
                    SelectConfiguration(Name + ".xml", ConfigurationType.CONFIG_USERDEFINED);
                }
            }
        }

        /// <summary>
        /// Writes the basic settings and packages shown into the selected user configuration,
        /// keeping its other settings as saved.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (!CheckUserConfigSelected())
                return;
            if (comboBoxTargetMedia.Text != TargetMediaForImage.TARGET_USB.ToString() && textBoxTargetPath.Text.Trim() == "")
            {
                CustomMsgBox.Show(Resources.ErrEmptyTargetDirPath, Resources.ErrSettingsCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, GetHandle_Safe());
                return;
            }
            List<ConfigurationData> Settings = ConfigurationDataManager.GetConfigFileContents(m_ConfigFile, ConfigurationType.CONFIG_USERDEFINED);
            if (Settings == null)
                return;
            Settings.RemoveAll(q => (q.strSettingType == Resources.StrSettingTypeBasic && q.strSettingName != Resources.StrConfigFriendlyName && q.strSettingName != Resources.StrConfigBaseTemplateName)
                                    || q.strSettingType == Resources.StrSettingTypePackages);
            int Index = Settings.FindLastIndex(q => q.strSettingType == Resources.StrSettingTypeBasic) + 1;
            List<ConfigurationData> Basic = new List<ConfigurationData>
            {
                ConfigurationDataManager.CreateConfigurationObject(ConfigurationSettingsType.SETTINGS_BASIC, ConfigurationSettings.CONF_LANGUAGE, comboBoxLanguage.Text.Trim()),
                ConfigurationDataManager.CreateConfigurationObject(ConfigurationSettingsType.SETTINGS_BASIC, ConfigurationSettings.CONF_TIMEZONE, comboBoxTimezone.Text.Trim()),
                ConfigurationDataManager.CreateConfigurationObject(ConfigurationSettingsType.SETTINGS_BASIC, ConfigurationSettings.CONF_SCRATCHSPACE, comboBoxScratchspace.Text),
                ConfigurationDataManager.CreateConfigurationObject(ConfigurationSettingsType.SETTINGS_BASIC, ConfigurationSettings.CONF_TARGETPLATFORM, comboBoxPlatform.Text),
                ConfigurationDataManager.CreateConfigurationObject(ConfigurationSettingsType.SETTINGS_BASIC, ConfigurationSettings.CONF_TARGETMEDIAOPTON, comboBoxTargetMedia.Text)
            };
            if (comboBoxTargetMedia.Text == TargetMediaForImage.TARGET_USB.ToString())
                Basic.Add(ConfigurationDataManager.CreateConfigurationObject(ConfigurationSettingsType.SETTINGS_BASIC, ConfigurationSettings.CONF_USBDRIVE, comboBoxUSB.Text));
            else
                Basic.Add(ConfigurationDataManager.CreateConfigurationObject(ConfigurationSettingsType.SETTINGS_BASIC, ConfigurationSettings.CONF_TARGETMEDIAPATH, textBoxTargetPath.Text.Trim()));
            foreach (object Package in checkedListBoxPackages.CheckedItems)
                Basic.Add(ConfigurationDataManager.CreateConfigurationObject(ConfigurationSettingsType.SETTINGS_PACKAGES, ConfigurationSettings.CONF_PACKAGEPATH, Package.ToString()));
            Settings.InsertRange(Index, Basic);
            if (ConfigurationDataManager.SaveConfigurationData(Settings, m_ConfigFile))
                CustomMsgBox.Show(Resources.StrSuccessSavingXML, Resources.StrDefaultFormTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, GetHandle_Safe());
        }

        /// <summary>
        /// The preset packages are always built in, so they can't be unticked.
        /// </summary>
        private void checkedListBoxPackages_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue != CheckState.Checked && CommonSettings.ArrPresetPackages.Contains(checkedListBoxPackages.Items[e.Index].ToString()))
            {
                e.NewValue = CheckState.Checked;
                CustomMsgBox.Show(Resources.MandatoryPackageMessage, Resources.ErrAddPackageCaption, MessageBoxButtons.OK, MessageBoxIcon.Information, GetHandle_Safe());
            }
        }

        private void buttonBrowseTarget_Click(object sender, EventArgs e)
        {
            SaveFileDialog Dialog = new SaveFileDialog();
            Dialog.Filter = (comboBoxTargetMedia.Text == TargetMediaForImage.TARGET_ISO.ToString()) ? "ISO files (*.iso)|*.iso" : "WIM files (*.wim)|*.wim";
            if (Dialog.ShowDialog(this) == DialogResult.OK)
                textBoxTargetPath.Text = Dialog.FileName;
        }

        private void buttonRefreshUSB_Click(object sender, EventArgs e)
        {
            comboBoxUSB.Items.Clear();
            comboBoxUSB.Items.AddRange(BasicSettingsManager.LoadAvailableUSBDrives().ToArray());
        }

        private void buttonDrivers_Click(object sender, EventArgs e)
        {
            if (CheckUserConfigSelected())
                new frmDrivers(m_ConfigFile, m_FriendlyName).ShowDialog(this);
        }

        private void buttonStartnet_Click(object sender, EventArgs e)
        {
            if (CheckUserConfigSelected())
                new frmStartnet(m_ConfigFile, m_FriendlyName, Resources.StrSettingTypeStartnet).ShowDialog(this);
        }

        private void buttonRunme_Click(object sender, EventArgs e)
        {
            if (CheckUserConfigSelected())
                new frmStartnet(m_ConfigFile, m_FriendlyName, Resources.StrSettingTypeRunme).ShowDialog(this);
        }

        private void buttonWinpeshl_Click(object sender, EventArgs e)
        {
            if (CheckUserConfigSelected())
                new frmStartnet(m_ConfigFile, m_FriendlyName, Resources.StrSettingTypeWinpeshl).ShowDialog(this);
        }

        private void buttonApplications_Click(object sender, EventArgs e)
        {
            if (CheckUserConfigSelected())
                new ApplicationManager(m_ConfigFile).ShowDialog(this);
        }

        private void buttonEditConfigurations_Click(object sender, EventArgs e)
        {
            new frmListConfigurations(CONFIGFILE_OPERATION.CONFIG_EDIT).ShowDialog(this);
            FillConfigurationsList();
        }

        private void buttonDeleteConfiguration_Click(object sender, EventArgs e)
        {
            new frmListConfigurations(CONFIGFILE_OPERATION.CONFIG_DELETE).ShowDialog(this);
            FillConfigurationsList();
        }

        /// <summary>
        /// Builds the image of the selected user configuration as saved, in the WINPEMount folder
        /// beside the program. Licence files go into the image when a licensed application is
        /// included.
        /// </summary>
        private void buttonCreateImage_Click(object sender, EventArgs e)
        {
            if (!CheckUserConfigSelected())
                return;
            List<ConfigurationData> Settings = ConfigurationDataManager.GetConfigFileContents(m_ConfigFile, ConfigurationType.CONFIG_USERDEFINED);
            if (Settings == null)
                return;
            string USBDrive = "";
            if (GetSetting(Settings, Resources.StrConfigNameForTargetMedia) == TargetMediaForImage.TARGET_USB.ToString())
            {
                USBDrive = comboBoxUSB.Text;
                if (USBDrive.Length < 2)
                {
                    CustomMsgBox.Show(Resources.ErrCheckUSBNotSelected, Resources.ErrSettingsCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, GetHandle_Safe());
                    return;
                }
                USBDrive = USBDrive.Substring(0, 2);
            }
            ImageHandler.ConfigurationDataList = Settings;
            ImageHandler.ConfigurationFileName = Path.GetFileNameWithoutExtension(m_ConfigFile);
            string MountPath = CommonSettings.ApplicationStartupPath + "\\" + CommonSettings.ImageDirectoryPath;
            CommonSettings.IntermediateMountPath = MountPath;
            bool RequireLicenses = Settings.Exists(q => q.strSettingName == Resources.StrConfigNameForApplicationPath && q.strSettingValue.ToLower().Contains("velvirelapps"));
            ImageHandler.CreateImage(this, MountPath, RequireLicenses, USBDrive);
        }

        /// <summary>
        /// Window handle for message box owners. Safe to call from the build's worker thread.
        /// </summary>
        public IntPtr GetHandle_Safe()
        {
            return m_Handle;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            m_Handle = this.Handle;
        }

        /// <summary>
        /// Tells the user when the chosen kit has no WinPE, with the kit's download address.
        /// </summary>
        private void frmStandardMode_Shown(object sender, EventArgs e)
        {
            if (ADKHandler.CheckIfWinPEIsInstalled() == ADKSOFTWARESTATUS.ADK_PE_NOT_INSTALLED)
            {
                if (ADKSelection.GetADKVersion() == "10")
                    new ADKInstallErrorMsg(Resources.ErrADK10NotInstalled, Resources.StrConfigNameForADK10link).ShowDialog(this);
                else
                    new ADKInstallErrorMsg(Resources.ErrADK8NotInstalled, Resources.StrConfigNameForADK8link).ShowDialog(this);
            }
        }

        /// <summary>
        /// Locks the window while an image is built (Busy), and unlocks it afterwards.
        /// </summary>
        public void SetButtonMode(bool Busy)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() => SetButtonMode(Busy)));
                return;
            }
            m_Busy = Busy;
            foreach (Control Item in this.Controls)
                Item.Enabled = !Busy;
            if (m_Progress != null && !m_Progress.IsDisposed)
                m_Progress.buttonCloseProgress.Enabled = !Busy;
        }

        /// <summary>
        /// Shows a fresh progress dialog for a build, or hides it.
        /// </summary>
        public void ShowHideProgress(bool Show)
        {
            if (m_Progress != null)
                m_Progress.Dispose();
            m_Progress = null;
            if (Show)
            {
                m_Progress = new ProgressDialog();
                m_Progress.Show(this);
            }
        }

        private void frmStandardMode_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_Busy)
            {
                CustomMsgBox.Show(Resources.WarningCantCloseIMageCreationInProgress, Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning, GetHandle_Safe());
                e.Cancel = true;
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
