/*
 * Sets up the Au3 category page once its designer layout exists. The constructor labels the test
 * button, shows the advanced-testing button only when TestHelpers.AdvancedTestingEnabled is true,
 * tags the category state control with Au3, and adapts the test button to the number of scripts
 * FindScripts returns. The test button is always bound to an unfiltered Au3 test run, even when it
 * ends up disabled.
 */
namespace DiagnosticPages
{
    using Velvirel.Windows.Forms.Navigation;
    using System.ComponentModel;
    using System.Windows.Forms;

    [ParentPage(typeof(SystemTestPage)), PageTitle(Velvirel.Rennoria.CoreStrings.StringIDs.SID_AU3_AdvancedWindowsTitle, Velvirel.Rennoria.CoreStrings.StringIDs.SID_AU3_AdvancedWindows, false)]
    internal partial class Au3TestPage : UserControl
    {
        /// <summary>
        /// Set before InitializeComponent and read only by FindScripts. GetTestAction and
        /// categoryState take Au3 directly, so editing this field alone retargets neither.
        /// </summary>
        private TestHelpers.DeviceCategory category;
        private IContainer components;
        private TextLabel runTestsLabel;
        private ColumnPanel buttonPanel;
        private TestButton testButton;
        private TestButton advancedButton;
        private CategoryState categoryState;

        public Au3TestPage()
        {
            this.category = TestHelpers.DeviceCategory.Au3;
            // None of the control fields is assigned in this constructor, so every property set
            // below needs InitializeComponent to have run first.
            this.InitializeComponent();
            this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AU3_Test;
            this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AU3_TestButtonText;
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
            this.runTestsLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_RunTestsFor);
            this.categoryState.Category = TestHelpers.DeviceCategory.Au3;
            string[] scripts = TestHelpers.FindScripts(this.category, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
            // Zero scripts disables the button, two or more switch it to the script-selection
            // wording, and exactly one keeps the Au3 strings set above.
            if (scripts.Length == 0)
            {
                this.testButton.Enabled = false;
            }
            else if (1 < scripts.Length)
            {
                this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }
            this.testButton.ClickAction = TestHelpers.GetTestAction(TestHelpers.DeviceCategory.Au3, TestHelpers.ScriptFilter.None);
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
