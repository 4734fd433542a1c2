/*
 * Lists customer accounts from CARILER in a DevExpress grid, leaving out the row whose c_unvan is
 * 'PEŞİN CARİ', and sends grid actions either to other forms or straight to SQL statements. Load
 * opens the connection, fills the count label and fills the grid. Every action works on
 * cariGridRow, the ID of the focused row. The context menu items rely on contextMenuStrip1_Opening
 * to set it, while double-click and the Ctrl+F1 and Ctrl+F2 keys set it themselves. Most actions
 * save the grid's active filter in filterString before opening another form, and CariDoldur puts
 * that filter back on each refill; CariDoldurTam refills without putting it back.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace MIRITRO
{
    public partial class CariHesapTablo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// ID of the row the current action works on; 0 means no data row was found, and every
        /// handler except the Cari Ekstre one does nothing on 0. Each reader sets it to 0 before
        /// reading.
        /// </summary>
        int cariGridRow;
        /// <summary>
        /// Set in Load to the machine name followed by GetMACAddress; a machine named PC1 whose
        /// first adapter reports 001122AABBCC gives PC1001122AABBCC.
        /// </summary>
        string pcKullanici;
        /// <summary>
        /// Filter text saved before other forms open; CariDoldur parses it back, and null or empty
        /// means no filter is put back.
        /// </summary>
        string filterString;
        /// <summary>
        /// Instance used for every query and statement here; the static Baglan call in Load runs
        /// before the first of them.
        /// </summary>
        SqlConnecitonClass sql = new SqlConnecitonClass();
        public int kullanicId { get; set; }

        public CariHesapTablo()
        {
            InitializeComponent();
        }
        private void CariHesapTablo_Load(object sender, EventArgs e)
        {
            // Runs before the count query and CariDoldur, so the connection is set up before this
            // form's first query.
            SqlConnecitonClass.Baglan();

            pcKullanici = Environment.MachineName + GetMACAddress();
            // Uses the same c_unvan exclusion as the grid query, so the label matches the
            // unfiltered row count.
            musteriSayisi.Text = sql.CommScalar("SELECT COUNT(*) FROM CARILER WHERE c_unvan!='PEŞİN CARİ'").ToString();
            CariDoldur();
        }

        /// <summary>
        /// Returns the first non-empty physical address as PhysicalAddress.ToString gives it (hex
        /// digits, no separators). Adapters that report an empty address are passed over. The loop
        /// keeps going but stops assigning once a value is found, and the result is empty if no
        /// adapter has an address.
        /// </summary>
        public static string GetMACAddress()
        {
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            String sMacAddress = string.Empty;
            foreach (NetworkInterface adapter in nics)
            {
                if (sMacAddress == String.Empty)
                {
                    sMacAddress = adapter.GetPhysicalAddress().ToString();
                }
            }
            return sMacAddress;
        }
        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Set by contextMenuStrip1_Opening; 0 means nothing is deleted and no dialog is shown.
            if (cariGridRow != 0)
            {
                DialogResult result = MessageBox.Show("BU CARİ HESABA AİT BÜTÜN HAREKETLER SİLİNECEKTİR." +
                    "SİLMEK İSTİYOR MUSUNUZ?", "SİLME İŞLEMİ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // Three separate calls: first the account row, then its CARI_HAREKETLER and
                    // SERVIS_HAREKETLERI rows keyed by the same id. The return values are ignored.
                    sql.CommScalar("DELETE FROM CARILER WHERE c_id=" + cariGridRow + "" + "");
                    sql.CommScalar("DELETE FROM CARI_HAREKETLER WHERE ch_cari=" + cariGridRow + "" + "");
                    sql.CommScalar("DELETE FROM SERVIS_HAREKETLERI WHERE sr_musteri=" + cariGridRow + "" + "");
                    // Puts back the filter saved by an earlier action, since none is saved in this
                    // handler; the count is then queried again to match.
                    CariDoldur();
                    musteriSayisi.Text = sql.CommScalar("SELECT COUNT(*) FROM CARILER WHERE c_unvan!='PEŞİN CARİ'").ToString();
                }
            }
        }

        private void yenileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CariDoldurTam does not put filterString back, but the field keeps its value, so a
            // later CariDoldur call still applies it.
            CariDoldurTam();
        }

        private void güncelleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cariGridRow != 0)
            {
                // The filter is saved before the modal dialog; nothing in this handler refreshes
                // the grid after the dialog closes.
                filterString = cariGrid.ActiveFilterString;
                CariHesapKayit cht = new CariHesapKayit();
                cht.cariId = cariGridRow;
                cht.ShowDialog();
            }
        }
        /// <summary>
        /// Unbinds the grid and clears its columns so they are rebuilt from the new table. It then
        /// sets view options, makes every column read-only with a checked-list filter popup and a
        /// Contains auto filter, and formats number columns. Last, it fits the widths, hides ID and
        /// puts back the saved filter.
        /// </summary>
        public void CariDoldur()
        {
            cariGridControl.DataSource = null;
            // Without clearing, columns from the old binding would stay on the view.
            cariGrid.Columns.Clear();
            cariGridControl.DataSource = sql.ShowTable("SELECT " +
                "[c_id] AS ID," +
                "[c_tarih] AS KAYIT_TARİHİ," +
                "[c_unvan] AS ÜNVAN," +

                "[c_tel] AS TEL," +
                "[c_bakiye] AS BAKİYE," +

                "[c_not] AS HAKKINDA" +

                " FROM" +
                "[dbo].[CARILER]" +
                " WHERE c_unvan!='PEŞİN CARİ' " +
                " ORDER BY ID DESC");
            cariGridControl.TabIndex = 0;
            cariGrid.OptionsBehavior.AllowIncrementalSearch = true;
            cariGrid.OptionsView.ShowAutoFilterRow = true;
            cariGrid.OptionsView.ShowGroupPanel = false;
            // The view allows editing, but the loop below sets AllowEdit false on every column, so
            // cells still cannot be edited.
            cariGrid.OptionsBehavior.ReadOnly = false;
            cariGrid.OptionsView.ColumnAutoWidth = true;
            // Handle 0 is the highest ID, because the query sorts by ID DESC.
            cariGrid.FocusedRowHandle = 0;
            cariGrid.OptionsView.ShowFooter = true;
            cariGrid.FocusedRowHandle = 0;
            cariGrid.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            cariGrid.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            cariGrid.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            for (int j = 0; j < cariGrid.Columns.Count; j++)
            {
                var column = cariGrid.Columns[j];
                string columnName = column.ColumnType.ToString();
                {
                    column.OptionsColumn.AllowEdit = false;
                    column.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                    column.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
                }

                // The column type comes from the database. For a decimal BAKİYE, 1234.5 shows as
                // 1,234.50 (separators follow the culture), and the footer shows the column sum in
                // the same format.
                if (columnName == "System.Double" || columnName == "System.Decimal")
                {
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "n2";
                    column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    column.SummaryItem.DisplayFormat = "{0:N2}";
                    column.SummaryItem.Tag = 1;

                }

            }

            cariGrid.BestFitColumns();
            // ID is the first selected column; hiding it leaves it readable, so
            // GetRowCellValue(rowHandle, "ID") still works.
            cariGrid.Columns[0].Visible = false;
            // Parse turns the saved text back into criteria, and only when the text is non-empty.
            if (!String.IsNullOrEmpty(filterString)) cariGrid.ActiveFilterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(filterString);
        }
        /// <summary>
        /// The same query and grid setup as CariDoldur, but the saved filter is not put back at the
        /// end.
        /// </summary>
        public void CariDoldurTam()
        {
            cariGridControl.DataSource = null;
            cariGrid.Columns.Clear();
            cariGridControl.DataSource = sql.ShowTable("SELECT " +
                "[c_id] AS ID," +
                "[c_tarih] AS KAYIT_TARİHİ," +
                "[c_unvan] AS ÜNVAN," +

                "[c_tel] AS TEL," +
                "[c_bakiye] AS BAKİYE," +

                "[c_not] AS HAKKINDA" +

                " FROM" +
                "[dbo].[CARILER]" +
                " WHERE c_unvan!='PEŞİN CARİ' " +
                " ORDER BY ID DESC");
            cariGridControl.TabIndex = 0;
            cariGrid.OptionsBehavior.AllowIncrementalSearch = true;
            cariGrid.OptionsView.ShowAutoFilterRow = true;
            cariGrid.OptionsView.ShowGroupPanel = false;
            cariGrid.OptionsBehavior.ReadOnly = false;
            cariGrid.OptionsView.ColumnAutoWidth = true;
            cariGrid.FocusedRowHandle = 0;
            cariGrid.OptionsView.ShowFooter = true;
            cariGrid.FocusedRowHandle = 0;
            cariGrid.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            cariGrid.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            cariGrid.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            for (int j = 0; j < cariGrid.Columns.Count; j++)
            {
                var column = cariGrid.Columns[j];
                string columnName = column.ColumnType.ToString();
                {
                    column.OptionsColumn.AllowEdit = false;
                    column.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                    column.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
                }

                if (columnName == "System.Double" || columnName == "System.Decimal")
                {
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "n2";
                    column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    column.SummaryItem.DisplayFormat = "{0:N2}";
                    column.SummaryItem.Tag = 1;

                }

            }

            cariGrid.BestFitColumns();
            cariGrid.Columns[0].Visible = false;
        }

        private void hesapHareketleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cariGridRow != 0)
            {
                // Opens modally with the id set by contextMenuStrip1_Opening.
                CariHareketler cht = new CariHareketler();
                cht.cariId = cariGridRow;
                cht.ShowDialog();
            }
        }

        private void tahsilatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cariGridRow != 0)
            {
                filterString = cariGrid.ActiveFilterString;
                // Going by the menu text, this form is opened with kod 1 for Alacak Girişi, 2 for
                // Borç Girişi, 3 for Tahsilat Yap and 4 for Ödeme Yap; all four menu handlers set
                // kod1 to 1.
                ÖdemeAl cht = new ÖdemeAl();
                cht.cariId = cariGridRow;
                cht.kod = 1;
                cht.kod1 = 1;
                cht.ShowDialog();
            }
        }

        /// <summary>
        /// Runs before any menu item click, so every menu handler acts on the row that was focused
        /// when the menu opened.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            cariGridRow = 0;
            // An empty grid leaves the id at 0, so the menu actions do nothing.
            if (cariGrid.RowCount != 0)
            {
                int rowHandle = cariGrid.FocusedRowHandle;
                // Only a real data row handle (zero or above) is read; negative handles such as
                // the auto filter row or group rows, or an empty grid, leave the id at zero.
                if (rowHandle == 0 || rowHandle > 0) { cariGridRow = Convert.ToInt32(cariGrid.GetRowCellValue(rowHandle, "ID").ToString()); }
            }
        }

        private void borçGirişiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cariGridRow != 0)
            {
                filterString = cariGrid.ActiveFilterString;
                ÖdemeAl cht = new ÖdemeAl();
                cht.cariId = cariGridRow;
                cht.kod = 2;
                cht.kod1 = 1;
                cht.ShowDialog();
            }
        }

        private void tahsilatYapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cariGridRow != 0)
            {
                filterString = cariGrid.ActiveFilterString;
                ÖdemeAl cht = new ÖdemeAl();
                cht.cariId = cariGridRow;
                cht.kod = 3;
                cht.kod1 = 1;
                cht.ShowDialog();
            }
        }

        private void ödemeYapToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (cariGridRow != 0)
            {
                filterString = cariGrid.ActiveFilterString;
                ÖdemeAl cht = new ÖdemeAl();
                cht.cariId = cariGridRow;
                cht.kod = 4;
                cht.kod1 = 1;
                cht.ShowDialog();
            }
        }

        /// <summary>
        /// Double-click reads the focused row itself because the context menu has not opened; it
        /// then opens ÖdemeAl with kod 4.
        /// </summary>
        private void cariGrid_DoubleClick(object sender, EventArgs e)
        {
            cariGridRow = 0;
            if (cariGrid.RowCount != 0)
            {
                int rowHandle = cariGrid.FocusedRowHandle;
                if (rowHandle == 0 || rowHandle > 0) { cariGridRow = Convert.ToInt32(cariGrid.GetRowCellValue(rowHandle, "ID").ToString()); }
            }

            if (cariGridRow != 0)
            {
                filterString = cariGrid.ActiveFilterString;
                ÖdemeAl cht = new ÖdemeAl();
                cht.cariId = cariGridRow;
                // kod1 is not set here, unlike the four menu handlers that set it to 1.
                cht.kod = 4;
                cht.ShowDialog();
            }
        }

        private void CariHesapTablo_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form gets these keys even when the grid has focus. Ctrl+F1
            // looks up the account name for the prompt, then sets c_bakiye to 0.
            if (e.Control && e.KeyCode == Keys.F1)
            {
                cariGridRow = 0;
                if (cariGrid.RowCount != 0)
                {
                    int rowHandle = cariGrid.FocusedRowHandle;
                    if (rowHandle == 0 || rowHandle > 0) { cariGridRow = Convert.ToInt32(cariGrid.GetRowCellValue(rowHandle, "ID").ToString()); }
                }

                if (cariGridRow != 0)
                {
                    string carianaid = sql.CommScalar("SELECT c_unvan FROM CARILER WHERE c_id=" + cariGridRow + "" + "").ToString();
                    DialogResult result = MessageBox.Show("" +
                    carianaid + " ADLI HESABA AİT BAKİYE SIFIRLANACAKTIR.DEVAM ETMEK İSTİYOR MUSUNUZ?", "SİLME İŞLEMİ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // Only the stored balance is set to 0 here; the account's CARI_HAREKETLER
                        // rows are left alone. The grid is then refilled with the saved filter.
                        sql.CommScalar("UPDATE CARILER SET c_bakiye=0 WHERE c_id=" + cariGridRow + "" + "");
                        CariDoldur();
                    }
                }
            }

            // A separate if rather than else; one key press has a single KeyCode, so it matches at
            // most one branch.
            if (e.Control && e.KeyCode == Keys.F2)
            {
                cariGridRow = 0;
                if (cariGrid.RowCount != 0)
                {
                    int rowHandle = cariGrid.FocusedRowHandle;
                    if (rowHandle == 0 || rowHandle > 0) { cariGridRow = Convert.ToInt32(cariGrid.GetRowCellValue(rowHandle, "ID").ToString()); }
                }

                if (cariGridRow != 0)
                {
                    filterString = cariGrid.ActiveFilterString;
                    BakiyeGuncelle btf = new BakiyeGuncelle();
                    // The id is passed through the cari field, and the filter is saved first so
                    // CariDoldur can put it back later.
                    btf.cari = cariGridRow;
                    // BakiyeGuncelle opens modeless with Show and refreshes the grid itself after
                    // saving.
                    btf.Show();
                }
            }
        }

        /// <summary>
        /// There is no zero check here, so CariHareketler can open with cariId 0 when no row has been
        /// picked.
        /// </summary>
        private void cariEkstreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses whatever id the last menu opening, double-click or key action left in
            // cariGridRow, and opens without blocking this form.
            CariHareketler btf = new CariHareketler();
            btf.cariId = cariGridRow;
            btf.Show();
        }
    }
}
