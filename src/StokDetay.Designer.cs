namespace MIRITRO
{
    partial class StokDetay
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
            this.stokDetayMetni = new DevExpress.XtraEditors.MemoEdit();
            this.detayKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.stokDetayMetni.Properties)).BeginInit();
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
            this.label1.Text = "DETAY";
            // 
            // stokDetayMetni
            // 
            this.stokDetayMetni.Location = new System.Drawing.Point(160, 12);
            this.stokDetayMetni.Name = "stokDetayMetni";
            this.stokDetayMetni.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.stokDetayMetni.Properties.Appearance.Options.UseFont = true;
            this.stokDetayMetni.Size = new System.Drawing.Size(288, 200);
            this.stokDetayMetni.TabIndex = 0;
            // 
            // detayKaydet
            // 
            this.detayKaydet.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.detayKaydet.Appearance.Options.UseFont = true;
            this.detayKaydet.Location = new System.Drawing.Point(12, 220);
            this.detayKaydet.Name = "detayKaydet";
            this.detayKaydet.Size = new System.Drawing.Size(436, 40);
            this.detayKaydet.TabIndex = 1;
            this.detayKaydet.Text = "KAYDET";
            this.detayKaydet.Click += new System.EventHandler(this.detayKaydet_Click);
            // 
            // StokDetay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 272);
            this.Controls.Add(this.detayKaydet);
            this.Controls.Add(this.stokDetayMetni);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "StokDetay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "STOK DETAYI";
            this.Load += new System.EventHandler(this.StokDetay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stokDetayMetni.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.MemoEdit stokDetayMetni;
        private DevExpress.XtraEditors.SimpleButton detayKaydet;
    }
}
