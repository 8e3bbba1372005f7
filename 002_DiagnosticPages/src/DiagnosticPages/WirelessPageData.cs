/*
 * Gets the wireless survey from the native CoreWirelessAdapter as XML and turns it into the rows
 * and adapter names held by Wireless_PageNotify's bound lists. Refresh fills the translated
 * authentication labels, asks the adapter for the XML and passes it to Load. Load deserializes the
 * XML, clears both lists and rebuilds them, giving each channel row the next colour from a fixed
 * palette.
 */
using System.Drawing;
using Velvirel.Rennoria;
using Velvirel.Rennoria.Wireless_Window;
using Velvirel.WinExtras.CORE.Native.Wireless;
using StringIDs = Velvirel.Rennoria.CoreStrings.StringIDs;

namespace DiagnosticPages
{
    class WirelessPageData
    {
        const string XmlHeader = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n";
        readonly Velvirel.WinExtras.CORE.Native.Wireless.ICoreWirelessAdapterInterface wirelessAdapter;
        readonly Color[] graphColors;
        /// <summary>
        /// This is the next palette slot; every Load resets it, so the same survey order always
        /// yields the same colours.
        /// </summary>
        int colorIndex = 0;

        public WirelessPageData()
        {
            wirelessAdapter = new Velvirel.WinExtras.CORE.Native.Wireless.CoreWirelessAdapter();
            // The palette has twelve colours, and rows beyond the twelfth reuse them in the same
            // order.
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
        /// Asks the engine again for the wireless adapters, their access points and channels, with
        /// the security names translated, and shows them in the page's lists.
        /// </summary>
        public void Refresh(Wireless_PageNotify pageNotify)
        {
            // The seven authentication labels are taken from CoreStrings before the call, so the
            // adapter receives them together with the request.
            WirelessInfoTranslatedStrings strings = new WirelessInfoTranslatedStrings(false);
            strings.StrAuthUnknown = CoreStrings.GetString(StringIDs.SID_AuthUnknown);
            strings.StrAuthShared = CoreStrings.GetString(StringIDs.SID_AuthShared);
            strings.StrAuthOpen = CoreStrings.GetString(StringIDs.SID_AuthOpen);
            strings.StrAuthWpa2 = CoreStrings.GetString(StringIDs.SID_AuthWpa2);
            strings.StrAuthPsk = CoreStrings.GetString(StringIDs.SID_AuthPsk);
            strings.StrAuthWpa = CoreStrings.GetString(StringIDs.SID_AuthWpa);
            strings.StrAuthWpaPsk = CoreStrings.GetString(StringIDs.SID_AuthWpaPsk);
            Load(WirelessAdapter.GetWirelessInfo(true, strings), pageNotify);
        }

        /// <summary>
        /// Fills the lists from the wireless XML: "all adapters" and each adapter for the choice,
        /// and one shown row per channel of each access point, each with the next graph colour.
        /// </summary>
        public void Load(string wirelessXml, Wireless_PageNotify pageNotify)
        {
            // Deserializing comes before clearing, so malformed XML throws and leaves the previous
            // lists in place.
            CORE_WirelessInfoModel info = CORE_WirelessInfoModel_Deserialize.Deserialize(wirelessXml);
            pageNotify.WirelessChannelList.Clear();
            pageNotify.WirelessAdaptorList.Clear();
            // The all-adapters entry always goes first, at index 0, which RenderChartImage treats
            // as no filter.
            pageNotify.WirelessAdaptorList.Add(CoreStrings.GetString(StringIDs.SID_AllAdapters));
            colorIndex = 0;
            // A missing element deserializes to a null array, and the ?? turns it into an empty
            // loop at each of the three levels.
            foreach (CORE_WirelessAdaptersInfo adapter in info.WirelessAdapters ?? new CORE_WirelessAdaptersInfo[0])
            {
                pageNotify.WirelessAdaptorList.Add(adapter.AdapterName);
                foreach (CORE_WirelessAccessPointInfo accessPoint in adapter.AccessPoints ?? new CORE_WirelessAccessPointInfo[0])
                {
                    foreach (CORE_WirelessChannelInfo channel in accessPoint.Channels ?? new CORE_WirelessChannelInfo[0])
                    {
                        Wireless_BindingInfo row = new Wireless_BindingInfo();
                        row.AdapterName = adapter.AdapterName;
                        row.AccessPointName = accessPoint.AccessPointName;
                        row.MacAddress = channel.ChannelMacAddress;
                        row.Channel = channel.Channel.ToString();
                        row.StrengthPercent = channel.SignalStrengthPercent.ToString();
                        row.StrengthValue = channel.SignalStrengthValue.ToString();
                        row.Security = accessPoint.SecurityAuthentication;
                        row.Type = CoreStrings.GetString(channel.AddHoc ? StringIDs.SID_AdHoc : StringIDs.SID_Infrastructure);
                        // Every new row starts shown, so the chart includes all channels until a
                        // row is hidden.
                        row.Shown = true;
                        // The index cycles through the palette; for example, the 13th row gets
                        // index 12 % 12 = 0, which is red again.
                        row.GraphColor = graphColors[colorIndex++ % graphColors.Length];
                        pageNotify.WirelessChannelList.Add(row);
                    }
                }
            }
        }

        struct ColorEntry
        {
            public Color Color;
            public string Label;
            public bool Selected;
        }
    }
}
