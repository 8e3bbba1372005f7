using System;
using System.Runtime.InteropServices;

namespace App
{
    internal class PluginLoader
    {
        private readonly int ums;
        NativeLibrary dllVersion;
        /// <summary>
        /// Loads the named native library. When no module handle results, the wrapper is cleared to
        /// null.
        /// </summary>
        internal PluginLoader(string aesCode)
        {
            dllVersion = new NativeLibrary(aesCode);

            if (dllVersion.moduleHandle != IntPtr.Zero)
            {
                ums = dllVersion.Export2915();
                NativeLibrary.FreeLibrary(new IntPtr(ums));
            }
            else
            {
                dllVersion = null;
            }
        }


    }
}
