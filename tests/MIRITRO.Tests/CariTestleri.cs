/*
 * Tests the account (CARILER) forms against the live test database. Each test adds its own account
 * with CariEkle and opens a form with Goster. It focuses the account's grid row with Sec and
 * queues dialog answers with Cevap before the click that opens those dialogs. It then checks both
 * the database (Bakiye, Sorgu) and the refreshed grid (GridBakiyesi). No queued answer means no
 * modal window may appear, because FormTesti fails the test on any unanswered dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace MIRITRO.Tests
{
    public class CariTestleri : FormTesti
    {
        /// <summary>
        /// Only the title and balance vary. The returned value is the new c_id, taken from
        /// SCOPE_IDENTITY by Ekle.
        /// </summary>
        static int CariEkle(string unvan, double bakiye)
        {
            return Ekle("INSERT INTO CARILER (c_unvan, c_tel, c_bakiye) VALUES (@p0, '05321112233', @p1)", unvan, bakiye);
        }

        static double Bakiye(int cari)
        {
            return Convert.ToDouble(Sorgu("SELECT c_bakiye FROM CARILER WHERE c_id=@p0", cari));
        }

        [Fact]
        public void SilHesabiHareketleriVeServisleriyleSiler()
        {
            int cari = CariEkle("SİLİNECEK", 10);
            Ekle("INSERT INTO CARI_HAREKETLER (ch_cari, ch_ucret) VALUES (@p0, 10)", cari);
            Ekle("INSERT INTO SERVIS_HAREKETLERI (sr_musteri, sr_aktif) VALUES (@p0, 'Açık')", cari);
            CariHesapTablo tablo = Goster(new CariHesapTablo());
            // Opening the context menu after focusing the row is what lets the menu items act on
            // that account.
            Sec(tablo, "cariGrid", "contextMenuStrip1_Opening", cari);
            // The Yes answers the delete confirmation; without it the timer cancels the dialog and
            // the test fails.
            Cevap(DialogResult.Yes);
            Alan<ToolStripMenuItem>(tablo, "silToolStripMenuItem").PerformClick();
            Assert.Equal(0, Sorgu("SELECT COUNT(*) FROM CARILER WHERE c_id=@p0", cari));
            Assert.Equal(0, Sorgu("SELECT COUNT(*) FROM CARI_HAREKETLER WHERE ch_cari=@p0", cari));
            Assert.Equal(0, Sorgu("SELECT COUNT(*) FROM SERVIS_HAREKETLERI WHERE sr_musteri=@p0", cari));
        }

        /// <summary>
        /// Runs the same check on both list forms, which share the field names cariGrid,
        /// cariGridControl and silToolStripMenuItem.
        /// </summary>
        [Theory]
        [InlineData(typeof(CariHesapTablo))]
        [InlineData(typeof(AlacakliHesaplar))]
        public void SatirKalmayanListedeSilOncekiHesabaDokunmaz(Type tur)
        {
            int cari = CariEkle("ÖNCE SEÇİLEN", -5);
            Form form = Goster((Form)Activator.CreateInstance(tur));
            Sec(form, "cariGrid", "contextMenuStrip1_Opening", cari);
            // The auto-filter editor is found by control name inside the grid control; a title no
            // account has leaves the grid with no rows.
            Alan<Control>(form, "cariGridControl").Controls.Find("filter_ÜNVAN", true)[0].Text = "BÖYLE BİR HESAP YOK";
            // The menu is reopened over the now empty list, so a selection remembered from the
            // earlier opening must not be reused. No answer is queued, so a delete confirmation
            // appearing here would also fail the test.
            Cagir(form, "contextMenuStrip1_Opening", null, new System.ComponentModel.CancelEventArgs());
            Alan<ToolStripMenuItem>(form, "silToolStripMenuItem").PerformClick();
            Assert.Equal(1, Sorgu("SELECT COUNT(*) FROM CARILER WHERE c_id=@p0", cari));
        }

        [Fact]
        public void CtrlF1BakiyeyiSifirlar()
        {
            int cari = CariEkle("SIFIRLANACAK", 75.5);
            CariHesapTablo tablo = Goster(new CariHesapTablo());
            Sec(tablo, "cariGrid", "contextMenuStrip1_Opening", cari);
            Cevap(DialogResult.Yes);
            Cagir(tablo, "CariHesapTablo_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.F1));
            Assert.Equal(0.0, Bakiye(cari));
        }

        [Fact]
        public void CtrlF2BakiyeyiGirilenDegereAyarlar()
        {
            int cari = CariEkle("BAKİYESİ GÜNCELLENECEK", 75.5);
            CariHesapTablo tablo = Goster(new CariHesapTablo());
            Sec(tablo, "cariGrid", cari);
            Cagir(tablo, "CariHesapTablo_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.F2));
            // BakiyeGuncelle is taken from OpenForms by name, so it is shown modeless; the timer
            // would have cancelled it if it were modal. DoEvents lets it finish loading before its
            // editor is read.
            Form bakiye = Application.OpenForms["BakiyeGuncelle"];
            Application.DoEvents();
            // The editor must start at the current balance, 75.5.
            Assert.Equal(75.5, Convert.ToDouble(Alan<DevExpress.XtraEditors.CalcEdit>(bakiye, "bakiyeTutar").EditValue));
            Alan<DevExpress.XtraEditors.CalcEdit>(bakiye, "bakiyeTutar").EditValue = 12.25;
            // This OK answers the message box that saving shows, not the BakiyeGuncelle form
            // itself.
            Cevap(DialogResult.OK);
            Tikla(bakiye, "bakiyeKaydet");
            Assert.Equal(12.25, Bakiye(cari));
            Assert.Equal(12.25, GridBakiyesi(tablo, cari));
        }

        static object GridBakiyesi(CariHesapTablo tablo, int cari)
        {
            GridView grid = Alan<GridView>(tablo, "cariGrid");
            // Single throws unless exactly one row has this ID. The cell is returned boxed, so
            // callers compare it with a double.
            return grid.GetRowCellValue(Enumerable.Range(0, grid.RowCount).Single(i => Convert.ToInt32(grid.GetRowCellValue(i, "ID")) == cari), "BAKİYE");
        }

        /// <summary>
        /// Each case gives the menu item, the ch_odeme_tipi code expected on the new movement, and
        /// the change of a 100 balance. Codes 3 and 5 lower it by 40 and codes 4 and 6 raise it; a
        /// double-click on the grid acts as code 6.
        /// </summary>
        [Theory]
        [InlineData("tahsilatToolStripMenuItem", 3, -40.0)]
        [InlineData("borçGirişiToolStripMenuItem", 4, 40.0)]
        [InlineData("tahsilatYapToolStripMenuItem", 5, -40.0)]
        [InlineData("ödemeYapToolStripMenuItem", 6, 40.0)]
        [InlineData("cariGrid_DoubleClick", 6, 40.0)]
        public void OdemeAlBakiyeyiTuruneGoreOynatir(string menu, int tur, double degisim)
        {
            int cari = CariEkle("ÖDEME " + tur, 100);
            CariHesapTablo tablo = Goster(new CariHesapTablo());
            Sec(tablo, "cariGrid", "contextMenuStrip1_Opening", cari);
            // The first answer goes to the ÖdemeAl dialog: it enters 40 and saves. The second, OK,
            // answers the message box that follows.
            Cevap(f => { Alan<DevExpress.XtraEditors.CalcEdit>(f, "odemeTutar").EditValue = 40.0; Tikla(f, "odemeKaydet"); });
            Cevap(DialogResult.OK);
            if (menu == "cariGrid_DoubleClick")
                Cagir(tablo, menu, null, EventArgs.Empty);
            else
                Alan<ToolStripMenuItem>(tablo, menu).PerformClick();
            // For example, tahsilat gives 100 + (-40) = 60, both in the table and in the grid row.
            Assert.Equal(100 + degisim, Bakiye(cari));
            // The stored amount is 40 in every case; the direction shows only in the balance.
            Assert.Equal(40.0, Sorgu("SELECT ch_ucret FROM CARI_HAREKETLER WHERE ch_cari=@p0 AND ch_odeme_tipi=@p1", cari, tur));
            Assert.Equal(100 + degisim, GridBakiyesi(tablo, cari));
        }

        [Fact]
        public void BosTutarHicbirSeyDegistirmez()
        {
            int cari = CariEkle("BOŞ TUTAR", 100);
            // Shown modeless with its fields set directly, so no dialog answer is consumed by
            // opening it.
            ÖdemeAl odeme = Goster(new ÖdemeAl { cariId = cari, kod = 3, kod1 = 1 });
            // The first click saves with the untouched editor and the second with 0. No answer is
            // queued, so neither may open a modal message box, and the form must stay open.
            Tikla(odeme, "odemeKaydet");
            Alan<DevExpress.XtraEditors.CalcEdit>(odeme, "odemeTutar").EditValue = 0;
            Tikla(odeme, "odemeKaydet");
            Assert.Equal(100.0, Bakiye(cari));
            Assert.Equal(0, Sorgu("SELECT COUNT(*) FROM CARI_HAREKETLER WHERE ch_cari=@p0", cari));
            Assert.True(odeme.Visible);
        }

        [Fact]
        public void CariHesapKayitYeniHesapAcarVeDuzenler()
        {
            // The answer is queued before the form opens because it is meant for the message box
            // that cariKaydet shows.
            Cevap(DialogResult.OK);
            CariHesapKayit yeni = Goster(new CariHesapKayit());
            Alan<Control>(yeni, "cariUnvan").Text = "YENİ MÜŞTERİ";
            Alan<Control>(yeni, "cariTel").Text = "0555 111 22 33";
            Tikla(yeni, "cariKaydet");
            int cari = Convert.ToInt32(Sorgu("SELECT c_id FROM CARILER WHERE c_unvan='YENİ MÜŞTERİ'"));
            Assert.Equal(0.0, Bakiye(cari));

            Cevap(DialogResult.OK);
            CariHesapKayit duzenle = Goster(new CariHesapKayit { cariId = cari });
            Assert.Equal("0555 111 22 33", Alan<Control>(duzenle, "cariTel").Text);
            Alan<Control>(duzenle, "cariUnvan").Text = "DÜZENLENEN MÜŞTERİ";
            Tikla(duzenle, "cariKaydet");
            Assert.Equal("DÜZENLENEN MÜŞTERİ", Sorgu("SELECT c_unvan FROM CARILER WHERE c_id=@p0", cari));

            // No answer is queued here, so a whitespace-only title must be refused without any
            // modal dialog and without touching the stored title.
            CariHesapKayit bos = Goster(new CariHesapKayit { cariId = cari });
            Alan<Control>(bos, "cariUnvan").Text = " ";
            Tikla(bos, "cariKaydet");
            Assert.Equal("DÜZENLENEN MÜŞTERİ", Sorgu("SELECT c_unvan FROM CARILER WHERE c_id=@p0", cari));
        }

        [Fact]
        public void KayitliFiltreDiyalogListeyiYenileyinceGeriGelir()
        {
            int cari = CariEkle("FİLTRELİ MÜŞTERİ", 0);
            CariEkle("DİĞER MÜŞTERİ", 0);
            CariHesapTablo tablo = Goster(new CariHesapTablo());
            // The counter label holds the grid's row count as plain text.
            Assert.Equal(Alan<GridView>(tablo, "cariGrid").RowCount.ToString(), Alan<Control>(tablo, "musteriSayisi").Text);
            Alan<Control>(tablo, "cariGridControl").Controls.Find("filter_ÜNVAN", true)[0].Text = "FİLTRELİ";
            GridView grid = Alan<GridView>(tablo, "cariGrid");
            Assert.Equal(1, grid.RowCount);
            Sec(tablo, "cariGrid", "contextMenuStrip1_Opening", cari);
            // The edit dialog is filled and saved by the first answer; the OK answers its
            // confirmation message.
            Cevap(f => { Alan<Control>(f, "cariTel").Text = "0212 999 88 77"; Tikla(f, "cariKaydet"); });
            Cevap(DialogResult.OK);
            Alan<ToolStripMenuItem>(tablo, "güncelleToolStripMenuItem").PerformClick();
            // After the update reloads the list, the typed filter still applies: one row, now
            // showing the new phone.
            Assert.Equal(1, grid.RowCount);
            Assert.Equal("0212 999 88 77", grid.GetRowCellValue(0, "TEL"));
        }

        [Fact]
        public void AlacakliHesaplarYalnizcaEksiBakiyeleriListeler()
        {
            int eksi = CariEkle("ALACAKLI", -20);
            int arti = CariEkle("BORÇLU", 20);
            // PEŞİN CARİ is made negative while the form loads, so it is left out by something
            // other than its balance. It is set back to 0 right after loading so later tests see
            // it unchanged.
            Sorgu("UPDATE CARILER SET c_bakiye=-1 WHERE c_unvan='PEŞİN CARİ'");
            AlacakliHesaplar form = Goster(new AlacakliHesaplar());
            Sorgu("UPDATE CARILER SET c_bakiye=0 WHERE c_unvan='PEŞİN CARİ'");
            GridView grid = Alan<GridView>(form, "cariGrid");
            var unvanlar = Enumerable.Range(0, grid.RowCount).Select(i => grid.GetRowCellValue(i, "ÜNVAN").ToString()).ToList();
            Assert.Contains("ALACAKLI", unvanlar);
            Assert.DoesNotContain("BORÇLU", unvanlar);
            Assert.DoesNotContain("PEŞİN CARİ", unvanlar);
            // Every listed balance must be below zero, including rows left by other tests.
            Assert.All(Enumerable.Range(0, grid.RowCount), i => Assert.True(Convert.ToDouble(grid.GetRowCellValue(i, "BAKİYE")) < 0));
        }
    }
}
