/*
 * Points the inherited reconciliation screen at purchase waybills. Only the title, folder and both
 * document sources are changed, and e-Logo is queried for purchase shipments by ship date.
 */
using System;
using System.Collections.Generic;
using ECheckData;
using ECheckData.Data;
using ECheckFaturaServis;

namespace Pellelix
{
    /// <summary>
    /// Alış İrsaliyeleri: the reconciliation screen of frmSatisIrsaliye for purchase waybills.
    /// </summary>
    public class frmAlisIrsaliye : frmSatisIrsaliye
    {
        protected override string Baslik => "Alış İrsaliyeleri";
        protected override string DosyaKlasoru => StaticClass.AlisIrsDosyaYolu;
        protected override List<NetsisFaturalari> NetsisBelgeleri(DateTime bas, DateTime bit) => AllMetods.NetsisAlisIrsaliye(bas, bit);
        protected override ServiceResult LogoBelgeleri(ELogoMethodsSvc svc, DateTime bas, DateTime bit) =>
            svc.GetDocuments(ECheckFaturaServis.Tools.DOCUMENTTYPE.shipment, ECheckFaturaServis.Tools.OPTYPE.purchase, bas, bit, ECheckFaturaServis.Tools.DATEBY.SHIPDATE);
    }
}
