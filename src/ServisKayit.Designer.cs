namespace MIRITRO
{
    partial class ServisKayit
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
            this.servisMusteri = new DevExpress.XtraEditors.LookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.servisCihaz = new DevExpress.XtraEditors.LookUpEdit();
            this.servisCihazEkle = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.servisMarka = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.servisModel = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.servisSeriNo = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.servisProblem = new DevExpress.XtraEditors.MemoEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.servisYapilan = new DevExpress.XtraEditors.MemoEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.servisDurum = new DevExpress.XtraEditors.LookUpEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.servisPersonel = new DevExpress.XtraEditors.LookUpEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.servisUcret = new DevExpress.XtraEditors.CalcEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.servisAlinan = new DevExpress.XtraEditors.CalcEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.servisIndirim = new DevExpress.XtraEditors.CalcEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.servisMalzeme = new DevExpress.XtraEditors.TextEdit();
            this.servisParcaEkle = new DevExpress.XtraEditors.SimpleButton();
            this.label14 = new System.Windows.Forms.Label();
            this.servisMateryel = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.servisOzelNot = new DevExpress.XtraEditors.MemoEdit();
            this.servisKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.servisMusteri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisCihaz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisMarka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisSeriNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisYapilan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisDurum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisPersonel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisUcret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisAlinan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisIndirim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisMalzeme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisMateryel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisOzelNot.Properties)).BeginInit();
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
            this.label1.Text = "MÜŞTERİ";
            // 
            // servisMusteri
            // 
            this.servisMusteri.Location = new System.Drawing.Point(160, 12);
            this.servisMusteri.Name = "servisMusteri";
            this.servisMusteri.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.servisMusteri.Properties.Appearance.Options.UseFont = true;
            this.servisMusteri.Properties.NullText = "";
            this.servisMusteri.Properties.AutoHeight = false;
            this.servisMusteri.Size = new System.Drawing.Size(468, 26);
            this.servisMusteri.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 102;
            this.label2.Text = "CİHAZ";
            // 
            // servisCihaz
            // 
            this.servisCihaz.Location = new System.Drawing.Point(160, 46);
            this.servisCihaz.Name = "servisCihaz";
            this.servisCihaz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.servisCihaz.Properties.Appearance.Options.UseFont = true;
            this.servisCihaz.Properties.NullText = "";
            this.servisCihaz.Properties.AutoHeight = false;
            this.servisCihaz.Size = new System.Drawing.Size(348, 26);
            this.servisCihaz.TabIndex = 1;
            // 
            // servisCihazEkle
            // 
            this.servisCihazEkle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.servisCihazEkle.Appearance.Options.UseFont = true;
            this.servisCihazEkle.Location = new System.Drawing.Point(518, 46);
            this.servisCihazEkle.Name = "servisCihazEkle";
            this.servisCihazEkle.Size = new System.Drawing.Size(110, 26);
            this.servisCihazEkle.TabIndex = 2;
            this.servisCihazEkle.Text = "CİHAZ EKLE";
            this.servisCihazEkle.Click += new System.EventHandler(this.servisCihazEkle_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label3.Location = new System.Drawing.Point(12, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 103;
            this.label3.Text = "MARKA";
            // 
            // servisMarka
            // 
            this.servisMarka.Location = new System.Drawing.Point(160, 80);
            this.servisMarka.Name = "servisMarka";
            this.servisMarka.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.servisMarka.Properties.Appearance.Options.UseFont = true;
            this.servisMarka.Properties.AutoHeight = false;
            this.servisMarka.Size = new System.Drawing.Size(468, 26);
            this.servisMarka.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label4.Location = new System.Drawing.Point(12, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 17);
            this.label4.TabIndex = 104;
            this.label4.Text = "MODEL";
            // 
            // servisModel
            // 
            this.servisModel.Location = new System.Drawing.Point(160, 114);
            this.servisModel.Name = "servisModel";
            this.servisModel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.servisModel.Properties.Appearance.Options.UseFont = true;
            this.servisModel.Properties.AutoHeight = false;
            this.servisModel.Size = new System.Drawing.Size(468, 26);
            this.servisModel.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label5.Location = new System.Drawing.Point(12, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 17);
            this.label5.TabIndex = 105;
            this.label5.Text = "SERİ NO / IMEI";
            // 
            // servisSeriNo
            // 
            this.servisSeriNo.Location = new System.Drawing.Point(160, 148);
            this.servisSeriNo.Name = "servisSeriNo";
            this.servisSeriNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.servisSeriNo.Properties.Appearance.Options.UseFont = true;
            this.servisSeriNo.Properties.AutoHeight = false;
            this.servisSeriNo.Size = new System.Drawing.Size(468, 26);
            this.servisSeriNo.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label6.Location = new System.Drawing.Point(12, 186);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 17);
            this.label6.TabIndex = 106;
            this.label6.Text = "PROBLEM";
            // 
            // servisProblem
            // 
            this.servisProblem.Location = new System.Drawing.Point(160, 182);
            this.servisProblem.Name = "servisProblem";
            this.servisProblem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.servisProblem.Properties.Appearance.Options.UseFont = true;
            this.servisProblem.Size = new System.Drawing.Size(468, 50);
            this.servisProblem.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label7.Location = new System.Drawing.Point(12, 244);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 17);
            this.label7.TabIndex = 107;
            this.label7.Text = "YAPILAN İŞLEM";
            // 
            // servisYapilan
            // 
            this.servisYapilan.Location = new System.Drawing.Point(160, 240);
            this.servisYapilan.Name = "servisYapilan";
            this.servisYapilan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.servisYapilan.Properties.Appearance.Options.UseFont = true;
            this.servisYapilan.Size = new System.Drawing.Size(468, 50);
            this.servisYapilan.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label8.Location = new System.Drawing.Point(12, 302);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 17);
            this.label8.TabIndex = 108;
            this.label8.Text = "DURUM";
            // 
            // servisDurum
            // 
            this.servisDurum.Location = new System.Drawing.Point(160, 298);
            this.servisDurum.Name = "servisDurum";
            this.servisDurum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.servisDurum.Properties.Appearance.Options.UseFont = true;
            this.servisDurum.Properties.NullText = "";
            this.servisDurum.Properties.AutoHeight = false;
            this.servisDurum.Size = new System.Drawing.Size(468, 26);
            this.servisDurum.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label9.Location = new System.Drawing.Point(12, 336);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 17);
            this.label9.TabIndex = 109;
            this.label9.Text = "PERSONEL";
            // 
            // servisPersonel
            // 
            this.servisPersonel.Location = new System.Drawing.Point(160, 332);
            this.servisPersonel.Name = "servisPersonel";
            this.servisPersonel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.servisPersonel.Properties.Appearance.Options.UseFont = true;
            this.servisPersonel.Properties.NullText = "";
            this.servisPersonel.Properties.AutoHeight = false;
            this.servisPersonel.Size = new System.Drawing.Size(468, 26);
            this.servisPersonel.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label10.Location = new System.Drawing.Point(12, 370);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 17);
            this.label10.TabIndex = 110;
            this.label10.Text = "ÜCRET";
            // 
            // servisUcret
            // 
            this.servisUcret.Location = new System.Drawing.Point(160, 366);
            this.servisUcret.Name = "servisUcret";
            this.servisUcret.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.servisUcret.Properties.Appearance.Options.UseFont = true;
            this.servisUcret.Properties.AutoHeight = false;
            this.servisUcret.Size = new System.Drawing.Size(468, 26);
            this.servisUcret.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label11.Location = new System.Drawing.Point(12, 404);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 17);
            this.label11.TabIndex = 111;
            this.label11.Text = "ALINAN";
            // 
            // servisAlinan
            // 
            this.servisAlinan.Location = new System.Drawing.Point(160, 400);
            this.servisAlinan.Name = "servisAlinan";
            this.servisAlinan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.servisAlinan.Properties.Appearance.Options.UseFont = true;
            this.servisAlinan.Properties.AutoHeight = false;
            this.servisAlinan.Size = new System.Drawing.Size(468, 26);
            this.servisAlinan.TabIndex = 11;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label12.Location = new System.Drawing.Point(12, 438);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 17);
            this.label12.TabIndex = 112;
            this.label12.Text = "İNDİRİM";
            // 
            // servisIndirim
            // 
            this.servisIndirim.Location = new System.Drawing.Point(160, 434);
            this.servisIndirim.Name = "servisIndirim";
            this.servisIndirim.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.servisIndirim.Properties.Appearance.Options.UseFont = true;
            this.servisIndirim.Properties.AutoHeight = false;
            this.servisIndirim.Size = new System.Drawing.Size(468, 26);
            this.servisIndirim.TabIndex = 12;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label13.Location = new System.Drawing.Point(12, 472);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 17);
            this.label13.TabIndex = 113;
            this.label13.Text = "SATILAN MALZEME";
            // 
            // servisMalzeme
            // 
            this.servisMalzeme.Location = new System.Drawing.Point(160, 468);
            this.servisMalzeme.Name = "servisMalzeme";
            this.servisMalzeme.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.servisMalzeme.Properties.Appearance.Options.UseFont = true;
            this.servisMalzeme.Properties.AutoHeight = false;
            this.servisMalzeme.Size = new System.Drawing.Size(348, 26);
            this.servisMalzeme.TabIndex = 13;
            // 
            // servisParcaEkle
            // 
            this.servisParcaEkle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.servisParcaEkle.Appearance.Options.UseFont = true;
            this.servisParcaEkle.Location = new System.Drawing.Point(518, 468);
            this.servisParcaEkle.Name = "servisParcaEkle";
            this.servisParcaEkle.Size = new System.Drawing.Size(110, 26);
            this.servisParcaEkle.TabIndex = 14;
            this.servisParcaEkle.Text = "PARÇA EKLE";
            this.servisParcaEkle.Click += new System.EventHandler(this.servisParcaEkle_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label14.Location = new System.Drawing.Point(12, 506);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 17);
            this.label14.TabIndex = 114;
            this.label14.Text = "TESLİM ALINANLAR";
            // 
            // servisMateryel
            // 
            this.servisMateryel.Location = new System.Drawing.Point(160, 502);
            this.servisMateryel.Name = "servisMateryel";
            this.servisMateryel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.servisMateryel.Properties.Appearance.Options.UseFont = true;
            this.servisMateryel.Properties.AutoHeight = false;
            this.servisMateryel.Size = new System.Drawing.Size(468, 26);
            this.servisMateryel.TabIndex = 15;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label15.Location = new System.Drawing.Point(12, 540);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 17);
            this.label15.TabIndex = 115;
            this.label15.Text = "ÖZEL NOT";
            // 
            // servisOzelNot
            // 
            this.servisOzelNot.Location = new System.Drawing.Point(160, 536);
            this.servisOzelNot.Name = "servisOzelNot";
            this.servisOzelNot.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.servisOzelNot.Properties.Appearance.Options.UseFont = true;
            this.servisOzelNot.Size = new System.Drawing.Size(468, 50);
            this.servisOzelNot.TabIndex = 16;
            // 
            // servisKaydet
            // 
            this.servisKaydet.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.servisKaydet.Appearance.Options.UseFont = true;
            this.servisKaydet.Location = new System.Drawing.Point(12, 594);
            this.servisKaydet.Name = "servisKaydet";
            this.servisKaydet.Size = new System.Drawing.Size(616, 40);
            this.servisKaydet.TabIndex = 17;
            this.servisKaydet.Text = "KAYDET";
            this.servisKaydet.Click += new System.EventHandler(this.servisKaydet_Click);
            // 
            // ServisKayit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 646);
            this.Controls.Add(this.servisKaydet);
            this.Controls.Add(this.servisOzelNot);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.servisMateryel);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.servisParcaEkle);
            this.Controls.Add(this.servisMalzeme);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.servisIndirim);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.servisAlinan);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.servisUcret);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.servisPersonel);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.servisDurum);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.servisYapilan);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.servisProblem);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.servisSeriNo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.servisModel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.servisMarka);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.servisCihazEkle);
            this.Controls.Add(this.servisCihaz);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.servisMusteri);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ServisKayit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SERVİS KAYDI";
            this.Load += new System.EventHandler(this.ServisKayit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.servisMusteri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisCihaz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisMarka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisSeriNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisYapilan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisDurum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisPersonel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisUcret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisAlinan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisIndirim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisMalzeme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisMateryel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servisOzelNot.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LookUpEdit servisMusteri;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LookUpEdit servisCihaz;
        private DevExpress.XtraEditors.SimpleButton servisCihazEkle;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit servisMarka;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit servisModel;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit servisSeriNo;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.MemoEdit servisProblem;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.MemoEdit servisYapilan;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.LookUpEdit servisDurum;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.LookUpEdit servisPersonel;
        private System.Windows.Forms.Label label10;
        public DevExpress.XtraEditors.CalcEdit servisUcret;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.CalcEdit servisAlinan;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.CalcEdit servisIndirim;
        private System.Windows.Forms.Label label13;
        public DevExpress.XtraEditors.TextEdit servisMalzeme;
        private DevExpress.XtraEditors.SimpleButton servisParcaEkle;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.TextEdit servisMateryel;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.MemoEdit servisOzelNot;
        private DevExpress.XtraEditors.SimpleButton servisKaydet;
    }
}
