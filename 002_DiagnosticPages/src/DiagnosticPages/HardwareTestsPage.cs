/*
 * Builds the sensors hub page under the home page. It has a sensors test button, an optional
 * advanced-testing button, per-sensor buttons in an options panel and a second set in an advanced
 * windows panel, plus system management buttons. Layout is suspended on the panels and the page
 * while all buttons get their wording, script-based state, per-sensor setup, feature-based
 * enabling and targets. Each of the two sensor panels is then hidden along with its heading label
 * if it has no visible child. Finally layout resumes and runs once per panel and for the page.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using DiagnosticPages;
using Velvirel.Rennoria;
using Velvirel.Common;
using Velvirel.Windows.Forms;
using Velvirel.Windows.Forms.Navigation;
namespace DiagnosticPages
{
    [ParentPage(typeof(HomePage))]
    [PageTitle(CoreStrings.StringIDs.SID_MAIN_SENSORS_AdvancedWindowsTitle, CoreStrings.StringIDs.SID_MAIN_SENSORS_AdvancedWindows, false)]
    internal partial class HardwareTestsPage : UserControl
    {
        /// <summary>
        /// Layout key passed to GetScripts for the sensors test button. The target uses the same
        /// literal value instead of this field.
        /// </summary>
        private TestHelpers.ItemLayout itemLayout;

        private IContainer components;

        private ColumnPanel mainPanel;

        private TextLabel seeOptionsLabel;

        private TestButton sensorsTestButton;

        private TestButton advancedTestingButton;

        private ColumnPanel optionsPanel;

        private TestButton hardwareMonitorButton;

        private ColumnPanel testsPanel;

        private TestButton gyroscopeButton;

        private TestButton accelerometerButton;

        private TestButton ambientLightButton;

        private TestButton compassButton;

        private TestButton locationButton;

        private ColumnPanel managementPanel;

        private TestButton deviceManagerButton;

        private TestButton systemInfoButton;

        private TestButton systemPropertiesButton;

        private TextLabel managementLabel;

        private ColumnPanel advancedWindowsPanel;

        private TextLabel advancedWindowsLabel;

        private TestButton hardwareMonitorAdvancedButton;

        private TestButton gyroscopeAdvancedButton;

        private TestButton accelerometerAdvancedButton;

        private TestButton ambientLightAdvancedButton;

        private TestButton compassAdvancedButton;

        private TestButton locationAdvancedButton;

        public HardwareTestsPage()
        {
            itemLayout = TestHelpers.ItemLayout.Sensors;
            InitializeComponent();
            // Suspending layout on every panel and the page keeps the many visibility and text
            // changes below from each triggering a layout pass. Every suspend here is matched by a
            // resume at the end of the constructor.
            mainPanel.SuspendLayout();
            optionsPanel.SuspendLayout();
            managementPanel.SuspendLayout();
            advancedWindowsPanel.SuspendLayout();
            base.SuspendLayout();
            sensorsTestButton.TitleStringId = CoreStrings.StringIDs.SID_SENSORS_Test;
            sensorsTestButton.ButtonTextStringId = CoreStrings.StringIDs.SID_SENSORS_TestButtonText;
            if (TestHelpers.AdvancedTestingEnabled)
            {
                advancedTestingButton.TitleStringId = CoreStrings.StringIDs.SID_AdvancedTesting;
                advancedTestingButton.Target = TestHelpers.GetPageAction(typeof(ScriptSelectionPage));
                advancedTestingButton.ButtonTextStringId = CoreStrings.StringIDs.SID_AdvancedTestingButtonText;
            }
            else
            {
                advancedTestingButton.Visible = false;
            }
            // Labels take resolved text directly, while buttons take string ids.
            seeOptionsLabel.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_SeeOptionsFor);
            managementLabel.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_SystemManagementTitle);
            // Each sensor appears twice, once in the options panel and once among the advanced
            // buttons, and both copies get the same title and button-text ids.
            hardwareMonitorButton.TitleStringId = CoreStrings.StringIDs.SID_HWM_AdvancedWindows;
            hardwareMonitorButton.ButtonTextStringId = CoreStrings.StringIDs.SID_SENSORS_MonitorButtonText;
            gyroscopeButton.TitleStringId = CoreStrings.StringIDs.SID_GYR_AdvancedWindows;
            gyroscopeButton.ButtonTextStringId = CoreStrings.StringIDs.SID_SENSORS_GyroButtonText;
            accelerometerButton.TitleStringId = CoreStrings.StringIDs.SID_ACC_AdvancedWindows;
            accelerometerButton.ButtonTextStringId = CoreStrings.StringIDs.SID_SENSORS_AcceloButtonText;
            ambientLightButton.TitleStringId = CoreStrings.StringIDs.SID_AMB_AdvancedWindows;
            ambientLightButton.ButtonTextStringId = CoreStrings.StringIDs.SID_SENSORS_LightButtonText;
            compassButton.TitleStringId = CoreStrings.StringIDs.SID_CMP_AdvancedWindows;
            compassButton.ButtonTextStringId = CoreStrings.StringIDs.SID_SENSORS_CompassButtonText;
            locationButton.TitleStringId = CoreStrings.StringIDs.SID_LOC_AdvancedWindows;
            locationButton.ButtonTextStringId = CoreStrings.StringIDs.SID_SENSORS_LocationButtonText;
            hardwareMonitorAdvancedButton.TitleStringId = CoreStrings.StringIDs.SID_HWM_AdvancedWindows;
            hardwareMonitorAdvancedButton.ButtonTextStringId = CoreStrings.StringIDs.SID_SENSORS_MonitorButtonText;
            gyroscopeAdvancedButton.TitleStringId = CoreStrings.StringIDs.SID_GYR_AdvancedWindows;
            gyroscopeAdvancedButton.ButtonTextStringId = CoreStrings.StringIDs.SID_SENSORS_GyroButtonText;
            accelerometerAdvancedButton.TitleStringId = CoreStrings.StringIDs.SID_ACC_AdvancedWindows;
            accelerometerAdvancedButton.ButtonTextStringId = CoreStrings.StringIDs.SID_SENSORS_AcceloButtonText;
            ambientLightAdvancedButton.TitleStringId = CoreStrings.StringIDs.SID_AMB_AdvancedWindows;
            ambientLightAdvancedButton.ButtonTextStringId = CoreStrings.StringIDs.SID_SENSORS_LightButtonText;
            compassAdvancedButton.TitleStringId = CoreStrings.StringIDs.SID_CMP_AdvancedWindows;
            compassAdvancedButton.ButtonTextStringId = CoreStrings.StringIDs.SID_SENSORS_CompassButtonText;
            locationAdvancedButton.TitleStringId = CoreStrings.StringIDs.SID_LOC_AdvancedWindows;
            locationAdvancedButton.ButtonTextStringId = CoreStrings.StringIDs.SID_SENSORS_LocationButtonText;
            deviceManagerButton.TitleStringId = CoreStrings.StringIDs.SID_DeviceManager;
            deviceManagerButton.ButtonTextStringId = CoreStrings.StringIDs.SID_DeviceManagerButtonText;
            systemInfoButton.TitleStringId = CoreStrings.StringIDs.SID_SysInfo;
            systemInfoButton.ButtonTextStringId = CoreStrings.StringIDs.SID_SysInfoButtonText;
            systemPropertiesButton.TitleStringId = CoreStrings.StringIDs.SID_SysProperties;
            systemPropertiesButton.ButtonTextStringId = CoreStrings.StringIDs.SID_SysPropertiesButtonText;
            // 0 scripts disables the sensors test button; 2 or more switch it to script-select
            // wording; exactly 1 keeps the sensors wording.
            string[] scripts = TestHelpers.GetScripts(itemLayout, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
            if (scripts.Length == 0)
            {
                sensorsTestButton.Enabled = false;
            }
            else if (scripts.Length > 1)
            {
                sensorsTestButton.TitleStringId = CoreStrings.StringIDs.SID_ScriptSelect_Test;
                sensorsTestButton.ButtonTextStringId = CoreStrings.StringIDs.SID_ScriptSelect_TestButtonText;
            }
            // Each call receives one sensor's category with its options button and advanced
            // button. The buttons are passed by ref, so the helper may replace either field. The
            // visibility scans below read whatever state these calls leave, which is why the scans
            // come after them.
            TestHelpers.ConfigureSensorButtons(TestHelpers.DeviceCategory.Accelerometer, ref accelerometerButton, ref accelerometerAdvancedButton);
            TestHelpers.ConfigureSensorButtons(TestHelpers.DeviceCategory.Gyroscope, ref gyroscopeButton, ref gyroscopeAdvancedButton);
            TestHelpers.ConfigureSensorButtons(TestHelpers.DeviceCategory.Location, ref locationButton, ref locationAdvancedButton);
            TestHelpers.ConfigureSensorButtons(TestHelpers.DeviceCategory.HardwareMonitor, ref hardwareMonitorButton, ref hardwareMonitorAdvancedButton);
            TestHelpers.ConfigureSensorButtons(TestHelpers.DeviceCategory.Compass, ref compassButton, ref compassAdvancedButton);
            TestHelpers.ConfigureSensorButtons(TestHelpers.DeviceCategory.AmbientLight, ref ambientLightButton, ref ambientLightAdvancedButton);
            // The target is assigned even if the button was disabled for lacking scripts.
            sensorsTestButton.Target = TestHelpers.GetTarget(TestHelpers.ItemLayout.Sensors, TestHelpers.ScriptFilter.Default);
            // An unavailable management feature only disables its button; the button stays
            // visible, and the management panel gets no hide check.
            if (!TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.DeviceManager))
            {
                deviceManagerButton.Enabled = false;
            }
            if (!TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.SystemInformation))
            {
                systemInfoButton.Enabled = false;
            }
            if (!TestHelpers.IsFeatureAvailable(TestHelpers.DeviceFeature.SystemProperties))
            {
                systemPropertiesButton.Enabled = false;
            }
            // Targets are assigned to the management buttons whether or not they were disabled
            // above.
            deviceManagerButton.Target = TestHelpers.GetTarget(TestHelpers.DeviceFeature.DeviceManager);
            systemPropertiesButton.Target = TestHelpers.GetTarget(TestHelpers.DeviceFeature.SystemProperties);
            systemInfoButton.Target = TestHelpers.GetTarget(TestHelpers.DeviceFeature.SystemInformation);
            // If no child of the advanced windows panel is visible, including when the panel has
            // no children at all, the panel and its label are hidden together. This leaves no
            // orphaned heading.
            bool anyVisible = false;
            foreach (Control control in advancedWindowsPanel.Controls)
            {
                if (control.Visible)
                {
                    anyVisible = true;
                    break;
                }
            }
            if (!anyVisible)
            {
                advancedWindowsPanel.Visible = false;
                advancedWindowsLabel.Visible = false;
            }
            // The flag is reset before the second scan so the result of the first panel cannot
            // leak into it.
            anyVisible = false;
            foreach (Control control in optionsPanel.Controls)
            {
                if (control.Visible)
                {
                    anyVisible = true;
                    break;
                }
            }
            // The options panel and the "see options" label are hidden as a pair, in the same way
            // as the advanced panel.
            if (!anyVisible)
            {
                optionsPanel.Visible = false;
                seeOptionsLabel.Visible = false;
            }
            // ResumeLayout(false) lifts each suspension without an immediate layout, and the
            // following PerformLayout then forces exactly one pass. Panels resume before the page,
            // so the page's final pass sees settled panel sizes.
            mainPanel.ResumeLayout(false);
            mainPanel.PerformLayout();
            optionsPanel.ResumeLayout(false);
            optionsPanel.PerformLayout();
            managementPanel.ResumeLayout(false);
            managementPanel.PerformLayout();
            advancedWindowsPanel.ResumeLayout(false);
            advancedWindowsPanel.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Frees the component container only on an explicit dispose and only when it exists.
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
