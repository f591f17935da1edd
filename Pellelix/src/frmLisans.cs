/*
 * Drives a licensing dialog. On load it reads saved customer credentials from the current user's
 * registry key, checks them with `Tools._LisansKontrol`, and locks the license button if the check
 * succeeds. The license button checks the inputs and calls `Lisansla`, which sends the credentials
 * and this machine's identifiers (MAC address, C: volume serial, IPv4 address, machine name) to a
 * WCF service. The button handler then writes the outcome back to the same registry key. Any way
 * of closing the form ends the whole application, because `frmLisans_FormClosed` calls
 * `Application.Exit`.
 */
using ECheckData.Data;
using Microsoft.Win32;
using System;
using System.Management;
using System.Net.Sockets;
using System.Net;
using System.Net.NetworkInformation;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.ServiceModel;
using System.Runtime.InteropServices;

namespace Pellelix
{
    /// <summary>
    /// Lisans işlemi yapılan Form
    /// </summary>
    public partial class frmLisans : DevExpress.XtraEditors.XtraForm
    {
        public static string LicenseConfigFilePath = "LisansConfig.cfg";

        public static string DefaultLicenseUrl = "yazilim.selteria.com.tr:1001";

        public frmLisans()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks are made in a fixed order: server address, then customer code, then password.
        /// Only the first missing one is reported, and the service is not called until all three
        /// are present.
        /// </summary>
        private void btnLisansla_Click(object sender, EventArgs e)
        {
            var CariKodu = txtCariKodu.Text;
            var CariSifresi = txtCariSifresi.Text;

            if (string.IsNullOrEmpty(ECheckData.Data.StaticClass.sunucuAdresi))
            {
                MessageBox.Show("Sunucu adresi okunamadı.");
                return;
            }

            if (string.IsNullOrEmpty(CariKodu))
            {
                MessageBox.Show("Cari kodunu giriniz.");
                return;
            }

            if (string.IsNullOrEmpty(CariSifresi))
            {
                MessageBox.Show("Cari şifresini giriniz.");
                return;
            }

            var result = Lisansla(ECheckData.Data.StaticClass.sunucuAdresi, ECheckData.Data.StaticClass.uygulamaKodu, CariKodu, CariSifresi);
            // The key is created if it does not exist and is opened in the 64-bit registry view,
            // so the load and clear handlers read the same location even from a 32-bit process.
            using (RegistryKey rsg = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, Microsoft.Win32.RegistryView.Registry64)
                                                    .CreateSubKey("SOFTWARE\\SelteRia\\" + StaticClass.UygulamaAciklama))
            {
                if (result.Success)
                {
                    // The password is stored through `Sifrele` and `frmLisans_Load` reads it back
                    // through `SifreCoz` with the same Unicode encoding, so both sides must use
                    // the same encoding.
                    rsg.SetValue("UygulamaAltKodu", ECheckData.IniFiles.Sifrele("11", Encoding.Unicode));
                    rsg.SetValue("CariKodu", CariKodu);
                    rsg.SetValue("CariSifresi", ECheckData.IniFiles.Sifrele(CariSifresi, Encoding.Unicode));
                    rsg.SetValue("SunucuAdresi", ECheckData.Data.StaticClass.sunucuAdresi);
                    rsg.SetValue("UygulamaKodu", ECheckData.Data.StaticClass.uygulamaKodu);
                    MessageBox.Show(result.Description);
                    // Closing here raises `FormClosed`, which exits the application, so a
                    // successful licensing ends the program after the message box.
                    this.Close();
                }
                else
                {
                    // On failure only this value is overwritten. Customer code, password and
                    // server address saved by an earlier success stay in the registry.
                    rsg.SetValue("UygulamaAltKodu", ECheckData.IniFiles.Sifrele("0", Encoding.Unicode));
                    MessageBox.Show(result.Description);
                }
            }
        }

