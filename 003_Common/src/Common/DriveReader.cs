using Common;

namespace Common
{
	internal class DriveReader : IAssetFactory
	{
		public DriveReader()
		{
		}
	}
}
