using System.Drawing;
using System.Windows.Forms;

namespace Pellelix.Tools
{
    public static class UIClass
    {
        static Form panel;

        /// <summary>
        /// Shows a small wait panel with the caption; the work that follows runs on the UI thread,
        /// so the panel is painted at once.
        /// </summary>
        public static void LoadingPanel(string caption)
        {
            LoadingPanel(false);
            panel = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.CenterScreen, Size = new Size(280, 60), ShowInTaskbar = false, TopMost = true };
            panel.Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            panel.Show();
            panel.Refresh();
        }

        /// <summary>
        /// LoadingPanel(false) hides the wait panel.
        /// </summary>
        public static void LoadingPanel(bool goster)
        {
            if (!goster && panel != null)
            {
                panel.Close();
                panel = null;
            }
        }
    }
}
