using System;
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
        /// A device category; the values the pages cast (2210, 2600, 5300, 6200, 7000, 7100, 7800)
        /// are the engine's group IDs, the others need only differ. Two names of one device share
        /// a value.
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
            caw = Usb,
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
            can = Zzz,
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
            ccv = 6,
            ccs = 7,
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
        /// category.
        /// </summary>
        public sealed class ButtonAction
        {
            public Type Page;
            public DeviceFeature? Feature;
            public DeviceCategory Category;
            public ItemLayout Layout;
            public ScriptFilter Filter;

            public void Run()
            {
                RunAction(this);
            }
        }
    }
}
