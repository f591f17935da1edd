namespace Pellelix
{
    partial class frmMuavin
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.DateEdit dtFiltreBasTarih;
        private DevExpress.XtraEditors.DateEdit dtFiltreBitTarih;
        private DevExpress.XtraEditors.SimpleButton btnListele;
        private DevExpress.XtraGrid.GridControl grRapor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRapor;
        private DevExpress.XtraGrid.Columns.GridColumn gcCariKod;
        private DevExpress.XtraGrid.Columns.GridColumn gcCariAdi;
        private DevExpress.XtraGrid.Columns.GridColumn gcTarih;
        private DevExpress.XtraGrid.Columns.GridColumn gcBelgeNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn gcBorc;
        private DevExpress.XtraGrid.Columns.GridColumn gcAlacak;
        private DevExpress.XtraGrid.Columns.GridColumn gcBakiye;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtFiltreBasTarih = new DevExpress.XtraEditors.DateEdit();
            this.dtFiltreBitTarih = new DevExpress.XtraEditors.DateEdit();
            this.btnListele = new DevExpress.XtraEditors.SimpleButton();
            this.grRapor = new DevExpress.XtraGrid.GridControl();
            this.gvRapor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCariKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCariAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBelgeNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBorc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAlacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtFiltreBasTarih);
            this.panel1.Controls.Add(this.dtFiltreBitTarih);
            this.panel1.Controls.Add(this.btnListele);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(900, 50);
            // 
            // dtFiltreBasTarih
            // 
            this.dtFiltreBasTarih.Location = new System.Drawing.Point(12, 12);
            this.dtFiltreBasTarih.Name = "dtFiltreBasTarih";
            this.dtFiltreBasTarih.Size = new System.Drawing.Size(140, 26);
            // 
            // dtFiltreBitTarih
            // 
            this.dtFiltreBitTarih.Location = new System.Drawing.Point(162, 12);
            this.dtFiltreBitTarih.Name = "dtFiltreBitTarih";
            this.dtFiltreBitTarih.Size = new System.Drawing.Size(140, 26);
            // 
            // btnListele
            // 
            this.btnListele.Location = new System.Drawing.Point(314, 10);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(100, 30);
            this.btnListele.Text = "Listele";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            // 
            // grRapor
            // 
            this.grRapor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grRapor.MainView = this.gvRapor;
            this.grRapor.Name = "grRapor";
            this.grRapor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvRapor });
            // 
            // gvRapor
            // 
            this.gvRapor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcCariKod, this.gcCariAdi, this.gcTarih, this.gcBelgeNo, this.gcAciklama, this.gcBorc, this.gcAlacak, this.gcBakiye });
            this.gvRapor.GridControl = this.grRapor;
            this.gvRapor.Name = "gvRapor";
            this.gvRapor.OptionsBehavior.ReadOnly = true;
            this.gcCariKod.Caption = "Cari Kodu";
            this.gcCariKod.FieldName = "CariKod";
            this.gcCariKod.Name = "gcCariKod";
            this.gcCariKod.Visible = true;
            this.gcCariKod.VisibleIndex = 0;
            this.gcCariAdi.Caption = "Cari Adı";
            this.gcCariAdi.FieldName = "CariAdi";
            this.gcCariAdi.Name = "gcCariAdi";
            this.gcCariAdi.Visible = true;
            this.gcCariAdi.VisibleIndex = 1;
            this.gcTarih.Caption = "Tarih";
            this.gcTarih.FieldName = "Tarih";
            this.gcTarih.Name = "gcTarih";
            this.gcTarih.Visible = true;
            this.gcTarih.VisibleIndex = 2;
            this.gcBelgeNo.Caption = "Belge No";
            this.gcBelgeNo.FieldName = "BelgeNo";
            this.gcBelgeNo.Name = "gcBelgeNo";
            this.gcBelgeNo.Visible = true;
            this.gcBelgeNo.VisibleIndex = 3;
            this.gcAciklama.Caption = "Açıklama";
            this.gcAciklama.FieldName = "Aciklama";
            this.gcAciklama.Name = "gcAciklama";
            this.gcAciklama.Visible = true;
            this.gcAciklama.VisibleIndex = 4;
            this.gcBorc.Caption = "Borç";
            this.gcBorc.FieldName = "Borc";
            this.gcBorc.Name = "gcBorc";
            this.gcBorc.Visible = true;
            this.gcBorc.VisibleIndex = 5;
            this.gcAlacak.Caption = "Alacak";
            this.gcAlacak.FieldName = "Alacak";
            this.gcAlacak.Name = "gcAlacak";
            this.gcAlacak.Visible = true;
            this.gcAlacak.VisibleIndex = 6;
            this.gcBakiye.Caption = "Bakiye";
            this.gcBakiye.FieldName = "Bakiye";
            this.gcBakiye.Name = "gcBakiye";
            this.gcBakiye.Visible = true;
            this.gcBakiye.VisibleIndex = 7;
            // 
            // frmMuavin
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.grRapor);
            this.Controls.Add(this.panel1);
            this.IconOptions.Image = global::Pellelix.Properties.Resources.PELLELIX_Kucuk___Red;
            this.Name = "frmMuavin";
            this.Text = "Muavin Raporu";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
