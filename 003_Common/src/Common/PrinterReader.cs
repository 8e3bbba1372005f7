using Common;

namespace Common
{
	internal class PrinterReader : IAssetFactory
	{
		public PrinterReader()
		{
		}
	}
}
