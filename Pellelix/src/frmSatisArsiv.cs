/*
 * Sets up frmSatisIrsaliye's reconciliation screen for e-archive sales invoices by overriding its
 * hooks. These give the titles and mail wording, the archive folder from StaticClass, the Netsis
 * e-archive invoice list for the range, and the Logo service query for e-archive sale documents by
 * issue date.
 */
using System;
using System.Collections.Generic;
using ECheckData;
using ECheckData.Data;
using ECheckFaturaServis;

namespace Pellelix
{
    /// <summary>
    /// E-Arşiv: the reconciliation screen of frmSatisIrsaliye for e-archive invoices.
    /// </summary>
    public class frmSatisArsiv : frmSatisIrsaliye
    {
        protected override string Baslik => "E-Arşiv";
        protected override BelgeTip Tip => BelgeTip.EArsiv;
        protected override string BelgeAdi => "Fatura";
        protected override string MailBaslik => "E-Arşiv";
        protected override string MailBelgeler => "e-arşiv faturaları";
        protected override string DosyaKlasoru => StaticClass.ArsivDosyaYolu;
        protected override List<NetsisFaturalari> NetsisBelgeleri(DateTime bas, DateTime bit) => AllMetods.NetsisSatisArsivFaturalari(bas, bit);
        protected override ServiceResult LogoBelgeleri(ELogoMethodsSvc svc, DateTime bas, DateTime bit) =>
            svc.GetDocuments(ECheckFaturaServis.Tools.DOCUMENTTYPE.earchive, ECheckFaturaServis.Tools.OPTYPE.sale, bas, bit, ECheckFaturaServis.Tools.DATEBY.ISSUEDATE);
    }
}
