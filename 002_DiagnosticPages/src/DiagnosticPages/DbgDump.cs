using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace DiagnosticPages
{
    /// <summary>
    /// Writes a Windows crash dump of this process (dbghelp MiniDumpWriteDump) into the temporary
    /// folder, for the unhandled-exception handlers.
    /// </summary>
    internal static class DbgDump
    {
        private const int MiniDumpNormal = 0;

        [DllImport("dbghelp.dll", SetLastError = true)]
        private static extern bool MiniDumpWriteDump(IntPtr hProcess, int processId, Microsoft.Win32.SafeHandles.SafeFileHandle hFile,
            int dumpType, IntPtr exceptionParam, IntPtr userStreamParam, IntPtr callbackParam);

        public static bool CreateCrashDump()
        {
            Process process = Process.GetCurrentProcess();
            string path = Path.Combine(Path.GetTempPath(), process.ProcessName + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".dmp");
            bool written = false;
            try
            {
                using (FileStream file = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    written = MiniDumpWriteDump(process.Handle, process.Id, file.SafeFileHandle, MiniDumpNormal, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
                }
                return written;
            }
            finally
            {
                // Where no dump could be written (no dbghelp outside Windows), no empty file stays.
                if (!written)
                {
                    File.Delete(path);
                }
            }
        }
    }
}
