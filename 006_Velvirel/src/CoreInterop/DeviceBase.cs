using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using static Velvirel.WinExtras.CORE.CoreFunctions;

namespace CoreInterop
{
    /// <summary>
    /// One engine build (CoreNative for x64, CoreNativeMethods for ARM64). Each device binds the
    /// Native_* entry points to its own DLL; the CORE_* calls here turn the CoreFunctions types into
    /// the NativeMethods structs and back, once for both devices. Lists from the engine are walked
    /// through their next pointers and stay the engine's memory (only the drive, simple group and
    /// script detail lists have a free call); lists built here are freed when the call returns.
    /// </summary>
    internal abstract class DeviceBase
    {
        /// <summary>Length of every text buffer handed to the engine (MAX_PATH).</summary>
        protected const int BufferLength = 260;

        #region Engine entry points

        protected abstract nint Native_Get_S(int id, int option);
        protected abstract CORE_RETURN Native_LoadAppStrings(nint strings, int count);
        protected abstract CORE_RETURN Native_MainThread_PreInitialisation(string value);
        protected abstract CORE_RETURN Native_Initialise(ref NativeMethods.CallbackRecord callbacks, out nint handle);
        protected abstract CORE_RETURN Native_Uninitialise();
        protected abstract CORE_RETURN Native_CheckForShutdown();
        protected abstract CORE_RETURN Native_LoadDiagnostics(CORE_PERCENT_CALLBACK_HANDLER callback, nint context);
        protected abstract CORE_RETURN Native_InitialisationReady();
        protected abstract CORE_RETURN Native_StartPostInitialisationProcesses(out ushort result);
        protected abstract CORE_RETURN Native_GetLoadedGroups(ref nint groups);
        protected abstract CORE_RETURN Native_GetNode(ref nint node, short group, short test, short device);
        protected abstract CORE_RETURN Native_GetSummaryResult(out CORE_RESULT_TYPE_NATIVE result, short group, short test);
        protected abstract CORE_RETURN Native_GetTestResults(ref nint results, short group, short test, short device);
        protected abstract CORE_RETURN Native_RemoveTestResult(short group, short test, short device);
        protected abstract CORE_RETURN Native_ClearResults();
        protected abstract CORE_RETURN Native_GatherInformation(nint context);
        protected abstract CORE_RETURN Native_GatherInformationGroup(short group);
        protected abstract CORE_RETURN Native_GetErrorCodeTestDescription(short group, string errorCode, StringBuilder testName, StringBuilder description, int bufferSize, ref nint details);
        protected abstract CORE_RETURN Native_GetSimpleGroupList(ref nint groupList);
        protected abstract CORE_RETURN Native_CheckForScriptGroups(ref nint groupList);
        protected abstract CORE_RETURN Native_FreeSimpleGroupList(nint groupList);
        protected abstract CORE_RETURN Native_AddToGroupIncludeList(ushort[] groups, int count);
        protected abstract CORE_RETURN Native_GatherListOfGroups(ref NativeMethods.ValueBlock groups, int count);
        protected abstract CORE_RETURN Native_GetGroupNameString(short group, StringBuilder name, int bufferSize);
        protected abstract CORE_RETURN Native_LogMessage(Constants.ColorMode level, string source, ushort line, string message);
        protected abstract CORE_RETURN Native_RegisterOutputFile(string fileName);
        protected abstract CORE_RETURN Native_GetResultsXmlFilename(StringBuilder fileName, int bufferSize);
        protected abstract CORE_RETURN Native_LoadUEFIResultsFile(string fileName);
        protected abstract CORE_RETURN Native_GetLoadedTests(out nint tests, bool addAllTests);
        protected abstract CORE_RETURN Native_ConvertTestScriptToList(string scriptFile, ref int count, bool flag);
        protected abstract CORE_RETURN Native_ResetLoadedTests(ref NativeMethods.ReportDestination destination);
        protected abstract CORE_RETURN Native_SetSimpleTestList(short group, short test, short device);
        protected abstract CORE_RETURN Native_SaveTestListToScript(string fileName, string name, string description, string extra);
        protected abstract CORE_RETURN Native_PopulateDefaultTestParams(ushort group, ushort test, ref nint parameters, bool performValidation);
        protected abstract CORE_RETURN Native_GetTestParameterDescription(ushort group, ushort test, ref NativeMethods.ReportHeader header, ref nint description);
        protected abstract CORE_RETURN Native_SetTestParameter(ushort group, ushort test, nint parameter, string value, ref nint error);
        protected abstract CORE_RETURN Native_StartTesting(out ushort result);
        protected abstract CORE_RETURN Native_AbortTesting();
        protected abstract CORE_RETURN Native_SkipTest();
        protected abstract CORE_RETURN Native_ReadTestScriptDetails(string scriptFile, nint details);
        protected abstract CORE_RETURN Native_FreeTestScriptDetails(nint details);
        protected abstract CORE_RETURN Native_CreatePDFReport(string fileName);
        protected abstract CORE_RETURN Native_ShowPDFDialog(string fileName, string title);
        protected abstract CORE_RETURN Native_CreateSystemXml(string fileName);
        protected abstract CORE_RETURN Native_FaultReport_Full(Constants.FieldType type, string source, int code, string message);
        protected abstract CORE_RETURN Native_GetCfgSettings(ref nint settings);
        protected abstract CORE_RETURN Native_AddToPredefinedTestList(string name, string scriptFile, string description, string extra);
        protected abstract CORE_RETURN Native_GetUserDefinedFields(ref nint fields);
        protected abstract CORE_RETURN Native_ShowAboutDialog(string title, string version, string extra);
        protected abstract CORE_RETURN Native_CanShowWindow(ref int canShow);
        protected abstract CORE_RETURN Native_GetAppReturnCode(ref Constants.ImageFormat returnCode);
        protected abstract CORE_RETURN Native_SetAppReturnCode(Constants.ImageFormat returnCode);
        protected abstract CORE_RETURN Native_GetAppDir(StringBuilder directory, int bufferSize);
        protected abstract CORE_RETURN Native_SetApplicationWindow(nint windowHandle);
        protected abstract CORE_RETURN Native_EnableTransparentWindow(bool enable);
        protected abstract CORE_RETURN Native_IsRelease(ref nint first, ref nint second);
        protected abstract CORE_RETURN Native_GetSystemStatusInfo(ref NativeMethods.ReportCellBlock statusInfo);
        protected abstract CORE_RETURN Native_IsWindowsPe();
        protected abstract CORE_RETURN Native_IsWindows10();
        protected abstract Constants.TrayState Native_GetOsPlatform();
        protected abstract CORE_RETURN Native_CreateSupportPack(string fileName, bool showOptions);
        protected abstract CORE_RETURN Native_IsUEFIEnabled(ref int enabled, ref int secureBoot);
        protected abstract CORE_RETURN Native_UEFI_LaunchTool(string toolName);
        protected abstract CORE_RETURN Native_UEFI_GetToolList(ref nint toolList);
        protected abstract CORE_RETURN Native_GetWirelessChannelData(ref nint channelData, bool flag);
        protected abstract CORE_RETURN Native_ReadConfigurationFile(string fileName, ref nint settings, ref nint errors);
        protected abstract CORE_RETURN Native_SaveConfigurationFile(string fileName, ref nint settings, ref nint errors);
        protected abstract CORE_RETURN Native_ReadCommandLineBatchFile(string fileName, ref nint settings, ref nint errors);
        protected abstract CORE_RETURN Native_SaveCommandLineBatchFile(string fileName, ref nint settings, ref nint errors);
        protected abstract CORE_RETURN Native_GetDriveList(ref nint driveList);
        protected abstract CORE_RETURN Native_FreeDriveList(nint driveList);
        protected abstract CORE_RETURN Native_EnableAdditionalDebug(Constants.Feature2 feature, string fileName);
        protected abstract CORE_RETURN Native_WriteAdditionalDebug(Constants.Feature2 feature, string message);
        protected abstract CORE_RETURN Native_CheckDebugEnabled(Constants.Feature2 feature, StringBuilder fileName);
        protected abstract CORE_RETURN Native_GetTestScriptFilename(StringBuilder fileName);
        protected abstract CORE_RETURN Native_GetReportSettings(ref NativeMethods.ConfigRecord settings);
        protected abstract CORE_RETURN Native_ValidateConfiguration(ref nint settings, ref nint commandLine, ref nint errors);
        protected abstract CORE_RETURN Native_UEFI_IsUEFISupported();
        protected abstract CORE_RETURN Native_UEFI_RebootIntoPCCU();
        protected abstract CORE_RETURN Native_IsGroupUEFI(short group);
        protected abstract CORE_RETURN Native_IsOnRemovableMedia();
        protected abstract CORE_RETURN Native_CheckLicenseValidForVersion(string version);
        protected abstract CORE_RETURN Native_WriteTempDebug(string source, short line, string message);
        protected abstract CORE_RETURN Native_CaptureScreen(StringBuilder fileName, int bufferSize);
        protected abstract CORE_RETURN Native_GetEuroVersion(string fileName, ref int major, ref int minor, ref int build, ref int revision);
        protected abstract CORE_RETURN Native_CheckLicenseSupportExpiry();
        protected abstract CORE_RETURN Native_AreTestsRunning();
        protected abstract CORE_RETURN Native_GetLicenseInfo(ref NativeMethods.LicenseInfo licenseInfo);
        protected abstract CORE_RETURN Native_CheckLicenseFeature(Constants.Rotation feature);
        protected abstract CORE_RETURN Native_CheckLicenseNewerThanProduct();
        protected abstract CORE_RETURN Native_ShowTimedMessage(string title, string message, uint timeout, uint flags, ref int result);
        protected abstract CORE_RETURN Native_GetQRCodeText(StringBuilder text, int bufferSize, ref NativeMethods.QrCodeInfo qrCodeInfo);
        protected abstract CORE_RETURN Native_GetQRCodeText(StringBuilder text, int bufferSize, nint qrCodeInfo);

