namespace MIRITRO
{
    partial class FaturaKes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.fCinsi = new DevExpress.XtraEditors.TextEdit();
            this.faturaStokSec = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.fBirimFiyat = new DevExpress.XtraEditors.CalcEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.fMiktar = new DevExpress.XtraEditors.SpinEdit();
            this.faturaEkle = new DevExpress.XtraEditors.SimpleButton();
            this.faturaAciklama = new DevExpress.XtraEditors.SimpleButton();
            this.faturaGridControl = new DevExpress.XtraGrid.GridControl();
            this.faturaGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.fCinsi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fBirimFiyat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faturaGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faturaGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 17);
            this.label1.TabIndex = 101;
            this.label1.Text = "CİNSİ";
            // 
            // fCinsi
            // 
            this.fCinsi.Location = new System.Drawing.Point(160, 12);
            this.fCinsi.Name = "fCinsi";
            this.fCinsi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.fCinsi.Properties.Appearance.Options.UseFont = true;
            this.fCinsi.Properties.AutoHeight = false;
            this.fCinsi.Size = new System.Drawing.Size(348, 26);
            this.fCinsi.TabIndex = 0;
            // 
            // faturaStokSec
            // 
            this.faturaStokSec.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.faturaStokSec.Appearance.Options.UseFont = true;
            this.faturaStokSec.Location = new System.Drawing.Point(518, 12);
            this.faturaStokSec.Name = "faturaStokSec";
            this.faturaStokSec.Size = new System.Drawing.Size(110, 26);
            this.faturaStokSec.TabIndex = 1;
            this.faturaStokSec.Text = "STOKTAN SEÇ";
            this.faturaStokSec.Click += new System.EventHandler(this.faturaStokSec_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 102;
            this.label2.Text = "BİRİM FİYAT";
            // 
            // fBirimFiyat
            // 
            this.fBirimFiyat.Location = new System.Drawing.Point(160, 46);
            this.fBirimFiyat.Name = "fBirimFiyat";
            this.fBirimFiyat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.fBirimFiyat.Properties.Appearance.Options.UseFont = true;
            this.fBirimFiyat.Properties.AutoHeight = false;
            this.fBirimFiyat.Size = new System.Drawing.Size(468, 26);
            this.fBirimFiyat.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label3.Location = new System.Drawing.Point(12, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 103;
            this.label3.Text = "MİKTAR";
            // 
            // fMiktar
            // 
            this.fMiktar.Location = new System.Drawing.Point(160, 80);
            this.fMiktar.Name = "fMiktar";
            this.fMiktar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.fMiktar.Properties.Appearance.Options.UseFont = true;
            this.fMiktar.Properties.AutoHeight = false;
            this.fMiktar.Size = new System.Drawing.Size(468, 26);
            this.fMiktar.TabIndex = 3;
            // 
            // faturaEkle
            // 
            this.faturaEkle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.faturaEkle.Appearance.Options.UseFont = true;
            this.faturaEkle.Location = new System.Drawing.Point(12, 114);
            this.faturaEkle.Name = "faturaEkle";
            this.faturaEkle.Size = new System.Drawing.Size(304, 40);
            this.faturaEkle.TabIndex = 4;
            this.faturaEkle.Text = "SATIR EKLE";
            this.faturaEkle.Click += new System.EventHandler(this.faturaEkle_Click);
            // 
            // faturaAciklama
            // 
            this.faturaAciklama.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.faturaAciklama.Appearance.Options.UseFont = true;
            this.faturaAciklama.Location = new System.Drawing.Point(324, 114);
            this.faturaAciklama.Name = "faturaAciklama";
            this.faturaAciklama.Size = new System.Drawing.Size(304, 40);
            this.faturaAciklama.TabIndex = 5;
            this.faturaAciklama.Text = "AÇIKLAMA";
            this.faturaAciklama.Click += new System.EventHandler(this.faturaAciklama_Click);
            // 
            // faturaGridControl
            // 
            this.faturaGridControl.Location = new System.Drawing.Point(12, 162);
            this.faturaGridControl.MainView = this.faturaGrid;
            this.faturaGridControl.Name = "faturaGridControl";
            this.faturaGridControl.Size = new System.Drawing.Size(616, 250);
            this.faturaGridControl.TabIndex = 6;
            this.faturaGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.faturaGrid});
            // 
            // faturaGrid
            // 
            this.faturaGrid.GridControl = this.faturaGridControl;
            this.faturaGrid.Name = "faturaGrid";
            this.faturaGrid.OptionsView.ShowGroupPanel = false;
            // 
            // FaturaKes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 424);
            this.Controls.Add(this.faturaGridControl);
            this.Controls.Add(this.faturaAciklama);
            this.Controls.Add(this.faturaEkle);
            this.Controls.Add(this.fMiktar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.fBirimFiyat);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.faturaStokSec);
            this.Controls.Add(this.fCinsi);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FaturaKes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FATURA";
            this.Load += new System.EventHandler(this.FaturaKes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fCinsi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fBirimFiyat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faturaGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faturaGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public DevExpress.XtraEditors.TextEdit fCinsi;
        private DevExpress.XtraEditors.SimpleButton faturaStokSec;
        private System.Windows.Forms.Label label2;
        public DevExpress.XtraEditors.CalcEdit fBirimFiyat;
        private System.Windows.Forms.Label label3;
        public DevExpress.XtraEditors.SpinEdit fMiktar;
        private DevExpress.XtraEditors.SimpleButton faturaEkle;
        private DevExpress.XtraEditors.SimpleButton faturaAciklama;
        private DevExpress.XtraGrid.GridControl faturaGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView faturaGrid;
    }
}
