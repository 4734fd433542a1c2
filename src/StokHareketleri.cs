/*
 * Lists every stock movement in a read-only grid, joined to STOK for the item name, and loads it
 * when the form opens.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace MIRITRO
{
    public partial class StokHareketleri : XtraForm
    {
        public StokHareketleri()
        {
            InitializeComponent();
        }
        SqlConnecitonClass sql = new SqlConnecitonClass();

        public int kullanicId
        {
            get;
            set;
        }

        private void StokHareketleri_Load(object sender, EventArgs e)
        {
            SqlConnecitonClass.Baglan();
            StokDoldur();
        }

        public void StokDoldur()
        {
            // Dropping the source and columns first lets the grid rebuild its columns from the
            // aliases of the new result when StokDoldur runs again.
            stokGridControl.DataSource = null;
            stokGrid.Columns.Clear();
            // The LEFT JOIN keeps movements whose barcode has no STOK row; their ADI cell is
            // empty.
            stokGridControl.DataSource =
                sql.ShowTable("SELECT [sth_id] AS ID,[sth_tarih] AS TARİH,[sth_stok_barkod] AS BARKOD,[st_adi] AS ADI,[sth_adet] AS ADET FROM[dbo].[STOK_HAREKETLERI] LEFT JOIN STOK ON st_barkod = sth_stok_barkod");
            stokGridControl.TabIndex = 0;
            stokGrid.OptionsBehavior.AllowIncrementalSearch = true;
            stokGrid.OptionsView.ShowAutoFilterRow = true;
            stokGrid.OptionsView.ShowGroupPanel = false;
            stokGrid.OptionsBehavior.ReadOnly = false;
            stokGrid.OptionsView.ColumnAutoWidth = true;
            stokGrid.FocusedRowHandle = 0;
            stokGrid.OptionsView.ShowFooter = false;
            stokGrid.FocusedRowHandle = 0;
            stokGrid.OptionsView.HeaderFilterButtonShowMode =
                DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            stokGrid.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            stokGrid.Appearance.Row.FontSizeDelta = 10;
            stokGrid.Appearance.HeaderPanel.FontSizeDelta = 10;
            // ReadOnly is off at view level, so editing is locked per column here; Contains makes
            // a filter-row entry of 12 match a barcode such as 51234.
            for (int i = 0; i < stokGrid.Columns.Count; i++)
            {
                stokGrid.Columns[i].OptionsColumn.AllowEdit = false;
                stokGrid.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                stokGrid.Columns[i].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;

            }
            stokGrid.BestFitColumns();
            // Column 0 is the ID alias from the query; it is hidden only after BestFitColumns has
            // sized the columns.
            stokGrid.Columns[0].Visible = false;
        }
    }
}
