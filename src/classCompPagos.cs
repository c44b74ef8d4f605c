/*
 * Holds one voucher in memory as numbered lines of debit and credit amounts, and stores, loads and
 * deletes those lines in the Comprobantes1 table through ClassBaseDatos. Header values (client,
 * company, year, type, number) live in fields. Line values are set through the properties and
 * copied into rows of Cbt by AgregaLinea. Graba reads each row back into the fields and turns it
 * into a column/value/type array for Subruti.SqlGraba, while MuestraDetalle and RecuperaDatos load
 * a stored voucher into Cbt by number. The shared Were and InsUpd fields are set by were and
 * ExisteRegistro and read by Graba and RecuperaDatos, so those calls must come first.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;

namespace leerClientes {
    class classCompPagos
    {
        /// <summary>
        /// Every query in the class is built on this table name, so changing it moves all reads,
        /// writes and deletes together.
        /// </summary>
        string Tabla = "Comprobantes1";
        int cbtCliente = 0;
        int cbtEmpresa = 0;
        int cbtAño = 0;
        int cbtTipo = 0;
        int cbtNumero = 0;
        int cbtCuenta = 0;
        int cbtCcosto = 0;
        /// <summary>
        /// The header dates keep 1900-01-01 until a voucher is loaded or LimpiaClase sets them to
        /// the current time.
        /// </summary>
        DateTime cbtFechaEmi = new DateTime(1900, 1, 1);
        DateTime cbtFechaVen = new DateTime(1900, 1, 1);
        Int64 cbtDebe = 0;
        Int64 cbtHaber = 0;
        int cbtMoneda = 0;
        double cbtDebeUf = 0;
        double cbtHaberUf = 0;
        double cbtValorUf = 0;
        string cbtGlosa = "";
        string cbtGlosaGral = "";
        string cbtNombre = "";
        int cbtRut = 0;
        Int64 cbtDocum = 0;
        int cbtDocuTipo = 0;
        int cbtLinea = 0;
        int cbtCartola = 0;
        System.Data.DataTable Plc;
        /// <summary>
        /// InsUpd and Were are overwritten by each call to ExisteRegistro or were, so their value
        /// only holds until the next such call.
        /// </summary>
        string InsUpd;
        string Were;
        int PctCliente;
        int PctEmpresa;
        int PctAño;
        int PCTCODI;
        int PCTCCOS;
        /// <summary>
        /// Cbt holds the lines of the voucher being edited: empty after the constructor, replaced
        /// by RecuperaDatos, and emptied again after each save.
        /// </summary>
        System.Data.DataTable Cbt;
        System.Data.DataTable DocPend;
        System.Data.DataTable CtasBco;
        System.Data.DataTable MovBco;
        int Mes = 1;
        public classCompPagos()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            Bd.ValidaBd(Tabla);
            // The rows fetched for client 99 are thrown away on the next two lines, so Cbt starts
            // with no rows and only the columns the query returned; AcceptChanges leaves no
            // pending deletions behind.
            Cbt = Bd.TablaConFiltro(Tabla, "select * from " + Tabla + " where cbtCliente=99");
            Cbt.Rows.Clear();
            Cbt.AcceptChanges();
        }
        public System.Data.DataTable Plc_ {
            get { return Plc; }
        }
        public System.Data.DataTable DocPend_ { get => DocPend; set => DocPend = value; }
        public System.Data.DataTable Cbt_ { get => Cbt; set => Cbt = value; }
        public int cbtCliente_ { get => cbtCliente; set => cbtCliente = value; }
        public int cbtEmpresa_ { get => cbtEmpresa; set => cbtEmpresa = value; }
        public int cbtAño_ { get => cbtAño; set => cbtAño = value; }
        public int cbtTipo_ { get => cbtTipo; set => cbtTipo = value; }
        public int cbtNumero_ { get => cbtNumero; set => cbtNumero = value; }
        public int cbtCuenta_ { get => cbtCuenta; set => cbtCuenta = value; }
        public int cbtCcosto_ { get => cbtCcosto; set => cbtCcosto = value; }
        public DateTime cbtFechaEmi_ { get => cbtFechaEmi; set => cbtFechaEmi = value; }
        public DateTime cbtFechaVen_ { get => cbtFechaVen; set => cbtFechaVen = value; }
        public long cbtDebe_ { get => cbtDebe; set => cbtDebe = value; }
        public long cbtHaber_ { get => cbtHaber; set => cbtHaber = value; }
        public int cbtMoneda_ { get => cbtMoneda; set => cbtMoneda = value; }
        public double cbtDebeUf_ { get => cbtDebeUf; set => cbtDebeUf = value; }
        public double cbtHaberUf_ { get => cbtHaberUf; set => cbtHaberUf = value; }
        public double cbtValorUf_ { get => cbtValorUf; set => cbtValorUf = value; }
        public string cbtGlosa_ { get => cbtGlosa; set => cbtGlosa = value; }
        public string cbtGlosaGral_ { get => cbtGlosaGral; set => cbtGlosaGral = value; }
        public string cbtNombre_ { get => cbtNombre; set => cbtNombre = value; }
        public int cbtRut_ { get => cbtRut; set => cbtRut = value; }
        public long cbtDocum_ { get => cbtDocum; set => cbtDocum = value; }
        public int cbtDocuTipo_ { get => cbtDocuTipo; set => cbtDocuTipo = value; }
        public int cbtLinea_ { get => cbtLinea; set => cbtLinea = value; }
        public int cbtCartola_ { get => cbtCartola; set => cbtCartola = value; }
        /// <summary>
        /// Month used by the parameterless RecuperaGtos; it defaults to 1.
        /// </summary>
        public int Mes_ { get => Mes; set => Mes = value; }
        public DataTable MovBco_ { get => MovBco; set => MovBco = value; }

       
        string[] ChDatos = { "", "0", "", "", "", "" };
        public string[] ChDatos_ { get => ChDatos; set => ChDatos = value; }

        /// <summary>
        /// With true, a new row is built from the current field values. With false, the existing
        /// row whose cbtLinea equals the cbtLinea field is overwritten. Client, company and cartola
        /// are never written into the row, because ISqlStr takes them from the fields at save time.
        /// </summary>
        public void AgregaLinea(bool NuevaLinea) {
            if (NuevaLinea) {
                System.Data.DataRow Dr = Cbt.NewRow();
                Dr["cbtTipo"] = cbtTipo;
                Dr["cbtNumero"] = cbtNumero;
                Dr["cbtAño"] = cbtAño;
                Dr["cbtCuenta"] = cbtCuenta;
                Dr["cbtCcosto"] = cbtCcosto;
                Dr["cbtFechaEmi"] = cbtFechaEmi;
                Dr["cbtFechaVen"] = cbtFechaVen;
                Dr["cbtDebe"] = cbtDebe;
                Dr["cbtHaber"] = cbtHaber;
                Dr["cbtMoneda"] = cbtMoneda;
                Dr["cbtDebeUf"] = cbtDebeUf;
                Dr["cbtHaberUf"] = cbtHaberUf;
                Dr["cbtValorUf"] = cbtValorUf;
                Dr["cbtGlosa"] = cbtGlosa;
                Dr["cbtGlosaGral"] = cbtGlosaGral;
                Dr["cbtNombre"] = cbtNombre;
                Dr["cbtRut"] = cbtRut;
                Dr["cbtDocum"] = cbtDocum;
                Dr["cbtDocuTipo"] = cbtDocuTipo;
                Dr["cbtLinea"] = NLinea(Cbt);
                Cbt.Rows.Add(Dr);
            }
            else {
                // When no row has this line number, nothing changes. Type, number, year and line
                // number of an edited row are kept as they were.
                System.Data.DataRow[] Dr = Cbt.Select("cbtLinea=" + cbtLinea);
                if (Dr.Length > 0) {
                    Dr[0]["cbtCuenta"] = cbtCuenta;
                    Dr[0]["cbtCcosto"] = cbtCcosto;
                    Dr[0]["cbtFechaEmi"] = cbtFechaEmi;
                    Dr[0]["cbtFechaVen"] = cbtFechaVen;
                    Dr[0]["cbtDebe"] = cbtDebe;
                    Dr[0]["cbtHaber"] = cbtHaber;
                    Dr[0]["cbtMoneda"] = cbtMoneda;
                    Dr[0]["cbtDebeUf"] = cbtDebeUf;
                    Dr[0]["cbtHaberUf"] = cbtHaberUf;
                    Dr[0]["cbtValorUf"] = cbtValorUf;
                    Dr[0]["cbtGlosa"] = cbtGlosa;
                    Dr[0]["cbtGlosaGral"] = cbtGlosaGral;
                    Dr[0]["cbtNombre"] = cbtNombre;
                    Dr[0]["cbtRut"] = cbtRut;
                    Dr[0]["cbtDocum"] = cbtDocum;
                    Dr[0]["cbtDocuTipo"] = cbtDocuTipo;
                }
            }
        }
        /// <summary>
        /// Returns 1 for an empty table; otherwise the highest cbtLinea plus one.
        /// </summary>
        public int NLinea(System.Data.DataTable Dt) {
            int NLinea = 1;
            if (Dt.Rows.Count > 0) {
                NLinea = Convert.ToInt32(Dt.Compute("MAX(cbtLinea)", "")) + 1;
            }
            return NLinea;
        }
        public bool Graba() {
            bool Retorno = true;
            // This call must come before the delete, because it is what sets InsUpd and the Were
            // filter the delete uses.
            ExisteRegistro(); //Ajusta el InsUpd
            Subruti Sub = new Subruti();
            ClassBaseDatos Cn = new ClassBaseDatos();
            // Saving replaces the stored voucher: when lines already exist under its number, year,
            // type, client and company they are all deleted first, then every row held in Cbt is
            // inserted again.
            if (InsUpd == TipoGrabacion.UPDATE.ToString()) {
                Cn.EliminaRegistro(Tabla, Were);
            }
            // After any delete, no line of this voucher is left stored, so every row goes out as
            // an INSERT.
            InsUpd = TipoGrabacion.INSERT.ToString();
            for (int i = 0; i < Cbt.Rows.Count; i++) {
                Cn.Graba(Sub.SqlGraba(Tabla, ISqlStr(i), InsUpd, Were, true));
            }
            // Runs only after the loop, because ISqlStr reads each row of Cbt and LimpiaClase
            // empties it.
            LimpiaClase();
            return Retorno;
        }
        /// <summary>
        /// Sets InsUpd to UPDATE and Were to the full key when the count query finds a match.
        /// Otherwise it sets InsUpd to INSERT and clears Were. Graba relies on these side effects
        /// and ignores the returned string.
        /// </summary>
        private string ExisteRegistro() {
            ClassBaseDatos Cn = new ClassBaseDatos();
            // A voucher is its number within its year, type, client and company, so the same
            // number under another of these is another voucher and is left alone on save.
            string Clave = were(false) + " AND cbtAño=" + cbtAño + " AND cbtTipo=" + cbtTipo + " AND cbtCliente=" + cbtCliente + " AND cbtEmpresa=" + cbtEmpresa;
            if (Cn.ExisteRegistro("SELECT COUNT(*) FROM " + Tabla + Clave) == true) {
                InsUpd = TipoGrabacion.UPDATE.ToString();
                Were = Clave;
            }
            else {
                InsUpd = TipoGrabacion.INSERT.ToString();
                were(true);
            }
            return InsUpd;
        }
        /// <summary>
        /// The delete filter is only the voucher number, so rows with this number under any year,
        /// type, client or company are removed. When nothing matches, the result stays true.
        /// </summary>
        public bool Elimina() {
            bool Retorno = true;
            ClassBaseDatos Cn = new ClassBaseDatos();
            if (Existe() == true) {
                Retorno = Cn.EliminaRegistro(Tabla, were(false));
            }
            return Retorno;
        }
        /// <summary>
        /// Writes the shared Were field as well as returning it; RecuperaDatos reads the field
        /// rather than the return value. The leading space lets the text follow the table name
        /// directly, so number 15 gives " WHERE cbtNumero=15".
        /// </summary>
        private string were(bool Limpio) {
            if (Limpio == true) {
                Were = "";
            }
            else {
                Were = " WHERE cbtNumero=" + cbtNumero;
            }
            return Were;
        }
        /// <summary>
        /// Checks by voucher number alone, without year, type, client or company.
        /// </summary>
        private bool Existe() {
            ClassBaseDatos Cn = new ClassBaseDatos();
            return Cn.ExisteRegistro("SELECT COUNT(*) FROM " + Tabla + were(false));
        }
        /// <summary>
        /// Clears line values and all rows but keeps client, company, year, type, number and
        /// cartola, so the next voucher entered keeps those header values.
        /// </summary>
        public void LimpiaClase() {
            cbtCuenta = 0;
            cbtCcosto = 0;
            cbtFechaEmi = DateTime.Now;
            cbtFechaVen = DateTime.Now;
            cbtDebe = 0;
            cbtHaber = 0;
            cbtMoneda = 0;
            cbtDebeUf = 0;
            cbtHaberUf = 0;
            cbtValorUf = 0;
            cbtGlosa = "";
            cbtGlosaGral = "";
            cbtNombre = "";
            cbtRut = 0;
            cbtDocum = 0;
            cbtDocuTipo = 0;
            cbtLinea = 0;
            Cbt.Rows.Clear();
            Cbt.AcceptChanges();
        }
        /// <summary>
        /// Loads row i into the fields, then returns one entry per column: name, value as text, and
        /// a type code that Subs.CampoTipo derives from the CLR type name such as System.Int32.
        /// Dates and doubles are turned to text with the current culture. Client, company, type,
        /// number, issue date, general gloss and name come from the fields, so every saved line
        /// shares them.
        /// </summary>
        string[,] ISqlStr(int i) {
            Subruti Subs = new Subruti();
            LlenaClase(i);
            string[,] Campos ={ {"cbtCliente", cbtCliente.ToString(), Subs.CampoTipo(cbtCliente.GetType().ToString()) },
            { "cbtEmpresa", cbtEmpresa.ToString(), Subs.CampoTipo(cbtEmpresa.GetType().ToString()) },
            { "cbtAño", cbtAño.ToString(), Subs.CampoTipo(cbtAño.GetType().ToString()) },
            { "cbtTipo", cbtTipo.ToString(), Subs.CampoTipo(cbtTipo.GetType().ToString())},
            { "cbtNumero", cbtNumero.ToString(), Subs.CampoTipo(cbtNumero.GetType().ToString())},
            { "cbtCuenta", cbtCuenta.ToString(), Subs.CampoTipo(cbtCuenta.GetType().ToString())},
            { "cbtCcosto", cbtCcosto.ToString(), Subs.CampoTipo(cbtCcosto.GetType().ToString())},
            { "cbtFechaEmi", cbtFechaEmi.ToString(), Subs.CampoTipo(cbtFechaEmi.GetType().ToString())},
            { "cbtFechaVen", cbtFechaVen.ToString(), Subs.CampoTipo(cbtFechaVen.GetType().ToString())},
            { "cbtDebe", cbtDebe.ToString(), Subs.CampoTipo(cbtDebe.GetType().ToString())},
            { "cbtHaber", cbtHaber.ToString(), Subs.CampoTipo(cbtHaber.GetType().ToString())},
            { "cbtMoneda", cbtMoneda.ToString(), Subs.CampoTipo(cbtMoneda.GetType().ToString())},
            { "cbtDebeUf", cbtDebeUf.ToString(), Subs.CampoTipo(cbtDebeUf.GetType().ToString() )},
            { "cbtHaberUf", cbtHaberUf.ToString(), Subs.CampoTipo(cbtHaberUf.GetType().ToString())},
            { "cbtValorUf", cbtValorUf.ToString(), Subs.CampoTipo(cbtValorUf.GetType().ToString())},
            { "cbtGlosa", cbtGlosa.ToString(), Subs.CampoTipo(cbtGlosa.GetType().ToString() )},
            { "cbtGlosaGral", cbtGlosaGral.ToString(), Subs.CampoTipo(cbtGlosaGral.GetType().ToString())},
            { "cbtNombre", cbtNombre.ToString(), Subs.CampoTipo(cbtNombre.GetType().ToString())},
            { "cbtRut", cbtRut.ToString(), Subs.CampoTipo(cbtRut.GetType().ToString())},
            { "cbtDocum", cbtDocum.ToString(), Subs.CampoTipo(cbtDocum.GetType().ToString())},
            { "cbtDocuTipo", cbtDocuTipo.ToString(), Subs.CampoTipo(cbtDocuTipo.GetType().ToString())},
            { "cbtLinea", cbtLinea.ToString(), Subs.CampoTipo(cbtLinea.GetType().ToString())},
            { "cbtCartola", cbtCartola.ToString(), Subs.CampoTipo(cbtCartola.GetType().ToString())}};
            return Campos;
        }

         
        /// <summary>
        /// Resets the line fields first, then parses each cell of row i. A failed parse, as with an
        /// empty or DBNull cell, leaves 0 for numbers and DateTime.MinValue for the due date.
        /// </summary>
        private void LlenaClase(int i) {
            LlenaClase(true);
            int.TryParse(Cbt.Rows[i]["cbtCuenta"].ToString(), out cbtCuenta);
            int.TryParse(Cbt.Rows[i]["cbtCcosto"].ToString(), out cbtCcosto);
            // The current time set by the reset is overwritten here even when parsing fails.
            DateTime.TryParse(Cbt.Rows[i]["cbtFechaVen"].ToString(), out cbtFechaVen);
            Int64.TryParse(Cbt.Rows[i]["cbtDebe"].ToString(), out cbtDebe);
            Int64.TryParse(Cbt.Rows[i]["cbtHaber"].ToString(), out cbtHaber);
            int.TryParse(Cbt.Rows[i]["cbtMoneda"].ToString(), out cbtMoneda);
            double.TryParse(Cbt.Rows[i]["cbtDebeUf"].ToString(), out cbtDebeUf);
            double.TryParse(Cbt.Rows[i]["cbtHaberUf"].ToString(), out cbtHaberUf);
            double.TryParse(Cbt.Rows[i]["cbtValorUf"].ToString(), out cbtValorUf);
            int.TryParse(Cbt.Rows[i]["cbtRut"].ToString(), out cbtRut);
            cbtGlosa = Cbt.Rows[i]["cbtGlosa"].ToString().Trim();
            Int64.TryParse(Cbt.Rows[i]["cbtDocum"].ToString(), out cbtDocum);
            int.TryParse(Cbt.Rows[i]["cbtDocuTipo"].ToString(), out cbtDocuTipo);
            int.TryParse(Cbt.Rows[i]["cbtLinea"].ToString(), out cbtLinea);
            int.TryParse(Cbt.Rows[i]["cbtCartola"].ToString(), out cbtCartola);
            // The year is the only header value taken from the row. Name, general gloss and issue
            // date stay as they are in the fields.
            int.TryParse(Cbt.Rows[i]["cbtAño"].ToString(), out cbtAño);
        }

       

        /// <summary>
        /// With true, only line-level fields are reset and the header values are left alone. With
        /// false, name, general gloss and issue date are taken from the first row of Cbt, or the
        /// issue date becomes the current time when Cbt has no rows.
        /// </summary>
        void LlenaClase(bool Limpio) {
            if (Limpio == false) {
                if (Cbt.Rows.Count > 0) {
                    LlenaClase(true);
                    cbtNombre = Cbt.Rows[0]["cbtNombre"].ToString().Trim();
                    cbtGlosaGral = Cbt.Rows[0]["cbtGlosaGral"].ToString().Trim();
                    DateTime.TryParse(Cbt.Rows[0]["cbtFechaEmi"].ToString().Trim(), out cbtFechaEmi);
                }
                else {
                    cbtFechaEmi = System.DateTime.Now;
                }
            }
            else {
                cbtCuenta = 0;
                cbtCcosto = 0;
                cbtFechaVen = DateTime.Now;
                cbtDebe = 0;
                cbtHaber = 0;
                cbtMoneda = 0;
                cbtDebeUf = 0;
                cbtHaberUf = 0;
                cbtValorUf = 0;
                cbtGlosa = "";
                cbtRut = 0;
                cbtDocum = 0;
                cbtDocuTipo = 0;
                cbtLinea = 0;
            }
        }

        /// <summary>
        /// Expects REGCBT and FECHAE columns in Dr. The parsed number is stored even when it is 0
        /// or not numeric, and in that case nothing else happens.
        /// </summary>
        public void MuestraDetalle(System.Data.DataRow Dr) {
            Int32 Numero = 0;
            Int32.TryParse(Dr["REGCBT"].ToString(), out Numero);
            cbtNumero = Numero;
            if (cbtNumero > 0) {
                // A stored voucher is loaded. Otherwise a blank one is started whose issue and due
                // dates both come from FECHAE.
                if (Existe() == true) {
                    RecuperaDatos();
                }
                else {
                    LimpiaClase();
                    // If FECHAE does not parse, the issue date becomes DateTime.MinValue,
                    // replacing the current time LimpiaClase set.
                    DateTime.TryParse(Dr["FECHAE"].ToString(), out cbtFechaEmi);
                    cbtFechaVen = cbtFechaEmi;
                }
            }
        }
        /// <summary>
        /// Replaces Cbt with every stored row carrying this number, in line order, then refreshes
        /// the header fields from the first line.
        /// </summary>
        public void RecuperaDatos() {
            were(false);
            ClassBaseDatos Cn = new ClassBaseDatos();
            System.Data.DataTable Dt = Cn.TablaConFiltro(Tabla, "SELECT * FROM " + Tabla + Were + " order by cbtLinea");
            // Moves the line number to the first column and the due date to position 12; the table
            // needs at least 13 columns or SetOrdinal throws.
            Dt.Columns["cbtLinea"].SetOrdinal(0);
            Dt.Columns["cbtFechaVen"].SetOrdinal(12);
            // MovBco gets the same columns as the loaded lines but no rows.
            MovBco = Dt.Clone();
            Cbt = Dt;
            LlenaClase(false);

        }
        /// <summary>
        /// Returns every row in the table ordered by voucher number, with no filter by client or
        /// company.
        /// </summary>
        public System.Data.DataTable RecuperaTabla() {
            ClassBaseDatos Cn = new ClassBaseDatos();
            System.Data.DataTable Dt = Cn.TablaConFiltro(Tabla, "SELECT * FROM " + Tabla + " order by cbtNumero");

            return Dt;

        }
        /// <summary>
        /// Totals credit amounts per account for one month of issue date, across all clients and
        /// companies, and adds each account's description and share of the month's total. Month or
        /// year text that does not parse becomes 0.
        /// </summary>
        public System.Data.DataTable RecuperaGtos(string Mes, string Año) {
            ClassBaseDatos Cn = new ClassBaseDatos();
            int MesNum = 0;
            int AñoNum = 0;
            int.TryParse(Mes, out MesNum);
            int.TryParse(Año, out AñoNum);
            //Recupera Categorias
            StringBuilder Sb = new StringBuilder("select cbtCuenta,sum(cbtHaber) as Total from " + Tabla + " where year(cbtFechaEmi)=" + AñoNum + " and month(cbtFechaEmi)=" + MesNum);
            Sb.Append(" and cbtHaber>0  group by cbtCuenta ");
            System.Data.DataTable Dt = Cn.TablaConFiltro(Tabla, Sb.ToString());
            // Desc is inserted as the second column. It stays empty for accounts with no matching
            // IgCodigo in the ClassCodIngGto table.
            Dt.Columns.Add("Desc", typeof(string)).SetOrdinal(1);
            Dt.Columns.Add("Porc", typeof(double));
            Int64[] i = new Int64[3];
            // Grand total of all accounts. With totals 300 and 700 it is 1000, and the shares
            // become 30 and 70.
            Int64.TryParse(Dt.Compute("SUM(Total)", "").ToString(), out i[0]);
            double[] Netagtos = new double[2];
            ClassCodIngGto ClsCIG = new ClassCodIngGto();
            System.Data.DataTable CodGasto = ClsCIG.RecuperaTabla();
            // Recorro ingresos y gastos
            for (int x = 0; x < Dt.Rows.Count; x++) {
                i[1] = 0;
                Netagtos[0] = 0; Double.TryParse(Dt.Rows[x]["Total"].ToString(), out Netagtos[0]);
                Dt.Rows[x]["Porc"] = 0;
                if (i[0] > 0 && Netagtos[0] > 0) {
                    // Dividing the double by the Int64 gives a double, rounded to two decimals.
                    // Porc stays 0 when either total is not positive.
                    Netagtos[1] = Math.Round(Netagtos[0] / i[0] * 100, 2);
                    Dt.Rows[x]["Porc"] = Netagtos[1];
                }
                System.Data.DataRow[] DrCodGto = CodGasto.Select("IgCodigo=" + Dt.Rows[x]["cbtCuenta"].ToString());
                if (DrCodGto.Length > 0) {
                    Dt.Rows[x]["Desc"] = DrCodGto[0]["IgNombre"].ToString();
                }
            }
            return Dt;
        }

        /// <summary>
        /// Lists the lines of the account in cbtCuenta for the month in Mes and the year in cbtAño,
        /// ordered by issue date; those fields must be set before the call.
        /// </summary>
        public DataTable RecuperaGtos() {
            ClassBaseDatos Cn = new ClassBaseDatos();
            StringBuilder Sb = new StringBuilder("select cbtFechaEmi,cbtDebe,cbtHaber,cbtGlosaGral,cbtNumero from " + Tabla + " where year(cbtFechaEmi)=" + cbtAño + " and month(cbtFechaEmi)=" + Mes);
            Sb.Append(" and cbtCuenta=" + cbtCuenta + " order by cbtFechaEmi");
            System.Data.DataTable Dt = Cn.TablaConFiltro(Tabla, Sb.ToString());
            return Dt;
        }

}
}
