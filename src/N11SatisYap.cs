/*
 * Offers a stock item for sale through SmsDuzenleyici.ServiseGonder. On load it fills title, price
 * and quantity from the STOK row whose st_id equals stokId, so stokId must be set before the form
 * is shown. The send button posts those values and shows the returned listing number.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace MIRITRO
{
    public partial class N11SatisYap : DevExpress.XtraEditors.XtraForm
    {
        SqlConnecitonClass sql = new SqlConnecitonClass();
        public int stokId { get; set; }
        public int satisKodu { get; set; }

        public N11SatisYap()
        {
            InitializeComponent();
        }

        private void N11SatisYap_Load(object sender, EventArgs e)
        {
            SqlConnecitonClass.Baglan();
            DataTable stok = sql.ShowTable("SELECT st_adi, st_fiyat_satis, st_adet FROM STOK WHERE st_id=@id", new SqlParameter("@id", stokId));
            // If no row matches, the fields stay empty.
            if (stok.Rows.Count > 0)
            {
                n11Baslik.Text = stok.Rows[0]["st_adi"].ToString();
                n11Fiyat.EditValue = stok.Rows[0]["st_fiyat_satis"];
                n11Adet.Value = Convert.ToDecimal(stok.Rows[0]["st_adet"]);
            }
        }

        private void n11Gonder_Click(object sender, EventArgs e)
        {
            // Numbers use the invariant culture, so the decimal separator is a dot whatever the
            // machine's locale.
            string ilanNo = SmsDuzenleyici.ServiseGonder("N11Adresi", new NameValueCollection {
                { "baslik", n11Baslik.Text },
                { "fiyat", Convert.ToDouble(n11Fiyat.EditValue).ToString(CultureInfo.InvariantCulture) },
                { "adet", n11Adet.Value.ToString(CultureInfo.InvariantCulture) },
                { "kod", stokId.ToString() } });
            // A null result leaves the form unchanged, with no message.
            if (ilanNo != null)
            {
                n11IlanNo.Text = ilanNo;
                MessageBox.Show("ÜRÜN N11'DE SATIŞA ÇIKTI. İLAN NO : " + ilanNo, "BİLGİLENDİRME", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
