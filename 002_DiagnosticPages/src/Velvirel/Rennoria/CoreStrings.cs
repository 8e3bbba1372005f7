/*
 * Maps symbolic string IDs to display text for the rest of the program, using two managed tables
 * whose texts are fetched by number from ResourceLoader when the class is first initialised.
 * InitialiseStrings hands the main table to the native core through BuildStringList, which lays
 * the entries out as an unmanaged array ending in a 0xFFFF terminator and, in pre-release builds,
 * walks both enums and raises a Yes/No prompt for each ID that has no table entry. Once the load
 * succeeds, a static flag stops later calls from building or sending the list again.
 * GetString(StringIDs) normally asks the core for text by number. It scans the managed table
 * instead while the core reports shutdown, and returns the enum member's own name when the process
 * name matches one resource text. GetString(StringIDs_Static) reads only its own small table and
 * never calls the core, while the application title is held in a separate field that
 * SetApplicationTitle can overwrite.
 */
using System;
using System.Collections.Generic;

using Velvirel.WinExtras.CORE;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DiagnosticPages;


namespace Velvirel.Rennoria
{
    /*
     *  *  *  * *        *             *  *  * *       *       *       * *              *
     *
     *  CoreStrings: Access to public strings within the engine
     *
     *  *  *  * *        *            *  *  * *        *       *       * *              *
     */

    #region Core Strings class
    [System.CLSCompliant(false)]
    public class CoreStrings
    {
        /// <summary>
        /// Every member of the class is static, so an instance made through this empty constructor
        /// carries no state of its own. Callers reach GetString, InitialiseStrings and
        /// ApplicationTitle through the class name and do not need to construct it first.
        /// </summary>
        public CoreStrings()
        {
        }

        // Title bar
        static string _ApplicationTitle = ResourceLoader.GetText(830);

        // All the string names list
        [System.CLSCompliant(false)]
        public enum StringIDs : int
        {
            /// <summary>
            /// Numbering starts at 1, so no StringIDs member has the value 0. Each member without
            /// an explicit value is one more than the member above it: SID_ShutdownPageTitle is 2,
            /// SID_No is 9 and SID_InvalidScript is 16. These numbers, not the names, are what
            /// BuildStringList copies into the native list and what GetString passes to CORE_Get_S.
            /// Inserting a member therefore shifts every implicit value after it, up to the next
            /// explicit assignment.
            /// </summary>
            SID_Invalid = 1,
            SID_ShutdownPageTitle,
            SID_TestStatusTitle,
            SID_ViewLogErrorCodeTitle,
            SID_CoreTest,
            SID_CoreTestTitle,
            SID_SeeOptionsFor,
            SID_SeeUEFITools,
            SID_No,
            SID_DevicesFound,
            SID_RunTestsFor,
            SID_SysToolNotFound,
            SID_DefaultDevice,
            SID_Untestable,
            SID_AllUntestable,
            SID_InvalidScript,

            /// <summary>
            /// Blank lines inside the enum do not affect numbering, so this member is 17, right
            /// after SID_InvalidScript at 16. The run continues without a break to SID_Vram at 77.
            /// </summary>
            SID_BetterListViewError,
            SID_UnableToInit,
            SID_DevicesError,
            SID_ReportFailed,
            SID_ReportShowFailed,
            SID_ReportFailedFile,
            SID_ReportFailedHeaderFooter,
            SID_Page,
            SID_RebootAdvancedText,
            SID_RebootUefiText,
            SID_RebootIntText,
            SID_RebootUefiIntText,
            SID_TestAbortError,
            SID_SystemInfo,
            SID_SystemInfoDisclaimer,
            SID_SystemInfoDisclaimerClick,
            SID_SystemInfoTitle,
            SID_TheFollowingList,
            SID_SerialNumber,
            SID_ProductRevision,
            SID_SubsystemManufacturerName,
            SID_SubsystemProductName,
            SID_CDStrokeDvdDriveHeading,
            SID_ManufacturerName,
            SID_ProductName,
            SID_Resolution,
            SID_NByNDpi,
            SID_AudioDevicesHeading,
            SID_CommunicationDevicesHeading,
            SID_DisplayDevicesHeading,
            SID_PrintersAndOtherDevicesHeading,
            SID_StorageDevicesHeading,
            SID_SystemComponentsHeading,
            SID_NBinaryScalarBytes,
            SID_HardDiskHeading,
            SID_SSDHeading,
            SID_NVMEHeading,
            SID_Capacity,
            SID_InterfaceType,
            SID_Keyboard,
            SID_NetworkAdapterHeading,
            SID_AdapterType,
            SID_MacAddress,
            SID_PowerManagementSupported,
            SID_3dram,
            SID_Cdram,
            SID_DdrDram,
            SID_Dram,
            SID_EdoDram,
            SID_Edram,
            SID_Eeprom,
            SID_Eprom,
            SID_Feprom,
            SID_Flash,
            SID_Ram,
            SID_Rdram,
            SID_Rom,
            SID_Sdram,
            SID_Sgram,
            SID_Sram,
            SID_Vram,

            /// <summary>
            /// SID_MemoryModuleHeading is 78, one after SID_Vram (77). The blank line above leaves
            /// the count unbroken, and this run ends at SID_Exit with 113.
            /// </summary>
            SID_MemoryModuleHeading,
            SID_Size,
            SID_Type,
            SID_FormFactor,
            SID_Speed,
            SID_NScalarSeconds,
            SID_DataWidth,
            SID_NBits,
            SID_NBaud,
            SID_BankLabel,
            SID_DeviceLabel,
            SID_Mouse,
            SID_ManufacturerNButtonMouse,
            SID_ManufacturerMouse,
            SID_NumberOfButtons,
            SID_Modem,
            SID_Architecture,
            SID_NScalarHertz,
            SID_AddressWidth,
            SID_Alpha,
            SID_IntelItanium,
            SID_Mips,
            SID_PowerPC,
            SID_X64,
            SID_X86,
            SID_MaxBaudRate,
            SID_Yes,
            SID_AudioInterfaceHeading,
            SID_Component,
            SID_VideoMemory,
            SID_CurrentDisplayMode,
            SID_BIOS,
            SID_Load,
            SID_Save,
            SID_Restart,
            SID_Exit,

            /// <summary>
            /// SID_ConfigurationTitle is 114, continuing straight on from SID_Exit. The
            /// configuration members run to SID_InterfaceOptionsText at 123.
            /// </summary>
            SID_ConfigurationTitle,
            SID_SettingsEditorTitle,
            SID_LicenseOptions,
            SID_LicenseOptionsText,
            SID_CommandLineOptions,
            SID_CommandLineOptionsText,
            SID_UserDefinedFieldOptions,
            SID_UserDefinedFieldOptionsText,
            SID_InterfaceOptions,
            SID_InterfaceOptionsText,

            /// <summary>
            /// SID_HealthTitle is 124, and the health members continue consecutively to
            /// SID_CPUTotal at 158.
            /// </summary>
            SID_HealthTitle,
            SID_HealthSystem,
            SID_InitializeIndicators,
            SID_RamUsage,
            SID_CPUUsage,
            SID_CPUTemp,
            /// <summary>
            /// SID_CPUTempMin is 130 and SID_CPUTempMax 131, so for the CPU, GPU and drive pairs
            /// the Min member sits one below its Max.
            /// </summary>
            SID_CPUTempMin,
            SID_CPUTempMax,
            SID_GPUTemp,
            SID_GPUTempMin,
            SID_GPUTempMax,
            SID_DriveTemp,
            SID_DriveTempMin,
            SID_DriveTempMax,
            SID_MBTemp,
            /// <summary>
            /// The motherboard pair is declared the other way round: SID_MBTempMax is 139 and
            /// SID_MBTempMin is 140. Nothing in this class depends on the order of these pairs.
            /// </summary>
            SID_MBTempMax,
            SID_MBTempMin,
            SID_TemperatureGrid,
            SID_UtilizationGid,
            SID_VoltageGrid,
            SID_PowerGrid,
            SID_ClockSpeedGrid,
            SID_FanSpeedGrid,
            SID_Temperature,
            SID_Utilisation,
            SID_Power,
            SID_Clocks,
            SID_Volts,
            SID_Fans,
            SID_Graphics,
            SID_Drive,
            SID_Cpu,
            SID_CpuCore,
            SID_SystemVolume,
            SID_CPUTotal,

