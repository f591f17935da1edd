using System;
using System.Collections.Generic;
using ECheckData.Data;

namespace Pellelix
{
    /// <summary>
    /// The Netsis line items of one document; the account's name stands in the title.
    /// </summary>
    public partial class FaturaKalemleri : DevExpress.XtraEditors.XtraForm
    {
        public List<NetsisFaturaKalemleri> faturaKalemleri;
        public string CariAdi;

        public FaturaKalemleri()
        {
            InitializeComponent();
        }

        private void FaturaKalemleri_Load(object sender, EventArgs e)
        {
            Text = "Netsis Fatura Kalemleri - " + CariAdi;
            grKalemler.DataSource = faturaKalemleri;
            grKalemler.RefreshDataSource();
        }
    }
}
