using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Velvirel.WinExtras.Reporting;

namespace App
{
    internal class XmlTemplate
    {
        /// <summary>
        /// The header declares utf-16, so text written after it must be UTF-16 encoded.
        /// </summary>
        private const string XmlHeader = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n";

        public XmlTemplate()
        {
        }

        /// <summary>
        /// The service report as XML: the software details and the engine's test results.
        /// </summary>
        internal static string Create(string ReportFilename, ref VelvirelReporting.XmlReportSoftwareDetails SoftwareDetails)
        {
            TestResultModel results = ReportData.TestResults;
            XDocument resultsXml = new XDocument();
            if (results != null)
            {
                using (XmlWriter writer = resultsXml.CreateWriter())
                {
                    new XmlSerializer(typeof(TestResultModel)).Serialize(writer, results);
                }
            }
            return Write(ReportFilename, SoftwareDetails, resultsXml.Root);
        }

        /// <summary>
        /// Writes the software details and the content under the root tag, then the checksums the
        /// details ask for: each is the hex digest of the text written before them (the root element
        /// as XElement.ToString gives it) followed by the secret, both as UTF-16. The file is
        /// UTF-16 text after XmlHeader; the text is returned. A root tag name that is no XML name
        /// throws.
        /// </summary>
        internal static string Write(string ReportFilename, VelvirelReporting.XmlReportSoftwareDetails SoftwareDetails, params object[] Content)
        {
            XElement root = new XElement(SoftwareDetails.RootTagName,
                new XElement("VendorName", SoftwareDetails.VendorName),
                new XElement("ProductName", SoftwareDetails.ProductName),
                new XElement("Version", SoftwareDetails.Version),
                new XElement("BuildDate", SoftwareDetails.BuildDate),
                SoftwareDetails.AdditionalValues.Select(v => new XElement(v.Key, v.Value)),
                Content);
            string text = root.ToString();
            if (SoftwareDetails.Checksum_md5)
            {
                root.Add(new XElement("Checksum_md5", Checksum(MD5.Create(), text, SoftwareDetails.Checksum_Secret)));
            }
            if (SoftwareDetails.Checksum_sha256)
            {
                root.Add(new XElement("Checksum_sha256", Checksum(SHA256.Create(), text, SoftwareDetails.Checksum_Secret)));
            }
            text = XmlHeader + root.ToString();
            File.WriteAllText(ReportFilename, text, Encoding.Unicode);
            return text;
        }

        private static string Checksum(HashAlgorithm algorithm, string text, string secret)
        {
            using (algorithm)
            {
                return BitConverter.ToString(algorithm.ComputeHash(Encoding.Unicode.GetBytes(text + secret))).Replace("-", "");
            }
        }
    }
}
