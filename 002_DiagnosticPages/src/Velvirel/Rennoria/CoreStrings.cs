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
        public CoreStrings()
        {
        }

        // Title bar
        static string _ApplicationTitle = ResourceLoader.jx(830);

        // All the string names list
        [System.CLSCompliant(false)]
        public enum StringIDs : int
        {
            /// <summary>
            /// These values are the numbers the native engine uses for each text. GetString casts
            /// them straight to int, and BuildStringList sends them as uint, so changing a number
            /// changes which engine text is shown. Numbering starts at 1. A member with an explicit
            /// value pins that number, and the members after it count up from there. Inserting a
            /// member shifts every later member up to the next explicit value.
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

            SID_HealthTitle,
            SID_HealthSystem,
            SID_InitializeIndicators,
            SID_RamUsage,
            SID_CPUUsage,
            SID_CPUTemp,
            SID_CPUTempMin,
            SID_CPUTempMax,
            SID_GPUTemp,
            SID_GPUTempMin,
            SID_GPUTempMax,
            SID_DriveTemp,
            SID_DriveTempMin,
            SID_DriveTempMax,
            SID_MBTemp,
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
            /// This pins 744 and the next member goes back to 172. 744 sits in the gap left by the
            /// SID_UPDATE run: SID_UPDATE_Checking = 726 counts up to SID_UPDATE_Cancelled = 743,
            /// and SID_UPDATE_Installing is pinned at 745.
            /// </summary>
            SID_SystemManagementNoPe = 744,
            /// <summary>
            /// Numbering resumes here, so the members that follow keep their values even though
            /// SID_SystemManagementNoPe was moved out of sequence.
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
            /// This is re-pinned so that the block after it keeps its numbers regardless of how
            /// many members come before it.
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
            /// This fills slot 747, between SID_UpdatePending (746) and SID_TestRetry (748).
            /// </summary>
            SID_ProdOutOfDate = 747,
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
            /// Pinned so that the tests-page block keeps fixed numbers from here onward.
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
            /// The values here are out of declaration order. SID_DontAskAgain is 360, and the three
            /// members after it are 361 to 363. SID_StopOnFail is 364 and SID_StopOnFailDescription
            /// is 365. SID_SkipAbortsAreFail then continues at 366. Keep these pins together if you
            /// reorder the lines.
            /// </summary>
            SID_StopOnFail = 364,
            SID_DontAskAgain = 360,
            SID_AdvancedOptionsDescription,
            SID_OptionsWillSave,
            SID_OptionsWillRun,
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
            /// This pin, and the pins at 558, 568, 592, 608 and 752, keep each device block at the
            /// numbers the engine expects. A new member added inside a block shifts the rest of
            /// that block only.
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
            SID_BUSES_UsbButtonText = 558,
            SID_BUSES_BluButtonText,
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
            SID_MAIN_PERIPHERALS_AdvancedWindows,
            SID_MAIN_PERIPHERALS_AdvancedWindowsTitle,
            SID_PERIPHERALS_Test,
            SID_PERIPHERALS_TestButtonText,
            SID_PERIPHERALS_InputButtonText,
            SID_PERIPHERALS_CaptureButtonText,
            SID_PERIPHERALS_TouchButtonText,
            SID_PERIPHERALS_BioButtonText,
            /// <summary>
            /// Pinned at 760, with SID_PERIPHERALS_PDVButtonText at 761. The SID_BIO block then
            /// drops back to 592.
            /// </summary>
            SID_PERIPHERALS_KeyboardButtonText = 760,
            SID_PERIPHERALS_PDVButtonText,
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
            /// The SID_KBD and SID_PDV blocks take 752 to 759. That range ends just before
            /// SID_PERIPHERALS_KeyboardButtonText at 760.
            /// </summary>
            SID_KBD_AdvancedWindowsTitle = 752,
            SID_KBD_AdvancedWindows,
            SID_KBD_Test,
            SID_KBD_TestButtonText,
            SID_PDV_AdvancedWindowsTitle,
            SID_PDV_AdvancedWindows,
            SID_PDV_Test,
            SID_PDV_TestButtonText,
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
            SID_ScriptSelect_TestButtonText,

            /// <summary>
            /// The TPM members are pinned out of order. The button text is 762, the AdvancedWindows
            /// text is 767, the title is 768 and the test is 769, with SID_TPM_TestButtonText
            /// following at 770. The SID_CNT block then runs from 771 to 774, and
            /// SID_ControllerButtonText is 775.
            /// </summary>
            SID_TPMButtonText = 762,
            SID_TPM_AdvancedWindowsTitle = 768,
            SID_TPM_AdvancedWindows = 767,
            SID_TPM_Test = 769,
            SID_TPM_TestButtonText,

            SID_CNT_AdvancedWindowsTitle,
            SID_CNT_AdvancedWindows,
            SID_CNT_Test,
            SID_CNT_TestButtonText,
            SID_ControllerButtonText,

            /// <summary>
            /// Counting from 726, this run ends with SID_UPDATE_Cancelled at 743.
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
            /// Pinned at 745, which makes SID_UpdatePending 746.
            /// </summary>
            SID_UPDATE_Installing = 745,

            SID_UpdatePending,

            /// <summary>
            /// SID_TestRetry through SID_SessionClearMsg take 748 to 751.
            /// </summary>
            SID_TestRetry = 748,
            SID_CaptionRetry,
            SID_SessionReset,
            SID_SessionClearMsg,

            /// <summary>
            /// This is one past the highest real identifier (775). The pre-release check in
            /// BuildStringList skips it because it has no text. Keep it above every other member,
            /// and keep every member below the 0xFFFF list terminator.
            /// </summary>
            SID_STRING_MAX = 776
        }

        /// <summary>
        /// These texts stay in the local table only and are never sent to the engine, so they can
        /// be read before the engine is loaded or after it fails. That is why they cover start-up
        /// and error messages. Numbering starts at 0.
        /// </summary>
        public enum StringIDs_Static : int
        {
            SSID_Invalid = 0,
            SSID_Copyright,
            SSID_CoreInitError,
            SSID_CoreInstanceError,
            SSID_CoreAdminError,
            SSID_CoreUnable,
            SSID_CoreReadOnlyError,
            SSID_CoreFailGroups,
            SSID_CoreLangError,
            SSID_Exiting
        }

        // A struct to associate String literals with string names
        struct StringEntry
        {
            public StringIDs StringId;
            public StringIDs_Static StaticStringId;
            public string Text;

            /// <summary>
            /// This is for a text the engine receives. StaticStringId is set to SSID_Invalid (0).
            /// </summary>
            public StringEntry(StringIDs TheID, string TheString)
            {
                StringId = TheID;
                StaticStringId = StringIDs_Static.SSID_Invalid;
                Text = TheString;
            }

            /// <summary>
            /// This is for a text kept only locally. StringId is set to SID_Invalid (1), which is
            /// also a real member with an entry of its own in dt. These entries live in dtstatic,
            /// though, and dt is never searched by static ID.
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
            new StringEntry(StringIDs.SID_Invalid, ResourceLoader.jx(633)),
            new StringEntry(StringIDs.SID_ShutdownPageTitle, ResourceLoader.jx(3792)),
            new StringEntry(StringIDs.SID_TestStatusTitle, ResourceLoader.jx(3845)),
            new StringEntry(StringIDs.SID_ViewLogErrorCodeTitle, ResourceLoader.jx(3870)),
            new StringEntry(StringIDs.SID_SeeOptionsFor, ResourceLoader.jx(3925)),
            new StringEntry(StringIDs.SID_SeeUEFITools, ResourceLoader.jx(3962)),
            new StringEntry(StringIDs.SID_No, ResourceLoader.jx(3983)),
            new StringEntry(StringIDs.SID_DevicesFound, ResourceLoader.jx(3988)),
            new StringEntry(StringIDs.SID_RunTestsFor, ResourceLoader.jx(4017)),
            new StringEntry(StringIDs.SID_SysToolNotFound, ResourceLoader.jx(4050)),
            new StringEntry(StringIDs.SID_DefaultDevice, ResourceLoader.jx(4252)),
            new StringEntry(StringIDs.SID_BetterListViewError, ResourceLoader.jx(4281)),
            new StringEntry(StringIDs.SID_UnableToInit, ResourceLoader.jx(4356)),
            new StringEntry(StringIDs.SID_DevicesError, ResourceLoader.jx(4397)),
            new StringEntry(StringIDs.SID_ReportFailed, ResourceLoader.jx(4541)),
            new StringEntry(StringIDs.SID_ReportShowFailed, ResourceLoader.jx(4783)),
            new StringEntry(StringIDs.SID_ReportFailedFile, ResourceLoader.jx(4953)),
            new StringEntry(StringIDs.SID_ReportFailedHeaderFooter, ResourceLoader.jx(5207)),
            new StringEntry(StringIDs.SID_Page, ResourceLoader.jx(5411)),
            new StringEntry(StringIDs.SID_RebootAdvancedText, ResourceLoader.jx(5422)),
            new StringEntry(StringIDs.SID_RebootUefiText, ResourceLoader.jx(5560)),
            new StringEntry(StringIDs.SID_RebootIntText, ResourceLoader.jx(5840)),
            new StringEntry(StringIDs.SID_RebootUefiIntText, ResourceLoader.jx(5957)),
            new StringEntry(StringIDs.SID_TestAbortError, ResourceLoader.jx(6187)),
            new StringEntry(StringIDs.SID_About, ResourceLoader.jx(6629)),
            new StringEntry(StringIDs.SID_Version, ResourceLoader.jx(6640)),
            new StringEntry(StringIDs.SID_SupportPack, ResourceLoader.jx(6655)),
            new StringEntry(StringIDs.SID_WasCreated, ResourceLoader.jx(6680)),
            new StringEntry(StringIDs.SID_UnableToSupportPack, ResourceLoader.jx(6705)),
            new StringEntry(StringIDs.SID_VelvirelUkLtd, ResourceLoader.jx(6766)),
            new StringEntry(StringIDs.SID_SalesPitch, ResourceLoader.jx(6803)),
            new StringEntry(StringIDs.SID_CreateSupportPack, ResourceLoader.jx(7041)),
            new StringEntry(StringIDs.SID_AboutDiagnostics, ResourceLoader.jx(7160)),
            new StringEntry(StringIDs.SID_AboutDiagnosticsDescript, ResourceLoader.jx(7201)),
            new StringEntry(StringIDs.SID_CoreTest, ResourceLoader.jx(7339)),
            new StringEntry(StringIDs.SID_CoreTestTitle, ResourceLoader.jx(7372)),
            new StringEntry(StringIDs.SID_SystemInfo, ResourceLoader.jx(7443)),
            new StringEntry(StringIDs.SID_SystemInfoTitle, ResourceLoader.jx(7498)),
            new StringEntry(StringIDs.SID_SystemInfoDisclaimer, ResourceLoader.jx(7595)),
            new StringEntry(StringIDs.SID_SystemInfoDisclaimerClick, ResourceLoader.jx(7805)),
            new StringEntry(StringIDs.SID_TheFollowingList, ResourceLoader.jx(7894)),
            new StringEntry(StringIDs.SID_SerialNumber, ResourceLoader.jx(8050)),
            new StringEntry(StringIDs.SID_ProductRevision, ResourceLoader.jx(8077)),
            new StringEntry(StringIDs.SID_SubsystemManufacturerName, ResourceLoader.jx(8110)),
            new StringEntry(StringIDs.SID_SubsystemProductName, ResourceLoader.jx(8165)),
            new StringEntry(StringIDs.SID_CDStrokeDvdDriveHeading, ResourceLoader.jx(8210)),
            new StringEntry(StringIDs.SID_ManufacturerName, ResourceLoader.jx(8235)),
            new StringEntry(StringIDs.SID_ProductName, ResourceLoader.jx(8270)),
            new StringEntry(StringIDs.SID_Resolution, ResourceLoader.jx(8295)),
            new StringEntry(StringIDs.SID_NByNDpi, ResourceLoader.jx(8316)),
            new StringEntry(StringIDs.SID_AudioDevicesHeading, ResourceLoader.jx(8363)),
            new StringEntry(StringIDs.SID_CommunicationDevicesHeading, ResourceLoader.jx(8390)),
            new StringEntry(StringIDs.SID_DisplayDevicesHeading, ResourceLoader.jx(8433)),
            new StringEntry(StringIDs.SID_PrintersAndOtherDevicesHeading, ResourceLoader.jx(8464)),
            new StringEntry(StringIDs.SID_StorageDevicesHeading, ResourceLoader.jx(8517)),
            new StringEntry(StringIDs.SID_SystemComponentsHeading, ResourceLoader.jx(8548)),
            new StringEntry(StringIDs.SID_NBinaryScalarBytes, ResourceLoader.jx(8583)),
            new StringEntry(StringIDs.SID_HardDiskHeading, ResourceLoader.jx(8596)),
            new StringEntry(StringIDs.SID_SSDHeading, ResourceLoader.jx(8615)),
            new StringEntry(StringIDs.SID_NVMEHeading, ResourceLoader.jx(8634)),
            new StringEntry(StringIDs.SID_Capacity, ResourceLoader.jx(8655)),
            new StringEntry(StringIDs.SID_InterfaceType, ResourceLoader.jx(8672)),
            new StringEntry(StringIDs.SID_Keyboard, ResourceLoader.jx(8701)),
            new StringEntry(StringIDs.SID_NetworkAdapterHeading, ResourceLoader.jx(8718)),
            new StringEntry(StringIDs.SID_AdapterType, ResourceLoader.jx(8749)),
            new StringEntry(StringIDs.SID_MacAddress, ResourceLoader.jx(8774)),
            new StringEntry(StringIDs.SID_PowerManagementSupported, ResourceLoader.jx(8797)),
            new StringEntry(StringIDs.SID_3dram, ResourceLoader.jx(8850)),
            new StringEntry(StringIDs.SID_Cdram, ResourceLoader.jx(8861)),
            new StringEntry(StringIDs.SID_DdrDram, ResourceLoader.jx(8872)),
            new StringEntry(StringIDs.SID_Dram, ResourceLoader.jx(8889)),
            new StringEntry(StringIDs.SID_EdoDram, ResourceLoader.jx(8898)),
            new StringEntry(StringIDs.SID_Edram, ResourceLoader.jx(8915)),
            new StringEntry(StringIDs.SID_Eeprom, ResourceLoader.jx(8926)),
            new StringEntry(StringIDs.SID_Eprom, ResourceLoader.jx(8939)),
            new StringEntry(StringIDs.SID_Feprom, ResourceLoader.jx(8950)),
            new StringEntry(StringIDs.SID_Flash, ResourceLoader.jx(8963)),
            new StringEntry(StringIDs.SID_Ram, ResourceLoader.jx(8974)),
            new StringEntry(StringIDs.SID_Rdram, ResourceLoader.jx(8981)),
            new StringEntry(StringIDs.SID_Rom, ResourceLoader.jx(8992)),
            new StringEntry(StringIDs.SID_Sdram, ResourceLoader.jx(8999)),
            new StringEntry(StringIDs.SID_Sgram, ResourceLoader.jx(9010)),
            new StringEntry(StringIDs.SID_Sram, ResourceLoader.jx(9021)),
            new StringEntry(StringIDs.SID_Vram, ResourceLoader.jx(9030)),
            new StringEntry(StringIDs.SID_MemoryModuleHeading, ResourceLoader.jx(9039)),
            new StringEntry(StringIDs.SID_Size, ResourceLoader.jx(9066)),
            new StringEntry(StringIDs.SID_Type, ResourceLoader.jx(9075)),
            new StringEntry(StringIDs.SID_FormFactor, ResourceLoader.jx(9084)),
            new StringEntry(StringIDs.SID_Speed, ResourceLoader.jx(9107)),
            new StringEntry(StringIDs.SID_NScalarSeconds, ResourceLoader.jx(9118)),
            new StringEntry(StringIDs.SID_DataWidth, ResourceLoader.jx(9131)),
            new StringEntry(StringIDs.SID_NBits, ResourceLoader.jx(9152)),
            new StringEntry(StringIDs.SID_NBaud, ResourceLoader.jx(9169)),
            new StringEntry(StringIDs.SID_BankLabel, ResourceLoader.jx(9188)),
            new StringEntry(StringIDs.SID_DeviceLabel, ResourceLoader.jx(9209)),
            new StringEntry(StringIDs.SID_Mouse, ResourceLoader.jx(9234)),
            new StringEntry(StringIDs.SID_ManufacturerNButtonMouse, ResourceLoader.jx(9245)),
            new StringEntry(StringIDs.SID_ManufacturerMouse, ResourceLoader.jx(9286)),
            new StringEntry(StringIDs.SID_NumberOfButtons, ResourceLoader.jx(9305)),
            new StringEntry(StringIDs.SID_Modem, ResourceLoader.jx(9340)),
            new StringEntry(StringIDs.SID_Architecture, ResourceLoader.jx(9351)),
            new StringEntry(StringIDs.SID_NScalarHertz, ResourceLoader.jx(9376)),
            new StringEntry(StringIDs.SID_AddressWidth, ResourceLoader.jx(9391)),
            new StringEntry(StringIDs.SID_Alpha, ResourceLoader.jx(9418)),
            new StringEntry(StringIDs.SID_IntelItanium, ResourceLoader.jx(9429)),
            new StringEntry(StringIDs.SID_Mips, ResourceLoader.jx(9456)),
            new StringEntry(StringIDs.SID_PowerPC, ResourceLoader.jx(9465)),
            new StringEntry(StringIDs.SID_X64, ResourceLoader.jx(643)),
            new StringEntry(StringIDs.SID_X86, ResourceLoader.jx(636)),
            new StringEntry(StringIDs.SID_MaxBaudRate, ResourceLoader.jx(9480)),
            new StringEntry(StringIDs.SID_Yes, ResourceLoader.jx(9515)),
            new StringEntry(StringIDs.SID_AudioInterfaceHeading, ResourceLoader.jx(9522)),
            new StringEntry(StringIDs.SID_Component, ResourceLoader.jx(9553)),
            new StringEntry(StringIDs.SID_VideoMemory, ResourceLoader.jx(9588)),
            new StringEntry(StringIDs.SID_CurrentDisplayMode, ResourceLoader.jx(9613)),
            new StringEntry(StringIDs.SID_BIOS, ResourceLoader.jx(9654)),
            new StringEntry(StringIDs.SID_Load, ResourceLoader.jx(9663)),
            new StringEntry(StringIDs.SID_Save, ResourceLoader.jx(9672)),
            new StringEntry(StringIDs.SID_Restart, ResourceLoader.jx(9681)),
            new StringEntry(StringIDs.SID_Exit, ResourceLoader.jx(9696)),
            new StringEntry(StringIDs.SID_ConfigurationTitle, ResourceLoader.jx(9705)),
            new StringEntry(StringIDs.SID_BuildPE, ResourceLoader.jx(9774)),
            new StringEntry(StringIDs.SID_CommandFile, ResourceLoader.jx(9791)),
            new StringEntry(StringIDs.SID_SettingsEditorTitle, ResourceLoader.jx(9852)),
            new StringEntry(StringIDs.SID_LicenseOptions, ResourceLoader.jx(9935)),
            new StringEntry(StringIDs.SID_LicenseOptionsText, ResourceLoader.jx(9968)),
            new StringEntry(StringIDs.SID_CommandLineOptions, ResourceLoader.jx(10065)),
            new StringEntry(StringIDs.SID_CommandLineOptionsText, ResourceLoader.jx(10090)),
            new StringEntry(StringIDs.SID_UserDefinedFieldOptions, ResourceLoader.jx(10159)),
            new StringEntry(StringIDs.SID_UserDefinedFieldOptionsText, ResourceLoader.jx(10234)),
            new StringEntry(StringIDs.SID_InterfaceOptions, ResourceLoader.jx(10345)),
            new StringEntry(StringIDs.SID_InterfaceOptionsText, ResourceLoader.jx(10402)),
            new StringEntry(StringIDs.SID_HealthTitle, ResourceLoader.jx(10534)),
            new StringEntry(StringIDs.SID_HealthSystem, ResourceLoader.jx(10583)),
            new StringEntry(StringIDs.SID_InitializeIndicators, ResourceLoader.jx(10610)),
            new StringEntry(StringIDs.SID_RamUsage, ResourceLoader.jx(10657)),
            new StringEntry(StringIDs.SID_CPUUsage, ResourceLoader.jx(10676)),
            new StringEntry(StringIDs.SID_CPUTemp, ResourceLoader.jx(10695)),
            new StringEntry(StringIDs.SID_CPUTempMin, ResourceLoader.jx(10712)),
            new StringEntry(StringIDs.SID_CPUTempMax, ResourceLoader.jx(10737)),
            new StringEntry(StringIDs.SID_GPUTemp, ResourceLoader.jx(10762)),
            new StringEntry(StringIDs.SID_GPUTempMin, ResourceLoader.jx(10779)),
            new StringEntry(StringIDs.SID_GPUTempMax, ResourceLoader.jx(10804)),
            new StringEntry(StringIDs.SID_DriveTemp, ResourceLoader.jx(10829)),
            new StringEntry(StringIDs.SID_DriveTempMin, ResourceLoader.jx(10850)),
            new StringEntry(StringIDs.SID_DriveTempMax, ResourceLoader.jx(10879)),
            new StringEntry(StringIDs.SID_MBTemp, ResourceLoader.jx(10908)),
            new StringEntry(StringIDs.SID_MBTempMax, ResourceLoader.jx(10923)),
            new StringEntry(StringIDs.SID_MBTempMin, ResourceLoader.jx(10946)),
            new StringEntry(StringIDs.SID_TemperatureGrid, ResourceLoader.jx(10969)),
            new StringEntry(StringIDs.SID_UtilizationGid, ResourceLoader.jx(11002)),
            new StringEntry(StringIDs.SID_VoltageGrid, ResourceLoader.jx(11029)),
            new StringEntry(StringIDs.SID_PowerGrid, ResourceLoader.jx(11052)),
            new StringEntry(StringIDs.SID_ClockSpeedGrid, ResourceLoader.jx(11071)),
            new StringEntry(StringIDs.SID_FanSpeedGrid, ResourceLoader.jx(11106)),
            new StringEntry(StringIDs.SID_Temperature, ResourceLoader.jx(11137)),
            new StringEntry(StringIDs.SID_Utilisation, ResourceLoader.jx(11160)),
            new StringEntry(StringIDs.SID_Power, ResourceLoader.jx(11183)),
            new StringEntry(StringIDs.SID_Clocks, ResourceLoader.jx(11194)),
            new StringEntry(StringIDs.SID_Volts, ResourceLoader.jx(11207)),
            new StringEntry(StringIDs.SID_Fans, ResourceLoader.jx(11218)),
            new StringEntry(StringIDs.SID_Graphics, ResourceLoader.jx(11227)),
            new StringEntry(StringIDs.SID_Drive, ResourceLoader.jx(11244)),
            new StringEntry(StringIDs.SID_Cpu, ResourceLoader.jx(11255)),
            new StringEntry(StringIDs.SID_CpuCore, ResourceLoader.jx(11262)),
            new StringEntry(StringIDs.SID_SystemVolume, ResourceLoader.jx(11279)),
            new StringEntry(StringIDs.SID_CPUTotal, ResourceLoader.jx(11306)),
            new StringEntry(StringIDs.SID_PreRelease, ResourceLoader.jx(11325)),
            new StringEntry(StringIDs.SID_LicensedTo, ResourceLoader.jx(11352)),
            new StringEntry(StringIDs.SID_ProdOutOfDate, ResourceLoader.jx(11375)),
            new StringEntry(StringIDs.SID_PoweredBy, ResourceLoader.jx(11551)),
            new StringEntry(StringIDs.SID_Expires, ResourceLoader.jx(11610)),
            new StringEntry(StringIDs.SID_DaysLeft, ResourceLoader.jx(11627)),
            new StringEntry(StringIDs.SID_SupportExpires, ResourceLoader.jx(11648)),
            new StringEntry(StringIDs.SID_KillDateWarning, ResourceLoader.jx(11675)),
            new StringEntry(StringIDs.SID_KillDateWarningPost, ResourceLoader.jx(11754)),
            new StringEntry(StringIDs.SID_YouAreHere, ResourceLoader.jx(11823)),
            new StringEntry(StringIDs.SID_Home, ResourceLoader.jx(11850)),
            new StringEntry(StringIDs.SID_Forward, ResourceLoader.jx(11859)),
            new StringEntry(StringIDs.SID_Back, ResourceLoader.jx(11902)),
            new StringEntry(StringIDs.SID_StartPage, ResourceLoader.jx(11947)),
            new StringEntry(StringIDs.SID_StartPage_Desktop, ResourceLoader.jx(11968)),
            new StringEntry(StringIDs.SID_StartPageTitle, ResourceLoader.jx(12005)),
            new StringEntry(StringIDs.SID_SystemInfoButtonText, ResourceLoader.jx(12028)),
            new StringEntry(StringIDs.SID_DiagnosticButtonText, ResourceLoader.jx(12166)),
            new StringEntry(StringIDs.SID_AdditionalSysButtonText, ResourceLoader.jx(12332)),
            new StringEntry(StringIDs.SID_RunScriptItem, ResourceLoader.jx(12419)),
            new StringEntry(StringIDs.SID_RunScriptItemText, ResourceLoader.jx(12456)),
            new StringEntry(StringIDs.SID_Desktop, ResourceLoader.jx(12527)),
            new StringEntry(StringIDs.SID_Laptop, ResourceLoader.jx(12542)),
            new StringEntry(StringIDs.SID_Tablet, ResourceLoader.jx(12555)),
            new StringEntry(StringIDs.SID_HybridLaptop, ResourceLoader.jx(12568)),
            new StringEntry(StringIDs.SID_CtrlPanel, ResourceLoader.jx(12607)),
            new StringEntry(StringIDs.SID_CtrlPanelButtonText, ResourceLoader.jx(12634)),
            new StringEntry(StringIDs.SID_SystemManagementTitle, ResourceLoader.jx(12794)),
            new StringEntry(StringIDs.SID_SystemManagementNoPe, ResourceLoader.jx(12861)),
            new StringEntry(StringIDs.SID_CmpManage, ResourceLoader.jx(12970)),
            new StringEntry(StringIDs.SID_CmpManageButtonText, ResourceLoader.jx(13009)),
            new StringEntry(StringIDs.SID_ActionCenter, ResourceLoader.jx(13173)),
            new StringEntry(StringIDs.SID_ActionCenterButtonText, ResourceLoader.jx(13200)),
            new StringEntry(StringIDs.SID_DeviceManager, ResourceLoader.jx(13348)),
            new StringEntry(StringIDs.SID_DeviceManagerButtonText, ResourceLoader.jx(13377)),
            new StringEntry(StringIDs.SID_SysInfo, ResourceLoader.jx(13488)),
            new StringEntry(StringIDs.SID_SysInfoButtonText, ResourceLoader.jx(13525)),
            new StringEntry(StringIDs.SID_SysProperties, ResourceLoader.jx(13751)),
            new StringEntry(StringIDs.SID_SysPropertiesButtonText, ResourceLoader.jx(13786)),
            new StringEntry(StringIDs.SID_ResMon, ResourceLoader.jx(13926)),
            new StringEntry(StringIDs.SID_ResMonButtonText, ResourceLoader.jx(13959)),
            new StringEntry(StringIDs.SID_EventViewer, ResourceLoader.jx(14115)),
            new StringEntry(StringIDs.SID_EventViewerButtonText, ResourceLoader.jx(14140)),
            new StringEntry(StringIDs.SID_TaskManager, ResourceLoader.jx(14272)),
            new StringEntry(StringIDs.SID_TaskManagerButtonText, ResourceLoader.jx(14297)),
            new StringEntry(StringIDs.SID_PerfMon, ResourceLoader.jx(14489)),
            new StringEntry(StringIDs.SID_PerfMonButtonText, ResourceLoader.jx(14528)),
            new StringEntry(StringIDs.SID_WindowsUpdate, ResourceLoader.jx(14674)),
            new StringEntry(StringIDs.SID_WindowsUpdateButtonText, ResourceLoader.jx(14703)),
            new StringEntry(StringIDs.SID_PowerOptions, ResourceLoader.jx(14867)),
            new StringEntry(StringIDs.SID_PowerOptionsButtonText, ResourceLoader.jx(14894)),
            new StringEntry(StringIDs.SID_DisplaySettings, ResourceLoader.jx(15146)),
            new StringEntry(StringIDs.SID_DisplaySettingsButtonText, ResourceLoader.jx(15179)),
            new StringEntry(StringIDs.SID_DiskMan, ResourceLoader.jx(15347)),
            new StringEntry(StringIDs.SID_DiskManButtonText, ResourceLoader.jx(15378)),
            new StringEntry(StringIDs.SID_DiskCleanup, ResourceLoader.jx(15453)),
            new StringEntry(StringIDs.SID_DiskCleanupButtonText, ResourceLoader.jx(15478)),
            new StringEntry(StringIDs.SID_Format, ResourceLoader.jx(15603)),
            new StringEntry(StringIDs.SID_FormatButtonText, ResourceLoader.jx(15616)),
            new StringEntry(StringIDs.SID_CreateSystem, ResourceLoader.jx(15701)),
            new StringEntry(StringIDs.SID_CreateSystemButtonText, ResourceLoader.jx(15738)),
            new StringEntry(StringIDs.SID_NetworkCon, ResourceLoader.jx(15958)),
            new StringEntry(StringIDs.SID_NetworkConButtonText, ResourceLoader.jx(15997)),
            new StringEntry(StringIDs.SID_WindowsFirewall, ResourceLoader.jx(16129)),
            new StringEntry(StringIDs.SID_WindowsFirewallButtonText, ResourceLoader.jx(16162)),
            new StringEntry(StringIDs.SID_InternetOptions, ResourceLoader.jx(16342)),
            new StringEntry(StringIDs.SID_InternetOptionsButtonText, ResourceLoader.jx(16375)),
            new StringEntry(StringIDs.SID_NetAndShare, ResourceLoader.jx(16470)),
            new StringEntry(StringIDs.SID_NetAndShareButtonText, ResourceLoader.jx(16523)),
            new StringEntry(StringIDs.SID_WindowsReliability, ResourceLoader.jx(16673)),
            new StringEntry(StringIDs.SID_WindowsReliabilityButtonText, ResourceLoader.jx(16712)),
            new StringEntry(StringIDs.SID_SystemMaintenance, ResourceLoader.jx(16813)),
            new StringEntry(StringIDs.SID_SystemMaintenanceTitle, ResourceLoader.jx(16850)),
            new StringEntry(StringIDs.SID_SystemMaintenanceButtonText, ResourceLoader.jx(16909)),
            new StringEntry(StringIDs.SID_WirelessNetwork, ResourceLoader.jx(17020)),
            new StringEntry(StringIDs.SID_WirelessNetworkButtonText, ResourceLoader.jx(17063)),
            new StringEntry(StringIDs.SID_StorageMedia, ResourceLoader.jx(17209)),
            new StringEntry(StringIDs.SID_StorageMediaButtonText, ResourceLoader.jx(17244)),
            new StringEntry(StringIDs.SID_SMART_PageTitle, ResourceLoader.jx(17321)),
            new StringEntry(StringIDs.SID_SMART_Page, ResourceLoader.jx(17422)),
            new StringEntry(StringIDs.SID_Wireless_Page, ResourceLoader.jx(17467)),
            new StringEntry(StringIDs.SID_Wireless_PageTitle, ResourceLoader.jx(17508)),
            new StringEntry(StringIDs.SID_Adaptor, ResourceLoader.jx(17654)),
            new StringEntry(StringIDs.SID_Ssid, ResourceLoader.jx(17669)),
            new StringEntry(StringIDs.SID_Mac, ResourceLoader.jx(17678)),
            new StringEntry(StringIDs.SID_Channel, ResourceLoader.jx(17701)),
            new StringEntry(StringIDs.SID_Strength, ResourceLoader.jx(17716)),
            new StringEntry(StringIDs.SID_StrengthDb, ResourceLoader.jx(17733)),
            new StringEntry(StringIDs.SID_Shown, ResourceLoader.jx(17758)),
            new StringEntry(StringIDs.SID_Security, ResourceLoader.jx(17769)),
            new StringEntry(StringIDs.SID_Infrastructure, ResourceLoader.jx(17786)),
            new StringEntry(StringIDs.SID_AdHoc, ResourceLoader.jx(17815)),
            new StringEntry(StringIDs.SID_WirelessChannels, ResourceLoader.jx(17852)),
            new StringEntry(StringIDs.SID_AllAdapters, ResourceLoader.jx(17887)),
            new StringEntry(StringIDs.SID_Refresh, ResourceLoader.jx(17912)),
            new StringEntry(StringIDs.SID_WirelessError, ResourceLoader.jx(17927)),
            new StringEntry(StringIDs.SID_AuthUnknown, ResourceLoader.jx(18006)),
            new StringEntry(StringIDs.SID_AuthShared, ResourceLoader.jx(18021)),
            new StringEntry(StringIDs.SID_AuthOpen, ResourceLoader.jx(18050)),
            new StringEntry(StringIDs.SID_AuthWpa2, ResourceLoader.jx(18059)),
            new StringEntry(StringIDs.SID_AuthPsk, ResourceLoader.jx(18068)),
            new StringEntry(StringIDs.SID_AuthWpa, ResourceLoader.jx(18075)),
            new StringEntry(StringIDs.SID_AuthWpaPsk, ResourceLoader.jx(18082)),
            new StringEntry(StringIDs.SID_DiagnosticTools, ResourceLoader.jx(18097)),
            new StringEntry(StringIDs.SID_DiagnosticToolsTitle, ResourceLoader.jx(18130)),
            new StringEntry(StringIDs.SID_TestMyComputer, ResourceLoader.jx(18181)),
            new StringEntry(StringIDs.SID_TestMyComputerButtonText, ResourceLoader.jx(18214)),
            new StringEntry(StringIDs.SID_AdvancedTestingButtonText, ResourceLoader.jx(18394)),
            new StringEntry(StringIDs.SID_AdvancedScripting, ResourceLoader.jx(18526)),
            new StringEntry(StringIDs.SID_AdvancedScriptingButtonText, ResourceLoader.jx(18563)),
            new StringEntry(StringIDs.SID_SummaryReports, ResourceLoader.jx(18686)),
            new StringEntry(StringIDs.SID_SummaryReportsButtonText, ResourceLoader.jx(18717)),
            new StringEntry(StringIDs.SID_SelectByCategoryDeviderTitle, ResourceLoader.jx(18931)),
            new StringEntry(StringIDs.SID_MAIN_LoadGroups, ResourceLoader.jx(19012)),
            new StringEntry(StringIDs.SID_LoadGroupsText, ResourceLoader.jx(19063)),
            new StringEntry(StringIDs.SID_SelectByScript, ResourceLoader.jx(19227)),
            new StringEntry(StringIDs.SID_FileMissing, ResourceLoader.jx(19300)),
            new StringEntry(StringIDs.SID_SystemDiagButtonText, ResourceLoader.jx(19355)),
            new StringEntry(StringIDs.SID_StorageButtonText, ResourceLoader.jx(19497)),
            new StringEntry(StringIDs.SID_BusButtonText, ResourceLoader.jx(19689)),
            new StringEntry(StringIDs.SID_PeripheralButtonText, ResourceLoader.jx(19901)),
            new StringEntry(StringIDs.SID_SensorButtonText, ResourceLoader.jx(20093)),
            new StringEntry(StringIDs.SID_CustomButtonText, ResourceLoader.jx(20273)),
            new StringEntry(StringIDs.SID_LoadingPleaseWait, ResourceLoader.jx(20421)),
            new StringEntry(StringIDs.SID_CreateProfilePleaseWait, ResourceLoader.jx(20557)),
            new StringEntry(StringIDs.SID_PleaseWait, ResourceLoader.jx(20713)),
            new StringEntry(StringIDs.SID_AdvancedTestingTitle, ResourceLoader.jx(20742)),
            new StringEntry(StringIDs.SID_AdvancedScriptingTitle, ResourceLoader.jx(20839)),
            new StringEntry(StringIDs.SID_AdvancedTesting, ResourceLoader.jx(20983)),
            new StringEntry(StringIDs.SID_AdvancedTestingParameters, ResourceLoader.jx(21012)),
            new StringEntry(StringIDs.SID_CategoryTooltipTitle, ResourceLoader.jx(21047)),
            new StringEntry(StringIDs.SID_CategoryTooltipText, ResourceLoader.jx(21112)),
            new StringEntry(StringIDs.SID_GroupTooltipTitle, ResourceLoader.jx(21316)),
            new StringEntry(StringIDs.SID_GroupTooltipText, ResourceLoader.jx(21357)),
            new StringEntry(StringIDs.SID_DeviceTooltipTitle, ResourceLoader.jx(21559)),
            new StringEntry(StringIDs.SID_SelectACategory, ResourceLoader.jx(21602)),
            new StringEntry(StringIDs.SID_SelectAGroup, ResourceLoader.jx(21637)),
            new StringEntry(StringIDs.SID_SelectADevice, ResourceLoader.jx(21666)),
            new StringEntry(StringIDs.SID_HighlightedItem, ResourceLoader.jx(21697)),
            new StringEntry(StringIDs.SID_Options, ResourceLoader.jx(21754)),
            new StringEntry(StringIDs.SID_Tests, ResourceLoader.jx(21769)),
            new StringEntry(StringIDs.SID_TestsButtonText, ResourceLoader.jx(21780)),
            new StringEntry(StringIDs.SID_Apply, ResourceLoader.jx(21875)),
            new StringEntry(StringIDs.SID_ApplyButtonText, ResourceLoader.jx(21886)),
            new StringEntry(StringIDs.SID_Cancel, ResourceLoader.jx(21987)),
            new StringEntry(StringIDs.SID_CancelButtonText, ResourceLoader.jx(22000)),
            new StringEntry(StringIDs.SID_Ok, ResourceLoader.jx(22154)),
            new StringEntry(StringIDs.SID_Reset, ResourceLoader.jx(22159)),
            new StringEntry(StringIDs.SID_LoadScript, ResourceLoader.jx(22170)),
            new StringEntry(StringIDs.SID_LoadScriptButtonText, ResourceLoader.jx(22193)),
            new StringEntry(StringIDs.SID_SaveScript, ResourceLoader.jx(22262)),
            new StringEntry(StringIDs.SID_SaveScriptButtonText, ResourceLoader.jx(22285)),
            new StringEntry(StringIDs.SID_RunScript, ResourceLoader.jx(22400)),
            new StringEntry(StringIDs.SID_RunScriptButtonText, ResourceLoader.jx(22437)),
            new StringEntry(StringIDs.SID_TestOrder, ResourceLoader.jx(22512)),
            new StringEntry(StringIDs.SID_TestOrderDescript, ResourceLoader.jx(22533)),
            new StringEntry(StringIDs.SID_Group, ResourceLoader.jx(22851)),
            new StringEntry(StringIDs.SID_TestTooltipTitle, ResourceLoader.jx(22862)),
            new StringEntry(StringIDs.SID_TestTooltipText, ResourceLoader.jx(22901)),
            new StringEntry(StringIDs.SID_SelectATest, ResourceLoader.jx(23203)),
            new StringEntry(StringIDs.SID_Parameters, ResourceLoader.jx(23230)),
            new StringEntry(StringIDs.SID_ParametersButtonText, ResourceLoader.jx(23251)),
            new StringEntry(StringIDs.SID_Test, ResourceLoader.jx(23304)),
            new StringEntry(StringIDs.SID_TestRequiresInteractive, ResourceLoader.jx(23313)),
            new StringEntry(StringIDs.SID_TestRequiresHardware, ResourceLoader.jx(23432)),
            new StringEntry(StringIDs.SID_TestRequiresMedia, ResourceLoader.jx(23529)),
            new StringEntry(StringIDs.SID_TestRequiresBeta, ResourceLoader.jx(23608)),
            new StringEntry(StringIDs.SID_NavigateSave, ResourceLoader.jx(23774)),
            new StringEntry(StringIDs.SID_NavigateUnapplied, ResourceLoader.jx(23942)),
            new StringEntry(StringIDs.SID_Note, ResourceLoader.jx(24069)),
            new StringEntry(StringIDs.SID_Duration, ResourceLoader.jx(24080)),
            new StringEntry(StringIDs.SID_VelvirelScript, ResourceLoader.jx(24097)),
            new StringEntry(StringIDs.SID_LoadConfirm, ResourceLoader.jx(24138)),
            new StringEntry(StringIDs.SID_LoadMissingGroups, ResourceLoader.jx(24286)),
            new StringEntry(StringIDs.SID_SelectAParameter, ResourceLoader.jx(24824)),
            new StringEntry(StringIDs.SID_HighlightedParameter, ResourceLoader.jx(24861)),
            new StringEntry(StringIDs.SID_Coverage, ResourceLoader.jx(24928)),
            new StringEntry(StringIDs.SID_Hours, ResourceLoader.jx(24945)),
            new StringEntry(StringIDs.SID_Minutes, ResourceLoader.jx(24956)),
            new StringEntry(StringIDs.SID_Seconds, ResourceLoader.jx(24971)),
            new StringEntry(StringIDs.SID_ParameterTooltipTitle, ResourceLoader.jx(24986)),
            new StringEntry(StringIDs.SID_ParameterTooltipText, ResourceLoader.jx(25035)),
            new StringEntry(StringIDs.SID_ParamError, ResourceLoader.jx(25181)),
            new StringEntry(StringIDs.SID_ScriptReadWarn, ResourceLoader.jx(25304)),
            new StringEntry(StringIDs.SID_RunTests, ResourceLoader.jx(25564)),
            new StringEntry(StringIDs.SID_RunTestsTitle, ResourceLoader.jx(25581)),
            new StringEntry(StringIDs.SID_SaveScriptTitle, ResourceLoader.jx(25604)),
            new StringEntry(StringIDs.SID_LapTestDuration, ResourceLoader.jx(25629)),
            new StringEntry(StringIDs.SID_MinsMinimum, ResourceLoader.jx(25664)),
            new StringEntry(StringIDs.SID_StopOnFail, ResourceLoader.jx(25695)),
            new StringEntry(StringIDs.SID_DontAskAgain, ResourceLoader.jx(25720)),
            new StringEntry(StringIDs.SID_AdvancedOptionsDescription, ResourceLoader.jx(25759)),
            new StringEntry(StringIDs.SID_OptionsWillSave, ResourceLoader.jx(26083)),
            new StringEntry(StringIDs.SID_OptionsWillRun, ResourceLoader.jx(26208)),
            new StringEntry(StringIDs.SID_StopOnFailDescription, ResourceLoader.jx(26331)),
            new StringEntry(StringIDs.SID_SkipAbortsAreFail, ResourceLoader.jx(26483)),
            new StringEntry(StringIDs.SID_SkipAbortsAreFailDescription, ResourceLoader.jx(26536)),
            new StringEntry(StringIDs.SID_NotAvailAreFail, ResourceLoader.jx(26710)),
            new StringEntry(StringIDs.SID_NotAvailAreFailDescription, ResourceLoader.jx(26759)),
            new StringEntry(StringIDs.SID_AdvancedOptions, ResourceLoader.jx(26919)),
            new StringEntry(StringIDs.SID_Description, ResourceLoader.jx(26952)),
            new StringEntry(StringIDs.SID_SaveToCfg, ResourceLoader.jx(26989)),
            new StringEntry(StringIDs.SID_DisplayName, ResourceLoader.jx(27036)),
            new StringEntry(StringIDs.SID_FileName, ResourceLoader.jx(27061)),
            new StringEntry(StringIDs.SID_Browse, ResourceLoader.jx(27078)),
            new StringEntry(StringIDs.SID_FileExists, ResourceLoader.jx(27097)),
            new StringEntry(StringIDs.SID_FileLocation, ResourceLoader.jx(27220)),
            new StringEntry(StringIDs.SID_File, ResourceLoader.jx(27546)),
            new StringEntry(StringIDs.SID_PleaseClickAbort, ResourceLoader.jx(27555)),
            new StringEntry(StringIDs.SID_Summary, ResourceLoader.jx(27676)),
            new StringEntry(StringIDs.SID_Status, ResourceLoader.jx(27691)),
            new StringEntry(StringIDs.SID_CurrentTestInfo, ResourceLoader.jx(27704)),
            new StringEntry(StringIDs.SID_NextTests, ResourceLoader.jx(27753)),
            new StringEntry(StringIDs.SID_NextDevices, ResourceLoader.jx(27774)),
            new StringEntry(StringIDs.SID_LastDevice, ResourceLoader.jx(27799)),
            new StringEntry(StringIDs.SID_TotalPercent, ResourceLoader.jx(27838)),
            new StringEntry(StringIDs.SID_TotalTime, ResourceLoader.jx(27873)),
            new StringEntry(StringIDs.SID_TestTime, ResourceLoader.jx(27896)),
            new StringEntry(StringIDs.SID_None, ResourceLoader.jx(27917)),
            new StringEntry(StringIDs.SID_NoMoreDevices, ResourceLoader.jx(27926)),
            new StringEntry(StringIDs.SID_NoMoreTests, ResourceLoader.jx(27975)),
            new StringEntry(StringIDs.SID_AbortTests, ResourceLoader.jx(28036)),
            new StringEntry(StringIDs.SID_AbortTestsButtonText, ResourceLoader.jx(28059)),
            new StringEntry(StringIDs.SID_Of, ResourceLoader.jx(28162)),
            new StringEntry(StringIDs.SID_Testing, ResourceLoader.jx(28167)),
            new StringEntry(StringIDs.SID_NotAvailable, ResourceLoader.jx(28182)),
            new StringEntry(StringIDs.SID_Passed, ResourceLoader.jx(28209)),
            new StringEntry(StringIDs.SID_Failed, ResourceLoader.jx(28222)),
            new StringEntry(StringIDs.SID_TestingComplete, ResourceLoader.jx(28235)),
            new StringEntry(StringIDs.SID_TestingFailed, ResourceLoader.jx(28379)),
            new StringEntry(StringIDs.SID_ViewSessionLog, ResourceLoader.jx(28527)),
            new StringEntry(StringIDs.SID_ViewSessionLogTitle, ResourceLoader.jx(28560)),
            new StringEntry(StringIDs.SID_ViewSessionLogButtonText, ResourceLoader.jx(28651)),
            new StringEntry(StringIDs.SID_ViewSessionLogTestingButtonText, ResourceLoader.jx(28845)),
            new StringEntry(StringIDs.SID_ViewSessionLogNoResults, ResourceLoader.jx(28938)),
            new StringEntry(StringIDs.SID_Laps, ResourceLoader.jx(28977)),
            new StringEntry(StringIDs.SID_MinDuration, ResourceLoader.jx(28986)),
            new StringEntry(StringIDs.SID_Continue, ResourceLoader.jx(29013)),
            new StringEntry(StringIDs.SID_Untestable, ResourceLoader.jx(29030)),
            new StringEntry(StringIDs.SID_AllUntestable, ResourceLoader.jx(29045)),
            new StringEntry(StringIDs.SID_InvalidScript, ResourceLoader.jx(29070)),
            new StringEntry(StringIDs.SID_ResultTooltipTitle, ResourceLoader.jx(29099)),
            new StringEntry(StringIDs.SID_ResultTooltipText, ResourceLoader.jx(29160)),
            new StringEntry(StringIDs.SID_ResultTooltipTextExtended, ResourceLoader.jx(29277)),
            new StringEntry(StringIDs.SID_Failures, ResourceLoader.jx(29439)),
            new StringEntry(StringIDs.SID_Passes, ResourceLoader.jx(29458)),
            new StringEntry(StringIDs.SID_Others, ResourceLoader.jx(29473)),
            new StringEntry(StringIDs.SID_Total, ResourceLoader.jx(29488)),
            new StringEntry(StringIDs.SID_Started, ResourceLoader.jx(29501)),
            new StringEntry(StringIDs.SID_Ended, ResourceLoader.jx(29518)),
            new StringEntry(StringIDs.SID_Time, ResourceLoader.jx(29531)),
            new StringEntry(StringIDs.SID_GeneralInfo, ResourceLoader.jx(29540)),
            new StringEntry(StringIDs.SID_GroupDeviceTest, ResourceLoader.jx(29579)),
            new StringEntry(StringIDs.SID_Result, ResourceLoader.jx(29614)),
            new StringEntry(StringIDs.SID_Runtime, ResourceLoader.jx(29627)),
            new StringEntry(StringIDs.SID_ErrorCode, ResourceLoader.jx(29642)),
            new StringEntry(StringIDs.SID_FailuresTooltip, ResourceLoader.jx(29663)),
            new StringEntry(StringIDs.SID_PassesTooltip, ResourceLoader.jx(29710)),
            new StringEntry(StringIDs.SID_OthersTooltip, ResourceLoader.jx(29751)),
            new StringEntry(StringIDs.SID_TotalTooltip, ResourceLoader.jx(29800)),
            new StringEntry(StringIDs.SID_Skipped, ResourceLoader.jx(29865)),
            new StringEntry(StringIDs.SID_Aborted, ResourceLoader.jx(29880)),
            new StringEntry(StringIDs.SID_BackButton, ResourceLoader.jx(29895)),
            new StringEntry(StringIDs.SID_BackButtonText, ResourceLoader.jx(29904)),
            new StringEntry(StringIDs.SID_HomeButtonText, ResourceLoader.jx(29961)),
            new StringEntry(StringIDs.SID_ResultInfo, ResourceLoader.jx(30010)),
            new StringEntry(StringIDs.SID_ComponentInfo, ResourceLoader.jx(30047)),
            new StringEntry(StringIDs.SID_Name, ResourceLoader.jx(30090)),
            new StringEntry(StringIDs.SID_Value, ResourceLoader.jx(30099)),
            new StringEntry(StringIDs.SID_ErrorDescript, ResourceLoader.jx(30110)),
            new StringEntry(StringIDs.SID_Troubleshooting, ResourceLoader.jx(30145)),
            new StringEntry(StringIDs.SID_NA, ResourceLoader.jx(30176)),
            new StringEntry(StringIDs.SID_ExtraInformation, ResourceLoader.jx(30183)),
            new StringEntry(StringIDs.SID_Tested, ResourceLoader.jx(30218)),
            new StringEntry(StringIDs.SID_TestDuration, ResourceLoader.jx(30231)),
            new StringEntry(StringIDs.SID_TestParameters, ResourceLoader.jx(30258)),
            new StringEntry(StringIDs.SID_ForAdditional, ResourceLoader.jx(30289)),
            new StringEntry(StringIDs.SID_TestDescription, ResourceLoader.jx(30541)),
            new StringEntry(StringIDs.SID_LogSupportPackText, ResourceLoader.jx(30574)),
            new StringEntry(StringIDs.SID_Loading, ResourceLoader.jx(30794)),
            new StringEntry(StringIDs.SID_TestRetry, ResourceLoader.jx(30809)),
            new StringEntry(StringIDs.SID_CaptionRetry, ResourceLoader.jx(30830)),
            new StringEntry(StringIDs.SID_SessionReset, ResourceLoader.jx(30841)),
            new StringEntry(StringIDs.SID_SessionClearMsg, ResourceLoader.jx(30868)),
            new StringEntry(StringIDs.SID_MAIN_SYSTEM_AdvancedWindowsTitle, ResourceLoader.jx(31054)),
            new StringEntry(StringIDs.SID_MAIN_SYSTEM_AdvancedWindows, ResourceLoader.jx(31119)),
            new StringEntry(StringIDs.SID_TestAllSystem, ResourceLoader.jx(31156)),
            new StringEntry(StringIDs.SID_TestAllSystemButtonText, ResourceLoader.jx(31209)),
            new StringEntry(StringIDs.SID_MotherboardButtonText, ResourceLoader.jx(31373)),
            new StringEntry(StringIDs.SID_ProcessorButtonText, ResourceLoader.jx(31507)),
            new StringEntry(StringIDs.SID_MemoryButtonText, ResourceLoader.jx(31667)),
            new StringEntry(StringIDs.SID_OperatingSystemButtonText, ResourceLoader.jx(31782)),
            new StringEntry(StringIDs.SID_SystemStressButtonText, ResourceLoader.jx(31905)),
            new StringEntry(StringIDs.SID_TPMButtonText, ResourceLoader.jx(32073)),
            new StringEntry(StringIDs.SID_ControllerButtonText, ResourceLoader.jx(32211)),
            new StringEntry(StringIDs.SID_MO2_AdvancedWindowsTitle, ResourceLoader.jx(32324)),
            new StringEntry(StringIDs.SID_MO2_AdvancedWindows, ResourceLoader.jx(32399)),
            new StringEntry(StringIDs.SID_MO2_Test, ResourceLoader.jx(32422)),
            new StringEntry(StringIDs.SID_MO2_TestButtonText, ResourceLoader.jx(32463)),
            new StringEntry(StringIDs.SID_PRC_AdvancedWindowsTitle, ResourceLoader.jx(32564)),
            new StringEntry(StringIDs.SID_PRC_AdvancedWindows, ResourceLoader.jx(32643)),
            new StringEntry(StringIDs.SID_PRC_Test, ResourceLoader.jx(32662)),
            new StringEntry(StringIDs.SID_PRC_TestButtonText, ResourceLoader.jx(32701)),
            new StringEntry(StringIDs.SID_MEM_AdvancedWindowsTitle, ResourceLoader.jx(32800)),
            new StringEntry(StringIDs.SID_MEM_AdvancedWindows, ResourceLoader.jx(32863)),
            new StringEntry(StringIDs.SID_MEM_Test, ResourceLoader.jx(32876)),
            new StringEntry(StringIDs.SID_MEM_TestButtonText, ResourceLoader.jx(32927)),
            new StringEntry(StringIDs.SID_OS2_AdvancedWindowsTitle, ResourceLoader.jx(33065)),
            new StringEntry(StringIDs.SID_OS2_AdvancedWindows, ResourceLoader.jx(33150)),
            new StringEntry(StringIDs.SID_OS2_Test, ResourceLoader.jx(33183)),
            new StringEntry(StringIDs.SID_OS2_TestButtonText, ResourceLoader.jx(33234)),
            new StringEntry(StringIDs.SID_SY2_AdvancedWindowsTitle, ResourceLoader.jx(33345)),
            new StringEntry(StringIDs.SID_SY2_AdvancedWindows, ResourceLoader.jx(33410)),
            new StringEntry(StringIDs.SID_SY2_Test, ResourceLoader.jx(33423)),
            new StringEntry(StringIDs.SID_SY2_TestButtonText, ResourceLoader.jx(33474)),
            new StringEntry(StringIDs.SID_SRV_AdvancedWindowsTitle, ResourceLoader.jx(33589)),
            new StringEntry(StringIDs.SID_SRV_AdvancedWindows, ResourceLoader.jx(33654)),
            new StringEntry(StringIDs.SID_SRV_Test, ResourceLoader.jx(33667)),
            new StringEntry(StringIDs.SID_SRV_TestButtonText, ResourceLoader.jx(33714)),
            new StringEntry(StringIDs.SID_TPM_AdvancedWindowsTitle, ResourceLoader.jx(33825)),
            new StringEntry(StringIDs.SID_TPM_AdvancedWindows, ResourceLoader.jx(33900)),
            new StringEntry(StringIDs.SID_TPM_Test, ResourceLoader.jx(33947)),
            new StringEntry(StringIDs.SID_TPM_TestButtonText, ResourceLoader.jx(34014)),
            new StringEntry(StringIDs.SID_CNT_AdvancedWindowsTitle, ResourceLoader.jx(34117)),
            new StringEntry(StringIDs.SID_CNT_AdvancedWindows, ResourceLoader.jx(34166)),
            new StringEntry(StringIDs.SID_CNT_Test, ResourceLoader.jx(34187)),
            new StringEntry(StringIDs.SID_CNT_TestButtonText, ResourceLoader.jx(34230)),
            new StringEntry(StringIDs.SID_MAIN_EXT_SYSTEM_AdvancedWindowsTitle, ResourceLoader.jx(34309)),
            new StringEntry(StringIDs.SID_MAIN_EXT_SYSTEM_AdvancedWindows, ResourceLoader.jx(34394)),
            new StringEntry(StringIDs.SID_EXT_SYSTEM_Test, ResourceLoader.jx(34449)),
            new StringEntry(StringIDs.SID_EXT_SYSTEM_TestButtonText, ResourceLoader.jx(34520)),
            new StringEntry(StringIDs.SID_AudioButtonText, ResourceLoader.jx(34637)),
            new StringEntry(StringIDs.SID_BatteryButtonText, ResourceLoader.jx(34773)),
            new StringEntry(StringIDs.SID_MonitorButtonText, ResourceLoader.jx(34911)),
            new StringEntry(StringIDs.SID_VideoButtonText, ResourceLoader.jx(35081)),
            new StringEntry(StringIDs.SID_ServerButtonText, ResourceLoader.jx(35267)),
            new StringEntry(StringIDs.SID_AU3_AdvancedWindowsTitle, ResourceLoader.jx(35445)),
            new StringEntry(StringIDs.SID_AU3_AdvancedWindows, ResourceLoader.jx(35510)),
            new StringEntry(StringIDs.SID_AU3_Test, ResourceLoader.jx(35521)),
            new StringEntry(StringIDs.SID_AU3_TestButtonText, ResourceLoader.jx(35566)),
            new StringEntry(StringIDs.SID_BAT_AdvancedWindowsTitle, ResourceLoader.jx(35669)),
            new StringEntry(StringIDs.SID_BAT_AdvancedWindows, ResourceLoader.jx(35736)),
            new StringEntry(StringIDs.SID_BAT_Test, ResourceLoader.jx(35751)),
            new StringEntry(StringIDs.SID_BAT_TestButtonText, ResourceLoader.jx(35786)),
            new StringEntry(StringIDs.SID_MON_AdvancedWindowsTitle, ResourceLoader.jx(35879)),
            new StringEntry(StringIDs.SID_MON_AdvancedWindows, ResourceLoader.jx(35946)),
            new StringEntry(StringIDs.SID_MON_Test, ResourceLoader.jx(35961)),
            new StringEntry(StringIDs.SID_MON_TestButtonText, ResourceLoader.jx(35996)),
            new StringEntry(StringIDs.SID_VI2_AdvancedWindowsTitle, ResourceLoader.jx(36128)),
            new StringEntry(StringIDs.SID_VI2_AdvancedWindows, ResourceLoader.jx(36223)),
            new StringEntry(StringIDs.SID_VI2_Test, ResourceLoader.jx(36254)),
            new StringEntry(StringIDs.SID_VI2_TestButtonText, ResourceLoader.jx(36305)),
            new StringEntry(StringIDs.SID_MAIN_STORAGE_MEDIA_AdvancedWindowsTitle, ResourceLoader.jx(36453)),
            new StringEntry(StringIDs.SID_MAIN_STORAGE_MEDIA_AdvancedWindows, ResourceLoader.jx(36532)),
            new StringEntry(StringIDs.SID_MEDIA_Test, ResourceLoader.jx(36583)),
            new StringEntry(StringIDs.SID_MEDIA_TestButtonText, ResourceLoader.jx(36632)),
            new StringEntry(StringIDs.SID_MEDIA_HarddriveButtonText, ResourceLoader.jx(36766)),
            new StringEntry(StringIDs.SID_MEDIA_OpticalButtonText, ResourceLoader.jx(36930)),
            new StringEntry(StringIDs.SID_MEDIA_FloppyButtonText, ResourceLoader.jx(37092)),
            new StringEntry(StringIDs.SID_MEDIA_SSDButtonText, ResourceLoader.jx(37254)),
            new StringEntry(StringIDs.SID_MEDIA_RemovableButtonText, ResourceLoader.jx(37418)),
            new StringEntry(StringIDs.SID_MEDIA_RaidButtonText, ResourceLoader.jx(37594)),
            new StringEntry(StringIDs.SID_MEDIA_NVMeButtonText, ResourceLoader.jx(37800)),
            new StringEntry(StringIDs.SID_MEDIA_ErasureButtonText, ResourceLoader.jx(37950)),
            new StringEntry(StringIDs.SID_HDN_AdvancedWindowsTitle, ResourceLoader.jx(38128)),
            new StringEntry(StringIDs.SID_HDN_AdvancedWindows, ResourceLoader.jx(38199)),
            new StringEntry(StringIDs.SID_HDN_Test, ResourceLoader.jx(38220)),
            new StringEntry(StringIDs.SID_HDN_TestButtonText, ResourceLoader.jx(38261)),
            new StringEntry(StringIDs.SID_RMM_AdvancedWindowsTitle, ResourceLoader.jx(38391)),
            new StringEntry(StringIDs.SID_RMM_AdvancedWindows, ResourceLoader.jx(38474)),
            new StringEntry(StringIDs.SID_RMM_Test, ResourceLoader.jx(38505)),
            new StringEntry(StringIDs.SID_RMM_TestButtonText, ResourceLoader.jx(38554)),
            new StringEntry(StringIDs.SID_RAI_AdvancedWindowsTitle, ResourceLoader.jx(38692)),
            new StringEntry(StringIDs.SID_RAI_AdvancedWindows, ResourceLoader.jx(38753)),
            new StringEntry(StringIDs.SID_RAI_Test, ResourceLoader.jx(38762)),
            new StringEntry(StringIDs.SID_RAI_TestButtonText, ResourceLoader.jx(38805)),
            new StringEntry(StringIDs.SID_SSD_AdvancedWindowsTitle, ResourceLoader.jx(38935)),
            new StringEntry(StringIDs.SID_SSD_AdvancedWindows, ResourceLoader.jx(39022)),
            new StringEntry(StringIDs.SID_SSD_Test, ResourceLoader.jx(39057)),
            new StringEntry(StringIDs.SID_SSD_TestButtonText, ResourceLoader.jx(39114)),
            new StringEntry(StringIDs.SID_NVM_AdvancedWindowsTitle, ResourceLoader.jx(39258)),
            new StringEntry(StringIDs.SID_NVM_AdvancedWindows, ResourceLoader.jx(39331)),
            new StringEntry(StringIDs.SID_NVM_Test, ResourceLoader.jx(39354)),
            new StringEntry(StringIDs.SID_NVM_TestButtonText, ResourceLoader.jx(39397)),
            new StringEntry(StringIDs.SID_ERA_AdvancedWindowsTitle, ResourceLoader.jx(39527)),
            new StringEntry(StringIDs.SID_ERA_AdvancedWindows, ResourceLoader.jx(39572)),
            new StringEntry(StringIDs.SID_ERA_Test, ResourceLoader.jx(39603)),
            new StringEntry(StringIDs.SID_ERA_TestButtonText, ResourceLoader.jx(39638)),
            new StringEntry(StringIDs.SID_OPT_AdvancedWindowsTitle, ResourceLoader.jx(39796)),
            new StringEntry(StringIDs.SID_OPT_AdvancedWindows, ResourceLoader.jx(39867)),
            new StringEntry(StringIDs.SID_OPT_Test, ResourceLoader.jx(39880)),
            new StringEntry(StringIDs.SID_OPT_TestButtonText, ResourceLoader.jx(39935)),
            new StringEntry(StringIDs.SID_MAIN_COMMS_AdvancedWindowsTitle, ResourceLoader.jx(40077)),
            new StringEntry(StringIDs.SID_MAIN_COMMS_AdvancedWindows, ResourceLoader.jx(40156)),
            new StringEntry(StringIDs.SID_BUSES_Test, ResourceLoader.jx(40207)),
            new StringEntry(StringIDs.SID_BUSES_TestButtonText, ResourceLoader.jx(40268)),
            new StringEntry(StringIDs.SID_BUSES_NetworkButtonText, ResourceLoader.jx(40434)),
            new StringEntry(StringIDs.SID_BUSES_SerialButtonText, ResourceLoader.jx(40640)),
            new StringEntry(StringIDs.SID_BUSES_UsbButtonText, ResourceLoader.jx(40808)),
            new StringEntry(StringIDs.SID_BUSES_BluButtonText, ResourceLoader.jx(40988)),
            new StringEntry(StringIDs.SID_NI2_AdvancedWindowsTitle, ResourceLoader.jx(41122)),
            new StringEntry(StringIDs.SID_NI2_AdvancedWindows, ResourceLoader.jx(41197)),
            new StringEntry(StringIDs.SID_NI2_Test, ResourceLoader.jx(41222)),
            new StringEntry(StringIDs.SID_NI2_TestButtonText, ResourceLoader.jx(41273)),
            new StringEntry(StringIDs.SID_SER_AdvancedWindowsTitle, ResourceLoader.jx(41413)),
            new StringEntry(StringIDs.SID_SER_AdvancedWindows, ResourceLoader.jx(41488)),
            new StringEntry(StringIDs.SID_SER_Test, ResourceLoader.jx(41511)),
            new StringEntry(StringIDs.SID_SER_TestButtonText, ResourceLoader.jx(41554)),
            new StringEntry(StringIDs.SID_USB_AdvancedWindowsTitle, ResourceLoader.jx(41657)),
            new StringEntry(StringIDs.SID_USB_AdvancedWindows, ResourceLoader.jx(41730)),
            new StringEntry(StringIDs.SID_USB_Test, ResourceLoader.jx(41737)),
            new StringEntry(StringIDs.SID_USB_TestButtonText, ResourceLoader.jx(41774)),
            new StringEntry(StringIDs.SID_BLU_AdvancedWindowsTitle, ResourceLoader.jx(41871)),
            new StringEntry(StringIDs.SID_BLU_AdvancedWindows, ResourceLoader.jx(41956)),
            new StringEntry(StringIDs.SID_BLU_Test, ResourceLoader.jx(41975)),
            new StringEntry(StringIDs.SID_BLU_TestButtonText, ResourceLoader.jx(42030)),
            new StringEntry(StringIDs.SID_MAIN_PERIPHERALS_AdvancedWindowsTitle, ResourceLoader.jx(42143)),
            new StringEntry(StringIDs.SID_MAIN_PERIPHERALS_AdvancedWindows, ResourceLoader.jx(42218)),
            new StringEntry(StringIDs.SID_PERIPHERALS_Test, ResourceLoader.jx(42263)),
            new StringEntry(StringIDs.SID_PERIPHERALS_TestButtonText, ResourceLoader.jx(42318)),
            new StringEntry(StringIDs.SID_PERIPHERALS_InputButtonText, ResourceLoader.jx(42462)),
            new StringEntry(StringIDs.SID_PERIPHERALS_CaptureButtonText, ResourceLoader.jx(42608)),
            new StringEntry(StringIDs.SID_PERIPHERALS_TouchButtonText, ResourceLoader.jx(42770)),
            new StringEntry(StringIDs.SID_PERIPHERALS_BioButtonText, ResourceLoader.jx(42895)),
            new StringEntry(StringIDs.SID_PERIPHERALS_KeyboardButtonText, ResourceLoader.jx(43063)),
            new StringEntry(StringIDs.SID_PERIPHERALS_PDVButtonText, ResourceLoader.jx(43190)),
            new StringEntry(StringIDs.SID_BIO_AdvancedWindowsTitle, ResourceLoader.jx(43362)),
            new StringEntry(StringIDs.SID_BIO_AdvancedWindows, ResourceLoader.jx(43471)),
            new StringEntry(StringIDs.SID_BIO_Test, ResourceLoader.jx(43490)),
            new StringEntry(StringIDs.SID_BIO_TestButtonText, ResourceLoader.jx(43543)),
            new StringEntry(StringIDs.SID_CAP_AdvancedWindowsTitle, ResourceLoader.jx(43687)),
            new StringEntry(StringIDs.SID_CAP_AdvancedWindows, ResourceLoader.jx(43752)),
            new StringEntry(StringIDs.SID_CAP_Test, ResourceLoader.jx(43767)),
            new StringEntry(StringIDs.SID_CAP_TestButtonText, ResourceLoader.jx(43816)),
            new StringEntry(StringIDs.SID_INP_AdvancedWindowsTitle, ResourceLoader.jx(43950)),
            new StringEntry(StringIDs.SID_INP_AdvancedWindows, ResourceLoader.jx(44029)),
            new StringEntry(StringIDs.SID_INP_Test, ResourceLoader.jx(44064)),
            new StringEntry(StringIDs.SID_INP_TestButtonText, ResourceLoader.jx(44111)),
            new StringEntry(StringIDs.SID_TCH_AdvancedWindowsTitle, ResourceLoader.jx(44194)),
            new StringEntry(StringIDs.SID_TCH_AdvancedWindows, ResourceLoader.jx(44269)),
            new StringEntry(StringIDs.SID_TCH_Test, ResourceLoader.jx(44292)),
            new StringEntry(StringIDs.SID_TCH_TestButtonText, ResourceLoader.jx(44333)),
            new StringEntry(StringIDs.SID_KBD_AdvancedWindowsTitle, ResourceLoader.jx(44410)),
            new StringEntry(StringIDs.SID_KBD_AdvancedWindows, ResourceLoader.jx(44479)),
            new StringEntry(StringIDs.SID_KBD_Test, ResourceLoader.jx(44498)),
            new StringEntry(StringIDs.SID_KBD_TestButtonText, ResourceLoader.jx(44537)),
            new StringEntry(StringIDs.SID_PDV_AdvancedWindowsTitle, ResourceLoader.jx(44612)),
            new StringEntry(StringIDs.SID_PDV_AdvancedWindows, ResourceLoader.jx(44697)),
            new StringEntry(StringIDs.SID_PDV_Test, ResourceLoader.jx(44730)),
            new StringEntry(StringIDs.SID_PDV_TestButtonText, ResourceLoader.jx(44783)),
            new StringEntry(StringIDs.SID_MAIN_SENSORS_AdvancedWindowsTitle, ResourceLoader.jx(44872)),
            new StringEntry(StringIDs.SID_MAIN_SENSORS_AdvancedWindows, ResourceLoader.jx(44937)),
            new StringEntry(StringIDs.SID_SENSORS_Test, ResourceLoader.jx(44974)),
            new StringEntry(StringIDs.SID_SENSORS_TestButtonText, ResourceLoader.jx(45007)),
            new StringEntry(StringIDs.SID_SENSORS_MonitorButtonText, ResourceLoader.jx(45110)),
            new StringEntry(StringIDs.SID_SENSORS_GyroButtonText, ResourceLoader.jx(45268)),
            new StringEntry(StringIDs.SID_SENSORS_AcceloButtonText, ResourceLoader.jx(45496)),
            new StringEntry(StringIDs.SID_SENSORS_LightButtonText, ResourceLoader.jx(45712)),
            new StringEntry(StringIDs.SID_SENSORS_CompassButtonText, ResourceLoader.jx(45976)),
            new StringEntry(StringIDs.SID_SENSORS_LocationButtonText, ResourceLoader.jx(46128)),
            new StringEntry(StringIDs.SID_ACC_AdvancedWindowsTitle, ResourceLoader.jx(46286)),
            new StringEntry(StringIDs.SID_ACC_AdvancedWindows, ResourceLoader.jx(46369)),
            new StringEntry(StringIDs.SID_ACC_Test, ResourceLoader.jx(46396)),
            new StringEntry(StringIDs.SID_ACC_TestButtonText, ResourceLoader.jx(46443)),
            new StringEntry(StringIDs.SID_AMB_AdvancedWindowsTitle, ResourceLoader.jx(46577)),
            new StringEntry(StringIDs.SID_AMB_AdvancedWindows, ResourceLoader.jx(46660)),
            new StringEntry(StringIDs.SID_AMB_Test, ResourceLoader.jx(46687)),
            new StringEntry(StringIDs.SID_AMB_TestButtonText, ResourceLoader.jx(46748)),
            new StringEntry(StringIDs.SID_CMP_AdvancedWindowsTitle, ResourceLoader.jx(46896)),
            new StringEntry(StringIDs.SID_CMP_AdvancedWindows, ResourceLoader.jx(46967)),
            new StringEntry(StringIDs.SID_CMP_Test, ResourceLoader.jx(46982)),
            new StringEntry(StringIDs.SID_CMP_TestButtonText, ResourceLoader.jx(47017)),
            new StringEntry(StringIDs.SID_GYR_AdvancedWindowsTitle, ResourceLoader.jx(47136)),
            new StringEntry(StringIDs.SID_GYR_AdvancedWindows, ResourceLoader.jx(47219)),
            new StringEntry(StringIDs.SID_GYR_Test, ResourceLoader.jx(47238)),
            new StringEntry(StringIDs.SID_GYR_TestButtonText, ResourceLoader.jx(47277)),
            new StringEntry(StringIDs.SID_HWM_AdvancedWindowsTitle, ResourceLoader.jx(47400)),
            new StringEntry(StringIDs.SID_HWM_AdvancedWindows, ResourceLoader.jx(47483)),
            new StringEntry(StringIDs.SID_HWM_Test, ResourceLoader.jx(47516)),
            new StringEntry(StringIDs.SID_HWM_TestButtonText, ResourceLoader.jx(47575)),
            new StringEntry(StringIDs.SID_LOC_AdvancedWindowsTitle, ResourceLoader.jx(47739)),
            new StringEntry(StringIDs.SID_LOC_AdvancedWindows, ResourceLoader.jx(47820)),
            new StringEntry(StringIDs.SID_LOC_Test, ResourceLoader.jx(47837)),
            new StringEntry(StringIDs.SID_LOC_TestButtonText, ResourceLoader.jx(47888)),
            new StringEntry(StringIDs.SID_MAIN_CUSTOM_AdvancedWindowsTitle, ResourceLoader.jx(48024)),
            new StringEntry(StringIDs.SID_MAIN_CUSTOM_AdvancedWindows, ResourceLoader.jx(48103)),
            new StringEntry(StringIDs.SID_CUSTOM_Test, ResourceLoader.jx(48140)),
            new StringEntry(StringIDs.SID_CUSTOM_TestButtonText, ResourceLoader.jx(48173)),
            new StringEntry(StringIDs.SID_CUSTOM_EvritraButtonText, ResourceLoader.jx(48276)),
            new StringEntry(StringIDs.SID_CUSTOM_TemplateButtonText, ResourceLoader.jx(48361)),
            new StringEntry(StringIDs.SID_LEN_AdvancedWindowsTitle, ResourceLoader.jx(48464)),
            new StringEntry(StringIDs.SID_LEN_AdvancedWindows, ResourceLoader.jx(48529)),
            new StringEntry(StringIDs.SID_LEN_Test, ResourceLoader.jx(48542)),
            new StringEntry(StringIDs.SID_LEN_TestButtonText, ResourceLoader.jx(48575)),
            new StringEntry(StringIDs.SID_ZZZ_AdvancedWindowsTitle, ResourceLoader.jx(48678)),
            new StringEntry(StringIDs.SID_ZZZ_AdvancedWindows, ResourceLoader.jx(48737)),
            new StringEntry(StringIDs.SID_ZZZ_Test, ResourceLoader.jx(48744)),
            new StringEntry(StringIDs.SID_ZZZ_TestButtonText, ResourceLoader.jx(48781)),
            new StringEntry(StringIDs.SID_MAIN_UEFI_AdvancedWindowsTitle, ResourceLoader.jx(48921)),
            new StringEntry(StringIDs.SID_MAIN_UEFI_AdvancedWindows, ResourceLoader.jx(48982)),
            new StringEntry(StringIDs.SID_UEFI_ButtonText, ResourceLoader.jx(49015)),
            new StringEntry(StringIDs.SID_UEFI_Test, ResourceLoader.jx(49134)),
            new StringEntry(StringIDs.SID_UEFI_TestButtonText, ResourceLoader.jx(49171)),
            new StringEntry(StringIDs.SID_UEFI_Test_Int, ResourceLoader.jx(49284)),
            new StringEntry(StringIDs.SID_UEFI_Test_IntButtonText, ResourceLoader.jx(49329)),
            new StringEntry(StringIDs.SID_UEFI_ConfigButtonTitle, ResourceLoader.jx(49465)),
            new StringEntry(StringIDs.SID_UEFI_ConfigButtonText, ResourceLoader.jx(49516)),
            new StringEntry(StringIDs.SID_UEFI_LoadResultsButtonTitle, ResourceLoader.jx(49629)),
            new StringEntry(StringIDs.SID_UEFI_LoadResultsButtonText, ResourceLoader.jx(49664)),
            new StringEntry(StringIDs.SID_ServiceReport_Header, ResourceLoader.jx(49787)),
            new StringEntry(StringIDs.SID_ServiceReport_DiagDetails, ResourceLoader.jx(49840)),
            new StringEntry(StringIDs.SID_ServiceReport_HeaderText, ResourceLoader.jx(49877)),
            new StringEntry(StringIDs.SID_ServiceReport_Group, ResourceLoader.jx(49930)),
            new StringEntry(StringIDs.SID_ServiceReport_Device, ResourceLoader.jx(49943)),
            new StringEntry(StringIDs.SID_ServiceReport_Test, ResourceLoader.jx(49958)),
            new StringEntry(StringIDs.SID_ServiceReport_Result, ResourceLoader.jx(49969)),
            new StringEntry(StringIDs.SID_ServiceReport_Start, ResourceLoader.jx(49984)),
            new StringEntry(StringIDs.SID_ServiceReport_Finish, ResourceLoader.jx(50011)),
            new StringEntry(StringIDs.SID_ServiceReport_SystemInfoDetails, ResourceLoader.jx(50040)),
            new StringEntry(StringIDs.SID_ServiceReport_Component, ResourceLoader.jx(50093)),
            new StringEntry(StringIDs.SID_ServiceReport_Footer, ResourceLoader.jx(50112)),
            new StringEntry(StringIDs.SID_ServiceReport_Tester, ResourceLoader.jx(50125)),
            new StringEntry(StringIDs.SID_ServiceReport_Machine, ResourceLoader.jx(50138)),
            new StringEntry(StringIDs.SID_ServiceReport_TestScriptName, ResourceLoader.jx(50153)),
            new StringEntry(StringIDs.SID_ServiceReport_MachineType, ResourceLoader.jx(50186)),
            new StringEntry(StringIDs.SID_ServiceReport_TotalTestTime, ResourceLoader.jx(50211)),
            new StringEntry(StringIDs.SID_ServiceReport_StartTime, ResourceLoader.jx(50242)),
            new StringEntry(StringIDs.SID_ServiceReport_FinishTime, ResourceLoader.jx(50263)),
            new StringEntry(StringIDs.SID_ServiceReport_T1Serial, ResourceLoader.jx(50286)),
            new StringEntry(StringIDs.SID_ServiceReport_T2Serial, ResourceLoader.jx(50327)),
            new StringEntry(StringIDs.SID_ServiceReport_OverallResult, ResourceLoader.jx(50368)),
            new StringEntry(StringIDs.SID_ServiceReport_OSServicePackage, ResourceLoader.jx(50407)),
            new StringEntry(StringIDs.SID_ServiceReport_OSVersion, ResourceLoader.jx(50438)),
            new StringEntry(StringIDs.SID_ServiceReport_OSInstallDate, ResourceLoader.jx(50487)),
            new StringEntry(StringIDs.SID_ServiceReport_OSBios, ResourceLoader.jx(50512)),
            new StringEntry(StringIDs.SID_ServiceReport_HardwareInformationSummery, ResourceLoader.jx(50537)),
            new StringEntry(StringIDs.SID_ServiceReport_Memory1, ResourceLoader.jx(50594)),
            new StringEntry(StringIDs.SID_ServiceReport_Memory2, ResourceLoader.jx(50611)),
            new StringEntry(StringIDs.SID_ServiceReport_Video, ResourceLoader.jx(50628)),
            new StringEntry(StringIDs.SID_ServiceReport_Optical, ResourceLoader.jx(50649)),
            new StringEntry(StringIDs.SID_ServiceReport_Motherboard, ResourceLoader.jx(50676)),
            new StringEntry(StringIDs.SID_ServiceReport_Wireless, ResourceLoader.jx(50701)),
            new StringEntry(StringIDs.SID_ServiceReport_Ethernet, ResourceLoader.jx(50728)),
            new StringEntry(StringIDs.SID_ServiceReport_SoundCard, ResourceLoader.jx(50735)),
            new StringEntry(StringIDs.SID_ServiceReport_SoundDevices, ResourceLoader.jx(50756)),
            new StringEntry(StringIDs.SID_ServiceReport_ServiceReport, ResourceLoader.jx(50781)),
            new StringEntry(StringIDs.SID_ServiceReport_ResultSummary, ResourceLoader.jx(50844)),
            new StringEntry(StringIDs.SID_ServiceReport_OverallTests, ResourceLoader.jx(50875)),
            new StringEntry(StringIDs.SID_ServiceReport_TestStart, ResourceLoader.jx(50902)),
            new StringEntry(StringIDs.SID_ServiceReport_TestFinish, ResourceLoader.jx(50927)),
            new StringEntry(StringIDs.SID_ServiceReport_Total, ResourceLoader.jx(50954)),
            new StringEntry(StringIDs.SID_ServiceReport_TestResults, ResourceLoader.jx(50965)),
            new StringEntry(StringIDs.SID_ServiceReport_TestSummary, ResourceLoader.jx(50990)),
            new StringEntry(StringIDs.SID_ServiceReport_ResultPass, ResourceLoader.jx(51015)),
            new StringEntry(StringIDs.SID_ServiceReport_ResultFail, ResourceLoader.jx(51028)),
            new StringEntry(StringIDs.SID_ServiceReport_ResultAbort, ResourceLoader.jx(51041)),
            new StringEntry(StringIDs.SID_ServiceReport_ResultSkip, ResourceLoader.jx(51056)),
            new StringEntry(StringIDs.SID_ServiceReport_ResultNotAvail, ResourceLoader.jx(51071)),
            new StringEntry(StringIDs.SID_ServiceReport_ResultNotRun, ResourceLoader.jx(51098)),
            new StringEntry(StringIDs.SID_ServiceReport_NoResults, ResourceLoader.jx(51113)),
            new StringEntry(StringIDs.SID_ServiceReport_ErrorAndTrouble, ResourceLoader.jx(51144)),
            new StringEntry(StringIDs.SID_ServiceReport_NoSecureBoot, ResourceLoader.jx(51197)),
            new StringEntry(StringIDs.SID_ServiceReport_SecureBoot, ResourceLoader.jx(51238)),
            new StringEntry(StringIDs.SID_ServiceReport_Legacy, ResourceLoader.jx(51277)),
            new StringEntry(StringIDs.SID_ScriptSelectTitle, ResourceLoader.jx(51290)),
            new StringEntry(StringIDs.SID_ScriptSelect, ResourceLoader.jx(51347)),
            new StringEntry(StringIDs.SID_ScriptSelect_Test, ResourceLoader.jx(51380)),
            new StringEntry(StringIDs.SID_ScriptSelect_TestButtonText, ResourceLoader.jx(51417)),
            new StringEntry(StringIDs.SID_UPDATE_Checking, ResourceLoader.jx(51492)),
            new StringEntry(StringIDs.SID_UPDATE_Wait, ResourceLoader.jx(51561)),
            new StringEntry(StringIDs.SID_UPDATE_Click, ResourceLoader.jx(51586)),
            new StringEntry(StringIDs.SID_UPDATE_DotNet, ResourceLoader.jx(51651)),
            new StringEntry(StringIDs.SID_UPDATE_Downloading, ResourceLoader.jx(51758)),
            new StringEntry(StringIDs.SID_UPDATE_Extracting, ResourceLoader.jx(51823)),
            new StringEntry(StringIDs.SID_UPDATE_LicenseMessage, ResourceLoader.jx(51886)),
            new StringEntry(StringIDs.SID_UPDATE_DownloadAsk, ResourceLoader.jx(51997)),
            new StringEntry(StringIDs.SID_UPDATE_DownloadPreAsk, ResourceLoader.jx(52088)),
            new StringEntry(StringIDs.SID_UPDATE_BackupErr, ResourceLoader.jx(52402)),
            new StringEntry(StringIDs.SID_UPDATE_Err, ResourceLoader.jx(52646)),
            new StringEntry(StringIDs.SID_UPDATE_ClickRetry, ResourceLoader.jx(52689)),
            new StringEntry(StringIDs.SID_UPDATE_OutOfDate, ResourceLoader.jx(52780)),
            new StringEntry(StringIDs.SID_UPDATE_OutOfDateClick, ResourceLoader.jx(52811)),
            new StringEntry(StringIDs.SID_UPDATE_UpToDate, ResourceLoader.jx(52896)),
            new StringEntry(StringIDs.SID_UPDATE_Close, ResourceLoader.jx(52925)),
            new StringEntry(StringIDs.SID_UPDATE_Closing, ResourceLoader.jx(53038)),
            new StringEntry(StringIDs.SID_UPDATE_Cancelled, ResourceLoader.jx(53105)),
            new StringEntry(StringIDs.SID_UPDATE_Installing, ResourceLoader.jx(53148)),
            new StringEntry(StringIDs.SID_UpdatePending, ResourceLoader.jx(53211))
        };

        /// <summary>
        /// This is searched linearly in the same way, so the order is free. Here SSID_CoreLangError
        /// comes before SSID_CoreFailGroups, which is the reverse of the enum order.
        /// </summary>
        static StringEntry[] dtstatic = new StringEntry[]
        {
            new StringEntry(StringIDs_Static.SSID_Invalid, ResourceLoader.jx(633)),
            new StringEntry(StringIDs_Static.SSID_Copyright, ResourceLoader.jx(53723)),
            new StringEntry(StringIDs_Static.SSID_CoreInitError, ResourceLoader.jx(53742)),
            new StringEntry(StringIDs_Static.SSID_CoreInstanceError, ResourceLoader.jx(53809)),
            new StringEntry(StringIDs_Static.SSID_CoreAdminError, ResourceLoader.jx(53912)),
            new StringEntry(StringIDs_Static.SSID_CoreUnable, ResourceLoader.jx(54001)),
            new StringEntry(StringIDs_Static.SSID_CoreReadOnlyError, ResourceLoader.jx(54056)),
            new StringEntry(StringIDs_Static.SSID_CoreLangError, ResourceLoader.jx(54216)),
            new StringEntry(StringIDs_Static.SSID_CoreFailGroups, ResourceLoader.jx(54257)),
            new StringEntry(StringIDs_Static.SSID_Exiting, ResourceLoader.jx(54310))
        };

        /// <summary>
        /// Set once the process-name check in GetString has passed, so later calls skip it. It is
        /// never set while the name matches, so that case repeats on every call.
        /// </summary>
        static bool bBetaFileWarn = false;
        /// <summary>
        /// Set only after the engine accepts the table, so later InitialiseStrings calls do not
        /// build and hand over a second copy.
        /// </summary>
        static bool sbLangFileValid = false;

        // Access a string from a resource ID number
        public static string GetString(StringIDs StrID)
        {
            // An empty string means "not yet resolved". Both later steps test for it.
            string csRetVal = "";


            #region Check for beta file - show warning once
            if (!bBetaFileWarn)
            {
                // When the process name differs from the resource value, the check is disabled for
                // good. When it matches, the caller receives the enum member name instead of the
                // text (for example "SID_Ok"). The member name is used so that each identifier can
                // be seen on screen, and it bypasses both lookups below. An undefined value prints
                // as its number.
                if (Process.GetCurrentProcess().ProcessName != ResourceLoader.jx(3384))
                {
                    bBetaFileWarn = true;
                }
                else
                {
                    csRetVal = StrID.ToString();
                }
            }
            #endregion


            #region Look up the shutdown strings
            // Only reached when no member name was substituted above.
            if (csRetVal == "")
            {
                // While the engine reports shutdown, texts come from the local table so that they
                // can still be shown. An identifier with no entry yields "".
                if (CoreFunctions.CORE_CheckForShutdown())
                {
                    // And look for string
                    for (int i = 0; i < dt.Length; i++)
                    {
                        if (dt[i].StringId == StrID)
                        {
                            csRetVal = dt[i].Text;
                            break;
                        }
                    }
                }
                else
                {
                    #region Return the value from the core
                    // Otherwise the engine supplies the text, with -1 passed as its second
                    // argument. The local table is not consulted here. The result depends on
                    // InitialiseStrings having handed the table over.
                    csRetVal = CoreFunctions.CORE_Get_S((int)StrID, -1);
                    #endregion
                }
            }
            #endregion

            return csRetVal;
        }

        /// <summary>
        /// This only stores the title; ApplicationTitle reads it back.
        /// </summary>
        public static void SetApplicationTitle(string Title)
        {
            _ApplicationTitle = Title;
        }

        public static string ApplicationTitle => _ApplicationTitle;

        /// <summary>
        /// This is always resolved locally and does not depend on the engine or the shutdown state.
        /// An identifier with no entry returns "".
        /// </summary>
        public static string GetString(StringIDs_Static StrID)
        {
            string csRetVal = "";

            // And look for string
            for (int i = 0; i < dtstatic.Length; i++)
            {
                if (dtstatic[i].StaticStringId == StrID)
                {
                    csRetVal = dtstatic[i].Text;
                    break;
                }
            }

            return csRetVal;
        }


        // Initialises the string list in core
        public static bool InitialiseStrings()
        {
            // Returns true once the engine holds the table. A failed load leaves sbLangFileValid
            // false, so the next call builds a fresh list and tries again.
            bool bRetVal = false;

            if (!sbLangFileValid)
            {
                // The buffer from BuildStringList is handed to the engine. Nothing in this class
                // frees it, so the native side owns it after this call.
                if (CoreFunctions.CORE_LoadAppStrings(BuildStringList(),
                    2) == CoreFunctions.CORE_RETURN.CORE_NO_ERROR)
                {
                    bRetVal = true;

                    sbLangFileValid = true;
                }
            }
            else
            {
                // Already loaded, so a repeat call succeeds without building another copy.
                bRetVal = true;
            }

            return bRetVal;
        }

        // Creates a string list structure
        static IntPtr BuildStringList()
        {
            // One slot more than the table holds, to make room for the terminator. For example,
            // with 700 entries the array has 701 slots.
            CoreFunctions.CORE_STRING_ID_LIST_NATIVE[] strList = new CoreFunctions
                .CORE_STRING_ID_LIST_NATIVE[dt.Length + 1];

            for (int i = 0; i < dt.Length; i++)
            {
                // The enum value is sent as the identifier, so the engine looks up texts by these
                // numbers and not by table position.
                strList[i].StringID = (uint)dt[i].StringId;
                strList[i].pString = dt[i].Text;
            }

            // List terminator
            strList[dt.Length].StringID = 0xFFFF;
            strList[dt.Length].pString = "";

            // Allocate structure
            IntPtr pStrList = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(CoreFunctions.CORE_STRING_ID_LIST_NATIVE)) * strList.Length);
            IntPtr newValue = new IntPtr(pStrList.ToInt64());

            for (int i = 0; i < strList.Length; i++)
            {
                // false, because the block is freshly allocated and holds nothing to release.
                Marshal.StructureToPtr(strList[i], newValue, false);
                // The cursor steps exactly one marshalled struct size, matching the size used in
                // the allocation. ToInt64 keeps the address arithmetic correct for both 32-bit and
                // 64-bit processes.
                newValue = new IntPtr(newValue.ToInt64() + Marshal.SizeOf(
                    typeof(CoreFunctions.CORE_STRING_ID_LIST_NATIVE)));
            }


            #region Check Release Strings only
            {
                string RelDate = "";
                string RelVer = "";
                // CORE_PRERELEASE marks a pre-release build, and only that result runs
                // the completeness check. The date and version come back by reference and are not
                // used further.
                CoreFunctions.CORE_RETURN ret = CoreFunctions.CORE_IsRelease(ref RelDate, ref RelVer);
                if (ret == CoreFunctions.CORE_RETURN.CORE_PRERELEASE)
                {
                    bool bContinue = true;
                    #region Check StringIDs
                    // Every StringIDs member except the upper bound must have an entry in dt. Each
                    // one that is missing prompts a Yes/No dialog with its member name. Answering
                    // No stops this check and also skips the static check. The buffer is already
                    // filled at this point, so the dialogs only report and do not change what the
                    // engine receives.
                    foreach (StringIDs en in Enum.GetValues(typeof(StringIDs)))
                    {
                        if (en != StringIDs.SID_STRING_MAX)
                        {
                            bool bFound = false;
                            for (int jj = 0; jj < dt.Length; ++jj)
                            {
                                if (dt[jj].StringId == en)
                                {
                                    bFound = true;
                                    break;
                                }
                            }

                            if (!bFound)
                            {
                                // Yes goes on to the next missing member. No ends both checks.
                                if (MessageBox.Show(ResourceLoader.jx(3397)+en.ToString()+ResourceLoader.jx(3442), ResourceLoader.jx(3592), MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    bContinue = false;
                                    break;
                                }
                            }
                        }
                    }
                    #endregion
                    if (bContinue)
                    {
                        #region Check StaticStringIDs
                        // The same check runs for the local-only table. SSID_Invalid is included
                        // and has an entry. Answering No here ends only this loop.
                        foreach (StringIDs_Static en in Enum.GetValues(typeof(StringIDs_Static)))
                        {
                            bool bFound = false;
                            for (int jj = 0; jj < dtstatic.Length; ++jj)
                            {
                                if (dtstatic[jj].StaticStringId == en)
                                {
                                    bFound = true;
                                    break;
                                }
                            }

                            if (!bFound)
                            {
                                if (MessageBox.Show(ResourceLoader.jx(3613)+en.ToString()+ResourceLoader.jx(3650), ResourceLoader.jx(3592), MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    break;
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
            #endregion

            // The pointer to the unmanaged block is returned to the caller, which passes it to the
            // engine.
            return pStrList;
        }

    }
    #endregion
}
