using System.Management;
using Velvirel.WinExtras.SysinfoLite;
using Velvirel.WinExtras.SysinfoLite.Properties;
using SID = Common.StringTable.StringIDs;

namespace Common
{
	internal class RegistryReader : IAssetFactory
	{
		public RegistryReader()
		{
		}

		/// <summary>
		/// One Win32_PnPEntity of a PCI device (the PnP view of the device registry): under the
		/// PCI devices heading, name and maker.
		/// </summary>
		public SysinfoLite_Asset CreateAsset(ManagementObject managementObject)
		{
			SysinfoLite_Asset asset = AssetHelper.Create(DeviceCategories.OtherCategory, Resources.PciDevices, AssetHelper.Text(managementObject, "Name"), Resources.SystemInfo_PciCardIcon);
			AssetHelper.Add(asset, SID.SID_ManufacturerName, AssetHelper.Maker(managementObject, "Manufacturer"));
			return asset;
		}
	}
}
