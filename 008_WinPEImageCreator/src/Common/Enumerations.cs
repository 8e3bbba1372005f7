namespace WinPEImageCreator.Common
{
    /// <summary>
    /// Settings kept in a configuration file. The stored names come from the StrConfigNameFor*
    /// resources, not from these member names.
    /// </summary>
    public enum ConfigurationSettings
    {
        CONF_FRIENDLYNAME,
        CONF_BASETEMPLATENAME,
        CONF_LANGUAGE,
        CONF_TIMEZONE,
        CONF_SCRATCHSPACE,
        CONF_TARGETPLATFORM,
        CONF_MOUNTPATH,
        CONF_TARGETMEDIAOPTON,
        CONF_USBDRIVE,
        CONF_TARGETMEDIAPATH,
        CONF_PACKAGEPATH,
        CONF_HOTFIXESPATH,
        CONF_FORCEUNSIGNEDDRIVER,
        CONF_DRIVERPATH,
        CONF_APPLICATIONPATH,
        CONF_STARTNETFILEALL,
        CONF_ADKVERSION,
        CONF_TARGETAPP,
        CONF_RUNMEFILEALL,
        CONF_WINPESHLFILEALL
    }

    /// <summary>
    /// Groups of settings in a configuration file. The stored names come from the
    /// StrSettingType* resources.
    /// </summary>
    public enum ConfigurationSettingsType
    {
        SETTINGS_BASIC,
        SETTINGS_PACKAGES,
        SETTINGS_HOTFIXES,
        SETTINGS_DRIVERS,
        SETTINGS_FORCEUNSIGNED,
        SETTINGS_APPLICATIONS,
        SETTINGS_STARTNETFILE,
        SETTINGS_ADKVERSION,
        SETTINGS_RUNMEFILE,
        SETTINGS_WINPESHLFILE
    }

    /// <summary>
    /// STANDARD configurations are the templates in ConfigTemplates, the others live in Configurations.
    /// </summary>
    public enum ConfigurationType
    {
        STANDARD,
        CONFIG_USERDEFINED
    }

    /// <summary>
    /// Target media of an image. The member names are stored in the configuration files.
    /// </summary>
    public enum TargetMediaForImage
    {
        TARGET_WIM,
        TARGET_ISO,
        TARGET_USB
    }

    /// <summary>
    /// Image build steps, used to choose the clean-up after a cancel or an error.
    /// </summary>
    public enum ImageProcessStepDetails
    {
        CREATE_DIRECTORY_STRUCTURE,
        MOUNT_IMAGE,
        OPEN_SESSION,
        ADD_PKG_APPS,
        ADD_PKG_HOTFIX,
        ADD_LANG_INTSERVICING,
        UNMOUNT_IMAGE,
        CLEANUP_IMAGE
    }

    /// <summary>
    /// Which international setting failed.
    /// </summary>
    public enum ERRCODE_INTLSETTING
    {
        ERR_SETSUCCESS,
        ERR_SETLANGUAGE,
        ERR_SETTIMEZONE,
        ERR_SETSCRATCHSPACE
    }

    /// <summary>
    /// Batch job whose output is logged.
    /// </summary>
    public enum CALLER_LOGFORBATCH
    {
        CALLER_COPYPE,
        CALLER_CREATEBOOTMEDIA,
        CALLER_GETLANGUAGE,
        CALLER_SETLANGUAGE
    }

    /// <summary>
    /// Settings kept in AppConfigurations.xml.
    /// </summary>
    public enum APPCONFIG_SETTINGS
    {
        CONFIG_ADKVERSION,
        CONFIG_ADKROOTPATH,
        CONFIG_MIN_ADK_VERSION,
        CONFIG_DEFAULT_ADK_VERSION
    }

    public enum ADKSOFTWARESTATUS
    {
        ADK_PE_NOT_INSTALLED,
        ADK_PE_INSTALLED
    }

    /// <summary>
    /// What frmListConfigurations is opened for.
    /// </summary>
    public enum CONFIGFILE_OPERATION
    {
        CONFIG_EDIT,
        CONFIG_DELETE
    }

    public enum OS_VERSION
    {
        OS_WIN81,
        OS_WIN10
    }
}

namespace WinPEImageCreator.Dism
{
    /// <summary>
    /// nShowCmd values of ShellExecute.
    /// </summary>
    public enum ShowCommands : int
    {
        SW_HIDE = 0,
        SW_SHOWNORMAL = 1
    }
}
