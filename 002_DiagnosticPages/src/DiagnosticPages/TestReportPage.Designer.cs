namespace DiagnosticPages
{
    partial class TestReportPage
    {
        #region Component Designer generated code

        /// <summary>
        /// The designer part of the page (the constructor calls it first). A header with the
        /// general information, the times and the result summary side by side; the results list
        /// (group/device/test, result, runtime, error code, retry, extra information); then the
        /// filter buttons (failures, passes, others, all), session reset and back. The retry column
        /// has no width until the settings allow a retry.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainLayout = new System.Windows.Forms.TableLayoutPanel();
            this.headerGroup = new System.Windows.Forms.GroupBox();
            this.contentLayout = new System.Windows.Forms.TableLayoutPanel();
            this.generalInfoGroup = new System.Windows.Forms.GroupBox();
            this.generalInfoLayout = new System.Windows.Forms.TableLayoutPanel();
            this.infoLabel1 = new System.Windows.Forms.Label();
            this.infoLabel2 = new System.Windows.Forms.Label();
            this.infoLabel3 = new System.Windows.Forms.Label();
            this.infoLabel4 = new System.Windows.Forms.Label();
            this.infoLabel5 = new System.Windows.Forms.Label();
            this.infoLabel6 = new System.Windows.Forms.Label();
            this.timeGroup = new System.Windows.Forms.GroupBox();
            this.timeLayout = new System.Windows.Forms.TableLayoutPanel();
            this.startedCaptionLabel = new System.Windows.Forms.Label();
            this.startedTimeLabel = new System.Windows.Forms.Label();
            this.endedCaptionLabel = new System.Windows.Forms.Label();
            this.endedTimeLabel = new System.Windows.Forms.Label();
            this.totalTimeCaptionLabel = new System.Windows.Forms.Label();
            this.totalTimeLabel = new System.Windows.Forms.Label();
            this.resultSummaryGroup = new System.Windows.Forms.GroupBox();
            this.summaryLayout = new System.Windows.Forms.TableLayoutPanel();
            this.failuresCaptionLabel = new System.Windows.Forms.Label();
            this.failuresCountLabel = new System.Windows.Forms.Label();
            this.passesCaptionLabel = new System.Windows.Forms.Label();
            this.passesCountLabel = new System.Windows.Forms.Label();
            this.othersCaptionLabel = new System.Windows.Forms.Label();
            this.othersCountLabel = new System.Windows.Forms.Label();
            this.totalCaptionLabel = new System.Windows.Forms.Label();
            this.totalCountLabel = new System.Windows.Forms.Label();
            this.testResultsGroup = new System.Windows.Forms.GroupBox();
            this.resultsList = new DiagnosticPages.PlainListView();
            this.groupDeviceTestColumn = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.resultColumn = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.runtimeColumn = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.errorCodeColumn = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.retryColumn = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.extraColumn = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.buttonLayout = new System.Windows.Forms.TableLayoutPanel();
            this.failuresButton = new System.Windows.Forms.Button();
            this.passesButton = new System.Windows.Forms.Button();
            this.othersButton = new System.Windows.Forms.Button();
            this.allButton = new System.Windows.Forms.Button();
            this.sessionResetButton = new DiagnosticPages.ActionButton();
            this.backButton = new DiagnosticPages.ActionButton();
            this.loadTimer = new System.Windows.Forms.Timer(this.components);
            this.mainLayout.SuspendLayout();
            this.headerGroup.SuspendLayout();
            this.contentLayout.SuspendLayout();
            this.generalInfoGroup.SuspendLayout();
            this.generalInfoLayout.SuspendLayout();
            this.timeGroup.SuspendLayout();
            this.timeLayout.SuspendLayout();
            this.resultSummaryGroup.SuspendLayout();
            this.summaryLayout.SuspendLayout();
            this.testResultsGroup.SuspendLayout();
            this.buttonLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainLayout
            // 
            this.mainLayout.ColumnCount = 1;
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainLayout.Controls.Add(this.headerGroup, 0, 0);
            this.mainLayout.Controls.Add(this.testResultsGroup, 0, 1);
            this.mainLayout.Controls.Add(this.buttonLayout, 0, 2);
            this.mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainLayout.Location = new System.Drawing.Point(0, 0);
            this.mainLayout.Name = "mainLayout";
            this.mainLayout.RowCount = 3;
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.mainLayout.Size = new System.Drawing.Size(800, 600);
            this.mainLayout.TabIndex = 0;
            // 
            // headerGroup
            // 
            this.headerGroup.Controls.Add(this.contentLayout);
            this.headerGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerGroup.Location = new System.Drawing.Point(3, 3);
            this.headerGroup.Name = "headerGroup";
            this.headerGroup.Size = new System.Drawing.Size(794, 144);
            this.headerGroup.TabIndex = 0;
            this.headerGroup.TabStop = false;
            // 
            // contentLayout
            // 
            this.contentLayout.ColumnCount = 3;
            this.contentLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.contentLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.contentLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.contentLayout.Controls.Add(this.generalInfoGroup, 0, 0);
            this.contentLayout.Controls.Add(this.timeGroup, 1, 0);
            this.contentLayout.Controls.Add(this.resultSummaryGroup, 2, 0);
            this.contentLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentLayout.Location = new System.Drawing.Point(3, 16);
            this.contentLayout.Name = "contentLayout";
            this.contentLayout.RowCount = 1;
            this.contentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.contentLayout.Size = new System.Drawing.Size(788, 125);
            this.contentLayout.TabIndex = 0;
            // 
            // generalInfoGroup
            // 
            this.generalInfoGroup.Controls.Add(this.generalInfoLayout);
            this.generalInfoGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generalInfoGroup.Location = new System.Drawing.Point(3, 3);
            this.generalInfoGroup.Name = "generalInfoGroup";
            this.generalInfoGroup.Size = new System.Drawing.Size(309, 119);
            this.generalInfoGroup.TabIndex = 0;
            this.generalInfoGroup.TabStop = false;
            // 
            // generalInfoLayout
            // 
            this.generalInfoLayout.ColumnCount = 2;
            this.generalInfoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.generalInfoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.generalInfoLayout.Controls.Add(this.infoLabel1, 0, 0);
            this.generalInfoLayout.Controls.Add(this.infoLabel2, 1, 0);
            this.generalInfoLayout.Controls.Add(this.infoLabel3, 0, 1);
            this.generalInfoLayout.Controls.Add(this.infoLabel4, 1, 1);
            this.generalInfoLayout.Controls.Add(this.infoLabel5, 0, 2);
            this.generalInfoLayout.Controls.Add(this.infoLabel6, 1, 2);
            this.generalInfoLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generalInfoLayout.Location = new System.Drawing.Point(3, 16);
            this.generalInfoLayout.Name = "generalInfoLayout";
            this.generalInfoLayout.RowCount = 3;
            this.generalInfoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.generalInfoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.generalInfoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.generalInfoLayout.Size = new System.Drawing.Size(303, 100);
            this.generalInfoLayout.TabIndex = 0;
            // 
            // infoLabel1
            // 
            this.infoLabel1.AutoSize = true;
            this.infoLabel1.Location = new System.Drawing.Point(3, 0);
            this.infoLabel1.Name = "infoLabel1";
            this.infoLabel1.Size = new System.Drawing.Size(0, 13);
            this.infoLabel1.TabIndex = 0;
            // 
            // infoLabel2
            // 
            this.infoLabel2.AutoSize = true;
            this.infoLabel2.Location = new System.Drawing.Point(153, 0);
            this.infoLabel2.Name = "infoLabel2";
            this.infoLabel2.Size = new System.Drawing.Size(0, 13);
            this.infoLabel2.TabIndex = 1;
            // 
            // infoLabel3
            // 
            this.infoLabel3.AutoSize = true;
            this.infoLabel3.Location = new System.Drawing.Point(3, 20);
            this.infoLabel3.Name = "infoLabel3";
            this.infoLabel3.Size = new System.Drawing.Size(0, 13);
            this.infoLabel3.TabIndex = 2;
            // 
            // infoLabel4
            // 
            this.infoLabel4.AutoSize = true;
            this.infoLabel4.Location = new System.Drawing.Point(153, 20);
            this.infoLabel4.Name = "infoLabel4";
            this.infoLabel4.Size = new System.Drawing.Size(0, 13);
            this.infoLabel4.TabIndex = 3;
            // 
            // infoLabel5
            // 
            this.infoLabel5.AutoSize = true;
            this.infoLabel5.Location = new System.Drawing.Point(3, 40);
            this.infoLabel5.Name = "infoLabel5";
            this.infoLabel5.Size = new System.Drawing.Size(0, 13);
            this.infoLabel5.TabIndex = 4;
            // 
            // infoLabel6
            // 
            this.infoLabel6.AutoSize = true;
            this.infoLabel6.Location = new System.Drawing.Point(153, 40);
            this.infoLabel6.Name = "infoLabel6";
            this.infoLabel6.Size = new System.Drawing.Size(0, 13);
            this.infoLabel6.TabIndex = 5;
            // 
            // timeGroup
            // 
            this.timeGroup.Controls.Add(this.timeLayout);
            this.timeGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeGroup.Location = new System.Drawing.Point(318, 3);
            this.timeGroup.Name = "timeGroup";
            this.timeGroup.Size = new System.Drawing.Size(230, 119);
            this.timeGroup.TabIndex = 1;
            this.timeGroup.TabStop = false;
            // 
            // timeLayout
            // 
            this.timeLayout.ColumnCount = 2;
            this.timeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.timeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.timeLayout.Controls.Add(this.startedCaptionLabel, 0, 0);
            this.timeLayout.Controls.Add(this.startedTimeLabel, 1, 0);
            this.timeLayout.Controls.Add(this.endedCaptionLabel, 0, 1);
            this.timeLayout.Controls.Add(this.endedTimeLabel, 1, 1);
            this.timeLayout.Controls.Add(this.totalTimeCaptionLabel, 0, 2);
            this.timeLayout.Controls.Add(this.totalTimeLabel, 1, 2);
            this.timeLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeLayout.Location = new System.Drawing.Point(3, 16);
            this.timeLayout.Name = "timeLayout";
            this.timeLayout.RowCount = 3;
            this.timeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.timeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.timeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.timeLayout.Size = new System.Drawing.Size(224, 100);
            this.timeLayout.TabIndex = 0;
            // 
            // startedCaptionLabel
            // 
            this.startedCaptionLabel.AutoSize = true;
            this.startedCaptionLabel.Location = new System.Drawing.Point(3, 0);
            this.startedCaptionLabel.Name = "startedCaptionLabel";
            this.startedCaptionLabel.Size = new System.Drawing.Size(0, 13);
            this.startedCaptionLabel.TabIndex = 0;
            // 
            // startedTimeLabel
            // 
            this.startedTimeLabel.AutoSize = true;
            this.startedTimeLabel.Location = new System.Drawing.Point(103, 0);
            this.startedTimeLabel.Name = "startedTimeLabel";
            this.startedTimeLabel.Size = new System.Drawing.Size(0, 13);
            this.startedTimeLabel.TabIndex = 1;
            // 
            // endedCaptionLabel
            // 
            this.endedCaptionLabel.AutoSize = true;
            this.endedCaptionLabel.Location = new System.Drawing.Point(3, 20);
            this.endedCaptionLabel.Name = "endedCaptionLabel";
            this.endedCaptionLabel.Size = new System.Drawing.Size(0, 13);
            this.endedCaptionLabel.TabIndex = 2;
            // 
            // endedTimeLabel
            // 
            this.endedTimeLabel.AutoSize = true;
            this.endedTimeLabel.Location = new System.Drawing.Point(103, 20);
            this.endedTimeLabel.Name = "endedTimeLabel";
            this.endedTimeLabel.Size = new System.Drawing.Size(0, 13);
            this.endedTimeLabel.TabIndex = 3;
            // 
            // totalTimeCaptionLabel
            // 
            this.totalTimeCaptionLabel.AutoSize = true;
            this.totalTimeCaptionLabel.Location = new System.Drawing.Point(3, 40);
            this.totalTimeCaptionLabel.Name = "totalTimeCaptionLabel";
            this.totalTimeCaptionLabel.Size = new System.Drawing.Size(0, 13);
            this.totalTimeCaptionLabel.TabIndex = 4;
            // 
            // totalTimeLabel
            // 
            this.totalTimeLabel.AutoSize = true;
            this.totalTimeLabel.Location = new System.Drawing.Point(103, 40);
            this.totalTimeLabel.Name = "totalTimeLabel";
            this.totalTimeLabel.Size = new System.Drawing.Size(0, 13);
            this.totalTimeLabel.TabIndex = 5;
            // 
            // resultSummaryGroup
            // 
            this.resultSummaryGroup.Controls.Add(this.summaryLayout);
            this.resultSummaryGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultSummaryGroup.Location = new System.Drawing.Point(554, 3);
            this.resultSummaryGroup.Name = "resultSummaryGroup";
            this.resultSummaryGroup.Size = new System.Drawing.Size(231, 119);
            this.resultSummaryGroup.TabIndex = 2;
            this.resultSummaryGroup.TabStop = false;
            // 
            // summaryLayout
            // 
            this.summaryLayout.ColumnCount = 2;
            this.summaryLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.summaryLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.summaryLayout.Controls.Add(this.failuresCaptionLabel, 0, 0);
            this.summaryLayout.Controls.Add(this.failuresCountLabel, 1, 0);
            this.summaryLayout.Controls.Add(this.passesCaptionLabel, 0, 1);
            this.summaryLayout.Controls.Add(this.passesCountLabel, 1, 1);
            this.summaryLayout.Controls.Add(this.othersCaptionLabel, 0, 2);
            this.summaryLayout.Controls.Add(this.othersCountLabel, 1, 2);
            this.summaryLayout.Controls.Add(this.totalCaptionLabel, 0, 3);
            this.summaryLayout.Controls.Add(this.totalCountLabel, 1, 3);
            this.summaryLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.summaryLayout.Location = new System.Drawing.Point(3, 16);
            this.summaryLayout.Name = "summaryLayout";
            this.summaryLayout.RowCount = 4;
            this.summaryLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.summaryLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.summaryLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.summaryLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.summaryLayout.Size = new System.Drawing.Size(225, 100);
            this.summaryLayout.TabIndex = 0;
            // 
            // failuresCaptionLabel
            // 
            this.failuresCaptionLabel.AutoSize = true;
            this.failuresCaptionLabel.Location = new System.Drawing.Point(3, 0);
            this.failuresCaptionLabel.Name = "failuresCaptionLabel";
            this.failuresCaptionLabel.Size = new System.Drawing.Size(0, 13);
            this.failuresCaptionLabel.TabIndex = 0;
            // 
            // failuresCountLabel
            // 
            this.failuresCountLabel.AutoSize = true;
            this.failuresCountLabel.Location = new System.Drawing.Point(103, 0);
            this.failuresCountLabel.Name = "failuresCountLabel";
            this.failuresCountLabel.Size = new System.Drawing.Size(0, 13);
            this.failuresCountLabel.TabIndex = 1;
            // 
            // passesCaptionLabel
            // 
            this.passesCaptionLabel.AutoSize = true;
            this.passesCaptionLabel.Location = new System.Drawing.Point(3, 20);
            this.passesCaptionLabel.Name = "passesCaptionLabel";
            this.passesCaptionLabel.Size = new System.Drawing.Size(0, 13);
            this.passesCaptionLabel.TabIndex = 2;
            // 
            // passesCountLabel
            // 
            this.passesCountLabel.AutoSize = true;
            this.passesCountLabel.Location = new System.Drawing.Point(103, 20);
            this.passesCountLabel.Name = "passesCountLabel";
            this.passesCountLabel.Size = new System.Drawing.Size(0, 13);
            this.passesCountLabel.TabIndex = 3;
            // 
            // othersCaptionLabel
            // 
            this.othersCaptionLabel.AutoSize = true;
            this.othersCaptionLabel.Location = new System.Drawing.Point(3, 40);
            this.othersCaptionLabel.Name = "othersCaptionLabel";
            this.othersCaptionLabel.Size = new System.Drawing.Size(0, 13);
            this.othersCaptionLabel.TabIndex = 4;
            // 
            // othersCountLabel
            // 
            this.othersCountLabel.AutoSize = true;
            this.othersCountLabel.Location = new System.Drawing.Point(103, 40);
            this.othersCountLabel.Name = "othersCountLabel";
            this.othersCountLabel.Size = new System.Drawing.Size(0, 13);
            this.othersCountLabel.TabIndex = 5;
            // 
            // totalCaptionLabel
            // 
            this.totalCaptionLabel.AutoSize = true;
            this.totalCaptionLabel.Location = new System.Drawing.Point(3, 60);
            this.totalCaptionLabel.Name = "totalCaptionLabel";
            this.totalCaptionLabel.Size = new System.Drawing.Size(0, 13);
            this.totalCaptionLabel.TabIndex = 6;
            // 
            // totalCountLabel
            // 
            this.totalCountLabel.AutoSize = true;
            this.totalCountLabel.Location = new System.Drawing.Point(103, 60);
            this.totalCountLabel.Name = "totalCountLabel";
            this.totalCountLabel.Size = new System.Drawing.Size(0, 13);
            this.totalCountLabel.TabIndex = 7;
            // 
            // testResultsGroup
            // 
            this.testResultsGroup.Controls.Add(this.resultsList);
            this.testResultsGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.testResultsGroup.Location = new System.Drawing.Point(3, 153);
            this.testResultsGroup.Name = "testResultsGroup";
            this.testResultsGroup.Size = new System.Drawing.Size(794, 378);
            this.testResultsGroup.TabIndex = 1;
            this.testResultsGroup.TabStop = false;
            // 
            // resultsList
            // 
            this.resultsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.groupDeviceTestColumn,
            this.resultColumn,
            this.runtimeColumn,
            this.errorCodeColumn,
            this.retryColumn,
            this.extraColumn});
            this.resultsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultsList.FullRowSelect = true;
            this.resultsList.Location = new System.Drawing.Point(3, 16);
            this.resultsList.MultiSelect = false;
            this.resultsList.Name = "resultsList";
            this.resultsList.Size = new System.Drawing.Size(788, 359);
            this.resultsList.TabIndex = 0;
            this.resultsList.UseCompatibleStateImageBehavior = false;
            // 
            // groupDeviceTestColumn
            // 
            this.groupDeviceTestColumn.Width = 360;
            // 
            // resultColumn
            // 
            this.resultColumn.Width = 100;
            // 
            // runtimeColumn
            // 
            this.runtimeColumn.Width = 100;
            // 
            // errorCodeColumn
            // 
            this.errorCodeColumn.Width = 100;
            // 
            // retryColumn
            // 
            this.retryColumn.Width = 0;
            // 
            // extraColumn
            // 
            this.extraColumn.Width = 200;
            // 
            // buttonLayout
            // 
            this.buttonLayout.ColumnCount = 7;
            this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.buttonLayout.Controls.Add(this.failuresButton, 0, 0);
            this.buttonLayout.Controls.Add(this.passesButton, 1, 0);
            this.buttonLayout.Controls.Add(this.othersButton, 2, 0);
            this.buttonLayout.Controls.Add(this.allButton, 3, 0);
            this.buttonLayout.Controls.Add(this.sessionResetButton, 5, 0);
            this.buttonLayout.Controls.Add(this.backButton, 6, 0);
            this.buttonLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonLayout.Location = new System.Drawing.Point(3, 537);
            this.buttonLayout.Name = "buttonLayout";
            this.buttonLayout.RowCount = 1;
            this.buttonLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonLayout.Size = new System.Drawing.Size(794, 60);
            this.buttonLayout.TabIndex = 2;
            // 
            // failuresButton
            // 
            this.failuresButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.failuresButton.Location = new System.Drawing.Point(3, 3);
            this.failuresButton.Name = "failuresButton";
            this.failuresButton.Size = new System.Drawing.Size(104, 54);
            this.failuresButton.TabIndex = 0;
            this.failuresButton.UseVisualStyleBackColor = true;
            // 
            // passesButton
            // 
            this.passesButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.passesButton.Location = new System.Drawing.Point(113, 3);
            this.passesButton.Name = "passesButton";
            this.passesButton.Size = new System.Drawing.Size(104, 54);
            this.passesButton.TabIndex = 1;
            this.passesButton.UseVisualStyleBackColor = true;
            // 
            // othersButton
            // 
            this.othersButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.othersButton.Location = new System.Drawing.Point(223, 3);
            this.othersButton.Name = "othersButton";
            this.othersButton.Size = new System.Drawing.Size(104, 54);
            this.othersButton.TabIndex = 2;
            this.othersButton.UseVisualStyleBackColor = true;
            // 
            // allButton
            // 
            this.allButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.allButton.Location = new System.Drawing.Point(333, 3);
            this.allButton.Name = "allButton";
            this.allButton.Size = new System.Drawing.Size(104, 54);
            this.allButton.TabIndex = 3;
            this.allButton.UseVisualStyleBackColor = true;
            // 
            // sessionResetButton
            // 
            this.sessionResetButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sessionResetButton.Location = new System.Drawing.Point(474, 3);
            this.sessionResetButton.Name = "sessionResetButton";
            this.sessionResetButton.Size = new System.Drawing.Size(154, 54);
            this.sessionResetButton.TabIndex = 4;
            // 
            // backButton
            // 
            this.backButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backButton.Location = new System.Drawing.Point(634, 3);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(154, 54);
            this.backButton.TabIndex = 5;
            // 
            // TestReportPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainLayout);
            this.Name = "TestReportPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.mainLayout.ResumeLayout(false);
            this.headerGroup.ResumeLayout(false);
            this.contentLayout.ResumeLayout(false);
            this.generalInfoGroup.ResumeLayout(false);
            this.generalInfoLayout.ResumeLayout(false);
            this.generalInfoLayout.PerformLayout();
            this.timeGroup.ResumeLayout(false);
            this.timeLayout.ResumeLayout(false);
            this.timeLayout.PerformLayout();
            this.resultSummaryGroup.ResumeLayout(false);
            this.summaryLayout.ResumeLayout(false);
            this.summaryLayout.PerformLayout();
            this.testResultsGroup.ResumeLayout(false);
            this.buttonLayout.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
