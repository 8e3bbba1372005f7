using System.Windows.Forms;
using static DiagnosticPages.TestHelpers;
using System.Windows.Forms.DataVisualization.Charting;

namespace DiagnosticPages
{
    [Velvirel.Windows.Forms.Navigation.ParentPageAttribute(typeof(HomePage))]
    [Velvirel.Windows.Forms.Navigation.PageTitleAttribute(Velvirel.Rennoria.CoreStrings.StringIDs.SID_MAIN_STORAGE_MEDIA_AdvancedWindowsTitle, Velvirel.Rennoria.CoreStrings.StringIDs.SID_MAIN_STORAGE_MEDIA_AdvancedWindows, false)]
    internal partial class DiskPage : UserControl
    {
        private ItemLayout _itemLayout;

        private System.ComponentModel.IContainer components;

        private ColumnPanel testPanel;

        private TestButton testButton;

        private TestButton advancedTestButton;

        private TextLabel optionsLabel;

        private ColumnPanel optionsPanel;

        private TestButton hardDriveButton;

        private TestButton opticalButton;

        private TextLabel managementLabel;

        private ColumnPanel managementPanel;

        private TestButton diskManagementButton;

        private TestButton diskCleanupButton;

        private TestButton ssdButton;

        private TestButton removableButton;

        private TestButton raidButton;

        private TestButton resourceMonitorButton;

        private TestButton performanceMonitorButton;

        private TestButton systemInfoButton;

        private TestButton systemPropertiesButton;

        private TestButton storageMediaButton;

        private ColumnPanel devicesPanel;

        private TextLabel devicesLabel;

        private TestButton hardDriveDeviceButton;

        private TestButton opticalDeviceButton;

        private TestButton ssdDeviceButton;

        private TestButton removableDeviceButton;

        private TestButton raidDeviceButton;

        private TestButton nvmeButton;

        private TestButton nvmeDeviceButton;

        private Label noPeLabel;

