using System;
using System.Windows.Forms;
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

        private class Dueño : Form, IFecha
        {
            public string Fecha;
            public void RecuperaFecha(string Fecha) { this.Fecha = Fecha; }
        }

        [Fact]
        public void LaAyudaDeFechaDevuelveElDiaElegidoASuDueñoYSeCierra()
        {
            using (var Owner = new Dueño())
            {
                var Ayuda = new FormAyudaFecha();
                Ayuda.Show(Owner);
                var Dia = new DateTime(2014, 3, 7);
                typeof(FormAyudaFecha).GetMethod("monthCalendar1_DateSelected", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(Ayuda, new object[] { null, new DateRangeEventArgs(Dia, Dia) });

                Assert.Equal(Dia, Convert.ToDateTime(Owner.Fecha));
                Assert.True(Ayuda.IsDisposed);
            }
        }
    }
}
