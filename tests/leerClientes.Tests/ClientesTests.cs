/*
 * Checks how ClassClientes reads clients and how ClassContactos reads and shows contacts. The
 * constructor seeds three clients in a fresh database for each test. They are a person with full
 * name and address, a company with only a name, and a second person whose rut also contains
 * 111111.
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
    public class ClientesTests : BaseDatosTemporal
    {
        private readonly ClassBaseDatos Bd = new ClassBaseDatos();

        public ClientesTests()
        {
            new ClassClientes();
            Bd.Graba("INSERT INTO CLIENTES (MAEPRUT, MAEPDIV, MAEPRAS, MAEPAPE, MAEPAPM, MAEPDIR, MAEPCOM) VALUES (11111111, '1', 'Juan', 'Soto', 'Rojas', 'Los Aromos', 'Ñuñoa')");
            Bd.Graba("INSERT INTO CLIENTES (MAEPRUT, MAEPDIV, MAEPRAS) VALUES (22222222, 'K', 'Comercial Sotomayor Ltda')");
            Bd.Graba("INSERT INTO CLIENTES (MAEPRUT, MAEPDIV, MAEPRAS, MAEPAPE) VALUES (33111111, '5', 'Ana', 'Pérez')");
        }

        [Fact]
        public void DevuelveClientePorRutLlenaLosCamposYRSocDaElNombreCompleto()
        {
            var Cliente = new ClassClientes();
            // Looking a client up by rut fills the Cli_ fields, and Rs_ joins the name and
            // surnames into one string.
            Cliente.DevuelveCliente("11111111");
            Assert.Equal(new[] { "1", "Juan", "Soto", "Rojas", "Los Aromos", "Ñuñoa", "Juan Soto Rojas" },
                new[] { Cliente.Cli_Dv, Cliente.Cli_RazonSocial, Cliente.Cli_ApellidoPaterno, Cliente.Cli_ApellidoMaterno, Cliente.Cli_Calle, Cliente.Cli_Comuna, Cliente.Rs_ });
            Assert.Equal("Comercial Sotomayor Ltda", Cliente.RSoc("22222222"));
            // An unknown rut gives an empty string.
            Assert.Equal("", Cliente.RSoc("44444444"));
            // With an empty rut, the WHERE text alone picks the rows, and only 22222222 has
            // MAEPDIV K.
            Assert.Single(Cliente.DevuelveCliente("", " WHERE MAEPDIV='K'").Rows);
        }

        [Fact]
        public void LaAyudaFiltraPorRutOPorNombre()
        {
            var Cliente = new ClassClientes();
            // The rut search matches the digits anywhere, so 111111 finds both 11111111 and
            // 33111111.
            Assert.Equal(new object[] { 33111111, 11111111 }, Ruts(Cliente.DevuelveCliente(true, "111111", true)));
            // The name search ignores case and matches inside words, so SOTO finds the surname
            // Soto and Comercial Sotomayor.
            Assert.Equal(new object[] { 22222222, 11111111 }, Ruts(Cliente.DevuelveCliente(true, "SOTO", false)));
            Assert.Equal(new object[] { 33111111 }, Ruts(Cliente.DevuelveCliente(true, "ana pérez", false)));
            // An empty search returns all three clients.
            Assert.Equal(3, Cliente.DevuelveCliente(true, "", false).Rows.Count);
        }

        private static object[] Ruts(DataTable Dt)
        {
            return Dt.Rows.Cast<DataRow>().Select(r => (object)Convert.ToInt32(r["MAEPRUT"])).ToArray();
        }

        [Fact]
        public void LosContactosDeUnClienteSeLeenYSeMuestranConSusTitulos()
        {
            var Contactos = new ClassContactos();
            Bd.Graba("INSERT INTO CONTACTOS (CONTRUT, CONTRAS, CONTFONO1, CONTMAIL1) VALUES (11111111, 'María Soto', '221234567', 'maria@ejemplo.cl')");
            Bd.Graba("INSERT INTO CONTACTOS (CONTRUT, CONTRAS) VALUES (22222222, 'Pedro')");

            DataTable Dt = Contactos.ContactosRut("11111111");
            Assert.Equal("María Soto", Assert.Single(Dt.Rows.Cast<DataRow>())["CONTRAS"]);

            using (var Form = new Form())
            {
                var Grilla = new DataGridView();
                Form.Controls.Add(Grilla);
                // The grid is shown on a form so that its columns exist before they are formatted.
                // CONTOBSER is a column of the table even though no test row sets it.
                Form.Show();
                Grilla.DataSource = Dt;
                Contactos.FormateaGridContactos(ref Grilla);
                Assert.Equal("Contacto", Grilla.Columns["CONTRAS"].HeaderText);
                Assert.Equal("Observaciones", Grilla.Columns["CONTOBSER"].HeaderText);
            }
        }
    }
}
