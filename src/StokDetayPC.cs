/*
 * Edits four computer-spec columns of one stock row. On load they are read by stokId into four
 * text boxes, and Save writes all four back in one UPDATE, then closes. Callers must set stokId
 * before showing the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MIRITRO
{
    public partial class StokDetayPC : DevExpress.XtraEditors.XtraForm
    {
        SqlConnecitonClass sql = new SqlConnecitonClass();
        public int stokId { get; set; }

        public StokDetayPC()
        {
            InitializeComponent();
        }

        private void StokDetayPC_Load(object sender, EventArgs e)
        {
            SqlConnecitonClass.Baglan();
            // Rows[0] throws when no row matches stokId.
            DataRow stok = sql.ShowTable("SELECT st_islemci, st_ram, st_disk, st_ekran_karti FROM STOK WHERE st_id=@id", new SqlParameter("@id", stokId)).Rows[0];
            // A NULL column becomes DBNull, whose ToString gives an empty box.
            pcIslemci.Text = stok["st_islemci"].ToString();
            pcRam.Text = stok["st_ram"].ToString();
            pcDisk.Text = stok["st_disk"].ToString();
            pcEkranKarti.Text = stok["st_ekran_karti"].ToString();
        }

        private void pcKaydet_Click(object sender, EventArgs e)
        {
            // All four boxes are always written, so a cleared box saves an empty string rather
            // than NULL.
            sql.CommScalar("UPDATE STOK SET st_islemci=@islemci, st_ram=@ram, st_disk=@disk, st_ekran_karti=@ekranKarti WHERE st_id=@id",
                new SqlParameter("@islemci", pcIslemci.Text), new SqlParameter("@ram", pcRam.Text), new SqlParameter("@disk", pcDisk.Text),
                new SqlParameter("@ekranKarti", pcEkranKarti.Text), new SqlParameter("@id", stokId));
            MessageBox.Show("DETAY KAYDEDİLDİ", "BİLGİLENDİRME", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}
