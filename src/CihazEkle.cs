/*
 * Saves a typed device name into CIHAZLAR, then refreshes the device list on the open ServisKayit
 * form and closes; an empty name does nothing.
 */
using DevExpress.XtraEditors;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MIRITRO
{
    public partial class CihazEkle : XtraForm
    {
        public CihazEkle()
        {
            InitializeComponent();
        }

        private SqlConnecitonClass sql = new SqlConnecitonClass();
        public int kullanicId { get; set; }

        /// <summary>
        /// Quotes are doubled in the name, and the cast of the OpenForms lookup assumes ServisKayit
        /// is open.
        /// </summary>
        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            if (!String.IsNullOrEmpty(textEdit1.Text))
            {
                sql.CommScalar("INSERT INTO CIHAZLAR (chz_tarih,chz_adi) VALUES (GETDATE(),'" + textEdit1.Text.Replace("'", "''") + "')");
                ServisKayit servisKayit = (ServisKayit)Application.OpenForms["ServisKayit"];
                servisKayit.ServisCihazGoster();
                this.Close();
            }
        }

        private void CihazEkle_Load(object sender, EventArgs e)
        {
            // Baglan runs when the form loads, before any insert.
            SqlConnecitonClass.Baglan();
        }
    }
}
