/*
 * Holds one row of the table named by Tablas.LIBRODIARIO as typed fields, exposed through plain
 * properties, and reads, saves and deletes that row through ClassBaseDatos. A key made of CODEANA
 * plus CODETIP, CODELIN, CODEDOC, CODENUE and CODEFEC is turned into a WHERE clause from the
 * current field values. Graba first calls ExisteRegistro, which sets the shared InsUpd and Were
 * fields. Graba then passes them with the name/value/type rows from ISqlStr to Sr.SqlGraba.
 * Recupera loads the rows matching the key into CtaDt, and Llenaclase copies the first row back
 * into the fields. DtDocPend lists the CODENUE values of one CODEANA whose debit and credit totals
 * differ.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;


namespace leerClientes
{
    class CtasCtes
    {
        /// <summary>
        /// Every date field starts at 1900-01-01 and every number at zero; LimpiaDatos restores
        /// these same defaults.
        /// </summary>
        private int CODETIP = 0;
        private int CODENUM = 0;
        private DateTime CODEFEC = new DateTime(1900, 1, 1);
        private int CODELIN = 0;
        private int CODECUE = 0;
        private int CODECEN = 0;
        private int CODEANA = 0;
        private int CODEDOC = 0;
        private int CODENUE = 0;
        private DateTime CODEFEE = new DateTime(1900, 1, 1);
        private DateTime CODEFVE = new DateTime(1900, 1, 1);
        private Int64 CODEDEB = 0;
        private Int64 CODEHAB = 0;
        private double CODEDUF = 0;
        private string CODEGLO = "";
        private double CODEVUF = 0;
        private int CODETIR = 0;
        private Int64 CODENUR = 0;
        private DateTime CODEFER = new DateTime(1900, 1, 1);
        private DateTime CODEFVR = new DateTime(1900, 1, 1);
        private Int64 CODEIND = 0;
        private string CODENOM = "";
        private string CODEGLGR = "";
        /// <summary>
        /// Set by ExisteRegistro or Elimina to a TipoGrabacion name and read by Graba when it
        /// builds the statement.
        /// </summary>
        private string InsUpd;
        /// <summary>
        /// Holds the WHERE text that goes with InsUpd; it is an empty string for an insert.
        /// </summary>
        private string Were;
        /// <summary>
        /// The table name is the enum member's name, so renaming that member changes the table
        /// every query uses.
        /// </summary>
        private string Tabla = Tablas.LIBRODIARIO.ToString();
        /// <summary>
        /// Holds the last result of Recupera; Llenaclase reads only this table.
        /// </summary>
        private DataTable CtaDt = new DataTable();

        public CtasCtes()
        {
            // Each new instance passes its table name to ValidaBd before any other call can run.
            new ClassBaseDatos().ValidaBd(Tabla);
        }
        
        /// <summary>
        /// These properties read and write their fields with no checks. Set CODEANA_ and the key
        /// properties before calling Recupera, Graba or Elimina, since those build their filter
        /// from the current values.
        /// </summary>
        public int CODETIP_{ get { return CODETIP; } set { CODETIP = value; } }
        public int CODENUM_ { get { return CODENUM; } set { CODENUM = value; } }
        public DateTime CODEFEC_ { get { return CODEFEC; } set { CODEFEC = value; } }
        public int CODELIN_ { get { return CODELIN; } set { CODELIN = value; } }
        public int CODECUE_ { get { return CODECUE; } set { CODECUE = value; } }
        public int CODECEN_ { get { return CODECEN; } set { CODECEN = value; } }
        public int CODEANA_ { get { return CODEANA; } set { CODEANA = value; } }
        public int CODEDOC_ { get { return CODEDOC; } set { CODEDOC = value; } }
        public int CODENUE_ { get { return CODENUE; } set { CODENUE = value; } }
        public DateTime CODEFEE_ { get { return CODEFEE; } set { CODEFEE = value; } }
        public DateTime CODEFVE_ { get { return CODEFVE; } set { CODEFVE = value; } }
        public Int64 CODEDEB_ { get { return CODEDEB; } set { CODEDEB = value; } }
        public Int64 CODEHAB_ { get { return CODEHAB; } set { CODEHAB = value; } }
        public double CODEDUF_ { get { return CODEDUF; } set { CODEDUF = value; } }
        public string CODEGLO_ { get { return CODEGLO; } set { CODEGLO = value; } }
        public double CODEVUF_ { get { return CODEVUF; } set { CODEVUF = value; } }
        public int CODETIR_ { get { return CODETIR; } set { CODETIR = value; } }
        public Int64 CODENUR_ { get { return CODENUR; } set { CODENUR = value; } }
        public DateTime CODEFER_ { get { return CODEFER; } set { CODEFER = value; } }
        public DateTime CODEFVR_ { get { return CODEFVR; } set { CODEFVR = value; } }
        public Int64 CODEIND_ { get { return CODEIND; } set { CODEIND = value; } }
        public string CODENOM_ { get { return CODENOM; } set { CODENOM = value; } }
        public string CODEGLGR_ { get { return CODEGLGR; } set { CODEGLGR = value; } }

        /// <summary>
        /// DevuelveWere compares its argument with these member names as strings, not as enum
        /// values.
        /// </summary>
        enum Tipo
        {
            Documento = 0,
            Cliente = 1,
            Saldos = 2
        }

        /// <summary>
        /// With CODEANA 15 and any argument other than "Documento", the result is " WHERE
        /// CODEANA=15". Passing "Documento" adds CODETIP, CODELIN, CODEDOC, CODENUE and CODEFEC, so
        /// the filter matches one document line.
        /// </summary>
        string DevuelveWere(string Cual)
        {
            Subruti Sr = new Subruti();            
            StringBuilder sWere = new StringBuilder();
            sWere.Append(" WHERE  CODEANA=" + CODEANA.ToString());
            if (Cual == Tipo.Documento.ToString() )
            {
                sWere.Append(" AND CODETIP=" + CODETIP );
                sWere.Append(" AND CODELIN=" + CODELIN + " AND CODEDOC=" + CODEDOC);
                sWere.Append(" AND CODENUE=" + CODENUE);
                // The date is formatted by Sr.ConvfechaAno and wrapped in # delimiters inside the
                // SQL text.
                sWere.Append(" AND CODEFEC=#" + Sr.ConvfechaAno(CODEFEC)+"#");
            }
            return sWere.ToString();
        }

        public bool Elimina()
        {
            bool Resp = true;
            // Records the delete mode in the shared InsUpd field before the key filter is built.
            InsUpd = TipoGrabacion.DELETE.ToString();
            ClassBaseDatos Bd = new ClassBaseDatos();
            Subruti Sr = new Subruti();
            Were = DevuelveWere(Tipo.Documento.ToString());
            StringBuilder Sql = new StringBuilder(Sr.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false));
            // The result depends only on EliminaRegistro, called with the table and the
            // document-key filter; a false return makes the method return false.
            if (!Bd.EliminaRegistro(Tabla, Were))
                Resp = false;

            return Resp;
        }



        /// <summary>
        /// Builds 23 rows of three columns: the column name, the field value as ToString text, and
        /// Sr.CampoTipo applied to the CLR type name, for example "System.Int32". Dates and doubles
        /// go through ToString, so their text follows the current culture.
        /// </summary>
        public string[,] ISqlStr()
        {
            Subruti Sr = new Subruti();
            string[,] IStr = new string[23, 3];
            IStr[0, 0] = "CODETIP"; IStr[0, 1] = CODETIP.ToString(); IStr[0, 2] = Sr.CampoTipo(CODETIP.GetType().ToString());
            IStr[1, 0] = "CODENUM"; IStr[1, 1] = CODENUM.ToString(); IStr[1, 2] = Sr.CampoTipo(CODENUM.GetType().ToString());
            IStr[2, 0] = "CODEFEC"; IStr[2, 1] = CODEFEC.ToString(); IStr[2, 2] = Sr.CampoTipo(CODEFEC.GetType().ToString());
            IStr[3, 0] = "CODELIN"; IStr[3, 1] = CODELIN.ToString(); IStr[3, 2] = Sr.CampoTipo(CODELIN.GetType().ToString());
            IStr[4, 0] = "CODECUE"; IStr[4, 1] = CODECUE.ToString(); IStr[4, 2] = Sr.CampoTipo(CODECUE.GetType().ToString());
            IStr[5, 0] = "CODECEN"; IStr[5, 1] = CODECEN.ToString(); IStr[5, 2] = Sr.CampoTipo(CODECEN.GetType().ToString());
            IStr[6, 0] = "CODEANA"; IStr[6, 1] = CODEANA.ToString(); IStr[6, 2] = Sr.CampoTipo(CODEANA.GetType().ToString());
            IStr[7, 0] = "CODEDOC"; IStr[7, 1] = CODEDOC.ToString(); IStr[7, 2] = Sr.CampoTipo(CODEDOC.GetType().ToString());
            IStr[8, 0] = "CODENUE"; IStr[8, 1] = CODENUE.ToString(); IStr[8, 2] = Sr.CampoTipo(CODENUE.GetType().ToString());
            IStr[9, 0] = "CODEFEE"; IStr[9, 1] = CODEFEE.ToString(); IStr[9, 2] = Sr.CampoTipo(CODEFEE.GetType().ToString());
            IStr[10, 0] = "CODEFVE"; IStr[10, 1] = CODEFVE.ToString(); IStr[10, 2] = Sr.CampoTipo(CODEFVE.GetType().ToString());
            IStr[11, 0] = "CODEDEB"; IStr[11, 1] = CODEDEB.ToString(); IStr[11, 2] = Sr.CampoTipo(CODEDEB.GetType().ToString());
            IStr[12, 0] = "CODEHAB"; IStr[12, 1] = CODEHAB.ToString(); IStr[12, 2] = Sr.CampoTipo(CODEHAB.GetType().ToString());
            IStr[13, 0] = "CODEDUF"; IStr[13, 1] = CODEDUF.ToString(); IStr[13, 2] = Sr.CampoTipo(CODEDUF.GetType().ToString());
            IStr[14, 0] = "CODEGLO"; IStr[14, 1] = CODEGLO.ToString(); IStr[14, 2] = Sr.CampoTipo(CODEGLO.GetType().ToString());
            IStr[15, 0] = "CODEVUF"; IStr[15, 1] = CODEVUF.ToString(); IStr[15, 2] = Sr.CampoTipo(CODEVUF.GetType().ToString());
            IStr[16, 0] = "CODETIR"; IStr[16, 1] = CODETIR.ToString(); IStr[16, 2] = Sr.CampoTipo(CODETIR.GetType().ToString());
            IStr[17, 0] = "CODENUR"; IStr[17, 1] = CODENUR.ToString(); IStr[17, 2] = Sr.CampoTipo(CODENUR.GetType().ToString());
            IStr[18, 0] = "CODEFER"; IStr[18, 1] = CODEFER.ToString(); IStr[18, 2] = Sr.CampoTipo(CODEFER.GetType().ToString());
            IStr[19, 0] = "CODEFVR"; IStr[19, 1] = CODEFVR.ToString(); IStr[19, 2] = Sr.CampoTipo(CODEFVR.GetType().ToString());
            IStr[20, 0] = "CODEIND"; IStr[20, 1] = CODEIND.ToString(); IStr[20, 2] = Sr.CampoTipo(CODEIND.GetType().ToString());
            IStr[21, 0] = "CODENOM"; IStr[21, 1] = CODENOM.ToString(); IStr[21, 2] = Sr.CampoTipo(CODENOM.GetType().ToString());
            IStr[22, 0] = "CODEGLGR"; IStr[22, 1] = CODEGLGR.ToString(); IStr[22, 2] = Sr.CampoTipo(CODEGLGR.GetType().ToString());

            return IStr;
        }

        public string ExisteRegistro()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            // Counts rows matching the full document key; a true result from Bd.ExisteRegistro
            // makes the save an UPDATE.
            if ( Bd.ExisteRegistro("SELECT COUNT(CODEANA) FROM " + Tabla + DevuelveWere(Tipo.Documento.ToString()) ) )
            {
                InsUpd = TipoGrabacion.UPDATE.ToString();
                Were = DevuelveWere(Tipo.Documento.ToString());
            }
            else
            {
                InsUpd = TipoGrabacion.INSERT.ToString();
                // An insert needs no filter, so Were is cleared. Otherwise a filter left over from
                // an earlier call would stay in place.
                Were = "" ;
            }
            return InsUpd;
        }
        public bool Graba()
        {
            Subruti Sr = new Subruti();
            ClassBaseDatos Bd = new ClassBaseDatos();
            // Must run before SqlGraba, because it sets both InsUpd and Were; its return value is
            // not needed here.
            ExisteRegistro();
            bool Resp =  Bd.Graba(Sr.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false) );
            return Resp;
        }

        public DataTable RecuperaTabla()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            // Returns every row ordered by CODEANA and leaves the instance fields untouched.
            DataTable Dt = Bd.TablaConFiltro(Tabla, "select * from " + Tabla + " order by CODEANA");
            return Dt;
        }

        public DataTable Recupera()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            // The filter comes from the fields as they are now, so the key must be set first;
            // Llenaclase then overwrites those same fields.
            DataTable Dt = Bd.TablaConFiltro(Tabla, "select * from " + Tabla + DevuelveWere(Tipo.Documento.ToString()));
            CtaDt = Dt;
            Llenaclase();
            return Dt;
        }
        void LimpiaDatos()
        {
            CODETIP = 0;
            CODENUM = 0;
            CODEFEC = new DateTime(1900, 1, 1);
            CODELIN = 0;
            CODECUE = 0;
            CODECEN = 0;
            CODEANA = 0;
            CODEDOC = 0;
            CODENUE = 0;
            CODEFEE = new DateTime(1900, 1, 1);
            CODEFVE = new DateTime(1900, 1, 1);
            CODEDEB = 0;
            CODEHAB = 0;
            CODEDUF = 0;
            CODEGLO = "";
            CODEVUF = 0;
            CODETIR = 0;
            CODENUR = 0;
            CODEFER = new DateTime(1900, 1, 1);
            CODEFVR = new DateTime(1900, 1, 1);
            CODEIND = 0;
            CODENOM = "";
            CODEGLGR = "";
        }

        public void Llenaclase()
        {
            // Clears the fields first, so a result with no rows leaves the defaults instead of the
            // previous record.
            LimpiaDatos();
            if ( CtaDt.Rows.Count > 0 ) 
            {
                DataTable Dt = CtaDt;
                // Only row 0 is read. A failed TryParse writes the type's default into the field,
                // so a null date becomes DateTime.MinValue, not the 1900-01-01 default.
                Int32.TryParse(Dt.Rows[0]["CODETIP"].ToString(), out CODETIP);
                Int32.TryParse(Dt.Rows[0]["CODENUM"].ToString(), out CODENUM);
                DateTime.TryParse(Dt.Rows[0]["CODEFEC"].ToString(), out CODEFEC);
                Int32.TryParse(Dt.Rows[0]["CODELIN"].ToString(), out CODELIN);
                Int32.TryParse(Dt.Rows[0]["CODECUE"].ToString(), out CODECUE);
                Int32.TryParse(Dt.Rows[0]["CODECEN"].ToString(), out CODECEN);
                Int32.TryParse(Dt.Rows[0]["CODEANA"].ToString(), out CODEANA);
                Int32.TryParse(Dt.Rows[0]["CODEDOC"].ToString(), out CODEDOC);
                Int32.TryParse(Dt.Rows[0]["CODENUE"].ToString(), out CODENUE);
                DateTime.TryParse(Dt.Rows[0]["CODEFEE"].ToString(), out CODEFEE);
                DateTime.TryParse(Dt.Rows[0]["CODEFVE"].ToString(), out CODEFVE);
                Int64.TryParse(Dt.Rows[0]["CODEDEB"].ToString(), out CODEDEB);
                Int64.TryParse(Dt.Rows[0]["CODEHAB"].ToString(), out CODEHAB);
                double.TryParse(Dt.Rows[0]["CODEDUF"].ToString(), out CODEDUF);
                // Text columns are copied with surrounding spaces trimmed, not parsed.
                CODEGLO = Dt.Rows[0]["CODEGLO"].ToString().Trim();
                double.TryParse(Dt.Rows[0]["CODEVUF"].ToString(), out CODEVUF);
                Int32.TryParse(Dt.Rows[0]["CODETIR"].ToString(), out CODETIR);
                Int64.TryParse(Dt.Rows[0]["CODENUR"].ToString(), out CODENUR);
                DateTime.TryParse(Dt.Rows[0]["CODEFER"].ToString(), out CODEFER);
                DateTime.TryParse(Dt.Rows[0]["CODEFVR"].ToString(), out CODEFVR);
                Int64.TryParse(Dt.Rows[0]["CODEIND"].ToString(), out CODEIND);
                CODENOM = Dt.Rows[0]["CODENOM"].ToString().Trim();
                CODEGLGR = Dt.Rows[0]["CODEGLGR"].ToString().Trim();
            }
        }

        public DataTable DtDocPend(int Cliente)
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            // Groups this CODEANA's rows by CODENUE. MontoDoc sums CODEDEB and MontoPago sums
            // CODEHAB.
            StringBuilder sBd = new StringBuilder("select CODENUE, sum(CODEDEB) as MontoDoc,sum(CODEHAB) as MontoPago from "+Tabla);
            sBd.Append(" where CODEANA="+Cliente+" group by CODENUE");
            DataTable Dt = Bd.TablaConFiltro(Tabla, sBd.ToString());
            Dt.Columns.Add("Saldo", typeof(Int64));

            Int64[] Val = new Int64[3];
            DataTable DtDoc = new DataTable();
            DtDoc.Columns.Add("Doc", typeof(Int64));
            DtDoc.Columns.Add("Doc1", typeof(Int64));

            // Example: CODENUE 7 with MontoDoc 1000 and MontoPago 400 gives 600, which is not
            // zero, so 7 is added. With 1000 and 1000 it is skipped. A sum that fails to parse
            // counts as 0.
            for ( int i = 0  ; i < Dt.Rows.Count; i++ )
            {
                Val = new Int64[3];
                Int64.TryParse(Dt.Rows[i]["MontoDoc"].ToString(), out Val[0]);
                Int64.TryParse(Dt.Rows[i]["MontoPago"].ToString(), out Val[1]);
                if ( (Val[0] - Val[1]) != 0 )
                    DtDoc.Rows.Add( new object []{ Dt.Rows[i]["CODENUE"].ToString(), Dt.Rows[i]["CODENUE"].ToString() } );
            }

            // The result has only the Doc and Doc1 columns; the totals stay in Dt.
            return DtDoc;

        }

    }
}
