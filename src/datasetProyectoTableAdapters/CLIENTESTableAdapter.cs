/*
 * Writes one new row into the clients table through the adapter's InsertCommand, taking each
 * column value as a separate argument. The single method copies its 93 arguments, in declaration
 * order, into the command's parameters by position (indexes 0 to 92). On the way, an empty
 * nullable value or a null string becomes a database NULL, and the boolean flags are passed
 * through as they are. It then makes sure the command's connection is open, runs the command once,
 * and puts the connection back in the state it found it in. Because the values stay on the command
 * object after the call, each call overwrites every parameter before executing.
 */
namespace leerClientes.datasetProyectoTableAdapters {
    
    
    public partial class CLIENTESTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Inserts a single row and returns the count that ExecuteNonQuery reports, 1 for a plain
        /// single-row insert. Arguments are positional: argument n goes to Parameters[n]. Adding,
        /// removing or reordering a column means changing the parameter list, the index in every
        /// assignment and the command's own parameter collection together; otherwise values can
        /// land in the wrong columns, possibly with no error. The DataObjectMethod attribute marks
        /// this as the default Insert method for designers that bind to data objects, and being
        /// virtual lets a subclass replace the whole insert.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Insert(global::System.Nullable<int> MAEPRUT, string MAEPDIV, global::System.Nullable<int> MAEPCOD, string MAEPRAS, string MAEPAPE, string MAEPAPM, string MAEPDIR, string MAEPNUM, string MAEPOFI, string MAEPCOM, string MAEPCIU, string MAEPREL, string MAEPRLM, string MAEPRLN, global::System.Nullable<int> MAEPRRL, string MAEPDRL, string MAEPATS, string MAEPFON, string MAEPTEX, string MAEPFAX, bool MAEPSCO, bool MAEPSCT, bool MAEPSCP, bool MAEPSCV, bool MAEPSCC, bool MAEPSVV, bool MAEPSHH, bool MAEPSAF, bool MAEPSCN, bool MAEPSSS, bool MAEPSII, bool MAEPSBB, bool MAEPSRT, bool MAEPSFU, bool MAEPSFA, string MAEPSOO, global::System.Nullable<int> MAEPCCA, global::System.Nullable<int> MAEPMUT, global::System.Nullable<int> MAEPADI, global::System.Nullable<int> MAEPCOC, global::System.Nullable<int> MAEPPPM, global::System.Nullable<System.DateTime> MAEPFEC, string MAEPUSU, string MAEPACT, global::System.Nullable<int> MAEPSUE, global::System.Nullable<int> MAEPGRA, global::System.Nullable<int> MAEPHEX, global::System.Nullable<int> MAEPBON, global::System.Nullable<int> MAEPOTI, global::System.Nullable<int> MAEPAFA, global::System.Nullable<int> MAEPCOL, global::System.Nullable<int> MAEPMOV, global::System.Nullable<int> MAEPONI, global::System.Nullable<int> MAEPAFP, global::System.Nullable<int> MAEPISA, global::System.Nullable<int> MAEPCCF, global::System.Nullable<int> MAEPMTL, global::System.Nullable<int> MAEPINP, global::System.Nullable<int> MAEPODE, global::System.Nullable<int> MAEPIMU, global::System.Nullable<int> MAEPSXP, global::System.Nullable<int> MAEPVTA, global::System.Nullable<int> MAEPPRO, global::System.Nullable<int> MAEPCTE, global::System.Nullable<int> MAEPIVC, global::System.Nullable<int> MAEPIVD, global::System.Nullable<int> MAEPHXP, global::System.Nullable<int> MAEP10P, global::System.Nullable<int> MAEPANT, string MAEPACE, string MAEPREG, global::System.Nullable<int> MAEPAPO, global::System.Nullable<int> MAEP2PO, global::System.Nullable<int> BORR, global::System.Nullable<int> MAEPCLB, global::System.Nullable<int> MAEPADH, global::System.Nullable<int> MAEP16P, global::System.Nullable<int> MAEP24P, global::System.Nullable<int> MAEPDEC, global::System.Nullable<int> MAEPCTB, global::System.Nullable<int> MAEPRTE, global::System.Nullable<int> MAEP1RA, global::System.Nullable<int> MAEP2DA, global::System.Nullable<int> MAEPCSI, global::System.Nullable<int> MAEPPTA, global::System.Nullable<int> MAEPSAN, global::System.Nullable<int> MAEPACC, global::System.Nullable<System.DateTime> MAEPDES, global::System.Nullable<System.DateTime> MAEPHAS, global::System.Nullable<System.DateTime> MAEPUAC, bool MAEPWCO, bool MAEPWLI, bool MAEPFST) {
            // Nullable ints follow one rule: a present value is unwrapped and stored as a plain
            // int, while a missing value becomes DBNull.Value, the ADO.NET marker for SQL NULL.
            // For example, MAEPRUT = 12345 sets Parameters[0] to 12345, and MAEPRUT = null sets it
            // to DBNull. Whether the column accepts NULL is left to the database; a NOT NULL
            // column makes ExecuteNonQuery throw later, not this check.
            if ((MAEPRUT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((int)(MAEPRUT.Value));
            }
            else {
                // Writing DBNull explicitly matters because the command's parameters keep whatever
                // the previous call stored; without this branch, an earlier row's value would be
                // sent again for a missing one.
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Strings use a reference check instead: only null maps to DBNull, so an empty string
            // "" is sent as an empty string rather than as NULL. Lengths are not checked here; an
            // over-long value only surfaces when the command runs.
            if ((MAEPDIV == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(MAEPDIV));
            }
            // Parameters[2] receives MAEPCOD, the third argument; the index always equals the
            // argument's zero-based position in the list.
            if ((MAEPCOD.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((int)(MAEPCOD.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // Indexes 3 to 13 are a run of eleven string columns (MAEPRAS to MAEPRLN), each
            // following the same null-to-DBNull rule as MAEPDIV.
            if ((MAEPRAS == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(MAEPRAS));
            }
            if ((MAEPAPE == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(MAEPAPE));
            }
            // MAEPAPM at 5 sits right after MAEPAPE at 4. Swapping the two at a call site still
            // compiles, since both are strings, but writes each value into the other's column.
            if ((MAEPAPM == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(MAEPAPM));
            }
            if ((MAEPDIR == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(MAEPDIR));
            }
            if ((MAEPNUM == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(MAEPNUM));
            }
            if ((MAEPOFI == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(MAEPOFI));
            }
            if ((MAEPCOM == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(MAEPCOM));
            }
            if ((MAEPCIU == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(MAEPCIU));
            }
            if ((MAEPREL == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(MAEPREL));
            }
            if ((MAEPRLM == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(MAEPRLM));
            }
            if ((MAEPRLN == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(MAEPRLN));
            }
            // MAEPRRL at index 14 is an int in the middle of the string run, so it uses the
            // HasValue rule rather than a null comparison.
            if ((MAEPRRL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((int)(MAEPRRL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // Indexes 15 to 19 return to strings (MAEPDRL to MAEPFAX).
            if ((MAEPDRL == null)) {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(MAEPDRL));
            }
            if ((MAEPATS == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(MAEPATS));
            }
            if ((MAEPFON == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(MAEPFON));
            }
            if ((MAEPTEX == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(MAEPTEX));
            }
            if ((MAEPFAX == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(MAEPFAX));
            }
            // Indexes 20 to 34 hold fifteen plain bool flags. Being non-nullable, they are never
            // turned into DBNull: each insert writes an explicit true or false. A caller with no
            // opinion must still pass false, and these columns never receive NULL from this
            // method.
            this.Adapter.InsertCommand.Parameters[20].Value = ((bool)(MAEPSCO));
            this.Adapter.InsertCommand.Parameters[21].Value = ((bool)(MAEPSCT));
            this.Adapter.InsertCommand.Parameters[22].Value = ((bool)(MAEPSCP));
            this.Adapter.InsertCommand.Parameters[23].Value = ((bool)(MAEPSCV));
            this.Adapter.InsertCommand.Parameters[24].Value = ((bool)(MAEPSCC));
            this.Adapter.InsertCommand.Parameters[25].Value = ((bool)(MAEPSVV));
            this.Adapter.InsertCommand.Parameters[26].Value = ((bool)(MAEPSHH));
            this.Adapter.InsertCommand.Parameters[27].Value = ((bool)(MAEPSAF));
            this.Adapter.InsertCommand.Parameters[28].Value = ((bool)(MAEPSCN));
            this.Adapter.InsertCommand.Parameters[29].Value = ((bool)(MAEPSSS));
            this.Adapter.InsertCommand.Parameters[30].Value = ((bool)(MAEPSII));
            this.Adapter.InsertCommand.Parameters[31].Value = ((bool)(MAEPSBB));
            this.Adapter.InsertCommand.Parameters[32].Value = ((bool)(MAEPSRT));
            this.Adapter.InsertCommand.Parameters[33].Value = ((bool)(MAEPSFU));
            this.Adapter.InsertCommand.Parameters[34].Value = ((bool)(MAEPSFA));
            // MAEPSOO at index 35 is a lone string between the flag block and the ints that start
            // at 36.
            if ((MAEPSOO == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(MAEPSOO));
            }
            // Indexes 36 to 40 (MAEPCCA to MAEPPPM) are nullable ints using the HasValue rule.
            if ((MAEPCCA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((int)(MAEPCCA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((MAEPMUT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((int)(MAEPMUT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((MAEPADI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((int)(MAEPADI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((MAEPCOC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((int)(MAEPCOC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((MAEPPPM.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((int)(MAEPPPM.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            // MAEPFEC at 41 is the first nullable DateTime. The value is passed with its time part
            // and Kind as given; no time-zone conversion happens here.
            if ((MAEPFEC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((System.DateTime)(MAEPFEC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            // MAEPUSU and MAEPACT at 42 and 43 are strings; every argument from 44 up to 68 is a
            // nullable int.
            if ((MAEPUSU == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(MAEPUSU));
            }
            if ((MAEPACT == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(MAEPACT));
            }
            // From MAEPSUE at 44 to MAEPANT at 68 there are twenty-five nullable ints in a row. A
            // missing value in any of them is sent as NULL, not as 0, so code reading the table
            // has to tell NULL apart from zero.
            if ((MAEPSUE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((int)(MAEPSUE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((MAEPGRA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((int)(MAEPGRA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((MAEPHEX.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((int)(MAEPHEX.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((MAEPBON.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((int)(MAEPBON.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((MAEPOTI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((int)(MAEPOTI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((MAEPAFA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((int)(MAEPAFA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((MAEPCOL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((int)(MAEPCOL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((MAEPMOV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((int)(MAEPMOV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((MAEPONI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((int)(MAEPONI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((MAEPAFP.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((int)(MAEPAFP.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((MAEPISA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((int)(MAEPISA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((MAEPCCF.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((int)(MAEPCCF.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((MAEPMTL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((int)(MAEPMTL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            // For example, MAEPINP = 0 sets Parameters[57] to 0, while MAEPINP = null sets it to
            // DBNull, and the two end up different in the stored row.
            if ((MAEPINP.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((int)(MAEPINP.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((MAEPODE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((int)(MAEPODE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((MAEPIMU.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((int)(MAEPIMU.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((MAEPSXP.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((int)(MAEPSXP.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((MAEPVTA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[61].Value = ((int)(MAEPVTA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((MAEPPRO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((int)(MAEPPRO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((MAEPCTE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[63].Value = ((int)(MAEPCTE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((MAEPIVC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[64].Value = ((int)(MAEPIVC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((MAEPIVD.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[65].Value = ((int)(MAEPIVD.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((MAEPHXP.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[66].Value = ((int)(MAEPHXP.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((MAEP10P.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[67].Value = ((int)(MAEP10P.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((MAEPANT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[68].Value = ((int)(MAEPANT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            // MAEPACE and MAEPREG at 69 and 70 are the last string arguments; the remaining
            // columns are ints, DateTimes or bools.
            if ((MAEPACE == null)) {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = ((string)(MAEPACE));
            }
            if ((MAEPREG == null)) {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = ((string)(MAEPREG));
            }
            // Indexes 71 to 86 are sixteen more nullable ints.
            if ((MAEPAPO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[71].Value = ((int)(MAEPAPO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((MAEP2PO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[72].Value = ((int)(MAEP2PO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            // BORR at index 73 lacks the prefix the other arguments share, yet it is handled
            // exactly like them; its place in the list is what ties it to Parameters[73].
            if ((BORR.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[73].Value = ((int)(BORR.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((MAEPCLB.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[74].Value = ((int)(MAEPCLB.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((MAEPADH.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[75].Value = ((int)(MAEPADH.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((MAEP16P.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[76].Value = ((int)(MAEP16P.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((MAEP24P.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[77].Value = ((int)(MAEP24P.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            if ((MAEPDEC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[78].Value = ((int)(MAEPDEC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((MAEPCTB.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[79].Value = ((int)(MAEPCTB.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            if ((MAEPRTE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[80].Value = ((int)(MAEPRTE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((MAEP1RA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[81].Value = ((int)(MAEP1RA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            if ((MAEP2DA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[82].Value = ((int)(MAEP2DA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((MAEPCSI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[83].Value = ((int)(MAEPCSI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((MAEPPTA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[84].Value = ((int)(MAEPPTA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((MAEPSAN.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[85].Value = ((int)(MAEPSAN.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            if ((MAEPACC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[86].Value = ((int)(MAEPACC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            // Indexes 87 to 89 are three nullable DateTimes (MAEPDES, MAEPHAS, MAEPUAC). Each
            // missing one becomes NULL on its own, so nothing here requires MAEPDES to precede
            // MAEPHAS or both to be present together.
            if ((MAEPDES.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[87].Value = ((System.DateTime)(MAEPDES.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            // MAEPHAS and MAEPDES share a type, so exchanging them at a call site compiles and
            // silently stores each date in the other's column.
            if ((MAEPHAS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[88].Value = ((System.DateTime)(MAEPHAS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((MAEPUAC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[89].Value = ((System.DateTime)(MAEPUAC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            // The last three arguments, at 90 to 92, are again plain bools with no NULL case.
            // Parameters[92] is the final slot, so the command needs at least 93 parameters or
            // this indexing throws an out-of-range exception.
            this.Adapter.InsertCommand.Parameters[90].Value = ((bool)(MAEPWCO));
            this.Adapter.InsertCommand.Parameters[91].Value = ((bool)(MAEPWLI));
            this.Adapter.InsertCommand.Parameters[92].Value = ((bool)(MAEPFST));
            // The state is captured before anything changes so the finally block can tell whether
            // this method opened the connection itself and must close it again.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags value, so the test masks out the Open bit. Closed (0) &
            // Open (1) gives 0, which differs from Open, so the connection is opened; an already
            // open connection gives 1 and is left alone.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Opening happens before the try block, so if Open throws, nothing is executed and
                // the finally block does not run; the exception goes straight to the caller.
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery runs the insert once and returns the number of rows affected,
                // which becomes the method's result. A database error such as a NOT NULL or key
                // violation is thrown from here, and the finally block still runs.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed on entry is closed again. If the caller had
                // already opened it, for example to run several inserts on one open connection, it
                // stays open and the caller keeps control of it.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // returnValue is assigned only inside the try, so reaching this line means
            // ExecuteNonQuery completed; any exception would already have left the method through
            // the finally block.
            return returnValue;
        }
    }
}
