/*
 * Keeps one static XmlDocument with its own lock object beside it.
 */
using Common;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Management;
using System.Xml;

namespace Common
{
	internal static class XmlCache
	{
		private static XmlDocument document;

		private static readonly object syncRoot = new object();
	}
}
