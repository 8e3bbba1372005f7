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
            this.labelNewName = new System.Windows.Forms.Label();
            this.textBoxNewName = new System.Windows.Forms.TextBox();
            this.buttonNewConfiguration = new System.Windows.Forms.Button();
            this.buttonEditConfigurations = new System.Windows.Forms.Button();
            this.buttonDeleteConfiguration = new System.Windows.Forms.Button();
            this.groupBoxSettings = new System.Windows.Forms.GroupBox();
            this.labelLanguage = new System.Windows.Forms.Label();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.labelTimezone = new System.Windows.Forms.Label();
            this.comboBoxTimezone = new System.Windows.Forms.ComboBox();
            this.labelScratchspace = new System.Windows.Forms.Label();
            this.comboBoxScratchspace = new System.Windows.Forms.ComboBox();
            this.labelPlatform = new System.Windows.Forms.Label();
            this.comboBoxPlatform = new System.Windows.Forms.ComboBox();
            this.labelTargetMedia = new System.Windows.Forms.Label();
            this.comboBoxTargetMedia = new System.Windows.Forms.ComboBox();
            this.labelTargetPath = new System.Windows.Forms.Label();
            this.textBoxTargetPath = new System.Windows.Forms.TextBox();
            this.buttonBrowseTarget = new System.Windows.Forms.Button();
            this.labelUSB = new System.Windows.Forms.Label();
            this.comboBoxUSB = new System.Windows.Forms.ComboBox();
            this.buttonRefreshUSB = new System.Windows.Forms.Button();
            this.labelPackages = new System.Windows.Forms.Label();
            this.checkedListBoxPackages = new System.Windows.Forms.CheckedListBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonDrivers = new System.Windows.Forms.Button();
            this.buttonStartnet = new System.Windows.Forms.Button();
            this.buttonRunme = new System.Windows.Forms.Button();
            this.buttonWinpeshl = new System.Windows.Forms.Button();
            this.buttonApplications = new System.Windows.Forms.Button();
            this.buttonCreateImage = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderType = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFile = new System.Windows.Forms.ColumnHeader();
            this.groupBoxSettings.SuspendLayout();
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
            this.listViewConfigurations.Size = new System.Drawing.Size(360, 300);
            this.listViewConfigurations.TabIndex = 1;
            this.listViewConfigurations.UseCompatibleStateImageBehavior = false;
            this.listViewConfigurations.View = System.Windows.Forms.View.Details;
            this.listViewConfigurations.SelectedIndexChanged += new System.EventHandler(this.listViewConfigurations_SelectedIndexChanged);
            // 
            // labelNewName
            // 
            this.labelNewName.AutoSize = true;
            this.labelNewName.Location = new System.Drawing.Point(12, 340);
            this.labelNewName.Name = "labelNewName";
            this.labelNewName.Size = new System.Drawing.Size(120, 13);
            this.labelNewName.TabIndex = 2;
            this.labelNewName.Text = "New configuration name";
            // 
            // textBoxNewName
            // 
            this.textBoxNewName.Location = new System.Drawing.Point(12, 358);
            this.textBoxNewName.Name = "textBoxNewName";
            this.textBoxNewName.Size = new System.Drawing.Size(250, 20);
            this.textBoxNewName.TabIndex = 3;
            // 
            // buttonNewConfiguration
            // 
            this.buttonNewConfiguration.Location = new System.Drawing.Point(268, 356);
            this.buttonNewConfiguration.Name = "buttonNewConfiguration";
            this.buttonNewConfiguration.Size = new System.Drawing.Size(104, 23);
            this.buttonNewConfiguration.TabIndex = 4;
            this.buttonNewConfiguration.Text = "New from template";
            this.buttonNewConfiguration.UseVisualStyleBackColor = true;
            this.buttonNewConfiguration.Click += new System.EventHandler(this.buttonNewConfiguration_Click);
            // 
            // buttonEditConfigurations
            // 
            this.buttonEditConfigurations.Location = new System.Drawing.Point(12, 390);
            this.buttonEditConfigurations.Name = "buttonEditConfigurations";
            this.buttonEditConfigurations.Size = new System.Drawing.Size(176, 23);
            this.buttonEditConfigurations.TabIndex = 5;
            this.buttonEditConfigurations.Text = "Edit configurations...";
            this.buttonEditConfigurations.UseVisualStyleBackColor = true;
            this.buttonEditConfigurations.Click += new System.EventHandler(this.buttonEditConfigurations_Click);
            // 
            // buttonDeleteConfiguration
            // 
            this.buttonDeleteConfiguration.Location = new System.Drawing.Point(196, 390);
            this.buttonDeleteConfiguration.Name = "buttonDeleteConfiguration";
            this.buttonDeleteConfiguration.Size = new System.Drawing.Size(176, 23);
            this.buttonDeleteConfiguration.TabIndex = 6;
            this.buttonDeleteConfiguration.Text = "Delete configuration...";
            this.buttonDeleteConfiguration.UseVisualStyleBackColor = true;
            this.buttonDeleteConfiguration.Click += new System.EventHandler(this.buttonDeleteConfiguration_Click);
            // 
            // groupBoxSettings
            // 
            this.groupBoxSettings.Controls.Add(this.labelLanguage);
            this.groupBoxSettings.Controls.Add(this.comboBoxLanguage);
            this.groupBoxSettings.Controls.Add(this.labelTimezone);
            this.groupBoxSettings.Controls.Add(this.comboBoxTimezone);
            this.groupBoxSettings.Controls.Add(this.labelScratchspace);
            this.groupBoxSettings.Controls.Add(this.comboBoxScratchspace);
            this.groupBoxSettings.Controls.Add(this.labelPlatform);
            this.groupBoxSettings.Controls.Add(this.comboBoxPlatform);
            this.groupBoxSettings.Controls.Add(this.labelTargetMedia);
            this.groupBoxSettings.Controls.Add(this.comboBoxTargetMedia);
            this.groupBoxSettings.Controls.Add(this.labelTargetPath);
            this.groupBoxSettings.Controls.Add(this.textBoxTargetPath);
            this.groupBoxSettings.Controls.Add(this.buttonBrowseTarget);
            this.groupBoxSettings.Controls.Add(this.labelUSB);
            this.groupBoxSettings.Controls.Add(this.comboBoxUSB);
            this.groupBoxSettings.Controls.Add(this.buttonRefreshUSB);
            this.groupBoxSettings.Controls.Add(this.labelPackages);
            this.groupBoxSettings.Controls.Add(this.checkedListBoxPackages);
            this.groupBoxSettings.Controls.Add(this.buttonSave);
            this.groupBoxSettings.Location = new System.Drawing.Point(384, 9);
            this.groupBoxSettings.Name = "groupBoxSettings";
            this.groupBoxSettings.Size = new System.Drawing.Size(384, 440);
            this.groupBoxSettings.TabIndex = 7;
            this.groupBoxSettings.TabStop = false;
            this.groupBoxSettings.Text = "Settings";
            // 
            // labelLanguage
            // 
            this.labelLanguage.AutoSize = true;
            this.labelLanguage.Location = new System.Drawing.Point(8, 25);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new System.Drawing.Size(96, 13);
            this.labelLanguage.TabIndex = 8;
            this.labelLanguage.Text = "Language";
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.FormattingEnabled = true;
            this.comboBoxLanguage.Location = new System.Drawing.Point(110, 22);
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.Size = new System.Drawing.Size(266, 21);
            this.comboBoxLanguage.TabIndex = 9;
            // 
            // labelTimezone
            // 
            this.labelTimezone.AutoSize = true;
            this.labelTimezone.Location = new System.Drawing.Point(8, 52);
            this.labelTimezone.Name = "labelTimezone";
            this.labelTimezone.Size = new System.Drawing.Size(96, 13);
            this.labelTimezone.TabIndex = 10;
            this.labelTimezone.Text = "Time zone";
            // 
            // comboBoxTimezone
            // 
            this.comboBoxTimezone.FormattingEnabled = true;
            this.comboBoxTimezone.Location = new System.Drawing.Point(110, 49);
            this.comboBoxTimezone.Name = "comboBoxTimezone";
            this.comboBoxTimezone.Size = new System.Drawing.Size(266, 21);
            this.comboBoxTimezone.TabIndex = 11;
            // 
            // labelScratchspace
            // 
            this.labelScratchspace.AutoSize = true;
            this.labelScratchspace.Location = new System.Drawing.Point(8, 79);
            this.labelScratchspace.Name = "labelScratchspace";
            this.labelScratchspace.Size = new System.Drawing.Size(96, 13);
            this.labelScratchspace.TabIndex = 12;
            this.labelScratchspace.Text = "Scratch space (MB)";
            // 
            // comboBoxScratchspace
            // 
            this.comboBoxScratchspace.Items.AddRange(new object[] {
            "32",
            "64",
            "128",
            "256",
            "512"});
            this.comboBoxScratchspace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScratchspace.FormattingEnabled = true;
            this.comboBoxScratchspace.Location = new System.Drawing.Point(110, 76);
            this.comboBoxScratchspace.Name = "comboBoxScratchspace";
            this.comboBoxScratchspace.Size = new System.Drawing.Size(266, 21);
            this.comboBoxScratchspace.TabIndex = 13;
            // 
            // labelPlatform
            // 
            this.labelPlatform.AutoSize = true;
            this.labelPlatform.Location = new System.Drawing.Point(8, 106);
            this.labelPlatform.Name = "labelPlatform";
            this.labelPlatform.Size = new System.Drawing.Size(96, 13);
            this.labelPlatform.TabIndex = 14;
            this.labelPlatform.Text = "Platform";
            // 
            // comboBoxPlatform
            // 
            this.comboBoxPlatform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPlatform.FormattingEnabled = true;
            this.comboBoxPlatform.Location = new System.Drawing.Point(110, 103);
            this.comboBoxPlatform.Name = "comboBoxPlatform";
            this.comboBoxPlatform.Size = new System.Drawing.Size(266, 21);
            this.comboBoxPlatform.TabIndex = 15;
            // 
            // labelTargetMedia
            // 
            this.labelTargetMedia.AutoSize = true;
            this.labelTargetMedia.Location = new System.Drawing.Point(8, 133);
            this.labelTargetMedia.Name = "labelTargetMedia";
            this.labelTargetMedia.Size = new System.Drawing.Size(96, 13);
            this.labelTargetMedia.TabIndex = 16;
            this.labelTargetMedia.Text = "Target media";
            // 
            // comboBoxTargetMedia
            // 
            this.comboBoxTargetMedia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTargetMedia.FormattingEnabled = true;
            this.comboBoxTargetMedia.Location = new System.Drawing.Point(110, 130);
            this.comboBoxTargetMedia.Name = "comboBoxTargetMedia";
            this.comboBoxTargetMedia.Size = new System.Drawing.Size(266, 21);
            this.comboBoxTargetMedia.TabIndex = 17;
            // 
            // labelTargetPath
            // 
            this.labelTargetPath.AutoSize = true;
            this.labelTargetPath.Location = new System.Drawing.Point(8, 160);
            this.labelTargetPath.Name = "labelTargetPath";
            this.labelTargetPath.Size = new System.Drawing.Size(96, 13);
            this.labelTargetPath.TabIndex = 18;
            this.labelTargetPath.Text = "Target file";
            // 
            // textBoxTargetPath
            // 
            this.textBoxTargetPath.Location = new System.Drawing.Point(110, 157);
            this.textBoxTargetPath.Name = "textBoxTargetPath";
            this.textBoxTargetPath.Size = new System.Drawing.Size(230, 20);
            this.textBoxTargetPath.TabIndex = 19;
            // 
            // buttonBrowseTarget
            // 
            this.buttonBrowseTarget.Location = new System.Drawing.Point(346, 156);
            this.buttonBrowseTarget.Name = "buttonBrowseTarget";
            this.buttonBrowseTarget.Size = new System.Drawing.Size(30, 23);
            this.buttonBrowseTarget.TabIndex = 20;
            this.buttonBrowseTarget.Text = "...";
            this.buttonBrowseTarget.UseVisualStyleBackColor = true;
            this.buttonBrowseTarget.Click += new System.EventHandler(this.buttonBrowseTarget_Click);
            // 
            // labelUSB
            // 
            this.labelUSB.AutoSize = true;
            this.labelUSB.Location = new System.Drawing.Point(8, 187);
            this.labelUSB.Name = "labelUSB";
            this.labelUSB.Size = new System.Drawing.Size(96, 13);
            this.labelUSB.TabIndex = 21;
            this.labelUSB.Text = "USB stick";
            // 
            // comboBoxUSB
            // 
            this.comboBoxUSB.FormattingEnabled = true;
            this.comboBoxUSB.Location = new System.Drawing.Point(110, 184);
            this.comboBoxUSB.Name = "comboBoxUSB";
            this.comboBoxUSB.Size = new System.Drawing.Size(200, 21);
            this.comboBoxUSB.TabIndex = 22;
            // 
            // buttonRefreshUSB
            // 
            this.buttonRefreshUSB.Location = new System.Drawing.Point(316, 183);
            this.buttonRefreshUSB.Name = "buttonRefreshUSB";
            this.buttonRefreshUSB.Size = new System.Drawing.Size(60, 23);
            this.buttonRefreshUSB.TabIndex = 23;
            this.buttonRefreshUSB.Text = "Refresh";
            this.buttonRefreshUSB.UseVisualStyleBackColor = true;
            this.buttonRefreshUSB.Click += new System.EventHandler(this.buttonRefreshUSB_Click);
            // 
            // labelPackages
            // 
            this.labelPackages.AutoSize = true;
            this.labelPackages.Location = new System.Drawing.Point(8, 214);
            this.labelPackages.Name = "labelPackages";
            this.labelPackages.Size = new System.Drawing.Size(96, 13);
            this.labelPackages.TabIndex = 24;
            this.labelPackages.Text = "Packages";
            // 
            // checkedListBoxPackages
            // 
            this.checkedListBoxPackages.CheckOnClick = true;
            this.checkedListBoxPackages.FormattingEnabled = true;
            this.checkedListBoxPackages.Location = new System.Drawing.Point(8, 231);
            this.checkedListBoxPackages.Name = "checkedListBoxPackages";
            this.checkedListBoxPackages.Size = new System.Drawing.Size(368, 169);
            this.checkedListBoxPackages.TabIndex = 25;
            this.checkedListBoxPackages.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxPackages_ItemCheck);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(301, 408);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 26;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonDrivers
            // 
            this.buttonDrivers.Location = new System.Drawing.Point(12, 460);
            this.buttonDrivers.Name = "buttonDrivers";
            this.buttonDrivers.Size = new System.Drawing.Size(100, 23);
            this.buttonDrivers.TabIndex = 27;
            this.buttonDrivers.Text = "Drivers...";
            this.buttonDrivers.UseVisualStyleBackColor = true;
            this.buttonDrivers.Click += new System.EventHandler(this.buttonDrivers_Click);
            // 
            // buttonStartnet
            // 
            this.buttonStartnet.Location = new System.Drawing.Point(120, 460);
            this.buttonStartnet.Name = "buttonStartnet";
            this.buttonStartnet.Size = new System.Drawing.Size(100, 23);
            this.buttonStartnet.TabIndex = 28;
            this.buttonStartnet.Text = "Startnet...";
            this.buttonStartnet.UseVisualStyleBackColor = true;
            this.buttonStartnet.Click += new System.EventHandler(this.buttonStartnet_Click);
            // 
            // buttonRunme
            // 
            this.buttonRunme.Location = new System.Drawing.Point(228, 460);
            this.buttonRunme.Name = "buttonRunme";
            this.buttonRunme.Size = new System.Drawing.Size(100, 23);
            this.buttonRunme.TabIndex = 29;
            this.buttonRunme.Text = "Runme...";
            this.buttonRunme.UseVisualStyleBackColor = true;
            this.buttonRunme.Click += new System.EventHandler(this.buttonRunme_Click);
            // 
            // buttonWinpeshl
            // 
            this.buttonWinpeshl.Location = new System.Drawing.Point(336, 460);
            this.buttonWinpeshl.Name = "buttonWinpeshl";
            this.buttonWinpeshl.Size = new System.Drawing.Size(100, 23);
            this.buttonWinpeshl.TabIndex = 30;
            this.buttonWinpeshl.Text = "Winpeshl...";
            this.buttonWinpeshl.UseVisualStyleBackColor = true;
            this.buttonWinpeshl.Click += new System.EventHandler(this.buttonWinpeshl_Click);
            // 
            // buttonApplications
            // 
            this.buttonApplications.Location = new System.Drawing.Point(444, 460);
            this.buttonApplications.Name = "buttonApplications";
            this.buttonApplications.Size = new System.Drawing.Size(100, 23);
            this.buttonApplications.TabIndex = 31;
            this.buttonApplications.Text = "Applications...";
            this.buttonApplications.UseVisualStyleBackColor = true;
            this.buttonApplications.Click += new System.EventHandler(this.buttonApplications_Click);
            // 
            // buttonCreateImage
            // 
            this.buttonCreateImage.Location = new System.Drawing.Point(552, 460);
            this.buttonCreateImage.Name = "buttonCreateImage";
            this.buttonCreateImage.Size = new System.Drawing.Size(100, 23);
            this.buttonCreateImage.TabIndex = 32;
            this.buttonCreateImage.Text = "Create image";
            this.buttonCreateImage.UseVisualStyleBackColor = true;
            this.buttonCreateImage.Click += new System.EventHandler(this.buttonCreateImage_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(660, 460);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(100, 23);
            this.buttonClose.TabIndex = 33;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Name";
            this.columnHeaderName.Width = 170;
            // 
            // columnHeaderType
            // 
            this.columnHeaderType.Text = "Type";
            this.columnHeaderType.Width = 90;
            // 
            // columnHeaderFile
            // 
            this.columnHeaderFile.Text = "File";
            this.columnHeaderFile.Width = 96;
            // 
            // frmStandardMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 495);
            this.Controls.Add(this.labelConfigurations);
            this.Controls.Add(this.listViewConfigurations);
            this.Controls.Add(this.labelNewName);
            this.Controls.Add(this.textBoxNewName);
            this.Controls.Add(this.buttonNewConfiguration);
            this.Controls.Add(this.buttonEditConfigurations);
            this.Controls.Add(this.buttonDeleteConfiguration);
            this.Controls.Add(this.groupBoxSettings);
            this.Controls.Add(this.buttonDrivers);
            this.Controls.Add(this.buttonStartnet);
            this.Controls.Add(this.buttonRunme);
            this.Controls.Add(this.buttonWinpeshl);
            this.Controls.Add(this.buttonApplications);
            this.Controls.Add(this.buttonCreateImage);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmStandardMode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStandardMode_FormClosing);
            this.Shown += new System.EventHandler(this.frmStandardMode_Shown);
            this.groupBoxSettings.ResumeLayout(false);
            this.groupBoxSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelConfigurations;
        private System.Windows.Forms.ListView listViewConfigurations;
        private System.Windows.Forms.Label labelNewName;
        private System.Windows.Forms.TextBox textBoxNewName;
        private System.Windows.Forms.Button buttonNewConfiguration;
        private System.Windows.Forms.Button buttonEditConfigurations;
        private System.Windows.Forms.Button buttonDeleteConfiguration;
        private System.Windows.Forms.GroupBox groupBoxSettings;
        private System.Windows.Forms.Label labelLanguage;
        private System.Windows.Forms.ComboBox comboBoxLanguage;
        private System.Windows.Forms.Label labelTimezone;
        private System.Windows.Forms.ComboBox comboBoxTimezone;
        private System.Windows.Forms.Label labelScratchspace;
        private System.Windows.Forms.ComboBox comboBoxScratchspace;
        private System.Windows.Forms.Label labelPlatform;
        private System.Windows.Forms.ComboBox comboBoxPlatform;
        private System.Windows.Forms.Label labelTargetMedia;
        private System.Windows.Forms.ComboBox comboBoxTargetMedia;
        private System.Windows.Forms.Label labelTargetPath;
        private System.Windows.Forms.TextBox textBoxTargetPath;
        private System.Windows.Forms.Button buttonBrowseTarget;
        private System.Windows.Forms.Label labelUSB;
        private System.Windows.Forms.ComboBox comboBoxUSB;
        private System.Windows.Forms.Button buttonRefreshUSB;
        private System.Windows.Forms.Label labelPackages;
        private System.Windows.Forms.CheckedListBox checkedListBoxPackages;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonDrivers;
        private System.Windows.Forms.Button buttonStartnet;
        private System.Windows.Forms.Button buttonRunme;
        private System.Windows.Forms.Button buttonWinpeshl;
        private System.Windows.Forms.Button buttonApplications;
        private System.Windows.Forms.Button buttonCreateImage;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderType;
        private System.Windows.Forms.ColumnHeader columnHeaderFile;
    }
}
