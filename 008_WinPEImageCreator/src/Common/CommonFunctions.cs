/*
 * Compares dotted version strings part by part, and holds the application-wide names, relative
 * paths, package lists and registry locations that the other classes read. CompareVersions pads
 * both versions to four parts and hands each pair of parts to CompareNumber. It stops at the first
 * difference, or at a part that contains an x wildcard. CommonSettings has no logic of its own and
 * is a set of static fields that callers combine with a root folder. Only ApplicationStartupPath
 * and the two configuration folders built from it are computed, once, when the class is first
 * used.
 */
using System;
using System.Drawing;
using System.IO;
using System.Management;
using System.Security.Principal;
using System.Windows.Forms;

using Microsoft.Win32;

using WinPEImageCreator.Properties;

namespace WinPEImageCreator.Common
{
    public class CommonFunctions
    {
        /// <summary>
        /// To Compare two version numbers.
        /// </summary>
        public static int CompareVersions(string version1, string version2)
        {
            // The sign is reversed from the usual comparer convention: 1 means version2 is
            // greater, -1 means version1 is greater, and 0 means equal or matched by a wildcard.
            // For "10.0.19041" against "10.0.22000" the result is 1.
            int iResult = 0;

            if (version1 == "") version1 = "0";
            if (version2 == "") version2 = "0";

            string[] arrayVersion1 = version1.Split('.');
            string[] arrayVersion2 = version2.Split('.');

            // Missing parts are filled with "0" so indexes 0 to 3 below are always valid, turning
            // "10.0" into 10, 0, 0, 0. Parts after the fourth are never compared, so "1.2.3.4.5"
            // equals "1.2.3.4.9".
            if (arrayVersion1.Length < 4)
            {
                int iLength = arrayVersion1.Length;
                Array.Resize(ref arrayVersion1, 4);
                for (int index = iLength; index < 4; index++)
                {
                    arrayVersion1[index] = "0";
                }
            }
            if (arrayVersion2.Length < 4)
            {
                int iLength = arrayVersion2.Length;
                Array.Resize(ref arrayVersion2, 4);
                for (int index = iLength; index < 4; index++)
                {
                    arrayVersion2[index] = "0";
                }
            }

            ///First check the first set say for e.g. 1.0.19041.x -> "1"

            iResult = CompareNumber(arrayVersion1[0], arrayVersion2[0]);

            // The first part is compared without a wildcard check, so an x is honoured only in the
            // second to fourth parts; each later part is reached only when all earlier parts
            // compared equal.
            if (iResult == 0)
            {
                ///If they are equal no need to check for X, go to next set for version numbers.

                ///Check for X or x have x or X
                if (((arrayVersion2[1].ToLower().Contains("x")) || (arrayVersion1[1].ToLower().Contains("x"))))
                {
                    // An x in this part of either version, in either case, ends the comparison as
                    // equal and leaves the later parts unchecked, so "10.0.x" against
                    // "10.0.22000.5" gives 0.
                    iResult = 0;
                }
                else
                {
                    iResult = CompareNumber(arrayVersion1[1], arrayVersion2[1]);
                    if (iResult == 0)
                    {
                        if (((arrayVersion2[2].ToLower().Contains("x")) || (arrayVersion1[2].ToLower().Contains("x"))))
                        {
                            iResult = 0;
                        }
                        else
                        {
                            iResult = CompareNumber(arrayVersion1[2], arrayVersion2[2]);
                            if (iResult == 0)
                            {
                                if (((arrayVersion2[3].ToLower().Contains("x")) || (arrayVersion1[3].ToLower().Contains("x"))))
                                {
                                    iResult = 0;
                                }
                                else
                                {
                                    iResult = CompareNumber(arrayVersion1[3], arrayVersion2[3]);
                                }
                            }
                        }
                    }
                }
            }
            return iResult;
        }

