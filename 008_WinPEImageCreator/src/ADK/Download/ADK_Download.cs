/*
 * Lets the user pick an ADK configuration read from XML files under the application's ADK\Config
 * folder, then downloads it and runs its setup with quiet arguments on a background worker, or
 * copies its links for a manual install. The constructor parses each config into an
 * ADK_Download_Info and fills the combo box and ADKDownloadOption in the same order, so a combo
 * index selects a config. DoWork calls ValidateADKPreDownload to uninstall same-version kits and
 * offer to clear old downloads, then DownloadADK and RunInstaller, and finally ReloadAdkOptions
 * adds newly installed kits to _AdkOptions, which the caller reads back through Return_ADK. Each
 * file is fetched by DownloadFile, which starts an async HTTP request whose static callbacks
 * stream the body to disk while the worker thread polls the static flags _DownloadFailure,
 * _CurrentDownloadComplete and _AbortDownload. UI updates from background threads go through small
 * helpers that re-invoke themselves on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.Xml;
using System.IO;
using WinPEImageCreator.Common;
namespace WinPEImageCreator.ADK.Download
{
    /// <summary>
    /// Dialog form whose DialogResult becomes OK only after a successful install or a confirmed
    /// manual install; Cancel, a failed run or a declined prompt close it with another result.
    /// </summary>
    public class ADK_Download : Form
    {
        private IContainer components;
        private ComboBox Combo_AdkSelect;
        private ProgressBar Bar_Overall;
        private ProgressBar Bar_Current;
        private Button Button_Cancel;
        private Button Button_Download;
        private System.ComponentModel.BackgroundWorker DownloadBackgroundWorker;
        /// <summary>
        /// Parsed configs that passed the constructor's filters, kept in the same order as the
        /// Combo_AdkSelect items so a combo index is also an index into this list.
        /// </summary>
        private List<ADK_Download_Info> ADKDownloadOption = new List<ADK_Download_Info>();
        #region Misc globals
        /// <summary>
        /// Byte count requested by each BeginRead in RespCallback and ReadCallback and the size
        /// given to the request state's buffer; a single read can return fewer bytes.
        /// </summary>
        private const int BUFFER_SIZE = 1448;
        /// <summary>
        /// Set by RespCallback or ReadCallback when a request or read throws, and by DownloadFile
        /// when nothing arrived or the user aborted; the wait loop in DownloadFile stops as soon as
        /// it is true. Static because the callbacks that set it are static.
        /// </summary>
        private static bool _DownloadFailure = false;
        /// <summary>
        /// Set by Done once ReadCallback reaches end of stream; DownloadFile clears it before each
        /// request and polls it to learn that the current file has finished.
        /// </summary>
        private static bool _CurrentDownloadComplete = false;
        /// <summary>
        /// Working copy of the installed kits passed to the constructor; ValidateADKPreDownload
        /// shrinks it as kits are uninstalled, ReloadAdkOptions appends newly found kits, and
        /// Return_ADK hands the final array back.
        /// </summary>
        private ADKSelection.ADKSelectionOption[] _AdkOptions;
        /// <summary>
        /// Raised by Cancel or by a user close while the worker is busy; DownloadFile's wait loop,
        /// ReadCallback's read chain and DownloadADK's installer loop check it and stop.
        /// Button_Download_Click clears it before each run.
        /// </summary>
        private static bool _AbortDownload = false;

        /// <summary>
        /// Relative to the temp folder: the setup, installer and patch files are downloaded here,
        /// and CheckForDownloadFiles offers to empty it.
        /// </summary>
        private const string strADKDownloadSubdir = @"ADK\Download";
        /// <summary>
        /// Relative to the application startup folder: the constructor scans it and all its
        /// subfolders for *.xml configurations.
        /// </summary>
        private const string strADKCfgSubdir = @"ADK\Config";
        #endregion
        // Label to display when downloading, and currently parsing ADK
        private System.Windows.Forms.Label Text_PleaseSelect;
        private System.Windows.Forms.Button manualButton;
        private Label Text_Status;
        /// <summary>
        /// Empty means the constructor applies no patch-level filter; otherwise each config is
        /// filtered with CompareVersions against this value.
        /// </summary>
        private string _MinAdkVersion = string.Empty;

        // Count of current ADK downloads in progress
        private static int _DownloadCount = 1;
        // Current ADK download index
        private static int _DownloadIndex = 0;


        // Constructor for the ADK Selection form
        public ADK_Download(ref List<ADKSelection.ADKSelectionOption> CurrentADKs, string MinAdkVersion, ref List<ADKSelection.ADKSelectionOption> ADKsToDownload)
        {
            InitializeComponent();
            // Set when a valid config was skipped only because of the patch-level filter, so the
            // empty-list message can say why.
            bool bMinVersionBlock = false;
            try
            {
                // ToArray takes a snapshot, so later removals and additions on _AdkOptions leave
                // the caller's list unchanged.
                _AdkOptions = CurrentADKs.ToArray();
                _MinAdkVersion = MinAdkVersion;

                // Any failure while scanning, such as a missing config folder, falls into the
                // empty catch below and keeps whatever was already added.
                foreach (string FilePath in Directory.GetFiles(Application.StartupPath + "\\" + strADKCfgSubdir, "*.xml", SearchOption.AllDirectories))
                {
                    ADK_Download_Info AdkInfo = new ADK_Download_Info(FilePath);
                    // Invalid configs are dropped silently and do not set bMinVersionBlock.
                    if(AdkInfo.Valid)
                    {
                        // A config is offered when no minimum was given or
                        // CompareVersions(PatchLevel, MinAdkVersion) returns zero or less; its
                        // description goes into the combo at the same index its info takes in
                        // ADKDownloadOption.
                        if (_MinAdkVersion == string.Empty || CommonFunctions.CompareVersions(AdkInfo.PatchLevel, MinAdkVersion) <= 0)
                        {
                            ADKDownloadOption.Add(AdkInfo);
                            Combo_AdkSelect.Items.Add(AdkInfo.Description);
                            // Only the first entry added is auto-selected, so SelectedIndex is 0
                            // whenever at least one config was accepted.
                            if (Combo_AdkSelect.Items.Count == 1)
                            {
                                Combo_AdkSelect.SelectedIndex = 0;
                            }
                        }
                        else if (_MinAdkVersion != string.Empty)
                        {
                            //A config is present, it just doesnt apply because of its patch level
                            bMinVersionBlock = true;
                        }
                    }
                }

                // The designer leaves the combo disabled; it opens for a choice only when there is
                // more than one config, while a single entry is still selected.
                if (Combo_AdkSelect.Items.Count > 1)
                {
                    Combo_AdkSelect.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
            // The message is the only reaction here; the form is still built with an empty combo
            // and a SelectedIndex of -1.
            if (Combo_AdkSelect.Items.Count == 0)
            {
                if (bMinVersionBlock == true)
                {
                    MessageBox.Show("The ADK configuration found in \"" + Application.StartupPath + "\\" + strADKCfgSubdir + "\". does not meet the min required version of " + MinAdkVersion + ".", Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Unable to find any ADK configurations in \"" + Application.StartupPath + "\\" + strADKCfgSubdir + "\". Please check your configuration or reinstall.", Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
              
            }
        }

        // Getter for a copy of the _AdkOptions array
        public ADKSelection.ADKSelectionOption[] Return_ADK
        {
            // Returns the _AdkOptions array itself, as it stands after any uninstalls and reloads,
            // not a separate copy.
            get { return _AdkOptions; }
        }

        // Method to cancel our download if pending
        private void ADK_Download_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The first user close during a busy download only raises the abort flag and keeps the
            // form open so the worker can wind down; once _AbortDownload is already true, a
            // further close goes through.
            if ((e.CloseReason == CloseReason.UserClosing) && (DownloadBackgroundWorker.IsBusy == true) && (_AbortDownload == false))
            {
                _AbortDownload = true;
                e.Cancel = true;
            }
        }

        #region Form invoke thread-deferral thingies

        // Delegate to toggle controls if Invoked thread
        public delegate void AllowOkCancelDelegate(bool Allow, bool IncludeCancel);
        /// <summary>
        /// Enable applies to Download and the combo; IncludeCancel also applies it to Cancel.
        /// DoWork calls it with (false, false) at the start, (false, true) before each install, and
        /// (true, true) when the uninstall prompt is declined.
        /// </summary>
        private void AllowOkCancel(bool Enable, bool IncludeCancel)
        {
            // Invoke runs this same method on the UI thread and blocks the calling worker or
            // callback thread until it returns; the other helpers in this region follow the same
            // pattern.
            if (this.InvokeRequired == true)
            {
                AllowOkCancelDelegate d = new AllowOkCancelDelegate(AllowOkCancel);
                this.Invoke(d, new object[] { Enable, IncludeCancel });
            }
            else
            {
                if (IncludeCancel == false)
                {
                    Button_Download.Enabled = Enable;
                    Combo_AdkSelect.Enabled = Enable;
                }
                else
                {
                    Button_Download.Enabled = Enable;
                    Combo_AdkSelect.Enabled = Enable;
                    Button_Cancel.Enabled = Enable;
                }
            }
        }

        // Delegate to toggle Progress bar styles if Invoked thread
        public delegate void SetIndeterminateProcessDelegate(bool set);
        /// <summary>
        /// Marquee is used while uninstalling or running setup, where there is no byte count;
        /// Continuous is restored so Progress can set real values.
        /// </summary>
        private void SetIndeterminateProcess(bool Set)
        {
            if (this.InvokeRequired == true)
            {
                SetIndeterminateProcessDelegate d = new SetIndeterminateProcessDelegate(SetIndeterminateProcess);
                this.Invoke(d, new object[] { Set });
            }
            else
            {
                if (Set == true)
                {
                    Bar_Overall.Style = ProgressBarStyle.Marquee;
                    Bar_Current.Style = ProgressBarStyle.Marquee;
                }
                else
                {
                    Bar_Overall.Style = ProgressBarStyle.Continuous;
                    Bar_Current.Style = ProgressBarStyle.Continuous;
                }
            }
        }

        // Delegate to set out dialog result and close if Invoked thread
        public delegate void CloseDialogWithResDelegate(DialogResult ResultToPost);
        /// <summary>
        /// DownloadFile stores this in the request state as closeWithRes; it sets DialogResult and
        /// closes the form on the UI thread.
        /// </summary>
        private void CloseDialogWithRes(DialogResult ResultToPost)
        {
            if (this.InvokeRequired == true)
            {
                CloseDialogWithResDelegate d = new CloseDialogWithResDelegate(CloseDialogWithRes);
                this.Invoke(d, new object[] { ResultToPost });
            }
            else
            {
                DialogResult = ResultToPost;
                this.Close();
            }
        }

        // Delegate to update descriptive text if Invoked thread
        public delegate void ResponseInfoDelegate(string statusDescr);
        /// <summary>
        /// Stored as respInfoCB so DownloadFile can announce each file name in Text_Status.
        /// </summary>
        private void SetResponseInfo(string statusDescr)
        {
            if (this.InvokeRequired == true)
            {
                ResponseInfoDelegate d = new ResponseInfoDelegate(SetResponseInfo);
                this.Invoke(d, new object[] { statusDescr });
            }
            else
            {
                Text_Status.Text = statusDescr;
            }
        }

        // Delegate to toggle Progress meters and update values if Invoked thread
        public delegate void ProgressDelegate(int totalBytes, double pctComplete, double transferRate);
        /// <summary>
        /// Bar_Current takes the per-file percentage directly, its maximum being the default 100;
        /// Bar_Overall, whose maximum is 1000, is split into _DownloadCount equal slices and fills
        /// the slice at _DownloadIndex.
        /// </summary>
        private void Progress(int totalBytes, double pctComplete, double transferRate)
        {
            if (this.InvokeRequired == true)
            {
                ProgressDelegate d = new ProgressDelegate(Progress);
                this.Invoke(d, new object[] { totalBytes, pctComplete, transferRate });
            }
            else
            {
                Bar_Current.Value = (int)pctComplete;

                // Example: one setup file, three installers and one patch give _DownloadCount 5
                // and slices of 200; at _DownloadIndex 2 and 50 percent the overall bar shows 400
                // + 100 = 500. Integer division gives a count of 3 slices of 333 and a top value
                // of 999.
                int oneFileProgress = 1000 / _DownloadCount;
                int currentFileBase = oneFileProgress * _DownloadIndex;
                Bar_Overall.Value = currentFileBase + (int)((pctComplete / 100) * oneFileProgress);
            }
        }

        // Delegate to indicate finish threshold reached if Invoked thread
        public delegate void DoneDelegate();
        /// <summary>
        /// Called by ReadCallback at end of stream; setting _CurrentDownloadComplete releases
        /// DownloadFile's wait loop, and Bar_Current is forced to 100 because the cast in Progress
        /// truncates the last percentage.
        /// </summary>
        private void Done()
        {
            if (this.InvokeRequired == true)
            {
                DoneDelegate d = new DoneDelegate(Done);
                this.Invoke(d, new object[] { });
            }
            else
            {
                _CurrentDownloadComplete = true;
                Bar_Current.Value = 100;
            }
        }
        #endregion
        #region Form events
        // On Cancel click handler
        // Set _abortDownload to true if download already pending
        // Otherwise cancel this form
        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            // A first click while downloading only asks the worker to stop and keeps the form
            // open; a click when idle, or a second click after abort was raised, closes with
            // Cancel.
            if ((DownloadBackgroundWorker.IsBusy == true) && (_AbortDownload == false))
            {
                _AbortDownload = true;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        // Methods for the OK click handler
        // Disable the button to prevent subsequent clicks
        // Start the background worker
        private void Button_Download_Click(object sender, EventArgs e)
        {
            // Ignores clicks while a run is still active.
            if(DownloadBackgroundWorker.IsBusy == true)
            {
                return;
            }

            Button_Download.Enabled = false;
            // The flag is static, so an abort left from an earlier run would otherwise end the new
            // download's wait loop at once.
            _AbortDownload = false;
            // The selected combo index is the worker argument; DoWork uses it to index
            // ADKDownloadOption.
            DownloadBackgroundWorker.RunWorkerAsync(Combo_AdkSelect.SelectedIndex);
        }

        // Check ADK option validation
        // Otherwise clean potential unwanted ADKs from local copy
        // return User wanted to abort
        bool ValidateADKPreDownload(ADK_Download_Info AdkInfo)
        {
            // Returns true to proceed, and false only when the user answers No to the uninstall
            // prompt.
            bool ret = true;
            SetIndeterminateProcess(true);

            // First pass checking for ADKs that will be overwritten by download
            string DownloadADKVersion = AdkInfo.Version;
            string MessageLine1 = "Existing ADK installs were detected.";
            bool HasExistingADKs = false;
            // Every installed kit whose ADKVersion equals the download's Version is flagged and
            // listed in the prompt; the strings are compared exactly.
            for (int i = 0; i < _AdkOptions.Length; i++)
            {
                ADKSelection.ADKSelectionOption option = _AdkOptions[i];
                if (option.ADKVersion == DownloadADKVersion)
                {
                    _AdkOptions[i].MarkForUninstall = true;
                    MessageLine1 += "\nADK at \"" + option.ADKRootPath + "\" will be uninstalled";
                    HasExistingADKs = true;
                }
            }

            // Second pass removing entries from local copy
            if (HasExistingADKs == true)
            {
                MessageLine1 += "\nDo you want to continue?";
                DialogResult removeResult = MessageBox.Show(MessageLine1, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                // Yes runs the uninstall commands of each flagged kit in turn and removes it from
                // _AdkOptions; No returns false so DoWork downloads nothing.
                if (removeResult == DialogResult.Yes)
                {
                    // i advances only past unflagged entries, because after RemoveADKAt the next
                    // entry has shifted into slot i. Example: with entries 1 and 2 of four
                    // flagged, entry 1 is removed, then the former entry 2 now in slot 1, leaving
                    // the original entries 0 and 3.
                    for (int i = 0; i < _AdkOptions.Length; )
                    {
                        if (_AdkOptions[i].MarkForUninstall == true)
                        {
                            SetResponseInfo("Uninstalling \"" + _AdkOptions[i].ADKRootPath + "\"");

                            if(_AdkOptions[i].ADKUninstallPath.Length > 0)
                            {
                                // The whole command is lower-cased before splitting, arguments
                                // included.
                                string programPath = _AdkOptions[i].ADKUninstallPath.ToLower();
                                string programArgs = string.Empty;

                                bool quoted = false;
                                for (int charIndex = 0; charIndex < programPath.Length; charIndex++)
                                {
                                    if (programPath[charIndex] == '\"')
                                    {
                                        if (quoted == false)
                                        {
                                            quoted = true;
                                        }
                                        else
                                        {
                                            programArgs = programPath.Substring(charIndex + 1);
                                            programPath = programPath.Substring(0, charIndex + 1);
                                            break;
                                        }
                                        continue;
                                    }
                                    else if ((programPath[charIndex] == ' ') && (quoted == false))
                                    {
                                        programArgs = programPath.Substring(charIndex + 1);
                                        programPath = programPath.Substring(0, charIndex);
                                        break;
                                    }
                                }

                                ProcessStartInfo modStart = new ProcessStartInfo(programPath, programArgs);
                                modStart.CreateNoWindow = true;
                                // Blocks the worker thread, polling every 200 ms, until the
                                // uninstaller exits.
                                Process ADK_Install_proc = Process.Start(modStart);
                                while (!ADK_Install_proc.HasExited)
                                {
                                    Thread.Sleep(200);
                                }
                            }

                            // Same split and wait for the separate PE uninstall command; an entry
                            // may have either command, both or neither, and it is removed from the
                            // array in each case.
                            if (_AdkOptions[i].ADKUninstallPathPE.Length > 0)
                            {
                                string programPath = _AdkOptions[i].ADKUninstallPathPE.ToLower();
                                string programArgs = string.Empty;

                                bool quoted = false;
                                for (int charIndex = 0; charIndex < programPath.Length; charIndex++)
                                {
                                    if (programPath[charIndex] == '\"')
                                    {
                                        if (quoted == false)
                                        {
                                            quoted = true;
                                        }
                                        else
                                        {
                                            programArgs = programPath.Substring(charIndex + 1);
                                            programPath = programPath.Substring(0, charIndex + 1);
                                            break;
                                        }
                                        continue;
                                    }
                                    else if ((programPath[charIndex] == ' ') && (quoted == false))
                                    {
                                        programArgs = programPath.Substring(charIndex + 1);
                                        programPath = programPath.Substring(0, charIndex);
                                        break;
                                    }
                                }

                                ProcessStartInfo modStart = new ProcessStartInfo(programPath, programArgs);
                                modStart.CreateNoWindow = true;
                                Process ADK_Install_proc = Process.Start(modStart);
                                while (!ADK_Install_proc.HasExited)
                                {
                                    Thread.Sleep(200);
                                }
                            }

                            // Replaces the field with a new array one entry shorter.
                            _AdkOptions = RemoveADKAt(_AdkOptions, i);
                        }
                        else
                        {
                            i++;
                        }
                    }
                }
                else
                {
                    ret = false;
                }
            }

            /*
             Semi trivial thing
                Deletes downloaded files, ask user before doing so
            */
            if (ret == true)
            {
                // Asked only when proceeding, because DownloadFile skips any destination file that
                // already exists; files kept here are reused instead of downloaded again.
                CheckForDownloadFiles();
            }

            SetIndeterminateProcess(false);
            return ret;
        }

        /// <summary>
        /// Lists every file under the temp download folder, asks once, and deletes all of them on
        /// Yes; the subfolders remain. Any I/O error is shown and swallowed, so validation still
        /// returns true.
        /// </summary>
        private void CheckForDownloadFiles()
        {
            try
            {
                // Path.GetTempPath ends with a separator, so plain concatenation yields a path
                // such as ...\Temp\ADK\Download.
                string localPath = Path.GetTempPath() + strADKDownloadSubdir;
                if (Directory.Exists(localPath))
                {
                    string[] downloadedFiles = Directory.GetFiles(localPath, "*.*", SearchOption.AllDirectories);
                    if (downloadedFiles.Length > 0)
                    {
                        string MessageLine1 = "Existing ADK download files were detected.\nDo you want to delete them?";
                        DialogResult delRes = MessageBox.Show(MessageLine1, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (delRes == DialogResult.Yes)
                        {
                            foreach (string deleteFile in downloadedFiles)
                            {
                                File.Delete(deleteFile);
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Resources.ErrGeneralCaption);
            }
        }

        // Downloads Adk via http webrequest 
        // For each element in list.
        // Takes in File URI for Microsoft ADK page (primary) Installer/patch list (secondary)
        bool DownloadADK(string AdkTargetPath, ADK_Download_Info AdkInfo, bool downloadWinPE)
        {
            // Returns true only when every needed file is on disk: for WinPE just
            // adkwinpesetup.exe; otherwise adksetup.exe plus every installer and every patch, with
            // no abort raised.
            bool ret = false;
            HttpWebRequest adkDownloadRequest = null;
            System.Net.WebResponse getWebPage = null;

            // Sizes the overall bar: one slice for the setup file plus one per installer and per
            // patch, with the index starting at the first slice.
            _DownloadCount = 1 + AdkInfo.InstallerList.Count + AdkInfo.PatchList.Count;
            _DownloadIndex = 0;

            // The setting is process-wide, so it also governs the requests made later in
            // DownloadFile.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            if (downloadWinPE)
            {
                // The configured link is requested only to follow its redirects; the final address
                // shows the folder that hosts the setup file.
                adkDownloadRequest = (HttpWebRequest)HttpWebRequest.Create(AdkInfo.WindowsPEURL);
            }
            else
            {
                adkDownloadRequest = (HttpWebRequest)HttpWebRequest.Create(AdkInfo.URL);
            }
            adkDownloadRequest.AllowAutoRedirect = true;

            try
            {
                // GetResponse follows redirects, after which Address holds the final URI. A
                // failure is swallowed and Address keeps the configured URL, from which the folder
                // is then derived.
                getWebPage = adkDownloadRequest.GetResponse();
            }
            catch (Exception)
            {
                // Quashing this next out while it errors, later use the return value
            }
            //Create request to the Microsoft page for the installer
            if (adkDownloadRequest != null && adkDownloadRequest.Address.AbsoluteUri.Length > 0)
            {
                //Get the actual URI from the request object
                string adkURL = adkDownloadRequest.Address.AbsoluteUri;

                // Strip off adkSetup.exe
                if (downloadWinPE)
                {
                    // Strips the setup file name to leave its folder URL, lower-casing the whole
                    // URL on the way; a final address ending in /kit/adkwinpesetup.exe leaves the
                    // text up to /kit/.
                    if (adkURL.ToLower().Contains("adkwinpesetup.exe"))
                    {
                        adkURL = adkURL.ToLower().Replace("adkwinpesetup.exe", "");
                    }
                }
                else
                {
                    // Same stripping for the main setup file name.
                    if (adkURL.ToLower().Contains("adksetup.exe"))
                    {
                        adkURL = adkURL.ToLower().Replace("adksetup.exe", "");
                    }
                }

                // Request to download ADK setup file or WinPE setup file
                if (downloadWinPE)
                {
                    // For WinPE only the one setup file is fetched; no installer or patch lists
                    // are read.
                    if (DownloadFile(adkURL + "//adkwinpesetup.exe", AdkTargetPath + "\\adkwinpesetup.exe") == true)
                    {
                        SetResponseInfo("All downloads complete. Starting install");
                        ret = true;
                    }
                }
                else
                {
                    // Installers and patches are fetched only after the setup file has arrived.
                    if (DownloadFile(adkURL + "//adksetup.exe", AdkTargetPath + "\\adksetup.exe") == true)
                    {
                        bool downloadCanceled = false;
                        string InstallerFile;
                        if (_AbortDownload == false)
                        {
                            foreach (string FileName in AdkInfo.InstallerList)
                            {
                                InstallerFile = FileName;
                                // An entry written as name=file keeps only the text after the
                                // first '='; X=a.msi downloads a.msi into the Installers folder.
                                if (InstallerFile.Contains("="))
                                {
                                    InstallerFile = InstallerFile.Substring(InstallerFile.IndexOf("=") + 1);
                                }
                                if (DownloadFile(adkURL + "Installers/" + InstallerFile, AdkTargetPath + "\\Installers\\" + InstallerFile)== false)
                                {
                                    downloadCanceled = true;
                                    break;
                                }

                                // Checked after each file so a Cancel click stops before the next
                                // installer starts.
                                if (_AbortDownload == true)
                                {
                                    break;
                                }
                            }
                        }
                        string PatchFile;
                        // Patches live under Patches/PatchLevel both on the server and locally; an
                        // aborted DownloadFile returns false, which also ends this loop.
                        if (downloadCanceled == false && _AbortDownload == false)
                        {
                            foreach (string FileName in AdkInfo.PatchList)
                            {
                                PatchFile = FileName;
                                if (PatchFile.Contains("="))
                                {
                                    PatchFile = PatchFile.Substring(PatchFile.IndexOf("=") + 1);
                                }
                                // Example: base folder .../kit/, PatchLevel 1.2 and file p.msp
                                // give .../kit/Patches/1.2/p.msp, saved as Patches\1.2\p.msp under
                                // the download folder.
                                string patchURL = adkURL + "Patches/" + AdkInfo.PatchLevel + "/" + PatchFile;
                                if (DownloadFile(patchURL, AdkTargetPath + "\\Patches\\" + AdkInfo.PatchLevel + "\\" + PatchFile) == false)
                                {
                                    downloadCanceled = true;
                                    break;
                                }
                            }
                        }
                        // ret stays false after any failed or aborted file, so DoWork does not run
                        // the installer.
                        if (downloadCanceled == false && _AbortDownload == false)
                        {
                            //After Downloading files,installing them
                            SetResponseInfo("All downloads complete. Starting install");
                            ret = true;
                        }
                        else
                        {
                            SetResponseInfo("Download failed");
                        }
                    }
                }
            }

            // Closes the redirect-resolving response, which stayed open through all the file
            // downloads.
            if (getWebPage != null)
            {
                getWebPage.Close();
            }
            return ret;
        }

        #region Download ADK "High-Level"
        // Downloads a single ADK file
        // Takes in Live "DownLoad" URI
        public bool DownloadFile(string SourceUrl, string DestName)
        {
            // Blocks the calling worker thread while the async callbacks stream the body to disk;
            // returns true when the file arrived with no failure or abort, or was already present.
            // _DownloadIndex advances afterwards on success, failure and skip alike, so the next
            // file's progress starts in the next slice of Bar_Overall.
            bool ret = false;
            // Ensure our destination folder exists before we run the risk of opening a file in it
            string Folder = Path.GetDirectoryName(DestName);
            // Creates the whole folder chain, such as Installers or Patches\level, before
            // File.Create needs it.
            if (!Directory.Exists(Folder))
            {
                Directory.CreateDirectory(Folder);
            }

            // Don't re-download a file if it exists
            if (!File.Exists(DestName))
            {
                // Any exception below, including a malformed URL or an unwritable destination, is
                // reported in a message box and leaves ret false.
                try
                {
                    //Creating the HTTPWebrequest
                    System.Net.WebRequest httpRequest = null;
                    WebRequestState reqState = null;

                    // Our Source URl is sent by form button click
                    Uri fileURI = new Uri(SourceUrl);

                    // Set again before each request; the setting applies to the whole process.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;


                    // Ensure we support the URL scheme specified
                    if ((fileURI.Scheme == Uri.UriSchemeHttp) || (fileURI.Scheme == Uri.UriSchemeHttps))
                    {
                        // Create the web request
                        httpRequest = (HttpWebRequest)WebRequest.Create(fileURI);
                        // The state object carries the request, buffer, streams, counters and UI
                        // delegates to the static callbacks, which cannot reach this form's
                        // instance.
                        reqState = new HttpWebRequestState(BUFFER_SIZE);
                        reqState.request = httpRequest;
                    }
                    else
                    {
                        // Any other scheme leaves httpRequest null, so nothing is downloaded and
                        // ret stays false.
                        MessageBox.Show("URL must be http://xxx");
                    }

                    // Run the async callback if we have our web request object
                    if (httpRequest != null)
                    {
                        reqState.fileURI = fileURI;

                        // The callbacks run on thread-pool threads, so these delegates point at
                        // the Invoke-wrapped helpers that move UI updates to the UI thread.
                        reqState.respInfoCB = new ResponseInfoDelegate(SetResponseInfo);
                        reqState.progCB = new ProgressDelegate(Progress);
                        reqState.doneCB = new DoneDelegate(Done);
                        reqState.allowCancel = new AllowOkCancelDelegate(AllowOkCancel);
                        reqState.closeWithRes = new CloseDialogWithResDelegate(CloseDialogWithRes);
                        reqState.setIndeterminate = new SetIndeterminateProcessDelegate(SetIndeterminateProcess);

                        // Start time for the KB/s rate computed in ReadCallback.
                        reqState.transferStart = DateTime.Now;
                        //Creates our Destination File
                        reqState.streamTarget = File.Create(DestName);
                        reqState.totalBytes = 0;

                        // The flags are static and shared by every file, so they are reset here;
                        // otherwise the previous file's completion would end this wait loop at
                        // once.
                        _DownloadFailure = false;
                        _CurrentDownloadComplete = false;

                        reqState.SourceFilename = SourceUrl;

                        //Added to display correct file name for the html page
                        reqState.respInfoCB("Downloading " + Path.GetFileName(SourceUrl));
                        // Zeroes Bar_Current and moves Bar_Overall to the start of this file's
                        // slice.
                        reqState.progCB(0, 0, 0);

                        //Begins async response for http request, continues on a callback when one is received
                        System.IAsyncResult asyncResult = httpRequest.BeginGetResponse(new AsyncCallback(RespCallback), reqState);

                        // Polls every 100 ms until Done reports completion, a callback reports
                        // failure, or the user aborts.
                        while ((_DownloadFailure == false) && (_CurrentDownloadComplete == false) && (_AbortDownload == false))
                        {
                            Thread.Sleep(100);
                        }

                        // A zero ContentLength or an abort counts as failure even when Done has
                        // fired.
                        if ((((HttpWebRequestState)asyncResult.AsyncState).totalBytes == 0) || (_AbortDownload == true))
                        {
                            _DownloadFailure = true;
                        }

                        if (_DownloadFailure == false)
                        {
                            ret = true;
                        }
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show(string.Format("EXC in button1_Click(): {0}", exp.Message));
                }
            }
            else
            {
                //File exists, don't download
                ret = true;
            }

            // Update our download index
            _DownloadIndex++;

            return ret;
        }
        #endregion
        #region Download ADK "Low-Level"
        // Helper Function for DownloadFile()
        // Called when we get a response to a web request
        private static void RespCallback(IAsyncResult asyncResult)
        {
            // Runs on a thread-pool thread when the response headers arrive; the async state is
            // the HttpWebRequestState built in DownloadFile.
            WebRequestState reqState = (WebRequestState)asyncResult.AsyncState;

            try
            {
                // Retrieve the specific webrequest stream object from our async state
                WebRequest request = reqState.request;

                // Complete this half of the async operation and grab the stream
                HttpWebResponse webResponse;
                if ((reqState.fileURI.Scheme == Uri.UriSchemeHttp) || (reqState.fileURI.Scheme == Uri.UriSchemeHttps))
                {
                    // EndGetResponse throws for HTTP error statuses and network faults, which the
                    // catch turns into a download failure.
                    webResponse = (HttpWebResponse)request.EndGetResponse(asyncResult);
                    reqState.response = webResponse;

                    // Attempt to lookup and save our total response content length
                    reqState.totalBytes = reqState.response.ContentLength;
                }
                else
                {
                    // Unknown state, should not be possible as this should be the second use of the fileURI, but safety checking
                    throw new ApplicationException("Unexpected URI");
                }

                // Begin reading our HTTP response stream
                Stream responseStream = reqState.response.GetResponseStream();

                // Update our state object with this stream in case of failure
                reqState.streamResponse = responseStream;

                // Skips starting the read chain when another path has already flagged failure.
                if (_DownloadFailure == false)
                {
                    // Begin an async read of the response on a callback
                    responseStream.BeginRead(reqState.bufferRead, 0, BUFFER_SIZE, ReadCallback, reqState);
                }
            }
            catch (Exception error)
            {
                // Only the first failure shows a message; the flag also releases DownloadFile's
                // wait loop.
                if (_DownloadFailure == false)
                {
                    _DownloadFailure = true;
                    MessageBox.Show(string.Format("Error with file \"{0}\". EXC in RespCallback(): {1}", reqState.SourceFilename, error.Message));
                }
            }

        }

        // Helper Function for DownloadFile()
        // Called when Webrequest downoad progress has occured
        private static void ReadCallback(IAsyncResult asyncResult)
        {
            // Each completed read writes its bytes to the target file, reports progress and starts
            // the next read, forming a chain that ends at a zero-byte read.
            WebRequestState reqState = (WebRequestState)asyncResult.AsyncState;
            try
            {
                // Retrieve the specific stream objects from our async state
                Stream responseStream = reqState.streamResponse;

                // Complete this half of the async read
                int bytesRead = responseStream.EndRead(asyncResult);
                if (bytesRead > 0)
                {
                    // Get the file write stream and write the data we just read to it
                    Stream writeStream = reqState.streamTarget;

                    writeStream.Write(reqState.bufferRead, 0, bytesRead);
                    reqState.bytesRead += bytesRead;

                    // Example: 5,000,000 of 20,000,000 bytes gives 25 percent.
                    double percentDone = ((double)reqState.bytesRead / (double)reqState.totalBytes) * 100;

                    // Calculate our current transfer rate in KB/s
                    TimeSpan span = DateTime.Now - reqState.transferStart;
                    // Bytes per millisecond times 1000 over 1024 gives KB/s; 2,048,000 bytes after
                    // 4000 ms gives 2,048,000 × 1000 / (4000 × 1024) = 500.
                    double transferRate = ((reqState.bytesRead) * 1000f / (span.TotalMilliseconds * 1024));

                    //Display the progress to the form
                    reqState.progCB(reqState.bytesRead, percentDone, transferRate);

                    // Continue the async read passing the current state each loop, until cancelled
                    if ((_DownloadFailure == false) && (_AbortDownload == false))
                    {
                        // When failure or abort is set no further read starts, and the same flag
                        // has already released DownloadFile's wait loop.
                        responseStream.BeginRead(reqState.bufferRead, 0, BUFFER_SIZE, ReadCallback, reqState);
                    }
                }
                else
                {
                    // Read complete

                    // Close our open streams
                    responseStream.Close();
                    // A zero-byte read means end of stream: the target file is flushed and closed
                    // before Done releases DownloadFile, so the installer later finds the complete
                    // file.
                    reqState.streamTarget.Close();

                    //Close HTTP REQ
                    reqState.response.Close();

                    // If we have progress bars let the user know we're done
                    reqState.doneCB();
                }
            }
            catch (Exception error)
            {
                // Write errors on the target file also end up here and stop the chain.
                if (_DownloadFailure == false)
                {
                    _DownloadFailure = true;
                    MessageBox.Show(string.Format("Error with file \"{0}\". EXC in ReadCallback(): {1}", reqState.SourceFilename, error.Message));
                }
            }
        }
        #endregion
        #endregion
        #region ADK Install Bits

        private bool RunInstaller(string ADKDownloadPath, ADK_Download_Info AdkInfo, bool runWinPE)
        {
            // Runs the downloaded setup file, blocks until it exits and returns true only for exit
            // code 0.
            bool ret = false;
            string Arguments = String.Empty;

            /*
             * WORKAROUND: Original idea was to have the HTTPS download loop to edit progress etc.
             * now that it is on its own thread we need some mechanism to indeterminantly progress, so I am
             * toggling it here for install and turning it off for other
             */
            SetIndeterminateProcess(true);


            if (runWinPE == true)
            {
                if (File.Exists(ADKDownloadPath + "\\adkwinpesetup.exe"))
                {
                    // The WinPE setup gets a log file in the download folder plus no-restart and
                    // quiet switches.
                    Arguments += " /log \"" + ADKDownloadPath + "\\InstallWinPELog.log\"";
                    Arguments += " /norestart";
                    Arguments += " /quiet";
                }

                // The path is quoted because the temp folder may contain spaces. If the setup file
                // is missing the arguments stay empty and Process.Start throws, which the catch
                // reports.
                ProcessStartInfo startInfo = new ProcessStartInfo("\"" + ADKDownloadPath + "\\adkwinpesetup.exe\"", Arguments);
                startInfo.CreateNoWindow = true;
                Process ADK_Install_proc = new Process();
                try
                {
                    ADK_Install_proc = Process.Start(startInfo);
                    // Polls every 200 ms on the worker thread; the abort flag is not consulted
                    // here, and DoWork disables Cancel before calling this method.
                    while (!ADK_Install_proc.HasExited)
                    {
                        Thread.Sleep(200);
                    }

                    if (ADK_Install_proc.ExitCode == 0)
                    {
                        SetResponseInfo("Install complete, tidying.");
                        ret = true;
                    }
                    else
                    {
                        SetResponseInfo("Install error code " + ADK_Install_proc.ExitCode.ToString() + ".");
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                if (File.Exists(ADKDownloadPath + "\\adksetup.exe"))
                {
                    //Tells ADK to install using the correct install features
                    Arguments = "/features";
                    // A FeatureList of A and B builds /features A B /log "folder\InstallLog.log"
                    // /norestart /quiet /ceip off; feature names come straight from the config.
                    foreach (string InstallFeature in AdkInfo.FeatureList)
                    {
                        Arguments += " " + InstallFeature;
                    }

                    Arguments += " /log \"" + ADKDownloadPath + "\\InstallLog.log\"";
                    Arguments += " /norestart";
                    Arguments += " /quiet";
                    Arguments += " /ceip off";
                }

                ProcessStartInfo startInfo = new ProcessStartInfo("\"" + ADKDownloadPath + "\\adksetup.exe\"", Arguments);
                try
                {
                    startInfo.CreateNoWindow = true;
                    Process ADK_Install_proc = Process.Start(startInfo);
                    while (!ADK_Install_proc.HasExited)
                    {
                        Thread.Sleep(200);
                    }

                    if (ADK_Install_proc.ExitCode == 0)
                    {
                        SetResponseInfo("Install complete, tidying.");
                        ret = true;
                    }
                    else
                    {
                        SetResponseInfo("Install error code " + ADK_Install_proc.ExitCode.ToString() + ".");
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Returns to Continuous whether the install worked or not.
            SetIndeterminateProcess(false);
            return ret;
        }
        #endregion



        // Close the dialog at the end of the background worker
        private void DownloadBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Fires on the UI thread after DoWork returns, so the form closes after every run,
            // with OK only when DoWork set it.
            this.Close();
        }

        // Our Main download (Do Work) sorta wrapper
        // Disable Ok Button 
        // If download valid begin a download wrapper
        // Otherwise Enable safety Button
        private void DownloadBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread. Download and the combo are locked while Cancel stays
            // available for the validation and download stages.
            AllowOkCancel(false, false);
            // The argument is the combo index passed by Button_Download_Click.
            if (ValidateADKPreDownload(ADKDownloadOption[(int)e.Argument]) == true)
            {
                bool USER_FLAG_ABORT = false;

                ADK_Download_Info pickedAdk = ADKDownloadOption[(int)e.Argument];

                string ADKDownloadPath = Path.GetTempPath() + strADKDownloadSubdir;

                if (USER_FLAG_ABORT == false)
                {
                    // Windows 10 specific
                    if (pickedAdk.Version == "10" && string.IsNullOrEmpty(pickedAdk.WindowsPEURL) == false)
                    {
                        bool adkInstalled = false;
                        // ADK Download and Install
                        if (DownloadADK(ADKDownloadPath, ADKDownloadOption[(int)e.Argument], false) == true)
                        {
                            // Cancel is disabled from here on, since RunInstaller does not check
                            // the abort flag.
                            AllowOkCancel(false, true);

                            // install downloaded files

                            SetResponseInfo("Installing ADK.");

                            if (RunInstaller(ADKDownloadPath, ADKDownloadOption[(int)e.Argument], false) == true)
                            {
                                SetResponseInfo("ADK Install successful.");
                                adkInstalled = true;
                            }
                        }

                        // WinPE Download and Install, over an installed ADK only
                        if (adkInstalled == true && DownloadADK(ADKDownloadPath, ADKDownloadOption[(int)e.Argument], true) == true)
                        {
                            // Reached only after the ADK installed and adkwinpesetup.exe
                            // downloaded; the && short-circuit means no WinPE download is tried
                            // when the ADK step failed.
                            AllowOkCancel(false, true);

                            // install downloaded files
                            SetResponseInfo("Installing WinPE.");

                            if (RunInstaller(ADKDownloadPath, ADKDownloadOption[(int)e.Argument], true) == true)
                            {
                                SetResponseInfo("WinPE Install successful.");

                                // Newly installed kits are added to _AdkOptions before OK is set,
                                // so Return_ADK includes them.
                                ReloadAdkOptions();
                                DialogResult = DialogResult.OK;
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (DownloadADK(ADKDownloadPath, ADKDownloadOption[(int)e.Argument], false) == true)
                        {
                            AllowOkCancel(false, true);

                            // install downloaded files
                            SetResponseInfo("Installing.");

                            if (RunInstaller(ADKDownloadPath, ADKDownloadOption[(int)e.Argument], false) == true)
                            {
                                SetResponseInfo("Install successful.");

                                // Same reload and OK result as the two-stage path, after the
                                // single install.
                                ReloadAdkOptions();
                                DialogResult = DialogResult.OK;
                                return;
                            }
                        }

                    }
                }
            }
            else
            {
                // Declining the uninstall prompt re-enables every control, and RunWorkerCompleted
                // then closes the form.
                AllowOkCancel(true, true);
            }
        }

        //From the list of installed ADKs, add any version not yet known
        private void ReloadAdkOptions()
        {
            // Each entry holds a KitsRoot name, a '-', then the install path; only entries with a
            // recognised version, not yet in _AdkOptions and passing IsOptionValid, are appended.
            List<string> installedADKs = ADKHandler.GetInstalledADKVersions();
            if (installedADKs != null)
            {
                foreach (string adkInstallInfo in installedADKs)
                {
                    try
                    {
                        // Root is followed by the important bits (in the abscence of a setting in the INI) - separated by a -
                        // For Example - KitsRoot81-C:\Program Files (x86)\Windows Kits\8.1\
                        string[] adkSplit = adkInstallInfo.Split('-');
                        // Entries without a '-' are ignored.
                        if (adkSplit.Length >= 2)
                        {
                            // Example: KitsRoot81 leaves 81, mapped to 8.1; a bare KitsRoot leaves
                            // an empty string, mapped to 8.0; 10 stays 10; any other suffix
                            // becomes empty and the entry is skipped.
                            string Version = adkSplit[0].Replace("KitsRoot", "");

                            if (Version == "")
                            {
                                Version = "8.0";
                            }
                            else if (Version == "81")
                            {
                                Version = "8.1";
                            }
                            else if (Version == "10")
                            {
                                Version = "10";
                            }
                            else
                            {
                                Version = "";
                            }

                            if (Version != "")
                            {
                                bool insertADK = true;
                                // First Pass - Make sure we dont have this ADK in our arrays already
                                for (int i = 0; i < _AdkOptions.Length; i++)
                                {
                                    // Only the first install of a version is kept; later entries
                                    // with a version already in the array are skipped.
                                    if (_AdkOptions[i].ADKVersion == Version)
                                    {
                                        //Don't put in a second version while dealing with registories, so don't read a second ADK of the same version
                                        insertADK = false;
                                        break;
                                    }
                                }
                                //Second Pass - Add ADK into array
                                if (insertADK == true)
                                {
                                    ADKSelection.ADKSelectionOption adkAdd = new ADKSelection.ADKSelectionOption(Version, adkSplit[1]);

                                    // Skip any invalid paths
                                    string error = string.Empty;
                                    // Entries failing IsOptionValid are dropped without a message,
                                    // and error is not used afterwards.
                                    if (adkAdd.IsOptionValid(ref error))
                                    {
                                        // Grows the array by one, copying the old entries and
                                        // appending the new one at the end.
                                        ADKSelection.ADKSelectionOption[] newADKOptions = new ADKSelection.ADKSelectionOption[_AdkOptions.Length + 1];
                                        if (_AdkOptions.Length > 0)
                                        {
                                            Array.Copy(_AdkOptions, newADKOptions, _AdkOptions.Length);
                                        }
                                        newADKOptions[_AdkOptions.Length] = adkAdd;
                                        _AdkOptions = newADKOptions;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Throws exception when trying to find corrupt or incomplete ADK install, warn that it couldn't be inserted
                        MessageBox.Show("ADK \"" + adkInstallInfo + "\" rejected", Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        //used to remove an ADK entry, from local array, from the local install
        public static ADKSelection.ADKSelectionOption[] RemoveADKAt(ADKSelection.ADKSelectionOption[] source, int index)
        {
            // Returns a new array one shorter with the element at index removed; source must be
            // non-empty and index within it. Example: length 4 and index 1 copy element 0, then
            // elements 2 and 3 into slots 1 and 2.
            ADKSelection.ADKSelectionOption[] dest = new ADKSelection.ADKSelectionOption[source.Length - 1];
            // The guards skip empty copies: index 0 has no leading part and the last index has no
            // trailing part.
            if (index > 0)
            {
                Array.Copy(source, 0, dest, 0, index);
            }

            if (index < source.Length - 1)
            {
                Array.Copy(source, index + 1, dest, index, source.Length - index - 1);
            }

            return dest;
        }


        //When user clicks on Manual Download it opens a browser for downloading ADK and WinPE

        private void manualButton_Click(object sender, EventArgs e)
        {
            // Needs a selected config. The clipboard gets the kit link first and, when a WinPE
            // link exists, the WinPE link after the user confirms.
            ADK_Download_Info pickedAdk = ADKDownloadOption[Combo_AdkSelect.SelectedIndex];
            if (pickedAdk.Valid == true)
            {
                bool ADkLink = false;
                bool WinPELink = false;

                if (pickedAdk.URL.Length > 0)
                {
                    ADkLink = true;
                }
                if (pickedAdk.WindowsPEURL.Length > 0)
                {
                    WinPELink = true;
                }

                // Two-step path when both links are set; OK at each step moves on, and Cancel at
                // either step leaves DialogResult unchanged.
                if (ADkLink == true && WinPELink != false)
                {
                    Clipboard.SetText(pickedAdk.URL);
                    DialogResult resADK = MessageBox.Show("The ADK download path has been put into your clipboard. Paste this into your web browser of choice, download and install then press OK.", "Manual Download", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    if (resADK == DialogResult.OK)
                    {
                        Clipboard.SetText(pickedAdk.WindowsPEURL);
                        DialogResult resPE = MessageBox.Show("The PE Package download path has been put into your clipboard. Paste this into your web browser of choice, download and install then press OK.", "Manual Download", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                        if (resPE == DialogResult.OK)
                        {
                            // After both installs are confirmed the installed kits are reread and
                            // OK is set, which closes the form when it is shown as a dialog.
                            ReloadAdkOptions();
                            DialogResult = DialogResult.OK;
                        }
                    }
                }
                else if (ADkLink == true)
                {
                    // Kit link only: a config without a WinPE link needs a single manual install.
                    Clipboard.SetText(pickedAdk.URL);
                    DialogResult resADK = MessageBox.Show("The ADK download path has been put into your clipboard. Paste this into your web browser of choice, download and install then press OK.", "Manual Download", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    if (resADK == DialogResult.OK)
                    {
                        ReloadAdkOptions();
                        DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        // Compiler generated initializer for this form
        #region Windows Form Designer generated code

        // Clean the components
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components container; base.Dispose disposes the form's
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Tweak the initial controls
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ADK_Download));
            this.Combo_AdkSelect = new System.Windows.Forms.ComboBox();
            this.Bar_Overall = new System.Windows.Forms.ProgressBar();
            this.Bar_Current = new System.Windows.Forms.ProgressBar();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Button_Download = new System.Windows.Forms.Button();
            this.DownloadBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.Text_PleaseSelect = new System.Windows.Forms.Label();
            this.manualButton = new System.Windows.Forms.Button();
            this.Text_Status = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Combo_AdkSelect
            // 
            this.Combo_AdkSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Combo_AdkSelect.Enabled = false;
            this.Combo_AdkSelect.FormattingEnabled = true;
            this.Combo_AdkSelect.Location = new System.Drawing.Point(3, 30);
            this.Combo_AdkSelect.Name = "Combo_AdkSelect";
            this.Combo_AdkSelect.Size = new System.Drawing.Size(333, 21);
            this.Combo_AdkSelect.TabIndex = 1;
            // 
            // Bar_Overall
            // 
            this.Bar_Overall.Location = new System.Drawing.Point(3, 57);
            this.Bar_Overall.Maximum = 1000;
            this.Bar_Overall.Name = "Bar_Overall";
            this.Bar_Overall.Size = new System.Drawing.Size(333, 16);
            this.Bar_Overall.TabIndex = 2;
            // 
            // Bar_Current
            // 
            this.Bar_Current.Location = new System.Drawing.Point(3, 76);
            this.Bar_Current.Name = "Bar_Current";
            this.Bar_Current.Size = new System.Drawing.Size(333, 16);
            this.Bar_Current.TabIndex = 3;
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Location = new System.Drawing.Point(261, 116);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Button_Cancel.TabIndex = 4;
            this.Button_Cancel.Text = "Cancel";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // Button_Download
            // 
            this.Button_Download.Location = new System.Drawing.Point(180, 116);
            this.Button_Download.Name = "Button_Download";
            this.Button_Download.Size = new System.Drawing.Size(75, 23);
            this.Button_Download.TabIndex = 5;
            this.Button_Download.Text = "Download";
            this.Button_Download.UseVisualStyleBackColor = true;
            this.Button_Download.Click += new System.EventHandler(this.Button_Download_Click);

            // 
            // DownloadBackgroundWorker
            // 
            this.DownloadBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DownloadBackgroundWorker_DoWork);
            this.DownloadBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.DownloadBackgroundWorker_RunWorkerCompleted);
            // 
            // Text_PleaseSelect
            // 
            this.Text_PleaseSelect.AutoSize = true;
            this.Text_PleaseSelect.Location = new System.Drawing.Point(0, 9);
            this.Text_PleaseSelect.Name = "Text_PleaseSelect";
            this.Text_PleaseSelect.Size = new System.Drawing.Size(301, 13);
            this.Text_PleaseSelect.TabIndex = 7;
            this.Text_PleaseSelect.Text = "Please click on \"Download\" button to start Downloading ADK.";
            // 
            // manualButton
            // 
            this.manualButton.Location = new System.Drawing.Point(3, 116);
            this.manualButton.Name = "manualButton";
            this.manualButton.Size = new System.Drawing.Size(114, 23);
            this.manualButton.TabIndex = 8;
            this.manualButton.Text = "Manual Download...";
            this.manualButton.UseVisualStyleBackColor = true;
            this.manualButton.Click += new System.EventHandler(this.manualButton_Click);
            // 
            // Text_Status
            // 
            this.Text_Status.AutoSize = true;
            this.Text_Status.Location = new System.Drawing.Point(0, 100);
            this.Text_Status.Name = "Text_Status";
            this.Text_Status.Size = new System.Drawing.Size(0, 13);
            this.Text_Status.TabIndex = 9;
            // 
            // ADK_Download
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 143);
            this.Controls.Add(this.Text_Status);
            this.Controls.Add(this.manualButton);
            this.Controls.Add(this.Text_PleaseSelect);
            this.Controls.Add(this.Button_Download);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Bar_Current);
            this.Controls.Add(this.Bar_Overall);
            this.Controls.Add(this.Combo_AdkSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ADK_Download";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ADK Download";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ADK_Download_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Parsed form of one XML config: the constructor walks the file with an XmlReader and
        /// passes the Versions, Install_Files and Patch_Files sections to handlers that consume the
        /// reader up to each section's end tag.
        /// </summary>
        private struct ADK_Download_Info
        {
            /// <summary>
            /// Version is matched against installed kits' ADKVersion for the uninstall check; URL
            /// and WindowsPEURL are resolved in DownloadADK; PatchLevel names the patch folder and
            /// drives the version filters.
            /// </summary>
            public string PatchLevel, Version, URL, Description, WindowsPEURL;
            /// <summary>
            /// FeatureList feeds the /features switch; InstallerList and PatchList name files under
            /// Installers and Patches\PatchLevel, each entry possibly carrying a name= prefix that
            /// DownloadADK drops.
            /// </summary>
            public List<string> FeatureList, InstallerList, PatchList;
            /// <summary>
            /// Only configs with Valid set are offered in the combo.
            /// </summary>
            public bool Valid;

            // Constructor takes in our file path and reads values from it
            public ADK_Download_Info(String XmlSource)
            {
                // A struct constructor must assign every field before it may call instance methods
                // such as HandleVersions, hence these defaults.
                FeatureList = new List<string>();
                InstallerList = new List<string>();
                PatchList = new List<string>();

                Description = "";
                PatchLevel = "";
                Version = "";
                URL = "";
                WindowsPEURL = "";
                Valid = false;
                // A missing file, malformed XML or any read error leaves Valid false, with fields
                // read before the error still set.
                try
                {
                    //make sure path exist
                    if (File.Exists(XmlSource) == true)
                    {
                        //Create our reader
                        System.Xml.XmlReaderSettings Reader_Settings = new System.Xml.XmlReaderSettings();
                        Reader_Settings.IgnoreComments = true;
                        Reader_Settings.ConformanceLevel = System.Xml.ConformanceLevel.Document;

                        // Comments are skipped and the input must be one well-formed document.
                        System.Xml.XmlReader Reader = System.Xml.XmlReader.Create(XmlSource, Reader_Settings);

                        while (Reader.Read())
                        {
                            // Control reads until we find an element object
                            if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                // The ADKElements root and any unknown element are passed over;
                                // the three known section names hand the shared reader to their
                                // handler.
                                if (Reader.Name != "ADKElements") // Ignore ADK elements object
                                {
                                    if (Reader.Name == "Versions")
                                    {
                                        // Handle Version keys
                                        HandleVersions(ref Reader);
                                    }
                                    else if (Reader.Name == "Install_Files")
                                    {
                                        // Handle Installable file list
                                        HandleInstall(ref Reader);
                                    }
                                    else if (Reader.Name == "Patch_Files")
                                    {
                                        // Handle Patch file list
                                        HandlePatch(ref Reader);
                                    }
                                }
                            }
                        }
                    }

                    // Simple check to ensure we are happy with the config
                    if (PatchLevel != "" && Version != "" && URL != "" && Description != "")
                    {
                        // With all four values present, a PatchLevel for which CompareVersions
                        // against 10.1.19041.1 returns zero or less is enough; any other level
                        // also needs at least one feature and one installer.
                        if (CommonFunctions.CompareVersions(PatchLevel, "10.1.19041.1") <= 0)
                        {
                            Valid = true;
                        }
                        else if (FeatureList.Count > 0 && InstallerList.Count > 0)
                        {
                            Valid = true;
                        }
                    }
                }
                catch (Exception)
                {
                    //any error in this, just report the ADK as invalid
                }
            }
            /// <summary>
            /// Consumes the reader up to the Versions end tag. For each known child, Read moves
            /// onto its text node and Value is that text; a repeated element overwrites the earlier
            /// value.
            /// </summary>
            private void HandleVersions(ref System.Xml.XmlReader Reader)
            {
                while (Reader.Read())
                {
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (Reader.Name == "ADK_Ver")
                        {
                            Reader.Read();
                            Version = Reader.Value;
                        }
                        else if (Reader.Name == "Description")
                        {
                            Reader.Read();
                            Description = Reader.Value;
                        }
                        else if (Reader.Name == "ADK_WINPE_Link_URL")
                        {
                            Reader.Read();
                            WindowsPEURL = Reader.Value;
                        }
                        else if (Reader.Name == "ADK_Link_URL")
                        {
                            Reader.Read();
                            URL = Reader.Value;
                        }
                        else if (Reader.Name == "ADK_Patch")
                        {
                            Reader.Read();
                            PatchLevel = Reader.Value;
                        }
                        else if (Reader.Name == "ADK_Install_Features")
                        {
                            // Nested loop collects the non-empty Feature texts until the
                            // ADK_Install_Features end tag, then scanning of Versions resumes.
                            while (Reader.Read())
                            {
                                if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (Reader.Name == "Feature")
                                    {
                                        Reader.Read();
                                        if (Reader.Value.Length > 0)
                                        {
                                            //add value to FeatureList.
                                            FeatureList.Add(Reader.Value);
                                        }
                                    }
                                }
                                else if (Reader.NodeType == System.Xml.XmlNodeType.EndElement)
                                {
                                    if (Reader.Name == "ADK_Install_Features")
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (Reader.NodeType == System.Xml.XmlNodeType.EndElement) // exit at end element
                    {
                        if (Reader.Name == "Versions")
                        {
                            return;
                        }
                    }
                }
            }
            /// <summary>
            /// Adds the text of every File element, empty text included, until the Install_Files
            /// end tag.
            /// </summary>
            private void HandleInstall(ref System.Xml.XmlReader Reader)
            {
                while (Reader.Read())
                {
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (Reader.Name == "File")
                        {
                            Reader.Read();
                            InstallerList.Add(Reader.Value);
                        }
                    }
                    else if (Reader.NodeType == System.Xml.XmlNodeType.EndElement) // exit at end element
                    {
                        if (Reader.Name == "Install_Files")
                        {
                            return;
                        }
                    }
                }
            }
            /// <summary>
            /// Works like HandleInstall for the Patch_Files section, filling PatchList.
            /// </summary>
            private void HandlePatch(ref System.Xml.XmlReader Reader)
            {
                while (Reader.Read())
                {
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (Reader.Name == "File")
                        {
                            Reader.Read();
                            PatchList.Add(Reader.Value);
                        }
                    }
                    else if (Reader.NodeType == System.Xml.XmlNodeType.EndElement) // exit at end element
                    {
                        if (Reader.Name == "Patch_Files")
                        {
                            return;
                        }
                    }
                }
            }

        }
    }
}
