/*
 * Drives the bank and accounting classes through recording, reading, updating and deleting, with a
 * fresh Access folder for each test. The classes covered are classCompPagos, ClassLibretaBanco,
 * ClassCartolaBancaria, ClassBancoMio, ClassBancos, ClassCodIngGto, ClassOcProd and CtasCtes. Most
 * checks write a few rows and then rewrite one with the same key, to show that Graba updates
 * rather than duplicates. They then read tables whose running balances, percentages and month
 * totals are worked out from those rows. Two helpers build vouchers and bank-book rows with fixed
 * filler fields.
 */
using System;
using System.Data;
using System.Linq;
using leerClientes;
using Xunit;

namespace leerClientes.Tests
{
    public class BancosTests : BaseDatosTemporal
    {
        /// <summary>
        /// Builds one voucher of type 2 for the year of the date. Each tuple is added as a new line
        /// with AgregaLinea(true), and the helper asserts that Graba writes the voucher.
        /// </summary>
        private static void Comprobante(int Numero, DateTime Fecha, string GlosaGral, params (int Cuenta, int Ccosto, long Debe, long Haber)[] Lineas)
        {
            var Cbte = new classCompPagos { cbtNumero_ = Numero, cbtTipo_ = 2, cbtAño_ = Fecha.Year, cbtFechaEmi_ = Fecha, cbtNombre_ = "Banco", cbtGlosaGral_ = GlosaGral };
            foreach (var Linea in Lineas)
            {
                Cbte.cbtCuenta_ = Linea.Cuenta;
                Cbte.cbtCcosto_ = Linea.Ccosto;
                Cbte.cbtDebe_ = Linea.Debe;
                Cbte.cbtHaber_ = Linea.Haber;
                Cbte.cbtGlosa_ = "Línea";
                Cbte.AgregaLinea(true);
            }
            Assert.True(Cbte.Graba());
        }

        [Fact]
        public void LosComprobantesAgreganEditanGrabanMuestranYSumanGastos()
        {
            // Code 410 gets a name so that RecuperaGtos can show Arriendo as its Desc.
            new ClassCodIngGto { IgCodigo_ = 410, IgNombre_ = "Arriendo", IgTipo_ = 2 }.Graba();
            var Cbte = new classCompPagos { cbtNumero_ = 5, cbtTipo_ = 2, cbtAño_ = 2026, cbtFechaEmi_ = new DateTime(2026, 3, 4), cbtNombre_ = "Pagos", cbtGlosaGral_ = "Marzo" };
            Cbte.cbtCuenta_ = 410; Cbte.cbtHaber_ = 300000; Cbte.cbtGlosa_ = "Arriendo";
            Cbte.AgregaLinea(true);
            Cbte.cbtCuenta_ = 420; Cbte.cbtHaber_ = 50000; Cbte.cbtGlosa_ = "Luz";
            Cbte.AgregaLinea(true);
            Cbte.cbtLinea_ = 2; Cbte.cbtHaber_ = 100000;
            Cbte.AgregaLinea(false);
            Assert.Equal(new long[] { 300000, 100000 }, Cbte.Cbt_.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["cbtHaber"])));
            Assert.True(Cbte.Graba());
            // Graba leaves Cbt_ empty after writing.
            Assert.Empty(Cbte.Cbt_.Rows);
            // Voucher 6 adds one more stored line, so RecuperaTabla below counts 3: two lines of
            // voucher 5 and one of voucher 6.
            Comprobante(6, new DateTime(2026, 4, 1), "Abril", (410, 0, 0, 1000));

