namespace Common
{
	internal class RegistryReader : IAssetFactory
	{
		public RegistryReader()
		{
		}
	}
}
