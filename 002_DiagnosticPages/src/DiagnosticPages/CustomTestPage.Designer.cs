namespace DiagnosticPages
{
    partial class CustomTestPage
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainPanel = new DiagnosticPages.ColumnPanel();
            this.customTestButton = new DiagnosticPages.ActionButton();
            this.advancedTestingButton = new DiagnosticPages.ActionButton();
            this.seeOptionsLabel = new DiagnosticPages.CaptionLabel();
            this.optionsPanel = new DiagnosticPages.ColumnPanel();
            this.templateButton = new DiagnosticPages.ActionButton();
            this.advancedLabel = new DiagnosticPages.CaptionLabel();
            this.advancedPanel = new DiagnosticPages.ColumnPanel();
            this.advancedTemplateButton = new DiagnosticPages.ActionButton();
            this.mainPanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.advancedPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.AutoSize = true;
            this.mainPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mainPanel.Controls.Add(this.customTestButton);
            this.mainPanel.Controls.Add(this.advancedTestingButton);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(800, 54);
            this.mainPanel.TabIndex = 0;
            // 
            // customTestButton
            // 
            this.customTestButton.AutoSize = true;
            this.customTestButton.Location = new System.Drawing.Point(3, 3);
            this.customTestButton.Name = "customTestButton";
            this.customTestButton.Size = new System.Drawing.Size(314, 48);
            this.customTestButton.TabIndex = 0;
            // 
            // advancedTestingButton
            // 
            this.advancedTestingButton.AutoSize = true;
            this.advancedTestingButton.Location = new System.Drawing.Point(323, 3);
            this.advancedTestingButton.Name = "advancedTestingButton";
            this.advancedTestingButton.Size = new System.Drawing.Size(314, 48);
            this.advancedTestingButton.TabIndex = 1;
            // 
            // seeOptionsLabel
            // 
            this.seeOptionsLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.seeOptionsLabel.Location = new System.Drawing.Point(0, 54);
            this.seeOptionsLabel.Name = "seeOptionsLabel";
            this.seeOptionsLabel.Size = new System.Drawing.Size(800, 30);
            this.seeOptionsLabel.TabIndex = 1;
            // 
            // optionsPanel
            // 
            this.optionsPanel.AutoSize = true;
            this.optionsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optionsPanel.Controls.Add(this.templateButton);
            this.optionsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.optionsPanel.Location = new System.Drawing.Point(0, 84);
            this.optionsPanel.Name = "optionsPanel";
            this.optionsPanel.Size = new System.Drawing.Size(800, 54);
            this.optionsPanel.TabIndex = 2;
            // 
            // templateButton
            // 
            this.templateButton.AutoSize = true;
            this.templateButton.Location = new System.Drawing.Point(3, 3);
            this.templateButton.Name = "templateButton";
            this.templateButton.Size = new System.Drawing.Size(314, 48);
            this.templateButton.TabIndex = 0;
            // 
            // advancedLabel
            // 
            this.advancedLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.advancedLabel.Location = new System.Drawing.Point(0, 138);
            this.advancedLabel.Name = "advancedLabel";
            this.advancedLabel.Size = new System.Drawing.Size(800, 30);
            this.advancedLabel.TabIndex = 3;
            this.advancedLabel.TranslationId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_RunTestsFor;
            // 
            // advancedPanel
            // 
            this.advancedPanel.AutoSize = true;
            this.advancedPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.advancedPanel.Controls.Add(this.advancedTemplateButton);
            this.advancedPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.advancedPanel.Location = new System.Drawing.Point(0, 168);
            this.advancedPanel.Name = "advancedPanel";
            this.advancedPanel.Size = new System.Drawing.Size(800, 54);
            this.advancedPanel.TabIndex = 4;
            // 
            // advancedTemplateButton
            // 
            this.advancedTemplateButton.AutoSize = true;
            this.advancedTemplateButton.Location = new System.Drawing.Point(3, 3);
            this.advancedTemplateButton.Name = "advancedTemplateButton";
            this.advancedTemplateButton.Size = new System.Drawing.Size(314, 48);
            this.advancedTemplateButton.TabIndex = 0;
            // 
            // CustomTestPage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.advancedPanel);
            this.Controls.Add(this.advancedLabel);
            this.Controls.Add(this.optionsPanel);
            this.Controls.Add(this.seeOptionsLabel);
            this.Controls.Add(this.mainPanel);
            this.Name = "CustomTestPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.advancedPanel.ResumeLayout(false);
            this.advancedPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
