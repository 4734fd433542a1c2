/*
 * Tests the technical service forms: entering and editing records, adding devices and parts, the
 * main page's status counters and the lists they open, deleting and reopening records, SMS
 * sending, delivery and transfer to an account, labels and reports. ServisEkle writes records with
 * a fixed charge of 500, 200 already taken and 50 discount, so 250 remains in each test. Sayi
 * reads a counter from the main page, which stays open during a test so that updates pushed to it
 * can be checked. Dialog answers are queued before the menu click or button that opens them, in
 * the order the dialogs appear.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace MIRITRO.Tests
{
    public class ServisTestleri : FormTesti
    {
        static int CariEkle(string unvan, string tel = "0532 111 22 33")
        {
            return Ekle("INSERT INTO CARILER (c_unvan, c_tel, c_bakiye) VALUES (@p0, @p1, 0)", unvan, tel);
        }

        /// <summary>
        /// The device is id 1 and the detail is SAMSUNG, which the SMS texts below expect.
        /// </summary>
        static int ServisEkle(int cari, int durum, string aktif = "Açık", string problem = "EKRAN KIRIK")
        {
            return Ekle("INSERT INTO SERVIS_HAREKETLERI (sr_tarih, sr_musteri, sr_cihaz, sr_ayrinti, sr_problem, sr_durum, sr_aktif, sr_ucret, sr_alinan, sr_indirim) " +
                "VALUES (GETDATE(), @p0, 1, 'SAMSUNG', @p1, @p2, @p3, 500, 200, 50)", cari, problem, durum, aktif);
        }

        static void Menu(Form form, string oge)
        {
            Alan<ToolStripMenuItem>(form, oge).PerformClick();
        }

        static string Sayi(Anasayfa anasayfa, string dugme)
        {
            // Takes the text after the first colon, trimmed; for example "PARÇA BEKLEYEN : 7"
            // gives "7".
            return Alan<Control>(anasayfa, dugme).Text.Split(':')[1].Trim();
        }

        [Fact]
        public void ServisKayitYeniKayitAcarVeDuzenler()
        {
            int cari = CariEkle("SERVİS MÜŞTERİSİ");
            // The main page is opened first so the test can see whether saving updates its open
            // counter.
            Anasayfa anasayfa = Goster(new Anasayfa());
            string acik = Sorgu("SELECT COUNT(*) FROM SERVIS_HAREKETLERI WHERE sr_aktif='Açık'").ToString();
            ServisKayit yeni = Goster(new ServisKayit());
            // A save with nothing filled in; no answer is queued, so it must open no modal dialog.
            Tikla(yeni, "servisKaydet");
            Alan<LookUpEdit>(yeni, "servisMusteri").EditValue = cari;
            Alan<LookUpEdit>(yeni, "servisCihaz").EditValue = 2;
            Alan<TextEdit>(yeni, "servisMarka").Text = "LENOVO";
            Alan<CalcEdit>(yeni, "servisUcret").EditValue = 500;
            Alan<CalcEdit>(yeni, "servisAlinan").EditValue = 200;
            Alan<CalcEdit>(yeni, "servisIndirim").EditValue = 50;
            Cevap(DialogResult.OK);
            Tikla(yeni, "servisKaydet");
            DataRow kayit = Tablo("SELECT * FROM SERVIS_HAREKETLERI WHERE sr_musteri=@p0", cari).Rows.Cast<DataRow>().Single();
            Assert.Equal("Açık", kayit["sr_aktif"]);
            // The saved remainder is 500 − 200 − 50 = 250.
            Assert.Equal(250.0, kayit["sr_kalan"]);
            // The counter on the already open main page must go up by one without reopening it.
            Assert.Equal((int.Parse(acik) + 1).ToString(), Sayi(anasayfa, "durumTeknikServiste"));

            ServisKayit duzenle = Goster(new ServisKayit { servisId = (int)kayit["sr_id"] });
            Assert.Equal("LENOVO", Alan<TextEdit>(duzenle, "servisMarka").Text);
            Alan<TextEdit>(duzenle, "servisYapilan").Text = "EKRAN DEĞİŞTİ";
            // Status 9 is the code that durumTeslimEdilecek lists.
            Alan<LookUpEdit>(duzenle, "servisDurum").EditValue = 9;
            Cevap(DialogResult.OK);
            Tikla(duzenle, "servisKaydet");
            Assert.Equal("EKRAN DEĞİŞTİ", Sorgu("SELECT sr_yapilan_islem FROM SERVIS_HAREKETLERI WHERE sr_id=@p0", kayit["sr_id"]));
            Assert.Equal(9, Sorgu("SELECT sr_durum FROM SERVIS_HAREKETLERI WHERE sr_id=@p0", kayit["sr_id"]));
        }

        [Fact]
        public void CihazEkleAcikServisKaydininListesineEkler()
        {
            // The record form stays open so the device added below can appear in its open lookup.
            ServisKayit kayit = Goster(new ServisKayit());
            CihazEkle bos = Goster(new CihazEkle());
            // An empty device name must not open a dialog or insert a row with an empty name.
            Tikla(bos, "simpleButton1");
            Assert.Equal(0, Sorgu("SELECT COUNT(*) FROM CIHAZLAR WHERE chz_adi IS NULL OR chz_adi=''"));
            CihazEkle ekle = Goster(new CihazEkle());
            Alan<TextEdit>(ekle, "textEdit1").Text = "OYUN KONSOLU";
            Tikla(ekle, "simpleButton1");
            DataTable cihazlar = (DataTable)Alan<LookUpEdit>(kayit, "servisCihaz").Properties.DataSource;
            Assert.Contains("OYUN KONSOLU", cihazlar.Rows.Cast<DataRow>().Select(r => r["chz_adi"]));
            // After a successful add the device form is no longer visible.
            Assert.False(ekle.Visible);
        }

        [Fact]
        public void ParcaEkleMalzemeyiVeFiyatiEkler()
        {
            int stok = Ekle("INSERT INTO STOK (st_barkod, st_adi, st_adet, st_fiyat_satis) VALUES ('PRC', 'BATARYA', 4, 120)");
            ServisKayit kayit = Goster(new ServisKayit());
            // The fields are set directly; the chosen part's name is then appended after a comma
            // and its price added: 300 + 120 = 420.
            kayit.servisMalzeme.Text = "EKRAN";
            kayit.servisUcret.EditValue = 300;
            // Answers the stock picker by focusing the new item's row and calling its row-click
            // handler.
            Cevap(f => { Sec(f, "gridView1", stok); Cagir(f, "gridView1_RowClick", null, null); });
            Tikla(kayit, "servisParcaEkle");
            Assert.Equal("EKRAN,BATARYA", kayit.servisMalzeme.Text);
            Assert.Equal(420.0, Convert.ToDouble(kayit.servisUcret.EditValue));
        }

        /// <summary>
        /// Each case pairs a main page button with the SQL condition for the records its list
        /// should show.
        /// </summary>
        [Theory]
        [InlineData("durumTeknikServiste", "sr_aktif='Açık'")]
        [InlineData("durumParcaBekleyen", "sr_durum=6")]
        [InlineData("durumServisineGonderilen", "sr_durum=12")]
        [InlineData("durumOnayBekleyen", "sr_durum=2")]
        [InlineData("durumOnayVerilen", "sr_durum=3")]
        [InlineData("durumUcretBildirilecek", "sr_durum=11")]
        [InlineData("durumTeslimEdilecek", "sr_durum=9")]
        [InlineData("durumTamamlanmayan", "sr_aktif='Kapalı'")]
        [InlineData("durumGenelToplam", "1=1")]
        public void DurumSayisiYalnizcaKendiKayitlariniListeler(string dugme, string kosul)
        {
            int cari = CariEkle("DURUM " + dugme);
            // Six records, one for each status code the buttons use. Only the status 9 record is
            // closed, so it also appears in the durumTamamlanmayan list.
            foreach (int durum in new[] { 2, 3, 6, 9, 11, 12 })
                ServisEkle(cari, durum, durum == 9 ? "Kapalı" : "Açık");
            Anasayfa anasayfa = Goster(new Anasayfa());
            Tikla(anasayfa, dugme);
            // The list opens modeless and is fetched by name; DoEvents lets it load before the
            // grid is read.
            ServisDurumGoster liste = (ServisDurumGoster)Application.OpenForms["ServisDurumGoster"];
            Application.DoEvents();
            GridView grid = Alan<GridView>(liste, "teknikGrid");
            var listelenen = Enumerable.Range(0, grid.RowCount).Select(i => Convert.ToInt32(grid.GetRowCellValue(i, "ID"))).OrderBy(i => i);
            var beklenen = Tablo("SELECT sr_id FROM SERVIS_HAREKETLERI WHERE " + kosul + " ORDER BY sr_id").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0]));
            // The condition runs over the whole table, including rows from other tests, so the
            // list must match exactly, in ID order.
            Assert.Equal(beklenen, listelenen);
            Assert.Equal(beklenen.Count().ToString(), Sayi(anasayfa, dugme));
        }

        [Fact]
        public void SilKaydiSilerVeSayilarIzler()
        {
            int kayit = ServisEkle(CariEkle("SİLİNECEK SERVİS"), 6);
            Anasayfa anasayfa = Goster(new Anasayfa());
            string parca = Sayi(anasayfa, "durumParcaBekleyen");
            ServisRapor rapor = Goster(new ServisRapor());
            // ServisRapor's delete item is silToolStripMenuItem1; Yes answers its confirmation.
            Sec(rapor, "teknikGrid", "contextMenuStrip3_Opening", kayit);
            Cevap(DialogResult.Yes);
            Menu(rapor, "silToolStripMenuItem1");
            Assert.Equal(0, Sorgu("SELECT COUNT(*) FROM SERVIS_HAREKETLERI WHERE sr_id=@p0", kayit));
            // The open main page's counter must drop by exactly one.
            Assert.Equal((int.Parse(parca) - 1).ToString(), Sayi(anasayfa, "durumParcaBekleyen"));
        }

        [Fact]
        public void ServiseGeriAlKapaliKaydiAcar()
        {
            int kayit = ServisEkle(CariEkle("KAPALI SERVİS"), 10, "Kapalı");
            Anasayfa anasayfa = Goster(new Anasayfa());
            // The tamamlanmayan list shows closed records; OK answers the message after the
            // reopen.
            ServisDurumGoster liste = Goster(new ServisDurumGoster { tamamlanmayan = 1 });
            Sec(liste, "teknikGrid", "contextMenuStrip3_Opening", kayit);
            Cevap(DialogResult.OK);
            Menu(liste, "serviseGeriAlToolStripMenuItem");
            Assert.Equal("Açık", Sorgu("SELECT sr_aktif FROM SERVIS_HAREKETLERI WHERE sr_id=@p0", kayit));
            Assert.Equal(Sorgu("SELECT COUNT(*) FROM SERVIS_HAREKETLERI WHERE sr_aktif='Açık'").ToString(), Sayi(anasayfa, "durumTeknikServiste"));
        }

        [Theory]
        [InlineData("smsGönderToolStripMenuItem", "SAYIN SMS MÜŞTERİSİ,SAMSUNG CİHAZINIZIN SERVİS DURUMU : ÜCRET BİLDİRİLECEK. TEL: 02120000000")]
        [InlineData("ücretBilgisiGönderToolStripMenuItem", "SAYIN SMS MÜŞTERİSİ,SAMSUNG CİHAZINIZ ÜCRET BİLDİRİLECEK.SERVİS ÜCRETİ : 250 TL 'DİR TEL: 02120000000")]
        public void SmsKayittanYazilirVeServiseUlasir(string menu, string mesaj)
        {
            int kayit = ServisEkle(CariEkle("SMS MÜŞTERİSİ", "0532 444 55 66"), 11);
            ServisRapor rapor = Goster(new ServisRapor());
            Sec(rapor, "teknikGrid", "contextMenuStrip3_Opening", kayit);
            // The first answer presses send on the SMS editor and the OK answers its message. The
            // message text is built from the record, and the remaining 250 appears in the charge
            // notice.
            Cevap(f => Tikla(f, "smsGonder"));
            Cevap(DialogResult.OK);
            Menu(rapor, menu);
            // Reads the last line that the service program wrote to sms.txt. It must end with the
            // number with its spaces removed and the message, separated by tabs.
            Assert.EndsWith("\t05324445566\t" + mesaj, File.ReadAllLines(Path.Combine(Ortam.ServisKlasoru, "sms.txt")).Last());
        }

        [Fact]
        public void GecersizNumaraReddedilir()
        {
            string dosya = Path.Combine(Ortam.ServisKlasoru, "sms.txt");
            // Lines already in the file are counted, so a refused send is shown by the count
            // staying the same.
            int satirlar = File.Exists(dosya) ? File.ReadAllLines(dosya).Length : 0;
            SmsDuzenleyici sms = Goster(new SmsDuzenleyici { gelenTel = "12345", gelenIcerik = "DENEME" });
            // OK answers the warning; the editor must stay open and nothing may be written.
            Cevap(DialogResult.OK);
            Tikla(sms, "smsGonder");
            Assert.Equal(satirlar, File.Exists(dosya) ? File.ReadAllLines(dosya).Length : 0);
            Assert.True(sms.Visible);
        }

        [Theory]
        [InlineData("ServisRapor")]
        [InlineData("ServisDurumGoster")]
        public void TeslimatAlaniKaydederCariyeAktarirVeListeleriYeniler(string listeAdi)
        {
            int kayit = ServisEkle(CariEkle("TESLİM MÜŞTERİSİ"), 9);
            int cari = CariEkle("ÖDEYEN CARİ");
            Anasayfa anasayfa = Goster(new Anasayfa());
            string teslim = Sayi(anasayfa, "durumTeslimEdilecek");
            // A second service list stays open during the delivery.
            Goster(new ServisDurumGoster { onayVerilen = 1 });
            Form liste = Goster(listeAdi == "ServisRapor" ? (Form)new ServisRapor() : new ServisDurumGoster { teslimEdilecek = 1 });
            Sec(liste, "teknikGrid", "contextMenuStrip3_Opening", kayit);
            // Seven answers in the order the delivery opens its dialogs: the delivery form is
            // filled with a recipient and saved, and then the paying account is picked in
            // CariSecim.
            Cevap(DialogResult.Yes);
            Cevap(f => { Alan<TextEdit>(f, "teslimAlan").Text = "AYŞE YILMAZ"; Tikla(f, "teslimKaydet"); });
            Cevap(DialogResult.Yes);
            Cevap(f => { Sec(f, "gridView1", cari); Cagir(f, "gridView1_RowClick", null, null); });
            Cevap(DialogResult.Yes);
            Cevap(DialogResult.OK);
            Cevap(DialogResult.No);
            Menu(liste, "servisTamamlaToolStripMenuItem");
            DataRow servis = Tablo("SELECT * FROM SERVIS_HAREKETLERI WHERE sr_id=@p0", kayit).Rows[0];
            Assert.Equal("AYŞE YILMAZ", servis["sr_teslim_alan"]);
            Assert.Equal("Kapalı", servis["sr_aktif"]);
            Assert.Equal(10, servis["sr_durum"]);
            // The paying account's balance rises from 0 by the 250 remaining, and the record is
            // linked to a movement of payment type 2.
            Assert.Equal(250.0, Sorgu("SELECT c_bakiye FROM CARILER WHERE c_id=@p0", cari));
            Assert.Equal(servis["sr_cari_hareket"], Sorgu("SELECT ch_id FROM CARI_HAREKETLER WHERE ch_cari=@p0 AND ch_odeme_tipi=2", cari));
            GridView grid = Alan<GridView>(liste, "teknikGrid");
            // The list reloads without the delivered record, and the main page's delivery counter
            // drops by one.
            Assert.DoesNotContain(kayit, Enumerable.Range(0, grid.RowCount).Select(i => Convert.ToInt32(grid.GetRowCellValue(i, "ID"))));
            Assert.Equal((int.Parse(teslim) - 1).ToString(), Sayi(anasayfa, "durumTeslimEdilecek"));
        }

        [Theory]
        [InlineData("ServisRapor")]
        [InlineData("ServisDurumGoster")]
        public void FiltreSatirindaEtiketYazdirHicbirSeyYapmaz(string listeAdi)
        {
            ServisEkle(CariEkle("ETİKET MÜŞTERİSİ"), 2);
            Form liste = Goster(listeAdi == "ServisRapor" ? (Form)new ServisRapor() : new ServisDurumGoster { onayBekleyen = 1 });
            // Focusing the auto-filter row means no data row is selected when the label item is
            // clicked.
            Alan<GridView>(liste, "teknikGrid").FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            Menu(liste, "barkodYazdırToolStripMenuItem");
            // No record anywhere may end up flagged for a label.
            Assert.Equal(0, Sorgu("SELECT COUNT(*) FROM SERVIS_HAREKETLERI WHERE sr_etiket=1"));
        }

        [Fact]
        public void ServisRaporuYalnizcaSecilenKaydiGosterirVeIsaretiKaldirir()
        {
            int cari = CariEkle("RAPOR MÜŞTERİSİ");
            // A second record for the same account, so the report must show only the chosen one.
            ServisEkle(cari, 2, "Açık", "BAŞKA ARIZA");
            int kayit = ServisEkle(cari, 2, "Açık", "SES GELMİYOR");
            ServisDurumGoster liste = Goster(new ServisDurumGoster { onayBekleyen = 1 });
            Sec(liste, "teknikGrid", "contextMenuStrip3_Opening", kayit);
            string metin = null;
            // The report dialog's text is captured, and the dialog closed, by the queued action.
            Cevap(f => { metin = f.Controls["reportText"].Text; f.Close(); });
            Menu(liste, "servisRaporuYazdirToolStripMenuItem");
            Assert.Contains("SES GELMİYOR", metin);
            Assert.DoesNotContain("BAŞKA ARIZA", metin);
            // After printing, no record keeps the report flag set.
            Assert.Equal(0, Sorgu("SELECT COUNT(*) FROM SERVIS_HAREKETLERI WHERE sr_rapor=1"));
        }
    }
}
