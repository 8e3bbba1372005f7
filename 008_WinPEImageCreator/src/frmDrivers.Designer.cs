namespace WinPEImageCreator
{
    partial class frmDrivers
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDrivers));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxForceLoad = new System.Windows.Forms.CheckBox();
            this.buttonAddDriverDir = new System.Windows.Forms.Button();
            this.buttonRemoveDriver = new System.Windows.Forms.Button();
            this.buttonAddDriver = new System.Windows.Forms.Button();
            this.listBoxDrivers = new System.Windows.Forms.ListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.saveAndCloseButton = new System.Windows.Forms.Button();
            this.buttonStandardMode = new System.Windows.Forms.Button();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBoxForceLoad);
            this.groupBox3.Controls.Add(this.buttonAddDriverDir);
            this.groupBox3.Controls.Add(this.buttonRemoveDriver);
            this.groupBox3.Controls.Add(this.buttonAddDriver);
            this.groupBox3.Controls.Add(this.listBoxDrivers);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(696, 213);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Add Drivers";
            // 
            // checkBoxForceLoad
            // 
            this.checkBoxForceLoad.AutoSize = true;
            this.checkBoxForceLoad.Location = new System.Drawing.Point(111, 188);
            this.checkBoxForceLoad.Name = "checkBoxForceLoad";
            this.checkBoxForceLoad.Size = new System.Drawing.Size(165, 17);
            this.checkBoxForceLoad.TabIndex = 5;
            this.checkBoxForceLoad.Text = "Force load non-signed drivers";
            this.checkBoxForceLoad.UseVisualStyleBackColor = true;
            // 
            // buttonAddDriverDir
            // 
            this.buttonAddDriverDir.Location = new System.Drawing.Point(436, 183);
            this.buttonAddDriverDir.Name = "buttonAddDriverDir";
            this.buttonAddDriverDir.Size = new System.Drawing.Size(112, 25);
            this.buttonAddDriverDir.TabIndex = 3;
            this.buttonAddDriverDir.Text = "Add Driver Directory";
            this.buttonAddDriverDir.UseVisualStyleBackColor = true;
            this.buttonAddDriverDir.Click += new System.EventHandler(this.buttonAddDriverDir_Click);
            // 
            // buttonRemoveDriver
            // 
            this.buttonRemoveDriver.Location = new System.Drawing.Point(578, 183);
            this.buttonRemoveDriver.Name = "buttonRemoveDriver";
            this.buttonRemoveDriver.Size = new System.Drawing.Size(112, 25);
            this.buttonRemoveDriver.TabIndex = 4;
            this.buttonRemoveDriver.Text = "Remove Driver";
            this.buttonRemoveDriver.UseVisualStyleBackColor = true;
            this.buttonRemoveDriver.Click += new System.EventHandler(this.buttonRemoveDriver_Click);
            // 
            // buttonAddDriver
            // 
            this.buttonAddDriver.Location = new System.Drawing.Point(292, 183);
            this.buttonAddDriver.Name = "buttonAddDriver";
            this.buttonAddDriver.Size = new System.Drawing.Size(112, 25);
            this.buttonAddDriver.TabIndex = 2;
            this.buttonAddDriver.Text = "Add Driver";
            this.buttonAddDriver.UseVisualStyleBackColor = true;
            this.buttonAddDriver.Click += new System.EventHandler(this.buttonAddDriver_Click);
            // 
            // listBoxDrivers
            // 
            this.listBoxDrivers.FormattingEnabled = true;
            this.listBoxDrivers.HorizontalScrollbar = true;
            this.listBoxDrivers.Location = new System.Drawing.Point(88, 18);
            this.listBoxDrivers.Name = "listBoxDrivers";
            this.listBoxDrivers.Size = new System.Drawing.Size(602, 160);
            this.listBoxDrivers.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Select Drivers :";
            // 
            // saveButton
            // 
            this.saveButton.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.saveButton.Location = new System.Drawing.Point(366, 230);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(110, 32);
            this.saveButton.TabIndex = 9;
            this.saveButton.Text = "Save";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Visible = false;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // saveAndCloseButton
            // 
            this.saveAndCloseButton.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.saveAndCloseButton.Location = new System.Drawing.Point(482, 230);
            this.saveAndCloseButton.Name = "saveAndCloseButton";
            this.saveAndCloseButton.Size = new System.Drawing.Size(110, 32);
            this.saveAndCloseButton.TabIndex = 8;
            this.saveAndCloseButton.Text = "Save and Close";
            this.saveAndCloseButton.UseVisualStyleBackColor = true;
            this.saveAndCloseButton.Click += new System.EventHandler(this.saveAndCloseButton_Click);
            // 
            // buttonStandardMode
            // 
            this.buttonStandardMode.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonStandardMode.Location = new System.Drawing.Point(598, 230);
            this.buttonStandardMode.Name = "buttonStandardMode";
            this.buttonStandardMode.Size = new System.Drawing.Size(110, 32);
            this.buttonStandardMode.TabIndex = 7;
            this.buttonStandardMode.Text = "Close";
            this.buttonStandardMode.UseVisualStyleBackColor = true;
            this.buttonStandardMode.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // frmDrivers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(719, 267);
            this.ControlBox = false;
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.saveAndCloseButton);
            this.Controls.Add(this.buttonStandardMode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDrivers";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Velvirel WinPE Image Creator";
            this.Load += new System.EventHandler(this.frmDrivers_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button buttonRemoveDriver;
        private System.Windows.Forms.Button buttonAddDriver;
        private System.Windows.Forms.ListBox listBoxDrivers;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonAddDriverDir;
        private System.Windows.Forms.CheckBox checkBoxForceLoad;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button saveAndCloseButton;
        private System.Windows.Forms.Button buttonStandardMode;
    }
}
