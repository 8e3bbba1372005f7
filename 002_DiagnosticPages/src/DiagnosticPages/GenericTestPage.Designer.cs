namespace DiagnosticPages
{
    partial class GenericTestPage
    {
        #region Component Designer generated code

        /// <summary>
        /// Four panels stacked from the top: header, status, details, and the action panel with the
        /// page's button.
        /// </summary>
        private void InitializeComponent()
        {
            this.headerPanel = new DiagnosticPages.ColumnPanel();
            this.statusPanel = new DiagnosticPages.ColumnPanel();
            this.detailsPanel = new DiagnosticPages.ColumnPanel();
            this.actionPanel = new DiagnosticPages.ColumnPanel();
            this.actionButtonInfo = new DiagnosticPages.TestButton();
            this.actionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.AutoSize = true;
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(800, 40);
            this.headerPanel.TabIndex = 0;
            // 
            // statusPanel
            // 
            this.statusPanel.AutoSize = true;
            this.statusPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.statusPanel.Location = new System.Drawing.Point(0, 40);
            this.statusPanel.Name = "statusPanel";
            this.statusPanel.Size = new System.Drawing.Size(800, 40);
            this.statusPanel.TabIndex = 1;
            // 
            // detailsPanel
            // 
            this.detailsPanel.AutoSize = true;
            this.detailsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.detailsPanel.Location = new System.Drawing.Point(0, 80);
            this.detailsPanel.Name = "detailsPanel";
            this.detailsPanel.Size = new System.Drawing.Size(800, 40);
            this.detailsPanel.TabIndex = 2;
            // 
            // actionPanel
            // 
            this.actionPanel.AutoSize = true;
            this.actionPanel.Controls.Add(this.actionButtonInfo);
            this.actionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.actionPanel.Location = new System.Drawing.Point(0, 120);
            this.actionPanel.Name = "actionPanel";
            this.actionPanel.Size = new System.Drawing.Size(800, 60);
            this.actionPanel.TabIndex = 3;
            // 
            // actionButtonInfo
            // 
            this.actionButtonInfo.Location = new System.Drawing.Point(3, 3);
            this.actionButtonInfo.Name = "actionButtonInfo";
            this.actionButtonInfo.Size = new System.Drawing.Size(314, 54);
            this.actionButtonInfo.TabIndex = 0;
            // 
            // GenericTestPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.actionPanel);
            this.Controls.Add(this.detailsPanel);
            this.Controls.Add(this.statusPanel);
            this.Controls.Add(this.headerPanel);
            this.Name = "GenericTestPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.actionPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
