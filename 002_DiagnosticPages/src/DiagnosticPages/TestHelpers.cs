using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Velvirel.WinExtras.CORE;

namespace DiagnosticPages
{
    /// <summary>
    /// What the pages share: the device categories, layouts and Windows tools they offer, the
    /// scripts of a category, what each button does when clicked, and the button images.
    /// </summary>
    internal static partial class TestHelpers
    {
        /// <summary>
        /// A device category; the values of Network, HardDisk, Rmm, Optical, Ssd, Rai and Nvm are
        /// the engine's group IDs, the others need only differ. Two names of one device share a
        /// value.
        /// </summary>
        public enum DeviceCategory
        {
            None = 0,
            Motherboard = 1000,
            Mo2 = Motherboard,
            SystemBoard = Motherboard,
            Processor = 1100,
            Memory = 1200,
            OperatingSystem = 1800,
            SystemStress = 1900,
            SystemTools = SystemStress,
            Server = 2000,
            Tpm = 2100,
            Controller = 2150,
            Cnt = Controller,
            Network = 2210,
            HardDisk = 2600,
            DiskDrives = HardDisk,
            SmartStatus = 2610,
            StorageControllers = 2620,
            Audio = 3100,
            Au3 = Audio,
            Battery = 3300,
            Bat = Battery,
            Video = 3500,
            Vi2 = Video,
            Monitor = 4400,
            Mon = Monitor,
            Serial = 4500,
            Ser = Serial,
            Rmm = 5300,
            Usb = 5410,
            Bluetooth = 5500,
            Blu = Bluetooth,
            Biometric = 5610,
            Bio = Biometric,
            Capture = 5700,
            Cap = Capture,
            Touch = 5900,
            Tch = Touch,
            Keyboard = 6100,
            Optical = 6200,
            OpticalDrive = Optical,
            Pdv = 6410,
            Accelerometer = 6610,
            AmbientLight = 6700,
            Compass = 6810,
            Gyroscope = 6900,
            Ssd = 7000,
            Rai = 7100,
            HardwareMonitor = 7200,
            Location = 7300,
            Nvm = 7800,
            Zzz = 9900,
        }

        /// <summary>
        /// A page layout of categories; the value is the engine's category ID (-1 is all).
        /// </summary>
        public enum ItemLayout
        {
            None = 0,
            System = 1,
            Storage = 2,
            Peripherals = 3,
            Buses = 4,
            Sensors = 5,
            Custom = 6,
            Uefi = 7,
        }

        /// <summary>
        /// A Windows management tool a page can start.
        /// </summary>
        public enum DeviceFeature
        {
            ControlPanel = 0,
            DeviceManager = 1,
            EventViewer = 2,
            TaskManager = 3,
            ComputerManagement = 4,
            ResourceMonitor = 5,
            PerformanceMonitor = 6,
            ActionCenter = 7,
            WindowsUpdate = 8,
            PowerOptions = 9,
            NetworkAndSharing = 10,
            DiskManagement = 11,
            SystemInformation = 12,
            SystemInfo = SystemInformation,
            SystemProperties = 13,
            DisplaySettings = 14,
            DiskCleanup = 15,
            NetworkConnections = 16,
            WindowsFirewall = 17,
            InternetOptions = 18,
        }

        /// <summary>
        /// Which of a category's scripts a button stands for.
        /// </summary>
        public enum ScriptFilter
        {
            None = 0,
            Default = 1,
            Physical = 2,
            ccz = 3,
        }

        /// <summary>
        /// What a button does when clicked: open a page, start a Windows tool, or test a
        /// category. Opening a page sets whether the catalogue is edited as a script
        /// (Catalog.ScriptEditing), as the script selection page reads it.
        /// </summary>
        public sealed class ButtonAction
        {
            public Type Page;
            public bool Scripting;
            public DeviceFeature? Feature;
            public DeviceCategory Category;
            public ItemLayout Layout;
            public ScriptFilter Filter;

            public void Run()
            {
                RunAction(this);
            }
        }

        /// <summary>
        /// Whether the advanced testing buttons are offered: the licence's testing feature.
        /// </summary>
        public static bool AdvancedTestingEnabled => CoreFunctions.CORE_CheckLicenseFeature(CoreFunctions.CORE_LICENSED_FEATURES.CORE_LIC_FEATURE_TESTING);
        public static bool AdvancedMode => AdvancedTestingEnabled;
        public static bool advancedVisible => AdvancedTestingEnabled;
        public static bool IsRunningAsAdmin => AdvancedTestingEnabled;

