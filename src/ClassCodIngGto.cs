/*
 * Keeps the income and expense code table named by Tablas.CoidIngGtos, where IgTipo 1 means income
 * and 2 means expense, as TipoGto lists. DevuelveWere keys on IgCodigo, Recupera loads a row into
 * the fields through Llenaclase, and Graba depends on ExisteRegistro setting InsUpd and Were
 * first. RecuperaTabla supplies the labels used by IngresiosYGastos in the bank statement class,
 * and CboCodigos lists one type's codes for selection.
 */
using System;
using System.Data;
using System.Text;

namespace leerClientes
{
    class ClassCodIngGto
    {
        /// <summary>
        /// UPDATE or INSERT text chosen by ExisteRegistro and read by Graba.
        /// </summary>
        private string InsUpd;
        private string Were;
        private bool Nuevo;
        private DataTable IgDt;
        private DataTable IgDts;
        public int IgCodigo_
        {
            get { return IgCodigo; }
            set { IgCodigo = value; }
        }
        public string IgNombre_
        {
            get { return IgNombre; }
            set { IgNombre = value; }
        }
        public int IgTipo_
        {
            get { return IgTipo; }
            set { IgTipo = value; }
        }
        private int IgCodigo = 0;
        private string IgNombre = "";
        private int IgTipo = 0;

        /// <summary>
        /// The table name is the enum member's name, so renaming the member changes the table
        /// queried.
        /// </summary>
        private string Tabla = Tablas.CoidIngGtos.ToString();
        public ClassCodIngGto()
        {
            ClassBaseDatos oCon = new ClassBaseDatos();
            oCon.ValidaBd(Tabla);
        }
        private string DevuelveWere()
        {
            StringBuilder Were = new StringBuilder();
            // With IgCodigo 3 this yields " WHERE  IgCodigo=3".
            Were.Append(" WHERE  IgCodigo=" + IgCodigo.ToString());
            return Were.ToString();
        }
        private string[,] ISqlStr()
        {
            Subruti oSbrt = new Subruti();
            // IgCodigo is in the list, so an UPDATE writes the key back with its own value.
            string[,] StrSql = new string[3, 3]
			{
                { "IgCodigo", IgCodigo.ToString(), oSbrt.CampoTipo(IgCodigo.GetType().ToString()) },
                { "IgNombre", IgNombre.ToString(), oSbrt.CampoTipo(IgNombre.GetType().ToString()) },
                { "IgTipo", IgTipo.ToString(), oSbrt.CampoTipo(IgTipo.GetType().ToString()) }
            };

            return StrSql;
        }
        private void Llenaclase()
        {
            // With no row, only IgTipo and IgNombre are reset. IgCodigo keeps the requested code,
            // so a Graba that follows inserts under that code.
            if (IgDt.Rows.Count > 0)
            {
                DataTable Dt = IgDt;
                
                int.TryParse(Dt.Rows[0]["IgCodigo"].ToString(), out IgCodigo);
                int.TryParse(Dt.Rows[0]["IgTipo"].ToString(), out IgTipo);
                IgNombre = Dt.Rows[0]["IgNombre"].ToString().Trim();
            }
            else
            {
                IgTipo = 0;
                IgNombre = "";
            }
        }
        public DataTable Recupera()
        {
            ClassBaseDatos oCon = new ClassBaseDatos();
            // The lookup uses the current IgCodigo, so set IgCodigo_ before calling.
            DataTable Dt = oCon.TablaConFiltro(Tabla, "select * from " + Tabla + DevuelveWere());
            IgDt = Dt;
            Llenaclase();
            return Dt;
        }
        public DataTable RecuperaTabla()
        {
            ClassBaseDatos oCon = new ClassBaseDatos();
            
            // All codes, in ascending code order.
            DataTable Dt = oCon.TablaConFiltro(Tabla, "select * from " + Tabla + " order by IgCodigo asc");
            IgDts = Dt;
            return Dt;
        }
        public DataTable TipoGto()
        {
            // A fixed list that does not come from the table. Its values 1 and 2 are the IgTipo
            // values CboCodigos filters on.
            DataTable Dt = new DataTable();
            Dt.Columns.Add("Cod", typeof(int));
            Dt.Columns.Add("Des", typeof(string));
            Dt.Rows.Add(1, "Ingresos");
            Dt.Rows.Add(2, "Gastos");
            return Dt;
        }
        public bool Graba()
        {
            Subruti oSbrt = new Subruti();
            ClassBaseDatos oCon = new ClassBaseDatos();
            // Must run right before SqlGraba because it sets the InsUpd and Were that SqlGraba
            // reads.
            ExisteRegistro();
            bool GrabaOk = oCon.Graba(oSbrt.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false));
            return GrabaOk;
        }
        /// <summary>
        /// Devuelve la instrución del registro existente de la tabla Codidoo de ingresos y gastos
        /// </summary>
        public string ExisteRegistro()
        {
            ClassBaseDatos oCon = new ClassBaseDatos();
            if (oCon.ExisteRegistro("SELECT COUNT(IgCodigo) FROM " + Tabla + DevuelveWere()))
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
        public DataTable CboCodigos(bool Ingresos)
        {
            // true selects IgTipo 1 and false selects IgTipo 2.
            int Cual = 1;
            if (Ingresos == false) Cual = 2;
            DataTable Dt = new DataTable();
            Dt.Columns.Add("COD", typeof(string));
            Dt.Columns.Add("DES", typeof(string));
            ClassBaseDatos oCon = new ClassBaseDatos();
            //Codigros
            DataTable CODIG = oCon.TablaConFiltro(Tabla, "select * from " + Tabla + " where IgTipo=" + Cual + " order by IgNombre");
            for (int I = 0; I < CODIG.Rows.Count; I++)
            {
                // Codes are copied as text into the COD and DES columns, in name order.
                Dt.Rows.Add(CODIG.Rows[I]["IgCodigo"].ToString(),CODIG.Rows[I]["IgNombre"].ToString());
            }
            return Dt;
        }
    }
}
