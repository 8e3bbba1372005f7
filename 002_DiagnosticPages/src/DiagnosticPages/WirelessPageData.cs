using System.Drawing;

namespace DiagnosticPages
{
    class WirelessPageData
    {
        const string XmlHeader = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n";
        readonly Velvirel.WinExtras.CORE.Native.Wireless.ICoreWirelessAdapterInterface wirelessAdapter;
        readonly Color[] graphColors;
        int colorIndex = 0;

        public WirelessPageData()
        {
            wirelessAdapter = new Velvirel.WinExtras.CORE.Native.Wireless.CoreWirelessAdapter();
            // Twelve fixed series colours. colorIndex walks this array, so any thirteenth line has
            // to wrap around or reuse a colour.
            graphColors = new[]
            {
                Color.Red, Color.Green, Color.Blue, Color.Yellow,
                Color.LightCoral, Color.LightGreen, Color.DeepSkyBlue, Color.Goldenrod,
                Color.Orchid, Color.Gray, Color.Purple, Color.Black
            };
        }

        private Velvirel.WinExtras.CORE.Native.Wireless.ICoreWirelessAdapterInterface WirelessAdapter
        {
            get { return wirelessAdapter; }
        }

        /// <summary>
        /// One graph legend entry: the colour, its label, and whether the user has it switched on.
        /// </summary>
        struct ColorEntry
        {
            public Color Color;
            public string Label;
            public bool Selected;
        }
    }
}
