namespace MIRITRO
{
    partial class CariHesapKayit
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
            this.cariUnvan = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.cariTel = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.cariNot = new DevExpress.XtraEditors.MemoEdit();
            this.cariKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cariUnvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariNot.Properties)).BeginInit();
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
            this.label1.Text = "ÜNVAN";
            // 
            // cariUnvan
            // 
            this.cariUnvan.Location = new System.Drawing.Point(160, 12);
            this.cariUnvan.Name = "cariUnvan";
            this.cariUnvan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cariUnvan.Properties.Appearance.Options.UseFont = true;
            this.cariUnvan.Properties.AutoHeight = false;
            this.cariUnvan.Size = new System.Drawing.Size(288, 26);
            this.cariUnvan.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 102;
            this.label2.Text = "TELEFON";
            // 
            // cariTel
            // 
            this.cariTel.Location = new System.Drawing.Point(160, 46);
            this.cariTel.Name = "cariTel";
            this.cariTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cariTel.Properties.Appearance.Options.UseFont = true;
            this.cariTel.Properties.AutoHeight = false;
            this.cariTel.Size = new System.Drawing.Size(288, 26);
            this.cariTel.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label3.Location = new System.Drawing.Point(12, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 103;
            this.label3.Text = "HAKKINDA";
            // 
            // cariNot
            // 
            this.cariNot.Location = new System.Drawing.Point(160, 80);
            this.cariNot.Name = "cariNot";
            this.cariNot.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cariNot.Properties.Appearance.Options.UseFont = true;
            this.cariNot.Size = new System.Drawing.Size(288, 80);
            this.cariNot.TabIndex = 2;
            // 
            // cariKaydet
            // 
            this.cariKaydet.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.cariKaydet.Appearance.Options.UseFont = true;
            this.cariKaydet.Location = new System.Drawing.Point(12, 168);
            this.cariKaydet.Name = "cariKaydet";
            this.cariKaydet.Size = new System.Drawing.Size(436, 40);
            this.cariKaydet.TabIndex = 3;
            this.cariKaydet.Text = "KAYDET";
            this.cariKaydet.Click += new System.EventHandler(this.cariKaydet_Click);
            // 
            // CariHesapKayit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 220);
            this.Controls.Add(this.cariKaydet);
            this.Controls.Add(this.cariNot);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cariTel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cariUnvan);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "CariHesapKayit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CARİ HESAP KAYDI";
            this.Load += new System.EventHandler(this.CariHesapKayit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cariUnvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariNot.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit cariUnvan;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit cariTel;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.MemoEdit cariNot;
        private DevExpress.XtraEditors.SimpleButton cariKaydet;
    }
}
