/*
 * Builds a communication-category asset from a modem, serial port, parallel port or network
 * adapter object, choosing heading, icon and extra features by class name. Every branch uses the
 * Name as description and ends with the maker feature.
 */
using Common;
using System.Management;
using Velvirel.WinExtras.SysinfoLite;
using Velvirel.WinExtras.SysinfoLite.Properties;
using SID = Common.StringTable.StringIDs;

namespace Common
{
	internal class NetworkReader : IAssetFactory
	{
		public NetworkReader()
		{
		}

		/// <summary>
		/// One Win32_NetworkAdapter (maker, adapter type, MAC address, power management),
		/// Win32_POTSModem or Win32_SerialPort (maximum baud rate) or Win32_ParallelPort.
		/// </summary>
		public SysinfoLite_Asset CreateAsset(ManagementObject managementObject)
		{
			// Read once before the switch because every branch uses it as the description.
			string name = AssetHelper.Text(managementObject, "Name");
			SysinfoLite_Asset asset;
			switch (managementObject.ClassPath.ClassName)
			{
			// The modem's rate comes from MaxBaudRateToSerialPort, formatted through SID_NBaud
			// like the serial port's MaxBaudRate.
			case "Win32_POTSModem":
				asset = AssetHelper.Create(DeviceCategories.CommunicationCategory, StringTable.GetString(SID.SID_Modem), name, Resources.SystemInfo_ModemIcon);
				AssetHelper.Add(asset, SID.SID_MaxBaudRate, SID.SID_NBaud, managementObject, "MaxBaudRateToSerialPort");
				break;
			case "Win32_SerialPort":
				asset = AssetHelper.Create(DeviceCategories.CommunicationCategory, StringTable.GetString(SID.SID_Serial), name, Resources.SystemInfo_SerialConnectorIcon);
				AssetHelper.Add(asset, SID.SID_MaxBaudRate, SID.SID_NBaud, managementObject, "MaxBaudRate");
				break;
			case "Win32_ParallelPort":
				// A parallel port reuses the serial connector icon and adds no rate.
				asset = AssetHelper.Create(DeviceCategories.CommunicationCategory, StringTable.GetString(SID.SID_ParalellPort), name, Resources.SystemInfo_SerialConnectorIcon);
				break;
			// Any class not named above, not just Win32_NetworkAdapter, is described as a network
			// adapter.
			default:
				asset = AssetHelper.Create(DeviceCategories.CommunicationCategory, StringTable.GetString(SID.SID_NetworkAdapterHeading), name, Resources.SystemInfo_PciNetworkCardIcon);
				AssetHelper.Add(asset, SID.SID_AdapterType, AssetHelper.Text(managementObject, "AdapterType"));
				AssetHelper.Add(asset, SID.SID_MacAddress, AssetHelper.Text(managementObject, "MACAddress"));
				AssetHelper.Add(asset, SID.SID_PowerManagementSupported, AssetHelper.YesNo(managementObject, "PowerManagementSupported"));
				break;
			}
			AssetHelper.Add(asset, SID.SID_ManufacturerName, AssetHelper.Maker(managementObject, "Manufacturer"));
			return asset;
		}
	}
}
