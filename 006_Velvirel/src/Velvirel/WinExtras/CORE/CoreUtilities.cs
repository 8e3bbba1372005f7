/*
 * Static pass-throughs that return system-information XML, the SMART drive list and one drive's
 * SMART attribute text, taken straight from SystemInformation and CoreInterop.Defaults with no
 * added logic.
 */
using System.Collections.Generic;

namespace Velvirel.WinExtras.CORE
{
    public class CoreUtilities
    {
        public static string GetSerialisedSystemInfoXml()
        {
            return SystemInformation.GetSerialisedSystemInfoXml();
        }
        public static List<string> GetSMARTDrives()
        {
            return global::CoreInterop.Defaults.GetSmartDrives();
        }
        /// <summary>
        /// The drive string is passed through unchecked.
        /// </summary>
        public static string GetSMARTAttributes(string drive)
        {
            return global::CoreInterop.Defaults.GetSmartAttributes(drive);
        }
    }
}
