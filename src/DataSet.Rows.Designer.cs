namespace CylaTo {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSet : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FrequencyTableRow : global::System.Data.DataRow {

            private FrequencyTableDataTable tableFrequencyTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FrequencyTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFrequencyTable = ((FrequencyTableDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ch {
                get {
                    return ((string)(this[this.tableFrequencyTable.ChColumn]));
                }
                set {
                    this[this.tableFrequencyTable.ChColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableFrequencyTable.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'FrequencyTable\' 테이블의 \'Name\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableFrequencyTable.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TxFreq {
                get {
                    try {
                        return ((string)(this[this.tableFrequencyTable.TxFreqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'FrequencyTable\' 테이블의 \'TxFreq\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableFrequencyTable.TxFreqColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TxTone {
                get {
                    try {
                        return ((string)(this[this.tableFrequencyTable.TxToneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'FrequencyTable\' 테이블의 \'TxTone\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableFrequencyTable.TxToneColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TxInvert {
                get {
                    try {
                        return ((string)(this[this.tableFrequencyTable.TxInvertColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'FrequencyTable\' 테이블의 \'TxInvert\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableFrequencyTable.TxInvertColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RxFreq {
                get {
                    try {
                        return ((string)(this[this.tableFrequencyTable.RxFreqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'FrequencyTable\' 테이블의 \'RxFreq\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableFrequencyTable.RxFreqColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RxTone {
                get {
                    try {
                        return ((string)(this[this.tableFrequencyTable.RxToneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'FrequencyTable\' 테이블의 \'RxTone\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableFrequencyTable.RxToneColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RxInvert {
                get {
                    try {
                        return ((string)(this[this.tableFrequencyTable.RxInvertColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'FrequencyTable\' 테이블의 \'RxInvert\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableFrequencyTable.RxInvertColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Shift {
                get {
                    try {
                        return ((string)(this[this.tableFrequencyTable.ShiftColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'FrequencyTable\' 테이블의 \'Shift\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableFrequencyTable.ShiftColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Scan {
                get {
                    try {
                        return ((string)(this[this.tableFrequencyTable.ScanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'FrequencyTable\' 테이블의 \'Scan\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableFrequencyTable.ScanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Selcall {
                get {
                    try {
                        return ((string)(this[this.tableFrequencyTable.SelcallColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'FrequencyTable\' 테이블의 \'Selcall\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableFrequencyTable.SelcallColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Band {
                get {
                    try {
                        return ((string)(this[this.tableFrequencyTable.BandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'FrequencyTable\' 테이블의 \'Band\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableFrequencyTable.BandColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Power {
                get {
                    try {
                        return ((string)(this[this.tableFrequencyTable.PowerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'FrequencyTable\' 테이블의 \'Power\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableFrequencyTable.PowerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Monitor {
                get {
                    try {
                        return ((string)(this[this.tableFrequencyTable.MonitorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'FrequencyTable\' 테이블의 \'Monitor\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableFrequencyTable.MonitorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Scramble {
                get {
                    try {
                        return ((string)(this[this.tableFrequencyTable.ScrambleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'FrequencyTable\' 테이블의 \'Scramble\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableFrequencyTable.ScrambleColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BCLO {
                get {
                    try {
                        return ((string)(this[this.tableFrequencyTable.BCLOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'FrequencyTable\' 테이블의 \'BCLO\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableFrequencyTable.BCLOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Compander {
                get {
                    try {
                        return ((string)(this[this.tableFrequencyTable.CompanderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'FrequencyTable\' 테이블의 \'Compander\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableFrequencyTable.CompanderColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int index {
                get {
                    return ((int)(this[this.tableFrequencyTable.indexColumn]));
                }
                set {
                    this[this.tableFrequencyTable.indexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableFrequencyTable.NameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableFrequencyTable.NameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTxFreqNull() {
                return this.IsNull(this.tableFrequencyTable.TxFreqColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTxFreqNull() {
                this[this.tableFrequencyTable.TxFreqColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTxToneNull() {
                return this.IsNull(this.tableFrequencyTable.TxToneColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTxToneNull() {
                this[this.tableFrequencyTable.TxToneColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTxInvertNull() {
                return this.IsNull(this.tableFrequencyTable.TxInvertColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTxInvertNull() {
                this[this.tableFrequencyTable.TxInvertColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxFreqNull() {
                return this.IsNull(this.tableFrequencyTable.RxFreqColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxFreqNull() {
                this[this.tableFrequencyTable.RxFreqColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxToneNull() {
                return this.IsNull(this.tableFrequencyTable.RxToneColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxToneNull() {
                this[this.tableFrequencyTable.RxToneColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxInvertNull() {
                return this.IsNull(this.tableFrequencyTable.RxInvertColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxInvertNull() {
                this[this.tableFrequencyTable.RxInvertColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShiftNull() {
                return this.IsNull(this.tableFrequencyTable.ShiftColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShiftNull() {
                this[this.tableFrequencyTable.ShiftColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScanNull() {
                return this.IsNull(this.tableFrequencyTable.ScanColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScanNull() {
                this[this.tableFrequencyTable.ScanColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSelcallNull() {
                return this.IsNull(this.tableFrequencyTable.SelcallColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSelcallNull() {
                this[this.tableFrequencyTable.SelcallColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBandNull() {
                return this.IsNull(this.tableFrequencyTable.BandColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBandNull() {
                this[this.tableFrequencyTable.BandColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPowerNull() {
                return this.IsNull(this.tableFrequencyTable.PowerColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPowerNull() {
                this[this.tableFrequencyTable.PowerColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonitorNull() {
                return this.IsNull(this.tableFrequencyTable.MonitorColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonitorNull() {
                this[this.tableFrequencyTable.MonitorColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScrambleNull() {
                return this.IsNull(this.tableFrequencyTable.ScrambleColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScrambleNull() {
                this[this.tableFrequencyTable.ScrambleColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBCLONull() {
                return this.IsNull(this.tableFrequencyTable.BCLOColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBCLONull() {
                this[this.tableFrequencyTable.BCLOColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompanderNull() {
                return this.IsNull(this.tableFrequencyTable.CompanderColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompanderNull() {
                this[this.tableFrequencyTable.CompanderColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TuneTableRow : global::System.Data.DataRow {

            private TuneTableDataTable tableTuneTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TuneTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTuneTable = ((TuneTableDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ch {
                get {
                    return ((string)(this[this.tableTuneTable.ChColumn]));
                }
                set {
                    this[this.tableTuneTable.ChColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Start {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.StartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'Start\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.StartColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string End {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.EndColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'End\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.EndColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LowPower {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.LowPowerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'LowPower\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.LowPowerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MidPower {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.MidPowerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'MidPower\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.MidPowerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HighPower {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.HighPowerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'HighPower\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.HighPowerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RxBPF {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.RxBPFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'RxBPF\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.RxBPFColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SQOffsetN {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.SQOffsetNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'SQOffsetN\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.SQOffsetNColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SQOffsetW {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.SQOffsetWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'SQOffsetW\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.SQOffsetWColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CTC0 {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.CTC0Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'CTC0\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.CTC0Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CTC1 {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.CTC1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'CTC1\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.CTC1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CTC2 {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.CTC2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'CTC2\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.CTC2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CTC3 {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.CTC3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'CTC3\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.CTC3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CTC4 {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.CTC4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'CTC4\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.CTC4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CTC5 {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.CTC5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'CTC5\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.CTC5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CTC6 {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.CTC6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'CTC6\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.CTC6Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CTC7 {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.CTC7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'CTC7\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.CTC7Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DCS {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.DCSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'DCS\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.DCSColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RxAudioOffset {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.RxAudioOffsetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'RxAudioOffset\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.RxAudioOffsetColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TxAudioMOD {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.TxAudioMODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'TxAudioMOD\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.TxAudioMODColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RxPllPort {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.RxPllPortColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'RxPllPort\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.RxPllPortColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TxPllPort {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.TxPllPortColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'TxPllPort\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.TxPllPortColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RxBandPort {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.RxBandPortColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'RxBandPort\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.RxBandPortColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TxBandPort {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.TxBandPortColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'TxBandPort\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.TxBandPortColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TxBPF {
                get {
                    try {
                        return ((string)(this[this.tableTuneTable.TxBPFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TuneTable\' 테이블의 \'TxBPF\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTuneTable.TxBPFColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartNull() {
                return this.IsNull(this.tableTuneTable.StartColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartNull() {
                this[this.tableTuneTable.StartColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndNull() {
                return this.IsNull(this.tableTuneTable.EndColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndNull() {
                this[this.tableTuneTable.EndColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLowPowerNull() {
                return this.IsNull(this.tableTuneTable.LowPowerColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLowPowerNull() {
                this[this.tableTuneTable.LowPowerColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMidPowerNull() {
                return this.IsNull(this.tableTuneTable.MidPowerColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMidPowerNull() {
                this[this.tableTuneTable.MidPowerColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHighPowerNull() {
                return this.IsNull(this.tableTuneTable.HighPowerColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHighPowerNull() {
                this[this.tableTuneTable.HighPowerColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxBPFNull() {
                return this.IsNull(this.tableTuneTable.RxBPFColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxBPFNull() {
                this[this.tableTuneTable.RxBPFColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSQOffsetNNull() {
                return this.IsNull(this.tableTuneTable.SQOffsetNColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSQOffsetNNull() {
                this[this.tableTuneTable.SQOffsetNColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSQOffsetWNull() {
                return this.IsNull(this.tableTuneTable.SQOffsetWColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSQOffsetWNull() {
                this[this.tableTuneTable.SQOffsetWColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCTC0Null() {
                return this.IsNull(this.tableTuneTable.CTC0Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCTC0Null() {
                this[this.tableTuneTable.CTC0Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCTC1Null() {
                return this.IsNull(this.tableTuneTable.CTC1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCTC1Null() {
                this[this.tableTuneTable.CTC1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCTC2Null() {
                return this.IsNull(this.tableTuneTable.CTC2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCTC2Null() {
                this[this.tableTuneTable.CTC2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCTC3Null() {
                return this.IsNull(this.tableTuneTable.CTC3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCTC3Null() {
                this[this.tableTuneTable.CTC3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCTC4Null() {
                return this.IsNull(this.tableTuneTable.CTC4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCTC4Null() {
                this[this.tableTuneTable.CTC4Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCTC5Null() {
                return this.IsNull(this.tableTuneTable.CTC5Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCTC5Null() {
                this[this.tableTuneTable.CTC5Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCTC6Null() {
                return this.IsNull(this.tableTuneTable.CTC6Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCTC6Null() {
                this[this.tableTuneTable.CTC6Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCTC7Null() {
                return this.IsNull(this.tableTuneTable.CTC7Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCTC7Null() {
                this[this.tableTuneTable.CTC7Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDCSNull() {
                return this.IsNull(this.tableTuneTable.DCSColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDCSNull() {
                this[this.tableTuneTable.DCSColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxAudioOffsetNull() {
                return this.IsNull(this.tableTuneTable.RxAudioOffsetColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxAudioOffsetNull() {
                this[this.tableTuneTable.RxAudioOffsetColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTxAudioMODNull() {
                return this.IsNull(this.tableTuneTable.TxAudioMODColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTxAudioMODNull() {
                this[this.tableTuneTable.TxAudioMODColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxPllPortNull() {
                return this.IsNull(this.tableTuneTable.RxPllPortColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxPllPortNull() {
                this[this.tableTuneTable.RxPllPortColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTxPllPortNull() {
                return this.IsNull(this.tableTuneTable.TxPllPortColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTxPllPortNull() {
                this[this.tableTuneTable.TxPllPortColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxBandPortNull() {
                return this.IsNull(this.tableTuneTable.RxBandPortColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxBandPortNull() {
                this[this.tableTuneTable.RxBandPortColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTxBandPortNull() {
                return this.IsNull(this.tableTuneTable.TxBandPortColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTxBandPortNull() {
                this[this.tableTuneTable.TxBandPortColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTxBPFNull() {
                return this.IsNull(this.tableTuneTable.TxBPFColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTxBPFNull() {
                this[this.tableTuneTable.TxBPFColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EncoderTableRow : global::System.Data.DataRow {

            private EncoderTableDataTable tableEncoderTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EncoderTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEncoderTable = ((EncoderTableDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string No {
                get {
                    try {
                        return ((string)(this[this.tableEncoderTable.NoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'EncoderTable\' 테이블의 \'No\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableEncoderTable.NoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EncoderTable {
                get {
                    try {
                        return ((string)(this[this.tableEncoderTable.EncoderTableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'EncoderTable\' 테이블의 \'EncoderTable\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableEncoderTable.EncoderTableColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EncoderAlias {
                get {
                    try {
                        return ((string)(this[this.tableEncoderTable.EncoderAliasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'EncoderTable\' 테이블의 \'EncoderAlias\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableEncoderTable.EncoderAliasColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContactList {
                get {
                    try {
                        return ((string)(this[this.tableEncoderTable.ContactListColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'EncoderTable\' 테이블의 \'ContactList\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableEncoderTable.ContactListColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoNull() {
                return this.IsNull(this.tableEncoderTable.NoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoNull() {
                this[this.tableEncoderTable.NoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEncoderTableNull() {
                return this.IsNull(this.tableEncoderTable.EncoderTableColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEncoderTableNull() {
                this[this.tableEncoderTable.EncoderTableColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEncoderAliasNull() {
                return this.IsNull(this.tableEncoderTable.EncoderAliasColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEncoderAliasNull() {
                this[this.tableEncoderTable.EncoderAliasColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactListNull() {
                return this.IsNull(this.tableEncoderTable.ContactListColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactListNull() {
                this[this.tableEncoderTable.ContactListColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
