/*
 * Holds one bank-movement record of the BANCOMIO table in private fields and moves it to and from
 * the database through ClassBaseDatos, with SQL text assembled by Subruti. Graba first calls
 * ExisteRegistro, which looks for a row with the same account, cheque, date, name, deposit and
 * withdrawal and sets InsUpd and Were for an update or an insert; ISqlStr then supplies every
 * field as name, value and type. Recupera loads one row by REGCBT into the fields, and Elimina
 * deletes by REGCBT. The two RecuperaTabla overloads return listings by account or by date range,
 * joined with the rows of classCompPagos.
 */
namespace leerClientes {
   using System;
   using System.Text;
   using System.Data;
   class ClassBancoMio {
      #region // Definicion de Campos
      private int RUT = 0;
      private int MES = 0;
      private int ANO = 0;
      private int CHEQUE = 0 ;
      /// <summary>
      /// FECHAE and FECHAV start at 1 January 1900, the same values Llenaclase restores when a
      /// lookup finds no row.
      /// </summary>
      private DateTime FECHAE = new DateTime(1900,1,1) ;
      private DateTime FECHAV = new DateTime(1900,1,1) ;
      private string NOMBRE = "" ;
      private int DEPOSI = 0 ;
      private int GIROS = 0 ;
      private int SALDO = 0 ;
      private string CUENTA = "";
      private int CARTOL = 0 ;
      private Int64 MOVIMI = 0 ;
      private int BORR = 0 ;
      /// <summary>
      /// REGCBT is the key used by Recupera and Elimina; Graba can overwrite it with the key of an
      /// existing matching row.
      /// </summary>
      private Int64 REGCBT = 0 ;
      /// <summary>
      /// The table name is the enum member's name, so it follows Tablas.BANCOMIO.
      /// </summary>
      private string Tabla = Tablas.BANCOMIO.ToString();
      public int RUT_ {
         get {  return RUT; }
         set { RUT = value; }
      }
      public int MES_ {
         get { return MES; }
         set { MES = value; }
      }
      public int ANO_ {
         get { return ANO; }
         set { ANO = value; }
      }
      public int CHEQUE_ {
         get { return CHEQUE; }
         set { CHEQUE = value; }
      }
      public DateTime FECHAE_ {
         get { return FECHAE; }
         set { FECHAE = value; }
      }
      public DateTime FECHAV_ {
         get { return FECHAV; }
         set { FECHAV = value; }
      }
      public string NOMBRE_ {
         get { return NOMBRE; }
         set { NOMBRE = value; }
      }
      public int DEPOSI_ {
         get { return DEPOSI; }
         set { DEPOSI = value; }
      }
      public int GIROS_ {
         get { return GIROS; }
         set { GIROS = value; }
      }
      public int SALDO_ {
         get { return SALDO; }
         set { SALDO = value; }
      }
      public string CUENTA_ {
         get { return CUENTA; }
         set { CUENTA = value; }
      }
      public int CARTOL_ {
         get { return CARTOL; }
         set { CARTOL = value; }
      }
      public Int64 MOVIMI_ {
         get { return MOVIMI; }
         set { MOVIMI = value; }
      }
      public int BORR_ {
         get { return BORR; }
         set { BORR = value; }
      }
      public Int64 REGCBT_ {
         get { return REGCBT; }
         set { REGCBT = value; }
      }
      #endregion fin del campos
      private string InsUpd;
      private string Were ;
      private bool Nuevo;
      private DataTable BcoDt ;
      private DataTable BcoDts ;
      /// <summary>
      /// Every new instance passes the table name to ValidaBd before any query is built.
      /// </summary>
      public ClassBancoMio() {
         ClassBaseDatos Nt= new ClassBaseDatos() ;
         Nt.ValidaBd( Tabla) ;
      }
      /// <summary>
      /// Filters on the numeric key; with REGCBT still 0 the condition is REGCBT=0.
      /// </summary>
      private string DevuelveWere() {
         StringBuilder Fuente = new StringBuilder( " WHERE REGCBT=" + REGCBT.ToString());
         return Fuente.ToString();
      }
     /// <summary>
     /// Selects every movement of one account, with single quotes doubled so the value stays one
     /// SQL string literal.
     /// </summary>
     private string DevuelveWereTbl() {
         StringBuilder Fuente = new StringBuilder(" WHERE CUENTA='" + CUENTA.ToString().Replace("'", "''") +"'") ;
         return Fuente.ToString();
      }
      /// <summary>
      /// Builds the filter that identifies a movement by its content rather than its key: account,
      /// cheque, issue date in the #...# date literal form, name, deposit and withdrawal must all
      /// be equal.
      /// </summary>
      private string DevuelveRegristro() {
         Subruti Sb = new  Subruti();
         StringBuilder Fuente = new StringBuilder() ;
         // Quotes in CUENTA and NOMBRE are doubled for the SQL literal. NOMBRE is compared as it
         // is saved.
         Fuente.Append( " WHERE CUENTA='" + CUENTA.Replace("'", "''") +"' AND CHEQUE=" + CHEQUE.ToString() + " AND FECHAE=#" + Sb.ConvfechaAno( FECHAE) + "#") ;
         Fuente.Append( " AND NOMBRE='" + NOMBRE.Replace("'", "''") + "' AND DEPOSI=" + DEPOSI + " AND GIROS=" + GIROS   ) ;
         return Fuente.ToString();
      }
      /// <summary>
      /// Deletes the row whose REGCBT matches the current field and returns false when
      /// EliminaRegistro reports failure.
      /// </summary>
      public bool Elimina() {
         bool Retorno=true;
         InsUpd = TipoGrabacion.DELETE.ToString();
         ClassBaseDatos Nt= new ClassBaseDatos() ;
         Subruti Sb = new  Subruti();
         Were = DevuelveWere() ;
         StringBuilder Fuente = new StringBuilder( Sb.SqlGraba( Tabla, ISqlStr(), InsUpd, Were, false));
         if ( !Nt.EliminaRegistro( Tabla, Were) ) {
            Retorno = false;
         } ;
         return Retorno;
      }
      /// <summary>
      /// Sets InsUpd and Were for the next save and returns the mode. A match gives UPDATE with the
      /// content filter as Were and also copies the matching REGCBT into the field; no match gives
      /// INSERT with an empty Were.
      /// </summary>
      public string ExisteRegistro() {
         ClassBaseDatos Nt= new ClassBaseDatos() ;
         if ( Nt.ExisteRegistro("SELECT COUNT(REGCBT) FROM " + Tabla + DevuelveRegristro()) ) {
            InsUpd = TipoGrabacion.UPDATE.ToString() ;
            Were = DevuelveRegristro() ;
            RecupRgcbt() ;
         } else {
            InsUpd = TipoGrabacion.INSERT.ToString();
            Were = ""  ;
         }
         return InsUpd ;
      }
      /// <summary>
      /// Only the first returned row is used when several rows share the same content; if its
      /// REGCBT text does not parse, TryParse sets REGCBT to 0.
      /// </summary>
      private void RecupRgcbt() {
         ClassBaseDatos Lp= new ClassBaseDatos() ;
         string Consulta = "select REGCBT from " + Tabla + DevuelveRegristro() ;
         DataTable Tbl = Lp.TablaConFiltro( Tabla, Consulta );
         if (Tbl.Rows.Count > 0 ) {
            Int64.TryParse( Tbl.Rows[0]["REGCBT"].ToString() , out REGCBT );
         }
      }
     /// <summary>
     /// ExisteRegistro must run before ISqlStr so the column list already carries a REGCBT
     /// recovered from a matching row.
     /// </summary>
     public bool Graba() {
         Subruti Sb = new Subruti();
         ClassBaseDatos Acceso = new ClassBaseDatos() ;
         ExisteRegistro() ;
         bool Retorno = Acceso.Graba( Sb.SqlGraba(Tabla, ISqlStr(), InsUpd, Were,false)); 
         return Retorno;
      }
      /// <summary>
      /// Each of the 15 rows is column name, value as text and the type code CampoTipo gives for
      /// the field's CLR type name; dates go in as DateTime.ToString() text, which follows the
      /// current culture.
      /// </summary>
      private string[,] ISqlStr() {
         Subruti Sb = new Subruti() ;
         string [,] ISq= new string[15, 3] { { "RUT", RUT.ToString(), Sb.CampoTipo(RUT.GetType().ToString()) }, 
            { "MES", MES.ToString(), Sb.CampoTipo(MES.GetType().ToString()) }, 
            { "ANO", ANO.ToString(), Sb.CampoTipo(ANO.GetType().ToString()) }, 
            { "CHEQUE", CHEQUE.ToString(), Sb.CampoTipo(CHEQUE.GetType().ToString()) }, 
            { "FECHAE", FECHAE.ToString(), Sb.CampoTipo(FECHAE.GetType().ToString()) }, 
            { "FECHAV", FECHAV.ToString(), Sb.CampoTipo(FECHAV.GetType().ToString()) }, 
            { "NOMBRE", NOMBRE.ToString(), Sb.CampoTipo(NOMBRE.GetType().ToString()) }, 
            { "DEPOSI", DEPOSI.ToString(), Sb.CampoTipo(DEPOSI.GetType().ToString()) }, 
            { "GIROS", GIROS.ToString(), Sb.CampoTipo(GIROS.GetType().ToString()) }, 
            { "SALDO", SALDO.ToString(), Sb.CampoTipo(SALDO.GetType().ToString()) }, 
            { "CUENTA", CUENTA.ToString(), Sb.CampoTipo(CUENTA.GetType().ToString()) }, 
            { "CARTOL", CARTOL.ToString(), Sb.CampoTipo(CARTOL.GetType().ToString()) }, 
            { "MOVIMI", MOVIMI.ToString(), Sb.CampoTipo(MOVIMI.GetType().ToString()) }, 
            { "BORR", BORR.ToString(), Sb.CampoTipo(BORR.GetType().ToString()) }, 
            { "REGCBT", REGCBT.ToString(), Sb.CampoTipo(REGCBT.GetType().ToString()) } } ;
         return ISq ;
      }
      /// <summary>
      /// Copies the first row of BcoDt into the fields. A column that fails to parse gets the
      /// type's default through TryParse (0, or DateTime.MinValue for dates, not 1900); CUENTA is
      /// trimmed, NOMBRE is not.
      /// </summary>
      private void Llenaclase() {
         if ( BcoDt.Rows.Count > 0 ) {
               DataTable Dt= BcoDt ;
                  int.TryParse( Dt.Rows[0]["RUT"].ToString() , out RUT );
                  int.TryParse( Dt.Rows[0]["MES"].ToString() , out MES );
                  int.TryParse( Dt.Rows[0]["ANO"].ToString() , out ANO );
                  int.TryParse( Dt.Rows[0]["CHEQUE"].ToString() , out CHEQUE );
                  DateTime.TryParse( Dt.Rows[0]["FECHAE"].ToString() , out FECHAE  );
                  DateTime.TryParse( Dt.Rows[0]["FECHAV"].ToString() , out FECHAV  );
                  NOMBRE = Dt.Rows[0]["NOMBRE"].ToString()  ;
                  int.TryParse( Dt.Rows[0]["DEPOSI"].ToString() , out DEPOSI );
                  int.TryParse( Dt.Rows[0]["GIROS"].ToString() , out GIROS );
                  int.TryParse( Dt.Rows[0]["SALDO"].ToString() , out SALDO );
                  CUENTA = Dt.Rows[0]["CUENTA"].ToString().Trim()  ;
                  int.TryParse( Dt.Rows[0]["CARTOL"].ToString() , out CARTOL );
                  Int64.TryParse( Dt.Rows[0]["MOVIMI"].ToString() , out MOVIMI );
                  int.TryParse( Dt.Rows[0]["BORR"].ToString() , out BORR );
                  Int64.TryParse( Dt.Rows[0]["REGCBT"].ToString() , out REGCBT );
         } else {
            
                  // With no row every field returns to its initial value, so the object reads as a
                  // blank record.
                  RUT = 0 ;
                  MES = 0 ;
                  ANO = 0 ;
                  CHEQUE = 0  ;
                  FECHAE = new DateTime(1900,1,1);
                  FECHAV = new DateTime(1900,1,1);
                  NOMBRE = ""  ;
                  DEPOSI = 0  ;
                  GIROS = 0  ;
                  SALDO = 0  ;
                  CUENTA = ""  ;
                  CARTOL = 0  ;
                  MOVIMI = 0  ;
                  BORR = 0  ;
                  REGCBT = 0 ; 
         }
      }
      /// <summary>
      /// Loads the row with the current REGCBT, stores it in BcoDt and refreshes the fields from
      /// it; the table is returned as read.
      /// </summary>
      public DataTable Recupera() {
         ClassBaseDatos Lp= new ClassBaseDatos() ;
         string Consulta = "select * from " + Tabla + DevuelveWere() ;
         DataTable Tbl = Lp.TablaConFiltro( Tabla, Consulta );
         BcoDt=Tbl ;
         Llenaclase() ;
         return Tbl ;
      }
      /// <summary>
      /// Lists the movements of the current CUENTA, newest first, and fills a computed SALDO and a
      /// new Resp column; these values are written only to the returned DataTable.
      /// </summary>
      public DataTable RecuperaTabla() {
         ClassBaseDatos Lp= new ClassBaseDatos() ;
         string Consulta = "select * from " + Tabla + DevuelveWereTbl() + " order by FECHAE desc" ;
         DataTable Tbl = Lp.TablaConFiltro( Tabla, Consulta );
         Tbl.Columns.Add("Resp", typeof(int));
         int[] Campo = new int[6];
         int Y ;
         /** Se agrega cálculo de columna saldo **/
         
         classCompPagos Ccp = new classCompPagos();
         DataTable Dt = Ccp.RecuperaTabla();

         // Walks from the last row, the oldest, to the first so SALDO accumulates in date order;
         // for example an oldest row with DEPOSI 100 gets SALDO 100, and a newer row with GIROS 30
         // then gets 70.
         for ( Y = Tbl.Rows.Count-1 ; Y>=0 ;  Y-- ) {
            // Campo[0] is the running balance and is never reset inside the loop; the other slots
            // used here are cleared for each row.
            Campo[1]=0;Campo[2]=0; Campo[3]=0 ;
            int.TryParse( Tbl.Rows[Y]["DEPOSI"].ToString(), out Campo[1] );
            int.TryParse( Tbl.Rows[Y]["GIROS"].ToString(), out Campo[2] );
            // A row with a deposit is matched against the cbtDebe sum of classCompPagos rows whose
            // cbtNumero equals its REGCBT, otherwise against the cbtHaber sum; with no matching
            // row Compute gives DBNull, which fails to parse and leaves Resp at 0.
            if ( Campo[1] > 0 ) {
               int.TryParse( Dt.Compute( "SUM(cbtDebe)", "cbtNumero=" + Tbl.Rows[Y]["REGCBT"].ToString()).ToString(), out Campo[3] );
            } else {
               int.TryParse( Dt.Compute( "SUM(cbtHaber)", "cbtNumero=" + Tbl.Rows[Y]["REGCBT"].ToString()).ToString(), out Campo[3] );
            }
            Campo[0]=Campo[0] + Campo[1] - Campo[2];
            Tbl.Rows[Y]["SALDO"] = Campo[0];
            Tbl.Rows[Y]["Resp"] = Campo[3] ;
         }

         BcoDts = Tbl ;
         return Tbl ;
      }
      /// <summary>
      /// Returns movements with FECHAE between the two dates, both ends included, in ascending date
      /// order, plus one text column per month.
      /// </summary>
      public DataTable RecuperaTabla( string Desde, string hasta ) {
         // A date string that does not parse keeps its default, 1900 or today.
         DateTime[] Fechas = new DateTime[] {new DateTime(1900,1,1), DateTime.Now} ;
         DateTime Fecha ;
         if ( DateTime.TryParse( Desde, out Fecha ) ) Fechas[0] = Fecha ;
         if ( DateTime.TryParse( hasta, out Fecha ) ) Fechas[1] = Fecha ;
         Subruti Sb = new Subruti() ;
         ClassBaseDatos Lp= new ClassBaseDatos() ;
         StringBuilder Consulta= new StringBuilder( "Select * from " + Tabla ) ;
         Consulta.Append( " where FECHAE>=#" + Sb.ConvfechaAno(Fechas[0]) +"#") ;
         Consulta.Append(" and FECHAE<=#" + Sb.ConvfechaAno(Fechas[1]) +"#") ;
         Consulta.Append(" order by FECHAE" ) ;
         DataTable Tbl = Lp.TablaConFiltro( Tabla, Consulta.ToString() );
         // Column names come from mespal for 1 to 12, the same call used below to pick the column
         // to fill.
         for ( int Y = 1 ; Y <= 12 ; Y++ ) { 
            Tbl.Columns.Add( Sb.mespal(Y), typeof(string));
         }
         classCompPagos Cp = new classCompPagos();
         DataTable Dtr= Cp.RecuperaTabla();
         // For each movement, every classCompPagos row with cbtNumero equal to its REGCBT writes
         // its trimmed cbtGlosaGral into the month column numbered by cbtCcosto; two such rows
         // with the same cbtCcosto leave the later one's text.
         for (int Y=0 ; Y<Tbl.Rows.Count ; Y++ ) {
            DataRow[] DRow = Dtr.Select("cbtNumero=" + Tbl.Rows[Y]["REGCBT"].ToString() ) ;
            if ( DRow.Length > 0 ) {
               for( int Z=0; Z<DRow.Length ; Z++ ) {
                  // cbtCcosto must hold integer text, since Convert.ToInt32 throws otherwise.
                  Tbl.Rows[Y][ Sb.mespal( Convert.ToInt32(DRow[Z]["cbtCcosto"].ToString())) ] = DRow[Z]["cbtGlosaGral"].ToString().Trim() ;
               }
            }
         }
         return Tbl ;
      }
   }
}