            /// <summary>
            /// SID_About is 159, and the count runs on to SID_SystemManagementTitle at 171 before
            /// the hand-assigned values below interrupt it.
            /// </summary>
            SID_About,
            SID_Version,
            SID_SupportPack,
            SID_WasCreated,
            SID_UnableToSupportPack,
            SID_VelvirelUkLtd,
            SID_SalesPitch,
            SID_CreateSupportPack,
            SID_AboutDiagnostics,
            SID_AboutDiagnosticsDescript,
            SID_CtrlPanel,
            SID_CtrlPanelButtonText,
            SID_SystemManagementTitle,
            /// <summary>
            /// An explicit value breaks the run here: this member is 744. That number lies between
            /// SID_UPDATE_Cancelled (743) and SID_UPDATE_Installing (745) further down. The next
            /// line assigns its own value, so nothing continues from 745 at this point.
            /// </summary>
            SID_SystemManagementNoPe = 744,
            /// <summary>
            /// Resumes the main sequence at 172, one after SID_SystemManagementTitle (171). The
            /// members from here to SID_SystemMaintenanceButtonText therefore run 172 to 216, as if
            /// the line above were absent.
            /// </summary>
            SID_CmpManage = 172,
            SID_CmpManageButtonText,
            SID_ActionCenter,
            SID_ActionCenterButtonText,
            SID_DeviceManager,
            SID_DeviceManagerButtonText,
            SID_SysInfo,
            SID_SysInfoButtonText,
            SID_SysProperties,
            SID_SysPropertiesButtonText,
            SID_ResMon,
            SID_ResMonButtonText,
            SID_EventViewer,
            SID_EventViewerButtonText,
            SID_TaskManager,
            SID_TaskManagerButtonText,
            SID_PerfMon,
            SID_PerfMonButtonText,
            SID_WindowsUpdate,
            SID_WindowsUpdateButtonText,
            SID_WindowsReliability,
            SID_WindowsReliabilityButtonText,
            SID_PowerOptions,
            SID_PowerOptionsButtonText,
            SID_DisplaySettings,
            SID_DisplaySettingsButtonText,
            SID_DiskMan,
            SID_DiskManButtonText,
            SID_DiskCleanup,
            SID_DiskCleanupButtonText,
            SID_Format,
            SID_FormatButtonText,
            SID_CreateSystem,
            SID_CreateSystemButtonText,
            SID_NetworkCon,
            SID_NetworkConButtonText,
            SID_WindowsFirewall,
            SID_WindowsFirewallButtonText,
            SID_InternetOptions,
            SID_InternetOptionsButtonText,
            SID_NetAndShare,
            SID_NetAndShareButtonText,
            SID_SystemMaintenance,
            SID_SystemMaintenanceTitle,
            SID_SystemMaintenanceButtonText,
            /// <summary>
            /// Skips 217, which no member of this enum takes. SID_CommandFile is 218, and
            /// SID_BuildPE, SID_Home and the rest continue 219, 220 and on up to SID_LicensedTo at
            /// 227.
            /// </summary>
            SID_CommandFile = 218,
            SID_BuildPE,
            SID_Home,
            SID_Forward,
            SID_Back,
            SID_YouAreHere,
            SID_PreRelease,
            SID_KillDateWarning,
            SID_KillDateWarningPost,
            SID_LicensedTo,
            /// <summary>
            /// SID_ProdOutOfDate is 747. That places it between SID_UpdatePending (746) and
            /// SID_TestRetry (748), well away from its neighbours in declaration order.
            /// </summary>
            SID_ProdOutOfDate = 747,
            /// <summary>
            /// Returns to the main run at 228, directly after SID_LicensedTo (227). SID_Expires is
            /// then 229, and the count carries on unbroken to SID_Tests at 310.
            /// </summary>
            SID_PoweredBy = 228,
            SID_Expires,
            SID_DaysLeft,
            SID_SupportExpires,
            SID_RunScriptItem,
            SID_RunScriptItemText,
            SID_StartPage,
            SID_StartPage_Desktop,
            SID_StartPageTitle,
            SID_SystemInfoButtonText,
            SID_DiagnosticButtonText,
            SID_AdditionalSysButtonText,
            SID_Desktop,
            SID_Laptop,
            SID_Tablet,
            SID_HybridLaptop,
            SID_WirelessNetwork,
            SID_WirelessNetworkButtonText,
            SID_StorageMedia,
            SID_StorageMediaButtonText,
            SID_SMART_PageTitle,
            SID_SMART_Page,
            SID_Wireless_Page,
            SID_Wireless_PageTitle,
            SID_Adaptor,
            SID_Shown,
            SID_Security,
            SID_WirelessChannels,
            SID_Ssid,
            SID_Mac,
            SID_Channel,
            SID_Strength,
            SID_StrengthDb,
            SID_Infrastructure,
            SID_AdHoc,
            SID_AuthUnknown,
            SID_AuthShared,
            SID_AuthOpen,
            SID_AuthWpa2,
            SID_AuthPsk,
            SID_AuthWpa,
            SID_AuthWpaPsk,
            SID_AllAdapters,
            SID_Refresh,
            SID_WirelessError,
            SID_DiagnosticTools,
            SID_DiagnosticToolsTitle,
            SID_TestMyComputer,
            SID_TestMyComputerButtonText,
            SID_AdvancedTestingButtonText,
            SID_AdvancedScripting,
            SID_AdvancedScriptingButtonText,
            SID_SummaryReports,
            SID_SummaryReportsButtonText,
            SID_SelectByCategoryDeviderTitle,
            SID_MAIN_LoadGroups,
            SID_LoadGroupsText,
            SID_SelectByScript,
            SID_FileMissing,
            SID_SystemDiagButtonText,
            SID_StorageButtonText,
            SID_BusButtonText,
            SID_PeripheralButtonText,
            SID_SensorButtonText,
            SID_CustomButtonText,
            SID_LoadingPleaseWait,
            SID_CreateProfilePleaseWait,
            SID_PleaseWait,
            SID_AdvancedTestingTitle,
            SID_AdvancedScriptingTitle,
            SID_AdvancedTesting,
            SID_AdvancedTestingParameters,
            SID_CategoryTooltipTitle,
            SID_CategoryTooltipText,
            SID_GroupTooltipTitle,
            SID_GroupTooltipText,
            SID_DeviceTooltipTitle,
            SID_SelectACategory,
            SID_SelectAGroup,
            SID_SelectADevice,
            SID_HighlightedItem,
            SID_Options,
            SID_Tests,
            /// <summary>
            /// Jumps to 312, leaving 311 unused. SID_Apply is then 313, SID_Ok 317 and
            /// SID_MinsMinimum 359.
            /// </summary>
            SID_TestsButtonText = 312,
            SID_Apply,
            SID_ApplyButtonText,
            SID_Cancel,
            SID_CancelButtonText,
            SID_Ok,
            SID_Reset,
            SID_LoadScript,
            SID_LoadScriptButtonText,
            SID_SaveScript,
            SID_SaveScriptButtonText,
            SID_RunScript,
            SID_RunScriptButtonText,
            SID_TestOrder,
            SID_TestOrderDescript,
            SID_Group,
            SID_TestTooltipTitle,
            SID_TestTooltipText,
            SID_SelectATest,
            SID_Parameters,
            SID_ParametersButtonText,
            SID_Test,
            SID_TestRequiresInteractive,
            SID_TestRequiresHardware,
            SID_TestRequiresMedia,
            SID_TestRequiresBeta,
            SID_NavigateUnapplied,
            SID_NavigateSave,
            SID_Note,
            SID_Duration,
            SID_VelvirelScript,
            SID_LoadConfirm,
            SID_LoadMissingGroups,
            SID_SelectAParameter,
            SID_HighlightedParameter,
            SID_Coverage,
            SID_Hours,
            SID_Minutes,
            SID_Seconds,
            SID_ParameterTooltipTitle,
            SID_ParameterTooltipText,
            SID_ParamError,
            SID_ScriptReadWarn,
            SID_RunTests,
            SID_RunTestsTitle,
            SID_SaveScriptTitle,
            SID_LapTestDuration,
            SID_MinsMinimum,
            /// <summary>
            /// SID_StopOnFail is 364, five past SID_MinsMinimum (359). The next line steps back to
            /// 360, so the four members that follow fill 360 to 363, just below this one.
            /// </summary>
            SID_StopOnFail = 364,
            /// <summary>
            /// Stepping back is allowed because enum values need not rise in declaration order.
            /// SID_AdvancedOptionsDescription, SID_OptionsWillSave and SID_OptionsWillRun take 361,
            /// 362 and 363, stopping one short of SID_StopOnFail.
            /// </summary>
            SID_DontAskAgain = 360,
            SID_AdvancedOptionsDescription,
            SID_OptionsWillSave,
            SID_OptionsWillRun,
            /// <summary>
            /// Resumes at 365, one past SID_StopOnFail, so SID_SkipAbortsAreFail is 366. The run
            /// then continues without further breaks to SID_HDN_TestButtonText at 521.
            /// </summary>
            SID_StopOnFailDescription = 365,
            SID_SkipAbortsAreFail,
            SID_SkipAbortsAreFailDescription,
            SID_NotAvailAreFail,
            SID_NotAvailAreFailDescription,
            SID_AdvancedOptions,
            SID_Description,
            SID_SaveToCfg,
            SID_DisplayName,
            SID_FileName,
            SID_Browse,
            SID_FileExists,
            SID_FileLocation,
            SID_File,
            SID_PleaseClickAbort,
            SID_Summary,
            SID_Status,
            SID_CurrentTestInfo,
            SID_NextTests,
            SID_NextDevices,
            SID_LastDevice,
            SID_TotalPercent,
            SID_TotalTime,
            SID_TestTime,
            SID_None,
            SID_NoMoreDevices,
            SID_NoMoreTests,
            SID_AbortTests,
            SID_AbortTestsButtonText,
            SID_Of,
            SID_Testing,
            SID_NotAvailable,
            SID_Passed,
            SID_Failed,
            SID_TestingComplete,
            SID_TestingFailed,
            SID_ViewSessionLog,
            SID_ViewSessionLogTitle,
            SID_ViewSessionLogButtonText,
            SID_ViewSessionLogTestingButtonText,
            SID_ViewSessionLogNoResults,
            SID_Laps,
            SID_MinDuration,
            SID_Continue,
            SID_ResultTooltipTitle,
            SID_ResultTooltipText,
            SID_ResultTooltipTextExtended,
            SID_Failures,
            SID_Passes,
            SID_Others,
            SID_Total,
            SID_Started,
            SID_Ended,
            SID_Time,
            SID_GeneralInfo,
            SID_GroupDeviceTest,
            SID_Result,
            SID_Runtime,
            SID_ErrorCode,
            SID_FailuresTooltip,
            SID_PassesTooltip,
            SID_OthersTooltip,
            SID_TotalTooltip,
            SID_Skipped,
            SID_Aborted,
            SID_BackButton,
            SID_BackButtonText,
            SID_HomeButtonText,
            SID_ResultInfo,
            SID_ComponentInfo,
            SID_Name,
            SID_Value,
            SID_ErrorDescript,
            SID_Troubleshooting,
            SID_NA,
            SID_ExtraInformation,
            SID_Tested,
            SID_TestDuration,
            SID_TestParameters,
            SID_ForAdditional,
            SID_TestDescription,
            SID_LogSupportPackText,
            SID_Loading,
            SID_MAIN_SYSTEM_AdvancedWindowsTitle,
            SID_MAIN_SYSTEM_AdvancedWindows,
            SID_TestAllSystem,
            SID_TestAllSystemButtonText,
            SID_MotherboardButtonText,
            SID_ProcessorButtonText,
            SID_MemoryButtonText,
            SID_OperatingSystemButtonText,
            SID_SystemStressButtonText,
            SID_MO2_AdvancedWindowsTitle,
            SID_MO2_AdvancedWindows,
            SID_MO2_Test,
            SID_MO2_TestButtonText,
            SID_PRC_AdvancedWindowsTitle,
            SID_PRC_AdvancedWindows,
            SID_PRC_Test,
            SID_PRC_TestButtonText,
            SID_MEM_AdvancedWindowsTitle,
            SID_MEM_AdvancedWindows,
            SID_MEM_Test,
            SID_MEM_TestButtonText,
            SID_OS2_AdvancedWindowsTitle,
            SID_OS2_AdvancedWindows,
            SID_OS2_Test,
            SID_OS2_TestButtonText,
            SID_SY2_AdvancedWindowsTitle,
            SID_SY2_AdvancedWindows,
            SID_SY2_Test,
            SID_SY2_TestButtonText,
            SID_SRV_AdvancedWindowsTitle,
            SID_SRV_AdvancedWindows,
            SID_SRV_Test,
            SID_SRV_TestButtonText,
            SID_MAIN_EXT_SYSTEM_AdvancedWindowsTitle,
            SID_MAIN_EXT_SYSTEM_AdvancedWindows,
            SID_EXT_SYSTEM_Test,
            SID_EXT_SYSTEM_TestButtonText,
            SID_AudioButtonText,
            SID_BatteryButtonText,
            SID_MonitorButtonText,
            SID_VideoButtonText,
            SID_ServerButtonText,
            SID_AU3_AdvancedWindowsTitle,
            SID_AU3_AdvancedWindows,
            SID_AU3_Test,
            SID_AU3_TestButtonText,
            SID_BAT_AdvancedWindowsTitle,
            SID_BAT_AdvancedWindows,
            SID_BAT_Test,
            SID_BAT_TestButtonText,
            SID_MON_AdvancedWindowsTitle,
            SID_MON_AdvancedWindows,
            SID_MON_Test,
            SID_MON_TestButtonText,
            SID_VI2_AdvancedWindowsTitle,
            SID_VI2_AdvancedWindows,
            SID_VI2_Test,
            SID_VI2_TestButtonText,
            SID_MAIN_STORAGE_MEDIA_AdvancedWindowsTitle,
            SID_MAIN_STORAGE_MEDIA_AdvancedWindows,
            SID_MEDIA_Test,
            SID_MEDIA_TestButtonText,
            SID_MEDIA_HarddriveButtonText,
            SID_MEDIA_OpticalButtonText,
            SID_MEDIA_FloppyButtonText,
            SID_MEDIA_SSDButtonText,
            SID_MEDIA_RemovableButtonText,
            SID_MEDIA_RaidButtonText,
            SID_MEDIA_NVMeButtonText,
            SID_MEDIA_ErasureButtonText,
            SID_HDN_AdvancedWindowsTitle,
            SID_HDN_AdvancedWindows,
            SID_HDN_Test,
            SID_HDN_TestButtonText,
            /// <summary>
            /// Jumps to 526, leaving 522 to 525 unused. The members from here run consecutively to
            /// SID_BUSES_SerialButtonText at 555.
            /// </summary>
            SID_RMM_AdvancedWindowsTitle = 526,
            SID_RMM_AdvancedWindows,
            SID_RMM_Test,
            SID_RMM_TestButtonText,
            SID_RAI_AdvancedWindowsTitle,
            SID_RAI_AdvancedWindows,
            SID_RAI_Test,
            SID_RAI_TestButtonText,
            SID_SSD_AdvancedWindowsTitle,
            SID_SSD_AdvancedWindows,
            SID_SSD_Test,
            SID_SSD_TestButtonText,
            SID_NVM_AdvancedWindowsTitle,
            SID_NVM_AdvancedWindows,
            SID_NVM_Test,
            SID_NVM_TestButtonText,
            SID_ERA_AdvancedWindowsTitle,
            SID_ERA_AdvancedWindows,
            SID_ERA_Test,
            SID_ERA_TestButtonText,
            SID_OPT_AdvancedWindowsTitle,
            SID_OPT_AdvancedWindows,
            SID_OPT_Test,
            SID_OPT_TestButtonText,
            SID_MAIN_COMMS_AdvancedWindowsTitle,
            SID_MAIN_COMMS_AdvancedWindows,
            SID_BUSES_Test,
            SID_BUSES_TestButtonText,
            SID_BUSES_NetworkButtonText,
            SID_BUSES_SerialButtonText,
            /// <summary>
            /// Skips 556 and 557, so SID_BUSES_UsbButtonText is 558 and SID_BUSES_BluButtonText is
            /// 559.
            /// </summary>
            SID_BUSES_UsbButtonText = 558,
            SID_BUSES_BluButtonText,
            /// <summary>
            /// Jumps to 568, leaving 560 to 567 unused. This block reaches
            /// SID_PERIPHERALS_BioButtonText at 591.
            /// </summary>
            SID_NI2_AdvancedWindowsTitle = 568,
            SID_NI2_AdvancedWindows,
            SID_NI2_Test,
            SID_NI2_TestButtonText,
            SID_SER_AdvancedWindowsTitle,
            SID_SER_AdvancedWindows,
            SID_SER_Test,
            SID_SER_TestButtonText,
            SID_USB_AdvancedWindowsTitle,
            SID_USB_AdvancedWindows,
            SID_USB_Test,
            SID_USB_TestButtonText,
            SID_BLU_AdvancedWindowsTitle,
            SID_BLU_AdvancedWindows,
            SID_BLU_Test,
            SID_BLU_TestButtonText,
            /// <summary>
            /// In this group the body member (584) comes before the title member (585), the reverse
            /// of the title-then-body order used by the groups around it.
            /// </summary>
            SID_MAIN_PERIPHERALS_AdvancedWindows,
            SID_MAIN_PERIPHERALS_AdvancedWindowsTitle,
            SID_PERIPHERALS_Test,
            SID_PERIPHERALS_TestButtonText,
            SID_PERIPHERALS_InputButtonText,
            SID_PERIPHERALS_CaptureButtonText,
            SID_PERIPHERALS_TouchButtonText,
            SID_PERIPHERALS_BioButtonText,
            /// <summary>
            /// These two button-text members are 760 and 761. That puts them just above the KBD and
            /// PDV members' 752 to 759 further down, while the line after them returns the sequence
            /// to 592.
            /// </summary>
            SID_PERIPHERALS_KeyboardButtonText = 760,
            SID_PERIPHERALS_PDVButtonText,
            /// <summary>
            /// Resumes at 592, right after SID_PERIPHERALS_BioButtonText (591), and runs
            /// consecutively to SID_TCH_TestButtonText at 607.
            /// </summary>
            SID_BIO_AdvancedWindowsTitle = 592,
            SID_BIO_AdvancedWindows,
            SID_BIO_Test,
            SID_BIO_TestButtonText,
            SID_CAP_AdvancedWindowsTitle,
            SID_CAP_AdvancedWindows,
            SID_CAP_Test,
            SID_CAP_TestButtonText,
            SID_INP_AdvancedWindowsTitle,
            SID_INP_AdvancedWindows,
            SID_INP_Test,
            SID_INP_TestButtonText,
            SID_TCH_AdvancedWindowsTitle,
            SID_TCH_AdvancedWindows,
            SID_TCH_Test,
            SID_TCH_TestButtonText,
            /// <summary>
            /// The KBD and PDV members take 752 to 759, a block that ends just below the 760 and
            /// 761 given to the matching button texts above. The next explicit value then sends the
            /// sequence back to 608.
            /// </summary>
            SID_KBD_AdvancedWindowsTitle = 752,
            SID_KBD_AdvancedWindows,
            SID_KBD_Test,
            SID_KBD_TestButtonText,
            SID_PDV_AdvancedWindowsTitle,
            SID_PDV_AdvancedWindows,
            SID_PDV_Test,
            SID_PDV_TestButtonText,
            /// <summary>
            /// Resumes at 608, after SID_TCH_TestButtonText (607). From here the count is unbroken
            /// through the service-report members (667 to 721) to SID_ScriptSelect_TestButtonText
            /// at 725.
            /// </summary>
            SID_MAIN_SENSORS_AdvancedWindowsTitle = 608,
            SID_MAIN_SENSORS_AdvancedWindows,
            SID_SENSORS_Test,
            SID_SENSORS_TestButtonText,
            SID_SENSORS_MonitorButtonText,
            SID_SENSORS_GyroButtonText,
            SID_SENSORS_AcceloButtonText,
            SID_SENSORS_LightButtonText,
            SID_SENSORS_CompassButtonText,
            SID_SENSORS_LocationButtonText,
            SID_ACC_AdvancedWindowsTitle,
            SID_ACC_AdvancedWindows,
            SID_ACC_Test,
            SID_ACC_TestButtonText,
            SID_AMB_AdvancedWindowsTitle,
            SID_AMB_AdvancedWindows,
            SID_AMB_Test,
            SID_AMB_TestButtonText,
            SID_CMP_AdvancedWindowsTitle,
            SID_CMP_AdvancedWindows,
            SID_CMP_Test,
            SID_CMP_TestButtonText,
            SID_GYR_AdvancedWindowsTitle,
            SID_GYR_AdvancedWindows,
            SID_GYR_Test,
            SID_GYR_TestButtonText,
            SID_HWM_AdvancedWindowsTitle,
            SID_HWM_AdvancedWindows,
            SID_HWM_Test,
            SID_HWM_TestButtonText,
            SID_LOC_AdvancedWindowsTitle,
            SID_LOC_AdvancedWindows,
            SID_LOC_Test,
            SID_LOC_TestButtonText,
            SID_MAIN_CUSTOM_AdvancedWindowsTitle,
            SID_MAIN_CUSTOM_AdvancedWindows,
            SID_CUSTOM_Test,
            SID_CUSTOM_TestButtonText,
            SID_CUSTOM_EvritraButtonText,
            SID_CUSTOM_TemplateButtonText,
            SID_LEN_AdvancedWindowsTitle,
            SID_LEN_AdvancedWindows,
            SID_LEN_Test,
            SID_LEN_TestButtonText,
            SID_ZZZ_AdvancedWindowsTitle,
            SID_ZZZ_AdvancedWindows,
            SID_ZZZ_Test,
            SID_ZZZ_TestButtonText,
            SID_MAIN_UEFI_AdvancedWindowsTitle,
            SID_MAIN_UEFI_AdvancedWindows,
            SID_UEFI_ButtonText,
            SID_UEFI_Test,
            SID_UEFI_TestButtonText,
            SID_UEFI_Test_Int,
            SID_UEFI_Test_IntButtonText,
            SID_UEFI_ConfigButtonTitle,
            SID_UEFI_ConfigButtonText,
            SID_UEFI_LoadResultsButtonTitle,
            SID_UEFI_LoadResultsButtonText,
            /// <summary>
            /// SID_ServiceReport_Header is 667, and the service-report members take consecutive
            /// values up to SID_ServiceReport_Legacy at 721.
            /// </summary>
            SID_ServiceReport_Header,
            SID_ServiceReport_DiagDetails,
            SID_ServiceReport_HeaderText,
            SID_ServiceReport_Group,
            SID_ServiceReport_Device,
            SID_ServiceReport_Test,
            SID_ServiceReport_Result,
            SID_ServiceReport_Start,
            SID_ServiceReport_Finish,
            SID_ServiceReport_SystemInfoDetails,
            SID_ServiceReport_Component,
            SID_ServiceReport_Footer,
            SID_ServiceReport_Tester,
            SID_ServiceReport_Machine,
            SID_ServiceReport_TestScriptName,
            SID_ServiceReport_MachineType,
            SID_ServiceReport_TotalTestTime,
            SID_ServiceReport_StartTime,
            SID_ServiceReport_FinishTime,
            SID_ServiceReport_T1Serial,
            SID_ServiceReport_T2Serial,
            SID_ServiceReport_OverallResult,
            SID_ServiceReport_OSServicePackage,
            SID_ServiceReport_OSVersion,
            SID_ServiceReport_OSInstallDate,
            SID_ServiceReport_OSBios,
            SID_ServiceReport_HardwareInformationSummery,
            SID_ServiceReport_Memory1,
            SID_ServiceReport_Memory2,
            SID_ServiceReport_Video,
            SID_ServiceReport_Optical,
            SID_ServiceReport_Motherboard,
            SID_ServiceReport_Wireless,
            SID_ServiceReport_Ethernet,
            SID_ServiceReport_SoundCard,
            SID_ServiceReport_SoundDevices,
            SID_ServiceReport_ServiceReport,
            SID_ServiceReport_ResultSummary,
            SID_ServiceReport_OverallTests,
            SID_ServiceReport_TestStart,
            SID_ServiceReport_TestFinish,
            SID_ServiceReport_Total,
            SID_ServiceReport_TestResults,
            SID_ServiceReport_TestSummary,
            SID_ServiceReport_ResultPass,
            SID_ServiceReport_ResultFail,
            SID_ServiceReport_ResultAbort,
            SID_ServiceReport_ResultSkip,
            SID_ServiceReport_ResultNotAvail,
            SID_ServiceReport_ResultNotRun,
            SID_ServiceReport_NoResults,
            SID_ServiceReport_ErrorAndTrouble,
            SID_ServiceReport_NoSecureBoot,
            SID_ServiceReport_SecureBoot,
            SID_ServiceReport_Legacy,
            SID_ScriptSelectTitle,
            SID_ScriptSelect,
            SID_ScriptSelect_Test,
            /// <summary>
            /// SID_ScriptSelect_TestButtonText is 725, the last value of the run that began at 608.
            /// It is one below SID_UPDATE_Checking, which is declared further down.
            /// </summary>
            SID_ScriptSelect_TestButtonText,

