namespace WinPEImageCreator
{
    partial class frmStandardMode
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelConfigurations = new System.Windows.Forms.Label();
            this.listViewConfigurations = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderType = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFile = new System.Windows.Forms.ColumnHeader();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.labelProgressStatus = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.textBoxProgressStatus = new System.Windows.Forms.TextBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.panelProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelConfigurations
            // 
            this.labelConfigurations.AutoSize = true;
            this.labelConfigurations.Location = new System.Drawing.Point(12, 9);
            this.labelConfigurations.Name = "labelConfigurations";
            this.labelConfigurations.Size = new System.Drawing.Size(75, 13);
            this.labelConfigurations.TabIndex = 0;
            this.labelConfigurations.Text = "Configurations";
            // 
            // listViewConfigurations
            // 
            this.listViewConfigurations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderType,
            this.columnHeaderFile});
            this.listViewConfigurations.FullRowSelect = true;
            this.listViewConfigurations.HideSelection = false;
            this.listViewConfigurations.Location = new System.Drawing.Point(12, 28);
            this.listViewConfigurations.MultiSelect = false;
            this.listViewConfigurations.Name = "listViewConfigurations";
            this.listViewConfigurations.Size = new System.Drawing.Size(560, 200);
            this.listViewConfigurations.TabIndex = 1;
            this.listViewConfigurations.UseCompatibleStateImageBehavior = false;
            this.listViewConfigurations.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Name";
            this.columnHeaderName.Width = 260;
            // 
            // columnHeaderType
            // 
            this.columnHeaderType.Text = "Type";
            this.columnHeaderType.Width = 120;
            // 
            // columnHeaderFile
            // 
            this.columnHeaderFile.Text = "File";
            this.columnHeaderFile.Width = 160;
            // 
            // panelProgress
            // 
            this.panelProgress.Controls.Add(this.labelProgressStatus);
            this.panelProgress.Controls.Add(this.progressBar);
            this.panelProgress.Controls.Add(this.textBoxProgressStatus);
            this.panelProgress.Location = new System.Drawing.Point(12, 234);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(560, 150);
            this.panelProgress.TabIndex = 2;
            // 
            // labelProgressStatus
            // 
            this.labelProgressStatus.Location = new System.Drawing.Point(0, 0);
            this.labelProgressStatus.Name = "labelProgressStatus";
            this.labelProgressStatus.Size = new System.Drawing.Size(560, 18);
            this.labelProgressStatus.TabIndex = 0;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(0, 21);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(560, 20);
            this.progressBar.TabIndex = 1;
            // 
            // textBoxProgressStatus
            // 
            this.textBoxProgressStatus.Location = new System.Drawing.Point(0, 47);
            this.textBoxProgressStatus.Multiline = true;
            this.textBoxProgressStatus.Name = "textBoxProgressStatus";
            this.textBoxProgressStatus.ReadOnly = true;
            this.textBoxProgressStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxProgressStatus.Size = new System.Drawing.Size(560, 103);
            this.textBoxProgressStatus.TabIndex = 2;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(497, 392);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // frmStandardMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 427);
            this.Controls.Add(this.labelConfigurations);
            this.Controls.Add(this.listViewConfigurations);
            this.Controls.Add(this.panelProgress);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmStandardMode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStandardMode_FormClosing);
            this.panelProgress.ResumeLayout(false);
            this.panelProgress.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelConfigurations;
        private System.Windows.Forms.ListView listViewConfigurations;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderType;
        private System.Windows.Forms.ColumnHeader columnHeaderFile;
        private System.Windows.Forms.Panel panelProgress;
        public System.Windows.Forms.Label labelProgressStatus;
        public System.Windows.Forms.ProgressBar progressBar;
        public System.Windows.Forms.TextBox textBoxProgressStatus;
        private System.Windows.Forms.Button buttonClose;
    }
}
