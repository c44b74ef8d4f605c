/*
 * Builds fixed catalogues of payroll concept codes, merges them into one DataSet, a flat table and
 * code lookup dictionaries, and supplies helpers used when checking and exporting worker rows.
 * Descuentos, AportesdelEmpleador and Totales each return a new five-column table, and ArchivoDtr
 * joins them with the tables from Conceptos and Haberes under fixed names. ArchivoDtr1, DicDirTrab
 * and DicDirTrab1 look those tables up by name, so the names and the order of tables must stay in
 * step. The remaining helpers map codes to other code sets, sum amounts per DirTrab code, pick a
 * bracket letter and read settlement movements. AgrLinError writes to the class's DtValidación
 * table, and TramoAf reads the class's Dbf flag.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace leerClientes
{
    partial class ClassAyudas
    {
        #region Conceptos Dtr
        /// <summary>
        /// Returns a new table on every call, with rows in insertion order rather than sorted: 3151
        /// comes before 3146, and 3110 comes after 3180. DicDirTrab numbers codes by row position,
        /// so reordering or inserting rows here shifts the index of every later code. Every row has
        /// TipoDato "Int" and size 8, and each NombreConcepto ends with its own code in
        /// parentheses.
        /// </summary>
        public DataTable Descuentos()
        {
            DataTable Dtconceptos = new DataTable();
            Dtconceptos.Columns.Add("Codigo", typeof(int));
            Dtconceptos.Columns.Add("NombreConcepto", typeof(string));
            Dtconceptos.Columns.Add("TipoDato", typeof(string));
            Dtconceptos.Columns.Add("Tamaño", typeof(int));
            Dtconceptos.Columns.Add("Requerido", typeof(string));

            Dtconceptos.Rows.Add(3141, "Cotización obligatoria previsional (AFP o IPS)" + "(3141)", "Int", 8, "Obligatorio");
            Dtconceptos.Rows.Add(3143, "Cotización obligatoria salud 7%" + "(3143)", "Int", 8, "Obligatorio");
            Dtconceptos.Rows.Add(3144, "Cotización voluntaria para salud" + "(3144)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3151, "Cotización AFC - trabajador" + "(3151)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3146, "Cotizaciones técnico extranjero para seguridad social fuera de Chile" + "(3146)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3147, "Descuento depósito convenido hasta UF 900 anual" + "(3147)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3155, "Cotización APVi Mod A" + "(3155)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3156, "Cotización APVi Mod B hasta UF50" + "(3156)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3157, "Cotización APVc Mod A" + "(3157)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3158, "Cotización APVc Mod B hasta UF50" + "(3158)", "Int", 8, "Opcional");
            //Impuestos
            Dtconceptos.Rows.Add(3161, "Impuesto retenido por remuneraciones" + "(3161)", "Int", 8, "Obligatorio");
            Dtconceptos.Rows.Add(3162, "Impuesto retenido por indemnizaciones" + "(3162)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3163, "Mayor retención de impuestos solicitada por el trabajador" + "(3163)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3164, "Impuesto retenido por reliquidación remun. devengadas otros períodos" + "(3164)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3165, "Diferencia impuesto reliquidación remun. devengadas en este período" + "(3165)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3166, "Préstamocalse media 2020" + "(3166)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3167, "Rebaja Zonas extremas" + "(3167)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3171, "Cuota sindical 1" + "(3171)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3172, "Cuota sindical 2" + "(3172)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3173, "Cuota sindical 3" + "(3173)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3174, "Cuota sindical 4" + "(3174)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3175, "Cuota sindical 5" + "(3175)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3176, "Cuota sindical 6" + "(3176)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3177, "Cuota sindical 7" + "(3177)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3178, "Cuota sindical 8" + "(3178)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3179, "Cuota sindical 9" + "(3179)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3180, "Cuota sindical 10" + "(3180)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3110, "Crédito social CCAF" + "(3110)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3181, "Cuota vivienda o educación" + "(3181)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3182, "Crédito cooperativas de ahorro" + "(3182)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3183, "Otros descuentos autorizados y solicitados por el trabajador" + "(3183)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3154, "Cotización adicional trabajo pesado - trabajador" + "(3154)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3184, "Donaciones culturales y de reconstrucción" + "(3184)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3185, "Otros descuentos" + "(3185)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3186, "Pensiones de alimentos" + "(3186)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3187, "Descuento mujer casada" + "(3187)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(3188, "Descuentos por anticipos y préstamos" + "(3188)", "Int", 8, "Opcional");
            return Dtconceptos;
        }
        /// <summary>
        /// Uses the same schema as Descuentos and holds six employer contribution codes. Only 4152
        /// and 4155 are marked Obligatorio.
        /// </summary>
        DataTable AportesdelEmpleador()
        {
            DataTable Dtconceptos = new DataTable();
            Dtconceptos.Columns.Add("Codigo", typeof(int));
            Dtconceptos.Columns.Add("NombreConcepto", typeof(string));
            Dtconceptos.Columns.Add("TipoDato", typeof(string));
            Dtconceptos.Columns.Add("Tamaño", typeof(int));
            Dtconceptos.Columns.Add("Requerido", typeof(string));

            Dtconceptos.Rows.Add(4151, "AFC - Aporte empleador" + "(4151)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(4152, "Aporte empleador seguro accidentes del trabajo y Ley SANNA" + "(4152)", "Int", 8, "Obligatorio");
            Dtconceptos.Rows.Add(4131, "Aporte empleador indemnización a todo evento" + "(4131)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(4154, "Aporte adicional trabajo pesado - empleador" + "(4154)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(4155, "Aporte empleador seguro invalidez y sobrevivencia" + "(4155)", "Int", 8, "Obligatorio");
            Dtconceptos.Rows.Add(4157, "APVC - Aporte Empleador" + "(4157)", "Int", 8, "Opcional");

            return Dtconceptos;
        }
        /// <summary>
        /// Uses the same schema and holds the fifteen total codes in the 5xxx range. Their row
        /// order also feeds the sequential numbering in DicDirTrab.
        /// </summary>
        DataTable Totales()
        {
            DataTable Dtconceptos = new DataTable();
            Dtconceptos.Columns.Add("Codigo", typeof(int));
            Dtconceptos.Columns.Add("NombreConcepto", typeof(string));
            Dtconceptos.Columns.Add("TipoDato", typeof(string));
            Dtconceptos.Columns.Add("Tamaño", typeof(int));
            Dtconceptos.Columns.Add("Requerido", typeof(string));

            Dtconceptos.Rows.Add(5201, "Total haberes" + "(5201)", "Int", 8, "Obligatorio");
            Dtconceptos.Rows.Add(5210, "Total haberes imponibles y tributables" + "(5210)", "Int", 8, "Obligatorio");
            Dtconceptos.Rows.Add(5220, "Total haberes imponibles no tributables" + "(5220)", "Int", 8, "Obligatorio");
            Dtconceptos.Rows.Add(5230, "Total haberes no imponibles y no tributables" + "(5230)", "Int", 8, "Obligatorio");
            Dtconceptos.Rows.Add(5240, "Total haberes no imponibles y tributables" + "(5240)", "Int", 8, "Obligatorio");
            Dtconceptos.Rows.Add(5301, "Total descuentos" + "(5301)", "Int", 8, "Obligatorio");
            Dtconceptos.Rows.Add(5361, "Total descuentos impuestos a las remuneraciones" + "(5361)", "Int", 8, "Obligatorio");
            Dtconceptos.Rows.Add(5362, "Total descuentos impuestos por indemnizaciones" + "(5362)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(5341, "Total descuentos por cotizaciones del trabajador" + "(5341)", "Int", 8, "Obligatorio");
            Dtconceptos.Rows.Add(5302, "Total otros descuentos" + "(5302)", "Int", 8, "Obligatorio");
            Dtconceptos.Rows.Add(5410, "Total aportes empleador" + "(5410)", "Int", 8, "Obligatorio");
            Dtconceptos.Rows.Add(5501, "Total líquido" + "(5501)", "Int", 8, "Obligatorio");
            Dtconceptos.Rows.Add(5502, "Total indemnizaciones" + "(5502)", "Int", 8, "Opcional");
            Dtconceptos.Rows.Add(5564, "Total indemnizaciones tributables" + "(5564)", "Int", 8, "Obligatorio");
            Dtconceptos.Rows.Add(5565, "Total indemnizaciones no tributables" + "(5565)", "Int", 8, "Opcional");

            return Dtconceptos;
        }

        /// <summary>
        /// Every call builds fresh tables, so none of them already belongs to another DataSet,
        /// which Tables.Add would reject. The TableName values set below are the keys that
        /// ArchivoDtr1 and DicDirTrab use. With a renamed table, Ds.Tables[name] gives null and
        /// those methods fail with a NullReferenceException.
        /// </summary>
        public DataSet ArchivoDtr()
        {
            DataSet Ds = new DataSet();

            DataTable TblDtconceptos = Conceptos();
            DataTable TblHaberes = Haberes();
            DataTable TblDescuentos = Descuentos();
            DataTable TblAportesdelEmpleador = AportesdelEmpleador();
            DataTable TblTotales = Totales();

            TblDtconceptos.TableName = "Conceptos";
            TblHaberes.TableName = "Haberes";
            TblDescuentos.TableName = "Descuentos";
            TblAportesdelEmpleador.TableName = "AporteEmpl";
            TblTotales.TableName = "Totales";

            Ds.Tables.Add(TblDtconceptos);
            Ds.Tables.Add(TblHaberes);
            Ds.Tables.Add(TblDescuentos);
            Ds.Tables.Add(TblAportesdelEmpleador);
            Ds.Tables.Add(TblTotales);

            return Ds;
        }
        /// <summary>
        /// Flattens all five catalogues into one table with the shared five-column schema. Rows are
        /// copied with ImportRow, so the source tables are left untouched and keep their rows.
        /// </summary>
        public DataTable ArchivoDtr1()
        {
            DataSet Ds = ArchivoDtr();

            DataTable Dt = new DataTable();
            Dt.Columns.Add("Codigo", typeof(int));
            Dt.Columns.Add("NombreConcepto", typeof(string));
            Dt.Columns.Add("TipoDato", typeof(string));
            Dt.Columns.Add("Tamaño", typeof(int));
            Dt.Columns.Add("Requerido", typeof(string));

            // This array fixes the order of the merged rows: Conceptos first, then Haberes,
            // Descuentos, AporteEmpl and Totales.
            string[] TblNombre = { "Conceptos", "Haberes", "Descuentos", "AporteEmpl", "Totales" };

            foreach (string table in TblNombre)
            {
                for (int i = 0; i < Ds.Tables[table].Rows.Count; i++)
                {
                    Dt.ImportRow(Ds.Tables[table].Rows[i]);
                }
            }

            return Dt;
        }

        /// <summary>
        /// Maps each concept code to its zero-based position across the five tables, taken in the
        /// same order as ArchivoDtr1. For example, if Conceptos has n rows and Haberes has m rows,
        /// the first Conceptos code maps to 0 and 3141, the first Descuentos row, maps to n+m. A
        /// code that appears twice in any table, or in two tables, makes Dictionary.Add throw
        /// ArgumentException.
        /// </summary>
        public Dictionary<int, int> DicDirTrab()
        {
            Dictionary<int, int> Dic = new Dictionary<int, int>();

            DataSet Ds = ArchivoDtr();
            // A single running counter shared by all five loops. It is not reset between tables,
            // so positions continue across table boundaries.
            int CodigoDtr = 0;

            //añade codigos al diccionario
            DataTable Dt = Ds.Tables["Conceptos"];
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                // The code goes through ToString and then Convert.ToInt32, so a null or DBNull
                // code gives an empty string and a FormatException.
                Dic.Add(Convert.ToInt32(Dt.Rows[i]["Codigo"].ToString()), CodigoDtr);
                CodigoDtr++;
            }
            Dt = Ds.Tables["Haberes"];
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                Dic.Add(Convert.ToInt32(Dt.Rows[i]["Codigo"].ToString()), CodigoDtr);
                CodigoDtr++;
            }
            Dt = Ds.Tables["Descuentos"];
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                Dic.Add(Convert.ToInt32(Dt.Rows[i]["Codigo"].ToString()), CodigoDtr);
                CodigoDtr++;
            }
            Dt = Ds.Tables["AporteEmpl"];
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                Dic.Add(Convert.ToInt32(Dt.Rows[i]["Codigo"].ToString()), CodigoDtr);
                CodigoDtr++;
            }
            Dt = Ds.Tables["Totales"];
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                Dic.Add(Convert.ToInt32(Dt.Rows[i]["Codigo"].ToString()), CodigoDtr);
                CodigoDtr++;
            }
            return Dic;
        }
        /// <summary>
        /// Keeps the same keys as DicDirTrab but maps each code to itself, for example 3141 to
        /// 3141. It builds DicDirTrab first, so duplicate codes throw there before this copy
        /// starts.
        /// </summary>
        public Dictionary<int, int> DicDirTrab1()
        {
            Dictionary<int, int> Dic = DicDirTrab();
            Dictionary<int, int> Dic1 = new Dictionary<int, int>();
            foreach (KeyValuePair<int, int> Kvp in Dic)
            {
                Dic1.Add(Kvp.Key, Kvp.Key);
            }
            return Dic1;
        }

        /// <summary>
        /// Maps each header code to its trimmed concept name, taken from EncabLibroRem in row
        /// order. A duplicate code in that table throws ArgumentException.
        /// </summary>
        public Dictionary<int, string> DicTitulo()
        {
            Dictionary<int, string> Dic = new Dictionary<int, string>();

            DataTable Dt = EncabLibroRem(); //Rescata los encabezados del Libro de remuneraciones

            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                Dic.Add(Convert.ToInt32(Dt.Rows[i]["Codigo"].ToString()), Dt.Rows[i]["NombreConcepto"].ToString().Trim());
            }
            return Dic;
        }

        #endregion

        /// <summary>
        /// Keys are the article and number as text, such as "160 nro 1", matched exactly and
        /// case-sensitively by the default string comparer. "160 nro 4a" and "160 nro 4b" both give
        /// 13. A key that is absent throws KeyNotFoundException through the indexer.
        /// </summary>
        Dictionary<string, int> DicCausalTerm()
        {
            Dictionary<string, int> Dic = new Dictionary<string, int>();

            Dic.Add("159 nro 1", 3);
            Dic.Add("159 nro 2", 4);
            Dic.Add("159 nro 3", 5);
            Dic.Add("159 nro 4", 6);
            Dic.Add("159 nro 5", 7);
            Dic.Add("159 nro 6", 8);
            Dic.Add("160 nro 1", 24);
            Dic.Add("160 nro 2", 11);
            Dic.Add("160 nro 3", 12);
            Dic.Add("160 nro 4a", 13);
            Dic.Add("160 nro 4b", 13);
            Dic.Add("160 nro 5", 14);
            Dic.Add("160 nro 6", 15);
            Dic.Add("160 nro 7", 16);
            Dic.Add("161", 18);

            return Dic;
        }
        /// <summary>
        /// Maps the trimmed Codigo1 text of each row in table "1105" to that same text parsed as an
        /// integer, so "05" would map to 5. A Codigo1 that is not numeric throws FormatException,
        /// and a repeated one throws ArgumentException.
        /// </summary>
        Dictionary<string, int> Dicregion()
        {
            DataTable TblRegiones = RecuperaTabla("1105");
            Dictionary<string, int> Dic = new Dictionary<string, int>();

            for (int j = 0; j < TblRegiones.Rows.Count; j++)
            {
                Dic.Add(TblRegiones.Rows[j]["Codigo1"].ToString().Trim(), Convert.ToInt32(TblRegiones.Rows[j]["Codigo1"].ToString().Trim()));
            }
            return Dic;
        }
        /// <summary>
        /// Fixed table from the class's AFP codes to the codes marked here as Previred codes. Key 0
        /// maps to 100. Lookups of other keys through the indexer throw KeyNotFoundException.
        /// </summary>
        Dictionary<int, int> DicAfp()
        {

            Dictionary<int, int> Dic = new Dictionary<int, int>();

            //CODIGOS PREVIRED AFP
            Dic.Add(0, 100);
            Dic.Add(3, 13);
            Dic.Add(5, 14);
            Dic.Add(8, 6);
            Dic.Add(29, 11);
            Dic.Add(33, 31);
            Dic.Add(34, 103);
            Dic.Add(35, 19);

            return Dic;
        }
        /// <summary>
        /// Fixed Isapre code map in the same style. Keys 5 and 6 both map to 1, so the map cannot
        /// be inverted uniquely.
        /// </summary>
        Dictionary<int, int> DicIsapre()
        {

            Dictionary<int, int> Dic = new Dictionary<int, int>();

            //CODIGOS PREVIRED ISAPRE
            Dic.Add(1, 3);
            Dic.Add(2, 9);
            Dic.Add(3, 12);
            Dic.Add(4, 4);
            Dic.Add(5, 1);
            Dic.Add(6, 1);
            Dic.Add(7, 102);
            Dic.Add(10, 43);
            Dic.Add(11, 37);
            Dic.Add(12, 40);
            Dic.Add(25, 38);

            return Dic;
        }
        /// <summary>
        /// Appends one row to the class's DtValidación table. The Rut is formatted with "n0", so
        /// its group separator follows the current culture: 12345678 with Dv "K" becomes
        /// "12,345,678-K" under en-US or "12.345.678-K" under es-CL. The Rut must parse as Int32,
        /// or this throws FormatException. Nombre is ApPat and Nombres, each trimmed and joined
        /// with one space.
        /// </summary>
        private void AgrLinError(string Campo, string Error, string Solucion, DataRow Dr)
        {
            DataRow DrV = DtValidación.NewRow();
            DrV["Rut"] = String.Format("{0:n0}", Convert.ToInt32(Dr["Rut"].ToString())) + "-" + Dr["Dv"].ToString();
            DrV["Nombre"] = Dr["ApPat"].ToString().Trim() + " " + Dr["Nombres"].ToString().Trim();
            DrV["Campo"] = Campo;
            DrV["Error"] = Error;
            DrV["Solución"] = Solucion;
            DtValidación.Rows.Add(DrV);
        }
        /// <summary>
        /// Converts rows carrying HdCodigo and HdMonto into a two-column array of {DirTrab code,
        /// summed amount}, one row per distinct HdDirTrab value, in the order each code first
        /// appears. Rows whose HdCodigo has no match in DtCodigos are skipped. For example, codes
        /// 10 (5000) and 11 (2500), both mapped to HdDirTrab 3183, give a single row {3183, 7500}.
        /// </summary>
        private long[,] DevOtHdesc(DataRow[] DrOthd, ref DataTable DtCodigos) // matriz de códigos de DIRTRAB de descuentos o haberes
        {
            //Crear tabla para evitar elementos repetidos
            DataTable TblNew = new DataTable();
            TblNew.Columns.Add("Codigo", typeof(int));
            TblNew.Columns.Add("Monto", typeof(Int64));

            //recorrer ot hdesc para ver si existe el mismo código en entry
            for (int i = 0; i < DrOthd.Length; i++)
            {
                // The filter is built by concatenating the raw HdCodigo text, so that text must
                // form a valid DataTable filter literal. An empty value makes Select throw. Only
                // the first match is used.
                DataRow[] DrEn = DtCodigos.Select("HdCodigo=" + DrOthd[i]["HdCodigo"].ToString());
                if (DrEn.Length > 0)
                {
                    //Revisar código Dtr
                    long[] HaberDtr = new long[3];
                    // Slot 2 holds this row's amount and slot 1 the total already stored. A
                    // HdMonto that does not parse stays 0, so it adds nothing.
                    HaberDtr[2] = 0;
                    HaberDtr[1] = 0;
                    Int64.TryParse(DrOthd[i]["HdMonto"].ToString(), out HaberDtr[2]);

                    DataRow[] DrDupl = TblNew.Select("Codigo=" + DrEn[0]["HdDirTrab"].ToString());
                    if (DrDupl.Length == 0)
                    {
                        // The DirTrab code is passed as a string and converted by the DataTable to
                        // the int Codigo column.
                        TblNew.Rows.Add(DrEn[0]["HdDirTrab"].ToString(), HaberDtr[2]);
                    }
                    else
                    {
                        Int64.TryParse(DrDupl[0]["Monto"].ToString(), out HaberDtr[1]);
                        DrDupl[0]["Monto"] = (HaberDtr[1] + HaberDtr[2]);
                    }
                }
            }
            // Both columns pass through Convert.ToInt32 before being stored in the long array. A
            // summed amount beyond the Int32 range throws OverflowException here.
            long[,] DirTrab = new long[TblNew.Rows.Count, 2];
            int j = 0;
            while (j < TblNew.Rows.Count)
            {
                DirTrab[j, 0] = Convert.ToInt32(TblNew.Rows[j]["Codigo"].ToString());
                DirTrab[j, 1] = Convert.ToInt32(TblNew.Rows[j]["Monto"].ToString());
                j++;
            }
            return DirTrab;
        }
        /// <summary>
        /// Chooses an income figure and returns the letter of the bracket it falls in. CfSueldo is
        /// used when it is positive, and otherwise TotImpon from the first DrVar row. Each Tramo
        /// row is {index, min, max} with inclusive bounds, and the first matching row wins. Indexes
        /// 0–3 become A–D, and anything else becomes S. For example, with a row {1, 500001,
        /// 800000}, an income of 600000 gives "B".
        /// </summary>
        private string TramoAf(DataRow[] DrVar, int[,] Tramo, string CfSueldo)
        {
            int Renta = 0;
            string Tram = "S";
            // The bracket index starts outside 0 to 3, so a Renta that no bracket covers gives S.
            int[] ValoresTmp = new int[] { 0, 0, -1 };

            // When Dbf is set, neither value is read and Renta stays 0, so the result is S unless
            // a bracket covers 0.
            if (!Dbf)
            {
                // CfSueldo must parse as Int32, and DrVar must hold at least one row, when Dbf is
                // false.
                ValoresTmp[0] = Convert.ToInt32(CfSueldo);
                ValoresTmp[1] = Convert.ToInt32(DrVar[0]["TotImpon"].ToString());
            }

            if (ValoresTmp[0] > 0)
            {
                Renta = ValoresTmp[0];
            }
            else
            {
                Renta = ValoresTmp[1];
            }


            for (int i = 0; i < Tramo.GetLength(0); i++)
            {
                if (Renta >= Tramo[i, 1] && Renta <= Tramo[i, 2])
                {
                    ValoresTmp[2] = Tramo[i, 0];
                    break;
                }
            }
            switch (ValoresTmp[2])
            {
                case 0:
                    Tram = "A";
                    break;
                case 1:
                    Tram = "B";
                    break;
                case 2:
                    Tram = "C";
                    break;
                case 3:
                    Tram = "D";
                    break;
                default:
                    Tram = "S";
                    break;
            }

            return Tram;
        }
        /// <summary>
        /// Normalises text to integer text. Null, non-numeric, decimal ("12.5") or out-of-range
        /// input gives "0". Surrounding whitespace is accepted by TryParse's default style, so " 42
        /// " gives "42".
        /// </summary>
        private string ValCampo(string Valor)
        {
            int Val = 0;
            Int32.TryParse(Valor, out Val);
            return Val.ToString();
        }
        /// <summary>
        /// Adds the Int64 value of each entry and returns the sum as text. Entries that do not
        /// parse count as 0, so {"100", "abc", "250"} gives "350", and an empty array gives "0"
        /// because the array starts zeroed.
        /// </summary>
        private string ValCampo(string[] Valor)
        {
            Int64[] ValUsr = new Int64[2];
            for (int i = 0; i < Valor.Length; i++)
            {
                // The value is reset before each parse so the running total in slot 0 is never
                // touched by the parse.
                ValUsr[1] = 0;
                Int64.TryParse(Valor[i], out ValUsr[1]);

                ValUsr[0] = ValUsr[0] + ValUsr[1];
            }

            return ValUsr[0].ToString();
        }

        /// <summary>
        /// Returns false only for codes 15, 50, 70 and 71, the same codes that Ips maps to nonzero
        /// values. Text that does not parse becomes 0, which counts as an AFP.
        /// </summary>
        private bool SiEsAfp(DataTable Dt, string CodAfp)
        {
            bool esAfp = true;
            int Codigo = 0;
            Int32.TryParse(CodAfp, out Codigo);

            switch (Codigo)
            {
                case 15:
                case 50:
                case 70:
                case 71:
                    esAfp = false;
                    break;
            }

            return esAfp;
        }
        /// <summary>
        /// Returns the AfPrevired value of the first row whose AfCodigo equals CodAfp, or 0 when
        /// there is no such row or the value does not parse. CodAfp is inserted into the filter as
        /// is, so it must form a valid filter literal.
        /// </summary>
        private int AfpPrevired(DataTable Dt, string CodAfp)
        {
            int Afp = 0;
            DataRow[] DrAfp = Dt.Select("AfCodigo=" + CodAfp);
            if (DrAfp.Length > 0)
            {
                Int32.TryParse(DrAfp[0]["AfPrevired"].ToString(), out Afp);
            }
            return Afp;
        }
        /// <summary>
        /// Same lookup for health insurers: it finds IsCodigo and returns IsPrevired, with 0 when
        /// there is no match or the value is unreadable.
        /// </summary>
        private int IsaprePrevired(DataTable Dt, string CodIsap)
        {
            int Isapre = 0;
            DataRow[] DrIsap = Dt.Select("IsCodigo=" + CodIsap);
            if (DrIsap.Length > 0)
            {
                Int32.TryParse(DrIsap[0]["IsPrevired"].ToString(), out Isapre);
            }
            return Isapre;
        }
        /// <summary>
        /// Gives 105 for code 15, 85 for 50 and 42 for both 70 and 71. Every other code, including
        /// unparseable text, gives 0.
        /// </summary>
        private int Ips(string CodAfp)
        {
            int Val = 0;
            int Codigo = 0;
            Int32.TryParse(CodAfp, out Codigo);

            switch (Codigo)
            {
                case 15:
                    Val = 105;
                    break;
                case 50:
                    Val = 85;
                    break;
                case 70:
                case 71:
                    Val = 42;
                    break;
            }
            return Val;
        }

        //Verifica si el trabajador es tipo finiquito
        private bool SiEsFiniquito(DataRow[] Movper)
        {
            // True when any movement row has Movtipo exactly "2". The comparison is on the text,
            // so "02" or " 2" do not match. An empty array gives false.
            bool FinTxt = false;
            if (Movper.Length > 0)
            {
                for (int i = 0; i < Movper.Length; i++)
                {
                    if (Movper[i]["Movtipo"].ToString() == "2")
                    {
                        FinTxt = true;
                    }
                }
            }
            return FinTxt;
        }
        /// <summary>
        /// Returns the end date of the first Movtipo "2" row whose Movhasta parses under the
        /// current culture, as day/month/year. Day and month go through Subruti.mesp. A "2" row
        /// with an unreadable date is passed over, and the result is "" when no row qualifies.
        /// </summary>
        private string FechaFiniquito(DataRow[] Movper)
        {
            string Fech = "";
            if (Movper.Length > 0)
            {
                for (int i = 0; i < Movper.Length; i++)
                {
                    if (Movper[i]["Movtipo"].ToString() == "2")
                    {
                        DateTime Fc = new DateTime(1900, 1, 1);
                        Subruti SubRt = new Subruti();
                        if (DateTime.TryParse(Movper[i]["Movhasta"].ToString(), out Fc))
                        {
                            Fech = SubRt.mesp(Fc.Day) + "/" + SubRt.mesp(Fc.Month) + "/" + Fc.Year;
                            break;
                        }
                    }
                }
            }
            return Fech;
        }
    }
}
