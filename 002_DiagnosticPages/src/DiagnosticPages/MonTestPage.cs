/*
 * Sets up the Mon category page. After the designer layout is built, the constructor labels the
 * test button, the system-management heading and a display-settings button, tags the category
 * state control with Mon, and shows the advanced-testing button only when advanced testing is
 * enabled. The test button is adapted to the number of Mon scripts found. The display-settings
 * button is bound to the DisplaySettings feature action with no availability check in this
 * constructor.
 */
namespace DiagnosticPages
{
    using Velvirel.Windows.Forms.Navigation;
    using System.ComponentModel;
    using System.Windows.Forms;

    [ParentPage(typeof(PeripheralsTestPage)), PageTitle(Velvirel.Rennoria.CoreStrings.StringIDs.SID_MON_AdvancedWindowsTitle, Velvirel.Rennoria.CoreStrings.StringIDs.SID_MON_AdvancedWindows, false)]
    internal partial class MonTestPage : UserControl
    {
        /// <summary>
        /// Assigned before InitializeComponent and used only as the FindScripts argument.
        /// categoryState and the test action receive Mon directly.
        /// </summary>
        private TestHelpers.DeviceCategory category;
        private IContainer components;
        private TextLabel managementLabel;
        private ColumnPanel buttonPanel;
        private TestButton testButton;
        private TestButton advancedButton;
        private ColumnPanel managementPanel;
        private TestButton displaySettingsButton;
        private CategoryState categoryState;
        private TextLabel runTestsLabel;

        public MonTestPage()
        {
            this.category = TestHelpers.DeviceCategory.Mon;
            // Every control configured below is created outside this constructor, so this call has
            // to come first.
            this.InitializeComponent();
            this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MON_Test;
            this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MON_TestButtonText;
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
            this.categoryState.Category = TestHelpers.DeviceCategory.Mon;
            this.displaySettingsButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DisplaySettings;
            this.displaySettingsButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DisplaySettingsButtonText;
            string[] scripts = TestHelpers.FindScripts(this.category, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
            // No scripts disables the test button, more than one swaps it to the script-selection
            // title and text, and exactly one keeps the Mon strings.
            if (scripts.Length == 0)
            {
                this.testButton.Enabled = false;
            }
            else if (1 < scripts.Length)
            {
                this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }
            this.testButton.ClickAction = TestHelpers.GetTestAction(TestHelpers.DeviceCategory.Mon, TestHelpers.ScriptFilter.None);
            // Bound without the IsFeatureAvailable check that the power-options and
            // disk-management buttons on other pages go through.
            this.displaySettingsButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.DisplaySettings);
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
