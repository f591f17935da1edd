using System;
using System.Text;
using System.Windows.Forms;
using ECheckData.Data;
using Microsoft.Win32;

namespace Pellelix
{
    static class Program
    {
        /// <summary>
        /// Checks the licence saved by frmLisans; unlicensed, frmLisans is all the program shows.
        /// Licensed, the business and branch are chosen in frmGiris.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string cariKodu, cariSifresi;
            using (RegistryKey rsg = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64)
                                                .CreateSubKey("SOFTWARE\\SelteRia\\" + StaticClass.UygulamaAciklama))
            {
                cariKodu = rsg.GetValue("CariKodu")?.ToString();
                cariSifresi = ECheckData.IniFiles.SifreCoz(rsg.GetValue("CariSifresi")?.ToString(), Encoding.Unicode);
            }
            if (!new Tools._LisansKontrol().LisansKontrol(cariKodu, cariSifresi).Success)
            {
                Application.Run(new frmLisans());
                return;
            }
            Application.Run(new frmGiris());
        }
    }
}
