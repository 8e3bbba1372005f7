namespace DiagnosticPages
{
    partial class OperatingSystemTestPage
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
            this.eventViewerButton = new DiagnosticPages.TestButton();
            this.windowsUpdateButton = new DiagnosticPages.TestButton();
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
            this.managementPanel.Controls.Add(this.eventViewerButton);
            this.managementPanel.Controls.Add(this.windowsUpdateButton);
            this.managementPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.managementPanel.Location = new System.Drawing.Point(0, 84);
            this.managementPanel.Name = "managementPanel";
            this.managementPanel.Size = new System.Drawing.Size(800, 54);
            this.managementPanel.TabIndex = 2;
            // 
            // eventViewerButton
            // 
            this.eventViewerButton.AutoSize = true;
            this.eventViewerButton.Location = new System.Drawing.Point(3, 3);
            this.eventViewerButton.Name = "eventViewerButton";
            this.eventViewerButton.Size = new System.Drawing.Size(314, 48);
            this.eventViewerButton.TabIndex = 0;
            // 
            // windowsUpdateButton
            // 
            this.windowsUpdateButton.AutoSize = true;
            this.windowsUpdateButton.Location = new System.Drawing.Point(323, 3);
            this.windowsUpdateButton.Name = "windowsUpdateButton";
            this.windowsUpdateButton.Size = new System.Drawing.Size(314, 48);
            this.windowsUpdateButton.TabIndex = 1;
            // 
            // OperatingSystemTestPage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.managementPanel);
            this.Controls.Add(this.managementLabel);
            this.Controls.Add(this.mainPanel);
            this.Name = "OperatingSystemTestPage";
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
