using System;
using System.ServiceModel;
using ECheckData.Data;
using Microsoft.Win32;

namespace Pellelix.Tools
{
    public class _LisansKontrol
    {
        /// <summary>
        /// Asks the licence service for the customer's licence, at the address saved in the
        /// registry by frmLisans, else at StaticClass.sunucuAdresi. An unreachable service gives
        /// Success = false with the error as Description.
        /// </summary>
        public FenberixLisans._Lannezo_Lic_License_Result LisansKontrol(string cariKodu, string cariSifresi)
        {
            try
            {
                string sunucuAdresi;
                using (RegistryKey rsg = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64)
                                                    .CreateSubKey("SOFTWARE\\SelteRia\\" + StaticClass.UygulamaAciklama))
                {
                    sunucuAdresi = rsg.GetValue("SunucuAdresi", StaticClass.sunucuAdresi).ToString();
                }
                FenberixLisans.FenberixLisansServiceClient wcf = new FenberixLisans.FenberixLisansServiceClient();
                wcf.Endpoint.Address = new EndpointAddress("http://" + sunucuAdresi + "/FenberixLisans/LisansWcfServis.FenberixLisansService.svc");
                return wcf.GetLicense(cariKodu, cariSifresi, StaticClass.uygulamaKodu);
            }
            catch (Exception ex)
            {
                return new FenberixLisans._Lannezo_Lic_License_Result
                {
                    Success = false,
                    Description = ex.Message
                };
            }
        }
    }
}
