/*
 * Builds a display asset from either a monitor or a video controller object, choosing by WMI class
 * name. A monitor gets its maker and, when reported, a dpi resolution; anything else is treated as
 * a video card with maker, memory and current display mode.
 */
using Common;
using System.Management;
using Velvirel.WinExtras.SysinfoLite;
using Velvirel.WinExtras.SysinfoLite.Properties;
using SID = Common.StringTable.StringIDs;

namespace Common
{
	internal class DisplayReader : IAssetFactory
	{
		public DisplayReader()
		{
		}

		/// <summary>
		/// One Win32_VideoController (video card: maker, memory, display mode) or
		/// Win32_DesktopMonitor (monitor: maker, resolution in dpi).
		/// </summary>
		public SysinfoLite_Asset CreateAsset(ManagementObject managementObject)
		{
			SysinfoLite_Asset asset;
			// Only an exact class-name match counts as a monitor; every other class takes the
			// video card path.
			if (managementObject.ClassPath.ClassName == "Win32_DesktopMonitor")
			{
				asset = AssetHelper.Create(DeviceCategories.DisplayCategory, StringTable.GetString(SID.SID_Monitor), AssetHelper.Text(managementObject, "Name"), Resources.SystemInfo_MonitorIcon);
				AssetHelper.Add(asset, SID.SID_ManufacturerName, AssetHelper.Maker(managementObject, "MonitorManufacturer"));
				// The resolution feature is added only when PixelsPerXLogicalInch is present; both
				// axes then fill the SID_NByNDpi pattern.
				if (managementObject["PixelsPerXLogicalInch"] != null)
				{
					AssetHelper.Add(asset, SID.SID_Resolution, AssetHelper.Format(SID.SID_NByNDpi, managementObject["PixelsPerXLogicalInch"], managementObject["PixelsPerYLogicalInch"]));
				}
				return asset;
			}
			asset = AssetHelper.Create(DeviceCategories.DisplayCategory, StringTable.GetString(SID.SID_VideoCard), AssetHelper.Text(managementObject, "Name"), Resources.DisplayAdapter);
			AssetHelper.Add(asset, SID.SID_ManufacturerName, AssetHelper.Maker(managementObject, "AdapterCompatibility"));
			AssetHelper.Add(asset, SID.SID_VideoMemory, SID.SID_NBinaryScalarBytes, managementObject, "AdapterRAM");
			AssetHelper.Add(asset, SID.SID_CurrentDisplayMode, AssetHelper.Text(managementObject, "VideoModeDescription"));
			return asset;
		}
	}
}
