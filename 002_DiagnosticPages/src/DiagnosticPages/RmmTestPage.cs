/*
 * Sets up the Rmm category page under DiskPage, with test and advanced-testing buttons plus a
 * system-management panel holding disk management and disk cleanup buttons. After
 * InitializeComponent, the constructor sets every label and button text, tags the category state
 * control with Rmm, and adapts the test button to the number of Rmm scripts. It disables disk
 * management when a file named by a resource string is missing from the system folder. Click
 * actions go to the test, disk management and disk cleanup buttons regardless of their enabled
 * state.
 */
namespace DiagnosticPages
{
    using Velvirel.Windows.Forms.Navigation;
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;

    [ParentPage(typeof(DiskPage)), PageTitle(Velvirel.Rennoria.CoreStrings.StringIDs.SID_RMM_AdvancedWindowsTitle, Velvirel.Rennoria.CoreStrings.StringIDs.SID_RMM_AdvancedWindows, false)]
    internal partial class RmmTestPage : UserControl
    {
        /// <summary>
        /// Used only by the FindScripts call. categoryState and the test action are given Rmm
        /// directly.
        /// </summary>
        private TestHelpers.DeviceCategory category;
        private IContainer components;
        private ColumnPanel buttonPanel;
        private TestButton testButton;
        private TestButton advancedButton;
        private TextLabel runTestsLabel;
        private CategoryState categoryState;
        private TextLabel managementLabel;
        private ColumnPanel managementPanel;
        private TestButton diskManButton;
        private TestButton diskCleanupButton;

        public RmmTestPage()
        {
            this.category = TestHelpers.DeviceCategory.Rmm;
            // All control fields are created outside this constructor, so this call must come
            // before any of them is used.
            this.InitializeComponent();
            this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_RMM_Test;
            this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_RMM_TestButtonText;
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
            this.categoryState.Category = TestHelpers.DeviceCategory.Rmm;
            string[] scripts = TestHelpers.FindScripts(this.category, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
            // With no scripts the test button is disabled, with several it shows the
            // script-selection text, and with one it keeps the Rmm text.
            if (scripts.Length == 0)
            {
                this.testButton.Enabled = false;
            }
            else if (1 < scripts.Length)
            {
                this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }
            // This disk management check tests for a file directly rather than calling
            // IsFeatureAvailable. The file name is resource entry 75254 and the folder is
            // Environment.SpecialFolder.System. If the file is absent, the button is disabled but
            // still gets its action below.
            if (!File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), ResourceLoader.GetString(75254))))
            {
                this.diskManButton.Enabled = false;
            }
            this.testButton.ClickAction = TestHelpers.GetTestAction(TestHelpers.DeviceCategory.Rmm, TestHelpers.ScriptFilter.None);
            this.diskManButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.DiskManagement);
            this.diskCleanupButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.DiskCleanup);
        }

        /// <summary>
        /// Only forwards to the base implementation, so the Load event is still raised.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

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
