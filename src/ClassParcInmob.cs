/*
 * Keeps one parcel record from the ParcelasInm table in private fields and moves it to and from
 * the database through ClassBaseDatos and Subruti. Recupera selects by ParNumero and copies the
 * first row into the fields through Llenaclase. Graba first runs ExisteRegistro, which sets the
 * shared InsUpd and Were to an update filtered on ParNumero or to an insert with no filter, and
 * then hands the column array from ISqlStr to Subruti.SqlGraba. Elimina deletes by the same
 * ParNumero filter. The remaining methods build DataTables for listings: all parcels, parcels with
 * owner name columns, and two fixed code lists.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.OleDb;

namespace leerClientes
{
    class ClassParcInmob
    {   //para grabar
        /// <summary>
        /// Holds an operation name from TipoGrabacion (INSERT, UPDATE or DELETE). ExisteRegistro or
        /// Elimina sets it and Graba reads it, so it only holds a fresh value right after one of
        /// those runs.
        /// </summary>
        string InsUpd;  //  insert updae to sql
        /// <summary>
        /// Filter text passed along with InsUpd: the ParNumero WHERE clause for update and delete,
        /// and empty for insert.
        /// </summary>
        string Were;

        //datos a procesar
        private string ParNumero = "";
        /// <summary>
        /// Owner codes are kept as integers, and Llenaclase leaves 0 when the column is not a valid
        /// number.
        /// </summary>
        private int ParDueño1 = 0;
        private int ParDueño2 = 0;
        private string ParSector = "";
        private string ParUbicacion = "";
        /// <summary>
        /// 1900-01-01 is the value used whenever no date is loaded, both here and in both branches
        /// of Llenaclase.
        /// </summary>
        private DateTime ParInscripcion = new DateTime (1900,1, 1);
        private string ParMedidor = "";
        private int ParEstado = 0;
 
        //DataTable para llenar clase
        private DataTable ParcDt;  //tabla de la Parcela
        /// <summary>
        /// Only RecuperaTabla fills this table; Recupera and the single-record fields do not touch
        /// it.
        /// </summary>
        private DataTable ParcDts;  //tabla de todas las Parcelas
        //Attributos publicos
        public string ParNumero_
        { get { return ParNumero; } set { ParNumero = value; } }
        public int ParDueño1_
        { get { return ParDueño1; } set { ParDueño1 = value; } }
        public int ParDueño2_
        { get { return ParDueño2; } set { ParDueño2 = value; } }
        public string ParSector_
        { get { return ParSector; } set { ParSector = value; } }
        public string ParUbicacion_
        { get { return ParUbicacion; } set { ParUbicacion = value; } }
        public DateTime  ParInscripcion_
        { get { return ParInscripcion; } set { ParInscripcion = value; } }
        public string ParMedidor_
        { get { return ParMedidor; } set { ParMedidor = value; } }
        public int ParEstado_
        { get { return ParEstado; } set { ParEstado = value; } }

        public DataTable ParcDt_
        { get { return ParcDt; } set { ParcDt = value; } }
        public DataTable ParcDts_
        { get { return ParcDts; } set { ParcDts = value; } }


        //Nombre de la tabla
        string Tabla = "ParcelasInm";

        /// <summary>
        /// Every new instance runs ValidaBd on the table before any other call.
        /// </summary>
        public ClassParcInmob()
        {
            //Ojo  Validad De Base de Datos mediane programa Access solo!!!!!!
            ClassBaseDatos Bd = new ClassBaseDatos();
            Bd.ValidaBd(Tabla);
        }

        /// <summary>
        /// Builds the single-key filter from the current ParNumero and doubles each single quote so
        /// the value stays one SQL literal; for ParNumero A'1 the result is " WHERE
        /// ParNumero='A''1'". Recupera, ExisteRegistro, Graba and Elimina all depend on ParNumero
        /// being set first.
        /// </summary>
        private string DevuelveWere()
        {
            StringBuilder SbWere = new StringBuilder();
            //Enumera las K PRIMARY
            SbWere.Append(" WHERE  ParNumero='" + ParNumero.ToString().Replace("'", "''") + "'");

            return SbWere.ToString();
        }

        public bool Elimina()
        {
            bool Retorno = true;
            // Quita
            InsUpd = TipoGrabacion.DELETE.ToString();//Elimina
            ClassBaseDatos Db = new ClassBaseDatos();
            Subruti Sb = new Subruti();

            Were = DevuelveWere();
            StringBuilder Sbd = new StringBuilder(Sb.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false));
            // The outcome rests only on EliminaRegistro, which receives the table name and the
            // ParNumero filter.
            if (!Db.EliminaRegistro(Tabla, Were))
            {
                Retorno = false;
            }
            return Retorno;

        }

        //Para saber si existe el registro y poder así modificarlo o crearlo
        public string ExisteRegistro()
        {
            ClassBaseDatos dt = new ClassBaseDatos();
            // Counts rows matching the ParNumero filter; a true result means a row with this key
            // is already stored.
            if (dt.ExisteRegistro("SELECT COUNT(ParNumero) FROM " + Tabla + DevuelveWere()))
            {  //Si existe
                InsUpd = TipoGrabacion.UPDATE.ToString();
                Were = DevuelveWere();
            }
            else
            {   //nuevo
                InsUpd = TipoGrabacion.INSERT.ToString();
                // An insert needs no filter, so any earlier clause is cleared.
                Were = "";

            }
            return InsUpd;
        }

        // Graba DAtos
        public bool Graba()
        {
            Subruti Sb = new Subruti();
            ClassBaseDatos Db = new ClassBaseDatos();
            // Called first so that InsUpd and Were match the current ParNumero; its return value
            // is not needed because the fields carry the choice.
            ExisteRegistro();
            bool Retorno = Db.Graba(Sb.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false));
            return Retorno;
        }


        //Isql
        private string[,] ISqlStr()
        {
            Subruti Sb = new Subruti();
            string[,] ISql;


            // Eight rows of column name, value text and the code Subruti.CampoTipo returns for the
            // CLR type name, such as System.Int32 for ParDueño1 or System.DateTime for
            // ParInscripcion; the row order follows the field list. Values are converted with
            // ToString, so the date text follows the current culture.
            ISql = new string[8, 3]{
               {"ParNumero",ParNumero.ToString(),Sb.CampoTipo(ParNumero.GetType().ToString()) },
                {"ParDueño1",ParDueño1.ToString(),Sb.CampoTipo(ParDueño1.GetType().ToString()) },
                 {"ParDueño2",ParDueño2.ToString(),Sb.CampoTipo(ParDueño2.GetType().ToString()) },
                  {"ParSector",ParSector.ToString(),Sb.CampoTipo(ParSector.GetType().ToString()) },
                    {"ParUbicacion",ParUbicacion.ToString(),Sb.CampoTipo(ParUbicacion.GetType().ToString()) },
                      {"ParInscripcion",ParInscripcion.ToString(),Sb.CampoTipo(ParInscripcion.GetType().ToString()) },
                        {"ParMedidor",ParMedidor.ToString(),Sb.CampoTipo(ParMedidor.GetType().ToString()) },
                          {"ParEstado",ParEstado.ToString(),Sb.CampoTipo(ParEstado.GetType().ToString()) },
                        
                        
                        };

            return ISql;
        }

        private void Llenaclase()
        {
            // ParcDt must already be set, as Recupera does; only the first row is read and any
            // others are ignored.
            if (ParcDt.Rows.Count > 0)
            {
                DataTable Dt = ParcDt;
                ParNumero = Dt.Rows[0]["ParNumero"].ToString();
                // A failed TryParse, for example on a null column that becomes empty text, still
                // writes 0 to the field.
                int.TryParse(Dt.Rows[0]["ParDueño1"].ToString(), out ParDueño1);
                int.TryParse(Dt.Rows[0]["ParDueño2"].ToString(), out ParDueño2);
                ParSector = Dt.Rows[0]["ParSector"].ToString();
                ParUbicacion = Dt.Rows[0]["ParUbicacion"].ToString();
                // A null or empty column keeps the 1900-01-01 default.
                if (!DateTime.TryParse(Dt.Rows[0]["ParInscripcion"].ToString(), out ParInscripcion))
                    ParInscripcion = new DateTime(1900, 1, 1);
                ParMedidor = Dt.Rows[0]["ParMedidor"].ToString();
                int.TryParse(Dt.Rows[0]["ParEstado"].ToString(), out ParEstado);
                

            }
            else
            {
                // When no row is found every field is reset, ParNumero included, so a later Graba
                // would work on an empty key.
                ParNumero = "";
                ParDueño1 = 0;
                ParDueño2 = 0;
                ParSector = "";
                ParUbicacion = "";
                ParInscripcion = new DateTime (1900,1,1);
                ParMedidor ="";
                ParEstado = 0;
            }
        }


        //Operaciones
        public DataTable Recupera()
        {
            string StrSql;
            ClassBaseDatos Db = new ClassBaseDatos();
            DataTable Dt;
            // The filter uses ParNumero as it stands, so set ParNumero_ before calling.
            StrSql = "select * from " + Tabla + DevuelveWere();
            Dt = Db.TablaConFiltro(Tabla, StrSql);
            // Stored before Llenaclase runs because that method reads ParcDt, not the local table.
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
            // Ordered by ParNumero and cached in ParcDts; the single-record fields are left
            // unchanged.
            StrSql = "select * from " + Tabla + " order by ParNumero";
            Dt = Db.TablaConFiltro(Tabla, StrSql);
            ParcDts = Dt;
            return Dt;
        }

        /// <summary>
        /// Reads the parcel number and both owner codes directly through an OleDbDataAdapter on
        /// ClassParametros.BaseDatosConexion, ordered by ParNumero, then adds a text column beside
        /// each owner code for ClassPropietarios.LlenaNombre to fill.
        /// </summary>
        public DataTable DevuelveParcelas(bool ParaAyuda, string Filtro, bool PorRut)
        {
            StringBuilder SqlStr = new StringBuilder("SELECT ");

            SqlStr.Append("ParNumero,ParDueño1,ParDueño2");

            SqlStr.Append(" FROM " + Tabla);

            if (Filtro.Length > 0)
            {
            }
            SqlStr.Append(" ORDER BY ParNumero");

            //Validase
            OleDbDataAdapter Da = new OleDbDataAdapter(SqlStr.ToString(), ClassParametros.BaseDatosConexion);
            DataTable Dt =new DataTable();
            Da.Fill(Dt);
            // After Fill the columns are ParNumero, ParDueño1, ParDueño2. Dueño1 is appended at 3
            // and moved to 2, giving ParNumero, ParDueño1, Dueño1, ParDueño2. Dueño2 is appended
            // at 4, where SetOrdinal(4) leaves it, so each name column follows its code column.
            Dt.Columns.Add("Dueño1", typeof(string)).SetOrdinal(2) ;
            Dt.Columns.Add("Dueño2", typeof(string)).SetOrdinal(4);
            ClassPropietarios Cp = new ClassPropietarios();
            // Each call receives the table by ref together with the source code column and the
            // target name column.
            Cp.LlenaNombre(ref Dt, "ParDueño1", "Dueño1");
            Cp.LlenaNombre(ref Dt, "ParDueño2", "Dueño2");
            return Dt;
        }

        /// <summary>
        /// Fixed sector list in the Cod/Des shape, where each code is its own description.
        /// </summary>
        public DataTable Sectores()
        {
            DataTable Dt = new DataTable();
            Dt.Columns.Add("Cod", typeof(string));
            Dt.Columns.Add("Des", typeof(string));
            Dt.Rows.Add(new Object[]{"A","A"});
            Dt.Rows.Add(new Object[]{"B","B"});
            Dt.Rows.Add(new Object[]{"C","C"});
            return Dt;
        }

        /// <summary>
        /// Fixed status list; Cod is text, so ParEstado's integer must be turned into a string to
        /// match it.
        /// </summary>
        public DataTable Estado()
        {
            DataTable Dt = new DataTable();
            Dt.Columns.Add("Cod", typeof(string));
            Dt.Columns.Add("Des", typeof(string));
            Dt.Rows.Add(new Object[] { "1", "No vendida" });
            Dt.Rows.Add(new Object[] { "2", "vendida" });

            return Dt;
        }
    }
}
