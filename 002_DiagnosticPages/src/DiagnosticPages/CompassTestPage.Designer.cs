namespace DiagnosticPages
{
    partial class CompassTestPage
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
            this.mainPanel.SuspendLayout();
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
            // CompassTestPage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.mainPanel);
            this.Name = "CompassTestPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
