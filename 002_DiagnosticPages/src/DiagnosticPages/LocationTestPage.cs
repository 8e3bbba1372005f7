/*
 * Sets up the location page, whose parent page is the hardware tests page. The constructor gives
 * the test button location wording and shows the advanced-testing button only when the global flag
 * is on. It then counts location scripts to decide whether the test button is disabled, unchanged,
 * or relabelled for choosing among several scripts. Dispose frees the component container when
 * disposing explicitly.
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
    [ParentPage(typeof(HardwareTestsPage))]
    [PageTitle(CoreStrings.StringIDs.SID_LOC_AdvancedWindowsTitle, CoreStrings.StringIDs.SID_LOC_AdvancedWindows, false)]
    internal partial class LocationTestPage : UserControl
    {
        /// <summary>
        /// Location category, used for the script lookup; the target repeats the enum value
        /// directly.
        /// </summary>
        private TestHelpers.DeviceCategory category;

        private IContainer components;

        private ColumnPanel mainPanel;

        private TestButton testButton;

        private TestButton advancedTestingButton;

        public LocationTestPage()
        {
            category = TestHelpers.DeviceCategory.Location;
            // Control configuration must follow this call because it reads the control fields.
            InitializeComponent();
            testButton.TitleStringId = CoreStrings.StringIDs.SID_LOC_Test;
            testButton.ButtonTextStringId = CoreStrings.StringIDs.SID_LOC_TestButtonText;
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
            string[] scripts = TestHelpers.GetScripts(category, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
            // 0 scripts disables the button; 1 keeps the location wording; any larger count, for
            // example 4, switches to script-select wording.
            if (scripts.Length == 0)
            {
                testButton.Enabled = false;
            }
            else if (scripts.Length > 1)
            {
                testButton.TitleStringId = CoreStrings.StringIDs.SID_ScriptSelect_Test;
                testButton.ButtonTextStringId = CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }
            // Set regardless of the enabled state chosen above.
            testButton.Target = TestHelpers.GetTarget(TestHelpers.DeviceCategory.Location, TestHelpers.ScriptFilter.Default);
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
