using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;
using System.ComponentModel;
using System.IO;

using Velvirel.WinExtras.CORE;
using Velvirel.Windows.Forms.Navigation;

namespace DiagnosticPages
{
    #region desktop_body_page

    [Velvirel.Windows.Forms.Navigation.PageTitle(Velvirel.Rennoria.CoreStrings.StringIDs.SID_MAIN_SYSTEM_AdvancedWindowsTitle, Velvirel.Rennoria.CoreStrings.StringIDs.SID_MAIN_SYSTEM_AdvancedWindows)]
    [Velvirel.Windows.Forms.Navigation.ParentPage(typeof(HomePage))]
    partial class SystemTestPage : UserControl
    {
        /// <summary>
        /// The layout chosen here is used for the script lookup on this page.
        /// </summary>
        private TestHelpers.ItemLayout layout = TestHelpers.ItemLayout.System;

        private IContainer components;
        private TextLabel seeOptionsLabel;
        private ColumnPanel testPanel;
        private TestButton testAllButton;
        private TestButton advancedTestingButton;
        private ColumnPanel optionsPanel;
        private ColumnPanel devicePanel;
        private TestButton processorButton;
        private TestButton motherboardButton;
        private TestButton memoryButton;
        private TestButton operatingSystemButton;
        private TestButton systemStressButton;
        private ColumnPanel managementPanel;
        private TestButton resourceMonitorButton;
        private TestButton deviceManagerButton;
        private TestButton actionCenterButton;
        private TestButton eventViewerButton;
        private TestButton taskManagerButton;
        private TestButton performanceMonitorButton;
        private TestButton systemInformationButton;
        private TestButton systemPropertiesButton;
        private TextLabel managementTitleLabel;
        private TestButton controlPanelButton;
        private TestButton computerManagementButton;
        private TestButton audioButton;
        private TestButton batteryButton;
        private TestButton videoButton;
        private TextLabel deviceLabel;
        private TestButton motherboardDeviceButton;
        private TestButton processorDeviceButton;
        private TestButton memoryDeviceButton;
        private TestButton operatingSystemDeviceButton;
        private TestButton systemStressDeviceButton;
        private TestButton audioDeviceButton;
        private TestButton batteryDeviceButton;
        private TestButton videoDeviceButton;
        private TestButton serverButton;
        private TestButton serverDeviceButton;
        private Label noPeLabel;
        private TestButton tpmButton;
        private TestButton tpmDeviceButton;
        private TestButton controllerDeviceButton;
        private TestButton controllerButton;

        public SystemTestPage()
        {
            this.InitializeComponent();

            // Layout is suspended on each panel and on the page while many properties change, so
            // the panels are not laid out again after every single assignment. Every suspend is
            // matched by a resume at the end of the constructor.
            this.optionsPanel.SuspendLayout();
            this.devicePanel.SuspendLayout();
            this.testPanel.SuspendLayout();
            this.managementPanel.SuspendLayout();

            this.SuspendLayout();

            this.testAllButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_TestAllSystem;
            this.testAllButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_TestAllSystemButtonText;

            // When advanced testing is off, the button is hidden and not just disabled. This lets
            // the test panel close the gap.
            if (TestHelpers.AdvancedTestingEnabled == true)
            {
                this.advancedTestingButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTesting;
                this.advancedTestingButton.ClickAction = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
                this.advancedTestingButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTestingButtonText;
            }
            else
            {
                this.advancedTestingButton.Visible = false;
            }

            this.seeOptionsLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SeeOptionsFor);
            this.managementTitleLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SystemManagementTitle);

            // Each category has two buttons: one in the options panel and one in the device panel.
            // Both get the same title and text ids.
            this.motherboardButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MO2_AdvancedWindows;
            this.motherboardButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MotherboardButtonText;
            this.motherboardDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MO2_AdvancedWindows;
            this.motherboardDeviceButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MotherboardButtonText;

            this.processorButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PRC_AdvancedWindows;
            this.processorButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ProcessorButtonText;
            this.processorDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PRC_AdvancedWindows;
            this.processorDeviceButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ProcessorButtonText;

            this.memoryButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MEM_AdvancedWindows;
            this.memoryButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MemoryButtonText;
            this.memoryDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MEM_AdvancedWindows;
            this.memoryDeviceButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MemoryButtonText;

            this.operatingSystemButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_OS2_AdvancedWindows;
            this.operatingSystemButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_OperatingSystemButtonText;
            this.operatingSystemDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_OS2_AdvancedWindows;
            this.operatingSystemDeviceButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_OperatingSystemButtonText;

