/*
 * Keeps bank account setup records and reconciles accounting voucher lines against bank
 * statements, called cartolas. The private fields hold one account plus the current company, year,
 * ledger account and statement number, and every query builds its WHERE clause from them, so
 * callers set these before loading, saving or reconciling. Account rows get a bank name from a
 * separate bank code table. Voucher lines are read from CompNoConcil and Comprobantes with one
 * shared filter, and statement numbers are written into cbtCartola of Comprobantes.
 * CartConciliadas packs the current statement's lines and per-statement totals with a running
 * balance into DsCartsConc.
 */
using System;
using System.Text;
using System.Data;
using System.Globalization;

namespace leerClientes
{
    class ClassLibroBanco
    {
        private int BcCliente = 0;
        private int BcEmpresa = 0;
        private string BcNroCta = "";
        private string BcEjecutivo = "";
        private string BcTelefono = "";
        private string BcCorreo = "";
        private string BcDireccion = "";
        private string BcComuna = "";
        private string Bcsucursal = "";
        private int BcCodigo = 0;
        private int BcCtaContable = 0;
        private int BcTipo = 0;

        bool DBF;
        string Tabla = Tablas.BancosConfig.ToString();
        string InsUpd;
        string Were;
        /// <summary>
        /// Last table loaded by RecuperaCuentas or RecuperaCta; LlenaClase copies its first row
        /// into the account fields.
        /// </summary>
        DataTable DtDbf;
        /// <summary>
        /// Bank code table loaded by RecuperaCuentas and searched by NombreBco, so it is empty
        /// until RecuperaCuentas has run once.
        /// </summary>
        DataTable DtCodBcos;
        /// <summary>
        /// Movement table kept from the last RecuperaMovtos call, with the column order and Ok
        /// column that method sets.
        /// </summary>
        DataTable DtMov;
        DataSet DsCartsConc;
        /// <summary>
        /// Concatenated unquoted into every cbtAño filter, so it must hold numeric text.
        /// </summary>
        string Año;
        /// <summary>
        /// Read by RecuperaMovtos: index 1 keeps only unreconciled lines (cbtCartola=0); otherwise
        /// index 2 keeps only lines of Cartola; with both false no statement filter is added. Index
        /// 0 is not read in this class.
        /// </summary>
        bool[] Mostrar = { true, false, false };
        /// <summary>
        /// Current statement number, used as the value written by GrabaCartola and as the filter in
        /// RecuperaMovtos and CartConciliadas.
        /// </summary>
        int Cartola;

        #region propiedades

        public int BcEmpresa_
        {
            get { return BcEmpresa; }
            set { BcEmpresa = value; }
        }
        public string BcNroCta_
        {
            get { return BcNroCta; }
            set { BcNroCta = value; }
        }
        public string BcEjecutivo_
        {
            get { return BcEjecutivo; }
            set { BcEjecutivo = value; }
        }
        public string BcTelefono_
        {
            get { return BcTelefono; }
            set { BcTelefono = value; }
        }
        public string BcCorreo_
        {
            get { return BcCorreo; }
            set { BcCorreo = value; }
        }
        public string BcDireccion_
        {
            get { return BcDireccion; }
            set { BcDireccion = value; }
        }
        public string BcComuna_
        {
            get { return BcComuna; }
            set { BcComuna = value; }
        }
        public string Bcsucursal_
        {
            get { return Bcsucursal; }
            set { Bcsucursal = value; }
        }
        public int BcCodigo_
        {
            get { return BcCodigo; }
            set { BcCodigo = value; }
        }
        public int BcCtaContable_
        {
            get { return BcCtaContable; }
            set { BcCtaContable = value; }
        }
        public DataTable DtMov_
        {
            get { return DtMov; }
        }
        public DataTable DtDbf_
        {
            get { return DtDbf; }
        }
        public string Año_
        {
            get { return Año; }
            set { Año = value; }
        }
        public bool[] Mostrar_
        {
            get { return Mostrar; }
            set { Mostrar = value; }
        }
        public int Cartola_
        {
            get { return Cartola; }
            set { Cartola = value; }
        }
        public DataSet DsCartsConc_
        {
            get { return DsCartsConc; }
        }
        public int BcTipo_
        {
            get { return BcTipo; }
            set { BcTipo = value; }
        }
        #endregion

