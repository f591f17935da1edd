/*
 * Process-wide settings held in static members, so any code can reach them without an instance.
 * The file paths are derived from the application's base directory when the type is first used.
 * All other members have no initializer and stay null or false until other code assigns them.
 */
namespace ECheckData.Data
{
    public static class StaticClass
    {
        /// <summary>
        /// It starts with a backslash because it is appended to a directory path that has no
        /// trailing separator.
        /// </summary>
        public static string Cfg = "\\PELLELIXCn.cfg";
        public static string UygulamaAciklama = "PELLELIX";
        public static string uygulamaKodu = "11";
        public static string sunucuAdresi = "server.example:1001";
        /// <summary>
        /// BaseDirectory ends with a separator, so GetDirectoryName returns the directory itself:
        /// "C:\App\" gives "C:\App".
        /// </summary>
        public static string AppPath = System.IO.Path.GetDirectoryName(System.AppDomain.CurrentDomain.BaseDirectory);
        /// <summary>
        /// The same expression as AppPath is repeated here rather than reading AppPath, so this
        /// value does not depend on initializer order.
        /// </summary>
        public static string veriTabani = System.IO.Path.GetDirectoryName(System.AppDomain.CurrentDomain.BaseDirectory) + "\\PELLELIXJson.json";
        public static string mailVeriTabani = System.IO.Path.GetDirectoryName(System.AppDomain.CurrentDomain.BaseDirectory) + "\\PELLELIXMailJson.json";
        /// <summary>
        /// These properties have no initializer and are null until assigned.
        /// </summary>
        public static string LogoUser { get; set; }
        public static string LogoPass { get; set; }
        public static string ArsivSeri { get; set; }
        public static string FaturaSeri { get; set; }
        public static string NetsisServer { get; set; }
        public static string NetsisSqlUser { get; set; }
        public static string NetsisSqlPass { get; set; }
        public static string NetsisSirket { get; set; }
        public static string NetsisIsletme { get; set; }
        public static string NetsisIsletmeText { get; set; }
        public static string NetsisSube { get; set; }
        public static string NetsisSubeText { get; set; }
        public static string LogYolu { get; set; }
        public static string TempYolu { get; set; }
        public static string DosyaYolu { get; set; }

        /// <summary>
        /// These folder paths are plain public fields rather than properties, but they are used the
        /// same way.
        /// </summary>
        public static string AlisFatDosyaYolu;
        public static string SatisFatDosyaYolu;
        
        public static string ArsivDosyaYolu;
        public static string SatisIrsDosyaYolu;
        public static string AlisIrsDosyaYolu;

        /// <summary>
        /// Both flags are explicitly false until set.
        /// </summary>
        public static bool BelgeNoGibKullan { get; set; } = false;
        public static bool MerkezMi { get; set; } = false;

        public static string MailAdres;
        public static string MailSifre;
        public static string MailUnvan;
        public static string SmptAdres;
        public static string SmptPort;
        /// <summary>
        /// As a bool field with no initializer, Ssl starts false.
        /// </summary>
        public static bool Ssl;

    }
}