        /// <summary>
        /// Returns 1 when num2 is greater and -1 when num1 is greater, the same sign convention as
        /// CompareVersions. When both parts parse as int they are compared numerically, so "9"
        /// against "10" gives 1 rather than a text ordering.
        /// </summary>
        private static int CompareNumber(string num1, string num2)
        {
            int k = 0;
            string firstNum = "";
            string firstAlpha = "";
            string secondNum = "";
            string secondAlpha = "";

            // If either part is not a plain int, for example "12a" or a digit string beyond the
            // int range, both parts are split into leading digits and a suffix, and the digits are
            // then compared as Int64.
            if ((!int.TryParse(num1, out k)) || (!int.TryParse(num2, out k)))
            {
                for (int iIterate = 0; iIterate < num1.Length; iIterate++)
                {
                    if (char.IsNumber(num1[iIterate]))
                    {
                        firstNum = firstNum + num1[iIterate];
                    }
                    else
                    {
                        // The suffix starts at the first non-digit and runs to the end, so "12a3"
                        // splits into "12" and "a3"; an all-digit part leaves its suffix empty.
                        firstAlpha = num1.Substring(firstNum.Length, (num1.Length - firstNum.Length));
                        break;
                    }
                }

                for (int iIterate = 0; iIterate < num2.Length; iIterate++)
                {
                    if (char.IsNumber(num2[iIterate]))
                    {
                        secondNum = secondNum + num2[iIterate];
                    }
                    else
                    {
                        secondAlpha = num2.Substring(secondNum.Length, (num2.Length - secondNum.Length));
                        break;
                    }
                }

                // A part with no leading digits throws FormatException, which CompareVersions does
                // not catch.
                if (Convert.ToInt64(secondNum) > Convert.ToInt64(firstNum))
                {
                    return 1;
                }
                else if (Convert.ToInt64(secondNum) < Convert.ToInt64(firstNum))
                {
                    return -1;
                }
                else
                {
                    // Equal digits fall back to a culture-sensitive comparison of the suffixes,
                    // again with the second argument first. The result can be any positive or
                    // negative value rather than exactly 1 or -1. For example, "12" against "12a"
                    // is positive because the empty suffix sorts before "a".
                    return string.Compare(secondAlpha, firstAlpha);
                }
            }
            else if (Convert.ToInt64(num2) > Convert.ToInt64(num1))
            {
                return 1;
            }
            else if (Convert.ToInt64(num2) < Convert.ToInt64(num1))
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }
    }
    /// <summary>
    /// Mutable static paths and names shared across the application. Many paths are relative, so
    /// they resolve against the current working directory unless they are combined with the startup
    /// path; the configuration folders are rooted at the startup path.
    /// </summary>
    public class CommonSettings
    {
        /// <summary>
        /// These two are constants; every other member of this class is a static field that any
        /// code can reassign.
        /// </summary>
        public const string DismDllName = "dismapi.dll";
        public const string WImgAPIDllName = "wimgapi.dll";
        /// <summary>
        /// Has no initializer, so it is null until some code assigns it.
        /// </summary>
        public static string IntermediateMountPath;

        #region " Application Common Settings "

        /// <summary>
        /// Static initializers run in textual order, so this field must stay above
        /// ConfigurationDirectoryName and StdConfigurationDirectoryName, which read it. If it were
        /// moved below them it would still be null at that point, and they would become just
        /// "\Configurations" and "\ConfigTemplates".
        /// </summary>
        public static string ApplicationStartupPath = Application.StartupPath;

        #endregion

        #region " Settings For Boot WIM "

        public static string DefaultMountFolderName = "mount";
        public static string DefaultSourceFolderName = "sources";
        public static string SourceImageName = "boot.wim";
        /// <summary>
        /// Repeats SourceImageName as its last segment, and changing one does not update the other.
        /// </summary>
        public static string SourceImagePath = @"Media\Sources\boot.wim";
        public static string TargetImageName = "Winpe_";
        public static string ApplicationsDirectoryName = "MyApplications";
        public static string ExternalAppDirectory = "mount";
        public static string ExternalAppDirectoryForUSBAndISO = "media";
        public static string ImageDirectoryPath = "WINPEMount";
        public static string ImageDirectorySourcePath = @"media\sources";
        /// <summary>
        /// Begins with the same "Log" folder as LogDirectoryName and LogForBatchFileMonitoring, but
        /// each is written out in full, so all three must be changed together.
        /// </summary>
        public static string LogFilePath = @"Log\Velvirel WinPE Image Creator.log";

