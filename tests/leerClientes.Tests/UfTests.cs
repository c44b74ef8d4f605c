/*
 * Exercises ClassUf, which keeps one UF value per date, and the FormUf and FormAyudaFecha screens
 * that load and edit those values, on top of BaseDatosTemporal. Values are written with Graba and
 * read back in three ways: with Devuelve using dd-MM-yyyy date text, through the year grid from
 * RecupAño, or through private form handlers reached with Privado. Mensajes.Durante runs a handler
 * and returns the messages it showed, so the tests can check them.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using leerClientes;
using Xunit;

namespace leerClientes.Tests
{
    public class UfTests : BaseDatosTemporal
    {
        [Fact]
        public void GrabarUnaFechaDosVecesLaActualiza()
        {
            var Cuf = new ClassUf { UfFecha_ = new DateTime(2014, 3, 7), UfValor_ = 23500.5 };
            Assert.True(Cuf.Graba());
            Cuf.UfValor_ = 23600.25;
            Assert.True(Cuf.Graba());

            // Saving the same date twice must leave a single row that holds the second value,
            // 23600.25, not two rows.
            Assert.Equal(1, new ClassBaseDatos().TablaConFiltro("Uf", "SELECT * FROM Uf").Rows.Count);
            Assert.Equal(23600.25, new ClassUf().Devuelve("07-03-2014"));
        }

        [Fact]
        public void ElValorSeBuscaPorFechaYUnaFechaSinValorDaCero()
        {
            new ClassUf { UfFecha_ = new DateTime(2014, 3, 7), UfValor_ = 23500.5 }.Graba();
            new ClassUf { UfFecha_ = new DateTime(2014, 3, 8), UfValor_ = 23501.5 }.Graba();

            var Cuf = new ClassUf();
            // There is no row for 9 March 2014, so Devuelve gives 0 rather than failing.
            Assert.Equal(0, Cuf.Devuelve("09-03-2014"));
        }

        [Fact]
        public void LaGrillaDelAñoMuestraCadaValorEnSuDiaYMes()
        {
            new ClassUf { UfFecha_ = new DateTime(2014, 3, 7), UfValor_ = 23500.5 }.Graba();
            new ClassUf { UfFecha_ = new DateTime(2015, 3, 7), UfValor_ = 24500.5 }.Graba();

            DataTable Grilla = new ClassUf().RecupAño("2014");

            // The grid has one row for each day number from 1 to 31 and MesNN month columns. Row 6
            // is day 7, so the 7 March value sits at Rows[6]["Mes03"], while empty cells and the
            // 2015 value show as 0.
            Assert.Equal(31, Grilla.Rows.Count);
            Assert.Equal(23500.5, Grilla.Rows[6]["Mes03"]);
            Assert.Equal(0.0, Grilla.Rows[6]["Mes04"]);
            Assert.Equal(0.0, Grilla.Rows[7]["Mes03"]);
        }

        [Fact]
        public void CargarElLibroDelAñoEnFormUfGrabaCadaDiaQueExiste()
        {
            using (var Uf = new FormUf())
            {
                Uf.Show();
                Privado.Campo<ComboBox>(Uf, "cboAños").SelectedValue = 2014;
                Privado.Campo<OpenFileDialog>(Uf, "openFileDialog1").FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos", "uf2014.xls");
                // The first load run leaves 1 January 2014 unsaved; only the run passed true
                // stores the workbook's values.
                Mensajes.Durante(() => Privado.Llama(Uf, "BtnCarga_Click"));
                Assert.Equal(0, new ClassUf().Devuelve("01-01-2014"));
                Mensajes.Durante(() => Privado.Llama(Uf, "BtnCarga_Click"), true);
            }
            var Cuf = new ClassUf();
            Assert.Equal(23320.5, Cuf.Devuelve("01-01-2014"));
            Assert.Equal(23541.0, Cuf.Devuelve("02-12-2014"));
            // The two-date overload returns rows for both end dates, so the range includes both
            // ends.
            DataTable FinDeFebrero = Cuf.Devuelve("28-02-2014", "01-03-2014");
            Assert.Equal(new[] { new DateTime(2014, 2, 28), new DateTime(2014, 3, 1) }, FinDeFebrero.Rows.Cast<DataRow>().Select(r => Convert.ToDateTime(r["UfFecha"])));
        }

        [Fact]
        public void LaAyudaDeFechaLlenaLaFechaDeFormUfQueMuestraSuValor()
        {
            new ClassUf { UfFecha_ = new DateTime(2014, 3, 7), UfValor_ = 23500.5 }.Graba();
            using (var Uf = new FormUf())
            {
                Uf.Show();
                var Ayuda = new FormAyudaFecha();
                Ayuda.Show(Uf);
                var Dia = new DateTime(2014, 3, 7);
                // Selecting a day closes the help form and fills texFecha and texValor on its
                // owner FormUf with the stored value.
                Privado.Llama(Ayuda, "monthCalendar1_DateSelected", new DateRangeEventArgs(Dia, Dia));

                Assert.True(Ayuda.IsDisposed);
                Assert.Equal(Dia, Convert.ToDateTime(Privado.Campo<TextBox>(Uf, "texFecha").Text));
                Assert.Equal(23500.5, Convert.ToDouble(Privado.Campo<TextBox>(Uf, "texValor").Text));

                Privado.Campo<TextBox>(Uf, "texValor").Text = "";
                // With texValor emptied, the save handler shows exactly this one message.
                Assert.Equal(new[] { "fecha o valor no válido" }, Mensajes.Durante(() => Privado.Llama(Uf, "BtnGraba_Click")));
            }
        }
    }
}
