/*
 * Sets up the Ser category page under BusesPage. Once the designer layout exists, the constructor
 * labels the test button and run-tests label and tags the category state control with Ser. It
 * shows the advanced-testing button only when TestHelpers.AdvancedTestingEnabled is true, in which
 * case the button opens ScriptSelectionPage. The test button's text and enabled state follow the
 * number of Ser scripts found, and its click action is always an unfiltered Ser test run.
 */
namespace DiagnosticPages
{
    using Velvirel.Windows.Forms.Navigation;
    using System.ComponentModel;
    using System.Windows.Forms;

    [PageTitle(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SER_AdvancedWindowsTitle, Velvirel.Rennoria.CoreStrings.StringIDs.SID_SER_AdvancedWindows, false), ParentPage(typeof(BusesPage))]
    internal partial class SerTestPage : UserControl
    {
        /// <summary>
        /// Set before InitializeComponent and read only by FindScripts. The other Ser uses pass the
        /// enum value directly.
        /// </summary>
        private TestHelpers.DeviceCategory category;
        private IContainer components;
        private ColumnPanel buttonPanel;
        private TestButton testButton;
        private TestButton advancedButton;
        private TextLabel runTestsLabel;
        private ColumnPanel statePanel;
        private CategoryState categoryState;

        public SerTestPage()
        {
            this.category = TestHelpers.DeviceCategory.Ser;
            // Required before the property assignments below, since the control fields are not
            // created in this constructor.
            this.InitializeComponent();
            this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SER_Test;
            this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SER_TestButtonText;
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
            this.categoryState.Category = TestHelpers.DeviceCategory.Ser;
            string[] scripts = TestHelpers.FindScripts(this.category, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
            // No scripts disables the test button, two or more switch it to the script-selection
            // wording, and a single script keeps the Ser wording.
            if (scripts.Length == 0)
            {
                this.testButton.Enabled = false;
            }
            else if (1 < scripts.Length)
            {
                this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }
            this.testButton.ClickAction = TestHelpers.GetTestAction(TestHelpers.DeviceCategory.Ser, TestHelpers.ScriptFilter.None);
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
