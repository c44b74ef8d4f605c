/*
 * Keeps one row of the ContacParc table in fields, keyed by the text code ConCod, and moves it to
 * and from the database through ClassBaseDatos and Subruti. Graba first runs ExisteRegistro, which
 * stores in InsUpd and Were whether the save is an UPDATE with a WHERE clause or an INSERT without
 * one, and then hands those with ISqlStr's column list to SqlGraba. Recupera loads by ConCod and
 * copies the first row into the fields. RecuperaParc and NuevoContacto work per parcel, building
 * new codes from the parcel code plus a three-digit counter.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;

namespace leerClientes
{
    class ClassContactosParc
    {

        /// <summary>
        /// Set by ExisteRegistro or Elimina and read by Graba, so their values depend on which of
        /// these ran last.
        /// </summary>
        string InsUpd;
        string Were;
        bool Nuevo;

        string ConCod = "";
        string ConApPat = "";
        string ConApMat = "";
        string ConNombres = "";
        string ConTelefono1 = "";
        int ConRut = 0;
        string ConDv = "";
        string ConCorreo1 = "";
        string ConCorreo2 = "";
        string ConParcela = "";
        int ConParentezco = 0;
        DataTable ContDt;
        DataTable ContDts;

        /// <summary>
        /// The table name is used by every query and by the ValidaBd check in the constructor.
        /// </summary>
        string Tabla = "ContacParc";


        public string ConCod_
        {
            get { return ConCod; }
            set { ConCod = value; }
        }

        public string ConApPat_
        {
            get { return ConApPat; }
            set { ConApPat = value; }
        }

        public string ConApMat_
        {
            get { return ConApMat; }
            set { ConApMat = value; }
        }

        public string ConNombres_
        {
            get { return ConNombres; }
            set { ConNombres = value; }
        }

        public string ConTelefono1_
        {
            get { return ConTelefono1; }
            set { ConTelefono1 = value; }
        }

        public int ConRut_
        {
            get { return ConRut; }
            set { ConRut = value; }
        }

        public string ConDv_
        {
            get { return ConDv; }
            set { ConDv = value; }
        }

        public string ConCorreo1_
        {
            get { return ConCorreo1; }
            set { ConCorreo1 = value; }
        }

        public string ConCorreo2_
        {
            get { return ConCorreo2; }
            set { ConCorreo2 = value; }
        }

        public string ConParcela_
        {
            get { return ConParcela; }
            set { ConParcela = value; }
        }

        public int ConParentezco_
        {
            get { return ConParentezco; }
            set { ConParentezco = value; }
        }

        /// <summary>
        /// Holds the rows from the last Recupera; Llenaclase reads its first row.
        /// </summary>
        public DataTable ContDt_
        {
            get
            {
                return ContDt;
            }

            set
            {
                ContDt = value;
            }
        }

        /// <summary>
        /// Holds the full table from the last RecuperaTabla.
        /// </summary>
        public DataTable ContDts_
        {
            get
            {
                return ContDts;
            }

            set
            {
                ContDts = value;
            }
        }

        public ClassContactosParc()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            Bd.ValidaBd(Tabla);
        }


        /// <summary>
        /// Each row is column name, value as text, and a type tag that CampoTipo derives from the
        /// CLR type name, such as System.String or System.Int32. ConRut and ConParentezco are
        /// formatted with int.ToString.
        /// </summary>
        private String[,] ISqlStr()
        {

            Subruti Sub = new Subruti();
            string[,] ContactoP =
            {
            {"ConCod",ConCod.ToString(),Sub.CampoTipo(ConCod.GetType().ToString())},
            {"ConApPat",ConApPat.ToString(),Sub.CampoTipo(ConApPat.GetType().ToString())},
            {"ConApMat",ConApMat.ToString(),Sub.CampoTipo(ConApMat.GetType().ToString())},
            {"ConNombres",ConNombres.ToString(),Sub.CampoTipo(ConNombres.GetType().ToString())},
            {"ConTelefono1",ConTelefono1.ToString(),Sub.CampoTipo(ConTelefono1.GetType().ToString())},
            {"ConRut",ConRut.ToString(),Sub.CampoTipo(ConRut.GetType().ToString())},
            {"ConDv",ConDv.ToString(),Sub.CampoTipo(ConDv.GetType().ToString())},
            {"ConCorreo1", ConCorreo1.ToString(), Sub.CampoTipo(ConCorreo1.GetType().ToString())},
            {"ConCorreo2",ConCorreo2.ToString(),Sub.CampoTipo(ConCorreo2.GetType().ToString())},
            {"ConParcela",ConParcela.ToString(),Sub.CampoTipo(ConParcela.GetType().ToString())},
            {"ConParentezco",ConParentezco.ToString(),Sub.CampoTipo(ConParentezco.GetType().ToString())}
            };
    

            return ContactoP;
        }

        /// <summary>
        /// Deletes by the ConCod key only. It returns false when EliminaRegistro reports failure
        /// and true otherwise.
        /// </summary>
        public bool Elimina()
        {
            bool Devuelve = true;
            InsUpd = TipoGrabacion.DELETE.ToString();
            ClassBaseDatos Bd = new ClassBaseDatos();
            Subruti Sub = new Subruti();
            Were = DevuelveWere();
            StringBuilder SqlText = new StringBuilder(Sub.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false));
            if (!Bd.EliminaRegistro(Tabla, Were))
            {
                Devuelve = false;
            }

            return Devuelve;
        }

        string DevuelveWere()
        {
            StringBuilder Cadena = new StringBuilder();
            // Single quotes are doubled so the code stays inside the SQL string literal, e.g.
            // O'Neil becomes 'O''Neil'.
            Cadena.Append(" WHERE  ConCod='" + ConCod.ToString().Replace("'", "''") + "'");
            return Cadena.ToString();
        }

        /// <summary>
        /// Counts rows with the current ConCod. An existing row gives UPDATE plus the ConCod WHERE
        /// clause; otherwise it gives INSERT with an empty WHERE. Graba depends on these two fields
        /// being set here.
        /// </summary>
        public string ExisteRegistro()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            string Cont = "SELECT COUNT(ConCod) FROM " + Tabla + DevuelveWere();
            if (Bd.ExisteRegistro(Cont))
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
            Subruti Sub = new Subruti();
            ClassBaseDatos Bd = new ClassBaseDatos();
            // Must run before SqlGraba so that InsUpd and Were match the current ConCod.
            ExisteRegistro();
            bool GrabaBd = Bd.Graba(Sub.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false));
            return GrabaBd;
        }

        public DataTable Recupera()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            // This local hides the ContDt field, so the property assignment below is what lets
            // Llenaclase see the new rows.
            DataTable ContDt = Bd.TablaConFiltro(Tabla, "select * from " + Tabla + DevuelveWere());
            ContDt_ = ContDt;

            Llenaclase();
            return ContDt;

        }

        public DataTable RecuperaParc()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            // Returns every contact of the current ConParcela; NuevoContacto searches this result.
            DataTable ContDt = Bd.TablaConFiltro(Tabla, "select * from " + Tabla + " where ConParcela='" + ConParcela.Replace("'", "''") + "'" );

            return ContDt;
        }

        public DataTable RecuperaTabla()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            DataTable ContDt = Bd.TablaConFiltro(Tabla, "select * from " + Tabla + " order by Concod");
            ContDts_ = ContDt;
            return ContDt;

        }

        /// <summary>
        /// Returns the first unused code formed from the trimmed parcel code and a counter starting
        /// at 1, padded to three digits. For parcel P12 with P12001 and P12002 taken, it returns
        /// P12003; if only P12002 exists, it returns P12001. Past 999 the counter simply grows to
        /// four digits.
        /// </summary>
        public string NuevoContacto()
        {
            DataTable ConDt = RecuperaParc();
            int c = 1;
            string f;
            ConParcela.Trim();
            DataRow[] Fil;

            while (true)
            {
                f = ConParcela.Trim() +  c.ToString().PadLeft(3, '0');
                // The quote is escaped for the DataTable.Select filter syntax as well.
                Fil = ConDt.Select("ConCod='" + f.Replace("'", "''") + "'");
                if (Fil.Length == 0)
                {
                    break;
                }
                c++;
            }
            return f;
        }


        /// <summary>
        /// Copies the first row of ContDt into the fields, or clears them all when there are no
        /// rows. Convert.ToInt32 throws FormatException when ConRut or ConParentezco holds text
        /// that is not a number, including the empty text a null gives.
        /// </summary>
        void Llenaclase()
        {
            if (ContDt.Rows.Count > 0)
            {
                DataTable Dt = ContDt;

                ConCod = Dt.Rows[0]["ConCod"].ToString();
                ConApPat = Dt.Rows[0]["ConApPat"].ToString();
                ConApMat = Dt.Rows[0]["ConApMat"].ToString();
                ConNombres = Dt.Rows[0]["ConNombres"].ToString();
                ConTelefono1 = Dt.Rows[0]["ConTelefono1"].ToString();
                ConRut = Convert.ToInt32(Dt.Rows[0]["ConRut"].ToString());
                ConDv = Dt.Rows[0]["ConDv"].ToString();
                ConCorreo1 = Dt.Rows[0]["ConCorreo1"].ToString();
                ConCorreo2 = Dt.Rows[0]["ConCorreo2"].ToString();
                ConParcela = Dt.Rows[0]["ConParcela"].ToString();
                ConParentezco = Convert.ToInt32(Dt.Rows[0]["ConParentezco"].ToString());
            }
            else
            {
                ConCod = "";
                ConApPat  = "";
                ConApMat = "";
                ConNombres = "";
                ConTelefono1 = "";
                ConRut = 0;
                ConDv = "";
                ConCorreo1 = "";
                ConCorreo2 = "";
                ConParcela = "";
                ConParentezco = 0;
            }
        }

    }
}
