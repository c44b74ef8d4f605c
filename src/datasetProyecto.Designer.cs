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
        }
    }
}

#pragma warning restore 1591
