namespace Pellelix
{
    partial class MailBilgileri
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblAlici;
        private System.Windows.Forms.Label lblKonu;
        private System.Windows.Forms.TextBox txtAlici;
        private System.Windows.Forms.TextBox txtKonu;
        private System.Windows.Forms.TextBox txtIcerik;
        private System.Windows.Forms.ListBox lstEkler;
        private DevExpress.XtraEditors.SimpleButton btnGonder;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblAlici = new System.Windows.Forms.Label();
            this.lblKonu = new System.Windows.Forms.Label();
            this.txtAlici = new System.Windows.Forms.TextBox();
            this.txtKonu = new System.Windows.Forms.TextBox();
            this.txtIcerik = new System.Windows.Forms.TextBox();
            this.lstEkler = new System.Windows.Forms.ListBox();
            this.btnGonder = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblAlici
            // 
            this.lblAlici.Location = new System.Drawing.Point(12, 15);
            this.lblAlici.Size = new System.Drawing.Size(60, 20);
            this.lblAlici.Text = "Alıcılar";
            // 
            // lblKonu
            // 
            this.lblKonu.Location = new System.Drawing.Point(12, 45);
            this.lblKonu.Size = new System.Drawing.Size(60, 20);
            this.lblKonu.Text = "Konu";
            // 
            // txtAlici
            // 
            this.txtAlici.Location = new System.Drawing.Point(78, 12);
            this.txtAlici.Name = "txtAlici";
            this.txtAlici.Size = new System.Drawing.Size(480, 20);
            this.txtAlici.TabIndex = 0;
            // 
            // txtKonu
            // 
            this.txtKonu.Location = new System.Drawing.Point(78, 42);
            this.txtKonu.Name = "txtKonu";
            this.txtKonu.Size = new System.Drawing.Size(480, 20);
            this.txtKonu.TabIndex = 1;
            // 
            // txtIcerik
            // 
            this.txtIcerik.Location = new System.Drawing.Point(12, 72);
            this.txtIcerik.Multiline = true;
            this.txtIcerik.Name = "txtIcerik";
            this.txtIcerik.Size = new System.Drawing.Size(546, 150);
            this.txtIcerik.TabIndex = 2;
            // 
            // lstEkler
            // 
            this.lstEkler.Location = new System.Drawing.Point(12, 230);
            this.lstEkler.Name = "lstEkler";
            this.lstEkler.Size = new System.Drawing.Size(546, 95);
            this.lstEkler.TabIndex = 3;
            // 
            // btnGonder
            // 
            this.btnGonder.Location = new System.Drawing.Point(458, 334);
            this.btnGonder.Name = "btnGonder";
            this.btnGonder.Size = new System.Drawing.Size(100, 30);
            this.btnGonder.TabIndex = 4;
            this.btnGonder.Text = "Gönder";
            this.btnGonder.Click += new System.EventHandler(this.btnGonder_Click);
            // 
            // MailBilgileri
            // 
            this.ClientSize = new System.Drawing.Size(570, 376);
            this.Controls.Add(this.lblAlici);
            this.Controls.Add(this.lblKonu);
            this.Controls.Add(this.txtAlici);
            this.Controls.Add(this.txtKonu);
            this.Controls.Add(this.txtIcerik);
            this.Controls.Add(this.lstEkler);
            this.Controls.Add(this.btnGonder);
            this.IconOptions.Image = global::Pellelix.Properties.Resources.PELLELIX_Kucuk___Red;
            this.Name = "MailBilgileri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mail Gönder";
            this.Load += new System.EventHandler(this.MailBilgileri_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
