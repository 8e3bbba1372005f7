/*
 * Builds system-category assets from the SMBIOS-backed WMI classes: a motherboard, a BIOS, or, for
 * any other class, a memory module. Module details are decoded from numeric codes, the type
 * through a lookup array and the form factor through the localized descriptions on MemoryPackage
 * members. Every kind ends with maker and serial number.
 */
using Common;
using System;
using System.Management;
using System.Reflection;
using Velvirel.WinExtras.SysinfoLite;
using Velvirel.WinExtras.SysinfoLite.Properties;
using SID = Common.StringTable.StringIDs;

namespace Common
{
	internal class SmbiosReader : IAssetFactory
	{
		public SmbiosReader()
		{
		}

		/// <summary>
		/// Win32_PhysicalMemory type codes (ComponentKind) by StringTable name; 0 (unknown) and
		/// 1 (other) have none. Synchronous and cache DRAM share the SDRAM and CDRAM names.
		/// </summary>
		private static readonly SID[] memoryTypes = new SID[] { SID.SID_Invalid, SID.SID_Invalid, SID.SID_Dram, SID.SID_Sdram, SID.SID_Cdram, SID.SID_EdoDram, SID.SID_Edram, SID.SID_Vram, SID.SID_Sram, SID.SID_Ram, SID.SID_Rom, SID.SID_Flash, SID.SID_Eeprom, SID.SID_Feprom, SID.SID_Eprom, SID.SID_Cdram, SID.SID_3dram, SID.SID_Sdram, SID.SID_Sgram, SID.SID_Rdram, SID.SID_DdrDram };

		/// <summary>
		/// One SMBIOS structure as WMI gives it: Win32_BaseBoard (motherboard), Win32_BIOS or
		/// Win32_PhysicalMemory (memory module: size, type, form factor, speed, width, labels).
		/// </summary>
		public SysinfoLite_Asset CreateAsset(ManagementObject managementObject)
		{
			SysinfoLite_Asset asset;
			switch (managementObject.ClassPath.ClassName)
			{
			case "Win32_BaseBoard":
				// A motherboard is described by its Product, with Version as its revision.
				asset = AssetHelper.Create(DeviceCategories.SystemCategory, StringTable.GetString(SID.SID_Motherboard), AssetHelper.Text(managementObject, "Product"), Resources.SystemMotherboard);
				AssetHelper.Add(asset, SID.SID_ProductRevision, AssetHelper.Text(managementObject, "Version"));
				break;
			case "Win32_BIOS":
				asset = AssetHelper.Create(DeviceCategories.SystemCategory, StringTable.GetString(SID.SID_BIOS), AssetHelper.Text(managementObject, "Name"), Resources.SystemInfo_BiosIcon);
				AssetHelper.Add(asset, SID.SID_ProductRevision, AssetHelper.Text(managementObject, "SMBIOSBIOSVersion"));
				break;
			// Every class besides the two above is read as a memory module, described by its
			// DeviceLocator.
			default:
				asset = AssetHelper.Create(DeviceCategories.SystemCategory, StringTable.GetString(SID.SID_MemoryModuleHeading), AssetHelper.Text(managementObject, "DeviceLocator"), Resources.SystemRam);
				AssetHelper.Add(asset, SID.SID_Size, SID.SID_NBinaryScalarBytes, managementObject, "Capacity");
				// Convert.ToUInt16 gives 0 for a null value.
				ComponentKind kind = (ComponentKind)System.Convert.ToUInt16(managementObject["MemoryType"]);
				// The range check keeps the array index in bounds, since the index is the code
				// itself: position 2 holds SID_Dram and position 20 SID_DdrDram, so these bounds
				// and the array must change together. A code past DdrDram adds no Type feature.
				if (kind >= ComponentKind.Dram && kind <= ComponentKind.DdrDram)
				{
					AssetHelper.Add(asset, SID.SID_Type, StringTable.GetString(memoryTypes[(int)kind]));
				}
				// The form factor code is a MemoryPackage; its name comes from the resources.
				FieldInfo package = typeof(MemoryPackage).GetField(((MemoryPackage)System.Convert.ToInt32(managementObject["FormFactor"])).ToString());
				// For a code with no MemoryPackage member, ToString yields its digits, say "99";
				// no field has that name, GetField returns null, and the form factor is left out.
				if (package != null)
				{
					// The attribute is cast and used directly, so each MemoryPackage member
					// reached here needs a LocalizedDescriptionAttribute.
					AssetHelper.Add(asset, SID.SID_FormFactor, ((LocalizedDescriptionAttribute)Attribute.GetCustomAttribute(package, typeof(LocalizedDescriptionAttribute))).Description);
				}
				// Speed is in MHz.
				AssetHelper.Add(asset, SID.SID_Speed, SID.SID_NScalarHertz, managementObject, "Speed", 1000000);
				AssetHelper.Add(asset, SID.SID_DataWidth, SID.SID_NBits, managementObject, "DataWidth");
				AssetHelper.Add(asset, SID.SID_BankLabel, AssetHelper.Text(managementObject, "BankLabel"));
				AssetHelper.Add(asset, SID.SID_DeviceLabel, AssetHelper.Text(managementObject, "DeviceLocator"));
				AssetHelper.Add(asset, SID.SID_ProductName, AssetHelper.Text(managementObject, "PartNumber"));
				break;
			}
			// Added after the switch, so all three kinds carry maker and serial number.
			AssetHelper.Add(asset, SID.SID_ManufacturerName, AssetHelper.Maker(managementObject, "Manufacturer"));
			AssetHelper.Add(asset, SID.SID_SerialNumber, AssetHelper.Text(managementObject, "SerialNumber"));
			return asset;
		}
	}
}
