/*
 * Builds the VAT report rows for the chosen range. For each branch that AllMetods.Subeler returns,
 * four queries give VAT lines for purchases, purchase returns, sales and sales returns. Ekle turns
 * each of those lines into a MatrahKdvBilgi row tagged with the branch and the kind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ECheckData;
using ECheckData.Data;

namespace Pellelix
{
    /// <summary>
    /// KDV Raporu: the VAT base and VAT of the period per branch, VAT rate and kind.
    /// </summary>
    public class frmRapor : frmListeRaporu
    {
        public frmRapor()
        {
            Text = "KDV Raporu";
            Kolonlar("SubeKodu:Şube", "TipAciklama:Tip", "KdvOran:KDV Oranı", "Matrah:Matrah", "KdvTutar:KDV Tutarı");
        }

        protected override object Listele(DateTime bas, DateTime bit)
        {
            var liste = new List<MatrahKdvBilgi>();
            foreach (short sube in AllMetods.Subeler(bas, bit))
            {
                Ekle(liste, sube, RaporTip.Alis, AllMetods.AlisMatrahi(bas, bit, sube));
                Ekle(liste, sube, RaporTip.AlisIade, AllMetods.AlisIadeMatrahi(bas, bit, sube));
                Ekle(liste, sube, RaporTip.Satis, AllMetods.SatisMatrahi(bas, bit, sube));
                Ekle(liste, sube, RaporTip.SatiIade, AllMetods.SatisIadeMatrahi(bas, bit, sube));
            }
            return liste;
        }

        static void Ekle(List<MatrahKdvBilgi> liste, short sube, RaporTip tip, List<KdvBilgi> satirlar)
        {
            // The VAT amount is the base times the rate over 100; for example, a base of 1000 at
            // rate 18 gives 180. TipAciklama holds the kind's enum description for the grid.
            liste.AddRange(satirlar.Select(s => new MatrahKdvBilgi
            {
                SubeKodu = sube.ToString(),
                Matrah = s.TOPLAM1,
                KdvOran = s.STHAR_KDV,
                KdvTutar = s.TOPLAM1 * s.STHAR_KDV / 100,
                Tip = tip,
                TipAciklama = tip.GetEnumDescription()
            }));
        }
    }
}
