using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;
using System.ComponentModel;
using System.IO;

using Velvirel.WinExtras.CORE;
using Velvirel.Windows.Forms.Navigation;

namespace DiagnosticPages
{
    #region buses_page

    [Velvirel.Windows.Forms.Navigation.PageTitle(Velvirel.Rennoria.CoreStrings.StringIDs.SID_MAIN_COMMS_AdvancedWindowsTitle, Velvirel.Rennoria.CoreStrings.StringIDs.SID_MAIN_COMMS_AdvancedWindows)]
    [Velvirel.Windows.Forms.Navigation.ParentPage(typeof(HomePage))]
    partial class BusesPage : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Buses layout, used to look up the bus test scripts.
        /// </summary>
        private TestHelpers.ItemLayout layout = TestHelpers.ItemLayout.Buses;

        private IContainer components;
        private TableLayoutPanel mainTable;
        private ColumnPanel testPanel;
        private TestButton testButton;
        private TestButton advancedTestingButton;
        private TextLabel seeOptionsLabel;
        private ColumnPanel optionsPanel;
        private TestButton networkButton;
        private TextLabel managementTitleLabel;
        private ColumnPanel managementPanel;
        private TestButton networkConnectionsButton;
        private TestButton internetOptionsButton;
        private TestButton windowsFirewallButton;
        private TestButton serialButton;
        private TestButton usbButton;
        private TestButton resourceMonitorButton;
        private TestButton deviceManagerButton;
        private TestButton networkAndSharingButton;
        private ColumnPanel devicePanel;
        private TestButton networkDeviceButton;
        private TestButton serialDeviceButton;
        private TestButton usbDeviceButton;
        private TextLabel deviceLabel;
        private TestButton wirelessNetworkButton;
        private TestButton bluetoothButton;
        private TestButton bluetoothDeviceButton;
        private Label noPeLabel;

