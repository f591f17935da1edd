namespace Pellelix
{
    partial class FaturaKalemleri
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl grKalemler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKalemler;
        private DevExpress.XtraGrid.Columns.GridColumn gcFaturaNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcTarih;
        private DevExpress.XtraGrid.Columns.GridColumn gcStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gcStokAdi;
        private DevExpress.XtraGrid.Columns.GridColumn gcAdet;
        private DevExpress.XtraGrid.Columns.GridColumn gcNFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn gcBFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn gcKdvOrani;
        private DevExpress.XtraGrid.Columns.GridColumn gcStokTip;
        private DevExpress.XtraGrid.Columns.GridColumn gcCariKod;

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
            this.grKalemler = new DevExpress.XtraGrid.GridControl();
            this.gvKalemler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcFaturaNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAdet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcKdvOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStokTip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCariKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // grKalemler
            // 
            this.grKalemler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grKalemler.MainView = this.gvKalemler;
            this.grKalemler.Name = "grKalemler";
            this.grKalemler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvKalemler });
            // 
            // gvKalemler
            // 
            this.gvKalemler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcFaturaNo, this.gcTarih, this.gcStokKodu, this.gcStokAdi, this.gcAdet, this.gcNFiyat, this.gcBFiyat, this.gcKdvOrani, this.gcStokTip, this.gcCariKod });
            this.gvKalemler.GridControl = this.grKalemler;
            this.gvKalemler.Name = "gvKalemler";
            this.gvKalemler.OptionsBehavior.ReadOnly = true;
            this.gcFaturaNo.Caption = "Fatura No";
            this.gcFaturaNo.FieldName = "FaturaNo";
            this.gcFaturaNo.Name = "gcFaturaNo";
            this.gcFaturaNo.Visible = true;
            this.gcFaturaNo.VisibleIndex = 0;
            this.gcTarih.Caption = "Tarih";
            this.gcTarih.FieldName = "Tarih";
            this.gcTarih.Name = "gcTarih";
            this.gcTarih.Visible = true;
            this.gcTarih.VisibleIndex = 1;
            this.gcStokKodu.Caption = "Stok Kodu";
            this.gcStokKodu.FieldName = "StokKodu";
            this.gcStokKodu.Name = "gcStokKodu";
            this.gcStokKodu.Visible = true;
            this.gcStokKodu.VisibleIndex = 2;
            this.gcStokAdi.Caption = "Stok Adı";
            this.gcStokAdi.FieldName = "StokAdi";
            this.gcStokAdi.Name = "gcStokAdi";
            this.gcStokAdi.Visible = true;
            this.gcStokAdi.VisibleIndex = 3;
            this.gcAdet.Caption = "Adet";
            this.gcAdet.FieldName = "Adet";
            this.gcAdet.Name = "gcAdet";
            this.gcAdet.Visible = true;
            this.gcAdet.VisibleIndex = 4;
            this.gcNFiyat.Caption = "Net Fiyat";
            this.gcNFiyat.FieldName = "NFiyat";
            this.gcNFiyat.Name = "gcNFiyat";
            this.gcNFiyat.Visible = true;
            this.gcNFiyat.VisibleIndex = 5;
            this.gcBFiyat.Caption = "Brüt Fiyat";
            this.gcBFiyat.FieldName = "BFiyat";
            this.gcBFiyat.Name = "gcBFiyat";
            this.gcBFiyat.Visible = true;
            this.gcBFiyat.VisibleIndex = 6;
            this.gcKdvOrani.Caption = "KDV Oranı";
            this.gcKdvOrani.FieldName = "KdvOrani";
            this.gcKdvOrani.Name = "gcKdvOrani";
            this.gcKdvOrani.Visible = true;
            this.gcKdvOrani.VisibleIndex = 7;
            this.gcStokTip.Caption = "Stok Tipi";
            this.gcStokTip.FieldName = "StokTip";
            this.gcStokTip.Name = "gcStokTip";
            this.gcStokTip.Visible = true;
            this.gcStokTip.VisibleIndex = 8;
            this.gcCariKod.Caption = "Cari Kodu";
            this.gcCariKod.FieldName = "CariKod";
            this.gcCariKod.Name = "gcCariKod";
            this.gcCariKod.Visible = true;
            this.gcCariKod.VisibleIndex = 9;
            // 
            // FaturaKalemleri
            // 
            this.ClientSize = new System.Drawing.Size(1000, 400);
            this.Controls.Add(this.grKalemler);
            this.IconOptions.Image = global::Pellelix.Properties.Resources.PELLELIX_Kucuk___Red;
            this.Name = "FaturaKalemleri";
            this.Text = "Netsis Fatura Kalemleri";
            this.Load += new System.EventHandler(this.FaturaKalemleri_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
