using Common;

namespace Common
{
	internal class ProcessorReader : IAssetFactory
	{
		public ProcessorReader()
		{
		}
	}
}
