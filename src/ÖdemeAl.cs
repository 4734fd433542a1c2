/*
 * Records one manual movement on the account cariId. On load, the form shows the movement's name
 * and the account's title. On save, it inserts a CARI_HAREKETLER row, shifts c_bakiye by a signed
 * amount, and refreshes the list form that is open. kod must be set before the form loads.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MIRITRO
{
    public partial class ÖdemeAl : DevExpress.XtraEditors.XtraForm
    {
        SqlConnecitonClass sql = new SqlConnecitonClass();
        public int cariId { get; set; }
        /// <summary>
        /// 1 alacak girişi, 2 borç girişi, 3 tahsilat, 4 ödeme; the movement keeps kod + 2 in
        /// ch_odeme_tipi, after the sale's 1 and the service's 2.
        /// </summary>
        public int kod { get; set; }
        /// <summary>
        /// The list to refresh after saving: 3 AlacakliHesaplar, any other CariHesapTablo.
        /// </summary>
        public int kod1 { get; set; }

        static readonly string[] islemAdlari = { "", "ALACAK GİRİŞİ", "BORÇ GİRİŞİ", "TAHSİLAT", "ÖDEME" };

        public ÖdemeAl()
        {
            InitializeComponent();
        }

        private void ÖdemeAl_Load(object sender, EventArgs e)
        {
            SqlConnecitonClass.Baglan();
            // kod indexes islemAdlari, so it must be 0–4; index 0 gives an empty title.
            Text = islemAdlari[kod];
            odemeCari.Text = Convert.ToString(sql.CommScalar("SELECT c_unvan FROM CARILER WHERE c_id=@id", new SqlParameter("@id", cariId)));
        }

        private void odemeKaydet_Click(object sender, EventArgs e)
        {
            double tutar = Convert.ToDouble(odemeTutar.EditValue);
            // A zero amount saves nothing and keeps the form open.
            if (tutar == 0)
                return;
            // Borç and ödeme raise the balance, alacak and tahsilat lower it.
            double degisim = kod == 2 || kod == 4 ? tutar : -tutar;
            // The amount is stored unsigned, and only the balance change carries the sign: a
            // tahsilat (kod 3) of 100 stores tip 5 and 100 while lowering c_bakiye by 100.
            sql.CommScalar("INSERT INTO CARI_HAREKETLER (ch_tarih, ch_cari, ch_odeme_tipi, ch_ucret, ch_aciklama) VALUES (GETDATE(), @cari, @tip, @tutar, @aciklama)",
                new SqlParameter("@cari", cariId), new SqlParameter("@tip", kod + 2), new SqlParameter("@tutar", tutar), new SqlParameter("@aciklama", odemeAciklama.Text));
            sql.CommScalar("UPDATE CARILER SET c_bakiye=c_bakiye+@degisim WHERE c_id=@cari", new SqlParameter("@degisim", degisim), new SqlParameter("@cari", cariId));
            // Needs the matching list form to be open under that name.
            if (kod1 == 3)
                ((AlacakliHesaplar)Application.OpenForms["AlacakliHesaplar"]).CariDoldur();
            else
                ((CariHesapTablo)Application.OpenForms["CariHesapTablo"]).CariDoldur();
            MessageBox.Show(islemAdlari[kod] + " KAYDEDİLDİ", "BİLGİLENDİRME", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}
