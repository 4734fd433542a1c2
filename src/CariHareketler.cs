/*
 * Shows one account's title and its movement history in a read-only, filterable grid. cariId must
 * be set before the form is shown, because Load reads it for both queries. The grid is cleared and
 * then rebound. Every column is then locked for editing, the amount column gets number formatting,
 * and the ID column is hidden.
 */
using System;
using System.Data.SqlClient;

namespace MIRITRO
{
    public partial class CariHareketler : DevExpress.XtraEditors.XtraForm
    {
        SqlConnecitonClass sql = new SqlConnecitonClass();
        public int cariId { get; set; }

        public CariHareketler()
        {
            InitializeComponent();
        }

        private void CariHareketler_Load(object sender, EventArgs e)
        {
            SqlConnecitonClass.Baglan();
            cariUnvan.Text = Convert.ToString(sql.CommScalar("SELECT c_unvan FROM CARILER WHERE c_id=@id", new SqlParameter("@id", cariId)));
            // Clearing the data source and the columns first lets the grid build its columns again
            // from the new SELECT aliases.
            hareketGridControl.DataSource = null;
            hareketGrid.Columns.Clear();
            // ch_odeme_tipi: 1 sale, 2 service, 3-6 the ÖdemeAl kinds (kod + 2).
            hareketGridControl.DataSource = sql.ShowTable("SELECT ch_id AS ID, ch_tarih AS TARİH, CASE ch_odeme_tipi WHEN 1 THEN 'SATIŞ' WHEN 2 THEN 'SERVİS' " +
                "WHEN 3 THEN 'ALACAK GİRİŞİ' WHEN 4 THEN 'BORÇ GİRİŞİ' WHEN 5 THEN 'TAHSİLAT' WHEN 6 THEN 'ÖDEME' END AS TÜR, ch_ucret AS TUTAR, " +
                "ch_aciklama AS AÇIKLAMA, ch_teslim_alan AS TESLİM_ALAN FROM CARI_HAREKETLER WHERE ch_cari=@id ORDER BY ID DESC", new SqlParameter("@id", cariId));
            hareketGrid.OptionsView.ShowAutoFilterRow = true;
            hareketGrid.OptionsView.ShowFooter = true;
            // Each column is locked against edits, and its auto-filter row matches any substring
            // rather than only the start of the text.
            for (int i = 0; i < hareketGrid.Columns.Count; i++)
            {
                hareketGrid.Columns[i].OptionsColumn.AllowEdit = false;
                hareketGrid.Columns[i].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            }
            // Index 3 is TUTAR by SELECT order (ID, TARİH, TÜR, TUTAR), so reordering the SELECT
            // moves this format; "n2" shows 1234.5 as 1,234.50 in an en-US culture.
            hareketGrid.Columns[3].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            hareketGrid.Columns[3].DisplayFormat.FormatString = "n2";
            hareketGrid.BestFitColumns();
            // ID is hidden only after BestFitColumns; it stays in the data and drives the
            // descending sort, so the highest ID comes first.
            hareketGrid.Columns[0].Visible = false;
        }
    }
}
