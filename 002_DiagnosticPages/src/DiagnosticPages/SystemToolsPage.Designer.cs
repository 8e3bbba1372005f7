namespace DiagnosticPages
{
    partial class SystemToolsPage
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainPanel = new DiagnosticPages.ColumnPanel();
            this.testButton = new DiagnosticPages.TestButton();
            this.advancedTestingButton = new DiagnosticPages.TestButton();
            this.managementLabel = new DiagnosticPages.TextLabel();
            this.managementPanel = new DiagnosticPages.ColumnPanel();
            this.resourceMonitorButton = new DiagnosticPages.TestButton();
            this.eventViewerButton = new DiagnosticPages.TestButton();
            this.taskManagerButton = new DiagnosticPages.TestButton();
            this.performanceMonitorButton = new DiagnosticPages.TestButton();
            this.mainPanel.SuspendLayout();
            this.managementPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.AutoSize = true;
            this.mainPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mainPanel.Controls.Add(this.testButton);
            this.mainPanel.Controls.Add(this.advancedTestingButton);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(800, 54);
            this.mainPanel.TabIndex = 0;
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
            // managementLabel
            // 
            this.managementLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.managementLabel.Location = new System.Drawing.Point(0, 54);
            this.managementLabel.Name = "managementLabel";
            this.managementLabel.Size = new System.Drawing.Size(800, 30);
            this.managementLabel.TabIndex = 1;
            // 
            // managementPanel
            // 
            this.managementPanel.AutoSize = true;
            this.managementPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.managementPanel.Controls.Add(this.resourceMonitorButton);
            this.managementPanel.Controls.Add(this.eventViewerButton);
            this.managementPanel.Controls.Add(this.taskManagerButton);
            this.managementPanel.Controls.Add(this.performanceMonitorButton);
            this.managementPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.managementPanel.Location = new System.Drawing.Point(0, 84);
            this.managementPanel.Name = "managementPanel";
            this.managementPanel.Size = new System.Drawing.Size(800, 108);
            this.managementPanel.TabIndex = 2;
            // 
            // resourceMonitorButton
            // 
            this.resourceMonitorButton.AutoSize = true;
            this.resourceMonitorButton.Location = new System.Drawing.Point(3, 3);
            this.resourceMonitorButton.Name = "resourceMonitorButton";
            this.resourceMonitorButton.Size = new System.Drawing.Size(314, 48);
            this.resourceMonitorButton.TabIndex = 0;
            // 
            // eventViewerButton
            // 
            this.eventViewerButton.AutoSize = true;
            this.eventViewerButton.Location = new System.Drawing.Point(323, 3);
            this.eventViewerButton.Name = "eventViewerButton";
            this.eventViewerButton.Size = new System.Drawing.Size(314, 48);
            this.eventViewerButton.TabIndex = 1;
            // 
            // taskManagerButton
            // 
            this.taskManagerButton.AutoSize = true;
            this.taskManagerButton.Location = new System.Drawing.Point(3, 57);
            this.taskManagerButton.Name = "taskManagerButton";
            this.taskManagerButton.Size = new System.Drawing.Size(314, 48);
            this.taskManagerButton.TabIndex = 2;
            // 
            // performanceMonitorButton
            // 
            this.performanceMonitorButton.AutoSize = true;
            this.performanceMonitorButton.Location = new System.Drawing.Point(323, 57);
            this.performanceMonitorButton.Name = "performanceMonitorButton";
            this.performanceMonitorButton.Size = new System.Drawing.Size(314, 48);
            this.performanceMonitorButton.TabIndex = 3;
            // 
            // SystemToolsPage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.managementPanel);
            this.Controls.Add(this.managementLabel);
            this.Controls.Add(this.mainPanel);
            this.Name = "SystemToolsPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.managementPanel.ResumeLayout(false);
            this.managementPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
