/*
 * Builds two fixed lookup catalogs in memory. Each is a DataTable with the same five columns:
 * numeric Codigo, display NombreConcepto, a TipoDato label, an int Tamaño width and a Requerido
 * flag text. Conceptos holds the worker and contract data items (codes 11xx). Haberes holds the
 * earnings items (codes 21xx to 24xx). Every call builds and fills a new table, so the methods
 * share no state, need no call order, and a caller may change its copy without affecting later
 * calls.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace leerClientes
{
    partial class ClassAyudas
    {
        /// <summary>
        /// Has no access modifier, so it is private to ClassAyudas. Its rows are hard-coded, so
        /// adding or changing a concept means editing this list.
        /// </summary>
        DataTable Conceptos()
        {
             // Rows.Add maps its arguments to columns by position. Every row below must therefore
             // list its values in this column order. A value that cannot convert to the column
             // type makes Add throw.
             DataTable dtConceptos = new DataTable();
            dtConceptos.Columns.Add("Codigo", typeof(int));
            dtConceptos.Columns.Add("NombreConcepto", typeof(string));
            dtConceptos.Columns.Add("TipoDato", typeof(string));
            // Holds the width as a number. For example, 10 is used for the Rut and date rows and 2
            // for small counts.
            dtConceptos.Columns.Add("Tamaño", typeof(int));
            // A text flag rather than a bool. Every row here uses either "Obligatorio" or
            // "Opcional", so a filter must compare these exact strings.
            dtConceptos.Columns.Add("Requerido", typeof(string));
            // Rows are kept in listing order, not numeric order. For example, 1170 and 1146 come
            // right after 1106 and before 1107. Anyone iterating Rows sees that sequence, and
            // sorting needs a DataView or Select with an order.
            dtConceptos.Rows.Add(1101, "Rut Trabajador", "Int", 10, "Obligatorio");
            dtConceptos.Rows.Add(1102, "Fecha inicio contrato", "Date", 10, "Obligatorio");
            dtConceptos.Rows.Add(1103, "Fecha de término de contrato", "Date", 10, "Opcional");
            // TipoDato labels are free text in mixed case: "Int", "int", "tinyint", "Date" and
            // "Float" all occur. Code that switches on them should compare without regard to case.
            dtConceptos.Rows.Add(1104, "Causal de término de contrato", "tinyint", 2, "Opcional");
            dtConceptos.Rows.Add(1105, "Región de prestación de los servicios", "tinyint", 2, "Obligatorio");
            dtConceptos.Rows.Add(1106, "Comuna de prestación de los servicios", "tinyint", 5, "Obligatorio");
            dtConceptos.Rows.Add(1170, "Tipo de impuesto a la renta", "tinyint", 1, "Obligatorio");
            dtConceptos.Rows.Add(1146, "Técnico extranjero exención de cotizaciones previsionales (ley 18.156)", "tinyint", 1, "Obligatorio");
            dtConceptos.Rows.Add(1107, "Código tipo de jornada", "tinyint", 3, "Obligatorio");
            dtConceptos.Rows.Add(1108, "Persona con discapacidad/pensionado por invalidez", "tinyint", 1, "Obligatorio");
            dtConceptos.Rows.Add(1109, "Pensionado por vejez", "tinyint", 1, "Obligatorio");
            dtConceptos.Rows.Add(1141, "AFP", "tinyint", 3, "Obligatorio");
            dtConceptos.Rows.Add(1142, "IPS (ExINP)", "tinyint", 2, "Obligatorio");
            dtConceptos.Rows.Add(1143, "FONASA/ISAPRE", "tinyint", 3, "Obligatorio");
            dtConceptos.Rows.Add(1151, "AFC", "tinyint", 1, "Obligatorio");
            dtConceptos.Rows.Add(1110, "CCAF", "tinyint", 1, "Obligatorio");
            dtConceptos.Rows.Add(1152, "Org. Administrador ley 16.744", "tinyint", 2, "Obligatorio");
            dtConceptos.Rows.Add(1111, "Número cargas familiares legales autorizadas", "int", 2, "Opcional");
            dtConceptos.Rows.Add(1112, "Número de cargas familiares maternales", "int", 2, "Opcional");
            dtConceptos.Rows.Add(1113, "Número de cargas familiared invalidez", "int", 2, "Opcional");
            dtConceptos.Rows.Add(1114, "Tramo asignación familiar", "tinyint", 1, "Opcional");
            // These ten rows, 1171 to 1180, differ only in code and in the trailing number of the
            // name. A new slot would continue the pattern at 1181.
            dtConceptos.Rows.Add(1171, "Rut organización sindical 1", "int", 10, "Opcional");
            dtConceptos.Rows.Add(1172, "Rut organización sindical 2", "int", 10, "Opcional");
            dtConceptos.Rows.Add(1173, "Rut organización sindical 3", "int", 10, "Opcional");
            dtConceptos.Rows.Add(1174, "Rut organización sindical 4", "int", 10, "Opcional");
            dtConceptos.Rows.Add(1175, "Rut organización sindical 5", "int", 10, "Opcional");
            dtConceptos.Rows.Add(1176, "Rut organización sindical 6", "int", 10, "Opcional");
            dtConceptos.Rows.Add(1177, "Rut organización sindical 7", "int", 10, "Opcional");
            dtConceptos.Rows.Add(1178, "Rut organización sindical 8", "int", 10, "Opcional");
            dtConceptos.Rows.Add(1179, "Rut organización sindical 9", "int", 10, "Opcional");
            dtConceptos.Rows.Add(1180, "Rut organización sindical 10", "int", 10, "Opcional");
            // The day counts use width 2, enough for any value up to 31.
            dtConceptos.Rows.Add(1115, "Número días trabajados en el mes", "int", 2, "Obligatorio");
            dtConceptos.Rows.Add(1116, "Número días de licencia médica en el mes", "int", 2, "Opcional");
            dtConceptos.Rows.Add(1117, "Número días de vacaciones en el mes", "int", 2, "Opcional");
            dtConceptos.Rows.Add(1118, "Subsidio trabajador joven", "int", 1, "Obligatorio");
            dtConceptos.Rows.Add(1154, "Puesto trabajo pesado", "int", 20, "Opcional");
            dtConceptos.Rows.Add(1155, "Ahorro previsional voluntario individual", "int", 1, "Obligatorio");
            dtConceptos.Rows.Add(1157, "Ahorro previsional voluntario colectivo", "int", 1, "Obligatorio");
            dtConceptos.Rows.Add(1131, "Indemnización a todo evento (Art. 164)", "int", 1, "Obligatorio");
            // This is the only row whose TipoDato is "Float". A consumer that handles only the
            // integer and date labels would need a branch for it.
            dtConceptos.Rows.Add(1132, "Tasa Indemnización a todo evento (Art. 164)", "Float", 4, "Opcional"); //float
            return dtConceptos;
        }
        /// <summary>
        /// Public, unlike Conceptos. It defines the same five columns again by hand. A schema
        /// change must be repeated in both methods so the two tables stay compatible.
        /// </summary>
        public DataTable Haberes()
        {
            DataTable dtHaberes = new DataTable();
            dtHaberes.Columns.Add("Codigo", typeof(int));
            dtHaberes.Columns.Add("NombreConcepto", typeof(string));
            dtHaberes.Columns.Add("TipoDato", typeof(string));
            dtHaberes.Columns.Add("Tamaño", typeof(int));
            dtHaberes.Columns.Add("Requerido", typeof(string));
            //2- Listado de haberes 
            dtHaberes.Rows.Add(2101, "Sueldo", "Int", 8, "Obligatorio");
            // Every row in this table uses "Int" with width 8. Only 2101 is marked "Obligatorio",
            // so a required-field check on Haberes finds just that one row.
            dtHaberes.Rows.Add(2102, "Sobresueldo", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2103, "Comisiones (mensual)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2104, "Semana corrida mensual (Art. 45)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2105, "Participación (mensual)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2106, "Gratificación (mensual)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2107, "Recargo 30% día domingo (Art. 38)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2108, "Remuneración variable pagada en vacaciones", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2109, "Remuneración variable pagada en clausura (Art. 38 DFL 2)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2110, "Aguinaldo", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2111, "Bonos u otras remuneraciones fijas mensuales", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2112, "Tratos (mensual)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2113, "Bonos u otras remuneraciones variables mensuales o superiores a un mes", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2114, "Ejercicio opción no pactada en contrato (Art. 17 N°8 LIR)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2115, "Beneficios en especie constitutivos de remuneración", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2116, "Remuneraciones Bimestrales (devengo en dos meses)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2117, "Remuneraciones trimestrales (devengo en tres meses)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2118, "Remuneraciones cuatrimestral (devengo en cuatro meses)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2119, "Remuneraciones semestrales (devengo en seis meses)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2120, "Remuneraciones anuales (devengo en doce meses)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2121, "Participación anual (devengo en doce meses)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2122, "Gratificación anual (devengo en doce meses)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2123, "Otras remuneraciones superiores a un mes", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2124, "Pago por horas de trabajo sindical", "Int", 8, "Opcional");

            // 2161 sits after 2124 with a gap in the numbering. Codes are not contiguous, so code
            // must not assume that the next code is the previous one plus one.
            dtHaberes.Rows.Add(2161, "Sueldo empresarial", "Int", 8, "Opcional");
            //3-No imponibles y no tributables
            dtHaberes.Rows.Add(2201, "Subsidio por incapacidad laboral por licencia médica - total mensual", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2202, "Beca de estudio (Art. 17 N°18 LIR)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2203, "Gratificaciones de zona (Art. 17 N°27)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2204, "Otros ingresos no constitutivos de renta (Art. 17 N°29 LIR)", "Int", 8, "Opcional");
            // In this block, 2311 appears between 2305 and 2306, and 2347 appears between 2309 and
            // 2310. As in Conceptos, listing order and code order differ.
            dtHaberes.Rows.Add(2301, "Colación total mensual (Art. 41)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2302, "Movilización total mensual (Art. 41)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2303, "Viáticos total mensual (Art. 41)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2304, "Asignación de pérdida de caja total mensual (Art. 41)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2305, "Aisgnación de desgaste herramienta total mensual (Art. 41)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2311, "Asignación familiar legal total mensual (Art. 41)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2306, "Gastos por causa del trabajo (Art. 41)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2307, "Gastos por cambio de residencia (Art. 53)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2308, "Sala cuna (Art. 203)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2309, "Asignación trabajo a distancia o teletrabajo", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2347, "Depósito convvenido hasta UF 900", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2310, "Alojamiento por razones de trabajo (Art. 17 N°14 LIR)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2312, "Asignación de traslación (Art. 17 N°15 LIR)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2313, "Indemnización por feriado legal", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2314, "Indemnización por años de servicio", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2315, "Indemnización sustitutiva del aviso previo", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2316, "Indemnización fuero maternal (Art. 163 bis)", "Int", 8, "Opcional");
            // The name text here matches concept 1131 in Conceptos. Names repeat across the two
            // tables, so lookups must key on Codigo. The codes themselves do not collide, because
            // concept codes are 11xx and earnings codes are 21xx to 24xx.
            dtHaberes.Rows.Add(2331, "Indemnización a todo evento (Art. 164)", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2417, "Indemnizaciones voluntarias tributables", "Int", 8, "Opcional");
            dtHaberes.Rows.Add(2418, "Indemnizaciones contractuales tributables", "Int", 8, "Opcional");
            // The table is returned without a PrimaryKey. As a result, Rows.Find cannot be used
            // until one is set, and a repeated Codigo would not be rejected on Add. Callers search
            // with Select or by looping over the rows.
            return dtHaberes;
        }

    }
}
