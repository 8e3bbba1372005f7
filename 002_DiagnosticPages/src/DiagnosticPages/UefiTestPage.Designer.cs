namespace DiagnosticPages
{
    partial class UefiTestPage
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainPanel = new DiagnosticPages.ColumnPanel();
            this.uefiTestButton = new DiagnosticPages.ActionButton();
            this.advancedTestingButton = new DiagnosticPages.ActionButton();
            this.secondaryPanel = new DiagnosticPages.ColumnPanel();
            this.interactiveTestButton = new DiagnosticPages.ActionButton();
            this.captionLabel = new DiagnosticPages.CaptionLabel();
            this.groupButtonsPanel = new DiagnosticPages.ColumnPanel();
            this.managementLabel = new DiagnosticPages.CaptionLabel();
            this.managementPanel = new DiagnosticPages.ColumnPanel();
            this.configButton = new DiagnosticPages.ActionButton();
            this.loadResultsButton = new DiagnosticPages.ActionButton();
            this.openResultsDialog = new System.Windows.Forms.OpenFileDialog();
            this.mainPanel.SuspendLayout();
            this.secondaryPanel.SuspendLayout();
            this.managementPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.AutoSize = true;
            this.mainPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mainPanel.Controls.Add(this.uefiTestButton);
            this.mainPanel.Controls.Add(this.advancedTestingButton);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(800, 54);
            this.mainPanel.TabIndex = 0;
            // 
            // uefiTestButton
            // 
            this.uefiTestButton.AutoSize = true;
            this.uefiTestButton.Location = new System.Drawing.Point(3, 3);
            this.uefiTestButton.Name = "uefiTestButton";
            this.uefiTestButton.Size = new System.Drawing.Size(314, 48);
            this.uefiTestButton.TabIndex = 0;
            // 
            // advancedTestingButton
            // 
            this.advancedTestingButton.AutoSize = true;
            this.advancedTestingButton.Location = new System.Drawing.Point(323, 3);
            this.advancedTestingButton.Name = "advancedTestingButton";
            this.advancedTestingButton.Size = new System.Drawing.Size(314, 48);
            this.advancedTestingButton.TabIndex = 1;
            // 
            // secondaryPanel
            // 
            this.secondaryPanel.AutoSize = true;
            this.secondaryPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.secondaryPanel.Controls.Add(this.interactiveTestButton);
            this.secondaryPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.secondaryPanel.Location = new System.Drawing.Point(0, 54);
            this.secondaryPanel.Name = "secondaryPanel";
            this.secondaryPanel.Size = new System.Drawing.Size(800, 54);
            this.secondaryPanel.TabIndex = 1;
            // 
            // interactiveTestButton
            // 
            this.interactiveTestButton.AutoSize = true;
            this.interactiveTestButton.Location = new System.Drawing.Point(3, 3);
            this.interactiveTestButton.Name = "interactiveTestButton";
            this.interactiveTestButton.Size = new System.Drawing.Size(314, 48);
            this.interactiveTestButton.TabIndex = 0;
            // 
            // captionLabel
            // 
            this.captionLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.captionLabel.Location = new System.Drawing.Point(0, 108);
            this.captionLabel.Name = "captionLabel";
            this.captionLabel.Size = new System.Drawing.Size(800, 30);
            this.captionLabel.TabIndex = 2;
            this.captionLabel.TranslationId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_RunTestsFor;
            // 
            // groupButtonsPanel
            // 
            this.groupButtonsPanel.AutoSize = true;
            this.groupButtonsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupButtonsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupButtonsPanel.Location = new System.Drawing.Point(0, 138);
            this.groupButtonsPanel.Name = "groupButtonsPanel";
            this.groupButtonsPanel.Size = new System.Drawing.Size(800, 0);
            this.groupButtonsPanel.TabIndex = 3;
            // 
            // managementLabel
            // 
            this.managementLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.managementLabel.Location = new System.Drawing.Point(0, 138);
            this.managementLabel.Name = "managementLabel";
            this.managementLabel.Size = new System.Drawing.Size(800, 30);
            this.managementLabel.TabIndex = 4;
            // 
            // managementPanel
            // 
            this.managementPanel.AutoSize = true;
            this.managementPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.managementPanel.Controls.Add(this.configButton);
            this.managementPanel.Controls.Add(this.loadResultsButton);
            this.managementPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.managementPanel.Location = new System.Drawing.Point(0, 168);
            this.managementPanel.Name = "managementPanel";
            this.managementPanel.Size = new System.Drawing.Size(800, 54);
            this.managementPanel.TabIndex = 5;
            // 
            // configButton
            // 
            this.configButton.AutoSize = true;
            this.configButton.Location = new System.Drawing.Point(3, 3);
            this.configButton.Name = "configButton";
            this.configButton.Size = new System.Drawing.Size(314, 48);
            this.configButton.TabIndex = 0;
            // 
            // loadResultsButton
            // 
            this.loadResultsButton.AutoSize = true;
            this.loadResultsButton.Location = new System.Drawing.Point(323, 3);
            this.loadResultsButton.Name = "loadResultsButton";
            this.loadResultsButton.Size = new System.Drawing.Size(314, 48);
            this.loadResultsButton.TabIndex = 1;
            // 
            // UefiTestPage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.managementPanel);
            this.Controls.Add(this.managementLabel);
            this.Controls.Add(this.groupButtonsPanel);
            this.Controls.Add(this.captionLabel);
            this.Controls.Add(this.secondaryPanel);
            this.Controls.Add(this.mainPanel);
            this.Name = "UefiTestPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.secondaryPanel.ResumeLayout(false);
            this.secondaryPanel.PerformLayout();
            this.managementPanel.ResumeLayout(false);
            this.managementPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
