namespace DiagnosticPages
{
    partial class UsbTestPage
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainPanel = new DiagnosticPages.ColumnPanel();
            this.usbTestButton = new DiagnosticPages.ActionButton();
            this.advancedTestingButton = new DiagnosticPages.ActionButton();
            this.secondaryPanel = new DiagnosticPages.ColumnPanel();
            this.categoryState = new DiagnosticPages.CategoryState();
            this.mainPanel.SuspendLayout();
            this.secondaryPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.AutoSize = true;
            this.mainPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mainPanel.Controls.Add(this.usbTestButton);
            this.mainPanel.Controls.Add(this.advancedTestingButton);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(800, 54);
            this.mainPanel.TabIndex = 0;
            // 
            // usbTestButton
            // 
            this.usbTestButton.AutoSize = true;
            this.usbTestButton.Location = new System.Drawing.Point(3, 3);
            this.usbTestButton.Name = "usbTestButton";
            this.usbTestButton.Size = new System.Drawing.Size(314, 48);
            this.usbTestButton.TabIndex = 0;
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
            this.secondaryPanel.Controls.Add(this.categoryState);
            this.secondaryPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.secondaryPanel.Location = new System.Drawing.Point(0, 54);
            this.secondaryPanel.Name = "secondaryPanel";
            this.secondaryPanel.Size = new System.Drawing.Size(800, 54);
            this.secondaryPanel.TabIndex = 1;
            // 
            // categoryState
            // 
            this.categoryState.Location = new System.Drawing.Point(3, 3);
            this.categoryState.Name = "categoryState";
            this.categoryState.Size = new System.Drawing.Size(314, 40);
            this.categoryState.TabIndex = 0;
            // 
            // UsbTestPage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.secondaryPanel);
            this.Controls.Add(this.mainPanel);
            this.Name = "UsbTestPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.secondaryPanel.ResumeLayout(false);
            this.secondaryPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
