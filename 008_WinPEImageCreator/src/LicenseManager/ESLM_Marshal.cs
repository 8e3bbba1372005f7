/*
 * Wraps a native licence library that ships as a 32-bit build (ESLM.dll) and a 64-bit build
 * (ESLM_x64.dll), exposing static methods that pick the matching build from the process pointer
 * size. Each native struct has a fixed-size Unicode layout with inline character buffers for the
 * marshaller to fill, and a managed twin whose constructor copies the fields across, turning the
 * numbered slots of the extended record into lists. The wrapper methods prepare StringBuilder
 * buffers or default native structs, call the chosen import, then check and unpack the output,
 * returning false when the call fails or yields nothing. ESLM_GetAllLicenses walks a native linked
 * list through pNext and then hands it back to the library to free. ESLM_CheckDlls reports whether
 * the matching DLL file is present.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections.Generic;
using System.IO;

namespace LicenseManager
{
    public class ESLM_Marshal
    {
        #region Constant definitions (product IDs)

        /// <summary>
        /// Each product ID has a single bit set (0x200, 0x800 and 0x1000), so the three values
        /// never overlap.
        /// </summary>
        public const uint ESLM_PRODUCT_PCCW = 0x00000200;
        public const uint ESLM_PRODUCT_ZDW = 0x00000800;
        public const uint ESLM_PRODUCT_PCCU = 0x00001000;
        /// <summary>
        /// The extended native record holds exactly this many feature slots, LicenseFeatures_1 to
        /// LicenseFeatures_5, and the extended managed constructor lists those five slots by name
        /// rather than reading this constant.
        /// </summary>
        public const uint ESLM_MAX_FEATURES = 5;

        #endregion
        #region Structures

        /// <summary>
        /// Members take the default int values 0 to 3 in declaration order, and they are read
        /// straight from native memory, so reordering them would change which native value maps to
        /// which member.
        /// </summary>
        public enum ESLM_LICEXPIRY_TYPE
        {
            ESLM_LICEXPIRE_SUPPORT,     // Support expires on date
            ESLM_LICEXPIRE_DATE,        // Specific date
            ESLM_LICEXPIRE_ROLLING,     // Rolling expiry
            ESLM_LICEXPIRE_UNKNOWN      // Unable to determine expiry type
        }

        /// <summary>
        /// As with the expiry type, the declaration order fixes the values 0 to 4 that are read
        /// from the native record.
        /// </summary>
        public enum ESLM_LICLICENSE_TYPE
        {
            ESLM_LICTYPE_FULL,          // Full license
            ESLM_LICTYPE_EVAL,          // Evaluation license
            ESLM_LICTYPE_DEV,           // Developer license
            ESLM_LICTYPE_SYSINFO,       // System info license
            ESLM_LICTYPE_INVALID        // License detected but cannot determine type
        }

        /// <summary>
        /// Native form of one licence entry, laid out field by field in declaration order. With
        /// CharSet.Unicode each ByValTStr is an inline UTF-16 buffer, and the bool fields take the
        /// default four-byte Win32 BOOL form. pNext is pointer-sized, so the struct size differs
        /// between the x86 and x64 builds.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct ESLM_LICENSE_ENTRY_NATIVE
        {
            /// <summary>
            /// SizeConst 260 is counted in characters, so this inline buffer takes 520 bytes; the
            /// marshaller keeps at most 259 characters plus the terminator.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string LicenseFilename;

            public uint ProductID;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string ProductVersion;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string CompanyName;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string ActivationName;

            public int ExpiryDay;

            public int ExpiryMonth;

            public int ExpiryYear;

            public ESLM_LICEXPIRY_TYPE ExpiryType;

            public ESLM_LICLICENSE_TYPE LicenseType;

            /// <summary>
            /// Marshalled as a four-byte BOOL, so each of these four lock flags takes four bytes in
            /// the native layout.
            /// </summary>
            public bool UsbLocked;

            public bool BiosLocked;

            public bool HddLocked;

            public bool UsbSerialLocked;

            /// <summary>
            /// 10240 characters means 20480 bytes inline, by far the largest part of the record.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10240)]
            public string UsbSerial;

            /// <summary>
            /// Address of the next entry in a list returned by the native library, or zero at the
            /// end; ESLM_GetAllLicenses follows it.
            /// </summary>
            public IntPtr pNext;

            /// <summary>
            /// Builds the native form of a managed entry so it can be passed as search criteria;
            /// pNext is set to zero because the managed twin has no link field.
            /// </summary>
            public ESLM_LICENSE_ENTRY_NATIVE(ESLM_LICENSE_ENTRY SourceEntry)
            {
                LicenseFilename = SourceEntry.LicenseFilename;
                ExpiryDay = SourceEntry.ExpiryDay;
                ExpiryMonth = SourceEntry.ExpiryMonth;
                ExpiryYear = SourceEntry.ExpiryYear;
                ExpiryType = SourceEntry.ExpiryType;
                LicenseType = SourceEntry.LicenseType;
                ProductID = SourceEntry.ProductID;
                ProductVersion = SourceEntry.ProductVersion;
                UsbLocked = SourceEntry.UsbLocked;
                BiosLocked = SourceEntry.BiosLocked;
                HddLocked = SourceEntry.HddLocked;
                UsbSerialLocked = SourceEntry.UsbSerialLocked;
                UsbSerial = SourceEntry.UsbSerial;
                ActivationName = SourceEntry.ActivationName;
                CompanyName = SourceEntry.CompanyName;
                pNext = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Managed copy of a licence entry without fixed buffer sizes or the list link; it is never
        /// marshalled directly and always passes through the native struct.
        /// </summary>
        public struct ESLM_LICENSE_ENTRY
        {
            public string LicenseFilename;

            public uint ProductID;

            public string ProductVersion;

            public string CompanyName;

            public string ActivationName;

            public int ExpiryDay;

            public int ExpiryMonth;

            public int ExpiryYear;

            public ESLM_LICEXPIRY_TYPE ExpiryType;

            public ESLM_LICLICENSE_TYPE LicenseType;

            public bool UsbLocked;

            public bool BiosLocked;

            public bool HddLocked;

            public bool UsbSerialLocked;

            public string UsbSerial;

            /// <summary>
            /// Copies every field except pNext, so a converted entry carries no pointer into native
            /// memory.
            /// </summary>
            public ESLM_LICENSE_ENTRY(ESLM_LICENSE_ENTRY_NATIVE NativeEntry)
            {
                ExpiryDay = NativeEntry.ExpiryDay;
                ExpiryMonth = NativeEntry.ExpiryMonth;
                ExpiryYear = NativeEntry.ExpiryYear;
                ExpiryType = NativeEntry.ExpiryType;
                LicenseFilename = NativeEntry.LicenseFilename;
                LicenseType = NativeEntry.LicenseType;
                ProductID = NativeEntry.ProductID;
                ProductVersion = NativeEntry.ProductVersion;
                ActivationName = NativeEntry.ActivationName;
                CompanyName = NativeEntry.CompanyName;
                UsbLocked = NativeEntry.UsbLocked;
                BiosLocked = NativeEntry.BiosLocked;
                HddLocked = NativeEntry.HddLocked;
                UsbSerialLocked = NativeEntry.UsbSerialLocked;
                UsbSerial = NativeEntry.UsbSerial;
            }
        }

        /// <summary>
        /// One feature slot: an int ID followed by a 260-character inline value.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct ESLM_LICENSE_FEATURE_NATIVE
        {
            public int FeatureID;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string FeatureValue;
        }

        /// <summary>
        /// Managed twin of a feature slot, filled only through the copying constructor below.
        /// </summary>
        public struct ESLM_LICENSE_FEATURE
        {
            public int FeatureID;

            public string FeatureValue;

            public ESLM_LICENSE_FEATURE(ESLM_LICENSE_FEATURE_NATIVE NativeEntry)
            {
                FeatureID = NativeEntry.FeatureID;
                FeatureValue = NativeEntry.FeatureValue;
            }
        }

        /// <summary>
        /// One BIOS lock slot holding a single 260-character inline string.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct ESLM_LIB_LICENSE_BIOSLOCK
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string FeatureValue;
        }

        /// <summary>
        /// Managed twin of a BIOS lock slot; the string is exposed as BIOSValue instead of
        /// FeatureValue.
        /// </summary>
        public struct ESLM_LICENSE_BIOS_LOCK
        {
            public string BIOSValue;

            public ESLM_LICENSE_BIOS_LOCK(ESLM_LIB_LICENSE_BIOSLOCK NativeEntry)
            {
                BIOSValue = NativeEntry.FeatureValue;
            }
        }

        /// <summary>
        /// Extended native record filled in place by the advanced-info import. It embeds a whole
        /// basic entry inline, including its pNext and its 10240-character serial buffer, then the
        /// location strings, the download path, two BIOS flags, fifteen BIOS lock slots, a run
        /// count and five feature slots. The slots are separate numbered fields, so their order
        /// here sets their place in the layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct ESLM_LICENSE_ENTRY_EX_NATIVE
        {
            public ESLM_LICENSE_ENTRY_NATIVE BasicInfo;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string Location_Building;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string Location_Street;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string Location_City;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string Location_County;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string Location_Postcode;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string Location_Country;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string DownloadPath;

            /// <summary>
            /// Named BIOSMatchAll here but BIOSAllMatch in the managed twin; the extended
            /// constructor maps one to the other.
            /// </summary>
            public bool BIOSMatchAll;

            public bool BIOSCaseInsensitive;

            /// <summary>
            /// BIOS lock slots are numbered 0 to 14, fifteen in all.
            /// </summary>
            public ESLM_LIB_LICENSE_BIOSLOCK BiosLockList_0;

            public ESLM_LIB_LICENSE_BIOSLOCK BiosLockList_1;

            public ESLM_LIB_LICENSE_BIOSLOCK BiosLockList_2;

            public ESLM_LIB_LICENSE_BIOSLOCK BiosLockList_3;

            public ESLM_LIB_LICENSE_BIOSLOCK BiosLockList_4;

            public ESLM_LIB_LICENSE_BIOSLOCK BiosLockList_5;

            public ESLM_LIB_LICENSE_BIOSLOCK BiosLockList_6;

            public ESLM_LIB_LICENSE_BIOSLOCK BiosLockList_7;

            public ESLM_LIB_LICENSE_BIOSLOCK BiosLockList_8;

            public ESLM_LIB_LICENSE_BIOSLOCK BiosLockList_9;

            public ESLM_LIB_LICENSE_BIOSLOCK BiosLockList_10;

            public ESLM_LIB_LICENSE_BIOSLOCK BiosLockList_11;

            public ESLM_LIB_LICENSE_BIOSLOCK BiosLockList_12;

            public ESLM_LIB_LICENSE_BIOSLOCK BiosLockList_13;

            public ESLM_LIB_LICENSE_BIOSLOCK BiosLockList_14;

            public int CocurrentRuns;

            /// <summary>
            /// Feature slots are numbered 1 to 5, unlike the BIOS slots, which start at 0.
            /// </summary>
            public ESLM_LICENSE_FEATURE_NATIVE LicenseFeatures_1;

            public ESLM_LICENSE_FEATURE_NATIVE LicenseFeatures_2;

            public ESLM_LICENSE_FEATURE_NATIVE LicenseFeatures_3;

            public ESLM_LICENSE_FEATURE_NATIVE LicenseFeatures_4;

            public ESLM_LICENSE_FEATURE_NATIVE LicenseFeatures_5;
        }

        /// <summary>
        /// Managed form of the extended record, with the numbered slots gathered into the BiosLocks
        /// and Features lists.
        /// </summary>
        public struct ESLM_LICENSE_ENTRY_EX
        {
            public ESLM_LICENSE_ENTRY BasicInfo;

            public string Location_Building;

            public string Location_Street;

            public string Location_City;

            public string Location_County;

            public string Location_Postcode;

            public string Location_Country;

            public bool BIOSAllMatch;

            public bool BIOSCaseInsensitive;

            public List<ESLM_LICENSE_BIOS_LOCK> BiosLocks;

            public string DownloadPath;

            public int CocurrentRuns;

            public List<ESLM_LICENSE_FEATURE> Features;

            /// <summary>
            /// Copies the scalar fields, then builds Features with exactly 5 entries and BiosLocks
            /// with exactly 15, in slot order. Unused slots are added as well, so callers see every
            /// slot and must skip blank ones themselves.
            /// </summary>
            public ESLM_LICENSE_ENTRY_EX(ESLM_LICENSE_ENTRY_EX_NATIVE NativeEntry)
            {
                BasicInfo = new ESLM_LICENSE_ENTRY(NativeEntry.BasicInfo);
                Location_Building = NativeEntry.Location_Building;
                Location_Street = NativeEntry.Location_Street;
                Location_City = NativeEntry.Location_City;
                Location_County = NativeEntry.Location_County;
                Location_Postcode = NativeEntry.Location_Postcode;
                Location_Country = NativeEntry.Location_Country;
                DownloadPath = NativeEntry.DownloadPath;
                CocurrentRuns = NativeEntry.CocurrentRuns;
                BIOSAllMatch = NativeEntry.BIOSMatchAll;
                BIOSCaseInsensitive = NativeEntry.BIOSCaseInsensitive;
                Features = new List<ESLM_LICENSE_FEATURE>();
                Features.Add(new ESLM_LICENSE_FEATURE(NativeEntry.LicenseFeatures_1));
                Features.Add(new ESLM_LICENSE_FEATURE(NativeEntry.LicenseFeatures_2));
                Features.Add(new ESLM_LICENSE_FEATURE(NativeEntry.LicenseFeatures_3));
                Features.Add(new ESLM_LICENSE_FEATURE(NativeEntry.LicenseFeatures_4));
                Features.Add(new ESLM_LICENSE_FEATURE(NativeEntry.LicenseFeatures_5));
                BiosLocks = new List<ESLM_LICENSE_BIOS_LOCK>();
                BiosLocks.Add(new ESLM_LICENSE_BIOS_LOCK(NativeEntry.BiosLockList_0));
                BiosLocks.Add(new ESLM_LICENSE_BIOS_LOCK(NativeEntry.BiosLockList_1));
                BiosLocks.Add(new ESLM_LICENSE_BIOS_LOCK(NativeEntry.BiosLockList_2));
                BiosLocks.Add(new ESLM_LICENSE_BIOS_LOCK(NativeEntry.BiosLockList_3));
                BiosLocks.Add(new ESLM_LICENSE_BIOS_LOCK(NativeEntry.BiosLockList_4));
                BiosLocks.Add(new ESLM_LICENSE_BIOS_LOCK(NativeEntry.BiosLockList_5));
                BiosLocks.Add(new ESLM_LICENSE_BIOS_LOCK(NativeEntry.BiosLockList_6));
                BiosLocks.Add(new ESLM_LICENSE_BIOS_LOCK(NativeEntry.BiosLockList_7));
                BiosLocks.Add(new ESLM_LICENSE_BIOS_LOCK(NativeEntry.BiosLockList_8));
                BiosLocks.Add(new ESLM_LICENSE_BIOS_LOCK(NativeEntry.BiosLockList_9));
                BiosLocks.Add(new ESLM_LICENSE_BIOS_LOCK(NativeEntry.BiosLockList_10));
                BiosLocks.Add(new ESLM_LICENSE_BIOS_LOCK(NativeEntry.BiosLockList_11));
                BiosLocks.Add(new ESLM_LICENSE_BIOS_LOCK(NativeEntry.BiosLockList_12));
                BiosLocks.Add(new ESLM_LICENSE_BIOS_LOCK(NativeEntry.BiosLockList_13));
                BiosLocks.Add(new ESLM_LICENSE_BIOS_LOCK(NativeEntry.BiosLockList_14));
            }
        }

        #endregion
        #region DLL externals (native library)

        /// <summary>
        /// Each entry point is imported twice, from ESLM_x64.dll and from ESLM.dll, with Cdecl.
        /// DllImport loads a library only on the first call into it, so only the build the wrappers
        /// choose needs to be loadable.
        /// </summary>
        [DllImport("ESLM_x64.dll", EntryPoint = "ESLM_GetLibVersion", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern void ESLM_GetLibVersion_x64(StringBuilder pVersion, StringBuilder pBuildDate, int BufferSize);

        /// <summary>
        /// Takes a root directory and a search criteria record, and writes the head of a native
        /// list of entries into ppLicenseList.
        /// </summary>
        [DllImport("ESLM_x64.dll", EntryPoint = "ESLM_GetAllLicenses", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool ESLM_GetAllLicenses_x64(
            [MarshalAs(UnmanagedType.LPWStr)] string pRootDir,
            ref IntPtr ppLicenseList,
            ref ESLM_LICENSE_ENTRY_NATIVE pSearchCriteria,
            bool CurrentSystemOnly);

        /// <summary>
        /// Takes the list head returned by the call above so the library can release the list.
        /// </summary>
        [DllImport("ESLM_x64.dll", EntryPoint = "ESLM_FreeAllLicenses", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern void ESLM_FreeAllLicenses_x64(ref IntPtr ppLicenseList);

        /// <summary>
        /// Fills the caller's extended record in place for the named licence file.
        /// </summary>
        [DllImport("ESLM_x64.dll", EntryPoint = "ESLM_GetAdvancedLicenseInfo", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool ESLM_GetAdvancedLicenseInfo_x64(
            [MarshalAs(UnmanagedType.LPWStr)] string pLicenseFile,
            ref ESLM_LICENSE_ENTRY_EX_NATIVE pLicenseInfo);

        /// <summary>
        /// These three system queries write text into a StringBuilder, with BufferSize giving its
        /// capacity in characters.
        /// </summary>
        [DllImport("ESLM_x64.dll", EntryPoint = "ESLM_GetSystem_LicensePlugs", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool ESLM_GetSystem_LicensePlugs_x64(StringBuilder pPlugList, int BufferSize);

        [DllImport("ESLM_x64.dll", EntryPoint = "ESLM_GetSystem_BIOS", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool ESLM_GetSystem_BIOS_x64(StringBuilder pBiosInfo, int BufferSize);

        [DllImport("ESLM_x64.dll", EntryPoint = "ESLM_GetSystem_Drives", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool ESLM_GetSystem_Drives_x64(StringBuilder pDriveInfo, int BufferSize);

        [DllImport("ESLM.dll", EntryPoint = "ESLM_GetLibVersion", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern void ESLM_GetLibVersion_x86(StringBuilder pVersion, StringBuilder pBuildDate, int BufferSize);

        [DllImport("ESLM.dll", EntryPoint = "ESLM_GetAllLicenses", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool ESLM_GetAllLicenses_x86(
            [MarshalAs(UnmanagedType.LPWStr)] string pRootDir,
            ref IntPtr ppLicenseList,
            ref ESLM_LICENSE_ENTRY_NATIVE pSearchCriteria,
            bool CurrentSystemOnly);

        [DllImport("ESLM.dll", EntryPoint = "ESLM_FreeAllLicenses", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern void ESLM_FreeAllLicenses_x86(ref IntPtr ppLicenseList);

        [DllImport("ESLM.dll", EntryPoint = "ESLM_GetAdvancedLicenseInfo", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool ESLM_GetAdvancedLicenseInfo_x86(
            [MarshalAs(UnmanagedType.LPWStr)] string pLicenseFile,
            ref ESLM_LICENSE_ENTRY_EX_NATIVE pLicenseInfo);

        [DllImport("ESLM.dll", EntryPoint = "ESLM_GetSystem_LicensePlugs", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool ESLM_GetSystem_LicensePlugs_x86(StringBuilder pPlugList, int BufferSize);

        [DllImport("ESLM.dll", EntryPoint = "ESLM_GetSystem_BIOS", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool ESLM_GetSystem_BIOS_x86(StringBuilder pBiosInfo, int BufferSize);

        [DllImport("ESLM.dll", EntryPoint = "ESLM_GetSystem_Drives", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool ESLM_GetSystem_Drives_x86(StringBuilder pDriveInfo, int BufferSize);

        #endregion
        #region DLL wrappers

        /// <summary>
        /// Returns true only when IntPtr.Size is 8, which makes a 64-bit process; size 4, or any
        /// other size, gives false. Every wrapper calls this before each native call to pick the
        /// import set.
        /// </summary>
        private static bool CheckIs64Bit()
        {
            bool bRet = false;

            // The pointer size of this process decides which library build is loaded
            if ((IntPtr.Size != 4) && (IntPtr.Size == 8))
            {
                bRet = true;
            }

            return bRet;
        }

        /// <summary>
        /// File.Exists with a bare file name checks the current working directory, which need not
        /// be a folder the DLL loader searches. Returns true only if the file for this process's
        /// bitness is found there, without loading it.
        /// </summary>
        public static bool ESLM_CheckDlls()
        {
            bool bRet = false;

            if (CheckIs64Bit())
            {
                if (!File.Exists("ESLM_x64.dll"))
                {
                    return bRet;
                }
                else
                {
                    bRet = true;
                }
            }
            else
            {
                if (!File.Exists("ESLM.dll"))
                {
                    return bRet;
                }
                else
                {
                    bRet = true;
                }
            }

            return bRet;
        }

        /// <summary>
        /// The native call returns nothing, so success is taken to mean that both 260-character
        /// buffers came back non-empty. If either is empty, both ref arguments are left as they
        /// were and the method returns false.
        /// </summary>
        public static bool ESLM_GetLibVersion(ref string Version, ref string BuildDate)
        {
            bool bRet = false;

            StringBuilder sbVersion = new StringBuilder(260);
            StringBuilder sbBuildDate = new StringBuilder(260);

            if (CheckIs64Bit())
            {
                ESLM_GetLibVersion_x64(sbVersion, sbBuildDate, 260);
            }
            else
            {
                ESLM_GetLibVersion_x86(sbVersion, sbBuildDate, 260);
            }

            if ((sbVersion.Length > 0) && (sbBuildDate.Length > 0))
            {
                Version = sbVersion.ToString();
                BuildDate = sbBuildDate.ToString();
                bRet = true;
            }

            return bRet;
        }

        /// <summary>
        /// The native record starts zeroed and is filled by the library. pLicenseInfo is replaced
        /// only when the call reports success, so on failure the caller's value is unchanged.
        /// </summary>
        public static bool ESLM_GetLicenseInfo(string LicenseFilename, ref ESLM_LICENSE_ENTRY_EX pLicenseInfo)
        {
            bool bRet = false;

            ESLM_LICENSE_ENTRY_EX_NATIVE NativePacket = new ESLM_LICENSE_ENTRY_EX_NATIVE();

            if (CheckIs64Bit())
            {
                bRet = ESLM_GetAdvancedLicenseInfo_x64(LicenseFilename, ref NativePacket);
            }
            else
            {
                bRet = ESLM_GetAdvancedLicenseInfo_x86(LicenseFilename, ref NativePacket);
            }

            if (bRet == true)
            {
                pLicenseInfo = new ESLM_LICENSE_ENTRY_EX(NativePacket);
            }

            return bRet;
        }

        /// <summary>
        /// Reads a space-separated list into a 1024-character buffer. The split drops empty pieces,
        /// so "A  B " yields ["A", "B"]. PlugList is replaced only when the native call succeeds,
        /// and the method still returns false if nothing is left after the split, in which case
        /// PlugList is an empty list.
        /// </summary>
        public static bool ESLM_GetSystem_LicensePlugs(ref List<string> PlugList)
        {
            bool bRet = false;

            StringBuilder sbPlugList = new StringBuilder("", 1024);

            if (CheckIs64Bit())
            {
                bRet = ESLM_GetSystem_LicensePlugs_x64(sbPlugList, 1024);
            }
            else
            {
                bRet = ESLM_GetSystem_LicensePlugs_x86(sbPlugList, 1024);
            }

            if (bRet == true)
            {
                string cstrPlugList = sbPlugList.ToString();
                char[] cDelim = { ' ' };
                PlugList = new List<string>();
                PlugList.AddRange(cstrPlugList.Split(cDelim, StringSplitOptions.RemoveEmptyEntries));
                if (PlugList.Count == 0)
                {
                    bRet = false;
                }
            }

            return bRet;
        }

        /// <summary>
        /// Returns the whole 2048-character buffer as a single string without splitting it.
        /// BiosInfo is assigned whenever the native call succeeds, even if it is empty, but the
        /// method reports true only for a non-empty string.
        /// </summary>
        public static bool ESLM_GetSystem_BIOS(ref string BiosInfo)
        {
            bool bRet = false;

            StringBuilder sbBiosInfo = new StringBuilder("", 2048);

            if (CheckIs64Bit())
            {
                bRet = ESLM_GetSystem_BIOS_x64(sbBiosInfo, 2048);
            }
            else
            {
                bRet = ESLM_GetSystem_BIOS_x86(sbBiosInfo, 2048);
            }

            if (bRet == true)
            {
                BiosInfo = sbBiosInfo.ToString();
                if (BiosInfo.Length == 0)
                {
                    bRet = false;
                }
            }

            return bRet;
        }

        /// <summary>
        /// Works like the plug list query: the 1024-character buffer is split on spaces, empty
        /// pieces are dropped, and an empty result turns success into false.
        /// </summary>
        public static bool ESLM_GetSystem_Drives(ref List<string> DriveList)
        {
            bool bRet = false;

            StringBuilder sbDriveInfo = new StringBuilder("", 1024);

            if (CheckIs64Bit())
            {
                bRet = ESLM_GetSystem_Drives_x64(sbDriveInfo, 1024);
            }
            else
            {
                bRet = ESLM_GetSystem_Drives_x86(sbDriveInfo, 1024);
            }

            if (bRet == true)
            {
                string cstrDriveList = sbDriveInfo.ToString();
                char[] cDelim = { ' ' };
                DriveList = new List<string>();
                DriveList.AddRange(cstrDriveList.Split(cDelim, StringSplitOptions.RemoveEmptyEntries));
                if (DriveList.Count == 0)
                {
                    bRet = false;
                }
            }

            return bRet;
        }

        /// <summary>
        /// The search criteria are converted to native form with pNext at zero before the call.
        /// LicenseList is replaced with a new empty list up front, so the caller gets a non-null
        /// list even when the native call fails.
        /// </summary>
        public static bool ESLM_GetAllLicenses(string RootDir, ref List<ESLM_LICENSE_ENTRY> LicenseList, ESLM_LICENSE_ENTRY SearchCriteria, bool CurrentSystemOnly)
        {
            bool bRet = false;
            IntPtr LicenseListPtr = IntPtr.Zero;
            ESLM_LICENSE_ENTRY_NATIVE NativeSearchCriteria = new ESLM_LICENSE_ENTRY_NATIVE(SearchCriteria);

            LicenseList = new List<ESLM_LICENSE_ENTRY>();

            if (CheckIs64Bit())
            {
                bRet = ESLM_GetAllLicenses_x64(RootDir, ref LicenseListPtr, ref NativeSearchCriteria, CurrentSystemOnly);
            }
            else
            {
                bRet = ESLM_GetAllLicenses_x86(RootDir, ref LicenseListPtr, ref NativeSearchCriteria, CurrentSystemOnly);
            }

            // Freeing depends on a non-zero head rather than on success, so a list that the
            // library returns alongside a false result is released without being read.
            if (LicenseListPtr != IntPtr.Zero)
            {
                if (bRet == true)
                {
                    IntPtr pEntry = LicenseListPtr;

                    while (pEntry != IntPtr.Zero)
                    {
                        // For each licence entry, marshal the unmanaged memory
                        // back into a managed structure
                        ESLM_LICENSE_ENTRY_NATIVE NativeEntry = new ESLM_LICENSE_ENTRY_NATIVE();
                        // PtrToStructure copies the native bytes, strings included, into managed
                        // memory, so entries stay valid after the list is freed. The walk ends
                        // when an entry's pNext is zero.
                        NativeEntry = (ESLM_LICENSE_ENTRY_NATIVE)Marshal.PtrToStructure(new IntPtr(pEntry.ToInt64()), typeof(ESLM_LICENSE_ENTRY_NATIVE));

                        // The conversion drops pNext, so entries stored in LicenseList hold no
                        // native addresses.
                        ESLM_LICENSE_ENTRY LicenseEntry = new ESLM_LICENSE_ENTRY(NativeEntry);

                        // Save off the license entry info
                        LicenseList.Add(LicenseEntry);

                        // Next...
                        pEntry = NativeEntry.pNext;
                    }
                }

                // Free the license list data
                if (CheckIs64Bit())
                {
                    // The free must come after the walk, which reads from this memory.
                    // LicenseListPtr still holds the head because the walk advanced the separate
                    // pEntry variable.
                    ESLM_FreeAllLicenses_x64(ref LicenseListPtr);
                }
                else
                {
                    ESLM_FreeAllLicenses_x86(ref LicenseListPtr);
                }
            }

            return bRet;
        }

        #endregion
    }
}
