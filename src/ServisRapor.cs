/*
 * Lists open service records in a grid and runs actions on a record from the grid's context menu
 * and from a double click. On load the form connects, builds a machine identifier and fills the
 * grid through ServisDoldur, which the refresh and delete actions call again. The id of the
 * focused record is cached in teknikGridRow when the menu opens or a row is double-clicked, and
 * several menu handlers act on that cached id and do nothing while it is zero. Actions open
 * another form modally with the id, run SQL through the shared sql object, or set a flag column on
 * the record in SERVIS_HAREKETLERI around a FastReport print or preview.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Net.NetworkInformation;
namespace MIRITRO
{
    public partial class ServisRapor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by every handler and by ServisDoldur for all queries and updates the form runs.
        /// </summary>
        SqlConnecitonClass sql = new SqlConnecitonClass();  //sql nesnemiz
        /// <summary>
        /// Id of the service record the menu actions work on. Zero means no record, and the guarded
        /// handlers skip their work in that case.
        /// </summary>
        int teknikGridRow;
        /// <summary>
        /// Machine name followed by the MAC string, e.g. "PC01" and "001A2B3C4D5E" give
        /// "PC01001A2B3C4D5E". It is set once on load.
        /// </summary>
        string pcKullanici;

        public ServisRapor()
        {
            InitializeComponent();
        }

        public int kullanicId { set; get; }

        private void ServisRapor_Load(object sender, EventArgs e)
        {
            // The static Baglan call runs before ServisDoldur, so it happens before the first
            // query of the form.
            SqlConnecitonClass.Baglan();
            pcKullanici = System.Environment.MachineName + GetMACAddress();
            ServisDoldur();
        }
        /// <summary>
        /// Returns the physical address of the first adapter, in the order GetAllNetworkInterfaces
        /// reports them, whose address text is not empty. It returns an empty string when there are
        /// no adapters or every address is empty.
        /// </summary>
        public static string GetMACAddress()
        {
            NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();

            String sMacAddress = string.Empty;

            foreach (NetworkInterface adapter in interfaces)
            {
                // Once sMacAddress holds a value, this check skips all later adapters. An adapter
                // whose address prints as empty leaves the string empty, so the next adapter is
                // tried.
                if (sMacAddress == String.Empty)// only return MAC Address from first card  
                {
                    sMacAddress = adapter.GetPhysicalAddress().ToString();
                }
            }
            return sMacAddress;
        }

        #region Servis Kayıt Listesi Sağ Tık Fonksiyonlar
        private void barkodYazdırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (teknikGrid.RowCount != 0 && teknikGrid.FocusedRowHandle >= 0)
            {
                int row1 = teknikGrid.FocusedRowHandle;
                // This reads the focused row directly and does not rely on the value cached when
                // the menu opened. An empty grid or a focused filter row skips the whole print.
                teknikGridRow = Convert.ToInt32(teknikGrid.GetRowCellValue(row1, "ID").ToString());

                sql.CommScalar("UPDATE SERVIS_HAREKETLERI SET sr_etiket=1 WHERE sr_id=" + teknikGridRow + "  ");

                // sr_etiket is set to 1 only around the print, so the label template can pick out
                // this record by that flag; it is cleared again afterwards, also when loading or
                // printing throws, so that a later label print does not include this record too.
                try
                {
                    using (FastReport.Report report = new FastReport.Report())
                    {  
                        report.Load("report\\servisEtiket.frx");
                        report.Print();                        
                    }
                }
                finally
                {
                    // This runs in finally, so the flag is reset to 0 even when Load or Print
                    // throws.
                    sql.CommScalar("UPDATE SERVIS_HAREKETLERI SET sr_etiket=0 WHERE sr_id=" + teknikGridRow + " ");
                }
            }
        }

        private void yenileToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ServisDoldur();
        }

        private void servisTamamlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This uses the id cached when the menu opened. It does not read the current focus
            // again.
            if (teknikGridRow != 0)
            {
                DialogResult dialogResult = MessageBox.Show("SERVİS İŞLEMİNİ TAMAMLADINIZ MI?", "SERVİS İŞLEMİ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // The delivery form receives the record id through servisRapor and is shown
                    // modally. Control returns here only after it closes.
                    Teslimat frm_teslimat = new Teslimat();
                    frm_teslimat.servisRapor = teknikGridRow;
                    frm_teslimat.ShowDialog();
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
                    // The record is deleted by id. The grid is reloaded at once so the deleted row
                    // disappears.
                    sql.CommScalar("DELETE FROM SERVIS_HAREKETLERI WHERE sr_id=" + teknikGridRow + "");
                    ServisDoldur();
                    // The main form is looked up by its name among the open forms. DurumlariGoster
                    // is called on it so that form can update after the delete.
                    Anasayfa frmMain = (Anasayfa)Application.OpenForms["Anasayfa"];
                    frmMain.DurumlariGoster();
                }
            }

        }

        private void güncelleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (teknikGridRow != 0)
            {
                // The same edit form and id assignment are used as for a double click on a row.
                ServisKayit frm_sistemGuncelle = new ServisKayit();
                frm_sistemGuncelle.servisId = teknikGridRow;
                frm_sistemGuncelle.ShowDialog();
            }
        }

        private void smsGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (teknikGridRow != 0)
            {
                // The customer id is read first, because the phone and name queries on CARILER
                // need it.
                int cari = Convert.ToInt32(sql.CommScalar("SELECT sr_musteri FROM SERVIS_HAREKETLERI WHERE sr_id=" + teknikGridRow + ""));
                String cihaz = sql.CommScalar("SELECT sr_ayrinti FROM SERVIS_HAREKETLERI WHERE sr_id=" + teknikGridRow + "").ToString();
                String tel = sql.CommScalar("SELECT c_tel FROM CARILER WHERE c_id=" + cari + "").ToString();
                String cariAdi = sql.CommScalar("SELECT c_unvan FROM CARILER WHERE c_id=" + cari + "").ToString();
                int durum = Convert.ToInt32(sql.CommScalar("SELECT sr_durum FROM SERVIS_HAREKETLERI WHERE sr_id=" + teknikGridRow + ""));
                String servisDurum = sql.CommScalar("SELECT sd_adi FROM SERVIS_DURUMLARI WHERE sd_id=" + durum + "").ToString();
                String yetkili = sql.CommScalar("SELECT sms_yetkili FROM SMS WHERE sms_id=1").ToString();
                // All spaces are removed from the phone, e.g. "0555 123 45 67" becomes
                // "05551234567", before it goes to the SMS form.
                tel = tel.Replace(" ", "");
                SmsDuzenleyici smsFrm = new SmsDuzenleyici();
                smsFrm.gelenTel = tel;
                // The message joins the customer name, the device details, the status name and the
                // sms_yetkili value from SMS row 1.
                smsFrm.gelenIcerik = "SAYIN " + cariAdi + "," + cihaz + " CİHAZINIZIN SERVİS DURUMU : " + servisDurum + ". TEL: "+yetkili;
                smsFrm.gelenCari = cari;
                smsFrm.ShowDialog();
            }
        }

        private void hesabıCariyeAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (teknikGridRow != 0)
            {
                // The cached record id is passed to CariSecim as servisDurum, together with the
                // record's sr_malzeme text as satilanMalzemeler.
                CariSecim csc = new CariSecim();
                csc.servisDurum = teknikGridRow;
                csc.satilanMalzemeler = sql.CommScalar("SELECT sr_malzeme FROM SERVIS_HAREKETLERI WHERE sr_id=" + teknikGridRow + "").ToString();
                csc.ShowDialog();
            }
        }
        #endregion

        #region Servis Kayıt Listesi
        /// <summary>
        /// Rebuilds the grid from scratch. It lists only records whose sr_aktif is 'Açık', newest
        /// KAYIT_TARİHİ first, with names joined from the customer, status, device and staff
        /// tables.
        /// </summary>
        public void ServisDoldur()
        {
            // The source is cleared and the columns removed before the new source is bound. This
            // lets the grid create its columns again from the query's aliases.
            teknikGridControl.DataSource = null;
            teknikGrid.Columns.Clear();
            teknikGridControl.DataSource = sql.ShowTable("SELECT [sr_id] AS ID,[sr_tarih] AS KAYIT_TARİHİ,[c_unvan] AS CARİ_HESAP,[chz_adi] AS CİHAZ,[sr_ayrinti] AS CİHAZ_AÇIKLAMA,[sr_materyel] AS TESLİM_ALINAN_MALZEMELER,[sr_ozel_not] AS ÖZEL_NOTLAR,[sd_adi] AS DURUM,[p_adsoyad] AS SORUMLU_PERSONEL,[sr_problem] AS PROBLEM,[sr_yapilan_islem] AS YAPILAN_İŞLEM,[sr_aktif] AS AKTİFLİK,[sr_malzeme] AS SATILAN_MAZLEME,[sr_teslim] AS TESLİM_TARİHİ,[sr_teslim_alan] AS TESLİM_ALAN FROM[dbo].[SERVIS_HAREKETLERI] LEFT JOIN CARILER ON sr_musteri = c_id LEFT JOIN SERVIS_DURUMLARI ON sd_id=sr_durum  LEFT JOIN CIHAZLAR ON sr_cihaz = chz_id LEFT JOIN PERSONEL ON p_id=sr_personel WHERE sr_aktif='Açık' AND 1=1 ORDER BY KAYIT_TARİHİ DESC");
            teknikGridControl.TabIndex = 0;
            teknikGrid.OptionsBehavior.AllowIncrementalSearch = true;
            teknikGrid.OptionsView.ShowAutoFilterRow = true;
            teknikGrid.OptionsView.ShowGroupPanel = false;
            // The view is left writable, but the loop below turns off AllowEdit on every column,
            // so no cell can be edited.
            teknikGrid.OptionsBehavior.ReadOnly = false;

            // Hücrelere Otomatik boyut verilmesini true/false yapıyoruz.
            teknikGrid.OptionsView.ColumnAutoWidth = false;
            teknikGrid.OptionsView.ShowFooter = true;

            teknikGrid.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;

            teknikGrid.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

            // Each column gets a checked-list filter popup and a "contains" match in the
            // auto-filter row. Only Double and Decimal columns also get number formatting and a
            // footer total.
            for (int i = 0; i < teknikGrid.Columns.Count; i++)
            {
                //datasourceden gelen kolon formatını alan kod.
                String columtype = teknikGrid.Columns[i].ColumnType.ToString();

                teknikGrid.Columns[i].OptionsColumn.AllowEdit = false;

                //kolon filtreleme modu
                teknikGrid.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;

                //kolon filtreleme modu
                teknikGrid.Columns[i].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;

                //datasource'den gelen formatlar Sayı ise aşağıdaki özellikleri yapıyoruz.
                if (columtype == "System.Double" || columtype == "System.Decimal")
                {
                    // Kolon tipi decimal ise virgülden sonra 2 karakter gösterme özelliği
                    teknikGrid.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // "n2" shows two decimals with group separators, e.g. 1234.5 as 1,234.50 under
                    // an English culture.
                    teknikGrid.Columns[i].DisplayFormat.FormatString = "n2";

                    //toplama işlemi
                    teknikGrid.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                    //toplam sonucu görüntüleme
                    teknikGrid.Columns[i].SummaryItem.DisplayFormat = "{0:N2}";

                    teknikGrid.Columns[i].SummaryItem.Tag = 1;
                }
            }
            // Columns are sized to their content here, since ColumnAutoWidth was set to false
            // above.
            teknikGrid.BestFitColumns(); //Sütun genişliklerini otomatik ayarlar
        }

    
        #endregion

        #region Servis Kayıt Listesi Çift tıklama ve sağ tık
        private void ücretBilgisiGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (teknikGridRow != 0)
            {
                int cari = Convert.ToInt32(sql.CommScalar("SELECT sr_musteri FROM SERVIS_HAREKETLERI WHERE sr_id=" + teknikGridRow + ""));
                String cihaz = sql.CommScalar("SELECT sr_ayrinti FROM SERVIS_HAREKETLERI WHERE sr_id=" + teknikGridRow + "").ToString();
                // For the single record this gives fee minus amount received minus discount, e.g.
                // 500 - 200 - 50 = 250, which goes into the message as the amount due.
                String ucret = sql.CommScalar("SELECT SUM(sr_ucret-sr_alinan-sr_indirim) FROM SERVIS_HAREKETLERI WHERE sr_id=" + teknikGridRow + "").ToString();
                String tel = sql.CommScalar("SELECT c_tel FROM CARILER WHERE c_id=" + cari + "").ToString();
                String cariAdi = sql.CommScalar("SELECT c_unvan FROM CARILER WHERE c_id=" + cari + "").ToString();
                int durum = Convert.ToInt32(sql.CommScalar("SELECT sr_durum FROM SERVIS_HAREKETLERI WHERE sr_id=" + teknikGridRow + ""));
                String servisDurum = sql.CommScalar("SELECT sd_adi FROM SERVIS_DURUMLARI WHERE sd_id=" + durum + "").ToString();
                String yetkili = sql.CommScalar("SELECT sms_yetkili FROM SMS WHERE sms_id=1").ToString();
                tel = tel.Replace(" ", "");
                SmsDuzenleyici smsFrm = new SmsDuzenleyici();
                smsFrm.gelenTel = tel;
                smsFrm.gelenIcerik = "SAYIN " + cariAdi + "," + cihaz + " CİHAZINIZ " + servisDurum +  ".SERVİS ÜCRETİ : " + ucret +" TL 'DİR TEL: "+ yetkili;
                smsFrm.gelenCari = cari;
                smsFrm.ShowDialog();
            }
        }

        private void contextMenuStrip3_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The record id is captured when the context menu opens, so every menu action works on
            // the row that was focused at that moment. teknikGridRow is zero when the grid is
            // empty or no data row is focused.
            teknikGridRow = 0;
            if (teknikGrid.RowCount!=0)
            {
                int row = teknikGrid.FocusedRowHandle;
                // Row handles of zero or more are data rows. Negative handles, such as the
                // auto-filter row, leave the id at zero.
                if (row == 0 || row > 0)
                    teknikGridRow = Convert.ToInt32(teknikGrid.GetRowCellValue(row, "ID").ToString());
            }
        }

        private void bilgisayardanKonuşToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The phone is looked up in one query, by joining the service record to its customer
            // on sr_musteri.
            string tel = sql.CommScalar("SELECT c_tel FROM SERVIS_HAREKETLERI LEFT JOIN CARILER ON sr_musteri=c_id WHERE sr_id=" + teknikGridRow + " ").ToString();
        }

        private void ceptenKonuşToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string tel = sql.CommScalar("SELECT c_tel FROM SERVIS_HAREKETLERI LEFT JOIN CARILER ON sr_musteri=c_id WHERE sr_id=" + teknikGridRow + " ").ToString();
        }
        #endregion

        #region Teknik Grid Çift Tıklama

        /// <summary>
        /// A double click refreshes the cached id from the focused row before opening the edit
        /// form. On a filter row the id is zero and nothing opens.
        /// </summary>
        private void teknikGrid_DoubleClick(object sender, EventArgs e)
        {
            // The id is reset first, so a double click on a non-data row cannot reuse an id cached
            // earlier.
            teknikGridRow = 0;
            int row = teknikGrid.FocusedRowHandle;
            if (row == 0 || row > 0)
                teknikGridRow = Convert.ToInt32(teknikGrid.GetRowCellValue(row, "ID").ToString());
            if (teknikGridRow != 0)
            {
                ServisKayit frm_sistemGuncelle = new ServisKayit();
                frm_sistemGuncelle.servisId = teknikGridRow;
                frm_sistemGuncelle.ShowDialog();
            }
        }

        #endregion

        private void servisRaporuYazdırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (teknikGridRow!=0)
            {
                using (FastReport.Report report = new FastReport.Report())
                {
                    // Only this record gets sr_rapor=1 while the report is loaded and shown.
                    sql.CommScalar("UPDATE SERVIS_HAREKETLERI SET sr_rapor=1 WHERE sr_id=" + teknikGridRow + "") ;
                    report.Load("report\\servis_raporu.frx");
                    report.Show();
                    // This reset has no WHERE clause, so it clears sr_rapor on every row of the
                    // table.
                    sql.CommScalar("UPDATE SERVIS_HAREKETLERI SET sr_rapor=0");
                }
            }
         
        }

        private void servisListesiYazdırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No record flag is set and no cached id is read, so this report does not depend on
            // the focused row. The .frx path is relative to the process working directory.
            using (FastReport.Report report = new FastReport.Report())
            {
                report.Load("report\\servis_listesi.frx");
                report.Print();
            }
        }
    }

}
