namespace DiagnosticPages
{
    partial class BluTestPage
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.testPanel = new DiagnosticPages.ColumnPanel();
            this.testButtonInfo = new DiagnosticPages.TestButton();
            this.runProgramButtonInfo = new DiagnosticPages.TestButton();
            this.testPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // testPanel
            // 
            this.testPanel.AutoSize = true;
            this.testPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.testPanel.Controls.Add(this.testButtonInfo);
            this.testPanel.Controls.Add(this.runProgramButtonInfo);
            this.testPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.testPanel.Location = new System.Drawing.Point(0, 0);
            this.testPanel.Name = "testPanel";
            this.testPanel.Size = new System.Drawing.Size(800, 54);
            this.testPanel.TabIndex = 0;
            // 
            // testButtonInfo
            // 
            this.testButtonInfo.AutoSize = true;
            this.testButtonInfo.Location = new System.Drawing.Point(3, 3);
            this.testButtonInfo.Name = "testButtonInfo";
            this.testButtonInfo.Size = new System.Drawing.Size(314, 48);
            this.testButtonInfo.TabIndex = 0;
            // 
            // runProgramButtonInfo
            // 
            this.runProgramButtonInfo.AutoSize = true;
            this.runProgramButtonInfo.Location = new System.Drawing.Point(323, 3);
            this.runProgramButtonInfo.Name = "runProgramButtonInfo";
            this.runProgramButtonInfo.Size = new System.Drawing.Size(314, 48);
            this.runProgramButtonInfo.TabIndex = 1;
            // 
            // BluTestPage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.testPanel);
            this.Name = "BluTestPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.testPanel.ResumeLayout(false);
            this.testPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
