/*
 * Collects database helpers for the ClassBaseDatos partial class: aggregate and total queries,
 * field-name maps, null filling of DataTable cells, schema checks, a source-text generator and
 * random numbers. Connection strings and the active backend come from ClassParametros. Its
 * BaseDatosDefecto string selects the SQL Server or OLE DB path in DevTotDouble and
 * SiFaltanCampos, while MaxContSum and ValidaBd always use the OLE DB default connection. ValidaBd
 * calls SiFaltanCampos, and both SiFaltanCampos and GeneraClase read the expected field list from
 * Campos(Tabla, false), with the name in column 0 and a type tag in column 1. Only MaxContSum
 * catches query errors, and it reports them through ClassParametros.Mensaje instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using System.IO;
using System.Data.OleDb;
namespace leerClientes
{
    public partial class ClassBaseDatos
    {
        /// <summary>
        /// Builds and runs one aggregate query of the form select FUNC(Campo) from Tabla, plus an
        /// optional trailing clause, and returns the scalar rounded to a whole number. Cual chooses
        /// the function and must be one of Suma, Maximo, Prom, Minimo or Contar. The were text is
        /// appended verbatim after a space, so it must carry its own where keyword. It must not be
        /// null, because Trim is called on it.
        /// </summary>
        public long MaxContSum(string Cual, string Campo, string Tabla, string were)
        {
            string sDato = "";
            System.Text.StringBuilder strSql = new System.Text.StringBuilder("select ");
            switch (Cual)
            {
                case "Suma":
                    strSql.Append("sum(");
                    break;
                case "Maximo":
                    strSql.Append("max(");
                    break;
                case "Prom":
                    strSql.Append("avg(");
                    break;
                case "Minimo":
                    strSql.Append("min(");
                    break;
                case "Contar":
                    strSql.Append("count(");
                    break;
            }

            // Example: with Cual Suma, Campo cbtDebe, Tabla Comprobantes and were "where
            // cbtTipo='I'", the text becomes select sum(cbtDebe) from Comprobantes where
            // cbtTipo='I'.
            strSql.Append(Campo + ") from " + Tabla);
            if (were.Trim().Length > 0)
            {
                strSql.Append(" " + were);
            }
            OleDbConnection sqlCon = new OleDbConnection(ClassParametros.ConexionDefecto);
            OleDbCommand sqlCmd = new OleDbCommand(strSql.ToString(), sqlCon);
            sqlCon.Open();
            OleDbTransaction Tran=sqlCon.BeginTransaction();
            // Once the connection has a pending transaction, OLE DB rejects any command that is
            // not assigned to it, so this assignment must follow BeginTransaction.
            sqlCmd.Transaction = Tran;
            try
            {
                // A null scalar makes ToString throw; that exception and any query error are
                // caught below, so sDato stays empty. A DBNull result, such as a sum over no rows,
                // also gives an empty string.
                sDato = sqlCmd.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {
                // The error is recorded for the caller and not rethrown, so the method still
                // returns a number.
                ClassParametros.Mensaje = ex.Message;
            }
            sqlCon.Close();
            double dDato;
            // An empty or non-numeric sDato leaves dDato at 0, so errors and empty aggregates both
            // return 0.
            double.TryParse(sDato, out dDato);
            // Math.Round uses banker's rounding by default: an average of 2.5 returns 2, and 3.5
            // returns 4.
            return (long)Math.Round(dDato);
        }

        /// <summary>
        /// Returns a map for the Comprobantes, Personal and PerVariable tables. Each key is an
        /// upper-case source field name and each value is the column name paired with it. Any other
        /// Tabla yields an empty dictionary.
        /// </summary>
        public Dictionary<string, string> CamposEquiv(bool Dbf, string Tabla)
        {
            Dictionary<string, string> CmEquiv = new Dictionary<string, string>();
            // Dictionary.Add throws on a repeated key, so each field name may appear only once
            // within a case.
            switch (Tabla)
            {
                case "Comprobantes":
                    CmEquiv.Add("CODETIP", "cbtTipo");
                    CmEquiv.Add("CODENUM", "cbtNumero");
                    CmEquiv.Add("CODEFEC", "cbtFechaEmi");
                    CmEquiv.Add("CODECUE", "cbtCuenta");
                    CmEquiv.Add("CODECEN", "cbtCcosto");
                    CmEquiv.Add("CODENOM", "cbtNombre");
                    CmEquiv.Add("CODEGLO", "cbtGlosa");
                    CmEquiv.Add("CODEANA", "cbtRut");
                    CmEquiv.Add("CODENUE", "cbtDocum");
                    CmEquiv.Add("CODEFVE", "cbtFechaVen");
                    CmEquiv.Add("CODEDEB", "cbtDebe");
                    CmEquiv.Add("CODEHAB", "cbtHaber");

                    CmEquiv.Add("CODEDUF", "cbtDebeUf");
                    CmEquiv.Add("CODEHUF", "cbtHaberUf");
                    CmEquiv.Add("CODEGLGR", "cbtGlosaGral");
                    CmEquiv.Add("CODELIN", "cbtLinea");
                    break;
                case "Personal":
                    CmEquiv.Add("MRUT", "Rut");
                    CmEquiv.Add("MDIG", "Dv");
                    CmEquiv.Add("MAPPAT", "ApPat");
                    CmEquiv.Add("MAPMAT", "ApMat");
                    CmEquiv.Add("MNOMBR", "Nombres");
                    CmEquiv.Add("MESCIV", "EstadoCivilCodigo");
                    CmEquiv.Add("MDIREC", "Direcion");
                    CmEquiv.Add("MCARGO", "CargoCodigo");
                    CmEquiv.Add("MCENCO", "CcCodigo");
                    CmEquiv.Add("MTICON", "ContratoCodigo");
                    CmEquiv.Add("MTIPSU", "TipoSueldo");
                    CmEquiv.Add("MVALSU", "Sueldo");
                    CmEquiv.Add("MGRATI", "GratiTipo");
                    CmEquiv.Add("MCARGA", "CfNormal");
                    CmEquiv.Add("MCARGA1", "CfInvalida");
                    CmEquiv.Add("MCARGA2", "CfMaternal");
                    CmEquiv.Add("MBONO", "GratiValor");
                    CmEquiv.Add("MFINIC", "FInicio");
                    CmEquiv.Add("MFTERM", "FTermino");
                    CmEquiv.Add("MFNACI", "FNacim");
                    CmEquiv.Add("MCODAF", "AfpCod");
                    CmEquiv.Add("MAHORR", "AfpAhorro");
                    CmEquiv.Add("MCODIS", "IsaCodigo");
                    CmEquiv.Add("MTICOT", "PactadoCodigo");
                    CmEquiv.Add("MPACTA", "PactadoVAlor");
                    CmEquiv.Add("MSEXO", "Sexo");
                    CmEquiv.Add("MMOVIL", "Movilizacion");
                    CmEquiv.Add("MCOLAC", "Colacion");
                    CmEquiv.Add("MSUFAM", "CfSueldo");
                    CmEquiv.Add("MFPAGO", "FomaPago");
                    CmEquiv.Add("MNUMCT", "CtaBancaria");
                    CmEquiv.Add("MBANCO", "Banco");
                    CmEquiv.Add("MFONO", "Fono");
                    CmEquiv.Add("MGRZON", "GratZona");
                    CmEquiv.Add("MAHOTIP", "ApvTipo");
                    CmEquiv.Add("MAHOINS", "ApvInstituc");
                    CmEquiv.Add("MAHOMON", "ApvValor");
                    CmEquiv.Add("MSEGCES", "SegCesantia");
                    break;
                case "PerVariable":
                    CmEquiv.Add("DARUT", "Rut");
                    CmEquiv.Add("DADSTRAT", "DiasTrab");
                    CmEquiv.Add("DAHRSEXT", "Horasextra");
                    CmEquiv.Add("DAHRSEX1", "hora100");
                    CmEquiv.Add("DAHRSEX2", "HorasDgo");
                    CmEquiv.Add("DAHRSEX3", "HorasExDgo");
                    CmEquiv.Add("DSUELDO", "Sueldo");
                    CmEquiv.Add("DHORASE", "HEnormal");
                    CmEquiv.Add("DABONO1", "HE100");
                    CmEquiv.Add("DAOTRO2", "HrsDgo");
                    CmEquiv.Add("DAOTRO3", "HrsExDgo");
                    CmEquiv.Add("DGRATIF", "Gratif");
                    CmEquiv.Add("DABONOT", "Bonos");
                    CmEquiv.Add("DAOTROT", "OtrosI");
                    CmEquiv.Add("DAOTRO5", "OtrosImp");
                    CmEquiv.Add("DTOTBAS", "TotImpon");
                    CmEquiv.Add("DCOLACI", "Colacion");
                    CmEquiv.Add("DFAMILI", "AsigFam");
                    CmEquiv.Add("DMOVILI", "Movilizacion");
                    CmEquiv.Add("DAVACAC", "Vacaciones");
                    CmEquiv.Add("DAINDEM", "Indemn");
                    CmEquiv.Add("DAOTRO4", "OtrosNoImp");
                    CmEquiv.Add("DAOTRO1", "OtHdNiNt");
                    CmEquiv.Add("DTOTGAN", "TotalGan");
                    CmEquiv.Add("DAFP", "Afp");
                    CmEquiv.Add("DBONOS", "AfpAhorro");
                    CmEquiv.Add("DAANTI5", "Apv");
                    CmEquiv.Add("DAOTROD2", "ScApTrab");
                    CmEquiv.Add("DISAPRE", "Isapre");
                    CmEquiv.Add("DIMPTO", "ImptoUnico");
                    CmEquiv.Add("DAPREST", "Prestamos");
                    CmEquiv.Add("DAMERCT", "Mercaderia");
                    CmEquiv.Add("DAOTROD5", "OtrosDesc");
                    CmEquiv.Add("DAOTROD4", "Hatraso");
                    CmEquiv.Add("DAANTIT", "Anticipos");
                    CmEquiv.Add("DAPRES2", "TotDesc");
                    CmEquiv.Add("DOTNOIM", "Apago");
                    CmEquiv.Add("DAMERC3", "ScApEmpl");
                    CmEquiv.Add("DAPRES1", "DepConv");
                    CmEquiv.Add("DINVALI", "Sinvalidez");
                    CmEquiv.Add("DAMERC2", "Pactado");
                    CmEquiv.Add("DAOTROD3", "ImponSc");
                    CmEquiv.Add("DTOTIMP", "TotTribu");
                    CmEquiv.Add("DIMPINI", "ImponAfp");
                    break;
            }
            return CmEquiv;
        }

        /// <summary>
        /// Runs the query text in Sb as a scalar against the backend named by
        /// ClassParametros.BaseDatosDefecto and returns the value as a double. Convert.ToString
        /// turns a null or DBNull result into an empty string, which TryParse leaves as 0. Query
        /// errors are not caught here and reach the caller.
        /// </summary>
        public double DevTotDouble(StringBuilder Sb)
        {
            double dTot = 0;
            string sTot = "";
            // The comparison is against the enum member names, so BaseDatosDefecto must hold
            // exactly SqlServer or Access. For any other value no query runs and 0 is returned.
            if (ClassParametros.BaseDatosDefecto == TipoBd.SqlServer.ToString())
            {
                SqlConnection sqlCon = new SqlConnection(ClassParametros.ConexionSqlServer);
                SqlCommand sqlCmd = new SqlCommand(Sb.ToString(), sqlCon);
                sqlCon.Open();
                sTot = Convert.ToString(sqlCmd.ExecuteScalar());
                sqlCon.Close();
            }
            else if (ClassParametros.BaseDatosDefecto == TipoBd.Access.ToString())
            {
                OleDbConnection sqlCon = new OleDbConnection(ClassParametros.ConexionDefecto);
                OleDbCommand sqlCmd = new OleDbCommand(Sb.ToString(), sqlCon);
                sqlCon.Open();
                sTot = Convert.ToString(sqlCmd.ExecuteScalar());
                sqlCon.Close();
            }
            double.TryParse(sTot, out dTot);
            return dTot;
        }

        public void LlenaCeroNulo(string[] Campos, int Fila, ref DataTable Tabla, bool Todos)
        {
            if (Todos)
            {
                for (int j = 0; j < Tabla.Rows.Count; j++)
                {
                    for (int i = 0; i < Campos.Length; i++)
                    {
                        if (Tabla.Rows[j][Campos[i]] == System.DBNull.Value)
                            Tabla.Rows[j][Campos[i]] = 0;
                    }
                }
            }
            else
            {
                for (int i = 0; i < Campos.Length; i++)
                {
                    if (Tabla.Rows[Fila][Campos[i]] == System.DBNull.Value)
                        Tabla.Rows[Fila][Campos[i]] = 0;
                }

            }
        }

        /// <summary>
        /// Writes C# source fragments for the fields of Tabla to clase.cla in
        /// ClassParametros.CarpetaParametros, replacing any existing file, and then shows a message
        /// box. Each row of Campos(Tabla, false) gives a field name in column 0 and a type tag in
        /// column 1, and every section ends with a blank line.
        /// </summary>
        public void GeneraClase(string Tabla)
        {
            string[,] aTab = Campos(Tabla, false);
            FileStream fs = new FileStream(ClassParametros.CarpetaParametros+"\\clase.cla", FileMode.Create, FileAccess.Write);
            StreamWriter m_streamWriter = new StreamWriter(fs);
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // Sections are written in this array's order: field declarations with properties,
            // reset assignments, reads from Dt, the Rt array rows, and text-box assignments.
            foreach (string item in new string[] { "Clase", "Variables vacio", "Variables Tabla", "Ins", "LlenaClase" }) 
            {
                switch (item)
                {
                    case "Clase":
                        // Type tags map to C# types as follows: ENTERO to Int32, NUMEROLARGO to
                        // Int64, DECIMAL to double, FECHA to DateTime, CARACTER and CARACTERLARGO
                        // to string, and BOOL to bool. An unknown tag writes NO where the type
                        // would go. For the row {Rut, ENTERO} this loop writes private Int32 Rut;.
                        for (int i = 0; i < aTab.GetLength(0); i++)
                        {
                            strSql = new System.Text.StringBuilder("private ");
                            switch (aTab[i, 1])
                            {
                                case "ENTERO":
                                    strSql.Append("Int32 ");
                                    break;
                                case "FECHA":
                                    strSql.Append("DateTime ");
                                    break;
                                case "CARACTER":
                                    strSql.Append("string ");
                                    break;
                                case "NUMEROLARGO":
                                    strSql.Append("Int64 ");
                                    break;
                                case "DECIMAL":
                                    strSql.Append("double ");
                                    break;
                                case "CARACTERLARGO":
                                    strSql.Append("string ");
                                    break;
                                case "BOOL":
                                    strSql.Append("bool ");
                                    break;
                                default:
                                    strSql.Append("NO ");
                                    break;
                            }
                            strSql.Append(aTab[i, 0] + ";");
                            m_streamWriter.WriteLine(strSql);
                        }
                        // This second pass writes a public property named after the field with a
                        // trailing underscore, backed by the private field. For {Rut, ENTERO} it
                        // writes public Int32 Rut_, followed by get and set lines that use Rut.
                        for (int i = 0; i < aTab.GetLength(0); i++)
                        {
                            strSql = new System.Text.StringBuilder("public ");
                            switch (aTab[i, 1])
                            {
                                case "ENTERO":
                                    strSql.Append("Int32 ");
                                    break;
                                case "FECHA":
                                    strSql.Append("DateTime ");
                                    break;
                                case "CARACTER":
                                    strSql.Append("string ");
                                    break;
                                case "NUMEROLARGO":
                                    strSql.Append("Int64 ");
                                    break;
                                case "DECIMAL":
                                    strSql.Append("double ");
                                    break;
                                case "CARACTERLARGO":
                                    strSql.Append("string ");
                                    break;
                                case "BOOL":
                                    strSql.Append("bool ");
                                    break;
                                default:
                                    strSql.Append("NO ");
                                    break;
                            }
                            strSql.Append(aTab[i, 0] + "_");
                            m_streamWriter.WriteLine(strSql);
                            m_streamWriter.WriteLine("{");
                            m_streamWriter.WriteLine("get {return " + aTab[i, 0] + ";}");
                            m_streamWriter.WriteLine("set {" + aTab[i, 0] + "=value;}");
                            m_streamWriter.WriteLine("}");
                        }
                        m_streamWriter.WriteLine("");
                        break;
                    case "Variables vacio":
                        for (int i = 0; i < aTab.GetLength(0); i++)
                        {
                            // Writes one reset assignment per field: 0 for the numeric tags, an
                            // empty string literal for the text tags, true for BOOL and a
                            // Convert.ToDateTime call for FECHA.
                            strSql = new System.Text.StringBuilder(aTab[i, 0] + "=");
                            switch (aTab[i, 1])
                            {
                                case "ENTERO":
                                    strSql.Append("0;");
                                    break;
                                case "NUMEROLARGO":
                                    strSql.Append("0;");
                                    break;
                                case "DECIMAL":
                                    strSql.Append("0;");
                                    break;
                                case "FECHA":
                                    strSql.Append("Convert.ToDateTime(01/01/0001);");
                                    break;
                                case "CARACTER":
                                    strSql.Append("\"\";");
                                    break;
                                case "CARACTERLARGO":
                                    strSql.Append("\"\";");
                                    break;
                                case "BOOL":
                                    strSql.Append("true ;");
                                    break;
                                default:
                                    strSql.Append("NO ");
                                    break;
                            }
                            m_streamWriter.WriteLine(strSql);
                        }
                        m_streamWriter.WriteLine("");
                        break;
                    case "Variables Tabla":
                        for (int i = 0; i < aTab.GetLength(0); i++)
                        {
                            strSql = new System.Text.StringBuilder();

                            // Writes one statement per field that reads it from row 0 of a
                            // DataTable named Dt in the generated text. Numeric tags use TryParse,
                            // FECHA and BOOL use Convert, and the text tags use ToString.
                            switch (aTab[i, 1])
                            {
                                case "ENTERO":
                                    strSql.Append("Int32.TryParse(Dt.Rows[0][\"" + aTab[i, 0] + "\"].ToString(),out Cmp[i, 0]);");
                                    break;
                                case "NUMEROLARGO":
                                    strSql.Append("Int64.TryParse(Dt.Rows[0][\"" + aTab[i, 0] + "\"].ToString(),out Cmp[i, 0]);");
                                    break;
                                case "DECIMAL":
                                    strSql.Append("double.TryParse(Dt.Rows[0][\"" + aTab[i, 0] + "\"].ToString(),out Cmp[i, 0]);");
                                    break;
                                case "FECHA":
                                    strSql.Append("Convert.ToDateTime(Dt.Rows[0][\"" + aTab[i, 0] + "\"].ToString());");
                                    break;
                                case "CARACTER":
                                    strSql.Append("Dt.Rows[0][\"" + aTab[i, 0] + "\"].ToString();");
                                    break;
                                case "CARACTERLARGO":
                                    strSql.Append("Dt.Rows[0][\"" + aTab[i, 0] + "\"].ToString();");
                                    break;
                                case "BOOL":
                                    strSql.Append("Convert.ToBoolean(Dt.Rows[0][\"" + aTab[i, 0] + "\"].ToString());");
                                    break;
                                default:
                                    strSql.Append("NO ");
                                    break;
                            }
                            m_streamWriter.WriteLine(strSql);
                        }
                        m_streamWriter.WriteLine("");

                        break;
                    case "LlenaClase":
                        for (int i = 0; i < aTab.GetLength(0); i++)
                        {
                            // Writes one assignment per field that sets the member on an object
                            // named Clase from txbox.Text.
                            m_streamWriter.WriteLine("Clase." + aTab[i, 0] + "=  txbox.Text;");
                        }
                        m_streamWriter.WriteLine("");
                        break;
                    case "Ins":
                        // Writes the opening of a string[,] Rt literal, then one row per field
                        // holding its name, its value as text and Sub.CampoTipo of its runtime
                        // type name.
                        m_streamWriter.WriteLine("string[,] Rt = { { } };");
                        m_streamWriter.WriteLine("Subruti Sub = new Subruti();");
                        m_streamWriter.WriteLine("Rt = new string[,] {");
                        for (int i = 0; i < aTab.GetLength(0); i++)
                        {
                            // For Rut the row reads
                            // {"Rut",Rut.ToString(),Sub.CampoTipo(Rut.GetType().ToString())},.
                            strSql = new System.Text.StringBuilder("{\"" + aTab[i, 0] + "\",");
                            strSql.Append(aTab[i, 0] + ".ToString(),Sub.CampoTipo(" + aTab[i, 0] + ".GetType().ToString())},");
                            
                        
                            m_streamWriter.WriteLine(strSql);
                        }
                        m_streamWriter.WriteLine("");
                        break;
                }
            }
            // Closing the writer flushes buffered text and closes the underlying FileStream;
            // without it the file could be left incomplete.
            m_streamWriter.Close();
            System.Windows.Forms.MessageBox.Show("Archivo  clase.cla grabado en " + ClassParametros.CarpetaParametros+"\\999\\");
        }


        /// <summary>
        /// Makes sure Tabla exists with every expected column. It gets text from
        /// DevuelveStringTabla with a third argument of false when the table is absent, or true
        /// when the table exists but SiFaltanCampos reports a missing column. That text is then
        /// passed to Graba. When the table exists and no column is missing, Graba is not called.
        /// </summary>
        public void ValidaBd(string Tabla)
        {
            System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection(leerClientes.ClassParametros.ConexionDefecto);
            cn.Open();
            // The restriction array filters on the fourth schema column, TABLE_TYPE, so only base
            // tables are listed and views and system tables are left out. The schema is always
            // read through the OLE DB default connection, whatever BaseDatosDefecto holds.
            System.Data.DataTable tblTables = cn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
            cn.Close();

            // bl stays true unless the table exists with all of its expected columns.
            bool bl = true; 

            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            System.Data.DataRow[] vDr;

            vDr = tblTables.Select("TABLE_NAME='" + Tabla + "'");
            if (vDr.Length == 0)
            {
                strSql.Append(DevuelveStringTabla(Tabla, false,false));
            }
            else
            {
                    if (SiFaltanCampos(Tabla))
                    strSql.Append(DevuelveStringTabla(Tabla, false,true));
                    else
                    bl = false;
            }
            if (bl)
                Graba(strSql.ToString());
        }

        /// <summary>
        /// Returns true as soon as one field listed by Campos(Tabla, false) is not a column of
        /// Tabla in the active database. Returns false when all of them are present.
        /// </summary>
        public bool SiFaltanCampos(string Tabla)
        {
            bool bl = false;
            string[,] aTab = Campos(Tabla, false);
            System.Data.DataTable dt = new DataTable();
            // When BaseDatosDefecto is neither Access nor SqlServer, dt keeps no columns, so any
            // non-empty field list returns true.
            switch (ClassParametros.BaseDatosDefecto)
            {
                case "Access":
                    System.Data.OleDb.OleDbConnection cnOle = new System.Data.OleDb.OleDbConnection(leerClientes.ClassParametros.ConexionDefecto);
                    // TOP 1 keeps the read small. Fill still builds the column schema when the
                    // table has no rows, and it opens and closes the connection itself.
                    System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(@"SELECT TOP 1 * FROM " + Tabla, cnOle);
                    da.Fill(dt);
                    break;
                case "SqlServer":
                    SqlConnection cn = new SqlConnection(ClassParametros.ConexionSqlServer);
                    SqlDataAdapter dar = new SqlDataAdapter("SELECT TOP 1 * FROM " + Tabla, cn);
                    dar.Fill(dt);
                    break;
            }

            DataColumnCollection columns = dt.Columns;

            for (int i = 0; i < aTab.GetLength(0); i++)
            {
                if (!columns.Contains(aTab[i, 0]))
                {
                    bl = true;
                    break;
                }
            }
            return bl;
        }

        /// <summary>
        /// Walks every cell of Dt and replaces DBNull: Decimal, Int32, Int64, Double and Single
        /// columns get 0, and String columns get an empty string. DBNull in columns of any other
        /// type, such as DateTime or Boolean, is left in place.
        /// </summary>
        public void LlenaCeroNuloTodo(ref System.Data.DataTable Dt)
        {
            DataColumnCollection dcc = Dt.Columns;
            for (int j = 0; j < Dt.Rows.Count; j++)
            {
                for (int i = 0; i < dcc.Count; i++)
                {
                    switch (dcc[i].DataType.ToString())
                    {
                        case "System.Decimal":
                        case "System.Int32":
                        case "System.Int64":
                        case "System.Double":
                        case "System.Single":
                            if (Dt.Rows[j][dcc[i].ColumnName] == System.DBNull.Value)
                                Dt.Rows[j][dcc[i].ColumnName] = 0;
                            break;
                        case "System.String":
                            if (Dt.Rows[j][dcc[i].ColumnName] == System.DBNull.Value)
                                Dt.Rows[j][dcc[i].ColumnName] = "";
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// One Random instance is shared by all calls. Creating a new one per call with the
        /// time-based default seed can return equal values for calls made close together.
        /// </summary>
        private static readonly Random randNum = new Random();
        public string DevRandom()
        {
            // Next excludes its upper bound, so the values range from 0 to 999999998.
            return randNum.Next(0, 999999999).ToString();
        }

        public Int64 DevRandomNro()
        {
            // Gives the same range as DevRandom, with the int result widened to Int64.
            return randNum.Next(0, 999999999);
        }
    }
}
