/*
 * Sets up the Bat category page. After the designer layout is built, the constructor labels the
 * test button and a power-options button under a system-management heading, shows the
 * advanced-testing button only when advanced testing is enabled, and adapts the test button to the
 * number of scripts found for Bat. Both the test and power-options buttons get their click actions
 * whatever their enabled state, so only Enabled gates them.
 */
namespace DiagnosticPages
{
    using Velvirel.Windows.Forms.Navigation;
    using System.ComponentModel;
    using System.Windows.Forms;

    [ParentPage(typeof(SystemTestPage)), PageTitle(Velvirel.Rennoria.CoreStrings.StringIDs.SID_BAT_AdvancedWindowsTitle, Velvirel.Rennoria.CoreStrings.StringIDs.SID_BAT_AdvancedWindows, false)]
    internal partial class BatTestPage : UserControl
    {
        /// <summary>
        /// Set before InitializeComponent and used only for the script search. The test action is
        /// built from the Bat value directly.
        /// </summary>
        private TestHelpers.DeviceCategory category;
        private IContainer components;
        private TextLabel runTestsLabel;
        private ColumnPanel buttonPanel;
        private TestButton testButton;
        private TestButton advancedButton;
        private ColumnPanel managementPanel;
        private TestButton powerOptionsButton;
        private TextLabel managementLabel;

        public BatTestPage()
        {
            this.category = TestHelpers.DeviceCategory.Bat;
            // The control fields are only usable after this call, since nothing in the constructor
            // creates them.
            this.InitializeComponent();
            this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BAT_Test;
            this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BAT_TestButtonText;
            if (TestHelpers.AdvancedTestingEnabled)
            {
                this.advancedButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTesting;
                this.advancedButton.ClickAction = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
                this.advancedButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTestingButtonText;
            }
            else
            {
                // Hidden without a title, text or click action being assigned.
                this.advancedButton.Visible = false;
            }
            this.runTestsLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_RunTestsFor);
            this.managementLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SystemManagementTitle);
            this.powerOptionsButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PowerOptions;
            this.powerOptionsButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PowerOptionsButtonText;
            string[] scripts = TestHelpers.FindScripts(this.category, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
            // Zero scripts disables the test button, two or more replace its Bat wording with the
            // script-selection title and text, and exactly one leaves it as set above.
            if (scripts.Length == 0)
            {
                this.testButton.Enabled = false;
            }
            else if (1 < scripts.Length)
            {
                this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }
            this.testButton.ClickAction = TestHelpers.GetTestAction(TestHelpers.DeviceCategory.Bat, TestHelpers.ScriptFilter.None);
            // Availability is checked before the action is attached, but the action is attached
            // either way, and a disabled button keeps it.
            if (!TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.PowerOptions))
            {
                this.powerOptionsButton.Enabled = false;
            }
            this.powerOptionsButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.PowerOptions);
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
