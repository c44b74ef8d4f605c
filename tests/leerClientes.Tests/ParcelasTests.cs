/*
 * Tests three parcel data classes against a temporary database: parcel contacts, owners and
 * real-estate parcels. Each test saves records and then saves one again to check that it is
 * updated rather than duplicated. It then reads the record back, exercises the lists and lookups,
 * and deletes it.
 */
using System;
using System.Data;
using System.Linq;
using leerClientes;
using Xunit;

namespace leerClientes.Tests
{
    public class ParcelasTests : BaseDatosTemporal
    {
        /// <summary>
        /// Builds a contact with surname Rojas and empty optional fields, so only the code, given
        /// name and parcel vary.
        /// </summary>
        private static ClassContactosParc Contacto(string Cod, string Nombres, string Parcela)
        {
            return new ClassContactosParc { ConCod_ = Cod, ConNombres_ = Nombres, ConApPat_ = "Rojas", ConApMat_ = "", ConTelefono1_ = "", ConDv_ = "", ConCorreo1_ = "", ConCorreo2_ = "", ConParcela_ = Parcela };
        }

        [Fact]
        public void LosContactosDeParcelaSeGrabanLeenNumeranYEliminan()
        {
            Assert.True(Contacto("P12001", "Ana", "P12").Graba());
            Contacto("P12002", "Luis", "P12").Graba();
            Contacto("P13001", "Eva", "P13").Graba();
            // This has the same code as the first contact, so saving it updates that row, and the
            // table still holds three contacts.
            var Cambio = Contacto("P12001", "Ana María", "P12");
            Cambio.ConRut_ = 7654321;
            Assert.True(Cambio.Graba());

            var Leido = new ClassContactosParc { ConCod_ = "P12001" };
            Leido.Recupera();
            Assert.Equal("Ana María", Leido.ConNombres_);
            Assert.Equal(7654321, Leido.ConRut_);
            Assert.Equal(3, Leido.RecuperaTabla().Rows.Count);
            var Parcela = new ClassContactosParc { ConParcela_ = "P12" };
            Assert.Equal(2, Parcela.RecuperaParc().Rows.Count);
            // With P12001 and P12002 taken, the next code for parcel P12 is P12003.
            Assert.Equal("P12003", Parcela.NuevoContacto());

            Assert.True(Leido.Elimina());
            // After P12001 is deleted only P12002 remains, and the expected code is P12001: the
            // first unused number, not one past the highest.
            Assert.Equal("P12001", Parcela.NuevoContacto());
        }

        private static ClassPropietarios Propietario(int Rut, string Nombres, string ApPat)
        {
            return new ClassPropietarios { PropRut_ = Rut, PopDv_ = "1", PropNombres_ = Nombres, PropApPat_ = ApPat, PropApmat_ = "", PropTelefono1_ = "", PropCorreo1_ = "", PropCorreo2_ = "", PropParcela_ = "P1", PropContacto_ = "" };
        }

        [Fact]
        public void LosPropietariosSeGrabanBuscanNombranYEliminan()
        {
            Assert.True(Propietario(5111111, "Rosa", "Díaz").Graba());
            Propietario(6222222, "Jorge", "Muñoz").Graba();
            Assert.True(Propietario(5111111, "Rosa Elena", "Díaz").Graba());

            var Leido = new ClassPropietarios { PropRut_ = 5111111 };
            Leido.Recupera();
            Assert.Equal("Rosa Elena", Leido.PropNombres_.Trim());
            Assert.Equal(2, Leido.RecuperaTabla().Rows.Count);
            // This overload takes a raw WHERE clause, including its leading keyword.
            Assert.Single(Leido.DevuelvePropietarios("", " WHERE PropApPat='Muñoz'").Rows);
            // With true as the third argument, the fragment "222" matches rut 6222222. With false,
            // the upper-case fragment "ELENA DÍ", which spans the given name and surname, matches
            // Rosa Elena Díaz.
            Assert.Equal(6222222, Convert.ToInt32(Assert.Single(Leido.DevuelvePropietarios(true, "222", true).Rows.Cast<DataRow>())["PropRut"]));
            Assert.Equal(5111111, Convert.ToInt32(Assert.Single(Leido.DevuelvePropietarios(true, "ELENA DÍ", false).Rows.Cast<DataRow>())["PropRut"]));

            var Parcelas = new DataTable();
            Parcelas.Columns.Add("Dueño", typeof(int));
            Parcelas.Columns.Add("Nombre", typeof(string));
            Parcelas.Rows.Add(6222222);
            Parcelas.Rows.Add(9999999);
            Parcelas.Rows.Add(DBNull.Value);
            // Writes each owner's full name into Nombre by the rut in Dueño. With an empty
            // maternal surname the name ends in a space ("Jorge Muñoz "). A rut with no owner, or
            // a null rut, leaves Nombre null.
            Leido.LlenaNombre(ref Parcelas, "Dueño", "Nombre");
            Assert.Equal("Jorge Muñoz ", Parcelas.Rows[0]["Nombre"]);
            Assert.Equal(DBNull.Value, Parcelas.Rows[1]["Nombre"]);
            Assert.Equal(DBNull.Value, Parcelas.Rows[2]["Nombre"]);

            Assert.True(Leido.Elimina());
            Assert.Single(Leido.RecuperaTabla().Rows);
        }

        [Fact]
        public void LasParcelasInmobiliariasSeGrabanListanConSusDueñosYEliminan()
        {
            Propietario(5111111, "Rosa", "Díaz").Graba();
            var Parcela = new ClassParcInmob { ParNumero_ = "L-7", ParDueño1_ = 5111111, ParDueño2_ = 0, ParSector_ = "B", ParUbicacion_ = "Loteo norte", ParMedidor_ = "M1", ParEstado_ = 1 };
            Assert.True(Parcela.Graba());
            Parcela.ParEstado_ = 2;
            Assert.True(Parcela.Graba());

            var Leida = new ClassParcInmob { ParNumero_ = "L-7" };
            Leida.Recupera();
            // Sector and location come back padded, hence the Trim.
            Assert.Equal(new object[] { "B", "Loteo norte", 5111111, 2 }, new object[] { Leida.ParSector_.Trim(), Leida.ParUbicacion_.Trim(), Leida.ParDueño1_, Leida.ParEstado_ });
            Assert.Single(Leida.RecuperaTabla().Rows);
            DataRow Lista = Leida.DevuelveParcelas(false, "", false).Rows[0];
            // Dueño1 shows the owner's name, while the second owner, saved as 0, lists as null.
            Assert.Equal(new object[] { "L-7", "Rosa Díaz ", DBNull.Value }, new[] { Lista["ParNumero"], Lista["Dueño1"], Lista["Dueño2"] });
            Assert.Equal(new[] { "A", "B", "C" }, Leida.Sectores().Rows.Cast<DataRow>().Select(r => r["Cod"]));
            // Estado lists status codes and their descriptions; code 2 reads "vendida".
            Assert.Equal("vendida", Leida.Estado().Select("Cod='2'")[0]["Des"]);

            Assert.True(Leida.Elimina());
            Assert.Empty(Leida.RecuperaTabla().Rows);
        }
    }
}
