#pragma warning disable 1591

namespace Pellelix
{
    partial class frmSatisIrsaliye
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit dtFiltreBasTarih;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.DateEdit dtFiltreBitTarih;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraGrid.GridControl grFaturalar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFaturalar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnFiltrele;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn grBelgeTarih;
        private DevExpress.XtraGrid.Columns.GridColumn grBelgeTip;
        private DevExpress.XtraGrid.Columns.GridColumn grEfatUuid;
        private DevExpress.XtraGrid.Columns.GridColumn grBelgeNo;
        private DevExpress.XtraGrid.Columns.GridColumn grCariVkn;
        private DevExpress.XtraGrid.Columns.GridColumn grCariAd;
        private DevExpress.XtraGrid.Columns.GridColumn grAraToplam;
        private DevExpress.XtraGrid.Columns.GridColumn grKdvTutari;
        private DevExpress.XtraGrid.Columns.GridColumn grGenelToplam;
        private DevExpress.XtraGrid.Columns.GridColumn grBrutToplam;
        private DevExpress.XtraGrid.Columns.GridColumn grSatirIsk;
        private DevExpress.XtraGrid.Columns.GridColumn grDovizTipAciklama;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.Label lblNetsisSayisi;
        private System.Windows.Forms.Label lblLogoSayisi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraGrid.Columns.GridColumn grCariKod;
        private DevExpress.XtraGrid.Columns.GridColumn grNetsisBelgeNo;
        private DevExpress.XtraGrid.Columns.GridColumn grNetsisAraToplam;
        private DevExpress.XtraGrid.Columns.GridColumn grNetsisKdvToplam;
        private DevExpress.XtraGrid.Columns.GridColumn grNetsisGenelToplam;
        private DevExpress.XtraGrid.Columns.GridColumn grNetsisBrutToplam;
        private DevExpress.XtraGrid.Columns.GridColumn grNetsisSatirIskToplam;
        private DevExpress.XtraGrid.Columns.GridColumn grNetsisDovizTipi;
        private DevExpress.XtraEditors.SimpleButton btnNetsisdeYok;
        private DevExpress.XtraEditors.SimpleButton btnLogodaYok;
        private DevExpress.XtraEditors.SimpleButton btnSorunYok;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.Columns.GridColumn grStatus;
        private DevExpress.XtraGrid.Columns.GridColumn grToplamFark;
        private DevExpress.XtraGrid.Columns.GridColumn grEkAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn grBelgeTipAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn grStatusFatura;
        private DevExpress.XtraGrid.Columns.GridColumn grProfileID;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.SimpleButton btnIndir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraEditors.SimpleButton btnGonder;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraGrid.Columns.GridColumn grSube;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSatisIrsaliye));
            panel1 = new System.Windows.Forms.Panel();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            btnGonder = new DevExpress.XtraEditors.SimpleButton();
            btnIndir = new DevExpress.XtraEditors.SimpleButton();
            btnNetsisdeYok = new DevExpress.XtraEditors.SimpleButton();
            btnLogodaYok = new DevExpress.XtraEditors.SimpleButton();
            btnSorunYok = new DevExpress.XtraEditors.SimpleButton();
            lblNetsisSayisi = new System.Windows.Forms.Label();
            lblLogoSayisi = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            btnFiltrele = new DevExpress.XtraEditors.SimpleButton();
            grFaturalar = new DevExpress.XtraGrid.GridControl();
            gvFaturalar = new DevExpress.XtraGrid.Views.Grid.GridView();
            grBelgeTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            grBelgeTipAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            grBelgeTip = new DevExpress.XtraGrid.Columns.GridColumn();
            grProfileID = new DevExpress.XtraGrid.Columns.GridColumn();
            grStatusFatura = new DevExpress.XtraGrid.Columns.GridColumn();
            grEfatUuid = new DevExpress.XtraGrid.Columns.GridColumn();
            grCariKod = new DevExpress.XtraGrid.Columns.GridColumn();
            grCariVkn = new DevExpress.XtraGrid.Columns.GridColumn();
            grCariAd = new DevExpress.XtraGrid.Columns.GridColumn();
            grBelgeNo = new DevExpress.XtraGrid.Columns.GridColumn();
            grAraToplam = new DevExpress.XtraGrid.Columns.GridColumn();
            grKdvTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            grGenelToplam = new DevExpress.XtraGrid.Columns.GridColumn();
            grBrutToplam = new DevExpress.XtraGrid.Columns.GridColumn();
            grSatirIsk = new DevExpress.XtraGrid.Columns.GridColumn();
            grDovizTipAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            grNetsisBelgeNo = new DevExpress.XtraGrid.Columns.GridColumn();
            grNetsisAraToplam = new DevExpress.XtraGrid.Columns.GridColumn();
            grNetsisKdvToplam = new DevExpress.XtraGrid.Columns.GridColumn();
            grNetsisGenelToplam = new DevExpress.XtraGrid.Columns.GridColumn();
            grNetsisBrutToplam = new DevExpress.XtraGrid.Columns.GridColumn();
            grNetsisSatirIskToplam = new DevExpress.XtraGrid.Columns.GridColumn();
            grNetsisDovizTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            grToplamFark = new DevExpress.XtraGrid.Columns.GridColumn();
            grEkAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            grStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            dtFiltreBitTarih = new DevExpress.XtraEditors.DateEdit();
            dtFiltreBasTarih = new DevExpress.XtraEditors.DateEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            grSube = new DevExpress.XtraGrid.Columns.GridColumn();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grFaturalar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvFaturalar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtFiltreBitTarih.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtFiltreBitTarih.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtFiltreBasTarih.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtFiltreBasTarih.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(layoutControl1);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1500, 755);
            panel1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(btnGonder);
            layoutControl1.Controls.Add(btnIndir);
            layoutControl1.Controls.Add(btnNetsisdeYok);
            layoutControl1.Controls.Add(btnLogodaYok);
            layoutControl1.Controls.Add(btnSorunYok);
            layoutControl1.Controls.Add(lblNetsisSayisi);
            layoutControl1.Controls.Add(lblLogoSayisi);
            layoutControl1.Controls.Add(label2);
            layoutControl1.Controls.Add(label1);
            layoutControl1.Controls.Add(btnFiltrele);
            layoutControl1.Controls.Add(grFaturalar);
            layoutControl1.Controls.Add(dtFiltreBitTarih);
            layoutControl1.Controls.Add(dtFiltreBasTarih);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 398, 650, 400);
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(1500, 755);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // btnGonder
            // 
            btnGonder.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnGonder.Appearance.ForeColor = System.Drawing.Color.FromArgb(77, 130, 184);
            btnGonder.Appearance.Options.UseFont = true;
            btnGonder.Appearance.Options.UseForeColor = true;
            btnGonder.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnGonder.ImageOptions.Image");
            btnGonder.Location = new System.Drawing.Point(1239, 30);
            btnGonder.Name = "btnGonder";
            btnGonder.Size = new System.Drawing.Size(101, 36);
            btnGonder.StyleController = layoutControl1;
            btnGonder.TabIndex = 20;
            btnGonder.Text = "Mail G.";
            btnGonder.Click += btnGonder_Click;
            // 
            // btnIndir
            // 
            btnIndir.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnIndir.Appearance.ForeColor = System.Drawing.Color.FromArgb(77, 130, 184);
            btnIndir.Appearance.Options.UseFont = true;
            btnIndir.Appearance.Options.UseForeColor = true;
            btnIndir.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnIndir.ImageOptions.Image");
            btnIndir.Location = new System.Drawing.Point(1131, 30);
            btnIndir.Name = "btnIndir";
            btnIndir.Size = new System.Drawing.Size(94, 36);
            btnIndir.StyleController = layoutControl1;
            btnIndir.TabIndex = 19;
            btnIndir.Text = "İndir";
            btnIndir.Click += btnIndir_Click;
            // 
            // btnNetsisdeYok
            // 
            btnNetsisdeYok.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnNetsisdeYok.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            btnNetsisdeYok.Appearance.Options.UseFont = true;
            btnNetsisdeYok.Appearance.Options.UseForeColor = true;
            btnNetsisdeYok.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnNetsisdeYok.ImageOptions.Image");
            btnNetsisdeYok.Location = new System.Drawing.Point(901, 30);
            btnNetsisdeYok.Name = "btnNetsisdeYok";
            btnNetsisdeYok.Size = new System.Drawing.Size(216, 36);
            btnNetsisdeYok.StyleController = layoutControl1;
            btnNetsisdeYok.TabIndex = 18;
            btnNetsisdeYok.Text = "Netsiste Olmayanlar";
            btnNetsisdeYok.Click += btnNetsisdeYok_Click;
            // 
            // btnLogodaYok
            // 
            btnLogodaYok.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnLogodaYok.Appearance.ForeColor = System.Drawing.Color.Brown;
            btnLogodaYok.Appearance.Options.UseFont = true;
            btnLogodaYok.Appearance.Options.UseForeColor = true;
            btnLogodaYok.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnLogodaYok.ImageOptions.Image");
            btnLogodaYok.Location = new System.Drawing.Point(680, 30);
            btnLogodaYok.Name = "btnLogodaYok";
            btnLogodaYok.Size = new System.Drawing.Size(207, 36);
            btnLogodaYok.StyleController = layoutControl1;
            btnLogodaYok.TabIndex = 17;
            btnLogodaYok.Text = "Logoda Olmayanlar";
            btnLogodaYok.Click += btnLogodaYok_Click;
            // 
            // btnSorunYok
            // 
            btnSorunYok.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnSorunYok.Appearance.ForeColor = System.Drawing.Color.OliveDrab;
            btnSorunYok.Appearance.Options.UseFont = true;
            btnSorunYok.Appearance.Options.UseForeColor = true;
            btnSorunYok.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnSorunYok.ImageOptions.Image");
            btnSorunYok.Location = new System.Drawing.Point(535, 30);
            btnSorunYok.Name = "btnSorunYok";
            btnSorunYok.Size = new System.Drawing.Size(128, 36);
            btnSorunYok.StyleController = layoutControl1;
            btnSorunYok.TabIndex = 16;
            btnSorunYok.Text = "Sorun Yok";
            btnSorunYok.Click += btnSorunYok_Click;
            // 
            // lblNetsisSayisi
            // 
            lblNetsisSayisi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblNetsisSayisi.Location = new System.Drawing.Point(1435, 46);
            lblNetsisSayisi.Name = "lblNetsisSayisi";
            lblNetsisSayisi.Size = new System.Drawing.Size(25, 20);
            lblNetsisSayisi.TabIndex = 15;
            lblNetsisSayisi.Text = "0";
            // 
            // lblLogoSayisi
            // 
            lblLogoSayisi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblLogoSayisi.Location = new System.Drawing.Point(1435, 12);
            lblLogoSayisi.Name = "lblLogoSayisi";
            lblLogoSayisi.Size = new System.Drawing.Size(25, 20);
            lblLogoSayisi.TabIndex = 14;
            lblLogoSayisi.Text = "0";
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(1364, 46);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(67, 20);
            label2.TabIndex = 13;
            label2.Text = "Netsis Fatura Sayısı:";
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(1364, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(67, 20);
            label1.TabIndex = 12;
            label1.Text = "E-Logo Fatura Sayısı:";
            // 
            // btnFiltrele
            // 
            btnFiltrele.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnFiltrele.Appearance.ForeColor = System.Drawing.Color.MediumSeaGreen;
            btnFiltrele.Appearance.Options.UseFont = true;
            btnFiltrele.Appearance.Options.UseForeColor = true;
            btnFiltrele.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFiltrele.ImageOptions.Image");
            btnFiltrele.Location = new System.Drawing.Point(412, 28);
            btnFiltrele.Name = "btnFiltrele";
            btnFiltrele.Size = new System.Drawing.Size(109, 38);
            btnFiltrele.StyleController = layoutControl1;
            btnFiltrele.TabIndex = 11;
            btnFiltrele.Text = "Listele";
            btnFiltrele.Click += btnFiltrele_Click;
            // 
            // grFaturalar
            // 
            grFaturalar.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            grFaturalar.Location = new System.Drawing.Point(12, 94);
            grFaturalar.MainView = gvFaturalar;
            grFaturalar.Name = "grFaturalar";
            grFaturalar.Size = new System.Drawing.Size(1476, 626);
            grFaturalar.TabIndex = 8;
            grFaturalar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvFaturalar });
            // 
            // gvFaturalar
            // 
            gvFaturalar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { grSube, grBelgeTarih, grBelgeTipAciklama, grBelgeTip, grProfileID, grStatusFatura, grEfatUuid, grCariKod, grCariVkn, grCariAd, grBelgeNo, grAraToplam, grKdvTutari, grGenelToplam, grBrutToplam, grSatirIsk, grDovizTipAciklama, grNetsisBelgeNo, grNetsisAraToplam, grNetsisKdvToplam, grNetsisGenelToplam, grNetsisBrutToplam, grNetsisSatirIskToplam, grNetsisDovizTipi, grToplamFark, grEkAciklama, grStatus });
            gvFaturalar.GridControl = grFaturalar;
            gvFaturalar.GroupPanelText = "\" \"";
            gvFaturalar.Name = "gvFaturalar";
            gvFaturalar.OptionsFind.AlwaysVisible = true;
            gvFaturalar.OptionsFind.FindDelay = 750;
            gvFaturalar.OptionsFind.FindNullPrompt = "Aramak istediğiniz kelimeyi giriniz...";
            gvFaturalar.OptionsFind.ShowClearButton = false;
            gvFaturalar.OptionsFind.ShowCloseButton = false;
            gvFaturalar.OptionsFind.ShowFindButton = false;
            gvFaturalar.OptionsSelection.MultiSelect = true;
            gvFaturalar.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gvFaturalar.OptionsView.ShowAutoFilterRow = true;
            gvFaturalar.OptionsView.ShowGroupPanel = false;
            gvFaturalar.RowStyle += gvFaturalar_RowStyle;
            gvFaturalar.PopupMenuShowing += gvFaturalar_PopupMenuShowing;
            // 
            // grBelgeTarih
            // 
            grBelgeTarih.Caption = "Belge Tarihi";
            grBelgeTarih.FieldName = "BelgeTarihi";
            grBelgeTarih.MinWidth = 25;
            grBelgeTarih.Name = "grBelgeTarih";
            grBelgeTarih.OptionsColumn.ReadOnly = true;
            grBelgeTarih.Visible = true;
            grBelgeTarih.VisibleIndex = 2;
            grBelgeTarih.Width = 94;
            // 
            // grBelgeTipAciklama
            // 
            grBelgeTipAciklama.Caption = "Belge";
            grBelgeTipAciklama.FieldName = "BelgeTipAciklama";
            grBelgeTipAciklama.MinWidth = 25;
            grBelgeTipAciklama.Name = "grBelgeTipAciklama";
            grBelgeTipAciklama.Visible = true;
            grBelgeTipAciklama.VisibleIndex = 3;
            grBelgeTipAciklama.Width = 94;
            // 
            // grBelgeTip
            // 
            grBelgeTip.Caption = "Belge Tipi";
            grBelgeTip.FieldName = "EFatTipi";
            grBelgeTip.MinWidth = 25;
            grBelgeTip.Name = "grBelgeTip";
            grBelgeTip.OptionsColumn.ReadOnly = true;
            grBelgeTip.Visible = true;
            grBelgeTip.VisibleIndex = 4;
            grBelgeTip.Width = 94;
            // 
            // grProfileID
            // 
            grProfileID.Caption = "Profile ID";
            grProfileID.FieldName = "ProfileID";
            grProfileID.Name = "grProfileID";
            grProfileID.Visible = true;
            grProfileID.VisibleIndex = 5;
            // 
            // grStatusFatura
            // 
            grStatusFatura.Caption = "Durum";
            grStatusFatura.FieldName = "Status";
            grStatusFatura.Name = "grStatusFatura";
            grStatusFatura.Visible = true;
            grStatusFatura.VisibleIndex = 6;
            // 
            // grEfatUuid
            // 
            grEfatUuid.Caption = "Uuid";
            grEfatUuid.FieldName = "EFatUUid";
            grEfatUuid.MinWidth = 25;
            grEfatUuid.Name = "grEfatUuid";
            grEfatUuid.OptionsColumn.ReadOnly = true;
            grEfatUuid.Width = 94;
            // 
            // grCariKod
            // 
            grCariKod.Caption = "Cari Kod";
            grCariKod.FieldName = "CariKod";
            grCariKod.Name = "grCariKod";
            grCariKod.OptionsColumn.ReadOnly = true;
            grCariKod.Visible = true;
            grCariKod.VisibleIndex = 7;
            // 
            // grCariVkn
            // 
            grCariVkn.Caption = "Cari  Vkn";
            grCariVkn.FieldName = "CariVkn";
            grCariVkn.MinWidth = 25;
            grCariVkn.Name = "grCariVkn";
            grCariVkn.OptionsColumn.ReadOnly = true;
            grCariVkn.Visible = true;
            grCariVkn.VisibleIndex = 8;
            grCariVkn.Width = 94;
            // 
            // grCariAd
            // 
            grCariAd.Caption = "Cari Adı";
            grCariAd.FieldName = "CariAdi";
            grCariAd.MinWidth = 25;
            grCariAd.Name = "grCariAd";
            grCariAd.OptionsColumn.ReadOnly = true;
            grCariAd.Visible = true;
            grCariAd.VisibleIndex = 9;
            grCariAd.Width = 94;
            // 
            // grBelgeNo
            // 
            grBelgeNo.Caption = "Logo Belge No";
            grBelgeNo.FieldName = "EFatBelgeNo";
            grBelgeNo.MinWidth = 25;
            grBelgeNo.Name = "grBelgeNo";
            grBelgeNo.OptionsColumn.ReadOnly = true;
            grBelgeNo.Visible = true;
            grBelgeNo.VisibleIndex = 10;
            grBelgeNo.Width = 94;
            // 
            // grAraToplam
            // 
            grAraToplam.Caption = "Logo Ara Toplam";
            grAraToplam.FieldName = "LogoAraToplam";
            grAraToplam.MinWidth = 25;
            grAraToplam.Name = "grAraToplam";
            grAraToplam.OptionsColumn.ReadOnly = true;
            grAraToplam.Visible = true;
            grAraToplam.VisibleIndex = 11;
            grAraToplam.Width = 94;
            // 
            // grKdvTutari
            // 
            grKdvTutari.Caption = "Logo Kdv Tutarı";
            grKdvTutari.FieldName = "LogoKdvToplam";
            grKdvTutari.MinWidth = 25;
            grKdvTutari.Name = "grKdvTutari";
            grKdvTutari.OptionsColumn.ReadOnly = true;
            grKdvTutari.Visible = true;
            grKdvTutari.VisibleIndex = 12;
            grKdvTutari.Width = 94;
            // 
            // grGenelToplam
            // 
            grGenelToplam.Caption = "Logo Genel Toplam";
            grGenelToplam.FieldName = "LogoGenelToplam";
            grGenelToplam.MinWidth = 25;
            grGenelToplam.Name = "grGenelToplam";
            grGenelToplam.OptionsColumn.ReadOnly = true;
            grGenelToplam.Visible = true;
            grGenelToplam.VisibleIndex = 13;
            grGenelToplam.Width = 94;
            // 
            // grBrutToplam
            // 
            grBrutToplam.Caption = "Logo Brüt Toplamı";
            grBrutToplam.FieldName = "LogoBrutToplam";
            grBrutToplam.MinWidth = 25;
            grBrutToplam.Name = "grBrutToplam";
            grBrutToplam.OptionsColumn.ReadOnly = true;
            grBrutToplam.Width = 94;
            // 
            // grSatirIsk
            // 
            grSatirIsk.Caption = "Logo Satır İsk.";
            grSatirIsk.FieldName = "LogoSatirIskToplam";
            grSatirIsk.MinWidth = 25;
            grSatirIsk.Name = "grSatirIsk";
            grSatirIsk.OptionsColumn.ReadOnly = true;
            grSatirIsk.Width = 94;
            // 
            // grDovizTipAciklama
            // 
            grDovizTipAciklama.Caption = "Doviz Tipi";
            grDovizTipAciklama.FieldName = "LogoDovizTipAciklama";
            grDovizTipAciklama.MinWidth = 25;
            grDovizTipAciklama.Name = "grDovizTipAciklama";
            grDovizTipAciklama.OptionsColumn.ReadOnly = true;
            grDovizTipAciklama.Visible = true;
            grDovizTipAciklama.VisibleIndex = 14;
            grDovizTipAciklama.Width = 94;
            // 
            // grNetsisBelgeNo
            // 
            grNetsisBelgeNo.Caption = "Netsis Fatura No";
            grNetsisBelgeNo.FieldName = "NetsisBelgeNo";
            grNetsisBelgeNo.Name = "grNetsisBelgeNo";
            grNetsisBelgeNo.OptionsColumn.ReadOnly = true;
            grNetsisBelgeNo.Visible = true;
            grNetsisBelgeNo.VisibleIndex = 15;
            // 
            // grNetsisAraToplam
            // 
            grNetsisAraToplam.Caption = "Netsis Ara Toplam";
            grNetsisAraToplam.FieldName = "NetsisAraToplam";
            grNetsisAraToplam.Name = "grNetsisAraToplam";
            grNetsisAraToplam.OptionsColumn.ReadOnly = true;
            grNetsisAraToplam.Visible = true;
            grNetsisAraToplam.VisibleIndex = 16;
            // 
            // grNetsisKdvToplam
            // 
            grNetsisKdvToplam.Caption = "Netsis Kdv Toplam";
            grNetsisKdvToplam.FieldName = "NetsisKdvToplam";
            grNetsisKdvToplam.Name = "grNetsisKdvToplam";
            grNetsisKdvToplam.OptionsColumn.ReadOnly = true;
            grNetsisKdvToplam.Visible = true;
            grNetsisKdvToplam.VisibleIndex = 17;
            // 
            // grNetsisGenelToplam
            // 
            grNetsisGenelToplam.Caption = "Netsis Genel Toplam";
            grNetsisGenelToplam.FieldName = "NetsisGenelToplam";
            grNetsisGenelToplam.Name = "grNetsisGenelToplam";
            grNetsisGenelToplam.OptionsColumn.ReadOnly = true;
            grNetsisGenelToplam.Visible = true;
            grNetsisGenelToplam.VisibleIndex = 18;
            // 
            // grNetsisBrutToplam
            // 
            grNetsisBrutToplam.Caption = "Netsis Brüt Toplam";
            grNetsisBrutToplam.FieldName = "NetsisBrutToplam";
            grNetsisBrutToplam.Name = "grNetsisBrutToplam";
            grNetsisBrutToplam.OptionsColumn.ReadOnly = true;
            // 
            // grNetsisSatirIskToplam
            // 
            grNetsisSatirIskToplam.Caption = "Netsis Satir Isk";
            grNetsisSatirIskToplam.FieldName = "NetsisSatirIskToplam";
            grNetsisSatirIskToplam.Name = "grNetsisSatirIskToplam";
            grNetsisSatirIskToplam.OptionsColumn.ReadOnly = true;
            // 
            // grNetsisDovizTipi
            // 
            grNetsisDovizTipi.Caption = "Netsis Doviz Tipi";
            grNetsisDovizTipi.FieldName = "NetsisDovizTipi";
            grNetsisDovizTipi.Name = "grNetsisDovizTipi";
            grNetsisDovizTipi.OptionsColumn.ReadOnly = true;
            // 
            // grToplamFark
            // 
            grToplamFark.Caption = "Toplam Fark";
            grToplamFark.FieldName = "GenelToplamFarki";
            grToplamFark.Name = "grToplamFark";
            grToplamFark.Visible = true;
            grToplamFark.VisibleIndex = 19;
            // 
            // grEkAciklama
            // 
            grEkAciklama.Caption = "Ek Açıklama";
            grEkAciklama.FieldName = "EkAciklama";
            grEkAciklama.Name = "grEkAciklama";
            grEkAciklama.Visible = true;
            grEkAciklama.VisibleIndex = 20;
            // 
            // grStatus
            // 
            grStatus.Caption = "gridColumn1";
            grStatus.FieldName = "StatusCode";
            grStatus.Name = "grStatus";
            // 
            // dtFiltreBitTarih
            // 
            dtFiltreBitTarih.EditValue = null;
            dtFiltreBitTarih.Location = new System.Drawing.Point(204, 28);
            dtFiltreBitTarih.Name = "dtFiltreBitTarih";
            dtFiltreBitTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            dtFiltreBitTarih.Properties.Appearance.Options.UseFont = true;
            dtFiltreBitTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtFiltreBitTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtFiltreBitTarih.Size = new System.Drawing.Size(173, 30);
            dtFiltreBitTarih.StyleController = layoutControl1;
            dtFiltreBitTarih.TabIndex = 7;
            // 
            // dtFiltreBasTarih
            // 
            dtFiltreBasTarih.EditValue = null;
            dtFiltreBasTarih.Location = new System.Drawing.Point(12, 28);
            dtFiltreBasTarih.Name = "dtFiltreBasTarih";
            dtFiltreBasTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            dtFiltreBasTarih.Properties.Appearance.Options.UseFont = true;
            dtFiltreBasTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtFiltreBasTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtFiltreBasTarih.Size = new System.Drawing.Size(160, 30);
            dtFiltreBasTarih.StyleController = layoutControl1;
            dtFiltreBasTarih.TabIndex = 6;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3, layoutControlItem2, emptySpaceItem2, emptySpaceItem4, emptySpaceItem5, layoutControlItem4, emptySpaceItem1, layoutControlItem1, emptySpaceItem3, emptySpaceItem11, layoutControlItem5, layoutControlItem6, layoutControlItem7, layoutControlItem8, emptySpaceItem6, emptySpaceItem8, emptySpaceItem9, emptySpaceItem10, emptySpaceItem12, emptySpaceItem14, layoutControlItem9, emptySpaceItem15, layoutControlItem10, emptySpaceItem16, layoutControlItem11, emptySpaceItem7, layoutControlItem12, emptySpaceItem13, emptySpaceItem17, emptySpaceItem18, emptySpaceItem19, layoutControlItem13 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1500, 755);
            Root.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = dtFiltreBasTarih;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(164, 58);
            layoutControlItem3.Text = "Başlangıç Tarihi";
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem3.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = dtFiltreBitTarih;
            layoutControlItem2.Location = new System.Drawing.Point(192, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(177, 58);
            layoutControlItem2.Text = "Bitiş Tarihi";
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem2.TextSize = new System.Drawing.Size(73, 13);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(164, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(28, 58);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(369, 0);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(31, 58);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new System.Drawing.Point(0, 712);
            emptySpaceItem5.MaxSize = new System.Drawing.Size(1128, 23);
            emptySpaceItem5.MinSize = new System.Drawing.Size(1128, 23);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(1480, 23);
            emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = grFaturalar;
            layoutControlItem4.Location = new System.Drawing.Point(0, 82);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(1480, 630);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 58);
            emptySpaceItem1.MaxSize = new System.Drawing.Size(1128, 24);
            emptySpaceItem1.MinSize = new System.Drawing.Size(1128, 24);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(1480, 24);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = btnFiltrele;
            layoutControlItem1.Location = new System.Drawing.Point(400, 16);
            layoutControlItem1.MinSize = new System.Drawing.Size(90, 42);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(113, 42);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(1452, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(28, 58);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            emptySpaceItem11.AllowHotTrack = false;
            emptySpaceItem11.Location = new System.Drawing.Point(1352, 24);
            emptySpaceItem11.Name = "emptySpaceItem11";
            emptySpaceItem11.Size = new System.Drawing.Size(100, 10);
            emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = label1;
            layoutControlItem5.Location = new System.Drawing.Point(1352, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(71, 24);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = label2;
            layoutControlItem6.Location = new System.Drawing.Point(1352, 34);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(71, 24);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = lblLogoSayisi;
            layoutControlItem7.Location = new System.Drawing.Point(1423, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(29, 24);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = lblNetsisSayisi;
            layoutControlItem8.Location = new System.Drawing.Point(1423, 34);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(29, 24);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.Location = new System.Drawing.Point(400, 0);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(113, 16);
            emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            emptySpaceItem8.AllowHotTrack = false;
            emptySpaceItem8.Location = new System.Drawing.Point(513, 0);
            emptySpaceItem8.Name = "emptySpaceItem8";
            emptySpaceItem8.Size = new System.Drawing.Size(10, 58);
            emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            emptySpaceItem9.AllowHotTrack = false;
            emptySpaceItem9.Location = new System.Drawing.Point(655, 0);
            emptySpaceItem9.Name = "emptySpaceItem9";
            emptySpaceItem9.Size = new System.Drawing.Size(13, 58);
            emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            emptySpaceItem10.AllowHotTrack = false;
            emptySpaceItem10.Location = new System.Drawing.Point(879, 0);
            emptySpaceItem10.Name = "emptySpaceItem10";
            emptySpaceItem10.Size = new System.Drawing.Size(10, 58);
            emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            emptySpaceItem12.AllowHotTrack = false;
            emptySpaceItem12.Location = new System.Drawing.Point(889, 0);
            emptySpaceItem12.Name = "emptySpaceItem12";
            emptySpaceItem12.Size = new System.Drawing.Size(220, 18);
            emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem14
            // 
            emptySpaceItem14.AllowHotTrack = false;
            emptySpaceItem14.Location = new System.Drawing.Point(1342, 0);
            emptySpaceItem14.Name = "emptySpaceItem14";
            emptySpaceItem14.Size = new System.Drawing.Size(10, 58);
            emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = btnSorunYok;
            layoutControlItem9.Location = new System.Drawing.Point(523, 18);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(132, 40);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem15
            // 
            emptySpaceItem15.AllowHotTrack = false;
            emptySpaceItem15.Location = new System.Drawing.Point(523, 0);
            emptySpaceItem15.Name = "emptySpaceItem15";
            emptySpaceItem15.Size = new System.Drawing.Size(132, 18);
            emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = btnLogodaYok;
            layoutControlItem10.Location = new System.Drawing.Point(668, 18);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(211, 40);
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem16
            // 
            emptySpaceItem16.AllowHotTrack = false;
            emptySpaceItem16.Location = new System.Drawing.Point(668, 0);
            emptySpaceItem16.Name = "emptySpaceItem16";
            emptySpaceItem16.Size = new System.Drawing.Size(211, 18);
            emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = btnNetsisdeYok;
            layoutControlItem11.Location = new System.Drawing.Point(889, 18);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(220, 40);
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            emptySpaceItem7.AllowHotTrack = false;
            emptySpaceItem7.Location = new System.Drawing.Point(1119, 0);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new System.Drawing.Size(98, 18);
            emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = btnIndir;
            layoutControlItem12.Location = new System.Drawing.Point(1119, 18);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(98, 40);
            layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // emptySpaceItem13
            // 
            emptySpaceItem13.AllowHotTrack = false;
            emptySpaceItem13.Location = new System.Drawing.Point(1109, 0);
            emptySpaceItem13.Name = "emptySpaceItem13";
            emptySpaceItem13.Size = new System.Drawing.Size(10, 58);
            emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem17
            // 
            emptySpaceItem17.AllowHotTrack = false;
            emptySpaceItem17.Location = new System.Drawing.Point(1217, 0);
            emptySpaceItem17.Name = "emptySpaceItem17";
            emptySpaceItem17.Size = new System.Drawing.Size(10, 58);
            emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem18
            // 
            emptySpaceItem18.AllowHotTrack = false;
            emptySpaceItem18.Location = new System.Drawing.Point(1332, 0);
            emptySpaceItem18.Name = "emptySpaceItem18";
            emptySpaceItem18.Size = new System.Drawing.Size(10, 58);
            emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem19
            // 
            emptySpaceItem19.AllowHotTrack = false;
            emptySpaceItem19.Location = new System.Drawing.Point(1227, 0);
            emptySpaceItem19.Name = "emptySpaceItem19";
            emptySpaceItem19.Size = new System.Drawing.Size(105, 18);
            emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = btnGonder;
            layoutControlItem13.Location = new System.Drawing.Point(1227, 18);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(105, 40);
            layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // grSube
            // 
            grSube.Caption = "Şube";
            grSube.FieldName = "Sube";
            grSube.Name = "grSube";
            grSube.Visible = true;
            grSube.VisibleIndex = 1;
            // 
            // frmSatisIrsaliye
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1500, 755);
            Controls.Add(panel1);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            IconOptions.Image = Properties.Resources.PELLELIX_Kucuk___Red;
            Name = "frmSatisIrsaliye";
            Text = "Satış İrsaliyeleri";
            FormClosing += frmSatisIrsaliye_FormClosing;
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grFaturalar).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvFaturalar).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtFiltreBitTarih.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtFiltreBitTarih.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtFiltreBasTarih.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtFiltreBasTarih.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
