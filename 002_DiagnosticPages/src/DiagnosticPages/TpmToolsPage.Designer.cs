namespace DiagnosticPages
{
    partial class TpmToolsPage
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
            this.sm_label = new DiagnosticPages.TextLabel();
            this.toolsPanel = new DiagnosticPages.ColumnPanel();
            this.systemMonitorButtonInfo = new DiagnosticPages.TestButton();
            this.eventViewerButtonInfo = new DiagnosticPages.TestButton();
            this.taskManagerButtonInfo = new DiagnosticPages.TestButton();
            this.perfMonButtonInfo = new DiagnosticPages.TestButton();
            this.testPanel.SuspendLayout();
            this.toolsPanel.SuspendLayout();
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
            // sm_label
            // 
            this.sm_label.Dock = System.Windows.Forms.DockStyle.Top;
            this.sm_label.Location = new System.Drawing.Point(0, 54);
            this.sm_label.Name = "sm_label";
            this.sm_label.Size = new System.Drawing.Size(800, 30);
            this.sm_label.TabIndex = 1;
            // 
            // toolsPanel
            // 
            this.toolsPanel.AutoSize = true;
            this.toolsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolsPanel.Controls.Add(this.systemMonitorButtonInfo);
            this.toolsPanel.Controls.Add(this.eventViewerButtonInfo);
            this.toolsPanel.Controls.Add(this.taskManagerButtonInfo);
            this.toolsPanel.Controls.Add(this.perfMonButtonInfo);
            this.toolsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolsPanel.Location = new System.Drawing.Point(0, 84);
            this.toolsPanel.Name = "toolsPanel";
            this.toolsPanel.Size = new System.Drawing.Size(800, 108);
            this.toolsPanel.TabIndex = 2;
            // 
            // systemMonitorButtonInfo
            // 
            this.systemMonitorButtonInfo.AutoSize = true;
            this.systemMonitorButtonInfo.Location = new System.Drawing.Point(3, 3);
            this.systemMonitorButtonInfo.Name = "systemMonitorButtonInfo";
            this.systemMonitorButtonInfo.Size = new System.Drawing.Size(314, 48);
            this.systemMonitorButtonInfo.TabIndex = 0;
            // 
            // eventViewerButtonInfo
            // 
            this.eventViewerButtonInfo.AutoSize = true;
            this.eventViewerButtonInfo.Location = new System.Drawing.Point(323, 3);
            this.eventViewerButtonInfo.Name = "eventViewerButtonInfo";
            this.eventViewerButtonInfo.Size = new System.Drawing.Size(314, 48);
            this.eventViewerButtonInfo.TabIndex = 1;
            // 
            // taskManagerButtonInfo
            // 
            this.taskManagerButtonInfo.AutoSize = true;
            this.taskManagerButtonInfo.Location = new System.Drawing.Point(3, 57);
            this.taskManagerButtonInfo.Name = "taskManagerButtonInfo";
            this.taskManagerButtonInfo.Size = new System.Drawing.Size(314, 48);
            this.taskManagerButtonInfo.TabIndex = 2;
            // 
            // perfMonButtonInfo
            // 
            this.perfMonButtonInfo.AutoSize = true;
            this.perfMonButtonInfo.Location = new System.Drawing.Point(323, 57);
            this.perfMonButtonInfo.Name = "perfMonButtonInfo";
            this.perfMonButtonInfo.Size = new System.Drawing.Size(314, 48);
            this.perfMonButtonInfo.TabIndex = 3;
            // 
            // TpmToolsPage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.toolsPanel);
            this.Controls.Add(this.sm_label);
            this.Controls.Add(this.testPanel);
            this.Name = "TpmToolsPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.testPanel.ResumeLayout(false);
            this.testPanel.PerformLayout();
            this.toolsPanel.ResumeLayout(false);
            this.toolsPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
