namespace GalreRiaExample
{
    using System;
    using System.Data;
    using GalreRia;
    using MiveLin.ReportDoc;

    /// <summary>
    /// Loads a testing log (default: disk1.xml beside this program) into the report data set,
    /// prints its rows, binds the printable report to it and validates the log.
    /// Usage: GalreRiaExample.exe [folder/ [log.xml [report name]]]
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var path = args.Length > 0 ? args[0] : AppDomain.CurrentDomain.BaseDirectory;
            var log = args.Length > 1 ? args[1] : "disk1.xml";
            var reportName = args.Length > 2 ? args[2] : System.IO.Path.GetFileNameWithoutExtension(log);

            using (var loader = new GalreRiaer())
            using (var document = new GalreRiaDocument())
            {
                var loaded = loader.LoadTestingLog(log, reportName, path, false, "1 Example Street", "Printed by GalreRiaExample", true);
                Console.WriteLine("Loaded: " + loaded);
                foreach (DataTable table in loader.miveLinSet.Tables)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        Console.Write(table.TableName + ":");
                        foreach (DataColumn column in table.Columns)
                        {
                            Console.Write(" " + column.ColumnName + "=" + row[column]);
                        }
                        Console.WriteLine();
                    }
                }
                var system = loader.miveLinSet.Tables["System"].Rows;
                if (system.Count > 0)
                {
                    Console.WriteLine("Signature: " + system[0]["Signature"]);
                    Console.WriteLine("UUID: " + system[0]["UUID"]);
                }
                document.DataSource = loader.miveLinSet;
                Console.WriteLine("Report binds " + document.DataMember + " (" + document.Bands.Count + " bands)");
                var valid = GalreRiaer.ValidateLogFile(path + log);
                Console.WriteLine("Valid: " + valid);
                return valid ? 0 : 1;
            }
        }
    }
}
