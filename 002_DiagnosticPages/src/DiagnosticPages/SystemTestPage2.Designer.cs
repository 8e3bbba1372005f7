using System;
using System.Windows.Forms;
using static DiagnosticPages.TestHelpers;
using System.Windows.Forms.DataVisualization.Charting;

namespace DiagnosticPages
{
    [Velvirel.Windows.Forms.Navigation.PageTitleAttribute(Velvirel.Rennoria.CoreStrings.StringIDs.SID_HDN_AdvancedWindowsTitle, Velvirel.Rennoria.CoreStrings.StringIDs.SID_HDN_AdvancedWindows, false)]
    [Velvirel.Windows.Forms.Navigation.ParentPageAttribute(typeof(DiskPage))]
    internal partial class SystemTestPage2 : UserControl
    {
        private DeviceCategory _category;

        private System.ComponentModel.IContainer components;

        private ColumnPanel testPanel;

        private TestButton testButton;

        private TestButton advancedTestButton;

        private TextLabel runTestsLabel;

        private CategoryState categoryState;

        private TextLabel managementLabel;

        private ColumnPanel managementPanel;

        private TestButton diskManagementButton;

        private TestButton diskCleanupButton;

        public SystemTestPage2()
        {
            _category = DeviceCategory.HardDisk;
            InitializeComponent();
            if (!base.DesignMode)
            {
                testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_HDN_Test;
                testButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_HDN_TestButtonText;
                if (TestHelpers.AdvancedMode)
                {
                    advancedTestButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTesting;
                    advancedTestButton.Target = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
                    advancedTestButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTestingButtonText;
                }
                else
                {
                    advancedTestButton.Visible = false;
                }
                managementLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SystemManagementTitle);
                runTestsLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_RunTestsFor);
                diskManagementButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DiskMan;
                diskManagementButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DiskManButtonText;
                diskCleanupButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DiskCleanup;
                diskCleanupButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DiskCleanupButtonText;
                categoryState.Category = DeviceCategory.HardDisk;
                string[] scripts = TestHelpers.GetScripts(_category, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
                if (scripts.Length == 0)
                {
                    testButton.Enabled = false;
                }
                else if (scripts.Length > 1)
                {
                    testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                    testButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
                }
                testButton.Icon = TestHelpers.GetScriptImage(DeviceCategory.HardDisk, ScriptFilter.None);
                testButton.ClickAction = TestHelpers.GetTestAction(_category, ScriptFilter.None);
                if (!TestHelpers.IsFeatureAvailable(DeviceFeature.DiskManagement))
                {
                    diskManagementButton.Enabled = false;
                }
                diskManagementButton.Icon = TestHelpers.GetFeatureImage(DeviceFeature.DiskManagement);
                diskManagementButton.ClickAction = TestHelpers.GetFeatureAction(DeviceFeature.DiskManagement);
                diskCleanupButton.Icon = TestHelpers.GetFeatureImage(DeviceFeature.DiskCleanup);
                diskCleanupButton.ClickAction = TestHelpers.GetFeatureAction(DeviceFeature.DiskCleanup);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.testPanel = new DiagnosticPages.ColumnPanel();
            this.testButton = new DiagnosticPages.TestButton();
            this.advancedTestButton = new DiagnosticPages.TestButton();
            this.runTestsLabel = new DiagnosticPages.TextLabel();
            this.categoryState = new DiagnosticPages.CategoryState();
            this.managementLabel = new DiagnosticPages.TextLabel();
            this.managementPanel = new DiagnosticPages.ColumnPanel();
            this.diskManagementButton = new DiagnosticPages.TestButton();
            this.diskCleanupButton = new DiagnosticPages.TestButton();
            this.testPanel.SuspendLayout();
            this.managementPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // testPanel
            // 
            this.testPanel.AutoSize = true;
            this.testPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.testPanel.Controls.Add(this.testButton);
            this.testPanel.Controls.Add(this.advancedTestButton);
            this.testPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.testPanel.Location = new System.Drawing.Point(0, 0);
            this.testPanel.Name = "testPanel";
            this.testPanel.Size = new System.Drawing.Size(800, 54);
            this.testPanel.TabIndex = 0;
            // 
            // testButton
            // 
            this.testButton.AutoSize = true;
            this.testButton.Location = new System.Drawing.Point(3, 3);
            this.testButton.Name = "testButton";
            this.testButton.Size = new System.Drawing.Size(314, 48);
            this.testButton.TabIndex = 0;
            // 
            // advancedTestButton
            // 
            this.advancedTestButton.AutoSize = true;
            this.advancedTestButton.Location = new System.Drawing.Point(323, 3);
            this.advancedTestButton.Name = "advancedTestButton";
            this.advancedTestButton.Size = new System.Drawing.Size(314, 48);
            this.advancedTestButton.TabIndex = 1;
            // 
            // runTestsLabel
            // 
            this.runTestsLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.runTestsLabel.Location = new System.Drawing.Point(0, 54);
            this.runTestsLabel.Name = "runTestsLabel";
            this.runTestsLabel.Size = new System.Drawing.Size(800, 30);
            this.runTestsLabel.TabIndex = 1;
            // 
            // categoryState
            // 
            this.categoryState.Dock = System.Windows.Forms.DockStyle.Top;
            this.categoryState.Location = new System.Drawing.Point(0, 84);
            this.categoryState.Name = "categoryState";
            this.categoryState.Size = new System.Drawing.Size(800, 40);
            this.categoryState.TabIndex = 2;
            // 
            // managementLabel
            // 
            this.managementLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.managementLabel.Location = new System.Drawing.Point(0, 124);
            this.managementLabel.Name = "managementLabel";
            this.managementLabel.Size = new System.Drawing.Size(800, 30);
            this.managementLabel.TabIndex = 3;
            // 
            // managementPanel
            // 
            this.managementPanel.AutoSize = true;
            this.managementPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.managementPanel.Controls.Add(this.diskManagementButton);
            this.managementPanel.Controls.Add(this.diskCleanupButton);
            this.managementPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.managementPanel.Location = new System.Drawing.Point(0, 154);
            this.managementPanel.Name = "managementPanel";
            this.managementPanel.Size = new System.Drawing.Size(800, 54);
            this.managementPanel.TabIndex = 4;
            // 
            // diskManagementButton
            // 
            this.diskManagementButton.AutoSize = true;
            this.diskManagementButton.Location = new System.Drawing.Point(3, 3);
            this.diskManagementButton.Name = "diskManagementButton";
            this.diskManagementButton.Size = new System.Drawing.Size(314, 48);
            this.diskManagementButton.TabIndex = 0;
            // 
            // diskCleanupButton
            // 
            this.diskCleanupButton.AutoSize = true;
            this.diskCleanupButton.Location = new System.Drawing.Point(323, 3);
            this.diskCleanupButton.Name = "diskCleanupButton";
            this.diskCleanupButton.Size = new System.Drawing.Size(314, 48);
            this.diskCleanupButton.TabIndex = 1;
            // 
            // SystemTestPage2
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.managementPanel);
            this.Controls.Add(this.managementLabel);
            this.Controls.Add(this.categoryState);
            this.Controls.Add(this.runTestsLabel);
            this.Controls.Add(this.testPanel);
            this.Name = "SystemTestPage2";
            this.Size = new System.Drawing.Size(800, 600);
            this.testPanel.ResumeLayout(false);
            this.testPanel.PerformLayout();
            this.managementPanel.ResumeLayout(false);
            this.managementPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
