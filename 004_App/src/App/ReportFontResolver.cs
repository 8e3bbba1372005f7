using System.IO;
using PdfSharp.Fonts;

namespace App
{
    /// <summary>
    /// PDFsharp draws with TrueType fonts it is handed: every family is answered with DejaVu Sans
    /// (regular or bold) from the machine's fonts (Debian's fonts-dejavu-core).
    /// </summary>
    internal class ReportFontResolver : IFontResolver
    {
        private const string FontFolder = "/usr/share/fonts/truetype/dejavu/";

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            return new FontResolverInfo(bold ? "DejaVuSans-Bold" : "DejaVuSans");
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(FontFolder + faceName + ".ttf");
        }
    }
}
