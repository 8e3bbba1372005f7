using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DiagnosticPages
{
    [Velvirel.Windows.Forms.Navigation.ParentPageAttribute(typeof(BusesPage))]
    [Velvirel.Windows.Forms.Navigation.PageTitleAttribute(568, 569, false)]
    internal partial class NetworkPage : UserControl
    {
        private DeviceCategory _category;

        private System.ComponentModel.IContainer components;

        private ColumnPanel testPanel;

        private TestButton testButton;

        private TestButton advancedTestButton;

        private TextLabel runTestsLabel;

        private TextLabel managementLabel;

        private ColumnPanel managementPanel;

        private TestButton networkConnectionsButton;

        private TestButton firewallButton;

        private TestButton internetOptionsButton;

        private CategoryState categoryState;

        private TestButton networkSharingButton;

        public NetworkPage()
        {
            _category = (DeviceCategory)2210;
            InitializeComponent();
            testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NI2_Test;
            testButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NI2_TestButtonText;
            if (TestHelpers.AdvancedMode)
            {
                advancedTestButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTesting;
                advancedTestButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTestingButtonText;
            }
            else
            {
                advancedTestButton.Visible = false;
            }
            runTestsLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_RunTestsFor);
            managementLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SystemManagementTitle);
            networkConnectionsButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NetworkCon;
            networkConnectionsButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NetworkConButtonText;
            firewallButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_WindowsFirewall;
            firewallButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_WindowsFirewallButtonText;
            internetOptionsButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_InternetOptions;
            internetOptionsButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_InternetOptionsButtonText;
            networkSharingButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NetAndShare;
            networkSharingButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NetAndShareButtonText;
            categoryState.Category = (DeviceCategory)2210;
            string[] array = TestHelpers.Resolve(_category, TestHelpers.ScriptDirectory, TestHelpers.ScriptPattern);
            if (array.Length == 0)
            {
                testButton.Enabled = false;
            }
            else if (array.Length > 1)
            {
                testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                testButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }
            testButton.Icon = TestHelpers.Resolve((DeviceCategory)2210, (ScriptFilter)0);
            if (!TestHelpers.IsFeatureAvailable((DeviceFeature)10))
            {
                networkSharingButton.Enabled = false;
            }
            networkSharingButton.Icon = TestHelpers.Resolve((DeviceFeature)10);
            internetOptionsButton.Icon = TestHelpers.Resolve((DeviceFeature)18);
            firewallButton.Icon = TestHelpers.Resolve((DeviceFeature)17);
            networkConnectionsButton.Icon = TestHelpers.Resolve((DeviceFeature)16);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
