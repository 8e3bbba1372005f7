/*
 * Sets up the system tools page, whose parent page is the system test page. The top section holds
 * the script-driven test button and the flag-gated advanced-testing button, configured as on the
 * other test pages. A management section holds four tool buttons: resource monitor, event viewer,
 * task manager and performance monitor. Each gets wording from string ids, is disabled if its
 * feature is reported unavailable, and then receives its target. Dispose frees the component
 * container when disposing explicitly.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DiagnosticPages;
using Velvirel.Rennoria;
using Velvirel.Common;
using Velvirel.Windows.Forms;
using Velvirel.Windows.Forms.Navigation;
namespace DiagnosticPages
{
    [ParentPage(typeof(SystemTestPage))]
    [PageTitle(CoreStrings.StringIDs.SID_SY2_AdvancedWindowsTitle, CoreStrings.StringIDs.SID_SY2_AdvancedWindows, false)]
    internal partial class SystemToolsPage : UserControl
    {
        /// <summary>
        /// System-tools category, passed to GetScripts; the target call repeats the enum value
        /// rather than reading this field.
        /// </summary>
        private TestHelpers.DeviceCategory category;

        private IContainer components;

        private ColumnPanel mainPanel;

        private TestButton testButton;

        private TestButton advancedTestingButton;

        private ColumnPanel managementPanel;

        private TestButton resourceMonitorButton;

        private TestButton eventViewerButton;

        private TestButton taskManagerButton;

        private TestButton performanceMonitorButton;

        private TextLabel managementLabel;

        public SystemToolsPage()
        {
            category = TestHelpers.DeviceCategory.SystemTools;
            // The control fields are only read after this call, so all wording and state changes
            // stay below it.
            InitializeComponent();
            testButton.TitleStringId = CoreStrings.StringIDs.SID_SY2_Test;
            testButton.ButtonTextStringId = CoreStrings.StringIDs.SID_SY2_TestButtonText;
            if (TestHelpers.AdvancedTestingEnabled)
            {
                advancedTestingButton.TitleStringId = CoreStrings.StringIDs.SID_AdvancedTesting;
                advancedTestingButton.Target = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
                // The button text is set last here, but this order has no effect on the other
                // properties set in this branch.
                advancedTestingButton.ButtonTextStringId = CoreStrings.StringIDs.SID_AdvancedTestingButtonText;
            }
            else
            {
                advancedTestingButton.Visible = false;
            }
            // The heading text is resolved immediately from the shared string id. The tool buttons
            // below store ids instead.
            managementLabel.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_SystemManagementTitle);
            resourceMonitorButton.TitleStringId = CoreStrings.StringIDs.SID_ResMon;
            resourceMonitorButton.ButtonTextStringId = CoreStrings.StringIDs.SID_ResMonButtonText;
            eventViewerButton.TitleStringId = CoreStrings.StringIDs.SID_EventViewer;
            eventViewerButton.ButtonTextStringId = CoreStrings.StringIDs.SID_EventViewerButtonText;
            taskManagerButton.TitleStringId = CoreStrings.StringIDs.SID_TaskManager;
            taskManagerButton.ButtonTextStringId = CoreStrings.StringIDs.SID_TaskManagerButtonText;
            performanceMonitorButton.TitleStringId = CoreStrings.StringIDs.SID_PerfMon;
            performanceMonitorButton.ButtonTextStringId = CoreStrings.StringIDs.SID_PerfMonButtonText;
            // The script count decides the test button's state. With 0 scripts it is disabled.
            // With 1 it keeps the system-tools title and text. With 2 or more, for example 5
            // matching scripts, both are replaced with the script-select ids.
            string[] scripts = TestHelpers.GetScripts(category, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
            if (scripts.Length == 0)
            {
                testButton.Enabled = false;
            }
            else if (scripts.Length > 1)
            {
                testButton.TitleStringId = CoreStrings.StringIDs.SID_ScriptSelect_Test;
                testButton.ButtonTextStringId = CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }
            // Assigned even when the button was disabled for having no scripts.
            testButton.Target = TestHelpers.GetTarget(TestHelpers.DeviceCategory.SystemTools, TestHelpers.ScriptFilter.Default);
            // Each of the four tool buttons is checked independently. A missing feature disables
            // only its own button, which stays visible; the others keep their enabled state.
            if (!TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.EventViewer))
            {
                eventViewerButton.Enabled = false;
            }
            if (!TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.TaskManager))
            {
                taskManagerButton.Enabled = false;
            }
            if (!TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.ResourceMonitor))
            {
                resourceMonitorButton.Enabled = false;
            }
            if (!TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.PerformanceMonitor))
            {
                performanceMonitorButton.Enabled = false;
            }
            // Targets are assigned to all four tools after the availability checks, including any
            // that were just disabled.
            resourceMonitorButton.Target = TestHelpers.GetTarget(TestHelpers.DeviceFeature.ResourceMonitor);
            eventViewerButton.Target = TestHelpers.GetTarget(TestHelpers.DeviceFeature.EventViewer);
            taskManagerButton.Target = TestHelpers.GetTarget(TestHelpers.DeviceFeature.TaskManager);
            performanceMonitorButton.Target = TestHelpers.GetTarget(TestHelpers.DeviceFeature.PerformanceMonitor);
        }

        /// <summary>
        /// Managed cleanup of the component container happens only when disposing is true and the
        /// container exists; base.Dispose always runs.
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
