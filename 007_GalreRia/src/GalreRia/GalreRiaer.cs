/*
 * Loads a testing log XML file into the MiveLinSet data set that the report uses, along with a
 * signature and UUID read from a companion report file, and also offers schema validation and
 * append-only logging. LoadTestingLog builds the report path from its path and reportName
 * arguments and reads the signature and UUID from the XML report. When no signature is found, it
 * reads the UUID from a text report with the same name instead. Each of the four report readers
 * returns the string "N/A" when the file or the value is missing, and LoadTestingLog uses that
 * value to decide on the fallback. Validation errors are appended to a text file in the
 * application base directory.
 */
namespace GalreRia
{
    using System;
    using System.ComponentModel;
    using System.Xml;
    using System.Windows.Forms;
    using System.Globalization;
    using System.Text;
    using System.Xml.Schema;
    using System.Xml.Linq;
    using System.Text.RegularExpressions;
    using GalreRia.Datasets;
    using IO = System.IO;

    /// <summary>
    /// Component holding the report data set together with log and report file helpers.
    /// </summary>
    public class GalreRiaer : Component
    {
        private IContainer components;

        /// <summary>
        /// This is the actual store for holding data intended for transfer to report designer
        /// </summary>
        public GalreRia.Datasets.MiveLinSet miveLinSet;
        
        /// <summary>
        /// Main constructors
        /// </summary>
        public GalreRiaer()
        {
            this.InitializeComponent();
        }

        public GalreRiaer(IContainer container)
        {
            // Adding the component to the container means it is disposed along with the container.
            container.Add(this);
            this.InitializeComponent();
        }


        /// <summary>
        /// Appends exception messages to MiveLinError.txt
        /// </summary>
        /// <param name="ex"></param>
        private static void LogException(MiveLinException ex)
        {
          // The file is opened in append mode, so each call adds one line and earlier entries are
          // kept.
          string errorLogPath = System.AppDomain.CurrentDomain.BaseDirectory + @"\MiveLinError.txt";
          string exceptionMessage = string.Format(CultureInfo.CurrentCulture, "MiveLinError Message:{0}", ex.Message);
          using (System.IO.StreamWriter w = new System.IO.StreamWriter(errorLogPath, true))
            {
              w.WriteLine(exceptionMessage);
            }
        }
      
        /// <summary>
        /// path is joined to filename and reportName by plain string concatenation, so it must
        /// already end with a directory separator.
        /// </summary>
        public bool LoadTestingLog(string filename,string reportName, string path, bool signatureImage, string address, string footer, bool ShowLogoOrAddress)
        {
            var xmlFile = new XmlDocument();
            xmlFile.XmlResolver = null;
            xmlFile.Load(path + filename);
            var logXml = xmlFile.OuterXml;
            // noFormatting is true when the MiveLinAll resource text is absent, compared
            // case-insensitively, so it is computed before the replacement below removes that
            // text.
            var noFormatting = logXml.IndexOf(GalreRia.Properties.Resources.MiveLinAll, StringComparison.OrdinalIgnoreCase) == -1;
            logXml = logXml.Replace(GalreRia.Properties.Resources.MiveLinAll, GalreRia.Properties.Resources.MiveLinHeader);
            // The 0x1F control character is turned into a space before the text is parsed again.
            logXml = logXml.Replace('\x1F', ' ');
            logXml = logXml.Replace("Value not provided by disk", "N/A");
            string reportFile = path + reportName + "_rep.xml";
            // For example, path "C:\logs\" and reportName "run1" read "C:\logs\run1_rep.xml" here.
            string signature = GetReportSignature(reportFile);
            string uuid = GetReportUUID(reportFile);
            // A signature of "N/A" covers a missing file, a missing or unclosed tag, or a tag
            // whose text is literally N/A; in each case only the UUID is re-read, and the
            // signature passed on stays "N/A".
            if (string.Compare(signature, "N/A", StringComparison.OrdinalIgnoreCase) == 0)
            {
                // Only a trailing ".xml" is swapped, giving "C:\logs\run1_rep.txt" in the example
                // above.
                reportFile = Regex.Replace(reportFile, @"\.xml$", ".txt", RegexOptions.IgnoreCase);
                uuid = GetTextReportUUID(reportFile);
            }
            // Reloading replaces the document's whole content with the edited text; LoadXml throws
            // XmlException if the edits leave it malformed.
            xmlFile.LoadXml(logXml);
            return miveLinSet.LoadTestingLog(xmlFile, noFormatting, signature, uuid, signatureImage, address, footer, ShowLogoOrAddress);
        }

