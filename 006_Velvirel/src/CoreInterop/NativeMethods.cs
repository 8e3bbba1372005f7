/*
 * Mirrors the records exchanged with native code so the P/Invoke marshaler can copy them to and
 * from unmanaged memory. Every struct uses sequential layout with the Unicode character set, so
 * field order, field types and marshaling attributes together fix the byte layout the native side
 * reads. Strings come in two forms: ByValTStr fields are fixed UTF-16 buffers stored inside the
 * record, and LPWStr or LPTStr fields are pointers to separate null-terminated strings. Most
 * records end in a Next pointer that chains them together. Those pointers, and fields that point
 * to nested lists, are kept as nint, so one marshal call copies one record and each linked node
 * must be read on its own.
 */
using Velvirel.WinExtras.CORE;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace CoreInterop;

/// <summary>
/// Holds nothing but nested types. Because this class is internal, the two public structs declared
/// inside it are still reachable only from this assembly.
/// </summary>
internal class NativeMethods
{
	/// <summary>
	/// With the float taking 4 bytes, the x64 layout is Voltage 0, Name 8 after 4 bytes of padding,
	/// SensorSource 16 and Next 24, for 32 bytes in all. On x86 the fields sit at 0, 4, 8 and 12,
	/// for 16 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportParameter
	{
		public float Voltage;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Name;

		public ReportKind SensorSource;

		/// <summary>
		/// The marshaler copies this address as a plain number and never follows it, so reading the
		/// next node needs a separate marshal call on this pointer.
		/// </summary>
		public nint Next;
	}

	/// <summary>
	/// Has the same shape as ReportParameter: a 4-byte float first, so on x64 the Name pointer
	/// again starts at offset 8.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportFilter
	{
		public float Power;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Name;

		public ReportKind SensorSource;

		public nint Next;
	}

	/// <summary>
	/// The leading short is followed by 6 bytes of padding on x64, or 2 on x86, so that the Name
	/// pointer lands at pointer alignment.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportSortKey
	{
		public short Usage;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Name;

		public ReportKind SensorSource;

		public nint Next;
	}

