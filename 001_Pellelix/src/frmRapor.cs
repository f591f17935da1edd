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
    public partial class frmRapor : DevExpress.XtraEditors.XtraForm
    {
        public frmRapor()
        {
            InitializeComponent();
            // The default range is the whole previous calendar month, as on the other screens.
            DateTime bugun = DateTime.Now.AddMonths(-1);
            dtFiltreBasTarih.DateTime = new DateTime(bugun.Year, bugun.Month, 1);
            dtFiltreBitTarih.DateTime = dtFiltreBasTarih.DateTime.AddMonths(1).AddDays(-1);
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            DateTime bas = dtFiltreBasTarih.DateTime;
            DateTime bit = dtFiltreBitTarih.DateTime;
            var liste = new List<MatrahKdvBilgi>();
            foreach (short sube in AllMetods.Subeler(bas, bit))
            {
                Ekle(liste, sube, RaporTip.Alis, AllMetods.AlisMatrahi(bas, bit, sube));
                Ekle(liste, sube, RaporTip.AlisIade, AllMetods.AlisIadeMatrahi(bas, bit, sube));
                Ekle(liste, sube, RaporTip.Satis, AllMetods.SatisMatrahi(bas, bit, sube));
                Ekle(liste, sube, RaporTip.SatiIade, AllMetods.SatisIadeMAtrahi(bas, bit, sube));
            }
            grRapor.DataSource = liste;
            grRapor.RefreshDataSource();
        }

        static void Ekle(List<MatrahKdvBilgi> liste, short sube, RaporTip tip, List<KdvBilgi> satirlar)
        {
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
