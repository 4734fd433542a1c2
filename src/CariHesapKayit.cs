/*
 * Creates or edits a single account in CARILER. Load fills the fields only when cariId is nonzero.
 * Save then runs an INSERT that sets the date and a zero balance, or an UPDATE on that id. After
 * saving it refreshes any open CariHesapTablo, shows a message and closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MIRITRO
{
    public partial class CariHesapKayit : DevExpress.XtraEditors.XtraForm
    {
        SqlConnecitonClass sql = new SqlConnecitonClass();
        /// <summary>
        /// The account to edit; 0 makes a new account.
        /// </summary>
        public int cariId { get; set; }

        public CariHesapKayit()
        {
            InitializeComponent();
        }

        private void CariHesapKayit_Load(object sender, EventArgs e)
        {
            SqlConnecitonClass.Baglan();
            if (cariId != 0)
            {
                // If no row has this id, Rows[0] throws before any field is filled.
                DataRow cari = sql.ShowTable("SELECT c_unvan, c_tel, c_not FROM CARILER WHERE c_id=@id", new SqlParameter("@id", cariId)).Rows[0];
                cariUnvan.Text = cari["c_unvan"].ToString();
                cariTel.Text = cari["c_tel"].ToString();
                cariNot.Text = cari["c_not"].ToString();
            }
        }

        private void cariKaydet_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only title saves nothing, and the form stays open without a
            // message.
            if (String.IsNullOrWhiteSpace(cariUnvan.Text))
                return;
            string sorgu = cariId == 0
                ? "INSERT INTO CARILER (c_tarih, c_unvan, c_tel, c_bakiye, c_not) VALUES (GETDATE(), @unvan, @tel, 0, @not)"
                : "UPDATE CARILER SET c_unvan=@unvan, c_tel=@tel, c_not=@not WHERE c_id=@id";
            // All four parameters go to either query; the INSERT ignores @id.
            sql.CommScalar(sorgu, new SqlParameter("@unvan", cariUnvan.Text), new SqlParameter("@tel", cariTel.Text),
                new SqlParameter("@not", cariNot.Text), new SqlParameter("@id", cariId));
            // Application.OpenForms finds the list by its form Name and gives null when that list
            // is not open.
            CariHesapTablo tablo = (CariHesapTablo)Application.OpenForms["CariHesapTablo"];
            if (tablo != null)
                tablo.CariDoldur();
            MessageBox.Show("CARİ HESAP KAYDEDİLDİ", "BİLGİLENDİRME", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}
