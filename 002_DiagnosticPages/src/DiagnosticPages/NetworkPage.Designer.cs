using System.Windows.Forms;
using static DiagnosticPages.TestHelpers;
using System.Windows.Forms.DataVisualization.Charting;

namespace DiagnosticPages
{
    [Velvirel.Windows.Forms.Navigation.ParentPageAttribute(typeof(BusesPage))]
    [Velvirel.Windows.Forms.Navigation.PageTitleAttribute(Velvirel.Rennoria.CoreStrings.StringIDs.SID_NI2_AdvancedWindowsTitle, Velvirel.Rennoria.CoreStrings.StringIDs.SID_NI2_AdvancedWindows, false)]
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
            _category = DeviceCategory.Network;
            InitializeComponent();
            testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NI2_Test;
            testButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NI2_TestButtonText;
            if (TestHelpers.AdvancedMode)
            {
                advancedTestButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTesting;
                advancedTestButton.Target = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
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
            categoryState.Category = DeviceCategory.Network;
            string[] scripts = TestHelpers.GetScripts(_category, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
            if (scripts.Length == 0)
            {
                testButton.Enabled = false;
            }
            else if (scripts.Length > 1)
            {
                testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                testButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }
            testButton.Icon = TestHelpers.GetScriptImage(DeviceCategory.Network, ScriptFilter.None);
            testButton.ClickAction = TestHelpers.GetTestAction(_category, ScriptFilter.None);
            if (!TestHelpers.IsFeatureAvailable(DeviceFeature.NetworkAndSharing))
            {
                networkSharingButton.Enabled = false;
            }
            networkSharingButton.Icon = TestHelpers.GetFeatureImage(DeviceFeature.NetworkAndSharing);
            networkSharingButton.ClickAction = TestHelpers.GetFeatureAction(DeviceFeature.NetworkAndSharing);
            internetOptionsButton.Icon = TestHelpers.GetFeatureImage(DeviceFeature.InternetOptions);
            internetOptionsButton.ClickAction = TestHelpers.GetFeatureAction(DeviceFeature.InternetOptions);
            firewallButton.Icon = TestHelpers.GetFeatureImage(DeviceFeature.WindowsFirewall);
            firewallButton.ClickAction = TestHelpers.GetFeatureAction(DeviceFeature.WindowsFirewall);
            networkConnectionsButton.Icon = TestHelpers.GetFeatureImage(DeviceFeature.NetworkConnections);
            networkConnectionsButton.ClickAction = TestHelpers.GetFeatureAction(DeviceFeature.NetworkConnections);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.testPanel = new DiagnosticPages.ColumnPanel();
            this.testButton = new DiagnosticPages.TestButton();
            this.advancedTestButton = new DiagnosticPages.TestButton();
            this.runTestsLabel = new DiagnosticPages.TextLabel();
            this.categoryState = new DiagnosticPages.CategoryState();
            this.managementLabel = new DiagnosticPages.TextLabel();
            this.managementPanel = new DiagnosticPages.ColumnPanel();
            this.networkSharingButton = new DiagnosticPages.TestButton();
            this.internetOptionsButton = new DiagnosticPages.TestButton();
            this.firewallButton = new DiagnosticPages.TestButton();
            this.networkConnectionsButton = new DiagnosticPages.TestButton();
            this.testPanel.SuspendLayout();
            this.managementPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // testPanel
            // 
            this.testPanel.AutoSize = true;
            this.testPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.testPanel.Controls.Add(this.testButton);
            this.testPanel.Controls.Add(this.advancedTestButton);
            this.testPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.testPanel.Location = new System.Drawing.Point(0, 0);
            this.testPanel.Name = "testPanel";
            this.testPanel.Size = new System.Drawing.Size(800, 54);
            this.testPanel.TabIndex = 0;
            // 
            // testButton
            // 
            this.testButton.AutoSize = true;
            this.testButton.Location = new System.Drawing.Point(3, 3);
            this.testButton.Name = "testButton";
            this.testButton.Size = new System.Drawing.Size(314, 48);
            this.testButton.TabIndex = 0;
            // 
            // advancedTestButton
            // 
            this.advancedTestButton.AutoSize = true;
            this.advancedTestButton.Location = new System.Drawing.Point(323, 3);
            this.advancedTestButton.Name = "advancedTestButton";
            this.advancedTestButton.Size = new System.Drawing.Size(314, 48);
            this.advancedTestButton.TabIndex = 1;
            // 
            // runTestsLabel
            // 
            this.runTestsLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.runTestsLabel.Location = new System.Drawing.Point(0, 54);
            this.runTestsLabel.Name = "runTestsLabel";
            this.runTestsLabel.Size = new System.Drawing.Size(800, 30);
            this.runTestsLabel.TabIndex = 1;
            // 
            // categoryState
            // 
            this.categoryState.Dock = System.Windows.Forms.DockStyle.Top;
            this.categoryState.Location = new System.Drawing.Point(0, 84);
            this.categoryState.Name = "categoryState";
            this.categoryState.Size = new System.Drawing.Size(800, 40);
            this.categoryState.TabIndex = 2;
            // 
            // managementLabel
            // 
            this.managementLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.managementLabel.Location = new System.Drawing.Point(0, 124);
            this.managementLabel.Name = "managementLabel";
            this.managementLabel.Size = new System.Drawing.Size(800, 30);
            this.managementLabel.TabIndex = 3;
            // 
            // managementPanel
            // 
            this.managementPanel.AutoSize = true;
            this.managementPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.managementPanel.Controls.Add(this.networkSharingButton);
            this.managementPanel.Controls.Add(this.internetOptionsButton);
            this.managementPanel.Controls.Add(this.firewallButton);
            this.managementPanel.Controls.Add(this.networkConnectionsButton);
            this.managementPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.managementPanel.Location = new System.Drawing.Point(0, 154);
            this.managementPanel.Name = "managementPanel";
            this.managementPanel.Size = new System.Drawing.Size(800, 108);
            this.managementPanel.TabIndex = 4;
            // 
            // networkSharingButton
            // 
            this.networkSharingButton.AutoSize = true;
            this.networkSharingButton.Location = new System.Drawing.Point(3, 3);
            this.networkSharingButton.Name = "networkSharingButton";
            this.networkSharingButton.Size = new System.Drawing.Size(314, 48);
            this.networkSharingButton.TabIndex = 0;
            // 
            // internetOptionsButton
            // 
            this.internetOptionsButton.AutoSize = true;
            this.internetOptionsButton.Location = new System.Drawing.Point(323, 3);
            this.internetOptionsButton.Name = "internetOptionsButton";
            this.internetOptionsButton.Size = new System.Drawing.Size(314, 48);
            this.internetOptionsButton.TabIndex = 1;
            // 
            // firewallButton
            // 
            this.firewallButton.AutoSize = true;
            this.firewallButton.Location = new System.Drawing.Point(3, 57);
            this.firewallButton.Name = "firewallButton";
            this.firewallButton.Size = new System.Drawing.Size(314, 48);
            this.firewallButton.TabIndex = 2;
            // 
            // networkConnectionsButton
            // 
            this.networkConnectionsButton.AutoSize = true;
            this.networkConnectionsButton.Location = new System.Drawing.Point(323, 57);
            this.networkConnectionsButton.Name = "networkConnectionsButton";
            this.networkConnectionsButton.Size = new System.Drawing.Size(314, 48);
            this.networkConnectionsButton.TabIndex = 3;
            // 
            // NetworkPage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.managementPanel);
            this.Controls.Add(this.managementLabel);
            this.Controls.Add(this.categoryState);
            this.Controls.Add(this.runTestsLabel);
            this.Controls.Add(this.testPanel);
            this.Name = "NetworkPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.testPanel.ResumeLayout(false);
            this.testPanel.PerformLayout();
            this.managementPanel.ResumeLayout(false);
            this.managementPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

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
