/*
 * Reads and writes meetings kept in two tables: a header row in Reuniones keyed by ReuIde, and
 * numbered item rows in ReunionesDet keyed by ReuIde and ReuTtem. Callers set the keys through the
 * properties, then save with GrabaIde or GrabaDetalle, which first ask ExisteRegistro whether the
 * row exists so they can choose UPDATE or INSERT. RecuperaEncab and RecuperaDetalle query by the
 * current keys and copy the first row back into the fields through Llenaclase. BuscaFolio gives
 * the next free item number for a meeting.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SqlClient;



namespace leerClientes
{
    class ClassReuniones
    {
         public int ReuRut_
        {
            get { return ReuRut; }
            set { ReuRut = value; }
        }
        public long ReuIde_
        {
            get { return ReuIde; }
            set { ReuIde = value; }
        }
        public string ReuTema_
        {
            get { return ReuTema; }
            set { ReuTema = value; }
        }
        public DateTime ReuFecha_
        {
            get { return ReuFecha; }
            set { ReuFecha = value; }
        }
        public int ReuEstado_
        {
            get { return ReuEstado; }
            set { ReuEstado = value; }
        }
        public int ReuTtem_
        {
            get { return ReuTtem; }
            set { ReuTtem = value; }
        }
        public string ReuTitulo_
        {
            get { return ReuTitulo; }
            set { ReuTitulo = value; }
        }
        public string ReuDetalle_
        {
            get { return ReuDetalle; }
            set { ReuDetalle = value; }
        }
        public DateTime ReuHora_
        {
            get { return ReuHora; }
            set { ReuHora = value; }
        }
        /// <summary>
        /// InsUpd holds the UPDATE or INSERT keyword set by the last ExisteRegistro call and is
        /// read by the save methods, so it only has meaning after that call.
        /// </summary>
        private string InsUpd;
        private string Were;
        private bool Nuevo;

        int ReuRut = 0;
        long ReuIde = 0;
        string ReuTema = "";
        /// <summary>
        /// Both date fields start at the same placeholder value that Llenaclase restores when a
        /// query returns no row.
        /// </summary>
        DateTime ReuFecha = new DateTime(1900,1,1);
        int ReuEstado = 0;
        int ReuTtem = 0;
        string ReuDetalle = "";
        string ReuTitulo = "";
        DateTime ReuHora = new DateTime(1900, 1, 1);



        /// <summary>
        /// Index 0 is the header table and index 1 the item table; every query and save picks its
        /// table by this index.
        /// </summary>
        string[] Tabla = new string[2] { "Reuniones", "ReunionesDet" }; // esta definida la tabla


        /// <summary>
        /// ReuDt and ReuDtDet hold the last single-record queries that Llenaclase reads from;
        /// ReuDtDets keeps the full item list loaded by RecuperaEncab.
        /// </summary>
        DataTable ReuDt;
        DataTable ReuDts;
        DataTable ReuDtDet;
        DataTable ReuDtDets;


        

        public ClassReuniones()
        { 
            
            ClassBaseDatos Bd = new ClassBaseDatos();
   
            Bd.ValidaBd(Tabla[0].ToString());
            Bd.ValidaBd(Tabla[1].ToString());


        }


        public bool GrabaIde()
        {
            Subruti Sub = new Subruti();
            ClassBaseDatos Bd = new ClassBaseDatos();
            // ExisteRegistro must run first because it sets InsUpd, which SqlGraba receives
            // together with the key clause.
            ExisteRegistro(true);
            bool Graba = Bd.Graba(Sub.SqlGraba(Tabla[0], ISqlStr(true), InsUpd, DevuelveWere(true), false));
            return Graba;
        }
        public bool GrabaDetalle()
        {
            Subruti Sub = new Subruti();
            ClassBaseDatos Bd = new ClassBaseDatos();
            ExisteRegistro(false);
            bool Graba = Bd.Graba(Sub.SqlGraba(Tabla[1], ISqlStr(false), InsUpd, DevuelveWere(false), false));
            return Graba;
        }


        /// <summary>
        /// Builds the name, value and type rows handed to SqlGraba: five header columns when Ide is
        /// true, six item columns otherwise. The third entry is the CampoTipo result for the
        /// field's .NET type name, such as System.Int32 for ReuRut.
        /// </summary>
        string[,] ISqlStr(bool Ide)
        {
            string[,] ISql;
            Subruti Sub = new Subruti();
            if (Ide)
            {
                ISql = new string[5, 3] 
                {
                    {"ReuRut", ReuRut.ToString(),Sub.CampoTipo(ReuRut.GetType().ToString())},
                    {"ReuIde", ReuIde.ToString(),Sub.CampoTipo(ReuIde.GetType().ToString())},
                    {"ReuTema", ReuTema.ToString(),Sub.CampoTipo(ReuTema.GetType().ToString())},
                    {"ReuFecha", ReuFecha.ToString(),Sub.CampoTipo(ReuFecha.GetType().ToString())},
                    {"ReuEstado", ReuEstado.ToString(),Sub.CampoTipo(ReuEstado.GetType().ToString())}
               };
            }
            else
            {
                ISql = new string[6, 3] 
                {
                    {"ReuRut", ReuRut.ToString(),Sub.CampoTipo(ReuRut.GetType().ToString())},
                    {"ReuIde", ReuIde.ToString(),Sub.CampoTipo(ReuIde.GetType().ToString())},
                    {"ReuTtem",ReuTtem.ToString(),Sub.CampoTipo(ReuTtem.GetType().ToString())},
                    {"ReuDetalle", ReuDetalle.ToString(),Sub.CampoTipo(ReuDetalle.GetType().ToString())},
                    {"ReuTitulo", ReuTitulo.ToString(),Sub.CampoTipo(ReuTitulo.GetType().ToString())},
                    {"ReuHora", ReuHora.ToString(),Sub.CampoTipo(ReuHora.GetType().ToString())}
               };
            }
            return ISql;
        }

        /// <summary>
        /// Counts the rows that match the current key in the chosen table and stores the outcome in
        /// InsUpd and Were, returning the same keyword. With ReuIde 7 and Ide true, the query is
        /// SELECT COUNT(ReuRut) FROM Reuniones WHERE  ReuIde=7.
        /// </summary>
        public string ExisteRegistro(bool Ide)
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            StringBuilder Sql = new StringBuilder("SELECT COUNT(ReuRut) FROM ");
            if (Ide)
                Sql.Append(Tabla[0]);
            else
                Sql.Append(Tabla[1]);
            Sql.Append(DevuelveWere(Ide));
            if (Bd.ExisteRegistro(Sql.ToString()))
            {
                InsUpd = TipoGrabacion.UPDATE.ToString();
                Were = DevuelveWere(Ide);
            }
            else
            {
                InsUpd = TipoGrabacion.INSERT.ToString();
                Were = "";
            }
            return InsUpd;
        }

        /// <summary>
        /// The header key is ReuIde alone, and an item also needs ReuTtem: ReuIde 7 and ReuTtem 2
        /// give " WHERE  ReuIde=7 and ReuTtem=2". The leading space lets it follow a table name
        /// directly.
        /// </summary>
        private string DevuelveWere(bool ide)
        {
            StringBuilder Sql = new StringBuilder();
            if (ide)
                Sql.Append(" WHERE  ReuIde=" + ReuIde.ToString());
            else
                Sql.Append(" WHERE  ReuIde=" + ReuIde.ToString() + " and ReuTtem=" + ReuTtem);
            return Sql.ToString();
        }

        public DataTable RecuperaEncab()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            string Tabla_ = Tabla[0];
            DataTable Dt = Bd.TablaConFiltro(Tabla_, "select * from " + Tabla_ + DevuelveWere(true));
            ReuDt = Dt;
            // Llenaclase(true) copies the header row into the fields. Then every item of the
            // meeting is loaded into ReuDtDets, and the item fields are left untouched.
            Llenaclase(true);
            RecuperaDetalle(false);
            return Dt;
        }
        public DataTable RecuperaEncabResu()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            string Tabla_ = Tabla[0];
            DataTable Dt = Bd.TablaConFiltro(Tabla_, "select ReuFecha,ReuIde,ReuRut,ReuTema from " + Tabla_ + " order by  ReuFecha desc");
            return Dt;
        }

        /// <summary>
        /// With Item false, every item of the current meeting is returned and kept in ReuDtDets.
        /// With Item true, only the row for ReuTtem is read and its values are copied into the item
        /// fields. Rows come ordered by ReuTtem.
        /// </summary>
        public DataTable RecuperaDetalle(bool Item)
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            StringBuilder Sql = new StringBuilder("select * from " + Tabla[1]);
            Sql.Append(" where ReuIde=" + ReuIde);
            if (Item)
                Sql.Append(" and ReuTtem =" + ReuTtem);
            Sql.Append(" order by ReuTtem");
            DataTable Dt = Bd.TablaConFiltro(Tabla[1], Sql.ToString());
            if (Item)
            {
                ReuDtDet = Dt;
                Llenaclase(false);
            }
            else
                ReuDtDets = Dt;
            return Dt;
        }

        /// <summary>
        /// Copies the first row of ReuDt (header) or ReuDtDet (item) into the fields, converting
        /// each cell through its text form. When there is no row, the fields return to their
        /// starting values. ReuIde is never changed here.
        /// </summary>
        private void Llenaclase(bool Ide)
        {
            DataTable Dt = new DataTable();
            if (Ide)
            {
                Dt = ReuDt;
                if (Dt.Rows.Count > 0)
                {

                    ReuRut = Convert.ToInt32(Dt.Rows[0]["ReuRut"].ToString());
                    ReuTema = Dt.Rows[0]["ReuTema"].ToString().Trim();
                    ReuFecha = Convert.ToDateTime(Dt.Rows[0]["ReuFecha"].ToString());
                    ReuEstado = Convert.ToInt32(Dt.Rows[0]["ReuEstado"].ToString());


                }
                else
                {
                    ReuRut = 0;
                    ReuTema = "";
                    ReuFecha = new DateTime(1900,1,1);
                    ReuEstado = 0;

                }
            }
            else
            {
                Dt = ReuDtDet;
                if (Dt.Rows.Count > 0)
                {

                    ReuTtem = Convert.ToInt32(Dt.Rows[0]["ReuTtem"].ToString());
                    ReuTitulo = Dt.Rows[0]["ReuTitulo"].ToString().Trim();
                    ReuDetalle = Dt.Rows[0]["ReuDetalle"].ToString().Trim();
                    ReuHora = Convert.ToDateTime(Dt.Rows[0]["ReuHora"].ToString());


                }
                else
                {
                    ReuTtem  = 0;
                    ReuTitulo = "";
                    ReuDetalle = "";
                    ReuHora = new DateTime(1900, 1, 1);

                }

            }

        }

        /// <summary>
        /// Finds the lowest item number from 1 upward that the current meeting does not use yet.
        /// With items 1, 2 and 4 stored, the loop tests 1 and 2, finds no row for 3 and returns 3.
        /// Only Items[2] takes part in the search.
        /// </summary>
        public int BuscaFolio()
        {
            int[] Items = new int[3] { 0, 1, 1 };
            StringBuilder Sql = new StringBuilder();
            ClassBaseDatos Bd = new ClassBaseDatos();

            Sql.Append("select distinct ReuTtem from " + Tabla[1]);
            Sql.Append(" where ReuIde =" + ReuIde);

            DataTable Dt = Bd.TablaConFiltro(Sql, "");

            bool Busca = true;
            

            while (Busca)
            {
                DataRow[] Filas = Dt.Select("ReuTtem=" + Items[2]);

                if (Filas.Length == 0)
                    break;
                
                Items[2] += 1;
            }

            return Items[2];
        }

    }
}