        #endregion Engine entry points

        #region Conversion helpers

        /// <summary>Entry points that answer a yes/no give it as a BOOL: TRUE (1) reads as yes, FALSE or an error code as no.</summary>
        internal static bool IsTrue(CORE_RETURN ret) => ret > CORE_RETURN.CORE_NO_ERROR;

        /// <summary>Entry points that do a job report success as CORE_NO_ERROR.</summary>
        internal static bool Succeeded(CORE_RETURN ret) => ret == CORE_RETURN.CORE_NO_ERROR;

        internal static string ReadString(nint text) => text == IntPtr.Zero ? null : Marshal.PtrToStringUni(text);

        /// <summary>Calls the engine with a text buffer of BufferLength and gives back what it wrote there.</summary>
        private static CORE_RETURN ReadText(ref string text, Func<StringBuilder, CORE_RETURN> call)
        {
            StringBuilder buffer = new StringBuilder(BufferLength);
            CORE_RETURN ret = call(buffer);
            text = buffer.ToString();
            return ret;
        }

        /// <summary>Walks an engine list from its head through the next pointer of each node.</summary>
        internal static List<TManaged> ReadList<TNative, TManaged>(nint head, Func<TNative, nint> next, Func<TNative, TManaged> convert)
        {
            List<TManaged> list = new List<TManaged>();
            for (nint node = head; node != IntPtr.Zero;)
            {
                TNative item = Marshal.PtrToStructure<TNative>(node);
                list.Add(convert(item));
                node = next(item);
            }
            return list;
        }

        internal static DateTime ReadTime(long fileTime) => fileTime <= 0 ? DateTime.MinValue : DateTime.FromFileTime(fileTime);

        internal static long WriteTime(DateTime time) => time <= DateTime.FromFileTime(0) ? 0 : time.ToFileTime();

        /// <summary>
        /// Native memory built for one call. Every block (and the strings its struct owns) is freed
        /// on Dispose, after the engine has returned.
        /// </summary>
        internal sealed class NativeBlocks : IDisposable
        {
            private readonly List<KeyValuePair<nint, Type>> blocks = new List<KeyValuePair<nint, Type>>();

            internal nint Add<T>(T value)
            {
                nint block = Marshal.AllocHGlobal(Marshal.SizeOf<T>());
                Marshal.StructureToPtr(value, block, false);
                blocks.Add(new KeyValuePair<nint, Type>(block, typeof(T)));
                return block;
            }

            internal nint Add(string text)
            {
                if (text == null)
                    return IntPtr.Zero;
                nint block = Marshal.StringToHGlobalUni(text);
                blocks.Add(new KeyValuePair<nint, Type>(block, null));
                return block;
            }

            /// <summary>Builds a native list from the last item back, so each node points at the next.</summary>
            internal nint List<TManaged, TNative>(IList<TManaged> items, Func<TManaged, nint, TNative> convert)
            {
                nint next = IntPtr.Zero;
                for (int index = (items?.Count ?? 0) - 1; index >= 0; index--)
                {
                    next = Add(convert(items[index], next));
                }
                return next;
            }

            public void Dispose()
            {
                foreach (KeyValuePair<nint, Type> block in blocks)
                {
                    if (block.Value != null)
                        Marshal.DestroyStructure(block.Key, block.Value);
                    Marshal.FreeHGlobal(block.Key);
                }
                blocks.Clear();
            }
        }

        internal static CORE_NODE ReadNode(NativeMethods.DocumentInfo node)
        {
            CORE_NODE result = new CORE_NODE();
            result.CategoryID = node.CategoryID;
            result.GroupID = node.GroupID;
            result.DeviceID = node.DeviceID;
            result.TestID = node.TestID;
            result.NodeType = (CORE_NODE_TYPE)node.NodeType;
            result.pName = node.pName;
            result.SysState = (CORE_NODE_SYSINFO_TYPES)node.SysState;
            result.IconFilename_48 = node.IconFilename_48;
            result.IconFilename_32 = node.IconFilename_32;
            result.AdditionalNeeds = new CORE_NODE_NEEDS { Advanced = node.AdditionalNeeds.Advanced, Interactive = node.AdditionalNeeds.Interactive, Media = node.AdditionalNeeds.Media, Hardware = node.AdditionalNeeds.Hardware, Beta = node.AdditionalNeeds.Beta, Hidden = node.AdditionalNeeds.Hidden };
            result.Device_Type = (CORE_DEVICE_TYPE)node.Device_Type;
            result.SubdeviceList = ReadList<NativeMethods.StatusInfo, CORE_SUBDEVICE>(node.SubdeviceList, s => s.Next,
                s => new CORE_SUBDEVICE { SubdeviceID = s.SubdeviceID, pName = s.pName, AttributeList = ReadAttributes(s.AttributeList) });
            result.AttributeList = ReadAttributes(node.AttributeList);
            result.pAppUse = node.pAppUse;
            result.DocumentationText = ReadTexts(node.DocumentationText);
            result.ChildNodes = ReadList<NativeMethods.DocumentInfo, CORE_NODE>(node.ChildNodes, n => n.Next, ReadNode);
            return result;
        }

        internal static NativeMethods.DocumentInfo WriteNode(CORE_NODE node)
        {
            NativeMethods.DocumentInfo result = new NativeMethods.DocumentInfo();
            result.CategoryID = node.CategoryID;
            result.GroupID = node.GroupID;
            result.DeviceID = node.DeviceID;
            result.TestID = node.TestID;
            result.NodeType = (Constants.PaperSource)node.NodeType;
            result.pName = node.pName;
            result.SysState = (Constants.PageFormat)node.SysState;
            result.IconFilename_48 = node.IconFilename_48;
            result.IconFilename_32 = node.IconFilename_32;
            result.AdditionalNeeds = new NativeMethods.DocumentFlags { Advanced = node.AdditionalNeeds.Advanced, Interactive = node.AdditionalNeeds.Interactive, Media = node.AdditionalNeeds.Media, Hardware = node.AdditionalNeeds.Hardware, Beta = node.AdditionalNeeds.Beta, Hidden = node.AdditionalNeeds.Hidden };
            result.Device_Type = (Constants.Orientation)node.Device_Type;
            result.pAppUse = node.pAppUse;
            return result;
        }

