/*
 * Lets the user pick a business and branch of the Netsis company at startup, then loads that
 * branch's saved settings into StaticClass before any of its windows open. On load the Netsis
 * connection values are read from the ini file into StaticClass, and the list of businesses fills
 * cmIsletme. Picking a business fills cmSube with that business's branches. The login button
 * copies the choice into StaticClass and makes sure the company, business and branch exist in the
 * JSON settings tree, then writes the tree back. It then copies the branch's stored blocks into
 * StaticClass and opens the next window modally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ECheckData;
using ECheckData.Data;
using Newtonsoft.Json;

namespace Pellelix
{
    /// <summary>
    /// The branch choice: the business and branch of the Netsis company are picked here before
    /// frmMenu (or, for a branch never saved, frmParametreler_1) opens.
    /// </summary>
    public partial class frmGiris : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads and writes the JSON settings tree stored at StaticClass.veriTabani.
        /// </summary>
        readonly FileMethod fm = new FileMethod();
        /// <summary>
        /// The ini file at AppPath + Cfg holds the Netsis connection under the PELLELIX section.
        /// </summary>
        readonly IniFiles myIni = new IniFiles(StaticClass.AppPath + StaticClass.Cfg);

        public frmGiris()
        {
            InitializeComponent();
        }

        private void frmGiris_Load(object sender, EventArgs e)
        {
            try
            {
                // With no Netsis server set yet, the connection and company are entered first.
                if (string.IsNullOrEmpty(myIni.Read("PELLELIX", "NetsisServer")))
                {
                    // ShowDialog blocks, so the ini is read below only after this window has
                    // closed.
                    using (frmParametreler frm = new frmParametreler())
                        frm.ShowDialog();
                }
                StaticClass.NetsisServer = myIni.Read("PELLELIX", "NetsisServer");
                StaticClass.NetsisSqlUser = myIni.Read("PELLELIX", "NetsisSqlUser");
                // The password is kept encrypted in the ini and is decrypted only once it is
                // copied into StaticClass.
                StaticClass.NetsisSqlPass = myIni.DecryptString(myIni.Read("PELLELIX", "NetsisSqlPass"));
                StaticClass.NetsisSirket = myIni.Read("PELLELIX", "NetsisSirket");
                Text = "Giriş - " + StaticClass.NetsisSirket;

                cmIsletme.DisplayMember = "ADI";
                cmIsletme.DataSource = AllMetods.IsletmeListesi();
                // Binding the list selects the first business, which raises
                // cmIsletme_SelectedIndexChanged and fills cmSube. Resetting to -1 raises it again
                // with no item, which sets cmSube's source to null, so the user must pick both
                // lists.
                cmIsletme.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                // A failure is only written to the log file and the form still opens, with
                // whatever had loaded before the error.
                AllMetods.DosyayaYaz("HATANIN OLUŞTUĞU METOD : frmGiris --> frmGiris_Load() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
            }
        }

        private void cmIsletme_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmSube.DisplayMember = "UNVAN";
            // With no business selected, for example right after the reset in frmGiris_Load, the
            // branch list is bound to null and stays empty.
            cmSube.DataSource = cmIsletme.SelectedItem is IsletmeBilgi isletme ? AllMetods.SubeListesi(isletme.ISLETME_KODU) : null;
            cmSube.SelectedIndex = -1;
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            IsletmeBilgi isletmeBilgi = cmIsletme.SelectedItem as IsletmeBilgi;
            SubeBilgileri subeBilgi = cmSube.SelectedItem as SubeBilgileri;
            // Both lists must have a selected item; otherwise nothing is stored in StaticClass and
            // no window opens.
            if (isletmeBilgi == null || subeBilgi == null)
            {
                MessageBox.Show("İşletme ve şube seçiniz.");
                return;
            }
            // The codes are stored as strings because the settings tree matches isletmeKodu and
            // subekodu as strings.
            StaticClass.NetsisIsletme = isletmeBilgi.ISLETME_KODU.ToString();
            StaticClass.NetsisIsletmeText = isletmeBilgi.ADI;
            StaticClass.NetsisSube = subeBilgi.SUBE_KODU.ToString();
            StaticClass.NetsisSubeText = subeBilgi.UNVAN;

            // The company, business and branch are added to the settings tree when missing; a new
            // branch starts with prmKayit false. If the tree can't be written, the choice stays open.
            List<Sirket> sirketList = JsonConvert.DeserializeObject<List<Sirket>>(fm.JsonDosyadanOku(StaticClass.veriTabani)) ?? new List<Sirket>();
            // The company is matched by the name read from the ini. For example, a first login to
            // a new branch of a known business adds only one Sube under the existing Sirket and
            // Isletme.
            Sirket sirket = sirketList.FirstOrDefault(s => s.sirketKodu == StaticClass.NetsisSirket);
            if (sirket == null)
                sirketList.Add(sirket = new Sirket { sirketKodu = StaticClass.NetsisSirket, isletme = new List<Isletme>() });
            Isletme isletme = sirket.isletme.FirstOrDefault(s => s.isletmeKodu == StaticClass.NetsisIsletme);
            if (isletme == null)
                sirket.isletme.Add(isletme = new Isletme { isletmeKodu = StaticClass.NetsisIsletme, sube = new List<Sube>() });
            Sube sube = isletme.sube.FirstOrDefault(s => s.subekodu == StaticClass.NetsisSube);
            if (sube == null)
                isletme.sube.Add(sube = new Sube { subekodu = StaticClass.NetsisSube });
            try
            {
                // The whole tree is written back on every login, even when nothing was added.
                fm.JsonDosyayaYaz(JsonConvert.SerializeObject(sirketList), StaticClass.veriTabani);
            }
            catch (Exception)
            {
                // On a write error the form stays open, but StaticClass already holds the chosen
                // business and branch codes.
                MessageBox.Show("İşleminiz gerçekleştirilirken hata meydana geldi.");
                return;
            }

            // Each block is copied only when the branch has one; a missing block leaves those
            // StaticClass fields as they were.
            if (sube.logo != null)
            {
                StaticClass.LogoUser = sube.logo.kullaniciAdi;
                StaticClass.LogoPass = sube.logo.sifre;
                StaticClass.ArsivSeri = sube.logo.ArsivSeriNo;
                StaticClass.FaturaSeri = sube.logo.FaturaSeriNo;
                StaticClass.BelgeNoGibKullan = sube.logo.BelgeNoGibKullan;
            }
            if (sube.klasor != null)
            {
                StaticClass.AlisFatDosyaYolu = sube.klasor.alisFatYol;
                StaticClass.SatisFatDosyaYolu = sube.klasor.satisFatYol;
                StaticClass.ArsivDosyaYolu = sube.klasor.arsivYol;
                StaticClass.AlisIrsDosyaYolu = sube.klasor.alisIrsYol;
                StaticClass.SatisIrsDosyaYolu = sube.klasor.satisIrsYol;
            }
            if (sube.mail != null)
            {
                StaticClass.MailAdres = sube.mail.mailAdres;
                StaticClass.MailSifre = sube.mail.mailSifre;
                StaticClass.MailUnvan = sube.mail.mailUnvan;
                StaticClass.SmptAdres = sube.mail.smptAdres;
                StaticClass.SmptPort = sube.mail.smptPort;
                StaticClass.Ssl = sube.mail.ssl;
            }
            if (sube.diger != null)
                StaticClass.MerkezMi = sube.diger.merkezMi;

            // The choice window stays hidden while the branch's windows run, and the program ends
            // with them.
            Hide();
            // The prmKayit flag chooses the next window. frmParametreler_1 gets the same in-memory
            // list that was just written, not a fresh read of the file.
            if (sube.prmKayit)
                new frmMenu().ShowDialog();
            else
                new frmParametreler_1(sirketList).ShowDialog();
            Close();
        }
    }
}
