namespace GalreRia.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly-typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("GalreRia.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// The stylesheet a formatted testing log names.
        /// </summary>
        internal static string MiveLinAll => ResourceManager.GetString("MiveLinAll", Culture);

        /// <summary>
        /// The stylesheet the loaded log names instead.
        /// </summary>
        internal static string MiveLinHeader => ResourceManager.GetString("MiveLinHeader", Culture);

        /// <summary>
        /// The XSD of the testing log.
        /// </summary>
        internal static string MiveLinLog => ResourceManager.GetString("MiveLinLog", Culture);

        /// <summary>
        /// Logged when a testing log is not well-formed XML.
        /// </summary>
        internal static string XmlError => ResourceManager.GetString("XmlError", Culture);
    }
}