            this.systemStressButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SY2_AdvancedWindows;
            this.systemStressButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SystemStressButtonText;
            this.systemStressDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SY2_AdvancedWindows;
            this.systemStressDeviceButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SystemStressButtonText;

            this.audioButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AU3_AdvancedWindows;
            this.audioButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AudioButtonText;
            this.audioDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AU3_AdvancedWindows;
            this.audioDeviceButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AudioButtonText;

            this.batteryButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BAT_AdvancedWindows;
            this.batteryButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BatteryButtonText;
            this.batteryDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BAT_AdvancedWindows;
            this.batteryDeviceButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BatteryButtonText;

            this.videoButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_VI2_AdvancedWindows;
            this.videoButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_VideoButtonText;
            this.videoDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_VI2_AdvancedWindows;
            this.videoDeviceButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_VideoButtonText;

            this.serverButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SRV_AdvancedWindows;
            this.serverButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ServerButtonText;
            this.serverDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SRV_AdvancedWindows;
            this.serverDeviceButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ServerButtonText;

            this.tpmButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_TPM_AdvancedWindows;
            this.tpmButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_TPMButtonText;
            this.tpmDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_TPM_AdvancedWindows;
            this.tpmDeviceButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_TPMButtonText;

            this.controllerButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_CNT_AdvancedWindows;
            this.controllerButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ControllerButtonText;
            this.controllerDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_CNT_AdvancedWindows;
            this.controllerDeviceButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ControllerButtonText;

            this.resourceMonitorButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ResMon;
            this.resourceMonitorButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ResMonButtonText;
            this.deviceManagerButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DeviceManager;
            this.deviceManagerButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DeviceManagerButtonText;
            this.actionCenterButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ActionCenter;
            this.actionCenterButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ActionCenterButtonText;
            this.eventViewerButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_EventViewer;
            this.eventViewerButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_EventViewerButtonText;
            this.taskManagerButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_TaskManager;
            this.taskManagerButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_TaskManagerButtonText;
            this.performanceMonitorButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PerfMon;
            this.performanceMonitorButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PerfMonButtonText;
            this.systemInformationButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SysInfo;
            this.systemInformationButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SysInfoButtonText;
            this.systemPropertiesButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SysProperties;
            this.systemPropertiesButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SysPropertiesButtonText;
            this.controlPanelButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_CtrlPanel;
            this.controlPanelButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_CtrlPanelButtonText;
            this.computerManagementButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_CmpManage;
            this.computerManagementButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_CmpManageButtonText;


