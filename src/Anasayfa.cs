/*
 * Serves as the main menu form. Its Load connects and fills the nine service-count captions, the
 * status buttons open a filtered ServisDurumGoster list, and the other buttons open the account,
 * stock, sales and service forms. DurumlariGoster runs one COUNT query per status button through
 * the shared sql helper. ServisleriYenile is the static entry point other forms call after a
 * service record changes, so open lists and these counts stay in step.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace MIRITRO
{
    public partial class Anasayfa : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A single helper instance runs every count query on this form.
        /// </summary>
        SqlConnecitonClass sql = new SqlConnecitonClass();

        public Anasayfa()
        {
            InitializeComponent();
        }

        private void Anasayfa_Load(object sender, EventArgs e)
        {
            // Baglan has to run before DurumlariGoster, because the counts are the form's first
            // queries.
            SqlConnecitonClass.Baglan();
            DurumlariGoster();
        }

        /// <summary>
        /// Each button shows how many service records its ServisDurumGoster list holds.
        /// </summary>
        public void DurumlariGoster()
        {
            // Each caption is rebuilt from its fixed label plus the scalar result, so a refresh
            // replaces the old count instead of appending to it. For example, a count of 4 gives
            // "TEKNİK SERVİSTE : 4". Each refresh sends nine separate queries.
            durumTeknikServiste.Text = "TEKNİK SERVİSTE : " + sql.CommScalar("SELECT COUNT(*) FROM SERVIS_HAREKETLERI WHERE sr_aktif='Açık'");
            durumParcaBekleyen.Text = "PARÇA BEKLEYEN : " + sql.CommScalar("SELECT COUNT(*) FROM SERVIS_HAREKETLERI WHERE sr_durum=6");
            durumServisineGonderilen.Text = "SERVİSİNE GÖNDERİLEN : " + sql.CommScalar("SELECT COUNT(*) FROM SERVIS_HAREKETLERI WHERE sr_durum=12");
            durumOnayBekleyen.Text = "ONAY BEKLEYEN : " + sql.CommScalar("SELECT COUNT(*) FROM SERVIS_HAREKETLERI WHERE sr_durum=2");
            durumOnayVerilen.Text = "ONAY VERİLEN : " + sql.CommScalar("SELECT COUNT(*) FROM SERVIS_HAREKETLERI WHERE sr_durum=3");
            durumUcretBildirilecek.Text = "ÜCRET BİLDİRİLECEK : " + sql.CommScalar("SELECT COUNT(*) FROM SERVIS_HAREKETLERI WHERE sr_durum=11");
            durumTeslimEdilecek.Text = "TESLİM EDİLECEK : " + sql.CommScalar("SELECT COUNT(*) FROM SERVIS_HAREKETLERI WHERE sr_durum=9");
            durumTamamlanmayan.Text = "TAMAMLANMAYAN : " + sql.CommScalar("SELECT COUNT(*) FROM SERVIS_HAREKETLERI WHERE sr_aktif='Kapalı'");
            durumGenelToplam.Text = "GENEL TOPLAM : " + sql.CommScalar("SELECT COUNT(*) FROM SERVIS_HAREKETLERI");
        }

        /// <summary>
        /// After a service record changes: refreshes the open service lists and the counts.
        /// </summary>
        public static void ServisleriYenile()
        {
            // Loops over a copied list so that forms opening or closing during a refresh cannot
            // break the enumeration. A form is refreshed only if it has the matching type. The
            // main form is then found by its Name and skipped if it is not open.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                (form as ServisRapor)?.ServisDoldur();
                (form as ServisDurumGoster)?.Yenile();
            }
            (Application.OpenForms["Anasayfa"] as Anasayfa)?.DurumlariGoster();
        }

        private void durum_Click(object sender, EventArgs e)
        {
            ServisDurumGoster goster = new ServisDurumGoster();
            // Exactly one flag is set to 1 to choose which list to show, and the final else covers
            // durumGenelToplam and any other sender. The flags are set before Show, so they are in
            // place when the new form loads.
            if (sender == durumTeknikServiste) goster.teknikServiste = 1;
            else if (sender == durumParcaBekleyen) goster.parcaBekleyen = 1;
            else if (sender == durumServisineGonderilen) goster.servisineGonderilen = 1;
            else if (sender == durumOnayBekleyen) goster.onayBekleyen = 1;
            else if (sender == durumOnayVerilen) goster.onayVerilen = 1;
            else if (sender == durumUcretBildirilecek) goster.ucretBildirilecek = 1;
            else if (sender == durumTeslimEdilecek) goster.teslimEdilecek = 1;
            else if (sender == durumTamamlanmayan) goster.tamamlanmayan = 1;
            else goster.servisGenelToplam = 1;
            // The list opens modeless, so every click opens another window.
            goster.Show();
        }

        private void cariHesaplar_Click(object sender, EventArgs e)
        {
            new CariHesapTablo().Show();
        }

        private void alacakliHesaplar_Click(object sender, EventArgs e)
        {
            new AlacakliHesaplar().Show();
        }

        private void yeniCari_Click(object sender, EventArgs e)
        {
            // Entry forms open with ShowDialog and block this menu until they close, while list
            // forms open modeless.
            new CariHesapKayit().ShowDialog();
        }

        private void stokListesi_Click(object sender, EventArgs e)
        {
            new StokTablo().Show();
        }

        private void stokGirisi_Click(object sender, EventArgs e)
        {
            new StokGiris().ShowDialog();
        }

        private void stokHareketleri_Click(object sender, EventArgs e)
        {
            new StokHareketleri().Show();
        }

        private void satisIslemleri_Click(object sender, EventArgs e)
        {
            new SatisIslemleri().Show();
        }

        private void faturaKes_Click(object sender, EventArgs e)
        {
            new FaturaKes().Show();
        }

        private void fisKes_Click(object sender, EventArgs e)
        {
            new FisKes().Show();
        }

        private void teklifAciklama_Click(object sender, EventArgs e)
        {
            new TeklifAciklama().ShowDialog();
        }

        private void yeniServis_Click(object sender, EventArgs e)
        {
            new ServisKayit().ShowDialog();
        }

        private void servisRapor_Click(object sender, EventArgs e)
        {
            new ServisRapor().Show();
        }
    }
}
