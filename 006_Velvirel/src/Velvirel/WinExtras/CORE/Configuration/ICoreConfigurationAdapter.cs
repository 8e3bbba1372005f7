/*
 * Declares the adapter contract and the option-type enums used by the configuration and
 * command-line XML models.
 */
namespace Velvirel.WinExtras.CORE.Configuration
{
    public interface ICoreConfigurationAdapter
    {
        string LoadFromConfigurationFile(string Filename, ref string ErrorText);
        bool SaveToConfigurationFile(string Filename, string Config, ref string ErrorText);
        bool ValidateOptions(string ConfigXml, string CommandlineXml, ref string ErrorText);
        string LoadFromBatchFile(string Filename, ref string ErrorText);
        bool SaveToBatchFile(string Filename, string Options, ref string ErrorText);
    }

    /// <summary>
    /// The adapter assigns OptionInvalid to unmapped native types; converting back has no case for
    /// it, leaving native defaults.
    /// </summary>
    public enum CORE_ConfigurationOptionTypes
    {
        OptionEnum,
        OptionBool,
        OptionString,
        OptionNumeric,
        OptionFilename_LoadLicense,
        OptionFilename_SaveXml,
        OptionFilename_SavePdf,
        OptionScriptList,
        OptionUserdefinedField,
        OptionDirectory,
        OptionInterfaceDefined,
        OptionInvalid,
        OptionUEFIResultsFile,
    }

    /// <summary>
    /// OptionInvalid is the same fallback for command-line options.
    /// </summary>
    public enum CORE_CommandLineOptionTypes
    {
        OptionOn,
        OptionFilename,
        OptionDirectory,
        OptionInvalid
    }
}