        #region constructor
        /// <summary>
        /// Runs ValidaBd for the bank setup table, Comprobantes and CompNoConcil before any query
        /// in this class touches them.
        /// </summary>
        public ClassLibroBanco()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();

            Bd.ValidaBd(Tabla);
            Bd.ValidaBd(Tablas.Comprobantes.ToString());
            Bd.ValidaBd("CompNoConcil");
        }
        #endregion

        #region recupera

        /// <summary>
        /// Returns every account of the current company, because DevuelveWere(true) drops the
        /// ledger account filter. It adds a BancoNomb column and fills it per row from the bank
        /// code table, then keeps the result in the DtDbf field.
        /// </summary>
        public DataTable RecuperaCuentas()
        {
            ClassBaseDatos baseDatos = new ClassBaseDatos();
            DataTable DtDbf = baseDatos.TablaConFiltro(Tabla, "Select * from " + Tabla + DevuelveWere(true));
            DtDbf.Columns.Add("BancoNomb", typeof(string));

            // cargo nombre de banco
            ClassBancos classBco = new ClassBancos();
            // Must load before the loop, since NombreBco searches DtCodBcos for each row's
            // BcCodigo.
            DtCodBcos = classBco.RecuperaTabla();
            for (int d = 0; d < DtDbf.Rows.Count; d++)
            {
                DtDbf.Rows[d]["BancoNomb"] = NombreBco(DtDbf.Rows[d]["BcCodigo"].ToString());
            }

            this.DtDbf = DtDbf;
            return DtDbf;
        }

        /// <summary>
        /// Reads all rows with no company filter and leaves the fields unchanged.
        /// </summary>
        public DataTable RecuperaTabla()
        {
            ClassBaseDatos baseDatos = new ClassBaseDatos();
            DataTable DtDbf = baseDatos.TablaConFiltro(Tabla, "Select * from " + Tabla);

            return DtDbf;
        }

        /// <summary>
        /// Loads the account matching both BcEmpresa and BcCtaContable, then copies its first row
        /// into the fields, or clears them when nothing matches.
        /// </summary>
        public DataTable RecuperaCta()
        {
            ClassBaseDatos baseDatos = new ClassBaseDatos();
            DataTable DtDbf = baseDatos.TablaConFiltro(Tabla, "Select * from " + Tabla + DevuelveWere(false));

            this.DtDbf = DtDbf;
            LlenaClase(false);
            return DtDbf;
        }

        #endregion

        #region funciones
        /// <summary>
        /// With limpia true it resets every account field except BcEmpresa, so the company filter
        /// survives. With false it clears first and then copies row 0, so no stale value remains
        /// when the table is empty. Numeric columns go through TryParse, which leaves 0 for blank
        /// or non-numeric text.
        /// </summary>
        void LlenaClase(bool limpia)
        {
            if (limpia)
            {
                BcCliente = 0;
                BcNroCta = "";
                BcEjecutivo = "";
                BcTelefono = "";
                BcCorreo = "";
                BcDireccion = "";
                BcComuna = "";
                Bcsucursal = "";
                BcCodigo = 0;
                BcCtaContable = 0;
                BcTipo = 0;
            }
            else
            {
                LlenaClase(true);
                if (DtDbf.Rows.Count > 0)
                {
                    int.TryParse(DtDbf.Rows[0]["BcCliente"].ToString(), out BcCliente);
                    BcNroCta = DtDbf.Rows[0]["BcNroCta"].ToString().Trim();
                    BcEjecutivo = DtDbf.Rows[0]["BcEjecutivo"].ToString().Trim();
                    BcTelefono = DtDbf.Rows[0]["BcTelefono"].ToString().Trim();
                    BcCorreo = DtDbf.Rows[0]["BcCorreo"].ToString().Trim();
                    BcDireccion = DtDbf.Rows[0]["BcDireccion"].ToString().Trim();
                    BcComuna = DtDbf.Rows[0]["BcComuna"].ToString().Trim();
                    Bcsucursal = DtDbf.Rows[0]["Bcsucursal"].ToString().Trim();
                    int.TryParse(DtDbf.Rows[0]["BcCodigo"].ToString(), out BcCodigo);
                    int.TryParse(DtDbf.Rows[0]["BcCtaContable"].ToString(), out BcCtaContable);
                    int.TryParse(DtDbf.Rows[0]["BcTipo"].ToString(), out BcTipo);
                }
            }
        }

