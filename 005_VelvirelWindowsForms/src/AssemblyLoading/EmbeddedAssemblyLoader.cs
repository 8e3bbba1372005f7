using System;
using System.IO.Compression;
using System.Reflection;

namespace AssemblyLoading
{
    class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
            
        }
    }

    partial class EmbeddedAssemblyLoader
    {
        static readonly Assembly loadedAssembly;

        static EmbeddedAssemblyLoader()
        {
            // Both resolve handlers are attached before Assembly.Load, so requests raised during
            // that load reach them.
            AppDomain.CurrentDomain.ResourceResolve += LoadLibrary;
            AppDomain.CurrentDomain.AssemblyResolve += LoadContents;
            Assembly current = Assembly.GetExecutingAssembly();
            var asmInfo = LoadContents(current);
            loadedAssembly = Assembly.Load(asmInfo);
        }
    }
}
