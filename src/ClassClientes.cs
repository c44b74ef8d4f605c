/*
 * Reads customers from the CLIENTES table and loads the first match into private fields exposed
 * through Cli_ properties. DevuelveCliente(string) queries through Subruti.TablaTodaWere and calls
 * Llenaclase, which fills the fields and the combined name Rs. RSoc builds a full name directly
 * from the returned row. The three-argument overload runs its own parameterized OleDb query for
 * lookup lists.
 */
using System;
using System.Data;
using System.Text;

namespace leerClientes
{
    class ClassClientes
    {
        public ClassClientes()
        {
            // Each instance passes CLIENTES to ValidaBd before any query.
            new ClassBaseDatos().ValidaBd(Tablas.CLIENTES.ToString());
        }
        private int Rut;
        public int Cli_Rut
        {
            get { return Rut; }
            set { Rut = value; }
        }
        private string Dv;
        public string Cli_Dv
        {
            get { return Dv; }
            set { Dv = value; }
        }
        private string RazonSocial;
        public string Cli_RazonSocial
        {
            get { return RazonSocial; }
            set { RazonSocial = value; }
        }
        private string ApellidoPaterno;
        public string Cli_ApellidoPaterno
        {
            get { return ApellidoPaterno; }
            set { ApellidoPaterno = value; }
        }
        private string ApellidoMaterno;
        public string Cli_ApellidoMaterno
        {
            get { return ApellidoMaterno; }
            set { ApellidoMaterno = value; }
        }
        private string Calle;
        public string Cli_Calle
        {
            get { return Calle; }
            set { Calle = value; }
        }
        private string Numero;
        public string Cli_Numero
        {
            get { return Numero; }
            set { Numero = value; }
        }
        private string Oficina;
        public string Cli_Oficina
        {
            get { return Oficina; }
            set { Oficina = value; }
        }
        private string Comuna;
        public string Cli_Comuna
        {
            get { return Comuna; }
            set { Comuna = value; }
        }
        private string Ciudad;
        public string Cli_Ciudad
        {
            get { return Ciudad; }
            set { Ciudad = value; }
        }
        private string Telefono;
        public string Cli_Telefono
        {
            get { return Telefono; }
            set { Telefono = value; }
        }
        private string Celular;
        public string Cli_Celular
        {
            get { return Celular; }
            set { Celular = value; }
        }
        private string Correo;
        public string Cli_Correo
        {
            get { return Correo; }
            set { Correo = value; }
        }
        private DataTable DtCli;
        private DataTable DtClis;
        /// <summary>
        /// RutCli is placed as-is after MAEPRUT=, without quotes. The result is kept in DtCli for
        /// Llenaclase, so every call refreshes the fields.
        /// </summary>
        public DataTable DevuelveCliente(string RutCli)
        {
            Subruti oSbrt = new Subruti();
            DataTable Dt = oSbrt.TablaTodaWere("CLIENTES"," WHERE MAEPRUT=" + RutCli);
            DtCli = Dt;
            Llenaclase();
            return Dt;
        }
        /// <summary>
        /// Entrega un string con el nombre completo del cliente
        /// </summary>
        public string RSoc(string RutCli)
        {
            // Convert.ToInt32 throws on empty or non-numeric text and turns "0123" into "123"
            // before the lookup. The call also reloads every field through DevuelveCliente.
            Rut = Convert.ToInt32(RutCli);
            var Dt = DevuelveCliente(Rut.ToString());
            if (Dt.Rows.Count == 0)
            {
                return "";
            }
            // Each surname is added with a leading space only when it is non-empty after trimming.
            // For example, "A", "" and "C" give "A C". A missing customer returns "".
            var Cliente = new StringBuilder(Dt.Rows[0]["MAEPRAS"].ToString().Trim());
            if (Dt.Rows[0]["MAEPAPE"].ToString().Trim().Length > 0)
            {
                Cliente.Append(" " + Dt.Rows[0]["MAEPAPE"].ToString().Trim());
            }
            if (Dt.Rows[0]["MAEPAPM"].ToString().Trim().Length > 0)
            {
                Cliente.Append(" " + Dt.Rows[0]["MAEPAPM"].ToString().Trim());
            }

            return Cliente.ToString();
        }
        /// <summary>
        /// Set only by Llenaclase, which always inserts both spaces. For example, "A", "" and "C"
        /// give "A  C", unlike RSoc.
        /// </summary>
        private string Rs = "";
        public string Rs_
        {
            get { return Rs; }
        }

