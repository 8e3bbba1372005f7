using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Velvirel.WinExtras.CORE;
using static Velvirel.WinExtras.CORE.CoreFunctions;

namespace CoreInterop
{
    /// <summary>
    /// SMART data as the engine has gathered it (the SMART page gathers the disk and SMART groups
    /// first). The engine has no SMART call of its own: the drives come from its drive list, and a
    /// drive's attributes from the gathered nodes and sub-devices named after that drive.
    /// </summary>
    internal static class Defaults
    {
        internal static List<string> GetSmartDrives()
        {
            List<string> drives = new List<string>();
            List<CORE_DRIVE_LIST> driveList = new List<CORE_DRIVE_LIST>();
            if (CoreFunctions.CORE_GetDriveList(ref driveList))
            {
                foreach (CORE_DRIVE_LIST drive in driveList)
                    drives.Add(drive.PhysDriveName);
            }
            return drives;
        }

        /// <summary>
        /// Returns the drive's attributes as SmartInfoModel XML, or an empty string when the engine
        /// gives none for it.
        /// </summary>
        internal static string GetSmartAttributes(string drive)
        {
            List<CORE_NODE> groups = new List<CORE_NODE>();
            List<SmartInfoSmartDevice> devices = new List<SmartInfoSmartDevice>();
            if (CoreFunctions.CORE_GetLoadedGroups(ref groups) >= 0)
                AddAttributes(drive, groups, devices);
            if (devices.Count == 0)
                return string.Empty;

            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(typeof(SmartInfoModel)).Serialize(writer, new SmartInfoModel { SmartDevice = devices.ToArray() });
                return writer.ToString();
            }
        }

        private static void AddAttributes(string drive, List<CORE_NODE> nodes, List<SmartInfoSmartDevice> devices)
        {
            foreach (CORE_NODE node in nodes ?? new List<CORE_NODE>())
            {
                if (node.pName == drive)
                    AddAttributes(drive, node.AttributeList, devices);
                foreach (CORE_SUBDEVICE subdevice in node.SubdeviceList ?? new List<CORE_SUBDEVICE>())
                {
                    if (subdevice.pName == drive)
                        AddAttributes(drive, subdevice.AttributeList, devices);
                }
                AddAttributes(drive, node.ChildNodes, devices);
            }
        }

        private static void AddAttributes(string drive, List<CORE_ATTRIBUTE> attributes, List<SmartInfoSmartDevice> devices)
        {
            foreach (CORE_ATTRIBUTE attribute in attributes ?? new List<CORE_ATTRIBUTE>())
                devices.Add(new SmartInfoSmartDevice { DeviceCode = drive, ID = attribute.TagID.ToString(), ComponentName = attribute.pName, Raw = attribute.pValue });
        }
    }
}
