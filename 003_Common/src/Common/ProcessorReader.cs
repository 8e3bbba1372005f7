/*
 * Builds a system-category asset for a processor: maker, an architecture name translated from its
 * numeric code, clock speed scaled from MHz to hertz, and address and data widths in bits.
 */
using Common;
using System.Management;
using Velvirel.WinExtras.SysinfoLite;
using Velvirel.WinExtras.SysinfoLite.Properties;
using SID = Common.StringTable.StringIDs;

namespace Common
{
	internal class ProcessorReader : IAssetFactory
	{
		public ProcessorReader()
		{
		}

		/// <summary>
		/// One Win32_Processor: name, maker, architecture, clock and widths.
		/// </summary>
		public SysinfoLite_Asset CreateAsset(ManagementObject managementObject)
		{
			SysinfoLite_Asset asset = AssetHelper.Create(DeviceCategories.SystemCategory, StringTable.GetString(SID.SID_Processor), AssetHelper.Text(managementObject, "Name"), Resources.ProcessorIcon);
			AssetHelper.Add(asset, SID.SID_ManufacturerName, AssetHelper.Maker(managementObject, "Manufacturer"));
			// The raw Architecture value is passed, not text, so ArchitectureName can convert it
			// to a number itself.
			AssetHelper.Add(asset, SID.SID_Architecture, ArchitectureName(managementObject["Architecture"]));
			// MaxClockSpeed is in MHz.
			AssetHelper.Add(asset, SID.SID_Speed, SID.SID_NScalarHertz, managementObject, "MaxClockSpeed", 1000000);
			AssetHelper.Add(asset, SID.SID_AddressWidth, SID.SID_NBits, managementObject, "AddressWidth");
			AssetHelper.Add(asset, SID.SID_DataWidth, SID.SID_NBits, managementObject, "DataWidth");
			return asset;
		}

		/// <summary>
		/// The Win32_Processor architecture codes (DeviceState) by name; other codes give "".
		/// </summary>
		private static string ArchitectureName(object architecture)
		{
			// Convert.ToInt32 turns a null value into 0, which is then matched like any other
			// code; a value that is not numeric throws here.
			switch ((DeviceState)System.Convert.ToInt32(architecture))
			{
			case DeviceState.X86:
				return StringTable.GetString(SID.SID_X86);
			case DeviceState.Mips:
				return StringTable.GetString(SID.SID_Mips);
			case DeviceState.Alpha:
				return StringTable.GetString(SID.SID_Alpha);
			case DeviceState.PowerPC:
				return StringTable.GetString(SID.SID_PowerPC);
			case DeviceState.Itanium:
				return StringTable.GetString(SID.SID_IntelItanium);
			case DeviceState.X64:
				return StringTable.GetString(SID.SID_X64);
			}
			// Codes with no case above, including any outside the six named members, give an empty
			// string that is still handed to AssetHelper.Add.
			return string.Empty;
		}
	}
}
