/*
 * Maps a table name to a schema descriptor: a two-dimensional string array with one row per field.
 * In each row, column 0 is the field name, column 1 a type tag (ENTERO, CARACTER, CARACTERLARGO,
 * FECHA, NUMEROLARGO, DECIMAL, BOOL or FOTO), column 2 a length written as text, and column 3 a
 * flag such as SI or NO. Some tables add a fifth column with a caption, so callers must check
 * GetLength(1) before reading index 4. Campos reads no fields and keeps no state, so calls can
 * come in any order, and every matching branch allocates a new array. A name that matches no case
 * gets an empty 1-by-0 array.
 */
namespace leerClientes
{
    public partial class ClassBaseDatos
    {
        /// <summary>
        /// Gets its result by letting exactly one switch branch replace the placeholder array, then
        /// returning whatever Datos holds. The first dimension is the field count and the second is
        /// the column count, 4 or 5 depending on the table. Example: Campos("Uf", false) yields a
        /// 2-by-4 array where Datos[0,0] is UfFecha, Datos[1,1] is DECIMAL and Datos[1,3] is NO.
        /// Because each call builds a fresh array, a caller may edit the result without affecting
        /// later calls for the same table.
        /// </summary>
        public string[,] Campos(string Tabla, bool SqlServer)
        {
            // Fallback returned when no case matches. It has one row but zero columns, so
            // GetLength(0) is 1 while Length and GetLength(1) are both 0. A caller that loops over
            // GetLength(0) and reads Datos[0,0] would get an IndexOutOfRangeException rather than
            // a null or an empty string. Checking Length == 0 or GetLength(1) == 0 tells an
            // unknown name apart from a real table.
            string[,] Datos = new string[1, 0];


            // A C# switch on a string compares case-sensitively and ordinally, so "Clientes" and
            // "CLIENTES", or "Contactos" and "CONTACTOS", are separate tables with unrelated
            // layouts. A lowercase "clientes" matches neither and returns the 1-by-0 fallback. A
            // null Tabla matches no constant case and does not throw here, so it also falls
            // through to the fallback. The names must match exactly, including accented letters
            // and spelling.
            switch (Tabla)
            {
                case "CoidIngGtos":
                    // Three fields with a fifth caption column: IgCodigo and IgTipo are ENTERO,
                    // and IgNombre is CARACTERLARGO with length text 10. Datos[1,4] is Nombre. The
                    // compiler checks both sizes against the initializer, so adding a field here
                    // means raising the 3 to 4 and giving the new row the same five items, or the
                    // code does not build. This holds for every array in the switch.
                    Datos = new string[3, 5] { { "IgCodigo", "ENTERO", "10", "SI", "Codigo" }, { "IgNombre", "CARACTERLARGO", "10", "SI", "Nombre" }, { "IgTipo", "ENTERO", "2", "SI", "Tipo" } };
                    break;

                case "LIBRODIARIO":
                    // Twenty-three fields with captions. CODEFEC, CODEFEE, CODEFVE, CODEFER and
                    // CODEFVR are FECHA with length text 0, and every row is flagged SI. Most
                    // captions repeat Nro, so a caption cannot identify a field; look fields up by
                    // column 0. The last row, CODEGLGR, sits at index 22 because the first
                    // dimension is 23. CODEGLO and CODENOM are CARACTER 30, while CODEGLGR is
                    // CARACTERLARGO with the same length text.
                    Datos = new string[23, 5] { { "CODETIP", "ENTERO", "10", "SI", "Tipo" }, 
                                                { "CODENUM", "ENTERO", "10", "SI", "Nro" }, 
                                                { "CODEFEC", "FECHA", "0", "SI", "Fecha" }, 
                                                { "CODELIN", "ENTERO", "10", "SI", "Nro" },
                                                { "CODECUE", "ENTERO", "10", "SI", "Nro" }, 
                                                { "CODECEN", "ENTERO", "10", "SI", "Nro" }, 
                                                { "CODEANA", "ENTERO", "10", "SI", "Nro"  },
                                                { "CODEDOC", "ENTERO", "10", "SI", "Nro" }, 
                                                { "CODENUE", "ENTERO", "10", "SI", "Nro" }, 
                                                { "CODEFEE", "FECHA", "0", "SI", "Fecha"  }, 
                                                { "CODEFVE", "FECHA", "0", "SI", "Fecha" }, 
                                                { "CODEDEB", "NUMEROLARGO", "10", "SI", "Nro"  }, 
                                                { "CODEHAB", "NUMEROLARGO", "10", "SI", "Nro" }, 
                                                { "CODEDUF", "DECIMAL", "10", "SI", "Nro" }, 
                                                { "CODEGLO", "CARACTER", "30", "SI", "Nro" }, 
                                                { "CODEVUF", "DECIMAL", "10", "SI", "Nro"  }, 
                                                { "CODETIR", "ENTERO", "10", "SI", "Nro" }, 
                                                { "CODENUR", "NUMEROLARGO", "10", "SI", "Nro"  }, 
                                                { "CODEFER", "FECHA", "0", "SI", "Fecha"  }, 
                                                { "CODEFVR", "FECHA", "0", "SI", "Fecha" }, 
                                                { "CODEIND", "NUMEROLARGO", "10", "SI", "Nro" }, 
                                                { "CODENOM", "CARACTER", "30", "SI", "Nro" }, 
                                                { "CODEGLGR", "CARACTERLARGO", "30", "SI", "Nro" }
                                                };
                    break;

                
                //RalreZo_RENRONOR_Gestion::nReuniones
                case "Reuniones":
                    // Five captioned fields. ReuIde is the only row flagged NO; it is NUMEROLARGO
                    // with length text 7 and caption Cliente. ReuTema is CARACTERLARGO with length
                    // text 0, the same zero used for the FECHA row ReuFecha. ReuEstado is ENTERO
                    // and carries the caption Fecha, so captions do not follow the type tag.
                    Datos = new string[5, 5] { { "ReuRut", "ENTERO", "10", "SI", "Nro" }, { "ReuIde", "NUMEROLARGO", "7", "NO", "Cliente" }, { "ReuTema", "CARACTERLARGO", "0", "SI", "Codigo" }, { "ReuFecha", "FECHA", "0", "SI", "Fecha" }, { "ReuEstado", "ENTERO", "0", "SI", "Fecha" } };
                    break;

                //RalreZo_RENRONOR_Gestion::nReunionesDet
                case "ReunionesDet":
                    // The first two rows, ReuRut and ReuIde, repeat the first two rows of
                    // Reuniones item for item, including the NO flag and the Cliente caption. Four
                    // rows follow. ReuHora is tagged FECHA rather than CARACTER, and ReuDetalle is
                    // CARACTERLARGO with length text 0. The result is a 6-by-5 array, so
                    // Datos[5,0] is ReuHora.
                    Datos = new string[6, 5] { { "ReuRut", "ENTERO", "10", "SI", "Nro" }, { "ReuIde", "NUMEROLARGO", "7", "NO", "Cliente" }, { "ReuTtem", "ENTERO", "10", "SI", "Codigo" }, { "ReuTitulo", "CARACTERLARGO", "10", "SI", "Codigo" }, { "ReuDetalle", "CARACTERLARGO", "0", "SI", "Fecha" }, { "ReuHora", "FECHA", "0", "SI", "Fecha" } };
                    break;

                //RalreZo_RENRONOR_Gestion::nParcelas
                case "Parcelas":
                    // Five captioned fields, all CARACTER or CARACTERLARGO. ParDueño contains the
                    // letter ñ, so code that looks a field up by name must use that exact
                    // character. ParDueño is the only row flagged NO, with caption Cliente and
                    // length text 7. ParInmob is the only row whose caption is Inmob; the rest use
                    // Codigo or Cliente.
                    Datos = new string[5, 5] { { "ParNumero", "CARACTER", "10", "SI", "Codigo" }, { "ParDueño",  "CARACTER", "7", "NO", "Cliente" }, { "ParSector", "CARACTER", "10", "SI", "Codigo" }, { "ParUbicacion", "CARACTERLARGO", "0", "SI", "Codigo" }, { "ParInmob", "CARACTER", "10", "SI", "Inmob" } };
                    break;

                //RalreZo_RENRONOR_Gestion::nParcelasInm
                case "ParcelasInm":
                    // Eight captioned fields. ParNumero, ParSector and ParUbicacion repeat the
                    // Parcelas rows with the same type, length and flag. The single CARACTER
                    // ParDueño is replaced by ParDueño1 and ParDueño2, both ENTERO with length
                    // text 10. ParInscripcion is FECHA, and ParEstado is ENTERO. Every row here is
                    // flagged SI.
                    Datos = new string[8, 5] { { "ParNumero", "CARACTER", "10", "SI", "Codigo" }, { "ParDueño1", "ENTERO", "10", "SI", "Codigo" }, { "ParDueño2", "ENTERO", "10", "SI", "Codigo" },
                    { "ParSector", "CARACTER", "10", "SI", "Codigo" },{ "ParUbicacion", "CARACTERLARGO", "0", "SI", "Codigo" }, { "ParInscripcion", "FECHA", "0", "SI", "Fecha" },
                    { "ParMedidor", "CARACTER", "10", "SI", "Codigo" }, { "ParEstado", "ENTERO", "10", "SI", "Codigo" } };
                    break;

                //RalreZo_RENRONOR_Gestion::nContac_parc
                case "ContacParc":
                    // Unlike its neighbours in this group, this array has only four columns and no
                    // captions, so Datos[r,4] throws IndexOutOfRangeException here. Eleven fields:
                    // ConRut is ENTERO with length text 20, ConDv is CARACTER 1, the two ConCorreo
                    // rows are CARACTERLARGO 0, and ConParcela is CARACTER 10, the same length as
                    // ParNumero in Parcelas.
                    Datos = new string[11, 4] { { "ConCod", "CARACTER", "7", "SI" }, { "ConApPat","CARACTER", "15", "SI" }, { "ConApMat","CARACTER", "15", "SI" },
                    { "ConNombres","CARACTER", "40", "SI"},{"ConTelefono1","CARACTER", "20", "SI"},{"ConRut","ENTERO", "20", "SI"},{"ConDv","CARACTER", "1", "SI"},
                    { "ConCorreo1","CARACTERLARGO", "0", "SI"},{"ConCorreo2","CARACTERLARGO", "0", "SI"},{"ConParcela","CARACTER", "10", "SI"},{"ConParentezco","ENTERO", "10", "SI"}};
                    break;

                //RalreZo_RENRONOR_Gestion::nProp_parc
                case "PropParc":
                    // Ten fields, four columns, no captions. PropRut is ENTERO 20 and the next row
                    // is named PopDv, CARACTER 1; lookups must use that name as written.
                    // PropParcela and PropContacto are both CARACTER 10, and the two PropCorreo
                    // rows are CARACTERLARGO 0. All rows are flagged SI.
                    Datos = new string[10, 4] { { "PropRut", "ENTERO", "20", "SI" }, { "PopDv","CARACTER", "1", "SI" }, { "PropApPat","CARACTER", "15", "SI" },
                    { "PropApmat","CARACTER", "15", "SI" },{"PropNombres","CARACTER", "40", "SI"},{"PropTelefono1","CARACTER", "20", "SI"},
                    { "PropCorreo1","CARACTERLARGO", "0", "SI"},{"PropCorreo2","CARACTERLARGO", "0", "SI"},{"PropParcela","CARACTER", "10", "SI"},{"PropContacto","CARACTER", "10", "SI"}};
                    break;


                //RalreZo_RENRONOR_Gestion::nFacturacion
                case "Factuacion":
                    // The case label matches only the exact text Factuacion, so a caller must pass
                    // that spelling. Eleven captioned fields: every length is 0 except FacCodigo
                    // at 15. FacCliente is the only row flagged NO. FacMonto is DECIMAL, FacDesde
                    // and FacHasta are FECHA, and the rest are ENTERO apart from the CARACTER and
                    // CARACTERLARGO code and description rows.
                    Datos = new string[11, 5] { { "FacCliente", "ENTERO", "0", "NO", "Cliente" }, { "FacMoneda", "ENTERO", "0", "SI", "Moneda" }, { "FacMonto", "DECIMAL", "0", "SI", "Monto" }, 
                                                { "BrutoLiquido", "ENTERO", "0", "SI", "Calculo" }, { "FacCodigo", "CARACTER", "15", "SI", "Codigo" }, { "FacDescri", "CARACTERLARGO", "0", "SI", "Descrip" }, 
                                                { "FacDiaFac", "ENTERO", "0", "SI", "Dia Fac" }, { "FacTipoDoc", "ENTERO", "0", "SI", "Tipo Doc" }, { "FacEmpresa", "ENTERO", "0", "SI", "Empresa" },
                                                { "FacDesde", "FECHA", "0", "SI", "Desde" }, {"FacHasta","FECHA", "0", "SI","Hasta"} };
                    break;

                //CONTAPER.BancosConfig
                case "BancosConfig":
                    // Twelve rows with a fifth column whose captions are all empty strings.
                    // Callers that need display text must derive it elsewhere, for instance from
                    // column 0. BcCliente and the last three rows are flagged NO. BcCodigo is
                    // ENTERO with length text 3, the same type and length as the first row of
                    // Bancos. BcCtaContable and BcTipo carry length text 7 on ENTERO fields.
                    Datos = new string[12, 5] { { "BcCliente", "ENTERO", "0", "NO", "" }, { "BcEmpresa", "ENTERO", "0", "SI", "" }, { "BcNroCta", "CARACTER", "40", "SI", "" },
                                                { "BcEjecutivo", "CARACTER", "40", "SI","" }, { "BcTelefono", "CARACTER", "20", "SI","" }, { "BcCorreo", "CARACTER", "40", "SI" ,""},
                                                { "BcDireccion", "CARACTER", "40", "SI","" }, { "BcComuna", "CARACTER", "15", "SI", "" }, { "Bcsucursal", "CARACTER", "20", "SI","" }
                                                ,{ "BcCodigo", "ENTERO", "3", "NO", "" }, { "BcCtaContable", "ENTERO", "7", "NO", "" }, { "BcTipo", "ENTERO", "7", "NO", "" }
                                              };


                    break;

                //CONTAPER.Uf
                case "Uf":
                    // The smallest descriptor: two fields, both flagged NO. UfFecha is FECHA and
                    // UfValor is DECIMAL, each with length text 0. There is no caption column, so
                    // GetLength(1) is 4.
                    Datos = new string[2, 4] { { "UfFecha", "FECHA", "0", "NO" }, { "UfValor", "DECIMAL", "0", "NO" } };
                    break;


                //CONTAPER.Comprobantes   --- > Posicion de Datos :  23 REGISTROS
                case "Comprobantes":
                // C# lets empty case labels stack, so Comprobantes and CompNoConcil run the same
                // assignment and get arrays with identical contents. They are still separate
                // instances per call. A change to the rows below applies to both names, and
                // splitting their layouts would need a separate case body.
                case "CompNoConcil":
                    // Twenty-three fields, no caption column. Only cbtEmpresa, cbtAño, cbtTipo and
                    // cbtNumero, rows 1 to 4, are flagged SI; every other row is NO. Every length
                    // is 0 except cbtGlosa and cbtNombre at 50. Example: Datos[22,0] is cbtCartola
                    // and Datos[13,1] is DECIMAL for cbtHaberUf. cbtAño contains ñ.
                    Datos = new string[23, 4] {{ "cbtCliente", "ENTERO", "0", "NO"},
                                               { "cbtEmpresa", "ENTERO", "0", "SI"},
                                               { "cbtAño", "ENTERO", "0", "SI"},
                                               { "cbtTipo", "ENTERO", "0", "SI"},
                                               { "cbtNumero", "ENTERO", "0", "SI"},
                                               { "cbtCuenta", "ENTERO", "0", "NO"},
                                               { "cbtCcosto", "ENTERO", "0", "NO"},
                                               { "cbtFechaEmi", "FECHA", "0", "NO"},
                                               { "cbtFechaVen", "FECHA", "0", "NO"},
                                               { "cbtDebe", "NUMEROLARGO", "0", "NO"},
                                               { "cbtHaber", "NUMEROLARGO", "0", "NO"},
                                               { "cbtMoneda", "ENTERO", "0", "NO"},
                                               { "cbtDebeUf", "DECIMAL", "0", "NO"},
                                               { "cbtHaberUf", "DECIMAL", "0", "NO"},
                                               { "cbtValorUf", "DECIMAL", "0", "NO"},
                                               { "cbtGlosa", "CARACTER", "50", "NO"},
                                               { "cbtGlosaGral", "CARACTERLARGO", "0", "NO"},
                                               { "cbtNombre", "CARACTER", "50", "NO"},
                                               { "cbtRut", "ENTERO", "0", "NO"},
                                               { "cbtDocum", "NUMEROLARGO", "0", "NO"},
                                               { "cbtDocuTipo", "ENTERO", "0", "NO"},
                                               { "cbtLinea", "ENTERO", "0", "NO"},
                                               { "cbtCartola", "ENTERO", "0", "NO"}};
                    break;


                //old CONTAPER.Comprobantes           
                case "Comprobantes1":
                    // Row for row the same as the Comprobantes/CompNoConcil array: same 23 names,
                    // types, lengths and flags in the same order. It is a separate literal, so
                    // editing one does not change the other. Keeping them equal requires changing
                    // both.
                    Datos = new string[23, 4] {{ "cbtCliente", "ENTERO", "0", "NO"},
                                               { "cbtEmpresa", "ENTERO", "0", "SI"},
                                               { "cbtAño", "ENTERO", "0", "SI"},
                                               { "cbtTipo", "ENTERO", "0", "SI"},
                                               { "cbtNumero", "ENTERO", "0", "SI"},
                                               { "cbtCuenta", "ENTERO", "0", "NO"},
                                               { "cbtCcosto", "ENTERO", "0", "NO"},
                                               { "cbtFechaEmi", "FECHA", "0", "NO"},
                                               { "cbtFechaVen", "FECHA", "0", "NO"},
                                               { "cbtDebe", "NUMEROLARGO", "0", "NO"},
                                               { "cbtHaber", "NUMEROLARGO", "0", "NO"},
                                               { "cbtMoneda", "ENTERO", "0", "NO"},
                                               { "cbtDebeUf", "DECIMAL", "0", "NO"},
                                               { "cbtHaberUf", "DECIMAL", "0", "NO"},
                                               { "cbtValorUf", "DECIMAL", "0", "NO"},
                                               { "cbtGlosa", "CARACTER", "50", "NO"},
                                               { "cbtGlosaGral", "CARACTERLARGO", "0", "NO"},
                                               { "cbtNombre", "CARACTER", "50", "NO"},
                                               { "cbtRut", "ENTERO", "0", "NO"},
                                               { "cbtDocum", "NUMEROLARGO", "0", "NO"},
                                               { "cbtDocuTipo", "ENTERO", "0", "NO"},
                                               { "cbtLinea", "ENTERO", "0", "NO"},
                                               { "cbtCartola", "ENTERO", "0", "NO"}};
                    break;


                //CONTAPER.Empresas
                case "Empresas":
                    // Sixty-six fields, four columns. The NO flags fall only on rows 0 to 2, 5 to
                    // 7 and 10 to 13; the rest are SI. Rows 33 to 64 are the 32 EmCt entries, all
                    // ENTERO with length 0, between EmIvaProp, the one BOOL at row 32, and
                    // EmClogo, the one FOTO at row 65. Locality codes are CARACTER 10, the same as
                    // the key rows of Comuna and Ciudad.
                    Datos = new string[66, 4] {{"EmRut","ENTERO", "8", "NO"},
                                               {"EmDv","CARACTER", "1", "NO"},
                                               {"EmNombreRs","CARACTER", "40", "NO"},
                                               {"EmpMaterno","CARACTER", "20", "SI"},
                                               {"EmApPaterno","CARACTER", "20", "SI"},
                                               {"EmGiro","CARACTER", "40", "NO"},
                                               {"EmCalle","CARACTER", "40", "NO"},
                                               {"EmNumero","CARACTER", "20", "NO"},
                                               {"EmOficina","CARACTER", "15", "SI"},
                                               {"EmVilla","CARACTER", "20", "SI"},
                                               {"EmComunaCodigo","CARACTER", "10", "NO"},
                                               {"EmComunaNombre","CARACTER", "40", "NO"},
                                               {"EmCiudadCodigo","CARACTER", "10", "NO"},
                                               {"EmCiudadNombre","CARACTER", "40", "NO"},
                                               {"EmTelefono","CARACTER", "20", "SI"},
                                               {"EmTelefono2","CARACTER", "20", "SI"},
                                               {"EmCelular","CARACTER", "20", "SI"},
                                               {"EmCorreo","CARACTER", "40", "SI"},
                                               {"EmRepLegRut","ENTERO", "0", "SI"},
                                               {"EmRepLegDv","CARACTER", "1", "SI"},
                                               {"EmRepLegNombres","CARACTER", "20", "SI"},
                                               {"EmRepLegApPat","CARACTER", "20", "SI"},
                                               {"EmRepLegApMat","CARACTER", "20", "SI"},
                                               {"EmCcaf","ENTERO", "0", "SI"},
                                               {"EmMutual","ENTERO", "0", "SI"},
                                               {"EmAccTr","DECIMAL", "0", "SI"},
                                               {"EmPpm","DECIMAL", "0", "SI"},
                                               {"EmMesLab","ENTERO", "0", "SI"},
                                               {"EmCalcGrat","ENTERO", "0", "SI"},
                                               {"EmCalcHr50","ENTERO", "0", "SI"},
                                               {"EmCalHr100","ENTERO", "0", "SI"},
                                               {"EmActEc","ENTERO", "0", "SI"},
                                               {"EmIvaProp","BOOL", "0", "SI"},
                                               {"EmCtSueldo","ENTERO", "0", "SI"},
                                               {"EmCtGratif","ENTERO", "0", "SI"},
                                               {"EmCtHrsExt","ENTERO", "0", "SI"},
                                               {"EmCtBonos","ENTERO", "0", "SI"},
                                               {"EmCtOtImpo","ENTERO", "0", "SI"},
                                               {"EmCtAsFami","ENTERO", "0", "SI"},
                                               {"EmCtMovili","ENTERO", "0", "SI"},
                                               {"EmCtColaci","ENTERO", "0", "SI"},
                                               {"EmCtOtNoIm","ENTERO", "0", "SI"},
                                               {"EmCtApEmpr","ENTERO", "0", "SI"},
                                               {"EmCtSCes16","ENTERO", "0", "SI"},
                                               {"EmCtSCes08","ENTERO", "0", "SI"},
                                               {"EmCtSInval","ENTERO", "0", "SI"},
                                               {"EmCtIndemn","ENTERO", "0", "SI"},
                                               {"EmCtVacaXf","ENTERO", "0", "SI"},
                                               {"EmCtIsaxpa","ENTERO", "0", "SI"},
                                               {"EmCtAfpxpa","ENTERO", "0", "SI"},
                                               {"EmCtInpxpa","ENTERO", "0", "SI"},
                                               {"EmCtImptou","ENTERO", "0", "SI"},
                                               {"EmCtRemxpa","ENTERO", "0", "SI"},
                                               {"EmCtMutxpa","ENTERO", "0", "SI"},
                                               {"EmCtCcafpa","ENTERO", "0", "SI"},
                                               {"EmCtAntici","ENTERO", "0", "SI"},
                                               {"EmCtOtDesc","ENTERO", "0", "SI"},
                                               {"EmCtHonxpa","ENTERO", "0", "SI"},
                                               {"EmCtRetxpa","ENTERO", "0", "SI"},
                                               {"EmCtClient","ENTERO", "0", "SI"},
                                               {"EmCtCliebo","ENTERO", "0", "SI"},
                                               {"EmCtIvaDeb","ENTERO", "0", "SI"},
                                               {"EmCtVentas","ENTERO", "0", "SI"},
                                               {"EmCtProvee","ENTERO", "0", "SI"},
                                               {"EmCtIvaCre","ENTERO", "0", "SI"},
                                               {"EmClogo","FOTO", "0", "SI"}
                    };
                    break;


                //CONTAPER.Region
                case "Region":
                    // Two fields. The key Region is CARACTER 10 flagged NO, followed by the
                    // CARACTER 50 name.
                    Datos = new string[2, 4] { { "Region", "CARACTER", "10", "NO" }, { "Nombre", "CARACTER", "50", "SI" } };
                    break;
                //CONTAPER.City
                case "Ciudad":
                    // Three fields. The first row is the CARACTER 10 key. The third row reuses the
                    // name Region with the same CARACTER 10 type and length as the key of the
                    // Region descriptor, so both tables carry a field of that name and shape.
                    Datos = new string[3, 4] { { "Ciudad", "CARACTER", "10", "NO" }, { "Nombre", "CARACTER", "50", "SI" }, { "Region", "CARACTER", "10", "SIO" } };
                    break;
                //CONTAPER.comuna
                case "Comuna":
                    // Three fields. The first row is the CARACTER 10 key named Comuna. The third
                    // row is named Ciudad, with the same CARACTER 10 type and length as the key of
                    // the Ciudad descriptor. Comuna, Ciudad and Region therefore all use CARACTER
                    // 10 codes.
                    Datos = new string[3, 4] { { "Comuna", "CARACTER", "10", "NO" }, { "Nombre", "CARACTER", "50", "SIO" }, { "Ciudad", "CARACTER", "10", "SIO" } };
                    break;


                //CONTAPER.Contactos
                case "Contactos":
                    // Ten fields, all SI. ConRut here is ENTERO with length text 0, while
                    // ContacParc declares a ConRut of length 20. The same field name carries
                    // different lengths in different tables, so length must be read from the
                    // descriptor of the table in hand. ConCorreo1 and ConCorreo2 are CARACTER 60
                    // rather than CARACTERLARGO.
                    Datos = new string[10, 4] { { "ConRut", "ENTERO", "0", "SI" }, { "ConSuc", "CARACTER", "15", "SI" }, { "ConCargo", "CARACTER", "15", "SI" }, { "ConNombre", "CARACTER", "40", "SI" },
                        { "ConTelefono1", "CARACTER","20", "SI" },{ "ConTelefono2", "CARACTER","20", "SI" },{ "ConCelular1", "CARACTER","20", "SI" },{ "ConCelular2", "CARACTER","20", "SI" },
                        { "ConCorreo1", "CARACTER","60", "SI" },{ "ConCorreo2", "CARACTER","60", "SI" }
                    };
                    break;

                //CONTAPER.Clientes
                case "Clientes":
                    // Thirty-eight fields. The first eighteen rows follow the first eighteen of
                    // Empresas in the same order, with the same types, lengths and flags, using a
                    // C prefix in place of Em. This case is distinct from CLIENTES by letter case
                    // alone. CFechpago is CARACTER 20, not FECHA. CCobrarPorSucursal is the only
                    // BOOL, and UltimaCta, CARACTER 8, is the last row at index 37.
                    Datos = new string[38, 4] {{"CRut","ENTERO", "8", "NO"},
                                               {"CDv","CARACTER", "1", "NO"},
                                               {"CNombreRs","CARACTER", "40", "NO"},
                                               {"CApMaterno","CARACTER", "20", "SI"},
                                               {"CApPaterno","CARACTER", "20", "SI"},
                                               {"CGiro","CARACTER", "40", "NO"},
                                               {"CCalle","CARACTER", "40", "NO"},
                                               {"CNumero","CARACTER", "20", "NO"},
                                               {"COficina","CARACTER", "15", "SI"},
                                               {"CVilla","CARACTER", "20", "SI"},
                                               {"CComunaCodigo","CARACTER", "10", "NO"},
                                               {"CComunaNombre","CARACTER", "40", "NO"},
                                               {"CCiudadCodigo","CARACTER", "10", "NO"},
                                               {"CCiudadNombre","CARACTER", "40", "NO"},                                               
                                               {"CTelefono","CARACTER", "20", "SI"},
                                               {"CTelefono2","CARACTER", "20", "SI"},
                                               {"CCelular","CARACTER", "20", "SI"},
                                               {"CCorreo","CARACTER", "40", "SI"},
                                               {"CClieProv","ENTERO", "0", "SI"},
                                               {"CLineaCredito","NUMEROLARGO", "0", "SI"},
                                               {"CBanco","ENTERO", "0", "SI"},
                                               {"CBcoCuenta","CARACTER", "20", "SI"},
                                               {"CBcoComoPaga","CARACTER", "20", "SI"},
                                               {"CCondPago","CARACTER", "20", "SI"},
                                               {"CFpago","CARACTER", "20", "SI"},
                                               {"CFechpago","CARACTER", "20", "SI"},
                                               {"CHorapago","CARACTER", "20", "SI"},
                                               {"CTipoTipoCta","CARACTER", "30", "SI"},
                                               {"CEncargadoPago","CARACTER", "60", "SI"},
                                               {"CEncargadoTelef","CARACTER", "20", "SI"},
                                               {"CEncargadoTelef2","CARACTER", "20", "SI"},
                                               {"CEncargadoCelu","CARACTER", "20", "SI"},
                                               {"CEncargadoCorreo","CARACTER", "20", "SI"},
                                               {"CbcoSucursal","CARACTER", "20", "SI"},
                                               {"CFormaPago","ENTERO", "0", "SI"},
                                               {"CDespDias","CARACTER", "10", "SI"},                                               
                                               {"CCobrarPorSucursal","BOOL", "0", "SI"},
                                               {"UltimaCta","CARACTER", "8", "SI"}};

                    break;

                //CONTAPER.Sucursal
                case "Sucursal":
                    // Fourteen fields. SucRut is ENTERO 8 flagged NO, the same type and length as
                    // CRut in Clientes. SucCodigo, CARACTER 15, and SucNombre are also NO, and the
                    // address and contact rows after them are SI. The locality code rows are
                    // CARACTER 10, as in the Comuna and Ciudad keys.
                    Datos = new string[14, 4] {{"SucRut","ENTERO", "8", "NO"},
                                              { "SucCodigo","CARACTER", "15", "NO"},
                                              { "SucNombre","CARACTER", "40", "NO"},
                                              { "SucCalle","CARACTER", "40", "SI"},
                                              { "SucNumero","CARACTER", "15", "SI"},
                                              { "SucOficina","CARACTER", "15", "SI"},
                                              { "SucComunaCodigo","CARACTER", "10", "SI"},
                                              { "SucComunaNombre","CARACTER", "40", "SI"},
                                              { "SucCiudadCodigo","CARACTER", "10", "SI"},
                                              { "SucCiudadNombre","CARACTER", "40", "SI"},
                                              { "SucEncargadoCompra","CARACTER", "40", "SI"},
                                              { "SucEncargadoCTelefono","CARACTER", "20", "SI"},
                                              { "SucEncargadoCCelular","CARACTER", "20", "SI"},
                                              { "SucEncargadoCCorreo","CARACTER", "40", "SI"}                                              
                                              };
                    break;


                //CONTAPER.Horario
                case "Horario":
                    // Nine fields. The first four rows, HorRut, HorSuc, HorTipo and HorCodigo, are
                    // flagged NO. HorDia is ENTERO with length text 1. The four morning and
                    // afternoon bounds are CARACTER 5, enough for a value such as 08:30, which is
                    // five characters.
                    Datos = new string[9, 4] {{"HorRut","ENTERO", "8", "NO"}, 
                                              { "HorSuc","CARACTER", "15", "NO"},
                                              { "HorTipo","CARACTER", "15", "NO"},
                                              { "HorCodigo","CARACTER", "15", "NO"},
                                              { "HorDia","ENTERO", "1", "SI"},{"HorDesdeManana","CARACTER", "5", "SI"},{"HorHastaManana","CARACTER", "5", "SI"},
                                              { "HorDesdeTarde","CARACTER", "5", "SI"},{"HorHastaTarde","CARACTER", "5", "SI"}};
                    break;



                //CONTAPER.CondPago
                case "CondPago":
                    // Three fields, all flagged NO. CpCodigo is CARACTER 15, CpNombre CARACTER 30,
                    // and CpPlazo ENTERO with length text 4.
                    Datos = new string[3, 4] {{"CpCodigo","CARACTER", "15", "NO"}, 
                                              { "CpNombre","CARACTER", "30", "NO"},
                                              { "CpPlazo","ENTERO", "4", "NO"}};
                    break;
                //CONTAPER.Bancos
                case "Bancos":
                    // Two fields, both NO. BcCodigo is ENTERO 3, matching the BcCodigo row inside
                    // BancosConfig, and BcNombre is CARACTER 40.
                    Datos = new string[2, 4] {{"BcCodigo","ENTERO", "3", "NO"}, 
                                              { "BcNombre","CARACTER", "40", "NO"}};
                    break;

                //CONTAPER.FormaPago
                case "FormaPago":
                    // Same shape as FechaPago: a CARACTER 15 code and a CARACTER 40 name, both
                    // flagged NO, with only the field prefixes differing.
                    Datos = new string[2, 4] {{"FpCodigo","CARACTER", "15", "NO"}, 
                                              { "FpNombre","CARACTER", "40", "NO"}};
                    break;

                //CONTAPER.FechaPago
                case "FechaPago":
                    // Same shape as FormaPago: a CARACTER 15 code followed by a CARACTER 40 name,
                    // both NO. The field names carry the prefix FecPago.
                    Datos = new string[2, 4] {{"FecPagoCodigo","CARACTER", "15", "NO"}, 
                                              { "FecPagoNombre","CARACTER", "40", "NO"}};
                    break;






                //CONTAPER.HorarioTabla
                case "HorarioTabla":
                    // Twelve fields. HCodigo is the only NO row. HManana and HTarde are BOOL. Each
                    // time bound is split into separate hour and minute rows of CARACTER 2, so one
                    // bound takes two fields, for example 08 and 30. The eight such rows run from
                    // index 4 to 11.
                    Datos = new string[12, 4] {{"HCodigo","CARACTER", "15", "NO"}, 
                                              { "HDescripcion","CARACTER", "100", "SI"},
                                              { "HManana","BOOL", "0", "SI"},
                                              { "HTarde","BOOL", "0", "SI"},
                                              { "HManHoraDesde","CARACTER", "2", "SI"},{"HManMinuDesde","CARACTER", "2", "SI"},{"HManHoraHasta","CARACTER", "2", "SI"},{"HManMinuHasta","CARACTER", "2", "SI"},
                                              { "HTarHoraDesde","CARACTER", "2", "SI"},{"HTarMinuDesde","CARACTER", "2", "SI"},{"HTarHoraHasta","CARACTER", "2", "SI"},{"HTarMinuHasta","CARACTER", "2", "SI"}
                                             };
                    break;

                //CONTAPER.CentroCosto
                case "CentroCosto":
                    // Six fields. CcCodigo is ENTERO with length text 4, and CcCierre is BOOL. The
                    // last row, CcFamCodigo, has the same name and ENTERO type as the first row of
                    // CentroFamilia.
                    Datos = new string[6, 4] {{"CcCodigo","ENTERO", "4", "NO"}, 
                                              { "CcNombre","CARACTER", "60", "SI"},
                                              { "CcCierre","BOOL", "0", "SI"},
                                              { "CcEncargado","CARACTER", "60", "SI"},
                                              { "CcCorreo","CARACTER", "60", "SI"},
                                              { "CcFamCodigo","ENTERO", "0", "SI"}
                                             };
                    break;
                //CONTAPER.CentroFamilia
                case "CentroFamilia":
                    // Three fields. CcFamCodigo is the NO-flagged first row. CcGranFamCodigo, at
                    // index 2, shares its name and ENTERO type with the first row of
                    // CentroGranFam.
                    Datos = new string[3, 4] {{"CcFamCodigo","ENTERO", "0", "NO"}, 
                                              { "CcFamNombre","CARACTER", "60", "SI"},
                                              { "CcGranFamCodigo","ENTERO", "0", "SI"}};
                    break;
                //CONTAPER.CentroGranFam
                case "CentroGranFam":
                    // Two fields: CcGranFamCodigo flagged NO and a CARACTER 60 name.
                    Datos = new string[2, 4] {{"CcGranFamCodigo","ENTERO", "0", "NO"}, 
                                              { "CcGranFamNombre","CARACTER", "60", "SI"}};
                    break;


                //CONTAPER.Ccaf
                case "Ccaf":
                    // Eight fields. CfCodigo is ENTERO 4 flagged NO and CfNombre is CARACTER 60.
                    // CfPrevired is ENTERO, and the last five rows, CfCredito through CfOtro, are
                    // all BOOL with length text 0.
                    Datos = new string[8, 4] {{"CfCodigo","ENTERO", "4", "NO"}, 
                                              { "CfNombre","CARACTER", "60", "SI"},
                                              { "CfPrevired","ENTERO", "0", "SI"},
                                              { "CfCredito","BOOL", "0", "SI"},
                                              { "CfDental","BOOL", "0", "SI"},
                                              { "CfLeasing","BOOL", "0", "SI"},
                                              { "CfSeguro","BOOL", "0", "SI"},
                                              { "CfOtro","BOOL", "0", "SI"}};
                    break;

                //CONTAPER.Mutual
                case "Mutual":
                    // Three fields in the same code, name, ENTERO pattern as the first three rows
                    // of Ccaf: MtCodigo ENTERO 4 NO, MtNombre CARACTER 60, MtPrevired ENTERO.
                    Datos = new string[3, 4] {{"MtCodigo","ENTERO", "4", "NO"}, 
                                              { "MtNombre","CARACTER", "60", "SI"},
                                              { "MtPrevired","ENTERO", "0", "SI"}};
                    break;

                //CONTAPER.Afp
                case "Afp":
                    // Nine fields led by AfMes, the only NO row, and AfAño. AsigFamiliar also
                    // begins with AfMes and AfAño, so these names alone do not identify the table.
                    // AfFondoPension, AfSeguroInvalidez and AfComision are DECIMAL, and AfRecauda
                    // is ENTERO.
                    Datos = new string[9, 4] {{"AfMes","ENTERO", "0", "NO"}, 
                                              { "AfAño","ENTERO", "0", "SI"},
                                              { "AfCodigo","ENTERO", "0", "SI"},
                                              { "AfNombre","CARACTER", "60", "SI"},
                                              { "AfPrevired","ENTERO", "0", "SI"},
                                              { "AfFondoPension","DECIMAL", "0", "SI"},
                                              { "AfSeguroInvalidez","DECIMAL", "0", "SI"},
                                              { "AfComision","DECIMAL", "0", "SI"},
                                              { "AfRecauda","ENTERO", "0", "SI"}};
                    break;

                //CONTAPER.Isapre
                case "Isapre":
                    // Five fields: IsMes flagged NO, then IsAño, IsCodigo, a CARACTER 60 IsNombre
                    // and IsPrevired. This is the first five rows of Afp under another prefix,
                    // without the rate rows.
                    Datos = new string[5, 4] {{"IsMes","ENTERO", "0", "NO"}, 
                                              { "IsAño","ENTERO", "0", "SI"},
                                              { "IsCodigo","ENTERO", "0", "SI"},
                                              { "IsNombre","CARACTER", "60", "SI"},
                                              { "IsPrevired","ENTERO", "0", "SI"}};
                    break;

                //CONTAPER.DatosFijos
                case "DatosFijos":
                    // Fourteen fields led by DfMes, flagged NO, and DfAño. The remaining rows
                    // alternate between DECIMAL and ENTERO. DfUtm, DfIngMinimo and the two zone
                    // caps are ENTERO, and every other value row is DECIMAL. All lengths are 0.
                    Datos = new string[14, 4] {{"DfMes","ENTERO", "0", "NO"}, 
                                              { "DfAño","ENTERO", "0", "SI"},
                                              { "DfUf","DECIMAL", "0", "SI"},
                                              { "DfUtm","ENTERO", "0", "SI"},
                                              { "DfIngMinimo","ENTERO", "0", "SI"},
                                              { "DfTopeImp","DECIMAL", "0", "SI"},
                                              { "DfTopeImpSc","DECIMAL", "0", "SI"},
                                              { "DfTopeAhorro","DECIMAL", "0", "SI"},
                                              { "DfTopeApv","DECIMAL", "0", "SI"},
                                              { "DfTopeRegAnt","DECIMAL", "0", "SI"},
                                              { "DfGratZonaNorte","DECIMAL", "0", "SI"},
                                              { "DfGratZonaNTope","ENTERO", "0", "SI"},
                                              { "DfGratZonaSur","DECIMAL", "0", "SI"},
                                              { "DfGratZonaSTope","ENTERO", "0", "SI"}
                    };
                    break;

                //CONTAPER.ImptoUnico
                case "ImptoUnico":
                    // Ten fields. IuMes is the NO row, and IuAño and IuTramo are ENTERO. The seven
                    // bound, factor and reduction rows are all DECIMAL with length 0.
                    Datos = new string[10, 4] {{"IuMes","ENTERO", "0", "NO"}, 
                                              { "IuAño","ENTERO", "0", "SI"},
                                              { "IuTramo","ENTERO", "0", "SI"},
                                              { "IuDesdeUtm","DECIMAL", "0", "SI"},
                                              { "IuHastaUtm","DECIMAL", "0", "SI"},
                                              { "IuFactor","DECIMAL", "0", "SI"},
                                              { "IuRebajUtm","DECIMAL", "0", "SI"},
                                              { "IuDespePesos","DECIMAL", "0", "SI"},
                                              { "IuHastaPesos","DECIMAL", "0", "SI"},
                                              { "IuRebajaPesos","DECIMAL", "0", "SI"}};
                    break;

                //CONTAPER.AsigFamiliar
                case "AsigFamiliar":
                    // Six fields. AfMes is flagged NO, then AfAño and AfTramo. AfDespePesos and
                    // AfHastaPesos are ENTERO here, and AfValor is DECIMAL. The first two names
                    // repeat those at the head of Afp.
                    Datos = new string[6, 4] {{"AfMes","ENTERO", "0", "NO"}, 
                                              { "AfAño","ENTERO", "0", "SI"},
                                              { "AfTramo","ENTERO", "0", "SI"},
                                              { "AfDespePesos","ENTERO", "0", "SI"},
                                              { "AfHastaPesos","ENTERO", "0", "SI"},
                                              { "AfValor","DECIMAL", "0", "SI"}};
                    break;



                //Personal
                case "Personal":
                    // Fifty-four captioned fields. The first five rows, PerCliente, PerEmpresa,
                    // PerMes, PerAño and Rut, are the same five that open PerVariable,
                    // HaberesyDescVar and MovPersonal. PerCliente and PerMes are the only NO rows.
                    // Several captions are empty, and Nacionalidad is the caption of two rows, so
                    // captions are not unique. Foto is FOTO, and Nacionalidad, SegCesantia and
                    // SegCes11Años are BOOL.
                    Datos = new string[54, 5] { { "PerCliente", "ENTERO", "0", "NO", "" }, { "PerEmpresa", "ENTERO", "0", "SI", "" }, { "PerMes", "ENTERO", "0", "NO", "" }, { "PerAño", "ENTERO", "0", "SI", "" },
                                                { "Rut", "ENTERO", "0", "SI","" }, { "Dv", "CARACTER", "1", "SI" ,""}, { "ApPat", "CARACTER", "20", "SI","Ap.Paterno" }, 
                                                { "ApMat", "CARACTER", "20", "SI","Ap.Materno" }, { "Nombres", "CARACTER", "30", "SI","Nombres" }  ,{ "FNacim", "FECHA", "0", "SI","Fecha Nacim." }  ,{ "FInicio", "FECHA", "0", "SI","Fecha Inicio" }  ,{ "FTermino", "FECHA", "0", "SI","Fecha Termino" } ,
                                                { "CargoCodigo", "ENTERO", "0", "SI","Codigo Cargo"  } ,
                                                { "CcCodigo", "ENTERO", "0", "SI","Código Cc" } ,
                                                { "EstadoCivilCodigo", "ENTERO", "30", "SI","Codigo Est.Civil"  } ,
                                                { "Sexo", "ENTERO", "0", "SI","Sexo"  } ,
                                                { "ContratoCodigo", "ENTERO", "0", "SI","Tipo Contrato"  }                                              
                                                ,{ "Direcion", "CARACTER", "30", "SI","Calle" }, { "Numero", "CARACTER", "15", "SI","Número" }, { "Oficina", "CARACTER","15", "SI","Ofic." }, { "Fono", "CARACTER", "15", "SI","Teléfono"  }
                                                , { "Celular", "CARACTER","15", "SI","Celular" }
                                                , { "ComunaCod", "CARACTER","10", "SI","Cód.Comuna" }
                                                , { "CiudadCod", "CARACTER", "10", "SI","Cod.Ciudad"  },
                                                { "Nacionalidad", "BOOL", "0", "SI","Nacionalidad"  } , { "NacionalNomb", "CARACTER", "20", "SI","Nacionalidad"  } ,
                                                { "Foto", "FOTO", "0", "SI","" }  ,
                                                { "FomaPago", "ENTERO", "0", "SI","Forma Pago"  }  ,
                                                { "Banco", "ENTERO", "0", "SI","" }  ,
                                                { "CtaBancaria", "NUMEROLARGO", "0", "SI","Cta.Bancaria"  }  ,{ "TipoCtaBancaria", "ENTERO", "0", "SI","Tipo Cuenta"  }  ,
                                                { "TipoSueldo", "ENTERO", "0", "SI","Tipo Sueldo" } ,
                                                { "Sueldo", "ENTERO", "0", "SI","Sueldo" } ,
                                                { "GratiTipo", "ENTERO", "1", "SI","Tipo Grat." } ,
                                                { "GratiValor", "ENTERO", "0", "SI","Grat.pactada" } ,
                                                { "Movilizacion", "ENTERO", "0", "SI","" } ,
                                                { "Colacion", "ENTERO", "0", "SI","" } ,
                                                { "CfNormal", "ENTERO", "0", "SI","Carga Fam.Normal" } ,
                                                { "CfInvalida", "ENTERO", "0", "SI","Carga Fam.Inv." } ,
                                                { "CfMaternal", "ENTERO", "1", "SI","Carga Fam.Mat." } ,
                                                { "CfSueldo", "ENTERO", "0", "SI","Sueldo A.Fam." } ,{ "Jubilado", "ENTERO", "0", "SI","" } ,{ "AfpCod", "ENTERO", "0", "SI","Cod.Afp" } ,
                                                { "IsaCodigo", "ENTERO", "0", "SI","Cod.Isapre" } ,
                                                { "PactadoCodigo", "ENTERO", "0", "SI","Cod.Pactado" } ,
                                                { "PactadoVAlor", "DECIMAL", "0", "SI","Pactado" } ,
                                                { "SegCesantia", "BOOL", "0", "SI","S.Cesantia" } ,
                                                { "SegCesantiaCod", "ENTERO", "0", "SI","Inst.S.Ces." } ,
                                                { "SegCes11Años", "BOOL", "0", "SI","Sc.11 años" } ,
                                                { "DepConvenido", "ENTERO", "0", "SI","Deposito convenido" } ,
                                                { "GratZona", "ENTERO", "0", "SI","Gratificac.Zona" } ,
                                                { "ApvTipo", "ENTERO", "0", "SI","Tipo Apv" } ,
                                                { "ApvInstituc", "ENTERO", "0", "SI","Apv.Inst." } ,
                                                { "ApvValor", "DECIMAL", "0", "SI","Apv.Monto" }
                                               };
                    break;


                //PerVariable
                case "PerVariable":
                    // Also 54 by 5 and opening with the same five rows as Personal, but every
                    // later row differs. DiasTrab, Horasextra, hora100 and HorasAtr are DECIMAL
                    // and the rest are ENTERO. Captions repeat: Hrs.Ext. labels Horasextra,
                    // hora100 and HEnormal, and Otros Imp. labels both OtrosI and OtrosImp. The
                    // last row, GratiZona, sits at index 53.
                    Datos = new string[54, 5] { { "PerCliente", "ENTERO", "0", "NO", "" }, { "PerEmpresa", "ENTERO", "0", "SI", "" }, { "PerMes", "ENTERO", "0", "NO", "" }, { "PerAño", "ENTERO", "0", "SI", "" },
                                                { "Rut", "ENTERO", "0", "SI","" }, { "DiasTrab", "DECIMAL", "0", "SI" ,"Ds.Trab"}, { "Horasextra", "DECIMAL", "0", "SI", "Hrs.Ext." }, 
                                                { "hora100", "DECIMAL", "0", "SI", "Hrs.Ext." }, { "HorasAtr", "DECIMAL", "0", "SI","Hrs.Atr." }  ,
                                                { "Bonos", "ENTERO", "0", "SI","" } ,{ "OtrosI", "ENTERO", "0", "SI","Otros Imp." }  ,{ "Indemn", "ENTERO", "0", "SI","Indemniz." }  ,
                                                { "FamRet", "ENTERO", "0", "SI","Fam.Ret." } ,{ "Vacaciones", "ENTERO", "0", "SI","" }  ,{ "Desahucio", "ENTERO", "0", "SI","" }  ,{ "OtrosHdNiNoT", "ENTERO", "0", "SI","Otros Hab.No imp y no trib." } ,
                                                { "Anticipos", "ENTERO", "0", "SI","" } ,
                                                { "Mercaderia", "ENTERO", "0", "SI","" } ,
                                                { "Prestamos", "ENTERO", "0", "SI","" }
                                                ,{ "Sueldo", "ENTERO", "0", "SI","" }, { "HEnormal", "ENTERO", "0", "SI", "Hrs.Ext." }, 
                                                { "HE100", "ENTERO", "0", "SI", "Hrs.100%" }, { "Hatraso", "ENTERO", "0", "SI","Atrasos" }  ,
                                                { "Gratif", "ENTERO", "0", "SI","Gratific." } ,{ "OtrosImp", "ENTERO", "0", "SI","Otros Imp." }  ,{ "OtHdImp", "ENTERO", "0", "SI","Otros Hab.Imp." }  ,
                                                { "TotImpon", "ENTERO", "0", "SI","Tot.Impon." } ,{ "AsigFam", "ENTERO", "0", "SI","Asig.Fam." }  ,{ "Movilizacion", "ENTERO", "0", "SI","" }  ,
                                                { "Colacion", "ENTERO", "0", "SI","" }  ,{ "OtrosNoImp", "ENTERO", "0", "SI","Otros no Imp." }  ,
                                                { "OtHdNiNt", "ENTERO", "0", "SI","Otros Hab.No imp y no trib." } ,
                                                { "OtHdNiTr", "ENTERO", "0", "SI","Otros Hab.No imp y trib." } ,
                                                { "TotalGan", "ENTERO", "0", "SI","Total Gan." }  ,{ "Afp", "ENTERO", "0", "SI","" }  ,{ "Isapre", "ENTERO", "0", "SI","" }  ,
                                                { "AdicIsapre", "ENTERO", "0", "SI","Adic.Isapre" } ,
                                                { "Pactado", "ENTERO", "0", "SI","" } ,
                                                { "ImptoUnico", "ENTERO", "0", "SI","Impto.Unico" }  ,{ "OtrosDesc", "ENTERO", "0", "SI","Otros Desc." } ,
                                                { "OtDescHd", "ENTERO", "0", "SI","Otros Descuentos" }  ,{ "TotDesc", "ENTERO", "0", "SI","Tot.Desc." }  ,{ "Apago", "ENTERO", "0", "SI","A Pago" }  ,{ "ImponAfp", "ENTERO", "0", "SI","Impon.Afp" }  ,
                                                { "ImponSc", "ENTERO", "0", "SI","Impon.Sc." } ,{ "ImponInd", "ENTERO", "0", "SI","Impon.Ind." } ,{ "TotTribu", "ENTERO", "0", "SI","Tot.Tribut." } ,
                                                { "SinvBase", "ENTERO", "0", "SI","Impon.Seg.Inv." } ,
                                                { "DepConv", "ENTERO", "0", "SI","Dep.Convenido" } ,
                                                { "Apv", "ENTERO", "0", "SI","" } ,{ "ScApTrab", "ENTERO", "0", "SI","Sc.Trabaj." } ,{ "ScApEmpl", "ENTERO", "0", "SI","Es.Empl." } ,
                                                { "Sinvalidez", "ENTERO", "0", "SI","Seg.Inval." } ,
                                                { "GratiZona", "ENTERO", "0", "SI","SGratif.Zona" }
                                               };
                    break;



                //Personal.Cargos
                case "Cargos":
                    // Three fields. CarCodigo and CarIne are ENTERO flagged NO, and CarDescripcion
                    // is CARACTER 30 flagged SI.
                    Datos = new string[3, 4] {{"CarCodigo","ENTERO", "0", "NO"}, 
                                              { "CarDescripcion","CARACTER", "30", "SI"},
                                              { "CarIne","ENTERO", "0", "NO"}};
                    break;


                //Personal.HaberesyDesc
                case "HaberesyDesc":
                    // Nine fields, all NO except HdDescripcion. HdTributable, HdPropDs and
                    // HdSemCorr are BOOL. The first four rows reappear unchanged as rows 5 to 8 of
                    // HaberesyDescVar.
                    Datos = new string[9, 4] {{"HdCodigo","ENTERO", "0", "NO"}, 
                                              { "HdDescripcion","CARACTER", "30", "SI"},
                                              { "HdTipo","ENTERO", "0", "NO"},
                                              { "HdTiempo","ENTERO", "0", "NO"},
                                              { "HdCtaContable","ENTERO", "0", "NO"},
                                              { "HdCcaf","ENTERO", "0", "NO"},
                                              { "HdTributable","BOOL", "0", "NO"},
                                              { "HdPropDs","BOOL", "0", "NO"},
                                              { "HdSemCorr","BOOL", "0", "NO"}};
                    break;


                      
                //Personal.HaberesyDescVar
                case "HaberesyDescVar":
                    // Fifteen captioned fields: the five Personal key rows, then HdCodigo,
                    // HdDescripcion, HdTipo and HdTiempo with the same type, length and flag as
                    // rows 0 to 3 of HaberesyDesc. HdMonto1 and HdMonto are both DECIMAL. HdDesde,
                    // HdHasta and HdBase are ENTERO, not FECHA. Every row from index 5 on is NO
                    // except HdDescripcion.
                    Datos = new string[15, 5] { { "PerCliente", "ENTERO", "0", "NO", "" }, { "PerEmpresa", "ENTERO", "0", "SI", "" }, { "PerMes", "ENTERO", "0", "NO", "" }, { "PerAño", "ENTERO", "0", "SI", "" },{ "Rut", "ENTERO", "0", "SI","" },
                                                { "HdCodigo", "ENTERO", "0", "NO","Cód." }, { "HdDescripcion","CARACTER", "30", "SI","Nombre"},{ "HdTipo", "ENTERO", "0", "NO" ,"Tipo"}, { "HdTiempo", "ENTERO", "0", "NO" ,"Vigencia"},
                                                { "HdMoneda", "ENTERO", "0", "NO" ,"Moneda"},{ "HdMonto1", "DECIMAL", "0", "NO" ,"Monto"},{ "HdMonto", "DECIMAL", "0", "NO" ,"Val.Calc." },
                                                { "HdDesde", "ENTERO", "0", "NO","Desde" }, { "HdHasta", "ENTERO", "0", "NO","Hasta" }, { "HdBase", "ENTERO", "0", "NO","Base Comis." }};
                    break;


                //Personal.MovPersonal
                case "MovPersonal":
                    // Nine captioned fields: the five Personal key rows, then Movtipo, Movdesde
                    // and Movhasta, with the two bounds tagged FECHA, and MovSubsi as ENTERO.
                    // Every row is SI except PerCliente and PerMes.
                    Datos = new string[9, 5] { { "PerCliente", "ENTERO", "0", "NO", "" }, { "PerEmpresa", "ENTERO", "0", "SI", "" }, { "PerMes", "ENTERO", "0", "NO", "" }, { "PerAño", "ENTERO", "0", "SI", "" },{ "Rut", "ENTERO", "0", "SI","" },
                    { "Movtipo", "ENTERO", "0", "SI","Tipo Mov."}, { "Movdesde","FECHA", "0", "SI","Desde"},{ "Movhasta", "FECHA", "0", "SI" ,"Hasta"}, { "MovSubsi", "ENTERO", "0", "SI" ,"Rut pag.subs."}};
                    break;



                //Remuneraciones::LIQSUEL
                case "LIQSUEL":
                    // Six fields, all SI. LIQRUT and LIQCC are ENTERO. The four LIQHAB and LIQDES
                    // rows are CARACTER 25, including the two whose names end in MON.
                    Datos = new string[6, 4] {{"LIQRUT","ENTERO", "0", "SI"}, 
                                              { "LIQCC","ENTERO", "0", "SI"},
                                              { "LIQHABDES","CARACTER", "25", "SI" },
                                              { "LIQHABMON","CARACTER", "25", "SI" },
                                              { "LIQDESDES","CARACTER", "25", "SI" },
                                              { "LIQDESMON","CARACTER", "25", "SI" } };
                    break;


                //Remuneraciones::BANCO
                case "BANCO":
                    // Fifteen fields, all SI. MOVIMI and REGCBT are NUMEROLARGO, NOMBRE is
                    // CARACTER 50, CUENTA is CARACTER 15, and FECHAE and FECHAV are FECHA. The
                    // remaining amount and index rows are ENTERO.
                    Datos = new string[15, 4] {{"RUT","ENTERO", "0", "SI"}, 
                                              { "MES","ENTERO", "0", "SI"},
                                              { "ANO","ENTERO", "0", "SI" },
                                              { "CHEQUE","ENTERO", "0", "SI" },
                                              { "FECHAE","FECHA", "0", "SI" },
                                              { "FECHAV","FECHA", "0", "SI" },
                                              { "NOMBRE","CARACTER", "50", "SI" },
                                              { "DEPOSI","ENTERO", "0", "SI" },
                                              { "GIROS","ENTERO", "0", "SI" },
                                              { "SALDO","ENTERO", "0", "SI" },
                                              { "CUENTA","CARACTER", "15", "SI" },
                                              { "CARTOL","ENTERO", "0", "SI" },
                                              { "MOVIMI","NUMEROLARGO", "0", "SI" },
                                              { "BORR","ENTERO", "0", "SI" },
                                              { "REGCBT","NUMEROLARGO", "0", "SI" } };
                    break;

                //Remuneraciones::BANCOMIO
                case "BANCOMIO":
                    // Row for row the same as BANCO: the same fifteen names, types, lengths and
                    // flags in the same order, built as a separate literal. An edit to one does
                    // not reach the other.
                    Datos = new string[15, 4] {{"RUT","ENTERO", "0", "SI"}, 
                                              { "MES","ENTERO", "0", "SI"},
                                              { "ANO","ENTERO", "0", "SI" },
                                              { "CHEQUE","ENTERO", "0", "SI" },
                                              { "FECHAE","FECHA", "0", "SI" },
                                              { "FECHAV","FECHA", "0", "SI" },
                                              { "NOMBRE","CARACTER", "50", "SI" },
                                              { "DEPOSI","ENTERO", "0", "SI" },
                                              { "GIROS","ENTERO", "0", "SI" },
                                              { "SALDO","ENTERO", "0", "SI" },
                                              { "CUENTA","CARACTER", "15", "SI" },
                                              { "CARTOL","ENTERO", "0", "SI" },
                                              { "MOVIMI","NUMEROLARGO", "0", "SI" },
                                              { "BORR","ENTERO", "0", "SI" },
                                              { "REGCBT","NUMEROLARGO", "0", "SI" } };
                    break;


                //Remuneraciones::CartolaBanco
                case "CartolaBanco":
                    // Same fifteen names and order as BANCO, but with wider types. CHEQUE, DEPOSI,
                    // GIROS and SALDO are NUMEROLARGO instead of ENTERO, and NOMBRE is
                    // CARACTERLARGO while keeping length text 50. A caller that switches between
                    // BANCO and CartolaBanco therefore sees different tags at rows 3, 6, 7, 8 and
                    // 9.
                    Datos = new string[15, 4] {{"RUT","ENTERO", "0", "SI"}, 
                                              { "MES","ENTERO", "0", "SI"},
                                              { "ANO","ENTERO", "0", "SI" },
                                              { "CHEQUE","NUMEROLARGO", "0", "SI" },
                                              { "FECHAE","FECHA", "0", "SI" },
                                              { "FECHAV","FECHA", "0", "SI" },
                                              { "NOMBRE","CARACTERLARGO", "50", "SI" },
                                              { "DEPOSI","NUMEROLARGO", "0", "SI" },
                                              { "GIROS","NUMEROLARGO", "0", "SI" },
                                              { "SALDO","NUMEROLARGO", "0", "SI" },
                                              { "CUENTA","CARACTER", "15", "SI" },
                                              { "CARTOL","ENTERO", "0", "SI" },
                                              { "MOVIMI","NUMEROLARGO", "0", "SI" },
                                              { "BORR","ENTERO", "0", "SI" },
                                              { "REGCBT","NUMEROLARGO", "0", "SI" } };
                    break;


                //CONTAPER.LIBROCOMPRAS   ---> 26 REGISTROS
                case "LIBROCOMPRAS":
                    // Twenty-six fields, no captions. FacCondPago is the only SI row. Amounts in
                    // local units are NUMEROLARGO and the Us rows and FacTc are DECIMAL. Only
                    // FacGlosa has a non-zero length, 50. LibroHonorarios has exactly these rows
                    // in this order.
                    Datos = new string[26, 4] {{ "FacRutEmpresa", "ENTERO", "0", "NO"},
                                               { "FacMes", "ENTERO", "0", "NO"},
                                               { "FacAno", "ENTERO", "0", "NO"},
                                               { "FacRutPro", "ENTERO", "0", "NO"},
                                               { "FacTipoDoc", "ENTERO", "0", "NO"},
                                               { "FacAfe", "ENTERO", "0", "NO"},
                                               { "FacNumero", "NUMEROLARGO", "0", "NO"},
                                               { "FacFolio", "ENTERO", "0", "NO"},
                                               { "FacFechaEm", "FECHA", "0", "NO"},
                                               { "FacFechaVen", "FECHA", "0", "NO"},
                                               { "FacCondPago", "ENTERO", "0", "SI"},
                                               { "FacTotal", "NUMEROLARGO", "0", "NO"},
                                               { "FacIva", "NUMEROLARGO", "0", "NO"},
                                               { "FacPetr", "NUMEROLARGO", "0", "NO"},
                                               { "FacHarina", "NUMEROLARGO", "0", "NO"},
                                               { "FacExento", "NUMEROLARGO", "0", "NO"},
                                               { "Fac65Cons", "NUMEROLARGO", "0", "NO"},
                                               { "FacTc", "DECIMAL", "0", "NO"},
                                               { "FacTotalUs", "DECIMAL", "0", "NO"},
                                               { "FacIvaUs", "DECIMAL", "0", "NO"},
                                               { "FacPetrUs", "DECIMAL", "0", "NO"},
                                               { "Fac65ConsUs", "DECIMAL", "0", "NO"},
                                               { "FacExentoUs", "DECIMAL", "0", "NO"},
                                               { "FacGlosa", "CARACTER", "50", "NO"},
                                               { "FacCuenta", "ENTERO", "0", "NO"},
                                               { "FacCc", "ENTERO", "0", "NO"}};
                    break;


                //CONTAPER.DETALLECOMPRAS  15
                case "DETALLECOMPRAS":
                    // Fifteen fields. DetRutRef and DetDocRef, the last two rows, are the only SI
                    // rows. DETALLEVENTAS and DetalleHonorarios repeat these rows exactly, so a
                    // change here does not reach them.
                    Datos = new string[15, 4] {{"DetRutEmpresa","ENTERO", "0", "NO"},
                                               { "DetMes","ENTERO", "0", "NO"},
                                               { "DetAno","ENTERO", "0", "NO"},
                                               { "DetRutPro","ENTERO", "0", "NO"},
                                               { "DetTipoDoc","ENTERO", "0", "NO"},
                                               { "DetAfec","ENTERO", "0", "NO"},
                                               { "DetNumero","NUMEROLARGO", "0", "NO"},
                                               { "DetFechaEm","FECHA", "0", "NO"},
                                               { "DetCuenta","ENTERO", "0", "NO"},
                                               { "DetCc","ENTERO", "0", "NO"},
                                               { "DetNet","NUMEROLARGO", "0", "NO"},
                                               { "DetExe","NUMEROLARGO", "0", "NO"},
                                               { "DetTot","NUMEROLARGO", "0", "NO"},
                                               { "DetRutRef","ENTERO", "0", "SI"},
                                               { "DetDocRef","NUMEROLARGO", "0", "SI"}
                    };
                    break;


                //CONTAPER.LIBROVENTAS
                case "LIBROVENTAS":
                    // Twenty-eight fields: the LIBROCOMPRAS layout with two added rows, FacNumeroH
                    // after FacNumero and FacNeto after FacTotal. Every field from FacNumero
                    // onward therefore sits one or two indexes later than in LIBROCOMPRAS.
                    // Example: FacGlosa is row 23 there and row 25 here.
                    Datos = new string[28, 4] {{"FacRutEmpresa","ENTERO", "0", "NO"},
                                               { "FacMes","ENTERO", "0", "NO"},
                                               { "FacAno","ENTERO", "0", "NO"},
                                               { "FacRutPro","ENTERO", "0", "NO"},
                                               { "FacTipoDoc","ENTERO", "0", "NO"},
                                               { "FacAfe","ENTERO", "0", "NO"},
                                               { "FacNumero","NUMEROLARGO", "0", "NO"},
                                               { "FacNumeroH","NUMEROLARGO", "0", "NO"},
                                               { "FacFolio","ENTERO", "0", "NO"},
                                               { "FacFechaEm","FECHA", "0", "NO"},
                                               { "FacFechaVen","FECHA", "0", "NO"},
                                               { "FacCondPago","ENTERO", "0", "SI"},
                                               { "FacTotal","NUMEROLARGO", "0", "NO"},
                                               { "FacNeto","NUMEROLARGO", "0", "NO"},
                                               { "FacIva","NUMEROLARGO", "0", "NO"},
                                               { "FacPetr","NUMEROLARGO", "0", "NO"},
                                               { "FacHarina","NUMEROLARGO", "0", "NO"},
                                               { "FacExento","NUMEROLARGO", "0", "NO"},
                                               { "Fac65Cons","NUMEROLARGO", "0", "NO"},
                                               { "FacTc","DECIMAL", "0", "NO"},
                                               { "FacTotalUs","DECIMAL", "0", "NO"},
                                               { "FacIvaUs","DECIMAL", "0", "NO"},
                                               { "FacPetrUs","DECIMAL", "0", "NO"},
                                               { "Fac65ConsUs","DECIMAL", "0", "NO"},
                                               { "FacExentoUs","DECIMAL", "0", "NO"},
                                               { "FacGlosa","CARACTER", "50", "NO"},
                                               { "FacCuenta","ENTERO", "0", "NO"},
                                               { "FacCc","ENTERO", "0", "NO"}};
                    break;


                //CONTAPER.DETALLEVENTAS
                case "DETALLEVENTAS":
                    // The same fifteen rows, in the same order, with the same flags as
                    // DETALLECOMPRAS.
                    Datos = new string[15, 4] {{"DetRutEmpresa","ENTERO", "0", "NO"},
                                               { "DetMes","ENTERO", "0", "NO"},
                                               { "DetAno","ENTERO", "0", "NO"},
                                               { "DetRutPro","ENTERO", "0", "NO"},
                                               { "DetTipoDoc","ENTERO", "0", "NO"},
                                               { "DetAfec","ENTERO", "0", "NO"},
                                               { "DetNumero","NUMEROLARGO", "0", "NO"},
                                               { "DetFechaEm","FECHA", "0", "NO"},
                                               { "DetCuenta","ENTERO", "0", "NO"},
                                               { "DetCc","ENTERO", "0", "NO"},
                                               { "DetNet","NUMEROLARGO", "0", "NO"},
                                               { "DetExe","NUMEROLARGO", "0", "NO"},
                                               { "DetTot","NUMEROLARGO", "0", "NO"},
                                               { "DetRutRef","ENTERO", "0", "SI"},
                                               { "DetDocRef","NUMEROLARGO", "0", "SI"}
                    };
                    break;


                //CONTAPER.OC
                case "OC":
                    // Twenty-seven fields with no FacMes, FacAno or FacFolio rows, unlike
                    // LIBROCOMPRAS. FacDvPro is CARACTER 1. FacFechaEnt is a third FECHA row, and
                    // FacDescto is DECIMAL while FacDsctoPesos is NUMEROLARGO. The three free-text
                    // rows FacPedidoPor, FacPedidoA and FacObs are CARACTERLARGO. FacCondPago is
                    // the only SI row.
                    Datos = new string[27, 4] {{"FacRutEmpresa","ENTERO", "0", "NO"},
                                               { "FacRutPro","ENTERO", "0", "NO"},
                                               { "FacDvPro","CARACTER", "1", "NO"},
                                               { "FacTipoDoc","ENTERO", "0", "NO"},
                                               { "FacAfe","ENTERO", "0", "NO"},
                                               { "FacNumero","NUMEROLARGO", "0", "NO"},
                                               { "FacFechaEm","FECHA", "0", "NO"},
                                               { "FacFechaVen","FECHA", "0", "NO"},
                                               { "FacFechaEnt","FECHA", "0", "NO"},
                                               { "FacCondPago","ENTERO", "0", "SI"},
                                               { "FacTotal","NUMEROLARGO", "0", "NO"},
                                               { "FacNeto","NUMEROLARGO", "0", "NO"},
                                               { "FacIva","NUMEROLARGO", "0", "NO"},
                                               { "FacExento","NUMEROLARGO", "0", "NO"},
                                               { "FacDescto","DECIMAL", "0", "NO"},
                                               { "FacDsctoPesos","NUMEROLARGO", "0", "NO"},
                                               { "FacTc","DECIMAL", "0", "NO"},
                                               { "FacTotalUs","DECIMAL", "0", "NO"},
                                               { "FacIvaUs","DECIMAL", "0", "NO"},
                                               { "FacExentoUs","DECIMAL", "0", "NO"},
                                               { "FacGlosa","CARACTER", "50", "NO"},
                                               { "FacCuenta","ENTERO", "0", "NO"},
                                               { "FacCc","ENTERO", "0", "NO"},
                                               { "FacPedidoPor","CARACTERLARGO", "0", "NO"},
                                               { "FacPedidoA","CARACTERLARGO", "0", "NO"},
                                               { "FacEstado","ENTERO", "0", "NO"},
                                               { "FacObs","CARACTERLARGO", "0", "NO"}
                    };
                    break;

                //CONTAPER.OCDETALLE
                case "OCDETALLE":
                    // Twenty-two fields, all NO. DetCodigo is CARACTER 20 and DetDescri is
                    // CARACTERLARGO. DetCantidad, DetPrecio, DetDescPorc and DetRecCantidad are
                    // DECIMAL, and the net, exempt and total rows and their DetRec counterparts
                    // are NUMEROLARGO. There are no DetMes or DetAno rows here.
                    Datos = new string[22, 4] {{"DetRutEmpresa","ENTERO", "0", "NO"},
                                               { "DetRutPro","ENTERO", "0", "NO"},
                                               { "DetTipoDoc","ENTERO", "0", "NO"},
                                               { "DetAfec","ENTERO", "0", "NO"},
                                               { "DetNumero","NUMEROLARGO", "0", "NO"},
                                               { "DetFechaEm","FECHA", "0", "NO"},
                                               { "DetCodigo","CARACTER", "20", "NO"},
                                               { "DetDescri","CARACTERLARGO", "0", "NO"},
                                               { "DetCantidad","DECIMAL", "0", "NO"},
                                               { "DetPrecio","DECIMAL", "0", "NO"},
                                               { "DetDescPorc","DECIMAL", "0", "NO"},
                                               { "DetDescPesos","NUMEROLARGO", "0", "NO"},
                                               { "DetCuenta","ENTERO", "0", "NO"},
                                               { "DetCc","ENTERO", "0", "NO"},
                                               { "DetNet","NUMEROLARGO", "0", "NO"},
                                               { "DetExe","NUMEROLARGO", "0", "NO"},
                                               { "DetTot","NUMEROLARGO", "0", "NO"},
                                               { "DetRecCantidad","DECIMAL", "0", "NO"},
                                               { "DetRecNet","NUMEROLARGO", "0", "NO"},
                                               { "DetRecExe","NUMEROLARGO", "0", "NO"},
                                               { "DetRecTot","NUMEROLARGO", "0", "NO"},
                                               { "DetEstado","ENTERO", "0", "NO"}
                    };
                    break;


                //CONTAPER.OcProductos
                case "OcProductos":
                    // Three rows with a fifth caption column, all flagged NO: a CARACTER 15 code,
                    // a CARACTERLARGO description and a CARACTER 30 name. Datos[0,4] holds Código,
                    // with an accent.
                    Datos = new string[3, 5] {{"OcPCodigo","CARACTER", "15", "NO","Código"}, 
                                              { "OcPDescrip","CARACTERLARGO", "0", "NO","Descrip"},
                                              { "OcPDNombre","CARACTER", "30", "NO","Nombre"}
                    };
                    break;


                //CONTAPER.LibroHonorarios
                case "LibroHonorarios":
                    // Row for row the same as LIBROCOMPRAS: the same 26 names, types, lengths and
                    // flags in the same order, built as a separate literal.
                    Datos = new string[26, 4] {{"FacRutEmpresa","ENTERO", "0", "NO"},
                                               { "FacMes","ENTERO", "0", "NO"},
                                               { "FacAno","ENTERO", "0", "NO"},
                                               { "FacRutPro","ENTERO", "0", "NO"},
                                               { "FacTipoDoc","ENTERO", "0", "NO"},
                                               { "FacAfe","ENTERO", "0", "NO"},
                                               { "FacNumero","NUMEROLARGO", "0", "NO"},
                                               { "FacFolio","ENTERO", "0", "NO"},
                                               { "FacFechaEm","FECHA", "0", "NO"},
                                               { "FacFechaVen","FECHA", "0", "NO"},
                                               { "FacCondPago","ENTERO", "0", "SI"},
                                               { "FacTotal","NUMEROLARGO", "0", "NO"},
                                               { "FacIva","NUMEROLARGO", "0", "NO"},
                                               { "FacPetr","NUMEROLARGO", "0", "NO"},
                                               { "FacHarina","NUMEROLARGO", "0", "NO"},
                                               { "FacExento","NUMEROLARGO", "0", "NO"},
                                               { "Fac65Cons","NUMEROLARGO", "0", "NO"},
                                               { "FacTc","DECIMAL", "0", "NO"},
                                               { "FacTotalUs","DECIMAL", "0", "NO"},
                                               { "FacIvaUs","DECIMAL", "0", "NO"},
                                               { "FacPetrUs","DECIMAL", "0", "NO"},
                                               { "Fac65ConsUs","DECIMAL", "0", "NO"},
                                               { "FacExentoUs","DECIMAL", "0", "NO"},
                                               { "FacGlosa","CARACTER", "50", "NO"},
                                               { "FacCuenta","ENTERO", "0", "NO"},
                                               { "FacCc","ENTERO", "0", "NO"}};
                    break;

                //CONTAPER.DetalleHonorarios
                case "DetalleHonorarios":
                    // The same fifteen rows, in the same order, as DETALLECOMPRAS and
                    // DETALLEVENTAS, with the last two flagged SI.
                    Datos = new string[15, 4] {{"DetRutEmpresa","ENTERO", "0", "NO"},
                                               { "DetMes","ENTERO", "0", "NO"},
                                               { "DetAno","ENTERO", "0", "NO"},
                                               { "DetRutPro","ENTERO", "0", "NO"},
                                               { "DetTipoDoc","ENTERO", "0", "NO"},
                                               { "DetAfec","ENTERO", "0", "NO"},
                                               { "DetNumero","NUMEROLARGO", "0", "NO"},
                                               { "DetFechaEm","FECHA", "0", "NO"},
                                               { "DetCuenta","ENTERO", "0", "NO"},
                                               { "DetCc","ENTERO", "0", "NO"},
                                               { "DetNet","NUMEROLARGO", "0", "NO"},
                                               { "DetExe","NUMEROLARGO", "0", "NO"},
                                               { "DetTot","NUMEROLARGO", "0", "NO"},
                                               { "DetRutRef","ENTERO", "0", "SI"},
                                               { "DetDocRef","NUMEROLARGO", "0", "SI"}
                    };
                    break;

                //CONTAPER.PROVEED
                case "PROVEED":
                    // Thirty-three fields. MAEPRUT, at index 1, is the only NO row. Rows 0 to 2
                    // are MAEPCOD, MAEPRUT, MAEPDIV here, but MAEPRUT, MAEPDIV, MAEPCOD in
                    // CLIENTES, so these names sit at different indexes in the two tables. MAEPFEV
                    // and MAEPFEC are FECHA, and MAEPMAIL is CARACTERLARGO.
                    Datos = new string[33, 4] {{"MAEPCOD","ENTERO", "0", "SI"},
                                               { "MAEPRUT","ENTERO", "0", "NO"},
                                               { "MAEPDIV","CARACTER", "1", "SI"},
                                               { "MAEPRAS","CARACTER", "40", "SI"},
                                               { "MAEPAPE","CARACTER", "40", "SI"},
                                               { "MAEPAPM","CARACTER", "40", "SI"},
                                               { "MAEPDIR","CARACTER", "40", "SI"},
                                               { "MAEPNUM","CARACTER", "6", "SI"},
                                               { "MAEPOFI","CARACTER", "6", "SI"},
                                               { "MAEPCOM","CARACTER", "15", "SI"},
                                               { "MAEPCIU","CARACTER", "15", "SI"},
                                               { "MAEPREL","CARACTER", "40", "SI"},
                                               { "MAEPRLM","CARACTER", "40", "SI"},
                                               { "MAEPRLN","CARACTER", "40", "SI"},
                                               { "MAEPRRL","ENTERO", "0", "SI"},
                                               { "MAEPDRL","CARACTER", "1", "SI"},
                                               { "MAEPATS","CARACTER", "40", "SI"},
                                               { "MAEPFON","CARACTER", "15", "SI"},
                                               { "MAEPTEX","CARACTER", "15", "SI"},
                                               { "MAEPFAX","CARACTER", "15", "SI"},
                                               { "MAEPDDD","ENTERO", "0", "SI"},
                                               { "MAEPAIV","CARACTER", "1", "SI"},
                                               { "MAEPCLI","CARACTER", "1", "SI"},
                                               { "MAEPCOC","ENTERO", "0", "SI"},
                                               { "MAEPULF","ENTERO", "0", "SI"},
                                               { "MAEPFEV","FECHA", "0", "SI"},
                                               { "MAEPPPM","ENTERO", "0", "SI"},
                                               { "MAEPFEC","FECHA", "0", "SI"},
                                               { "MAEPUSU","CARACTER", "10", "SI"},
                                               { "MAEPACT","CARACTER", "1", "SI"},
                                               { "BORR","ENTERO", "0", "SI"},
                                               { "MAEPMAIL","CARACTERLARGO", "0", "SI"},               
                                               { "MAEPCOB","CARACTER", "40", "SI"}
                    };
                    break;


                //CONTAPER.PLCUENT
                case "PLCUENT":
                    // Thirty-nine fields. PCTCODI is the only NO row. The debit and credit rows
                    // PCTDE01 to PCTDE12 and PCTHA01 to PCTHA12 are NUMEROLARGO and occupy indexes
                    // 11 to 34, twelve each. PCTCIER and PCTFEIN are FECHA, and PCTSII is CARACTER
                    // 10.
                    Datos = new string[39, 4] {{"PCTCODI","ENTERO", "0", "NO"},
                                               { "PCTNOMB","CARACTER", "30", "SI"},
                                               { "PCTTIPO","ENTERO", "0", "SI"},
                                               { "PCTDEBE","NUMEROLARGO", "0", "SI"},
                                               { "PCTHABE","NUMEROLARGO", "0", "SI"},
                                               { "PCTACIN","ENTERO", "0", "SI"},
                                               { "PCTAFUF","ENTERO", "0", "SI"},
                                               { "PCTANAL","ENTERO", "0", "SI"},
                                               { "PCTCIER","FECHA", "0", "SI"},
                                               { "PCTUSUA","CARACTER", "7", "SI"},
                                               { "PCTFEIN","FECHA", "0", "SI"},
                                               { "PCTDE01","NUMEROLARGO", "0", "SI"},
                                               { "PCTDE02","NUMEROLARGO", "0", "SI"},
                                               { "PCTDE03","NUMEROLARGO", "0", "SI"},
                                               { "PCTDE04","NUMEROLARGO", "0", "SI"},
                                               { "PCTDE05","NUMEROLARGO", "0", "SI"},
                                               { "PCTDE06","NUMEROLARGO", "0", "SI"},
                                               { "PCTDE07","NUMEROLARGO", "0", "SI"},
                                               { "PCTDE08","NUMEROLARGO", "0", "SI"},
                                               { "PCTDE09","NUMEROLARGO", "0", "SI"},
                                               { "PCTDE10","NUMEROLARGO", "0", "SI"},
                                               { "PCTDE11","NUMEROLARGO", "0", "SI"},
                                               { "PCTDE12","NUMEROLARGO", "0", "SI"},
                                               { "PCTHA01","NUMEROLARGO", "0", "SI"},
                                               { "PCTHA02","NUMEROLARGO", "0", "SI"},
                                               { "PCTHA03","NUMEROLARGO", "0", "SI"},
                                               { "PCTHA04","NUMEROLARGO", "0", "SI"},
                                               { "PCTHA05","NUMEROLARGO", "0", "SI"},
                                               { "PCTHA06","NUMEROLARGO", "0", "SI"},
                                               { "PCTHA07","NUMEROLARGO", "0", "SI"},
                                               { "PCTHA08","NUMEROLARGO", "0", "SI"},
                                               { "PCTHA09","NUMEROLARGO", "0", "SI"},
                                               { "PCTHA10","NUMEROLARGO", "0", "SI"},
                                               { "PCTHA11","NUMEROLARGO", "0", "SI"},
                                               { "PCTHA12","NUMEROLARGO", "0", "SI"},
                                               { "BORR","ENTERO", "0", "SI"},
                                               { "PCTCLAS","ENTERO", "0", "SI"},
                                               { "PCTSII","CARACTER", "10", "SI"},
                                               { "PCTVEND","ENTERO", "0", "SI"}
                    };
                    break;


                //CONTAPER.CECOSTO
                case "CECOSTO":
                    // Nine fields. COSCODI is the NO-flagged first row, COSNOMB is CARACTER 30,
                    // and COSFEIN and COSFECI are FECHA. Unlike PLCUENT, the debit and credit rows
                    // here are ENTERO rather than NUMEROLARGO.
                    Datos = new string[9, 4] {{"COSCODI","ENTERO", "0", "NO"},
                                               { "COSNOMB","CARACTER", "30", "SI"},
                                               { "COSDEBE","ENTERO", "0", "SI"},
                                               { "COSHABE","ENTERO", "0", "SI"},
                                               { "COSACIN","ENTERO", "0", "SI"},
                                               { "COSFEIN","FECHA", "0", "SI"},
                                               { "COSUSUA","CARACTER", "7", "SI"},
                                               { "COSFECI","FECHA", "0", "SI"},
                                               { "BORR","ENTERO", "0", "SI"}};
                    break;


                //CLIENTES: las 93 columnas del CLIENTESDataTable de datasetProyecto
                case "CLIENTES":
                    // Ninety-three fields, four columns, with MAEPRUT the only NO row at index 0.
                    // Rows 0 to 19 hold the same twenty names as the first twenty of PROVEED, but
                    // the first three are in a different order. Sixteen BOOL rows run from MAEPSCO
                    // to MAEPSFA, followed by the CARACTERLARGO MAEPSOO. The last four rows mix
                    // BOOL and FECHA, ending with MAEPFST at index 92.
                    Datos = new string[93, 4] {
                                               { "MAEPRUT", "ENTERO", "0", "NO" }, { "MAEPDIV", "CARACTER", "1", "SI" }, { "MAEPCOD", "ENTERO", "0", "SI" }, { "MAEPRAS", "CARACTER", "40", "SI" },
                                               { "MAEPAPE", "CARACTER", "40", "SI" }, { "MAEPAPM", "CARACTER", "40", "SI" }, { "MAEPDIR", "CARACTER", "40", "SI" }, { "MAEPNUM", "CARACTER", "6", "SI" },
                                               { "MAEPOFI", "CARACTER", "6", "SI" }, { "MAEPCOM", "CARACTER", "15", "SI" }, { "MAEPCIU", "CARACTER", "15", "SI" }, { "MAEPREL", "CARACTER", "40", "SI" },
                                               { "MAEPRLM", "CARACTER", "40", "SI" }, { "MAEPRLN", "CARACTER", "40", "SI" }, { "MAEPRRL", "ENTERO", "0", "SI" }, { "MAEPDRL", "CARACTER", "1", "SI" },
                                               { "MAEPATS", "CARACTER", "40", "SI" }, { "MAEPFON", "CARACTER", "15", "SI" }, { "MAEPTEX", "CARACTER", "15", "SI" }, { "MAEPFAX", "CARACTER", "15", "SI" },
                                               { "MAEPSCO", "BOOL", "0", "SI" }, { "MAEPSCT", "BOOL", "0", "SI" }, { "MAEPSCP", "BOOL", "0", "SI" }, { "MAEPSCV", "BOOL", "0", "SI" },
                                               { "MAEPSCC", "BOOL", "0", "SI" }, { "MAEPSVV", "BOOL", "0", "SI" }, { "MAEPSHH", "BOOL", "0", "SI" }, { "MAEPSAF", "BOOL", "0", "SI" },
                                               { "MAEPSCN", "BOOL", "0", "SI" }, { "MAEPSSS", "BOOL", "0", "SI" }, { "MAEPSII", "BOOL", "0", "SI" }, { "MAEPSBB", "BOOL", "0", "SI" },
                                               { "MAEPSRT", "BOOL", "0", "SI" }, { "MAEPSFU", "BOOL", "0", "SI" }, { "MAEPSFA", "BOOL", "0", "SI" }, { "MAEPSOO", "CARACTERLARGO", "0", "SI" },
                                               { "MAEPCCA", "ENTERO", "0", "SI" }, { "MAEPMUT", "ENTERO", "0", "SI" }, { "MAEPADI", "ENTERO", "0", "SI" }, { "MAEPCOC", "ENTERO", "0", "SI" },
                                               { "MAEPPPM", "ENTERO", "0", "SI" }, { "MAEPFEC", "FECHA", "0", "SI" }, { "MAEPUSU", "CARACTER", "10", "SI" }, { "MAEPACT", "CARACTER", "1", "SI" },
                                               { "MAEPSUE", "ENTERO", "0", "SI" }, { "MAEPGRA", "ENTERO", "0", "SI" }, { "MAEPHEX", "ENTERO", "0", "SI" }, { "MAEPBON", "ENTERO", "0", "SI" },
                                               { "MAEPOTI", "ENTERO", "0", "SI" }, { "MAEPAFA", "ENTERO", "0", "SI" }, { "MAEPCOL", "ENTERO", "0", "SI" }, { "MAEPMOV", "ENTERO", "0", "SI" },
                                               { "MAEPONI", "ENTERO", "0", "SI" }, { "MAEPAFP", "ENTERO", "0", "SI" }, { "MAEPISA", "ENTERO", "0", "SI" }, { "MAEPCCF", "ENTERO", "0", "SI" },
                                               { "MAEPMTL", "ENTERO", "0", "SI" }, { "MAEPINP", "ENTERO", "0", "SI" }, { "MAEPODE", "ENTERO", "0", "SI" }, { "MAEPIMU", "ENTERO", "0", "SI" },
                                               { "MAEPSXP", "ENTERO", "0", "SI" }, { "MAEPVTA", "ENTERO", "0", "SI" }, { "MAEPPRO", "ENTERO", "0", "SI" }, { "MAEPCTE", "ENTERO", "0", "SI" },
                                               { "MAEPIVC", "ENTERO", "0", "SI" }, { "MAEPIVD", "ENTERO", "0", "SI" }, { "MAEPHXP", "ENTERO", "0", "SI" }, { "MAEP10P", "ENTERO", "0", "SI" },
                                               { "MAEPANT", "ENTERO", "0", "SI" }, { "MAEPACE", "CARACTER", "10", "SI" }, { "MAEPREG", "CARACTER", "10", "SI" }, { "MAEPAPO", "ENTERO", "0", "SI" },
                                               { "MAEP2PO", "ENTERO", "0", "SI" }, { "BORR", "ENTERO", "0", "SI" }, { "MAEPCLB", "ENTERO", "0", "SI" }, { "MAEPADH", "ENTERO", "0", "SI" },
                                               { "MAEP16P", "ENTERO", "0", "SI" }, { "MAEP24P", "ENTERO", "0", "SI" }, { "MAEPDEC", "ENTERO", "0", "SI" }, { "MAEPCTB", "ENTERO", "0", "SI" },
                                               { "MAEPRTE", "ENTERO", "0", "SI" }, { "MAEP1RA", "ENTERO", "0", "SI" }, { "MAEP2DA", "ENTERO", "0", "SI" }, { "MAEPCSI", "ENTERO", "0", "SI" },
                                               { "MAEPPTA", "ENTERO", "0", "SI" }, { "MAEPSAN", "ENTERO", "0", "SI" }, { "MAEPACC", "ENTERO", "0", "SI" }, { "MAEPDES", "FECHA", "0", "SI" },
                                               { "MAEPHAS", "FECHA", "0", "SI" }, { "MAEPUAC", "FECHA", "0", "SI" }, { "MAEPWCO", "BOOL", "0", "SI" }, { "MAEPWLI", "BOOL", "0", "SI" },
                                               { "MAEPFST", "BOOL", "0", "SI" }
                    };
                    break;

                case "CONTACTOS":
                    // Twelve fields. CONTRUT is ENTERO flagged NO. The three phone rows and two
                    // mobile rows are CARACTER 15, the three mail rows are CARACTER 60, CONTCARGO
                    // is CARACTER 40, and CONTOBSER is CARACTERLARGO.
                    Datos = new string[12, 4] { { "CONTRUT", "ENTERO", "0", "NO" }, { "CONTRAS", "CARACTER", "40", "SI" }, { "CONTFONO1", "CARACTER", "15", "SI" }, { "CONTFONO2", "CARACTER", "15", "SI" },
                                                { "CONTFONO3", "CARACTER", "15", "SI" }, { "CONTCELU1", "CARACTER", "15", "SI" }, { "CONTCELU2", "CARACTER", "15", "SI" }, { "CONTMAIL1", "CARACTER", "60", "SI" },
                                                { "CONTMAIL2", "CARACTER", "60", "SI" }, { "CONTMAIL3", "CARACTER", "60", "SI" }, { "CONTCARGO", "CARACTER", "40", "SI" }, { "CONTOBSER", "CARACTERLARGO", "0", "SI" } };
                    break;

                case "AGENDA":
                    // Nine fields. AGID is NUMEROLARGO flagged NO, AGFECHA is FECHA, and AGRUT is
                    // ENTERO. AGOBSER is CARACTERLARGO, followed by contact, phone and mail rows
                    // of CARACTER 40, 15 and 60.
                    Datos = new string[9, 4] { { "AGID", "NUMEROLARGO", "0", "NO" }, { "AGFECHA", "FECHA", "0", "SI" }, { "AGRUT", "ENTERO", "0", "SI" }, { "AGOBSER", "CARACTERLARGO", "0", "SI" },
                                               { "AGCONTA1", "CARACTER", "40", "SI" }, { "AGTELEF1", "CARACTER", "15", "SI" }, { "AGTELEF2", "CARACTER", "15", "SI" }, { "AGCELULA", "CARACTER", "15", "SI" },
                                               { "AGMAIL", "CARACTER", "60", "SI" } };
                    break;

                case "TEAMVIEW":
                    // Ten fields. RUT is the NO-flagged first row. DESDE, HASTA and PAGO are
                    // FECHA, TARIFA and UF are DECIMAL, MONTO and FACT are ENTERO, and DESCRIP is
                    // CARACTERLARGO.
                    Datos = new string[10, 4] { { "RUT", "ENTERO", "0", "NO" }, { "DESDE", "FECHA", "0", "SI" }, { "HASTA", "FECHA", "0", "SI" }, { "CONTACTO", "CARACTER", "40", "SI" },
                                                { "DESCRIP", "CARACTERLARGO", "0", "SI" }, { "TARIFA", "DECIMAL", "0", "SI" }, { "UF", "DECIMAL", "0", "SI" }, { "MONTO", "ENTERO", "0", "SI" },
                                                { "FACT", "ENTERO", "0", "SI" }, { "PAGO", "FECHA", "0", "SI" } };
                    break;

                case "PENDIENTES":
                    // Twelve fields. PENID is NUMEROLARGO flagged NO. PENHORA is tagged FECHA,
                    // like PENFEE, PENFEP and PENFET. PENDES and PENOBS are CARACTERLARGO, and the
                    // other rows are ENTERO.
                    Datos = new string[12, 4] { { "PENID", "NUMEROLARGO", "0", "NO" }, { "PENHORA", "FECHA", "0", "SI" }, { "PENTIPO", "ENTERO", "0", "SI" }, { "PENPRI", "ENTERO", "0", "SI" },
                                                { "PENRUT", "ENTERO", "0", "SI" }, { "PENTIE", "ENTERO", "0", "SI" }, { "PENDES", "CARACTERLARGO", "0", "SI" }, { "PENOBS", "CARACTERLARGO", "0", "SI" },
                                                { "PENSTA", "ENTERO", "0", "SI" }, { "PENFEE", "FECHA", "0", "SI" }, { "PENFEP", "FECHA", "0", "SI" }, { "PENFET", "FECHA", "0", "SI" } };
                    break;

                case "PendDetalle":
                    // Five rows taken from PENDIENTES with the same type and flag each: PENID,
                    // PENRUT, PENDES, PENFEE and PENHORA. The order differs, so PENHORA is row 4
                    // here but row 1 in PENDIENTES.
                    Datos = new string[5, 4] { { "PENID", "NUMEROLARGO", "0", "NO" }, { "PENRUT", "ENTERO", "0", "SI" }, { "PENDES", "CARACTERLARGO", "0", "SI" }, { "PENFEE", "FECHA", "0", "SI" },
                                               { "PENHORA", "FECHA", "0", "SI" } };
                    break;

                case "Actualizar":
                    // Eight fields keyed by two NO rows: Codigo, CARACTER 20, and Cliente, ENTERO.
                    // Aceptado, Hecho and Pagado are ENTERO, PrecioUf is DECIMAL and PrecioPesos
                    // is ENTERO.
                    Datos = new string[8, 4] { { "Codigo", "CARACTER", "20", "NO" }, { "Cliente", "ENTERO", "0", "NO" }, { "Nombre", "CARACTER", "60", "SI" }, { "Aceptado", "ENTERO", "0", "SI" },
                                               { "Hecho", "ENTERO", "0", "SI" }, { "Pagado", "ENTERO", "0", "SI" }, { "PrecioUf", "DECIMAL", "0", "SI" }, { "PrecioPesos", "ENTERO", "0", "SI" } };
                    break;

                case "Actualizaciones":
                    // Seven fields. Codigo is CARACTER 20 flagged NO, the same as in Actualizar.
                    // Fecha is FECHA, Descrip is CARACTER 60, DescripL and Correo are
                    // CARACTERLARGO, PrecioUf is DECIMAL, and EnOfired is the single BOOL.
                    Datos = new string[7, 4] { { "Codigo", "CARACTER", "20", "NO" }, { "Fecha", "FECHA", "0", "SI" }, { "Descrip", "CARACTER", "60", "SI" }, { "DescripL", "CARACTERLARGO", "0", "SI" },
                                               { "Correo", "CARACTERLARGO", "0", "SI" }, { "PrecioUf", "DECIMAL", "0", "SI" }, { "EnOfired", "BOOL", "0", "SI" } };
                    break;

                case "Ayudas":
                    // Four fields, all flagged SI, including both CARACTER 20 code rows, Codigo
                    // and Codigo1. Nombre and Descripcion are CARACTERLARGO with length text 0.
                    Datos = new string[4, 4] { { "Codigo", "CARACTER", "20", "SI" }, { "Codigo1", "CARACTER", "20", "SI" }, { "Nombre", "CARACTERLARGO", "0", "SI" }, { "Descripcion", "CARACTERLARGO", "0", "SI" } };
                    break;

                //CONTAPER.CARPETAS
                case "CARPETAS":
                    // Eight fields, all SI. Six are CARACTERLARGO with length text 0, holding
                    // folder, database, connection, source, server and SQL database text.
                    // RUTEMPRESA and CODIGOEMPRESA, at indexes 4 and 5, are the only ENTERO rows.
                    Datos = new string[8, 4] { { "CARPETADATOS", "CARACTERLARGO", "0", "SI" }, { "BASEDATOS", "CARACTERLARGO", "0", "SI" }, { "CONEXION", "CARACTERLARGO", "0", "SI" }, { "DATOSORIGEN", "CARACTERLARGO", "0", "SI" }, { "RUTEMPRESA", "ENTERO", "0", "SI" }, { "CODIGOEMPRESA", "ENTERO", "0", "SI" }, { "SQLSERVIDOR", "CARACTERLARGO", "0", "SI" }, { "SQLBASEDATOS", "CARACTERLARGO", "0", "SI" } };
                    break;


            }

            // This is the single exit. Datos is never null here because the placeholder was
            // assigned before the switch. The caller gets either the descriptor built in the
            // matching branch or the 1-by-0 fallback, and the two can be told apart by checking
            // GetLength(1).
            return Datos;
        }
    }

}