        /// <summary>
        /// Builds combo data of the ledger accounts used by the company's bank accounts: Cod is the
        /// ledger code and Des is the code plus the name returned by Nombres for PLCUENT, e.g. 1101
        /// named Banco gives "1101 Banco". Two bank accounts on the same ledger account yield two
        /// rows. It also replaces DtDbf and DtCodBcos through RecuperaCuentas.
        /// </summary>
        public DataTable BcosCtaContable()
        {
            DataTable DtCtasCont = new DataTable();
            DtCtasCont.Columns.Add("Cod", typeof(int));
            DtCtasCont.Columns.Add("Des", typeof(string));
            string[] Datos = { "", "" };

            DataTable DtCuentas = RecuperaCuentas();
            ClassBaseDatos baseDatos = new ClassBaseDatos();

            for (int c = 0; c < DtCuentas.Rows.Count; c++)
            {
                Datos[0] = DtCuentas.Rows[c]["BcCtaContable"].ToString();
                Datos[1] = baseDatos.Nombres(Tablas.PLCUENT.ToString(), Datos[0]).Trim();
                DtCtasCont.Rows.Add(Datos[0], Datos[0] + " " + Datos[1]);
            }
            return DtCtasCont;
        }

        /// <summary>
        /// With BcEmpresa 3 and BcCtaContable 1101, false gives " where BcEmpresa=3 and
        /// BcCtaContable=1101" and true gives " where BcEmpresa=3".
        /// </summary>
        private string DevuelveWere(bool Todas)
        {
            string were = " where BcEmpresa=" + BcEmpresa + " and BcCtaContable=" + BcCtaContable;
            if(Todas) were = " where BcEmpresa=" + BcEmpresa;

            return were;
        }

        /// <summary>
        /// Codigo is placed unquoted in the filter expression, so it must be numeric text; a code
        /// with no match returns an empty name.
        /// </summary>
        public string NombreBco(string Codigo)
        {
            string Nombre = "";
            DataRow[] Dr = DtCodBcos.Select("BcCodigo=" + Codigo);
            if (Dr.Length > 0) Nombre = Dr[0]["BcNombre"].ToString();

            return Nombre;
        }

        /// <summary>
        /// Writes the current Cartola into the Comprobantes line identified by company, year and
        /// ledger account plus the row's type, number, debit, credit and line number, so only an
        /// exact match on all of them is updated.
        /// </summary>
        public bool GrabaCartola(DataRow Dr)
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            StringBuilder SQL = new StringBuilder("update ");
            DateTime fecha = Convert.ToDateTime(Dr["cbtFechaEmi"].ToString());
            SQL.Append(Tablas.Comprobantes.ToString());
            SQL.Append(" set cbtCartola=" + Cartola + " where");
            SQL.Append(" cbtEmpresa=" + BcEmpresa + " and cbtAño=" + Año);
            SQL.Append(" and cbtCuenta=" + BcCtaContable);
            SQL.Append(" and cbtTipo=" + Dr["cbtTipo"].ToString() + " and cbtNumero=" + Dr["cbtNumero"].ToString());
            SQL.Append(" and cbtDebe=" + Dr["cbtDebe"].ToString() + " and cbtHaber=" + Dr["cbtHaber"].ToString());
            SQL.Append(" and cbtLinea=" + Dr["cbtLinea"].ToString());

