namespace WinPEImageCreator
{
    partial class frmListConfigurations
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
            this.groupBoxEditDelete = new System.Windows.Forms.GroupBox();
            this.comboBoxConfigurations = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBoxProjectDesc = new System.Windows.Forms.PictureBox();
            this.pictureBoxProjectName = new System.Windows.Forms.PictureBox();
            this.labelProjDescription = new System.Windows.Forms.Label();
            this.textBoxFriendlyName = new System.Windows.Forms.TextBox();
            this.labelProjName = new System.Windows.Forms.Label();
            this.textBoxConfigName = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxEditDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProjectDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProjectName)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxEditDelete
            // 
            this.groupBoxEditDelete.Controls.Add(this.comboBoxConfigurations);
            this.groupBoxEditDelete.Controls.Add(this.label1);
            this.groupBoxEditDelete.Controls.Add(this.pictureBoxProjectDesc);
            this.groupBoxEditDelete.Controls.Add(this.pictureBoxProjectName);
            this.groupBoxEditDelete.Controls.Add(this.labelProjDescription);
            this.groupBoxEditDelete.Controls.Add(this.textBoxFriendlyName);
            this.groupBoxEditDelete.Controls.Add(this.labelProjName);
            this.groupBoxEditDelete.Controls.Add(this.textBoxConfigName);
            this.groupBoxEditDelete.Location = new System.Drawing.Point(6, 2);
            this.groupBoxEditDelete.Name = "groupBoxEditDelete";
            this.groupBoxEditDelete.Size = new System.Drawing.Size(381, 113);
            this.groupBoxEditDelete.TabIndex = 0;
            this.groupBoxEditDelete.TabStop = false;
            this.groupBoxEditDelete.Text = "Edit Project";
            // 
            // comboBoxConfigurations
            // 
            this.comboBoxConfigurations.FormattingEnabled = true;
            this.comboBoxConfigurations.Location = new System.Drawing.Point(114, 18);
            this.comboBoxConfigurations.Name = "comboBoxConfigurations";
            this.comboBoxConfigurations.Size = new System.Drawing.Size(255, 21);
            this.comboBoxConfigurations.TabIndex = 2;
            this.comboBoxConfigurations.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurations_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Select Project :";
            // 
            // pictureBoxProjectDesc
            // 
            this.pictureBoxProjectDesc.Image = global::WinPEImageCreator.Properties.Resources.Help;
            this.pictureBoxProjectDesc.Location = new System.Drawing.Point(345, 83);
            this.pictureBoxProjectDesc.Name = "pictureBoxProjectDesc";
            this.pictureBoxProjectDesc.Size = new System.Drawing.Size(24, 19);
            this.pictureBoxProjectDesc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxProjectDesc.TabIndex = 11;
            this.pictureBoxProjectDesc.TabStop = false;
            this.pictureBoxProjectDesc.Click += new System.EventHandler(this.pictureBoxProjectDesc_Click);
            // 
            // pictureBoxProjectName
            // 
            this.pictureBoxProjectName.Image = global::WinPEImageCreator.Properties.Resources.Help;
            this.pictureBoxProjectName.Location = new System.Drawing.Point(345, 51);
            this.pictureBoxProjectName.Name = "pictureBoxProjectName";
            this.pictureBoxProjectName.Size = new System.Drawing.Size(24, 21);
            this.pictureBoxProjectName.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxProjectName.TabIndex = 10;
            this.pictureBoxProjectName.TabStop = false;
            this.pictureBoxProjectName.Click += new System.EventHandler(this.pictureBoxProjectName_Click);
            // 
            // labelProjDescription
            // 
            this.labelProjDescription.AutoSize = true;
            this.labelProjDescription.Location = new System.Drawing.Point(8, 83);
            this.labelProjDescription.Name = "labelProjDescription";
            this.labelProjDescription.Size = new System.Drawing.Size(102, 13);
            this.labelProjDescription.TabIndex = 5;
            this.labelProjDescription.Text = "Project Description :";
            // 
            // textBoxFriendlyName
            // 
            this.textBoxFriendlyName.Location = new System.Drawing.Point(114, 83);
            this.textBoxFriendlyName.MaxLength = 128;
            this.textBoxFriendlyName.Name = "textBoxFriendlyName";
            this.textBoxFriendlyName.Size = new System.Drawing.Size(218, 20);
            this.textBoxFriendlyName.TabIndex = 6;
            // 
            // labelProjName
            // 
            this.labelProjName.AutoSize = true;
            this.labelProjName.Location = new System.Drawing.Point(8, 51);
            this.labelProjName.Name = "labelProjName";
            this.labelProjName.Size = new System.Drawing.Size(96, 13);
            this.labelProjName.TabIndex = 3;
            this.labelProjName.Text = "Project File Name :";
            // 
            // textBoxConfigName
            // 
            this.textBoxConfigName.Location = new System.Drawing.Point(114, 52);
            this.textBoxConfigName.MaxLength = 32;
            this.textBoxConfigName.Name = "textBoxConfigName";
            this.textBoxConfigName.Size = new System.Drawing.Size(218, 20);
            this.textBoxConfigName.TabIndex = 4;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(108, 122);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 7;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(212, 122);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // frmListConfigurations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 150);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBoxEditDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmListConfigurations";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Projects";
            this.Load += new System.EventHandler(this.frmListConfigurations_Load);
            this.groupBoxEditDelete.ResumeLayout(false);
            this.groupBoxEditDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProjectDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProjectName)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxEditDelete;
        private System.Windows.Forms.PictureBox pictureBoxProjectDesc;
        private System.Windows.Forms.PictureBox pictureBoxProjectName;
        private System.Windows.Forms.Label labelProjDescription;
        private System.Windows.Forms.TextBox textBoxFriendlyName;
        private System.Windows.Forms.Label labelProjName;
        private System.Windows.Forms.TextBox textBoxConfigName;
        private System.Windows.Forms.ComboBox comboBoxConfigurations;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