        internal static List<CORE_ATTRIBUTE> ReadAttributes(nint head)
        {
            return ReadList<NativeMethods.WindowInfo, CORE_ATTRIBUTE>(head, a => a.Next,
                a => new CORE_ATTRIBUTE { TagID = a.TagID, pName = a.pName, pValue = a.pValue, Advanced = a.Advanced != 0, Identifier = a.Identifier != 0 });
        }

        internal static List<CORE_DESCRIPT_TEXT> ReadTexts(nint head)
        {
            return ReadList<NativeMethods.MessageInfo, CORE_DESCRIPT_TEXT>(head, t => t.Next, t => new CORE_DESCRIPT_TEXT((CORE_DESCRIPT_TEXT_TYPE)t.Type, t.Text));
        }

        internal static List<CORE_SIMPLE_GROUP_LIST> ReadSimpleGroups(nint head)
        {
            return ReadList<NativeMethods.ItemState, CORE_SIMPLE_GROUP_LIST>(head, g => g.Next,
                g => new CORE_SIMPLE_GROUP_LIST { GroupID = g.GroupID, GroupLoaded = g.GroupLoaded, GroupGathered = g.GroupGathered });
        }

        internal static List<CORE_TESTLIST_PARAM> ReadParams(nint head)
        {
            return ReadList<NativeMethods.ReportHeader, CORE_TESTLIST_PARAM>(head, p => p.Next,
                p => new CORE_TESTLIST_PARAM { ParamID = p.ParamID, ParamName = p.ParamName, ParamValue = p.ParamValue, Min = p.Min, Max = p.Max, ParamType = (CORE_PARAM_TYPE)p.ParamType, Hidden = p.Hidden });
        }

        internal static List<CORE_SYSTEM_INFO_TEMPERATURE> ReadTemperatures(nint head)
        {
            return ReadList<NativeMethods.ReportGroup, CORE_SYSTEM_INFO_TEMPERATURE>(head, s => s.Next,
                s => new CORE_SYSTEM_INFO_TEMPERATURE { Temperature = s.Temperature, Name = s.Name, SensorSource = (CORE_SYSTEM_INFO_SOURCE)s.SensorSource });
        }

        internal static List<CORE_SYSTEM_INFO_SPEED> ReadSpeeds(nint head)
        {
            return ReadList<NativeMethods.ReportColumn, CORE_SYSTEM_INFO_SPEED>(head, s => s.Next,
                s => new CORE_SYSTEM_INFO_SPEED { Speed = s.Speed, Name = s.Name, SensorSource = (CORE_SYSTEM_INFO_SOURCE)s.SensorSource });
        }

        internal static List<CORE_SYSTEM_INFO_VOLTAGE> ReadVoltages(nint head)
        {
            return ReadList<NativeMethods.ReportParameter, CORE_SYSTEM_INFO_VOLTAGE>(head, s => s.Next,
                s => new CORE_SYSTEM_INFO_VOLTAGE { Voltage = s.Voltage, Name = s.Name, SensorSource = (CORE_SYSTEM_INFO_SOURCE)s.SensorSource });
        }

        internal static List<CORE_SYSTEM_INFO_POWER> ReadPowers(nint head)
        {
            return ReadList<NativeMethods.ReportFilter, CORE_SYSTEM_INFO_POWER>(head, s => s.Next,
                s => new CORE_SYSTEM_INFO_POWER { Power = s.Power, Name = s.Name, SensorSource = (CORE_SYSTEM_INFO_SOURCE)s.SensorSource });
        }

        internal static List<CORE_CONFIG_FILE_CATEGORIES> ReadCategories(nint head)
        {
            return ReadList<NativeMethods.DataSource, CORE_CONFIG_FILE_CATEGORIES>(head, c => c.Next, c => new CORE_CONFIG_FILE_CATEGORIES
            {
                Id = c.Id,
                ImageFilename = c.ImageFilename,
                Name = c.Name,
                Description = c.Description,
                Options = ReadList<NativeMethods.ExportOptions, CORE_CONFIG_FILE_OPTIONS>(c.Options, o => o.Next, o => new CORE_CONFIG_FILE_OPTIONS
                {
                    Id = o.Id,
                    Name = o.Name,
                    Description = o.Description,
                    Type = (CORE_CONFIG_FILE_OPTION_TYPE)o.Type,
                    PresentInConfig = o.PresentInConfig,
                    Value = ReadOptionValue((CORE_CONFIG_FILE_OPTION_TYPE)o.Type, o.Value),
                    EnumList = ReadList<NativeMethods.LogEntry, CORE_CONFIG_FILE_ENUMS>(o.EnumList, e => e.Next,
                        e => new CORE_CONFIG_FILE_ENUMS { EnumID = e.EnumID, Name = e.Name, Description = e.Description }),
                }),
            });
        }

        /// <summary>A script list and the user-defined fields come as lists; every other option value as text.</summary>
        internal static object ReadOptionValue(CORE_CONFIG_FILE_OPTION_TYPE type, nint value)
        {
            switch (type)
            {
                case CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_SCRIPT_LIST:
                    return ReadList<NativeMethods.PathSet, CORE_CONFIG_PREDEFINED_TEST_VALUE>(value, s => s.Next,
                        s => new CORE_CONFIG_PREDEFINED_TEST_VALUE { ScriptFilename = s.ScriptFilename, Name = s.Name, Description = s.Description, Duration = s.Duration });
                case CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_USERDEFINE_FIELD:
                    return ReadList<NativeMethods.ReportSettings, CORE_CONFIG_USERDEFINED_FIELD_TYPE>(value, f => f.Next,
                        f => new CORE_CONFIG_USERDEFINED_FIELD_TYPE { ID = f.ID, Name = f.Name, Value = f.Value, Mask = f.Mask, MaskExample = f.MaskExample, Locked = f.Locked });
                default:
                    return ReadString(value);
            }
        }

        internal static nint WriteCategories(NativeBlocks blocks, List<CORE_CONFIG_FILE_CATEGORIES> categories)
        {
            return blocks.List(categories, (c, next) => new NativeMethods.DataSource
            {
                Id = c.Id,
                ImageFilename = c.ImageFilename,
                Name = c.Name,
                Description = c.Description,
                Options = blocks.List(c.Options, (o, nextOption) => new NativeMethods.ExportOptions
                {
                    Id = o.Id,
                    Name = o.Name,
                    Description = o.Description,
                    Type = (Constants.ErrorCategory)o.Type,
                    Value = WriteOptionValue(blocks, o.Type, o.Value),
                    PresentInConfig = o.PresentInConfig,
                    EnumList = blocks.List(o.EnumList, (e, nextEnum) => new NativeMethods.LogEntry { EnumID = e.EnumID, Name = e.Name, Description = e.Description, Next = nextEnum }),
                    Next = nextOption,
                }),
                Next = next,
            });
        }

