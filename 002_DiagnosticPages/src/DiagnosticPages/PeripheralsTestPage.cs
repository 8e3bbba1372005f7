/*
 * Sets up the peripherals page under the home page. It holds a main button for the peripherals
 * script set, a basic and an advanced button for each device category, and shortcuts to system
 * management tools. Labels and hints are set first. Next, the script count, SetupDeviceButtons and
 * feature checks decide which buttons are enabled or visible. After that, each of two button
 * strips is checked, and a strip with no visible control is hidden along with its heading. Layout
 * stays suspended across all these changes and is resumed at the end of the constructor.
 */
using System.Windows.Forms;

namespace DiagnosticPages
{
	[Velvirel.Windows.Forms.Navigation.PageTitleAttribute(
		Velvirel.Rennoria.CoreStrings.StringIDs.SID_MAIN_PERIPHERALS_AdvancedWindowsTitle,
		Velvirel.Rennoria.CoreStrings.StringIDs.SID_MAIN_PERIPHERALS_AdvancedWindows,
		false)]
	[Velvirel.Windows.Forms.Navigation.ParentPage(typeof(HomePage))]
	internal partial class PeripheralsTestPage : System.Windows.Forms.UserControl
	{

		#region Page Base
		/// <summary>
		/// This is an ItemLayout value, not a DeviceCategory, and it is used only in the GetScripts
		/// call below. The test action passes ItemLayout.Peripherals directly.
		/// </summary>
		TestHelpers.ItemLayout myTestType = TestHelpers.ItemLayout.Peripherals;

		System.ComponentModel.IContainer components;

		TextLabel panelLocation;
		ColumnPanel styleController1;
		TestButton buttonTest;
		TestButton buttonAdvanced;
		ColumnPanel controlGroup2;
		TestButton buttonKeyboard;
		ColumnPanel controlGroup3;
		TestButton buttonCapture;
		TestButton buttonTouch;
		TestButton buttonBio;
		ColumnPanel controlGroup4;
		TestButton buttonDeviceManager;
		TestButton buttonSystemInfo;
		TestButton buttonSystemProperties;
		TextLabel labelManagement;
		TestButton buttonMonitor;
		ColumnPanel controlGroup1;
		TextLabel control2;
		TestButton buttonKeyboardAdvanced;
		TestButton buttonCaptureAdvanced;
		TestButton buttonTouchAdvanced;
		TestButton buttonBioAdvanced;
		TestButton buttonMonitorAdvanced;
		TestButton buttonPDVAdvanced;
		TestButton buttonPDV;

		public PeripheralsTestPage()
		{
			InitializeComponent();

			// Layout is suspended on the page and three of its panels so that the many property
			// changes below don't each cause a relayout. Each suspend is matched by a ResumeLayout
			// at the end of the constructor.
			this.styleController1.SuspendLayout();
			this.controlGroup2.SuspendLayout();
			this.controlGroup4.SuspendLayout();
			this.controlGroup1.SuspendLayout();
			this.SuspendLayout();

			// Page settings
			this.buttonTest.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PERIPHERALS_Test;
			this.buttonTest.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PERIPHERALS_TestButtonText;
			// The advanced button is configured only when advanced testing is visible; otherwise
			// it is hidden.
			if (TestHelpers.advancedVisible)
			{
				this.buttonAdvanced.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTesting;
				this.buttonAdvanced.Action = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
				this.buttonAdvanced.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_AdvancedTestingButtonText;
			}
			else
				this.buttonAdvanced.Visible = false;

			// These two headings take text resolved through GetString, while buttons take string
			// IDs in Label and Hint.
			this.panelLocation.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SeeOptionsFor);
			this.labelManagement.Text = Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SystemManagementTitle);

			// These are the basic device buttons; whether they end up shown or enabled is left to
			// SetupDeviceButtons below.
			this.buttonKeyboard.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_KBD_AdvancedWindows;
			this.buttonKeyboard.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PERIPHERALS_KeyboardButtonText;
			this.buttonPDV.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PDV_AdvancedWindows;
			this.buttonPDV.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PERIPHERALS_PDVButtonText;
			this.buttonCapture.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_CAP_AdvancedWindows;
			this.buttonCapture.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PERIPHERALS_CaptureButtonText;
			this.buttonTouch.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_TCH_AdvancedWindows;
			this.buttonTouch.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PERIPHERALS_TouchButtonText;
			this.buttonBio.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BIO_AdvancedWindows;
			this.buttonBio.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PERIPHERALS_BioButtonText;
			this.buttonMonitor.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MON_AdvancedWindows;
			this.buttonMonitor.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MonitorButtonText;

			// Each advanced button reuses its basic counterpart's label and hint IDs. Only its
			// placement and the SetupDeviceButtons call below set the two apart.
			this.buttonKeyboardAdvanced.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_KBD_AdvancedWindows;
			this.buttonKeyboardAdvanced.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PERIPHERALS_KeyboardButtonText;
			this.buttonPDVAdvanced.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PDV_AdvancedWindows;
			this.buttonPDVAdvanced.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PERIPHERALS_PDVButtonText;
			this.buttonCaptureAdvanced.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_CAP_AdvancedWindows;
			this.buttonCaptureAdvanced.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PERIPHERALS_CaptureButtonText;
			this.buttonTouchAdvanced.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_TCH_AdvancedWindows;
			this.buttonTouchAdvanced.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PERIPHERALS_TouchButtonText;
			this.buttonBioAdvanced.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_BIO_AdvancedWindows;
			this.buttonBioAdvanced.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_PERIPHERALS_BioButtonText;
			this.buttonMonitorAdvanced.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MON_AdvancedWindows;
			this.buttonMonitorAdvanced.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_MonitorButtonText;

