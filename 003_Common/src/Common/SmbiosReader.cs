using Common;

namespace Common
{
	internal class SmbiosReader : IAssetFactory
	{
		public SmbiosReader()
		{
		}
	}
}
