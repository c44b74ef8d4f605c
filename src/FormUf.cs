/*
 * Shows one year of values in a grid, twelve month columns, and saves values through a single
 * ClassUf instance, either one date and amount typed by the user or every cell of a year sheet
 * from an .xls file. Load fills the year combo and selects a year; Muestra then rebinds the grid
 * from that year, and it runs again after a combo change, a save and an import. Each save first
 * sets Cuf.UfFecha_ and Cuf.UfValor_, then calls Graba.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace leerClientes
{
    public partial class FormUf : Form,IFecha
    {
        public FormUf()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting Text fires texFecha_TextChanged, so a date that parses also refills texValor.
        /// </summary>
        public void RecuperaFecha(string Fecha)
        {
            texFecha.Text = Fecha;
        }

        /// <summary>
        /// Shared by all handlers, so its date and value stay set from the last load or save.
        /// </summary>
        ClassUf Cuf = new ClassUf();
        private void FormUf_Load(object sender, EventArgs e)
        {
            Subruti Sub = new Subruti();
            Sub.LlenaComboMesAno(ref cboAños, false, Sub.Anos(0));
            // Must be set before Muestra, which calls SelectedValue.ToString() and would throw on
            // null.
            cboAños.SelectedValue = Convert.ToInt32(Sub.MesAño(false));
            Muestra();
        }

        private void Muestra()
        {
            Subruti Sub = new Subruti();
            dataGridView1.DataSource = Cuf.RecupAño(cboAños.SelectedValue.ToString());
            // One row per month: column 0 is "Mes" plus Sub.mesp(month), column 1 the first four
            // lowercase letters of Sub.Mespal(month). For i = 0 the month passed is 1.
            string[,] Titulos = new string[12, 3];
            for (int i = 0; i < 12; i++)
            {
                Titulos[i, 0] = "Mes" + Sub.mesp(i + 1);
                Titulos[i, 1] = Sub.Mespal(i + 1).ToLower().Substring(0,4);
                Titulos[i, 2] = "2";
            }
            Sub.FormateaColumDatagrid(Titulos, ref dataGridView1);

        }

        private void Numero_KeyPress(object sender, KeyPressEventArgs e)
        {
            Subruti Sub = new Subruti();
            // Entra runs after this and can still set Handled to true for Enter.
            e.Handled=Sub.Solonumero(e);
            Entra(e);
        }

        private void Texto_KeyPress(object sender, KeyPressEventArgs e)
        {
            Entra(e);
        }

        private void Entra(KeyPressEventArgs e)
        {
            // Enter is swallowed and sent on as Tab, so it moves focus to the next control.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void cboAños_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Muestra();
        }

        private void LlenaClase()
        {
            // Convert throws on text that is not a date or a number, so nothing reaches Graba;
            // BtnGraba_Click tells the user.
            Cuf.UfFecha_ = Convert.ToDateTime(texFecha.Text);
            Cuf.UfValor_ = Convert.ToDouble(texValor.Text);
        }

        private void BtnGraba_Click(object sender, EventArgs e)
        {
            try
            {
                LlenaClase();
            }
            catch (FormatException)
            {
                MessageBox.Show("fecha o valor no válido");
                return;
            }
            // Muestra runs whether or not Graba succeeds.
            if (Cuf.Graba())
            {
                MessageBox.Show("grabación exitosa");
            }
            else
            {
                MessageBox.Show("no pude grabar");
            }
            Muestra();
        }

        private void BtnCarga_Click(object sender, EventArgs e)
        {
            DateTime VarFecha = DateTime.MinValue;

            // Index j gives month j + 1, so "Feb" at j = 1 is month 2.
            string[] NombreCampos = {"Ene", "Feb", "Mar", "Abr", "May", "Jun","Jul", "Ago", "Sep", "Oct", "Nov", "Dic" };
            Subruti Sub = new Subruti();
            // A cancelled dialog loads nothing, whatever file was chosen before.
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            System.IO.FileInfo fi = new System.IO.FileInfo(this.openFileDialog1.FileName);
            // Only .xls or .XLS counts.
            if (fi.Extension == ".xls" || fi.Extension == ".XLS")
            {
                DataTable Dts_ = new DataTable();
                // The sheet name is "UF " followed by the selected year, such as "UF 2015".
                Dts_ = Cuf.UfDesdeExcel(fi.FullName, "UF "+cboAños.SelectedValue.ToString());
                Sub.LlenaCeroNulo(NombreCampos, 0, ref Dts_, true);
                this.Cursor = Cursors.WaitCursor;
                for (int i = 0; i < Dts_.Rows.Count; i++)
                {
                    for (int j = 0; j < NombreCampos.Length; j++)
                    {
                        VarFecha = DateTime.MinValue;
                        // For year 2015, j = 1 and Día "30" the text "2015-2-30" fails to parse,
                        // VarFecha stays MinValue and the cell is skipped; a blank Día is skipped
                        // the same way.
                        DateTime.TryParse(cboAños.SelectedValue.ToString() + @"-" + (j + 1).ToString() + @"-" + Dts_.Rows[i]["Día"].ToString().Trim(), out VarFecha);
                        if (VarFecha != DateTime.MinValue)
                        {
                            Cuf.UfFecha_ = VarFecha;
                            Cuf.UfValor_ = Convert.ToDouble(Dts_.Rows[i][NombreCampos[j]].ToString());
                            Cuf.Graba();
                        }
                    }
                }
            }
            // Also runs when the extension was rejected.
            this.Cursor = Cursors.Default;
            Muestra();
        }

        private void btnBuscaFecha_Click(object sender, EventArgs e)
        {
            FormAyudaFecha Formulario = new FormAyudaFecha();
            Formulario.Show(this);
        }

        private void texFecha_TextChanged(object sender, EventArgs e)
        {
            DateTime FechaIngresada;
            // Needs more than one character and a parseable date; texValor then shows what
            // Cuf.Devuelve returns for that text.
            if (texFecha.Text.Trim().Length>1 && DateTime.TryParse(texFecha.Text, out FechaIngresada))
            {
                Cuf.UfFecha_ = FechaIngresada;
                texValor.Text = Cuf.Devuelve(texFecha.Text).ToString();
            }
            
        }

    }
}
