/*
 * Manages which applications go into the image. Two product tabs each show the product's version,
 * folder size and license state, plus the license files found for it, and a third tab lists extra
 * files or folders. Every choice is stored as an application-type entry, keyed by path, in the
 * user-defined configuration at m_ConfigPath, which is re-read and saved through
 * ConfigurationDataManager on each change. License files are copied into, or deleted from, a
 * folder under the startup path. After each such change the product's license list is rebuilt, the
 * product is rescanned and its tab is refreshed. Product tabs with neither an install nor a
 * license are removed at construction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using WinPEImageCreator.Common;
using System.Threading;

namespace WinPEImageCreator
{
    public class ApplicationManager : System.Windows.Forms.Form
    {
        /// <summary>
        /// Relative to CommonSettings.ApplicationStartupPath. Licenses added through the dialogs
        /// are copied into this folder, which is created on demand.
        /// </summary>
        private const string LICENSE_DIR = "VelvirelApps\\Licenses";

        /// <summary>
        /// Current index of each tab in productTabControl. When a tab is removed its ID becomes -1
        /// and every later ID shifts down by one, so these fields always give the live index to
        /// pass to ConfigureAppTab.
        /// </summary>
        private int TABID_PCC4W = 0;
        private int TABID_MIVELIN = 1;
        private int TABID_CUSTOM = 2;

        /// <summary>
        /// Path of the configuration that every include/exclude choice is read from and saved to.
        /// </summary>
        private string m_ConfigPath;

        /// <summary>
        /// Holds one ButtonEntry for each license shown in either license list. PopulateLicenseList
        /// replaces only the entries of the product it rebuilds. The add-license handlers search
        /// this whole list for duplicates.
        /// </summary>
        private List<ButtonEntry> m_ButtonList = new List<ButtonEntry>();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_FullPage;
        private System.Windows.Forms.TabControl productTabControl;
        private System.Windows.Forms.TabPage tabPage_PCCW;
        private System.Windows.Forms.TabPage tabPage_MiveLin;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_PCCW;
        private System.Windows.Forms.TabPage tabPage_Custom;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_PCCW_Bottom;
        private System.Windows.Forms.Button button_PCC4W_SelectLic;
        private System.Windows.Forms.Label label_PCC4W_LicStatus;
        private System.Windows.Forms.Button button_PCC4W_Buy;
        private System.Windows.Forms.CheckBox checkBox_PCC4W_Include;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_PCCW_Top;
        private System.Windows.Forms.Label label_PCC4W_Size;
        private System.Windows.Forms.Label label_PCC4W_Version;
        private System.Windows.Forms.Button button_Close;
        private ImageList imageList1;
        private TableLayoutPanel tableLayoutPanel1;
        private ListBox listBoxApplications;
        private Label label8;
        private Button buttonAddApp;
        private Button buttonAddAppdirectory;
        private Button buttonRemoveApp;
        private TableLayoutPanel pccw_LicenseTableLayout;
        private RichTextBox pccw_RichTextInfo;
        private ListView pccw_LicenseList;
        private ImageList LicenseImageList;
        private Button button_PCC4W_RemoveLic;
        private Button btn_Manual_PCCW;
        private TableLayoutPanel tableLayoutPanel_ZDW;
        private TableLayoutPanel tableLayoutPanel_ZDW_Bottom;
        private Button button_ZDW_RemoveLic;
        private Button button_ZDW_SelectLic;
        private CheckBox checkBox_ZDW_Include;
        private Button button_ZDW_Buy;
        private TableLayoutPanel tableLayoutPanel_ZDW_Top;
        private Button btn_Manual_ZDW;
        private Label label_ZDW_Size;
        private Label label_ZDW_LicStatus;
        private Label label_ZDW_Version;
        private TableLayoutPanel tableLayoutPanel_ZDW_List;
        private RichTextBox zdw_RichTextInfo;
        private ListView zdw_LicenseList;

        /// <summary>
        /// The order matters here. Controls must exist before the tabs are configured, and
        /// m_ConfigPath must be set because GetCheckState reads it. The first product is configured
        /// before the second, so that if tab 0 is removed, TABID_MIVELIN has already shifted to 0
        /// before it is used.
        /// </summary>
        public ApplicationManager(string CurConfigPath)
        {
            InitializeComponent();            
            
            //  Assign Config path to local variable.
            m_ConfigPath = CurConfigPath;

            ConfigureAppTab(TABID_PCC4W, frmStandardMode.VelvirelProducts.PcCWindows);
            ConfigureAppTab(TABID_MIVELIN, frmStandardMode.VelvirelProducts.MiveLin);
            ConfigureCustomTab();
        }

        #region Check States...

        /// <summary>
        /// Returns true when any application-type entry in the user-defined configuration has a
        /// value equal to the product's AppPath. The comparison is an exact, case-sensitive string
        /// match. A null configuration list gives false.
        /// </summary>
        private bool GetCheckState(frmStandardMode.EuroProductInfo.EuroProduct ApplicationEntry)
        {
            //  Processes the User defined configuration and returns whether the application is included.            
            bool Selected = false;
            List<ConfigurationData> configFiles;
            configFiles = ConfigurationDataManager.GetConfigFileContents(m_ConfigPath, ConfigurationType.CONFIG_USERDEFINED);
            if (configFiles != null)
            {
                foreach (ConfigurationData data in configFiles)
                {
                    // The loop does not stop at the first match. Duplicate entries leave the
                    // result true.
                    if ((data.strSettingType == Properties.Resources.StrSettingTypeApplications) &&
                        (data.strSettingValue == ApplicationEntry.AppPath))
                    {
                        Selected = true;
                    }
                }
            }
            return Selected;
        }

        #endregion

        #region Configuration Pages...

        /// <summary>
        /// Formats the total size of every file under Dir, with the unit chosen by repeated
        /// division by 1024 while the quotient stays at least 1. For example, 5,242,880 bytes gives
        /// 5120 after the first division and 5 after the second; 5/1024 truncates to 0, so the
        /// result is "5.00MB". An input of 1536 gives "1.50KB". A missing directory gives an empty
        /// string.
        /// </summary>
        private string GetDirSize(string Dir)
        {
            string Result = "";

            if (Directory.Exists(Dir))
            {
                long Size = DirSize(new DirectoryInfo(Dir));
                // The value is held as a float so that each division keeps its fraction for the
                // two-decimal output. The cast to long in each test only decides whether another
                // division is due.
                float FloatedSize = Size;

                if ((long)(FloatedSize / 1024) > 0)
                {
                    FloatedSize /= 1024;

                    //  MB
                    if ((long)(FloatedSize / 1024) > 0)
                    {
                        FloatedSize /= 1024;

                        //  GB
                        if ((long)(FloatedSize / 1024) > 0)
                        {
                            FloatedSize /= 1024;

                            //  TB
                            if ((long)(FloatedSize / 1024) > 0)
                            {
                                FloatedSize /= 1024;
                                // ToString("0.00") uses the current culture, so the decimal
                                // separator follows the user's regional settings.
                                Result = FloatedSize.ToString("0.00") + "TB";
                            }
                            else
                            {
                                Result = FloatedSize.ToString("0.00") + "GB";
                            }
                        }
                        else
                        {
                            Result = FloatedSize.ToString("0.00") + "MB";
                        }
                    }
                    else
                    {
                        Result = FloatedSize.ToString("0.00") + "KB";
                    }
                }
                else
                {
                    Result = FloatedSize.ToString("0.00") + "B";
                }
            }
            else
            {
                Result = "";
            }

            return Result;
        }

        /// <summary>
        /// The custom tab has no fixed content. It only lists the configured paths that belong to
        /// neither product.
        /// </summary>
        private void ConfigureCustomTab()
        {
            GetSelectedConfigurationsDetails();
        }        

        /// <summary>
        /// For a product that is installed or licensed, this fills the product's tab from the
        /// entry. Otherwise it removes the tab and shifts the index fields. It is called again
        /// after every license change so the labels, colours and checkbox follow the rescanned
        /// state.
        /// </summary>
        private void ConfigureAppTab(int TabID, frmStandardMode.EuroProductInfo.EuroProduct ApplicationEntry)
        {
            if (ApplicationEntry.Present || ApplicationEntry.LicenseFound)
            {
                if (TABID_PCC4W == TabID)
                {
                    label_PCC4W_Version.Text = "Version: " + ApplicationEntry.Version;
                    label_PCC4W_Size.Text = GetDirSize(ApplicationEntry.AppPath);

                    // With no web address there is nothing for the Buy button to open, so it is
                    // hidden. It is never shown again here, even if WebPath is set later.
                    if (ApplicationEntry.WebPath == "")
                    {
                        button_PCC4W_Buy.Visible = false;
                    }

                    if (ApplicationEntry.LicenseFound)
                    {
                        label_PCC4W_LicStatus.Text = "Valid License Found";

                        // The Include box can be ticked only when a license exists. Its Checked
                        // state is still loaded from the configuration either way.
                        checkBox_PCC4W_Include.Enabled = true;

                        // A light green band marks a licensed product. The light red in the else
                        // branch marks an unlicensed one.
                        tableLayoutPanel_PCCW_Top.BackColor = Color.FromArgb(218, 248, 218);
                    }
                    else
                    {
                        checkBox_PCC4W_Include.Enabled = false;
                        label_PCC4W_LicStatus.Text = "No license Found";

                        tableLayoutPanel_PCCW_Top.BackColor = Color.FromArgb(248, 218, 218);
                    }

                    // Check If Included Application
                    if (GetCheckState(ApplicationEntry))
                    {
                        checkBox_PCC4W_Include.Checked = true;
                    }
                    else
                    {
                        checkBox_PCC4W_Include.Checked = false;
                    }

                    // Rebuilds this product's license list and its part of m_ButtonList on every
                    // call, so repeated refreshes do not pile up entries.
                    PopulateLicenseList(ApplicationEntry, ref pccw_LicenseList);
                }
                else if (TABID_MIVELIN == TabID)
                {
                    label_ZDW_Version.Text = "Version: " + ApplicationEntry.Version;
                    label_ZDW_Size.Text = GetDirSize(ApplicationEntry.AppPath);

                    if (ApplicationEntry.WebPath == "")
                    {
                        button_ZDW_Buy.Visible = false;
                    }

                    if (ApplicationEntry.LicenseFound)
                    {
                        label_ZDW_LicStatus.Text = "Valid License Found";

                        checkBox_ZDW_Include.Enabled = true;

                        tableLayoutPanel_ZDW_Top.BackColor = Color.FromArgb(218, 248, 218);
                    }
                    else
                    {
                        checkBox_ZDW_Include.Enabled = false;
                        label_ZDW_LicStatus.Text = "No license Found";

                        tableLayoutPanel_ZDW_Top.BackColor = Color.FromArgb(248, 218, 218);
                    }

                    // Check If Included Application
                    if (GetCheckState(ApplicationEntry))
                    {
                        checkBox_ZDW_Include.Checked = true;
                    }
                    else
                    {
                        checkBox_ZDW_Include.Checked = false;
                    }                   
                    
                    PopulateLicenseList(ApplicationEntry, ref zdw_LicenseList);
                }
            }
            else
            {
                //  Remove this tab
                if (TABID_PCC4W == TabID)
                {
                    TABID_PCC4W = -1;
                }
                else
                {
                    if (TABID_PCC4W > TabID)
                    {
                        TABID_PCC4W--;
                    }
                }
                if (TABID_MIVELIN == TabID)
                {
                    TABID_MIVELIN = -1;
                }
                else
                {
                    if (TABID_MIVELIN > TabID)
                    {
                        TABID_MIVELIN--;
                    }
                }
                if (TABID_CUSTOM == TabID)
                {
                    TABID_CUSTOM = -1;
                }
                else
                {
                    if (TABID_CUSTOM > TabID)
                    {
                        TABID_CUSTOM--;
                    }
                }

                productTabControl.TabPages.RemoveAt(TabID);
            }
        }

        /// <summary>
        /// Compares dotted versions segment by segment as exact strings, so "05" and "5" differ. A
        /// license segment containing "xxx", in any case, matches any application segment. For
        /// example, "5.2.1" against "5.XXX.1" is valid, and "5.2.1" against "5.3.1" is not. The
        /// first non-wildcard mismatch ends the loop.
        /// </summary>
        static bool ValidVersion(string ApplicationVersion, string LicenseVersion)
        {            
            bool Valid = true;
            string[] ApplicationSegments = ApplicationVersion.Split('.');
            string[] LicenseSegments = LicenseVersion.Split('.');

            if (ApplicationSegments.Length > 0)
            {
                if (ApplicationSegments.Length == LicenseSegments.Length)
                {
                    for(int Index = 0; Index < ApplicationSegments.Length; Index++)
                    {
                        if(ApplicationSegments[Index] != LicenseSegments[Index])
                        {
                            if(LicenseSegments[Index].ToLower().Contains("xxx"))
                            {
                                //  Wildcard in this index
                                continue;
                            }

                            //  Varies
                            Valid = false;
                            break;
                        }
                    }
                }
            }

            return Valid;
        }

        /// <summary>
        /// Re-reads the licenses for the entry's product type after InitialiseLicenses(true), drops
        /// that product's old ButtonEntry records, and creates a new one for each license. Each
        /// ButtonEntry adds its own item to TargetPanel. Layout is suspended while items are
        /// cleared and added.
        /// </summary>
        private void PopulateLicenseList(frmStandardMode.EuroProductInfo.EuroProduct ApplicationEntry, ref ListView TargetPanel)
        {
            TargetPanel.SuspendLayout();
            TargetPanel.Items.Clear();

            LicenseManagement.InitialiseLicenses(true);
            List<LicenseManagement.RAW_LICENSE_LIST> Licenses;
            
            Licenses = LicenseManagement.GetLicenses(ApplicationEntry.ProductType, "", "");

            //  delete
            int Index = 0;
            // Index advances only when nothing is removed, because RemoveAt shifts the next entry
            // into the current slot. Adjacent matches would otherwise be skipped.
            while (Index < m_ButtonList.Count)
            {
                if (m_ButtonList[Index].LicenseData.Product == ApplicationEntry.ProductType)
                {
                    m_ButtonList.RemoveAt(Index);
                }
                else
                {
                    Index++;
                }
            }

            //  Populate
            foreach (LicenseManagement.RAW_LICENSE_LIST CurrentLicense in Licenses)
            {
                ButtonEntry NewButton = new ButtonEntry(CurrentLicense, ApplicationEntry.Version, ref TargetPanel);
                m_ButtonList.Add(NewButton);
            }

            //  Layout
            TargetPanel.ResumeLayout();
        }

        /// <summary>
        /// Fills the detail pane for one selected license. The file name heading is always written.
        /// The remaining fields are written only when ESLM_GetLicenseInfo reads the file
        /// successfully, so a failed read leaves only the name.
        /// </summary>
        private void PopulateLicenseInfo(ButtonEntry ButtonInfo, ref RichTextBox TargetPanel)
        {
            TargetPanel.SuspendLayout();
            TargetPanel.Text = "";

            AddTextWithHeading(ref TargetPanel, "License: ", Path.GetFileNameWithoutExtension(ButtonInfo.LicenseData.Filepath));

            LicenseManager.ESLM_Marshal.ESLM_LICENSE_ENTRY_EX LicenseInfo = new LicenseManager.ESLM_Marshal.ESLM_LICENSE_ENTRY_EX();

            if (LicenseManager.ESLM_Marshal.ESLM_GetLicenseInfo(ButtonInfo.LicenseData.Filepath, ref LicenseInfo))
            {
                // "XXXXX" is replaced before "XXX"; in the other order a five-X run would become
                // "-XX". For example, "5.XXXXX" shows as "5.-".
                AddTextWithHeading(ref TargetPanel, "\rVersion: ", LicenseInfo.BasicInfo.ProductVersion.Replace("XXXXX", "-").Replace("XXX", "-"));
                // The expiry date comes from the listed license data, not from LicenseInfo. The
                // expiry type below then adds a plain suffix after it.
                AddTextWithHeading(ref TargetPanel, "\rExpiry: ", ButtonInfo.LicenseData.ExpiryDate.ToString("dd/MM/yyyy"));

                //  Type of expiry
                switch (LicenseInfo.BasicInfo.ExpiryType)
                {
                    case LicenseManager.ESLM_Marshal.ESLM_LICEXPIRY_TYPE.ESLM_LICEXPIRE_SUPPORT:
                        {
                            TargetPanel.AppendText(" (Support)");
                        }
                        break;
                    case LicenseManager.ESLM_Marshal.ESLM_LICEXPIRY_TYPE.ESLM_LICEXPIRE_ROLLING:
                        {
                            TargetPanel.AppendText(" (Rolling)");
                        }
                        break;
                }

                AddTextWithHeading(ref TargetPanel, "\rLicensed To: ", LicenseInfo.BasicInfo.ActivationName);                
                TargetPanel.AppendText("\r" + LicenseInfo.BasicInfo.CompanyName);

                // Each address line is added only when it is not blank after trimming, so empty
                // fields leave no empty lines.
                if (LicenseInfo.Location_Building.Trim().Length > 0)
                {
                    TargetPanel.AppendText("\r" + LicenseInfo.Location_Building);
                }
                if (LicenseInfo.Location_Street.Trim().Length > 0)
                {
                    TargetPanel.AppendText("\r" + LicenseInfo.Location_Street);
                }
                if (LicenseInfo.Location_City.Trim().Length > 0)
                {
                    TargetPanel.AppendText("\r" + LicenseInfo.Location_City);
                }
                if (LicenseInfo.Location_County.Trim().Length > 0)
                {
                    TargetPanel.AppendText("\r" + LicenseInfo.Location_County);
                }
                if (LicenseInfo.Location_Postcode.Trim().Length > 0)
                {
                    TargetPanel.AppendText("\r" + LicenseInfo.Location_Postcode);
                }
                if (LicenseInfo.Location_Country.Trim().Length > 0)
                {
                    TargetPanel.AppendText("\r" + LicenseInfo.Location_Country);
                }

                // A download path that is blank, or that equals "none" in any case, is left out.
                if (LicenseInfo.DownloadPath.Trim().Length > 0 &&
                    LicenseInfo.DownloadPath.ToLower() != "none")
                {
                    AddTextWithHeading(ref TargetPanel, "\rDownload: ", LicenseInfo.DownloadPath);
                }

                // BIOS and disk locks share one note. The USB note is separate, so a license can
                // show both notes.
                if (LicenseInfo.BasicInfo.BiosLocked == true || LicenseInfo.BasicInfo.HddLocked == true)
                {
                    AddTextWithHeading(ref TargetPanel, "\rNOTE: ", "Will only run on Licensed Hardware.");
                }
                if (LicenseInfo.BasicInfo.UsbLocked == true)
                {
                    if (LicenseInfo.BasicInfo.UsbSerialLocked == true)
                    {
                        AddTextWithHeading(ref TargetPanel, "\rNOTE: ", "Requires a registered Velvirel License Plug.");
                    }
                    else
                    {
                        AddTextWithHeading(ref TargetPanel, "\rNOTE: ", "Requires a Velvirel License Plug.");
                    }
                }
            }

            TargetPanel.ResumeLayout();
        }

        #endregion
        
        /// <summary>
        /// Adds AppPath as an application-type entry and saves the configuration. Returns true only
        /// when a new entry was saved. It returns false when the path is already present or the
        /// configuration could not be read, and callers use this to avoid listing a path twice.
        /// </summary>
        private bool AddAppEntry(string AppPath)
        {
            bool Success = false;

            List<ConfigurationData> AvailableConfigUserDefinedCfgs;
            AvailableConfigUserDefinedCfgs = ConfigurationDataManager.GetConfigFileContents(m_ConfigPath, ConfigurationType.CONFIG_USERDEFINED);
            if (AvailableConfigUserDefinedCfgs != null)
            {
                bool found = false;
                foreach (ConfigurationData data in AvailableConfigUserDefinedCfgs)
                {
                    if ((data.strSettingType == Properties.Resources.StrSettingTypeApplications) &&
                        (data.strSettingValue == AppPath))
                    {
                        found = true;
                    }
                }

                if (!found)
                {
                    ConfigurationData newdata = new ConfigurationData();
                    newdata.strSettingType = Properties.Resources.StrSettingTypeApplications;
                    newdata.strSettingName = Properties.Resources.StrConfigNameForApplicationPath;
                    newdata.strSettingValue = AppPath;
                    AvailableConfigUserDefinedCfgs.Add(newdata);

                    ConfigurationDataManager.SaveConfigurationData(AvailableConfigUserDefinedCfgs, m_ConfigPath);

                    Success = true;
                }
            }

            return Success;
        }

        /// <summary>
        /// Deletes every application-type entry whose value equals AppPath. The configuration is
        /// saved after each deletion, and the index stays put on a removal so that a following
        /// duplicate is still checked.
        /// </summary>
        private void RemoveAppEntry(string AppPath)
        {
            List<ConfigurationData> AvailableConfigUserDefinedCfgs;
            AvailableConfigUserDefinedCfgs = ConfigurationDataManager.GetConfigFileContents(m_ConfigPath, ConfigurationType.CONFIG_USERDEFINED);
            if (AvailableConfigUserDefinedCfgs != null)
            {
                int Index = 0;
                while (Index < AvailableConfigUserDefinedCfgs.Count)
                {
                    if (AvailableConfigUserDefinedCfgs[Index].strSettingType == Properties.Resources.StrSettingTypeApplications)
                    {
                        if (AvailableConfigUserDefinedCfgs[Index].strSettingValue == AppPath)
                        {
                            AvailableConfigUserDefinedCfgs.RemoveAt(Index);
                            ConfigurationDataManager.SaveConfigurationData(AvailableConfigUserDefinedCfgs, m_ConfigPath);
                        }
                        else
                        {
                            Index++;
                        }
                    }
                    else
                    {
                        Index++;
                    }
                }
            }
        }

        // Return size of files in sub folders with recursion.
        private static long DirSize(DirectoryInfo d)
        {
            long Size = 0;
            // Add file sizes.
            FileInfo[] Files = d.GetFiles();
            foreach (FileInfo file in Files)
            {
                Size += file.Length;
            }
            // Add subdirectory sizes.
            DirectoryInfo[] DirInfos = d.GetDirectories();
            foreach (DirectoryInfo dirInfo in DirInfos)
            {
                Size += DirSize(dirInfo);
            }
            return Size;
        }

        #region Form Events...
        /// <summary>
        /// Custom drawing for the product tabs. The selected tab gets a gray fill and red text, and
        /// other tabs get the default background and their ForeColor. The text is centred in the
        /// rectangle that GetTabRect returns for the tab.
        /// </summary>
        private void productTabControl_DrawItem(Object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            Brush _TextBrush;

            // Get the item from the collection.
            TabPage _TabPage = productTabControl.TabPages[e.Index];

            // Get the real bounds for the tab rectangle.
            Rectangle _TabBounds = productTabControl.GetTabRect(e.Index);

            if (e.State == DrawItemState.Selected)
            {
                // Set Text Colour
                _TextBrush = new SolidBrush(Color.Red);

                g.FillRectangle(Brushes.Gray, e.Bounds);
            }
            else
            {
                // Set Text Colour
                _TextBrush = new System.Drawing.SolidBrush(e.ForeColor);

                e.DrawBackground();
            }

            // Use our own font.
            Font _TabFont = new Font("Arial", (float)10.0, FontStyle.Bold, GraphicsUnit.Pixel);

            // Draw string. Center the text.
            StringFormat _StringFlags = new StringFormat();
            _StringFlags.Alignment = StringAlignment.Center;
            _StringFlags.LineAlignment = StringAlignment.Center;

            g.DrawString(_TabPage.Text, _TabFont, _TextBrush, _TabBounds, new StringFormat(_StringFlags));
        }

        private void button_Close_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #region Pc-Check Windows Events...
        /// <summary>
        /// Adds a license for the second product. If an installed license file is found, it asks
        /// before going on. It copies the chosen file under a free name into LICENSE_DIR unless an
        /// identical license is already listed, and then refreshes the list, the product's scan and
        /// the tab. A No answer returns before the refresh, and any exception is shown in a message
        /// box.
        /// </summary>
        private void button_SelectLic_MiveLin_Click(object sender, System.EventArgs e)
        {
            try
            {
                OpenFileDialog LicenseSelection = new OpenFileDialog();

                LicenseSelection.CheckFileExists = true;
                LicenseSelection.DefaultExt = ".lic";
                LicenseSelection.FileName = "MiveLinWindows.lic";
                LicenseSelection.Filter = "Velvirel License (*.lic)|*.lic";
                LicenseSelection.FilterIndex = 0;
                LicenseSelection.InitialDirectory = (CommonSettings.ApplicationStartupPath + "\\" + LICENSE_DIR);
                LicenseSelection.Multiselect = false;
                LicenseSelection.Title = "MiveLin License Selection";

                if (LicenseSelection.ShowDialog(this) == DialogResult.OK)
                {
                    // Check for existing licenses by name.
                    string TargetLicenseFile = CommonSettings.ApplicationStartupPath + "\\VelvirelApps\\MiveLinWindows\\MiveLinWindows.lic";
                    string TargetLicenseFileAlt = CommonSettings.ApplicationStartupPath + "\\VelvirelApps\\MiveLinWindows\\x86\\MiveLinWindows.lic";

                    // Ask to replace existing?
                    if(File.Exists(TargetLicenseFile) || File.Exists(TargetLicenseFileAlt))
                    {
                        if (CustomMsgBox.Show(Properties.Resources.WarningLicenseReplacement, Properties.Resources.ErrGeneralCaption, 
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            return;
                        }
                    }

                    string SourceLicenseFile = LicenseSelection.FileName;                    
                    // The first candidate name keeps the source file's extension and a fixed base
                    // name, so the copy never keeps the user's own file name.
                    string DestinationLicenseFile = CommonSettings.ApplicationStartupPath + "\\" + LICENSE_DIR + "\\MiveLinWindows" + Path.GetExtension(SourceLicenseFile);

                    if (!Directory.Exists(CommonSettings.ApplicationStartupPath + "\\" + LICENSE_DIR))
                    {
                        Directory.CreateDirectory(CommonSettings.ApplicationStartupPath + "\\" + LICENSE_DIR);
                    }

                    // Create name for potential license.
                    int Trail = 0;
                    // Finds a free name without overwriting. For example, "MiveLinWindows.lic"
                    // becomes "MiveLinWindows_0.lic", then "MiveLinWindows_1.lic".
                    while (File.Exists(DestinationLicenseFile))
                    {
                        DestinationLicenseFile = CommonSettings.ApplicationStartupPath + "\\" + LICENSE_DIR + "\\MiveLinWindows_" + Trail.ToString() + Path.GetExtension(SourceLicenseFile);
                        Trail++;
                    }

                    // Check if the license is already among the listed licenses
                    bool exists = false;
                    // Matching uses LicenseManagement.CheckLicensesMatch and searches
                    // m_ButtonList, which holds the listed licenses of both products.
                    foreach(ButtonEntry Entry in m_ButtonList)
                    {
                        if (LicenseManagement.CheckLicensesMatch(Entry.LicenseData.Filepath, SourceLicenseFile))
                        {
                            exists = true;
                            MessageBox.Show("The license selected already exists in your license directory.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                    }

                    if (!exists)
                    {
                        File.Copy(SourceLicenseFile, DestinationLicenseFile);

                        // The list is rebuilt before ScanForLicense. ConfigureAppTab below then
                        // reads the updated LicenseFound and rebuilds the list once more.
                        PopulateLicenseList(frmStandardMode.VelvirelProducts.MiveLin, ref zdw_LicenseList);
                        frmStandardMode.VelvirelProducts.MiveLin.ScanForLicense();
                    }                    
                }

                // This also runs when the dialog is cancelled, so the tab is refreshed either way.
                ConfigureAppTab(TABID_MIVELIN, frmStandardMode.VelvirelProducts.MiveLin);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as the other add-license handler, for the first product. Only the single main
        /// install location is checked for an existing license.
        /// </summary>
        private void button_SelectLic_PCCW_Click(object sender, System.EventArgs e)
        {
            try
            {
                OpenFileDialog LicenseSelection = new OpenFileDialog();

                LicenseSelection.CheckFileExists = true;
                LicenseSelection.DefaultExt = ".lic";
                LicenseSelection.FileName = "PcCheckWindows.lic";
                LicenseSelection.Filter = "Velvirel License (*.lic)|*.lic";
                LicenseSelection.FilterIndex = 0;
                LicenseSelection.InitialDirectory = (CommonSettings.ApplicationStartupPath + "\\" + LICENSE_DIR);
                LicenseSelection.Multiselect = false;
                LicenseSelection.Title = "Pc-Check Windows License Selection";

                if (LicenseSelection.ShowDialog(this) == DialogResult.OK)
                {
                    // Check for existing licenses by name.
                    string TargetLicenseFile = CommonSettings.ApplicationStartupPath + "\\VelvirelApps\\PcCheckWindows\\PcCheckWindows.lic";

                    // Ask to replace existing?
                    if (File.Exists(TargetLicenseFile))
                    {
                        if (CustomMsgBox.Show(Properties.Resources.WarningLicenseReplacement, Properties.Resources.ErrGeneralCaption, 
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            return;
                        }
                    }

                    string SourceLicenseFile = LicenseSelection.FileName;
                    string DestinationLicenseFile = CommonSettings.ApplicationStartupPath + "\\" + LICENSE_DIR + "\\PcCheckWindows" + Path.GetExtension(SourceLicenseFile);

                    if (!Directory.Exists(CommonSettings.ApplicationStartupPath + "\\" + LICENSE_DIR))
                    {
                        Directory.CreateDirectory(CommonSettings.ApplicationStartupPath + "\\" + LICENSE_DIR);
                    }

                    // Create name for potential license.
                    int Trail = 0;
                    // Trail starts at 0, so the first alternative name ends in _0, then _1, until
                    // a name is free.
                    while (File.Exists(DestinationLicenseFile))
                    {
                        DestinationLicenseFile = CommonSettings.ApplicationStartupPath + "\\" + LICENSE_DIR + "\\PcCheckWindows_" + Trail.ToString() + Path.GetExtension(SourceLicenseFile);
                        Trail++;
                    }

                    // Check if the license is already among the listed licenses
                    bool exists = false;
                    foreach (ButtonEntry Entry in m_ButtonList)
                    {
                        if (LicenseManagement.CheckLicensesMatch(Entry.LicenseData.Filepath, SourceLicenseFile))
                        {
                            exists = true;
                            MessageBox.Show("The license selected already exists in your license directory.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                    }

                    if (!exists)
                    {
                        File.Copy(SourceLicenseFile, DestinationLicenseFile);

                        PopulateLicenseList(frmStandardMode.VelvirelProducts.PcCWindows, ref pccw_LicenseList);
                        frmStandardMode.VelvirelProducts.PcCWindows.ScanForLicense();
                    }                    
                }

                ConfigureAppTab(TABID_PCC4W, frmStandardMode.VelvirelProducts.PcCWindows);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Both Buy buttons are wired to this handler; each opens its own product's address.
        /// </summary>
        private void button_Buy_Click(object sender, System.EventArgs e)
        {
            // The sender is compared by reference. Any sender other than the second product's Buy
            // button opens the first product's address.
            System.Diagnostics.Process.Start(sender == button_ZDW_Buy ? frmStandardMode.VelvirelProducts.MiveLin.WebPath : frmStandardMode.VelvirelProducts.PcCWindows.WebPath);
        }

        /// <summary>
        /// Runs on every Checked change, including those that ConfigureAppTab makes, and writes the
        /// choice to the configuration at once.
        /// </summary>
        private void checkBox_PCC4W_Include_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PCC4W_Include.Checked)
            {
                AddAppEntry(frmStandardMode.VelvirelProducts.PcCWindows.AppPath);
            }
            else
            {
                RemoveAppEntry(frmStandardMode.VelvirelProducts.PcCWindows.AppPath);
            }
        }
        #endregion

        #region MiveLin Events...
        private void checkBox_MiveLin_Include_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ZDW_Include.Checked)
            {
                AddAppEntry(frmStandardMode.VelvirelProducts.MiveLin.AppPath);
            }
            else
            {
                RemoveAppEntry(frmStandardMode.VelvirelProducts.MiveLin.AppPath);
            }
        }
        #endregion        

        #region Custom Tab Events...
        /// <summary>
        /// Lists every user-defined application entry with the application-path name, except the
        /// two product paths, which are managed by the Include boxes on their own tabs. Any
        /// exception is shown to the user rather than thrown.
        /// </summary>
        private void GetSelectedConfigurationsDetails()
        {
            try
            {
                List<ConfigurationData> lstConfigUserDefined = ConfigurationDataManager.GetConfigFileContents(m_ConfigPath, ConfigurationType.CONFIG_USERDEFINED);
                if (lstConfigUserDefined.Count > 0)
                {
                    for (int iCt = 0; iCt < lstConfigUserDefined.Count; iCt++)
                    {
                        if ((lstConfigUserDefined[iCt].strSettingType == Properties.Resources.StrSettingTypeApplications)
                            && (lstConfigUserDefined[iCt].strSettingName == Properties.Resources.StrConfigNameForApplicationPath)
                            && (lstConfigUserDefined[iCt].strSettingValue != frmStandardMode.VelvirelProducts.PcCWindows.AppPath)
                            && (lstConfigUserDefined[iCt].strSettingValue != frmStandardMode.VelvirelProducts.MiveLin.AppPath))
                        {
                            this.listBoxApplications.Items.Add(lstConfigUserDefined[iCt].strSettingValue);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonAddApp_Click(object sender, EventArgs e)
        {
            try
            {
                // user chose..
                OpenFileDialog DialogBox = new OpenFileDialog();

                DialogBox.Title = "Browse Files";
                DialogBox.Filter = "All Files (*.*) | *.*";
                DialogBox.RestoreDirectory = true;
                DialogBox.ReadOnlyChecked = true;
                DialogBox.ShowReadOnly = true;
                DialogBox.CheckPathExists = true;
                DialogBox.ValidateNames = false;
                DialogBox.CheckFileExists = false;
                // The second assignment wins, so the chosen file must exist.
                DialogBox.CheckFileExists = true;
                DialogBox.FileName = "Folder Selection.";

                if (DialogBox.ShowDialog() == DialogResult.OK)
                {
                    // The path is listed only when it was newly saved, so picking a configured
                    // path again changes nothing.
                    if (AddAppEntry(DialogBox.FileName))
                    {
                        listBoxApplications.Items.Add(DialogBox.FileName);
                    }
                }                
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonAddAppdirectory_Click(object sender, EventArgs e)
        {
            try
            {
                // user chose..
                FolderBrowserDialog DialogBox = new FolderBrowserDialog();

                if (DialogBox.ShowDialog() == DialogResult.OK)
                {
                    if (AddAppEntry(DialogBox.SelectedPath))
                    {
                        listBoxApplications.Items.Add(DialogBox.SelectedPath);
                    }
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows a message when the list is empty or nothing is selected. Otherwise it removes the
        /// selected path first from the configuration and then from the list.
        /// </summary>
        private void buttonRemoveApp_Click(object sender, EventArgs e)
        {
            try
            {
                if (listBoxApplications.Items.Count == 0)
                    CustomMsgBox.Show(Properties.Resources.ErrEmptyApplicationsList, Properties.Resources.ErrAddApplicationCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                else if (listBoxApplications.SelectedItem == null)
                    CustomMsgBox.Show(Properties.Resources.ErrEntryNotSelected, Properties.Resources.ErrAddApplicationCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                {
                    string strSelected = listBoxApplications.SelectedItem.ToString();
                    RemoveAppEntry(strSelected);
                    listBoxApplications.Items.Remove(listBoxApplications.SelectedItem);
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion                   
        #endregion

        #region License Working...

        /// <summary>
        /// Shared by both license lists. The item's Tag holds the ButtonEntry that made it, and its
        /// product type picks which detail pane to fill and which Remove button to enable. A
        /// cleared selection does nothing.
        /// </summary>
        private void LicenseList_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView SelectedVia = (ListView)sender;

            if (SelectedVia.SelectedItems.Count > 0 && SelectedVia.SelectedItems[0].Tag != null)
            {
                ButtonEntry CurrentSelection = (ButtonEntry)SelectedVia.SelectedItems[0].Tag;

                switch (CurrentSelection.LicenseData.Product)
                {
                    case LicenseManagement.PRODUCT_TYPE.PCCW:
                        {
                            PopulateLicenseInfo(CurrentSelection, ref pccw_RichTextInfo);

                            button_PCC4W_RemoveLic.Enabled = true;
                        }
                        break;
                    case LicenseManagement.PRODUCT_TYPE.ZDW:
                        {
                            PopulateLicenseInfo(CurrentSelection, ref zdw_RichTextInfo);

                            button_ZDW_RemoveLic.Enabled = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// After confirmation, deletes the selected license file, then rebuilds the list, rescans
        /// the product and refreshes the tab in the same order as the add handlers.
        /// </summary>
        private void button_PCC4W_RemoveLic_Click(object sender, EventArgs e)
        {
            if(pccw_LicenseList.SelectedItems.Count > 0 && pccw_LicenseList.SelectedItems[0].Tag != null)
            {
                ButtonEntry CurrentSelection = (ButtonEntry)pccw_LicenseList.SelectedItems[0].Tag;

                if (MessageBox.Show("The license file \"" + Path.GetFileName(CurrentSelection.LicenseData.Filepath) + "\" will be removed. This is irriversable", "Warning", 
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // remove license.
                    File.Delete(CurrentSelection.LicenseData.Filepath);

                    // refresh
                    PopulateLicenseList(frmStandardMode.VelvirelProducts.PcCWindows, ref pccw_LicenseList);
                    frmStandardMode.VelvirelProducts.PcCWindows.ScanForLicense();
                    ConfigureAppTab(TABID_PCC4W, frmStandardMode.VelvirelProducts.PcCWindows);
                }
            }
        }
        
        /// <summary>
        /// Writes Heading in bold and Text in regular. The last line leaves the insertion font
        /// regular, so later plain AppendText calls, such as the expiry suffix, are not bold.
        /// </summary>
        private void AddTextWithHeading(ref RichTextBox Target, string Heading, string Text)
        {
            Target.DeselectAll();
            Target.SelectionFont = new Font(Target.SelectionFont, FontStyle.Bold);
            Target.AppendText(Heading);
            Target.SelectionFont = new Font(Target.SelectionFont, FontStyle.Regular);
            Target.AppendText(Text);
            Target.SelectionFont = new Font(Target.SelectionFont, FontStyle.Regular);
        }
        #endregion

        /// <summary>
        /// Opens the x64 manual if present, or else the x86 one. If neither file exists, nothing
        /// happens.
        /// </summary>
        private void btn_Manual_ZDW_Click(object sender, EventArgs e)
        {
            string help = frmStandardMode.VelvirelProducts.MiveLin.AppPath;

            help += "\\x64\\Mivelin for Windows Manual.pdf";
            if (File.Exists(help) == false)
            {
                help = frmStandardMode.VelvirelProducts.MiveLin.AppPath + "\\x86\\Mivelin for Windows Manual.pdf";
            }

            if (File.Exists(help))
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(help)
                {
                    CreateNoWindow = true
                });
            }
        }

        /// <summary>
        /// Tries the advanced guide first and falls back to the user guide. If neither exists,
        /// nothing happens.
        /// </summary>
        private void btn_Manual_PCCW_Click(object sender, EventArgs e)
        {
            string help = frmStandardMode.VelvirelProducts.PcCWindows.AppPath;

            help += "\\Interface\\Help\\CORE_Advanced_User_Guide.pdf";
            if (File.Exists(help) == false)
            {
                help = frmStandardMode.VelvirelProducts.PcCWindows.AppPath + "\\Interface\\Help\\Pc-Check Windows User Guide.pdf";
            }

            if (File.Exists(help))
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(help)
                {
                    CreateNoWindow = true
                });
            }
        }

        /// <summary>
        /// Removes the selected license of the second product, with the same confirm, delete and
        /// refresh steps as the first product's handler.
        /// </summary>
        private void button_ZDW_RemoveLic_Click(object sender, EventArgs e)
        {
            if (zdw_LicenseList.SelectedItems.Count > 0 && zdw_LicenseList.SelectedItems[0].Tag != null)
            {
                ButtonEntry CurrentSelection = (ButtonEntry)zdw_LicenseList.SelectedItems[0].Tag;

                if (MessageBox.Show("The license file \"" + Path.GetFileName(CurrentSelection.LicenseData.Filepath) + "\" will be removed. This is irriversable", "Warning",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // remove license.
                    File.Delete(CurrentSelection.LicenseData.Filepath);

                    // refresh
                    PopulateLicenseList(frmStandardMode.VelvirelProducts.MiveLin, ref zdw_LicenseList);
                    frmStandardMode.VelvirelProducts.MiveLin.ScanForLicense();
                    ConfigureAppTab(TABID_MIVELIN, frmStandardMode.VelvirelProducts.MiveLin);
                }
            }
        }

        #region Button Entry...
        /// <summary>
        /// Pairs one listed license with its list item. The constructor also builds the item, sets
        /// its state icon and adds it to the target list.
        /// </summary>
        private struct ButtonEntry
        {
            public string Filename;
            public LicenseManagement.RAW_LICENSE_LIST LicenseData;

            public ButtonEntry(LicenseManagement.RAW_LICENSE_LIST NewData, string ApplicationVersion, ref ListView TargetLayout)
            {
                bool Valid = false;
                bool Expired = false;

                Filename = NewData.Filepath;
                LicenseData = NewData;

                // The version check runs first, and expiry is tested only for a version-valid
                // license. An expired license for the wrong version therefore shows the error
                // icon.
                if (ValidVersion(ApplicationVersion, NewData.ProductVersion))
                {
                    Valid = true;

                    if (NewData.ExpiryDate < DateTime.Now)
                    {
                        Expired = true;
                    }
                }
                System.Windows.Forms.ListViewItem NewItem = new ListViewItem(Path.GetFileNameWithoutExtension(NewData.Filepath));

                // Icon indexes follow LicenseImageList's keys: 0 license_key, 1 usb, 2 Expired, 3
                // error, 4 bios. Precedence is version mismatch, then expired, then USB-locked,
                // then system-locked, and otherwise the plain key.
                NewItem.StateImageIndex = 0;

                if (Valid == false)
                {
                    NewItem.StateImageIndex = 3;
                }
                else if (Expired)
                {
                    NewItem.StateImageIndex = 2;
                }
                else if (NewData.UsbLocked)
                {
                    NewItem.StateImageIndex = 1;
                }
                else if (NewData.SystemLocked)
                {
                    NewItem.StateImageIndex = 4;
                }

                // The Tag holds a boxed copy of this struct. All fields are assigned before this
                // point, so the copy carries the full license data that the selection and remove
                // handlers read.
                NewItem.Tag = this;
                TargetLayout.Items.Add(NewItem);
            }
        }
        #endregion

        #region MS Windows Form Designer generated code...

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only on an explicit dispose are the designer components, such as the image lists,
            // released.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationManager));
            this.productTabControl = new System.Windows.Forms.TabControl();
            this.tabPage_PCCW = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel_PCCW = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_PCCW_Bottom = new System.Windows.Forms.TableLayoutPanel();
            this.button_PCC4W_RemoveLic = new System.Windows.Forms.Button();
            this.button_PCC4W_SelectLic = new System.Windows.Forms.Button();
            this.checkBox_PCC4W_Include = new System.Windows.Forms.CheckBox();
            this.button_PCC4W_Buy = new System.Windows.Forms.Button();
            this.tableLayoutPanel_PCCW_Top = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Manual_PCCW = new System.Windows.Forms.Button();
            this.label_PCC4W_Size = new System.Windows.Forms.Label();
            this.label_PCC4W_LicStatus = new System.Windows.Forms.Label();
            this.label_PCC4W_Version = new System.Windows.Forms.Label();
            this.pccw_LicenseTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.pccw_RichTextInfo = new System.Windows.Forms.RichTextBox();
            this.pccw_LicenseList = new System.Windows.Forms.ListView();
            this.LicenseImageList = new System.Windows.Forms.ImageList(this.components);
            this.tabPage_MiveLin = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel_ZDW = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_ZDW_Bottom = new System.Windows.Forms.TableLayoutPanel();
            this.button_ZDW_RemoveLic = new System.Windows.Forms.Button();
            this.button_ZDW_SelectLic = new System.Windows.Forms.Button();
            this.checkBox_ZDW_Include = new System.Windows.Forms.CheckBox();
            this.button_ZDW_Buy = new System.Windows.Forms.Button();
            this.tableLayoutPanel_ZDW_Top = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Manual_ZDW = new System.Windows.Forms.Button();
            this.label_ZDW_Size = new System.Windows.Forms.Label();
            this.label_ZDW_LicStatus = new System.Windows.Forms.Label();
            this.label_ZDW_Version = new System.Windows.Forms.Label();
            this.tableLayoutPanel_ZDW_List = new System.Windows.Forms.TableLayoutPanel();
            this.zdw_RichTextInfo = new System.Windows.Forms.RichTextBox();
            this.zdw_LicenseList = new System.Windows.Forms.ListView();
            this.tabPage_Custom = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonRemoveApp = new System.Windows.Forms.Button();
            this.listBoxApplications = new System.Windows.Forms.ListBox();
            this.buttonAddApp = new System.Windows.Forms.Button();
            this.buttonAddAppdirectory = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel_FullPage = new System.Windows.Forms.TableLayoutPanel();
            this.button_Close = new System.Windows.Forms.Button();
            this.productTabControl.SuspendLayout();
            this.tabPage_PCCW.SuspendLayout();
            this.tableLayoutPanel_PCCW.SuspendLayout();
            this.tableLayoutPanel_PCCW_Bottom.SuspendLayout();
            this.tableLayoutPanel_PCCW_Top.SuspendLayout();
            this.pccw_LicenseTableLayout.SuspendLayout();
            this.tabPage_MiveLin.SuspendLayout();
            this.tableLayoutPanel_ZDW.SuspendLayout();
            this.tableLayoutPanel_ZDW_Bottom.SuspendLayout();
            this.tableLayoutPanel_ZDW_Top.SuspendLayout();
            this.tableLayoutPanel_ZDW_List.SuspendLayout();
            this.tabPage_Custom.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel_FullPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // productTabControl
            // 
            this.productTabControl.Controls.Add(this.tabPage_PCCW);
            this.productTabControl.Controls.Add(this.tabPage_MiveLin);
            this.productTabControl.Controls.Add(this.tabPage_Custom);
            this.productTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productTabControl.ImageList = this.imageList1;
            this.productTabControl.ItemSize = new System.Drawing.Size(30, 30);
            this.productTabControl.Location = new System.Drawing.Point(3, 3);
            this.productTabControl.Multiline = true;
            this.productTabControl.Name = "productTabControl";
            this.productTabControl.SelectedIndex = 0;
            this.productTabControl.Size = new System.Drawing.Size(507, 454);
            this.productTabControl.TabIndex = 6;
            this.productTabControl.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.productTabControl_DrawItem);
            // 
            // tabPage_PCCW
            // 
            this.tabPage_PCCW.Controls.Add(this.tableLayoutPanel_PCCW);
            this.tabPage_PCCW.Location = new System.Drawing.Point(4, 34);
            this.tabPage_PCCW.Name = "tabPage_PCCW";
            this.tabPage_PCCW.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_PCCW.Size = new System.Drawing.Size(499, 416);
            this.tabPage_PCCW.TabIndex = 0;
            this.tabPage_PCCW.Text = "Pc-Check Windows";
            // 
            // tableLayoutPanel_PCCW
            // 
            this.tableLayoutPanel_PCCW.ColumnCount = 1;
            this.tableLayoutPanel_PCCW.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_PCCW.Controls.Add(this.tableLayoutPanel_PCCW_Bottom, 0, 2);
            this.tableLayoutPanel_PCCW.Controls.Add(this.tableLayoutPanel_PCCW_Top, 0, 0);
            this.tableLayoutPanel_PCCW.Controls.Add(this.pccw_LicenseTableLayout, 0, 1);
            this.tableLayoutPanel_PCCW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_PCCW.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_PCCW.Name = "tableLayoutPanel_PCCW";
            this.tableLayoutPanel_PCCW.RowCount = 3;
            this.tableLayoutPanel_PCCW.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel_PCCW.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_PCCW.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel_PCCW.Size = new System.Drawing.Size(493, 410);
            this.tableLayoutPanel_PCCW.TabIndex = 6;
            // 
            // tableLayoutPanel_PCCW_Bottom
            // 
            this.tableLayoutPanel_PCCW_Bottom.ColumnCount = 4;
            this.tableLayoutPanel_PCCW_Bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.50692F));
            this.tableLayoutPanel_PCCW_Bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.13712F));
            this.tableLayoutPanel_PCCW_Bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.39014F));
            this.tableLayoutPanel_PCCW_Bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.4271F));
            this.tableLayoutPanel_PCCW_Bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_PCCW_Bottom.Controls.Add(this.button_PCC4W_RemoveLic, 0, 0);
            this.tableLayoutPanel_PCCW_Bottom.Controls.Add(this.button_PCC4W_SelectLic, 0, 0);
            this.tableLayoutPanel_PCCW_Bottom.Controls.Add(this.checkBox_PCC4W_Include, 2, 0);
            this.tableLayoutPanel_PCCW_Bottom.Controls.Add(this.button_PCC4W_Buy, 3, 0);
            this.tableLayoutPanel_PCCW_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_PCCW_Bottom.Location = new System.Drawing.Point(3, 378);
            this.tableLayoutPanel_PCCW_Bottom.Name = "tableLayoutPanel_PCCW_Bottom";
            this.tableLayoutPanel_PCCW_Bottom.RowCount = 1;
            this.tableLayoutPanel_PCCW_Bottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_PCCW_Bottom.Size = new System.Drawing.Size(487, 29);
            this.tableLayoutPanel_PCCW_Bottom.TabIndex = 7;
            // 
            // button_PCC4W_RemoveLic
            // 
            this.button_PCC4W_RemoveLic.Enabled = false;
            this.button_PCC4W_RemoveLic.Location = new System.Drawing.Point(97, 3);
            this.button_PCC4W_RemoveLic.Name = "button_PCC4W_RemoveLic";
            this.button_PCC4W_RemoveLic.Size = new System.Drawing.Size(95, 23);
            this.button_PCC4W_RemoveLic.TabIndex = 4;
            this.button_PCC4W_RemoveLic.Text = "Remove License";
            this.button_PCC4W_RemoveLic.UseVisualStyleBackColor = true;
            this.button_PCC4W_RemoveLic.Click += new System.EventHandler(this.button_PCC4W_RemoveLic_Click);
            // 
            // button_PCC4W_SelectLic
            // 
            this.button_PCC4W_SelectLic.Location = new System.Drawing.Point(3, 3);
            this.button_PCC4W_SelectLic.Name = "button_PCC4W_SelectLic";
            this.button_PCC4W_SelectLic.Size = new System.Drawing.Size(85, 23);
            this.button_PCC4W_SelectLic.TabIndex = 0;
            this.button_PCC4W_SelectLic.Text = "Add License...";
            this.button_PCC4W_SelectLic.UseVisualStyleBackColor = true;
            this.button_PCC4W_SelectLic.Click += new System.EventHandler(this.button_SelectLic_PCCW_Click);
            // 
            // checkBox_PCC4W_Include
            // 
            this.checkBox_PCC4W_Include.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_PCC4W_Include.AutoSize = true;
            this.checkBox_PCC4W_Include.Location = new System.Drawing.Point(299, 6);
            this.checkBox_PCC4W_Include.Name = "checkBox_PCC4W_Include";
            this.checkBox_PCC4W_Include.Size = new System.Drawing.Size(104, 17);
            this.checkBox_PCC4W_Include.TabIndex = 3;
            this.checkBox_PCC4W_Include.Text = "Include in Image";
            this.checkBox_PCC4W_Include.UseVisualStyleBackColor = true;
            this.checkBox_PCC4W_Include.CheckedChanged += new System.EventHandler(this.checkBox_PCC4W_Include_CheckedChanged);
            // 
            // button_PCC4W_Buy
            // 
            this.button_PCC4W_Buy.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button_PCC4W_Buy.Location = new System.Drawing.Point(409, 3);
            this.button_PCC4W_Buy.Name = "button_PCC4W_Buy";
            this.button_PCC4W_Buy.Size = new System.Drawing.Size(75, 23);
            this.button_PCC4W_Buy.TabIndex = 2;
            this.button_PCC4W_Buy.Text = "Buy...";
            this.button_PCC4W_Buy.UseVisualStyleBackColor = true;
            this.button_PCC4W_Buy.Click += new System.EventHandler(this.button_Buy_Click);
            // 
            // tableLayoutPanel_PCCW_Top
            // 
            this.tableLayoutPanel_PCCW_Top.ColumnCount = 4;
            this.tableLayoutPanel_PCCW_Top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_PCCW_Top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.tableLayoutPanel_PCCW_Top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel_PCCW_Top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel_PCCW_Top.Controls.Add(this.btn_Manual_PCCW, 0, 0);
            this.tableLayoutPanel_PCCW_Top.Controls.Add(this.label_PCC4W_Size, 3, 0);
            this.tableLayoutPanel_PCCW_Top.Controls.Add(this.label_PCC4W_LicStatus, 0, 0);
            this.tableLayoutPanel_PCCW_Top.Controls.Add(this.label_PCC4W_Version, 2, 0);
            this.tableLayoutPanel_PCCW_Top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_PCCW_Top.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_PCCW_Top.Name = "tableLayoutPanel_PCCW_Top";
            this.tableLayoutPanel_PCCW_Top.RowCount = 1;
            this.tableLayoutPanel_PCCW_Top.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_PCCW_Top.Size = new System.Drawing.Size(487, 28);
            this.tableLayoutPanel_PCCW_Top.TabIndex = 6;
            // 
            // btn_Manual_PCCW
            // 
            this.btn_Manual_PCCW.Location = new System.Drawing.Point(240, 3);
            this.btn_Manual_PCCW.Name = "btn_Manual_PCCW";
            this.btn_Manual_PCCW.Size = new System.Drawing.Size(65, 22);
            this.btn_Manual_PCCW.TabIndex = 8;
            this.btn_Manual_PCCW.Text = "Manual...";
            this.btn_Manual_PCCW.UseVisualStyleBackColor = true;
            this.btn_Manual_PCCW.Click += new System.EventHandler(this.btn_Manual_PCCW_Click);
            // 
            // label_PCC4W_Size
            // 
            this.label_PCC4W_Size.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label_PCC4W_Size.AutoSize = true;
            this.label_PCC4W_Size.Location = new System.Drawing.Point(455, 7);
            this.label_PCC4W_Size.Name = "label_PCC4W_Size";
            this.label_PCC4W_Size.Size = new System.Drawing.Size(29, 13);
            this.label_PCC4W_Size.TabIndex = 6;
            this.label_PCC4W_Size.Text = "0MB";
            // 
            // label_PCC4W_LicStatus
            // 
            this.label_PCC4W_LicStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_PCC4W_LicStatus.AutoSize = true;
            this.label_PCC4W_LicStatus.Location = new System.Drawing.Point(3, 7);
            this.label_PCC4W_LicStatus.Name = "label_PCC4W_LicStatus";
            this.label_PCC4W_LicStatus.Size = new System.Drawing.Size(102, 13);
            this.label_PCC4W_LicStatus.TabIndex = 1;
            this.label_PCC4W_LicStatus.Text = "No license Selected";
            // 
            // label_PCC4W_Version
            // 
            this.label_PCC4W_Version.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label_PCC4W_Version.AutoSize = true;
            this.label_PCC4W_Version.Location = new System.Drawing.Point(337, 7);
            this.label_PCC4W_Version.Name = "label_PCC4W_Version";
            this.label_PCC4W_Version.Size = new System.Drawing.Size(78, 13);
            this.label_PCC4W_Version.TabIndex = 7;
            this.label_PCC4W_Version.Text = "Version 0.0.0.0";
            // 
            // pccw_LicenseTableLayout
            // 
            this.pccw_LicenseTableLayout.ColumnCount = 2;
            this.pccw_LicenseTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.72895F));
            this.pccw_LicenseTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.27105F));
            this.pccw_LicenseTableLayout.Controls.Add(this.pccw_RichTextInfo, 1, 0);
            this.pccw_LicenseTableLayout.Controls.Add(this.pccw_LicenseList, 0, 0);
            this.pccw_LicenseTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pccw_LicenseTableLayout.Location = new System.Drawing.Point(3, 37);
            this.pccw_LicenseTableLayout.Name = "pccw_LicenseTableLayout";
            this.pccw_LicenseTableLayout.RowCount = 1;
            this.pccw_LicenseTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pccw_LicenseTableLayout.Size = new System.Drawing.Size(487, 335);
            this.pccw_LicenseTableLayout.TabIndex = 8;
            // 
            // pccw_RichTextInfo
            // 
            this.pccw_RichTextInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pccw_RichTextInfo.Location = new System.Drawing.Point(176, 3);
            this.pccw_RichTextInfo.Name = "pccw_RichTextInfo";
            this.pccw_RichTextInfo.ReadOnly = true;
            this.pccw_RichTextInfo.Size = new System.Drawing.Size(308, 329);
            this.pccw_RichTextInfo.TabIndex = 1;
            this.pccw_RichTextInfo.Text = "";
            // 
            // pccw_LicenseList
            // 
            this.pccw_LicenseList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pccw_LicenseList.FullRowSelect = true;
            this.pccw_LicenseList.HideSelection = false;
            this.pccw_LicenseList.Location = new System.Drawing.Point(3, 3);
            this.pccw_LicenseList.MultiSelect = false;
            this.pccw_LicenseList.Name = "pccw_LicenseList";
            this.pccw_LicenseList.Size = new System.Drawing.Size(167, 329);
            this.pccw_LicenseList.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.pccw_LicenseList.StateImageList = this.LicenseImageList;
            this.pccw_LicenseList.TabIndex = 2;
            this.pccw_LicenseList.UseCompatibleStateImageBehavior = false;
            this.pccw_LicenseList.View = System.Windows.Forms.View.List;
            this.pccw_LicenseList.SelectedIndexChanged += new System.EventHandler(this.LicenseList_SelectedIndexChanged);
            // 
            // LicenseImageList
            // 
            this.LicenseImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("LicenseImageList.ImageStream")));
            // No icon art ships: blank placeholders stand for the 7 images named below.
            for (int i = 0; i < 7; i++) this.LicenseImageList.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.LicenseImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.LicenseImageList.Images.SetKeyName(0, "license_key.png");
            this.LicenseImageList.Images.SetKeyName(1, "usb.png");
            this.LicenseImageList.Images.SetKeyName(2, "Expired.png");
            this.LicenseImageList.Images.SetKeyName(3, "error.png");
            this.LicenseImageList.Images.SetKeyName(4, "bios.png");
            this.LicenseImageList.Images.SetKeyName(5, "HddLock.png");
            this.LicenseImageList.Images.SetKeyName(6, "Lock.png");
            // 
            // tabPage_MiveLin
            // 
            this.tabPage_MiveLin.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_MiveLin.Controls.Add(this.tableLayoutPanel_ZDW);
            this.tabPage_MiveLin.Location = new System.Drawing.Point(4, 34);
            this.tabPage_MiveLin.Name = "tabPage_MiveLin";
            this.tabPage_MiveLin.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_MiveLin.Size = new System.Drawing.Size(499, 416);
            this.tabPage_MiveLin.TabIndex = 1;
            this.tabPage_MiveLin.Text = "MiveLin";
            // 
            // tableLayoutPanel_ZDW
            // 
            this.tableLayoutPanel_ZDW.ColumnCount = 1;
            this.tableLayoutPanel_ZDW.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_ZDW.Controls.Add(this.tableLayoutPanel_ZDW_Bottom, 0, 2);
            this.tableLayoutPanel_ZDW.Controls.Add(this.tableLayoutPanel_ZDW_Top, 0, 0);
            this.tableLayoutPanel_ZDW.Controls.Add(this.tableLayoutPanel_ZDW_List, 0, 1);
            this.tableLayoutPanel_ZDW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_ZDW.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_ZDW.Name = "tableLayoutPanel_ZDW";
            this.tableLayoutPanel_ZDW.RowCount = 3;
            this.tableLayoutPanel_ZDW.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel_ZDW.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_ZDW.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel_ZDW.Size = new System.Drawing.Size(493, 410);
            this.tableLayoutPanel_ZDW.TabIndex = 7;
            // 
            // tableLayoutPanel_ZDW_Bottom
            // 
            this.tableLayoutPanel_ZDW_Bottom.ColumnCount = 4;
            this.tableLayoutPanel_ZDW_Bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.50692F));
            this.tableLayoutPanel_ZDW_Bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.13712F));
            this.tableLayoutPanel_ZDW_Bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.39014F));
            this.tableLayoutPanel_ZDW_Bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.4271F));
            this.tableLayoutPanel_ZDW_Bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_ZDW_Bottom.Controls.Add(this.button_ZDW_RemoveLic, 0, 0);
            this.tableLayoutPanel_ZDW_Bottom.Controls.Add(this.button_ZDW_SelectLic, 0, 0);
            this.tableLayoutPanel_ZDW_Bottom.Controls.Add(this.checkBox_ZDW_Include, 2, 0);
            this.tableLayoutPanel_ZDW_Bottom.Controls.Add(this.button_ZDW_Buy, 3, 0);
            this.tableLayoutPanel_ZDW_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_ZDW_Bottom.Location = new System.Drawing.Point(3, 378);
            this.tableLayoutPanel_ZDW_Bottom.Name = "tableLayoutPanel_ZDW_Bottom";
            this.tableLayoutPanel_ZDW_Bottom.RowCount = 1;
            this.tableLayoutPanel_ZDW_Bottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_ZDW_Bottom.Size = new System.Drawing.Size(487, 29);
            this.tableLayoutPanel_ZDW_Bottom.TabIndex = 7;
            // 
            // button_ZDW_RemoveLic
            // 
            this.button_ZDW_RemoveLic.Enabled = false;
            this.button_ZDW_RemoveLic.Location = new System.Drawing.Point(97, 3);
            this.button_ZDW_RemoveLic.Name = "button_ZDW_RemoveLic";
            this.button_ZDW_RemoveLic.Size = new System.Drawing.Size(95, 23);
            this.button_ZDW_RemoveLic.TabIndex = 4;
            this.button_ZDW_RemoveLic.Text = "Remove License";
            this.button_ZDW_RemoveLic.UseVisualStyleBackColor = true;
            this.button_ZDW_RemoveLic.Click += new System.EventHandler(this.button_ZDW_RemoveLic_Click);
            // 
            // button_ZDW_SelectLic
            // 
            this.button_ZDW_SelectLic.Location = new System.Drawing.Point(3, 3);
            this.button_ZDW_SelectLic.Name = "button_ZDW_SelectLic";
            this.button_ZDW_SelectLic.Size = new System.Drawing.Size(85, 23);
            this.button_ZDW_SelectLic.TabIndex = 0;
            this.button_ZDW_SelectLic.Text = "Add License...";
            this.button_ZDW_SelectLic.UseVisualStyleBackColor = true;
            this.button_ZDW_SelectLic.Click += new System.EventHandler(this.button_SelectLic_MiveLin_Click);
            // 
            // checkBox_ZDW_Include
            // 
            this.checkBox_ZDW_Include.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_ZDW_Include.AutoSize = true;
            this.checkBox_ZDW_Include.Location = new System.Drawing.Point(299, 6);
            this.checkBox_ZDW_Include.Name = "checkBox_ZDW_Include";
            this.checkBox_ZDW_Include.Size = new System.Drawing.Size(104, 17);
            this.checkBox_ZDW_Include.TabIndex = 3;
            this.checkBox_ZDW_Include.Text = "Include in Image";
            this.checkBox_ZDW_Include.UseVisualStyleBackColor = true;
            this.checkBox_ZDW_Include.CheckedChanged += new System.EventHandler(this.checkBox_MiveLin_Include_CheckedChanged);
            // 
            // button_ZDW_Buy
            // 
            this.button_ZDW_Buy.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button_ZDW_Buy.Location = new System.Drawing.Point(409, 3);
            this.button_ZDW_Buy.Name = "button_ZDW_Buy";
            this.button_ZDW_Buy.Size = new System.Drawing.Size(75, 23);
            this.button_ZDW_Buy.TabIndex = 2;
            this.button_ZDW_Buy.Text = "Buy...";
            this.button_ZDW_Buy.UseVisualStyleBackColor = true;
            this.button_ZDW_Buy.Click += new System.EventHandler(this.button_Buy_Click);
            // 
            // tableLayoutPanel_ZDW_Top
            // 
            this.tableLayoutPanel_ZDW_Top.ColumnCount = 4;
            this.tableLayoutPanel_ZDW_Top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_ZDW_Top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.tableLayoutPanel_ZDW_Top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel_ZDW_Top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel_ZDW_Top.Controls.Add(this.btn_Manual_ZDW, 0, 0);
            this.tableLayoutPanel_ZDW_Top.Controls.Add(this.label_ZDW_Size, 3, 0);
            this.tableLayoutPanel_ZDW_Top.Controls.Add(this.label_ZDW_LicStatus, 0, 0);
            this.tableLayoutPanel_ZDW_Top.Controls.Add(this.label_ZDW_Version, 2, 0);
            this.tableLayoutPanel_ZDW_Top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_ZDW_Top.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_ZDW_Top.Name = "tableLayoutPanel_ZDW_Top";
            this.tableLayoutPanel_ZDW_Top.RowCount = 1;
            this.tableLayoutPanel_ZDW_Top.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_ZDW_Top.Size = new System.Drawing.Size(487, 28);
            this.tableLayoutPanel_ZDW_Top.TabIndex = 6;
            // 
            // btn_Manual_ZDW
            // 
            this.btn_Manual_ZDW.Location = new System.Drawing.Point(240, 3);
            this.btn_Manual_ZDW.Name = "btn_Manual_ZDW";
            this.btn_Manual_ZDW.Size = new System.Drawing.Size(65, 22);
            this.btn_Manual_ZDW.TabIndex = 8;
            this.btn_Manual_ZDW.Text = "Manual...";
            this.btn_Manual_ZDW.UseVisualStyleBackColor = true;
            this.btn_Manual_ZDW.Click += new System.EventHandler(this.btn_Manual_ZDW_Click);
            // 
            // label_ZDW_Size
            // 
            this.label_ZDW_Size.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label_ZDW_Size.AutoSize = true;
            this.label_ZDW_Size.Location = new System.Drawing.Point(455, 7);
            this.label_ZDW_Size.Name = "label_ZDW_Size";
            this.label_ZDW_Size.Size = new System.Drawing.Size(29, 13);
            this.label_ZDW_Size.TabIndex = 6;
            this.label_ZDW_Size.Text = "0MB";
            // 
            // label_ZDW_LicStatus
            // 
            this.label_ZDW_LicStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_ZDW_LicStatus.AutoSize = true;
            this.label_ZDW_LicStatus.Location = new System.Drawing.Point(3, 7);
            this.label_ZDW_LicStatus.Name = "label_ZDW_LicStatus";
            this.label_ZDW_LicStatus.Size = new System.Drawing.Size(102, 13);
            this.label_ZDW_LicStatus.TabIndex = 1;
            this.label_ZDW_LicStatus.Text = "No license Selected";
            // 
            // label_ZDW_Version
            // 
            this.label_ZDW_Version.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label_ZDW_Version.AutoSize = true;
            this.label_ZDW_Version.Location = new System.Drawing.Point(337, 7);
            this.label_ZDW_Version.Name = "label_ZDW_Version";
            this.label_ZDW_Version.Size = new System.Drawing.Size(78, 13);
            this.label_ZDW_Version.TabIndex = 7;
            this.label_ZDW_Version.Text = "Version 0.0.0.0";
            // 
            // tableLayoutPanel_ZDW_List
            // 
            this.tableLayoutPanel_ZDW_List.ColumnCount = 2;
            this.tableLayoutPanel_ZDW_List.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.72895F));
            this.tableLayoutPanel_ZDW_List.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.27105F));
            this.tableLayoutPanel_ZDW_List.Controls.Add(this.zdw_RichTextInfo, 1, 0);
            this.tableLayoutPanel_ZDW_List.Controls.Add(this.zdw_LicenseList, 0, 0);
            this.tableLayoutPanel_ZDW_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_ZDW_List.Location = new System.Drawing.Point(3, 37);
            this.tableLayoutPanel_ZDW_List.Name = "tableLayoutPanel_ZDW_List";
            this.tableLayoutPanel_ZDW_List.RowCount = 1;
            this.tableLayoutPanel_ZDW_List.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_ZDW_List.Size = new System.Drawing.Size(487, 335);
            this.tableLayoutPanel_ZDW_List.TabIndex = 8;
            // 
            // zdw_RichTextInfo
            // 
            this.zdw_RichTextInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zdw_RichTextInfo.Location = new System.Drawing.Point(176, 3);
            this.zdw_RichTextInfo.Name = "zdw_RichTextInfo";
            this.zdw_RichTextInfo.ReadOnly = true;
            this.zdw_RichTextInfo.Size = new System.Drawing.Size(308, 329);
            this.zdw_RichTextInfo.TabIndex = 1;
            this.zdw_RichTextInfo.Text = "";
            // 
            // zdw_LicenseList
            // 
            this.zdw_LicenseList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zdw_LicenseList.FullRowSelect = true;
            this.zdw_LicenseList.HideSelection = false;
            this.zdw_LicenseList.Location = new System.Drawing.Point(3, 3);
            this.zdw_LicenseList.MultiSelect = false;
            this.zdw_LicenseList.Name = "zdw_LicenseList";
            this.zdw_LicenseList.Size = new System.Drawing.Size(167, 329);
            this.zdw_LicenseList.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.zdw_LicenseList.StateImageList = this.LicenseImageList;
            this.zdw_LicenseList.TabIndex = 2;
            this.zdw_LicenseList.UseCompatibleStateImageBehavior = false;
            this.zdw_LicenseList.View = System.Windows.Forms.View.List;
            this.zdw_LicenseList.SelectedIndexChanged += new System.EventHandler(this.LicenseList_SelectedIndexChanged);
            // 
            // tabPage_Custom
            // 
            this.tabPage_Custom.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Custom.Controls.Add(this.tableLayoutPanel1);
            this.tabPage_Custom.Location = new System.Drawing.Point(4, 34);
            this.tabPage_Custom.Name = "tabPage_Custom";
            this.tabPage_Custom.Size = new System.Drawing.Size(499, 416);
            this.tabPage_Custom.TabIndex = 3;
            this.tabPage_Custom.Text = "Custom";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.04409F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 77.95591F));
            this.tableLayoutPanel1.Controls.Add(this.buttonRemoveApp, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.listBoxApplications, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonAddApp, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonAddAppdirectory, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.807693F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692307F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.33654F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 77.64423F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(499, 416);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // buttonRemoveApp
            // 
            this.buttonRemoveApp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemoveApp.Location = new System.Drawing.Point(3, 95);
            this.buttonRemoveApp.Name = "buttonRemoveApp";
            this.buttonRemoveApp.Size = new System.Drawing.Size(104, 25);
            this.buttonRemoveApp.TabIndex = 6;
            this.buttonRemoveApp.Text = "Remove Application";
            this.buttonRemoveApp.UseVisualStyleBackColor = true;
            this.buttonRemoveApp.Click += new System.EventHandler(this.buttonRemoveApp_Click);
            // 
            // listBoxApplications
            // 
            this.listBoxApplications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxApplications.FormattingEnabled = true;
            this.listBoxApplications.HorizontalScrollbar = true;
            this.listBoxApplications.Location = new System.Drawing.Point(113, 3);
            this.listBoxApplications.Name = "listBoxApplications";
            this.tableLayoutPanel1.SetRowSpan(this.listBoxApplications, 4);
            this.listBoxApplications.Size = new System.Drawing.Size(383, 410);
            this.listBoxApplications.TabIndex = 2;
            // 
            // buttonAddApp
            // 
            this.buttonAddApp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddApp.Location = new System.Drawing.Point(3, 22);
            this.buttonAddApp.Name = "buttonAddApp";
            this.buttonAddApp.Size = new System.Drawing.Size(104, 25);
            this.buttonAddApp.TabIndex = 4;
            this.buttonAddApp.Text = "Add Application File";
            this.buttonAddApp.UseVisualStyleBackColor = true;
            this.buttonAddApp.Click += new System.EventHandler(this.buttonAddApp_Click);
            // 
            // buttonAddAppdirectory
            // 
            this.buttonAddAppdirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddAppdirectory.Location = new System.Drawing.Point(3, 53);
            this.buttonAddAppdirectory.Name = "buttonAddAppdirectory";
            this.buttonAddAppdirectory.Size = new System.Drawing.Size(104, 35);
            this.buttonAddAppdirectory.TabIndex = 5;
            this.buttonAddAppdirectory.Text = "Add Application Directory";
            this.buttonAddAppdirectory.UseVisualStyleBackColor = true;
            this.buttonAddAppdirectory.Click += new System.EventHandler(this.buttonAddAppdirectory_Click);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Select Applications :";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            // No icon art ships: blank placeholders stand for the 2 images named below.
            for (int i = 0; i < 2; i++) this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "checkbox.png");
            this.imageList1.Images.SetKeyName(1, "unchecked.png");
            // 
            // tableLayoutPanel_FullPage
            // 
            this.tableLayoutPanel_FullPage.ColumnCount = 1;
            this.tableLayoutPanel_FullPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_FullPage.Controls.Add(this.productTabControl, 0, 0);
            this.tableLayoutPanel_FullPage.Controls.Add(this.button_Close, 0, 1);
            this.tableLayoutPanel_FullPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_FullPage.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_FullPage.Name = "tableLayoutPanel_FullPage";
            this.tableLayoutPanel_FullPage.RowCount = 2;
            this.tableLayoutPanel_FullPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_FullPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_FullPage.Size = new System.Drawing.Size(513, 500);
            this.tableLayoutPanel_FullPage.TabIndex = 7;
            // 
            // button_Close
            // 
            this.button_Close.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button_Close.Location = new System.Drawing.Point(427, 464);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(83, 32);
            this.button_Close.TabIndex = 7;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // ApplicationManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 500);
            this.Controls.Add(this.tableLayoutPanel_FullPage);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ApplicationManager";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Application Manager";
            this.productTabControl.ResumeLayout(false);
            this.tabPage_PCCW.ResumeLayout(false);
            this.tableLayoutPanel_PCCW.ResumeLayout(false);
            this.tableLayoutPanel_PCCW_Bottom.ResumeLayout(false);
            this.tableLayoutPanel_PCCW_Bottom.PerformLayout();
            this.tableLayoutPanel_PCCW_Top.ResumeLayout(false);
            this.tableLayoutPanel_PCCW_Top.PerformLayout();
            this.pccw_LicenseTableLayout.ResumeLayout(false);
            this.tabPage_MiveLin.ResumeLayout(false);
            this.tableLayoutPanel_ZDW.ResumeLayout(false);
            this.tableLayoutPanel_ZDW_Bottom.ResumeLayout(false);
            this.tableLayoutPanel_ZDW_Bottom.PerformLayout();
            this.tableLayoutPanel_ZDW_Top.ResumeLayout(false);
            this.tableLayoutPanel_ZDW_Top.PerformLayout();
            this.tableLayoutPanel_ZDW_List.ResumeLayout(false);
            this.tabPage_Custom.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel_FullPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
