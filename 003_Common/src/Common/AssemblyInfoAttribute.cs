/*
 * An attribute that accepts one string and stores none of it.
 */
using System;

namespace Common
{
	internal class AssemblyInfoAttribute : Attribute
	{
		public AssemblyInfoAttribute(string str)
		{
		}
	}
}
