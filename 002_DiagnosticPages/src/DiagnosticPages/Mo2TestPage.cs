/*
 * Sets up the Mo2 test page under the system test page. Its main button runs the physical scripts
 * for the Mo2 category, and its optional advanced button opens script selection. How many matching
 * scripts exist decides whether the main button is enabled and which text it shows.
 */
namespace DiagnosticPages
{
	[Velvirel.Windows.Forms.Navigation.PageTitleAttribute(
		Velvirel.Rennoria.CoreStrings.StringIDs.SID_MO2_AdvancedWindowsTitle,
		Velvirel.Rennoria.CoreStrings.StringIDs.SID_MO2_AdvancedWindows,
		false)]
	[Velvirel.Windows.Forms.Navigation.ParentPage(typeof(SystemTestPage))]

	internal partial class Mo2TestPage : System.Windows.Forms.UserControl
	{
		#region Page Base
		TestHelpers.DeviceCategory myTestType = TestHelpers.DeviceCategory.Mo2;

		System.ComponentModel.IContainer components;
		ColumnPanel styleController1;
		TestButton buttonTest;
		TestButton buttonAdvanced;
		
		public Mo2TestPage()
		{
			InitializeComponent();

			// Page settings
			this.buttonTest.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MO2_Test;
			this.buttonTest.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MO2_TestButtonText;
			// The advanced button is set up only if advanced testing is visible; otherwise it is
			// hidden and left without an action.
			if (TestHelpers.advancedVisible)
			{
				this.buttonAdvanced.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTesting;
				this.buttonAdvanced.Action = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
				this.buttonAdvanced.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTestingButtonText;
			}
			else
				this.buttonAdvanced.Visible = false;

			// disable the page buttons if this test has no scripts
			string[] scripts = TestHelpers.GetScripts(myTestType, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
			// For example, no scripts disables the button and three scripts give it the
			// script-selection label and hint. One script leaves the Mo2 text in place.
			if (scripts.Length == 0)
				this.buttonTest.Enabled = false;
			else if (scripts.Length > 1)
			{
				this.buttonTest.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
				this.buttonTest.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
			}
			// The action is set after the count check, so a disabled button still carries it.
			this.buttonTest.Action = TestHelpers.GetTestAction(TestHelpers.DeviceCategory.Mo2, TestHelpers.ScriptFilter.Physical);
		}

		/// <summary>
		/// Only the designer container is released, and only on an explicit dispose.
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
