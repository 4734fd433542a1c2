/*
 * Edits one stock row's free-text detail. On load the memo box shows st_detay for stokId, and Save
 * writes the memo back and closes the form. Callers must set stokId before showing it.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MIRITRO
{
    public partial class StokDetay : DevExpress.XtraEditors.XtraForm
    {
        SqlConnecitonClass sql = new SqlConnecitonClass();
        public int stokId { get; set; }

        public StokDetay()
        {
            InitializeComponent();
        }

        private void StokDetay_Load(object sender, EventArgs e)
        {
            SqlConnecitonClass.Baglan();
            // Convert.ToString turns a missing row or a NULL column into an empty string.
            stokDetayMetni.Text = Convert.ToString(sql.CommScalar("SELECT st_detay FROM STOK WHERE st_id=@id", new SqlParameter("@id", stokId)));
        }

        private void detayKaydet_Click(object sender, EventArgs e)
        {
            // CommScalar runs the UPDATE too; its null result is ignored.
            sql.CommScalar("UPDATE STOK SET st_detay=@detay WHERE st_id=@id", new SqlParameter("@detay", stokDetayMetni.Text), new SqlParameter("@id", stokId));
            MessageBox.Show("DETAY KAYDEDİLDİ", "BİLGİLENDİRME", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}
