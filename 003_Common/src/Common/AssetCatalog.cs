using System;
using System.Collections.Generic;
using System.Management;
using Velvirel.WinExtras.SysinfoLite;

namespace Common
{
	/// <summary>
	/// The system profile: each reader run over the WMI classes it stands for.
	/// </summary>
	internal static class AssetCatalog
	{
		private static readonly IAssetFactory smbios = new SmbiosReader();

		private static readonly IAssetFactory drives = new DriveReader();

		private static readonly IAssetFactory network = new NetworkReader();

		private static readonly IAssetFactory display = new DisplayReader();

		private static readonly IAssetFactory plain = new WmiReader();

		/// <summary>
		/// Each WMI source (namespace and query) with the reader that turns its objects into assets.
		/// </summary>
		private static readonly (string Scope, string Query, IAssetFactory Reader)[] sources = new (string, string, IAssetFactory)[]
		{
			(@"root\cimv2", "SELECT * FROM Win32_Processor", new ProcessorReader()),
			(@"root\cimv2", "SELECT * FROM Win32_BaseBoard", smbios),
			(@"root\cimv2", "SELECT * FROM Win32_BIOS", smbios),
			(@"root\cimv2", "SELECT * FROM Win32_PhysicalMemory", smbios),
			(@"root\cimv2", "SELECT * FROM Win32_DiskDrive", new StorageReader()),
			(@"root\cimv2", "SELECT * FROM Win32_CDROMDrive", drives),
			(@"root\cimv2", "SELECT * FROM Win32_FloppyDrive", drives),
			(@"root\cimv2", "SELECT * FROM Win32_NetworkAdapter WHERE PhysicalAdapter = TRUE", network),
			(@"root\cimv2", "SELECT * FROM Win32_POTSModem", network),
			(@"root\cimv2", "SELECT * FROM Win32_SerialPort", network),
			(@"root\cimv2", "SELECT * FROM Win32_ParallelPort", network),
			(@"root\cimv2", "SELECT * FROM Win32_VideoController", display),
			(@"root\cimv2", "SELECT * FROM Win32_DesktopMonitor", display),
			(@"root\cimv2", "SELECT * FROM Win32_SoundDevice", new AudioReader()),
			(@"root\cimv2", "SELECT * FROM Win32_Printer", new PrinterReader()),
			(@"root\cimv2", "SELECT * FROM Win32_PnPEntity WHERE PNPDeviceID LIKE 'PCI\\\\%'", new RegistryReader()),
			(@"root\cimv2", "SELECT * FROM Win32_Keyboard", plain),
			(@"root\cimv2", "SELECT * FROM Win32_PointingDevice", plain),
			(@"root\cimv2\Security\MicrosoftTpm", "SELECT * FROM Win32_Tpm", plain)
		};

		/// <summary>
		/// Captures the profile, sorted by category, type and description. A source WMI cannot
		/// answer (no such class, no rights, or no WMI at all, as under Mono) adds nothing, so the
		/// list may be partial or empty.
		/// </summary>
		public static IList<SysinfoLite_Asset> Capture()
		{
			List<SysinfoLite_Asset> assets = new List<SysinfoLite_Asset>();
			foreach ((string Scope, string Query, IAssetFactory Reader) source in sources)
			{
				try
				{
					using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(source.Scope, source.Query))
					{
						foreach (ManagementObject managementObject in searcher.Get())
						{
							assets.Add(source.Reader.CreateAsset(managementObject));
						}
					}
				}
				catch (Exception)
				{
				}
			}
			assets.Sort();
			return assets;
		}
	}
}
