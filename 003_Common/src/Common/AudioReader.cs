/*
 * Turns one sound-device management object into an asset in the audio category, headed by the
 * audio-interface string and described by its Name, with the same speaker image the audio category
 * itself uses. Maker and product name then go on as features through AssetHelper.
 */
using Common;
using System.Management;
using Velvirel.WinExtras.SysinfoLite;
using Velvirel.WinExtras.SysinfoLite.Properties;
using SID = Common.StringTable.StringIDs;

namespace Common
{
	internal class AudioReader : IAssetFactory
	{
		public AudioReader()
		{
		}

		/// <summary>
		/// One Win32_SoundDevice: name, maker and product.
		/// </summary>
		public SysinfoLite_Asset CreateAsset(ManagementObject managementObject)
		{
			SysinfoLite_Asset asset = AssetHelper.Create(DeviceCategories.AudioCategory, StringTable.GetString(SID.SID_AudioInterfaceHeading), AssetHelper.Text(managementObject, "Name"), Resources.SpeakerIcon);
			AssetHelper.Add(asset, SID.SID_ManufacturerName, AssetHelper.Maker(managementObject, "Manufacturer"));
			AssetHelper.Add(asset, SID.SID_ProductName, AssetHelper.Text(managementObject, "ProductName"));
			return asset;
		}
	}
}
