// Stand-in for the FastReport library used by this project. It reads a plain subset of the .frx
// report file, runs the report's SELECTs through System.Data.SqlClient and shows the filled texts
// in a modal window (Show) or, as there is no printer here, writes them to a text file (Print).
//
// The .frx subset:
//   <Report>
//     <Dictionary>
//       <MsSqlDataConnection ConnectionString="...">
//         <TableDataSource Name="Satis" SelectCommand="SELECT ..."/>   (one or more)
//       </MsSqlDataConnection>
//     </Dictionary>
//     <ReportPage>
//       <ReportTitleBand> <TextObject Text="..."/> ... </ReportTitleBand>      (printed once)
//       <DataBand DataSource="Satis"> <TextObject Text="[Satis.ADI]  [Satis.TUTAR:n2]"/> ... </DataBand>
//       <ReportSummaryBand> <TextObject Text="TOPLAM: [Toplam.TUTAR]"/> </ReportSummaryBand>
//     </ReportPage>
//   </Report>
// Bands are filled in file order. A DataBand gives one block per row of its data source; in a
// DataBand "[Name.Column]" takes the current row when Name is the band's source, elsewhere it
// takes the first row of that source. "[Name.Column:format]" formats the value with a .NET format
// string (numbers, and dates also when they come as text).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace FastReport
{
    public class ReportPrintSettings
    {
        public ReportPrintSettings() { ShowDialog = true; }

        /// <summary>Kept only; Print never shows a dialog here.</summary>
        public bool ShowDialog { get; set; }
    }

    public class Report : IDisposable
    {
        static readonly Regex Field = new Regex(@"\[([^\[\].:]+)\.([^\[\]:]+)(?::([^\[\]]+))?\]");
        XmlDocument document;
        string name = "report";

        public Report() { PrintSettings = new ReportPrintSettings(); }

        public ReportPrintSettings PrintSettings { get; private set; }

        /// <summary>Reads the .frx file (a path like report\x.frx is found relative to the working directory).</summary>
        public void Load(string fileName)
        {
            XmlDocument d = new XmlDocument();
            d.Load(fileName);
            document = d;
            name = Path.GetFileNameWithoutExtension(fileName.Replace('\\', '/'));
        }

        /// <summary>Runs the report and shows it in a modal window named "FastReportPreview".</summary>
        public void Show()
        {
            string text = Prepare();
            using (Form form = new Form { Name = "FastReportPreview", Text = "ÖNİZLEME - " + name, Size = new Size(640, 720), StartPosition = FormStartPosition.CenterScreen })
            {
                TextBox box = new TextBox
                {
                    Name = "reportText", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
                    Dock = DockStyle.Fill, BackColor = Color.White, Font = new Font(FontFamily.GenericMonospace, 10f), Text = text,
                };
                form.Controls.Add(box);
                form.Shown += (s, e) => box.Select(0, 0);
                form.ShowDialog();
            }
        }

        /// <summary>Runs the report and writes it, UTF-8, to print/yyyyMMdd_HHmmss_fff_name.txt beside the program.</summary>
        public void Print()
        {
            string text = Prepare();
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print");
            Directory.CreateDirectory(folder);
            string stem = Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + "_" + name);
            string path = stem + ".txt";
            for (int i = 2; File.Exists(path); i++) path = stem + "_" + i + ".txt";
            File.WriteAllText(path, text, new UTF8Encoding(false));
        }

        public void Dispose() { document = null; }

        /// <summary>Runs the data sources' SELECTs and fills the bands' texts, giving the report's pages as text.</summary>
        internal string Prepare()
        {
            if (document == null) throw new InvalidOperationException("No report is loaded.");
            return Render(RunQueries());
        }

        Dictionary<string, DataTable> RunQueries()
        {
            Dictionary<string, DataTable> tables = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
            foreach (XmlElement connection in document.SelectNodes("/Report/Dictionary/*[@ConnectionString]"))
            {
                using (SqlConnection c = new SqlConnection(connection.GetAttribute("ConnectionString")))
                {
                    c.Open();
                    foreach (XmlElement source in connection.SelectNodes("TableDataSource"))
                    {
                        DataTable t = new DataTable();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(source.GetAttribute("SelectCommand"), c)) adapter.Fill(t);
                        tables[source.GetAttribute("Name")] = t;
                    }
                }
            }
            return tables;
        }

        string Render(Dictionary<string, DataTable> tables)
        {
            StringBuilder text = new StringBuilder();
            foreach (XmlElement band in document.SelectNodes("/Report/ReportPage/*"))
            {
                List<XmlElement> texts = band.SelectNodes(".//TextObject").Cast<XmlElement>().ToList();
                if (band.Name != "DataBand")
                {
                    foreach (XmlElement t in texts) text.AppendLine(Fill(t, tables, null, null));
                    text.AppendLine();
                    continue;
                }
                string source = band.GetAttribute("DataSource");
                DataTable rows;
                if (!tables.TryGetValue(source, out rows)) continue;
                foreach (DataRow row in rows.Rows)
                {
                    foreach (XmlElement t in texts) text.AppendLine(Fill(t, tables, source, row));
                }
                text.AppendLine();
            }
            return text.ToString();
        }

        static string Fill(XmlElement textObject, Dictionary<string, DataTable> tables, string rowSource, DataRow row)
        {
            return Field.Replace(textObject.GetAttribute("Text"), m =>
            {
                DataTable t;
                string column = m.Groups[2].Value;
                if (!tables.TryGetValue(m.Groups[1].Value, out t) || !t.Columns.Contains(column)) return m.Value;
                DataRow r = string.Equals(m.Groups[1].Value, rowSource, StringComparison.OrdinalIgnoreCase) ? row : t.Rows.Count > 0 ? t.Rows[0] : null;
                object v = r == null ? null : r[column];
                if (v == null || v == DBNull.Value) return "";
                string format = m.Groups[3].Value;
                DateTime date;
                if (format.Length > 0 && v is string && DateTime.TryParse((string)v, out date)) v = date;
                IFormattable f = v as IFormattable;
                return format.Length > 0 && f != null ? f.ToString(format, null) : Convert.ToString(v);
            });
        }
    }
}
