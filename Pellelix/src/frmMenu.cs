/*
 * The application's main ribbon window: it hosts every working screen as an MDI child in a tabbed
 * document manager and shows the current company and branch in the status bar. On construction it
 * also builds the folder tree for invoice, archive and dispatch files, and fills in any storage
 * path the shared static settings left empty. Each ribbon button handler follows one pattern:
 * search the open children for a form of the wanted type, restore and focus it if found, otherwise
 * create one, attach it here and show it. Closing asks for confirmation and then exits the whole
 * application.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using ECheckData;

namespace Pellelix
{
    public partial class frmMenu : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        IniFiles myIni = new IniFiles(ECheckData.Data.StaticClass.AppPath + ECheckData.Data.StaticClass.Cfg);
       
        public frmMenu()
        {
            // Must run first, because the status item and header item captioned below are only
            // created inside InitializeComponent.
            InitializeComponent();

            try
            {

                // String concatenation treats a null company or branch as empty, so with neither
                // set the caption becomes just " - ".
                txtStatusSirketBilgisi.Caption = ECheckData.Data.StaticClass.NetsisSirket + " - " + ECheckData.Data.StaticClass.NetsisSubeText;

                // Failures while creating folders are swallowed here so the Log and Temp setup
                // below still runs. A failure stops every folder and default path after the
                // failing step, though.
                try
                {
                    btnSirketDegistir.Caption = "Şirket Değiştir";

                    // Folders are created level by level: AppPath, PELLELIXFatura, company,
                    // business, branch. The business and branch segments are joined with a
                    // backslash followed by a space, and the yol string uses the same form. For
                    // company X, business Y and branch Z it gives AppPath\PELLELIXFatura\X\ Y\ Z,
                    // so both lines must change together.
                    ECheckData.FileOperation.CreateFolder(ECheckData.Data.StaticClass.AppPath);
                    ECheckData.FileOperation.CreateFolder(ECheckData.Data.StaticClass.AppPath + @"\PELLELIXFatura");

                    ECheckData.FileOperation.CreateFolder(ECheckData.Data.StaticClass.AppPath + @"\PELLELIXFatura" + @"\" + ECheckData.Data.StaticClass.NetsisSirket);
                    ECheckData.FileOperation.CreateFolder(ECheckData.Data.StaticClass.AppPath + @"\PELLELIXFatura" + @"\" + ECheckData.Data.StaticClass.NetsisSirket + @"\ " + ECheckData.Data.StaticClass.NetsisIsletmeText);
                    string yol = ECheckData.Data.StaticClass.AppPath + @"\PELLELIXFatura" + @"\" + ECheckData.Data.StaticClass.NetsisSirket + @"\ " + ECheckData.Data.StaticClass.NetsisIsletmeText + @"\ " + ECheckData.Data.StaticClass.NetsisSubeText;

                    ECheckData.FileOperation.CreateFolder(yol);

                    // Each document type's path is only defaulted when it is null or empty. A path
                    // already filled in is kept as is, and no folder is created for it here.
                    if (string.IsNullOrEmpty(ECheckData.Data.StaticClass.AlisFatDosyaYolu))
                    {
                        string alisFatYol = yol + @"\AlisFaturalari";
                        ECheckData.FileOperation.CreateFolder(alisFatYol);
                        ECheckData.Data.StaticClass.AlisFatDosyaYolu = alisFatYol;
                    }

                    if (string.IsNullOrEmpty(ECheckData.Data.StaticClass.SatisFatDosyaYolu))
                    {
                        string satisFatYol = yol + @"\SatisFaturalari";
                        ECheckData.FileOperation.CreateFolder(satisFatYol);
                        ECheckData.Data.StaticClass.SatisFatDosyaYolu = satisFatYol;
                    }

                    if (string.IsNullOrEmpty(ECheckData.Data.StaticClass.ArsivDosyaYolu))
                    {
                        string arsivYol = yol + @"\Arsivler";
                        ECheckData.FileOperation.CreateFolder(arsivYol);
                        ECheckData.Data.StaticClass.ArsivDosyaYolu = arsivYol;
                    }

                    if (string.IsNullOrEmpty(ECheckData.Data.StaticClass.AlisIrsDosyaYolu))
                    {
                        string alisIrsYol = yol + @"\AlisIrsaliyeleri";
                        ECheckData.FileOperation.CreateFolder(alisIrsYol);
                        ECheckData.Data.StaticClass.AlisIrsDosyaYolu = alisIrsYol;
                    }

                    if (string.IsNullOrEmpty(ECheckData.Data.StaticClass.SatisIrsDosyaYolu))
                    {
                        string satisIrsYol = yol + @"\SatisIrsaliyeleri";
                        ECheckData.FileOperation.CreateFolder(satisIrsYol);
                        ECheckData.Data.StaticClass.SatisIrsDosyaYolu = satisIrsYol;
                    }
                }
                catch (Exception) { }

                // The stored log and temp paths are built from GetExePath() and end with a
                // backslash, so a file name can be appended directly, as the DosyaYolu line does.
                // If a folder check fails, the path keeps its earlier value.
                ECheckData.FileOperation.CreateFolder("Log");
                if (ECheckData.FileOperation.DirectoryExists("Log"))
                {
                    ECheckData.Data.StaticClass.LogYolu = System.IO.Path.Combine(ECheckData.FileOperation.GetExePath(), @"Log\");
                }
                ECheckData.FileOperation.CreateFolder("Temp");
                if (ECheckData.FileOperation.DirectoryExists("Temp"))
                {
                    ECheckData.Data.StaticClass.TempYolu = System.IO.Path.Combine(ECheckData.FileOperation.GetExePath(), @"Temp\");
                }
                // The daily log file is named after today's date in the current culture's short
                // date format (a slash made a dot), so all entries from one day go to one file. If
                // LogYolu was not set above, the name is just the date plus ".txt".
                ECheckData.Data.StaticClass.DosyaYolu = ECheckData.Data.StaticClass.LogYolu + DateTime.Now.ToShortDateString().Replace("/", ".") + ".txt";
            }
            catch (Exception ex)
            {
                // Any other error is written through DosyayaYaz with this constructor's name and a
                // yyyy-MM-dd HH:mm:ss timestamp. The form still opens with whatever settings were
                // reached.
                ECheckData.Data.AllMetods.DosyayaYaz("HATANIN OLUŞTUĞU METOD : frmMenu --> public frmMenu() " + "\nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex.ToString());
            }
        }

        /// <summary>
        /// The search makes this screen single-instance. The is test also matches subclasses of
        /// frmParametreler, and the first match found wins.
        /// </summary>
        private void btnParametre_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmbase in this.MdiChildren)
            {
                if (frmbase is frmParametreler)
                {
                    if (frmbase.WindowState == FormWindowState.Minimized)
                        frmbase.WindowState = FormWindowState.Normal;
                    frmbase.Focus();

                    return;
                }
            }
            frmParametreler frm = new frmParametreler();
            // Setting MdiParent before Show lets the document manager, whose MdiParent is this
            // form, present the child as a tab instead of a separate window.
            frm.MdiParent = this;

            frm.Show();
        }

        private void btnAlisFat_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmbase in this.MdiChildren)
            {
                if (frmbase is frmAlisFat)
                {
                    if (frmbase.WindowState == FormWindowState.Minimized)
                        frmbase.WindowState = FormWindowState.Normal;
                    frmbase.Focus();

                    return;
                }
            }
            frmAlisFat frm = new frmAlisFat();
            frm.MdiParent = this;

            frm.Show();
        }

        private void btnSatisFat_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmbase in this.MdiChildren)
            {
                if (frmbase is frmSatisFat)
                {
                    if (frmbase.WindowState == FormWindowState.Minimized)
                        frmbase.WindowState = FormWindowState.Normal;
                    frmbase.Focus();

                    return;
                }
            }
            frmSatisFat frm = new frmSatisFat();
            frm.MdiParent = this;

            frm.Show();
        }

        /// <summary>
        /// Runs only if FormClosing was not cancelled. Application.Exit then closes any remaining
        /// forms and ends the message loop.
        /// </summary>
        private void frmMenu_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void btnRaporlar_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmbase in this.MdiChildren)
            {
                if (frmbase is frmRapor)
                {
                    if (frmbase.WindowState == FormWindowState.Minimized)
                        frmbase.WindowState = FormWindowState.Normal;
                    frmbase.Focus();

                    return;
                }
            }
            frmRapor frm = new frmRapor();
            frm.MdiParent = this;

            frm.Show();
        }

        private void btnArsiv_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmbase in this.MdiChildren)
            {
                if (frmbase is frmSatisArsiv)
                {
                    if (frmbase.WindowState == FormWindowState.Minimized)
                        frmbase.WindowState = FormWindowState.Normal;
                    frmbase.Focus();

                    return;
                }
            }
            frmSatisArsiv frm = new frmSatisArsiv();
            frm.MdiParent = this;

            frm.Show();
        }

        private void btnAlisIrs_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmbase in this.MdiChildren)
            {
                if (frmbase is frmAlisIrsaliye)
                {
                    if (frmbase.WindowState == FormWindowState.Minimized)
                        frmbase.WindowState = FormWindowState.Normal;
                    frmbase.Focus();

                    return;
                }
            }
            frmAlisIrsaliye frm = new frmAlisIrsaliye();
            frm.MdiParent = this;

            frm.Show();
        }

        private void btnSatisIrs_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmbase in this.MdiChildren)
            {
                // Unlike the other handlers, this compares the exact type, so an open subclass of
                // frmSatisIrsaliye is not reused and a new form is created.
                if (frmbase.GetType() == typeof(frmSatisIrsaliye))
                {
                    if (frmbase.WindowState == FormWindowState.Minimized)
                        frmbase.WindowState = FormWindowState.Normal;
                    frmbase.Focus();

                    return;
                }
            }
            frmSatisIrsaliye frm = new frmSatisIrsaliye();
            frm.MdiParent = this;

            frm.Show();
        }

        private void btnSirketDegistir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only a Yes answer restarts. Any other result leaves the current session untouched.
            if (MessageBox.Show("Şirket değiştirmek istiyor musunuz?", "Şirket Değiştir", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                
                try
                {
                    // PELLELIX.exe is started from the startup folder and the current process is
                    // then killed at once. The kill skips the FormClosing confirmation and the
                    // FormClosed exit. If starting fails, the empty catch swallows the error
                    // before Kill is reached, and this instance keeps running.
                    System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "PELLELIX.exe"));
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
                catch { }
            }

        }

        private void frmMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an explicit No cancels. On Yes the close goes on to frmMenu_FormClosed, which
            // exits the application.
            if (MessageBox.Show("Uygulamayı kapatmak istiyor musunuz?", "Uygulamayı Kapat", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        private void btnMuavin_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmbase in this.MdiChildren)
            {
                if (frmbase is frmMuavin)
                {
                    if (frmbase.WindowState == FormWindowState.Minimized)
                        frmbase.WindowState = FormWindowState.Normal;
                    frmbase.Focus();

                    return;
                }
            }
            frmMuavin frm = new frmMuavin();
            frm.MdiParent = this;

            frm.Show();
        }
    }
}
