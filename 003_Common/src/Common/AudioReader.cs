using Common;

namespace Common
{
	internal class AudioReader : IAssetFactory
	{
		public AudioReader()
		{
		}
	}
}
