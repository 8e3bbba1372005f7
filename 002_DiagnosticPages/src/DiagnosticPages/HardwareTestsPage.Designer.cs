namespace DiagnosticPages
{
    partial class HardwareTestsPage
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainPanel = new DiagnosticPages.ColumnPanel();
            this.sensorsTestButton = new DiagnosticPages.TestButton();
            this.advancedTestingButton = new DiagnosticPages.TestButton();
            this.seeOptionsLabel = new DiagnosticPages.TextLabel();
            this.optionsPanel = new DiagnosticPages.ColumnPanel();
            this.hardwareMonitorButton = new DiagnosticPages.TestButton();
            this.gyroscopeButton = new DiagnosticPages.TestButton();
            this.accelerometerButton = new DiagnosticPages.TestButton();
            this.ambientLightButton = new DiagnosticPages.TestButton();
            this.compassButton = new DiagnosticPages.TestButton();
            this.locationButton = new DiagnosticPages.TestButton();
            this.testsPanel = new DiagnosticPages.ColumnPanel();
            this.advancedWindowsLabel = new DiagnosticPages.TextLabel();
            this.advancedWindowsPanel = new DiagnosticPages.ColumnPanel();
            this.hardwareMonitorAdvancedButton = new DiagnosticPages.TestButton();
            this.gyroscopeAdvancedButton = new DiagnosticPages.TestButton();
            this.accelerometerAdvancedButton = new DiagnosticPages.TestButton();
            this.ambientLightAdvancedButton = new DiagnosticPages.TestButton();
            this.compassAdvancedButton = new DiagnosticPages.TestButton();
            this.locationAdvancedButton = new DiagnosticPages.TestButton();
            this.managementLabel = new DiagnosticPages.TextLabel();
            this.managementPanel = new DiagnosticPages.ColumnPanel();
            this.deviceManagerButton = new DiagnosticPages.TestButton();
            this.systemInfoButton = new DiagnosticPages.TestButton();
            this.systemPropertiesButton = new DiagnosticPages.TestButton();
            this.mainPanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.advancedWindowsPanel.SuspendLayout();
            this.managementPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.AutoSize = true;
            this.mainPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mainPanel.Controls.Add(this.sensorsTestButton);
            this.mainPanel.Controls.Add(this.advancedTestingButton);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(800, 54);
            this.mainPanel.TabIndex = 0;
            // 
            // sensorsTestButton
            // 
            this.sensorsTestButton.AutoSize = true;
            this.sensorsTestButton.Location = new System.Drawing.Point(3, 3);
            this.sensorsTestButton.Name = "sensorsTestButton";
            this.sensorsTestButton.Size = new System.Drawing.Size(314, 48);
            this.sensorsTestButton.TabIndex = 0;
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
            this.optionsPanel.Controls.Add(this.hardwareMonitorButton);
            this.optionsPanel.Controls.Add(this.gyroscopeButton);
            this.optionsPanel.Controls.Add(this.accelerometerButton);
            this.optionsPanel.Controls.Add(this.ambientLightButton);
            this.optionsPanel.Controls.Add(this.compassButton);
            this.optionsPanel.Controls.Add(this.locationButton);
            this.optionsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.optionsPanel.Location = new System.Drawing.Point(0, 84);
            this.optionsPanel.Name = "optionsPanel";
            this.optionsPanel.Size = new System.Drawing.Size(800, 162);
            this.optionsPanel.TabIndex = 2;
            // 
            // hardwareMonitorButton
            // 
            this.hardwareMonitorButton.AutoSize = true;
            this.hardwareMonitorButton.Location = new System.Drawing.Point(3, 3);
            this.hardwareMonitorButton.Name = "hardwareMonitorButton";
            this.hardwareMonitorButton.Size = new System.Drawing.Size(314, 48);
            this.hardwareMonitorButton.TabIndex = 0;
            // 
            // gyroscopeButton
            // 
            this.gyroscopeButton.AutoSize = true;
            this.gyroscopeButton.Location = new System.Drawing.Point(323, 3);
            this.gyroscopeButton.Name = "gyroscopeButton";
            this.gyroscopeButton.Size = new System.Drawing.Size(314, 48);
            this.gyroscopeButton.TabIndex = 1;
            // 
            // accelerometerButton
            // 
            this.accelerometerButton.AutoSize = true;
            this.accelerometerButton.Location = new System.Drawing.Point(3, 57);
            this.accelerometerButton.Name = "accelerometerButton";
            this.accelerometerButton.Size = new System.Drawing.Size(314, 48);
            this.accelerometerButton.TabIndex = 2;
            // 
            // ambientLightButton
            // 
            this.ambientLightButton.AutoSize = true;
            this.ambientLightButton.Location = new System.Drawing.Point(323, 57);
            this.ambientLightButton.Name = "ambientLightButton";
            this.ambientLightButton.Size = new System.Drawing.Size(314, 48);
            this.ambientLightButton.TabIndex = 3;
            // 
            // compassButton
            // 
            this.compassButton.AutoSize = true;
            this.compassButton.Location = new System.Drawing.Point(3, 111);
            this.compassButton.Name = "compassButton";
            this.compassButton.Size = new System.Drawing.Size(314, 48);
            this.compassButton.TabIndex = 4;
            // 
            // locationButton
            // 
            this.locationButton.AutoSize = true;
            this.locationButton.Location = new System.Drawing.Point(323, 111);
            this.locationButton.Name = "locationButton";
            this.locationButton.Size = new System.Drawing.Size(314, 48);
            this.locationButton.TabIndex = 5;
            // 
            // testsPanel
            // 
            this.testsPanel.AutoSize = true;
            this.testsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.testsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.testsPanel.Location = new System.Drawing.Point(0, 246);
            this.testsPanel.Name = "testsPanel";
            this.testsPanel.Size = new System.Drawing.Size(800, 0);
            this.testsPanel.TabIndex = 3;
            // 
            // advancedWindowsLabel
            // 
            this.advancedWindowsLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.advancedWindowsLabel.Location = new System.Drawing.Point(0, 246);
            this.advancedWindowsLabel.Name = "advancedWindowsLabel";
            this.advancedWindowsLabel.Size = new System.Drawing.Size(800, 30);
            this.advancedWindowsLabel.TabIndex = 4;
            this.advancedWindowsLabel.TranslationId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_RunTestsFor;
            // 
            // advancedWindowsPanel
            // 
            this.advancedWindowsPanel.AutoSize = true;
            this.advancedWindowsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.advancedWindowsPanel.Controls.Add(this.hardwareMonitorAdvancedButton);
            this.advancedWindowsPanel.Controls.Add(this.gyroscopeAdvancedButton);
            this.advancedWindowsPanel.Controls.Add(this.accelerometerAdvancedButton);
            this.advancedWindowsPanel.Controls.Add(this.ambientLightAdvancedButton);
            this.advancedWindowsPanel.Controls.Add(this.compassAdvancedButton);
            this.advancedWindowsPanel.Controls.Add(this.locationAdvancedButton);
            this.advancedWindowsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.advancedWindowsPanel.Location = new System.Drawing.Point(0, 276);
            this.advancedWindowsPanel.Name = "advancedWindowsPanel";
            this.advancedWindowsPanel.Size = new System.Drawing.Size(800, 162);
            this.advancedWindowsPanel.TabIndex = 5;
            // 
            // hardwareMonitorAdvancedButton
            // 
            this.hardwareMonitorAdvancedButton.AutoSize = true;
            this.hardwareMonitorAdvancedButton.Location = new System.Drawing.Point(3, 3);
            this.hardwareMonitorAdvancedButton.Name = "hardwareMonitorAdvancedButton";
            this.hardwareMonitorAdvancedButton.Size = new System.Drawing.Size(314, 48);
            this.hardwareMonitorAdvancedButton.TabIndex = 0;
            // 
            // gyroscopeAdvancedButton
            // 
            this.gyroscopeAdvancedButton.AutoSize = true;
            this.gyroscopeAdvancedButton.Location = new System.Drawing.Point(323, 3);
            this.gyroscopeAdvancedButton.Name = "gyroscopeAdvancedButton";
            this.gyroscopeAdvancedButton.Size = new System.Drawing.Size(314, 48);
            this.gyroscopeAdvancedButton.TabIndex = 1;
            // 
            // accelerometerAdvancedButton
            // 
            this.accelerometerAdvancedButton.AutoSize = true;
            this.accelerometerAdvancedButton.Location = new System.Drawing.Point(3, 57);
            this.accelerometerAdvancedButton.Name = "accelerometerAdvancedButton";
            this.accelerometerAdvancedButton.Size = new System.Drawing.Size(314, 48);
            this.accelerometerAdvancedButton.TabIndex = 2;
            // 
            // ambientLightAdvancedButton
            // 
            this.ambientLightAdvancedButton.AutoSize = true;
            this.ambientLightAdvancedButton.Location = new System.Drawing.Point(323, 57);
            this.ambientLightAdvancedButton.Name = "ambientLightAdvancedButton";
            this.ambientLightAdvancedButton.Size = new System.Drawing.Size(314, 48);
            this.ambientLightAdvancedButton.TabIndex = 3;
            // 
            // compassAdvancedButton
            // 
            this.compassAdvancedButton.AutoSize = true;
            this.compassAdvancedButton.Location = new System.Drawing.Point(3, 111);
            this.compassAdvancedButton.Name = "compassAdvancedButton";
            this.compassAdvancedButton.Size = new System.Drawing.Size(314, 48);
            this.compassAdvancedButton.TabIndex = 4;
            // 
            // locationAdvancedButton
            // 
            this.locationAdvancedButton.AutoSize = true;
            this.locationAdvancedButton.Location = new System.Drawing.Point(323, 111);
            this.locationAdvancedButton.Name = "locationAdvancedButton";
            this.locationAdvancedButton.Size = new System.Drawing.Size(314, 48);
            this.locationAdvancedButton.TabIndex = 5;
            // 
            // managementLabel
            // 
            this.managementLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.managementLabel.Location = new System.Drawing.Point(0, 438);
            this.managementLabel.Name = "managementLabel";
            this.managementLabel.Size = new System.Drawing.Size(800, 30);
            this.managementLabel.TabIndex = 6;
            // 
            // managementPanel
            // 
            this.managementPanel.AutoSize = true;
            this.managementPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.managementPanel.Controls.Add(this.deviceManagerButton);
            this.managementPanel.Controls.Add(this.systemInfoButton);
            this.managementPanel.Controls.Add(this.systemPropertiesButton);
            this.managementPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.managementPanel.Location = new System.Drawing.Point(0, 468);
            this.managementPanel.Name = "managementPanel";
            this.managementPanel.Size = new System.Drawing.Size(800, 108);
            this.managementPanel.TabIndex = 7;
            // 
            // deviceManagerButton
            // 
            this.deviceManagerButton.AutoSize = true;
            this.deviceManagerButton.Location = new System.Drawing.Point(3, 3);
            this.deviceManagerButton.Name = "deviceManagerButton";
            this.deviceManagerButton.Size = new System.Drawing.Size(314, 48);
            this.deviceManagerButton.TabIndex = 0;
            // 
            // systemInfoButton
            // 
            this.systemInfoButton.AutoSize = true;
            this.systemInfoButton.Location = new System.Drawing.Point(323, 3);
            this.systemInfoButton.Name = "systemInfoButton";
            this.systemInfoButton.Size = new System.Drawing.Size(314, 48);
            this.systemInfoButton.TabIndex = 1;
            // 
            // systemPropertiesButton
            // 
            this.systemPropertiesButton.AutoSize = true;
            this.systemPropertiesButton.Location = new System.Drawing.Point(3, 57);
            this.systemPropertiesButton.Name = "systemPropertiesButton";
            this.systemPropertiesButton.Size = new System.Drawing.Size(314, 48);
            this.systemPropertiesButton.TabIndex = 2;
            // 
            // HardwareTestsPage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.managementPanel);
            this.Controls.Add(this.managementLabel);
            this.Controls.Add(this.advancedWindowsPanel);
            this.Controls.Add(this.advancedWindowsLabel);
            this.Controls.Add(this.testsPanel);
            this.Controls.Add(this.optionsPanel);
            this.Controls.Add(this.seeOptionsLabel);
            this.Controls.Add(this.mainPanel);
            this.Name = "HardwareTestsPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.advancedWindowsPanel.ResumeLayout(false);
            this.advancedWindowsPanel.PerformLayout();
            this.managementPanel.ResumeLayout(false);
            this.managementPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
