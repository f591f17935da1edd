/*
 * A DbContext whose connection string is built from a configuration file next to the executable,
 * at each construction.
 */
using System;
using System.Data.Entity;

namespace ECheckData.Data
{
    public class NetsisDb : DbContext
    {


        public NetsisDb() : base(ConnStr())
        {

        }


        static string ConnStr()
        {
          
            // GetDirectoryName on the base directory drops its trailing separator, which is why
            // StaticClass.Cfg begins with a backslash.
            string AppPath = System.IO.Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);

            IniFiles IniKayit = new IniFiles(AppPath + StaticClass.Cfg);
            try
            {
                string NetsisServer = IniKayit.Read("PELLELIX", "NetsisServer");
                string NetsisSirket = IniKayit.Read("PELLELIX", "NetsisSirket");
                string NetsisSqlUser = IniKayit.Read("PELLELIX", "NetsisSqlUser");
                // Only the password is stored encrypted, so only it goes through DecryptString.
                string NetsisSqlPass = IniKayit.DecryptString(IniKayit.Read("PELLELIX", "NetsisSqlPass"));
                // SQL authentication is used: the user and password come from the file, not from
                // the Windows account.
                string ccn = string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};Integrated Security=false;", NetsisServer, NetsisSirket, NetsisSqlUser, NetsisSqlPass);
                return ccn;
            }
            catch (Exception ex)
            {

                AllMetods.DosyayaYaz("HATANIN OLUŞTUĞU METOD : NetsisDb --> ConnStr() " + "\nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);

                // A failure is logged and an empty string is returned rather than rethrown.
                return "";
            }
           
        }
    }
}
