/*
 * Collects a free-text description and saves it to TEKLIF_HAREKETLERI. Load calls the static
 * SqlConnecitonClass.Baglan, then the KAYDET click sends one UPDATE through the sql instance,
 * shows a confirmation and closes the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.OleDb;

namespace MIRITRO
{
    public class TeklifAciklama : DevExpress.XtraEditors.XtraForm
    {
        private TextBox proAciklama;
        private SimpleButton proAciklamaKaydet;
        private IContainer components = null;

        public TeklifAciklama()
        {
            InitializeComponent();
        }
        SqlConnecitonClass sql = new SqlConnecitonClass();
        public int kullanicId { get; set; }

        private void TeklifAciklama_Load(object sender, EventArgs e)
        {
            SqlConnecitonClass.Baglan();
        }

        private void proAciklamaKaydet_Click(object sender, EventArgs e)
        {
            // Replacing ' with '' lets a typed apostrophe, as in "it's", reach th_aciklama intact;
            // every row with th_ok=0 receives this same text.
            sql.CommScalar("UPDATE TEKLIF_HAREKETLERI SET th_aciklama='" + proAciklama.Text.Replace("'", "''") + "' WHERE th_ok=0");
            MessageBox.Show("Açıklama Kaydedildi", "Sonuç", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // MessageBox.Show blocks until the user dismisses it, so the form closes only after
            // the confirmation is acknowledged.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TeklifAciklama));
            this.proAciklama = new TextBox();
            this.proAciklamaKaydet = new SimpleButton();
            this.SuspendLayout();
            // 
            // proAciklama
            // 
            this.proAciklama.Location = new Point(3, 3);
            this.proAciklama.Multiline = true;
            this.proAciklama.Name = "proAciklama";
            this.proAciklama.Size = new Size(414, 279);
            this.proAciklama.TabIndex = 0;
            // 
            // proAciklamaKaydet
            // 
            this.proAciklamaKaydet.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.proAciklamaKaydet.Appearance.Options.UseFont = true;
            this.proAciklamaKaydet.ImageOptions.Image = (Image)resources.GetObject("proAciklamaKaydet.ImageOptions.Image");
            this.proAciklamaKaydet.Location = new Point(3, 288);
            this.proAciklamaKaydet.Name = "proAciklamaKaydet";
            this.proAciklamaKaydet.Size = new Size(414, 41);
            this.proAciklamaKaydet.TabIndex = 6;
            this.proAciklamaKaydet.Text = "KAYDET";
            this.proAciklamaKaydet.Click += new EventHandler(this.proAciklamaKaydet_Click);
            // 
            // TeklifAciklama
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(420, 330);
            this.Controls.Add(this.proAciklamaKaydet);
            this.Controls.Add(this.proAciklama);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "TeklifAciklama";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "TEKLİF AÇIKLAMA";
            this.Load += new EventHandler(this.TeklifAciklama_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
