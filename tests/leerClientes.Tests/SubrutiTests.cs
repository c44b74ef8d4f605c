/*
 * Checks that Subruti.SqlGraba turns a table of field name, value and CampoTipo rows into INSERT,
 * UPDATE and DELETE statements.
 */
using System;
using System.Data;
using leerClientes;
using Xunit;

namespace leerClientes.Tests
{
    public class SubrutiTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so FormPrincipal.CargaParametros runs before
        /// every test method.
        /// </summary>
        public SubrutiTests()
        {
            FormPrincipal.CargaParametros();
        }

        [Fact]
        public void SqlGrabaEscribeCadaValorSegunElTipoDeCampoTipo()
        {
            var S = new Subruti();
            int Rut = 12345678;
            double Monto = 1234.5;
            string Nombre = "O'Higgins";
            DateTime Fecha = new DateTime(2014, 3, 7);
            bool Activo = true;
            // Each row holds the field name, the value as text and the CampoTipo code for the
            // value's .NET type; SqlGraba formats each value by that third column.
            string[,] Datos = {
                { "Rut", Rut.ToString(), S.CampoTipo(Rut.GetType().ToString()) },
                { "Monto", Monto.ToString(), S.CampoTipo(Monto.GetType().ToString()) },
                { "Nombre", Nombre, S.CampoTipo(Nombre.GetType().ToString()) },
                { "Fecha", Fecha.ToString(), S.CampoTipo(Fecha.GetType().ToString()) },
                { "Activo", Activo.ToString(), S.CampoTipo(Activo.GetType().ToString()) } };

            string Fec = "#" + S.ConvfechaAno(Fecha) + "#";
            // The apostrophe in O'Higgins comes out doubled inside quotes, true is written as 1
            // and the date is the ConvfechaAno text between # signs.
            Assert.Equal("INSERT INTO T( Rut,Monto,Nombre,Fecha,Activo) VALUES(12345678,1234.5,'O''Higgins'," + Fec + ",1)",
                S.SqlGraba("T", Datos, TipoGrabacion.INSERT.ToString(), "", true));
            Assert.Equal("UPDATE T SET Rut=12345678,Monto=1234.5,Nombre='O''Higgins',Fecha=" + Fec + ",Activo=1 WHERE Rut=1",
                S.SqlGraba("T", Datos, TipoGrabacion.UPDATE.ToString(), "WHERE Rut=1", true));
            // DELETE ignores the field list and keeps only the table name and the given WHERE
            // text.
            Assert.Equal("DELETE FROM  T WHERE Rut=1", S.SqlGraba("T", Datos, TipoGrabacion.DELETE.ToString(), "WHERE Rut=1", true));
            Assert.StartsWith("2014-03-07 ", S.ConvfechaAno(Fecha));
        }
    }
}
