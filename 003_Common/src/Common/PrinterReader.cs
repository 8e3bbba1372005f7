/*
 * Builds an asset for a printer in the printers-and-other-devices category, with the driver name
 * recorded as product name and a dpi resolution when one is reported.
 */
using Common;
using System.Management;
using Velvirel.WinExtras.SysinfoLite;
using Velvirel.WinExtras.SysinfoLite.Properties;
using SID = Common.StringTable.StringIDs;

namespace Common
{
	internal class PrinterReader : IAssetFactory
	{
		public PrinterReader()
		{
		}

		/// <summary>
		/// One Win32_Printer, under the printers-and-other-devices heading: name, driver, resolution.
		/// </summary>
		public SysinfoLite_Asset CreateAsset(ManagementObject managementObject)
		{
			// The type heading is the category's own text, not a separate string-table id.
			SysinfoLite_Asset asset = AssetHelper.Create(DeviceCategories.OtherCategory, DeviceCategories.OtherCategory.Text, AssetHelper.Text(managementObject, "Name"), Resources.SystemInfo_PrinterIcon);
			AssetHelper.Add(asset, SID.SID_ProductName, AssetHelper.Text(managementObject, "DriverName"));
			// Only HorizontalResolution is tested before both axes fill the dpi pattern.
			if (managementObject["HorizontalResolution"] != null)
			{
				AssetHelper.Add(asset, SID.SID_Resolution, AssetHelper.Format(SID.SID_NByNDpi, managementObject["HorizontalResolution"], managementObject["VerticalResolution"]));
			}
			return asset;
		}
	}
}
