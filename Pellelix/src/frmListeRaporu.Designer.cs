namespace Pellelix
{
    partial class frmListeRaporu
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.DateEdit dtFiltreBasTarih;
        private DevExpress.XtraEditors.DateEdit dtFiltreBitTarih;
        private DevExpress.XtraEditors.SimpleButton btnListele;
        private DevExpress.XtraGrid.GridControl grRapor;
        protected DevExpress.XtraGrid.Views.Grid.GridView gvRapor;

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
            this.gvRapor.GridControl = this.grRapor;
            this.gvRapor.Name = "gvRapor";
            this.gvRapor.OptionsBehavior.ReadOnly = true;
            // 
            // frmRapor
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.grRapor);
            this.Controls.Add(this.panel1);
            this.IconOptions.Image = global::Pellelix.Properties.Resources.PELLELIX_Kucuk___Red;
            this.Name = "frmListeRaporu";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
