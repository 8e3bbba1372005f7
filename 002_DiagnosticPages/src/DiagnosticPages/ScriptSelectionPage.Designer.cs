namespace DiagnosticPages
{
    partial class ScriptSelectionPage
    {
        #region Component Designer generated code

        /// <summary>
        /// Header (picture and status line), then the category list beside the device/test list,
        /// then the highlighted item's description beside the options panel with the Tests, Load
        /// script, Save script and Run script buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainLayout = new System.Windows.Forms.TableLayoutPanel();
            this.headerLayout = new System.Windows.Forms.TableLayoutPanel();
            this.headerPictureBox = new System.Windows.Forms.PictureBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.categoryGroup = new System.Windows.Forms.GroupBox();
            this.categoryListView = new DiagnosticPages.OwnerDrawListView();
            this.categoryColumn = new System.Windows.Forms.ColumnHeader();
            this.selectScriptGroup = new System.Windows.Forms.GroupBox();
            this.testListView = new DiagnosticPages.OwnerDrawListView();
            this.testColumn = new System.Windows.Forms.ColumnHeader();
            this.testNameColumn = new System.Windows.Forms.ColumnHeader();
            this.testStateColumn = new System.Windows.Forms.ColumnHeader();
            this.descriptionGroup = new System.Windows.Forms.GroupBox();
            this.descriptionFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.optionsGroup = new System.Windows.Forms.GroupBox();
            this.optionsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.testsButtonInfo = new DiagnosticPages.TestButton();
            this.loadScriptButtonInfo = new DiagnosticPages.TestButton();
            this.saveScriptButtonInfo = new DiagnosticPages.TestButton();
            this.runScriptButtonInfo = new DiagnosticPages.TestButton();
            this.stateImageList = new System.Windows.Forms.ImageList(this.components);
            this.mainLayout.SuspendLayout();
            this.headerLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            this.categoryGroup.SuspendLayout();
            this.selectScriptGroup.SuspendLayout();
            this.descriptionGroup.SuspendLayout();
            this.descriptionFlowPanel.SuspendLayout();
            this.optionsGroup.SuspendLayout();
            this.optionsFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainLayout
            // 
            this.mainLayout.ColumnCount = 2;
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainLayout.Controls.Add(this.headerLayout, 0, 0);
            this.mainLayout.SetColumnSpan(this.headerLayout, 2);
            this.mainLayout.Controls.Add(this.categoryGroup, 0, 1);
            this.mainLayout.Controls.Add(this.selectScriptGroup, 1, 1);
            this.mainLayout.Controls.Add(this.descriptionGroup, 0, 2);
            this.mainLayout.Controls.Add(this.optionsGroup, 1, 2);
            this.mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainLayout.Location = new System.Drawing.Point(0, 0);
            this.mainLayout.Name = "mainLayout";
            this.mainLayout.RowCount = 3;
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.mainLayout.Size = new System.Drawing.Size(800, 600);
            this.mainLayout.TabIndex = 0;
            // 
            // headerLayout
            // 
            this.headerLayout.ColumnCount = 2;
            this.headerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.headerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.headerLayout.Controls.Add(this.headerPictureBox, 0, 0);
            this.headerLayout.Controls.Add(this.statusLabel, 1, 0);
            this.headerLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerLayout.Location = new System.Drawing.Point(3, 3);
            this.headerLayout.Name = "headerLayout";
            this.headerLayout.RowCount = 1;
            this.headerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.headerLayout.Size = new System.Drawing.Size(794, 54);
            this.headerLayout.TabIndex = 0;
            // 
            // headerPictureBox
            // 
            this.headerPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerPictureBox.Location = new System.Drawing.Point(3, 3);
            this.headerPictureBox.Name = "headerPictureBox";
            this.headerPictureBox.Size = new System.Drawing.Size(54, 48);
            this.headerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.headerPictureBox.TabIndex = 0;
            this.headerPictureBox.TabStop = false;
            // 
            // statusLabel
            // 
            this.statusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusLabel.Location = new System.Drawing.Point(63, 0);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(728, 54);
            this.statusLabel.TabIndex = 1;
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // categoryGroup
            // 
            this.categoryGroup.Controls.Add(this.categoryListView);
            this.categoryGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.categoryGroup.Location = new System.Drawing.Point(3, 63);
            this.categoryGroup.Name = "categoryGroup";
            this.categoryGroup.Size = new System.Drawing.Size(394, 316);
            this.categoryGroup.TabIndex = 1;
            this.categoryGroup.TabStop = false;
            // 
            // categoryListView
            // 
            this.categoryListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.categoryColumn});
            this.categoryListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.categoryListView.FullRowSelect = true;
            this.categoryListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.categoryListView.HideSelection = false;
            this.categoryListView.Location = new System.Drawing.Point(3, 16);
            this.categoryListView.MultiSelect = false;
            this.categoryListView.Name = "categoryListView";
            this.categoryListView.Size = new System.Drawing.Size(388, 297);
            this.categoryListView.TabIndex = 0;
            this.categoryListView.UseCompatibleStateImageBehavior = false;
            this.categoryListView.View = System.Windows.Forms.View.Details;
            // 
            // categoryColumn
            // 
            this.categoryColumn.Width = 380;
            // 
            // selectScriptGroup
            // 
            this.selectScriptGroup.Controls.Add(this.testListView);
            this.selectScriptGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectScriptGroup.Location = new System.Drawing.Point(403, 63);
            this.selectScriptGroup.Name = "selectScriptGroup";
            this.selectScriptGroup.Size = new System.Drawing.Size(394, 316);
            this.selectScriptGroup.TabIndex = 2;
            this.selectScriptGroup.TabStop = false;
            // 
            // testListView
            // 
            this.testListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.testColumn,
            this.testNameColumn,
            this.testStateColumn});
            this.testListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.testListView.FullRowSelect = true;
            this.testListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.testListView.HideSelection = false;
            this.testListView.Location = new System.Drawing.Point(3, 16);
            this.testListView.MultiSelect = false;
            this.testListView.Name = "testListView";
            this.testListView.Size = new System.Drawing.Size(388, 297);
            this.testListView.StateImageList = this.stateImageList;
            this.testListView.TabIndex = 0;
            this.testListView.UseCompatibleStateImageBehavior = false;
            this.testListView.View = System.Windows.Forms.View.Details;
            // 
            // testColumn
            // 
            this.testColumn.Width = 200;
            // 
            // testNameColumn
            // 
            this.testNameColumn.Width = 100;
            // 
            // testStateColumn
            // 
            this.testStateColumn.Width = 80;
            // 
            // descriptionGroup
            // 
            this.descriptionGroup.Controls.Add(this.descriptionFlowPanel);
            this.descriptionGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionGroup.Location = new System.Drawing.Point(3, 385);
            this.descriptionGroup.Name = "descriptionGroup";
            this.descriptionGroup.Size = new System.Drawing.Size(394, 212);
            this.descriptionGroup.TabIndex = 3;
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
            this.descriptionFlowPanel.Size = new System.Drawing.Size(388, 193);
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
            this.descriptionTextBox.Size = new System.Drawing.Size(370, 60);
            this.descriptionTextBox.TabIndex = 0;
            this.descriptionTextBox.TabStop = false;
            // 
            // optionsGroup
            // 
            this.optionsGroup.Controls.Add(this.optionsFlowPanel);
            this.optionsGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsGroup.Location = new System.Drawing.Point(403, 385);
            this.optionsGroup.Name = "optionsGroup";
            this.optionsGroup.Size = new System.Drawing.Size(394, 212);
            this.optionsGroup.TabIndex = 4;
            this.optionsGroup.TabStop = false;
            // 
            // optionsFlowPanel
            // 
            this.optionsFlowPanel.AutoScroll = true;
            this.optionsFlowPanel.Controls.Add(this.testsButtonInfo);
            this.optionsFlowPanel.Controls.Add(this.loadScriptButtonInfo);
            this.optionsFlowPanel.Controls.Add(this.saveScriptButtonInfo);
            this.optionsFlowPanel.Controls.Add(this.runScriptButtonInfo);
            this.optionsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.optionsFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.optionsFlowPanel.Name = "optionsFlowPanel";
            this.optionsFlowPanel.Size = new System.Drawing.Size(388, 193);
            this.optionsFlowPanel.TabIndex = 0;
            this.optionsFlowPanel.WrapContents = false;
            // 
            // testsButtonInfo
            // 
            this.testsButtonInfo.Location = new System.Drawing.Point(3, 3);
            this.testsButtonInfo.Name = "testsButtonInfo";
            this.testsButtonInfo.Size = new System.Drawing.Size(370, 44);
            this.testsButtonInfo.TabIndex = 0;
            // 
            // loadScriptButtonInfo
            // 
            this.loadScriptButtonInfo.Location = new System.Drawing.Point(3, 53);
            this.loadScriptButtonInfo.Name = "loadScriptButtonInfo";
            this.loadScriptButtonInfo.Size = new System.Drawing.Size(370, 44);
            this.loadScriptButtonInfo.TabIndex = 1;
            // 
            // saveScriptButtonInfo
            // 
            this.saveScriptButtonInfo.Location = new System.Drawing.Point(3, 103);
            this.saveScriptButtonInfo.Name = "saveScriptButtonInfo";
            this.saveScriptButtonInfo.Size = new System.Drawing.Size(370, 44);
            this.saveScriptButtonInfo.TabIndex = 2;
            // 
            // runScriptButtonInfo
            // 
            this.runScriptButtonInfo.Location = new System.Drawing.Point(3, 153);
            this.runScriptButtonInfo.Name = "runScriptButtonInfo";
            this.runScriptButtonInfo.Size = new System.Drawing.Size(370, 44);
            this.runScriptButtonInfo.TabIndex = 3;
            // 
            // stateImageList
            // 
            this.stateImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.stateImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.stateImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ScriptSelectionPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainLayout);
            this.Name = "ScriptSelectionPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.mainLayout.ResumeLayout(false);
            this.headerLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            this.categoryGroup.ResumeLayout(false);
            this.selectScriptGroup.ResumeLayout(false);
            this.descriptionGroup.ResumeLayout(false);
            this.descriptionFlowPanel.ResumeLayout(false);
            this.descriptionFlowPanel.PerformLayout();
            this.optionsGroup.ResumeLayout(false);
            this.optionsFlowPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
