namespace DiagnosticPages
{
    /// <summary>
    /// The kind of machine the program runs on. Nothing in the sources tells the kind, so both
    /// stay Unknown.
    /// </summary>
    internal static class HardwareProfiles
    {
        public enum HardwareClass
        {
            Unknown = 0,
            Desktop,
            Laptop,
            Server,
            Tablet,
            HybridLaptop,
        }

        public static HardwareClass DefaultClass = HardwareClass.Unknown;

        public static HardwareClass ActiveClass = HardwareClass.Unknown;
    }
}