            /// <summary>
            /// From here the values are set by hand and not in declaration order. SID_TPMButtonText
            /// is 762, then 768, 767, 769 and 770 on the next four lines, which leaves 763 to 766
            /// unused.
            /// </summary>
            SID_TPMButtonText = 762,
            SID_TPM_AdvancedWindowsTitle = 768,
            /// <summary>
            /// SID_TPM_AdvancedWindows is 767, one below the title member above it. The member
            /// after it restarts at 769, so SID_TPM_TestButtonText is 770.
            /// </summary>
            SID_TPM_AdvancedWindows = 767,
            SID_TPM_Test = 769,
            SID_TPM_TestButtonText,

            /// <summary>
            /// Continues implicitly from SID_TPM_TestButtonText. The CNT members take 771 to 774,
            /// and SID_ControllerButtonText is 775, the highest value below SID_STRING_MAX.
            /// </summary>
            SID_CNT_AdvancedWindowsTitle,
            SID_CNT_AdvancedWindows,
            SID_CNT_Test,
            SID_CNT_TestButtonText,
            SID_ControllerButtonText,

            /// <summary>
            /// Starts at 726, one past SID_ScriptSelect_TestButtonText (725), so the update members
            /// run 726 to 734 here. The blank line does not affect numbering, so
            /// SID_UPDATE_BackupErr continues at 735, up to SID_UPDATE_Cancelled at 743.
            /// </summary>
            SID_UPDATE_Checking = 726,
            SID_UPDATE_Wait,
            SID_UPDATE_Click,
            SID_UPDATE_DotNet,
            SID_UPDATE_Downloading,
            SID_UPDATE_Extracting,
            SID_UPDATE_LicenseMessage,
            SID_UPDATE_DownloadAsk,
            SID_UPDATE_DownloadPreAsk,

            SID_UPDATE_BackupErr,
            SID_UPDATE_Err,
            SID_UPDATE_ClickRetry,
            SID_UPDATE_OutOfDate,
            SID_UPDATE_OutOfDateClick,
            SID_UPDATE_UpToDate,
            SID_UPDATE_Close,
            SID_UPDATE_Closing,
            SID_UPDATE_Cancelled,
            /// <summary>
            /// The value 744 belongs to SID_SystemManagementNoPe, so this member is set to 745 and
            /// SID_UpdatePending follows at 746.
            /// </summary>
            SID_UPDATE_Installing = 745,

            SID_UpdatePending,

            /// <summary>
            /// Skips 747, which SID_ProdOutOfDate holds, and gives the retry and session members
            /// 748 to 751.
            /// </summary>
            SID_TestRetry = 748,
            SID_CaptionRetry,
            SID_SessionReset,
            SID_SessionClearMsg,

            /// <summary>
            /// 776 is one above SID_ControllerButtonText (775), the highest of the other values.
            /// This member has no entry in the text table, and BuildStringList's completeness check
            /// skips it. The native terminator 0xFFFF (65535) lies above it, so the terminator can
            /// never equal any member of this enum.
            /// </summary>
            SID_STRING_MAX = 776
        }

        /// <summary>
        /// A second ID space, separate from StringIDs, numbered 0 to 9 without gaps. These IDs are
        /// looked up only in dtstatic by GetString(StringIDs_Static), and this class never sends
        /// them to the core.
        /// </summary>
        public enum StringIDs_Static : int
        {
            /// <summary>
            /// SSID_Invalid is 0, the default value of the enum. The StringIDs-based StringEntry
            /// constructor stores this same value in StaticStringId for every dt entry.
            /// </summary>
            SSID_Invalid = 0,
            SSID_Copyright,
            SSID_CoreInitError,
            SSID_CoreInstanceError,
            SSID_CoreAdminError,
            SSID_CoreUnable,
            SSID_CoreReadOnlyError,
            /// <summary>
            /// SSID_CoreFailGroups is 6 and SSID_CoreLangError is 7. dtstatic lists them the other
            /// way round, which changes nothing because lookups match on the ID, not on position.
            /// </summary>
            SSID_CoreFailGroups,
            SSID_CoreLangError,
            /// <summary>
            /// SSID_Exiting is 9, the last member. The pre-release check in BuildStringList walks
            /// all ten members against dtstatic, SSID_Invalid included.
            /// </summary>
            SSID_Exiting
        }

        // A struct to associate String literals with string names
        struct StringEntry
        {
            /// <summary>
            /// Holds the ID for dt entries. For dtstatic entries it is always SID_Invalid (1), set
            /// by the second constructor.
            /// </summary>
            public StringIDs StringId;
            /// <summary>
            /// Holds the ID for dtstatic entries, while dt entries carry SSID_Invalid (0) here.
            /// Each table is searched only on its own field, so an entry's unused field is never
            /// compared.
            /// </summary>
            public StringIDs_Static StaticStringId;
            /// <summary>
            /// Text captured once, when the table is built during type initialisation; nothing in
            /// this class writes it again. It is what BuildStringList sends to the core and what
            /// the shutdown path of GetString returns.
            /// </summary>
            public string Text;

            /// <summary>
            /// Used for each entry of dt. StaticStringId is filled with SSID_Invalid so the struct
            /// is fully assigned, and dt lookups read only StringId.
            /// </summary>
            public StringEntry(StringIDs TheID, string TheString)
            {
                StringId = TheID;
                StaticStringId = StringIDs_Static.SSID_Invalid;
                Text = TheString;
            }

            /// <summary>
            /// Used for each entry of dtstatic, mirroring the constructor above. StringId gets
            /// SID_Invalid, and only StaticStringId is read for these entries.
            /// </summary>
            public StringEntry(StringIDs_Static TheID, string TheString)
            {
                StringId = StringIDs.SID_Invalid;
                StaticStringId = TheID;
                Text = TheString;
            }

        };

