using System;
using Velvirel.Common;

namespace Velvirel.WinExtras.Uploader
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Net;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Connects to a network share with explicit credentials while this object lives. Disposing
    /// drops the connection.
    /// </summary>
    public class NetSharedFolder : IDisposable
    {
        public enum ResourceScope
        {
            Connected = 0x00000001,
            GlobalNetwork = 0x00000002,
            Remembered = 0x00000003,
            Recent = 0x00000004,
            Context = 0x00000005,
        }

        public enum ResourceType
        {
            Any = 0x00000000,
            Disk = 0x00000001,
            Print = 0x00000002,
            Reserved = 0x00000008,
        }


        public enum ResourceDisplaytype
        {
            Generic = 0x00000000,
            Domain = 0x00000001,
            Server = 0x00000002,
            Share = 0x00000003,
            File = 0x00000004,
            Group = 0x00000005,
            Network = 0x00000006,
            Root = 0x00000007,
            Shareadmin = 0x00000008,
            Directory = 0x00000009,
            Tree = 0x0000000a,
            Ndscontainer = 0x0000000b,
        }
        /// <summary>
        /// Laid out sequentially so it can be passed to WNetAddConnection2 as a NETRESOURCE.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class NetResource
        {
            public ResourceScope Scope;
            public ResourceType ResourceType;
            public ResourceDisplaytype DisplayType;
            public int Usage;
            public string LocalName;
            public string RemoteName;
            public string Comment;
            public string Provider;
        }


        [DllImport("mpr.dll")]
        private static extern int WNetAddConnection2(NetResource pstNetRes,
                                                     string psPassword, string psUsername, int piFlags);
        [DllImport("mpr.dll")]
        private static extern int WNetCancelConnection2(string psName, int piFlags, bool pfForce);

        private readonly string _networkName;

        public NetSharedFolder(string networkName, NetworkCredential credentials)
        {
            _networkName = networkName;

            var netResource = new NetResource();
            netResource.Scope = ResourceScope.GlobalNetwork;
            netResource.ResourceType = ResourceType.Disk;
            netResource.DisplayType = ResourceDisplaytype.Share;
            netResource.RemoteName = networkName;
            
            var userName = !string.IsNullOrEmpty(credentials.Domain)
                               ? $@"{credentials.Domain}\{credentials.UserName}"
                               : credentials.UserName;

            // A return of 0 means the connection was made. Any other value is a Win32 error code
            // and is thrown as an exception with that code.
            var result = WNetAddConnection2(netResource, credentials.Password, userName, 0);

            if (result != 0)
            {
                throw new System.ComponentModel.Win32Exception(result, JobStrings.NetFailed);
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Forces the connection closed even when files on the share are still open. The result
            // of the call is ignored.
            WNetCancelConnection2(_networkName, 0, true);
        }
    }
}
