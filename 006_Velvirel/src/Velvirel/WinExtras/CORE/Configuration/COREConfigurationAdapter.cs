/*
 * Translates configuration files and command-line batch files between the native CoreFunctions
 * structures and XML strings built from the serializable model classes. LoadFromConfigurationFile
 * and LoadFromBatchFile read a file through the native layer. They map every category, option and
 * enum entry, or every command-line option, onto the model types and serialize the model to XML.
 * SaveToConfigurationFile, SaveToBatchFile and ValidateOptions take that XML back: the private
 * ConvertConfigXml and ConvertBatchXml deserialize it into fresh native lists, which then go to
 * the native save or validate call. The adapter has no fields, so no state carries between calls
 * and the methods can be used in any order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using CoreInterop;

namespace Velvirel.WinExtras.CORE.Configuration
{
    /// <summary>
    /// Each public method reports its outcome through the return value: the load methods return XML
    /// or an empty string, and the others return a bool. ErrorText carries native or wrapped error
    /// text wherever it is passed on.
    /// </summary>
    public class COREConfigurationAdapter : ICoreConfigurationAdapter
    {
        private const string encodingText = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n";

        public COREConfigurationAdapter()
        {
        }

        /// <summary>
        /// Reads the file with CORE_ReadConfigurationFile, where a return of zero means success,
        /// then converts the native tree category by category and option by option into a
        /// CORE_ConfigurationInfoModel and serializes it. The result is an empty string in three
        /// cases: the read fails, the file yields no categories, or serialization throws.
        /// </summary>
        public string LoadFromConfigurationFile(string Filename, ref string ErrorText)
        {
            // Stays empty unless serialization succeeds, so every failure path returns an empty
            // string.
            string xml = "";
            // Set only after a successful read; it keeps the serialization step from reading
            // configInfo.ConfigCategories, which is never assigned when the read fails.
            bool convert = false;
            CORE_ConfigurationInfoModel configInfo = new CORE_ConfigurationInfoModel();
            // Cleared before the native call so that text from an earlier call does not leak into
            // this one.
            ErrorText = "";
            List<CoreFunctions.CORE_CONFIG_FILE_CATEGORIES> categories = new List<CoreFunctions.CORE_CONFIG_FILE_CATEGORIES>();
            if (CoreFunctions.CORE_ReadConfigurationFile(Filename, ref categories, ref ErrorText) == 0)
            {
                List<CORE_ConfigurationCategoryInfo> tmpCategoryList = new List<CORE_ConfigurationCategoryInfo>();
                foreach (CoreFunctions.CORE_CONFIG_FILE_CATEGORIES category in categories)
                {
                    // Convert categories
                    CORE_ConfigurationCategoryInfo tmpCategory = new CORE_ConfigurationCategoryInfo();
                    tmpCategory.CategoryImageFilename = category.ImageFilename;
                    // Only the image filename is carried over; the image object stays null here.
                    tmpCategory.CategoryImage = null;
                    tmpCategory.CategoryName = category.Name;
                    tmpCategory.CategoryDescription = category.Description;
                    tmpCategory.CategoryID = category.Id;

                    // Convert options
                    List<CORE_ConfigurationOptionInfo> tmpOptionList = new List<CORE_ConfigurationOptionInfo>();
                    foreach (CoreFunctions.CORE_CONFIG_FILE_OPTIONS option in category.Options)
                    {
                        // Native types that match none of the cases below keep this value, so an
                        // unknown option still appears in the model, marked OptionInvalid, instead
                        // of being dropped.
                        CORE_ConfigurationOptionTypes optionType = CORE_ConfigurationOptionTypes.OptionInvalid;
                        CORE_ConfigurationOptionInfo tmpOption;
                        List<CORE_ConfigurationOptionEnumInfo> tmpEnumList;
                        // Each native option type maps to one model type, and ConvertConfigXml
                        // holds the reverse mapping. A new type therefore needs a case in both
                        // switches to survive a load-and-save round trip.
                        switch (option.Type)
                        {
                            case CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_BOOL:
                                optionType = CORE_ConfigurationOptionTypes.OptionBool;
                                break;
                            case CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_ENUM:
                                optionType = CORE_ConfigurationOptionTypes.OptionEnum;
                                break;
                            case CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_FILENAME_LOADLICENSE:
                                optionType = CORE_ConfigurationOptionTypes.OptionFilename_LoadLicense;
                                break;
                            case CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_FILENAME_SAVEPDF:
                                optionType = CORE_ConfigurationOptionTypes.OptionFilename_SavePdf;
                                break;
                            case CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_FILENAME_SAVEXML:
                                optionType = CORE_ConfigurationOptionTypes.OptionFilename_SaveXml;
                                break;
                            case CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_DIRECTORY:
                                optionType = CORE_ConfigurationOptionTypes.OptionDirectory;
                                break;
                            case CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_FILENAME_UEFIRESULTFILE:
                                optionType = CORE_ConfigurationOptionTypes.OptionUEFIResultsFile;
                                break;
                            case CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_NUMERIC:
                                optionType = CORE_ConfigurationOptionTypes.OptionNumeric;
                                break;
                            case CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_SCRIPT_LIST:
                                optionType = CORE_ConfigurationOptionTypes.OptionScriptList;
                                break;
                            case CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_STRING:
                                optionType = CORE_ConfigurationOptionTypes.OptionString;
                                break;
                            case CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_USERDEFINE_FIELD:
                                optionType = CORE_ConfigurationOptionTypes.OptionUserdefinedField;
                                break;
                            case CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_INTERFACE_DEFINED:
                                optionType = CORE_ConfigurationOptionTypes.OptionInterfaceDefined;
                                break;
                        }

                        // Id, name, description and value are passed through as the native layer
                        // supplied them; the value is not converted by type here.
                        tmpOption = new CORE_ConfigurationOptionInfo(option.Id, optionType, option.Name, option.Description, option.Value);
                        // Copied to OptionIncluded and written back to PresentInConfig by
                        // ConvertConfigXml, so the flag survives a round trip.
                        tmpOption.OptionIncluded = option.PresentInConfig;

                        // Convert enum values
                        tmpEnumList = new List<CORE_ConfigurationOptionEnumInfo>();
                        // Every converted option gets an enum array, empty when the native list
                        // has no entries, so OptionEnums is non-null after loading.
                        foreach (CoreFunctions.CORE_CONFIG_FILE_ENUMS enumItem in option.EnumList)
                        {
                            tmpEnumList.Add(new CORE_ConfigurationOptionEnumInfo(enumItem.EnumID, enumItem.Name, enumItem.Description));
                        }
                        tmpOption.OptionEnums = tmpEnumList.ToArray();

                        tmpOptionList.Add(tmpOption);
                    }
                    tmpCategory.ConfigurationOptions = tmpOptionList.ToArray();

                    tmpCategoryList.Add(tmpCategory);
                }
                // A file with no categories still sets ConfigCategories to an empty array, which
                // the Length check below treats as nothing to return.
                configInfo.ConfigCategories = tmpCategoryList.ToArray();
                convert = true;
            }
            else
            {
                // On a failed read the native error text is wrapped between two resource strings,
                // and the method goes on to return an empty string.
                ErrorText = EmbeddedResourceCache.GetString(585) + ErrorText + EmbeddedResourceCache.GetString(668);
            }

            try
            {
                // The && short-circuits, so ConfigCategories is read only after a successful
                // conversion.
                if (convert && configInfo.ConfigCategories.Length != 0)
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(CORE_ConfigurationInfoModel));
                    // StringWriter reports UTF-16 as its encoding, so the XML declaration the
                    // serializer writes names utf-16.
                    using (StringWriter textWriter = new StringWriter(CultureInfo.CurrentCulture))
                    {
                        serializer.Serialize(textWriter, configInfo);
                        xml = textWriter.ToString();
                    }
                }
            }
            catch (Exception e)
            {
                // A serialization failure is shown in a message box instead of being thrown. The
                // inner exception text is appended when there is one, and the method still returns
                // an empty string.
                MessageBox.Show(e.Message + EmbeddedResourceCache.GetString(671) + e.InnerException?.ToString(), EmbeddedResourceCache.GetString(676));
            }

            return xml;
        }

        /// <summary>
        /// Turns both XML strings into native lists and passes them to CORE_ValidateConfiguration.
        /// Unlike the load and save calls, any non-negative native result counts as valid. If both
        /// strings convert to empty lists, the native call is skipped, false is returned and
        /// ErrorText is left as the caller passed it.
        /// </summary>
        public bool ValidateOptions(string ConfigXml, string CommandlineXml, ref string ErrorText)
        {
            bool flag = false;
            List<CoreFunctions.CORE_COMMAND_LINE_OPTIONS> Command = new List<CoreFunctions.CORE_COMMAND_LINE_OPTIONS>();
            List<CoreFunctions.CORE_CONFIG_FILE_CATEGORIES> Config = new List<CoreFunctions.CORE_CONFIG_FILE_CATEGORIES>();

            // Convert xml strings into list objects
            ConvertConfigXml(ConfigXml, ref Config);
            // An empty string in either argument leaves its list empty, so one side can be
            // validated without the other.
            ConvertBatchXml(CommandlineXml, ref Command);

            if (Config.Count > 0 || Command.Count > 0)
            {
                // The lists go by ref but are locals, so nothing the native call does to them
                // reaches the caller.
                if (CoreFunctions.CORE_ValidateConfiguration(ref Config, ref Command, ref ErrorText) >= 0)
                {
                    flag = true;
                }
            }
            return flag;
        }

        /// <summary>
        /// Converts xml string into list objects
        /// </summary>
        private static void ConvertConfigXml(string Config, ref List<CoreFunctions.CORE_CONFIG_FILE_CATEGORIES> CategoryList)
        {
            // Rebuilds native categories from XML in the CORE_ConfigurationInfoModel format. Every
            // occurrence of resource string 695 is removed before the emptiness check, so input
            // made only of that text counts as empty. When the input is empty or has no
            // categories, CategoryList is left as the caller supplied it.
            string xml = Config;
            xml = xml.Replace(EmbeddedResourceCache.GetString(695), string.Empty);

            if (!string.IsNullOrEmpty(xml))
            {
                // The model's own Deserialize turns the cleaned text back into the category tree.
                CORE_ConfigurationInfoModel configInfo = CORE_ConfigurationInfoModel.Deserialize(xml);
                if (configInfo.ConfigCategories != null)
                {
                    // A new list replaces the caller's, so entries it already held are discarded,
                    // not merged.
                    CategoryList = new List<CoreFunctions.CORE_CONFIG_FILE_CATEGORIES>();
                    foreach (CORE_ConfigurationCategoryInfo configCategoryInfo in configInfo.ConfigCategories)
                    {
                        CoreFunctions.CORE_CONFIG_FILE_CATEGORIES Category = new CoreFunctions.CORE_CONFIG_FILE_CATEGORIES();
                        // Only the category ID is copied below; name, description and image
                        // filename are not sent back to the native layer.
                        Category.Options = new List<CoreFunctions.CORE_CONFIG_FILE_OPTIONS>();

                        // Convert category
                        Category.Id = configCategoryInfo.CategoryID;

                        // Convert option list
                        foreach (CORE_ConfigurationOptionInfo configOptionInfo in configCategoryInfo.ConfigurationOptions)
                        {
                            // One fresh native option per model option, with ID and inclusion flag
                            // copied before the type-specific part.
                            CoreFunctions.CORE_CONFIG_FILE_OPTIONS Option = new CoreFunctions.CORE_CONFIG_FILE_OPTIONS();
                            Option.Id = configOptionInfo.OptionID;
                            Option.PresentInConfig = configOptionInfo.OptionIncluded;

                            // The model type picks the native type and how the value is converted.
                            // Most types pass OptionValue through unchanged. OptionScriptList and
                            // OptionUserdefinedField rebuild lists of native structures, and
                            // OptionEnum also rebuilds its enum entries. A model type with no case
                            // here, such as OptionInvalid, leaves Type and Value at their
                            // defaults, and the option is still added to the category.
                            switch (configOptionInfo.OptionType)
                            {
                                case CORE_ConfigurationOptionTypes.OptionBool:
                                    Option.Type = CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_BOOL;
                                    Option.Value = configOptionInfo.OptionValue;
                                    break;

                                case CORE_ConfigurationOptionTypes.OptionEnum:
                                    Option.Type = CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_ENUM;
                                    Option.Value = configOptionInfo.OptionValue;
                                    // The enum list is replaced only when the model has entries; a
                                    // null OptionEnums leaves EnumList as the newly constructed
                                    // option had it.
                                    if (configOptionInfo.OptionEnums != null)
                                    {
                                        Option.EnumList = new List<CoreFunctions.CORE_CONFIG_FILE_ENUMS>();
                                        foreach (CORE_ConfigurationOptionEnumInfo enumInfo in configOptionInfo.OptionEnums)
                                        {
                                            CoreFunctions.CORE_CONFIG_FILE_ENUMS enumItem = new CoreFunctions.CORE_CONFIG_FILE_ENUMS();
                                            enumItem.EnumID = enumInfo.EnumID;
                                            enumItem.Name = enumInfo.EnumName;
                                            enumItem.Description = enumInfo.EnumDescription;
                                            Option.EnumList.Add(enumItem);
                                        }
                                    }
                                    break;

                                case CORE_ConfigurationOptionTypes.OptionFilename_LoadLicense:
                                    Option.Type = CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_FILENAME_LOADLICENSE;
                                    Option.Value = configOptionInfo.OptionValue;
                                    break;

                                case CORE_ConfigurationOptionTypes.OptionFilename_SavePdf:
                                    Option.Type = CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_FILENAME_SAVEPDF;
                                    Option.Value = configOptionInfo.OptionValue;
                                    break;

                                case CORE_ConfigurationOptionTypes.OptionFilename_SaveXml:
                                    Option.Type = CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_FILENAME_SAVEXML;
                                    Option.Value = configOptionInfo.OptionValue;
                                    break;

                                case CORE_ConfigurationOptionTypes.OptionInterfaceDefined:
                                    Option.Type = CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_INTERFACE_DEFINED;
                                    Option.Value = configOptionInfo.OptionValue;
                                    break;

                                case CORE_ConfigurationOptionTypes.OptionDirectory:
                                    Option.Type = CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_DIRECTORY;
                                    Option.Value = configOptionInfo.OptionValue;
                                    break;

                                case CORE_ConfigurationOptionTypes.OptionUEFIResultsFile:
                                    Option.Type = CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_FILENAME_UEFIRESULTFILE;
                                    Option.Value = configOptionInfo.OptionValue;
                                    break;

                                case CORE_ConfigurationOptionTypes.OptionNumeric:
                                    Option.Type = CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_NUMERIC;
                                    Option.Value = configOptionInfo.OptionValue;
                                    break;

                                case CORE_ConfigurationOptionTypes.OptionScriptList:
                                    Option.Type = CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_SCRIPT_LIST;
                                    // A direct cast, so the value must be a
                                    // CORE_ConfigurationScriptListInfo array or null. Null maps to
                                    // a null native value, while any other type throws
                                    // InvalidCastException out of the method.
                                    CORE_ConfigurationScriptListInfo[] ScriptList = (CORE_ConfigurationScriptListInfo[])configOptionInfo.OptionValue;
                                    if (ScriptList != null)
                                    {
                                        // Each script entry becomes one native test value, with
                                        // name, file, description and duration copied field by
                                        // field in list order.
                                        List<CoreFunctions.CORE_CONFIG_PREDEFINED_TEST_VALUE> scriptValues = new List<CoreFunctions.CORE_CONFIG_PREDEFINED_TEST_VALUE>();
                                        foreach (CORE_ConfigurationScriptListInfo script in ScriptList)
                                        {
                                            CoreFunctions.CORE_CONFIG_PREDEFINED_TEST_VALUE scriptValue = new CoreFunctions.CORE_CONFIG_PREDEFINED_TEST_VALUE();
                                            scriptValue.Name = script.ScriptName;
                                            scriptValue.ScriptFilename = script.ScriptFilename;
                                            scriptValue.Description = script.ScriptDescription;
                                            scriptValue.Duration = script.ScriptDuration;
                                            scriptValues.Add(scriptValue);
                                        }
                                        Option.Value = scriptValues;
                                    }
                                    else
                                    {
                                        Option.Value = null;
                                    }
                                    break;

                                case CORE_ConfigurationOptionTypes.OptionString:
                                    Option.Type = CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_STRING;
                                    Option.Value = configOptionInfo.OptionValue;
                                    break;

                                case CORE_ConfigurationOptionTypes.OptionUserdefinedField:
                                    Option.Type = CoreFunctions.CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_USERDEFINE_FIELD;
                                    // Same cast rule as the script list: null gives a null native
                                    // value, and any type other than a
                                    // CORE_ConfigurationUserDefinedFieldListInfo array throws.
                                    CORE_ConfigurationUserDefinedFieldListInfo[] UserdefinedFieldList = (CORE_ConfigurationUserDefinedFieldListInfo[])configOptionInfo.OptionValue;
                                    if (UserdefinedFieldList != null)
                                    {
                                        List<CoreFunctions.CORE_CONFIG_USERDEFINED_FIELD_TYPE> udfValues = new List<CoreFunctions.CORE_CONFIG_USERDEFINED_FIELD_TYPE>();
                                        foreach (CORE_ConfigurationUserDefinedFieldListInfo udf in UserdefinedFieldList)
                                        {
                                            CoreFunctions.CORE_CONFIG_USERDEFINED_FIELD_TYPE udfValue = new CoreFunctions.CORE_CONFIG_USERDEFINED_FIELD_TYPE();
                                            udfValue.Name = udf.UserDefinedName;
                                            udfValue.Value = udf.UserDefinedValue;
                                            udfValue.Mask = udf.UserDefinedMask;
                                            udfValue.MaskExample = udf.UserDefinedExampleMask;
                                            // Explicit narrowing to short. For an int ID outside a
                                            // checked context, values above 32767 wrap, so 40000
                                            // would become -25536.
                                            udfValue.ID = (short)udf.UserDefinedID;
                                            udfValue.Locked = udf.UserDefinedLocked;
                                            udfValues.Add(udfValue);
                                        }
                                        Option.Value = udfValues;
                                    }
                                    else
                                    {
                                        Option.Value = null;
                                    }
                                    break;
                            }
                            // Options are added in model order, whatever their type.
                            Category.Options.Add(Option);
                        }
                        CategoryList.Add(Category);
                    }
                }
            }
        }

        /// <summary>
        /// Converts the XML into native categories and writes them with CORE_SaveConfigurationFile.
        /// It returns true only when at least one category was produced and the native call returns
        /// zero. ErrorText is not handed to the native save, so it comes back exactly as the caller
        /// passed it.
        /// </summary>
        public bool SaveToConfigurationFile(string Filename, string Config, ref string ErrorText)
        {
            bool flag = false;
            List<CoreFunctions.CORE_CONFIG_FILE_CATEGORIES> CategoryList = new List<CoreFunctions.CORE_CONFIG_FILE_CATEGORIES>();

            // Convert xml string into list object
            ConvertConfigXml(Config, ref CategoryList);

            // Empty or category-less XML means the native save is never called.
            if (CategoryList.Count > 0)
            {
                if (CoreFunctions.CORE_SaveConfigurationFile(Filename, ref CategoryList) == 0)
                {
                    flag = true;
                }
            }
            return flag;
        }

        /// <summary>
        /// Follows the same pattern as LoadFromConfigurationFile, but for the flat option list read
        /// by CORE_ReadCommandLineBatchFile. Success is a zero return, each option is mapped to a
        /// CORE_CommandLineOptionInfo, and the CORE_CommandLineInfoModel is serialized. Here
        /// serialization sits inside the success branch, so no flag is needed.
        /// </summary>
        public string LoadFromBatchFile(string Filename, ref string ErrorText)
        {
            string xml = "";
            CORE_CommandLineInfoModel batchFile = new CORE_CommandLineInfoModel();
            ErrorText = "";
            List<CoreFunctions.CORE_COMMAND_LINE_OPTIONS> options = new List<CoreFunctions.CORE_COMMAND_LINE_OPTIONS>();
            if (CoreFunctions.CORE_ReadCommandLineBatchFile(Filename, ref options, ref ErrorText) == 0)
            {
                List<CORE_CommandLineOptionInfo> optionList = new List<CORE_CommandLineOptionInfo>();

                // Convert options
                foreach (CoreFunctions.CORE_COMMAND_LINE_OPTIONS option in options)
                {
                    // Unmatched native types fall back to OptionInvalid and are still listed.
                    CORE_CommandLineOptionTypes optionType = CORE_CommandLineOptionTypes.OptionInvalid;
                    switch (option.Type)
                    {
                        case CoreFunctions.CORE_COMMAND_LINE_OPTION_TYPE.CORE_COMMAND_OPTION_FILENAME:
                            optionType = CORE_CommandLineOptionTypes.OptionFilename;
                            break;
                        case CoreFunctions.CORE_COMMAND_LINE_OPTION_TYPE.CORE_COMMAND_OPTION_ON:
                            optionType = CORE_CommandLineOptionTypes.OptionOn;
                            break;
                        case CoreFunctions.CORE_COMMAND_LINE_OPTION_TYPE.CORE_COMMAND_OPTION_DIRECTORY:
                            optionType = CORE_CommandLineOptionTypes.OptionDirectory;
                            break;
                    }
                    CORE_CommandLineOptionInfo info = new CORE_CommandLineOptionInfo(option.Id, optionType, option.Name, option.Description, option.Value);
                    // PresentInCommand becomes OptionIncluded, and ConvertBatchXml copies it back,
                    // so the flag survives a round trip.
                    info.OptionIncluded = option.PresentInCommand;
                    optionList.Add(info);
                }
                batchFile.CommandLineOptions = optionList.ToArray();

                try
                {
                    // No options read gives an empty string, the same result as a failed read.
                    if (batchFile.CommandLineOptions.Length != 0)
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(CORE_CommandLineInfoModel));
                        using (StringWriter textWriter = new StringWriter(CultureInfo.CurrentCulture))
                        {
                            serializer.Serialize(textWriter, batchFile);
                            xml = textWriter.ToString();
                        }
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message + EmbeddedResourceCache.GetString(671) + e.InnerException?.ToString(), EmbeddedResourceCache.GetString(676));
                }
            }
            else
            {
                // This failure text uses a different leading resource string from the
                // configuration-file path but the same trailing one.
                ErrorText = EmbeddedResourceCache.GetString(778) + ErrorText + EmbeddedResourceCache.GetString(668);
            }

            // Empty unless the read succeeded, produced options and serialized without error.
            return xml;
        }

        /// <summary>
        /// Converts xml string into list objects
        /// </summary>
        private static void ConvertBatchXml(string Options, ref List<CoreFunctions.CORE_COMMAND_LINE_OPTIONS> CommandList)
        {
            // Mirrors ConvertConfigXml for command-line options: resource string 695 is removed,
            // and empty input leaves CommandList untouched. Otherwise a new list replaces it,
            // holding one native option per model option.
            string xml = Options;
            xml = xml.Replace(EmbeddedResourceCache.GetString(695), string.Empty);

            if (!string.IsNullOrEmpty(xml))
            {
                CORE_CommandLineInfoModel configInfo = CORE_CommandLineInfoModel.Deserialize(xml);
                if (configInfo.CommandLineOptions != null)
                {
                    CommandList = new List<CoreFunctions.CORE_COMMAND_LINE_OPTIONS>();

                    // Convert command options
                    foreach (CORE_CommandLineOptionInfo configOptionInfo in configInfo.CommandLineOptions)
                    {
                        CoreFunctions.CORE_COMMAND_LINE_OPTIONS Option = new CoreFunctions.CORE_COMMAND_LINE_OPTIONS();
                        Option.Id = configOptionInfo.OptionID;
                        Option.PresentInCommand = configOptionInfo.OptionIncluded;

                        switch (configOptionInfo.OptionType)
                        {
                            case CORE_CommandLineOptionTypes.OptionFilename:
                                Option.Type = CoreFunctions.CORE_COMMAND_LINE_OPTION_TYPE.CORE_COMMAND_OPTION_FILENAME;
                                Option.Value = configOptionInfo.OptionValue;
                                break;

                            // OptionOn carries no value; only its type and inclusion flag are
                            // sent, so any OptionValue in the model is dropped.
                            case CORE_CommandLineOptionTypes.OptionOn:
                                Option.Type = CoreFunctions.CORE_COMMAND_LINE_OPTION_TYPE.CORE_COMMAND_OPTION_ON;
                                break;

                            case CORE_CommandLineOptionTypes.OptionDirectory:
                                Option.Type = CoreFunctions.CORE_COMMAND_LINE_OPTION_TYPE.CORE_COMMAND_OPTION_DIRECTORY;
                                Option.Value = configOptionInfo.OptionValue;
                                break;
                        }
                        // Options of OptionInvalid or any other unmatched type are still added,
                        // with Type and Value left at their defaults.
                        CommandList.Add(Option);
                    }
                }
            }
        }

        /// <summary>
        /// Converts the XML to native options and writes them with CORE_SaveCommandLineBatchFile,
        /// passing ErrorText so native error text reaches the caller. It returns true only when at
        /// least one option was produced and the native call returns zero.
        /// </summary>
        public bool SaveToBatchFile(string Filename, string Options, ref string ErrorText)
        {
            bool flag = false;
            List<CoreFunctions.CORE_COMMAND_LINE_OPTIONS> commandList = new List<CoreFunctions.CORE_COMMAND_LINE_OPTIONS>();

            // Convert xml string into list object
            ConvertBatchXml(Options, ref commandList);
            // With no options the native save is not called, and false is returned without
            // touching ErrorText.
            if (commandList.Count > 0)
            {
                if (CoreFunctions.CORE_SaveCommandLineBatchFile(Filename, ref commandList, ref ErrorText) == 0)
                {
                    flag = true;
                }
            }
            return flag;
        }
    }
}