        // List of all the strings
        static StringEntry[] dt = new StringEntry[]
        {
            new StringEntry(StringIDs.SID_Invalid, ResourceLoader.GetText(633)),
            new StringEntry(StringIDs.SID_ShutdownPageTitle, ResourceLoader.GetText(3792)),
            new StringEntry(StringIDs.SID_TestStatusTitle, ResourceLoader.GetText(3845)),
            new StringEntry(StringIDs.SID_ViewLogErrorCodeTitle, ResourceLoader.GetText(3870)),
            new StringEntry(StringIDs.SID_SeeOptionsFor, ResourceLoader.GetText(3925)),
            new StringEntry(StringIDs.SID_SeeUEFITools, ResourceLoader.GetText(3962)),
            new StringEntry(StringIDs.SID_No, ResourceLoader.GetText(3983)),
            new StringEntry(StringIDs.SID_DevicesFound, ResourceLoader.GetText(3988)),
            new StringEntry(StringIDs.SID_RunTestsFor, ResourceLoader.GetText(4017)),
            new StringEntry(StringIDs.SID_SysToolNotFound, ResourceLoader.GetText(4050)),
            new StringEntry(StringIDs.SID_DefaultDevice, ResourceLoader.GetText(4252)),
            new StringEntry(StringIDs.SID_BetterListViewError, ResourceLoader.GetText(4281)),
            new StringEntry(StringIDs.SID_UnableToInit, ResourceLoader.GetText(4356)),
            new StringEntry(StringIDs.SID_DevicesError, ResourceLoader.GetText(4397)),
            new StringEntry(StringIDs.SID_ReportFailed, ResourceLoader.GetText(4541)),
            new StringEntry(StringIDs.SID_ReportShowFailed, ResourceLoader.GetText(4783)),
            new StringEntry(StringIDs.SID_ReportFailedFile, ResourceLoader.GetText(4953)),
            new StringEntry(StringIDs.SID_ReportFailedHeaderFooter, ResourceLoader.GetText(5207)),
            new StringEntry(StringIDs.SID_Page, ResourceLoader.GetText(5411)),
            new StringEntry(StringIDs.SID_RebootAdvancedText, ResourceLoader.GetText(5422)),
            new StringEntry(StringIDs.SID_RebootUefiText, ResourceLoader.GetText(5560)),
            new StringEntry(StringIDs.SID_RebootIntText, ResourceLoader.GetText(5840)),
            new StringEntry(StringIDs.SID_RebootUefiIntText, ResourceLoader.GetText(5957)),
            new StringEntry(StringIDs.SID_TestAbortError, ResourceLoader.GetText(6187)),
            new StringEntry(StringIDs.SID_About, ResourceLoader.GetText(6629)),
            new StringEntry(StringIDs.SID_Version, ResourceLoader.GetText(6640)),
            new StringEntry(StringIDs.SID_SupportPack, ResourceLoader.GetText(6655)),
            new StringEntry(StringIDs.SID_WasCreated, ResourceLoader.GetText(6680)),
            new StringEntry(StringIDs.SID_UnableToSupportPack, ResourceLoader.GetText(6705)),
            new StringEntry(StringIDs.SID_VelvirelUkLtd, ResourceLoader.GetText(6766)),
            new StringEntry(StringIDs.SID_SalesPitch, ResourceLoader.GetText(6803)),
            new StringEntry(StringIDs.SID_CreateSupportPack, ResourceLoader.GetText(7041)),
            new StringEntry(StringIDs.SID_AboutDiagnostics, ResourceLoader.GetText(7160)),
            new StringEntry(StringIDs.SID_AboutDiagnosticsDescript, ResourceLoader.GetText(7201)),
            new StringEntry(StringIDs.SID_CoreTest, ResourceLoader.GetText(7339)),
            new StringEntry(StringIDs.SID_CoreTestTitle, ResourceLoader.GetText(7372)),
            new StringEntry(StringIDs.SID_SystemInfo, ResourceLoader.GetText(7443)),
            new StringEntry(StringIDs.SID_SystemInfoTitle, ResourceLoader.GetText(7498)),
            new StringEntry(StringIDs.SID_SystemInfoDisclaimer, ResourceLoader.GetText(7595)),
            new StringEntry(StringIDs.SID_SystemInfoDisclaimerClick, ResourceLoader.GetText(7805)),
            new StringEntry(StringIDs.SID_TheFollowingList, ResourceLoader.GetText(7894)),
            new StringEntry(StringIDs.SID_SerialNumber, ResourceLoader.GetText(8050)),
            new StringEntry(StringIDs.SID_ProductRevision, ResourceLoader.GetText(8077)),
            new StringEntry(StringIDs.SID_SubsystemManufacturerName, ResourceLoader.GetText(8110)),
            new StringEntry(StringIDs.SID_SubsystemProductName, ResourceLoader.GetText(8165)),
            new StringEntry(StringIDs.SID_CDStrokeDvdDriveHeading, ResourceLoader.GetText(8210)),
            new StringEntry(StringIDs.SID_ManufacturerName, ResourceLoader.GetText(8235)),
            new StringEntry(StringIDs.SID_ProductName, ResourceLoader.GetText(8270)),
            new StringEntry(StringIDs.SID_Resolution, ResourceLoader.GetText(8295)),
            new StringEntry(StringIDs.SID_NByNDpi, ResourceLoader.GetText(8316)),
            new StringEntry(StringIDs.SID_AudioDevicesHeading, ResourceLoader.GetText(8363)),
            new StringEntry(StringIDs.SID_CommunicationDevicesHeading, ResourceLoader.GetText(8390)),
            new StringEntry(StringIDs.SID_DisplayDevicesHeading, ResourceLoader.GetText(8433)),
            new StringEntry(StringIDs.SID_PrintersAndOtherDevicesHeading, ResourceLoader.GetText(8464)),
            new StringEntry(StringIDs.SID_StorageDevicesHeading, ResourceLoader.GetText(8517)),
            new StringEntry(StringIDs.SID_SystemComponentsHeading, ResourceLoader.GetText(8548)),
            new StringEntry(StringIDs.SID_NBinaryScalarBytes, ResourceLoader.GetText(8583)),
            new StringEntry(StringIDs.SID_HardDiskHeading, ResourceLoader.GetText(8596)),
            new StringEntry(StringIDs.SID_SSDHeading, ResourceLoader.GetText(8615)),
            new StringEntry(StringIDs.SID_NVMEHeading, ResourceLoader.GetText(8634)),
            new StringEntry(StringIDs.SID_Capacity, ResourceLoader.GetText(8655)),
            new StringEntry(StringIDs.SID_InterfaceType, ResourceLoader.GetText(8672)),
            new StringEntry(StringIDs.SID_Keyboard, ResourceLoader.GetText(8701)),
            new StringEntry(StringIDs.SID_NetworkAdapterHeading, ResourceLoader.GetText(8718)),
            new StringEntry(StringIDs.SID_AdapterType, ResourceLoader.GetText(8749)),
            new StringEntry(StringIDs.SID_MacAddress, ResourceLoader.GetText(8774)),
            new StringEntry(StringIDs.SID_PowerManagementSupported, ResourceLoader.GetText(8797)),
            new StringEntry(StringIDs.SID_3dram, ResourceLoader.GetText(8850)),
            new StringEntry(StringIDs.SID_Cdram, ResourceLoader.GetText(8861)),
            new StringEntry(StringIDs.SID_DdrDram, ResourceLoader.GetText(8872)),
            new StringEntry(StringIDs.SID_Dram, ResourceLoader.GetText(8889)),
            new StringEntry(StringIDs.SID_EdoDram, ResourceLoader.GetText(8898)),
            new StringEntry(StringIDs.SID_Edram, ResourceLoader.GetText(8915)),
            new StringEntry(StringIDs.SID_Eeprom, ResourceLoader.GetText(8926)),
            new StringEntry(StringIDs.SID_Eprom, ResourceLoader.GetText(8939)),
            new StringEntry(StringIDs.SID_Feprom, ResourceLoader.GetText(8950)),
            new StringEntry(StringIDs.SID_Flash, ResourceLoader.GetText(8963)),
            new StringEntry(StringIDs.SID_Ram, ResourceLoader.GetText(8974)),
            new StringEntry(StringIDs.SID_Rdram, ResourceLoader.GetText(8981)),
            new StringEntry(StringIDs.SID_Rom, ResourceLoader.GetText(8992)),
            new StringEntry(StringIDs.SID_Sdram, ResourceLoader.GetText(8999)),
            new StringEntry(StringIDs.SID_Sgram, ResourceLoader.GetText(9010)),
            new StringEntry(StringIDs.SID_Sram, ResourceLoader.GetText(9021)),
            new StringEntry(StringIDs.SID_Vram, ResourceLoader.GetText(9030)),
            new StringEntry(StringIDs.SID_MemoryModuleHeading, ResourceLoader.GetText(9039)),
            new StringEntry(StringIDs.SID_Size, ResourceLoader.GetText(9066)),
            new StringEntry(StringIDs.SID_Type, ResourceLoader.GetText(9075)),
            new StringEntry(StringIDs.SID_FormFactor, ResourceLoader.GetText(9084)),
            new StringEntry(StringIDs.SID_Speed, ResourceLoader.GetText(9107)),
            new StringEntry(StringIDs.SID_NScalarSeconds, ResourceLoader.GetText(9118)),
            new StringEntry(StringIDs.SID_DataWidth, ResourceLoader.GetText(9131)),
            new StringEntry(StringIDs.SID_NBits, ResourceLoader.GetText(9152)),
            new StringEntry(StringIDs.SID_NBaud, ResourceLoader.GetText(9169)),
            new StringEntry(StringIDs.SID_BankLabel, ResourceLoader.GetText(9188)),
            new StringEntry(StringIDs.SID_DeviceLabel, ResourceLoader.GetText(9209)),
            new StringEntry(StringIDs.SID_Mouse, ResourceLoader.GetText(9234)),
            new StringEntry(StringIDs.SID_ManufacturerNButtonMouse, ResourceLoader.GetText(9245)),
            new StringEntry(StringIDs.SID_ManufacturerMouse, ResourceLoader.GetText(9286)),
            new StringEntry(StringIDs.SID_NumberOfButtons, ResourceLoader.GetText(9305)),
            new StringEntry(StringIDs.SID_Modem, ResourceLoader.GetText(9340)),
            new StringEntry(StringIDs.SID_Architecture, ResourceLoader.GetText(9351)),
            new StringEntry(StringIDs.SID_NScalarHertz, ResourceLoader.GetText(9376)),
            new StringEntry(StringIDs.SID_AddressWidth, ResourceLoader.GetText(9391)),
            new StringEntry(StringIDs.SID_Alpha, ResourceLoader.GetText(9418)),
            new StringEntry(StringIDs.SID_IntelItanium, ResourceLoader.GetText(9429)),
            new StringEntry(StringIDs.SID_Mips, ResourceLoader.GetText(9456)),
            new StringEntry(StringIDs.SID_PowerPC, ResourceLoader.GetText(9465)),
            new StringEntry(StringIDs.SID_X64, ResourceLoader.GetText(643)),
            new StringEntry(StringIDs.SID_X86, ResourceLoader.GetText(636)),
            new StringEntry(StringIDs.SID_MaxBaudRate, ResourceLoader.GetText(9480)),
            new StringEntry(StringIDs.SID_Yes, ResourceLoader.GetText(9515)),
            new StringEntry(StringIDs.SID_AudioInterfaceHeading, ResourceLoader.GetText(9522)),
            new StringEntry(StringIDs.SID_Component, ResourceLoader.GetText(9553)),
            new StringEntry(StringIDs.SID_VideoMemory, ResourceLoader.GetText(9588)),
            new StringEntry(StringIDs.SID_CurrentDisplayMode, ResourceLoader.GetText(9613)),
            new StringEntry(StringIDs.SID_BIOS, ResourceLoader.GetText(9654)),
            new StringEntry(StringIDs.SID_Load, ResourceLoader.GetText(9663)),
            new StringEntry(StringIDs.SID_Save, ResourceLoader.GetText(9672)),
            new StringEntry(StringIDs.SID_Restart, ResourceLoader.GetText(9681)),
            new StringEntry(StringIDs.SID_Exit, ResourceLoader.GetText(9696)),
            new StringEntry(StringIDs.SID_ConfigurationTitle, ResourceLoader.GetText(9705)),
            new StringEntry(StringIDs.SID_BuildPE, ResourceLoader.GetText(9774)),
            new StringEntry(StringIDs.SID_CommandFile, ResourceLoader.GetText(9791)),
            new StringEntry(StringIDs.SID_SettingsEditorTitle, ResourceLoader.GetText(9852)),
            new StringEntry(StringIDs.SID_LicenseOptions, ResourceLoader.GetText(9935)),
            new StringEntry(StringIDs.SID_LicenseOptionsText, ResourceLoader.GetText(9968)),
            new StringEntry(StringIDs.SID_CommandLineOptions, ResourceLoader.GetText(10065)),
            new StringEntry(StringIDs.SID_CommandLineOptionsText, ResourceLoader.GetText(10090)),
            new StringEntry(StringIDs.SID_UserDefinedFieldOptions, ResourceLoader.GetText(10159)),
            new StringEntry(StringIDs.SID_UserDefinedFieldOptionsText, ResourceLoader.GetText(10234)),
            new StringEntry(StringIDs.SID_InterfaceOptions, ResourceLoader.GetText(10345)),
            new StringEntry(StringIDs.SID_InterfaceOptionsText, ResourceLoader.GetText(10402)),
            new StringEntry(StringIDs.SID_HealthTitle, ResourceLoader.GetText(10534)),
            new StringEntry(StringIDs.SID_HealthSystem, ResourceLoader.GetText(10583)),
            new StringEntry(StringIDs.SID_InitializeIndicators, ResourceLoader.GetText(10610)),
            new StringEntry(StringIDs.SID_RamUsage, ResourceLoader.GetText(10657)),
            new StringEntry(StringIDs.SID_CPUUsage, ResourceLoader.GetText(10676)),
            new StringEntry(StringIDs.SID_CPUTemp, ResourceLoader.GetText(10695)),
            new StringEntry(StringIDs.SID_CPUTempMin, ResourceLoader.GetText(10712)),
            new StringEntry(StringIDs.SID_CPUTempMax, ResourceLoader.GetText(10737)),
            new StringEntry(StringIDs.SID_GPUTemp, ResourceLoader.GetText(10762)),
            new StringEntry(StringIDs.SID_GPUTempMin, ResourceLoader.GetText(10779)),
            new StringEntry(StringIDs.SID_GPUTempMax, ResourceLoader.GetText(10804)),
            new StringEntry(StringIDs.SID_DriveTemp, ResourceLoader.GetText(10829)),
            new StringEntry(StringIDs.SID_DriveTempMin, ResourceLoader.GetText(10850)),
            new StringEntry(StringIDs.SID_DriveTempMax, ResourceLoader.GetText(10879)),
            new StringEntry(StringIDs.SID_MBTemp, ResourceLoader.GetText(10908)),
            new StringEntry(StringIDs.SID_MBTempMax, ResourceLoader.GetText(10923)),
            new StringEntry(StringIDs.SID_MBTempMin, ResourceLoader.GetText(10946)),
            new StringEntry(StringIDs.SID_TemperatureGrid, ResourceLoader.GetText(10969)),
            new StringEntry(StringIDs.SID_UtilizationGid, ResourceLoader.GetText(11002)),
            new StringEntry(StringIDs.SID_VoltageGrid, ResourceLoader.GetText(11029)),
            new StringEntry(StringIDs.SID_PowerGrid, ResourceLoader.GetText(11052)),
            new StringEntry(StringIDs.SID_ClockSpeedGrid, ResourceLoader.GetText(11071)),
            new StringEntry(StringIDs.SID_FanSpeedGrid, ResourceLoader.GetText(11106)),
            new StringEntry(StringIDs.SID_Temperature, ResourceLoader.GetText(11137)),
            new StringEntry(StringIDs.SID_Utilisation, ResourceLoader.GetText(11160)),
            new StringEntry(StringIDs.SID_Power, ResourceLoader.GetText(11183)),
            new StringEntry(StringIDs.SID_Clocks, ResourceLoader.GetText(11194)),
            new StringEntry(StringIDs.SID_Volts, ResourceLoader.GetText(11207)),
            new StringEntry(StringIDs.SID_Fans, ResourceLoader.GetText(11218)),
            new StringEntry(StringIDs.SID_Graphics, ResourceLoader.GetText(11227)),
            new StringEntry(StringIDs.SID_Drive, ResourceLoader.GetText(11244)),
            new StringEntry(StringIDs.SID_Cpu, ResourceLoader.GetText(11255)),
            new StringEntry(StringIDs.SID_CpuCore, ResourceLoader.GetText(11262)),
            new StringEntry(StringIDs.SID_SystemVolume, ResourceLoader.GetText(11279)),
            new StringEntry(StringIDs.SID_CPUTotal, ResourceLoader.GetText(11306)),
            new StringEntry(StringIDs.SID_PreRelease, ResourceLoader.GetText(11325)),
            new StringEntry(StringIDs.SID_LicensedTo, ResourceLoader.GetText(11352)),
            new StringEntry(StringIDs.SID_ProdOutOfDate, ResourceLoader.GetText(11375)),
            new StringEntry(StringIDs.SID_PoweredBy, ResourceLoader.GetText(11551)),
            new StringEntry(StringIDs.SID_Expires, ResourceLoader.GetText(11610)),
            new StringEntry(StringIDs.SID_DaysLeft, ResourceLoader.GetText(11627)),
            new StringEntry(StringIDs.SID_SupportExpires, ResourceLoader.GetText(11648)),
            new StringEntry(StringIDs.SID_KillDateWarning, ResourceLoader.GetText(11675)),
            new StringEntry(StringIDs.SID_KillDateWarningPost, ResourceLoader.GetText(11754)),
            new StringEntry(StringIDs.SID_YouAreHere, ResourceLoader.GetText(11823)),
            new StringEntry(StringIDs.SID_Home, ResourceLoader.GetText(11850)),
            new StringEntry(StringIDs.SID_Forward, ResourceLoader.GetText(11859)),
            new StringEntry(StringIDs.SID_Back, ResourceLoader.GetText(11902)),
            new StringEntry(StringIDs.SID_StartPage, ResourceLoader.GetText(11947)),
            new StringEntry(StringIDs.SID_StartPage_Desktop, ResourceLoader.GetText(11968)),
            new StringEntry(StringIDs.SID_StartPageTitle, ResourceLoader.GetText(12005)),
            new StringEntry(StringIDs.SID_SystemInfoButtonText, ResourceLoader.GetText(12028)),
            new StringEntry(StringIDs.SID_DiagnosticButtonText, ResourceLoader.GetText(12166)),
            new StringEntry(StringIDs.SID_AdditionalSysButtonText, ResourceLoader.GetText(12332)),
            new StringEntry(StringIDs.SID_RunScriptItem, ResourceLoader.GetText(12419)),
            new StringEntry(StringIDs.SID_RunScriptItemText, ResourceLoader.GetText(12456)),
            new StringEntry(StringIDs.SID_Desktop, ResourceLoader.GetText(12527)),
            new StringEntry(StringIDs.SID_Laptop, ResourceLoader.GetText(12542)),
            new StringEntry(StringIDs.SID_Tablet, ResourceLoader.GetText(12555)),
            new StringEntry(StringIDs.SID_HybridLaptop, ResourceLoader.GetText(12568)),
            new StringEntry(StringIDs.SID_CtrlPanel, ResourceLoader.GetText(12607)),
            new StringEntry(StringIDs.SID_CtrlPanelButtonText, ResourceLoader.GetText(12634)),
            new StringEntry(StringIDs.SID_SystemManagementTitle, ResourceLoader.GetText(12794)),
            new StringEntry(StringIDs.SID_SystemManagementNoPe, ResourceLoader.GetText(12861)),
            new StringEntry(StringIDs.SID_CmpManage, ResourceLoader.GetText(12970)),
            new StringEntry(StringIDs.SID_CmpManageButtonText, ResourceLoader.GetText(13009)),
            new StringEntry(StringIDs.SID_ActionCenter, ResourceLoader.GetText(13173)),
            new StringEntry(StringIDs.SID_ActionCenterButtonText, ResourceLoader.GetText(13200)),
            new StringEntry(StringIDs.SID_DeviceManager, ResourceLoader.GetText(13348)),
            new StringEntry(StringIDs.SID_DeviceManagerButtonText, ResourceLoader.GetText(13377)),
            new StringEntry(StringIDs.SID_SysInfo, ResourceLoader.GetText(13488)),
            new StringEntry(StringIDs.SID_SysInfoButtonText, ResourceLoader.GetText(13525)),
            new StringEntry(StringIDs.SID_SysProperties, ResourceLoader.GetText(13751)),
            new StringEntry(StringIDs.SID_SysPropertiesButtonText, ResourceLoader.GetText(13786)),
            new StringEntry(StringIDs.SID_ResMon, ResourceLoader.GetText(13926)),
            new StringEntry(StringIDs.SID_ResMonButtonText, ResourceLoader.GetText(13959)),
            new StringEntry(StringIDs.SID_EventViewer, ResourceLoader.GetText(14115)),
            new StringEntry(StringIDs.SID_EventViewerButtonText, ResourceLoader.GetText(14140)),
            new StringEntry(StringIDs.SID_TaskManager, ResourceLoader.GetText(14272)),
            new StringEntry(StringIDs.SID_TaskManagerButtonText, ResourceLoader.GetText(14297)),
            new StringEntry(StringIDs.SID_PerfMon, ResourceLoader.GetText(14489)),
            new StringEntry(StringIDs.SID_PerfMonButtonText, ResourceLoader.GetText(14528)),
            new StringEntry(StringIDs.SID_WindowsUpdate, ResourceLoader.GetText(14674)),
            new StringEntry(StringIDs.SID_WindowsUpdateButtonText, ResourceLoader.GetText(14703)),
            new StringEntry(StringIDs.SID_PowerOptions, ResourceLoader.GetText(14867)),
            new StringEntry(StringIDs.SID_PowerOptionsButtonText, ResourceLoader.GetText(14894)),
            new StringEntry(StringIDs.SID_DisplaySettings, ResourceLoader.GetText(15146)),
            new StringEntry(StringIDs.SID_DisplaySettingsButtonText, ResourceLoader.GetText(15179)),
            new StringEntry(StringIDs.SID_DiskMan, ResourceLoader.GetText(15347)),
            new StringEntry(StringIDs.SID_DiskManButtonText, ResourceLoader.GetText(15378)),
            new StringEntry(StringIDs.SID_DiskCleanup, ResourceLoader.GetText(15453)),
            new StringEntry(StringIDs.SID_DiskCleanupButtonText, ResourceLoader.GetText(15478)),
            new StringEntry(StringIDs.SID_Format, ResourceLoader.GetText(15603)),
            new StringEntry(StringIDs.SID_FormatButtonText, ResourceLoader.GetText(15616)),
            new StringEntry(StringIDs.SID_CreateSystem, ResourceLoader.GetText(15701)),
            new StringEntry(StringIDs.SID_CreateSystemButtonText, ResourceLoader.GetText(15738)),
            new StringEntry(StringIDs.SID_NetworkCon, ResourceLoader.GetText(15958)),
            new StringEntry(StringIDs.SID_NetworkConButtonText, ResourceLoader.GetText(15997)),
            new StringEntry(StringIDs.SID_WindowsFirewall, ResourceLoader.GetText(16129)),
            new StringEntry(StringIDs.SID_WindowsFirewallButtonText, ResourceLoader.GetText(16162)),
            new StringEntry(StringIDs.SID_InternetOptions, ResourceLoader.GetText(16342)),
            new StringEntry(StringIDs.SID_InternetOptionsButtonText, ResourceLoader.GetText(16375)),
            new StringEntry(StringIDs.SID_NetAndShare, ResourceLoader.GetText(16470)),
            new StringEntry(StringIDs.SID_NetAndShareButtonText, ResourceLoader.GetText(16523)),
            new StringEntry(StringIDs.SID_WindowsReliability, ResourceLoader.GetText(16673)),
            new StringEntry(StringIDs.SID_WindowsReliabilityButtonText, ResourceLoader.GetText(16712)),
            new StringEntry(StringIDs.SID_SystemMaintenance, ResourceLoader.GetText(16813)),
            new StringEntry(StringIDs.SID_SystemMaintenanceTitle, ResourceLoader.GetText(16850)),
            new StringEntry(StringIDs.SID_SystemMaintenanceButtonText, ResourceLoader.GetText(16909)),
            new StringEntry(StringIDs.SID_WirelessNetwork, ResourceLoader.GetText(17020)),
            new StringEntry(StringIDs.SID_WirelessNetworkButtonText, ResourceLoader.GetText(17063)),
            new StringEntry(StringIDs.SID_StorageMedia, ResourceLoader.GetText(17209)),
            new StringEntry(StringIDs.SID_StorageMediaButtonText, ResourceLoader.GetText(17244)),
            new StringEntry(StringIDs.SID_SMART_PageTitle, ResourceLoader.GetText(17321)),
            new StringEntry(StringIDs.SID_SMART_Page, ResourceLoader.GetText(17422)),
            new StringEntry(StringIDs.SID_Wireless_Page, ResourceLoader.GetText(17467)),
            new StringEntry(StringIDs.SID_Wireless_PageTitle, ResourceLoader.GetText(17508)),
            new StringEntry(StringIDs.SID_Adaptor, ResourceLoader.GetText(17654)),
            new StringEntry(StringIDs.SID_Ssid, ResourceLoader.GetText(17669)),
            new StringEntry(StringIDs.SID_Mac, ResourceLoader.GetText(17678)),
            new StringEntry(StringIDs.SID_Channel, ResourceLoader.GetText(17701)),
            new StringEntry(StringIDs.SID_Strength, ResourceLoader.GetText(17716)),
            new StringEntry(StringIDs.SID_StrengthDb, ResourceLoader.GetText(17733)),
            new StringEntry(StringIDs.SID_Shown, ResourceLoader.GetText(17758)),
            new StringEntry(StringIDs.SID_Security, ResourceLoader.GetText(17769)),
            new StringEntry(StringIDs.SID_Infrastructure, ResourceLoader.GetText(17786)),
            new StringEntry(StringIDs.SID_AdHoc, ResourceLoader.GetText(17815)),
            new StringEntry(StringIDs.SID_WirelessChannels, ResourceLoader.GetText(17852)),
            new StringEntry(StringIDs.SID_AllAdapters, ResourceLoader.GetText(17887)),
            new StringEntry(StringIDs.SID_Refresh, ResourceLoader.GetText(17912)),
            new StringEntry(StringIDs.SID_WirelessError, ResourceLoader.GetText(17927)),
            new StringEntry(StringIDs.SID_AuthUnknown, ResourceLoader.GetText(18006)),
            new StringEntry(StringIDs.SID_AuthShared, ResourceLoader.GetText(18021)),
            new StringEntry(StringIDs.SID_AuthOpen, ResourceLoader.GetText(18050)),
            new StringEntry(StringIDs.SID_AuthWpa2, ResourceLoader.GetText(18059)),
            new StringEntry(StringIDs.SID_AuthPsk, ResourceLoader.GetText(18068)),
            new StringEntry(StringIDs.SID_AuthWpa, ResourceLoader.GetText(18075)),
            new StringEntry(StringIDs.SID_AuthWpaPsk, ResourceLoader.GetText(18082)),
            new StringEntry(StringIDs.SID_DiagnosticTools, ResourceLoader.GetText(18097)),
            new StringEntry(StringIDs.SID_DiagnosticToolsTitle, ResourceLoader.GetText(18130)),
            new StringEntry(StringIDs.SID_TestMyComputer, ResourceLoader.GetText(18181)),
            new StringEntry(StringIDs.SID_TestMyComputerButtonText, ResourceLoader.GetText(18214)),
            new StringEntry(StringIDs.SID_AdvancedTestingButtonText, ResourceLoader.GetText(18394)),
            new StringEntry(StringIDs.SID_AdvancedScripting, ResourceLoader.GetText(18526)),
            new StringEntry(StringIDs.SID_AdvancedScriptingButtonText, ResourceLoader.GetText(18563)),
            new StringEntry(StringIDs.SID_SummaryReports, ResourceLoader.GetText(18686)),
            new StringEntry(StringIDs.SID_SummaryReportsButtonText, ResourceLoader.GetText(18717)),
            new StringEntry(StringIDs.SID_SelectByCategoryDeviderTitle, ResourceLoader.GetText(18931)),
            new StringEntry(StringIDs.SID_MAIN_LoadGroups, ResourceLoader.GetText(19012)),
            new StringEntry(StringIDs.SID_LoadGroupsText, ResourceLoader.GetText(19063)),
            new StringEntry(StringIDs.SID_SelectByScript, ResourceLoader.GetText(19227)),
            new StringEntry(StringIDs.SID_FileMissing, ResourceLoader.GetText(19300)),
            new StringEntry(StringIDs.SID_SystemDiagButtonText, ResourceLoader.GetText(19355)),
            new StringEntry(StringIDs.SID_StorageButtonText, ResourceLoader.GetText(19497)),
            new StringEntry(StringIDs.SID_BusButtonText, ResourceLoader.GetText(19689)),
            new StringEntry(StringIDs.SID_PeripheralButtonText, ResourceLoader.GetText(19901)),
            new StringEntry(StringIDs.SID_SensorButtonText, ResourceLoader.GetText(20093)),
            new StringEntry(StringIDs.SID_CustomButtonText, ResourceLoader.GetText(20273)),
            new StringEntry(StringIDs.SID_LoadingPleaseWait, ResourceLoader.GetText(20421)),
            new StringEntry(StringIDs.SID_CreateProfilePleaseWait, ResourceLoader.GetText(20557)),
            new StringEntry(StringIDs.SID_PleaseWait, ResourceLoader.GetText(20713)),
            new StringEntry(StringIDs.SID_AdvancedTestingTitle, ResourceLoader.GetText(20742)),
            new StringEntry(StringIDs.SID_AdvancedScriptingTitle, ResourceLoader.GetText(20839)),
            new StringEntry(StringIDs.SID_AdvancedTesting, ResourceLoader.GetText(20983)),
            new StringEntry(StringIDs.SID_AdvancedTestingParameters, ResourceLoader.GetText(21012)),
            new StringEntry(StringIDs.SID_CategoryTooltipTitle, ResourceLoader.GetText(21047)),
            new StringEntry(StringIDs.SID_CategoryTooltipText, ResourceLoader.GetText(21112)),
            new StringEntry(StringIDs.SID_GroupTooltipTitle, ResourceLoader.GetText(21316)),
            new StringEntry(StringIDs.SID_GroupTooltipText, ResourceLoader.GetText(21357)),
            new StringEntry(StringIDs.SID_DeviceTooltipTitle, ResourceLoader.GetText(21559)),
            new StringEntry(StringIDs.SID_SelectACategory, ResourceLoader.GetText(21602)),
            new StringEntry(StringIDs.SID_SelectAGroup, ResourceLoader.GetText(21637)),
            new StringEntry(StringIDs.SID_SelectADevice, ResourceLoader.GetText(21666)),
            new StringEntry(StringIDs.SID_HighlightedItem, ResourceLoader.GetText(21697)),
            new StringEntry(StringIDs.SID_Options, ResourceLoader.GetText(21754)),
            new StringEntry(StringIDs.SID_Tests, ResourceLoader.GetText(21769)),
            new StringEntry(StringIDs.SID_TestsButtonText, ResourceLoader.GetText(21780)),
            new StringEntry(StringIDs.SID_Apply, ResourceLoader.GetText(21875)),
            new StringEntry(StringIDs.SID_ApplyButtonText, ResourceLoader.GetText(21886)),
            new StringEntry(StringIDs.SID_Cancel, ResourceLoader.GetText(21987)),
            new StringEntry(StringIDs.SID_CancelButtonText, ResourceLoader.GetText(22000)),
            new StringEntry(StringIDs.SID_Ok, ResourceLoader.GetText(22154)),
            new StringEntry(StringIDs.SID_Reset, ResourceLoader.GetText(22159)),
            new StringEntry(StringIDs.SID_LoadScript, ResourceLoader.GetText(22170)),
            new StringEntry(StringIDs.SID_LoadScriptButtonText, ResourceLoader.GetText(22193)),
            new StringEntry(StringIDs.SID_SaveScript, ResourceLoader.GetText(22262)),
            new StringEntry(StringIDs.SID_SaveScriptButtonText, ResourceLoader.GetText(22285)),
            new StringEntry(StringIDs.SID_RunScript, ResourceLoader.GetText(22400)),
            new StringEntry(StringIDs.SID_RunScriptButtonText, ResourceLoader.GetText(22437)),
            new StringEntry(StringIDs.SID_TestOrder, ResourceLoader.GetText(22512)),
            new StringEntry(StringIDs.SID_TestOrderDescript, ResourceLoader.GetText(22533)),
            new StringEntry(StringIDs.SID_Group, ResourceLoader.GetText(22851)),
            new StringEntry(StringIDs.SID_TestTooltipTitle, ResourceLoader.GetText(22862)),
            new StringEntry(StringIDs.SID_TestTooltipText, ResourceLoader.GetText(22901)),
            new StringEntry(StringIDs.SID_SelectATest, ResourceLoader.GetText(23203)),
            new StringEntry(StringIDs.SID_Parameters, ResourceLoader.GetText(23230)),
            new StringEntry(StringIDs.SID_ParametersButtonText, ResourceLoader.GetText(23251)),
            new StringEntry(StringIDs.SID_Test, ResourceLoader.GetText(23304)),
            new StringEntry(StringIDs.SID_TestRequiresInteractive, ResourceLoader.GetText(23313)),
            new StringEntry(StringIDs.SID_TestRequiresHardware, ResourceLoader.GetText(23432)),
            new StringEntry(StringIDs.SID_TestRequiresMedia, ResourceLoader.GetText(23529)),
            new StringEntry(StringIDs.SID_TestRequiresBeta, ResourceLoader.GetText(23608)),
            new StringEntry(StringIDs.SID_NavigateSave, ResourceLoader.GetText(23774)),
            new StringEntry(StringIDs.SID_NavigateUnapplied, ResourceLoader.GetText(23942)),
            new StringEntry(StringIDs.SID_Note, ResourceLoader.GetText(24069)),
            new StringEntry(StringIDs.SID_Duration, ResourceLoader.GetText(24080)),
            new StringEntry(StringIDs.SID_VelvirelScript, ResourceLoader.GetText(24097)),
            new StringEntry(StringIDs.SID_LoadConfirm, ResourceLoader.GetText(24138)),
            new StringEntry(StringIDs.SID_LoadMissingGroups, ResourceLoader.GetText(24286)),
            new StringEntry(StringIDs.SID_SelectAParameter, ResourceLoader.GetText(24824)),
            new StringEntry(StringIDs.SID_HighlightedParameter, ResourceLoader.GetText(24861)),
            new StringEntry(StringIDs.SID_Coverage, ResourceLoader.GetText(24928)),
            new StringEntry(StringIDs.SID_Hours, ResourceLoader.GetText(24945)),
            new StringEntry(StringIDs.SID_Minutes, ResourceLoader.GetText(24956)),
            new StringEntry(StringIDs.SID_Seconds, ResourceLoader.GetText(24971)),
            new StringEntry(StringIDs.SID_ParameterTooltipTitle, ResourceLoader.GetText(24986)),
            new StringEntry(StringIDs.SID_ParameterTooltipText, ResourceLoader.GetText(25035)),
            new StringEntry(StringIDs.SID_ParamError, ResourceLoader.GetText(25181)),
            new StringEntry(StringIDs.SID_ScriptReadWarn, ResourceLoader.GetText(25304)),
            new StringEntry(StringIDs.SID_RunTests, ResourceLoader.GetText(25564)),
            new StringEntry(StringIDs.SID_RunTestsTitle, ResourceLoader.GetText(25581)),
            new StringEntry(StringIDs.SID_SaveScriptTitle, ResourceLoader.GetText(25604)),
            new StringEntry(StringIDs.SID_LapTestDuration, ResourceLoader.GetText(25629)),
            new StringEntry(StringIDs.SID_MinsMinimum, ResourceLoader.GetText(25664)),
            new StringEntry(StringIDs.SID_StopOnFail, ResourceLoader.GetText(25695)),
            new StringEntry(StringIDs.SID_DontAskAgain, ResourceLoader.GetText(25720)),
            new StringEntry(StringIDs.SID_AdvancedOptionsDescription, ResourceLoader.GetText(25759)),
            new StringEntry(StringIDs.SID_OptionsWillSave, ResourceLoader.GetText(26083)),
            new StringEntry(StringIDs.SID_OptionsWillRun, ResourceLoader.GetText(26208)),
            new StringEntry(StringIDs.SID_StopOnFailDescription, ResourceLoader.GetText(26331)),
            new StringEntry(StringIDs.SID_SkipAbortsAreFail, ResourceLoader.GetText(26483)),
            new StringEntry(StringIDs.SID_SkipAbortsAreFailDescription, ResourceLoader.GetText(26536)),
            new StringEntry(StringIDs.SID_NotAvailAreFail, ResourceLoader.GetText(26710)),
            new StringEntry(StringIDs.SID_NotAvailAreFailDescription, ResourceLoader.GetText(26759)),
            new StringEntry(StringIDs.SID_AdvancedOptions, ResourceLoader.GetText(26919)),
            new StringEntry(StringIDs.SID_Description, ResourceLoader.GetText(26952)),
            new StringEntry(StringIDs.SID_SaveToCfg, ResourceLoader.GetText(26989)),
            new StringEntry(StringIDs.SID_DisplayName, ResourceLoader.GetText(27036)),
            new StringEntry(StringIDs.SID_FileName, ResourceLoader.GetText(27061)),
            new StringEntry(StringIDs.SID_Browse, ResourceLoader.GetText(27078)),
            new StringEntry(StringIDs.SID_FileExists, ResourceLoader.GetText(27097)),
            new StringEntry(StringIDs.SID_FileLocation, ResourceLoader.GetText(27220)),
            new StringEntry(StringIDs.SID_File, ResourceLoader.GetText(27546)),
            new StringEntry(StringIDs.SID_PleaseClickAbort, ResourceLoader.GetText(27555)),
            new StringEntry(StringIDs.SID_Summary, ResourceLoader.GetText(27676)),
            new StringEntry(StringIDs.SID_Status, ResourceLoader.GetText(27691)),
            new StringEntry(StringIDs.SID_CurrentTestInfo, ResourceLoader.GetText(27704)),
            new StringEntry(StringIDs.SID_NextTests, ResourceLoader.GetText(27753)),
            new StringEntry(StringIDs.SID_NextDevices, ResourceLoader.GetText(27774)),
            new StringEntry(StringIDs.SID_LastDevice, ResourceLoader.GetText(27799)),
            new StringEntry(StringIDs.SID_TotalPercent, ResourceLoader.GetText(27838)),
            new StringEntry(StringIDs.SID_TotalTime, ResourceLoader.GetText(27873)),
            new StringEntry(StringIDs.SID_TestTime, ResourceLoader.GetText(27896)),
            new StringEntry(StringIDs.SID_None, ResourceLoader.GetText(27917)),
            new StringEntry(StringIDs.SID_NoMoreDevices, ResourceLoader.GetText(27926)),
            new StringEntry(StringIDs.SID_NoMoreTests, ResourceLoader.GetText(27975)),
            new StringEntry(StringIDs.SID_AbortTests, ResourceLoader.GetText(28036)),
            new StringEntry(StringIDs.SID_AbortTestsButtonText, ResourceLoader.GetText(28059)),
            new StringEntry(StringIDs.SID_Of, ResourceLoader.GetText(28162)),
            new StringEntry(StringIDs.SID_Testing, ResourceLoader.GetText(28167)),
            new StringEntry(StringIDs.SID_NotAvailable, ResourceLoader.GetText(28182)),
            new StringEntry(StringIDs.SID_Passed, ResourceLoader.GetText(28209)),
            new StringEntry(StringIDs.SID_Failed, ResourceLoader.GetText(28222)),
            new StringEntry(StringIDs.SID_TestingComplete, ResourceLoader.GetText(28235)),
            new StringEntry(StringIDs.SID_TestingFailed, ResourceLoader.GetText(28379)),
            new StringEntry(StringIDs.SID_ViewSessionLog, ResourceLoader.GetText(28527)),
            new StringEntry(StringIDs.SID_ViewSessionLogTitle, ResourceLoader.GetText(28560)),
            new StringEntry(StringIDs.SID_ViewSessionLogButtonText, ResourceLoader.GetText(28651)),
            new StringEntry(StringIDs.SID_ViewSessionLogTestingButtonText, ResourceLoader.GetText(28845)),
            new StringEntry(StringIDs.SID_ViewSessionLogNoResults, ResourceLoader.GetText(28938)),
            new StringEntry(StringIDs.SID_Laps, ResourceLoader.GetText(28977)),
            new StringEntry(StringIDs.SID_MinDuration, ResourceLoader.GetText(28986)),
            new StringEntry(StringIDs.SID_Continue, ResourceLoader.GetText(29013)),
            new StringEntry(StringIDs.SID_Untestable, ResourceLoader.GetText(29030)),
            new StringEntry(StringIDs.SID_AllUntestable, ResourceLoader.GetText(29045)),
            new StringEntry(StringIDs.SID_InvalidScript, ResourceLoader.GetText(29070)),
            new StringEntry(StringIDs.SID_ResultTooltipTitle, ResourceLoader.GetText(29099)),
            new StringEntry(StringIDs.SID_ResultTooltipText, ResourceLoader.GetText(29160)),
            new StringEntry(StringIDs.SID_ResultTooltipTextExtended, ResourceLoader.GetText(29277)),
            new StringEntry(StringIDs.SID_Failures, ResourceLoader.GetText(29439)),
            new StringEntry(StringIDs.SID_Passes, ResourceLoader.GetText(29458)),
            new StringEntry(StringIDs.SID_Others, ResourceLoader.GetText(29473)),
            new StringEntry(StringIDs.SID_Total, ResourceLoader.GetText(29488)),
            new StringEntry(StringIDs.SID_Started, ResourceLoader.GetText(29501)),
            new StringEntry(StringIDs.SID_Ended, ResourceLoader.GetText(29518)),
            new StringEntry(StringIDs.SID_Time, ResourceLoader.GetText(29531)),
            new StringEntry(StringIDs.SID_GeneralInfo, ResourceLoader.GetText(29540)),
            new StringEntry(StringIDs.SID_GroupDeviceTest, ResourceLoader.GetText(29579)),
            new StringEntry(StringIDs.SID_Result, ResourceLoader.GetText(29614)),
            new StringEntry(StringIDs.SID_Runtime, ResourceLoader.GetText(29627)),
            new StringEntry(StringIDs.SID_ErrorCode, ResourceLoader.GetText(29642)),
            new StringEntry(StringIDs.SID_FailuresTooltip, ResourceLoader.GetText(29663)),
            new StringEntry(StringIDs.SID_PassesTooltip, ResourceLoader.GetText(29710)),
            new StringEntry(StringIDs.SID_OthersTooltip, ResourceLoader.GetText(29751)),
            new StringEntry(StringIDs.SID_TotalTooltip, ResourceLoader.GetText(29800)),
            new StringEntry(StringIDs.SID_Skipped, ResourceLoader.GetText(29865)),
            new StringEntry(StringIDs.SID_Aborted, ResourceLoader.GetText(29880)),
            new StringEntry(StringIDs.SID_BackButton, ResourceLoader.GetText(29895)),
            new StringEntry(StringIDs.SID_BackButtonText, ResourceLoader.GetText(29904)),
            new StringEntry(StringIDs.SID_HomeButtonText, ResourceLoader.GetText(29961)),
            new StringEntry(StringIDs.SID_ResultInfo, ResourceLoader.GetText(30010)),
            new StringEntry(StringIDs.SID_ComponentInfo, ResourceLoader.GetText(30047)),
            new StringEntry(StringIDs.SID_Name, ResourceLoader.GetText(30090)),
            new StringEntry(StringIDs.SID_Value, ResourceLoader.GetText(30099)),
            new StringEntry(StringIDs.SID_ErrorDescript, ResourceLoader.GetText(30110)),
            new StringEntry(StringIDs.SID_Troubleshooting, ResourceLoader.GetText(30145)),
            new StringEntry(StringIDs.SID_NA, ResourceLoader.GetText(30176)),
            new StringEntry(StringIDs.SID_ExtraInformation, ResourceLoader.GetText(30183)),
            new StringEntry(StringIDs.SID_Tested, ResourceLoader.GetText(30218)),
            new StringEntry(StringIDs.SID_TestDuration, ResourceLoader.GetText(30231)),
            new StringEntry(StringIDs.SID_TestParameters, ResourceLoader.GetText(30258)),
            new StringEntry(StringIDs.SID_ForAdditional, ResourceLoader.GetText(30289)),
            new StringEntry(StringIDs.SID_TestDescription, ResourceLoader.GetText(30541)),
            new StringEntry(StringIDs.SID_LogSupportPackText, ResourceLoader.GetText(30574)),
            new StringEntry(StringIDs.SID_Loading, ResourceLoader.GetText(30794)),
            new StringEntry(StringIDs.SID_TestRetry, ResourceLoader.GetText(30809)),
            new StringEntry(StringIDs.SID_CaptionRetry, ResourceLoader.GetText(30830)),
            new StringEntry(StringIDs.SID_SessionReset, ResourceLoader.GetText(30841)),
            new StringEntry(StringIDs.SID_SessionClearMsg, ResourceLoader.GetText(30868)),
            new StringEntry(StringIDs.SID_MAIN_SYSTEM_AdvancedWindowsTitle, ResourceLoader.GetText(31054)),
            new StringEntry(StringIDs.SID_MAIN_SYSTEM_AdvancedWindows, ResourceLoader.GetText(31119)),
            new StringEntry(StringIDs.SID_TestAllSystem, ResourceLoader.GetText(31156)),
            new StringEntry(StringIDs.SID_TestAllSystemButtonText, ResourceLoader.GetText(31209)),
            new StringEntry(StringIDs.SID_MotherboardButtonText, ResourceLoader.GetText(31373)),
            new StringEntry(StringIDs.SID_ProcessorButtonText, ResourceLoader.GetText(31507)),
            new StringEntry(StringIDs.SID_MemoryButtonText, ResourceLoader.GetText(31667)),
            new StringEntry(StringIDs.SID_OperatingSystemButtonText, ResourceLoader.GetText(31782)),
            new StringEntry(StringIDs.SID_SystemStressButtonText, ResourceLoader.GetText(31905)),
            new StringEntry(StringIDs.SID_TPMButtonText, ResourceLoader.GetText(32073)),
            new StringEntry(StringIDs.SID_ControllerButtonText, ResourceLoader.GetText(32211)),
            new StringEntry(StringIDs.SID_MO2_AdvancedWindowsTitle, ResourceLoader.GetText(32324)),
            new StringEntry(StringIDs.SID_MO2_AdvancedWindows, ResourceLoader.GetText(32399)),
            new StringEntry(StringIDs.SID_MO2_Test, ResourceLoader.GetText(32422)),
            new StringEntry(StringIDs.SID_MO2_TestButtonText, ResourceLoader.GetText(32463)),
            new StringEntry(StringIDs.SID_PRC_AdvancedWindowsTitle, ResourceLoader.GetText(32564)),
            new StringEntry(StringIDs.SID_PRC_AdvancedWindows, ResourceLoader.GetText(32643)),
            new StringEntry(StringIDs.SID_PRC_Test, ResourceLoader.GetText(32662)),
            new StringEntry(StringIDs.SID_PRC_TestButtonText, ResourceLoader.GetText(32701)),
            new StringEntry(StringIDs.SID_MEM_AdvancedWindowsTitle, ResourceLoader.GetText(32800)),
            new StringEntry(StringIDs.SID_MEM_AdvancedWindows, ResourceLoader.GetText(32863)),
            new StringEntry(StringIDs.SID_MEM_Test, ResourceLoader.GetText(32876)),
            new StringEntry(StringIDs.SID_MEM_TestButtonText, ResourceLoader.GetText(32927)),
            new StringEntry(StringIDs.SID_OS2_AdvancedWindowsTitle, ResourceLoader.GetText(33065)),
            new StringEntry(StringIDs.SID_OS2_AdvancedWindows, ResourceLoader.GetText(33150)),
            new StringEntry(StringIDs.SID_OS2_Test, ResourceLoader.GetText(33183)),
            new StringEntry(StringIDs.SID_OS2_TestButtonText, ResourceLoader.GetText(33234)),
            new StringEntry(StringIDs.SID_SY2_AdvancedWindowsTitle, ResourceLoader.GetText(33345)),
            new StringEntry(StringIDs.SID_SY2_AdvancedWindows, ResourceLoader.GetText(33410)),
            new StringEntry(StringIDs.SID_SY2_Test, ResourceLoader.GetText(33423)),
            new StringEntry(StringIDs.SID_SY2_TestButtonText, ResourceLoader.GetText(33474)),
            new StringEntry(StringIDs.SID_SRV_AdvancedWindowsTitle, ResourceLoader.GetText(33589)),
            new StringEntry(StringIDs.SID_SRV_AdvancedWindows, ResourceLoader.GetText(33654)),
            new StringEntry(StringIDs.SID_SRV_Test, ResourceLoader.GetText(33667)),
            new StringEntry(StringIDs.SID_SRV_TestButtonText, ResourceLoader.GetText(33714)),
            new StringEntry(StringIDs.SID_TPM_AdvancedWindowsTitle, ResourceLoader.GetText(33825)),
            new StringEntry(StringIDs.SID_TPM_AdvancedWindows, ResourceLoader.GetText(33900)),
            new StringEntry(StringIDs.SID_TPM_Test, ResourceLoader.GetText(33947)),
            new StringEntry(StringIDs.SID_TPM_TestButtonText, ResourceLoader.GetText(34014)),
            new StringEntry(StringIDs.SID_CNT_AdvancedWindowsTitle, ResourceLoader.GetText(34117)),
            new StringEntry(StringIDs.SID_CNT_AdvancedWindows, ResourceLoader.GetText(34166)),
            new StringEntry(StringIDs.SID_CNT_Test, ResourceLoader.GetText(34187)),
            new StringEntry(StringIDs.SID_CNT_TestButtonText, ResourceLoader.GetText(34230)),
            new StringEntry(StringIDs.SID_MAIN_EXT_SYSTEM_AdvancedWindowsTitle, ResourceLoader.GetText(34309)),
            new StringEntry(StringIDs.SID_MAIN_EXT_SYSTEM_AdvancedWindows, ResourceLoader.GetText(34394)),
            new StringEntry(StringIDs.SID_EXT_SYSTEM_Test, ResourceLoader.GetText(34449)),
            new StringEntry(StringIDs.SID_EXT_SYSTEM_TestButtonText, ResourceLoader.GetText(34520)),
            new StringEntry(StringIDs.SID_AudioButtonText, ResourceLoader.GetText(34637)),
            new StringEntry(StringIDs.SID_BatteryButtonText, ResourceLoader.GetText(34773)),
            new StringEntry(StringIDs.SID_MonitorButtonText, ResourceLoader.GetText(34911)),
            new StringEntry(StringIDs.SID_VideoButtonText, ResourceLoader.GetText(35081)),
            new StringEntry(StringIDs.SID_ServerButtonText, ResourceLoader.GetText(35267)),
            new StringEntry(StringIDs.SID_AU3_AdvancedWindowsTitle, ResourceLoader.GetText(35445)),
            new StringEntry(StringIDs.SID_AU3_AdvancedWindows, ResourceLoader.GetText(35510)),
            new StringEntry(StringIDs.SID_AU3_Test, ResourceLoader.GetText(35521)),
            new StringEntry(StringIDs.SID_AU3_TestButtonText, ResourceLoader.GetText(35566)),
            new StringEntry(StringIDs.SID_BAT_AdvancedWindowsTitle, ResourceLoader.GetText(35669)),
            new StringEntry(StringIDs.SID_BAT_AdvancedWindows, ResourceLoader.GetText(35736)),
            new StringEntry(StringIDs.SID_BAT_Test, ResourceLoader.GetText(35751)),
            new StringEntry(StringIDs.SID_BAT_TestButtonText, ResourceLoader.GetText(35786)),
            new StringEntry(StringIDs.SID_MON_AdvancedWindowsTitle, ResourceLoader.GetText(35879)),
            new StringEntry(StringIDs.SID_MON_AdvancedWindows, ResourceLoader.GetText(35946)),
            new StringEntry(StringIDs.SID_MON_Test, ResourceLoader.GetText(35961)),
            new StringEntry(StringIDs.SID_MON_TestButtonText, ResourceLoader.GetText(35996)),
            new StringEntry(StringIDs.SID_VI2_AdvancedWindowsTitle, ResourceLoader.GetText(36128)),
            new StringEntry(StringIDs.SID_VI2_AdvancedWindows, ResourceLoader.GetText(36223)),
            new StringEntry(StringIDs.SID_VI2_Test, ResourceLoader.GetText(36254)),
            new StringEntry(StringIDs.SID_VI2_TestButtonText, ResourceLoader.GetText(36305)),
            new StringEntry(StringIDs.SID_MAIN_STORAGE_MEDIA_AdvancedWindowsTitle, ResourceLoader.GetText(36453)),
            new StringEntry(StringIDs.SID_MAIN_STORAGE_MEDIA_AdvancedWindows, ResourceLoader.GetText(36532)),
            new StringEntry(StringIDs.SID_MEDIA_Test, ResourceLoader.GetText(36583)),
            new StringEntry(StringIDs.SID_MEDIA_TestButtonText, ResourceLoader.GetText(36632)),
            new StringEntry(StringIDs.SID_MEDIA_HarddriveButtonText, ResourceLoader.GetText(36766)),
            new StringEntry(StringIDs.SID_MEDIA_OpticalButtonText, ResourceLoader.GetText(36930)),
            new StringEntry(StringIDs.SID_MEDIA_FloppyButtonText, ResourceLoader.GetText(37092)),
            new StringEntry(StringIDs.SID_MEDIA_SSDButtonText, ResourceLoader.GetText(37254)),
            new StringEntry(StringIDs.SID_MEDIA_RemovableButtonText, ResourceLoader.GetText(37418)),
            new StringEntry(StringIDs.SID_MEDIA_RaidButtonText, ResourceLoader.GetText(37594)),
            new StringEntry(StringIDs.SID_MEDIA_NVMeButtonText, ResourceLoader.GetText(37800)),
            new StringEntry(StringIDs.SID_MEDIA_ErasureButtonText, ResourceLoader.GetText(37950)),
            new StringEntry(StringIDs.SID_HDN_AdvancedWindowsTitle, ResourceLoader.GetText(38128)),
            new StringEntry(StringIDs.SID_HDN_AdvancedWindows, ResourceLoader.GetText(38199)),
            new StringEntry(StringIDs.SID_HDN_Test, ResourceLoader.GetText(38220)),
            new StringEntry(StringIDs.SID_HDN_TestButtonText, ResourceLoader.GetText(38261)),
            new StringEntry(StringIDs.SID_RMM_AdvancedWindowsTitle, ResourceLoader.GetText(38391)),
            new StringEntry(StringIDs.SID_RMM_AdvancedWindows, ResourceLoader.GetText(38474)),
            new StringEntry(StringIDs.SID_RMM_Test, ResourceLoader.GetText(38505)),
            new StringEntry(StringIDs.SID_RMM_TestButtonText, ResourceLoader.GetText(38554)),
            new StringEntry(StringIDs.SID_RAI_AdvancedWindowsTitle, ResourceLoader.GetText(38692)),
            new StringEntry(StringIDs.SID_RAI_AdvancedWindows, ResourceLoader.GetText(38753)),
            new StringEntry(StringIDs.SID_RAI_Test, ResourceLoader.GetText(38762)),
            new StringEntry(StringIDs.SID_RAI_TestButtonText, ResourceLoader.GetText(38805)),
            new StringEntry(StringIDs.SID_SSD_AdvancedWindowsTitle, ResourceLoader.GetText(38935)),
            new StringEntry(StringIDs.SID_SSD_AdvancedWindows, ResourceLoader.GetText(39022)),
            new StringEntry(StringIDs.SID_SSD_Test, ResourceLoader.GetText(39057)),
            new StringEntry(StringIDs.SID_SSD_TestButtonText, ResourceLoader.GetText(39114)),
            new StringEntry(StringIDs.SID_NVM_AdvancedWindowsTitle, ResourceLoader.GetText(39258)),
            new StringEntry(StringIDs.SID_NVM_AdvancedWindows, ResourceLoader.GetText(39331)),
            new StringEntry(StringIDs.SID_NVM_Test, ResourceLoader.GetText(39354)),
            new StringEntry(StringIDs.SID_NVM_TestButtonText, ResourceLoader.GetText(39397)),
            new StringEntry(StringIDs.SID_ERA_AdvancedWindowsTitle, ResourceLoader.GetText(39527)),
            new StringEntry(StringIDs.SID_ERA_AdvancedWindows, ResourceLoader.GetText(39572)),
            new StringEntry(StringIDs.SID_ERA_Test, ResourceLoader.GetText(39603)),
            new StringEntry(StringIDs.SID_ERA_TestButtonText, ResourceLoader.GetText(39638)),
            new StringEntry(StringIDs.SID_OPT_AdvancedWindowsTitle, ResourceLoader.GetText(39796)),
            new StringEntry(StringIDs.SID_OPT_AdvancedWindows, ResourceLoader.GetText(39867)),
            new StringEntry(StringIDs.SID_OPT_Test, ResourceLoader.GetText(39880)),
            new StringEntry(StringIDs.SID_OPT_TestButtonText, ResourceLoader.GetText(39935)),
            new StringEntry(StringIDs.SID_MAIN_COMMS_AdvancedWindowsTitle, ResourceLoader.GetText(40077)),
            new StringEntry(StringIDs.SID_MAIN_COMMS_AdvancedWindows, ResourceLoader.GetText(40156)),
            new StringEntry(StringIDs.SID_BUSES_Test, ResourceLoader.GetText(40207)),
            new StringEntry(StringIDs.SID_BUSES_TestButtonText, ResourceLoader.GetText(40268)),
            new StringEntry(StringIDs.SID_BUSES_NetworkButtonText, ResourceLoader.GetText(40434)),
            new StringEntry(StringIDs.SID_BUSES_SerialButtonText, ResourceLoader.GetText(40640)),
            new StringEntry(StringIDs.SID_BUSES_UsbButtonText, ResourceLoader.GetText(40808)),
            new StringEntry(StringIDs.SID_BUSES_BluButtonText, ResourceLoader.GetText(40988)),
            new StringEntry(StringIDs.SID_NI2_AdvancedWindowsTitle, ResourceLoader.GetText(41122)),
            new StringEntry(StringIDs.SID_NI2_AdvancedWindows, ResourceLoader.GetText(41197)),
            new StringEntry(StringIDs.SID_NI2_Test, ResourceLoader.GetText(41222)),
            new StringEntry(StringIDs.SID_NI2_TestButtonText, ResourceLoader.GetText(41273)),
            new StringEntry(StringIDs.SID_SER_AdvancedWindowsTitle, ResourceLoader.GetText(41413)),
            new StringEntry(StringIDs.SID_SER_AdvancedWindows, ResourceLoader.GetText(41488)),
            new StringEntry(StringIDs.SID_SER_Test, ResourceLoader.GetText(41511)),
            new StringEntry(StringIDs.SID_SER_TestButtonText, ResourceLoader.GetText(41554)),
            new StringEntry(StringIDs.SID_USB_AdvancedWindowsTitle, ResourceLoader.GetText(41657)),
            new StringEntry(StringIDs.SID_USB_AdvancedWindows, ResourceLoader.GetText(41730)),
            new StringEntry(StringIDs.SID_USB_Test, ResourceLoader.GetText(41737)),
            new StringEntry(StringIDs.SID_USB_TestButtonText, ResourceLoader.GetText(41774)),
            new StringEntry(StringIDs.SID_BLU_AdvancedWindowsTitle, ResourceLoader.GetText(41871)),
            new StringEntry(StringIDs.SID_BLU_AdvancedWindows, ResourceLoader.GetText(41956)),
            new StringEntry(StringIDs.SID_BLU_Test, ResourceLoader.GetText(41975)),
            new StringEntry(StringIDs.SID_BLU_TestButtonText, ResourceLoader.GetText(42030)),
            new StringEntry(StringIDs.SID_MAIN_PERIPHERALS_AdvancedWindowsTitle, ResourceLoader.GetText(42143)),
            new StringEntry(StringIDs.SID_MAIN_PERIPHERALS_AdvancedWindows, ResourceLoader.GetText(42218)),
            new StringEntry(StringIDs.SID_PERIPHERALS_Test, ResourceLoader.GetText(42263)),
            new StringEntry(StringIDs.SID_PERIPHERALS_TestButtonText, ResourceLoader.GetText(42318)),
            new StringEntry(StringIDs.SID_PERIPHERALS_InputButtonText, ResourceLoader.GetText(42462)),
            new StringEntry(StringIDs.SID_PERIPHERALS_CaptureButtonText, ResourceLoader.GetText(42608)),
            new StringEntry(StringIDs.SID_PERIPHERALS_TouchButtonText, ResourceLoader.GetText(42770)),
            new StringEntry(StringIDs.SID_PERIPHERALS_BioButtonText, ResourceLoader.GetText(42895)),
            new StringEntry(StringIDs.SID_PERIPHERALS_KeyboardButtonText, ResourceLoader.GetText(43063)),
            new StringEntry(StringIDs.SID_PERIPHERALS_PDVButtonText, ResourceLoader.GetText(43190)),
            new StringEntry(StringIDs.SID_BIO_AdvancedWindowsTitle, ResourceLoader.GetText(43362)),
            new StringEntry(StringIDs.SID_BIO_AdvancedWindows, ResourceLoader.GetText(43471)),
            new StringEntry(StringIDs.SID_BIO_Test, ResourceLoader.GetText(43490)),
            new StringEntry(StringIDs.SID_BIO_TestButtonText, ResourceLoader.GetText(43543)),
            new StringEntry(StringIDs.SID_CAP_AdvancedWindowsTitle, ResourceLoader.GetText(43687)),
            new StringEntry(StringIDs.SID_CAP_AdvancedWindows, ResourceLoader.GetText(43752)),
            new StringEntry(StringIDs.SID_CAP_Test, ResourceLoader.GetText(43767)),
            new StringEntry(StringIDs.SID_CAP_TestButtonText, ResourceLoader.GetText(43816)),
            new StringEntry(StringIDs.SID_INP_AdvancedWindowsTitle, ResourceLoader.GetText(43950)),
            new StringEntry(StringIDs.SID_INP_AdvancedWindows, ResourceLoader.GetText(44029)),
            new StringEntry(StringIDs.SID_INP_Test, ResourceLoader.GetText(44064)),
            new StringEntry(StringIDs.SID_INP_TestButtonText, ResourceLoader.GetText(44111)),
            new StringEntry(StringIDs.SID_TCH_AdvancedWindowsTitle, ResourceLoader.GetText(44194)),
            new StringEntry(StringIDs.SID_TCH_AdvancedWindows, ResourceLoader.GetText(44269)),
            new StringEntry(StringIDs.SID_TCH_Test, ResourceLoader.GetText(44292)),
            new StringEntry(StringIDs.SID_TCH_TestButtonText, ResourceLoader.GetText(44333)),
            new StringEntry(StringIDs.SID_KBD_AdvancedWindowsTitle, ResourceLoader.GetText(44410)),
            new StringEntry(StringIDs.SID_KBD_AdvancedWindows, ResourceLoader.GetText(44479)),
            new StringEntry(StringIDs.SID_KBD_Test, ResourceLoader.GetText(44498)),
            new StringEntry(StringIDs.SID_KBD_TestButtonText, ResourceLoader.GetText(44537)),
            new StringEntry(StringIDs.SID_PDV_AdvancedWindowsTitle, ResourceLoader.GetText(44612)),
            new StringEntry(StringIDs.SID_PDV_AdvancedWindows, ResourceLoader.GetText(44697)),
            new StringEntry(StringIDs.SID_PDV_Test, ResourceLoader.GetText(44730)),
            new StringEntry(StringIDs.SID_PDV_TestButtonText, ResourceLoader.GetText(44783)),
            new StringEntry(StringIDs.SID_MAIN_SENSORS_AdvancedWindowsTitle, ResourceLoader.GetText(44872)),
            new StringEntry(StringIDs.SID_MAIN_SENSORS_AdvancedWindows, ResourceLoader.GetText(44937)),
            new StringEntry(StringIDs.SID_SENSORS_Test, ResourceLoader.GetText(44974)),
            new StringEntry(StringIDs.SID_SENSORS_TestButtonText, ResourceLoader.GetText(45007)),
            new StringEntry(StringIDs.SID_SENSORS_MonitorButtonText, ResourceLoader.GetText(45110)),
            new StringEntry(StringIDs.SID_SENSORS_GyroButtonText, ResourceLoader.GetText(45268)),
            new StringEntry(StringIDs.SID_SENSORS_AcceloButtonText, ResourceLoader.GetText(45496)),
            new StringEntry(StringIDs.SID_SENSORS_LightButtonText, ResourceLoader.GetText(45712)),
            new StringEntry(StringIDs.SID_SENSORS_CompassButtonText, ResourceLoader.GetText(45976)),
            new StringEntry(StringIDs.SID_SENSORS_LocationButtonText, ResourceLoader.GetText(46128)),
            new StringEntry(StringIDs.SID_ACC_AdvancedWindowsTitle, ResourceLoader.GetText(46286)),
            new StringEntry(StringIDs.SID_ACC_AdvancedWindows, ResourceLoader.GetText(46369)),
            new StringEntry(StringIDs.SID_ACC_Test, ResourceLoader.GetText(46396)),
            new StringEntry(StringIDs.SID_ACC_TestButtonText, ResourceLoader.GetText(46443)),
            new StringEntry(StringIDs.SID_AMB_AdvancedWindowsTitle, ResourceLoader.GetText(46577)),
            new StringEntry(StringIDs.SID_AMB_AdvancedWindows, ResourceLoader.GetText(46660)),
            new StringEntry(StringIDs.SID_AMB_Test, ResourceLoader.GetText(46687)),
            new StringEntry(StringIDs.SID_AMB_TestButtonText, ResourceLoader.GetText(46748)),
            new StringEntry(StringIDs.SID_CMP_AdvancedWindowsTitle, ResourceLoader.GetText(46896)),
            new StringEntry(StringIDs.SID_CMP_AdvancedWindows, ResourceLoader.GetText(46967)),
            new StringEntry(StringIDs.SID_CMP_Test, ResourceLoader.GetText(46982)),
            new StringEntry(StringIDs.SID_CMP_TestButtonText, ResourceLoader.GetText(47017)),
            new StringEntry(StringIDs.SID_GYR_AdvancedWindowsTitle, ResourceLoader.GetText(47136)),
            new StringEntry(StringIDs.SID_GYR_AdvancedWindows, ResourceLoader.GetText(47219)),
            new StringEntry(StringIDs.SID_GYR_Test, ResourceLoader.GetText(47238)),
            new StringEntry(StringIDs.SID_GYR_TestButtonText, ResourceLoader.GetText(47277)),
            new StringEntry(StringIDs.SID_HWM_AdvancedWindowsTitle, ResourceLoader.GetText(47400)),
            new StringEntry(StringIDs.SID_HWM_AdvancedWindows, ResourceLoader.GetText(47483)),
            new StringEntry(StringIDs.SID_HWM_Test, ResourceLoader.GetText(47516)),
            new StringEntry(StringIDs.SID_HWM_TestButtonText, ResourceLoader.GetText(47575)),
            new StringEntry(StringIDs.SID_LOC_AdvancedWindowsTitle, ResourceLoader.GetText(47739)),
            new StringEntry(StringIDs.SID_LOC_AdvancedWindows, ResourceLoader.GetText(47820)),
            new StringEntry(StringIDs.SID_LOC_Test, ResourceLoader.GetText(47837)),
            new StringEntry(StringIDs.SID_LOC_TestButtonText, ResourceLoader.GetText(47888)),
            new StringEntry(StringIDs.SID_MAIN_CUSTOM_AdvancedWindowsTitle, ResourceLoader.GetText(48024)),
            new StringEntry(StringIDs.SID_MAIN_CUSTOM_AdvancedWindows, ResourceLoader.GetText(48103)),
            new StringEntry(StringIDs.SID_CUSTOM_Test, ResourceLoader.GetText(48140)),
            new StringEntry(StringIDs.SID_CUSTOM_TestButtonText, ResourceLoader.GetText(48173)),
            new StringEntry(StringIDs.SID_CUSTOM_EvritraButtonText, ResourceLoader.GetText(48276)),
            new StringEntry(StringIDs.SID_CUSTOM_TemplateButtonText, ResourceLoader.GetText(48361)),
            new StringEntry(StringIDs.SID_LEN_AdvancedWindowsTitle, ResourceLoader.GetText(48464)),
            new StringEntry(StringIDs.SID_LEN_AdvancedWindows, ResourceLoader.GetText(48529)),
            new StringEntry(StringIDs.SID_LEN_Test, ResourceLoader.GetText(48542)),
            new StringEntry(StringIDs.SID_LEN_TestButtonText, ResourceLoader.GetText(48575)),
            new StringEntry(StringIDs.SID_ZZZ_AdvancedWindowsTitle, ResourceLoader.GetText(48678)),
            new StringEntry(StringIDs.SID_ZZZ_AdvancedWindows, ResourceLoader.GetText(48737)),
            new StringEntry(StringIDs.SID_ZZZ_Test, ResourceLoader.GetText(48744)),
            new StringEntry(StringIDs.SID_ZZZ_TestButtonText, ResourceLoader.GetText(48781)),
            new StringEntry(StringIDs.SID_MAIN_UEFI_AdvancedWindowsTitle, ResourceLoader.GetText(48921)),
            new StringEntry(StringIDs.SID_MAIN_UEFI_AdvancedWindows, ResourceLoader.GetText(48982)),
            new StringEntry(StringIDs.SID_UEFI_ButtonText, ResourceLoader.GetText(49015)),
            new StringEntry(StringIDs.SID_UEFI_Test, ResourceLoader.GetText(49134)),
            new StringEntry(StringIDs.SID_UEFI_TestButtonText, ResourceLoader.GetText(49171)),
            new StringEntry(StringIDs.SID_UEFI_Test_Int, ResourceLoader.GetText(49284)),
            new StringEntry(StringIDs.SID_UEFI_Test_IntButtonText, ResourceLoader.GetText(49329)),
            new StringEntry(StringIDs.SID_UEFI_ConfigButtonTitle, ResourceLoader.GetText(49465)),
            new StringEntry(StringIDs.SID_UEFI_ConfigButtonText, ResourceLoader.GetText(49516)),
            new StringEntry(StringIDs.SID_UEFI_LoadResultsButtonTitle, ResourceLoader.GetText(49629)),
            new StringEntry(StringIDs.SID_UEFI_LoadResultsButtonText, ResourceLoader.GetText(49664)),
            new StringEntry(StringIDs.SID_ServiceReport_Header, ResourceLoader.GetText(49787)),
            new StringEntry(StringIDs.SID_ServiceReport_DiagDetails, ResourceLoader.GetText(49840)),
            new StringEntry(StringIDs.SID_ServiceReport_HeaderText, ResourceLoader.GetText(49877)),
            new StringEntry(StringIDs.SID_ServiceReport_Group, ResourceLoader.GetText(49930)),
            new StringEntry(StringIDs.SID_ServiceReport_Device, ResourceLoader.GetText(49943)),
            new StringEntry(StringIDs.SID_ServiceReport_Test, ResourceLoader.GetText(49958)),
            new StringEntry(StringIDs.SID_ServiceReport_Result, ResourceLoader.GetText(49969)),
            new StringEntry(StringIDs.SID_ServiceReport_Start, ResourceLoader.GetText(49984)),
            new StringEntry(StringIDs.SID_ServiceReport_Finish, ResourceLoader.GetText(50011)),
            new StringEntry(StringIDs.SID_ServiceReport_SystemInfoDetails, ResourceLoader.GetText(50040)),
            new StringEntry(StringIDs.SID_ServiceReport_Component, ResourceLoader.GetText(50093)),
            new StringEntry(StringIDs.SID_ServiceReport_Footer, ResourceLoader.GetText(50112)),
            new StringEntry(StringIDs.SID_ServiceReport_Tester, ResourceLoader.GetText(50125)),
            new StringEntry(StringIDs.SID_ServiceReport_Machine, ResourceLoader.GetText(50138)),
            new StringEntry(StringIDs.SID_ServiceReport_TestScriptName, ResourceLoader.GetText(50153)),
            new StringEntry(StringIDs.SID_ServiceReport_MachineType, ResourceLoader.GetText(50186)),
            new StringEntry(StringIDs.SID_ServiceReport_TotalTestTime, ResourceLoader.GetText(50211)),
            new StringEntry(StringIDs.SID_ServiceReport_StartTime, ResourceLoader.GetText(50242)),
            new StringEntry(StringIDs.SID_ServiceReport_FinishTime, ResourceLoader.GetText(50263)),
            new StringEntry(StringIDs.SID_ServiceReport_T1Serial, ResourceLoader.GetText(50286)),
            new StringEntry(StringIDs.SID_ServiceReport_T2Serial, ResourceLoader.GetText(50327)),
            new StringEntry(StringIDs.SID_ServiceReport_OverallResult, ResourceLoader.GetText(50368)),
            new StringEntry(StringIDs.SID_ServiceReport_OSServicePackage, ResourceLoader.GetText(50407)),
            new StringEntry(StringIDs.SID_ServiceReport_OSVersion, ResourceLoader.GetText(50438)),
            new StringEntry(StringIDs.SID_ServiceReport_OSInstallDate, ResourceLoader.GetText(50487)),
            new StringEntry(StringIDs.SID_ServiceReport_OSBios, ResourceLoader.GetText(50512)),
            new StringEntry(StringIDs.SID_ServiceReport_HardwareInformationSummery, ResourceLoader.GetText(50537)),
            new StringEntry(StringIDs.SID_ServiceReport_Memory1, ResourceLoader.GetText(50594)),
            new StringEntry(StringIDs.SID_ServiceReport_Memory2, ResourceLoader.GetText(50611)),
            new StringEntry(StringIDs.SID_ServiceReport_Video, ResourceLoader.GetText(50628)),
            new StringEntry(StringIDs.SID_ServiceReport_Optical, ResourceLoader.GetText(50649)),
            new StringEntry(StringIDs.SID_ServiceReport_Motherboard, ResourceLoader.GetText(50676)),
            new StringEntry(StringIDs.SID_ServiceReport_Wireless, ResourceLoader.GetText(50701)),
            new StringEntry(StringIDs.SID_ServiceReport_Ethernet, ResourceLoader.GetText(50728)),
            new StringEntry(StringIDs.SID_ServiceReport_SoundCard, ResourceLoader.GetText(50735)),
            new StringEntry(StringIDs.SID_ServiceReport_SoundDevices, ResourceLoader.GetText(50756)),
            new StringEntry(StringIDs.SID_ServiceReport_ServiceReport, ResourceLoader.GetText(50781)),
            new StringEntry(StringIDs.SID_ServiceReport_ResultSummary, ResourceLoader.GetText(50844)),
            new StringEntry(StringIDs.SID_ServiceReport_OverallTests, ResourceLoader.GetText(50875)),
            new StringEntry(StringIDs.SID_ServiceReport_TestStart, ResourceLoader.GetText(50902)),
            new StringEntry(StringIDs.SID_ServiceReport_TestFinish, ResourceLoader.GetText(50927)),
            new StringEntry(StringIDs.SID_ServiceReport_Total, ResourceLoader.GetText(50954)),
            new StringEntry(StringIDs.SID_ServiceReport_TestResults, ResourceLoader.GetText(50965)),
            new StringEntry(StringIDs.SID_ServiceReport_TestSummary, ResourceLoader.GetText(50990)),
            new StringEntry(StringIDs.SID_ServiceReport_ResultPass, ResourceLoader.GetText(51015)),
            new StringEntry(StringIDs.SID_ServiceReport_ResultFail, ResourceLoader.GetText(51028)),
            new StringEntry(StringIDs.SID_ServiceReport_ResultAbort, ResourceLoader.GetText(51041)),
            new StringEntry(StringIDs.SID_ServiceReport_ResultSkip, ResourceLoader.GetText(51056)),
            new StringEntry(StringIDs.SID_ServiceReport_ResultNotAvail, ResourceLoader.GetText(51071)),
            new StringEntry(StringIDs.SID_ServiceReport_ResultNotRun, ResourceLoader.GetText(51098)),
            new StringEntry(StringIDs.SID_ServiceReport_NoResults, ResourceLoader.GetText(51113)),
            new StringEntry(StringIDs.SID_ServiceReport_ErrorAndTrouble, ResourceLoader.GetText(51144)),
            new StringEntry(StringIDs.SID_ServiceReport_NoSecureBoot, ResourceLoader.GetText(51197)),
            new StringEntry(StringIDs.SID_ServiceReport_SecureBoot, ResourceLoader.GetText(51238)),
            new StringEntry(StringIDs.SID_ServiceReport_Legacy, ResourceLoader.GetText(51277)),
            new StringEntry(StringIDs.SID_ScriptSelectTitle, ResourceLoader.GetText(51290)),
            new StringEntry(StringIDs.SID_ScriptSelect, ResourceLoader.GetText(51347)),
            new StringEntry(StringIDs.SID_ScriptSelect_Test, ResourceLoader.GetText(51380)),
            new StringEntry(StringIDs.SID_ScriptSelect_TestButtonText, ResourceLoader.GetText(51417)),
            new StringEntry(StringIDs.SID_UPDATE_Checking, ResourceLoader.GetText(51492)),
            new StringEntry(StringIDs.SID_UPDATE_Wait, ResourceLoader.GetText(51561)),
            new StringEntry(StringIDs.SID_UPDATE_Click, ResourceLoader.GetText(51586)),
            new StringEntry(StringIDs.SID_UPDATE_DotNet, ResourceLoader.GetText(51651)),
            new StringEntry(StringIDs.SID_UPDATE_Downloading, ResourceLoader.GetText(51758)),
            new StringEntry(StringIDs.SID_UPDATE_Extracting, ResourceLoader.GetText(51823)),
            new StringEntry(StringIDs.SID_UPDATE_LicenseMessage, ResourceLoader.GetText(51886)),
            new StringEntry(StringIDs.SID_UPDATE_DownloadAsk, ResourceLoader.GetText(51997)),
            new StringEntry(StringIDs.SID_UPDATE_DownloadPreAsk, ResourceLoader.GetText(52088)),
            new StringEntry(StringIDs.SID_UPDATE_BackupErr, ResourceLoader.GetText(52402)),
            new StringEntry(StringIDs.SID_UPDATE_Err, ResourceLoader.GetText(52646)),
            new StringEntry(StringIDs.SID_UPDATE_ClickRetry, ResourceLoader.GetText(52689)),
            new StringEntry(StringIDs.SID_UPDATE_OutOfDate, ResourceLoader.GetText(52780)),
            new StringEntry(StringIDs.SID_UPDATE_OutOfDateClick, ResourceLoader.GetText(52811)),
            new StringEntry(StringIDs.SID_UPDATE_UpToDate, ResourceLoader.GetText(52896)),
            new StringEntry(StringIDs.SID_UPDATE_Close, ResourceLoader.GetText(52925)),
            new StringEntry(StringIDs.SID_UPDATE_Closing, ResourceLoader.GetText(53038)),
            new StringEntry(StringIDs.SID_UPDATE_Cancelled, ResourceLoader.GetText(53105)),
            new StringEntry(StringIDs.SID_UPDATE_Installing, ResourceLoader.GetText(53148)),
            new StringEntry(StringIDs.SID_UpdatePending, ResourceLoader.GetText(53211))
        };

