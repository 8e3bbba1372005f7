using System.Drawing;
using System.IO;
using CSharpModule_Managed;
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

        /// <summary>
        /// Part 001's QR writer makes the image and saves it to a file; the file is read back into
        /// the bitmap and removed.
        /// </summary>
        public bool Encode(string text, ref Bitmap image)
        {
            string filename = Path.GetTempFileName();
            bool written = new IQRCodes_Managed().QR_Write(text, filename);
            if (written)
            {
                using (Bitmap saved = new Bitmap(filename))
                {
                    image = new Bitmap(saved);
                }
            }
            File.Delete(filename);
            return written;
        }
    }

}
