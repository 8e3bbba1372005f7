/*
 * Reads command-line option settings from an XML string into CORE_CommandLineInfoModel, whose
 * CommandLineOptions array holds one CORE_CommandLineOptionInfo per option. Deserialize feeds the
 * string through a single XmlSerializer that is built on first use and reused by all later calls.
 */
using System;
using System.Xml;
using System.IO;

namespace Velvirel.WinExtras.CORE.Configuration
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class CORE_CommandLineInfoModel
    {
        [System.Xml.Serialization.XmlElementAttribute("CommandLineOptions", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CORE_CommandLineOptionInfo[] CommandLineOptions { get; set; }

        // Static/Class methods
        private static System.Xml.Serialization.XmlSerializer serializer;
        /// <summary>
        /// Built once through XmlSerializerFactory and cached in the static field, so repeated
        /// Deserialize calls avoid the cost of creating a new serializer.
        /// </summary>
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                {
                    System.Xml.Serialization.XmlSerializerFactory _factory = new System.Xml.Serialization.XmlSerializerFactory();
                    serializer = _factory.CreateSerializer(typeof(CORE_CommandLineInfoModel));
                }
                return serializer;
            }
        }

        [CLSCompliant(false)]
        public static CORE_CommandLineInfoModel Deserialize(string input)
        {
            // A null input makes the StringReader constructor throw ArgumentNullException, and XML
            // that does not match the model makes the serializer throw InvalidOperationException.
            using (StringReader xmlSrc = new StringReader(input))
            {
                return (CORE_CommandLineInfoModel)Serializer.Deserialize(XmlReader.Create(xmlSrc));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CORE_CommandLineOptionInfo
    {
        [System.Xml.Serialization.XmlElementAttribute("OptionID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OptionID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("OptionName", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OptionName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("OptionDescription", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OptionDescription { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("OptionType", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CORE_CommandLineOptionTypes OptionType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("OptionIncluded", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool OptionIncluded { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("OptionValue", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OptionValue { get; set; }

        /// <summary>
        /// XmlSerializer needs this parameterless constructor. Elements absent from the XML keep
        /// these defaults, so a missing OptionID reads back as -1 and a missing OptionIncluded
        /// reads back as true.
        /// </summary>
        public CORE_CommandLineOptionInfo()
        {
            OptionID = -1;
            OptionType = CORE_CommandLineOptionTypes.OptionInvalid;
            OptionName = "";
            OptionDescription = "";
            OptionValue = "";
            OptionIncluded = true;
        }

        /// <summary>
        /// Unlike the parameterless constructor, the caller sets the ID and type here. The strings
        /// default to empty, and OptionIncluded is always true.
        /// </summary>
        public CORE_CommandLineOptionInfo(int Id, CORE_CommandLineOptionTypes Type, string Name = "", string Description = "", string Value = "")
        {
            OptionID = Id;
            OptionType = Type;
            OptionName = Name;
            OptionDescription = Description;
            OptionValue = Value;

            OptionIncluded = true;
        }
    }
}
