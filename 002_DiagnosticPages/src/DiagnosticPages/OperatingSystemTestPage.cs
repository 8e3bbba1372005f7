/*
 * Sets up the operating system page, whose parent page is the system test page. It follows the
 * same script-driven test button pattern as the sensor pages: wording from string ids, an
 * advanced-testing button gated by a global flag, and a test button disabled or relabelled by the
 * number of operating-system scripts. It adds a management section with event viewer and update
 * buttons. Each of these is disabled when its feature is reported unavailable, and all buttons
 * receive targets at the end. Dispose frees the component container.
 */
using System;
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
    [PageTitle(CoreStrings.StringIDs.SID_OS2_AdvancedWindowsTitle, CoreStrings.StringIDs.SID_OS2_AdvancedWindows, false)]
    [ParentPage(typeof(SystemTestPage))]
    internal partial class OperatingSystemTestPage : UserControl
    {
        /// <summary>
        /// Operating-system category, passed to GetScripts; the target uses the same enum value
        /// written directly.
        /// </summary>
        private TestHelpers.DeviceCategory category;

        private IContainer components;

        private ColumnPanel mainPanel;

        private TestButton testButton;

        private TestButton advancedTestingButton;

        private ColumnPanel managementPanel;

        private TestButton eventViewerButton;

        private TextLabel managementLabel;

        private TestButton windowsUpdateButton;

        public OperatingSystemTestPage()
        {
            category = TestHelpers.DeviceCategory.OperatingSystem;
            InitializeComponent();
            testButton.TitleStringId = CoreStrings.StringIDs.SID_OS2_Test;
            testButton.ButtonTextStringId = CoreStrings.StringIDs.SID_OS2_TestButtonText;
            // Without the flag, the advanced button is hidden rather than disabled, so it takes no
            // room on the page.
            if (TestHelpers.AdvancedTestingEnabled)
            {
                advancedTestingButton.TitleStringId = CoreStrings.StringIDs.SID_AdvancedTesting;
                advancedTestingButton.Target = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
                advancedTestingButton.ButtonTextStringId = CoreStrings.StringIDs.SID_AdvancedTestingButtonText;
            }
            else
            {
                advancedTestingButton.Visible = false;
            }
            // The management heading uses the same shared string id as the management sections of
            // the other system pages.
            managementLabel.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_SystemManagementTitle);
            eventViewerButton.TitleStringId = CoreStrings.StringIDs.SID_EventViewer;
            eventViewerButton.ButtonTextStringId = CoreStrings.StringIDs.SID_EventViewerButtonText;
            windowsUpdateButton.TitleStringId = CoreStrings.StringIDs.SID_WindowsUpdate;
            windowsUpdateButton.ButtonTextStringId = CoreStrings.StringIDs.SID_WindowsUpdateButtonText;
            string[] scripts = TestHelpers.GetScripts(category, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
            // 0 scripts disables the test button; 1 keeps the operating-system wording; 2 or more
            // switch to script-select wording.
            if (scripts.Length == 0)
            {
                testButton.Enabled = false;
            }
            else if (scripts.Length > 1)
            {
                testButton.TitleStringId = CoreStrings.StringIDs.SID_ScriptSelect_Test;
                testButton.ButtonTextStringId = CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }
            testButton.Target = TestHelpers.GetTarget(TestHelpers.DeviceCategory.OperatingSystem, TestHelpers.ScriptFilter.Default);
            // An unavailable feature only disables its button; the button stays visible and still
            // gets a target below.
            if (!TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.EventViewer))
            {
                eventViewerButton.Enabled = false;
            }
            if (!TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.WindowsUpdate))
            {
                windowsUpdateButton.Enabled = false;
            }
            // Targets are assigned last and unconditionally, after the enabled states have been
            // decided.
            eventViewerButton.Target = TestHelpers.GetTarget(TestHelpers.DeviceFeature.EventViewer);
            windowsUpdateButton.Target = TestHelpers.GetTarget(TestHelpers.DeviceFeature.WindowsUpdate);
        }

        /// <summary>
        /// The container is freed only when disposing is true and it is not null; the base dispose
        /// always runs afterwards.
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
