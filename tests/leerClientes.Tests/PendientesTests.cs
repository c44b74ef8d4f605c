/*
 * Tests pending tasks with their detail lines, the update catalogue, and the per-client update
 * records. Tasks are filtered by status flags and grouped into one table per task type. Update
 * records list every client and mark individual columns per client.
 */
using System;
using System.Data;
using System.Linq;
using leerClientes;
using Xunit;

namespace leerClientes.Tests
{
    public class PendientesTests : BaseDatosTemporal
    {
        /// <summary>
        /// Each test gets one client, rut 11111111, whom every task below names.
        /// </summary>
        public PendientesTests()
        {
            new ClassClientes();
            new ClassBaseDatos().Graba("INSERT INTO CLIENTES (MAEPRUT, MAEPRAS, MAEPAPE) VALUES (11111111, 'Juan', 'Sotomayor')");
        }

        /// <summary>
        /// Builds a task header to be inserted (Nuevo_ and GrabaEncab_ both true). The start day in
        /// March equals the priority (1 to 3), so the three tasks carry different dates.
        /// </summary>
        private static ClassPrendientes Tarea(int Tipo, int Estado, int Prioridad, string Descripcion)
        {
            return new ClassPrendientes { Nuevo_ = true, GrabaEncab_ = true, PENTIPO_ = Tipo, Pe_Estado = Estado, Pe_Prioridad = Prioridad, Pe_Rut = 11111111, Pe_Descripcion = Descripcion,
                Pe_Observacion = "", Pe_FechaI = new DateTime(2026, 3, Prioridad), Pe_Plazo = new DateTime(2026, 4, 1), Pe_FechaT = new DateTime(2026, 4, 2), PENHORA_ = new DateTime(2026, 3, 1, 9, 0, 0) };
        }

        [Fact]
        public void LasTareasYSuDetalleSeGrabanListanPorTipoYEstadoYSeEliminan()
        {
            var Cobro = Tarea(2, 1, 2, "Cobrar marzo");
            Assert.True(Cobro.Graba());
            Assert.True(Tarea(2, 3, 1, "Cobrar febrero").Graba());
            Assert.True(Tarea(0, 2, 3, "Llamar al banco").Graba());
            // The first header saved gets number 1, which the detail lines below use as PENID_.
            Assert.Equal(1, Cobro.PENID_);

            // With Nuevo_ false, the same header is updated, adding the observation.
            Cobro.Nuevo_ = false;
            Cobro.Pe_Observacion = "Enviado correo";
            Assert.True(Cobro.Graba());
            // GrabaEncab_ false makes this a detail line of task 1 rather than a new header.
            var Detalle = new ClassPrendientes { Nuevo_ = true, GrabaEncab_ = false, PENID_ = 1, Pe_Rut = 11111111, Pe_Descripcion = "Llamó el cliente", Pe_FechaI = new DateTime(2026, 3, 5), PENHORA_ = new DateTime(2026, 3, 5, 11, 0, 0) };
            Assert.True(Detalle.Graba());
            Assert.Equal("Llamó el cliente", Assert.Single(Cobro.DeveulveDetalle().Rows.Cast<DataRow>())["PENDES"]);
            Assert.True(new ClassPrendientes { Nuevo_ = true, GrabaEncab_ = false, PENID_ = 1, Pe_Rut = 11111111, Pe_Descripcion = "Pagará el lunes", Pe_FechaI = new DateTime(2026, 3, 6), PENHORA_ = new DateTime(2026, 3, 6, 10, 0, 0) }.Graba());

            Cobro.Pe_Todos = false;
            Cobro.Pe_Pendientes = true;
            Cobro.Pe_EnProceso = true;
            // With these two flags only statuses 1 and 2 pass, so "Cobrar febrero", with status 3,
            // is left out.
            Assert.Equal(new[] { "Cobrar marzo", "Llamar al banco" }, Cobro.DevuelveDatos().Rows.Cast<DataRow>().Select(r => r["PENDES"].ToString()));
            DataSet PorTipo = Cobro.DevuelveDataset();
            // There is one table per type code, in order from 0 to 5; type 2 lands in PorCobrar
            // and type 0 in Llamadas.
            Assert.Equal(new[] { "Llamadas", "PorHacer", "PorCobrar", "PorCerrar", "PorFacturar", "PorPagar" }, PorTipo.Tables.Cast<DataTable>().Select(t => t.TableName));
            DataRow Pendiente = Assert.Single(PorTipo.Tables["PorCobrar"].Rows.Cast<DataRow>());
            Assert.Equal(new object[] { "Cobrar marzo", "Enviado correo", "Juan Soto" }, new[] { Pendiente["PENDES"], Pendiente["PENOBS"], Pendiente["Rs"] });
            Assert.Equal("Llamar al banco", Assert.Single(PorTipo.Tables["Llamadas"].Rows.Cast<DataRow>())["PENDES"]);
            Cobro.Pe_Todos = true;
            PorTipo = Cobro.DevuelveDataset();
            // With Pe_Todos the finished task is included too; the two type-2 tasks come in the
            // order of their start days, 1 and 2 March.
            Assert.Equal(new[] { "Cobrar febrero", "Cobrar marzo" }, PorTipo.Tables["PorCobrar"].Rows.Cast<DataRow>().Select(r => r["PENDES"].ToString()));
            Assert.Single(PorTipo.Tables["Llamadas"].Rows);
            // No task has type 4.
            Assert.Empty(PorTipo.Tables["PorFacturar"].Rows);
            Cobro.Pe_Todos = false;
            Cobro.Pe_Pendientes = false;
            Cobro.Pe_EnProceso = false;
            // With every flag off, no task passes in either query.
            Assert.Empty(Cobro.DevuelveDatos().Rows);
            Assert.Empty(Cobro.DevuelveDataset().Tables["PorCobrar"].Rows);

            Assert.Equal("3", Cobro.RescataPrioridad());
            // History by client rut counts the three headers, not the two detail lines; a
            // non-numeric rut returns no rows.
            Assert.Equal(3, Cobro.RecuperaHistorial("11111111").Rows.Count);
            Assert.Empty(Cobro.RecuperaHistorial("x").Rows);
            Assert.Equal("Terminado", Cobro.EstadoDt().Select("Codigo=3")[0]["Descrip"]);
            Assert.Equal("Por Facturar", Cobro.TipoDato(true).Select("Cod=4")[0]["Des"]);
            // Maps a type code to its table name; an unknown code gives an empty string.
            Assert.Equal("PorPagar", Cobro.TpDatoCompara("5"));
            Assert.Equal("", Cobro.TpDatoCompara("9"));

            // Deleting one detail line leaves the other; deleting the header then drops it from
            // the history.
            Assert.True(Detalle.Elimina());
            Assert.Equal("Pagará el lunes", Assert.Single(Cobro.DeveulveDetalle().Rows.Cast<DataRow>())["PENDES"]);
            Assert.True(Cobro.Elimina());
            Assert.Equal(2, Cobro.RecuperaHistorial("11111111").Rows.Count);
        }
    }

