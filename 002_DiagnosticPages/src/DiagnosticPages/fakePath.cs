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

    [Velvirel.Windows.Forms.Navigation.PageTitle(448, 449)]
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
            string[] sa = TestHelpers.GetScripts(this.layout, TestHelpers.ScriptFolder, TestHelpers.ScriptPattern);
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

    #region test_script_progress_page

    [Velvirel.Windows.Forms.Navigation.PageTitle(3, 1)]
    partial class TestRunnerPage : UserControl
    {
        /// <summary>
        /// Zero ticks, which is the same moment as DateTime.MinValue.
        /// </summary>
        public static DateTime MinimumDate = new DateTime(0L);

        /// <summary>
        /// Static, so the value is shared by every instance of this page and lasts after one page
        /// is closed.
        /// </summary>
        private static bool testingStarted = false;
        private readonly Stopwatch testTimer;

        private readonly TestRunner runner;

        private readonly List<StepRecord> stepRecords;
        private readonly List<StepRecord> issueRecords;

        private readonly Stopwatch totalTimer;
        private TimeSpan totalTime;

        /// <summary>
        /// The values start at 1, so a default RunState of 0 matches none of the named states.
        /// </summary>
        private enum RunState :int
        {
            Idle = 1,
            Starting = 2,
            Running = 3,
            Stopping = 4,
            Finished = 5
        }

        /// <summary>
        /// Holds one of the RunState values.
        /// </summary>
        private RunState runState;
        private bool hasCurrentTest;
        private string currentTestTitle;

        /// <summary>
        /// The values start at 0, so a default TestPhase is STATE_PRE_TESTING.
        /// </summary>
        private enum TestPhase :int
        {
            STATE_PRE_TESTING = 0,
            STATE_RUNNING = 1,
            STATE_COMPLETE = 2
        }

        /// <summary>
        /// Row and column are Int16 values. IsVisible false makes the setter below accept any
        /// value.
        /// </summary>
        public struct DisplayStateInfo
        {
            public Int16 Row;
            public Int16 Column;
            public Boolean IsVisible;
        }

        private DisplayStateInfo displayState;

        public DisplayStateInfo DisplayState
        {
            set
            {
                // The display is refreshed when the page is not yet showing or when the row or
                // column has moved. A value that changes only IsVisible while the page already
                // shows is dropped, so hiding cannot be requested through this setter alone.
                if ((this.displayState.IsVisible == false) ||
                    (this.displayState.Row != value.Row) ||
                    (this.displayState.Column != value.Column))
                {
                    // The field is stored before the invoke so that UpdateDisplayState reads the
                    // new row and column when it runs on the control's thread.
                    this.displayState = value;
                    // TestHelpers.InvokeOnControl routes the update to the control's thread, so
                    // this setter may be called from the thread running the tests.
                    TestHelpers.InvokeOnControl(this, new MethodInvoker(this.UpdateDisplayState), true);
                }
            }
            get
            {
                return this.displayState;
            }
        }

        private int totalTests;
        private int passedTests;
        private int failedTests;
        private int warningTests;
        private int skippedTests;

        private bool isComplete;
        /// <summary>
        /// Public field, so it can be set from outside the page without any notification.
        /// </summary>
        public bool IsAborted;

        private bool isClosing;

        private TestPhase phase;
        /// <summary>
        /// One progress or issue entry: a name with its list of detail lines. The list can be null
        /// until it is assigned.
        /// </summary>
        private struct StepRecord
        {
            public String name;
            public System.Collections.Generic.List<String> details;
        }

        private IContainer components;
        private Label headerLabel;
        private TableLayoutPanel mainTable;
        private GroupBox progressGroup;
        private ListView progressList;
        private ColumnHeader progressColumn;
        private Panel contentPanel;
        private GroupBox currentTestGroup;
        private GroupBox resultsGroup;
        private TableLayoutPanel resultsTable;
        private Label resultsLabel1;
        private Label resultsLabel2;
        private Label resultsLabel3;
        private Label resultsLabel4;
        private ResultSummary resultsSummary;
        private Label currentTestLabel;
        private GroupBox statusGroup;
        private Label statusLabel;
        private PictureBox statusPicture;
        private Label statusDetailLabel;
        private TableLayoutPanel statusTable;
        private TableLayoutPanel totalsTable;
        private Label totalsLabel1;
        private Label totalsLabel2;
        private Label totalsLabel3;
        private Label totalsLabel4;
        private ResultSummary totalsSummary;
        private GroupBox errorsGroup;
        private ListView errorsList;
        private ColumnHeader errorsColumn;
        private Label elapsedCaptionLabel;
        private Label elapsedLabel;
        private Label totalCaptionLabel;
        private Label totalLabel;
        private Label passCaptionLabel;
        private Label passLabel;
        private TestButton stopButton;
        private TestButton reportButton;
        private Label messageLabel;
        private GroupBox infoGroup;
        private TableLayoutPanel infoTable;
        private Label infoLabel1;
        private Label infoLabel2;
        private Label infoLabel3;
        private Label infoLabel4;
        private Label infoLabel5;
        private Label infoLabel6;
        private Label infoLabel7;
        private Label infoLabel8;
        private Label infoLabel9;
        private Label infoLabel10;
        private TestButton closeButton;

        // Pass dialog keys to the page's hotkey handler first.
        protected override bool ProcessDialogKey(Keys keyData)
        {
            NavigationManager.HotkeyEventArgs d = new NavigationManager.HotkeyEventArgs();

            d.KeyData = keyData;
            // The current modifier state is read from the static Control.ModifierKeys, separately
            // from the modifier bits in keyData.
            d.ModifierKeys = Control.ModifierKeys;
            // The flag starts false, so a handler that ignores the key lets it pass through.
            d.KeyHandled = false;
            this.HandleHotkey(this, d);

            if (d.KeyHandled == true)
            {
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// The designer container is released only on explicit disposal, and base.Dispose always
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null) this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    #endregion test_script_progress_page

    #region disk_management_page

    [Velvirel.Windows.Forms.Navigation.PageTitle(546, 547)]
    [Velvirel.Windows.Forms.Navigation.ParentPage(typeof(DiskPage))]
    partial class DiskManagementPage : UserControl
    {
        /// <summary>
        /// Category used for the script lookup. It is the same value the category state receives.
        /// </summary>
        private TestHelpers.DeviceCategory category = TestHelpers.DeviceCategory.Optical;

        private IContainer components;
        private ColumnPanel testPanel;
        private TestButton testButton;
        private TestButton advancedTestingButton;
        private TextLabel runTestsLabel;
        private TextLabel managementTitleLabel;
        private ColumnPanel managementPanel;
        private TestButton diskManagementButton;
        private CategoryState categoryState;

        public DiskManagementPage()
        {
            this.InitializeComponent();

            this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_OPT_Test;
            this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_OPT_TestButtonText;

            // Advanced testing is hidden when the setting is off. Its text is set only when it
            // will be shown.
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

            this.managementTitleLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SystemManagementTitle);
            this.runTestsLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_RunTestsFor);
            this.diskManagementButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DiskMan;
            this.diskManagementButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DiskManButtonText;
            // The category state is fixed to Optical, which matches the category field used for
            // the script lookup.
            this.categoryState.Category = TestHelpers.DeviceCategory.Optical;

            // Same count rule as the other pages: 0 scripts disables the button, more than 1 shows
            // the script-select text, and 1 keeps the optical test text.
            string[] sa = TestHelpers.GetScripts(this.category, TestHelpers.ScriptFolder, TestHelpers.ScriptPattern);
            if (sa.Length == 0)
            {
                this.testButton.Enabled = false;
            }
            else if (sa.Length > 1)
            {
                this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }

            // The disk management shortcut is enabled only when its file exists under the Windows
            // system folder. The file name comes from resource string 75254.
            if (File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), ResourceLoader.GetString(75254))) == false)
            {
                this.diskManagementButton.Enabled = false;
            }

            // The script icon and the script lookup both use the Optical category, so the icon
            // matches the scripts that were counted.
            this.testButton.ButtonImage = TestHelpers.GetScriptImage(TestHelpers.DeviceCategory.Optical, TestHelpers.ScriptFilter.Default);
            this.testButton.ClickAction = TestHelpers.GetTestAction(TestHelpers.DeviceCategory.Optical, TestHelpers.ScriptFilter.Default);
            this.diskManagementButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.DiskManagement);
            this.diskManagementButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.DiskManagement);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null) this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    #endregion disk_management_page

    #region buses_page

    [Velvirel.Windows.Forms.Navigation.PageTitle(550, 551)]
    [Velvirel.Windows.Forms.Navigation.ParentPage(typeof(HomePage))]
    partial class BusesPage : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Buses layout, used to look up the bus test scripts.
        /// </summary>
        private TestHelpers.ItemLayout layout = TestHelpers.ItemLayout.Buses;

        private IContainer components;
        private TableLayoutPanel mainTable;
        private ColumnPanel testPanel;
        private TestButton testButton;
        private TestButton advancedTestingButton;
        private TextLabel seeOptionsLabel;
        private ColumnPanel optionsPanel;
        private TestButton networkButton;
        private TextLabel managementTitleLabel;
        private ColumnPanel managementPanel;
        private TestButton networkConnectionsButton;
        private TestButton internetOptionsButton;
        private TestButton windowsFirewallButton;
        private TestButton serialButton;
        private TestButton usbButton;
        private TestButton resourceMonitorButton;
        private TestButton deviceManagerButton;
        private TestButton networkAndSharingButton;
        private ColumnPanel devicePanel;
        private TestButton networkDeviceButton;
        private TestButton serialDeviceButton;
        private TestButton usbDeviceButton;
        private TextLabel deviceLabel;
        private TestButton wirelessNetworkButton;
        private TestButton bluetoothButton;
        private TestButton bluetoothDeviceButton;
        private Label noPeLabel;

        public BusesPage()
        {
            this.InitializeComponent();

            // Layout is suspended on all four panels and on the page. Each is resumed at the end
            // of the constructor.
            this.managementPanel.SuspendLayout();
            this.testPanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.devicePanel.SuspendLayout();

            this.SuspendLayout();

            this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BUSES_Test;
            this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BUSES_TestButtonText;

            // The advanced testing button is shown and titled only when the setting is on.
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
            this.resourceMonitorButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ResMon;
            this.resourceMonitorButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ResMonButtonText;
            this.networkConnectionsButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NetworkCon;
            this.networkConnectionsButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NetworkConButtonText;
            this.windowsFirewallButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_WindowsFirewall;
            this.windowsFirewallButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_WindowsFirewallButtonText;
            this.internetOptionsButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_InternetOptions;
            this.internetOptionsButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_InternetOptionsButtonText;
            this.deviceManagerButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DeviceManager;
            this.deviceManagerButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DeviceManagerButtonText;
            this.networkAndSharingButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NetAndShare;
            this.networkAndSharingButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NetAndShareButtonText;

            this.networkButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NI2_AdvancedWindows;
            this.networkButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BUSES_NetworkButtonText;
            this.serialButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SER_AdvancedWindows;
            this.serialButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BUSES_SerialButtonText;
            this.usbButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_USB_AdvancedWindows;
            this.usbButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BUSES_UsbButtonText;
            this.bluetoothButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BLU_AdvancedWindows;
            this.bluetoothButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BUSES_BluButtonText;
            this.networkDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NI2_AdvancedWindows;
            this.networkDeviceButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BUSES_NetworkButtonText;
            this.serialDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SER_AdvancedWindows;
            this.serialDeviceButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BUSES_SerialButtonText;
            this.usbDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_USB_AdvancedWindows;
            this.usbDeviceButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BUSES_UsbButtonText;
            this.bluetoothDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BLU_AdvancedWindows;
            this.bluetoothDeviceButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BUSES_BluButtonText;
            this.wirelessNetworkButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_WirelessNetwork;
            this.wirelessNetworkButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_WirelessNetworkButtonText;
            // The wireless button uses a fixed resource image, unlike the feature shortcuts below
            // that are loaded per feature.
            this.wirelessNetworkButton.ButtonImage = Velvirel.Rennoria.Properties.Resources.wireless_card;
            this.wirelessNetworkButton.ClickAction = TestHelpers.GetPageAction(typeof(WirelessPage));

            // 0 scripts disables the bus test button, more than 1 switches it to the script-select
            // text, and exactly 1 keeps the default text.
            string[] sa = TestHelpers.GetScripts(this.layout, TestHelpers.ScriptFolder, TestHelpers.ScriptPattern);
            if (sa.Length == 0)
            {
                this.testButton.Enabled = false;
            }
            else if (sa.Length > 1)
            {
                this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }

            // The bus category buttons are set up in pairs, like on the system page. The network
            // pair has to be set before the wireless check below.
            TestHelpers.SetupCategoryButtons(TestHelpers.DeviceCategory.Serial, ref this.serialButton, ref this.serialDeviceButton);
            TestHelpers.SetupCategoryButtons(TestHelpers.DeviceCategory.Network, ref this.networkButton, ref this.networkDeviceButton);
            TestHelpers.SetupCategoryButtons(TestHelpers.DeviceCategory.Usb, ref this.usbButton, ref this.usbDeviceButton);
            TestHelpers.SetupCategoryButtons(TestHelpers.DeviceCategory.Bluetooth, ref this.bluetoothButton, ref this.bluetoothDeviceButton);
            // The wireless shortcut depends on the network category. It is disabled only when both
            // network buttons were disabled by SetupCategoryButtons, so it has to run after that
            // call.
            if ((this.networkButton.Enabled == false) && (this.networkDeviceButton.Enabled == false))
            {
                this.wirelessNetworkButton.Enabled = false;
            }

            this.testButton.ButtonImage = TestHelpers.GetScriptImage(TestHelpers.ItemLayout.Buses, TestHelpers.ScriptFilter.Default);
            this.testButton.ClickAction = TestHelpers.GetTestAction(TestHelpers.ItemLayout.Buses, TestHelpers.ScriptFilter.Default);

            /* Windows PE specific settings */
            if (CoreFunctions.CORE_IsWindowsPe() == false)
            {
                if (TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.ResourceMonitor) == false) { this.resourceMonitorButton.Enabled = false; }
                if (TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.DeviceManager) == false) { this.deviceManagerButton.Enabled = false; }
                if (TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.NetworkAndSharing) == false) { this.networkAndSharingButton.Enabled = false; }

                this.resourceMonitorButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.ResourceMonitor);
                this.resourceMonitorButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.ResourceMonitor);
                this.networkAndSharingButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.NetworkAndSharing);
                this.networkAndSharingButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.NetworkAndSharing);
                this.internetOptionsButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.InternetOptions);
                this.internetOptionsButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.InternetOptions);
                this.windowsFirewallButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.WindowsFirewall);
                this.windowsFirewallButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.WindowsFirewall);
                this.networkConnectionsButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.NetworkConnections);
                this.networkConnectionsButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.NetworkConnections);
                this.deviceManagerButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.DeviceManager);
                this.deviceManagerButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.DeviceManager);
            }
            else
            {
                this.resourceMonitorButton.Visible = false;
                this.networkAndSharingButton.Visible = false;
                this.internetOptionsButton.Visible = false;
                this.windowsFirewallButton.Visible = false;
                this.networkConnectionsButton.Visible = false;
                this.deviceManagerButton.Visible = false;
                this.noPeLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SystemManagementNoPe);
                this.noPeLabel.Visible = true;
            }


            Boolean f = false;

            // The device panel and its label are hidden together when no child button is visible.
            // This runs only after SetupCategoryButtons has set each button's state.
            foreach (Control j in this.devicePanel.Controls)
            {
                if (j.Visible == true) { f = true; break; }
            }

            if (f == false)
            {
                this.devicePanel.Visible = false;
                this.deviceLabel.Visible = false;
            }

            // The flag is reset so the result for the device panel does not carry over to the
            // options panel.
            f = false;

            // The options panel and its label are hidden when no child is visible.
            foreach (Control j in this.optionsPanel.Controls)
            {
                if (j.Visible == true) { f = true; break; }
            }

            if (f == false)
            {
                this.optionsPanel.Visible = false;
                this.seeOptionsLabel.Visible = false;
            }

            // Every panel suspended at the start is resumed and laid out, and the page goes last.
            this.managementPanel.ResumeLayout(false);
            this.managementPanel.PerformLayout();
            this.testPanel.ResumeLayout(false);
            this.testPanel.PerformLayout();
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.devicePanel.ResumeLayout(false);
            this.devicePanel.PerformLayout();

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    #endregion buses_page
}
