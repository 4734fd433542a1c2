namespace MIRITRO
{
    partial class StokDetayPC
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
            this.pcIslemci = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.pcRam = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.pcDisk = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.pcEkranKarti = new DevExpress.XtraEditors.TextEdit();
            this.pcKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pcIslemci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcRam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcDisk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEkranKarti.Properties)).BeginInit();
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
            this.label1.Text = "İŞLEMCİ";
            // 
            // pcIslemci
            // 
            this.pcIslemci.Location = new System.Drawing.Point(160, 12);
            this.pcIslemci.Name = "pcIslemci";
            this.pcIslemci.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.pcIslemci.Properties.Appearance.Options.UseFont = true;
            this.pcIslemci.Properties.AutoHeight = false;
            this.pcIslemci.Size = new System.Drawing.Size(288, 26);
            this.pcIslemci.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 102;
            this.label2.Text = "RAM";
            // 
            // pcRam
            // 
            this.pcRam.Location = new System.Drawing.Point(160, 46);
            this.pcRam.Name = "pcRam";
            this.pcRam.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.pcRam.Properties.Appearance.Options.UseFont = true;
            this.pcRam.Properties.AutoHeight = false;
            this.pcRam.Size = new System.Drawing.Size(288, 26);
            this.pcRam.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label3.Location = new System.Drawing.Point(12, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 103;
            this.label3.Text = "DİSK";
            // 
            // pcDisk
            // 
            this.pcDisk.Location = new System.Drawing.Point(160, 80);
            this.pcDisk.Name = "pcDisk";
            this.pcDisk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.pcDisk.Properties.Appearance.Options.UseFont = true;
            this.pcDisk.Properties.AutoHeight = false;
            this.pcDisk.Size = new System.Drawing.Size(288, 26);
            this.pcDisk.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label4.Location = new System.Drawing.Point(12, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 17);
            this.label4.TabIndex = 104;
            this.label4.Text = "EKRAN KARTI";
            // 
            // pcEkranKarti
            // 
            this.pcEkranKarti.Location = new System.Drawing.Point(160, 114);
            this.pcEkranKarti.Name = "pcEkranKarti";
            this.pcEkranKarti.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.pcEkranKarti.Properties.Appearance.Options.UseFont = true;
            this.pcEkranKarti.Properties.AutoHeight = false;
            this.pcEkranKarti.Size = new System.Drawing.Size(288, 26);
            this.pcEkranKarti.TabIndex = 3;
            // 
            // pcKaydet
            // 
            this.pcKaydet.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.pcKaydet.Appearance.Options.UseFont = true;
            this.pcKaydet.Location = new System.Drawing.Point(12, 148);
            this.pcKaydet.Name = "pcKaydet";
            this.pcKaydet.Size = new System.Drawing.Size(436, 40);
            this.pcKaydet.TabIndex = 4;
            this.pcKaydet.Text = "KAYDET";
            this.pcKaydet.Click += new System.EventHandler(this.pcKaydet_Click);
            // 
            // StokDetayPC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 200);
            this.Controls.Add(this.pcKaydet);
            this.Controls.Add(this.pcEkranKarti);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pcDisk);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pcRam);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pcIslemci);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "StokDetayPC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BİLGİSAYAR DETAYI";
            this.Load += new System.EventHandler(this.StokDetayPC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pcIslemci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcRam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcDisk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEkranKarti.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit pcIslemci;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit pcRam;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit pcDisk;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit pcEkranKarti;
        private DevExpress.XtraEditors.SimpleButton pcKaydet;
    }
}