        /// <summary>
        /// Only Filtro reaches the query, so it must carry its own WHERE. The fields are not
        /// updated.
        /// </summary>
        public DataTable DevuelveCliente(string Rut, string Filtro)
        {
            Subruti oSbrt = new Subruti();
            DataTable Dt = oSbrt.TablaTodaWere("CLIENTES", Filtro);
            return Dt;
        }
        public DataTable DevuelveCliente(bool ParaAyuda, string Filtro, bool PorRut)
        {
            // Returns only RUT, DV and the three name columns, sorted by name. An empty Filtro
            // returns every customer.
            bool ConFiltro = false;
            StringBuilder StrSql = new StringBuilder("SELECT ");
            StrSql.Append("MAEPRUT,MAEPDIV,MAEPRAS,MAEPAPE,MAEPAPM");
            StrSql.Append(" FROM CLIENTES ");
            if (Filtro.Length > 0)
            {
                StrSql.Append(" WHERE  ");
                if (PorRut)
                {
                    // The filter matches either the upper-cased RUT or the full name. In the full
                    // name, a null surname is replaced by a space.
                    StrSql.Append(" UCASE(MAEPRUT) LIKE ?");
                    ConFiltro = true;
                }
                else
                {
                    if (Filtro.Length > 0)
                    {
                        StrSql.Append(" UCASE(MAEPRAS+' '+IIF(MAEPAPE IS NULL,' ',MAEPAPE)+' '+");
                        StrSql.Append("IIF(MAEPAPM IS NULL,' ',MAEPAPM)) LIKE ?");
                        ConFiltro = true;
                    }
                }
            }
            StrSql.Append(" ORDER BY MAEPRAS,MAEPAPE,MAEPAPM");

            // The connection string comes from ClassParametros.BaseDatosConexion. Fill opens and
            // closes the connection itself, and using disposes the adapter.
            using (System.Data.OleDb.OleDbDataAdapter Da = new System.Data.OleDb.OleDbDataAdapter(StrSql.ToString(), ClassParametros.BaseDatosConexion))
            {
                if (ConFiltro)
                {
                    // The filter is wrapped in % on both sides, so it matches anywhere in the
                    // text. It binds to the single positional ? placeholder.
                    Da.SelectCommand.Parameters.AddWithValue("@Filtro", "%" + Filtro + "%");
                }
                DataTable Dt = new DataTable();
                Da.Fill(Dt);
                return Dt;
            }
        }
        /// <summary>
        /// Only fills fields when a row exists. With no row, the previous values stay. Rut,
        /// Telefono, Celular and Correo are not loaded here.
        /// </summary>
        private void Llenaclase()
        {
            if (DtCli.Rows.Count > 0)
            {
                Dv = DtCli.Rows[0]["MAEPDIV"].ToString();
                RazonSocial = DtCli.Rows[0]["MAEPRAS"].ToString().Trim();
                ApellidoPaterno = DtCli.Rows[0]["MAEPAPE"].ToString().Trim();
                ApellidoMaterno = DtCli.Rows[0]["MAEPAPM"].ToString().Trim();
                Calle = DtCli.Rows[0]["MAEPDIR"].ToString().Trim();
                Numero = DtCli.Rows[0]["MAEPNUM"].ToString().Trim();
                Oficina = DtCli.Rows[0]["MAEPOFI"].ToString().Trim();
                Comuna = DtCli.Rows[0]["MAEPCOM"].ToString().Trim();
                Ciudad = DtCli.Rows[0]["MAEPCIU"].ToString().Trim();
                Rs = RazonSocial.Trim() + " " + ApellidoPaterno.Trim() + " " + ApellidoMaterno.Trim();
            }
        }
    }
}
