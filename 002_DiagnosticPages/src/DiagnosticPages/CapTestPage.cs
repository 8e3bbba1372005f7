/*
 * Sets up the Cap category page from its designer layout. The constructor fills in the test button
 * and run-tests label text, tags the category state control with Cap, and shows the
 * advanced-testing button only when TestHelpers.AdvancedTestingEnabled is true. The test button's
 * wording and enabled state depend on how many scripts FindScripts returns for Cap, while its
 * click action is always an unfiltered Cap test run.
 */
namespace DiagnosticPages
{
    using Velvirel.Windows.Forms.Navigation;
    using System.ComponentModel;
    using System.Windows.Forms;

    [ParentPage(typeof(PeripheralsTestPage)), PageTitle(Velvirel.Rennoria.CoreStrings.StringIDs.SID_CAP_AdvancedWindowsTitle, Velvirel.Rennoria.CoreStrings.StringIDs.SID_CAP_AdvancedWindows, false)]
    internal partial class CapTestPage : UserControl
    {
        /// <summary>
        /// Set before InitializeComponent. Only the script search reads it, so categoryState and
        /// the test action would not follow a change here.
        /// </summary>
        private TestHelpers.DeviceCategory category;
        private IContainer components;
        private TextLabel runTestsLabel;
        private ColumnPanel buttonPanel;
        private TestButton testButton;
        private TestButton advancedButton;
        private CategoryState categoryState;

        public CapTestPage()
        {
            this.category = TestHelpers.DeviceCategory.Cap;
            this.InitializeComponent();
            this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_CAP_Test;
            this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_CAP_TestButtonText;
            if (TestHelpers.AdvancedTestingEnabled)
            {
                this.advancedButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTesting;
                this.advancedButton.ClickAction = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
                this.advancedButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTestingButtonText;
            }
            else
            {
                // Only hidden: the title, text and click action are assigned solely in the enabled
                // branch.
                this.advancedButton.Visible = false;
            }
            this.runTestsLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_RunTestsFor);
            this.categoryState.Category = TestHelpers.DeviceCategory.Cap;
            string[] scripts = TestHelpers.FindScripts(this.category, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
            // An empty result disables the test button, a result longer than one switches it to
            // the script-selection strings, and a single script keeps the Cap strings.
            if (scripts.Length == 0)
            {
                this.testButton.Enabled = false;
            }
            else if (1 < scripts.Length)
            {
                this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }
            this.testButton.ClickAction = TestHelpers.GetTestAction(TestHelpers.DeviceCategory.Cap, TestHelpers.ScriptFilter.None);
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
