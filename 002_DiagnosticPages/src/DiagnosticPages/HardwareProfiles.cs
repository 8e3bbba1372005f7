using System;
using System.Management;

namespace DiagnosticPages
{
    /// <summary>
    /// The kind of machine the program runs on, read once from the enclosure's SMBIOS chassis
    /// type through WMI; where WMI can't be read (as under Mono) both stay Unknown.
    /// </summary>
    internal static class HardwareProfiles
    {
        public enum HardwareClass
        {
            Unknown = 0,
            Desktop,
            Laptop,
            Server,
            Tablet,
            HybridLaptop,
        }

        public static HardwareClass DefaultClass = ReadClass();

        public static HardwareClass ActiveClass = DefaultClass;

        private static HardwareClass ReadClass()
        {
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT ChassisTypes FROM Win32_SystemEnclosure"))
                {
                    foreach (ManagementObject enclosure in searcher.Get())
                    {
                        return ClassOf(((ushort[])enclosure["ChassisTypes"])[0]);
                    }
                }
            }
            catch (Exception)
            {
            }
            return HardwareClass.Unknown;
        }

        /// <summary>
        /// The kind an SMBIOS chassis type stands for; other types (other, unknown, hand held,
        /// docking station, expansion and peripheral chassis, embedded) tell none.
        /// </summary>
        public static HardwareClass ClassOf(ushort chassisType)
        {
            switch (chassisType)
            {
                case 3: case 4: case 5: case 6: case 7: case 13: case 15: case 16: case 24: case 35: case 36:
                    return HardwareClass.Desktop;
                case 8: case 9: case 10: case 14:
                    return HardwareClass.Laptop;
                case 17: case 23: case 25: case 28: case 29:
                    return HardwareClass.Server;
                case 30:
                    return HardwareClass.Tablet;
                case 31: case 32:
                    return HardwareClass.HybridLaptop;
                default:
                    return HardwareClass.Unknown;
            }
        }
    }
}
