namespace DiagnosticPages
{
    partial class ZzzTestPage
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
            this.statePanel = new DiagnosticPages.ColumnPanel();
            this.categoryState = new DiagnosticPages.CategoryState();
            this.buttonPanel.SuspendLayout();
            this.statePanel.SuspendLayout();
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
            // statePanel
            // 
            this.statePanel.AutoSize = true;
            this.statePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.statePanel.Controls.Add(this.categoryState);
            this.statePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.statePanel.Location = new System.Drawing.Point(0, 84);
            this.statePanel.Name = "statePanel";
            this.statePanel.Size = new System.Drawing.Size(800, 54);
            this.statePanel.TabIndex = 2;
            // 
            // categoryState
            // 
            this.categoryState.Location = new System.Drawing.Point(3, 3);
            this.categoryState.Name = "categoryState";
            this.categoryState.Size = new System.Drawing.Size(314, 40);
            this.categoryState.TabIndex = 0;
            // 
            // ZzzTestPage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.statePanel);
            this.Controls.Add(this.runTestsLabel);
            this.Controls.Add(this.buttonPanel);
            this.Name = "ZzzTestPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.buttonPanel.ResumeLayout(false);
            this.buttonPanel.PerformLayout();
            this.statePanel.ResumeLayout(false);
            this.statePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
