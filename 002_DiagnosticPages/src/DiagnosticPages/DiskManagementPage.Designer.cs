namespace DiagnosticPages
{
    partial class DiskManagementPage
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.testPanel = new DiagnosticPages.ColumnPanel();
            this.testButton = new DiagnosticPages.TestButton();
            this.advancedTestingButton = new DiagnosticPages.TestButton();
            this.runTestsLabel = new DiagnosticPages.TextLabel();
            this.categoryState = new DiagnosticPages.CategoryState();
            this.managementTitleLabel = new DiagnosticPages.TextLabel();
            this.managementPanel = new DiagnosticPages.ColumnPanel();
            this.diskManagementButton = new DiagnosticPages.TestButton();
            this.testPanel.SuspendLayout();
            this.managementPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // testPanel
            // 
            this.testPanel.AutoSize = true;
            this.testPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.testPanel.Controls.Add(this.testButton);
            this.testPanel.Controls.Add(this.advancedTestingButton);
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
            // advancedTestingButton
            // 
            this.advancedTestingButton.AutoSize = true;
            this.advancedTestingButton.Location = new System.Drawing.Point(323, 3);
            this.advancedTestingButton.Name = "advancedTestingButton";
            this.advancedTestingButton.Size = new System.Drawing.Size(314, 48);
            this.advancedTestingButton.TabIndex = 1;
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
            // managementTitleLabel
            // 
            this.managementTitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.managementTitleLabel.Location = new System.Drawing.Point(0, 124);
            this.managementTitleLabel.Name = "managementTitleLabel";
            this.managementTitleLabel.Size = new System.Drawing.Size(800, 30);
            this.managementTitleLabel.TabIndex = 3;
            // 
            // managementPanel
            // 
            this.managementPanel.AutoSize = true;
            this.managementPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.managementPanel.Controls.Add(this.diskManagementButton);
            this.managementPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.managementPanel.Location = new System.Drawing.Point(0, 154);
            this.managementPanel.Name = "managementPanel";
            this.managementPanel.Size = new System.Drawing.Size(800, 54);
            this.managementPanel.TabIndex = 4;
            // 
            // diskManagementButton
            // 
            this.diskManagementButton.AutoSize = true;
            this.diskManagementButton.Location = new System.Drawing.Point(3, 3);
            this.diskManagementButton.Name = "diskManagementButton";
            this.diskManagementButton.Size = new System.Drawing.Size(314, 48);
            this.diskManagementButton.TabIndex = 0;
            // 
            // DiskManagementPage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.managementPanel);
            this.Controls.Add(this.managementTitleLabel);
            this.Controls.Add(this.categoryState);
            this.Controls.Add(this.runTestsLabel);
            this.Controls.Add(this.testPanel);
            this.Name = "DiskManagementPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.testPanel.ResumeLayout(false);
            this.testPanel.PerformLayout();
            this.managementPanel.ResumeLayout(false);
            this.managementPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
