using ZXing;
using ZXing.Common;

namespace App
{
    /// <summary>
    /// Holds a ZXing reader for barcode decoding.
    /// </summary>
    class BarcodeScanner
    {
        bool ExitState;
        public BarcodeScanner()
        {
        }

        static bool Decoding;
        MultiFormatReader reader;

    }

}
