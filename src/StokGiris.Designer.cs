namespace MIRITRO
{
    partial class StokGiris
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StokGiris));
            this.stokAra = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.stokAdi = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.stokGelen = new DevExpress.XtraEditors.SpinEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.stokMevcut = new DevExpress.XtraEditors.TextEdit();
            this.stokHizliKayit = new DevExpress.XtraEditors.SimpleButton();
            this.stokKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.stokAraBarkod = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.stokAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokGelen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokMevcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokAraBarkod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // stokAra
            // 
            this.stokAra.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.stokAra.Appearance.Options.UseFont = true;
            this.stokAra.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.stokAra.Image = ((System.Drawing.Image)(resources.GetObject("stokAra.Image")));
            this.stokAra.Location = new System.Drawing.Point(386, 12);
            this.stokAra.Name = "stokAra";
            this.stokAra.Size = new System.Drawing.Size(75, 29);
            this.stokAra.TabIndex = 1;
            this.stokAra.Text = "ARA";
            this.stokAra.Click += new System.EventHandler(this.stokAra_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label1.Location = new System.Drawing.Point(11, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 19);
            this.label1.TabIndex = 68;
            this.label1.Text = "Barkod Okut";
            // 
            // stokAdi
            // 
            this.stokAdi.Location = new System.Drawing.Point(117, 47);
            this.stokAdi.Name = "stokAdi";
            this.stokAdi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.stokAdi.Properties.Appearance.Options.UseFont = true;
            this.stokAdi.Properties.AutoHeight = false;
            this.stokAdi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stokAdi.Size = new System.Drawing.Size(344, 29);
            this.stokAdi.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label8.Location = new System.Drawing.Point(12, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 19);
            this.label8.TabIndex = 66;
            this.label8.Text = "Stok Adı";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label11.Location = new System.Drawing.Point(13, 89);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(58, 19);
            this.label11.TabIndex = 70;
            this.label11.Text = "Mevcut";
            // 
            // stokGelen
            // 
            this.stokGelen.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.stokGelen.Location = new System.Drawing.Point(336, 82);
            this.stokGelen.Name = "stokGelen";
            this.stokGelen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.stokGelen.Properties.Appearance.Options.UseFont = true;
            this.stokGelen.Properties.AutoHeight = false;
            this.stokGelen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stokGelen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.stokGelen.Size = new System.Drawing.Size(125, 28);
            this.stokGelen.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label2.Location = new System.Drawing.Point(277, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 19);
            this.label2.TabIndex = 72;
            this.label2.Text = "Gelen";
            // 
            // stokMevcut
            // 
            this.stokMevcut.Location = new System.Drawing.Point(117, 82);
            this.stokMevcut.Name = "stokMevcut";
            this.stokMevcut.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.stokMevcut.Properties.Appearance.Options.UseFont = true;
            this.stokMevcut.Properties.Appearance.Options.UseTextOptions = true;
            this.stokMevcut.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.stokMevcut.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.stokMevcut.Properties.AutoHeight = false;
            this.stokMevcut.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stokMevcut.Size = new System.Drawing.Size(115, 29);
            this.stokMevcut.TabIndex = 3;
            // 
            // stokHizliKayit
            // 
            this.stokHizliKayit.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.stokHizliKayit.Appearance.Options.UseFont = true;
            this.stokHizliKayit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.stokHizliKayit.Image = ((System.Drawing.Image)(resources.GetObject("stokHizliKayit.Image")));
            this.stokHizliKayit.Location = new System.Drawing.Point(245, 117);
            this.stokHizliKayit.Name = "stokHizliKayit";
            this.stokHizliKayit.Size = new System.Drawing.Size(216, 39);
            this.stokHizliKayit.TabIndex = 6;
            this.stokHizliKayit.Text = "HIZLI KAYDET";
            this.stokHizliKayit.Click += new System.EventHandler(this.stokHizliKayit_Click);
            // 
            // stokKaydet
            // 
            this.stokKaydet.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.stokKaydet.Appearance.Options.UseFont = true;
            this.stokKaydet.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.stokKaydet.Image = ((System.Drawing.Image)(resources.GetObject("stokKaydet.Image")));
            this.stokKaydet.Location = new System.Drawing.Point(15, 117);
            this.stokKaydet.Name = "stokKaydet";
            this.stokKaydet.Size = new System.Drawing.Size(224, 39);
            this.stokKaydet.TabIndex = 5;
            this.stokKaydet.Text = "KAYDET";
            this.stokKaydet.Click += new System.EventHandler(this.stokKaydet_Click);
            // 
            // stokAraBarkod
            // 
            this.stokAraBarkod.Location = new System.Drawing.Point(117, 12);
            this.stokAraBarkod.Name = "stokAraBarkod";
            this.stokAraBarkod.Properties.AutoHeight = false;
            this.stokAraBarkod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stokAraBarkod.Size = new System.Drawing.Size(264, 29);
            this.stokAraBarkod.TabIndex = 0;
            this.stokAraBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.stokAraBarkod_KeyDown_1);
            // 
            // StokGiris
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 164);
            this.Controls.Add(this.stokAraBarkod);
            this.Controls.Add(this.stokHizliKayit);
            this.Controls.Add(this.stokKaydet);
            this.Controls.Add(this.stokMevcut);
            this.Controls.Add(this.stokGelen);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.stokAra);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.stokAdi);
            this.Controls.Add(this.label8);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "StokGiris";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "STOK GİRİŞİ";
            this.Load += new System.EventHandler(this.StokGiris_Load);
            this.Shown += new System.EventHandler(this.StokGiris_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.stokAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokGelen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokMevcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokAraBarkod.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton stokAra;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit stokAdi;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.SpinEdit stokGelen;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit stokMevcut;
        private DevExpress.XtraEditors.SimpleButton stokHizliKayit;
        private DevExpress.XtraEditors.SimpleButton stokKaydet;
        private DevExpress.XtraEditors.TextEdit stokAraBarkod;
    }
}