			this.buttonDeviceManager.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DeviceManager;
			this.buttonDeviceManager.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_DeviceManagerButtonText;
			this.buttonSystemInfo.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SysInfo;
			this.buttonSystemInfo.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SysInfoButtonText;
			this.buttonSystemProperties.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SysProperties;
			this.buttonSystemProperties.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_SysPropertiesButtonText;

			// disable the page buttons if this test has no scripts
			string[] scripts = TestHelpers.GetScripts(myTestType, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
			// With zero scripts the main button is disabled, with one it keeps the peripherals
			// text, and with two or more it shows the script-selection label and hint.
			if (scripts.Length == 0)
				this.buttonTest.Enabled = false;
			else if (scripts.Length > 1)
			{
				this.buttonTest.Label = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_Test;
				this.buttonTest.Hint = Velvirel.Rennoria.CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
			}

			// Each call receives a category and that category's basic and advanced button fields
			// by ref, so it may change either button or assign a new one to the field. These calls
			// must run before the strip checks below, because those checks read the visibility
			// they leave.
			TestHelpers.SetupDeviceButtons(TestHelpers.DeviceCategory.Capture, ref this.buttonCapture, ref this.buttonCaptureAdvanced);
			TestHelpers.SetupDeviceButtons(TestHelpers.DeviceCategory.Keyboard, ref this.buttonKeyboard, ref this.buttonKeyboardAdvanced);
			TestHelpers.SetupDeviceButtons(TestHelpers.DeviceCategory.Pdv, ref this.buttonPDV, ref this.buttonPDVAdvanced);
			TestHelpers.SetupDeviceButtons(TestHelpers.DeviceCategory.Biometric, ref this.buttonBio, ref this.buttonBioAdvanced);
			TestHelpers.SetupDeviceButtons(TestHelpers.DeviceCategory.Touch, ref this.buttonTouch, ref this.buttonTouchAdvanced);
			TestHelpers.SetupDeviceButtons(TestHelpers.DeviceCategory.Monitor, ref this.buttonMonitor, ref this.buttonMonitorAdvanced);

			// The action is attached whatever the script count, so a disabled main button still
			// holds it.
			this.buttonTest.Action = TestHelpers.GetTestAction(TestHelpers.ItemLayout.Peripherals, TestHelpers.ScriptFilter.Physical);

			// A missing feature only disables its button; the button stays visible.
			if (!TestHelpers.FeatureAvailable(TestHelpers.DeviceFeature.DeviceManager))
				this.buttonDeviceManager.Enabled = false;
			if (!TestHelpers.FeatureAvailable(TestHelpers.DeviceFeature.SystemInfo))
				this.buttonSystemInfo.Enabled = false;
			if (!TestHelpers.FeatureAvailable(TestHelpers.DeviceFeature.SystemProperties))
				this.buttonSystemProperties.Enabled = false;

			// Feature actions are assigned even to buttons disabled just above.
			this.buttonDeviceManager.Action = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.DeviceManager);
			this.buttonSystemProperties.Action = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.SystemProperties);
			this.buttonSystemInfo.Action = TestHelpers.GetFeatureAction(TestHelpers.DeviceFeature.SystemInfo);

			// if no control in the strip is visible then don't show the strip and label
			bool found = false;
			// found becomes true at the first visible child and the loop stops there. It stays
			// false only if every control in the strip is hidden.
			foreach (Control c in this.controlGroup1.Controls)
			{
				if (c.Visible)
				{
					found = true;
					break;
				}
			}

			// controlGroup1 and the control2 label are hidden together, so the heading never shows
			// without its strip.
			if (!found)
			{
				this.controlGroup1.Visible = false;
				this.control2.Visible = false;
			}

			// check the other strip
			found = false;
			// found is reset because it still holds the first strip's answer.
			foreach (Control c in this.controlGroup2.Controls)
			{
				if (c.Visible)
				{
					found = true;
					break;
				}
			}

			// controlGroup2 goes with panelLocation, whose text was set from SID_SeeOptionsFor
			// above.
			if (!found)
			{
				this.controlGroup2.Visible = false;
				this.panelLocation.Visible = false;
			}

			// ResumeLayout(false) lifts each suspension without laying out at once, and the
			// PerformLayout after it then runs a single pass. The panels are resumed before the
			// page itself.
			this.styleController1.ResumeLayout(false);
			this.styleController1.PerformLayout();
			this.controlGroup2.ResumeLayout(false);
			this.controlGroup2.PerformLayout();
			this.controlGroup4.ResumeLayout(false);
			this.controlGroup4.PerformLayout();
			this.controlGroup1.ResumeLayout(false);
			this.controlGroup1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// The designer container is released only when disposing is true, before base disposal.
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
