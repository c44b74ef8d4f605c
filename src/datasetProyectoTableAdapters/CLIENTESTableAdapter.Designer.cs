#pragma warning disable 1591

namespace leerClientes.datasetProyectoTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class CLIENTESTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::leerClientes.Properties.Settings.Default.BaseDatosClientesConnectionString;
        }
        
        /// <summary>
        /// The commands bind by position, in the column order of CLIENTESDataTable: the INSERT takes
        /// one value per column; the UPDATE takes the new values, Original_MAEPRUT, then an
        /// (is-null flag, original value) pair for every other column but the memo MAEPSOO, so that
        /// a row whose stored values no longer match the originals is not changed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Text.StringBuilder columnas = new global::System.Text.StringBuilder();
            global::System.Text.StringBuilder valores = new global::System.Text.StringBuilder();
            global::System.Text.StringBuilder set = new global::System.Text.StringBuilder();
            global::System.Text.StringBuilder where = new global::System.Text.StringBuilder("(`MAEPRUT` = ?)");
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand("", this.Connection);
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand("", this.Connection);
            global::System.Collections.Generic.List<global::System.Data.OleDb.OleDbParameter> originales = new global::System.Collections.Generic.List<global::System.Data.OleDb.OleDbParameter>();
            originales.Add(new global::System.Data.OleDb.OleDbParameter("Original_MAEPRUT", null));
            foreach (global::System.Data.DataColumn column in new global::leerClientes.datasetProyecto.CLIENTESDataTable().Columns) {
                string separador = ((columnas.Length == 0) ? "" : ", ");
                columnas.Append(separador + "`" + column.ColumnName + "`");
                valores.Append(separador + "?");
                set.Append(separador + "`" + column.ColumnName + "` = ?");
                this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(column.ColumnName, null));
                this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(column.ColumnName, null));
                if (((column.ColumnName != "MAEPRUT") 
                            && ((column.MaxLength == -1) 
                            || (column.MaxLength <= 255)))) {
                    where.Append(" AND ((? = 1 AND `" + column.ColumnName + "` IS NULL) OR (`" + column.ColumnName + "` = ?))");
                    originales.Add(new global::System.Data.OleDb.OleDbParameter("IsNull_" + column.ColumnName, null));
                    originales.Add(new global::System.Data.OleDb.OleDbParameter("Original_" + column.ColumnName, null));
                }
            }
            this._adapter.InsertCommand.CommandText = "INSERT INTO `CLIENTES` (" + columnas + ") VALUES (" + valores + ")";
            this._adapter.UpdateCommand.CommandText = "UPDATE `CLIENTES` SET " + set + " WHERE (" + where + ")";
            this._adapter.UpdateCommand.Parameters.AddRange(originales.ToArray());
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual int Update(global::System.Nullable<int> MAEPRUT, string MAEPDIV, global::System.Nullable<int> MAEPCOD, string MAEPRAS, string MAEPAPE, string MAEPAPM, string MAEPDIR, string MAEPNUM, string MAEPOFI, string MAEPCOM, string MAEPCIU, string MAEPREL, string MAEPRLM, string MAEPRLN, global::System.Nullable<int> MAEPRRL, string MAEPDRL, string MAEPATS, string MAEPFON, string MAEPTEX, string MAEPFAX, bool MAEPSCO, bool MAEPSCT, bool MAEPSCP, bool MAEPSCV, bool MAEPSCC, bool MAEPSVV, bool MAEPSHH, bool MAEPSAF, bool MAEPSCN, bool MAEPSSS, bool MAEPSII, bool MAEPSBB, bool MAEPSRT, bool MAEPSFU, bool MAEPSFA, string MAEPSOO, global::System.Nullable<int> MAEPCCA, global::System.Nullable<int> MAEPMUT, global::System.Nullable<int> MAEPADI, global::System.Nullable<int> MAEPCOC, global::System.Nullable<int> MAEPPPM, global::System.Nullable<global::System.DateTime> MAEPFEC, string MAEPUSU, string MAEPACT, global::System.Nullable<int> MAEPSUE, global::System.Nullable<int> MAEPGRA, global::System.Nullable<int> MAEPHEX, global::System.Nullable<int> MAEPBON, global::System.Nullable<int> MAEPOTI, global::System.Nullable<int> MAEPAFA, global::System.Nullable<int> MAEPCOL, global::System.Nullable<int> MAEPMOV, global::System.Nullable<int> MAEPONI, global::System.Nullable<int> MAEPAFP, global::System.Nullable<int> MAEPISA, global::System.Nullable<int> MAEPCCF, global::System.Nullable<int> MAEPMTL, global::System.Nullable<int> MAEPINP, global::System.Nullable<int> MAEPODE, global::System.Nullable<int> MAEPIMU, global::System.Nullable<int> MAEPSXP, global::System.Nullable<int> MAEPVTA, global::System.Nullable<int> MAEPPRO, global::System.Nullable<int> MAEPCTE, global::System.Nullable<int> MAEPIVC, global::System.Nullable<int> MAEPIVD, global::System.Nullable<int> MAEPHXP, global::System.Nullable<int> MAEP10P, global::System.Nullable<int> MAEPANT, string MAEPACE, string MAEPREG, global::System.Nullable<int> MAEPAPO, global::System.Nullable<int> MAEP2PO, global::System.Nullable<int> BORR, global::System.Nullable<int> MAEPCLB, global::System.Nullable<int> MAEPADH, global::System.Nullable<int> MAEP16P, global::System.Nullable<int> MAEP24P, global::System.Nullable<int> MAEPDEC, global::System.Nullable<int> MAEPCTB, global::System.Nullable<int> MAEPRTE, global::System.Nullable<int> MAEP1RA, global::System.Nullable<int> MAEP2DA, global::System.Nullable<int> MAEPCSI, global::System.Nullable<int> MAEPPTA, global::System.Nullable<int> MAEPSAN, global::System.Nullable<int> MAEPACC, global::System.Nullable<global::System.DateTime> MAEPDES, global::System.Nullable<global::System.DateTime> MAEPHAS, global::System.Nullable<global::System.DateTime> MAEPUAC, bool MAEPWCO, bool MAEPWLI, bool MAEPFST, global::System.Nullable<int> Original_MAEPRUT, string Original_MAEPDIV, global::System.Nullable<int> Original_MAEPCOD, string Original_MAEPRAS, string Original_MAEPAPE, string Original_MAEPAPM, string Original_MAEPDIR, string Original_MAEPNUM, string Original_MAEPOFI, string Original_MAEPCOM, string Original_MAEPCIU, string Original_MAEPREL, string Original_MAEPRLM, string Original_MAEPRLN, global::System.Nullable<int> Original_MAEPRRL, string Original_MAEPDRL, string Original_MAEPATS, string Original_MAEPFON, string Original_MAEPTEX, string Original_MAEPFAX, bool Original_MAEPSCO, bool Original_MAEPSCT, bool Original_MAEPSCP, bool Original_MAEPSCV, bool Original_MAEPSCC, bool Original_MAEPSVV, bool Original_MAEPSHH, bool Original_MAEPSAF, bool Original_MAEPSCN, bool Original_MAEPSSS, bool Original_MAEPSII, bool Original_MAEPSBB, bool Original_MAEPSRT, bool Original_MAEPSFU, bool Original_MAEPSFA, global::System.Nullable<int> Original_MAEPCCA, global::System.Nullable<int> Original_MAEPMUT, global::System.Nullable<int> Original_MAEPADI, global::System.Nullable<int> Original_MAEPCOC, global::System.Nullable<int> Original_MAEPPPM, global::System.Nullable<global::System.DateTime> Original_MAEPFEC, string Original_MAEPUSU, string Original_MAEPACT, global::System.Nullable<int> Original_MAEPSUE, global::System.Nullable<int> Original_MAEPGRA, global::System.Nullable<int> Original_MAEPHEX, global::System.Nullable<int> Original_MAEPBON, global::System.Nullable<int> Original_MAEPOTI, global::System.Nullable<int> Original_MAEPAFA, global::System.Nullable<int> Original_MAEPCOL, global::System.Nullable<int> Original_MAEPMOV, global::System.Nullable<int> Original_MAEPONI, global::System.Nullable<int> Original_MAEPAFP, global::System.Nullable<int> Original_MAEPISA, global::System.Nullable<int> Original_MAEPCCF, global::System.Nullable<int> Original_MAEPMTL, global::System.Nullable<int> Original_MAEPINP, global::System.Nullable<int> Original_MAEPODE, global::System.Nullable<int> Original_MAEPIMU, global::System.Nullable<int> Original_MAEPSXP, global::System.Nullable<int> Original_MAEPVTA, global::System.Nullable<int> Original_MAEPPRO, global::System.Nullable<int> Original_MAEPCTE, global::System.Nullable<int> Original_MAEPIVC, global::System.Nullable<int> Original_MAEPIVD, global::System.Nullable<int> Original_MAEPHXP, global::System.Nullable<int> Original_MAEP10P, global::System.Nullable<int> Original_MAEPANT, string Original_MAEPACE, string Original_MAEPREG, global::System.Nullable<int> Original_MAEPAPO, global::System.Nullable<int> Original_MAEP2PO, global::System.Nullable<int> Original_BORR, global::System.Nullable<int> Original_MAEPCLB, global::System.Nullable<int> Original_MAEPADH, global::System.Nullable<int> Original_MAEP16P, global::System.Nullable<int> Original_MAEP24P, global::System.Nullable<int> Original_MAEPDEC, global::System.Nullable<int> Original_MAEPCTB, global::System.Nullable<int> Original_MAEPRTE, global::System.Nullable<int> Original_MAEP1RA, global::System.Nullable<int> Original_MAEP2DA, global::System.Nullable<int> Original_MAEPCSI, global::System.Nullable<int> Original_MAEPPTA, global::System.Nullable<int> Original_MAEPSAN, global::System.Nullable<int> Original_MAEPACC, global::System.Nullable<global::System.DateTime> Original_MAEPDES, global::System.Nullable<global::System.DateTime> Original_MAEPHAS, global::System.Nullable<global::System.DateTime> Original_MAEPUAC, bool Original_MAEPWCO, bool Original_MAEPWLI, bool Original_MAEPFST) {
            if ((MAEPRUT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((int)(MAEPRUT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((MAEPDIV == null)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(MAEPDIV));
            }
            if ((MAEPCOD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((int)(MAEPCOD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((MAEPRAS == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(MAEPRAS));
            }
            if ((MAEPAPE == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(MAEPAPE));
            }
            if ((MAEPAPM == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(MAEPAPM));
            }
            if ((MAEPDIR == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(MAEPDIR));
            }
            if ((MAEPNUM == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(MAEPNUM));
            }
            if ((MAEPOFI == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(MAEPOFI));
            }
            if ((MAEPCOM == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(MAEPCOM));
            }
            if ((MAEPCIU == null)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(MAEPCIU));
            }
            if ((MAEPREL == null)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((string)(MAEPREL));
            }
            if ((MAEPRLM == null)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((string)(MAEPRLM));
            }
            if ((MAEPRLN == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((string)(MAEPRLN));
            }
            if ((MAEPRRL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((int)(MAEPRRL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((MAEPDRL == null)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((string)(MAEPDRL));
            }
            if ((MAEPATS == null)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((string)(MAEPATS));
            }
            if ((MAEPFON == null)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((string)(MAEPFON));
            }
            if ((MAEPTEX == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(MAEPTEX));
            }
            if ((MAEPFAX == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(MAEPFAX));
            }
            this.Adapter.UpdateCommand.Parameters[20].Value = ((bool)(MAEPSCO));
            this.Adapter.UpdateCommand.Parameters[21].Value = ((bool)(MAEPSCT));
            this.Adapter.UpdateCommand.Parameters[22].Value = ((bool)(MAEPSCP));
            this.Adapter.UpdateCommand.Parameters[23].Value = ((bool)(MAEPSCV));
            this.Adapter.UpdateCommand.Parameters[24].Value = ((bool)(MAEPSCC));
            this.Adapter.UpdateCommand.Parameters[25].Value = ((bool)(MAEPSVV));
            this.Adapter.UpdateCommand.Parameters[26].Value = ((bool)(MAEPSHH));
            this.Adapter.UpdateCommand.Parameters[27].Value = ((bool)(MAEPSAF));
            this.Adapter.UpdateCommand.Parameters[28].Value = ((bool)(MAEPSCN));
            this.Adapter.UpdateCommand.Parameters[29].Value = ((bool)(MAEPSSS));
            this.Adapter.UpdateCommand.Parameters[30].Value = ((bool)(MAEPSII));
            this.Adapter.UpdateCommand.Parameters[31].Value = ((bool)(MAEPSBB));
            this.Adapter.UpdateCommand.Parameters[32].Value = ((bool)(MAEPSRT));
            this.Adapter.UpdateCommand.Parameters[33].Value = ((bool)(MAEPSFU));
            this.Adapter.UpdateCommand.Parameters[34].Value = ((bool)(MAEPSFA));
            if ((MAEPSOO == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((string)(MAEPSOO));
            }
            if ((MAEPCCA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((int)(MAEPCCA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((MAEPMUT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((int)(MAEPMUT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((MAEPADI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((int)(MAEPADI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((MAEPCOC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((int)(MAEPCOC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((MAEPPPM.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((int)(MAEPPPM.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((MAEPFEC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((System.DateTime)(MAEPFEC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((MAEPUSU == null)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((string)(MAEPUSU));
            }
            if ((MAEPACT == null)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((string)(MAEPACT));
            }
            if ((MAEPSUE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((int)(MAEPSUE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((MAEPGRA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((int)(MAEPGRA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((MAEPHEX.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((int)(MAEPHEX.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((MAEPBON.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((int)(MAEPBON.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((MAEPOTI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((int)(MAEPOTI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((MAEPAFA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((int)(MAEPAFA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((MAEPCOL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((int)(MAEPCOL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((MAEPMOV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((int)(MAEPMOV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((MAEPONI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((int)(MAEPONI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((MAEPAFP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((int)(MAEPAFP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((MAEPISA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((int)(MAEPISA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((MAEPCCF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((int)(MAEPCCF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((MAEPMTL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((int)(MAEPMTL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((MAEPINP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((int)(MAEPINP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((MAEPODE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((int)(MAEPODE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((MAEPIMU.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((int)(MAEPIMU.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((MAEPSXP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((int)(MAEPSXP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((MAEPVTA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((int)(MAEPVTA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((MAEPPRO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((int)(MAEPPRO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((MAEPCTE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((int)(MAEPCTE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((MAEPIVC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((int)(MAEPIVC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((MAEPIVD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((int)(MAEPIVD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((MAEPHXP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((int)(MAEPHXP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((MAEP10P.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((int)(MAEP10P.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((MAEPANT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((int)(MAEPANT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((MAEPACE == null)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((string)(MAEPACE));
            }
            if ((MAEPREG == null)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((string)(MAEPREG));
            }
            if ((MAEPAPO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((int)(MAEPAPO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((MAEP2PO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((int)(MAEP2PO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((BORR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((int)(BORR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((MAEPCLB.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((int)(MAEPCLB.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((MAEPADH.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((int)(MAEPADH.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((MAEP16P.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((int)(MAEP16P.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((MAEP24P.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((int)(MAEP24P.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            if ((MAEPDEC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((int)(MAEPDEC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((MAEPCTB.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((int)(MAEPCTB.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            if ((MAEPRTE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((int)(MAEPRTE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((MAEP1RA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((int)(MAEP1RA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            if ((MAEP2DA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((int)(MAEP2DA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((MAEPCSI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((int)(MAEPCSI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((MAEPPTA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((int)(MAEPPTA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((MAEPSAN.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((int)(MAEPSAN.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            if ((MAEPACC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((int)(MAEPACC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((MAEPDES.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((System.DateTime)(MAEPDES.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            if ((MAEPHAS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((System.DateTime)(MAEPHAS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((MAEPUAC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((System.DateTime)(MAEPUAC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[90].Value = ((bool)(MAEPWCO));
            this.Adapter.UpdateCommand.Parameters[91].Value = ((bool)(MAEPWLI));
            this.Adapter.UpdateCommand.Parameters[92].Value = ((bool)(MAEPFST));
            if ((Original_MAEPRUT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((int)(Original_MAEPRUT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPDIV == null)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[95].Value = ((string)(Original_MAEPDIV));
            }
            if ((Original_MAEPCOD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[97].Value = ((int)(Original_MAEPCOD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPRAS == null)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[99].Value = ((string)(Original_MAEPRAS));
            }
            if ((Original_MAEPAPE == null)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[101].Value = ((string)(Original_MAEPAPE));
            }
            if ((Original_MAEPAPM == null)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[103].Value = ((string)(Original_MAEPAPM));
            }
            if ((Original_MAEPDIR == null)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[105].Value = ((string)(Original_MAEPDIR));
            }
            if ((Original_MAEPNUM == null)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[107].Value = ((string)(Original_MAEPNUM));
            }
            if ((Original_MAEPOFI == null)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[109].Value = ((string)(Original_MAEPOFI));
            }
            if ((Original_MAEPCOM == null)) {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[111].Value = ((string)(Original_MAEPCOM));
            }
            if ((Original_MAEPCIU == null)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[113].Value = ((string)(Original_MAEPCIU));
            }
            if ((Original_MAEPREL == null)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[115].Value = ((string)(Original_MAEPREL));
            }
            if ((Original_MAEPRLM == null)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[117].Value = ((string)(Original_MAEPRLM));
            }
            if ((Original_MAEPRLN == null)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[119].Value = ((string)(Original_MAEPRLN));
            }
            if ((Original_MAEPRRL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[121].Value = ((int)(Original_MAEPRRL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPDRL == null)) {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[123].Value = ((string)(Original_MAEPDRL));
            }
            if ((Original_MAEPATS == null)) {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[125].Value = ((string)(Original_MAEPATS));
            }
            if ((Original_MAEPFON == null)) {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[127].Value = ((string)(Original_MAEPFON));
            }
            if ((Original_MAEPTEX == null)) {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[129].Value = ((string)(Original_MAEPTEX));
            }
            if ((Original_MAEPFAX == null)) {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[131].Value = ((string)(Original_MAEPFAX));
            }
            this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[133].Value = ((bool)(Original_MAEPSCO));
            this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[135].Value = ((bool)(Original_MAEPSCT));
            this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[137].Value = ((bool)(Original_MAEPSCP));
            this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[139].Value = ((bool)(Original_MAEPSCV));
            this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[141].Value = ((bool)(Original_MAEPSCC));
            this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[143].Value = ((bool)(Original_MAEPSVV));
            this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[145].Value = ((bool)(Original_MAEPSHH));
            this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[147].Value = ((bool)(Original_MAEPSAF));
            this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[149].Value = ((bool)(Original_MAEPSCN));
            this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[151].Value = ((bool)(Original_MAEPSSS));
            this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[153].Value = ((bool)(Original_MAEPSII));
            this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[155].Value = ((bool)(Original_MAEPSBB));
            this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[157].Value = ((bool)(Original_MAEPSRT));
            this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[159].Value = ((bool)(Original_MAEPSFU));
            this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[161].Value = ((bool)(Original_MAEPSFA));
            if ((Original_MAEPCCA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[163].Value = ((int)(Original_MAEPCCA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[163].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPMUT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[165].Value = ((int)(Original_MAEPMUT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[165].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPADI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[167].Value = ((int)(Original_MAEPADI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPCOC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[169].Value = ((int)(Original_MAEPCOC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[169].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPPPM.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[171].Value = ((int)(Original_MAEPPPM.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[171].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPFEC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[173].Value = ((System.DateTime)(Original_MAEPFEC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[173].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPUSU == null)) {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[175].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[175].Value = ((string)(Original_MAEPUSU));
            }
            if ((Original_MAEPACT == null)) {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[177].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[177].Value = ((string)(Original_MAEPACT));
            }
            if ((Original_MAEPSUE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[179].Value = ((int)(Original_MAEPSUE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[179].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPGRA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[181].Value = ((int)(Original_MAEPGRA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[181].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPHEX.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[183].Value = ((int)(Original_MAEPHEX.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[183].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPBON.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[185].Value = ((int)(Original_MAEPBON.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[185].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPOTI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[187].Value = ((int)(Original_MAEPOTI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[187].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPAFA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[189].Value = ((int)(Original_MAEPAFA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[189].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPCOL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[191].Value = ((int)(Original_MAEPCOL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[191].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPMOV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[193].Value = ((int)(Original_MAEPMOV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[193].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPONI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[195].Value = ((int)(Original_MAEPONI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[195].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPAFP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[197].Value = ((int)(Original_MAEPAFP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[197].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPISA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[199].Value = ((int)(Original_MAEPISA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[199].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPCCF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[201].Value = ((int)(Original_MAEPCCF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[201].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPMTL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[203].Value = ((int)(Original_MAEPMTL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[203].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPINP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[205].Value = ((int)(Original_MAEPINP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[205].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPODE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[207].Value = ((int)(Original_MAEPODE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[207].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPIMU.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[209].Value = ((int)(Original_MAEPIMU.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[209].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPSXP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[211].Value = ((int)(Original_MAEPSXP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[211].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPVTA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[213].Value = ((int)(Original_MAEPVTA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[213].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPPRO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[215].Value = ((int)(Original_MAEPPRO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[215].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPCTE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[217].Value = ((int)(Original_MAEPCTE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[217].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPIVC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[219].Value = ((int)(Original_MAEPIVC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[219].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPIVD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[221].Value = ((int)(Original_MAEPIVD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[221].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPHXP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[223].Value = ((int)(Original_MAEPHXP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[223].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEP10P.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[225].Value = ((int)(Original_MAEP10P.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[225].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPANT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[227].Value = ((int)(Original_MAEPANT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[227].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPACE == null)) {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[229].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[229].Value = ((string)(Original_MAEPACE));
            }
            if ((Original_MAEPREG == null)) {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[231].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[231].Value = ((string)(Original_MAEPREG));
            }
            if ((Original_MAEPAPO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[233].Value = ((int)(Original_MAEPAPO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[233].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEP2PO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[235].Value = ((int)(Original_MAEP2PO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[235].Value = global::System.DBNull.Value;
            }
            if ((Original_BORR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[236].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[237].Value = ((int)(Original_BORR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[236].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[237].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPCLB.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[238].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[239].Value = ((int)(Original_MAEPCLB.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[238].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[239].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPADH.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[240].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[241].Value = ((int)(Original_MAEPADH.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[240].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[241].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEP16P.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[242].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[243].Value = ((int)(Original_MAEP16P.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[242].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[243].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEP24P.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[244].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[245].Value = ((int)(Original_MAEP24P.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[244].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[245].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPDEC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[246].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[247].Value = ((int)(Original_MAEPDEC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[246].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[247].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPCTB.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[248].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[249].Value = ((int)(Original_MAEPCTB.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[248].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[249].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPRTE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[250].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[251].Value = ((int)(Original_MAEPRTE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[250].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[251].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEP1RA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[252].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[253].Value = ((int)(Original_MAEP1RA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[252].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[253].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEP2DA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[254].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[255].Value = ((int)(Original_MAEP2DA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[254].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[255].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPCSI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[256].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[257].Value = ((int)(Original_MAEPCSI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[256].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[257].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPPTA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[258].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[259].Value = ((int)(Original_MAEPPTA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[258].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[259].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPSAN.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[260].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[261].Value = ((int)(Original_MAEPSAN.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[260].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[261].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPACC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[262].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[263].Value = ((int)(Original_MAEPACC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[262].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[263].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPDES.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[264].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[265].Value = ((System.DateTime)(Original_MAEPDES.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[264].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[265].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPHAS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[266].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[267].Value = ((System.DateTime)(Original_MAEPHAS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[266].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[267].Value = global::System.DBNull.Value;
            }
            if ((Original_MAEPUAC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[268].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[269].Value = ((System.DateTime)(Original_MAEPUAC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[268].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[269].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[270].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[271].Value = ((bool)(Original_MAEPWCO));
            this.Adapter.UpdateCommand.Parameters[272].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[273].Value = ((bool)(Original_MAEPWLI));
            this.Adapter.UpdateCommand.Parameters[274].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[275].Value = ((bool)(Original_MAEPFST));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
        
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string MAEPDIV, global::System.Nullable<int> MAEPCOD, string MAEPRAS, string MAEPAPE, string MAEPAPM, string MAEPDIR, string MAEPNUM, string MAEPOFI, string MAEPCOM, string MAEPCIU, string MAEPREL, string MAEPRLM, string MAEPRLN, global::System.Nullable<int> MAEPRRL, string MAEPDRL, string MAEPATS, string MAEPFON, string MAEPTEX, string MAEPFAX, bool MAEPSCO, bool MAEPSCT, bool MAEPSCP, bool MAEPSCV, bool MAEPSCC, bool MAEPSVV, bool MAEPSHH, bool MAEPSAF, bool MAEPSCN, bool MAEPSSS, bool MAEPSII, bool MAEPSBB, bool MAEPSRT, bool MAEPSFU, bool MAEPSFA, string MAEPSOO, global::System.Nullable<int> MAEPCCA, global::System.Nullable<int> MAEPMUT, global::System.Nullable<int> MAEPADI, global::System.Nullable<int> MAEPCOC, global::System.Nullable<int> MAEPPPM, global::System.Nullable<global::System.DateTime> MAEPFEC, string MAEPUSU, string MAEPACT, global::System.Nullable<int> MAEPSUE, global::System.Nullable<int> MAEPGRA, global::System.Nullable<int> MAEPHEX, global::System.Nullable<int> MAEPBON, global::System.Nullable<int> MAEPOTI, global::System.Nullable<int> MAEPAFA, global::System.Nullable<int> MAEPCOL, global::System.Nullable<int> MAEPMOV, global::System.Nullable<int> MAEPONI, global::System.Nullable<int> MAEPAFP, global::System.Nullable<int> MAEPISA, global::System.Nullable<int> MAEPCCF, global::System.Nullable<int> MAEPMTL, global::System.Nullable<int> MAEPINP, global::System.Nullable<int> MAEPODE, global::System.Nullable<int> MAEPIMU, global::System.Nullable<int> MAEPSXP, global::System.Nullable<int> MAEPVTA, global::System.Nullable<int> MAEPPRO, global::System.Nullable<int> MAEPCTE, global::System.Nullable<int> MAEPIVC, global::System.Nullable<int> MAEPIVD, global::System.Nullable<int> MAEPHXP, global::System.Nullable<int> MAEP10P, global::System.Nullable<int> MAEPANT, string MAEPACE, string MAEPREG, global::System.Nullable<int> MAEPAPO, global::System.Nullable<int> MAEP2PO, global::System.Nullable<int> BORR, global::System.Nullable<int> MAEPCLB, global::System.Nullable<int> MAEPADH, global::System.Nullable<int> MAEP16P, global::System.Nullable<int> MAEP24P, global::System.Nullable<int> MAEPDEC, global::System.Nullable<int> MAEPCTB, global::System.Nullable<int> MAEPRTE, global::System.Nullable<int> MAEP1RA, global::System.Nullable<int> MAEP2DA, global::System.Nullable<int> MAEPCSI, global::System.Nullable<int> MAEPPTA, global::System.Nullable<int> MAEPSAN, global::System.Nullable<int> MAEPACC, global::System.Nullable<global::System.DateTime> MAEPDES, global::System.Nullable<global::System.DateTime> MAEPHAS, global::System.Nullable<global::System.DateTime> MAEPUAC, bool MAEPWCO, bool MAEPWLI, bool MAEPFST, global::System.Nullable<int> Original_MAEPRUT, string Original_MAEPDIV, global::System.Nullable<int> Original_MAEPCOD, string Original_MAEPRAS, string Original_MAEPAPE, string Original_MAEPAPM, string Original_MAEPDIR, string Original_MAEPNUM, string Original_MAEPOFI, string Original_MAEPCOM, string Original_MAEPCIU, string Original_MAEPREL, string Original_MAEPRLM, string Original_MAEPRLN, global::System.Nullable<int> Original_MAEPRRL, string Original_MAEPDRL, string Original_MAEPATS, string Original_MAEPFON, string Original_MAEPTEX, string Original_MAEPFAX, bool Original_MAEPSCO, bool Original_MAEPSCT, bool Original_MAEPSCP, bool Original_MAEPSCV, bool Original_MAEPSCC, bool Original_MAEPSVV, bool Original_MAEPSHH, bool Original_MAEPSAF, bool Original_MAEPSCN, bool Original_MAEPSSS, bool Original_MAEPSII, bool Original_MAEPSBB, bool Original_MAEPSRT, bool Original_MAEPSFU, bool Original_MAEPSFA, global::System.Nullable<int> Original_MAEPCCA, global::System.Nullable<int> Original_MAEPMUT, global::System.Nullable<int> Original_MAEPADI, global::System.Nullable<int> Original_MAEPCOC, global::System.Nullable<int> Original_MAEPPPM, global::System.Nullable<global::System.DateTime> Original_MAEPFEC, string Original_MAEPUSU, string Original_MAEPACT, global::System.Nullable<int> Original_MAEPSUE, global::System.Nullable<int> Original_MAEPGRA, global::System.Nullable<int> Original_MAEPHEX, global::System.Nullable<int> Original_MAEPBON, global::System.Nullable<int> Original_MAEPOTI, global::System.Nullable<int> Original_MAEPAFA, global::System.Nullable<int> Original_MAEPCOL, global::System.Nullable<int> Original_MAEPMOV, global::System.Nullable<int> Original_MAEPONI, global::System.Nullable<int> Original_MAEPAFP, global::System.Nullable<int> Original_MAEPISA, global::System.Nullable<int> Original_MAEPCCF, global::System.Nullable<int> Original_MAEPMTL, global::System.Nullable<int> Original_MAEPINP, global::System.Nullable<int> Original_MAEPODE, global::System.Nullable<int> Original_MAEPIMU, global::System.Nullable<int> Original_MAEPSXP, global::System.Nullable<int> Original_MAEPVTA, global::System.Nullable<int> Original_MAEPPRO, global::System.Nullable<int> Original_MAEPCTE, global::System.Nullable<int> Original_MAEPIVC, global::System.Nullable<int> Original_MAEPIVD, global::System.Nullable<int> Original_MAEPHXP, global::System.Nullable<int> Original_MAEP10P, global::System.Nullable<int> Original_MAEPANT, string Original_MAEPACE, string Original_MAEPREG, global::System.Nullable<int> Original_MAEPAPO, global::System.Nullable<int> Original_MAEP2PO, global::System.Nullable<int> Original_BORR, global::System.Nullable<int> Original_MAEPCLB, global::System.Nullable<int> Original_MAEPADH, global::System.Nullable<int> Original_MAEP16P, global::System.Nullable<int> Original_MAEP24P, global::System.Nullable<int> Original_MAEPDEC, global::System.Nullable<int> Original_MAEPCTB, global::System.Nullable<int> Original_MAEPRTE, global::System.Nullable<int> Original_MAEP1RA, global::System.Nullable<int> Original_MAEP2DA, global::System.Nullable<int> Original_MAEPCSI, global::System.Nullable<int> Original_MAEPPTA, global::System.Nullable<int> Original_MAEPSAN, global::System.Nullable<int> Original_MAEPACC, global::System.Nullable<global::System.DateTime> Original_MAEPDES, global::System.Nullable<global::System.DateTime> Original_MAEPHAS, global::System.Nullable<global::System.DateTime> Original_MAEPUAC, bool Original_MAEPWCO, bool Original_MAEPWLI, bool Original_MAEPFST) {
            return this.Update(Original_MAEPRUT, MAEPDIV, MAEPCOD, MAEPRAS, MAEPAPE, MAEPAPM, MAEPDIR, MAEPNUM, MAEPOFI, MAEPCOM, MAEPCIU, MAEPREL, MAEPRLM, MAEPRLN, MAEPRRL, MAEPDRL, MAEPATS, MAEPFON, MAEPTEX, MAEPFAX, MAEPSCO, MAEPSCT, MAEPSCP, MAEPSCV, MAEPSCC, MAEPSVV, MAEPSHH, MAEPSAF, MAEPSCN, MAEPSSS, MAEPSII, MAEPSBB, MAEPSRT, MAEPSFU, MAEPSFA, MAEPSOO, MAEPCCA, MAEPMUT, MAEPADI, MAEPCOC, MAEPPPM, MAEPFEC, MAEPUSU, MAEPACT, MAEPSUE, MAEPGRA, MAEPHEX, MAEPBON, MAEPOTI, MAEPAFA, MAEPCOL, MAEPMOV, MAEPONI, MAEPAFP, MAEPISA, MAEPCCF, MAEPMTL, MAEPINP, MAEPODE, MAEPIMU, MAEPSXP, MAEPVTA, MAEPPRO, MAEPCTE, MAEPIVC, MAEPIVD, MAEPHXP, MAEP10P, MAEPANT, MAEPACE, MAEPREG, MAEPAPO, MAEP2PO, BORR, MAEPCLB, MAEPADH, MAEP16P, MAEP24P, MAEPDEC, MAEPCTB, MAEPRTE, MAEP1RA, MAEP2DA, MAEPCSI, MAEPPTA, MAEPSAN, MAEPACC, MAEPDES, MAEPHAS, MAEPUAC, MAEPWCO, MAEPWLI, MAEPFST, Original_MAEPRUT, Original_MAEPDIV, Original_MAEPCOD, Original_MAEPRAS, Original_MAEPAPE, Original_MAEPAPM, Original_MAEPDIR, Original_MAEPNUM, Original_MAEPOFI, Original_MAEPCOM, Original_MAEPCIU, Original_MAEPREL, Original_MAEPRLM, Original_MAEPRLN, Original_MAEPRRL, Original_MAEPDRL, Original_MAEPATS, Original_MAEPFON, Original_MAEPTEX, Original_MAEPFAX, Original_MAEPSCO, Original_MAEPSCT, Original_MAEPSCP, Original_MAEPSCV, Original_MAEPSCC, Original_MAEPSVV, Original_MAEPSHH, Original_MAEPSAF, Original_MAEPSCN, Original_MAEPSSS, Original_MAEPSII, Original_MAEPSBB, Original_MAEPSRT, Original_MAEPSFU, Original_MAEPSFA, Original_MAEPCCA, Original_MAEPMUT, Original_MAEPADI, Original_MAEPCOC, Original_MAEPPPM, Original_MAEPFEC, Original_MAEPUSU, Original_MAEPACT, Original_MAEPSUE, Original_MAEPGRA, Original_MAEPHEX, Original_MAEPBON, Original_MAEPOTI, Original_MAEPAFA, Original_MAEPCOL, Original_MAEPMOV, Original_MAEPONI, Original_MAEPAFP, Original_MAEPISA, Original_MAEPCCF, Original_MAEPMTL, Original_MAEPINP, Original_MAEPODE, Original_MAEPIMU, Original_MAEPSXP, Original_MAEPVTA, Original_MAEPPRO, Original_MAEPCTE, Original_MAEPIVC, Original_MAEPIVD, Original_MAEPHXP, Original_MAEP10P, Original_MAEPANT, Original_MAEPACE, Original_MAEPREG, Original_MAEPAPO, Original_MAEP2PO, Original_BORR, Original_MAEPCLB, Original_MAEPADH, Original_MAEP16P, Original_MAEP24P, Original_MAEPDEC, Original_MAEPCTB, Original_MAEPRTE, Original_MAEP1RA, Original_MAEP2DA, Original_MAEPCSI, Original_MAEPPTA, Original_MAEPSAN, Original_MAEPACC, Original_MAEPDES, Original_MAEPHAS, Original_MAEPUAC, Original_MAEPWCO, Original_MAEPWLI, Original_MAEPFST);
        }
    }
}

#pragma warning restore 1591
