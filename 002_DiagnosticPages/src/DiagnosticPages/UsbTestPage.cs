using System.ComponentModel;
using System.Windows.Forms;
using Velvirel.Windows.Forms.Navigation;
using StringIDs = Velvirel.Rennoria.CoreStrings.StringIDs;

namespace DiagnosticPages;

[ParentPage(typeof(BusesPage))]
[PageTitle(StringIDs.SID_USB_AdvancedWindowsTitle, StringIDs.SID_USB_AdvancedWindows, false)]
internal partial class UsbTestPage : UserControl
{
	private TestHelpers.DeviceCategory deviceCategory = TestHelpers.DeviceCategory.caw;

	private IContainer components;

	private ColumnPanel mainPanel;

	private ActionButton usbTestButton;

	private ActionButton advancedTestingButton;

	private ColumnPanel secondaryPanel;

	private SettingsStore settingsStore;

	public UsbTestPage()
	{
		InitializeComponent();
		usbTestButton.cnn = StringIDs.SID_USB_Test;
		usbTestButton.cnb = StringIDs.SID_USB_TestButtonText;
		if (AppFeatures.cml)
		{
			advancedTestingButton.cnn = StringIDs.SID_AdvancedTesting;
			advancedTestingButton.cnr += (sender, e) => AppFeatures.ms_NavigationManager.Navigate(typeof(ScriptSelectionPage), false);
			advancedTestingButton.cnb = StringIDs.SID_AdvancedTestingButtonText;
		}
		else
		{
			advancedTestingButton.Visible = false;
		}
		settingsStore.coj = TestHelpers.DeviceCategory.caw;
		string[] scripts = TestHelpers.ih(deviceCategory, TestHelpers.ic, TestHelpers.ib);
		usbTestButton.cnr += (sender, e) => TestHelpers.GetTestAction(deviceCategory, TestHelpers.ScriptFilter.Default).Run();
		if (scripts.Length == 0)
		{
			usbTestButton.Enabled = false;
		}
		else if (scripts.Length > 1)
		{
			usbTestButton.cnn = StringIDs.SID_ScriptSelect_Test;
			usbTestButton.cnb = StringIDs.SID_ScriptSelect_TestButtonText;
		}
		usbTestButton.cnd = TestHelpers.ih(TestHelpers.DeviceCategory.caw, TestHelpers.ScriptFilter.ccz);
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