        /// <summary>
        /// Texts for the StringIDs_Static IDs, fetched by resource number during type
        /// initialisation, just like dt above. Its first entry uses resource 633, the same number
        /// as dt's SID_Invalid entry. Every GetText call for both tables runs once, in textual
        /// field order. If any call throws, the runtime raises a TypeInitializationException, and
        /// the class stays unusable for the rest of the process.
        /// </summary>
        static StringEntry[] dtstatic = new StringEntry[]
        {
            new StringEntry(StringIDs_Static.SSID_Invalid, ResourceLoader.GetText(633)),
            new StringEntry(StringIDs_Static.SSID_Copyright, ResourceLoader.GetText(53723)),
            new StringEntry(StringIDs_Static.SSID_CoreInitError, ResourceLoader.GetText(53742)),
            new StringEntry(StringIDs_Static.SSID_CoreInstanceError, ResourceLoader.GetText(53809)),
            new StringEntry(StringIDs_Static.SSID_CoreAdminError, ResourceLoader.GetText(53912)),
            new StringEntry(StringIDs_Static.SSID_CoreUnable, ResourceLoader.GetText(54001)),
            new StringEntry(StringIDs_Static.SSID_CoreReadOnlyError, ResourceLoader.GetText(54056)),
            new StringEntry(StringIDs_Static.SSID_CoreLangError, ResourceLoader.GetText(54216)),
            new StringEntry(StringIDs_Static.SSID_CoreFailGroups, ResourceLoader.GetText(54257)),
            new StringEntry(StringIDs_Static.SSID_Exiting, ResourceLoader.GetText(54310))
        };

