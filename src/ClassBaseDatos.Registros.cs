/*
 * Supplies lookup lists, display names, SQL helpers and DataGridView column formats for the forms,
 * working against either SQL Server or Access. TablaCombo serves fixed option lists from RegCombo
 * when the name is a TbVir member, and otherwise queries the table through DatosCbo and
 * TablaConFiltro. NombresCbo, Nombres and LlenaRs turn stored codes into readable names.
 * ExisteRegistro, EliminaRegistro, Graba and Folio each choose a provider by comparing
 * ClassParametros.BaseDatosDefecto with the TipoBd names, open a connection per call, and return
 * their default result when neither name matches. FormateaColumDatagrid chains DevFormatoDatag,
 * TitCampo and TipoCampo, while DevSqlLike builds help-form queries from CamposAyuda and DevStr.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System;
using System.Data.SqlClient;

namespace leerClientes
{
    public partial class ClassBaseDatos
    {
        /// <summary>
        /// Returns the option texts for a virtual table by finding the row whose first element
        /// equals Tabla exactly, case included. For example "Sexo" gives {"Masculino","Femenino"},
        /// and a name with no row gives an empty array rather than null.
        /// </summary>
        public string[] RegCombo(string Tabla)
        {
            string[] RetCombo = new string[0];
            // In each row the first element is the TbVir name used as the key and the rest are the
            // options in display order. TablaCombo numbers the options from 1 in this order, so
            // inserting or reordering an entry changes which text each stored code maps to.
            string[][] aTblCombo =
            {
                new[] { TbVir.ApvTipo.ToString(), "Pesos","Uf","%"},
                new[] { TbVir.EstCivil.ToString(), "Soltero","Casado"},
            new[] { TbVir.FormaPago.ToString(), "Efectivo","Cheque","Depósito","Vale Vista","Ef. Servipag"},
            new[] { TbVir.FormatoContrato.ToString(), "Ver" },
            new[] { TbVir.TipoContrato.ToString(), "Indefinido","Plazo fijo","Obra" },
            new[] { TbVir.TipoCotIsapre.ToString(), "Pesos","Uf","7% mas pesos","7% + uf" },
            new[] { TbVir.TipoCtaBancaria.ToString(), "Corriente","Ahorro","Vista","Rut" },
            new[] { TbVir.TipoGrat.ToString(), "Legal","Sin Gratif.","Pactada" },
            new[] { TbVir.TipoSueldo.ToString(), "Por Mes","Por Dia" },
            new[] { TbVir.Jubilado.ToString(), "No","Si,y no cotiza","Si,y cotiza" },
            new[] { TbVir.Sexo.ToString(), "Masculino","Femenino" },
            new[] { TbVir.TipoHabDesc.ToString(), "Imponible","No Imponible","Descuento" },
            new[] { TbVir.SeInclCcaf.ToString(), "No","Cred.Personales","Conv.Dentales","Leasing Ahorro","Seguro vida","otros","Inp ley 15.386" },
            new[] { TbVir.Moneda.ToString(), "Pesos","Uf" },
            new[] { TbVir.Sectores.ToString(), "A","B","C" },
            new[] { TbVir.EstdadoParc.ToString(), "No vendida","Vendida" },
            new[] { TbVir.TipoMovBco.ToString(), "Deposito","Giro" },
            new[] { TbVir.Quien.ToString(), "ContaUno","Pedro","Lucia","ContaDos" },
            new[] { TbVir.TipoCalc.ToString(), "Bruto","Liquido" },
            new[] { TbVir.CalcHr50.ToString(), "Sobre el Sueldo","Sobre total imponible" },
            new[] { TbVir.TipoHd.ToString(), "Permanente","Cuotas","Una sola vez" },
            new[] { TbVir.MovPerTipo.ToString(), "Contrato Indefinido", "Retiro","Subsidios","Permiso sin goce Sueldo","Incorporac. Lugar trabajo","Accidente trabajo","Contrato plazo fijo","Cambio Contr.pzo.fijo a indefinido",
                                                   "Ausentismo","Reliquidac., premio,bono"},
            new[] { TbVir.Parentezco.ToString(),"Propietario","Conyuge","Hijo","Padre","Madre","Abuelo","Abuela","Cuñado","Amigo","Hermano","otro","suegro"},
                                       new[] { TbVir.GratZona.ToString(), "Sin Grat.Zona", "Grat.Zona Norte", "Grat.Zona Sur" },
            new[] { TbVir.TipoDoc.ToString(), "Fact", "Boleta","Otro" },
            new[] { TbVir.TipoPagoParc.ToString(), "Cuotas","Controles","Gastos","Devolución","Camaras","Reja" }
        };

            foreach (var t in aTblCombo)
            {
                // Rows whose key differs are skipped; the first matching row is used and the break
                // below stops the search.
                if (Tabla != t[0]) continue;
                var iCantEl = t.Length;
                // One less than the row length because element 0 is the key; a row holding only
                // its key would yield an empty array.
                RetCombo = new string[iCantEl - 1];
                for (var i = 1; i < iCantEl; i++)
                {
                    // Option i of the row lands at index i-1, so the result starts with the first
                    // real option.
                    RetCombo[i - 1] = t[i];
                }
                break;
            }

            return RetCombo;
        }
        /// <summary>
        /// Consulta la tabla Clientes y lee campos MAEPRUT,MAEPDIV Y MAEPRAS,MAEPAPE,MAEPAPM
        /// para rellenar Datatable.Columns con el campo csRs
        /// Coincidencia MAEPRUT=Campo CampoRut
        /// </summary>
        /// <param name="Dt">Datatable</param>
        /// <param name="CampoRut">Obtiene coincidencia</param>
        /// <param name="CampoRs">Campo a rellenart</param>
        public void LlenaRs(ref DataTable Dt, string CampoRut, string CampoRs)
        {
            // Reads the whole Clientes table once and matches every row of Dt in memory, so the
            // number of database calls does not grow with Dt.
            var Tbl = TablaConFiltro(new StringBuilder("Select MAEPRUT,MAEPDIV,MAEPRAS,MAEPAPE,MAEPAPM from Clientes"), "");
            DataRow[] Fila;
            var SbMaep = new StringBuilder();

            for (var i = 0; i < Dt.Rows.Count; i++)
            {
                // The Rut value is inserted into the filter expression without quotes, so it is
                // compared as a number against MAEPRUT. Rows with no match keep their current
                // CampoRs value.
                Fila = Tbl.Select("MAEPRUT=" + Dt.Rows[i][CampoRut]);
                if (Fila.Length <= 0) continue;
                // The name starts with MAEPRAS, and each surname is appended after one space only
                // when it is non-blank once trimmed. For example MAEPRAS "ACME", empty MAEPAPE and
                // MAEPAPM "SUR" gives "ACME SUR". Only the first matching client is used.
                SbMaep = new StringBuilder(Fila[0]["MAEPRAS"].ToString().Trim());
                if (Fila[0]["MAEPAPE"].ToString().Trim().Length > 0)
                    SbMaep.Append(" " + Fila[0]["MAEPAPE"].ToString().Trim());
                if (Fila[0]["MAEPAPM"].ToString().Trim().Length > 0)
                    SbMaep.Append(" " + Fila[0]["MAEPAPM"].ToString().Trim());
                Dt.Rows[i][CampoRs] = SbMaep.ToString();
            }
        }
        /// <summary>
        /// Builds a two-column code/description table for a combo box, either from the fixed lists
        /// or from a database query.
        /// </summary>
        public DataTable TablaCombo(string Tabla, string Filtro, params object[] Valores)
        {

            var Tbl = new DataTable();
            string[] Combo;
            // The virtual path is taken only when Tabla is exactly the name of a TbVir member;
            // Filtro and Valores are then not used.
            if (System.Enum.GetNames(typeof(TbVir)).Contains(Tabla))
            {
                Combo = RegCombo(Tabla);
                Tbl.Columns.Add("COD", typeof(string));
                Tbl.Columns.Add("DES", typeof(string));
                for (var i = 0; i < Combo.Length; i++)
                {
                    // The code is the 1-based position stored as text. TipoSueldo, for example,
                    // gives rows ("1","Por Mes") and ("2","Por Dia").
                    Tbl.Rows.Add ((i+1).ToString(),Combo[i]);
                }
            }
            else
            {
                var SbCbo = new StringBuilder("SELECT ");
                // DatosCbo must return at least two column names: the code column first and the
                // description column second.
                Combo = DatosCbo(Tabla);
                // Filtro goes straight after the table name, so it must begin with a space and its
                // own WHERE. With columns {C,N}, table T and an empty filter this produces "SELECT
                // C,TRIM(N) AS N FROM T ORDER BY N". The trimmed description keeps its original
                // column name, so callers can still address it by that name.
                SbCbo.Append(Combo[0] + ",TRIM(" + Combo[1] + ") AS " + Combo[1] + " FROM " + Tabla + Filtro + " ORDER BY " + Combo[1]);
                Tbl = TablaConFiltro(Tabla, SbCbo.ToString(), Valores);
            }

            return Tbl;
        }
        /// <summary>
        /// Devuelve el campo Reg. con codigo Busca de la Tabla o Vista 
        /// </summary>
        /// <param name="Tbl">Nombre de la tabla o Vista</param>
        /// <param name="Busca">Codigo a buscar</param>
        /// <returns>Campo Reg. segun el codigo en Busca</returns>
        public string NombresCbo(string Tbl, string Busca)
        {
            // Returns an empty string when no row matches.
            var Nombres = "";
            var Arreglo = DatosCbo(Tbl);
            // Passes a filter on the code column that names @p0, together with Busca as the single
            // value.
            var TablaNomb = TablaCombo(Tbl, " WHERE " + Arreglo[0] + "=@p0", Busca);
            // Also filters the returned rows in memory, comparing the code column with Busca
            // quoted as a string literal; only the first match supplies the description.
            var RsmDr = TablaNomb.Select(Arreglo[0] + "='" + Busca + "'");
            if (RsmDr.Length > 0)
            {
                Nombres = RsmDr[0][Arreglo[1]].ToString();
            }
            return Nombres;
        }
        /// <summary>
        /// Devuelve el nombre dependiendo la tabla y el codigo a buscar
        /// </summary>
        /// <param name="Tabla">Tabla: propart:Chipac,tablart:chiparnum</param>
        /// <param name="Busqueda">Codigo a Buscar</param>
        /// <returns></returns>
        public string Nombres(string Tabla, string Busqueda)
        {
            var Nombres = "";
            var Tbl = new DataTable();
            var Sb = new StringBuilder("SELECT ");
            // Each known table selects its name column(s) and filters its key column through @p0.
            switch (Tabla)
            {
                case "PROVEED":
                    Sb.Append("MAEPREL FROM " + Tabla);
                    Sb.Append(" WHERE MAEPRUT=@p0");
                    break;
                case "MAEP_10":
                case "CLIENTES":
                    Sb.Append("MAEPRAS,MAEPAPE,MAEPAPM FROM " + Tabla);
                    Sb.Append(" WHERE MAEPRUT=@p0");
                    break;
                case "PLCUENT":
                    Sb.Append("PCTNOMB FROM PLCUENT ");
                    Sb.Append(" WHERE PCTCODI=@p0");
                    break;
                case "CECOSTO":
                    Sb.Append("COSNOMB FROM " + Tabla);
                    Sb.Append(" WHERE COSCODI=@p0");
                    break;
                case "HABDESC":
                    Sb.Append("HDDESCRI FROM " + Tabla);
                    Sb.Append(" WHERE HDCODIG=@p0");
                    break;
                case "ISAPRE":
                    Sb.Append("ISNOMBRE FROM " + Tabla);
                    Sb.Append(" WHERE ISCODIGO=@p0");
                    break;
            }

            // Runs with an empty table name and Busqueda as the value for the statement's @p0.
            Tbl = TablaConFiltro("", Sb.ToString(), Busqueda);
            if (Tbl.Rows.Count > 0)
            {
                // The two client tables return three name parts; every other case returns a single
                // column.
                if (Tabla == "MAEP_10" || Tabla == "CLIENTES")
                {
                    // Joins the three parts with single spaces even when a part is empty, unlike
                    // LlenaRs. "X" with two empty surnames gives "X" followed by two spaces, and
                    // DBNull parts become empty text.
                    Nombres = Tbl.Rows[0]["MAEPRAS"] + " " + Tbl.Rows[0]["MAEPAPE"] + " " + Tbl.Rows[0]["MAEPAPM"];
                }
                else
                {
                    Nombres = Tbl.Rows[0][0].ToString();
                }

            }
            else
            {
                // "NO EXISTE" is returned as text when no row matches, so callers cannot tell this
                // apart from a stored name with the same text.
                Nombres = "NO EXISTE";
            }

            return Nombres;
        }

        /// <summary>
        /// Se usa para ver el CAST de Int o conteo de Registros
        /// </summary>
        /// <param name="Sql">Comando SQL a buscar Registros existentes</param>
        /// <returns>true = Registro existe</returns>
        public bool ExisteRegistro(string Sql)
        {
            // Sql should return one value convertible to int, such as a COUNT(*) or a CAST. Any
            // result other than 0 means true, including a negative one.
            var Existe = true;
            int iContador = 0;

            //Segun que base de datos
            if (ClassParametros.BaseDatosDefecto == TipoBd.SqlServer.ToString())
            {
                var Con = new SqlConnection(ClassParametros.ConexionDefecto);
                var Cmd = new SqlCommand(Sql, Con);
                // Open sits outside the try, so a failure to connect reaches the caller instead of
                // being turned into false.
                Con.Open();
                try
                {
                    // A null result converts to 0. A DBNull result makes Convert throw, and the
                    // catch leaves the counter at 0, so both cases report that the record does not
                    // exist.
                    iContador = Convert.ToInt32(Cmd.ExecuteScalar());
                }
                catch
                {
                }
                Con.Close();
            }
            else if (ClassParametros.BaseDatosDefecto == TipoBd.Access.ToString())
            {
                var Con = new OleDbConnection(ClassParametros.ConexionDefecto);
                var Cmd = new OleDbCommand(Sql, Con);
                Con.Open();
                try
                {
                    iContador = Convert.ToInt32(Cmd.ExecuteScalar());
                }
                catch
                {
                }
                Con.Close();
            }
            if (iContador == 0)
            {
                Existe = false;
            }
            return Existe;
        }
        /// <summary>
        /// Elimina Registro dependiendo de la condicion where
        /// </summary>
        /// <param name="Tabla">Tabla a Eliminar</param>
        /// <param name="Were">Condicion Where</param>
        /// <returns>true es correcto</returns>
        public bool EliminaRegistro(string Tabla, string Were)
        {
            var Correcto = true;
            var cSub = new Subruti();

            // Subruti.SqlGraba builds the DELETE text from the table and the Were condition; the
            // field array it receives is empty.
            var Sb = new StringBuilder(cSub.SqlGraba(Tabla, new string[1, 0], TipoGrabacion.DELETE.ToString(), Were, false));

            if (ClassParametros.BaseDatosDefecto == TipoBd.SqlServer.ToString())
            {
                // This branch connects with ConexionSqlServer, whereas ExisteRegistro and Folio
                // use ConexionDefecto for the same provider.
                var Con = new SqlConnection(ClassParametros.ConexionSqlServer);
                var Cmd = new SqlCommand("", Con);
                Con.Open();
                try
                {
                    Cmd.CommandText = Sb.ToString();
                    // The affected-row count is ignored, so a DELETE that matches no rows still
                    // returns true. False means only that execution threw.
                    Cmd.ExecuteNonQuery();
                }
                catch
                {
                    Correcto = false;
                }
                Con.Close();
            }
            else if (ClassParametros.BaseDatosDefecto == TipoBd.Access.ToString())
            {
                var Con = new OleDbConnection(ClassParametros.ConexionDefecto);
                var Cmd = new OleDbCommand("", Con);
                Con.Open();
                try
                {
                    Cmd.CommandText = Sb.ToString();
                    Cmd.ExecuteNonQuery();
                }
                catch
                {
                    Correcto = false;
                }
                Con.Close();
            }
            return Correcto;
        }
        /// <summary>
        /// Ejecuta cadena sql
        /// </summary>
        /// <param name="Sql">Insert,Delete ,Update ,Select</param>
        /// <returns></returns>
        public bool Graba(string Sql)
        {
            // Runs a single statement inside its own transaction and returns true once it commits.
            bool Correcto = true;
            //Segun que base de datos
            if (ClassParametros.BaseDatosDefecto == TipoBd.SqlServer.ToString())
            {
                var Con = new SqlConnection(ClassParametros.ConexionSqlServer);
                var Cmd = new SqlCommand("", Con);
                Con.Open();
                // The transaction is started on the open connection and must be assigned to the
                // command before execution; a SqlCommand run on a connection with a pending local
                // transaction but no Transaction set throws.
                var Tran = Con.BeginTransaction();
                Cmd.Transaction = Tran;

                try
                {
                    Cmd.CommandText = Sql;
                    Cmd.ExecuteNonQuery();
                    Tran.Commit();
                }
                catch (Exception ex)
                {
                    Correcto = false;
                    // On failure the error text is shown to the user before the rollback is
                    // attempted.
                    MessageBox.Show(ex.Message);
                    try
                    {
                        // Any error from the rollback itself is swallowed, so the caller sees only
                        // the false result.
                        Tran.Rollback();
                    }
                    catch { };

                }
                Con.Close();
            }
            else if (ClassParametros.BaseDatosDefecto == TipoBd.Access.ToString())
            {
                var Con = new OleDbConnection(ClassParametros.ConexionDefecto);
                var Cmd = new OleDbCommand("", Con);
                Con.Open();
                // The Access branch follows the same order: open, begin, attach to the command,
                // execute, then commit or roll back.
                var Tran = Con.BeginTransaction();
                Cmd.Transaction = Tran;

                try
                {
                    Cmd.CommandText = Sql;
                    Cmd.ExecuteNonQuery();
                    Tran.Commit();
                }
                catch (Exception ex)
                {
                    Correcto = false;
                    // The message box is shown here as well, so both providers report failures the
                    // same way.
                    MessageBox.Show(ex.Message);
                    try
                    {
                        Tran.Rollback();
                    }
                    catch
                    {        
                    }

                }
                Con.Close();
            }
            return Correcto;
        }
        /// <summary>
        /// Optener el folio para la Tabla dependiendo el comando WHERE
        /// </summary>
        /// <param name="Tabla">Ej: PlanCuentas</param>
        /// <param name="WereF">Ej: WHERE PCTCODI LIKE...</param>
        /// <returns></returns>
        public int Folio(string Tabla, string WereF)
        {
            // Returns the current maximum number found, not an incremented one.
            int Numero = 0;

            var Sb = new StringBuilder("SELECT MAX(");
            // LIBROCOMPRAS reads the highest FacFolio and OC reads the highest FacNumero.
            if (Tabla == Tablas.LIBROCOMPRAS.ToString())
            {
                Sb.Append("FacFolio)");
            }
            else if (Tabla == Tablas.OC.ToString())
            {
                Sb.Append("FacNumero)");
            }

            // WereF follows the table name after one space and must carry its own WHERE, for
            // example "WHERE PCTCODI LIKE ...".
            Sb.Append(" FROM " + Tabla + " " + WereF);
            if (ClassParametros.BaseDatosDefecto == TipoBd.SqlServer.ToString())
            {
                var Con = new SqlConnection(ClassParametros.ConexionDefecto);
                var Cmd = new SqlCommand(Sb.ToString(), Con);
                Con.Open();
                try
                {
                    // On an empty selection MAX yields NULL, which reaches Convert as DBNull and
                    // throws; the catch keeps Numero at 0.
                    Numero = Convert.ToInt32(Cmd.ExecuteScalar());
                }
                catch
                {
                }
                Con.Close();
            }

            else if (ClassParametros.BaseDatosDefecto == TipoBd.Access.ToString())
            {
                var Con = new OleDbConnection(ClassParametros.ConexionDefecto);
                var Cmd = new OleDbCommand(Sb.ToString(), Con);
                Con.Open();

                try
                {
                    Numero = Convert.ToInt32(Cmd.ExecuteScalar());
                }
                catch
                {
                }
                Con.Close();
            }

            return Numero;
        }
        /// <summary>
        /// Devuelve los Formatos para llenar el Datagrid
        /// </summary>
        /// <param name="Tabla">Tabla</param>
        /// <returns>Nombre, Titulo ,tipo: c(character),n(numerico)</returns>
        public string[,] DevFormatoDg(string Tabla)
        {
            // The result always has two rows. Row i takes the i-th DatosCbo column name and the
            // title "Código"; the first column is typed "n" and every later one "c".
            string[,] Formato = new string[2, 3];

            string[] Datos = DatosCbo(Tabla);
            for (int i = 0; i <= Datos.Length - 1; i++)
            {

                Formato[i, 0] = Datos[i];
                Formato[i, 1] = "Código";
                if (i == 0)
                {
                    Formato[i, 2] = "n";
                }
                else
                {
                    Formato[i, 2] = "c";
                }
            }

            return Formato;

        }
        /// <summary>
        /// Sizes the rows to Dt's column count, but fills only as many rows as DatosCbo returns;
        /// any remaining rows stay null.
        /// </summary>
        public string[,] DevFormatoDg(string Tabla, DataTable Dt)
        {
            string[,] Formato = new string[Dt.Columns.Count, 3];

            string[] Datos = DatosCbo(Tabla);
            for (int i = 0; i <= Datos.Length - 1; i++)
            {

                Formato[i, 0] = Datos[i];
                Formato[i, 1] = "Código";
                if (i == 0)
                {
                    Formato[i, 2] = "n";
                }
                else
                {
                    Formato[i, 2] = "c";
                }
            }

            return Formato;

        }
        /// <summary>
        /// Del DataTable se toman los nombre de columnas, titulos y tipos
        /// </summary>
        /// <param name="Tabla">Tabla DataTable</param>
        /// <param name="Dt">DataTable</param>
        /// <returns>arreglo del datagrid</returns>
        public string[,] DevFormatoDatag(string Tabla, DataTable Dt)
        {

            // Campos supplies the field metadata that TitCampo searches for column titles.
            var Cmp = Campos(Tabla, false);


            var Columnas = Dt.Columns;
            var Formato = new string[Columnas.Count, 3];
            var i = 0;
            // Produces one {name, title, type code} row per Dt column, in column order. This is
            // the array FormateaColumDatagrid consumes.
            while (i < Columnas.Count)
            {
                Formato[i, 0] = Columnas[i].ColumnName;
                Formato[i, 1] = TitCampo(Columnas[i].ColumnName, Cmp);
                Formato[i, 2] = TipoCampo(Columnas[i].DataType.ToString());
                i++;
            }


            return Formato;

        }
        /// <summary>
        /// Returns the title stored in column 4 of the matching Cmp row, or the field name itself
        /// when there is no match, when that title is empty, or when Cmp has fewer than five
        /// columns. The search stops at the first row whose first column equals NombreCampo.
        /// </summary>
        private string TitCampo(string NombreCampo, string[,] Cmp)
        {
            var T = NombreCampo;
            if (Cmp.GetLength(1) > 3)
            {
                for (var i = 0; i < Cmp.GetLength(0); i++)
                {
                    if (Cmp[i, 0] == NombreCampo)
                    {
                        if (Cmp[i, 4] != "")
                        {
                            T = Cmp[i, 4];
                        }
                        break;
                    }
                }
            }
            return T;
        }
        /// <summary>
        /// Captura el tipo de dato tipo string
        /// </summary>
        /// <param name="DtType">DataColumnCollection de un DataTable</param>
        /// <returns></returns>
        public string TipoCampo(string DtType)
        {
            // Maps a .NET type name to a grid type code, ignoring case: Int32, Int64 and Double
            // give "n", DateTime gives "f" and String gives "t". Any other type, such as
            // "System.Decimal", falls back to "t".
            var RetCampo = "t";
            var DataType = DtType.ToUpper();

            string[,] TipoCam = {
                {"SYSTEM.INT32","n"},{"SYSTEM.INT64","n"},{"SYSTEM.STRING","t"},{"SYSTEM.DATETIME","f"},{"SYSTEM.DOUBLE","n"}
                                };
            for (var i = 0; i < TipoCam.GetLength(0); i++)
            {
                if (TipoCam[i, 0] == DataType)
                {
                    RetCampo = TipoCam[i, 1];
                    break;
                }
            }

            return RetCampo;
        }
        /// <summary>
        /// Formatea las columas dependiendo de su tipo
        /// Arreglo[Nombre,Titulo,tipo]
        /// </summary>
        /// <param name="Tabla">Tabla: Propar,chipac</param>
        /// <param name="Datag">Datagridview</param>
        public void FormateaColumDatagrid(string Tabla, ref DataGridView Datag, DataTable Dt)
        {
            // Column headers are centred. Each name in the format array must exist in
            // Datag.Columns, because it is looked up by name.
            var Arreglo = DevFormatoDatag(Tabla, Dt);
            var Grilla = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleCenter };
            Datag.ColumnHeadersDefaultCellStyle = Grilla;
            for (var i = 0; i < Arreglo.GetLength(0); i++)
            {
                Datag.Columns[Arreglo[i, 0]].HeaderText = Arreglo[i, 1];
                // The codes that arrive through DevFormatoDatag are only n, t or f; "t" has no
                // case here, so those columns keep the grid's existing format and alignment.
                switch (Arreglo[i, 2])
                {
                    case "c":
                        Datag.Columns[Arreglo[i, 0]].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleLeft;
                        break;
                    case "n":
                        // "n0" adds group separators and no decimals, so 1234.5 shows as 1,235
                        // with the current culture's separators.
                        Datag.Columns[Arreglo[i, 0]].DefaultCellStyle.Format = "n0";
                        Datag.Columns[Arreglo[i, 0]].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                        break;
                    case "cta":
                        Datag.Columns[Arreglo[i, 0]].DefaultCellStyle.Format = "##-##-###";
                        Datag.Columns[Arreglo[i, 0]].DefaultCellStyle.Alignment =
                         DataGridViewContentAlignment.MiddleRight;
                        break;
                    case "f":
                        Datag.Columns[Arreglo[i, 0]].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                        break;
                    case "1":
                        // The codes "1" to "4" set the number of decimals. "0,0.0" shows 1234.56
                        // as 1,234.6, and "0,0.0000" keeps four places.
                        Datag.Columns[Arreglo[i, 0]].DefaultCellStyle.Format = "0,0.0";
                        Datag.Columns[Arreglo[i, 0]].DefaultCellStyle.Alignment =
                        DataGridViewContentAlignment.MiddleRight;
                        break;
                    case "2":
                        Datag.Columns[Arreglo[i, 0]].DefaultCellStyle.Format = "n2";
                        Datag.Columns[Arreglo[i, 0]].DefaultCellStyle.Alignment =
                        DataGridViewContentAlignment.MiddleRight;
                        break;
                    case "3":
                        Datag.Columns[Arreglo[i, 0]].DefaultCellStyle.Format = "n3";
                        Datag.Columns[Arreglo[i, 0]].DefaultCellStyle.Alignment =
                        DataGridViewContentAlignment.MiddleRight;
                        break;
                    case "4":
                        Datag.Columns[Arreglo[i, 0]].DefaultCellStyle.Format = "0,0.0000";
                        Datag.Columns[Arreglo[i, 0]].DefaultCellStyle.Alignment =
                        DataGridViewContentAlignment.MiddleRight;
                        break;
                }
            }

        }

        /// <summary>
        /// Hides every named column; each name must be a column of Datag.
        /// </summary>
        public void NoMostrarColumna(string[] Campos, ref DataGridView Datag)
        {
            for (var i = 0; i < Campos.Length; i++)
            {
                Datag.Columns[Campos[i]].Visible = false;
            }

        }
        /// <summary>
        /// Prepara conexion con el filtro LIKE para los formularios de ayuda
        /// </summary>
        /// <param name="TablaL">Tabla(usar los enum de la tabla Tablas)</param>
        /// <param name="Codigo">Codigo en el formulario o Nombre</param>
        /// <param name="Filtro">String a filtrar</param>
        /// <returns>Where del select</returns>
        public string DevSqlLike(string TablaL, bool Codigo, string Filtro)
        {
            // Doubles single quotes so the filter can sit inside a quoted SQL literal; "d'Or"
            // becomes "d''Or".
            Filtro = Filtro.Replace("'", "''");
            var T = CamposAyuda(TablaL, false);
            var CampoBuscado = T.Split(',');
            // A blank or whitespace-only filter returns only this SELECT, with no WHERE and no
            // ORDER BY.
            var SbSel = new StringBuilder("SELECT " + CamposAyuda(TablaL, false) + " FROM " + TablaL);
            var SbLike = new StringBuilder();
            string BaseDatos = ClassParametros.BaseDatosDefecto;
            if (Filtro.Trim().Length > 0)
            {
                if (Filtro.Trim().Length > 0)
                    SbLike.Append(" WHERE ");
                // Codigo true searches the first help field, the code. False searches the name
                // field(s) in upper case, though the filter text itself is not upper-cased here.
                if (Codigo)
                {
                    switch (TablaL)
                    {
                        case "PLCUENT":
                            SbLike.Append("PCTCODI>0 AND ");
                            // DevStr leaves the function open and this line closes it. For Access
                            // the fragment becomes MID(TRIM(STR(INT(PCTCODI))),5,3)<>'000', and
                            // for SQL Server SUBSTRING(STR((PCTCODI)),5,3)<>'000', which excludes
                            // codes whose characters 5 to 7 read '000'.
                            SbLike.Append(DevStr("Subst", BaseDatos, "PCTCODI") + ")),5,3)<>'000' AND ");
                            SbLike.Append(CampoBuscado[0] + " LIKE '%" + Filtro + "%'");
                            SbLike.Append(" ORDER BY PCTCODI");
                            break;
                        default:
                            if (Filtro.Trim().Length > 0)
                            {
                                SbLike.Append(CampoBuscado[0] + " LIKE '%" + Filtro + "%'");
                            }
                            break;
                    }

                }
                else
                {
                    switch (TablaL)
                    {
                        case "CLIENTES":
                            if (Filtro.Trim().Length > 0)
                            {
                                // Builds UPPER (or UCASE) of the name plus both surnames joined
                                // with spaces. The bracket opened by DevStr closes just before
                                // LIKE, so the whole concatenation is upper-cased.
                                SbLike.Append(DevStr("Uper", BaseDatos, CampoBuscado[2]));
                                // Each surname is wrapped in a NULL-to-space expression, so one
                                // missing surname does not turn the joined expression into NULL.
                                SbLike.Append("+' '+ " + DevStr("Case", BaseDatos, "CApPaterno"));
                                SbLike.Append("+' '+" + DevStr("Case", BaseDatos, "CApMaterno"));
                                SbLike.Append(") LIKE '%" + Filtro + "%'");
                            }
                            SbLike.Append(" ORDER BY CNombreRs,CApPaterno,CApMaterno");
                            break;
                        case "Empresas":
                            if (Filtro.Trim().Length > 0)
                            {
                                // Same pattern as for CLIENTES, using the Empresas name and
                                // surname columns.
                                SbLike.Append(DevStr("Uper", BaseDatos, CampoBuscado[2]));
                                SbLike.Append("+' '+ " + DevStr("Case", BaseDatos, "EmApPaterno"));
                                SbLike.Append("+' '+" + DevStr("Case", BaseDatos, "EmpMaterno"));
                                SbLike.Append(") LIKE '%" + Filtro + "%'");
                            }
                            SbLike.Append(" ORDER BY EmNombreRs,EmApPaterno,EmpMaterno");
                            break;
                        case "PLCUENT":
                            SbLike.Append("PCTCODI>0 AND ");
                            SbLike.Append(DevStr("Subst", BaseDatos, "PCTCODI") + ")),5,3)<>'000' AND ");
                            // Matches on the upper-cased account name, keeping the same exclusions
                            // on the account code.
                            SbLike.Append(DevStr("Uper", BaseDatos, CampoBuscado[1]));
                            SbLike.Append(") LIKE '%" + Filtro + "%'");
                            SbLike.Append(" ORDER BY PCTNOMB");
                            break;
                        default:
                            if (Filtro.Trim().Length > 0)
                            {
                                // For other tables the match is on the upper-cased second help
                                // field, and results are ordered by the first.
                                SbLike.Append(DevStr("Uper", ClassParametros.BaseDatosDefecto, CampoBuscado[1]));
                                SbLike.Append(") LIKE '%" + Filtro + "%'");
                            }
                            SbLike.Append(" ORDER BY " + CampoBuscado[0]);
                            break;
                    }
                }
            }


            // Concatenating the StringBuilder with a string calls its ToString, so the SELECT and
            // the WHERE part form a single statement.
            return SbSel + SbLike.ToString();
        }
        /// <summary>
        /// Deviele campos de busqueda en formularios de ayuda para la tabla o Vista
        /// </summary>
        /// <param name="TablaC">Tabla,Vista</param>
        /// <param name="WereBusca">false solo par codigo con nombre alreves true codigo con nombre</param>
        /// <returns>string con campos a buscar codigo,nombre</returns>
        private string CamposAyuda(string TablaC, bool WereBusca)
        {
            // Returns the help-form field list as comma-separated text with the code first.
            // CLIENTES and Empresas list five fields, with the name at index 2, which DevSqlLike
            // relies on.
            var RetCampos = "";
            if (TablaC == Tablas.CentroCosto.ToString())
            {
                RetCampos = "CcCodigo,CcNombre ";
            }
            else if (TablaC == Tablas.CentroFamilia.ToString())
            {
                RetCampos = "CcFamCodigo,CcFamNombre ";
            }
            else if (TablaC == Tablas.CentroGranFam.ToString())
            {
                RetCampos = "CcGranFamCodigo,CcGranFamNombre ";
            }
            else if (TablaC == Tablas.CLIENTES.ToString())
            {
                RetCampos = "CRut,CDv,CNombreRs,CApPaterno,CApMaterno";
            }
            else if (TablaC == Tablas.Empresas.ToString())
            {
                RetCampos = "EmRut,EmDv,EmNombreRs,EmApPaterno,EmpMaterno";
            }
            else if (TablaC == Tablas.PLCUENT.ToString())
            {
                RetCampos = "PCTCODI,PCTNOMB";
            }
            else
            {
                // Other tables fall back to the first two DatosCbo columns.
                var Campos = DatosCbo(TablaC);
                RetCampos = Campos[0] + "," + Campos[1];
            }

            return RetCampos;
        }
        /// <summary>
        /// Returns a provider-specific SQL fragment, or an empty string when Cual or Lenguaje is
        /// unknown. "Case" is complete, for example IIF(X IS NULL,' ',X) on Access, while "Uper"
        /// and "Subst" leave parentheses open for the caller to close.
        /// </summary>
        private string DevStr(string Cual, string Lenguaje, string Campo)
        {
            var RetStr = "";
            switch (Cual)
            {
                case "Case":
                    switch (Lenguaje)
                    {
                        case "Access":
                            RetStr = "IIF(" + Campo + " IS NULL,' '," + Campo + ")";
                            break;
                        case "SqlServer":
                            RetStr = " CASE WHEN " + Campo + " IS NULL THEN ' ' ELSE " + Campo + " END ";
                            break;
                    }
                    break;
                case "Uper":
                    switch (Lenguaje)
                    {
                        case "Access":
                            RetStr = "UCASE(" + Campo;
                            break;
                        case "SqlServer":
                            RetStr = "UPPER(" + Campo;
                            break;
                    }
                    break;
                case "Subst":
                    switch (Lenguaje)
                    {
                        case "Access":
                            RetStr = "MID(TRIM(STR(INT(" + Campo + ")";
                            break;
                        case "SqlServer":
                            RetStr = "SUBSTRING(STR((" + Campo;
                            break;
                    }
                    break;
            }


            return RetStr;
        }
        /// <summary>
        /// Trae tabla o vista que debe ser buscada por los algoritmos en tabla principal
        /// </summary>
        /// <param name="Tabla">Tabla</param>
        /// <param name="Dbf">True =consulta sql Server false = visual fox</param>
        /// <returns>True =consulta sql Server false = visual fox</returns>
        public string TablasEquivalentes(string Tabla, bool Dbf)
        {
            // Translates between the uppercase table names and the Tablas names, returning an
            // empty string when there is no pair.
            var NuevaTabla = "";
            var Equivalencias = new Dictionary<string, string>
            {
                {"CARGOS",Tablas.Cargos.ToString()},
                {"PROVEED", Tablas.CLIENTES.ToString()},
                {"PLCUENT",Tablas.PLCUENT.ToString()},
                {"CECOSTO",Tablas.CentroCosto.ToString()},
                {"MAEP_10",Tablas.Empresas.ToString()},
                {"BANCOS",Tablas.Bancos.ToString()},
                  {"ISAPRE",Tablas.Isapre.ToString()}
            };
           
                foreach (var kvp in Equivalencias)
                {
                    // With Dbf true the name is looked up by key, so "PROVEED" gives "CLIENTES".
                    // With Dbf false it is looked up by value, so "CLIENTES" gives back "PROVEED".
                    if (Dbf)
                    {
                        if (kvp.Key != Tabla) continue;
                        NuevaTabla = kvp.Value;
                        break;
                    }

                    if (kvp.Value != Tabla) continue;
                    NuevaTabla = kvp.Key;
                    break;
                }
            
            return NuevaTabla;
        }
        /// <summary>
        /// Recupera el logo de la empresa de la base de datos
        /// </summary>
        /// <param name="Rut">Rut empresa</param>
        /// <returns>Logo de la empresa</returns>
        public byte[] RecuperaLogo(string Rut)
        {
            // When the company has no row, or its logo is DBNull, the result is this one-byte
            // array rather than null or an empty array.
            byte[] Buffer = new byte[1];
            var TblLogo = TablaConFiltro(Tablas.Empresas.ToString(), "SELECT  EmClogo FROM Empresas WHERE EmRut=" + Rut);
            if (TblLogo.Rows.Count > 0)
            {
                if (TblLogo.Rows[0]["EmClogo"] != DBNull.Value)
                {
                    // The stored value is cast directly to byte[], so the column must hold binary
                    // data.
                    Buffer = (byte[])TblLogo.Rows[0]["EmClogo"];
                }
            }

            return Buffer;
        }
    }
}
