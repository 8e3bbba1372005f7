/*
 * Sets up the advanced page for the Tpm category, shown under SystemTestPage. It has a Tpm test
 * button, an advanced-testing button shown only to admins, and four system-management tool
 * buttons. Everything happens in the constructor after InitializeComponent, in this order:
 * captions, the script count that decides the test button's caption and enabled state, then
 * per-tool availability checks. Last comes the attaching of each tool's action. The tool buttons
 * get their actions even when a check has disabled them.
 */
namespace DiagnosticPages
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using Velvirel.Rennoria;
    using Velvirel.Windows.Forms.Navigation;
    using StringIDs = Velvirel.Rennoria.CoreStrings.StringIDs;

    [ParentPage(typeof(SystemTestPage))]
    [PageTitle(StringIDs.SID_TPM_AdvancedWindowsTitle,
        StringIDs.SID_TPM_AdvancedWindows, false)]
    internal partial class TpmToolsPage : UserControl
    {
        /// <summary>
        /// Holds Tpm for the count and for the scripts the button executes.
        /// </summary>
        private TestHelpers.DeviceCategory scriptToLookFor;
        private IContainer components;
        private ColumnPanel testPanel;
        private TestButton testButtonInfo;
        private TestButton runProgramButtonInfo;
        private ColumnPanel toolsPanel;
        private TestButton systemMonitorButtonInfo;
        private TestButton eventViewerButtonInfo;
        private TestButton taskManagerButtonInfo;
        private TestButton perfMonButtonInfo;
        private TextLabel sm_label;

        /// <summary>
        /// Constructs the object.
        /// </summary>
        public TpmToolsPage()
        {
            scriptToLookFor = TestHelpers.DeviceCategory.Tpm;
            // Must come before every line below, because they fill controls this call creates.
            InitializeComponent();
            testButtonInfo.caption = StringIDs.SID_TPM_Test;
            testButtonInfo.desc = StringIDs.SID_TPM_TestButtonText;

            // Advanced testing
            if (TestHelpers.IsRunningAsAdmin)
            {
                // Admins get a ScriptSelectionPage action here; for other users the button is
                // hidden and has no action.
                runProgramButtonInfo.caption = StringIDs.SID_AdvancedTesting;
                runProgramButtonInfo.toExecute = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
                runProgramButtonInfo.desc = StringIDs.SID_AdvancedTestingButtonText;
            }
            else
            {
                runProgramButtonInfo.Visible = false;
            }

            // The heading is a plain label and takes the resolved string; the buttons take string
            // IDs.
            sm_label.Text = CoreStrings.GetString(StringIDs.SID_SystemManagementTitle);

            // Attach button info
            systemMonitorButtonInfo.caption = StringIDs.SID_ResMon;
            systemMonitorButtonInfo.desc = StringIDs.SID_ResMonButtonText;
            eventViewerButtonInfo.caption = StringIDs.SID_EventViewer;
            eventViewerButtonInfo.desc = StringIDs.SID_EventViewerButtonText;
            taskManagerButtonInfo.caption = StringIDs.SID_TaskManager;
            taskManagerButtonInfo.desc = StringIDs.SID_TaskManagerButtonText;
            perfMonButtonInfo.caption = StringIDs.SID_PerfMon;
            perfMonButtonInfo.desc = StringIDs.SID_PerfMonButtonText;

            // Counts Tpm scripts in the script folder with the script mask; the button state follows
            // this count.
            int numberOfScriptsToRun = TestHelpers.GetScripts(
                scriptToLookFor, TestHelpers.ScriptFolder, TestHelpers.ScriptMask).Length;
            // Example: zero Tpm scripts disables the test button, one keeps the Tpm caption, and
            // two or more show the script-selection caption.
            if (numberOfScriptsToRun == 0)
            {
                // The action below is assigned even after this disables the button.
                testButtonInfo.Enabled = false;
            }
            else if (numberOfScriptsToRun > 1)
            {
                testButtonInfo.caption = StringIDs.SID_ScriptSelect_Test;
                testButtonInfo.desc = StringIDs.SID_ScriptSelect_TestButtonText;
            }
            // The executed list is the same Tpm category counted above.
            testButtonInfo.toExecute = TestHelpers.GetTestAction(scriptToLookFor, TestHelpers.ScriptFilter.None);

            // Disable the tools that are not available
            if (!TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.EventViewer))
            {
                // Each tool is checked on its own, so any subset of the four buttons may end up
                // disabled.
                eventViewerButtonInfo.Enabled = false;
            }

            if (!TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.TaskManager))
            {
                taskManagerButtonInfo.Enabled = false;
            }

            if (!TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.ResourceMonitor))
            {
                systemMonitorButtonInfo.Enabled = false;
            }

            if (!TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.PerformanceMonitor))
            {
                perfMonButtonInfo.Enabled = false;
            }

            // Actions are attached regardless of the checks above, so a disabled button still
            // holds its action and availability lives only in Enabled.
            systemMonitorButtonInfo.toExecute = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.ResourceMonitor);
            eventViewerButtonInfo.toExecute = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.EventViewer);
            taskManagerButtonInfo.toExecute = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.TaskManager);
            perfMonButtonInfo.toExecute = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.PerformanceMonitor);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when Dispose is called explicitly; the base class is
            // disposed in both cases.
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
