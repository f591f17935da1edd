/*
 * Plain data holders with no behaviour beyond property defaults, used to carry invoice headers,
 * invoice lines, account, branch and tax figures between the parts of the program that read and
 * compare them. FaturaGenelBilgileri puts Logo-prefixed and Netsis-prefixed totals side by side in
 * one record, while LogoFaturalari and NetsisFaturalari each hold one side. The Logo side and the
 * combined record use double, but the Netsis classes use decimal, so filling the combined record
 * from them needs an explicit conversion.
 */
using System;

namespace ECheckData.Data
{
    /// <summary>
    /// Has only an empty constructor and no members.
    /// </summary>
    public class AllClass
    {
        
        public AllClass()
        {

        }

    }

    /// <summary>
    /// Mirrors both invoice sources in one row: Logo fields are double, Netsis counts and currency
    /// are int, and StatusCode here is the StatusCode type rather than a string.
    /// </summary>
    public class FaturaGenelBilgileri
    {
        public DateTime BelgeTarihi { get; set; }
        public string EFatUUid { get; set; }
        public string NetsisBelgeNo { get; set; }
        public string GibBelgeNo { get; set; }
        public string EFatBelgeNo { get; set; }
        public string EFatTipi { get; set; }
        public string CariVkn { get; set; }
        public string CariKod { get; set; }
        public string CariAdi { get; set; }
        /// <summary>
        /// The Logo totals are double, so values copied in from the decimal Netsis classes lose
        /// decimal exactness.
        /// </summary>
        public double LogoAraToplam { get; set; }
        public double LogoGenelToplam { get; set; }
        public double LogoBrutToplam { get; set; }
        public double LogoKdvToplam { get; set; }
        public double LogoSatirIskToplam { get; set; }
        public double NetsisAraToplam { get; set; }
        public double NetsisGenelToplam { get; set; }
        public double NetsisBrutToplam { get; set; }
        public double NetsisKdvToplam { get; set; }
        public double NetsisSatirIskToplam { get; set; }
        public int NetsisKalemAdedi { get; set; }
        /// <summary>
        /// This is an int, while NetsisFaturalari.DovizTipi is a byte, so copying it widens the
        /// value without loss.
        /// </summary>
        public int NetsisDovizTipi { get; set; }
        public string LogoDovizTipAciklama { get; set; }
        public StatusCode StatusCode { get; set; }
        /// <summary>
        /// Nothing in this file computes this value; it is set by whoever fills the record.
        /// </summary>
        public double GenelToplamFarki { get; set; }
        public string EkAciklama { get; set; }
        public BelgeTip BelgeTip { get; set; }
        public string BelgeTipAciklama { get; set; }
        public string Status { get; set; }
        public string ProfileID { get; set; }
        public string Sube { get; set; }
    }

    public class LogoFaturalari
    {
        public DateTime BelgeTarihi { get; set; }
        public string EFatUUid { get; set; }
        public string EFatBelgeNo { get; set; }
        public string EFatTipi { get; set; }
        public string CariVkn { get; set; }
        public string CariAdi { get; set; }
        public double AraToplam { get; set; }
        public double GenelToplam { get; set; }
        public double BrutToplam { get; set; }
        public double KdvToplam { get; set; }
        public double SatirIskToplam { get; set; }
        public string DovizTipAciklama { get; set; }
        public BelgeTip BelgeTip { get; set; }
        public string BelgeTipAciklama { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Starts false on every new instance; it is a flag for marking a record as already taken
        /// when records are matched.
        /// </summary>
        public bool KullanildiMi { get; set; } = false;
        public string ProfileID { get; set; }
        /// <summary>
        /// This is a string here, unlike the StatusCode-typed property of the same name on
        /// FaturaGenelBilgileri.
        /// </summary>
        public string StatusCode { get; set; }
    }

    /// <summary>
    /// Netsis amounts are decimal, unlike the double totals on the Logo side.
    /// </summary>
    public class NetsisFaturalari
    {
        public DateTime BelgeTarih { get; set; }
        public string NetsisBelgeNo { get; set; }
        public string GibBelgeNo { get; set; }
        /// <summary>
        /// Holds a raw byte kept next to the typed BelgeTip property below; the two are set
        /// independently.
        /// </summary>
        public byte BelgeTipi { get; set; }
        public string CariKod { get; set; }
        public decimal AraToplam { get; set; }
        public decimal GenelToplam { get; set; }
        public decimal BrutToplam { get; set; }
        public decimal KdvToplam { get; set; }
        public decimal SatirIskToplam { get; set; }
        public byte DovizTipi { get; set; }
        public int KalemAdedi { get; set; }
        public BelgeTip BelgeTip { get; set; }
        public string BelgeTipAciklama { get; set; }
        /// <summary>
        /// Defaults to false on construction, the same as LogoFaturalari.KullanildiMi.
        /// </summary>
        public bool KullanildiMi { get; set; } = false;
        public string Sube { get; set; }
    }

    public class NetsisFaturaKalemleri
    {
        public string FaturaNo { get; set; }
        public DateTime Tarih { get; set; }
        public string StokKodu { get; set; }
        public string StokAdi { get; set; }
        public decimal Adet { get; set; }
        public decimal NFiyat { get; set; }
        public decimal BFiyat { get; set; }
        public decimal KdvOrani { get; set; }
        public string StokTip { get; set; }
        public string CariKod { get; set; }
    }

    public class CariBilgi
    {
        public string CariKod { get; set; }
        public string CariIsim { get; set; }
        public string Vkn { get; set; }
    }

    /// <summary>
    /// Shares the short SUBE_KODU key with SubeBilgi, while MatrahKdvBilgi holds its branch code as
    /// a string.
    /// </summary>
    public class SubeBilgileri
    {
        public short SUBE_KODU { get; set; }
        public string UNVAN { get; set; }
    }

    public class SubeBilgi
    {
        public short SUBE_KODU { get; set; }
        public string FTIRSIP { get; set; }
        public decimal FATALTM1 { get; set; }
        public decimal FATALTM2 { get; set; }
    }

    public class KdvBilgi
    {
        public decimal STHAR_KDV { get; set; }
        public decimal TOPLAM1 { get; set; }
        /// <summary>
        /// TOPLAM2 to TOPLAM4 are int, while TOPLAM1 is decimal.
        /// </summary>
        public int TOPLAM2 { get; set; }
        public int TOPLAM3 { get; set; }
        public int TOPLAM4 { get; set; }
    }

    public class MatrahKdvBilgi
    {
        /// <summary>
        /// A string, unlike the short SUBE_KODU of the branch classes, so joining them needs a
        /// conversion.
        /// </summary>
        public string SubeKodu { get; set; }
        public decimal Matrah { get; set; }
        public decimal KdvOran { get; set; }
        public decimal KdvTutar { get; set; }
        public string TipAciklama { get; set; }
        public RaporTip Tip { get; set; }
    }

    public class IsletmeBilgi
    {
        public short ISLETME_KODU { get; set; }
        public string ADI { get; set; }
    }
}
