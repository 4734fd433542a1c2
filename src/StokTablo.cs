/*
 * Shows the stock list with cost and sale totals, and offers a context menu whose actions use the
 * row focused when the menu opened. On load it opens the shared connection, builds pcKullanici
 * from the machine name and a MAC address, and fills the grid. Every menu action reads
 * stokGridRow, which contextMenuStrip2_Opening sets, and zero means no row. Refresh reloads
 * without filterString, while delete reloads through StokDoldur, which applies filterString when
 * it holds text. Rows whose quantity is zero or below are drawn red by the RowStyle handler.
 * Detail, edit and N11 sale open other forms as dialogs with the captured ID.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace MIRITRO
{
    public partial class StokTablo : DevExpress.XtraEditors.XtraForm
    {
        public StokTablo()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Instance used for ShowTable and CommScalar; the connection is opened through the static
        /// Baglan.
        /// </summary>
        SqlConnecitonClass sql = new SqlConnecitonClass();
        public int kullanicId { get; set; }

        /// <summary>
        /// ID of the row captured when the context menu opened; zero means no data row was focused.
        /// </summary>
        int stokGridRow;
        /// <summary>
        /// Machine name followed by the address that GetMACAddress returns.
        /// </summary>
        string pcKullanici;
       
        /// <summary>
        /// Each total is a product worked out in SQL, so ten items bought at 2.5 give
        /// TOPLAM_MALİYET 25. The LEFT JOINs keep stock rows that have no category match, though no
        /// category column is selected.
        /// </summary>
        public void StokDoldur()
        {
            stokGridControl.DataSource = null;
            stokGrid.Columns.Clear();
            stokGridControl.DataSource = sql.ShowTable("SELECT [st_id] AS ID,[st_tarih] AS KAYIT_TARİHİ,[st_kodu] AS STOK_KODU,[st_barkod] AS BARKOD,[st_adi] AS STOK_ADI,[st_adet] AS ADET,[st_fiyat_alis] AS ALIŞ_FİYATI,[st_fiyat_satis] AS SATIŞ_FİYATI,[st_fiyat_alis]*[st_adet] AS TOPLAM_MALİYET,[st_fiyat_satis]*[st_adet] AS TOPLAM_SATIŞ FROM[dbo].[STOK] LEFT JOIN ANA_KATEGORI ON st_ana = sk_id LEFT JOIN ALT_KATEGORI_1 ON st_alt_1 = alt1_id  LEFT JOIN ALT_KATEGORI_2 ON st_alt_2 = alt2_id LEFT JOIN ALT_KATEGORI_3 ON st_alt_3 = alt3_id  LEFT JOIN ALT_KATEGORI_4 ON st_alt_4 = alt4_id WHERE 1=1 ORDER BY ID");
            stokGridControl.TabIndex = 0;
            stokGrid.OptionsBehavior.AllowIncrementalSearch = true;
            stokGrid.OptionsView.ShowAutoFilterRow = true;
            stokGrid.OptionsView.ShowGroupPanel = false;
            stokGrid.OptionsBehavior.ReadOnly = false;
            stokGrid.OptionsView.ColumnAutoWidth = false;
            stokGrid.FocusedRowHandle = 0;
            stokGrid.OptionsView.ShowFooter = true;
            stokGrid.FocusedRowHandle = 0;
            stokGrid.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            stokGrid.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // The CLR type name of each column decides its format: a Double or Decimal column
            // shows two decimals and a Sum in the footer. Columns of other types get no sum.
            for (int i = 0; i < stokGrid.Columns.Count; i++)
            {
                string tip = stokGrid.Columns[i].ColumnType.ToString();
                stokGrid.Columns[i].OptionsColumn.AllowEdit = false;
                stokGrid.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                stokGrid.Columns[i].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
                if (tip == "System.Double" || tip == "System.Decimal")
                {
                    stokGrid.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    stokGrid.Columns[i].DisplayFormat.FormatString = "n2";
                    stokGrid.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    stokGrid.Columns[i].SummaryItem.DisplayFormat = "{0:N2}";
                    // Setting the column's summary type earlier in this block is what makes the
                    // footer show the total.
                    stokGrid.Columns[i].SummaryItem.Tag = 1;
                }                 
            }           

            stokGrid.BestFitColumns();

            // Column 0 is ID; it is hidden but stays readable by name for
            // contextMenuStrip2_Opening.
            stokGrid.Columns[0].Visible = false;
            // Parses filterString with DevExpress criteria syntax and applies it only when it
            // holds text.
            if (!string.IsNullOrEmpty(filterString)) stokGrid.ActiveFilterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(filterString);
        }

        
        /// <summary>
        /// Runs the same query and layout as StokDoldur but never applies filterString; the Yenile
        /// menu item calls this one.
        /// </summary>
        public void StokDoldurTam()
        {
            stokGridControl.DataSource = null;
            stokGrid.Columns.Clear();
            stokGridControl.DataSource = sql.ShowTable("SELECT [st_id] AS ID,[st_tarih] AS KAYIT_TARİHİ,[st_kodu] AS STOK_KODU,[st_barkod] AS BARKOD,[st_adi] AS STOK_ADI,[st_adet] AS ADET,[st_fiyat_alis] AS ALIŞ_FİYATI,[st_fiyat_satis] AS SATIŞ_FİYATI,[st_fiyat_alis]*[st_adet] AS TOPLAM_MALİYET,[st_fiyat_satis]*[st_adet] AS TOPLAM_SATIŞ FROM[dbo].[STOK] LEFT JOIN ANA_KATEGORI ON st_ana = sk_id LEFT JOIN ALT_KATEGORI_1 ON st_alt_1 = alt1_id  LEFT JOIN ALT_KATEGORI_2 ON st_alt_2 = alt2_id LEFT JOIN ALT_KATEGORI_3 ON st_alt_3 = alt3_id  LEFT JOIN ALT_KATEGORI_4 ON st_alt_4 = alt4_id WHERE 1=1 ORDER BY ID");
            stokGridControl.TabIndex = 0;
            stokGrid.OptionsBehavior.AllowIncrementalSearch = true;
            stokGrid.OptionsView.ShowAutoFilterRow = true;
            stokGrid.OptionsView.ShowGroupPanel = false;
            stokGrid.OptionsBehavior.ReadOnly = false;
            stokGrid.OptionsView.ColumnAutoWidth = false;
            stokGrid.FocusedRowHandle = 0;
            stokGrid.OptionsView.ShowFooter = true;
            stokGrid.FocusedRowHandle = 0;
            stokGrid.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            stokGrid.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            for (int i = 0; i < stokGrid.Columns.Count; i++)
            {
                string tip = stokGrid.Columns[i].ColumnType.ToString();
                stokGrid.Columns[i].OptionsColumn.AllowEdit = false;
                stokGrid.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                stokGrid.Columns[i].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
                if (tip == "System.Double" || tip == "System.Decimal")
                {
                    stokGrid.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    stokGrid.Columns[i].DisplayFormat.FormatString = "n2";
                    stokGrid.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    stokGrid.Columns[i].SummaryItem.DisplayFormat = "{0:N2}";
                    stokGrid.Columns[i].SummaryItem.Tag = 1;
                }
            }

            stokGrid.BestFitColumns();

            stokGrid.Columns[0].Visible = false;
        }
        /// <summary>
        /// Returns the first interface address whose text is not empty, as hex digits without
        /// separators. An interface that yields empty text, such as loopback, is passed over for
        /// the next one, and the result is empty if none has an address.
        /// </summary>
        public static string GetMACAddress()
        {
            NetworkInterface[] netInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            string macAddresses = string.Empty;

            foreach (NetworkInterface netInterface in netInterfaces)
            {
                if (macAddresses == string.Empty)
                {
                    macAddresses += netInterface.GetPhysicalAddress().ToString();
                }
            }

            return macAddresses;
        }
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            StokDoldurTam();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Zero means no data row was captured, so nothing is deleted and no prompt appears.
            if (stokGridRow != 0)
            {
                DialogResult sil = MessageBox.Show("SİLMEK İSTİYOR MUSUNUZ?", "SİLME İŞLEMİ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (sil == DialogResult.Yes)
                {
                    sql.CommScalar("DELETE FROM STOK WHERE st_id=" + stokGridRow);
                    // Reloads through StokDoldur, so filterString is applied again when it holds
                    // text.
                    StokDoldur();
                }
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Passes the captured ID, which is zero when no row was focused; the list is not
            // reloaded after the dialog closes.
            StokKayit stokKayit = new StokKayit();
            stokKayit.stokId = stokGridRow;
            stokKayit.ShowDialog();
        }

        private void detayGirişiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (stokGridRow != 0)
            {                
                // Each category level is read with its own query. The exact pairs (1006, 1, 1) and
                // (1006, 2, 5) open StokDetayPC, and every other combination opens StokDetay.
                int stokAlt1 = Convert.ToInt32(sql.CommScalar("SELECT st_alt_1 FROM STOK WHERE st_id=" + stokGridRow));
                int stokAlt2 = Convert.ToInt32(sql.CommScalar("SELECT st_alt_2 FROM STOK WHERE st_id=" + stokGridRow));
                int stokAlt3 = Convert.ToInt32(sql.CommScalar("SELECT st_alt_3 FROM STOK WHERE st_id=" + stokGridRow));
                if (stokAlt1 == 1006 & stokAlt2 == 1 & stokAlt3 == 1)
                {
                    StokDetayPC stokDetayPC = new StokDetayPC();
                    stokDetayPC.stokId = stokGridRow;
                    stokDetayPC.ShowDialog();
                }
                else if (stokAlt1 == 1006 & stokAlt2 == 2 & stokAlt3 == 5)
                {
                    StokDetayPC stokDetayPC = new StokDetayPC();
                    stokDetayPC.stokId = stokGridRow;
                    stokDetayPC.ShowDialog();
                }
                else
                {
                    StokDetay stokDetay = new StokDetay();
                    stokDetay.stokId = stokGridRow;
                    stokDetay.ShowDialog();
                }
            }
        }
        private void StokTablo_Load(object sender, EventArgs e)
        {
            // The connection must be open before StokDoldur runs its query.
            SqlConnecitonClass.Baglan();
            pcKullanici = Environment.MachineName + GetMACAddress();
            StokDoldur();
        }

        string filterString;
        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {
            // stokGridRow changes only when this menu opens, so every menu action works on the row
            // that was focused at that moment, or on zero if no data row was focused.
            stokGridRow = 0;
            if (stokGrid.RowCount != 0)
            {

                int secilen_alan = stokGrid.FocusedRowHandle;

                // A negative handle means a group or filter row, which has no ID, so stokGridRow
                // stays zero in that case.
                if (secilen_alan == 0 || secilen_alan > 0)
                    stokGridRow = Convert.ToInt32(stokGrid.GetRowCellValue(secilen_alan, "ID").ToString());
            }
        }

        private void etiketYazdırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FastReport.Report rapor = new FastReport.Report())
            {
                // The label report is expected to print the rows flagged with st_etiket=1. After
                // the preview closes, or if it fails, the flag is cleared on every stock row, not
                // only on this one.
                sql.CommScalar("UPDATE STOK SET st_etiket=1 WHERE st_id=" + stokGridRow);
                try
                {
                    // The path is relative to the process working directory.
                    rapor.Load("report\\etiket.frx");
                    rapor.Show();
                }
                finally
                {
                    sql.CommScalar("UPDATE STOK SET st_etiket=0");
                }
            }
        }

        private void stokGrid_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative handles belong to the auto filter row or to group rows, which get no
            // colouring.
            if (e.RowHandle >= 0)
            {
                // Column 5 is ADET by its place in the SELECT list. Its display text is parsed as
                // a whole number, so 0 or -3 turns the row red with white text, and an empty cell
                // is skipped.
                if (!string.IsNullOrEmpty(view.GetRowCellDisplayText(e.RowHandle, view.Columns[5])))
                {                    
                    int miktar = Convert.ToInt32(view.GetRowCellDisplayText(e.RowHandle, view.Columns[5]));
                    if (miktar <= 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.BackColor2 = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                    }                    
                }
            }
        }

        private void listeyiYazdırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prints the grid control with page headers and footers and a report header, and shows
            // a preview first.
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
            link.Component = stokGridControl;
            link.PageHeaderFooter = true;
            link.RtfReportHeader = "STOK LİSTESİ";
            link.ShowPreview();
        }

        private void n11İleSatışYapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            N11SatisYap satis = new N11SatisYap();
            satis.stokId = stokGridRow;
            // satisKodu is set to 1 along with the captured ID, which may be zero, before the sale
            // dialog opens.
            satis.satisKodu = 1;
            satis.ShowDialog();
        }
    }
}
