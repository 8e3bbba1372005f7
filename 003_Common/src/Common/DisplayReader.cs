using Common;

namespace Common
{
	internal class DisplayReader : IAssetFactory
	{
		public DisplayReader()
		{
		}
	}
}
