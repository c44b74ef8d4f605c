/*
 * Builds small code-to-text lookup tables in memory and hands each one back as a two-column
 * DataTable. A string key picks one of fifteen fixed lists, and the rows for that list are added
 * one by one in a hard-coded order. There is no shared state and no caching, and calls may come in
 * any order: each call creates a new table, fills it from the matching case of a single switch,
 * and returns it. Code numbers only have meaning together with the key that produced them, because
 * the same integer stands for unrelated text in different lists.
 */
using System.Data;



namespace leerClientes

{
    partial class ClassAyudas

    {

        /// <summary>
        /// Returns a new table with an int column "Codigo" and a string column "Glosa", filled with
        /// the rows for the list named by Tbl. The key must match one of the case labels exactly.
        /// Any other value, including null or an empty string, matches no case, so the caller gets
        /// the two columns with zero rows and no exception is thrown. The method reads no fields of
        /// the class, so the result depends only on Tbl. Two calls with the same key return two
        /// separate objects, and changing one of them does not change the other or any later call.
        /// </summary>
        public DataTable TablaDirTrab(string Tbl)
        {
            // A new table is made on every call and the caller owns it. No primary key or unique
            // constraint is set, so nothing here would reject a repeated Codigo. A lookup by code
            // with Select or a filter returns every row that matches, not just the first one.
            DataTable solrowtable = new DataTable();

            // Rows.Add assigns its values to columns by position, so the first value in each Add
            // call below goes into this int column. Every code below is written as an int literal,
            // so the values match the column type with no conversion. The same number means
            // different things under different keys: Codigo 1 is a region name under "1105", a tax
            // label under "1170" and "NO" under "1146".
            solrowtable.Columns.Add("Codigo", typeof(int));

            // The second value of each Add call lands in this text column and is stored exactly as
            // written, accents and capitals included. Comparing text across lists is therefore
            // case-sensitive in practice: "NO" under "1146" and "1108" differs from "No" under
            // "1109", "1151" and "1110".
            solrowtable.Columns.Add("Glosa", typeof(string));

            // A C# switch on a string compares the whole value ordinally and case-sensitively. For
            // example, "1105" with a trailing space, or with a leading zero added, falls through
            // to no case and leaves the table empty. The order of the case blocks does not matter,
            // because only the one exact match runs.
            switch (Tbl)
            {
                // Sixteen rows with codes 1 to 16, added in ascending order and with no gaps.
                case "1105":
                    // In this list a code equals its 1-based row position. For example, code 13
                    // gives "Metropolitana" at Rows[12]. That shortcut holds here and under
                    // "1142", but not under "1104", "1141" or "1143".
                    solrowtable.Rows.Add(1, "Tarapaca");
                    solrowtable.Rows.Add(2, "Antofagasta");
                    solrowtable.Rows.Add(3, "Atacama");
                    solrowtable.Rows.Add(4, "Coquimbo");
                    solrowtable.Rows.Add(5, "Valparaíso");
                    solrowtable.Rows.Add(6, "Libertador General Bernardo O'Higgins");
                    solrowtable.Rows.Add(7, "Maule");
                    solrowtable.Rows.Add(8, "Biobío");
                    solrowtable.Rows.Add(9, "Araucanía");
                    solrowtable.Rows.Add(10, "Los Lagos");
                    solrowtable.Rows.Add(11, "Aysén");
                    solrowtable.Rows.Add(12, "Magallanes");
                    solrowtable.Rows.Add(13, "Metropolitana");
                    solrowtable.Rows.Add(14, "Los Rios");
                    solrowtable.Rows.Add(15, "Arica y Parinacota");
                    solrowtable.Rows.Add(16, "Ñuble");
                // C# does not let control fall from one case into the next, so each block ends
                // with break. If one were removed, the code would not compile, so the lists cannot
                // run into each other.
                break;

                // Twenty-one rows whose codes neither run in sequence nor rise in order. The order
                // is 3 to 8, then 24 to 29, then 11 to 16, then 18 to 20. Codes 1, 2, 9, 10, 17
                // and 21 to 23 have no row. Rows follow the order of the article text rather than
                // the numbers.
                case "1104":
                    // Row position and code differ here. Rows[0] holds code 3, and code 11 is the
                    // thirteenth row (Rows[12]), because the six rows coded 24 to 29 come before
                    // it.
                    solrowtable.Rows.Add(3, "Art. 159 nro.1 Mutuo acuerdo de las partes");
                    solrowtable.Rows.Add(4, "Art. 159 nro.2 Renuncia del Trabajador"); 
                    solrowtable.Rows.Add(5, "Art. 159 nro.3 Muerte del Trabajador");
                    solrowtable.Rows.Add(6, "Art. 159 nro.4 Vencimiento del placo convenido");
                    solrowtable.Rows.Add(7, "Art. 159 nro.5 Conclusión del trabajo o servicio");
                    solrowtable.Rows.Add(8, "Art. 159 nro.6 Caso fortuito o fuerza mayor");
                    // Codes 24 to 29 are placed between 8 and 11. A consumer that sorts by Codigo
                    // would move these six rows to the end, after 20, and change the order the
                    // user sees.
                    solrowtable.Rows.Add(24, "Art. 160 nro.1 letra A) Falta de probidad"); 
                    solrowtable.Rows.Add(25, "Art. 160 nro.1 letra B) Conductas de acoso sexual");
                    solrowtable.Rows.Add(26, "Art. 160 nro.1 letra C) Vías de hecho");
                    solrowtable.Rows.Add(27, "Art. 160 nro.1 letra D) Injurias");
                    solrowtable.Rows.Add (28,"Art. 160 nro.1 letra E) Conducta inmoral");
                    solrowtable.Rows.Add(29, "Art. 160 nro.1 letra F) Conductas de acoso laboral");
                    solrowtable.Rows.Add(11, "Art. 160 nro.2 Negociaciones prohibidas por escrito");
                    solrowtable.Rows.Add(12, "Art. 160 nro.3 No concurrencia a los labores");
                    solrowtable.Rows.Add(13, "Art. 160 nro.4 Abandono del trabajo");
                    solrowtable.Rows.Add(14, "Art. 160 nro.5 Actos, omisiones o imprudencias temerarias");
                    solrowtable.Rows.Add(15, "Art. 160 nro.6 Perjuicio material causado intencionalmente");
                    solrowtable.Rows.Add(16, "Art. 160 nro.7 Incumplimiento grave de las obligaciones");
                    // The last three rows carry codes 18, 19 and 20. In insertion order they come
                    // after code 16, so in this list the table order and the numeric order agree
                    // only from code 11 onward.
                    solrowtable.Rows.Add(18, "Art. 161 inciso 1 Necesidades de la empresa");
                    solrowtable.Rows.Add(19, "Art. 161 inciso 2 Desahucio escrito del empleador");
                    solrowtable.Rows.Add(20, "Art. 163 Bis Procedimiento concursal de liquidación");
        // Ends the 21-row list. Any code not added above, such as 9 or 17, is simply absent, and a
        // lookup for it finds no row rather than an error.
        break;

                // The largest list: 347 rows, from code 1101 to code 15101, added in strictly
                // ascending order. Codes come in blocks that each restart at a multiple of 100
                // plus one, and numbers between blocks have no row. For example, 1107 is followed
                // by 1202 and then 1301. Some names here also appear under "1105" with a different
                // code, such as "Antofagasta" (2 there, 2101 here), so matching by text must stay
                // within one list.
                case "1106":
                    // Codes 1104 to 1107 in this list share their digits with the keys "1104" to
                    // "1107", but the method does not link them. Passing a Codigo from this list
                    // back in as Tbl would return another list entirely.
                    solrowtable.Rows.Add(1101, "Iquique");
                    solrowtable.Rows.Add(1102, "Camiña");
                    solrowtable.Rows.Add(1103, "Colchane");
                    solrowtable.Rows.Add(1104, "Huara");
                    solrowtable.Rows.Add(1105, "Pica");
                    solrowtable.Rows.Add(1106, "Pozo Almonte");
                    solrowtable.Rows.Add(1107, "Alto Hospicio");
                    solrowtable.Rows.Add(1202, "Camarones");
                    solrowtable.Rows.Add(1301, "Putre");
                    solrowtable.Rows.Add(1302, "General Lagos");
                    // The block starting at 2101 follows directly after 1302. Codes here are not
                    // contiguous, so a range check such as code <= 347 does not test whether a
                    // code is valid; only a lookup in the table does.
                    solrowtable.Rows.Add(2101, "Antofagasta");
                    solrowtable.Rows.Add(2102, "Mejillones");
                    solrowtable.Rows.Add(2103, "Sierra Gorda");
                    solrowtable.Rows.Add(2104, "Taltal");
                    solrowtable.Rows.Add(2105, "Maria Elena");
                    solrowtable.Rows.Add(2201, "Calama");
                    solrowtable.Rows.Add(2202, "Ollague");
                    solrowtable.Rows.Add(2203, "San Pedro de Atacama");
                    solrowtable.Rows.Add(2301, "Tocopilla");
                    solrowtable.Rows.Add(3101, "Copiapó");
                    solrowtable.Rows.Add(3102, "Caldera");
                    solrowtable.Rows.Add(3103, "Tierra Amarilla");
                    solrowtable.Rows.Add(3201, "Chañaral");
                    solrowtable.Rows.Add(3202, "Diego de Almagro");
                    solrowtable.Rows.Add(3203, "El Salvador");
                    solrowtable.Rows.Add(3301, "Vallenar");
                    solrowtable.Rows.Add(3302, "Alto del Carmen");
                    solrowtable.Rows.Add(3303, "Freirina");
                    solrowtable.Rows.Add(3304, "Huasco");
                    solrowtable.Rows.Add(4101, "La Serena");
                    solrowtable.Rows.Add(4102, "Coquimbo");
                    solrowtable.Rows.Add(4103, "Andacollo");
                    solrowtable.Rows.Add(4104, "La Higuera");
                    solrowtable.Rows.Add(4105, "Paihuano");
                    solrowtable.Rows.Add(4106, "Vicuña");
                    solrowtable.Rows.Add(4201, "Illapel");
                    solrowtable.Rows.Add(4202, "Canela");
                    solrowtable.Rows.Add(4203, "Los Vilos");
                    solrowtable.Rows.Add(4204, "Salamanca");
                    solrowtable.Rows.Add(4301, "Ovalle");
                    solrowtable.Rows.Add(4302, "Combarbalá");
                    solrowtable.Rows.Add(4303, "Monte Patria");
                    solrowtable.Rows.Add(4304, "Punitaqui");
                    solrowtable.Rows.Add(4305, "Río Hurtado");
                    solrowtable.Rows.Add(5101, "Valparaíso");
                    solrowtable.Rows.Add(5102, "Casablanca");
                    solrowtable.Rows.Add(5103, "Concón");
                    solrowtable.Rows.Add(5104, "Juan Fernández");
                    solrowtable.Rows.Add(5105, "Puchuncaví");
                    solrowtable.Rows.Add(5106, "Quilpué");
                    solrowtable.Rows.Add(5107, "Quintero");
                    solrowtable.Rows.Add(5108, "Villa Alemana");
                    solrowtable.Rows.Add(5109, "Viña del Mar");
                    solrowtable.Rows.Add(5201, "Isla de Pascua");
                    solrowtable.Rows.Add(5301, "Los Andes");
                    solrowtable.Rows.Add(5302, "Calle Larga");
                    solrowtable.Rows.Add(5303, "Rinconada");
                    solrowtable.Rows.Add(5304, "San Esteban");
                    solrowtable.Rows.Add(5401, "La Ligua");
                    solrowtable.Rows.Add(5402, "Cabildo");
                    solrowtable.Rows.Add(5403, "Papudo");
                    solrowtable.Rows.Add(5404, "Petorca");
                    solrowtable.Rows.Add(5405, "Zapallar");
                    solrowtable.Rows.Add(5501, "Quillota");
                    solrowtable.Rows.Add(5502, "La Calera");
                    solrowtable.Rows.Add(5503, "Hijuelas");
                    solrowtable.Rows.Add(5504, "La Cruz");
                    solrowtable.Rows.Add(5505, "Limache");
                    solrowtable.Rows.Add(5506, "Nogales");
                    solrowtable.Rows.Add(5507, "Olmué");
                    solrowtable.Rows.Add(5601, "San Antonio");
                    solrowtable.Rows.Add(5602, "Algarrobo");
                    solrowtable.Rows.Add(5603, "Cartagena");
                    solrowtable.Rows.Add(5604, "El Quisco");
                    solrowtable.Rows.Add(5605, "El Tabo");
                    solrowtable.Rows.Add(5606, "Santo Domingo");
                    solrowtable.Rows.Add(5701, "San Felipe");
                    solrowtable.Rows.Add(5702, "Catemu");
                    solrowtable.Rows.Add(5703, "Llay Llay");
                    solrowtable.Rows.Add(5704, "Panquehue");
                    solrowtable.Rows.Add(5705, "Putaendo");
                    solrowtable.Rows.Add(5706, "Santa María");
                    solrowtable.Rows.Add(6101, "Rancagua");
                    solrowtable.Rows.Add(6102, "Codegua");
                    solrowtable.Rows.Add(6103, "Coinco");
                    solrowtable.Rows.Add(6104, "Coltauco");
                    solrowtable.Rows.Add(6105, "Doñihue");
                    solrowtable.Rows.Add(6106, "Graneros");
                    solrowtable.Rows.Add(6107, "Las Cabras");
                    solrowtable.Rows.Add(6108, "Machalí");
                    solrowtable.Rows.Add(6109, "Malloa");
                    solrowtable.Rows.Add(6110, "Mostazal");
                    solrowtable.Rows.Add(6111, "Olivar");
                    solrowtable.Rows.Add(6112, "Peumo");
                    solrowtable.Rows.Add(6113, "Pichidegua");
                    solrowtable.Rows.Add(6114, "Quinta de Tilcoco");
                    solrowtable.Rows.Add(6115, "Rengo");
                    solrowtable.Rows.Add(6116, "Requinoa");
                    solrowtable.Rows.Add(6117, "San Vicente");
                    solrowtable.Rows.Add(6201, "Pichilemu");
                    solrowtable.Rows.Add(6202, "La Estrella");
                    solrowtable.Rows.Add(6203, "Litueche");
                    solrowtable.Rows.Add(6204, "Marchigue");
                    solrowtable.Rows.Add(6205, "Navidad");
                    solrowtable.Rows.Add(6206, "Paredones");
                    solrowtable.Rows.Add(6301, "San Fernando");
                    solrowtable.Rows.Add(6302, "Chépica");
                    solrowtable.Rows.Add(6303, "Chimbarongo");
                    solrowtable.Rows.Add(6304, "Lolol");
                    solrowtable.Rows.Add(6305, "Nancagua");
                    solrowtable.Rows.Add(6306, "Palmilla");
                    solrowtable.Rows.Add(6307, "Peralillo");
                    solrowtable.Rows.Add(6308, "Placilla");
                    solrowtable.Rows.Add(6309, "Pumanque");
                    solrowtable.Rows.Add(6310, "Santa Cruz");
                    solrowtable.Rows.Add(7101, "Talca");
                    solrowtable.Rows.Add(7102, "Constitución");
                    solrowtable.Rows.Add(7103, "Curepto");
                    solrowtable.Rows.Add(7104, "Empedrado");
                    solrowtable.Rows.Add(7105, "Maule");
                    solrowtable.Rows.Add(7106, "Pelarco");
                    solrowtable.Rows.Add(7107, "Pencahue");
                    solrowtable.Rows.Add(7108, "Río Claro");
                    solrowtable.Rows.Add(7109, "San Clemente");
                    solrowtable.Rows.Add(7110, "San Rafael");
                    solrowtable.Rows.Add(7201, "Cauquenes");
                    solrowtable.Rows.Add(7202, "Chanco");
                    solrowtable.Rows.Add(7203, "Pelluhue");
                    solrowtable.Rows.Add(7301, "Curicó");
                    solrowtable.Rows.Add(7302,"Hualañé" );
                    solrowtable.Rows.Add(7303, "Licantén");
                    solrowtable.Rows.Add(7304, "Molina");
                    solrowtable.Rows.Add(7305, "Rauco");
                    solrowtable.Rows.Add(7306, "Romeral");
                    solrowtable.Rows.Add(7307, "Sagrada Familia");
                    solrowtable.Rows.Add(7308, "Teno");
                    solrowtable.Rows.Add(7309, "Vichuquén");
                    solrowtable.Rows.Add(7401, "Linares");
                    solrowtable.Rows.Add(7402, "Colbún");
                    solrowtable.Rows.Add(7403, "Longaví");
                    solrowtable.Rows.Add(7404, "Parral");
                    solrowtable.Rows.Add(7405, "Retiro");
                    solrowtable.Rows.Add(7406, "San Javier");
                    solrowtable.Rows.Add(7407, "Villa Alegre");
                    solrowtable.Rows.Add(7408, "Yerbas Buenas");
                    solrowtable.Rows.Add(8101, "Concepción");
                    solrowtable.Rows.Add(8102, "Coronel");
                    solrowtable.Rows.Add(8103, "Chiguayante");
                    solrowtable.Rows.Add(8104, "Florida");
                    solrowtable.Rows.Add(8105, "Hualqui");
                    solrowtable.Rows.Add(8106, "Lota");
                    solrowtable.Rows.Add(8107, "Penco");
                    solrowtable.Rows.Add(8108, "San Pedro de La Paz");
                    solrowtable.Rows.Add(8109, "Santa Juana");
                    solrowtable.Rows.Add(8110, "Talcahuano");
                    solrowtable.Rows.Add(8111, "Tomé");
                    solrowtable.Rows.Add(8201, "Lebu");
                    solrowtable.Rows.Add(8202, "Arauco");
                    solrowtable.Rows.Add(8203, "Cañete");
                    solrowtable.Rows.Add(8204, "Contulmo");
                    solrowtable.Rows.Add(8205, "Curanilahue");
                    solrowtable.Rows.Add(8206, "Los Álamos");
                    solrowtable.Rows.Add(8207, "Tirúa");
                    solrowtable.Rows.Add(8208, "Hualpén");
                    solrowtable.Rows.Add(8301, "Los Ángeles");
                    solrowtable.Rows.Add(8302, "Antuco");
                    solrowtable.Rows.Add(8303, "Cabrero");
                    solrowtable.Rows.Add(8304, "Laja");
                    solrowtable.Rows.Add(8305, "Mulchén");
                    solrowtable.Rows.Add(8306, "Nacimiento");
                    solrowtable.Rows.Add(8307, "Negrete");
                    solrowtable.Rows.Add(8308, "Quilaco");
                    solrowtable.Rows.Add(8309, "Quilleco");
                    solrowtable.Rows.Add(8310, "San Rosendo");
                    solrowtable.Rows.Add(8311, "Santa Bárbara");
                    solrowtable.Rows.Add(8312, "Tucapel");
                    solrowtable.Rows.Add(8313, "Yumbel");
                    solrowtable.Rows.Add(8314, "Alto Bio Bio");
                    solrowtable.Rows.Add(8401, "Chillán");
                    solrowtable.Rows.Add(8402, "Bulnes");
                    solrowtable.Rows.Add(8403, "Cobquecura");
                    solrowtable.Rows.Add(8404, "Coelemu");
                    solrowtable.Rows.Add(8405, "Coihueco");
                    solrowtable.Rows.Add(8406, "Chillán Viejo");
                    solrowtable.Rows.Add(8407, "El Carmen");
                    solrowtable.Rows.Add(8408, "Ninhue");
                    solrowtable.Rows.Add(8409, "Ñiquén");
                    solrowtable.Rows.Add(8410, "Pemuco");
                    solrowtable.Rows.Add(8411, "Pinto");
                    solrowtable.Rows.Add(8412, "Portezuelo");
                    solrowtable.Rows.Add(8413, "Quillón");
                    solrowtable.Rows.Add(8414, "Quirihue");
                    solrowtable.Rows.Add(8415, "Ránquil");
                    solrowtable.Rows.Add(8416, "San Carlos");
                    solrowtable.Rows.Add(8417, "San Fabián");
                    solrowtable.Rows.Add(8418, "San Ignacio");
                    solrowtable.Rows.Add(8419, "San Nicolás");
                    solrowtable.Rows.Add(8420, "Treguaco");
                    solrowtable.Rows.Add(8421, "Yungay");
                    solrowtable.Rows.Add(9101, "Temuco");
                    solrowtable.Rows.Add(9102, "Carahue");
                    solrowtable.Rows.Add(9103, "Cunco");
                    solrowtable.Rows.Add(9104, "Curarrehue");
                    solrowtable.Rows.Add(9105, "Freire");
                    solrowtable.Rows.Add(9106, "Galvarino");
                    solrowtable.Rows.Add(9107, "Gorbea");
                    solrowtable.Rows.Add(9108, "Lautaro");
                    solrowtable.Rows.Add(9109, "Loncoche");
                    solrowtable.Rows.Add(9110, "Melipeuco");
                    solrowtable.Rows.Add(9111, "Nueva Imperial");
                    solrowtable.Rows.Add(9112, "Padre Las Casas");
                    solrowtable.Rows.Add(9113, "Perquenco");
                    solrowtable.Rows.Add(9114, "Pitrufquén");
                    solrowtable.Rows.Add(9115, "Pucón");
                    solrowtable.Rows.Add(9116, "Saavedra");
                    solrowtable.Rows.Add (9117,"Teodoro Schmidt");
                    solrowtable.Rows.Add(9118, "Toltén");
                    solrowtable.Rows.Add(9119, "Vilcún");
                    solrowtable.Rows.Add(9120, "Villarrica");
                    solrowtable.Rows.Add(9121, "Cholchol");
                    solrowtable.Rows.Add(9201, "Angol");
                    solrowtable.Rows.Add(9202, "Collipulli");
                    solrowtable.Rows.Add(9203, "Curacautín");
                    solrowtable.Rows.Add(9204, "Ercilla");
                    solrowtable.Rows.Add(9205, "Lonquimay");
                    solrowtable.Rows.Add(9206, "Los Sauces");
                    solrowtable.Rows.Add(9207, "Lumaco");
                    solrowtable.Rows.Add(9208, "Purén");
                    solrowtable.Rows.Add(9209, "Renaico");
                    solrowtable.Rows.Add(9210, "Traiguén");
                    solrowtable.Rows.Add(9211, "Victoria");
                    // The first five-digit code. Because the column is int, 10101 sorts after 9211
                    // numerically. If the codes were compared as strings, "10101" would sort
                    // before "1101" and break the ascending order.
                    solrowtable.Rows.Add(10101, "Puerto Montt");
                    solrowtable.Rows.Add(10102, "Calbuco");
                    solrowtable.Rows.Add(10103, "Cochamó");
                    solrowtable.Rows.Add(10104, "Fresia");
                    solrowtable.Rows.Add(10105, "Frutillar");
                    solrowtable.Rows.Add(10106, "Los Muermos");
                    solrowtable.Rows.Add(10107,"Llanquihue");
                    solrowtable.Rows.Add(10108, "Maullín");
                    solrowtable.Rows.Add(10109,"Puerto Varas" );
                    solrowtable.Rows.Add(10201, "Castro");
                    solrowtable.Rows.Add(10202, "Ancud");
                    solrowtable.Rows.Add(10203, "Chonchi");
                    solrowtable.Rows.Add(10204, "Curaco de Vélez");
                    solrowtable.Rows.Add(10205, "Dalcahue");
                    solrowtable.Rows.Add(10206, "Puqueldón");
                    solrowtable.Rows.Add(10207, "Queilén");
                    solrowtable.Rows.Add(10208,"Quellón" );
                    solrowtable.Rows.Add(10209, "Quemchi");
                    solrowtable.Rows.Add(10210, "Quinchao");
                    solrowtable.Rows.Add(10301, "Osorno");
                    solrowtable.Rows.Add(10302, "Puerto Octay");
                    solrowtable.Rows.Add(10303, "Purranque");
                    solrowtable.Rows.Add(10304, "Puyehue");
                    solrowtable.Rows.Add(10305, "Río Negro");
                    solrowtable.Rows.Add(10306, "San Juan de la Costa");
                    solrowtable.Rows.Add(10307, "San Pablo");
                    solrowtable.Rows.Add(10308, "Chaitén");
                    solrowtable.Rows.Add(10309, "Futaleufú");
                    solrowtable.Rows.Add(10310, "Hualaihué");
                    // Code 10404 comes right after 10310, and codes 10401 to 10403 have no row.
                    // The numbering inside a block does not have to start at its x01 value.
                    solrowtable.Rows.Add(10404, "Palena");
                    solrowtable.Rows.Add(10501, "Valdivia");
                    solrowtable.Rows.Add(10502, "Corral");
                    solrowtable.Rows.Add(10503, "Futrono");
                    solrowtable.Rows.Add(10504, "La Unión");
                    solrowtable.Rows.Add(10505,"Lago Ranco" );
                    solrowtable.Rows.Add(10506, "Lanco");
                    solrowtable.Rows.Add(10507, "Los Lagos");
                    solrowtable.Rows.Add(10508, "Máfil");
                    solrowtable.Rows.Add(10509,"Mariquina" );
                    solrowtable.Rows.Add(10510, "Paillaco");
                    solrowtable.Rows.Add(10511,"Panguipulli" );
                    solrowtable.Rows.Add(10512, "Río Bueno");
                    solrowtable.Rows.Add(11101, "Coihaique");
                    solrowtable.Rows.Add(11102, "Lago Verde");
                    solrowtable.Rows.Add(11103, "Aisén");
                    solrowtable.Rows.Add(11202, "Cisnes");
                    solrowtable.Rows.Add(11203, "Guaitecas");
                    solrowtable.Rows.Add(11301, "Cochrane");
                    solrowtable.Rows.Add(11302, "O'Higgins");
                    solrowtable.Rows.Add(11303, "Tortel");
                    solrowtable.Rows.Add(11401,"Chile Chico" );
                    solrowtable.Rows.Add(11402, "Río Ibáñez");
                    solrowtable.Rows.Add(12101, "Punta Arenas");
                    solrowtable.Rows.Add(12102, "Laguna Blanca");
                    solrowtable.Rows.Add(12103, "Río Verde");
                    solrowtable.Rows.Add(12104, "San Gregorio");
                    solrowtable.Rows.Add(12201, "Cabo de Horno");
                    solrowtable.Rows.Add(12202, "Antártica");
                    solrowtable.Rows.Add(12301, "Porvenir");
                    solrowtable.Rows.Add(12302, "Primavera");
                    solrowtable.Rows.Add(12303, "Timaukel");
                    solrowtable.Rows.Add(12401, "Natales");
                    solrowtable.Rows.Add(12402,"Torres del Paine" );
                    // Start of the longest unbroken run, 13101 to 13132, which is 32 rows in a
                    // row. The three blocks that follow are short: three rows at 13201, 13301 and
                    // 13601, and four at 13401.
                    solrowtable.Rows.Add(13101, "Santiago");
                    solrowtable.Rows.Add(13102, "Cerrillos");
                    solrowtable.Rows.Add(13103, "Cerro Navia");
                    solrowtable.Rows.Add(13104, "Conchalí");
                    solrowtable.Rows.Add(13105, "El Bosque");
                    solrowtable.Rows.Add(13106, "Estación Central");
                    solrowtable.Rows.Add(13107, "Huechuraba");
                    solrowtable.Rows.Add(13108, "Independencia");
                    solrowtable.Rows.Add(13109, "La Cisterna");
                    solrowtable.Rows.Add(13110, "La Florida");
                    solrowtable.Rows.Add(13111, "La Granja");
                    solrowtable.Rows.Add(13112, "La Pintana");
                    solrowtable.Rows.Add(13113, "La Reina");
                    solrowtable.Rows.Add(13114, "Las Condes");
                    solrowtable.Rows.Add(13115, "Lo Barnechea");
                    solrowtable.Rows.Add(13116, "Lo Espejo");
                    solrowtable.Rows.Add(13117, "Lo Prado");
                    solrowtable.Rows.Add(13118, "Macul");
                    solrowtable.Rows.Add(13119, "Maipú");
                    solrowtable.Rows.Add(13120, "Ñuñoa");
                    solrowtable.Rows.Add(13121, "Pedro Aguirre Cerda");
                    solrowtable.Rows.Add(13122, "Peñalolén");
                    solrowtable.Rows.Add(13123, "Providencia");
                    solrowtable.Rows.Add(13124, "Pudahuel");
                    solrowtable.Rows.Add(13125, "Quilicura");
                    solrowtable.Rows.Add(13126, "Quinta Normal");
                    solrowtable.Rows.Add(13127, "Recoleta");
                    solrowtable.Rows.Add(13128, "Renca");
                    solrowtable.Rows.Add(13129, "San Joaquín");
                    solrowtable.Rows.Add(13130, "San Miguel");
                    solrowtable.Rows.Add(13131, "San Ramón");
                    solrowtable.Rows.Add(13132, "Vitacura");
                    solrowtable.Rows.Add(13201,"Puente Alto" );
                    solrowtable.Rows.Add(13202, "Pirque");
                    solrowtable.Rows.Add(13203,"San José de Maipo" );
                    solrowtable.Rows.Add(13301, "Colina");
                    solrowtable.Rows.Add(13302, "Lampa");
                    solrowtable.Rows.Add(13303, "Tiltil");
                    solrowtable.Rows.Add(13401, "San Bernardo");
                    solrowtable.Rows.Add(13402, "Buin");
                    solrowtable.Rows.Add(13403,"Calera de Tango" );
                    solrowtable.Rows.Add(13404, "Paine");
                    solrowtable.Rows.Add(13501, "Melipilla");
                    solrowtable.Rows.Add(13502, "Alhué");
                    solrowtable.Rows.Add(13503, "Curacaví");
                    solrowtable.Rows.Add(13504,"María Pinto" );
                    solrowtable.Rows.Add(13505, "San Pedro");
                    solrowtable.Rows.Add(13601, "Talagante");
                    solrowtable.Rows.Add(13602, "El Monte");
                    solrowtable.Rows.Add(13603, "Isla de Maipo");
                    solrowtable.Rows.Add(13604, "Padre Hurtado");
                    solrowtable.Rows.Add(13605,"Peñaflor" );
                    // The last and highest code, 15101, alone in its block. No code between 13605
                    // and 15101 has a row, so any value in that range finds nothing.
                    solrowtable.Rows.Add(15101, "Arica");
                    // Ends the 347-row list. Rebuilding it on every call costs one Rows.Add per
                    // row, and callers that need it often can keep the returned table, since
                    // nothing here changes it later.
                    break;

                // Three rows with codes 1 to 3 in order. Code 1 here shares its number with
                // unrelated first rows in "1105", "1108", "1110" and other lists.
                case "1170":
                    solrowtable.Rows.Add(1, "Impuesto de Segunda Categoría");
                    solrowtable.Rows.Add(2, "Impuesto Único Obrero Agrícola");
                    solrowtable.Rows.Add(3, "Impuesto Adicional");
        break;

                // This yes/no pair uses 1 for "NO" and 2 for "SI", so there is no row for 0. Under
                // "1109" and "1151", 0 means no and 1 means yes. A stored value of 1 therefore
                // reads as "NO" here and "Si" there, depending on the key used to decode it.
                case "1146":
                    solrowtable.Rows.Add(1, "NO");
                    solrowtable.Rows.Add(2, "SI");
        break;

                // Eighteen rows in ascending order. Codes jump by hundreds (101, 201, 301), except
                // for the twelve-row run 401 to 412 that follows 301. After 412 the steps of 100
                // resume with 501, 601 and 701.
                case "1107":
                    solrowtable.Rows.Add(101, "Ordinaria-Art. 22");
                    solrowtable.Rows.Add(201, "Parcial-Art. 40 Bis");
                    solrowtable.Rows.Add(301, "Extraordinaria-Art. 30");
                    solrowtable.Rows.Add(401, "Especial-Art. 38 Inciso 5");
                    // Codes 401 to 412 form the only run of consecutive codes in this list. A
                    // check that takes a code modulo 100 as a count within its group would give 1
                    // for 101, 201 and 301, and values up to 12 only in this run.
                    solrowtable.Rows.Add(402, "Especial-Art. 23"); 
                    solrowtable.Rows.Add(403, "Especial-Art. 106");
                    solrowtable.Rows.Add(404, "Especial-Art. 152 Ter D");
                    solrowtable.Rows.Add(405, "Especial-Art. 152 Ter F");
                    solrowtable.Rows.Add(406, "Especial-Art. 25");
                    solrowtable.Rows.Add(407, "Especial-Art. 25 Bis");
                    solrowtable.Rows.Add(408, "Especial-Art. 149");
                    solrowtable.Rows.Add(409, "Especial-Art. 149 Inciso 2");
                    solrowtable.Rows.Add(410, "Especial-Art. 152 Bis");
                    solrowtable.Rows.Add(411, "Especial-Art. 36 145-D");
                    solrowtable.Rows.Add(412, "Especial-Art. 22 Inciso Final");
                    solrowtable.Rows.Add(501, "Bisemanal-Art. 39");
                    solrowtable.Rows.Add(601, "Jornada Excepcional-Art. 38 Inciso Final");
                    solrowtable.Rows.Add(701, "Exenta-Art. 22");
        break;

                // Four rows with codes 0 to 3. Code 0 carries the "NO" text, so a zero taken from
                // data decodes to a real row here instead of missing, as it would under "1146".
                case "1108":
                    solrowtable.Rows.Add(0, "NO");
                    solrowtable.Rows.Add(1, "Discapacidad Certificada por la Compin");
                    solrowtable.Rows.Add(2, "Asignatario Pensión por Invalidez Total");
                    solrowtable.Rows.Add(3, "Pensionado con Invalidez Parcial");
        break;

                // A 0/1 pair with "No"/"Si" in mixed case. The meaning matches "1151" exactly, but
                // the letters differ in case from "1146" and its codes are shifted by one from
                // that list.
                case "1109":
                    solrowtable.Rows.Add(0, "No");
                    solrowtable.Rows.Add(1, "Si");
        break;

                // Eight rows, and the first one added has code 100, not the smallest code. The
                // others follow as 6, 11, 13, 14, 19, 31 and then 103. There is no row for 0, so a
                // zero code finds nothing here, while under "1142" 0 is the opt-out entry and 100
                // is an ordinary row.
                case "1141":
                    solrowtable.Rows.Add(100, "No está en AFP");
                    solrowtable.Rows.Add(6, "Provida");
                    solrowtable.Rows.Add(11, "Plan Vital");
                    solrowtable.Rows.Add(13, "Cuprum");
                    solrowtable.Rows.Add(14, "Habitat");
                    solrowtable.Rows.Add(19, "Uno");
                    solrowtable.Rows.Add(31, "Capital");
                    solrowtable.Rows.Add(103, "Modelo");
        break;

                // One hundred eleven rows with codes 0 to 110, contiguous and ascending. Code and
                // zero-based position are equal here: Rows[63] holds code 63 and Rows[110] holds
                // code 110. Code 0 is the entry that means the person is outside this scheme.
                case "1142":
                    solrowtable.Rows.Add(0, "No pertenece al IPS");
                    solrowtable.Rows.Add(1, "Bancaria - Régimen 1");
                    solrowtable.Rows.Add(2, "Bancaria - Régimen 2");
                    solrowtable.Rows.Add(3, "Bancaria - Régimen 3");
                    solrowtable.Rows.Add(4, "Bancaria - Régimen 14");
                    solrowtable.Rows.Add(5, "Bancaria - Régimen 21");
                    solrowtable.Rows.Add(6, "Bancaria - Régimen 34");
                    solrowtable.Rows.Add(7, "Caja de Previsión de Gildemeister - Régimen 1");
                    solrowtable.Rows.Add(8, "Caja de Previsión de Gildemeister - Régimen 2");
                    solrowtable.Rows.Add(9, "Caja de Previsión Social de los EE - Régimen 1");
                    solrowtable.Rows.Add(10, "Caja de Previsión Social de los EE - Régimen 2");
                    solrowtable.Rows.Add(11, "Caja Ferro - Régimen 2");
                    solrowtable.Rows.Add(12, "Caja Ferro - Régimen 3");
                    solrowtable.Rows.Add(13, "Caja Ferro - Régimen 4");
                    solrowtable.Rows.Add(14, "Caja Ferro - Régimen 5");
                    solrowtable.Rows.Add(15, "Caja Ferro - Régimen 6");
                    solrowtable.Rows.Add(16, "Canaempu - Régimen 1");
                    solrowtable.Rows.Add(17, "Canaempu - Régimen 2");
                    solrowtable.Rows.Add(18, "Canaempu - Régimen 3");
                    solrowtable.Rows.Add(19, "Canaempu - Régimen 4");
                    solrowtable.Rows.Add(20, "Canaempu - Régimen 5");
                    solrowtable.Rows.Add(21, "Canaempu: Periodistas - Régimen 6");
                    solrowtable.Rows.Add(22, "Canaempu: Periodistas - Régimen 7");
                    solrowtable.Rows.Add(23, "Canaempu: Periodistas - Régimen 8");
                    solrowtable.Rows.Add(24, "Canaempu: Periodistas - Régimen 11");
                    solrowtable.Rows.Add(25, "Canaempu: Periodistas - Régimen 12");
                    solrowtable.Rows.Add(26, "Canaempu: Periodistas - Régimen 13");
                    solrowtable.Rows.Add(27, "Canaempu: Periodistas - Régimen 14");
                    solrowtable.Rows.Add(28, "Canaempu: Periodistas - Régimen 15");
                    solrowtable.Rows.Add(29, "Canaempu: Periodistas - Régimen 16");
                    solrowtable.Rows.Add(30, "Canaempu: Periodistas - Régimen 17");
                    solrowtable.Rows.Add(31, "Canaempu: Periodistas - Régimen 18");
                    solrowtable.Rows.Add(32, "Canaempu: Periodistas - Régimen 21");
                    solrowtable.Rows.Add(33, "Canaempu: Periodistas - Régimen 22");
                    solrowtable.Rows.Add(34, "Canaempu: Periodistas - Régimen 23");
                    solrowtable.Rows.Add(35, "Canaempu: Periodistas - Régimen 24");
                    solrowtable.Rows.Add(36, "Canaempu: Periodistas - Régimen 25");
                    solrowtable.Rows.Add(37, "Canaempu: Periodistas - Régimen 26");
                    solrowtable.Rows.Add(38, "Canaempu: Periodistas - Régimen 31");
                    solrowtable.Rows.Add(39, "Canaempu: Periodistas - Régimen 32");
                    solrowtable.Rows.Add(40, "Canaempu: Periodistas - Régimen 33");
                    solrowtable.Rows.Add(41, "Canaempu: Periodistas - Régimen 34");
                    solrowtable.Rows.Add(42, "Canaempu: Públicos - Régimen 1");
                    solrowtable.Rows.Add(43, "Canaempu: Públicos - Régimen 2");
                    solrowtable.Rows.Add(44, "Canaempu: Públicos - Régimen 3");
                    solrowtable.Rows.Add(45, "Canaempu: Públicos - Régimen 5");
                    solrowtable.Rows.Add(46, "Canaempu: Públicos - Régimen 6");
                    solrowtable.Rows.Add(47, "Canaempu: Públicos - Régimen 8");
                    solrowtable.Rows.Add(48, "Canaempu: Públicos - Régimen 9");
                    solrowtable.Rows.Add(49, "Canaempu: Públicos - Régimen 10");
                    solrowtable.Rows.Add(50, "Canaempu: Públicos - Régimen 11");
                    solrowtable.Rows.Add(51, "Canaempu: Públicos - Régimen 12");
                    solrowtable.Rows.Add(52, "Canaempu: Públicos - Régimen 21");
                    solrowtable.Rows.Add(53, "Canaempu: Públicos - Régimen 22");
                    solrowtable.Rows.Add(54, "Canaempu: Públicos - Régimen 23");
                    solrowtable.Rows.Add(55, "Canaempu: Públicos - Régimen 25");
                    solrowtable.Rows.Add(56, "Canaempu: Públicos - Régimen 26");
                    solrowtable.Rows.Add(57, "Canaempu: Públicos - Régimen 28");
                    solrowtable.Rows.Add(58, "Canaempu: Públicos - Régimen 29");
                    solrowtable.Rows.Add(59, "Canaempu: Públicos - Régimen 30");
                    solrowtable.Rows.Add(60, "Canaempu: Públicos - Régimen 31");
                    solrowtable.Rows.Add(61, "Canaempu: Públicos - Régimen 32");
                    solrowtable.Rows.Add(62, "Canaempu: Públicos - Régimen 38");
                    // Rows for one name are grouped and numbered one after another. The regime
                    // numbers inside the text, such as 1, 3, 14, 21 and 34 here, are part of the
                    // Glosa string and have no relation to the Codigo values 63 to 67.
                    solrowtable.Rows.Add(63, "Caprebech - Régimen 1");
                    solrowtable.Rows.Add(64, "Caprebech - Régimen 3");
                    solrowtable.Rows.Add(65, "Caprebech - Régimen 14");
                    solrowtable.Rows.Add(66, "Caprebech - Régimen 21");
                    solrowtable.Rows.Add(67, "Caprebech - Régimen 34");
                    solrowtable.Rows.Add(68, "Capremer - Régimen 1");
                    solrowtable.Rows.Add(69, "Capremer - Régimen 2");
                    solrowtable.Rows.Add(70, "Capremer - Régimen 3");
                    solrowtable.Rows.Add(71, "Capremer - Régimen 4");
                    solrowtable.Rows.Add(72, "Capremer - Régimen 5");
                    solrowtable.Rows.Add(73, "Capremer - Régimen 6");
                    solrowtable.Rows.Add(74, "Capremer - Régimen 8");
                    solrowtable.Rows.Add(75, "Copremusa EE - Régimen 1");
                    solrowtable.Rows.Add(76, "Copremusa EE - Régimen 2");
                    solrowtable.Rows.Add(77, "Copremusa EE - Régimen 3");
                    solrowtable.Rows.Add(78, "Diomp - Régimen 1");
                    solrowtable.Rows.Add(79, "EE Municipales de la República - Régimen 1");
                    solrowtable.Rows.Add(80, "EE Municipales de la República - Régimen 2");
                    solrowtable.Rows.Add(81, "EE Municipales de la República - Régimen 3");
                    solrowtable.Rows.Add(82, "EE Municipales de la República - Régimen 4");
                    solrowtable.Rows.Add(83, "EE Salitre - Régimen 1");
                    solrowtable.Rows.Add(84, "EE Salitre - Régimen 2");
                    solrowtable.Rows.Add(85, "Empart - Régimen 1");
                    solrowtable.Rows.Add(86, "Empart - Régimen 2");
                    solrowtable.Rows.Add(87, "Empart - Régimen 3");
                    solrowtable.Rows.Add(88, "Empart - Régimen 4");
                    solrowtable.Rows.Add(89, "Empart - Régimen 6");
                    solrowtable.Rows.Add(90, "Empleados de Emos - Régimen 1");
                    solrowtable.Rows.Add(91, "Hípica Nacional - Régimen 1");
                    solrowtable.Rows.Add(92, "Hípica Nacional - Régimen 2");
                    solrowtable.Rows.Add(93, "Hípica Nacional - Régimen 3");
                    solrowtable.Rows.Add(94, "Hípica Nacional - Régimen 4");
                    solrowtable.Rows.Add(95, "Mauricio, Hochschild - Régimen 1");
                    solrowtable.Rows.Add(96, "Mauricio, Hochschild - Régimen 2");
                    solrowtable.Rows.Add(97, "Obreros de Emos - Régimen 1");
                    solrowtable.Rows.Add(98, "OO Municipales de la República - Régimen 1");
                    solrowtable.Rows.Add(99, "OO Municipales de la República - Régimen 2");
                    // Code 100 here is an ordinary entry, while under "1141" the same number is
                    // the row that means not enrolled. The code alone cannot tell which meaning
                    // applies.
                    solrowtable.Rows.Add(100, "OO Municipaleds de la República - Régimen 3");
                    solrowtable.Rows.Add(101, "Sección Esp.Previsión Empleados - Régimen 1");
                    solrowtable.Rows.Add(102, "Sección Esp.Previsión Empleados - Régimen 2");
                    solrowtable.Rows.Add(103, "Secgasco - Régimen 1");
                    solrowtable.Rows.Add(104, "Secgasco - Régimen 2");
                    solrowtable.Rows.Add(105, "Servicios de Seguro Social - Régimen 1");
                    solrowtable.Rows.Add(106, "Servicios de Seguro Social - Régimen 2");
                    solrowtable.Rows.Add(107, "Triomar - Régimen 1");
                    solrowtable.Rows.Add(108, "Triomar - Régimen 2");
                    solrowtable.Rows.Add(109, "Triomar - Régimen 3");
                    // Ends the 111-row list at code 110, with no gap from 0 onward.
                    solrowtable.Rows.Add(110, "Triomar - Régimen 4");
        break;

                // Thirteen rows. As under "1141", a high code, 102, is added first and the rest
                // follow in ascending order: 1, 3, 4, 9, 12, then 37 to 43. Codes 2, 5 to 8, 10,
                // 11 and 13 to 36 have no row.
                case "1143":
                    solrowtable.Rows.Add(102, "Fonasa");
                    solrowtable.Rows.Add(1, "Cruz Blanca");
                    solrowtable.Rows.Add(3, "Banmedica");
                    solrowtable.Rows.Add(4, "Colmena");
                    solrowtable.Rows.Add(9, "Consalud");
                    solrowtable.Rows.Add(12, "Vida Tres");
                    solrowtable.Rows.Add(37, "Chuquicamata");
                    solrowtable.Rows.Add(38, "Cruz del Norte");
                    solrowtable.Rows.Add(39, "Fusat");
                    solrowtable.Rows.Add(40, "Fundación (Banco Estado");
                    solrowtable.Rows.Add(41, "Rio Blanco");
                    solrowtable.Rows.Add(42, "San Lorenzo");
                    solrowtable.Rows.Add(43, "Nueva Mas Vida");
        // Ends the list. A consumer that shows rows in table order lists code 102 first, while a
        // sort by Codigo would put it last.
        break;

                // Same codes and text as "1109", but built separately on each call. Tables
                // returned for these two keys are distinct objects and do not affect each other.
                case "1151":
                    solrowtable.Rows.Add(0, "No");
                    solrowtable.Rows.Add(1, "Si");
        break;

                // Five rows with codes 0 to 4, where 0 is "No" and 1 to 4 are named entries. A
                // zero from data therefore always decodes to a row here.
                case "1110":
                    solrowtable.Rows.Add(0, "No");
                    solrowtable.Rows.Add(1, "Los Andes");
                    solrowtable.Rows.Add(2, "La Araucana");
                    solrowtable.Rows.Add(3, "Los Héroes");
                    solrowtable.Rows.Add(4, "18 de Septiembre");
        break;

                // Four rows with codes 0 to 3. Code 0 covers the case with none of the three named
                // bodies, so any value from 0 to 3 finds exactly one row.
                case "1152":
                    solrowtable.Rows.Add(0, "Sin Mutual/Instituto de Seguridad Laboral");
                    solrowtable.Rows.Add(1, "Asociación Chilena de Seguridad (ACHS)");
                    solrowtable.Rows.Add(2, "Mutual de Seguridad CCHC");
                    solrowtable.Rows.Add(3, "Instituto de Seguridad del Trabajo (IST)");
        break;

        // Five rows with codes 1 to 5, with no row for 0. Codes 1 to 3 are ordered tiers, while 4
        // ("Sin Derecho") and 5 ("Sin Información") are not tiers. Treating the code as a rank
        // would wrongly place them above the third tier.
        case "1114":
            solrowtable.Rows.Add(1, "Primer Tramo");
            solrowtable.Rows.Add(2, "Segundo Tramo");
            solrowtable.Rows.Add(3, "Tercer Tramo");
            solrowtable.Rows.Add(4, "Sin Derecho");
            solrowtable.Rows.Add(5, "Sin Información");
        break;
            }

        
            // The table is returned even when no case matched, so the result is never null; an
            // unknown key shows up only as Rows.Count == 0. AcceptChanges is not called, so every
            // row added above is still in the Added row state. GetChanges or a data adapter update
            // on the returned table would treat all of them as new rows.
            return solrowtable;

        }

        

    }

}
