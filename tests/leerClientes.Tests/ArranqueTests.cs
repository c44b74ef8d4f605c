/*
 * Runs FormPrincipal.CargaParametros and checks that it fills ClassParametros from the application
 * settings. Tests run one at a time across the whole assembly, because ClassParametros is static
 * and the shared test base rewrites the process-wide DataDirectory.
 */
using System;
using leerClientes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace leerClientes.Tests
{
    public class ArranqueTests
    {
        [Fact]
        public void LaPartidaCopiaLaConfiguracionAClassParametros()
        {
            // Clearing these first means the assertions can only pass if CargaParametros sets the
            // values itself.
            ClassParametros.BaseDatosDefecto = null;
            ClassParametros.ConexionDefecto = null;
            ClassParametros.AnoTrabajo = 0;

            FormPrincipal.CargaParametros();

            string Conexion = leerClientes.Properties.Settings.Default.BaseDatosClientesConnectionString;
            Assert.Equal("Access", ClassParametros.BaseDatosDefecto);
            Assert.Contains("BaseDatosClientes.mdb", Conexion);
            Assert.Equal(Conexion, ClassParametros.ConexionDefecto);
            Assert.Equal(Conexion, ClassParametros.BaseDatosConexion);
            Assert.Equal(Conexion, ClassParametros.ConexionSisconta);
            Assert.Equal("", ClassParametros.ConexionSqlServer);
            Assert.Equal(DateTime.Today.Year, ClassParametros.AnoTrabajo);
            Assert.Equal(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'), ClassParametros.CarpetaParametros);
        }
    }
}
