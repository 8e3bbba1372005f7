/*
 * Sets up the advanced page for the Nvm category, shown under DiskPage. It has a test button for
 * Nvm scripts, an advanced-testing button for admins only, and disk management and disk cleanup
 * buttons. The constructor runs InitializeComponent first, then fills captions and labels and sets
 * categoryState to Nvm. It uses the number of Nvm scripts found to pick the test button's caption
 * and enabled state, then attaches each button's action.
 */
namespace DiagnosticPages
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Velvirel.Rennoria;
    using Velvirel.Windows.Forms.Navigation;
    using StringIDs = Velvirel.Rennoria.CoreStrings.StringIDs;

	[ParentPage(typeof(DiskPage))]
    [PageTitle(
        StringIDs.SID_NVM_AdvancedWindowsTitle,
        StringIDs.SID_NVM_AdvancedWindows,
        false)]
    internal partial class NvmTestPage : UserControl
    {
        private TestHelpers.DeviceCategory scriptToLookFor;
        private IContainer components;
        private ColumnPanel toolsPanel;
        private TestButton diskManagementButtonInfo;
        private TestButton diskCleanupButtonInfo;
        private TextLabel sm_label;
        private CategoryState categoryState;
        private TextLabel outputSummaryLabel;
        private ColumnPanel testPanel;
        private TestButton testButtonInfo;
        private TestButton runProgramButtonInfo;

        public NvmTestPage()
        {
            this.scriptToLookFor = TestHelpers.DeviceCategory.Nvm;
            // Must come before everything below, which fills controls this call creates.
            InitializeComponent();
            testButtonInfo.caption = StringIDs.SID_NVM_Test;
            testButtonInfo.desc = StringIDs.SID_NVM_TestButtonText;

            // Advanced testing
            if (TestHelpers.IsRunningAsAdmin)
            {
                runProgramButtonInfo.caption = StringIDs.SID_AdvancedTesting;
                // Admins get a button that opens ScriptSelectionPage; for others it is hidden and
                // gets no action.
                runProgramButtonInfo.toExecute = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
                runProgramButtonInfo.desc = StringIDs.SID_AdvancedTestingButtonText;
            }
            else
            {
                runProgramButtonInfo.Visible = false;
            }

            sm_label.Text = CoreStrings.GetString(StringIDs.SID_SystemManagementTitle);
            outputSummaryLabel.Text = CoreStrings.GetString(StringIDs.SID_RunTestsFor);
            diskManagementButtonInfo.caption = StringIDs.SID_DiskMan;
            diskManagementButtonInfo.desc = StringIDs.SID_DiskManButtonText;
            diskCleanupButtonInfo.caption = StringIDs.SID_DiskCleanup;
            diskCleanupButtonInfo.desc = StringIDs.SID_DiskCleanupButtonText;
            // categoryState receives the same Nvm category used for the script count.
            categoryState.Category = TestHelpers.DeviceCategory.Nvm;

            // Counted in the script folder with the script mask; the executed list below uses
            // ScriptFilter.None.
            int numberOfScriptsToRun = TestHelpers.GetScripts(
                scriptToLookFor, TestHelpers.ScriptFolder, TestHelpers.ScriptMask).Length;
            // Example: no scripts disables the test button, one keeps the Nvm caption, and two or
            // more show the script-selection caption.
            if (numberOfScriptsToRun == 0)
            {
                testButtonInfo.Enabled = false;
            }
            else if (numberOfScriptsToRun > 1)
            {
                testButtonInfo.caption = StringIDs.SID_ScriptSelect_Test;
                testButtonInfo.desc = StringIDs.SID_ScriptSelect_TestButtonText;
            }
            testButtonInfo.toExecute = TestHelpers.GetTestAction(TestHelpers.DeviceCategory.Nvm, TestHelpers.ScriptFilter.None);

            // Only disk management is checked for availability; the cleanup button keeps the
            // enabled state InitializeComponent gave it.
            if (!TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.DiskManagement))
            {
                diskManagementButtonInfo.Enabled = false;
            }
            // Both actions are attached whatever the availability check above decided.
            diskManagementButtonInfo.toExecute = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.DiskManagement);
            diskCleanupButtonInfo.toExecute = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.DiskCleanup);
        }

        /// <summary>
        /// Adds nothing to the base load handling; the constructor has already done all the setup.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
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
