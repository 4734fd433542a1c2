/*
 * Shows, in a DevExpress grid, the accounts from CARILER whose balance is below zero, leaving out
 * the row titled 'PEŞİN CARİ', and offers context-menu actions on one account. The Load handler
 * runs the connection call, builds a machine identifier and fills the grid through CariDoldur.
 * Opening the context menu stores the focused row's ID in cariGridRow, and every menu handler
 * reads that field: zero means no row, so the action does nothing. Each handler for an account
 * opens a modal dialog with that ID, or deletes its rows and reloads the grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Net.NetworkInformation;

namespace MIRITRO
{
    public partial class AlacakliHesaplar : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Account ID captured by contextMenuStrip1_Opening; it is reset to 0 each time the menu
        /// opens, and each action handler runs only when it is non-zero.
        /// </summary>
        int cariGridRow;
        /// <summary>
        /// Set in the Load handler to the machine name followed directly by the string from
        /// GetMACAddress.
        /// </summary>
        private string pcKullanici;
        public int kullanicId { get; set; }

        public AlacakliHesaplar()
        {
            InitializeComponent();
        }

        private void AlacakliHesaplar_Load(object sender, EventArgs e)
        {
            // Runs before CariDoldur so that the connection call comes before the first query.
            SqlConnecitonClass.Baglan();
            pcKullanici = Environment.MachineName + GetMACAddress();
            CariDoldur();
        }
        /// <summary>
        /// Returns the physical address string of the first adapter, in enumeration order, whose
        /// address is not empty; the empty check repeats for each adapter, so an adapter with an
        /// empty address is passed over and the next is tried. Returns an empty string if no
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
        /// <summary>
        /// Shared by every query and delete in this form.
        /// </summary>
        SqlConnecitonClass sql = new SqlConnecitonClass();
        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cariGridRow != 0)
            {
                DialogResult dr = MessageBox.Show("BU CARİ HESABA AİT BÜTÜN HAREKETLER SİLİNECEKTİR.SİLMEK İSTİYOR MUSUNUZ?", "SİLME İŞLEMİ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // Deletes the account row, then its account movements, then its service
                    // records, as three separate statements; if a later one fails, the earlier
                    // deletes stay in effect.
                    sql.CommScalar("DELETE FROM CARILER WHERE c_id=" + cariGridRow + "" + "");
                    sql.CommScalar("DELETE FROM CARI_HAREKETLER WHERE ch_cari=" + cariGridRow + "" + "");
                    sql.CommScalar("DELETE FROM SERVIS_HAREKETLERI WHERE sr_musteri=" + cariGridRow + "" + "");


                    // Reloads the list so the deleted account's row is gone.
                    CariDoldur();
                }
            }
        }

        private void yenileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CariDoldur();
        }

        private void güncelleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cariGridRow != 0)
            {
                CariHesapKayit cr = new CariHesapKayit()
                {
                    cariId = cariGridRow
                };
               
                // The grid is not reloaded when this dialog closes; Yenile reloads it.
                cr.ShowDialog();
            }
        }
        public void CariDoldur()
        {
            // Clearing the source and the columns makes the grid build its columns again from the
            // new table, so the settings below apply to fresh columns.
            cariGridControl.DataSource = null;
            cariGrid.Columns.Clear();
            cariGridControl.DataSource = sql.ShowTable("SELECT " +
                "[c_id] AS ID, " +
                "[c_tarih] AS KAYIT_TARİHİ, " +
                "[c_unvan] AS ÜNVAN, " +
                "[c_tel] AS TEL, " +
                "[c_bakiye] AS BAKİYE, " +
                "[c_not] AS HAKKINDA " +
                "FROM[dbo].[CARILER] WHERE c_bakiye<0 AND c_unvan!='PEŞİN CARİ' ORDER BY ID");
            // Form settings follow, applied after every reload because the columns have just been
            // rebuilt.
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
            cariGrid.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
            cariGrid.Appearance.Row.TextOptions.WordWrap = WordWrap.Wrap;
            // Every column becomes read-only, with checked-list filter popups and auto-filter rows
            // that match by 'contains'. Double or decimal columns get two-decimal display and a
            // footer sum; for example, balances -150.5 and -49.5 show -150.50, -49.50 and a footer
            // of -200.00.
            for (int i = 0; i < cariGrid.Columns.Count; i++)
            {
                string colType = cariGrid.Columns[i].ColumnType.ToString();
                cariGrid.Columns[i].OptionsColumn.AllowEdit = false;
                cariGrid.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                cariGrid.Columns[i].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
                if (colType == "System.Double" || colType == "System.Decimal")
                {
                    cariGrid.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    cariGrid.Columns[i].DisplayFormat.FormatString = "n2";
                    cariGrid.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    cariGrid.Columns[i].SummaryItem.DisplayFormat = "{0:N2}";
                    cariGrid.Columns[i].SummaryItem.Tag = 1;
                }
            }
            cariGrid.BestFitColumns();
            // The ID column is hidden, but contextMenuStrip1_Opening still reads it by the field
            // name "ID", so the alias in the query must stay.
            cariGrid.Columns[0].Visible = false;
        }
        private void hesapHareketleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cariGridRow != 0)
            {
                CariHareketler ch = new CariHareketler()
                {
                    cariId = cariGridRow
                };
                ch.ShowDialog();
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // The reset comes first, so an empty grid or a group row leaves no ID from an earlier
            // opening.
            cariGridRow = 0;
            if (cariGrid.RowCount != 0)
            {
                // Group rows have negative handles, so only data rows (handle 0 or above) set
                // cariGridRow; otherwise it stays zero and the menu actions do nothing.
                int selectedRowHandles = cariGrid.FocusedRowHandle;
                if (selectedRowHandles == 0 || selectedRowHandles >0)
                    cariGridRow = Convert.ToInt32(cariGrid.GetRowCellValue(selectedRowHandles, "ID").ToString());
            }
        }

        /// <summary>
        /// The alacak, borç and ödeme handlers open the same ÖdemeAl dialog for the account and
        /// differ only in kod (1, 2 and 4); kod1 is 3 in each.
        /// </summary>
        private void alacakGirişiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cariGridRow != 0)
            {
                ÖdemeAl ö = new ÖdemeAl()
                {
                    cariId = cariGridRow,
                    kod = 1,
                    kod1 = 3
                };
                ö.ShowDialog();
            }
        }

        private void borçGirişiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cariGridRow != 0)
            {
                ÖdemeAl ö = new ÖdemeAl()
                {
                    cariId = cariGridRow,
                    kod = 2,
                    kod1 = 3
                };
                ö.ShowDialog();
            }
        }

        private void ödemeYapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cariGridRow != 0)
            {
                ÖdemeAl ö = new ÖdemeAl()
                {
                    cariId = cariGridRow,
                    kod = 4,
                    kod1 = 3
                };
                ö.ShowDialog();
            }
        }
    }
}
