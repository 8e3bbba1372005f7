/*
 * Sets up the Ssd category page under DiskPage. Alongside the test and advanced-testing buttons
 * sits a system-management panel with disk management and disk cleanup buttons. After the designer
 * layout is built, the constructor sets all label and button text, tags the category state control
 * with Ssd, adapts the test button to the number of Ssd scripts, and disables disk management when
 * IsFeatureAvailable reports the DiskManagement feature missing. Click actions are bound to the
 * test and both management buttons regardless of their enabled state.
 */
namespace DiagnosticPages
{
    using Velvirel.Windows.Forms.Navigation;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    [PageTitle(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SSD_AdvancedWindowsTitle, Velvirel.Rennoria.CoreStrings.StringIDs.SID_SSD_AdvancedWindows, false), ParentPage(typeof(DiskPage))]
    internal partial class SsdTestPage : UserControl
    {
        /// <summary>
        /// Read only by the script search. categoryState and GetTestAction receive Ssd directly, so
        /// a change here alone would not retarget them.
        /// </summary>
        private TestHelpers.DeviceCategory category;
        private IContainer components;
        private ColumnPanel managementPanel;
        private TestButton diskManButton;
        private TestButton diskCleanupButton;
        private TextLabel managementLabel;
        private CategoryState categoryState;
        private TextLabel runTestsLabel;
        private ColumnPanel buttonPanel;
        private TestButton testButton;
        private TestButton advancedButton;

        public SsdTestPage()
        {
            this.category = TestHelpers.DeviceCategory.Ssd;
            // Has to precede every control access below, because the control fields are created
            // outside this constructor.
            this.InitializeComponent();
            this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SSD_Test;
            this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SSD_TestButtonText;
            if (TestHelpers.AdvancedTestingEnabled)
            {
                this.advancedButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTesting;
                this.advancedButton.ClickAction = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
                this.advancedButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTestingButtonText;
            }
            else
            {
                this.advancedButton.Visible = false;
            }
            this.managementLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SystemManagementTitle);
            this.runTestsLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_RunTestsFor);
            this.diskManButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DiskMan;
            this.diskManButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DiskManButtonText;
            this.diskCleanupButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DiskCleanup;
            this.diskCleanupButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DiskCleanupButtonText;
            this.categoryState.Category = TestHelpers.DeviceCategory.Ssd;
            string[] scripts = TestHelpers.FindScripts(this.category, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
            // Example: 0 scripts disables the test button, 4 scripts switch it to the
            // script-selection title and text, and 1 script keeps the Ssd text set earlier.
            if (scripts.Length == 0)
            {
                this.testButton.Enabled = false;
            }
            else if (1 < scripts.Length)
            {
                this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }
            this.testButton.ClickAction = TestHelpers.GetTestAction(TestHelpers.DeviceCategory.Ssd, TestHelpers.ScriptFilter.None);
            // Only disk management is gated on availability. Disk cleanup is bound below with no
            // check.
            if (!TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.DiskManagement))
            {
                this.diskManButton.Enabled = false;
            }
            this.diskManButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.DiskManagement);
            this.diskCleanupButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.DiskCleanup);
        }

        /// <summary>
        /// Just calls UserControl.OnLoad, which raises the Load event for any subscribers.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Frees the designer component container only when disposing explicitly, then hands over
        /// to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (null != this.components))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
