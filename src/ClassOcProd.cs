/*
 * Loads, saves and deletes product records in the OcProductos table, keyed by OcPCodigo. Recupera,
 * Elimina and Graba all build their WHERE clause from the current OcPCodigo, so it must be set
 * first. Graba counts existing rows to choose between update and insert, and Recupera copies the
 * matched row into the three fields.
 */
using System;
using System.Data;

namespace leerClientes
{
    class ClassOcProd
    {
        string Tabla = Tablas.OcProductos.ToString();
        private string OcPCodigo;
        private string OcPDescrip;
        private string OcPDNombre;
        string InsUpd;
        string Were;
        /// <summary>
        /// OcP holds Recupera's result, whose first row LlenaClase reads; OcPs holds every row from
        /// RecuperaTabla.
        /// </summary>
        DataTable OcP, OcPs;

        #region Propiedades
        public string OcPCodigo_
        {
            get { return OcPCodigo; }
            set { OcPCodigo = value; }
        }
        public string OcPDescrip_
        {
            get { return OcPDescrip; }
            set { OcPDescrip = value; }
        }
        public string OcPDNombre_
        {
            get { return OcPDNombre; }
            set { OcPDNombre = value; }
        }
        public DataTable Ocp_
        {
            get { return OcP; }
            set { OcP = value; }
        }
        public DataTable Ocps_
        {
            get { return OcPs; }
            set { OcPs = value; }
        }
        #endregion

        #region Constructor

        public ClassOcProd() 
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            Bd.ValidaBd(Tabla);
        }

        /// <summary>
        /// ExisteRegistro runs first so that InsUpd and Were are set before SqlGraba builds the
        /// statement.
        /// </summary>
        public bool Graba()
        {
            bool Correcto = true;

            ExisteRegistro();

            Subruti sb = new Subruti();
            ClassBaseDatos Bd = new ClassBaseDatos();

            Correcto = Bd.Graba(sb.SqlGraba(Tabla, //Nombre de Tabla
                ISqlStr(Tabla), //Nombre Campos,valor
                InsUpd, //Tipo de Grabacion Insert,update o delete
                Were //Clausula where
                , true)); //true transaccion completa,false sin transaccion

            return Correcto;
        }

        /// <summary>
        /// were(false) stores a filter on the current code, so every row with that OcPCodigo is
        /// removed.
        /// </summary>
        public bool Elimina()
        {
            bool Correcto = true;

            InsUpd = TipoGrabacion.DELETE.ToString();
            were(false);
            ClassBaseDatos Bd = new ClassBaseDatos();

            Correcto = Bd.EliminaRegistro(Tabla, //Nombre de Tabla
                Were //Clausula where
                );

            return Correcto;
        }

        public DataTable RecuperaTabla()
        {
            ClassBaseDatos baseDatos = new ClassBaseDatos();
            DataTable DtDbf = baseDatos.TablaConFiltro(Tabla, "SELECT * FROM " + Tabla + " order by OcPCodigo");
            this.OcPs = DtDbf;
            return DtDbf;
        }

        public DataTable Recupera()
        {
            ClassBaseDatos baseDatos = new ClassBaseDatos();
            DataTable DtDbf = baseDatos.TablaConFiltro(Tabla, "SELECT * FROM " + Tabla + were(false));
            OcP = DtDbf;
            LlenaClase();
            return DtDbf;
        }

        /// <summary>
        /// An existing code selects UPDATE limited to that code; otherwise it selects INSERT with
        /// an empty Were. It returns the chosen mode.
        /// </summary>
        private string ExisteRegistro()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            if (Bd.ExisteRegistro("SELECT COUNT(OcPCodigo) FROM " + Tabla + " WHERE OcPCodigo='" + (OcPCodigo ?? "").Replace("'", "''") + "'"))
            {
                InsUpd = TipoGrabacion.UPDATE.ToString();
                were(false);
            }
            else
            {
                InsUpd = TipoGrabacion.INSERT.ToString();
                were(true);
            }
            return InsUpd;
        }

        private string[,] ISqlStr(string Cual)
        {

            Subruti subruti = new Subruti();
            // ToString and GetType are called on all three fields, so each must be set to a
            // non-null value before Graba.
            string[,] DatoStr = {{"OcPCodigo",OcPCodigo.ToString(),subruti.CampoTipo(OcPCodigo.GetType().ToString())}
                                ,{"OcPDescrip",OcPDescrip.ToString(),subruti.CampoTipo(OcPDescrip.GetType().ToString())}
                                ,{"OcPDNombre",OcPDNombre.ToString(),subruti.CampoTipo(OcPDNombre.GetType().ToString())}};
            return DatoStr;
        }

        /// <summary>
        /// Besides returning the clause it stores it in Were, which Graba and Elimina read.
        /// Apostrophes are doubled, and a null code becomes an empty literal.
        /// </summary>
        private string were(bool Limpio)
        {
            if (Limpio)
            {
                Were = "";
            }
            else
            {
                Were = " WHERE OcPCodigo='" + (OcPCodigo ?? "").Replace("'", "''") + "'";
            }
            return Were;
        }

        /// <summary>
        /// Requires OcP to be loaded. When it has no rows, the fields keep their previous values
        /// instead of being cleared.
        /// </summary>
        public void LlenaClase()
        {
            if (OcP.Rows.Count > 0)
            {
                OcPCodigo = OcP.Rows[0]["OcPCodigo"].ToString();
                OcPDescrip = OcP.Rows[0]["OcPDescrip"].ToString();
                OcPDNombre = OcP.Rows[0]["OcPDNombre"].ToString();
            }
        }
        #endregion
    }
}