        /// <summary>
        /// Test scripts are the files matching ScriptMask in ScriptFolder\&lt;category ID&gt;
        /// (the whole folder for layout -1, all categories).
        /// </summary>
        public static string ScriptFolder => Application.StartupPath + "\\Scripts";
        public static string ScriptMask = "*.pdsx";

        public static string[] GetScripts(int id, string folder, string mask)
        {
            string path = id == -1 ? folder : folder + "\\" + id;
            return Directory.Exists(path) ? Directory.GetFiles(path, mask) : new string[0];
        }

        public static string[] GetScripts(DeviceCategory category, string folder, string mask) => GetScripts((int)category, folder, mask);
        public static string[] GetScripts(ItemLayout layout, string folder, string mask) => GetScripts((int)layout, folder, mask);
        public static string[] FindScripts(DeviceCategory category, string folder, string mask) => GetScripts(category, folder, mask);

        /// <summary>
        /// Testing a category, or all categories of a layout.
        /// </summary>
        public static ButtonAction GetTestAction(DeviceCategory category, ScriptFilter filter) => new ButtonAction { Category = category, Filter = filter };
        public static ButtonAction GetTestAction(ItemLayout layout, ScriptFilter filter) => new ButtonAction { Layout = layout, Filter = filter };
        public static ButtonAction GetTarget(DeviceCategory category, ScriptFilter filter) => GetTestAction(category, filter);
        public static ButtonAction GetTarget(ItemLayout layout, ScriptFilter filter) => GetTestAction(layout, filter);

        /// <summary>
        /// Starting a Windows management tool.
        /// </summary>
        public static ButtonAction GetFeatureAction(DeviceFeature feature) => new ButtonAction { Feature = feature };
        public static ButtonAction GetTarget(DeviceFeature feature) => GetFeatureAction(feature);

        /// <summary>
        /// Opening a page; scripting opens it for editing scripts.
        /// </summary>
        public static ButtonAction GetPageAction(Type page, bool scripting = false) => new ButtonAction { Page = page, Scripting = scripting };

        /// <summary>
        /// The program each tool runs as, with its arguments; the first word is a file in the
        /// Windows system folder.
        /// </summary>
        private static string[] FeatureCommand(DeviceFeature feature)
        {
            switch (feature)
            {
                case DeviceFeature.ControlPanel: return new[] { "control.exe", "" };
                case DeviceFeature.DeviceManager: return new[] { "mmc.exe", "devmgmt.msc" };
                case DeviceFeature.EventViewer: return new[] { "mmc.exe", "eventvwr.msc" };
                case DeviceFeature.TaskManager: return new[] { "taskmgr.exe", "" };
                case DeviceFeature.ComputerManagement: return new[] { "mmc.exe", "compmgmt.msc" };
                case DeviceFeature.ResourceMonitor: return new[] { "resmon.exe", "" };
                case DeviceFeature.PerformanceMonitor: return new[] { "perfmon.exe", "" };
                case DeviceFeature.ActionCenter: return new[] { "control.exe", "/name Microsoft.ActionCenter" };
                case DeviceFeature.WindowsUpdate: return new[] { "control.exe", "/name Microsoft.WindowsUpdate" };
                case DeviceFeature.PowerOptions: return new[] { "control.exe", "powercfg.cpl" };
                case DeviceFeature.NetworkAndSharing: return new[] { "control.exe", "/name Microsoft.NetworkAndSharingCenter" };
                case DeviceFeature.DiskManagement: return new[] { "mmc.exe", "diskmgmt.msc" };
                case DeviceFeature.SystemInformation: return new[] { "msinfo32.exe", "" };
                case DeviceFeature.SystemProperties: return new[] { "control.exe", "sysdm.cpl" };
                case DeviceFeature.DisplaySettings: return new[] { "control.exe", "desk.cpl" };
                case DeviceFeature.DiskCleanup: return new[] { "cleanmgr.exe", "" };
                case DeviceFeature.NetworkConnections: return new[] { "control.exe", "ncpa.cpl" };
                case DeviceFeature.WindowsFirewall: return new[] { "control.exe", "firewall.cpl" };
                default: return new[] { "control.exe", "inetcpl.cpl" };
            }
        }

        /// <summary>
        /// A tool is available when its program is in the Windows system folder.
        /// </summary>
        public static bool IsFeatureAvailable(DeviceFeature feature)
        {
            return File.Exists(Path.Combine(Environment.SystemDirectory, FeatureCommand(feature)[0]));
        }

        public static bool FeatureAvailable(DeviceFeature feature) => IsFeatureAvailable(feature);