        #endregion

        #region " Required Binaries Settings- Paths "

        /// <summary>
        /// CopypeBatchFilePath and MakeWinPEFilePath repeat this folder as their own prefix, so a
        /// change here does not carry over to them.
        /// </summary>
        public static string WINPEEnvironmentDirName = @"Assessment and Deployment Kit\Windows Preinstallation Environment";
        public static string WinPELanguagedirectoryName = @"WinPE_OCs";
        public static string WinPELanguagePackName = "lp.cab";

        #endregion

        #region " Media Files Settings English"

        public static string StartnetFilePath = @"Mount\Windows\System32\startnet.cmd";
        public static string DandISetEnvFilePath = @"Assessment and Deployment Kit\Deployment Tools\DandISetEnv.bat";
        public static string CopypeBatchFilePath = @"Assessment and Deployment Kit\Windows Preinstallation Environment\copype.cmd";
        public static string MakeWinPEFilePath = @"Assessment and Deployment Kit\Windows Preinstallation Environment\MakeWinPEMedia.cmd";
        /// <summary>
        /// The Scripts\ prefix on these names duplicates ScriptsDirectoryName, which SetUSBIcon
        /// instead combines with the startup path itself.
        /// </summary>
        public static string SetEnvironmentFileName = @"Scripts\SetEnvironmentVariables.bat";
        public static string GetIntlSettingsFileName = @"Scripts\GetIntlSettings.bat";
        public static string SetIntlSettingsFileName = @"Scripts\SetLangInternalServicing.bat";
        public static string WinPEMediaFileName = @"Scripts\MakeWinPEMediaISO.cmd";
        public static string CreateWinPEMediaFileName = @"Scripts\CreateWinPEMedia.bat";
        /// <summary>
        /// Computed once from ApplicationStartupPath when the class is initialized; assigning
        /// ApplicationStartupPath later does not change this value or
        /// StdConfigurationDirectoryName.
        /// </summary>
        public static string ConfigurationDirectoryName = ApplicationStartupPath + @"\Configurations";
        public static string HotfixesDirectoryName = "Hotfixes";
        public static string StdConfigurationDirectoryName = ApplicationStartupPath + @"\ConfigTemplates";
        public static string ADKInstallerFileName = @"Scripts\InstallADK.bat";

        #endregion

        #region " Reading Environment Inforamation Related Settings "

        public static string RegistryPathForADK = @"Microsoft\Windows\CurrentVersion\Uninstall";
        public static string RegistryKeyNameForADK = "Windows Assessment and Deployment Kit";
        public static string RegistryKeyNameForWinPE = "Windows PE x86 x64";

        #endregion

        #region " Script File Names "

        public static string LogDirectoryName = "Log";
        public static string ScriptsDirectoryName = "Scripts";
        public static string ScriptFileStartnet = "Startnet.cmd";
        public static string ScriptFileRunme = "Runme.cmd";
        public static string ScriptFileWinpeshl = "Winpeshl.ini";

        public static string DefLanguage = "en-gb";
        public static string DefTimezone = "GMT Standard Time";
        /// <summary>
        /// Defaults are held as strings even where they are numeric, so a caller that needs a
        /// number must parse "128" itself.
        /// </summary>
        public static string DefScratchspace = "128";

