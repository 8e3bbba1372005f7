/*
 * Public entry points: LoadStrings hands the string table to the engine, and
 * CaptureLocalisedProfile returns the assets collected by AssetCatalog.
 */
using Common;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Velvirel.WinExtras.SysinfoLite
{
	public class SysinfoLite_Interface
	{
		[DllImport("user32.dll", EntryPoint = "GetSystemMetrics", CharSet = CharSet.Auto, ExactSpelling = true)]
		internal static extern int GetSystemMetrics(int nIndex);

		public SysinfoLite_Interface()
		{
		}

		public static IList<SysinfoLite_Asset> CaptureLocalisedProfile()
		{
			return AssetCatalog.Capture();
		}

		/// <summary>
		/// The default -1 keeps the current application id.
		/// </summary>
		public static bool LoadStrings(int StringAppIDOverride = -1)
		{
			return StringTable.Load(StringAppIDOverride);
		}
	}
}
