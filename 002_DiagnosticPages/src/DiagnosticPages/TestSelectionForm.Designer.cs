namespace DiagnosticPages
{
    partial class TestSelectionForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Header picture, then the test list beside the highlighted item's description, then the
        /// OK, Cancel and Reset buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainLayout = new System.Windows.Forms.TableLayoutPanel();
            this.headerLayout = new System.Windows.Forms.TableLayoutPanel();
            this.headerPictureBox = new System.Windows.Forms.PictureBox();
            this.contentLayout = new System.Windows.Forms.TableLayoutPanel();
            this.testGroup = new System.Windows.Forms.GroupBox();
            this.testListView = new DiagnosticPages.OwnerDrawListView();
            this.testColumn = new System.Windows.Forms.ColumnHeader();
            this.descriptionGroup = new System.Windows.Forms.GroupBox();
            this.descriptionFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.buttonLayout = new System.Windows.Forms.TableLayoutPanel();
            this.okButton = new DiagnosticPages.TestButton();
            this.cancelButton = new DiagnosticPages.TestButton();
            this.resetButton = new DiagnosticPages.TestButton();
            this.stateImageList = new System.Windows.Forms.ImageList(this.components);
            this.mainLayout.SuspendLayout();
            this.headerLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            this.contentLayout.SuspendLayout();
            this.testGroup.SuspendLayout();
            this.descriptionGroup.SuspendLayout();
            this.descriptionFlowPanel.SuspendLayout();
            this.buttonLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainLayout
            // 
            this.mainLayout.ColumnCount = 1;
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainLayout.Controls.Add(this.headerLayout, 0, 0);
            this.mainLayout.Controls.Add(this.contentLayout, 0, 1);
            this.mainLayout.Controls.Add(this.buttonLayout, 0, 2);
            this.mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainLayout.Location = new System.Drawing.Point(0, 0);
            this.mainLayout.Name = "mainLayout";
            this.mainLayout.RowCount = 3;
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.mainLayout.Size = new System.Drawing.Size(700, 500);
            this.mainLayout.TabIndex = 0;
            // 
            // headerLayout
            // 
            this.headerLayout.ColumnCount = 1;
            this.headerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.headerLayout.Controls.Add(this.headerPictureBox, 0, 0);
            this.headerLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerLayout.Location = new System.Drawing.Point(3, 3);
            this.headerLayout.Name = "headerLayout";
            this.headerLayout.RowCount = 1;
            this.headerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.headerLayout.Size = new System.Drawing.Size(694, 74);
            this.headerLayout.TabIndex = 0;
            // 
            // headerPictureBox
            // 
            this.headerPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerPictureBox.Location = new System.Drawing.Point(3, 3);
            this.headerPictureBox.Name = "headerPictureBox";
            this.headerPictureBox.Size = new System.Drawing.Size(688, 68);
            this.headerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.headerPictureBox.TabIndex = 0;
            this.headerPictureBox.TabStop = false;
            // 
            // contentLayout
            // 
            this.contentLayout.ColumnCount = 2;
            this.contentLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.contentLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.contentLayout.Controls.Add(this.testGroup, 0, 0);
            this.contentLayout.Controls.Add(this.descriptionGroup, 1, 0);
            this.contentLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentLayout.Location = new System.Drawing.Point(3, 83);
            this.contentLayout.Name = "contentLayout";
            this.contentLayout.RowCount = 1;
            this.contentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.contentLayout.Size = new System.Drawing.Size(694, 348);
            this.contentLayout.TabIndex = 1;
            // 
            // testGroup
            // 
            this.testGroup.Controls.Add(this.testListView);
            this.testGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.testGroup.Location = new System.Drawing.Point(3, 3);
            this.testGroup.Name = "testGroup";
            this.testGroup.Size = new System.Drawing.Size(341, 342);
            this.testGroup.TabIndex = 0;
            this.testGroup.TabStop = false;
            // 
            // testListView
            // 
            this.testListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.testColumn});
            this.testListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.testListView.FullRowSelect = true;
            this.testListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.testListView.HideSelection = false;
            this.testListView.Location = new System.Drawing.Point(3, 16);
            this.testListView.MultiSelect = false;
            this.testListView.Name = "testListView";
            this.testListView.Size = new System.Drawing.Size(335, 323);
            this.testListView.TabIndex = 0;
            this.testListView.UseCompatibleStateImageBehavior = false;
            this.testListView.View = System.Windows.Forms.View.Details;
            // 
            // testColumn
            // 
            this.testColumn.Width = 320;
            // 
            // descriptionGroup
            // 
            this.descriptionGroup.Controls.Add(this.descriptionFlowPanel);
            this.descriptionGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionGroup.Location = new System.Drawing.Point(350, 3);
            this.descriptionGroup.Name = "descriptionGroup";
            this.descriptionGroup.Size = new System.Drawing.Size(341, 342);
            this.descriptionGroup.TabIndex = 1;
            this.descriptionGroup.TabStop = false;
            // 
            // descriptionFlowPanel
            // 
            this.descriptionFlowPanel.AutoScroll = true;
            this.descriptionFlowPanel.Controls.Add(this.descriptionTextBox);
            this.descriptionFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.descriptionFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.descriptionFlowPanel.Name = "descriptionFlowPanel";
            this.descriptionFlowPanel.Size = new System.Drawing.Size(335, 323);
            this.descriptionFlowPanel.TabIndex = 0;
            this.descriptionFlowPanel.WrapContents = false;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.descriptionTextBox.Location = new System.Drawing.Point(3, 3);
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.ReadOnly = true;
            this.descriptionTextBox.Size = new System.Drawing.Size(320, 60);
            this.descriptionTextBox.TabIndex = 0;
            this.descriptionTextBox.TabStop = false;
            // 
            // buttonLayout
            // 
            this.buttonLayout.ColumnCount = 4;
            this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.buttonLayout.Controls.Add(this.resetButton, 1, 0);
            this.buttonLayout.Controls.Add(this.okButton, 2, 0);
            this.buttonLayout.Controls.Add(this.cancelButton, 3, 0);
            this.buttonLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonLayout.Location = new System.Drawing.Point(3, 437);
            this.buttonLayout.Name = "buttonLayout";
            this.buttonLayout.RowCount = 1;
            this.buttonLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonLayout.Size = new System.Drawing.Size(694, 60);
            this.buttonLayout.TabIndex = 2;
            // 
            // resetButton
            // 
            this.resetButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resetButton.Location = new System.Drawing.Point(307, 3);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(124, 54);
            this.resetButton.TabIndex = 2;
            // 
            // okButton
            // 
            this.okButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.okButton.Location = new System.Drawing.Point(437, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(124, 54);
            this.okButton.TabIndex = 0;
            // 
            // cancelButton
            // 
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cancelButton.Location = new System.Drawing.Point(567, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(124, 54);
            this.cancelButton.TabIndex = 1;
            // 
            // stateImageList
            // 
            this.stateImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.stateImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.stateImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // TestSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.mainLayout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TestSelectionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Test selection";
            this.mainLayout.ResumeLayout(false);
            this.headerLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            this.contentLayout.ResumeLayout(false);
            this.testGroup.ResumeLayout(false);
            this.descriptionGroup.ResumeLayout(false);
            this.descriptionFlowPanel.ResumeLayout(false);
            this.descriptionFlowPanel.PerformLayout();
            this.buttonLayout.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
