using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Velvirel.WinExtras.CORE.Native.Wireless
{
    /// <summary>
    /// Structure containing translated strings for wireless data element values 
    /// that are taken from CoreFunctions.
    /// Values passed to CORE_GetWirelessChannelData() that need to be user-visible 
    /// must be translated by this object.
    /// </summary>
    public struct WirelessInfoTranslatedStrings
    {
        /// <summary>
        /// Translated string for general security authentication.
        /// </summary>
        public string StrAuthUnknown;
        /// <summary>
        /// Translated string for 802.11 shared key security authentication.
        /// </summary>
        public string StrAuthShared;
        /// <summary>
        /// Translated string for 802.11 open security authentication.
        /// </summary>
        public string StrAuthOpen;
        /// <summary>
        /// Translated string for RSNA security authentication.
        /// </summary>
        public string StrAuthWpa2;
        /// <summary>
        /// Translated string for RSNA with PSK security authentication.
        /// </summary>
        public string StrAuthPsk;
        /// <summary>
        /// Translated string for WPA security authentication.
        /// </summary>
        public string StrAuthWpa;
        /// <summary>
        /// Translated string for WPA with PSK security authentication.
        /// </summary>
        public string StrAuthWpaPsk;

        /// <summary>
        /// Constructor, providing the option to create a structure with or without populated strings.
        /// </summary>
        /// <param name="Populate">Populate structure with strings.</param>
        public WirelessInfoTranslatedStrings(bool Populate = true)
        {
            // The shown code always leaves every field non-null, because the unpopulated branch
            // uses empty strings. A default(WirelessInfoTranslatedStrings) instead leaves all
            // seven fields null.
            if (Populate == true)
            {
                // Each string comes from the embedded resource cache by a fixed index. Changing an
                // index changes which label appears in the XML for that authentication type.
                StrAuthUnknown = CoreInterop.EmbeddedResourceCache.GetString(483);
                StrAuthShared = CoreInterop.EmbeddedResourceCache.GetString(498);
                StrAuthOpen = CoreInterop.EmbeddedResourceCache.GetString(527);
                StrAuthWpa2 = CoreInterop.EmbeddedResourceCache.GetString(536);
                StrAuthPsk = CoreInterop.EmbeddedResourceCache.GetString(545);
                StrAuthWpa = CoreInterop.EmbeddedResourceCache.GetString(552);
                StrAuthWpaPsk = CoreInterop.EmbeddedResourceCache.GetString(559);
            }
            else
            {
                // Empty strings make the XML elements come out empty. A null string would make
                // XmlSerializer drop the SecurityAuthentication element altogether.
                StrAuthUnknown = "";
                StrAuthShared = "";
                StrAuthOpen = "";
                StrAuthWpa2 = "";
                StrAuthPsk = "";
                StrAuthWpa = "";
                StrAuthWpaPsk = "";
            }
        }
    }

    /// <summary>
    /// Wireless adapter support class, providing access to wireless information.
    /// </summary>
    public class CoreWirelessAdapter : ICoreWirelessAdapterInterface
    {
        /// <summary>
        /// GetWirelessInfo() methodology
        ///  1.  create structure model from CoreFunctions CORE_WIRELESS_DATA_STRUCT
        ///  2.  serialize out the struct data to xml model
        /// </summary>
        public string GetWirelessInfo(bool Refresh, WirelessInfoTranslatedStrings StrInfo)
        {
            // Flattens the CoreFunctions adapter, access point and channel lists into the
            // serializable model, then returns it as one XML string. When Refresh is false, or
            // when the native call reports a negative result, the model stays empty. The output is
            // then only the root element, with no WirelessAdapters children, because XmlSerializer
            // omits null arrays.
            string _XmlOutput = string.Empty;

            // Need to set up the model for this harvest

            CORE_WirelessInfoModel WiInfo = new CORE_WirelessInfoModel();
            // The list is passed by ref, so CORE_GetWirelessChannelData fills or replaces it. Its
            // Count is read only after the call.
            List<CoreFunctions.CORE_WIRELESS_DATA_STRUCT> _wirelessStruct = new List<CoreFunctions.CORE_WIRELESS_DATA_STRUCT>();
            if (Refresh == true)
            {
                // A result of zero or above counts as success. Any negative value skips the whole
                // model build without raising an error.
                if ((int)CoreFunctions.CORE_GetWirelessChannelData(ref _wirelessStruct, Refresh) >= 0)
                {
                    // Arrays are sized from the source counts, and index i, j or k in the model
                    // always matches the same index in the source list. Keep the three loops in
                    // step with the three array allocations.
                    WiInfo.WirelessAdapters = new CORE_WirelessAdaptersInfo[_wirelessStruct.Count];

                    for (int i = 0; i < _wirelessStruct.Count; i++)
                    {
                        CoreFunctions.CORE_WIRELESS_DATA_STRUCT _adapter = _wirelessStruct[i];
                        WiInfo.WirelessAdapters[i] = new CORE_WirelessAdaptersInfo();
                        WiInfo.WirelessAdapters[i].AdapterGUID = _adapter.GUID;
                        WiInfo.WirelessAdapters[i].AdapterName = _adapter.AdapterName;

                        // An adapter with no access points gets a zero-length array. XmlSerializer
                        // writes no AccessPoints element for that adapter, the same as it would
                        // for null.
                        WiInfo.WirelessAdapters[i].AccessPoints = new CORE_WirelessAccessPointInfo[_adapter.AccessPoints.Count];

                        for (int j = 0; j < _adapter.AccessPoints.Count; j++)
                        {
                            // This reads through _wirelessStruct[i] rather than _adapter. For a
                            // struct element both give a copy of the same data, so the result is
                            // the same.
                            CoreFunctions.CORE_WIRELESS_ACCESSPOINT_STRUCT _ap = _wirelessStruct[i].AccessPoints[j];
                            WiInfo.WirelessAdapters[i].AccessPoints[j] = new CORE_WirelessAccessPointInfo();
                            WiInfo.WirelessAdapters[i].AccessPoints[j].AccessPointName = _ap.AccessPointName;
                            WiInfo.WirelessAdapters[i].AccessPoints[j].SecurityEnabled = _ap.SecurityEnabled;

                            // Maps the native authentication enum to a translated label. Only the
                            // label text reaches the XML, never the enum name or number.
                            string _Auth = "";
                            switch (_ap.SecurityAuthentication)
                            {
                                case CoreFunctions.CORE_WIRELESS_ACCESSPOINT_AUTHENT.CORE_WIRELESS_AUTH_UNKNOWN:
                                    _Auth = StrInfo.StrAuthUnknown;
                                    break;
                                case CoreFunctions.CORE_WIRELESS_ACCESSPOINT_AUTHENT.CORE_WIRELESS_AUTH_80211_SHARED_KEY:
                                    _Auth = StrInfo.StrAuthShared;
                                    break;
                                case CoreFunctions.CORE_WIRELESS_ACCESSPOINT_AUTHENT.CORE_WIRELESS_AUTH_OPEN:
                                    _Auth = StrInfo.StrAuthOpen;
                                    break;
                                case CoreFunctions.CORE_WIRELESS_ACCESSPOINT_AUTHENT.CORE_WIRELESS_AUTH_RSNA:
                                    _Auth = StrInfo.StrAuthWpa2;
                                    break;
                                case CoreFunctions.CORE_WIRELESS_ACCESSPOINT_AUTHENT.CORE_WIRELESS_AUTH_RSNA_PSK:
                                    _Auth = StrInfo.StrAuthPsk;
                                    break;
                                case CoreFunctions.CORE_WIRELESS_ACCESSPOINT_AUTHENT.CORE_WIRELESS_AUTH_WPA:
                                    _Auth = StrInfo.StrAuthWpa;
                                    break;
                                // WPA_NONE has no label of its own and is shown with the
                                // unknown-authentication text.
                                case CoreFunctions.CORE_WIRELESS_ACCESSPOINT_AUTHENT.CORE_WIRELESS_AUTH_WPA_NONE:
                                    _Auth = StrInfo.StrAuthUnknown;
                                    break;
                                case CoreFunctions.CORE_WIRELESS_ACCESSPOINT_AUTHENT.CORE_WIRELESS_AUTH_WPA_PSK:
                                    _Auth = StrInfo.StrAuthWpaPsk;
                                    break;
                                // Any enum value added natively later also falls back to the
                                // unknown-authentication text, so the output never holds an empty
                                // label here unless StrInfo was built unpopulated.
                                default:
                                    _Auth = StrInfo.StrAuthUnknown;
                                    break;
                            }
                            WiInfo.WirelessAdapters[i].AccessPoints[j].SecurityAuthentication = _Auth;

                            // A zero-length channel list gives an empty array and no Channels
                            // elements for this access point.
                            WiInfo.WirelessAdapters[i].AccessPoints[j].Channels = new CORE_WirelessChannelInfo[_ap.Channels.Count];

                            for (int k = 0; k < _ap.Channels.Count; k++)
                            {
                                CoreFunctions.CORE_WIRELESS_CHANNELSIGNAL_STRUCT _channel = _ap.Channels[k];
                                WiInfo.WirelessAdapters[i].AccessPoints[j].Channels[k] = new CORE_WirelessChannelInfo();
                                WiInfo.WirelessAdapters[i].AccessPoints[j].Channels[k].Channel = _channel.Channel;
                                WiInfo.WirelessAdapters[i].AccessPoints[j].Channels[k].ChannelMacAddress = _channel.MacAddress;
                                WiInfo.WirelessAdapters[i].AccessPoints[j].Channels[k].SignalStrengthPercent = _channel.SignalStrengthPercent;
                                // The source value is narrowed to int by an explicit cast. A
                                // source type wider than int would wrap silently instead of
                                // throwing, because the code is unchecked by default.
                                WiInfo.WirelessAdapters[i].AccessPoints[j].Channels[k].SignalStrengthValue = (int)_channel.SignalStrengthValue;
                                WiInfo.WirelessAdapters[i].AccessPoints[j].Channels[k].AddHoc = _channel.AddHoc;
                            }
                        }
                    }
                }
            }

            // This harvest stuffs the model into an XML string envelope, done below
            XmlSerializer serializer = new XmlSerializer(typeof(CORE_WirelessInfoModel));

            // StringWriter reports UTF-16 as its encoding, so the XML declaration in the returned
            // string names utf-16 whatever bytes the caller later writes it out as.
            using (StringWriter textWriter = new StringWriter(CultureInfo.CurrentCulture))
            {
                // A new XmlSerializer is built on every call here, unlike the cached serializers
                // in the configuration models.
                serializer.Serialize(textWriter, WiInfo);
                _XmlOutput = textWriter.ToString();
            }

            return _XmlOutput;
        }
    }

    /// <summary>
    /// Structure contained within the wireless adapter model hierarchy.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class CORE_WirelessInfoModel
    {
        /// <summary>
        /// Root of the harvested document. Each array item is written as a repeated
        /// WirelessAdapters element directly under the root, with no wrapping list element.
        /// </summary>
        private CORE_WirelessAdaptersInfo[] wirelessAdaptersField;

        /// <summary>
        /// With XmlElement on an array, items appear as sibling WirelessAdapters elements. Renaming
        /// the element changes the document shape that readers depend on.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("WirelessAdapters", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CORE_WirelessAdaptersInfo[] WirelessAdapters
        {
            get
            {
                return this.wirelessAdaptersField;
            }
            set
            {
                this.wirelessAdaptersField = value;
            }
        }
    }

    /// <summary>
    /// Structure contained within the wireless adapter model hierarchy.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CORE_WirelessAdaptersInfo
    {
        private string adapterNameField;
        private string adapterGUIDField;
        private CORE_WirelessAccessPointInfo[] accessPointsField;

        /// <summary>
        /// Wireless adapter name retrieved from underlying OS.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AdapterName
        {
            get
            {
                return this.adapterNameField;
            }
            set
            {
                this.adapterNameField = value;
            }
        }

        /// <summary>
        /// Wireless adapter GUID retrieved from underlying OS.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AdapterGUID
        {
            get
            {
                return this.adapterGUIDField;
            }
            set
            {
                this.adapterGUIDField = value;
            }
        }

        /// <summary>
        /// Wireless accesspoint array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AccessPoints", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CORE_WirelessAccessPointInfo[] AccessPoints
        {
            get
            {
                return this.accessPointsField;
            }
            set
            {
                this.accessPointsField = value;
            }
        }
    }

    /// <summary>
    /// Structure contained within the wireless adapter model hierarchy.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CORE_WirelessAccessPointInfo
    {
        private string accessPointNameField;
        private string securityAuthenticationField;
        private bool accessPointSecurityEnabledField;
        private CORE_WirelessChannelInfo[] channelsField;

        /// <summary>
        /// Wireless Access Point name as retrieved from OS.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AccessPointName
        {
            get
            {
                return this.accessPointNameField;
            }
            set
            {
                this.accessPointNameField = value;
            }
        }

        /// <summary>
        /// Wireless Authentication method as retrieved from the access point.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SecurityAuthentication
        {
            get
            {
                return this.securityAuthenticationField;
            }
            set
            {
                this.securityAuthenticationField = value;
            }
        }

        /// <summary>
        /// Wireless encryption enabled/disabled on the access point.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool SecurityEnabled
        {
            get
            {
                return this.accessPointSecurityEnabledField;
            }
            set
            {
                this.accessPointSecurityEnabledField = value;
            }
        }

        /// <summary>
        /// Wireless Channel array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Channels", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CORE_WirelessChannelInfo[] Channels
        {
            get
            {
                return this.channelsField;
            }
            set
            {
                this.channelsField = value;
            }
        }
    }

    /// <summary>
    /// Structure contained within the wireless adapter model hierarchy.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CORE_WirelessChannelInfo
    {
        private string channelMacAddressField;
        private int channelField;
        private bool addHocField;
        private int signalStrengthPercentField;
        private int signalStrengthValueField;

        /// <summary>
        /// Wireless channel MAC address, or random number assigned by driver, as retrieved from the OS.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ChannelMacAddress
        {
            get
            {
                return this.channelMacAddressField;
            }
            set
            {
                this.channelMacAddressField = value;
            }
        }

        /// <summary>
        /// Wireless channel number as retrieved from the OS.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Channel
        {
            get
            {
                return this.channelField;
            }
            set
            {
                this.channelField = value;
            }
        }

        /// <summary>
        /// Wireless channel ad-hoc nature, true or false, as retrieved from OS.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool AddHoc
        {
            get
            {
                return this.addHocField;
            }
            set
            {
                this.addHocField = value;
            }
        }

        /// <summary>
        /// Wireless signal strength as percentage, as retrieved from the OS.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SignalStrengthPercent
        {
            get
            {
                return this.signalStrengthPercentField;
            }
            set
            {
                this.signalStrengthPercentField = value;
            }
        }

        /// <summary>
        /// Wireless signal strength as value, as retrieved from the OS.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SignalStrengthValue
        {
            get
            {
                return this.signalStrengthValueField;
            }
            set
            {
                this.signalStrengthValueField = value;
            }
        }
    }
}
