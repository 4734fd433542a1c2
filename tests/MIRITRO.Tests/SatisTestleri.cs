/*
 * Tests the sales screen from filling the basket to moving it onto an account, and moving a
 * service record's remaining charge onto an account. SepetHazirla adds a fresh account and two
 * stock items, then builds a two-line basket and stores the ids in fields. CariSec queues the
 * account choice that later dialogs need. Each test queues its dialog answers in the order the
 * forms open, then checks stock counts, stock and account movements, balances, receipt files and
 * whether basket rows are still active (sts_aktif=1).
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace MIRITRO.Tests
{
    public class SatisTestleri : FormTesti
    {
        /// <summary>
        /// Written by SepetHazirla, or directly by the service test, and read by CariSec and the
        /// assertions.
        /// </summary>
        int cari, stokA, stokB;

        /// <summary>A basket of two items: 2 x 20.00 by the EKLE button and 1 x 7.50 by Enter.</summary>
        SatisIslemleri SepetHazirla(string ek)
        {
            cari = Ekle("INSERT INTO CARILER (c_unvan, c_tel, c_bakiye) VALUES (@p0, '05321234567', 100)", "VERESİYE " + ek);
            stokA = Ekle("INSERT INTO STOK (st_barkod, st_adi, st_adet, st_fiyat_satis) VALUES (@p0, @p1, 10, 20)", "A-" + ek, "KULAKLIK " + ek);
            stokB = Ekle("INSERT INTO STOK (st_barkod, st_adi, st_adet, st_fiyat_satis) VALUES (@p0, @p1, 5, 7.5)", "B-" + ek, "ŞARJ KABLOSU " + ek);
            SatisIslemleri satis = Goster(new SatisIslemleri());
            Alan<TextEdit>(satis, "satisBarkod").Text = "A-" + ek;
            Alan<SpinEdit>(satis, "satisAdet").Value = 2;
            Tikla(satis, "satisEkle");
            Alan<TextEdit>(satis, "satisBarkod").Text = "B-" + ek;
            // Enter on the barcode box adds the item once, which the total below confirms.
            Cagir(satis, "satisBarkod_KeyDown", null, new KeyEventArgs(Keys.Return));
            // An unknown barcode shows a message box, answered with OK, and adds no row.
            Alan<TextEdit>(satis, "satisBarkod").Text = "YOK-" + ek;
            Cevap(DialogResult.OK);
            Tikla(satis, "satisEkle");
            Assert.Equal(2, satis.sepetGrid.RowCount);
            // 2 × 20 + 1 × 7.5 = 47.5.
            Assert.Equal(47.5, Convert.ToDouble(satis.calcEdit1.EditValue));
            return satis;
        }

        void CariSec()
        {
            // Queues the answer for the account picker: it focuses the account's row in gridView1
            // and calls the row-click handler, as a user's click would.
            Cevap(f => { Sec(f, "gridView1", cari); Cagir(f, "gridView1_RowClick", null, null); });
        }

        static int Adet(int stok)
        {
            return Convert.ToInt32(Sorgu("SELECT st_adet FROM STOK WHERE st_id=@p0", stok));
        }

        [Fact]
        public void VeresiyeSatisStokHareketBakiyeVeSepetiIsler()
        {
            SatisIslemleri satis = SepetHazirla("1");
            // The answers are used in this exact order by the dialogs that the veresiye click
            // opens one after another. One answer fills the delivery form with a recipient's name
            // and saves it.
            CariSec();
            Cevap(DialogResult.Yes);
            Cevap(DialogResult.Yes);
            Cevap(f => { Alan<TextEdit>(f, "teslimAlan").Text = "MEHMET"; Tikla(f, "teslimKaydet"); });
            Cevap(DialogResult.No);
            Cevap(DialogResult.No);
            Tikla(satis, "satisVeresiye");
            // Stock drops by the quantities sold: 10 − 2 = 8 and 5 − 1 = 4. The movements below
            // record them as −2 and −1.
            Assert.Equal(8, Adet(stokA));
            Assert.Equal(4, Adet(stokB));
            Assert.Equal(-2, Sorgu("SELECT SUM(sth_adet) FROM STOK_HAREKETLERI WHERE sth_stok_barkod='A-1'"));
            Assert.Equal(-1, Sorgu("SELECT SUM(sth_adet) FROM STOK_HAREKETLERI WHERE sth_stok_barkod='B-1'"));
            // The balance rises by the basket total: 100 + 47.5 = 147.5. One account movement
            // holds that total with payment type 1.
            Assert.Equal(147.5, Sorgu("SELECT c_bakiye FROM CARILER WHERE c_id=@p0", cari));
            var hareket = Tablo("SELECT ch_ucret, ch_odeme_tipi, ch_teslim_alan FROM CARI_HAREKETLER WHERE ch_cari=@p0", cari).Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(47.5, hareket["ch_ucret"]);
            Assert.Equal(1, hareket["ch_odeme_tipi"]);
            Assert.Equal("MEHMET", hareket["ch_teslim_alan"]);
            Assert.Equal(0, satis.sepetGrid.RowCount);
            // Once the sale is moved, no basket row may stay active.
            Assert.Equal(0, Sorgu("SELECT COUNT(*) FROM SATIS_HAREKETLERI WHERE sts_aktif=1"));
        }

        [Fact]
        public void FisYalnizcaBuSatisinSatirlariniYazar()
        {
            // An inactive row for another account with a distinctive amount; the receipt must not
            // contain it.
            Ekle("INSERT INTO SATIS_HAREKETLERI (sts_stok_id, sts_adet, sts_tutar, sts_aktif, sts_cari) VALUES (1, 1, 999, 0, 12345)");
            SatisIslemleri satis = SepetHazirla("2");
            string klasor = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print");
            Directory.CreateDirectory(klasor);
            // Files are counted before the sale so exactly one new receipt can be asserted.
            int onceki = Directory.GetFiles(klasor).Length;
            CariSec();
            // Here the last answer is Yes, unlike the veresiye test, and this is the one that
            // leads to the receipt file.
            Cevap(DialogResult.Yes);
            Cevap(DialogResult.No);
            Cevap(DialogResult.No);
            Cevap(DialogResult.Yes);
            Tikla(satis, "satisVeresiye");
            // The newest file in the print folder is taken as this sale's receipt.
            string fis = File.ReadAllText(Directory.GetFiles(klasor).OrderBy(File.GetLastWriteTimeUtc).Last());
            Assert.Equal(onceki + 1, Directory.GetFiles(klasor).Length);
            Assert.Contains("KULAKLIK 2 x 2 = 40", fis);
            // Matching only "= 7" accepts 7.5 written with either decimal separator.
            Assert.Contains("ŞARJ KABLOSU 2 x 1 = 7", fis);
            Assert.DoesNotContain("999", fis);
            // The pattern allows a dot or a comma, so the check holds whatever the current
            // culture's decimal separator is.
            Assert.Matches(@"TOPLAM: 47[.,]50", fis);
            Assert.Equal(0, Sorgu("SELECT COUNT(*) FROM SATIS_HAREKETLERI WHERE sts_aktif=1"));
        }

        [Fact]
        public void HayirCevabiHicbirSeyAktarmaz()
        {
            SatisIslemleri satis = SepetHazirla("3");
            // CariSecim is opened directly in sale mode, so the basket from SepetHazirla is what
            // it would move.
            CariSecim secim = Goster(new CariSecim { satis = 1 });
            Sec(secim, "gridView1", cari);
            Cevap(DialogResult.No);
            Cagir(secim, "gridView1_RowClick", null, null);
            Assert.True(secim.Visible);
            Assert.Equal(100.0, Sorgu("SELECT c_bakiye FROM CARILER WHERE c_id=@p0", cari));
            Assert.Equal(10, Adet(stokA));
            Assert.Equal(0, Sorgu("SELECT COUNT(*) FROM CARI_HAREKETLER WHERE ch_cari=@p0", cari));
            Assert.Equal(2, Sorgu("SELECT COUNT(*) FROM SATIS_HAREKETLERI WHERE sts_aktif=1"));
            // Deactivates the two basket rows this test leaves behind, so later tests start with
            // an empty basket.
            Sorgu("UPDATE SATIS_HAREKETLERI SET sts_aktif=0");
        }

        [Fact]
        public void BosSepetteVeresiyeCariSecimAcmaz()
        {
            Sorgu("UPDATE SATIS_HAREKETLERI SET sts_aktif=0");
            SatisIslemleri satis = Goster(new SatisIslemleri());
            Form acilan = null;
            // The delegate runs at the next message pump. If the click opened CariSecim modally,
            // it runs inside that dialog's loop, records it and closes it; otherwise the DoEvents
            // below runs it and finds nothing.
            satis.BeginInvoke((Action)delegate { acilan = Application.OpenForms["CariSecim"]; acilan?.Close(); });
            Tikla(satis, "satisVeresiye");
            Application.DoEvents();
            Assert.Null(acilan);
        }

        /// <summary>
        /// A large balance checks that adding the remaining charge keeps its cents.
        /// </summary>
        [Theory]
        [InlineData(10.0)]
        [InlineData(1234567.89)]
        public void ServisAktarimiBakiyeyiKalanKadarArtirirVeKaydiKapatir(double bakiye)
        {
            cari = Ekle("INSERT INTO CARILER (c_unvan, c_bakiye) VALUES ('SERVİS CARİSİ', @p0)", bakiye);
            // The remaining charge is 500 − 200 − 50 = 250; EKRAN is the material named in the
            // expected description.
            int kayit = Ekle("INSERT INTO SERVIS_HAREKETLERI (sr_tarih, sr_musteri, sr_durum, sr_aktif, sr_ucret, sr_alinan, sr_indirim, sr_malzeme) VALUES (GETDATE(), @p0, 3, 'Açık', 500, 200, 50, 'EKRAN')", cari);
            ServisDurumGoster liste = Goster(new ServisDurumGoster { onayVerilen = 1 });
            Sec(liste, "teknikGrid", "contextMenuStrip3_Opening", kayit);
            CariSec();
            Cevap(DialogResult.Yes);
            Cevap(DialogResult.OK);
            Cevap(DialogResult.No);
            Alan<ToolStripMenuItem>(liste, "hesabıCariyeAktarToolStripMenuItem").PerformClick();
            // Compared to 2 decimal places. For example, 10 + 250 = 260.
            Assert.Equal(bakiye + 250, Convert.ToDouble(Sorgu("SELECT c_bakiye FROM CARILER WHERE c_id=@p0", cari)), 2);
            System.Data.DataRow servis = Tablo("SELECT sr_aktif, sr_durum, sr_cari_hareket FROM SERVIS_HAREKETLERI WHERE sr_id=@p0", kayit).Rows[0];
            Assert.Equal("Kapalı", servis["sr_aktif"]);
            Assert.Equal(10, servis["sr_durum"]);
            Assert.Equal(servis["sr_cari_hareket"], Sorgu("SELECT ch_id FROM CARI_HAREKETLER WHERE ch_cari=@p0 AND ch_aciklama='TEKNİK SERVİS HİZMETİ, EKRAN'", cari));
        }
    }
}
