/*
 * Sends one SMS: the form is prefilled from gelenTel and gelenIcerik on load, and the send button
 * posts the phone and text as form fields through ServiseGonder. ServiseGonder reads the target
 * URL from App.config under the given key, posts the fields with WebClient and returns the decoded
 * UTF-8 reply, which is shown to the user as the message number. Because it is static and takes
 * the key and fields as arguments, it works without an open form.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace MIRITRO
{
    public partial class SmsDuzenleyici : DevExpress.XtraEditors.XtraForm
    {
        public string gelenTel { get; set; }
        public string gelenIcerik { get; set; }
        public int gelenCari { get; set; }

        public SmsDuzenleyici()
        {
            InitializeComponent();
        }

        private void SmsDuzenleyici_Load(object sender, EventArgs e)
        {
            smsTel.Text = gelenTel;
            smsIcerik.Text = gelenIcerik;
        }

        private void smsGonder_Click(object sender, EventArgs e)
        {
            string sonuc = ServiseGonder("SmsAdresi", new NameValueCollection { { "tel", smsTel.Text }, { "mesaj", smsIcerik.Text } });
            // A null result means the error has already been shown, so the form stays open with
            // its text intact for another try.
            if (sonuc != null)
            {
                MessageBox.Show("SMS GÖNDERİLDİ. MESAJ NO : " + sonuc, "BİLGİLENDİRME", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }

        /// <summary>
        /// Posts the fields to the service whose address App.config holds under adresAnahtari and
        /// returns its answer; a refusal is shown to the user and gives null.
        /// </summary>
        public static string ServiseGonder(string adresAnahtari, NameValueCollection alanlar)
        {
            using (WebClient istemci = new WebClient())
            {
                // Only WebException is caught; other exceptions reach the caller.
                try
                {
                    return Encoding.UTF8.GetString(istemci.UploadValues(ConfigurationManager.AppSettings[adresAnahtari], alanlar));
                }
                catch (WebException hata)
                {
                    // When the server answered with an error status, its response body is shown as
                    // the reason; with no response, for example on a connection failure, the
                    // exception message is shown instead.
                    string neden = hata.Response == null ? hata.Message : new StreamReader(hata.Response.GetResponseStream(), Encoding.UTF8).ReadToEnd();
                    MessageBox.Show(neden, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
        }
    }
}
