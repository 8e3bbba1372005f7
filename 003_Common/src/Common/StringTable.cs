/*
 * Supplies display text for numeric string ids, at first from a built-in table of id and text
 * pairs and, once Load has handed that table to the native engine, from the engine under an
 * application id. Load builds an unmanaged array of the entries closed by a terminator and passes
 * it across; GetString then checks the loaded flag and the engine's shutdown state on every call
 * to pick its source. The readers and DeviceCategories call GetString, so text fetched before Load
 * comes from the local table.
 */
using System;
using System.Runtime.InteropServices;
using Velvirel.WinExtras.CORE;

namespace Common
{
	internal class StringTable
	{
		public StringTable()
		{
		}

		/// <summary>
		/// The text for an id: from the engine once it holds the table, from the local table
		/// before that or while the engine shuts down. An id with no entry gives "".
		/// </summary>
		public static string GetString(StringTable.StringIDs id)
		{
			string text = "";
			// The engine is asked about shutdown on every call, including after Load, so each
			// lookup makes one native call before the text itself is fetched.
			if (!stringsLoaded || CoreFunctions.CORE_CheckForShutdown())
			{
				// A linear scan over the 90 entries; the first entry with a matching Id wins, so
				// the table's order is free.
				for (int i = 0; i < strings.Length; i++)
				{
					if (strings[i].Id == id)
					{
						text = strings[i].Text;
						break;
					}
				}
			}
			else
			{
				// The id goes across as its enum position: SID_Yes, the 79th member, is sent as
				// 78, with the default application id 15.
				text = CoreFunctions.CORE_Get_S((int)id, appId);
			}
			return text;
		}

		/// <summary>
		/// Hands the main table to the engine under the application id (-1 keeps the default).
		/// Returns true once the engine holds it; a failed load is tried again on the next call.
		/// </summary>
		public static bool Load(int appIdOverride)
		{
			// Once a load has succeeded, later calls skip the engine and ignore any override,
			// returning true.
			if (!stringsLoaded)
			{
				// The override is stored before the engine call and kept even if the load fails:
				// Load(7) failing, then Load(), tries again with id 7.
				if (appIdOverride != -1)
				{
					appId = appIdOverride;
				}
				// The engine owns the list buffer after this call.
				if (CoreFunctions.CORE_LoadAppStrings(BuildStringList(), appId) == CoreFunctions.CORE_RETURN.CORE_NO_ERROR)
				{
					// Only CORE_NO_ERROR marks the table loaded; any other code leaves the flag
					// false, so the next Load builds and sends a fresh list.
					stringsLoaded = true;
				}
			}
			// A failed attempt returns false, and GetString keeps reading the local table.
			return stringsLoaded;
		}

		/// <summary>
		/// The main table as a native list of id/text pairs, closed by the 0xFFFF terminator.
		/// </summary>
		private static IntPtr BuildStringList()
		{
			// Byte size of one native entry; every slot offset is a multiple of it.
			int size = Marshal.SizeOf(typeof(CoreFunctions.CORE_STRING_ID_LIST_NATIVE));
			// One slot more than the table: 90 entries plus the terminator make 91 slots.
			IntPtr list = Marshal.AllocHGlobal(size * (strings.Length + 1));
			CoreFunctions.CORE_STRING_ID_LIST_NATIVE item = new CoreFunctions.CORE_STRING_ID_LIST_NATIVE();
			// Runs to strings.Length inclusive so the final pass writes the terminator slot.
			for (int i = 0; i <= strings.Length; i++)
			{
				// Real entries carry their id cast to uint; the last slot carries 0xFFFF, far
				// above the highest id 89, to mark the end.
				item.StringID = (i < strings.Length) ? (uint)strings[i].Id : 0xFFFF;
				// The terminator's text is an empty string rather than null.
				item.pString = (i < strings.Length) ? strings[i].Text : "";
				// Offsets are computed in 64 bits so the address holds in 64-bit processes;
				// fDeleteOld is false because fresh AllocHGlobal memory holds no earlier structure
				// to free.
				Marshal.StructureToPtr(item, new IntPtr(list.ToInt64() + (long)i * size), false);
			}
			return list;
		}

		/// <summary>
		/// Default application id, used until a Load call passes an override other than -1.
		/// </summary>
		private static int appId = 15;

