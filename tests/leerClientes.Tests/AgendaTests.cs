/*
 * xUnit tests for the leerClientes agenda, meeting and support-contract classes, each test class
 * deriving from BaseDatosTemporal. The tests write records through the Graba methods, read them
 * back through the query methods and compare the results with fixed values. Those values also pin
 * down the expected ordering and that saving a record again updates it rather than adding another.
 * The UF test instead starts a helper service on a data file and points the ServicioUf setting at
 * it.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using leerClientes;
using Xunit;

namespace leerClientes.Tests
{
    public class AgendaTests : BaseDatosTemporal
    {
        public AgendaTests()
        {
            // This object is built only for its side effects, ahead of the insert. Juan Soto,
            // client 11111111, is the name the agenda rows are expected to show.
            new ClassClientes();
            new ClassBaseDatos().Graba("INSERT INTO CLIENTES (MAEPRUT, MAEPRAS, MAEPAPE) VALUES (11111111, 'Juan', 'Soto')");
        }

        private static ClassAgenda Cita(DateTime Fecha, string Obs)
        {
            return new ClassAgenda { Nuevo_ = true, AGFECHA_ = Fecha, AGRUT_ = 11111111, AGOBSER_ = Obs, AGCONTA1_ = "Juan", AGTELEF1_ = "", AGTELEF2_ = "", AGCELULA_ = "", AGMAIL_ = "" };
        }

        [Fact]
        public void LasCitasSeGrabanSeMuestranEnSuSemanaYSeEliminan()
        {
            // This gives next Monday, 1 to 7 days ahead. (DayOfWeek + 6) % 7 counts days since
            // Monday: on a Wednesday (3) it is 2, so Lunes is 5 days away, and on a Monday it is
            // 0, giving 7.
            DateTime Lunes = DateTime.Today.AddDays(7 - ((int)DateTime.Today.DayOfWeek + 6) % 7);
            var Primera = Cita(Lunes.AddDays(2).AddHours(9).AddMinutes(30), "Balance");
            Assert.True(Primera.Graba());
            Assert.True(Cita(Lunes.AddHours(15), "Firma").Graba());

            // Firma (Monday 15:00) is expected before Balance (Wednesday 9:30) even though it was
            // saved second, so the list is expected in date order.
            DataTable Proximas = Primera.DevuelveDatos();
            Assert.Equal(new[] { "Firma", "Balance" }, Proximas.Rows.Cast<DataRow>().Select(r => r["AGOBSER"].ToString()));

            // LlenaClase reads from a DataGridView passed by ref, so the rows are bound to a grid
            // on a shown Form, whose created handle lets binding fill Rows. Row 1 is the Balance
            // appointment.
            using (var Form = new Form())
            {
                var Grilla = new DataGridView();
                Form.Controls.Add(Grilla);
                Form.Show();
                Grilla.DataSource = Proximas;
                var Leida = new ClassAgenda();
                Leida.LlenaClase(ref Grilla, 1, false);
                Assert.Equal("Juan Soto", Leida.Pe_Rsocial.Trim());
                Leida.AGOBSER_ = "Balance anual";
                // Saving with a new note is expected to change the existing appointment, not add
                // one: the week shows Balance anual, and one delete leaves 3 of 4.
                Assert.True(Leida.Graba());
            }

            Assert.True(Cita(Lunes.AddDays(6).AddHours(15), "Cierre").Graba());
            Assert.True(Cita(Lunes.AddDays(1).AddMinutes(30), "Aviso").Graba());
            // Lunes.AddDays(6) is that week's Sunday. One row per distinct time is expected, in
            // ascending order, with Monday's and Sunday's 15:00 sharing a row. Each cell holds the
            // first name, the surname initial and the note, and is empty when nothing is booked.
            DataTable Semana = Primera.DevuelveSemana(Lunes.AddDays(6));
            Assert.Equal(new[] { "Hora", "lunes", "martes", "miércoles", "jueves", "viernes", "sábado", "domingo" }, Semana.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "0:30", "9:30", "15:00" }, Semana.Rows.Cast<DataRow>().Select(r => r["Hora"]));
            Assert.Equal("Juan S: Aviso", Semana.Rows[0]["martes"]);
            Assert.Equal("Juan S: Balance anual", Semana.Rows[1]["miércoles"]);
            Assert.Equal("Juan S: Firma", Semana.Rows[2]["lunes"]);
            Assert.Equal("Juan S: Cierre", Semana.Rows[2]["domingo"]);
            Assert.Equal("", Semana.Rows[1]["lunes"]);

            Assert.True(Primera.Elimina());
            Assert.Equal(3, Primera.DevuelveDatos().Rows.Count);
        }

        [Fact]
        public void LasReunionesGrabanSuEncabezadoYSusTemas()
        {
            var Reunion = new ClassReuniones { ReuIde_ = 7, ReuRut_ = 11111111, ReuTema_ = "Cierre", ReuFecha_ = new DateTime(2026, 3, 2) };
            Assert.True(Reunion.GrabaIde());
            Reunion.ReuEstado_ = 1;
            // Saving id 7 again is expected to update the header, since RecuperaEncab later reads
            // estado 1.
            Assert.True(Reunion.GrabaIde());
            new ClassReuniones { ReuIde_ = 8, ReuRut_ = 11111111, ReuTema_ = "Inicio", ReuFecha_ = new DateTime(2026, 4, 1) }.GrabaIde();
            foreach (int Item in new[] { 1, 2, 4 })
            {
                Reunion.ReuTtem_ = Item;
                Reunion.ReuTitulo_ = "Tema " + Item;
                Reunion.ReuHora_ = new DateTime(2026, 3, 2, 10, Item, 0);
                Assert.True(Reunion.GrabaDetalle());
            }
            // Item 2 saved again with a detail is expected to replace the earlier item 2, leaving
            // three rows: items 1, 2 and 4.
            Reunion.ReuTtem_ = 2;
            Reunion.ReuTitulo_ = "Tema 2";
            Reunion.ReuHora_ = new DateTime(2026, 3, 2, 10, 2, 0);
            Reunion.ReuDetalle_ = "Se revisa el IVA";
            Assert.True(Reunion.GrabaDetalle());

            var Leida = new ClassReuniones { ReuIde_ = 7 };
            Leida.RecuperaEncab();
            Assert.Equal(new object[] { 11111111, "Cierre", new DateTime(2026, 3, 2), 1 }, new object[] { Leida.ReuRut_, Leida.ReuTema_, Leida.ReuFecha_, Leida.ReuEstado_ });
            Assert.Equal(new[] { 8, 7 }, Leida.RecuperaEncabResu().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["ReuIde"])));
            Assert.Equal(3, Leida.RecuperaDetalle(false).Rows.Count);
            Leida.ReuTtem_ = 2;
            Leida.RecuperaDetalle(true);
            Assert.Equal(new object[] { "Tema 2", "Se revisa el IVA", new DateTime(2026, 3, 2, 10, 2, 0) }, new object[] { Leida.ReuTitulo_, Leida.ReuDetalle_, Leida.ReuHora_ });
            // 3 equals the number of detail rows of meeting 7, not its highest item, 4.
            Assert.Equal(3, Leida.BuscaFolio());
        }
    }

    public class TeamvTests : BaseDatosTemporal
    {
        private static ClassTeamv Contrato(int Rut, DateTime Desde, string Contacto)
        {
            return new ClassTeamv { RUT_ = Rut, DESDE_ = Desde, HASTA_ = Desde.AddYears(1), CONTACTO_ = Contacto, DESCRIP_ = "Soporte remoto", TARIFA_ = 1.5, UF_ = 0.5, MONTO_ = 30000, FACT_ = 0, PAGO_ = Desde };
        }

        [Fact]
        public void LosContratosSeGrabanLeenListanYEliminan()
        {
            new ClassClientes();
            new ClassBaseDatos().Graba("INSERT INTO CLIENTES (MAEPRUT, MAEPRAS) VALUES (11111111, 'Juan')");
            Assert.True(Contrato(11111111, new DateTime(2025, 1, 1), "Juan").Graba());
            Assert.True(Contrato(11111111, new DateTime(2026, 3, 2), "Juan").Graba());
            Assert.True(Contrato(22222222, new DateTime(2025, 6, 1), "Ana").Graba());
            var Cambio = Contrato(11111111, new DateTime(2026, 3, 2), "Juan");
            Cambio.MONTO_ = 45000;
            Assert.True(Cambio.Graba());

            var Leido = new ClassTeamv { RUT_ = 11111111, DESDE_ = new DateTime(2026, 3, 2) };
            Assert.True(Leido.Recupera());
            Assert.Equal(new object[] { 45000, 1.5, new DateTime(2027, 3, 2) }, new object[] { Leido.MONTO_, Leido.TARIFA_, Leido.HASTA_ });
            Assert.Equal(2, Leido.UltimosCliente().Rows.Count);
            // These are the two latest starts across all clients, newest first, so client
            // 11111111's earlier contract drops out.
            Assert.Equal(new[] { new DateTime(2026, 3, 2), new DateTime(2025, 6, 1) }, Leido.UltimosTodos(2).Rows.Cast<DataRow>().Select(r => Convert.ToDateTime(r["DESDE"])));
            Assert.Equal("Juan", Assert.Single(Leido.ClientesCbo().Rows.Cast<DataRow>())["MAEPRAS"]);

            // Elimina is expected to raise exactly one message, which Mensajes.Durante collects.
            Assert.Single(Mensajes.Durante(() => Leido.Elimina()));
            Assert.False(new ClassTeamv { RUT_ = 11111111, DESDE_ = new DateTime(2026, 3, 2) }.Recupera());
        }

        [Fact]
        public void UfValorPreguntaAlServicioUf()
        {
            string Datos = Path.Combine(Carpeta, "uf.txt");
            File.WriteAllText(Datos, "7-3-2014;23500.55\n8-3-2014;23501.12\n");
            int Puerto;
            // The {puerto} token goes to Servicios.Inicia, which returns the port through Puerto
            // for the setting below.
            Process Servicio = Servicios.Inicia(Path.Combine(Servicios.Stubs, "servicio_uf.py") + " " + Datos + " {puerto}", out Puerto);
            try
            {
                leerClientes.Properties.Settings.Default["ServicioUf"] = "http://127.0.0.1:" + Puerto + "/api/uf/";
                var Teamv = new ClassTeamv();
                Assert.Equal(23500.55, Teamv.UfValor(new DateTime(2014, 3, 7)));
                var Cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
                // The same value must come back under the invariant culture, so reading the reply
                // may not depend on the thread's culture, which is restored in finally.
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                try { Assert.Equal(23500.55, Teamv.UfValor(new DateTime(2014, 3, 7))); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = Cultura; }
                // The 9th is not in the file, and an unknown day is expected to give 0.
                Assert.Equal(0, Teamv.UfValor(new DateTime(2014, 3, 9)));
            }
            finally
            {
                Servicio.Kill();
                Servicio.WaitForExit();
            }
        }
    }
}
