/*
 * Sets up the Bio category page, which has only a test button and an advanced-testing button, with
 * no run-tests label or category state control. The advanced button is shown only when advanced
 * testing is enabled and then opens ScriptSelectionPage. The test button is adapted to the Bio
 * script count and bound to an unfiltered Bio test run.
 */
namespace DiagnosticPages
{
    using Velvirel.Windows.Forms.Navigation;
    using System.ComponentModel;
    using System.Windows.Forms;

    [ParentPage(typeof(PeripheralsTestPage)), PageTitle(Velvirel.Rennoria.CoreStrings.StringIDs.SID_BIO_AdvancedWindowsTitle, Velvirel.Rennoria.CoreStrings.StringIDs.SID_BIO_AdvancedWindows, false)]
    internal partial class BioTestPage : UserControl
    {
        /// <summary>
        /// Read only by the FindScripts call. The test action uses the Bio value directly.
        /// </summary>
        private TestHelpers.DeviceCategory category;
        private IContainer components;
        private ColumnPanel buttonPanel;
        private TestButton testButton;
        private TestButton advancedButton;

        public BioTestPage()
        {
            this.category = TestHelpers.DeviceCategory.Bio;
            // Must precede every control access below, as the control fields are not created in
            // this constructor.
            this.InitializeComponent();
            this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BIO_Test;
            this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BIO_TestButtonText;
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
            string[] scripts = TestHelpers.FindScripts(this.category, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
            // For example, one script found keeps the Bio title, three found switch to the
            // script-selection text, and none found disables the button.
            if (scripts.Length == 0)
            {
                this.testButton.Enabled = false;
            }
            else if (1 < scripts.Length)
            {
                this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }
            this.testButton.ClickAction = TestHelpers.GetTestAction(TestHelpers.DeviceCategory.Bio, TestHelpers.ScriptFilter.None);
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
