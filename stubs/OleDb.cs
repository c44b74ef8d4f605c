// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono does not implement. It is
// compiled into the program, so its classes replace System.Data's for all of the code unchanged.
// A .mdb data source is an SQLite file (Mono.Data.Sqlite) at the Data Source path, |DataDirectory|
// resolved as .NET does, created on first open; the Jet SQL the program sends is turned into
// SQLite (#date# literals, SELECT TOP n, string +, ALTER TABLE ... ADD of several columns, and the
// Jet functions UCASE, MID, STR, INT, YEAR, MONTH and RIGHT; @name parameters bound by position),
// and text compares as in Jet, without regard to case (LIKE, = on text columns, ORDER BY). An
// Excel 8.0 data source is read with ExcelDataReader: SELECT * FROM [Sheet$] gives the sheet's
// rows, the first row naming the columns.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public static class OleDbSchemaGuid
    {
        /// <summary>
        /// Every schema GUID here is Guid.Empty, and GetOleDbSchemaTable ignores which one it gets.
        /// In System.Data, each OleDbSchemaGuid field is a distinct GUID that names one schema
        /// rowset.
        /// </summary>
        public static readonly Guid Tables = Guid.Empty;
    }

    public sealed class OleDbConnection : DbConnection
    {
        private string connectionString;
        internal SqliteConnection Sqlite;
        internal string Excel;

        static OleDbConnection()
        {
            foreach (Type Funcion in typeof(OleDbConnection).Assembly.GetTypes())
                if (Funcion.IsSubclassOf(typeof(SqliteFunction)) && Funcion.Namespace == typeof(OleDbConnection).Namespace)
                    SqliteFunction.RegisterFunction(Funcion);
        }

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }
        public override string Database { get { return ""; } }
        public override string DataSource { get { return Archivo(); } }
        public override string ServerVersion { get { return ""; } }
        public override ConnectionState State { get { return Sqlite != null || Excel != null ? ConnectionState.Open : ConnectionState.Closed; } }

        private DbConnectionStringBuilder Partes()
        {
            return new DbConnectionStringBuilder { ConnectionString = connectionString };
        }

        private string Archivo()
        {
            object Origen;
            Partes().TryGetValue("Data Source", out Origen);
            string Ruta = (Origen ?? "").ToString();
            if (Ruta.StartsWith("|DataDirectory|", StringComparison.OrdinalIgnoreCase))
            {
                string Carpeta = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                Ruta = Carpeta.TrimEnd('\\', '/') + "\\" + Ruta.Substring("|DataDirectory|".Length).TrimStart('\\', '/');
            }
            return Ruta.Replace('\\', Path.DirectorySeparatorChar);
        }

        public override void Open()
        {
            object Extendidas;
            if (Partes().TryGetValue("Extended Properties", out Extendidas) && Extendidas.ToString().StartsWith("Excel", StringComparison.OrdinalIgnoreCase))
            {
                Excel = Archivo();
                return;
            }
            // SQLite makes a new, empty file here when none exists. Jet instead fails to open a
            // .mdb that does not exist.
            Sqlite = new SqliteConnection("Data Source=" + Archivo() + ";Version=3");
            Sqlite.Open();
        }

        public override void Close()
        {
            if (Sqlite != null) Sqlite.Dispose();
            Sqlite = null;
            Excel = null;
        }

        public new OleDbTransaction BeginTransaction() { return (OleDbTransaction)BeginDbTransaction(IsolationLevel.Unspecified); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // The isolationLevel asked for is dropped, and SQLite's default is used. The real
            // provider requests that level from the data source.
            return new OleDbTransaction(this, Sqlite.BeginTransaction());
        }
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
        protected override DbCommand CreateDbCommand() { return new OleDbCommand("", this); }

        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable Tablas = new DataTable("Tables");
            // Only TABLE_NAME and TABLE_TYPE come back, every row is typed TABLE, and the
            // restrictions are ignored. The real schema table has more columns, such as
            // TABLE_CATALOG and TABLE_SCHEMA, and is filtered by the restrictions.
            using (SqliteCommand Cmd = new SqliteCommand("SELECT name AS TABLE_NAME, 'TABLE' AS TABLE_TYPE FROM sqlite_master WHERE type='table' ORDER BY name", Sqlite))
            using (SqliteDataReader Lector = Cmd.ExecuteReader())
                Tablas.Load(Lector);
            return Tablas;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    public sealed class OleDbTransaction : DbTransaction
    {
        private readonly OleDbConnection conexion;
        internal readonly SqliteTransaction Sqlite;
        internal OleDbTransaction(OleDbConnection conexion, SqliteTransaction sqlite) { this.conexion = conexion; Sqlite = sqlite; }
        protected override DbConnection DbConnection { get { return conexion; } }
        public override IsolationLevel IsolationLevel { get { return Sqlite.IsolationLevel; } }
        public override void Commit() { Sqlite.Commit(); }
        public override void Rollback() { Sqlite.Rollback(); }
    }

    public sealed class OleDbParameter : DbParameter
    {
        public OleDbParameter() { }
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }
        /// <summary>
        /// DbType is never inferred from Value, and ResetDbType does nothing. The real
        /// OleDbParameter derives its type from the value it is given.
        /// </summary>
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> lista = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter Parametro = new OleDbParameter(parameterName, value);
            lista.Add(Parametro);
            return Parametro;
        }
        public new OleDbParameter this[int index] { get { return lista[index]; } set { lista[index] = value; } }
        public override int Count { get { return lista.Count; } }
        public override object SyncRoot { get { return lista; } }
        public override int Add(object value) { lista.Add((OleDbParameter)value); return lista.Count - 1; }
        public override void AddRange(Array values) { foreach (object Valor in values) Add(Valor); }
        public override void Clear() { lista.Clear(); }
        public override bool Contains(object value) { return lista.Contains((OleDbParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((System.Collections.ICollection)lista).CopyTo(array, index); }
        public override System.Collections.IEnumerator GetEnumerator() { return lista.GetEnumerator(); }
        public override int IndexOf(object value) { return lista.IndexOf((OleDbParameter)value); }
        public override int IndexOf(string parameterName) { return lista.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { lista.Insert(index, (OleDbParameter)value); }
        public override void Remove(object value) { lista.Remove((OleDbParameter)value); }
        public override void RemoveAt(int index) { lista.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { lista.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return lista[index]; }
        protected override DbParameter GetParameter(string parameterName) { return lista[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { lista[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { lista[IndexOf(parameterName)] = (OleDbParameter)value; }
    }

    public sealed class OleDbCommand : DbCommand
    {
        private readonly OleDbParameterCollection parametros = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }

        public override string CommandText { get; set; }
        /// <summary>
        /// CommandTimeout starts at 0 and is never passed on. CommandType is never read, so a
        /// stored-procedure or table name runs as SQL text. The real OleDbCommand defaults the
        /// timeout to 30 seconds and honours both.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get; set; }
        public new OleDbTransaction Transaction { get; set; }
        public new OleDbParameterCollection Parameters { get { return parametros; } }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (OleDbConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parametros; } }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (OleDbTransaction)value; } }

        /// <summary>
        /// Both do nothing here. The real command tries to stop a running execution, or to prepare
        /// the statement at the data source.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }

        private SqliteCommand Sqlite()
        {
            SqliteCommand Cmd = new SqliteCommand(Jet.Traduce(CommandText), Connection.Sqlite);
            if (Transaction != null) Cmd.Transaction = Transaction.Sqlite;
            foreach (OleDbParameter Parametro in parametros)
                Cmd.Parameters.Add(new SqliteParameter { Value = Jet.Valor(Parametro.Value) });
            return Cmd;
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand Cmd = Sqlite()) return Cmd.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (SqliteCommand Cmd = Sqlite()) return Cmd.ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            // For an Excel source, the sheet named in [...$] is returned whole, whatever columns,
            // WHERE or ORDER BY the query holds, and behavior is ignored. The real Excel driver
            // runs the full SQL.
            if (Connection.Excel != null) return Jet.HojaExcel(Connection.Excel, CommandText).CreateDataReader();
            return Sqlite().ExecuteReader(behavior);
        }
    }

    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter() { }
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection) { SelectCommand = new OleDbCommand(selectCommandText, selectConnection); }
        public OleDbDataAdapter(string selectCommandText, string selectConnectionString) : this(selectCommandText, new OleDbConnection(selectConnectionString)) { }

        public new OleDbCommand SelectCommand { get { return (OleDbCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new OleDbCommand InsertCommand { get { return (OleDbCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new OleDbCommand UpdateCommand { get { return (OleDbCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
    }

    /// <summary>Jet SQL into SQLite, and the Excel sheets.</summary>
    internal static class Jet
    {
        private static readonly Regex Literal = new Regex("'(?:[^']|'')*'");
        private static readonly Regex Fecha = new Regex("#([^#]+)#");
        private static readonly Regex Top = new Regex(@"\bSELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
        private static readonly Regex Alter = new Regex(@"^\s*ALTER\s+TABLE\s+(\S+)\s+ADD\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex TipoTexto = new Regex(@"\b(CHAR\s*\(\s*\d+\s*\)|LONGCHAR)", RegexOptions.IgnoreCase);
        private static readonly Regex Orden = new Regex(@"\bORDER\s+BY\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Termino = new Regex(@"^\s*(.*?)(\s+(?:ASC|DESC))?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        internal static string FechaSql(DateTime Fecha)
        {
            return Fecha.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        internal static object Valor(object Valor)
        {
            if (Valor is DateTime) return FechaSql((DateTime)Valor);
            if (Valor is bool) return (bool)Valor ? 1 : 0;
            return Valor ?? DBNull.Value;
        }

        internal static string Traduce(string Sql)
        {
            // Text columns are laid out with Jet's comparison, so = and ORDER BY on them ignore case.
            if (Regex.IsMatch(Sql, @"^\s*(CREATE|ALTER)\s+TABLE\b", RegexOptions.IgnoreCase))
                Sql = TipoTexto.Replace(Sql, "$1 COLLATE JET");
            Match Columnas = Alter.Match(Sql);
            if (Columnas.Success)
            {
                StringBuilder Varias = new StringBuilder();
                foreach (string Columna in Columnas.Groups[2].Value.Split(','))
                    Varias.Append("ALTER TABLE " + Columnas.Groups[1].Value + " ADD " + Columna.Trim() + ";");
                return Varias.ToString();
            }
            // Literals stay as they are; the rest is translated.
            StringBuilder Salida = new StringBuilder();
            int Desde = 0;
            foreach (Match Texto in Literal.Matches(Sql))
            {
                Salida.Append(Codigo(Sql.Substring(Desde, Texto.Index - Desde), Desde > 0, true)).Append(Texto.Value);
                Desde = Texto.Index + Texto.Length;
            }
            Salida.Append(Codigo(Sql.Substring(Desde), Desde > 0, false));
            // ORDER BY sorts as Jet does, also on expressions such as TRIM(x), which carry no collation.
            string Resultado = Orden.Replace(Salida.ToString(), m => "ORDER BY " + string.Join(",", Array.ConvertAll(m.Groups[1].Value.Split(','),
                t => Termino.Replace(t, c => c.Groups[1].Value + " COLLATE JET" + c.Groups[2].Value))));
            Match Limite = Top.Match(Resultado);
            if (Limite.Success)
                Resultado = Top.Replace(Resultado, "SELECT ", 1) + " LIMIT " + Limite.Groups[1].Value;
            return Resultado;
        }

        // A + that follows or precedes a text literal joins strings.
        private static string Codigo(string Parte, bool TrasLiteral, bool AntesLiteral)
        {
            // Jet reads a #date# year first or month first, whatever the machine's culture.
            Parte = Fecha.Replace(Parte, m => "'" + FechaSql(DateTime.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture)) + "'");
            if (TrasLiteral) Parte = Regex.Replace(Parte, @"^\s*\+", "||");
            if (AntesLiteral) Parte = Regex.Replace(Parte, @"\+\s*$", "||");
            // Jet takes a name such as @p0 as a parameter, bound by position like ?.
            Parte = Regex.Replace(Parte, @"@\w+", "?");
            // RIGHT is a keyword (RIGHT JOIN) in SQLite, so the function goes by another name.
            return Regex.Replace(Parte, @"\bRIGHT\s*\(", "JETRIGHT(", RegexOptions.IgnoreCase);
        }

        internal static DataTable HojaExcel(string Archivo, string Sql)
        {
            string Hoja = Regex.Match(Sql, @"\[(.*)\$\]").Groups[1].Value;
            DataTable Tabla = new DataTable(Hoja);
            using (FileStream Flujo = File.Open(Archivo, FileMode.Open, FileAccess.Read))
            using (ExcelDataReader.IExcelDataReader Lector = ExcelDataReader.ExcelReaderFactory.CreateReader(Flujo))
            {
                do
                {
                    if (Lector.Name != Hoja) continue;
                    // The first row always names the columns, and every column is typed object.
                    // The real driver honours HDR=No in Extended Properties and infers each
                    // column's type from its rows.
                    bool Titulos = true;
                    while (Lector.Read())
                    {
                        if (Titulos)
                        {
                            for (int i = 0; i < Lector.FieldCount; i++)
                                Tabla.Columns.Add(Convert.ToString(Lector.GetValue(i), CultureInfo.CurrentCulture), typeof(object));
                            Titulos = false;
                            continue;
                        }
                        object[] Fila = new object[Lector.FieldCount];
                        for (int i = 0; i < Fila.Length; i++)
                            Fila[i] = Lector.GetValue(i) ?? DBNull.Value;
                        Tabla.Rows.Add(Fila);
                    }
                    return Tabla;
                } while (Lector.NextResult());
            }
            // A missing sheet gives InvalidOperationException here, where the real provider throws
            // OleDbException.
            throw new InvalidOperationException("No existe la hoja '" + Hoja + "' en " + Archivo);
        }
    }

    // The Jet functions the program's SQL uses, for SQLite.
    [SqliteFunction(Name = "UCASE", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetUcase : SqliteFunction
    {
        public override object Invoke(object[] args) { return args[0] is DBNull ? args[0] : Convert.ToString(args[0], CultureInfo.InvariantCulture).ToUpperInvariant(); }
    }

    // Jet compares text without regard to case, for every letter (SQLite folds only A-Z).
    [SqliteFunction(Name = "JET", FuncType = FunctionType.Collation)]
    internal class JetCompara : SqliteFunction
    {
        public override int Compare(string param1, string param2) { return CultureInfo.InvariantCulture.CompareInfo.Compare(param1, param2, CompareOptions.IgnoreCase); }
    }

    [SqliteFunction(Name = "LIKE", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class JetLike : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull || args[1] is DBNull) return DBNull.Value;
            string Patron = "^" + Regex.Escape(Convert.ToString(args[0], CultureInfo.InvariantCulture)).Replace("%", ".*").Replace("_", ".") + "$";
            return Regex.IsMatch(Convert.ToString(args[1], CultureInfo.InvariantCulture), Patron, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Singleline) ? 1 : 0;
        }
    }

    [SqliteFunction(Name = "MID", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal class JetMid : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            // NULL becomes an empty string here, so MID of NULL gives '' where Jet gives Null.
            string Texto = Convert.ToString(args[0], CultureInfo.InvariantCulture);
            int Inicio = Math.Min(Convert.ToInt32(args[1]) - 1, Texto.Length);
            return Texto.Substring(Inicio, Math.Min(Convert.ToInt32(args[2]), Texto.Length - Inicio));
        }
    }

    [SqliteFunction(Name = "STR", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetStr : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            // A NULL argument throws InvalidCastException here, where Jet's Str returns Null.
            double Numero = Convert.ToDouble(args[0], CultureInfo.InvariantCulture);
            return (Numero >= 0 ? " " : "") + Numero.ToString(CultureInfo.InvariantCulture);
        }
    }

    [SqliteFunction(Name = "INT", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetInt : SqliteFunction
    {
        /// <summary>
        /// As in STR, a NULL argument throws here, where Jet's Int returns Null.
        /// </summary>
        public override object Invoke(object[] args) { return (long)Math.Floor(Convert.ToDouble(args[0], CultureInfo.InvariantCulture)); }
    }

    [SqliteFunction(Name = "YEAR", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetYear : SqliteFunction
    {
        public override object Invoke(object[] args) { return args[0] is DBNull ? args[0] : (object)Convert.ToDateTime(args[0], CultureInfo.InvariantCulture).Year; }
    }

    [SqliteFunction(Name = "MONTH", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetMonth : SqliteFunction
    {
        public override object Invoke(object[] args) { return args[0] is DBNull ? args[0] : (object)Convert.ToDateTime(args[0], CultureInfo.InvariantCulture).Month; }
    }

    [SqliteFunction(Name = "JETRIGHT", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class JetRight : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            string Texto = Convert.ToString(args[0], CultureInfo.InvariantCulture);
            string Derecha = Texto.Substring(Math.Max(0, Texto.Length - Convert.ToInt32(args[1])));
            long Numero;
            // Jet compares the digits of a number column with a number, so they come back as one.
            return !(args[0] is string) && long.TryParse(Derecha, out Numero) ? (object)Numero : Derecha;
        }
    }
}
