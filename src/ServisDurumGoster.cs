/*
 * Shows service jobs from SERVIS_HAREKETLERI in a DevExpress grid and runs per-job actions from
 * the grid's context menu. On load the form connects, then Yenile picks one view from the first
 * nonzero counter property the caller set: jobs filtered by the sr_aktif text, jobs filtered by an
 * sr_durum number, or all jobs. Opening the context menu or double-clicking stores the focused
 * row's ID in teknikGridRow, and most action handlers use that ID to update, delete or print a
 * job, or to fill in an SMS or another dialog. Before opening a dialog, some handlers save the
 * grid's filter text in filterString so that Yenile can reapply it after reloading.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using FastReport;

namespace MIRITRO
{
    public partial class ServisDurumGoster : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// filterString holds the grid's ActiveFilterString, saved before a dialog opens or a row
        /// is deleted; only Yenile reads it back, and YenileTam does not.
        /// </summary>
        string pcKullanici, filterString;
        /// <summary>
        /// sr_id of the chosen job; zero means no job is chosen, and every guarded handler then
        /// does nothing.
        /// </summary>
        int teknikGridRow;

        /// <summary>
        /// Shared helper for every query here; ShowTable fills the grid and CommScalar runs
        /// single-value reads and the UPDATE and DELETE statements.
        /// </summary>
        SqlConnecitonClass sql = new SqlConnecitonClass();

        public ServisDurumGoster()
        {
            InitializeComponent();
        }

        public int kullanicId { get; set; }

        private void ServisDurumGoster_Load(object sender, EventArgs e)
        {
            // The static connection is opened before Yenile, because Yenile is the first code that
            // queries through sql.
            SqlConnecitonClass.Baglan();
            // Joins the machine name and the first available MAC address into one string; for
            // example "PC01" and "00155D012345" become "PC0100155D012345".
            pcKullanici = Environment.MachineName + GetMACAddress();
            Yenile();
     
            alan.Properties.GetItems().GetCheckedValues().Contains("");

        }

        /// <summary>
        /// Binds the field-picker combo to a table read from SERVIS_ALANLARI, with each column
        /// aliased to a display name.
        /// </summary>
        public void Alanlar()
        {
            alan.Properties.DataSource = sql.ShowTable("SELECT [sr_id] AS ID,[sr_tarih] AS TARİH,CONVERT(varchar,sr_tarih, 107) AS SAAT,[sr_teslim] AS TESLİM_TARİHİ,[sr_cihaz] AS CİHAZ,[sr_ayrinti] AS  MARKA,[sr_model] AS MODEL,[sr_serino] SERİNO_IMEI_PLAKA,[sr_musteri] AS MÜŞTERİ,[sr_personel] AS PERSONEL,[sr_problem] AS PROBLEM,[sr_yapilan_islem] AS YAPILAN_İŞLEM,[sr_durum] AS DURUM,[sr_materyel] AS TESLİM_ALINAN_MALZEMELER,[sr_ozel_not] AS ÖZEL_NOT,[sr_ucret] AS ÜCRET,[sr_alinan] AS ALINAN,[sr_kalan] AS KALAN,[sr_indirim] AS İNDİRİM,[sr_aciklama] AS AÇIKLAMA,[sr_teslim_alan] AS TESLİM_ALAN,[sr_malzeme] AS SATILAN_MALZEME  FROM[dbo].[SERVIS_ALANLARI]");
        }

        /// <summary>
        /// Returns the first non-empty physical address from the adapters GetAllNetworkInterfaces
        /// reports, as hex digits with no separators. If there are no adapters, it returns an empty
        /// string.
        /// </summary>
        public static string GetMACAddress()
        {
            System.Net.NetworkInformation.NetworkInterface[] nics = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            String sMacAddress = string.Empty;
            foreach (System.Net.NetworkInformation.NetworkInterface adapter in nics)
            {
                // An adapter whose address string is empty, such as a loopback, leaves sMacAddress
                // empty, so the next adapter's address is tried.
                if (sMacAddress == string.Empty)// only return MAC Address from first card
                {
                    sMacAddress = adapter.GetPhysicalAddress().ToString();

                }
            }
            return sMacAddress;
        }

        /// <summary>
        /// The counters are checked in a fixed order, and only the first nonzero one chooses the
        /// view; if all are zero, the grid is not reloaded. For example, with teknikServiste = 0
        /// and parcaBekleyen = 4, only ServisInt(6) runs.
        /// </summary>
        public void Yenile()
        {

            if (teknikServiste != 0)
                ServisString("Açık");
            else
                if (parcaBekleyen != 0)
                ServisInt(6);
            else
                if (servisineGonderilen != 0)
                ServisInt(12);
            else
                    if (servisGenelToplam != 0)
            {
                // The all-jobs view and the "Kapalı" view below are the only ones that show
                // "Servise Geri Al" and hide the complete and account-transfer items.
                ServisDoldur();
                serviseGeriAlToolStripMenuItem.Visible = true;
                servisTamamlaToolStripMenuItem.Visible = false;
                hesabıCariyeAktarToolStripMenuItem.Visible = false;
            }
            else
                        if (onayBekleyen != 0)
                ServisInt(2);
            else
                            if (onayVerilen != 0)
                ServisInt(3);
            else
                                if (ucretBildirilecek != 0)
                ServisInt(11);
            else
                                    if (teslimEdilecek != 0)
                ServisInt(9);
            else
                                        if (tamamlanmayan != 0)
            {
                ServisString("Kapalı");
                serviseGeriAlToolStripMenuItem.Visible = true;
                servisTamamlaToolStripMenuItem.Visible = false;
                hesabıCariyeAktarToolStripMenuItem.Visible = false;
            }

            // The saved filter is parsed back into criteria after the reload, so a user's filter
            // survives a delete or a return to service.
            if (!string.IsNullOrEmpty(filterString))
                teknikGrid.ActiveFilterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(filterString);
        }

        /// <summary>
        /// Picks the view by the same branch order as Yenile but leaves out the filter restore, so
        /// a manual refresh shows the reloaded rows without the saved filter.
        /// </summary>
        public void YenileTam()
        {
            if (teknikServiste != 0)
                ServisString("Açık");

            else if (parcaBekleyen != 0)
                ServisInt(6);

            else if (servisineGonderilen != 0)
                ServisInt(12);

            else if (servisGenelToplam != 0)
            {
                ServisDoldur();
                serviseGeriAlToolStripMenuItem.Visible = true;
                servisTamamlaToolStripMenuItem.Visible = false;
                hesabıCariyeAktarToolStripMenuItem.Visible = false;
            }

            else if (onayBekleyen != 0)
                ServisInt(2);
            else if (onayVerilen != 0)
                ServisInt(3);

            else if (ucretBildirilecek != 0)
                ServisInt(11);

            else if (teslimEdilecek != 0)
                ServisInt(9);

            else if (tamamlanmayan != 0)
            {
                ServisString("Kapalı");
                serviseGeriAlToolStripMenuItem.Visible = true;
                servisTamamlaToolStripMenuItem.Visible = false;
                hesabıCariyeAktarToolStripMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// Loads only the jobs whose sr_durum equals v, newest first, and rebuilds the grid columns
        /// from the query result.
        /// </summary>
        private void ServisInt(int v)
        {
            // The data source is cleared and the columns removed first, so the grid rebuilds its
            // columns from the new result set rather than keeping the old ones.
            teknikGridControl.DataSource = null;
            teknikGrid.Columns.Clear();
            // SET LANGUAGE applies to this session's query. Style 108 yields hh:mi:ss, which fits
            // varchar(8) exactly, so 14:05:30 becomes SAAT "14:05:30". The column aliases, ID in
            // particular, are the names that GetRowCellValue looks up later.
            teknikGridControl.DataSource = sql.ShowTable("SET LANGUAGE Turkish; SELECT [sr_id] AS ID,[sr_tarih] AS TARİH,CONVERT(varchar(8),sr_tarih, 108) AS SAAT,[c_unvan] AS CARİ_HESAP,[chz_adi] AS CİHAZ,[sr_ayrinti] AS MARKA,[sr_model] AS MODEL,[sr_serino] AS SERİNO_IMEINO_PLAKA,[sr_materyel] AS TESLİM_ALINAN_MALZEMELER,[sr_ozel_not] AS ÖZEL_NOTLAR,[sd_adi] AS DURUM,[p_adsoyad] AS SORUMLU_PERSONEL,[sr_ucret] AS ÜCRET,[sr_alinan] AS ALINAN,[sr_indirim] AS İNDİRİM,[sr_kalan] AS KALAN_TUTAR,[sr_problem] AS PROBLEM,[sr_yapilan_islem] AS YAPILAN_İŞLEM,[sr_aktif] AS AKTİFLİK,[sr_malzeme] AS SATILAN_MAZLEME,[sr_teslim] AS TESLİM_TARİHİ,[sr_teslim_alan] AS TESLİM_ALAN FROM[dbo].[SERVIS_HAREKETLERI] LEFT JOIN CARILER ON sr_musteri = c_id LEFT JOIN SERVIS_DURUMLARI ON sd_id=sr_durum  LEFT JOIN CIHAZLAR ON sr_cihaz = chz_id LEFT JOIN PERSONEL ON p_id=sr_personel WHERE sr_durum=" + v + " AND 1=1 ORDER BY TARİH DESC");
            this.teknikGridControl.TabIndex = 0;
            teknikGrid.OptionsBehavior.AllowIncrementalSearch = true;
            teknikGrid.OptionsView.ShowAutoFilterRow = true;
            teknikGrid.OptionsView.ShowGroupPanel = false;
            teknikGrid.OptionsBehavior.ReadOnly = false;
            // With auto width off, BestFitColumns at the end sizes each column to its content, and
            // the grid scrolls horizontally when the columns are wider than the view.
            teknikGrid.OptionsView.ColumnAutoWidth = false;
            teknikGrid.FocusedRowHandle = 0;
            teknikGrid.OptionsView.ShowFooter = true;
            teknikGrid.FocusedRowHandle = 0;
            teknikGrid.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            teknikGrid.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

            for (int i = 0; i < teknikGrid.Columns.Count; i++)
            {
                string clType = teknikGrid.Columns[i].ColumnType.ToString();

                // Cells are set to not editable for each column, even though the view itself is
                // not read-only.
                teknikGrid.Columns[i].OptionsColumn.AllowEdit = false;
                teknikGrid.Columns[i].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                
                // Only this loader sets Contains matching for the auto filter row; ServisString
                // and ServisDoldur keep the grid's default condition.
                teknikGrid.Columns[i].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;

                // The type is compared by its full name, so only Double and Decimal columns get
                // number formatting and a footer total; integer columns such as ID do not.
                if (clType == "System.Double" || clType == "System.Decimal")
                {
                    teknikGrid.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // n2 shows two decimals with group separators in the current culture, so
                    // 1234.5 appears as 1,234.50 under an English culture.
                    teknikGrid.Columns[i].DisplayFormat.FormatString = "n2";

                    teknikGrid.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    teknikGrid.Columns[i].SummaryItem.DisplayFormat = "{0:N2}";
                    teknikGrid.Columns[i].SummaryItem.Tag = 1;

                }
            }
            teknikGrid.BestFitColumns();

        }

        /// <summary>
        /// Same loader as ServisInt, but it filters on the text in sr_aktif, for example 'Açık' or
        /// 'Kapalı', instead of the status number.
        /// </summary>
        private void ServisString(string v)
        {
            teknikGridControl.DataSource = null;
            teknikGrid.Columns.Clear();

            teknikGridControl.DataSource = sql.ShowTable(" SET LANGUAGE Turkish; SELECT [sr_id] AS ID,[sr_tarih] AS TARİH,CONVERT(varchar(8),sr_tarih, 108) AS SAAT,[c_unvan] AS CARİ_HESAP,[chz_adi] AS CİHAZ,[sr_ayrinti] AS MARKA,[sr_model] AS MODEL,[sr_serino] AS SERİNO_IMEINO_PLAKA,[sr_materyel] AS TESLİM_ALINAN_MALZEMELER,[sr_ozel_not] AS ÖZEL_NOTLAR,[sd_adi] AS DURUM,[p_adsoyad] AS SORUMLU_PERSONEL,[sr_ucret] AS ÜCRET,[sr_alinan] AS ALINAN,[sr_indirim] AS İNDİRİM,[sr_kalan] AS KALAN_TUTAR,[sr_problem] AS PROBLEM,[sr_yapilan_islem] AS YAPILAN_İŞLEM,[sr_aktif] AS AKTİFLİK,[sr_malzeme] AS SATILAN_MAZLEME,[sr_teslim] AS TESLİM_TARİHİ,[sr_teslim_alan] AS TESLİM_ALAN FROM[dbo].[SERVIS_HAREKETLERI] LEFT JOIN CARILER ON sr_musteri = c_id LEFT JOIN SERVIS_DURUMLARI ON sd_id=sr_durum  LEFT JOIN CIHAZLAR ON sr_cihaz = chz_id LEFT JOIN PERSONEL ON p_id=sr_personel WHERE sr_aktif='" + v + "' AND 1=1 ORDER BY TARİH DESC");

            this.teknikGridControl.TabIndex = 0;
            teknikGrid.OptionsBehavior.AllowIncrementalSearch = true;
            teknikGrid.OptionsView.ShowAutoFilterRow = true;
            teknikGrid.OptionsView.ShowGroupPanel = false;
            teknikGrid.OptionsBehavior.ReadOnly = false;
            teknikGrid.OptionsView.ColumnAutoWidth = false;
            teknikGrid.FocusedRowHandle = 0;
            teknikGrid.OptionsView.ShowFooter = true;
            teknikGrid.FocusedRowHandle = 0;
            teknikGrid.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            teknikGrid.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;


            for (int i = 0; i < teknikGrid.Columns.Count; i++)
            {
                string clType = teknikGrid.Columns[i].ColumnType.ToString();

                teknikGrid.Columns[i].OptionsColumn.AllowEdit = false;
                teknikGrid.Columns[i].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;

                if (clType == "System.Double" || clType == "System.Decimal")
                {
                    teknikGrid.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    teknikGrid.Columns[i].DisplayFormat.FormatString = "n2";

                    teknikGrid.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    teknikGrid.Columns[i].SummaryItem.DisplayFormat = "{0:N2}";
                    teknikGrid.Columns[i].SummaryItem.Tag = 1;

                }


            }
            teknikGrid.BestFitColumns();


        }

        /// <summary>
        /// Same loader with no WHERE condition, so it lists every job regardless of status or
        /// activity.
        /// </summary>
        private void ServisDoldur()
        {
            teknikGridControl.DataSource = null;
            teknikGrid.Columns.Clear();

            teknikGridControl.DataSource = sql.ShowTable("SET LANGUAGE Turkish; SELECT [sr_id] AS ID,[sr_tarih] AS TARİH,CONVERT(varchar(8),sr_tarih, 108) AS SAAT,[c_unvan] AS CARİ_HESAP,[chz_adi] AS CİHAZ,[sr_ayrinti] AS MARKA,[sr_model] AS MODEL,[sr_serino] AS SERİNO_IMEINO_PLAKA,[sr_materyel] AS TESLİM_ALINAN_MALZEMELER,[sr_ozel_not] AS ÖZEL_NOTLAR,[sd_adi] AS DURUM,[p_adsoyad] AS SORUMLU_PERSONEL,[sr_ucret] AS ÜCRET,[sr_alinan] AS ALINAN,[sr_indirim] AS İNDİRİM,[sr_kalan] AS KALAN_TUTAR,[sr_problem] AS PROBLEM,[sr_yapilan_islem] AS YAPILAN_İŞLEM,[sr_aktif] AS AKTİFLİK,[sr_malzeme] AS SATILAN_MAZLEME,[sr_teslim] AS TESLİM_TARİHİ,[sr_teslim_alan] AS TESLİM_ALAN FROM[dbo].[SERVIS_HAREKETLERI] LEFT JOIN CARILER ON sr_musteri = c_id LEFT JOIN SERVIS_DURUMLARI ON sd_id=sr_durum  LEFT JOIN CIHAZLAR ON sr_cihaz = chz_id LEFT JOIN PERSONEL ON p_id=sr_personel WHERE 1=1ORDER BY TARİH DESC");

            this.teknikGridControl.TabIndex = 0;
            teknikGrid.OptionsBehavior.AllowIncrementalSearch = true;
            teknikGrid.OptionsView.ShowAutoFilterRow = true;
            teknikGrid.OptionsView.ShowGroupPanel = false;
            teknikGrid.OptionsBehavior.ReadOnly = false;
            teknikGrid.OptionsView.ColumnAutoWidth = false;
            teknikGrid.FocusedRowHandle = 0;
            teknikGrid.OptionsView.ShowFooter = true;
            teknikGrid.FocusedRowHandle = 0;
            teknikGrid.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            teknikGrid.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;


            for (int i = 0; i < teknikGrid.Columns.Count; i++)
            {
                string clType = teknikGrid.Columns[i].ColumnType.ToString();

                teknikGrid.Columns[i].OptionsColumn.AllowEdit = false;
                teknikGrid.Columns[i].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;

                if (clType == "System.Double" || clType == "System.Decimal")
                {
                    teknikGrid.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    teknikGrid.Columns[i].DisplayFormat.FormatString = "n2";

                    teknikGrid.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    teknikGrid.Columns[i].SummaryItem.DisplayFormat = "{0:N2}";
                    teknikGrid.Columns[i].SummaryItem.Tag = 1;

                }


            }
            teknikGrid.BestFitColumns();
        }

        /// <summary>
        /// Each counter only chooses a view in Yenile and YenileTam by being nonzero. Nothing in
        /// this class assigns them, so they must be set before the form loads.
        /// </summary>
        public int teknikServiste { get; set; }

        public int parcaBekleyen { get; set; }

        public int servisineGonderilen { get; set; }

        public int servisGenelToplam { get; set; }

        public int onayBekleyen { get; set; }

        public int onayVerilen { get; set; }

        public int ucretBildirilecek { get; set; }

        public int teslimEdilecek { get; set; }

        public int tamamlanmayan { get; set; }

        private void barkodYazdırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both checks are needed: an empty grid has no row to read, and a negative handle
            // belongs to a non-data row.
            if (teknikGrid.RowCount != 0 && teknikGrid.FocusedRowHandle >= 0)
            {
                int row = teknikGrid.FocusedRowHandle;
                // The ID is read from the focused row at click time, not taken from the last
                // context-menu selection. A focused filter row has no ID and skips the print.
                teknikGridRow = Convert.ToInt32(teknikGrid.GetRowCellValue(row, "ID").ToString());
                // sr_etiket is set to 1 only while the label prints, then reset to 0, also when
                // loading or printing throws.
                sql.CommScalar("UPDATE SERVIS_HAREKETLERI SET sr_etiket=1 WHERE sr_id=" + teknikGridRow + "  ");
                try
                {
                    using (Report rapor = new Report())
                    {
                        // The path is relative, so it resolves against the process's current
                        // working directory.
                        rapor.Load("report\\servisEtiket.frx");
                        rapor.Print();
                    }
                }
                finally
                {
                    sql.CommScalar("UPDATE SERVIS_HAREKETLERI SET sr_etiket=0 WHERE sr_id=" + teknikGridRow + " ");
                }
            }
        }

        private void yenileToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The menu refresh uses YenileTam, so the saved filterString is not reapplied here.
            YenileTam();
        }

        private void servisTamamlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // teknikGridRow is zero until a row is chosen through the context menu or a double
            // click. After that it keeps the last chosen job until the menu opens again.
            if (teknikGridRow != 0)
            {
                DialogResult dialogResult = MessageBox.Show("SERVİS İŞLEMİNİ TAMAMLADINIZ MI?", "SERVİS İŞLEMİ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // The filter is saved, but this handler does not reload the grid after the
                    // Teslimat dialog closes.
                    filterString = teknikGrid.ActiveFilterString;

                    Teslimat teslim = new Teslimat();
                     teslim.servisDurum = teknikGridRow;
                    teslim.ShowDialog();
                }

            }

        }

        private void silToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (teknikGridRow != 0)
            {
                DialogResult dialogResult = MessageBox.Show("SİLMEK İSTİYOR MUSUNUZ?", "SİLME İŞLEMİ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    filterString = teknikGrid.ActiveFilterString;

                    // The row is deleted by its ID. Yenile then reloads the same view and
                    // reapplies the saved filter.
                    sql.CommScalar("DELETE FROM SERVIS_HAREKETLERI WHERE sr_id=" + teknikGridRow + "");

                    Yenile();
                    // This expects a form named Anasayfa to be open; it is found by name in
                    // OpenForms and told to recount its statuses.
                    Anasayfa teknike = (Anasayfa)Application.OpenForms["Anasayfa"];
                    teknike.DurumlariGoster();

                }

            }
        }

        private void smsGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (teknikGridRow != 0)
            {
                // The customer, device text and status are read with separate scalar queries, and
                // the contact number comes from the SMS row with sms_id 1.
                int cariId = Convert.ToInt32(sql.CommScalar("SELECT sr_musteri FROM SERVIS_HAREKETLERI WHERE sr_id=" + teknikGridRow + ""));
                string modelAdi = sql.CommScalar("SELECT sr_ayrinti FROM SERVIS_HAREKETLERI WHERE sr_id=" + teknikGridRow + "").ToString();
                string tel = sql.CommScalar("SELECT c_tel FROM CARILER WHERE c_id=" + cariId + "").ToString();
                string cariAdi = sql.CommScalar("SELECT c_unvan FROM CARILER WHERE c_id=" + cariId + "").ToString();
                int durumId = Convert.ToInt32(sql.CommScalar("SELECT sr_durum FROM SERVIS_HAREKETLERI WHERE sr_id=" + teknikGridRow + ""));
                string durumAdi = sql.CommScalar("SELECT sd_adi FROM SERVIS_DURUMLARI WHERE sd_id=" + durumId + "").ToString();
                string servisTel = sql.CommScalar("SELECT sms_yetkili FROM SMS WHERE sms_id=1").ToString();

                // Spaces are removed from the customer's phone number, so "0532 123 45 67" becomes
                // "05321234567".
                tel = tel.Replace(" ", "");

                SmsDuzenleyici sdz = new SmsDuzenleyici();
                sdz.gelenTel = tel;
                // The message is built from the customer name, the sr_ayrinti text, the status
                // name and the contact number; SmsDuzenleyici receives it as a draft in a modal
                // dialog.
                sdz.gelenIcerik = "SAYIN " + cariAdi + "," + modelAdi + " CİHAZINIZIN SERVİS DURUMU : " + durumAdi + ". TEL: " + servisTel + "";
                sdz.gelenCari = cariId;
                sdz.ShowDialog();
            }
        }

        private void hesabıCariyeAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (teknikGridRow != 0)
            {
                CariSecim cs = new CariSecim();
                cs.servisDurum = teknikGridRow;
                // The sold-materials text of the job is passed along with its ID so that CariSecim
                // can work with both.
                cs.satilanMalzemeler = sql.CommScalar("SELECT sr_malzeme FROM SERVIS_HAREKETLERI WHERE sr_id=" + teknikGridRow + "").ToString();
                cs.ShowDialog();

            }
        }

        private void contextMenuStrip3_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The ID is reset before every opening, so each menu action acts on the row focused
            // when the menu opened, not on an older choice.
            teknikGridRow = 0;
            if (teknikGrid.RowCount != 0)
            {
                int row = teknikGrid.FocusedRowHandle;
                // Negative handles belong to non-data rows such as the auto filter row, so they
                // are skipped. In that case teknikGridRow stays zero and no job is chosen.
                if (row == 0 || row > 0)
                    teknikGridRow = Convert.ToInt32(teknikGrid.GetRowCellValue(row, "ID").ToString());
            } 
        }

        private void serviseGeriAlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (teknikGridRow != 0)
            {
                // Setting sr_aktif to 'Açık' matches the filter used by ServisString("Açık"), so
                // the job shows in that view again.
                sql.CommScalar("UPDATE SERVIS_HAREKETLERI SET sr_aktif='Açık' WHERE sr_id=" + teknikGridRow + "");
                Anasayfa teknike = (Anasayfa)Application.OpenForms["Anasayfa"];
                teknike.DurumlariGoster();
                MessageBox.Show("CİHAZ SERVİSE GERİ ALINDI", "BİLGİLENDİRME", MessageBoxButtons.OK, MessageBoxIcon.Information);
               
                // The grid is reloaded and the form then closes, so the user returns to the
                // calling form.
                Yenile();

                this.Close();
            }


        }

        private void ücretBilgisiGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (teknikGridRow != 0)
            {
                int cariId = Convert.ToInt32(sql.CommScalar("SELECT sr_musteri FROM SERVIS_HAREKETLERI WHERE sr_id=" + teknikGridRow + ""));
                string modelAdi = sql.CommScalar("SELECT sr_ayrinti FROM SERVIS_HAREKETLERI WHERE sr_id=" + teknikGridRow + "").ToString();
                // SUM over the single row gives the balance still owed; for example 500 - 200 - 50
                // gives 300. If any operand is NULL the result is NULL, and DBNull converts to an
                // empty string here.
                string ucret = sql.CommScalar("SELECT SUM(sr_ucret-sr_alinan-sr_indirim) FROM SERVIS_HAREKETLERI WHERE sr_id=" + teknikGridRow + "").ToString();
                string tel = sql.CommScalar("SELECT c_tel FROM CARILER WHERE c_id=" + cariId + "").ToString();
                string cariAdi = sql.CommScalar("SELECT c_unvan FROM CARILER WHERE c_id=" + cariId + "").ToString();
                int durumId = Convert.ToInt32(sql.CommScalar("SELECT sr_durum FROM SERVIS_HAREKETLERI WHERE sr_id=" + teknikGridRow + ""));
                string durumAdi = sql.CommScalar("SELECT sd_adi FROM SERVIS_DURUMLARI WHERE sd_id=" + durumId + "").ToString();
                string servisTel = sql.CommScalar("SELECT sms_yetkili FROM SMS WHERE sms_id=1").ToString();

                tel = tel.Replace(" ", "");

                SmsDuzenleyici sdz = new SmsDuzenleyici();
                sdz.gelenTel = tel;
                // Like the status SMS, but it adds the remaining fee; with the example above the
                // text reads "SERVİS ÜCRETİ : 300 TL 'DİR".
                sdz.gelenIcerik = "SAYIN " + cariAdi + "," + modelAdi + " CİHAZINIZ " + durumAdi + ".SERVİS ÜCRETİ : " + ucret+ " TL 'DİR TEL: "+ servisTel + "";
                sdz.gelenCari = cariId;
                sdz.ShowDialog();
            }
        }

        private void güncelleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (teknikGridRow != 0)
            {
                // The filter is saved, then ServisKayit opens as a modal dialog for the chosen
                // job's ID.
                filterString = teknikGrid.ActiveFilterString;

                ServisKayit servisKayit = new ServisKayit();
                servisKayit.servisId = teknikGridRow;
                servisKayit.ShowDialog();

            }
        }

        private void araToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void bilgisayardanKonuşToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both call items start disabled in the designer. Each handler only reads the
            // customer's phone through a join from the job to CARILER.
            string tel = sql.CommScalar("SELECT c_tel FROM SERVIS_HAREKETLERI LEFT JOIN CARILER ON sr_musteri=c_id WHERE sr_id=" + teknikGridRow + " ").ToString();


        }

        private void ceptenKonuşToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string tel = sql.CommScalar("SELECT c_tel FROM SERVIS_HAREKETLERI LEFT JOIN CARILER ON sr_musteri=c_id WHERE sr_id=" + teknikGridRow + " ").ToString();

        }

        private void teknikGrid_DoubleClick(object sender, EventArgs e)
        {
            // A double click reads the focused row itself. If the row handle is negative, nothing
            // opens.
            teknikGridRow = 0;
            int row = teknikGrid.FocusedRowHandle;

            if (row == 0 || row > 0)
                teknikGridRow = Convert.ToInt32(teknikGrid.GetRowCellValue(row, "ID").ToString());

            // filterString is saved only when a real job row was double-clicked.
            if (teknikGridRow != 0)
            {
                filterString = teknikGrid.ActiveFilterString;

                ServisKayit servisKayit = new ServisKayit();
                servisKayit.servisId = teknikGridRow;
                servisKayit.ShowDialog();
            }
        }

        private void servisRaporuYazdirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (teknikGridRow != 0)
            {
                using (Report report1 = new Report())
                {
                    // The sr_rapor flag is set on the chosen job before the report loads.
                    sql.CommScalar("UPDATE SERVIS_HAREKETLERI SET sr_rapor=1 WHERE sr_id=" + teknikGridRow + "");

                    report1.Load("report\\servis_raporu.frx");

                    report1.Show();

                    // This reset has no WHERE clause, so it sets sr_rapor to 0 on every row of
                    // SERVIS_HAREKETLERI.
                    sql.CommScalar("UPDATE SERVIS_HAREKETLERI SET sr_rapor=0");
                }
            }
        }

        private void servisListesiYazdırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The grid control is printed as currently shown, with a preview window and "SERVİS
            // LİSTESİ" as the report header; it does not use teknikGridRow.
            PrintableComponentLink printableComponentLink1 = new PrintableComponentLink(new PrintingSystem());
            printableComponentLink1.Component = teknikGridControl;
            printableComponentLink1.PageHeaderFooter = true;
            printableComponentLink1.RtfReportHeader = "SERVİS LİSTESİ";
            printableComponentLink1.ShowPreview();
        }

        private void alan_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // CloseUp removes the handler that Popup adds, so each opening of the list leaves at
            // most one ItemChecking subscription.
            alan.InternalListBox.ItemChecking -= CheckedComboBoxEdit1_ItemChecking;
        }

        /// <summary>
        /// Empty handler, so checking or unchecking an item in the field list is never blocked or
        /// changed.
        /// </summary>
        void CheckedComboBoxEdit1_ItemChecking(object sender, DevExpress.XtraEditors.Controls.ItemCheckingEventArgs e)
        {
        }

        private void alan_Popup(object sender, EventArgs e)
        {
            // The handler is attached to the internal list box when the dropdown opens, because
            // that list is only used while the popup is shown.
            alan.InternalListBox.ItemChecking += new DevExpress.XtraEditors.Controls.ItemCheckingEventHandler(this.CheckedComboBoxEdit1_ItemChecking);
        }
    }
}
