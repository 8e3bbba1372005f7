using System.IO;
using System.Xml.Serialization;

namespace Velvirel.WinExtras.CORE
{
    /// <summary>
    /// The engine's current system status (drives, cores, graphics and sensor lists) as XML.
    /// </summary>
    internal static class SystemInformation
    {
        /// <summary>Returns an empty string when the engine gives no status.</summary>
        internal static string GetSerialisedSystemInfoXml()
        {
            CoreFunctions.CORE_SYSTEM_INFO info = new CoreFunctions.CORE_SYSTEM_INFO();
            if (CoreFunctions.CORE_GetSystemStatusInfo(ref info) < 0)
                return string.Empty;

            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(typeof(CoreFunctions.CORE_SYSTEM_INFO)).Serialize(writer, info);
                return writer.ToString();
            }
        }
    }
}
