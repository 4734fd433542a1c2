namespace MIRITRO
{
    partial class SmsDuzenleyici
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
            this.smsTel = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.smsIcerik = new DevExpress.XtraEditors.MemoEdit();
            this.smsGonder = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.smsTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsIcerik.Properties)).BeginInit();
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
            this.label1.Text = "TELEFON";
            // 
            // smsTel
            // 
            this.smsTel.Location = new System.Drawing.Point(160, 12);
            this.smsTel.Name = "smsTel";
            this.smsTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.smsTel.Properties.Appearance.Options.UseFont = true;
            this.smsTel.Properties.AutoHeight = false;
            this.smsTel.Size = new System.Drawing.Size(288, 26);
            this.smsTel.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 102;
            this.label2.Text = "MESAJ";
            // 
            // smsIcerik
            // 
            this.smsIcerik.Location = new System.Drawing.Point(160, 46);
            this.smsIcerik.Name = "smsIcerik";
            this.smsIcerik.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.smsIcerik.Properties.Appearance.Options.UseFont = true;
            this.smsIcerik.Size = new System.Drawing.Size(288, 120);
            this.smsIcerik.TabIndex = 1;
            // 
            // smsGonder
            // 
            this.smsGonder.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.smsGonder.Appearance.Options.UseFont = true;
            this.smsGonder.Location = new System.Drawing.Point(12, 174);
            this.smsGonder.Name = "smsGonder";
            this.smsGonder.Size = new System.Drawing.Size(436, 40);
            this.smsGonder.TabIndex = 2;
            this.smsGonder.Text = "GÖNDER";
            this.smsGonder.Click += new System.EventHandler(this.smsGonder_Click);
            // 
            // SmsDuzenleyici
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 226);
            this.Controls.Add(this.smsGonder);
            this.Controls.Add(this.smsIcerik);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.smsTel);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SmsDuzenleyici";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS GÖNDER";
            this.Load += new System.EventHandler(this.SmsDuzenleyici_Load);
            ((System.ComponentModel.ISupportInitialize)(this.smsTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsIcerik.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit smsTel;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.MemoEdit smsIcerik;
        private DevExpress.XtraEditors.SimpleButton smsGonder;
    }
}
