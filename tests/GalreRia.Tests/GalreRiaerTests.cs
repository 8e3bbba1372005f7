namespace GalreRia.Tests
{
    using System;
    using System.IO;
    using System.Text;
    using Xunit;

    public class GalreRiaerTests
    {
        private const string Log =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>{0}<MiveLinLog><System><ComputerName>PC1</ComputerName>" +
            "<Manufacturer>M</Manufacturer><Model>D</Model><SerialNumber>S1</SerialNumber><OperatingSystem>W</OperatingSystem></System>" +
            "<Process><Disk>0</Disk><Model>SSD</Model><SerialNumber>Value not provided by disk</SerialNumber><Capacity>1 GB</Capacity>" +
            "<Test>Scan</Test><Started>a</Started><Finished>b</Finished><Result>Passed</Result></Process>{1}</MiveLinLog>";

        private const string Stylesheet = "<?xml-stylesheet type=\"text/xsl\" href=\"MiveLinAll.xsl\"?>";

        private static string NewFolder(string name)
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), name) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(path);
            return path;
        }

        [Fact]
        public void LoadTestingLog_FillsTablesWithSignatureAndUuidFromRepXml()
        {
            var path = NewFolder("logs");
            File.WriteAllText(path + "disk1.xml", string.Format(Log, Stylesheet, ""));
            File.WriteAllText(path + "disk1_rep.xml", "<Report><ReportUUID>u-1</ReportUUID><ReportDigitalSignature>sig</ReportDigitalSignature></Report>");
            var loader = new GalreRiaer();

            Assert.True(loader.LoadTestingLog("disk1.xml", "disk1", path, true, "Addr", "Foot", false));

            var system = loader.miveLinSet.Tables["System"].Rows[0];
            Assert.Equal("PC1", system["ComputerName"]);
            Assert.Equal("sig", system["Signature"]);
            Assert.Equal("u-1", system["UUID"]);
            Assert.Equal(false, system["NoFormatting"]);
            var process = loader.miveLinSet.Tables["Process"];
            Assert.Equal(1, process.Rows.Count);
            Assert.Equal("N/A", process.Rows[0]["SerialNumber"]);
        }

        [Fact]
        public void LoadTestingLog_WithoutRepXml_TakesUuidFromTextReportInAFolderNamedXml()
        {
            // The folder name holds "xml": only the file's own extension becomes ".txt".
            var path = NewFolder("myxml");
            File.WriteAllText(path + "disk2.xml", string.Format(Log, "", ""));
            File.WriteAllText(path + "disk2_rep.txt", "Report UUID: 42\r\n", Encoding.Unicode);
            var loader = new GalreRiaer();

            Assert.True(loader.LoadTestingLog("disk2.xml", "disk2", path, false, "", "", true));

            var system = loader.miveLinSet.Tables["System"].Rows[0];
            Assert.Equal("N/A", system["Signature"]);
            Assert.Equal(" 42", system["UUID"]);
            Assert.Equal(true, system["NoFormatting"]);
        }

        [Fact]
        public void ValidateLogFile_AcceptsLogAndRejectsSchemaBreakWithErrorLog()
        {
            var path = NewFolder("logs");
            File.WriteAllText(path + "good.xml", string.Format(Log, Stylesheet, ""));
            File.WriteAllText(path + "bad.xml", string.Format(Log, "", "<Unexpected />"));
            var errorLog = AppDomain.CurrentDomain.BaseDirectory + @"\MiveLinError.txt";
            File.Delete(errorLog);

            Assert.True(GalreRiaer.ValidateLogFile(path + "good.xml"));
            Assert.False(File.Exists(errorLog));
            Assert.False(GalreRiaer.ValidateLogFile(path + "bad.xml"));
            Assert.Contains("Unexpected", File.ReadAllText(errorLog));
        }

        [Fact]
        public void ValidateLogFile_MalformedXml_LogsXmlError()
        {
            var path = NewFolder("logs");
            File.WriteAllText(path + "broken.xml", "<MiveLinLog><System>");
            var errorLog = AppDomain.CurrentDomain.BaseDirectory + @"\MiveLinError.txt";

            Assert.False(GalreRiaer.ValidateLogFile(path + "broken.xml"));
            Assert.Contains("MiveLinError Message:The testing log is not well-formed XML.", File.ReadAllText(errorLog));
        }
    }
}
