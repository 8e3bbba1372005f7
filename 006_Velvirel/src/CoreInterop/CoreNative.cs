/*
 * Binds functions exported by the native CORE.dll under Interface\x64 through P/Invoke and exposes
 * each one to DeviceBase by overriding a protected Native_* hook. Each hook forwards its arguments
 * unchanged to a private extern. A call therefore runs from DeviceBase logic into an override,
 * then into the matching extern, then into the native library. Results come back through the
 * CORE_RETURN status, out and ref parameters, and caller-supplied StringBuilder buffers. The class
 * declares no managed fields, so state kept between calls, such as the handle Initialise hands
 * back, lives in the native library or with the caller. The runtime loads the library only when
 * one of these entries is first invoked, so a missing DLL or export surfaces as
 * DllNotFoundException or EntryPointNotFoundException at that call, not when the object is
 * created.
 */
namespace CoreInterop
{
    /// <summary>
    /// Being internal, it is visible only inside its own assembly. It declares no constructor, so
    /// it has the implicit parameterless one. Each override below must match a virtual or abstract
    /// DeviceBase member in name, parameter types and ref/out modifiers, or the class does not
    /// build.
    /// </summary>
    internal class CoreNative : DeviceBase
    {
        /// <summary>
        /// Returns a raw nint instead of a CORE_RETURN, so there is no status code to check; the
        /// caller alone decides how to read the address. The -1 default for option takes effect
        /// only when a call omits that argument; the override below always passes one.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_Get_S")]
        private static extern nint GetS(int id, int option = -1);
        /// <summary>
        /// The strings block goes across as a bare pointer, so the marshaller converts nothing. The
        /// caller builds the native memory and keeps it valid for the whole call. count travels as
        /// a plain int beside the pointer, so the native side has no way to check it against the
        /// memory behind strings.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_LoadAppStrings")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN LoadAppStrings(nint strings, int count);
        /// <summary>
        /// The LPWStr attribute sends value as a NUL-terminated UTF-16 copy that lives only for the
        /// duration of the call. A null string reaches the native side as a null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_MainThread_PreInitialisation")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN MainThreadPreInitialisation([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string value);
        /// <summary>
        /// The record is passed by ref, so the native side receives the address of the caller's
        /// struct and any change it makes is visible afterwards. handle is out, so the caller's
        /// previous value is never sent in.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_Initialise")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Initialise(ref NativeMethods.CallbackRecord callbacks, out nint handle);
        /// <summary>
        /// Takes no arguments. Whether the shutdown succeeded is reported only through the returned
        /// CORE_RETURN value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_Uninitialise")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Uninitialise();
        /// <summary>
        /// No out parameter exists here, so whatever this check finds must be read from the
        /// CORE_RETURN value alone.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CheckForShutdown")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CheckForShutdown();
        /// <summary>
        /// The delegate is turned into a native function pointer that stays valid only while the
        /// delegate object is reachable from managed code. If native code may call it after this
        /// call returns, the caller must hold a reference to that delegate until then. context
        /// passes through untouched.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_LoadDiagnostics")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN LoadDiagnostics(Velvirel.WinExtras.CORE.CoreFunctions.CORE_PERCENT_CALLBACK_HANDLER callback, nint context);
        /// <summary>
        /// A bare status call: no data flows in or out apart from the CORE_RETURN value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_InitialisationReady")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN InitialisationReady();
        /// <summary>
        /// Produces two results, the CORE_RETURN status and a 16-bit unsigned value written through
        /// result. Because result is out, the caller's variable must not be relied on when the
        /// status reports failure, unless the native side is known to write it in every case.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_StartPostInitialisationProcesses")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN StartPostInitialisationProcesses(out ushort result);
        /// <summary>
        /// The ref nint means the caller's current value is sent in and the native side can write
        /// an address back into the same variable. The caller interprets that address.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetLoadedGroups")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetLoadedGroups(ref nint groups);
        /// <summary>
        /// group, test and device are 16-bit signed values. A caller casting from int must keep
        /// them within -32768..32767, because an unchecked cast wraps: 40000 becomes 40000 - 65536
        /// = -25536.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetNode")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetNode(ref nint node, short group, short test, short device);
        /// <summary>
        /// Unlike GetNode and GetTestResults, this entry takes no device argument, so the summary
        /// is addressed by group and test alone. The result is out, so no input value is sent.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetSummaryResult")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetSummaryResult(out Velvirel.WinExtras.CORE.CoreFunctions.CORE_RESULT_TYPE_NATIVE result, short group, short test);
        /// <summary>
        /// Has the same addressing triple as GetNode, so the same 16-bit signed range applies. The
        /// results pointer comes back through the ref nint.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetTestResults")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetTestResults(ref nint results, short group, short test, short device);
        /// <summary>
        /// Addresses one entry by group, test and device. The outcome is reported only through
        /// CORE_RETURN.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_RemoveTestResult")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN RemoveTestResult(short group, short test, short device);
        /// <summary>
        /// Takes no arguments, so it cannot be scoped to a group or test the way RemoveTestResult
        /// can.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_ClearResults")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN ClearResults();
        /// <summary>
        /// context is an opaque pointer handed straight to the native side. Nothing about its
        /// contents is checked in managed code.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GatherInformation")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GatherInformation(nint context);
        /// <summary>
        /// The group-scoped counterpart of GatherInformation; group is a 16-bit signed value like
        /// the other addressing arguments.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GatherInformationGroup")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GatherInformationGroup(short group);
        /// <summary>
        /// CharSet.Unicode makes both StringBuilders wide-character buffers. They share a single
        /// bufferSize, so each builder's Capacity must be at least that many characters: with
        /// bufferSize 256, both testName and description need Capacity 256 or more. errorCode goes
        /// in as a UTF-16 copy, and details returns a pointer through ref.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetErrorCodeTestDescription", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetErrorCodeTestDescription(short group, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string errorCode, System.Text.StringBuilder testName, System.Text.StringBuilder description, int bufferSize, ref nint details);
        /// <summary>
        /// The list pointer is written back into the caller's variable through ref.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetSimpleGroupList")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetSimpleGroupList(ref nint groupList);
        /// <summary>
        /// Has the same ref nint shape as GetSimpleGroupList, so a caller can hold both kinds of
        /// result in the same kind of variable.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CheckForScriptGroups")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CheckForScriptGroups(ref nint groupList);
        /// <summary>
        /// Receives the list pointer by value, so it cannot reset the caller's variable. After this
        /// call, the caller's copy still holds the old address.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_FreeSimpleGroupList")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN FreeSimpleGroupList(nint groupList);
        /// <summary>
        /// A ushort array is blittable, so the marshaller pins it and passes the address of its
        /// first element. [In] means nothing is copied back. count is sent separately and must not
        /// exceed groups.Length. Group numbers are unsigned here, so 40000 fits, whereas the
        /// short-typed entries would receive it as -25536.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_AddToGroupIncludeList")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN AddToGroupIncludeList([System.Runtime.InteropServices.In] ushort[] groups, int count);
        /// <summary>
        /// The ValueBlock is passed by ref, so the native side reads and may update the caller's
        /// struct. count is a separate int that the marshaller does not check against the struct.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GatherListOfGroups")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GatherListOfGroups(ref NativeMethods.ValueBlock groups, int count);
        /// <summary>
        /// The name comes back through a wide-character StringBuilder whose Capacity must cover
        /// bufferSize. group is signed 16-bit here, unlike in AddToGroupIncludeList.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetGroupNameString", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetGroupNameString(short group, System.Text.StringBuilder name, int bufferSize);
        /// <summary>
        /// line is an unsigned 16-bit value, so a caller converting from int wraps above 65535:
        /// 70000 becomes 70000 - 65536 = 4464. source and message go in as UTF-16 copies, and level
        /// is passed as the Constants.ColorMode value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_LogMessage")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN LogMessage(Constants.ColorMode level, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string source, ushort line, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string message);
        /// <summary>
        /// fileName is marshalled as a UTF-16 copy for the call only; the native side must copy it
        /// if it keeps the name.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_RegisterOutputFile")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN RegisterOutputFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName);
        /// <summary>
        /// The filename is written into the caller's wide-character StringBuilder, with bufferSize
        /// telling the native side how much room exists.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetResultsXmlFilename", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetResultsXmlFilename(System.Text.StringBuilder fileName, int bufferSize);
        /// <summary>
        /// The managed name is LoadUefiResultsFile, while the exported entry is spelled
        /// CORE_LoadUEFIResultsFile; EntryPoint bridges the two spellings.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_LoadUEFIResultsFile", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN LoadUefiResultsFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName);
        /// <summary>
        /// addAllTests has no MarshalAs attribute, so it uses the default P/Invoke bool form, a
        /// 4-byte Win32 BOOL, the same form the explicit UnmanagedType.Bool gives elsewhere here.
        /// tests is out, so its prior value is not sent.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetLoadedTests")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetLoadedTests(out nint tests, bool addAllTests);
        /// <summary>
        /// count is ref, so it works both ways: the caller's value goes in and the native side can
        /// overwrite it. flag is sent as a 4-byte BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_ConvertTestScriptToList")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN ConvertTestScriptToList([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string scriptFile, ref int count, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool flag);
        /// <summary>
        /// The ReportDestination struct is passed by reference, letting the native side read and
        /// change the caller's copy in place.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_ResetLoadedTests")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN ResetLoadedTests(ref NativeMethods.ReportDestination destination);
        /// <summary>
        /// Takes the same signed 16-bit group, test and device triple as GetNode, with the same
        /// -32768..32767 range.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_SetSimpleTestList")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN SetSimpleTestList(short group, short test, short device);
        /// <summary>
        /// All four strings are sent as separate UTF-16 copies. Unlike AddToPredefinedTestList,
        /// this declaration gives no defaults, so every argument must be supplied.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_SaveTestListToScript")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN SaveTestListToScript([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string description, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string extra);
        /// <summary>
        /// group and test are unsigned 16-bit here but signed in GetNode and similar entries. The
        /// same bits read differently: short -1 and ushort 65535 are one pattern, so converting
        /// between the two kinds keeps the value the native side sees. performValidation is a
        /// 4-byte BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_PopulateDefaultTestParams")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN PopulateDefaultTestParams(ushort group, ushort test, ref nint parameters, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool performValidation);
        /// <summary>
        /// The header struct and the description pointer are both passed by reference, so the
        /// native side can fill either one in the caller's variables.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetTestParameterDescription")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetTestParameterDescription(ushort group, ushort test, ref NativeMethods.ReportHeader header, ref nint description);
        /// <summary>
        /// parameter is a pointer passed by value and value is a UTF-16 copy. Any error detail
        /// comes back as an address written into error.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_SetTestParameter")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN SetTestParameter(ushort group, ushort test, nint parameter, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string value, ref nint error);
        /// <summary>
        /// As with StartPostInitialisationProcesses, a second 16-bit unsigned result comes back
        /// through out beside the CORE_RETURN status.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_StartTesting")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN StartTesting(out ushort result);
        /// <summary>
        /// Has no arguments; the native side decides what is running and what to stop.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_AbortTesting")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN AbortTesting();
        /// <summary>
        /// Like AbortTesting, it takes nothing and reports only a CORE_RETURN value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_SkipTest")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN SkipTest();
        /// <summary>
        /// details is passed by value, so the native side cannot hand back a new address. It can
        /// only write into memory the caller already points it at, which the caller must allocate
        /// beforehand.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_ReadTestScriptDetails")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN ReadTestScriptDetails([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string scriptFile, nint details);
        /// <summary>
        /// Receives the same kind of pointer that ReadTestScriptDetails took, again by value, so
        /// the caller's variable keeps its address after this call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_FreeTestScriptDetails")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN FreeTestScriptDetails(nint details);
        /// <summary>
        /// The managed name CreatePdfReport maps to the export CORE_CreatePDFReport through
        /// EntryPoint.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CreatePDFReport")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CreatePdfReport([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName);
        /// <summary>
        /// Both strings go in as UTF-16 copies; the export name CORE_ShowPDFDialog differs in case
        /// from the managed name.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_ShowPDFDialog")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN ShowPdfDialog([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string title);
        /// <summary>
        /// fileName is the only input, sent as a UTF-16 copy.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CreateSystemXml")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CreateSystemXml([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName);
        /// <summary>
        /// code is a full 32-bit int, unlike the 16-bit line values LogMessage and WriteTempDebug
        /// take. type is passed as the Constants.FieldType value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_FaultReport_Full")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN FaultReportFull(Constants.FieldType type, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string source, int code, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string message);
        /// <summary>
        /// The settings address is written back through ref; the caller interprets it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetCfgSettings")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetCfgSettings(ref nint settings);
        /// <summary>
        /// description and extra default to an empty string rather than null, so an omitted
        /// argument still reaches native code as a valid pointer to a zero-length UTF-16 string.
        /// The override below always passes all four values.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_AddToPredefinedTestList")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN AddToPredefinedTestList([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string scriptFile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string description = "", [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string extra = "");
        /// <summary>
        /// fields comes back as a raw address through ref nint.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetUserDefinedFields")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetUserDefinedFields(ref nint fields);
        /// <summary>
        /// The strings use mixed encodings: title and version are UTF-16, while extra is marked
        /// LPStr and is converted to a narrow string in the system ANSI code page. Characters that
        /// code page cannot represent do not survive that conversion unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_ShowAboutDialog")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN ShowAboutDialog([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string title, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string version, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string extra);
        /// <summary>
        /// canShow is a ref int rather than a bool, so the native side writes a 32-bit integer that
        /// the caller must interpret.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CanShowWindow")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CanShowWindow(ref int canShow);
        /// <summary>
        /// The return code is read into the caller's Constants.ImageFormat variable through ref, so
        /// the variable also carries its current value in.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetAppReturnCode")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetAppReturnCode(ref Constants.ImageFormat returnCode);
        /// <summary>
        /// The setter counterpart takes the same Constants.ImageFormat type by value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_SetAppReturnCode")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN SetAppReturnCode(Constants.ImageFormat returnCode);
        /// <summary>
        /// The directory is written into a wide-character StringBuilder bounded by bufferSize.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetAppDir", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetAppDir(System.Text.StringBuilder directory, int bufferSize);
        /// <summary>
        /// windowHandle is passed as a plain pointer-sized value with no ownership transfer implied
        /// by the marshaller.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_SetApplicationWindow")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN SetApplicationWindow(nint windowHandle);
        /// <summary>
        /// enable is explicitly marshalled as a 4-byte Win32 BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_EnableTransparentWindow")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN EnableTransparentWindow([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool enable);
        /// <summary>
        /// Two separate pointer-sized results come back through ref. Both caller variables are sent
        /// in and may be overwritten.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_IsRelease")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN IsRelease(ref nint first, ref nint second);
        /// <summary>
        /// The ReportCellBlock struct is filled in place through its reference.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetSystemStatusInfo")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetSystemStatusInfo(ref NativeMethods.ReportCellBlock statusInfo);
        /// <summary>
        /// The answer arrives only as a CORE_RETURN value, so the caller must know which values
        /// mean yes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_IsWindowsPe")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN IsWindowsPe();
        /// <summary>
        /// Same shape as IsWindowsPe: no arguments, and the result is the CORE_RETURN value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_IsWindows10")]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN IsWindows10();
        /// <summary>
        /// GetS and this entry are the only two here that do not return CORE_RETURN. This one
        /// returns Constants.TrayState directly, so there is no separate status to check.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetOsPlatform")]
        private static extern Constants.TrayState GetOsPlatform();
        /// <summary>
        /// showOptions travels as a 4-byte BOOL and fileName as a UTF-16 copy.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CreateSupportPack", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CreateSupportPack([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool showOptions);
        /// <summary>
        /// Two 32-bit ints come back through ref rather than bools, so a caller must convert them.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_IsUEFIEnabled", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN IsUefiEnabled(ref int enabled, ref int secureBoot);
        /// <summary>
        /// toolName goes in as a UTF-16 copy, and the outcome is reported through CORE_RETURN only.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_UEFI_LaunchTool", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN UefiLaunchTool([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string toolName);
        /// <summary>
        /// The tool list address is returned through the ref nint.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_UEFI_GetToolList", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN UefiGetToolList(ref nint toolList);
        /// <summary>
        /// flag is a 4-byte BOOL, and the channel data address comes back through ref.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetWirelessChannelData", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetWirelessChannelData(ref nint channelData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool flag);
        /// <summary>
        /// Reading, saving and the two batch-file entries below share one shape: a UTF-16 file
        /// name, then settings and errors addresses exchanged by ref, so each caller variable is
        /// both sent and possibly replaced.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_ReadConfigurationFile", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN ReadConfigurationFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName, ref nint settings, ref nint errors);
        /// <summary>
        /// Uses the same settings and errors pattern as ReadConfigurationFile. The caller's
        /// settings value is sent in as well as possibly being rewritten.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_SaveConfigurationFile", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN SaveConfigurationFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName, ref nint settings, ref nint errors);
        /// <summary>
        /// Has the same three-argument shape as the configuration-file entries, applied to a batch
        /// file name.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_ReadCommandLineBatchFile", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN ReadCommandLineBatchFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName, ref nint settings, ref nint errors);
        /// <summary>
        /// The save counterpart of ReadCommandLineBatchFile, with identical marshalling.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_SaveCommandLineBatchFile", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN SaveCommandLineBatchFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName, ref nint settings, ref nint errors);
        /// <summary>
        /// The drive list address is written back through ref.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetDriveList", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetDriveList(ref nint driveList);
        /// <summary>
        /// Takes the list by value, so the caller's variable still holds the address afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_FreeDriveList", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN FreeDriveList(nint driveList);
        /// <summary>
        /// feature is passed as the Constants.Feature2 value and fileName as a UTF-16 copy.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_EnableAdditionalDebug", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN EnableAdditionalDebug(Constants.Feature2 feature, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName);
        /// <summary>
        /// Uses the same feature selector as EnableAdditionalDebug, with message sent as UTF-16.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_WriteAdditionalDebug", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN WriteAdditionalDebug(Constants.Feature2 feature, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string message);
        /// <summary>
        /// No size argument accompanies this StringBuilder, so the only bound on what the native
        /// side may write is the buffer the marshaller allocates from the builder's Capacity.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CheckDebugEnabled", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CheckDebugEnabled(Constants.Feature2 feature, System.Text.StringBuilder fileName);
        /// <summary>
        /// Like CheckDebugEnabled, it passes a StringBuilder with no size, so the builder's
        /// Capacity alone sets the room available.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetTestScriptFilename", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetTestScriptFilename(System.Text.StringBuilder fileName);
        /// <summary>
        /// The ConfigRecord struct is passed by reference and filled in place.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetReportSettings", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetReportSettings(ref NativeMethods.ConfigRecord settings);
        /// <summary>
        /// Three pointers are exchanged by ref, so each caller variable is sent in and may be
        /// replaced.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_ValidateConfiguration", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN ValidateConfiguration(ref nint settings, ref nint commandLine, ref nint errors);
        /// <summary>
        /// No arguments; support is reported through CORE_RETURN.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_UEFI_IsUEFISupported", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN UefiIsUefiSupported();
        /// <summary>
        /// The managed name UefiRebootIntoPccu maps to CORE_UEFI_RebootIntoPCCU through EntryPoint.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_UEFI_RebootIntoPCCU", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN UefiRebootIntoPccu();
        /// <summary>
        /// group is signed 16-bit, matching GetNode rather than the unsigned group of
        /// AddToGroupIncludeList.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_IsGroupUEFI", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN IsGroupUefi(short group);
        /// <summary>
        /// Answers only through CORE_RETURN and takes nothing.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_IsOnRemovableMedia", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN IsOnRemovableMedia();
        /// <summary>
        /// version is sent as a UTF-16 copy, and the outcome is carried by CORE_RETURN.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CheckLicenseValidForVersion", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CheckLicenseValidForVersion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string version);
        /// <summary>
        /// line is signed 16-bit here, unlike the ushort in LogMessage, so 40000 fits LogMessage
        /// but arrives here as -25536.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_WriteTempDebug", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN WriteTempDebug([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string source, short line, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string message);
        /// <summary>
        /// The file name is returned in a wide-character StringBuilder limited by bufferSize.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CaptureScreen", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CaptureScreen(System.Text.StringBuilder fileName, int bufferSize);
        /// <summary>
        /// The four version parts come back through separate ref ints, so each caller variable is
        /// also sent in with its current value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetEuroVersion", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetEuroVersion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName, ref int major, ref int minor, ref int build, ref int revision);
        /// <summary>
        /// No arguments; expiry status is reported only as CORE_RETURN.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CheckLicenseSupportExpiry", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CheckLicenseSupportExpiry();
        /// <summary>
        /// Has the same bare status shape; callers poll it and read the CORE_RETURN value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_AreTestsRunning", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN AreTestsRunning();
        /// <summary>
        /// The LicenseInfo struct is filled in place through its reference.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetLicenseInfo", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetLicenseInfo(ref NativeMethods.LicenseInfo licenseInfo);
        /// <summary>
        /// The feature is selected by a Constants.Rotation value passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CheckLicenseFeature", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CheckLicenseFeature(Constants.Rotation feature);
        /// <summary>
        /// Takes no arguments and reports through CORE_RETURN only.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_CheckLicenseNewerThanProduct", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN CheckLicenseNewerThanProduct();
        /// <summary>
        /// timeout and flags are unsigned 32-bit, so an int cast from a negative value wraps: -1
        /// becomes 4294967295. The user's choice comes back through result.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_ShowTimedMessage", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN ShowTimedMessage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string title, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string message, uint timeout, uint flags, ref int result);
        /// <summary>
        /// This overload passes the QrCodeInfo struct by reference, so the native side always
        /// receives a valid address of the caller's struct.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetQRCodeText", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetQrCodeText(System.Text.StringBuilder text, int bufferSize, ref NativeMethods.QrCodeInfo qrCodeInfo);
        /// <summary>
        /// Both overloads bind the same export CORE_GetQRCodeText. This one takes a raw pointer
        /// instead, so a caller can pass any address, including zero, where the struct overload
        /// always passes a real one.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Interface\\x64\\CORE.dll", EntryPoint = "CORE_GetQRCodeText", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN GetQrCodeText(System.Text.StringBuilder text, int bufferSize, nint qrCodeInfo);
    
