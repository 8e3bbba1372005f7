/*
 * Holds the six device categories that the readers file their assets under, each built once with
 * an index, a heading from the string table and an icon. The properties hand out those single
 * instances, so all assets of one kind share one category object, and sorting assets compares that
 * object's index. AllCategories lists the same six in index order.
 */
using Common;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Resources;
using System.Windows.Forms.Design;
using System.Xml.Serialization;

namespace Common
{
	internal static class DeviceCategories
	{
		/// <summary>
		/// Enumerates the shared list, system first and other last.
		/// </summary>
		public static IEnumerable<global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory> AllCategories
		{
			get
			{
				return allCategories;
			}
		}

		public static global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory AudioCategory
		{
			get
			{
				return audioCategory;
			}
		}

		public static global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory CommunicationCategory
		{
			get
			{
				return communicationCategory;
			}
		}

		public static global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory DisplayCategory
		{
			get
			{
				return displayCategory;
			}
		}

		public static global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory OtherCategory
		{
			get
			{
				return otherCategory;
			}
		}

		public static global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory StorageCategory
		{
			get
			{
				return storageCategory;
			}
		}

		public static global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory SystemCategory
		{
			get
			{
				return systemCategory;
			}
		}

		/// <summary>
		/// Each heading is read from StringTable.GetString once, during type initialization: if
		/// StringTable.Load has not yet succeeded, the text comes from the local table and stays so
		/// for the rest of the process, even after the engine holds the table.
		/// </summary>
		private static readonly global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory audioCategory = new global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory(global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory.DeviceCategoryIndexes.Audio, StringTable.GetString(StringTable.StringIDs.SID_AudioDevicesHeading), global::Velvirel.WinExtras.SysinfoLite.Properties.Resources.SpeakerIcon);

		private static readonly global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory communicationCategory = new global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory(global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory.DeviceCategoryIndexes.Communication, StringTable.GetString(StringTable.StringIDs.SID_CommunicationDevicesHeading), global::Velvirel.WinExtras.SysinfoLite.Properties.Resources.SystemInfo_EarthConnectionIcon);

		private static readonly global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory displayCategory = new global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory(global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory.DeviceCategoryIndexes.Display, StringTable.GetString(StringTable.StringIDs.SID_DisplayDevicesHeading), global::Velvirel.WinExtras.SysinfoLite.Properties.Resources.SystemInfo_MonitorIcon);

		/// <summary>
		/// Other holds the assets that PrinterReader, WmiReader and RegistryReader file there:
		/// printers, keyboards, mice and PCI devices.
		/// </summary>
		private static readonly global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory otherCategory = new global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory(global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory.DeviceCategoryIndexes.Other, StringTable.GetString(StringTable.StringIDs.SID_PrintersAndOtherDevicesHeading), global::Velvirel.WinExtras.SysinfoLite.Properties.Resources.SystemInfo_PrinterIcon);

		private static readonly global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory storageCategory = new global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory(global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory.DeviceCategoryIndexes.Storage, StringTable.GetString(StringTable.StringIDs.SID_StorageDevicesHeading), global::Velvirel.WinExtras.SysinfoLite.Properties.Resources.SystemInfo_HardDiskIcon);

		/// <summary>
		/// System holds processors, motherboards, BIOS, memory modules and TPM entries.
		/// </summary>
		private static readonly global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory systemCategory = new global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory(global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory.DeviceCategoryIndexes.System, StringTable.GetString(StringTable.StringIDs.SID_SystemComponentsHeading), global::Velvirel.WinExtras.SysinfoLite.Properties.Resources.ProcessorIcon);

		/// <summary>
		/// Static field initializers run in text order, so this list must stay below the six fields
		/// it names; moved above them it would capture six nulls. Its order, system through other,
		/// matches the index values 0 to 5.
		/// </summary>
		private static readonly List<global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory> allCategories = new List<global::Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory> { systemCategory, storageCategory, communicationCategory, displayCategory, audioCategory, otherCategory };
	}
}
