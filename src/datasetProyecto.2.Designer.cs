namespace leerClientes {
    using System;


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
        }
    }
}

#pragma warning restore 1591