        /// <summary>
        /// Set to true the first time GetString(StringIDs) runs under a process name that differs
        /// from the text of resource 3384; after that the process-name check is skipped. While the
        /// names match, the flag stays false, so the check and the name-only result repeat on every
        /// call.
        /// </summary>
        static bool bBetaFileWarn = false;
        /// <summary>
        /// Becomes true only after CORE_LoadAppStrings returns CORE_NO_ERROR, and nothing sets it
        /// back. InitialiseStrings reads it so that later calls return true without building or
        /// sending the list again.
        /// </summary>
        static bool sbLangFileValid = false;

        // Access a string from a resource ID number
        public static string GetString(StringIDs StrID)
        {
            // The empty string doubles as "not resolved yet": each later stage runs only while
            // csRetVal is still empty. If the shutdown-table scan finds no match, the caller
            // receives this empty string.
            string csRetVal = "";


            #region Check for beta file - show warning once
            // Skipped once bBetaFileWarn is set, so a process whose name differs from the resource
            // 3384 text calls Process.GetCurrentProcess only on its first lookup.
            if (!bBetaFileWarn)
            {
                // Compares Process.ProcessName, the executable name without its extension, with
                // the text of resource 3384. The string != operator makes this an ordinal,
                // case-sensitive comparison.
                if (Process.GetCurrentProcess().ProcessName != ResourceLoader.GetText(3384))
                {
                    // Latches the flag so later calls skip the process-name check. The normal
                    // lookup below then runs for this call and every later one.
                    bBetaFileWarn = true;
                }
                else
                {
                    // Under the matching process name, the caller gets the member's own name, for
                    // example "SID_Ok" for SID_Ok. Because csRetVal is now non-empty, neither the
                    // table nor the core is consulted. A cast number with no member, such as
                    // (StringIDs)999, yields "999".
                    csRetVal = StrID.ToString();
                }
            }
            #endregion


            #region Look up the shutdown strings
            // Reached on every call except those answered by the process-name path above.
            if (csRetVal == "")
            {
                // CORE_CheckForShutdown is called on each lookup that gets this far. While it
                // returns true, the text comes from the managed table dt built at type
                // initialisation, and the core is not asked for strings.
                if (CoreFunctions.CORE_CheckForShutdown())
                {
                    // And look for string
                    for (int i = 0; i < dt.Length; i++)
                    {
                        // Linear search in declaration order, comparing underlying numbers.
                        // SID_UpdatePending (746) is the last entry, so it costs a full pass. An
                        // ID with no entry, such as SID_STRING_MAX, leaves csRetVal empty.
                        if (dt[i].StringId == StrID)
                        {
                            // Returns the text captured when dt was built, not a fresh resource
                            // lookup.
                            csRetVal = dt[i].Text;
                            // Stops at the first match, so an earlier entry with a given ID always
                            // takes precedence over a later one.
                            break;
                        }
                    }
                }
                else
                {
                    #region Return the value from the core
                    // Outside shutdown, the core is asked by number, for example 9 for SID_No or
                    // 317 for SID_Ok. The text comes from the core's list, which InitialiseStrings
                    // fills from dt, and dt is not read on this path. The second argument is
                    // always -1. Whatever the core returns, including an empty string, goes
                    // straight back to the caller.
                    csRetVal = CoreFunctions.CORE_Get_S((int)StrID, -1);
                    #endregion
                }
            }
            #endregion

            // The caller gets one of three things: the enum member's name, the table text or an
            // empty string during shutdown, or the core's reply.
            return csRetVal;
        }

