/*
 * Checks the generated typed dataset for CLIENTES. It covers the table adapter's Insert and
 * Update, called through reflection, and the typed table's add, find and remove. Rows written by
 * the adapter are read back with ClassClientes, so both routes must agree on the same CLIENTES
 * table, which the constructor prepares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using leerClientes;
using leerClientes.datasetProyectoTableAdapters;
using Xunit;

namespace leerClientes.Tests
{
    public class DatasetTests : BaseDatosTemporal
    {
        private readonly CLIENTESTableAdapter Adaptador = new CLIENTESTableAdapter();

        public DatasetTests()
        {
            new ClassClientes();
        }

        // Calls one of the adapter's methods by its parameter names; the others get null or false.
        private int Llama(string Metodo, int Parametros, Dictionary<string, object> Valores)
        {
            // Overloads are told apart by parameter count: 93 for Insert, and 185 and 184 for the
            // two Update overloads.
            MethodInfo Llamado = typeof(CLIENTESTableAdapter).GetMethods().Single(m => m.Name == Metodo && m.GetParameters().Length == Parametros);
            // A bool parameter that is left out becomes false, and any other parameter left out
            // becomes null.
            object[] Argumentos = Llamado.GetParameters()
                .Select(p => Valores.ContainsKey(p.Name) ? Valores[p.Name] : (p.ParameterType == typeof(bool) ? (object)false : null)).ToArray();
            return (int)Llamado.Invoke(Adaptador, Argumentos);
        }

        private ClassClientes Lee(int Rut)
        {
            var Cliente = new ClassClientes { Cli_Rut = Rut };
            Cliente.DevuelveCliente(Rut.ToString());
            return Cliente;
        }

        private static readonly Dictionary<string, object> Juan = new Dictionary<string, object> {
            { "MAEPRUT", 11111111 }, { "MAEPDIV", "1" }, { "MAEPRAS", "Juan" }, { "MAEPAPE", "Soto" }, { "MAEPCOM", "Ñuñoa" },
            { "MAEPFEC", new DateTime(2014, 3, 7) }, { "MAEPSCO", true }, { "MAEPSOO", "cliente antiguo" } };

        [Fact]
        public void UnClienteInsertadoPorElAdaptadorSeLeeConDevuelveCliente()
        {
            // Insert returns the number of rows written.
            Assert.Equal(1, Llama("Insert", 93, Juan));

            ClassClientes Cliente = Lee(11111111);
            Assert.Equal("Juan", Cliente.Cli_RazonSocial);
            Assert.Equal("Soto", Cliente.Cli_ApellidoPaterno);
            Assert.Equal("Ñuñoa", Cliente.Cli_Comuna);
            // RSoc leaves out the maternal surname, which was never set.
            Assert.Equal("Juan Soto", Cliente.RSoc("11111111"));
        }

        [Fact]
        public void UpdateCambiaElClienteSoloSiLosOriginalesAunCoinciden()
        {
            Llama("Insert", 93, Juan);
            // The Original_ arguments carry the values as last read. Update changes the row only
            // if the stored row still matches them, and it returns the number of rows changed.
            var Originales = Juan.ToDictionary(v => "Original_" + v.Key, v => v.Value);

            var Cambio = new Dictionary<string, object>(Juan) { ["MAEPRAS"] = "Juan Pablo" };
            foreach (var v in Originales) Cambio[v.Key] = v.Value;
            Assert.Equal(1, Llama("Update", 185, Cambio));
            Assert.Equal("Juan Pablo", Lee(11111111).Cli_RazonSocial);

            // MAEPRAS is now Juan Pablo but Original_MAEPRAS still says Juan. Both overloads
            // therefore match nothing, return 0, and leave the surname as Soto.
            Cambio["MAEPAPE"] = "Pérez";
            Assert.Equal(0, Llama("Update", 185, Cambio));
            Assert.Equal(0, Llama("Update", 184, Cambio));
            Assert.Equal("Soto", Lee(11111111).Cli_ApellidoPaterno);

            // Once the original name agrees with the stored one, the 184-parameter overload
            // updates the surname.
            Cambio["Original_MAEPRAS"] = "Juan Pablo";
            Assert.Equal(1, Llama("Update", 184, Cambio));
            Assert.Equal("Pérez", Lee(11111111).Cli_ApellidoPaterno);
        }

        [Fact]
        public void LaTablaTipadaAgregaBuscaYQuitaFilasPorRut()
        {
            var Tabla = new datasetProyecto().CLIENTES;
            var Cambios = new List<System.Data.DataRowAction>();
            Tabla.CLIENTESRowChanged += (s, e) => Cambios.Add(e.Action);
            // AddCLIENTESRow gets rut 22222222, empty strings, and a default instance for every
            // other parameter type.
            object[] Valores = typeof(datasetProyecto.CLIENTESDataTable).GetMethod("AddCLIENTESRow").GetParameters()
                .Select(p => p.Name == "MAEPRUT" ? 22222222 : p.ParameterType == typeof(string) ? "" : Activator.CreateInstance(p.ParameterType)).ToArray();

            var Fila = (datasetProyecto.CLIENTESRow)typeof(datasetProyecto.CLIENTESDataTable).GetMethod("AddCLIENTESRow").Invoke(Tabla, Valores);

            // FindByMAEPRUT looks the row up by rut and returns null when no row has it.
            Assert.Same(Fila, Tabla.FindByMAEPRUT(22222222));
            Assert.Null(Tabla.FindByMAEPRUT(33333333));
            // Adding the row raised exactly one RowChanged event, with action Add.
            Assert.Equal(System.Data.DataRowAction.Add, Assert.Single(Cambios));
            Tabla.RemoveCLIENTESRow(Fila);
            Assert.Null(Tabla.FindByMAEPRUT(22222222));
        }
    }
}
