/*
 * Sets up the Zzz category page under CustomTestPage. Once the designer layout exists, the
 * constructor fills in the test button and run-tests label text and tags the category state
 * control with Zzz. It shows the advanced-testing button, pointed at ScriptSelectionPage, only
 * when TestHelpers.AdvancedTestingEnabled is true. The test button is adapted to the number of Zzz
 * scripts and always bound to an unfiltered Zzz test run.
 */
namespace DiagnosticPages
{
    using Velvirel.Windows.Forms.Navigation;
    using System.ComponentModel;
    using System.Windows.Forms;

    [ParentPage(typeof(CustomTestPage)), PageTitle(Velvirel.Rennoria.CoreStrings.StringIDs.SID_ZZZ_AdvancedWindowsTitle, Velvirel.Rennoria.CoreStrings.StringIDs.SID_ZZZ_AdvancedWindows, false)]
    internal partial class ZzzTestPage : UserControl
    {
        /// <summary>
        /// Set before InitializeComponent and read only by FindScripts. categoryState and the test
        /// action take Zzz directly.
        /// </summary>
        private TestHelpers.DeviceCategory category;
        private IContainer components;
        private ColumnPanel buttonPanel;
        private TestButton testButton;
        private TestButton advancedButton;
        private TextLabel runTestsLabel;
        private ColumnPanel statePanel;
        private CategoryState categoryState;

        public ZzzTestPage()
        {
            this.category = TestHelpers.DeviceCategory.Zzz;
            // Needed before any control property is set, as the control fields are not created in
            // this constructor.
            this.InitializeComponent();
            this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ZZZ_Test;
            this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ZZZ_TestButtonText;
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
            this.categoryState.Category = TestHelpers.DeviceCategory.Zzz;
            string[] scripts = TestHelpers.FindScripts(this.category, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
            // An empty result disables the test button, two or more scripts switch it to the
            // script-selection wording, and one script keeps the Zzz wording.
            if (scripts.Length == 0)
            {
                this.testButton.Enabled = false;
            }
            else if (1 < scripts.Length)
            {
                this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }
            this.testButton.ClickAction = TestHelpers.GetTestAction(TestHelpers.DeviceCategory.Zzz, TestHelpers.ScriptFilter.None);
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
