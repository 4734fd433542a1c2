/*
 * Runs the sales basket. A barcode entered by Enter or the add button inserts an active
 * SATIS_HAREKETLERI row, and SatisSepet reloads all active rows into the grid and total field. The
 * basket lives in the database, so reopening the form shows the same lines.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MIRITRO
{
    public partial class SatisIslemleri : DevExpress.XtraEditors.XtraForm
    {
        SqlConnecitonClass sql = new SqlConnecitonClass();

        public SatisIslemleri()
        {
            InitializeComponent();
        }

        private void SatisIslemleri_Load(object sender, EventArgs e)
        {
            SqlConnecitonClass.Baglan();
            // Quantity starts at 1 and is reset to 1 after each add.
            satisAdet.Value = 1;
            SatisSepet();
        }

        /// <summary>
        /// The basket is every SATIS_HAREKETLERI line still active; CariSecim reads its ID and ADET
        /// columns when the sale is posted.
        /// </summary>
        public void SatisSepet()
        {
            // Clearing first makes the grid rebuild columns from the new query, so the index-based
            // settings below map to ID, STOK_ADI, ADET, TUTAR in that order.
            sepetGridControl.DataSource = null;
            sepetGrid.Columns.Clear();
            sepetGridControl.DataSource = sql.ShowTable("SELECT sts_id AS ID, st_adi AS STOK_ADI, sts_adet AS ADET, sts_tutar AS TUTAR FROM SATIS_HAREKETLERI LEFT JOIN STOK ON st_id=sts_stok_id WHERE sts_aktif=1 ORDER BY ID");
            sepetGrid.OptionsView.ShowFooter = true;
            for (int i = 0; i < sepetGrid.Columns.Count; i++)
                sepetGrid.Columns[i].OptionsColumn.AllowEdit = false;
            // Column 3 is TUTAR: two decimals and a footer sum.
            sepetGrid.Columns[3].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            sepetGrid.Columns[3].DisplayFormat.FormatString = "n2";
            sepetGrid.Columns[3].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            sepetGrid.Columns[3].SummaryItem.DisplayFormat = "{0:N2}";
            sepetGrid.BestFitColumns();
            sepetGrid.Columns[0].Visible = false;
            // Matches the footer sum; with no active rows SQL SUM yields NULL.
            calcEdit1.EditValue = sql.CommScalar("SELECT SUM(sts_tutar) FROM SATIS_HAREKETLERI WHERE sts_aktif=1");
        }

        private void satisEkle_Click(object sender, EventArgs e)
        {
            DataTable stok = sql.ShowTable("SELECT st_id, st_fiyat_satis FROM STOK WHERE st_barkod=@barkod", new SqlParameter("@barkod", satisBarkod.Text));
            // An unknown barcode warns and inserts nothing.
            if (stok.Rows.Count == 0)
            {
                MessageBox.Show("ÜRÜN BULUNAMADI", "BİLGİLENDİRME", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int adet = Convert.ToInt32(satisAdet.Value);
            // The line total is fixed at insert time: price 20 and quantity 3 store 60.
            sql.CommScalar("INSERT INTO SATIS_HAREKETLERI (sts_tarih, sts_stok_id, sts_adet, sts_tutar, sts_aktif) VALUES (GETDATE(), @stok, @adet, @tutar, 1)",
                new SqlParameter("@stok", stok.Rows[0]["st_id"]), new SqlParameter("@adet", adet),
                new SqlParameter("@tutar", Convert.ToDouble(stok.Rows[0]["st_fiyat_satis"]) * adet));
            satisBarkod.Text = "";
            satisAdet.Value = 1;
            SatisSepet();
        }

        private void satisBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                satisEkle_Click(sender, e);
        }

        private void satisVeresiye_Click(object sender, EventArgs e)
        {
            // An empty basket never opens CariSecim.
            if (sepetGrid.RowCount == 0)
                return;
            CariSecim cariSecim = new CariSecim();
            cariSecim.satis = 1;
            cariSecim.ShowDialog();
        }
    }
}
