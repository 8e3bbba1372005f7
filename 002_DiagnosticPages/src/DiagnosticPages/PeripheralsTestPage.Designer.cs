namespace DiagnosticPages
{
    partial class PeripheralsTestPage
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
            this.controlGroup2 = new DiagnosticPages.ColumnPanel();
            this.buttonKeyboard = new DiagnosticPages.TestButton();
            this.buttonPDV = new DiagnosticPages.TestButton();
            this.buttonCapture = new DiagnosticPages.TestButton();
            this.buttonTouch = new DiagnosticPages.TestButton();
            this.buttonBio = new DiagnosticPages.TestButton();
            this.buttonMonitor = new DiagnosticPages.TestButton();
            this.controlGroup3 = new DiagnosticPages.ColumnPanel();
            this.control2 = new DiagnosticPages.TextLabel();
            this.controlGroup1 = new DiagnosticPages.ColumnPanel();
            this.buttonKeyboardAdvanced = new DiagnosticPages.TestButton();
            this.buttonPDVAdvanced = new DiagnosticPages.TestButton();
            this.buttonCaptureAdvanced = new DiagnosticPages.TestButton();
            this.buttonTouchAdvanced = new DiagnosticPages.TestButton();
            this.buttonBioAdvanced = new DiagnosticPages.TestButton();
            this.buttonMonitorAdvanced = new DiagnosticPages.TestButton();
            this.labelManagement = new DiagnosticPages.TextLabel();
            this.controlGroup4 = new DiagnosticPages.ColumnPanel();
            this.buttonDeviceManager = new DiagnosticPages.TestButton();
            this.buttonSystemInfo = new DiagnosticPages.TestButton();
            this.buttonSystemProperties = new DiagnosticPages.TestButton();
            this.styleController1.SuspendLayout();
            this.controlGroup2.SuspendLayout();
            this.controlGroup1.SuspendLayout();
            this.controlGroup4.SuspendLayout();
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
            // controlGroup2
            // 
            this.controlGroup2.AutoSize = true;
            this.controlGroup2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlGroup2.Controls.Add(this.buttonKeyboard);
            this.controlGroup2.Controls.Add(this.buttonPDV);
            this.controlGroup2.Controls.Add(this.buttonCapture);
            this.controlGroup2.Controls.Add(this.buttonTouch);
            this.controlGroup2.Controls.Add(this.buttonBio);
            this.controlGroup2.Controls.Add(this.buttonMonitor);
            this.controlGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlGroup2.Location = new System.Drawing.Point(0, 84);
            this.controlGroup2.Name = "controlGroup2";
            this.controlGroup2.Size = new System.Drawing.Size(800, 162);
            this.controlGroup2.TabIndex = 2;
            // 
            // buttonKeyboard
            // 
            this.buttonKeyboard.AutoSize = true;
            this.buttonKeyboard.Location = new System.Drawing.Point(3, 3);
            this.buttonKeyboard.Name = "buttonKeyboard";
            this.buttonKeyboard.Size = new System.Drawing.Size(314, 48);
            this.buttonKeyboard.TabIndex = 0;
            // 
            // buttonPDV
            // 
            this.buttonPDV.AutoSize = true;
            this.buttonPDV.Location = new System.Drawing.Point(323, 3);
            this.buttonPDV.Name = "buttonPDV";
            this.buttonPDV.Size = new System.Drawing.Size(314, 48);
            this.buttonPDV.TabIndex = 1;
            // 
            // buttonCapture
            // 
            this.buttonCapture.AutoSize = true;
            this.buttonCapture.Location = new System.Drawing.Point(3, 57);
            this.buttonCapture.Name = "buttonCapture";
            this.buttonCapture.Size = new System.Drawing.Size(314, 48);
            this.buttonCapture.TabIndex = 2;
            // 
            // buttonTouch
            // 
            this.buttonTouch.AutoSize = true;
            this.buttonTouch.Location = new System.Drawing.Point(323, 57);
            this.buttonTouch.Name = "buttonTouch";
            this.buttonTouch.Size = new System.Drawing.Size(314, 48);
            this.buttonTouch.TabIndex = 3;
            // 
            // buttonBio
            // 
            this.buttonBio.AutoSize = true;
            this.buttonBio.Location = new System.Drawing.Point(3, 111);
            this.buttonBio.Name = "buttonBio";
            this.buttonBio.Size = new System.Drawing.Size(314, 48);
            this.buttonBio.TabIndex = 4;
            // 
            // buttonMonitor
            // 
            this.buttonMonitor.AutoSize = true;
            this.buttonMonitor.Location = new System.Drawing.Point(323, 111);
            this.buttonMonitor.Name = "buttonMonitor";
            this.buttonMonitor.Size = new System.Drawing.Size(314, 48);
            this.buttonMonitor.TabIndex = 5;
            // 
            // controlGroup3
            // 
            this.controlGroup3.AutoSize = true;
            this.controlGroup3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlGroup3.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlGroup3.Location = new System.Drawing.Point(0, 246);
            this.controlGroup3.Name = "controlGroup3";
            this.controlGroup3.Size = new System.Drawing.Size(800, 0);
            this.controlGroup3.TabIndex = 3;
            // 
            // control2
            // 
            this.control2.Dock = System.Windows.Forms.DockStyle.Top;
            this.control2.Location = new System.Drawing.Point(0, 246);
            this.control2.Name = "control2";
            this.control2.Size = new System.Drawing.Size(800, 30);
            this.control2.TabIndex = 4;
            this.control2.TranslationId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_RunTestsFor;
            // 
            // controlGroup1
            // 
            this.controlGroup1.AutoSize = true;
            this.controlGroup1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlGroup1.Controls.Add(this.buttonKeyboardAdvanced);
            this.controlGroup1.Controls.Add(this.buttonPDVAdvanced);
            this.controlGroup1.Controls.Add(this.buttonCaptureAdvanced);
            this.controlGroup1.Controls.Add(this.buttonTouchAdvanced);
            this.controlGroup1.Controls.Add(this.buttonBioAdvanced);
            this.controlGroup1.Controls.Add(this.buttonMonitorAdvanced);
            this.controlGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlGroup1.Location = new System.Drawing.Point(0, 276);
            this.controlGroup1.Name = "controlGroup1";
            this.controlGroup1.Size = new System.Drawing.Size(800, 162);
            this.controlGroup1.TabIndex = 5;
            // 
            // buttonKeyboardAdvanced
            // 
            this.buttonKeyboardAdvanced.AutoSize = true;
            this.buttonKeyboardAdvanced.Location = new System.Drawing.Point(3, 3);
            this.buttonKeyboardAdvanced.Name = "buttonKeyboardAdvanced";
            this.buttonKeyboardAdvanced.Size = new System.Drawing.Size(314, 48);
            this.buttonKeyboardAdvanced.TabIndex = 0;
            // 
            // buttonPDVAdvanced
            // 
            this.buttonPDVAdvanced.AutoSize = true;
            this.buttonPDVAdvanced.Location = new System.Drawing.Point(323, 3);
            this.buttonPDVAdvanced.Name = "buttonPDVAdvanced";
            this.buttonPDVAdvanced.Size = new System.Drawing.Size(314, 48);
            this.buttonPDVAdvanced.TabIndex = 1;
            // 
            // buttonCaptureAdvanced
            // 
            this.buttonCaptureAdvanced.AutoSize = true;
            this.buttonCaptureAdvanced.Location = new System.Drawing.Point(3, 57);
            this.buttonCaptureAdvanced.Name = "buttonCaptureAdvanced";
            this.buttonCaptureAdvanced.Size = new System.Drawing.Size(314, 48);
            this.buttonCaptureAdvanced.TabIndex = 2;
            // 
            // buttonTouchAdvanced
            // 
            this.buttonTouchAdvanced.AutoSize = true;
            this.buttonTouchAdvanced.Location = new System.Drawing.Point(323, 57);
            this.buttonTouchAdvanced.Name = "buttonTouchAdvanced";
            this.buttonTouchAdvanced.Size = new System.Drawing.Size(314, 48);
            this.buttonTouchAdvanced.TabIndex = 3;
            // 
            // buttonBioAdvanced
            // 
            this.buttonBioAdvanced.AutoSize = true;
            this.buttonBioAdvanced.Location = new System.Drawing.Point(3, 111);
            this.buttonBioAdvanced.Name = "buttonBioAdvanced";
            this.buttonBioAdvanced.Size = new System.Drawing.Size(314, 48);
            this.buttonBioAdvanced.TabIndex = 4;
            // 
            // buttonMonitorAdvanced
            // 
            this.buttonMonitorAdvanced.AutoSize = true;
            this.buttonMonitorAdvanced.Location = new System.Drawing.Point(323, 111);
            this.buttonMonitorAdvanced.Name = "buttonMonitorAdvanced";
            this.buttonMonitorAdvanced.Size = new System.Drawing.Size(314, 48);
            this.buttonMonitorAdvanced.TabIndex = 5;
            // 
            // labelManagement
            // 
            this.labelManagement.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelManagement.Location = new System.Drawing.Point(0, 438);
            this.labelManagement.Name = "labelManagement";
            this.labelManagement.Size = new System.Drawing.Size(800, 30);
            this.labelManagement.TabIndex = 6;
            // 
            // controlGroup4
            // 
            this.controlGroup4.AutoSize = true;
            this.controlGroup4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlGroup4.Controls.Add(this.buttonDeviceManager);
            this.controlGroup4.Controls.Add(this.buttonSystemInfo);
            this.controlGroup4.Controls.Add(this.buttonSystemProperties);
            this.controlGroup4.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlGroup4.Location = new System.Drawing.Point(0, 468);
            this.controlGroup4.Name = "controlGroup4";
            this.controlGroup4.Size = new System.Drawing.Size(800, 108);
            this.controlGroup4.TabIndex = 7;
            // 
            // buttonDeviceManager
            // 
            this.buttonDeviceManager.AutoSize = true;
            this.buttonDeviceManager.Location = new System.Drawing.Point(3, 3);
            this.buttonDeviceManager.Name = "buttonDeviceManager";
            this.buttonDeviceManager.Size = new System.Drawing.Size(314, 48);
            this.buttonDeviceManager.TabIndex = 0;
            // 
            // buttonSystemInfo
            // 
            this.buttonSystemInfo.AutoSize = true;
            this.buttonSystemInfo.Location = new System.Drawing.Point(323, 3);
            this.buttonSystemInfo.Name = "buttonSystemInfo";
            this.buttonSystemInfo.Size = new System.Drawing.Size(314, 48);
            this.buttonSystemInfo.TabIndex = 1;
            // 
            // buttonSystemProperties
            // 
            this.buttonSystemProperties.AutoSize = true;
            this.buttonSystemProperties.Location = new System.Drawing.Point(3, 57);
            this.buttonSystemProperties.Name = "buttonSystemProperties";
            this.buttonSystemProperties.Size = new System.Drawing.Size(314, 48);
            this.buttonSystemProperties.TabIndex = 2;
            // 
            // PeripheralsTestPage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.controlGroup4);
            this.Controls.Add(this.labelManagement);
            this.Controls.Add(this.controlGroup1);
            this.Controls.Add(this.control2);
            this.Controls.Add(this.controlGroup3);
            this.Controls.Add(this.controlGroup2);
            this.Controls.Add(this.panelLocation);
            this.Controls.Add(this.styleController1);
            this.Name = "PeripheralsTestPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.styleController1.ResumeLayout(false);
            this.styleController1.PerformLayout();
            this.controlGroup2.ResumeLayout(false);
            this.controlGroup2.PerformLayout();
            this.controlGroup1.ResumeLayout(false);
            this.controlGroup1.PerformLayout();
            this.controlGroup4.ResumeLayout(false);
            this.controlGroup4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
