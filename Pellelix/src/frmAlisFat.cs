/*
 * Sets the inherited reconciliation screen to purchase invoices. Netsis rows come from
 * AllMetods.NetsisAlisFaturalari, e-Logo rows from invoice/purchase documents filtered by issue
 * date, and files go to AlisFatDosyaYolu.
 */
using System;
using System.Collections.Generic;
using ECheckData;
using ECheckData.Data;
using ECheckFaturaServis;

namespace Pellelix
{
    /// <summary>
    /// Alış Faturaları: the reconciliation screen of frmSatisIrsaliye for purchase invoices.
    /// </summary>
    public class frmAlisFat : frmSatisIrsaliye
    {
        protected override string Baslik => "Alış Faturaları";
        protected override BelgeTip Tip => BelgeTip.EFatura;
        protected override string BelgeAdi => "Fatura";
        protected override string MailBaslik => "E-Fatura";
        protected override string MailBelgeler => "e-faturalar";
        protected override string DosyaKlasoru => StaticClass.AlisFatDosyaYolu;
        protected override List<NetsisFaturalari> NetsisBelgeleri(DateTime bas, DateTime bit) => AllMetods.NetsisAlisFaturalari(bas, bit);
        protected override ServiceResult LogoBelgeleri(ELogoMethodsSvc svc, DateTime bas, DateTime bit) =>
            svc.GetDocuments(ECheckFaturaServis.Tools.DOCUMENTTYPE.invoice, ECheckFaturaServis.Tools.OPTYPE.purchase, bas, bit, ECheckFaturaServis.Tools.DATEBY.ISSUEDATE);
        /// <summary>
        /// A Netsis invoice counts as e-Fatura when mukellef is true and as Matbu otherwise, e.g.
        /// false gives Matbu.
        /// </summary>
        protected override BelgeTip NetsisBelgeTipi(bool mukellef) => mukellef ? BelgeTip.EFatura : BelgeTip.Matbu;
    }
}
