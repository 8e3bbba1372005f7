namespace DiagnosticPages
{
    partial class DashboardPage
    {
        #region Component Designer generated code

        /// <summary>
        /// The designer part of the page (the constructor calls it first). A row of six gauges with
        /// their labels above the six detail grids, all in the main panel. The sample and refresh
        /// workers and timers are created here; what they run is set up by the page code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainPanel = new DiagnosticPages.ColumnPanel();
            this.detailsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.gaugeLayout = new System.Windows.Forms.TableLayoutPanel();
            this.cpuGauge = new DiagnosticPages.VelvirelGauge();
            this.memoryGauge = new DiagnosticPages.VelvirelGauge();
            this.diskGauge = new DiagnosticPages.VelvirelGauge();
            this.gpuGauge = new DiagnosticPages.VelvirelGauge();
            this.temperatureGauge = new DiagnosticPages.VelvirelGauge();
            this.extraGauge = new DiagnosticPages.VelvirelGauge();
            this.cpuLabel = new System.Windows.Forms.Label();
            this.memoryLabel = new System.Windows.Forms.Label();
            this.diskLabel = new System.Windows.Forms.Label();
            this.gpuLabel = new System.Windows.Forms.Label();
            this.temperatureLabel = new System.Windows.Forms.Label();
            this.extraLabel = new System.Windows.Forms.Label();
            this.gridLayout = new System.Windows.Forms.TableLayoutPanel();
            this.cpuGrid = new System.Windows.Forms.DataGridView();
            this.memoryGrid = new System.Windows.Forms.DataGridView();
            this.diskGrid = new System.Windows.Forms.DataGridView();
            this.gpuGrid = new System.Windows.Forms.DataGridView();
            this.temperatureGrid = new System.Windows.Forms.DataGridView();
            this.extraGrid = new System.Windows.Forms.DataGridView();
            this.sampleWorker = new System.ComponentModel.BackgroundWorker();
            this.refreshWorker = new System.ComponentModel.BackgroundWorker();
            this.sampleTimer = new System.Windows.Forms.Timer(this.components);
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.mainPanel.SuspendLayout();
            this.detailsLayout.SuspendLayout();
            this.gaugeLayout.SuspendLayout();
            this.gridLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpuGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diskGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpuGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.temperatureGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extraGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.detailsLayout);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(800, 600);
            this.mainPanel.StretchColumns = true;
            this.mainPanel.TabIndex = 0;
            // 
            // detailsLayout
            // 
            this.detailsLayout.ColumnCount = 1;
            this.detailsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.detailsLayout.Controls.Add(this.gaugeLayout, 0, 0);
            this.detailsLayout.Controls.Add(this.gridLayout, 0, 1);
            this.detailsLayout.Location = new System.Drawing.Point(0, 0);
            this.detailsLayout.Name = "detailsLayout";
            this.detailsLayout.RowCount = 2;
            this.detailsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.detailsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.detailsLayout.Size = new System.Drawing.Size(800, 560);
            this.detailsLayout.TabIndex = 0;
            // 
            // gaugeLayout
            // 
            this.gaugeLayout.ColumnCount = 6;
            this.gaugeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.gaugeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.gaugeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.gaugeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.gaugeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.gaugeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.gaugeLayout.Controls.Add(this.cpuGauge, 0, 0);
            this.gaugeLayout.Controls.Add(this.memoryGauge, 1, 0);
            this.gaugeLayout.Controls.Add(this.diskGauge, 2, 0);
            this.gaugeLayout.Controls.Add(this.gpuGauge, 3, 0);
            this.gaugeLayout.Controls.Add(this.temperatureGauge, 4, 0);
            this.gaugeLayout.Controls.Add(this.extraGauge, 5, 0);
            this.gaugeLayout.Controls.Add(this.cpuLabel, 0, 1);
            this.gaugeLayout.Controls.Add(this.memoryLabel, 1, 1);
            this.gaugeLayout.Controls.Add(this.diskLabel, 2, 1);
            this.gaugeLayout.Controls.Add(this.gpuLabel, 3, 1);
            this.gaugeLayout.Controls.Add(this.temperatureLabel, 4, 1);
            this.gaugeLayout.Controls.Add(this.extraLabel, 5, 1);
            this.gaugeLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gaugeLayout.Location = new System.Drawing.Point(3, 3);
            this.gaugeLayout.Name = "gaugeLayout";
            this.gaugeLayout.RowCount = 2;
            this.gaugeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gaugeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.gaugeLayout.Size = new System.Drawing.Size(794, 154);
            this.gaugeLayout.TabIndex = 0;
            // 
            // cpuGauge
            // 
            this.cpuGauge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpuGauge.Location = new System.Drawing.Point(3, 3);
            this.cpuGauge.Name = "cpuGauge";
            this.cpuGauge.Size = new System.Drawing.Size(126, 125);
            this.cpuGauge.TabIndex = 0;
            // 
            // memoryGauge
            // 
            this.memoryGauge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoryGauge.Location = new System.Drawing.Point(135, 3);
            this.memoryGauge.Name = "memoryGauge";
            this.memoryGauge.Size = new System.Drawing.Size(126, 125);
            this.memoryGauge.TabIndex = 1;
            // 
            // diskGauge
            // 
            this.diskGauge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diskGauge.Location = new System.Drawing.Point(267, 3);
            this.diskGauge.Name = "diskGauge";
            this.diskGauge.Size = new System.Drawing.Size(126, 125);
            this.diskGauge.TabIndex = 2;
            // 
            // gpuGauge
            // 
            this.gpuGauge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpuGauge.Location = new System.Drawing.Point(399, 3);
            this.gpuGauge.Name = "gpuGauge";
            this.gpuGauge.Size = new System.Drawing.Size(126, 125);
            this.gpuGauge.TabIndex = 3;
            // 
            // temperatureGauge
            // 
            this.temperatureGauge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.temperatureGauge.Location = new System.Drawing.Point(531, 3);
            this.temperatureGauge.Name = "temperatureGauge";
            this.temperatureGauge.Size = new System.Drawing.Size(126, 125);
            this.temperatureGauge.TabIndex = 4;
            // 
            // extraGauge
            // 
            this.extraGauge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extraGauge.Location = new System.Drawing.Point(663, 3);
            this.extraGauge.Name = "extraGauge";
            this.extraGauge.Size = new System.Drawing.Size(126, 125);
            this.extraGauge.TabIndex = 5;
            // 
            // cpuLabel
            // 
            this.cpuLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpuLabel.Location = new System.Drawing.Point(3, 131);
            this.cpuLabel.Name = "cpuLabel";
            this.cpuLabel.Size = new System.Drawing.Size(126, 23);
            this.cpuLabel.TabIndex = 6;
            this.cpuLabel.Text = "CPU";
            this.cpuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoryLabel
            // 
            this.memoryLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoryLabel.Location = new System.Drawing.Point(135, 131);
            this.memoryLabel.Name = "memoryLabel";
            this.memoryLabel.Size = new System.Drawing.Size(126, 23);
            this.memoryLabel.TabIndex = 7;
            this.memoryLabel.Text = "Memory";
            this.memoryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // diskLabel
            // 
            this.diskLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diskLabel.Location = new System.Drawing.Point(267, 131);
            this.diskLabel.Name = "diskLabel";
            this.diskLabel.Size = new System.Drawing.Size(126, 23);
            this.diskLabel.TabIndex = 8;
            this.diskLabel.Text = "Disk";
            this.diskLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpuLabel
            // 
            this.gpuLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpuLabel.Location = new System.Drawing.Point(399, 131);
            this.gpuLabel.Name = "gpuLabel";
            this.gpuLabel.Size = new System.Drawing.Size(126, 23);
            this.gpuLabel.TabIndex = 9;
            this.gpuLabel.Text = "GPU";
            this.gpuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // temperatureLabel
            // 
            this.temperatureLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.temperatureLabel.Location = new System.Drawing.Point(531, 131);
            this.temperatureLabel.Name = "temperatureLabel";
            this.temperatureLabel.Size = new System.Drawing.Size(126, 23);
            this.temperatureLabel.TabIndex = 10;
            this.temperatureLabel.Text = "Temperature";
            this.temperatureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // extraLabel
            // 
            this.extraLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extraLabel.Location = new System.Drawing.Point(663, 131);
            this.extraLabel.Name = "extraLabel";
            this.extraLabel.Size = new System.Drawing.Size(126, 23);
            this.extraLabel.TabIndex = 11;
            this.extraLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridLayout
            // 
            this.gridLayout.ColumnCount = 3;
            this.gridLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.gridLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.gridLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.gridLayout.Controls.Add(this.cpuGrid, 0, 0);
            this.gridLayout.Controls.Add(this.memoryGrid, 1, 0);
            this.gridLayout.Controls.Add(this.diskGrid, 2, 0);
            this.gridLayout.Controls.Add(this.gpuGrid, 0, 1);
            this.gridLayout.Controls.Add(this.temperatureGrid, 1, 1);
            this.gridLayout.Controls.Add(this.extraGrid, 2, 1);
            this.gridLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLayout.Location = new System.Drawing.Point(3, 163);
            this.gridLayout.Name = "gridLayout";
            this.gridLayout.RowCount = 2;
            this.gridLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gridLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gridLayout.Size = new System.Drawing.Size(794, 394);
            this.gridLayout.TabIndex = 1;
            // 
            // cpuGrid
            // 
            this.cpuGrid.AllowUserToAddRows = false;
            this.cpuGrid.AllowUserToDeleteRows = false;
            this.cpuGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.cpuGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpuGrid.Location = new System.Drawing.Point(3, 3);
            this.cpuGrid.Name = "cpuGrid";
            this.cpuGrid.ReadOnly = true;
            this.cpuGrid.RowHeadersVisible = false;
            this.cpuGrid.Size = new System.Drawing.Size(258, 191);
            this.cpuGrid.TabIndex = 0;
            // 
            // memoryGrid
            // 
            this.memoryGrid.AllowUserToAddRows = false;
            this.memoryGrid.AllowUserToDeleteRows = false;
            this.memoryGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.memoryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoryGrid.Location = new System.Drawing.Point(267, 3);
            this.memoryGrid.Name = "memoryGrid";
            this.memoryGrid.ReadOnly = true;
            this.memoryGrid.RowHeadersVisible = false;
            this.memoryGrid.Size = new System.Drawing.Size(258, 191);
            this.memoryGrid.TabIndex = 1;
            // 
            // diskGrid
            // 
            this.diskGrid.AllowUserToAddRows = false;
            this.diskGrid.AllowUserToDeleteRows = false;
            this.diskGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.diskGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diskGrid.Location = new System.Drawing.Point(531, 3);
            this.diskGrid.Name = "diskGrid";
            this.diskGrid.ReadOnly = true;
            this.diskGrid.RowHeadersVisible = false;
            this.diskGrid.Size = new System.Drawing.Size(258, 191);
            this.diskGrid.TabIndex = 2;
            // 
            // gpuGrid
            // 
            this.gpuGrid.AllowUserToAddRows = false;
            this.gpuGrid.AllowUserToDeleteRows = false;
            this.gpuGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gpuGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpuGrid.Location = new System.Drawing.Point(3, 200);
            this.gpuGrid.Name = "gpuGrid";
            this.gpuGrid.ReadOnly = true;
            this.gpuGrid.RowHeadersVisible = false;
            this.gpuGrid.Size = new System.Drawing.Size(258, 191);
            this.gpuGrid.TabIndex = 3;
            // 
            // temperatureGrid
            // 
            this.temperatureGrid.AllowUserToAddRows = false;
            this.temperatureGrid.AllowUserToDeleteRows = false;
            this.temperatureGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.temperatureGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.temperatureGrid.Location = new System.Drawing.Point(267, 200);
            this.temperatureGrid.Name = "temperatureGrid";
            this.temperatureGrid.ReadOnly = true;
            this.temperatureGrid.RowHeadersVisible = false;
            this.temperatureGrid.Size = new System.Drawing.Size(258, 191);
            this.temperatureGrid.TabIndex = 4;
            // 
            // extraGrid
            // 
            this.extraGrid.AllowUserToAddRows = false;
            this.extraGrid.AllowUserToDeleteRows = false;
            this.extraGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.extraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extraGrid.Location = new System.Drawing.Point(531, 200);
            this.extraGrid.Name = "extraGrid";
            this.extraGrid.ReadOnly = true;
            this.extraGrid.RowHeadersVisible = false;
            this.extraGrid.Size = new System.Drawing.Size(258, 191);
            this.extraGrid.TabIndex = 5;
            // 
            // refreshWorker
            // 
            this.refreshWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.refreshWorker_DoWork);
            this.refreshWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.refreshWorker_RunWorkerCompleted);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 1000;
            this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
            // 
            // DashboardPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainPanel);
            this.Name = "DashboardPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.mainPanel.ResumeLayout(false);
            this.detailsLayout.ResumeLayout(false);
            this.gaugeLayout.ResumeLayout(false);
            this.gridLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cpuGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diskGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpuGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.temperatureGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extraGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
