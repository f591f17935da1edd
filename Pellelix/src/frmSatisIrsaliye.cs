/*
 * Reconciles the sales documents of a date range between Netsis and the e-document provider
 * reached through ELogoMethodsSvc. btnFiltrele_Click fetches both sides, pairs them by document
 * number and fills FaturaGenelBilgListesi, in which each row carries one of three StatusCode
 * values: on both sides, only in Netsis, or only at the provider. The grid colours rows by that
 * code, and the three count buttons rebind the grid to one category. The row menu, download and
 * mail actions all read the grid's focused or selected rows, so listing must run first. Each of
 * these actions opens its own provider session and logs it out when done. The virtual members let
 * derived screens swap the title, document type, texts, folder and both queries while keeping the
 * same matching and UI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ECheckData;
using ECheckData.Data;
using ECheckFaturaServis;
using Pellelix.Tools;

using static ECheckData.Data.AllMetods;

namespace Pellelix
{
    public partial class frmSatisIrsaliye : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Backing field for SatirMenuOgeleri; it is overwritten on every read and not used
        /// anywhere else.
        /// </summary>
        private List<DevExpress.Utils.Menu.DXMenuItem> satirMenuOgeleri;

        /// <summary>
        /// Each read builds a new list with new items and handlers, so every popup gets its own
        /// item objects. The handlers act on whichever row is focused when the item is clicked, not
        /// on the row the menu was opened for.
        /// </summary>
        protected List<DevExpress.Utils.Menu.DXMenuItem> SatirMenuOgeleri
        {
            get
            {
                this.satirMenuOgeleri = new List<DevExpress.Utils.Menu.DXMenuItem>();
                // Opens the provider's PDF of the focused row through FaturaGoruntule.
                DXMenuItem menuItem = new DXMenuItem("Belge Görüntüle");
                menuItem.Click += (s, ee) =>
                {
                    FaturaGoruntule();
                };
                this.satirMenuOgeleri.Add(menuItem);
                // Lists the Netsis line items of the focused row through NetsisFaturaKalemleri.
                DXMenuItem menuItem1 = new DXMenuItem("Netsis Fatura Kalemleri");
                menuItem1.Click += (s, ee) =>
                {
                    NetsisFaturaKalemleri();
                };
                this.satirMenuOgeleri.Add(menuItem1);
                return this.satirMenuOgeleri;
            }
        }

        /// <summary>
        /// Counts successful downloads in one btnIndir_Click run. It is reset there and increased
        /// by FaturaIndir, which returns nothing, so the total is kept in this field.
        /// </summary>
        int indirmeSayisi = 0;
        /// <summary>
        /// Provider session shared by btnIndir_Click and FaturaIndir. It must be created before the
        /// per-row loop and is logged out after it.
        /// </summary>
        ECheckFaturaServis.ELogoMethodsSvc svcDown;
        /// <summary>
        /// The parts that differ between the reconciliation screens; each screen overrides them.
        /// </summary>
        protected virtual string Baslik => "Satış İrsaliyeleri";
        /// <summary>
        /// Type stamped on matched and provider-only rows. FaturaGoruntule, MailGonder and
        /// FaturaIndir turn it into a provider document type, and EIrsaliye falls to their shipment
        /// branch.
        /// </summary>
        protected virtual BelgeTip Tip => BelgeTip.EIrsaliye;
        /// <summary>
        /// Used in the EkAciklama text of unmatched rows, such as "İrsaliye E-Logo'da bulunamadı.".
        /// </summary>
        protected virtual string BelgeAdi => "İrsaliye";
        /// <summary>
        /// Subject line passed to the mail dialog by MailGonder.
        /// </summary>
        protected virtual string MailBaslik => "E-İrsaliye";
        /// <summary>
        /// Inserted into the mail body after the account names.
        /// </summary>
        protected virtual string MailBelgeler => "e-irsaliyeler";
        /// <summary>
        /// Base folder under which btnIndir_Click creates one subfolder per filter range.
        /// </summary>
        protected virtual string DosyaKlasoru => StaticClass.SatisIrsDosyaYolu;
        /// <summary>
        /// Netsis rows for the range. Their numbers are matched against the provider's documents in
        /// btnFiltrele_Click.
        /// </summary>
        protected virtual List<NetsisFaturalari> NetsisBelgeleri(DateTime bas, DateTime bit) => NetsisSatisIrsaliye(bas, bit);
        /// <summary>
        /// Asks the provider for sale shipments filtered by shipment date. btnFiltrele_Click
        /// expects ExtraData to hold a List&lt;ELogoMethodsSvc.GetDocumentsData&gt;, or null.
        /// </summary>
        protected virtual ServiceResult LogoBelgeleri(ELogoMethodsSvc svc, DateTime bas, DateTime bit) =>
            svc.GetDocuments(ECheckFaturaServis.Tools.DOCUMENTTYPE.shipment, ECheckFaturaServis.Tools.OPTYPE.sale, bas, bit, ECheckFaturaServis.Tools.DATEBY.SHIPDATE);
        /// <summary>
        /// The type of a row found only in Netsis, from whether its account is an e-invoice taxpayer.
        /// </summary>
        protected virtual BelgeTip NetsisBelgeTipi(bool mukellef) => Tip;

        /// <summary>
        /// The grid layout is stored under the form's Text, so Text has to be set to Baslik before
        /// GridLayoutYukle. frmSatisIrsaliye_FormClosing saves under the same key, which gives each
        /// derived screen its own layout.
        /// </summary>
        public frmSatisIrsaliye()
        {
            InitializeComponent();
            Text = Baslik;
            try
            {
                FrmHelper.GridLayoutYukle(grFaturalar, Text);
                // The grid is read-only. Rows are only selected through the checkbox column set up
                // in the designer, and that selection drives the download and mail actions.
                gvFaturalar.OptionsBehavior.ReadOnly = true;
                gvFaturalar.OptionsSelection.EnableAppearanceFocusedCell = false;
                gvFaturalar.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;

                // The default range is the whole previous calendar month. On 15 March, gecenAy is
                // 15 February, ayBasi is 1 February, and aySonu is 1 March minus one day, so 28 or
                // 29 February. AddMonths clamps 31 March to the end of February, so the month is
                // still right. In January the range falls in December of the year before.
                DateTime gecenAy = DateTime.Now.AddMonths(-1);
                DateTime ayBasi = new DateTime(gecenAy.Year, gecenAy.Month, 1);
                DateTime aySonu = ayBasi.AddMonths(1).AddDays(-1);

                dtFiltreBasTarih.DateTime = ayBasi;
                dtFiltreBitTarih.DateTime = aySonu;
            }
            catch (Exception ex)
            {
                // A failure here is only logged. The form still opens, possibly without the saved
                // layout or the default dates.
                AllMetods.DosyayaYaz($"HATANIN OLUŞTUĞU METOD : frmSatisIrsaliye --> public frmSatisIrsaliye() \nTARİH : {DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}\n{ex}");
            }
        }

        List<FaturaGenelBilgileri> FaturaGenelBilgListesi = new List<FaturaGenelBilgileri>();
        /// <summary>
        /// Pairs each Netsis row with a provider document that has the same number, adds provider
        /// documents left unpaired, sorts by date, binds the grid and updates the count labels and
        /// button captions.
        /// </summary>
        private void btnFiltrele_Click(object sender, EventArgs e)
        {
            ELogoMethodsSvc svcLogo = null;
            try
            {
                // Cleared first so that a second listing does not append to the rows of the first
                // one.
                FaturaGenelBilgListesi.Clear();
                // The loading panel is closed at the end of the try block or in the catch block.
                UIClass.LoadingPanel("Faturalar Getiriliyor...");
                DateTime basTarih = dtFiltreBasTarih.DateTime;
                DateTime bitTarih = dtFiltreBitTarih.DateTime;
                svcLogo = new ELogoMethodsSvc();
                // The session is used only for this one query and is closed at once, also when it
                // fails. Viewing, downloading and mailing each open their own session.
                var logoFaturalari = LogoBelgeleri(svcLogo, basTarih, bitTarih);
                svcLogo.Logout();
                // If ExtraData is null, result stays empty and the loops below still run: every
                // Netsis row then becomes NetsisVarLogoYok and no provider-only rows are added.
                var result = new List<LogoFaturalari>();
                // The account fields come from the Supplier* properties of each provider document,
                // and PKAlias is shown as the Status column.
                if (logoFaturalari.ExtraData != null)
                    result = ((List<ELogoMethodsSvc.GetDocumentsData>)logoFaturalari.ExtraData).Select(s => new LogoFaturalari
                    {
                        BelgeTarihi = s.IssueDate,
                        EFatTipi = s.InvoiceType,
                        EFatUUid = s.Uuid,
                        EFatBelgeNo = s.ElementId,
                        CariVkn = s.SupplierVknTckn,
                        CariAdi = s.SupplierPartyName,
                        AraToplam = s.TaxExclusiveAmount,
                        GenelToplam = s.TaxInclusiveAmount,
                        BrutToplam = s.LineExtensionAmount,
                        SatirIskToplam = s.AllowanceTotalAmount,
                        DovizTipAciklama = s.CurrencyUnit,
                        KdvToplam = s.TaxAmount,
                        ProfileID = s.ProfileID,
                        Status = s.PKAlias,
                    }).ToList();

                List<NetsisFaturalari> NetsisFaturalari = NetsisBelgeleri(basTarih, bitTarih);
                foreach (var item in NetsisFaturalari)
                {
                    string efatNo = "";
                    // Chooses the matching key. When BelgeNoGibKullan is set, the GIB number
                    // stored in Netsis is used as is. Otherwise ELogoFatNo derives it from the
                    // Netsis document number.
                    if (StaticClass.BelgeNoGibKullan)
                    {
                        efatNo = item.GibBelgeNo;
                    }
                    else
                    {
                        efatNo = ELogoFatNo(item.NetsisBelgeNo);
                    }
                    // Exact string equality on the document number, taking the first hit.
                    // Documents already marked KullanildiMi are not skipped here, so two Netsis
                    // rows with the same number both pair with the same provider document.
                    var logoFatura = result.FirstOrDefault(s => s.EFatBelgeNo == efatNo);
                    if (logoFatura != null)
                    {
                        // A matched row takes the date, account name, tax number and totals from
                        // the provider, and the branch and account code from Netsis.
                        // GenelToplamFarki is the provider total minus the Netsis total; 1180.00
                        // against 1000.00 gives 180.00. EkAciklama stays empty only when the
                        // Netsis GIB number equals the provider number, which always holds in
                        // BelgeNoGibKullan mode because that was the key.
                        FaturaGenelBilgListesi.Add(new FaturaGenelBilgileri
                        {
                            Sube = item.Sube.ToString(),
                            BelgeTarihi = logoFatura.BelgeTarihi,
                            CariAdi = logoFatura.CariAdi,
                            CariKod = item.CariKod,
                            CariVkn = logoFatura.CariVkn,
                            EFatBelgeNo = logoFatura.EFatBelgeNo,
                            EFatTipi = logoFatura.EFatTipi,
                            EFatUUid = logoFatura.EFatUUid,
                            LogoAraToplam = logoFatura.AraToplam,
                            LogoBrutToplam = logoFatura.BrutToplam,
                            LogoDovizTipAciklama = logoFatura.DovizTipAciklama,
                            LogoGenelToplam = logoFatura.GenelToplam,
                            LogoKdvToplam = logoFatura.KdvToplam,
                            LogoSatirIskToplam = logoFatura.SatirIskToplam,
                            NetsisAraToplam = Convert.ToDouble(item.AraToplam),
                            NetsisBelgeNo = item.NetsisBelgeNo,
                            NetsisBrutToplam = Convert.ToDouble(item.BrutToplam),
                            NetsisDovizTipi = item.DovizTipi,
                            NetsisGenelToplam = Convert.ToDouble(item.GenelToplam),
                            NetsisKalemAdedi = item.KalemAdedi,
                            NetsisKdvToplam = Convert.ToDouble(item.KdvToplam),
                            NetsisSatirIskToplam = Convert.ToDouble(item.SatirIskToplam),
                            StatusCode = StatusCode.NetsisVarLogoVar,
                            GenelToplamFarki = logoFatura.GenelToplam - Convert.ToDouble(item.GenelToplam),
                            EkAciklama = item.GibBelgeNo == logoFatura.EFatBelgeNo ? "" : "Netsis Gib Numarası Yanlış Girilmiş",
                            BelgeTip = Tip,
                            BelgeTipAciklama = Tip.GetEnumDescription(),
                            ProfileID = logoFatura.ProfileID,
                            Status = logoFatura.Status
                        });
                        // Marks the provider document as paired so the provider-only loop below
                        // leaves it out.
                        logoFatura.KullanildiMi = true;
                        item.KullanildiMi = true;
                    }
                    else
                    {
                        // A Netsis-only row gets its account name and tax number from CariBilgiler
                        // by account code. NetsisBelgeTipi receives whether that tax number is a
                        // taxpayer on the document date; this base screen ignores it and returns
                        // Tip.
                        CariBilgi carbil = CariBilgiler(item.CariKod);
                        BelgeTip tip = NetsisBelgeTipi(MukellefMi(carbil.Vkn, item.BelgeTarih));
                        // Provider amounts are zero and provider texts are empty. GenelToplamFarki
                        // is set to -1 for both unmatched categories, so it is not a real
                        // difference; StatusCode tells these rows apart.
                        FaturaGenelBilgListesi.Add(new FaturaGenelBilgileri
                        {
                            Sube = item.Sube.ToString(),
                            ProfileID = "",
                            Status = "",
                            BelgeTarihi = item.BelgeTarih,
                            CariAdi = carbil.CariIsim,
                            CariKod = item.CariKod,
                            CariVkn = carbil.Vkn,
                            EFatBelgeNo = "",
                            EFatTipi = "",
                            EFatUUid = "",
                            LogoAraToplam = 0,
                            LogoBrutToplam = 0,
                            LogoDovizTipAciklama = "",
                            LogoGenelToplam = 0,
                            LogoKdvToplam = 0,
                            LogoSatirIskToplam = 0,
                            NetsisAraToplam = Convert.ToDouble(item.AraToplam),
                            NetsisBelgeNo = item.NetsisBelgeNo,
                            NetsisBrutToplam = Convert.ToDouble(item.BrutToplam),
                            NetsisDovizTipi = item.DovizTipi,
                            NetsisGenelToplam = Convert.ToDouble(item.GenelToplam),
                            NetsisKalemAdedi = item.KalemAdedi,
                            NetsisKdvToplam = Convert.ToDouble(item.KdvToplam),
                            NetsisSatirIskToplam = Convert.ToDouble(item.SatirIskToplam),
                            StatusCode = StatusCode.NetsisVarLogoYok,
                            GenelToplamFarki = -1,
                            EkAciklama = BelgeAdi + " E-Logo'da bulunamadı.",
                            BelgeTip = tip,
                            BelgeTipAciklama = tip.GetEnumDescription()
                        });
                        item.KullanildiMi = true;
                    }
                }

                // Provider documents never paired above become NetsisYokLogoVar rows. Their
                // account code is looked up by tax number through CariBilgiler2, and their branch
                // is fixed to "0".
                foreach (var item in result.Where(s => s.KullanildiMi == false))
                {
                    CariBilgi carbil = CariBilgiler2(item.CariVkn);
                    FaturaGenelBilgListesi.Add(new FaturaGenelBilgileri
                    {
                        Sube = "0",
                        BelgeTarihi = item.BelgeTarihi,
                        CariAdi = item.CariAdi,
                        CariKod = carbil.CariKod,
                        CariVkn = item.CariVkn,
                        EFatBelgeNo = item.EFatBelgeNo,
                        EFatTipi = item.EFatTipi,
                        EFatUUid = item.EFatUUid,
                        LogoAraToplam = item.AraToplam,
                        LogoBrutToplam = item.BrutToplam,
                        LogoDovizTipAciklama = item.DovizTipAciklama,
                        LogoGenelToplam = item.GenelToplam,
                        LogoKdvToplam = item.KdvToplam,
                        LogoSatirIskToplam = item.SatirIskToplam,
                        NetsisAraToplam = 0,
                        NetsisBelgeNo = "",
                        NetsisBrutToplam = 0,
                        NetsisDovizTipi = 0,
                        NetsisGenelToplam = 0,
                        NetsisKalemAdedi = 0,
                        NetsisKdvToplam = 0,
                        NetsisSatirIskToplam = 0,
                        StatusCode = StatusCode.NetsisYokLogoVar,
                        GenelToplamFarki = -1,
                        EkAciklama = BelgeAdi + " Netsis'te bulunamadı.",
                        BelgeTip = Tip,
                        BelgeTipAciklama = Tip.GetEnumDescription(),
                        ProfileID = item.ProfileID,
                        Status = item.Status
                    });
                    item.KullanildiMi = true;
                }
                // OrderBy is stable, so rows with the same date keep their build order:
                // Netsis-driven rows in Netsis order, then provider-only rows.
                FaturaGenelBilgListesi = FaturaGenelBilgListesi.OrderBy(s => s.BelgeTarihi).ToList();
                // Binding the full list undoes any category filter applied earlier by the three
                // buttons.
                grFaturalar.DataSource = FaturaGenelBilgListesi;
                grFaturalar.RefreshDataSource();
                // The counts are those of the provider's documents and of Netsis's, not the number
                // of grid rows.
                lblLogoSayisi.Text = result.Count().ToString();
                lblNetsisSayisi.Text = NetsisFaturalari.Count().ToString();
                // The message is shown after the labels are updated, and the button captions are
                // still set below, all to zero.
                if (FaturaGenelBilgListesi.Count == 0)
                {
                    MessageBox.Show("Belge Bulunamadı");
                }
                // Every row holds exactly one of the three codes, so the three counts add up to
                // the total shown on the Listele button. For example, 40 matched, 3 Netsis-only
                // and 2 provider-only give Listele(45).
                int sorunYok = FaturaGenelBilgListesi.Where(s => s.StatusCode == StatusCode.NetsisVarLogoVar).Count();
                btnSorunYok.Text = "Sorun Yok(" + sorunYok + ")";
                int netsisdeYok = FaturaGenelBilgListesi.Where(s => s.StatusCode == StatusCode.NetsisYokLogoVar).Count();
                btnNetsisdeYok.Text = "Netsiste Olmayanlar(" + netsisdeYok + ")";
                int logodaYok = FaturaGenelBilgListesi.Where(s => s.StatusCode == StatusCode.NetsisVarLogoYok).Count();
                btnLogodaYok.Text = "Logoda Olmayanlar(" + logodaYok + ")";
                btnFiltrele.Text = "Listele(" + FaturaGenelBilgListesi.Count + ")";
                UIClass.LoadingPanel(false);
            }
            catch (Exception ex)
            {
                // Logs out a session that was opened before the failure. svcLogo is null only if
                // the failure came before it was created.
                svcLogo?.Logout();
                UIClass.LoadingPanel(false);
                MessageBox.Show(ex.Message);
                AllMetods.DosyayaYaz($"HATANIN OLUŞTUĞU METOD : frmSatisIrsaliye --> btnFiltrele_Click \nTARİH : {DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}\n{ex}");
            }
        }

        /// <summary>
        /// Colours each data row by its StatusCode: green for rows on both sides, red for
        /// Netsis-only rows and blue for provider-only rows. Negative handles, such as the
        /// auto-filter row, are skipped. The cast relies on every bound row having StatusCode set,
        /// which btnFiltrele_Click does for all three kinds.
        /// </summary>
        private void gvFaturalar_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                StatusCode durum = (StatusCode)gvFaturalar.GetRowCellValue(e.RowHandle, "StatusCode");
                if (durum == StatusCode.NetsisVarLogoVar)
                {
                    e.Appearance.BackColor = Color.MediumSeaGreen;
                    e.Appearance.BackColor2 = Color.White;
                }
                if (durum == StatusCode.NetsisVarLogoYok)
                {
                    e.Appearance.BackColor = Color.IndianRed;
                    e.Appearance.BackColor2 = Color.White;
                }
                if (durum == StatusCode.NetsisYokLogoVar)
                {
                    e.Appearance.BackColor = Color.CornflowerBlue;
                    e.Appearance.BackColor2 = Color.White;
                }
            }
        }

        /// <summary>
        /// Shows only the matched rows. A new list is bound and the master list is left intact, so
        /// another category button or Listele can follow. Before any listing the button does
        /// nothing.
        /// </summary>
        private void btnSorunYok_Click(object sender, EventArgs e)
        {
            try
            {
                if (FaturaGenelBilgListesi.Count > 0)
                {
                    var result = FaturaGenelBilgListesi.Where(s => s.StatusCode == StatusCode.NetsisVarLogoVar).ToList();
                    grFaturalar.DataSource = result;
                    grFaturalar.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                AllMetods.DosyayaYaz($"HATANIN OLUŞTUĞU METOD : frmSatisIrsaliye --> btnSorunYok_Click \nTARİH : {DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}\n{ex}");
            }
        }

        /// <summary>
        /// Same as btnSorunYok_Click, for rows that exist only at the provider.
        /// </summary>
        private void btnNetsisdeYok_Click(object sender, EventArgs e)
        {
            try
            {
                if (FaturaGenelBilgListesi.Count > 0)
                {
                    var result = FaturaGenelBilgListesi.Where(s => s.StatusCode == StatusCode.NetsisYokLogoVar).ToList();
                    grFaturalar.DataSource = result;
                    grFaturalar.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                AllMetods.DosyayaYaz($"HATANIN OLUŞTUĞU METOD : frmSatisIrsaliye --> btnNetsisdeYok_Click \nTARİH : {DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}\n{ex}");
            }
        }

        /// <summary>
        /// Same as btnSorunYok_Click, for rows that exist only in Netsis.
        /// </summary>
        private void btnLogodaYok_Click(object sender, EventArgs e)
        {
            try
            {
                if (FaturaGenelBilgListesi.Count > 0)
                {
                    var result = FaturaGenelBilgListesi.Where(s => s.StatusCode == StatusCode.NetsisVarLogoYok).ToList();
                    grFaturalar.DataSource = result;
                    grFaturalar.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                AllMetods.DosyayaYaz($"HATANIN OLUŞTUĞU METOD : frmSatisIrsaliye --> btnLogodaYok_Click \nTARİH : {DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}\n{ex}");
            }
        }

        /// <summary>
        /// Saves the grid layout under the same Text key that the constructor loaded it from.
        /// </summary>
        private void frmSatisIrsaliye_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmHelper.GridLayoutKaydet(grFaturalar, Text);
        }

        /// <summary>
        /// Shows the provider PDF of the focused row. The casts run before the rowHandle check, so
        /// with no focused row the null cell value makes the unboxing throw, and the catch block
        /// only logs it. Matbu rows and Netsis-only rows are refused with a message before a
        /// session is opened.
        /// </summary>
        private void FaturaGoruntule()
        {
            ELogoMethodsSvc svcLogo = null;
            try
            {
                int rowHandle = gvFaturalar.FocusedRowHandle;
                BelgeTip belgeTip = (BelgeTip)gvFaturalar.GetRowCellValue(rowHandle, "BelgeTip");
                StatusCode StatusCode = (StatusCode)gvFaturalar.GetRowCellValue(rowHandle, "StatusCode");
                if (belgeTip == BelgeTip.Matbu)
                {
                    MessageBox.Show("Belge Tipi Matbu olduğu için görüntülenemez.");
                    return;
                }
                if (StatusCode == StatusCode.NetsisVarLogoYok)
                {
                    MessageBox.Show("Belge E-Logo'da bulunamadı.");
                    return;
                }
                // The panel is shown before the session is created, so the catch block must also
                // close it.
                UIClass.LoadingPanel("Belge alındı, görüntüleniyor...");
                svcLogo = new ELogoMethodsSvc();
                if (rowHandle >= 0)
                {
                    string efatUuid = (string)gvFaturalar.GetRowCellValue(rowHandle, "EFatUUid");
                    string efatBelgeNo = (string)gvFaturalar.GetRowCellValue(rowHandle, "EFatBelgeNo");

                    // Netsis-only rows already returned above, so the status part is true for
                    // every row that gets here and only a blank uuid leads to the messages below.
                    if (!string.IsNullOrWhiteSpace(efatUuid) && (StatusCode == StatusCode.NetsisVarLogoVar || StatusCode == StatusCode.NetsisYokLogoVar))
                    {
                        ECheckFaturaServis.Tools.DOCUMENTTYPE docType;
                        // Only EFatura and EArsiv are mapped explicitly. Every other type,
                        // including rows of this screen, is requested as a shipment.
                        if (belgeTip == BelgeTip.EFatura)
                            docType = ECheckFaturaServis.Tools.DOCUMENTTYPE.invoice;
                        else if (belgeTip == BelgeTip.EArsiv)
                            docType = ECheckFaturaServis.Tools.DOCUMENTTYPE.earchive;
                        else
                            docType = ECheckFaturaServis.Tools.DOCUMENTTYPE.shipment;

                        // On success ExtraData holds the saved file paths. The first file is read
                        // into memory and handed to a PdfViewer that is not modal. On failure
                        // nothing is shown.
                        var dosya = svcLogo.GetDocument(docType, efatUuid, efatBelgeNo);
                        if (dosya.SonucTuru == Enums.SonucTuru.Basarili)
                        {
                            byte[] b = File.ReadAllBytes(((List<string>)dosya.ExtraData)[0]);
                            PdfViewer frmPdf = new PdfViewer
                            {
                                dosya = b
                            };
                            frmPdf.Show();
                        }
                    }
                    else if (string.IsNullOrWhiteSpace(efatUuid))
                        MessageBox.Show($"Belge ettn okunamadı.");
                    else
                        MessageBox.Show($"Bilinmeyen bir hata oluştu.");
                }
                // The session is logged out even when no document was fetched.
                svcLogo.Logout();
                UIClass.LoadingPanel(false);
            }
            catch (Exception ex)
            {
                svcLogo?.Logout();
                UIClass.LoadingPanel(false);
                AllMetods.DosyayaYaz($"HATANIN OLUŞTUĞU METOD : frmSatisIrsaliye --> FaturaGoruntule \nTARİH : {DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}\n{ex}");
            }
        }
        /// <summary>
        /// Shows the Netsis line items of the focused row in a FaturaKalemleri window, with the
        /// account name as its caption data. Provider-only rows are refused because they have no
        /// Netsis document number.
        /// </summary>
        private void NetsisFaturaKalemleri()
        {
            try
            {
                int rowHandle = gvFaturalar.FocusedRowHandle;
                StatusCode StatusCode = (StatusCode)gvFaturalar.GetRowCellValue(rowHandle, "StatusCode");
                if (StatusCode == StatusCode.NetsisYokLogoVar)
                {
                    MessageBox.Show("Fatura Netsis'te bulunamadı.");
                    return;
                }
                UIClass.LoadingPanel("Fatura Bilgileri Getiriliyor...");
                if (rowHandle >= 0)
                {
                    string NetsisBelgeNo = (string)gvFaturalar.GetRowCellValue(rowHandle, "NetsisBelgeNo");
                    string CariAd = (string)gvFaturalar.GetRowCellValue(rowHandle, "CariAdi");

                    if (!string.IsNullOrWhiteSpace(NetsisBelgeNo) && (StatusCode == StatusCode.NetsisVarLogoVar || StatusCode == StatusCode.NetsisVarLogoYok))
                    {
                        // The lines are looked up only by the Netsis document number of the row.
                        var faturakalemleri = AllMetods.NetsisFaturaKalemleri(NetsisBelgeNo);
                        FaturaKalemleri fkalem = new FaturaKalemleri
                        {
                            faturaKalemleri = faturakalemleri,
                            CariAdi = CariAd
                        };
                        fkalem.Show();
                    }
                    else if (string.IsNullOrWhiteSpace(NetsisBelgeNo))
                    {
                        MessageBox.Show($"Netsis fatura no okunamadı");
                        return;
                    }
                    else
                    {
                        MessageBox.Show($"Bilinmeyen bir hata oluştu.");
                        return;
                    }
                }
                UIClass.LoadingPanel(false);
            }
            catch (Exception ex)
            {
                UIClass.LoadingPanel(false);
                AllMetods.DosyayaYaz($"HATANIN OLUŞTUĞU METOD : frmSatisIrsaliye --> FaturaGoruntule \nTARİH : {DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}\n{ex}");
            }
        }
        /// <summary>
        /// Gathers the provider files of all selected rows and opens the mail dialog with them
        /// attached. Matbu rows, Netsis-only rows and rows with a blank uuid are skipped, and
        /// failed fetches are left out without a message. The mail dialog still opens if no file
        /// was gathered.
        /// </summary>
        private void MailGonder()
        {
            ELogoMethodsSvc svcLogo = null;
            try
            {
                List<string> dosyalar = new List<string>();
                UIClass.LoadingPanel("Belge alınıyor...");
                // GetSelectedRows returns the rows ticked in the checkbox column, in selection
                // order, within the current binding.
                var rowHandles = gvFaturalar.GetSelectedRows().ToList();
                svcLogo = new ELogoMethodsSvc();
                string aciklama = "";
                string aciklamaBaslik = MailBaslik;
                foreach (var rowHandle in rowHandles)
                {
                    BelgeTip belgeTip = (BelgeTip)gvFaturalar.GetRowCellValue(rowHandle, "BelgeTip");
                    StatusCode StatusCode = (StatusCode)gvFaturalar.GetRowCellValue(rowHandle, "StatusCode");
                    if (belgeTip != BelgeTip.Matbu && StatusCode != StatusCode.NetsisVarLogoYok)
                    {
                        if (rowHandle >= 0)
                        {
                            string efatUuid = (string)gvFaturalar.GetRowCellValue(rowHandle, "EFatUUid");
                            string efatBelgeNo = (string)gvFaturalar.GetRowCellValue(rowHandle, "EFatBelgeNo");
                            string CariAd = (string)gvFaturalar.GetRowCellValue(rowHandle, "CariAdi");

                            if (!string.IsNullOrWhiteSpace(efatUuid))
                            {
                                if (StatusCode == StatusCode.NetsisVarLogoVar || StatusCode == StatusCode.NetsisYokLogoVar)
                                {
                                    ECheckFaturaServis.Tools.DOCUMENTTYPE docType;
                                    if (belgeTip == BelgeTip.EFatura)
                                        docType = ECheckFaturaServis.Tools.DOCUMENTTYPE.invoice;
                                    else if (belgeTip == BelgeTip.EArsiv)
                                        docType = ECheckFaturaServis.Tools.DOCUMENTTYPE.earchive;
                                    else
                                        docType = ECheckFaturaServis.Tools.DOCUMENTTYPE.shipment;

                                    var sonuc = svcLogo.GetDocument(docType, efatUuid, efatBelgeNo);
                                    if (sonuc.SonucTuru == Enums.SonucTuru.Basarili)
                                    {
                                        var filepaths = (List<string>)sonuc.ExtraData;
                                        // Only the first path of each result is attached, one file
                                        // per document.
                                        dosyalar.Add(filepaths.FirstOrDefault());
                                        // The body starts with the account names, each followed by
                                        // a comma. Rows A and B give "A,B, firmasına ait
                                        // e-irsaliyeler ektedir. Bilginize.".
                                        aciklama += CariAd + ",";
                                    }
                                }
                            }
                        }
                    }
                }
                aciklama += " firmasına ait " + MailBelgeler + " ektedir. Bilginize.";
                MailBilgileri mail = new MailBilgileri(aciklamaBaslik, aciklama);
                mail.dosyaYollari = dosyalar;
                // The selection is cleared only when the dialog returns OK, so after a cancel the
                // same rows can be sent again.
                if (mail.ShowDialog() == DialogResult.OK)
                {
                    gvFaturalar.ClearSelection();
                }

                svcLogo.Logout();
                UIClass.LoadingPanel(false);
            }
            catch (Exception ex)
            {
                svcLogo?.Logout();
                UIClass.LoadingPanel(false);
                AllMetods.DosyayaYaz($"HATANIN OLUŞTUĞU METOD : frmSatisIrsaliye --> MailGonder \nTARİH : {DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}\n{ex}");
            }
        }

        private void gvFaturalar_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The items act on the focused row, so they go only into the menu of a row.
            if (e.MenuType != GridMenuType.Row)
                return;
            // Reading SatirMenuOgeleri creates new items, so each popup gets fresh items.
            foreach (DXMenuItem item in this.SatirMenuOgeleri)
            {
                e.Menu.Items.Add(item);
            }
        }

        /// <summary>
        /// Downloads the selected rows' documents into a folder named after the filter range and
        /// reports how many succeeded. At least one selected row is required.
        /// </summary>
        private void btnIndir_Click(object sender, EventArgs e)
        {
            try
            {
                indirmeSayisi = 0;
                var rowHandles = gvFaturalar.GetSelectedRows().ToList();
                if (rowHandles.Count == 0)
                {
                    MessageBox.Show("Lütfen indrimek istediğiniz faturaları seçiniz");
                    return;
                }
                // One folder per filter range. For example, a range from 1 to 28 February gives a
                // name like 01.02.YYYY-28.02.YYYY under the screen's folder (DosyaKlasoru).
                string aradakiTarih = dtFiltreBasTarih.DateTime.ToString("dd.MM.yyyy") + "-" + dtFiltreBitTarih.DateTime.ToString("dd.MM.yyyy");
                // The path is joined with a backslash, and the date text contains only digits,
                // dots and a dash.
                string dosyaYolu = DosyaKlasoru + "\\" + aradakiTarih;
                // A failure to create the folder is ignored and the downloads go ahead. Any
                // resulting failure shows up only as a lower count in the final message.
                try
                {
                    ECheckData.FileOperation.CreateFolder(dosyaYolu);
                }
                catch (Exception)
                {
                }
                // svcDown must be set before the loop because FaturaIndir uses it directly.
                svcDown = new ELogoMethodsSvc();
                UIClass.LoadingPanel("İndirme bekleniyor...");
                foreach (var rowHandle in rowHandles)
                {
                    // FaturaIndir catches its own errors, so one failing row does not stop the
                    // others.
                    FaturaIndir(rowHandle, dosyaYolu);
                }
                svcDown.Logout();
                UIClass.LoadingPanel(false);
                // Only successful downloads are counted. With 5 selected rows of which 1 is Matbu,
                // 1 is Netsis-only and 3 succeed, the message reports 3.
                MessageBox.Show(string.Format("{0} adet belge {1} indirildi..", indirmeSayisi, dosyaYolu));

                // The selection is cleared after every run, whatever the count.
                gvFaturalar.ClearSelection();
            }
            catch (Exception ex)
            {
                svcDown?.Logout();
                UIClass.LoadingPanel(false);
                MessageBox.Show(ex.Message);
                AllMetods.DosyayaYaz($"HATANIN OLUŞTUĞU METOD : frmSatisIrsaliye --> btnIndir_Click \nTARİH : {DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}\n{ex}");
            }
        }
        /// <summary>
        /// Downloads one row's provider document into dosyaYolu and adds 1 to indirmeSayisi on
        /// success. It uses the same row filters and the same type-to-document mapping as
        /// MailGonder. Skipped rows return silently.
        /// </summary>
        private void FaturaIndir(int rowHandle, string dosyaYolu)
        {
            try
            {
                BelgeTip belgeTip = (BelgeTip)gvFaturalar.GetRowCellValue(rowHandle, "BelgeTip");
                StatusCode StatusCode = (StatusCode)gvFaturalar.GetRowCellValue(rowHandle, "StatusCode");
                if (belgeTip == BelgeTip.Matbu)
                {
                    return;
                }
                if (StatusCode == StatusCode.NetsisVarLogoYok)
                {
                    return;
                }
                if (rowHandle >= 0)
                {
                    string efatUuid = (string)gvFaturalar.GetRowCellValue(rowHandle, "EFatUUid");
                    string efatBelgeNo = (string)gvFaturalar.GetRowCellValue(rowHandle, "EFatBelgeNo");

                    if (!string.IsNullOrWhiteSpace(efatUuid))
                    {
                        if (StatusCode == StatusCode.NetsisVarLogoVar || StatusCode == StatusCode.NetsisYokLogoVar)
                        {
                            ECheckFaturaServis.Tools.DOCUMENTTYPE docType;
                            if(belgeTip == BelgeTip.EFatura)
                                docType = ECheckFaturaServis.Tools.DOCUMENTTYPE.invoice;
                            else if (belgeTip == BelgeTip.EArsiv)
                                docType = ECheckFaturaServis.Tools.DOCUMENTTYPE.earchive;
                            else
                                docType = ECheckFaturaServis.Tools.DOCUMENTTYPE.shipment;

                            // Unlike GetDocument, this call is given the target folder.
                            var result = svcDown.GetDocumentOnlyDown(docType, efatUuid, efatBelgeNo, dosyaYolu);
                            if (result.SonucTuru == Enums.SonucTuru.Basarili)
                            {
                                indirmeSayisi += 1;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The panel is closed here, so the remaining rows of the same run download without
                // it.
                UIClass.LoadingPanel(false);
                AllMetods.DosyayaYaz($"HATANIN OLUŞTUĞU METOD : frmSatisIrsaliye --> FaturaGoruntule \nTARİH : {DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}\n{ex}");
            }
        }

        /// <summary>
        /// Refuses to start when any of the four mail settings is null or empty, or when no row is
        /// selected. Otherwise MailGonder does the work.
        /// </summary>
        private void btnGonder_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(StaticClass.MailAdres) || string.IsNullOrEmpty(StaticClass.MailSifre) || string.IsNullOrEmpty(StaticClass.SmptAdres) || string.IsNullOrEmpty(StaticClass.SmptPort))
            {
                MessageBox.Show("Mail Parametre Bilgileri Eksik. Lütfen Tamamlayınız!");
                return;
            }
            var rowHandles = gvFaturalar.GetSelectedRows().ToList();
            if (rowHandles.Count == 0)
            {
                MessageBox.Show("Lütfen göndermek istediğiniz faturaları seçiniz");
                return;
            }
            MailGonder();
        }
    }
}
