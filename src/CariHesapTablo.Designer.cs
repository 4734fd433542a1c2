namespace MIRITRO
{
    partial class CariHesapTablo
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CariHesapTablo));
            this.cariGridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.yenileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.silToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.güncelleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hesapHareketleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tahsilatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.borçGirişiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tahsilatYapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ödemeYapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cariGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label1 = new System.Windows.Forms.Label();
            this.musteriSayisi = new System.Windows.Forms.Label();
            this.cariEkstreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.cariGridControl)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cariGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            this.SuspendLayout();
            // 
            // cariGridControl
            // 
            this.cariGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cariGridControl.ContextMenuStrip = this.contextMenuStrip1;
            this.cariGridControl.Location = new System.Drawing.Point(12, 31);
            this.cariGridControl.MainView = this.cariGrid;
            this.cariGridControl.Name = "cariGridControl";
            this.cariGridControl.Size = new System.Drawing.Size(963, 603);
            this.cariGridControl.TabIndex = 32;
            this.cariGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.cariGrid,
            this.gridView9});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yenileToolStripMenuItem,
            this.silToolStripMenuItem,
            this.güncelleToolStripMenuItem,
            this.cariEkstreToolStripMenuItem,
            this.hesapHareketleriToolStripMenuItem,
            this.tahsilatToolStripMenuItem,
            this.borçGirişiToolStripMenuItem,
            this.tahsilatYapToolStripMenuItem,
            this.ödemeYapToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(168, 224);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // yenileToolStripMenuItem
            // 
            this.yenileToolStripMenuItem.Name = "yenileToolStripMenuItem";
            this.yenileToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.yenileToolStripMenuItem.Text = "Yenile";
            this.yenileToolStripMenuItem.Click += new System.EventHandler(this.yenileToolStripMenuItem_Click);
            // 
            // silToolStripMenuItem
            // 
            this.silToolStripMenuItem.Name = "silToolStripMenuItem";
            this.silToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.silToolStripMenuItem.Text = "Sil";
            this.silToolStripMenuItem.Click += new System.EventHandler(this.silToolStripMenuItem_Click);
            // 
            // güncelleToolStripMenuItem
            // 
            this.güncelleToolStripMenuItem.Name = "güncelleToolStripMenuItem";
            this.güncelleToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.güncelleToolStripMenuItem.Text = "Güncelle";
            this.güncelleToolStripMenuItem.Click += new System.EventHandler(this.güncelleToolStripMenuItem_Click);
            // 
            // hesapHareketleriToolStripMenuItem
            // 
            this.hesapHareketleriToolStripMenuItem.Name = "hesapHareketleriToolStripMenuItem";
            this.hesapHareketleriToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.hesapHareketleriToolStripMenuItem.Text = "Hesap Hareketleri";
            this.hesapHareketleriToolStripMenuItem.Click += new System.EventHandler(this.hesapHareketleriToolStripMenuItem_Click);
            // 
            // tahsilatToolStripMenuItem
            // 
            this.tahsilatToolStripMenuItem.Name = "tahsilatToolStripMenuItem";
            this.tahsilatToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.tahsilatToolStripMenuItem.Text = "Alacak Girişi";
            this.tahsilatToolStripMenuItem.Click += new System.EventHandler(this.tahsilatToolStripMenuItem_Click);
            // 
            // borçGirişiToolStripMenuItem
            // 
            this.borçGirişiToolStripMenuItem.Name = "borçGirişiToolStripMenuItem";
            this.borçGirişiToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.borçGirişiToolStripMenuItem.Text = "Borç Girişi";
            this.borçGirişiToolStripMenuItem.Click += new System.EventHandler(this.borçGirişiToolStripMenuItem_Click);
            // 
            // tahsilatYapToolStripMenuItem
            // 
            this.tahsilatYapToolStripMenuItem.Name = "tahsilatYapToolStripMenuItem";
            this.tahsilatYapToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.tahsilatYapToolStripMenuItem.Text = "Tahsilat Yap";
            this.tahsilatYapToolStripMenuItem.Click += new System.EventHandler(this.tahsilatYapToolStripMenuItem_Click);
            // 
            // ödemeYapToolStripMenuItem
            // 
            this.ödemeYapToolStripMenuItem.Name = "ödemeYapToolStripMenuItem";
            this.ödemeYapToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.ödemeYapToolStripMenuItem.Text = "Ödeme Yap";
            this.ödemeYapToolStripMenuItem.Click += new System.EventHandler(this.ödemeYapToolStripMenuItem_Click);
            // 
            // cariGrid
            // 
            this.cariGrid.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cariGrid.Appearance.FocusedRow.Options.UseFont = true;
            this.cariGrid.GridControl = this.cariGridControl;
            this.cariGrid.Name = "cariGrid";
            this.cariGrid.OptionsView.ShowGroupPanel = false;
            this.cariGrid.DoubleClick += new System.EventHandler(this.cariGrid_DoubleClick);
            // 
            // gridView9
            // 
            this.gridView9.GridControl = this.cariGridControl;
            this.gridView9.Name = "gridView9";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(813, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "MÜŞTERİ SAYISI :";
            // 
            // musteriSayisi
            // 
            this.musteriSayisi.AutoSize = true;
            this.musteriSayisi.Location = new System.Drawing.Point(913, 12);
            this.musteriSayisi.Name = "musteriSayisi";
            this.musteriSayisi.Size = new System.Drawing.Size(0, 13);
            this.musteriSayisi.TabIndex = 34;
            // 
            // cariEkstreToolStripMenuItem
            // 
            this.cariEkstreToolStripMenuItem.Name = "cariEkstreToolStripMenuItem";
            this.cariEkstreToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.cariEkstreToolStripMenuItem.Text = "Cari Ekstre";
            this.cariEkstreToolStripMenuItem.Click += new System.EventHandler(this.cariEkstreToolStripMenuItem_Click);
            // 
            // CariHesapTablo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 646);
            this.Controls.Add(this.musteriSayisi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cariGridControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "CariHesapTablo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MÜŞTERİ TABLO";
            this.Load += new System.EventHandler(this.CariHesapTablo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CariHesapTablo_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.cariGridControl)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cariGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl cariGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView cariGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem yenileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem silToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem güncelleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hesapHareketleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tahsilatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem borçGirişiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tahsilatYapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ödemeYapToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label musteriSayisi;
        private System.Windows.Forms.ToolStripMenuItem cariEkstreToolStripMenuItem;
    }
}
