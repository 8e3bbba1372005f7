using Common;

namespace Common
{
	internal class WmiReader : IAssetFactory
	{
		public WmiReader()
		{
		}
	}
}