		/// <summary>
		/// Set only by a successful Load and never cleared; it decides which source GetString
		/// reads.
		/// </summary>
		private static bool stringsLoaded = false;

		/// <summary>
		/// The local table, one entry per StringIDs member, each text taken from StringDecoder.dh
		/// at type initialization. The same array is what BuildStringList copies to the engine, so
		/// a new id needs an entry here to have text on either side.
		/// </summary>
		private static StringTable.StringEntry[] strings = new StringTable.StringEntry[] { new StringTable.StringEntry(StringTable.StringIDs.SID_Invalid, StringDecoder.dh(429)), new StringTable.StringEntry(StringTable.StringIDs.SID_BIOS, StringDecoder.dh(432)), new StringTable.StringEntry(StringTable.StringIDs.SID_No, StringDecoder.dh(441)), new StringTable.StringEntry(StringTable.StringIDs.SID_SerialNumber, StringDecoder.dh(446)), new StringTable.StringEntry(StringTable.StringIDs.SID_ProductRevision, StringDecoder.dh(473)), new StringTable.StringEntry(StringTable.StringIDs.SID_SubsystemManufacturerName, StringDecoder.dh(506)), new StringTable.StringEntry(StringTable.StringIDs.SID_SubsystemProductName, StringDecoder.dh(561)), new StringTable.StringEntry(StringTable.StringIDs.SID_CDStrokeDvdDriveHeading, StringDecoder.dh(606)), new StringTable.StringEntry(StringTable.StringIDs.SID_ManufacturerName, StringDecoder.dh(633)), new StringTable.StringEntry(StringTable.StringIDs.SID_ProductName, StringDecoder.dh(668)), new StringTable.StringEntry(StringTable.StringIDs.SID_Resolution, StringDecoder.dh(693)), new StringTable.StringEntry(StringTable.StringIDs.SID_NByNDpi, StringDecoder.dh(714)), new StringTable.StringEntry(StringTable.StringIDs.SID_AudioDevicesHeading, StringDecoder.dh(761)), new StringTable.StringEntry(StringTable.StringIDs.SID_CommunicationDevicesHeading, StringDecoder.dh(788)), new StringTable.StringEntry(StringTable.StringIDs.SID_DisplayDevicesHeading, StringDecoder.dh(831)), new StringTable.StringEntry(StringTable.StringIDs.SID_PrintersAndOtherDevicesHeading, StringDecoder.dh(862)), new StringTable.StringEntry(StringTable.StringIDs.SID_StorageDevicesHeading, StringDecoder.dh(915)), new StringTable.StringEntry(StringTable.StringIDs.SID_SystemComponentsHeading, StringDecoder.dh(946)), new StringTable.StringEntry(StringTable.StringIDs.SID_NBinaryScalarBytes, StringDecoder.dh(981)), new StringTable.StringEntry(StringTable.StringIDs.SID_HardDiskHeading, StringDecoder.dh(994)), new StringTable.StringEntry(StringTable.StringIDs.SID_SSDHeading, StringDecoder.dh(1025)), new StringTable.StringEntry(StringTable.StringIDs.SID_SSHDHeading, StringDecoder.dh(1060)), new StringTable.StringEntry(StringTable.StringIDs.SID_NVMEHeading, StringDecoder.dh(1119)), new StringTable.StringEntry(StringTable.StringIDs.SID_EMMCHeading, StringDecoder.dh(1140)), new StringTable.StringEntry(StringTable.StringIDs.SID_RemovableHeading, StringDecoder.dh(1161)), new StringTable.StringEntry(StringTable.StringIDs.SID_Capacity, StringDecoder.dh(1196)), new StringTable.StringEntry(StringTable.StringIDs.SID_Keyboard, StringDecoder.dh(1213)), new StringTable.StringEntry(StringTable.StringIDs.SID_NetworkAdapterHeading, StringDecoder.dh(1230)), new StringTable.StringEntry(StringTable.StringIDs.SID_AdapterType, StringDecoder.dh(1261)), new StringTable.StringEntry(StringTable.StringIDs.SID_MacAddress, StringDecoder.dh(1286)), new StringTable.StringEntry(StringTable.StringIDs.SID_PowerManagementSupported, StringDecoder.dh(1309)), new StringTable.StringEntry(StringTable.StringIDs.SID_3dram, StringDecoder.dh(1362)), new StringTable.StringEntry(StringTable.StringIDs.SID_Cdram, StringDecoder.dh(1373)), new StringTable.StringEntry(StringTable.StringIDs.SID_DdrDram, StringDecoder.dh(1384)), new StringTable.StringEntry(StringTable.StringIDs.SID_Dram, StringDecoder.dh(1401)), new StringTable.StringEntry(StringTable.StringIDs.SID_EdoDram, StringDecoder.dh(1410)), new StringTable.StringEntry(StringTable.StringIDs.SID_Edram, StringDecoder.dh(1427)), new StringTable.StringEntry(StringTable.StringIDs.SID_Eeprom, StringDecoder.dh(1438)), new StringTable.StringEntry(StringTable.StringIDs.SID_Eprom, StringDecoder.dh(1451)), new StringTable.StringEntry(StringTable.StringIDs.SID_Feprom, StringDecoder.dh(1462)), new StringTable.StringEntry(StringTable.StringIDs.SID_Flash, StringDecoder.dh(1475)), new StringTable.StringEntry(StringTable.StringIDs.SID_Ram, StringDecoder.dh(1486)), new StringTable.StringEntry(StringTable.StringIDs.SID_Rdram, StringDecoder.dh(1493)), new StringTable.StringEntry(StringTable.StringIDs.SID_Rom, StringDecoder.dh(1504)), new StringTable.StringEntry(StringTable.StringIDs.SID_Sdram, StringDecoder.dh(1511)), new StringTable.StringEntry(StringTable.StringIDs.SID_Sgram, StringDecoder.dh(1522)), new StringTable.StringEntry(StringTable.StringIDs.SID_Sram, StringDecoder.dh(1533)), new StringTable.StringEntry(StringTable.StringIDs.SID_Vram, StringDecoder.dh(1542)), new StringTable.StringEntry(StringTable.StringIDs.SID_MemoryModuleHeading, StringDecoder.dh(1551)), new StringTable.StringEntry(StringTable.StringIDs.SID_Size, StringDecoder.dh(1578)), new StringTable.StringEntry(StringTable.StringIDs.SID_Type, StringDecoder.dh(1587)), new StringTable.StringEntry(StringTable.StringIDs.SID_FormFactor, StringDecoder.dh(1596)), new StringTable.StringEntry(StringTable.StringIDs.SID_Speed, StringDecoder.dh(1619)), new StringTable.StringEntry(StringTable.StringIDs.SID_DataWidth, StringDecoder.dh(1630)), new StringTable.StringEntry(StringTable.StringIDs.SID_NBits, StringDecoder.dh(1651)), new StringTable.StringEntry(StringTable.StringIDs.SID_NBaud, StringDecoder.dh(1668)), new StringTable.StringEntry(StringTable.StringIDs.SID_BankLabel, StringDecoder.dh(1687)), new StringTable.StringEntry(StringTable.StringIDs.SID_DeviceLabel, StringDecoder.dh(1708)), new StringTable.StringEntry(StringTable.StringIDs.SID_Mouse, StringDecoder.dh(1733)), new StringTable.StringEntry(StringTable.StringIDs.SID_ManufacturerNButtonMouse, StringDecoder.dh(1744)), new StringTable.StringEntry(StringTable.StringIDs.SID_ManufacturerMouse, StringDecoder.dh(1785)), new StringTable.StringEntry(StringTable.StringIDs.SID_NumberOfButtons, StringDecoder.dh(1804)), new StringTable.StringEntry(StringTable.StringIDs.SID_Modem, StringDecoder.dh(1839)), new StringTable.StringEntry(StringTable.StringIDs.SID_Architecture, StringDecoder.dh(1850)), new StringTable.StringEntry(StringTable.StringIDs.SID_NScalarHertz, StringDecoder.dh(1875)), new StringTable.StringEntry(StringTable.StringIDs.SID_AddressWidth, StringDecoder.dh(1890)), new StringTable.StringEntry(StringTable.StringIDs.SID_Alpha, StringDecoder.dh(1917)), new StringTable.StringEntry(StringTable.StringIDs.SID_IntelItanium, StringDecoder.dh(1928)), new StringTable.StringEntry(StringTable.StringIDs.SID_Mips, StringDecoder.dh(1955)), new StringTable.StringEntry(StringTable.StringIDs.SID_PowerPC, StringDecoder.dh(1964)), new StringTable.StringEntry(StringTable.StringIDs.SID_X64, StringDecoder.dh(1979)), new StringTable.StringEntry(StringTable.StringIDs.SID_X86, StringDecoder.dh(1986)), new StringTable.StringEntry(StringTable.StringIDs.SID_MaxBaudRate, StringDecoder.dh(1993)), new StringTable.StringEntry(StringTable.StringIDs.SID_Yes, StringDecoder.dh(2028)), new StringTable.StringEntry(StringTable.StringIDs.SID_AudioInterfaceHeading, StringDecoder.dh(2035)), new StringTable.StringEntry(StringTable.StringIDs.SID_VideoMemory, StringDecoder.dh(2066)), new StringTable.StringEntry(StringTable.StringIDs.SID_CurrentDisplayMode, StringDecoder.dh(2091)), new StringTable.StringEntry(StringTable.StringIDs.SID_Motherboard, StringDecoder.dh(2132)), new StringTable.StringEntry(StringTable.StringIDs.SID_Monitor, StringDecoder.dh(2155)), new StringTable.StringEntry(StringTable.StringIDs.SID_FloppyDrive, StringDecoder.dh(2170)), new StringTable.StringEntry(StringTable.StringIDs.SID_ParalellPort, StringDecoder.dh(2195)), new StringTable.StringEntry(StringTable.StringIDs.SID_Processor, StringDecoder.dh(2222)), new StringTable.StringEntry(StringTable.StringIDs.SID_Serial, StringDecoder.dh(2241)), new StringTable.StringEntry(StringTable.StringIDs.SID_VideoCard, StringDecoder.dh(2264)), new StringTable.StringEntry(StringTable.StringIDs.SID_Raid, StringDecoder.dh(2295)), new StringTable.StringEntry(StringTable.StringIDs.SID_RaidVol, StringDecoder.dh(2318)), new StringTable.StringEntry(StringTable.StringIDs.SID_RaidCtrl, StringDecoder.dh(2379)), new StringTable.StringEntry(StringTable.StringIDs.SID_TPM, StringDecoder.dh(2416)), new StringTable.StringEntry(StringTable.StringIDs.SID_SpecVersion, StringDecoder.dh(2423)), new StringTable.StringEntry(StringTable.StringIDs.SID_ManufacturerVersion, StringDecoder.dh(2466)) };

