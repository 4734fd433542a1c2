/*
 * Edits a single service record in a form: on load it fills the customer, device, status and staff
 * lookups from their tables and, when servisId is nonzero, copies that SERVIS_HAREKETLERI row into
 * the editors. Saving builds one parameterized INSERT or UPDATE from the same editors, computes
 * the remaining balance, then refreshes the main page's service list and closes. Two buttons open
 * the device-type and stock-selection dialogs; CihazEkle calls back into ServisCihazGoster so a
 * newly added device type appears without reopening this form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MIRITRO
{
    public partial class ServisKayit : DevExpress.XtraEditors.XtraForm
    {
        SqlConnecitonClass sql = new SqlConnecitonClass();
        /// <summary>
        /// The SERVIS_HAREKETLERI record to edit; 0 makes a new one.
        /// </summary>
        public int servisId { get; set; }

        public ServisKayit()
        {
            InitializeComponent();
        }

        private void ServisKayit_Load(object sender, EventArgs e)
        {
            // The connection is opened before any ShowTable call below uses it.
            SqlConnecitonClass.Baglan();
            // Each lookup binds its DataSource, DisplayMember and ValueMember here, before any
            // saved id is assigned further down, so that an id set as EditValue resolves to its
            // display text.
            servisMusteri.Properties.DataSource = sql.ShowTable("SELECT c_id, c_unvan FROM CARILER ORDER BY c_unvan");
            servisMusteri.Properties.DisplayMember = "c_unvan";
            servisMusteri.Properties.ValueMember = "c_id";
            ServisCihazGoster();
            servisDurum.Properties.DataSource = sql.ShowTable("SELECT sd_id, sd_adi FROM SERVIS_DURUMLARI ORDER BY sd_id");
            servisDurum.Properties.DisplayMember = "sd_adi";
            servisDurum.Properties.ValueMember = "sd_id";
            servisPersonel.Properties.DataSource = sql.ShowTable("SELECT p_id, p_adsoyad FROM PERSONEL ORDER BY p_adsoyad");
            servisPersonel.Properties.DisplayMember = "p_adsoyad";
            servisPersonel.Properties.ValueMember = "p_id";
            // With servisId at 0 the editors stay empty, and saving inserts a new row.
            if (servisId != 0)
            {
                // Rows[0] is taken without a count check, so this path expects the id to match
                // exactly one row.
                DataRow kayit = sql.ShowTable("SELECT * FROM SERVIS_HAREKETLERI WHERE sr_id=@id", new SqlParameter("@id", servisId)).Rows[0];
                servisMusteri.EditValue = kayit["sr_musteri"];
                servisCihaz.EditValue = kayit["sr_cihaz"];
                // The sr_ayrinti column fills servisMarka, matching the @marka parameter that
                // writes sr_ayrinti on save.
                servisMarka.Text = kayit["sr_ayrinti"].ToString();
                servisModel.Text = kayit["sr_model"].ToString();
                servisSeriNo.Text = kayit["sr_serino"].ToString();
                servisProblem.Text = kayit["sr_problem"].ToString();
                servisYapilan.Text = kayit["sr_yapilan_islem"].ToString();
                servisDurum.EditValue = kayit["sr_durum"];
                servisPersonel.EditValue = kayit["sr_personel"];
                servisUcret.EditValue = kayit["sr_ucret"];
                servisAlinan.EditValue = kayit["sr_alinan"];
                servisIndirim.EditValue = kayit["sr_indirim"];
                servisMalzeme.Text = kayit["sr_malzeme"].ToString();
                servisMateryel.Text = kayit["sr_materyel"].ToString();
                servisOzelNot.Text = kayit["sr_ozel_not"].ToString();
            }
        }

        /// <summary>
        /// Refills the device list; CihazEkle calls it after adding a device type.
        /// </summary>
        public void ServisCihazGoster()
        {
            // The device lookup is kept separate from the other lookups so it can be rebuilt alone
            // after a new device type is added.
            servisCihaz.Properties.DataSource = sql.ShowTable("SELECT chz_id, chz_adi FROM CIHAZLAR ORDER BY chz_adi");
            servisCihaz.Properties.DisplayMember = "chz_adi";
            servisCihaz.Properties.ValueMember = "chz_id";
        }

        private void servisCihazEkle_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so this form is inactive until it closes.
            new CihazEkle().ShowDialog();
        }

        private void servisParcaEkle_Click(object sender, EventArgs e)
        {
            StokSecim stokSecim = new StokSecim();
            stokSecim.servis = 1;
            stokSecim.ShowDialog();
        }

        private void servisKaydet_Click(object sender, EventArgs e)
        {
            // Without a customer and a device the save returns silently, writing nothing and
            // showing no message.
            if (servisMusteri.EditValue == null || servisCihaz.EditValue == null)
                return;
            double ucret = Convert.ToDouble(servisUcret.EditValue), alinan = Convert.ToDouble(servisAlinan.EditValue), indirim = Convert.ToDouble(servisIndirim.EditValue);
            // A new row gets the current server date and the status text 'Açık'; the UPDATE leaves
            // sr_tarih and sr_aktif as they are.
            string sorgu = servisId == 0
                ? "INSERT INTO SERVIS_HAREKETLERI (sr_tarih, sr_aktif, sr_musteri, sr_cihaz, sr_ayrinti, sr_model, sr_serino, sr_problem, sr_yapilan_islem, sr_durum, sr_personel, sr_ucret, sr_alinan, sr_indirim, sr_kalan, sr_malzeme, sr_materyel, sr_ozel_not) " +
                  "VALUES (GETDATE(), 'Açık', @musteri, @cihaz, @marka, @model, @serino, @problem, @yapilan, @durum, @personel, @ucret, @alinan, @indirim, @kalan, @malzeme, @materyel, @ozelNot)"
                : "UPDATE SERVIS_HAREKETLERI SET sr_musteri=@musteri, sr_cihaz=@cihaz, sr_ayrinti=@marka, sr_model=@model, sr_serino=@serino, sr_problem=@problem, sr_yapilan_islem=@yapilan, sr_durum=@durum, " +
                  "sr_personel=@personel, sr_ucret=@ucret, sr_alinan=@alinan, sr_indirim=@indirim, sr_kalan=@kalan, sr_malzeme=@malzeme, sr_materyel=@materyel, sr_ozel_not=@ozelNot WHERE sr_id=@id";
            // A null status or staff falls back to 0. @kalan is ucret minus alinan minus indirim,
            // e.g. 500 − 200 − 50 = 250, and it can go negative. @id is always passed, but only
            // the UPDATE text refers to it.
            sql.CommScalar(sorgu, new SqlParameter("@musteri", servisMusteri.EditValue), new SqlParameter("@cihaz", servisCihaz.EditValue),
                new SqlParameter("@marka", servisMarka.Text), new SqlParameter("@model", servisModel.Text), new SqlParameter("@serino", servisSeriNo.Text),
                new SqlParameter("@problem", servisProblem.Text), new SqlParameter("@yapilan", servisYapilan.Text),
                new SqlParameter("@durum", servisDurum.EditValue ?? 0), new SqlParameter("@personel", servisPersonel.EditValue ?? 0),
                new SqlParameter("@ucret", ucret), new SqlParameter("@alinan", alinan), new SqlParameter("@indirim", indirim), new SqlParameter("@kalan", ucret - alinan - indirim),
                new SqlParameter("@malzeme", servisMalzeme.Text), new SqlParameter("@materyel", servisMateryel.Text), new SqlParameter("@ozelNot", servisOzelNot.Text),
                new SqlParameter("@id", servisId));
            // This runs only after the write call has returned, so the refreshed list includes
            // this record.
            Anasayfa.ServisleriYenile();
            MessageBox.Show("SERVİS KAYDI KAYDEDİLDİ", "BİLGİLENDİRME", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}
