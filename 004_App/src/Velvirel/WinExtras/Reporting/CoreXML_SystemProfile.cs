using System;
using System.Xml;

namespace Velvirel.WinExtras.Reporting
{
    /// <summary>
    /// The engine's system information XML, as CORE_CreateSystemXml writes it. Its schema is the
    /// engine's and is not in the sources, so the document is kept as read; the report lists the
    /// texts of its elements.
    /// </summary>
    public class CoreXML_SystemProfile
    {
        public XmlElement Root;

        public static CoreXML_SystemProfile Deserialize(String input)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(input);
            return new CoreXML_SystemProfile { Root = document.DocumentElement };
        }
    }
}
