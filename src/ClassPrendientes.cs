/*
 * Reads and writes follow-up tasks in two Access tables: header rows go in PENDIENTES, and dated
 * detail lines go in PendDetalle, where they share their header's PENID. A caller fills the fields
 * through the properties or LlenaClase, sets Nuevo_ and GrabaEncab_, and then calls Graba or
 * Elimina. GrabaEncab picks the table, the column list from ISqlStr and the WHERE clause from
 * DevuelveWere. The status flags shape the queries in WereTipo and DevuelveDatos, and TpDato maps
 * each PENTIPO code to the name under which DevuelveDataset returns its rows.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using ADOX;
using System.Data.OleDb;

namespace leerClientes
{
    class ClassPrendientes
    {

        /// <summary>
        /// Column values of the current row. Several properties expose them under other names:
        /// PENFEE is Pe_FechaI, PENFEP is Pe_Plazo, PENFET is Pe_FechaT, PENPRI is Pe_Prioridad and
        /// PENSTA is Pe_Estado.
        /// </summary>
        long PENID;
        DateTime PENHORA;
        int PENTIPO, PENPRI, PENRUT, PENTIE;
        string PENDES, PENOBS;
        int PENSTA;
        DateTime PENFEE, PENFEP, PENFET;
        /// <summary>
        /// Graba and Elimina reset this to PENDIENTES or PendDetalle from GrabaEncab before
        /// building SQL, so it holds the table of the last write or delete.
        /// </summary>
        string Tabla = "PENDIENTES";

        /// <summary>
        /// Set by Graba and Elimina just before SqlGraba or EliminaRegistro reads them; Were is
        /// rebuilt only for updates and deletes.
        /// </summary>
        string InsUpd;
        string Were;

        bool Todos;
        bool Pendientes;
        bool EnProceso;
        bool Terminado;

        string Modificar;

        /// <summary>
        /// Filled only by LlenaClase for header rows; Pe_Rsocial has no setter.
        /// </summary>
        string RSocial;
        /// <summary>
        /// Nuevo picks INSERT or UPDATE in Graba. GrabaEncab picks the header table with 12 columns
        /// or the detail table with 5, and decides whether DevuelveWere adds PENRUT.
        /// </summary>
        bool Nuevo, GrabaEncab;

        /// <summary>
        /// Both tables are passed to ValidaBd on every construction, before any query runs.
        /// </summary>
        public ClassPrendientes()
        {
            new ClassBaseDatos().ValidaBd("PENDIENTES");
            new ClassBaseDatos().ValidaBd("PendDetalle");
        }

        public long PENID_
        {
            get { return PENID; }
            set { PENID = value; }
        }

        public DateTime PENHORA_
        {
            get { return PENHORA; }
            set { PENHORA = value; }
        }

        public int PENTIPO_
        {
            get { return PENTIPO; }
            set { PENTIPO = value; }
        }

        public DateTime Pe_Plazo
        {
            get { return PENFEP; }
            set { PENFEP = value; }
        }

        public DateTime Pe_FechaI
        {
            get { return PENFEE; }
            set { PENFEE = value; }
        }

        public DateTime Pe_FechaT
        {
            get { return PENFET; }
            set { PENFET = value; }
        }

        public string Pe_Modificar
        {
            get { return Modificar; }
            set { Modificar = value; }
        }

        public bool Pe_Todos
        {
            get { return Todos; }
            set { Todos = value; }
        }

        public bool Pe_Pendientes
        {
            get { return Pendientes; }
            set { Pendientes = value; }
        }

        public bool Pe_EnProceso
        {
            get { return EnProceso; }
            set { EnProceso = value; }
        }

        public bool Pe_Terminado
        {
            get { return Terminado; }
            set { Terminado = value; }
        }

        public int Pe_Prioridad
        {
            get { return PENPRI; }
            set { PENPRI = value; }
        }

        public int Pe_Rut
        {
            get { return PENRUT; }
            set { PENRUT = value; }
        }

        public int Pe_Tiempo
        {
            get { return PENTIE; }
            set { PENTIE = value; }
        }

        public string Pe_Descripcion
        {
            get { return PENDES; }
            set { PENDES = value; }
        }

        public string Pe_Observacion
        {
            get { return PENOBS; }
            set { PENOBS = value; }
        }

        public int Pe_Estado
        {
            get { return PENSTA; }
            set { PENSTA = value; }
        }

        public string Pe_Rsocial
        {
            get { return RSocial; }
        }

        public bool Nuevo_
        {
            get { return Nuevo; }
            set { Nuevo = value; }
        }

        public bool GrabaEncab_
        {
            get { return GrabaEncab; }
            set { GrabaEncab = value; }
        }


        /// <summary>
        /// Looks up the client name for PENRUT in the CLIENTES table through
        /// ClassBaseDatos.Nombres.
        /// </summary>
        private string Rsoc()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            return Bd.Nombres(Tablas.CLIENTES.ToString(), PENRUT.ToString());
        }

        /// <summary>
        /// Called only for new header rows, when Tabla is already PENDIENTES. It adds one to the
        /// Maximo value MaxContSum returns for PENID, so a highest existing 41 gives 42.
        /// </summary>
        private long NuevoId()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            return Bd.MaxContSum(SumaMaxProm.Maximo.ToString(), "PENID", Tabla, "") + 1;
        }

        public DataTable EstadoDt()
        {
            DataTable Dt = new DataTable();
            Dt.Columns.Add("Codigo", typeof(int));
            Dt.Columns.Add("Descrip", typeof(string));
            Dt.Rows.Add(1, "Pendiente");
            Dt.Rows.Add(2, "En proceso");
            Dt.Rows.Add(3, "Terminado");
            return Dt;
        }

        /// <summary>
        /// Builds the name, value and type triples that SqlGraba turns into SQL; the type comes
        /// from CampoTipo applied to the runtime type name of each field. A header carries all 12
        /// columns, while a detail line carries only PENID, PENRUT, PENDES, PENFEE and PENHORA.
        /// PENDES, and for a header PENOBS too, must be non-null because ToString is called on
        /// them.
        /// </summary>
        private string[,] ISqlStr()
        {

            string[,] Data;
            Subruti Utilitarios = new Subruti();

            if (GrabaEncab)
            {

                Data = new string[12, 3];
                Data[0, 0] = "PENID"; Data[0, 1] = PENID.ToString(); Data[0, 2] = Utilitarios.CampoTipo(PENID.GetType().ToString());
                Data[1, 0] = "PENHORA"; Data[1, 1] = PENHORA.ToString(); Data[1, 2] = Utilitarios.CampoTipo(PENHORA.GetType().ToString());
                Data[2, 0] = "PENTIPO"; Data[2, 1] = PENTIPO.ToString(); Data[2, 2] = Utilitarios.CampoTipo(PENTIPO.GetType().ToString());
                Data[3, 0] = "PENPRI"; Data[3, 1] = PENPRI.ToString(); Data[3, 2] = Utilitarios.CampoTipo(PENPRI.GetType().ToString());
                Data[4, 0] = "PENRUT"; Data[4, 1] = PENRUT.ToString(); Data[4, 2] = Utilitarios.CampoTipo(PENRUT.GetType().ToString());
                Data[5, 0] = "PENTIE"; Data[5, 1] = PENTIE.ToString(); Data[5, 2] = Utilitarios.CampoTipo(PENTIE.GetType().ToString());
                Data[6, 0] = "PENDES"; Data[6, 1] = PENDES.ToString(); Data[6, 2] = Utilitarios.CampoTipo(PENDES.GetType().ToString());
                Data[7, 0] = "PENOBS"; Data[7, 1] = PENOBS.ToString(); Data[7, 2] = Utilitarios.CampoTipo(PENOBS.GetType().ToString());
                Data[8, 0] = "PENSTA"; Data[8, 1] = PENSTA.ToString(); Data[8, 2] = Utilitarios.CampoTipo(PENSTA.GetType().ToString());
                Data[9, 0] = "PENFEE"; Data[9, 1] = PENFEE.ToString(); Data[9, 2] = Utilitarios.CampoTipo(PENFEE.GetType().ToString());
                Data[10, 0] = "PENFEP"; Data[10, 1] = PENFEP.ToString(); Data[10, 2] = Utilitarios.CampoTipo(PENFEP.GetType().ToString());
                Data[11, 0] = "PENFET"; Data[11, 1] = PENFET.ToString(); Data[11, 2] = Utilitarios.CampoTipo(PENFET.GetType().ToString());

            }
            else
            {

                Data = new string[5, 3];
                Data[0, 0] = "PENID"; Data[0, 1] = PENID.ToString(); Data[0, 2] = Utilitarios.CampoTipo(PENID.GetType().ToString());
                Data[1, 0] = "PENRUT"; Data[1, 1] = PENRUT.ToString(); Data[1, 2] = Utilitarios.CampoTipo(PENRUT.GetType().ToString());
                Data[2, 0] = "PENDES"; Data[2, 1] = PENDES.ToString(); Data[2, 2] = Utilitarios.CampoTipo(PENDES.GetType().ToString());
                Data[3, 0] = "PENFEE"; Data[3, 1] = PENFEE.ToString(); Data[3, 2] = Utilitarios.CampoTipo(PENFEE.GetType().ToString());
                Data[4, 0] = "PENHORA"; Data[4, 1] = PENHORA.ToString(); Data[4, 2] = Utilitarios.CampoTipo(PENHORA.GetType().ToString());
            }

            return Data;
        }


        /// <summary>
        /// The table is chosen first because NuevoId reads Tabla. For a new header, PENID is
        /// replaced by the next number before ISqlStr is evaluated in the final call, so the row is
        /// written with it. A new detail line keeps the PENID the caller set, which ties it to its
        /// header. Updates find the row through DevuelveWere, so PENID, PENFEE and, for a header,
        /// PENRUT must hold the row's stored values.
        /// </summary>
        public bool Graba()
        {
            Subruti Utilitarios = new Subruti();
            ClassBaseDatos Bd = new ClassBaseDatos();

            if (GrabaEncab)
                Tabla = "PENDIENTES";
            else
                Tabla = "PendDetalle";

            if (Nuevo)
            {
                InsUpd = TipoGrabacion.INSERT.ToString();
                if (GrabaEncab)
                    PENID = NuevoId();
            }
            else
            {
                InsUpd = TipoGrabacion.UPDATE.ToString();
                Were = DevuelveWere();
            };

            return Bd.Graba(Utilitarios.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false));
        }


        private string[,] SqlLlena()
        {
            return new string[,] {
               {  "PENPRI", PENPRI.ToString(), CampoTipo.n.ToString()},
               {  "PENTIE", PENTIE.ToString(), CampoTipo.n.ToString()},
               {  "PENFEE", PENFEE.ToShortDateString(), CampoTipo.f.ToString()},
               {  "PENFET", PENFET.ToShortDateString(), CampoTipo.f.ToString()},
               {  "PENFEP", PENFEP.ToShortDateString(), CampoTipo.f.ToString()},
               {  "PENRUT", PENRUT.ToString(), CampoTipo.n.ToString()},
               {  "PENDES", PENDES.ToString(), CampoTipo.t.ToString()},
               {  "PENOBS", PENOBS.ToString(), CampoTipo.t.ToString()},
               {  "PENSTA", PENSTA.ToString(), CampoTipo.n.ToString()}
             };
        }

        private string DevuelveWere()
        {
            Subruti Utilitarios = new Subruti();
            StringBuilder SSQL = new StringBuilder();
            // PENID with PENFEE picks one detail line among those that share that PENID.
            SSQL.Append(" WHERE PENID=" + PENID);
            // The date goes between # signs, the Access date literal form, after ConvfechaAno
            // formats it.
            SSQL.Append(" AND PENFEE=#" + Utilitarios.ConvfechaAno(PENFEE) + "#");

            // A header is further narrowed by its client number.
            if (GrabaEncab)
            {
                SSQL.Append(" AND PENRUT=" + PENRUT);

            }

            return SSQL.ToString();
        }

        /// <summary>
        /// Detail lines of the current PENID, newest PENFEE first.
        /// </summary>
        public DataTable DeveulveDetalle()
        {
            DataTable Dt = new DataTable();
            ClassBaseDatos Bd = new ClassBaseDatos();
            StringBuilder Ssql = new StringBuilder("select * from " + Tablas.PendDetalle.ToString());
            Ssql.Append(" where PENID=" + PENID);
            Ssql.Append(" ORDER BY PENFEE DESC");
            Dt = Bd.TablaConFiltro(Tablas.PendDetalle.ToString(), Ssql.ToString());

            return Dt;
        }

        /// <summary>
        /// Builds one table per TpDato row, each read from PENDIENTES through WereTipo, so the same
        /// status flags apply to every type. The client table is loaded once and reused to fill the
        /// Rs column of each. Tables are renamed only after all are added, by index, so table Reg
        /// takes the third TpDato column of row Reg and the caller finds Llamadas, PorHacer,
        /// PorCobrar and so on.
        /// </summary>
        public DataSet DevuelveDataset()
        {

            ClassBaseDatos Bd = new ClassBaseDatos();
            ClassClientes Cli = new ClassClientes();
            DataTable DtRuts = Cli.DevuelveCliente(false, "", false);
            DataTable Dtpen = new DataTable();

            DataSet Ds = new DataSet();

            string[,] Datos = TpDato();

            for (int Reg = 0; Reg < Datos.GetLength(0); Reg++)
            {
                Ds.Tables.Add(Bd.TablaConFiltro("PENDIENTES", WereTipo(Datos[Reg, 2])));
                // SetOrdinal(5) needs the PENDIENTES result to have at least five columns of its
                // own.
                Ds.Tables[Reg].Columns.Add("Rs", typeof(string)).SetOrdinal(5);

                Dtpen = Ds.Tables[Reg];
                LlenaRs(ref Dtpen, ref DtRuts);
            }

            for (int Reg = 0; Reg < Datos.GetLength(0); Reg++)
            {
                Ds.Tables[Reg].TableName = Datos[Reg, 2];
            }

            return Ds;
        }


        /// <summary>
        /// For each task, finds clients whose MAEPRUT equals the task's PENRUT. The first match's
        /// MAEPRAS and MAEPAPE, trimmed and joined by a space, go through RtLargo with 9 into Rs.
        /// Tasks without a match keep Rs as DBNull.
        /// </summary>
        private void LlenaRs(ref DataTable DtPend, ref DataTable DtClie)
        {
            Subruti Ut = new Subruti();
            for (int pendientes = 0; pendientes < DtPend.Rows.Count; pendientes++)
            {
                DataRow[] DrR = DtClie.Select("MAEPRUT=" + DtPend.Rows[pendientes]["PENRUT"].ToString());
                if (DrR.Length > 0)
                {
                    DtPend.Rows[pendientes]["Rs"] = Ut.RtLargo(DrR[0]["MAEPRAS"].ToString().Trim() + " " + DrR[0]["MAEPAPE"].ToString().Trim(), 9);
                }
            }

        }


        private string WereTipo(string TipoDato)
        {

            bool Filtro = false;
            string[,] Datos = TpDato();
            string Tp = "0";

            for (int Reg = 0; Reg < Datos.GetLength(0); Reg++)
                if (Datos[Reg, 2] == TipoDato)
                {
                    Tp = Datos[Reg, 0];
                    break;
                }

            StringBuilder SSQL = new StringBuilder("SELECT * FROM PENDIENTES ");
            if (!Todos)
            {
                SSQL.Append(" WHERE (");
                if (Pendientes)
                {
                    SSQL.Append(" PENSTA=" + (int)CualPendiente.SoloPendientes + " ");
                    Filtro = true;
                };
                if (EnProceso)
                {
                    if (Filtro)
                        SSQL.Append(" OR ");

                    SSQL.Append(" PENSTA=" + (int)CualPendiente.EnProceso + " ");
                    Filtro = true;
                };
                if (Terminado)
                {
                    if (Filtro)
                        SSQL.Append(" OR ");

                    SSQL.Append(" PENSTA=" + (int)CualPendiente.Terminado + " ");
                    Filtro = true;
                };
                // With no status chosen, no task matches.
                if (!Filtro)
                    SSQL.Append(" 1=0 ");
                SSQL.Append(") AND PENTIPO=" + Tp);
            };
            if (Todos)
                SSQL.Append(" WHERE PENTIPO=" + Tp);


            // Calls, code 0 (which includes unknown names), are listed newest first; every other
            // type is listed by priority.
            if (Tp == "0")
                SSQL.Append(" ORDER BY PENFEE desc");
            else
                SSQL.Append(" ORDER BY PENPRI");


            return SSQL.ToString();

        }

        /// <summary>
        /// Applies the same status filter as WereTipo but over every type, and without parentheses
        /// since no AND follows. It reads through its own OleDbDataAdapter on
        /// ClassParametros.BaseDatosConexion rather than through ClassBaseDatos.
        /// </summary>
        public DataTable DevuelveDatos()
        {
            bool Filtro = false;
            DataTable Dt = new DataTable();

            StringBuilder SSQL = new StringBuilder("SELECT * FROM PENDIENTES");
            if (!Todos)
            {
                SSQL.Append(" WHERE ");
                if (Pendientes)
                {
                    SSQL.Append(" PENSTA=" + (int)CualPendiente.SoloPendientes + " ");
                    Filtro = true;
                };
                if (EnProceso)
                {
                    if (Filtro)
                        SSQL.Append(" OR ");

                    SSQL.Append(" PENSTA=" + (int)CualPendiente.EnProceso + " ");
                    Filtro = true;
                };
                if (Terminado)
                {
                    if (Filtro)
                        SSQL.Append(" OR ");

                    SSQL.Append(" PENSTA=" + (int)CualPendiente.Terminado + " ");
                    Filtro = true;
                };
                // With no status chosen, no task matches.
                if (!Filtro)
                    SSQL.Append(" 1=0 ");
            };

            SSQL.Append(" ORDER BY PENPRI");

            OleDbDataAdapter Da = new OleDbDataAdapter(SSQL.ToString(), ClassParametros.BaseDatosConexion);
            Da.Fill(Dt);


            Subruti Ut = new Subruti();
            Ut.LlenaCeroNulo(new string[2] { "PENID", "PENTIPO" }, 0, ref Dt, true);

            return Dt;
        }


        /// <summary>
        /// Type catalogue: the code stored in PENTIPO, the label shown in pick lists, and the table
        /// name used by DevuelveDataset and WereTipo. Row order matters, because DevuelveDataset
        /// names its tables by row index.
        /// </summary>
        private string[,] TpDato()
        {
            return new string[,]
            {
                {"0","Llamadas","Llamadas" },
                {"1","Por Hacer","PorHacer" },
                {"2","Por Cobrar","PorCobrar" },
                {"3","Por Cerrar","PorCerrar" },
                {"4","Por Facturar","PorFacturar" },
                {"5","Por Pagar","PorPagar" }

            };
        }
        
        /// <summary>
        /// Maps a code to its table name, for example "3" to PorCerrar, and returns an empty string
        /// for an unknown code. The match is exact text, so " 3" finds nothing.
        /// </summary>
        public string TpDatoCompara(string Codigo)
        {
            string Texto = "";
            string[,] Datos = TpDato();

            for (int Reg = 0; Reg < Datos.GetLength(0); Reg++)
                if (Codigo == Datos[Reg, 0])
                {
                    Texto = Datos[Reg, 2];
                    break;
                }


            return Texto;
        }


        /// <summary>
        /// Code and label pairs for a pick list, with the code converted to int.
        /// </summary>
        public DataTable TipoDato(bool ayuda)
        {
            DataTable Dt = new DataTable();
            Dt.Columns.Add("Cod", typeof(int));
            Dt.Columns.Add("Des", typeof(string));

            string[,] Datos = TpDato();
            for (int Reg = 0; Reg < Datos.GetLength(0); Reg++)
                Dt.Rows.Add(Convert.ToInt32(Datos[Reg, 0]), Datos[Reg, 1]);


            return Dt;
        }


        /// <summary>
        /// Proposes the next priority by counting tasks whose PENSTA is not Terminado and adding
        /// one, so 4 open tasks yield "5". If the query throws, the message is shown and the count
        /// stays 0, giving "1"; an exception from Open is not caught.
        /// </summary>
        public string RescataPrioridad()
        {
            int ContReg = 0;
            OleDbConnection Cnn = new OleDbConnection(ClassParametros.BaseDatosConexion);
            StringBuilder SSQL = new StringBuilder("SELECT COUNT(*) FROM PENDIENTES ");
            SSQL.Append(" WHERE PENSTA <> " + (int)CualPendiente.Terminado);

            OleDbCommand Comd = new OleDbCommand(SSQL.ToString(), Cnn);
            Cnn.Open();
            try
            {
                ContReg = Convert.ToInt32(Comd.ExecuteScalar());
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }


            ContReg += 1;
            Cnn.Close();

            return ContReg.ToString();
        }


        /// <summary>
        /// Deletes the row matching DevuelveWere in the table chosen by GrabaEncab, so the key
        /// fields must be loaded first, for example with LlenaClase. ISqlStr still runs while the
        /// SqlGraba text is built, so its non-null requirements apply here too. Returns false only
        /// when EliminaRegistro reports failure.
        /// </summary>
        public bool Elimina()
        {
            bool Correcto = true;

            InsUpd = TipoGrabacion.DELETE.ToString();

            ClassBaseDatos Bd = new ClassBaseDatos();
            Subruti Utilitarios = new Subruti();


            if (GrabaEncab)
                Tabla = "PENDIENTES";
            else
                Tabla = "PendDetalle";



            Were = DevuelveWere();
            StringBuilder SSql = new StringBuilder(Utilitarios.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false));

            if (Bd.EliminaRegistro(Tabla, Were) == false)
                Correcto = false;



            return Correcto;
        }


        /// <summary>
        /// Loads a grid row and sets Nuevo false, so the next Graba updates it. Every row supplies
        /// PENID, PENDES and PENFEE. With Encab, the header columns are read as well, GrabaEncab is
        /// set and RSocial is looked up. Without Encab, GrabaEncab keeps its previous value, so the
        /// caller must set it for detail rows. Empty numeric or date cells make Convert throw.
        /// </summary>
        public void LlenaClase(ref DataGridView Dtg, int linea, bool Encab)
        {
            PENID = Convert.ToInt64(Dtg.Rows[linea].Cells["PENID"].Value.ToString());
            PENDES = Dtg.Rows[linea].Cells["PENDES"].Value.ToString();
            PENFEE = Convert.ToDateTime(Dtg.Rows[linea].Cells["PENFEE"].Value.ToString());
            Nuevo = false;


            if (Encab)
            {
                GrabaEncab = true;
                PENFET = Convert.ToDateTime(Dtg.Rows[linea].Cells["PENFET"].Value.ToString());
                PENOBS = Dtg.Rows[linea].Cells["PENOBS"].Value.ToString();
                PENPRI = Convert.ToInt32(Dtg.Rows[linea].Cells["PENPRI"].Value.ToString());
                PENRUT = Convert.ToInt32(Dtg.Rows[linea].Cells["PENRUT"].Value.ToString());
                PENFEP = Convert.ToDateTime(Dtg.Rows[linea].Cells["PENFEP"].Value.ToString());
                PENTIE = Convert.ToInt32(Dtg.Rows[linea].Cells["PENTIE"].Value.ToString());
                PENSTA = Convert.ToInt32(Dtg.Rows[linea].Cells["PENSTA"].Value.ToString());
                PENTIPO = Convert.ToInt32(Dtg.Rows[linea].Cells["PENTIPO"].Value.ToString());
                RSocial = Rsoc();
            }

        }



        /// <summary>
        /// Returns a client's header tasks, newest first. The text is trimmed and must parse as a
        /// long, so only a number reaches the SQL; blank or non-numeric input returns an empty
        /// DataTable with no columns. Example: " 12345 " queries PENRUT=12345.
        /// </summary>
        public DataTable RecuperaHistorial(string Rut)
        {
            DataTable Dt = new DataTable();
            long RutNum;
            if (Rut.Trim().Length > 0 && long.TryParse(Rut.Trim(), out RutNum))
            {
                ClassBaseDatos Bd = new ClassBaseDatos();
                StringBuilder Sql = new StringBuilder("SELECT * FROM PENDIENTES where PENRUT=" + RutNum);
                Sql.Append(" ORDER BY PENFEE desc");
                Dt = Bd.TablaConFiltro("PENDIENTES", Sql.ToString());
            }


            return Dt;
        }





    }
}
