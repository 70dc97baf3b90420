// Stand-in for the FastReport.Report class of the FastReport .NET report engine, with only the
// members this program calls. It renders nothing: Show, Design and Print write the report's name
// and the data registered with it to <program folder>/Reports/out/<report>.xml and print one
// line naming that file.
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace FastReport
{
    public class Report : IDisposable
    {
        private string reportFile = "";
        private readonly DataSet data = new DataSet("Data");

        public PrintSettings PrintSettings { get; } = new PrintSettings();

        public void Load(string fileName)
        {
            reportFile = fileName;
        }

        /// <summary>Registers each table of the data set as a data source named after it.</summary>
        public void RegisterData(DataSet dataSet)
        {
            foreach (DataTable table in dataSet.Tables)
            {
                if (!data.Tables.Contains(table.TableName)) data.Tables.Add(table.Copy());
            }
        }

        public DataSourceBase GetDataSource(string alias)
        {
            return new DataSourceBase { Name = alias };
        }

        public void Show() { Write("Show"); }

        public void Design() { Write("Design"); }

        public void Print() { Write("Print"); }

        public void Dispose() { data.Dispose(); }

        private void Write(string action)
        {
            string name = Path.GetFileNameWithoutExtension(reportFile.Replace('\\', '/'));
            string dir = Path.Combine(Application.StartupPath, "Reports", "out");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name + ".xml");
            using (StreamWriter w = new StreamWriter(path))
            {
                w.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                w.WriteLine("<ReportOutput name=\"" + name + "\" action=\"" + action + "\">");
                data.WriteXml(w, XmlWriteMode.IgnoreSchema);
                w.WriteLine("</ReportOutput>");
            }
            Console.WriteLine("FastReport stand-in: " + action + " " + name + " -> " + path);
        }
    }

    public class DataSourceBase
    {
        public string Name { get; set; }
        public bool Enabled { get; set; }
    }

    public class PrintSettings
    {
        public bool ShowDialog { get; set; } = true;
    }
}
