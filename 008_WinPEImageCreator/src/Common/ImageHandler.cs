/*
 * Builds a customised WinPE image on a BackgroundWorker and writes it out as a WIM file, a
 * bootable ISO or a bootable USB drive. CreateImage reads the target platform, media kind and
 * media path from ConfigurationDataList through GetSelectedConfigOption, stores them in static
 * fields and starts bw_ProcessImage. The worker checks licensing, runs
 * ProcessImage_InitialiseImage (start DISM, build the working tree, mount, open a session) and
 * adds language packs, packages, drivers, applications, licences and loose files. It then runs
 * ProcessImage_UninitialiseImage (close the session, apply international settings, commit,
 * unmount, shut DISM down) and produces the media. All state lives in static fields that every
 * step reads: the mount path, the DISM session, the media kind and the progress form. Each step
 * reports through SetProgressStatus and SetProgressSummary, polls Cancelled, and on failure or
 * cancel calls PerformImageCleanup with a code that picks how much to tear down.
 */
using WinPEImageCreator.DISM;
using WinPEImageCreator.Dism;
using System;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;
using System.Threading;
using static WinPEImageCreator.Properties.Resources;
using System.Linq;
using System.ComponentModel;
using ProcessPrivileges;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Text;
using DismApi = WinPEImageCreator.Dism.DismAPI.NativeMethods;
using DismLogLevel = WinPEImageCreator.Dism.DismEnumerations.DismLogLevel;
using DismImageIdentifier = WinPEImageCreator.Dism.DismEnumerations.DismImageIdentifier;

namespace WinPEImageCreator.Common
{
    public static class ImageHandler
    {
        /// <summary>
        /// Public so other code can raise it. Only CreateImage here clears it. The worker polls it
        /// through CheckIfProgressCancelled between steps and inside the package, driver,
        /// application and loose-file loops. A change is therefore seen only at those checks, never
        /// in the middle of a DISM call.
        /// </summary>
        public static bool Cancelled = false;
        /// <summary>
        /// DISM session handle filled by the worker's OpenSession call and read by AddPackages,
        /// AddDriversSelectedByUser and CloseSession. PerformImageCleanup treats zero as "no
        /// session opened" and then skips closing it.
        /// </summary>
        private static int session = 0;
        /// <summary>
        /// Form that receives progress text and owns the dialogs. CreateImage sets it and
        /// bw_ProcessImageCompleted clears it. SetProgressSummary, SetProgressStatus and
        /// CheckIfProgressCancelled dereference it without a null test, so they rely on a build
        /// being in progress.
        /// </summary>
        private static frmStandardMode m_ProgressMainForm = null;
        /// <summary>
        /// Base working folder passed to CreateImage. MountImage, UnmountImage and OpenSession
        /// append the base mount directory name to it. Other helpers build paths under it directly,
        /// and the worker deletes it once all media are written.
        /// </summary>
        private static string MountPath = "";
        /// <summary>
        /// First configured target platform value. It becomes a folder name in the ADK WinPE paths
        /// for language packs and is passed as an argument to the working-tree script. It is empty
        /// when no platform is configured.
        /// </summary>
        private static string TargetPlatform = "";
        /// <summary>
        /// USB drive letter, in the "E:" form that FormatUSBDrive and GetMediaDiskIndex compare
        /// against. It is replaced whenever the user picks another drive in a USB retry dialog, so
        /// later steps write to the new drive.
        /// </summary>
        private static string MediaDrive = "";
        /// <summary>
        /// Folder part of the configured output path, set only for WIM and ISO targets. CreateImage
        /// creates it when missing.
        /// </summary>
        private static string TargetMediaPath = "";
        /// <summary>
        /// File-name part of the configured output path. CopyWIMFile uses it as the WIM name, and
        /// CreateBootableMedia reuses it, minus its extension, for the ISO name.
        /// </summary>
        private static string TargetMediaFilename = "";
        /// <summary>
        /// Step number the media step gives to SetProgressStatus, and MAX_IMAGE_STEPS + 1 marks the
        /// end or a finished cleanup. At 6 per step, 16 gives 96 on the bar and 17 gives 102, which
        /// is clamped to 100.
        /// </summary>
        public const int MAX_IMAGE_STEPS = 16;
        /// <summary>
        /// Chosen media kind. If the configured text matches none of the three enum names, or no
        /// media option is configured, the field keeps whatever value it already held.
        /// </summary>
        private static TargetMediaForImage TargetMedia;
        /// <summary>
        /// Flat list of name/value settings for the current configuration, filled outside this
        /// class. Every GetSelectedConfigOption call filters it by setting name, so it must be set
        /// before CreateImage runs.
        /// </summary>
        public static List<ConfigurationData> ConfigurationDataList;
        /// <summary>
        /// Configuration file name. CopyLooseFiles strips its extension to locate the
        /// per-configuration Media_Files and Mount_Files folders, and CheckIfMivelinIncluded
        /// appends ".xml" to load the file.
        /// </summary>
        public static String ConfigurationFileName = "";
        /// <summary>
        /// Copy of CreateImage's RequireLicenses argument. When true, the worker copies licence
        /// files after the applications and rechecks the plug before writing each further USB
        /// drive.
        /// </summary>
        private static bool RequireLicenseFile = false;
        /// <summary>
        /// Each entry stores complements of an allowed USB vendor id and product id rather than the
        /// ids themselves. IsPinkyPermitted accepts a pair when each id plus its stored value
        /// equals 65535 and the entry is marked primary.
        /// </summary>
        private static List<Win32Helper.SECURITYDEVICE_TYPE> PermittedDiskList = new List<Win32Helper.SECURITYDEVICE_TYPE>() { (new Win32Helper.SECURITYDEVICE_TYPE { VendorCompliment = 0xEA83, DeviceCompliment = 0xEFFA, isPrimary=true}) };


