/*
 * Builds the start page from engine strings, settings and hardware data, all within the
 * constructor. The constructor labels the action buttons and hides the ones that settings, feature
 * flags or Windows PE rule out. It then composes a one-line system description, adds a button for
 * each UEFI tool the engine lists, and fills two name/value grids. It ends by waiting one second
 * and signalling that the page is ready. Clicking a UEFI button asks the engine to launch that
 * tool by its title, and the diagnostics and health buttons navigate to other page types.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using static Velvirel.WinExtras.CORE.CoreFunctions;
using Velvirel.Rennoria;
using Velvirel.Rennoria.Controls;
using Velvirel.Windows.Forms.Navigation;
using Divelements.SandGrid;
using Velvirel.Rennoria.StartPages;
using Velvirel.WinExtras.SysinfoLite;

namespace DiagnosticPages
{
    /// <summary>
    /// Home user control
    /// </summary>
    [PageTitle(CoreStrings.StringIDs.SID_StartPageTitle, CoreStrings.StringIDs.SID_StartPage, true)]
    internal partial class HomePage2 : UserControl
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //Components
        private ColumnPanel columnPanelMain;
        private ActionButton buttonDiagnostics;
        private CaptionLabel labelSystemInfo;
        private ActionButton buttonHealth;
        private ActionButton buttonMaintenance;
        private TableLayoutPanel tableLayoutPanel1;
        private Divelements.SandGrid.SandGrid sandGridMachineTypes;
        private Divelements.SandGrid.SandGrid sandGridMachineDrivers;
        private Label labelDisclaimer;
        private CaptionLabel labelUEFI;
        private ColumnPanel flowUEFI;
        private ActionButton buttonReports;

        private readonly ReportSelection reportSelection;

        public HomePage2()
        {
            reportSelection = new ReportSelection();
            // The designer fields below are null until InitializeComponent has created them, so
            // every use of a control must come after this call.
            InitializeComponent();

            buttonDiagnostics.TitleId = CoreStrings.StringIDs.SID_DiagnosticTools;
            buttonDiagnostics.ButtonTextId = CoreStrings.StringIDs.SID_DiagnosticButtonText;
            buttonReports.TitleId = CoreStrings.StringIDs.SID_SummaryReports;
            buttonReports.ButtonTextId = CoreStrings.StringIDs.SID_SummaryReportsButtonText;

            // The setting is lower-cased before it is compared with a resource text; any other
            // value hides the reports button, including a value that differs only in letter case
            // from an upper-case resource text.
            if (Velvirel.Rennoria.Properties.Settings.Default.ShowReportOnHome.ToLower() != ResourceLoader.GetText(54327))
            {
                buttonReports.Visible = false;
            }

            // The description starts from a resource text. For the five named hardware classes,
            // the class name and another resource text are appended. Unknown, or any value not
            // listed here, adds nothing.
            string systemType = ResourceLoader.GetText(60189);

            switch (HardwareProfiles.DefaultClass)
            {
                case HardwareProfiles.HardwareClass.Desktop:
                    systemType = systemType + CoreStrings.GetString(CoreStrings.StringIDs.SID_Desktop) + ResourceLoader.GetText(633);
                    break;
                case HardwareProfiles.HardwareClass.Laptop:
                    systemType = systemType + CoreStrings.GetString(CoreStrings.StringIDs.SID_Laptop) + ResourceLoader.GetText(633);
                    break;
                case HardwareProfiles.HardwareClass.Server:
                    systemType = systemType + CoreStrings.GetString(CoreStrings.StringIDs.SID_SRV_AdvancedWindows) + ResourceLoader.GetText(633);
                    break;
                case HardwareProfiles.HardwareClass.Tablet:
                    systemType = systemType + CoreStrings.GetString(CoreStrings.StringIDs.SID_Tablet) + ResourceLoader.GetText(633);
                    break;
                case HardwareProfiles.HardwareClass.HybridLaptop:
                    systemType = systemType + CoreStrings.GetString(CoreStrings.StringIDs.SID_HybridLaptop) + ResourceLoader.GetText(633);
                    break;
                case HardwareProfiles.HardwareClass.Unknown:
                    break;
            }

            // Every path appends the system summary and a closing resource text here. The label
            // then shows the system-info caption followed by the whole string.
            systemType = systemType + AppFeatures.GetSystemSummary() + ResourceLoader.GetText(54765);
            labelSystemInfo.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_SystemInfo) + systemType;
            labelDisclaimer.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_SystemInfoDisclaimer);

            // The health and maintenance buttons get titles only when health tools are enabled;
            // otherwise both are hidden.
            if (AppFeatures.IsHealthToolsEnabled)
            {
                buttonHealth.TitleId = CoreStrings.StringIDs.SID_HealthTitle;
                buttonHealth.ButtonTextId = CoreStrings.StringIDs.SID_AdditionalSysButtonText;
                buttonMaintenance.TitleId = CoreStrings.StringIDs.SID_SystemMaintenance;
                buttonMaintenance.ButtonTextId = CoreStrings.StringIDs.SID_SystemMaintenanceButtonText;
            }
            else
            {
                buttonMaintenance.Visible = false;
                buttonHealth.Visible = false;
            }

            // This check runs after the health-tools block, so under Windows PE the maintenance
            // button is hidden even when health tools are enabled.
            if (CORE_IsWindowsPe())
            {
                buttonMaintenance.Visible = false;
            }

            // The UEFI caption and panel start hidden and become visible only after at least one
            // tool button has been added below.
            labelUEFI.Visible = false;
            labelUEFI.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_SeeUEFITools);
            flowUEFI.Visible = false;

            // Tool buttons are built only when the firmware supports UEFI and the licence includes
            // the UEFI tool feature. The panel is shown only when the returned list is non-empty.
            if (CORE_UEFI_IsUEFISupported())
            {
                if (CORE_CheckLicenseFeature(CORE_LICENSED_FEATURES.CORE_LIC_FEATURE_UEFI_TOOL))
                {
                    List<CORE_UEFI_TOOL> tools = new List<CORE_UEFI_TOOL>();
                    bool toolsFound = CORE_UEFI_GetToolList(ref tools);

                    if (tools.Count > 0)
                    {
                        foreach (CORE_UEFI_TOOL tool in tools)
                        {
                            // Each tool becomes an auto-sized button capped at 494 by 80 pixels.
                            // Its TitleText holds the tool name, which the click handler passes
                            // back to the engine.
                            ActionButton toolButton = new ActionButton();
                            toolButton.AutoSize = true;
                            toolButton.DescriptionText = "";
                            toolButton.Location = new Point(3, 3);
                            toolButton.MaximumSize = new Size(494, 80);
                            toolButton.Name = tool.ToolName + ResourceLoader.GetText(60194);
                            toolButton.Padding = new Padding(6);
                            toolButton.Size = new Size(394, 40);
                            toolButton.TabIndex = 10;
                            toolButton.FooterText = "";
                            toolButton.TextColor = SystemColors.ControlText;
                            toolButton.UseCustomTitle = true;
                            toolButton.TitleText = tool.ToolName;
                            toolButton.ButtonText = ResourceLoader.GetText(60213);

                            // The icon is loaded from the tool's path when that file exists. An
                            // empty path or a missing file falls back to the built-in UEFI logo.
                            if (!string.IsNullOrEmpty(tool.ToolIcon))
                            {
                                if (File.Exists(tool.ToolIcon))
                                {
                                    toolButton.Icon = Image.FromFile(tool.ToolIcon);
                                }
                                else
                                {
                                    toolButton.Icon = Velvirel.Rennoria.Properties.Resources.uefilogo;
                                }
                            }
                            else
                            {
                                toolButton.Icon = Velvirel.Rennoria.Properties.Resources.uefilogo;
                            }

                            // All tool buttons share one handler, which tells them apart only by
                            // their TitleText.
                            toolButton.ButtonClick += new EventHandler(UefiToolButton_Click);
                            flowUEFI.Controls.Add(toolButton);
                        }

                        labelUEFI.Visible = true;
                        flowUEFI.Visible = true;
                    }
                }
            }

            // Any exception while filling the grids is swallowed, so the page still opens,
            // possibly with grids that are only partly filled.
            try
            {
                LoadSystemInfo();
            }
            catch (Exception)
            {
            }

            // The UI thread is blocked for one second before the page reports itself ready.
            System.Threading.Thread.Sleep(1000);
            StartupState.NotifyPageReady();
        }

        /// <summary>
        /// Fills the machine grids: the operating system and the devices of the system profile,
        /// and the engine's drives; the hardware map of the machine's class goes below them all.
        /// </summary>
        private void LoadSystemInfo()
        {
            // Both grids use the same Name/Value column pair. The first row of the machine grid is
            // the system summary, followed by one row per asset in the localised profile.
            sandGridMachineTypes.Columns.Add("Name", CoreStrings.GetString(CoreStrings.StringIDs.SID_Name));
            sandGridMachineTypes.Columns.Add("Value", CoreStrings.GetString(CoreStrings.StringIDs.SID_Value));
            sandGridMachineTypes.Rows.Add(CoreStrings.GetString(CoreStrings.StringIDs.SID_SystemInfo), AppFeatures.GetSystemSummary());
            foreach (SysinfoLite_Asset asset in SysinfoLite_Interface.CaptureLocalisedProfile())
            {
                sandGridMachineTypes.Rows.Add(asset.Type, asset.Description);
            }
            sandGridMachineDrivers.Columns.Add("Name", CoreStrings.GetString(CoreStrings.StringIDs.SID_Name));
            sandGridMachineDrivers.Columns.Add("Value", CoreStrings.GetString(CoreStrings.StringIDs.SID_Value));
            List<CORE_DRIVE_LIST> drives = new List<CORE_DRIVE_LIST>();
            // Drive rows are added only when the engine's drive list call succeeds; on failure the
            // drive grid keeps its headers and has no rows.
            if (CORE_GetDriveList(ref drives))
            {
                foreach (CORE_DRIVE_LIST drive in drives)
                {
                    sandGridMachineDrivers.Rows.Add(drive.DriveName, drive.DriveModel);
                }
            }
            HardwareMap hardwareMap = new HardwareMap { Dock = DockStyle.Top };
            Controls.Add(hardwareMap);
            // Index 0 puts the map first in the Controls collection. Docking lays out controls in
            // reverse index order, so the map is placed after every other top-docked control.
            Controls.SetChildIndex(hardwareMap, 0);
        }

        /// <summary>
        /// Asks the engine to run the UEFI tool the button names (this usually restarts the machine).
        /// </summary>
        private void UefiToolButton_Click(object sender, EventArgs e)
        {
            // The sender must be one of the ActionButtons built in the constructor, since the cast
            // throws for any other control.
            CORE_UEFI_LaunchTool(((ActionButton)sender).TitleText);
        }

        private void buttonDiagnostics_Click(object sender, EventArgs e)
        {
            // This opens the HomePage type, which is a separate page from this HomePage2.
            AppFeatures.ms_NavigationManager.Navigate(typeof(HomePage), false);
        }

        private void buttonHealth_Click(object sender, EventArgs e)
        {
            // The health button opens the dashboard page in the same way the diagnostics button
            // opens HomePage.
            AppFeatures.ms_NavigationManager.Navigate(typeof(DashboardPage), false);
        }

        /// <summary>
        /// Disposes resources used by the control.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose. The base class is
            // called in both cases, so the child controls are released there.
            if (disposing)
            {
                if (components != null) {
					components.Dispose();
				}
            }
            base.Dispose(disposing);
        }
    }
}
