/*
 * Gives the program a public reporting entry point whose static methods pass straight through to
 * the PDF builder, XML template, score model, string table and barcode encoder, together with the
 * types those parts share. Report state lives in static fields of PdfBuilder and ReportData, so
 * every caller in the process sees the same style, layout cells, settings and cached test results.
 * Colours travel as RgbColor values with channels from 0 to 1, grouped by ReportStyle and
 * ReportLayout cells. OS version parts are read from the registry with an environment fallback,
 * and a user-field list from the engine fills SystemProfileFields by position.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Dynamic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using App;
using Velvirel.WinExtras.CORE;
using Velvirel.WinExtras.Reporting;
using Microsoft.Win32;
using ZXing;

namespace Velvirel.WinExtras.Reporting
{
	/// <summary>
	/// Each static method here is a one-line forward, so its result and any exception come from the
	/// type it calls.
	/// </summary>
	public class VelvirelReporting
	{
		/// <summary>
		/// Describes the software written into a report's XML, and compares by value through
		/// reflection over its public fields.
		/// </summary>
		public struct XmlReportSoftwareDetails
		{
			public string RootTagName;

			public string VendorName;

			public string ProductName;

			public string BuildDate;

			public string Version;

			public List<KeyValuePair<string, string>> AdditionalValues;

			public bool Checksum_md5;

			public bool Checksum_sha256;

			public string Checksum_Secret;

			/// <summary>
			/// An empty override falls back to the executing assembly's version and to the last
			/// write time of its file; overrides must not be null, since their Length is read.
			/// </summary>
			public XmlReportSoftwareDetails(string Name, string VersionOverride = "", string BuildOverride = "")
			{
				RootTagName = ResourceLoader.GetString(42826);
				VendorName = ResourceLoader.GetString(42869);
				ProductName = Name;
				BuildDate = "";
				Version = "";
				AdditionalValues = new List<KeyValuePair<string, string>>();
				Checksum_md5 = true;
				Checksum_sha256 = false;
				Checksum_Secret = ResourceLoader.GetString(42904);
				if (VersionOverride.Length == 0)
				{
					Version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
				}
				else
				{
					Version = VersionOverride;
				}
				if (BuildOverride.Length == 0)
				{
					BuildDate = ReportOptions.GetBuildDate(Assembly.GetExecutingAssembly()).ToString();
				}
				else
				{
					BuildDate = BuildOverride;
				}
			}

			/// <summary>
			/// Starts at 17 and, for each public field, multiplies by 31 and then adds that field's
			/// hash; a list instead folds in each pair as num*31+hash, and a null field adds
			/// nothing after the multiply, so equal structs give equal hashes.
			/// </summary>
			public override int GetHashCode()
			{
				int num = 17;
				FieldInfo[] fields = GetType().GetFields();
				foreach (FieldInfo fieldInfo in fields)
				{
					object value = fieldInfo.GetValue(this);
					List<KeyValuePair<string, string>> list = value as List<KeyValuePair<string, string>>;
					// unchecked lets the repeated multiply by 31 wrap around instead of throwing
					// OverflowException in a checked build.
					unchecked
					{
						// Position-weighted combination of the field hashes; the list is hashed by
						// its contents.
						num *= 31;
						if (list != null)
						{
							foreach (KeyValuePair<string, string> item in list)
							{
								num = num * 31 + item.GetHashCode();
							}
						}
						else if (value != null)
						{
							num += value.GetHashCode();
						}
					}
				}
				return num;
			}

			public override bool Equals(object obj)
			{
				// A null or a boxed value of any other type gives false before the cast is
				// attempted.
				if (!(obj is XmlReportSoftwareDetails))
				{
					return false;
				}
				return Equals((XmlReportSoftwareDetails)obj);
			}

			/// <summary>
			/// The loop does not stop at the first mismatch, so every field is read even after
			/// result becomes false.
			/// </summary>
			public bool Equals(XmlReportSoftwareDetails other)
			{
				bool result = true;
				// Equality compares every public field by value; the list is compared by its
				// contents, in order.
				FieldInfo[] fields = GetType().GetFields();
				foreach (FieldInfo fieldInfo in fields)
				{
					object value = fieldInfo.GetValue(this);
					object otherValue = fieldInfo.GetValue(other);
					List<KeyValuePair<string, string>> list = value as List<KeyValuePair<string, string>>;
					List<KeyValuePair<string, string>> otherList = otherValue as List<KeyValuePair<string, string>>;
					// When only one side holds a list, object.Equals compares a list with null and
					// the fields count as unequal; two null lists are equal.
					if (list != null && otherList != null)
					{
						if (!list.SequenceEqual(otherList))
						{
							result = false;
						}
					}
					else if (!object.Equals(value, otherValue))
					{
						result = false;
					}
				}
				return result;
			}

			/// <summary>
			/// Both operators go through Equals and inherit its field-by-field comparison.
			/// </summary>
			public static bool operator ==(XmlReportSoftwareDetails lhs, XmlReportSoftwareDetails rhs)
			{
				return lhs.Equals(rhs);
			}

			public static bool operator !=(XmlReportSoftwareDetails lhs, XmlReportSoftwareDetails rhs)
			{
				return !lhs.Equals(rhs);
			}
		}

		/// <summary>
		/// INVALID is -1 and the rest count up from 0, so NO_REPORT is 0 and SERVICE_REPORT_FULL is
		/// 4.
		/// </summary>
		public enum PDF_REPORT_TYPES
		{
			INVALID = -1,
			NO_REPORT,
			SERVICE_REPORT_SLIM,
			SERVICE_REPORT_TESTS,
			SERVICE_REPORT_SYSINFO,
			SERVICE_REPORT_FULL
		}

		/// <summary>
		/// Members from RETURN_OK (0) to RETURN_SAVE_REG (24) are numbered in order, and
		/// RETURN_EXCEPTION is set apart at 100.
		/// </summary>
		public enum PDF_RETURN
		{
			RETURN_OK,
			RETURN_FILENAME,
			RETURN_FILEERR,
			RETURN_PREREQ,
			RETURN_SYSINFO_SERIAL,
			RETURN_SYSINFO_SERIAL_EMPTY,
			RETURN_SYSINFO_SERIAL_EX,
			RETURN_SYSINFO_DESERIAL,
			RETURN_RESULT_SERIAL,
			RETURN_RESULT_SERIAL_EMPTY,
			RETURN_RESULT_SERIAL_EX,
			RETURN_RESULT_DESERIAL,
			RETURN_SERVICE_NULL,
			RETURN_SERVICE_INIT,
			RETURN_SERVICE_EX,
			RETURN_PREFIX,
			RETURN_SUMMARY_REPORT,
			RETURN_SUMMARY_SYSINFO,
			RETURN_SUMMARY_RESULTS,
			RETURN_RESULTS_OUTPUT,
			RETURN_SYSINFO_OUTPUT,
			RETURN_SUFFIX,
			RETURN_SAVE_FAIL,
			RETURN_SAVE_EX,
			RETURN_SAVE_REG,
			RETURN_EXCEPTION = 100
		}

		/// <summary>
		/// The file name is stored on ReportStringTable before its Load runs with the override id,
		/// and Load's result is returned unchanged.
		/// </summary>
		public static bool LoadStrings(string ApplicationName, int AppNameOverride = -1)
		{
			ReportStringTable.ResourceFileName = ApplicationName;
			return ReportStringTable.Load(AppNameOverride);
		}

		public static bool Initialise(string VersionOverride = "")
		{
			return PdfBuilder.Initialise(VersionOverride);
		}

		/// <summary>
		/// The file name and error text are passed by ref, so the builder can hand back a changed
		/// name or extra error detail.
		/// </summary>
		public static PDF_RETURN CreateServicePdf(PDF_REPORT_TYPES ReportType, ref string ReportFilename, ref string ExtraErrorInfo, bool OutputScore)
		{
			return PdfBuilder.CreateServicePdf(ReportType, ref ReportFilename, ref ExtraErrorInfo, OutputScore);
		}

		/// <summary>
		/// By ref, the details struct is not copied and the template may change the caller's copy.
		/// </summary>
		public static string CreateServiceXML(string ReportFilename, ref XmlReportSoftwareDetails SoftwareDetails)
		{
			return XmlTemplate.Create(ReportFilename, ref SoftwareDetails);
		}

		public static bool PrepareScore(ref List<short> RequiredGroups)
		{
			return ScoreModel.Prepare(ref RequiredGroups);
		}

		public static bool CalculateScore(ref float ReturnScore)
		{
			return ScoreModel.Calculate(ref ReturnScore);
		}

		public static string CreateScoreXML(string ReportFilename, ref XmlReportSoftwareDetails SoftwareDetails)
		{
			return ScoreModel.CreateXml(ReportFilename, ref SoftwareDetails);
		}

		/// <summary>
		/// A new encoder is built on each call; the image comes back through RetBitmap and success
		/// through the return value.
		/// </summary>
		public static bool CreateQRCode(string QRCodeText, ref Bitmap RetBitmap)
		{
			BarcodeScanner scanner = new BarcodeScanner();
			return scanner.Encode(QRCodeText, ref RetBitmap);
		}
	}
}

namespace App
{
	internal static partial class OsVersionInfo
	{
		internal static int Build
		{
			get
			{
				// int.Parse throws if the stored value is not a plain integer.
				return int.Parse(ReadRegistryValue(ResourceLoader.GetString(39442), ResourceLoader.GetString(39569), ResourceLoader.GetString(39606)));
			}
		}

		internal static string VersionString => Version.ToString();

		/// <summary>
		/// Each of the four parts reads its own source, so building one Version may query the
		/// registry several times.
		/// </summary>
		internal static System.Version Version => new System.Version(Major, Minor, Build, Revision);

		internal static int Major
		{
			get
			{
				// Windows 10 is reported as 10.0 whatever the registry holds.
				if (IsWindows10())
				{
					return 10;
				}
				string text = ReadRegistryValue(ResourceLoader.GetString(39442), ResourceLoader.GetString(39609), "");
				if (!string.IsNullOrEmpty(text))
				{
					// The value is split on '.', so "6.3" gives Major 6; Minor takes index 1 and
					// throws IndexOutOfRangeException when the text has no dot.
					return int.Parse(text.Split('.')[0]);
				}
				// Used only when the registry value is null or empty.
				return Environment.OSVersion.Version.Major;
			}
		}

		internal static int Minor
		{
			get
			{
				if (IsWindows10())
				{
					return 0;
				}
				string text = ReadRegistryValue(ResourceLoader.GetString(39442), ResourceLoader.GetString(39609), "");
				if (!string.IsNullOrEmpty(text))
				{
					return int.Parse(text.Split('.')[1]);
				}
				return Environment.OSVersion.Version.Minor;
			}
		}

		internal static int Revision
		{
			get
			{
				if (IsWindows10())
				{
					// Outside Windows 10 the revision always comes from Environment.OSVersion,
					// never from the registry.
					return 0;
				}
				return Environment.OSVersion.Version.Revision;
			}
		}
	}
}

namespace App
{
	/// <summary>
	/// Holds the process-wide cache of deserialized test results and flags for the state of
	/// scoring.
	/// </summary>
	internal class ReportData
	{
		private static TestResultModel testResults;

		private static bool loaded;

		private static bool prepared;

		private static bool calculated;

		private static bool scored;

		private static bool failed;

		private struct ResultNodes
		{
			public CoreFunctions.CORE_NODE RootNode;

			public CoreFunctions.CORE_NODE ChildNode;

			public CoreFunctions.CORE_NODE LeafNode;

			public CoreFunctions.CORE_TEST_RESULT_STRUCT TestResult;
		}

		private struct DateRange
		{
			public DateTime FromDate;

			public DateTime ToDate;

			public DateTime ExpiryDate;

			public DateTime ClosedDate;
		}

		/// <summary>
		/// The engine's test results, read again from the results XML it names; while it names
		/// none, the results last loaded stay.
		/// </summary>
		internal static TestResultModel TestResults
		{
			get
			{
				string filename = "";
				// On each access where the engine names an existing file, it is read and
				// deserialized again; otherwise the cached model, possibly null, is returned.
				if (CoreFunctions.CORE_GetResultsXmlFilename(ref filename) == CoreFunctions.CORE_RETURN.CORE_NO_ERROR && File.Exists(filename))
				{
					Load(filename);
				}
				return testResults;
			}
		}

		/// <summary>
		/// Reads a results XML file as the engine writes it.
		/// </summary>
		internal static void Load(string ResultsFilename)
		{
			// loaded becomes true only after reading and deserializing succeed; if either throws,
			// the flag and the earlier model are left as they were.
			testResults = TestResultModel.Deserialize(File.ReadAllText(ResultsFilename));
			loaded = true;
		}
	}
}

namespace App
{
	/// <summary>
	/// Channels are doubles where 0 is none and 1 is full intensity.
	/// </summary>
	internal struct RgbColor
	{
		internal double Red;

		internal double Green;

		internal double Blue;

		internal RgbColor(RgbColor Color)
		{
			Red = Color.Red;
			Green = Color.Green;
			Blue = Color.Blue;
		}

		internal RgbColor(double r = 1.0, double g = 1.0, double b = 1.0)
		{
			Red = r;
			Green = g;
			Blue = b;
		}

		/// <summary>
		/// Accepts only an 8-character string whose lowercase form starts with the prefix from the
		/// resource table; the hex pairs are read at offsets 2, 4 and 6, so the prefix must fill
		/// the first two characters, and a pair "80" gives 128/255, about 0.502.
		/// </summary>
		internal RgbColor(string Color)
		{
			bool flag = false;
			// Magenta (1, 0, 1) is kept whenever parsing does not finish, so an unparsed colour
			// stands out in the output.
			Red = 1.0;
			Green = 0.0;
			Blue = 1.0;
			try
			{
				if (Color.Length == 8)
				{
					if (Color.ToLower().StartsWith(ResourceLoader.GetString(39915)))
					{
						Red = (double)int.Parse(Color.Substring(2, 2), NumberStyles.HexNumber) / 255.0;
						Green = (double)int.Parse(Color.Substring(4, 2), NumberStyles.HexNumber) / 255.0;
						Blue = (double)int.Parse(Color.Substring(6, 2), NumberStyles.HexNumber) / 255.0;
						flag = true;
					}
				}
			}
			catch (Exception)
			{
				// A bad hex pair or a null Color ends up here, since Length is read inside the
				// try, and any channel set before the failure goes back to magenta.
				Red = 1.0;
				Green = 0.0;
				Blue = 1.0;
			}
			// The error is logged for a wrong length, an unmatched prefix or a failed parse alike,
			// since flag becomes true only after all three channels parse.
			if (!flag)
			{
				CoreFunctions.CORE_LogMessage(CoreFunctions.CORE_MESSAGE_TYPE.CORE_TYPE_ERROR, ResourceLoader.GetString(39920) + Color + ResourceLoader.GetString(40001));
			}
		}

		internal static readonly RgbColor Black = new RgbColor(0.0, 0.0, 0.0);

		internal static readonly RgbColor White = new RgbColor(1.0, 1.0, 1.0);

		internal static readonly RgbColor LightGrey = new RgbColor(0.8, 0.8, 0.8);
	}
}

namespace App
{
	/// <summary>
	/// Groups the section visibility switches, custom text and colours used to lay out a report.
	/// </summary>
	internal struct ReportStyle
	{
		internal bool ShowLogo;

		internal bool ShowSystemInfo;

		internal bool ShowResults;

		internal bool ShowSummary;

		internal bool ShowPrefix;

		internal bool ShowSuffix;

		internal bool ShowSignature;

		internal bool ShowWatermark;

		internal string CustomTitle;

		internal bool HasCustomTitle;

		internal string CustomFooter;

		internal float FontScale;

		internal bool UseColor;

		internal string CustomHeader;

		internal float LineSpacing;

		internal RgbColor TitleColor;

		internal RgbColor BodyColor;

		internal RgbColor AccentColor;

		internal RgbColor HeaderColor;

		internal RgbColor FooterColor;

		internal RgbColor TableColor;

		internal RgbColor TextColor;

		internal RgbColor LinkColor;

		internal RgbColor BorderColor;

		internal RgbColor ShadingColor;

		/// <summary>
		/// With SetDefaults true the Copy argument is ignored; with false every field is copied, so
		/// a default Copy yields all switches false, null strings and colours of 0,0,0 rather than
		/// the RgbColor constructor's white.
		/// </summary>
		internal ReportStyle(bool SetDefaults, ReportStyle Copy = default(ReportStyle))
		{
			if (SetDefaults)
			{
				ShowLogo = false;
				ShowSummary = true;
				ShowSystemInfo = false;
				ShowResults = false;
				ShowPrefix = true;
				ShowSuffix = true;
				ShowSignature = true;
				ShowWatermark = false;
				TitleColor = RgbColor.White;
				BodyColor = RgbColor.Black;
				AccentColor = RgbColor.LightGrey;
				HeaderColor = RgbColor.Black;
				FooterColor = RgbColor.Black;
				TableColor = RgbColor.White;
				TextColor = RgbColor.Black;
				LinkColor = RgbColor.White;
				BorderColor = RgbColor.Black;
				ShadingColor = RgbColor.Black;
				CustomTitle = "";
				HasCustomTitle = false;
				CustomFooter = "";
				FontScale = 0f;
				UseColor = false;
				CustomHeader = "";
				LineSpacing = 0f;
				return;
			}
			ShowLogo = Copy.ShowLogo;
			ShowSummary = Copy.ShowSummary;
			ShowSystemInfo = Copy.ShowSystemInfo;
			ShowResults = Copy.ShowResults;
			ShowPrefix = Copy.ShowPrefix;
			ShowSuffix = Copy.ShowSuffix;
			ShowSignature = Copy.ShowSignature;
			ShowWatermark = Copy.ShowWatermark;
			TitleColor = Copy.TitleColor;
			BodyColor = Copy.BodyColor;
			AccentColor = Copy.AccentColor;
			HeaderColor = Copy.HeaderColor;
			FooterColor = Copy.FooterColor;
			TableColor = Copy.TableColor;
			TextColor = Copy.TextColor;
			LinkColor = Copy.LinkColor;
			BorderColor = Copy.BorderColor;
			ShadingColor = Copy.ShadingColor;
			CustomTitle = Copy.CustomTitle;
			HasCustomTitle = Copy.HasCustomTitle;
			CustomFooter = Copy.CustomFooter;
			FontScale = Copy.FontScale;
			UseColor = Copy.UseColor;
			CustomHeader = Copy.CustomHeader;
			LineSpacing = Copy.LineSpacing;
		}
	}
}

namespace App
{
	internal partial class PdfBuilder
	{
		private const string NullDevice = "/NULL";

		private const string PdfExtension = ".pdf";

		private const string DocumentKey = "YOUR_DOCUMENT_KEY";

		private const string XmlHeader = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n";

		private const int DefaultGridSize = 16;

		private const double DefaultCellWidth = 8.0;

		private const double HeaderCellWidth = 10.0;

		private const double ShadeRed = 0.8;

		private const double ShadeGreen = 0.8;

		private const double ShadeBlue = 0.8;

		private const double InkRed = 0.0;

		private const double InkGreen = 0.0;

		private const double InkBlue = 0.0;

		private const int ImageWidth = 100;

		private const int ImageHeight = 100;

		private const int ImageMargin = 20;

		/// <summary>
		/// These statics are shared by every PdfBuilder member and keep their values between
		/// reports for the life of the process.
		/// </summary>
		private static PluginLoader pluginLoader;

		private static CoreFunctions.CORE_REPORT_SETTINGS reportSettings;

		private static bool initialised;

		private static int sectionSpacing = 4;

		private static int titleFontSize = 14;

		private static int bodyFontSize = 10;

		private static int smallFontSize = 6;

		private static int pageCount = 0;

		/// <summary>
		/// Static initialisers run in the order written within this file, so style must stay above
		/// the three cells that read its colours, or they would see a default style with all
		/// colours 0,0,0.
		/// </summary>
		private static ReportStyle style = new ReportStyle(true, default(ReportStyle));

		private static string versionOverride = "";

		/// <summary>
		/// With the defaults, the title cell is white on black, the accent cell light grey on black
		/// and the footer cell black on white, each with an empty label.
		/// </summary>
		private static ReportLayout.LayoutCell titleCell = new ReportLayout.LayoutCell(style.TitleColor, style.BodyColor);

		private static ReportLayout.LayoutCell accentCell = new ReportLayout.LayoutCell(style.AccentColor, style.HeaderColor);

		private static ReportLayout.LayoutCell footerCell = new ReportLayout.LayoutCell(style.FooterColor, style.TableColor);

		private static int rowCount = 0;

		private static int columnCount = 0;

		/// <summary>
		/// An empty versionOverride falls back to the executing assembly's version string.
		/// </summary>
		internal static string Version
		{
			get
			{
				if (versionOverride.Length == 0)
				{
					return Assembly.GetExecutingAssembly().GetName().Version.ToString();
				}
				return versionOverride;
			}
		}

		private struct ReportLayout
		{
			internal List<LayoutCell> Cells;

			internal double CellWidth;

			internal int GridSize;

			internal int Padding;

			/// <summary>
			/// The definitions are copied into a new list, so later changes to the caller's list do
			/// not reach the layout; GridSize is always DefaultGridSize (16).
			/// </summary>
			internal ReportLayout(List<LayoutCell> iDefinitions = null, double cellWidth = DefaultCellWidth, int padding = 3)
			{
				Cells = new List<LayoutCell>();
				if (iDefinitions != null)
				{
					Cells.AddRange(iDefinitions);
				}
				CellWidth = cellWidth;
				GridSize = DefaultGridSize;
				Padding = padding;
			}

			internal struct LayoutCell
			{
				internal string Label;

				internal Bitmap Icon;

				internal RgbColor Foreground;

				internal RgbColor Background;

				/// <summary>
				/// Without colours a cell is white on black with no icon.
				/// </summary>
				internal LayoutCell(string Title = "")
				{
					Label = Title;
					Foreground = new RgbColor(RgbColor.White);
					Background = new RgbColor(RgbColor.Black);
					Icon = null;
				}

				/// <summary>
				/// The label and both colours are carried over, but Icon is left null rather than
				/// copied.
				/// </summary>
				internal LayoutCell(LayoutCell Definition)
				{
					Label = Definition.Label;
					Foreground = new RgbColor(Definition.Foreground);
					Background = new RgbColor(Definition.Background);
					Icon = null;
				}

				internal LayoutCell(string Title, RgbColor ColourHeader, RgbColor ColourData)
				{
					Label = Title;
					Foreground = new RgbColor(ColourHeader);
					Background = new RgbColor(ColourData);
					Icon = null;
				}

				internal LayoutCell(RgbColor ColourHeader, RgbColor ColourData)
				{
					Label = "";
					Foreground = new RgbColor(ColourHeader);
					Background = new RgbColor(ColourData);
					Icon = null;
				}
			}
		}

		internal struct SystemProfileFields
		{
			internal string TesterLabel;

			internal string TesterValue;

			internal string MachineLabel;

			internal string MachineValue;

			internal string UserField1Name;

			internal string UserField1Value;

			internal string UserField2Name;

			internal string UserField2Value;

			internal string UserField3Name;

			internal string UserField3Value;

			internal string UserField4Name;

			internal string UserField4Value;

			/// <summary>
			/// Labels start from the string table and are then overlaid by the engine's
			/// user-defined fields by position: the first sets the tester, the second the machine,
			/// the third to sixth user fields 1 to 4, and any beyond the sixth are ignored.
			/// </summary>
			internal SystemProfileFields(string MachineName)
			{
				TesterLabel = ReportStringTable.GetString(ReportStringTable.StringIDs.SID_ServiceReport_Tester);
				TesterValue = ReportStringTable.GetString(ReportStringTable.StringIDs.SID_NA);
				MachineLabel = ReportStringTable.GetString(ReportStringTable.StringIDs.SID_ServiceReport_Machine);
				MachineValue = MachineName;
				UserField1Name = "";
				UserField1Value = "";
				UserField2Name = "";
				UserField2Value = "";
				UserField3Name = "";
				UserField3Value = "";
				UserField4Name = "";
				UserField4Value = "";
				List<CoreFunctions.CORE_USER_DEFINED_FIELDS> fields = new List<CoreFunctions.CORE_USER_DEFINED_FIELDS>();
				if (CoreFunctions.CORE_GetUserDefinedFields(ref fields) == CoreFunctions.CORE_RETURN.CORE_NO_ERROR)
				{
					int index = 1;
					foreach (CoreFunctions.CORE_USER_DEFINED_FIELDS field in fields)
					{
						switch (index)
						{
							case 1:
								// A null name or content keeps the earlier value, so with three
								// fields returned, user fields 2 to 4 stay empty strings.
								if (field.pName != null)
								{
									TesterLabel = field.pName;
								}
								if (field.pContent != null)
								{
									TesterValue = field.pContent;
								}
								break;
							case 2:
								if (field.pName != null)
								{
									MachineLabel = field.pName;
								}
								if (field.pContent != null)
								{
									MachineValue = field.pContent;
								}
								break;
							case 3:
								if (field.pName != null)
								{
									UserField1Name = field.pName;
								}
								if (field.pContent != null)
								{
									UserField1Value = field.pContent;
								}
								break;
							case 4:
								if (field.pName != null)
								{
									UserField2Name = field.pName;
								}
								if (field.pContent != null)
								{
									UserField2Value = field.pContent;
								}
								break;
							case 5:
								if (field.pName != null)
								{
									UserField3Name = field.pName;
								}
								if (field.pContent != null)
								{
									UserField3Value = field.pContent;
								}
								break;
							case 6:
								if (field.pName != null)
								{
									UserField4Name = field.pName;
								}
								if (field.pContent != null)
								{
									UserField4Value = field.pContent;
								}
								break;
						}
						index++;
					}
				}
			}
		}

		/// <summary>
		/// Bundles the system profile, test results and options that a report is drawn from.
		/// </summary>
		private struct ReportContext
		{
			public CoreXML_SystemProfile SystemProfile;

			public TestResultModel TestResults;

			public ReportOptions Options;
		}

		/// <summary>
		/// Members run from None (0) to Suffix (7) in the order declared.
		/// </summary>
		internal enum ReportSection
		{
			None,
			Prefix,
			SystemInfo,
			Results,
			Summary,
			Tests,
			Score,
			Suffix
		}
	}
}

namespace App
{
	internal class ReportException : Exception
	{
		internal ReportException()
		{
		}

		internal ReportException(string message)
			: base(message)
		{
		}
	}
}

namespace App
{
	internal class ReportOptions
	{
		/// <summary>
		/// Title, subtitle and footer all start from the same resource string until a non-empty
		/// value is set.
		/// </summary>
		private string title = ResourceLoader.GetString(35030);

		private List<NameValue> secondaryItems = new List<NameValue>();

		private List<NameValue> primaryItems = new List<NameValue>();

		private string subtitle = ResourceLoader.GetString(35030);

		private string footer = ResourceLoader.GetString(35030);

		/// <summary>
		/// The build date is taken as the time the assembly file was last written.
		/// </summary>
		internal static DateTime GetBuildDate(Assembly assembly)
		{
			// The date is the file's last write time as File.GetLastWriteTime gives it, so copying
			// or rewriting the assembly file changes it.
			return File.GetLastWriteTime(assembly.Location);
		}

		internal List<NameValue> PrimaryItemList
		{
			get
			{
				return primaryItems;
			}
			// The setter clears and refills the same list, so lists obtained earlier from the
			// getter see the new items; assigning the property its own getter result clears the
			// list before AddRange reads it, leaving it empty.
			set
			{
				primaryItems.Clear();
				primaryItems.AddRange(value);
			}
		}

		internal List<NameValue> SecondaryItemList
		{
			get
			{
				return secondaryItems;
			}
			set
			{
				secondaryItems.Clear();
				secondaryItems.AddRange(value);
			}
		}

		internal string Title
		{
			get
			{
				return title;
			}
			set
			{
				// An empty string is ignored and the old title kept; a null value throws when
				// Length is read.
				if (value.Length > 0)
				{
					title = value;
				}
			}
		}

		internal string Subtitle
		{
			get
			{
				return subtitle;
			}
			set
			{
				if (value.Length > 0)
				{
					subtitle = value;
				}
			}
		}

		internal string Footer
		{
			get
			{
				return footer;
			}
			set
			{
				if (value.Length > 0)
				{
					footer = value;
				}
			}
		}

		internal struct NameValue
		{
			internal string Name;

			internal string Value;

			internal NameValue(string Name, string Value)
			{
				this.Name = Name;
				this.Value = Value;
			}
		}

		/// <summary>
		/// Each member's value is the number in its name, so casting 5410 gives Code5410, while a
		/// number not listed casts to an unnamed value.
		/// </summary>
		internal enum ReturnCode
		{
			Code200 = 200,
			Code1000 = 1000,
			Code1100 = 1100,
			Code1200 = 1200,
			Code1800 = 1800,
			Code2210 = 2210,
			Code2600 = 2600,
			Code2910 = 2910,
			Code3100 = 3100,
			Code3300 = 3300,
			Code3500 = 3500,
			Code4400 = 4400,
			Code4500 = 4500,
			Code5300 = 5300,
			Code5410 = 5410,
			Code5500 = 5500,
			Code5610 = 5610,
			Code5700 = 5700,
			Code5900 = 5900,
			Code6100 = 6100,
			Code6200 = 6200,
			Code6410 = 6410,
			Code6610 = 6610,
			Code6700 = 6700,
			Code6810 = 6810,
			Code6900 = 6900,
			Code7000 = 7000,
			Code7100 = 7100,
			Code7200 = 7200,
			Code7300 = 7300,
			Code7400 = 7400,
			Code7500 = 7500,
			Code7600 = 7600,
			Code7800 = 7800,
			Code7900 = 7900,
			Code8000 = 8000,
			Code9900 = 9900
		}
	}
}

namespace Velvirel.WinExtras.Uploader
{
	/// <summary>
	/// Members run from RESULT_START (0) to RESULT_COMPLETE (4) in the order declared.
	/// </summary>
	public enum ResultType
	{
		RESULT_START,
		RESULT_PROGRESS,
		RESULT_ERROR,
		RESULT_CANCEL,
		RESULT_COMPLETE
	}

	public delegate void UploadProgressCallback(ResultInfo info);

	/// <summary>
	/// Values run from uSMTP (0) to uHttpWebDav (6) in the order declared.
	/// </summary>
	public enum ServiceType
	{
		uSMTP,
		uSMTPs,
		uFTP,
		uFTPS,
		uNetShare,
		uHttpPostMultipart,
		uHttpWebDav
	}
}
