namespace MIRITRO
{
    partial class FisKes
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
            this.fisStokSec = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.fBirimFiyat = new DevExpress.XtraEditors.CalcEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.fMiktar = new DevExpress.XtraEditors.SpinEdit();
            this.fisEkle = new DevExpress.XtraEditors.SimpleButton();
            this.fisGridControl = new DevExpress.XtraGrid.GridControl();
            this.fisGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label4 = new System.Windows.Forms.Label();
            this.fisToplam = new DevExpress.XtraEditors.CalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.fCinsi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fBirimFiyat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fisGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fisGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fisToplam.Properties)).BeginInit();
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
            // fisStokSec
            // 
            this.fisStokSec.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.fisStokSec.Appearance.Options.UseFont = true;
            this.fisStokSec.Location = new System.Drawing.Point(518, 12);
            this.fisStokSec.Name = "fisStokSec";
            this.fisStokSec.Size = new System.Drawing.Size(110, 26);
            this.fisStokSec.TabIndex = 1;
            this.fisStokSec.Text = "STOKTAN SEÇ";
            this.fisStokSec.Click += new System.EventHandler(this.fisStokSec_Click);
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
            // fisEkle
            // 
            this.fisEkle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.fisEkle.Appearance.Options.UseFont = true;
            this.fisEkle.Location = new System.Drawing.Point(12, 114);
            this.fisEkle.Name = "fisEkle";
            this.fisEkle.Size = new System.Drawing.Size(616, 40);
            this.fisEkle.TabIndex = 4;
            this.fisEkle.Text = "SATIR EKLE";
            this.fisEkle.Click += new System.EventHandler(this.fisEkle_Click);
            // 
            // fisGridControl
            // 
            this.fisGridControl.Location = new System.Drawing.Point(12, 162);
            this.fisGridControl.MainView = this.fisGrid;
            this.fisGridControl.Name = "fisGridControl";
            this.fisGridControl.Size = new System.Drawing.Size(616, 250);
            this.fisGridControl.TabIndex = 5;
            this.fisGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fisGrid});
            // 
            // fisGrid
            // 
            this.fisGrid.GridControl = this.fisGridControl;
            this.fisGrid.Name = "fisGrid";
            this.fisGrid.OptionsView.ShowGroupPanel = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label4.Location = new System.Drawing.Point(12, 424);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 17);
            this.label4.TabIndex = 104;
            this.label4.Text = "TOPLAM";
            // 
            // fisToplam
            // 
            this.fisToplam.Location = new System.Drawing.Point(160, 420);
            this.fisToplam.Name = "fisToplam";
            this.fisToplam.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.fisToplam.Properties.Appearance.Options.UseFont = true;
            this.fisToplam.Properties.AutoHeight = false;
            this.fisToplam.Size = new System.Drawing.Size(468, 26);
            this.fisToplam.TabIndex = 6;
            // 
            // FisKes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 458);
            this.Controls.Add(this.fisToplam);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.fisGridControl);
            this.Controls.Add(this.fisEkle);
            this.Controls.Add(this.fMiktar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.fBirimFiyat);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.fisStokSec);
            this.Controls.Add(this.fCinsi);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FisKes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FİŞ";
            ((System.ComponentModel.ISupportInitialize)(this.fCinsi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fBirimFiyat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fisGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fisGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fisToplam.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public DevExpress.XtraEditors.TextEdit fCinsi;
        private DevExpress.XtraEditors.SimpleButton fisStokSec;
        private System.Windows.Forms.Label label2;
        public DevExpress.XtraEditors.CalcEdit fBirimFiyat;
        private System.Windows.Forms.Label label3;
        public DevExpress.XtraEditors.SpinEdit fMiktar;
        private DevExpress.XtraEditors.SimpleButton fisEkle;
        private DevExpress.XtraGrid.GridControl fisGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView fisGrid;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.CalcEdit fisToplam;
    }
}
