/*
 * Sets up the Vi2 category page under SystemTestPage. After InitializeComponent, the constructor
 * labels the test button, the system-management heading and a display-settings button, and shows
 * the advanced-testing button only when advanced testing is enabled. The test button's text and
 * enabled state follow the number of Vi2 scripts found, and it always receives an unfiltered Vi2
 * test action. The display-settings button is bound to the DisplaySettings feature action.
 */
namespace DiagnosticPages
{
    using Velvirel.Windows.Forms.Navigation;
    using System.ComponentModel;
    using System.Windows.Forms;

    [ParentPage(typeof(SystemTestPage)), PageTitle(Velvirel.Rennoria.CoreStrings.StringIDs.SID_VI2_AdvancedWindowsTitle, Velvirel.Rennoria.CoreStrings.StringIDs.SID_VI2_AdvancedWindows, false)]
    internal partial class Vi2TestPage : UserControl
    {
        /// <summary>
        /// Assigned before InitializeComponent and read only as the FindScripts argument. The test
        /// action takes Vi2 directly.
        /// </summary>
        private TestHelpers.DeviceCategory category;
        private IContainer components;
        private TextLabel managementLabel;
        private ColumnPanel buttonPanel;
        private TestButton testButton;
        private TestButton advancedButton;
        private ColumnPanel managementPanel;
        private TestButton displaySettingsButton;

        public Vi2TestPage()
        {
            this.category = TestHelpers.DeviceCategory.Vi2;
            // Every control touched below is created outside this constructor, so this call comes
            // first.
            this.InitializeComponent();
            this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_VI2_Test;
            this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_VI2_TestButtonText;
            if (TestHelpers.AdvancedTestingEnabled)
            {
                this.advancedButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTesting;
                this.advancedButton.ClickAction = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
                this.advancedButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTestingButtonText;
            }
            else
            {
                // Hidden without any title, text or click action being assigned.
                this.advancedButton.Visible = false;
            }
            this.managementLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SystemManagementTitle);
            this.displaySettingsButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DisplaySettings;
            this.displaySettingsButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DisplaySettingsButtonText;
            string[] scripts = TestHelpers.FindScripts(this.category, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
            // Zero scripts disables the test button, more than one switches it to the
            // script-selection strings, and exactly one keeps the Vi2 strings.
            if (scripts.Length == 0)
            {
                this.testButton.Enabled = false;
            }
            else if (1 < scripts.Length)
            {
                this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }
            this.testButton.ClickAction = TestHelpers.GetTestAction(TestHelpers.DeviceCategory.Vi2, TestHelpers.ScriptFilter.None);
            // No availability check precedes this binding in this constructor.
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
