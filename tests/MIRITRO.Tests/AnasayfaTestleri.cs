/*
 * Checks that the main page and the stock movement list show what is in the database. Each test
 * adds rows with Ekle, opens the form with Goster, and reads the form's private controls through
 * Alan.
 */
using System.Windows.Forms;
using System.Linq;
using Xunit;

namespace MIRITRO.Tests
{
    public class AnasayfaTestleri : FormTesti
    {
        [Fact]
        public void SayilarVeritabanindanGelir()
        {
            // The count is read first because other tests leave rows behind, so only the increase
            // of one can be asserted.
            int onceki = System.Convert.ToInt32(Sorgu("SELECT COUNT(*) FROM SERVIS_HAREKETLERI WHERE sr_durum=6"));
            Ekle("INSERT INTO SERVIS_HAREKETLERI (sr_musteri, sr_durum, sr_aktif) VALUES (1, 6, 'Açık')");
            Anasayfa anasayfa = Goster(new Anasayfa());
            Assert.Equal("PARÇA BEKLEYEN : " + (onceki + 1), Alan<Control>(anasayfa, "durumParcaBekleyen").Text);
        }
    }

    public class StokHareketleriTestleri : FormTesti
    {
        [Fact]
        public void HareketStokAdiylaListelenir()
        {
            Ekle("INSERT INTO STOK (st_barkod, st_adi, st_adet) VALUES ('HRK1', 'KABLO', 3)");
            int hareket = Ekle("INSERT INTO STOK_HAREKETLERI (sth_tarih, sth_stok_barkod, sth_adet) VALUES (GETDATE(), 'HRK1', 3)");
            StokHareketleri form = Goster(new StokHareketleri());
            DevExpress.XtraGrid.Views.Grid.GridView grid = Alan<DevExpress.XtraGrid.Views.Grid.GridView>(form, "stokGrid");
            // Single throws unless exactly one grid row carries the new movement's ID, so a
            // duplicated or missing row fails here.
            int satir = System.Linq.Enumerable.Range(0, grid.RowCount).Single(i => System.Convert.ToInt32(grid.GetRowCellValue(i, "ID")) == hareket);
            Assert.Equal("KABLO", grid.GetRowCellValue(satir, "ADI"));
        }
    }
}