        /// <summary>
        /// This only stores the title; ApplicationTitle reads it back.
        /// </summary>
        public static void SetApplicationTitle(string Title)
        {
            // Replaces the title read from resource 830 when the class was initialised. The
            // argument is stored as given, so a null or empty value becomes the title.
            _ApplicationTitle = Title;
        }

        /// <summary>
        /// Returns the last value passed to SetApplicationTitle, or the resource 830 text if it has
        /// never been called. The field is read on each access, so any copy a caller took earlier
        /// keeps the old title.
        /// </summary>
        public static string ApplicationTitle => _ApplicationTitle;

        /// <summary>
        /// Resolves StringIDs_Static texts purely from dtstatic: there is no process-name check, no
        /// shutdown test and no call into the core. The result for a given ID is therefore the same
        /// on every call after type initialisation.
        /// </summary>
        public static string GetString(StringIDs_Static StrID)
        {
            // Stays empty when no entry matches. Each of the ten members has an entry in dtstatic,
            // but a cast out-of-range value such as (StringIDs_Static)10 returns "".
            string csRetVal = "";

            // And look for string
            for (int i = 0; i < dtstatic.Length; i++)
            {
                // Matches on StaticStringId only, and with ten entries the scan is short.
                if (dtstatic[i].StaticStringId == StrID)
                {
                    csRetVal = dtstatic[i].Text;
                    // Stops at the first match, the same rule as the dt scan in the other
                    // overload.
                    break;
                }
            }

            return csRetVal;
        }


