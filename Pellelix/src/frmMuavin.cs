/*
 * Builds account sub-ledger rows for the chosen range from three Netsis invoice listings and fills
 * in a running balance per account. The base window's Listele button calls Listele, which gets
 * each invoice turned into a row with its amount on one side by Satir. Listele then sorts the rows
 * and walks them in that order to set Bakiye and CariAdi.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ECheckData.Data;

namespace Pellelix
{
    /// <summary>
    /// Muavin Raporu: the account sub-ledger of the period, from the Netsis invoice listings.
    /// Purchase invoices stand on the account's credit side, sales and e-archive invoices on its
    /// debit side.
    /// </summary>
    public class frmMuavin : frmListeRaporu
    {
        /// <summary>
        /// One grid row; the property names are the FieldNames given to Kolonlar in the
        /// constructor.
        /// </summary>
        public class MuavinSatiri
        {
            public string CariKod { get; set; }
            public string CariAdi { get; set; }
            public DateTime Tarih { get; set; }
            public string BelgeNo { get; set; }
            public string Aciklama { get; set; }
            public decimal Borc { get; set; }
            public decimal Alacak { get; set; }
            public decimal Bakiye { get; set; }
        }

        public frmMuavin()
        {
            Text = "Muavin Raporu";
            Kolonlar("CariKod:Cari Kodu", "CariAdi:Cari Adı", "Tarih:Tarih", "BelgeNo:Belge No", "Aciklama:Açıklama", "Borc:Borç", "Alacak:Alacak", "Bakiye:Bakiye");
        }

        protected override object Listele(DateTime bas, DateTime bit)
        {
            // The sort groups each account's rows together in date order, with ties broken by
            // document number. The balance loop depends on this, because it resets whenever the
            // account code changes.
            var satirlar = AllMetods.NetsisAlisFaturalari(bas, bit).Select(f => Satir(f, "Alış Faturası", 0, f.GenelToplam))
                .Concat(AllMetods.NetsisSatisFaturalari(bas, bit).Select(f => Satir(f, "Satış Faturası", f.GenelToplam, 0)))
                .Concat(AllMetods.NetsisSatisArsivFaturalari(bas, bit).Select(f => Satir(f, "E-Arşiv Faturası", f.GenelToplam, 0)))
                .OrderBy(s => s.CariKod).ThenBy(s => s.Tarih).ThenBy(s => s.BelgeNo).ToList();

            // The balance runs per account, debit less credit.
            var cariAdlari = new Dictionary<string, string>();
            decimal bakiye = 0;
            for (int i = 0; i < satirlar.Count; i++)
            {
                var satir = satirlar[i];
                // For example, account A with a sale of 100 and then a purchase of 40 gets
                // balances 100 and 60. The next account, B, starts again from 0.
                if (i == 0 || satir.CariKod != satirlar[i - 1].CariKod)
                    bakiye = 0;
                bakiye += satir.Borc - satir.Alacak;
                satir.Bakiye = bakiye;
                // The account name is fetched once per account and then reused from the dictionary
                // for that account's other rows.
                if (!cariAdlari.ContainsKey(satir.CariKod))
                    cariAdlari[satir.CariKod] = AllMetods.CariBilgiler(satir.CariKod).CariIsim;
                satir.CariAdi = cariAdlari[satir.CariKod];
            }
            return satirlar;
        }

        static MuavinSatiri Satir(NetsisFaturalari fatura, string aciklama, decimal borc, decimal alacak)
        {
            return new MuavinSatiri
            {
                CariKod = fatura.CariKod,
                Tarih = fatura.BelgeTarih,
                BelgeNo = fatura.NetsisBelgeNo,
                Aciklama = aciklama,
                Borc = borc,
                Alacak = alacak
            };
        }
    }
}
