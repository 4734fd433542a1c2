namespace MIRITRO
{
    partial class N11SatisYap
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
            this.n11Baslik = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.n11Fiyat = new DevExpress.XtraEditors.CalcEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.n11Adet = new DevExpress.XtraEditors.SpinEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.n11IlanNo = new DevExpress.XtraEditors.TextEdit();
            this.n11Gonder = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.n11Baslik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n11Fiyat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n11Adet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n11IlanNo.Properties)).BeginInit();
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
            this.label1.Text = "ÜRÜN ADI";
            // 
            // n11Baslik
            // 
            this.n11Baslik.Location = new System.Drawing.Point(160, 12);
            this.n11Baslik.Name = "n11Baslik";
            this.n11Baslik.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.n11Baslik.Properties.Appearance.Options.UseFont = true;
            this.n11Baslik.Properties.AutoHeight = false;
            this.n11Baslik.Size = new System.Drawing.Size(288, 26);
            this.n11Baslik.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 102;
            this.label2.Text = "FİYAT";
            // 
            // n11Fiyat
            // 
            this.n11Fiyat.Location = new System.Drawing.Point(160, 46);
            this.n11Fiyat.Name = "n11Fiyat";
            this.n11Fiyat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.n11Fiyat.Properties.Appearance.Options.UseFont = true;
            this.n11Fiyat.Properties.AutoHeight = false;
            this.n11Fiyat.Size = new System.Drawing.Size(288, 26);
            this.n11Fiyat.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label3.Location = new System.Drawing.Point(12, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 103;
            this.label3.Text = "ADET";
            // 
            // n11Adet
            // 
            this.n11Adet.Location = new System.Drawing.Point(160, 80);
            this.n11Adet.Name = "n11Adet";
            this.n11Adet.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.n11Adet.Properties.Appearance.Options.UseFont = true;
            this.n11Adet.Properties.AutoHeight = false;
            this.n11Adet.Size = new System.Drawing.Size(288, 26);
            this.n11Adet.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label4.Location = new System.Drawing.Point(12, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 17);
            this.label4.TabIndex = 104;
            this.label4.Text = "N11 İLAN NO";
            // 
            // n11IlanNo
            // 
            this.n11IlanNo.Location = new System.Drawing.Point(160, 114);
            this.n11IlanNo.Name = "n11IlanNo";
            this.n11IlanNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.n11IlanNo.Properties.Appearance.Options.UseFont = true;
            this.n11IlanNo.Properties.AutoHeight = false;
            this.n11IlanNo.Properties.ReadOnly = true;
            this.n11IlanNo.Size = new System.Drawing.Size(288, 26);
            this.n11IlanNo.TabIndex = 3;
            // 
            // n11Gonder
            // 
            this.n11Gonder.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.n11Gonder.Appearance.Options.UseFont = true;
            this.n11Gonder.Location = new System.Drawing.Point(12, 148);
            this.n11Gonder.Name = "n11Gonder";
            this.n11Gonder.Size = new System.Drawing.Size(436, 40);
            this.n11Gonder.TabIndex = 4;
            this.n11Gonder.Text = "SATIŞA ÇIKAR";
            this.n11Gonder.Click += new System.EventHandler(this.n11Gonder_Click);
            // 
            // N11SatisYap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 200);
            this.Controls.Add(this.n11Gonder);
            this.Controls.Add(this.n11IlanNo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.n11Adet);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.n11Fiyat);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.n11Baslik);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "N11SatisYap";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "N11 İLE SATIŞ";
            this.Load += new System.EventHandler(this.N11SatisYap_Load);
            ((System.ComponentModel.ISupportInitialize)(this.n11Baslik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n11Fiyat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n11Adet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n11IlanNo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit n11Baslik;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.CalcEdit n11Fiyat;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SpinEdit n11Adet;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit n11IlanNo;
        private DevExpress.XtraEditors.SimpleButton n11Gonder;
    }
}
