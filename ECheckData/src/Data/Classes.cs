/*
 * A nested settings model: a Sirket holds a list of Isletme, each Isletme holds a list of Sube,
 * and each Sube groups its own Logo credentials and series, Klasor folder paths, Mail sending
 * settings and Diger flags. The classes hold data only, with no logic. The lists and sub-objects
 * have no initializers, so they are null until assigned. Classes itself is empty.
 */
using System.Collections.Generic;

namespace ECheckData.Data
{
    public class Classes
    {
        

    }
    public class Sirket
    {
        
        public string sirketKodu { get; set; }
        public List<Isletme> isletme { get; set; }
    }
    public class Isletme
    {
        public string isletmeKodu { get; set; }
        public List<Sube> sube { get; set; }
    }
    public class Sube
    {
        public string subekodu { get; set; }
        /// <summary>
        /// Like every bool in this model, it starts false when absent.
        /// </summary>
        public bool prmKayit { get; set; } = false;
        public Logo logo { get; set; }
        public Klasor klasor { get; set; }
        public Mail mail { get; set; }
        public Diger diger { get; set; }

    }
    public class Logo
    {
        public string kullaniciAdi { get; set; }
        public string sifre { get; set; }
        public string ArsivSeriNo { get; set; }
        public string FaturaSeriNo { get; set; }
        public bool BelgeNoGibKullan { get; set; } = false;
    }
    public class Klasor
    {
        public string alisFatYol { get; set; }
        public string satisFatYol { get; set; }
        public string arsivYol { get; set; }
        public string satisIrsYol { get; set; }
        public string alisIrsYol { get; set; }

    }
    public class Mail
    {
        public string mailAdres { get; set; }
        public string mailSifre { get; set; }
        public string mailUnvan { get; set; }
        public string smptAdres { get; set; }
        /// <summary>
        /// The port is kept as text, not a number, so any conversion is left to whoever reads it.
        /// </summary>
        public string smptPort { get; set; }
        public bool ssl { get; set; } = false;

    }
    public class Diger
    {
        public bool merkezMi { get; set; } = false;
    }
}
