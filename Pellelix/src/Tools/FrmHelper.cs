/*
 * Saves and restores a grid's main view layout as XML files beside the program, one file per key.
 * GridLayoutKaydet writes the file, and GridLayoutYukle applies it only if it exists.
 */
using System.IO;
using DevExpress.XtraGrid;
using ECheckData;

namespace Pellelix.Tools
{
    public static class FrmHelper
    {
        /// <summary>
        /// One layout file per key (the screen's title) beside the program.
        /// </summary>
        static string LayoutDosyasi(string key)
        {
            return FileOperation.GetExePath("Layout_" + key + ".xml");
        }

        public static void GridLayoutYukle(GridControl grid, string key)
        {
            // Without a saved file the grid keeps its designer layout.
            if (File.Exists(LayoutDosyasi(key)))
                grid.MainView.RestoreLayoutFromXml(LayoutDosyasi(key));
        }

        public static void GridLayoutKaydet(GridControl grid, string key)
        {
            grid.MainView.SaveLayoutToXml(LayoutDosyasi(key));
        }
    }
}
