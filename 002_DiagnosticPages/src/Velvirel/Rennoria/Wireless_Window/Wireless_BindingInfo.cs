/*
 * One wireless channel row for the grid and the chart, holding the adapter, access point, MAC
 * address, channel, strength, security, network type and whether the row is shown. Every property
 * setter raises PropertyChanged with a name from ResourceLoader, whereas GraphColor is a plain
 * field whose changes raise nothing. Numbers are kept as strings, and WirelessPage parses Channel
 * and StrengthPercent back into integers when it draws.
 */
using System.ComponentModel;
using System.Drawing;

namespace Velvirel.Rennoria.Wireless_Window
{
    public class Wireless_BindingInfo : INotifyPropertyChanged
    {
        string accessPointName;
        /// <summary>
        /// WirelessPageData.Load sets this from its palette, and it is used as the pen colour of
        /// this row's arc.
        /// </summary>
        public Color GraphColor;

        public Wireless_BindingInfo() { }

        public string AdapterName
        {
            get { return adapterName; }
            set { adapterName = value; OnPropertyChanged(DiagnosticPages.ResourceLoader.GetString(60628)); }
        }

        /// <summary>
        /// SSID
        /// </summary>
        public string AccessPointName
        {
            get { return accessPointName; }
            set { accessPointName = value; OnPropertyChanged(DiagnosticPages.ResourceLoader.GetString(60651)); }
        }

        /// <summary>
        /// Wireless interface name
        /// </summary>
        string adapterName;

        /// <summary>
        /// Channel
        /// </summary>
        string channel;

        /// <summary>
        /// BSSID
        /// </summary>
        string macAddress;

        public string MacAddress
        {
            get { return macAddress; }
            set { macAddress = value; OnPropertyChanged(DiagnosticPages.ResourceLoader.GetString(60682)); }
        }

        string security;
        bool shown;

        /// <summary>
        /// The value must be integer text, because the chart passes it to int.Parse; Load writes it
        /// from an int.
        /// </summary>
        public string Channel
        {
            get { return channel; }
            set { channel = value; OnPropertyChanged(DiagnosticPages.ResourceLoader.GetString(17701)); }
        }

        string strengthPercent;
        string strengthValue;

        /// <summary>
        /// This also goes through int.Parse when the chart is drawn, where it scales the arc
        /// height.
        /// </summary>
        public string StrengthPercent
        {
            get { return strengthPercent; }
            set { strengthPercent = value; OnPropertyChanged(DiagnosticPages.ResourceLoader.GetString(60703)); }
        }

        public string StrengthValue
        {
            get { return strengthValue; }
            set { strengthValue = value; OnPropertyChanged(DiagnosticPages.ResourceLoader.GetString(60734)); }
        }

        string type;

        public string Security
        {
            get { return security; }
            set { security = value; OnPropertyChanged(DiagnosticPages.ResourceLoader.GetString(17769)); }
        }

        public string Type
        {
            get { return type; }
            set { type = value; OnPropertyChanged(DiagnosticPages.ResourceLoader.GetString(9075)); }
        }

        /// <summary>
        /// False keeps the row out of the signal chart, although it stays in the list.
        /// </summary>
        public bool Shown
        {
            get { return shown; }
            set { shown = value; OnPropertyChanged(DiagnosticPages.ResourceLoader.GetString(17758)); }
        }

        /// <summary>
        /// A field-like event, unlike the compare-and-exchange accessors of the other notify
        /// classes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
