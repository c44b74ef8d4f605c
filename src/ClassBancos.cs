/*
 * Keeps one bank code and name for the Bancos table and saves, deletes or reads it through
 * ClassBaseDatos. Graba calls ExisteRegistro, which checks for a row with the same BcCodigo and
 * chooses update or insert, then passes the two columns from ISqlStr to SqlGraba. Recupera reads
 * one row by code into DtCod and LlenaClase copies its name, while LlenaClaseDbf takes the name
 * from a DtDbf table set by the caller.
 */
namespace leerClientes {
   using System.Text;
   using System.Data;
   class ClassBancos {
      private int BcCodigo ;
      private string BcNombre = "" ;
      private DataTable BcBancos ;
      private string InsUpd;
      private string Were;
      private DataTable DtDbf ;
      private DataTable DtCod ;
      public DataTable DtCod_ {
         get { return DtCod; }
         set { DtCod = value; }
      }
      public int B_BcCodigo {
         get { return BcCodigo; }
         set { BcCodigo = value; }
      }
      public string B_BcNombre {
         get { return BcNombre; }
         set { BcNombre = value; }
      }
      public DataTable B_BcBancos {
         get { return BcBancos; }
         set { BcBancos = value; }
      }
      public DataTable DtDbf_ {
         get { return DtDbf; }
         set { DtDbf = value; }
      }
      /// <summary>
      /// Every lookup, update and delete keys on BcCodigo alone.
      /// </summary>
      private string DevuelveWere() {
         return (" WHERE BcCodigo=" + BcCodigo.ToString() );
      }
      private string Tabla = "Bancos" ;
      /// <summary>
      /// Each new instance passes the table name to ValidaBd.
      /// </summary>
      public ClassBancos() {
         ClassBaseDatos Nt = new ClassBaseDatos();
         Nt.ValidaBd( Tabla );
      }
      public bool Graba() {
         bool Op_ok = true;
         Subruti Sb = new Subruti();
         ExisteRegistro();
         ClassBaseDatos Nt = new ClassBaseDatos();
         Op_ok = Nt.Graba(Sb.SqlGraba(Tabla, ISqlStr(Tabla), InsUpd, Were, true));
         return Op_ok;
      }
      /// <summary>
      /// Deletes the row for the current BcCodigo; returns false when EliminaRegistro reports
      /// failure.
      /// </summary>
      public bool Elimina() {
         bool Op_ok = true;
         Subruti Sb = new Subruti();
         InsUpd = TipoGrabacion.DELETE.ToString();
         Were = DevuelveWere();
         StringBuilder Fuente = new StringBuilder(Sb.SqlGraba(Tabla, ISqlStr(Tabla), InsUpd, Were, true));
         ClassBaseDatos Nt = new ClassBaseDatos();
         if (!Nt.EliminaRegistro(Tabla, Were)) {
            Op_ok = false;
         }
         ;
         return Op_ok;
      }
      /// <summary>
      /// DtCod must be set, by Recupera or the DtCod_ property, before this runs. Only the name is
      /// copied; with no row it is cleared.
      /// </summary>
      public void LlenaClase() {
         if ( DtCod.Rows.Count > 0 ) {
            BcNombre = DtCod.Rows[0]["BcNombre"].ToString() ;
         } else {
            BcNombre = "";
         }
      } 
      /// <summary>RESCATO DATOS DE UN DBF </summary>
      public void LlenaClaseDbf() {
         // Unlike LlenaClase, an empty DtDbf leaves BcNombre as it was, and the column read is
         // BCNOMB.
         if ( DtDbf.Rows.Count > 0 ) {
            BcNombre = DtDbf.Rows[0]["BCNOMB"].ToString() ;
         }
      } 
      public void Recupera() {
         ClassBaseDatos Nt = new ClassBaseDatos();
         string Consulta =  "SELECT * FROM " + Tabla + DevuelveWere()  ;
         DataTable Tbl= Nt.TablaConFiltro( Tabla, Consulta );
         DtCod  = Tbl;
         LlenaClase();
      }
      /// <summary>
      /// A row with the same code gives UPDATE filtered by that code; otherwise INSERT with an
      /// empty Were.
      /// </summary>
      private string ExisteRegistro() {
         ClassBaseDatos Nt= new ClassBaseDatos() ;
         if ( Nt.ExisteRegistro("SELECT COUNT(*) FROM " + Tabla + DevuelveWere()) ) {
            InsUpd = TipoGrabacion.UPDATE.ToString() ;
            Were = DevuelveWere();
         } else {
            InsUpd = TipoGrabacion.INSERT.ToString();
            Were = ""  ;
         }
         return InsUpd ;
      }
      private string[,] ISqlStr(string Cual) {
         Subruti Sb= new Subruti() ;
         string [,] ISq = new string[2, 3] { { "BcCodigo", BcCodigo.ToString() , Sb.CampoTipo(BcCodigo.GetType().ToString())}, 
            { "BcNombre", BcNombre.ToString(), Sb.CampoTipo(BcNombre.GetType().ToString())} } ;
         return ISq ;
      }
      /// <summary>
      /// Returns all banks in code order and keeps the table in BcBancos.
      /// </summary>
      public DataTable RecuperaTabla() {
         ClassBaseDatos Nt= new ClassBaseDatos() ;
         BcBancos = Nt.TablaConFiltro( Tabla, "SELECT * FROM " + Tabla + " ORDER BY BcCodigo" ) ;
         return BcBancos;
      }

   }
}
