/*
 * Keeps records of the TEAMVIEW table, each identified by RUT and DESDE, with contact,
 * description, rate, UF, amount, invoice and payment fields. Saving, deleting and loading all
 * build their WHERE clause through were from the current RUT and DESDE, so those two must be set
 * first. Recupera fills the other fields from the matching row through LlenaClase. UfValor fetches
 * a UF value from a web service, and the remaining queries list clients or recent records.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Odbc;

namespace leerClientes
{
    class ClassTeamv
    {
        public int RUT_
        {
            get { return RUT; }
            set { RUT = value; }
        }
        public DateTime DESDE_
        {
            get { return DESDE; }
            set { DESDE = value; }
        }
        public DateTime HASTA_
        {
            get { return HASTA; }
            set { HASTA = value; }
        }
        public string CONTACTO_
        {
            get { return CONTACTO; }
            set { CONTACTO = value; }
        }
        public string DESCRIP_
        {
            get { return DESCRIP; }
            set { DESCRIP = value; }
        }
        public double TARIFA_
        {
            get { return TARIFA; }
            set { TARIFA = value; }
        }
        public double UF_
        {
            get { return UF; }
            set { UF = value; }
        }
        public int MONTO_
        {
            get { return MONTO; }
            set { MONTO = value; }
        }
        public int FACT_
        {
            get { return FACT; }
            set { FACT = value; }
        }
        public DateTime PAGO_
        {
            get { return PAGO; }
            set { PAGO = value; }
        }



        int RUT;
        DateTime DESDE;
        DateTime HASTA;
        string CONTACTO;
        string DESCRIP;
        double TARIFA;
        double UF;
        int MONTO;
        int FACT;
        DateTime PAGO;


        /// <summary>
        /// Were holds the last clause built by were, either the key filter or empty. InsUpd holds
        /// the keyword that ExisteRegistro chose for Graba.
        /// </summary>
        private string Were;
        private string InsUpd;
        private string Tabla = "TEAMVIEW";

        public ClassTeamv()
        {
            new ClassBaseDatos().ValidaBd(Tabla);
        }
        /// <summary>
        /// Only Recupera assigns this table. LlenaClase reads its first row, so Recupera has to run
        /// before LlenaClase.
        /// </summary>
        private System.Data.DataTable DtTEAMVIEW;

        public bool Graba()
        {
            bool _Graba = true;
            // ExisteRegistro sets both InsUpd and Were, and Graba hands them to SqlGraba: the key
            // filter for an update, an empty clause for an insert.
            ExisteRegistro();
            Subruti Sub = new Subruti();
            ClassBaseDatos Bd = new ClassBaseDatos();
            _Graba = Bd.Graba(Sub.SqlGraba(Tabla, ISqlStr(Tabla), InsUpd, Were, true));

            return _Graba;
        }

        /// <summary>
        /// Looks the key up, then keeps the key filter in Were when a row exists (UPDATE) or clears
        /// it when none does (INSERT).
        /// </summary>
        private string ExisteRegistro()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            were(false);
            if (Bd.ExisteRegistro("SELECT COUNT(*) FROM " + Tabla + Were))
            {
                InsUpd = TipoGrabacion.UPDATE.ToString();
                were(false);
            }
            else
            {
                InsUpd = TipoGrabacion.INSERT.ToString();
                were(true);
            }
            return InsUpd;
        }
        /// <summary>
        /// Cual is not read. All ten columns are listed each time, with the value as text and the
        /// CampoTipo result for its .NET type.
        /// </summary>
        private string[,] ISqlStr(string Cual)
        {
            string[,] ISql;
            Subruti Sub = new Subruti();

            ISql = new string[10, 3]{    {"RUT", RUT.ToString(),Sub.CampoTipo(RUT.GetType().ToString())},
                                        {"DESDE",DESDE.ToString(),Sub.CampoTipo(DESDE.GetType().ToString())},
                                        {"HASTA",HASTA.ToString(),Sub.CampoTipo(HASTA.GetType().ToString())},
                                        {"CONTACTO", CONTACTO.ToString(),Sub.CampoTipo(CONTACTO.GetType().ToString())},
                                          {"DESCRIP",DESCRIP.ToString(),Sub.CampoTipo(DESCRIP.GetType().ToString())},
                                          {"TARIFA",TARIFA.ToString(),Sub.CampoTipo(TARIFA.GetType().ToString())},
                                         {"UF",UF.ToString(),Sub.CampoTipo(UF.GetType().ToString())},
                                         {"MONTO",MONTO.ToString(),Sub.CampoTipo(MONTO.GetType().ToString())},
                                            {"FACT",FACT.ToString(),Sub.CampoTipo(FACT.GetType().ToString())},
                                             {"PAGO",PAGO.ToString(),Sub.CampoTipo(PAGO.GetType().ToString())}};




            return ISql;
        }

        public bool Elimina()
        {
            bool elim = true;
            // The delete uses the key filter for the current RUT and DESDE and reports the result
            // to the user in a message box.
            were(false);
            ClassBaseDatos Bd = new ClassBaseDatos();
            if (Bd.EliminaRegistro(Tabla, Were))
              MessageBox.Show("Eliminación exitosa");
            else
              MessageBox.Show("no se pudo eliminar");
         
            return elim;
        }

        /// <summary>
        /// Copies the first row of DtTEAMVIEW into every field except the RUT and DESDE key,
        /// trimming the text and converting through it.
        /// </summary>
        public void LlenaClase()
        {

            if (DtTEAMVIEW.Rows.Count > 0)
            {
                HASTA = Convert.ToDateTime(DtTEAMVIEW.Rows[0]["HASTA"].ToString());
                CONTACTO = DtTEAMVIEW.Rows[0]["CONTACTO"].ToString().Trim();
                DESCRIP = DtTEAMVIEW.Rows[0]["DESCRIP"].ToString().Trim();
                TARIFA  = Convert.ToDouble(DtTEAMVIEW.Rows[0]["TARIFA"].ToString().Trim());
                UF = Convert.ToDouble(DtTEAMVIEW.Rows[0]["UF"].ToString().Trim());
                MONTO = Convert.ToInt32(DtTEAMVIEW.Rows[0]["MONTO"].ToString().Trim());
                FACT = Convert.ToInt32(DtTEAMVIEW.Rows[0]["FACT"].ToString().Trim());
                PAGO = Convert.ToDateTime(DtTEAMVIEW.Rows[0]["PAGO"].ToString().Trim());
            }
            else
            {
                HASTA = Convert.ToDateTime(DtTEAMVIEW.Rows[0]["HASTA"].ToString());
                CONTACTO = "";
                DESCRIP = "";
                TARIFA = 0;
                UF = 0;
                MONTO = 0;
                FACT = 0;
            }
        }
        /// <summary>
        /// Limpio true empties Were. False builds the RUT and DESDE filter, with a leading space so
        /// it can follow the table name.
        /// </summary>
        private void were(bool Limpio)
        {
            if (Limpio)
            {
                Were = "";
            }
            else
            {
                // DESDE goes between # marks as an Access date literal, written year first by
                // ConvfechaAno as every other date literal.
                Were = " WHERE RUT=" + RUT + " AND  DESDE=#" + new Subruti().ConvfechaAno(DESDE) + "#";
            }

        }
       
        /// <summary>
        /// Loads the CLIENTES table through TablaCombo with an empty filter.
        /// </summary>
        public DataTable ClientesCbo()
        {
            ClassBaseDatos Base = new ClassBaseDatos();
            DataTable Dt =  Base.TablaCombo(Tablas.CLIENTES.ToString(), "");
            return Dt;
        }

        /// <summary>
        /// Asks the UF service of the ServicioUf setting (by default the public mindicador.cl one)
        /// for the UF of the given date. The path is
        /// day-month-year without zero padding. Returns 0 when the reply has no "valor".
        /// </summary>
        public double UfValor(DateTime Fecha)
        {
            double decimaluf = 0;

            // The date is appended to the ServicioUf text with no separator, so that setting must
            // already end where the date part begins; day 5 of month 3 adds 5-3- followed by the
            // year.
            StringBuilder Direccion = new StringBuilder(Properties.Settings.Default.ServicioUf + Fecha.Day.ToString() + "-" + Fecha.Month.ToString() + "-" + Fecha.Year.ToString());


            string Respuesta = @"{}";

            using (System.Net.WebClient client = new System.Net.WebClient())
                Respuesta = client.DownloadString(Direccion.ToString());
            // Only the first occurrence of "valor" counts, and a fixed 8-character slice taken
            // after it is parsed as the value.
            if (Respuesta.IndexOf("valor") >= 0)
            {
                // The service writes the value with a decimal point, whatever the machine's culture.
                decimaluf = Convert.ToDouble(Respuesta.Substring(Respuesta.IndexOf("valor") + 7, 8), System.Globalization.CultureInfo.InvariantCulture);
            }


            return decimaluf;




        }
        /// <summary>
        /// Returns every record for the current RUT, with no ordering requested.
        /// </summary>
        public DataTable UltimosCliente()
        {
            ClassBaseDatos Base = new ClassBaseDatos();
            return Base.TablaConFiltro(Tabla, "SELECT * FROM " + Tabla + " WHERE RUT=" + RUT);
        }
        /// <summary>
        /// Cuantos goes straight into TOP, so UltimosTodos(10) asks for the ten records with the
        /// latest DESDE.
        /// </summary>
        public DataTable UltimosTodos(int Cuantos)
        {
            ClassBaseDatos Base = new ClassBaseDatos();

            return Base.TablaConFiltro(Tabla, "SELECT TOP " + Cuantos + " * FROM " + Tabla + " ORDER BY DESDE DESC");
        }

        /// <summary>
        /// Loads the row for the current RUT and DESDE and fills the fields from it. Returns false
        /// and leaves the fields unchanged when no row matches.
        /// </summary>
        public bool Recupera()
        {
            bool rec = true;
            were(false);
            ClassBaseDatos Bd = new ClassBaseDatos();
            DtTEAMVIEW = Bd.TablaConFiltro(Tabla, "SELECT * FROM " + Tabla + " " + Were);
            if (DtTEAMVIEW.Rows.Count > 0)
                LlenaClase();
            else
                rec = false;
            return rec;
        }

    }
}
