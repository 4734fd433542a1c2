namespace MIRITRO
{
    partial class StokHareketleri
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StokHareketleri));
            this.stokGridControl = new DevExpress.XtraGrid.GridControl();
            this.stokGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.stokGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            this.SuspendLayout();
            // 
            // stokGridControl
            // 
            this.stokGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stokGridControl.Location = new System.Drawing.Point(7, 6);
            this.stokGridControl.MainView = this.stokGrid;
            this.stokGridControl.Name = "stokGridControl";
            this.stokGridControl.Size = new System.Drawing.Size(1038, 738);
            this.stokGridControl.TabIndex = 16;
            this.stokGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.stokGrid,
            this.gridView8});
            // 
            // stokGrid
            // 
            this.stokGrid.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.stokGrid.Appearance.FocusedRow.Options.UseFont = true;
            this.stokGrid.GridControl = this.stokGridControl;
            this.stokGrid.Name = "stokGrid";
            this.stokGrid.OptionsView.ShowGroupPanel = false;
            // 
            // gridView8
            // 
            this.gridView8.GridControl = this.stokGridControl;
            this.gridView8.Name = "gridView8";
            // 
            // StokHareketleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1050, 749);
            this.Controls.Add(this.stokGridControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StokHareketleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "STOK HAREKETLERİ";
            this.Load += new System.EventHandler(this.StokHareketleri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stokGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl stokGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView stokGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
    }
}
