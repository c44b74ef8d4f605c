/*
 * Hosts a Crystal Reports viewer that fills the form and hides the viewer's tool panel on load.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;

namespace leerClientes
{
    public partial class FormVerInformesCrystal : Form
    {
        public FormVerInformesCrystal()
        {
            InitializeComponent();
        }

        private void FormVerInformesCrystal_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ToolPanelView = ToolPanelViewType.None;
        }
    }
}
