/*
 * Builds a storage asset for a disk drive, choosing heading and icon from its media and interface,
 * then from words in its model name, and adding maker, firmware revision, serial number and
 * capacity.
 */
using System.Management;
using Velvirel.WinExtras.SysinfoLite;
using Velvirel.WinExtras.SysinfoLite.Properties;
using SID = Common.StringTable.StringIDs;

namespace Common
{
	internal class StorageReader : IAssetFactory
	{
		public StorageReader()
		{
		}

		/// <summary>
		/// One Win32_DiskDrive: the heading from its media and model (removable, NVMe, eMMC, SSHD,
		/// SSD, else hard disk), maker, model, revision, serial number and capacity.
		/// </summary>
		public SysinfoLite_Asset CreateAsset(ManagementObject managementObject)
		{
			string model = AssetHelper.Text(managementObject, "Model");
			// Upper-cased once so the model checks below ignore case; "Samsung SSD" and "samsung
			// ssd" both match.
			string upperModel = model.ToUpperInvariant();
			// Hard disk is the default when no check below matches; the checks run in order and
			// the first hit wins, so a model containing both NVME and SSD is headed NVMe.
			SID heading = SID.SID_HardDiskHeading;
			System.Drawing.Image icon = Resources.SystemInfo_HardDiskIcon;
			// Removable media or a USB interface wins before any model check; StartsWith here is
			// case-sensitive, and InterfaceType must be exactly "USB".
			if (AssetHelper.Text(managementObject, "MediaType").StartsWith("Removable") || AssetHelper.Text(managementObject, "InterfaceType") == "USB")
			{
				heading = SID.SID_RemovableHeading;
				icon = Resources.SystemInfo_USB_Icon;
			}
			else if (upperModel.Contains("NVME"))
			{
				heading = SID.SID_NVMEHeading;
				icon = Resources.SystemInfo_SSD_Icon;
			}
			else if (upperModel.Contains("MMC"))
			{
				heading = SID.SID_EMMCHeading;
				icon = Resources.SystemInfo_Flash_Icon;
			}
			else if (upperModel.Contains("SSHD"))
			{
				heading = SID.SID_SSHDHeading;
				icon = Resources.SystemInfo_SSHD_Icon;
			}
			else if (upperModel.Contains("SSD"))
			{
				heading = SID.SID_SSDHeading;
				icon = Resources.SystemInfo_SSD_Icon;
			}
			SysinfoLite_Asset asset = AssetHelper.Create(DeviceCategories.StorageCategory, StringTable.GetString(heading), model, icon);
			AssetHelper.Add(asset, SID.SID_ManufacturerName, AssetHelper.Maker(managementObject, "Manufacturer"));
			AssetHelper.Add(asset, SID.SID_ProductRevision, AssetHelper.Text(managementObject, "FirmwareRevision"));
			AssetHelper.Add(asset, SID.SID_SerialNumber, AssetHelper.Text(managementObject, "SerialNumber"));
			AssetHelper.Add(asset, SID.SID_Capacity, SID.SID_NBinaryScalarBytes, managementObject, "Size");
			return asset;
		}
	}
}