        /// <summary>
        /// Appends messages to MiveLinD.txt
        /// </summary>
        /// <param name="message"></param>
        private static void LogMessage(string message)
        {
          // The log file is opened in append mode, so each call adds one line.
          string messageLogPath = System.AppDomain.CurrentDomain.BaseDirectory + @"MiveLinD.txt";
          string logLine = string.Format(CultureInfo.CurrentCulture, "MiveLin Message:{0}", message);
          using (System.IO.StreamWriter w = new System.IO.StreamWriter(messageLogPath, true))
            {
              w.WriteLine(logLine);
            }
        }

        /// <summary>
        /// Returns report UUID from viewed filename.
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetReportUUID(string filename)
        {
            // "N/A" is the sentinel value for every case where no UUID can be read.
            var reportUUID = "N/A";
            if (!IO.File.Exists(filename))
            {
                return reportUUID;
            }
            var xmlFile = new XmlDocument();
            xmlFile.XmlResolver = null;
            // Load throws on malformed XML, and that exception is not caught here.
            xmlFile.Load(filename);
            var outerXml = xmlFile.OuterXml;
            // The value is found by text search in the serialized XML rather than by element
            // lookup, so the first opening tag anywhere in the document is used, whatever element
            // it is nested in.
            var start = outerXml.IndexOf("<ReportUUID>", StringComparison.OrdinalIgnoreCase);
            if (start == -1)
            {
                return reportUUID;
            }
            var idx = start + "<ReportUUID>".Length;
            // A missing closing tag gives -1 here, and a closing tag before the opening one also
            // makes the length negative; both cases return "N/A". For
            // "<ReportUUID>abc</ReportUUID>" the length is 3 and the result is "abc".
            var length = outerXml.IndexOf("</ReportUUID>", StringComparison.OrdinalIgnoreCase) - idx;
            if (length < 0)
            {
                return reportUUID;
            }
            // The text is taken as it appears in OuterXml, so escaped characters such as &amp;
            // stay escaped.
            reportUUID = outerXml.Substring(idx, length);
            return reportUUID;
        }


