/*
 * Binds to the DISM and WIM imaging libraries at run time. LoadDISMDll loads dismapi.dll and
 * wimgapi.dll from the folder of the selected ADK and keeps their module handles in two static
 * fields. Each wrapper in NativeMethods looks up its export by name through GetProcAddress, turns
 * the address into the matching delegate type declared above, calls it and returns the native
 * result, reporting failures in a message box instead of throwing. DismInitialize loads the
 * libraries on first use, so it has to run before the other DISM wrappers, and FreeDISMDll
 * releases both modules when the work is finished.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using WinPEImageCreator.Common;
using WinPEImageCreator.Properties;
using ProcessPrivileges;

namespace WinPEImageCreator.Dism
{
    public static class DismAPI
    {
        #region Definitions
        //
        // delegate definitions
        //
        public delegate void DismProgressCallback(uint Current, uint Total, IntPtr UserData);

        /// <summary>
        /// These private delegate types mirror the native export signatures one to one and are used
        /// only with GetDelegateForFunctionPointer below; LPWStr marshals each string as a
        /// null-terminated UTF-16 buffer.
        /// </summary>
        private delegate int DismInitialize(DismEnumerations.DismLogLevel LogLevel,
                                                        [MarshalAs(UnmanagedType.LPWStr)] string LogFilePath,
                                                        [MarshalAs(UnmanagedType.LPWStr)] string ScratchDirectory);
        private delegate int DismShutdown();
        private delegate int DismCleanupMountpoints();
        /// <summary>
        /// Flags takes the DISM_MOUNT_* constants from ImageHandlerEnums, and ImageIdentifier tells
        /// the native call whether ImageIndex or ImageName selects the image.
        /// </summary>
        public delegate int DismMountImage([MarshalAs(UnmanagedType.LPWStr)] string ImageFilePath,
                                                [MarshalAs(UnmanagedType.LPWStr)] string MountPath,
                                                uint ImageIndex,
                                                [MarshalAs(UnmanagedType.LPWStr)] string ImageName,
                                                DismEnumerations.DismImageIdentifier ImageIdentifier,
                                                uint Flags,
                                                SafeWaitHandle CancelEvent,
                                                DismProgressCallback Progress,
                                                IntPtr UserData);
        /// <summary>
        /// Flags takes DISM_COMMIT_IMAGE or DISM_DISCARD_IMAGE, optionally combined with the
        /// high-word commit options.
        /// </summary>
        public delegate int DismUnmountImage([MarshalAs(UnmanagedType.LPWStr)] string MountPath,
                                                  uint Flags,
                                                  SafeWaitHandle CancelEvent,
                                                  DismProgressCallback Progress,
                                                  IntPtr UserData);
        /// <summary>
        /// Exported by wimgapi.dll rather than dismapi.dll; its result is a Win32 BOOL, marshalled
        /// as a four-byte value, not an int error code.
        /// </summary>
        public delegate bool WIMUnmountImage([MarshalAs(UnmanagedType.LPWStr)] string pszMountPath,
                                               [MarshalAs(UnmanagedType.LPWStr)] string pszWimFileName,
                                               uint dwImageIndex,
                                               [MarshalAs(UnmanagedType.Bool)] bool bCommitChanges);
        /// <summary>
        /// Session receives the handle that the add-package, add-driver and close calls take
        /// afterwards.
        /// </summary>
        public delegate int DismOpenSession([MarshalAs(UnmanagedType.LPWStr)] string ImagePath,
                                             [MarshalAs(UnmanagedType.LPWStr)] string WindowsDirectory,
                                             [MarshalAs(UnmanagedType.LPWStr)] string SystemDrive,
                                             out int Session);
        public delegate int DismCloseSession(int Session);
        /// <summary>
        /// Releases a structure that DISM allocated, such as the message returned through
        /// DismGetLastErrorMessage.
        /// </summary>
        public delegate int DismDelete(IntPtr DismStructure);
        /// <summary>
        /// Like the mount and unmount delegates, this one takes a DismProgressCallback; the
        /// instance passed in has to stay referenced until the call returns, because the function
        /// pointer given to native code does not keep the delegate alive.
        /// </summary>
        public delegate int DismAddPackage(int Session,
                                            [MarshalAs(UnmanagedType.LPWStr)] string PackagePath,
                                            [MarshalAs(UnmanagedType.Bool)] bool IgnoreCheck,
                                            [MarshalAs(UnmanagedType.Bool)] bool PreventPending,
                                            SafeWaitHandle CancelEvent,
                                            DismProgressCallback Progress,
                                            IntPtr UserData);
        public delegate int DismAddDriver(int Session,
                                            [MarshalAs(UnmanagedType.LPWStr)] string DriverPath,
                                            [MarshalAs(UnmanagedType.Bool)] bool ForceUnsigned);
        public delegate int DismGetLastErrorMessage(out IntPtr ErrorMessage);

        //
        // native function import
        //
        internal static class NativeMethods
        {
            /// <summary>
            /// DismCharacterSet sets the character set of the kernel32 and shell32 imports below.
            /// </summary>
            private const string DismDllName = "dismapi.dll";
            private const CharSet DismCharacterSet = CharSet.Unicode;

            /// <summary>
            /// Unicode makes the runtime bind to the wide-character (W) entry points of these Win32
            /// functions.
            /// </summary>
            [DllImport("shell32.dll", CharSet = DismCharacterSet)]
            public static extern IntPtr ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, ShowCommands nShowCmd);
            [DllImport("kernel32.dll", CharSet = DismCharacterSet)]
            public static extern IntPtr LoadLibrary(string lpFileName);
            [DllImport("kernel32.dll", CharSet = DismCharacterSet)]
            public static extern bool SetDllDirectory(string lpPathName);
            [DllImport("kernel32.dll", CharSet = DismCharacterSet)]
            public static extern bool FreeLibrary(IntPtr module);
            /// <summary>
            /// Ansi because export names in a module are single-byte strings and GetProcAddress has
            /// no wide variant.
            /// </summary>
            [DllImport("kernel32.dll", CharSet = CharSet.Ansi)]
            public static extern IntPtr GetProcAddress(IntPtr hModule, string lpProcName);
            /// <summary>
            /// Window-level helpers for device change notifications and the system menu;
            /// SetLastError lets a caller read the failure code with Marshal.GetLastWin32Error.
            /// </summary>
            [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern IntPtr RegisterDeviceNotification(IntPtr recipient, IntPtr notificationFilter, int flags);
            [DllImport("user32.dll")]
            public static extern bool UnregisterDeviceNotification(IntPtr handle);
            [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);
            [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern bool AppendMenu(IntPtr hMenu, Int32 uFlags, Int32 uIDNewItem, [MarshalAs(UnmanagedType.LPWStr)] string lpNewItem);
            [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern bool InsertMenu(IntPtr hMenu, Int32 uPosition, Int32 uFlags, Int64 uIDNewItem, [MarshalAs(UnmanagedType.LPWStr)] string lpNewItem);

            /// <summary>
            /// Loads the libraries on the first call, then calls the native DismInitialize. It
            /// returns 1 when loading fails or the export is missing; otherwise it returns the
            /// native result, where 0 maps to NO_ERR in FromFunc.
            /// </summary>
            public static int DismInitialize(DismEnumerations.DismLogLevel LogLevel, [MarshalAs(UnmanagedType.LPWStr)] string LogFilePath, [MarshalAs(UnmanagedType.LPWStr)] string ScratchDirectory)
            {
                int iRet = 0;
                string funcName = "DismInitialize";
                try
                {
                    // A zero handle means LoadDISMDll has not succeeded yet, and this is the only
                    // wrapper that loads the modules itself.
                    if (DismdllPtr == IntPtr.Zero)
                    {
                        if (!DismAPI.LoadDISMDll())
                        {
                            return 1;
                        }
                    }

                    // The name must match the export exactly, since GetProcAddress searches the
                    // module's export table by string.
                    IntPtr dismFunPtr = GetProcAddress(DismAPI.DismdllPtr, funcName);
                    // A missing export yields 1, which FromFunc maps to ERR_FUNC.
                    if (dismFunPtr == IntPtr.Zero)
                    {
                        MessageBox.Show(Resources.ErrDllFunctionAccess + funcName, Resources.ErrGeneralCaption);
                        iRet = 1;
                    }

                    // Builds a managed delegate over the raw export address; the delegate type
                    // fixes how arguments are marshalled, so it must match the native signature.
                    DismInitialize DismInitMethod = (DismInitialize)Marshal.GetDelegateForFunctionPointer(dismFunPtr, typeof(DismInitialize));
                    iRet = DismInitMethod(LogLevel, LogFilePath, null);
                }
                catch (Exception e)
                {
                    // Exceptions stop here and are shown to the user, so callers learn of a
                    // failure only through the returned value.
                    MessageBox.Show(e.Message, Resources.ErrGeneralCaption);
                }
                return iRet;
            }

            /// <summary>
            /// Relies on DismInitialize having loaded dismapi.dll, because it resolves its export
            /// through DismdllPtr without loading anything.
            /// </summary>
            public static int DismCleanupMountpoints()
            {
                int iRet = 0;
                string funcName = "DismCleanupMountpoints";
                try
                {
                    IntPtr dismFunPtr = GetProcAddress(DismAPI.DismdllPtr, funcName);
                    if (dismFunPtr == IntPtr.Zero)
                    {
                        MessageBox.Show(Resources.ErrDllFunctionAccess + funcName, Resources.ErrGeneralCaption);
                        iRet = 1;
                    }

                    DismCleanupMountpoints DismCleanupMountpoints = (DismCleanupMountpoints)Marshal.GetDelegateForFunctionPointer(dismFunPtr, typeof(DismCleanupMountpoints));
                    iRet = DismCleanupMountpoints();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, Resources.ErrGeneralCaption);
                }
                return iRet;
            }

            /// <summary>
            /// Counterpart of DismInitialize; like the other wrappers it resolves its export
            /// through DismdllPtr, so it must run before FreeDISMDll.
            /// </summary>
            public static int DismShutdown()
            {
                int iRet = 0;
                string funcName = "DismShutdown";
                try
                {
                    IntPtr dismFunPtr = GetProcAddress(DismAPI.DismdllPtr, funcName);
                    if (dismFunPtr == IntPtr.Zero)
                    {
                        MessageBox.Show(Resources.ErrDllFunctionAccess + funcName, Resources.ErrGeneralCaption);
                        iRet = 1;
                    }

                    DismShutdown shutdownDismDllMethod = (DismShutdown)Marshal.GetDelegateForFunctionPointer(dismFunPtr, typeof(DismShutdown));
                    iRet = shutdownDismDllMethod();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, Resources.ErrGeneralCaption);
                }
                return iRet;
            }

            /// <summary>
            /// UserData defaults to a zero pointer, so callers that need no context can omit it;
            /// DISM hands the value back to each Progress call.
            /// </summary>
            public static int DismMountImage([MarshalAs(UnmanagedType.LPWStr)] string ImageFilePath,
                                                [MarshalAs(UnmanagedType.LPWStr)] string MountPath,
                                                uint ImageIndex,
                                                [MarshalAs(UnmanagedType.LPWStr)] string ImageName,
                                                DismEnumerations.DismImageIdentifier ImageIdentifier,
                                                uint Flags,
                                                SafeWaitHandle CancelEvent,
                                                DismProgressCallback Progress,
                                                IntPtr UserData = default(IntPtr))
            {
                int iRet = 0;
                string funcName = "DismMountImage";
                try
                {
                    // Every wrapper below follows the same steps: resolve the export, wrap it in a
                    // delegate, call it and return its result, with 1 for a missing export.
                    IntPtr dismFunPtr = GetProcAddress(DismAPI.DismdllPtr, funcName);
                    if (dismFunPtr == IntPtr.Zero)
                    {
                        MessageBox.Show(Resources.ErrDllFunctionAccess + funcName, Resources.ErrGeneralCaption);
                        iRet = 1;
                    }

                    DismMountImage mountDismImageMethod = (DismMountImage)Marshal.GetDelegateForFunctionPointer(dismFunPtr, typeof(DismMountImage));
                    iRet = mountDismImageMethod(ImageFilePath, MountPath, ImageIndex, ImageName, ImageIdentifier, Flags, CancelEvent, Progress, UserData);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, Resources.ErrGeneralCaption);
                }
                return iRet;
            }

            /// <summary>
            /// Unmounts the image at MountPath; for example, Flags = DISM_COMMIT_IMAGE |
            /// DISM_COMMIT_GENERATE_INTEGRITY (0x00010000) saves the changes, while
            /// DISM_DISCARD_IMAGE (1) drops them.
            /// </summary>
            public static int DismUnmountImage([MarshalAs(UnmanagedType.LPWStr)] string MountPath,
                                                  uint Flags,
                                                  SafeWaitHandle CancelEvent,
                                                  DismProgressCallback Progress,
                                                  IntPtr UserData)
            {
                int iRet = 0;
                string funcName = "DismUnmountImage";
                try
                {
                    IntPtr dismFunPtr = GetProcAddress(DismAPI.DismdllPtr, funcName);
                    if (dismFunPtr == IntPtr.Zero)
                    {
                        MessageBox.Show(Resources.ErrDllFunctionAccess + funcName, Resources.ErrGeneralCaption);
                        iRet = 1;
                    }

                    DismUnmountImage UnmountDismImageMethod = (DismUnmountImage)Marshal.GetDelegateForFunctionPointer(dismFunPtr, typeof(DismUnmountImage));
                    iRet = UnmountDismImageMethod(MountPath, Flags, CancelEvent, Progress, UserData);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, Resources.ErrGeneralCaption);
                }
                return iRet;
            }

            /// <summary>
            /// Unmounts through wimgapi.dll instead of DISM, so it depends on WImgApiPtr. It
            /// returns the native BOOL, and it returns false both for a missing export and for any
            /// caught exception.
            /// </summary>
            public static bool WIMUnmountImage([MarshalAs(UnmanagedType.LPWStr)] string MountPath,
                                               [MarshalAs(UnmanagedType.LPWStr)] string MountFilename,
                                               uint ImageIndex,
                                               bool CommitChanges)
            {
                bool bRet = false;
                string funcName = "WIMUnmountImage";
                try
                {
                    IntPtr dismFunPtr = GetProcAddress(DismAPI.WImgApiPtr, funcName);
                    if (dismFunPtr == IntPtr.Zero)
                    {
                        MessageBox.Show(Resources.ErrDllFunctionAccess + funcName, Resources.ErrGeneralCaption);
                    }

                    WIMUnmountImage UnmountWIMImageMethod = (WIMUnmountImage)Marshal.GetDelegateForFunctionPointer(dismFunPtr, typeof(WIMUnmountImage));
                    // CommitChanges set to true writes the mounted changes back to the file named
                    // by MountFilename before unmounting.
                    bRet = UnmountWIMImageMethod(MountPath, MountFilename, ImageIndex, CommitChanges);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, Resources.ErrGeneralCaption);
                }
                return bRet;
            }

            /// <summary>
            /// Opens a servicing session on the image at ImagePath; the returned Session value is
            /// what DismAddPackage, DismAddDriver and DismCloseSession expect.
            /// </summary>
            public static int DismOpenSession([MarshalAs(UnmanagedType.LPWStr)] string ImagePath,
                                             [MarshalAs(UnmanagedType.LPWStr)] string WindowsDirectory,
                                             [MarshalAs(UnmanagedType.LPWStr)] string SystemDrive,
                                             out int Session)
            {
                int iRet = 0;
                string funcName = "DismOpenSession";
                // The out parameter is assigned before the try because the method can return
                // through the catch block, and C# requires every out parameter to be set on every
                // return path.
                Session = 0;
                try
                {
                    IntPtr dismFunPtr = GetProcAddress(DismAPI.DismdllPtr, funcName);
                    if (dismFunPtr == IntPtr.Zero)
                    {
                        MessageBox.Show(Resources.ErrDllFunctionAccess + funcName, Resources.ErrGeneralCaption);
                        iRet = 1;
                    }

                    DismOpenSession OpenDismSessionMethod = (DismOpenSession)Marshal.GetDelegateForFunctionPointer(dismFunPtr, typeof(DismOpenSession));
                    // Session is filled only when the native call is reached; otherwise it keeps
                    // the 0 set above.
                    iRet = OpenDismSessionMethod(ImagePath, WindowsDirectory, SystemDrive, out Session);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, Resources.ErrGeneralCaption);
                }
                return iRet;
            }

            /// <summary>
            /// Closes a handle obtained from DismOpenSession; each opened session needs one such
            /// call.
            /// </summary>
            public static int DismCloseSession(int Session)
            {
                int iRet = 0;
                string funcName = "DismCloseSession";
                try
                {
                    IntPtr dismFunPtr = GetProcAddress(DismAPI.DismdllPtr, funcName);
                    if (dismFunPtr == IntPtr.Zero)
                    {
                        MessageBox.Show(Resources.ErrDllFunctionAccess + funcName, Resources.ErrGeneralCaption);
                        iRet = 1;
                    }

                    DismCloseSession CloseDismSessionMethod = (DismCloseSession)Marshal.GetDelegateForFunctionPointer(dismFunPtr, typeof(DismCloseSession));
                    iRet = CloseDismSessionMethod(Session);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, Resources.ErrGeneralCaption);
                }
                return iRet;
            }

            /// <summary>
            /// Frees memory owned by DISM, e.g. the pointer produced by DismGetLastErrorMessage.
            /// </summary>
            public static int DismDelete(IntPtr DismStructure)
            {
                int iRet = 0;
                string funcName = "DismDelete";
                try
                {
                    IntPtr dismFunPtr = GetProcAddress(DismAPI.DismdllPtr, funcName);
                    if (dismFunPtr == IntPtr.Zero)
                    {
                        MessageBox.Show(Resources.ErrDllFunctionAccess + funcName, Resources.ErrGeneralCaption);
                        iRet = 1;
                    }

                    DismDelete DismDeleteMethod = (DismDelete)Marshal.GetDelegateForFunctionPointer(dismFunPtr, typeof(DismDelete));
                    iRet = DismDeleteMethod(DismStructure);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, Resources.ErrGeneralCaption);
                }
                return iRet;
            }

            /// <summary>
            /// Adds the package at PackagePath to the image behind Session; IgnoreCheck and
            /// PreventPending are passed to native code as four-byte BOOL values.
            /// </summary>
            public static int DismAddPackage(int Session,
                                            [MarshalAs(UnmanagedType.LPWStr)] string PackagePath,
                                            [MarshalAs(UnmanagedType.Bool)] bool IgnoreCheck,
                                            [MarshalAs(UnmanagedType.Bool)] bool PreventPending,
                                            SafeWaitHandle CancelEvent,
                                            DismProgressCallback Progress,
                                            IntPtr UserData)
            {
                int iRet = 0;
                string funcName = "DismAddPackage";
                try
                {
                    IntPtr dismFunPtr = GetProcAddress(DismAPI.DismdllPtr, funcName);
                    if (dismFunPtr == IntPtr.Zero)
                    {
                        MessageBox.Show(Resources.ErrDllFunctionAccess + funcName, Resources.ErrGeneralCaption);
                        iRet = 1;
                    }

                    DismAddPackage addPackageMethod = (DismAddPackage)Marshal.GetDelegateForFunctionPointer(dismFunPtr, typeof(DismAddPackage));
                    iRet = addPackageMethod(Session, PackagePath, IgnoreCheck, PreventPending, CancelEvent, Progress, UserData);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, Resources.ErrGeneralCaption);
                }
                return iRet;
            }

            /// <summary>
            /// Adds the driver at DriverPath to the image behind Session; ForceUnsigned is
            /// forwarded as a BOOL.
            /// </summary>
            public static int DismAddDriver(int Session,
                                            [MarshalAs(UnmanagedType.LPWStr)] string DriverPath,
                                            [MarshalAs(UnmanagedType.Bool)] bool ForceUnsigned)
            {
                int iRet = 0;
                string funcName = "DismAddDriver";
                try
                {
                    IntPtr dismFunPtr = GetProcAddress(DismAPI.DismdllPtr, funcName);
                    if (dismFunPtr == IntPtr.Zero)
                    {
                        MessageBox.Show(Resources.ErrDllFunctionAccess + funcName, Resources.ErrGeneralCaption);
                        iRet = 1;
                    }

                    DismAddDriver addDriverMethod = (DismAddDriver)Marshal.GetDelegateForFunctionPointer(dismFunPtr, typeof(DismAddDriver));
                    iRet = addDriverMethod(Session, DriverPath, ForceUnsigned);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, Resources.ErrGeneralCaption);
                }
                return iRet;
            }

            /// <summary>
            /// Fetches the text of the last DISM error as a pointer to a DISM-owned structure,
            /// which the caller reads and then releases with DismDelete.
            /// </summary>
            public static int DismGetLastErrorMessage(out IntPtr ErrorMessage)
            {
                int iRet = 0;
                string funcName = "DismGetLastErrorMessage";
                // Set before the try for the same out-parameter rule as in DismOpenSession, so a
                // failed lookup hands back a zero pointer.
                ErrorMessage = IntPtr.Zero;
                try
                {
                    IntPtr dismFunPtr = GetProcAddress(DismAPI.DismdllPtr, funcName);
                    if (dismFunPtr == IntPtr.Zero)
                    {
                        MessageBox.Show(Resources.ErrDllFunctionAccess + funcName, Resources.ErrGeneralCaption);
                        iRet = 1;
                    }

                    DismGetLastErrorMessage GetDismLastErrorMessageMethod = (DismGetLastErrorMessage)Marshal.GetDelegateForFunctionPointer(dismFunPtr, typeof(DismGetLastErrorMessage));
                    iRet = GetDismLastErrorMessageMethod(out ErrorMessage);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, Resources.ErrGeneralCaption);
                }
                return iRet;
            }
        }
        #endregion

        #region Definitions
        /// <summary>
        /// Module handle of dismapi.dll; zero means it is not loaded, and every DISM wrapper
        /// resolves its exports from it.
        /// </summary>
        private static IntPtr DismdllPtr = IntPtr.Zero;
        /// <summary>
        /// Module handle of wimgapi.dll, used only by WIMUnmountImage.
        /// </summary>
        private static IntPtr WImgApiPtr = IntPtr.Zero;
        #endregion

        /// <summary>
        /// Loads dismapi.dll, then wimgapi.dll, from the selected ADK folder, and returns true only
        /// when both handles are set. If dismapi loads and wimgapi does not, DismdllPtr stays set
        /// and the method returns false, so a later DismInitialize sees a nonzero handle and does
        /// not try again.
        /// </summary>
        public static bool LoadDISMDll()
        {
            try
            {
                string ADKPath = ADKSelection.GetADKSelectedVersionPath();
                // Adds the ADK folder to the process DLL search path so that libraries dismapi.dll
                // depends on are found beside it; the setting affects the whole process.
                NativeMethods.SetDllDirectory(ADKPath);
                IntPtr dllPtr = NativeMethods.LoadLibrary(Path.Combine(ADKPath, "dismapi.dll"));
                if (dllPtr != IntPtr.Zero)
                {
                    DismdllPtr = dllPtr;
                    // wimgapi.dll is attempted only after dismapi.dll has loaded.
                    dllPtr = NativeMethods.LoadLibrary(Path.Combine(ADKPath, "wimgapi.dll"));
                    if (dllPtr != IntPtr.Zero)
                    {
                        WImgApiPtr = dllPtr;
                    }
                    else
                    {
                        MessageBox.Show(Resources.ErrDllFunctionAccess, Resources.ErrGeneralCaption);
                    }
                }
                else
                {
                    MessageBox.Show(Resources.ErrDllFunctionAccess, Resources.ErrGeneralCaption);
                }
            }
            catch (Exception)
            {
                // Any exception, including one from reading the ADK path, ends up here and leaves
                // the handles as they were.
                MessageBox.Show(Resources.ErrDllLoading, Resources.ErrGeneralCaption);
            }

            // The result is decided from the fields rather than from the branches above, so
            // handles loaded by an earlier call also count.
            if (DismdllPtr == IntPtr.Zero || WImgApiPtr == IntPtr.Zero)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Releases both modules; run it only after all DISM calls, including DismShutdown, are
        /// done, because the wrappers resolve their exports through these handles.
        /// </summary>
        public static void FreeDISMDll()
        {
            try
            {
                NativeMethods.FreeLibrary(DismdllPtr);
                NativeMethods.FreeLibrary(WImgApiPtr);
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.ErrDllFreeing, Resources.ErrGeneralCaption);
            }
        }
    }
}