	/// <summary>
	/// A 4-byte int leads, so the layout matches ReportParameter's offsets on both bitnesses.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportColumn
	{
		public int Speed;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Name;

		public ReportKind SensorSource;

		public nint Next;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportGroup
	{
		public short Temperature;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Name;

		public ReportKind SensorSource;

		public nint Next;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportPage
	{
		/// <summary>
		/// The two shorts fill 4 bytes. On x64, Name is padded to offset 8, and the three ulongs
		/// then follow at 8-byte alignment.
		/// </summary>
		public short GroupID;

		public short DeviceID;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Name;

		/// <summary>
		/// Temperatures and Partitions are raw addresses. Copying a ReportPage brings across only
		/// the addresses, not the lists they point to.
		/// </summary>
		public nint Temperatures;

		/// <summary>
		/// TotalUsedSize and TotalUnallocated are unsigned 64-bit on every bitness, unlike the
		/// pointer-sized fields around them.
		/// </summary>
		public ulong TotalSize;

		public ulong TotalUsedSize;

		public ulong TotalUnallocated;

		public nint Partitions;

		public nint Next;
	}

	/// <summary>
	/// The four shorts fill bytes 0 to 7, Speed sits at 8 and Scale at 12, so Next lands at 16 with
	/// no padding. That gives 24 bytes on x64 and 20 on x86.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportGeometry
	{
		public short Temperature;

		public short Usage;

		public short Right;

		public short Bottom;

		public int Speed;

		public float Scale;

		public nint Next;
	}

	/// <summary>
	/// The three list pointers come first, so on x64 Name sits at offset 24 and Next at 32.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportBinding
	{
		public nint Temperatures;

		public nint FanSpeeds;

		public nint ClockSpeeds;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Name;

		public nint Next;
	}

	/// <summary>
	/// Seventeen pointer fields come before MemoryUsage. On x64 they take 136 bytes, the short sits
	/// at 136, and the struct is padded to 144 to keep 8-byte alignment. On x86 the pointers take
	/// 68 bytes and the total is 72.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportCellBlock
	{
		public nint DriveInfo;

		public nint CoreInfo;

		public nint GraphicInfo;

		public nint Motherboard_Temperatures;

		public nint Motherboard_Fans;

		public nint Motherboard_Voltages;

		public nint Motherboard_Powers;

		public nint Processor_Fans;

		public nint Processor_Voltages;

		public nint Processor_Powers;

		public nint Processor_Temperatures;

		public nint Other_Fans;

		public nint Other_Clocks;

		public nint Other_Voltages;

		public nint Other_Powers;

		public nint Other_Temperatures;

		public nint Other_Utilisations;

		public short MemoryUsage;
	}

	/// <summary>
	/// Label is a 36-byte inline buffer, so Version sits at 36 and IsValid, a 4-byte BOOL, is
	/// aligned to 40. Build follows at 44 and Flags at 48 after 2 bytes of padding. On x64 Handle
	/// is then aligned to 56, making 64 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct LicenseInfo2
	{
		/// <summary>
		/// SizeConst counts UTF-16 characters including the terminator, so at most 17 characters
		/// fit.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 18)]
		public string Label;

		public ushort Version;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsValid;

		public ushort Build;

		public uint Flags;

		public nint Handle;
	}

	/// <summary>
	/// The underlying type is int, so a field of this type takes 4 bytes in a record. A marshaled
	/// field receives whatever integer the native side wrote, so values outside 0 to 7 can arrive
	/// and switches over it need a default.
	/// </summary>
	internal enum ReportState
	{
		Step0 = 0,
		Step1 = 1,
		Step2 = 2,
		Step3 = 3,
		Step4 = 4,
		Step5 = 5,
		Step6 = 6,
		Step7 = 7
	}

	/// <summary>
	/// Each 260-character buffer holds at most 259 characters plus the terminator; longer strings
	/// are cut when copied to native memory. The two buffers take 1040 bytes, so Next starts at
	/// 1040.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct FilePathPair
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string ToolName;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string ToolIcon;

		public nint Next;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct FileInfoRecord
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string PhysDriveName;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string DriveName;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string DriveModel;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string DriveSerial;

		/// <summary>
		/// After four 520-byte buffers the offset is 2080, already 8-aligned, so DriveSize needs no
		/// padding before it.
		/// </summary>
		public ulong DriveSize;

		/// <summary>
		/// Each UnmanagedType.Bool field is a 4-byte Win32 BOOL, so InRaid sits at 2088 and
		/// InRaidVolume at 2092.
		/// </summary>
		[MarshalAs(UnmanagedType.Bool)]
		public bool InRaid;

		[MarshalAs(UnmanagedType.Bool)]
		public bool InRaidVolume;

		public Constants.Alignment DriveType;

		public nint Next;
	}

	/// <summary>
	/// The x64 layout is AccessPointName 0, SecurityEnabled 8, SecurityAuthentication 12, Channels
	/// 16 and Next 24, for 32 bytes, with no padding.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportOutput
	{
		[MarshalAs(UnmanagedType.LPWStr)]
		public string AccessPointName;

		[MarshalAs(UnmanagedType.Bool)]
		public bool SecurityEnabled;

		public ReportState SecurityAuthentication;

		public nint Channels;

		public nint Next;
	}

	/// <summary>
	/// Both strings are pointers, so AccessPoints sits at offset 16 on x64. It is another raw chain
	/// head that must be walked separately.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct StringPair
	{
		[MarshalAs(UnmanagedType.LPWStr)]
		public string AdapterName;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string GUID;

		public nint AccessPoints;

		public nint Next;
	}

	/// <summary>
	/// ScriptPath is inline and takes 520 bytes, which is already 8-aligned, so the three string
	/// pointers follow at 520, 528 and 536 on x64.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportRecord
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string ScriptPath;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Description;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Title;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Time;

		public nint Next;
	}

