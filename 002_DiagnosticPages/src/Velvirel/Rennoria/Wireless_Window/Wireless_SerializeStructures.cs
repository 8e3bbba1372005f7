/*
 * XmlSerializer-attributed classes that describe the wireless XML: a root with repeated
 * WirelessAdapters elements, each holding repeated AccessPoints, each of which holds repeated
 * Channels. The root's static Deserialize builds a serializer for CORE_WirelessInfoModel once and
 * returns the parsed string as that type, which WirelessPageData.Load then walks. Element names
 * follow the property names, and repeated elements sit directly inside their parent without a
 * wrapper.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Velvirel.Rennoria.Wireless_Window
{
    using Velvirel.WinExtras.CORE.Native.Wireless;

    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [DebuggerStepThrough]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class CORE_WirelessInfoModel_Deserialize
    {
        /// <summary>
        /// The serializer is built on the first read of Serializer and reused by every later call.
        /// </summary>
        static XmlSerializer serializer;
        CORE_WirelessAdaptersInfo_Deserialize[] wirelessAdapters;

        public CORE_WirelessInfoModel_Deserialize() { }

        /// <summary>
        /// XmlElement on an array maps each repeated child element to one entry; when none is
        /// present, the array stays null.
        /// </summary>
        [XmlElement("WirelessAdapters")]
        public CORE_WirelessAdaptersInfo_Deserialize[] WirelessAdapters
        {
            get { return this.wirelessAdapters; }
            set { this.wirelessAdapters = value; }
        }

        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                {
                    // The serializer targets CORE_WirelessInfoModel, so that type's mapping, not
                    // this class's, governs the XML that is read.
                    serializer = new XmlSerializerFactory().CreateSerializer(
                        typeof(CORE_WirelessInfoModel));
                }
                return serializer;
            }
        }

        [CLSCompliant(false)]
        public static CORE_WirelessInfoModel Deserialize(string input)
        {
            // The reader is disposed in finally, so it is released even when malformed XML makes
            // Deserialize throw an InvalidOperationException.
            StringReader reader = null;
            try
            {
                reader = new StringReader(input);
                return ((CORE_WirelessInfoModel)(Serializer.Deserialize(XmlReader.Create(reader))));
            }
            finally
            {
                if ((reader != null))
                {
                    reader.Dispose();
                }
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class CORE_WirelessAdaptersInfo_Deserialize
    {
        CORE_WirelessAccessPointInfo_Deserialize[] accessPoints;
        string adapterGUID;
        string adapterName;

        public CORE_WirelessAdaptersInfo_Deserialize() { }

        /// <summary>
        /// Read from an AdapterName element; Load uses it both for the combo box and for each row.
        /// </summary>
        public string AdapterName
        {
            get { return this.adapterName; }
            set { this.adapterName = value; }
        }

        public string AdapterGUID
        {
            get { return this.adapterGUID; }
            set { this.adapterGUID = value; }
        }

        [XmlElement("AccessPoints")]
        public CORE_WirelessAccessPointInfo_Deserialize[] AccessPoints
        {
            get { return this.accessPoints; }
            set { this.accessPoints = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class CORE_WirelessAccessPointInfo_Deserialize
    {
        string accessPointName;
        bool accessPointSecurityEnabled;
        CORE_WirelessChannelInfo_Deserialize[] channels;
        string securityAuthentication;

        public CORE_WirelessAccessPointInfo_Deserialize() { }

        public string AccessPointName
        {
            get { return this.accessPointName; }
            set { this.accessPointName = value; }
        }

        public string SecurityAuthentication
        {
            get { return this.securityAuthentication; }
            set { this.securityAuthentication = value; }
        }

        /// <summary>
        /// The element is named SecurityEnabled after the property, not after the backing field.
        /// </summary>
        public bool SecurityEnabled
        {
            get { return this.accessPointSecurityEnabled; }
            set { this.accessPointSecurityEnabled = value; }
        }

        /// <summary>
        /// Channels repeat directly inside each access point; when there are none, the array is
        /// null.
        /// </summary>
        [XmlElement("Channels")]
        public CORE_WirelessChannelInfo_Deserialize[] Channels
        {
            get { return this.channels; }
            set { this.channels = value; }
        }
    }

    /// <summary>
    /// Channel and both strengths are ints, so non-numeric text in any of those elements makes the
    /// whole deserialization fail.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    [DesignerCategory("code")]
    public class CORE_WirelessChannelInfo_Deserialize
    {
        bool addHoc;
        int channel;
        string channelMacAddress;
        int signalStrengthPercent;
        int signalStrengthValue;

        public CORE_WirelessChannelInfo_Deserialize() { }

        public string ChannelMacAddress
        {
            get { return this.channelMacAddress; }
            set { this.channelMacAddress = value; }
        }

        public int Channel
        {
            get { return this.channel; }
            set { this.channel = value; }
        }

        public bool AddHoc
        {
            get { return this.addHoc; }
            set { this.addHoc = value; }
        }

        public int SignalStrengthPercent
        {
            get { return this.signalStrengthPercent; }
            set { this.signalStrengthPercent = value; }
        }

        public int SignalStrengthValue
        {
            get { return this.signalStrengthValue; }
            set { this.signalStrengthValue = value; }
        }
    }
}
