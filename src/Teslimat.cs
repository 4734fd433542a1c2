/*
 * Records who took delivery of a sale, a service job or both. Saving needs a name. It writes the
 * name to the sale's CARI_HAREKETLER row when satis is set, and to the service row, with the
 * current time, when servisDurum or servisRapor is set. It may then pass the job to CariSecim
 * before refreshing the main page's services and closing.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MIRITRO
{
    public partial class Teslimat : DevExpress.XtraEditors.XtraForm
    {
        SqlConnecitonClass sql = new SqlConnecitonClass();
        /// <summary>
        /// The sale's CARI_HAREKETLER id; servisDurum and servisRapor are the sr_id of a service
        /// record, set by ServisDurumGoster or ServisRapor.
        /// </summary>
        public int satis { get; set; }
        public int servisDurum { get; set; }
        public int servisRapor { get; set; }

        public Teslimat()
        {
            InitializeComponent();
        }

        private void Teslimat_Load(object sender, EventArgs e)
        {
            SqlConnecitonClass.Baglan();
        }

        private void teslimKaydet_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(teslimAlan.Text))
                return;
            if (satis != 0)
                sql.CommScalar("UPDATE CARI_HAREKETLER SET ch_teslim_alan=@alan WHERE ch_id=@id", new SqlParameter("@alan", teslimAlan.Text), new SqlParameter("@id", satis));
            // servisDurum wins when both are set: 5 and 9 give 5.
            int servisId = servisDurum != 0 ? servisDurum : servisRapor;
            if (servisId != 0)
            {
                sql.CommScalar("UPDATE SERVIS_HAREKETLERI SET sr_teslim_alan=@alan, sr_teslim=GETDATE() WHERE sr_id=@id", new SqlParameter("@alan", teslimAlan.Text), new SqlParameter("@id", servisId));
                DialogResult aktar = MessageBox.Show("HESAP CARİYE AKTARILSIN MI?", "TESLİMAT", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (aktar == DialogResult.Yes)
                {
                    CariSecim cariSecim = new CariSecim();
                    cariSecim.servisDurum = servisDurum;
                    cariSecim.servisRapor = servisRapor;
                    // A missing row or a null sr_malzeme gives an empty string here, since
                    // Convert.ToString turns null and DBNull into "".
                    cariSecim.satilanMalzemeler = Convert.ToString(sql.CommScalar("SELECT sr_malzeme FROM SERVIS_HAREKETLERI WHERE sr_id=@id", new SqlParameter("@id", servisId)));
                    cariSecim.ShowDialog();
                }
                // ShowDialog has returned by now, so this refresh runs after CariSecim closes, and
                // also when the answer was No.
                Anasayfa.ServisleriYenile();
            }
            Close();
        }
    }
}