        public static string GetTextReportSignature(string filename)
        {
            var reportDigitalSignature = "N/A";
            if (!IO.File.Exists(filename))
            {
                return reportDigitalSignature;
            }
            // FileShare.ReadWrite lets the file be read while another process still has it open
            // for writing.
            using (var fs = new IO.FileStream(filename, IO.FileMode.Open, IO.FileAccess.Read, IO.FileShare.ReadWrite))
            {
                // The reader assumes UTF-16 unless a byte order mark says otherwise.
                var reader = new IO.StreamReader(fs, Encoding.Unicode, true, 128);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.IndexOf("Report Digital Signature:", StringComparison.Ordinal) != -1)
                    {
                        // Every matching line overwrites the value, so the last match wins. Text
                        // after the first colon is kept as-is, so "Report Digital Signature: X"
                        // yields " X" with its leading space.
                        reportDigitalSignature = line.Substring(line.IndexOf(":", StringComparison.Ordinal) + 1);

                    }
                }
            }
            return reportDigitalSignature;
        }

        public static string GetTextReportUUID(string filename)
        {
            var reportUUID = "N/A";
            if (!IO.File.Exists(filename))
            {
                return reportUUID;
            }
            using (var fs = new IO.FileStream(filename, IO.FileMode.Open, IO.FileAccess.Read, IO.FileShare.ReadWrite))
            {
                var reader = new IO.StreamReader(fs, Encoding.Unicode, true, 128);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.IndexOf("Report UUID:", StringComparison.Ordinal) != -1)
                    {
                        // The last matching line wins, and text after the first colon keeps any
                        // leading space.
                        reportUUID = line.Substring(line.IndexOf(":", StringComparison.Ordinal) + 1);
                    }
                }
            }
            return reportUUID;
        }
        /// <summary>
        /// Returns Digital Signature from viewed filename.
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetReportSignature(string filename)
        {
            var reportDigitalSignature = "N/A";
            if (!IO.File.Exists(filename))
            {
                return reportDigitalSignature;
            }
            var xmlFile = new XmlDocument();
            xmlFile.XmlResolver = null;
            xmlFile.Load(filename);
            var outerXml = xmlFile.OuterXml;
            // The same text search as GetReportUUID: first opening tag, first closing tag, and
            // "N/A" when either is missing or they are out of order.
            var start = outerXml.IndexOf("<ReportDigitalSignature>", StringComparison.OrdinalIgnoreCase);
            if (start == -1)
            {
                return reportDigitalSignature;
            }
            var idx = start + "<ReportDigitalSignature>".Length;
            var length = outerXml.IndexOf("</ReportDigitalSignature>", StringComparison.OrdinalIgnoreCase) - idx;
            if (length < 0)
            {
                return reportDigitalSignature;
            }
            reportDigitalSignature = outerXml.Substring(idx, length);
            return reportDigitalSignature;
        }
     
        /// <summary>
        /// Validates whether the report file has valid format. Reports with incorrect XML file ERROR out. Reports that do not match the log schema error out as well.
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static bool ValidateLogFile(string filename)
        {
            var valid = true;
            // The file is read outside the try block, so I/O errors such as a missing file reach
            // the caller.
            var log = IO.File.ReadAllText(filename);
            try
            {
                var xmlFile = new XmlDocument();
                xmlFile.XmlResolver = null;
                xmlFile.LoadXml(log);
                var incomingXml = XDocument.Parse(xmlFile.OuterXml);
                var xmlSchema = new XmlSchemaSet();
                // The schema comes from an embedded resource and is registered for the empty
                // target namespace.
                xmlSchema.Add("", XmlReader.Create(new IO.StringReader(GalreRia.Properties.Resources.MiveLinLog)));

                // Validation does not stop at the first problem; each error is logged separately,
                // and any error makes the result false.
                incomingXml.Validate(xmlSchema, (o, e) =>
                {
                    LogException(new MiveLinException(e.Message));
                    valid = false;
                });
            }
            catch (XmlException)
            {
                LogException(new MiveLinException(GalreRia.Properties.Resources.XmlError));
                valid = false;
            }
            return valid;
        }
               
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not during finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Instantiate our data store and wire initialization
        /// </summary>
        private void InitializeComponent()
        {
            this.miveLinSet = new MiveLinSet();
        ((System.ComponentModel.ISupportInitialize)(this.miveLinSet)).BeginInit();
        // 
        // miveLinSet
        // 
        this.miveLinSet.DataSetName = "MiveLinSet";
        this.miveLinSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        ((System.ComponentModel.ISupportInitialize)(this.miveLinSet)).EndInit();
        }

    }

    /// <summary>
    /// This is the class for exceptions i.e. inner interface errors.
    /// </summary>
    [Serializable]
    public class MiveLinException : Exception
    {
        public MiveLinException()
        {
        }

        public MiveLinException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Format arguments are applied with the invariant culture, so the message does not change
        /// with the user's locale.
        /// </summary>
        public MiveLinException(string format, params object[] args)
            : base(string.Format(CultureInfo.InvariantCulture, format, args))
        {
        }

        public MiveLinException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public MiveLinException(string format, Exception innerException, params object[] args)
            : base(string.Format(CultureInfo.InvariantCulture, format, args), innerException)
        {
        }

        /// <summary>
        /// This constructor is needed to deserialize the exception, which the Serializable
        /// attribute allows.
        /// </summary>
        protected MiveLinException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
