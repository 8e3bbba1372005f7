namespace CoreInterop
{
    /// <summary>
    /// Declarations for the exported entry points of the native engine. Every import names a path
    /// relative to the process, so the DLL is found only if that folder can be reached from where
    /// the process runs. Only the x64 build is named, so the host process must run as 64-bit. No
    /// declaration sets SetLastError, so Marshal.GetLastWin32Error does not reflect these calls;
    /// failure is reported only through the returned CORE_RETURN or enum. On x64 there is one
    /// calling convention, so the default DllImport convention matches whatever the DLL exports.
    /// </summary>
    internal class CoreNative : DeviceBase
    {
        /// <summary>
        /// Returns a raw native pointer rather than a marshalled string, so the caller reads the
        /// text itself and the runtime frees nothing. The default option of -1 is compiled into
        /// each call site that omits it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_Get_S")]
        private static extern nint GetS(int id, int option = -1);
        /// <summary>
        /// Takes a raw pointer and a count, so the caller builds and pins or allocates the block.
        /// It must stay valid for at least the duration of the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_LoadAppStrings")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN LoadAppStrings(nint strings, int count);
        /// <summary>
        /// The string is passed as a UTF-16 pointer because of the explicit LPWStr. This
        /// declaration has no CharSet, and without the attribute it would default to ANSI.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_MainThread_PreInitialisation")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN MainThreadPreInitialisation([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string value);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_Initialise")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Initialise(ref NativeMethods.CallbackRecord callbacks, out nint handle);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_Uninitialise")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Uninitialise();
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CheckForShutdown")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CheckForShutdown();
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_LoadDiagnostics")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN LoadDiagnostics(Velvirel.WinExtras.CORE.CoreFunctions.CORE_PERCENT_CALLBACK_HANDLER callback, nint context);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_InitialisationReady")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN InitialisationReady();
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_StartPostInitialisationProcesses")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN StartPostInitialisationProcesses(out ushort result);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetLoadedGroups")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetLoadedGroups(ref nint groups);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetNode")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetNode(ref nint node, short group, short test, short index);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetSummaryResult")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetSummaryResult(out Velvirel.WinExtras.CORE.CoreFunctions.CORE_RESULT_TYPE_NATIVE result, short group, short test);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetTestResults")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetTestResults(ref nint results, short group, short test, short index);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_RemoveTestResult")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN RemoveTestResult(short group, short test, short index);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_ClearResults")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN ClearResults();
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GatherInformation")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GatherInformation(nint context);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GatherInformationGroup")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GatherInformationGroup(short group);
        /// <summary>
        /// CharSet is Unicode, so both StringBuilders marshal as UTF-16 buffers. Each builder's
        /// Capacity must be at least bufferSize, because the engine is told it may write that many
        /// characters into each.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetErrorCodeTestDescription", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetErrorCodeTestDescription(short group, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string errorCode, System.Text.StringBuilder testName, System.Text.StringBuilder description, int bufferSize, ref nint details);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetSimpleGroupList")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetSimpleGroupList(ref nint groupList);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CheckForScriptGroups")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CheckForScriptGroups(ref nint groupList);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_FreeSimpleGroupList")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN FreeSimpleGroupList(nint groupList);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_AddToGroupIncludeList")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN AddToGroupIncludeList(out ushort[] groups, int count);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GatherListOfGroups")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GatherListOfGroups(ref NativeMethods.ValueBlock groups, int count);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetGroupNameString", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetGroupNameString(short group, System.Text.StringBuilder name, int bufferSize);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_LogMessage")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN LogMessage(Constants.ColorMode level, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string source, ushort line, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string message);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_RegisterOutputFile")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN RegisterOutputFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetResultsXmlFilename", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetResultsXmlFilename(System.Text.StringBuilder fileName, int bufferSize);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_LoadUEFIResultsFile", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN LoadUefiResultsFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetLoadedTests")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetLoadedTests(out nint tests, bool flag);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_ConvertTestScriptToList")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN ConvertTestScriptToList([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string scriptFile, ref int count, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool flag);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_ResetLoadedTests")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN ResetLoadedTests(ref NativeMethods.ReportDestination destination);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_SetSimpleTestList")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN SetSimpleTestList(short group, short test, short state);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_SaveTestListToScript")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN SaveTestListToScript([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string description, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string extra);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_PopulateDefaultTestParams")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN PopulateDefaultTestParams(ushort group, ushort test, ref nint parameters, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool flag);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetTestParameterDescription")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetTestParameterDescription(ushort group, ushort test, ref NativeMethods.ReportHeader header, ref nint description);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_SetTestParameter")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN SetTestParameter(ushort group, ushort test, nint parameter, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string value, ref nint error);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_StartTesting")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN StartTesting(out ushort result);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_AbortTesting")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN AbortTesting();
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_SkipTest")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN SkipTest();
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_ReadTestScriptDetails")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN ReadTestScriptDetails([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string scriptFile, nint details);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_FreeTestScriptDetails")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN FreeTestScriptDetails(nint details);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CreatePDFReport")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CreatePdfReport([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_ShowPDFDialog")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN ShowPdfDialog([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string title);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CreateSystemXml")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CreateSystemXml([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_FaultReport_Full")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN FaultReportFull(Constants.FieldType type, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string source, int code, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string message);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetCfgSettings")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetCfgSettings(ref nint settings);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_AddToPredefinedTestList")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN AddToPredefinedTestList([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string scriptFile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string description = "", [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string extra = "");
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetUserDefinedFields")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetUserDefinedFields(ref nint fields);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_ShowAboutDialog")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN ShowAboutDialog([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string title, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string version, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string extra);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CanShowWindow")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CanShowWindow(ref int canShow);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetAppReturnCode")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetAppReturnCode(ref Constants.ImageFormat returnCode);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_SetAppReturnCode")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN SetAppReturnCode(Constants.ImageFormat returnCode);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetAppDir", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetAppDir(System.Text.StringBuilder directory, int bufferSize);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_SetApplicationWindow")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN SetApplicationWindow(nint windowHandle);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_EnableTransparentWindow")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN EnableTransparentWindow([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool enable);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_IsRelease")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN IsRelease(ref nint first, ref nint second);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetSystemStatusInfo")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetSystemStatusInfo(ref NativeMethods.ReportCellBlock statusInfo);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_IsWindowsPe")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN IsWindowsPe();
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_IsWindows10")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN IsWindows10();
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetOsPlatform")]
        private static extern Constants.TrayState GetOsPlatform();
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CreateSupportPack", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CreateSupportPack([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool flag);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_IsUEFIEnabled", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN IsUefiEnabled(ref int enabled, ref int secureBoot);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_UEFI_LaunchTool", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN UefiLaunchTool([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string toolName);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_UEFI_GetToolList", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN UefiGetToolList(ref nint toolList);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetWirelessChannelData", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetWirelessChannelData(ref nint channelData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool flag);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_ReadConfigurationFile", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN ReadConfigurationFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName, ref nint settings, ref nint errors);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_SaveConfigurationFile", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN SaveConfigurationFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName, ref nint settings, ref nint errors);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_ReadCommandLineBatchFile", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN ReadCommandLineBatchFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName, ref nint settings, ref nint errors);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_SaveCommandLineBatchFile", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN SaveCommandLineBatchFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName, ref nint settings, ref nint errors);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetDriveList", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetDriveList(ref nint driveList);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_FreeDriveList", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN FreeDriveList(nint driveList);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_EnableAdditionalDebug", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN EnableAdditionalDebug(Constants.Feature2 feature, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_WriteAdditionalDebug", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN WriteAdditionalDebug(Constants.Feature2 feature, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string message);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CheckDebugEnabled", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CheckDebugEnabled(Constants.Feature2 feature, System.Text.StringBuilder fileName);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetTestScriptFilename", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetTestScriptFilename(System.Text.StringBuilder fileName);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetReportSettings", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetReportSettings(ref NativeMethods.ConfigRecord settings);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_ValidateConfiguration", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN ValidateConfiguration(ref nint settings, ref nint commandLine, ref nint errors);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_UEFI_IsUEFISupported", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN UefiIsUefiSupported();
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_UEFI_RebootIntoPCCU", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN UefiRebootIntoPccu();
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_IsGroupUEFI", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN IsGroupUefi(short group);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_IsOnRemovableMedia", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN IsOnRemovableMedia();
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CheckLicenseValidForVersion", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CheckLicenseValidForVersion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string version);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_WriteTempDebug", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN WriteTempDebug([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string source, short line, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string message);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CaptureScreen", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CaptureScreen(System.Text.StringBuilder fileName, int bufferSize);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetEuroVersion", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetEuroVersion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName, ref int major, ref int minor, ref int build, ref int revision);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CheckLicenseSupportExpiry", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CheckLicenseSupportExpiry();
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_AreTestsRunning", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN AreTestsRunning();
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetLicenseInfo", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetLicenseInfo(ref NativeMethods.LicenseInfo licenseInfo);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CheckLicenseFeature", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CheckLicenseFeature(Constants.Rotation feature);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CheckLicenseNewerThanProduct", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CheckLicenseNewerThanProduct();
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_ShowTimedMessage", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN ShowTimedMessage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string title, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string message, uint timeout, uint flags, ref int result);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetQRCodeText", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetQrCodeText(System.Text.StringBuilder text, int bufferSize, ref NativeMethods.QrCodeInfo qrCodeInfo);
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetQRCodeText", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetQrCodeText(System.Text.StringBuilder text, int bufferSize, nint qrCodeInfo);
    }
}
