/*
 * Looks up a stock item by barcode, shows its name and on-hand count, and records an incoming
 * quantity against it. A search by button or Return key stores the barcode in barkodAra, and both
 * save handlers read that field, so a search has to come before a save. Saving inserts a
 * STOK_HAREKETLERI row, then reads st_adet, adds the quantity and writes the sum back. An unknown
 * barcode offers to open StokKayit with that barcode.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MIRITRO
{
    public partial class StokGiris : DevExpress.XtraEditors.XtraForm
    {
        SqlConnecitonClass sql = new SqlConnecitonClass();
        /// <summary>
        /// Barcode of the latest search or key press, shared by the lookup and both save handlers;
        /// no save handler clears it.
        /// </summary>
        string barkodAra = null;
        public int kullanicId
        {
            get;
            set;
        }
        public StokGiris()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null passes through as null.
        /// </summary>
        static string SqlMetni(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        private void stokAra_Click(object sender, EventArgs e)
        {
            barkodAra = stokAraBarkod.Text;
            if (string.IsNullOrEmpty(barkodAra)==false)
               {
                if (Convert.ToInt32(sql.CommScalar("SELECT COUNT(*) FROM STOK WHERE st_barkod='" + SqlMetni(barkodAra) + "'")) != 0)
                   {
                        StokKartBarkodOku();
                   }
                else
                {
                    // Name and count are cleared only when the barcode has no STOK row, and they
                    // are not reloaded after StokKayit closes.
                    stokAdi.Text = "";
                    stokMevcut.Text = "";
                    DialogResult dr = MessageBox.Show("ÜRÜN KAYITLI DEĞİL! KAYDETMEK İSTER MİSİNİZ?", "BİLGİLENDİRME",
                                      MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        MIRITRO.StokKayit frmStokKayit = new MIRITRO.StokKayit();
                        frmStokKayit.gelenBarkod = barkodAra;
                        frmStokKayit.ShowDialog();  
                    }
                }
            }
           
        }
        void StokKartBarkodOku()
        {
            System.Data.DataTable dtStok = new System.Data.DataTable();
            string dt = "SELECT [st_adi] AS STOK_ADI,[st_adet] AS ADET FROM[dbo].[STOK] WHERE st_barkod='" + SqlMetni(barkodAra) + "'";
            dtStok = sql.ShowTable(dt);
                   
            if (dtStok.Rows.Count > 0)
            {
                
                    // Each row overwrites both boxes, so if several rows share the barcode the
                    // last one wins; zero rows leave the boxes as they were.
                    for (int i = 0; i < dtStok.Rows.Count; i++)
                    {
                        stokAdi.Text = dtStok.Rows[i]["STOK_ADI"].ToString();
                        stokMevcut.Text = dtStok.Rows[i]["ADET"].ToString();
                    }
            }
        }

        private void StokGiris_Load(object sender, EventArgs e)
        {
            SqlConnecitonClass.Baglan();
            stokAraBarkod.Focus();
        }

        /// <summary>
        /// True when the barcode from the last search has a STOK row; none before any search.
        /// </summary>
        bool StokKayitli()
        {
            return Convert.ToInt32(sql.CommScalar("SELECT COUNT(*) FROM STOK WHERE st_barkod=@barkod", new SqlParameter("@barkod", (object)barkodAra ?? DBNull.Value))) != 0;
        }

        private void stokKaydet_Click(object sender, EventArgs e)
        {
            // A zero quantity, or a barcode with no STOK row, records nothing and leaves the form
            // open.
            if (stokGelen.Value != 0 && StokKayitli())
            {
                // The movement row goes in first, then st_adet is read, added to and written back:
                // with st_adet 12 and Gelen 5 the STOK row ends at 17.
                sql.CommScalar("INSERT INTO [dbo].[STOK_HAREKETLERI]([sth_tarih],[sth_stok_barkod],[sth_adet]) VALUES(GETDATE(),'" + SqlMetni(barkodAra) + "'," + stokGelen.Value + ")");
                int stok = Convert.ToInt32(sql.CommScalar("SELECT st_adet FROM STOK WHERE st_barkod='" + SqlMetni(barkodAra) + "'"));
                // Convert.ToInt32 rounds the decimal to the nearest integer, with halves going to
                // the even neighbour, so 2.5 becomes 2.
                stok = stok + Convert.ToInt32(stokGelen.Value);
                sql.CommScalar("UPDATE STOK SET st_adet=" + stok + " WHERE st_barkod='" + SqlMetni(barkodAra) + "'");
                MessageBox.Show("GİRİŞ TAMAMLANDI", "BİLGİLENDİRME",
                                              MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }

        private void stokHizliKayit_Click(object sender, EventArgs e)
        {
            // Same insert and stock update as the KAYDET button, but the form stays open and the
            // fields reset for the next scan.
            if (stokGelen.Value != 0 && StokKayitli())
            {
                sql.CommScalar("INSERT INTO [dbo].[STOK_HAREKETLERI]([sth_tarih],[sth_stok_barkod],[sth_adet]) VALUES(GETDATE(),'" + SqlMetni(barkodAra) + "'," + stokGelen.Value + ")");
                int stok = Convert.ToInt32(sql.CommScalar("SELECT st_adet FROM STOK WHERE st_barkod='" + SqlMetni(barkodAra) + "'"));
                stok = stok + Convert.ToInt32(stokGelen.Value);
                sql.CommScalar("UPDATE STOK SET st_adet=" + stok + " WHERE st_barkod='" + SqlMetni(barkodAra) + "'");
                stokGelen.Value = 0;
                stokAraBarkod.Text = "";
                stokAdi.Text = "";
                stokMevcut.Text = "";
            }
        }
    
    
        private void stokAraBarkod_KeyDown_1(object sender, KeyEventArgs e)
        {
            // Runs on every key press, and KeyDown fires before the pressed key's character
            // reaches the box, so barkodAra holds the text as it stood before that key.
            barkodAra = stokAraBarkod.Text;
            if (string.IsNullOrEmpty(barkodAra) == false)
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The fields are cleared before the lookup, but the query uses barkodAra
                    // captured above, so the scanned code is still used after the box is emptied.
                    stokGelen.Value = 0;
                    stokAraBarkod.Text = "";
                    stokAdi.Text = "";
                    stokMevcut.Text = "";
                    if (Convert.ToInt32(sql.CommScalar("SELECT COUNT(*) FROM STOK WHERE st_barkod='" + SqlMetni(barkodAra) + "'")) != 0)
                    {
                        StokKartBarkodOku();
                    }
                    else
                    {
                        DialogResult dr = MessageBox.Show("ÜRÜN KAYITLI DEĞİL! KAYDETMEK İSTER MİSİNİZ?", "BİLGİLENDİRME",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            MIRITRO.StokKayit frmStokKayit = new MIRITRO.StokKayit();
                            frmStokKayit.gelenBarkod = barkodAra;
                            frmStokKayit.ShowDialog();
                        }
                    }
                }
            }
        }

        private void StokGiris_Shown(object sender, EventArgs e)
        {
            // Focus on a control only takes once the form is visible, so it is set again here
            // after the Load handler's call.
            stokAraBarkod.Focus();
        }
    }
}
