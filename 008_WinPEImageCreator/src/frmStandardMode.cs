using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using WinPEImageCreator.Common;
using WinPEImageCreator.Properties;

namespace WinPEImageCreator
{
    /// <summary>
    /// Main window: lists the standard templates and the user configurations, and hosts the
    /// progress area that ImageHandler fills during an image build.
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
                    Version = "";
                    Present = Directory.Exists(AppPath);
                    LicenseFound = false;
                }

                /// <summary>
                /// Sets LicenseFound when any unexpired licence for the product exists.
                /// </summary>
                public void ScanForLicense()
                {
                    LicenseFound = (GetValidLicenses("").Count > 0);
                }

                /// <summary>
                /// Unexpired licences of the product. "" gives all of them, "None" those usable
                /// without a licence plug, and a plug serial those for that plug.
                /// </summary>
                public List<LicenseManagement.RAW_LICENSE_LIST> GetValidLicenses(string SerialNumber)
                {
                    return LicenseManagement.GetLicenses(ProductType, Version, SerialNumber).FindAll(License => !License.LicenseExpired);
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

        public frmStandardMode(string ADKVersionFull)
        {
            InitializeComponent();

            CommonSettings.ApplicationStartupPath = Application.StartupPath;
            CommonSettings.SelectedProjectADKVersion = ADKVersionFull;
            this.Text = Resources.StrDefaultFormTitle + " (ADK " + ADKVersionFull + ")";

            VelvirelProducts.PcCWindows.ScanForLicense();
            VelvirelProducts.MiveLin.ScanForLicense();

            ShowHideProgress(false);
            FillConfigurationsList();
        }

        /// <summary>
        /// Lists the files of ConfigTemplates and Configurations with their friendly names.
        /// </summary>
        private void FillConfigurationsList()
        {
            listViewConfigurations.Items.Clear();
            AddConfigurations(CommonSettings.StdConfigurationDirectoryName, ConfigurationType.STANDARD, "Standard");
            AddConfigurations(CommonSettings.ConfigurationDirectoryName, ConfigurationType.CONFIG_USERDEFINED, "User defined");
        }

        private void AddConfigurations(string DirectoryName, ConfigurationType ConfigType, string TypeText)
        {
            string ConfigurationDir = Application.StartupPath + @"\" + DirectoryName;
            if (Directory.Exists(ConfigurationDir))
            {
                foreach (FileInfo file in new DirectoryInfo(ConfigurationDir).GetFiles("*.xml"))
                {
                    ListViewItem Item = new ListViewItem(ConfigurationDataManager.GetConfigFriendlyName(file.Name, ConfigType));
                    Item.SubItems.Add(TypeText);
                    Item.SubItems.Add(Path.GetFileNameWithoutExtension(file.Name));
                    listViewConfigurations.Items.Add(Item);
                }
            }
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
            listViewConfigurations.Enabled = !Busy;
            buttonClose.Enabled = !Busy;
        }

        public void ShowHideProgress(bool Show)
        {
            panelProgress.Visible = Show;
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
