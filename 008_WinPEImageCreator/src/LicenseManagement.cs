/*
 * Reads licence files from the Licenses folder beside the executable, caches each one's product,
 * version, expiry and lock details in a static list sorted by expiry, and filters that list by
 * product, version and USB serial. InitialiseLicenses fills the cache. GetLicenses calls it only
 * while the cache is not yet marked ready and otherwise just reads it, so a newly added file is
 * seen only after InitialiseLicenses(true). CheckLicensesMatch compares two files field by field.
 * GetSerialFromPath maps a path's drive letter back to a licence plug serial by chaining three WMI
 * lookups: serial to physical disk, disk to partitions, partition to drive letter.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.Management;
using System.IO;


namespace WinPEImageCreator
{
    /// <summary>
    /// All state lives in the two static fields below, so every caller in the process shares one
    /// licence cache.
    /// </summary>
    class LicenseManagement
    {

        private static List<RAW_LICENSE_LIST> m_LicenseList = new List<RAW_LICENSE_LIST>(); //The list of all licenses on this PC (uses even sub directories)
        /// <summary>
        /// Set only after at least one licence has been added to the list; if a scan yields none it
        /// stays false, and GetLicenses then runs the scan again on each call.
        /// </summary>
        private static bool m_LicenseListInitialised = false;

        /// <summary>
        /// Any is only a search value for GetLicenses; the RAW_LICENSE_LIST constructor never
        /// assigns it.
        /// </summary>
        public enum PRODUCT_TYPE
        {
            ZDW = 0,
            PCCW = 1,
            PCCU = 2,
            Other = 3,
            Any = 4
        }

        /// <summary>
        /// One cached licence. Being a struct, it is copied into the list and again into
        /// GetLicenses results, but the copies share one UsbSerialList object, so adding to a
        /// returned entry's list also changes the cached entry.
        /// </summary>
        public struct RAW_LICENSE_LIST
        {
            public string Filepath; //Full path to eslm or lic
            public PRODUCT_TYPE Product;
            public bool SupportExpired;
            public bool LicenseExpired;
            public bool SystemLocked;
            public bool UsbLocked;
            public bool UsbSerialLocked;
            public string ProductVersion;
            /// <summary>
            /// Distinct plug serials of a serial-locked USB licence; empty otherwise, and never
            /// null when built by the constructor.
            /// </summary>
            public List<string> UsbSerialList;
            public DateTime ExpiryDate;

            /// <summary>
            /// Starts every expiry and lock flag as false; InitialiseLicenses sets them after
            /// construction.
            /// </summary>
            public RAW_LICENSE_LIST(string LicFilepath, uint ProductID, string LicVersion, DateTime ExpireDateNew)
            {
                Filepath = LicFilepath;
                SupportExpired = false;
                LicenseExpired = false;
                SystemLocked = false;
                UsbLocked = false;
                UsbSerialLocked = false;
                UsbSerialList = new List<string>();
                ExpiryDate = ExpireDateNew;

                Product = PRODUCT_TYPE.Other;
                // Maps the numeric product id onto PRODUCT_TYPE; any id not listed here, for
                // example 0x400, stays Other.
                switch (ProductID)
                {
                    case 0x200: //512
                        Product = PRODUCT_TYPE.PCCW;
                        break;
                    case 0x1000: //4096
                        Product = PRODUCT_TYPE.PCCU;
                        break;
                    case 0x800: //2048
                        Product = PRODUCT_TYPE.ZDW;
                        break;
                }

                ProductVersion = LicVersion;
            }
        }

        /// <summary>
        /// Compares two license files and checks if all of the basic attributes are the same
        /// </summary>
        /// <param name="License1"></param>
        /// <param name="License2"></param>
        /// <returns></returns>
        public static bool CheckLicensesMatch(string License1, string License2)
        {
            // Match starts true and each check below runs only while it is still true, so the
            // first differing field decides the result and later fields are not examined.
            bool Match = true;

            //Only set abs paths if actual paths not sent
            if(!License1.Contains(":")) { License1 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + @"VelvirelApps\Licenses\" + License1; }
            // A name with no drive colon is taken as relative to the licence folder next to the
            // executable. For example, "a.lic" becomes "<exe folder>\VelvirelApps\Licenses\a.lic".
            if (!License2.Contains(":")) { License2 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + @"VelvirelApps\Licenses\" + License2; }

            LicenseManager.ESLM_Marshal.ESLM_LICENSE_ENTRY_EX LicenseInfo1 = new LicenseManager.ESLM_Marshal.ESLM_LICENSE_ENTRY_EX();
            LicenseManager.ESLM_Marshal.ESLM_LICENSE_ENTRY_EX LicenseInfo2 = new LicenseManager.ESLM_Marshal.ESLM_LICENSE_ENTRY_EX();

            // If either file cannot be read, the pair counts as not matching rather than raising
            // an error.
            if (LicenseManager.ESLM_Marshal.ESLM_GetLicenseInfo(License1, ref LicenseInfo1))
            {
                if (LicenseManager.ESLM_Marshal.ESLM_GetLicenseInfo(License2, ref LicenseInfo2))
                {
                    if (LicenseInfo1.BasicInfo.ActivationName != LicenseInfo2.BasicInfo.ActivationName) //Product
                    {
                        Match = false;
                    }
                    if ((Match) && (LicenseInfo1.BasicInfo.CompanyName != LicenseInfo2.BasicInfo.CompanyName))
                    {
                        Match = false;
                    }
                    if ((Match) && (LicenseInfo1.BasicInfo.LicenseType != LicenseInfo2.BasicInfo.LicenseType))
                    {
                        Match = false;
                    }
                    if ((Match) && (LicenseInfo1.BasicInfo.ProductID != LicenseInfo2.BasicInfo.ProductID))
                    {
                        Match = false;
                    }
                    if ((Match) && (LicenseInfo1.BasicInfo.ProductVersion != LicenseInfo2.BasicInfo.ProductVersion)) //Major version. Eg 2.0.xx.
                    {
                        Match = false;
                    }
                    if (Match)
                    {
                        // Day, month and year are compared as separate parts, so a difference in
                        // any one of them is enough to fail.
                        if ((LicenseInfo1.BasicInfo.ExpiryDay != LicenseInfo2.BasicInfo.ExpiryDay) || (LicenseInfo1.BasicInfo.ExpiryMonth != LicenseInfo2.BasicInfo.ExpiryMonth) || (LicenseInfo1.BasicInfo.ExpiryYear != LicenseInfo2.BasicInfo.ExpiryYear))
                        {
                            Match = false;
                        }
                    }
                    if ((Match) && (LicenseInfo1.BasicInfo.ExpiryType != LicenseInfo2.BasicInfo.ExpiryType)) //Support, license, or install
                    {
                        Match = false;
                    }
                    if (Match) //Check hard lock flags. BiosLocked and HddLocked refer to system, not USB. USB lock has one of two modes based on tag to lic file upon creation - UsbSerialLocked.
                    {
                        if ((LicenseInfo1.BasicInfo.BiosLocked != LicenseInfo2.BasicInfo.BiosLocked) || (LicenseInfo1.BasicInfo.HddLocked != LicenseInfo2.BasicInfo.HddLocked) || (LicenseInfo1.BasicInfo.UsbLocked != LicenseInfo2.BasicInfo.UsbLocked) || (LicenseInfo1.BasicInfo.UsbSerialLocked != LicenseInfo2.BasicInfo.UsbSerialLocked))
                        {
                            Match = false;
                        }
                    }
                    if (Match) //Check UsbSerial values are the same. Note that this is the machine ID and not the same as the physical drive ID below.
                    {
                        // Different lengths fail at once; equal lengths are compared element by
                        // element, and two empty values count as equal.
                        if (LicenseInfo1.BasicInfo.UsbSerial.Length != LicenseInfo2.BasicInfo.UsbSerial.Length)
                        {
                            Match = false;
                        }
                        else if (LicenseInfo1.BasicInfo.UsbSerial.Length > 0)
                        {
                            // The loop condition stops at the first differing element.
                            for (int Index = 0; ((Index < LicenseInfo1.BasicInfo.UsbSerial.Length) && (Match != false)); Index++)
                            {
                                if (LicenseInfo1.BasicInfo.UsbSerial[Index] != LicenseInfo2.BasicInfo.UsbSerial[Index])
                                {
                                    Match = false;
                                }
                            }
                        }
                    }
                }
                else //Problem with license
                {
                    Match = false;
                }
            }
            else //Problem with license
            {
                Match = false;
            }

            return (Match);
        }

        /// <summary>
        /// Needs to be initialised before the reading of licenses can be carried out
        /// </summary>
        /// <param name="ForceRescan">Force the reading of the license folder again - maybe a new license is added</param>
        /// <returns></returns>
        public static bool InitialiseLicenses(bool ForceRescan)
        {
            bool AreFound = false;
            // When a cached list is reused, AreFound stays false, so the return value reports only
            // what this call's own scan found.
            if ((!m_LicenseListInitialised) || (ForceRescan))
            {

                // Cleared first so that a rescan replaces the previous entries instead of
                // appending to them.
                m_LicenseList.Clear();

                List<LicenseManager.ESLM_Marshal.ESLM_LICENSE_ENTRY> LicenseList = new List<LicenseManager.ESLM_Marshal.ESLM_LICENSE_ENTRY>();
                LicenseManager.ESLM_Marshal.ESLM_LICENSE_ENTRY InitEntry = new LicenseManager.ESLM_Marshal.ESLM_LICENSE_ENTRY();
                InitEntry.ExpiryType = LicenseManager.ESLM_Marshal.ESLM_LICEXPIRY_TYPE.ESLM_LICEXPIRE_UNKNOWN; //Literally, we don't care what the Expirty type is as long as one of the options..
                // Scans the Licenses folder next to the running executable; a false result leaves
                // the list empty and the method returns false.
                if (LicenseManager.ESLM_Marshal.ESLM_GetAllLicenses((Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + @"VelvirelApps\Licenses"), ref LicenseList, InitEntry, false))
                {
                    foreach (LicenseManager.ESLM_Marshal.ESLM_LICENSE_ENTRY LEntry in LicenseList)
                    {
                        // Builds a midnight date from the entry's numeric parts; a part out of
                        // range, such as month 0, makes the DateTime constructor throw, and
                        // nothing in this method catches it.
                        DateTime ExpiryDate = new DateTime(Convert.ToInt32(LEntry.ExpiryYear), Convert.ToInt32(LEntry.ExpiryMonth), Convert.ToInt32(LEntry.ExpiryDay));
                        RAW_LICENSE_LIST RawData = new RAW_LICENSE_LIST(LEntry.LicenseFilename, LEntry.ProductID, LEntry.ProductVersion, ExpiryDate);

                        // ExpiryDate falls at midnight, so a licence whose expiry day is today
                        // already counts as expired once that day has begun.
                        if (ExpiryDate < DateTime.Now) //Sorry, this is expired
                        {
                            // Every ExpiryType other than 0 sets LicenseExpired instead.
                            if (LEntry.ExpiryType == 0) //Support expired
                            {
                                RawData.SupportExpired = true;
                            }
                            else //License expired
                            {
                                RawData.LicenseExpired = true;
                            }
                        }

                        if ((LEntry.HddLocked) || (LEntry.BiosLocked)) //Note that HddLocked and biosLocked means the system. So locked to the system that it is running on.
                        {
                            RawData.SystemLocked = true;
                        }

                        // UsbSerialLocked is read only when UsbLocked is set, so an entry with
                        // UsbSerialLocked alone gets neither flag and no serials.
                        if (LEntry.UsbLocked) //USB flag locking
                        {
                            RawData.UsbLocked = true;

                            if (LEntry.UsbSerialLocked)
                            {
                                RawData.UsbSerialLocked = true;

                                char[] SplitChars = { ',', ' ', ':', ';' };
                                // Serials may be separated by commas, spaces, colons or
                                // semicolons, and empty pieces are dropped; for example "A1,
                                // B2;A1" splits into A1, B2 and A1.
                                List<string> CommaDelList = new List<string>(LEntry.UsbSerial.Split(SplitChars, StringSplitOptions.RemoveEmptyEntries));
                                foreach (string Entry in CommaDelList)
                                {
                                    // Serials already in the list are skipped, so the example
                                    // above keeps only A1 and B2.
                                    bool Exists = false;
                                    foreach (string Entry2 in RawData.UsbSerialList)
                                    {
                                        if (Entry2 == Entry)
                                        {
                                            Exists = true;
                                            break;
                                        }
                                    }
                                    if (!Exists) { RawData.UsbSerialList.Add(Entry); }
                                }
                            }
                        }

                        m_LicenseList.Add(RawData);

                        m_LicenseListInitialised = true;

                        AreFound = true;
                    }

                    // OrderBy sorts ascending by ExpiryDate, so the entry that expires soonest
                    // comes first.
                    if (m_LicenseList.Count > 1)
                    {
                        m_LicenseList = m_LicenseList.OrderBy(o => o.ExpiryDate).ToList(); //ie get latest expiry date at top of list
                    }
                }
            }

            return (AreFound);
        }

        /// <summary>
        /// Returns the licence plug serial whose drive holds the given path, or "NotFound". Only
        /// the first character of FilePath is used, so "E:\Images\boot.wim" becomes "E:". Each
        /// serial from ESLM_GetSystem_LicensePlugs is traced to its drive letters until one set of
        /// letters contains it.
        /// </summary>
        public static string GetSerialFromPath(string FilePath)
        {
            string SerialNumber = "NotFound";

            if (FilePath.Length > 0)
            {
                FilePath = FilePath[0] + ":"; //Format as a letter

                List<string> SerialList = new List<string>();
                if (LicenseManager.ESLM_Marshal.ESLM_GetSystem_LicensePlugs(ref SerialList)) //Get a list of all license plugs
                {
                    foreach (string Entry in SerialList)
                    {
                        string FilePhysicalDriveID = GetPlugPhysicalDriveID(Entry); //The physical drive path
                        if (FilePhysicalDriveID.Length > 0)
                        {
                            string FileDriveLetter = GetPhysicalDriveIDLetters(FilePhysicalDriveID);
                            if (FileDriveLetter.Length > 0)
                            {
                                // FileDriveLetter can hold several letters joined by commas, such
                                // as "E:,F:", which is why a substring test is used.
                                if (FileDriveLetter.Contains(FilePath)) //Partition 0 / some partition will be at the start. Don't need to know which ie p0, p1, etc.
                                {
                                    SerialNumber = Entry;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return (SerialNumber);
        }

        /// <summary>
        /// Opening and reading of files can be quite time consuming
        /// </summary>
        /// <param name="ProductSearch">The product to find licenses of. Eg PCCU, PCCW, etc.</param>
        /// <param name="SerialNumber">If this is a USB with serial locked licence, restrict the search to licenses that match that serial number</param>
        /// <returns></returns>
        public static List<RAW_LICENSE_LIST> GetLicenses(PRODUCT_TYPE ProductSearch, string VersionString = "", string SerialNumber = "")
        {
            // Loads the cache on first use, then filters it in three stages: product (Any passes
            // every entry), version and USB serial. An empty VersionString or SerialNumber skips
            // that stage, and results keep the cache's expiry order.
            List<RAW_LICENSE_LIST> LicensesFound = new List<RAW_LICENSE_LIST>();

            if (!m_LicenseListInitialised)
            {
                InitialiseLicenses(false);
            }

            // Still false here when the first scan found no licences, and an empty list is then
            // returned.
            if (m_LicenseListInitialised)
            {
                foreach (RAW_LICENSE_LIST LicData in m_LicenseList)
                {
                    if ((ProductSearch == PRODUCT_TYPE.Any) || (ProductSearch == LicData.Product))
                    {
                        bool Match = false;

                        if (VersionString == "")
                        {
                            Match = true;
                        }
                        else
                        {
                            // Versions are compared part by part after splitting on dots, and a
                            // licence part containing "xxx" in any letter case matches anything.
                            // For example, "2.0.15" against a licence version of "2.0.xxx"
                            // matches, while "2.1.15" fails on the second part.
                            string[] VersionArray = VersionString.Split('.');
                            string[] ProductVersionArray = LicData.ProductVersion.Split('.');
                            Match = true;
                            if ((VersionArray.Length > 0) && (VersionArray.Length == ProductVersionArray.Length))
                            {
                                for (uint VerCount = 0; VerCount < VersionArray.Length; VerCount++)
                                {
                                    if ((VersionArray[VerCount] != ProductVersionArray[VerCount]) && (!(ProductVersionArray[VerCount].ToLower().Contains("xxx"))))
                                    {
                                        Match = false;
                                        break;
                                    }
                                }
                            }
                        }

                        if (Match)
                        {
                            if (SerialNumber == "")
                            {
                                LicensesFound.Add(LicData);
                            }
                            else
                            {
                                // A serial filter narrows only serial-locked USB licences. Entries
                                // not locked that way are kept whatever serial was asked for, and
                                // serial-locked ones are kept only when their list holds that
                                // exact serial.
                                if ((!(LicData.UsbLocked)) || (!(LicData.UsbSerialLocked)))
                                {
                                    LicensesFound.Add(LicData);
                                }
                                else
                                {
                                    foreach (string Serial in LicData.UsbSerialList)
                                    {
                                        if (Serial == SerialNumber)
                                        {
                                            LicensesFound.Add(LicData);
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
            }

            return (LicensesFound);
        }

        /// <summary>
        /// Technically the USB 'serial number' is actually stored in the PID of the 'Win32_DiskDrive' object (when using the above WMI query to search for a USB with a specific 'serial number')!
        /// https://github.com/libyal/libwmi/issues/16
        /// </summary>
        /// <param name="SerialNumber"></param>
        /// <returns></returns>
        public static string GetPlugPhysicalDriveID(string SerialNumber)
        {
            // Scans every Win32_DiskDrive for one whose PnpDeviceID contains the serial and
            // returns its DeviceID, for example \\.\PHYSICALDRIVE1, the form
            // GetPhysicalDriveIDLetters expects. No match or any WMI failure yields an empty
            // string.
            string DeviceID = "";

            try
            {
                using (ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive"))
                {
                    using (ManagementObjectCollection queryCollection = search.Get())
                    {
                        foreach (ManagementObject mo in queryCollection)
                        {
                            string PID = "";
                            try { if (mo.GetPropertyValue("PnpDeviceID") != null) { PID = mo.GetPropertyValue("PnpDeviceID").ToString(); } }
                            catch (Exception) { PID = ""; }

                            // This is a substring test, so an empty serial is matched by the first
                            // drive that has a PnpDeviceID.
                            if ((PID != "") && (PID.Contains(SerialNumber)))
                            {
                                {
                                    try { if (mo.GetPropertyValue("DeviceID") != null) { DeviceID = mo.GetPropertyValue("DeviceID").ToString(); } }
                                    catch (Exception) { }
                                }

                            }

                            if (DeviceID != "") { break; } //Don't need to keep going, got what we needed!
                        }
                    }
                }
            }
            catch (ManagementException) { }
            catch (Exception) { }

            return (DeviceID);
        }

        /// <summary>
        /// Returns the drive letters of every partition on one physical disk, joined by commas, or
        /// an empty string when the ID cannot be parsed or WMI fails. The number after the
        /// PHYSICALDRIVE prefix is parsed without checking the prefix text itself, so
        /// \\.\PHYSICALDRIVE2 gives 2.
        /// </summary>
        public static string GetPhysicalDriveIDLetters(string PhysicalDriveID)
        {
            string DeviceLetters = "";

            // At least one character must follow the prefix, so the bare prefix is rejected before
            // Substring runs.
            if (PhysicalDriveID.Length >= (@"\\.\PHYSICALDRIVE".Length + 1))
            {
                int DriveN = 0;
                if (Int32.TryParse(PhysicalDriveID.Substring(@"\\.\PHYSICALDRIVE".Length), out DriveN))
                {
                    try
                    {
                        using (ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrivetoDiskPartition"))
                        {
                            using (ManagementObjectCollection queryCollection = search.Get())
                            {
                                foreach (ManagementObject mo in queryCollection)
                                {
                                    string ControlString = "";
                                    try { if (mo.GetPropertyValue("Antecedent") != null) { ControlString = mo.GetPropertyValue("Antecedent").ToString(); } }
                                    catch (Exception) { ControlString = ""; }

                                    // WMI reference paths double every backslash, hence the
                                    // escaped pattern. Because the pattern includes the full
                                    // DeviceID= prefix and the closing quote, disk 1 cannot match
                                    // PHYSICALDRIVE11.
                                    if ((ControlString != "") && (ControlString.EndsWith("DeviceID=\"\\\\\\\\.\\\\PHYSICALDRIVE" + DriveN.ToString() + "\"")))
                                    {
                                        // Each matching partition costs one more full WMI query
                                        // inside PartitionToLetter, and letters are appended in
                                        // the order WMI returns the partitions.
                                        try { if (mo.GetPropertyValue("Dependent") != null) { if (DeviceLetters.Length > 0) { DeviceLetters += ","; } DeviceLetters += PartitionToLetter(mo.GetPropertyValue("Dependent").ToString()); } }
                                        catch (Exception) { }
                                    }
                                }
                            }
                        }
                    }
                    catch (ManagementException) { }
                    catch (Exception) { }
                }
            }

            return (DeviceLetters);
        }

        /// <summary>
        /// Finds the logical disk whose Antecedent equals the given partition reference exactly and
        /// returns its letter. The Dependent reference has the form
        /// Win32_LogicalDisk.DeviceID="E:", so splitting on quotes leaves E: at index 1. Only a
        /// two-character value is accepted, and a partition with no letter or any WMI error gives
        /// an empty string.
        /// </summary>
        private static string PartitionToLetter(string Partiton)
        {
            string OutputLetter = "";

            try
            {
                using (ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM Win32_LogicalDiskToPartition"))
                {
                    using (ManagementObjectCollection queryCollection = search.Get())
                    {
                        foreach (ManagementObject mo in queryCollection)
                        {
                            string RelatedPartition = "";
                            try { if (mo.GetPropertyValue("Antecedent") != null) { RelatedPartition = mo.GetPropertyValue("Antecedent").ToString(); } }
                            catch (Exception) { RelatedPartition = ""; }

                            if ((RelatedPartition != "") && (RelatedPartition == Partiton))
                            {
                                {
                                    try
                                    {
                                        if (mo.GetPropertyValue("Dependent") != null)
                                        {
                                            string[] RelatedArray = mo.GetPropertyValue("Dependent").ToString().Split('"');
                                            if ((RelatedArray.Count() >= 2) && (RelatedArray[1].Length == 2))
                                            {
                                                OutputLetter = RelatedArray[1];
                                            }
                                        }
                                    }
                                    catch (Exception) { }
                                }
                            }

                            if (OutputLetter.Length > 0) { break; } //Don't need to keep going, got what we needed!
                        }
                    }
                }
            }
            catch (ManagementException) { }
            catch (Exception) { }

            return (OutputLetter);
        }
    }
}
