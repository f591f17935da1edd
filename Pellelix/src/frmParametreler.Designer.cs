namespace Pellelix
{
    partial class frmParametreler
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParametreler));
            this.txtSatisFatYol = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAlisFatYol = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSec2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSec1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSec5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSec4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSec3 = new DevExpress.XtraEditors.SimpleButton();
            this.txtSatisIrsYol = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtAlisIrsYol = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtArsivYol = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtNetsisSqlPass = new System.Windows.Forms.TextBox();
            this.txtNetsisSqlUser = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNetsisServer = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtFaturaSeri = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtArsivSeri = new System.Windows.Forms.TextBox();
            this.btnSqlSifreGoster = new DevExpress.XtraEditors.SimpleButton();
            this.cmSirket = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnNetsisTest = new DevExpress.XtraEditors.SimpleButton();
            this.btnParamKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.label11 = new System.Windows.Forms.Label();
            this.txtLogoUser = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnLogoTest = new DevExpress.XtraEditors.SimpleButton();
            this.txtLogoSifre = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtUnvan = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnGoster = new DevExpress.XtraEditors.SimpleButton();
            this.btnMailTest = new DevExpress.XtraEditors.SimpleButton();
            this.txtFirmaSMTPPort = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFirmaSMTP = new System.Windows.Forms.TextBox();
            this.txtMail = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtMailSifre = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSSL = new DevExpress.XtraEditors.CheckEdit();
            this.btnLogoSifreGoster = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtBelgeNoGibKullan = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmSirket.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSSL.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeNoGibKullan.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSatisFatYol
            // 
            this.txtSatisFatYol.BackColor = System.Drawing.Color.White;
            this.txtSatisFatYol.Location = new System.Drawing.Point(169, 64);
            this.txtSatisFatYol.Name = "txtSatisFatYol";
            this.txtSatisFatYol.Size = new System.Drawing.Size(229, 21);
            this.txtSatisFatYol.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 13);
            this.label1.TabIndex = 39;
            this.label1.Text = "Satış - Fatura İndirme Yolu:";
            // 
            // txtAlisFatYol
            // 
            this.txtAlisFatYol.BackColor = System.Drawing.Color.White;
            this.txtAlisFatYol.Location = new System.Drawing.Point(169, 26);
            this.txtAlisFatYol.Name = "txtAlisFatYol";
            this.txtAlisFatYol.Size = new System.Drawing.Size(229, 21);
            this.txtAlisFatYol.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "Alış - Fatura İndirme Yolu:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnSec2);
            this.groupBox2.Controls.Add(this.btnSec1);
            this.groupBox2.Controls.Add(this.btnSec5);
            this.groupBox2.Controls.Add(this.btnSec4);
            this.groupBox2.Controls.Add(this.btnSec3);
            this.groupBox2.Controls.Add(this.txtSatisIrsYol);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.txtAlisIrsYol);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.txtArsivYol);
            this.groupBox2.Controls.Add(this.txtSatisFatYol);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtAlisFatYol);
            this.groupBox2.Location = new System.Drawing.Point(10, 254);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(467, 198);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Diğer Ayarlar";
            // 
            // btnSec2
            // 
            this.btnSec2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSec2.ImageOptions.Image")));
            this.btnSec2.Location = new System.Drawing.Point(404, 63);
            this.btnSec2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSec2.Name = "btnSec2";
            this.btnSec2.Size = new System.Drawing.Size(50, 20);
            this.btnSec2.TabIndex = 13;
            this.btnSec2.Text = "Seç";
            this.btnSec2.Click += new System.EventHandler(this.btnSec2_Click);
            // 
            // btnSec1
            // 
            this.btnSec1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSec1.ImageOptions.Image")));
            this.btnSec1.Location = new System.Drawing.Point(404, 26);
            this.btnSec1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSec1.Name = "btnSec1";
            this.btnSec1.Size = new System.Drawing.Size(50, 20);
            this.btnSec1.TabIndex = 11;
            this.btnSec1.Text = "Seç";
            this.btnSec1.Click += new System.EventHandler(this.btnSec1_Click);
            // 
            // btnSec5
            // 
            this.btnSec5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSec5.ImageOptions.Image")));
            this.btnSec5.Location = new System.Drawing.Point(404, 161);
            this.btnSec5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSec5.Name = "btnSec5";
            this.btnSec5.Size = new System.Drawing.Size(50, 20);
            this.btnSec5.TabIndex = 19;
            this.btnSec5.Text = "Seç";
            this.btnSec5.Click += new System.EventHandler(this.btnSec5_Click);
            // 
            // btnSec4
            // 
            this.btnSec4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSec4.ImageOptions.Image")));
            this.btnSec4.Location = new System.Drawing.Point(404, 128);
            this.btnSec4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSec4.Name = "btnSec4";
            this.btnSec4.Size = new System.Drawing.Size(50, 20);
            this.btnSec4.TabIndex = 17;
            this.btnSec4.Text = "Seç";
            this.btnSec4.Click += new System.EventHandler(this.btnSec4_Click);
            // 
            // btnSec3
            // 
            this.btnSec3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSec3.ImageOptions.Image")));
            this.btnSec3.Location = new System.Drawing.Point(404, 96);
            this.btnSec3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSec3.Name = "btnSec3";
            this.btnSec3.Size = new System.Drawing.Size(50, 20);
            this.btnSec3.TabIndex = 15;
            this.btnSec3.Text = "Seç";
            this.btnSec3.Click += new System.EventHandler(this.btnSec3_Click);
            // 
            // txtSatisIrsYol
            // 
            this.txtSatisIrsYol.BackColor = System.Drawing.Color.White;
            this.txtSatisIrsYol.Location = new System.Drawing.Point(169, 161);
            this.txtSatisIrsYol.Name = "txtSatisIrsYol";
            this.txtSatisIrsYol.Size = new System.Drawing.Size(229, 21);
            this.txtSatisIrsYol.TabIndex = 18;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 165);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(141, 13);
            this.label15.TabIndex = 57;
            this.label15.Text = "Satış - İrsaliye İndirme Yolu:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(16, 134);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(134, 13);
            this.label16.TabIndex = 56;
            this.label16.Text = "Alış - İrsaliye İndirme Yolu:";
            // 
            // txtAlisIrsYol
            // 
            this.txtAlisIrsYol.BackColor = System.Drawing.Color.White;
            this.txtAlisIrsYol.Location = new System.Drawing.Point(169, 128);
            this.txtAlisIrsYol.Name = "txtAlisIrsYol";
            this.txtAlisIrsYol.Size = new System.Drawing.Size(229, 21);
            this.txtAlisIrsYol.TabIndex = 16;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(16, 102);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(97, 13);
            this.label17.TabIndex = 53;
            this.label17.Text = "Arşiv İndirme Yolu:";
            // 
            // txtArsivYol
            // 
            this.txtArsivYol.BackColor = System.Drawing.Color.White;
            this.txtArsivYol.Location = new System.Drawing.Point(169, 96);
            this.txtArsivYol.Name = "txtArsivYol";
            this.txtArsivYol.Size = new System.Drawing.Size(229, 21);
            this.txtArsivYol.TabIndex = 14;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 129);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(73, 13);
            this.label13.TabIndex = 29;
            this.label13.Text = "Netsis Sirket :";
            // 
            // txtNetsisSqlPass
            // 
            this.txtNetsisSqlPass.BackColor = System.Drawing.Color.White;
            this.txtNetsisSqlPass.Location = new System.Drawing.Point(169, 91);
            this.txtNetsisSqlPass.Name = "txtNetsisSqlPass";
            this.txtNetsisSqlPass.PasswordChar = '*';
            this.txtNetsisSqlPass.Size = new System.Drawing.Size(143, 21);
            this.txtNetsisSqlPass.TabIndex = 2;
            // 
            // txtNetsisSqlUser
            // 
            this.txtNetsisSqlUser.BackColor = System.Drawing.Color.White;
            this.txtNetsisSqlUser.Location = new System.Drawing.Point(169, 54);
            this.txtNetsisSqlUser.Name = "txtNetsisSqlUser";
            this.txtNetsisSqlUser.Size = new System.Drawing.Size(229, 21);
            this.txtNetsisSqlUser.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 25;
            this.label2.Text = "Sql Kullanıcı :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "Sql Şifresi:";
            // 
            // txtNetsisServer
            // 
            this.txtNetsisServer.BackColor = System.Drawing.Color.White;
            this.txtNetsisServer.Location = new System.Drawing.Point(169, 18);
            this.txtNetsisServer.Name = "txtNetsisServer";
            this.txtNetsisServer.Size = new System.Drawing.Size(229, 21);
            this.txtNetsisServer.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Netsis Server";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.txtFaturaSeri);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtArsivSeri);
            this.groupBox1.Controls.Add(this.btnSqlSifreGoster);
            this.groupBox1.Controls.Add(this.cmSirket);
            this.groupBox1.Controls.Add(this.btnNetsisTest);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtNetsisServer);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtNetsisSqlUser);
            this.groupBox1.Controls.Add(this.txtNetsisSqlPass);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Location = new System.Drawing.Point(10, 9);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(467, 241);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Veri Tabanı Bağlantı Ayarları";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(16, 156);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(94, 13);
            this.label19.TabIndex = 1727;
            this.label19.Text = "E-Fatura Serileri  :";
            // 
            // txtFaturaSeri
            // 
            this.txtFaturaSeri.BackColor = System.Drawing.Color.White;
            this.txtFaturaSeri.Location = new System.Drawing.Point(168, 152);
            this.txtFaturaSeri.Name = "txtFaturaSeri";
            this.txtFaturaSeri.Size = new System.Drawing.Size(230, 21);
            this.txtFaturaSeri.TabIndex = 1726;
            this.txtFaturaSeri.Text = "EFT,EFF";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(15, 184);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(83, 13);
            this.label18.TabIndex = 1725;
            this.label18.Text = "E-Arşiv Serileri :";
            // 
            // txtArsivSeri
            // 
            this.txtArsivSeri.BackColor = System.Drawing.Color.White;
            this.txtArsivSeri.Location = new System.Drawing.Point(168, 179);
            this.txtArsivSeri.Name = "txtArsivSeri";
            this.txtArsivSeri.Size = new System.Drawing.Size(229, 21);
            this.txtArsivSeri.TabIndex = 4;
            this.txtArsivSeri.Text = "AFT,AFF";
            // 
            // btnSqlSifreGoster
            // 
            this.btnSqlSifreGoster.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSqlSifreGoster.ImageOptions.Image")));
            this.btnSqlSifreGoster.Location = new System.Drawing.Point(330, 93);
            this.btnSqlSifreGoster.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSqlSifreGoster.Name = "btnSqlSifreGoster";
            this.btnSqlSifreGoster.Size = new System.Drawing.Size(68, 19);
            this.btnSqlSifreGoster.TabIndex = 3;
            this.btnSqlSifreGoster.Text = "Göster";
            this.btnSqlSifreGoster.Click += new System.EventHandler(this.btnSqlSifreGoster_Click);
            // 
            // cmSirket
            // 
            this.cmSirket.Location = new System.Drawing.Point(169, 127);
            this.cmSirket.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmSirket.Name = "cmSirket";
            this.cmSirket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmSirket.Properties.ReadOnly = true;
            this.cmSirket.Size = new System.Drawing.Size(228, 20);
            this.cmSirket.TabIndex = 3;
            // 
            // btnNetsisTest
            // 
            this.btnNetsisTest.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNetsisTest.ImageOptions.Image")));
            this.btnNetsisTest.Location = new System.Drawing.Point(232, 205);
            this.btnNetsisTest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNetsisTest.Name = "btnNetsisTest";
            this.btnNetsisTest.Size = new System.Drawing.Size(165, 34);
            this.btnNetsisTest.TabIndex = 5;
            this.btnNetsisTest.Text = "Test Et";
            this.btnNetsisTest.Click += new System.EventHandler(this.btnNetsisTest_Click);
            // 
            // btnParamKaydet
            // 
            this.btnParamKaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnParamKaydet.ImageOptions.Image")));
            this.btnParamKaydet.Location = new System.Drawing.Point(749, 460);
            this.btnParamKaydet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnParamKaydet.Name = "btnParamKaydet";
            this.btnParamKaydet.Size = new System.Drawing.Size(132, 44);
            this.btnParamKaydet.TabIndex = 28;
            this.btnParamKaydet.Text = "Ayarları Kaydet";
            this.btnParamKaydet.Click += new System.EventHandler(this.btnParamKaydet_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 75);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 13);
            this.label11.TabIndex = 32;
            this.label11.Text = "E-Logo Şifre:";
            // 
            // txtLogoUser
            // 
            this.txtLogoUser.BackColor = System.Drawing.Color.White;
            this.txtLogoUser.Location = new System.Drawing.Point(169, 29);
            this.txtLogoUser.Name = "txtLogoUser";
            this.txtLogoUser.Size = new System.Drawing.Size(229, 21);
            this.txtLogoUser.TabIndex = 6;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 37);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(103, 13);
            this.label12.TabIndex = 31;
            this.label12.Text = "E-Logo Firma Kodu: ";
            // 
            // btnLogoTest
            // 
            this.btnLogoTest.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLogoTest.ImageOptions.Image")));
            this.btnLogoTest.Location = new System.Drawing.Point(285, 124);
            this.btnLogoTest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnLogoTest.Name = "btnLogoTest";
            this.btnLogoTest.Size = new System.Drawing.Size(113, 32);
            this.btnLogoTest.TabIndex = 9;
            this.btnLogoTest.Text = "Test Et";
            this.btnLogoTest.Click += new System.EventHandler(this.btnLogoTest_Click);
            // 
            // txtLogoSifre
            // 
            this.txtLogoSifre.BackColor = System.Drawing.Color.White;
            this.txtLogoSifre.Location = new System.Drawing.Point(169, 70);
            this.txtLogoSifre.Name = "txtLogoSifre";
            this.txtLogoSifre.PasswordChar = '*';
            this.txtLogoSifre.Size = new System.Drawing.Size(136, 21);
            this.txtLogoSifre.TabIndex = 7;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtUnvan);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.btnGoster);
            this.groupBox4.Controls.Add(this.btnMailTest);
            this.groupBox4.Controls.Add(this.txtFirmaSMTPPort);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.txtFirmaSMTP);
            this.groupBox4.Controls.Add(this.txtMail);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.txtMailSifre);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.txtSSL);
            this.groupBox4.Location = new System.Drawing.Point(483, 175);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox4.Size = new System.Drawing.Size(412, 277);
            this.groupBox4.TabIndex = 20;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Mail Ayarları";
            // 
            // txtUnvan
            // 
            this.txtUnvan.BackColor = System.Drawing.Color.White;
            this.txtUnvan.Location = new System.Drawing.Point(169, 39);
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.Size = new System.Drawing.Size(229, 21);
            this.txtUnvan.TabIndex = 20;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(16, 44);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 13);
            this.label14.TabIndex = 64;
            this.label14.Text = "Firma Ünvanı : ";
            // 
            // btnGoster
            // 
            this.btnGoster.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGoster.ImageOptions.Image")));
            this.btnGoster.Location = new System.Drawing.Point(332, 112);
            this.btnGoster.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGoster.Name = "btnGoster";
            this.btnGoster.Size = new System.Drawing.Size(66, 21);
            this.btnGoster.TabIndex = 23;
            this.btnGoster.Text = "Göster";
            this.btnGoster.Click += new System.EventHandler(this.btnGoster_Click);
            // 
            // btnMailTest
            // 
            this.btnMailTest.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMailTest.ImageOptions.Image")));
            this.btnMailTest.Location = new System.Drawing.Point(293, 236);
            this.btnMailTest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnMailTest.Name = "btnMailTest";
            this.btnMailTest.Size = new System.Drawing.Size(105, 30);
            this.btnMailTest.TabIndex = 27;
            this.btnMailTest.Text = "Mail Test";
            this.btnMailTest.Click += new System.EventHandler(this.btnMailTest_Click);
            // 
            // txtFirmaSMTPPort
            // 
            this.txtFirmaSMTPPort.BackColor = System.Drawing.Color.White;
            this.txtFirmaSMTPPort.Location = new System.Drawing.Point(169, 193);
            this.txtFirmaSMTPPort.Name = "txtFirmaSMTPPort";
            this.txtFirmaSMTPPort.Size = new System.Drawing.Size(229, 21);
            this.txtFirmaSMTPPort.TabIndex = 25;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 81);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 13);
            this.label6.TabIndex = 42;
            this.label6.Text = "Firma Mail Adresi: ";
            // 
            // txtFirmaSMTP
            // 
            this.txtFirmaSMTP.BackColor = System.Drawing.Color.White;
            this.txtFirmaSMTP.Location = new System.Drawing.Point(169, 154);
            this.txtFirmaSMTP.Name = "txtFirmaSMTP";
            this.txtFirmaSMTP.Size = new System.Drawing.Size(229, 21);
            this.txtFirmaSMTP.TabIndex = 24;
            // 
            // txtMail
            // 
            this.txtMail.BackColor = System.Drawing.Color.White;
            this.txtMail.Location = new System.Drawing.Point(169, 79);
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(229, 21);
            this.txtMail.TabIndex = 21;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 227);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 57;
            this.label10.Text = "SSL :";
            // 
            // txtMailSifre
            // 
            this.txtMailSifre.BackColor = System.Drawing.Color.White;
            this.txtMailSifre.Location = new System.Drawing.Point(169, 112);
            this.txtMailSifre.Name = "txtMailSifre";
            this.txtMailSifre.PasswordChar = '*';
            this.txtMailSifre.Size = new System.Drawing.Size(136, 21);
            this.txtMailSifre.TabIndex = 22;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 194);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 60;
            this.label9.Text = "SMTP Port :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 117);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 13);
            this.label7.TabIndex = 44;
            this.label7.Text = "Firma Mail Şifresi: ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 154);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 13);
            this.label8.TabIndex = 59;
            this.label8.Text = "SMTP Adresi :";
            // 
            // txtSSL
            // 
            this.txtSSL.Location = new System.Drawing.Point(169, 228);
            this.txtSSL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSSL.Name = "txtSSL";
            this.txtSSL.Properties.Caption = "SSL";
            this.txtSSL.Size = new System.Drawing.Size(64, 20);
            this.txtSSL.TabIndex = 26;
            // 
            // btnLogoSifreGoster
            // 
            this.btnLogoSifreGoster.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLogoSifreGoster.ImageOptions.Image")));
            this.btnLogoSifreGoster.Location = new System.Drawing.Point(332, 70);
            this.btnLogoSifreGoster.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnLogoSifreGoster.Name = "btnLogoSifreGoster";
            this.btnLogoSifreGoster.Size = new System.Drawing.Size(68, 21);
            this.btnLogoSifreGoster.TabIndex = 8;
            this.btnLogoSifreGoster.Text = "Göster";
            this.btnLogoSifreGoster.Click += new System.EventHandler(this.btnLogoSifreGoster_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtBelgeNoGibKullan);
            this.groupBox3.Controls.Add(this.btnLogoSifreGoster);
            this.groupBox3.Controls.Add(this.txtLogoSifre);
            this.groupBox3.Controls.Add(this.btnLogoTest);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.txtLogoUser);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Location = new System.Drawing.Point(483, 9);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(412, 161);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Portal Bağlantı Ayarları";
            // 
            // txtBelgeNoGibKullan
            // 
            this.txtBelgeNoGibKullan.Location = new System.Drawing.Point(19, 121);
            this.txtBelgeNoGibKullan.Name = "txtBelgeNoGibKullan";
            this.txtBelgeNoGibKullan.Properties.Caption = "Karşılaştırmada Gib Fatura Numarası Kullan";
            this.txtBelgeNoGibKullan.Size = new System.Drawing.Size(233, 20);
            this.txtBelgeNoGibKullan.TabIndex = 34;
            // 
            // frmParametreler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(907, 515);
            this.Controls.Add(this.btnParamKaydet);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.IconOptions.Image = global::Pellelix.Properties.Resources.PELLELIX_Kucuk___Red;
            this.Name = "frmParametreler";
            this.Text = "Parametreler";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmSirket.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSSL.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeNoGibKullan.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox txtSatisFatYol;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAlisFatYol;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtNetsisSqlPass;
        private System.Windows.Forms.TextBox txtNetsisSqlUser;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNetsisServer;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.SimpleButton btnNetsisTest;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.ComboBoxEdit cmSirket;
        private DevExpress.XtraEditors.SimpleButton btnParamKaydet;
        private DevExpress.XtraEditors.SimpleButton btnSqlSifreGoster;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtLogoUser;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.SimpleButton btnLogoTest;
        private System.Windows.Forms.TextBox txtLogoSifre;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtUnvan;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.SimpleButton btnGoster;
        private DevExpress.XtraEditors.SimpleButton btnMailTest;
        private System.Windows.Forms.TextBox txtFirmaSMTPPort;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtFirmaSMTP;
        private System.Windows.Forms.TextBox txtMail;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtMailSifre;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.CheckEdit txtSSL;
        private DevExpress.XtraEditors.SimpleButton btnLogoSifreGoster;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.SimpleButton btnSec5;
        private DevExpress.XtraEditors.SimpleButton btnSec4;
        private DevExpress.XtraEditors.SimpleButton btnSec3;
        private System.Windows.Forms.TextBox txtSatisIrsYol;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtAlisIrsYol;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtArsivYol;
        private DevExpress.XtraEditors.SimpleButton btnSec2;
        private DevExpress.XtraEditors.SimpleButton btnSec1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtArsivSeri;
        private DevExpress.XtraEditors.CheckEdit txtBelgeNoGibKullan;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtFaturaSeri;
    }
}
