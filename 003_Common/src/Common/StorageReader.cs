namespace Common
{
	internal class StorageReader : IAssetFactory
	{
		public StorageReader()
		{
		}
	}
}
