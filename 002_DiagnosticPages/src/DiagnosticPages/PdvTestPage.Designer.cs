namespace DiagnosticPages
{
    partial class PdvTestPage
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
            this.outputSummaryLabel = new DiagnosticPages.TextLabel();
            this.categoryState = new DiagnosticPages.CategoryState();
            this.sm_label = new DiagnosticPages.TextLabel();
            this.settingsPanel = new DiagnosticPages.ColumnPanel();
            this.displaySettingsButtonInfo = new DiagnosticPages.TestButton();
            this.testPanel.SuspendLayout();
            this.settingsPanel.SuspendLayout();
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
            // outputSummaryLabel
            // 
            this.outputSummaryLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.outputSummaryLabel.Location = new System.Drawing.Point(0, 54);
            this.outputSummaryLabel.Name = "outputSummaryLabel";
            this.outputSummaryLabel.Size = new System.Drawing.Size(800, 30);
            this.outputSummaryLabel.TabIndex = 1;
            this.outputSummaryLabel.TranslationId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_RunTestsFor;
            // 
            // categoryState
            // 
            this.categoryState.Dock = System.Windows.Forms.DockStyle.Top;
            this.categoryState.Location = new System.Drawing.Point(0, 84);
            this.categoryState.Name = "categoryState";
            this.categoryState.Size = new System.Drawing.Size(800, 40);
            this.categoryState.TabIndex = 2;
            // 
            // sm_label
            // 
            this.sm_label.Dock = System.Windows.Forms.DockStyle.Top;
            this.sm_label.Location = new System.Drawing.Point(0, 124);
            this.sm_label.Name = "sm_label";
            this.sm_label.Size = new System.Drawing.Size(800, 30);
            this.sm_label.TabIndex = 3;
            // 
            // settingsPanel
            // 
            this.settingsPanel.AutoSize = true;
            this.settingsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.settingsPanel.Controls.Add(this.displaySettingsButtonInfo);
            this.settingsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.settingsPanel.Location = new System.Drawing.Point(0, 154);
            this.settingsPanel.Name = "settingsPanel";
            this.settingsPanel.Size = new System.Drawing.Size(800, 54);
            this.settingsPanel.TabIndex = 4;
            // 
            // displaySettingsButtonInfo
            // 
            this.displaySettingsButtonInfo.AutoSize = true;
            this.displaySettingsButtonInfo.Location = new System.Drawing.Point(3, 3);
            this.displaySettingsButtonInfo.Name = "displaySettingsButtonInfo";
            this.displaySettingsButtonInfo.Size = new System.Drawing.Size(314, 48);
            this.displaySettingsButtonInfo.TabIndex = 0;
            // 
            // PdvTestPage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.settingsPanel);
            this.Controls.Add(this.sm_label);
            this.Controls.Add(this.categoryState);
            this.Controls.Add(this.outputSummaryLabel);
            this.Controls.Add(this.testPanel);
            this.Name = "PdvTestPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.testPanel.ResumeLayout(false);
            this.testPanel.PerformLayout();
            this.settingsPanel.ResumeLayout(false);
            this.settingsPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
