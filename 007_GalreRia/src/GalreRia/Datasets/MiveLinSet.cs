namespace GalreRia.Datasets
{
    using System.Data;
    using System.Xml;

    /// <summary>
    /// The report's data: one System row (the tested computer and the report's own fields) and one
    /// Process row per disk process in the testing log.
    /// </summary>
    public class MiveLinSet : DataSet
    {
        public MiveLinSet()
        {
            var system = this.Tables.Add("System");
            foreach (var name in new[] { "ComputerName", "Manufacturer", "Model", "SerialNumber", "OperatingSystem", "Signature", "UUID", "Address", "Footer" })
            {
                system.Columns.Add(name);
            }
            foreach (var name in new[] { "NoFormatting", "SignatureImage", "ShowLogoOrAddress" })
            {
                system.Columns.Add(name, typeof(bool));
            }
            var process = this.Tables.Add("Process");
            foreach (var name in new[] { "Disk", "Model", "SerialNumber", "Capacity", "Test", "Started", "Finished", "Result" })
            {
                process.Columns.Add(name);
            }
        }

        /// <summary>
        /// Replaces the tables' rows with the log's System element and its Process elements, each
        /// child element going to the column of its name. False when the log has no System element.
        /// </summary>
        public bool LoadTestingLog(XmlDocument log, bool noFormatting, string signature, string uuid, bool signatureImage, string address, string footer, bool showLogoOrAddress)
        {
            this.Clear();
            var system = log.DocumentElement?.SelectSingleNode("System");
            if (system == null)
            {
                return false;
            }
            var row = AddRow(this.Tables["System"], system);
            row["NoFormatting"] = noFormatting;
            row["Signature"] = signature;
            row["UUID"] = uuid;
            row["SignatureImage"] = signatureImage;
            row["Address"] = address;
            row["Footer"] = footer;
            row["ShowLogoOrAddress"] = showLogoOrAddress;
            foreach (XmlNode process in log.DocumentElement.SelectNodes("Process"))
            {
                AddRow(this.Tables["Process"], process);
            }
            return true;
        }

        private static DataRow AddRow(DataTable table, XmlNode element)
        {
            var row = table.NewRow();
            foreach (XmlNode field in element.ChildNodes)
            {
                if (field.NodeType == XmlNodeType.Element && table.Columns.Contains(field.Name))
                {
                    row[field.Name] = field.InnerText;
                }
            }
            table.Rows.Add(row);
            return row;
        }
    }
}
