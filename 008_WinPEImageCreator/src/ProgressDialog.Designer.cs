namespace WinPEImageCreator
{
    partial class ProgressDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressDialog));
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.labelProgressStatus = new System.Windows.Forms.Label();
            this.textBoxProgressStatus = new System.Windows.Forms.TextBox();
            this.buttonCloseProgress = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(6, 27);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(524, 23);
            this.progressBar.TabIndex = 0;
            // 
            // labelProgressStatus
            // 
            this.labelProgressStatus.AutoSize = true;
            this.labelProgressStatus.Location = new System.Drawing.Point(4, 5);
            this.labelProgressStatus.Name = "labelProgressStatus";
            this.labelProgressStatus.Size = new System.Drawing.Size(83, 13);
            this.labelProgressStatus.TabIndex = 1;
            this.labelProgressStatus.Text = "Status Message";
            // 
            // textBoxProgressStatus
            // 
            this.textBoxProgressStatus.Location = new System.Drawing.Point(6, 59);
            this.textBoxProgressStatus.Multiline = true;
            this.textBoxProgressStatus.Name = "textBoxProgressStatus";
            this.textBoxProgressStatus.ReadOnly = true;
            this.textBoxProgressStatus.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxProgressStatus.Size = new System.Drawing.Size(524, 163);
            this.textBoxProgressStatus.TabIndex = 2;
            this.textBoxProgressStatus.WordWrap = false;
            this.textBoxProgressStatus.Click += new System.EventHandler(this.textBoxProgressStatus_Click);
            this.textBoxProgressStatus.TextChanged += new System.EventHandler(this.textBoxProgressStatus_TextChanged);
            this.textBoxProgressStatus.DoubleClick += new System.EventHandler(this.textBoxProgressStatus_DoubleClick);
            // 
            // buttonCloseProgress
            // 
            this.buttonCloseProgress.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCloseProgress.Location = new System.Drawing.Point(165, 227);
            this.buttonCloseProgress.Name = "buttonCloseProgress";
            this.buttonCloseProgress.Size = new System.Drawing.Size(75, 23);
            this.buttonCloseProgress.TabIndex = 3;
            this.buttonCloseProgress.Text = "Close";
            this.buttonCloseProgress.UseVisualStyleBackColor = true;
            this.buttonCloseProgress.Click += new System.EventHandler(this.buttonCloseProgress_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(296, 227);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // ProgressDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(536, 254);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonCloseProgress);
            this.Controls.Add(this.textBoxProgressStatus);
            this.Controls.Add(this.labelProgressStatus);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Image Creation Status";
            this.Load += new System.EventHandler(this.ProgressDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ProgressBar progressBar;
        public System.Windows.Forms.Label labelProgressStatus;
        public System.Windows.Forms.TextBox textBoxProgressStatus;
        public System.Windows.Forms.Button buttonCloseProgress;
        public System.Windows.Forms.Button buttonCancel;
    }
}