        internal static nint WriteOptionValue(NativeBlocks blocks, CORE_CONFIG_FILE_OPTION_TYPE type, object value)
        {
            switch (type)
            {
                case CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_SCRIPT_LIST:
                    return blocks.List(value as List<CORE_CONFIG_PREDEFINED_TEST_VALUE>, (s, next) => new NativeMethods.PathSet { ScriptFilename = s.ScriptFilename, Name = s.Name, Description = s.Description, Duration = s.Duration, Next = next });
                case CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_USERDEFINE_FIELD:
                    return blocks.List(value as List<CORE_CONFIG_USERDEFINED_FIELD_TYPE>, (f, next) => new NativeMethods.ReportSettings { ID = f.ID, Name = f.Name, Value = f.Value, Mask = f.Mask, MaskExample = f.MaskExample, Locked = f.Locked, Next = next });
                default:
                    return blocks.Add(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }

        internal static List<CORE_COMMAND_LINE_OPTIONS> ReadCommandOptions(nint head)
        {
            return ReadList<NativeMethods.PrintOptions, CORE_COMMAND_LINE_OPTIONS>(head, o => o.Next,
                o => new CORE_COMMAND_LINE_OPTIONS { Id = o.Id, Name = o.Name, Description = o.Description, Type = (CORE_COMMAND_LINE_OPTION_TYPE)o.Type, PresentInCommand = o.PresentInCommand, Value = o.Value });
        }

        internal static nint WriteCommandOptions(NativeBlocks blocks, List<CORE_COMMAND_LINE_OPTIONS> options)
        {
            return blocks.List(options, (o, next) => new NativeMethods.PrintOptions { Id = o.Id, Name = o.Name, Description = o.Description, Type = (Constants.CutterMode)o.Type, PresentInCommand = o.PresentInCommand, Value = o.Value, Next = next });
        }

        internal static CORE_TEST_LIST ReadTestList(NativeMethods.ReportDestination list)
        {
            return new CORE_TEST_LIST
            {
                Mode = (CORE_CONFIG_MODE)list.Mode,
                ModeCount = list.ModeCount,
                StopOnFail = list.StopOnFail,
                SkipAbortsAreFails = list.SkipAbortsAreFails,
                NotAvailAreFails = list.NotAvailAreFails,
                Groups = ReadList<NativeMethods.ItemInfo, CORE_TESTLIST_GROUP>(list.Groups, g => g.Next, g => new CORE_TESTLIST_GROUP
                {
                    ReferenceID = g.ReferenceID,
                    Group = g.Group,
                    DummyGroup = g.DummyGroup,
                    Devices = ReadList<NativeMethods.ItemSummary, CORE_TESTLIST_DEVICE>(g.Devices, d => d.Next, d => new CORE_TESTLIST_DEVICE
                    {
                        Device = d.Device,
                        SkipOnFail = d.SkipOnFail,
                        Tests = ReadList<NativeMethods.SmallRecord, CORE_TESTLIST_TEST>(d.Tests, t => t.Next,
                            t => new CORE_TESTLIST_TEST { Test = t.Test, TestNameOverride = t.TestNameOverride, pParams = ReadParams(t.pParams) }),
                    }),
                }),
            };
        }

        internal static NativeMethods.ReportDestination WriteTestList(NativeBlocks blocks, CORE_TEST_LIST list)
        {
            return new NativeMethods.ReportDestination
            {
                Mode = (Constants.DuplexMode)list.Mode,
                ModeCount = list.ModeCount,
                StopOnFail = list.StopOnFail,
                SkipAbortsAreFails = list.SkipAbortsAreFails,
                NotAvailAreFails = list.NotAvailAreFails,
                Groups = blocks.List(list.Groups, (g, nextGroup) => new NativeMethods.ItemInfo
                {
                    ReferenceID = g.ReferenceID,
                    Group = g.Group,
                    DummyGroup = g.DummyGroup,
                    Devices = blocks.List(g.Devices, (d, nextDevice) => new NativeMethods.ItemSummary
                    {
                        Device = d.Device,
                        SkipOnFail = d.SkipOnFail,
                        Tests = blocks.List(d.Tests, (t, nextTest) => new NativeMethods.SmallRecord
                        {
                            Test = t.Test,
                            TestNameOverride = t.TestNameOverride,
                            pParams = blocks.List(t.pParams, (p, nextParam) => new NativeMethods.ReportHeader { ParamID = p.ParamID, ParamName = p.ParamName, ParamValue = p.ParamValue, Min = p.Min, Max = p.Max, ParamType = (Constants.ResultCode)p.ParamType, Hidden = p.Hidden, Next = nextParam }),
                            Next = nextTest,
                        }),
                        Next = nextDevice,
                    }),
                    Next = nextGroup,
                }),
            };
        }

        /// <summary>The engine's log and fault calls also take a source name and line; this layer gives its assembly name and 0.</summary>
        private static string LogSource => typeof(DeviceBase).Assembly.GetName().Name;

        #endregion Conversion helpers

        #region CoreFunctions calls

        public string CORE_Get_S(int StrID, int AppID) => ReadString(Native_Get_S(StrID, AppID));

        public CORE_RETURN CORE_LoadAppStrings(IntPtr StringList, int AppID) => Native_LoadAppStrings(StringList, AppID);

        public CORE_RETURN CORE_MainThread_PreInitialisation(string PPU_Url) => Native_MainThread_PreInitialisation(PPU_Url);

        public CORE_RETURN CORE_Initialise(ref CORE_INIT_PARAMS pParams, out IntPtr ppError)
        {
            NativeMethods.CallbackRecord record = new NativeMethods.CallbackRecord
            {
                Id = pParams.KeyNumber,
                Title = pParams.pKeyString,
                Caption = pParams.pDefaultLicense,
                Handle = pParams.MainWnd,
                Description = pParams.DefaultTitle,
                Help = pParams.DefaultFileTitle,
                TestCallback = pParams.fpTestMessageCallback,
                ReportCallback = pParams.fpReportCallback,
                LoadCallback = pParams.fpStringLoadCallback,
                Level = pParams.ApplicationID,
                IsEnabled = pParams.HideGatherProgress,
                Path = pParams.CfgFileOverride,
                Folder = pParams.LicenseVersion,
                Name = pParams.ApplicationXmlText,
            };
            return Native_Initialise(ref record, out ppError);
        }

        public CORE_RETURN CORE_Uninitialise() => Native_Uninitialise();

        public bool CORE_CheckForShutdown() => IsTrue(Native_CheckForShutdown());

        public CORE_RETURN CORE_LoadDiagnostics(CORE_PERCENT_CALLBACK_HANDLER fpPercentCallback, List<CORE_SIMPLE_GROUP_LIST> GroupList)
        {
            using (NativeBlocks blocks = new NativeBlocks())
            {
                nint groups = blocks.List(GroupList, (g, next) => new NativeMethods.ItemState { GroupID = (ushort)g.GroupID, GroupLoaded = g.GroupLoaded, GroupGathered = g.GroupGathered, Next = next });
                return Native_LoadDiagnostics(fpPercentCallback, groups);
            }
        }

        public CORE_RETURN CORE_InitialisationReady() => Native_InitialisationReady();

        public CORE_RETURN CORE_StartPostInitialisationProcesses(out ushort TestCount) => Native_StartPostInitialisationProcesses(out TestCount);

        public CORE_RETURN CORE_GetLoadedGroups(ref List<CORE_NODE> ppReturn)
        {
            nint groups = IntPtr.Zero;
            CORE_RETURN ret = Native_GetLoadedGroups(ref groups);
            ppReturn = ReadList<NativeMethods.DocumentInfo, CORE_NODE>(groups, n => n.Next, ReadNode);
            return ret;
        }

        /// <summary>The engine takes the test before the device (group, test, device).</summary>
        public CORE_RETURN CORE_GetNode(ref CORE_NODE ppReturnNode, short GroupID, short DeviceID, short TestID)
        {
            nint node = IntPtr.Zero;
            CORE_RETURN ret = Native_GetNode(ref node, GroupID, TestID, DeviceID);
            if (node != IntPtr.Zero)
                ppReturnNode = ReadNode(Marshal.PtrToStructure<NativeMethods.DocumentInfo>(node));
            return ret;
        }

        public CORE_RETURN CORE_GetSummaryResult(ref CORE_RESULT_TYPE pSummaryResult, short GroupID, short DeviceID)
        {
            CORE_RETURN ret = Native_GetSummaryResult(out CORE_RESULT_TYPE_NATIVE result, GroupID, DeviceID);
            pSummaryResult = (CORE_RESULT_TYPE)result;
            return ret;
        }

        public CORE_RETURN CORE_GetTestResults(ref List<CORE_TEST_RESULT_STRUCT> TestResults, short GroupID, short DeviceID, short TestID)
        {
            nint results = IntPtr.Zero;
            CORE_RETURN ret = Native_GetTestResults(ref results, GroupID, TestID, DeviceID);
            TestResults = ReadList<NativeMethods.ResultRecord, CORE_TEST_RESULT_STRUCT>(results, r => r.Next, r => new CORE_TEST_RESULT_STRUCT
            {
                Result = (CORE_RESULT_TYPE)r.Result,
                EndTimeString = r.EndTimeString,
                ErrorCode = r.ErrorCode,
                ExtraInfo = r.ExtraInfo,
                TestNameOverride = r.TestNameOverride,
                StartTime = ReadTime(r.StartTime),
                EndTime = ReadTime(r.EndTime),
            });
            return ret;
        }

        public CORE_RETURN CORE_RemoveTestResult(short GroupID, short DeviceID, short TestID) => Native_RemoveTestResult(GroupID, TestID, DeviceID);

        public CORE_RETURN CORE_ClearResult() => Native_ClearResults();

        public CORE_RETURN CORE_GatherInformation(CORE_NODE pNode)
        {
            using (NativeBlocks blocks = new NativeBlocks())
            {
                return Native_GatherInformation(blocks.Add(WriteNode(pNode)));
            }
        }

        public CORE_RETURN CORE_GatherInformationGroup(short GroupID) => Native_GatherInformationGroup(GroupID);

        public CORE_RETURN CORE_GatherInformation() => Native_GatherInformation(IntPtr.Zero);

        public CORE_RETURN CORE_GetGroupNameString(short Group, ref string grpStr) => ReadText(ref grpStr, name => Native_GetGroupNameString(Group, name, BufferLength));

        /// <summary>The engine reads the given IDs and adds them to its include list.</summary>
        public CORE_RETURN CORE_AddToGroupIncludeList(ref List<short> GroupList)
        {
            ushort[] groups = GroupList?.ConvertAll(g => (ushort)g).ToArray();
            return Native_AddToGroupIncludeList(groups, groups?.Length ?? 0);
        }

        /// <summary>The engine fills a block of 41 IDs; the unused ones stay 0.</summary>
        public CORE_RETURN CORE_GatherListOfGroups(ref List<short> GroupList)
        {
            NativeMethods.ValueBlock block = new NativeMethods.ValueBlock();
            int count = Marshal.SizeOf<NativeMethods.ValueBlock>() / sizeof(ushort);
            CORE_RETURN ret = Native_GatherListOfGroups(ref block, count);
            GroupList = new List<short>();
            nint buffer = Marshal.AllocHGlobal(Marshal.SizeOf<NativeMethods.ValueBlock>());
            try
            {
                Marshal.StructureToPtr(block, buffer, false);
                for (int index = 0; index < count; index++)
                {
                    short group = Marshal.ReadInt16(buffer, index * sizeof(ushort));
                    if (group != 0)
                        GroupList.Add(group);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
            return ret;
        }

        public CORE_RETURN CORE_GetErrorCodeTestDescription(short GroupID, string pErrorCode, ref string pTestDescription, ref string pExtraDescription, ref List<CORE_TROUBLESHOOTING> pTroubleshootingList)
        {
            StringBuilder testName = new StringBuilder(BufferLength);
            StringBuilder description = new StringBuilder(BufferLength);
            nint details = IntPtr.Zero;
            CORE_RETURN ret = Native_GetErrorCodeTestDescription(GroupID, pErrorCode, testName, description, BufferLength, ref details);
            pTestDescription = testName.ToString();
            pExtraDescription = description.ToString();
            pTroubleshootingList = ReadList<NativeMethods.Counts, CORE_TROUBLESHOOTING>(details, t => t.Next,
                t => new CORE_TROUBLESHOOTING { CORE_Ids = t.CORE_Ids, Description = ReadTexts(t.Description) });
            return ret;
        }

        public CORE_RETURN CORE_GetSimpleGroupList(ref List<CORE_SIMPLE_GROUP_LIST> pGroupList)
        {
            nint groups = IntPtr.Zero;
            CORE_RETURN ret = Native_GetSimpleGroupList(ref groups);
            pGroupList = ReadSimpleGroups(groups);
            if (groups != IntPtr.Zero)
                Native_FreeSimpleGroupList(groups);
            return ret;
        }

        public CORE_RETURN CORE_CheckForScriptGroups(ref List<CORE_SIMPLE_GROUP_LIST> pGroupList)
        {
            nint groups = IntPtr.Zero;
            CORE_RETURN ret = Native_CheckForScriptGroups(ref groups);
            pGroupList = ReadSimpleGroups(groups);
            if (groups != IntPtr.Zero)
                Native_FreeSimpleGroupList(groups);
            return ret;
        }

        public CORE_RETURN CORE_LogMessage(CORE_MESSAGE_TYPE MessageType, string pMessage) => Native_LogMessage((Constants.ColorMode)MessageType, LogSource, 0, pMessage);

        public CORE_RETURN CORE_RegisterOutputFile(string Filename) => Native_RegisterOutputFile(Filename);

        public CORE_RETURN CORE_GetResultsXmlFilename(ref string Filename) => ReadText(ref Filename, name => Native_GetResultsXmlFilename(name, BufferLength));

        /// <summary>The engine takes one filter flag (add all tests): it is TRUE unless the list is cut to this machine's devices. IncludeHidden has no native counterpart.</summary>
        public CORE_RETURN CORE_GetLoadedTests(ref CORE_TEST_LIST pListOfTests, bool DevicesForCurrentMachine, bool IncludeHidden)
        {
            CORE_RETURN ret = Native_GetLoadedTests(out nint tests, !DevicesForCurrentMachine);
            if (tests != IntPtr.Zero)
                pListOfTests = ReadTestList(Marshal.PtrToStructure<NativeMethods.ReportDestination>(tests));
            return ret;
        }

        public CORE_RETURN CORE_ConvertTestScriptToList(string TestScriptPath, ref bool IsUnique, bool ShowError)
        {
            int unique = IsUnique ? 1 : 0;
            CORE_RETURN ret = Native_ConvertTestScriptToList(TestScriptPath, ref unique, ShowError);
            IsUnique = unique != 0;
            return ret;
        }

        public CORE_RETURN CORE_ResetLoadedTests(CORE_TEST_LIST ListOfTests)
        {
            using (NativeBlocks blocks = new NativeBlocks())
            {
                NativeMethods.ReportDestination list = WriteTestList(blocks, ListOfTests);
                return Native_ResetLoadedTests(ref list);
            }
        }

        public CORE_RETURN CORE_SetSimpleTestList(short Group, short Device, short Test) => Native_SetSimpleTestList(Group, Test, Device);

        public CORE_RETURN CORE_SaveTestListToScript(string pTestScript, string pInfoName, string pInfoDescription, string pInfoDuration) => Native_SaveTestListToScript(pTestScript, pInfoName, pInfoDescription, pInfoDuration);

        public CORE_RETURN CORE_PopulateDefaultTestParams(ref List<CORE_TESTLIST_PARAM> ParamsList, ushort Group, ushort Test)
        {
            nint parameters = IntPtr.Zero;
            CORE_RETURN ret = Native_PopulateDefaultTestParams(Group, Test, ref parameters, false);
            ParamsList = ReadParams(parameters);
            return ret;
        }

        public CORE_RETURN CORE_GetTestParameterDescription(ushort Group, ushort Test, ushort ParamID, ref List<CORE_DESCRIPT_TEXT> pDescriptionList)
        {
            NativeMethods.ReportHeader header = new NativeMethods.ReportHeader { ParamID = ParamID };
            nint description = IntPtr.Zero;
            CORE_RETURN ret = Native_GetTestParameterDescription(Group, Test, ref header, ref description);
            pDescriptionList = ReadTexts(description);
            return ret;
        }

        public CORE_RETURN CORE_SetTestParameter(ushort Group, ushort Test, IntPtr pNode, string pProposed, ref string Error)
        {
            nint error = IntPtr.Zero;
            CORE_RETURN ret = Native_SetTestParameter(Group, Test, pNode, pProposed, ref error);
            Error = ReadString(error);
            return ret;
        }

        public CORE_RETURN CORE_StartTesting(out ushort pTestCount) => Native_StartTesting(out pTestCount);

        public CORE_RETURN CORE_AbortTesting() => Native_AbortTesting();

        public CORE_RETURN CORE_SkipTest() => Native_SkipTest();

        /// <summary>The engine fills a block given to it and frees what it put there with CORE_FreeTestScriptDetails.</summary>
        public CORE_RETURN CORE_ReadTestScriptDetails(string pTestScript, ref CORE_TESTSCRIPT_INFO pScriptDetails)
        {
            int size = Marshal.SizeOf<NativeMethods.FourStrings>();
            nint details = Marshal.AllocHGlobal(size);
            try
            {
                for (int offset = 0; offset < size; offset++)
                    Marshal.WriteByte(details, offset, 0);
                CORE_RETURN ret = Native_ReadTestScriptDetails(pTestScript, details);
                NativeMethods.FourStrings script = Marshal.PtrToStructure<NativeMethods.FourStrings>(details);
                pScriptDetails.ScriptFilename = script.ScriptFilename;
                pScriptDetails.pScriptName = script.pScriptName;
                pScriptDetails.pScriptDescription = script.pScriptDescription;
                pScriptDetails.pScriptTime = script.pScriptTime;
                pScriptDetails.GroupList = new List<short>();
                for (int index = 0; script.GroupList != IntPtr.Zero && index < script.Count; index++)
                    pScriptDetails.GroupList.Add(Marshal.ReadInt16(script.GroupList, index * sizeof(short)));
                Native_FreeTestScriptDetails(details);
                return ret;
            }
            finally
            {
                Marshal.FreeHGlobal(details);
            }
        }

        public CORE_RETURN CORE_CreatePDFReport(string pFilename) => Native_CreatePDFReport(pFilename);

        public CORE_RETURN CORE_ShowPDFDialog(string pFilename, string pTitle) => Native_ShowPDFDialog(pFilename, pTitle);

        public CORE_RETURN CORE_CreateSystemXml(string pFilename) => Native_CreateSystemXml(pFilename);

        /// <summary>Goes to CORE_FaultReport_Full, with this layer as the source and 0 as the code.</summary>
        public CORE_RETURN CORE_FaultReport(CORE_FAULT_SEVERITY Severity, string pFunctionError) => Native_FaultReport_Full((Constants.FieldType)Severity, LogSource, 0, pFunctionError);

        public CORE_RETURN CORE_GetCfgSettings(ref CORE_CFG_SETTINGS pCfg)
        {
            nint settings = IntPtr.Zero;
            CORE_RETURN ret = Native_GetCfgSettings(ref settings);
            if (settings == IntPtr.Zero)
                return ret;
            NativeMethods.LargeConfig cfg = Marshal.PtrToStructure<NativeMethods.LargeConfig>(settings);
            pCfg.OutDir = cfg.OutDir;
            pCfg.AppTitle = cfg.AppTitle;
            pCfg.ReportTitle = cfg.ReportTitle;
            pCfg.ReportType = cfg.ReportType;
            pCfg.CustomLicense = cfg.IsEnabled;
            pCfg.CreateOutputFile = cfg.CreateOutputFile;
            pCfg.hApplicationIcon = cfg.hApplicationIcon;
            pCfg.UEFIResultsFile = cfg.UEFIResultsFile;
            pCfg.Interactive = cfg.Interactive;
            pCfg.PredefinedTestList = ReadList<NativeMethods.ReportRecord, CORE_PREDEFINED_TESTS>(cfg.PredefinedTestList, t => t.Next,
                t => new CORE_PREDEFINED_TESTS { ScriptPath = t.ScriptPath, Description = t.Description, Title = t.Title, Time = t.Time });
            pCfg.StopScript = (CORE_STOPSCRIPT_TYPE)cfg.StopScript;
            pCfg.AutorunScript = cfg.AutorunScript;
            pCfg.MarketingIntroMessage = cfg.MarketingIntroMessage;
            pCfg.FailRetryAllowed = cfg.FailRetryAllowed;
            pCfg.OperatorTpf = (CORE_TPF)cfg.OperatorTpf;
            pCfg.SessionResetEnabled = cfg.SessionResetEnabled;
            pCfg.SessionRestore = cfg.SessionRestore;
            pCfg.GatherGrpInfoB4Test = cfg.GatherGrpInfoB4Test;
            pCfg.SystemScorePath = cfg.SystemScorePath;
            pCfg.UEFIRestart = cfg.UEFIRestart;
            pCfg.UEFITestResume = cfg.UEFITestResume;
            pCfg.SubDevice_Show = cfg.SubDevice_Show;
            pCfg.SubDevice_Flat = cfg.SubDevice_Flat;
            pCfg.Enable_Dump = cfg.Enable_Dump;
            pCfg.DisableDebug = cfg.DisableDebug;
            pCfg.AppDefinedOptions = ReadList<NativeMethods.ConfigPair, CORE_CFG_SETTINGS_APP_DEF>(cfg.AppDefinedOptions, o => o.Next,
                o => new CORE_CFG_SETTINGS_APP_DEF { AppDefinedName = o.AppDefinedName, AppDefinedValue = o.AppDefinedValue });
            return ret;
        }

        /// <summary>The engine takes the name before the script file.</summary>
        public CORE_RETURN CORE_AddToPredefinedTestList(string Filename, string Name, string Description) => Native_AddToPredefinedTestList(Name, Filename, Description, "");

        public CORE_RETURN CORE_GetUserDefinedFields(ref List<CORE_USER_DEFINED_FIELDS> ppUser)
        {
            nint fields = IntPtr.Zero;
            CORE_RETURN ret = Native_GetUserDefinedFields(ref fields);
            ppUser = ReadList<NativeMethods.NamePair, CORE_USER_DEFINED_FIELDS>(fields, f => f.Next, f => new CORE_USER_DEFINED_FIELDS { pName = f.pName, pContent = f.pContent });
            return ret;
        }

        public CORE_RETURN CORE_ShowAboutDialog(string pMarketingMessage, string pUserGuide, string pBuildDate) => Native_ShowAboutDialog(pMarketingMessage, pUserGuide, pBuildDate);

        public CORE_RETURN CORE_CanShowWindow(ref int Timeout) => Native_CanShowWindow(ref Timeout);

        public CORE_RETURN CORE_GetAppReturnCode(ref CORE_APP_RETURN pAppReturn)
        {
            Constants.ImageFormat code = (Constants.ImageFormat)pAppReturn;
            CORE_RETURN ret = Native_GetAppReturnCode(ref code);
            pAppReturn = (CORE_APP_RETURN)code;
            return ret;
        }

        public CORE_RETURN CORE_SetAppReturnCode(CORE_APP_RETURN AppReturn) => Native_SetAppReturnCode((Constants.ImageFormat)AppReturn);

        public CORE_RETURN CORE_GetAppDir(ref string AppDir) => ReadText(ref AppDir, directory => Native_GetAppDir(directory, BufferLength));

        public CORE_RETURN CORE_SetApplicationWindow(IntPtr Hwnd) => Native_SetApplicationWindow(Hwnd);

        public CORE_RETURN CORE_EnableTransparentWindow(bool Enable) => Native_EnableTransparentWindow(Enable);

        public CORE_RETURN CORE_IsRelease(ref string ReleaseName, ref string ReleaseText)
        {
            nint name = IntPtr.Zero, text = IntPtr.Zero;
            CORE_RETURN ret = Native_IsRelease(ref name, ref text);
            ReleaseName = ReadString(name);
            ReleaseText = ReadString(text);
            return ret;
        }

        public CORE_RETURN CORE_GetSystemStatusInfo(ref CORE_SYSTEM_INFO pInfo)
        {
            NativeMethods.ReportCellBlock info = new NativeMethods.ReportCellBlock();
            CORE_RETURN ret = Native_GetSystemStatusInfo(ref info);
            pInfo.DriveInfo = ReadList<NativeMethods.ReportPage, CORE_SYSTEM_INFO_DRIVE>(info.DriveInfo, d => d.Next, d => new CORE_SYSTEM_INFO_DRIVE
            {
                GroupID = d.GroupID,
                DeviceID = d.DeviceID,
                Name = d.Name,
                Temperatures = ReadTemperatures(d.Temperatures),
                TotalSize = d.TotalSize,
                TotalUsedSize = d.TotalUsedSize,
                TotalUnallocated = d.TotalUnallocated,
                Partitions = ReadList<NativeMethods.TextRecord, CORE_SYSTEM_INFO_PARTITION>(d.Partitions, p => p.Next,
                    p => new CORE_SYSTEM_INFO_PARTITION { Name = p.Name, Identifier = p.Identifier, Type = p.Type, Letter = p.Letter, Size = p.Size, UsedSize = p.UsedSize }),
            });
            pInfo.CoreInfo = ReadList<NativeMethods.ReportGeometry, CORE_SYSTEM_INFO_CORE>(info.CoreInfo, c => c.Next,
                c => new CORE_SYSTEM_INFO_CORE { Temperature = c.Temperature, Usage = c.Usage, Speed = c.Speed });
            pInfo.GraphicInfo = ReadList<NativeMethods.ReportBinding, CORE_SYSTEM_INFO_GRAPHIC>(info.GraphicInfo, g => g.Next,
                g => new CORE_SYSTEM_INFO_GRAPHIC { Temperatures = ReadTemperatures(g.Temperatures), FanSpeeds = ReadSpeeds(g.FanSpeeds), ClockSpeeds = ReadSpeeds(g.ClockSpeeds), Name = g.Name });
            pInfo.Motherboard_Temperatures = ReadTemperatures(info.Motherboard_Temperatures);
            pInfo.Motherboard_Fans = ReadSpeeds(info.Motherboard_Fans);
            pInfo.Motherboard_Voltages = ReadVoltages(info.Motherboard_Voltages);
            pInfo.Motherboard_Powers = ReadPowers(info.Motherboard_Powers);
            pInfo.Processor_Fans = ReadSpeeds(info.Processor_Fans);
            pInfo.Processor_Voltages = ReadVoltages(info.Processor_Voltages);
            pInfo.Processor_Powers = ReadPowers(info.Processor_Powers);
            pInfo.Processor_Temperatures = ReadTemperatures(info.Processor_Temperatures);
            pInfo.Other_Fans = ReadSpeeds(info.Other_Fans);
            pInfo.Other_Clocks = ReadSpeeds(info.Other_Clocks);
            pInfo.Other_Voltages = ReadVoltages(info.Other_Voltages);
            pInfo.Other_Powers = ReadPowers(info.Other_Powers);
            pInfo.Other_Temperatures = ReadTemperatures(info.Other_Temperatures);
            pInfo.Other_Utilisations = ReadList<NativeMethods.ReportSortKey, CORE_SYSTEM_INFO_UTILISATION>(info.Other_Utilisations, u => u.Next,
                u => new CORE_SYSTEM_INFO_UTILISATION { Usage = u.Usage, Name = u.Name, SensorSource = (CORE_SYSTEM_INFO_SOURCE)u.SensorSource });
            pInfo.MemoryUsage = info.MemoryUsage;
            return ret;
        }

        public bool CORE_IsWindowsPe() => IsTrue(Native_IsWindowsPe());

        public bool CORE_IsWindows10() => IsTrue(Native_IsWindows10());

        public CORE_OS_PLATFORM CORE_GetOsPlatform() => (CORE_OS_PLATFORM)Native_GetOsPlatform();

        public bool CORE_CreateSupportPack(ref string SaveFilename, bool AllowSaveAs) => Succeeded(Native_CreateSupportPack(SaveFilename, AllowSaveAs));

        public bool CORE_IsUEFIEnabled(ref bool SecureBootSupport, ref bool SecureBootEnabled)
        {
            int support = SecureBootSupport ? 1 : 0, enabled = SecureBootEnabled ? 1 : 0;
            bool uefi = IsTrue(Native_IsUEFIEnabled(ref support, ref enabled));
            SecureBootSupport = support != 0;
            SecureBootEnabled = enabled != 0;
            return uefi;
        }

        public bool CORE_UEFI_LaunchTool(string ToolName) => Succeeded(Native_UEFI_LaunchTool(ToolName));

        public bool CORE_UEFI_GetToolList(ref List<CORE_UEFI_TOOL> pToolList)
        {
            nint tools = IntPtr.Zero;
            CORE_RETURN ret = Native_UEFI_GetToolList(ref tools);
            pToolList = ReadList<NativeMethods.FilePathPair, CORE_UEFI_TOOL>(tools, t => t.Next, t => new CORE_UEFI_TOOL { ToolName = t.ToolName, ToolIcon = t.ToolIcon });
            return Succeeded(ret);
        }

        public CORE_RETURN CORE_GetWirelessChannelData(ref List<CORE_WIRELESS_DATA_STRUCT> pAdapters, bool Refresh)
        {
            nint adapters = IntPtr.Zero;
            CORE_RETURN ret = Native_GetWirelessChannelData(ref adapters, Refresh);
            pAdapters = ReadList<NativeMethods.StringPair, CORE_WIRELESS_DATA_STRUCT>(adapters, a => a.Next, a => new CORE_WIRELESS_DATA_STRUCT
            {
                AdapterName = a.AdapterName,
                GUID = a.GUID,
                AccessPoints = ReadList<NativeMethods.ReportOutput, CORE_WIRELESS_ACCESSPOINT_STRUCT>(a.AccessPoints, p => p.Next, p => new CORE_WIRELESS_ACCESSPOINT_STRUCT
                {
                    AccessPointName = p.AccessPointName,
                    SecurityEnabled = p.SecurityEnabled,
                    SecurityAuthentication = (CORE_WIRELESS_ACCESSPOINT_AUTHENT)p.SecurityAuthentication,
                    Channels = ReadList<NativeMethods.LicenseInfo2, CORE_WIRELESS_CHANNELSIGNAL_STRUCT>(p.Channels, c => c.Handle,
                        c => new CORE_WIRELESS_CHANNELSIGNAL_STRUCT { MacAddress = c.Label, Channel = c.Version, AddHoc = c.IsValid, SignalStrengthPercent = c.Build, SignalStrengthValue = c.Flags }),
                }),
            });
            return ret;
        }

        public bool CORE_GetDriveList(ref List<CORE_DRIVE_LIST> pDriveList)
        {
            nint drives = IntPtr.Zero;
            CORE_RETURN ret = Native_GetDriveList(ref drives);
            pDriveList = ReadList<NativeMethods.FileInfoRecord, CORE_DRIVE_LIST>(drives, d => d.Next, d => new CORE_DRIVE_LIST
            {
                PhysDriveName = d.PhysDriveName,
                DriveName = d.DriveName,
                DriveModel = d.DriveModel,
                DriveSerial = d.DriveSerial,
                DriveSize = d.DriveSize,
                InRaid = d.InRaid,
                InRaidVolume = d.InRaidVolume,
                DriveType = (CORE_DRIVE_TYPE)d.DriveType,
            });
            if (drives != IntPtr.Zero)
                Native_FreeDriveList(drives);
            return Succeeded(ret);
        }

        public CORE_RETURN CORE_ReadConfigurationFile(string Filename, ref List<CORE_CONFIG_FILE_CATEGORIES> ConfigCategories, ref string ErrorString)
        {
            nint settings = IntPtr.Zero, errors = IntPtr.Zero;
            CORE_RETURN ret = Native_ReadConfigurationFile(Filename, ref settings, ref errors);
            ConfigCategories = ReadCategories(settings);
            ErrorString = ReadString(errors) ?? ErrorString;
            return ret;
        }

        /// <summary>The engine also gives an error text here; CoreFunctions has no place for it.</summary>
        public CORE_RETURN CORE_SaveConfigurationFile(string Filename, ref List<CORE_CONFIG_FILE_CATEGORIES> ConfigCategories)
        {
            using (NativeBlocks blocks = new NativeBlocks())
            {
                nint settings = WriteCategories(blocks, ConfigCategories), errors = IntPtr.Zero;
                return Native_SaveConfigurationFile(Filename, ref settings, ref errors);
            }
        }

        public CORE_RETURN CORE_ReadCommandLineBatchFile(string Filename, ref List<CORE_COMMAND_LINE_OPTIONS> CommandOptions, ref string ErrorString)
        {
            nint options = IntPtr.Zero, errors = IntPtr.Zero;
            CORE_RETURN ret = Native_ReadCommandLineBatchFile(Filename, ref options, ref errors);
            CommandOptions = ReadCommandOptions(options);
            ErrorString = ReadString(errors) ?? ErrorString;
            return ret;
        }

        public CORE_RETURN CORE_SaveCommandLineBatchFile(string Filename, ref List<CORE_COMMAND_LINE_OPTIONS> Options, ref string ErrorString)
        {
            using (NativeBlocks blocks = new NativeBlocks())
            {
                nint options = WriteCommandOptions(blocks, Options), errors = IntPtr.Zero;
                CORE_RETURN ret = Native_SaveCommandLineBatchFile(Filename, ref options, ref errors);
                ErrorString = ReadString(errors) ?? ErrorString;
                return ret;
            }
        }

        public CORE_RETURN CORE_ValidateConfiguration(ref List<CORE_CONFIG_FILE_CATEGORIES> ConfigCategories, ref List<CORE_COMMAND_LINE_OPTIONS> CommandOptions, ref string ErrorString)
        {
            using (NativeBlocks blocks = new NativeBlocks())
            {
                nint settings = WriteCategories(blocks, ConfigCategories), options = WriteCommandOptions(blocks, CommandOptions), errors = IntPtr.Zero;
                CORE_RETURN ret = Native_ValidateConfiguration(ref settings, ref options, ref errors);
                ErrorString = ReadString(errors) ?? ErrorString;
                return ret;
            }
        }

        public CORE_RETURN CORE_EnableAdditionalDebug(CORE_ADDITIONAL_DEBUG_TYPE DebugType, string FilenameOverride) => Native_EnableAdditionalDebug((Constants.Feature2)DebugType, FilenameOverride);

        public CORE_RETURN CORE_WriteAdditionalDebug(CORE_ADDITIONAL_DEBUG_TYPE DebugType, string OutputText) => Native_WriteAdditionalDebug((Constants.Feature2)DebugType, OutputText);

        public bool CORE_CheckDebugEnabled(CORE_ADDITIONAL_DEBUG_TYPE DebugType, ref string Filename) => IsTrue(ReadText(ref Filename, name => Native_CheckDebugEnabled((Constants.Feature2)DebugType, name)));

        public CORE_RETURN CORE_GetTestScriptFilename(ref string Filename) => ReadText(ref Filename, name => Native_GetTestScriptFilename(name));

        public CORE_RETURN CORE_GetReportSettings(ref CORE_REPORT_SETTINGS ReportSettings)
        {
            NativeMethods.ConfigRecord settings = new NativeMethods.ConfigRecord();
            CORE_RETURN ret = Native_GetReportSettings(ref settings);
            ReportSettings.ReportType = settings.ReportType;
            ReportSettings.OutputDirectory = settings.OutputDirectory;
            ReportSettings.ReportFilename = settings.ReportFilename;
            ReportSettings.ScoreFilename = settings.ScoreFilename;
            ReportSettings.ReportTitle = settings.ReportTitle;
            return ret;
        }

        public bool CORE_UEFI_IsUEFISupported() => IsTrue(Native_UEFI_IsUEFISupported());

        public bool CORE_IsGroupUEFI(short GroupID) => IsTrue(Native_IsGroupUEFI(GroupID));

        public CORE_RETURN CORE_UEFI_RebootIntoPCCU() => Native_UEFI_RebootIntoPCCU();

        public bool CORE_IsOnRemovableMedia() => IsTrue(Native_IsOnRemovableMedia());

        public bool CORE_CheckLicenseValidForVersion(string VersionToCheck) => IsTrue(Native_CheckLicenseValidForVersion(VersionToCheck));

        public bool CORE_WriteTempDebug(string SourceFile, short SourceLine, string DebugMessage) => Succeeded(Native_WriteTempDebug(SourceFile, SourceLine, DebugMessage));

        public bool CORE_CheckLicenseSupportExpiry() => IsTrue(Native_CheckLicenseSupportExpiry());

        public bool CORE_CaptureScreen(ref string Filename)
        {
            StringBuilder name = new StringBuilder(Filename ?? string.Empty, BufferLength);
            bool captured = Succeeded(Native_CaptureScreen(name, BufferLength));
            Filename = name.ToString();
            return captured;
        }

        /// <summary>The engine takes build before revision.</summary>
        public bool CORE_GetEuroVersion(string TargetFile, ref int Major, ref int Minor, ref int Revision, ref int Build) => Succeeded(Native_GetEuroVersion(TargetFile, ref Major, ref Minor, ref Build, ref Revision));

        public bool CORE_AreTestsRunning() => IsTrue(Native_AreTestsRunning());

        public bool CORE_GetQRCodeText(ref string RetText, CORE_QRCODE_RESULT_DATA QRResultData)
        {
            NativeMethods.QrCodeInfo info = new NativeMethods.QrCodeInfo
            {
                Value1 = QRResultData.Group,
                Value2 = QRResultData.Device,
                Value3 = QRResultData.Test,
                ResultType = QRResultData.Result,
                Stamp1 = WriteTime(QRResultData.StartTime),
                Stamp2 = WriteTime(QRResultData.EndTime),
                Text1 = QRResultData.ErrorCode,
                Text2 = QRResultData.ExtraInfo,
            };
            StringBuilder text = new StringBuilder(4 * BufferLength);
            bool made = Succeeded(Native_GetQRCodeText(text, text.Capacity, ref info));
            RetText = text.ToString();
            return made;
        }

        /// <summary>No export of its own: asked through CORE_GetQRCodeText with no result data and no buffer, which answers whether the feature is there.</summary>
        public bool CORE_CheckQRCode() => Succeeded(Native_GetQRCodeText(null, 0, IntPtr.Zero));

        public bool CORE_GetLicenseInfo(ref CORE_LICENSE_ENTRY pLicenseInfo)
        {
            NativeMethods.LicenseInfo info = new NativeMethods.LicenseInfo();
            if (!Succeeded(Native_GetLicenseInfo(ref info)))
                return false;
            pLicenseInfo.ProductVersion = info.Text1;
            pLicenseInfo.CompanyName = info.Text2;
            pLicenseInfo.ActivationName = info.Text3;
            pLicenseInfo.ExpiryDay = info.Value1;
            pLicenseInfo.ExpiryMonth = info.Value2;
            pLicenseInfo.ExpiryYear = info.Value3;
            pLicenseInfo.ExpiryType = info.ExpiryType;
            pLicenseInfo.LicenseType = info.LicenseType;
            pLicenseInfo.UsbLocked = info.Flag1;
            pLicenseInfo.BiosLocked = info.Flag2;
            pLicenseInfo.HddLocked = info.Flag3;
            pLicenseInfo.UsbSerialLocked = info.Flag4;
            pLicenseInfo.UsbSerial = info.Data;
            pLicenseInfo.Location_Building = info.Text4;
            pLicenseInfo.Location_Street = info.Text5;
            pLicenseInfo.Location_City = info.Text6;
            pLicenseInfo.Location_County = info.Text7;
            pLicenseInfo.Location_Postcode = info.Text8;
            pLicenseInfo.Location_Country = info.Text9;
            pLicenseInfo.DownloadPath = info.Text10;
            return true;
        }

        public bool CORE_CheckLicenseFeature(CORE_LICENSED_FEATURES Feature) => IsTrue(Native_CheckLicenseFeature((Constants.Rotation)Feature));

        public bool CORE_CheckLicenseNewerThanProduct() => IsTrue(Native_CheckLicenseNewerThanProduct());

        /// <summary>The engine takes the title first, then the message, the time out and the message type; it answers the button through its last argument.</summary>
        public CORE_TIMED_DLG_RESULT CORE_ShowTimedMessage(string Message, string Title, uint MsgType, int Timeout)
        {
            int result = (int)CORE_TIMED_DLG_RESULT.TIMEOUT;
            Native_ShowTimedMessage(Title, Message, (uint)Timeout, MsgType, ref result);
            return (CORE_TIMED_DLG_RESULT)result;
        }

        public CORE_RETURN CORE_LoadUEFIResultsFile(string FileName) => Native_LoadUEFIResultsFile(FileName);

        #endregion CoreFunctions calls
    }
}
