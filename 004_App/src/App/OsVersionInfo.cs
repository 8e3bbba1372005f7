using Microsoft.Win32;
using Velvirel.WinExtras.CORE;

namespace App
{
    internal static partial class OsVersionInfo
    {
        /// <summary>
        /// Reads a value under a full registry key name (root included). A missing key or value
        /// gives the default.
        /// </summary>
        internal static string ReadRegistryValue(string key, string value, string defaultValue)
        {
            return Registry.GetValue(key, value, defaultValue)?.ToString() ?? defaultValue;
        }

        internal static bool IsWindows10()
        {
            return CoreFunctions.CORE_IsWindows10();
        }
    }
}
