namespace DiagnosticPages
{
    partial class RaiTestPage
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonPanel = new DiagnosticPages.ColumnPanel();
            this.testButton = new DiagnosticPages.TestButton();
            this.advancedButton = new DiagnosticPages.TestButton();
            this.runTestsLabel = new DiagnosticPages.TextLabel();
            this.categoryState = new DiagnosticPages.CategoryState();
            this.managementLabel = new DiagnosticPages.TextLabel();
            this.managementPanel = new DiagnosticPages.ColumnPanel();
            this.diskManButton = new DiagnosticPages.TestButton();
            this.diskCleanupButton = new DiagnosticPages.TestButton();
            this.buttonPanel.SuspendLayout();
            this.managementPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.AutoSize = true;
            this.buttonPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonPanel.Controls.Add(this.testButton);
            this.buttonPanel.Controls.Add(this.advancedButton);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(800, 54);
            this.buttonPanel.TabIndex = 0;
            // 
            // testButton
            // 
            this.testButton.AutoSize = true;
            this.testButton.Location = new System.Drawing.Point(3, 3);
            this.testButton.Name = "testButton";
            this.testButton.Size = new System.Drawing.Size(314, 48);
            this.testButton.TabIndex = 0;
            // 
            // advancedButton
            // 
            this.advancedButton.AutoSize = true;
            this.advancedButton.Location = new System.Drawing.Point(323, 3);
            this.advancedButton.Name = "advancedButton";
            this.advancedButton.Size = new System.Drawing.Size(314, 48);
            this.advancedButton.TabIndex = 1;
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
            this.managementPanel.Controls.Add(this.diskManButton);
            this.managementPanel.Controls.Add(this.diskCleanupButton);
            this.managementPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.managementPanel.Location = new System.Drawing.Point(0, 154);
            this.managementPanel.Name = "managementPanel";
            this.managementPanel.Size = new System.Drawing.Size(800, 54);
            this.managementPanel.TabIndex = 4;
            // 
            // diskManButton
            // 
            this.diskManButton.AutoSize = true;
            this.diskManButton.Location = new System.Drawing.Point(3, 3);
            this.diskManButton.Name = "diskManButton";
            this.diskManButton.Size = new System.Drawing.Size(314, 48);
            this.diskManButton.TabIndex = 0;
            // 
            // diskCleanupButton
            // 
            this.diskCleanupButton.AutoSize = true;
            this.diskCleanupButton.Location = new System.Drawing.Point(323, 3);
            this.diskCleanupButton.Name = "diskCleanupButton";
            this.diskCleanupButton.Size = new System.Drawing.Size(314, 48);
            this.diskCleanupButton.TabIndex = 1;
            // 
            // RaiTestPage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.managementPanel);
            this.Controls.Add(this.managementLabel);
            this.Controls.Add(this.categoryState);
            this.Controls.Add(this.runTestsLabel);
            this.Controls.Add(this.buttonPanel);
            this.Name = "RaiTestPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.buttonPanel.ResumeLayout(false);
            this.buttonPanel.PerformLayout();
            this.managementPanel.ResumeLayout(false);
            this.managementPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
