/*
 * Keeps the billing setup of one client in fields stored in a table named by Tablas.Factuacion and
 * keyed by FacCliente. It also builds the monthly billing list. CalculoFact needs Mes and Año set
 * first. It walks every stored row and reloads this same instance through Recupera, so after it
 * runs the fields hold the last client processed. For each client it fixes the billing date and
 * gets the UF value for that date, and Calculo turns the amount into net, tax or retention, and
 * total by document type. Saving and deleting follow the same ExisteRegistro-then-SqlGraba order
 * as the other record classes.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;

namespace leerClientes
{
    class ClassFacturacion
    {

        /// <summary>
        /// Key of the record; DevuelveWere filters on it, and CalculoFact overwrites it for each
        /// row.
        /// </summary>
        int FacCliente=0;
        /// <summary>
        /// The value 2 means the amount is in UF and is multiplied by the UF value. Any other value
        /// uses a rate of 1 and is shown as Pesos.
        /// </summary>
        int FacMoneda=1;
        double FacMonto=0;
        /// <summary>
        /// Only read for document type 2, where 1 means FacMonto is the gross amount and anything
        /// else means it is the net amount after retention.
        /// </summary>
        int BrutoLiquido=0;
        string FacCodigo="";
        string FacDescri="";
        /// <summary>
        /// Billing day of the month. 28 or more is replaced by UltimoDia's result for the billed
        /// month in CalculoFact.
        /// </summary>
        int FacDiaFac=28;
        int FacTipoDoc=1;
        int FacEmpresa=0;
        /// <summary>
        /// The date 1900-01-01 stands for no date, both here and wherever FacDesde or FacHasta
        /// fails to parse.
        /// </summary>
        DateTime FacDesde=new DateTime(1900,1,1);
        DateTime FacHasta= new DateTime(1900, 1, 1);
        string Were;
        string InsUpd;
        string Tabla = Tablas.Factuacion.ToString();
        DataTable FacDt;
        DataTable FacDts;
        double Tc = 0;
        /// <summary>
        /// These three hold Calculo's results and are exposed read-only.
        /// </summary>
        long NetoBruto = 0;
        long IvaRetenc = 0;
        long TotLiquido = 0;
        DateTime FechaFact = new DateTime(1900, 1, 1);
        /// <summary>
        /// Mes and Año start at 0 and must be set to a real month and year before CalculoFact, or
        /// its first DateTime constructor throws ArgumentOutOfRangeException.
        /// </summary>
        int Mes = 0;
        int Año = 0;


        #region Properties
        public int FacCliente_
        {
            get
            {
                return FacCliente;
            }

            set
            {
                FacCliente = value;
            }
        }

        public int FacMoneda_
        {
            get
            {
                return FacMoneda;
            }

            set
            {
                FacMoneda = value;
            }
        }

        public double FacMonto_
        {
            get
            {
                return FacMonto;
            }

            set
            {
                FacMonto = value;
            }
        }

        public int BrutoLiquido_
        {
            get
            {
                return BrutoLiquido;
            }

            set
            {
                BrutoLiquido = value;
            }
        }

        public string FacCodigo_
        {
            get
            {
                return FacCodigo;
            }

            set
            {
                FacCodigo = value;
            }
        }

        public string FacDescri_
        {
            get
            {
                return FacDescri;
            }

            set
            {
                FacDescri = value;
            }
        }

        public int FacDiaFac_
        {
            get
            {
                return FacDiaFac;
            }

            set
            {
                FacDiaFac = value;
            }
        }

        public int FacTipoDoc_
        {
            get
            {
                return FacTipoDoc;
            }

            set
            {
                FacTipoDoc = value;
            }
        }

        public int FacEmpresa_
        {
            get
            {
                return FacEmpresa;
            }

            set
            {
                FacEmpresa = value;
            }
        }

        public DateTime FacDesde_
        {
            get
            {
                return FacDesde;
            }

            set
            {
                FacDesde = value;
            }
        }

        public DateTime FacHasta_
        {
            get
            {
                return FacHasta;
            }

            set
            {
                FacHasta = value;
            }
        }

        public DataTable FacDt_
        {
            get
            {
                return FacDt;
            }

            set
            {
                FacDt = value;
            }
        }

        public DataTable FacDts_
        {
            get
            {
                return FacDts;
            }

            set
            {
                FacDts = value;
            }
        }

        public long NetoBruto_
        {
            get
            {
                return NetoBruto;
            }
        }

        public long IvaRetenc_
        {
            get
            {
                return IvaRetenc;
            }
        }

        public long TotLiquido_
        {
            get
            {
                return TotLiquido;
            }
        }

        public DateTime FechaFact_
        {
            get
            {
                return FechaFact;
            }

            set
            {
                FechaFact = value;
            }
        }

        public int Mes_
        {
            get
            {
                return Mes;
            }

            set
            {
                Mes = value;
            }
        }

        public int Año_
        {
            get
            {
                return Año;
            }

            set
            {
                Año = value;
            }
        }
        #endregion Properties

        #region Metodos
        public ClassFacturacion()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            Bd.ValidaBd(Tablas.Factuacion.ToString());
        }


        /// <summary>
        /// Each row holds a column name, header and format code for the grid. The names match the
        /// columns CalculoFact creates.
        /// </summary>
        public string[,] FormatoFact()
        {
            string[,] FormGrid = new string[10, 3]
            {
                    {"Rut","Rut","n"},
                    { "Dv","Dv","c"},
                    {"Rs","R.Social","c"},
                    {"Doc","Doc","n"},
                    {"Mone","Moneda","n"},
                    {"Tc","Tc","2"},
                    {"Monto","Monto","2"},
                    {"Neto","Neto","n"},
                    {"Iva","Iva","n"},
                    {"Total","Total","n"}
            };

            return FormGrid;
        }

        /// <summary>
        /// Builds one row per billable client for the month in Mes and Año. It reloads each
        /// client's fields with Recupera and computes the amounts with Calculo from the shared
        /// fields. Rows for types other than 1 to 3 keep the document label Fact and get zero
        /// amounts.
        /// </summary>
        public DataTable CalculoFact()
        {
            Subruti SubRutina = new Subruti();
            ClassUf Uf = new ClassUf();
            ClassClientes Client = new ClassClientes();
            DataRow Fila;

            DataTable FactDt = RecuperaTabla();

            DataTable FacturVta = new DataTable();


            FacturVta.Columns.Add("Rut", typeof(int));
            FacturVta.Columns.Add("Dv", typeof(string));
            FacturVta.Columns.Add("Rs", typeof(string));
            FacturVta.Columns.Add("Doc", typeof(string));
            FacturVta.Columns.Add("Mone", typeof(string));
            FacturVta.Columns.Add("Tc", typeof(double));
            FacturVta.Columns.Add("Monto", typeof(double));
            FacturVta.Columns.Add("Neto", typeof(long));
            FacturVta.Columns.Add("Iva", typeof(long));
            FacturVta.Columns.Add("Total", typeof(long));

            DateTime Hasta = new DateTime(1900, 1, 1);
            DateTime UltimoDia;
            DateTime HastaFec;
            // The month's last day: the first of the next month less one day, e.g. March 2024
            // gives 31 Mar.
            DateTime Primero = new DateTime(Año, Mes, 1);
            Primero= Primero.AddMonths(1);
            UltimoDia = Primero.AddDays(-1);
            HastaFec = new DateTime(1900, 1, 1);
            int Comparador = 0;

            for (int i = 0; i < FactDt.Rows.Count; i++)
            {
                // A FacHasta that is missing or does not parse counts as 1900-01-01, meaning no
                // end date.
                if (!DateTime.TryParse(FactDt.Rows[i]["FacHasta"].ToString(), out HastaFec)) HastaFec = new DateTime(1900, 1, 1);

                Comparador = DateTime.Compare(HastaFec, UltimoDia);

                // A record whose end date falls before the month's last day is skipped, unless it
                // has no end date. For March 2024, FacHasta 15 Mar is skipped, while 31 Mar or any
                // later date is billed.
                if (Comparador < 0 && HastaFec.Year  !=1900)
                { 
                    continue;
                }

                Fila = FacturVta.NewRow();

                FacCliente = Convert.ToInt32(FactDt.Rows[i]["FacCliente"].ToString());
                Client.Cli_Rut = FacCliente;
                Client.DevuelveCliente(FacCliente.ToString());
                // Recupera replaces the fields, including FacDiaFac, FacMoneda and FacTipoDoc,
                // with this client's saved values.
                Recupera();

                if (FacDiaFac >= 28)
                {
                    FacDiaFac = SubRutina.UltimoDia(Mes, Año);
                }

                // The DateTime constructor throws ArgumentOutOfRangeException if FacDiaFac is not
                // a valid day of that month, e.g. 0, which Llenaclase sets when no row is found.
                FechaFact = new DateTime(Año, Mes, FacDiaFac);
                
                Uf.UfFecha_ = FechaFact;
                // The UF value for the billing date is used both as the rate for Calculo and as
                // the Tc column of UF rows.
                Uf.recupera();

                if (FacMoneda == 2)
                {
                    Calculo(Uf.UfValor_);
                }
                else
                {
                    Calculo(1);
                }

                Fila["Rut"] = FacCliente;
                Fila["Dv"] = Client.Cli_Dv;
                Fila["Rs"] = Client.Rs_;
                Fila["Doc"] = "Fact";

                switch(FacTipoDoc)
                {
                    case 1:
                        Fila["Doc"] = "Fact";
                        break;
                    case 2:
                        Fila["Doc"] = "Hono";
                        break;
                    case 3:
                        Fila["Doc"] = "Otro";
                        break;
                }


                Fila["Mone"] = "Pesos";
                Fila["Tc"] = 1;

                if(FacMoneda ==2)
                {
                    Fila["Mone"] = "Uf";
                    Fila["Tc"] = Uf.UfValor_;
                }

                Fila["Monto"] = FacMonto;
                Fila["Neto"] = NetoBruto;
                Fila["Iva"] = IvaRetenc;
                Fila["Total"] = TotLiquido;

                FacturVta.Rows.Add(Fila);
            }

            return FacturVta;
        }


        /// <summary>
        /// Returns a retention triple for the year of Fecha. Calculo uses only index 1, the
        /// fraction. For a date in 2024 this gives 13.75 and 0.1375. The first table row is the
        /// default, and it also covers 2019 and earlier.
        /// </summary>
        double[] PorcRetenc(DateTime Fecha)
        {
            double[] Retorno = new double[3] { 10, 0.1, 0 };

            DateTime[,] Fechas = new DateTime[10, 2]
            {
                { new DateTime(1900,1,1),new DateTime(2019,12,31)},
                { new DateTime(2020,1,1),new DateTime(2020,12,31)},
                { new DateTime(2021,1,1),new DateTime(2021,12,31)},
                { new DateTime(2022,1,1),new DateTime(2022,12,31)},
                { new DateTime(2023,1,1),new DateTime(2023,12,31)},
                { new DateTime(2024,1,1),new DateTime(2024,12,31)},
                { new DateTime(2025,1,1),new DateTime(2025,12,31)},
                { new DateTime(2026,1,1),new DateTime(2026,12,31)},
                { new DateTime(2027,1,1),new DateTime(2027,12,31)},
                { new DateTime(2028,1,1),DateTime.MaxValue}
            };


            double[,] Porcentaj = new double[,]
            {
                {10,0.1,0},
                {10.75,0.1075,0.8925},
                {11.50,0.1150,0.885},
                {12.25,0.1225,0.875},
                {13.0,0.1300,0.870},
                {13.75,0.1375,0.8625},
                {14.5,0.145,0.855},
                {15.25,0.1525,0.8475},
                {16,0.16,0.84},
                {17,0.17,0.83}
            };

            // The date ranges do not overlap, so at most one row is copied and running the loop to
            // the end changes nothing.
            for (int i = 0; i < Fechas.GetLength(0); i++)
            {
                if (Fecha >= Fechas[i, 0] && Fecha <= Fechas[i, 1])
                {
                    Retorno[0] = Porcentaj[i, 0];
                    Retorno[1] = Porcentaj[i, 1];
                    Retorno[2] = Porcentaj[i, 2];
                }
            }

            return Retorno;

        }

        /// <summary>
        /// Rounds Tc times FacMonto to whole units, then splits that base by FacTipoDoc into
        /// NetoBruto, IvaRetenc and TotLiquido. Math.Round uses banker's rounding by default, so an
        /// exact .5 goes to the even neighbour.
        /// </summary>
        public void Calculo(double Tc)
        {

            long[] Resultados = new long[4];


            Resultados[0] = (long)Math.Round(Tc * FacMonto, 0);
            double[] PorcRetencion = PorcRetenc(FechaFact);


            switch (FacTipoDoc)
            {
                case 1:
                    // Invoice: tax is 19% of the base. A base of 100000 gives 19000 tax and a
                    // total of 119000.
                    Resultados[1] = Resultados[0];
                    Resultados[2] = (long)Math.Round(Resultados[0] * 0.19, 0);
                    Resultados[3] = Resultados[1] + Resultados[2];
                    break;
                case 2:
                    // The base is the gross amount and the retention comes out negative. In 2024,
                    // 100000 gives -13750 and a total of 86250.
                    if (BrutoLiquido == 1)
                    {
                        Resultados[1] = Resultados[0];
                        Resultados[2] = (long)Math.Round(Resultados[0] * PorcRetencion[1] * -1, 0);
                        Resultados[3] = Resultados[1] + Resultados[2];
                    }
                    else
                    {
                        // The base is the net amount paid. It is grossed up by dividing by one
                        // minus the rate, so in 2024, 86250 gives 100000 gross and a positive
                        // retention of 13750.
                        Resultados[3] = Resultados[0];
                        Resultados[1] = (long)Math.Round(Resultados[0] / (1 - PorcRetencion[1]), 0);
                        Resultados[2] = Resultados[1] - Resultados[3];
                    }

                    break;
                // No tax: net and total equal the base and IvaRetenc stays 0. For any type other
                // than 1 to 3, all three results stay 0.
                case 3:
                    Resultados[1] = Resultados[0];
                    Resultados[3] = Resultados[0];
                    break;
            }

            NetoBruto = Resultados[1];
            IvaRetenc = Resultados[2];
            TotLiquido = Resultados[3];
        }

        string DevuelveWere()
        {
            StringBuilder Cadena = new StringBuilder();
            // FacCliente is an int, so it goes into the SQL without quotes.
            Cadena.Append(" WHERE  FacCliente=" + FacCliente.ToString());
            return Cadena.ToString();
        }

        /// <summary>
        /// Deletes by FacCliente alone. It returns the negation of a failed EliminaRegistro, or
        /// true.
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


        /// <summary>
        /// Each row is column name, value as text and a CampoTipo tag from the CLR type name. The
        /// double and DateTime values use the current culture's ToString format.
        /// </summary>
        public String[,] ISqlStr()
        {

            Subruti Sub = new Subruti();
            string[,] Facturacion =
            {
            {"FacCliente",FacCliente.ToString(),Sub.CampoTipo(FacCliente.GetType().ToString())},
            {"FacMoneda",FacMoneda.ToString(),Sub.CampoTipo(FacMoneda.GetType().ToString())},
            {"FacMonto",FacMonto.ToString(),Sub.CampoTipo(FacMonto.GetType().ToString())},
            {"BrutoLiquido",BrutoLiquido.ToString(),Sub.CampoTipo(BrutoLiquido.GetType().ToString())},
            {"FacCodigo",FacCodigo.ToString(),Sub.CampoTipo(FacCodigo.GetType().ToString())},
            {"FacDescri", FacDescri.ToString(), Sub.CampoTipo(FacDescri.GetType().ToString())},
            {"FacDiaFac",FacDiaFac.ToString(),Sub.CampoTipo(FacDiaFac.GetType().ToString())},
            {"FacTipoDoc", FacTipoDoc.ToString(),Sub.CampoTipo(FacTipoDoc.GetType().ToString())},
            { "FacEmpresa",FacEmpresa.ToString(),Sub.CampoTipo(FacEmpresa.GetType().ToString())},
            {"FacDesde",FacDesde.ToString(),Sub.CampoTipo(FacDesde.GetType().ToString())},
            {"FacHasta",FacHasta.ToString(),Sub.CampoTipo(FacHasta.GetType().ToString())}
            };

            return Facturacion;
        }

        /// <summary>
        /// Sets InsUpd to UPDATE with the FacCliente WHERE clause when a row exists, or to INSERT
        /// with an empty WHERE, and returns that mode. Graba must call it before building the SQL.
        /// </summary>
        public string ExisteRegistro()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            string Cont = "SELECT COUNT(FacCliente) FROM " + Tabla + DevuelveWere();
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
            ExisteRegistro();
            bool GrabaBd = Bd.Graba(Sub.SqlGraba(Tabla, ISqlStr(), InsUpd, Were, false));
            return GrabaBd;
        }

        /// <summary>
        /// Loads every record ordered by client and inserts an Rs column at position 1, which
        /// LlenaRs fills by FacCliente. The result is cached in FacDts.
        /// </summary>
        public DataTable RecuperaTabla()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();

            DataTable FactDt = Bd.TablaConFiltro(Tabla, "select * from " + Tabla + " order by FacCliente");
            FactDt.Columns.Add("Rs", typeof(string)).SetOrdinal(1);

            Bd.LlenaRs(ref FactDt, "FacCliente", "Rs");

            FacDts_ = FactDt;

            return FactDt;

        }

        /// <summary>
        /// Loads the rows for the current FacCliente into FacDt and copies the first one into the
        /// fields.
        /// </summary>
        public DataTable Recupera()
        {
            ClassBaseDatos Bd = new ClassBaseDatos();
            DataTable FactDt = Bd.TablaConFiltro(Tabla, "select * from " + Tabla + DevuelveWere());
            FacDt_ = FactDt;

            Llenaclase();
            return FactDt;

        }

        /// <summary>
        /// FacCliente is left untouched in both branches. The empty branch sets FacMoneda and
        /// FacTipoDoc to 0, not to the field defaults of 1.
        /// </summary>
        public void Llenaclase()
        {
            if (FacDt.Rows.Count > 0)
            {
                DataTable Dt = FacDt;

                FacMoneda = Convert.ToInt32(Dt.Rows[0]["FacMoneda"].ToString());
                FacMonto = Convert.ToDouble(Dt.Rows[0]["FacMonto"].ToString());

                BrutoLiquido = 0;
                // TryParse leaves 0 when the value is empty or not a number. The other integer
                // columns use Convert.ToInt32 and throw FormatException in that case.
                Int32.TryParse(Dt.Rows[0]["BrutoLiquido"].ToString(), out  BrutoLiquido);
                FacCodigo = Dt.Rows[0]["FacCodigo"].ToString().Trim();
                FacDescri = Dt.Rows[0]["FacDescri"].ToString().Trim();
                FacDiaFac = Convert.ToInt32(Dt.Rows[0]["FacDiaFac"].ToString());
                FacTipoDoc = Convert.ToInt32(Dt.Rows[0]["FacTipoDoc"].ToString());
                FacEmpresa = Convert.ToInt32(Dt.Rows[0]["FacEmpresa"].ToString());

                DateTime[] FechasFac = new DateTime[2] { new DateTime(1900, 1, 1), new DateTime(1900, 1, 1) };

                if (!DateTime.TryParse(Dt.Rows[0]["FacDesde"].ToString(), out FechasFac[0])) FechasFac[0] = new DateTime(1900, 1, 1);
                if (!DateTime.TryParse(Dt.Rows[0]["FacHasta"].ToString(), out FechasFac[1])) FechasFac[1] = new DateTime(1900, 1, 1);


                FacDesde = FechasFac[0];
                FacHasta = FechasFac[1];
            }
            else
            {
                FacMoneda = 0;
                FacMonto = 0;
                BrutoLiquido = 0;
                FacCodigo = "";
                FacDescri = "";
                FacDiaFac = 0;
                FacTipoDoc = 0;
                FacEmpresa = 0;
                FacDesde = new DateTime(1900, 1, 1);
                FacHasta = new DateTime(1900, 1, 1);
            }
        }

        #endregion
    }
}
