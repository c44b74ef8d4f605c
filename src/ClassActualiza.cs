/*
 * Keeps one row per Codigo and Cliente pair in the Actualizar table and returns those rows for
 * display. The Codigo and Cliente fields together form the key that every WHERE clause uses, so
 * both must be set before Actualiza, Elimina or Graba. DevuelveDatos can first seed the table,
 * calling Graba once for each client in CLIENTES that has no row for the current Codigo. It then
 * returns that Codigo's rows with three integer flags turned into boolean columns. Actualiza
 * changes one column of one row and allows only a listed column name and a value that EsLiteral
 * accepts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace leerClientes
{
    class ClassActualiza
    {
        //-----------------------------------------------------------------------
        string Tabla = "Actualizar";
        string Codigo;
        int Cliente;
        string Nombre;
        int Aceptado;
        int Hecho;
        int Pagado;
        double PrecioUf;
        int PrecioPesos;
              
        string InsUpd;
        string Were;

        public ClassActualiza()
        {
            // The table name goes to ValidaBd whenever an instance is built.
            new ClassBaseDatos().ValidaBd(Tabla);
        }

        /// <summary>
        /// These are the column names Actualiza may write; the matched entry, not the caller's
        /// text, is what goes into the SQL.
        /// </summary>
        static readonly string[] Campos = { "Codigo", "Cliente", "Nombre", "Aceptado", "Hecho", "Pagado", "PrecioUf", "PrecioPesos" };
        //-----------------------------------------------------------------------
        public string Codigo_
        {
            set { Codigo = value; }
            get { return Codigo; }
        }
        public int Cliente_
        {
            set { Cliente = value; }
            get { return Cliente; }
        }
        public string Nombre_
        {
            set { Nombre = value; }
            get { return Nombre; }
        }
        public int Aceptado_
        {
            set { Aceptado = value; }
            get { return Aceptado; }
        }
        public int Hecho_
        {
            set { Hecho = value; }
            get { return Hecho; }
        }
        public int Pagado_
        {
            set { Pagado = value; }
            get { return Pagado; }
        }
        public double PrecioUf_
        {
            set { PrecioUf = value; }
            get { return PrecioUf; }
        }
        public int PrecioPesos_
        {
            set { PrecioPesos = value; }
            get { return PrecioPesos; }
        }

        DataSet DsDt;
        public DataSet DsDt_
        {
            set { DsDt = value; }
            get { return DsDt; }
        }
        //-----------------------------------------------------------------------
        string DevuelveWere()
        {
            StringBuilder Cadena = new StringBuilder();
            // Codigo has its single quotes doubled, while Cliente is an int and is written
            // unquoted.
            Cadena.Append(" WHERE  Codigo='"+Codigo.ToString().Replace("'", "''")+"'");
            Cadena.Append(" and Cliente=" + Cliente.ToString());
            return Cadena.ToString();
        }
        //-------------------------------------------------------------------------------
        public bool Actualiza(string Campo, string dato)
        {
            bool Retorno = true;
            // Campo is trimmed and compared ignoring case, so " pagado " maps to Pagado; a null
            // Campo becomes empty text and matches nothing.
            string Columna = Campos.FirstOrDefault(c => string.Equals(c, (Campo ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
            // An unknown column or a value that is not a plain literal returns false before any
            // database call.
            if (Columna == null || !EsLiteral(dato))
            {
                return false;
            }
            // dato goes into the SQL as written, only trimmed, so text must arrive already quoted,
            // e.g. 'abc', and numbers bare, e.g. 1.
            StringBuilder Cadena = new StringBuilder("UPDATE " + Tabla+" set " + Columna+"="+dato.Trim());
            Cadena.Append(" " + DevuelveWere());
            ClassBaseDatos BaseDatos = new ClassBaseDatos();
            // The row changed is the one for the instance's current Codigo and Cliente; the result
            // of Graba is returned unchanged.
            Retorno = BaseDatos.Graba(Cadena.ToString());
            return Retorno;
        }
        //-------------------------------------------------------------------------------
        private static bool EsLiteral(string dato)
        {
            if (dato == null) return false;
            string v = dato.Trim();
            double n;
            bool b;
            // Numbers are accepted in invariant format with an optional sign, decimal point and
            // exponent, so "12.5" and "-1e3" pass but "12,5" does not.
            if (double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out n)) return true;
            // true and false in any letter case pass, as does NULL.
            if (bool.TryParse(v, out b) || v.Equals("NULL", StringComparison.OrdinalIgnoreCase)) return true;
            // Otherwise only a single-quoted string passes, and any quote inside it must be
            // doubled: 'a''b' passes because removing the '' pairs leaves no quote, 'a'b' fails,
            // and '' is the empty string. A lone ' is shorter than two characters and fails.
            return v.Length >= 2 && v[0] == '\'' && v[v.Length - 1] == '\''
                   && !v.Substring(1, v.Length - 2).Replace("''", "").Contains("'");
        }
        //-------------------------------------------------------------------------------
        public DataTable DevuelveDatos(bool Actualiza)
        {
            Subruti subs = new Subruti();
            ClassBaseDatos Datos = new ClassBaseDatos();

            DataTable Tabla_ACT = new DataTable();

            // With Actualiza true, missing rows are added first, so the returned table lists every
            // client for this Codigo.
            if (Actualiza)
            {
               // Only rows for the current Codigo are read, and a null Codigo is treated as empty
               // text.
               Tabla_ACT = Datos.TablaConFiltro(Tabla, "select * from " + Tabla+" where Codigo='"+(Codigo ?? "").Replace("'", "''")+"'");
                DataTable Tabla_CLI = Datos.TablaConFiltro("CLIENTES", "SELECT MAEPRUT,MAEPRAS,MAEPAPE,MAEPAPM FROM CLIENTES");

                for (int i = 0; i < Tabla_CLI.Rows.Count; i++)
                {
                    // Cliente and Nombre are overwritten for each client, so after the loop they
                    // hold the last client's values.
                    Cliente = Convert.ToInt32(Tabla_CLI.Rows[i]["MAEPRUT"].ToString());
                    // Nombre joins the three name columns, each trimmed, with single spaces.
                    Nombre = Tabla_CLI.Rows[i]["MAEPRAS"].ToString().Trim() + " " + Tabla_CLI.Rows[i]["MAEPAPE"].ToString().Trim() + " " + Tabla_CLI.Rows[i]["MAEPAPM"].ToString().Trim();
                    
                    // The lookup runs against the table read before the loop, so rows written by
                    // Graba inside the loop are not in it. If CLIENTES lists the same MAEPRUT
                    // twice, Graba is called twice, and on the second call ExisteRegistro picks
                    // UPDATE.
                    DataRow[] filas = Tabla_ACT.Select("Cliente=" + Cliente.ToString());
                    if (filas.Length == 0)
                    {
                        // Graba also writes the current Aceptado, Hecho, Pagado, PrecioUf and
                        // PrecioPesos values, so each new row gets whatever the instance holds at
                        // this point.
                        Graba();
                    }
                }
            }

            DataTable Tabla_Ret = new DataTable();

            StringBuilder Cadena = new StringBuilder("SELECT * FROM " + Tabla + " where Codigo = '" + (Codigo ?? "").Replace("'", "''") + "'");
            Cadena.Append(" ORDER BY Codigo");
            Tabla_Ret = Datos.TablaConFiltro(Tabla, Cadena.ToString());

            // ACTU, SCES and SCOR are filled from Aceptado, Hecho and Pagado, which are then
            // removed, so the caller sees bools in place of those integers.
            Tabla_Ret.Columns.Add("ACTU",typeof(Boolean));
            Tabla_Ret.Columns.Add("SCES",typeof(Boolean));
            Tabla_Ret.Columns.Add("SCOR",typeof(Boolean));

            // This runs before the loop below, which parses each Aceptado, Hecho and Pagado cell
            // as an integer and treats any nonzero value as true.
            subs.LlenaCeroNulo(new string[] { "Aceptado", "Hecho", "Pagado" }, 0, ref Tabla_Ret, true);

            for (int i=0; i < Tabla_Ret.Rows.Count; i ++)
            {
                Tabla_Ret.Rows[i]["ACTU"] = Convert.ToBoolean(Convert.ToInt32(Tabla_Ret.Rows[i]["Aceptado"].ToString()));
                Tabla_Ret.Rows[i]["SCES"] = Convert.ToBoolean(Convert.ToInt32(Tabla_Ret.Rows[i]["Hecho"].ToString()));
                Tabla_Ret.Rows[i]["SCOR"] = Convert.ToBoolean(Convert.ToInt32(Tabla_Ret.Rows[i]["Pagado"].ToString()));
            }
            Tabla_Ret.Columns.Remove("Aceptado");
            Tabla_Ret.Columns.Remove("Hecho");
            Tabla_Ret.Columns.Remove("Pagado");
            // AcceptChanges marks the new column values as unchanged, so the table has no pending
            // edits when it is returned.
            Tabla_Ret.AcceptChanges();
            return Tabla_Ret;
        }
        //--------------------------------------------------------------------------------
        public bool Elimina()
        {
            bool Retorno = true;
            InsUpd = TipoGrabacion.DELETE.ToString();
            ClassBaseDatos BaseDatos = new ClassBaseDatos();
            Subruti subs = new Subruti();
            // The delete is limited to the current Codigo and Cliente pair; false comes back if
            // EliminaRegistro fails.
            Were = DevuelveWere();
            StringBuilder Cadena = new StringBuilder(subs.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false));
            if (!BaseDatos.EliminaRegistro(Tabla, Were))
            {
                Retorno = false;
            }
            return Retorno;
        }
        //-------------------------------------------------------------------------------
        public bool Graba()
        {
            Subruti subs = new Subruti();
            ClassBaseDatos Datos = new ClassBaseDatos();
            // ExisteRegistro must run first, because it sets InsUpd and, for an update, Were.
            ExisteRegistro();
            bool Retorno = Datos.Graba(subs.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false));


            return Retorno;
        }
        //---------------------------------------------------------------------------------
        string[,] ISqlStr()
        {
            Subruti subs = new Subruti();
            // Codigo and Nombre must be non-null because ToString is called on them; PrecioUf is
            // turned to text with the current culture.
            string[,] matriz0 = {{"Codigo",Codigo.ToString(),subs.CampoTipo(Codigo.GetType().ToString())},
                                 {"Cliente",Cliente.ToString(),subs.CampoTipo(Cliente.GetType().ToString())},
                                 {"Nombre",Nombre.ToString(),subs.CampoTipo(Nombre.GetType().ToString())},
                                 {"Aceptado",Aceptado.ToString(),subs.CampoTipo(Aceptado.GetType().ToString())},
                                 {"Hecho",Hecho.ToString(),subs.CampoTipo(Hecho.GetType().ToString())},
                                 {"Pagado",Pagado.ToString(),subs.CampoTipo(Pagado.GetType().ToString())},
                                 {"PrecioUf",PrecioUf.ToString(),subs.CampoTipo(PrecioUf.GetType().ToString())},
                                 {"PrecioPesos",PrecioPesos.ToString(),subs.CampoTipo(PrecioPesos.GetType().ToString())}
                                };
            return matriz0;
        }
        //-------------------------------------------------------------------------------
        private bool ExisteRegistro()
        {
            ClassBaseDatos DBase = new ClassBaseDatos();
            bool Existe = true;
            // The same WHERE on Codigo and Cliente drives both the count and the UPDATE. When no
            // row exists, Were is left as it was and the method returns false.
            if (DBase.ExisteRegistro("SELECT COUNT(Codigo) FROM " + Tabla + DevuelveWere()))
            {
                InsUpd = TipoGrabacion.UPDATE.ToString();
                Were = DevuelveWere();
            }
            else
            {
                InsUpd = TipoGrabacion.INSERT.ToString();
                Existe = false;
            }
            return Existe;
        }
        //--------------------------------------------------------------------------------
    }
}
