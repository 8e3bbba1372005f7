namespace DiagnosticPages
{
    partial class HomePage
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainPanel = new DiagnosticPages.ColumnPanel();
            this.testMyComputerButton = new DiagnosticPages.TestButton();
            this.advancedTestingButton = new DiagnosticPages.TestButton();
            this.advancedScriptingButton = new DiagnosticPages.TestButton();
            this.loadGroupsButton = new DiagnosticPages.TestButton();
            this.categoryLabel = new DiagnosticPages.TextLabel();
            this.categoryPanel = new DiagnosticPages.ColumnPanel();
            this.systemButton = new DiagnosticPages.TestButton();
            this.storageButton = new DiagnosticPages.TestButton();
            this.busButton = new DiagnosticPages.TestButton();
            this.peripheralButton = new DiagnosticPages.TestButton();
            this.sensorButton = new DiagnosticPages.TestButton();
            this.customButton = new DiagnosticPages.TestButton();
            this.uefiButton = new DiagnosticPages.TestButton();
            this.otherButton = new DiagnosticPages.TestButton();
            this.bottomPanel = new DiagnosticPages.ColumnPanel();
            this.summaryReportsButton = new DiagnosticPages.TestButton();
            this.runScriptItemButton = new DiagnosticPages.TestButton();
            this.resultsLabel = new DiagnosticPages.TextLabel();
            this.resultsPanel = new DiagnosticPages.ColumnPanel();
            this.resultsButton = new DiagnosticPages.TestButton();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.mainPanel.SuspendLayout();
            this.categoryPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.resultsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.AutoSize = true;
            this.mainPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mainPanel.Controls.Add(this.testMyComputerButton);
            this.mainPanel.Controls.Add(this.advancedTestingButton);
            this.mainPanel.Controls.Add(this.advancedScriptingButton);
            this.mainPanel.Controls.Add(this.loadGroupsButton);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(800, 108);
            this.mainPanel.TabIndex = 0;
            // 
            // testMyComputerButton
            // 
            this.testMyComputerButton.AutoSize = true;
            this.testMyComputerButton.Location = new System.Drawing.Point(3, 3);
            this.testMyComputerButton.Name = "testMyComputerButton";
            this.testMyComputerButton.Size = new System.Drawing.Size(314, 48);
            this.testMyComputerButton.TabIndex = 0;
            // 
            // advancedTestingButton
            // 
            this.advancedTestingButton.AutoSize = true;
            this.advancedTestingButton.Location = new System.Drawing.Point(323, 3);
            this.advancedTestingButton.Name = "advancedTestingButton";
            this.advancedTestingButton.Size = new System.Drawing.Size(314, 48);
            this.advancedTestingButton.TabIndex = 1;
            // 
            // advancedScriptingButton
            // 
            this.advancedScriptingButton.AutoSize = true;
            this.advancedScriptingButton.Location = new System.Drawing.Point(3, 57);
            this.advancedScriptingButton.Name = "advancedScriptingButton";
            this.advancedScriptingButton.Size = new System.Drawing.Size(314, 48);
            this.advancedScriptingButton.TabIndex = 2;
            // 
            // loadGroupsButton
            // 
            this.loadGroupsButton.AutoSize = true;
            this.loadGroupsButton.Location = new System.Drawing.Point(323, 57);
            this.loadGroupsButton.Name = "loadGroupsButton";
            this.loadGroupsButton.Size = new System.Drawing.Size(314, 48);
            this.loadGroupsButton.TabIndex = 3;
            this.loadGroupsButton.Visible = false;
            // 
            // categoryLabel
            // 
            this.categoryLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.categoryLabel.Location = new System.Drawing.Point(0, 108);
            this.categoryLabel.Name = "categoryLabel";
            this.categoryLabel.Size = new System.Drawing.Size(800, 30);
            this.categoryLabel.TabIndex = 1;
            // 
            // categoryPanel
            // 
            this.categoryPanel.AutoSize = true;
            this.categoryPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.categoryPanel.Controls.Add(this.systemButton);
            this.categoryPanel.Controls.Add(this.storageButton);
            this.categoryPanel.Controls.Add(this.busButton);
            this.categoryPanel.Controls.Add(this.peripheralButton);
            this.categoryPanel.Controls.Add(this.sensorButton);
            this.categoryPanel.Controls.Add(this.customButton);
            this.categoryPanel.Controls.Add(this.uefiButton);
            this.categoryPanel.Controls.Add(this.otherButton);
            this.categoryPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.categoryPanel.Location = new System.Drawing.Point(0, 138);
            this.categoryPanel.Name = "categoryPanel";
            this.categoryPanel.Size = new System.Drawing.Size(800, 216);
            this.categoryPanel.TabIndex = 2;
            // 
            // systemButton
            // 
            this.systemButton.AutoSize = true;
            this.systemButton.Location = new System.Drawing.Point(3, 3);
            this.systemButton.Name = "systemButton";
            this.systemButton.Size = new System.Drawing.Size(314, 48);
            this.systemButton.TabIndex = 0;
            // 
            // storageButton
            // 
            this.storageButton.AutoSize = true;
            this.storageButton.Location = new System.Drawing.Point(323, 3);
            this.storageButton.Name = "storageButton";
            this.storageButton.Size = new System.Drawing.Size(314, 48);
            this.storageButton.TabIndex = 1;
            // 
            // busButton
            // 
            this.busButton.AutoSize = true;
            this.busButton.Location = new System.Drawing.Point(3, 57);
            this.busButton.Name = "busButton";
            this.busButton.Size = new System.Drawing.Size(314, 48);
            this.busButton.TabIndex = 2;
            // 
            // peripheralButton
            // 
            this.peripheralButton.AutoSize = true;
            this.peripheralButton.Location = new System.Drawing.Point(323, 57);
            this.peripheralButton.Name = "peripheralButton";
            this.peripheralButton.Size = new System.Drawing.Size(314, 48);
            this.peripheralButton.TabIndex = 3;
            // 
            // sensorButton
            // 
            this.sensorButton.AutoSize = true;
            this.sensorButton.Location = new System.Drawing.Point(3, 111);
            this.sensorButton.Name = "sensorButton";
            this.sensorButton.Size = new System.Drawing.Size(314, 48);
            this.sensorButton.TabIndex = 4;
            // 
            // customButton
            // 
            this.customButton.AutoSize = true;
            this.customButton.Location = new System.Drawing.Point(323, 111);
            this.customButton.Name = "customButton";
            this.customButton.Size = new System.Drawing.Size(314, 48);
            this.customButton.TabIndex = 5;
            // 
            // uefiButton
            // 
            this.uefiButton.AutoSize = true;
            this.uefiButton.Location = new System.Drawing.Point(3, 165);
            this.uefiButton.Name = "uefiButton";
            this.uefiButton.Size = new System.Drawing.Size(314, 48);
            this.uefiButton.TabIndex = 6;
            // 
            // otherButton
            // 
            this.otherButton.AutoSize = true;
            this.otherButton.Location = new System.Drawing.Point(323, 165);
            this.otherButton.Name = "otherButton";
            this.otherButton.Size = new System.Drawing.Size(314, 48);
            this.otherButton.TabIndex = 7;
            this.otherButton.Visible = false;
            // 
            // bottomPanel
            // 
            this.bottomPanel.AutoSize = true;
            this.bottomPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bottomPanel.Controls.Add(this.summaryReportsButton);
            this.bottomPanel.Controls.Add(this.runScriptItemButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.bottomPanel.Location = new System.Drawing.Point(0, 354);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(800, 54);
            this.bottomPanel.TabIndex = 3;
            // 
            // summaryReportsButton
            // 
            this.summaryReportsButton.AutoSize = true;
            this.summaryReportsButton.Location = new System.Drawing.Point(3, 3);
            this.summaryReportsButton.Name = "summaryReportsButton";
            this.summaryReportsButton.Size = new System.Drawing.Size(314, 48);
            this.summaryReportsButton.TabIndex = 0;
            // 
            // runScriptItemButton
            // 
            this.runScriptItemButton.AutoSize = true;
            this.runScriptItemButton.Location = new System.Drawing.Point(323, 3);
            this.runScriptItemButton.Name = "runScriptItemButton";
            this.runScriptItemButton.Size = new System.Drawing.Size(314, 48);
            this.runScriptItemButton.TabIndex = 1;
            // 
            // resultsLabel
            // 
            this.resultsLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.resultsLabel.Location = new System.Drawing.Point(0, 408);
            this.resultsLabel.Name = "resultsLabel";
            this.resultsLabel.Size = new System.Drawing.Size(800, 30);
            this.resultsLabel.TabIndex = 4;
            this.resultsLabel.Visible = false;
            // 
            // resultsPanel
            // 
            this.resultsPanel.AutoSize = true;
            this.resultsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.resultsPanel.Controls.Add(this.resultsButton);
            this.resultsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.resultsPanel.Location = new System.Drawing.Point(0, 438);
            this.resultsPanel.Name = "resultsPanel";
            this.resultsPanel.Size = new System.Drawing.Size(800, 54);
            this.resultsPanel.TabIndex = 5;
            this.resultsPanel.Visible = false;
            // 
            // resultsButton
            // 
            this.resultsButton.AutoSize = true;
            this.resultsButton.Location = new System.Drawing.Point(3, 3);
            this.resultsButton.Name = "resultsButton";
            this.resultsButton.Size = new System.Drawing.Size(314, 48);
            this.resultsButton.TabIndex = 0;
            // 
            // HomePage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.resultsPanel);
            this.Controls.Add(this.resultsLabel);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.categoryPanel);
            this.Controls.Add(this.categoryLabel);
            this.Controls.Add(this.mainPanel);
            this.Name = "HomePage";
            this.Size = new System.Drawing.Size(800, 600);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.categoryPanel.ResumeLayout(false);
            this.categoryPanel.PerformLayout();
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.resultsPanel.ResumeLayout(false);
            this.resultsPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