            // A bank row holding only the voucher number and an emission date as dd-MM-yyyy text
            // is enough for MuestraDetalle to load that voucher's lines and header.
            var Banco = new DataTable();
            Banco.Columns.Add("REGCBT");
            Banco.Columns.Add("FECHAE");
            Banco.Rows.Add("5", "04-03-2026");
            var Leido = new classCompPagos();
            Leido.MuestraDetalle(Banco.Rows[0]);
            Assert.Equal(new[] { 1, 2 }, Leido.Cbt_.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["cbtLinea"])));
            Assert.Equal(new object[] { "Pagos", "Marzo", new DateTime(2026, 3, 4) }, new object[] { Leido.cbtNombre_, Leido.cbtGlosaGral_, Leido.cbtFechaEmi_ });
            Assert.Equal(3, Leido.RecuperaTabla().Rows.Count);
            // With cbtFechaEmi cleared, MuestraDetalle must still find voucher 6 and its general
            // gloss.
            new ClassBaseDatos().Graba("UPDATE Comprobantes1 SET cbtFechaEmi=NULL WHERE cbtNumero=6");
            Banco.Rows.Add("6", "01-04-2026");
            var SinFecha = new classCompPagos();
            SinFecha.MuestraDetalle(Banco.Rows[1]);
            Assert.Equal("Abril", SinFecha.cbtGlosaGral_);

            // March 2026 has 300000 on account 410 and 100000 on 420, 400000 in all, so Porc is 75
            // and 25.
            DataTable Gastos = Leido.RecuperaGtos("3", "2026");
            Assert.Equal(new object[] { "Arriendo", 75.0 }, new[] { Gastos.Select("cbtCuenta=410")[0]["Desc"], Gastos.Select("cbtCuenta=410")[0]["Porc"] });
            Assert.Equal(25.0, Gastos.Select("cbtCuenta=420")[0]["Porc"]);
            // The overload without arguments filters by cbtAño_, Mes_ and cbtCuenta_, which here
            // gives the single 100000 line of account 420.
            Leido.cbtAño_ = 2026; Leido.Mes_ = 3; Leido.cbtCuenta_ = 420;
            Assert.Equal(100000L, Convert.ToInt64(Assert.Single(Leido.RecuperaGtos().Rows.Cast<DataRow>())["cbtHaber"]));

            // This is number 5 again, but in 2025. The count goes from 3 to 4, so the 2026 voucher
            // 5 is not overwritten.
            Comprobante(5, new DateTime(2025, 12, 1), "Diciembre", (410, 0, 0, 2000));
            Assert.Equal(4, Leido.RecuperaTabla().Rows.Count);

            Leido.cbtNumero_ = 5;
            // Of the four stored lines, only one is expected to remain after this delete.
            Assert.True(Leido.Elimina());
            Assert.Single(Leido.RecuperaTabla().Rows);
        }

        /// <summary>
        /// Year and month are taken from the movement date, and CUENTA_ is fixed.
        /// </summary>
        private static ClassLibretaBanco Movimiento(long Reg, DateTime Fecha, int Deposito, int Giro)
        {
            return new ClassLibretaBanco { REGCBT_ = Reg, FECHAE_ = Fecha, FECHAV_ = Fecha, NOMBRE_ = "Mov " + Reg, DEPOSI_ = Deposito, GIROS_ = Giro, CUENTA_ = "123", ANO_ = Fecha.Year, MES_ = Fecha.Month };
        }

        [Fact]
        public void LaLibretaDelBancoGrabaLeeSaldaYCruzaConLosComprobantes()
        {
            Assert.True(Movimiento(1, new DateTime(2026, 1, 10), 100000, 0).Graba());
            Assert.True(Movimiento(2, new DateTime(2026, 1, 20), 0, 30000).Graba());
            Assert.True(Movimiento(3, new DateTime(2026, 2, 5), 50000, 0).Graba());
            // Recording REGCBT 2 again replaces its giro of 30000 with 40000, as the Recupera
            // below confirms.
            Assert.True(Movimiento(2, new DateTime(2026, 1, 20), 0, 40000).Graba());
            // These vouchers match movements 1 and 2 in date and amount, which shows up in the
            // Resp column.
            Comprobante(1, new DateTime(2026, 1, 10), "Aporte", (1101, 1, 100000, 0));
            Comprobante(2, new DateTime(2026, 1, 20), "Retiro", (1101, 2, 0, 40000));

            var Libreta = new ClassLibretaBanco { REGCBT_ = 2 };
            Libreta.Recupera();
            Assert.Equal(new object[] { 40000, "Mov 2", new DateTime(2026, 1, 20) }, new object[] { Libreta.GIROS_, Libreta.NOMBRE_.Trim(), Libreta.FECHAE_ });

            DataTable Tabla = Libreta.RecuperaTabla();
            // Rows come newest first, but SALDO accumulates in REGCBT order: 100000 after 1, then
            // 100000 - 40000 = 60000 after 2, then 60000 + 50000 = 110000 after 3.
            Assert.Equal(new[] { 3, 2, 1 }, Tabla.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["REGCBT"])));
            Assert.Equal(new[] { 110000, 60000, 100000 }, Tabla.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["SALDO"])));
            // Resp is 100000 and 40000 for the movements matched by vouchers 1 and 2, and 0 for
            // movement 3, which no voucher matches.
            Assert.Equal(new[] { 0, 40000, 100000 }, Tabla.Rows.Cast<DataRow>().Select(r => (int)r["Resp"]));

            // Dates are passed as dd-MM-yyyy text. January keeps movements 1 and 2, and the month
            // columns hold voucher general glosses.
            DataTable Enero = Libreta.RecuperaTabla("01-01-2026", "31-01-2026");
            Assert.Equal(2, Enero.Rows.Count);
            Assert.Equal(new object[] { "Aporte", DBNull.Value, DBNull.Value, "Retiro" }, new[] { Enero.Rows[0]["Ene"], Enero.Rows[0]["Feb"], Enero.Rows[1]["Ene"], Enero.Rows[1]["Feb"] });
            // An empty end date leaves the range open, so the February movement is included and
            // all 3 rows come back.
            Assert.Equal(3, Libreta.RecuperaTabla("01-01-2026", "").Rows.Count);
            // Clearing both dates checks that Recupera still reads a row whose dates are null.
            new ClassBaseDatos().Graba("UPDATE BANCO SET FECHAE=NULL, FECHAV=NULL WHERE REGCBT=3");
            var SinFecha = new ClassLibretaBanco { REGCBT_ = 3 };
            SinFecha.Recupera();
            Assert.Equal(50000, SinFecha.DEPOSI_);

            // Libreta still has REGCBT_ 2, so that movement is removed and two rows remain.
            Assert.True(Libreta.Elimina());
            Assert.Equal(2, Libreta.RecuperaTabla().Rows.Count);
        }

        [Fact]
        public void LaCartolaGrabaLeeSaldaYAgrupaIngresosYGastosPorMes()
        {
            // Type 1 codes count as income and type 2 codes as expense in IngresiosYGastos below.
            new ClassCodIngGto { IgCodigo_ = 10, IgNombre_ = "Honorarios", IgTipo_ = 1 }.Graba();
            new ClassCodIngGto { IgCodigo_ = 20, IgNombre_ = "Arriendo", IgTipo_ = 2 }.Graba();
            ClassCartolaBancaria Linea(long Reg, DateTime Fecha, long Deposito, long Giro) =>
                new ClassCartolaBancaria { REGCBT_ = Reg, FECHAE_ = Fecha, FECHAV_ = Fecha, NOMBRE_ = "Mov " + Reg, DEPOSI_ = Deposito, GIROS_ = Giro, CUENTA_ = "123" };
            Assert.True(Linea(1, new DateTime(2026, 1, 10), 100000, 0).Graba());
            Assert.True(Linea(2, new DateTime(2026, 1, 20), 0, 30000).Graba());
            Assert.True(Linea(3, new DateTime(2026, 2, 5), 50000, 0).Graba());
            Assert.True(Linea(4, new DateTime(2026, 2, 9), 20000, 0).Graba());
            var Cartola = new ClassCartolaBancaria();
            // GrabaInggto(code, REGCBT) tags a movement with a code, so REGCBT 3 reads back with
            // MOVIMI_ 10.
            Assert.True(Cartola.GrabaInggto(10, 1));
            Cartola.GrabaInggto(20, 2);
            Cartola.GrabaInggto(10, 3);
            Cartola.GrabaInggto(10, 4);

            Cartola.REGCBT_ = 3;
            Cartola.Recupera();
            Assert.Equal(new object[] { 50000L, 10L }, new object[] { Cartola.DEPOSI_, Cartola.MOVIMI_ });
            // SALDO is listed newest first. It runs 100000, then 100000 - 30000 = 70000, then
            // 70000 + 50000 = 120000, then 120000 + 20000 = 140000.
            Assert.Equal(new[] { 140000, 120000, 70000, 100000 }, Cartola.RecuperaTabla().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["SALDO"])));
            Assert.Equal(2, Cartola.RecuperaTabla("01-02-2026", "28-02-2026").Rows.Count);
            // From 1 February, with or without an end date, movements 3 and 4 are returned.
            Assert.Equal(2, Cartola.RecuperaTabla("01-02-2026", "").Rows.Count);

            // For Honorarios, m01 is 100000 from movement 1 and m02 is 50000 + 20000 = 70000. m03
            // has no movements and stays null, and Ing and Saldo are 170000. The Arriendo giro
            // shows as -30000 in m01 and as 30000 under Gto.
            DataTable Ing = Cartola.IngresiosYGastos(new[] { new DateTime(2026, 1, 1), new DateTime(2026, 12, 31) }).Tables["Ingresos"];
            DataRow Honorarios = Ing.Select("Codigo=10").Single();
            Assert.Equal(new object[] { "Honorarios", 100000L, 70000L, DBNull.Value, 170000L, 0L, 170000L }, new[] { Honorarios["Desc"], Honorarios["m01"], Honorarios["m02"], Honorarios["m03"], Honorarios["Ing"], Honorarios["Gto"], Honorarios["Saldo"] });
            DataRow Arriendo = Ing.Select("Codigo=20").Single();
            Assert.Equal(new object[] { "Arriendo", -30000L, 0L, 30000L, -30000L }, new[] { Arriendo["Desc"], Arriendo["m01"], Arriendo["Ing"], Arriendo["Gto"], Arriendo["Saldo"] });

            // Cartola still holds REGCBT_ 3, so Elimina removes movement 3.
            Assert.True(Cartola.Elimina());
            Assert.Equal(3, Cartola.RecuperaTabla().Rows.Count);
            // Recupera is checked again, this time on a statement row with null dates.
            new ClassBaseDatos().Graba("UPDATE CartolaBanco SET FECHAE=NULL, FECHAV=NULL WHERE REGCBT=4");
            var SinFecha = new ClassCartolaBancaria { REGCBT_ = 4 };
            SinFecha.Recupera();
            Assert.Equal(20000L, SinFecha.DEPOSI_);
        }

        [Fact]
        public void ElBancoPropioReconoceUnMovimientoYaGrabadoPorSuContenido()
        {
            // Movements built here differ only in Reg, Cheque and Giro.
            ClassBancoMio Mov(long Reg, int Cheque, int Giro) =>
                new ClassBancoMio { REGCBT_ = Reg, CUENTA_ = "555", CHEQUE_ = Cheque, FECHAE_ = new DateTime(2026, 5, 2), FECHAV_ = new DateTime(2026, 5, 2), NOMBRE_ = "Proveedor ", GIROS_ = Giro };
            Assert.True(Mov(10, 77, 15000).Graba());
            Assert.True(Mov(11, 78, 5000).Graba());
            // This has the same account, cheque, dates and giro as movement 10 but REGCBT 99.
            // Graba succeeds without adding a row, and movement 10 takes CARTOL_ 4, so the match
            // is found by content.
            var Repetido = Mov(99, 77, 15000);
            Repetido.CARTOL_ = 4;
            Assert.True(Repetido.Graba());

            DataTable Tabla = Repetido.RecuperaTabla();
            Assert.Equal(new[] { 10, 11 }, Tabla.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["REGCBT"])).OrderBy(r => r));
            // After FECHAV is cleared, movement 10 still falls inside the May range below.
            new ClassBaseDatos().Graba("UPDATE BANCOMIO SET FECHAV=NULL WHERE REGCBT=10");
            var Leido = new ClassBancoMio { REGCBT_ = 10 };
            Leido.Recupera();
            Assert.Equal(4, Leido.CARTOL_);
            Assert.Equal(2, Leido.RecuperaTabla("01-05-2026", "31-05-2026").Rows.Count);
            Assert.Equal(2, Leido.RecuperaTabla("01-05-2026", "").Rows.Count);
            Assert.Empty(Leido.RecuperaTabla("01-06-2026", "30-06-2026").Rows);
            // Deleting movement 10 leaves movement 11 in place.
            Assert.True(Leido.Elimina());
            Assert.Single(Leido.RecuperaTabla().Rows);
        }

        [Fact]
        public void BancosCodigosProductosYCuentasCorrientesGrabanLeenYEliminan()
        {
            var Banco = new ClassBancos { B_BcCodigo = 12, B_BcNombre = "Banco Estado" };
            Assert.True(Banco.Graba());
            new ClassBancos { B_BcCodigo = 1, B_BcNombre = "Banco de Chile" }.Graba();
            // A second Graba with code 12 renames the bank instead of adding a row.
            Banco.B_BcNombre = "BancoEstado";
            Assert.True(Banco.Graba());
            var LeidoBco = new ClassBancos { B_BcCodigo = 12 };
            LeidoBco.Recupera();
            Assert.Equal("BancoEstado", LeidoBco.B_BcNombre.Trim());
            // RecuperaTabla lists banks by BcCodigo in ascending order.
            Assert.Equal(new[] { 1, 12 }, LeidoBco.RecuperaTabla().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["BcCodigo"])));
            var Dbf = new DataTable();
            Dbf.Columns.Add("BCNOMB");
            Dbf.Rows.Add("SANTANDER");
            // LlenaClaseDbf copies the BCNOMB value of the row in DtDbf_ into B_BcNombre.
            LeidoBco.DtDbf_ = Dbf;
            LeidoBco.LlenaClaseDbf();
            Assert.Equal("SANTANDER", LeidoBco.B_BcNombre);
            Assert.True(LeidoBco.Elimina());
            Assert.Single(LeidoBco.RecuperaTabla().Rows);
            Assert.True(new ClassBancos { B_BcCodigo = 1 }.Elimina());
            Assert.Empty(LeidoBco.RecuperaTabla().Rows);

            var Codigo = new ClassCodIngGto { IgCodigo_ = 20, IgNombre_ = "Arriendo", IgTipo_ = 2 };
            Assert.True(Codigo.Graba());
            new ClassCodIngGto { IgCodigo_ = 10, IgNombre_ = "Honorarios", IgTipo_ = 1 }.Graba();
            new ClassCodIngGto { IgCodigo_ = 30, IgNombre_ = "Agua", IgTipo_ = 2 }.Graba();
            Codigo.IgNombre_ = "Arriendo oficina";
            Codigo.Graba();
            var LeidoCod = new ClassCodIngGto { IgCodigo_ = 20 };
            LeidoCod.Recupera();
            Assert.Equal("Arriendo oficina", LeidoCod.IgNombre_);
            Assert.Equal(3, LeidoCod.RecuperaTabla().Rows.Count);
            // TipoGto is a code-to-description table in which Cod 2 is Gastos.
            Assert.Equal("Gastos", LeidoCod.TipoGto().Select("Cod=2")[0]["Des"]);
            // CboCodigos(false) lists the type 2 codes and CboCodigos(true) the type 1 code.
            // Putting 30 before 20 follows the names Agua and Arriendo oficina, not the codes.
            Assert.Equal(new[] { "30", "20" }, LeidoCod.CboCodigos(false).Rows.Cast<DataRow>().Select(r => r["COD"]));
            Assert.Equal(new[] { "10" }, LeidoCod.CboCodigos(true).Rows.Cast<DataRow>().Select(r => r["COD"]));

            var Producto = new ClassOcProd { OcPCodigo_ = "P-1", OcPDescrip_ = "Resma carta", OcPDNombre_ = "Resma" };
            Assert.True(Producto.Graba());
            Producto.OcPDescrip_ = "Resma oficio";
            // The second Graba with the same OcPCodigo_ updates the description, and only one row
            // remains.
            Assert.True(Producto.Graba());
            var LeidoProd = new ClassOcProd { OcPCodigo_ = "P-1" };
            LeidoProd.Recupera();
            Assert.Equal("Resma oficio", LeidoProd.OcPDescrip_.Trim());
            Assert.Single(LeidoProd.RecuperaTabla().Rows);
            Assert.True(LeidoProd.Elimina());
            Assert.Empty(LeidoProd.RecuperaTabla().Rows);
        }

        [Fact]
        public void LaCuentaCorrienteDaLosDocumentosConSaldo()
        {
            // All lines belong to 11111111, CODETIP_ 1 and CODEDOC_ 33, and the line number also
            // serves as the day of March.
            CtasCtes Linea(int Lin, int Doc, long Debe, long Haber) =>
                new CtasCtes { CODEANA_ = 11111111, CODETIP_ = 1, CODELIN_ = Lin, CODEDOC_ = 33, CODENUE_ = Doc, CODEFEC_ = new DateTime(2026, 3, Lin), CODEDEB_ = Debe, CODEHAB_ = Haber, CODEGLO_ = "", CODENOM_ = "", CODEGLGR_ = "" };
            // Document 501 is charged 119000 and paid 119000, so it is settled. Document 502 owes
            // 50000 against a payment, and 503 carries nothing.
            Assert.True(Linea(1, 501, 119000, 0).Graba());
            Assert.True(Linea(2, 501, 0, 119000).Graba());
            Assert.True(Linea(3, 502, 50000, 0).Graba());
            var Pago = Linea(4, 502, 0, 20000);
            Assert.True(Pago.Graba());
            Pago.CODEHAB_ = 30000;
            Assert.True(Pago.Graba());
            Linea(5, 503, 0, 0).Graba();

            // DtDocPend returns only documents with a balance, so 502 appears and 501 and 503 do
            // not.
            Assert.Equal(new long[] { 502 }, Pago.DtDocPend(11111111).Rows.Cast<DataRow>().Select(r => (long)r["Doc"]));
            Assert.Empty(Pago.DtDocPend(22222222).Rows);
            var Leida = Linea(4, 502, 0, 0);
            Leida.Recupera();
            Assert.Equal(30000L, Leida.CODEHAB_);
            Assert.Equal(5, Leida.RecuperaTabla().Rows.Count);
            // Removing the payment line leaves 502 owing the full 50000, so it is still pending.
            Assert.True(Leida.Elimina());
            Assert.Equal(new long[] { 502 }, Pago.DtDocPend(11111111).Rows.Cast<DataRow>().Select(r => (long)r["Doc"]));
            Assert.Equal(4, Leida.RecuperaTabla().Rows.Count);
        }
    }
}
