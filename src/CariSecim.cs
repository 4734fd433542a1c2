/*
 * Lists customer accounts from CARILER, excluding the one titled 'PEŞİN CARİ', and posts a pending
 * charge to whichever account the user clicks. The caller sets satis, servisDurum or servisRapor
 * to a nonzero value before showing the form. A row click stores rowId and unvan, then runs the
 * transfer method for each nonzero flag in that order. Each transfer asks for confirmation, writes
 * a CARI_HAREKETLER movement, adds its amount to c_bakiye and marks the source records as settled.
 * It then optionally opens the SMS editor, and closes the form when the user confirmed the
 * transfer.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using FastReport;
using System.Data.SqlClient;

namespace MIRITRO
{
    public partial class CariSecim : DevExpress.XtraEditors.XtraForm
    {
        public CariSecim()
        {
            InitializeComponent();
        }

        private SqlConnecitonClass sql = new SqlConnecitonClass();
        /// <summary>
        /// Account id from the clicked row; it stays zero until a row is clicked, and every
        /// transfer method does nothing while it is zero.
        /// </summary>
        int rowId;
        public int kullanicId { get; set; }
        /// <summary>
        /// A nonzero value selects the sale transfer; the sale rows themselves come from the open
        /// SatisIslemleri form.
        /// </summary>
        public int satis { get; set; }
        /// <summary>
        /// When nonzero, this value is used directly as the sr_id of the SERVIS_HAREKETLERI record
        /// to settle, as is servisRapor below.
        /// </summary>
        public int servisDurum { get; set; }
        public int servisRapor { get; set; }
        /// <summary>
        /// Appended to the service movement description after a comma; null is treated as an empty
        /// string and quotes are doubled.
        /// </summary>
        public string satilanMalzemeler { get; set; }
        /// <summary>
        /// Title of the clicked account, shown in the confirmation prompt.
        /// </summary>
        string unvan;
        string pcKullanici;

        private void CariSecim_Load(object sender, EventArgs e)
        {
            // The static Baglan is called before CariTablo runs its first query.
            SqlConnecitonClass.Baglan();
            // Machine name followed directly by the MAC string from GetMACAddress, with no
            // separator.
            pcKullanici = Environment.MachineName + GetMACAddress();
            CariTablo();

            
        }

        /// <summary>
        /// Returns the first non-empty physical address in enumeration order, formatted as hex
        /// digits without separators. Adapters whose address prints as empty, such as loopback, are
        /// passed over. With no adapters, or only empty ones, it returns an empty string.
        /// </summary>
        public static string GetMACAddress()
        {
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            String sMacAddress = string.Empty;

            foreach (NetworkInterface adapter in nics)
            {

                if (sMacAddress == string.Empty)
                {
                    sMacAddress = adapter.GetPhysicalAddress().ToString();
                }
            }
            return sMacAddress;
        }

        /// <summary>
        /// Fills the grid with account ID and title and configures it for searching and filtering.
        /// </summary>
        private void CariTablo()
        {
            // Clearing the data source and columns first makes the grid rebuild its columns from
            // the new query, so the aliases ID and ÜNVAN become the column names read in
            // gridView1_RowClick.
            gridControl1.DataSource = null;
            gridView1.Columns.Clear();
            gridControl1.DataSource = sql.ShowTable("SELECT c_id AS ID, c_unvan AS ÜNVAN FROM CARILER WHERE c_unvan!='PEŞİN CARİ' ORDER BY ID");
            gridControl1.TabIndex = 0;
            gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsBehavior.ReadOnly = false;
            gridView1.OptionsView.ColumnAutoWidth = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.FocusedRowHandle = 0;
            gridView1.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            gridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridView1.Appearance.Row.FontSizeDelta = 5;
            gridView1.Appearance.HeaderPanel.FontSizeDelta = 6;

            // Every generated column is made read-only, gets a checked-list filter popup, and
            // filters the auto-filter row by substring.
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                gridView1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                gridView1.Columns[i].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            }

            gridView1.BestFitColumns();
            // Column 0 is ID because the query selects it first; hiding it still leaves its value
            // readable through GetRowCellValue.
            gridView1.Columns[0].Visible = false;

        }

        /// <summary>
        /// Posts the active sale basket to the selected account, decrementing stock for each basket
        /// line before writing the account movement.
        /// </summary>
        private void HesabaAktarSatis()
        {
            if (rowId != 0)
            {

                // The balance is read before the prompt, and this earlier value is what the sale
                // total is added to.
                string bakiye = sql.CommScalar("SELECT c_bakiye FROM CARILER WHERE c_id=" + rowId + "").ToString();
                string yenibakiye = null;

                DialogResult dialogResult = MessageBox.Show("HESABI " + unvan + " ADLI CARİYE AKTARMAK İSTEDİĞİNİZE EMİN MİSİNİZ?", "VERESİYE İŞLEMİ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // The basket grid of the open SatisIslemleri form supplies, per row, an ID
                    // that is a sts_id and an ADET quantity.
                    SatisIslemleri frm_satis = (SatisIslemleri)Application.OpenForms["SatisIslemleri"];
                    for (int i = 0; i < frm_satis.sepetGrid.RowCount; i++)
                    {
                        // Stock id and barcode are looked up through the sale row, which must
                        // still be active (sts_aktif=1).
                        int stokId = Convert.ToInt32(sql.CommScalar("SELECT st_id FROM STOK LEFT JOIN SATIS_HAREKETLERI ON st_id=sts_stok_id WHERE sts_id=" + Convert.ToInt32(frm_satis.sepetGrid.GetRowCellValue(i, "ID").ToString()) + " AND sts_aktif=1"));
                        string stokBarkod = sql.CommScalar("SELECT st_barkod FROM STOK LEFT JOIN SATIS_HAREKETLERI ON st_id=sts_stok_id WHERE sts_id=" + Convert.ToInt32(frm_satis.sepetGrid.GetRowCellValue(i, "ID").ToString()) + " AND sts_aktif=1").ToString();
                        int adet = Convert.ToInt32(sql.CommScalar("SELECT st_adet FROM STOK  WHERE st_id=" + stokId + " "));

                        // Example: stock 10 and basket ADET 3 give 7, which is written back, and a
                        // movement of -3 is logged with the barcode.
                        adet = adet - Convert.ToInt32(frm_satis.sepetGrid.GetRowCellValue(i, "ADET").ToString());

                        sql.CommScalar("UPDATE STOK SET st_adet=" + adet + " WHERE st_id="+stokId+ "");
                        sql.CommScalar("INSERT INTO [dbo].[STOK_HAREKETLERI]([sth_tarih],[sth_stok_barkod],[sth_adet]) VALUES(GETDATE(),'" + stokBarkod.Replace("'", "''") + "'," + -Convert.ToInt32(frm_satis.sepetGrid.GetRowCellValue(i, "ADET").ToString()) + ")");

                    }

                    // The total covers every active sale row in the table, not only the rows
                    // visible in the grid.
                    string satisToplam = sql.CommScalar("SELECT SUM(sts_tutar) FROM SATIS_HAREKETLERI WHERE sts_aktif=1").ToString();


                    // Payment type 1 marks a sale. Replacing the comma turns a comma-decimal total
                    // such as 125,5 into the SQL literal 125.5. SCOPE_IDENTITY returns the new
                    // movement id used as cariHareket.
                    int cariHareket = Convert.ToInt32(sql.CommScalar("INSERT INTO [dbo].[CARI_HAREKETLER]([ch_tarih],[ch_cari],[ch_odeme_tipi],[ch_ucret],[ch_aciklama]) VALUES(GETDATE()," + rowId + ",1,CAST("+ satisToplam.Replace(',', '.') + " AS FLOAT),'SATIŞ') SELECT SCOPE_IDENTITY()"));

                    // double.Parse uses the current culture, matching how the scalar was turned
                    // into text. Example: 125,5 + 300 gives 425,5, which is written to SQL as
                    // 425.5.
                    yenibakiye = ((double.Parse(satisToplam) + double.Parse(bakiye)).ToString());

                    sql.CommScalar("UPDATE CARILER SET c_bakiye=CAST("+ yenibakiye.Replace(',', '.')+ " AS FLOAT) WHERE c_id=" + rowId + "");

                    // Active sale rows are linked to the new movement, and sts_unvan is set to the
                    // account id.
                    sql.CommScalar("UPDATE SATIS_HAREKETLERI SET sts_cari=" + cariHareket + ",sts_unvan="+ rowId + " WHERE sts_aktif=1");


                    DialogResult dialogResult1 = MessageBox.Show("TESLİM EDİLEN KİŞİYİ TANIMLAMAK İSTER MİSİNİZ?", "TESLİMAT", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult1 == DialogResult.Yes)
                    {
                        Teslimat teslimat = new Teslimat();
                        // The delivery form receives the movement id, not the account id.
                        teslimat.satis = cariHareket;
                        teslimat.ShowDialog();
                    }


                    // Deactivating all active rows closes the basket, so the SatisSepet refresh
                    // that follows shows it empty.
                    sql.CommScalar("UPDATE SATIS_HAREKETLERI SET sts_aktif=0");


                    frm_satis.SatisSepet();

                    frm_satis.calcEdit1.EditValue = null;
                    frm_satis.calcEdit2.EditValue = null;

                    DialogResult dialogResult2 = MessageBox.Show("SMS GÖNDERİLSİN Mİ?", "SMS GÖNDER", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult2 == DialogResult.Yes)
                    {
                        // These values are re-read after the update, so the SMS shows the new
                        // balance. The local unvan shadows the field.
                        string tel = sql.CommScalar("SELECT c_tel FROM CARILER WHERE c_id=" + rowId + "").ToString();
                        string unvan = sql.CommScalar("SELECT c_unvan FROM CARILER WHERE c_id=" + rowId + "").ToString();
                        string bakiyes = sql.CommScalar("SELECT c_bakiye FROM CARILER WHERE c_id=" + rowId + "").ToString();
                        string yetkili = sql.CommScalar("SELECT sms_yetkili FROM SMS WHERE sms_id=1").ToString();
                        // Spaces are stripped from the phone number before it is passed to the SMS
                        // editor.
                        tel = tel.Replace(" ", "");

                        SmsDuzenleyici smsduzenleyici = new SmsDuzenleyici();
                        smsduzenleyici.gelenTel = tel;
                        smsduzenleyici.gelenIcerik = "SAYIN " + unvan + ",YAPILAN SON SATIŞ TUTARI : " + satisToplam + " TL, GÜNCEL BAKİYENİZ : " + bakiyes + " TL 'DİR. TEL: " + yetkili + "";
                        smsduzenleyici.gelenCari = rowId;
                        smsduzenleyici.ShowDialog();
                    }

                    DialogResult dialogResult3 = MessageBox.Show("FİŞ YAZDIRILSIN MI?", "BELGE İŞLEMLERİ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult3 == DialogResult.Yes)
                    {
                        // Only this sale's rows are made active again, for the duration of
                        // printing, and are deactivated again right after Print.
                        sql.CommScalar("UPDATE SATIS_HAREKETLERI SET sts_aktif=1 WHERE sts_cari = " + cariHareket + "");
                        using (Report report = new Report())
                        {
                            // The relative path resolves against the process working directory.
                            report.Load(@"report\bilgiFisi.frx");
                            // With the print dialog suppressed, the receipt goes straight to the
                            // printer.
                            report.PrintSettings.ShowDialog = false;
                            report.Print();
                        }
                        sql.CommScalar("UPDATE SATIS_HAREKETLERI SET sts_aktif=0 WHERE sts_cari = " + cariHareket + "");
                    }



                    this.Close();
                }

            }
        }

        /// <summary>
        /// Reads ID and title from the focused row, then runs each transfer whose flag is nonzero.
        /// </summary>
        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles, such as the auto-filter row, and an empty grid are ignored.
            if (gridView1.RowCount != 0 && gridView1.FocusedRowHandle >= 0)
            {
                int myRowHandle = gridView1.FocusedRowHandle;
                // Depends on the ID and ÜNVAN aliases set in CariTablo.
                rowId = Convert.ToInt32(gridView1.GetRowCellValue(myRowHandle, "ID").ToString());
                unvan = gridView1.GetRowCellValue(myRowHandle, "ÜNVAN").ToString();

                if(satis!=0)
                HesabaAktarSatis();

                if (servisDurum != 0)
                    HesabaAktarServisDurum();

                if (servisRapor != 0)
                    HesabaAktarServisRapor();
            }
        }

        /// <summary>
        /// Charges the outstanding amount of service record servisRapor to the selected account and
        /// closes that record.
        /// </summary>
        private void HesabaAktarServisRapor()
        {
            if (rowId != 0)
            {

                // As in the sale path, the balance is read before confirmation.
                string bakiye = sql.CommScalar("SELECT c_bakiye FROM CARILER WHERE c_id=" + rowId + "").ToString();
                string yenibakiye = null;

                DialogResult dialogResult = MessageBox.Show("HESABI " + unvan + " ADLI CARİYE AKTARMAK İSTEDİĞİNİZE EMİN MİSİNİZ?", "VERESİYE İŞLEMİ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {

                    // Outstanding amount is fee minus amount received minus discount. Example: 500
                    // − 200 − 50 = 250, which is added to the balance.
                    string servisToplam = sql.CommScalar("SELECT sr_ucret-sr_alinan-sr_indirim FROM SERVIS_HAREKETLERI WHERE sr_id=" + servisRapor + "").ToString();

                    // Payment type 2 marks a service charge, and the description carries the
                    // satilanMalzemeler text.
                    int cariHareket = Convert.ToInt32(sql.CommScalar("INSERT INTO [dbo].[CARI_HAREKETLER]([ch_tarih],[ch_cari],[ch_odeme_tipi],[ch_ucret],[ch_aciklama]) VALUES(GETDATE()," + rowId + ",2,CAST(" + servisToplam.Replace(',', '.') + " AS FLOAT),'TEKNİK SERVİS HİZMETİ, " + (satilanMalzemeler ?? "").Replace("'", "''") + "') SELECT SCOPE_IDENTITY()"));

                    yenibakiye = ((double.Parse(servisToplam) + double.Parse(bakiye)).ToString());

                    sql.CommScalar("UPDATE CARILER SET c_bakiye=CAST(" + yenibakiye.Replace(',', '.') + " AS FLOAT) WHERE c_id=" + rowId + "");

                    // The record is closed by setting status text 'Kapalı', status code 10,
                    // delivery time now, and a link to the new movement.
                    sql.CommScalar("UPDATE SERVIS_HAREKETLERI SET sr_aktif='Kapalı',sr_teslim=GETDATE(),sr_durum=10,sr_cari_hareket=" + cariHareket + " WHERE sr_id=" + servisRapor + "");

                    MessageBox.Show("HESAP CARİYE AKTARILDI", "BİLGİLENDİRME", MessageBoxButtons.OK, MessageBoxIcon.Information);


                    // The SMS text here reports only the new balance, not the service amount.
                    DialogResult dialogResult2 = MessageBox.Show("SMS GÖNDERİLSİN Mİ?", "SMS GÖNDER", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult2 == DialogResult.Yes)
                    {
                        string tel = sql.CommScalar("SELECT c_tel FROM CARILER WHERE c_id=" + rowId + "").ToString();
                        string unvan = sql.CommScalar("SELECT c_unvan FROM CARILER WHERE c_id=" + rowId + "").ToString();
                        string bakiyes = sql.CommScalar("SELECT c_bakiye FROM CARILER WHERE c_id=" + rowId + "").ToString();
                        string yetkili = sql.CommScalar("SELECT sms_yetkili FROM SMS WHERE sms_id=1").ToString();
                        tel = tel.Replace(" ", "");

                        SmsDuzenleyici smsduzenleyici = new SmsDuzenleyici();
                        smsduzenleyici.gelenTel = tel;
                        smsduzenleyici.gelenIcerik = "SAYIN " + unvan + ",YAPILAN SON SERVİS İŞLEMİ İLE BİRLİKTE BAKİYENİZ : " + bakiyes + " TL 'DİR. TEL: " + yetkili + "";
                        smsduzenleyici.gelenCari = rowId;
                        smsduzenleyici.ShowDialog();
                    }
                    // The form closes after any confirmed transfer, whether or not an SMS was
                    // sent.
                    this.Close();
                }

            }
        }

        /// <summary>
        /// Performs the same settlement as HesabaAktarServisRapor, but takes the record id from
        /// servisDurum.
        /// </summary>
        private void HesabaAktarServisDurum()
        {
            if (rowId != 0)
            {

                string bakiye = sql.CommScalar("SELECT c_bakiye FROM CARILER WHERE c_id=" + rowId + "").ToString();
                string yenibakiye = null;

                DialogResult dialogResult = MessageBox.Show("HESABI " + unvan + " ADLI CARİYE AKTARMAK İSTEDİĞİNİZE EMİN MİSİNİZ?", "VERESİYE İŞLEMİ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {

                    // Outstanding amount is fee minus amount received minus discount for the
                    // record whose id is servisDurum.
                    string servisToplam = sql.CommScalar("SELECT sr_ucret-sr_alinan-sr_indirim FROM SERVIS_HAREKETLERI WHERE sr_id=" + servisDurum + "").ToString();

                    int cariHareket = Convert.ToInt32(sql.CommScalar("INSERT INTO [dbo].[CARI_HAREKETLER]([ch_tarih],[ch_cari],[ch_odeme_tipi],[ch_ucret],[ch_aciklama]) VALUES(GETDATE()," + rowId + ",2,CAST(" + servisToplam.Replace(',', '.') + " AS FLOAT),'TEKNİK SERVİS HİZMETİ, " + (satilanMalzemeler ?? "").Replace("'", "''") + "') SELECT SCOPE_IDENTITY()"));

                    yenibakiye = ((double.Parse(servisToplam) + double.Parse(bakiye)).ToString());

                    sql.CommScalar("UPDATE CARILER SET c_bakiye=CAST(" + yenibakiye.Replace(',', '.') + " AS FLOAT) WHERE c_id=" + rowId + "");

                    // The record is closed with status text 'Kapalı', status code 10 and a link to
                    // the new movement.
                    sql.CommScalar("UPDATE SERVIS_HAREKETLERI SET sr_aktif='Kapalı',sr_teslim=GETDATE(),sr_durum=10,sr_cari_hareket=" + cariHareket + " WHERE sr_id=" + servisDurum + "");

                    MessageBox.Show("HESAP CARİYE AKTARILDI", "BİLGİLENDİRME", MessageBoxButtons.OK, MessageBoxIcon.Information);


                    DialogResult dialogResult2 = MessageBox.Show("SMS GÖNDERİLSİN Mİ?", "SMS GÖNDER", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult2 == DialogResult.Yes)
                    {
                        string tel = sql.CommScalar("SELECT c_tel FROM CARILER WHERE c_id=" + rowId + "").ToString();
                        string unvan = sql.CommScalar("SELECT c_unvan FROM CARILER WHERE c_id=" + rowId + "").ToString();
                        string bakiyes = sql.CommScalar("SELECT c_bakiye FROM CARILER WHERE c_id=" + rowId + "").ToString();
                        string yetkili = sql.CommScalar("SELECT sms_yetkili FROM SMS WHERE sms_id=1").ToString();
                        tel = tel.Replace(" ", "");

                        SmsDuzenleyici smsduzenleyici = new SmsDuzenleyici();
                        smsduzenleyici.gelenTel = tel;
                        smsduzenleyici.gelenIcerik = "SAYIN " + unvan + ",YAPILAN SON SERVİS İŞLEMİ İLE BİRLİKTE BAKİYENİZ : " + bakiyes + " TL 'DİR. TEL: " + yetkili + "";
                        smsduzenleyici.gelenCari = rowId;
                        smsduzenleyici.ShowDialog();
                    }
                    this.Close();
                }

            }
        }

    }
}
