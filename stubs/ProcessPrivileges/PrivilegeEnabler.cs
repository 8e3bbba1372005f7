// Stand-in for the third-party ProcessPrivileges library: only what 008's ImageHandler uses
// (PrivilegeEnabler over a process, Privilege.TakeOwnership), done over advapi32. Off Windows the
// advapi32 calls fail and the caller takes its own error path.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace ProcessPrivileges
{
    public enum Privilege
    {
        TakeOwnership
    }

    /// <summary>
    /// Enables the given privileges in the process token and disables again, on Dispose, those
    /// that were not enabled before.
    /// </summary>
    public sealed class PrivilegeEnabler : IDisposable
    {
        private const uint TOKEN_ADJUST_PRIVILEGES = 0x0020;
        private const uint TOKEN_QUERY = 0x0008;
        private const uint SE_PRIVILEGE_ENABLED = 0x00000002;

        [StructLayout(LayoutKind.Sequential)]
        private struct LUID
        {
            public uint LowPart;
            public int HighPart;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct TOKEN_PRIVILEGES
        {
            public uint PrivilegeCount;
            public LUID Luid;
            public uint Attributes;
        }

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool OpenProcessToken(IntPtr ProcessHandle, uint DesiredAccess, out IntPtr TokenHandle);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool LookupPrivilegeValue(string lpSystemName, string lpName, out LUID lpLuid);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool AdjustTokenPrivileges(IntPtr TokenHandle, bool DisableAllPrivileges, ref TOKEN_PRIVILEGES NewState,
            int BufferLength, ref TOKEN_PRIVILEGES PreviousState, ref int ReturnLength);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr hObject);

        private IntPtr m_Token;
        private TOKEN_PRIVILEGES[] m_Previous;

        public PrivilegeEnabler(Process process, params Privilege[] privileges)
        {
            if (!OpenProcessToken(process.Handle, TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY, out m_Token))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            m_Previous = new TOKEN_PRIVILEGES[privileges.Length];
            for (int i = 0; i < privileges.Length; i++)
            {
                LUID luid;
                if (!LookupPrivilegeValue(null, "Se" + privileges[i] + "Privilege", out luid))
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                }
                TOKEN_PRIVILEGES state = new TOKEN_PRIVILEGES { PrivilegeCount = 1, Luid = luid, Attributes = SE_PRIVILEGE_ENABLED };
                int length = 0;
                if (!AdjustTokenPrivileges(m_Token, false, ref state, Marshal.SizeOf(typeof(TOKEN_PRIVILEGES)), ref m_Previous[i], ref length))
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                }
            }
        }

        public void Dispose()
        {
            if (m_Token == IntPtr.Zero) return;
            for (int i = 0; i < m_Previous.Length; i++)
            {
                if (m_Previous[i].PrivilegeCount > 0)
                {
                    TOKEN_PRIVILEGES unused = new TOKEN_PRIVILEGES();
                    int length = 0;
                    AdjustTokenPrivileges(m_Token, false, ref m_Previous[i], Marshal.SizeOf(typeof(TOKEN_PRIVILEGES)), ref unused, ref length);
                }
            }
            CloseHandle(m_Token);
            m_Token = IntPtr.Zero;
        }
    }
}
