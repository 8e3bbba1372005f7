namespace WinPEImageCreator
{
    partial class frmStartnet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStartnet));
            this.buttonStandardMode = new System.Windows.Forms.Button();
            this.grpFileEdit = new System.Windows.Forms.GroupBox();
            this.textBoxStartnet = new System.Windows.Forms.TextBox();
            this.saveAndCloseButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.loadDefaultButton = new System.Windows.Forms.Button();
            this.grpFileEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonStandardMode
            // 
            this.buttonStandardMode.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonStandardMode.Location = new System.Drawing.Point(595, 230);
            this.buttonStandardMode.Name = "buttonStandardMode";
            this.buttonStandardMode.Size = new System.Drawing.Size(112, 32);
            this.buttonStandardMode.TabIndex = 3;
            this.buttonStandardMode.Text = "Close";
            this.buttonStandardMode.UseVisualStyleBackColor = true;
            this.buttonStandardMode.Click += new System.EventHandler(this.buttonStandardMode_Click);
            // 
            // grpFileEdit
            // 
            this.grpFileEdit.Controls.Add(this.textBoxStartnet);
            this.grpFileEdit.Location = new System.Drawing.Point(9, 12);
            this.grpFileEdit.Name = "grpFileEdit";
            this.grpFileEdit.Size = new System.Drawing.Size(698, 212);
            this.grpFileEdit.TabIndex = 4;
            this.grpFileEdit.TabStop = false;
            this.grpFileEdit.Text = "Edit Startnet.cmd";
            // 
            // textBoxStartnet
            // 
            this.textBoxStartnet.Location = new System.Drawing.Point(11, 18);
            this.textBoxStartnet.Multiline = true;
            this.textBoxStartnet.Name = "textBoxStartnet";
            this.textBoxStartnet.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxStartnet.Size = new System.Drawing.Size(676, 187);
            this.textBoxStartnet.TabIndex = 0;
            // 
            // saveAndCloseButton
            // 
            this.saveAndCloseButton.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.saveAndCloseButton.Location = new System.Drawing.Point(479, 230);
            this.saveAndCloseButton.Name = "saveAndCloseButton";
            this.saveAndCloseButton.Size = new System.Drawing.Size(112, 32);
            this.saveAndCloseButton.TabIndex = 5;
            this.saveAndCloseButton.Text = "Save and Close";
            this.saveAndCloseButton.UseVisualStyleBackColor = true;
            this.saveAndCloseButton.Click += new System.EventHandler(this.saveAndCloseButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.saveButton.Location = new System.Drawing.Point(363, 230);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(112, 32);
            this.saveButton.TabIndex = 6;
            this.saveButton.Text = "Save";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Visible = false;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // loadDefaultButton
            // 
            this.loadDefaultButton.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.loadDefaultButton.Location = new System.Drawing.Point(9, 230);
            this.loadDefaultButton.Name = "loadDefaultButton";
            this.loadDefaultButton.Size = new System.Drawing.Size(112, 32);
            this.loadDefaultButton.TabIndex = 7;
            this.loadDefaultButton.Text = "Load Default";
            this.loadDefaultButton.UseVisualStyleBackColor = true;
            this.loadDefaultButton.Click += new System.EventHandler(this.loadDefaultButton_Click);
            // 
            // frmStartnet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(719, 267);
            this.ControlBox = false;
            this.Controls.Add(this.loadDefaultButton);
            this.Controls.Add(this.grpFileEdit);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.saveAndCloseButton);
            this.Controls.Add(this.buttonStandardMode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStartnet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Velvirel WinPE Image Creator";
            this.Load += new System.EventHandler(this.frmStartnet_Load);
            this.grpFileEdit.ResumeLayout(false);
            this.grpFileEdit.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonStandardMode;
        private System.Windows.Forms.GroupBox grpFileEdit;
        private System.Windows.Forms.TextBox textBoxStartnet;
        private System.Windows.Forms.Button saveAndCloseButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button loadDefaultButton;
    }
}
