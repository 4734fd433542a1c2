/*
 * Lets the user pick a stock item and sends it to a form that is already open. On load it opens
 * the shared connection and lists each item's ID, name, quantity and sale price. A row click
 * copies the name and price into the FaturaKes, FisKes or ServisKayit form, chosen by whichever of
 * fatura, fis or servis the caller set to non-zero before showing this form, and then closes. The
 * target form must be open under that name in Application.OpenForms. The three checks do not
 * exclude each other: Close does not end the method, so every flag that is non-zero sends the item
 * to its form.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace MIRITRO
{
    public partial class StokSecim : DevExpress.XtraEditors.XtraForm
    {
        public StokSecim()
        {
            InitializeComponent();
        }

        
        /// <summary>
        /// Instance used for ShowTable, while the connection itself is opened through the static
        /// Baglan.
        /// </summary>
        SqlConnecitonClass sql = new SqlConnecitonClass();

        public int kullanicId { get; set; }
        /// <summary>
        /// Each of these three flags picks a target form in gridView1_RowClick, and zero means skip
        /// that form.
        /// </summary>
        public int fatura { get; set; }
        public int fis { get; set; }
        public int servis { get; set; }
       
        /// <summary>
        /// ID of the row clicked last, parsed from the hidden ID column.
        /// </summary>
        int rowId;
        /// <summary>
        /// Opens the shared connection before the first query, because StokDoldur runs its query
        /// straight away.
        /// </summary>
        private void StokSecim_Load(object sender, EventArgs e)
        {
            SqlConnecitonClass.Baglan();
            StokDoldur();
        }

        private void StokDoldur()
        {
            // Clearing the data source and columns first makes the grid build its columns anew
            // from the query's aliases. gridView1_RowClick reads cells by the names ID, STOK_ADI
            // and SATIŞ_FİYATI, so renaming an alias here breaks that method.
            gridControl1.DataSource = null;
            gridView1.Columns.Clear();
            gridControl1.DataSource = sql.ShowTable("SELECT [st_id] AS ID,[st_adi] AS STOK_ADI,[st_adet] AS ADET,[st_fiyat_satis] AS SATIŞ_FİYATI FROM[dbo].[STOK] ORDER BY ID");
            gridControl1.TabIndex = 0;
            gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsBehavior.ReadOnly = false;
            gridView1.OptionsView.ColumnAutoWidth = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.FocusedRowHandle = 0;
            gridView1.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            gridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridView1.Appearance.Row.FontSizeDelta = 5;
            gridView1.Appearance.HeaderPanel.FontSizeDelta = 6;
            // Cells stay read-only column by column even though the view allows editing, and the
            // auto filter row matches any part of the typed text.
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                gridView1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                gridView1.Columns[i].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            }

            gridView1.BestFitColumns();

            // Column 0 is ID, as the SELECT lists it first; it is hidden but GetRowCellValue can
            // still read it by name.
            gridView1.Columns[0].Visible = false;
        }

        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            string cinsi = null;
            // A negative handle is the auto filter row or a group row, which has no item to send.
            if (gridView1.RowCount != 0 && gridView1.FocusedRowHandle >= 0)
            {
                string fiyat;
                int satirsayisi = gridView1.FocusedRowHandle;
                rowId = Convert.ToInt32(gridView1.GetRowCellValue(satirsayisi, "ID").ToString());
                cinsi = gridView1.GetRowCellValue(satirsayisi, "STOK_ADI").ToString();
                fiyat = gridView1.GetRowCellValue(satirsayisi, "SATIŞ_FİYATI").ToString();
                if (fatura != 0)
                {
                    FaturaKes mvr = (FaturaKes)Application.OpenForms["FaturaKes"];
                    mvr.fCinsi.Text = cinsi;
                    mvr.fBirimFiyat.EditValue = fiyat;
                    // Quantity starts at one; the target form can change it afterwards.
                    mvr.fMiktar.Value = 1;
                    // Only the invoice form gets stokKullanim set; the receipt and service forms
                    // do not.
                    mvr.stokKullanim = 1;
                    Close();
                }
                if (fis != 0)
                {
                    FisKes mvr = (FisKes)Application.OpenForms["FisKes"];
                    mvr.fCinsi.Text = cinsi;
                    mvr.fBirimFiyat.EditValue = fiyat;
                    mvr.fMiktar.Value = 1;
                    Close();
                }
                if (servis != 0) 
                {
                    ServisKayit mvr = (ServisKayit)Application.OpenForms["ServisKayit"];
                    // Item names build up as a comma-separated list, so picking A and then B
                    // leaves "A,B".
                    if (mvr.servisMalzeme.Text=="")
                    {
                        mvr.servisMalzeme.Text = cinsi;
                    }
                    else
                    {
                        mvr.servisMalzeme.Text = mvr.servisMalzeme.Text + "," + cinsi;
                    }
                    if (mvr.servisUcret.EditValue!=null)
                    {
                        // Adds the item's price to the fee already on the service record, so
                        // picking two items at 100 and 50 gives 150. Both values are parsed as
                        // double with the current culture, so they must be in that culture's number
                        // format.
                        mvr.servisUcret.EditValue = double.Parse(mvr.servisUcret.EditValue.ToString()) + double.Parse(fiyat);
                    }
                    else
                    {
                        // On the first pick the price text is stored as it is, without parsing.
                        mvr.servisUcret.EditValue = fiyat;
                    }
                    Close();
                }
            }
        }
    }
}
