/*
 * Stores daily UF values in the Uf table, one row per UfFecha, and reads them back singly, by date
 * range, or as a year grid. Each date filter is written for the database named in
 * ClassParametros.BaseDatosDefecto: a quoted string for SQL Server, #-delimited for Access. Graba
 * uses ExisteRegistro to choose between update and insert on the date key. DevResPeso turns a UF
 * amount into a whole number using the value stored for a date.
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
    class ClassUf
    {
        public DateTime UfFecha_
        {
            get { return UfFecha; }
            set { UfFecha = value; }
        }
        public double UfValor_
        {
            get { return UfValor; }
            set { UfValor = value; }
        }



        DateTime UfFecha;
        double UfValor = 0; 




        

        private string InsUpd;
        private string Were;
        /// <summary>
        /// Tablas.Uf.ToString() in the constructor also yields "Uf", so validation and queries
        /// refer to the same table.
        /// </summary>
        private string Tabla= "Uf"; // esta definida la tabla

        public ClassUf()
        {

            ClassBaseDatos Bd = new ClassBaseDatos();
            Bd.ValidaBd(Tablas.Uf.ToString());


        }
        public bool Graba()
        {
            bool _Graba = true;
            Subruti Sub = new Subruti();
            // ExisteRegistro has to run before SqlGraba so that InsUpd and Were hold the
            // update-or-insert choice for the current UfFecha.
            ExisteRegistro();
            ClassBaseDatos Bd = new ClassBaseDatos();
            _Graba = Bd.Graba(Sub.SqlGraba(Tabla, ISqlStr(Tabla), InsUpd, Were, true));

            return _Graba;
        }

        private string ExisteRegistro()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            if (Bd.ExisteRegistro("SELECT COUNT(*) FROM " + Tabla + DevuelveWere()))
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

        /// <summary>
        /// Builds the UfFecha filter for the configured database. For a type other than SqlServer
        /// or Access it returns an empty string.
        /// </summary>
        private string DevuelveWere()
        {
            Subruti Sub = new Subruti();
            string Were = "";
            if (ClassParametros.BaseDatosDefecto == TipoBd.SqlServer.ToString())
                Were = " WHERE  UfFecha='" + Sub.ConvfechaAno(UfFecha, true) + "'";
            else if (ClassParametros.BaseDatosDefecto == TipoBd.Access.ToString())
                Were = " WHERE  UfFecha=#" + Sub.ConvfechaAno(UfFecha) + "#";
            return Were;
        }

        /// <summary>
        /// Deletes the row for the current UfFecha through EliminaRegistro and returns false when
        /// that call reports failure.
        /// </summary>
        public bool Elimina()
        {

            bool elim = true;
            Subruti Sub = new Subruti();

            InsUpd = TipoGrabacion.DELETE.ToString();
            Were = DevuelveWere();
            StringBuilder sql = new StringBuilder(Sub.SqlGraba(Tabla, ISqlStr(Tabla), InsUpd, Were, true));
            ClassBaseDatos Bd = new ClassBaseDatos();
            if (!Bd.EliminaRegistro(Tabla, Were))
                elim = false;
            return elim;

        }


        /// <summary>
        /// Reads sheet Hoja of workbook Archivo through RecuperaHojaExcel and returns it as is,
        /// without saving anything.
        /// </summary>
        public System.Data.DataTable UfDesdeExcel(string Archivo,string Hoja)
        {
            Subruti Sub = new Subruti();
            DataTable Dt = Sub.RecuperaHojaExcel(Archivo, Hoja);
            return Dt;

        }
        private string[,] ISqlStr(string Cual)
        {
            Subruti Sub = new Subruti();

            string[,] ISql = new string[2, 3] 
                {
                    {"UfFecha", UfFecha.ToString(),Sub.CampoTipo(UfFecha.GetType().ToString())},
                    {"UfValor", UfValor.ToString(),Sub.CampoTipo(UfValor.GetType().ToString())}
               };

            return ISql;
        }

        /// <summary>
        /// Builds a grid with one row for each day from 1 to 31 and one Mes column per month, all
        /// starting at 0, then places each stored value of the year in its day's row and its
        /// month's column. A value dated day 5 of month 3 lands in row Dia=5, column "Mes" +
        /// mesp(3). Days a month lacks, such as day 31 of a 30-day month, stay 0.
        /// </summary>
        public System.Data.DataTable RecupAño(string Año)
        {
            Subruti Sub = new Subruti();
            ClassBaseDatos Bd = new ClassBaseDatos();
            DataRow Dr;
            DataTable Dt = new DataTable();
            Dt.Columns.Add("Año", typeof(System.Int32));
            Dt.Columns.Add("Dia", typeof(System.Int32));
            for (int i = 1; i <= 12; i++)
                Dt.Columns.Add("Mes" + Sub.mesp(i), typeof(System.Double));
            for (int i = 1; i <= 31; i++)
            {
                Dr = Dt.NewRow();
                Dr["Año"] = Año;
                Dr["Dia"] = i;
                for (int j = 1; j <= 12; j++)
                    Dr["Mes" + Sub.mesp(j)] = 0;
                Dt.Rows.Add(Dr);
            }
            StringBuilder Sql = new StringBuilder("Select * from " + Tabla);
            // The year is read back from the Int32 column, so the filter uses the number that Año
            // was converted to.
            int AñoNum = Convert.ToInt32(Dt.Rows[0]["Año"]);
            DataTable Dt1 = Bd.TablaConFiltro(Sql, " where year(UfFecha)=" + AñoNum.ToString());
            DateTime Fecha = new DateTime();
            for (int j = 0; j < Dt1.Rows.Count; j++)
            {
                Fecha = Convert.ToDateTime(Dt1.Rows[j]["UfFecha"].ToString());
                DataRow[] Filas = Dt.Select("Dia=" + Fecha.Day);
                if (Filas.Length > 0)
                {
                    Filas[0]["Mes" + Sub.mesp(Fecha.Month)] = Convert.ToDouble(Dt1.Rows[j]["UfValor"].ToString());
                }
            }
            return Dt;
        }

        /// <summary>
        /// Returns the UF stored for the date parsed from Fecha, or 0 when none is stored.
        /// </summary>
        public double Devuelve(string Fecha)
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            Subruti Sub = new Subruti();
            StringBuilder Sql = new StringBuilder("select UfValor from " + Tabla + " where   UfFecha=");
            double valor = 0;

            if (ClassParametros.BaseDatosDefecto == TipoBd.SqlServer.ToString())
                Sql.Append("'" + Sub.ConvfechaAno(Convert.ToDateTime(Fecha), true) + "'");
            else if (ClassParametros.BaseDatosDefecto == TipoBd.Access.ToString())
                Sql.Append(" #" + Sub.ConvfechaAno(Convert.ToDateTime(Fecha)) + "#");

            DataTable DT = Bd.TablaConFiltro(Tabla, Sql.ToString());
            if (DT.Rows.Count > 0)
                valor = Convert.ToDouble(DT.Rows[0]["UfValor"].ToString());
            return valor;
        }

        /// <summary>
        /// Both ends of the range are inclusive, and rows come back in date order.
        /// </summary>
        public DataTable Devuelve(string Fecha, string Fechah)
        {
            DateTime[] Fechas = new DateTime[2] { Convert.ToDateTime(Fecha), Convert.ToDateTime(Fechah) };
            Subruti Sub = new Subruti();
            ClassBaseDatos Bd = new ClassBaseDatos();
            StringBuilder Sql = new StringBuilder("select * from " + Tabla + " where  UfFecha>=");

            if (ClassParametros.BaseDatosDefecto == TipoBd.SqlServer.ToString())
            {
                Sql.Append("'" + Sub.ConvfechaAno(Fechas[0], true) + "'");
                Sql.Append(" and  UfFecha <='" + Sub.ConvfechaAno(Fechas[1], true) + "'");
            }
            else if (ClassParametros.BaseDatosDefecto == TipoBd.Access.ToString())
            {
                Sql.Append("#" + Sub.ConvfechaAno(Fechas[0]) + "#");
                Sql.Append(" and  UfFecha <=#" + Sub.ConvfechaAno(Fechas[1]) + "#");
            }

            Sql.Append(" order by UfFecha");
            DataTable DT = Bd.TablaConFiltro(Tabla, Sql.ToString());
            return DT;
        }

        /// <summary>
        /// Looks up the value for UfFecha, passing the date as text that Devuelve parses back, and
        /// keeps the result in UfValor. If the text-length check fails, the current UfValor is
        /// returned unchanged.
        /// </summary>
        public double recupera()
        {
           
                if (UfFecha.ToString().Trim().Length > 5)
                {
                    UfValor = Devuelve(UfFecha.ToString());
                }

                return UfValor;

        }

        /// <summary>
        /// Multiplies the stored UF for Fecha by MontoUf and rounds to the nearest whole number:
        /// 2.5 UF with a stored value of 30000 gives 75000. An unparsable MontoUf, or a date with
        /// no stored UF, yields 0.
        /// </summary>
        public Int64 DevResPeso(string MontoUf, string Fecha)
        {
            Int64 Resultado = 0;
            double[] Montos = new double[3];
            
            Montos[0] = Devuelve(Fecha);
            double.TryParse(MontoUf, out Montos[1]);
            Montos[2] = Montos[1] * Montos[0];
            Resultado = Convert.ToInt64(Montos[2]);


            return Resultado;
        }


      }
}
