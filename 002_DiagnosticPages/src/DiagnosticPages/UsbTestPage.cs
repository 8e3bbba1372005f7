/*
 * Builds the USB test page. The test button's wording and enabled state follow how many scripts
 * exist for the Usb category. The advanced-testing button, shown only when AppFeatures.cml is set,
 * leads to the script-selection page.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Velvirel.Windows.Forms.Navigation;
using StringIDs = Velvirel.Rennoria.CoreStrings.StringIDs;

namespace DiagnosticPages;

[ParentPage(typeof(BusesPage))]
[PageTitle(StringIDs.SID_USB_AdvancedWindowsTitle, StringIDs.SID_USB_AdvancedWindows, false)]
internal partial class UsbTestPage : UserControl
{
	/// <summary>
	/// Read by the script lookup now, and by the test action each time the button is clicked.
	/// </summary>
	private TestHelpers.DeviceCategory deviceCategory = TestHelpers.DeviceCategory.Usb;

	private IContainer components;

	private ColumnPanel mainPanel;

	private ActionButton usbTestButton;

	private ActionButton advancedTestingButton;

	private ColumnPanel secondaryPanel;

	private CategoryState categoryState;

	public UsbTestPage()
	{
		InitializeComponent();
		usbTestButton.TitleId = StringIDs.SID_USB_Test;
		usbTestButton.DescriptionId = StringIDs.SID_USB_TestButtonText;
		if (AppFeatures.cml)
		{
			advancedTestingButton.TitleId = StringIDs.SID_AdvancedTesting;
			advancedTestingButton.TaskClicked += (sender, e) => AppFeatures.ms_NavigationManager.Navigate(typeof(ScriptSelectionPage), false);
			advancedTestingButton.DescriptionId = StringIDs.SID_AdvancedTestingButtonText;
		}
		else
		{
			advancedTestingButton.Visible = false;
		}
		// categoryState receives the Usb category directly, the same value deviceCategory starts
		// with.
		categoryState.Category = TestHelpers.DeviceCategory.Usb;
		string[] scripts = TestHelpers.GetScripts(deviceCategory, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
		usbTestButton.TaskClicked += (sender, e) => TestHelpers.GetTestAction(deviceCategory, TestHelpers.ScriptFilter.Default).Run();
		// Zero scripts disable the button, and more than one switch it to the script-selection
		// wording. The click handler is attached either way.
		if (scripts.Length == 0)
		{
			usbTestButton.Enabled = false;
		}
		else if (scripts.Length > 1)
		{
			usbTestButton.TitleId = StringIDs.SID_ScriptSelect_Test;
			usbTestButton.DescriptionId = StringIDs.SID_ScriptSelect_TestButtonText;
		}
		usbTestButton.MainImage = TestHelpers.GetScriptImage(TestHelpers.DeviceCategory.Usb, TestHelpers.ScriptFilter.ccz);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			components?.Dispose();
		}

		base.Dispose(disposing);
	}
}
