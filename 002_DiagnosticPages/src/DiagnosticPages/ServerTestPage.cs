/*
 * Sets up the advanced page for the Server category, shown under SystemTestPage. The constructor
 * first runs InitializeComponent, then captions the Server test button and shows the
 * advanced-testing button only to admins. It fills in four system-management tool buttons. The
 * count of Server scripts that match the script mask in the script folder sets the test button's
 * caption and enabled state. Each tool button is disabled when TestHelpers reports its feature
 * unavailable, and every button then receives its action.
 */
namespace DiagnosticPages
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using Velvirel.Rennoria;
    using Velvirel.Windows.Forms.Navigation;
    using StringIDs = Velvirel.Rennoria.CoreStrings.StringIDs;

    [ParentPage(typeof(SystemTestPage))]
    [PageTitle(StringIDs.SID_SRV_AdvancedWindowsTitle,
        StringIDs.SID_SRV_AdvancedWindows, false)]
    internal partial class ServerTestPage : UserControl
    {
        /// <summary>
        /// Holds Server for both the count and the scripts the button executes.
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
        public ServerTestPage()
        {
            scriptToLookFor = TestHelpers.DeviceCategory.Server;
            // Must come before all the assignments below, which write into controls this call
            // creates.
            InitializeComponent();
            testButtonInfo.caption = StringIDs.SID_SRV_Test;
            testButtonInfo.desc = StringIDs.SID_SRV_TestButtonText;

            // Advanced testing
            if (TestHelpers.IsRunningAsAdmin)
            {
                // For admins this button leads to ScriptSelectionPage; otherwise it is hidden and
                // left without an action.
                runProgramButtonInfo.caption = StringIDs.SID_AdvancedTesting;
                runProgramButtonInfo.toExecute = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
                runProgramButtonInfo.desc = StringIDs.SID_AdvancedTestingButtonText;
            }
            else
            {
                runProgramButtonInfo.Visible = false;
            }

            // The heading label takes a resolved string, whereas the buttons take string IDs.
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

            // Counted in the script folder with the script mask; the list assigned below uses
            // ScriptFilter.None.
            int numberOfScriptsToRun = TestHelpers.GetScripts(
                scriptToLookFor, TestHelpers.ScriptFolder, TestHelpers.ScriptMask).Length;
            // Example: no Server scripts disables the button, one keeps the Server caption, and
            // several switch it to the script-selection caption.
            if (numberOfScriptsToRun == 0)
            {
                // The action is still assigned below, even when the button is disabled here.
                testButtonInfo.Enabled = false;
            }
            else if (numberOfScriptsToRun > 1)
            {
                testButtonInfo.caption = StringIDs.SID_ScriptSelect_Test;
                testButtonInfo.desc = StringIDs.SID_ScriptSelect_TestButtonText;
            }
            // The executed list is the same Server category used for the count.
            testButtonInfo.toExecute = TestHelpers.GetTestAction(scriptToLookFor, TestHelpers.ScriptFilter.None);

            // Disable the tools that are not available
            if (!TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.EventViewer))
            {
                // The four checks are independent, so any combination of tool buttons may stay
                // enabled.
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

            // Actions are attached even to buttons disabled above; availability is carried only by
            // Enabled.
            systemMonitorButtonInfo.toExecute = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.ResourceMonitor);
            eventViewerButtonInfo.toExecute = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.EventViewer);
            taskManagerButtonInfo.toExecute = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.TaskManager);
            perfMonButtonInfo.toExecute = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.PerformanceMonitor);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose; the base call runs either way.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
