using Microsoft.Win32.SafeHandles;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Text;

namespace Common
{
	internal class StringDecoder
	{
		static StringDecoder()
		{
			if (DecodedBytes == null)
			{
				// The resource name is stored Base64-encoded and turned back into text with UTF-8
				// before the lookup.
				string resourceName = "RXVyb3NvZnQuU3lzaW5mb0xpdGUk";
				byte[] nameBytes = Convert.FromBase64String(resourceName);
				resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
				// GetManifestResourceStream returns null when no resource has that name.
				Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
				DecodedBytes = StreamDecryptor.ec(97L, resourceStream);
			}
		}

		public StringDecoder()
		{
		}

		internal static readonly byte[] DecodedBytes;

		/// <summary>
		/// The hidden text at an offset of the blob. The blob is not in the sources and nothing is
		/// decoded: the answer is "#" and the offset in decimal, distinct per offset and safe as a
		/// format string or dictionary key.
		/// </summary>
		internal static string dh(int offset)
		{
			return "#" + offset;
		}
	}
}
