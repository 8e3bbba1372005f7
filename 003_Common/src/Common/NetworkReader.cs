using Common;

namespace Common
{
	internal class NetworkReader : IAssetFactory
	{
		public NetworkReader()
		{
		}
	}
}
