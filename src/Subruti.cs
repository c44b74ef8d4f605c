using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;

namespace leerClientes
{
    //**********************************************************************************************
    //**********Subrutinas de uso general: las de ClassBaseDatos mas fechas, meses y Excel**********
    //**********************************************************************************************
    public class Subruti : ClassBaseDatos
    {
        private static readonly string[] NombresMeses = { "Enero", "Febrero", "Marzo", "Abril", "Mayo", "Junio", "Julio", "Agosto", "Septiembre", "Octubre", "Noviembre", "Diciembre" };

        //Devuelve el nombre de TiposCampos que lee SqlGraba segun el tipo del valor
        public string CampoTipo(string Tipo)
        {
            switch (Tipo)
            {
                case "System.Int32":
                case "System.Int64":
                case "System.Double":
                    return TiposCampos.Numero.ToString();
                case "System.DateTime":
                    return TiposCampos.Fecha.ToString();
                case "System.Boolean":
                    return TiposCampos.Boleano.ToString();
                default:
                    return TiposCampos.Caracter.ToString();
            }
        }
        //Fecha para SQL Server, tal como la escribe SqlGraba
        public string ConvfechaAno(DateTime Fecha, bool SqlServer)
        {
            return Fecha.ToString("yyyyMMdd");
        }
        //Numero a dos digitos: 1 -> "01"
        public string mesp(int Numero)
        {
            return Numero.ToString().PadLeft(2, '0');
        }
        //Nombre del mes: 1 -> "Enero"
        public string Mespal(int Mes)
        {
            return NombresMeses[Mes - 1];
        }
        //Nombre corto del mes para columnas: 1 -> "Ene"
        public string mespal(int Mes)
        {
            return Mespal(Mes).Substring(0, 3);
        }
        public int UltimoDia(int Mes, int Año)
        {
            return DateTime.DaysInMonth(Año, Mes);
        }
        //Ajusta el texto al largo de la columna
        public string RtLargo(string Texto, int Largo)
        {
            return Texto.Length > Largo ? Texto.Substring(0, Largo) : Texto.PadRight(Largo);
        }
        //Como LlenaCeroNulo, tambien para los valores en blanco
        public void LlenaCeroEspacio(string[] Campos, int Fila, ref DataTable Tabla, bool Todos)
        {
            int Desde = Todos ? 0 : Fila;
            int Hasta = Todos ? Tabla.Rows.Count : Fila + 1;
            for (int j = Desde; j < Hasta; j++)
            {
                for (int i = 0; i < Campos.Length; i++)
                {
                    if (Tabla.Rows[j][Campos[i]].ToString().Trim().Length == 0)
                        Tabla.Rows[j][Campos[i]] = 0;
                }
            }
        }
        //Lee una hoja del libro Excel, la primera fila da los nombres de columnas
        public DataTable RecuperaHojaExcel(string Archivo, string Hoja)
        {
            DataTable Dt = new DataTable();
            string Conexion = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Archivo + ";Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\"";
            OleDbDataAdapter Da = new OleDbDataAdapter("SELECT * FROM [" + Hoja + "$]", Conexion);
            Da.Fill(Dt);
            return Dt;
        }
        //Años desde Desde (0: desde el 2000) hasta el siguiente al actual
        public DataTable Anos(int Desde)
        {
            DataTable Dt = new DataTable();
            Dt.Columns.Add("Numero", typeof(int));
            Dt.Columns.Add("Nombre", typeof(string));
            for (int Año = Desde == 0 ? 2000 : Desde; Año <= DateTime.Today.Year + 1; Año++)
                Dt.Rows.Add(Año, Año.ToString());
            return Dt;
        }
        //Llena el combo de meses o años: el valor es el numero, se muestra el nombre o el numero
        public void LlenaComboMesAno(ref ComboBox Cbo, bool Mes, DataTable Datos)
        {
            Cbo.DataSource = Datos;
            Cbo.ValueMember = "Numero";
            Cbo.DisplayMember = Mes ? "Nombre" : "Numero";
        }
        //Mes o año actual
        public string MesAño(bool Mes)
        {
            return Mes ? DateTime.Today.Month.ToString() : DateTime.Today.Year.ToString();
        }
        //true si la tecla no es un digito, el separador decimal ni de control
        public bool Solonumero(KeyPressEventArgs e)
        {
            string Separador = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            return !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || Separador.Contains(e.KeyChar.ToString()));
        }
    }
}
