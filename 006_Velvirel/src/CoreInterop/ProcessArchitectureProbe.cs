/*
 * Gives the rest of the program one static entry point to the native CORE engine and sends each
 * call to one of two DeviceBase implementations chosen for the process's architecture. On the
 * first call to any CORE_ member, SelectedDevice runs ProbeArchitecture. That method asks
 * IsWow64Process2 for the machine types and falls back on RuntimeInformation.ProcessArchitecture
 * when kernel32 or that export cannot be loaded. The chosen device and the probed architecture are
 * kept in static fields, so later calls skip the probe. Every CORE_ member then forwards its
 * arguments unchanged to that device and returns whatever it returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using static Velvirel.WinExtras.CORE.CoreFunctions;

namespace CoreInterop
{
    /// <summary>
    /// All members are static, so the device picked here is shared by every caller in the process
    /// and is not replaced once it has been set.
    /// </summary>
    internal class ProcessArchitectureProbe
    {
        #region Native methods
        /// <summary>
        /// Returns the pseudo-handle for the calling process, which needs no CloseHandle; it is
        /// only passed straight on to IsWow64Process2 below.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern IntPtr GetCurrentProcess();

        /// <summary>
        /// Both out values receive IMAGE_FILE_MACHINE codes, which the probe reads through
        /// MachineType. SetLastError lets a caller fetch the Win32 error with
        /// Marshal.GetLastWin32Error after a false return, and the Bool marshalling turns the
        /// native BOOL into a C# bool.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CallingConvention = CallingConvention.Winapi)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool IsWow64Process2(IntPtr hProcess,
                                    out ushort pusProcessMachine,
                                    out ushort pusNativeMachine);

        #endregion Native methods

        #region Private fields and enums

        /// <summary>
        /// Starts as Unknown and is written only inside SelectedDevice, together with
        /// currentDevice, so it holds the probe result from the first CORE_ call onward.
        /// </summary>
        static ProcessorArchitecture currentArchitecture = ProcessorArchitecture.Unknown;
        /// <summary>
        /// Error marks a failed IsWow64Process2 call, and Unknown marks any machine the probe does
        /// not map. Both end up on the CoreNative path in SelectedDevice, just as x86, x64 and ARM
        /// do.
        /// </summary>
        enum ProcessorArchitecture : int { x86 = 0, x64 = 1, ARM = 2, ARM64 = 3, Unknown = 4, Error = 5 }
        /// <summary>
        /// Null means the probe has not run yet. SelectedDevice uses that as its only test, and
        /// nothing in this class sets the field back to null.
        /// </summary>
        private static DeviceBase currentDevice = null;


        /// <remarks>
        /// Note: details at
        /// https://docs.microsoft.com/en-gb/windows/win32/sysinfo/image-file-machine-constants
        /// </remarks>
        private enum MachineType : int
        {
            /// <summary>
            /// Values follow the Windows IMAGE_FILE_MACHINE constants. ProbeArchitecture maps only
            /// I386, AMD64, ARMNT and ARM64, and uses Unspecified as the marker for a process that
            /// is not under WOW64; every other value, including the Alt entries, falls to Unknown.
            /// </summary>
            Unspecified = 0x0, Host = 0x1, I386 = 0x14c, R4000 = 0x162, R10000 = 0x166, WceMipsV2 = 0x168, Alpha = 0x169, SH3 = 0x184, SH3Dsp = 0x1a2, SH3E = 0x1a3, SH4 = 0x1a4, SH5 = 0x1a6, ARM2 = 0x1a8, ARMThumb = 0x1c0, ARMNT = 0x1c2, AM33 = 0x1c4, PowerPC = 0x1d3, PowerPCFP = 0x1f0, IA64 = 0x1f1, MIPS16 = 0x200, MIPS16Alt = 0x266,
            MIPSFPU16 = 0x284, EBC = 0x366, M32R = 0x466, SH5Alt = 0x284, AMD64Alt = 0x520, CEE = 0xcef, TriCore = 0xebc, AMD64 = 0x8664, ARM64Alt = 0x9041, ARM64 = 0xaa64, RiscV = 0xc0ee,
        }

        #endregion Private fields and enums

        #region Device probe

        /// <summary>
        /// The device for this process, picked on first use: CoreNativeMethods (ARM64 build of the
        /// engine) for an ARM64 process, CoreNative (x64 build) for any other.
        /// </summary>
        private static DeviceBase SelectedDevice
        {
            // Lazy selection: the first CORE_ call pays for the native probe and for constructing
            // the device, and every later call returns the cached instance.
            get
            {
                // This null check is what limits the probe to a single successful run. The
                // architecture is stored before the device is chosen from it, so both fields are
                // set together.
                if (currentDevice == null)
                {
                    currentArchitecture = ProbeArchitecture();
                    // Only an ARM64 result selects CoreNativeMethods; x86, x64, ARM, Unknown and
                    // Error all select CoreNative. The cast to DeviceBase gives the conditional
                    // expression a common type for its two differently typed branches. Example: a
                    // native 64-bit process on x64 Windows probes as x64 and gets CoreNative.
                    currentDevice = currentArchitecture == ProcessorArchitecture.ARM64 ? new CoreNativeMethods() : (DeviceBase)new CoreNative();
                }
                return currentDevice;
            }
        }

        /// <summary>
        /// Asks IsWow64Process2 for the machine the process runs as (Unspecified when it is not
        /// under WOW64, then the host's machine is its own). Where kernel32 or that export is not
        /// there (older Windows, Mono on other systems) the runtime's process architecture answers.
        /// </summary>
        private static ProcessorArchitecture ProbeArchitecture()
        {
            // Only the two loader exceptions named in the catch are handled. Any other exception
            // from the call escapes to the CORE_ caller and leaves currentDevice null, so the next
            // CORE_ call probes again.
            try
            {
                // A false return means the call itself failed; it yields Error at once, without
                // trying the runtime fallback.
                if (!IsWow64Process2(GetCurrentProcess(), out ushort processMachine, out ushort nativeMachine))
                    return ProcessorArchitecture.Error;
                // The process machine wins when it is set; otherwise the native machine is used.
                // Traces: a 32-bit process on x64 Windows reports processMachine 0x14c, giving
                // I386 and then x86. A 64-bit process on x64 reports processMachine 0 and
                // nativeMachine 0x8664, giving AMD64 and then x64. A native process on ARM64
                // reports processMachine 0 and nativeMachine 0xaa64, giving ARM64.
                switch ((MachineType)(processMachine != (ushort)MachineType.Unspecified ? processMachine : nativeMachine))
                {
                    case MachineType.I386: return ProcessorArchitecture.x86;
                    case MachineType.AMD64: return ProcessorArchitecture.x64;
                    case MachineType.ARMNT: return ProcessorArchitecture.ARM;
                    case MachineType.ARM64: return ProcessorArchitecture.ARM64;
                    // Also reached when both values are 0, since Unspecified has no case of its
                    // own.
                    default: return ProcessorArchitecture.Unknown;
                }
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
            {
                // Reached when the kernel32 import or the IsWow64Process2 entry point cannot be
                // resolved. The runtime reports the architecture the current process runs as,
                // which is mapped one to one onto the same four results; any other Architecture
                // value gives Unknown.
                switch (RuntimeInformation.ProcessArchitecture)
                {
                    case Architecture.X86: return ProcessorArchitecture.x86;
                    case Architecture.X64: return ProcessorArchitecture.x64;
                    case Architecture.Arm: return ProcessorArchitecture.ARM;
                    case Architecture.Arm64: return ProcessorArchitecture.ARM64;
                    default: return ProcessorArchitecture.Unknown;
                }
            }
        }

        #endregion Device probe

        #region CoreFunctions calls

        /// <summary>
        /// Each CORE_ member below is a one-line forwarder. Reading SelectedDevice may trigger the
        /// probe, and then the call goes to the same-named device method with the arguments in the
        /// same order. ref and out parameters are handed on as references, so the device writes
        /// straight into the caller's variables. Return values and exceptions come back untouched.
        /// </summary>
        internal static string CORE_Get_S(int StrID, int AppID) => SelectedDevice.CORE_Get_S(StrID, AppID);
        internal static CORE_RETURN CORE_LoadAppStrings(IntPtr StringList, int AppID) => SelectedDevice.CORE_LoadAppStrings(StringList, AppID);
        internal static CORE_RETURN CORE_MainThread_PreInitialisation(string PPU_Url) => SelectedDevice.CORE_MainThread_PreInitialisation(PPU_Url);
        /// <summary>
        /// ppError arrives as a raw IntPtr set by the device; this layer neither reads nor frees
        /// what it points to.
        /// </summary>
        internal static CORE_RETURN CORE_Initialise(ref CORE_INIT_PARAMS pParams, out IntPtr ppError) => SelectedDevice.CORE_Initialise(ref pParams, out ppError);
        internal static CORE_RETURN CORE_Uninitialise() => SelectedDevice.CORE_Uninitialise();
        /// <summary>
        /// Returns the device's Boolean directly instead of a CORE_RETURN code, like the other
        /// bool-returning forwarders further down.
        /// </summary>
        internal static Boolean CORE_CheckForShutdown() => SelectedDevice.CORE_CheckForShutdown();
        /// <summary>
        /// The callback delegate and the group list go to the device as they are, and this class
        /// keeps no reference to either after the call.
        /// </summary>
        internal static CORE_RETURN CORE_LoadDiagnostics(CORE_PERCENT_CALLBACK_HANDLER fpPercentCallback, List<CORE_SIMPLE_GROUP_LIST> GroupList) => SelectedDevice.CORE_LoadDiagnostics(fpPercentCallback, GroupList);
        internal static CORE_RETURN CORE_InitialisationReady() => SelectedDevice.CORE_InitialisationReady();
        internal static CORE_RETURN CORE_StartPostInitialisationProcesses(out ushort TestCount) => SelectedDevice.CORE_StartPostInitialisationProcesses(out TestCount);
        internal static CORE_RETURN CORE_GetLoadedGroups(ref List<CORE_NODE> ppReturn) => SelectedDevice.CORE_GetLoadedGroups(ref ppReturn);
        internal static CORE_RETURN CORE_GetNode(ref CORE_NODE ppReturnNode, short GroupID, short DeviceID, short TestID) => SelectedDevice.CORE_GetNode(ref ppReturnNode, GroupID, DeviceID, TestID);
        internal static CORE_RETURN CORE_GetSummaryResult(ref CORE_RESULT_TYPE pSummaryResult, short GroupID, short DeviceID) => SelectedDevice.CORE_GetSummaryResult(ref pSummaryResult, GroupID, DeviceID);
        internal static CORE_RETURN CORE_GetTestResults(ref List<CORE_TEST_RESULT_STRUCT> TestResults, short GroupID, short DeviceID, short TestID) => SelectedDevice.CORE_GetTestResults(ref TestResults, GroupID, DeviceID, TestID);
        internal static CORE_RETURN CORE_RemoveTestResult(short GroupID, short DeviceID, short TestID) => SelectedDevice.CORE_RemoveTestResult(GroupID, DeviceID, TestID);
        internal static CORE_RETURN CORE_ClearResult() => SelectedDevice.CORE_ClearResult();
        internal static CORE_RETURN CORE_GatherInformation(CORE_NODE pNode) => SelectedDevice.CORE_GatherInformation(pNode);
        internal static CORE_RETURN CORE_GatherInformationGroup(short GroupID) => SelectedDevice.CORE_GatherInformationGroup(GroupID);
        internal static CORE_RETURN CORE_GatherInformation() => SelectedDevice.CORE_GatherInformation();
        internal static CORE_RETURN CORE_GetGroupNameString(short Group, ref string grpStr) => SelectedDevice.CORE_GetGroupNameString(Group, ref grpStr);
        internal static CORE_RETURN CORE_AddToGroupIncludeList(ref List<short> GroupList) => SelectedDevice.CORE_AddToGroupIncludeList(ref GroupList);
        internal static CORE_RETURN CORE_GatherListOfGroups(ref List<short> GroupList) => SelectedDevice.CORE_GatherListOfGroups(ref GroupList);
        internal static CORE_RETURN CORE_GetErrorCodeTestDescription(short GroupID, string pErrorCode, ref string pTestDescription, ref string pExtraDescription, ref List<CORE_TROUBLESHOOTING> pTroubleshootingList) => SelectedDevice.CORE_GetErrorCodeTestDescription(GroupID, pErrorCode, ref pTestDescription, ref pExtraDescription, ref pTroubleshootingList);
        internal static CORE_RETURN CORE_GetSimpleGroupList(ref List<CORE_SIMPLE_GROUP_LIST> pGroupList) => SelectedDevice.CORE_GetSimpleGroupList(ref pGroupList);
        internal static CORE_RETURN CORE_CheckForScriptGroups(ref List<CORE_SIMPLE_GROUP_LIST> pGroupList) => SelectedDevice.CORE_CheckForScriptGroups(ref pGroupList);
        internal static CORE_RETURN CORE_LogMessage(CORE_MESSAGE_TYPE MessageType, string pMessage) => SelectedDevice.CORE_LogMessage(MessageType, pMessage);
        internal static CORE_RETURN CORE_RegisterOutputFile(string Filename) => SelectedDevice.CORE_RegisterOutputFile(Filename);
        internal static CORE_RETURN CORE_GetResultsXmlFilename(ref string Filename) => SelectedDevice.CORE_GetResultsXmlFilename(ref Filename);
        internal static CORE_RETURN CORE_GetLoadedTests(ref CORE_TEST_LIST pListOfTests, bool DevicesForCurrentMachine, bool IncludeHidden) => SelectedDevice.CORE_GetLoadedTests(ref pListOfTests, DevicesForCurrentMachine, IncludeHidden);
        internal static CORE_RETURN CORE_ConvertTestScriptToList(string TestScriptPath, ref Boolean IsUnique, bool ShowError) => SelectedDevice.CORE_ConvertTestScriptToList(TestScriptPath, ref IsUnique, ShowError);
        internal static CORE_RETURN CORE_ResetLoadedTests(CORE_TEST_LIST ListOfTests) => SelectedDevice.CORE_ResetLoadedTests(ListOfTests);
        internal static CORE_RETURN CORE_SetSimpleTestList(short Group, short Device, short Test) => SelectedDevice.CORE_SetSimpleTestList(Group, Device, Test);
        internal static CORE_RETURN CORE_SaveTestListToScript(string pTestScript, string pInfoName, string pInfoDescription, string pInfoDuration) => SelectedDevice.CORE_SaveTestListToScript(pTestScript, pInfoName, pInfoDescription, pInfoDuration);
        /// <summary>
        /// Group and Test are UInt16 here, while the group, device and test IDs above are short.
        /// This layer converts nothing, so each signature matches the device method it calls
        /// exactly.
        /// </summary>
        internal static CORE_RETURN CORE_PopulateDefaultTestParams(ref List<CORE_TESTLIST_PARAM> ParamsList, UInt16 Group, UInt16 Test) => SelectedDevice.CORE_PopulateDefaultTestParams(ref ParamsList, Group, Test);
        internal static CORE_RETURN CORE_GetTestParameterDescription(UInt16 Group, UInt16 Test, UInt16 ParamID, ref List<CORE_DESCRIPT_TEXT> pDescriptionList) => SelectedDevice.CORE_GetTestParameterDescription(Group, Test, ParamID, ref pDescriptionList);
        internal static CORE_RETURN CORE_SetTestParameter(UInt16 Group, UInt16 Test, IntPtr pNode, string pProposed, ref string Error) => SelectedDevice.CORE_SetTestParameter(Group, Test, pNode, pProposed, ref Error);
        internal static CORE_RETURN CORE_StartTesting(out ushort pTestCount) => SelectedDevice.CORE_StartTesting(out pTestCount);
        internal static CORE_RETURN CORE_AbortTesting() => SelectedDevice.CORE_AbortTesting();
        internal static CORE_RETURN CORE_SkipTest() => SelectedDevice.CORE_SkipTest();
        internal static CORE_RETURN CORE_ReadTestScriptDetails(string pTestScript, ref CORE_TESTSCRIPT_INFO pScriptDetails) => SelectedDevice.CORE_ReadTestScriptDetails(pTestScript, ref pScriptDetails);
        internal static CORE_RETURN CORE_CreatePDFReport(string pFilename) => SelectedDevice.CORE_CreatePDFReport(pFilename);
        internal static CORE_RETURN CORE_ShowPDFDialog(string pFilename, String pTitle) => SelectedDevice.CORE_ShowPDFDialog(pFilename, pTitle);
        internal static CORE_RETURN CORE_CreateSystemXml(string pFilename) => SelectedDevice.CORE_CreateSystemXml(pFilename);
        internal static CORE_RETURN CORE_FaultReport(CORE_FAULT_SEVERITY Severity, string pFunctionError) => SelectedDevice.CORE_FaultReport(Severity, pFunctionError);
        internal static CORE_RETURN CORE_GetCfgSettings(ref CORE_CFG_SETTINGS pCfg) => SelectedDevice.CORE_GetCfgSettings(ref pCfg);
        internal static CORE_RETURN CORE_AddToPredefinedTestList(string Filename, string Name, string Description) => SelectedDevice.CORE_AddToPredefinedTestList(Filename, Name, Description);
        internal static CORE_RETURN CORE_GetUserDefinedFields(ref List<CORE_USER_DEFINED_FIELDS> ppUser) => SelectedDevice.CORE_GetUserDefinedFields(ref ppUser);
        internal static CORE_RETURN CORE_ShowAboutDialog(string pMarketingMessage, string pUserGuide, string pBuildDate) => SelectedDevice.CORE_ShowAboutDialog(pMarketingMessage, pUserGuide, pBuildDate);
        internal static CORE_RETURN CORE_CanShowWindow(ref Int32 Timeout) => SelectedDevice.CORE_CanShowWindow(ref Timeout);
        internal static CORE_RETURN CORE_GetAppReturnCode(ref CORE_APP_RETURN pAppReturn) => SelectedDevice.CORE_GetAppReturnCode(ref pAppReturn);
        internal static CORE_RETURN CORE_SetAppReturnCode(CORE_APP_RETURN AppReturn) => SelectedDevice.CORE_SetAppReturnCode(AppReturn);
        internal static CORE_RETURN CORE_GetAppDir(ref string AppDir) => SelectedDevice.CORE_GetAppDir(ref AppDir);
        internal static CORE_RETURN CORE_SetApplicationWindow(IntPtr Hwnd) => SelectedDevice.CORE_SetApplicationWindow(Hwnd);
        internal static CORE_RETURN CORE_EnableTransparentWindow(bool Enable) => SelectedDevice.CORE_EnableTransparentWindow(Enable);
        internal static CORE_RETURN CORE_IsRelease(ref string ReleaseName, ref string ReleaseText) => SelectedDevice.CORE_IsRelease(ref ReleaseName, ref ReleaseText);
        internal static CORE_RETURN CORE_GetSystemStatusInfo(ref CORE_SYSTEM_INFO pInfo) => SelectedDevice.CORE_GetSystemStatusInfo(ref pInfo);
        /// <summary>
        /// These OS checks take no arguments but still go through SelectedDevice, so they too
        /// trigger the architecture probe if one of them is the first CORE_ call.
        /// </summary>
        internal static bool CORE_IsWindowsPe() => SelectedDevice.CORE_IsWindowsPe();
        internal static bool CORE_IsWindows10() => SelectedDevice.CORE_IsWindows10();
        internal static CORE_OS_PLATFORM CORE_GetOsPlatform() => SelectedDevice.CORE_GetOsPlatform();
        internal static bool CORE_CreateSupportPack(ref string SaveFilename, bool AllowSaveAs) => SelectedDevice.CORE_CreateSupportPack(ref SaveFilename, AllowSaveAs);
        internal static bool CORE_IsUEFIEnabled(ref bool SecureBootSupport, ref bool SecureBootEnabled) => SelectedDevice.CORE_IsUEFIEnabled(ref SecureBootSupport, ref SecureBootEnabled);
        internal static bool CORE_UEFI_LaunchTool(string ToolName) => SelectedDevice.CORE_UEFI_LaunchTool(ToolName);
        internal static bool CORE_UEFI_GetToolList(ref List<CORE_UEFI_TOOL> pToolList) => SelectedDevice.CORE_UEFI_GetToolList(ref pToolList);
        internal static CORE_RETURN CORE_GetWirelessChannelData(ref List<CORE_WIRELESS_DATA_STRUCT> pAdapters, bool Refresh) => SelectedDevice.CORE_GetWirelessChannelData(ref pAdapters, Refresh);
        internal static bool CORE_GetDriveList(ref List<CORE_DRIVE_LIST> pDriveList) => SelectedDevice.CORE_GetDriveList(ref pDriveList);
        internal static CORE_RETURN CORE_ReadConfigurationFile(string Filename, ref List<CORE_CONFIG_FILE_CATEGORIES> ConfigCategories, ref string ErrorString) => SelectedDevice.CORE_ReadConfigurationFile(Filename, ref ConfigCategories, ref ErrorString);
        internal static CORE_RETURN CORE_SaveConfigurationFile(string Filename, ref List<CORE_CONFIG_FILE_CATEGORIES> ConfigCategories) => SelectedDevice.CORE_SaveConfigurationFile(Filename, ref ConfigCategories);
        internal static CORE_RETURN CORE_ReadCommandLineBatchFile(string Filename, ref List<CORE_COMMAND_LINE_OPTIONS> CommandOptions, ref string ErrorString) => SelectedDevice.CORE_ReadCommandLineBatchFile(Filename, ref CommandOptions, ref ErrorString);
        internal static CORE_RETURN CORE_SaveCommandLineBatchFile(string Filename, ref List<CORE_COMMAND_LINE_OPTIONS> Options, ref string ErrorString) => SelectedDevice.CORE_SaveCommandLineBatchFile(Filename, ref Options, ref ErrorString);
        internal static CORE_RETURN CORE_ValidateConfiguration(ref List<CORE_CONFIG_FILE_CATEGORIES> ConfigCategories, ref List<CORE_COMMAND_LINE_OPTIONS> CommandOptions, ref string ErrorString) => SelectedDevice.CORE_ValidateConfiguration(ref ConfigCategories, ref CommandOptions, ref ErrorString);
        internal static CORE_RETURN CORE_EnableAdditionalDebug(CORE_ADDITIONAL_DEBUG_TYPE DebugType, string FilenameOverride) => SelectedDevice.CORE_EnableAdditionalDebug(DebugType, FilenameOverride);
        internal static CORE_RETURN CORE_WriteAdditionalDebug(CORE_ADDITIONAL_DEBUG_TYPE DebugType, string OutputText) => SelectedDevice.CORE_WriteAdditionalDebug(DebugType, OutputText);
        internal static bool CORE_CheckDebugEnabled(CORE_ADDITIONAL_DEBUG_TYPE DebugType, ref string Filename) => SelectedDevice.CORE_CheckDebugEnabled(DebugType, ref Filename);
        internal static CORE_RETURN CORE_GetTestScriptFilename(ref string Filename) => SelectedDevice.CORE_GetTestScriptFilename(ref Filename);
        internal static CORE_RETURN CORE_GetReportSettings(ref CORE_REPORT_SETTINGS ReportSettings) => SelectedDevice.CORE_GetReportSettings(ref ReportSettings);
        internal static bool CORE_UEFI_IsUEFISupported() => SelectedDevice.CORE_UEFI_IsUEFISupported();
        internal static bool CORE_IsGroupUEFI(short GroupID) => SelectedDevice.CORE_IsGroupUEFI(GroupID);
        internal static CORE_RETURN CORE_UEFI_RebootIntoPCCU() => SelectedDevice.CORE_UEFI_RebootIntoPCCU();
        internal static bool CORE_IsOnRemovableMedia() => SelectedDevice.CORE_IsOnRemovableMedia();
        internal static bool CORE_CheckLicenseValidForVersion(string VersionToCheck) => SelectedDevice.CORE_CheckLicenseValidForVersion(VersionToCheck);
        internal static bool CORE_WriteTempDebug(string SourceFile, Int16 SourceLine, string DebugMessage) => SelectedDevice.CORE_WriteTempDebug(SourceFile, SourceLine, DebugMessage);
        internal static bool CORE_CheckLicenseSupportExpiry() => SelectedDevice.CORE_CheckLicenseSupportExpiry();
        internal static bool CORE_CaptureScreen(ref string Filename) => SelectedDevice.CORE_CaptureScreen(ref Filename);
        internal static bool CORE_GetEuroVersion(string TargetFile, ref Int32 Major, ref Int32 Minor, ref Int32 Revision, ref Int32 Build) => SelectedDevice.CORE_GetEuroVersion(TargetFile, ref Major, ref Minor, ref Revision, ref Build);
        internal static bool CORE_AreTestsRunning() => SelectedDevice.CORE_AreTestsRunning();
        internal static bool CORE_GetQRCodeText(ref string RetText, CORE_QRCODE_RESULT_DATA QRResultData) => SelectedDevice.CORE_GetQRCodeText(ref RetText, QRResultData);
        internal static bool CORE_CheckQRCode() => SelectedDevice.CORE_CheckQRCode();
        internal static bool CORE_GetLicenseInfo(ref CORE_LICENSE_ENTRY pLicenseInfo) => SelectedDevice.CORE_GetLicenseInfo(ref pLicenseInfo);
        internal static bool CORE_CheckLicenseFeature(CORE_LICENSED_FEATURES Feature) => SelectedDevice.CORE_CheckLicenseFeature(Feature);
        internal static bool CORE_CheckLicenseNewerThanProduct() => SelectedDevice.CORE_CheckLicenseNewerThanProduct();
        /// <summary>
        /// Returns a CORE_TIMED_DLG_RESULT rather than CORE_RETURN. MsgType and Timeout pass
        /// through with no range checks in this layer.
        /// </summary>
        internal static CORE_TIMED_DLG_RESULT CORE_ShowTimedMessage(String Message, String Title, UInt32 MsgType, int Timeout) => SelectedDevice.CORE_ShowTimedMessage(Message, Title, MsgType, Timeout);
        /// <summary>
        /// Last forwarder in the region. A device method that callers need through this class has
        /// to get a matching line here.
        /// </summary>
        internal static CORE_RETURN CORE_LoadUEFIResultsFile(String FileName) => SelectedDevice.CORE_LoadUEFIResultsFile(FileName);

        #endregion CoreFunctions calls
    }
}
