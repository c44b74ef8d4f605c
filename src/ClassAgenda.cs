/*
 * Manages entries of the AGENDA table, each keyed by the numeric AGID and tied to a client through
 * AGRUT. An instance holds one entry: LlenaClase copies it from a grid row and marks it as stored.
 * Setting Nuevo to true makes Graba insert it with a new AGID instead of updating it.
 * DevuelveDatos lists the entries from today on. DevuelveSemana lays out one Monday-to-Sunday week
 * as a grid, with one row per distinct time of day and one column per weekday, and each cell shows
 * a short client name and the note.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace leerClientes
{
    class ClassAgenda
    {
        string Tabla = "AGENDA";
        long AGID;
        DateTime AGFECHA;
        int AGRUT;
        string AGOBSER;
        string AGCONTA1;
        string AGTELEF1;
        string AGTELEF2;
        string AGCELULA;
        string AGMAIL;

        string InsUpd;
        string Were;
        bool Nuevo;
        string RSocial;

        public ClassAgenda()
        {
            // The table name goes to ValidaBd whenever an instance is built.
            new ClassBaseDatos().ValidaBd(Tabla);
        }
        //-----------------------------------------------------------------------
        public long AGID_
        {
            set { AGID = value; }
            get { return AGID; }
        }
        public DateTime AGFECHA_
        {
            set { AGFECHA = value; }
            get { return AGFECHA; }
        }
        public int AGRUT_
        {
            set { AGRUT = value; }
            get { return AGRUT; }
        }
        public string AGOBSER_
        {
            set { AGOBSER = value; }
            get { return AGOBSER; }
        }
        public string AGCONTA1_
        {
            set { AGCONTA1 = value; }
            get { return AGCONTA1; }
        }
        public string AGTELEF1_
        {
            set { AGTELEF1 = value; }
            get { return AGTELEF1; }
        }
        public string AGTELEF2_
        {
            set { AGTELEF2 = value; }
            get { return AGTELEF2; }
        }
        public string AGCELULA_
        {
            set { AGCELULA = value; }
            get { return AGCELULA; }
        }
        public string AGMAIL_
        {
            set { AGMAIL = value; }
            get { return AGMAIL; }
        }
        public bool Nuevo_
        {
            set { Nuevo = value; }
            get { return Nuevo; }
        }
        /// <summary>
        /// This is read-only; LlenaClase fills it from CLIENTES for the current AGRUT.
        /// </summary>
        public string Pe_Rsocial { get { return RSocial; } }
        //--------------------------------------------------------------------------------
        public bool Graba()
        {
            Subruti subs = new Subruti();
            ClassBaseDatos Datos = new ClassBaseDatos();
            // Nuevo picks the statement: true inserts with a freshly computed AGID, false updates
            // the row whose AGID the instance already holds.
            if (Nuevo)
            {
                InsUpd = TipoGrabacion.INSERT.ToString();
                // AGID is assigned before ISqlStr runs so the INSERT carries the new key; it is
                // one more than the value NuevoId returns.
                AGID = NuevoId()+1;

            }
            else
            {
                InsUpd = TipoGrabacion.UPDATE.ToString();
                // Updates filter on AGID alone.
                Were = DevuelveWere();
            }
            
            bool Retorno = Datos.Graba(subs.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false));

            return Retorno;
        }
        //-------------------------------------------------------------------------------
        public void LlenaClase(ref DataGridView Dtg, int linea, bool Encab)
        {
            // Cells are read by column name, so the grid must have columns named AGID, AGFECHA,
            // AGRUT and the rest. Each of these cells must hold a non-null value, since ToString
            // is called on it. AGID goes through Convert.ToInt32, so a value outside the int range
            // throws.
            AGID = Convert.ToInt32(Dtg.Rows[linea].Cells["AGID"].Value.ToString());
            AGFECHA = Convert.ToDateTime(Dtg.Rows[linea].Cells["AGFECHA"].Value.ToString());
            AGRUT = Convert.ToInt32(Dtg.Rows[linea].Cells["AGRUT"].Value.ToString());
            AGOBSER = Dtg.Rows[linea].Cells["AGOBSER"].Value.ToString().Trim();
            AGCELULA = Dtg.Rows[linea].Cells["AGCELULA"].Value.ToString().Trim();
            AGCONTA1 = Dtg.Rows[linea].Cells["AGCONTA1"].Value.ToString().Trim();
            AGMAIL = Dtg.Rows[linea].Cells["AGMAIL"].Value.ToString().Trim();
            AGTELEF1 = Dtg.Rows[linea].Cells["AGTELEF1"].Value.ToString().Trim();
            AGTELEF2 = Dtg.Rows[linea].Cells["AGTELEF2"].Value.ToString().Trim();
            // Rsoc needs AGRUT, which was set above. Nuevo is then cleared so that the next Graba
            // updates this row instead of inserting it.
            RSocial = Rsoc();
            Nuevo = false;
        }
        //-------------------------------------------------------------------------------
        private long NuevoId()
        {
            ClassBaseDatos Datos = new ClassBaseDatos();
            // Asks MaxContSum for the Maximo aggregate over AGID in AGENDA, with an empty filter,
            // and adds one to the result.
            return Datos.MaxContSum(SumaMaxProm.Maximo.ToString(),
                                                          "AGID",Tabla,"") + 1;
        }
        //-------------------------------------------------------------------------------
        private string Rsoc()
        {
            ClassBaseDatos Datos = new ClassBaseDatos();
            // Tablas.CLIENTES.ToString() yields the enum member's name, CLIENTES, which Nombres
            // receives along with the client number as text.
            return Datos.Nombres(Tablas.CLIENTES.ToString(), AGRUT.ToString());
        }



        //-------------------------------------------------------------------------------
        string DevuelveWere()
        {
            StringBuilder Cadena = new StringBuilder();
            // AGID is numeric, so it is appended without quotes.
            Cadena.Append(" WHERE  AGID=" + AGID.ToString());
            return Cadena.ToString();
                
        }
              //--------------------------------------------------------------------------------
        string[,] ISqlStr()
        {
            Subruti subs = new Subruti();
            // There are nine columns, listed in a different order from the fields; Nuevo and
            // RSocial are not stored. Every string field must be non-null, as ToString is called
            // on each, and AGFECHA is formatted with the current culture.
            string[,] matriz0 = {{"AGID",AGID.ToString(),subs.CampoTipo(AGID.GetType().ToString())},
                                 {"AGFECHA",AGFECHA.ToString(),subs.CampoTipo(AGFECHA.GetType().ToString())},
                                 {"AGCELULA",AGCELULA.ToString(),subs.CampoTipo(AGCELULA.GetType().ToString())},
                                 {"AGCONTA1",AGCONTA1.ToString(),subs.CampoTipo(AGCONTA1.GetType().ToString())},
                                 {"AGMAIL",AGMAIL.ToString(),subs.CampoTipo(AGMAIL.GetType().ToString())},
                                 {"AGOBSER",AGOBSER.ToString(),subs.CampoTipo(AGOBSER.GetType().ToString())},
                                 {"AGRUT",AGRUT.ToString(),subs.CampoTipo(AGRUT.GetType().ToString())},
                                 {"AGTELEF1",AGTELEF1.ToString(),subs.CampoTipo(AGTELEF1.GetType().ToString())},
                                 {"AGTELEF2",AGTELEF2.ToString(),subs.CampoTipo(AGTELEF2.GetType().ToString())}
                                };
            return matriz0;
        }
        //-------------------------------------------------------------------------------
        public bool Elimina()
        {
            bool Retorno = true;
            InsUpd = TipoGrabacion.DELETE.ToString();
            ClassBaseDatos BaseDatos = new ClassBaseDatos();
            Subruti subs = new Subruti();
            // The delete is limited to the current AGID; a failed EliminaRegistro makes the result
            // false.
            Were = DevuelveWere();
            StringBuilder Cadena = new StringBuilder(subs.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false));
            if (!BaseDatos.EliminaRegistro(Tabla, Were))
            {
                Retorno = false;
            }
            return Retorno;
        }
        //-------------------------------------------------------------------------------
        public DataTable DevuelveDatos()
        {
            Subruti subs = new Subruti();
            DataTable Tabla_Ing = new DataTable();
            // This query runs through an OleDbDataAdapter on ClassParametros.BaseDatosConexion
            // directly, not through ClassBaseDatos.TablaConFiltro as DevuelveSemana does.
            StringBuilder Cadena = new StringBuilder("SELECT * FROM AGENDA");
            // Today's date is turned into its short text and parsed back, which drops the time of
            // day, so the filter starts at midnight and includes all of today. The text from
            // ConvfechaAno is wrapped in # delimiters as a date literal.
            Cadena.Append(" WHERE AGFECHA>=#"+subs.ConvfechaAno(Convert.ToDateTime(DateTime.Now.ToShortDateString()))+"#");
            Cadena.Append(" ORDER BY AGFECHA");
            System.Data.OleDb.OleDbDataAdapter dataAdapter =
                                                new System.Data.OleDb.OleDbDataAdapter(Cadena.ToString(),
                                                ClassParametros.BaseDatosConexion);
            // AQUI CARGAMOS LOS DATOS DEL EVENTO EN EL DATATABLE
            dataAdapter.Fill(Tabla_Ing);
            return Tabla_Ing;
        }
        //-------------------------------------------------------------------------------
        public DataTable DevuelveSemana(DateTime Fecha)
        {
            #region Carga Semana Dias Horas
            ClassClientes Cli = new ClassClientes();
            ClassBaseDatos Datos = new ClassBaseDatos();
            Subruti subs = new Subruti();
            // es-CL supplies the weekday names used as column headers.
            System.Globalization.CultureInfo myCI = new System.Globalization.CultureInfo("es-CL");

            DateTime DtSem = DateTime.MinValue;
            // DayOfWeek counts Sunday as 0, so it is shifted to count Monday as 0 and Sunday as 6.
            // For a Wednesday this steps back 2 days to Monday, for a Sunday 6.
            DtSem = Fecha.AddDays(-((Convert.ToDouble(Fecha.DayOfWeek) + 6) % 7));
            // Taking .Date drops the time of day, so the week starts at Monday midnight.
            DateTime DtSemIni = DtSem.Date;
            // The Monday after the week's Sunday at midnight, so the upper bound takes in all of Sunday.
            DtSem = Fecha.AddDays(7 - (Convert.ToDouble(Fecha.DayOfWeek) + 6) % 7);
            DateTime DtSemFin = DtSem.Date;

            DataTable Tabla_Rec = new DataTable();
            // Column 0 is Hora, and columns 1 to 7 are Monday to Sunday in that order, since
            // DtSemIni is a Monday.
            Tabla_Rec.Columns.Add("Hora", typeof(string));
            for (int i = 0; i < 7; i++)
            {
                // The headers are the culture's day names, so the code further on reaches these
                // columns by index, not by name.
                Tabla_Rec.Columns.Add(myCI.DateTimeFormat.GetDayName(DtSemIni.AddDays(i).DayOfWeek),
                                                                                                    typeof(string));
            }
            StringBuilder Cadena = new StringBuilder("SELECT * FROM AGENDA");
            Cadena.Append(" WHERE AGFECHA>=#" + subs.ConvfechaAno(DtSemIni) + "#");
            // The range is half-open: Monday midnight is included and the next Monday excluded, so
            // each entry of the week is counted exactly once.
            Cadena.Append(" and AGFECHA<#" + subs.ConvfechaAno(DtSemFin) + "#");
            Cadena.Append(" ORDER BY AGFECHA");

            DataTable Tabla_Ing = Datos.TablaConFiltro("AGENDA", Cadena.ToString());

            // Dhoras collects each distinct time of day once, as an int built from hour and minute
            // text.
            DataTable Dhoras = new DataTable();
            Dhoras.Columns.Add("hora", typeof(int));
            DataRow[] Filas;
            DataRow Nfila;
            int Hora = 0;
            DateTime dia = DateTime.Now;

            for (int i = 0; i < Tabla_Ing.Rows.Count; i++)
            {
                dia = Convert.ToDateTime(Tabla_Ing.Rows[i]["AGFECHA"].ToString());
                // The hour and minute texts from mesp are joined and parsed as one integer, which
                // the formatting below splits back into hours and minutes.
                Hora = Convert.ToInt32(subs.mesp(dia.Hour) + subs.mesp(dia.Minute));

                // A time already in Dhoras is skipped, so entries at the same time on different
                // days share one grid row.
                Filas = Dhoras.Select("hora=" + Hora.ToString());
                if (Filas.Length == 0)
                {
                    Dhoras.Rows.Add(new object[] { Hora });
                }
            }
            DataView VistaHoras = Dhoras.DefaultView;
            // Sorting the view and copying it with ToTable puts the grid rows in ascending time
            // order.
            VistaHoras.Sort = "hora ASC";
            Dhoras = VistaHoras.ToTable();

            for (int i = 0; i < Dhoras.Rows.Count; i++)
            {
                Nfila = Tabla_Rec.NewRow();
                Hora = Convert.ToInt32(Dhoras.Rows[i]["hora"].ToString());
                // Times below 1000 have a one-digit hour, padded to three digits. 30 gives "0:30",
                // 930 gives "9:30" and 1415 gives "14:15". This must match the format used below
                // for the lookup to find the row.
                if (Hora < 1000)
                {
                    Nfila["Hora"] = Hora.ToString("000").Substring(0, 1) + ":" + Hora.ToString("000").Substring(1, 2);
                }
                else
                {
                    Nfila["Hora"] = Hora.ToString().Substring(0, 2) + ":" + Hora.ToString().Substring(2, 2);
                }
                // Indexes 1 to 7 are the seven day columns; starting them as empty strings leaves
                // a day with no entry blank.
                Nfila[1] = "";
                Nfila[2] = "";
                Nfila[3] = "";
                Nfila[4] = "";
                Nfila[5] = "";
                Nfila[6] = "";
                Nfila[7] = "";
                Tabla_Rec.Rows.Add(Nfila);
            }

            // In this second pass, each entry's time text is rebuilt exactly as for the row
            // labels, so the Select below finds its row.
            int dowAjustado = 0;
            StringBuilder Cadena1 = new StringBuilder();
            for (int i = 0; i < Tabla_Ing.Rows.Count; i++)
            {
                dia = Convert.ToDateTime(Tabla_Ing.Rows[i]["AGFECHA"].ToString());
                Hora = Convert.ToInt32(subs.mesp(dia.Hour) + subs.mesp(dia.Minute));
                Cadena1 = new StringBuilder();
                if (Hora < 1000)
                {
                    Cadena1.Append(Hora.ToString("000").Substring(0, 1) + ":" + Hora.ToString("000").Substring(1, 2));
                }
                else
                {
                    Cadena1.Append(Hora.ToString().Substring(0, 2) + ":" + Hora.ToString().Substring(2, 2));
                }

                // The filter compares against the Hora label text, e.g. Hora='9:30'.
                Filas = Tabla_Rec.Select("Hora='" + Cadena1.ToString() + "'");

                // DayOfWeek gives 0 for Sunday and 1 to 6 for Monday to Saturday. Turning 0 into 7
                // makes the number equal the day's column index, so Wednesday goes to column 3 and
                // Sunday to column 7.
                dowAjustado = (int)dia.DayOfWeek;
                if (dowAjustado == 0)
                {
                    dowAjustado = 7;
                }

                // Every entry's time was added in the first pass, so a row is expected here; the
                // check avoids indexing an empty result.
                if (Filas.Length > 0)
                {
                    string RSocCli = Cli.RSoc(Tabla_Ing.Rows[i]["AGRUT"].ToString());
                    // At most six characters of the client name are kept, followed by a colon and
                    // the note. Two entries on the same day and time write the same cell, and the
                    // later one in AGFECHA order replaces the earlier.
                    Cadena1 = new StringBuilder(RSocCli.Length > 6 ? RSocCli.Substring(0, 6) : RSocCli);
                    Cadena1.Append(": " + Tabla_Ing.Rows[i]["AGOBSER"].ToString());
                    Filas[0][dowAjustado] = Cadena1.ToString();
                }
            }
            #endregion
            // Rows are times and columns are days, and cells with no entry stay empty strings.
            return Tabla_Rec;
        }

    }
}
