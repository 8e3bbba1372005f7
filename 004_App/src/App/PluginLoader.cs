using System;
using System.Runtime.InteropServices;

namespace App
{
    internal class PluginLoader
    {
        private readonly int ums;
        NativeLibrary library;
        /// <summary>
        /// Loads the named native library. When no module handle results, the wrapper is cleared to
        /// null.
        /// </summary>
        internal PluginLoader(string libraryPath)
        {
            library = new NativeLibrary(libraryPath);

            if (library.moduleHandle != IntPtr.Zero)
            {
                ums = library.Export2915();
                NativeLibrary.FreeLibrary(new IntPtr(ums));
            }
            else
            {
                library = null;
            }
        }


    }
}
