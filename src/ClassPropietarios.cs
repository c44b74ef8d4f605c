/*
 * Keeps owner records in the PropParc table, keyed by the numeric PropRut. Graba first calls
 * ExisteRegistro, which counts rows with that PropRut and sets InsUpd and Were, so a save either
 * inserts a new owner or updates the existing one. Recupera loads one owner into the fields.
 * RecuperaTabla caches the whole table in ParcDts, which LlenaNombre uses to write full names into
 * another table, and DevuelvePropietarios searches by number or name with a bound LIKE parameter.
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
    class ClassPropietarios
    {


        /// <summary>
        /// Defaults of 0 and empty strings keep the ToString calls in ISqlStr from meeting null,
        /// unless a setter assigns one.
        /// </summary>
        int PropRut = 0;
        string PopDv = "";
        string PropApPat = "";
        string PropApmat = "";
        string PropNombres = "";
        string PropTelefono1 = "";
        string PropCorreo1 = "";
        string PropCorreo2 = "";
        string PropParcela = "";
        string PropContacto = "";


        string Tabla = "PropParc";
        string InsUpd;
        string Were;

        /// <summary>
        /// ParcDt holds the last Recupera result for one owner; ParcDts holds the full table from
        /// RecuperaTabla, read by LlenaNombre.
        /// </summary>
        DataTable ParcDt;
        DataTable ParcDts;
        string Rs = "";

        public int PropRut_ { get { return PropRut; } set { PropRut = value; } }
        public string PopDv_ { get { return PopDv; } set { PopDv = value; } }
        public string PropApPat_ { get { return PropApPat; } set { PropApPat = value; } }
        public string PropApmat_ { get { return PropApmat; } set { PropApmat = value; } }
        public string PropNombres_ { get { return PropNombres; } set { PropNombres = value; } }
        public string PropTelefono1_ { get { return PropTelefono1; } set { PropTelefono1 = value; } }
        public string PropCorreo1_ { get { return PropCorreo1; } set { PropCorreo1 = value; } }
        public string PropCorreo2_ { get { return PropCorreo2; } set { PropCorreo2 = value; } }
        public string PropParcela_ { get { return PropParcela; } set { PropParcela = value; } }
        public string PropContacto_ { get { return PropContacto; } set { PropContacto = value; } }
        public string Rs_ { get { return Rs; } set { Rs = value; } }



        /// <summary>
        /// PropParc is passed to ValidaBd on every construction.
        /// </summary>
        public ClassPropietarios()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            Bd.ValidaBd(Tabla);
        }

        public DataTable ParcDt_
        {
            get { return ParcDt; }
            set { ParcDt = value; }
        }

        public DataTable ParcDts_
        {
            get { return ParcDts; }
            set { ParcDts = value; }
        }


        /// <summary>
        /// PropRut is an int, so the clause is always numeric; an unset owner gives PropRut=0.
        /// </summary>
        private string DevuelveWere()
        {
            StringBuilder SSQL = new StringBuilder();
            SSQL.Append(" WHERE  PropRut=" + PropRut);

            return SSQL.ToString();
        }

        /// <summary>
        /// Deletes the owner with the current PropRut and returns false only when EliminaRegistro
        /// reports failure. ISqlStr still runs while the SqlGraba text is built.
        /// </summary>
        public bool Elimina()
        {
            bool Correcto = true;

            InsUpd = TipoGrabacion.DELETE.ToString();

            ClassBaseDatos Bd = new ClassBaseDatos();
            Subruti Utilitarios = new Subruti();

            Were = DevuelveWere();
            StringBuilder SSql = new StringBuilder(Utilitarios.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false));

            if (Bd.EliminaRegistro(Tabla, Were) == false)
                Correcto = false;

            return Correcto;
        }

        /// <summary>
        /// When a row exists, sets InsUpd to UPDATE with the PropRut clause; otherwise sets INSERT
        /// with an empty Were, then returns the mode. Graba relies on these fields being set here
        /// right before SqlGraba reads them.
        /// </summary>
        public string ExisteRegistro()
        {

            ClassBaseDatos Bd = new ClassBaseDatos();

            if (Bd.ExisteRegistro("SELECT COUNT(PropRut) FROM " + Tabla + DevuelveWere()))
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
            Subruti Utilitarios = new Subruti();
            ClassBaseDatos Bd = new ClassBaseDatos();

            ExisteRegistro();

            return Bd.Graba(Utilitarios.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false));


        }

        /// <summary>
        /// All ten columns go to SqlGraba on both insert and update. The type marker comes from
        /// CampoTipo applied to each field's runtime type: int for PropRut and string for the rest.
        /// </summary>
        private string[,] ISqlStr()
        {

            Subruti Utilitarios = new Subruti();

            string[,] Data = new string[10, 3];
            Data[0, 0] = "PropRut"; Data[0, 1] = PropRut.ToString(); Data[0, 2] = Utilitarios.CampoTipo(PropRut.GetType().ToString());
            Data[1, 0] = "PopDv"; Data[1, 1] = PopDv.ToString(); Data[1, 2] = Utilitarios.CampoTipo(PopDv.GetType().ToString());
            Data[2, 0] = "PropApPat"; Data[2, 1] = PropApPat.ToString(); Data[2, 2] = Utilitarios.CampoTipo(PropApPat.GetType().ToString());
            Data[3, 0] = "PropApmat"; Data[3, 1] = PropApmat.ToString(); Data[3, 2] = Utilitarios.CampoTipo(PropApmat.GetType().ToString());
            Data[4, 0] = "PropNombres"; Data[4, 1] = PropNombres.ToString(); Data[4, 2] = Utilitarios.CampoTipo(PropNombres.GetType().ToString());
            Data[5, 0] = "PropTelefono1"; Data[5, 1] = PropTelefono1.ToString(); Data[5, 2] = Utilitarios.CampoTipo(PropTelefono1.GetType().ToString());
            Data[6, 0] = "PropCorreo1"; Data[6, 1] = PropCorreo1.ToString(); Data[6, 2] = Utilitarios.CampoTipo(PropCorreo1.GetType().ToString());
            Data[7, 0] = "PropCorreo2"; Data[7, 1] = PropCorreo2.ToString(); Data[7, 2] = Utilitarios.CampoTipo(PropCorreo2.GetType().ToString());
            Data[8, 0] = "PropParcela"; Data[8, 1] = PropParcela.ToString(); Data[8, 2] = Utilitarios.CampoTipo(PropParcela.GetType().ToString());
            Data[9, 0] = "PropContacto"; Data[9, 1] = PropContacto.ToString(); Data[9, 2] = Utilitarios.CampoTipo(PropContacto.GetType().ToString());

            return Data;
        }


        /// <summary>
        /// Reloads the whole table on every call. Then, for each row of Dt, it reads the owner
        /// number in column Clave, finds that PropRut in ParcDts and writes the name from Nom into
        /// column Campo. Rows without a match keep their value, and Campo must already exist in Dt.
        /// </summary>
        public void LlenaNombre(ref DataTable Dt, string Clave, string Campo)
        {
            RecuperaTabla();
            DataRow[] Dr;

            for (int Reg = 0; Reg < Dt.Rows.Count; Reg++)
            {
                // The Clave value goes into the filter as bare text, so it must be numeric; an
                // empty one is skipped.
                if (Dt.Rows[Reg][Clave].ToString().Trim().Length == 0)
                    continue;
                Dr = ParcDts.Select("PropRut=" + Dt.Rows[Reg][Clave].ToString());
                if (Dr.Length > 0)
                    Dt.Rows[Reg][Campo] = Nom(Dr);
            }


        }

        /// <summary>
        /// Joins the trimmed PropNombres, PropApPat and PropApmat of the first row with single
        /// spaces, so an empty last part leaves a trailing space, as in "N P ". Dr must hold at
        /// least one row.
        /// </summary>
        public string Nom(DataRow[] Dr)
        {
            StringBuilder Nombre = new StringBuilder(Dr[0]["PropNombres"].ToString().Trim() + " " + Dr[0]["PropApPat"].ToString().Trim() + " " + Dr[0]["PropApmat"].ToString().Trim());
            return Nombre.ToString();
        }

        /// <summary>
        /// Copies the first row of ParcDt into the fields, or resets every field to its default
        /// when ParcDt is empty; a PropRut that fails to parse becomes 0.
        /// </summary>
        private void Llenaclase()
        {
            if (ParcDt.Rows.Count > 0)
            {

                DataTable Dt = ParcDt;

                int.TryParse(Dt.Rows[0]["PropRut"].ToString(), out PropRut);
                PopDv = Dt.Rows[0]["PopDv"].ToString();
                PropApPat = Dt.Rows[0]["PropApPat"].ToString();
                PropApmat = Dt.Rows[0]["PropApmat"].ToString();
                PropNombres = Dt.Rows[0]["PropNombres"].ToString();
                PropTelefono1 = Dt.Rows[0]["PropTelefono1"].ToString();
                PropCorreo1 = Dt.Rows[0]["PropCorreo1"].ToString();
                PropCorreo2 = Dt.Rows[0]["PropCorreo2"].ToString();
                PropParcela = Dt.Rows[0]["PropParcela"].ToString();
                PropContacto = Dt.Rows[0]["PropContacto"].ToString();

            }
            else
            {
                PropRut = 0;
                PopDv = "";
                PropApPat = "";
                PropApmat = "";
                PropNombres = "";
                PropTelefono1 = "";
                PropCorreo1 = "";
                PropCorreo2 = "";
                PropParcela = "";
                PropContacto = "";
            }


        }


        /// <summary>
        /// Reads the owner matching the current PropRut, so PropRut_ must be set first. The fields
        /// are then refreshed from the result, or reset when nothing matches.
        /// </summary>
        public DataTable Recupera()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            DataTable Dt = Bd.TablaConFiltro(Tabla, "select * from " + Tabla + DevuelveWere());

            ParcDt = Dt;
            Llenaclase();

            return Dt;
        }


        public DataTable RecuperaTabla()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            DataTable Dt = Bd.TablaConFiltro(Tabla, "select * from " + Tabla + " order by PropRut");

            ParcDts = Dt;
            return Dt;
        }


        /// <summary>
        /// The Rut argument is not used. Filtering is left entirely to TablaTodaWere.
        /// </summary>
        public DataTable DevuelvePropietarios(string Rut, string Filtro)
        {

            Subruti Ut = new Subruti();

            DataTable Dt = Ut.TablaTodaWere(Tabla, Filtro);
            return Dt;

        }

        /// <summary>
        /// Returns five owner columns ordered by name. With a nonempty Filtro, one ? placeholder is
        /// bound to %Filtro%, so "ro" matches any value containing ro. PorRut matches against
        /// PropRut as text; otherwise the match is against the joined name. Filtro must not be
        /// null.
        /// </summary>
        public DataTable DevuelvePropietarios(bool ParaAyuda, string Filtro, bool PorRut)
        {


            StringBuilder SSQL = new StringBuilder("SELECT ");
            SSQL.Append("PropRut,PopDv,PropNombres,PropApPat,PropApmat");
            SSQL.Append(" FROM " + Tabla);

            if (Filtro.Length > 0)
            {
                SSQL.Append(" WHERE  ");



                if (PorRut)
                {
                    SSQL.Append(" UCASE(PropRut) LIKE ?");

                }
                else
                {
                    if (Filtro.Length > 0)
                    {
                        // IIF replaces a null surname with a space, because in Access + yields
                        // null when any part is null, and the row could then never match.
                        SSQL.Append(" UCASE(PropNombres+' '+IIF(PropApPat IS NULL,' ',PropApPat)+' '+");
                        SSQL.Append("IIF(PropApmat IS NULL,' ',PropApmat)) LIKE ?");
                    }
                }
            }

            SSQL.Append(" ORDER BY PropNombres,PropApPat,PropApmat");


            OleDbDataAdapter Da = new OleDbDataAdapter(SSQL.ToString(), ClassParametros.BaseDatosConexion);
            // The parameter is added under the same test that added the placeholder, keeping the
            // positional OleDb placeholder and its value in step.
            if (Filtro.Length > 0)
                Da.SelectCommand.Parameters.AddWithValue("?", "%" + Filtro + "%");
            DataTable Dt = new DataTable();
            Da.Fill(Dt);

            return Dt;

        }

    }
}
