/*
 * Sets up the Rai category page under DiskPage. Beyond the test and advanced-testing buttons, it
 * has a system-management panel with disk management and disk cleanup buttons. After
 * InitializeComponent, the constructor fills in all button and label text, tags the category state
 * control with Rai, adapts the test button to the number of Rai scripts, and disables the disk
 * management button when TestHelpers reports that feature unavailable. The test, disk management
 * and disk cleanup buttons all get click actions whether or not they are enabled.
 */
namespace DiagnosticPages
{
    using Velvirel.Windows.Forms.Navigation;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    [ParentPage(typeof(DiskPage)), PageTitle(Velvirel.Rennoria.CoreStrings.StringIDs.SID_RAI_AdvancedWindowsTitle, Velvirel.Rennoria.CoreStrings.StringIDs.SID_RAI_AdvancedWindows, false)]
    internal partial class RaiTestPage : UserControl
    {
        /// <summary>
        /// Set before InitializeComponent and read only by FindScripts. categoryState and the test
        /// action take Rai directly.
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

        public RaiTestPage()
        {
            this.category = TestHelpers.DeviceCategory.Rai;
            // Must run before any control field is touched, since the constructor itself creates
            // none.
            this.InitializeComponent();
            this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_RAI_Test;
            this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_RAI_TestButtonText;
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
            this.categoryState.Category = TestHelpers.DeviceCategory.Rai;
            string[] scripts = TestHelpers.FindScripts(this.category, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
            // Worked cases: 0 scripts disables the test button, 2 or more switch it to the
            // script-selection wording, and 1 keeps the Rai title and text.
            if (scripts.Length == 0)
            {
                this.testButton.Enabled = false;
            }
            else if (1 < scripts.Length)
            {
                this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }
            this.testButton.ClickAction = TestHelpers.GetTestAction(TestHelpers.DeviceCategory.Rai, TestHelpers.ScriptFilter.None);
            // Only disk management is checked for availability. Disk cleanup gets its action with
            // no such check.
            if (!TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.DiskManagement))
            {
                this.diskManButton.Enabled = false;
            }
            this.diskManButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.DiskManagement);
            this.diskCleanupButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.DiskCleanup);
        }

        /// <summary>
        /// Forwards to UserControl.OnLoad, which raises the Load event, and adds no work of its
        /// own.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Releases the designer component container only on an explicit dispose, then lets the
        /// base control release itself.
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
