namespace DiagnosticPages
{
    partial class TestRunnerPage
    {
        #region Component Designer generated code

        /// <summary>
        /// A header line above a two by two table: the progress list beside the current test
        /// (current test, status with the elapsed, total and pass times, results and totals, and the
        /// stop, report and close buttons); the error list beside the information labels. A message
        /// line runs along the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.headerLabel = new System.Windows.Forms.Label();
            this.mainTable = new System.Windows.Forms.TableLayoutPanel();
            this.progressGroup = new System.Windows.Forms.GroupBox();
            this.progressList = new System.Windows.Forms.ListView();
            this.progressColumn = new System.Windows.Forms.ColumnHeader();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.currentTestGroup = new System.Windows.Forms.GroupBox();
            this.currentTestLabel = new System.Windows.Forms.Label();
            this.statusGroup = new System.Windows.Forms.GroupBox();
            this.statusTable = new System.Windows.Forms.TableLayoutPanel();
            this.statusPicture = new System.Windows.Forms.PictureBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.statusDetailLabel = new System.Windows.Forms.Label();
            this.elapsedCaptionLabel = new System.Windows.Forms.Label();
            this.elapsedLabel = new System.Windows.Forms.Label();
            this.totalCaptionLabel = new System.Windows.Forms.Label();
            this.totalLabel = new System.Windows.Forms.Label();
            this.passCaptionLabel = new System.Windows.Forms.Label();
            this.passLabel = new System.Windows.Forms.Label();
            this.resultsGroup = new System.Windows.Forms.GroupBox();
            this.resultsTable = new System.Windows.Forms.TableLayoutPanel();
            this.resultsLabel1 = new System.Windows.Forms.Label();
            this.resultsLabel2 = new System.Windows.Forms.Label();
            this.resultsLabel3 = new System.Windows.Forms.Label();
            this.resultsLabel4 = new System.Windows.Forms.Label();
            this.resultsSummary = new DiagnosticPages.ResultSummary();
            this.totalsTable = new System.Windows.Forms.TableLayoutPanel();
            this.totalsLabel1 = new System.Windows.Forms.Label();
            this.totalsLabel2 = new System.Windows.Forms.Label();
            this.totalsLabel3 = new System.Windows.Forms.Label();
            this.totalsLabel4 = new System.Windows.Forms.Label();
            this.totalsSummary = new DiagnosticPages.ResultSummary();
            this.stopButton = new DiagnosticPages.TestButton();
            this.reportButton = new DiagnosticPages.TestButton();
            this.closeButton = new DiagnosticPages.TestButton();
            this.errorsGroup = new System.Windows.Forms.GroupBox();
            this.errorsList = new System.Windows.Forms.ListView();
            this.errorsColumn = new System.Windows.Forms.ColumnHeader();
            this.infoGroup = new System.Windows.Forms.GroupBox();
            this.infoTable = new System.Windows.Forms.TableLayoutPanel();
            this.infoLabel1 = new System.Windows.Forms.Label();
            this.infoLabel2 = new System.Windows.Forms.Label();
            this.infoLabel3 = new System.Windows.Forms.Label();
            this.infoLabel4 = new System.Windows.Forms.Label();
            this.infoLabel5 = new System.Windows.Forms.Label();
            this.infoLabel6 = new System.Windows.Forms.Label();
            this.infoLabel7 = new System.Windows.Forms.Label();
            this.infoLabel8 = new System.Windows.Forms.Label();
            this.infoLabel9 = new System.Windows.Forms.Label();
            this.infoLabel10 = new System.Windows.Forms.Label();
            this.messageLabel = new System.Windows.Forms.Label();
            this.mainTable.SuspendLayout();
            this.progressGroup.SuspendLayout();
            this.contentPanel.SuspendLayout();
            this.currentTestGroup.SuspendLayout();
            this.statusGroup.SuspendLayout();
            this.statusTable.SuspendLayout();
            this.resultsGroup.SuspendLayout();
            this.resultsTable.SuspendLayout();
            this.totalsTable.SuspendLayout();
            this.errorsGroup.SuspendLayout();
            this.infoGroup.SuspendLayout();
            this.infoTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // headerLabel
            // 
            this.headerLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerLabel.Font = new System.Drawing.Font(this.Font.FontFamily, 12F, System.Drawing.FontStyle.Bold);
            this.headerLabel.Location = new System.Drawing.Point(0, 0);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(800, 30);
            this.headerLabel.TabIndex = 0;
            this.headerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mainTable
            // 
            this.mainTable.ColumnCount = 2;
            this.mainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainTable.Controls.Add(this.progressGroup, 0, 0);
            this.mainTable.Controls.Add(this.contentPanel, 1, 0);
            this.mainTable.Controls.Add(this.errorsGroup, 0, 1);
            this.mainTable.Controls.Add(this.infoGroup, 1, 1);
            this.mainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTable.Location = new System.Drawing.Point(0, 30);
            this.mainTable.Name = "mainTable";
            this.mainTable.RowCount = 2;
            this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.mainTable.Size = new System.Drawing.Size(800, 547);
            this.mainTable.TabIndex = 1;
            // 
            // progressGroup
            // 
            this.progressGroup.Controls.Add(this.progressList);
            this.progressGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressGroup.Location = new System.Drawing.Point(3, 3);
            this.progressGroup.Name = "progressGroup";
            this.progressGroup.Size = new System.Drawing.Size(394, 322);
            this.progressGroup.TabIndex = 0;
            this.progressGroup.TabStop = false;
            this.progressGroup.Text = "Progress";
            // 
            // progressList
            // 
            this.progressList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.progressColumn});
            this.progressList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressList.FullRowSelect = true;
            this.progressList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.progressList.Location = new System.Drawing.Point(3, 16);
            this.progressList.Name = "progressList";
            this.progressList.Size = new System.Drawing.Size(388, 303);
            this.progressList.TabIndex = 0;
            this.progressList.UseCompatibleStateImageBehavior = false;
            this.progressList.View = System.Windows.Forms.View.Details;
            // 
            // progressColumn
            // 
            this.progressColumn.Width = 364;
            // 
            // contentPanel
            // 
            this.contentPanel.AutoScroll = true;
            this.contentPanel.Controls.Add(this.resultsGroup);
            this.contentPanel.Controls.Add(this.statusGroup);
            this.contentPanel.Controls.Add(this.currentTestGroup);
            this.contentPanel.Controls.Add(this.stopButton);
            this.contentPanel.Controls.Add(this.reportButton);
            this.contentPanel.Controls.Add(this.closeButton);
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanel.Location = new System.Drawing.Point(403, 3);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(394, 322);
            this.contentPanel.TabIndex = 1;
            // 
            // currentTestGroup
            // 
            this.currentTestGroup.Controls.Add(this.currentTestLabel);
            this.currentTestGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.currentTestGroup.Location = new System.Drawing.Point(0, 0);
            this.currentTestGroup.Name = "currentTestGroup";
            this.currentTestGroup.Size = new System.Drawing.Size(394, 50);
            this.currentTestGroup.TabIndex = 0;
            this.currentTestGroup.TabStop = false;
            this.currentTestGroup.Text = "Current test";
            // 
            // currentTestLabel
            // 
            this.currentTestLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.currentTestLabel.Location = new System.Drawing.Point(3, 16);
            this.currentTestLabel.Name = "currentTestLabel";
            this.currentTestLabel.Size = new System.Drawing.Size(388, 31);
            this.currentTestLabel.TabIndex = 0;
            this.currentTestLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusGroup
            // 
            this.statusGroup.Controls.Add(this.statusTable);
            this.statusGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.statusGroup.Location = new System.Drawing.Point(0, 50);
            this.statusGroup.Name = "statusGroup";
            this.statusGroup.Size = new System.Drawing.Size(394, 130);
            this.statusGroup.TabIndex = 1;
            this.statusGroup.TabStop = false;
            this.statusGroup.Text = "Status";
            // 
            // statusTable
            // 
            this.statusTable.ColumnCount = 2;
            this.statusTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.statusTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.statusTable.Controls.Add(this.statusPicture, 0, 0);
            this.statusTable.Controls.Add(this.statusLabel, 1, 0);
            this.statusTable.Controls.Add(this.statusDetailLabel, 0, 1);
            this.statusTable.SetColumnSpan(this.statusDetailLabel, 2);
            this.statusTable.Controls.Add(this.elapsedCaptionLabel, 0, 2);
            this.statusTable.Controls.Add(this.elapsedLabel, 1, 2);
            this.statusTable.Controls.Add(this.totalCaptionLabel, 0, 3);
            this.statusTable.Controls.Add(this.totalLabel, 1, 3);
            this.statusTable.Controls.Add(this.passCaptionLabel, 0, 4);
            this.statusTable.Controls.Add(this.passLabel, 1, 4);
            this.statusTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusTable.Location = new System.Drawing.Point(3, 16);
            this.statusTable.Name = "statusTable";
            this.statusTable.RowCount = 5;
            this.statusTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.statusTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.statusTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.statusTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.statusTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.statusTable.Size = new System.Drawing.Size(388, 111);
            this.statusTable.TabIndex = 0;
            // 
            // statusPicture
            // 
            this.statusPicture.Location = new System.Drawing.Point(3, 3);
            this.statusPicture.Name = "statusPicture";
            this.statusPicture.Size = new System.Drawing.Size(32, 32);
            this.statusPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.statusPicture.TabIndex = 0;
            this.statusPicture.TabStop = false;
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(73, 0);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(0, 13);
            this.statusLabel.TabIndex = 1;
            // 
            // statusDetailLabel
            // 
            this.statusDetailLabel.AutoSize = true;
            this.statusDetailLabel.Location = new System.Drawing.Point(3, 38);
            this.statusDetailLabel.Name = "statusDetailLabel";
            this.statusDetailLabel.Size = new System.Drawing.Size(0, 13);
            this.statusDetailLabel.TabIndex = 2;
            // 
            // elapsedCaptionLabel
            // 
            this.elapsedCaptionLabel.AutoSize = true;
            this.elapsedCaptionLabel.Location = new System.Drawing.Point(3, 51);
            this.elapsedCaptionLabel.Name = "elapsedCaptionLabel";
            this.elapsedCaptionLabel.Size = new System.Drawing.Size(0, 13);
            this.elapsedCaptionLabel.TabIndex = 3;
            this.elapsedCaptionLabel.Text = "Elapsed";
            // 
            // elapsedLabel
            // 
            this.elapsedLabel.AutoSize = true;
            this.elapsedLabel.Location = new System.Drawing.Point(73, 51);
            this.elapsedLabel.Name = "elapsedLabel";
            this.elapsedLabel.Size = new System.Drawing.Size(0, 13);
            this.elapsedLabel.TabIndex = 4;
            // 
            // totalCaptionLabel
            // 
            this.totalCaptionLabel.AutoSize = true;
            this.totalCaptionLabel.Location = new System.Drawing.Point(3, 64);
            this.totalCaptionLabel.Name = "totalCaptionLabel";
            this.totalCaptionLabel.Size = new System.Drawing.Size(0, 13);
            this.totalCaptionLabel.TabIndex = 5;
            this.totalCaptionLabel.Text = "Total";
            // 
            // totalLabel
            // 
            this.totalLabel.AutoSize = true;
            this.totalLabel.Location = new System.Drawing.Point(73, 64);
            this.totalLabel.Name = "totalLabel";
            this.totalLabel.Size = new System.Drawing.Size(0, 13);
            this.totalLabel.TabIndex = 6;
            // 
            // passCaptionLabel
            // 
            this.passCaptionLabel.AutoSize = true;
            this.passCaptionLabel.Location = new System.Drawing.Point(3, 77);
            this.passCaptionLabel.Name = "passCaptionLabel";
            this.passCaptionLabel.Size = new System.Drawing.Size(0, 13);
            this.passCaptionLabel.TabIndex = 7;
            this.passCaptionLabel.Text = "Pass";
            // 
            // passLabel
            // 
            this.passLabel.AutoSize = true;
            this.passLabel.Location = new System.Drawing.Point(73, 77);
            this.passLabel.Name = "passLabel";
            this.passLabel.Size = new System.Drawing.Size(0, 13);
            this.passLabel.TabIndex = 8;
            // 
            // resultsGroup
            // 
            this.resultsGroup.Controls.Add(this.totalsTable);
            this.resultsGroup.Controls.Add(this.resultsTable);
            this.resultsGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.resultsGroup.Location = new System.Drawing.Point(0, 180);
            this.resultsGroup.Name = "resultsGroup";
            this.resultsGroup.Size = new System.Drawing.Size(394, 130);
            this.resultsGroup.TabIndex = 2;
            this.resultsGroup.TabStop = false;
            this.resultsGroup.Text = "Results";
            // 
            // resultsTable
            // 
            this.resultsTable.ColumnCount = 4;
            this.resultsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.resultsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.resultsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.resultsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.resultsTable.Controls.Add(this.resultsLabel1, 0, 0);
            this.resultsTable.Controls.Add(this.resultsLabel2, 1, 0);
            this.resultsTable.Controls.Add(this.resultsLabel3, 2, 0);
            this.resultsTable.Controls.Add(this.resultsLabel4, 3, 0);
            this.resultsTable.Controls.Add(this.resultsSummary, 0, 1);
            this.resultsTable.SetColumnSpan(this.resultsSummary, 4);
            this.resultsTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.resultsTable.Location = new System.Drawing.Point(3, 16);
            this.resultsTable.Name = "resultsTable";
            this.resultsTable.RowCount = 2;
            this.resultsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.resultsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.resultsTable.Size = new System.Drawing.Size(388, 54);
            this.resultsTable.TabIndex = 0;
            // 
            // resultsLabel1
            // 
            this.resultsLabel1.AutoSize = true;
            this.resultsLabel1.Location = new System.Drawing.Point(3, 0);
            this.resultsLabel1.Name = "resultsLabel1";
            this.resultsLabel1.Size = new System.Drawing.Size(0, 13);
            this.resultsLabel1.TabIndex = 0;
            // 
            // resultsLabel2
            // 
            this.resultsLabel2.AutoSize = true;
            this.resultsLabel2.Location = new System.Drawing.Point(100, 0);
            this.resultsLabel2.Name = "resultsLabel2";
            this.resultsLabel2.Size = new System.Drawing.Size(0, 13);
            this.resultsLabel2.TabIndex = 1;
            // 
            // resultsLabel3
            // 
            this.resultsLabel3.AutoSize = true;
            this.resultsLabel3.Location = new System.Drawing.Point(197, 0);
            this.resultsLabel3.Name = "resultsLabel3";
            this.resultsLabel3.Size = new System.Drawing.Size(0, 13);
            this.resultsLabel3.TabIndex = 2;
            // 
            // resultsLabel4
            // 
            this.resultsLabel4.AutoSize = true;
            this.resultsLabel4.Location = new System.Drawing.Point(294, 0);
            this.resultsLabel4.Name = "resultsLabel4";
            this.resultsLabel4.Size = new System.Drawing.Size(0, 13);
            this.resultsLabel4.TabIndex = 3;
            // 
            // resultsSummary
            // 
            this.resultsSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultsSummary.Location = new System.Drawing.Point(3, 16);
            this.resultsSummary.Name = "resultsSummary";
            this.resultsSummary.Size = new System.Drawing.Size(382, 18);
            this.resultsSummary.TabIndex = 4;
            // 
            // totalsTable
            // 
            this.totalsTable.ColumnCount = 4;
            this.totalsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.totalsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.totalsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.totalsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.totalsTable.Controls.Add(this.totalsLabel1, 0, 0);
            this.totalsTable.Controls.Add(this.totalsLabel2, 1, 0);
            this.totalsTable.Controls.Add(this.totalsLabel3, 2, 0);
            this.totalsTable.Controls.Add(this.totalsLabel4, 3, 0);
            this.totalsTable.Controls.Add(this.totalsSummary, 0, 1);
            this.totalsTable.SetColumnSpan(this.totalsSummary, 4);
            this.totalsTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.totalsTable.Location = new System.Drawing.Point(3, 70);
            this.totalsTable.Name = "totalsTable";
            this.totalsTable.RowCount = 2;
            this.totalsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.totalsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.totalsTable.Size = new System.Drawing.Size(388, 54);
            this.totalsTable.TabIndex = 1;
            // 
            // totalsLabel1
            // 
            this.totalsLabel1.AutoSize = true;
            this.totalsLabel1.Location = new System.Drawing.Point(3, 0);
            this.totalsLabel1.Name = "totalsLabel1";
            this.totalsLabel1.Size = new System.Drawing.Size(0, 13);
            this.totalsLabel1.TabIndex = 0;
            // 
            // totalsLabel2
            // 
            this.totalsLabel2.AutoSize = true;
            this.totalsLabel2.Location = new System.Drawing.Point(100, 0);
            this.totalsLabel2.Name = "totalsLabel2";
            this.totalsLabel2.Size = new System.Drawing.Size(0, 13);
            this.totalsLabel2.TabIndex = 1;
            // 
            // totalsLabel3
            // 
            this.totalsLabel3.AutoSize = true;
            this.totalsLabel3.Location = new System.Drawing.Point(197, 0);
            this.totalsLabel3.Name = "totalsLabel3";
            this.totalsLabel3.Size = new System.Drawing.Size(0, 13);
            this.totalsLabel3.TabIndex = 2;
            // 
            // totalsLabel4
            // 
            this.totalsLabel4.AutoSize = true;
            this.totalsLabel4.Location = new System.Drawing.Point(294, 0);
            this.totalsLabel4.Name = "totalsLabel4";
            this.totalsLabel4.Size = new System.Drawing.Size(0, 13);
            this.totalsLabel4.TabIndex = 3;
            // 
            // totalsSummary
            // 
            this.totalsSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.totalsSummary.Location = new System.Drawing.Point(3, 16);
            this.totalsSummary.Name = "totalsSummary";
            this.totalsSummary.Size = new System.Drawing.Size(382, 18);
            this.totalsSummary.TabIndex = 4;
            // 
            // stopButton
            // 
            this.stopButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.stopButton.Location = new System.Drawing.Point(0, 190);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(394, 44);
            this.stopButton.TabIndex = 3;
            // 
            // reportButton
            // 
            this.reportButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.reportButton.Location = new System.Drawing.Point(0, 234);
            this.reportButton.Name = "reportButton";
            this.reportButton.Size = new System.Drawing.Size(394, 44);
            this.reportButton.TabIndex = 4;
            // 
            // closeButton
            // 
            this.closeButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.closeButton.Location = new System.Drawing.Point(0, 278);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(394, 44);
            this.closeButton.TabIndex = 5;
            // 
            // errorsGroup
            // 
            this.errorsGroup.Controls.Add(this.errorsList);
            this.errorsGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorsGroup.Location = new System.Drawing.Point(3, 331);
            this.errorsGroup.Name = "errorsGroup";
            this.errorsGroup.Size = new System.Drawing.Size(394, 213);
            this.errorsGroup.TabIndex = 2;
            this.errorsGroup.TabStop = false;
            this.errorsGroup.Text = "Errors";
            // 
            // errorsList
            // 
            this.errorsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.errorsColumn});
            this.errorsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorsList.FullRowSelect = true;
            this.errorsList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.errorsList.Location = new System.Drawing.Point(3, 16);
            this.errorsList.Name = "errorsList";
            this.errorsList.Size = new System.Drawing.Size(388, 194);
            this.errorsList.TabIndex = 0;
            this.errorsList.UseCompatibleStateImageBehavior = false;
            this.errorsList.View = System.Windows.Forms.View.Details;
            // 
            // errorsColumn
            // 
            this.errorsColumn.Width = 364;
            // 
            // infoGroup
            // 
            this.infoGroup.Controls.Add(this.infoTable);
            this.infoGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoGroup.Location = new System.Drawing.Point(403, 331);
            this.infoGroup.Name = "infoGroup";
            this.infoGroup.Size = new System.Drawing.Size(394, 213);
            this.infoGroup.TabIndex = 3;
            this.infoGroup.TabStop = false;
            this.infoGroup.Text = "Information";
            // 
            // infoTable
            // 
            this.infoTable.ColumnCount = 2;
            this.infoTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.infoTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.infoTable.Controls.Add(this.infoLabel1, 0, 0);
            this.infoTable.Controls.Add(this.infoLabel2, 1, 0);
            this.infoTable.Controls.Add(this.infoLabel3, 0, 1);
            this.infoTable.Controls.Add(this.infoLabel4, 1, 1);
            this.infoTable.Controls.Add(this.infoLabel5, 0, 2);
            this.infoTable.Controls.Add(this.infoLabel6, 1, 2);
            this.infoTable.Controls.Add(this.infoLabel7, 0, 3);
            this.infoTable.Controls.Add(this.infoLabel8, 1, 3);
            this.infoTable.Controls.Add(this.infoLabel9, 0, 4);
            this.infoTable.Controls.Add(this.infoLabel10, 1, 4);
            this.infoTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoTable.Location = new System.Drawing.Point(3, 16);
            this.infoTable.Name = "infoTable";
            this.infoTable.RowCount = 5;
            this.infoTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.infoTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.infoTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.infoTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.infoTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.infoTable.Size = new System.Drawing.Size(388, 194);
            this.infoTable.TabIndex = 0;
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
            this.infoLabel2.Location = new System.Drawing.Point(197, 0);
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
            this.infoLabel4.Location = new System.Drawing.Point(197, 20);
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
            this.infoLabel6.Location = new System.Drawing.Point(197, 40);
            this.infoLabel6.Name = "infoLabel6";
            this.infoLabel6.Size = new System.Drawing.Size(0, 13);
            this.infoLabel6.TabIndex = 5;
            // 
            // infoLabel7
            // 
            this.infoLabel7.AutoSize = true;
            this.infoLabel7.Location = new System.Drawing.Point(3, 60);
            this.infoLabel7.Name = "infoLabel7";
            this.infoLabel7.Size = new System.Drawing.Size(0, 13);
            this.infoLabel7.TabIndex = 6;
            // 
            // infoLabel8
            // 
            this.infoLabel8.AutoSize = true;
            this.infoLabel8.Location = new System.Drawing.Point(197, 60);
            this.infoLabel8.Name = "infoLabel8";
            this.infoLabel8.Size = new System.Drawing.Size(0, 13);
            this.infoLabel8.TabIndex = 7;
            // 
            // infoLabel9
            // 
            this.infoLabel9.AutoSize = true;
            this.infoLabel9.Location = new System.Drawing.Point(3, 80);
            this.infoLabel9.Name = "infoLabel9";
            this.infoLabel9.Size = new System.Drawing.Size(0, 13);
            this.infoLabel9.TabIndex = 8;
            // 
            // infoLabel10
            // 
            this.infoLabel10.AutoSize = true;
            this.infoLabel10.Location = new System.Drawing.Point(197, 80);
            this.infoLabel10.Name = "infoLabel10";
            this.infoLabel10.Size = new System.Drawing.Size(0, 13);
            this.infoLabel10.TabIndex = 9;
            // 
            // messageLabel
            // 
            this.messageLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.messageLabel.Location = new System.Drawing.Point(0, 577);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(800, 23);
            this.messageLabel.TabIndex = 2;
            this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TestRunnerPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainTable);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.headerLabel);
            this.Name = "TestRunnerPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.mainTable.ResumeLayout(false);
            this.progressGroup.ResumeLayout(false);
            this.contentPanel.ResumeLayout(false);
            this.currentTestGroup.ResumeLayout(false);
            this.statusGroup.ResumeLayout(false);
            this.statusTable.ResumeLayout(false);
            this.statusTable.PerformLayout();
            this.resultsGroup.ResumeLayout(false);
            this.resultsTable.ResumeLayout(false);
            this.resultsTable.PerformLayout();
            this.totalsTable.ResumeLayout(false);
            this.totalsTable.PerformLayout();
            this.errorsGroup.ResumeLayout(false);
            this.infoGroup.ResumeLayout(false);
            this.infoTable.ResumeLayout(false);
            this.infoTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusPicture)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
