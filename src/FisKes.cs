/*
 * Builds an in-memory receipt: each add turns the typed item, quantity and unit price into a
 * fisSatirlari row shown in the grid, then recomputes the total over all rows.
 */
using System;
using System.Data;

namespace MIRITRO
{
    public partial class FisKes : DevExpress.XtraEditors.XtraForm
    {
        DataTable fisSatirlari = new DataTable();

        public FisKes()
        {
            InitializeComponent();
            fisSatirlari.Columns.Add("CİNSİ", typeof(string));
            fisSatirlari.Columns.Add("MİKTAR", typeof(int));
            fisSatirlari.Columns.Add("BİRİM_FİYAT", typeof(double));
            fisSatirlari.Columns.Add("TUTAR", typeof(double));
            fisGridControl.DataSource = fisSatirlari;
        }

        private void fisStokSec_Click(object sender, EventArgs e)
        {
            StokSecim stokSecim = new StokSecim();
            stokSecim.fis = 1;
            stokSecim.ShowDialog();
        }

        private void fisEkle_Click(object sender, EventArgs e)
        {
            // Rows without an item name are skipped and the inputs are kept.
            if (String.IsNullOrWhiteSpace(fCinsi.Text))
                return;
            double fiyat = Convert.ToDouble(fBirimFiyat.EditValue);
            // TUTAR is price times quantity, so 3 at 12.5 gives 37.5; an empty price converts to
            // 0.
            fisSatirlari.Rows.Add(fCinsi.Text, Convert.ToInt32(fMiktar.Value), fiyat, fiyat * Convert.ToInt32(fMiktar.Value));
            fisToplam.EditValue = fisSatirlari.Compute("SUM(TUTAR)", "");
            fCinsi.Text = "";
            fBirimFiyat.EditValue = null;
            fMiktar.Value = 0;
        }
    }
}
