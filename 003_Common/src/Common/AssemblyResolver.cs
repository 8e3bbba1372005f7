using Common;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Common
{
	internal partial class AssemblyResolver
	{
		/// <summary>
		/// The handlers are registered before Assembly.Load, so any resolution that load triggers
		/// already reaches them.
		/// </summary>
		static AssemblyResolver()
		{
			AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(OnResourceResolve);
			AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			string assemblyName = GetAssemblyName(executingAssembly);
			loadedAssembly = Assembly.Load(assemblyName);
		}

		public AssemblyResolver()
		{
		}

		private static readonly Assembly loadedAssembly;

		/// <summary>
		/// The name of the assembly to load: this assembly's own full name.
		/// </summary>
		private static string GetAssemblyName(Assembly assembly)
		{
			return assembly.FullName;
		}

		/// <summary>
		/// An assembly asked for under the loaded assembly's name is answered with it.
		/// </summary>
		private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
		{
			return (loadedAssembly != null && args.Name == loadedAssembly.FullName) ? loadedAssembly : null;
		}

		/// <summary>
		/// A resource that could not be found is looked up in the loaded assembly.
		/// </summary>
		private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
		{
			return loadedAssembly;
		}
	}
}
