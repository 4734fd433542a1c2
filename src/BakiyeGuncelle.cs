/*
 * Lets the user overwrite one account's balance. Load reads the title and c_bakiye for the c_id
 * held in cari, and saving writes the edited value back, refreshes an open CariHesapTablo and
 * closes the form.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MIRITRO
{
    public partial class BakiyeGuncelle : DevExpress.XtraEditors.XtraForm
    {
        SqlConnecitonClass sql = new SqlConnecitonClass();
        /// <summary>
        /// Must be set before the form is shown, because Load queries by it.
        /// </summary>
        public int cari { get; set; }

        public BakiyeGuncelle()
        {
            InitializeComponent();
        }

        private void BakiyeGuncelle_Load(object sender, EventArgs e)
        {
            SqlConnecitonClass.Baglan();
            bakiyeCari.Text = Convert.ToString(sql.CommScalar("SELECT c_unvan FROM CARILER WHERE c_id=@id", new SqlParameter("@id", cari)));
            bakiyeTutar.EditValue = sql.CommScalar("SELECT c_bakiye FROM CARILER WHERE c_id=@id", new SqlParameter("@id", cari));
        }

        private void bakiyeKaydet_Click(object sender, EventArgs e)
        {
            sql.CommScalar("UPDATE CARILER SET c_bakiye=@bakiye WHERE c_id=@id", new SqlParameter("@bakiye", Convert.ToDouble(bakiyeTutar.EditValue)), new SqlParameter("@id", cari));
            // The table is found by form name and refreshed only if it is open.
            CariHesapTablo tablo = (CariHesapTablo)Application.OpenForms["CariHesapTablo"];
            if (tablo != null)
                tablo.CariDoldur();
            MessageBox.Show("BAKİYE GÜNCELLENDİ", "BİLGİLENDİRME", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}
