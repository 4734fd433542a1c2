namespace MIRITRO
{
    partial class StokKayit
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
            this.stokBarkod = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.stokKodu = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.stokAdi = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.stokAdet = new DevExpress.XtraEditors.SpinEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.stokAlis = new DevExpress.XtraEditors.CalcEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.stokSatis = new DevExpress.XtraEditors.CalcEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.stokAlt1 = new DevExpress.XtraEditors.LookUpEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.stokAlt2 = new DevExpress.XtraEditors.LookUpEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.stokAlt3 = new DevExpress.XtraEditors.LookUpEdit();
            this.stokKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.stokBarkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokAdet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokAlis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokSatis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokAlt1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokAlt2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokAlt3.Properties)).BeginInit();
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
            this.label1.Text = "BARKOD";
            // 
            // stokBarkod
            // 
            this.stokBarkod.Location = new System.Drawing.Point(160, 12);
            this.stokBarkod.Name = "stokBarkod";
            this.stokBarkod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.stokBarkod.Properties.Appearance.Options.UseFont = true;
            this.stokBarkod.Properties.AutoHeight = false;
            this.stokBarkod.Size = new System.Drawing.Size(288, 26);
            this.stokBarkod.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 102;
            this.label2.Text = "STOK KODU";
            // 
            // stokKodu
            // 
            this.stokKodu.Location = new System.Drawing.Point(160, 46);
            this.stokKodu.Name = "stokKodu";
            this.stokKodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.stokKodu.Properties.Appearance.Options.UseFont = true;
            this.stokKodu.Properties.AutoHeight = false;
            this.stokKodu.Size = new System.Drawing.Size(288, 26);
            this.stokKodu.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label3.Location = new System.Drawing.Point(12, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 103;
            this.label3.Text = "STOK ADI";
            // 
            // stokAdi
            // 
            this.stokAdi.Location = new System.Drawing.Point(160, 80);
            this.stokAdi.Name = "stokAdi";
            this.stokAdi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.stokAdi.Properties.Appearance.Options.UseFont = true;
            this.stokAdi.Properties.AutoHeight = false;
            this.stokAdi.Size = new System.Drawing.Size(288, 26);
            this.stokAdi.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label4.Location = new System.Drawing.Point(12, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 17);
            this.label4.TabIndex = 104;
            this.label4.Text = "ADET";
            // 
            // stokAdet
            // 
            this.stokAdet.Location = new System.Drawing.Point(160, 114);
            this.stokAdet.Name = "stokAdet";
            this.stokAdet.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.stokAdet.Properties.Appearance.Options.UseFont = true;
            this.stokAdet.Properties.AutoHeight = false;
            this.stokAdet.Size = new System.Drawing.Size(288, 26);
            this.stokAdet.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label5.Location = new System.Drawing.Point(12, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 17);
            this.label5.TabIndex = 105;
            this.label5.Text = "ALIŞ FİYATI";
            // 
            // stokAlis
            // 
            this.stokAlis.Location = new System.Drawing.Point(160, 148);
            this.stokAlis.Name = "stokAlis";
            this.stokAlis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.stokAlis.Properties.Appearance.Options.UseFont = true;
            this.stokAlis.Properties.AutoHeight = false;
            this.stokAlis.Size = new System.Drawing.Size(288, 26);
            this.stokAlis.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label6.Location = new System.Drawing.Point(12, 186);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 17);
            this.label6.TabIndex = 106;
            this.label6.Text = "SATIŞ FİYATI";
            // 
            // stokSatis
            // 
            this.stokSatis.Location = new System.Drawing.Point(160, 182);
            this.stokSatis.Name = "stokSatis";
            this.stokSatis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.stokSatis.Properties.Appearance.Options.UseFont = true;
            this.stokSatis.Properties.AutoHeight = false;
            this.stokSatis.Size = new System.Drawing.Size(288, 26);
            this.stokSatis.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label7.Location = new System.Drawing.Point(12, 220);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 17);
            this.label7.TabIndex = 107;
            this.label7.Text = "ALT KATEGORİ 1";
            // 
            // stokAlt1
            // 
            this.stokAlt1.Location = new System.Drawing.Point(160, 216);
            this.stokAlt1.Name = "stokAlt1";
            this.stokAlt1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.stokAlt1.Properties.Appearance.Options.UseFont = true;
            this.stokAlt1.Properties.DisplayMember = "ADI";
            this.stokAlt1.Properties.ValueMember = "ID";
            this.stokAlt1.Properties.NullText = "";
            this.stokAlt1.Properties.AutoHeight = false;
            this.stokAlt1.Size = new System.Drawing.Size(288, 26);
            this.stokAlt1.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label8.Location = new System.Drawing.Point(12, 254);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 17);
            this.label8.TabIndex = 108;
            this.label8.Text = "ALT KATEGORİ 2";
            // 
            // stokAlt2
            // 
            this.stokAlt2.Location = new System.Drawing.Point(160, 250);
            this.stokAlt2.Name = "stokAlt2";
            this.stokAlt2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.stokAlt2.Properties.Appearance.Options.UseFont = true;
            this.stokAlt2.Properties.DisplayMember = "ADI";
            this.stokAlt2.Properties.ValueMember = "ID";
            this.stokAlt2.Properties.NullText = "";
            this.stokAlt2.Properties.AutoHeight = false;
            this.stokAlt2.Size = new System.Drawing.Size(288, 26);
            this.stokAlt2.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label9.Location = new System.Drawing.Point(12, 288);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 17);
            this.label9.TabIndex = 109;
            this.label9.Text = "ALT KATEGORİ 3";
            // 
            // stokAlt3
            // 
            this.stokAlt3.Location = new System.Drawing.Point(160, 284);
            this.stokAlt3.Name = "stokAlt3";
            this.stokAlt3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.stokAlt3.Properties.Appearance.Options.UseFont = true;
            this.stokAlt3.Properties.DisplayMember = "ADI";
            this.stokAlt3.Properties.ValueMember = "ID";
            this.stokAlt3.Properties.NullText = "";
            this.stokAlt3.Properties.AutoHeight = false;
            this.stokAlt3.Size = new System.Drawing.Size(288, 26);
            this.stokAlt3.TabIndex = 8;
            // 
            // stokKaydet
            // 
            this.stokKaydet.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.stokKaydet.Appearance.Options.UseFont = true;
            this.stokKaydet.Location = new System.Drawing.Point(12, 318);
            this.stokKaydet.Name = "stokKaydet";
            this.stokKaydet.Size = new System.Drawing.Size(436, 40);
            this.stokKaydet.TabIndex = 9;
            this.stokKaydet.Text = "KAYDET";
            this.stokKaydet.Click += new System.EventHandler(this.stokKaydet_Click);
            // 
            // StokKayit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 370);
            this.Controls.Add(this.stokKaydet);
            this.Controls.Add(this.stokAlt3);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.stokAlt2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.stokAlt1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.stokSatis);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.stokAlis);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.stokAdet);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.stokAdi);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.stokKodu);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.stokBarkod);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "StokKayit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "STOK KARTI";
            this.Load += new System.EventHandler(this.StokKayit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stokBarkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokAdet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokAlis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokSatis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokAlt1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokAlt2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokAlt3.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit stokBarkod;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit stokKodu;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit stokAdi;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SpinEdit stokAdet;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.CalcEdit stokAlis;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.CalcEdit stokSatis;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.LookUpEdit stokAlt1;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.LookUpEdit stokAlt2;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.LookUpEdit stokAlt3;
        private DevExpress.XtraEditors.SimpleButton stokKaydet;
    }
}
