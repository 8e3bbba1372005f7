using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using CSharpModule_Managed;
using Xunit;

public class QRCodesTests
{
    readonly IQRCodes_Managed module = new IQRCodes_Managed();
    readonly string work = Path.Combine(Path.GetTempPath(), "qr-" + Guid.NewGuid().ToString("N"));

    public QRCodesTests()
    {
        // The host's layout: QR_Init looks for zxing.dll in EDF\Xtra two folders above the module.
        string dir = Path.GetDirectoryName(typeof(IQRCodes_Managed).Assembly.Location);
        string xtra = Path.GetFullPath(Path.Combine(dir, "..", "..", "EDF", "Xtra"));
        Directory.CreateDirectory(xtra);
        File.Copy(Path.Combine(dir, "zxing.dll"), Path.Combine(xtra, "zxing.dll"), true);
        Directory.CreateDirectory(work);
        Assert.True(module.QR_Init());
    }

    string Write(string text)
    {
        string file = Path.Combine(work, text + ".png");
        Assert.True(module.QR_Write(text, file));
        return file;
    }

    List<string> Read(Bitmap image, int grid)
    {
        var texts = new List<string>();
        IntPtr list = IntPtr.Zero;
        if (((IQRCodes)module).QR_Read(image.GetHbitmap(), ref list, grid, grid))
        {
            for (IntPtr node = list; node != IntPtr.Zero;)
            {
                var match = (IQRCodes_Managed.QR_CODE_MATCHES)Marshal.PtrToStructure(node, typeof(IQRCodes_Managed.QR_CODE_MATCHES));
                texts.Add(match.TestString + "@" + match.X + "," + match.Y);
                node = match.pNext;
            }
            module.QR_FreeFound(list);
        }
        return texts;
    }

    [Fact]
    public void WrittenCodeIsReadBack()
    {
        string file = Write("SERVICE-TAG-42");
        using (var image = new Bitmap(file))
            Assert.Equal(new[] { "SERVICE-TAG-42@0,0" }, Read(image, 1));
    }

    [Fact]
    public void TwoCodesInDifferentCellsAreBothFound()
    {
        using (var screen = new Bitmap(800, 800))
        using (var g = Graphics.FromImage(screen))
        using (var first = new Bitmap(Write("FIRST")))
        using (var second = new Bitmap(Write("SECOND")))
        {
            g.Clear(Color.White);
            g.DrawImage(first, 10, 10, 370, 370);
            g.DrawImage(second, 410, 410, 370, 370);
            var found = Read(screen, 2);
            Assert.Contains("FIRST@0,0", found);
            Assert.Contains("SECOND@1,1", found);
            Assert.Equal(2, found.Count);
        }
    }

    [Fact]
    public void ImageWithoutCodesGivesEmptyList()
    {
        using (var blank = new Bitmap(400, 400))
        {
            using (var g = Graphics.FromImage(blank)) g.Clear(Color.White);
            Assert.Empty(Read(blank, 2));
        }
    }
}
