/*
 * Tests ClassBaseDatos directly. It covers table creation and repair by ValidaBd, error handling
 * in Graba, and the count, sum, maximum, average and folio queries. It also covers name lookups,
 * combo tables and the client search built by DevSqlLike. xUnit makes a new instance for each
 * test, so each test gets its own temporary folder and an empty database.
 */
using System;
using System.Data;
using System.Linq;
using leerClientes;
using Xunit;

namespace leerClientes.Tests
{
    public class ClassBaseDatosTests : BaseDatosTemporal
    {
        private readonly ClassBaseDatos Bd = new ClassBaseDatos();

        private string[] Columnas(string Tabla)
        {
            // Column names come back in the table's own order, and the assertions compare that
            // order exactly.
            return Bd.TablaConFiltro(Tabla, "SELECT * FROM " + Tabla).Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
        }

        [Fact]
        public void ValidaBdCreaLaTablaQueFaltaYAgregaLasColumnasQueFaltan()
        {
            // Reuniones doesn't exist yet, so ValidaBd creates it with its full column list.
            Bd.ValidaBd("Reuniones");
            Assert.True(Bd.SiExisteTabla("Reuniones", Bd.TablasBaseDatos(false)));
            Assert.Equal(new[] { "ReuRut", "ReuIde", "ReuTema", "ReuFecha", "ReuEstado" }, Columnas("Reuniones"));

            // Parcelas starts with one column and one row. ValidaBd adds the four missing columns
            // and keeps the row, as the count of 1 shows.
            Bd.Graba("CREATE TABLE Parcelas (ParNumero CHAR(10))");
            Bd.Graba("INSERT INTO Parcelas (ParNumero) VALUES ('A-1')");
            Bd.ValidaBd("Parcelas");
            Assert.Equal(new[] { "ParNumero", "ParDueño", "ParSector", "ParUbicacion", "ParInmob" }, Columnas("Parcelas"));
            Assert.False(Bd.SiFaltanCampos("Parcelas"));
            Assert.Equal(1, Bd.MaxContSum("Contar", "*", "Parcelas", ""));

            // SQL Server gets long text and photos without a length limit.
            Assert.Contains("ReuTema VARCHAR(MAX)", Bd.DevuelveStringTabla("Reuniones", true, false));
            Assert.Contains("EmClogo VARBINARY(MAX)", Bd.DevuelveStringTabla("Empresas", true, false));
        }

        [Fact]
        public void GrabaDeshaceYAvisaUnaSentenciaQueFalla()
        {
            Bd.ValidaBd("Bancos");
            bool Correcto = true;
            // Mensajes.Durante gathers the messages shown while the lambda runs. An unknown column
            // makes Graba return false, show one message naming the column, and leave no row
            // behind.
            var Textos = Mensajes.Durante(() => Correcto = Bd.Graba("INSERT INTO Bancos (BcCodigo, NoExiste) VALUES (1, 'x')"));

            Assert.False(Correcto);
            Assert.Single(Textos);
            Assert.Contains("NoExiste", Textos[0]);
            Assert.False(Bd.ExisteRegistro("SELECT COUNT(*) FROM Bancos"));
        }

