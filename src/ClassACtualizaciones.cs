/*
 * Reads, saves and deletes rows of the Actualizaciones table, one row per Codigo, through
 * ClassBaseDatos and the SQL builder in Subruti. An instance's fields hold one row: Recupera loads
 * them by Codigo, the properties change them, and Graba writes them back. Graba first has
 * ExisteRegistro check whether the Codigo is already stored. That check picks an UPDATE with a
 * WHERE on Codigo or an INSERT with none, and then the name, value and type triples from ISqlStr
 * go to SqlGraba. Codigo must be set before any call that builds a WHERE clause, since each one
 * filters on it.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace leerClientes
{
    class ClassACtualizaciones
    {
        //-----------------------------------------------------------------------
        string Codigo = "";
        /// <summary>
        /// Fecha starts at 1 January 1900 and keeps that value until a property set or Recupera
        /// replaces it; Graba writes whatever it holds.
        /// </summary>
        DateTime Fecha = new DateTime(1900,1,1);
        string Descrip = "";
        string DescripL = "";
        string Correo = "";
        double PrecioUf = 0;
        Boolean EnOfired = false;
        string InsUpd;
        string Were;
        string Tabla = "Actualizaciones";
        bool Nuevo;

        /// <summary>
        /// The table name goes to ValidaBd each time an instance is built, before any query of this
        /// class runs.
        /// </summary>
        public ClassACtualizaciones()
        {
            new ClassBaseDatos().ValidaBd(Tabla);
        }

        DataTable DtAct = new DataTable();
        DataTable DtActs = new DataTable();
        //-----------------------------------------------------------------------
        public string Codigo_
        {
            set { Codigo = value; }
            get { return Codigo; }
        }
        public DateTime Fecha_
        {
            set { Fecha = value; }
            get { return Fecha; }
        }
        public string Descrip_
        {
            set { Descrip = value; }
            get { return Descrip; }
        }
        public string Correo_
        {
            set { Correo = value; }
            get { return Correo; }
        }
        public string DescripL_
        {
            set { DescripL = value; }
            get { return DescripL; }
        }
        public double PrecioUf_
        {
            set { PrecioUf = value; }
            get { return PrecioUf; }
        }
        public Boolean EnOfired_
        {
            set { EnOfired = value; }
            get { return EnOfired; }
        }
        string RSocial;
        //-----------------------------------------------------------------------
        string DevuelveWere()
        {
            StringBuilder Cadena = new StringBuilder();
            // Single quotes in Codigo are doubled so the value stays one SQL string literal: A'B
            // becomes 'A''B'.
            Cadena.Append(" WHERE  Codigo='"+Codigo.ToString().Replace("'", "''")+"'");
            return Cadena.ToString();
        }
        //-------------------------------------------------------------------------------
        public DataTable DevuelveDatos()
        {
            DataTable Retorno = new DataTable();
            ClassBaseDatos Datos = new ClassBaseDatos();
            // Every row and column of the table, oldest Fecha first, with no filter.
            StringBuilder Cadena = new StringBuilder("SELECT * FROM " + Tabla);
            Cadena.Append(" ORDER BY Fecha");
            Retorno = Datos.TablaConFiltro(Tabla, Cadena.ToString());
            return Retorno;
        }
        //-------------------------------------------------------------------------------
        public DataTable Cbo()
        {
            // Only Codigo and Descrip are returned, in the same Fecha order as DevuelveDatos.
            StringBuilder Cadena = new StringBuilder("SELECT Codigo,Descrip FROM " + Tabla);
            Cadena.Append(" ORDER BY Fecha");
            ClassBaseDatos Datos = new ClassBaseDatos();
            return Datos.TablaConFiltro(Tabla, Cadena.ToString());
        }
        //--------------------------------------------------------------------------------
        public bool Elimina()
        {
            bool Retorno = true;
            InsUpd = TipoGrabacion.DELETE.ToString();
            ClassBaseDatos BaseDatos = new ClassBaseDatos();
            Subruti subs = new Subruti();
            // EliminaRegistro gets the table and this WHERE on the current Codigo; a false result
            // from it makes Elimina return false.
            Were = DevuelveWere();
            StringBuilder Cadena = new StringBuilder(subs.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false));
            if (!BaseDatos.EliminaRegistro(Tabla, Were))
            {
                Retorno = false;
            }
            return Retorno;
        }
        //-------------------------------------------------------------------------------
        public void Recupera()
        {
            // The WHERE from DevuelveWere matches on Codigo alone.
            StringBuilder Cadena = new StringBuilder("SELECT * FROM " + Tabla + DevuelveWere());
            ClassBaseDatos BaseDatos = new ClassBaseDatos();
            DataTable ConsDT = BaseDatos.TablaConFiltro(Tabla, Cadena.ToString());
            // DtAct keeps the query result, and LlenaClase reads its first row.
            DtAct = ConsDT;
            LlenaClase();
        }
        //--------------------------------------------------------------------------------
        private void LlenaClase()
        {
            // With no matching row the fields keep their previous values, so a Codigo that is not
            // stored leaves the instance as it was. Only row 0 is read.
            if (DtAct.Rows.Count > 0)
            {
                // Codigo is not reloaded; it is the key the query filtered on.
                Fecha = Convert.ToDateTime(DtAct.Rows[0]["Fecha"].ToString());
                Descrip = DtAct.Rows[0]["Descrip"].ToString().Trim();
                DescripL = DtAct.Rows[0]["DescripL"].ToString().Trim();
                PrecioUf = Convert.ToDouble(DtAct.Rows[0]["PrecioUf"].ToString());
                Correo = DtAct.Rows[0]["Correo"].ToString().Trim();
                // EnOfired is read as integer text and then turned into a bool, so 0 gives false
                // and any other integer, such as 1 or -1, gives true; text that is not an integer
                // throws.
                EnOfired = Convert.ToBoolean(Convert.ToInt32(DtAct.Rows[0]["EnOfired"].ToString().Trim()));
            }
        }
        //--------------------------------------------------------------------------------
        public bool Graba()
        {
            Subruti subs = new Subruti();
            ClassBaseDatos Datos = new ClassBaseDatos();
            // ExisteRegistro must run first: it sets InsUpd and Were, which SqlGraba needs in
            // order to choose between INSERT and UPDATE.
            ExisteRegistro();
            bool Retorno = Datos.Graba(subs.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false));


            return Retorno;
        }
        //-------------------------------------------------------------------------------
        private string[,] ISqlStr()
        {
            Subruti subs = new Subruti();
            // Each row holds a column name, the value as text, and the type tag CampoTipo returns
            // for the field's .NET type name, such as System.String or System.Double. Fecha and
            // PrecioUf are turned to text with the current culture.
            string[,] matriz0 = {{"Codigo",Codigo.ToString(),subs.CampoTipo(Codigo.GetType().ToString())},
                                 {"Fecha",Fecha.ToString(),subs.CampoTipo(Fecha.GetType().ToString())},
                                 {"Descrip",Descrip.ToString(),subs.CampoTipo(Descrip.GetType().ToString())},
                                 {"DescripL",DescripL.ToString(),subs.CampoTipo(DescripL.GetType().ToString())},
                                 {"Correo",Correo.ToString(),subs.CampoTipo(Correo.GetType().ToString())},
                                 {"PrecioUf",PrecioUf.ToString(),subs.CampoTipo(PrecioUf.GetType().ToString())},
                                 {"EnOfired",EnOfired.ToString(),subs.CampoTipo(EnOfired.GetType().ToString())}
                                };
            return matriz0;
        }
        //-------------------------------------------------------------------------------
        private string ExisteRegistro()
        {
            ClassBaseDatos DBase = new ClassBaseDatos();
            // A true result means the COUNT query found the Codigo, so the row is updated in
            // place; otherwise Were is cleared so the INSERT carries no WHERE clause.
            if (DBase.ExisteRegistro("SELECT COUNT(Codigo) FROM " + Tabla +
                                       " WHERE Codigo='" + Codigo.ToString().Replace("'", "''") + "'"))
            {
                InsUpd = TipoGrabacion.UPDATE.ToString();
                Were = " WHERE Codigo='"+Codigo.ToString().Replace("'", "''")+"'";
            }
            else
            {
                InsUpd = TipoGrabacion.INSERT.ToString();
                Were = "";
            }
            // Graba does not use this return value; it relies on the two fields set above.
            return InsUpd;
        }
    }
}