            // The script count picks how the test-all button behaves. With 0 scripts the button is
            // disabled. With more than 1, the title switches to the script-select text. With
            // exactly 1, the default title set earlier is kept.
            string[] sa = TestHelpers.GetScripts(this.layout, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
            if (sa.Length == 0)
            {
                this.testAllButton.Enabled = false;
            }
            else if (sa.Length > 1)
            {
                this.testAllButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                this.testAllButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }

            // Each call receives the category button and its device-panel twin by ref. The helper
            // can then set both buttons of a category from the same test availability.
            TestHelpers.SetupCategoryButtons(TestHelpers.DeviceCategory.Memory, ref this.memoryButton, ref this.memoryDeviceButton);
            TestHelpers.SetupCategoryButtons(TestHelpers.DeviceCategory.Motherboard, ref this.motherboardButton, ref this.motherboardDeviceButton);
            TestHelpers.SetupCategoryButtons(TestHelpers.DeviceCategory.OperatingSystem, ref this.operatingSystemButton, ref this.operatingSystemDeviceButton);
            TestHelpers.SetupCategoryButtons(TestHelpers.DeviceCategory.Processor, ref this.processorButton, ref this.processorDeviceButton);
            TestHelpers.SetupCategoryButtons(TestHelpers.DeviceCategory.SystemStress, ref this.systemStressButton, ref this.systemStressDeviceButton);
            TestHelpers.SetupCategoryButtons(TestHelpers.DeviceCategory.Audio, ref this.audioButton, ref this.audioDeviceButton);
            TestHelpers.SetupCategoryButtons(TestHelpers.DeviceCategory.Battery, ref this.batteryButton, ref this.batteryDeviceButton);
            TestHelpers.SetupCategoryButtons(TestHelpers.DeviceCategory.Video, ref this.videoButton, ref this.videoDeviceButton);
            TestHelpers.SetupCategoryButtons(TestHelpers.DeviceCategory.Server, ref this.serverButton, ref this.serverDeviceButton);
            TestHelpers.SetupCategoryButtons(TestHelpers.DeviceCategory.Tpm, ref this.tpmButton, ref this.tpmDeviceButton);
            TestHelpers.SetupCategoryButtons(TestHelpers.DeviceCategory.Controller, ref this.controllerButton, ref this.controllerDeviceButton);

            // The test-all icon is picked for the System layout with the default filter.
            this.testAllButton.ButtonImage = TestHelpers.GetScriptImage(TestHelpers.ItemLayout.System, TestHelpers.ScriptFilter.Default);
            this.testAllButton.ClickAction = TestHelpers.GetTestAction(TestHelpers.ItemLayout.System, TestHelpers.ScriptFilter.Default);

            /* Windows PE specific settings */
            if (CoreFunctions.CORE_IsWindowsPe() == false)
            {
                if (TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.ActionCenter) == false) { this.actionCenterButton.Enabled = false; }
                if (TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.EventViewer) == false) { this.eventViewerButton.Enabled = false; }
                if (TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.TaskManager) == false) { this.taskManagerButton.Enabled = false; }
                if (TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.ResourceMonitor) == false) { this.resourceMonitorButton.Enabled = false; }
                if (TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.PerformanceMonitor) == false) { this.performanceMonitorButton.Enabled = false; }
                if (TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.SystemInformation) == false) { this.systemInformationButton.Enabled = false; }
                if (TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.SystemProperties) == false) { this.systemPropertiesButton.Enabled = false; }
                if (TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.DeviceManager) == false) { this.deviceManagerButton.Enabled = false; }

                this.controlPanelButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.ControlPanel);
                this.controlPanelButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.ControlPanel);
                this.actionCenterButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.ActionCenter);
                this.actionCenterButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.ActionCenter);
                this.deviceManagerButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.DeviceManager);
                this.deviceManagerButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.DeviceManager);
                this.systemPropertiesButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.SystemProperties);
                this.systemPropertiesButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.SystemProperties);
                this.systemInformationButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.SystemInformation);
                this.systemInformationButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.SystemInformation);
                this.computerManagementButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.ComputerManagement);
                this.computerManagementButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.ComputerManagement);
                this.resourceMonitorButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.ResourceMonitor);
                this.resourceMonitorButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.ResourceMonitor);
                this.eventViewerButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.EventViewer);
                this.eventViewerButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.EventViewer);
                this.taskManagerButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.TaskManager);
                this.taskManagerButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.TaskManager);
                this.performanceMonitorButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.PerformanceMonitor);
                this.performanceMonitorButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.PerformanceMonitor);
            }
            else
            {
                this.controlPanelButton.Visible = false;
                this.actionCenterButton.Visible = false;
                this.deviceManagerButton.Visible = false;
                this.systemPropertiesButton.Visible = false;
                this.systemInformationButton.Visible = false;
                this.computerManagementButton.Visible = false;
                this.resourceMonitorButton.Visible = false;
                this.eventViewerButton.Visible = false;
                this.taskManagerButton.Visible = false;
                this.performanceMonitorButton.Visible = false;
                this.noPeLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SystemManagementNoPe);
                this.noPeLabel.Visible = true;
            }

            Boolean f = false;

            // The device panel and its label are hidden when none of its buttons are visible, so
            // an empty heading is never shown. This runs after SetupCategoryButtons and the
            // advanced testing check because those calls decide which buttons stay visible.
            foreach (Control j in this.devicePanel.Controls)
            {
                if (j.Visible == true) { f = true; break; }
            }

            if (f == false)
            {
                this.devicePanel.Visible = false;
                this.deviceLabel.Visible = false;
            }

            // The flag is reset before it is reused for the second panel. Without the reset, a
            // visible device button would keep the options panel showing.
            f = false;

            // Same rule for the options panel: it and its "see options" label are hidden together
            // when no child is visible.
            foreach (Control j in this.optionsPanel.Controls)
            {
                if (j.Visible == true) { f = true; break; }
            }

            if (f == false)
            {
                this.optionsPanel.Visible = false;
                this.seeOptionsLabel.Visible = false;
            }

            // Each suspended panel is resumed and laid out once, now that visibility and text are
            // final. The page itself is resumed last.
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.devicePanel.ResumeLayout(false);
            this.devicePanel.PerformLayout();
            this.testPanel.ResumeLayout(false);
            this.testPanel.PerformLayout();
            this.managementPanel.ResumeLayout(false);
            this.managementPanel.PerformLayout();

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The components container is disposed only on explicit disposal and only when it exists.
        /// The base class is always called so the control's own handles are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    #endregion desktop_body_page
}
