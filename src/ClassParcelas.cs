/*
 * Keeps one parcel from the Parcelas table in string fields and follows the same load and save
 * path as ClassParcInmob. Recupera selects by ParNumero and Llenaclase copies the first row into
 * the fields. Graba runs ExisteRegistro to set the shared InsUpd and Were before sending the
 * ISqlStr array through Subruti.SqlGraba, and Elimina removes the row with the same ParNumero
 * filter. RecupTablaDetalle and DtParcCbo both join the parcel list with contact rows from
 * ClassContactosParc, matching ParDueño to ConCod, to show each owner's full name.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace leerClientes
{
    class ClassParcelas
    {  //para grabar
        /// <summary>
        /// Set by ExisteRegistro or Elimina to a TipoGrabacion name and consumed by Graba.
        /// </summary>
        string InsUpd;  //  insert updae to sql
        string Were;

        //datos a procesar
        private string ParNumero = "";
        /// <summary>
        /// Owner code kept as text; it is matched against the ConCod column of contact rows.
        /// </summary>
        private string ParDueño = "";
        private string ParSector = "";
        private string ParUbicacion = "";
        private string ParInmob = "";
        //DataTable para llenar clase
        private bool Nuevo;
        private DataTable ParcDt;  //tabla de la Parcela
        /// <summary>
        /// RecuperaTabla fills this table, and DtParcCbo reads it after reloading it before its
        /// loop.
        /// </summary>
        private DataTable ParcDts;  //tabla de todas las Parcelas
        //Attributos publicos
        public string ParNumero_
        { get { return ParNumero; } set { ParNumero = value; } }
        public string ParDueño_
        { get { return ParDueño; } set { ParDueño = value; } }
        public string ParSector_
        { get { return ParSector; } set { ParSector = value; } }
        public string ParUbicacion_
        { get { return ParUbicacion; } set { ParUbicacion = value; } }
        public string ParInmob_
        { get { return ParInmob; } set { ParInmob = value; } }
        public DataTable ParcDt_
        { get { return ParcDt; } set { ParcDt = value; } }
        public DataTable ParcDts_
        { get { return ParcDts; } set { ParcDts = value; } }


        //Nombre de la tabla
        string Tabla = "Parcelas";

        /// <summary>
        /// Each construction runs ValidaBd for Parcelas before anything else.
        /// </summary>
        public ClassParcelas()
        {
            //Ojo  Validad De Base de Datos mediane programa Access solo!!!!!!
            ClassBaseDatos Bd = new ClassBaseDatos();
            Bd.ValidaBd(Tabla);
        }

        public bool Elimina()
        {
            bool Retorno = true;
            // Quita
            InsUpd = TipoGrabacion.DELETE.ToString();//Elimina
            ClassBaseDatos Db = new ClassBaseDatos();
            Subruti Sb = new Subruti();

            // The delete uses the ParNumero filter, and the return value reflects only
            // EliminaRegistro.
            Were = DevuelveWere();
            StringBuilder Sbd = new StringBuilder(Sb.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false));
            if (!Db.EliminaRegistro(Tabla, Were))
            {
                Retorno = false;
            }
            return Retorno;

        }

        /// <summary>
        /// Doubles embedded single quotes, so a number such as 7'B becomes ParNumero='7''B'. Every
        /// lookup, update and delete relies on the current ParNumero.
        /// </summary>
        private string DevuelveWere()
        {
            StringBuilder SbWere = new StringBuilder();
            //Enumera las K PRIMARY
            SbWere.Append(" WHERE  ParNumero='" + ParNumero.ToString().Replace("'", "''") + "'");

            return SbWere.ToString();
        }


        //Isql
        private string[,] ISqlStr()
        {
            Subruti Sb = new Subruti();
            string[,] ISql;


            // Five rows of column name, text value and Subruti.CampoTipo's code for System.String,
            // since every field here is a string.
            ISql = new string[5, 3]{
               {"ParNumero",ParNumero.ToString(),Sb.CampoTipo(ParNumero.GetType().ToString()) },
                {"ParDueño",ParDueño.ToString(),Sb.CampoTipo(ParDueño.GetType().ToString()) },
                 {"ParSector",ParSector.ToString(),Sb.CampoTipo(ParSector.GetType().ToString()) },
                  {"ParUbicacion",ParUbicacion.ToString(),Sb.CampoTipo(ParUbicacion.GetType().ToString()) },
                    {"ParInmob",ParInmob.ToString(),Sb.CampoTipo(ParInmob.GetType().ToString()) }};

            return ISql;
        }


        //Operaciones
        public DataTable Recupera()
        {
            string StrSql;
            ClassBaseDatos Db = new ClassBaseDatos();
            DataTable Dt;
            // ParNumero_ must be set first; the other fields are overwritten from the result.
            StrSql = "select * from " + Tabla + DevuelveWere();
            Dt = Db.TablaConFiltro(Tabla, StrSql);
            ParcDt = Dt;
            Llenaclase();
            return Dt;
        }

        //recupera todas las parcelas
        public DataTable RecuperaTabla()
        {
            string StrSql;
            ClassBaseDatos Db = new ClassBaseDatos();
            DataTable Dt;
            StrSql = "select * from " + Tabla + " order by ParNumero";
            Dt = Db.TablaConFiltro(Tabla, StrSql);
            ParcDts = Dt;
            return Dt;
        }

        //recupera todas las palcelas
        public DataTable RecupTablaDetalle()
        {
            ClassContactosParc Cp = new ClassContactosParc();
            // Its return value is not kept; the loop below reads Cp.ContDts_, so this call has to
            // come first.
            Cp.RecuperaTabla();//Recupera dts;

            DataTable Dt = RecuperaTabla();
            // Added after loading; parcels with no matching contact keep DBNull here.
            Dt.Columns.Add("NomDueño", typeof(string));
            DataRow[] Dw;
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                // ParDueño is placed inside quotes in the Select expression, so a code of 12
                // matches rows whose ConCod is '12'. Only the first match is used.
                Dw = Cp.ContDts_.Select("ConCod='"+Dt.Rows[i]["ParDueño"].ToString() +"'");
                if (Dw.Length > 0)
                {
                    // Each part is trimmed and the parts are joined with single spaces, so N, P
                    // and M give "N P M".
                    Dt.Rows[i]["NomDueño"] = Dw[0]["ConNombres"].ToString().Trim() + " " + Dw[0]["ConApPat"].ToString().Trim() + " " + Dw[0]["ConApMat"].ToString().Trim();
                }
            }

            return Dt;
        }

        private void Llenaclase()
        {
            // Expects ParcDt from Recupera; the fields take the first row, and DBNull columns
            // become empty strings through ToString.
            if (ParcDt.Rows.Count > 0)
            {
                DataTable Dt = ParcDt;
                ParNumero = Dt.Rows[0]["ParNumero"].ToString();
                ParDueño = Dt.Rows[0]["ParDueño"].ToString();
                ParSector = Dt.Rows[0]["ParSector"].ToString();
                ParUbicacion = Dt.Rows[0]["ParUbicacion"].ToString();
                ParInmob = Dt.Rows[0]["ParInmob"].ToString();
                

            }
            else
            {
                // When nothing is found all fields are cleared, including the key itself.
                ParNumero = "";
                ParDueño = "";
                ParSector = "";
                ParUbicacion = "";
                ParInmob = "";
            }
        }


        // Graba DAtos
        public bool Graba()
        {
            Subruti Sb = new Subruti();
            ClassBaseDatos Db = new ClassBaseDatos();
            // Refreshes InsUpd and Were for the current key so that a new number is inserted and
            // an existing one is updated.
            ExisteRegistro();
            bool Retorno = Db.Graba(Sb.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false));
            return Retorno;
        }
        //Para saber si existe el registro y poder así modificarlo o crearlo

        public string ExisteRegistro()
        {
            ClassBaseDatos dt = new ClassBaseDatos();

            // A true count result switches to UPDATE with the key filter; otherwise the mode is
            // INSERT with an empty filter.
            if (dt.ExisteRegistro("SELECT COUNT(ParNumero) FROM " + Tabla + DevuelveWere()))
            {  //Si existe
                InsUpd = TipoGrabacion.UPDATE.ToString();
                Were = DevuelveWere();
            }
            else
            {   //nuevo
                InsUpd = TipoGrabacion.INSERT.ToString();
                Were = "";

            }
            return InsUpd;
        }

        /// <summary>
        /// Builds a Cod/Des list where Cod is the parcel number and Des is the owner's full name.
        /// This join uses the table returned by Cp.RecuperaTabla, not ContDts_.
        /// </summary>
        public DataTable DtParcCbo()
        {
            ClassContactosParc Cp = new ClassContactosParc();
            DataTable Dtc = Cp.RecuperaTabla();
            DataTable Dt = new DataTable();
            //generamos combo 
            Dt.Columns.Add("Cod", typeof(string));
            Dt.Columns.Add("Des", typeof(string));

            // Called for its side effect of refreshing ParcDts, which the loop reads.
            RecuperaTabla();

            DataRow Dw;
            DataRow[] Dwa;
            for (int i = 0; i < ParcDts.Rows.Count; i++)
            {
                Dw=Dt.NewRow();
                 Dwa = Dtc.Select("ConCod='" + ParcDts.Rows[i]["ParDueño"].ToString() + "'");
                 Dw["Cod"] = ParcDts.Rows[i]["ParNumero"].ToString();
                if (Dwa.Length > 0)
                {
                    Dw["Des"] = Dwa[0]["ConNombres"].ToString().Trim() + " " + Dwa[0]["ConApPat"].ToString().Trim() + " " + Dwa[0]["ConApMat"].ToString().Trim();
                }
                // Every parcel is added even when no owner matches, which leaves Des as DBNull.
                Dt.Rows.Add(Dw);
            }

            return Dt;
        }
    }
}
