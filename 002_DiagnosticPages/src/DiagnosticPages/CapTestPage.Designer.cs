namespace DiagnosticPages
{
    partial class CapTestPage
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
            this.buttonPanel.SuspendLayout();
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
            // CapTestPage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.categoryState);
            this.Controls.Add(this.runTestsLabel);
            this.Controls.Add(this.buttonPanel);
            this.Name = "CapTestPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.buttonPanel.ResumeLayout(false);
            this.buttonPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