        public BusesPage()
        {
            this.InitializeComponent();

            // Layout is suspended on all four panels and on the page. Each is resumed at the end
            // of the constructor.
            this.managementPanel.SuspendLayout();
            this.testPanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.devicePanel.SuspendLayout();

            this.SuspendLayout();

            this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BUSES_Test;
            this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BUSES_TestButtonText;

            // The advanced testing button is shown and titled only when the setting is on.
            if (TestHelpers.AdvancedTestingEnabled == true)
            {
                this.advancedTestingButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTesting;
                this.advancedTestingButton.ClickAction = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
                this.advancedTestingButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTestingButtonText;
            }
            else
            {
                this.advancedTestingButton.Visible = false;
            }

            this.seeOptionsLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SeeOptionsFor);
            this.managementTitleLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SystemManagementTitle);
            this.resourceMonitorButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ResMon;
            this.resourceMonitorButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ResMonButtonText;
            this.networkConnectionsButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NetworkCon;
            this.networkConnectionsButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NetworkConButtonText;
            this.windowsFirewallButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_WindowsFirewall;
            this.windowsFirewallButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_WindowsFirewallButtonText;
            this.internetOptionsButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_InternetOptions;
            this.internetOptionsButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_InternetOptionsButtonText;
            this.deviceManagerButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DeviceManager;
            this.deviceManagerButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DeviceManagerButtonText;
            this.networkAndSharingButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NetAndShare;
            this.networkAndSharingButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NetAndShareButtonText;

            this.networkButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NI2_AdvancedWindows;
            this.networkButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BUSES_NetworkButtonText;
            this.serialButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SER_AdvancedWindows;
            this.serialButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BUSES_SerialButtonText;
            this.usbButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_USB_AdvancedWindows;
            this.usbButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BUSES_UsbButtonText;
            this.bluetoothButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BLU_AdvancedWindows;
            this.bluetoothButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BUSES_BluButtonText;
            this.networkDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_NI2_AdvancedWindows;
            this.networkDeviceButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BUSES_NetworkButtonText;
            this.serialDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SER_AdvancedWindows;
            this.serialDeviceButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BUSES_SerialButtonText;
            this.usbDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_USB_AdvancedWindows;
            this.usbDeviceButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BUSES_UsbButtonText;
            this.bluetoothDeviceButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BLU_AdvancedWindows;
            this.bluetoothDeviceButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BUSES_BluButtonText;
            this.wirelessNetworkButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_WirelessNetwork;
            this.wirelessNetworkButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_WirelessNetworkButtonText;
            // The wireless button uses a fixed resource image, unlike the feature shortcuts below
            // that are loaded per feature.
            this.wirelessNetworkButton.ButtonImage = Velvirel.Rennoria.Properties.Resources.wireless_card;
            this.wirelessNetworkButton.ClickAction = TestHelpers.GetPageAction(typeof(WirelessPage));

            // 0 scripts disables the bus test button, more than 1 switches it to the script-select
            // text, and exactly 1 keeps the default text.
            string[] sa = TestHelpers.GetScripts(this.layout, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
            if (sa.Length == 0)
            {
                this.testButton.Enabled = false;
            }
            else if (sa.Length > 1)
            {
                this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }

            // The bus category buttons are set up in pairs, like on the system page. The network
            // pair has to be set before the wireless check below.
            TestHelpers.SetupCategoryButtons(TestHelpers.DeviceCategory.Serial, ref this.serialButton, ref this.serialDeviceButton);
            TestHelpers.SetupCategoryButtons(TestHelpers.DeviceCategory.Network, ref this.networkButton, ref this.networkDeviceButton);
            TestHelpers.SetupCategoryButtons(TestHelpers.DeviceCategory.Usb, ref this.usbButton, ref this.usbDeviceButton);
            TestHelpers.SetupCategoryButtons(TestHelpers.DeviceCategory.Bluetooth, ref this.bluetoothButton, ref this.bluetoothDeviceButton);
            // The wireless shortcut depends on the network category. It is disabled only when both
            // network buttons were disabled by SetupCategoryButtons, so it has to run after that
            // call.
            if ((this.networkButton.Enabled == false) && (this.networkDeviceButton.Enabled == false))
            {
                this.wirelessNetworkButton.Enabled = false;
            }

            this.testButton.ButtonImage = TestHelpers.GetScriptImage(TestHelpers.ItemLayout.Buses, TestHelpers.ScriptFilter.Default);
            this.testButton.ClickAction = TestHelpers.GetTestAction(TestHelpers.ItemLayout.Buses, TestHelpers.ScriptFilter.Default);

            /* Windows PE specific settings */
            if (CoreFunctions.CORE_IsWindowsPe() == false)
            {
                if (TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.ResourceMonitor) == false) { this.resourceMonitorButton.Enabled = false; }
                if (TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.DeviceManager) == false) { this.deviceManagerButton.Enabled = false; }
                if (TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.NetworkAndSharing) == false) { this.networkAndSharingButton.Enabled = false; }

                this.resourceMonitorButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.ResourceMonitor);
                this.resourceMonitorButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.ResourceMonitor);
                this.networkAndSharingButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.NetworkAndSharing);
                this.networkAndSharingButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.NetworkAndSharing);
                this.internetOptionsButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.InternetOptions);
                this.internetOptionsButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.InternetOptions);
                this.windowsFirewallButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.WindowsFirewall);
                this.windowsFirewallButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.WindowsFirewall);
                this.networkConnectionsButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.NetworkConnections);
                this.networkConnectionsButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.NetworkConnections);
                this.deviceManagerButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.DeviceManager);
                this.deviceManagerButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.DeviceManager);
            }
            else
            {
                this.resourceMonitorButton.Visible = false;
                this.networkAndSharingButton.Visible = false;
                this.internetOptionsButton.Visible = false;
                this.windowsFirewallButton.Visible = false;
                this.networkConnectionsButton.Visible = false;
                this.deviceManagerButton.Visible = false;
                this.noPeLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SystemManagementNoPe);
                this.noPeLabel.Visible = true;
            }


            Boolean f = false;

            // The device panel and its label are hidden together when no child button is visible.
            // This runs only after SetupCategoryButtons has set each button's state.
            foreach (Control j in this.devicePanel.Controls)
            {
                if (j.Visible == true) { f = true; break; }
            }

            if (f == false)
            {
                this.devicePanel.Visible = false;
                this.deviceLabel.Visible = false;
            }

            // The flag is reset so the result for the device panel does not carry over to the
            // options panel.
            f = false;

            // The options panel and its label are hidden when no child is visible.
            foreach (Control j in this.optionsPanel.Controls)
            {
                if (j.Visible == true) { f = true; break; }
            }

            if (f == false)
            {
                this.optionsPanel.Visible = false;
                this.seeOptionsLabel.Visible = false;
            }

            // Every panel suspended at the start is resumed and laid out, and the page goes last.
            this.managementPanel.ResumeLayout(false);
            this.managementPanel.PerformLayout();
            this.testPanel.ResumeLayout(false);
            this.testPanel.PerformLayout();
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.devicePanel.ResumeLayout(false);
            this.devicePanel.PerformLayout();

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    #endregion buses_page
}
