// Stand-in for the DevExpress control library: the PDF viewer. Debian's pdftoppm renders the pages, shown one under another.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraPdfViewer
{
    public class PdfViewer : Panel
    {
        public PdfViewer() { AutoScroll = true; }

        public void LoadDocument(Stream stream)
        {
            Controls.Clear();
            AutoScrollPosition = Point.Empty;
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "pdfviewer-" + Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                string pdf = Path.Combine(dir, "doc.pdf");
                using (var f = File.Create(pdf)) stream.CopyTo(f);
                using (var p = Process.Start(new ProcessStartInfo("pdftoppm", $"-png -r 80 \"{pdf}\" \"{Path.Combine(dir, "page")}\"") { UseShellExecute = false }))
                    p.WaitForExit();
                var pages = Directory.GetFiles(dir, "page*.png").OrderBy(f => f.Length).ThenBy(f => f).ToArray();
                int y = 0;
                foreach (var f in pages)
                {
                    // a 32-bit copy: Mono draws the decoded 24-bit page on screen as nothing
                    Image img;
                    using (var page = Image.FromFile(f)) img = new Bitmap(page);
                    Controls.Add(new PictureBox { Image = img, Size = img.Size, Location = new Point(0, y) });
                    y += img.Height + 8;
                }
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
