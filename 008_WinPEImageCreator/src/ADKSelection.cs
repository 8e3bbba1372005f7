/*
 * Finds the installed ADKs, validates them, picks one and hands its tool paths to the rest of the
 * program through static getters. InitialiseADKOptions reads the kits-root entries from ADKHandler
 * and builds an ADKSelectionOption for each. Each option's constructor looks up its uninstall
 * commands and full version in the Uninstall registry keys, and only options passing IsOptionValid
 * are kept. SelectInitialADK compares the options with the saved configuration and minimum
 * version, flags those that don't match, and shows the ADKSelect dialog. Afterwards ADKOptions and
 * SelectedADK hold the dialog's filtered list and chosen index. Every getter reads that shared
 * static state, so InitialiseADKOptions must run before any of them.
 */
using System;
using System.IO;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace WinPEImageCreator
{
    public class ADKSelection
    {
        #region Private members

        /// <summary>
        /// Relative paths appended to an install root. The struct constructor makes sure the root
        /// ends in a backslash, so plain concatenation gives a full path.
        /// </summary>
        private static string CopypeBatchFilePath = @"Assessment and Deployment Kit\Windows Preinstallation Environment\copype.cmd";
        private static string DandISetEnvFilePath = @"Assessment and Deployment Kit\Deployment Tools\DandISetEnv.bat";
        private static string WINPEEnvironmentDirName = @"Assessment and Deployment Kit\Windows Preinstallation Environment";
        /// <summary>
        /// The DISM folder under amd64. IsOptionValid requires it and, for version 10, reads
        /// dismapi.dll from it.
        /// </summary>
        private static string SelectedADKVersiondllDirPath = @"Assessment and Deployment Kit\Deployment Tools\amd64\DISM";

        /// <summary>
        /// Shared static state. InitialiseADKOptions fills it, SelectInitialADK replaces it with
        /// the dialog's filtered list, and every public getter reads it.
        /// </summary>
        private static List<ADKSelectionOption> ADKOptions = new List<ADKSelectionOption>();
        /// <summary>
        /// Index into ADKOptions, -1 while nothing is chosen. Its numbering changes when the list
        /// is replaced, so it is remapped with ToShownIndex before that happens.
        /// </summary>
        private static int SelectedADK = 0;
        /// <summary>
        /// The minimum full version from configuration; when empty, the version checks are skipped.
        /// Every option reports it through ADKMinVersion, and IsOptionValid reads it.
        /// </summary>
        private static string MinAdkVersion = "";
        private static bool attemptChangePermissions = true;
        #endregion
        #region Public functions

        /// <summary>
        /// A value type. Reading an element from a List gives a copy, so changing MarkForUninstall
        /// needs the copy, modify and store-back steps used in SelectInitialADK.
        /// </summary>
        public struct ADKSelectionOption 
        {
            private string _ADKInstallRootPath;
            /// <summary>
            /// The quiet uninstall command for the kit itself; _ADKUninstallPathPE holds the one
            /// for the separately registered PE add-ons. Both stay empty when nothing is found.
            /// </summary>
            private string _ADKUninstallPath;
            private string _ADKUninstallPathPE;
            private bool _FlagForUninstall;
            private string _CopypeBatchFileName;
            private string _DandISetEnvFileName;
            private string _WINPEEnvironmentPath;
            private string _SelectedADKVersiondllPath;
            /// <summary>
            /// The short family version ("8.0", "8.1" or "10") parsed from the registry value name.
            /// _ADKVersionFull is the BundleVersion read from the Uninstall key, or empty.
            /// </summary>
            private string _ADKVersion;
            private string _ADKVersionFull;

            /// <summary>
            /// Builds every path from the root and fills the uninstall commands and the full
            /// version from the registry. Values that can't be found stay empty rather than
            /// throwing.
            /// </summary>
            public ADKSelectionOption( string Version, string ADKRootPath)
            {
                _ADKInstallRootPath = ADKRootPath;
                // A root without a trailing backslash gets one, so the relative paths below join
                // into one full path.
                if (!_ADKInstallRootPath.EndsWith(@"\"))
                    _ADKInstallRootPath += @"\"; 

                _ADKVersion = Version;
                _ADKVersionFull = "";

                _ADKUninstallPath = "";
                _ADKUninstallPathPE = "";
                _FlagForUninstall = false;

                // For selected ADK, get setup exe (uninstall string in registry) for uninstall
                string ADKName = "";
                // Only 8.1 and 10 have a display name to search for. For 8.0 the uninstall paths
                // and the full version stay empty.
                if (_ADKVersion == "8.1")
                    ADKName = "Windows Assessment and Deployment Kit for Windows 8.1";
                else if (_ADKVersion == "10")
                    ADKName = "Windows Assessment and Deployment Kit - Windows 10";

                if (ADKName != "")
                {
                    string strRegPath = "";

                    // The 32-bit registry view is searched first, then the native one; the first
                    // match supplies strRegPath.
                    if (GetAdkRegPath(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall", ADKName, ref strRegPath)
                        || GetAdkRegPath(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall", ADKName, ref strRegPath))
                    {
                        GetUninstall(strRegPath, ref _ADKUninstallPath);
                        GetADKVerFull(strRegPath, ref _ADKVersionFull);
                    }
                    else if (_ADKVersion == "10")
                    {
                        // Special scenario for Win 10 ADK: ADK + PE are two different entries
                        if (GetAdkRegPath(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall", "Windows Assessment and Deployment Kit", ref strRegPath)
                            || GetAdkRegPath(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall", "Windows Assessment and Deployment Kit", ref strRegPath))
                        {
                            // For version 10 the kit and its PE add-ons may be registered as two
                            // entries under other display names. The kit entry supplies the main
                            // uninstall command and the full version.
                            GetUninstall(strRegPath, ref _ADKUninstallPath);
                            GetADKVerFull(strRegPath, ref _ADKVersionFull);
                        }

                        // The add-ons entry supplies only the separate PE uninstall command.
                        // strRegPath is overwritten on a match.
                        if (GetAdkRegPath(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall", "Windows Assessment and Deployment Kit Windows Preinstallation Environment Add-ons", ref strRegPath)
                            || GetAdkRegPath(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall", "Windows Assessment and Deployment Kit Windows Preinstallation Environment Add-ons", ref strRegPath))
                        {
                            GetUninstall(strRegPath, ref _ADKUninstallPathPE);
                        }
                    }
                }

                // These paths are built even when the files don't exist; IsOptionValid is what
                // checks them.
                _CopypeBatchFileName = _ADKInstallRootPath + CopypeBatchFilePath;
                _DandISetEnvFileName = _ADKInstallRootPath + DandISetEnvFilePath;
                _WINPEEnvironmentPath = _ADKInstallRootPath + WINPEEnvironmentDirName;
                _SelectedADKVersiondllPath = _ADKInstallRootPath + SelectedADKVersiondllDirPath;
            }

            /// <summary>
            /// Walks each subkey of AdkRegRoot looking for a string DisplayName that equals
            /// AdkNameSearch exactly, with case counted. On a match it writes the full subkey path
            /// into RegPath and returns true. RegPath is left unchanged when nothing matches or the
            /// root can't be opened.
            /// </summary>
            static bool GetAdkRegPath(string AdkRegRoot, string AdkNameSearch, ref string RegPath )
            {
                bool bSuccess = false;

                try
                {
                    RegistryKey regADKRoot = Registry.LocalMachine.OpenSubKey(AdkRegRoot);
                    if (regADKRoot != null)
                    {
                        string[] subKeyNames = regADKRoot.GetSubKeyNames();
                        foreach (string subKeyName in subKeyNames)
                        {
                            // A subkey that can't be read is skipped instead of ending the scan.
                            try
                            {
                                RegistryKey regADKReg = regADKRoot.OpenSubKey(subKeyName);
                                if (regADKReg != null)
                                {
                                    object objDisplayName = regADKReg.GetValue("DisplayName");
                                    if (objDisplayName != null && objDisplayName.GetType() == typeof(string) && AdkNameSearch == (string)objDisplayName)
                                    {
                                        RegPath = AdkRegRoot + "\\" + subKeyName;
                                        bSuccess = true;
                                        regADKReg.Close();
                                        // The scan stops at the first match, so duplicate display
                                        // names resolve to the first subkey enumerated.
                                        break;
                                    }

                                    regADKReg.Close();
                                }

                            }
                            catch (Exception)
                            {
                            }
                        }

                        regADKRoot.Close();
                    }
                }
                catch (Exception)
                {
                }

                return bSuccess;
            }

            /// <summary>
            /// Reads QuietUninstallString from the found key. UninstallPath is left untouched when
            /// the value is missing or isn't a string.
            /// </summary>
            static bool GetUninstall(string RegPath, ref string UninstallPath)
            {
                bool bSuccess = false;

                try
                {
                    RegistryKey regADKReg = Registry.LocalMachine.OpenSubKey(RegPath);
                    if (regADKReg != null)
                    {
                        object objUninstall = regADKReg.GetValue("QuietUninstallString");
                        if (objUninstall != null && objUninstall.GetType() == typeof(string))
                        {
                            UninstallPath = (string)objUninstall;
                            bSuccess = true;
                        }
                    }
                }
                catch (Exception)
                {
                }

                return bSuccess;
            }

            /// <summary>
            /// Same pattern for BundleVersion, which becomes the full version used for config
            /// matching and minimum-version comparisons.
            /// </summary>
            static bool GetADKVerFull(string RegPath, ref string FullVer)
            {
                bool bSuccess = false;

                try
                {
                    RegistryKey regADKReg = Registry.LocalMachine.OpenSubKey(RegPath);
                    if (regADKReg != null)
                    {
                        object objBundleVersion = regADKReg.GetValue("BundleVersion");
                        if (objBundleVersion != null && objBundleVersion.GetType() == typeof(string))
                        {
                            FullVer = (string)objBundleVersion;
                            bSuccess = true;
                        }
                    }
                }
                catch (Exception)
                {
                }

                return bSuccess;
            }

            /// <summary>
            /// Checks run in order: version set, copype script, environment script, PE folder, DISM
            /// folder, then, for version 10 only, the DISM API DLL and the minimum version. Only
            /// the first failure's message lands in ErrorString; a minimum-version failure returns
            /// false with an empty message.
            /// </summary>
            public bool IsOptionValid(ref string ErrorString)
            {
                bool bValid = true;
                ErrorString = "";
                try
                {
                    if (_ADKVersion == "")
                    {
                        bValid = false;
                        ErrorString = "ADK Version is not valid";
                    }

                    if (bValid == true && !File.Exists(_CopypeBatchFileName))
                    {
                        bValid = false;
                        ErrorString = "Unable to find \"" + _CopypeBatchFileName + "\"";
                    }

                    if (bValid == true && !File.Exists(_DandISetEnvFileName))
                    {
                        bValid = false;
                        ErrorString = "Unable to find \"" + _DandISetEnvFileName + "\"";
                    }

                    if (bValid == true && !Directory.Exists(_WINPEEnvironmentPath))
                    {
                        bValid = false;
                        ErrorString = "Unable to find \"" + _WINPEEnvironmentPath + "\"";
                    }

                    if (bValid == true && !Directory.Exists(_SelectedADKVersiondllPath))
                    {
                        bValid = false;
                        ErrorString = "Unable to find \"" + _SelectedADKVersiondllPath + "\"";
                    }

                    if ( bValid == true && ADKVersion == "10")
                    {
                        // GetVersionInfo throws FileNotFoundException when the DLL is absent; that
                        // is caught below and treated as invalid.
                        System.Diagnostics.FileVersionInfo fileVerInfo = FileVersionInfo.GetVersionInfo(Path.Combine(_SelectedADKVersiondllPath, "dismapi.dll"));
                        if (fileVerInfo.FileVersion.Contains(Common.CommonSettings.InvalidDllVersionForWIn10))
                        {
                            bValid = false;
                            ErrorString = "The file \"" + Path.Combine(_SelectedADKVersiondllPath, "dismapi.dll") + "\" is invalid.";
                        }

                        // check the file and product version of ADK only if the MinAdkVersion is valid
                        if (MinAdkVersion != "")
                        {
                            // A CompareVersions result of 1 rejects the option; 0 or -1 pass, the
                            // same rule as the <= 0 test in SelectInitialADK. MinAdkVersion is
                            // only set by SelectInitialADK, which runs after the options are
                            // built, so this check is skipped during the first
                            // InitialiseADKOptions call.
                            if (bValid == true && Common.CommonFunctions.CompareVersions(_ADKVersionFull, MinAdkVersion) == 1)
                                bValid = false;
                        }
                    }
                }
                catch (FileNotFoundException)
                {
                    bValid = false;
                }

                return bValid;
            }

            /// <summary>
            /// SelectInitialADK sets this for options that don't match the saved configuration, and
            /// ADKSelect hides the flagged entries.
            /// </summary>
            public bool MarkForUninstall
            {
                get { return _FlagForUninstall; }
                set { _FlagForUninstall = value; }
            }

            public string ADKUninstallPath
            {
                get { return _ADKUninstallPath; }
            }

            public string ADKUninstallPathPE
            {
                get { return _ADKUninstallPathPE; }
            }

            public string ADKVersion
            {
                get { return _ADKVersion; }
            }
            public string ADKRootPath
            {
                get { return _ADKInstallRootPath; }
            }

            public string CopypeBatchFileName
            {
                get { return _CopypeBatchFileName; }
            }
            public string DandISetEnvFileName
            {
                get { return _DandISetEnvFileName; }
            }
            public string WINPEEnvironmentPath
            {
                get { return _WINPEEnvironmentPath; }
            }
            public string SelectedADKVersiondllPath
            {
                get { return _SelectedADKVersiondllPath; }
            }

            public string ADKVersionFull
            {
                get { return _ADKVersionFull; }
            }

            /// <summary>
            /// Returns the shared static minimum, so every option reports the same value.
            /// </summary>
            public string ADKMinVersion
            {
                get { return MinAdkVersion; }
            }
        };

        /// <summary>
        /// Each entry arrives as value name, dash, root path. The value name minus "KitsRoot" gives
        /// the version: empty becomes 8.0, "81" becomes 8.1, "10" stays 10, and anything else is
        /// skipped. For example, "KitsRoot81-" followed by a root gives version 8.1 at that root.
        /// </summary>
        public static bool InitialiseADKOptions()
        {
            List<string> ListInstalledADK;

            try
            {
                ListInstalledADK = Common.ADKHandler.GetInstalledADKVersions();
                if (ListInstalledADK != null)
                {
                    foreach (string InstalledADK in ListInstalledADK)
                    {
                        // A malformed entry is skipped without stopping the loop.
                        try
                        {
                            string[] strVersionParts = InstalledADK.Split(new char[] { '-' });
                            if (strVersionParts.Length >= 2)
                            {
                                string version;
                                version = strVersionParts[0].Replace("KitsRoot", "");
                                if (version == "")
                                    version = "8.0";
                                else if (version == "81")
                                    version = "8.1";
                                else if (version == "10")
                                    version = "10";
                                else
                                    version = "";

                                if (version != "")
                                {
                                    ADKSelectionOption newOption = new ADKSelectionOption(version, strVersionParts[1]);
                                    string ErrorString = "";
                                    // Invalid options never enter ADKOptions, so the dialog and
                                    // the index helpers see only usable kits.
                                    if (newOption.IsOptionValid(ref ErrorString) == true)
                                        ADKOptions.Add(newOption);
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // Selection follows even when no ADK was found, so the dialog can still offer a
            // download.
            return SelectInitialADK();
        }

        /// <summary>
        /// bSuccess is still false when the dialog check is reached, so the dialog is always shown.
        /// The method returns true only when the dialog leaves a non-empty list and an in-range
        /// index, and only then saves settings.
        /// </summary>
        private static bool SelectInitialADK()
        {
            bool bSuccess = false;
            string ADKVersionFull = "";
            string ADKRootPath = "";
            string ADKMinVersion = "";

            try
            {
                // Reads the saved full version, root and minimum version. A NullReferenceException
                // resets all three to empty, which skips both matching passes below.
                ConfigurationDataManager.GetApplicationConfigSettings(Common.APPCONFIG_SETTINGS.CONFIG_ADKVERSION, out ADKVersionFull);
                ConfigurationDataManager.GetApplicationConfigSettings(Common.APPCONFIG_SETTINGS.CONFIG_ADKROOTPATH, out ADKRootPath);
                ConfigurationDataManager.GetApplicationConfigSettings(Common.APPCONFIG_SETTINGS.CONFIG_MIN_ADK_VERSION, out ADKMinVersion);
                MinAdkVersion = ADKMinVersion;
            }
            catch (NullReferenceException)
            {
                ADKVersionFull = "";
                ADKRootPath = "";
                ADKMinVersion = "";
            }

            SelectedADK = -1;
            // look for valid settings
            if (ADKVersionFull != "" && ADKRootPath != "")
            {
                // First pass: an option whose full version and root equal the saved ones and that
                // meets the minimum stays unflagged; every other option is flagged. An unflagged
                // option whose full version equals the minimum exactly is taken as SelectedADK.
                for (int i = 0; i < ADKOptions.Count; i++)
                {
                    bool bFound = false;
                    if (ADKOptions[i].ADKVersionFull == ADKVersionFull
                        && ADKOptions[i].ADKRootPath == ADKRootPath
                        && (ADKMinVersion == "" || Common.CommonFunctions.CompareVersions(ADKOptions[i].ADKVersionFull, ADKMinVersion) <= 0)
                        )
                    {
                        bFound = true;
                        if (ADKOptions[i].ADKVersionFull == ADKMinVersion)
                            SelectedADK = i; // matches everything, best match
                    }

                    if (bFound == false)
                    {
                        // The indexer returns a copy of the struct, so the flag only sticks once
                        // the copy is stored back.
                        ADKSelectionOption newOption = ADKOptions[i];
                        newOption.MarkForUninstall = true;
                        ADKOptions[i] = newOption;
                    }

                }

                // new scenario: if the version not matching, but valid choose the next best adk option
                for (int i = 0; i < ADKOptions.Count; i++)
                {
                    // Second pass: take the first unflagged option whose full version equals the
                    // minimum, or the first unflagged option when no minimum is set. This
                    // overrides the first pass's choice.
                    if (ADKOptions[i].MarkForUninstall == false)
                    {
                        if (ADKMinVersion == "" || ADKMinVersion == ADKOptions[i].ADKVersionFull)
                        {
                            SelectedADK = i;
                            break;
                        }
                    }
                }
            }

            if (bSuccess == false)
            {
                // call the ADK selection form
                // decide which is the default selection form
                // The dialog lists ADKOptions without the flagged entries, so both indexes are
                // turned into indexes of that list.
                int DefaultADK = ToShownIndex(GetDefaultADK());
                // Maps to the dialog's numbering. Example: with [A flagged, B, C] and SelectedADK
                // 2 (C), the result is 1, C's row in the dialog.
                SelectedADK = ToShownIndex(SelectedADK);
                ADKSelect dlgSelectADK = new ADKSelect(ref ADKOptions, DefaultADK, ADKMinVersion);
                DialogResult dlgResult = dlgSelectADK.ShowDialog();
                if (dlgResult == DialogResult.OK)
                {
                    // On Cancel, SelectedADK keeps the remapped choice from the passes above.
                    SelectedADK = dlgSelectADK.Return_OptionSelected;
                }

                // The list is replaced by the dialog's filtered list, which SelectedADK indexes.
                ADKOptions.Clear();
                // From here on ADKOptions holds only the dialog's list, which SelectedADK now
                // indexes.
                ADKOptions.AddRange(dlgSelectADK.Return_Options);

                // -1, an out-of-range index or an empty list means failure, and nothing is saved.
                if (ADKOptions.Count > 0 && SelectedADK >= 0 && SelectedADK < ADKOptions.Count)
                {
                    bSuccess = true;
                    ConfigurationDataManager.SaveSettingsToAppConfig("");
                }
            }

            return bSuccess;
        }

        /// <summary>
        /// Index of entry Index among the entries not flagged for uninstall; -1 stays -1.
        /// </summary>
        private static int ToShownIndex(int Index)
        {
            // Subtracts the flagged entries that come before Index. For example, Index 3 with
            // entries 0 and 2 flagged gives 1. Index -1 skips the loop and stays -1.
            int ShownIndex = Index;
            for (int i = 0; i < Index && i < ADKOptions.Count; i++)
            {
                if (ADKOptions[i].MarkForUninstall)
                    ShownIndex--;
            }
            return ShownIndex;
        }

        /// <summary>
        /// Returns the first unflagged option whose version family fits the running OS, or -1 if
        /// there is none.
        /// </summary>
        private static int GetDefaultADK()
        {
            int DefaultADK = -1;
            string strOSFriendlyName = GetOSFriendlyName();
            string DefaultVersion = "8.0";
            // 8.1 is chosen for Windows 8.1 or any Server 2012 name, 10 for Windows 10, and 8.0
            // otherwise. An empty OS name gives 8.0.
            if (strOSFriendlyName.Contains("Windows 8.1") || strOSFriendlyName.Contains("Windows Server 2012"))
                DefaultVersion = "8.1";
            else if (strOSFriendlyName.Contains("Windows 10"))
                DefaultVersion = "10";

            for (int i = 0; i < ADKOptions.Count; i++)
            {
                if (ADKOptions[i].ADKVersion == DefaultVersion)
                {
                    if (ADKOptions[i].MarkForUninstall == false)
                    {
                        DefaultADK = i;
                        break;
                    }
                }
            }
            return DefaultADK;
        }

        private static ADKSelectionOption GetSelectedADK()
        {
            // Falls back to the first entry when SelectedADK is past the end. Every public getter
            // goes through here, so each one needs a non-empty list.
            if (SelectedADK < ADKOptions.Count)
                return ADKOptions[SelectedADK];
            else
                return ADKOptions[0];
        }

        public static bool AttemptChangePermissions
        {
            get { return attemptChangePermissions; }
            set { attemptChangePermissions = value; }
        }

        public static string GetADKBatchFilename()
        {
            return GetSelectedADK().CopypeBatchFileName;
        }

        public static string GetADKSetEnvFilename()
        {
            return GetSelectedADK().DandISetEnvFileName;
        }

        public static string GetADKWinpeEnvPath()
        {
            return GetSelectedADK().WINPEEnvironmentPath;
        }

        public static string GetADKSelectedVersionPath()
        {
            return GetSelectedADK().SelectedADKVersiondllPath;
        }

        public static string GetADKRootPath()
        {
            return GetSelectedADK().ADKRootPath;
        }

        public static string GetADKVersion()
        {
            return GetSelectedADK().ADKVersion;
        }

        public static string GetADKMinVersion()
        {
            return GetSelectedADK().ADKMinVersion;
        }

        public static string GetADKVersionFull()
        {
            return GetSelectedADK().ADKVersionFull;
        }

        /// <summary>
        /// Returns ProductName with "Microsoft " prefixed when missing, plus CSDVersion when it is
        /// non-empty. It returns empty when ProductName is empty or any step throws.
        /// </summary>
        private static string GetOSFriendlyName()
        {
            try
            {
                string result = HKLM_GetString(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion", "ProductName");
                string spVersion = HKLM_GetString(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion", "CSDVersion");
                if (result != "")
                {
                    return (result.StartsWith("Microsoft") ? "" : "Microsoft ") + result + (spVersion != "" ? " " + spVersion : "");
                }

                return "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Returns "" when the key is missing or reading throws, including a cast failure on a
        /// non-string value. A missing value gives null, since GetValue returns null.
        /// </summary>
        public static string HKLM_GetString(string path, string key)
        {
            try
            {
                if (Registry.LocalMachine.OpenSubKey(path) == null)
                {
                    return "";
                }

                return (string)Registry.LocalMachine.OpenSubKey(path).GetValue(key);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// True when any entry contains the kits-root name for the given OS, "KitsRoot81" for 8.1
        /// or "KitsRoot10" for 10. Any other OS value never matches, and an error is shown in a
        /// message box and gives false.
        /// </summary>
        private static bool CheckIfRequiredADKVersionIsInstalled(Common.OS_VERSION osVersion, List<string>installedADKVersions)
        {
            bool bVersionFound = false;
            try
            {
                foreach (string versionInstalled in installedADKVersions)
                {
                    if (osVersion == Common.OS_VERSION.OS_WIN81 )
                    {
                        if (versionInstalled.Contains("KitsRoot81"))
                        {
                            bVersionFound = true;
                            break;
                        }
                    }
                    else if (osVersion == Common.OS_VERSION.OS_WIN10 )
                    {
                        if (versionInstalled.Contains("KitsRoot10"))
                        {
                            bVersionFound = true; 
                            break;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return bVersionFound;
        }
        #endregion
    }
}
