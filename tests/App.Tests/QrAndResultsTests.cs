using System.Drawing;
using Velvirel.WinExtras.CORE;
using Velvirel.WinExtras.Reporting;
using Xunit;
using ZXing;

namespace App.Tests
{
    public class QrAndResultsTests
    {
        [Fact]
        public void QrBitmapDecodesToItsText()
        {
            Bitmap image = null;
            Assert.True(VelvirelReporting.CreateQRCode("SN 12345 / PASSED", ref image));
            Assert.Equal("SN 12345 / PASSED", new BarcodeReader().Decode(image).Text);
        }

        [Fact]
        public void ReportStringsLoadIntoEngine()
        {
            Assert.True(VelvirelReporting.LoadStrings("Rennoria"));
            Assert.Equal("Page {0} of {1}", CoreFunctions.CORE_Get_S((int)ReportStringTable.StringIDs.SID_Page, 14));
            Assert.Equal("pass", ReportStringTable.GetString(ReportStringTable.StringIDs.SID_Passed));
        }
    }
}
