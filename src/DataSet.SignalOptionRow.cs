/*
 * Gives the SignalOptionTable row of a typed ADO.NET DataSet string-typed read/write properties,
 * adds event-argument classes and handler delegates for row-change notifications on the DataSet's
 * typed tables, and keeps all data in the underlying DataRow. Each property finds its cell through
 * a column object held by the row's tableSignalOptionTable field, and the Is…Null/Set…Null methods
 * use the same column objects. A getter casts the stored object to string and rethrows a failed
 * cast, including one on a DBNull cell, as StrongTypingException. A caller that may meet an unset
 * cell should therefore call the matching Is…Null method before reading. Each event-argument class
 * only carries a row and a DataRowAction to a handler whose delegate takes that class as its
 * second parameter.
 */
namespace CylaTo {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SignalOptionTableRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Reads and writes this row's LeadInDelay cell as a string. The cell is addressed by
            /// the column object from the table field, not by a name or index, so the property
            /// keeps working as long as that field points at the right column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string LeadInDelay {
                get {
                    try {
                        // The explicit cast succeeds only when the stored object is a string. A
                        // DBNull cell makes the cast throw InvalidCastException, which the catch
                        // below turns into a StrongTypingException.
                        return ((string)(this[this.tableSignalOptionTable.LeadInDelayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names the table and column, and the original
                        // InvalidCastException is kept as the inner exception. Example: after
                        // SetLeadInDelayNull(), reading LeadInDelay ends here, while
                        // IsLeadInDelayNull() returns true without throwing.
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'LeadInDelay\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    // Nothing is parsed or range-checked here. The string goes straight to the
                    // DataRow indexer, which raises the table's column-changing and column-changed
                    // events and stores the value.
                    this[this.tableSignalOptionTable.LeadInDelayColumn] = value;
                }
            }
            
            /// <summary>
            /// Works the same way as LeadInDelay, for the LeadOutDelay column. Code that may find
            /// this cell unset should call IsLeadOutDelayNull() first, because the getter throws
            /// rather than returning a placeholder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string LeadOutDelay {
                get {
                    try {
                        // An unset cell comes back from the indexer as DBNull, which cannot be
                        // cast to string. The read therefore ends in the exception below instead
                        // of yielding null or an empty string.
                        return ((string)(this[this.tableSignalOptionTable.LeadOutDelayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'LeadOutDelay\' 열의 값이 DBNull입니다.", e);
                    }
                }
                // Whatever string is given is stored as is. A later IsLeadOutDelayNull() returns
                // false once a non-null string has been written.
                set {
                    this[this.tableSignalOptionTable.LeadOutDelayColumn] = value;
                }
            }
            
            /// <summary>
            /// The value is kept and returned as text despite the Number in the name. "3" and "03"
            /// are therefore different stored values, and any numeric reading or range check is up
            /// to the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string LeadToneNumber {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.LeadToneNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Same wrapping as the other getters: the caller sees
                        // StrongTypingException naming LeadToneNumber, with the
                        // InvalidCastException inside.
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'LeadToneNumber\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSignalOptionTable.LeadToneNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to CallAlertNumber. The getter fails on a DBNull cell, and the setter
            /// stores any string without checks.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CallAlertNumber {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.CallAlertNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'CallAlertNumber\' 열의 값이 DBNull입니다.", e);
                    }
                }
                // Writing a string here after SetCallAlertNumberNull() replaces the DBNull, so
                // IsCallAlertNumberNull() returns false and the getter reads normally again.
                set {
                    this[this.tableSignalOptionTable.CallAlertNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// A time-like setting stored as text. The row checks neither format nor unit, so "abc"
            /// is accepted as readily as a number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string AutoResetTime {
                get {
                    try {
                        // Only InvalidCastException is caught. Other failures raised by the
                        // indexer, such as reading a row that has been deleted, pass through to
                        // the caller unchanged.
                        return ((string)(this[this.tableSignalOptionTable.AutoResetTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'AutoResetTime\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSignalOptionTable.AutoResetTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// String accessor for the AckResetCode cell. Reading throws StrongTypingException when
            /// the cell holds DBNull, so IsAckResetCodeNull() is the way to test it without an
            /// exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string AckResetCode {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.AckResetCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The inner exception still carries the cast failure, which helps tell a
                        // DBNull cell from a cell of another type. Both give this same message.
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'AckResetCode\' 열의 값이 DBNull입니다.", e);
                    }
                }
                // Assigning goes through the DataRow indexer. If the row is in an edit started
                // with BeginEdit, the new value stays a proposed value until the edit ends.
                set {
                    this[this.tableSignalOptionTable.AckResetCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Same getter and setter pattern for AckToCallCode. Every property in this class is
            /// typed string, so the same DBNull rule applies to each.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string AckToCallCode {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.AckToCallCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Reached when the AckToCallCode cell holds DBNull or any non-string
                        // object.
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'AckToCallCode\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSignalOptionTable.AckToCallCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Holds StandardType as free text. Any fixed set of allowed values is not enforced by
            /// this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string StandardType {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.StandardTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Reading an unset StandardType lands here. Check IsStandardTypeNull()
                        // before reading rows that may have been created without this value.
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'StandardType\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSignalOptionTable.StandardTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// String accessor for ToneLength. As with the other length and period settings, the
            /// row stores text, and conversion to a number is left to the code that uses it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ToneLength {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.ToneLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The table and column names in the message identify which of the many
                        // similar getters failed.
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'ToneLength\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSignalOptionTable.ToneLengthColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to RepeatTone. It reads and writes the same cell that
            /// IsRepeatToneNull() and SetRepeatToneNull() test and clear.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string RepeatTone {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.RepeatToneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'RepeatTone\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    // The value is written to the row's current version. Until the changes are
                    // accepted, DataRow keeps the earlier value available as the original version.
                    this[this.tableSignalOptionTable.RepeatToneColumn] = value;
                }
            }
            
            /// <summary>
            /// String accessor for GroupTone, with the same DBNull-to-StrongTypingException rule as
            /// the other getters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string GroupTone {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.GroupToneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'GroupTone\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSignalOptionTable.GroupToneColumn] = value;
                }
            }
            
            /// <summary>
            /// Holds GenerationPeriod as text. The row adds no unit or bounds check, so validation
            /// belongs to whoever writes the value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string GenerationPeriod {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.GenerationPeriodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Thrown for a DBNull GenerationPeriod cell. IsGenerationPeriodNull()
                        // gives the same answer without raising an exception.
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'GenerationPeriod\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSignalOptionTable.GenerationPeriodColumn] = value;
                }
            }
            
            /// <summary>
            /// The property, its column field PausePriodColumn and the helpers
            /// IsPausePriodNull/SetPausePriodNull all share the PausePriod spelling. Renaming one
            /// means renaming all of them and the table's column field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string PausePriod {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.PausePriodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'PausePriod\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    // Stores the given string in the PausePriod cell through the indexer, which
                    // raises the table's column-change events.
                    this[this.tableSignalOptionTable.PausePriodColumn] = value;
                }
            }
            
            /// <summary>
            /// String accessor for OpenCall. Flag-like settings such as this are also kept as text,
            /// so whether a value means on or off is decided by the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string OpenCall {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.OpenCallColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // An unset OpenCall cell makes this getter throw instead of returning a
                        // default.
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'OpenCall\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSignalOptionTable.OpenCallColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to the ACK cell. The property name matches the column field ACKColumn
            /// and the helpers IsACKNull/SetACKNull, so their spelling must stay the same across
            /// all of them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ACK {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.ACKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'ACK\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    // Stores the given string unchanged. Use SetACKNull() rather than this setter
                    // to make the cell DBNull.
                    this[this.tableSignalOptionTable.ACKColumn] = value;
                }
            }
            
