using System;
using DevExpress.XtraGrid.Columns;

namespace Pellelix
{
    /// <summary>
    /// The window of the reports (frmRapor, frmMuavin): a date range, Listele and a grid of the
    /// rows that the report gives for the range.
    /// </summary>
    public partial class frmListeRaporu : DevExpress.XtraEditors.XtraForm
    {
        public frmListeRaporu()
        {
            InitializeComponent();
            // The default range is the whole previous calendar month, as on the other screens.
            DateTime gecenAy = DateTime.Now.AddMonths(-1);
            dtFiltreBasTarih.DateTime = new DateTime(gecenAy.Year, gecenAy.Month, 1);
            dtFiltreBitTarih.DateTime = dtFiltreBasTarih.DateTime.AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// The report's rows for the range; each report gives its own.
        /// </summary>
        protected virtual object Listele(DateTime bas, DateTime bit)
        {
            return null;
        }

        /// <summary>
        /// Adds the report's columns to the grid, each as "FieldName:Caption".
        /// </summary>
        protected void Kolonlar(params string[] kolonlar)
        {
            foreach (string kolon in kolonlar)
                gvRapor.Columns.Add(new GridColumn { FieldName = kolon.Split(':')[0], Caption = kolon.Split(':')[1], Visible = true, VisibleIndex = gvRapor.Columns.Count });
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            grRapor.DataSource = Listele(dtFiltreBasTarih.DateTime, dtFiltreBitTarih.DateTime);
            grRapor.RefreshDataSource();
        }
    }
}