        #region DeviceBase entry points
        /// <summary>
        /// Each override is a single-expression forward with no checks, conversion or error
        /// handling, so the behaviour for null, empty or out-of-range input is whatever the native
        /// export does with it.
        /// </summary>
        protected override nint Native_Get_S(int id, int option) => GetS(id, option);
        /// <summary>
        /// The pointer and count pass through unchanged, so ownership of the strings block stays
        /// with whoever calls into DeviceBase.
        /// </summary>
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_LoadAppStrings(nint strings, int count) => LoadAppStrings(strings, count);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_MainThread_PreInitialisation(string value) => MainThreadPreInitialisation(value);
        /// <summary>
        /// ref and out are forwarded directly, so the native side writes straight into the base
        /// class's own variables without an intermediate copy in this class.
        /// </summary>
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_Initialise(ref NativeMethods.CallbackRecord callbacks, out nint handle) => Initialise(ref callbacks, out handle);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_Uninitialise() => Uninitialise();
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_CheckForShutdown() => CheckForShutdown();
        /// <summary>
        /// The same delegate instance reaches the extern. Keeping it alive while native code may
        /// call back is up to the caller of this override.
        /// </summary>
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_LoadDiagnostics(Velvirel.WinExtras.CORE.CoreFunctions.CORE_PERCENT_CALLBACK_HANDLER callback, nint context) => LoadDiagnostics(callback, context);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_InitialisationReady() => InitialisationReady();
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_StartPostInitialisationProcesses(out ushort result) => StartPostInitialisationProcesses(out result);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetLoadedGroups(ref nint groups) => GetLoadedGroups(ref groups);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetNode(ref nint node, short group, short test, short device) => GetNode(ref node, group, test, device);
        /// <summary>
        /// result is out and is forwarded as out, so the C# definite-assignment rule is met by the
        /// extern call itself.
        /// </summary>
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetSummaryResult(out Velvirel.WinExtras.CORE.CoreFunctions.CORE_RESULT_TYPE_NATIVE result, short group, short test) => GetSummaryResult(out result, group, test);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetTestResults(ref nint results, short group, short test, short device) => GetTestResults(ref results, group, test, device);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_RemoveTestResult(short group, short test, short device) => RemoveTestResult(group, test, device);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_ClearResults() => ClearResults();
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GatherInformation(nint context) => GatherInformation(context);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GatherInformationGroup(short group) => GatherInformationGroup(group);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetErrorCodeTestDescription(short group, string errorCode, System.Text.StringBuilder testName, System.Text.StringBuilder description, int bufferSize, ref nint details) => GetErrorCodeTestDescription(group, errorCode, testName, description, bufferSize, ref details);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetSimpleGroupList(ref nint groupList) => GetSimpleGroupList(ref groupList);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_CheckForScriptGroups(ref nint groupList) => CheckForScriptGroups(ref groupList);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_FreeSimpleGroupList(nint groupList) => FreeSimpleGroupList(groupList);
        /// <summary>
        /// The array is forwarded by reference to the same object, and pinning happens only during
        /// the extern call.
        /// </summary>
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_AddToGroupIncludeList(ushort[] groups, int count) => AddToGroupIncludeList(groups, count);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GatherListOfGroups(ref NativeMethods.ValueBlock groups, int count) => GatherListOfGroups(ref groups, count);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetGroupNameString(short group, System.Text.StringBuilder name, int bufferSize) => GetGroupNameString(group, name, bufferSize);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_LogMessage(Constants.ColorMode level, string source, ushort line, string message) => LogMessage(level, source, line, message);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_RegisterOutputFile(string fileName) => RegisterOutputFile(fileName);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetResultsXmlFilename(System.Text.StringBuilder fileName, int bufferSize) => GetResultsXmlFilename(fileName, bufferSize);
        /// <summary>
        /// The override keeps the base spelling LoadUEFIResultsFile while calling the differently
        /// cased managed extern.
        /// </summary>
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_LoadUEFIResultsFile(string fileName) => LoadUefiResultsFile(fileName);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetLoadedTests(out nint tests, bool addAllTests) => GetLoadedTests(out tests, addAllTests);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_ConvertTestScriptToList(string scriptFile, ref int count, bool flag) => ConvertTestScriptToList(scriptFile, ref count, flag);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_ResetLoadedTests(ref NativeMethods.ReportDestination destination) => ResetLoadedTests(ref destination);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_SetSimpleTestList(short group, short test, short device) => SetSimpleTestList(group, test, device);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_SaveTestListToScript(string fileName, string name, string description, string extra) => SaveTestListToScript(fileName, name, description, extra);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_PopulateDefaultTestParams(ushort group, ushort test, ref nint parameters, bool performValidation) => PopulateDefaultTestParams(group, test, ref parameters, performValidation);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetTestParameterDescription(ushort group, ushort test, ref NativeMethods.ReportHeader header, ref nint description) => GetTestParameterDescription(group, test, ref header, ref description);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_SetTestParameter(ushort group, ushort test, nint parameter, string value, ref nint error) => SetTestParameter(group, test, parameter, value, ref error);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_StartTesting(out ushort result) => StartTesting(out result);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_AbortTesting() => AbortTesting();
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_SkipTest() => SkipTest();
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_ReadTestScriptDetails(string scriptFile, nint details) => ReadTestScriptDetails(scriptFile, details);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_FreeTestScriptDetails(nint details) => FreeTestScriptDetails(details);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_CreatePDFReport(string fileName) => CreatePdfReport(fileName);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_ShowPDFDialog(string fileName, string title) => ShowPdfDialog(fileName, title);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_CreateSystemXml(string fileName) => CreateSystemXml(fileName);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_FaultReport_Full(Constants.FieldType type, string source, int code, string message) => FaultReportFull(type, source, code, message);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetCfgSettings(ref nint settings) => GetCfgSettings(ref settings);
        /// <summary>
        /// All four arguments are forwarded explicitly, so the extern's empty-string defaults never
        /// apply along this path.
        /// </summary>
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_AddToPredefinedTestList(string name, string scriptFile, string description, string extra) => AddToPredefinedTestList(name, scriptFile, description, extra);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetUserDefinedFields(ref nint fields) => GetUserDefinedFields(ref fields);
        /// <summary>
        /// extra reaches the native side as an ANSI string, unlike title and version, even though
        /// all three are plain strings at this level.
        /// </summary>
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_ShowAboutDialog(string title, string version, string extra) => ShowAboutDialog(title, version, extra);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_CanShowWindow(ref int canShow) => CanShowWindow(ref canShow);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetAppReturnCode(ref Constants.ImageFormat returnCode) => GetAppReturnCode(ref returnCode);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_SetAppReturnCode(Constants.ImageFormat returnCode) => SetAppReturnCode(returnCode);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetAppDir(System.Text.StringBuilder directory, int bufferSize) => GetAppDir(directory, bufferSize);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_SetApplicationWindow(nint windowHandle) => SetApplicationWindow(windowHandle);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_EnableTransparentWindow(bool enable) => EnableTransparentWindow(enable);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_IsRelease(ref nint first, ref nint second) => IsRelease(ref first, ref second);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetSystemStatusInfo(ref NativeMethods.ReportCellBlock statusInfo) => GetSystemStatusInfo(ref statusInfo);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_IsWindowsPe() => IsWindowsPe();
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_IsWindows10() => IsWindows10();
        /// <summary>
        /// Returns Constants.TrayState straight through, so callers of this hook get no CORE_RETURN
        /// status.
        /// </summary>
        protected override Constants.TrayState Native_GetOsPlatform() => GetOsPlatform();
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_CreateSupportPack(string fileName, bool showOptions) => CreateSupportPack(fileName, showOptions);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_IsUEFIEnabled(ref int enabled, ref int secureBoot) => IsUefiEnabled(ref enabled, ref secureBoot);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_UEFI_LaunchTool(string toolName) => UefiLaunchTool(toolName);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_UEFI_GetToolList(ref nint toolList) => UefiGetToolList(ref toolList);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetWirelessChannelData(ref nint channelData, bool flag) => GetWirelessChannelData(ref channelData, flag);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_ReadConfigurationFile(string fileName, ref nint settings, ref nint errors) => ReadConfigurationFile(fileName, ref settings, ref errors);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_SaveConfigurationFile(string fileName, ref nint settings, ref nint errors) => SaveConfigurationFile(fileName, ref settings, ref errors);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_ReadCommandLineBatchFile(string fileName, ref nint settings, ref nint errors) => ReadCommandLineBatchFile(fileName, ref settings, ref errors);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_SaveCommandLineBatchFile(string fileName, ref nint settings, ref nint errors) => SaveCommandLineBatchFile(fileName, ref settings, ref errors);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetDriveList(ref nint driveList) => GetDriveList(ref driveList);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_FreeDriveList(nint driveList) => FreeDriveList(driveList);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_EnableAdditionalDebug(Constants.Feature2 feature, string fileName) => EnableAdditionalDebug(feature, fileName);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_WriteAdditionalDebug(Constants.Feature2 feature, string message) => WriteAdditionalDebug(feature, message);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_CheckDebugEnabled(Constants.Feature2 feature, System.Text.StringBuilder fileName) => CheckDebugEnabled(feature, fileName);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetTestScriptFilename(System.Text.StringBuilder fileName) => GetTestScriptFilename(fileName);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetReportSettings(ref NativeMethods.ConfigRecord settings) => GetReportSettings(ref settings);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_ValidateConfiguration(ref nint settings, ref nint commandLine, ref nint errors) => ValidateConfiguration(ref settings, ref commandLine, ref errors);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_UEFI_IsUEFISupported() => UefiIsUefiSupported();
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_UEFI_RebootIntoPCCU() => UefiRebootIntoPccu();
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_IsGroupUEFI(short group) => IsGroupUefi(group);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_IsOnRemovableMedia() => IsOnRemovableMedia();
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_CheckLicenseValidForVersion(string version) => CheckLicenseValidForVersion(version);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_WriteTempDebug(string source, short line, string message) => WriteTempDebug(source, line, message);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_CaptureScreen(System.Text.StringBuilder fileName, int bufferSize) => CaptureScreen(fileName, bufferSize);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetEuroVersion(string fileName, ref int major, ref int minor, ref int build, ref int revision) => GetEuroVersion(fileName, ref major, ref minor, ref build, ref revision);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_CheckLicenseSupportExpiry() => CheckLicenseSupportExpiry();
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_AreTestsRunning() => AreTestsRunning();
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetLicenseInfo(ref NativeMethods.LicenseInfo licenseInfo) => GetLicenseInfo(ref licenseInfo);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_CheckLicenseFeature(Constants.Rotation feature) => CheckLicenseFeature(feature);
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_CheckLicenseNewerThanProduct() => CheckLicenseNewerThanProduct();
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_ShowTimedMessage(string title, string message, uint timeout, uint flags, ref int result) => ShowTimedMessage(title, message, timeout, flags, ref result);
        /// <summary>
        /// Overload resolution picks this extern because the argument is a ref struct.
        /// </summary>
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetQRCodeText(System.Text.StringBuilder text, int bufferSize, ref NativeMethods.QrCodeInfo qrCodeInfo) => GetQrCodeText(text, bufferSize, ref qrCodeInfo);
        /// <summary>
        /// Passing an nint selects the raw-pointer extern instead of the struct overload above.
        /// </summary>
        protected override Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN Native_GetQRCodeText(System.Text.StringBuilder text, int bufferSize, nint qrCodeInfo) => GetQrCodeText(text, bufferSize, qrCodeInfo);
        #endregion DeviceBase entry points
    }
}