        /// <summary>
        /// Deletes a directory tree depth first: each subdirectory is removed by a recursive call
        /// before this folder is deleted recursively. Once any call fails, later siblings are
        /// skipped and every parent on the path is kept. The error is shown in a message box rather
        /// than thrown. A folder that does not exist counts as success and returns true.
        /// </summary>
        public static Boolean RemoveMountFolder(System.IO.DirectoryInfo directoryInfo)
        {
            var retCode = true;

            try
            {
                if (directoryInfo.Exists)
                {
                    foreach (var directory in directoryInfo.EnumerateDirectories())
                    {
                        if (retCode)
                            retCode = RemoveMountFolder(directory);
                    }

                    // Only reached when every child was removed. Delete(true) then clears the
                    // files still sitting in this folder together with the folder itself.
                    if (retCode)
                        directoryInfo.Delete(true);
                }
            }
            catch (Exception ex)
            {
                // The child's failure propagates as false to each caller up the recursion, and
                // each of them then keeps its own folder.
                retCode = false;
                CustomMsgBox.Show(ex.Message, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return retCode;
        }



        /// <summary>
        /// validate whether the selected application configuration
        /// will satisfy the requirements of the license plugs available to us
        /// </summary>
        /// <returns>Returns whether the licensing is OK or NOT.</returns>
        private static Boolean ValidateImageConfig(ref string SerialTarget)
        {
            // Starts true. It turns false only when a selected licensed product has no licence of
            // any kind, or when the user cancels the warning about missing serial-free licences.
            // The first such failure stops the loop, so later products are not checked.
            bool retCode = true;
            // Every configured application path. A licensed product is recognised by
            // case-insensitive substring matches on its path, first the shared apps-folder marker
            // and then a marker for each product. GetSelectedConfigOption returns null rather than
            // an empty list when there are none.
            List<string> picklist = GetSelectedConfigOption(ConfigurationSettings.CONF_APPLICATIONPATH);


            //its entirely valid to have no velvirel apps chosen
            if (picklist != null && picklist.Count > 0)
            {
                foreach (string product in picklist)
                {
                    // Lower-casing both sides makes the test case-insensitive, so the marker
                    // counts in any casing anywhere in the path.
                    if (product.ToLower().Contains("VelvirelApps".ToLower()))
                    {
                        // First licensed product. GetValidLicenses("") is used as "any licence for
                        // this product" and GetValidLicenses("None") as "licences needing no plug
                        // serial". An empty first list fails validation outright.
                        if (product.ToLower().Contains("PcCheckWindows".ToLower()))
                        {
                            // [PcCWindows] requires either any license, or a null serial plug
                            var PList = frmStandardMode.VelvirelProducts.PcCWindows.GetValidLicenses("");
                            if (PList.Count == 0)
                            {
                                retCode = false;
                                // Passing false appends the failure text to the current progress
                                // line instead of starting a new one.
                                SetProgressSummary(StatusFailedWithDot + " - " + ErrAppLicense, false);
                                break;
                            }
                            else {
                                //error and prompt user only if the null serial licenses are missing
                                if (TargetMedia != TargetMediaForImage.TARGET_USB)
                                {
                                    var NullList = frmStandardMode.VelvirelProducts.PcCWindows.GetValidLicenses("None");
                                    if (NullList.Count == 0)
                                    {
                                        // Only Cancel aborts. Any other result falls into the
                                        // empty branch, and validation goes on to the next
                                        // application.
                                        if (System.Windows.Forms.MessageBox.Show(Properties.Resources.WarningUsbMedia, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.Cancel)
                                        {
                                            // this problem will be ignored
                                        }
                                        else
                                        {
                                            // we drop out now, image creation aborted
                                            retCode = false;
                                            SetProgressSummary(StatusFailedWithDot + " - " + ErrAppLicense, false);
                                            break;
                                        }
                                    }
                                }
                            }

                        }
                        else if (product.ToLower().Contains("MiveLinWindows".ToLower()))
                        {
                            // [mivelinWindows] requires either any license, or a null serial plug
                            var PList = frmStandardMode.VelvirelProducts.MiveLin.GetValidLicenses("");
                            if (PList.Count == 0)
                            {
                                retCode = false;
                                SetProgressSummary(StatusFailedWithDot + " - " + ErrAppLicense, false);
                                break;
                            }
                            else {
                                if (TargetMedia != TargetMediaForImage.TARGET_USB)
                                {
                                    //error and prompt user only if the null serial licenses are missing
                                    var NullList = frmStandardMode.VelvirelProducts.MiveLin.GetValidLicenses("None");
                                    if (NullList.Count == 0)
                                    {
                                        if (System.Windows.Forms.MessageBox.Show(Properties.Resources.WarningUsbMedia, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                                        {
                                            // we drop out now, image creation aborted
                                            retCode = false;
                                            SetProgressSummary(StatusFailedWithDot + " - " + ErrAppLicense, false);
                                            break;
                                        }
                                    }
                                }//if not TargetMedia USB

                            }

                        }

                    }//is a velvirel app

                }//all chosen apps

            } // are any apps chosen

            //essential that we have retrieved a valid serial value for the usb drive.. 
            //otherwise some licenses will be rejected that are actually valid
            if (retCode)
            {
                //we are really only checking licensing on usb right now
                if (TargetMedia != TargetMediaForImage.TARGET_USB)
                {
                    // WIM and ISO targets have no drive to read, so the serial is empty.
                    // GetRequiredLicense then looks for serial-free licences first.
                    SerialTarget = "";
                }
                else {
                    // Reads the serial of the drive letter stored by CreateImage.
                    SerialTarget = LicenseManagement.GetSerialFromPath(ImageHandler.MediaDrive);
                    // we want to guarantee we CAN retrieve the Usb serial
                    if (SerialTarget == "NotFound")
                    {
                        SetProgressSummary(StatusWarningWithDot + " - " + ErrUSBSer, false);
                        SerialTarget = "";
                    }
                }
            }

            return retCode;
        }


        /// <summary>
        /// Entry point of a build, called with the progress form. It copies the configured
        /// platform, media kind and media path into static fields and deletes the previous
        /// batch-output log. It calls SetButtonMode(true) and ShowHideProgress(true), then starts
        /// bw_ProcessImage on a BackgroundWorker with the form's window handle as argument. It
        /// returns at once without waiting, and the outcome arrives in bw_ProcessImageCompleted. An
        /// exception before the worker starts is shown in a message box, and the worker is then not
        /// started.
        /// </summary>
        public static int CreateImage(frmStandardMode ProgressMainForm, String strMountPath, Boolean RequireLicenses, String strUSBDrive = "")
        {
            // Clears a cancel left from the previous build. Without this, the first cancel check
            // of the new build would stop it at once.
            Cancelled = false;
            String strTargetMedia = "";
            RequireLicenseFile = RequireLicenses;

            try
            {
                MountPath = strMountPath;

                // A null result means the setting is absent. The second call takes the first value
                // when several entries share the name.
                if (GetSelectedConfigOption(ConfigurationSettings.CONF_TARGETPLATFORM) == null)
                    TargetPlatform = "";
                else
                    TargetPlatform = GetSelectedConfigOption(ConfigurationSettings.CONF_TARGETPLATFORM).First();

                if (GetSelectedConfigOption(ConfigurationSettings.CONF_TARGETMEDIAOPTON) == null)
                    strTargetMedia = "";
                else
                {
                    strTargetMedia = GetSelectedConfigOption(ConfigurationSettings.CONF_TARGETMEDIAOPTON).First();
                    // Compares against the enum names as text, so a stored value of "TARGET_ISO"
                    // selects the ISO branch.
                    if (strTargetMedia == TargetMediaForImage.TARGET_WIM.ToString())
                        TargetMedia = TargetMediaForImage.TARGET_WIM;
                    else if (strTargetMedia == TargetMediaForImage.TARGET_ISO.ToString())
                        TargetMedia = TargetMediaForImage.TARGET_ISO;
                    else if (strTargetMedia == TargetMediaForImage.TARGET_USB.ToString())
                        TargetMedia = TargetMediaForImage.TARGET_USB;
                }

                // USB builds write straight to MediaDrive, so only WIM and ISO need an output
                // path. For a configured "D:\out\pe.iso" the folder D:\out is created if missing
                // and "pe.iso" is kept as the file name.
                if (TargetMedia != TargetMediaForImage.TARGET_USB)
                {
                    if (GetSelectedConfigOption(ConfigurationSettings.CONF_TARGETMEDIAPATH) == null)
                        TargetMediaPath = "";
                    else
                    {
                        TargetMediaPath = GetSelectedConfigOption(ConfigurationSettings.CONF_TARGETMEDIAPATH).First();
                        TargetMediaFilename = Path.GetFileName(TargetMediaPath);
                        TargetMediaPath = Path.GetDirectoryName(TargetMediaPath);
                        if (!Directory.Exists(TargetMediaPath))
                            Directory.CreateDirectory(TargetMediaPath);
                    }
                }

                ImageHandler.MediaDrive = strUSBDrive;
                // Starts a fresh batch-output log for this build, since CreateLogData only ever
                // appends to it. File.Delete does nothing when the file is absent.
                File.Delete(CommonSettings.ApplicationStartupPath + "\\" + CommonSettings.LogForBatchFileMonitoring);
                // bw_ProcessImage runs off the calling thread. For that reason every form update
                // inside it goes through Invoke in SetProgressSummary and SetProgressStatus.
                BackgroundWorker WorkerProcessImage = new BackgroundWorker();
                WorkerProcessImage.DoWork += new DoWorkEventHandler(bw_ProcessImage);
                WorkerProcessImage.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_ProcessImageCompleted);

                // Stored before RunWorkerAsync because the worker's first progress calls read this
                // field.
                m_ProgressMainForm = ProgressMainForm;
                m_ProgressMainForm.SetButtonMode(true);
                m_ProgressMainForm.ShowHideProgress(true);
                // The window handle travels as the worker argument. The step methods cast
                // e.Argument back to IntPtr and use it as the owner of their error boxes.
                WorkerProcessImage.RunWorkerAsync(m_ProgressMainForm.GetHandle_Safe());
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Always 0. Success or failure is reported only through the progress form and the
            // completion handler.
            return 0;
        }

        /// <summary>
        /// Appends to the progress log box. true starts a new line, and false appends to the
        /// current line after a space, which is how "...Success" lands next to its step. Invoke runs
        /// the update on the UI thread, from the worker or from the UI thread itself.
        /// </summary>
        private static void SetProgressSummary(string statusMessage, bool bSuccessMessage)
        {
            try
            {
                // When the text box has no window handle, the message is dropped without an
                // Invoke.
                if (m_ProgressMainForm.textBoxProgressStatus.IsHandleCreated)
                {
                    // Invoke waits for the UI thread to apply the change, so consecutive messages
                    // from the worker appear in call order.
                    m_ProgressMainForm.textBoxProgressStatus.Invoke((MethodInvoker)(() =>
                    {
                        // The first message is written without a separator so the box does not
                        // start with a blank line or a space.
                        if (m_ProgressMainForm.textBoxProgressStatus.Text != "")
                        {
                            if (bSuccessMessage == true)
                                m_ProgressMainForm.textBoxProgressStatus.Text = m_ProgressMainForm.textBoxProgressStatus.Text + "\r\n" + statusMessage;
                            else
                                m_ProgressMainForm.textBoxProgressStatus.Text = m_ProgressMainForm.textBoxProgressStatus.Text + " " + statusMessage;
                        }
                        else
                        {
                            m_ProgressMainForm.textBoxProgressStatus.Text = statusMessage;
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the step label and progress bar from a step number, on the UI thread like
        /// SetProgressSummary.
        /// </summary>
        private static void SetProgressStatus(string statusMessage, int progressSize)
        {
            try
            {
                if (m_ProgressMainForm.labelProgressStatus.IsHandleCreated)
                {
                    m_ProgressMainForm.labelProgressStatus.Invoke((MethodInvoker)(() =>
                    {
                        m_ProgressMainForm.labelProgressStatus.Text = statusMessage;
                        // Maps a step number to the bar at 6 per step: step 4 gives 24 and step 16
                        // gives 96. Anything above 16, such as MAX_IMAGE_STEPS + 1 or a direct
                        // 100, is clamped to 100 by the second test.
                        if (progressSize == 100)
                        {
                            m_ProgressMainForm.progressBar.Value = 100;
                        }
                        if ((progressSize * 6) > 96)
                        {
                            m_ProgressMainForm.progressBar.Value = 100;
                        }
                        else
                        {
                            m_ProgressMainForm.progressBar.Value = (progressSize * 6);
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// Starts the DISM API and logs errors, warnings and informational messages to
        /// strLogfilePath. FromFunc turns the native result into IMAGE_RETURN_CODES. DISM requires
        /// this before any mount, session or cleanup call, and ShutdownDISM ends it.
        /// </summary>
        public static ImageHandlerEnums.IMAGE_RETURN_CODES InitialiseDISM(string strLogfilePath)
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;

            try
            {
                ReturnCode = ImageHandlerEnums.FromFunc(DismApi.DismInitialize(DismLogLevel.LogErrorsWarningsInfo, strLogfilePath, null));
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // ERR_EXCEPTION means the user has already seen a message box. Callers in the
                // worker skip their own error dialog for it and go straight to cleanup.
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION;
            }

            return ReturnCode;
        }

        /// <summary>
        /// Asks DISM to release resources tied to invalid or corrupted mount points. It runs after
        /// the committed unmount in the normal flow and inside PerformDISMCleanup.
        /// </summary>
        public static ImageHandlerEnums.IMAGE_RETURN_CODES CleanupMountPoints()
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;

            try
            {
                ReturnCode = ImageHandlerEnums.FromFunc(DismApi.DismCleanupMountpoints());
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION;
            }

            return ReturnCode;
        }

        /// <summary>
        /// Ends the DISM API started by InitialiseDISM. It is the last DISM call in the normal flow
        /// and in every PerformImageCleanup branch that stops DISM.
        /// </summary>
        public static ImageHandlerEnums.IMAGE_RETURN_CODES ShutdownDISM()
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;

            try
            {
                ReturnCode = ImageHandlerEnums.FromFunc(DismApi.DismShutdown());
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION;
            }

            return ReturnCode;
        }

        /// <summary>
        /// Mounts image index 1 of the WIM at &lt;strMountPath&gt;\&lt;source image path&gt; into
        /// &lt;strMountPath&gt;\&lt;base mount folder&gt;, read-write so packages, drivers and
        /// files can be added. The wait handle is passed as DISM's cancel event. It is never
        /// signalled here, so the call simply blocks until DISM finishes.
        /// </summary>
        public static ImageHandlerEnums.IMAGE_RETURN_CODES MountImage(String strMountPath)
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
            EventWaitHandle waitHandle;
            IntPtr UserData = IntPtr.Zero;
            string strSourceImagePath = "";

            try
            {
                strSourceImagePath = strMountPath + "\\" + CommonSettings.SourceImagePath;
                strMountPath = strMountPath + "\\" + strBaseMountdirectoryName;

                waitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
                ReturnCode = ImageHandlerEnums.FromFunc(DismApi.DismMountImage(strSourceImagePath, strMountPath, 1, "", DismImageIdentifier.DismImageIndex, ImageHandlerEnums.DISM_MOUNT_READWRITE, waitHandle.SafeWaitHandle, null, UserData));
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION;
            }

            return ReturnCode;
        }

        /// <summary>
        /// flag follows DismUnmountImage: DISM_COMMIT_IMAGE commits changes into the WIM (normal
        /// path), and DISM_DISCARD_IMAGE discards them (cleanup path).
        /// </summary>
        public static ImageHandlerEnums.IMAGE_RETURN_CODES UnmountImage(String strMountPath, uint flag)
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
            EventWaitHandle waitHandle;
            IntPtr UserData = IntPtr.Zero;

            try
            {
                // Appends the same base mount folder name that MountImage used, so callers pass
                // the same base path to both.
                strMountPath = strMountPath + "\\" + strBaseMountdirectoryName;

                // Passed as the DISM cancel event. Nothing here signals it, so the unmount runs to
                // completion.
                waitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
                ReturnCode = ImageHandlerEnums.FromFunc(DismApi.DismUnmountImage(strMountPath, flag, waitHandle.SafeWaitHandle, null, UserData));
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION;
            }

            return ReturnCode;
        }

        /// <summary>
        /// Opens a DISM session on the mounted folder, with nulls for the Windows directory and
        /// system drive so DISM uses its defaults. The worker passes the static session field as
        /// the out argument, and that field is what AddPackages, AddDriversSelectedByUser and
        /// CloseSession use. The handle is zeroed first, so an exception leaves 0.
        /// </summary>
        public static ImageHandlerEnums.IMAGE_RETURN_CODES OpenSession(String strMountPath, out int session)
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
            session = 0;

            try
            {
                strMountPath = strMountPath + "\\" + strBaseMountdirectoryName;
                ReturnCode = ImageHandlerEnums.FromFunc(DismApi.DismOpenSession(strMountPath, null, null, out session));
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION;
            }

            return ReturnCode;
        }

        /// <summary>
        /// Takes no argument and closes whatever handle the static session field holds, so the
        /// worker's OpenSession call must have stored it there.
        /// </summary>
        public static ImageHandlerEnums.IMAGE_RETURN_CODES CloseSession()
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;

            try
            {
                ReturnCode = ImageHandlerEnums.FromFunc(DismApi.DismCloseSession(session));
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION;
            }

            return ReturnCode;
        }

        /// <summary>
        /// Builds the working tree by running an ADK script through cmd. It assembles a temporary
        /// batch file in the application folder from the ADK environment script plus the ADK batch
        /// script, then runs it with the platform and mount path as arguments. Standard output is
        /// logged. The result is ERR_FUNC when the output says the destination already exists or
        /// when strMountPath is still missing afterwards.
        /// </summary>
        public static ImageHandlerEnums.IMAGE_RETURN_CODES CreateDirectoryStructure(String strMountPath, string strTargetPlatform, string strApplicationStartupPath)
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
            string strBatchFileContents = "";
            string strTempBatchFilePath = "";
            string strOutputLog = "";

            try
            {
                strTempBatchFilePath = strApplicationStartupPath + "\\" + CommonSettings.SetEnvironmentFileName;

                // Deleting first and then copying fresh means the temporary file never carries
                // text appended during an earlier build.
                if (File.Exists(strTempBatchFilePath))
                    File.Delete(strTempBatchFilePath);

                File.Copy(ADKSelection.GetADKSetEnvFilename(), strTempBatchFilePath, true);
                // The leading CRLF keeps the appended script from joining the environment script's
                // last line.
                strBatchFileContents = "\r\n" + File.ReadAllText(ADKSelection.GetADKBatchFilename());
                File.AppendAllText(strTempBatchFilePath, strBatchFileContents);

                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = "cmd";
                string[] args = { "/c", strTempBatchFilePath, strTargetPlatform, strMountPath };
                // Wraps each argument in double quotes after stripping any quotes inside it, so
                // paths with spaces reach cmd intact; a null becomes "". Platform amd64 and mount
                // C:\PE give "/c" "<temp batch>" "amd64" "C:\PE".
                startInfo.Arguments = String.Join(" ", args.Select(x => @"""" + (x ?? "").Replace(@"""", "") + @"""").ToArray());

                startInfo.RedirectStandardOutput = true;
                startInfo.UseShellExecute = false;
                startInfo.CreateNoWindow = true;
                Process process = new Process();
                process.StartInfo = startInfo;
                process.Start();

                // Reading the whole of standard output before WaitForExit keeps the child from
                // stalling on a full pipe. Only standard output is redirected.
                strOutputLog = process.StandardOutput.ReadToEnd();
                CreateLogData(strOutputLog, CALLER_LOGFORBATCH.CALLER_COPYPE);

                process.WaitForExit();

                // The script's exit code is not consulted. Success is judged from its output text
                // and from whether the folder now exists.
                if (strOutputLog.Contains(@"Destination directory exists"))
                    ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC;

                if (!Directory.Exists(strMountPath))
                    ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC;

            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION;
            }
            return ReturnCode;
        }


        /// <summary>
        /// Maps a return code to a resource message. Known DISM codes get their own texts, and
        /// ERR_FUNC gets the generic function-failure text. A value outside the declared enum
        /// members goes to the Windows error lookup. Other declared codes fall back to StrErrorCode
        /// plus the value in hex. An exception yields an empty string.
        /// </summary>
        public static string GetLastErrorMessage(ImageHandlerEnums.IMAGE_RETURN_CODES iErrorCode)
        {
            string strErrorMessage = "";

            try
            {
                switch (iErrorCode)
                {
                    case ImageHandlerEnums.IMAGE_RETURN_CODES.ERROR_REQUIRE_ELEVATION:
                        strErrorMessage = ErrMsgRequireElevation;
                        break;

                    case ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_DISMAPI_NOT_INITIALIZED:
                        strErrorMessage = ErrDISMAPINotInitialized;
                        break;

                    case ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_INVALID_DISM_SESSION:
                        strErrorMessage = ErrDISMInvalidSession;
                        break;

                    case ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_INVALID_IMAGE_INDEX:
                        strErrorMessage = ErrDISMInvalidImageIndex;
                        break;

                    case ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_INVALID_IMAGE_NAME:
                        strErrorMessage = ErrDISMInvalidImageName;
                        break;

                    case ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_NEEDS_REMOUNT:
                        strErrorMessage = ErrDISMImageNeedsRemount;
                        break;

                    case ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_OPEN_HANDLES_UNABLE_TO_MOUNT_IMAGE_PATH:
                        strErrorMessage = ErrDISMOpenHandleDuringMount;
                        break;

                    case ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_OPEN_HANDLES_UNABLE_TO_REMOUNT_IMAGE_PATH:
                        strErrorMessage = ErrDISMOpenHandleDuringRemount;
                        break;

                    case ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_OPEN_HANDLES_UNABLE_TO_UNMOUNT_IMAGE_PATH:
                        strErrorMessage = ErrDISMOpenHandleDuringUnmount;
                        break;

                    case ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_OPEN_SESSION_HANDLES:
                        strErrorMessage = ErrDISMOpenHandleDuringShutdown;
                        break;

                    case ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_SHUTDOWN_IN_PROGRESS:
                        strErrorMessage = ErrDISMShutdownInProgress;
                        break;

                    case ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_UNABLE_TO_UNMOUNT_IMAGE_PATH:
                        strErrorMessage = ErrDISMUnableToUnmount;
                        break;

                    case ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_IMAGE_ALREADY_MOUNTED:
                        strErrorMessage = ErrDISMImageAlreadyMounted;
                        break;

                    case ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_PACKAGE_NOT_APPLICABLE:
                        strErrorMessage = ErrDISMPkgNotApplicable;
                        break;

                    case ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_UNABLE_TO_UNOUNT_OPEN_FILES:
                        strErrorMessage = ErrDISMUnableToUnmountOpenFiles;
                        break;

                    case ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_PACKAGE_NOT_FOUND:
                        strErrorMessage = ErrDISMUnableTofindDriverOrPackage;
                        break;

                    case ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_PACKAGE_NOT_COMPATIBLE:
                        strErrorMessage = ErrDISMPackageNotCompatible;
                        break;

                    case ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_DRIVER_PACKAGE_NOT_SIGNED:
                        strErrorMessage = ErrDISMDriverNotSigned;
                        break;

                    case ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_DRIVER_PACKAGE_NOT_COMPATIBLE:
                        strErrorMessage = ErrDISMDriverNotCompatible;
                        break;

                    case ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_DRIVER_PACKAGE_PARAMETER_INCORRECT:
                        strErrorMessage = ErrDISMParameterIncorrect;
                        break;

                    case ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_LOGGING_DISABLED:
                        strErrorMessage = ErrDISMLoggingDisabled;
                        break;

                    case ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_DRIVER_PACKAGE_OPENFAILURE:
                        strErrorMessage = ErrDISMDriverOpenFailure;
                        break;

                    default:
                        if (iErrorCode == ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC)
                            strErrorMessage = ErrFunctionFailure;
                        else if (!Enum.IsDefined(typeof(ImageHandlerEnums.IMAGE_RETURN_CODES), iErrorCode))
                            strErrorMessage = StandardWindowError.GetStdWindowsErrorMessage((int)iErrorCode);

                        else
                            strErrorMessage = StrErrorCode + iErrorCode.ToString("X");

                        break;
                }
            }
            catch (Exception)
            {
                strErrorMessage = "";
            }

            return strErrorMessage;
        }

        /// <summary>
        /// Returns the values of every ConfigurationDataList entry whose setting name equals the
        /// resource name tied to criteria, in list order. It returns null, not an empty list, when
        /// nothing matches. An unlisted criteria leaves filteredList null, so the loop throws; the
        /// message box is shown and null is returned. Callers use null as "not configured" and
        /// First() for single-value settings.
        /// </summary>
        public static List<string> GetSelectedConfigOption(ConfigurationSettings criteria)
        {
            List<ConfigurationData> filteredList = null;
            List<string> retValue = null;

            try
            {
                switch (criteria)
                {
                    case ConfigurationSettings.CONF_FRIENDLYNAME:
                        // Equals here is an exact, case-sensitive comparison of setting names.
                        filteredList = ConfigurationDataList.FindAll(q => q.strSettingName.Equals(StrConfigFriendlyName));
                        break;

                    case ConfigurationSettings.CONF_BASETEMPLATENAME:
                        filteredList = ConfigurationDataList.FindAll(q => q.strSettingName.Equals(StrConfigBaseTemplateName));
                        break;

                    case ConfigurationSettings.CONF_LANGUAGE:
                        filteredList = ConfigurationDataList.FindAll(q => q.strSettingName.Equals(StrConfigNameForLanguage));
                        break;

                    case ConfigurationSettings.CONF_TIMEZONE:
                        filteredList = ConfigurationDataList.FindAll(q => q.strSettingName.Equals(StrConfigNameForTimezone));
                        break;

                    case ConfigurationSettings.CONF_SCRATCHSPACE:
                        filteredList = ConfigurationDataList.FindAll(q => q.strSettingName.Equals(StrConfigNameForScratchspace));
                        break;

                    case ConfigurationSettings.CONF_TARGETPLATFORM:
                        filteredList = ConfigurationDataList.FindAll(q => q.strSettingName.Equals(StrConfigNameForTargetPlatform));
                        break;

                    case ConfigurationSettings.CONF_TARGETMEDIAOPTON:
                        filteredList = ConfigurationDataList.FindAll(q => q.strSettingName.Equals(StrConfigNameForTargetMedia));
                        break;

                    case ConfigurationSettings.CONF_TARGETMEDIAPATH:
                        filteredList = ConfigurationDataList.FindAll(q => q.strSettingName.Equals(StrConfigNameForTargetMediaPath));
                        break;

                    case ConfigurationSettings.CONF_USBDRIVE:
                        filteredList = ConfigurationDataList.FindAll(q => q.strSettingName.Equals(StrConfigNameForUSBDrive));
                        break;

                    case ConfigurationSettings.CONF_PACKAGEPATH:
                        filteredList = ConfigurationDataList.FindAll(q => q.strSettingName.Equals(StrConfigNameForPackagePath));
                        break;

                    case ConfigurationSettings.CONF_HOTFIXESPATH:
                        filteredList = ConfigurationDataList.FindAll(q => q.strSettingName.Equals(StrConfigNameForHotfixPath));
                        break;

                    case ConfigurationSettings.CONF_FORCEUNSIGNEDDRIVER:
                        filteredList = ConfigurationDataList.FindAll(q => q.strSettingName.Equals(StrConfigNameForForceUnsigned));
                        break;

                    case ConfigurationSettings.CONF_DRIVERPATH:
                        filteredList = ConfigurationDataList.FindAll(q => q.strSettingName.Equals(StrConfigNameForDriverPath));
                        break;

                    case ConfigurationSettings.CONF_APPLICATIONPATH:
                        filteredList = ConfigurationDataList.FindAll(q => q.strSettingName.Equals(StrConfigNameForApplicationPath));
                        break;

                    case ConfigurationSettings.CONF_STARTNETFILEALL:
                        filteredList = ConfigurationDataList.FindAll(q => q.strSettingName.Equals(StrConfigNameForStartnetAllContents));
                        break;

                    case ConfigurationSettings.CONF_TARGETAPP:
                        filteredList = ConfigurationDataList.FindAll(q => q.strSettingName.Equals(StrConfigNameForTargetApp));
                        break;

                    case ConfigurationSettings.CONF_RUNMEFILEALL:
                        filteredList = ConfigurationDataList.FindAll(q => q.strSettingName.Equals(StrConfigNameForRunMeAllContents));
                        break;

                    case ConfigurationSettings.CONF_WINPESHLFILEALL:
                        filteredList = ConfigurationDataList.FindAll(q => q.strSettingName.Equals(StrConfigNameForWinpeshlContent));
                        break;
                }

                // retValue is created only on the first match, which is what keeps a "no match"
                // result null rather than empty.
                foreach (var entry in filteredList)
                {
                    if (retValue == null)
                        retValue = new List<string>();
                    retValue.Add(entry.strSettingValue);
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return retValue;
        }

        /// <summary>
        /// Adds the WinPE language pack of each configured language from the ADK WinPE tree.
        /// ReturnCode is overwritten on each pass, so the last language decides both the summary
        /// text and the return value. With no language configured it returns ERR_FUNC, which the
        /// worker treats as a failure of step 4.
        /// </summary>
        public static ImageHandlerEnums.IMAGE_RETURN_CODES AddPackagesForLanguage(string strTargetPlatform)
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
            string strPlatformPath = "";
            List<string> listSelectedLanguages = null;

            try
            {
                listSelectedLanguages = GetSelectedConfigOption(ConfigurationSettings.CONF_LANGUAGE);
                if (listSelectedLanguages != null)
                {
                    foreach (var Language in listSelectedLanguages)
                    {
                        strPlatformPath = "";
                        // For platform amd64 and language de-de the path is <WinPE
                        // env>\amd64\<language folder>\de-de\<language pack file>.
                        strPlatformPath = ADKSelection.GetADKWinpeEnvPath() + "\\" + strTargetPlatform +
                                "\\" + CommonSettings.WinPELanguagedirectoryName + "\\" + Language + "\\" + CommonSettings.WinPELanguagePackName;

                        SetProgressSummary("\t" + StatusAddingIndividualLanguagePack + Language, true);

                        // ADD_LANG_INTSERVICING sends AddPackages to its last branch, which uses
                        // the full path as given and ignores the third argument.
                        ReturnCode = AddPackages(strPlatformPath, ImageProcessStepDetails.ADD_LANG_INTSERVICING, Application.StartupPath);
                    }

                    if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                        SetProgressSummary(StatusSuccessWithDots, false);
                    else
                        SetProgressSummary(StatusFailedWithDot, false);
                }
                else
                    ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC;

            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION;
            }
            return ReturnCode;
        }


        /// <summary>
        /// Adds one package to the open DISM session and picks the path by step. ADD_PKG_APPS
        /// without a third argument resolves the name under the ADK WinPE language folder for
        /// TargetPlatform. With a language folder it adds the "_&lt;language&gt;" variant from that
        /// folder. ADD_PKG_HOTFIX looks in the hotfix folder under the given path, and any other
        /// step takes the path as given. IgnoreCheck is true and PreventPending false throughout.
        /// An empty package path returns NO_ERR without a DISM call.
        /// </summary>
        public static ImageHandlerEnums.IMAGE_RETURN_CODES AddPackages(string strPackagePath, ImageProcessStepDetails processStepDetails, string strApplicationStartupOrLanguagePath = "")
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
            string strFilePath = "";
            string strHotfixFilePath = "";
            string strLanguageSingleFilePath = "";
            string strLanguageOnly = "";

            EventWaitHandle waitHandle;
            IntPtr UserData = IntPtr.Zero;

            try
            {
                waitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);

                if (strPackagePath != "")
                {
                    if (processStepDetails == ImageProcessStepDetails.ADD_PKG_APPS)
                    {
                        if (strApplicationStartupOrLanguagePath == "")
                        {
                            // Platform amd64 and package X.cab give <WinPE env>\amd64\<language
                            // folder>\X.cab.
                            strFilePath = ADKSelection.GetADKWinpeEnvPath() + "\\" + TargetPlatform + "\\" + CommonSettings.WinPELanguagedirectoryName;
                            strFilePath = strFilePath + "\\" + strPackagePath;
                            ReturnCode = ImageHandlerEnums.FromFunc(DismApi.DismAddPackage(session, strFilePath, true, false, waitHandle.SafeWaitHandle, null, UserData));
                        }
                        else
                        {
                            // The last path segment is taken as the language. For "<...>\<language
                            // folder>\de-de" that is de-de, so "X.cab" becomes
                            // "<...>\de-de\X_de-de.cab".
                            int lastIndex = strApplicationStartupOrLanguagePath.LastIndexOf("\\");
                            strLanguageOnly = strApplicationStartupOrLanguagePath.Substring(lastIndex + 1, (strApplicationStartupOrLanguagePath.Length - lastIndex - 1));

                            strLanguageSingleFilePath = strApplicationStartupOrLanguagePath + "\\" + strPackagePath.Replace(".cab", "_" + strLanguageOnly + ".cab");
                            ReturnCode = ImageHandlerEnums.FromFunc(DismApi.DismAddPackage(session, strLanguageSingleFilePath, true, false, waitHandle.SafeWaitHandle, null, UserData));
                        }
                    }
                    else if (processStepDetails == ImageProcessStepDetails.ADD_PKG_HOTFIX)
                    {
                        strHotfixFilePath = strApplicationStartupOrLanguagePath + "\\" + CommonSettings.HotfixesDirectoryName;
                        strHotfixFilePath = strHotfixFilePath + "\\" + strPackagePath;
                        ReturnCode = ImageHandlerEnums.FromFunc(DismApi.DismAddPackage(session, strHotfixFilePath, true, false, waitHandle.SafeWaitHandle, null, UserData));
                    }
                    else
                    {
                        ReturnCode = ImageHandlerEnums.FromFunc(DismApi.DismAddPackage(session, strPackagePath, true, false, waitHandle.SafeWaitHandle, null, UserData));
                    }
                }
            }
            catch (Exception ex)
            {
                // ReturnCode is not changed here, so an exception returns the value held before
                // it, usually NO_ERR.
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return ReturnCode;
        }

        /// <summary>
        /// Adds the language resource variant of a package for the first configured language, if
        /// that file exists in the ADK WinPE folder for that language. It returns SKIP_STEP when no
        /// language is configured or the variant is absent. AddPackagesSelectedByUser reports that
        /// as a missing associated package and carries on.
        /// </summary>
        public static ImageHandlerEnums.IMAGE_RETURN_CODES AddAssociatedPackages(string strPackageName)
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
            List<string> listSelectedLanguages = null;
            string strPlatformPath = "";
            string strLanguageSinglePackageName = "";

            listSelectedLanguages = GetSelectedConfigOption(ConfigurationSettings.CONF_LANGUAGE);
            if (listSelectedLanguages != null)
            {
                strPlatformPath = ADKSelection.GetADKWinpeEnvPath() + "\\" + TargetPlatform + "\\" +
                  CommonSettings.WinPELanguagedirectoryName + "\\" + listSelectedLanguages.First();
            }

            // With no language configured there is no language resource package to add.
            if (listSelectedLanguages == null)
                return ImageHandlerEnums.IMAGE_RETURN_CODES.SKIP_STEP;
            // Package X.cab and language de-de give X_de-de.cab.
            strLanguageSinglePackageName = strPackageName.Replace(".cab", "_" + listSelectedLanguages.First() + ".cab");

            // Testing existence here turns a missing variant into SKIP_STEP instead of a DISM
            // error. AddPackages then rebuilds the same path from the language folder and the base
            // name.
            if (File.Exists(strPlatformPath + "\\" + strLanguageSinglePackageName))
            {
                SetProgressSummary("\t" + StatusAddingIndividualPack + strLanguageSinglePackageName, true);
                ReturnCode = AddPackages(strPackageName, ImageProcessStepDetails.ADD_PKG_APPS, strPlatformPath);
            }
            else
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.SKIP_STEP;

            return ReturnCode;
        }

        /// <summary>
        /// Applies language, time zone and scratch space to the offline image by running an
        /// application script through cmd with the mounted Windows folder and the three values. The
        /// language defaults to en-US when none is configured. Time zone and scratch space must be
        /// configured, because First() on a null list throws and becomes ERR_EXCEPTION. Success is
        /// decided afterwards by reading the settings back.
        /// </summary>
        public static ImageHandlerEnums.IMAGE_RETURN_CODES SetLangAndIntlServicingSettings(ref ERRCODE_INTLSETTING LangError, string strMountpath)
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
            string strLanguage = "";
            string strTimezone = "";
            string strScratchspace = "";
            string strApplicationStartupPath = "";
            string strOutputLog = "";
            Process process = null;
            ProcessStartInfo startInfo = null;

            try
            {
                process = new Process();
                startInfo = new ProcessStartInfo();
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                startInfo.WorkingDirectory = ADKSelection.GetADKSelectedVersionPath();
                startInfo.FileName = "cmd.exe";

                if (GetSelectedConfigOption(ConfigurationSettings.CONF_LANGUAGE) == null)
                    strLanguage = "en-US";
                else
                    strLanguage = GetSelectedConfigOption(ConfigurationSettings.CONF_LANGUAGE).First();
                strTimezone = GetSelectedConfigOption(ConfigurationSettings.CONF_TIMEZONE).First();
                strScratchspace = GetSelectedConfigOption(ConfigurationSettings.CONF_SCRATCHSPACE).First();

                strApplicationStartupPath = Application.StartupPath + "\\" + CommonSettings.SetIntlSettingsFileName;
                // The same extended path goes to the script and to the read-back check, so both
                // look at the same folder.
                strMountpath = strMountpath + "\\" + CommonSettings.DefaultMountFolderName;

                string[] args = { "/c", strApplicationStartupPath, strMountpath, strLanguage, strTimezone, strScratchspace };
                // Same quoting as in CreateDirectoryStructure: "/c" "<script>" "<mounted folder>"
                // "en-US" "<time zone>" "<scratch size>".
                startInfo.Arguments = String.Join(" ", args.Select(x => @"""" + (x ?? "").Replace(@"""", "") + @"""").ToArray());

                startInfo.RedirectStandardOutput = true;
                startInfo.UseShellExecute = false;
                startInfo.CreateNoWindow = true;
                process.StartInfo = startInfo;
                process.Start();

                strOutputLog = process.StandardOutput.ReadToEnd();
                // The script's output is only logged. The verdict comes from
                // CheckIfBasicSettingsAreApplied, which also fills LangError with the setting that
                // was missing.
                CreateLogData(strOutputLog, CALLER_LOGFORBATCH.CALLER_SETLANGUAGE);

                ReturnCode = CheckIfBasicSettingsAreApplied(ref LangError, strMountpath, strLanguage, strTimezone, strScratchspace);
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION;
            }
            return ReturnCode;
        }

        /// <summary>
        /// Adds packages in two passes whenever the package setting has entries. First every name
        /// in CommonSettings.ArrPresetPackages is added with its language variant, whether or not
        /// the user listed it. Then each user package not in that list is added, with its variant
        /// unless listed in ArrNotHavingAssociatedPackages. A failing package is reported and
        /// skipped, and a pending cancel returns the current code at once. With no package setting
        /// the result is ERR_FUNC_ALTERNATE, which the worker accepts.
        /// </summary>
        public static ImageHandlerEnums.IMAGE_RETURN_CODES AddPackagesSelectedByUser()
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
            List<string> listSelectedPackages = null;
            List<string> arrFinalPackages = null;

            try
            {
                listSelectedPackages = GetSelectedConfigOption(ConfigurationSettings.CONF_PACKAGEPATH);
                if (listSelectedPackages != null)
                {
                    if (listSelectedPackages.Count == 0)
                        SetProgressSummary("\t" + StatusUsrPkgNoPkgSelected, true);
                    else
                    {
                        foreach (var package in CommonSettings.ArrPresetPackages)
                        {
                            SetProgressSummary("\t" + StatusAddingIndividualPack + package, true);
                            ReturnCode = AddPackages(package, ImageProcessStepDetails.ADD_PKG_APPS);

                            // Only a package that installed gets its language variant. A failed
                            // one falls through to the error report below.
                            if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                            {
                                if (CheckIfProgressCancelled())
                                {
                                    // On cancel the step is marked done and the current code,
                                    // NO_ERR, is returned. The worker's CheckAndHandleCancel then
                                    // sees Cancelled and tears down.
                                    SetProgressSummary(StatusSuccess, false);
                                    // On cancel the current code (NO_ERR) is returned. The
                                    // caller's CheckAndHandleCancel then sees Cancelled and runs
                                    // cleanup.
                                    return ReturnCode;
                                }

                                SetProgressSummary(StatusSuccessWithDots, false);

                                ReturnCode = AddAssociatedPackages(package);

                                if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                                {
                                    if (CheckIfProgressCancelled())
                                    {
                                        SetProgressSummary(StatusSuccess, false);
                                        return ReturnCode;
                                    }

                                    SetProgressSummary(StatusSuccessWithDots, false);
                                }
                                else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.SKIP_STEP)
                                {
                                    // A missing variant gets its own indented line, and the loop
                                    // moves on to the next package. Resetting to NO_ERR keeps it
                                    // from becoming the method's result.
                                    SetProgressSummary("\t\t" + ErrAssociatedPackgNotFound, true);
                                    ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
                                    continue;
                                }
                            }

                            // Any DISM failure, from the base package or its variant, is written
                            // after that package's progress line and then cleared, so the next
                            // package still runs. Only a pending cancel returns the failing code.
                            if (ReturnCode != ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR && ReturnCode != ImageHandlerEnums.IMAGE_RETURN_CODES.SKIP_STEP)
                            {
                                if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_PACKAGE_NOT_FOUND)
                                {
                                    SetProgressSummary(ErrPackgFileNotFound, false);
                                }
                                else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_PACKAGE_NOT_APPLICABLE)
                                {
                                    SetProgressSummary(ErrPackgFileNotApplicable, false);
                                }
                                else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_PACKAGE_NOT_COMPATIBLE)
                                {
                                    SetProgressSummary(ErrDISMPackageNotCompatible, false);
                                }
                                else
                                {
                                    SetProgressSummary(StatusFailedWithDot + " - " + GetLastErrorMessage(ReturnCode), false);
                                }

                                if (CheckIfProgressCancelled())
                                    return ReturnCode;
                                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
                            }
                        }

                        // Except also drops duplicates, so a package listed twice by the user is
                        // added once.
                        arrFinalPackages = listSelectedPackages.Except(CommonSettings.ArrPresetPackages).ToList();
                        if (arrFinalPackages.Count > 0)
                        {
                            foreach (var package in arrFinalPackages)
                            {
                                SetProgressSummary("\t" + StatusAddingIndividualPack + package, true);
                                ReturnCode = AddPackages(package, ImageProcessStepDetails.ADD_PKG_APPS);

                                if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                                {
                                    if (CheckIfProgressCancelled())
                                    {
                                        SetProgressSummary(StatusSuccess, false);
                                        return ReturnCode;
                                    }

                                    SetProgressSummary(StatusSuccessWithDots, false);

                                    // Packages known to have no language variant skip the lookup
                                    // instead of producing a "not found" note.
                                    if (CommonSettings.ArrNotHavingAssociatedPackages.Contains(package))
                                        continue;

                                    ReturnCode = AddAssociatedPackages(package);

                                    if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                                    {
                                        if (CheckIfProgressCancelled())
                                        {
                                            SetProgressSummary(StatusSuccess, false);
                                            return ReturnCode;
                                        }

                                        SetProgressSummary(StatusSuccessWithDots, false);
                                    }
                                    else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.SKIP_STEP)
                                    {
                                        SetProgressSummary("\t\t" + ErrAssociatedPackgNotFound, true);
                                        ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
                                        continue;
                                    }
                                }

                                if (ReturnCode != ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR && ReturnCode != ImageHandlerEnums.IMAGE_RETURN_CODES.SKIP_STEP)
                                {
                                    if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_PACKAGE_NOT_FOUND)
                                    {
                                        SetProgressSummary(ErrPackgFileNotFound, false);
                                    }
                                    else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_PACKAGE_NOT_APPLICABLE)
                                    {
                                        SetProgressSummary(ErrPackgFileNotApplicable, false);
                                    }
                                    else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_PACKAGE_NOT_COMPATIBLE)
                                    {
                                        SetProgressSummary(ErrDISMPackageNotCompatible, false);
                                    }
                                    else
                                    {
                                        SetProgressSummary(StatusFailedWithDot + " - " + GetLastErrorMessage(ReturnCode), false);
                                    }

                                    if (CheckIfProgressCancelled())
                                        return ReturnCode;
                                    ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
                                }
                            }
                        }
                    }
                }
                else
                {
                    SetProgressSummary("\t" + StatusUsrPkgNoPkgSelected, true);
                    ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC_ALTERNATE;
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION;
            }
            return ReturnCode;
        }

        /// <summary>
        /// Adds every configured driver path to the open session. A folder is searched recursively
        /// for .inf files and each one is added, while a file path is added directly. A path that
        /// exists as neither gets the dependent-file note and is skipped. Per-driver errors are
        /// reported and cleared so the loop continues. A single empty entry, or no driver setting
        /// at all, returns ERR_FUNC_ALTERNATE.
        /// </summary>
        public static ImageHandlerEnums.IMAGE_RETURN_CODES AddDriversSelectedByUser()
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
            List<string> listSelectedDrivers = null;
            bool CheckFileExists = false;
            FileAttributes fileAttributes;
            string[] strDriverFiles;
            bool bForceUnsigned = false;

            try
            {
                listSelectedDrivers = GetSelectedConfigOption(ConfigurationSettings.CONF_DRIVERPATH);
                if (listSelectedDrivers != null)
                {
                    // Force-unsigned is on only when the setting's value is exactly "True", case
                    // included.
                    if ((ConfigurationDataList.Find(q => q.strSettingName.Equals(StrConfigNameForForceUnsigned))).strSettingValue == "True")
                        bForceUnsigned = true;

                    foreach (string strDriverPath in listSelectedDrivers)
                    {
                        // An empty path means "no driver selected" only when it is the sole entry.
                        // An empty entry among others exists as neither file nor folder, so it
                        // gets the not-found note.
                        if ((strDriverPath == "") && (listSelectedDrivers.Count == 1))
                        {
                            SetProgressSummary("\t" + StatusNoDriverSelected, true);
                            ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC_ALTERNATE;
                        }
                        else
                        {
                            SetProgressSummary("\t" + StatusAddingIndividualDriver + strDriverPath, true);

                            // Files and folders are both accepted. The attribute test below then
                            // picks between the folder search and the single add.
                            if (System.IO.File.Exists(strDriverPath))
                            {
                                CheckFileExists = true;
                            }
                            else if (Directory.Exists(strDriverPath))
                            {
                                CheckFileExists = true;
                            }
                            else
                            {
                                CheckFileExists = false;
                            }

                            if (CheckFileExists == true)
                            {
                                fileAttributes = System.IO.File.GetAttributes(strDriverPath);

                                if ((fileAttributes & FileAttributes.Directory) == FileAttributes.Directory)
                                {
                                    // AllDirectories includes .inf files in every subfolder, each
                                    // added as its own driver. A folder with no .inf file adds
                                    // nothing and reports nothing beyond its heading line.
                                    strDriverFiles = System.IO.Directory.GetFiles(strDriverPath, "*.inf", System.IO.SearchOption.AllDirectories);

                                    if (strDriverFiles.Length > 0)
                                    {
                                        foreach (string strDriverFile in strDriverFiles)
                                        {
                                            SetProgressSummary("\n\t" + StatusAddingIndividualDriver + strDriverFile, true);
                                            // The third DismAddDriver argument is ForceUnsigned,
                                            // taken from the configuration above.
                                            ReturnCode = ImageHandlerEnums.FromFunc(DismApi.DismAddDriver(session, strDriverFile, bForceUnsigned));

                                            if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                                            {
                                                if (CheckIfProgressCancelled())
                                                {
                                                    SetProgressSummary(StatusSuccess, false);
                                                    return ReturnCode;
                                                }

                                                SetProgressSummary(StatusSuccessWithDots, false);
                                            }
                                            else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_DRIVER_PACKAGE_NOT_SIGNED)
                                            {
                                                SetProgressSummary(ErrDriverNotSigned, false);
                                            }
                                            else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_PACKAGE_NOT_FOUND)
                                            {
                                                // Both DISMAPI_E_PACKAGE_NOT_FOUND and
                                                // DISMAPI_E_DRIVER_PACKAGE_PARAMETER_INCORRECT are
                                                // reported with the same dependent-file text.
                                                SetProgressSummary(ErrDriverDependentFileNotFound, false);
                                            }
                                            else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_PACKAGE_NOT_APPLICABLE)
                                            {
                                                SetProgressSummary(ErrPackgFileNotApplicable, false);
                                            }
                                            else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_DRIVER_PACKAGE_PARAMETER_INCORRECT)
                                            {
                                                SetProgressSummary(ErrDriverDependentFileNotFound, false);
                                            }
                                            else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_PACKAGE_NOT_COMPATIBLE)
                                            {
                                                SetProgressSummary(ErrDISMPackageNotCompatible, false);
                                            }
                                            else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_DRIVER_PACKAGE_OPENFAILURE)
                                            {
                                                SetProgressSummary(ErrDISMDriverOpenFailure, false);
                                            }
                                            else if (ReturnCode != ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                                            {
                                                SetProgressSummary(StatusFailedWithDot + " - " + GetLastErrorMessage(ReturnCode), false);
                                            }

                                            // Reached after success or after any reported failure.
                                            // A pending cancel returns the code as it stands;
                                            // otherwise it is cleared for the next .inf.
                                            if (CheckIfProgressCancelled())
                                                return ReturnCode;
                                            ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
                                        }
                                    }
                                }
                                else
                                {
                                    ReturnCode = ImageHandlerEnums.FromFunc(DismApi.DismAddDriver(session, strDriverPath, bForceUnsigned));

                                    if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                                    {
                                        if (CheckIfProgressCancelled())
                                        {
                                            SetProgressSummary(StatusSuccess, false);
                                            return ReturnCode;
                                        }

                                        SetProgressSummary(StatusSuccessWithDots, false);
                                    }
                                    else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_DRIVER_PACKAGE_NOT_SIGNED)
                                    {
                                        SetProgressSummary(ErrDriverNotSigned, false);
                                    }
                                    else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_PACKAGE_NOT_FOUND)
                                    {
                                        SetProgressSummary(ErrDriverDependentFileNotFound, false);
                                    }
                                    else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_PACKAGE_NOT_APPLICABLE)
                                    {
                                        SetProgressSummary(ErrPackgFileNotApplicable, false);
                                    }
                                    else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_DRIVER_PACKAGE_PARAMETER_INCORRECT)
                                    {
                                        SetProgressSummary(ErrDriverDependentFileNotFound, false);
                                    }
                                    else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_PACKAGE_NOT_COMPATIBLE)
                                    {
                                        SetProgressSummary(ErrDISMPackageNotCompatible, false);
                                    }
                                    else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.DISMAPI_E_DRIVER_PACKAGE_OPENFAILURE)
                                    {
                                        SetProgressSummary(ErrDISMDriverOpenFailure, false);
                                    }
                                    else if (ReturnCode != ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                                    {
                                        SetProgressSummary(StatusFailedWithDot + " - " + GetLastErrorMessage(ReturnCode), false);
                                        ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
                                        continue;
                                    }
                                    if (CheckIfProgressCancelled())
                                        return ReturnCode;
                                    ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
                                }
                            }
                            else
                            {
                                // A path that does not exist is noted after its heading line and
                                // treated as success.
                                SetProgressSummary(ErrDriverDependentFileNotFound, false);
                                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
                            }
                        }
                    }
                }
                else
                {
                    SetProgressSummary("\t" + StatusNoDriverSelected, true);
                    ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC_ALTERNATE;
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION;
            }
            return ReturnCode;
        }

        /// <summary>
        /// Copies each configured application, file or folder, into the image's external-apps
        /// folder. USB and ISO targets use ExternalAppDirectoryForUSBAndISO and WIM uses
        /// ExternalAppDirectory. A folder is copied as a subfolder named after itself. Missing
        /// sources and skipped protected files are reported and the loop continues. With no
        /// application setting the result is ERR_FUNC_ALTERNATE, which the worker accepts.
        /// </summary>
        private static ImageHandlerEnums.IMAGE_RETURN_CODES AddApplicationsSelectedByUser(String strMountPath)
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
            string strDestinationAppPath = "";
            List<string> listSelectedApplication = null;

            try
            {
                if (TargetMedia == TargetMediaForImage.TARGET_USB || TargetMedia == TargetMediaForImage.TARGET_ISO)
                    strDestinationAppPath = strMountPath + "\\" + CommonSettings.ExternalAppDirectoryForUSBAndISO + "\\";
                else
                    strDestinationAppPath = strMountPath + "\\" + CommonSettings.ExternalAppDirectory + "\\";

                if (!Directory.Exists(strDestinationAppPath))
                    Directory.CreateDirectory(strDestinationAppPath);

                listSelectedApplication = GetSelectedConfigOption(ConfigurationSettings.CONF_APPLICATIONPATH);
                if (listSelectedApplication != null)
                {
                    foreach (var application in listSelectedApplication)
                    {
                        // Checked before each copy as well as after it, so a cancel during a long
                        // copy stops before the next application starts.
                        if (CheckIfProgressCancelled())
                            return ReturnCode;

                        SetProgressSummary("\t" + StatusAddingIndividualApplication + application, true);
                        ReturnCode = CopyDirectoryContents(application, strDestinationAppPath, true);

                        if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                        {
                            if (CheckIfProgressCancelled())
                            {
                                SetProgressSummary(StatusSuccess, false);
                                return ReturnCode;
                            }

                            SetProgressSummary(StatusSuccessWithDots, false);
                        }
                        else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC)
                        {
                            // ERR_FUNC comes from a missing source, a failed permission check or a
                            // copy exception. ERR_FUNC_ALTERNATE comes from a file skipped for
                            // permissions. Both are shown with the same not-exists text.
                            SetProgressSummary(ErrApplicationNotExists, false);
                        }
                        else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC_ALTERNATE)
                        {
                            SetProgressSummary(ErrApplicationNotExists, false);
                        }
                        else if (ReturnCode != ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                        {
                            SetProgressSummary(StatusFailedWithDot + " - " + GetLastErrorMessage(ReturnCode), false);
                        }

                        if (CheckIfProgressCancelled())
                            return ReturnCode;
                        // Every per-application failure is cleared here, so the method returns
                        // NO_ERR unless a cancel is pending or an exception escapes.
                        ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
                    }
                }
                else
                {
                    SetProgressSummary("\t" + StatusNoApplicationSelected, true);
                    ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC_ALTERNATE;
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION;
            }
            return ReturnCode;
        }







        /// <summary>
        /// Pairs a product marker with the licence file chosen for it. AddApplicationLicenses
        /// appends one entry per licensed product, and CheckLicenseWorksForPlug compares a new
        /// plug's licence choice against these entries.
        /// </summary>
        private struct PRODUCT_LIC_LIST
        {
            public PRODUCT_LIC_LIST(string ProductDest, string LicSource)
            {
                Product = ProductDest;
                LicenseFilename = LicSource;
            }
            public string Product;
            public string LicenseFilename;

        }
        /// <summary>
        /// Decides whether the licence files already inside the committed image also fit the plug
        /// now in the drive. For each licensed product it resolves the licence for SerialTarget and
        /// looks up the first LicenseList entry for that product: the same file name fits, a
        /// different one does not. CheckWorked is reset for each product whose licence resolves, so
        /// the result reflects the last such product. AbortRun is set when no licence resolves, the
        /// user declines the test-plug warning or an exception occurs.
        /// </summary>
        private static bool CheckLicenseWorksForPlug(ref bool AbortRun, string SerialTarget, List<PRODUCT_LIC_LIST> LicenseList)
        {
            List<string> listSelectedApplication = null;
            bool CheckWorked = true;

            // Cleared up front so the caller sees true only when this check itself asked to stop.
            AbortRun = false;

            try
            {
                listSelectedApplication = GetSelectedConfigOption(ConfigurationSettings.CONF_APPLICATIONPATH);
                if (listSelectedApplication != null)
                {
                    foreach (string application in listSelectedApplication)
                    {
                        if (application.ToLower().Contains("VelvirelApps".ToLower()))
                        {
                            bool ContinueRun = true;

                            // a test plug of this size must be confirmed by the user before it is used
                            if ((TargetMedia == TargetMediaForImage.TARGET_USB) && (CheckIfVelvirelTestUSB(MediaDrive)))
                            {
                                decimal size = BasicSettingsManager.GetUSBDriveSize(MediaDrive);
                                if (size >= 7)
                                {
                                    if (CustomMsgBox.Show(Properties.Resources.WarningSecurityDataMissing, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                                    {
                                        ContinueRun = false;
                                    }
                                }
                            }

                            if (ContinueRun)
                            {
                                PRODUCT_LIC_LIST Expected = new PRODUCT_LIC_LIST();
                                // Path of the one licence file that applies to this product and
                                // serial, or empty when none does.
                                string testLic = ""; //path to the single applicable license

                                if (application.ToLower().Contains("PcCheckWindows".ToLower()))
                                {
                                    testLic = GetRequiredLicense(SerialTarget, frmStandardMode.VelvirelProducts.PcCWindows);
                                    Expected.Product = "PcCheckWindows";
                                }
                                else if (application.ToLower().Contains("MiveLinWindows".ToLower()))
                                {
                                    testLic = GetRequiredLicense(SerialTarget, frmStandardMode.VelvirelProducts.MiveLin);
                                    Expected.Product = "MiveLinWindows";
                                }
                                //ensure we have a valid license
                                if (testLic.Length > 0)
                                {
                                    CheckWorked = false;
                                    // Examine the list of existing licenses, and assume its OK if we find a product / serial combo
                                    Expected.LicenseFilename = testLic;

                                    // The search stops at the first entry for the same product
                                    // either way, so only that entry's file name counts. A product
                                    // absent from the list leaves CheckWorked false.
                                    for (int i = 0; i < LicenseList.Count; i++)
                                    {
                                        if (LicenseList[i].Product == Expected.Product)
                                        {
                                            // the product was found, but only the same license file counts as a match
                                            if (LicenseList[i].LicenseFilename == Expected.LicenseFilename)
                                            {
                                                CheckWorked = true;
                                                break;
                                            }

                                            else break;
                                        }
                                    }
                                }
                                else
                                {
                                    SetProgressSummary(StatusFailedWithDot + " - " + ErrAppLicense, false);
                                    AbortRun = true;
                                }
                            }
                            else //abort here
                            {
                                SetProgressSummary(StatusFailedWithDot + " - " + ErrAppLicense, false);
                                AbortRun = true;
                            }
                        }

                    }//to the next plug requirement
                }//end of candidate list
            }//end of main try block
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                AbortRun = true;
            }

            return CheckWorked;
        }


        /// <summary>
        /// Chooses one licence file for a product and returns its path, or an empty string when
        /// none applies. With a serial it takes the first licence for that serial. With an empty
        /// serial it prefers the first serial-free licence. If there is none but other licences
        /// exist, it asks the user to pick a plug drive, reads that drive's serial and takes the
        /// first licence for it, offering retries until one is found or the user gives up.
        /// </summary>
        private static string GetRequiredLicense(string SerialTarget, frmStandardMode.EuroProductInfo.EuroProduct ProductTarget)
        {
            string ret = "";

            // if the usb drive has no SecurityData, we must search for anything that applies to NULL
            if (SerialTarget == "")
            {
                //first picking null, not random entries, is more relevant
                List<LicenseManagement.RAW_LICENSE_LIST> Potentials = ProductTarget.GetValidLicenses("None");
                if (Potentials.Count > 0)
                {
                    ret = Potentials[0].Filepath;
                }
                //if no null plugs? then the user MUST select a plug
                else
                {
                    // An empty serial here means any licence for the product. It only tests
                    // whether asking for a plug could succeed at all.
                    Potentials = ProductTarget.GetValidLicenses("");
                    if (Potentials.Count > 0)
                    {
                        bool retry;
                        do
                        {
                            retry = false;

                            CustomUSBMsgBox usbdlg = new CustomUSBMsgBox("No licenses available can be used without a Velvirel License Plug.\nPlease select the plug you will use when running.", false);
                            // Retry on this dialog means a drive was picked. Any other result
                            // leaves ret empty and ends the loop.
                            if (usbdlg.ShowDialog() == DialogResult.Retry)
                            {
                                string Device = usbdlg.SelectedUSBDevice;

                                string UsbSerial = LicenseManagement.GetSerialFromPath(Device);

                                Potentials = ProductTarget.GetValidLicenses(UsbSerial);
                                // we MUST find the correct plug or we deny license creation
                                if (Potentials.Count > 0)
                                {
                                    ret = Potentials[0].Filepath;
                                }
                                else
                                {
                                    // Only Retry returns to the drive dialog. Cancel leaves ret
                                    // empty, which callers report as a licence failure.
                                    if (CustomMsgBox.Show("No valid license found for selected Velvirel License Plug.\nDo you want to try another?",
                                                          Properties.Resources.ErrGeneralCaption, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error, m_ProgressMainForm.GetHandle_Safe()) == DialogResult.Retry)
                                    {
                                        retry = true;
                                    }
                                    // no else here... we exit with no license chosen
                                }
                            }

                        } while (retry);

                    }

                }

            }
            else //we MUST find the license for the plug serial we retrieved
            {
                // A known serial must match exactly; there is no fallback to serial-free or other
                // licences.
                List<LicenseManagement.RAW_LICENSE_LIST> Potentials = ProductTarget.GetValidLicenses(SerialTarget);
                if (Potentials.Count > 0)
                {
                    ret = Potentials[0].Filepath;
                }
            }


            return ret;
        }
        /// <summary>
        /// For each selected licensed application, picks its licence through GetRequiredLicense,
        /// records the choice in LicenseList and copies the file into the external-apps folder
        /// under a fixed .lic name, overwriting any earlier copy. For the second product it also
        /// copies the product's manual PDF into both the external-apps folder and the mounted
        /// Windows folder. A product without a licence sets ERR_FUNC. Each pass starts again from
        /// NO_ERR, so only the last application's outcome is returned.
        /// </summary>
        private static ImageHandlerEnums.IMAGE_RETURN_CODES AddApplicationLicenses(String strMountPath, String SerialTarget, ref List<PRODUCT_LIC_LIST> LicenseList)
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
            string strDestinationAppPath = "";
            string strDestinationAppPathVideo = "";
            List<string> listSelectedApplication = null;

            try
            {
                if (TargetMedia == TargetMediaForImage.TARGET_USB || TargetMedia == TargetMediaForImage.TARGET_ISO)
                {
                    strDestinationAppPath = strMountPath + "\\" + CommonSettings.ExternalAppDirectoryForUSBAndISO + "\\";
                    strDestinationAppPathVideo = strMountPath + "\\" + CommonSettings.ExternalAppDirectoryForUSBAndISO + "\\";
                }
                else
                {
                    strDestinationAppPath = strMountPath + "\\" + CommonSettings.ExternalAppDirectory + "\\";
                    strDestinationAppPathVideo = strMountPath + "\\" + CommonSettings.ExternalAppDirectory + "\\";
                }

                // Mounted Windows folder under the working tree, the second destination for the
                // manual PDF.
                string strDestinationAppPathWindows = strMountPath + "\\" + CommonSettings.DefaultMountFolderName + "\\";

                if (!Directory.Exists(strDestinationAppPath))
                    Directory.CreateDirectory(strDestinationAppPath);


                listSelectedApplication = GetSelectedConfigOption(ConfigurationSettings.CONF_APPLICATIONPATH);
                if (listSelectedApplication != null)
                {
                    foreach (var application in listSelectedApplication)
                    {
                        if (CheckIfProgressCancelled())
                            return ReturnCode;

                        // Reset per application, so a licence failure on an earlier application is
                        // replaced by the outcome of the next one.
                        ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
                        if (application.ToLower().Contains("VelvirelApps".ToLower()))
                        {
                            // here we locate the chosen license (with serial result if any)
                            // and record the choice in the license list
                            if (application.ToLower().Contains("PcCheckWindows".ToLower()))
                            {
                                string testLic = GetRequiredLicense(SerialTarget, frmStandardMode.VelvirelProducts.PcCWindows);
                                if (testLic.Length > 0)
                                {
                                    LicenseList.Add(new PRODUCT_LIC_LIST("PcCheckWindows", testLic));
                                    System.IO.File.Copy(testLic, strDestinationAppPath + "\\" + "PcCheckWindows.lic", true);
                                }
                                else
                                {
                                    SetProgressSummary(StatusFailedWithDot + " - " + ErrAppLicense, false);
                                    ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC;
                                }
                            }
                            else if (application.ToLower().Contains("MiveLinWindows".ToLower()))
                            {

                                string testLic = GetRequiredLicense(SerialTarget, frmStandardMode.VelvirelProducts.MiveLin);
                                if (testLic.Length > 0)
                                {
                                    LicenseList.Add(new PRODUCT_LIC_LIST("MiveLinWindows", testLic));
                                    System.IO.File.Copy(testLic, strDestinationAppPath + "\\" + "MiveLinWindows.lic", true);
                                    //Here we explicity Copy the Mivelin for Windows manual here directly, because its required to be made available!!
                                    var PdfPath = frmStandardMode.VelvirelProducts.MiveLin.AppPath + "\\" + "Mivelin for Windows Manual.pdf";
                                    // The manual is looked up first in the product's AppPath and
                                    // then in its x86 subfolder. If neither holds it, the licence
                                    // step still succeeds without it.
                                    if (File.Exists(PdfPath) == false)
                                    {
                                        PdfPath = frmStandardMode.VelvirelProducts.MiveLin.AppPath + "\\" + "x86" + "\\" + "Mivelin for Windows Manual.pdf";
                                    }
                                    if (File.Exists(PdfPath))
                                    {

                                        System.IO.File.Copy(PdfPath, strDestinationAppPathVideo + "Mivelin for Windows Manual.pdf", true);
                                        System.IO.File.Copy(PdfPath, strDestinationAppPathWindows + "Mivelin for Windows Manual.pdf", true);
                                    }

                                }
                                else
                                {
                                    SetProgressSummary(StatusFailedWithDot + " - " + ErrAppLicense, false);
                                    ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC;
                                }
                            }
                        }
                    }
                }
                else
                {
                    SetProgressSummary("\t" + StatusNoApplicationSelected, true);
                    ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC_ALTERNATE;
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION;
            }
            return ReturnCode;
        }

        /// <summary>
        /// Copies a file or a folder tree into newDirectory. With bIfBaseDirectory true a folder is
        /// copied into a subfolder named after itself, so C:\apps\Tool into D:\x gives
        /// D:\x\Tool\...; with false its contents go straight into newDirectory. Before each
        /// overwrite CheckFilePermissions decides. A skipped file gives ERR_FUNC_ALTERNATE and a
        /// failed check gives ERR_FUNC, the copy continues, and the last failure code is returned.
        /// A missing source returns ERR_FUNC without copying.
        /// </summary>
        private static ImageHandlerEnums.IMAGE_RETURN_CODES CopyDirectoryContents(string originalDirectory, string newDirectory, Boolean bIfBaseDirectory)
        {
            string sourceFile = "";
            string destFile = "";
            string strFileName = "";
            FileAttributes fileAttributes;
            Boolean IsDirectory = false;
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
            try
            {
                if (!Directory.Exists(originalDirectory) && !File.Exists(originalDirectory))
                    ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC;

                if (ReturnCode != ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC)
                {
                    if (!Directory.Exists(newDirectory))
                        Directory.CreateDirectory(newDirectory);

                    // GetAttributes works for both files and folders and decides which copy branch
                    // runs.
                    fileAttributes = File.GetAttributes(originalDirectory);
                    if ((fileAttributes & FileAttributes.Directory) != 0)
                        IsDirectory = true;

                    if (IsDirectory)
                    {
                        DirectoryInfo diSourceDir = new DirectoryInfo(originalDirectory);
                        // Only the top call of a folder copy creates the named subfolder.
                        // Recursive calls receive a destination that already includes it.
                        if (bIfBaseDirectory == true)
                        {
                            if (!Directory.Exists(newDirectory + "\\" + diSourceDir.Name))
                                Directory.CreateDirectory(newDirectory + "\\" + diSourceDir.Name);
                        }

                        foreach (var file in diSourceDir.GetFiles())
                        {
                            bool SkipFile = false;
                            sourceFile = "";
                            destFile = "";
                            sourceFile = file.FullName;

                            if (bIfBaseDirectory == true)
                                destFile = newDirectory + "\\" + diSourceDir.Name + "\\" + file.Name;
                            else
                                destFile = newDirectory + "\\" + file.Name;

                            // CheckFilePermissions returns true with SkipFile set when the
                            // destination is protected and may not be changed. It returns false
                            // when the check or the ownership change failed.
                            if (CheckFilePermissions(destFile, ref SkipFile))
                            {
                                if (SkipFile == false)
                                {
                                    File.Copy(sourceFile, destFile, true);
                                }
                                else
                                {
                                    ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC_ALTERNATE;
                                }
                            }
                            else
                            {
                                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC;
                            }
                        }

                        foreach (var diSourceSubDir in diSourceDir.GetDirectories())
                        {
                            sourceFile = "";
                            destFile = "";

                            sourceFile = diSourceSubDir.FullName;
                            destFile = newDirectory + "\\" + diSourceSubDir.Name;

                            // On the top call with bIfBaseDirectory true, subfolders nest under
                            // the base folder's name; otherwise they go directly under
                            // newDirectory. This decides the path, and the assignment just above
                            // is replaced.
                            if (bIfBaseDirectory == true)
                                destFile = newDirectory + "\\" + diSourceDir.Name + "\\" + diSourceSubDir.Name;
                            else
                                destFile = newDirectory + "\\" + diSourceSubDir.Name;

                            // Recursive calls always pass false because destFile already names the
                            // subfolder. They create it through the existence check at their
                            // start.
                            ImageHandlerEnums.IMAGE_RETURN_CODES ret = CopyDirectoryContents(sourceFile, destFile, false);
                            if (ret != ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                                ReturnCode = ret;
                        }
                    }
                    else
                    {
                        bool SkipFile = false;
                        sourceFile = "";
                        destFile = "";

                        strFileName = Path.GetFileName(originalDirectory);
                        destFile = newDirectory + "\\" + strFileName;

                        // A lone file that is skipped for permissions leaves ReturnCode at NO_ERR,
                        // unlike the folder branch, which reports the skip.
                        if (CheckFilePermissions(destFile, ref SkipFile))
                        {
                            if (SkipFile == false)
                            {
                                File.Copy(originalDirectory, destFile, true);
                            }
                        }
                        else
                        {
                            ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC;
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return ReturnCode;
        }

        /// <summary>
        /// Makes BUILTIN\Administrators the owner of the file and then grants that group full
        /// control, so CheckFilePermissions can let a protected file be overwritten. The
        /// take-ownership privilege is enabled for this process only inside the using block. The
        /// owner is written first; the access list is then re-read, extended and written. An access
        /// or invalid-operation failure at either step returns false.
        /// </summary>
        private static Boolean UpdatePermissions(string DestFile, FileSecurity FileAccess)
        {
            bool retCode = true;

            using (new PrivilegeEnabler(Process.GetCurrentProcess(), Privilege.TakeOwnership))
            {
                //Owner
                NTAccount acct = new NTAccount("BUILTIN", "Administrators");
                FileSystemAccessRule ruleAdmins = new FileSystemAccessRule(
                    acct,
                    FileSystemRights.FullControl,
                    AccessControlType.Allow);
                FileAccess.SetOwner(acct);
                try
                {
                    File.SetAccessControl(DestFile, FileAccess);
                }
                catch (InvalidOperationException)
                {
                    retCode = false;
                }
                catch (UnauthorizedAccessException)
                {
                    retCode = false;
                }
                // The access list is read fresh after the owner change, because as new owner the
                // group may now rewrite it.
                if (retCode)
                {
                    //DACL
                    FileSecurity securityToSet = File.GetAccessControl(DestFile);
                    securityToSet.SetAccessRule(ruleAdmins);
                    try
                    {
                        File.SetAccessControl(DestFile, securityToSet);
                    }
                    catch (InvalidOperationException)
                    {
                        retCode = false;
                    }
                    catch (UnauthorizedAccessException)
                    {
                        retCode = false;
                    }
                }
            }
            return retCode;
        }

        /// <summary>
        /// Returns whether the copy may go ahead and sets SkipFile when the file should be left
        /// alone. Only an existing destination whose owner's name contains "trustedinstaller" is
        /// handled specially. A new file or any other owner returns true, and any exception returns
        /// false.
        /// </summary>
        private static Boolean CheckFilePermissions(string DestFile, ref Boolean SkipFile)
        {
            var retCode = true;

            try
            {
                if (System.IO.File.Exists(DestFile))
                {
                    FileSecurity fs = File.GetAccessControl(DestFile);
                    System.Security.Principal.IdentityReference identity = fs.GetOwner(typeof(System.Security.Principal.SecurityIdentifier));
                    System.Security.Principal.IdentityReference ownerAccount = identity.Translate(typeof(System.Security.Principal.NTAccount));

                    if (ownerAccount.ToString().ToLower().Contains("trustedinstaller"))
                    {
                        // With ADKSelection.AttemptChangePermissions on, ownership is taken when
                        // the ProcessPrivileges DLL that UpdatePermissions relies on sits in the
                        // program folder; without the DLL a warning is shown and false returned.
                        // With the option off, a warning is shown and the file is skipped.
                        if (ADKSelection.AttemptChangePermissions)
                        {
                            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\ProcessPrivileges.dll"))
                                retCode = UpdatePermissions(DestFile, fs);
                            else
                            {

                                SetProgressSummary(Properties.Resources.WarningFileCopyPermissions + "\n", false);
                                retCode = false;
                            }
                        }
                        else
                        {
                            SetProgressSummary(Properties.Resources.WarningFileCopyPermissions + "\n", false);
                            SkipFile = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
                retCode = false;
            }

            return retCode;

        }

        /// <summary>
        /// Overwrites the startnet file in the image with the first configured startnet text, when
        /// one is configured. The return value is true only when writing failed, after a message
        /// box. The worker ignores it and calls CheckIfStartnetFileUpdated to compare the file with
        /// the configuration.
        /// </summary>
        private static bool UpdateStartnetFileContents(string strMountPath)
        {
            bool retCode = false;
            List<string> listStartnetFileContents = null;
            string strStartnetFilePath = "";

            try
            {
                listStartnetFileContents = GetSelectedConfigOption(ConfigurationSettings.CONF_STARTNETFILEALL);
                if (listStartnetFileContents != null)
                {
                    strStartnetFilePath = strMountPath + "\\" + CommonSettings.StartnetFilePath;

                    File.WriteAllText(strStartnetFilePath, listStartnetFileContents.First());
                }
            }
            catch (Exception)
            {
                retCode = true;
                MessageBox.Show(Properties.Resources.ErrUpdatingStartnetFile, ErrGeneralCaption);
            }

            return retCode;
        }

        /// <summary>
        /// Stand-alone DISM tidy-up: initialise, clean mount points, shut down. ERR_FUNC from
        /// initialisation is also accepted for going on. The cleanup result is overwritten by the
        /// shutdown result, and any code other than NO_ERR or ERR_FUNC is shown. MessageBox is used
        /// when no progress form is set and CustomMsgBox otherwise. bw_ProcessImageCompleted calls
        /// it after a cancelled or failed build.
        /// </summary>
        public static ImageHandlerEnums.IMAGE_RETURN_CODES PerformDISMCleanup()
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
            string strBaseLogFilePath = System.Windows.Forms.Application.StartupPath + "\\" + CommonSettings.LogFilePath;
            try
            {
                ReturnCode = InitialiseDISM(strBaseLogFilePath);
                if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR || ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC)
                {
                    ReturnCode = CleanupMountPoints();
                    ReturnCode = ShutdownDISM();
                }

                if ((ReturnCode != ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR) && (ReturnCode != ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC))
                {
                    if (m_ProgressMainForm == null)
                        MessageBox.Show(GetLastErrorMessage(ReturnCode), ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        CustomMsgBox.Show(GetLastErrorMessage(ReturnCode), ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return ReturnCode;
        }

        /// <summary>
        /// Turns the build into final media by running a combined batch file, the ADK environment
        /// script plus the application's media script, through cmd. USB: format the drive FAT32,
        /// wait, run the script with /UFD, then name the drive, set its icon, check that the boot
        /// WIM arrived and copy the per-product launchers. ISO: copy autorun, icon and launchers
        /// into the media tree, delete any old ISO, run the script with /ISO, then check that the
        /// ISO exists. ERR_FUNC means missing output and ERR_FUNC_ALTERNATE a failed icon step.
        /// </summary>
        public static ImageHandlerEnums.IMAGE_RETURN_CODES CreateBootableMedia(TargetMediaForImage mediaOption, String strTargetDrivePath = "")
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
            string strBatchFileCopyFilename = CommonSettings.ApplicationStartupPath + "\\" + CommonSettings.CreateWinPEMediaFileName;
            string strBatchFileOriginalFilename = CommonSettings.ApplicationStartupPath + "\\" + CommonSettings.WinPEMediaFileName;
            string strCopyToFolderPath = "";
            string strBatchFilecontent = "";
            string strISOFileLocation = "";
            string strWIMFileLocation = "";
            string strOutputLog = "";
            Process process = null;
            ProcessStartInfo startInfo = null;
            try
            {
                // Rebuilt from scratch each time so text appended in an earlier call is not run
                // twice.
                if (File.Exists(strBatchFileCopyFilename))
                    File.Delete(strBatchFileCopyFilename);

                File.Copy(ADKSelection.GetADKSetEnvFilename(), strBatchFileCopyFilename, true);
                strBatchFilecontent = "\r\n" + File.ReadAllText(strBatchFileOriginalFilename);
                File.AppendAllText(strBatchFileCopyFilename, strBatchFilecontent);

                process = new Process();
                startInfo = new ProcessStartInfo();
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                startInfo.WorkingDirectory = ADKSelection.GetADKSelectedVersionPath();
                startInfo.FileName = "cmd.exe";


                // The USB branch reads from CommonSettings.IntermediateMountPath. The ISO branch
                // instead uses the short form of the application's image directory path.
                strCopyToFolderPath = CommonSettings.IntermediateMountPath;

                if (mediaOption == TargetMediaForImage.TARGET_USB)
                {
                    // the volume is formatted as FAT32 first
                    FormatUSBDrive(strTargetDrivePath);
                    // Pauses 10000 ms after the format before the media script writes to the
                    // drive.
                    System.Threading.Thread.Sleep(10000);

                    // now will format as bootable using microsoft code for the raw options
                    StringBuilder shortPath = new StringBuilder(500);
                    // GetShortPathName returns the short (8.3) form of the folder. The
                    // StringBuilder's capacity of 500 bounds its length.
                    Win32Helper.GetShortPathName(strCopyToFolderPath, shortPath, shortPath.Capacity);
                    string[] args = { "/c", strBatchFileCopyFilename, "/UFD", "/f", shortPath.ToString(), strTargetDrivePath };
                    startInfo.Arguments = String.Join(" ", args.Select(x => @"""" + (x ?? "").Replace(@"""", "") + @"""").ToArray());
                    // These replacements unwrap the switches the quoting loop wrapped, giving "/c"
                    // "<batch>" /UFD /f  "<short source>" "E:" with the source path still quoted.
                    startInfo.Arguments = startInfo.Arguments.Replace(@"""/UFD""", @"/UFD");
                    startInfo.Arguments = startInfo.Arguments.Replace(@"""/f""", @"/f ");
                }
                else if (mediaOption == TargetMediaForImage.TARGET_ISO)
                {
                    // here we copy in the autorun.inf and its icon file

                    String strAutoRunFileLocation = "";
                    String strUSBIconLocation = "";
                    StringBuilder sb = new StringBuilder(500);
                    Win32Helper.GetShortPathName(CommonSettings.ApplicationStartupPath + "\\" + CommonSettings.ImageDirectoryPath, sb, sb.Capacity);

                    strAutoRunFileLocation =
                        System.Windows.Forms.Application.StartupPath.ToString() + "\\" +
                            CommonSettings.ScriptsDirectoryName + "\\" +
                            CommonSettings.AutoRunFileName;

                    strUSBIconLocation =
                        System.Windows.Forms.Application.StartupPath.ToString() + "\\" +
                            CommonSettings.ScriptsDirectoryName + "\\" +
                            CommonSettings.USBIconFileName;

                    if (File.Exists(strAutoRunFileLocation) && File.Exists(strUSBIconLocation))
                    {
                        // File.Copy here has no overwrite flag, so a file already at the
                        // destination throws and the step ends as ERR_EXCEPTION.
                        File.Copy(strAutoRunFileLocation, sb + "\\" + CommonSettings.ExternalAppDirectoryForUSBAndISO + "\\" + CommonSettings.AutoRunFileName);
                        File.Copy(strUSBIconLocation, sb + "\\" + CommonSettings.ExternalAppDirectoryForUSBAndISO + "\\" + CommonSettings.USBIconFileName);
                    }


                    StringBuilder shortPath = new StringBuilder(500);
                    Win32Helper.GetShortPathName(strTargetDrivePath, shortPath, shortPath.Capacity);
                    // The ISO takes the configured file name with its extension replaced: pe.wim
                    // configured in D:\out gives <short D:\out>\pe.iso.
                    strISOFileLocation = shortPath.ToString() + "\\" + System.IO.Path.GetFileNameWithoutExtension(TargetMediaFilename) + ".iso";

                    // Removing an old ISO makes the existence check after the script reflect this
                    // run only.
                    if (File.Exists(strISOFileLocation))
                        File.Delete(strISOFileLocation);

                    // A launcher script is copied only for a product whose folder is already
                    // present in the media tree and whose script exists in the scripts folder.
                    if (Directory.Exists(sb + "\\" + CommonSettings.ExternalAppDirectoryForUSBAndISO + "\\" + "MiveLinWindows"))
                    {
                        String launcherScriptPath = CommonSettings.ApplicationStartupPath + "\\" + CommonSettings.ScriptsDirectoryName + "\\" + "MiveLinWindows.cmd";
                        if (File.Exists(launcherScriptPath))
                        {
                            File.Copy(launcherScriptPath, sb + "\\" + CommonSettings.ExternalAppDirectoryForUSBAndISO + "\\" + "MiveLinWindows.cmd");
                        }
                    }
                    if (Directory.Exists(sb + "\\" + CommonSettings.ExternalAppDirectoryForUSBAndISO + "\\" + "PcCheckWindows"))
                    {
                        String launcherScriptPath = CommonSettings.ApplicationStartupPath + "\\" + CommonSettings.ScriptsDirectoryName + "\\" + "PcCheckWindows.cmd";
                        if (File.Exists(launcherScriptPath))
                        {
                            File.Copy(launcherScriptPath, sb + "\\" + CommonSettings.ExternalAppDirectoryForUSBAndISO + "\\" + "PcCheckWindows.cmd");
                        }
                    }
                    // here we trigger the formatting of the WinPE Bootable ISO

                    string[] args = { "/c", strBatchFileCopyFilename, "/ISO", "/f", sb.ToString(), strISOFileLocation };
                    startInfo.Arguments = String.Join(" ", args.Select(x => @"""" + (x ?? "").Replace(@"""", "") + @"""").ToArray());
                    startInfo.Arguments = startInfo.Arguments.Replace(@"""/ISO""", @"/ISO");
                    startInfo.Arguments = startInfo.Arguments.Replace(@"""/f""", @"/f ");
                }

                startInfo.RedirectStandardOutput = true;
                startInfo.UseShellExecute = false;
                startInfo.CreateNoWindow = true;
                process.StartInfo = startInfo;
                process.Start();

                // ReadToEnd returns when the script's output closes, so the checks below run on
                // the finished media.
                strOutputLog = process.StandardOutput.ReadToEnd();
                CreateLogData(strOutputLog, CALLER_LOGFORBATCH.CALLER_CREATEBOOTMEDIA);

                if (mediaOption == TargetMediaForImage.TARGET_USB)
                {
                    // SetUSBDriveName's result is not checked. A failed icon gives
                    // ERR_FUNC_ALTERNATE, which the worker answers with a retry dialog for another
                    // USB drive. Otherwise the boot WIM under the drive's source folder is the
                    // success test.
                    BasicSettingsManager.SetUSBDriveName(strTargetDrivePath);
                    if (!BasicSettingsManager.SetUSBIcon(strTargetDrivePath))
                    {
                        ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC_ALTERNATE;
                    }
                    else
                    {
                        strWIMFileLocation = strTargetDrivePath + "\\" + CommonSettings.DefaultSourceFolderName
                            + "\\" + CommonSettings.SourceImageName;
                        if (!File.Exists(strWIMFileLocation))
                            ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC;
                    }

                    // Launchers go to the drive root, next to each licensed product folder found
                    // there.
                    if (Directory.Exists(strTargetDrivePath + "\\" + "MiveLinWindows"))
                    {
                        String launcherScriptPath = CommonSettings.ApplicationStartupPath + "\\" + CommonSettings.ScriptsDirectoryName + "\\" + "MiveLinWindows.cmd";
                        if (File.Exists(launcherScriptPath))
                        {
                            File.Copy(launcherScriptPath, strTargetDrivePath + "\\" + "MiveLinWindows.cmd");
                        }
                    }
                    if (Directory.Exists(strTargetDrivePath + "\\" + "PcCheckWindows"))
                    {
                        String launcherScriptPath = CommonSettings.ApplicationStartupPath + "\\" + CommonSettings.ScriptsDirectoryName + "\\" + "PcCheckWindows.cmd";
                        if (File.Exists(launcherScriptPath))
                        {
                            File.Copy(launcherScriptPath, strTargetDrivePath + "\\" + "PcCheckWindows.cmd");
                        }
                    }
                }
                else if ((mediaOption == TargetMediaForImage.TARGET_ISO) && (!File.Exists(strISOFileLocation)))
                {
                    ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC;
                }
            }
            catch (Exception ex)
            {
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION;
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return ReturnCode;
        }

        /// <summary>
        /// Called after each step with the step number and a cleanup code for how far the build
        /// got. When a cancel is pending it logs the cancel, runs PerformImageCleanup for that
        /// stage, fills the bar and sets e.Cancel, returning true so the caller stops. The code
        /// usually names the stage being left: right after mounting, OPEN_SESSION is passed, which
        /// discards and unmounts.
        /// </summary>
        private static Boolean CheckAndHandleCancel(DoWorkEventArgs e, int ProcessStep, ImageProcessStepDetails CleanupMethod)
        {
            Boolean retValue = false;

            if (CheckIfProgressCancelled())
            {
                SetProgressStatus(Properties.Resources.StatusCancelImageCreation, ProcessStep);
                SetProgressSummary(Properties.Resources.StatusCancelImageCreation, true);
                PerformImageCleanup(CleanupMethod);
                SetProgressStatus(Properties.Resources.StatusCancelImageCreation, MAX_IMAGE_STEPS + 1);
                SetProgressSummary(Properties.Resources.StatusCleanupCompleted, true);
                e.Cancel = true;
                retValue = true;
            }

            return retValue;
        }

        /// <summary>
        /// Failure counterpart of CheckAndHandleCancel. It puts ErrorText on the label and after
        /// the current progress line, tears down according to CleanupMethod, fills the bar and sets
        /// e.Cancel, so the completion handler takes its cancelled path.
        /// </summary>
        private static void HandleImageError(DoWorkEventArgs e, int ProcessStep, ImageProcessStepDetails CleanupMethod, string ErrorText)
        {
            SetProgressStatus(ErrorText, ProcessStep);
            SetProgressSummary(ErrorText, false);
            SetProgressSummary(Properties.Resources.StatusImageCleanup, true);
            PerformImageCleanup(CleanupMethod);
            SetProgressStatus(Properties.Resources.StatusCancelImageCreation, MAX_IMAGE_STEPS + 1);
            SetProgressSummary(Properties.Resources.StatusCleanupCompleted, true);
            e.Cancel = true;
        }

        /// <summary>
        /// Runs steps 1 to 3: initialise DISM, build the working tree, mount the WIM and open the
        /// session. After each success a cancel check undoes everything done so far. Each failure
        /// shows an error, unless it was an exception already shown, then calls HandleImageError
        /// with the matching cleanup code. It returns true only when a session is open and no
        /// cancel is pending; on false, e.Cancel has already been set.
        /// </summary>
        private static bool ProcessImage_InitialiseImage(ref DoWorkEventArgs e, ref String MountDir)
        {
            IntPtr hWnd = (IntPtr)e.Argument;
            ImageHandlerEnums.IMAGE_RETURN_CODES returnCode;

            Thread.Sleep(500);
            SetProgressStatus(Properties.Resources.StatusInitialisingDISM, 1);
            SetProgressSummary(Properties.Resources.StatusInitialisingDISM, true);
            returnCode = InitialiseDISM(System.Windows.Forms.Application.StartupPath + "\\" + CommonSettings.LogFilePath);
            if (returnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
            {
                // At this point only DISM is running, and CREATE_DIRECTORY_STRUCTURE cleanup just
                // shuts it down.
                if (CheckAndHandleCancel(e, 0, ImageProcessStepDetails.CREATE_DIRECTORY_STRUCTURE))
                    return false;
                SetProgressSummary(Properties.Resources.StatusSuccess, false);
                Thread.Sleep(500);
                SetProgressStatus(Properties.Resources.StatusWorkingDirectoryCreation, 1);
                SetProgressSummary(Properties.Resources.StatusWorkingDirectoryCreation, true);
                returnCode = CreateDirectoryStructure(MountPath, TargetPlatform, System.Windows.Forms.Application.StartupPath);
                if (returnCode != ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                {
                    // ERR_FUNC from CreateDirectoryStructure covers both an existing destination
                    // and a folder that was not created. The message shown names the
                    // existing-folder case.
                    if (returnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC)
                        CustomMsgBox.Show(Properties.Resources.ErrDestinationDirExistAlready, Properties.Resources.StatusWorkingDirectoryCreation, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
                    else if (returnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC_ALTERNATE)
                        CustomMsgBox.Show(Properties.Resources.ErrCreatingDirStructure, Properties.Resources.StatusWorkingDirectoryCreation, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);

                    // This cleanup only shuts DISM down and leaves whatever the script created on
                    // disk.
                    HandleImageError(e, 1, ImageProcessStepDetails.CREATE_DIRECTORY_STRUCTURE, Properties.Resources.StatusErrCreatingDirStructure);
                    return false;
                }

                // From here on a cancel uses MOUNT_IMAGE cleanup, which also removes the working
                // folder.
                if (CheckAndHandleCancel(e, 1, ImageProcessStepDetails.MOUNT_IMAGE))
                    return false;
                SetProgressSummary(Properties.Resources.StatusSuccess, false);
                Thread.Sleep(500);
                SetProgressStatus(Properties.Resources.StatusMountImage, 2);
                SetProgressSummary(Properties.Resources.StatusMountImage, true);
                returnCode = MountImage(MountPath);
                if (returnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                {
                    // With the image mounted, OPEN_SESSION cleanup discards and unmounts it before
                    // the folder is removed.
                    if (CheckAndHandleCancel(e, 2, ImageProcessStepDetails.OPEN_SESSION))
                        return false;
                    SetProgressSummary(Properties.Resources.StatusSuccess, false);
                    Thread.Sleep(500);
                    SetProgressStatus(Properties.Resources.StatusSessionOpen, 3);
                    SetProgressSummary(Properties.Resources.StatusSessionOpen, true);
                    // The out argument is the static session field, so later package and driver
                    // steps use this handle.
                    returnCode = OpenSession(MountPath, out session);
                    if (returnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                    {
                        // ADD_PKG_APPS tears down the same way as OPEN_SESSION. It is the code
                        // used for every cancel while the session is open.
                        if (CheckAndHandleCancel(e, 3, ImageProcessStepDetails.ADD_PKG_APPS))
                            return false;
                        SetProgressSummary(Properties.Resources.StatusSuccess, false);
                        return true;
                    }
                    else if (returnCode != ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION)
                        CustomMsgBox.Show(GetLastErrorMessage(returnCode), Properties.Resources.StatusSessionOpen, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
                    HandleImageError(e, 3, ImageProcessStepDetails.OPEN_SESSION, Properties.Resources.StatusFailed);
                    return false;
                }
                else if (returnCode != ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION)
                    CustomMsgBox.Show(GetLastErrorMessage(returnCode), Properties.Resources.StatusMountImage, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
                HandleImageError(e, 2, ImageProcessStepDetails.MOUNT_IMAGE, Properties.Resources.StatusFailed);
                return false;
            }
            else if (returnCode != ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION)
                CustomMsgBox.Show(GetLastErrorMessage(returnCode), Properties.Resources.StatusInitialisingDISM, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
            // DISM did not start, so no cleanup runs. The bar goes back to 0 and e.Cancel marks
            // the build as ended.
            SetProgressStatus(Properties.Resources.StatusFailed, 0);
            SetProgressSummary(Properties.Resources.StatusFailed, false);
            e.Cancel = true;
            return false;
        }

        /// <summary>
        /// Runs steps 11 to 15: close the session, apply and verify language, time zone and scratch
        /// space, commit and unmount, clean mount points and shut DISM down. Errors and cancels are
        /// handled as in ProcessImage_InitialiseImage. A language-settings failure names the
        /// setting that was missing from the read-back, based on LangError. It returns true only
        /// after DISM has shut down.
        /// </summary>
        private static bool ProcessImage_UninitialiseImage(ref DoWorkEventArgs e, String MountDir)
        {
            IntPtr hWnd = (IntPtr)e.Argument;
            ImageHandlerEnums.IMAGE_RETURN_CODES returnCode;

            Thread.Sleep(500);
            SetProgressStatus(Properties.Resources.StatusSessionClosing, 11);
            SetProgressSummary(Properties.Resources.StatusSessionClosing, true);
            returnCode = ImageHandler.CloseSession();
            if (returnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
            {
                // The image is still mounted, so this cleanup discards and unmounts it before
                // removing the folder.
                if (CheckAndHandleCancel(e, 11, ImageProcessStepDetails.ADD_LANG_INTSERVICING))
                    return false;
                SetProgressSummary(Properties.Resources.StatusSuccess, false);
                Thread.Sleep(500);
                SetProgressStatus(Properties.Resources.StatusSetLangIntServicing, 12);
                SetProgressSummary(Properties.Resources.StatusSetLangIntServicing, true);
                ERRCODE_INTLSETTING LangError = ERRCODE_INTLSETTING.ERR_SETSUCCESS;
                // MountPath is passed here; the method itself appends the mounted Windows folder
                // name.
                returnCode = SetLangAndIntlServicingSettings(ref LangError, MountPath);
                if (returnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                {
                    if (CheckAndHandleCancel(e, 12, ImageProcessStepDetails.UNMOUNT_IMAGE))
                        return false;
                    SetProgressSummary(Properties.Resources.StatusSuccess, false);
                    Thread.Sleep(500);
                    SetProgressStatus(Properties.Resources.StatusUnmountImage, 13);
                    SetProgressSummary(Properties.Resources.StatusUnmountImage, true);
                    // DISM_COMMIT_IMAGE commits every change into the WIM. This is the only place
                    // the build is saved.
                    returnCode = UnmountImage(MountPath, ImageHandlerEnums.DISM_COMMIT_IMAGE);
                    if (returnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                    {
                        // After the commit, CLEANUP_IMAGE still asks for a discard unmount and a
                        // DISM shutdown, with their results ignored, before deleting the working
                        // folder.
                        if (CheckAndHandleCancel(e, 13, ImageProcessStepDetails.CLEANUP_IMAGE))
                            return false;
                        SetProgressSummary(Properties.Resources.StatusSuccess, false);
                        Thread.Sleep(500);
                        SetProgressStatus(Properties.Resources.StatusImageCleanup, 14);
                        SetProgressSummary(Properties.Resources.StatusImageCleanup, true);
                        returnCode = CleanupMountPoints();
                        if (returnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                        {
                            if (CheckAndHandleCancel(e, 14, ImageProcessStepDetails.CLEANUP_IMAGE))
                                return false;
                            SetProgressSummary(Properties.Resources.StatusSuccess, false);
                            Thread.Sleep(500);
                            SetProgressStatus(Properties.Resources.StatusDISMShutdown, 15);
                            SetProgressSummary(Properties.Resources.StatusDISMShutdown, true);
                            returnCode = ShutdownDISM();
                            if (returnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                            {
                                if (CheckAndHandleCancel(e, 15, ImageProcessStepDetails.CLEANUP_IMAGE))
                                    return false;
                                SetProgressSummary(Properties.Resources.StatusSuccess, false);
                                return true;
                            }
                            else if (returnCode != ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION)
                                CustomMsgBox.Show(GetLastErrorMessage(returnCode), Properties.Resources.StatusDISMShutdown, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
                            HandleImageError(e, 15, ImageProcessStepDetails.CLEANUP_IMAGE, Properties.Resources.StatusFailed);
                            return false;
                        }
                        else if (returnCode != ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION)
                            CustomMsgBox.Show(GetLastErrorMessage(returnCode), Properties.Resources.StatusImageCleanup, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
                        HandleImageError(e, 14, ImageProcessStepDetails.CLEANUP_IMAGE, Properties.Resources.StatusFailed);
                        return false;
                    }
                    else if (returnCode != ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION)
                        CustomMsgBox.Show(GetLastErrorMessage(returnCode), Properties.Resources.StatusUnmountImage, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
                    HandleImageError(e, 13, ImageProcessStepDetails.UNMOUNT_IMAGE, Properties.Resources.StatusFailed);
                    return false;
                }
                else if (returnCode != ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION)
                {
                    // LangError says which value GetINTLSettings could not find in the read-back
                    // output. Any other value gets the generic settings message.
                    if (LangError == ERRCODE_INTLSETTING.ERR_SETLANGUAGE)
                        CustomMsgBox.Show(Properties.Resources.ErrSettingLanguage, Properties.Resources.StatusSetLangIntServicing, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
                    else if (LangError == ERRCODE_INTLSETTING.ERR_SETTIMEZONE)
                        CustomMsgBox.Show(Properties.Resources.ErrSettingTimezone, Properties.Resources.StatusSetLangIntServicing, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
                    else if (LangError == ERRCODE_INTLSETTING.ERR_SETSCRATCHSPACE)
                        CustomMsgBox.Show(Properties.Resources.ErrSettingScratchspace, Properties.Resources.StatusSetLangIntServicing, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
                    else
                        CustomMsgBox.Show(Properties.Resources.ErrGettingIntlSettings, Properties.Resources.StatusSetLangIntServicing, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
                }
                HandleImageError(e, 12, ImageProcessStepDetails.ADD_LANG_INTSERVICING, Properties.Resources.StatusFailed);
                return false;
            }
            else if (returnCode != ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION)
                CustomMsgBox.Show(GetLastErrorMessage(returnCode), Properties.Resources.StatusSessionClosing, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
            HandleImageError(e, 11, ImageProcessStepDetails.ADD_PKG_APPS, Properties.Resources.StatusFailed);
            return false;
        }

        /// <summary>
        /// Worker body. It validates licensing and runs steps 1–3, then 4 language packs, 5 user
        /// packages, 6 drivers, 7 applications and optional licences, 8 startnet, 9 language-folder
        /// pruning, 10 loose files, 11–15 close-down, and finally produces the media. Failures and
        /// cancels end in HandleImageError or CheckAndHandleCancel, which set e.Cancel. For USB the
        /// media step can repeat for further drives chosen by the user, with the plug rechecked
        /// each time. An exception caught here is shown, and e.Cancel keeps whatever value it had.
        /// </summary>
        private static void bw_ProcessImage(object sender, DoWorkEventArgs e)
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES processImageErrCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
            try
            {
                //this list stores the licenses we copied, it is checked in the final step for consistent success
                var UsedLicenses = new List<PRODUCT_LIC_LIST>();
                // Handle of the progress form, used as owner of the error boxes below.
                IntPtr hWnd = (IntPtr)e.Argument;
                string SerialTarget = "";

                //licenses are checked first, only if all is OK the image is built
                if (!ValidateImageConfig(ref SerialTarget))
                {
                    // No DISM work has started yet, so stopping needs no cleanup.
                    e.Cancel = true;
                    return;
                }

                if (ProcessImage_InitialiseImage(ref e, ref MountPath) == false)
                    return;

                Thread.Sleep(500);
                SetProgressStatus(Properties.Resources.StatusAddingLangPack, 4);
                SetProgressSummary(Properties.Resources.StatusAddingLangPack, true);
                processImageErrCode = AddPackagesForLanguage(TargetPlatform);

                // ERR_FUNC_ALTERNATE is let through as a tolerated outcome. ERR_FUNC, which
                // AddPackagesForLanguage returns when no language is configured, fails the step.
                if (processImageErrCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR ||
                   processImageErrCode == ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC_ALTERNATE) //missing optional package OK
                {
                    // While the session is open every cancel uses ADD_PKG_APPS cleanup: close the
                    // session, discard and unmount, remove the folder and shut DISM down.
                    if (CheckAndHandleCancel(e, 4, ImageProcessStepDetails.ADD_PKG_APPS))
                        return;
                    SetProgressSummary(Properties.Resources.StatusLangPkgAddedSuccess, true);

                    Thread.Sleep(500);
                    SetProgressStatus(Properties.Resources.StatusAddingUserPack, 5);
                    SetProgressSummary(Properties.Resources.StatusAddingUserPack, true);
                    processImageErrCode = AddPackagesSelectedByUser();

                    if (processImageErrCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR ||
                       processImageErrCode == ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC_ALTERNATE) //missing package OK
                    {
                        if (CheckAndHandleCancel(e, 5, ImageProcessStepDetails.ADD_PKG_APPS))
                            return;

                        SetProgressSummary(Properties.Resources.StatusUserPkgAddedSuccess, true);

                        Thread.Sleep(500);
                        SetProgressStatus(Properties.Resources.StatusAddingDrivers, 6);
                        SetProgressSummary(Properties.Resources.StatusAddingDrivers, true);
                        processImageErrCode = AddDriversSelectedByUser();

                        if (processImageErrCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR ||
                           processImageErrCode == ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC_ALTERNATE) // no directory selected
                        {
                            if (CheckAndHandleCancel(e, 6, ImageProcessStepDetails.ADD_PKG_APPS))
                                return;
                            SetProgressSummary(Properties.Resources.StatusDriverAddedSuccess, true);

                            Thread.Sleep(500);
                            SetProgressStatus(Properties.Resources.StatusAddingUserApps, 7);
                            SetProgressSummary(Properties.Resources.StatusAddingUserApps, true);
                            processImageErrCode = AddApplicationsSelectedByUser(MountPath);

                            if (processImageErrCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR ||
                               processImageErrCode == ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC_ALTERNATE)
                            {
                                if (CheckAndHandleCancel(e, 7, ImageProcessStepDetails.ADD_PKG_APPS))
                                    return;
                                SetProgressSummary(Properties.Resources.StatusApplicationAddedSuccess, true);

                                //add licenses
                                //------------------------------------------------------------------------
                                if (RequireLicenseFile)
                                {
                                    SetProgressStatus(Properties.Resources.StatusAddingLicense, 7);
                                    SetProgressSummary(Properties.Resources.StatusAddingLicense, true);

                                    processImageErrCode = AddApplicationLicenses(MountPath, SerialTarget, ref UsedLicenses);
                                    // NO_ERR and ERR_FUNC_ALTERNATE (no applications configured)
                                    // continue. Any other code, such as ERR_FUNC for a licensed
                                    // product without a licence, aborts the build.
                                    switch (processImageErrCode)
                                    {
                                        case ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR:
                                        case ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC_ALTERNATE:
                                            break;

                                        //means we couldnt get licensed properly!!!
                                        default:
                                            if (processImageErrCode != ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION)
                                                CustomMsgBox.Show(Properties.Resources.ErrAddingExternalAppsLic, Properties.Resources.StatusAddingLicense, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
                                            HandleImageError(e, 7, ImageProcessStepDetails.ADD_PKG_APPS, Properties.Resources.StatusLicenseAddingFailure);
                                            return;

                                    }
                                    if (CheckAndHandleCancel(e, 7, ImageProcessStepDetails.ADD_PKG_APPS))
                                        return;
                                    SetProgressSummary(Properties.Resources.StatusLicenseAddedSuccess, true);
                                }//required license generation
                                //------------------------------------------------------------------------

                                Thread.Sleep(500);
                                SetProgressStatus(Properties.Resources.StatusStartnetUpdate, 8);
                                SetProgressSummary(Properties.Resources.StatusStartnetUpdate, true);
                                // The return value is ignored; the comparison below decides
                                // whether the step succeeded.
                                UpdateStartnetFileContents(MountPath);

                                // A mismatch gives ERR_FUNC and an unreadable file gives
                                // ERR_EXCEPTION. Both are handled in the else at the end of this
                                // block with step 8 cleanup.
                                processImageErrCode = CheckIfStartnetFileUpdated(MountPath);
                                if (processImageErrCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                                {
                                    if (CheckAndHandleCancel(e, 8, ImageProcessStepDetails.ADD_PKG_APPS))
                                        return;
                                    SetProgressSummary(Properties.Resources.StatusSuccess, false);

                                    // Part of step 8's success path, reported as step 9. It only
                                    // prunes folders for ISO and USB targets.
                                    processImageErrCode = RemoveUnwantedLanguageDirectories(TargetMedia);
                                    if (processImageErrCode != ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                                    {
                                        CustomMsgBox.Show(Properties.Resources.ErrRemovingUnwantedFiles, Properties.Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
                                        HandleImageError(e, 9, ImageProcessStepDetails.ADD_PKG_APPS, Properties.Resources.StatusFailed);
                                        return;
                                    }



                                    if (CheckAndHandleCancel(e, 9, ImageProcessStepDetails.ADD_PKG_APPS))
                                        return;
                                    SetProgressSummary(Properties.Resources.StatusSuccess, false);

                                    Thread.Sleep(500);
                                    SetProgressStatus(Properties.Resources.StatusAddingLoosePack, 10);
                                    SetProgressSummary(Properties.Resources.StatusAddingLoosePack, true);
                                    // Writes Runme.cmd and copies the per-configuration
                                    // Media_Files and Mount_Files folders. Only an exception or a
                                    // pending cancel gives a code other than NO_ERR.
                                    processImageErrCode = CopyLooseFiles(MountPath);
                                    if (processImageErrCode != ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                                    {
                                        CustomMsgBox.Show(Properties.Resources.ErrRemovingUnwantedFiles, Properties.Resources.StatusAddingLoosePack, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
                                        HandleImageError(e, 10, ImageProcessStepDetails.ADD_PKG_APPS, Properties.Resources.StatusFailed);
                                        return;
                                    }

                                    if (CheckAndHandleCancel(e, 10, ImageProcessStepDetails.ADD_PKG_APPS))
                                        return;

                                    // Commits the image. On false, the cleanup has run and
                                    // e.Cancel is already set.
                                    if (ProcessImage_UninitialiseImage(ref e, MountPath) == false)
                                        return;

                                    // Starts true so the first pass skips the plug recheck,
                                    // because licences were already chosen for the original drive.
                                    // It turns false after the first pass, so every later drive
                                    // picked through a retry dialog is checked first.
                                    bool IsMultipleCreation = true;
                                    bool retry = false;
                                    do
                                    {
                                        retry = false;
                                        if (!IsMultipleCreation && TargetMedia == TargetMediaForImage.TARGET_USB) //for multiple generation pass confirm directly
                                        {
                                            bool bStop = false;
                                            // Only when licences are required is the new drive's
                                            // serial read and compared with the licence files
                                            // baked into the committed image.
                                            if (RequireLicenseFile)
                                            {
                                                // Reads the serial of the newly selected drive.
                                                // "NotFound" again becomes an empty serial with a
                                                // warning.
                                                SerialTarget = LicenseManagement.GetSerialFromPath(MediaDrive);
                                                // we want to guarantee we CAN retrieve the Usb serial
                                                if (SerialTarget == "NotFound")
                                                {
                                                    SetProgressSummary(StatusWarningWithDot + " - " + ErrUSBSer, false);
                                                    SerialTarget = "";
                                                }

                                                // False means the licences inside the image do not
                                                // fit this plug. The user may pick yet another drive
                                                // or stop. bStop raised by the check itself, for a
                                                // missing licence or a declined warning, also ends
                                                // the loop.
                                                if (CheckLicenseWorksForPlug(ref bStop, SerialTarget, UsedLicenses) == false)
                                                {
                                                    SetProgressSummary(StatusFailed, false);
                                                    if (CustomMsgBox.Show(Properties.Resources.WarningLicensePlug, StatusISOCreation, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                                                    {
                                                        CustomUSBMsgBox usbdlg = new CustomUSBMsgBox(Properties.Resources.InfoImageProcessComplete + "\n" + Properties.Resources.MsgNextUsb, true);
                                                        if (usbdlg.ShowDialog() == DialogResult.Retry)
                                                        {
                                                            MediaDrive = usbdlg.SelectedUSBDevice;
                                                            retry = true;
                                                            // continue in a do-while jumps to the loop
                                                            // condition, which is true here, so the recheck runs
                                                            // again with the new drive.
                                                            continue; //after we have requested a new usb, skip the other stuff and recheck licensing
                                                        }
                                                        else
                                                        {
                                                            // you deny to use another usb device, so abort the run
                                                            bStop = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // you deny to use another usb device, so abort the run
                                                        bStop = true;
                                                    }
                                                }
                                            }//required license generation
                                            // Leaving here skips the media step. The working
                                            // folder is still deleted, and the build is reported
                                            // as finished.
                                            if (bStop == true)
                                                break;

                                        }

                                        IsMultipleCreation = false;

                                        Thread.Sleep(500);
                                        if (TargetMedia == TargetMediaForImage.TARGET_ISO)
                                        {
                                            SetProgressStatus(Properties.Resources.StatusISOCreation, MAX_IMAGE_STEPS);
                                            SetProgressSummary(Properties.Resources.StatusISOCreation, true);
                                            // TargetMediaPath is the ISO's output folder; the file
                                            // name comes from TargetMediaFilename inside
                                            // CreateBootableMedia.
                                            processImageErrCode = CreateBootableMedia(TargetMediaForImage.TARGET_ISO, TargetMediaPath);

                                            if (processImageErrCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                                                SetProgressSummary(Properties.Resources.StatusSuccess, false);
                                            else
                                            {
                                                if (processImageErrCode != ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION)
                                                    CustomMsgBox.Show(Properties.Resources.ErrCreatingISOFile, Properties.Resources.StatusISOCreation, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
                                                HandleImageError(e, MAX_IMAGE_STEPS, ImageProcessStepDetails.CLEANUP_IMAGE, Properties.Resources.StatusFailed);
                                                return;
                                            }
                                        }
                                        else if (TargetMedia == TargetMediaForImage.TARGET_WIM)
                                        {
                                            SetProgressStatus(Properties.Resources.StatusCopyingWIM, MAX_IMAGE_STEPS);
                                            SetProgressSummary(Properties.Resources.StatusCopyingWIM, true);
                                            // Copies the committed boot WIM from the intermediate
                                            // tree to TargetMediaPath under TargetMediaFilename.
                                            processImageErrCode = CopyWIMFile(TargetMediaPath, System.Windows.Forms.Application.StartupPath, TargetMediaFilename);
                                            if (processImageErrCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                                                SetProgressSummary(Properties.Resources.StatusSuccess, false);
                                            else
                                            {
                                                if (processImageErrCode != ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION)
                                                    CustomMsgBox.Show(Properties.Resources.ErrCopyingWIMFile, Properties.Resources.StatusWIMCreation, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
                                                HandleImageError(e, MAX_IMAGE_STEPS, ImageProcessStepDetails.CLEANUP_IMAGE, Properties.Resources.StatusFailed);
                                                return;
                                            }
                                        }
                                        else if (TargetMedia == TargetMediaForImage.TARGET_USB)
                                        {
                                            SetProgressStatus(Properties.Resources.StatusBootableUSBCreation, MAX_IMAGE_STEPS);
                                            SetProgressSummary(Properties.Resources.StatusBootableUSBCreation, true);
                                            processImageErrCode = CreateBootableMedia(TargetMediaForImage.TARGET_USB, MediaDrive);
                                            // Fills the bar before any of the dialogs below
                                            // appear.
                                            SetProgressStatus(Properties.Resources.StatusBootableUSBCreation, MAX_IMAGE_STEPS + 1);
                                            // Each outcome except an exception offers another
                                            // drive. Picking one sets retry, so the do-while runs
                                            // again for that drive. After a success, declining
                                            // simply ends the loop as a completed build.
                                            switch (processImageErrCode)
                                            {
                                                case ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR:
                                                    SetProgressSummary(Properties.Resources.StatusSuccess, false);
                                                    CustomUSBMsgBox usbdlg = new CustomUSBMsgBox(Properties.Resources.InfoImageProcessComplete + "\n" + Properties.Resources.MsgNextUsb, true);
                                                    if (usbdlg.ShowDialog() == DialogResult.Retry)
                                                    {
                                                        MediaDrive = usbdlg.SelectedUSBDevice;
                                                        retry = true;
                                                    }
                                                    break;

                                                case ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC_ALTERNATE:
                                                    var usbdlgA = new CustomUSBMsgBox(Properties.Resources.ErrSettingUSBIcon + "\n" + Properties.Resources.MsgRetryNextUsb, true);
                                                    if (usbdlgA.ShowDialog() == DialogResult.Retry)
                                                    {
                                                        MediaDrive = usbdlgA.SelectedUSBDevice;
                                                        retry = true;
                                                    }
                                                    break;

                                                // CreateBootableMedia has already shown the
                                                // exception. With retry still false, the test below
                                                // tears down.
                                                case ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION:
                                                    break;

                                                default:
                                                    var usbdlgB = new CustomUSBMsgBox(Properties.Resources.ErrCreatingBootableMedia + "\n" + Properties.Resources.MsgRetryNextUsb, true);
                                                    if (usbdlgB.ShowDialog() == DialogResult.Retry)
                                                    {
                                                        MediaDrive = usbdlgB.SelectedUSBDevice;
                                                        retry = true;
                                                    }
                                                    break;
                                            }

                                            // A failed drive with no replacement chosen tears
                                            // everything down and ends the build.
                                            if (!retry && processImageErrCode != ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                                            {
                                                HandleImageError(e, MAX_IMAGE_STEPS + 1, ImageProcessStepDetails.CLEANUP_IMAGE, Properties.Resources.StatusFailed);
                                                return;
                                            }
                                        }
                                        // A cancel during media creation uses CLEANUP_IMAGE, which
                                        // ends by removing the working folder.
                                        if (CheckAndHandleCancel(e, MAX_IMAGE_STEPS, ImageProcessStepDetails.CLEANUP_IMAGE))
                                            return;
                                    } while (TargetMedia == TargetMediaForImage.TARGET_USB && retry != false);

                                    // The working tree is deleted only after the last medium is
                                    // written, because each USB retry pass rebuilds media from it.
                                    if (Directory.Exists(MountPath))
                                        Directory.Delete(MountPath, true);

                                    SetProgressStatus(Properties.Resources.StatusImageCreationSuccess, MAX_IMAGE_STEPS + 1);
                                    SetProgressSummary(Properties.Resources.StatusImageCreationSuccess, true);
                                }
                                else
                                {
                                    if (processImageErrCode != ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION)
                                        CustomMsgBox.Show(Properties.Resources.ErrUpdatingStartnetFile, Properties.Resources.StatusStartnetUpdate, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
                                    HandleImageError(e, 8, ImageProcessStepDetails.ADD_PKG_APPS, Properties.Resources.StatusFailed);
                                    return;
                                }
                            }
                            else
                            {
                                if (processImageErrCode != ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION)
                                    CustomMsgBox.Show(Properties.Resources.ErrAddingExternalApps, Properties.Resources.StatusAddingUserApps, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
                                HandleImageError(e, 7, ImageProcessStepDetails.ADD_PKG_APPS, Properties.Resources.StatusApplicationAddingFailure);
                                return;
                            }
                        }
                        else
                        { //errfunc for drivers
                            if (processImageErrCode == ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC_ALTERNATE)
                                CustomMsgBox.Show(Properties.Resources.ErrDISMParameterIncorrect, Properties.Resources.StatusAddingDrivers, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
                            else if (processImageErrCode != ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION)
                                CustomMsgBox.Show(GetLastErrorMessage(processImageErrCode), Properties.Resources.StatusAddingDrivers, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
                            HandleImageError(e, 6, ImageProcessStepDetails.ADD_PKG_APPS, Properties.Resources.StatusDriverAddingFailure);
                            return;
                        }
                    }
                    else
                    {
                        if (processImageErrCode != ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION)
                            CustomMsgBox.Show(GetLastErrorMessage(processImageErrCode), Properties.Resources.StatusAddingUserPack, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
                        HandleImageError(e, 5, ImageProcessStepDetails.ADD_PKG_APPS, Properties.Resources.StatusUsrPkgAddingFailure);
                        return;
                    }
                }
                else
                {
                    if (processImageErrCode != ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION)
                        CustomMsgBox.Show(GetLastErrorMessage(processImageErrCode), Properties.Resources.StatusAddingLangPack, MessageBoxButtons.OK, MessageBoxIcon.Error, hWnd);
                    HandleImageError(e, 4, ImageProcessStepDetails.ADD_PKG_APPS, Properties.Resources.StatusLangPkgAddingFailure);
                    return;
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, m_ProgressMainForm.GetHandle_Safe());
            }
        }

        /// <summary>
        /// Runs on the UI thread. It shows the outcome and releases the form reference so the next
        /// CreateImage starts clean. e.Cancelled covers both user cancel and every failure path,
        /// because all of them set e.Cancel. DISM mount points are then cleaned once more.
        /// </summary>
        private static void bw_ProcessImageCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Set only when an exception escapes bw_ProcessImage, which its own catch mostly
                // prevents.
                if (e.Error != null)
                {
                    CustomMsgBox.Show(e.Error.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, m_ProgressMainForm.GetHandle_Safe());
                }
                else if (e.Cancelled)
                {
                    CustomMsgBox.Show(Properties.Resources.ErrImageProcessCancelled, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, m_ProgressMainForm.GetHandle_Safe());
                    // Cleans DISM mount points again after a cancelled or failed build, in case
                    // the worker's teardown left any.
                    PerformDISMCleanup();
                    m_ProgressMainForm.SetButtonMode(false);
                    m_ProgressMainForm = null;
                }
                else
                {
                    CustomMsgBox.Show(Properties.Resources.InfoImageProcessComplete, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Information, m_ProgressMainForm.GetHandle_Safe());

                    if (m_ProgressMainForm != null)
                    {
                        m_ProgressMainForm.SetButtonMode(false);
                        m_ProgressMainForm = null;
                    }
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Information, m_ProgressMainForm.GetHandle_Safe());
            }
        }

        /// <summary>
        /// Returns true exactly when the Cancelled flag is set.
        /// </summary>
        private static bool CheckIfAnyErrorOccured()
        {
            bool ErrorOccured = false;
            try
            {
                if (Cancelled)
                    ErrorOccured = true;
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, m_ProgressMainForm.GetHandle_Safe());
            }
            return ErrorOccured;
        }

        /// <summary>
        /// Undoes a partial build according to how far it got. CREATE_DIRECTORY_STRUCTURE only
        /// shuts DISM down, and MOUNT_IMAGE also deletes the working folder. OPEN_SESSION,
        /// ADD_LANG_INTSERVICING, UNMOUNT_IMAGE, CLEANUP_IMAGE and ADD_PKG_APPS close an open
        /// session, unmount with discard, delete the working folder and shut DISM down. Only the
        /// folder removal decides the return value, and any other step code does nothing and
        /// returns true.
        /// </summary>
        private static Boolean PerformImageCleanup(ImageProcessStepDetails stepDetails)
        {
            DirectoryInfo di = null;
            Boolean retCode = true;

            try
            {
                switch (stepDetails)
                {
                    case ImageProcessStepDetails.CREATE_DIRECTORY_STRUCTURE:
                        ShutdownDISM();
                        break;
                    case ImageProcessStepDetails.MOUNT_IMAGE:
                        // The mount step failed or was never reached, so there is nothing to
                        // unmount and the folder is removed directly.
                        ShutdownDISM();
                        di = new DirectoryInfo(MountPath);
                        retCode = RemoveMountFolder(di);
                        break;
                    case ImageProcessStepDetails.OPEN_SESSION:
                    case ImageProcessStepDetails.ADD_LANG_INTSERVICING:
                    case ImageProcessStepDetails.UNMOUNT_IMAGE:
                    case ImageProcessStepDetails.CLEANUP_IMAGE:
                        // A zero session means none was opened, so CloseSession is skipped.
                        if (session != 0)
                            CloseSession();
                        // DISM_DISCARD_IMAGE discards the mounted changes. Its result is ignored so
                        // the folder removal and shutdown still run.
                        UnmountImage(MountPath, ImageHandlerEnums.DISM_DISCARD_IMAGE);
                        di = new DirectoryInfo(MountPath);
                        retCode = RemoveMountFolder(di);
                        ShutdownDISM();
                        break;
                    case ImageProcessStepDetails.ADD_PKG_APPS:
                        if (session != 0)
                            CloseSession();
                        UnmountImage(MountPath, ImageHandlerEnums.DISM_DISCARD_IMAGE);
                        di = new DirectoryInfo(MountPath);
                        retCode = RemoveMountFolder(di);
                        ShutdownDISM();
                        break;
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, m_ProgressMainForm.GetHandle_Safe());
                retCode = false;
            }

            return retCode;
        }

        /// <summary>
        /// Reads the startnet file back from the image and compares it, exactly and
        /// case-sensitively, with the first configured startnet text; a difference returns
        /// ERR_FUNC. With no startnet setting nothing is compared and NO_ERR is returned. A missing
        /// or unreadable file throws and returns ERR_EXCEPTION after a message box.
        /// </summary>
        private static ImageHandlerEnums.IMAGE_RETURN_CODES CheckIfStartnetFileUpdated(string strMountPath)
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
            string strStartnetFilePath = "";
            string strFileFromMountPath = "";
            string strSelectedStartnetContents = "";
            List<string> listSelectedStartnet = null;

            try
            {
                strStartnetFilePath = strMountPath + "\\" + CommonSettings.StartnetFilePath;

                strFileFromMountPath = File.ReadAllText(strStartnetFilePath);
                listSelectedStartnet = GetSelectedConfigOption(ConfigurationSettings.CONF_STARTNETFILEALL);
                if (listSelectedStartnet != null)
                {
                    strSelectedStartnetContents = listSelectedStartnet.First();
                    if (strFileFromMountPath != strSelectedStartnetContents)
                        ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC;
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, m_ProgressMainForm.GetHandle_Safe());
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION;
            }

            return ReturnCode;
        }

        /// <summary>
        /// Besides answering, this re-enables the form buttons whenever a cancel is pending, which
        /// happens on every call while Cancelled is set.
        /// </summary>
        private static Boolean CheckIfProgressCancelled()
        {
            if (Cancelled)
            {
                m_ProgressMainForm.SetButtonMode(false);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies the boot WIM from the intermediate tree's source folder to the target folder,
        /// overwriting any file there. ".wim" is appended unless the name already contains ".wim"
        /// anywhere: "pe" becomes pe.wim and "pe.wim" stays. Success is judged by the file being
        /// present afterwards.
        /// </summary>
        private static ImageHandlerEnums.IMAGE_RETURN_CODES CopyWIMFile(string strTargetPath, string strApplicationStartupPath, string strTargetDriveFilename = "")
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
            string strWimFile = "";
            string strSourcePath = "";
            try
            {
                strSourcePath = CommonSettings.IntermediateMountPath + "\\" + CommonSettings.ImageDirectorySourcePath + "\\" +
                                CommonSettings.SourceImageName;

                if (strTargetDriveFilename.Contains(@".wim"))
                    strWimFile = strTargetPath + "\\" + strTargetDriveFilename;
                else
                    strWimFile = strTargetPath + "\\" + strTargetDriveFilename + ".wim";

                File.Copy(strSourcePath, strWimFile, true);
                if (!File.Exists(strWimFile))
                    ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC;

            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, m_ProgressMainForm.GetHandle_Safe());
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION;
            }

            return ReturnCode;
        }

        /// <summary>
        /// Wraps GetINTLSettings, passing the application folder as the script location. On an
        /// exception it shows the message and returns NO_ERR.
        /// </summary>
        private static ImageHandlerEnums.IMAGE_RETURN_CODES CheckIfBasicSettingsAreApplied(ref ERRCODE_INTLSETTING LangError, string strMountpath, string strLanguage, string strTimezone, string strScratchspace)
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;

            try
            {
                ReturnCode = GetINTLSettings(ref LangError, strMountpath, strLanguage, strTimezone, strScratchspace, System.Windows.Forms.Application.StartupPath);
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, m_ProgressMainForm.GetHandle_Safe());
            }
            return ReturnCode;
        }


        /// <summary>
        /// Runs the read-back script through cmd on the mounted folder and searches its output,
        /// ignoring case, for the selected language, time zone and scratch space, in that order.
        /// The first value not found sets LangError and returns ERR_FUNC_ALTERNATE. This is plain
        /// substring matching, so scratch space 32 passes if "32" appears anywhere in the output.
        /// Exceptions are shown and NO_ERR is returned.
        /// </summary>
        public static ImageHandlerEnums.IMAGE_RETURN_CODES GetINTLSettings(ref ERRCODE_INTLSETTING LangError, string strMountpath, string strSelectedLang, string strSelectedTimeZone, string strSelectedScratchSpace, string strApplicationStartupPath)
        {
            string strApplicationPath = "";
            string strResult = "";
            int index = 0;
            Process process = null;
            ProcessStartInfo startInfo = null;
            // Reset first so a success leaves no stale error from an earlier call.
            LangError = ERRCODE_INTLSETTING.ERR_SETSUCCESS;

            try
            {
                process = new Process();
                startInfo = new ProcessStartInfo();
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                startInfo.WorkingDirectory = ADKSelection.GetADKSelectedVersionPath();
                startInfo.FileName = "cmd.exe";
                strApplicationPath = strApplicationStartupPath + "\\" + CommonSettings.GetIntlSettingsFileName;

                // The trailing empty string still becomes a quoted "" argument after the quoting
                // step.
                string[] args = { "/c", strApplicationPath, strMountpath, "" };
                startInfo.Arguments = String.Join(" ", args.Select(x => @"""" + (x ?? "").Replace(@"""", "") + @"""").ToArray());

                startInfo.RedirectStandardOutput = true;
                startInfo.UseShellExecute = false;
                startInfo.CreateNoWindow = true;
                process.StartInfo = startInfo;
                process.Start();

                strResult = process.StandardOutput.ReadToEnd();
                CreateLogData(strResult, CALLER_LOGFORBATCH.CALLER_GETLANGUAGE);

                index = strResult.IndexOf(strSelectedLang, StringComparison.OrdinalIgnoreCase);
                if (index < 0)
                {
                    LangError = ERRCODE_INTLSETTING.ERR_SETLANGUAGE;
                    return ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC_ALTERNATE;
                }

                index = strResult.IndexOf(strSelectedTimeZone, StringComparison.OrdinalIgnoreCase);
                if (index < 0)
                {
                    LangError = ERRCODE_INTLSETTING.ERR_SETTIMEZONE;
                    return ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC_ALTERNATE;
                }

                index = strResult.IndexOf(strSelectedScratchSpace, StringComparison.OrdinalIgnoreCase);
                if (index < 0)
                {
                    LangError = ERRCODE_INTLSETTING.ERR_SETSCRATCHSPACE;
                    return ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC_ALTERNATE;
                }

            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, m_ProgressMainForm.GetHandle_Safe());
            }

            return ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
        }

        /// <summary>
        /// Formats the volume with the given drive letter through WMI's Win32_Volume.Format. It
        /// rejects anything not shaped like "E:" with false. Otherwise it returns true, including
        /// when no volume matched or the format threw, which is only shown in a message box.
        /// </summary>
        public static Boolean FormatUSBDrive(String driveLetter)
        {
            try
            {
                // Accepts exactly a letter followed by a colon, so "E:" passes while "E:\" or "EE"
                // do not. The letter is then embedded in the WQL query text.
                if (driveLetter.Length != 2 || driveLetter[1] != ':' || !char.IsLetter(driveLetter[0]))
                {
                    return false;
                }
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_Volume WHERE DriveLetter = '" + driveLetter + "'");

                foreach (ManagementObject vi in searcher.Get())
                {
                    // Arguments in Win32_Volume.Format order: file system FAT32, quick format on,
                    // 4096-byte clusters, a fixed volume label, compression off.
                    vi.InvokeMethod("Format", new object[] { "FAT32", true, 4096, "PcCheckWin", false });
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, m_ProgressMainForm.GetHandle_Safe());
            }

            return true;
        }


        /// <summary>
        /// Writes Runme.cmd into the media's external-apps folder, then copies two optional folders
        /// found under &lt;configuration dir&gt;\&lt;configuration name without extension&gt;.
        /// Media_Files goes into the external-apps folder and Mount_Files into the mounted Windows
        /// folder. Missing folders are skipped. Failures are reported on the progress line and
        /// cleared, so NO_ERR is returned unless a cancel is pending or an exception occurs.
        /// </summary>
        private static ImageHandlerEnums.IMAGE_RETURN_CODES CopyLooseFiles(string strMountPath)
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
            string strSourceAppPath = "";
            string strDestinationAppPath = "";

            try
            {
                if (TargetMedia == TargetMediaForImage.TARGET_USB || TargetMedia == TargetMediaForImage.TARGET_ISO)
                    strDestinationAppPath = strMountPath + "\\" + CommonSettings.ExternalAppDirectoryForUSBAndISO + "\\";
                else
                    strDestinationAppPath = strMountPath + "\\" + CommonSettings.ExternalAppDirectory + "\\";

                // Written before the existence check below. AddApplicationsSelectedByUser created
                // the same folder in step 7.
                UpdateRunmeFileContents(strDestinationAppPath);

                if (!Directory.Exists(strDestinationAppPath))
                    Directory.CreateDirectory(strDestinationAppPath);

                // A relative path, resolved against the process's current directory. Configuration
                // "lab.xml" gives <configuration dir>\lab\Media_Files.
                strSourceAppPath = CommonSettings.ConfigurationDirectoryName + "\\" +
                           Path.GetFileNameWithoutExtension(ConfigurationFileName) + "\\" + "Media_Files";

                SetProgressSummary("\n\t" + StatusAddingLooseFiles + strSourceAppPath, true);

                if (Directory.Exists(strSourceAppPath))
                    ReturnCode = CopyDirectoryContents(strSourceAppPath, strDestinationAppPath, false);

                // A skipped protected file (ERR_FUNC_ALTERNATE) still lets Mount_Files be copied.
                // A harder failure skips that second copy.
                if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR || ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC_ALTERNATE)
                {
                    if (!CheckIfProgressCancelled())
                    {
                        strDestinationAppPath = strMountPath + "\\" + CommonSettings.DefaultMountFolderName + "\\";

                        if (!Directory.Exists(strDestinationAppPath))
                            Directory.CreateDirectory(strDestinationAppPath);

                        strSourceAppPath = CommonSettings.ConfigurationDirectoryName + "\\" +
                           Path.GetFileNameWithoutExtension(ConfigurationFileName) + "\\" + "Mount_Files";

                        SetProgressSummary("\n\t" + StatusAddingLooseFiles + strSourceAppPath, true);

                        if (Directory.Exists(strSourceAppPath))
                            ReturnCode = CopyDirectoryContents(strSourceAppPath, strDestinationAppPath, false);
                    }
                }

                if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                {
                    if (CheckIfProgressCancelled())
                    {
                        SetProgressSummary(StatusSuccess, false);
                        return ReturnCode;
                    }

                    SetProgressSummary(StatusSuccessWithDots, false);
                }
                else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC)
                {
                    SetProgressSummary(ErrApplicationNotExists, false);
                }
                else if (ReturnCode == ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC_ALTERNATE)
                {
                    //no loose files added
                }
                else if (ReturnCode != ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR)
                {
                    SetProgressSummary(StatusFailedWithDot + " - " + GetLastErrorMessage(ReturnCode), false);
                }

                if (CheckIfProgressCancelled())
                    return ReturnCode;
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_EXCEPTION;
            }
            return ReturnCode;
        }

        /// <summary>
        /// For ISO and USB targets, prunes language subfolders in four media folders under
        /// MountPath. A folder is deleted when its name contains a hyphen but neither "en-us" nor
        /// the selected language, so with fr-fr chosen "de-de" goes while names without a hyphen
        /// stay. Matching is case-sensitive. WIM targets are left untouched. Any failure, including
        /// a missing folder or no language setting, returns ERR_FUNC.
        /// </summary>
        public static ImageHandlerEnums.IMAGE_RETURN_CODES RemoveUnwantedLanguageDirectories(TargetMediaForImage targetMediaType)
        {
            ImageHandlerEnums.IMAGE_RETURN_CODES ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.NO_ERR;
            int index = 0;
            string strSelectedLanguage = "";
            string strLanguageDirectory = "";
            string strDir = "";
            string[] arrDirectories = null;

            try
            {
                // Read before the media test, so even a WIM build fails here when no language is
                // configured.
                strSelectedLanguage = GetSelectedConfigOption(ConfigurationSettings.CONF_LANGUAGE).First();

                if (targetMediaType == TargetMediaForImage.TARGET_ISO || targetMediaType == TargetMediaForImage.TARGET_USB)
                {
                    strLanguageDirectory = MountPath + "\\" + CommonSettings.LangFolderPathForMedia;
                    arrDirectories = Directory.GetDirectories(strLanguageDirectory);
                    foreach (var dir in arrDirectories)
                    {
                        strDir = "";
                        index = dir.LastIndexOf("\\");
                        // Keeps only the last path segment: "...\de-de" becomes "de-de".
                        strDir = dir.Remove(0, index + 1);
                        if (!strDir.Contains("en-us") && !strDir.Contains(strSelectedLanguage) && strDir.Contains("-"))
                            Directory.Delete(dir, true);
                    }

                    strLanguageDirectory = "";
                    arrDirectories = null;
                    strLanguageDirectory = MountPath + "\\" + CommonSettings.LangFolderPathForMediaBoot;
                    arrDirectories = Directory.GetDirectories(strLanguageDirectory);

                    foreach (var dir in arrDirectories)
                    {
                        strDir = "";
                        index = dir.LastIndexOf("\\");
                        strDir = dir.Remove(0, index + 1);
                        if (!strDir.Contains("en-us") && !strDir.Contains(strSelectedLanguage) && strDir.Contains("-"))
                            Directory.Delete(dir, true);
                    }

                    strLanguageDirectory = "";
                    arrDirectories = null;
                    strLanguageDirectory = MountPath + "\\" + CommonSettings.LangFolderPathForMediaEFIBoot;
                    arrDirectories = Directory.GetDirectories(strLanguageDirectory);
                    foreach (var dir in arrDirectories)
                    {
                        strDir = "";
                        index = dir.LastIndexOf("\\");
                        strDir = dir.Remove(0, index + 1);
                        if (!strDir.Contains("en-us") && !strDir.Contains(strSelectedLanguage) && strDir.Contains("-"))
                            Directory.Delete(dir, true);
                    }

                    strLanguageDirectory = "";
                    arrDirectories = null;
                    strLanguageDirectory = MountPath + "\\" + CommonSettings.LangFolderPathForMediaEFIMicrosoft;
                    arrDirectories = Directory.GetDirectories(strLanguageDirectory);
                    foreach (var dir in arrDirectories)
                    {
                        strDir = "";
                        index = dir.LastIndexOf("\\");
                        strDir = dir.Remove(0, index + 1);
                        if (!strDir.Contains("en-us") && !strDir.Contains(strSelectedLanguage) && strDir.Contains("-"))
                            Directory.Delete(dir, true);
                    }
                }
            }
            catch (Exception ex)
            {
                ReturnCode = ImageHandlerEnums.IMAGE_RETURN_CODES.ERR_FUNC;
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, m_ProgressMainForm.GetHandle_Safe());
            }

            return ReturnCode;
        }

        /// <summary>
        /// Appends one record to the batch-output log in the program folder: the calling step's
        /// name, the local date and time, the script output and a dashed separator. CreateImage
        /// deletes this file at the start of each build, so it holds only the current build's
        /// records. Write errors are shown, not thrown.
        /// </summary>
        private static void CreateLogData(string strLogData, CALLER_LOGFORBATCH callerRoutine)
        {
            string MyLogfile = System.Windows.Forms.Application.StartupPath + "\\" + CommonSettings.LogForBatchFileMonitoring;
            string timestamp = DateTime.Now.Date.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString();
            string strCallerType = "";

            try
            {
                switch (callerRoutine)
                {
                    case CALLER_LOGFORBATCH.CALLER_COPYPE:
                        strCallerType = "CreateDirectoryStructure";
                        break;
                    case CALLER_LOGFORBATCH.CALLER_CREATEBOOTMEDIA:
                        strCallerType = "CreateBootableMedia";
                        break;
                    case CALLER_LOGFORBATCH.CALLER_GETLANGUAGE:
                        strCallerType = "GetINTLSettings";
                        break;
                    case CALLER_LOGFORBATCH.CALLER_SETLANGUAGE:
                        strCallerType = "SetLangAndIntlServicingSettings";
                        break;
                }

                // The true argument opens the file for appending and creates it when missing.
                StreamWriter sw = new StreamWriter(MyLogfile, true);
                sw.Write("Caller Method : " + strCallerType);
                sw.Write("\r\n");
                sw.Write("Calling Time : " + timestamp);
                sw.Write("\r\n");
                sw.Write("Output Message : \r\n" + strLogData);
                sw.Write("\r\n");
                sw.Write("-------------------------------------------------------------------------------------------------------------------------------------\r\n");
                sw.Close();
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, m_ProgressMainForm.GetHandle_Safe());
            }
        }
        /// <summary>
        /// Loads the user-defined configuration file named ConfigurationFileName plus ".xml". It
        /// returns true when any Applications-type entry's value equals the product's AppPath
        /// exactly.
        /// </summary>
        private static Boolean CheckIfMivelinIncluded(frmStandardMode.EuroProductInfo.EuroProduct ApplicationEntry)
        {
            Boolean retValue = false;
            string strConfigurationFileName = ConfigurationFileName + ".xml";
            List<ConfigurationData> configFileList = ConfigurationDataManager.GetConfigFileContents(strConfigurationFileName, ConfigurationType.CONFIG_USERDEFINED);
            if (configFileList != null)
            {
                foreach (var data in configFileList)
                {
                    if (data.strSettingType == Properties.Resources.StrSettingTypeApplications)
                    {
                        if (data.strSettingValue == ApplicationEntry.AppPath)
                        {
                            retValue = true;
                            break;
                        }
                    }
                }
            }
            return retValue;
        }


        /// <summary>
        /// Decides whether the given USB drive letter belongs to a permitted plug model. It gets
        /// the drive's disk number from WMI, then walks every present disk interface through
        /// SetupAPI. For each it reads the parent device's instance id for vendor and product ids,
        /// opens the disk and asks for its storage device number. For the disk with the matching
        /// number it returns IsPinkyPermitted's verdict. No match, or any failure, returns false.
        /// </summary>
        public static Boolean CheckIfVelvirelTestUSB(string MediaDrive)
        {
            IntPtr handle;
            Boolean result = true; uint index = 0;
            bool retCode = false;

            int ourMediaDisk = -1;
            long VendorId = 0;
            long DeviceId = 0;

            try
            {
                ourMediaDisk = GetMediaDiskIndex(MediaDrive);
                Win32Helper.SP_DEVICE_INTERFACE_DATA diskData;
                Guid diskClassGuid = new Guid(Win32Helper.GUID_DEVINTERFACE_DISK);

                handle = Win32Helper.SetupDiGetClassDevs(ref diskClassGuid, null, IntPtr.Zero,
                    Win32Helper.SetupDiGetClassDevsFlags.DIGCF_PRESENT |
                                    Win32Helper.SetupDiGetClassDevsFlags.DIGCF_DEVICEINTERFACE);

                if (handle.ToInt64() != Win32Helper.INVALID_HANDLE_VALUE)
                {
                    Win32Helper.SP_DEVINFO_DATA devInfo = new Win32Helper.SP_DEVINFO_DATA();
                    devInfo.cbSize = Marshal.SizeOf(devInfo);
                    diskData = new Win32Helper.SP_DEVICE_INTERFACE_DATA();
                    diskData.cbSize = Marshal.SizeOf(diskData);

                    index = 0;
                    // The loop ends once a SetupAPI call leaves ERROR_NO_MORE_ITEMS as the last
                    // error, which SetupDiEnumDeviceInterfaces does when index passes the last
                    // interface.
                    while (Win32Helper.GetLastError() != Win32Helper.ERROR_NO_MORE_ITEMS)
                    {
                        result = Win32Helper.SetupDiEnumDeviceInterfaces(handle, IntPtr.Zero, ref diskClassGuid, index, ref diskData);

                        if (result)
                        {
                            Win32Helper.SP_DEVICE_INTERFACE_DETAIL_DATA diskDetail = new Win32Helper.SP_DEVICE_INTERFACE_DETAIL_DATA();
                            // SetupAPI wants cbSize to be the fixed header size, not the
                            // marshalled struct size. With 2-byte characters that gives 2 + 6 = 8
                            // in a 64-bit process and 2 + 4 = 6 in a 32-bit one.
                            diskDetail.cbSize = Marshal.SystemDefaultCharSize;
                            if (IntPtr.Size == 8)
                                diskDetail.cbSize = diskDetail.cbSize + 6;
                            else
                                diskDetail.cbSize = diskDetail.cbSize + 4;

                            uint requiredSize = 0;
                            // The first call, with no buffer, only fills requiredSize. Its false
                            // result is expected and is overwritten.
                            result = Win32Helper.SetupDiGetDeviceInterfaceDetail(handle, ref diskData, IntPtr.Zero, 0, ref requiredSize, IntPtr.Zero);

                            uint reqSize = requiredSize;
                            uint parent;

                            //at this point we have its path
                            if (Win32Helper.SetupDiGetDeviceInterfaceDetail(handle, ref diskData, ref diskDetail, reqSize, ref requiredSize, ref devInfo))
                            {
                                //here we get parent and deviceId
                                if (Win32Helper.CM_Get_Parent(out parent, devInfo.devInst, 0) == Win32Helper.CR_SUCCESS)
                                {
                                    IntPtr bigbuffer;
                                    bigbuffer = Marshal.AllocHGlobal((int)reqSize);
                                    if (Win32Helper.CM_Get_Device_ID(parent, bigbuffer, reqSize, 0) == Win32Helper.CR_SUCCESS)
                                    {
                                        string Parsable = Marshal.PtrToStringAuto(bigbuffer);

                                        VendorId = 0;
                                        DeviceId = 0;
                                        ExtractVIdPIdForUSB(Parsable, ref VendorId, ref DeviceId);

                                        //here we get deviceNumber

                                        //OpenDevice--
                                        IntPtr deviceHandleForVolume = IntPtr.Zero;
                                        // Opened with zero access rights, which is enough for the
                                        // device-number query below.
                                        deviceHandleForVolume = Win32Helper.CreateFile(diskDetail.DevicePath, (uint)0,
                                            Win32Helper.FileMapAccess.FILE_SHARE_READ | Win32Helper.FileMapAccess.FILE_SHARE_WRITE,
                                            IntPtr.Zero, Win32Helper.FileCreateDisposition.OPEN_EXISTING,
                                            0, IntPtr.Zero);

                                        // we only need to see if its the correct device
                                        if (deviceHandleForVolume.ToInt32() != Win32Helper.INVALID_HANDLE_VALUE)
                                        {

                                            int bytesReturned;
                                            Win32Helper.STORAGE_DEVICE_NUMBER s = new Win32Helper.STORAGE_DEVICE_NUMBER();
                                            int sz = Marshal.SizeOf(s);
                                            IntPtr devNumBuf = Marshal.AllocHGlobal(sz);
                                            if (Win32Helper.DeviceIoControl(deviceHandleForVolume,
                                                Win32Helper.IOCTL_STORAGE_GET_DEVICE_NUMBER, IntPtr.Zero, 0,
                                                devNumBuf, sz, out bytesReturned, IntPtr.Zero))
                                            {
                                                s = (Win32Helper.STORAGE_DEVICE_NUMBER)Marshal.PtrToStructure(devNumBuf, typeof(Win32Helper.STORAGE_DEVICE_NUMBER));
                                                //if the device number does not match the one we want, we dont use it
                                                if (ourMediaDisk == s.DeviceNumber)
                                                {
                                                    // The matching disk ends the search either way.
                                                    // Buffers and the handle are freed before break
                                                    // because the frees after this block are skipped by
                                                    // it.
                                                    if (IsPinkyPermitted(VendorId, DeviceId))
                                                    {
                                                        retCode = true;
                                                        Marshal.FreeHGlobal(devNumBuf);
                                                        Win32Helper.CloseHandle(deviceHandleForVolume);
                                                        Marshal.FreeHGlobal(bigbuffer);
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        retCode = false;
                                                        Marshal.FreeHGlobal(devNumBuf);
                                                        Win32Helper.CloseHandle(deviceHandleForVolume);
                                                        Marshal.FreeHGlobal(bigbuffer);
                                                        break;
                                                    }
                                                }
                                            }

                                            Marshal.FreeHGlobal(devNumBuf);
                                            Win32Helper.CloseHandle(deviceHandleForVolume);
                                        }
                                    }
                                    Marshal.FreeHGlobal(bigbuffer);
                                }
                            }
                        }

                        index++;
                    }
                    Win32Helper.SetupDiDestroyDeviceInfoList(handle);
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, m_ProgressMainForm.GetHandle_Safe());
            }
            return retCode;
        }

        /// <summary>
        /// Parses the four hex digits after the last "VID_" and after the last "PID_" in a device
        /// instance id. USB\VID_1A2B&amp;PID_3C4D\... gives 0x1A2B and 0x3C4D. A missing marker
        /// leaves that output unchanged. Fewer than four characters after a marker, or non-hex
        /// digits, throw and are shown in a message box.
        /// </summary>
        public static void ExtractVIdPIdForUSB(string InstanceID, ref long VId, ref long PId)
        {
            var deviceVIDSubstring = "VID_";
            var devicePIDSubstring = "PID_";
            var indexVID = -1;
            var indexPID = -1;
            try
            {
                if (InstanceID.Length < deviceVIDSubstring.Length ||
                    InstanceID.Length < devicePIDSubstring.Length) return;

                indexVID = InstanceID.LastIndexOf(deviceVIDSubstring);
                if (indexVID != -1)
                {
                    indexVID += deviceVIDSubstring.Length;
                    string VID = InstanceID.Substring(indexVID, 4);
                    VId = Convert.ToInt64(VID, 16);
                }

                indexPID = -1;
                indexPID = InstanceID.LastIndexOf(devicePIDSubstring);
                if (indexPID != -1)
                {
                    indexPID += devicePIDSubstring.Length;
                    string PID = InstanceID.Substring(indexPID, 4);
                    PId = Convert.ToInt64(PID, 16);
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, m_ProgressMainForm.GetHandle_Safe());
            }
        }

        /// <summary>
        /// Returns true when some primary PermittedDiskList entry complements both ids: VId plus
        /// its vendor value and PId plus its device value must each be exactly 65535. For 16-bit
        /// ids this makes each stored value the bitwise complement of the allowed id. Entries not
        /// marked primary never match.
        /// </summary>
        public static bool IsPinkyPermitted(long VId, long PId)
        {
            bool retCode = false;
            try
            {

                for (var i = 0; i < PermittedDiskList.Count; i++)
                {
                    var PortEntry = PermittedDiskList.ElementAt(i);
                    if ((VId + PortEntry.VendorCompliment) == 65535 &&
                            (PId + PortEntry.DeviceCompliment) == 65535 && PortEntry.isPrimary)
                            {
                                return (true);
                            }
                }
            
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, m_ProgressMainForm.GetHandle_Safe());
            }
            return retCode;
        }

        //final check is DriveLetter 
        public static int GetMediaDiskIndex(string MediaDrive)
        {
            // Finds the Win32_DiskDrive.Index of the USB disk holding MediaDrive by walking WMI
            // associations from each USB disk to its partitions, and from each partition to its
            // logical disks. It returns -1 when no USB disk carries that letter. If several
            // matched, the last one found would win.
            int ret = -1;

            // Only disks whose interface type is USB are searched, so a non-USB drive letter
            // yields -1.
            var scraydisc = new System.Management.ManagementObjectSearcher("SELECT Index, Caption, DeviceID, Manufacturer,PNPDeviceID FROM Win32_DiskDrive WHERE InterfaceType='USB'");
            var otherCollection = scraydisc.Get();
            foreach (System.Management.ManagementObject drive in otherCollection)
            {
                var otherCollection2 = new System.Management.ManagementObjectSearcher("ASSOCIATORS OF " +
                    "{Win32_DiskDrive.DeviceID='" + drive["DeviceID"] + "'} WHERE AssocClass = Win32_DiskDriveToDiskPartition")
                        .Get();

                foreach (System.Management.ManagementObject partition in otherCollection2)
                {
                    var otherCollection3 = new System.Management.ManagementObjectSearcher("ASSOCIATORS OF " +
                    "{Win32_DiskPartition.DeviceID='" + partition["DeviceID"] + "'} WHERE AssocClass = Win32_LogicalDiskToPartition")
                        .Get();

                    foreach (System.Management.ManagementObject logDrv in otherCollection3)
                    {
                        // Exact comparison with the logical disk's DeviceID, so MediaDrive must
                        // have the "E:" form without a trailing backslash.
                        if (logDrv["DeviceID"].ToString() == MediaDrive)
                        {
                            ret = Convert.ToInt32(drive["Index"]);
                        }
                    }
                }
            }
            return ret;
        }



        /// <summary>
        /// Writes Runme.cmd into the given folder with the first configured Runme text. When none
        /// is configured it writes a two-line default that echoes a notice and turns echo off. Any
        /// existing file is overwritten. Returns true only on failure, after a message box that
        /// uses the startnet error text.
        /// </summary>
        private static Boolean UpdateRunmeFileContents(string strMountPath)
        {
            bool retCode = false;
            List<string> listRunmeFileContents = null;
            string strRunmeFilePath = "";
            string strRunmeFileContents = "";

            try
            {
                strRunmeFilePath = strMountPath + "\\Runme.cmd";

                listRunmeFileContents = GetSelectedConfigOption(ConfigurationSettings.CONF_RUNMEFILEALL);
                strRunmeFileContents = listRunmeFileContents?.First();

                if (listRunmeFileContents == null)
                    strRunmeFileContents = "@ECHO No Runme found, using default." + System.Environment.NewLine + "@ECHO OFF" + System.Environment.NewLine;

                File.WriteAllText(strRunmeFilePath, strRunmeFileContents);
            }
            catch (Exception)
            {
                retCode = true;
                MessageBox.Show(Properties.Resources.ErrUpdatingStartnetFile, ErrGeneralCaption);
            }

            return retCode;
        }

        /// <summary>
        /// Same pattern for Winpeshl.ini: the first configured Winpeshl text, or the same two-line
        /// default used for Runme.cmd when none is configured, written over any existing file. true
        /// means the write failed.
        /// </summary>
        private static Boolean UpdateWinpeshlFileContents(string strMountPath)
        {
            bool retCode = false;
            List<string> listWinpeshlFileContents = null;
            string strWinpeshlFilePath = "";
            string strWinpeshlFileContents = "";

            try
            {
                strWinpeshlFilePath = strMountPath + "\\Winpeshl.ini";

                listWinpeshlFileContents = GetSelectedConfigOption(ConfigurationSettings.CONF_WINPESHLFILEALL);
                strWinpeshlFileContents = listWinpeshlFileContents?.First();

                if (listWinpeshlFileContents == null)
                    strWinpeshlFileContents = "@ECHO No Runme found, using default." + System.Environment.NewLine + "@ECHO OFF" + System.Environment.NewLine;

                File.WriteAllText(strWinpeshlFilePath, strWinpeshlFileContents);
            }
            catch (Exception)
            {
                retCode = true;
                MessageBox.Show(Properties.Resources.ErrUpdatingWinpeshlFile, ErrGeneralCaption);
            }

            return retCode;
        }
    }
}
