/*
 * Builds a storage asset for a floppy or optical drive, picked by class name, then adds the maker
 * to either kind.
 */
using Common;
using System.Management;
using Velvirel.WinExtras.SysinfoLite;
using Velvirel.WinExtras.SysinfoLite.Properties;
using SID = Common.StringTable.StringIDs;

namespace Common
{
	internal class DriveReader : IAssetFactory
	{
		public DriveReader()
		{
		}

		/// <summary>
		/// One Win32_CDROMDrive or Win32_FloppyDrive: name, maker, revision.
		/// </summary>
		public SysinfoLite_Asset CreateAsset(ManagementObject managementObject)
		{
			SysinfoLite_Asset asset;
			// An exact Win32_FloppyDrive match takes the floppy heading and icon; any other class
			// is taken as a CD/DVD drive.
			if (managementObject.ClassPath.ClassName == "Win32_FloppyDrive")
			{
				asset = AssetHelper.Create(DeviceCategories.StorageCategory, StringTable.GetString(SID.SID_FloppyDrive), AssetHelper.Text(managementObject, "Name"), Resources.SystemInfo_FloppyDriveIcon);
			}
			else
			{
				asset = AssetHelper.Create(DeviceCategories.StorageCategory, StringTable.GetString(SID.SID_CDStrokeDvdDriveHeading), AssetHelper.Text(managementObject, "Name"), Resources.SystemInfo_CDDriveIcon);
				// Only the optical branch records a revision, read from MfrAssignedRevisionLevel.
				AssetHelper.Add(asset, SID.SID_ProductRevision, AssetHelper.Text(managementObject, "MfrAssignedRevisionLevel"));
			}
			// Added after the branch so both kinds carry it.
			AssetHelper.Add(asset, SID.SID_ManufacturerName, AssetHelper.Maker(managementObject, "Manufacturer"));
			return asset;
		}
	}
}