        /// <summary>
        /// The array elements can be changed in place by any caller, in addition to the field
        /// itself being reassignable.
        /// </summary>
        public static string[] ArrPresetPackages = new string[] {
                "WinPE-HTA.cab",
                "WinPE-WMI.cab",
                "WinPE-NetFx.cab",
                "WinPE-Scripting.cab",
                "WinPE-PowerShell.cab",
                "WinPE-SecureStartup.cab",
                "WinPE-EnhancedStorage.cab",
                "WinPE-StorageWMI.cab" };
        public static string[] ArrExcludedPackages = new string[] { "WinPE-LegacySetup.cab", "WinPE-Setup.cab", "WinPE-Setup-Client.cab", "WinPE-Setup-Server.cab" };
        public static string[] ArrNotHavingAssociatedPackages = new string[] { "WinPE-FMAPI.cab", "WinPE-Fonts-Legacy.cab", "WinPE-FontSupport-JA-JP.cab", "WinPE-FontSupport-KO-KR.cab", "WinPE-FontSupport-ZH-CN.cab", "WinPE-FontSupport-ZH-HK.cab", "WinPE-FontSupport-ZH-TW.cab", "WinPE-SecureBootCmdlets.cab", "WinPE-FontSupport-WinRE.cab" };

        public static string RegistryPathForADKInstalledVersions = @"Microsoft\Windows Kits\Installed Roots";

        /// <summary>
        /// To indicate which ADK version should be used for execution.
        /// </summary>
        public static string SelectedProjectADKVersion = "";

        /// <summary>
        /// The configuration file which hold application level configurations such as ADK version etc.
        /// </summary>
        public static string AppConfigurationFileName = "AppConfigurations.xml";

        /// <summary>
        /// This indicates the Dism and other Tools dll directory.
        /// </summary>
        public static string SelectedADKVersiondllDirPath = @"Assessment and Deployment Kit\Deployment Tools\amd64\DISM";

        /// <summary>
        /// To store the Version number of Dism.exe,dismapi.dll/wimgapi.dll (these version number are same) for which WIN 10 Support will be available (name changes for file physical file in these version).
        /// </summary>
        public static string InvalidDllVersionForWIn10 = "10.0.9933";

        #endregion

        /// <summary>
        /// Index number of grid , so that the verification code can navigate using Index numbers,This number is also used to retrieve the settings from DB during the processing.
        /// </summary>
        public static int CountForBasicSettings = 8;
        public static int IndexForAdvancedSettings = 8;
        public static int IndexForBaseTemplate = 1;

        /// <summary>
        /// Constant Values, so that code look much cleaner and readable.
        /// </summary>
        public static string TargetPlatformX86 = "x86";
        public static string TargetPlatformAmd64 = "amd64";
        public static string LangFolderPathForMedia = @"Media";
        public static string LangFolderPathForMediaBoot = @"Media\boot";
        public static string LangFolderPathForMediaEFIBoot = @"Media\EFI\boot";
        public static string LangFolderPathForMediaEFIMicrosoft = @"Media\EFI\Microsoft\Boot";
        /// <summary>
        /// BasicSettingsManager.SetUSBDriveName writes this as the volume label; a value the
        /// drive's file system rejects, such as one too long for FAT, makes that call fail and show
        /// an error.
        /// </summary>
        public static string BootableMediaLabel = "WINPEBOOT";
        public static string LogForBatchFileMonitoring = @"Log\BatchProcessLog.log";
        public static string LicenseFileName = @"Licensing\WinPeBuilder.lf";

        /// <summary>
        /// This number stores the Name of the Application and version used, this number is also displayed on MainForm title.
        /// </summary>
        public static string ProductName = " ";
        public static string ProductVersion = "1.0.0.0";
        /// <summary>
        /// The path to REgistry Key to contain timezone information.
        /// </summary>
        public static string TimezoneRegPath = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Time Zones";
        /// <summary>
        /// SetUSBIcon uses these two names both for the source files under the Scripts folder and
        /// for the files written to the drive root, so renaming one changes both ends.
        /// </summary>
        public static string AutoRunFileName = "Autorun.inf";
        public static string USBIconFileName = "WinPE.ico";
        public static string Mounted_System32 = @"Mount_Files\Windows\System32";
    }
}
