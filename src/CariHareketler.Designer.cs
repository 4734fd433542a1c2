namespace MIRITRO
{
    partial class CariHareketler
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
            this.hareketGridControl = new DevExpress.XtraGrid.GridControl();
            this.hareketGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.cariUnvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hareketGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hareketGrid)).BeginInit();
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
            this.label1.Text = "CARİ HESAP";
            // 
            // cariUnvan
            // 
            this.cariUnvan.Location = new System.Drawing.Point(160, 12);
            this.cariUnvan.Name = "cariUnvan";
            this.cariUnvan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cariUnvan.Properties.Appearance.Options.UseFont = true;
            this.cariUnvan.Properties.AutoHeight = false;
            this.cariUnvan.Properties.ReadOnly = true;
            this.cariUnvan.Size = new System.Drawing.Size(588, 26);
            this.cariUnvan.TabIndex = 0;
            // 
            // hareketGridControl
            // 
            this.hareketGridControl.Location = new System.Drawing.Point(12, 46);
            this.hareketGridControl.MainView = this.hareketGrid;
            this.hareketGridControl.Name = "hareketGridControl";
            this.hareketGridControl.Size = new System.Drawing.Size(736, 400);
            this.hareketGridControl.TabIndex = 1;
            this.hareketGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.hareketGrid});
            // 
            // hareketGrid
            // 
            this.hareketGrid.GridControl = this.hareketGridControl;
            this.hareketGrid.Name = "hareketGrid";
            this.hareketGrid.OptionsView.ShowGroupPanel = false;
            // 
            // CariHareketler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 458);
            this.Controls.Add(this.hareketGridControl);
            this.Controls.Add(this.cariUnvan);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "CariHareketler";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HESAP HAREKETLERİ";
            this.Load += new System.EventHandler(this.CariHareketler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cariUnvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hareketGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hareketGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit cariUnvan;
        private DevExpress.XtraGrid.GridControl hareketGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView hareketGrid;
    }
}
