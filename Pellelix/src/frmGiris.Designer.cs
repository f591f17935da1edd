namespace Pellelix
{
    partial class frmGiris
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblIsletme;
        private System.Windows.Forms.Label lblSube;
        private System.Windows.Forms.ComboBox cmIsletme;
        private System.Windows.Forms.ComboBox cmSube;
        private DevExpress.XtraEditors.SimpleButton btnGiris;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblIsletme = new System.Windows.Forms.Label();
            this.lblSube = new System.Windows.Forms.Label();
            this.cmIsletme = new System.Windows.Forms.ComboBox();
            this.cmSube = new System.Windows.Forms.ComboBox();
            this.btnGiris = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblIsletme
            // 
            this.lblIsletme.Location = new System.Drawing.Point(16, 20);
            this.lblIsletme.Size = new System.Drawing.Size(70, 21);
            this.lblIsletme.Text = "İşletme";
            // 
            // lblSube
            // 
            this.lblSube.Location = new System.Drawing.Point(16, 56);
            this.lblSube.Size = new System.Drawing.Size(70, 21);
            this.lblSube.Text = "Şube";
            // 
            // cmIsletme
            // 
            this.cmIsletme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmIsletme.Location = new System.Drawing.Point(92, 17);
            this.cmIsletme.Name = "cmIsletme";
            this.cmIsletme.Size = new System.Drawing.Size(260, 21);
            this.cmIsletme.TabIndex = 0;
            this.cmIsletme.SelectedIndexChanged += new System.EventHandler(this.cmIsletme_SelectedIndexChanged);
            // 
            // cmSube
            // 
            this.cmSube.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmSube.Location = new System.Drawing.Point(92, 53);
            this.cmSube.Name = "cmSube";
            this.cmSube.Size = new System.Drawing.Size(260, 21);
            this.cmSube.TabIndex = 1;
            // 
            // btnGiris
            // 
            this.btnGiris.Location = new System.Drawing.Point(252, 90);
            this.btnGiris.Name = "btnGiris";
            this.btnGiris.Size = new System.Drawing.Size(100, 30);
            this.btnGiris.TabIndex = 2;
            this.btnGiris.Text = "Giriş";
            this.btnGiris.Click += new System.EventHandler(this.btnGiris_Click);
            // 
            // frmGiris
            // 
            this.AcceptButton = this.btnGiris;
            this.ClientSize = new System.Drawing.Size(370, 136);
            this.Controls.Add(this.lblIsletme);
            this.Controls.Add(this.lblSube);
            this.Controls.Add(this.cmIsletme);
            this.Controls.Add(this.cmSube);
            this.Controls.Add(this.btnGiris);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Image = global::Pellelix.Properties.Resources.PELLELIX_Kucuk___Red;
            this.MaximizeBox = false;
            this.Name = "frmGiris";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Giriş";
            this.Load += new System.EventHandler(this.frmGiris_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
