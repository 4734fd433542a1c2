// Stand-in for the DevExpress WinForms library used by this project: printing a grid. There is
// no printer here, so ShowPreview opens a modal window (Name "PrintPreview") showing the report
// header and the grid's rows as the grid shows them.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem
    {
    }

    public class PrintableComponentLink
    {
        public PrintableComponentLink(PrintingSystem printingSystem) { }

        /// <summary>The GridControl to print.</summary>
        public object Component { get; set; }
        public object PageHeaderFooter { get; set; }
        public string RtfReportHeader { get; set; }

        /// <summary>
        /// Shows a modal preview (Form Name "PrintPreview"): a "previewHeader" label with the
        /// header text, a "previewGrid" table with the visible columns and filtered rows as
        /// display texts, and a "previewFooter" label with the column sums.
        /// </summary>
        public void ShowPreview()
        {
            GridControl grid = Component as GridControl;
            GridView view = grid == null ? null : grid.MainView as GridView;
            using (Form form = new Form { Name = "PrintPreview", Text = "BASKI ÖNİZLEME", Size = new Size(900, 600), StartPosition = FormStartPosition.CenterScreen })
            {
                Label header = new Label
                {
                    Name = "previewHeader", Text = RtfReportHeader ?? "", Dock = DockStyle.Top, Height = 44, BackColor = Color.White,
                    Font = new Font(FontFamily.GenericSansSerif, 14f, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter,
                };
                DataGridView table = new DataGridView
                {
                    Name = "previewGrid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                    BackgroundColor = Color.White, BorderStyle = BorderStyle.None, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                };
                Label sums = new Label { Name = "previewFooter", Dock = DockStyle.Bottom, Height = 28, BackColor = Color.White, TextAlign = ContentAlignment.MiddleRight };
                if (view != null)
                {
                    List<GridColumn> columns = view.Columns.Where(c => c.Visible).ToList();
                    foreach (GridColumn c in columns) table.Columns.Add(c.FieldName, c.FieldName);
                    for (int h = 0; h < view.RowCount; h++)
                    {
                        int row = h;
                        table.Rows.Add(columns.Select(c => (object)view.GetRowCellDisplayText(row, c)).ToArray());
                    }
                    if (view.OptionsView.ShowFooter)
                        sums.Text = string.Join("     ", columns.Where(c => view.SummaryText(c).Length > 0).Select(c => c.FieldName + ": " + view.SummaryText(c)));
                }
                form.Controls.Add(table);
                form.Controls.Add(header);
                form.Controls.Add(sums);
                form.Shown += (s, e) => table.ClearSelection();
                form.ShowDialog();
            }
        }
    }
}
