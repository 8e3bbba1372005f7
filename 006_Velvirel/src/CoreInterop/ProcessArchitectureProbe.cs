using System;
using System.Runtime.InteropServices;

namespace CoreInterop
{
    internal class ProcessArchitectureProbe
    {
        #region Native methods
        [DllImport("kernel32.dll")]
        private static extern IntPtr GetCurrentProcess();

        /// <summary>
        /// IsWow64Process2 returns two IMAGE_FILE_MACHINE codes: the one the process runs as, and
        /// the native one of the host. SetLastError lets a failed call be read back through
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CallingConvention = CallingConvention.Winapi)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool IsWow64Process2(IntPtr hProcess,
                                    out ushort pusProcessMachine,
                                    out ushort pusNativeMachine);

        #endregion Native methods

        #region Private fields and enums

        /// <summary>
        /// Holds Unknown until a probe stores a result, so readers must treat Unknown as "no answer
        /// yet" rather than as an architecture.
        /// </summary>
        static ProcessorArchitecture currentArchitecture = ProcessorArchitecture.Unknown;
        /// <summary>
        /// The four architectures take 0 to 3; Unknown and Error follow them as separate values, so
        /// a failed probe can be told apart from one with no result.
        /// </summary>
        enum ProcessorArchitecture : int { x86 = 0, x64 = 1, ARM = 2, ARM64 = 3, Unknown = 4, Error = 5 }
        private static DeviceBase currentDevice = null;


        /// <remarks>
        /// Note: details at
        /// https://docs.microsoft.com/en-gb/windows/win32/sysinfo/image-file-machine-constants
        /// </remarks>
        private enum MachineType : int
        {
            /// <summary>
            /// Members are IMAGE_FILE_MACHINE values, compared against the ushort codes that
            /// IsWow64Process2 returns. For example, 0x8664 is AMD64 and 0xaa64 is ARM64.
            /// </summary>
            Unspecified = 0x0, Host = 0x1, I386 = 0x14c, R4000 = 0x162, R10000 = 0x166, WceMipsV2 = 0x168, Alpha = 0x169, SH3 = 0x184, SH3Dsp = 0x1a2, SH3E = 0x1a3, SH4 = 0x1a4, SH5 = 0x1a6, ARM2 = 0x1a8, ARMThumb = 0x1c0, ARMNT = 0x1c2, AM33 = 0x1c4, PowerPC = 0x1d3, PowerPCFP = 0x1f0, IA64 = 0x1f1, MIPS16 = 0x200, MIPS16Alt = 0x266,
            MIPSFPU16 = 0x284, EBC = 0x366, M32R = 0x466, SH5Alt = 0x284, AMD64Alt = 0x520, CEE = 0xcef, TriCore = 0xebc, AMD64 = 0x8664, ARM64Alt = 0x9041, ARM642 = 0xaa64, RiscV = 0xc0ee,
        }

        #endregion Private fields and enums
    }
}
