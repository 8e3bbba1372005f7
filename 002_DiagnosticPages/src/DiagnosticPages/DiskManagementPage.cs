using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;
using System.ComponentModel;
using System.IO;

using Velvirel.WinExtras.CORE;
using Velvirel.Windows.Forms.Navigation;

namespace DiagnosticPages
{
    #region disk_management_page

    [Velvirel.Windows.Forms.Navigation.PageTitle(Velvirel.Rennoria.CoreStrings.StringIDs.SID_OPT_AdvancedWindowsTitle, Velvirel.Rennoria.CoreStrings.StringIDs.SID_OPT_AdvancedWindows)]
    [Velvirel.Windows.Forms.Navigation.ParentPage(typeof(DiskPage))]
    partial class DiskManagementPage : UserControl
    {
        /// <summary>
        /// Category used for the script lookup. It is the same value the category state receives.
        /// </summary>
        private TestHelpers.DeviceCategory category = TestHelpers.DeviceCategory.Optical;

        private IContainer components;
        private ColumnPanel testPanel;
        private TestButton testButton;
        private TestButton advancedTestingButton;
        private TextLabel runTestsLabel;
        private TextLabel managementTitleLabel;
        private ColumnPanel managementPanel;
        private TestButton diskManagementButton;
        private CategoryState categoryState;

        public DiskManagementPage()
        {
            this.InitializeComponent();

            this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_OPT_Test;
            this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_OPT_TestButtonText;

            // Advanced testing is hidden when the setting is off. Its text is set only when it
            // will be shown.
            if (TestHelpers.AdvancedTestingEnabled == true)
            {
                this.advancedTestingButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTesting;
                this.advancedTestingButton.ClickAction = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
                this.advancedTestingButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTestingButtonText;
            }
            else
            {
                this.advancedTestingButton.Visible = false;
            }

            this.managementTitleLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SystemManagementTitle);
            this.runTestsLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_RunTestsFor);
            this.diskManagementButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DiskMan;
            this.diskManagementButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DiskManButtonText;
            // The category state is fixed to Optical, which matches the category field used for
            // the script lookup.
            this.categoryState.Category = TestHelpers.DeviceCategory.Optical;

            // Same count rule as the other pages: 0 scripts disables the button, more than 1 shows
            // the script-select text, and 1 keeps the optical test text.
            string[] sa = TestHelpers.GetScripts(this.category, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
            if (sa.Length == 0)
            {
                this.testButton.Enabled = false;
            }
            else if (sa.Length > 1)
            {
                this.testButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                this.testButton.ButtonTextId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }

            // The disk management shortcut is enabled only when its file exists under the Windows
            // system folder. The file name comes from resource string 75254.
            if (File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), ResourceLoader.GetString(75254))) == false)
            {
                this.diskManagementButton.Enabled = false;
            }

            // The script icon and the script lookup both use the Optical category, so the icon
            // matches the scripts that were counted.
            this.testButton.ButtonImage = TestHelpers.GetScriptImage(TestHelpers.DeviceCategory.Optical, TestHelpers.ScriptFilter.Default);
            this.testButton.ClickAction = TestHelpers.GetTestAction(TestHelpers.DeviceCategory.Optical, TestHelpers.ScriptFilter.Default);
            this.diskManagementButton.ButtonImage = TestHelpers.GetFeatureImage(TestHelpers.DeviceFeature.DiskManagement);
            this.diskManagementButton.ClickAction = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.DiskManagement);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null) this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    #endregion disk_management_page
}
