/*
 * Sets up the advanced page for the Pdv category, shown under PeripheralsTestPage. It has a Pdv
 * test button, an admin-only advanced-testing button, and a display settings button. After
 * InitializeComponent, the constructor fills in captions and sets categoryState to Pdv. The number
 * of Pdv scripts found then decides whether the test button is disabled, keeps its own caption, or
 * switches to the script-selection caption.
 */
namespace DiagnosticPages
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using Velvirel.Rennoria;
    using Velvirel.Windows.Forms.Navigation;
    using StringIDs = Velvirel.Rennoria.CoreStrings.StringIDs;

    [ParentPage(typeof(PeripheralsTestPage))]
    [PageTitle(
        StringIDs.SID_PDV_AdvancedWindowsTitle,
        StringIDs.SID_PDV_AdvancedWindows,
        false)]
    internal partial class PdvTestPage : UserControl
    {
        private TestHelpers.DeviceCategory scriptToLookFor;
        private IContainer components;
        private TextLabel sm_label;
        private ColumnPanel testPanel;
        private TestButton testButtonInfo;
        private TestButton runProgramButtonInfo;
        private ColumnPanel settingsPanel;
        private TestButton displaySettingsButtonInfo;
        private CategoryState categoryState;
        private TextLabel outputSummaryLabel;

        public PdvTestPage()
        {
            this.scriptToLookFor = TestHelpers.DeviceCategory.Pdv;
            // Must run before the lines below, which write into controls it creates.
            InitializeComponent();
            testButtonInfo.caption = StringIDs.SID_PDV_Test;
            testButtonInfo.desc = StringIDs.SID_PDV_TestButtonText;

            // Advanced testing
            if (TestHelpers.IsRunningAsAdmin)
            {
                runProgramButtonInfo.caption = StringIDs.SID_AdvancedTesting;
                // Only admins get this button's ScriptSelectionPage action; for others it is
                // hidden.
                runProgramButtonInfo.toExecute = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
                runProgramButtonInfo.desc = StringIDs.SID_AdvancedTestingButtonText;
            }
            else
            {
                runProgramButtonInfo.Visible = false;
            }

            sm_label.Text = CoreStrings.GetString(StringIDs.SID_SystemManagementTitle);
            // categoryState receives the same Pdv category counted for scripts.
            categoryState.Category = TestHelpers.DeviceCategory.Pdv;
            displaySettingsButtonInfo.caption = StringIDs.SID_DisplaySettings;
            displaySettingsButtonInfo.desc = StringIDs.SID_DisplaySettingsButtonText;

            // The count uses the script folder and mask, while toExecute below uses
            // ScriptFilter.None.
            int numberOfScriptsToRun = TestHelpers.GetScripts(
                scriptToLookFor, TestHelpers.ScriptFolder, TestHelpers.ScriptMask).Length;
            // Example: zero scripts disables the button, one keeps the Pdv caption, and two or
            // more switch to the script-selection caption.
            if (numberOfScriptsToRun == 0)
            {
                testButtonInfo.Enabled = false;
            }
            else if (numberOfScriptsToRun > 1)
            {
                testButtonInfo.caption = StringIDs.SID_ScriptSelect_Test;
                testButtonInfo.desc = StringIDs.SID_ScriptSelect_TestButtonText;
            }
            testButtonInfo.toExecute = TestHelpers.GetTestAction(TestHelpers.DeviceCategory.Pdv, TestHelpers.ScriptFilter.None);
            // Display settings gets no availability check here and keeps the enabled state
            // InitializeComponent gave it.
            displaySettingsButtonInfo.toExecute = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.DisplaySettings);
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