        private static void RunAction(ButtonAction action)
        {
            if (action.Page != null)
            {
                Catalog.ScriptEditing = action.Scripting;
                AppFeatures.ms_NavigationManager.Navigate(action.Page, false);
            }
            else if (action.Feature != null)
            {
                string[] command = FeatureCommand(action.Feature.Value);
                try
                {
                    Process.Start(Path.Combine(Environment.SystemDirectory, command[0]), command[1]);
                }
                catch (System.ComponentModel.Win32Exception e)
                {
                    AppFeatures.ShowMessageBox(Velvirel.Rennoria.CoreStrings.GetString(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SysToolNotFound) + Environment.NewLine + e.Message);
                }
            }
            else if (action.Layout != ItemLayout.None)
            {
                // Several scripts: the user picks one on the script selection page.
                string[] scripts = GetScripts(action.Layout, ScriptFolder, ScriptMask);
                if (scripts.Length > 1)
                    AppFeatures.ms_NavigationManager.Navigate(new GenericTestPage(action.Layout), false);
                else
                    RunTests(scripts.Length == 1 ? scripts[0] : null, DeviceCategory.None, action.Layout);
            }
            else
            {
                string[] scripts = GetScripts(action.Category, ScriptFolder, ScriptMask);
                if (scripts.Length > 1)
                    AppFeatures.ms_NavigationManager.Navigate(new GenericTestPage(action.Category), false);
                else
                    RunTests(scripts.Length == 1 ? scripts[0] : null, action.Category, ItemLayout.None);
            }
        }

        /// <summary>
        /// Selects the tests in the engine (the script's, else the category's group, else the
        /// groups of the layout, -1 all), starts them and shows the test status page, which shows
        /// the engine's refusal when selecting or starting failed.
        /// </summary>
        public static void RunTests(string script, DeviceCategory category, ItemLayout layout)
        {
            CoreFunctions.CORE_RETURN ret = CoreFunctions.CORE_RETURN.CORE_NO_ERROR;
            if (script != null)
            {
                bool unique = false;
                ret = CoreFunctions.CORE_ConvertTestScriptToList(script, ref unique, true);
            }
            else if (layout == ItemLayout.None)
            {
                ret = CoreFunctions.CORE_SetSimpleTestList((short)category);
            }
            else
            {
                List<CoreFunctions.CORE_NODE> groups = new List<CoreFunctions.CORE_NODE>();
                CoreFunctions.CORE_GetLoadedGroups(ref groups);
                foreach (CoreFunctions.CORE_NODE group in groups ?? new List<CoreFunctions.CORE_NODE>())
                {
                    if ((int)layout == -1 || group.CategoryID == (int)layout)
                        ret = CoreFunctions.CORE_SetSimpleTestList(group.GroupID);
                }
            }
            StartTests(ret);
        }

        /// <summary>
        /// Starts the tests selected in the engine, unless selecting them failed, and shows the
        /// test status page.
        /// </summary>
        public static void StartTests(CoreFunctions.CORE_RETURN selected)
        {
            TestRunner.Instance().StartResult = selected;
            if (selected >= CoreFunctions.CORE_RETURN.CORE_NO_ERROR)
                TestRunner.Instance().StartTesting();
            AppFeatures.ms_NavigationManager.Navigate(typeof(TestRunnerPage), false);
        }

        /// <summary>
        /// The device page of each category, and the hub page of each layout.
        /// </summary>
        private static Type PageOf(DeviceCategory category)
        {
            switch (category)
            {
                case DeviceCategory.Motherboard: return typeof(Mo2TestPage);
                case DeviceCategory.Processor: return typeof(ProcessTestPage);
                case DeviceCategory.Memory: return typeof(MemoryTestPage);
                case DeviceCategory.OperatingSystem: return typeof(OperatingSystemTestPage);
                case DeviceCategory.SystemStress: return typeof(SystemToolsPage);
                case DeviceCategory.Audio: return typeof(Au3TestPage);
                case DeviceCategory.Battery: return typeof(BatTestPage);
                case DeviceCategory.Video: return typeof(Vi2TestPage);
                case DeviceCategory.Server: return typeof(ServerTestPage);
                case DeviceCategory.Tpm: return typeof(TpmToolsPage);
                case DeviceCategory.Controller: return typeof(CntToolsPage);
                case DeviceCategory.HardDisk: return typeof(SystemTestPage2);
                case DeviceCategory.Optical: return typeof(DiskManagementPage);
                case DeviceCategory.Rmm: return typeof(RmmTestPage);
                case DeviceCategory.Rai: return typeof(RaiTestPage);
                case DeviceCategory.Ssd: return typeof(SsdTestPage);
                case DeviceCategory.Nvm: return typeof(NvmTestPage);
                case DeviceCategory.Network: return typeof(NetworkPage);
                case DeviceCategory.Serial: return typeof(SerTestPage);
                case DeviceCategory.Usb: return typeof(UsbTestPage);
                case DeviceCategory.Bluetooth: return typeof(BluTestPage);
                case DeviceCategory.Capture: return typeof(CapTestPage);
                case DeviceCategory.Pdv: return typeof(PdvTestPage);
                case DeviceCategory.Biometric: return typeof(BioTestPage);
                case DeviceCategory.Touch: return typeof(TchTestPage);
                case DeviceCategory.Monitor: return typeof(MonTestPage);
                case DeviceCategory.Accelerometer: return typeof(AccelerometerTestPage);
                case DeviceCategory.AmbientLight: return typeof(AmbientLightTestPage);
                case DeviceCategory.Compass: return typeof(CompassTestPage);
                case DeviceCategory.Gyroscope: return typeof(GyroscopeTestPage);
                case DeviceCategory.HardwareMonitor: return typeof(HardwareMonitorTestPage);
                case DeviceCategory.Location: return typeof(LocationTestPage);
                case DeviceCategory.Zzz: return typeof(ZzzTestPage);
                default: return null;
            }
        }

