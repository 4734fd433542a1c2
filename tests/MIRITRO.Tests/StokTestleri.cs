/*
 * Drives the stock screens through their controls against a test database and checks the rows they
 * leave behind. Each test seeds STOK with the local helpers, opens a form, fills fields, and
 * clicks buttons or menu items. Dialog replies, either a DialogResult or a callback that works on
 * the opened form, are given with Cevap before the action that raises them. The tests then read
 * STOK, STOK_HAREKETLERI, the invoice and offer movement tables, or the service folder's n11.txt
 * to see what was written.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace MIRITRO.Tests
{
    public class StokTestleri : FormTesti
    {
        /// <summary>
        /// Seeds one stock row and returns the id from Ekle; later tests pass that id as stokId or
        /// as the grid row to select.
        /// </summary>
        static int StokEkle(string barkod, string ad, int adet, double fiyat = 10)
        {
            return Ekle("INSERT INTO STOK (st_barkod, st_adi, st_adet, st_fiyat_satis) VALUES (@p0, @p1, @p2, @p3)", barkod, ad, adet, fiyat);
        }

        /// <summary>
        /// Reads the on-hand count for a barcode; Convert.ToInt32 turns the scalar from Sorgu into
        /// an int for exact comparison.
        /// </summary>
        static int Adet(string barkod)
        {
            return Convert.ToInt32(Sorgu("SELECT st_adet FROM STOK WHERE st_barkod=@p0", barkod));
        }

        [Theory]
        [InlineData("stokKaydet")]
        [InlineData("stokHizliKayit")]
        public void BarkodlaGirisAdediArtirirVeHareketYazar(string dugme)
        {
            // The item starts with 12 units, so adding 5 more should leave 17.
            StokEkle("GRS-" + dugme, "GİRİŞ " + dugme, 12);
            StokGiris giris = Goster(new StokGiris());
            Alan<TextEdit>(giris, "stokAraBarkod").Text = "GRS-" + dugme;
            // Return in the barcode box loads the item, and the name check on the next line proves
            // the lookup ran before the quantity is set.
            Cagir(giris, "stokAraBarkod_KeyDown_1", null, new KeyEventArgs(Keys.Return));
            Assert.Equal("GİRİŞ " + dugme, Alan<TextEdit>(giris, "stokAdi").Text);
            Alan<SpinEdit>(giris, "stokGelen").Value = 5;
            // Only the normal save is given an OK reply beforehand; quick save is expected to
            // raise no dialog.
            if (dugme == "stokKaydet")
                Cevap(DialogResult.OK);
            Tikla(giris, dugme);
            Assert.Equal(17, Adet("GRS-" + dugme));
            Assert.Equal(5, Sorgu("SELECT SUM(sth_adet) FROM STOK_HAREKETLERI WHERE sth_stok_barkod=@p0", "GRS-" + dugme));
            // A normal save closes the form, while a quick save keeps it open for the next entry.
            Assert.Equal(dugme == "stokHizliKayit", giris.Visible);
        }

        [Fact]
        public void SifirAdetVeBosBarkodHicbirSeyDegistirmez()
        {
            StokEkle("GRS-SIFIR", "SIFIR", 4);
            // The movement count is taken first, so the test only needs to see that it does not
            // change, whatever earlier tests wrote.
            int hareketler = Convert.ToInt32(Sorgu("SELECT COUNT(*) FROM STOK_HAREKETLERI"));
            StokGiris giris = Goster(new StokGiris());
            // Searching with an empty barcode must not fail; then the real barcode is searched and
            // saved with the quantity left at its default.
            Tikla(giris, "stokAra");
            Alan<TextEdit>(giris, "stokAraBarkod").Text = "GRS-SIFIR";
            Tikla(giris, "stokAra");
            // No reply is queued, so this save is expected to raise no dialog and to write
            // nothing.
            Tikla(giris, "stokKaydet");
            Assert.Equal(4, Adet("GRS-SIFIR"));
            Assert.Equal(hareketler, Sorgu("SELECT COUNT(*) FROM STOK_HAREKETLERI"));
            Assert.True(giris.Visible);
        }

        [Theory]
        [InlineData("stokKaydet", "YOK-BARKOD")]
        [InlineData("stokHizliKayit", null)]
        public void KayitsizBarkodaGirisYazilmaz(string dugme, string barkod)
        {
            int hareketler = Convert.ToInt32(Sorgu("SELECT COUNT(*) FROM STOK_HAREKETLERI"));
            StokGiris giris = Goster(new StokGiris());
            // The null case runs quick save with no item looked up at all. The other case answers
            // No when asked about an unknown barcode.
            if (barkod != null)
            {
                Alan<TextEdit>(giris, "stokAraBarkod").Text = barkod;
                Cevap(DialogResult.No);
                Tikla(giris, "stokAra");
            }
            Alan<SpinEdit>(giris, "stokGelen").Value = 5;
            Tikla(giris, dugme);
            Assert.Equal(hareketler, Sorgu("SELECT COUNT(*) FROM STOK_HAREKETLERI"));
            Assert.True(giris.Visible);
        }

        [Fact]
        public void BilinmeyenBarkodStokKaydiniAcar()
        {
            StokGiris giris = Goster(new StokGiris());
            Alan<TextEdit>(giris, "stokAraBarkod").Text = "YENİ-BARKOD";
            // The replies are given in order: Yes to the unknown-barcode prompt, then the callback
            // for the stock card it opens, then OK for the card's save message.
            Cevap(DialogResult.Yes);
            Cevap(f =>
            {
                // The card arrives with the searched barcode already filled in, so only the name
                // and sale price are entered.
                Assert.Equal("YENİ-BARKOD", Alan<TextEdit>(f, "stokBarkod").Text);
                Alan<TextEdit>(f, "stokAdi").Text = "YENİ ÜRÜN";
                Alan<CalcEdit>(f, "stokSatis").EditValue = 25.5;
                Tikla(f, "stokKaydet");
            });
            Cevap(DialogResult.OK);
            Tikla(giris, "stokAra");
            Assert.Equal(25.5, Sorgu("SELECT st_fiyat_satis FROM STOK WHERE st_barkod='YENİ-BARKOD' AND st_adi='YENİ ÜRÜN'"));
        }

        [Fact]
        public void StokKayitAdsizKaydetmezDuzenlemeyiKaydeder()
        {
            int stok = StokEkle("DZN", "ESKİ AD", 1);
            StokKayit kayit = Goster(new StokKayit { stokId = stok });
            // An empty name is cleared before the first save, with no dialog expected, and the
            // stored name must stay unchanged.
            Alan<TextEdit>(kayit, "stokAdi").Text = "";
            Tikla(kayit, "stokKaydet");
            Assert.Equal("ESKİ AD", Sorgu("SELECT st_adi FROM STOK WHERE st_id=@p0", stok));
            Alan<TextEdit>(kayit, "stokAdi").Text = "YENİ AD";
            Alan<SpinEdit>(kayit, "stokAdet").Value = 8;
            Cevap(DialogResult.OK);
            Tikla(kayit, "stokKaydet");
            Assert.Equal("YENİ AD", Sorgu("SELECT st_adi FROM STOK WHERE st_id=@p0", stok));
            Assert.Equal(8, Adet("DZN"));
        }

        [Theory]
        [InlineData("FaturaKes")]
        [InlineData("FisKes")]
        public void StokSecimAcikFormuDoldurur(string hedef)
        {
            int stok = StokEkle("SEC-" + hedef, "SEÇİLEN " + hedef, 3, 42.5);
            // The target form is opened first, because StokSecim fills whichever form its fatura
            // or fis flag points to.
            Form form = Goster(hedef == "FaturaKes" ? (Form)new FaturaKes() : new FisKes());
            StokSecim secim = Goster(new StokSecim { fatura = hedef == "FaturaKes" ? 1 : 0, fis = hedef == "FisKes" ? 1 : 0 });
            Sec(secim, "gridView1", stok);
            Cagir(secim, "gridView1_RowClick", null, null);
            Assert.Equal("SEÇİLEN " + hedef, Alan<TextEdit>(form, "fCinsi").Text);
            Assert.Equal(42.5, Convert.ToDouble(Alan<CalcEdit>(form, "fBirimFiyat").EditValue));
            // Choosing an item fills its name and its sale price of 42.5, and sets the quantity to
            // 1.
            Assert.Equal(1, Alan<SpinEdit>(form, "fMiktar").Value);
        }

        [Fact]
        public void StokSecimFiltreSatirindaFormuDoldurmaz()
        {
            StokEkle("SEC-FİLTRE", "FİLTRE SATIRI", 3);
            FisKes fis = Goster(new FisKes());
            StokSecim secim = Goster(new StokSecim { fis = 1 });
            // Focusing the grid's auto-filter row means the click lands on no real stock row.
            Alan<DevExpress.XtraGrid.Views.Grid.GridView>(secim, "gridView1").FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            Cagir(secim, "gridView1_RowClick", null, null);
            Assert.Equal("", Alan<TextEdit>(fis, "fCinsi").Text);
            Assert.True(secim.Visible);
        }

        [Fact]
        public void SilStoguSiler()
        {
            int stok = StokEkle("SIL", "SİLİNECEK STOK", 1);
            StokTablo tablo = Goster(new StokTablo());
            // Selecting through contextMenuStrip2_Opening makes the menu items act on this stock
            // id.
            Sec(tablo, "stokGrid", "contextMenuStrip2_Opening", stok);
            Cevap(DialogResult.Yes);
            Alan<ToolStripMenuItem>(tablo, "toolStripMenuItem2").PerformClick();
            Assert.Equal(0, Sorgu("SELECT COUNT(*) FROM STOK WHERE st_id=@p0", stok));
        }

        [Theory]
        [InlineData(1006, 1, 1, "StokDetayPC")]
        [InlineData(1006, 2, 5, "StokDetayPC")]
        [InlineData(1006, 2, 1, "StokDetay")]
        public void DetayGirisiKategoriyeGoreFormAcarVeSaklar(int alt1, int alt2, int alt3, string beklenen)
        {
            // The first two category sets open the PC detail form; 1006/2/1 opens the plain detail
            // form.
            int[] kategoriler = { alt1, alt2, alt3 };
            StokKayit kart = Goster(new StokKayit { gelenBarkod = "DTY" });
            Alan<TextEdit>(kart, "stokAdi").Text = "DETAYLI";
            for (int i = 0; i < 3; i++)
                Alan<LookUpEdit>(kart, "stokAlt" + (i + 1)).EditValue = kategoriler[i];
            Cevap(DialogResult.OK);
            Tikla(kart, "stokKaydet");
            // The new card's id is taken as the highest st_id, so this assumes no other row was
            // inserted in between.
            int stok = Convert.ToInt32(Sorgu("SELECT MAX(st_id) FROM STOK"));
            // The card is reopened by id to check that all three category lookups were saved.
            StokKayit duzenle = Goster(new StokKayit { stokId = stok });
            for (int i = 0; i < 3; i++)
                Assert.Equal(kategoriler[i], Convert.ToInt32(Alan<LookUpEdit>(duzenle, "stokAlt" + (i + 1)).EditValue));
            StokTablo tablo = Goster(new StokTablo());
            Sec(tablo, "stokGrid", "contextMenuStrip2_Opening", stok);
            string alan = beklenen == "StokDetayPC" ? "pcIslemci" : "stokDetayMetni";
            Cevap(f =>
            {
                Assert.Equal(beklenen, f.Name);
                Alan<TextEdit>(f, alan).Text = "İ7 İŞLEMCİ";
                Tikla(f, beklenen == "StokDetayPC" ? "pcKaydet" : "detayKaydet");
            });
            Cevap(DialogResult.OK);
            Alan<ToolStripMenuItem>(tablo, "detayGirişiToolStripMenuItem").PerformClick();
            // Opening the detail entry a second time must show the saved text, which proves the
            // detail was stored under this stock.
            Cevap(f => { Assert.Equal("İ7 İŞLEMCİ", Alan<TextEdit>(f, alan).Text); f.Close(); });
            Alan<ToolStripMenuItem>(tablo, "detayGirişiToolStripMenuItem").PerformClick();
        }

        [Fact]
        public void EtiketYalnizcaSecilenStoguGosterirVeIsaretBirakmaz()
        {
            StokEkle("ETK-1", "BAŞKA ÜRÜN", 1);
            int stok = StokEkle("ETK-2", "ETİKETLİ ÜRÜN", 1, 99.9);
            StokTablo tablo = Goster(new StokTablo());
            Sec(tablo, "stokGrid", "contextMenuStrip2_Opening", stok);
            string rapor = null;
            // The report text is captured from the form that opens, and that form is closed so the
            // click returns.
            Cevap(f => { rapor = f.Controls["reportText"].Text; f.Close(); });
            Alan<ToolStripMenuItem>(tablo, "etiketYazdırToolStripMenuItem").PerformClick();
            Assert.Contains("ETİKETLİ ÜRÜN", rapor);
            Assert.Contains("ETK-2", rapor);
            Assert.DoesNotContain("BAŞKA ÜRÜN", rapor);
            // Label printing must reset every st_etiket flag it sets; none may be left at 1.
            Assert.Equal(0, Sorgu("SELECT COUNT(*) FROM STOK WHERE st_etiket=1"));
        }

        [Fact]
        public void N11IlanNumarasiAlirVeReddiGosterir()
        {
            int stok = StokEkle("N11", "N11 ÜRÜNÜ", 7, 149.9);
            // The reply is given before the form is shown, so the dialog during the first send
            // finds it ready.
            Cevap(DialogResult.OK);
            N11SatisYap satis = Goster(new N11SatisYap { stokId = stok, satisKodu = 1 });
            Tikla(satis, "n11Gonder");
            string ilan = Alan<TextEdit>(satis, "n11IlanNo").Text;
            // The service writes a tab-separated line of listing number, stock id, name, price and
            // count, with the price written as 149.9.
            Assert.Contains(ilan + "\t" + stok + "\tN11 ÜRÜNÜ\t149.9\t7", File.ReadAllText(Path.Combine(Ortam.ServisKlasoru, "n11.txt")));

            // A zero price is expected to be rejected; the listing box stays empty and the OK
            // answers the message.
            Alan<CalcEdit>(satis, "n11Fiyat").EditValue = 0;
            Alan<TextEdit>(satis, "n11IlanNo").Text = "";
            Cevap(DialogResult.OK);
            Tikla(satis, "n11Gonder");
            Assert.Equal("", Alan<TextEdit>(satis, "n11IlanNo").Text);
        }

        [Theory]
        [InlineData("FaturaAciklama", "FATURA_HAREKETLERI", "f_aciklama", "f_onay")]
        [InlineData("TeklifAciklama", "TEKLIF_HAREKETLERI", "th_aciklama", "th_ok")]
        public void AciklamaYalnizcaOnaysizSatirlaraYazilir(string formAdi, string tablo, string aciklama, string onay)
        {
            // One unapproved row (0) and one approved row (1) are inserted. Table and column names
            // come from the InlineData, so they are joined into the SQL text.
            Sorgu("INSERT INTO " + tablo + " (" + onay + ") VALUES (0), (1)");
            Form form = Goster(formAdi == "FaturaAciklama" ? (Form)new FaturaAciklama() : new TeklifAciklama());
            Alan<TextBox>(form, "proAciklama").Text = "TESLİMAT CUMA";
            Cevap(DialogResult.OK);
            Tikla(form, "proAciklamaKaydet");
            // Every unapproved row must now hold the description, and the next check requires that
            // no approved row got it.
            Assert.Equal(0, Sorgu("SELECT COUNT(*) FROM " + tablo + " WHERE " + onay + "=0 AND " + aciklama + "<>'TESLİMAT CUMA'"));
            Assert.Equal(0, Sorgu("SELECT COUNT(*) FROM " + tablo + " WHERE " + onay + "=1 AND " + aciklama + "='TESLİMAT CUMA'"));
        }
    }
}
