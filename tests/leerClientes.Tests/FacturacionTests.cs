/*
 * Tests billing terms against a temporary database: a term is saved, updated, read, listed with
 * its client's name and deleted, and the March 2026 calculation picks the terms in force and works
 * out net, tax and total.
 */
using System;
using System.Data;
using System.Linq;
using leerClientes;
using Xunit;

namespace leerClientes.Tests
{
    public class FacturacionTests : BaseDatosTemporal
    {
        /// <summary>
        /// xUnit builds a new instance per test, so before each test clients 1 to 7 are seeded with
        /// the name "Cliente n", along with a UF of 39000.5 for 31 March 2026, which the
        /// calculation is expected to report as Tc for UF terms.
        /// </summary>
        public FacturacionTests()
        {
            new ClassClientes();
            foreach (int Rut in new[] { 1, 2, 3, 4, 5, 6, 7 })
                new ClassBaseDatos().Graba("INSERT INTO CLIENTES (MAEPRUT, MAEPDIV, MAEPRAS) VALUES (" + Rut + ", 'K', 'Cliente " + Rut + "')");
            new ClassUf { UfFecha_ = new DateTime(2026, 3, 31), UfValor_ = 39000.5 }.Graba();
        }

        private static ClassFacturacion Termino(int Cliente, int Moneda, double Monto, int TipoDoc, int BrutoLiquido, DateTime Hasta)
        {
            return new ClassFacturacion { FacCliente_ = Cliente, FacMoneda_ = Moneda, FacMonto_ = Monto, FacTipoDoc_ = TipoDoc, BrutoLiquido_ = BrutoLiquido,
                FacDiaFac_ = 28, FacDesde_ = new DateTime(2025, 1, 1), FacHasta_ = Hasta, FacCodigo_ = "T" + Cliente, FacDescri_ = "Asesoría" };
        }

        [Fact]
        public void LosTerminosSeGrabanListanConElNombreYSeEliminan()
        {
            var Termino1 = Termino(1, 1, 100000, 1, 0, new DateTime(1900, 1, 1));
            Assert.True(Termino1.Graba());
            // Saving again for the same client updates the stored amount instead of adding a row,
            // as the read (120000) and the two-row list below show.
            Termino1.FacMonto_ = 120000;
            Assert.True(Termino1.Graba());
            Termino(2, 2, 2.5, 2, 1, new DateTime(1900, 1, 1)).Graba();

            var Leido = new ClassFacturacion { FacCliente_ = 1 };
            Leido.Recupera();
            Assert.Equal(new object[] { 120000.0, "T1", 28, new DateTime(1900, 1, 1) }, new object[] { Leido.FacMonto_, Leido.FacCodigo_, Leido.FacDiaFac_, Leido.FacHasta_ });
            DataTable Lista = Leido.RecuperaTabla();
            Assert.Equal(new[] { "Cliente 1", "Cliente 2" }, Lista.Rows.Cast<DataRow>().Select(r => r["Rs"].ToString()));
            Assert.True(Leido.Elimina());
            Assert.Single(Leido.RecuperaTabla().Rows);
        }

        [Fact]
        public void CalculoFactFacturaCadaTerminoVigenteDelMesSegunSuDocumentoYMoneda()
        {
            // Terms ending 1 January 1900, with a NULL end, or ending on or after 31 March 2026
            // are billed (clients 1, 2, 3, 4 and 7); clients 5 and 6 end before that date and are
            // left out.
            Termino(1, 1, 100000, 1, 0, new DateTime(1900, 1, 1)).Graba();
            Termino(2, 2, 2.5, 2, 1, new DateTime(1900, 1, 1)).Graba();
            Termino(3, 1, 87000, 2, 0, new DateTime(2026, 12, 31)).Graba();
            Termino(4, 1, 50000, 3, 0, new DateTime(2026, 3, 31)).Graba();
            Termino(5, 1, 50000, 1, 0, new DateTime(2026, 3, 30)).Graba();
            Termino(6, 1, 50000, 1, 0, new DateTime(2026, 2, 15)).Graba();
            Termino(7, 1, 10000, 1, 0, new DateTime(1900, 1, 1)).Graba();
            new ClassBaseDatos().Graba("UPDATE Factuacion SET FacHasta=NULL WHERE FacCliente=7");

            DataTable Factura = new ClassFacturacion { Mes_ = 3, Año_ = 2026 }.CalculoFact();

            Assert.Equal(new[] { 1, 2, 3, 4, 7 }, Factura.Rows.Cast<DataRow>().Select(r => (int)r["Rut"]));
            object[] Fila(int Rut) { DataRow r = Factura.Select("Rut=" + Rut)[0]; return new[] { r["Doc"], r["Mone"], r["Tc"], r["Neto"], r["Iva"], r["Total"] }; }
            // Client 1: 100000 plus 19% gives 119000. Client 2: 2.5 UF × 39000.5 = 97501.25, kept
            // as 97501, less 15.25% (14869) gives 82632. Client 3: liquid 87000 / 0.8475 ≈ 102655
            // gross, so 15655 is withheld. Client 4's document type 3 carries no tax.
            Assert.Equal(new object[] { "Fact", "Pesos", 1.0, 100000L, 19000L, 119000L }, Fila(1));
            Assert.Equal(new object[] { "Hono", "Uf", 39000.5, 97501L, -14869L, 82632L }, Fila(2));
            Assert.Equal(new object[] { "Hono", "Pesos", 1.0, 102655L, 15655L, 87000L }, Fila(3));
            Assert.Equal(new object[] { "Otro", "Pesos", 1.0, 50000L, 0L, 50000L }, Fila(4));
            Assert.Equal("K", Factura.Select("Rut=7")[0]["Dv"]);
        }
    }
}