        /// <summary>
        /// Lisans yapar.
        /// </summary>
        public Result Lisansla(string SunucuAdresi, string UygulamaKodu, string CariKodu, string CariSifresi)
        {
            // Every failure, including an exception from `GetLocalIPAddress` or the WCF call, is
            // caught and returned as `Success = false` with the exception text appended, so
            // callers never see an exception.
            try
            {
                FenberixLisans.FenberixLisansServiceClient wcf = new FenberixLisans.FenberixLisansServiceClient();

                string endpoint = "http://" + SunucuAdresi + "/FenberixLisans/LisansWcfServis.FenberixLisansService.svc";
                wcf.Endpoint.Address = new EndpointAddress(endpoint);
                string aciklama = "Lisans bilgileri giriş işlemi. Makina bilgileri: " + GetMachineInformation();
                FenberixLisans.Result result = wcf.LicenseControlDate(CariKodu, CariSifresi, UygulamaKodu, getMac(), GetVolumeSerial("c"), aciklama, GetLocalIPAddress(), "", GetMachineName());
                // The service result is copied into the form's own `Result` type, so callers only
                // deal with `Success` and `Description`.
                return new Result
                {
                    Success = result.Success,
                    Description = result.Description
                };
            }
            catch (Exception ex)
            {
                return new Result
                {
                    Success = false,
                    Description = "obtelin Lisans Kontrolü Yapılırken Hata Oluştu." + "Hata Mesajı : " + ex.Message
                };
            }
        }

        /// <summary>
        /// This is the local result passed from `Lisansla` to the click handler.
        /// </summary>
        public class Result
        {
            public bool Success { get; set; }
            public string Description { get; set; }
        }

        public class _Lannezo_Lic_License_Result
        {
            public bool Success { get; set; }
            public string Description { get; set; }
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            public bool IsActive { get; set; }
            public int RemainingCount { get; set; }
        }

        #region Sistem Bilgileri

        /// <summary>
        /// Makinanın mac adresini okur.
        /// </summary>
        public static string getMac()
        {
            // The MAC address comes from the first IP-enabled adapter that WMI returns with a
            // non-empty MAC address. Colons are stripped, so "00:1A:2B:3C:4D:5E" becomes
            // "001A2B3C4D5E".
            try
            {
                var macAddr = new ManagementClass("Win32_NetworkAdapterConfiguration");
                foreach (var t in macAddr.GetInstances())
                    if ((bool)(t["IPEnabled"] ?? false))
                    {
                        var value = t["MacAddress"]?.ToString();
                        if (!string.IsNullOrEmpty(value))
                        {
                            return value.Replace(":", "");
                        }
                    }
            }
            catch (Exception)
            {
                // The method returns "00" both when WMI fails and when no adapter qualifies, so
                // the service cannot tell these two cases apart.
                return "00";
            }
            return "00";
        }

        /// <summary>
        /// Harddisk serines göre makinayı karakterize eder.
        /// </summary>
        /// <param name="strDriveLetter"></param>
        public static string GetVolumeSerial(string strDriveLetter)
        {
            UInt32 serNum = 0;
            UInt32 maxCompLen = 0;
            StringBuilder VolLabel = new StringBuilder(256); // Label
            UInt32 VolFlags = 0;
            StringBuilder FSName = new StringBuilder(256); // File System Name
            // A bare letter becomes a root path, so "c" becomes "c:\".
            strDriveLetter += ":\\"; // path.

            long Ret = GetVolumeInformation(strDriveLetter, VolLabel, (UInt32)VolLabel.Capacity, ref serNum, ref maxCompLen, ref VolFlags, FSName, (UInt32)FSName.Capacity);

            // The serial is read from `serNum` no matter what `Ret` holds. If the call does not
            // fill it, the result is "0". A filled value is printed in decimal, not in the hex
            // form Windows shows.
            return Convert.ToString(serNum);
        }
        /// <summary>
        /// Verilen harf belirten disk üzerinden hardware bilgileri okunuyor
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern Int64 GetVolumeInformation(string PathName, StringBuilder VolumeNameBuffer, UInt32 VolumeNameSize, ref UInt32 VolumeSerialNumber, ref UInt32 MaximumComponentLength, ref UInt32 FileSystemFlags, StringBuilder FileSystemNameBuffer, UInt32 FileSystemNameSize);