            /// <summary>
            /// String accessor for AutoCallRepeat, following the same getter and setter pattern as
            /// the rest of the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string AutoCallRepeat {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.AutoCallRepeatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Raised when AutoCallRepeat holds DBNull. The InvalidCastException stays
                        // attached as the inner exception.
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'AutoCallRepeat\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSignalOptionTable.AutoCallRepeatColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes the ANI cell as text, using the column object ANIColumn from the
            /// table field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ANI {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.ANIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Thrown for a DBNull ANI cell. IsANINull() tests the same condition
                        // without throwing.
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'ANI\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSignalOptionTable.ANIColumn] = value;
                }
            }
            
            /// <summary>
            /// String accessor for AutoCall. The same column object also drives IsAutoCallNull()
            /// and SetAutoCallNull().
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string AutoCall {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.AutoCallColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'AutoCall\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    // Assignment raises the table's column-change events like any other cell
                    // write. A handler attached to those events sees this change before and after
                    // it is stored.
                    this[this.tableSignalOptionTable.AutoCallColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to AutoIdTx, stored as text with no format check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string AutoIdTx {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.AutoIdTxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Reached when AutoIdTx has no value or holds a non-string object.
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'AutoIdTx\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSignalOptionTable.AutoIdTxColumn] = value;
                }
            }
            
            /// <summary>
            /// String accessor for PostLeadTone. The getter fails on DBNull, so rows that may lack
            /// this setting need an IsPostLeadToneNull() check first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string PostLeadTone {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.PostLeadToneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'PostLeadTone\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSignalOptionTable.PostLeadToneColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes CallLcdLamp as text through CallLcdLampColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CallLcdLamp {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.CallLcdLampColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // A DBNull CallLcdLamp cell ends here as StrongTypingException.
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'CallLcdLamp\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSignalOptionTable.CallLcdLampColumn] = value;
                }
            }
            
            /// <summary>
            /// String accessor for AniPosition. The row does not check that the value fits any
            /// position range.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string AniPosition {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.AniPositionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'AniPosition\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    // Stores the string as given. A position is not validated against the ANI
                    // value or any other column.
                    this[this.tableSignalOptionTable.AniPositionColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to AniPer, following the same cast-and-wrap pattern as the other
            /// getters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string AniPer {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.AniPerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Thrown when AniPer is DBNull or holds a non-string object.
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'AniPer\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSignalOptionTable.AniPerColumn] = value;
                }
            }
            
            /// <summary>
            /// String accessor for Repeater, read and written through RepeaterColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Repeater {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.RepeaterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // An unset Repeater cell makes the read fail here. IsRepeaterNull() avoids
                        // the exception.
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'Repeater\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSignalOptionTable.RepeaterColumn] = value;
                }
            }
            
            /// <summary>
            /// Holds FirstToneLengthAdd as text. Any adding of this value to a tone length happens
            /// outside this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string FirstToneLengthAdd {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.FirstToneLengthAddColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Raised for a DBNull FirstToneLengthAdd cell, with the cast failure kept
                        // as the inner exception.
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'FirstToneLengthAdd\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSignalOptionTable.FirstToneLengthAddColumn] = value;
                }
            }
            
            /// <summary>
            /// The property, TranpondDelayColumn and the IsTranpondDelayNull/SetTranpondDelayNull
            /// helpers share this spelling. Code that looks the column up by name must use it
            /// exactly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string TranpondDelay {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.TranpondDelayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Thrown when TranpondDelay holds DBNull, like every other getter in this
                        // row.
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'TranpondDelay\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    // Stores the given delay text without conversion, through the same indexer the
                    // getter reads from.
                    this[this.tableSignalOptionTable.TranpondDelayColumn] = value;
                }
            }
            
            /// <summary>
            /// Tests the No column through DataRow.IsNull, which checks for DBNull without a cast,
            /// so it never raises StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNoNull() {
                return this.IsNull(this.tableSignalOptionTable.NoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetNoNull() {
                this[this.tableSignalOptionTable.NoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLeadInDelayNull() {
                return this.IsNull(this.tableSignalOptionTable.LeadInDelayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetLeadInDelayNull() {
                this[this.tableSignalOptionTable.LeadInDelayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLeadOutDelayNull() {
                return this.IsNull(this.tableSignalOptionTable.LeadOutDelayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetLeadOutDelayNull() {
                this[this.tableSignalOptionTable.LeadOutDelayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLeadToneNumberNull() {
                return this.IsNull(this.tableSignalOptionTable.LeadToneNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetLeadToneNumberNull() {
                this[this.tableSignalOptionTable.LeadToneNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCallAlertNumberNull() {
                return this.IsNull(this.tableSignalOptionTable.CallAlertNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCallAlertNumberNull() {
                this[this.tableSignalOptionTable.CallAlertNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAutoResetTimeNull() {
                return this.IsNull(this.tableSignalOptionTable.AutoResetTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAutoResetTimeNull() {
                this[this.tableSignalOptionTable.AutoResetTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAckResetCodeNull() {
                return this.IsNull(this.tableSignalOptionTable.AckResetCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAckResetCodeNull() {
                this[this.tableSignalOptionTable.AckResetCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAckToCallCodeNull() {
                return this.IsNull(this.tableSignalOptionTable.AckToCallCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAckToCallCodeNull() {
                this[this.tableSignalOptionTable.AckToCallCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsStandardTypeNull() {
                return this.IsNull(this.tableSignalOptionTable.StandardTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetStandardTypeNull() {
                this[this.tableSignalOptionTable.StandardTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsToneLengthNull() {
                return this.IsNull(this.tableSignalOptionTable.ToneLengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetToneLengthNull() {
                this[this.tableSignalOptionTable.ToneLengthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRepeatToneNull() {
                return this.IsNull(this.tableSignalOptionTable.RepeatToneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetRepeatToneNull() {
                this[this.tableSignalOptionTable.RepeatToneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsGroupToneNull() {
                return this.IsNull(this.tableSignalOptionTable.GroupToneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetGroupToneNull() {
                this[this.tableSignalOptionTable.GroupToneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsGenerationPeriodNull() {
                return this.IsNull(this.tableSignalOptionTable.GenerationPeriodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetGenerationPeriodNull() {
                this[this.tableSignalOptionTable.GenerationPeriodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPausePriodNull() {
                return this.IsNull(this.tableSignalOptionTable.PausePriodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPausePriodNull() {
                this[this.tableSignalOptionTable.PausePriodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOpenCallNull() {
                return this.IsNull(this.tableSignalOptionTable.OpenCallColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetOpenCallNull() {
                this[this.tableSignalOptionTable.OpenCallColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsACKNull() {
                return this.IsNull(this.tableSignalOptionTable.ACKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetACKNull() {
                this[this.tableSignalOptionTable.ACKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAutoCallRepeatNull() {
                return this.IsNull(this.tableSignalOptionTable.AutoCallRepeatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAutoCallRepeatNull() {
                this[this.tableSignalOptionTable.AutoCallRepeatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsANINull() {
                return this.IsNull(this.tableSignalOptionTable.ANIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetANINull() {
                this[this.tableSignalOptionTable.ANIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAutoCallNull() {
                return this.IsNull(this.tableSignalOptionTable.AutoCallColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAutoCallNull() {
                this[this.tableSignalOptionTable.AutoCallColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAutoIdTxNull() {
                return this.IsNull(this.tableSignalOptionTable.AutoIdTxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAutoIdTxNull() {
                this[this.tableSignalOptionTable.AutoIdTxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPostLeadToneNull() {
                return this.IsNull(this.tableSignalOptionTable.PostLeadToneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPostLeadToneNull() {
                this[this.tableSignalOptionTable.PostLeadToneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCallLcdLampNull() {
                return this.IsNull(this.tableSignalOptionTable.CallLcdLampColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCallLcdLampNull() {
                this[this.tableSignalOptionTable.CallLcdLampColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAniPositionNull() {
                return this.IsNull(this.tableSignalOptionTable.AniPositionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAniPositionNull() {
                this[this.tableSignalOptionTable.AniPositionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAniPerNull() {
                return this.IsNull(this.tableSignalOptionTable.AniPerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAniPerNull() {
                this[this.tableSignalOptionTable.AniPerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRepeaterNull() {
                return this.IsNull(this.tableSignalOptionTable.RepeaterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetRepeaterNull() {
                this[this.tableSignalOptionTable.RepeaterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFirstToneLengthAddNull() {
                return this.IsNull(this.tableSignalOptionTable.FirstToneLengthAddColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFirstToneLengthAddNull() {
                this[this.tableSignalOptionTable.FirstToneLengthAddColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTranpondDelayNull() {
                return this.IsNull(this.tableSignalOptionTable.TranpondDelayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTranpondDelayNull() {
                this[this.tableSignalOptionTable.TranpondDelayColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FrequencyTableRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The changed FrequencyTableRow, set once in the constructor and never reassigned.
            /// </summary>
            private FrequencyTableRow eventRow;

            /// <summary>
            /// What happened to the row, such as Add, Change or Delete, as a DataRowAction value.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores both arguments as given, with no null check, so handlers receive exactly what
            /// the raiser passed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public FrequencyTableRowChangeEvent(FrequencyTableRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Read-only access to the row. A handler can change the row's cells but cannot swap
            /// the row this argument refers to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public FrequencyTableRow Row {
                get {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// The action recorded at construction. Handlers can branch on it, for example to
            /// ignore Commit while reacting to Change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TuneTableRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The TuneTableRow this notification concerns, fixed at construction.
            /// </summary>
            private TuneTableRow eventRow;

            /// <summary>
            /// Kind of change applied to the row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Captures the row and action unchanged. This class has no other state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TuneTableRowChangeEvent(TuneTableRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Returns the stored TuneTableRow. There is no setter, so the value stays as
            /// constructed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TuneTableRow Row {
                get {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// Returns the stored DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EncoderTableRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The EncoderTableRow this notification concerns.
            /// </summary>
            private EncoderTableRow eventRow;

            /// <summary>
            /// DataRowAction describing the change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Keeps both values as passed, without validation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EncoderTableRowChangeEvent(EncoderTableRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Read-only view of the changed EncoderTableRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EncoderTableRow Row {
                get {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// Read-only view of the recorded action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DecoderTableRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The DecoderTableRow carried to handlers.
            /// </summary>
            private DecoderTableRow eventRow;

            /// <summary>
            /// Change kind carried alongside the row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores the row and action exactly as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DecoderTableRowChangeEvent(DecoderTableRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Returns the DecoderTableRow passed to the constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DecoderTableRow Row {
                get {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// Returns the DataRowAction passed to the constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class StatusCallRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The StatusCallRow this notification concerns.
            /// </summary>
            private StatusCallRow eventRow;

            /// <summary>
            /// DataRowAction describing what was done to the StatusCallRow.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Captures row and action. Neither can be changed afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public StatusCallRowChangeEvent(StatusCallRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Read-only access to the StatusCallRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public StatusCallRow Row {
                get {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// Read-only access to the action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SelcallTableRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The SelcallTableRow carried to handlers.
            /// </summary>
            private SelcallTableRow eventRow;

            /// <summary>
            /// Change kind for the SelcallTableRow.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores both values unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SelcallTableRowChangeEvent(SelcallTableRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Returns the stored SelcallTableRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SelcallTableRow Row {
                get {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// Returns the stored DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SignalOptionTableRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The typed SignalOptionTableRow defined above. Handlers can read its string
            /// properties directly, subject to the same DBNull rule.
            /// </summary>
            private SignalOptionTableRow eventRow;

            /// <summary>
            /// Change kind for the SignalOptionTableRow.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Keeps the row and action as passed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SignalOptionTableRowChangeEvent(SignalOptionTableRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Returns the SignalOptionTableRow. Reading its properties inside a handler still
            /// throws on DBNull cells, so check the Is…Null methods first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SignalOptionTableRow Row {
                get {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// Returns the recorded DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Handler shape for DecoderTableRow changes: the sender plus a DecoderTableRowChangeEvent
        /// carrying the row and action.
        /// </summary>
        public delegate void DecoderTableRowChangeEventHandler(object sender, DecoderTableRowChangeEvent e);
        
        /// <summary>
        /// Handler shape for EncoderTableRow changes, taking an EncoderTableRowChangeEvent.
        /// </summary>
        public delegate void EncoderTableRowChangeEventHandler(object sender, EncoderTableRowChangeEvent e);
        
        /// <summary>
        /// Handler shape for FrequencyTableRow changes, taking a FrequencyTableRowChangeEvent.
        /// </summary>
        public delegate void FrequencyTableRowChangeEventHandler(object sender, FrequencyTableRowChangeEvent e);
        
        /// <summary>
        /// Handler shape for SelcallTableRow changes, taking a SelcallTableRowChangeEvent.
        /// </summary>
        public delegate void SelcallTableRowChangeEventHandler(object sender, SelcallTableRowChangeEvent e);
        
        /// <summary>
        /// Handler shape for SignalOptionTableRow changes. Its argument exposes the typed row
        /// defined in this class.
        /// </summary>
        public delegate void SignalOptionTableRowChangeEventHandler(object sender, SignalOptionTableRowChangeEvent e);
        
        /// <summary>
        /// Handler shape for StatusCallRow changes, taking a StatusCallRowChangeEvent.
        /// </summary>
        public delegate void StatusCallRowChangeEventHandler(object sender, StatusCallRowChangeEvent e);
        
        /// <summary>
        /// Handler shape for TuneTableRow changes, taking a TuneTableRowChangeEvent.
        /// </summary>
        public delegate void TuneTableRowChangeEventHandler(object sender, TuneTableRowChangeEvent e);
    }
}