        // Initialises the string list in core
        public static bool InitialiseStrings()
        {
            // The method returns false only when this call tried to load the list and the core
            // answered with something other than CORE_NO_ERROR.
            bool bRetVal = false;

            // The list is built and sent only while no earlier call has succeeded. A failed
            // attempt leaves sbLangFileValid false, so the next call builds a fresh list and tries
            // again.
            if (!sbLangFileValid)
            {
                // BuildStringList runs before the core call and allocates a new unmanaged block
                // each time. Its pointer goes straight to CORE_LoadAppStrings together with the
                // fixed argument 2, and this class keeps no reference to it. In pre-release
                // builds, the Yes/No prompts inside BuildStringList appear before the core
                // receives the list.
                if (CoreFunctions.CORE_LoadAppStrings(BuildStringList(),
                    2) == CoreFunctions.CORE_RETURN.CORE_NO_ERROR)
                {
                    bRetVal = true;

                    // From here on, InitialiseStrings returns true straight away without calling
                    // the core again.
                    sbLangFileValid = true;
                }
            }
            else
            {
                // Already loaded, so no list is rebuilt and nothing is resent; repeated calls only
                // read the flag.
                bRetVal = true;
            }

            return bRetVal;
        }

        // Creates a string list structure
        static IntPtr BuildStringList()
        {
            // Holds one element more than dt, so the last element can hold the terminator. A table
            // of 700 entries, for example, gives 701 elements: indices 0 to 699 for strings and
            // 700 for the terminator. The elements start zeroed, and the code below overwrites
            // every one.
            CoreFunctions.CORE_STRING_ID_LIST_NATIVE[] strList = new CoreFunctions
                .CORE_STRING_ID_LIST_NATIVE[dt.Length + 1];

            // Copies dt in its declared order, not sorted by ID, so the core receives entries in
            // the order the table lists them.
            for (int i = 0; i < dt.Length; i++)
            {
                // Every StringIDs value lies between 1 and 776, so the cast to uint keeps the
                // number unchanged.
                strList[i].StringID = (uint)dt[i].StringId;
                // Stores the managed string reference. The struct's own marshalling rules decide
                // how it becomes native text when StructureToPtr runs below.
                strList[i].pString = dt[i].Text;
            }

            // List terminator
            strList[dt.Length].StringID = 0xFFFF;
            // The terminator pairs ID 0xFFFF with an empty string, so a reader of the native array
            // can stop there without a count. CORE_LoadAppStrings receives only the pointer and
            // the argument 2, never the length.
            strList[dt.Length].pString = "";

            // Allocate structure
            IntPtr pStrList = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(CoreFunctions.CORE_STRING_ID_LIST_NATIVE)) * strList.Length);
            // A separate cursor starts at the block's base, so pStrList keeps pointing at element
            // 0 for the return value while newValue walks forward. AllocHGlobal above sizes the
            // block as record size times element count, and it throws OutOfMemoryException rather
            // than returning a zero pointer when allocation fails.
            IntPtr newValue = new IntPtr(pStrList.ToInt64());

            // Walks all dt.Length + 1 elements, terminator included, so the native array holds
            // exactly as many records as strList.
            for (int i = 0; i < strList.Length; i++)
            {
                // Writes one record at the cursor. The false argument tells StructureToPtr not to
                // free anything already stored at that address, which fits a block that was just
                // allocated and holds no earlier structure.
                Marshal.StructureToPtr(strList[i], newValue, false);
                // Advances by one record size, so element i starts at base + i × size. If a record
                // were 16 bytes, the element at index 2 would start 32 bytes in. Going through
                // ToInt64 keeps the offset arithmetic in 64 bits before it is turned back into an
                // IntPtr.
                newValue = new IntPtr(newValue.ToInt64() + Marshal.SizeOf(
                    typeof(CoreFunctions.CORE_STRING_ID_LIST_NATIVE)));
            }


            #region Check Release Strings only
            {
                // Both strings start empty because ref arguments must be definitely assigned
                // before the call.
                string RelDate = "";
                string RelVer = "";
                // CORE_PRERELEASE marks a pre-release build, and only that result runs
                // the completeness check. The date and version come back by reference and are not
                // used further.
                CoreFunctions.CORE_RETURN ret = CoreFunctions.CORE_IsRelease(ref RelDate, ref RelVer);
                // Any other return value skips both checks, and the pointer is returned at once.
                // The checks run after the native block is already written, so nothing they find
                // changes the list the core receives.
                if (ret == CoreFunctions.CORE_RETURN.CORE_PRERELEASE)
                {
                    // Cleared when the user answers No during the first pass, which also skips the
                    // whole static-ID pass below.
                    bool bContinue = true;
                    #region Check StringIDs
                    // Enum.GetValues returns members in ascending numeric order, not declaration
                    // order, so prompts follow the numbers. For example, SID_CommandFile (218)
                    // comes before SID_Expires (229), and SID_UPDATE_Checking (726) comes before
                    // SID_TPMButtonText (762) even though it is declared after it.
                    foreach (StringIDs en in Enum.GetValues(typeof(StringIDs)))
                    {
                        // SID_STRING_MAX is excluded because it has no text entry. Any other
                        // member with no entry in dt leads to a prompt.
                        if (en != StringIDs.SID_STRING_MAX)
                        {
                            bool bFound = false;
                            // A nested linear search: several hundred members checked against
                            // several hundred entries, up to a few hundred thousand comparisons in
                            // the worst case. It runs only on the pre-release path.
                            for (int jj = 0; jj < dt.Length; ++jj)
                            {
                                // Compares underlying numbers, so a member counts as found
                                // whenever its value appears in dt.
                                if (dt[jj].StringId == en)
                                {
                                    bFound = true;
                                    // Stops scanning as soon as one matching entry is found; how
                                    // many entries share the ID does not matter here.
                                    break;
                                }
                            }

                            // Only missing IDs reach the dialog, so a complete table passes
                            // through this loop without any prompt.
                            if (!bFound)
                            {
                                // The message is built from the resource 3397 and 3442 texts with
                                // the member's name between them, and resource 3592 supplies the
                                // caption. MessageBox.Show blocks the calling thread until the
                                // user answers. Only an explicit No ends the check; Yes moves on
                                // to the next member.
                                if (MessageBox.Show(ResourceLoader.GetText(3397)+en.ToString()+ResourceLoader.GetText(3442), ResourceLoader.GetText(3592), MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    bContinue = false;
                                    // Ends this pass, and through bContinue the static pass as
                                    // well. The native list already written is returned unchanged
                                    // either way.
                                    break;
                                }
                            }
                        }
                    }
                    #endregion
                    // Runs the second pass only if the first pass was not stopped with No.
                    if (bContinue)
                    {
                        #region Check StaticStringIDs
                        // Checks all ten StringIDs_Static members against dtstatic, and none is
                        // excluded here, SSID_Invalid included.
                        foreach (StringIDs_Static en in Enum.GetValues(typeof(StringIDs_Static)))
                        {
                            bool bFound = false;
                            for (int jj = 0; jj < dtstatic.Length; ++jj)
                            {
                                // Matches on StaticStringId, the only field that carries meaning
                                // in dtstatic entries.
                                if (dtstatic[jj].StaticStringId == en)
                                {
                                    bFound = true;
                                    break;
                                }
                            }

                            // Reached only for static IDs with no entry. Each of the ten members
                            // currently has one, so no prompt appears from this pass.
                            if (!bFound)
                            {
                                // Same prompt shape as the first pass, but with the resource 3613
                                // and 3650 texts around the name, under the shared 3592 caption. A
                                // Yes answer continues with the next member.
                                if (MessageBox.Show(ResourceLoader.GetText(3613)+en.ToString()+ResourceLoader.GetText(3650), ResourceLoader.GetText(3592), MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    // A No ends only this second pass; no further check follows
                                    // it.
                                    break;
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
            #endregion

            // On every path that does not throw, this returns the base of the block allocated
            // above, and neither the release check nor the user's answers change it.
            // InitialiseStrings passes the pointer on to CORE_LoadAppStrings, and nothing in this
            // class frees the block.
            return pStrList;
        }

    }
    #endregion
}
