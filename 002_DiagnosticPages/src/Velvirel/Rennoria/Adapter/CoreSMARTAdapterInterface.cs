using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Xml;

namespace Velvirel.Rennoria.Adapter
{
    using Velvirel.Windows.Forms.Navigation;
    using Velvirel.Rennoria.SMART_Window;
    using Velvirel.WinExtras.CORE;
    using DiagnosticPages;
    using System.Xml.Serialization;

    /// <summary>
    /// Provides the SMART data-gathering adapter.
    /// </summary>
    public sealed class CoreSMARTAdapterInterface
    {
        const string XmlHeader = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n";

        public CoreSMARTAdapterInterface() { }

        public void ProcessSMARTInfo(ref SMART_Model pSmartModel)
        {
            using (System.Collections.Generic.List<string>.Enumerator e = CoreUtilities.GetSMARTDrives().GetEnumerator())
            {
                while (e.MoveNext())
                {
                    string element = e.Current;
                    pSmartModel.SmartDeviceList.Add(element);
                }
            }
        }

        /// <summary>
        /// Gathers detailed SMART data for the provided <paramref name="str">drive.</paramref>
        /// </summary>
        /// <param name="str">Drive identifier</param>
        public void UpdateSMARTInfo(string str, ref SMART_Model pSmartModel)
        {
            pSmartModel.ViewSmartList.Clear();
            string cstr = CoreUtilities.GetSMARTAttributes(str);
            cstr = cstr.Replace(ResourceLoader.GetString(60532), string.Empty);
            if (!string.IsNullOrEmpty(cstr))
            {
                var rslt = SmartInfoModel_Deserialize.Deserialize(cstr);
                foreach (var item in rslt.SmartDevice)
                {
                    SMART_Binding_Info data = new SMART_Binding_Info();
                    data.Current = item.Current;
                    data.ID = item.ID;
                    data.Name = item.ComponentName;
                    data.Raw = item.Raw;
                    data.Threshold = item.Threshold;
                    data.Worse = item.Worse;
                    data.Status = item.Status;
                    data.Flags = item.Flags;
                    pSmartModel.ViewSmartList.Add(data);
                }
            }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    public sealed class SmartInfoModel_Deserialize
    {
        static XmlSerializer serializer;
        SmartInfoSmartDevice_Deserialize[] smartDeviceField;

        public SmartInfoModel_Deserialize() { }

        [XmlElement("SmartDevice")]
        public SmartInfoSmartDevice_Deserialize[] SmartDevice
        {
            get { return smartDeviceField; }
            set { smartDeviceField = value; }
        }

        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                {
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(SmartInfoModel));
                }
                return serializer;
            }
        }

        [CLSCompliant(false)]
        public static SmartInfoModel Deserialize(string input)
        {
            StringReader reader = null;
            try
            {
                reader = new StringReader(input);
                return ((SmartInfoModel)(Serializer.Deserialize(XmlReader.Create(reader))));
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
}
