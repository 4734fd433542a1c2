namespace MIRITRO
{
    partial class ÖdemeAl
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
            this.odemeCari = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.odemeTutar = new DevExpress.XtraEditors.CalcEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.odemeAciklama = new DevExpress.XtraEditors.TextEdit();
            this.odemeKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.odemeCari.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odemeTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odemeAciklama.Properties)).BeginInit();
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
            this.label1.Text = "CARİ HESAP";
            // 
            // odemeCari
            // 
            this.odemeCari.Location = new System.Drawing.Point(160, 12);
            this.odemeCari.Name = "odemeCari";
            this.odemeCari.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.odemeCari.Properties.Appearance.Options.UseFont = true;
            this.odemeCari.Properties.AutoHeight = false;
            this.odemeCari.Properties.ReadOnly = true;
            this.odemeCari.Size = new System.Drawing.Size(248, 26);
            this.odemeCari.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 102;
            this.label2.Text = "TUTAR";
            // 
            // odemeTutar
            // 
            this.odemeTutar.Location = new System.Drawing.Point(160, 46);
            this.odemeTutar.Name = "odemeTutar";
            this.odemeTutar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.odemeTutar.Properties.Appearance.Options.UseFont = true;
            this.odemeTutar.Properties.AutoHeight = false;
            this.odemeTutar.Size = new System.Drawing.Size(248, 26);
            this.odemeTutar.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label3.Location = new System.Drawing.Point(12, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 103;
            this.label3.Text = "AÇIKLAMA";
            // 
            // odemeAciklama
            // 
            this.odemeAciklama.Location = new System.Drawing.Point(160, 80);
            this.odemeAciklama.Name = "odemeAciklama";
            this.odemeAciklama.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.odemeAciklama.Properties.Appearance.Options.UseFont = true;
            this.odemeAciklama.Properties.AutoHeight = false;
            this.odemeAciklama.Size = new System.Drawing.Size(248, 26);
            this.odemeAciklama.TabIndex = 2;
            // 
            // odemeKaydet
            // 
            this.odemeKaydet.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.odemeKaydet.Appearance.Options.UseFont = true;
            this.odemeKaydet.Location = new System.Drawing.Point(12, 114);
            this.odemeKaydet.Name = "odemeKaydet";
            this.odemeKaydet.Size = new System.Drawing.Size(396, 40);
            this.odemeKaydet.TabIndex = 3;
            this.odemeKaydet.Text = "KAYDET";
            this.odemeKaydet.Click += new System.EventHandler(this.odemeKaydet_Click);
            // 
            // ÖdemeAl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 166);
            this.Controls.Add(this.odemeKaydet);
            this.Controls.Add(this.odemeAciklama);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.odemeTutar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.odemeCari);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ÖdemeAl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ÖDEME";
            this.Load += new System.EventHandler(this.ÖdemeAl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.odemeCari.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odemeTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odemeAciklama.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit odemeCari;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.CalcEdit odemeTutar;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit odemeAciklama;
        private DevExpress.XtraEditors.SimpleButton odemeKaydet;
    }
}
