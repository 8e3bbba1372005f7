namespace DiagnosticPages
{
    partial class DurationForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Header (picture and the mode choices), then the parameter list beside the highlighted
        /// parameter (its description, the amount track bar and the hours/minutes/seconds fields),
        /// then the OK, Cancel and Reset buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainLayout = new System.Windows.Forms.TableLayoutPanel();
            this.headerLayout = new System.Windows.Forms.TableLayoutPanel();
            this.headerPictureBox = new System.Windows.Forms.PictureBox();
            this.modeLayout = new System.Windows.Forms.TableLayoutPanel();
            this.modeLabel = new System.Windows.Forms.Label();
            this.durationRadioButton = new DiagnosticPages.BorderedRadioButton();
            this.coverageRadioButton = new DiagnosticPages.BorderedRadioButton();
            this.unlimitedRadioButton = new DiagnosticPages.BorderedRadioButton();
            this.customRadioButton = new DiagnosticPages.BorderedRadioButton();
            this.contentLayout = new System.Windows.Forms.TableLayoutPanel();
            this.parameterGroup = new System.Windows.Forms.GroupBox();
            this.parameterListView = new DiagnosticPages.OwnerDrawListView();
            this.parameterColumn = new System.Windows.Forms.ColumnHeader();
            this.valueColumn = new System.Windows.Forms.ColumnHeader();
            this.highlightedGroup = new System.Windows.Forms.GroupBox();
            this.highlightedLayout = new System.Windows.Forms.TableLayoutPanel();
            this.descriptionFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.valueLayout = new System.Windows.Forms.TableLayoutPanel();
            this.decreaseButton = new System.Windows.Forms.Button();
            this.amountTrackBar = new System.Windows.Forms.TrackBar();
            this.increaseButton = new System.Windows.Forms.Button();
            this.valueTextBox = new System.Windows.Forms.TextBox();
            this.timeLayout = new System.Windows.Forms.TableLayoutPanel();
            this.hoursLabel = new System.Windows.Forms.Label();
            this.minutesLabel = new System.Windows.Forms.Label();
            this.secondsLabel = new System.Windows.Forms.Label();
            this.hoursUpButton = new System.Windows.Forms.Button();
            this.minutesUpButton = new System.Windows.Forms.Button();
            this.secondsUpButton = new System.Windows.Forms.Button();
            this.hoursTextBox = new System.Windows.Forms.TextBox();
            this.minutesTextBox = new System.Windows.Forms.TextBox();
            this.secondsTextBox = new System.Windows.Forms.TextBox();
            this.hoursDownButton = new System.Windows.Forms.Button();
            this.minutesDownButton = new System.Windows.Forms.Button();
            this.secondsDownButton = new System.Windows.Forms.Button();
            this.buttonLayout = new System.Windows.Forms.TableLayoutPanel();
            this.okButton = new DiagnosticPages.TestButton();
            this.cancelButton = new DiagnosticPages.TestButton();
            this.resetButton = new DiagnosticPages.TestButton();
            this.stateImageList = new System.Windows.Forms.ImageList(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mainLayout.SuspendLayout();
            this.headerLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            this.modeLayout.SuspendLayout();
            this.contentLayout.SuspendLayout();
            this.parameterGroup.SuspendLayout();
            this.highlightedGroup.SuspendLayout();
            this.highlightedLayout.SuspendLayout();
            this.descriptionFlowPanel.SuspendLayout();
            this.valueLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.amountTrackBar)).BeginInit();
            this.timeLayout.SuspendLayout();
            this.buttonLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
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
            this.headerLayout.ColumnCount = 2;
            this.headerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.headerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.headerLayout.Controls.Add(this.headerPictureBox, 0, 0);
            this.headerLayout.Controls.Add(this.modeLayout, 1, 0);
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
            this.headerPictureBox.Size = new System.Drawing.Size(74, 68);
            this.headerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.headerPictureBox.TabIndex = 0;
            this.headerPictureBox.TabStop = false;
            // 
            // modeLayout
            // 
            this.modeLayout.ColumnCount = 5;
            this.modeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.modeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.modeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.modeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.modeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.modeLayout.Controls.Add(this.modeLabel, 0, 0);
            this.modeLayout.Controls.Add(this.durationRadioButton, 1, 0);
            this.modeLayout.Controls.Add(this.coverageRadioButton, 2, 0);
            this.modeLayout.Controls.Add(this.unlimitedRadioButton, 3, 0);
            this.modeLayout.Controls.Add(this.customRadioButton, 4, 0);
            this.modeLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modeLayout.Location = new System.Drawing.Point(83, 3);
            this.modeLayout.Name = "modeLayout";
            this.modeLayout.RowCount = 1;
            this.modeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.modeLayout.Size = new System.Drawing.Size(608, 68);
            this.modeLayout.TabIndex = 1;
            // 
            // modeLabel
            // 
            this.modeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.modeLabel.AutoSize = true;
            this.modeLabel.Location = new System.Drawing.Point(3, 27);
            this.modeLabel.Name = "modeLabel";
            this.modeLabel.Size = new System.Drawing.Size(34, 13);
            this.modeLabel.TabIndex = 0;
            this.modeLabel.Text = "Mode";
            // 
            // durationRadioButton
            // 
            this.durationRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.durationRadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.durationRadioButton.DrawBorder = true;
            this.durationRadioButton.Location = new System.Drawing.Point(43, 3);
            this.durationRadioButton.Name = "durationRadioButton";
            this.durationRadioButton.Size = new System.Drawing.Size(136, 62);
            this.durationRadioButton.TabIndex = 1;
            this.durationRadioButton.TabStop = true;
            this.durationRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.durationRadioButton.UseVisualStyleBackColor = true;
            // 
            // coverageRadioButton
            // 
            this.coverageRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.coverageRadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coverageRadioButton.DrawBorder = true;
            this.coverageRadioButton.Location = new System.Drawing.Point(185, 3);
            this.coverageRadioButton.Name = "coverageRadioButton";
            this.coverageRadioButton.Size = new System.Drawing.Size(136, 62);
            this.coverageRadioButton.TabIndex = 2;
            this.coverageRadioButton.TabStop = true;
            this.coverageRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.coverageRadioButton.UseVisualStyleBackColor = true;
            // 
            // unlimitedRadioButton
            // 
            this.unlimitedRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.unlimitedRadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.unlimitedRadioButton.DrawBorder = true;
            this.unlimitedRadioButton.Location = new System.Drawing.Point(327, 3);
            this.unlimitedRadioButton.Name = "unlimitedRadioButton";
            this.unlimitedRadioButton.Size = new System.Drawing.Size(136, 62);
            this.unlimitedRadioButton.TabIndex = 3;
            this.unlimitedRadioButton.TabStop = true;
            this.unlimitedRadioButton.Text = "Unlimited";
            this.unlimitedRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.unlimitedRadioButton.UseVisualStyleBackColor = true;
            // 
            // customRadioButton
            // 
            this.customRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.customRadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customRadioButton.DrawBorder = true;
            this.customRadioButton.Location = new System.Drawing.Point(469, 3);
            this.customRadioButton.Name = "customRadioButton";
            this.customRadioButton.Size = new System.Drawing.Size(136, 62);
            this.customRadioButton.TabIndex = 4;
            this.customRadioButton.TabStop = true;
            this.customRadioButton.Text = "Custom";
            this.customRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.customRadioButton.UseVisualStyleBackColor = true;
            // 
            // contentLayout
            // 
            this.contentLayout.ColumnCount = 2;
            this.contentLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.contentLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.contentLayout.Controls.Add(this.parameterGroup, 0, 0);
            this.contentLayout.Controls.Add(this.highlightedGroup, 1, 0);
            this.contentLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentLayout.Location = new System.Drawing.Point(3, 83);
            this.contentLayout.Name = "contentLayout";
            this.contentLayout.RowCount = 1;
            this.contentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.contentLayout.Size = new System.Drawing.Size(694, 348);
            this.contentLayout.TabIndex = 1;
            // 
            // parameterGroup
            // 
            this.parameterGroup.Controls.Add(this.parameterListView);
            this.parameterGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroup.Location = new System.Drawing.Point(3, 3);
            this.parameterGroup.Name = "parameterGroup";
            this.parameterGroup.Size = new System.Drawing.Size(341, 342);
            this.parameterGroup.TabIndex = 0;
            this.parameterGroup.TabStop = false;
            // 
            // parameterListView
            // 
            this.parameterListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.parameterColumn,
            this.valueColumn});
            this.parameterListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterListView.FullRowSelect = true;
            this.parameterListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.parameterListView.HideSelection = false;
            this.parameterListView.Location = new System.Drawing.Point(3, 16);
            this.parameterListView.MultiSelect = false;
            this.parameterListView.Name = "parameterListView";
            this.parameterListView.Size = new System.Drawing.Size(335, 323);
            this.parameterListView.TabIndex = 0;
            this.parameterListView.UseCompatibleStateImageBehavior = false;
            this.parameterListView.View = System.Windows.Forms.View.Details;
            // 
            // parameterColumn
            // 
            this.parameterColumn.Width = 220;
            // 
            // valueColumn
            // 
            this.valueColumn.Width = 100;
            // 
            // highlightedGroup
            // 
            this.highlightedGroup.Controls.Add(this.highlightedLayout);
            this.highlightedGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.highlightedGroup.Location = new System.Drawing.Point(350, 3);
            this.highlightedGroup.Name = "highlightedGroup";
            this.highlightedGroup.Size = new System.Drawing.Size(341, 342);
            this.highlightedGroup.TabIndex = 1;
            this.highlightedGroup.TabStop = false;
            // 
            // highlightedLayout
            // 
            this.highlightedLayout.ColumnCount = 1;
            this.highlightedLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.highlightedLayout.Controls.Add(this.descriptionFlowPanel, 0, 0);
            this.highlightedLayout.Controls.Add(this.valueLayout, 0, 1);
            this.highlightedLayout.Controls.Add(this.timeLayout, 0, 2);
            this.highlightedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.highlightedLayout.Location = new System.Drawing.Point(3, 16);
            this.highlightedLayout.Name = "highlightedLayout";
            this.highlightedLayout.RowCount = 3;
            this.highlightedLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.highlightedLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.highlightedLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.highlightedLayout.Size = new System.Drawing.Size(335, 323);
            this.highlightedLayout.TabIndex = 0;
            // 
            // descriptionFlowPanel
            // 
            this.descriptionFlowPanel.AutoScroll = true;
            this.descriptionFlowPanel.Controls.Add(this.descriptionTextBox);
            this.descriptionFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.descriptionFlowPanel.Location = new System.Drawing.Point(3, 3);
            this.descriptionFlowPanel.Name = "descriptionFlowPanel";
            this.descriptionFlowPanel.Size = new System.Drawing.Size(329, 158);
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
            // valueLayout
            // 
            this.valueLayout.AutoSize = true;
            this.valueLayout.ColumnCount = 4;
            this.valueLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.valueLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.valueLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.valueLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.valueLayout.Controls.Add(this.decreaseButton, 0, 0);
            this.valueLayout.Controls.Add(this.amountTrackBar, 1, 0);
            this.valueLayout.Controls.Add(this.increaseButton, 2, 0);
            this.valueLayout.Controls.Add(this.valueTextBox, 3, 0);
            this.valueLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valueLayout.Location = new System.Drawing.Point(3, 167);
            this.valueLayout.Name = "valueLayout";
            this.valueLayout.RowCount = 1;
            this.valueLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.valueLayout.Size = new System.Drawing.Size(329, 51);
            this.valueLayout.TabIndex = 1;
            // 
            // decreaseButton
            // 
            this.decreaseButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.decreaseButton.Location = new System.Drawing.Point(3, 14);
            this.decreaseButton.Name = "decreaseButton";
            this.decreaseButton.Size = new System.Drawing.Size(23, 23);
            this.decreaseButton.TabIndex = 0;
            this.decreaseButton.Text = "-";
            this.decreaseButton.UseVisualStyleBackColor = true;
            // 
            // amountTrackBar
            // 
            this.amountTrackBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.amountTrackBar.Location = new System.Drawing.Point(32, 3);
            this.amountTrackBar.Name = "amountTrackBar";
            this.amountTrackBar.Size = new System.Drawing.Size(205, 45);
            this.amountTrackBar.TabIndex = 1;
            // 
            // increaseButton
            // 
            this.increaseButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.increaseButton.Location = new System.Drawing.Point(243, 14);
            this.increaseButton.Name = "increaseButton";
            this.increaseButton.Size = new System.Drawing.Size(23, 23);
            this.increaseButton.TabIndex = 2;
            this.increaseButton.Text = "+";
            this.increaseButton.UseVisualStyleBackColor = true;
            // 
            // valueTextBox
            // 
            this.valueTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.valueTextBox.Location = new System.Drawing.Point(272, 15);
            this.valueTextBox.Name = "valueTextBox";
            this.valueTextBox.Size = new System.Drawing.Size(54, 20);
            this.valueTextBox.TabIndex = 3;
            // 
            // timeLayout
            // 
            this.timeLayout.AutoSize = true;
            this.timeLayout.ColumnCount = 3;
            this.timeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.timeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.timeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.timeLayout.Controls.Add(this.hoursLabel, 0, 0);
            this.timeLayout.Controls.Add(this.minutesLabel, 1, 0);
            this.timeLayout.Controls.Add(this.secondsLabel, 2, 0);
            this.timeLayout.Controls.Add(this.hoursUpButton, 0, 1);
            this.timeLayout.Controls.Add(this.minutesUpButton, 1, 1);
            this.timeLayout.Controls.Add(this.secondsUpButton, 2, 1);
            this.timeLayout.Controls.Add(this.hoursTextBox, 0, 2);
            this.timeLayout.Controls.Add(this.minutesTextBox, 1, 2);
            this.timeLayout.Controls.Add(this.secondsTextBox, 2, 2);
            this.timeLayout.Controls.Add(this.hoursDownButton, 0, 3);
            this.timeLayout.Controls.Add(this.minutesDownButton, 1, 3);
            this.timeLayout.Controls.Add(this.secondsDownButton, 2, 3);
            this.timeLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeLayout.Location = new System.Drawing.Point(3, 224);
            this.timeLayout.Name = "timeLayout";
            this.timeLayout.RowCount = 4;
            this.timeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.timeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.timeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.timeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.timeLayout.Size = new System.Drawing.Size(329, 96);
            this.timeLayout.TabIndex = 2;
            // 
            // hoursLabel
            // 
            this.hoursLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.hoursLabel.AutoSize = true;
            this.hoursLabel.Location = new System.Drawing.Point(51, 0);
            this.hoursLabel.Name = "hoursLabel";
            this.hoursLabel.Size = new System.Drawing.Size(0, 13);
            this.hoursLabel.TabIndex = 0;
            // 
            // minutesLabel
            // 
            this.minutesLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.minutesLabel.AutoSize = true;
            this.minutesLabel.Location = new System.Drawing.Point(160, 0);
            this.minutesLabel.Name = "minutesLabel";
            this.minutesLabel.Size = new System.Drawing.Size(0, 13);
            this.minutesLabel.TabIndex = 1;
            // 
            // secondsLabel
            // 
            this.secondsLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.secondsLabel.AutoSize = true;
            this.secondsLabel.Location = new System.Drawing.Point(270, 0);
            this.secondsLabel.Name = "secondsLabel";
            this.secondsLabel.Size = new System.Drawing.Size(0, 13);
            this.secondsLabel.TabIndex = 2;
            // 
            // hoursUpButton
            // 
            this.hoursUpButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.hoursUpButton.Location = new System.Drawing.Point(40, 16);
            this.hoursUpButton.Name = "hoursUpButton";
            this.hoursUpButton.Size = new System.Drawing.Size(29, 23);
            this.hoursUpButton.TabIndex = 3;
            this.hoursUpButton.Text = "+";
            this.hoursUpButton.UseVisualStyleBackColor = true;
            // 
            // minutesUpButton
            // 
            this.minutesUpButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.minutesUpButton.Location = new System.Drawing.Point(149, 16);
            this.minutesUpButton.Name = "minutesUpButton";
            this.minutesUpButton.Size = new System.Drawing.Size(29, 23);
            this.minutesUpButton.TabIndex = 4;
            this.minutesUpButton.Text = "+";
            this.minutesUpButton.UseVisualStyleBackColor = true;
            // 
            // secondsUpButton
            // 
            this.secondsUpButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.secondsUpButton.Location = new System.Drawing.Point(259, 16);
            this.secondsUpButton.Name = "secondsUpButton";
            this.secondsUpButton.Size = new System.Drawing.Size(29, 23);
            this.secondsUpButton.TabIndex = 5;
            this.secondsUpButton.Text = "+";
            this.secondsUpButton.UseVisualStyleBackColor = true;
            // 
            // hoursTextBox
            // 
            this.hoursTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.hoursTextBox.Location = new System.Drawing.Point(29, 45);
            this.hoursTextBox.Name = "hoursTextBox";
            this.hoursTextBox.Size = new System.Drawing.Size(50, 20);
            this.hoursTextBox.TabIndex = 6;
            this.hoursTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // minutesTextBox
            // 
            this.minutesTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.minutesTextBox.Location = new System.Drawing.Point(138, 45);
            this.minutesTextBox.Name = "minutesTextBox";
            this.minutesTextBox.Size = new System.Drawing.Size(50, 20);
            this.minutesTextBox.TabIndex = 7;
            this.minutesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // secondsTextBox
            // 
            this.secondsTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.secondsTextBox.Location = new System.Drawing.Point(248, 45);
            this.secondsTextBox.Name = "secondsTextBox";
            this.secondsTextBox.Size = new System.Drawing.Size(50, 20);
            this.secondsTextBox.TabIndex = 8;
            this.secondsTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // hoursDownButton
            // 
            this.hoursDownButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.hoursDownButton.Location = new System.Drawing.Point(40, 71);
            this.hoursDownButton.Name = "hoursDownButton";
            this.hoursDownButton.Size = new System.Drawing.Size(29, 23);
            this.hoursDownButton.TabIndex = 9;
            this.hoursDownButton.Text = "-";
            this.hoursDownButton.UseVisualStyleBackColor = true;
            // 
            // minutesDownButton
            // 
            this.minutesDownButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.minutesDownButton.Location = new System.Drawing.Point(149, 71);
            this.minutesDownButton.Name = "minutesDownButton";
            this.minutesDownButton.Size = new System.Drawing.Size(29, 23);
            this.minutesDownButton.TabIndex = 10;
            this.minutesDownButton.Text = "-";
            this.minutesDownButton.UseVisualStyleBackColor = true;
            // 
            // secondsDownButton
            // 
            this.secondsDownButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.secondsDownButton.Location = new System.Drawing.Point(259, 71);
            this.secondsDownButton.Name = "secondsDownButton";
            this.secondsDownButton.Size = new System.Drawing.Size(29, 23);
            this.secondsDownButton.TabIndex = 11;
            this.secondsDownButton.Text = "-";
            this.secondsDownButton.UseVisualStyleBackColor = true;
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
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // DurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.mainLayout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DurationForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Duration";
            this.mainLayout.ResumeLayout(false);
            this.headerLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            this.modeLayout.ResumeLayout(false);
            this.modeLayout.PerformLayout();
            this.contentLayout.ResumeLayout(false);
            this.parameterGroup.ResumeLayout(false);
            this.highlightedGroup.ResumeLayout(false);
            this.highlightedLayout.ResumeLayout(false);
            this.highlightedLayout.PerformLayout();
            this.descriptionFlowPanel.ResumeLayout(false);
            this.descriptionFlowPanel.PerformLayout();
            this.valueLayout.ResumeLayout(false);
            this.valueLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.amountTrackBar)).EndInit();
            this.timeLayout.ResumeLayout(false);
            this.timeLayout.PerformLayout();
            this.buttonLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
