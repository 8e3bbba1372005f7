using System;
using System.Security.Cryptography;
using System.Net.Security;
using System.Runtime.InteropServices;
using Velvirel.WinExtras.CORE;

namespace App
{
    /// <summary>
    /// Default report and message texts, keyed by enum IDs. Each text belongs to one of two
    /// separate tables: StringIDs or StringIDs_Static.
    /// </summary>
    internal class ReportStringTable
    {
        public ReportStringTable()
        {
        }

        private static Int32 appId = 14;
        private static Boolean returnIdNames = false;

        /// <summary>
        /// Static path setting shared across the whole process.
        /// </summary>
        private static String resourceFileName = "\\.";

        internal static String ResourceFileName
        {
            get { return resourceFileName; }
            set { resourceFileName = value; }
        }

        /// <summary>
        /// An entry carries exactly one real ID. Each constructor sets the other kind of ID to its
        /// Invalid value, so an entry never matches both tables.
        /// </summary>
        private struct StringEntry
        {
            internal StringIDs stringId;
            internal StringIDs_Static staticStringId;
            internal String    text;

            /// <summary>
            /// Use for stringTable entries, where staticStringId becomes SSID_Invalid.
            /// </summary>
            internal StringEntry(StringIDs ID, String pDefault)
            {
                this.stringId = ID;
                this.staticStringId = StringIDs_Static.SSID_Invalid;
                this.text = pDefault;
            }

            /// <summary>
            /// Use for staticStringTable entries, where stringId becomes SID_Invalid.
            /// </summary>
            internal StringEntry(StringIDs_Static StaticID, String pDefault)
            {
                this.stringId = StringIDs.SID_Invalid;
                this.staticStringId = StaticID;
                this.text = pDefault;
            }
        }

        #region String IDs

        // These string Ids should not refer to static strings.  For static
        // strings use StringIDs_Static.

        internal enum StringIDs
        {
            /// <summary>
            /// Zero is reserved as the "no ID" marker that StringEntry stores in the unused field.
            /// A real string must not use 0.
            /// </summary>
            SID_Invalid                             =  0,
            SID_Version                             =  1,
            SID_Untestable                          =  2,
            SID_SSDHeading                          =  3,
            SID_Skipped                             =  4,
            SID_ServiceReport_Wireless              =  5,
            SID_ServiceReport_Video                 =  6,
            SID_ServiceReport_TotalTestTime         =  7,
            SID_ServiceReport_Total                 =  8,
            SID_ServiceReport_TestStart             =  9,
            SID_ServiceReport_TestScriptName        = 10,
            SID_ServiceReport_TestResults           = 11,
            SID_ServiceReport_TestFinish            = 12,
            SID_ServiceReport_Tester                = 13,
            SID_ServiceReport_T2Serial              = 14,
            SID_ServiceReport_T1Serial              = 15,
            SID_ServiceReport_SystemInfoDetails     = 16,
            SID_ServiceReport_StartTime             = 17,
            SID_ServiceReport_SoundDevices          = 18,
            SID_ServiceReport_SoundCard             = 19,
            SID_ServiceReport_ServiceReport         = 20,
            SID_ServiceReport_SecureBoot            = 21,
            SID_ServiceReport_ResultSummary         = 22,
            SID_ServiceReport_ResultSkip            = 23,
            SID_ServiceReport_ResultPass            = 24,
            SID_ServiceReport_ResultNotRun          = 25,
            SID_ServiceReport_ResultNotAvail        = 26,
            SID_ServiceReport_ResultFail            = 27,
            SID_ServiceReport_ResultAbort           = 28,
            SID_ServiceReport_OverallTests          = 29,
            SID_ServiceReport_OverallResult         = 30,
            SID_ServiceReport_OSVersion             = 31,
            SID_ServiceReport_OSServicePackage      = 32,
            SID_ServiceReport_OSInstallDate         = 33,
            SID_ServiceReport_OSBios                = 34,
            SID_ServiceReport_Optical               = 35,
            SID_ServiceReport_NoSecureBoot          = 36,
            SID_ServiceReport_NoResults             = 37,
            SID_ServiceReport_Motherboard           = 38,
            SID_ServiceReport_Machine               = 39,
            SID_ServiceReport_Legacy                = 40,
            SID_ServiceReport_Header                = 41,
            SID_ServiceReport_HardwareInformationSummery = 42,
            SID_ServiceReport_Footer                = 43,
            SID_ServiceReport_FinishTime            = 44,
            SID_ServiceReport_Ethernet              = 45,
            SID_ServiceReport_ErrorAndTrouble       = 46,
            SID_ServiceReport_Component             = 47,
            SID_Passed                              = 48,
            SID_Page                                = 49,
            SID_OS2_AdvancedWindows                 = 50,
            SID_Of                                  = 51,
            SID_NVMEHeading                         = 52,
            SID_NotAvailable                        = 53,
            SID_NA                                  = 54,
            SID_MEM_AdvancedWindows                 = 55,
            SID_Failed                              = 56,
            SID_ErrorCode                           = 57,
            SID_Cpu                                 = 58,
            SID_BAT_AdvancedWindows                 = 59,
            SID_Aborted                             = 60,
            SID_HardDiskHeading                     = 61,
            SID_Slots                               = 62,
            SID_Slot                                = 63,
            SID_Health                              = 64,
            SID_Charge                              = 65,
            SID_Capacity                            = 66,
            SID_ServiceReport_WWAN                  = 67,
            SID_ServiceReport_OverallScore          = 68,
            SID_ServiceReport_SCSI                  = 69,
        }

