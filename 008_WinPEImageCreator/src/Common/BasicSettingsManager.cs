/*
 * Looks up timezone IDs and USB drives on the local machine, then prepares a chosen removable
 * drive as boot media: it sets the drive's label, reports its size in gigabytes and copies an
 * autorun file and icon onto it. The methods are independent of each other. They read names and
 * paths from the static CommonSettings fields, so changing those fields changes what gets looked
 * up or written. Every method catches any exception, shows its message in a message box and
 * returns the value it had reached, so callers get null, a partial list, zero or false instead of
 * an exception.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Management;
using System.Windows.Forms;

using Microsoft.Win32;

using WinPEImageCreator.Properties;

namespace WinPEImageCreator.Common
{
    public static class BasicSettingsManager
    {
        /// <summary>
        /// To get the available timezones in the system.
        /// </summary>
        public static ReadOnlyCollection<string> GetTimezoneOptions()
        {
            string regKeypathForTimezones = "";
            List<string> strTimezones = new List<string>();
            ReadOnlyCollection<string> roCollection = null;

            regKeypathForTimezones = CommonSettings.TimezoneRegPath;

            try
            {
                // The path is opened under HKEY_LOCAL_MACHINE, and each subkey name beneath it is
                // a Windows timezone ID such as "GMT Standard Time", the same form as
                // CommonSettings.DefTimezone; OpenSubKey returns null for a missing key, which the
                // next check turns into an empty list.
                using (RegistryKey rkeySoftwareKey = Registry.LocalMachine.OpenSubKey(regKeypathForTimezones))
                {
                    if ((rkeySoftwareKey != null) && (rkeySoftwareKey.GetSubKeyNames() != null))
                    {
                        foreach (string strRegisrteredTimezone in rkeySoftwareKey.GetSubKeyNames())
                        {
                            strTimezones.Add(strRegisrteredTimezone);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption);
            }

            // Callers must check for null, because an empty list is not wrapped: null comes back
            // when the key is missing, has no subkeys or could not be read.
            if (strTimezones.Count > 0)
            {
                roCollection = new ReadOnlyCollection<string>(strTimezones);
            }

            return roCollection;

        }

        /// <summary>
        /// To Populate available removable drives.
        /// </summary>
        public static List<string> LoadAvailableUSBDrives()
        {
            int driveIndex = 0;                     //used for Drive list count
            List<string> lstDriveList = new List<string>();

            try
            {
                // Get disk drives
                ManagementObjectSearcher moSearcherDisk = new ManagementObjectSearcher("SELECT Index, Caption, DeviceID, Manufacturer,PNPDeviceID FROM Win32_DiskDrive WHERE InterfaceType='USB'");
                // The WMI queries go from each USB disk to its partitions and then to the logical
                // disks on those partitions. A USB disk with several volumes therefore adds one
                // entry per drive letter, and a disk with no partitions adds none.
                ManagementObjectCollection moCollectionDisk = moSearcherDisk.Get();

                foreach (ManagementObject moCollectionDiskObj in moCollectionDisk)
                {
                    // Get partitions (logical disk)
                    ManagementObjectSearcher moSearcherPartition = new ManagementObjectSearcher(
                        "ASSOCIATORS OF {Win32_DiskDrive.DeviceID='" + moCollectionDiskObj["DeviceID"] + "'} WHERE AssocClass = Win32_DiskDriveToDiskPartition");
                    ManagementObjectCollection moCollectionPartition = moSearcherPartition.Get();

                    foreach (ManagementObject moCollectionPartObj in moCollectionPartition)
                    {
                        ManagementObjectSearcher moSearcherLogical = new ManagementObjectSearcher(
                            "ASSOCIATORS OF {Win32_DiskPartition.DeviceID='" + moCollectionPartObj["DeviceID"] + "'} WHERE AssocClass = Win32_LogicalDiskToPartition");
                        ManagementObjectCollection moCollectionLogical = moSearcherLogical.Get();

                        foreach (ManagementObject moCollectionLogObj in moCollectionLogical)
                        {
                            // Entries are the logical disk caption, for example "E:", or "E: (
                            // DATA )" when the volume label is not empty; logical disks with an
                            // empty caption are skipped.
                            if (moCollectionLogObj["CAPTION"].ToString() != "")
                            {
                                if (moCollectionLogObj["VolumeName"].ToString() == "")
                                {
                                    lstDriveList.Add(moCollectionLogObj["CAPTION"].ToString());
                                }
                                else
                                {
                                    lstDriveList.Add(moCollectionLogObj["CAPTION"].ToString() + " ( " + moCollectionLogObj["VolumeName"].ToString() + " )");
                                }
                            }
                        }
                    }
                }
                driveIndex = 0;
                foreach (string driveLetter in lstDriveList)
                {
                    if (driveLetter == null)
                    {
                        lstDriveList.RemoveAt(driveIndex);
                    }
                    driveIndex++;
                }
                moCollectionDisk.Dispose();
            }
            catch (Exception ex)
            {

                // An exception anywhere in the WMI walk stops enumeration, but the entries already
                // added are still returned after the message is shown.
                MessageBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption);
            }
            return lstDriveList;
        }

        /// <summary>
        /// To set custom removable drive name.
        /// </summary>
        public static bool SetUSBDriveName(string strDriveLetter)
        {
            bool bIsRenamed = false;

            try
            {
                DriveInfo[] allDrives = DriveInfo.GetDrives();
                foreach (DriveInfo d in allDrives)
                {
                    // The drive is found by a substring match of the upper-cased argument against
                    // the drive's root name, so "e:" becomes "E:" and matches "E:\"; drives that
                    // are not ready or not removable are never considered.
                    if ((d.IsReady) &&
                        (d.DriveType == DriveType.Removable) &&
                        (d.Name.Contains(strDriveLetter.ToUpper())))
                    {
                        // Only the first matching drive is relabelled; setting VolumeLabel throws
                        // if access is denied or the label is not valid for the drive's file
                        // system, and the catch below shows that error.
                        d.VolumeLabel = CommonSettings.BootableMediaLabel;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bIsRenamed;
        }

        /// <summary>
        /// To check USB Drive Size
        /// </summary>
        public static decimal GetUSBDriveSize(string strDriveLetter)
        {
            // Zero is returned when no ready removable drive matches the argument, or when reading
            // the drive fails.
            decimal dUSBDriveSize = 0;
            try
            {
                DriveInfo[] allDrives = DriveInfo.GetDrives();
                foreach (DriveInfo d in allDrives)
                {
                    if ((d.IsReady) &&
                        (d.DriveType == DriveType.Removable) &&
                        (d.Name.Contains(strDriveLetter.ToUpper())))
                    {
                        // The first division is on long values and truncates to whole kilobytes;
                        // the next two are decimal divisions that keep the fraction. For
                        // 1,288,490,188 bytes this gives 1,258,291 KB, then about 1228.8 MB and
                        // about 1.2 GB.
                        dUSBDriveSize = (d.TotalSize / 1024);
                        dUSBDriveSize = dUSBDriveSize / 1024;
                        dUSBDriveSize = dUSBDriveSize / 1024;

                        long lDriveSize = (long)decimal.Truncate(dUSBDriveSize);
                        // dDriveDecPart is the fractional gigabyte as a percentage, so 1.2 GB
                        // gives lDriveSize 1 and dDriveDecPart about 20.
                        decimal dDriveDecPart = (dUSBDriveSize - decimal.Truncate(dUSBDriveSize)) * 100;

                        // Only drives between one and two gigabytes get this rounding: more than
                        // 0.10 GB over one rounds up to 2, so the 1.2 GB example returns 2 while
                        // 1.05 GB returns 1.
                        if (lDriveSize == 1)
                        {
                            if (dDriveDecPart > 10)
                            {
                                dUSBDriveSize = 2;
                            }
                            else
                            {
                                dUSBDriveSize = (d.TotalSize / 1024 / 1024 / 1024);
                            }
                        }
                        else
                        {
                            // Every other size is truncated to whole gigabytes by long integer
                            // division, so a 7.5 GB drive reports 7 and anything under 1 GB
                            // reports 0.
                            dUSBDriveSize = (d.TotalSize / 1024 / 1024 / 1024);
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return dUSBDriveSize;
        }

        /// <summary>
        /// To Set Custom USB icon.
        /// </summary>
        public static bool SetUSBIcon(string strDriveLetter)
        {
            bool bIsIconChanged = false;
            try
            {
                string strFilePath = "";
                string strIconPath = "";

                // Both files are read from the Scripts folder beside the executable and copied to
                // the drive root under the same names, for example E:\Autorun.inf and E:\WinPE.ico
                // when strDriveLetter is "E:".
                strFilePath = Application.StartupPath.ToString() + "\\" + CommonSettings.ScriptsDirectoryName + "\\" + CommonSettings.AutoRunFileName;
                strIconPath = Application.StartupPath.ToString() + "\\" + CommonSettings.ScriptsDirectoryName + "\\" + CommonSettings.USBIconFileName;
                // The copies run only when both source files exist.
                if ((File.Exists(strFilePath)) && (File.Exists(strIconPath)))
                {
                    // File.Copy is called without overwrite, so an Autorun.inf or WinPE.ico
                    // already on the drive makes the copy throw, shows the error and returns
                    // false; a file copied before the failure stays on the drive.
                    File.Copy(strFilePath, strDriveLetter + "\\" + CommonSettings.AutoRunFileName);
                    File.Copy(strIconPath, strDriveLetter + "\\" + CommonSettings.USBIconFileName);
                }
                bIsIconChanged = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bIsIconChanged;
        }
    }
}
