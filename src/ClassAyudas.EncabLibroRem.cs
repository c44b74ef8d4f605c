/*
 * Builds the reference table of payroll book concept codes that other members of ClassAyudas can
 * use to describe, label or check each field. A single private method creates a fresh DataTable
 * and fills it with fixed rows, one per concept code. Each row gives the code, its display name,
 * its data type text, a width and whether it is required. The only outside state it reads is the
 * LrAño member, which decides whether three extra codes are included. Callers get 144 rows when
 * LrAño is below 2022 and 147 rows otherwise.
 */
using System;

namespace leerClientes
{
    partial class ClassAyudas
    {

        /// <summary>
        /// Returns a new, independent table on every call, so a caller may edit its copy without
        /// affecting later calls. The row set depends only on LrAño at the moment of the call.
        /// Changing LrAño afterwards has no effect on a table already returned.
        /// </summary>
        private System.Data.DataTable EncabLibroRem()
        {
            // The table has no primary key or unique constraint. Adding a row that repeats an
            // existing Codigo is therefore accepted silently, and lookups by code must tolerate or
            // avoid duplicates.
            System.Data.DataTable dTableEncabezado = new System.Data.DataTable();
            // Codigo is the numeric concept code and is typed Int32, so callers can compare it
            // directly with integers read from elsewhere. Each display name also ends with the
            // same code in parentheses, so the code appears twice per row.
            dTableEncabezado.Columns.Add("Codigo", typeof(Int32));
            dTableEncabezado.Columns.Add("NombreConcepto", typeof(String));
            // TipoDato is plain text and is not normalised. The rows use "Int", "int", "tinyint",
            // "Date" and "Float" exactly as written, so code that branches on this column must
            // handle the "Int"/"int" spelling difference itself.
            dTableEncabezado.Columns.Add("TipoDato", typeof(String));
            // Tamaño is an integer width. Across the rows it ranges from 1 up to 20; the 20
            // belongs to code 1154, and the money amounts in the 2xxx to 5xxx ranges use 8.
            dTableEncabezado.Columns.Add("Tamaño", typeof(Int32));
            // Requerido holds exactly one of two strings, "Obligatorio" or "Opcional", in every
            // row below. Nothing enforces that, so a new row with other text would be accepted.
            dTableEncabezado.Columns.Add("Requerido", typeof(String));
            // Values in each Rows.Add call map to the columns by position: code, name, type,
            // width, required. A value that cannot be converted to its column type, such as text
            // in the Codigo slot, makes Add throw and aborts the whole method. This first row sits
            // at index 0.
            dTableEncabezado.Rows.Add(1101, "Rut trabajador(1101)", "Int", 10, "Obligatorio");
            dTableEncabezado.Rows.Add(1102, "Fecha inicio contrato(1102)", "Date", 10, "Obligatorio");
            dTableEncabezado.Rows.Add(1103, "Fecha término de contrato(1103)", "Date", 10, "Opcional");
            dTableEncabezado.Rows.Add(1104, "Causal término de contrato(1104)", "tinyint", 2, "Opcional");
            dTableEncabezado.Rows.Add(1105, "Región prestación de servicios(1105)", "tinyint", 2, "Obligatorio");
            dTableEncabezado.Rows.Add(1106,"Comuna prestación de servicios(1106)", "tinyint", 5, "Obligatorio");
            // Rows are kept in insertion order, not numeric order: 1170 and 1146 come between 1106
            // and 1107. Code that walks the table in row order sees this sequence, while code that
            // looks rows up by Codigo is unaffected.
            dTableEncabezado.Rows.Add(1170,"Tipo impuesto a la renta(1170)", "tinyint", 1, "Obligatorio");
            dTableEncabezado.Rows.Add(1146,"Técnico extranjero exención cot. previsionales(1146)", "tinyint", 1, "Obligatorio");
            dTableEncabezado.Rows.Add(1107,"Código tipo de jornada(1107)", "tinyint", 3, "Obligatorio");
            dTableEncabezado.Rows.Add(1108,"Persona con Discapacidad - Pensionado por Invalidez(1108)", "tinyint", 1, "Obligatorio");
            dTableEncabezado.Rows.Add(1109,"Pensionado por vejez(1109)", "tinyint", 1, "Obligatorio");
            dTableEncabezado.Rows.Add(1141,"AFP(1141)", "tinyint", 3, "Obligatorio");
            dTableEncabezado.Rows.Add(1142,"IPS (ExINP)(1142)", "tinyint", 2, "Obligatorio");
            dTableEncabezado.Rows.Add(1143,"FONASA - ISAPRE(1143)", "tinyint", 3, "Obligatorio");
            dTableEncabezado.Rows.Add(1151,"AFC(1151)", "tinyint", 1, "Obligatorio");
            dTableEncabezado.Rows.Add(1110,"CCAF(1110)", "tinyint", 1, "Obligatorio");
            dTableEncabezado.Rows.Add(1152,"Org. administrador ley 16.744(1152)", "tinyint", 2, "Obligatorio");
            dTableEncabezado.Rows.Add(1111,"Nro cargas familiares legales autorizadas(1111)", "int", 2, "Opcional");
            dTableEncabezado.Rows.Add(1112,"Nro de cargas familiares maternales(1112)", "int", 2, "Opcional");
            dTableEncabezado.Rows.Add(1113,"Nro de cargas familiares invalidez(1113)", "int", 2, "Opcional");
            dTableEncabezado.Rows.Add(1114,"Tramo asignación familiar(1114)", "tinyint", 1, "Opcional");
            // Codes 1171 to 1180 form a run of ten parallel entries numbered 1 to 10 in their
            // names. They pair with the ten 3171 to 3180 entries further down, which carry the
            // same 1 to 10 numbering.
            dTableEncabezado.Rows.Add(1171,"Rut org sindical 1(1171)", "int", 10, "Opcional");
            dTableEncabezado.Rows.Add(1172,"Rut org sindical 2(1172)", "int", 10, "Opcional");
            dTableEncabezado.Rows.Add(1173,"Rut org sindical 3(1173)", "int", 10, "Opcional");
            dTableEncabezado.Rows.Add(1174,"Rut org sindical 4(1174)", "int", 10, "Opcional");
            dTableEncabezado.Rows.Add(1175,"Rut org sindical 5(1175)", "int", 10, "Opcional");
            dTableEncabezado.Rows.Add(1176,"Rut org sindical 6(1176)", "int", 10, "Opcional");
            dTableEncabezado.Rows.Add(1177,"Rut org sindical 7(1177)", "int", 10, "Opcional");
            dTableEncabezado.Rows.Add(1178,"Rut org sindical 8(1178)", "int", 10, "Opcional");
            dTableEncabezado.Rows.Add(1179,"Rut org sindical 9(1179)", "int", 10, "Opcional");
            dTableEncabezado.Rows.Add(1180,"Rut org sindical 10(1180)", "int", 10, "Opcional");
            // Code 1115 is required, while the following 1116 and 1117 day counts are optional.
            // Each has a width of 2.
            dTableEncabezado.Rows.Add(1115,"Nro días trabajados en el mes(1115)", "int", 2, "Obligatorio");
            dTableEncabezado.Rows.Add(1116,"Nro días de licencia médica en el mes(1116)", "int", 2, "Opcional");
            dTableEncabezado.Rows.Add(1117,"Nro días de vacaciones en el mes(1117)", "int", 2, "Opcional");
            dTableEncabezado.Rows.Add(1118,"Subsidio trabajador joven(1118)", "int", 1, "Obligatorio");
            // Code 1154 is the only row with width 20, although its TipoDato is "int". Any
            // width-based formatting or check has to allow for that.
            dTableEncabezado.Rows.Add(1154,"Puesto Trabajo Pesado(1154)", "int", 20, "Opcional");
            dTableEncabezado.Rows.Add(1155,"APVI(1155)", "int", 1, "Obligatorio");
            dTableEncabezado.Rows.Add(1157,"APVC(1157)", "int", 1, "Obligatorio");
            dTableEncabezado.Rows.Add(1131,"Indemnización a todo evento(1131)", "int", 1, "Obligatorio");
            // Code 1132 is the only "Float" row in the table, with width 4.
            dTableEncabezado.Rows.Add(1132,"Tasa indemnización a todo evento(1132)", "Float", 4, "Opcional");
            // From here the codes move to the 2xxx range. Every row from this point on uses width
            // 8, and almost all use "Int" as TipoDato.
            dTableEncabezado.Rows.Add(2101, "Sueldo(2101)", "Int", 8, "Obligatorio");
            dTableEncabezado.Rows.Add(2102,"Sobresueldo(2102)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2103,"Comisiones(2103)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2104,"Semana corrida(2104)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2105,"Participación(2105)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2106,"Gratificación(2106)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2107,"Recargo 30% día domingo(2107)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2108,"Remun. variable pagada en vacaciones(2108)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2109,"Remun. variable pagada en clausura(2109)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2110,"Aguinaldo(2110)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2111,"Bonos u otras remun. fijas mensuales(2111)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2112,"Tratos(2112)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2113,"Bonos u otras remun. variables mensuales o superiores a un mes(2113)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2114,"Ejercicio opción no pactada en contrato(2114)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2115,"Beneficios en especie constitutivos de remun(2115)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2116,"Remuneraciones bimestrales(2116)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2117,"Remuneraciones trimestrales(2117)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2118,"Remuneraciones cuatrimestral(2118)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2119,"Remuneraciones semestrales(2119)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2120,"Remuneraciones anuales(2120)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2121,"Participación anual(2121)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2122,"Gratificación anual(2122)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2123,"Otras remuneraciones superiores a un mes(2123)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2124,"Pago por horas de trabajo sindical(2124)", "Int", 8, "Opcional");

            // Code 2161 is added only when LrAño is 2022 or later. Because rows are positional,
            // every row after this one shifts by one index. For example, code 2201 sits at index
            // 64 when LrAño is 2021, but at index 65 when LrAño is 2022.
            if (LrAño >= 2022) dTableEncabezado.Rows.Add(2161,"Sueldo empresarial(2161)", "Int", 8, "Opcional");
            // This is the first unconditional row after the LrAño check. Its position and the
            // position of all later rows therefore depend on whether 2161 was added above.
            dTableEncabezado.Rows.Add(2201,"Subsidio por incapacidad laboral por licencia médica(2201)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2202,"Beca de estudio(2202)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2203,"Gratificaciones de zona(2203)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2204,"Otros ingresos no constitutivos de renta(2204)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2301,"Colación(2301)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2302,"Movilización(2302)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2303,"Viáticos(2303)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2304,"Asignación de pérdida de caja(2304)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2305,"Asignación de desgaste herramienta(2305)", "Int", 8, "Opcional");
            // Code 2311 is inserted between 2305 and 2306, and 2347 further down sits between 2309
            // and 2310. Insertion order here again differs from numeric order.
            dTableEncabezado.Rows.Add(2311,"Asignación familiar legal(2311)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2306,"Gastos por causa del trabajo(2306)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2307,"Gastos por cambio de residencia(2307)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2308,"Sala cuna(2308)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2309,"Asignación trabajo a distancia o teletrabajo(2309)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2347,"Depósito convenido hasta UF 900(2347)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2310,"Alojamiento por razones de trabajo(2310)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2312,"Asignación de traslación(2312)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2313,"Indemnización por feriado legal(2313)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2314,"Indemnización años de servicio(2314)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2315,"Indemnización sustitutiva del aviso previo(2315)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2316,"Indemnización fuero maternal(2316)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2331,"Pago indemnización a todo evento(2331)", "Int", 8, "Opcional");
            // Codes 2417 and 2418 close the 2xxx block even though they start with 24. Code that
            // groups rows by the first two digits would put them in a group of their own.
            dTableEncabezado.Rows.Add(2417,"Indemnizaciones voluntarias tributables(2417)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(2418,"Indemnizaciones contractuales tributables(2418)", "Int", 8, "Opcional");
            // The 3xxx block starts here. Codes 3141, 3143 and 3161 are required; the other 3xxx
            // rows are optional.
            dTableEncabezado.Rows.Add(3141,"Cotización obligatoria previsional (AFP o IPS)(3141)", "Int", 8, "Obligatorio");
            dTableEncabezado.Rows.Add(3143,"Cotización obligatoria salud 7%(3143)", "Int", 8, "Obligatorio");
            dTableEncabezado.Rows.Add(3144,"Cotización voluntaria para salud(3144)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3151,"Cotización AFC - trabajador(3151)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3146,"Cotizaciones técnico extranjero para seguridad social fuera de Chile(3146)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3147,"Descuento depósito convenido hasta UF 900 anual(3147)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3155,"Cotización APVi Mod A(3155)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3156,"Cotización APVi Mod B hasta UF50(3156)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3157,"Cotización APVc Mod A(3157)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3158,"Cotización APVc Mod B hasta UF50(3158)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3161,"Impuesto retenido por remuneraciones(3161)", "Int", 8, "Obligatorio");
            dTableEncabezado.Rows.Add(3162,"Impuesto retenido por indemnizaciones(3162)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3163,"Mayor retención de impuestos solicitada por el trabajador(3163)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3164,"Impuesto retenido por reliquidación remun. devengadas otros períodos(3164)","Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3165,"Diferencia impuesto reliquidación remun. devengadas en este período(3165)", "Int", 8, "Opcional");
            // Codes 3166 and 3167 are added together under the same LrAño condition as 2161. With
            // all three present the table grows from 144 to 147 rows, and every row from 3171
            // onward moves two or three places later than it would for an earlier LrAño.
            if (LrAño >= 2022)
            {
                dTableEncabezado.Rows.Add(3166,"Retención préstamo clase media 2020n (3166)", "Int", 8, "Opcional");
                dTableEncabezado.Rows.Add(3167,"Rebaja zonas extremas(3167)", "Int", 8, "Opcional");
            }
            // Codes 3171 to 3180 are ten optional rows numbered 1 to 10 in their names. They
            // mirror the 1171 to 1180 entries.
            dTableEncabezado.Rows.Add(3171,"Cuota sindical 1(3171)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3172,"Cuota sindical 2(3172)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3173,"Cuota sindical 3(3173)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3174,"Cuota sindical 4(3174)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3175,"Cuota sindical 5(3175)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3176,"Cuota sindical 6(3176)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3177,"Cuota sindical 7(3177)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3178,"Cuota sindical 8(3178)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3179,"Cuota sindical 9(3179)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3180,"Cuota sindical 10(3180)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3110,"Crédito social CCAF(3110)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3181,"Cuota vivienda o educación(3181)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3182,"Crédito cooperativas de ahorro(3182)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3183,"Otros descuentos autorizados y solicitados por el trabajador(3183)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3154,"Cotización adicional trabajo pesado - trabajador(3154)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3184,"Donaciones culturales y de reconstrucción(3184)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3185,"Otros descuentos(3185)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3186,"Pensiones de alimentos(3186)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3187,"Descuento mujer casada(3187)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(3188,"Descuentos por anticipos y préstamos(3188)", "Int", 8, "Opcional");
            // The 4xxx block starts here. Of its six rows, 4152 and 4155 are required and the rest
            // are optional.
            dTableEncabezado.Rows.Add(4151,"AFC - Aporte empleador(4151)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(4152,"Aporte empleador seguro accidentes del trabajo y Ley SANNA(4152)", "Int", 8, "Obligatorio");
            dTableEncabezado.Rows.Add(4131,"Aporte empleador indemnización a todo evento(4131)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(4154,"Aporte adicional trabajo pesado - empleador(4154)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(4155,"Aporte empleador seguro invalidez y sobrevivencia(4155)", "Int", 8, "Obligatorio");
            dTableEncabezado.Rows.Add(4157,"APVC - Aporte Empleador(4157)", "Int", 8, "Opcional");
            // The 5xxx rows are the ones whose names begin with "Total". All are required except
            // 5362, 5502 and 5565. Code 5302 appears after 5341, so row order does not follow
            // numeric order here either.
            dTableEncabezado.Rows.Add(5201,"Total haberes(5201)", "Int", 8, "Obligatorio");
            dTableEncabezado.Rows.Add(5210,"Total haberes imponibles y tributables(5210)", "Int", 8, "Obligatorio");
            dTableEncabezado.Rows.Add(5220,"Total haberes imponibles no tributables(5220)", "Int", 8, "Obligatorio");
            dTableEncabezado.Rows.Add(5230,"Total haberes no imponibles y no tributables(5230)","Int", 8, "Obligatorio");
            dTableEncabezado.Rows.Add(5240,"Total haberes no imponibles y tributables(5240)", "Int", 8, "Obligatorio");
            dTableEncabezado.Rows.Add(5301,"Total descuentos(5301)", "Int", 8, "Obligatorio");
            dTableEncabezado.Rows.Add(5361,"Total descuentos impuestos a las remuneraciones(5361)", "Int", 8, "Obligatorio");
            dTableEncabezado.Rows.Add(5362,"Total descuentos impuestos por indemnizaciones(5362)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(5341,"Total descuentos por cotizaciones del trabajador(5341)", "Int", 8, "Obligatorio");
            dTableEncabezado.Rows.Add(5302,"Total otros descuentos(5302)","Int", 8, "Obligatorio");
            dTableEncabezado.Rows.Add(5410,"Total aportes empleador(5410)", "Int", 8, "Obligatorio");
            dTableEncabezado.Rows.Add(5501,"Total líquido(5501)", "Int", 8, "Obligatorio");
            dTableEncabezado.Rows.Add(5502,"Total indemnizaciones(5502)", "Int", 8, "Opcional");
            dTableEncabezado.Rows.Add(5564,"Total indemnizaciones tributables(5564)", "Int", 8, "Obligatorio");
            dTableEncabezado.Rows.Add(5565,"Total indemnizaciones no tributables(5565)", "Int", 8, "Opcional");

            // The caller receives the filled table directly, with no AcceptChanges call. Every row
            // therefore still carries the Added row state that DataTable assigns to new rows.
            return dTableEncabezado;
        }
    }
}
