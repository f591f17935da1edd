/*
 * Sets up frmSatisIrsaliye's reconciliation screen for sales e-invoices by overriding its hooks.
 * These give the titles and mail wording, the sales invoice folder, the Netsis sales invoice list
 * and the Logo query for sale invoices by issue date. The screen also decides each Netsis
 * invoice's document kind from whether the customer is a mukellef.
 */
using System;
using System.Collections.Generic;
using ECheckData;
using ECheckData.Data;
using ECheckFaturaServis;

namespace Pellelix
{
    /// <summary>
    /// E-Fatura: the reconciliation screen of frmSatisIrsaliye for sales e-invoices.
    /// </summary>
    public class frmSatisFat : frmSatisIrsaliye
    {
        protected override string Baslik => "E-Fatura";
        protected override BelgeTip Tip => BelgeTip.EFatura;
        protected override string BelgeAdi => "Fatura";
        protected override string MailBaslik => "E-Fatura";
        protected override string MailBelgeler => "e-faturalar";
        protected override string DosyaKlasoru => StaticClass.SatisFatDosyaYolu;
        protected override List<NetsisFaturalari> NetsisBelgeleri(DateTime bas, DateTime bit) => AllMetods.NetsisSatisFaturalari(bas, bit);
        protected override ServiceResult LogoBelgeleri(ELogoMethodsSvc svc, DateTime bas, DateTime bit) =>
            svc.GetDocuments(ECheckFaturaServis.Tools.DOCUMENTTYPE.invoice, ECheckFaturaServis.Tools.OPTYPE.sale, bas, bit, ECheckFaturaServis.Tools.DATEBY.ISSUEDATE);
        /// <summary>
        /// With mukellef true an invoice counts as an EFatura; otherwise it counts as EFatDegil.
        /// </summary>
        protected override BelgeTip NetsisBelgeTipi(bool mukellef) => mukellef ? BelgeTip.EFatura : BelgeTip.EFatDegil;
    }
}