            return Bd.Graba(SQL.ToString());
        }

        /// <summary>
        /// Takes a statement row with CARTOL, MOVIMI, DEPOSI, GIROS, CHEQUE and NOMBRE. It returns
        /// false without writing when any of the first five is not a number. Otherwise it stamps
        /// CARTOL onto the voucher line whose number, debit, credit, document and name match.
        /// </summary>
        public bool GrabaCartoladBF(DataRow Dr)
        {
            string cartol, movimi, deposi, giros, cheque;
            if (!Numero(Dr["CARTOL"], out cartol) || !Numero(Dr["MOVIMI"], out movimi)
                || !Numero(Dr["DEPOSI"], out deposi) || !Numero(Dr["GIROS"], out giros)
                || !Numero(Dr["CHEQUE"], out cheque))
            {
                return false;
            }

            ClassBaseDatos Bd = new ClassBaseDatos();
            StringBuilder SQL = new StringBuilder("update " + Tablas.Comprobantes.ToString());

            SQL.Append(" set cbtCartola=" + cartol + " where");
           
            SQL.Append(" cbtEmpresa=" + BcEmpresa + " and cbtAño=" + Año);
            SQL.Append(" and cbtCuenta=" + BcCtaContable);
            SQL.Append(" and cbtNumero=" + movimi);
            SQL.Append(" and cbtDebe=" + deposi + " and cbtHaber=" + giros);
            // Document numbers of five or more characters are matched on their last five
            // characters against those of cbtDocum.
            if (cheque.Length < 5)
            {
                SQL.Append(" and cbtDocum=" + cheque);
            }
            else
            {
                // For example CHEQUE 1234567 gives "right(cbtDocum,5)=34567", while CHEQUE 812 is
                // compared whole against cbtDocum.
                SQL.Append(" and right(cbtDocum,5)=" + cheque.Substring(cheque.Length - 5));
            }
            // Doubling apostrophes keeps a name such as O'Brien inside the literal, and the % on
            // both sides matches voucher names that merely contain the statement name.
            SQL.Append(" and cbtNombre LIKE '%" + Dr["NOMBRE"].ToString().Trim().Replace("'", "''") + "%'");

            return Bd.Graba(SQL.ToString());
        }

        /// <summary>
        /// Trims the value and returns that text even when it fails, but reports success only for
        /// an optional leading sign, digits and a decimal point in invariant format. "-1500.50"
        /// passes, "1,500" fails, and null or DBNull become "" and fail.
        /// </summary>
        private static bool Numero(object valor, out string numero)
        {
            numero = Convert.ToString(valor).Trim();
            decimal n;
            return decimal.TryParse(numero, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
                CultureInfo.InvariantCulture, out n);
        }

        /// <summary>
        /// Filters lines by company, year, ledger account and the Mostrar flags, reads CompNoConcil
        /// and then Comprobantes with that same filter into one table, and turns null or blank
        /// debit, credit and statement values into 0. It reorders the grid columns, adds an Ok
        /// column, keeps the table in DtMov and calls CartConciliadas so DsCartsConc is rebuilt
        /// from the same state.
        /// </summary>
        public DataTable RecuperaMovtos()
        {
            Subruti subruti = new Subruti();
            ClassBaseDatos baseDatos = new ClassBaseDatos();
            string sqlSel = " select * from CompNoConcil";
            StringBuilder WhereSql = new StringBuilder(" where");
            WhereSql.Append(" cbtEmpresa=" + BcEmpresa + " and cbtAño=" + Año);
            WhereSql.Append(" and cbtCuenta=" + BcCtaContable);
            if (Mostrar[1])
            {
                WhereSql.Append(" and cbtCartola=0");
            }
            else if (Mostrar[2])
            {
                WhereSql.Append(" and cbtCartola=" + Cartola);
            }
            // The ORDER BY lives in the shared filter text, so both queries get it.
            WhereSql.Append(" order by cbtFechaEmi,cbtTipo,cbtNumero,cbtLinea");

            DataTable DtMovtos = baseDatos.TablaConFiltro("Comprobantes", sqlSel + WhereSql.ToString());
            sqlSel = " select * from Comprobantes";
            baseDatos.TablaConFiltro("Comprobantes", sqlSel + WhereSql.ToString(), ref DtMovtos);
            subruti.LlenaCeroNulo(new string[] { "cbtDebe", "cbtHaber", "cbtCartola" }, 0, ref DtMovtos, true);
            subruti.LlenaCeroEspacio(new string[] { "cbtDebe", "cbtHaber", "cbtCartola" }, 0, ref DtMovtos, true);
            // Columns are placed in rising ordinal order, so each later move leaves the positions
            // already set intact.
            DtMovtos.Columns["cbtDocum"].SetOrdinal(0);
            DtMovtos.Columns["cbtFechaEmi"].SetOrdinal(1);
            DtMovtos.Columns["cbtFechaVen"].SetOrdinal(2);
            DtMovtos.Columns["cbtDebe"].SetOrdinal(3);
            DtMovtos.Columns["cbtHaber"].SetOrdinal(4);
            DtMovtos.Columns.Add("Ok", typeof(bool)).SetOrdinal(5);
            DtMovtos.Columns["cbtNombre"].SetOrdinal(6);
            DtMovtos.Columns["cbtTipo"].SetOrdinal(7);
            DtMovtos.Columns["cbtNumero"].SetOrdinal(8);

            DtMov = DtMovtos;
            CartConciliadas();

            return DtMovtos;
        }

        /// <summary>
        /// Returns the lines of the given statement from both tables, without the zero filling or
        /// column order that RecuperaMovtos applies.
        /// </summary>
        public DataTable MovConcil(int CartolaNro)
        {
            ClassBaseDatos baseDatos = new ClassBaseDatos();
            string sqlSel = " select * from CompNoConcil";
            StringBuilder WhereSql = new StringBuilder(" where");
            WhereSql.Append(" cbtEmpresa=" + BcEmpresa + " and cbtAño=" + Año);
            WhereSql.Append(" and cbtCuenta=" + BcCtaContable);
            WhereSql.Append(" and cbtCartola=" + CartolaNro);

            DataTable DtMovtos = baseDatos.TablaConFiltro("CompNoConcil", sqlSel + WhereSql.ToString());
            sqlSel = " select * from Comprobantes";
            baseDatos.TablaConFiltro("Comprobantes", sqlSel + WhereSql.ToString(), ref DtMovtos);
            return DtMovtos;
        }

        /// <summary>
        /// Copies the lines into a table with statement-file column names and sorts by deposit,
        /// then withdrawal. Values are assigned as text and DataColumn converts them, so cbtDocum,
        /// cbtNumero and cbtCartola must hold integer text and cbtFechaEmi a date.
        /// </summary>
        public DataTable MovConcImpresion(int CartolaNro)
        {
            DataTable DtMov = MovConcil(CartolaNro);
            DataTable Dt2 = new DataTable();
            Dt2.Columns.Add("CHEQUE", typeof(int));
            Dt2.Columns.Add("FECHAE", typeof(DateTime));
            Dt2.Columns.Add("NOMBRE", typeof(string));
            Dt2.Columns.Add("DEPOSI", typeof(Int64));
            Dt2.Columns.Add("GIROS", typeof(Int64));
            Dt2.Columns.Add("MOVIMI", typeof(int));
            Dt2.Columns.Add("CARTOL", typeof(int));
            DataRow dr;
            for (int d = 0; d < DtMov.Rows.Count; d++)
            {
                dr = Dt2.NewRow();
                dr["CHEQUE"] = DtMov.Rows[d]["cbtDocum"].ToString();
                dr["FECHAE"] = DtMov.Rows[d]["cbtFechaEmi"].ToString();
                dr["NOMBRE"] = DtMov.Rows[d]["cbtNombre"].ToString();
                dr["DEPOSI"] = DtMov.Rows[d]["cbtDebe"].ToString();
                dr["GIROS"] = DtMov.Rows[d]["cbtHaber"].ToString();
                dr["MOVIMI"] = DtMov.Rows[d]["cbtNumero"].ToString();
                dr["CARTOL"] = DtMov.Rows[d]["cbtCartola"].ToString();
                Dt2.Rows.Add(dr);
            }
            DataView dv = new DataView(Dt2);
            dv.Sort = "DEPOSI asc, GIROS asc";
            DataTable DtOrdAso = dv.ToTable();
            return DtOrdAso;
        }

        public void CartConciliadas()
        {
            // funcion que hace dataset con 2 datatablas
            // Cartola  es la cartola que esta conciliada
            // Cartolas son las cartolas guardadas para elegir
            ClassBaseDatos baseDatos = new ClassBaseDatos();
            DataSet DsCart = new DataSet();
            string sqlSel = " select * from CompNoConcil";
            StringBuilder WhereSql = new StringBuilder(" where");
            WhereSql.Append(" cbtEmpresa=" + BcEmpresa + " and cbtAño=" + Año);
            WhereSql.Append(" and cbtCuenta=" + BcCtaContable);
            WhereSql.Append(" and cbtCartola=" + Cartola);

            // First table of the data set: the lines already marked with the current Cartola.
            DataTable DtMovtos = baseDatos.TablaConFiltro("CompNoConcil", sqlSel + WhereSql.ToString());
            sqlSel = " select * from Comprobantes";
            baseDatos.TablaConFiltro("Comprobantes", sqlSel + WhereSql.ToString(), ref DtMovtos);

            // Ahora tabla para cboCartolas
            sqlSel = " select cbtCartola,sum(cbtDebe) as Debe,sum(cbtHaber) as haber from Comprobantes";
            WhereSql = new StringBuilder(" where");
            WhereSql.Append(" cbtEmpresa=" + BcEmpresa + " and cbtAño=" + Año);
            WhereSql.Append(" and cbtCuenta=" + BcCtaContable);
            // GROUP BY and ORDER BY are part of this filter text, so the CompNoConcil totals query
            // below reuses them unchanged.
            WhereSql.Append(" and cbtCartola >0 " + " GROUP BY cbtCartola order by cbtCartola desc");
            DataTable DtMov = baseDatos.TablaConFiltro("Comprobantes", sqlSel + WhereSql.ToString());
            // Added after the query so both fetched rows and rows added in the loop have a Saldo
            // cell.
            DtMov.Columns.Add("Saldo", typeof(Int64));

            sqlSel = " select cbtCartola,sum(cbtDebe) as Debe,sum(cbtHaber) as haber from CompNoConcil";
            DataTable DtMov2 = baseDatos.TablaConFiltro("CompNoConcil", sqlSel + WhereSql.ToString());
            DataRow[] Dr;
            // Merges CompNoConcil totals into the Comprobantes totals per statement. If statement
            // 5 has Debe 1000 and haber 400 in one table and Debe 200 and haber 0 in the other,
            // the row becomes Debe 1200 and haber 400. A statement found only in CompNoConcil gets
            // a new row.
            for (int d = 0; d < DtMov2.Rows.Count; d++)
            {
                Dr = DtMov.Select("cbtCartola=" + DtMov2.Rows[d]["cbtCartola"].ToString());
                if (Dr.Length > 0)
                {
                    Dr[0]["Debe"] = Convert.ToInt64(Dr[0]["Debe"].ToString()) + Convert.ToInt64(DtMov2.Rows[d]["Debe"].ToString());
                    Dr[0]["haber"] = Convert.ToInt64(Dr[0]["haber"].ToString()) + Convert.ToInt64(DtMov2.Rows[d]["haber"].ToString());
                }
                else
                {
                    DataRow r = DtMov.NewRow();
                    r["cbtCartola"] = Convert.ToInt64(DtMov2.Rows[d]["cbtCartola"].ToString());
                    r["Debe"] = Convert.ToInt64(DtMov2.Rows[d]["Debe"].ToString());
                    r["haber"] = Convert.ToInt64(DtMov2.Rows[d]["haber"].ToString());
                    DtMov.Rows.Add(r);
                }
            }

            DataView dv = new DataView(DtMov);
            dv.Sort = "cbtCartola desc";
            Int64 Saldo = 0;
            // The view is newest first, so walking from the last index accumulates oldest first.
            // Statement 1 with Debe 1000 and haber 300 gets 700, and statement 2 with Debe 500 and
            // haber 900 then gets 300, so each row shows the balance through that statement.
            for (int d = dv.Count - 1; d >= 0; d--)
            {
                Saldo = Saldo + Convert.ToInt64(dv[d]["Debe"].ToString());
                Saldo = Saldo + (Convert.ToInt64(dv[d]["haber"].ToString()) * -1);
                dv[d]["Saldo"] = Saldo;
            }
            DataTable DtOrdAsoc = dv.ToTable();

            // These table names are how callers find each table in DsCartsConc.
            DtMovtos.TableName = "Cartola";
            DtOrdAsoc.TableName = "Cartolas";
            DsCart.Tables.Add(DtMovtos);
            DsCart.Tables.Add(DtOrdAsoc);

            DsCartsConc = DsCart;
        }
        /// <summary>
        /// ExisteRegistro must run first because it sets InsUpd and Were, which SqlGraba reads. The
        /// record is identified by BcNroCta alone.
        /// </summary>
        public bool Graba()
        {
            bool Correcto = true;

            ExisteRegistro();

            Subruti sb = new Subruti();
            ClassBaseDatos Bd = new ClassBaseDatos();

            Correcto = Bd.Graba(sb.SqlGraba(Tabla, //Nombre de Tabla
                ISqlStr(Tabla), //Nombre Campos,valor
                InsUpd, //Tipo de Grabacion Insert,update o delete
                Were //Clausula where
                , true)); //true transaccion completa,false sin transaccion

            return Correcto;
        }

        /// <summary>
        /// Counts rows with the same BcNroCta. None chooses INSERT with an empty Were, otherwise
        /// UPDATE limited to that account number.
        /// </summary>
        private bool ExisteRegistro()
        {
            bool Existe = false;
            ClassBaseDatos Bd = new ClassBaseDatos();
            StringBuilder sb = new StringBuilder("SELECT COUNT(BcEmpresa) FROM " + Tabla + Werep());
            Existe = Bd.ExisteRegistro(sb.ToString());
            if (!Existe)
            {
                InsUpd = TipoGrabacion.INSERT.ToString();
                Were = "";
            }
            else
            {
                InsUpd = TipoGrabacion.UPDATE.ToString();
                Were = Werep();
            }
            return Existe;
        }

        private string Werep()
        {
            // Doubles apostrophes, and a null account number becomes an empty literal.
            StringBuilder sw = new StringBuilder(" where BcNroCta='" + (BcNroCta ?? "").Replace("'", "''") + "'");

            return sw.ToString();
        }

        /// <summary>
        /// Each row holds column name, value as text and the type code from CampoTipo for that
        /// value's .NET type, covering all twelve account fields including BcEmpresa.
        /// </summary>
        private string[,] ISqlStr(string Cual)
        {

            Subruti subruti = new Subruti();
            string[,] DatoStr = {
                                {"BcCliente",BcCliente.ToString(),subruti.CampoTipo(BcCliente.GetType().ToString())},
                                {"BcEmpresa",BcEmpresa.ToString(),subruti.CampoTipo(BcEmpresa.GetType().ToString())},
                                {"BcNroCta",BcNroCta.ToString(),subruti.CampoTipo(BcNroCta.GetType().ToString())},
                                {"BcEjecutivo",BcEjecutivo.ToString(),subruti.CampoTipo(BcEjecutivo.GetType().ToString())},
                                {"BcTelefono",BcTelefono.ToString(),subruti.CampoTipo(BcTelefono.GetType().ToString())},
                                {"BcCorreo",BcCorreo.ToString(),subruti.CampoTipo(BcCorreo.GetType().ToString())},
                                {"BcDireccion",BcDireccion.ToString(),subruti.CampoTipo(BcDireccion.GetType().ToString())},
                                {"BcComuna",BcComuna.ToString(),subruti.CampoTipo(BcComuna.GetType().ToString())},
                                {"Bcsucursal",Bcsucursal.ToString(),subruti.CampoTipo(Bcsucursal.GetType().ToString())},
                                {"BcCodigo",BcCodigo.ToString(),subruti.CampoTipo(BcCodigo.GetType().ToString())},
                                {"BcCtaContable",BcCtaContable.ToString(),subruti.CampoTipo(BcCtaContable.GetType().ToString())},
                                {"BcTipo",BcTipo.ToString(),subruti.CampoTipo(BcTipo.GetType().ToString())}
                                };
            return DatoStr;
        }

        /// <summary>
        /// COD and DES both carry the account number, and every company's accounts are listed
        /// because RecuperaTabla applies no filter.
        /// </summary>
        public DataTable CboCtdas()
        {
            DataTable DtCbo = new DataTable();

            DtCbo.Columns.Add("COD", typeof(string));
            DtCbo.Columns.Add("DES", typeof(string));

            DataTable DtCuentas = RecuperaTabla();

            for (int c = 0; c < DtCuentas.Rows.Count; c++)
            {
                DtCbo.Rows.Add(DtCuentas.Rows[c]["BcNroCta"].ToString(),
                            DtCuentas.Rows[c]["BcNroCta"].ToString());
            }

            return DtCbo;
        }

        #endregion
    }
}