        // These are to be used for resource strings which are completely
        // static (same all the way through).
        internal enum StringIDs_Static
        {
            /// <summary>
            /// Zero serves as the "no static ID" marker, as SID_Invalid does in the other enum.
            /// </summary>
            SSID_Invalid                            = 0,
            SSID_Copyright                          = 1,
            SSID_CoreInitError                      = 2,
            SSID_CoreInstanceError                  = 3,
            SSID_CoreAdminError                     = 4,
            SSID_CoreUnable                         = 5,
            SSID_CoreReadOnlyError                  = 6,
            SSID_CoreFailGroups                     = 7,
            SSID_CoreLangError                      = 8,
            SSID_Exiting                            = 9
        }

        #endregion
        #region String table

        /// <summary>
        /// Entries appear in report order, not enum order. For example, SID_ServiceReport_Header
        /// (41) sits second, so an array index is not an ID, and a text must be found by its
        /// stringId. Every StringIDs value except SID_Invalid has one entry here. A new ID needs a
        /// new entry as well, or that ID has no text. The texts are HTML fragments with {0}-style
        /// placeholders, so whatever fills them must supply as many values as the highest index
        /// needs plus one. For example, SystemInfoDetails needs six values, {0} through {5}.
        /// SID_ServiceReport_WWAN maps to an empty text.
        /// </summary>
        private static StringEntry[] stringTable =
        {
            new StringEntry(StringIDs.SID_Invalid, "Unspecified String"),
            new StringEntry(StringIDs.SID_ServiceReport_Header, "{0}<br />{1}<br />{2}<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_SystemInfoDetails, "This report was generated on the system below using the Velvirel service report function.   The SeaTools for DOS execution database and matching error code database loaded were v{0} and v{1}, respectively.  The Velvirel hard disk drive diagnostics application and matching error code database version was v{2} and v{3}, respectively. The WinExtras application and matching error code database version was v{4} and v{5}, respectively.<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_Component, "{0} {1} (Extra: {2})"),
            
            new StringEntry(StringIDs.SID_ServiceReport_Footer, "</body></html>"),
            new StringEntry(StringIDs.SID_ServiceReport_Tester, "<strong>Tester:</strong> {0}<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_Machine, "<strong>Machine ID:</strong> {0}<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_TestScriptName, "<strong>Test file: </strong>{0}<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_TotalTestTime, "<strong>Total Service Time:</strong> {0} hours<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_StartTime, "<strong>Service Start:</strong> {0} {1}<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_FinishTime, "<strong>Service Finish:</strong> {0} {1}<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_T1Serial, "<strong>T1</strong> Serial Number: {0}"),
            new StringEntry(StringIDs.SID_ServiceReport_T2Serial, "<strong>T2 </strong>Serial Number: <span style='background-color: #e6e6e6'>{0}</span><br />"),
            new StringEntry(StringIDs.SID_ServiceReport_OverallResult, "<strong>Overall Result:</strong> <span style='background-color: {0}'>{1}</span>"),
            new StringEntry(StringIDs.SID_ServiceReport_OverallScore, "<strong>Warranty Usage Score: {0}</strong><br />"),
            new StringEntry(StringIDs.SID_ServiceReport_OSServicePackage, "<strong>Windows Service Package: </strong>{0}<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_OSVersion, "<strong>Windows Version: </strong>{0}<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_OSInstallDate, "<strong>Windows Install Date: </strong>{0}<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_OSBios, "<strong>BIOS Version: </strong>{0} (Released : {1})<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_HardwareInformationSummery, "This report summarises the system configuration as detected by the Velvirel application.<br />"),

            new StringEntry(StringIDs.SID_ServiceReport_Video, "<strong>Video: </strong>{0}<span style='background-color: #ffffff'><br />"),
            new StringEntry(StringIDs.SID_ServiceReport_Optical, "<strong>Optical drives: </strong>{0}<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_Motherboard, "<strong>Motherboard: </strong>{0}<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_Wireless, "<strong>Wireless (WLAN): </strong>{0}<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_Ethernet, "<strong>Ethernet: </strong>{0}<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_SCSI, "<strong>SCSI Controllers: </strong>{0}<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_SoundCard, "<strong>Sound Cards: </strong>{0}<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_SoundDevices, "<strong>MIDI Devices: </strong>{0}<br /><br />"),
            
            new StringEntry(StringIDs.SID_ServiceReport_ServiceReport, "<strong>SERVICE REPORT DETAILS</strong><br />"),
            new StringEntry(StringIDs.SID_ServiceReport_ResultSummary, "The service result summary for this system is shown below, followed by the individual service test results.<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_OverallTests, "<strong>Overall tests: </strong>{0}"),
            new StringEntry(StringIDs.SID_ServiceReport_TestStart, "<strong>Test start:</strong> {0}&nbsp;&nbsp;&nbsp;&nbsp;"),
            new StringEntry(StringIDs.SID_ServiceReport_TestFinish, "<strong>Test finish:</strong> {0}&nbsp;&nbsp;&nbsp;&nbsp;"),
            new StringEntry(StringIDs.SID_ServiceReport_Total, "<strong>Total:</strong> {0}"),
            new StringEntry(StringIDs.SID_ServiceReport_TestResults, "<strong>TEST RESULTS</strong><br />The results of the individual tests performed are presented below, presented in their execution order for each group. Errors and Troubleshooting details are provided separately if test errors were encountered. All tests are arrayed such that quick visual identification of any issues and status is easily identifiable with a quick scan as per this list:"),
            new StringEntry(StringIDs.SID_ServiceReport_ResultPass, "<span style='background-color: #cccccc'>(green) Passed - no errors found.  |   </span>"),
            new StringEntry(StringIDs.SID_ServiceReport_ResultFail, "<span style='background-color: #ff0000'>(red) Fail - errors found.  |   </span>"),
            new StringEntry(StringIDs.SID_ServiceReport_ResultAbort, "<span style='background-color: #ff6600'>(dark orange) Aborted - test was manually aborted before completion.  |   </span>"),
            new StringEntry(StringIDs.SID_ServiceReport_ResultSkip, "<span style='background-color: #ffffcc'>(yellow) Skipped - skipped by user or system  |   </span>"),
            new StringEntry(StringIDs.SID_ServiceReport_ResultNotAvail, "<span style='background-color: #ffffff'>(white) Not Available - this feature or component was not available in this system. </span><br />"),
            new StringEntry(StringIDs.SID_ServiceReport_ResultNotRun, "<span style='background-color: #9DC3E6'>(cyan/blue) Not Run - Test was excluded from execution by test file.</span><br />"),
            new StringEntry(StringIDs.SID_ServiceReport_NoResults, "No results were obtained for the group above.<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_ErrorAndTrouble, "<strong>ERRORS AND TROUBLESHOOTING</strong><br />"),
            new StringEntry(StringIDs.SID_ServiceReport_SecureBoot, "<br /><br /><strong>Secure Boot Enabled</strong> - This system appears to be configured to run in UEFI mode with Secure Boot enabled.  Velvirel DACH will not run in this mode, please ensure that the system is configured such that no UEFI BIOS security is present and Legacy mode is enabled prior to proceeding.<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_NoSecureBoot, "<br /><br /><strong>Secure Boot Partially Enabled</strong> - This system appears to be configured to run in partial legacy mode such that Secure Boot is partially enabled under UEFI mode.  This may potentially cause incompatibilities with some testing functionality.  Please ensure that the system is configured such that no UEFI BIOS security is present and Legacy mode is enabled prior to proceeding.<br />"),
            new StringEntry(StringIDs.SID_ServiceReport_Legacy, "<br /><br /><strong>Legacy Mode Enabled</strong> - This system appears to be configured to run in its native legacy operational mode."),
               new StringEntry(StringIDs.SID_Version, "v{0}.{1}.{2}.{3}"),
            new StringEntry(StringIDs.SID_Untestable, "Untestable Device"),
            new StringEntry(StringIDs.SID_SSDHeading, "Device {0}, serial number {1}, firmware version {2}"),
            new StringEntry(StringIDs.SID_NVMEHeading, "Device {0}, serial number {1}, firmware version {2}"),
            new StringEntry(StringIDs.SID_Skipped, "skip"),
            new StringEntry(StringIDs.SID_Aborted, "abort"),
            new StringEntry(StringIDs.SID_Passed, "pass"),
            new StringEntry(StringIDs.SID_Failed, "fail"),
            new StringEntry(StringIDs.SID_Page, "Page {0} of {1}"),
            new StringEntry(StringIDs.SID_OS2_AdvancedWindows, "Advanced Windows Diagnostic Tests"),
            new StringEntry(StringIDs.SID_NA, "Not Available"),
            new StringEntry(StringIDs.SID_NotAvailable, "Skipping module; these tests can only be performed on ({0}) systems."),
            
            new StringEntry(StringIDs.SID_MEM_AdvancedWindows, "Memory Module Test Execution..."),
            new StringEntry(StringIDs.SID_ErrorCode, "FAULT CODE"),
            new StringEntry(StringIDs.SID_Cpu, "CPU: {0}"),
            new StringEntry(StringIDs.SID_BAT_AdvancedWindows, "Battery Tests..."),
            new StringEntry(StringIDs.SID_Of, " of "),
            new StringEntry(StringIDs.SID_HardDiskHeading, "Hard disk drive {0} testing."),
            new StringEntry(StringIDs.SID_Slot, "Slot {0}"),
            new StringEntry(StringIDs.SID_Slots, "{0} ({1} Slots)"),
            new StringEntry(StringIDs.SID_Health, "Health:        {0}%"),
            new StringEntry(StringIDs.SID_Charge, "Charge:        {0}%"),
            new StringEntry(StringIDs.SID_Capacity, "Capacity:      {0}"),
            new StringEntry(StringIDs.SID_ServiceReport_WWAN, "")
        };

        /// <summary>
        /// Mostly in enum order, but SSID_CoreLangError (8) comes before SSID_CoreFailGroups (7),
        /// so position does not give the ID here either. SSID_CoreFailGroups ends with a line break
        /// so the group names can be appended after it. Most other texts end in {0} so a suffix can
        /// be passed in, and an empty value leaves the message as written.
        /// </summary>
        private static StringEntry[] staticStringTable =
        {
            new StringEntry(StringIDs_Static.SSID_Invalid, "Unspecified String"),

            new StringEntry(StringIDs_Static.SSID_Copyright,       "SeaTools for DOS v{0}{1}"),
            new StringEntry(StringIDs_Static.SSID_CoreInitError,   "Unable to perform Core initialization"),
            new StringEntry(StringIDs_Static.SSID_CoreInstanceError, "Another instance of this application is already running"),
            new StringEntry(StringIDs_Static.SSID_CoreAdminError,  "This application in not running in the context of Administrator user{0}"),
            new StringEntry(StringIDs_Static.SSID_CoreUnable,      "Unable to perform {0}"),
            new StringEntry(StringIDs_Static.SSID_CoreReadOnlyError,  "Attempted to write to un-writeable file{0}"),
            new StringEntry(StringIDs_Static.SSID_CoreLangError,   "Language has not been determined, not performing {0}"),
            new StringEntry(StringIDs_Static.SSID_CoreFailGroups,  "This application has completed with failures in the following {0} group(s):\r\n"), 
            new StringEntry(StringIDs_Static.SSID_Exiting,         "Exiting{0}"), 
        };

        private static Boolean loaded = false;

        #endregion

        /// <summary>
        /// Hands the table to the engine under the application ID (appId, or the override
        /// when it is not -1). Once the engine holds it, later calls succeed without a second copy.
        /// </summary>
        internal static Boolean Load(Int32 AppNameOverride)
        {
            if (AppNameOverride != -1)
            {
                appId = AppNameOverride;
            }
            if (!loaded)
            {
                loaded = CoreFunctions.CORE_LoadAppStrings(BuildStringList(), appId) == CoreFunctions.CORE_RETURN.CORE_NO_ERROR;
            }
            return loaded;
        }

        /// <summary>
        /// Once the table is loaded the engine supplies the text, before that the local table does;
        /// with returnIdNames the member name is returned instead.
        /// </summary>
        internal static String GetString(StringIDs ID)
        {
            if (returnIdNames)
            {
                return ID.ToString();
            }
            if (loaded)
            {
                return CoreFunctions.CORE_Get_S((int)ID, appId);
            }
            foreach (StringEntry entry in stringTable)
            {
                if (entry.stringId == ID)
                {
                    return entry.text;
                }
            }
            return "";
        }

        /// <summary>
        /// Builds the unmanaged list the engine takes: one entry per text, ended by the ID 0xFFFF.
        /// The engine owns the block afterwards.
        /// </summary>
        private static IntPtr BuildStringList()
        {
            int size = Marshal.SizeOf(typeof(CoreFunctions.CORE_STRING_ID_LIST_NATIVE));
            IntPtr list = Marshal.AllocHGlobal(size * (stringTable.Length + 1));
            for (int i = 0; i <= stringTable.Length; i++)
            {
                CoreFunctions.CORE_STRING_ID_LIST_NATIVE entry = new CoreFunctions.CORE_STRING_ID_LIST_NATIVE();
                entry.StringID = i < stringTable.Length ? (UInt32)stringTable[i].stringId : 0xFFFF;
                entry.pString = i < stringTable.Length ? stringTable[i].text : "";
                Marshal.StructureToPtr(entry, new IntPtr(list.ToInt64() + i * size), false);
            }
            return list;
        }
    }
}
