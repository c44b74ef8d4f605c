/*
 * Holds process-wide state and named constants. ClassParametros is a static class of public
 * mutable fields, so every part of the program reads and writes one shared copy of connection
 * settings, the current client and year, and data arrays. Nothing here initializes them, so
 * strings and arrays start null and numbers start 0 until a caller assigns them. The enums have no
 * access modifier, so they are internal and visible only inside this assembly, unlike the public
 * class.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace leerClientes {
    public static class ClassParametros {
        public static string ConexionSisconta;
        public static string ConexionSqlServer;
        public static string BaseDatosDefecto;
        public static string ConexionDefecto;
        public static int RutCliente;
        public static string DigCliente;
        public static string RazonSocialCliente;
        public static int CodigoCliente;
        public static string ClienteAlvevik;
        public static string CarpetaSistema;
        public static string ConexionDbf;
        public static string ConexionCliente;
        public static string ConexionOdbcDbf;
        public static string CarpetaParametros;
        public static int AnoTrabajo;
        public static string BaseDatosConexion;
        public static string BaseDatosNombre;
        public static string BaseDatosCarpeta;

        /// <summary>
        /// Each array starts null, and its length is fixed by whoever assigns it, so a reader must
        /// check for null or rely on an earlier assignment.
        /// </summary>
        public static string[] DatosCtaCte;
        public static string[] DatosDoctosPend;
        public static string[] DatosLibroMayor;
        public static string[] DatosBcePorMes;
        public static string[] InformeFinanzas;
        public static string[] DatosLibroBanco;

        /// <summary>
        /// A jagged array: the outer array and each row are allocated separately. Rows may differ
        /// in length, and any row can still be null after the outer array exists.
        /// </summary>
        public static string[][] DatosComprobante;
        public static string[] FacturaCompra;
        public static string[] FacturaVentas;

        public static string Mensaje;
    }
    /// <summary>
    /// Members take values from 0 in declaration order, for example LIBROCOMPRAS = 0, Comprobantes
    /// = 20 and CoidIngGtos = 57, for 58 members. Inserting or reordering a member shifts every
    /// later value wherever one is cast to int or stored.
    /// </summary>
    enum Tablas {
        LIBROCOMPRAS,
        DETALLECOMPRAS,
        Region,
        Ciudad,
        Comuna,
        Contactos,
        CLIENTES,
        Sucursal,
        Horario,
        CondPago,
        Bancos,
        FormaPago,
        FechaPago,
        HorarioTabla,
        CentroCosto,
        CentroFamilia,
        CentroGranFam,
        Ccaf,
        Mutual,
        Empresas,
        Comprobantes,
        PLCUENT,
        LIBROVENTAS,
        DETALLEVENTAS,
        OCDETALLE,
        OC,
        LibroHonorarios,
        DetalleHonorarios,
        Afp,
        Isapre,
        DatosFijos,
        ImptoUnico,
        AsigFamiliar,
        Personal,
        PerVariable,
        Cargos,
        HaberesyDesc,
        HaberesyDescVar,
        MovPersonal,
        OcProductos,
        TEAMVIEW,
        PendDetalle,
        PENDIENTES,
        ParcelasInm,
        PropParc,
        BancosConfig,
        Factuacion,
        Conceptos,
        Uf,
        Parcelas,
        ContacParc,
        BANCO,
        BANCOMIO,
        LIBRODIARIO,
        Reuniones,
        ReunionesDet,
        CartolaBanco,
        CoidIngGtos
    }
    /// <summary>
    /// Numbered the same way, from ApvTipo = 0 to EstdadoParc = 28. Its member TipoDoc does not
    /// clash with the TipoDoc enum because members live in their enum's scope.
    /// </summary>
    enum TbVir {
        ApvTipo,
        EstCivil,
        FormaPago,
        FormatoContrato,
        TipoContrato,
        TipoCotIsapre,
        TipoCtaBancaria,
        TipoGrat,
        TipoSueldo,
        Jubilado,
        Sexo,
        TipoHabDesc,
        SeInclCcaf,
        Moneda,
        TipoDoc,
        Quien,
        TipoCalc,
        CalcGrat,
        CalcHr50,
        CalcHr100,
        MesLab,
        TipoHd,
        MovPerTipo,
        GratZona,
        Sectores,
        Parentezco,
        TipoMovBco,
        TipoPagoParc,
        EstdadoParc
    }
    enum Validadores {
        Rut,
        Cuenta,
        CuentaDet,
        CentroCosto,
        FactCompra,
        FactVenta,
        BolHonor,
        Numero
    }
    enum ComunasTipo {
        Region,
        Ciudad,
        Comuna
    }
    /// <summary>
    /// Has the same order as TipoGrabacion (Inserta/INSERT = 0, Actualiza/UPDATE = 1, Borra/DELETE
    /// = 2), but the two are distinct types. Moving between them needs an explicit cast, which is
    /// only correct while that order is kept.
    /// </summary>
    enum QueGraba {
        Inserta,
        Actualiza,
        Borra
    }
    enum TipoDoc {
        Compra,
        Venta,
        Tipo,
        Honorario,
        Afecto,
        Oc
    }
    enum TipoDato {
        Llamadas,
        PorHacer,
        PorCobrar,
        PorCerrar,
        PorFacturar,
        PorPagar
    }
    enum CualAyuda {
        Fechas,
        PlanCuentas,
        CentrosCosto,
        Proveedores,
        DocPendientes
    }
    enum CualTabla {
        Todos,
        SoloRut
    }
    enum EncabDetalle {
        Encabezamiento,
        Detalle
    }
    enum FechasComprob {
        /// <summary>
        /// The accented identifier is valid C#, and ToString() returns it with the accent, unlike
        /// TipoFecha.Emision.
        /// </summary>
        Emisión,
        Vencim
    }
    enum CualPendiente {
        Todos,
        SoloPendientes,
        EnProceso,
        Terminado
    }
    enum TipoFecha {
        Emision,
        Vencimiento
    }
    enum TipoBd {
        SqlServer,
        Access,
        MySql,
        Dbf
    }
    enum BuscarPor {
        Rut,
        Nombre
    }
    enum CampoTipo {
        n,
        t,
        b,
        f
    }
    enum CualFiltro {
        Rut,
        Nombre
    }
    enum TiposCampos {
        Numero,
        Caracter,
        Fecha,
        Boleano,
        Decimal,
        Mayor30
    }
    enum TipoGrabacion { INSERT, UPDATE, DELETE }
    enum SumaMaxProm {
        Suma,
        Maximo,
        Prom,
        Minimo,
        Contar
    }
    enum LimpiaYllena {
        Limpia,
        Llena
    }
}
