/*
 * Tests the Minera menu, the parcel form and the bank-book form by driving their private controls
 * and handlers through reflection, as a user's clicks would. One test opens both forms from the
 * menu tree. Another saves, lists, edits and deletes a parcel. The last assigns bank movements to
 * a statement, checks per-statement totals and the running balance, loads statement rows from a
 * table and prints the statement report.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using leerClientes;
using Xunit;
using static leerClientes.Tests.Privado;

namespace leerClientes.Tests
{
    public class MineraTests : BaseDatosTemporal
    {
        [Fact]
        public void MineraAbreParcelasYRecaudacion()
        {
            using (var Menu = new Minera())
            {
                Menu.Show();
                // Nodes.Find with true searches the whole tree by node key, so each node is found
                // at any depth.
                var Arbol = Campo<TreeView>(Menu, "treeView1");
                Arbol.SelectedNode = Arbol.Nodes.Find("NdParcelas", true)[0];
                // The same private double-click handler opens both forms, so the test sets the
                // selected node before each call.
                Llama(Menu, "treeView1_DoubleClick");
                Arbol.SelectedNode = Arbol.Nodes.Find("NdRecauda", true)[0];
                Llama(Menu, "treeView1_DoubleClick");

                var Abiertos = Application.OpenForms.Cast<Form>().ToList();
                Assert.Contains(Abiertos, f => f is FormParcelas);
                Assert.Contains(Abiertos, f => f is FormLibroBanco);
                // The opened forms are closed here, since the using block disposes only the menu.
                foreach (Form f in Abiertos.Where(f => f is FormParcelas || f is FormLibroBanco)) f.Close();
            }
        }

        [Fact]
        public void UnaParcelaSeGrabaSeListaConSuDueñoSeModificaYSeElimina()
        {
            // A parcel contact whose code is then typed as the parcel's owner; its three name
            // parts make up the owner name in the list.
            new ClassContactosParc { ConCod_ = "P1001", ConNombres_ = "Ana", ConApPat_ = "Rojas", ConApMat_ = "Soto", ConParcela_ = "P1" }.Graba();
            using (var Form = new FormParcelas())
            {
                Form.Show();
                var Grilla = Campo<DataGridView>(Form, "dataGridView1");
                Campo<TextBox>(Form, "texParNumero").Text = "P1";
                Campo<TextBox>(Form, "texParDueño").Text = "P1001";
                Campo<TextBox>(Form, "texParSector").Text = "A";
                Llama(Form, "BtnGraba_Click");

                DataTable Lista = (DataTable)Grilla.DataSource;
                Assert.Single(Lista.Rows);
                // NomDueño joins given name and both surnames: "Ana", "Rojas", "Soto".
                Assert.Equal("Ana Rojas Soto", Lista.Rows[0]["NomDueño"]);

                Campo<TextBox>(Form, "texParSector").Text = "C";
                // Saving again with the same parcel number updates it, so the list keeps a single
                // row.
                Llama(Form, "BtnGraba_Click");
                Campo<TextBox>(Form, "texParSector").Text = "";
                // Clicking row 0 reloads the text boxes from the list, which brings back sector C
                // after it was cleared just above.
                Llama(Form, "dataGridView1_CellClick", new DataGridViewCellEventArgs(0, 0));
                Assert.Equal("C", Campo<TextBox>(Form, "texParSector").Text.Trim());
                Assert.Single(((DataTable)Grilla.DataSource).Rows);

                // Deletes the parcel currently loaded, which empties the list.
                Llama(Form, "BtnElimina_Click");
                Assert.Empty(((DataTable)Grilla.DataSource).Rows);
            }
        }

        /// <summary>
        /// Inserts one movement on account 1101 for company 1 in the running year, dated 10 +
        /// Numero January, with document 500 + Numero and name "Mov n"; the date uses the #...#
        /// literal form.
        /// </summary>
        private static void Movimiento(string Tabla, int Numero, long Debe, long Haber, int Cartola)
        {
            int Año = DateTime.Today.Year;
            new ClassBaseDatos().Graba("INSERT INTO " + Tabla + " (cbtEmpresa, cbtAño, cbtCuenta, cbtTipo, cbtNumero, cbtLinea, cbtFechaEmi, cbtDebe, cbtHaber, cbtDocum, cbtNombre, cbtCartola)" +
                " VALUES (1, " + Año + ", 1101, 2, " + Numero + ", 1, #" + Año + "-01-" + (10 + Numero) + " 0:00:00#, " + Debe + ", " + Haber + ", " + (500 + Numero) + ", 'Mov " + Numero + "', " + Cartola + ")");
        }

        [Fact]
        public void LasLineasMarcadasQuedanEnLaCartolaConSusTotalesSaldoEInforme()
        {
            new ClassLibroBanco { BcEmpresa_ = 1, BcNroCta_ = "123-45", BcCtaContable_ = 1101, BcCodigo_ = 1 }.Graba();
            // Movements 1 to 4 go in Comprobantes, with 1 already on statement 1; movement 5 goes
            // in CompNoConcil, already on statement 2. The grid lists all five.
            Movimiento("Comprobantes", 1, 100000, 0, 1);
            Movimiento("Comprobantes", 2, 0, 30000, 0);
            Movimiento("Comprobantes", 3, 50000, 0, 0);
            Movimiento("Comprobantes", 4, 0, 80000, 0);
            Movimiento("CompNoConcil", 5, 0, 5000, 2);

            using (var Form = new FormLibroBanco())
            {
                Form.Show();
                var Movimientos = (DataTable)Campo<DataGridView>(Form, "dataGridView1").DataSource;
                Assert.Equal(5, Movimientos.Rows.Count);
                // Only movements 3 and 4 are ticked in the Ok column before they are saved to
                // statement 2.
                foreach (DataRow Fila in Movimientos.Rows)
                    Fila["Ok"] = Fila["cbtNumero"].ToString() == "3" || Fila["cbtNumero"].ToString() == "4";
                Campo<TextBox>(Form, "texCartola").Text = "2";
                Llama(Form, "BtnGraba_Click");

                DataTable Cartolas = (DataTable)Campo<DataGridView>(Form, "dataGridView2").DataSource;
                // Newest statement first. Statement 2 has debit 50000 (movement 3) and credit
                // 85000 (80000 from movement 4 plus 5000 from movement 5). Statement 1 has debit
                // 100000. Saldo runs across statements: 100000, then 100000 + 50000 − 85000 =
                // 65000.
                Assert.Equal(new[] { "2", "1" }, Cartolas.Rows.Cast<DataRow>().Select(r => r["cbtCartola"].ToString()));
                Assert.Equal(new long[] { 50000, 100000 }, Cartolas.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["Debe"])));
                Assert.Equal(new long[] { 85000, 0 }, Cartolas.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["haber"])));
                Assert.Equal(new long[] { 65000, 100000 }, Cartolas.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["Saldo"])));
                // Only movement 2 is left with statement 0 after the save.
                Assert.Equal(1, new ClassBaseDatos().MaxContSum("Contar", "*", "Comprobantes", "WHERE cbtCartola=0"));

                var LibroBanco = Campo<ClassLibroBanco>(Form, "LibroBanco");
                var Cartola = new DataTable();
                foreach (string Columna in new[] { "CARTOL", "MOVIMI", "DEPOSI", "GIROS", "CHEQUE", "NOMBRE" }) Cartola.Columns.Add(Columna);
                // Rows shaped like a statement file: the first matches movement 2 by credit 30000
                // and cheque 00502; the second has a non-numeric DEPOSI and is rejected.
                Cartola.Rows.Add("3", "2", "0", "30000", "00502", "Mov 2");
                Cartola.Rows.Add("3", "1", "x", "0", "501", "Mov 1");
                Assert.True(LibroBanco.GrabaCartoladBF(Cartola.Rows[0]));
                Assert.False(LibroBanco.GrabaCartoladBF(Cartola.Rows[1]));
                Assert.Equal(1, new ClassBaseDatos().MaxContSum("Contar", "*", "Comprobantes", "WHERE cbtCartola=3 AND cbtNumero=2"));
                // A cheque of 1000502 still lands on movement 2, moving it to statement 4.
                Cartola.Rows.Add("4", "2", "0", "30000", "1000502", "Mov 2");
                Assert.True(LibroBanco.GrabaCartoladBF(Cartola.Rows[2]));
                Assert.Equal(1, new ClassBaseDatos().MaxContSum("Contar", "*", "Comprobantes", "WHERE cbtCartola=4 AND cbtNumero=2"));

                Llama(Form, "BtnImprime_Click");
                var Visor = Application.OpenForms.OfType<FormVerInformesCrystal>().Single();
                var Informe = (DataTable)((ReportDocument)Visor.crystalReportViewer1.ReportSource).DataSource;
                Assert.IsType<CrystaLBcoCartola>(Visor.crystalReportViewer1.ReportSource);
                // The report holds statement 2's lines with cheques in descending order: 505, 504,
                // 503. CARTOL is compared with the int 2, so the column must hold an int and not a
                // string.
                Assert.Equal(new[] { "505", "504", "503" }, Informe.Rows.Cast<DataRow>().Select(r => r["CHEQUE"].ToString()));
                Assert.All(Informe.Rows.Cast<DataRow>(), r => Assert.Equal(2, r["CARTOL"]));
                Visor.Close();
            }
        }
    }
}
