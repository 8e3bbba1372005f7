namespace DiagnosticPages
{
    partial class BusesPage
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainTable = new System.Windows.Forms.TableLayoutPanel();
            this.testPanel = new DiagnosticPages.ColumnPanel();
            this.testButton = new DiagnosticPages.TestButton();
            this.advancedTestingButton = new DiagnosticPages.TestButton();
            this.seeOptionsLabel = new DiagnosticPages.TextLabel();
            this.optionsPanel = new DiagnosticPages.ColumnPanel();
            this.networkButton = new DiagnosticPages.TestButton();
            this.wirelessNetworkButton = new DiagnosticPages.TestButton();
            this.serialButton = new DiagnosticPages.TestButton();
            this.usbButton = new DiagnosticPages.TestButton();
            this.bluetoothButton = new DiagnosticPages.TestButton();
            this.deviceLabel = new DiagnosticPages.TextLabel();
            this.devicePanel = new DiagnosticPages.ColumnPanel();
            this.networkDeviceButton = new DiagnosticPages.TestButton();
            this.serialDeviceButton = new DiagnosticPages.TestButton();
            this.usbDeviceButton = new DiagnosticPages.TestButton();
            this.bluetoothDeviceButton = new DiagnosticPages.TestButton();
            this.managementTitleLabel = new DiagnosticPages.TextLabel();
            this.managementPanel = new DiagnosticPages.ColumnPanel();
            this.resourceMonitorButton = new DiagnosticPages.TestButton();
            this.deviceManagerButton = new DiagnosticPages.TestButton();
            this.networkAndSharingButton = new DiagnosticPages.TestButton();
            this.internetOptionsButton = new DiagnosticPages.TestButton();
            this.windowsFirewallButton = new DiagnosticPages.TestButton();
            this.networkConnectionsButton = new DiagnosticPages.TestButton();
            this.noPeLabel = new System.Windows.Forms.Label();
            this.mainTable.SuspendLayout();
            this.testPanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.devicePanel.SuspendLayout();
            this.managementPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainTable
            // 
            this.mainTable.AutoScroll = true;
            this.mainTable.ColumnCount = 1;
            this.mainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTable.Controls.Add(this.testPanel, 0, 0);
            this.mainTable.Controls.Add(this.seeOptionsLabel, 0, 1);
            this.mainTable.Controls.Add(this.optionsPanel, 0, 2);
            this.mainTable.Controls.Add(this.deviceLabel, 0, 3);
            this.mainTable.Controls.Add(this.devicePanel, 0, 4);
            this.mainTable.Controls.Add(this.managementTitleLabel, 0, 5);
            this.mainTable.Controls.Add(this.managementPanel, 0, 6);
            this.mainTable.Controls.Add(this.noPeLabel, 0, 7);
            this.mainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTable.Location = new System.Drawing.Point(0, 0);
            this.mainTable.Name = "mainTable";
            this.mainTable.RowCount = 8;
            this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.mainTable.Size = new System.Drawing.Size(800, 600);
            this.mainTable.TabIndex = 0;
            // 
            // testPanel
            // 
            this.testPanel.AutoSize = true;
            this.testPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.testPanel.Controls.Add(this.testButton);
            this.testPanel.Controls.Add(this.advancedTestingButton);
            this.testPanel.Dock = System.Windows.Forms.DockStyle.Fill;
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
            // advancedTestingButton
            // 
            this.advancedTestingButton.AutoSize = true;
            this.advancedTestingButton.Location = new System.Drawing.Point(323, 3);
            this.advancedTestingButton.Name = "advancedTestingButton";
            this.advancedTestingButton.Size = new System.Drawing.Size(314, 48);
            this.advancedTestingButton.TabIndex = 1;
            // 
            // seeOptionsLabel
            // 
            this.seeOptionsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seeOptionsLabel.Location = new System.Drawing.Point(0, 54);
            this.seeOptionsLabel.Name = "seeOptionsLabel";
            this.seeOptionsLabel.Size = new System.Drawing.Size(800, 30);
            this.seeOptionsLabel.TabIndex = 1;
            // 
            // optionsPanel
            // 
            this.optionsPanel.AutoSize = true;
            this.optionsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optionsPanel.Controls.Add(this.networkButton);
            this.optionsPanel.Controls.Add(this.wirelessNetworkButton);
            this.optionsPanel.Controls.Add(this.serialButton);
            this.optionsPanel.Controls.Add(this.usbButton);
            this.optionsPanel.Controls.Add(this.bluetoothButton);
            this.optionsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsPanel.Location = new System.Drawing.Point(0, 84);
            this.optionsPanel.Name = "optionsPanel";
            this.optionsPanel.Size = new System.Drawing.Size(800, 162);
            this.optionsPanel.TabIndex = 2;
            // 
            // networkButton
            // 
            this.networkButton.AutoSize = true;
            this.networkButton.Location = new System.Drawing.Point(3, 3);
            this.networkButton.Name = "networkButton";
            this.networkButton.Size = new System.Drawing.Size(314, 48);
            this.networkButton.TabIndex = 0;
            // 
            // wirelessNetworkButton
            // 
            this.wirelessNetworkButton.AutoSize = true;
            this.wirelessNetworkButton.Location = new System.Drawing.Point(323, 3);
            this.wirelessNetworkButton.Name = "wirelessNetworkButton";
            this.wirelessNetworkButton.Size = new System.Drawing.Size(314, 48);
            this.wirelessNetworkButton.TabIndex = 1;
            // 
            // serialButton
            // 
            this.serialButton.AutoSize = true;
            this.serialButton.Location = new System.Drawing.Point(3, 57);
            this.serialButton.Name = "serialButton";
            this.serialButton.Size = new System.Drawing.Size(314, 48);
            this.serialButton.TabIndex = 2;
            // 
            // usbButton
            // 
            this.usbButton.AutoSize = true;
            this.usbButton.Location = new System.Drawing.Point(323, 57);
            this.usbButton.Name = "usbButton";
            this.usbButton.Size = new System.Drawing.Size(314, 48);
            this.usbButton.TabIndex = 3;
            // 
            // bluetoothButton
            // 
            this.bluetoothButton.AutoSize = true;
            this.bluetoothButton.Location = new System.Drawing.Point(3, 111);
            this.bluetoothButton.Name = "bluetoothButton";
            this.bluetoothButton.Size = new System.Drawing.Size(314, 48);
            this.bluetoothButton.TabIndex = 4;
            // 
            // deviceLabel
            // 
            this.deviceLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deviceLabel.Location = new System.Drawing.Point(0, 246);
            this.deviceLabel.Name = "deviceLabel";
            this.deviceLabel.Size = new System.Drawing.Size(800, 30);
            this.deviceLabel.TabIndex = 3;
            this.deviceLabel.TranslationId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_RunTestsFor;
            // 
            // devicePanel
            // 
            this.devicePanel.AutoSize = true;
            this.devicePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.devicePanel.Controls.Add(this.networkDeviceButton);
            this.devicePanel.Controls.Add(this.serialDeviceButton);
            this.devicePanel.Controls.Add(this.usbDeviceButton);
            this.devicePanel.Controls.Add(this.bluetoothDeviceButton);
            this.devicePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devicePanel.Location = new System.Drawing.Point(0, 276);
            this.devicePanel.Name = "devicePanel";
            this.devicePanel.Size = new System.Drawing.Size(800, 108);
            this.devicePanel.TabIndex = 4;
            // 
            // networkDeviceButton
            // 
            this.networkDeviceButton.AutoSize = true;
            this.networkDeviceButton.Location = new System.Drawing.Point(3, 3);
            this.networkDeviceButton.Name = "networkDeviceButton";
            this.networkDeviceButton.Size = new System.Drawing.Size(314, 48);
            this.networkDeviceButton.TabIndex = 0;
            // 
            // serialDeviceButton
            // 
            this.serialDeviceButton.AutoSize = true;
            this.serialDeviceButton.Location = new System.Drawing.Point(323, 3);
            this.serialDeviceButton.Name = "serialDeviceButton";
            this.serialDeviceButton.Size = new System.Drawing.Size(314, 48);
            this.serialDeviceButton.TabIndex = 1;
            // 
            // usbDeviceButton
            // 
            this.usbDeviceButton.AutoSize = true;
            this.usbDeviceButton.Location = new System.Drawing.Point(3, 57);
            this.usbDeviceButton.Name = "usbDeviceButton";
            this.usbDeviceButton.Size = new System.Drawing.Size(314, 48);
            this.usbDeviceButton.TabIndex = 2;
            // 
            // bluetoothDeviceButton
            // 
            this.bluetoothDeviceButton.AutoSize = true;
            this.bluetoothDeviceButton.Location = new System.Drawing.Point(323, 57);
            this.bluetoothDeviceButton.Name = "bluetoothDeviceButton";
            this.bluetoothDeviceButton.Size = new System.Drawing.Size(314, 48);
            this.bluetoothDeviceButton.TabIndex = 3;
            // 
            // managementTitleLabel
            // 
            this.managementTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.managementTitleLabel.Location = new System.Drawing.Point(0, 384);
            this.managementTitleLabel.Name = "managementTitleLabel";
            this.managementTitleLabel.Size = new System.Drawing.Size(800, 30);
            this.managementTitleLabel.TabIndex = 5;
            // 
            // managementPanel
            // 
            this.managementPanel.AutoSize = true;
            this.managementPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.managementPanel.Controls.Add(this.resourceMonitorButton);
            this.managementPanel.Controls.Add(this.deviceManagerButton);
            this.managementPanel.Controls.Add(this.networkAndSharingButton);
            this.managementPanel.Controls.Add(this.internetOptionsButton);
            this.managementPanel.Controls.Add(this.windowsFirewallButton);
            this.managementPanel.Controls.Add(this.networkConnectionsButton);
            this.managementPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.managementPanel.Location = new System.Drawing.Point(0, 414);
            this.managementPanel.Name = "managementPanel";
            this.managementPanel.Size = new System.Drawing.Size(800, 162);
            this.managementPanel.TabIndex = 6;
            // 
            // resourceMonitorButton
            // 
            this.resourceMonitorButton.AutoSize = true;
            this.resourceMonitorButton.Location = new System.Drawing.Point(3, 3);
            this.resourceMonitorButton.Name = "resourceMonitorButton";
            this.resourceMonitorButton.Size = new System.Drawing.Size(314, 48);
            this.resourceMonitorButton.TabIndex = 0;
            // 
            // deviceManagerButton
            // 
            this.deviceManagerButton.AutoSize = true;
            this.deviceManagerButton.Location = new System.Drawing.Point(323, 3);
            this.deviceManagerButton.Name = "deviceManagerButton";
            this.deviceManagerButton.Size = new System.Drawing.Size(314, 48);
            this.deviceManagerButton.TabIndex = 1;
            // 
            // networkAndSharingButton
            // 
            this.networkAndSharingButton.AutoSize = true;
            this.networkAndSharingButton.Location = new System.Drawing.Point(3, 57);
            this.networkAndSharingButton.Name = "networkAndSharingButton";
            this.networkAndSharingButton.Size = new System.Drawing.Size(314, 48);
            this.networkAndSharingButton.TabIndex = 2;
            // 
            // internetOptionsButton
            // 
            this.internetOptionsButton.AutoSize = true;
            this.internetOptionsButton.Location = new System.Drawing.Point(323, 57);
            this.internetOptionsButton.Name = "internetOptionsButton";
            this.internetOptionsButton.Size = new System.Drawing.Size(314, 48);
            this.internetOptionsButton.TabIndex = 3;
            // 
            // windowsFirewallButton
            // 
            this.windowsFirewallButton.AutoSize = true;
            this.windowsFirewallButton.Location = new System.Drawing.Point(3, 111);
            this.windowsFirewallButton.Name = "windowsFirewallButton";
            this.windowsFirewallButton.Size = new System.Drawing.Size(314, 48);
            this.windowsFirewallButton.TabIndex = 4;
            // 
            // networkConnectionsButton
            // 
            this.networkConnectionsButton.AutoSize = true;
            this.networkConnectionsButton.Location = new System.Drawing.Point(323, 111);
            this.networkConnectionsButton.Name = "networkConnectionsButton";
            this.networkConnectionsButton.Size = new System.Drawing.Size(314, 48);
            this.networkConnectionsButton.TabIndex = 5;
            // 
            // noPeLabel
            // 
            this.noPeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noPeLabel.Location = new System.Drawing.Point(0, 576);
            this.noPeLabel.Name = "noPeLabel";
            this.noPeLabel.Size = new System.Drawing.Size(800, 20);
            this.noPeLabel.TabIndex = 7;
            this.noPeLabel.Visible = false;
            // 
            // BusesPage
            // 
            this.Controls.Add(this.mainTable);
            this.Name = "BusesPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.mainTable.ResumeLayout(false);
            this.mainTable.PerformLayout();
            this.testPanel.ResumeLayout(false);
            this.testPanel.PerformLayout();
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.devicePanel.ResumeLayout(false);
            this.devicePanel.PerformLayout();
            this.managementPanel.ResumeLayout(false);
            this.managementPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
