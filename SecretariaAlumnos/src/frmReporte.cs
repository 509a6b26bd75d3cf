using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace Secretaría_Alumnos
{
    /// <summary>
    /// Report viewer: shows an already loaded ReportDocument, maximized, with the given title.
    /// </summary>
    public partial class frmReporte : Form
    {
        public frmReporte(ReportDocument rpt, string titulo)
        {
            InitializeComponent();
            this.Text = titulo;
            this.crvReporte.ReportSource = rpt;
        }
    }
}
