/*
 * Lets the user type one description and saves it to FATURA_HAREKETLERI. Load calls the static
 * SqlConnecitonClass.Baglan, and the KAYDET button runs the update through the sql instance, shows
 * a confirmation and closes the fixed-size form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.OleDb;

namespace MIRITRO
{
    public class FaturaAciklama : DevExpress.XtraEditors.XtraForm
    {
        private TextBox proAciklama;
        private SimpleButton proAciklamaKaydet;
        private IContainer components = null;

        public FaturaAciklama()
        {
            InitializeComponent();
        }
        SqlConnecitonClass sql = new SqlConnecitonClass();
        public int kullanicId { get; set; }

        private void FaturaAciklama_Load(object sender, EventArgs e)
        {
            SqlConnecitonClass.Baglan();
        }

        private void proAciklamaKaydet_Click(object sender, EventArgs e)
        {
            // Doubling each single quote keeps quotes in the text inside the SQL literal, so
            // "it's" is stored as typed; every row with f_onay=0 gets the same description.
            sql.CommScalar("UPDATE FATURA_HAREKETLERI SET f_aciklama='" + proAciklama.Text.Replace("'", "''") + "' WHERE f_onay=0");
            MessageBox.Show("Açıklama Kaydedildi", "Sonuç", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FaturaAciklama));
            this.proAciklama = new TextBox();
            this.proAciklamaKaydet = new SimpleButton();
            this.SuspendLayout();
            // 
            // proAciklama
            // 
            this.proAciklama.Location = new Point(3, 4);
            this.proAciklama.Margin = new Padding(3, 4, 3, 4);
            this.proAciklama.Multiline = true;
            this.proAciklama.Name = "proAciklama";
            this.proAciklama.Size = new Size(482, 342);
            this.proAciklama.TabIndex = 0;
            // 
            // proAciklamaKaydet
            // 
            this.proAciklamaKaydet.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.proAciklamaKaydet.Appearance.Options.UseFont = true;
            this.proAciklamaKaydet.ImageOptions.Image = (Image)resources.GetObject("proAciklamaKaydet.ImageOptions.Image");
            this.proAciklamaKaydet.Location = new Point(3, 354);
            this.proAciklamaKaydet.Margin = new Padding(3, 4, 3, 4);
            this.proAciklamaKaydet.Name = "proAciklamaKaydet";
            this.proAciklamaKaydet.Size = new Size(483, 50);
            this.proAciklamaKaydet.TabIndex = 6;
            this.proAciklamaKaydet.Text = "KAYDET";
            this.proAciklamaKaydet.Click += new EventHandler(this.proAciklamaKaydet_Click);
            // 
            // FaturaAciklama
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(490, 406);
            this.Controls.Add(this.proAciklamaKaydet);
            this.Controls.Add(this.proAciklama);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FaturaAciklama";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FATURA AÇIKLAMA";
            this.Load += new EventHandler(this.FaturaAciklama_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
