/*
 * Models configuration categories and their options for XML, with CORE_ConfigurationInfoModel as
 * the root; Deserialize fills that root from a string using a lazily built, cached XmlSerializer.
 * Each category carries an array of CORE_ConfigurationOptionInfo. OptionValue on each option is an
 * object holding a plain value, an array of CORE_ConfigurationScriptListInfo, or an array of
 * CORE_ConfigurationUserDefinedFieldListInfo. The typed constructor of
 * CORE_ConfigurationOptionInfo chooses which of these to store from the option type. For the two
 * list types, it copies the engine's CoreFunctions lists into the serializable classes.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace Velvirel.WinExtras.CORE.Configuration
{
    /// <summary>
    /// Root element with no namespace; IsNullable false means a null root is not written as
    /// xsi:nil.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class CORE_ConfigurationInfoModel
    {
        /// <summary>
        /// Categories appear as repeated ConfigCategories elements directly under the root, one per
        /// array entry, with no wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ConfigCategories", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CORE_ConfigurationCategoryInfo[] ConfigCategories { get; set; }

        // Static/Class methods
        private static System.Xml.Serialization.XmlSerializer serializer;
        /// <summary>
        /// Created on first use and kept in the static field, so every later Deserialize reuses the
        /// same serializer.
        /// </summary>
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                {
                    System.Xml.Serialization.XmlSerializerFactory _factory = new System.Xml.Serialization.XmlSerializerFactory();
                    serializer = _factory.CreateSerializer(typeof(CORE_ConfigurationInfoModel));
                }
                return serializer;
            }
        }

        /// <summary>
        /// A null input throws ArgumentNullException from StringReader, and XML that does not fit
        /// the model throws InvalidOperationException from the serializer.
        /// </summary>
        [CLSCompliant(false)]
        public static CORE_ConfigurationInfoModel Deserialize(string input)
        {
            using (StringReader xmlSrc = new StringReader(input))
            {
                return (CORE_ConfigurationInfoModel)Serializer.Deserialize(XmlReader.Create(xmlSrc));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CORE_ConfigurationCategoryInfo
    {
        /// <summary>
        /// The image is skipped by the serializer. Only CategoryImageFilename goes to and from XML,
        /// so after Deserialize, CategoryImage is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Drawing.Image CategoryImage { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("CategoryImageFilename", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CategoryImageFilename { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("CategoryName", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CategoryName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("CategoryDescription", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CategoryDescription { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ConfigurationOptions", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CORE_ConfigurationOptionInfo[] ConfigurationOptions { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("CategoryID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CategoryID { get; set; }
    }

    /// <summary>
    /// OptionValue is typed object, so the serializer has to be told which other types it may hold.
    /// These XmlInclude entries let it write and read the script-list and user-field arrays with an
    /// xsi:type marker instead of rejecting them as unknown types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlInclude(typeof(CORE_ConfigurationScriptListInfo[]))]
    [System.Xml.Serialization.XmlInclude(typeof(CORE_ConfigurationUserDefinedFieldListInfo[]))]
    [System.Xml.Serialization.XmlInclude(typeof(CORE_ConfigurationScriptListInfo))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CORE_ConfigurationOptionInfo
    {
        [System.Xml.Serialization.XmlElementAttribute("OptionID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OptionID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("OptionName", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OptionName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("OptionDescription", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OptionDescription { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("OptionType", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CORE_ConfigurationOptionTypes OptionType { get; set; }

        /// <summary>
        /// Both constructors set this to an empty array, so code reading a freshly built option can
        /// loop over it without a null check.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OptionEnums", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CORE_ConfigurationOptionEnumInfo[] OptionEnums { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("OptionIncluded", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool OptionIncluded { get; set; }

        /// <summary>
        /// Holds a string or other simple value for most option types, or one of the included
        /// arrays. The serializer records the runtime type with xsi:type, so it can restore that
        /// type on reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OptionValue", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object OptionValue { get; set; }

        /// <summary>
        /// Parameterless constructor for XmlSerializer. The defaults are -1, OptionInvalid, empty
        /// strings and an empty enum array, and any element missing from the XML keeps its default.
        /// </summary>
        public CORE_ConfigurationOptionInfo()
        {
            OptionID = -1;
            OptionType = CORE_ConfigurationOptionTypes.OptionInvalid;
            OptionName = "";
            OptionDescription = "";
            OptionValue = "";
            OptionEnums = new CORE_ConfigurationOptionEnumInfo[0];
            OptionIncluded = true;
        }

        /// <summary>
        /// The expected type of Value depends on Type. The simple option types take a plain value,
        /// OptionUserdefinedField takes a List of CORE_CONFIG_USERDEFINED_FIELD_TYPE, and
        /// OptionScriptList takes a List of CORE_CONFIG_PREDEFINED_TEST_VALUE.
        /// </summary>
        public CORE_ConfigurationOptionInfo(int Id, CORE_ConfigurationOptionTypes Type, string Name = "", string Description = "", object Value = null)
        {
            OptionID = Id;
            OptionType = Type;
            OptionName = Name;
            OptionDescription = Description;
            OptionEnums = new CORE_ConfigurationOptionEnumInfo[0];

            switch (OptionType)
            {
                // These types store Value exactly as given, including null when the argument is
                // left out.
                case CORE_ConfigurationOptionTypes.OptionBool:
                case CORE_ConfigurationOptionTypes.OptionString:
                case CORE_ConfigurationOptionTypes.OptionEnum:
                case CORE_ConfigurationOptionTypes.OptionDirectory:
                case CORE_ConfigurationOptionTypes.OptionNumeric:
                case CORE_ConfigurationOptionTypes.OptionInterfaceDefined:
                case CORE_ConfigurationOptionTypes.OptionFilename_LoadLicense:
                case CORE_ConfigurationOptionTypes.OptionFilename_SavePdf:
                case CORE_ConfigurationOptionTypes.OptionFilename_SaveXml:
                case CORE_ConfigurationOptionTypes.OptionUEFIResultsFile:
                    OptionValue = Value;
                    break;
                case CORE_ConfigurationOptionTypes.OptionUserdefinedField:
                    // The cast throws InvalidCastException if Value is some other non-null type. A
                    // null Value passes the cast and leads to a null OptionValue below.
                    List<CoreFunctions.CORE_CONFIG_USERDEFINED_FIELD_TYPE> _userList = (List<CoreFunctions.CORE_CONFIG_USERDEFINED_FIELD_TYPE>)Value;
                    if (_userList != null)
                    {
                        // The first pass turns each engine field into a serializable
                        // CORE_ConfigurationUserDefinedFieldListInfo, keeping the list order.
                        List<CORE_ConfigurationUserDefinedFieldListInfo> _list = new List<CORE_ConfigurationUserDefinedFieldListInfo>();

                        foreach (CoreFunctions.CORE_CONFIG_USERDEFINED_FIELD_TYPE s in _userList)
                        {
                            CORE_ConfigurationUserDefinedFieldListInfo _structUserFields = new CORE_ConfigurationUserDefinedFieldListInfo();
                            _structUserFields.UserDefinedName = s.Name;
                            _structUserFields.UserDefinedValue = s.Value;
                            _structUserFields.UserDefinedMask = s.Mask;
                            _structUserFields.UserDefinedExampleMask = s.MaskExample;
                            _structUserFields.UserDefinedID = s.ID;
                            _structUserFields.UserDefinedLocked = s.Locked;

                            _list.Add(_structUserFields);
                        }

                        // The second pass copies those entries into fresh objects in an array of
                        // the same length. Example: a list of three fields gives an array of
                        // length 3, filled at indexes 0, 1 and 2; an empty list gives an empty
                        // array, not null.
                        OptionValue = new CORE_ConfigurationUserDefinedFieldListInfo[_list.Count];

                        int _index = 0;
                        foreach (CORE_ConfigurationUserDefinedFieldListInfo s in _list)
                        {
                            ((CORE_ConfigurationUserDefinedFieldListInfo[])OptionValue)[_index] = new CORE_ConfigurationUserDefinedFieldListInfo();
                            ((CORE_ConfigurationUserDefinedFieldListInfo[])OptionValue)[_index].UserDefinedName = s.UserDefinedName;
                            ((CORE_ConfigurationUserDefinedFieldListInfo[])OptionValue)[_index].UserDefinedValue = s.UserDefinedValue;
                            ((CORE_ConfigurationUserDefinedFieldListInfo[])OptionValue)[_index].UserDefinedMask = s.UserDefinedMask;
                            ((CORE_ConfigurationUserDefinedFieldListInfo[])OptionValue)[_index].UserDefinedExampleMask = s.UserDefinedExampleMask;
                            ((CORE_ConfigurationUserDefinedFieldListInfo[])OptionValue)[_index].UserDefinedID = s.UserDefinedID;
                            ((CORE_ConfigurationUserDefinedFieldListInfo[])OptionValue)[_index].UserDefinedLocked = s.UserDefinedLocked;

                            _index += 1;
                        }
                    }
                    else
                    {
                        OptionValue = null;
                    }
                    break;
                case CORE_ConfigurationOptionTypes.OptionScriptList:
                    // Same pattern as the user fields: the cast throws InvalidCastException for
                    // any other non-null type, and a null list leaves OptionValue null.
                    List<CoreFunctions.CORE_CONFIG_PREDEFINED_TEST_VALUE> _scriptList = (List<CoreFunctions.CORE_CONFIG_PREDEFINED_TEST_VALUE>)Value;
                    if (_scriptList != null)
                    {
                        List<CORE_ConfigurationScriptListInfo> _scriptInfoList = new List<CORE_ConfigurationScriptListInfo>();

                        foreach (CoreFunctions.CORE_CONFIG_PREDEFINED_TEST_VALUE s in _scriptList)
                        {
                            CORE_ConfigurationScriptListInfo _struct = new CORE_ConfigurationScriptListInfo();
                            _struct.ScriptName = s.Name;
                            _struct.ScriptFilename = s.ScriptFilename;
                            _struct.ScriptDescription = s.Description;
                            _struct.ScriptDuration = s.Duration;

                            _scriptInfoList.Add(_struct);
                        }

                        // The array is sized to the script count and filled in list order, so a
                        // two-script list yields entries at indexes 0 and 1; an empty list yields
                        // an empty array.
                        OptionValue = new CORE_ConfigurationScriptListInfo[_scriptInfoList.Count];

                        int _scriptIndex = 0;
                        foreach (CORE_ConfigurationScriptListInfo s in _scriptInfoList)
                        {
                            ((CORE_ConfigurationScriptListInfo[])OptionValue)[_scriptIndex] = new CORE_ConfigurationScriptListInfo();
                            ((CORE_ConfigurationScriptListInfo[])OptionValue)[_scriptIndex].ScriptName = s.ScriptName;
                            ((CORE_ConfigurationScriptListInfo[])OptionValue)[_scriptIndex].ScriptFilename = s.ScriptFilename;
                            ((CORE_ConfigurationScriptListInfo[])OptionValue)[_scriptIndex].ScriptDuration = s.ScriptDuration;
                            ((CORE_ConfigurationScriptListInfo[])OptionValue)[_scriptIndex].ScriptDescription = s.ScriptDescription;

                            _scriptIndex += 1;
                        }
                    }
                    else
                    {
                        OptionValue = null;
                    }
                    break;
                default:
                    {
                        // Any other type, including OptionInvalid, ignores Value and stores a
                        // string taken from the embedded resource cache by a fixed ID.
                        OptionValue = CoreInterop.EmbeddedResourceCache.GetString(574);
                        break;
                    }
            }
            // Set on every path through the switch, matching the parameterless constructor.
            OptionIncluded = true;
        }
    }

    /// <summary>
    /// One choice offered by an enum-type option. The parameterless constructor sets the ID to -1
    /// and the strings to empty so that XmlSerializer can create instances.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CORE_ConfigurationOptionEnumInfo
    {
        [System.Xml.Serialization.XmlElementAttribute("EnumID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EnumID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("EnumName", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EnumName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("EnumDescription", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EnumDescription { get; set; }

        public CORE_ConfigurationOptionEnumInfo()
        {
            EnumID = -1;
            EnumName = "";
            EnumDescription = "";
        }

        public CORE_ConfigurationOptionEnumInfo(int Id, string Name, string Description)
        {
            EnumID = Id;
            EnumName = Name;
            EnumDescription = Description;
        }
    }

    /// <summary>
    /// The explicit XmlType name is the name written in xsi:type when an array of these is stored
    /// in OptionValue.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("CORE_ConfigurationScriptListInfo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CORE_ConfigurationScriptListInfo
    {
        [System.Xml.Serialization.XmlElementAttribute("ScriptFilename", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ScriptFilename { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ScriptName", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ScriptName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ScriptDescription", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ScriptDescription { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ScriptDuration", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ScriptDuration { get; set; }
    }

    /// <summary>
    /// Same role as the script entries: the explicit type name is what xsi:type carries when an
    /// array of these is stored in OptionValue.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("CORE_ConfigurationUserDefinedFieldListInfo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CORE_ConfigurationUserDefinedFieldListInfo
    {
        [System.Xml.Serialization.XmlElementAttribute("UserDefinedName", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserDefinedName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("UserDefinedValue", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserDefinedValue { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("UserDefinedMask", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserDefinedMask { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("UserDefinedExampleMask", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserDefinedExampleMask { get; set; }

        /// <summary>
        /// Filled from the engine field's ID in the option constructor; UserDefinedLocked below
        /// copies the engine's Locked flag unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("UserDefinedID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int UserDefinedID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("UserDefinedLocked", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool UserDefinedLocked { get; set; }
    }
}