        /// <summary>
        /// Makina IP adresini okur.
        /// </summary>
        public static string GetLocalIPAddress()
        {
            // The method has three outcomes. It returns an empty string when no network is
            // available, and the first IPv4 address when one exists. It throws when a network is
            // available but no IPv4 address is found; `Lisansla` catches that and reports it as a
            // failed result.
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                var host = Dns.GetHostEntry(Dns.GetHostName());

                foreach (var ip in host.AddressList)
                {
                    if (ip.AddressFamily == AddressFamily.InterNetwork)
                    {
                        return ip.ToString();
                    }
                }
            }
            else
            {
                return string.Empty;
            }

            throw new Exception("No network adapters with an IPv4 address in the system!");
        }

        /// <summary>
        /// Makina adını okur.
        /// </summary>
        public static string GetMachineName()
        {
            return Environment.MachineName;
        }

        /// <summary>
        /// Makina hakkutnda bilgi toplar.
        /// </summary>
        public static string GetMachineInformation()
        {
            string Siria = string.Empty;

            // This produces one dash-separated line, such as "MachineName:PC1-OsVersion:Microsoft
            // Windows NT …-UserName:u-UserDomainName:D", which is added to the description sent to
            // the service.
            Siria += string.Format("MachineName:{0}-OsVersion:{1}-UserName:{2}-UserDomainName:{3}", Environment.MachineName, Environment.OSVersion, Environment.UserName, Environment.UserDomainName);

            return Siria;
        }

        #endregion

        private void btn_LisansTemizle_Click(object sender, EventArgs e)
        {
            using (RegistryKey rsg = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, Microsoft.Win32.RegistryView.Registry64)
                                                     .CreateSubKey("SOFTWARE\\SelteRia\\" + StaticClass.UygulamaAciklama))
            {
                // The password is cleared with a plain empty string rather than through `Sifrele`,
                // so the next load passes an empty string to `SifreCoz`.
                rsg.SetValue("UygulamaAltKodu", ECheckData.IniFiles.Sifrele("0", Encoding.Unicode));
                rsg.SetValue("CariKodu", string.Empty);
                rsg.SetValue("CariSifresi", string.Empty);
                // The just-cleared values are read back so the text boxes show exactly what is now
                // stored.
                txtCariKodu.Text = rsg.GetValue("CariKodu")?.ToString();
                txtCariSifresi.Text = rsg.GetValue("CariSifresi")?.ToString();
                this.btnLisansla.Text = "Lisansla";
                btnLisansla.Enabled = true;
                MessageBox.Show("Lisans bilgileri temizlendi.");
            }
        }

        private void frmLisans_Load(object sender, EventArgs e)
        {
            using (RegistryKey rsg = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, Microsoft.Win32.RegistryView.Registry64)
                                                   .CreateSubKey("SOFTWARE\\SelteRia\\" + StaticClass.UygulamaAciklama))
            {
                txtCariKodu.Text = rsg.GetValue("CariKodu")?.ToString();
                // The stored password is decoded before the check. Both fields hold the saved
                // credentials by the time `LisansKontrol` runs.
                txtCariSifresi.Text = ECheckData.IniFiles.SifreCoz(rsg.GetValue("CariSifresi")?.ToString(), Encoding.Unicode);
                string SunucuAdresi = rsg.GetValue("SunucuAdresi", StaticClass.sunucuAdresi).ToString();
                Tools._LisansKontrol _licenseWcfService = new Tools._LisansKontrol();
                FenberixLisans._Lannezo_Lic_License_Result result = _licenseWcfService.LisansKontrol(txtCariKodu.Text, txtCariSifresi.Text);
                // A successful check disables the license button, so the user must clear the
                // license before licensing again.
                if (result.Success)
                {
                    this.btnLisansla.Text = "Lisanslama Yapılmış";
                    btnLisansla.Enabled = false;
                }
                else
                {
                    this.btnLisansla.Text = "Lisansla";
                    btnLisansla.Enabled = true;
                    // When nothing is stored, as on a first run, the failure message is
                    // suppressed. It is shown only when both saved credentials exist but fail the
                    // check.
                    if (!string.IsNullOrEmpty(txtCariKodu.Text) && !string.IsNullOrEmpty(txtCariSifresi.Text))
                    {
                        MessageBox.Show(result.Description);
                    }
                }
            }
        }

        private void frmLisans_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The dialog is treated as the application's gatekeeper: closing it by any route,
            // including the Kapat button, shuts down the whole application.
            Application.Exit();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
