namespace MIRITRO
{
    partial class BakiyeGuncelle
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
            this.bakiyeCari = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.bakiyeTutar = new DevExpress.XtraEditors.CalcEdit();
            this.bakiyeKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bakiyeCari.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bakiyeTutar.Properties)).BeginInit();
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
            // bakiyeCari
            // 
            this.bakiyeCari.Location = new System.Drawing.Point(160, 12);
            this.bakiyeCari.Name = "bakiyeCari";
            this.bakiyeCari.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bakiyeCari.Properties.Appearance.Options.UseFont = true;
            this.bakiyeCari.Properties.AutoHeight = false;
            this.bakiyeCari.Properties.ReadOnly = true;
            this.bakiyeCari.Size = new System.Drawing.Size(248, 26);
            this.bakiyeCari.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 102;
            this.label2.Text = "BAKİYE";
            // 
            // bakiyeTutar
            // 
            this.bakiyeTutar.Location = new System.Drawing.Point(160, 46);
            this.bakiyeTutar.Name = "bakiyeTutar";
            this.bakiyeTutar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bakiyeTutar.Properties.Appearance.Options.UseFont = true;
            this.bakiyeTutar.Properties.AutoHeight = false;
            this.bakiyeTutar.Size = new System.Drawing.Size(248, 26);
            this.bakiyeTutar.TabIndex = 1;
            // 
            // bakiyeKaydet
            // 
            this.bakiyeKaydet.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bakiyeKaydet.Appearance.Options.UseFont = true;
            this.bakiyeKaydet.Location = new System.Drawing.Point(12, 80);
            this.bakiyeKaydet.Name = "bakiyeKaydet";
            this.bakiyeKaydet.Size = new System.Drawing.Size(396, 40);
            this.bakiyeKaydet.TabIndex = 2;
            this.bakiyeKaydet.Text = "KAYDET";
            this.bakiyeKaydet.Click += new System.EventHandler(this.bakiyeKaydet_Click);
            // 
            // BakiyeGuncelle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 132);
            this.Controls.Add(this.bakiyeKaydet);
            this.Controls.Add(this.bakiyeTutar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bakiyeCari);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "BakiyeGuncelle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BAKİYE GÜNCELLE";
            this.Load += new System.EventHandler(this.BakiyeGuncelle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bakiyeCari.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bakiyeTutar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit bakiyeCari;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.CalcEdit bakiyeTutar;
        private DevExpress.XtraEditors.SimpleButton bakiyeKaydet;
    }
}
