/*
 * Maps one row of the BANCO table to private fields exposed as properties, and moves them to and
 * from the database through the ClassBaseDatos and Subruti helpers. Rows are identified by REGCBT:
 * DevuelveWere builds the WHERE clause from it, so REGCBT must be set before Recupera, Elimina or
 * Graba. Graba calls ExisteRegistro first, which sets the shared InsUpd and Were fields to choose
 * UPDATE or INSERT before SqlGraba builds the statement from the array that ISqlStr returns.
 * Recupera loads the first matching row into the fields, while the RecuperaTabla overloads return
 * whole tables combined with voucher lines from classCompPagos.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace leerClientes
{
    class ClassLibretaBanco
    {
        /// <summary>
        /// InsUpd holds the TipoGrabacion name for the next write and Were its WHERE clause;
        /// ExisteRegistro and Elimina set both before the SQL is built.
        /// </summary>
        string InsUpd; string Were; bool Nuevo;
        /// <summary>
        /// BcoDt holds the last Recupera result that Llenaclase reads; BcoDts keeps the last result
        /// of RecuperaTabla().
        /// </summary>
        DataTable BcoDt; DataTable BcoDts;

        public int RUT_ { get { return RUT; } set { RUT = value; } }

        public int MES_ { get { return MES; } set { MES = value; } }
        public int ANO_ { get { return ANO; } set { ANO = value; } }

        public int CHEQUE_ { get { return CHEQUE; } set { CHEQUE = value; } }
        public DateTime FECHAE_ { get { return FECHAE; } set { FECHAE = value; } }
        public DateTime FECHAV_ { get { return FECHAV; } set { FECHAV = value; } }
        public string NOMBRE_ { get { return NOMBRE; } set { NOMBRE = value; } }
        public int DEPOSI_ { get { return DEPOSI; } set { DEPOSI = value; } }
        public int GIROS_ { get { return GIROS; } set { GIROS = value; } }
        public int SALDO_ { get { return SALDO; } set { SALDO = value; } }
        public string CUENTA_ { get { return CUENTA; } set { CUENTA = value; } }
        public int CARTOL_ { get { return CARTOL; } set { CARTOL = value; } }
        public Int64 MOVIMI_ { get { return MOVIMI; } set { MOVIMI = value; } }
        public int BORR_ { get { return BORR; } set { BORR = value; } }
        public Int64 REGCBT_ { get { return REGCBT; } set { REGCBT = value; } }


        private int RUT=0;
        private int MES=0;
        private int ANO=0;
        private int CHEQUE = 0;
        private DateTime FECHAE = new DateTime(1900, 01, 01);
        private DateTime FECHAV = new DateTime(1900, 01, 01);
        private string NOMBRE = "";
        private int DEPOSI = 0;
        private int GIROS = 0;
        private int SALDO = 0;
        /// <summary>
        /// Llenaclase resets CUENTA to an empty string when no row matches, so this starting value
        /// lasts only until a Recupera finds nothing.
        /// </summary>
        private string CUENTA = "9562032";
        private int CARTOL = 0;
        private Int64 MOVIMI = 0;
        private int BORR = 0;
        private Int64 REGCBT = 0;
        /// <summary>
        /// The enum member's name is the table name used for validation and inside every SQL
        /// string.
        /// </summary>
        string Tabla = Tablas.BANCO.ToString();

        public ClassLibretaBanco()
        {
            ClassBaseDatos bd = new ClassBaseDatos();
            // Each new instance runs ValidaBd on the table before any read or write.
            bd.ValidaBd(Tabla);
        }

        string DevuelveWere()
        {
            StringBuilder Wr = new StringBuilder();
            // REGCBT is appended unquoted as a number; with the default 0 the clause is " WHERE
            // REGCBT=0".
            Wr.Append(" WHERE  REGCBT=" + REGCBT.ToString());
            return (Wr.ToString());
        }

        /// <summary>
        /// Prepara un arreglo con el nombre, el valor y el tipo de cada campo de la tabla
        /// </summary>
        string[,] ISqlStr()
        {
            // Each row holds the column name, the value as text, and the type code that CampoTipo
            // derives from the CLR type name, such as "System.Int32" for RUT or "System.Int64" for
            // MOVIMI. Dates go through DateTime.ToString, so their text follows the current
            // culture.
            Subruti sbr = new Subruti(); string[,] Cont;
            Cont = new string[,]
            {
              {"RUT",RUT.ToString(),sbr.CampoTipo(RUT.GetType().ToString())}
             ,{"MES", MES.ToString(),sbr.CampoTipo(MES.GetType().ToString())}
             ,{"ANO",  ANO.ToString(),sbr.CampoTipo(ANO.GetType().ToString())}
             ,{"CHEQUE",  CHEQUE.ToString(),sbr.CampoTipo(CHEQUE.GetType().ToString())}
             ,{"FECHAE",  FECHAE.ToString(),sbr.CampoTipo(FECHAE.GetType().ToString())}
             ,{"FECHAV",  FECHAV.ToString(),sbr.CampoTipo(FECHAV.GetType().ToString())}
             ,{"NOMBRE",  NOMBRE.ToString(),sbr.CampoTipo(NOMBRE.GetType().ToString())}
             ,{"DEPOSI",  DEPOSI.ToString(),sbr.CampoTipo(DEPOSI.GetType().ToString())}
             ,{"GIROS",  GIROS.ToString(),sbr.CampoTipo(GIROS.GetType().ToString())}
             ,{"SALDO",  SALDO.ToString(),sbr.CampoTipo(SALDO.GetType().ToString())}
             ,{"CUENTA",  CUENTA.ToString(),sbr.CampoTipo(CUENTA.GetType().ToString())}
             ,{"CARTOL",  CARTOL.ToString(),sbr.CampoTipo(CARTOL.GetType().ToString())}
             ,{"MOVIMI",  MOVIMI.ToString(),sbr.CampoTipo(MOVIMI.GetType().ToString())}
             ,{"BORR",  BORR.ToString(),sbr.CampoTipo(BORR.GetType().ToString())}
             ,{"REGCBT",  REGCBT.ToString(),sbr.CampoTipo(REGCBT.GetType().ToString())}
};
           
            return Cont;
        }

        /// <summary>
        /// Elimina una fila de la tabla del banco
        /// </summary>
        public bool Elimina()
        {
            bool Resp = true; InsUpd = TipoGrabacion.DELETE.ToString();
            string Sql; ClassBaseDatos bd = new ClassBaseDatos(); Subruti sbr = new Subruti();
            Were = DevuelveWere();
            // Elimina los registros de la tabla 
            Sql = sbr.SqlGraba(Tabla,ISqlStr(), InsUpd, Were, true);
            // The row is deleted by EliminaRegistro with the WHERE clause on REGCBT, and the
            // method returns false only when that call returns false.
            if (bd.EliminaRegistro(Tabla,Were) == false) { Resp = false; }
            return (Resp);
        }

        public string ExisteRegistro()
        {
            //Busca el registro guardado en la tabla
            ClassBaseDatos objbd = new ClassBaseDatos();
            // A true count result means the row exists, so the write becomes an UPDATE limited by
            // the WHERE clause; otherwise it becomes an INSERT with an empty Were. The chosen name
            // is also returned.
            if (objbd.ExisteRegistro("SELECT COUNT(REGCBT) FROM " + Tabla + DevuelveWere()) == true)
            { InsUpd = TipoGrabacion.UPDATE.ToString(); Were = DevuelveWere(); }
            else
            { InsUpd = TipoGrabacion.INSERT.ToString(); Were = ""; }
            return (InsUpd);
        }


        public bool Graba()
        {
            Subruti sbr = new Subruti();
            //Sql lee tabla datos y evalua si actualiza o inserta
            ClassBaseDatos objbd = new ClassBaseDatos();
            // The return value is ignored, but the call must come first because it sets InsUpd and
            // Were; without it they would keep values from an earlier call.
            ExisteRegistro();
            bool Resp= objbd.Graba(sbr.SqlGraba(Tabla ,ISqlStr(), InsUpd, Were, true));
           return (Resp);
        }



        /// <summary>
        /// Llena la clase con los datos recuperados de la tabla
        /// </summary>
        void Llenaclase()
        {
            // Only the first row is read. A failed TryParse leaves 0 or DateTime.MinValue, not the
            // 1900 default, so a null DEPOSI becomes 0.
            if (BcoDt.Rows.Count > 0)
            {
                DataTable Dt1 = BcoDt;
                int.TryParse(Dt1.Rows[0]["RUT"].ToString(), out RUT);
                int.TryParse(Dt1.Rows[0]["MES"].ToString(), out MES);
                int.TryParse(Dt1.Rows[0]["ANO"].ToString(), out ANO);
                int.TryParse(Dt1.Rows[0]["CHEQUE"].ToString(), out CHEQUE);


                DateTime.TryParse(Dt1.Rows[0]["FECHAE"].ToString(), out FECHAE); 
                DateTime.TryParse(Dt1.Rows[0]["FECHAV"].ToString(), out FECHAV);
                NOMBRE = Dt1.Rows[0]["NOMBRE"].ToString();
                int.TryParse(Dt1.Rows[0]["DEPOSI"].ToString(), out DEPOSI);
                int.TryParse(Dt1.Rows[0]["GIROS"].ToString(), out GIROS);
                int.TryParse(Dt1.Rows[0]["SALDO"].ToString(), out SALDO);
                // Only CUENTA is trimmed; NOMBRE keeps any padding from the column.
                CUENTA = Dt1.Rows[0]["CUENTA"].ToString().Trim();
                int.TryParse(Dt1.Rows[0]["CARTOL"].ToString(), out CARTOL);
                long.TryParse(Dt1.Rows[0]["MOVIMI"].ToString(), out MOVIMI);
                int.TryParse(Dt1.Rows[0]["BORR"].ToString(), out BORR);
                long.TryParse(Dt1.Rows[0]["REGCBT"].ToString(), out REGCBT);
                
 
            }
            else
            {
                // When no row matches, every field is reset, including REGCBT, so values from an
                // earlier Recupera do not remain.
                RUT=0;
MES=0;
ANO=0;
CHEQUE=0;
FECHAE  =new DateTime(1900,01,01);
FECHAV  = new DateTime(1900, 01, 01);
NOMBRE="";
DEPOSI=0;
GIROS=0;
SALDO=0;
CUENTA="";
CARTOL=0;
MOVIMI=0;
BORR=0;
REGCBT = 0;
            }


           
        }

        /// <summary>
        /// Recupera Fila desde la tabla de datos en base a los condicionantes de filtro
        /// </summary>
        /// <returns></returns>
        public DataTable Recupera()
        {
            ClassBaseDatos bd = new ClassBaseDatos();
            DataTable Dt = bd.TablaConFiltro(Tabla, "select * from " + Tabla + DevuelveWere());
            // Llenaclase reads BcoDt, so it has to be assigned before the call.
            BcoDt = Dt; Llenaclase();
            return Dt;
        }

        /// <summary>
        /// Recupera todas las filas de la tabla con su saldo acumulado y el total de su comprobante
        /// </summary>
        /// <returns></returns>
        public DataTable RecuperaTabla()
        {
            ClassBaseDatos bd = new ClassBaseDatos();
            // Rows come newest first, and the loop below walks from the last index to the first,
            // which is oldest first. This lets the balance accumulate forward in time.
            DataTable Dt = bd.TablaConFiltro(Tabla, "select * from " + Tabla + " order by FECHAE desc");
            Dt.Columns.Add("Resp", typeof(int));
            // Val[0] is the running balance and starts at zero, Val[1] the deposit, Val[2] the
            // withdrawal and Val[3] the voucher total.
            int[] Val = new int[6];
            classCompPagos Cl = new classCompPagos();
            DataTable Cbte = Cl.RecuperaTabla();
            for (int i = Dt.Rows.Count - 1; i >= 0; i--) 
            {
                Val[1] = 0;Val[2] = 0;Val[3] = 0;
                int.TryParse(Dt.Rows[i]["DEPOSI"].ToString(), out Val[1]);
                int.TryParse(Dt.Rows[i]["GIROS"].ToString(), out Val[2]);
                // Deposit rows sum cbtDebe of the voucher lines whose cbtNumero equals REGCBT, and
                // other rows sum cbtHaber. With no matching lines Compute yields DBNull, TryParse
                // fails and Val[3] is 0.
                if (Val[1] > 0)
                {
                    int.TryParse(Cbte.Compute("SUM(cbtDebe)", "cbtNumero=" + Dt.Rows[i]["REGCBT"].ToString()).ToString(), out Val[3]);
                }
                else {
                    int.TryParse(Cbte.Compute("SUM(cbtHaber)", "cbtNumero=" + Dt.Rows[i]["REGCBT"].ToString()).ToString(), out Val[3]);
                }

                // The stored SALDO is replaced by the running balance. For example, an oldest row
                // with DEPOSI 1000 gives 1000, and a following row with GIROS 300 gives 700.
                Val[0] = Val[0] + (Val[1] - Val[2]);
                Dt.Rows[i]["SALDO"] = Val[0];
                // Resp carries the voucher total beside the movement for the caller.
                Dt.Rows[i]["Resp"] = Val[3];
            }
            BcoDts = Dt;
            return Dt;
        }

        public DataTable RecuperaTabla(string Desde, string hasta)
        {
            // These defaults apply when a date string does not parse: 1900 and today.
            DateTime[] Fch = { new DateTime(1900, 01, 01), DateTime.Now };
            DateTime Fecha;
            // A string that does not parse keeps its default, so empty bounds select everything
            // from 1900 up to now.
            if (DateTime.TryParse(Desde, out Fecha)) Fch[0] = Fecha;
            if (DateTime.TryParse(hasta, out Fecha)) Fch[1] = Fecha;
            Subruti sr = new Subruti();
            ClassBaseDatos bd = new ClassBaseDatos();
            StringBuilder Sb = new  StringBuilder( "Select * from " + Tabla);
            // The dates are wrapped in # as date literals, and both bounds are inclusive.
            Sb.Append(" where FECHAE>=#" + sr.ConvfechaAno(Fch[0]) + "#");
            Sb.Append(" and FECHAE<=#" + sr.ConvfechaAno(Fch[1]) + "#");
            Sb.Append(" order by FECHAE");
            DataTable Dt = bd.TablaConFiltro(Tabla, Sb.ToString());
            // Twelve string columns are added, named by mespal for months 1 through 12.
            for (int i = 1; i < 13; i++) { Dt.Columns.Add(sr.mespal(i), typeof(string)); }
            classCompPagos Cl = new classCompPagos();
            DataTable Cbte = Cl.RecuperaTabla();
            DataRow[] Dr; 
            for (int i = 0; i < Dt.Rows.Count; i++)
            {  
                Dr = Cbte.Select("cbtNumero=" + Dt.Rows[i]["REGCBT"].ToString());
                if (Dr.Length > 0)
                {
                    for (int x = 0; x < Dr.Length; x++)   
                    { 
                        // Each voucher line's cbtCcosto is read as a month number that picks the
                        // column, and its cbtGlosaGral is written there. For example, "3" writes
                        // into mespal(3), and later lines with the same number overwrite earlier
                        // ones. Convert.ToInt32 throws if cbtCcosto is not numeric.
                        Dt.Rows[i][sr.mespal(Convert.ToInt32(Dr[x]["cbtCcosto"].ToString()))] = Dr[x]["cbtGlosaGral"].ToString().Trim();
                    }
                }
            }
           
            return Dt;
        }
    }
}
