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
			AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(cu);
			AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ct);
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			string assemblyName = ct(executingAssembly);
			loadedAssembly = Assembly.Load(assemblyName);
		}

		public AssemblyResolver()
		{
		}

		private static readonly Assembly loadedAssembly;
	}
}
