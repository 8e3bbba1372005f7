namespace WinPEImageCreator
{
    partial class ADKInstallErrorMsg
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
            this.errorMessageLbl = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.linkUrlLbl = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // errorMessageLbl
            // 
            this.errorMessageLbl.AutoSize = true;
            this.errorMessageLbl.Location = new System.Drawing.Point(17, 18);
            this.errorMessageLbl.MaximumSize = new System.Drawing.Size(400, 40);
            this.errorMessageLbl.Name = "errorMessageLbl";
            this.errorMessageLbl.Size = new System.Drawing.Size(372, 26);
            this.errorMessageLbl.TabIndex = 0;
            this.errorMessageLbl.Text = "Microsoft ADK is not installed. Please click on the link below in order to instal" +
    "l appropriate version of ADK first.";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(170, 113);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Exit";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // linkUrlLbl
            // 
            this.linkUrlLbl.AutoSize = true;
            this.linkUrlLbl.Location = new System.Drawing.Point(17, 64);
            this.linkUrlLbl.Name = "linkUrlLbl";
            this.linkUrlLbl.Size = new System.Drawing.Size(37, 13);
            this.linkUrlLbl.TabIndex = 2;
            this.linkUrlLbl.TabStop = true;
            this.linkUrlLbl.Text = "linkLbl";
            this.linkUrlLbl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUrlLbl_LinkClicked);
            // 
            // ADKInstallErrorMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 148);
            this.ControlBox = false;
            this.Controls.Add(this.linkUrlLbl);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.errorMessageLbl);
            this.Name = "ADKInstallErrorMsg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Velvirel WinPE Image Creator";
            this.Load += new System.EventHandler(this.ErrorMessage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label errorMessageLbl;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.LinkLabel linkUrlLbl;
    }
}
