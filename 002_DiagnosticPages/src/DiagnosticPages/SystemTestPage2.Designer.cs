using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DiagnosticPages
{
    [Velvirel.Windows.Forms.Navigation.PageTitleAttribute(518, 519, false)]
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
            _category = (DeviceCategory)2600;
            InitializeComponent();
            if (!base.DesignMode)
            {
                testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_HDN_Test;
                testButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_HDN_TestButtonText;
                if (TestHelpers.AdvancedMode)
                {
                    advancedTestButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTesting;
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
                categoryState.Category = (DeviceCategory)2600;
                string[] array = TestHelpers.Resolve(_category, TestHelpers.ScriptDirectory, TestHelpers.ScriptPattern);
                if (array.Length == 0)
                {
                    testButton.Enabled = false;
                }
                else if (array.Length > 1)
                {
                    testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                    testButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
                }
                testButton.Icon = TestHelpers.Resolve((DeviceCategory)2600, (ScriptFilter)0);
                if (!TestHelpers.IsFeatureAvailable((DeviceFeature)11))
                {
                    diskManagementButton.Enabled = false;
                }
                diskManagementButton.Icon = TestHelpers.Resolve((DeviceFeature)11);
                diskCleanupButton.Icon = TestHelpers.Resolve((DeviceFeature)15);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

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
