#pragma warning disable 1591

namespace leerClientes {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("datasetProyecto")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class datasetProyecto : global::System.Data.DataSet {

        private CLIENTESDataTable tableCLIENTES;

        private ComprobantesDataTable tableComprobantes;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public datasetProyecto() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CLIENTESDataTable CLIENTES {
            get {
                return this.tableCLIENTES;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ComprobantesDataTable Comprobantes {
            get {
                return this.tableComprobantes;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "datasetProyecto";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/datasetProyecto.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableCLIENTES = new CLIENTESDataTable();
            base.Tables.Add(this.tableCLIENTES);
            this.tableComprobantes = new ComprobantesDataTable();
            base.Tables.Add(this.tableComprobantes);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void CLIENTESRowChangeEventHandler(object sender, CLIENTESRowChangeEvent e);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void ComprobantesRowChangeEventHandler(object sender, ComprobantesRowChangeEvent e);

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CLIENTESRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal CLIENTESRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ComprobantesRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ComprobantesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class CLIENTESRowChangeEvent : global::System.EventArgs {
            
            private CLIENTESRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CLIENTESRowChangeEvent(CLIENTESRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CLIENTESRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class ComprobantesRowChangeEvent : global::System.EventArgs {
            
            private ComprobantesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ComprobantesRowChangeEvent(ComprobantesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ComprobantesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CLIENTESDataTable : global::System.Data.TypedTableBase<CLIENTESRow> {
            
            private global::System.Data.DataColumn columnMAEPRUT;
            
            private global::System.Data.DataColumn columnMAEPDIV;
            
            private global::System.Data.DataColumn columnMAEPCOD;
            
            private global::System.Data.DataColumn columnMAEPRAS;
            
            private global::System.Data.DataColumn columnMAEPAPE;
            
            private global::System.Data.DataColumn columnMAEPAPM;
            
            private global::System.Data.DataColumn columnMAEPDIR;
            
            private global::System.Data.DataColumn columnMAEPNUM;
            
            private global::System.Data.DataColumn columnMAEPOFI;
            
            private global::System.Data.DataColumn columnMAEPCOM;
            
            private global::System.Data.DataColumn columnMAEPCIU;
            
            private global::System.Data.DataColumn columnMAEPREL;
            
            private global::System.Data.DataColumn columnMAEPRLM;
            
            private global::System.Data.DataColumn columnMAEPRLN;
            
            private global::System.Data.DataColumn columnMAEPRRL;
            
            private global::System.Data.DataColumn columnMAEPDRL;
            
            private global::System.Data.DataColumn columnMAEPATS;
            
            private global::System.Data.DataColumn columnMAEPFON;
            
            private global::System.Data.DataColumn columnMAEPTEX;
            
            private global::System.Data.DataColumn columnMAEPFAX;
            
            private global::System.Data.DataColumn columnMAEPSCO;
            
            private global::System.Data.DataColumn columnMAEPSCT;
            
            private global::System.Data.DataColumn columnMAEPSCP;
            
            private global::System.Data.DataColumn columnMAEPSCV;
            
            private global::System.Data.DataColumn columnMAEPSCC;
            
            private global::System.Data.DataColumn columnMAEPSVV;
            
            private global::System.Data.DataColumn columnMAEPSHH;
            
            private global::System.Data.DataColumn columnMAEPSAF;
            
            private global::System.Data.DataColumn columnMAEPSCN;
            
            private global::System.Data.DataColumn columnMAEPSSS;
            
            private global::System.Data.DataColumn columnMAEPSII;
            
            private global::System.Data.DataColumn columnMAEPSBB;
            
            private global::System.Data.DataColumn columnMAEPSRT;
            
            private global::System.Data.DataColumn columnMAEPSFU;
            
            private global::System.Data.DataColumn columnMAEPSFA;
            
            private global::System.Data.DataColumn columnMAEPSOO;
            
            private global::System.Data.DataColumn columnMAEPCCA;
            
            private global::System.Data.DataColumn columnMAEPMUT;
            
            private global::System.Data.DataColumn columnMAEPADI;
            
            private global::System.Data.DataColumn columnMAEPCOC;
            
            private global::System.Data.DataColumn columnMAEPPPM;
            
            private global::System.Data.DataColumn columnMAEPFEC;
            
            private global::System.Data.DataColumn columnMAEPUSU;
            
            private global::System.Data.DataColumn columnMAEPACT;
            
            private global::System.Data.DataColumn columnMAEPSUE;
            
            private global::System.Data.DataColumn columnMAEPGRA;
            
            private global::System.Data.DataColumn columnMAEPHEX;
            
            private global::System.Data.DataColumn columnMAEPBON;
            
            private global::System.Data.DataColumn columnMAEPOTI;
            
            private global::System.Data.DataColumn columnMAEPAFA;
            
            private global::System.Data.DataColumn columnMAEPCOL;
            
            private global::System.Data.DataColumn columnMAEPMOV;
            
            private global::System.Data.DataColumn columnMAEPONI;
            
            private global::System.Data.DataColumn columnMAEPAFP;
            
            private global::System.Data.DataColumn columnMAEPISA;
            
            private global::System.Data.DataColumn columnMAEPCCF;
            
            private global::System.Data.DataColumn columnMAEPMTL;
            
            private global::System.Data.DataColumn columnMAEPINP;
            
            private global::System.Data.DataColumn columnMAEPODE;
            
            private global::System.Data.DataColumn columnMAEPIMU;
            
            private global::System.Data.DataColumn columnMAEPSXP;
            
            private global::System.Data.DataColumn columnMAEPVTA;
            
            private global::System.Data.DataColumn columnMAEPPRO;
            
            private global::System.Data.DataColumn columnMAEPCTE;
            
            private global::System.Data.DataColumn columnMAEPIVC;
            
            private global::System.Data.DataColumn columnMAEPIVD;
            
            private global::System.Data.DataColumn columnMAEPHXP;
            
            private global::System.Data.DataColumn columnMAEP10P;
            
            private global::System.Data.DataColumn columnMAEPANT;
            
            private global::System.Data.DataColumn columnMAEPACE;
            
            private global::System.Data.DataColumn columnMAEPREG;
            
            private global::System.Data.DataColumn columnMAEPAPO;
            
            private global::System.Data.DataColumn columnMAEP2PO;
            
            private global::System.Data.DataColumn columnBORR;
            
            private global::System.Data.DataColumn columnMAEPCLB;
            
            private global::System.Data.DataColumn columnMAEPADH;
            
            private global::System.Data.DataColumn columnMAEP16P;
            
            private global::System.Data.DataColumn columnMAEP24P;
            
            private global::System.Data.DataColumn columnMAEPDEC;
            
            private global::System.Data.DataColumn columnMAEPCTB;
            
            private global::System.Data.DataColumn columnMAEPRTE;
            
            private global::System.Data.DataColumn columnMAEP1RA;
            
            private global::System.Data.DataColumn columnMAEP2DA;
            
            private global::System.Data.DataColumn columnMAEPCSI;
            
            private global::System.Data.DataColumn columnMAEPPTA;
            
            private global::System.Data.DataColumn columnMAEPSAN;
            
            private global::System.Data.DataColumn columnMAEPACC;
            
            private global::System.Data.DataColumn columnMAEPDES;
            
            private global::System.Data.DataColumn columnMAEPHAS;
            
            private global::System.Data.DataColumn columnMAEPUAC;
            
            private global::System.Data.DataColumn columnMAEPWCO;
            
            private global::System.Data.DataColumn columnMAEPWLI;
            
            private global::System.Data.DataColumn columnMAEPFST;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CLIENTESRow AddCLIENTESRow(int MAEPRUT, string MAEPDIV, int MAEPCOD, string MAEPRAS, string MAEPAPE, string MAEPAPM, string MAEPDIR, string MAEPNUM, string MAEPOFI, string MAEPCOM, string MAEPCIU, string MAEPREL, string MAEPRLM, string MAEPRLN, int MAEPRRL, string MAEPDRL, string MAEPATS, string MAEPFON, string MAEPTEX, string MAEPFAX, bool MAEPSCO, bool MAEPSCT, bool MAEPSCP, bool MAEPSCV, bool MAEPSCC, bool MAEPSVV, bool MAEPSHH, bool MAEPSAF, bool MAEPSCN, bool MAEPSSS, bool MAEPSII, bool MAEPSBB, bool MAEPSRT, bool MAEPSFU, bool MAEPSFA, string MAEPSOO, int MAEPCCA, int MAEPMUT, int MAEPADI, int MAEPCOC, int MAEPPPM, System.DateTime MAEPFEC, string MAEPUSU, string MAEPACT, int MAEPSUE, int MAEPGRA, int MAEPHEX, int MAEPBON, int MAEPOTI, int MAEPAFA, int MAEPCOL, int MAEPMOV, int MAEPONI, int MAEPAFP, int MAEPISA, int MAEPCCF, int MAEPMTL, int MAEPINP, int MAEPODE, int MAEPIMU, int MAEPSXP, int MAEPVTA, int MAEPPRO, int MAEPCTE, int MAEPIVC, int MAEPIVD, int MAEPHXP, int MAEP10P, int MAEPANT, string MAEPACE, string MAEPREG, int MAEPAPO, int MAEP2PO, int BORR, int MAEPCLB, int MAEPADH, int MAEP16P, int MAEP24P, int MAEPDEC, int MAEPCTB, int MAEPRTE, int MAEP1RA, int MAEP2DA, int MAEPCSI, int MAEPPTA, int MAEPSAN, int MAEPACC, System.DateTime MAEPDES, System.DateTime MAEPHAS, System.DateTime MAEPUAC, bool MAEPWCO, bool MAEPWLI, bool MAEPFST) {
                CLIENTESRow rowCLIENTESRow = ((CLIENTESRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        MAEPRUT,
                        MAEPDIV,
                        MAEPCOD,
                        MAEPRAS,
                        MAEPAPE,
                        MAEPAPM,
                        MAEPDIR,
                        MAEPNUM,
                        MAEPOFI,
                        MAEPCOM,
                        MAEPCIU,
                        MAEPREL,
                        MAEPRLM,
                        MAEPRLN,
                        MAEPRRL,
                        MAEPDRL,
                        MAEPATS,
                        MAEPFON,
                        MAEPTEX,
                        MAEPFAX,
                        MAEPSCO,
                        MAEPSCT,
                        MAEPSCP,
                        MAEPSCV,
                        MAEPSCC,
                        MAEPSVV,
                        MAEPSHH,
                        MAEPSAF,
                        MAEPSCN,
                        MAEPSSS,
                        MAEPSII,
                        MAEPSBB,
                        MAEPSRT,
                        MAEPSFU,
                        MAEPSFA,
                        MAEPSOO,
                        MAEPCCA,
                        MAEPMUT,
                        MAEPADI,
                        MAEPCOC,
                        MAEPPPM,
                        MAEPFEC,
                        MAEPUSU,
                        MAEPACT,
                        MAEPSUE,
                        MAEPGRA,
                        MAEPHEX,
                        MAEPBON,
                        MAEPOTI,
                        MAEPAFA,
                        MAEPCOL,
                        MAEPMOV,
                        MAEPONI,
                        MAEPAFP,
                        MAEPISA,
                        MAEPCCF,
                        MAEPMTL,
                        MAEPINP,
                        MAEPODE,
                        MAEPIMU,
                        MAEPSXP,
                        MAEPVTA,
                        MAEPPRO,
                        MAEPCTE,
                        MAEPIVC,
                        MAEPIVD,
                        MAEPHXP,
                        MAEP10P,
                        MAEPANT,
                        MAEPACE,
                        MAEPREG,
                        MAEPAPO,
                        MAEP2PO,
                        BORR,
                        MAEPCLB,
                        MAEPADH,
                        MAEP16P,
                        MAEP24P,
                        MAEPDEC,
                        MAEPCTB,
                        MAEPRTE,
                        MAEP1RA,
                        MAEP2DA,
                        MAEPCSI,
                        MAEPPTA,
                        MAEPSAN,
                        MAEPACC,
                        MAEPDES,
                        MAEPHAS,
                        MAEPUAC,
                        MAEPWCO,
                        MAEPWLI,
                        MAEPFST};
                rowCLIENTESRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCLIENTESRow);
                return rowCLIENTESRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CLIENTESRow FindByMAEPRUT(int MAEPRUT) {
                return ((CLIENTESRow)(this.Rows.Find(new object[] {
                            MAEPRUT})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                CLIENTESDataTable cln = ((CLIENTESDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CLIENTESDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnMAEPRUT = base.Columns["MAEPRUT"];
                this.columnMAEPDIV = base.Columns["MAEPDIV"];
                this.columnMAEPCOD = base.Columns["MAEPCOD"];
                this.columnMAEPRAS = base.Columns["MAEPRAS"];
                this.columnMAEPAPE = base.Columns["MAEPAPE"];
                this.columnMAEPAPM = base.Columns["MAEPAPM"];
                this.columnMAEPDIR = base.Columns["MAEPDIR"];
                this.columnMAEPNUM = base.Columns["MAEPNUM"];
                this.columnMAEPOFI = base.Columns["MAEPOFI"];
                this.columnMAEPCOM = base.Columns["MAEPCOM"];
                this.columnMAEPCIU = base.Columns["MAEPCIU"];
                this.columnMAEPREL = base.Columns["MAEPREL"];
                this.columnMAEPRLM = base.Columns["MAEPRLM"];
                this.columnMAEPRLN = base.Columns["MAEPRLN"];
                this.columnMAEPRRL = base.Columns["MAEPRRL"];
                this.columnMAEPDRL = base.Columns["MAEPDRL"];
                this.columnMAEPATS = base.Columns["MAEPATS"];
                this.columnMAEPFON = base.Columns["MAEPFON"];
                this.columnMAEPTEX = base.Columns["MAEPTEX"];
                this.columnMAEPFAX = base.Columns["MAEPFAX"];
                this.columnMAEPSCO = base.Columns["MAEPSCO"];
                this.columnMAEPSCT = base.Columns["MAEPSCT"];
                this.columnMAEPSCP = base.Columns["MAEPSCP"];
                this.columnMAEPSCV = base.Columns["MAEPSCV"];
                this.columnMAEPSCC = base.Columns["MAEPSCC"];
                this.columnMAEPSVV = base.Columns["MAEPSVV"];
                this.columnMAEPSHH = base.Columns["MAEPSHH"];
                this.columnMAEPSAF = base.Columns["MAEPSAF"];
                this.columnMAEPSCN = base.Columns["MAEPSCN"];
                this.columnMAEPSSS = base.Columns["MAEPSSS"];
                this.columnMAEPSII = base.Columns["MAEPSII"];
                this.columnMAEPSBB = base.Columns["MAEPSBB"];
                this.columnMAEPSRT = base.Columns["MAEPSRT"];
                this.columnMAEPSFU = base.Columns["MAEPSFU"];
                this.columnMAEPSFA = base.Columns["MAEPSFA"];
                this.columnMAEPSOO = base.Columns["MAEPSOO"];
                this.columnMAEPCCA = base.Columns["MAEPCCA"];
                this.columnMAEPMUT = base.Columns["MAEPMUT"];
                this.columnMAEPADI = base.Columns["MAEPADI"];
                this.columnMAEPCOC = base.Columns["MAEPCOC"];
                this.columnMAEPPPM = base.Columns["MAEPPPM"];
                this.columnMAEPFEC = base.Columns["MAEPFEC"];
                this.columnMAEPUSU = base.Columns["MAEPUSU"];
                this.columnMAEPACT = base.Columns["MAEPACT"];
                this.columnMAEPSUE = base.Columns["MAEPSUE"];
                this.columnMAEPGRA = base.Columns["MAEPGRA"];
                this.columnMAEPHEX = base.Columns["MAEPHEX"];
                this.columnMAEPBON = base.Columns["MAEPBON"];
                this.columnMAEPOTI = base.Columns["MAEPOTI"];
                this.columnMAEPAFA = base.Columns["MAEPAFA"];
                this.columnMAEPCOL = base.Columns["MAEPCOL"];
                this.columnMAEPMOV = base.Columns["MAEPMOV"];
                this.columnMAEPONI = base.Columns["MAEPONI"];
                this.columnMAEPAFP = base.Columns["MAEPAFP"];
                this.columnMAEPISA = base.Columns["MAEPISA"];
                this.columnMAEPCCF = base.Columns["MAEPCCF"];
                this.columnMAEPMTL = base.Columns["MAEPMTL"];
                this.columnMAEPINP = base.Columns["MAEPINP"];
                this.columnMAEPODE = base.Columns["MAEPODE"];
                this.columnMAEPIMU = base.Columns["MAEPIMU"];
                this.columnMAEPSXP = base.Columns["MAEPSXP"];
                this.columnMAEPVTA = base.Columns["MAEPVTA"];
                this.columnMAEPPRO = base.Columns["MAEPPRO"];
                this.columnMAEPCTE = base.Columns["MAEPCTE"];
                this.columnMAEPIVC = base.Columns["MAEPIVC"];
                this.columnMAEPIVD = base.Columns["MAEPIVD"];
                this.columnMAEPHXP = base.Columns["MAEPHXP"];
                this.columnMAEP10P = base.Columns["MAEP10P"];
                this.columnMAEPANT = base.Columns["MAEPANT"];
                this.columnMAEPACE = base.Columns["MAEPACE"];
                this.columnMAEPREG = base.Columns["MAEPREG"];
                this.columnMAEPAPO = base.Columns["MAEPAPO"];
                this.columnMAEP2PO = base.Columns["MAEP2PO"];
                this.columnBORR = base.Columns["BORR"];
                this.columnMAEPCLB = base.Columns["MAEPCLB"];
                this.columnMAEPADH = base.Columns["MAEPADH"];
                this.columnMAEP16P = base.Columns["MAEP16P"];
                this.columnMAEP24P = base.Columns["MAEP24P"];
                this.columnMAEPDEC = base.Columns["MAEPDEC"];
                this.columnMAEPCTB = base.Columns["MAEPCTB"];
                this.columnMAEPRTE = base.Columns["MAEPRTE"];
                this.columnMAEP1RA = base.Columns["MAEP1RA"];
                this.columnMAEP2DA = base.Columns["MAEP2DA"];
                this.columnMAEPCSI = base.Columns["MAEPCSI"];
                this.columnMAEPPTA = base.Columns["MAEPPTA"];
                this.columnMAEPSAN = base.Columns["MAEPSAN"];
                this.columnMAEPACC = base.Columns["MAEPACC"];
                this.columnMAEPDES = base.Columns["MAEPDES"];
                this.columnMAEPHAS = base.Columns["MAEPHAS"];
                this.columnMAEPUAC = base.Columns["MAEPUAC"];
                this.columnMAEPWCO = base.Columns["MAEPWCO"];
                this.columnMAEPWLI = base.Columns["MAEPWLI"];
                this.columnMAEPFST = base.Columns["MAEPFST"];
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event CLIENTESRowChangeEventHandler CLIENTESRowChanging;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event CLIENTESRowChangeEventHandler CLIENTESRowChanged;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event CLIENTESRowChangeEventHandler CLIENTESRowDeleting;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event CLIENTESRowChangeEventHandler CLIENTESRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CLIENTESDataTable() {
                this.TableName = "CLIENTES";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnMAEPRUT = new global::System.Data.DataColumn("MAEPRUT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPRUT);
                this.columnMAEPDIV = new global::System.Data.DataColumn("MAEPDIV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPDIV);
                this.columnMAEPCOD = new global::System.Data.DataColumn("MAEPCOD", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPCOD);
                this.columnMAEPRAS = new global::System.Data.DataColumn("MAEPRAS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPRAS);
                this.columnMAEPAPE = new global::System.Data.DataColumn("MAEPAPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPAPE);
                this.columnMAEPAPM = new global::System.Data.DataColumn("MAEPAPM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPAPM);
                this.columnMAEPDIR = new global::System.Data.DataColumn("MAEPDIR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPDIR);
                this.columnMAEPNUM = new global::System.Data.DataColumn("MAEPNUM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPNUM);
                this.columnMAEPOFI = new global::System.Data.DataColumn("MAEPOFI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPOFI);
                this.columnMAEPCOM = new global::System.Data.DataColumn("MAEPCOM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPCOM);
                this.columnMAEPCIU = new global::System.Data.DataColumn("MAEPCIU", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPCIU);
                this.columnMAEPREL = new global::System.Data.DataColumn("MAEPREL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPREL);
                this.columnMAEPRLM = new global::System.Data.DataColumn("MAEPRLM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPRLM);
                this.columnMAEPRLN = new global::System.Data.DataColumn("MAEPRLN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPRLN);
                this.columnMAEPRRL = new global::System.Data.DataColumn("MAEPRRL", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPRRL);
                this.columnMAEPDRL = new global::System.Data.DataColumn("MAEPDRL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPDRL);
                this.columnMAEPATS = new global::System.Data.DataColumn("MAEPATS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPATS);
                this.columnMAEPFON = new global::System.Data.DataColumn("MAEPFON", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPFON);
                this.columnMAEPTEX = new global::System.Data.DataColumn("MAEPTEX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPTEX);
                this.columnMAEPFAX = new global::System.Data.DataColumn("MAEPFAX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPFAX);
                this.columnMAEPSCO = new global::System.Data.DataColumn("MAEPSCO", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPSCO);
                this.columnMAEPSCT = new global::System.Data.DataColumn("MAEPSCT", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPSCT);
                this.columnMAEPSCP = new global::System.Data.DataColumn("MAEPSCP", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPSCP);
                this.columnMAEPSCV = new global::System.Data.DataColumn("MAEPSCV", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPSCV);
                this.columnMAEPSCC = new global::System.Data.DataColumn("MAEPSCC", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPSCC);
                this.columnMAEPSVV = new global::System.Data.DataColumn("MAEPSVV", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPSVV);
                this.columnMAEPSHH = new global::System.Data.DataColumn("MAEPSHH", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPSHH);
                this.columnMAEPSAF = new global::System.Data.DataColumn("MAEPSAF", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPSAF);
                this.columnMAEPSCN = new global::System.Data.DataColumn("MAEPSCN", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPSCN);
                this.columnMAEPSSS = new global::System.Data.DataColumn("MAEPSSS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPSSS);
                this.columnMAEPSII = new global::System.Data.DataColumn("MAEPSII", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPSII);
                this.columnMAEPSBB = new global::System.Data.DataColumn("MAEPSBB", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPSBB);
                this.columnMAEPSRT = new global::System.Data.DataColumn("MAEPSRT", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPSRT);
                this.columnMAEPSFU = new global::System.Data.DataColumn("MAEPSFU", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPSFU);
                this.columnMAEPSFA = new global::System.Data.DataColumn("MAEPSFA", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPSFA);
                this.columnMAEPSOO = new global::System.Data.DataColumn("MAEPSOO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPSOO);
                this.columnMAEPCCA = new global::System.Data.DataColumn("MAEPCCA", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPCCA);
                this.columnMAEPMUT = new global::System.Data.DataColumn("MAEPMUT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPMUT);
                this.columnMAEPADI = new global::System.Data.DataColumn("MAEPADI", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPADI);
                this.columnMAEPCOC = new global::System.Data.DataColumn("MAEPCOC", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPCOC);
                this.columnMAEPPPM = new global::System.Data.DataColumn("MAEPPPM", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPPPM);
                this.columnMAEPFEC = new global::System.Data.DataColumn("MAEPFEC", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPFEC);
                this.columnMAEPUSU = new global::System.Data.DataColumn("MAEPUSU", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPUSU);
                this.columnMAEPACT = new global::System.Data.DataColumn("MAEPACT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPACT);
                this.columnMAEPSUE = new global::System.Data.DataColumn("MAEPSUE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPSUE);
                this.columnMAEPGRA = new global::System.Data.DataColumn("MAEPGRA", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPGRA);
                this.columnMAEPHEX = new global::System.Data.DataColumn("MAEPHEX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPHEX);
                this.columnMAEPBON = new global::System.Data.DataColumn("MAEPBON", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPBON);
                this.columnMAEPOTI = new global::System.Data.DataColumn("MAEPOTI", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPOTI);
                this.columnMAEPAFA = new global::System.Data.DataColumn("MAEPAFA", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPAFA);
                this.columnMAEPCOL = new global::System.Data.DataColumn("MAEPCOL", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPCOL);
                this.columnMAEPMOV = new global::System.Data.DataColumn("MAEPMOV", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPMOV);
                this.columnMAEPONI = new global::System.Data.DataColumn("MAEPONI", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPONI);
                this.columnMAEPAFP = new global::System.Data.DataColumn("MAEPAFP", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPAFP);
                this.columnMAEPISA = new global::System.Data.DataColumn("MAEPISA", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPISA);
                this.columnMAEPCCF = new global::System.Data.DataColumn("MAEPCCF", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPCCF);
                this.columnMAEPMTL = new global::System.Data.DataColumn("MAEPMTL", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPMTL);
                this.columnMAEPINP = new global::System.Data.DataColumn("MAEPINP", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPINP);
                this.columnMAEPODE = new global::System.Data.DataColumn("MAEPODE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPODE);
                this.columnMAEPIMU = new global::System.Data.DataColumn("MAEPIMU", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPIMU);
                this.columnMAEPSXP = new global::System.Data.DataColumn("MAEPSXP", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPSXP);
                this.columnMAEPVTA = new global::System.Data.DataColumn("MAEPVTA", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPVTA);
                this.columnMAEPPRO = new global::System.Data.DataColumn("MAEPPRO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPPRO);
                this.columnMAEPCTE = new global::System.Data.DataColumn("MAEPCTE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPCTE);
                this.columnMAEPIVC = new global::System.Data.DataColumn("MAEPIVC", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPIVC);
                this.columnMAEPIVD = new global::System.Data.DataColumn("MAEPIVD", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPIVD);
                this.columnMAEPHXP = new global::System.Data.DataColumn("MAEPHXP", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPHXP);
                this.columnMAEP10P = new global::System.Data.DataColumn("MAEP10P", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEP10P);
                this.columnMAEPANT = new global::System.Data.DataColumn("MAEPANT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPANT);
                this.columnMAEPACE = new global::System.Data.DataColumn("MAEPACE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPACE);
                this.columnMAEPREG = new global::System.Data.DataColumn("MAEPREG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPREG);
                this.columnMAEPAPO = new global::System.Data.DataColumn("MAEPAPO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPAPO);
                this.columnMAEP2PO = new global::System.Data.DataColumn("MAEP2PO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEP2PO);
                this.columnBORR = new global::System.Data.DataColumn("BORR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBORR);
                this.columnMAEPCLB = new global::System.Data.DataColumn("MAEPCLB", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPCLB);
                this.columnMAEPADH = new global::System.Data.DataColumn("MAEPADH", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPADH);
                this.columnMAEP16P = new global::System.Data.DataColumn("MAEP16P", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEP16P);
                this.columnMAEP24P = new global::System.Data.DataColumn("MAEP24P", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEP24P);
                this.columnMAEPDEC = new global::System.Data.DataColumn("MAEPDEC", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPDEC);
                this.columnMAEPCTB = new global::System.Data.DataColumn("MAEPCTB", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPCTB);
                this.columnMAEPRTE = new global::System.Data.DataColumn("MAEPRTE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPRTE);
                this.columnMAEP1RA = new global::System.Data.DataColumn("MAEP1RA", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEP1RA);
                this.columnMAEP2DA = new global::System.Data.DataColumn("MAEP2DA", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEP2DA);
                this.columnMAEPCSI = new global::System.Data.DataColumn("MAEPCSI", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPCSI);
                this.columnMAEPPTA = new global::System.Data.DataColumn("MAEPPTA", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPPTA);
                this.columnMAEPSAN = new global::System.Data.DataColumn("MAEPSAN", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPSAN);
                this.columnMAEPACC = new global::System.Data.DataColumn("MAEPACC", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPACC);
                this.columnMAEPDES = new global::System.Data.DataColumn("MAEPDES", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPDES);
                this.columnMAEPHAS = new global::System.Data.DataColumn("MAEPHAS", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPHAS);
                this.columnMAEPUAC = new global::System.Data.DataColumn("MAEPUAC", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPUAC);
                this.columnMAEPWCO = new global::System.Data.DataColumn("MAEPWCO", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPWCO);
                this.columnMAEPWLI = new global::System.Data.DataColumn("MAEPWLI", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPWLI);
                this.columnMAEPFST = new global::System.Data.DataColumn("MAEPFST", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAEPFST);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnMAEPRUT}, true));
                this.columnMAEPRUT.AllowDBNull = false;
                this.columnMAEPRUT.Unique = true;
                this.columnMAEPDIV.MaxLength = 1;
                this.columnMAEPRAS.MaxLength = 40;
                this.columnMAEPAPE.MaxLength = 40;
                this.columnMAEPAPM.MaxLength = 40;
                this.columnMAEPDIR.MaxLength = 40;
                this.columnMAEPNUM.MaxLength = 6;
                this.columnMAEPOFI.MaxLength = 6;
                this.columnMAEPCOM.MaxLength = 15;
                this.columnMAEPCIU.MaxLength = 15;
                this.columnMAEPREL.MaxLength = 40;
                this.columnMAEPRLM.MaxLength = 40;
                this.columnMAEPRLN.MaxLength = 40;
                this.columnMAEPDRL.MaxLength = 1;
                this.columnMAEPATS.MaxLength = 40;
                this.columnMAEPFON.MaxLength = 15;
                this.columnMAEPTEX.MaxLength = 15;
                this.columnMAEPFAX.MaxLength = 15;
                this.columnMAEPSOO.MaxLength = 536870910;
                this.columnMAEPUSU.MaxLength = 10;
                this.columnMAEPACT.MaxLength = 1;
                this.columnMAEPACE.MaxLength = 10;
                this.columnMAEPREG.MaxLength = 10;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CLIENTESRow NewCLIENTESRow() {
                return ((CLIENTESRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CLIENTESRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CLIENTESRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CLIENTESRowChanged != null)) {
                    this.CLIENTESRowChanged(this, new CLIENTESRowChangeEvent(((CLIENTESRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CLIENTESRowChanging != null)) {
                    this.CLIENTESRowChanging(this, new CLIENTESRowChangeEvent(((CLIENTESRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CLIENTESRowDeleted != null)) {
                    this.CLIENTESRowDeleted(this, new CLIENTESRowChangeEvent(((CLIENTESRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CLIENTESRowDeleting != null)) {
                    this.CLIENTESRowDeleting(this, new CLIENTESRowChangeEvent(((CLIENTESRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveCLIENTESRow(CLIENTESRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                datasetProyecto ds = new datasetProyecto();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "CLIENTESDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ComprobantesDataTable : global::System.Data.TypedTableBase<ComprobantesRow> {
            
            private global::System.Data.DataColumn columncbtCliente;
            
            private global::System.Data.DataColumn columncbtEmpresa;
            
            private global::System.Data.DataColumn columncbtAño;
            
            private global::System.Data.DataColumn columncbtTipo;
            
            private global::System.Data.DataColumn columncbtNumero;
            
            private global::System.Data.DataColumn columncbtCuenta;
            
            private global::System.Data.DataColumn columncbtCcosto;
            
            private global::System.Data.DataColumn columncbtFechaEmi;
            
            private global::System.Data.DataColumn columncbtFechaVen;
            
            private global::System.Data.DataColumn columncbtDebe;
            
            private global::System.Data.DataColumn columncbtHaber;
            
            private global::System.Data.DataColumn columncbtMoneda;
            
            private global::System.Data.DataColumn columncbtDebeUf;
            
            private global::System.Data.DataColumn columncbtHaberUf;
            
            private global::System.Data.DataColumn columncbtValorUf;
            
            private global::System.Data.DataColumn columncbtGlosa;
            
            private global::System.Data.DataColumn columncbtGlosaGral;
            
            private global::System.Data.DataColumn columncbtNombre;
            
            private global::System.Data.DataColumn columncbtRut;
            
            private global::System.Data.DataColumn columncbtDocum;
            
            private global::System.Data.DataColumn columncbtDocuTipo;
            
            private global::System.Data.DataColumn columncbtLinea;
            
            private global::System.Data.DataColumn columncbtCartola;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ComprobantesRowChangeEventHandler ComprobantesRowChanging;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ComprobantesRowChangeEventHandler ComprobantesRowChanged;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ComprobantesRowChangeEventHandler ComprobantesRowDeleting;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ComprobantesRowChangeEventHandler ComprobantesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ComprobantesDataTable() {
                this.TableName = "Comprobantes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ComprobantesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected ComprobantesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cbtClienteColumn {
                get {
                    return this.columncbtCliente;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cbtEmpresaColumn {
                get {
                    return this.columncbtEmpresa;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cbtAñoColumn {
                get {
                    return this.columncbtAño;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cbtTipoColumn {
                get {
                    return this.columncbtTipo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cbtNumeroColumn {
                get {
                    return this.columncbtNumero;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cbtCuentaColumn {
                get {
                    return this.columncbtCuenta;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cbtCcostoColumn {
                get {
                    return this.columncbtCcosto;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cbtFechaEmiColumn {
                get {
                    return this.columncbtFechaEmi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columncbtCliente = base.Columns["cbtCliente"];
                this.columncbtEmpresa = base.Columns["cbtEmpresa"];
                this.columncbtAño = base.Columns["cbtAño"];
                this.columncbtTipo = base.Columns["cbtTipo"];
                this.columncbtNumero = base.Columns["cbtNumero"];
                this.columncbtCuenta = base.Columns["cbtCuenta"];
                this.columncbtCcosto = base.Columns["cbtCcosto"];
                this.columncbtFechaEmi = base.Columns["cbtFechaEmi"];
                this.columncbtFechaVen = base.Columns["cbtFechaVen"];
                this.columncbtDebe = base.Columns["cbtDebe"];
                this.columncbtHaber = base.Columns["cbtHaber"];
                this.columncbtMoneda = base.Columns["cbtMoneda"];
                this.columncbtDebeUf = base.Columns["cbtDebeUf"];
                this.columncbtHaberUf = base.Columns["cbtHaberUf"];
                this.columncbtValorUf = base.Columns["cbtValorUf"];
                this.columncbtGlosa = base.Columns["cbtGlosa"];
                this.columncbtGlosaGral = base.Columns["cbtGlosaGral"];
                this.columncbtNombre = base.Columns["cbtNombre"];
                this.columncbtRut = base.Columns["cbtRut"];
                this.columncbtDocum = base.Columns["cbtDocum"];
                this.columncbtDocuTipo = base.Columns["cbtDocuTipo"];
                this.columncbtLinea = base.Columns["cbtLinea"];
                this.columncbtCartola = base.Columns["cbtCartola"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columncbtCliente = new global::System.Data.DataColumn("cbtCliente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtCliente);
                this.columncbtEmpresa = new global::System.Data.DataColumn("cbtEmpresa", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtEmpresa);
                this.columncbtAño = new global::System.Data.DataColumn("cbtAño", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtAño);
                this.columncbtTipo = new global::System.Data.DataColumn("cbtTipo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtTipo);
                this.columncbtNumero = new global::System.Data.DataColumn("cbtNumero", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtNumero);
                this.columncbtCuenta = new global::System.Data.DataColumn("cbtCuenta", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtCuenta);
                this.columncbtCcosto = new global::System.Data.DataColumn("cbtCcosto", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtCcosto);
                this.columncbtFechaEmi = new global::System.Data.DataColumn("cbtFechaEmi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtFechaEmi);
                this.columncbtFechaVen = new global::System.Data.DataColumn("cbtFechaVen", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtFechaVen);
                this.columncbtDebe = new global::System.Data.DataColumn("cbtDebe", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtDebe);
                this.columncbtHaber = new global::System.Data.DataColumn("cbtHaber", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtHaber);
                this.columncbtMoneda = new global::System.Data.DataColumn("cbtMoneda", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtMoneda);
                this.columncbtDebeUf = new global::System.Data.DataColumn("cbtDebeUf", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtDebeUf);
                this.columncbtHaberUf = new global::System.Data.DataColumn("cbtHaberUf", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtHaberUf);
                this.columncbtValorUf = new global::System.Data.DataColumn("cbtValorUf", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtValorUf);
                this.columncbtGlosa = new global::System.Data.DataColumn("cbtGlosa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtGlosa);
                this.columncbtGlosaGral = new global::System.Data.DataColumn("cbtGlosaGral", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtGlosaGral);
                this.columncbtNombre = new global::System.Data.DataColumn("cbtNombre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtNombre);
                this.columncbtRut = new global::System.Data.DataColumn("cbtRut", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtRut);
                this.columncbtDocum = new global::System.Data.DataColumn("cbtDocum", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtDocum);
                this.columncbtDocuTipo = new global::System.Data.DataColumn("cbtDocuTipo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtDocuTipo);
                this.columncbtLinea = new global::System.Data.DataColumn("cbtLinea", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtLinea);
                this.columncbtCartola = new global::System.Data.DataColumn("cbtCartola", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncbtCartola);
                this.columncbtGlosa.MaxLength = 50;
                this.columncbtGlosaGral.MaxLength = 536870910;
                this.columncbtNombre.MaxLength = 50;
            }
        }
    }
}

#pragma warning restore 1591
