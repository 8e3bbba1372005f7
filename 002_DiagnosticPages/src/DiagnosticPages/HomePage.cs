/*
 * Sets up the top-level diagnostics home page, whose navigation attributes name HomePage2 as its
 * parent. After the designer controls exist, the constructor gives each button its string IDs,
 * points the category buttons at their item layouts, and hides or disables buttons based on the
 * script count, advanced mode, a settings flag and UEFI support. All visibility changes happen
 * before LayoutButtons runs, so the panels are laid out against the final set of visible buttons.
 * Disposing the page releases the designer components container.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static DiagnosticPages.TestHelpers;

namespace DiagnosticPages
{
    [Velvirel.Windows.Forms.Navigation.ParentPageAttribute(typeof(HomePage2))]
    [Velvirel.Windows.Forms.Navigation.PageTitleAttribute(Velvirel.Rennoria.CoreStrings.StringIDs.SID_DiagnosticToolsTitle, Velvirel.Rennoria.CoreStrings.StringIDs.SID_DiagnosticTools, false)]
    internal partial class HomePage : UserControl
    {
        /// <summary>
        /// Two page modes; the constructor sets Reports as the starting value.
        /// </summary>
        private enum HomeLayout
        {
            Categories,
            Reports
        }

        /// <summary>
        /// Created once in the constructor together with _reportModel; both are readonly, so
        /// neither can be swapped for another instance later.
        /// </summary>
        private readonly Velvirel.Rennoria.Controls.ReportSelection _reportSelection;

        private readonly ReportModel _reportModel;

        private HomeLayout _layout;

        /// <summary>
        /// Starts as an empty string rather than null, so reading it right after construction needs
        /// no null check.
        /// </summary>
        private string _currentText;

        /// <summary>
        /// Layout passed to both GetScripts and GetTarget for the test-my-computer button.
        /// </summary>
        private ItemLayout _itemLayout;

        /// <summary>
        /// Designer container released in Dispose, which checks it for null first.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private TextLabel categoryLabel;

        private ColumnPanel mainPanel;

        private ColumnPanel categoryPanel;

        private ColumnPanel bottomPanel;

        private TestButton testMyComputerButton;

        private TestButton advancedTestingButton;

        private TestButton systemButton;

        private TestButton storageButton;

        private TestButton busButton;

        private TestButton peripheralButton;

        private TestButton sensorButton;

        private System.ComponentModel.BackgroundWorker backgroundWorker;

        private TestButton summaryReportsButton;

        private TestButton customButton;

        private TestButton otherButton;

        private TestButton advancedScriptingButton;

        private ColumnPanel resultsPanel;

        private TestButton resultsButton;

        private TextLabel resultsLabel;

        /// <summary>
        /// Shown only when the firmware reports UEFI support; otherwise the constructor hides it.
        /// </summary>
        private TestButton uefiButton;

        /// <summary>
        /// Made visible only in advanced mode with a hardware class other than Unknown, but its
        /// title and description are set in every case.
        /// </summary>
        private TestButton loadGroupsButton;

        private TestButton runScriptItemButton;

        public HomePage()
        {
            _reportSelection = new Velvirel.Rennoria.Controls.ReportSelection();
            _reportModel = new ReportModel();
            _layout = HomeLayout.Reports;
            _currentText = string.Empty;
            // The layout starts as (ItemLayout)(-1), a value outside the named layouts (System to
            // Uefi) passed below; it selects the scripts for the top-level test button.
            _itemLayout = (ItemLayout)(-1);
            // The controls must exist before any of the button properties below are assigned, so
            // this call comes first.
            InitializeComponent();
            // Creates the native window handle for the page immediately, rather than waiting until
            // it is first shown.
            CreateHandle();
            testMyComputerButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_TestMyComputer;
            testMyComputerButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_TestMyComputerButtonText;
            // The script lookup and the target use the same layout, so the count checked below
            // refers to the same layout the target was built for.
            string[] scripts = TestHelpers.GetScripts(_itemLayout, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
            testMyComputerButton.Target = TestHelpers.GetTarget(_itemLayout, TestHelpers.ScriptFilter.Default);
            // With no scripts the button is disabled; with exactly one it keeps the TestMyComputer
            // text; with more than one, for example three, it switches to the script-selection
            // title and description. The target is set in all three cases, even when the button
            // ends up disabled.
            if (scripts.Length == 0)
            {
                testMyComputerButton.Enabled = false;
            }
            else if (scripts.Length > 1)
            {
                testMyComputerButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
                testMyComputerButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }
            // Each category button is set up for its own layout; note that Peripherals is 3 and
            // Buses is 4, so the order here does not follow the numbering.
            TestHelpers.SetupLayoutButton(ItemLayout.System, ref systemButton);
            TestHelpers.SetupLayoutButton(ItemLayout.Storage, ref storageButton);
            TestHelpers.SetupLayoutButton(ItemLayout.Buses, ref busButton);
            TestHelpers.SetupLayoutButton(ItemLayout.Peripherals, ref peripheralButton);
            TestHelpers.SetupLayoutButton(ItemLayout.Sensors, ref sensorButton);
            TestHelpers.SetupLayoutButton(ItemLayout.Custom, ref customButton);
            // In advanced mode both advanced buttons target ScriptSelectionPage. The scripting
            // button also passes true to GetPageAction, and that argument is the only difference
            // between the two targets.
            if (TestHelpers.AdvancedMode)
            {
                advancedTestingButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTesting;
                advancedTestingButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTestingButtonText;
                advancedScriptingButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedScripting;
                advancedScriptingButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedScriptingButtonText;
                advancedTestingButton.Target = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
                advancedScriptingButton.Target = TestHelpers.GetPageAction(typeof(ScriptSelectionPage), true);
                // The load-groups button is only shown in advanced mode and only when a hardware
                // profile class other than Unknown is active; otherwise it keeps its designer
                // visibility.
                if (HardwareProfiles.ActiveClass != HardwareProfiles.HardwareClass.Unknown)
                {
                    loadGroupsButton.Visible = true;
                }
            }
            else
            {
                // Outside advanced mode both buttons are hidden and are given no target or text.
                advancedTestingButton.Visible = false;
                advancedScriptingButton.Visible = false;
            }
            // The summary button is always labelled, even if the settings check below then hides
            // it.
            summaryReportsButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SummaryReports;
            summaryReportsButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SummaryReportsButtonText;
            categoryLabel.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SelectByCategoryDeviderTitle);
            // These titles and descriptions are assigned after SetupLayoutButton has run for the
            // same buttons, so they are the values that remain if that call sets text too. Only
            // systemButton is given an explicit icon here.
            systemButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MAIN_SYSTEM_AdvancedWindows;
            systemButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SystemDiagButtonText;
            systemButton.Icon = Velvirel.Rennoria.Properties.Resources.workstation;
            storageButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MAIN_STORAGE_MEDIA_AdvancedWindows;
            storageButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_StorageButtonText;
            busButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MAIN_COMMS_AdvancedWindows;
            busButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BusButtonText;
            peripheralButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MAIN_PERIPHERALS_AdvancedWindows;
            peripheralButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PeripheralButtonText;
            sensorButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MAIN_SENSORS_AdvancedWindows;
            sensorButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SensorButtonText;
            customButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MAIN_CUSTOM_AdvancedWindows;
            customButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_CustomButtonText;
            // Both buttons get their text whether or not they are visible.
            loadGroupsButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MAIN_LoadGroups;
            loadGroupsButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_LoadGroupsText;
            runScriptItemButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_RunScriptItem;
            runScriptItemButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_RunScriptItemText;
            // Only the value false, in any letter case (for example False or FALSE), hides the
            // summary button. Any other value, such as no or 0, leaves it visible.
            if (Velvirel.Rennoria.Properties.Settings.Default.ShowReportOnHome.ToLower() == "false")
            {
                summaryReportsButton.Visible = false;
            }
            // On UEFI-capable firmware the button is labelled and set up for the Uefi layout.
            // Otherwise it is hidden, and its layout setup is skipped entirely.
            if (Velvirel.WinExtras.CORE.CoreFunctions.CORE_UEFI_IsUEFISupported())
            {
                uefiButton.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MAIN_UEFI_AdvancedWindows;
                uefiButton.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_UEFI_ButtonText;
                TestHelpers.SetupLayoutButton(ItemLayout.Uefi, ref uefiButton);
            }
            else
            {
                uefiButton.Visible = false;
            }
            // Runs after every visibility change above, so each panel arranges only the buttons
            // that remain visible.
            LayoutButtons();
            Velvirel.WinExtras.CORE.CoreFunctions.CORE_CFG_SETTINGS settings = default(Velvirel.WinExtras.CORE.CoreFunctions.CORE_CFG_SETTINGS);
            Velvirel.WinExtras.CORE.CoreFunctions.CORE_GetCfgSettings(ref settings);
            CheckIotFolders();
        }

        /// <summary>
        /// Lays the panels out again now the buttons' visibility is settled.
        /// </summary>
        private void LayoutButtons()
        {
            // Forces an immediate layout pass on each panel in turn: main, category, bottom, then
            // results.
            mainPanel.PerformLayout();
            categoryPanel.PerformLayout();
            bottomPanel.PerformLayout();
            resultsPanel.PerformLayout();
        }

        /// <summary>
        /// Nothing in the sources names IoT folders to check, so there is nothing to do.
        /// </summary>
        private void CheckIotFolders()
        {
        }

        /// <summary>
        /// The components container is released only when disposing is true, while base.Dispose
        /// runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
