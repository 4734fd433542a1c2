namespace MIRITRO
{
    partial class Anasayfa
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
            this.cariHesaplar = new DevExpress.XtraEditors.SimpleButton();
            this.alacakliHesaplar = new DevExpress.XtraEditors.SimpleButton();
            this.yeniCari = new DevExpress.XtraEditors.SimpleButton();
            this.stokListesi = new DevExpress.XtraEditors.SimpleButton();
            this.stokGirisi = new DevExpress.XtraEditors.SimpleButton();
            this.stokHareketleri = new DevExpress.XtraEditors.SimpleButton();
            this.satisIslemleri = new DevExpress.XtraEditors.SimpleButton();
            this.faturaKes = new DevExpress.XtraEditors.SimpleButton();
            this.fisKes = new DevExpress.XtraEditors.SimpleButton();
            this.teklifAciklama = new DevExpress.XtraEditors.SimpleButton();
            this.yeniServis = new DevExpress.XtraEditors.SimpleButton();
            this.servisRapor = new DevExpress.XtraEditors.SimpleButton();
            this.durumTeknikServiste = new DevExpress.XtraEditors.SimpleButton();
            this.durumParcaBekleyen = new DevExpress.XtraEditors.SimpleButton();
            this.durumServisineGonderilen = new DevExpress.XtraEditors.SimpleButton();
            this.durumOnayBekleyen = new DevExpress.XtraEditors.SimpleButton();
            this.durumOnayVerilen = new DevExpress.XtraEditors.SimpleButton();
            this.durumUcretBildirilecek = new DevExpress.XtraEditors.SimpleButton();
            this.durumTeslimEdilecek = new DevExpress.XtraEditors.SimpleButton();
            this.durumTamamlanmayan = new DevExpress.XtraEditors.SimpleButton();
            this.durumGenelToplam = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // cariHesaplar
            // 
            this.cariHesaplar.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.cariHesaplar.Appearance.Options.UseFont = true;
            this.cariHesaplar.Location = new System.Drawing.Point(12, 12);
            this.cariHesaplar.Name = "cariHesaplar";
            this.cariHesaplar.Size = new System.Drawing.Size(200, 40);
            this.cariHesaplar.TabIndex = 0;
            this.cariHesaplar.Text = "CARİ HESAPLAR";
            this.cariHesaplar.Click += new System.EventHandler(this.cariHesaplar_Click);
            // 
            // alacakliHesaplar
            // 
            this.alacakliHesaplar.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.alacakliHesaplar.Appearance.Options.UseFont = true;
            this.alacakliHesaplar.Location = new System.Drawing.Point(220, 12);
            this.alacakliHesaplar.Name = "alacakliHesaplar";
            this.alacakliHesaplar.Size = new System.Drawing.Size(200, 40);
            this.alacakliHesaplar.TabIndex = 1;
            this.alacakliHesaplar.Text = "ALACAKLI HESAPLAR";
            this.alacakliHesaplar.Click += new System.EventHandler(this.alacakliHesaplar_Click);
            // 
            // yeniCari
            // 
            this.yeniCari.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.yeniCari.Appearance.Options.UseFont = true;
            this.yeniCari.Location = new System.Drawing.Point(428, 12);
            this.yeniCari.Name = "yeniCari";
            this.yeniCari.Size = new System.Drawing.Size(200, 40);
            this.yeniCari.TabIndex = 2;
            this.yeniCari.Text = "YENİ CARİ HESAP";
            this.yeniCari.Click += new System.EventHandler(this.yeniCari_Click);
            // 
            // stokListesi
            // 
            this.stokListesi.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.stokListesi.Appearance.Options.UseFont = true;
            this.stokListesi.Location = new System.Drawing.Point(12, 60);
            this.stokListesi.Name = "stokListesi";
            this.stokListesi.Size = new System.Drawing.Size(200, 40);
            this.stokListesi.TabIndex = 3;
            this.stokListesi.Text = "STOK LİSTESİ";
            this.stokListesi.Click += new System.EventHandler(this.stokListesi_Click);
            // 
            // stokGirisi
            // 
            this.stokGirisi.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.stokGirisi.Appearance.Options.UseFont = true;
            this.stokGirisi.Location = new System.Drawing.Point(220, 60);
            this.stokGirisi.Name = "stokGirisi";
            this.stokGirisi.Size = new System.Drawing.Size(200, 40);
            this.stokGirisi.TabIndex = 4;
            this.stokGirisi.Text = "STOK GİRİŞİ";
            this.stokGirisi.Click += new System.EventHandler(this.stokGirisi_Click);
            // 
            // stokHareketleri
            // 
            this.stokHareketleri.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.stokHareketleri.Appearance.Options.UseFont = true;
            this.stokHareketleri.Location = new System.Drawing.Point(428, 60);
            this.stokHareketleri.Name = "stokHareketleri";
            this.stokHareketleri.Size = new System.Drawing.Size(200, 40);
            this.stokHareketleri.TabIndex = 5;
            this.stokHareketleri.Text = "STOK HAREKETLERİ";
            this.stokHareketleri.Click += new System.EventHandler(this.stokHareketleri_Click);
            // 
            // satisIslemleri
            // 
            this.satisIslemleri.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.satisIslemleri.Appearance.Options.UseFont = true;
            this.satisIslemleri.Location = new System.Drawing.Point(12, 108);
            this.satisIslemleri.Name = "satisIslemleri";
            this.satisIslemleri.Size = new System.Drawing.Size(200, 40);
            this.satisIslemleri.TabIndex = 6;
            this.satisIslemleri.Text = "SATIŞ İŞLEMLERİ";
            this.satisIslemleri.Click += new System.EventHandler(this.satisIslemleri_Click);
            // 
            // faturaKes
            // 
            this.faturaKes.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.faturaKes.Appearance.Options.UseFont = true;
            this.faturaKes.Location = new System.Drawing.Point(220, 108);
            this.faturaKes.Name = "faturaKes";
            this.faturaKes.Size = new System.Drawing.Size(200, 40);
            this.faturaKes.TabIndex = 7;
            this.faturaKes.Text = "FATURA";
            this.faturaKes.Click += new System.EventHandler(this.faturaKes_Click);
            // 
            // fisKes
            // 
            this.fisKes.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.fisKes.Appearance.Options.UseFont = true;
            this.fisKes.Location = new System.Drawing.Point(428, 108);
            this.fisKes.Name = "fisKes";
            this.fisKes.Size = new System.Drawing.Size(200, 40);
            this.fisKes.TabIndex = 8;
            this.fisKes.Text = "FİŞ";
            this.fisKes.Click += new System.EventHandler(this.fisKes_Click);
            // 
            // teklifAciklama
            // 
            this.teklifAciklama.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.teklifAciklama.Appearance.Options.UseFont = true;
            this.teklifAciklama.Location = new System.Drawing.Point(12, 156);
            this.teklifAciklama.Name = "teklifAciklama";
            this.teklifAciklama.Size = new System.Drawing.Size(200, 40);
            this.teklifAciklama.TabIndex = 9;
            this.teklifAciklama.Text = "TEKLİF AÇIKLAMA";
            this.teklifAciklama.Click += new System.EventHandler(this.teklifAciklama_Click);
            // 
            // yeniServis
            // 
            this.yeniServis.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.yeniServis.Appearance.Options.UseFont = true;
            this.yeniServis.Location = new System.Drawing.Point(220, 156);
            this.yeniServis.Name = "yeniServis";
            this.yeniServis.Size = new System.Drawing.Size(200, 40);
            this.yeniServis.TabIndex = 10;
            this.yeniServis.Text = "YENİ SERVİS KAYDI";
            this.yeniServis.Click += new System.EventHandler(this.yeniServis_Click);
            // 
            // servisRapor
            // 
            this.servisRapor.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.servisRapor.Appearance.Options.UseFont = true;
            this.servisRapor.Location = new System.Drawing.Point(428, 156);
            this.servisRapor.Name = "servisRapor";
            this.servisRapor.Size = new System.Drawing.Size(200, 40);
            this.servisRapor.TabIndex = 11;
            this.servisRapor.Text = "AÇIK SERVİS KAYITLARI";
            this.servisRapor.Click += new System.EventHandler(this.servisRapor_Click);
            // 
            // durumTeknikServiste
            // 
            this.durumTeknikServiste.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.durumTeknikServiste.Appearance.Options.UseFont = true;
            this.durumTeknikServiste.Location = new System.Drawing.Point(12, 204);
            this.durumTeknikServiste.Name = "durumTeknikServiste";
            this.durumTeknikServiste.Size = new System.Drawing.Size(200, 40);
            this.durumTeknikServiste.TabIndex = 12;
            this.durumTeknikServiste.Text = "TEKNİK SERVİSTE";
            this.durumTeknikServiste.Click += new System.EventHandler(this.durum_Click);
            // 
            // durumParcaBekleyen
            // 
            this.durumParcaBekleyen.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.durumParcaBekleyen.Appearance.Options.UseFont = true;
            this.durumParcaBekleyen.Location = new System.Drawing.Point(220, 204);
            this.durumParcaBekleyen.Name = "durumParcaBekleyen";
            this.durumParcaBekleyen.Size = new System.Drawing.Size(200, 40);
            this.durumParcaBekleyen.TabIndex = 13;
            this.durumParcaBekleyen.Text = "PARÇA BEKLEYEN";
            this.durumParcaBekleyen.Click += new System.EventHandler(this.durum_Click);
            // 
            // durumServisineGonderilen
            // 
            this.durumServisineGonderilen.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.durumServisineGonderilen.Appearance.Options.UseFont = true;
            this.durumServisineGonderilen.Location = new System.Drawing.Point(428, 204);
            this.durumServisineGonderilen.Name = "durumServisineGonderilen";
            this.durumServisineGonderilen.Size = new System.Drawing.Size(200, 40);
            this.durumServisineGonderilen.TabIndex = 14;
            this.durumServisineGonderilen.Text = "SERVİSİNE GÖNDERİLEN";
            this.durumServisineGonderilen.Click += new System.EventHandler(this.durum_Click);
            // 
            // durumOnayBekleyen
            // 
            this.durumOnayBekleyen.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.durumOnayBekleyen.Appearance.Options.UseFont = true;
            this.durumOnayBekleyen.Location = new System.Drawing.Point(12, 252);
            this.durumOnayBekleyen.Name = "durumOnayBekleyen";
            this.durumOnayBekleyen.Size = new System.Drawing.Size(200, 40);
            this.durumOnayBekleyen.TabIndex = 15;
            this.durumOnayBekleyen.Text = "ONAY BEKLEYEN";
            this.durumOnayBekleyen.Click += new System.EventHandler(this.durum_Click);
            // 
            // durumOnayVerilen
            // 
            this.durumOnayVerilen.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.durumOnayVerilen.Appearance.Options.UseFont = true;
            this.durumOnayVerilen.Location = new System.Drawing.Point(220, 252);
            this.durumOnayVerilen.Name = "durumOnayVerilen";
            this.durumOnayVerilen.Size = new System.Drawing.Size(200, 40);
            this.durumOnayVerilen.TabIndex = 16;
            this.durumOnayVerilen.Text = "ONAY VERİLEN";
            this.durumOnayVerilen.Click += new System.EventHandler(this.durum_Click);
            // 
            // durumUcretBildirilecek
            // 
            this.durumUcretBildirilecek.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.durumUcretBildirilecek.Appearance.Options.UseFont = true;
            this.durumUcretBildirilecek.Location = new System.Drawing.Point(428, 252);
            this.durumUcretBildirilecek.Name = "durumUcretBildirilecek";
            this.durumUcretBildirilecek.Size = new System.Drawing.Size(200, 40);
            this.durumUcretBildirilecek.TabIndex = 17;
            this.durumUcretBildirilecek.Text = "ÜCRET BİLDİRİLECEK";
            this.durumUcretBildirilecek.Click += new System.EventHandler(this.durum_Click);
            // 
            // durumTeslimEdilecek
            // 
            this.durumTeslimEdilecek.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.durumTeslimEdilecek.Appearance.Options.UseFont = true;
            this.durumTeslimEdilecek.Location = new System.Drawing.Point(12, 300);
            this.durumTeslimEdilecek.Name = "durumTeslimEdilecek";
            this.durumTeslimEdilecek.Size = new System.Drawing.Size(200, 40);
            this.durumTeslimEdilecek.TabIndex = 18;
            this.durumTeslimEdilecek.Text = "TESLİM EDİLECEK";
            this.durumTeslimEdilecek.Click += new System.EventHandler(this.durum_Click);
            // 
            // durumTamamlanmayan
            // 
            this.durumTamamlanmayan.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.durumTamamlanmayan.Appearance.Options.UseFont = true;
            this.durumTamamlanmayan.Location = new System.Drawing.Point(220, 300);
            this.durumTamamlanmayan.Name = "durumTamamlanmayan";
            this.durumTamamlanmayan.Size = new System.Drawing.Size(200, 40);
            this.durumTamamlanmayan.TabIndex = 19;
            this.durumTamamlanmayan.Text = "TAMAMLANMAYAN";
            this.durumTamamlanmayan.Click += new System.EventHandler(this.durum_Click);
            // 
            // durumGenelToplam
            // 
            this.durumGenelToplam.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.durumGenelToplam.Appearance.Options.UseFont = true;
            this.durumGenelToplam.Location = new System.Drawing.Point(428, 300);
            this.durumGenelToplam.Name = "durumGenelToplam";
            this.durumGenelToplam.Size = new System.Drawing.Size(200, 40);
            this.durumGenelToplam.TabIndex = 20;
            this.durumGenelToplam.Text = "GENEL TOPLAM";
            this.durumGenelToplam.Click += new System.EventHandler(this.durum_Click);
            // 
            // Anasayfa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 352);
            this.Controls.Add(this.durumGenelToplam);
            this.Controls.Add(this.durumTamamlanmayan);
            this.Controls.Add(this.durumTeslimEdilecek);
            this.Controls.Add(this.durumUcretBildirilecek);
            this.Controls.Add(this.durumOnayVerilen);
            this.Controls.Add(this.durumOnayBekleyen);
            this.Controls.Add(this.durumServisineGonderilen);
            this.Controls.Add(this.durumParcaBekleyen);
            this.Controls.Add(this.durumTeknikServiste);
            this.Controls.Add(this.servisRapor);
            this.Controls.Add(this.yeniServis);
            this.Controls.Add(this.teklifAciklama);
            this.Controls.Add(this.fisKes);
            this.Controls.Add(this.faturaKes);
            this.Controls.Add(this.satisIslemleri);
            this.Controls.Add(this.stokHareketleri);
            this.Controls.Add(this.stokGirisi);
            this.Controls.Add(this.stokListesi);
            this.Controls.Add(this.yeniCari);
            this.Controls.Add(this.alacakliHesaplar);
            this.Controls.Add(this.cariHesaplar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Anasayfa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MIRITRO";
            this.Load += new System.EventHandler(this.Anasayfa_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton cariHesaplar;
        private DevExpress.XtraEditors.SimpleButton alacakliHesaplar;
        private DevExpress.XtraEditors.SimpleButton yeniCari;
        private DevExpress.XtraEditors.SimpleButton stokListesi;
        private DevExpress.XtraEditors.SimpleButton stokGirisi;
        private DevExpress.XtraEditors.SimpleButton stokHareketleri;
        private DevExpress.XtraEditors.SimpleButton satisIslemleri;
        private DevExpress.XtraEditors.SimpleButton faturaKes;
        private DevExpress.XtraEditors.SimpleButton fisKes;
        private DevExpress.XtraEditors.SimpleButton teklifAciklama;
        private DevExpress.XtraEditors.SimpleButton yeniServis;
        private DevExpress.XtraEditors.SimpleButton servisRapor;
        private DevExpress.XtraEditors.SimpleButton durumTeknikServiste;
        private DevExpress.XtraEditors.SimpleButton durumParcaBekleyen;
        private DevExpress.XtraEditors.SimpleButton durumServisineGonderilen;
        private DevExpress.XtraEditors.SimpleButton durumOnayBekleyen;
        private DevExpress.XtraEditors.SimpleButton durumOnayVerilen;
        private DevExpress.XtraEditors.SimpleButton durumUcretBildirilecek;
        private DevExpress.XtraEditors.SimpleButton durumTeslimEdilecek;
        private DevExpress.XtraEditors.SimpleButton durumTamamlanmayan;
        private DevExpress.XtraEditors.SimpleButton durumGenelToplam;
    }
}
