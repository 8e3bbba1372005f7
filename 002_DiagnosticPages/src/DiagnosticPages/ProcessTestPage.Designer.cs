namespace DiagnosticPages
{
    partial class ProcessTestPage
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.styleController1 = new DiagnosticPages.ColumnPanel();
            this.buttonTest = new DiagnosticPages.TestButton();
            this.buttonAdvanced = new DiagnosticPages.TestButton();
            this.panelLocation = new DiagnosticPages.TextLabel();
            this.ucPanelComputerTests1 = new DiagnosticPages.CategoryState();
            this.labelManagement = new DiagnosticPages.TextLabel();
            this.controlGroup1 = new DiagnosticPages.ColumnPanel();
            this.buttonBrowseTasks = new DiagnosticPages.TestButton();
            this.styleController1.SuspendLayout();
            this.controlGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleController1
            // 
            this.styleController1.AutoSize = true;
            this.styleController1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.styleController1.Controls.Add(this.buttonTest);
            this.styleController1.Controls.Add(this.buttonAdvanced);
            this.styleController1.Dock = System.Windows.Forms.DockStyle.Top;
            this.styleController1.Location = new System.Drawing.Point(0, 0);
            this.styleController1.Name = "styleController1";
            this.styleController1.Size = new System.Drawing.Size(800, 54);
            this.styleController1.TabIndex = 0;
            // 
            // buttonTest
            // 
            this.buttonTest.AutoSize = true;
            this.buttonTest.Location = new System.Drawing.Point(3, 3);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(314, 48);
            this.buttonTest.TabIndex = 0;
            // 
            // buttonAdvanced
            // 
            this.buttonAdvanced.AutoSize = true;
            this.buttonAdvanced.Location = new System.Drawing.Point(323, 3);
            this.buttonAdvanced.Name = "buttonAdvanced";
            this.buttonAdvanced.Size = new System.Drawing.Size(314, 48);
            this.buttonAdvanced.TabIndex = 1;
            // 
            // panelLocation
            // 
            this.panelLocation.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLocation.Location = new System.Drawing.Point(0, 54);
            this.panelLocation.Name = "panelLocation";
            this.panelLocation.Size = new System.Drawing.Size(800, 30);
            this.panelLocation.TabIndex = 1;
            // 
            // ucPanelComputerTests1
            // 
            this.ucPanelComputerTests1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucPanelComputerTests1.Location = new System.Drawing.Point(0, 84);
            this.ucPanelComputerTests1.Name = "ucPanelComputerTests1";
            this.ucPanelComputerTests1.Size = new System.Drawing.Size(800, 40);
            this.ucPanelComputerTests1.TabIndex = 2;
            // 
            // labelManagement
            // 
            this.labelManagement.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelManagement.Location = new System.Drawing.Point(0, 124);
            this.labelManagement.Name = "labelManagement";
            this.labelManagement.Size = new System.Drawing.Size(800, 30);
            this.labelManagement.TabIndex = 3;
            // 
            // controlGroup1
            // 
            this.controlGroup1.AutoSize = true;
            this.controlGroup1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlGroup1.Controls.Add(this.buttonBrowseTasks);
            this.controlGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlGroup1.Location = new System.Drawing.Point(0, 154);
            this.controlGroup1.Name = "controlGroup1";
            this.controlGroup1.Size = new System.Drawing.Size(800, 54);
            this.controlGroup1.TabIndex = 4;
            // 
            // buttonBrowseTasks
            // 
            this.buttonBrowseTasks.AutoSize = true;
            this.buttonBrowseTasks.Location = new System.Drawing.Point(3, 3);
            this.buttonBrowseTasks.Name = "buttonBrowseTasks";
            this.buttonBrowseTasks.Size = new System.Drawing.Size(314, 48);
            this.buttonBrowseTasks.TabIndex = 0;
            // 
            // ProcessTestPage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.controlGroup1);
            this.Controls.Add(this.labelManagement);
            this.Controls.Add(this.ucPanelComputerTests1);
            this.Controls.Add(this.panelLocation);
            this.Controls.Add(this.styleController1);
            this.Name = "ProcessTestPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.styleController1.ResumeLayout(false);
            this.styleController1.PerformLayout();
            this.controlGroup1.ResumeLayout(false);
            this.controlGroup1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