	/// <summary>
	/// The character buffer only needs 2-byte alignment, so Name starts at offset 2. The four
	/// buffers end at 2082, Locked is padded to 2084, and Next starts at 2088, giving 2096 bytes on
	/// x64 and 2092 on x86.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportSettings
	{
		public short ID;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Name;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Value;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Mask;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string MaskExample;

		[MarshalAs(UnmanagedType.Bool)]
		public bool Locked;

		public nint Next;
	}

	/// <summary>
	/// Private to this class. Its two inline buffers take 1040 bytes, and Handle follows at 1040.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	private struct TextBuffer
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Content;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Detail;

		public nint Handle;
	}

	/// <summary>
	/// The int is padded to 8 on x64, so Name sits at 8, Description at 16 and Next at 24.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct LogEntry
	{
		public int EnumID;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Name;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Description;

		public nint Next;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ExportOptions
	{
		public int Id;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Name;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Description;

		public Constants.ErrorCategory Type;

		/// <summary>
		/// Value is a raw address, unlike PrintOptions where Value is an inline 260-character
		/// buffer. Code must read the pointee itself, and nothing in this struct states its type.
		/// </summary>
		public nint Value;

		[MarshalAs(UnmanagedType.Bool)]
		public bool PresentInConfig;

		public nint EnumList;

		public nint Next;
	}

	/// <summary>
	/// Value is stored inline here, so a record carries its own text and copying the record copies
	/// the text, capped at 259 characters.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct PrintOptions
	{
		public int Id;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Name;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Description;

		public Constants.CutterMode Type;

		[MarshalAs(UnmanagedType.Bool)]
		public bool PresentInCommand;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Value;

		public nint Next;
	}

	/// <summary>
	/// ImageFilename starts right after Id at offset 4 and ends at 524. On x64 Name is padded to
	/// 528; on x86 it follows directly at 524.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct DataSource
	{
		public int Id;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string ImageFilename;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Name;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Description;

		public nint Options;

		public nint Next;
	}

	/// <summary>
	/// Has no pointers, so it is one flat 2084-byte block: a 4-byte int followed by four 520-byte
	/// buffers.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ConfigRecord
	{
		public int ReportType;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string OutputDirectory;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string ReportFilename;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string ScoreFilename;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string ReportTitle;
	}

	/// <summary>
	/// Has the same 4-byte layout as a lone int.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ErrorCode
	{
		public int Code;
	}

	/// <summary>
	/// TagID is 4 bytes, so on x64 pName sits at 8 and pValue at 16. The two ints then share bytes
	/// 24 to 31, and Next sits at 32.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct WindowInfo
	{
		public uint TagID;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string pName;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string pValue;

		public int Advanced;

		public int Identifier;

		public nint Next;
	}

	/// <summary>
	/// On x64 SubdeviceID is padded to 8, so pName sits at 8, AttributeList at 16 and Next at 24.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct StatusInfo
	{
		public int SubdeviceID;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string pName;

		public nint AttributeList;

		public nint Next;
	}

	/// <summary>
	/// The four shorts fill the first 8 bytes before NodeType.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct DocumentInfo
	{
		public short CategoryID;

		public short GroupID;

		public short DeviceID;

		public short TestID;

		public Constants.PaperSource NodeType;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string pName;

		public Constants.PageFormat SysState;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string IconFilename_48;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string IconFilename_32;

		/// <summary>
		/// AdditionalNeeds is embedded by value, not by pointer, so its six 4-byte BOOLs occupy 24
		/// bytes inside this record.
		/// </summary>
		public DocumentFlags AdditionalNeeds;

		public Constants.Orientation Device_Type;

		public nint SubdeviceList;

		public nint AttributeList;

		public nint pAppUse;

		public nint DocumentationText;

		public nint ChildNodes;

		public nint Next;
	}

	/// <summary>
	/// Six 4-byte BOOLs make 24 bytes. Their order must match the native record, because sequential
	/// layout maps them by position.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct DocumentFlags
	{
		[MarshalAs(UnmanagedType.Bool)]
		public bool Advanced;

		[MarshalAs(UnmanagedType.Bool)]
		public bool Interactive;

		[MarshalAs(UnmanagedType.Bool)]
		public bool Media;

		[MarshalAs(UnmanagedType.Bool)]
		public bool Hardware;

		[MarshalAs(UnmanagedType.Bool)]
		public bool Beta;

		[MarshalAs(UnmanagedType.Bool)]
		public bool Hidden;
	}

	/// <summary>
	/// The four 520-byte buffers end at 2080, which is 8-aligned, so Next follows with no padding.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct PathSet
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string ScriptFilename;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Name;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Description;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Duration;

		public nint Next;
	}

	/// <summary>
	/// The three buffers take 1560 bytes, so ReportType sits at 1560, IsEnabled at 1564 and
	/// CreateOutputFile at 1568.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct LargeConfig
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string OutDir;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string AppTitle;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string ReportTitle;

		public int ReportType;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsEnabled;

		[MarshalAs(UnmanagedType.Bool)]
		public bool CreateOutputFile;

		/// <summary>
		/// On x64 this handle is padded from 1572 to 1576; on x86 it sits at 1572.
		/// </summary>
		public nint hApplicationIcon;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string UEFIResultsFile;

		[MarshalAs(UnmanagedType.Bool)]
		public bool Interactive;

		public nint PredefinedTestList;

		public Constants.LogLevel StopScript;

		[MarshalAs(UnmanagedType.Bool)]
		public bool AutorunScript;

		[MarshalAs(UnmanagedType.Bool)]
		public bool MarketingIntroMessage;

		[MarshalAs(UnmanagedType.Bool)]
		public bool FailRetryAllowed;

		public Constants.ConnectionState OperatorTpf;

		[MarshalAs(UnmanagedType.Bool)]
		public bool SessionResetEnabled;

		[MarshalAs(UnmanagedType.Bool)]
		public bool SessionRestore;

		[MarshalAs(UnmanagedType.Bool)]
		public bool GatherGrpInfoB4Test;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string SystemScorePath;

		[MarshalAs(UnmanagedType.Bool)]
		public bool UEFIRestart;

		[MarshalAs(UnmanagedType.Bool)]
		public bool UEFITestResume;

		[MarshalAs(UnmanagedType.Bool)]
		public bool SubDevice_Show;

		[MarshalAs(UnmanagedType.Bool)]
		public bool SubDevice_Flat;

		[MarshalAs(UnmanagedType.Bool)]
		public bool Enable_Dump;

		[MarshalAs(UnmanagedType.Bool)]
		public bool DisableDebug;

		public nint AppDefinedOptions;
	}

	/// <summary>
	/// The two inline buffers take 1040 bytes, and Next follows at 1040.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ConfigPair
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string AppDefinedName;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string AppDefinedValue;

		public nint Next;
	}

	/// <summary>
	/// Both strings are pointers, so on x64 the record is three 8-byte fields, 24 bytes in all.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct NamePair
	{
		[MarshalAs(UnmanagedType.LPWStr)]
		public string pName;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string pContent;

		public nint Next;
	}

	/// <summary>
	/// Id is padded to 8 on x64, so Title sits at 8, Caption at 16 and Handle at 24.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct CallbackRecord
	{
		public ushort Id;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Title;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Caption;

		public nint Handle;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Description;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Help;

		/// <summary>
		/// The three delegate fields are marshaled as native function pointers. The managed
		/// delegates must stay referenced for as long as native code may call through them, or the
		/// garbage collector can reclaim them.
		/// </summary>
		public CoreFunctions.TEST_CALLBACK_HANDLER TestCallback;

		public CoreFunctions.REPORT_CREATION_CALLBACK_HANDLER ReportCallback;

		public CoreFunctions.CORE_STRING_LOAD_CALLBACK_HANDLER LoadCallback;

		public short Level;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsEnabled;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Path;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Folder;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Name;
	}

	/// <summary>
	/// Mode and ModeCount are followed by three 4-byte BOOLs, and then the Groups pointer heads the
	/// chain of group records.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportDestination
	{
		public Constants.DuplexMode Mode;

		public int ModeCount;

		[MarshalAs(UnmanagedType.Bool)]
		public bool StopOnFail;

		[MarshalAs(UnmanagedType.Bool)]
		public bool SkipAbortsAreFails;

		[MarshalAs(UnmanagedType.Bool)]
		public bool NotAvailAreFails;

		public nint Groups;
	}

	/// <summary>
	/// Group sits at 4 and DummyGroup is aligned to 8, with IsVisible at 12. Devices lands at 16
	/// and Next at 24 on x64.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ItemInfo
	{
		public int ReferenceID;

		public ushort Group;

		[MarshalAs(UnmanagedType.Bool)]
		public bool DummyGroup;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsVisible;

		public nint Devices;

		public nint Next;
	}

	/// <summary>
	/// Device sits at 4 and SkipOnFail at 8. On x64 Tests is padded from 12 to 16, and Next sits at
	/// 24.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ItemSummary
	{
		public int Id;

		public ushort Device;

		[MarshalAs(UnmanagedType.Bool)]
		public bool SkipOnFail;

		public nint Tests;

		public nint Next;
	}

	/// <summary>
	/// LPTStr follows the platform string type, which is UTF-16 on Windows. On x64, ParamName sits
	/// at 8 after the padded ParamID.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportHeader
	{
		public int ParamID;

		[MarshalAs(UnmanagedType.LPTStr)]
		public string ParamName;

		[MarshalAs(UnmanagedType.LPTStr)]
		public string ParamValue;

		[MarshalAs(UnmanagedType.LPTStr)]
		public string Min;

		[MarshalAs(UnmanagedType.LPTStr)]
		public string Max;

		public Constants.ResultCode ParamType;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Label;

		[MarshalAs(UnmanagedType.Bool)]
		public bool Hidden;

		public nint Next;
	}

	/// <summary>
	/// TestNameOverride needs only 2-byte alignment, so it starts at offset 6 and ends at 526.
	/// pParams is then padded to 528, and Next sits at 536 on x64.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct SmallRecord
	{
		public int Id;

		public ushort Test;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string TestNameOverride;

		public nint pParams;

		public nint Next;
	}

	/// <summary>
	/// Has no Next pointer; this record is a single header holding a GroupList pointer and a Count.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct FourStrings
	{
		[MarshalAs(UnmanagedType.LPWStr)]
		public string ScriptFilename;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string pScriptName;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string pScriptDescription;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string pScriptTime;

		public nint GroupList;

		public int Count;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct Counts
	{
		public int CORE_Ids;

		/// <summary>
		/// Description is a raw address rather than an LPWStr, so the marshaler leaves the text
		/// alone and code must read it from the pointer.
		/// </summary>
		public nint Description;

		public nint Next;
	}

	/// <summary>
	/// Forty-one ushorts make 82 bytes with 2-byte alignment and no padding. The field order is the
	/// whole contract, since nothing but position tells the values apart.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ValueBlock
	{
		public ushort Value1;

		public ushort Value2;

		public ushort Value3;

		public ushort Value4;

		public ushort Value5;

		public ushort Value6;

		public ushort Value7;

		public ushort Value8;

		public ushort Value9;

		public ushort Value10;

		public ushort Value11;

		public ushort Value12;

		public ushort Value13;

		public ushort Value14;

		public ushort Value15;

		public ushort Value16;

		public ushort Value17;

		public ushort Value18;

		public ushort Value19;

		public ushort Value20;

		public ushort Value21;

		public ushort Value22;

		public ushort Value23;

		public ushort Value24;

		public ushort Value25;

		public ushort Value26;

		public ushort Value27;

		public ushort Value28;

		public ushort Value29;

		public ushort Value30;

		public ushort Value31;

		public ushort Value32;

		public ushort Value33;

		public ushort Value34;

		public ushort Value35;

		public ushort Value36;

		public ushort Value37;

		public ushort Value38;

		public ushort Value39;

		public ushort Value40;

		public ushort Value41;
	}

	/// <summary>
	/// The bools carry no MarshalAs, but bool fields in structs still default to 4-byte BOOLs. So
	/// GroupLoaded sits at 4 and GroupGathered at 8, and Next is at 16 on x64.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ItemState
	{
		public ushort GroupID;

		public bool GroupLoaded;

		public bool GroupGathered;

		public nint Next;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct MessageInfo
	{
		public Constants.PrintQuality Type;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Text;

		public nint Next;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ResultRecord
	{
		public CoreFunctions.CORE_RESULT_TYPE_NATIVE Result;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string EndTimeString;

		/// <summary>
		/// A 14-character buffer holds at most 13 characters plus the terminator.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
		public string ErrorCode;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string ExtraInfo;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string TestNameOverride;

		/// <summary>
		/// StartTime and EndTime are 8-byte values and are aligned to 8 bytes, so padding may come
		/// before StartTime.
		/// </summary>
		public long StartTime;

		public long EndTime;

		public nint Next;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct LicenseInfo
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Text1;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Text2;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Text3;

		public int Value1;

		public int Value2;

		public int Value3;

		public CoreFunctions.CORE_LICEXPIRY_TYPE ExpiryType;

		public CoreFunctions.CORE_LICLICENSE_TYPE LicenseType;

		/// <summary>
		/// These bools have no MarshalAs and so default to 4-byte BOOLs, like the explicitly marked
		/// ones elsewhere.
		/// </summary>
		public bool Flag1;

		public bool Flag2;

		public bool Flag3;

		public bool Flag4;

		/// <summary>
		/// This inline buffer alone takes 20480 bytes of 10240 UTF-16 characters, which dominates
		/// the size of the struct.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10240)]
		public string Data;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Text4;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Text5;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Text6;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Text7;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Text8;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Text9;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Text10;
	}

	/// <summary>
	/// The three shorts take 6 bytes. The padding before Stamp1, which is 8-aligned, depends on the
	/// size of ResultType.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct QrCodeInfo
	{
		public short Value1;

		public short Value2;

		public short Value3;

		public CoreFunctions.CORE_RESULT_TYPE ResultType;

		public long Stamp1;

		public long Stamp2;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Text1;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Text2;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct TextRecord
	{
		[MarshalAs(UnmanagedType.LPWStr)]
		public string Name;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Identifier;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Type;

		/// <summary>
		/// Under CharSet.Unicode this char marshals as 2 bytes, at offset 24 on x64. Size is then
		/// padded to 32, UsedSize sits at 40 and Next at 48.
		/// </summary>
		public char Letter;

		public ulong Size;

		public ulong UsedSize;

		public nint Next;
	}

	/// <summary>
	/// An int-based enum used as SensorSource, so it takes 4 bytes in each record. As with
	/// ReportState, values outside 0 to 8 written by native code are not rejected.
	/// </summary>
	internal enum ReportKind
	{
		Item0 = 0,
		Item1 = 1,
		Item2 = 2,
		Item3 = 3,
		Item4 = 4,
		Item5 = 5,
		Item6 = 6,
		Item7 = 7,
		Item8 = 8
	}
}
