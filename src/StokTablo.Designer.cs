namespace MIRITRO
{
    partial class StokTablo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StokTablo));
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.etiketYazdırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detayGirişiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listeyiYazdırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stokGridControl = new DevExpress.XtraGrid.GridControl();
            this.stokGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.n11İleSatışYapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stokGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.detayGirişiToolStripMenuItem,
            this.etiketYazdırToolStripMenuItem,
            this.listeyiYazdırToolStripMenuItem,
            this.n11İleSatışYapToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextMenuStrip2.Size = new System.Drawing.Size(160, 158);
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItem1.Text = "Yenile";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItem2.Text = "Sil";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItem3.Text = "Güncelle";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // detayGirişiToolStripMenuItem
            // 
            this.detayGirişiToolStripMenuItem.Name = "detayGirişiToolStripMenuItem";
            this.detayGirişiToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.detayGirişiToolStripMenuItem.Text = "Detay Girişi";
            this.detayGirişiToolStripMenuItem.Click += new System.EventHandler(this.detayGirişiToolStripMenuItem_Click);
            // 
            // etiketYazdırToolStripMenuItem
            // 
            this.etiketYazdırToolStripMenuItem.Name = "etiketYazdırToolStripMenuItem";
            this.etiketYazdırToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.etiketYazdırToolStripMenuItem.Text = "Etiket Yazdır";
            this.etiketYazdırToolStripMenuItem.Click += new System.EventHandler(this.etiketYazdırToolStripMenuItem_Click);
            // 
            // listeyiYazdırToolStripMenuItem
            // 
            this.listeyiYazdırToolStripMenuItem.Name = "listeyiYazdırToolStripMenuItem";
            this.listeyiYazdırToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.listeyiYazdırToolStripMenuItem.Text = "Listeyi Yazdır";
            this.listeyiYazdırToolStripMenuItem.Click += new System.EventHandler(this.listeyiYazdırToolStripMenuItem_Click);
            // 
            // stokGridControl
            // 
            this.stokGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stokGridControl.ContextMenuStrip = this.contextMenuStrip2;
            this.stokGridControl.Location = new System.Drawing.Point(12, 12);
            this.stokGridControl.MainView = this.stokGrid;
            this.stokGridControl.Name = "stokGridControl";
            this.stokGridControl.Size = new System.Drawing.Size(1038, 738);
            this.stokGridControl.TabIndex = 15;
            this.stokGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.stokGrid,
            this.gridView8});
            // 
            // stokGrid
            // 
            this.stokGrid.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stokGrid.Appearance.FocusedRow.Options.UseFont = true;
            this.stokGrid.GridControl = this.stokGridControl;
            this.stokGrid.Name = "stokGrid";
            this.stokGrid.OptionsView.ShowGroupPanel = false;
            this.stokGrid.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.stokGrid_RowStyle);
            // 
            // gridView8
            // 
            this.gridView8.GridControl = this.stokGridControl;
            this.gridView8.Name = "gridView8";
            // 
            // n11İleSatışYapToolStripMenuItem
            // 
            this.n11İleSatışYapToolStripMenuItem.Name = "n11İleSatışYapToolStripMenuItem";
            this.n11İleSatışYapToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.n11İleSatışYapToolStripMenuItem.Text = "N11 ile Satış Yap";
            this.n11İleSatışYapToolStripMenuItem.Click += new System.EventHandler(this.n11İleSatışYapToolStripMenuItem_Click);
            // 
            // StokTablo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1062, 762);
            this.Controls.Add(this.stokGridControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StokTablo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "STOK LİSTESİ";
            this.Load += new System.EventHandler(this.StokTablo_Load);
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stokGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private DevExpress.XtraGrid.GridControl stokGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView stokGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private System.Windows.Forms.ToolStripMenuItem etiketYazdırToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detayGirişiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listeyiYazdırToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem n11İleSatışYapToolStripMenuItem;
    }
}
