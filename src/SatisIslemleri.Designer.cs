namespace MIRITRO
{
    partial class SatisIslemleri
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
            this.satisBarkod = new DevExpress.XtraEditors.TextEdit();
            this.satisEkle = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.satisAdet = new DevExpress.XtraEditors.SpinEdit();
            this.sepetGridControl = new DevExpress.XtraGrid.GridControl();
            this.sepetGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label3 = new System.Windows.Forms.Label();
            this.calcEdit1 = new DevExpress.XtraEditors.CalcEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.calcEdit2 = new DevExpress.XtraEditors.CalcEdit();
            this.satisVeresiye = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.satisBarkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.satisAdet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sepetGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sepetGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit2.Properties)).BeginInit();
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
            // satisBarkod
            // 
            this.satisBarkod.Location = new System.Drawing.Point(160, 12);
            this.satisBarkod.Name = "satisBarkod";
            this.satisBarkod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.satisBarkod.Properties.Appearance.Options.UseFont = true;
            this.satisBarkod.Properties.AutoHeight = false;
            this.satisBarkod.Size = new System.Drawing.Size(468, 26);
            this.satisBarkod.TabIndex = 0;
            // 
            // satisEkle
            // 
            this.satisEkle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.satisEkle.Appearance.Options.UseFont = true;
            this.satisEkle.Location = new System.Drawing.Point(638, 12);
            this.satisEkle.Name = "satisEkle";
            this.satisEkle.Size = new System.Drawing.Size(110, 26);
            this.satisEkle.TabIndex = 1;
            this.satisEkle.Text = "EKLE";
            this.satisEkle.Click += new System.EventHandler(this.satisEkle_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 102;
            this.label2.Text = "ADET";
            // 
            // satisAdet
            // 
            this.satisAdet.Location = new System.Drawing.Point(160, 46);
            this.satisAdet.Name = "satisAdet";
            this.satisAdet.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.satisAdet.Properties.Appearance.Options.UseFont = true;
            this.satisAdet.Properties.AutoHeight = false;
            this.satisAdet.Size = new System.Drawing.Size(588, 26);
            this.satisAdet.TabIndex = 2;
            // 
            // sepetGridControl
            // 
            this.sepetGridControl.Location = new System.Drawing.Point(12, 80);
            this.sepetGridControl.MainView = this.sepetGrid;
            this.sepetGridControl.Name = "sepetGridControl";
            this.sepetGridControl.Size = new System.Drawing.Size(736, 350);
            this.sepetGridControl.TabIndex = 3;
            this.sepetGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.sepetGrid});
            // 
            // sepetGrid
            // 
            this.sepetGrid.GridControl = this.sepetGridControl;
            this.sepetGrid.Name = "sepetGrid";
            this.sepetGrid.OptionsView.ShowGroupPanel = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label3.Location = new System.Drawing.Point(12, 442);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 103;
            this.label3.Text = "TOPLAM TUTAR";
            // 
            // calcEdit1
            // 
            this.calcEdit1.Location = new System.Drawing.Point(160, 438);
            this.calcEdit1.Name = "calcEdit1";
            this.calcEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.calcEdit1.Properties.Appearance.Options.UseFont = true;
            this.calcEdit1.Properties.AutoHeight = false;
            this.calcEdit1.Size = new System.Drawing.Size(588, 26);
            this.calcEdit1.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label4.Location = new System.Drawing.Point(12, 476);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 17);
            this.label4.TabIndex = 104;
            this.label4.Text = "ALINAN TUTAR";
            // 
            // calcEdit2
            // 
            this.calcEdit2.Location = new System.Drawing.Point(160, 472);
            this.calcEdit2.Name = "calcEdit2";
            this.calcEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.calcEdit2.Properties.Appearance.Options.UseFont = true;
            this.calcEdit2.Properties.AutoHeight = false;
            this.calcEdit2.Size = new System.Drawing.Size(588, 26);
            this.calcEdit2.TabIndex = 5;
            // 
            // satisVeresiye
            // 
            this.satisVeresiye.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.satisVeresiye.Appearance.Options.UseFont = true;
            this.satisVeresiye.Location = new System.Drawing.Point(12, 506);
            this.satisVeresiye.Name = "satisVeresiye";
            this.satisVeresiye.Size = new System.Drawing.Size(736, 40);
            this.satisVeresiye.TabIndex = 6;
            this.satisVeresiye.Text = "VERESİYE";
            this.satisVeresiye.Click += new System.EventHandler(this.satisVeresiye_Click);
            this.satisBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.satisBarkod_KeyDown);
            // 
            // SatisIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 558);
            this.Controls.Add(this.satisVeresiye);
            this.Controls.Add(this.calcEdit2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.calcEdit1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.sepetGridControl);
            this.Controls.Add(this.satisAdet);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.satisEkle);
            this.Controls.Add(this.satisBarkod);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SatisIslemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SATIŞ İŞLEMLERİ";
            this.Load += new System.EventHandler(this.SatisIslemleri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.satisBarkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.satisAdet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sepetGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sepetGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit satisBarkod;
        private DevExpress.XtraEditors.SimpleButton satisEkle;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SpinEdit satisAdet;
        private DevExpress.XtraGrid.GridControl sepetGridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView sepetGrid;
        private System.Windows.Forms.Label label3;
        public DevExpress.XtraEditors.CalcEdit calcEdit1;
        private System.Windows.Forms.Label label4;
        public DevExpress.XtraEditors.CalcEdit calcEdit2;
        private DevExpress.XtraEditors.SimpleButton satisVeresiye;
    }
}