		/// <summary>
		/// A second table keyed by StringIDs_Static; its first entry reuses the text offset of
		/// SID_Invalid's entry.
		/// </summary>
		private static StringTable.StringEntry[] staticStrings = new StringTable.StringEntry[] { new StringTable.StringEntry(StringTable.StringIDs_Static.SSID_Invalid, StringDecoder.dh(429)), new StringTable.StringEntry(StringTable.StringIDs_Static.SSID_Copyright, StringDecoder.dh(2507)), new StringTable.StringEntry(StringTable.StringIDs_Static.SSID_CoreInitError, StringDecoder.dh(2526)), new StringTable.StringEntry(StringTable.StringIDs_Static.SSID_CoreInstanceError, StringDecoder.dh(2593)), new StringTable.StringEntry(StringTable.StringIDs_Static.SSID_CoreAdminError, StringDecoder.dh(2696)), new StringTable.StringEntry(StringTable.StringIDs_Static.SSID_CoreUnable, StringDecoder.dh(2785)), new StringTable.StringEntry(StringTable.StringIDs_Static.SSID_CoreReadOnlyError, StringDecoder.dh(2840)), new StringTable.StringEntry(StringTable.StringIDs_Static.SSID_CoreLangError, StringDecoder.dh(3000)), new StringTable.StringEntry(StringTable.StringIDs_Static.SSID_CoreFailGroups, StringDecoder.dh(3041)), new StringTable.StringEntry(StringTable.StringIDs_Static.SSID_Exiting, StringDecoder.dh(3094)) };

