/*
 * Keeps one bank statement movement in private fields, exposed through underscore-suffixed
 * properties, and reads or writes it in the table named by Tablas.CartolaBanco through
 * ClassBaseDatos and Subruti. REGCBT is the record key. DevuelveWere turns it into the WHERE
 * clause, Recupera loads the matching row into the fields through Llenaclase, and Graba calls
 * ExisteRegistro first to set InsUpd and Were before handing them to SqlGraba with ISqlStr's
 * column list. RecuperaTabla builds a running balance over every row, and the date-range overload
 * feeds IngresiosYGastos. IngresiosYGastos totals movements by MOVIMI code and by month, then
 * takes each group's label from ClassCodIngGto.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace leerClientes
{
    class ClassCartolaBancaria
    {
        /// <summary>
        /// Statement kind as text: UPDATE or INSERT, chosen by ExisteRegistro, or DELETE in
        /// Elimina. Graba reads it, so ExisteRegistro must run before each save.
        /// </summary>
        private string InsUpd;
        /// <summary>
        /// WHERE clause that goes with InsUpd. It holds the REGCBT clause for updates and deletes
        /// and is empty for inserts.
        /// </summary>
        private string Were;
        private bool Nuevo;
        /// <summary>
        /// Result of the last Recupera. Llenaclase reads only its first row.
        /// </summary>
        private DataTable BcoDt;
        /// <summary>
        /// Table last built by the parameterless RecuperaTabla, holding the recomputed SALDO values
        /// and the Resp column.
        /// </summary>
        private DataTable BcoDts;
        public int RUT_
        {
            get { return RUT; }
            set { RUT = value; }
        }
        public int MES_
        {
            get { return MES; }
            set { MES = value; }
        }
        public int ANO_
        {
            get { return ANO; }
            set { ANO = value; }
        }
        public long CHEQUE_
        {
            get { return CHEQUE; }
            set { CHEQUE = value; }
        }
        public DateTime FECHAE_
        {
            get { return FECHAE; }
            set { FECHAE = value; }
        }
        public DateTime FECHAV_
        {
            get { return FECHAV; }
            set { FECHAV = value; }
        }
        public string NOMBRE_
        {
            get { return NOMBRE; }
            set { NOMBRE = value; }
        }
        public long DEPOSI_
        {
            get { return DEPOSI; }
            set { DEPOSI = value; }
        }
        public long GIROS_
        {
            get { return GIROS; }
            set { GIROS = value; }
        }
        public long SALDO_
        {
            get { return SALDO; }
            set { SALDO = value; }
        }
        public string CUENTA_
        {
            get { return CUENTA; }
            set { CUENTA = value; }
        }
        public int CARTOL_
        {
            get { return CARTOL; }
            set { CARTOL = value; }
        }
        public long MOVIMI_
        {
            get { return MOVIMI; }
            set { MOVIMI = value; }
        }
        public int BORR_
        {
            get { return BORR; }
            set { BORR = value; }
        }
        public long REGCBT_
        {
            get { return REGCBT; }
            set { REGCBT = value; }
        }
        /// <summary>
        /// These start-up values match the ones Llenaclase restores when a lookup returns no row.
        /// </summary>
        private int RUT = 0;
        private int MES = 0;
        private int ANO = 0;
        private long CHEQUE = 0;
        private DateTime FECHAE = new DateTime(1900, 1, 1);
        private DateTime FECHAV = new DateTime(1900, 1, 1);
        private string NOMBRE = "";
        private long DEPOSI = 0;
        private long GIROS = 0;
        private long SALDO = 0;
        private string CUENTA = "";
        private int CARTOL = 0;
        private long MOVIMI = 0;
        private int BORR = 0;
        private long REGCBT = 0;
        /// <summary>
        /// The table name is the enum member's name, so renaming the member changes the table
        /// queried.
        /// </summary>
        private string Tabla = Tablas.CartolaBanco.ToString();
        /// <summary>
        /// Each instance passes the table name to ValidaBd before any other call runs.
        /// </summary>
        public ClassCartolaBancaria()
        {
            ClassBaseDatos oCon = new ClassBaseDatos();
            oCon.ValidaBd(Tabla);
        }
        /// <summary>
        /// The clause keys on REGCBT alone and starts with a space so it can follow the table name
        /// directly. With REGCBT 57 it yields " WHERE  REGCBT=57".
        /// </summary>
        private string DevuelveWere()
        {
            StringBuilder Were = new StringBuilder();
            Were.Append(" WHERE  REGCBT=" + REGCBT.ToString());
            return Were.ToString();
        }
        /// <summary>
        /// Each row holds the column name, the value as text, and the tag CampoTipo gives for the
        /// field's .NET type name. For example, RUT gives {"RUT", "0", CampoTipo("System.Int32")}.
        /// Dates are written with the current culture's DateTime.ToString. REGCBT is in the list,
        /// so an UPDATE also writes the key back.
        /// </summary>
        private string[,] ISqlStr()
        {
            Subruti oSbrt = new Subruti();
            string[,] StrSql = new string[15, 3]
			{
                { "RUT", RUT.ToString(), oSbrt.CampoTipo(RUT.GetType().ToString()) },
                { "MES", MES.ToString(), oSbrt.CampoTipo(MES.GetType().ToString()) },
                { "ANO", ANO.ToString(), oSbrt.CampoTipo(ANO.GetType().ToString()) },
                { "CHEQUE", CHEQUE.ToString(), oSbrt.CampoTipo(CHEQUE.GetType().ToString()) },
                { "FECHAE", FECHAE.ToString(), oSbrt.CampoTipo(FECHAE.GetType().ToString()) },
                { "FECHAV", FECHAV.ToString(), oSbrt.CampoTipo(FECHAV.GetType().ToString()) },
                { "NOMBRE", NOMBRE.ToString(), oSbrt.CampoTipo(NOMBRE.GetType().ToString()) },
                { "DEPOSI", DEPOSI.ToString(), oSbrt.CampoTipo(DEPOSI.GetType().ToString()) },
                { "GIROS", GIROS.ToString(), oSbrt.CampoTipo(GIROS.GetType().ToString()) },
                { "SALDO", SALDO.ToString(), oSbrt.CampoTipo(SALDO.GetType().ToString()) },
                { "CUENTA", CUENTA.ToString(), oSbrt.CampoTipo(CUENTA.GetType().ToString()) },
                { "CARTOL", CARTOL.ToString(), oSbrt.CampoTipo(CARTOL.GetType().ToString()) },
                { "MOVIMI", MOVIMI.ToString(), oSbrt.CampoTipo(MOVIMI.GetType().ToString()) },
                { "BORR", BORR.ToString(), oSbrt.CampoTipo(BORR.GetType().ToString()) },
                { "REGCBT", REGCBT.ToString(), oSbrt.CampoTipo(REGCBT.GetType().ToString()) }
            };

            return StrSql;
        }
        /// <summary>
        /// Deletes the row whose key is the current REGCBT through EliminaRegistro and returns
        /// false when that call fails. As a side effect it leaves InsUpd set to DELETE and Were set
        /// to the key clause.
        /// </summary>
        public bool Elimina()
        {
            bool ELIMINO = true;
            InsUpd = TipoGrabacion.DELETE.ToString();
            ClassBaseDatos oCon = new ClassBaseDatos();
            Subruti oSbrt = new Subruti();
            Were = DevuelveWere();
            StringBuilder StrSql = new StringBuilder(oSbrt.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false));
            if (!oCon.EliminaRegistro(Tabla, Were))
            {
                ELIMINO = false;
            }
            return ELIMINO;
        }
        public string ExisteRegistro()
        {
            ClassBaseDatos oCon = new ClassBaseDatos();
            // When ClassBaseDatos reports a match for the key, the save becomes an UPDATE limited
            // by the key clause. Otherwise it becomes an INSERT with no WHERE. The method returns
            // the chosen kind and also stores it for Graba.
            if (oCon.ExisteRegistro("SELECT COUNT(REGCBT) FROM " + Tabla + DevuelveWere()))
            {
                InsUpd = TipoGrabacion.UPDATE.ToString();
                Were = DevuelveWere();
            }
            else
            {
                InsUpd = TipoGrabacion.INSERT.ToString();
                Were = "";
            }
            return InsUpd;
        }
        public bool Graba()
        {
            Subruti oSbrt = new Subruti();
            ClassBaseDatos oCon = new ClassBaseDatos();
            // Must run right before SqlGraba because it sets the InsUpd and Were that SqlGraba
            // reads.
            ExisteRegistro();
            bool GrabaOk = oCon.Graba(oSbrt.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false));
            return GrabaOk;
        }
        /// <summary>
        /// Copies the first row of BcoDt into the fields. A failed TryParse sets its out field to
        /// the type default rather than keeping the old value. So a null FECHAE becomes
        /// DateTime.MinValue, not 1900-01-01, and a null amount becomes 0.
        /// </summary>
        private void Llenaclase()
        {
            if (BcoDt.Rows.Count > 0)
            {
                DataTable Dt = BcoDt;
                int.TryParse(Dt.Rows[0]["RUT"].ToString(), out RUT);
                int.TryParse(Dt.Rows[0]["MES"].ToString(), out MES);
                int.TryParse(Dt.Rows[0]["ANO"].ToString(), out ANO);
                long.TryParse(Dt.Rows[0]["CHEQUE"].ToString(), out CHEQUE);
                DateTime.TryParse(Dt.Rows[0]["FECHAE"].ToString(), out FECHAE);
                DateTime.TryParse(Dt.Rows[0]["FECHAV"].ToString(), out FECHAV);
                NOMBRE = Dt.Rows[0]["NOMBRE"].ToString().Trim();
                long.TryParse(Dt.Rows[0]["DEPOSI"].ToString(), out DEPOSI);
                long.TryParse(Dt.Rows[0]["GIROS"].ToString(), out GIROS);
                long.TryParse(Dt.Rows[0]["SALDO"].ToString(), out SALDO);
                CUENTA = Dt.Rows[0]["CUENTA"].ToString().Trim();
                int.TryParse(Dt.Rows[0]["CARTOL"].ToString(), out CARTOL);
                long.TryParse(Dt.Rows[0]["MOVIMI"].ToString(), out MOVIMI);
                int.TryParse(Dt.Rows[0]["BORR"].ToString(), out BORR);
                long.TryParse(Dt.Rows[0]["REGCBT"].ToString(), out REGCBT);
            }
            else
            {
                // With no row, every field is reset, including REGCBT. A Graba that follows would
                // therefore look up key 0.
                RUT = 0;
                MES = 0;
                ANO = 0;
                CHEQUE = 0;
                FECHAE = new DateTime(1900, 1, 1);
                FECHAV = new DateTime(1900, 1, 1);
                NOMBRE = "";
                DEPOSI = 0;
                GIROS = 0;
                SALDO = 0;
                CUENTA = "";
                CARTOL = 0;
                MOVIMI = 0;
                BORR = 0;
                REGCBT = 0;
            }
        }
        public DataTable Recupera()
        {
            ClassBaseDatos oCon = new ClassBaseDatos();
            // The lookup uses the current REGCBT, so set REGCBT_ before calling.
            DataTable Dt = oCon.TablaConFiltro(Tabla, "select * from " + Tabla + DevuelveWere());
            BcoDt = Dt;
            Llenaclase();
            return Dt;
        }
        public DataTable RecuperaTabla()
        {
            ClassBaseDatos oCon = new ClassBaseDatos();
            // Rows come newest first, and the extra integer Resp column receives the amount
            // matched from payment vouchers.
            DataTable Dt = oCon.TablaConFiltro(Tabla, "select * from " + Tabla + " order by FECHAE desc");
            Dt.Columns.Add("Resp", typeof(int));
            int[] Calculos = new int[6];
            classCompPagos oCbt = new classCompPagos();
            DataTable Cbt = oCbt.RecuperaTabla();
            // The loop walks from the last row, the oldest, to the first. Calculos[0] therefore
            // builds the balance in date order, starting from the array's initial 0.
            int I = Dt.Rows.Count - 1;
            for (; I >= 0; I--)
            {
                Calculos[1] = 0;
                Calculos[2] = 0;
                Calculos[3] = 0;
                // Amounts are parsed as int. Text outside int range, or with decimals, fails to
                // parse and counts as 0.
                int.TryParse(Dt.Rows[I]["DEPOSI"].ToString(), out Calculos[1]);
                int.TryParse(Dt.Rows[I]["GIROS"].ToString(), out Calculos[2]);
                // Deposit rows sum cbtDebe and other rows sum cbtHaber, over the vouchers whose
                // cbtNumero equals this row's REGCBT. When none match, Compute returns DBNull, its
                // text is empty, and Resp stays 0.
                if (Calculos[1] > 0)
                {
                    int.TryParse(Cbt.Compute("SUM(cbtDebe)", "cbtNumero=" + Dt.Rows[I]["REGCBT"].ToString()).ToString(), out Calculos[3]);
                }
                else
                {
                    int.TryParse(Cbt.Compute("SUM(cbtHaber)", "cbtNumero=" + Dt.Rows[I]["REGCBT"].ToString()).ToString(), out Calculos[3]);
                }
                // The stored SALDO is overwritten with the running balance. For example, an oldest
                // deposit of 100 followed by a withdrawal of 30 gives SALDO 100, then 70.
                Calculos[0] += Calculos[1] - Calculos[2];
                Dt.Rows[I]["SALDO"] = Calculos[0];
                Dt.Rows[I]["Resp"] = Calculos[3];
            }
            BcoDts = Dt;
            return Dt;
        }
        public DataTable RecuperaTabla(string Desde, string hasta)
        {
            // An unparseable Desde falls back to 1900-01-01 and an unparseable hasta falls back to
            // the current moment.
            DateTime[] DesdeHasta = new DateTime[2] { new DateTime(1900, 1, 1), DateTime.Now };
            DateTime Fecha;
            if (DateTime.TryParse(Desde, out Fecha)) DesdeHasta[0] = Fecha;
            if (DateTime.TryParse(hasta, out Fecha)) DesdeHasta[1] = Fecha;
            Subruti oSbrt = new Subruti();
            ClassBaseDatos oCon = new ClassBaseDatos();
            StringBuilder StrSql = new StringBuilder("Select * from " + Tabla);
            // Dates are formatted by ConvfechaAno and wrapped in # delimiters. Both bounds are
            // inclusive, and rows come back oldest first.
            StrSql.Append(" where FECHAE>=#" + oSbrt.ConvfechaAno(DesdeHasta[0]) + "#");
            StrSql.Append(" and FECHAE<=#" + oSbrt.ConvfechaAno(DesdeHasta[1]) + "#");
            StrSql.Append(" order by FECHAE");
            DataTable Dt = oCon.TablaConFiltro(Tabla, StrSql.ToString());
            return Dt;
        }
        /// <summary>
        /// Sets the MOVIMI and REGCBT fields, then updates only the MOVIMI column of the row with
        /// that key. The other columns in the table are not written.
        /// </summary>
        public bool GrabaInggto(int Gto, long Regcbt)
        {
            bool Grabo = false;
            MOVIMI = Gto;
            REGCBT = Regcbt;
            Subruti oSbrt = new Subruti();
            string[,] StrSql = new string[1, 3] { { "MOVIMI", MOVIMI.ToString(), oSbrt.CampoTipo(MOVIMI.GetType().ToString()) } };
            ClassBaseDatos oCon = new ClassBaseDatos();
            Grabo = oCon.Graba(oSbrt.SqlGraba(Tabla, StrSql, TipoGrabacion.UPDATE.ToString(), " where REGCBT=" + REGCBT, false));
            return Grabo;
        }
        public DataSet IngresiosYGastos(DateTime[] DesdeHasta)
        {
            DataSet dtSet = new DataSet();
            Subruti oSbrt = new Subruti();
            // DesdeHasta needs at least two elements. The dates pass through short-date text, so
            // any time of day is dropped before the range query.
            DataTable Dt = RecuperaTabla(DesdeHasta[0].ToShortDateString(), DesdeHasta[1].ToShortDateString());
            DataTable ING = new DataTable();
            ING.Columns.Add("Codigo", typeof(int));
            ING.Columns.Add("Desc", typeof(string));
            ING.Columns.Add("Ing", typeof(long));
            ING.Columns.Add("Gto", typeof(long));
            ING.Columns.Add("Saldo", typeof(long));
            // There are twelve month columns, named "m" plus mesp(I). Below, the same call with a
            // row's month picks the cell to add into.
            for (int I = 1; I <= 12; I++)
            {
                ING.Columns.Add("m" + oSbrt.mesp(I), typeof(long));
            }
            long[] Grupos = new long[5];
            DateTime Fec = new DateTime(1900, 1, 1);
            for (int I = 0; I < Dt.Rows.Count; I++)
            {
                // A FECHAE that fails to parse becomes DateTime.MinValue, so it lands in month 1.
                DateTime.TryParse(Dt.Rows[I]["FECHAE"].ToString(), out Fec);
                DataRow[] Dr = ING.Select("Codigo=" + Dt.Rows[I]["MOVIMI"].ToString());
                // Only the first three slots are cleared here. Slots 3 and 4 are overwritten by
                // TryParse further down in each pass.
                Grupos[0] = 0; Grupos[1] = 0;Grupos[2] = 0;
                long.TryParse(Dt.Rows[I]["DEPOSI"].ToString(),out Grupos[0]);
                long.TryParse(Dt.Rows[I]["GIROS"].ToString(), out Grupos[1]);
                // For an existing group, the net amount (deposit minus withdrawal) is added to
                // that month's cell, and an empty cell counts as 0. For example, a cell holding
                // 500 plus a deposit of 200 and a withdrawal of 50 gives 650.
                if (Dr.Length > 0)
                {
                    long.TryParse(Dr[0]["m" + oSbrt.mesp(Fec.Month)].ToString(), out Grupos[2]);
                    Dr[0]["m" + oSbrt.mesp(Fec.Month)] = Grupos[2] + Grupos[0] - Grupos[1];
                }
                else
                {
                    // A new group starts with only its month cell filled. Dr is pointed at the new
                    // row so the totals code below updates it as well.
                    DataRow Dw = ING.NewRow();
                    Dw["Codigo"] = Dt.Rows[I]["MOVIMI"].ToString();
                    Dw["m" + oSbrt.mesp(Fec.Month)] = Grupos[0] - Grupos[1];
                    ING.Rows.Add(Dw);
                    Dr = new[] { Dw };
                }
                // Ing and Gto accumulate per code, and Saldo is their difference. For example, a
                // deposit of 200 gives 200/0/200, and a later withdrawal of 80 gives 200/80/120.
                long.TryParse(Dr[0]["Ing"].ToString(), out Grupos[3]);
                long.TryParse(Dr[0]["Gto"].ToString(), out Grupos[4]);
                Dr[0]["Ing"] = Grupos[3] + Grupos[0];
                Dr[0]["Gto"] = Grupos[4] + Grupos[1];
                Dr[0]["Saldo"] = Grupos[3] + Grupos[0] - Grupos[4] - Grupos[1];
            }
            ClassCodIngGto oIng = new ClassCodIngGto();
            DataTable Codig = oIng.RecuperaTabla();
            // Desc is filled from the code table. A code with no entry there keeps a null Desc.
            for (int I = 0; I < ING.Rows.Count; I++)
            {
                DataRow[] Dr = Codig.Select("IgCodigo=" + ING.Rows[I]["Codigo"].ToString());
                if (Dr.Length > 0)
                {
                    ING.Rows[I]["Desc"] = Dr[0]["IgNombre"].ToString();
                }
            }
            // The returned DataSet holds this single table, named Ingresos.
            ING.TableName = "Ingresos";
            dtSet.Tables.Add(ING);

            return dtSet;
        }
    }
}
