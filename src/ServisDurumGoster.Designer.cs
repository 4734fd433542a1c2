namespace MIRITRO
{
    partial class ServisDurumGoster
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServisDurumGoster));
            this.teknikGridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.yenileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.silToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.güncelleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.araToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bilgisayardanKonuşToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ceptenKonuşToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serviseGeriAlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.servisTamamlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barkodYazdırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smsGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ücretBilgisiGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hesabıCariyeAktarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.servisRaporuYazdirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.servisListesiYazdırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.teknikGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.alan = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.teknikGridControl)).BeginInit();
            this.contextMenuStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teknikGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alan.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // teknikGridControl
            // 
            this.teknikGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teknikGridControl.ContextMenuStrip = this.contextMenuStrip3;
            this.teknikGridControl.Location = new System.Drawing.Point(12, 35);
            this.teknikGridControl.MainView = this.teknikGrid;
            this.teknikGridControl.Name = "teknikGridControl";
            this.teknikGridControl.Size = new System.Drawing.Size(1196, 624);
            this.teknikGridControl.TabIndex = 0;
            this.teknikGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.teknikGrid});
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yenileToolStripMenuItem1,
            this.silToolStripMenuItem1,
            this.güncelleToolStripMenuItem,
            this.araToolStripMenuItem,
            this.serviseGeriAlToolStripMenuItem,
            this.servisTamamlaToolStripMenuItem,
            this.barkodYazdırToolStripMenuItem,
            this.smsGönderToolStripMenuItem,
            this.ücretBilgisiGönderToolStripMenuItem,
            this.hesabıCariyeAktarToolStripMenuItem,
            this.servisRaporuYazdirToolStripMenuItem,
            this.servisListesiYazdırToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(180, 268);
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
            // güncelleToolStripMenuItem
            // 
            this.güncelleToolStripMenuItem.Name = "güncelleToolStripMenuItem";
            this.güncelleToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.güncelleToolStripMenuItem.Text = "Güncelle";
            this.güncelleToolStripMenuItem.Click += new System.EventHandler(this.güncelleToolStripMenuItem_Click);
            // 
            // araToolStripMenuItem
            // 
            this.araToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bilgisayardanKonuşToolStripMenuItem,
            this.ceptenKonuşToolStripMenuItem});
            this.araToolStripMenuItem.Name = "araToolStripMenuItem";
            this.araToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.araToolStripMenuItem.Text = "Ara";
            this.araToolStripMenuItem.Click += new System.EventHandler(this.araToolStripMenuItem_Click);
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
            // serviseGeriAlToolStripMenuItem
            // 
            this.serviseGeriAlToolStripMenuItem.Name = "serviseGeriAlToolStripMenuItem";
            this.serviseGeriAlToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.serviseGeriAlToolStripMenuItem.Text = "Servise Geri Al";
            this.serviseGeriAlToolStripMenuItem.Visible = false;
            this.serviseGeriAlToolStripMenuItem.Click += new System.EventHandler(this.serviseGeriAlToolStripMenuItem_Click);
            // 
            // servisTamamlaToolStripMenuItem
            // 
            this.servisTamamlaToolStripMenuItem.Name = "servisTamamlaToolStripMenuItem";
            this.servisTamamlaToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.servisTamamlaToolStripMenuItem.Text = "Servis Tamamla";
            this.servisTamamlaToolStripMenuItem.Click += new System.EventHandler(this.servisTamamlaToolStripMenuItem_Click);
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
            // servisRaporuYazdirToolStripMenuItem
            // 
            this.servisRaporuYazdirToolStripMenuItem.Name = "servisRaporuYazdirToolStripMenuItem";
            this.servisRaporuYazdirToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.servisRaporuYazdirToolStripMenuItem.Text = "Servis Raporu Yazdir";
            this.servisRaporuYazdirToolStripMenuItem.Click += new System.EventHandler(this.servisRaporuYazdirToolStripMenuItem_Click);
            // 
            // servisListesiYazdırToolStripMenuItem
            // 
            this.servisListesiYazdırToolStripMenuItem.Name = "servisListesiYazdırToolStripMenuItem";
            this.servisListesiYazdırToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.servisListesiYazdırToolStripMenuItem.Text = "Servis Listesi Yazdır";
            this.servisListesiYazdırToolStripMenuItem.Click += new System.EventHandler(this.servisListesiYazdırToolStripMenuItem_Click);
            // 
            // teknikGrid
            // 
            this.teknikGrid.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.teknikGrid.Appearance.FocusedRow.Options.UseFont = true;
            this.teknikGrid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.teknikGrid.GridControl = this.teknikGridControl;
            this.teknikGrid.Name = "teknikGrid";
            this.teknikGrid.OptionsView.ShowGroupPanel = false;
            this.teknikGrid.DoubleClick += new System.EventHandler(this.teknikGrid_DoubleClick);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // alan
            // 
            this.alan.EditValue = "";
            this.alan.Location = new System.Drawing.Point(1012, 9);
            this.alan.Name = "alan";
            this.alan.Properties.AllowMultiSelect = true;
            this.alan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.alan.Properties.Appearance.Options.UseFont = true;
            this.alan.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.alan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.alan.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "ID"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "TARİH"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "TESLİM TARİHİ"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "CİHAZ"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "MARKA"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "MODEL"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "SERİNO/IMEI/PLAKA"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "MÜŞTERİ"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "PERSONEL"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "PROBLEM"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "YAPILAN İŞLEM"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "DURUM"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "TESLİM ALINAN MALZEMELER"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "ÖZEL NOT"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "ÜCRET"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "ALINAN"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "KALAN"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "İNDİRİM"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "AÇIKLAMA"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "TESLİM ALAN"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "SATILAN MALZEME")});
            this.alan.Properties.NullText = "Alanları Seçiniz";
            this.alan.Size = new System.Drawing.Size(196, 22);
            this.alan.TabIndex = 1;
            this.alan.Popup += new System.EventHandler(this.alan_Popup);
            this.alan.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.alan_CloseUp);
            // 
            // ServisDurumGoster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1220, 671);
            this.Controls.Add(this.alan);
            this.Controls.Add(this.teknikGridControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ServisDurumGoster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SERVİS DURUMLARI";
            this.Load += new System.EventHandler(this.ServisDurumGoster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.teknikGridControl)).EndInit();
            this.contextMenuStrip3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teknikGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alan.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl teknikGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView teknikGrid;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem yenileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem silToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem servisTamamlaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem barkodYazdırToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smsGönderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hesabıCariyeAktarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serviseGeriAlToolStripMenuItem;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ToolStripMenuItem ücretBilgisiGönderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem güncelleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem araToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bilgisayardanKonuşToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ceptenKonuşToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem servisRaporuYazdirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem servisListesiYazdırToolStripMenuItem;
        private DevExpress.XtraEditors.CheckedComboBoxEdit alan;
    }
}
