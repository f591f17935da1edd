namespace Pellelix
{
    partial class PdfViewer
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraPdfViewer.PdfViewer pdfViewer1;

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
            this.pdfViewer1 = new DevExpress.XtraPdfViewer.PdfViewer();
            this.SuspendLayout();
            // 
            // pdfViewer1
            // 
            this.pdfViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfViewer1.Name = "pdfViewer1";
            // 
            // PdfViewer
            // 
            this.ClientSize = new System.Drawing.Size(800, 900);
            this.Controls.Add(this.pdfViewer1);
            this.IconOptions.Image = global::Pellelix.Properties.Resources.PELLELIX_Kucuk___Red;
            this.Name = "PdfViewer";
            this.Text = "Belge Görüntüle";
            this.Load += new System.EventHandler(this.PdfViewer_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
