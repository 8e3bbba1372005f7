namespace DiagnosticPages
{
    partial class SystemTestPage
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.testPanel = new DiagnosticPages.ColumnPanel();
            this.testAllButton = new DiagnosticPages.TestButton();
            this.advancedTestingButton = new DiagnosticPages.TestButton();
            this.seeOptionsLabel = new DiagnosticPages.TextLabel();
            this.optionsPanel = new DiagnosticPages.ColumnPanel();
            this.motherboardButton = new DiagnosticPages.TestButton();
            this.processorButton = new DiagnosticPages.TestButton();
            this.memoryButton = new DiagnosticPages.TestButton();
            this.operatingSystemButton = new DiagnosticPages.TestButton();
            this.systemStressButton = new DiagnosticPages.TestButton();
            this.audioButton = new DiagnosticPages.TestButton();
            this.batteryButton = new DiagnosticPages.TestButton();
            this.videoButton = new DiagnosticPages.TestButton();
            this.serverButton = new DiagnosticPages.TestButton();
            this.tpmButton = new DiagnosticPages.TestButton();
            this.controllerButton = new DiagnosticPages.TestButton();
            this.deviceLabel = new DiagnosticPages.TextLabel();
            this.devicePanel = new DiagnosticPages.ColumnPanel();
            this.motherboardDeviceButton = new DiagnosticPages.TestButton();
            this.processorDeviceButton = new DiagnosticPages.TestButton();
            this.memoryDeviceButton = new DiagnosticPages.TestButton();
            this.operatingSystemDeviceButton = new DiagnosticPages.TestButton();
            this.systemStressDeviceButton = new DiagnosticPages.TestButton();
            this.audioDeviceButton = new DiagnosticPages.TestButton();
            this.batteryDeviceButton = new DiagnosticPages.TestButton();
            this.videoDeviceButton = new DiagnosticPages.TestButton();
            this.serverDeviceButton = new DiagnosticPages.TestButton();
            this.tpmDeviceButton = new DiagnosticPages.TestButton();
            this.controllerDeviceButton = new DiagnosticPages.TestButton();
            this.managementTitleLabel = new DiagnosticPages.TextLabel();
            this.managementPanel = new DiagnosticPages.ColumnPanel();
            this.resourceMonitorButton = new DiagnosticPages.TestButton();
            this.deviceManagerButton = new DiagnosticPages.TestButton();
            this.actionCenterButton = new DiagnosticPages.TestButton();
            this.eventViewerButton = new DiagnosticPages.TestButton();
            this.taskManagerButton = new DiagnosticPages.TestButton();
            this.performanceMonitorButton = new DiagnosticPages.TestButton();
            this.systemInformationButton = new DiagnosticPages.TestButton();
            this.systemPropertiesButton = new DiagnosticPages.TestButton();
            this.controlPanelButton = new DiagnosticPages.TestButton();
            this.computerManagementButton = new DiagnosticPages.TestButton();
            this.noPeLabel = new System.Windows.Forms.Label();
            this.testPanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.devicePanel.SuspendLayout();
            this.managementPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // testPanel
            // 
            this.testPanel.AutoSize = true;
            this.testPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.testPanel.Controls.Add(this.testAllButton);
            this.testPanel.Controls.Add(this.advancedTestingButton);
            this.testPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.testPanel.Location = new System.Drawing.Point(0, 0);
            this.testPanel.Name = "testPanel";
            this.testPanel.Size = new System.Drawing.Size(800, 54);
            this.testPanel.TabIndex = 0;
            // 
            // testAllButton
            // 
            this.testAllButton.AutoSize = true;
            this.testAllButton.Location = new System.Drawing.Point(3, 3);
            this.testAllButton.Name = "testAllButton";
            this.testAllButton.Size = new System.Drawing.Size(314, 48);
            this.testAllButton.TabIndex = 0;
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
            this.seeOptionsLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.seeOptionsLabel.Location = new System.Drawing.Point(0, 54);
            this.seeOptionsLabel.Name = "seeOptionsLabel";
            this.seeOptionsLabel.Size = new System.Drawing.Size(800, 30);
            this.seeOptionsLabel.TabIndex = 1;
            // 
            // optionsPanel
            // 
            this.optionsPanel.AutoSize = true;
            this.optionsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optionsPanel.Controls.Add(this.motherboardButton);
            this.optionsPanel.Controls.Add(this.processorButton);
            this.optionsPanel.Controls.Add(this.memoryButton);
            this.optionsPanel.Controls.Add(this.operatingSystemButton);
            this.optionsPanel.Controls.Add(this.systemStressButton);
            this.optionsPanel.Controls.Add(this.audioButton);
            this.optionsPanel.Controls.Add(this.batteryButton);
            this.optionsPanel.Controls.Add(this.videoButton);
            this.optionsPanel.Controls.Add(this.serverButton);
            this.optionsPanel.Controls.Add(this.tpmButton);
            this.optionsPanel.Controls.Add(this.controllerButton);
            this.optionsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.optionsPanel.Location = new System.Drawing.Point(0, 84);
            this.optionsPanel.Name = "optionsPanel";
            this.optionsPanel.Size = new System.Drawing.Size(800, 324);
            this.optionsPanel.TabIndex = 2;
            // 
            // motherboardButton
            // 
            this.motherboardButton.AutoSize = true;
            this.motherboardButton.Location = new System.Drawing.Point(3, 3);
            this.motherboardButton.Name = "motherboardButton";
            this.motherboardButton.Size = new System.Drawing.Size(314, 48);
            this.motherboardButton.TabIndex = 0;
            // 
            // processorButton
            // 
            this.processorButton.AutoSize = true;
            this.processorButton.Location = new System.Drawing.Point(323, 3);
            this.processorButton.Name = "processorButton";
            this.processorButton.Size = new System.Drawing.Size(314, 48);
            this.processorButton.TabIndex = 1;
            // 
            // memoryButton
            // 
            this.memoryButton.AutoSize = true;
            this.memoryButton.Location = new System.Drawing.Point(3, 57);
            this.memoryButton.Name = "memoryButton";
            this.memoryButton.Size = new System.Drawing.Size(314, 48);
            this.memoryButton.TabIndex = 2;
            // 
            // operatingSystemButton
            // 
            this.operatingSystemButton.AutoSize = true;
            this.operatingSystemButton.Location = new System.Drawing.Point(323, 57);
            this.operatingSystemButton.Name = "operatingSystemButton";
            this.operatingSystemButton.Size = new System.Drawing.Size(314, 48);
            this.operatingSystemButton.TabIndex = 3;
            // 
            // systemStressButton
            // 
            this.systemStressButton.AutoSize = true;
            this.systemStressButton.Location = new System.Drawing.Point(3, 111);
            this.systemStressButton.Name = "systemStressButton";
            this.systemStressButton.Size = new System.Drawing.Size(314, 48);
            this.systemStressButton.TabIndex = 4;
            // 
            // audioButton
            // 
            this.audioButton.AutoSize = true;
            this.audioButton.Location = new System.Drawing.Point(323, 111);
            this.audioButton.Name = "audioButton";
            this.audioButton.Size = new System.Drawing.Size(314, 48);
            this.audioButton.TabIndex = 5;
            // 
            // batteryButton
            // 
            this.batteryButton.AutoSize = true;
            this.batteryButton.Location = new System.Drawing.Point(3, 165);
            this.batteryButton.Name = "batteryButton";
            this.batteryButton.Size = new System.Drawing.Size(314, 48);
            this.batteryButton.TabIndex = 6;
            // 
            // videoButton
            // 
            this.videoButton.AutoSize = true;
            this.videoButton.Location = new System.Drawing.Point(323, 165);
            this.videoButton.Name = "videoButton";
            this.videoButton.Size = new System.Drawing.Size(314, 48);
            this.videoButton.TabIndex = 7;
            // 
            // serverButton
            // 
            this.serverButton.AutoSize = true;
            this.serverButton.Location = new System.Drawing.Point(3, 219);
            this.serverButton.Name = "serverButton";
            this.serverButton.Size = new System.Drawing.Size(314, 48);
            this.serverButton.TabIndex = 8;
            // 
            // tpmButton
            // 
            this.tpmButton.AutoSize = true;
            this.tpmButton.Location = new System.Drawing.Point(323, 219);
            this.tpmButton.Name = "tpmButton";
            this.tpmButton.Size = new System.Drawing.Size(314, 48);
            this.tpmButton.TabIndex = 9;
            // 
            // controllerButton
            // 
            this.controllerButton.AutoSize = true;
            this.controllerButton.Location = new System.Drawing.Point(3, 273);
            this.controllerButton.Name = "controllerButton";
            this.controllerButton.Size = new System.Drawing.Size(314, 48);
            this.controllerButton.TabIndex = 10;
            // 
            // deviceLabel
            // 
            this.deviceLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.deviceLabel.Location = new System.Drawing.Point(0, 408);
            this.deviceLabel.Name = "deviceLabel";
            this.deviceLabel.Size = new System.Drawing.Size(800, 30);
            this.deviceLabel.TabIndex = 3;
            this.deviceLabel.TranslationId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_RunTestsFor;
            // 
            // devicePanel
            // 
            this.devicePanel.AutoSize = true;
            this.devicePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.devicePanel.Controls.Add(this.motherboardDeviceButton);
            this.devicePanel.Controls.Add(this.processorDeviceButton);
            this.devicePanel.Controls.Add(this.memoryDeviceButton);
            this.devicePanel.Controls.Add(this.operatingSystemDeviceButton);
            this.devicePanel.Controls.Add(this.systemStressDeviceButton);
            this.devicePanel.Controls.Add(this.audioDeviceButton);
            this.devicePanel.Controls.Add(this.batteryDeviceButton);
            this.devicePanel.Controls.Add(this.videoDeviceButton);
            this.devicePanel.Controls.Add(this.serverDeviceButton);
            this.devicePanel.Controls.Add(this.tpmDeviceButton);
            this.devicePanel.Controls.Add(this.controllerDeviceButton);
            this.devicePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.devicePanel.Location = new System.Drawing.Point(0, 438);
            this.devicePanel.Name = "devicePanel";
            this.devicePanel.Size = new System.Drawing.Size(800, 324);
            this.devicePanel.TabIndex = 4;
            // 
            // motherboardDeviceButton
            // 
            this.motherboardDeviceButton.AutoSize = true;
            this.motherboardDeviceButton.Location = new System.Drawing.Point(3, 3);
            this.motherboardDeviceButton.Name = "motherboardDeviceButton";
            this.motherboardDeviceButton.Size = new System.Drawing.Size(314, 48);
            this.motherboardDeviceButton.TabIndex = 0;
            // 
            // processorDeviceButton
            // 
            this.processorDeviceButton.AutoSize = true;
            this.processorDeviceButton.Location = new System.Drawing.Point(323, 3);
            this.processorDeviceButton.Name = "processorDeviceButton";
            this.processorDeviceButton.Size = new System.Drawing.Size(314, 48);
            this.processorDeviceButton.TabIndex = 1;
            // 
            // memoryDeviceButton
            // 
            this.memoryDeviceButton.AutoSize = true;
            this.memoryDeviceButton.Location = new System.Drawing.Point(3, 57);
            this.memoryDeviceButton.Name = "memoryDeviceButton";
            this.memoryDeviceButton.Size = new System.Drawing.Size(314, 48);
            this.memoryDeviceButton.TabIndex = 2;
            // 
            // operatingSystemDeviceButton
            // 
            this.operatingSystemDeviceButton.AutoSize = true;
            this.operatingSystemDeviceButton.Location = new System.Drawing.Point(323, 57);
            this.operatingSystemDeviceButton.Name = "operatingSystemDeviceButton";
            this.operatingSystemDeviceButton.Size = new System.Drawing.Size(314, 48);
            this.operatingSystemDeviceButton.TabIndex = 3;
            // 
            // systemStressDeviceButton
            // 
            this.systemStressDeviceButton.AutoSize = true;
            this.systemStressDeviceButton.Location = new System.Drawing.Point(3, 111);
            this.systemStressDeviceButton.Name = "systemStressDeviceButton";
            this.systemStressDeviceButton.Size = new System.Drawing.Size(314, 48);
            this.systemStressDeviceButton.TabIndex = 4;
            // 
            // audioDeviceButton
            // 
            this.audioDeviceButton.AutoSize = true;
            this.audioDeviceButton.Location = new System.Drawing.Point(323, 111);
            this.audioDeviceButton.Name = "audioDeviceButton";
            this.audioDeviceButton.Size = new System.Drawing.Size(314, 48);
            this.audioDeviceButton.TabIndex = 5;
            // 
            // batteryDeviceButton
            // 
            this.batteryDeviceButton.AutoSize = true;
            this.batteryDeviceButton.Location = new System.Drawing.Point(3, 165);
            this.batteryDeviceButton.Name = "batteryDeviceButton";
            this.batteryDeviceButton.Size = new System.Drawing.Size(314, 48);
            this.batteryDeviceButton.TabIndex = 6;
            // 
            // videoDeviceButton
            // 
            this.videoDeviceButton.AutoSize = true;
            this.videoDeviceButton.Location = new System.Drawing.Point(323, 165);
            this.videoDeviceButton.Name = "videoDeviceButton";
            this.videoDeviceButton.Size = new System.Drawing.Size(314, 48);
            this.videoDeviceButton.TabIndex = 7;
            // 
            // serverDeviceButton
            // 
            this.serverDeviceButton.AutoSize = true;
            this.serverDeviceButton.Location = new System.Drawing.Point(3, 219);
            this.serverDeviceButton.Name = "serverDeviceButton";
            this.serverDeviceButton.Size = new System.Drawing.Size(314, 48);
            this.serverDeviceButton.TabIndex = 8;
            // 
            // tpmDeviceButton
            // 
            this.tpmDeviceButton.AutoSize = true;
            this.tpmDeviceButton.Location = new System.Drawing.Point(323, 219);
            this.tpmDeviceButton.Name = "tpmDeviceButton";
            this.tpmDeviceButton.Size = new System.Drawing.Size(314, 48);
            this.tpmDeviceButton.TabIndex = 9;
            // 
            // controllerDeviceButton
            // 
            this.controllerDeviceButton.AutoSize = true;
            this.controllerDeviceButton.Location = new System.Drawing.Point(3, 273);
            this.controllerDeviceButton.Name = "controllerDeviceButton";
            this.controllerDeviceButton.Size = new System.Drawing.Size(314, 48);
            this.controllerDeviceButton.TabIndex = 10;
            // 
            // managementTitleLabel
            // 
            this.managementTitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.managementTitleLabel.Location = new System.Drawing.Point(0, 762);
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
            this.managementPanel.Controls.Add(this.actionCenterButton);
            this.managementPanel.Controls.Add(this.eventViewerButton);
            this.managementPanel.Controls.Add(this.taskManagerButton);
            this.managementPanel.Controls.Add(this.performanceMonitorButton);
            this.managementPanel.Controls.Add(this.systemInformationButton);
            this.managementPanel.Controls.Add(this.systemPropertiesButton);
            this.managementPanel.Controls.Add(this.controlPanelButton);
            this.managementPanel.Controls.Add(this.computerManagementButton);
            this.managementPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.managementPanel.Location = new System.Drawing.Point(0, 792);
            this.managementPanel.Name = "managementPanel";
            this.managementPanel.Size = new System.Drawing.Size(800, 270);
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
            // actionCenterButton
            // 
            this.actionCenterButton.AutoSize = true;
            this.actionCenterButton.Location = new System.Drawing.Point(3, 57);
            this.actionCenterButton.Name = "actionCenterButton";
            this.actionCenterButton.Size = new System.Drawing.Size(314, 48);
            this.actionCenterButton.TabIndex = 2;
            // 
            // eventViewerButton
            // 
            this.eventViewerButton.AutoSize = true;
            this.eventViewerButton.Location = new System.Drawing.Point(323, 57);
            this.eventViewerButton.Name = "eventViewerButton";
            this.eventViewerButton.Size = new System.Drawing.Size(314, 48);
            this.eventViewerButton.TabIndex = 3;
            // 
            // taskManagerButton
            // 
            this.taskManagerButton.AutoSize = true;
            this.taskManagerButton.Location = new System.Drawing.Point(3, 111);
            this.taskManagerButton.Name = "taskManagerButton";
            this.taskManagerButton.Size = new System.Drawing.Size(314, 48);
            this.taskManagerButton.TabIndex = 4;
            // 
            // performanceMonitorButton
            // 
            this.performanceMonitorButton.AutoSize = true;
            this.performanceMonitorButton.Location = new System.Drawing.Point(323, 111);
            this.performanceMonitorButton.Name = "performanceMonitorButton";
            this.performanceMonitorButton.Size = new System.Drawing.Size(314, 48);
            this.performanceMonitorButton.TabIndex = 5;
            // 
            // systemInformationButton
            // 
            this.systemInformationButton.AutoSize = true;
            this.systemInformationButton.Location = new System.Drawing.Point(3, 165);
            this.systemInformationButton.Name = "systemInformationButton";
            this.systemInformationButton.Size = new System.Drawing.Size(314, 48);
            this.systemInformationButton.TabIndex = 6;
            // 
            // systemPropertiesButton
            // 
            this.systemPropertiesButton.AutoSize = true;
            this.systemPropertiesButton.Location = new System.Drawing.Point(323, 165);
            this.systemPropertiesButton.Name = "systemPropertiesButton";
            this.systemPropertiesButton.Size = new System.Drawing.Size(314, 48);
            this.systemPropertiesButton.TabIndex = 7;
            // 
            // controlPanelButton
            // 
            this.controlPanelButton.AutoSize = true;
            this.controlPanelButton.Location = new System.Drawing.Point(3, 219);
            this.controlPanelButton.Name = "controlPanelButton";
            this.controlPanelButton.Size = new System.Drawing.Size(314, 48);
            this.controlPanelButton.TabIndex = 8;
            // 
            // computerManagementButton
            // 
            this.computerManagementButton.AutoSize = true;
            this.computerManagementButton.Location = new System.Drawing.Point(323, 219);
            this.computerManagementButton.Name = "computerManagementButton";
            this.computerManagementButton.Size = new System.Drawing.Size(314, 48);
            this.computerManagementButton.TabIndex = 9;
            // 
            // noPeLabel
            // 
            this.noPeLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.noPeLabel.Location = new System.Drawing.Point(0, 1062);
            this.noPeLabel.Name = "noPeLabel";
            this.noPeLabel.Size = new System.Drawing.Size(800, 20);
            this.noPeLabel.TabIndex = 7;
            this.noPeLabel.Visible = false;
            // 
            // SystemTestPage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.noPeLabel);
            this.Controls.Add(this.managementPanel);
            this.Controls.Add(this.managementTitleLabel);
            this.Controls.Add(this.devicePanel);
            this.Controls.Add(this.deviceLabel);
            this.Controls.Add(this.optionsPanel);
            this.Controls.Add(this.seeOptionsLabel);
            this.Controls.Add(this.testPanel);
            this.Name = "SystemTestPage";
            this.Size = new System.Drawing.Size(800, 600);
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
