using Microsoft.Win32.SafeHandles;
using System.IO;
using System.Runtime.CompilerServices;

namespace Common
{
	internal class StreamDecryptor
	{
		static StreamDecryptor()
		{
			// The buffers start empty, and syncRoot serializes access to this shared static state.
			upperBound = int.MaxValue;
			lowerBound = int.MinValue;
			firstBuffer = new MemoryStream(0);
			secondBuffer = new MemoryStream(0);
			syncRoot = new object();
		}

		public StreamDecryptor()
		{
		}

		private static readonly object syncRoot;

		private static readonly int upperBound;

		private static readonly int lowerBound;

		private static readonly MemoryStream firstBuffer = null;

		private static readonly MemoryStream secondBuffer = null;

		private static readonly byte byteValue;

		/// <summary>
		/// Would decrypt the string blob read from the stream with the key. The blob is not in the
		/// sources (the stream is null), so nothing is read or decoded and the result is empty.
		/// </summary>
		internal static byte[] ec(long key, Stream stream)
		{
			return new byte[0];
		}
	}
}
