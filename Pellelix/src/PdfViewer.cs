using System;
using System.IO;

namespace Pellelix
{
    /// <summary>
    /// Shows the pages of a provider document's PDF, handed over as bytes in dosya.
    /// </summary>
    public partial class PdfViewer : DevExpress.XtraEditors.XtraForm
    {
        public byte[] dosya;

        public PdfViewer()
        {
            InitializeComponent();
        }

        private void PdfViewer_Load(object sender, EventArgs e)
        {
            pdfViewer1.LoadDocument(new MemoryStream(dosya));
        }
    }
}
