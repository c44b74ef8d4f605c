using System;
using System.IO;
using leerClientes;

namespace leerClientes.Tests
{
    /// <summary>
    /// Each test class works in its own DataDirectory, with ClassParametros set by the program's start.
    /// </summary>
    public abstract class BaseDatosTemporal : IDisposable
    {
        protected readonly string Carpeta = Path.Combine(Path.GetTempPath(), "leerClientes-" + Guid.NewGuid().ToString("N"));

        protected BaseDatosTemporal()
        {
            Directory.CreateDirectory(Carpeta);
            AppDomain.CurrentDomain.SetData("DataDirectory", Carpeta);
            FormPrincipal.CargaParametros();
        }

        public void Dispose()
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            Directory.Delete(Carpeta, true);
        }
    }
}
