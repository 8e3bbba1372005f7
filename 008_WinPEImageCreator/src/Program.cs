/*
 * Main runs a fixed chain of start-up checks and opens frmStandardMode only when all of them pass.
 * In order, it checks the OS version, free space on the executable's drive, a single-instance
 * mutex, administrator rights, active antivirus products, installed ADK options, the configuration
 * file and four required folders. Low space only warns; every other failure shows a message and
 * returns. The antivirus step can switch off ADKSelection.AttemptChangePermissions before any form
 * exists, and the mutex is held for the whole run and closed on each return after it is created.
 */
using System;
using System.Windows.Forms;
using System.IO;

using System.Reflection;
using System.Management;
using System.Security.Principal;
using System.Security;

using WinPEImageCreator.Common;

using System.Runtime.InteropServices;

using System.Threading;

namespace WinPEImageCreator
{
    static class Program
    {
        private const string LICENSE_DIR = @"VelvirelApps\Licenses";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Any exception escaping the checks or the main form is shown in a message box, and
            // Main then ends.
            try
            {
                //https://en.wikipedia.org/wiki/List_of_Microsoft_Windows_versions
                //https://docs.microsoft.com/en-gb/windows/desktop/sysinfo/operating-system-version
                OperatingSystem OSInfo = Environment.OSVersion;
                // Rejects major versions below 6 as well as 6.0 and 6.1, so 6.2 and later pass.
                // This runs before the mutex exists, so there is nothing to close here.
                if ((OSInfo.Version.Major < 6) || ((OSInfo.Version.Major == 6) && (OSInfo.Version.Minor <= 1))) //Vista or earlier - or Win 7 (6.1)
                {
                    MessageBox.Show("Velvirel WinPE Image Creator is not supported on this operating system.", Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                // Low space is only a warning: OK carries on and Cancel quits.
                if (!IsSufficientFreeSpaceAvailable()) //Main drive for app only. Not system drive. In case of two partitions or drives.
                {
                    if (MessageBox.Show(Properties.Resources.ErrorLowDiskSpace, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                //Requires a reference to System.Threading
                bool createdNew_PCWindowsBuilder = false;
                // createdNew is false when another process already owns a mutex of this name,
                // which is taken to mean a second instance. The handle is kept until after
                // Application.Run, so the name stays held while the form is open.
                Mutex singleInstanceMutex = new Mutex(true, "PcCheckWindowsBuilder", out createdNew_PCWindowsBuilder); //https://stackoverflow.com/questions/184084/how-to-force-c-sharp-net-app-to-run-only-one-instance-in-windows
                if (!createdNew_PCWindowsBuilder)
                {                                                                
                    MessageBox.Show(Properties.Resources.StrErrorAppAreadyRunning, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    singleInstanceMutex.Close();
                    return;
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);


                if (!IsUserAdministrator()) //Applications that are clickOnce deployed in Win 8 won't see this
                {
                    MessageBox.Show(Properties.Resources.ErrAdminRightsRequired, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                    singleInstanceMutex.Close();
                    return;
                }


                bool ShutDown = false;
                // ShutDown is set only when the user answers Cancel to the antivirus prompt; Yes
                // and No both continue.
                CheckForActiveAntivirus(ref ShutDown);
                if (ShutDown) 
                {
                    Application.Exit();
                    singleInstanceMutex.Close();
                    return; 
                }

                //Check ADKs before any other form is created/becomes reliant on it
                if (!ADKSelection.InitialiseADKOptions()) { MessageBox.Show(Properties.Resources.ErrADKNotInstalled, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error); Application.Exit(); singleInstanceMutex.Close(); return; }

                //Check for presence of XML encoded configuration file in the startup directory.
                if (File.Exists(CommonSettings.AppConfigurationFileName))
                {
                    ConfigurationDataManager.SaveSettingsToAppConfig("");
                }
                else
                {
                    MessageBox.Show(Properties.Resources.ErrAppConfigFileNotPresent, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                    singleInstanceMutex.Close();
                    return;
                }

                //Check for presence of Application Directory Structure
                if (!Directory.Exists(Application.StartupPath + @"\" + CommonSettings.LogDirectoryName))
                {
                    MessageBox.Show(Properties.Resources.ErrLogDirectoryNotPresent, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                    singleInstanceMutex.Close();
                    return;
                }

                // Unlike the log and scripts folders, these two names are checked without
                // prefixing Application.StartupPath.
                if (!Directory.Exists(CommonSettings.StdConfigurationDirectoryName))
                {
                    MessageBox.Show(Properties.Resources.ErrStdTemplatesDirNotPresent, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                    singleInstanceMutex.Close();
                    return;
                }

                if (!Directory.Exists(CommonSettings.ConfigurationDirectoryName))
                {
                    MessageBox.Show(Properties.Resources.ErrConfigurationsDirNotPresent, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                    singleInstanceMutex.Close();
                    return;
                }

                if (!Directory.Exists(Application.StartupPath + @"\" + CommonSettings.ScriptsDirectoryName))
                {
                    MessageBox.Show(Properties.Resources.ErrScriptsDirectoryNotPresent, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                    singleInstanceMutex.Close();
                    return;
                }

                // Blocks until the main form closes; the ADK version is read only after
                // InitialiseADKOptions succeeded above.
                Application.Run(new frmStandardMode(ADKSelection.GetADKVersionFull()));

                singleInstanceMutex.Close();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Function uses Windows Management Instrumentation (WMI) classes for querying info about anti-virus products.
        /// </summary>
        /// <returns></returns>
        internal static bool CheckForActiveAntivirus(ref bool CloseDown, bool ShowMessage = true)
        {
            // Queries AntiVirusProduct in both security centre namespaces, judges each product
            // active from its productState, and returns whether any was. With ShowMessage true and
            // active products named, it asks the user: Yes sets
            // ADKSelection.AttemptChangePermissions to false, Cancel sets CloseDown, and No
            // changes nothing. With ShowMessage false no names are gathered, so no prompt appears
            // and only the result is returned.
            bool isActiveAntiVirus = false;
            CloseDown = false;

            // Both namespaces are queried, not just the first that works, so a product listed in
            // both appears twice in the message.
            string[] securityCenterNamespaces = { "root\\SecurityCenter2", "root\\SecurityCenter" };
            string AntiVirusName = "";

            foreach (string securityCenterNamespace in securityCenterNamespaces)
            {
                try
                {
                    using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(securityCenterNamespace, "SELECT * FROM AntiVirusProduct")) //Namespace changed between OS versions
                    {
                        using (ManagementObjectCollection antiVirusCollection = searcher.Get())
                        {
                            foreach (ManagementObject antiVirus in antiVirusCollection)
                            {
                                string DisplayName = "";
                                try { if (antiVirus.GetPropertyValue("displayName") != null) { DisplayName = antiVirus.GetPropertyValue("displayName").ToString(); } }
                                catch (Exception) { DisplayName = ""; }
                                if (DisplayName != "")
                                {
                                    try
                                    {
                                        if (antiVirus.GetPropertyValue("productState") != null)
                                        {
                                            // Formats productState as upper-case hex and reads its
                                            // second and third digits. For example, 0x61100 gives
                                            // "61100" with digits "11" and counts as active, while
                                            // 0x60100 gives "01" and does not. A value with fewer
                                            // than three hex digits makes Substring throw, and the
                                            // catch below skips that product.
                                            string productHexState = ((uint)antiVirus.GetPropertyValue("productState")).ToString("X");

                                            // Real-time protection state.
                                            if ((productHexState.Substring(1, 2) == "10") || (productHexState.Substring(1, 2) == "11"))
                                            {
                                                isActiveAntiVirus = true;

                                                if (ShowMessage)
                                                {
                                                    if (AntiVirusName.Length == 0)
                                                    {
                                                        AntiVirusName = "\"" + DisplayName + "\"";
                                                    }
                                                    else
                                                    {
                                                        AntiVirusName += ", \"" + DisplayName + "\"";
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (ManagementException) { } //Carry on just incase it's intermittant
                                    catch (Exception) { } //Carry on just incase it's intermittant
                                }
                            }
                        }
                    }
                }
                catch (ManagementException) { } //Carry on just incase it's intermittant or a wrong namespace - means its not Security Center2
                catch (Exception) { } //Carry on just incase it's intermittant - means its not Security Center2

            }

            if (AntiVirusName.Length > 0)
            {
                DialogResult Result = MessageBox.Show("The antivirus program(s) " + AntiVirusName + " were detected.\nActive antivirus programs may produce false detections and prevent Windows PE image creation during some operations.\n\nDo you want to disable image creation features that may cause false detections?", Properties.Resources.ErrGeneralCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                // Closing a Yes/No/Cancel message box with the window's close button returns
                // Cancel, so that also shuts the application down.
                if (Result == DialogResult.Yes)
                {
                    ADKSelection.AttemptChangePermissions = false; //ie disable it to keep antivirus happy
                }
                else if (Result == DialogResult.Cancel)
                {
                    CloseDown = true;
                }
            }

            return isActiveAntiVirus;
        }

        /// <summary>
        /// Function checks if the program is running as Admin or not.
        /// </summary>
        /// <returns></returns>
        private static bool IsUserAdministrator()
        {
            // Checks the current process token for the built-in Administrators role, so an
            // unelevated process under UAC is refused. Any exception counts as not administrator.
            bool isAdmin = false;
            try
            {
                //# Get current Windows user
                WindowsIdentity user = WindowsIdentity.GetCurrent();
                WindowsPrincipal principal = new WindowsPrincipal(user);
                isAdmin = principal.IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch (UnauthorizedAccessException)
            {
                isAdmin = false;
            }
            catch (Exception)
            {
                isAdmin = false;
            }

            return isAdmin;
        }

        /// <summary>
        /// Finds the drive holding the executable and reports false when its free space, truncated
        /// to whole GiB, is under 5. For example, 4.9 GiB becomes 4 and fails, while 5.0 passes. A
        /// root matching no drive name, as with a network share path, leaves the result true, and
        /// any exception gives false, which shows the low-space prompt.
        /// </summary>
        private static bool IsSufficientFreeSpaceAvailable()
        {
            bool SpaceAvailable = true;
            Decimal Gb = 0;

            try
            {
                System.IO.DriveInfo[] AllDrives = System.IO.DriveInfo.GetDrives();

                string DriveRoot = Path.GetPathRoot(Assembly.GetExecutingAssembly().Location);
                foreach (System.IO.DriveInfo Drive in AllDrives)
                {
                    if (DriveRoot.Contains(Drive.Name))
                    {
                        Gb = (Convert.ToDecimal(Drive.TotalFreeSpace) / 1024) / 1024 / 1024; //of Drive i.e C: drive where application is running
                        long LongVal = decimal.ToInt64(Gb);

                        if (LongVal < 5) //ie small tha 5Gb
                        { 
                            SpaceAvailable = false;
                            break;
                        }
                    }
                }
            }
            catch (Exception) { SpaceAvailable = false; }

            return SpaceAvailable;
        }
    }
}