    public class ActualizaTests : BaseDatosTemporal
    {
        [Fact]
        public void LasActualizacionesSeGrabanLeenYEliminan()
        {
            var Version = new ClassACtualizaciones { Codigo_ = "V2", Fecha_ = new DateTime(2026, 2, 1), Descrip_ = "Renta 2026", DescripL_ = "Formulario 22", Correo_ = "", PrecioUf_ = 0.5, EnOfired_ = true };
            Assert.True(Version.Graba());
            // V1 is dated a month before V2.
            new ClassACtualizaciones { Codigo_ = "V1", Fecha_ = new DateTime(2026, 1, 1), Descrip_ = "IVA", DescripL_ = "", Correo_ = "", PrecioUf_ = 0.2 }.Graba();
            Version.PrecioUf_ = 0.75;
            // Saving V2 again stores the new price instead of adding a row.
            Assert.True(Version.Graba());

            var Leida = new ClassACtualizaciones { Codigo_ = "V2" };
            Leida.Recupera();
            Assert.Equal(new object[] { "Renta 2026", 0.75, true }, new object[] { Leida.Descrip_, Leida.PrecioUf_, Leida.EnOfired_ });
            // V1 is listed before V2, and the first row of Cbo carries V1's description, IVA.
            Assert.Equal(new[] { "V1", "V2" }, Leida.DevuelveDatos().Rows.Cast<DataRow>().Select(r => r["Codigo"].ToString().Trim()));
            Assert.Equal("IVA", Leida.Cbo().Rows[0]["Descrip"].ToString().Trim());
            Assert.True(Leida.Elimina());
            // Only V1 remains after V2 is deleted.
            Assert.Single(Leida.Cbo().Rows);
        }

        [Fact]
        public void CadaClienteQuedaEnLaActualizacionYSeMarcaPorColumna()
        {
            new ClassClientes();
            new ClassBaseDatos().Graba("INSERT INTO CLIENTES (MAEPRUT, MAEPRAS, MAEPAPE, MAEPAPM) VALUES (11111111, 'Juan', 'Soto', 'Rojas')");
            new ClassBaseDatos().Graba("INSERT INTO CLIENTES (MAEPRUT, MAEPRAS) VALUES (22222222, 'Ana')");
            var Actualiza = new ClassActualiza { Codigo_ = "V2", Nombre_ = "", PrecioUf_ = 0.5 };

            // Lists every client for update V2 with the name parts joined; Ana's missing surnames
            // leave only "Ana" once trimmed.
            DataTable Lista = Actualiza.DevuelveDatos(true);
            Assert.Equal(new[] { "Juan Soto Rojas", "Ana" }, Lista.Rows.Cast<DataRow>().Select(r => r["Nombre"].ToString().Trim()));
            // Asking again returns the same two rows, not duplicates.
            Assert.Equal(2, Actualiza.DevuelveDatos(true).Rows.Count);

            Actualiza.Cliente_ = 11111111;
            // Setting column "hecho" to "1" for client 11111111 succeeds, while a column name
            // carrying extra SQL text is refused with false.
            Assert.True(Actualiza.Actualiza("hecho", "1"));
            Assert.False(Actualiza.Actualiza("Codigo; DROP TABLE CLIENTES", "1"));
            Actualiza.PrecioPesos_ = 15000;
            Actualiza.Nombre_ = "Juan Soto Rojas";
            Actualiza.Aceptado_ = 1;
            Actualiza.Hecho_ = 1;
            Assert.True(Actualiza.Graba());
            DataRow Juan = Actualiza.DevuelveDatos(false).Select("Cliente=11111111").Single();
            // The saved record reads back with ACTU and SCES true, SCOR false and price 15000.
            Assert.Equal(new object[] { true, true, false, 15000 }, new object[] { Juan["ACTU"], Juan["SCES"], Juan["SCOR"], Convert.ToInt32(Juan["PrecioPesos"]) });
            Assert.Equal(2, Actualiza.DevuelveDatos(false).Rows.Count);

            Assert.True(Actualiza.Elimina());
            // Elimina removes only Juan's record.
            Assert.Single(Actualiza.DevuelveDatos(false).Rows);
        }
    }
}
