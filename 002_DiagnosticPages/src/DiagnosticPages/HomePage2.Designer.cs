namespace DiagnosticPages
{
    partial class HomePage2
    {
        #region Component Designer generated code

        /// <summary>
        /// From the top: the button panel (Diagnostics, Health, Maintenance, Reports), the system
        /// information heading, the machine type and driver grids side by side, the disclaimer, and
        /// the UEFI tools heading with its panel, which the page code fills with one button a tool.
        /// </summary>
        private void InitializeComponent()
        {
            this.columnPanelMain = new DiagnosticPages.ColumnPanel();
            this.buttonDiagnostics = new DiagnosticPages.ActionButton();
            this.buttonHealth = new DiagnosticPages.ActionButton();
            this.buttonMaintenance = new DiagnosticPages.ActionButton();
            this.buttonReports = new DiagnosticPages.ActionButton();
            this.labelSystemInfo = new DiagnosticPages.CaptionLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.sandGridMachineTypes = new Divelements.SandGrid.SandGrid();
            this.sandGridMachineDrivers = new Divelements.SandGrid.SandGrid();
            this.labelDisclaimer = new System.Windows.Forms.Label();
            this.labelUEFI = new DiagnosticPages.CaptionLabel();
            this.flowUEFI = new DiagnosticPages.ColumnPanel();
            this.columnPanelMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sandGridMachineTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sandGridMachineDrivers)).BeginInit();
            this.SuspendLayout();
            // 
            // columnPanelMain
            // 
            this.columnPanelMain.AutoSize = true;
            this.columnPanelMain.Controls.Add(this.buttonDiagnostics);
            this.columnPanelMain.Controls.Add(this.buttonHealth);
            this.columnPanelMain.Controls.Add(this.buttonMaintenance);
            this.columnPanelMain.Controls.Add(this.buttonReports);
            this.columnPanelMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.columnPanelMain.Location = new System.Drawing.Point(0, 0);
            this.columnPanelMain.Name = "columnPanelMain";
            this.columnPanelMain.Size = new System.Drawing.Size(800, 92);
            this.columnPanelMain.TabIndex = 0;
            // 
            // buttonDiagnostics
            // 
            this.buttonDiagnostics.AutoSize = true;
            this.buttonDiagnostics.Location = new System.Drawing.Point(3, 3);
            this.buttonDiagnostics.MaximumSize = new System.Drawing.Size(494, 80);
            this.buttonDiagnostics.Name = "buttonDiagnostics";
            this.buttonDiagnostics.Padding = new System.Windows.Forms.Padding(6);
            this.buttonDiagnostics.Size = new System.Drawing.Size(314, 40);
            this.buttonDiagnostics.TabIndex = 0;
            this.buttonDiagnostics.ButtonClick += new System.EventHandler(this.buttonDiagnostics_Click);
            // 
            // buttonHealth
            // 
            this.buttonHealth.AutoSize = true;
            this.buttonHealth.Location = new System.Drawing.Point(323, 3);
            this.buttonHealth.MaximumSize = new System.Drawing.Size(494, 80);
            this.buttonHealth.Name = "buttonHealth";
            this.buttonHealth.Padding = new System.Windows.Forms.Padding(6);
            this.buttonHealth.Size = new System.Drawing.Size(314, 40);
            this.buttonHealth.TabIndex = 1;
            this.buttonHealth.ButtonClick += new System.EventHandler(this.buttonHealth_Click);
            // 
            // buttonMaintenance
            // 
            this.buttonMaintenance.AutoSize = true;
            this.buttonMaintenance.Location = new System.Drawing.Point(3, 49);
            this.buttonMaintenance.MaximumSize = new System.Drawing.Size(494, 80);
            this.buttonMaintenance.Name = "buttonMaintenance";
            this.buttonMaintenance.Padding = new System.Windows.Forms.Padding(6);
            this.buttonMaintenance.Size = new System.Drawing.Size(314, 40);
            this.buttonMaintenance.TabIndex = 2;
            // 
            // buttonReports
            // 
            this.buttonReports.AutoSize = true;
            this.buttonReports.Location = new System.Drawing.Point(323, 49);
            this.buttonReports.MaximumSize = new System.Drawing.Size(494, 80);
            this.buttonReports.Name = "buttonReports";
            this.buttonReports.Padding = new System.Windows.Forms.Padding(6);
            this.buttonReports.Size = new System.Drawing.Size(314, 40);
            this.buttonReports.TabIndex = 3;
            // 
            // labelSystemInfo
            // 
            this.labelSystemInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelSystemInfo.Location = new System.Drawing.Point(0, 92);
            this.labelSystemInfo.Name = "labelSystemInfo";
            this.labelSystemInfo.Size = new System.Drawing.Size(800, 30);
            this.labelSystemInfo.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.sandGridMachineTypes, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.sandGridMachineDrivers, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 122);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 200);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // sandGridMachineTypes
            // 
            this.sandGridMachineTypes.AllowUserToAddRows = false;
            this.sandGridMachineTypes.AllowUserToDeleteRows = false;
            this.sandGridMachineTypes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.sandGridMachineTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sandGridMachineTypes.Location = new System.Drawing.Point(3, 3);
            this.sandGridMachineTypes.Name = "sandGridMachineTypes";
            this.sandGridMachineTypes.ReadOnly = true;
            this.sandGridMachineTypes.RowHeadersVisible = false;
            this.sandGridMachineTypes.Size = new System.Drawing.Size(394, 194);
            this.sandGridMachineTypes.TabIndex = 0;
            // 
            // sandGridMachineDrivers
            // 
            this.sandGridMachineDrivers.AllowUserToAddRows = false;
            this.sandGridMachineDrivers.AllowUserToDeleteRows = false;
            this.sandGridMachineDrivers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.sandGridMachineDrivers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sandGridMachineDrivers.Location = new System.Drawing.Point(403, 3);
            this.sandGridMachineDrivers.Name = "sandGridMachineDrivers";
            this.sandGridMachineDrivers.ReadOnly = true;
            this.sandGridMachineDrivers.RowHeadersVisible = false;
            this.sandGridMachineDrivers.Size = new System.Drawing.Size(394, 194);
            this.sandGridMachineDrivers.TabIndex = 1;
            // 
            // labelDisclaimer
            // 
            this.labelDisclaimer.AutoSize = true;
            this.labelDisclaimer.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDisclaimer.Location = new System.Drawing.Point(0, 322);
            this.labelDisclaimer.Name = "labelDisclaimer";
            this.labelDisclaimer.Padding = new System.Windows.Forms.Padding(3);
            this.labelDisclaimer.Size = new System.Drawing.Size(6, 19);
            this.labelDisclaimer.TabIndex = 3;
            // 
            // labelUEFI
            // 
            this.labelUEFI.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelUEFI.Location = new System.Drawing.Point(0, 341);
            this.labelUEFI.Name = "labelUEFI";
            this.labelUEFI.Size = new System.Drawing.Size(800, 30);
            this.labelUEFI.TabIndex = 4;
            // 
            // flowUEFI
            // 
            this.flowUEFI.AutoSize = true;
            this.flowUEFI.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowUEFI.Location = new System.Drawing.Point(0, 371);
            this.flowUEFI.Name = "flowUEFI";
            this.flowUEFI.Size = new System.Drawing.Size(800, 46);
            this.flowUEFI.TabIndex = 5;
            // 
            // HomePage2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.flowUEFI);
            this.Controls.Add(this.labelUEFI);
            this.Controls.Add(this.labelDisclaimer);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.labelSystemInfo);
            this.Controls.Add(this.columnPanelMain);
            this.Name = "HomePage2";
            this.Size = new System.Drawing.Size(800, 600);
            this.columnPanelMain.ResumeLayout(false);
            this.columnPanelMain.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sandGridMachineTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sandGridMachineDrivers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
