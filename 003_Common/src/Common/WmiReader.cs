/*
 * Builds assets for keyboards, mice and TPM chips, choosing by WMI class name; keyboards and mice
 * go under other devices, the TPM under system components. Unlike most readers here it adds no
 * maker feature after the switch.
 */
using Common;
using System.Management;
using Velvirel.WinExtras.SysinfoLite;
using Velvirel.WinExtras.SysinfoLite.Properties;
using SID = Common.StringTable.StringIDs;

namespace Common
{
	internal class WmiReader : IAssetFactory
	{
		public WmiReader()
		{
		}

		/// <summary>
		/// One plain WMI device: Win32_Keyboard, Win32_PointingDevice (mouse with its buttons) or
		/// Win32_Tpm (TPM with its versions).
		/// </summary>
		public SysinfoLite_Asset CreateAsset(ManagementObject managementObject)
		{
			SysinfoLite_Asset asset;
			switch (managementObject.ClassPath.ClassName)
			{
			case "Win32_Keyboard":
				// A keyboard is described by its Description, not its Name.
				asset = AssetHelper.Create(DeviceCategories.OtherCategory, StringTable.GetString(SID.SID_Keyboard), AssetHelper.Text(managementObject, "Description"), Resources.SystemInfo_KeyboardIcon);
				break;
			case "Win32_PointingDevice":
				string maker = AssetHelper.Maker(managementObject, "Manufacturer");
				object buttons = managementObject["NumberOfButtons"];
				// With a button count the description fills SID_ManufacturerNButtonMouse with
				// maker and count, such as a maker and 3; without one it uses the maker-only
				// pattern.
				string description = (buttons != null) ? AssetHelper.Format(SID.SID_ManufacturerNButtonMouse, maker, buttons) : AssetHelper.Format(SID.SID_ManufacturerMouse, maker);
				asset = AssetHelper.Create(DeviceCategories.OtherCategory, StringTable.GetString(SID.SID_Mouse), description, Resources.SystemInfo_MouseIcon);
				// Added even when the count is null; AssetHelper.Text decides what that becomes.
				AssetHelper.Add(asset, SID.SID_NumberOfButtons, AssetHelper.Text(managementObject, "NumberOfButtons"));
				break;
			// Any other class is read as a TPM, described by ManufacturerIdTxt.
			default:
				asset = AssetHelper.Create(DeviceCategories.SystemCategory, StringTable.GetString(SID.SID_TPM), AssetHelper.Text(managementObject, "ManufacturerIdTxt"), Resources.SystemMotherboard);
				AssetHelper.Add(asset, SID.SID_SpecVersion, AssetHelper.Text(managementObject, "SpecVersion"));
				AssetHelper.Add(asset, SID.SID_ManufacturerVersion, AssetHelper.Text(managementObject, "ManufacturerVersion"));
				break;
			}
			return asset;
		}
	}
}
