/*
 * Sets up the advanced page for the Cnt category, shown under SystemTestPage. It has a test button
 * for Cnt scripts, an advanced-testing button, and four system-management tool buttons. All setup
 * happens in the constructor after InitializeComponent. The number of Cnt scripts matching the
 * script mask in the script folder sets the test button's caption and whether it is enabled. Its
 * action, though, is built separately from the Cnt category. Each tool button gets a caption, a
 * description and an action, and is disabled when TestHelpers reports its feature unavailable.
 */
namespace DiagnosticPages
{
	using System.ComponentModel;
	using System.Windows.Forms;
	using Velvirel.Rennoria;
	using Velvirel.Windows.Forms.Navigation;
	using StringIDs = Velvirel.Rennoria.CoreStrings.StringIDs;

	[ParentPage(typeof(SystemTestPage))]
    [PageTitle(StringIDs.SID_CNT_AdvancedWindowsTitle,
		StringIDs.SID_CNT_AdvancedWindows, false)]
    internal partial class CntToolsPage : UserControl
    {
        /// <summary>
        /// Fixed to Cnt by the constructor and used here only for the script count; the executed
        /// list names DeviceCategory.Cnt directly.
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

        #region Constructors
        /// <summary>
        /// Constructs the object.
        /// </summary>
        public CntToolsPage()
        {
            scriptToLookFor = TestHelpers.DeviceCategory.Cnt;
            // Must come before every line below, because they write into buttons and labels that
            // this call creates.
            InitializeComponent();
            testButtonInfo.caption = StringIDs.SID_CNT_Test;
            testButtonInfo.desc = StringIDs.SID_CNT_TestButtonText;

            // Advanced testing
            if (TestHelpers.IsRunningAsAdmin)
            {
                // For admins this button opens ScriptSelectionPage; for anyone else it is hidden
                // instead and never given an action.
                runProgramButtonInfo.caption = StringIDs.SID_AdvancedTesting;
                runProgramButtonInfo.toExecute = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
                runProgramButtonInfo.desc = StringIDs.SID_AdvancedTestingButtonText;
            }
            else
            {
                runProgramButtonInfo.Visible = false;
            }

            // The heading is a plain label, so it gets the resolved string, while the buttons take
            // string IDs.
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

            // The count uses the script folder and mask; the list below uses
            // ScriptFilter.None.
            int numberOfScriptsToRun = TestHelpers.GetScripts(
                scriptToLookFor, TestHelpers.ScriptFolder, TestHelpers.ScriptMask).Length;
            // Example: zero scripts disables the button, exactly one keeps the Cnt caption, and
            // two or more switch to the script-selection caption.
            if (numberOfScriptsToRun == 0)
            {
                testButtonInfo.Enabled = false;
            }
            else if (numberOfScriptsToRun > 1)
            {
                testButtonInfo.caption = StringIDs.SID_ScriptSelect_Test;
                testButtonInfo.desc = StringIDs.SID_ScriptSelect_TestButtonText;
            }
            // The action is assigned in all three cases above, including when the button was just
            // disabled.
            testButtonInfo.toExecute = TestHelpers.GetTestAction(TestHelpers.DeviceCategory.Cnt, TestHelpers.ScriptFilter.None);

            // Disable the tools that are not available
            if (!TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.EventViewer))
            {
                // Each tool is checked on its own, so any mix of the four buttons can end up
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

            // Actions are attached whether or not the matching button was disabled above, so
            // availability shows only through Enabled.
            systemMonitorButtonInfo.toExecute = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.ResourceMonitor);
            eventViewerButtonInfo.toExecute = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.EventViewer);
            taskManagerButtonInfo.toExecute = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.TaskManager);
            perfMonButtonInfo.toExecute = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.PerformanceMonitor);
        }
        #endregion

        /// <summary>
        /// components is disposed only on an explicit Dispose, not from the finalizer path, and the
        /// base call runs in both cases.
        /// </summary>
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
