namespace Pellelix
{
    partial class frmMenu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenu));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAlisFat = new DevExpress.XtraBars.BarButtonItem();
            this.btnSatisFat = new DevExpress.XtraBars.BarButtonItem();
            this.btnRaporlar = new DevExpress.XtraBars.BarButtonItem();
            this.btnParametre = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlisIrs = new DevExpress.XtraBars.BarButtonItem();
            this.btnSatisIrs = new DevExpress.XtraBars.BarButtonItem();
            this.btnArsiv = new DevExpress.XtraBars.BarButtonItem();
            this.btnSirketDegistir = new DevExpress.XtraBars.BarHeaderItem();
            this.txtStatusSirketBilgisi = new DevExpress.XtraBars.BarStaticItem();
            this.btnMuavin = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbIrsaliye = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnAlisFat,
            this.btnSatisFat,
            this.btnRaporlar,
            this.btnParametre,
            this.btnAlisIrs,
            this.btnSatisIrs,
            this.btnArsiv,
            this.btnSirketDegistir,
            this.txtStatusSirketBilgisi,
            this.btnMuavin});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 15;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.PageHeaderItemLinks.Add(this.btnSirketDegistir);
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.Size = new System.Drawing.Size(1278, 158);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // btnAlisFat
            // 
            this.btnAlisFat.Caption = "Alış Faturaları";
            this.btnAlisFat.Id = 1;
            this.btnAlisFat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAlisFat.ImageOptions.SvgImage")));
            this.btnAlisFat.Name = "btnAlisFat";
            this.btnAlisFat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlisFat_ItemClick);
            // 
            // btnSatisFat
            // 
            this.btnSatisFat.Caption = "E-Fatura";
            this.btnSatisFat.Id = 2;
            this.btnSatisFat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSatisFat.ImageOptions.SvgImage")));
            this.btnSatisFat.Name = "btnSatisFat";
            this.btnSatisFat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSatisFat_ItemClick);
            // 
            // btnRaporlar
            // 
            this.btnRaporlar.Caption = "KDV Raporu";
            this.btnRaporlar.Id = 4;
            this.btnRaporlar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRaporlar.ImageOptions.SvgImage")));
            this.btnRaporlar.Name = "btnRaporlar";
            this.btnRaporlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRaporlar_ItemClick);
            // 
            // btnParametre
            // 
            this.btnParametre.Caption = "Program Parametreleri";
            this.btnParametre.Id = 6;
            this.btnParametre.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnParametre.ImageOptions.SvgImage")));
            this.btnParametre.Name = "btnParametre";
            this.btnParametre.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnParametre_ItemClick);
            // 
            // btnAlisIrs
            // 
            this.btnAlisIrs.Caption = "Alış  İrsaliyeleri";
            this.btnAlisIrs.Id = 7;
            this.btnAlisIrs.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAlisIrs.ImageOptions.SvgImage")));
            this.btnAlisIrs.Name = "btnAlisIrs";
            this.btnAlisIrs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlisIrs_ItemClick);
            // 
            // btnSatisIrs
            // 
            this.btnSatisIrs.Caption = "Satış İrsaliyeleri";
            this.btnSatisIrs.Id = 8;
            this.btnSatisIrs.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSatisIrs.ImageOptions.SvgImage")));
            this.btnSatisIrs.Name = "btnSatisIrs";
            this.btnSatisIrs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSatisIrs_ItemClick);
            // 
            // btnArsiv
            // 
            this.btnArsiv.Caption = "E-Arşiv";
            this.btnArsiv.Id = 11;
            this.btnArsiv.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnArsiv.ImageOptions.SvgImage")));
            this.btnArsiv.Name = "btnArsiv";
            this.btnArsiv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArsiv_ItemClick);
            // 
            // btnSirketDegistir
            // 
            this.btnSirketDegistir.Caption = "Pellelix";
            this.btnSirketDegistir.Id = 12;
            this.btnSirketDegistir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSirketDegistir.ImageOptions.SvgImage")));
            this.btnSirketDegistir.Name = "btnSirketDegistir";
            this.btnSirketDegistir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSirketDegistir_ItemClick);
            // 
            // txtStatusSirketBilgisi
            // 
            this.txtStatusSirketBilgisi.Caption = "barStaticItem1";
            this.txtStatusSirketBilgisi.Id = 13;
            this.txtStatusSirketBilgisi.Name = "txtStatusSirketBilgisi";
            // 
            // btnMuavin
            // 
            this.btnMuavin.Caption = "Muavin Raporu";
            this.btnMuavin.Id = 14;
            this.btnMuavin.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMuavin.ImageOptions.Image")));
            this.btnMuavin.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnMuavin.ImageOptions.LargeImage")));
            this.btnMuavin.Name = "btnMuavin";
            this.btnMuavin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMuavin_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroup1,
            this.rbIrsaliye,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Pellelix";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnAlisFat);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "A L I Ş";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSatisFat);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnArsiv);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "S A T I Ş";
            // 
            // rbIrsaliye
            // 
            this.rbIrsaliye.ItemLinks.Add(this.btnAlisIrs);
            this.rbIrsaliye.ItemLinks.Add(this.btnSatisIrs);
            this.rbIrsaliye.Name = "rbIrsaliye";
            this.rbIrsaliye.Text = "eİrsaliye";
            this.rbIrsaliye.Visible = false;
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnRaporlar);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnMuavin);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "R A P O R";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnParametre);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "E D S";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.txtStatusSirketBilgisi);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 775);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1278, 24);
            // 
            // documentManager1
            // 
            this.documentManager1.MdiParent = this;
            this.documentManager1.MenuManager = this.ribbonControl1;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // frmMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1278, 799);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmMenu.IconOptions.Icon")));
            this.IconOptions.Image = global::Pellelix.Properties.Resources.PELLELIXIco;
            this.IsMdiContainer = true;
            this.Name = "frmMenu";
            this.Ribbon = this.ribbonControl1;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Pellelix - Elektronik Belge Denetleme Sistemi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMenu_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMenu_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnAlisFat;
        private DevExpress.XtraBars.BarButtonItem btnSatisFat;
        private DevExpress.XtraBars.BarButtonItem btnRaporlar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnParametre;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraBars.BarButtonItem btnAlisIrs;
        private DevExpress.XtraBars.BarButtonItem btnSatisIrs;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbIrsaliye;
        private DevExpress.XtraBars.BarButtonItem btnArsiv;
        private DevExpress.XtraBars.BarHeaderItem btnSirketDegistir;
        private DevExpress.XtraBars.BarStaticItem txtStatusSirketBilgisi;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnMuavin;
    }
}
