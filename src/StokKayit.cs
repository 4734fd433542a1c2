/*
 * Creates or edits one row of the STOK table. On load it opens the connection and fills the three
 * sub-category lookups. When stokId is not 0 it then copies that row into the editors; otherwise
 * the barcode box gets gelenBarkod. Saving needs a name and a barcode and runs an INSERT or an
 * UPDATE, chosen by stokId, with the same parameters. It then refreshes an open StokTablo form,
 * confirms and closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MIRITRO
{
    public partial class StokKayit : DevExpress.XtraEditors.XtraForm
    {
        SqlConnecitonClass sql = new SqlConnecitonClass();
        /// <summary>
        /// The barcode StokGiris could not find, filled in on a new card.
        /// </summary>
        public string gelenBarkod { get; set; }
        /// <summary>
        /// The STOK row to edit; 0 makes a new card.
        /// </summary>
        public int stokId { get; set; }

        public StokKayit()
        {
            InitializeComponent();
        }

        private void StokKayit_Load(object sender, EventArgs e)
        {
            SqlConnecitonClass.Baglan();
            stokBarkod.Text = gelenBarkod;
            // The lookups get their rows before the saved category ids are set below, so each id
            // has a row to be shown by.
            stokAlt1.Properties.DataSource = sql.ShowTable("SELECT alt1_id AS ID, alt1_adi AS ADI FROM ALT_KATEGORI_1 ORDER BY ADI");
            stokAlt2.Properties.DataSource = sql.ShowTable("SELECT alt2_id AS ID, alt2_adi AS ADI FROM ALT_KATEGORI_2 ORDER BY ADI");
            stokAlt3.Properties.DataSource = sql.ShowTable("SELECT alt3_id AS ID, alt3_adi AS ADI FROM ALT_KATEGORI_3 ORDER BY ADI");
            if (stokId != 0)
            {
                // An id with no STOK row leaves the table empty, and Rows[0] then throws.
                DataRow stok = sql.ShowTable("SELECT st_barkod, st_kodu, st_adi, st_adet, st_fiyat_alis, st_fiyat_satis, st_alt_1, st_alt_2, st_alt_3 FROM STOK WHERE st_id=@id", new SqlParameter("@id", stokId)).Rows[0];
                stokBarkod.Text = stok["st_barkod"].ToString();
                stokKodu.Text = stok["st_kodu"].ToString();
                stokAdi.Text = stok["st_adi"].ToString();
                stokAdet.Value = Convert.ToDecimal(stok["st_adet"]);
                stokAlis.EditValue = stok["st_fiyat_alis"];
                stokSatis.EditValue = stok["st_fiyat_satis"];
                stokAlt1.EditValue = stok["st_alt_1"];
                stokAlt2.EditValue = stok["st_alt_2"];
                stokAlt3.EditValue = stok["st_alt_3"];
            }
        }

        private void stokKaydet_Click(object sender, EventArgs e)
        {
            // A missing name or barcode ends the save silently: nothing is written and the form
            // stays open.
            if (String.IsNullOrWhiteSpace(stokAdi.Text) || String.IsNullOrWhiteSpace(stokBarkod.Text))
                return;
            string sorgu = stokId == 0
                ? "INSERT INTO STOK (st_tarih, st_barkod, st_kodu, st_adi, st_adet, st_fiyat_alis, st_fiyat_satis, st_alt_1, st_alt_2, st_alt_3) VALUES (GETDATE(), @barkod, @kodu, @adi, @adet, @alis, @satis, @alt1, @alt2, @alt3)"
                : "UPDATE STOK SET st_barkod=@barkod, st_kodu=@kodu, st_adi=@adi, st_adet=@adet, st_fiyat_alis=@alis, st_fiyat_satis=@satis, st_alt_1=@alt1, st_alt_2=@alt2, st_alt_3=@alt3 WHERE st_id=@id";
            // Both statements get all ten parameters; the INSERT never names @id. Convert.ToInt32
            // rounds the count to the nearest integer, with halves going to even (2.5 becomes 2).
            // A null price becomes 0, and a category with no pick is sent as 0.
            sql.CommScalar(sorgu, new SqlParameter("@barkod", stokBarkod.Text), new SqlParameter("@kodu", stokKodu.Text), new SqlParameter("@adi", stokAdi.Text),
                new SqlParameter("@adet", Convert.ToInt32(stokAdet.Value)), new SqlParameter("@alis", Convert.ToDouble(stokAlis.EditValue)),
                new SqlParameter("@satis", Convert.ToDouble(stokSatis.EditValue)), new SqlParameter("@alt1", stokAlt1.EditValue ?? 0),
                new SqlParameter("@alt2", stokAlt2.EditValue ?? 0), new SqlParameter("@alt3", stokAlt3.EditValue ?? 0), new SqlParameter("@id", stokId));
            // OpenForms finds a form by its Name and gives null when none is open, so StokDoldur
            // runs only while that form is open.
            StokTablo stokTablo = (StokTablo)Application.OpenForms["StokTablo"];
            if (stokTablo != null)
                stokTablo.StokDoldur();
            MessageBox.Show("STOK KARTI KAYDEDİLDİ", "BİLGİLENDİRME", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}