        [Fact]
        public void LasConsultasDeConteoMaximoYFolio()
        {
            Bd.ValidaBd("LIBROCOMPRAS");
            // Folio is the largest FacFolio under the filter, or 0 on an empty table. With
            // FacMes=3 it is 9, since folio 20 is in month 4.
            Assert.Equal(0, Bd.Folio("LIBROCOMPRAS", "WHERE FacMes=3"));
            Bd.Graba("INSERT INTO LIBROCOMPRAS (FacMes, FacFolio, FacTotal) VALUES (3, 7, 1000)");
            Bd.Graba("INSERT INTO LIBROCOMPRAS (FacMes, FacFolio, FacTotal) VALUES (3, 9, 2500)");
            Bd.Graba("INSERT INTO LIBROCOMPRAS (FacMes, FacFolio, FacTotal) VALUES (4, 20, 100)");

            Assert.True(Bd.ExisteRegistro("SELECT COUNT(*) FROM LIBROCOMPRAS WHERE FacFolio=9"));
            Assert.False(Bd.ExisteRegistro("SELECT COUNT(*) FROM LIBROCOMPRAS WHERE FacFolio=8"));
            Assert.Equal(9, Bd.Folio("LIBROCOMPRAS", "WHERE FacMes=3"));
            // The sum is 1000 + 2500 = 3500. Prom of FacMes values 3, 3 and 4 is 3.33, which is
            // returned as 3.
            Assert.Equal(3500, Bd.MaxContSum("Suma", "FacTotal", "LIBROCOMPRAS", "WHERE FacMes=3"));
            Assert.Equal(20, Bd.MaxContSum("Maximo", "FacFolio", "LIBROCOMPRAS", ""));
            Assert.Equal(3, Bd.MaxContSum("Contar", "FacFolio", "LIBROCOMPRAS", ""));
            Assert.Equal(3, Bd.MaxContSum("Prom", "FacMes", "LIBROCOMPRAS", ""));
        }

        [Fact]
        public void NombresYTablaComboLeenLasTablasYLasListasFijas()
        {
            // The test relies on constructing ClassClientes to prepare CLIENTES before the
            // inserts.
            new ClassClientes();
            Bd.Graba("INSERT INTO CLIENTES (MAEPRUT, MAEPRAS, MAEPAPE, MAEPAPM) VALUES (11111111, 'Juan', 'Soto', 'Rojas')");
            Bd.Graba("INSERT INTO CLIENTES (MAEPRUT, MAEPRAS) VALUES (22222222, 'Ana')");

            // Nombres joins the name and both surnames, and an unknown rut gives NO EXISTE.
            // NombresCbo gives just the name when the surnames are missing.
            Assert.Equal("Juan Soto Rojas", Bd.Nombres("CLIENTES", "11111111").Trim());
            Assert.Equal("NO EXISTE", Bd.Nombres("CLIENTES", "33333333"));
            Assert.Equal("Ana", Bd.NombresCbo("CLIENTES", "22222222"));

            // TbVir.Sectores is a fixed list rather than a database table.
            DataTable Sectores = Bd.TablaCombo(TbVir.Sectores.ToString(), "");
            Assert.Equal(new[] { "1", "A", "3", "C" }, new[] { Sectores.Rows[0]["COD"], Sectores.Rows[0]["DES"], Sectores.Rows[2]["COD"], Sectores.Rows[2]["DES"] });

            // The WHERE text is appended to the query, so only rut 22222222 is left.
            DataTable Clientes = Bd.TablaCombo(Tablas.CLIENTES.ToString(), " WHERE MAEPRUT>20000000");
            Assert.Single(Clientes.Rows);
            Assert.Equal("Ana", Clientes.Rows[0]["MAEPRAS"]);
        }

        [Fact]
        public void LaAyudaDeClientesBuscaPorNombreYApellidos()
        {
            Bd.ValidaBd("Clientes");
            Bd.Graba("INSERT INTO Clientes (CRut, CDv, CNombreRs, CApPaterno, CApMaterno) VALUES (11111111, '1', 'Juan', 'Soto', 'Rojas')");
            Bd.Graba("INSERT INTO Clientes (CRut, CDv, CNombreRs, CApPaterno, CApMaterno) VALUES (22222222, '2', 'Ana', 'Pérez', 'Soto')");

            // Both words must match across the name and surnames, ignoring case. Ana Pérez Soto
            // has Soto but not Juan, so it is left out.
            DataTable Ayuda = Bd.TablaConFiltro("", Bd.DevSqlLike(Tablas.CLIENTES.ToString(), false, "juan soto"));
            Assert.Equal(11111111, Convert.ToInt32(Ayuda.Rows.Cast<DataRow>().Single()["CRut"]));
        }
    }
}
