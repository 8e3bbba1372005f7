namespace DiagnosticPages
{
	using System.ComponentModel;
	using System.Windows.Forms;
	using Velvirel.Windows.Forms.Navigation;
	using StringIDs = Velvirel.Rennoria.CoreStrings.StringIDs;

	[ParentPage(typeof(BusesPage))]
	[PageTitle(StringIDs.SID_BLU_AdvancedWindowsTitle,
		StringIDs.SID_BLU_AdvancedWindows, false)]
	internal partial class BluTestPage : UserControl
	{
		/// <summary>
		/// Holds Blu for both the count and the scripts the button executes.
		/// </summary>
		private TestHelpers.DeviceCategory scriptToLookFor;
		private IContainer components;
		private ColumnPanel testPanel;
		private TestButton testButtonInfo;
		private TestButton runProgramButtonInfo;

		public BluTestPage()
		{
			// Set before the count, which reads it.
			scriptToLookFor = TestHelpers.DeviceCategory.Blu;
			InitializeComponent();

			// Populate the rest of the form.
			testButtonInfo.caption = StringIDs.SID_BLU_Test;
			testButtonInfo.desc = StringIDs.SID_BLU_TestButtonText;

			// Advanced testing
			if(TestHelpers.IsRunningAsAdmin)
			{
				runProgramButtonInfo.caption = StringIDs.SID_AdvancedTesting;
				runProgramButtonInfo.toExecute = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
				runProgramButtonInfo.desc = StringIDs.SID_AdvancedTestingButtonText;
			}
			else
			{
				// Hidden for users without admin rights.
				runProgramButtonInfo.Visible = false;
			}

			// Determine how many scripts to run and define the button labels and
			// toExecutes accordingly.
			int numberOfScriptsToRun = TestHelpers.GetScripts(
				scriptToLookFor, TestHelpers.ScriptFolder, TestHelpers.ScriptMask).Length;
			// Zero matching scripts in the script folder disables the button; the list below uses
			// ScriptFilter.None.
			if (numberOfScriptsToRun == 0)
			{
				testButtonInfo.Enabled = false;
			} 
			else if (numberOfScriptsToRun > 1)
			{
				// Change the label to "Select Script to Run"
				testButtonInfo.caption = StringIDs.SID_ScriptSelect_Test;
				testButtonInfo.desc = StringIDs.SID_ScriptSelect_TestButtonText;
			}
			// Set the tests to execute
			testButtonInfo.toExecute = TestHelpers.GetTestAction(scriptToLookFor, TestHelpers.ScriptFilter.None);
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
