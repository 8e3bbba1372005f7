/*
 * Sets up the processor test page under the system test page. It holds a main button for the
 * physical processor scripts, an advanced button that opens script selection when advanced testing
 * is visible, and a CategoryState panel set to the processor category. A task manager shortcut is
 * disabled when that feature is unavailable.
 */
using System.Text;
using System.Windows.Forms;

namespace DiagnosticPages
{
	[Velvirel.Windows.Forms.Navigation.ParentPage(typeof(SystemTestPage))]
	[Velvirel.Windows.Forms.Navigation.PageTitleAttribute(
		Velvirel.Rennoria.CoreStrings.StringIDs.SID_PRC_AdvancedWindowsTitle,
		Velvirel.Rennoria.CoreStrings.StringIDs.SID_PRC_AdvancedWindows,
		false)]

	internal partial class ProcessTestPage : System.Windows.Forms.UserControl
	{
		#region Page Base
		TestHelpers.DeviceCategory myTestType = TestHelpers.DeviceCategory.Processor;

		System.ComponentModel.IContainer components;
		TextLabel panelLocation;
		ColumnPanel styleController1;
		TestButton buttonTest;
		TestButton buttonAdvanced;
		CategoryState ucPanelComputerTests1;
		ColumnPanel controlGroup1;
		TestButton buttonBrowseTasks;
		TextLabel labelManagement;

		public ProcessTestPage()
		{
			InitializeComponent();

			// Page settings
			this.buttonTest.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PRC_Test;
			this.buttonTest.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PRC_TestButtonText;
			// When advanced testing is off, the advanced button is hidden and gets no label, hint
			// or action.
			if (TestHelpers.advancedVisible)
			{
				this.buttonAdvanced.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTesting;
				this.buttonAdvanced.Action = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
				this.buttonAdvanced.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTestingButtonText;
			}
			else
				this.buttonAdvanced.Visible = false;

            this.buttonBrowseTasks.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_TaskManager;
            this.buttonBrowseTasks.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_TaskManagerButtonText;

			// The two headings get text resolved through GetString, unlike the buttons, which take
			// string IDs.
			this.panelLocation.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_RunTestsFor);
			this.labelManagement.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SystemManagementTitle);
			// The status panel is given the same Processor category that the scripts and the test
			// action use.
			this.ucPanelComputerTests1.Category = TestHelpers.DeviceCategory.Processor;

			// disable the page buttons if this test has no scripts
			string[] scripts = TestHelpers.GetScripts(myTestType, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
			// No scripts disables the main button. Two or more switch it to the script-selection
			// text, while exactly one keeps the processor text.
			if (scripts.Length == 0)
				this.buttonTest.Enabled = false;
			else if (scripts.Length > 1)
			{
				this.buttonTest.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
				this.buttonTest.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
			}
			this.buttonTest.Action = TestHelpers.GetTestAction(TestHelpers.DeviceCategory.Processor, TestHelpers.ScriptFilter.Physical);

			// The feature check only sets Enabled, and the action below is attached either way.
			if (!TestHelpers.FeatureAvailable(TestHelpers.DeviceFeature.TaskManager))
				this.buttonBrowseTasks.Enabled = false;
			this.buttonBrowseTasks.Action = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.TaskManager);
		}

		/// <summary>
		/// Only the designer container is disposed, and only when disposing is true.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
	}
}
