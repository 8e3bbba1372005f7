/*
 * Sets up the Tch category page under PeripheralsTestPage with only a test button and an
 * advanced-testing button, and no run-tests label or category state control. The advanced button
 * is shown and pointed at ScriptSelectionPage only when advanced testing is enabled. The test
 * button is adapted to the Tch script count and bound to an unfiltered Tch test run.
 */
namespace DiagnosticPages
{
    using Velvirel.Windows.Forms.Navigation;
    using System.ComponentModel;
    using System.Windows.Forms;

    [ParentPage(typeof(PeripheralsTestPage)), PageTitle(Velvirel.Rennoria.CoreStrings.StringIDs.SID_TCH_AdvancedWindowsTitle, Velvirel.Rennoria.CoreStrings.StringIDs.SID_TCH_AdvancedWindows, false)]
    internal partial class TchTestPage : UserControl
    {
        /// <summary>
        /// Only the FindScripts call reads this. The test action is built from the Tch value
        /// directly.
        /// </summary>
        private TestHelpers.DeviceCategory category;
        private IContainer components;
        private ColumnPanel buttonPanel;
        private TestButton testButton;
        private TestButton advancedButton;

        public TchTestPage()
        {
            this.category = TestHelpers.DeviceCategory.Tch;
            // The control fields are not created in this constructor, so this call must come
            // before they are configured.
            this.InitializeComponent();
            this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_TCH_Test;
            this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_TCH_TestButtonText;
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
            // None found disables the button, several found switch it to the script-selection
            // wording, and exactly one keeps the Tch wording.
            if (scripts.Length == 0)
            {
                this.testButton.Enabled = false;
            }
            else if (1 < scripts.Length)
            {
                this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }
            this.testButton.ClickAction = TestHelpers.GetTestAction(TestHelpers.DeviceCategory.Tch, TestHelpers.ScriptFilter.None);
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
