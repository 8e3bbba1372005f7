namespace DiagnosticPages
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Velvirel.Windows.Forms.Navigation;
	using StringIDs = Velvirel.Rennoria.CoreStrings.StringIDs;

	[ParentPage(typeof(HomePage2))]
	[PageTitle(StringIDs.SID_ScriptSelectTitle,
		StringIDs.SID_ScriptSelect, false)]
	internal partial class GenericTestPage : UserControl
	{
		/// <summary>
		/// Static, so every GenericTestPage instance shares the last error page passed to any
		/// constructor.
		/// </summary>
		private static Type errorPage;

		/// <summary>
		/// Static and shared by all instances; each constructor resets the other key so only one of
		/// the two is active.
		/// </summary>
		private static TestHelpers.ItemLayout layout;
		private static TestHelpers.DeviceCategory category;

		private IContainer components;
		private ColumnPanel headerPanel;
		private ColumnPanel statusPanel;
		private ColumnPanel detailsPanel;
		private ColumnPanel actionPanel;
		private TestButton actionButtonInfo;

		/// <summary>
		/// Constructs the page for an item layout.
		/// </summary>
		/// <param name="newLayout">ItemLayout</param>
		/// <param name="errorPage">Type</param>
		public GenericTestPage(TestHelpers.ItemLayout newLayout,
							   Type errorPage = null)
		{
			// Controls must exist before the handle is created and labels are filled.
			InitializeComponent();

			GenericTestPage.layout = newLayout;
			GenericTestPage.errorPage = errorPage;
			// Resetting the category to None makes the layout key the one that counts, since both
			// statics outlive earlier instances.
			GenericTestPage.category = TestHelpers.DeviceCategory.None;  // stop the category value from overriding newLayout

			// create handle here to ensure OnLoad etc are called first
			this.CreateHandle();

			// Now populate our dynamic string method therefore always have correct string.
			SetLabelText();
		}

		/// <summary>
		/// Constructs the page for a device category.
		/// </summary>
		/// <param name="newCategory">DeviceCategory</param>
		/// <param name="errorPage">Type</param>
		public GenericTestPage(TestHelpers.DeviceCategory newCategory,
							   Type errorPage = null)
		{
			InitializeComponent();

			GenericTestPage.category = newCategory;
			GenericTestPage.errorPage = errorPage;
			// Resetting the layout to None makes the category key the one that counts.
			GenericTestPage.layout = TestHelpers.ItemLayout.None;    // stop the layout value from overriding category

			// create handle here to ensure OnLoad etc are called first
			this.CreateHandle();

			// Now populate our dynamic string method therefore always have correct string.
			SetLabelText();
		}

		/// <summary>
		/// Captions the action button for the scripts of the layout or category, and lists
		/// those scripts, one button each, which runs it.
		/// </summary>
		private void SetLabelText()
		{
		    actionButtonInfo.TitleId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
		    actionButtonInfo.DescriptionId = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
		    string[] scripts = layout != TestHelpers.ItemLayout.None
		        ? TestHelpers.GetScripts(layout, TestHelpers.ScriptFolder, TestHelpers.ScriptMask)
		        : TestHelpers.GetScripts(category, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
		    foreach (string script in scripts)
		    {
		        ActionButton scriptButton = new ActionButton { AutoSize = true, UseCustomTitle = true, DescriptionText = "", Name = System.IO.Path.GetFileName(script) };
		        scriptButton.TitleText = System.IO.Path.GetFileNameWithoutExtension(script);
		        scriptButton.TaskClicked += (sender, e) => TestHelpers.RunTests(script, category, layout);
		        detailsPanel.Controls.Add(scriptButton);
		    }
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
