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
/// Every struct below is marshaled field by field in declaration order, so the order, types and
/// sizes must match the native definitions exactly. Reordering, inserting or widening a field
/// silently shifts every later offset.
/// </summary>
internal class NativeMethods
{
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportParameter
	{
		/// <summary>
		/// On x64 the float is followed by 4 padding bytes so that the string pointer starts at
		/// offset 8.
		/// </summary>
		public float Rank;

		/// <summary>
		/// LPWStr fields are pointers, not inline text. For input, the marshaler allocates a native
		/// copy and frees it after the call. A string returned in such a field is freed with
		/// CoTaskMemFree, so the native side must allocate it with the COM task allocator.
		/// </summary>
		[MarshalAs(UnmanagedType.LPWStr)]
		public string Text;

		public ReportKind Kind;

		/// <summary>
		/// nint is pointer-sized: 4 bytes in a 32-bit process and 8 in a 64-bit one. Every struct
		/// that holds one has a different size and offsets per bitness, and the native library must
		/// match the process.
		/// </summary>
		public nint Handle;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportFilter
	{
		public float Rank;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Text;

		public ReportKind Kind;

		public nint Handle;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportSortKey
	{
		public short Order;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Text;

		public ReportKind Kind;

		public nint Handle;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportColumn
	{
		public int Index;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Text;

		public ReportKind Kind;

		public nint Handle;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportGroup
	{
		public short Level;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Text;

		public ReportKind Kind;

		public nint Handle;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportPage
	{
		/// <summary>
		/// The two shorts fill 4 bytes. On x64, Title is padded to offset 8, and the three ulongs
		/// then follow at 8-byte alignment.
		/// </summary>
		public short Width;

		public short Height;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Title;

		public nint Handle;

		/// <summary>
		/// ByteOffset and ByteLimit are unsigned 64-bit on every bitness, unlike the pointer-sized
		/// fields around them.
		/// </summary>
		public ulong ByteCount;

		public ulong ByteOffset;

		public ulong ByteLimit;

		public nint Buffer;

		public nint Context;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportGeometry
	{
		public short Left;

		public short Top;

		public short Right;

		public short Bottom;

		public int Flags;

		public float Scale;

		public nint Owner;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportBinding
	{
		public nint Source;

		public nint Target;

		public nint Parent;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Name;

		public nint Cookie;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportCellBlock
	{
		public nint Slot1;

		public nint Slot2;

		public nint Slot3;

		public nint Slot4;

		public nint Slot5;

		public nint Slot6;

		public nint Slot7;

		public nint Slot8;

		public nint Slot9;

		public nint Slot10;

		public nint Slot11;

		public nint Slot12;

		public nint Slot13;

		public nint Slot14;

		public nint Slot15;

		public nint Slot16;

		public nint Slot17;

		/// <summary>
		/// The trailing short is padded up to pointer alignment. On x64 that is 17 × 8 + 2 = 138,
		/// rounded to 144 bytes; on x86 it is 17 × 4 + 2 = 70, rounded to 72.
		/// </summary>
		public short Tag;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct LicenseInfo2
	{
		/// <summary>
		/// Inline buffer of 18 UTF-16 chars, which is 36 bytes. Longer labels are truncated to 17
		/// chars plus the terminator.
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
	/// The values 0 to 7 are passed to the native side as an int. Renumbering or inserting members
	/// changes what the native library receives.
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

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct FilePathPair
	{
		/// <summary>
		/// SizeConst counts chars, not bytes: under CharSet.Unicode each of these fields is 260
		/// UTF-16 chars, 520 bytes inline. A longer path is cut to 259 chars plus the terminator.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string FirstPath;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string SecondPath;

		public nint Handle;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct FileInfoRecord
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Path;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Name;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Folder;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Extension;

		/// <summary>
		/// After four 520-byte buffers the offset is 2080, already 8-aligned, so Size needs no
		/// padding before it.
		/// </summary>
		public ulong Size;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsReadOnly;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsHidden;

		/// <summary>
		/// The enum's underlying type sets this field's size; changing that type in its declaration
		/// changes this layout.
		/// </summary>
		public Constants.Alignment Kind;

		public nint Handle;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportOutput
	{
		[MarshalAs(UnmanagedType.LPWStr)]
		public string FileName;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsEnabled;

		/// <summary>
		/// The enum is stored as its int value; any value outside 0 to 7 reaches the native side
		/// unchanged.
		/// </summary>
		public ReportState Mode;

		public nint Handle;

		public nint Reserved;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct StringPair
	{
		[MarshalAs(UnmanagedType.LPWStr)]
		public string First;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Second;

		public nint Token;

		public nint Owner;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportRecord
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Header;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Title;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Subtitle;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Footer;

		public nint Handle;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportSettings
	{
		public short Flags;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Caption;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Path;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Prefix;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Suffix;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsEnabled;

		public nint Handle;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	private struct TextBuffer
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Content;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Detail;

		public nint Handle;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct LogEntry
	{
		public int Code;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Message;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Details;

		public nint Handle;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ExportOptions
	{
		public int Format;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Path;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Template;

		public Constants.ErrorCategory Mode;

		public nint Handle;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsEnabled;

		public nint Owner;

		public nint Parent;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct PrintOptions
	{
		public int Copies;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Printer;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Paper;

		public Constants.CutterMode Orientation;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsColor;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Range;

		public nint Handle;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct DataSource
	{
		public int Id;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Name;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Path;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Description;

		public nint Handle1;

		public nint Handle2;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ConfigRecord
	{
		public int Version;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Key;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Value;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Alias;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Notes;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ErrorCode
	{
		public int Code;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct WindowInfo
	{
		public uint Id;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Title;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string ClassName;

		public int Left;

		public int Top;

		public nint Handle;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct StatusInfo
	{
		public int Code;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Message;

		public nint Handle1;

		public nint Handle2;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct DocumentInfo
	{
		public short Left;

		public short Top;

		public short Right;

		public short Bottom;

		public Constants.PaperSource Mode;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Name;

		public Constants.PageFormat Kind;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Path;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Folder;

		/// <summary>
		/// Embedded by value: the six 4-byte BOOLs, 24 bytes, sit inline here rather than behind a
		/// pointer.
		/// </summary>
		public DocumentFlags Callback;

		public Constants.Orientation Option;

		public nint Handle1;

		public nint Handle2;

		public nint Handle3;

		public nint Handle4;

		public nint Handle5;

		public nint Handle6;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct DocumentFlags
	{
		[MarshalAs(UnmanagedType.Bool)]
		public bool IsEnabled;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsVisible;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsLocked;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsDirty;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsSaved;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsReady;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct PathSet
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string PathA;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string PathB;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string PathC;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string PathD;

		public nint Handle;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct LargeConfig
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Path;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Folder;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Name;

		public int Count;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsEnabled;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsVisible;

		public nint Handle1;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Label;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsSet;

		public nint Owner;

		/// <summary>
		/// Enum fields are interleaved with BOOLs and inline buffers, so their declared size
		/// affects every later offset in this large struct.
		/// </summary>
		public Constants.LogLevel StorageMode;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsReadOnly;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsHidden;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsTemp;

		public Constants.ConnectionState Source;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsLocked;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsSaved;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsDirty;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Comment;

		[MarshalAs(UnmanagedType.Bool)]
		public bool Flag1;

		[MarshalAs(UnmanagedType.Bool)]
		public bool Flag2;

		[MarshalAs(UnmanagedType.Bool)]
		public bool Flag3;

		[MarshalAs(UnmanagedType.Bool)]
		public bool Flag4;

		[MarshalAs(UnmanagedType.Bool)]
		public bool Flag5;

		[MarshalAs(UnmanagedType.Bool)]
		public bool Flag6;

		public nint Handle2;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ConfigPair
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string First;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Second;

		public nint Handle;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct NamePair
	{
		[MarshalAs(UnmanagedType.LPWStr)]
		public string First;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Second;

		public nint Handle;
	}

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
		/// Delegate fields become native function pointers. The managed delegate must be kept
		/// referenced for as long as the native side may call it, or it can be collected and the
		/// call will fail.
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

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportDestination
	{
		public Constants.DuplexMode Mode;

		public int Count;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsEnabled;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsVisible;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsLocked;

		public nint Handle;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ItemInfo
	{
		public int Id;

		public ushort Flags;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsEnabled;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsVisible;

		public nint Handle1;

		public nint Handle2;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ItemSummary
	{
		public int Id;

		public ushort Flags;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsEnabled;

		public nint Handle1;

		public nint Handle2;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ReportHeader
	{
		public int Count;

		/// <summary>
		/// With CharSet.Unicode, LPTStr is passed as a UTF-16 pointer here, the same as LPWStr.
		/// </summary>
		[MarshalAs(UnmanagedType.LPTStr)]
		public string Path;

		[MarshalAs(UnmanagedType.LPTStr)]
		public string Folder;

		[MarshalAs(UnmanagedType.LPTStr)]
		public string Name;

		[MarshalAs(UnmanagedType.LPTStr)]
		public string Extension;

		public Constants.ResultCode Format;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Label;

		[MarshalAs(UnmanagedType.Bool)]
		public bool IsEnabled;

		public nint Handle;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct SmallRecord
	{
		public int Id;

		public ushort Flags;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Name;

		public nint Handle1;

		public nint Handle2;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct FourStrings
	{
		[MarshalAs(UnmanagedType.LPWStr)]
		public string First;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Second;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Third;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Fourth;

		public nint Handle;

		public int Count;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct Counts
	{
		public int Count;

		public nint Handle1;

		public nint Handle2;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ValueBlock
	{
		/// <summary>
		/// Forty-one ushorts with no references make this struct blittable: 82 bytes, copied as-is
		/// with no conversion.
		/// </summary>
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

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ItemState
	{
		public ushort Flags;

		/// <summary>
		/// These plain bools also marshal as 4-byte BOOL values, after 2 padding bytes that follow
		/// the ushort.
		/// </summary>
		public bool IsEnabled;

		public bool IsVisible;

		public nint Handle;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct MessageInfo
	{
		public Constants.PrintQuality Kind;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Text;

		public nint Handle;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct ResultRecord
	{
		/// <summary>
		/// This field uses the _NATIVE result enum, while QrCodeInfo uses the other result enum
		/// type; the two are not interchangeable in layout unless their underlying sizes match.
		/// </summary>
		public CoreFunctions.CORE_RESULT_TYPE_NATIVE ResultType;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Title;

		/// <summary>
		/// Inline buffer of 14 UTF-16 chars; with the terminator only 13 chars survive marshaling.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
		public string Code;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Message;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Details;

		public long Started;

		public long Finished;

		public nint Handle;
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
		/// bool without a MarshalAs attribute still marshals as a 4-byte Win32 BOOL inside a
		/// struct, so these four fields take 16 bytes, not 4.
		/// </summary>
		public bool Flag1;

		public bool Flag2;

		public bool Flag3;

		public bool Flag4;

		/// <summary>
		/// Inline buffer of 10240 UTF-16 chars, which is 20480 bytes inside the struct. The
		/// marshaler truncates longer text and keeps the terminator, so at most 10239 chars arrive.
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

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct QrCodeInfo
	{
		/// <summary>
		/// Three shorts take 6 bytes. The enum after them is padded to offset 8, and Stamp1 starts
		/// at offset 16.
		/// </summary>
		public short Value1;

		public short Value2;

		public short Value3;

		/// <summary>
		/// Enum fields from other types take their declared underlying size, which governs the
		/// padding around them.
		/// </summary>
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
		public string Title;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Subtitle;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string Body;

		/// <summary>
		/// Under CharSet.Unicode a char marshals as one 2-byte UTF-16 unit, and the ulong after it
		/// is padded to the next 8-byte boundary.
		/// </summary>
		public char Marker;

		public ulong Size1;

		public ulong Size2;

		public nint Handle;
	}

	/// <summary>
	/// Marshaled as a 4-byte int. The numbers must stay in step with the native values, so new
	/// members go at the end with explicit values.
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
