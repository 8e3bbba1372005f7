using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Velvirel.WinExtras.Reporting;
using Xunit;

namespace App.Tests
{
    public class ServiceReportTests
    {
        [Theory]
        [InlineData(VelvirelReporting.PDF_REPORT_TYPES.SERVICE_REPORT_SLIM, "Overall Result: FAILED", "Warranty Usage Score")]
        [InlineData(VelvirelReporting.PDF_REPORT_TYPES.SERVICE_REPORT_TESTS, "Pattern test: Failed E42", "Surface scan: Passed")]
        [InlineData(VelvirelReporting.PDF_REPORT_TYPES.SERVICE_REPORT_SYSINFO, "Windows Version:", "Overall Result: FAILED")]
        [InlineData(VelvirelReporting.PDF_REPORT_TYPES.SERVICE_REPORT_FULL, "Windows Version:", "Pattern test: Passed")]
        public void ServicePdfOfEachKindOpensWithTitleAndResults(VelvirelReporting.PDF_REPORT_TYPES kind, string expected, string alsoExpected)
        {
            Files.LoadResults();
            Assert.True(VelvirelReporting.Initialise("5.6.7.8"));
            string path = Path.Combine(Path.GetTempPath(), "service-" + kind);
            string error = "";

            Assert.Equal(VelvirelReporting.PDF_RETURN.RETURN_OK, VelvirelReporting.CreateServicePdf(kind, ref path, ref error, true));

            Assert.EndsWith(".pdf", path);
            PdfDocument pdf = PdfReader.Open(path, PdfDocumentOpenMode.Import);
            // The report's title is ReportOptions' hidden default title.
            Assert.Equal("#35030", pdf.Info.Title);
            string text = Text(pdf);
            Assert.Contains("#35030", text);
            Assert.Contains(expected, text);
            Assert.Contains(alsoExpected, text);
        }

        [Fact]
        public void ServicePdfWithoutFilenameIsRefused()
        {
            Assert.True(VelvirelReporting.Initialise());
            string path = "", error = "";
            Assert.Equal(VelvirelReporting.PDF_RETURN.RETURN_FILENAME, VelvirelReporting.CreateServicePdf(VelvirelReporting.PDF_REPORT_TYPES.SERVICE_REPORT_FULL, ref path, ref error, false));
        }

        [Fact]
        public void ServiceXmlHoldsResultsAndChecksum()
        {
            Files.LoadResults();
            VelvirelReporting.XmlReportSoftwareDetails details = ScoreTests.Details("Rennoria");
            details.Checksum_sha256 = true;
            string path = Path.GetTempFileName();

            VelvirelReporting.CreateServiceXML(path, ref details);

            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-16\"?>", File.ReadAllText(path, Encoding.Unicode));
            XElement root = XDocument.Load(path).Root;
            Assert.Equal("Rennoria", root.Element("ProductName").Value);
            Assert.Equal(new[] { "Memory", "Storage" }, root.Element("TestResultModel").Elements("Group").Select(g => g.Attribute("GroupName").Value));
            Assert.Equal(ScoreTests.Md5WithoutChecksum(root, details.Checksum_Secret), root.Element("Checksum_md5").Value);
            Assert.Equal(64, root.Element("Checksum_sha256").Value.Length);
        }

        /// <summary>
        /// The report writes WinAnsi text, so its content streams carry the text as PDF strings.
        /// </summary>
        static string Text(PdfDocument pdf)
        {
            StringBuilder text = new StringBuilder();
            foreach (PdfPage page in pdf.Pages)
            {
                foreach (PdfItem item in page.Contents.Elements)
                {
                    PdfDictionary stream = (item as PdfSharp.Pdf.Advanced.PdfReference)?.Value as PdfDictionary ?? item as PdfDictionary;
                    text.Append(Encoding.GetEncoding("iso-8859-1").GetString(stream.Stream.UnfilteredValue));
                }
            }
            return text.ToString();
        }
    }
}
