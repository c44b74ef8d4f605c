/*
 * Shows and edits a bank book for one account and year. On load it fills the account and year
 * combos and shows the movements. Every committed combo change, and every save, reloads both grids
 * through Muestra. A single ClassLibroBanco instance holds the selected company, account, year and
 * statement number between calls.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace leerClientes
{
    public partial class FormLibroBanco : Form
    {
        public FormLibroBanco()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by every handler, so the values Muestra sets here are still in place when Grabar
        /// or Imprimir runs.
        /// </summary>
        ClassLibroBanco LibroBanco = new ClassLibroBanco();

        private void FormLibroBanco_Load(object sender, EventArgs e)
        {
            Subruti Sub = new Subruti();
            Sub.LlenaCombo(ref cboCuentas, LibroBanco.CboCtdas());
            // Anos(0) lists the years from 2000 through next year, and the current year is
            // preselected below.
            Sub.LlenaComboMesAno(ref cboAños, false, Sub.Anos(0));
            cboAños.SelectedValue = Convert.ToInt32(Sub.MesAño(false));
            Muestra();
        }

        private void Muestra()
        {
            // Nothing is loaded while no account is selected.
            if (cboCuentas.SelectedValue == null) return;
            // Single quotes are doubled so the account number stays a valid DataTable.Select
            // literal, e.g. O'Hara becomes 'O''Hara'; [0] throws if no row matches.
            DataRow Cuenta = LibroBanco.RecuperaTabla().Select("BcNroCta='" + cboCuentas.SelectedValue.ToString().Replace("'", "''") + "'")[0];
            LibroBanco.BcEmpresa_ = Convert.ToInt32(Cuenta["BcEmpresa"]);
            LibroBanco.BcCtaContable_ = Convert.ToInt32(Cuenta["BcCtaContable"]);
            LibroBanco.Año_ = cboAños.SelectedValue.ToString();
            LibroBanco.Cartola_ = Cartola();
            dataGridView1.DataSource = LibroBanco.RecuperaMovtos();
            foreach (DataGridViewColumn Columna in dataGridView1.Columns)
                Columna.ReadOnly = Columna.Name != "Ok";
            dataGridView2.DataSource = LibroBanco.DsCartsConc_.Tables["Cartolas"];
        }

        private int Cartola()
        {
            int Numero;
            // TryParse leaves 0 for empty or non-numeric text, e.g. "12a" gives 0.
            int.TryParse(texCartola.Text, out Numero);
            return Numero;
        }

        private void Combo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Muestra();
        }

        private void BtnGraba_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still being edited, so its value reaches the bound rows before
            // they are read.
            dataGridView1.EndEdit();
            LibroBanco.Cartola_ = Cartola();
            foreach (DataRow Movimiento in LibroBanco.DtMov_.Rows)
                if (Movimiento["Ok"].Equals(true))
                    LibroBanco.GrabaCartola(Movimiento);
            Muestra();
        }

        private void BtnImprime_Click(object sender, EventArgs e)
        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument Informe = new CachedCrystaLBcoCartola().CreateReport();
            // Reads the statement number from the text box at print time, even if it was never
            // saved.
            Informe.SetDataSource(LibroBanco.MovConcImpresion(Cartola()));
            FormVerInformesCrystal Formulario = new FormVerInformesCrystal();
            Formulario.crystalReportViewer1.ReportSource = Informe;
            Formulario.Show();
        }
    }
}