        private static Type PageOf(ItemLayout layout)
        {
            switch (layout)
            {
                case ItemLayout.System: return typeof(SystemTestPage);
                case ItemLayout.Storage: return typeof(DiskPage);
                case ItemLayout.Peripherals: return typeof(PeripheralsTestPage);
                case ItemLayout.Buses: return typeof(BusesPage);
                case ItemLayout.Sensors: return typeof(HardwareTestsPage);
                case ItemLayout.Custom: return typeof(CustomTestPage);
                case ItemLayout.Uefi: return typeof(UefiTestPage);
                default: return null;
            }
        }

        /// <summary>
        /// A category's button and its twin in the device panel both open the category's page;
        /// a category with no page (the keyboard) gets no action.
        /// </summary>
        public static void SetupCategoryButtons(DeviceCategory category, ref TestButton button, ref TestButton twin)
        {
            Type page = PageOf(category);
            if (page != null)
            {
                button.Target = GetPageAction(page);
                twin.Target = GetPageAction(page);
            }
        }

        public static void ConfigureSensorButtons(DeviceCategory category, ref TestButton button, ref TestButton twin) => SetupCategoryButtons(category, ref button, ref twin);
        public static void SetupDeviceButtons(DeviceCategory category, ref TestButton button, ref TestButton twin) => SetupCategoryButtons(category, ref button, ref twin);

        /// <summary>
        /// The custom page's template buttons, plain task items, open the category's page on a click.
        /// </summary>
        public static void SetupCategoryTaskButtons(DeviceCategory category, ref ActionButton button, ref ActionButton twin)
        {
            Type page = PageOf(category);
            button.TaskClicked += (sender, e) => AppFeatures.ms_NavigationManager.Navigate(page, false);
            twin.TaskClicked += (sender, e) => AppFeatures.ms_NavigationManager.Navigate(page, false);
        }

        /// <summary>
        /// A layout's button opens the layout's hub page.
        /// </summary>
        public static void SetupLayoutButton(ItemLayout layout, ref TestButton button)
        {
            button.Target = GetPageAction(PageOf(layout));
        }

        public static Image GetFeatureImage(DeviceFeature feature) => Velvirel.Rennoria.Properties.Resources.Hardware_WindowsToolIcon;
        public static Image GetScriptImage(ItemLayout layout, ScriptFilter filter) => Velvirel.Rennoria.Properties.Resources.Hardware_TestingIcon;
        public static Image GetScriptImage(DeviceCategory category, ScriptFilter filter) => Velvirel.Rennoria.Properties.Resources.Hardware_TestingIcon;

        /// <summary>
        /// The engine group ID of a category.
        /// </summary>
        public static short GetGroupName(DeviceCategory category)
        {
            return (short)category;
        }

        /// <summary>
        /// Runs the method on the control's own thread: waiting for it when wait is true.
        /// </summary>
        public static void InvokeOnControl(Control control, MethodInvoker method, bool wait)
        {
            if (!control.InvokeRequired)
                method();
            else if (wait)
                control.Invoke(method);
            else
                control.BeginInvoke(method);
        }

        /// <summary>
        /// Fits the panel's children to its width.
        /// </summary>
        public static void AdjustLayout(FlowLayoutPanel panel)
        {
            foreach (Control child in panel.Controls)
            {
                child.Width = panel.ClientSize.Width - child.Margin.Horizontal;
            }
        }
    }
}