		/// <summary>
		/// Separate flag for the static table, starting false.
		/// </summary>
		private static bool staticStringsLoaded = false;

		/// <summary>
		/// Pairs one text with an id from one of the two enums; the constructor used decides which
		/// id field is real and sets the other to its enum's invalid member.
		/// </summary>
		private struct StringEntry
		{
			/// <summary>
			/// The field GetString matches on; SID_Invalid for static entries.
			/// </summary>
			public StringTable.StringIDs Id;

			/// <summary>
			/// Set only by the static-id constructor; SSID_Invalid otherwise.
			/// </summary>
			public StringTable.StringIDs_Static StaticId;

			public string Text;

			/// <summary>
			/// Regular-id entry; every entry of strings is built this way.
			/// </summary>
			public StringEntry(StringTable.StringIDs id, string text)
			{
				this.Id = id;
				this.StaticId = StringTable.StringIDs_Static.SSID_Invalid;
				this.Text = text;
			}

			/// <summary>
			/// Static-id entry; every entry of staticStrings is built this way.
			/// </summary>
			public StringEntry(StringTable.StringIDs_Static id, string text)
			{
				this.Id = StringTable.StringIDs.SID_Invalid;
				this.StaticId = id;
				this.Text = text;
			}
		}

		/// <summary>
		/// Values are positions from 0: SID_Invalid is 0 and SID_ManufacturerVersion 89. These
		/// numbers are what the engine receives and is queried with, so inserting a member
		/// renumbers every one after it, while adding at the end keeps the others.
		/// </summary>
		public enum StringIDs
		{
			/// <summary>
			/// Value 0; SmbiosReader maps memory codes with no name to it.
			/// </summary>
			SID_Invalid,
			SID_Motherboard,
			SID_Monitor,
			SID_FloppyDrive,
			SID_ParalellPort,
			SID_Processor,
			SID_Serial,
			SID_VideoCard,
			SID_BIOS,
			SID_Capacity,
			SID_SerialNumber,
			SID_CDStrokeDvdDriveHeading,
			SID_HardDiskHeading,
			SID_ManufacturerName,
			SID_ProductName,
			SID_ProductRevision,
			SID_NBinaryScalarBytes,
			SID_NByNDpi,
			SID_Resolution,
			SID_SubsystemManufacturerName,
			SID_SubsystemProductName,
			SID_3dram,
			SID_AdapterType,
			SID_AddressWidth,
			SID_Alpha,
			SID_Architecture,
			SID_AudioDevicesHeading,
			SID_AudioInterfaceHeading,
			SID_BankLabel,
			SID_Cdram,
			SID_CommunicationDevicesHeading,
			SID_CurrentDisplayMode,
			SID_DataWidth,
			SID_DdrDram,
			SID_DeviceLabel,
			SID_DisplayDevicesHeading,
			SID_Dram,
			SID_EdoDram,
			SID_Edram,
			SID_Eeprom,
			SID_Eprom,
			SID_Feprom,
			SID_Flash,
			SID_FormFactor,
			SID_IntelItanium,
			SID_Keyboard,
			SID_MacAddress,
			SID_ManufacturerMouse,
			SID_ManufacturerNButtonMouse,
			SID_MaxBaudRate,
			SID_MemoryModuleHeading,
			SID_Mips,
			SID_Modem,
			SID_Mouse,
			SID_NBaud,
			SID_NBits,
			SID_NetworkAdapterHeading,
			SID_No,
			SID_NScalarHertz,
			SID_NumberOfButtons,
			SID_PowerManagementSupported,
			SID_PowerPC,
			SID_PrintersAndOtherDevicesHeading,
			SID_Ram,
			SID_Rdram,
			SID_Rom,
			SID_Sdram,
			SID_Sgram,
			SID_Size,
			SID_Speed,
			SID_Sram,
			SID_StorageDevicesHeading,
			SID_SystemComponentsHeading,
			SID_Type,
			SID_VideoMemory,
			SID_Vram,
			SID_X64,
			SID_X86,
			SID_Yes,
			SID_SSDHeading,
			SID_SSHDHeading,
			SID_NVMEHeading,
			SID_EMMCHeading,
			SID_RemovableHeading,
			SID_Raid,
			SID_RaidVol,
			SID_RaidCtrl,
			SID_TPM,
			SID_SpecVersion,
			SID_ManufacturerVersion
		}

		/// <summary>
		/// Ids for the static table, numbered 0 to 9 in the same way.
		/// </summary>
		public enum StringIDs_Static
		{
			SSID_Invalid,
			SSID_Copyright,
			SSID_CoreInitError,
			SSID_CoreInstanceError,
			SSID_CoreAdminError,
			SSID_CoreUnable,
			SSID_CoreReadOnlyError,
			SSID_CoreFailGroups,
			SSID_CoreLangError,
			SSID_Exiting
		}
	}
}
