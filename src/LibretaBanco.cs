/*
 * Holds one row of the BANCO table as fields with matching properties. Building an instance asks
 * ClassBaseDatos to validate that table. ISqlStr packs the fifteen fields into name, value and
 * type triples, and DevuelveWere builds a WHERE clause on REGCBT.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;

namespace leerClientes
{
    class LibretaBanco
    {
        string InsUpd;
        string Were;
        bool Nuevo;
        DataTable ParcDt;
        DataTable ParcDts;

        #region PropiedadesIguales

        int RUT = 0;
        public int RUT_{
            get { return RUT; }
            set { RUT=value; }
        }

        int MES = 0;
        public int MES_{
            get { return MES; }
            set { MES=value; }
        }

        int ANO = 0;
        public int ANO_{
            get { return ANO; }
            set { ANO=value; }
        }
        int CHEQUE = 0;
        public int CHEQUE_ {
            get { return CHEQUE; }
            set { CHEQUE=value; }
        }
        /// <summary>
        /// FECHAE and FECHAV start at 1 January 1900, so an unset date still holds a fixed value.
        /// </summary>
        DateTime FECHAE   = new DateTime(1900, 1, 1);
        public DateTime FECHAE_ {
            get { return FECHAE; }
            set { FECHAE=value; }
        }
        DateTime FECHAV   = new DateTime(1900, 1, 1);
        public DateTime FECHAV_ {
            get { return FECHAV; }
            set { FECHAV=value; }
        }
        string NOMBRE = "";
        public string NOMBRE_ {
            get { return NOMBRE; }
            set { NOMBRE=value; }
        }
        int DEPOSI = 0;
        public int DEPOSI_ {
            get { return DEPOSI; }
            set { DEPOSI=value; }
        }
        int GIROS = 0;
        public int GIROS_ {
            get { return GIROS; }
            set { GIROS=value; }
        }
        int SALDO = 0;
        public int SALDO_ {
            get { return SALDO; }
            set { SALDO=value; }
        }
        
        /// <summary>
        /// Every new instance starts with this account text until CUENTA_ is set.
        /// </summary>
        string CUENTA = "9562032";
        public string CUENTA_ {
            get { return CUENTA; }
            set { CUENTA=value; }
        }
        
        int CARTOL = 0;
        public int CARTOL_ {
            get { return CARTOL; }
            set { CARTOL=value; }
        }
        long MOVIMI = 0;
        public long MOVIMI_ {
            get { return MOVIMI; }
            set { MOVIMI=value; }
        }
        int BORR = 0;
        public int BORR_ {
            get { return BORR; }
            set { BORR=value; }
        }
        long REGCBT = 0;
        public long REGCBT_ {
            get { return REGCBT; }
            set { REGCBT = value; }
        }
        /// <summary>
        /// The enum member's name, "BANCO", is used as the table name.
        /// </summary>
        string Tabla = Tablas.BANCO.ToString(); 
        #endregion

        public LibretaBanco()
        {
            ClassBaseDatos DatosBaseDatos=new ClassBaseDatos();
            // The check runs on every construction, not once per run.
            DatosBaseDatos.ValidaBd(Tabla);
        }

        private string DevuelveWere()
        {
            StringBuilder sb = new StringBuilder();

            // REGCBT alone picks the row and goes in unquoted, so REGCBT 57 gives " WHERE
            // REGCBT=57".
            sb.Append(" WHERE  REGCBT=" + REGCBT.ToString());

            return sb.ToString();
        }

        private string[,] ISqlStr()
        {
            Subruti Sub=new Subruti();
            int i=0;
            // Sized for exactly the fifteen assignments below; a new field needs a larger first
            // dimension, or the write into row 15 throws IndexOutOfRangeException.
            string[,] Grabar = new string[15,3];
            // Column 2 maps the .NET type name, "System.Int32" for RUT, through Sub.CampoTipo.
            Grabar[i, 0] = "RUT";Grabar[i, 1] = RUT.ToString(); Grabar[i, 2] = Sub.CampoTipo(RUT.GetType().ToString());i=i+1;
            Grabar[i, 0] = "MES";Grabar[i, 1] = MES.ToString(); Grabar[i, 2] = Sub.CampoTipo(MES.GetType().ToString());i=i+1;
            Grabar[i, 0] = "ANO";Grabar[i, 1] = ANO.ToString(); Grabar[i, 2] = Sub.CampoTipo(ANO.GetType().ToString());i=i+1;
            Grabar[i, 0] = "CHEQUE";Grabar[i, 1] = CHEQUE.ToString(); Grabar[i, 2] = Sub.CampoTipo(CHEQUE.GetType().ToString());i=i+1;
            // DateTime.ToString() uses the current culture, so the date text depends on the
            // machine's settings.
            Grabar[i, 0] = "FECHAE";Grabar[i, 1] = FECHAE.ToString(); Grabar[i, 2] = Sub.CampoTipo(FECHAE.GetType().ToString());i=i+1;
            Grabar[i, 0] = "FECHAV";Grabar[i, 1] = FECHAV.ToString(); Grabar[i, 2] = Sub.CampoTipo(FECHAV.GetType().ToString());i=i+1;
            // If NOMBRE_ was set to null, this call throws NullReferenceException.
            Grabar[i, 0] = "NOMBRE";Grabar[i, 1] = NOMBRE.ToString(); Grabar[i, 2] = Sub.CampoTipo(NOMBRE.GetType().ToString());i=i+1;
            Grabar[i, 0] = "DEPOSI";Grabar[i, 1] = DEPOSI.ToString(); Grabar[i, 2] = Sub.CampoTipo(DEPOSI.GetType().ToString());i=i+1;
            Grabar[i, 0] = "GIROS";Grabar[i, 1] = GIROS.ToString(); Grabar[i, 2] = Sub.CampoTipo(GIROS.GetType().ToString());i=i+1;
            Grabar[i, 0] = "SALDO";Grabar[i, 1] = SALDO.ToString(); Grabar[i, 2] = Sub.CampoTipo(SALDO.GetType().ToString());i=i+1;
            Grabar[i, 0] = "CUENTA";Grabar[i, 1] = CUENTA.ToString(); Grabar[i, 2] = Sub.CampoTipo(CUENTA.GetType().ToString());i=i+1;
            Grabar[i, 0] = "CARTOL";Grabar[i, 1] = CARTOL.ToString(); Grabar[i, 2] = Sub.CampoTipo(CARTOL.GetType().ToString());i=i+1;
            // MOVIMI is a long, so its type name here is "System.Int64".
            Grabar[i, 0] = "MOVIMI";Grabar[i, 1] = MOVIMI.ToString(); Grabar[i, 2] = Sub.CampoTipo(MOVIMI.GetType().ToString());i=i+1;
            Grabar[i, 0] = "BORR";Grabar[i, 1] = BORR.ToString(); Grabar[i, 2] = Sub.CampoTipo(BORR.GetType().ToString());i=i+1;
            Grabar[i, 0] = "REGCBT";Grabar[i, 1] = REGCBT.ToString(); Grabar[i, 2] = Sub.CampoTipo(REGCBT.GetType().ToString());i=i+1;
            return Grabar;
        }
    }
}
