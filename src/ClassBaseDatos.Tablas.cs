/*
 * Builds and runs the SQL that keeps the program's tables in step with their field definitions,
 * and moves rows between the database and WinForms controls, against either SQL Server or an
 * Access database reached through OleDb. Table DDL flows from Campos (rows of field name, type
 * code, length and a nullability flag) through CamposDeTablas, which keeps only the columns
 * missing from the live table when altering, and TipoDato, which turns each type code into
 * provider DDL, into DevuelveStringTabla, which joins them into one statement. Most query helpers
 * choose the provider by comparing ClassParametros.BaseDatosDefecto with TipoBd enum names, while
 * a few take an explicit SqlServer flag instead. SqlGraba turns rows of field, value and type code
 * into INSERT, UPDATE or DELETE text, using NumeroSql and ConvfechaAno to write numbers and dates
 * in a form the engine reads. The combo helpers use DatosCbo to find a table's code and
 * description columns and bind them to a ComboBox.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlTypes;
using CrystalDecisions.CrystalReports.Engine;

using System.Data.SqlClient;
using System.Globalization;
using ADOX;

namespace leerClientes
{
    //**********************************************************************************************
    //***************Clase Base de Datos para el acceso de todos los Datos Base**********************
    //**********************************************************************************************
    public partial class ClassBaseDatos
    {
        //Retorna toda la tabla para ser creada
        public string DevuelveStringTabla(string Tabla, bool SqlServer, bool Modifica)
        {
            StringBuilder Devuelve = new StringBuilder();
            string[,] Campost = new string[1, 0];

            // Modifica selects between creating the whole table and adding only the missing
            // columns; in the ALTER form there are no surrounding parentheses, so the closing one
            // is skipped below.
            if (!Modifica)
            {
                Devuelve.Append("CREATE TABLE " + Tabla + "(");
            }
            else
            {
                Devuelve.Append("ALTER TABLE " + Tabla + " ADD ");
            }

            // Each returned row holds the column name in position 0 and its full DDL type text in
            // position 1, already filtered to missing columns when Modifica is true.
            Campost = CamposDeTablas(Tabla, SqlServer,Modifica);

            // Joins "name type" pairs with commas. Example with two SQL Server fields Id (ENTERO,
            // nullable flag "NO") and Nombre (CARACTER, length 50): "CREATE TABLE T(Id INT NOT
            // NULL,Nombre VARCHAR(50))", or "ALTER TABLE T ADD Id INT NOT NULL,Nombre VARCHAR(50)"
            // when Modifica is set.
            for (int Recorre = 0; Recorre < Campost.GetLength(0);Recorre++) 
            {
                Devuelve.Append(Campost[Recorre,0] + " "+Campost[Recorre,1]);
                // The closing parenthesis belongs only after the last field, which is why the
                // check is against the row count rather than a trailing-comma trim.
                if (Recorre + 1 == Campost.GetLength(0)) 
                {
                    if (!Modifica) 
                    {
                        Devuelve.Append(")");
                    }
                }
                else 
                {
                    Devuelve.Append(",");
                }
            }
            return Devuelve.ToString();
        }
        //Verifica si faltan campos en la tabla
        public bool SiFaltanCampos(string Tabla,bool SqlServer) 
        {
            bool Existe = false;
            // Only column 0 of each declared field, its name, is needed here.
            string[,] CampostN = Campos(Tabla, SqlServer);
            DataTable DtCan = new DataTable();

            if (SqlServer)
            {
                SqlConnection Conn = new SqlConnection(ClassParametros.ConexionSqlServer);
                // TOP 1 fetches at most one row; the fill is done only so that DtCan gets the
                // table's column schema.
                SqlDataAdapter DaCan = new SqlDataAdapter("SELECT TOP 1 * FROM " + Tabla, Conn);
                DaCan.Fill(DtCan);
            }
            else 
            {
              

            }

            DataColumnCollection Columnas = DtCan.Columns;

            // Stops at the first declared field the table lacks, so the result is true as soon as
            // one column is missing, and false only when every declared name is present.
            for (int Recorre = 0; Recorre < CampostN.GetLength(0); Recorre++)
            {
                if (!Columnas.Contains(CampostN[Recorre, 0])) 
                {
                    Existe = true;
                    break;
                }
            }

            return Existe;
        }
        //Retorna los campos que se crearan en las tablas o que se modificaran
        public string[,] CamposDeTablas(string Tabla, bool SqlServer,bool Modifica)
        {
            string[,] TablaPP = new string[1, 0];
            // Field rows as read by TipoDato: [0] name, [1] type code, [2] length for character
            // fields, [3] "NO" when the column must be NOT NULL.
            string[,] CamposTabla = Campos(Tabla, SqlServer);
            int ConCampo = 0, Recorre = 0;
            DataTable DtCan = new DataTable();
            // When altering, the live table's columns are read first so only the declared fields
            // it lacks are returned.
            if (Modifica) 
            {
                // The provider here comes from ClassParametros.BaseDatosDefecto, while the DDL
                // type text later follows the SqlServer argument; when the setting matches neither
                // case DtCan has no columns and every declared field counts as missing.
                switch (ClassParametros.BaseDatosDefecto) 
                {
                    case "Access":
                        OleDbConnection Conn = new OleDbConnection(ClassParametros.ConexionDefecto);
                        OleDbDataAdapter DaCan = new OleDbDataAdapter("SELECT TOP 1 * FROM " + Tabla, Conn);
                        DaCan.Fill(DtCan);
                        break;
                    case "SqlServer":
                        SqlConnection Conn1 = new SqlConnection(ClassParametros.ConexionSqlServer);
                        SqlDataAdapter DaCan1 = new SqlDataAdapter("SELECT TOP 1 * FROM " + Tabla, Conn1);
                        DaCan1.Fill(DtCan);
                        break;
                }
                

                DataColumnCollection Columnas = DtCan.Columns;              

                // First pass only counts missing fields, because the result array has a fixed size
                // that must be known before it is filled.
                for (int Rec = 0; Rec < CamposTabla.GetLength(0); Rec++)
                {
                    if (!Columnas.Contains(CamposTabla[Rec, 0]))
                    {
                        ConCampo++;
                    }                
                }

                //Declaro array
                TablaPP = new string[ConCampo, 4];
                // The counter is reset and reused as the write index for the second pass, which
                // repeats the same test so the rows line up with the count. Example: 5 declared
                // fields and 3 already in the table give a 2-row result.
                ConCampo = 0;

                for (int Rec = 0; Rec < CamposTabla.GetLength(0); Rec++)
                {
                    if (!Columnas.Contains(CamposTabla[Rec, 0]))
                    {
                        // Recorre is still 0 at this point, so the name lands in column 0 and the
                        // DDL type in column 1, the same layout the creation branch writes.
                        TablaPP[ConCampo, Recorre] = CamposTabla[Rec, 0];
                        TablaPP[ConCampo, Recorre + 1] = TipoDato(ref CamposTabla, Rec, SqlServer);
                        ConCampo++;
                    }
                }
            }
            else 
            {
                //Declaro array
                TablaPP = new string[CamposTabla.GetLength(0), 4];

                for (Recorre = 0; Recorre < CamposTabla.GetLength(0); Recorre++)
                {
                    TablaPP[Recorre, 0] = CamposTabla[Recorre, 0];
                    TablaPP[Recorre, 1] = TipoDato(ref CamposTabla, Recorre, SqlServer);
                }
            }

            return TablaPP;
        }
        //Formatea las columnas del DatagridView
        public void FormateaColumDatagrid(string[,] Datos, ref DataGridView Datag)
        {
            DataGridViewCellStyle Cabecera = new DataGridViewCellStyle();
            // Every header is centered, whatever the column's own alignment.
            Cabecera.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //Le aplico el estilo a las cabeceras
            Datag.ColumnHeadersDefaultCellStyle = Cabecera;


            // Column formats are applied only when the grid already holds rows; an empty grid
            // keeps only the centered header style.
            if (Datag.Rows.Count > 0)
            {
                for (int Rec = 0; Rec < Datos.GetLength(0); Rec++)
                {
                    // Each column name in Datos must exist in the grid, because the name indexer
                    // is used directly.
                    Datag.Columns[Datos[Rec, 0]].HeaderText = Datos[Rec, 1];
                    // Format codes: "c" text left-aligned; "n" whole numbers with group
                    // separators; "cta" an account-style pattern; "f" right-aligned only; "1" to
                    // "4" fixed decimals. Separators follow the current culture. An unlisted code
                    // changes only the header text.
                    switch (Datos[Rec, 2])
                    {
                        case "c":
                            Datag.Columns[Datos[Rec, 0]].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            break;
                        case "n":
                            Datag.Columns[Datos[Rec, 0]].DefaultCellStyle.Format = "n0";
                            Datag.Columns[Datos[Rec, 0]].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                        case "cta":  
                            // Custom numeric pattern: each # takes one digit and the dashes are
                            // literal, so 1234567 shows as "12-34-567"; extra leading digits go
                            // into the first group.
                            Datag.Columns[Datos[Rec, 0]].DefaultCellStyle.Format = "##-##-###";
                            Datag.Columns[Datos[Rec, 0]].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                        case "f":
                            Datag.Columns[Datos[Rec, 0]].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                        case "1":
                            // "0,0.0" keeps at least two integer digits with grouping and one
                            // decimal place, so 5 shows as "05.0" under a culture using a dot as
                            // the decimal separator.
                            Datag.Columns[Datos[Rec, 0]].DefaultCellStyle.Format = "0,0.0";
                            Datag.Columns[Datos[Rec, 0]].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                        case "2":
                            Datag.Columns[Datos[Rec, 0]].DefaultCellStyle.Format = "n2";
                            Datag.Columns[Datos[Rec, 0]].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                        case "3":
                            Datag.Columns[Datos[Rec, 0]].DefaultCellStyle.Format = "n3";
                            Datag.Columns[Datos[Rec, 0]].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                        case "4":
                            // Same pattern as code "1" but with four fixed decimals, for example
                            // 3.14159 shows as "03.1416".
                            Datag.Columns[Datos[Rec, 0]].DefaultCellStyle.Format = "0,0.0000";
                            Datag.Columns[Datos[Rec, 0]].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                    }
                }
            }
        }
        //Retorna Tipo de Dato
        private string TipoDato(ref string[,] Campos, int Registro, bool SqlServer)
        {
            //Retorna el codigo del que se le va a crear
            StringBuilder Devuelve = new StringBuilder();
            // Maps the field's type code to DDL text: SQL Server types get " NOT NULL" when column
            // 3 is "NO", while the Access forms ignore that flag and some add DEFAULT 0 instead.
            // An unrecognised code returns an empty string.
            switch (Campos[Registro, 1])
            {
                case "ENTERO":

                    if (SqlServer)
                    {
                        Devuelve.Append("INT");
                        if (Campos[Registro, 3] == "NO")
                        {
                            Devuelve.Append(" NOT NULL");
                        }
                    }
                    else
                    {
                        Devuelve.Append("INTEGER DEFAULT 0");
                    }
                    break;
                case "NUMEROLARGO":
                    if (SqlServer)
                    {
                        Devuelve.Append("BIGINT");
                        if (Campos[Registro, 3] == "NO")
                        {
                            Devuelve.Append(" NOT NULL");
                        }
                    }
                    else
                    {
                        Devuelve.Append("INTEGER DEFAULT 0");
                    }
                    break;
                case "FECHA":
                    if (SqlServer)
                    {
                        Devuelve.Append("DATETIME");
                        if (Campos[Registro, 3] == "NO")
                        {
                            Devuelve.Append(" NOT NULL");
                        }
                    }
                    else
                    {
                        Devuelve.Append("DATE");                        
                    }
                    break;
                case "CARACTER":
                    if (SqlServer)
                    {
                        // Column 2 supplies the length as text, so a length of "30" produces
                        // VARCHAR(30) on SQL Server and CHAR(30) on Access.
                        Devuelve.Append("VARCHAR(" + Campos[Registro, 2] + ")");
                        if (Campos[Registro, 3] == "NO")
                        {
                            Devuelve.Append(" NOT NULL");
                        }
                    }
                    else
                    {
                        Devuelve.Append("CHAR(" + Campos[Registro, 2] + ")");
                    }
                    break;
                case "CARACTERLARGO":
                    if (SqlServer)
                    {
                        // The trailing space leaves two spaces before NOT NULL, which SQL accepts.
                        Devuelve.Append("VARCHAR(MAX) ");
                        if (Campos[Registro, 3] == "NO")
                        {
                            Devuelve.Append(" NOT NULL");
                        }
                    }
                    else
                    {
                        Devuelve.Append("LONGCHAR ");
                    }
                    break;
                case "DECIMAL":
                    if (SqlServer)
                    {
                        Devuelve.Append("FLOAT ");
                        if (Campos[Registro, 3] == "NO")
                        {
                            Devuelve.Append(" NOT NULL");
                        }
                    }
                    else
                    {
                        Devuelve.Append(" DOUBLE DEFAULT 0");
                    }
                    break;
                case "BOOL":
                    if (SqlServer)
                    {
                        Devuelve.Append("BIT ");
                        if (Campos[Registro, 3] == "NO")
                        {
                            Devuelve.Append(" NOT NULL");
                        }
                    }
                    else
                    {
                        Devuelve.Append(" INTEGER ");
                    }
                    break;
                case "FOTO":
                    if (SqlServer)
                    {
                        Devuelve.Append("VARBINARY(MAX) ");
                        if (Campos[Registro, 3] == "NO")
                        {
                            Devuelve.Append(" NOT NULL");
                        }
                    }
                    else
                    {
                        Devuelve.Append(" OLEOBJECT ");
                    }
                    break;
            }

            return Devuelve.ToString();
        }
        //Verifica si existe la table
        public bool SiExisteTabla(string Tabla,bool SqlServer) 
        {
            bool Existe = false;

            if (SqlServer)
            {
                SqlConnection ConexionSql = new SqlConnection(ClassParametros.ConexionSqlServer);
                ConexionSql.Open();
                // GetSchema("TABLES") returns one row per table with its name in TABLE_NAME; the
                // connection is needed only for this call.
                DataTable Tablas =  ConexionSql.GetSchema("TABLES");
                ConexionSql.Close();

                for (int Recorre = 0; Recorre < Tablas.Rows.Count; Recorre++)
                {
                    // Plain string equality, so the name must match exactly, including letter
                    // case.
                    if (Tablas.Rows[Recorre]["TABLE_NAME"].ToString() == Tabla)
                    {
                        Existe = true;
                        break;
                    }
                }
            }

            // When SqlServer is false the database is not queried and the result is false.
            return Existe;
        }
        //Verifica si existe la table en un datatabla
        public bool SiExisteTabla(string Tabla, DataTable Dt)
        {
            bool Existe = false;

            for (int Recorre = 0; Recorre < Dt.Rows.Count; Recorre++)
            {
                if (Dt.Rows[Recorre]["TABLE_NAME"].ToString() == Tabla)
                {
                    Existe = true;
                    break;
                }
            }            

            return Existe;
        }
        //Retorna las tablas de la Base de Datos
        public DataTable TablasBaseDatos(bool SqlServer) 
        {
            DataTable Tablas = new DataTable();

            if (SqlServer)
            {
                SqlConnection ConexionSql = new SqlConnection(ClassParametros.ConexionSqlServer);
                ConexionSql.Open();
                Tablas = ConexionSql.GetSchema("TABLES");
                ConexionSql.Close();
            }
            else 
            {
                // The Access branch connects through ClassParametros.ConexionSisconta, not the
                // default connection string used elsewhere in this class.
                OleDbConnection ConexionSql = new OleDbConnection(ClassParametros.ConexionSisconta);
                ConexionSql.Open();
                // The restriction array is catalog, schema, table name and table type; passing
                // "TABLE" as the type limits the result to user tables, leaving out views and
                // system tables.
                Tablas = ConexionSql.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                ConexionSql.Close();
            }

            return Tablas;
        }
        //Metodo para traer una tabla completa
        public DataTable TablaTodaWere(string Tablap, string Werep)
        {
            DataTable Datos = new DataTable();
            StringBuilder Sql = new StringBuilder("SELECT * FROM " + Tablap);
            if (Werep.Trim().Length > 0)
            {
                Sql.Append(Werep);
            }

            // The provider is chosen by comparing the setting with the TipoBd enum names; when it
            // matches neither, the returned table is empty with no columns.
            if (ClassParametros.BaseDatosDefecto == TipoBd.SqlServer.ToString())
            {
                SqlDataAdapter DaSql = new SqlDataAdapter(Sql.ToString(), ClassParametros.ConexionSqlServer);
                DaSql.Fill(Datos);
            }
            else if (ClassParametros.BaseDatosDefecto == TipoBd.Access.ToString())
            {
                OleDbDataAdapter DaAcc = new OleDbDataAdapter(Sql.ToString(), ClassParametros.ConexionDefecto);
                DaAcc.Fill(Datos);
            }

            return Datos;
        }
        //Metodo para contar los registros de una tabla
        public int TablaRegistros(string Tablap, string Werep,string Campo)
        {
            int Datos = 0;
            StringBuilder Sql = new StringBuilder("SELECT COUNT("+Campo+") FROM " + Tablap);
            if (Werep.Trim().Length > 0)
            {
                Sql.Append(Werep);
            }

            if (ClassParametros.BaseDatosDefecto == TipoBd.SqlServer.ToString())
            {
                // The SQL Server branch opens ClassParametros.ConexionDefecto, not
                // ConexionSqlServer, so the default connection string must point at SQL Server
                // when that provider is selected.
                SqlConnection Conn = new SqlConnection(ClassParametros.ConexionDefecto);
                SqlCommand Command = new SqlCommand(Sql.ToString(), Conn);
                Conn.Open();
                // ExecuteScalar returns the single COUNT value, which Convert.ToInt32 turns into
                // the result.
                Datos = Convert.ToInt32(Command.ExecuteScalar());
                Conn.Close();
            }
            else if (ClassParametros.BaseDatosDefecto == TipoBd.Access.ToString())
            {
                OleDbConnection Conn = new OleDbConnection(ClassParametros.ConexionDefecto);
                OleDbCommand Command = new OleDbCommand(Sql.ToString(), Conn);
                Conn.Open();
                Datos = Convert.ToInt32(Command.ExecuteScalar());                
                Conn.Close();               
            }

            return Datos;
        }
        //Metodo para traer una tabla
        public DataTable TablaConFiltro(string Tabla, bool SqlServer, string Sql)
        {
            DataTable Datos = new DataTable();

            if (SqlServer)
            {
                SqlDataAdapter DaSql = new SqlDataAdapter(Sql, ClassParametros.ConexionSqlServer);
                DaSql.Fill(Datos);
            }

            return Datos;
        }
        //Metodo para traer una tabla solo con where a DataTable
        public void TablaConFiltro(string Tabla, string Sql, ref DataTable Dt)
        {
            if (ClassParametros.BaseDatosDefecto == TipoBd.SqlServer.ToString())
            {
                SqlDataAdapter DaSql = new SqlDataAdapter(Sql, ClassParametros.ConexionSqlServer);
                DaSql.Fill(Dt);
            }
            else if (ClassParametros.BaseDatosDefecto == TipoBd.Access.ToString())
            {
                OleDbDataAdapter DaAcc = new OleDbDataAdapter(Sql.ToString(), ClassParametros.ConexionDefecto);
                DaAcc.Fill(Dt);
            }
        }
        //Metodo para traer una tabla solo con where; los Valores van como parametros @p0, @p1...
        public DataTable TablaConFiltro(string Tabla, string Sql, params object[] Valores)
        {
            DataTable Datos = new DataTable();

            if (ClassParametros.BaseDatosDefecto == TipoBd.SqlServer.ToString())
            {
                SqlDataAdapter DaSql = new SqlDataAdapter(Sql, ClassParametros.ConexionSqlServer);
                for (int i = 0; i < Valores.Length; i++) DaSql.SelectCommand.Parameters.AddWithValue("@p" + i, Valores[i]);
                DaSql.Fill(Datos);
            }
            else if (ClassParametros.BaseDatosDefecto == TipoBd.Access.ToString())
            {
                OleDbDataAdapter DaAcc = new OleDbDataAdapter(Sql.ToString(), ClassParametros.ConexionDefecto);
                for (int i = 0; i < Valores.Length; i++) DaAcc.SelectCommand.Parameters.AddWithValue("@p" + i, Valores[i]);
                DaAcc.Fill(Datos);
            }

            return Datos;
        }
        //Metodo para traer una tabla por StringBuilder
        public DataTable TablaConFiltro(StringBuilder SQL,string Were)
        {
            DataTable Datos = new DataTable();
            // A space is inserted between the two parts, so Were needs no leading space here,
            // unlike TablaTodaWere.
            string Sql = SQL.ToString() + " " + Were;

            if (ClassParametros.BaseDatosDefecto == TipoBd.SqlServer.ToString())
            {
                SqlDataAdapter DaSql = new SqlDataAdapter(Sql, ClassParametros.ConexionSqlServer);
                DaSql.Fill(Datos);
            }
            else if (ClassParametros.BaseDatosDefecto == TipoBd.Access.ToString())
            {
                OleDbDataAdapter DaAcc = new OleDbDataAdapter(Sql, ClassParametros.ConexionDefecto);
                DaAcc.Fill(Datos);
            }

            return Datos;
        }
        //Metodo para grabar modificar o eliminar
        public string SqlGraba(string Tabla, string[,] Datos, string Tipo, string Were)
        {
            //Esta funcion retorna el string con sql para ingresar actualizar o borrar
            string Sql = "";
            StringBuilder Campos = new StringBuilder();
            StringBuilder Valores = new StringBuilder();

            switch (Tipo)
            {
                // Field names and values are built in two separate builders and joined at the end.
                // Example: fields Id "5" (n) and Nombre "it's" (t) on table T give "INSERT INTO T(
                // Id,Nombre) VALUES(5,'it''s')".
                case "INSERT":
                    Campos.Append("INSERT INTO " + Tabla + "( ");
                    Valores.Append(" VALUES(");
                    for (int Recorre = 0; Recorre < Datos.GetLength(0); Recorre++)
                    {
                        Campos.Append(Datos[Recorre, 0]);
                        switch (Datos[Recorre, 2])
                        {
                            case "n":
                                Valores.Append(NumeroSql(Datos[Recorre, 1]));
                                break;
                            case "t":
                                // Doubling single quotes keeps a quote inside the value from
                                // ending the SQL string literal.
                                Valores.Append("'" + Datos[Recorre, 1].Replace("'", "''") + "'");
                                break;
                            case "b":
                                // Type "b" values go in unchanged, so the caller must pass text
                                // the engine already accepts, such as 0 or 1.
                                Valores.Append(Datos[Recorre, 1]);
                                break;
                            case "f":
                                // Access takes a #-delimited date with its time from ConvfechaAno,
                                // while other engines get a quoted yyyyMMdd literal, which drops
                                // the time of day.
                                if (ClassParametros.BaseDatosDefecto == TipoBd.Access.ToString())
                                {
                                    Valores.Append("#" + ConvfechaAno(Convert.ToDateTime(Datos[Recorre, 1])) + "#");
                                }
                                else
                                {
                                    Valores.Append("'" + Convert.ToDateTime(Datos[Recorre, 1]).ToString("yyyyMMdd") + "'");
                                }
                                break;
                        }
                        if (Recorre + 1 == Datos.GetLength(0))
                        {
                            Campos.Append(")");
                            Valores.Append(")");
                        }
                        else
                        {
                            Campos.Append(",");
                            Valores.Append(",");
                        }
                    }
                    break;
                // Produces "UPDATE T SET a=1,b='x'" followed by Were; Valores stays empty, so the
                // final join returns only this text.
                case "UPDATE":
                    Campos.Append("UPDATE " + Tabla + " SET ");
                    for (int Recorre = 0; Recorre < Datos.GetLength(0); Recorre++)
                    {
                        Campos.Append(Datos[Recorre, 0] + "=");
                        switch (Datos[Recorre, 2])
                        {
                            case "n":
                                Campos.Append(NumeroSql(Datos[Recorre, 1]));
                                break;
                            case "t":
                                Campos.Append("'" + Datos[Recorre, 1].Replace("'", "''")+ "'");
                                break;
                            case "f":
                                if (ClassParametros.BaseDatosDefecto == TipoBd.Access.ToString())
                                {
                                    Campos.Append("#" + ConvfechaAno(Convert.ToDateTime(Datos[Recorre, 1])) + "#");
                                }
                                else 
                                {
                                    Campos.Append("'" + Convert.ToDateTime(Datos[Recorre, 1]).ToString("yyyyMMdd") + "'");
                                }
                                break;
                            case "b":
                                Campos.Append(Datos[Recorre, 1]);
                                break;
                        }
                        if (Recorre + 1 == Datos.GetLength(0))
                        {
                            
                        }
                        else
                        {
                            Campos.Append(",");
                        }
                    }
                    // Were is added only when longer than two characters and must include its own
                    // WHERE keyword; a shorter or empty Were leaves the statement applying to
                    // every row.
                    if (Were.Length > 2)
                    {
                        Campos.Append(" " + Were);
                    }
                    break;
                // The DELETE likewise has no WHERE unless Were supplies one, so an empty Were
                // targets the whole table.
                case "DELETE": 
                    Campos.Append("DELETE FROM  " + Tabla);
                    if(Were.Length>2)
                    {
                        Campos.Append(" "+Were);
                    }
                    break;

            }

            // For UPDATE and DELETE the Valores builder is empty, so only the Campos text is
            // returned.
            Sql = Campos.ToString() + Valores.ToString();
            return Sql;
        }
        /// <summary>
        /// Same statement building as the overload above, but with the longer type codes "Numero",
        /// "Caracter", "Boleano" and "Fecha". The SqlServer flag is not read; the date syntax still
        /// follows ClassParametros.BaseDatosDefecto.
        /// </summary>
        public string SqlGraba(string Tabla, string[,] Datos, string Tipo, string Were,bool SqlServer)
        {
            //Esta funcion retorna el string con sql para ingresar actualizar o borrar
            string Sql = "";
            StringBuilder Campos = new StringBuilder();
            StringBuilder Valores = new StringBuilder();

            switch (Tipo)
            {
                case "INSERT":
                    Campos.Append("INSERT INTO " + Tabla + "( ");
                    Valores.Append(" VALUES(");

                    for (int Recorre = 0; Recorre < Datos.GetLength(0); Recorre++)
                    {
                        Campos.Append(Datos[Recorre, 0]);
                        switch (Datos[Recorre, 2])
                        {
                            case "Numero":
                                Valores.Append(NumeroSql(Datos[Recorre, 1]));
                                break;
                            case "Caracter":
                                Valores.Append("'" + Datos[Recorre, 1].Replace("'", "''") + "'");
                                break;
                            case "Boleano":
                                // The value must be text that Convert.ToBoolean accepts, "True" or
                                // "False" in any letter case, and becomes 1 or 0; any other text
                                // throws a FormatException.
                                Valores.Append(Convert.ToInt32(Convert.ToBoolean(Datos[Recorre, 1])));
                                break;
                            case "Fecha":
                                if (ClassParametros.BaseDatosDefecto == TipoBd.Access.ToString())
                                {
                                    Valores.Append("#"+ConvfechaAno(Convert.ToDateTime(Datos[Recorre, 1]))+"#");
                                }
                                else
                                {
                                    Valores.Append("'" + Convert.ToDateTime(Datos[Recorre, 1]).ToString("yyyyMMdd")+"'");
                                }                                
                                break;
                        }
                        if (Recorre + 1 == Datos.GetLength(0))
                        {
                            Campos.Append(")");
                            Valores.Append(")");
                        }
                        else
                        {
                            Campos.Append(",");
                            Valores.Append(",");
                        }
                    }
                    break;
                case "UPDATE":
                    Campos.Append("UPDATE " + Tabla + " SET ");
                    for (int Recorre = 0; Recorre < Datos.GetLength(0); Recorre++)
                    {
                        Campos.Append(Datos[Recorre, 0] + "=");
                        switch (Datos[Recorre, 2])
                        {
                            case "Numero":
                                Campos.Append(NumeroSql(Datos[Recorre, 1]));
                                break;
                            case "Caracter":
                                Campos.Append("'" + Datos[Recorre, 1].Replace("'", "''") + "'");
                                break;
                            case "Boleano":
                                // Same boolean rule as the INSERT case: "true" becomes 1 and
                                // "False" becomes 0.
                                Campos.Append(Convert.ToInt32(Convert.ToBoolean(Datos[Recorre, 1])));
                                break;
                            case "Fecha":
                                if (ClassParametros.BaseDatosDefecto == TipoBd.Access.ToString())
                                {
                                    Campos.Append("#" + ConvfechaAno(Convert.ToDateTime(Datos[Recorre, 1])) + "#");
                                }
                                else
                                {
                                    Campos.Append("'" + Convert.ToDateTime(Datos[Recorre, 1]).ToString("yyyyMMdd")+"'");
                                }                           
                               break;
                        }
                        if (Recorre + 1 == Datos.GetLength(0))
                        {

                        }
                        else
                        {
                            Campos.Append(",");
                        }
                    }
                    if (Were.Length > 2)
                    {
                        Campos.Append(" " + Were);
                    }
                    break;
                case "DELETE":
                    Campos.Append("DELETE FROM  " + Tabla);
                    if (Were.Length > 2)
                    {
                        Campos.Append(" " + Were);
                    }
                    break;

            }

            Sql = Campos.ToString() + Valores.ToString();
            return Sql;
        }
        //Convierte un valor numerico al formato de la base de datos
        private static string NumeroSql(string Valor)
        {
            // Commas are turned into dots, then the text is parsed with invariant rules allowing a
            // sign, a decimal point and an exponent. Example: "-3,25" becomes "-3.25". Text with
            // both group and decimal marks, such as "1.234,5", becomes "1.234.5" and throws a
            // FormatException.
            return decimal.Parse(Valor.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
        //Convierte la fecha para que quede igual a la base de datos
        public string ConvfechaAno(DateTime Fecha)
        {
            //Metodo apra convertir la Fecha para actualizar
            String Dia, Ano, Mes, HoraGraba;

            // Day and month are padded to two digits and the year is left as is, so day 5 of month
            // 3 at 14:05:09 gives the year followed by "-03-05 14:05:09"; the time part uses the
            // current culture's long time pattern, which may include an AM/PM marker.
            Dia = Fecha.Day.ToString().PadLeft(2, '0');
            Mes = Fecha.Month.ToString().PadLeft(2, '0');
            Ano = Fecha.Year.ToString();
            HoraGraba = Fecha.ToLongTimeString();
            return Ano + "-" + Mes + "-" + Dia + " " + HoraGraba; 
        }
        //Llena los combobox que requisan 
        public void LlenaCombo(ref ComboBox Cbo, string Tabla,string Mes,string Ano)
        {
            string Where = "";
            
            // Only the Afp table is filtered, by the month and year columns; Mes and Ano must be
            // whole-number text or Convert.ToInt32 throws.
            if (Tabla == Tablas.Afp.ToString()) 
            {
                Where = " WHERE AfMes=" + Convert.ToInt32(Mes, CultureInfo.InvariantCulture) + " AND AfAño=" + Convert.ToInt32(Ano, CultureInfo.InvariantCulture);
            }

            DataTable Dt = TablaCombo(Tabla, Where);
            // Element 0 is the code column used as the value and element 1 the description column
            // shown; for an unknown table both are empty strings and the combo gets empty member
            // names.
            string[] Datos = DatosCbo(Tabla);
            Cbo.DataSource = Dt;
            Cbo.DisplayMember = Datos[1];
            Cbo.ValueMember = Datos[0];
        }
        //Llena los combobox que requisan 
        public void LlenaCombo(ref ComboBox Cbo, DataTable Dt)
        {
            // The first column of Dt becomes the value and the second the displayed text, so Dt
            // needs at least two columns.
            Cbo.DataSource = Dt;
            Cbo.DisplayMember = Dt.Columns[1].ColumnName;
            Cbo.ValueMember = Dt.Columns[0].ColumnName;
        }
        //Trae los codigos y las descripciones para los combobox
        public string[] DatosCbo(string Tabla)
        {
            string[] Retorno = new string[2];
            Retorno[0] = "";
            Retorno[1] = "";
            // Every name in the TbVir enum is treated as a table whose code and description
            // columns are COD and DES.
            string[] Enume = Enum.GetNames(typeof(TbVir));

            string[,] TablasCbo = new string[17, 3]
                {{Tablas.CentroCosto.ToString(),"CcCodigo","CcNombre"},
                 {Tablas.Afp.ToString(),"AfCodigo","AfNombre"},
                 {Tablas.Bancos.ToString(),"BcCodigo","BcNombre"},
                 {Tablas.Cargos.ToString(),"CarCodigo","CarDescripcion"},
                 {Tablas.Ciudad.ToString(),"Ciudad","Nombre"},
                 {Tablas.Comuna.ToString(),"Comuna","Nombre"},
                 {Tablas.Isapre.ToString(),"IsCodigo","IsNombre"},       
                 {Tablas.Ccaf.ToString(),"CfCodigo","CfNombre"},        
                 {Tablas.Mutual.ToString(),"MtCodigo","MtNombre"},        
                 {Tablas.HaberesyDesc.ToString(),"HdCodigo","HdDescripcion"},
                 {Tablas.OcProductos.ToString(),"OcPCodigo","OcPDescrip"},
                 {Tablas.CondPago.ToString(),"CpCodigo","CpNombre"},
                 {Tablas.HorarioTabla.ToString(),"HCodigo","HDescripcion"},
                 {Tablas.FechaPago.ToString(),"FecPagoCodigo","FecPagoNombre"},
                 {Tablas.BancosConfig.ToString(), "BcNroCta","BcNroCta"},
                 {Tablas.CoidIngGtos.ToString(), "IgCodigo","IgNombre"},
                 {Tablas.CLIENTES.ToString(),"MAEPRUT","MAEPRAS"}
                }; 

            // The TbVir entries go first and the fixed table list follows, so when a name appears
            // in both, the TbVir entry is the one found by the search below.
            string[,] Todas = new string[TablasCbo.GetLength(0) + Enume.Length,3];

            for(int Recorre=0;Recorre<Enume.Length;Recorre++)
            {
                Todas[Recorre, 0] = Enume[Recorre];
                Todas[Recorre, 1] = "COD";
                Todas[Recorre, 2] = "DES";
            }

            for (int Recorre = 0; Recorre < TablasCbo.GetLength(0); Recorre++)
            {
                Todas[Recorre+Enume.Length, 0] = TablasCbo[Recorre, 0];
                Todas[Recorre + Enume.Length, 1] = TablasCbo[Recorre, 1];
                Todas[Recorre + Enume.Length, 2] = TablasCbo[Recorre, 2];
            }

            int Pos = 0;
            bool Encontrado=false;

            // Exact, case-sensitive match on the table name; the first match wins. Example:
            // Tablas.Bancos.ToString() returns ["BcCodigo", "BcNombre"], while BancosConfig uses
            // BcNroCta as both value and display.
            for (int Recorre = 0; Recorre < Todas.GetLength(0); Recorre++)
            {
                if (Todas[Recorre, 0] == Tabla)
                {
                    Pos = Recorre;
                    Encontrado = true;
                    break;
                }          
            }

            if(Encontrado)
            {
                 Retorno[0] = Todas[Pos, 1];
                 Retorno[1] = Todas[Pos, 2];
            }

            return Retorno;
        }
    }
}
