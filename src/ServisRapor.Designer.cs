namespace MIRITRO
{
    partial class ServisRapor
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Bileşen Tasarımcı üretilen kod

        /// <summary>
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServisRapor));
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.yenileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.silToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.güncelleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.araToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bilgisayardanKonuşToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ceptenKonuşToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.servisTamamlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eskiKayıtlarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barkodYazdırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smsGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ücretBilgisiGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hesabıCariyeAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.servisRaporuYazdırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.teknikGridControl = new DevExpress.XtraGrid.GridControl();
            this.teknikGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.servisListesiYazdırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teknikGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teknikGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yenileToolStripMenuItem1,
            this.silToolStripMenuItem1,
            this.güncelleToolStripMenuItem1,
            this.araToolStripMenuItem,
            this.servisTamamlaToolStripMenuItem,
            this.eskiKayıtlarToolStripMenuItem,
            this.barkodYazdırToolStripMenuItem,
            this.smsGönderToolStripMenuItem,
            this.ücretBilgisiGönderToolStripMenuItem,
            this.hesabıCariyeAktarToolStripMenuItem,
            this.servisRaporuYazdırToolStripMenuItem,
            this.servisListesiYazdırToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(180, 290);
            this.contextMenuStrip3.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip3_Opening);
            // 
            // yenileToolStripMenuItem1
            // 
            this.yenileToolStripMenuItem1.Name = "yenileToolStripMenuItem1";
            this.yenileToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            this.yenileToolStripMenuItem1.Text = "Yenile";
            this.yenileToolStripMenuItem1.Click += new System.EventHandler(this.yenileToolStripMenuItem1_Click);
            // 
            // silToolStripMenuItem1
            // 
            this.silToolStripMenuItem1.Name = "silToolStripMenuItem1";
            this.silToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            this.silToolStripMenuItem1.Text = "Sil";
            this.silToolStripMenuItem1.Click += new System.EventHandler(this.silToolStripMenuItem1_Click);
            // 
            // güncelleToolStripMenuItem1
            // 
            this.güncelleToolStripMenuItem1.Name = "güncelleToolStripMenuItem1";
            this.güncelleToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            this.güncelleToolStripMenuItem1.Text = "Güncelle";
            this.güncelleToolStripMenuItem1.Click += new System.EventHandler(this.güncelleToolStripMenuItem1_Click);
            // 
            // araToolStripMenuItem
            // 
            this.araToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bilgisayardanKonuşToolStripMenuItem,
            this.ceptenKonuşToolStripMenuItem});
            this.araToolStripMenuItem.Name = "araToolStripMenuItem";
            this.araToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.araToolStripMenuItem.Text = "Ara";
            // 
            // bilgisayardanKonuşToolStripMenuItem
            // 
            this.bilgisayardanKonuşToolStripMenuItem.Enabled = false;
            this.bilgisayardanKonuşToolStripMenuItem.Name = "bilgisayardanKonuşToolStripMenuItem";
            this.bilgisayardanKonuşToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.bilgisayardanKonuşToolStripMenuItem.Text = "Bilgisayardan Konuş";
            this.bilgisayardanKonuşToolStripMenuItem.Click += new System.EventHandler(this.bilgisayardanKonuşToolStripMenuItem_Click);
            // 
            // ceptenKonuşToolStripMenuItem
            // 
            this.ceptenKonuşToolStripMenuItem.Enabled = false;
            this.ceptenKonuşToolStripMenuItem.Name = "ceptenKonuşToolStripMenuItem";
            this.ceptenKonuşToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.ceptenKonuşToolStripMenuItem.Text = "Cepten Konuş";
            this.ceptenKonuşToolStripMenuItem.Click += new System.EventHandler(this.ceptenKonuşToolStripMenuItem_Click);
            // 
            // servisTamamlaToolStripMenuItem
            // 
            this.servisTamamlaToolStripMenuItem.Name = "servisTamamlaToolStripMenuItem";
            this.servisTamamlaToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.servisTamamlaToolStripMenuItem.Text = "Servis Tamamla";
            this.servisTamamlaToolStripMenuItem.Click += new System.EventHandler(this.servisTamamlaToolStripMenuItem_Click);
            // 
            // eskiKayıtlarToolStripMenuItem
            // 
            this.eskiKayıtlarToolStripMenuItem.Name = "eskiKayıtlarToolStripMenuItem";
            this.eskiKayıtlarToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.eskiKayıtlarToolStripMenuItem.Text = "Eski Kayıtlar";
            // 
            // barkodYazdırToolStripMenuItem
            // 
            this.barkodYazdırToolStripMenuItem.Name = "barkodYazdırToolStripMenuItem";
            this.barkodYazdırToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.barkodYazdırToolStripMenuItem.Text = "Etiket Yazdır";
            this.barkodYazdırToolStripMenuItem.Click += new System.EventHandler(this.barkodYazdırToolStripMenuItem_Click);
            // 
            // smsGönderToolStripMenuItem
            // 
            this.smsGönderToolStripMenuItem.Name = "smsGönderToolStripMenuItem";
            this.smsGönderToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.smsGönderToolStripMenuItem.Text = "Sms Gönder";
            this.smsGönderToolStripMenuItem.Click += new System.EventHandler(this.smsGönderToolStripMenuItem_Click);
            // 
            // ücretBilgisiGönderToolStripMenuItem
            // 
            this.ücretBilgisiGönderToolStripMenuItem.Name = "ücretBilgisiGönderToolStripMenuItem";
            this.ücretBilgisiGönderToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.ücretBilgisiGönderToolStripMenuItem.Text = "Ücret Bilgisi Gönder";
            this.ücretBilgisiGönderToolStripMenuItem.Click += new System.EventHandler(this.ücretBilgisiGönderToolStripMenuItem_Click);
            // 
            // hesabıCariyeAktarToolStripMenuItem
            // 
            this.hesabıCariyeAktarToolStripMenuItem.Name = "hesabıCariyeAktarToolStripMenuItem";
            this.hesabıCariyeAktarToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.hesabıCariyeAktarToolStripMenuItem.Text = "Hesabı Cariye Aktar";
            this.hesabıCariyeAktarToolStripMenuItem.Click += new System.EventHandler(this.hesabıCariyeAktarToolStripMenuItem_Click);
            // 
            // servisRaporuYazdırToolStripMenuItem
            // 
            this.servisRaporuYazdırToolStripMenuItem.Name = "servisRaporuYazdırToolStripMenuItem";
            this.servisRaporuYazdırToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.servisRaporuYazdırToolStripMenuItem.Text = "Servis Raporu Yazdır";
            this.servisRaporuYazdırToolStripMenuItem.Click += new System.EventHandler(this.servisRaporuYazdırToolStripMenuItem_Click);
            // 
            // teknikGridControl
            // 
            this.teknikGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teknikGridControl.CausesValidation = false;
            this.teknikGridControl.ContextMenuStrip = this.contextMenuStrip3;
            this.teknikGridControl.Location = new System.Drawing.Point(12, 12);
            this.teknikGridControl.MainView = this.teknikGrid;
            this.teknikGridControl.Name = "teknikGridControl";
            this.teknikGridControl.Size = new System.Drawing.Size(1232, 596);
            this.teknikGridControl.TabIndex = 15;
            this.teknikGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.teknikGrid,
            this.gridView7,
            this.gridView3});
            // 
            // teknikGrid
            // 
            this.teknikGrid.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.teknikGrid.Appearance.FocusedRow.Options.UseFont = true;
            this.teknikGrid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.teknikGrid.GridControl = this.teknikGridControl;
            this.teknikGrid.Name = "teknikGrid";
            this.teknikGrid.OptionsView.ShowGroupPanel = false;
            this.teknikGrid.DoubleClick += new System.EventHandler(this.teknikGrid_DoubleClick);
            // 
            // gridView7
            // 
            this.gridView7.GridControl = this.teknikGridControl;
            this.gridView7.Name = "gridView7";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.teknikGridControl;
            this.gridView3.Name = "gridView3";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // servisListesiYazdırToolStripMenuItem
            // 
            this.servisListesiYazdırToolStripMenuItem.Name = "servisListesiYazdırToolStripMenuItem";
            this.servisListesiYazdırToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.servisListesiYazdırToolStripMenuItem.Text = "Servis Listesi Yazdır";
            this.servisListesiYazdırToolStripMenuItem.Click += new System.EventHandler(this.servisListesiYazdırToolStripMenuItem_Click);
            // 
            // ServisRapor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1256, 620);
            this.Controls.Add(this.teknikGridControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ServisRapor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SERVİS RAPORLARI";
            this.Load += new System.EventHandler(this.ServisRapor_Load);
            this.contextMenuStrip3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teknikGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teknikGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem yenileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem silToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem güncelleToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem servisTamamlaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eskiKayıtlarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem barkodYazdırToolStripMenuItem;
        private DevExpress.XtraGrid.GridControl teknikGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView teknikGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ToolStripMenuItem smsGönderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hesabıCariyeAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ücretBilgisiGönderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem araToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bilgisayardanKonuşToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ceptenKonuşToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem servisRaporuYazdırToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem servisListesiYazdırToolStripMenuItem;
    }
}
