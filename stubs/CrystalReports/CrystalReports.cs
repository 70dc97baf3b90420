// Stand-in for the Crystal Reports runtime (CrystalDecisions.CrystalReports.Engine and
// CrystalDecisions.Windows.Forms) with only the members 006_HrManager calls. It renders nothing:
// when a viewer is given a report, the report's name and the data set on it are written as XML to
// <program folder>/Reports/out/<report>.xml and one line naming that file is printed.
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : IDisposable
    {
        private readonly DataSet data = new DataSet("Data");

        /// <summary>Copies the tables of the data set into the report, replacing earlier data.</summary>
        public void SetDataSource(DataSet dataSet)
        {
            data.Tables.Clear();
            foreach (DataTable table in dataSet.Tables) data.Tables.Add(table.Copy());
        }

        public void Dispose() { data.Dispose(); }

        internal void Write(string action)
        {
            string name = GetType().Name;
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
            Console.WriteLine("Crystal Reports stand-in: " + action + " " + name + " -> " + path);
        }
    }

    /// <summary>The base of the report classes generated from .rpt files.</summary>
    public class ReportClass : ReportDocument
    {
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    public class CrystalReportViewer : Control
    {
        private object reportSource;

        /// <summary>Setting a report shows it: the stand-in writes the report's output.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ReportDocument report = value as ReportDocument;
                if (report != null) report.Write("Show");
            }
        }
    }
}
