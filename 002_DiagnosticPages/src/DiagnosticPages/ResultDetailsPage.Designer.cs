namespace DiagnosticPages
{
    partial class ResultDetailsPage
    {
        #region Component Designer generated code

        /// <summary>
        /// The designer part of the page (the constructor calls it first). The result information
        /// group above the component list (name and value columns), then a row with the details and
        /// extra buttons, the support pack button and the back button.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainLayout = new System.Windows.Forms.TableLayoutPanel();
            this.resultInfoGroup = new System.Windows.Forms.GroupBox();
            this.componentInfoGroup = new System.Windows.Forms.GroupBox();
            this.componentList = new ComponentOwl.BetterListView.BetterListView();
            this.nameColumn = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.valueColumn = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.buttonLayout = new System.Windows.Forms.TableLayoutPanel();
            this.buttonFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.detailsButton = new System.Windows.Forms.Button();
            this.extraButton = new System.Windows.Forms.Button();
            this.supportPackButton = new DiagnosticPages.ActionButton();
            this.backButton = new DiagnosticPages.ActionButton();
            this.mainLayout.SuspendLayout();
            this.componentInfoGroup.SuspendLayout();
            this.buttonLayout.SuspendLayout();
            this.buttonFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainLayout
            // 
            this.mainLayout.ColumnCount = 1;
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainLayout.Controls.Add(this.resultInfoGroup, 0, 0);
            this.mainLayout.Controls.Add(this.componentInfoGroup, 0, 1);
            this.mainLayout.Controls.Add(this.buttonLayout, 0, 2);
            this.mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainLayout.Location = new System.Drawing.Point(0, 0);
            this.mainLayout.Name = "mainLayout";
            this.mainLayout.RowCount = 3;
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.mainLayout.Size = new System.Drawing.Size(800, 600);
            this.mainLayout.TabIndex = 0;
            // 
            // resultInfoGroup
            // 
            this.resultInfoGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultInfoGroup.Location = new System.Drawing.Point(3, 3);
            this.resultInfoGroup.Name = "resultInfoGroup";
            this.resultInfoGroup.Size = new System.Drawing.Size(794, 134);
            this.resultInfoGroup.TabIndex = 0;
            this.resultInfoGroup.TabStop = false;
            // 
            // componentInfoGroup
            // 
            this.componentInfoGroup.Controls.Add(this.componentList);
            this.componentInfoGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.componentInfoGroup.Location = new System.Drawing.Point(3, 143);
            this.componentInfoGroup.Name = "componentInfoGroup";
            this.componentInfoGroup.Size = new System.Drawing.Size(794, 388);
            this.componentInfoGroup.TabIndex = 1;
            this.componentInfoGroup.TabStop = false;
            // 
            // componentList
            // 
            this.componentList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameColumn,
            this.valueColumn});
            this.componentList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.componentList.FullRowSelect = true;
            this.componentList.Location = new System.Drawing.Point(3, 16);
            this.componentList.Name = "componentList";
            this.componentList.Size = new System.Drawing.Size(788, 369);
            this.componentList.TabIndex = 0;
            this.componentList.UseCompatibleStateImageBehavior = false;
            // 
            // nameColumn
            // 
            this.nameColumn.Width = 250;
            // 
            // valueColumn
            // 
            this.valueColumn.Width = 500;
            // 
            // buttonLayout
            // 
            this.buttonLayout.ColumnCount = 3;
            this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.buttonLayout.Controls.Add(this.buttonFlowPanel, 0, 0);
            this.buttonLayout.Controls.Add(this.supportPackButton, 1, 0);
            this.buttonLayout.Controls.Add(this.backButton, 2, 0);
            this.buttonLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonLayout.Location = new System.Drawing.Point(3, 537);
            this.buttonLayout.Name = "buttonLayout";
            this.buttonLayout.RowCount = 1;
            this.buttonLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonLayout.Size = new System.Drawing.Size(794, 60);
            this.buttonLayout.TabIndex = 2;
            // 
            // buttonFlowPanel
            // 
            this.buttonFlowPanel.Controls.Add(this.detailsButton);
            this.buttonFlowPanel.Controls.Add(this.extraButton);
            this.buttonFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonFlowPanel.Location = new System.Drawing.Point(3, 3);
            this.buttonFlowPanel.Name = "buttonFlowPanel";
            this.buttonFlowPanel.Size = new System.Drawing.Size(348, 54);
            this.buttonFlowPanel.TabIndex = 0;
            // 
            // detailsButton
            // 
            this.detailsButton.AutoSize = true;
            this.detailsButton.Location = new System.Drawing.Point(3, 3);
            this.detailsButton.Name = "detailsButton";
            this.detailsButton.Size = new System.Drawing.Size(75, 23);
            this.detailsButton.TabIndex = 0;
            this.detailsButton.Text = "Details";
            this.detailsButton.UseVisualStyleBackColor = true;
            // 
            // extraButton
            // 
            this.extraButton.AutoSize = true;
            this.extraButton.Location = new System.Drawing.Point(84, 3);
            this.extraButton.Name = "extraButton";
            this.extraButton.Size = new System.Drawing.Size(75, 23);
            this.extraButton.TabIndex = 1;
            this.extraButton.Text = "Extra";
            this.extraButton.UseVisualStyleBackColor = true;
            // 
            // supportPackButton
            // 
            this.supportPackButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.supportPackButton.Location = new System.Drawing.Point(357, 3);
            this.supportPackButton.Name = "supportPackButton";
            this.supportPackButton.Size = new System.Drawing.Size(214, 54);
            this.supportPackButton.TabIndex = 1;
            // 
            // backButton
            // 
            this.backButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backButton.Location = new System.Drawing.Point(577, 3);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(214, 54);
            this.backButton.TabIndex = 2;
            // 
            // ResultDetailsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainLayout);
            this.Name = "ResultDetailsPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.mainLayout.ResumeLayout(false);
            this.componentInfoGroup.ResumeLayout(false);
            this.buttonLayout.ResumeLayout(false);
            this.buttonFlowPanel.ResumeLayout(false);
            this.buttonFlowPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
