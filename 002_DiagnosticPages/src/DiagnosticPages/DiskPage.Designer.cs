using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DiagnosticPages
{
    [Velvirel.Windows.Forms.Navigation.ParentPageAttribute(typeof(HomePage))]
    [Velvirel.Windows.Forms.Navigation.PageTitleAttribute(506, 507, false)]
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
            _itemLayout = (ItemLayout)2;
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
            string[] array = TestHelpers.Resolve(_itemLayout, TestHelpers.ScriptDirectory, TestHelpers.ScriptPattern);
            if (array.Length == 0)
            {
                testButton.Enabled = false;
            }
            else if (array.Length > 1)
            {
                testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                testButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }
            TestHelpers.Resolve((DeviceCategory)2600, ref hardDriveButton, ref hardDriveDeviceButton);
            TestHelpers.Resolve((DeviceCategory)6200, ref opticalButton, ref opticalDeviceButton);
            TestHelpers.Resolve((DeviceCategory)7100, ref raidButton, ref raidDeviceButton);
            TestHelpers.Resolve((DeviceCategory)5300, ref removableButton, ref removableDeviceButton);
            TestHelpers.Resolve((DeviceCategory)7000, ref ssdButton, ref ssdDeviceButton);
            TestHelpers.Resolve((DeviceCategory)7800, ref nvmeButton, ref nvmeDeviceButton);
            if (!Velvirel.WinExtras.CORE.CoreFunctions.CORE_IsWindowsPe())
            {
                if (!TestHelpers.IsFeatureAvailable((DeviceFeature)11))
                {
                    diskManagementButton.Enabled = false;
                }
                if (!TestHelpers.IsFeatureAvailable((DeviceFeature)5))
                {
                    resourceMonitorButton.Enabled = false;
                }
                if (!TestHelpers.IsFeatureAvailable((DeviceFeature)6))
                {
                    performanceMonitorButton.Enabled = false;
                }
                if (!TestHelpers.IsFeatureAvailable((DeviceFeature)12))
                {
                    systemInfoButton.Enabled = false;
                }
                if (!TestHelpers.IsFeatureAvailable((DeviceFeature)13))
                {
                    systemPropertiesButton.Enabled = false;
                }
                if (!TestHelpers.IsFeatureAvailable((DeviceFeature)15))
                {
                    diskCleanupButton.Enabled = false;
                }
                systemInfoButton.Icon = TestHelpers.Resolve((DeviceFeature)12);
                resourceMonitorButton.Icon = TestHelpers.Resolve((DeviceFeature)5);
                performanceMonitorButton.Icon = TestHelpers.Resolve((DeviceFeature)6);
                diskManagementButton.Icon = TestHelpers.Resolve((DeviceFeature)11);
                diskCleanupButton.Icon = TestHelpers.Resolve((DeviceFeature)15);
                systemPropertiesButton.Icon = TestHelpers.Resolve((DeviceFeature)13);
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
            TestHelpers.Resolve((ItemLayout)2, ref storageMediaButton);
            storageMediaButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_StorageMedia;
            storageMediaButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_StorageMediaButtonText;
            bool flag = false;
            foreach (Control control in devicesPanel.Controls)
            {
                if (control.Visible)
                {
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                devicesPanel.Visible = false;
                devicesLabel.Visible = false;
            }
            flag = false;
            foreach (Control control in optionsPanel.Controls)
            {
                if (control.Visible)
                {
                    flag = true;
                    break;
                }
            }
            if (!flag)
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
