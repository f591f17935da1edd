namespace Pellelix
{
    partial class frmLisans
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLisans));
            this.btn_LisansTemizle = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnLisansla = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtCariSifresi = new System.Windows.Forms.TextBox();
            this.txtCariKodu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnKapat = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_LisansTemizle
            // 
            this.btn_LisansTemizle.ForeColor = System.Drawing.Color.Coral;
            this.btn_LisansTemizle.Location = new System.Drawing.Point(9, 137);
            this.btn_LisansTemizle.Name = "btn_LisansTemizle";
            this.btn_LisansTemizle.Size = new System.Drawing.Size(103, 32);
            this.btn_LisansTemizle.TabIndex = 20;
            this.btn_LisansTemizle.Text = "Lisans Temizle";
            this.btn_LisansTemizle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_LisansTemizle.UseVisualStyleBackColor = true;
            this.btn_LisansTemizle.Click += new System.EventHandler(this.btn_LisansTemizle_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Cari Kodu :";
            // 
            // btnLisansla
            // 
            this.btnLisansla.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnLisansla.ForeColor = System.Drawing.Color.SeaGreen;
            this.btnLisansla.Location = new System.Drawing.Point(9, 74);
            this.btnLisansla.Name = "btnLisansla";
            this.btnLisansla.Size = new System.Drawing.Size(280, 58);
            this.btnLisansla.TabIndex = 27;
            this.btnLisansla.Text = "Lisansla";
            this.btnLisansla.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLisansla.UseVisualStyleBackColor = true;
            this.btnLisansla.Click += new System.EventHandler(this.btnLisansla_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnKapat);
            this.groupBox1.Controls.Add(this.btnLisansla);
            this.groupBox1.Controls.Add(this.btn_LisansTemizle);
            this.groupBox1.Controls.Add(this.txtCariSifresi);
            this.groupBox1.Controls.Add(this.txtCariKodu);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(298, 177);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Lisans Parametreleri";
            // 
            // txtCariSifresi
            // 
            this.txtCariSifresi.Location = new System.Drawing.Point(72, 47);
            this.txtCariSifresi.Name = "txtCariSifresi";
            this.txtCariSifresi.PasswordChar = '*';
            this.txtCariSifresi.Size = new System.Drawing.Size(217, 21);
            this.txtCariSifresi.TabIndex = 6;
            // 
            // txtCariKodu
            // 
            this.txtCariKodu.Location = new System.Drawing.Point(72, 17);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Size = new System.Drawing.Size(217, 21);
            this.txtCariKodu.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Cari Şifresi :";
            // 
            // btnKapat
            // 
            this.btnKapat.ForeColor = System.Drawing.Color.Red;
            this.btnKapat.Location = new System.Drawing.Point(186, 137);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(103, 32);
            this.btnKapat.TabIndex = 28;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnKapat.UseVisualStyleBackColor = true;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmLisans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(325, 197);
            this.Controls.Add(this.groupBox1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmLisans.IconOptions.Icon")));
            this.IconOptions.Image = global::Pellelix.Properties.Resources.PELLELIX_Kucuk___Red;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLisans";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pellelix Lisans";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLisans_FormClosed);
            this.Load += new System.EventHandler(this.frmLisans_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_LisansTemizle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnLisansla;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtCariSifresi;
        private System.Windows.Forms.TextBox txtCariKodu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnKapat;
    }
}
