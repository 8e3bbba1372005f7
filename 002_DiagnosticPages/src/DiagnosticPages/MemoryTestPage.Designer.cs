namespace DiagnosticPages
{
    partial class MemoryTestPage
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
            this.styleController1.SuspendLayout();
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
            // MemoryTestPage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.styleController1);
            this.Name = "MemoryTestPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.styleController1.ResumeLayout(false);
            this.styleController1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
