/*
 * Builds invoice lines as rows in FATURA_HAREKETLERI with f_onay=0, and lists only those
 * unconfirmed rows. A line is typed in by hand or filled through StokSecim, which is opened with
 * fatura=1. Adding a line inserts it with the current date and the stokKullanim flag, resets the
 * inputs and the flag, then reloads the grid. The note button opens FaturaAciklama modally and
 * reloads after it closes.
 */
using System;
using System.Data.SqlClient;

namespace MIRITRO
{
    public partial class FaturaKes : DevExpress.XtraEditors.XtraForm
    {
        SqlConnecitonClass sql = new SqlConnecitonClass();
        /// <summary>
        /// 1 when the line was filled from stock by StokSecim; kept on the line as f_stok.
        /// </summary>
        public int stokKullanim { get; set; }

        public FaturaKes()
        {
            InitializeComponent();
        }

        private void FaturaKes_Load(object sender, EventArgs e)
        {
            SqlConnecitonClass.Baglan();
            FaturaDoldur();
        }

        /// <summary>
        /// Lists the lines not yet confirmed (f_onay=0), the ones FaturaAciklama writes its note on.
        /// </summary>
        void FaturaDoldur()
        {
            faturaGridControl.DataSource = null;
            faturaGrid.Columns.Clear();
            // TUTAR is computed in SQL per line, e.g. f_miktar 3 × f_birim_fiyat 12.50 = 37.50.
            // Rows whose f_onay is no longer 0 drop out of this list.
            faturaGridControl.DataSource = sql.ShowTable("SELECT f_id AS ID, f_cinsi AS CİNSİ, f_miktar AS MİKTAR, f_birim_fiyat AS BİRİM_FİYAT, f_miktar*f_birim_fiyat AS TUTAR, f_aciklama AS AÇIKLAMA FROM FATURA_HAREKETLERI WHERE f_onay=0 ORDER BY ID");
            for (int i = 0; i < faturaGrid.Columns.Count; i++)
                faturaGrid.Columns[i].OptionsColumn.AllowEdit = false;
            faturaGrid.BestFitColumns();
            faturaGrid.Columns[0].Visible = false;
        }

        private void faturaStokSec_Click(object sender, EventArgs e)
        {
            StokSecim stokSecim = new StokSecim();
            // fatura is set before ShowDialog so the dialog has it from the start; ShowDialog
            // blocks until StokSecim closes.
            stokSecim.fatura = 1;
            stokSecim.ShowDialog();
        }

        private void faturaEkle_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(fCinsi.Text))
                return;
            sql.CommScalar("INSERT INTO FATURA_HAREKETLERI (f_tarih, f_cinsi, f_miktar, f_birim_fiyat, f_stok, f_onay) VALUES (GETDATE(), @cinsi, @miktar, @fiyat, @stok, 0)",
                new SqlParameter("@cinsi", fCinsi.Text), new SqlParameter("@miktar", Convert.ToInt32(fMiktar.Value)),
                new SqlParameter("@fiyat", Convert.ToDouble(fBirimFiyat.EditValue)), new SqlParameter("@stok", stokKullanim));
            fCinsi.Text = "";
            fBirimFiyat.EditValue = null;
            fMiktar.Value = 0;
            // Clearing the flag keeps the next hand-typed line from being stored with f_stok=1.
            stokKullanim = 0;
            FaturaDoldur();
        }

        private void faturaAciklama_Click(object sender, EventArgs e)
        {
            new FaturaAciklama().ShowDialog();
            // The grid reloads only after the modal dialog returns, so any notes it wrote are
            // shown.
            FaturaDoldur();
        }
    }
}