        public DiskPage()
        {
            _itemLayout = ItemLayout.Storage;
            InitializeComponent();
            managementPanel.SuspendLayout();
            testPanel.SuspendLayout();
            optionsPanel.SuspendLayout();
            devicesPanel.SuspendLayout();
            base.SuspendLayout();
            testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MEDIA_Test;
            testButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MEDIA_TestButtonText;
            if (TestHelpers.AdvancedMode)
            {
                advancedTestButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTesting;
                advancedTestButton.Target = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
                advancedTestButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTestingButtonText;
            }
            else
            {
                advancedTestButton.Visible = false;
            }
            hardDriveButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_HDN_AdvancedWindows;
            hardDriveButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MEDIA_HarddriveButtonText;
            opticalButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_OPT_AdvancedWindows;
            opticalButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MEDIA_OpticalButtonText;
            ssdButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SSD_AdvancedWindows;
            ssdButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MEDIA_SSDButtonText;
            removableButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_RMM_AdvancedWindows;
            removableButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MEDIA_RemovableButtonText;
            raidButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_RAI_AdvancedWindows;
            raidButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MEDIA_RaidButtonText;
            nvmeButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NVM_AdvancedWindows;
            nvmeButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MEDIA_NVMeButtonText;
            hardDriveDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_HDN_AdvancedWindows;
            hardDriveDeviceButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MEDIA_HarddriveButtonText;
            opticalDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_OPT_AdvancedWindows;
            opticalDeviceButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MEDIA_OpticalButtonText;
            ssdDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SSD_AdvancedWindows;
            ssdDeviceButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MEDIA_SSDButtonText;
            removableDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_RMM_AdvancedWindows;
            removableDeviceButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MEDIA_RemovableButtonText;
            raidDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_RAI_AdvancedWindows;
            raidDeviceButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MEDIA_RaidButtonText;
            nvmeDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NVM_AdvancedWindows;
            nvmeDeviceButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MEDIA_NVMeButtonText;
            diskManagementButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DiskMan;
            diskManagementButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DiskManButtonText;
            diskCleanupButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DiskCleanup;
            diskCleanupButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DiskCleanupButtonText;
            resourceMonitorButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ResMon;
            resourceMonitorButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ResMonButtonText;
            performanceMonitorButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PerfMon;
            performanceMonitorButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PerfMonButtonText;
            systemInfoButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SysInfo;
            systemInfoButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SysInfoButtonText;
            systemPropertiesButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SysProperties;
            systemPropertiesButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SysPropertiesButtonText;
            optionsLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SeeOptionsFor);
            managementLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SystemManagementTitle);
            string[] scripts = TestHelpers.GetScripts(_itemLayout, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
            testButton.Target = TestHelpers.GetTarget(_itemLayout, TestHelpers.ScriptFilter.Default);
            if (scripts.Length == 0)
            {
                testButton.Enabled = false;
            }
            else if (scripts.Length > 1)
            {
                testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                testButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }
            TestHelpers.SetupCategoryButtons(DeviceCategory.HardDisk, ref hardDriveButton, ref hardDriveDeviceButton);
            TestHelpers.SetupCategoryButtons(DeviceCategory.Optical, ref opticalButton, ref opticalDeviceButton);
            TestHelpers.SetupCategoryButtons(DeviceCategory.Rai, ref raidButton, ref raidDeviceButton);
            TestHelpers.SetupCategoryButtons(DeviceCategory.Rmm, ref removableButton, ref removableDeviceButton);
            TestHelpers.SetupCategoryButtons(DeviceCategory.Ssd, ref ssdButton, ref ssdDeviceButton);
            TestHelpers.SetupCategoryButtons(DeviceCategory.Nvm, ref nvmeButton, ref nvmeDeviceButton);
            if (!Velvirel.WinExtras.CORE.CoreFunctions.CORE_IsWindowsPe())
            {
                if (!TestHelpers.IsFeatureAvailable(DeviceFeature.DiskManagement))
                {
                    diskManagementButton.Enabled = false;
                }
                if (!TestHelpers.IsFeatureAvailable(DeviceFeature.ResourceMonitor))
                {
                    resourceMonitorButton.Enabled = false;
                }
                if (!TestHelpers.IsFeatureAvailable(DeviceFeature.PerformanceMonitor))
                {
                    performanceMonitorButton.Enabled = false;
                }
                if (!TestHelpers.IsFeatureAvailable(DeviceFeature.SystemInformation))
                {
                    systemInfoButton.Enabled = false;
                }
                if (!TestHelpers.IsFeatureAvailable(DeviceFeature.SystemProperties))
                {
                    systemPropertiesButton.Enabled = false;
                }
                if (!TestHelpers.IsFeatureAvailable(DeviceFeature.DiskCleanup))
                {
                    diskCleanupButton.Enabled = false;
                }
                systemInfoButton.Icon = TestHelpers.GetFeatureImage(DeviceFeature.SystemInformation);
                systemInfoButton.ClickAction = TestHelpers.GetFeatureAction(DeviceFeature.SystemInformation);
                resourceMonitorButton.Icon = TestHelpers.GetFeatureImage(DeviceFeature.ResourceMonitor);
                resourceMonitorButton.ClickAction = TestHelpers.GetFeatureAction(DeviceFeature.ResourceMonitor);
                performanceMonitorButton.Icon = TestHelpers.GetFeatureImage(DeviceFeature.PerformanceMonitor);
                performanceMonitorButton.ClickAction = TestHelpers.GetFeatureAction(DeviceFeature.PerformanceMonitor);
                diskManagementButton.Icon = TestHelpers.GetFeatureImage(DeviceFeature.DiskManagement);
                diskManagementButton.ClickAction = TestHelpers.GetFeatureAction(DeviceFeature.DiskManagement);
                diskCleanupButton.Icon = TestHelpers.GetFeatureImage(DeviceFeature.DiskCleanup);
                diskCleanupButton.ClickAction = TestHelpers.GetFeatureAction(DeviceFeature.DiskCleanup);
                systemPropertiesButton.Icon = TestHelpers.GetFeatureImage(DeviceFeature.SystemProperties);
                systemPropertiesButton.ClickAction = TestHelpers.GetFeatureAction(DeviceFeature.SystemProperties);
            }
            else
            {
                systemInfoButton.Visible = false;
                resourceMonitorButton.Visible = false;
                performanceMonitorButton.Visible = false;
                diskManagementButton.Visible = false;
                diskCleanupButton.Visible = false;
                systemPropertiesButton.Visible = false;
                noPeLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SystemManagementNoPe);
                noPeLabel.Visible = true;
            }
            TestHelpers.SetupLayoutButton(ItemLayout.Storage, ref storageMediaButton);
            storageMediaButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_StorageMedia;
            storageMediaButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_StorageMediaButtonText;
            // Storage media opens the SMART page, as the wireless button of the buses page opens its page.
            storageMediaButton.Target = TestHelpers.GetPageAction(typeof(SmartPage));
            bool anyVisible = false;
            foreach (Control control in devicesPanel.Controls)
            {
                if (control.Visible)
                {
                    anyVisible = true;
                    break;
                }
            }
            if (!anyVisible)
            {
                devicesPanel.Visible = false;
                devicesLabel.Visible = false;
            }
            anyVisible = false;
            foreach (Control control in optionsPanel.Controls)
            {
                if (control.Visible)
                {
                    anyVisible = true;
                    break;
                }
            }
            if (!anyVisible)
            {
                optionsPanel.Visible = false;
                optionsLabel.Visible = false;
            }
            managementPanel.ResumeLayout(false);
            managementPanel.PerformLayout();
            testPanel.ResumeLayout(false);
            testPanel.PerformLayout();
            optionsPanel.ResumeLayout(false);
            optionsPanel.PerformLayout();
            devicesPanel.ResumeLayout(false);
            devicesPanel.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.testPanel = new DiagnosticPages.ColumnPanel();
            this.testButton = new DiagnosticPages.TestButton();
            this.advancedTestButton = new DiagnosticPages.TestButton();
            this.storageMediaButton = new DiagnosticPages.TestButton();
            this.optionsLabel = new DiagnosticPages.TextLabel();
            this.optionsPanel = new DiagnosticPages.ColumnPanel();
            this.hardDriveButton = new DiagnosticPages.TestButton();
            this.opticalButton = new DiagnosticPages.TestButton();
            this.ssdButton = new DiagnosticPages.TestButton();
            this.removableButton = new DiagnosticPages.TestButton();
            this.raidButton = new DiagnosticPages.TestButton();
            this.nvmeButton = new DiagnosticPages.TestButton();
            this.devicesLabel = new DiagnosticPages.TextLabel();
            this.devicesPanel = new DiagnosticPages.ColumnPanel();
            this.hardDriveDeviceButton = new DiagnosticPages.TestButton();
            this.opticalDeviceButton = new DiagnosticPages.TestButton();
            this.ssdDeviceButton = new DiagnosticPages.TestButton();
            this.removableDeviceButton = new DiagnosticPages.TestButton();
            this.raidDeviceButton = new DiagnosticPages.TestButton();
            this.nvmeDeviceButton = new DiagnosticPages.TestButton();
            this.managementLabel = new DiagnosticPages.TextLabel();
            this.managementPanel = new DiagnosticPages.ColumnPanel();
            this.diskManagementButton = new DiagnosticPages.TestButton();
            this.diskCleanupButton = new DiagnosticPages.TestButton();
            this.resourceMonitorButton = new DiagnosticPages.TestButton();
            this.performanceMonitorButton = new DiagnosticPages.TestButton();
            this.systemInfoButton = new DiagnosticPages.TestButton();
            this.systemPropertiesButton = new DiagnosticPages.TestButton();
            this.noPeLabel = new System.Windows.Forms.Label();
            this.testPanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.devicesPanel.SuspendLayout();
            this.managementPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // testPanel
            // 
            this.testPanel.AutoSize = true;
            this.testPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.testPanel.Controls.Add(this.testButton);
            this.testPanel.Controls.Add(this.advancedTestButton);
            this.testPanel.Controls.Add(this.storageMediaButton);
            this.testPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.testPanel.Location = new System.Drawing.Point(0, 0);
            this.testPanel.Name = "testPanel";
            this.testPanel.Size = new System.Drawing.Size(800, 108);
            this.testPanel.TabIndex = 0;
            // 
            // testButton
            // 
            this.testButton.AutoSize = true;
            this.testButton.Location = new System.Drawing.Point(3, 3);
            this.testButton.Name = "testButton";
            this.testButton.Size = new System.Drawing.Size(314, 48);
            this.testButton.TabIndex = 0;
            // 
            // advancedTestButton
            // 
            this.advancedTestButton.AutoSize = true;
            this.advancedTestButton.Location = new System.Drawing.Point(323, 3);
            this.advancedTestButton.Name = "advancedTestButton";
            this.advancedTestButton.Size = new System.Drawing.Size(314, 48);
            this.advancedTestButton.TabIndex = 1;
            // 
            // storageMediaButton
            // 
            this.storageMediaButton.AutoSize = true;
            this.storageMediaButton.Location = new System.Drawing.Point(3, 57);
            this.storageMediaButton.Name = "storageMediaButton";
            this.storageMediaButton.Size = new System.Drawing.Size(314, 48);
            this.storageMediaButton.TabIndex = 2;
            // 
            // optionsLabel
            // 
            this.optionsLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.optionsLabel.Location = new System.Drawing.Point(0, 108);
            this.optionsLabel.Name = "optionsLabel";
            this.optionsLabel.Size = new System.Drawing.Size(800, 30);
            this.optionsLabel.TabIndex = 1;
            // 
            // optionsPanel
            // 
            this.optionsPanel.AutoSize = true;
            this.optionsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optionsPanel.Controls.Add(this.hardDriveButton);
            this.optionsPanel.Controls.Add(this.opticalButton);
            this.optionsPanel.Controls.Add(this.ssdButton);
            this.optionsPanel.Controls.Add(this.removableButton);
            this.optionsPanel.Controls.Add(this.raidButton);
            this.optionsPanel.Controls.Add(this.nvmeButton);
            this.optionsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.optionsPanel.Location = new System.Drawing.Point(0, 138);
            this.optionsPanel.Name = "optionsPanel";
            this.optionsPanel.Size = new System.Drawing.Size(800, 162);
            this.optionsPanel.TabIndex = 2;
            // 
            // hardDriveButton
            // 
            this.hardDriveButton.AutoSize = true;
            this.hardDriveButton.Location = new System.Drawing.Point(3, 3);
            this.hardDriveButton.Name = "hardDriveButton";
            this.hardDriveButton.Size = new System.Drawing.Size(314, 48);
            this.hardDriveButton.TabIndex = 0;
            // 
            // opticalButton
            // 
            this.opticalButton.AutoSize = true;
            this.opticalButton.Location = new System.Drawing.Point(323, 3);
            this.opticalButton.Name = "opticalButton";
            this.opticalButton.Size = new System.Drawing.Size(314, 48);
            this.opticalButton.TabIndex = 1;
            // 
            // ssdButton
            // 
            this.ssdButton.AutoSize = true;
            this.ssdButton.Location = new System.Drawing.Point(3, 57);
            this.ssdButton.Name = "ssdButton";
            this.ssdButton.Size = new System.Drawing.Size(314, 48);
            this.ssdButton.TabIndex = 2;
            // 
            // removableButton
            // 
            this.removableButton.AutoSize = true;
            this.removableButton.Location = new System.Drawing.Point(323, 57);
            this.removableButton.Name = "removableButton";
            this.removableButton.Size = new System.Drawing.Size(314, 48);
            this.removableButton.TabIndex = 3;
            // 
            // raidButton
            // 
            this.raidButton.AutoSize = true;
            this.raidButton.Location = new System.Drawing.Point(3, 111);
            this.raidButton.Name = "raidButton";
            this.raidButton.Size = new System.Drawing.Size(314, 48);
            this.raidButton.TabIndex = 4;
            // 
            // nvmeButton
            // 
            this.nvmeButton.AutoSize = true;
            this.nvmeButton.Location = new System.Drawing.Point(323, 111);
            this.nvmeButton.Name = "nvmeButton";
            this.nvmeButton.Size = new System.Drawing.Size(314, 48);
            this.nvmeButton.TabIndex = 5;
            // 
            // devicesLabel
            // 
            this.devicesLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.devicesLabel.Location = new System.Drawing.Point(0, 300);
            this.devicesLabel.Name = "devicesLabel";
            this.devicesLabel.Size = new System.Drawing.Size(800, 30);
            this.devicesLabel.TabIndex = 3;
            this.devicesLabel.TranslationId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_RunTestsFor;
            // 
            // devicesPanel
            // 
            this.devicesPanel.AutoSize = true;
            this.devicesPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.devicesPanel.Controls.Add(this.hardDriveDeviceButton);
            this.devicesPanel.Controls.Add(this.opticalDeviceButton);
            this.devicesPanel.Controls.Add(this.ssdDeviceButton);
            this.devicesPanel.Controls.Add(this.removableDeviceButton);
            this.devicesPanel.Controls.Add(this.raidDeviceButton);
            this.devicesPanel.Controls.Add(this.nvmeDeviceButton);
            this.devicesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.devicesPanel.Location = new System.Drawing.Point(0, 330);
            this.devicesPanel.Name = "devicesPanel";
            this.devicesPanel.Size = new System.Drawing.Size(800, 162);
            this.devicesPanel.TabIndex = 4;
            // 
            // hardDriveDeviceButton
            // 
            this.hardDriveDeviceButton.AutoSize = true;
            this.hardDriveDeviceButton.Location = new System.Drawing.Point(3, 3);
            this.hardDriveDeviceButton.Name = "hardDriveDeviceButton";
            this.hardDriveDeviceButton.Size = new System.Drawing.Size(314, 48);
            this.hardDriveDeviceButton.TabIndex = 0;
            // 
            // opticalDeviceButton
            // 
            this.opticalDeviceButton.AutoSize = true;
            this.opticalDeviceButton.Location = new System.Drawing.Point(323, 3);
            this.opticalDeviceButton.Name = "opticalDeviceButton";
            this.opticalDeviceButton.Size = new System.Drawing.Size(314, 48);
            this.opticalDeviceButton.TabIndex = 1;
            // 
            // ssdDeviceButton
            // 
            this.ssdDeviceButton.AutoSize = true;
            this.ssdDeviceButton.Location = new System.Drawing.Point(3, 57);
            this.ssdDeviceButton.Name = "ssdDeviceButton";
            this.ssdDeviceButton.Size = new System.Drawing.Size(314, 48);
            this.ssdDeviceButton.TabIndex = 2;
            // 
            // removableDeviceButton
            // 
            this.removableDeviceButton.AutoSize = true;
            this.removableDeviceButton.Location = new System.Drawing.Point(323, 57);
            this.removableDeviceButton.Name = "removableDeviceButton";
            this.removableDeviceButton.Size = new System.Drawing.Size(314, 48);
            this.removableDeviceButton.TabIndex = 3;
            // 
            // raidDeviceButton
            // 
            this.raidDeviceButton.AutoSize = true;
            this.raidDeviceButton.Location = new System.Drawing.Point(3, 111);
            this.raidDeviceButton.Name = "raidDeviceButton";
            this.raidDeviceButton.Size = new System.Drawing.Size(314, 48);
            this.raidDeviceButton.TabIndex = 4;
            // 
            // nvmeDeviceButton
            // 
            this.nvmeDeviceButton.AutoSize = true;
            this.nvmeDeviceButton.Location = new System.Drawing.Point(323, 111);
            this.nvmeDeviceButton.Name = "nvmeDeviceButton";
            this.nvmeDeviceButton.Size = new System.Drawing.Size(314, 48);
            this.nvmeDeviceButton.TabIndex = 5;
            // 
            // managementLabel
            // 
            this.managementLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.managementLabel.Location = new System.Drawing.Point(0, 492);
            this.managementLabel.Name = "managementLabel";
            this.managementLabel.Size = new System.Drawing.Size(800, 30);
            this.managementLabel.TabIndex = 5;
            // 
            // managementPanel
            // 
            this.managementPanel.AutoSize = true;
            this.managementPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.managementPanel.Controls.Add(this.diskManagementButton);
            this.managementPanel.Controls.Add(this.diskCleanupButton);
            this.managementPanel.Controls.Add(this.resourceMonitorButton);
            this.managementPanel.Controls.Add(this.performanceMonitorButton);
            this.managementPanel.Controls.Add(this.systemInfoButton);
            this.managementPanel.Controls.Add(this.systemPropertiesButton);
            this.managementPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.managementPanel.Location = new System.Drawing.Point(0, 522);
            this.managementPanel.Name = "managementPanel";
            this.managementPanel.Size = new System.Drawing.Size(800, 162);
            this.managementPanel.TabIndex = 6;
            // 
            // diskManagementButton
            // 
            this.diskManagementButton.AutoSize = true;
            this.diskManagementButton.Location = new System.Drawing.Point(3, 3);
            this.diskManagementButton.Name = "diskManagementButton";
            this.diskManagementButton.Size = new System.Drawing.Size(314, 48);
            this.diskManagementButton.TabIndex = 0;
            // 
            // diskCleanupButton
            // 
            this.diskCleanupButton.AutoSize = true;
            this.diskCleanupButton.Location = new System.Drawing.Point(323, 3);
            this.diskCleanupButton.Name = "diskCleanupButton";
            this.diskCleanupButton.Size = new System.Drawing.Size(314, 48);
            this.diskCleanupButton.TabIndex = 1;
            // 
            // resourceMonitorButton
            // 
            this.resourceMonitorButton.AutoSize = true;
            this.resourceMonitorButton.Location = new System.Drawing.Point(3, 57);
            this.resourceMonitorButton.Name = "resourceMonitorButton";
            this.resourceMonitorButton.Size = new System.Drawing.Size(314, 48);
            this.resourceMonitorButton.TabIndex = 2;
            // 
            // performanceMonitorButton
            // 
            this.performanceMonitorButton.AutoSize = true;
            this.performanceMonitorButton.Location = new System.Drawing.Point(323, 57);
            this.performanceMonitorButton.Name = "performanceMonitorButton";
            this.performanceMonitorButton.Size = new System.Drawing.Size(314, 48);
            this.performanceMonitorButton.TabIndex = 3;
            // 
            // systemInfoButton
            // 
            this.systemInfoButton.AutoSize = true;
            this.systemInfoButton.Location = new System.Drawing.Point(3, 111);
            this.systemInfoButton.Name = "systemInfoButton";
            this.systemInfoButton.Size = new System.Drawing.Size(314, 48);
            this.systemInfoButton.TabIndex = 4;
            // 
            // systemPropertiesButton
            // 
            this.systemPropertiesButton.AutoSize = true;
            this.systemPropertiesButton.Location = new System.Drawing.Point(323, 111);
            this.systemPropertiesButton.Name = "systemPropertiesButton";
            this.systemPropertiesButton.Size = new System.Drawing.Size(314, 48);
            this.systemPropertiesButton.TabIndex = 5;
            // 
            // noPeLabel
            // 
            this.noPeLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.noPeLabel.Location = new System.Drawing.Point(0, 684);
            this.noPeLabel.Name = "noPeLabel";
            this.noPeLabel.Size = new System.Drawing.Size(800, 20);
            this.noPeLabel.TabIndex = 7;
            this.noPeLabel.Visible = false;
            // 
            // DiskPage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.noPeLabel);
            this.Controls.Add(this.managementPanel);
            this.Controls.Add(this.managementLabel);
            this.Controls.Add(this.devicesPanel);
            this.Controls.Add(this.devicesLabel);
            this.Controls.Add(this.optionsPanel);
            this.Controls.Add(this.optionsLabel);
            this.Controls.Add(this.testPanel);
            this.Name = "DiskPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.testPanel.ResumeLayout(false);
            this.testPanel.PerformLayout();
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.devicesPanel.ResumeLayout(false);
            this.devicesPanel.PerformLayout();
            this.managementPanel.ResumeLayout(false);
            this.managementPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
