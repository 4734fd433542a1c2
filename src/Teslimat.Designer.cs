namespace MIRITRO
{
    partial class Teslimat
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
            this.teslimAlan = new DevExpress.XtraEditors.TextEdit();
            this.teslimKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.teslimAlan.Properties)).BeginInit();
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
            this.label1.Text = "TESLİM ALAN";
            // 
            // teslimAlan
            // 
            this.teslimAlan.Location = new System.Drawing.Point(160, 12);
            this.teslimAlan.Name = "teslimAlan";
            this.teslimAlan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.teslimAlan.Properties.Appearance.Options.UseFont = true;
            this.teslimAlan.Properties.AutoHeight = false;
            this.teslimAlan.Size = new System.Drawing.Size(248, 26);
            this.teslimAlan.TabIndex = 0;
            // 
            // teslimKaydet
            // 
            this.teslimKaydet.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.teslimKaydet.Appearance.Options.UseFont = true;
            this.teslimKaydet.Location = new System.Drawing.Point(12, 46);
            this.teslimKaydet.Name = "teslimKaydet";
            this.teslimKaydet.Size = new System.Drawing.Size(396, 40);
            this.teslimKaydet.TabIndex = 1;
            this.teslimKaydet.Text = "KAYDET";
            this.teslimKaydet.Click += new System.EventHandler(this.teslimKaydet_Click);
            // 
            // Teslimat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 98);
            this.Controls.Add(this.teslimKaydet);
            this.Controls.Add(this.teslimAlan);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Teslimat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TESLİMAT";
            this.Load += new System.EventHandler(this.Teslimat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.teslimAlan.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit teslimAlan;
        private DevExpress.XtraEditors.SimpleButton teslimKaydet;
    }
}
