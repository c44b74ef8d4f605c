/*
 * Reads the contacts stored for one client RUT from the CONTACTOS table through OleDb, and sets up
 * a DataGridView to show them. The constructor asks ClassBaseDatos to validate that table first.
 * FormateaGridContactos describes the same eleven columns that ContactosRut selects, so a grid
 * bound to its result gets a header for each column.
 */
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace leerClientes
{
    class ClassContactos
    {
        int Rut;
        string Contacto;
        string Fono1;
        string Fono2;
        string Fono3;
        string Celular1;
        string Celular2;
        string Mail1;
        string Mail2;
        string Mail3;
        string Cargo;
        string Observ;
        DataTable Contactos;

        public ClassContactos()
        {
            // ValidaBd runs on every construction, before any query is made.
            new ClassBaseDatos().ValidaBd("CONTACTOS");
        }

        /// <summary>
        /// OleDb binds '?' placeholders by position, not by name, so the "?" name given here is
        /// only a label. CONTRUT is filtered on but not returned. No match gives an empty table
        /// with the selected columns.
        /// </summary>
        public DataTable ContactosRut(string RutCliente)
        {
            StringBuilder SqlStr = new StringBuilder();
            SqlStr.Append("SELECT ");
            SqlStr.Append("CONTRAS,CONTFONO1,CONTFONO2,CONTFONO3,CONTCELU1,CONTCELU2,CONTMAIL1,CONTMAIL2,");
            SqlStr.Append("CONTMAIL3,CONTCARGO,CONTOBSER FROM CONTACTOS WHERE CONTRUT=?");
            OleDbDataAdapter TraeCont = new OleDbDataAdapter(SqlStr.ToString(), ClassParametros.BaseDatosConexion);
            TraeCont.SelectCommand.Parameters.AddWithValue("?", RutCliente);
            DataTable DtCont = new DataTable();
            TraeCont.Fill(DtCont);
            return DtCont;
        }

        public void FormateaGridContactos(ref DataGridView Dtg)
        {
            // Each row holds a column name, a header text and a format code for
            // FormateaColumDatagrid. The first entries must match the column names ContactosRut
            // returns.
            string[,] FormGrid = new string[11, 3]
            {
                {"CONTRAS","Contacto","c"},
                {"CONTFONO1","Tel 1","c"},
                {"CONTFONO2","Tel 2","c"},
                {"CONTFONO3","Tel 3","c"},
                {"CONTCELU1","Cel 1","c"},
                {"CONTCELU2","Cel 2","c"},
                {"CONTMAIL1","Correo 1","c"},
                {"CONTMAIL2","Correo 2","c"},
                {"CONTMAIL3","Correo 3","c"},
                {"CONTCARGO","Cargo","c"},
                {"CONTOBSER","Observaciones","c"}
            };

            Subruti SubGrid = new Subruti();
            SubGrid.FormateaColumDatagrid(FormGrid, ref Dtg);

        }
    }
}
