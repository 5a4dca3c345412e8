#pragma warning disable 1591

namespace CylaTo {
    
    
    public partial class DataSet : global::System.Data.DataSet {
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class FrequencyTableDataTable : global::System.Data.TypedTableBase<FrequencyTableRow> {
            private global::System.Data.DataColumn columnCh;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnTxFreq;
            
            private global::System.Data.DataColumn columnTxTone;
            
            private global::System.Data.DataColumn columnTxInvert;
            
            private global::System.Data.DataColumn columnRxFreq;
            
            private global::System.Data.DataColumn columnRxTone;
            
            private global::System.Data.DataColumn columnRxInvert;
            
            private global::System.Data.DataColumn columnShift;
            
            private global::System.Data.DataColumn columnScan;
            
            private global::System.Data.DataColumn columnSelcall;
            
            private global::System.Data.DataColumn columnBand;
            
            private global::System.Data.DataColumn columnPower;
            
            private global::System.Data.DataColumn columnMonitor;
            
            private global::System.Data.DataColumn columnScramble;
            
            private global::System.Data.DataColumn columnBCLO;
            
            private global::System.Data.DataColumn columnCompander;
            
            private global::System.Data.DataColumn columnindex;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FrequencyTableDataTable() {
                this.TableName = "FrequencyTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FrequencyTableDataTable(global::System.Data.DataTable table) {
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
            protected FrequencyTableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChColumn {
                get {
                    return this.columnCh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TxFreqColumn {
                get {
                    return this.columnTxFreq;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TxToneColumn {
                get {
                    return this.columnTxTone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TxInvertColumn {
                get {
                    return this.columnTxInvert;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RxFreqColumn {
                get {
                    return this.columnRxFreq;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RxToneColumn {
                get {
                    return this.columnRxTone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RxInvertColumn {
                get {
                    return this.columnRxInvert;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShiftColumn {
                get {
                    return this.columnShift;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScanColumn {
                get {
                    return this.columnScan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SelcallColumn {
                get {
                    return this.columnSelcall;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BandColumn {
                get {
                    return this.columnBand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PowerColumn {
                get {
                    return this.columnPower;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MonitorColumn {
                get {
                    return this.columnMonitor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScrambleColumn {
                get {
                    return this.columnScramble;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BCLOColumn {
                get {
                    return this.columnBCLO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CompanderColumn {
                get {
                    return this.columnCompander;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn indexColumn {
                get {
                    return this.columnindex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FrequencyTableRow this[int index] {
                get {
                    return ((FrequencyTableRow)(this.Rows[index]));
                }
            }
            
            public event FrequencyTableRowChangeEventHandler FrequencyTableRowChanging;
            
            public event FrequencyTableRowChangeEventHandler FrequencyTableRowChanged;
            
            public event FrequencyTableRowChangeEventHandler FrequencyTableRowDeleting;
            
            public event FrequencyTableRowChangeEventHandler FrequencyTableRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddFrequencyTableRow(FrequencyTableRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FrequencyTableRow AddFrequencyTableRow(string Ch, string Name, string TxFreq, string TxTone, string TxInvert, string RxFreq, string RxTone, string RxInvert, string Shift, string Scan, string Selcall, string Band, string Power, string Monitor, string Scramble, string BCLO, string Compander) {
                FrequencyTableRow rowFrequencyTableRow = ((FrequencyTableRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Ch,
                        Name,
                        TxFreq,
                        TxTone,
                        TxInvert,
                        RxFreq,
                        RxTone,
                        RxInvert,
                        Shift,
                        Scan,
                        Selcall,
                        Band,
                        Power,
                        Monitor,
                        Scramble,
                        BCLO,
                        Compander,
                        null};
                rowFrequencyTableRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFrequencyTableRow);
                return rowFrequencyTableRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FrequencyTableRow AddFrequencyTableRow(string Ch, string Name, string TxFreq, string TxTone, string TxInvert, string RxFreq, string RxTone, string RxInvert, string Scan, string Selcall, string Band, string Power, string Monitor, string Scramble) {
                FrequencyTableRow rowFrequencyTableRow = ((FrequencyTableRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Ch,
                        Name,
                        TxFreq,
                        TxTone,
                        TxInvert,
                        RxFreq,
                        RxTone,
                        RxInvert,
                        null,
                        Scan,
                        Selcall,
                        Band,
                        Power,
                        Monitor,
                        Scramble,
                        null,
                        null,
                        null};
                rowFrequencyTableRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFrequencyTableRow);
                return rowFrequencyTableRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FrequencyTableRow FindByindex(int index) {
                return ((FrequencyTableRow)(this.Rows.Find(new object[] {
                            index})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                FrequencyTableDataTable cln = ((FrequencyTableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FrequencyTableDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCh = base.Columns["Ch"];
                this.columnName = base.Columns["Name"];
                this.columnTxFreq = base.Columns["TxFreq"];
                this.columnTxTone = base.Columns["TxTone"];
                this.columnTxInvert = base.Columns["TxInvert"];
                this.columnRxFreq = base.Columns["RxFreq"];
                this.columnRxTone = base.Columns["RxTone"];
                this.columnRxInvert = base.Columns["RxInvert"];
                this.columnShift = base.Columns["Shift"];
                this.columnScan = base.Columns["Scan"];
                this.columnSelcall = base.Columns["Selcall"];
                this.columnBand = base.Columns["Band"];
                this.columnPower = base.Columns["Power"];
                this.columnMonitor = base.Columns["Monitor"];
                this.columnScramble = base.Columns["Scramble"];
                this.columnBCLO = base.Columns["BCLO"];
                this.columnCompander = base.Columns["Compander"];
                this.columnindex = base.Columns["index"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCh = new global::System.Data.DataColumn("Ch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCh);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnTxFreq = new global::System.Data.DataColumn("TxFreq", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxFreq);
                this.columnTxTone = new global::System.Data.DataColumn("TxTone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxTone);
                this.columnTxInvert = new global::System.Data.DataColumn("TxInvert", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxInvert);
                this.columnRxFreq = new global::System.Data.DataColumn("RxFreq", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxFreq);
                this.columnRxTone = new global::System.Data.DataColumn("RxTone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxTone);
                this.columnRxInvert = new global::System.Data.DataColumn("RxInvert", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxInvert);
                this.columnShift = new global::System.Data.DataColumn("Shift", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShift);
                this.columnScan = new global::System.Data.DataColumn("Scan", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScan);
                this.columnSelcall = new global::System.Data.DataColumn("Selcall", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelcall);
                this.columnBand = new global::System.Data.DataColumn("Band", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBand);
                this.columnPower = new global::System.Data.DataColumn("Power", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPower);
                this.columnMonitor = new global::System.Data.DataColumn("Monitor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonitor);
                this.columnScramble = new global::System.Data.DataColumn("Scramble", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScramble);
                this.columnBCLO = new global::System.Data.DataColumn("BCLO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBCLO);
                this.columnCompander = new global::System.Data.DataColumn("Compander", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompander);
                this.columnindex = new global::System.Data.DataColumn("index", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindex);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnindex}, true));
                this.columnCh.AllowDBNull = false;
                this.columnindex.AutoIncrement = true;
                this.columnindex.AutoIncrementSeed = -1;
                this.columnindex.AutoIncrementStep = -1;
                this.columnindex.AllowDBNull = false;
                this.columnindex.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FrequencyTableRow NewFrequencyTableRow() {
                return ((FrequencyTableRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FrequencyTableRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(FrequencyTableRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.FrequencyTableRowChanged != null)) {
                    this.FrequencyTableRowChanged(this, new FrequencyTableRowChangeEvent(((FrequencyTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.FrequencyTableRowChanging != null)) {
                    this.FrequencyTableRowChanging(this, new FrequencyTableRowChangeEvent(((FrequencyTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.FrequencyTableRowDeleted != null)) {
                    this.FrequencyTableRowDeleted(this, new FrequencyTableRowChangeEvent(((FrequencyTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.FrequencyTableRowDeleting != null)) {
                    this.FrequencyTableRowDeleting(this, new FrequencyTableRowChangeEvent(((FrequencyTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveFrequencyTableRow(FrequencyTableRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataSet ds = new DataSet();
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
                attribute2.FixedValue = "FrequencyTableDataTable";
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

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TuneTableDataTable : global::System.Data.TypedTableBase<TuneTableRow> {
            private global::System.Data.DataColumn columnCh;
            
            private global::System.Data.DataColumn columnStart;
            
            private global::System.Data.DataColumn columnEnd;
            
            private global::System.Data.DataColumn columnLowPower;
            
            private global::System.Data.DataColumn columnMidPower;
            
            private global::System.Data.DataColumn columnHighPower;
            
            private global::System.Data.DataColumn columnRxBPF;
            
            private global::System.Data.DataColumn columnSQOffsetN;
            
            private global::System.Data.DataColumn columnSQOffsetW;
            
            private global::System.Data.DataColumn columnCTC0;

            private global::System.Data.DataColumn columnCTC1;
            
            private global::System.Data.DataColumn columnCTC2;
            
            private global::System.Data.DataColumn columnCTC3;
            
            private global::System.Data.DataColumn columnCTC4;
            
            private global::System.Data.DataColumn columnCTC5;
            
            private global::System.Data.DataColumn columnCTC6;
            
            private global::System.Data.DataColumn columnCTC7;
            
            private global::System.Data.DataColumn columnDCS;
            
            private global::System.Data.DataColumn columnRxAudioOffset;
            
            private global::System.Data.DataColumn columnTxAudioMOD;
            
            private global::System.Data.DataColumn columnRxPllPort;
            
            private global::System.Data.DataColumn columnTxPllPort;
            
            private global::System.Data.DataColumn columnRxBandPort;
            
            private global::System.Data.DataColumn columnTxBandPort;

            private global::System.Data.DataColumn columnTxBPF;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TuneTableDataTable() {
                this.TableName = "TuneTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TuneTableDataTable(global::System.Data.DataTable table) {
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
            protected TuneTableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChColumn {
                get {
                    return this.columnCh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartColumn {
                get {
                    return this.columnStart;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndColumn {
                get {
                    return this.columnEnd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LowPowerColumn {
                get {
                    return this.columnLowPower;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MidPowerColumn {
                get {
                    return this.columnMidPower;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HighPowerColumn {
                get {
                    return this.columnHighPower;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RxBPFColumn {
                get {
                    return this.columnRxBPF;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SQOffsetNColumn {
                get {
                    return this.columnSQOffsetN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SQOffsetWColumn {
                get {
                    return this.columnSQOffsetW;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CTC0Column {
                get {
                    return this.columnCTC0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CTC1Column {
                get {
                    return this.columnCTC1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CTC2Column {
                get {
                    return this.columnCTC2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CTC3Column {
                get {
                    return this.columnCTC3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CTC4Column {
                get {
                    return this.columnCTC4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CTC5Column {
                get {
                    return this.columnCTC5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CTC6Column {
                get {
                    return this.columnCTC6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CTC7Column {
                get {
                    return this.columnCTC7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DCSColumn {
                get {
                    return this.columnDCS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RxAudioOffsetColumn {
                get {
                    return this.columnRxAudioOffset;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TxAudioMODColumn {
                get {
                    return this.columnTxAudioMOD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RxPllPortColumn {
                get {
                    return this.columnRxPllPort;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TxPllPortColumn {
                get {
                    return this.columnTxPllPort;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RxBandPortColumn {
                get {
                    return this.columnRxBandPort;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TxBandPortColumn {
                get {
                    return this.columnTxBandPort;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TxBPFColumn {
                get {
                    return this.columnTxBPF;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TuneTableRow this[int index] {
                get {
                    return ((TuneTableRow)(this.Rows[index]));
                }
            }
            
            public event TuneTableRowChangeEventHandler TuneTableRowChanging;
            
            public event TuneTableRowChangeEventHandler TuneTableRowChanged;
            
            public event TuneTableRowChangeEventHandler TuneTableRowDeleting;
            
            public event TuneTableRowChangeEventHandler TuneTableRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTuneTableRow(TuneTableRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TuneTableRow AddTuneTableRow(string Ch, string Start, string End, string LowPower, string MidPower, string HighPower, string RxBPF, string SQOffsetN, string SQOffsetW, string CTC0, string CTC1, string CTC2, string CTC3, string CTC4, string CTC5, string CTC6, string CTC7, string DCS, string RxAudioOffset, string TxAudioMOD, string RxPllPort, string TxPllPort, string RxBandPort, string TxBandPort, string TxBPF) {
                TuneTableRow rowTuneTableRow = ((TuneTableRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Ch,
                        Start,
                        End,
                        LowPower,
                        MidPower,
                        HighPower,
                        RxBPF,
                        SQOffsetN,
                        SQOffsetW,
                        CTC0,
                        CTC1,
                        CTC2,
                        CTC3,
                        CTC4,
                        CTC5,
                        CTC6,
                        CTC7,
                        DCS,
                        RxAudioOffset,
                        TxAudioMOD,
                        RxPllPort,
                        TxPllPort,
                        RxBandPort,
                        TxBandPort,
                        TxBPF};
                rowTuneTableRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTuneTableRow);
                return rowTuneTableRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TuneTableDataTable cln = ((TuneTableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TuneTableDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCh = base.Columns["Ch"];
                this.columnStart = base.Columns["Start"];
                this.columnEnd = base.Columns["End"];
                this.columnLowPower = base.Columns["LowPower"];
                this.columnMidPower = base.Columns["MidPower"];
                this.columnHighPower = base.Columns["HighPower"];
                this.columnRxBPF = base.Columns["RxBPF"];
                this.columnSQOffsetN = base.Columns["SQOffsetN"];
                this.columnSQOffsetW = base.Columns["SQOffsetW"];
                this.columnCTC0 = base.Columns["CTC0"];
                this.columnCTC1 = base.Columns["CTC1"];
                this.columnCTC2 = base.Columns["CTC2"];
                this.columnCTC3 = base.Columns["CTC3"];
                this.columnCTC4 = base.Columns["CTC4"];
                this.columnCTC5 = base.Columns["CTC5"];
                this.columnCTC6 = base.Columns["CTC6"];
                this.columnCTC7 = base.Columns["CTC7"];
                this.columnDCS = base.Columns["DCS"];
                this.columnRxAudioOffset = base.Columns["RxAudioOffset"];
                this.columnTxAudioMOD = base.Columns["TxAudioMOD"];
                this.columnRxPllPort = base.Columns["RxPllPort"];
                this.columnTxPllPort = base.Columns["TxPllPort"];
                this.columnRxBandPort = base.Columns["RxBandPort"];
                this.columnTxBandPort = base.Columns["TxBandPort"];
                this.columnTxBPF = base.Columns["TxBPF"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCh = new global::System.Data.DataColumn("Ch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCh);
                this.columnStart = new global::System.Data.DataColumn("Start", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStart);
                this.columnEnd = new global::System.Data.DataColumn("End", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnd);
                this.columnLowPower = new global::System.Data.DataColumn("LowPower", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLowPower);
                this.columnMidPower = new global::System.Data.DataColumn("MidPower", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMidPower);
                this.columnHighPower = new global::System.Data.DataColumn("HighPower", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHighPower);
                this.columnRxBPF = new global::System.Data.DataColumn("RxBPF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxBPF);
                this.columnSQOffsetN = new global::System.Data.DataColumn("SQOffsetN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSQOffsetN);
                this.columnSQOffsetW = new global::System.Data.DataColumn("SQOffsetW", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSQOffsetW);
                this.columnCTC0 = new global::System.Data.DataColumn("CTC0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCTC0);
                this.columnCTC1 = new global::System.Data.DataColumn("CTC1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCTC1);
                this.columnCTC2 = new global::System.Data.DataColumn("CTC2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCTC2);
                this.columnCTC3 = new global::System.Data.DataColumn("CTC3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCTC3);
                this.columnCTC4 = new global::System.Data.DataColumn("CTC4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCTC4);
                this.columnCTC5 = new global::System.Data.DataColumn("CTC5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCTC5);
                this.columnCTC6 = new global::System.Data.DataColumn("CTC6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCTC6);
                this.columnCTC7 = new global::System.Data.DataColumn("CTC7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCTC7);
                this.columnDCS = new global::System.Data.DataColumn("DCS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDCS);
                this.columnRxAudioOffset = new global::System.Data.DataColumn("RxAudioOffset", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxAudioOffset);
                this.columnTxAudioMOD = new global::System.Data.DataColumn("TxAudioMOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxAudioMOD);
                this.columnRxPllPort = new global::System.Data.DataColumn("RxPllPort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxPllPort);
                this.columnTxPllPort = new global::System.Data.DataColumn("TxPllPort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxPllPort);
                this.columnRxBandPort = new global::System.Data.DataColumn("RxBandPort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxBandPort);
                this.columnTxBandPort = new global::System.Data.DataColumn("TxBandPort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxBandPort);
                this.columnTxBPF = new global::System.Data.DataColumn("TxBPF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxBPF);
                this.columnCh.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TuneTableRow NewTuneTableRow() {
                return ((TuneTableRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TuneTableRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TuneTableRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TuneTableRowChanged != null)) {
                    this.TuneTableRowChanged(this, new TuneTableRowChangeEvent(((TuneTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TuneTableRowChanging != null)) {
                    this.TuneTableRowChanging(this, new TuneTableRowChangeEvent(((TuneTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TuneTableRowDeleted != null)) {
                    this.TuneTableRowDeleted(this, new TuneTableRowChangeEvent(((TuneTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TuneTableRowDeleting != null)) {
                    this.TuneTableRowDeleting(this, new TuneTableRowChangeEvent(((TuneTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTuneTableRow(TuneTableRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataSet ds = new DataSet();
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
                attribute2.FixedValue = "TuneTableDataTable";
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

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class EncoderTableDataTable : global::System.Data.TypedTableBase<EncoderTableRow> {
            private global::System.Data.DataColumn columnNo;
            
            private global::System.Data.DataColumn columnEncoderTable;
            
            private global::System.Data.DataColumn columnEncoderAlias;
            
            private global::System.Data.DataColumn columnContactList;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EncoderTableDataTable() {
                this.TableName = "EncoderTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EncoderTableDataTable(global::System.Data.DataTable table) {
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
            protected EncoderTableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoColumn {
                get {
                    return this.columnNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EncoderTableColumn {
                get {
                    return this.columnEncoderTable;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EncoderAliasColumn {
                get {
                    return this.columnEncoderAlias;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContactListColumn {
                get {
                    return this.columnContactList;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EncoderTableRow this[int index] {
                get {
                    return ((EncoderTableRow)(this.Rows[index]));
                }
            }
            
            public event EncoderTableRowChangeEventHandler EncoderTableRowChanging;
            
            public event EncoderTableRowChangeEventHandler EncoderTableRowChanged;
            
            public event EncoderTableRowChangeEventHandler EncoderTableRowDeleting;
            
            public event EncoderTableRowChangeEventHandler EncoderTableRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddEncoderTableRow(EncoderTableRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EncoderTableRow AddEncoderTableRow(string No, string EncoderTable, string EncoderAlias, string ContactList) {
                EncoderTableRow rowEncoderTableRow = ((EncoderTableRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        No,
                        EncoderTable,
                        EncoderAlias,
                        ContactList};
                rowEncoderTableRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowEncoderTableRow);
                return rowEncoderTableRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                EncoderTableDataTable cln = ((EncoderTableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EncoderTableDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnNo = base.Columns["No"];
                this.columnEncoderTable = base.Columns["EncoderTable"];
                this.columnEncoderAlias = base.Columns["EncoderAlias"];
                this.columnContactList = base.Columns["ContactList"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnNo = new global::System.Data.DataColumn("No", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNo);
                this.columnEncoderTable = new global::System.Data.DataColumn("EncoderTable", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEncoderTable);
                this.columnEncoderAlias = new global::System.Data.DataColumn("EncoderAlias", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEncoderAlias);
                this.columnContactList = new global::System.Data.DataColumn("ContactList", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactList);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EncoderTableRow NewEncoderTableRow() {
                return ((EncoderTableRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EncoderTableRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EncoderTableRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.EncoderTableRowChanged != null)) {
                    this.EncoderTableRowChanged(this, new EncoderTableRowChangeEvent(((EncoderTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.EncoderTableRowChanging != null)) {
                    this.EncoderTableRowChanging(this, new EncoderTableRowChangeEvent(((EncoderTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.EncoderTableRowDeleted != null)) {
                    this.EncoderTableRowDeleted(this, new EncoderTableRowChangeEvent(((EncoderTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.EncoderTableRowDeleting != null)) {
                    this.EncoderTableRowDeleting(this, new EncoderTableRowChangeEvent(((EncoderTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveEncoderTableRow(EncoderTableRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataSet ds = new DataSet();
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
                attribute2.FixedValue = "EncoderTableDataTable";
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

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class DecoderTableDataTable : global::System.Data.TypedTableBase<DecoderTableRow> {
            private global::System.Data.DataColumn columnNo;
            
            private global::System.Data.DataColumn columnTableNumber;
            
            private global::System.Data.DataColumn columnDecoderNumber;
            
            private global::System.Data.DataColumn columnAlias;
            
            private global::System.Data.DataColumn columnDecodeType;
            
            private global::System.Data.DataColumn columnAlertType;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DecoderTableDataTable() {
                this.TableName = "DecoderTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DecoderTableDataTable(global::System.Data.DataTable table) {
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
            protected DecoderTableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoColumn {
                get {
                    return this.columnNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TableNumberColumn {
                get {
                    return this.columnTableNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DecoderNumberColumn {
                get {
                    return this.columnDecoderNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AliasColumn {
                get {
                    return this.columnAlias;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DecodeTypeColumn {
                get {
                    return this.columnDecodeType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AlertTypeColumn {
                get {
                    return this.columnAlertType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DecoderTableRow this[int index] {
                get {
                    return ((DecoderTableRow)(this.Rows[index]));
                }
            }
            
            public event DecoderTableRowChangeEventHandler DecoderTableRowChanging;
            
            public event DecoderTableRowChangeEventHandler DecoderTableRowChanged;
            
            public event DecoderTableRowChangeEventHandler DecoderTableRowDeleting;
            
            public event DecoderTableRowChangeEventHandler DecoderTableRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDecoderTableRow(DecoderTableRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DecoderTableRow AddDecoderTableRow(string No, string TableNumber, string DecoderNumber, string Alias, string DecodeType, string AlertType) {
                DecoderTableRow rowDecoderTableRow = ((DecoderTableRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        No,
                        TableNumber,
                        DecoderNumber,
                        Alias,
                        DecodeType,
                        AlertType};
                rowDecoderTableRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDecoderTableRow);
                return rowDecoderTableRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DecoderTableDataTable cln = ((DecoderTableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DecoderTableDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnNo = base.Columns["No"];
                this.columnTableNumber = base.Columns["TableNumber"];
                this.columnDecoderNumber = base.Columns["DecoderNumber"];
                this.columnAlias = base.Columns["Alias"];
                this.columnDecodeType = base.Columns["DecodeType"];
                this.columnAlertType = base.Columns["AlertType"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnNo = new global::System.Data.DataColumn("No", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNo);
                this.columnTableNumber = new global::System.Data.DataColumn("TableNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTableNumber);
                this.columnDecoderNumber = new global::System.Data.DataColumn("DecoderNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDecoderNumber);
                this.columnAlias = new global::System.Data.DataColumn("Alias", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlias);
                this.columnDecodeType = new global::System.Data.DataColumn("DecodeType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDecodeType);
                this.columnAlertType = new global::System.Data.DataColumn("AlertType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlertType);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DecoderTableRow NewDecoderTableRow() {
                return ((DecoderTableRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DecoderTableRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DecoderTableRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DecoderTableRowChanged != null)) {
                    this.DecoderTableRowChanged(this, new DecoderTableRowChangeEvent(((DecoderTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DecoderTableRowChanging != null)) {
                    this.DecoderTableRowChanging(this, new DecoderTableRowChangeEvent(((DecoderTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DecoderTableRowDeleted != null)) {
                    this.DecoderTableRowDeleted(this, new DecoderTableRowChangeEvent(((DecoderTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DecoderTableRowDeleting != null)) {
                    this.DecoderTableRowDeleting(this, new DecoderTableRowChangeEvent(((DecoderTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDecoderTableRow(DecoderTableRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataSet ds = new DataSet();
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
                attribute2.FixedValue = "DecoderTableDataTable";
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

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class StatusCallDataTable : global::System.Data.TypedTableBase<StatusCallRow> {
            private global::System.Data.DataColumn columnNo;
            
            private global::System.Data.DataColumn columnStatusCallNumber;
            
            private global::System.Data.DataColumn columnStatusCallAlias;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StatusCallDataTable() {
                this.TableName = "StatusCall";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StatusCallDataTable(global::System.Data.DataTable table) {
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
            protected StatusCallDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoColumn {
                get {
                    return this.columnNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusCallNumberColumn {
                get {
                    return this.columnStatusCallNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusCallAliasColumn {
                get {
                    return this.columnStatusCallAlias;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StatusCallRow this[int index] {
                get {
                    return ((StatusCallRow)(this.Rows[index]));
                }
            }
            
            public event StatusCallRowChangeEventHandler StatusCallRowChanging;
            
            public event StatusCallRowChangeEventHandler StatusCallRowChanged;
            
            public event StatusCallRowChangeEventHandler StatusCallRowDeleting;
            
            public event StatusCallRowChangeEventHandler StatusCallRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddStatusCallRow(StatusCallRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StatusCallRow AddStatusCallRow(string No, string StatusCallNumber, string StatusCallAlias) {
                StatusCallRow rowStatusCallRow = ((StatusCallRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        No,
                        StatusCallNumber,
                        StatusCallAlias};
                rowStatusCallRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowStatusCallRow);
                return rowStatusCallRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                StatusCallDataTable cln = ((StatusCallDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new StatusCallDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnNo = base.Columns["No"];
                this.columnStatusCallNumber = base.Columns["StatusCallNumber"];
                this.columnStatusCallAlias = base.Columns["StatusCallAlias"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnNo = new global::System.Data.DataColumn("No", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNo);
                this.columnStatusCallNumber = new global::System.Data.DataColumn("StatusCallNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusCallNumber);
                this.columnStatusCallAlias = new global::System.Data.DataColumn("StatusCallAlias", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusCallAlias);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StatusCallRow NewStatusCallRow() {
                return ((StatusCallRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StatusCallRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(StatusCallRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.StatusCallRowChanged != null)) {
                    this.StatusCallRowChanged(this, new StatusCallRowChangeEvent(((StatusCallRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.StatusCallRowChanging != null)) {
                    this.StatusCallRowChanging(this, new StatusCallRowChangeEvent(((StatusCallRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.StatusCallRowDeleted != null)) {
                    this.StatusCallRowDeleted(this, new StatusCallRowChangeEvent(((StatusCallRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.StatusCallRowDeleting != null)) {
                    this.StatusCallRowDeleting(this, new StatusCallRowChangeEvent(((StatusCallRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveStatusCallRow(StatusCallRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataSet ds = new DataSet();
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
                attribute2.FixedValue = "StatusCallDataTable";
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

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class SelcallTableDataTable : global::System.Data.TypedTableBase<SelcallTableRow> {
            private global::System.Data.DataColumn columnNo;
            
            private global::System.Data.DataColumn columnType1;
            
            private global::System.Data.DataColumn columnCall1;
            
            private global::System.Data.DataColumn columnType2;
            
            private global::System.Data.DataColumn columnCall2;
            
            private global::System.Data.DataColumn columnType3;
            
            private global::System.Data.DataColumn columnCall3;
            
            private global::System.Data.DataColumn columnType4;
            
            private global::System.Data.DataColumn columnCall4;
            
            private global::System.Data.DataColumn columnAni;
            
            private global::System.Data.DataColumn columnOption;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn column_1;
            
            private global::System.Data.DataColumn column_2;
            
            private global::System.Data.DataColumn column_3;
            
            private global::System.Data.DataColumn column_4;
            
            private global::System.Data.DataColumn column_5;
            
            private global::System.Data.DataColumn column_6;
            
            private global::System.Data.DataColumn column_7;
            
            private global::System.Data.DataColumn column_8;
            
            private global::System.Data.DataColumn column_9;
            
            private global::System.Data.DataColumn column_10;
            
            private global::System.Data.DataColumn column_11;
            
            private global::System.Data.DataColumn column_12;
            
            private global::System.Data.DataColumn column_13;
            
            private global::System.Data.DataColumn column_14;
            
            private global::System.Data.DataColumn column_15;
            
            private global::System.Data.DataColumn column_16;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SelcallTableDataTable() {
                this.TableName = "SelcallTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SelcallTableDataTable(global::System.Data.DataTable table) {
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
            protected SelcallTableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoColumn {
                get {
                    return this.columnNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Type1Column {
                get {
                    return this.columnType1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Call1Column {
                get {
                    return this.columnCall1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Type2Column {
                get {
                    return this.columnType2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Call2Column {
                get {
                    return this.columnCall2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Type3Column {
                get {
                    return this.columnType3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Call3Column {
                get {
                    return this.columnCall3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Type4Column {
                get {
                    return this.columnType4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Call4Column {
                get {
                    return this.columnCall4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AniColumn {
                get {
                    return this.columnAni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OptionColumn {
                get {
                    return this.columnOption;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _1Column {
                get {
                    return this.column_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _2Column {
                get {
                    return this.column_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _3Column {
                get {
                    return this.column_3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _4Column {
                get {
                    return this.column_4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _5Column {
                get {
                    return this.column_5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _6Column {
                get {
                    return this.column_6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _7Column {
                get {
                    return this.column_7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _8Column {
                get {
                    return this.column_8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _9Column {
                get {
                    return this.column_9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _10Column {
                get {
                    return this.column_10;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _11Column {
                get {
                    return this.column_11;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _12Column {
                get {
                    return this.column_12;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _13Column {
                get {
                    return this.column_13;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _14Column {
                get {
                    return this.column_14;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _15Column {
                get {
                    return this.column_15;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _16Column {
                get {
                    return this.column_16;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SelcallTableRow this[int index] {
                get {
                    return ((SelcallTableRow)(this.Rows[index]));
                }
            }
            
            public event SelcallTableRowChangeEventHandler SelcallTableRowChanging;
            
            public event SelcallTableRowChangeEventHandler SelcallTableRowChanged;
            
            public event SelcallTableRowChangeEventHandler SelcallTableRowDeleting;
            
            public event SelcallTableRowChangeEventHandler SelcallTableRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSelcallTableRow(SelcallTableRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SelcallTableRow AddSelcallTableRow(string No, string Type1, string Call1, string Type2, string Call2, string Type3, string Call3, string Type4, string Call4, string Ani, string Option, string Status, string _1, string _2, string _3, string _4, string _5, string _6, string _7, string _8, string _9, string _10, string _11, string _12, string _13, string _14, string _15, string _16) {
                SelcallTableRow rowSelcallTableRow = ((SelcallTableRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        No,
                        Type1,
                        Call1,
                        Type2,
                        Call2,
                        Type3,
                        Call3,
                        Type4,
                        Call4,
                        Ani,
                        Option,
                        Status,
                        _1,
                        _2,
                        _3,
                        _4,
                        _5,
                        _6,
                        _7,
                        _8,
                        _9,
                        _10,
                        _11,
                        _12,
                        _13,
                        _14,
                        _15,
                        _16};
                rowSelcallTableRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSelcallTableRow);
                return rowSelcallTableRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SelcallTableDataTable cln = ((SelcallTableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SelcallTableDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnNo = base.Columns["No"];
                this.columnType1 = base.Columns["Type1"];
                this.columnCall1 = base.Columns["Call1"];
                this.columnType2 = base.Columns["Type2"];
                this.columnCall2 = base.Columns["Call2"];
                this.columnType3 = base.Columns["Type3"];
                this.columnCall3 = base.Columns["Call3"];
                this.columnType4 = base.Columns["Type4"];
                this.columnCall4 = base.Columns["Call4"];
                this.columnAni = base.Columns["Ani"];
                this.columnOption = base.Columns["Option"];
                this.columnStatus = base.Columns["Status"];
                this.column_1 = base.Columns["1"];
                this.column_2 = base.Columns["2"];
                this.column_3 = base.Columns["3"];
                this.column_4 = base.Columns["4"];
                this.column_5 = base.Columns["5"];
                this.column_6 = base.Columns["6"];
                this.column_7 = base.Columns["7"];
                this.column_8 = base.Columns["8"];
                this.column_9 = base.Columns["9"];
                this.column_10 = base.Columns["10"];
                this.column_11 = base.Columns["11"];
                this.column_12 = base.Columns["12"];
                this.column_13 = base.Columns["13"];
                this.column_14 = base.Columns["14"];
                this.column_15 = base.Columns["15"];
                this.column_16 = base.Columns["16"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnNo = new global::System.Data.DataColumn("No", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNo);
                this.columnType1 = new global::System.Data.DataColumn("Type1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType1);
                this.columnCall1 = new global::System.Data.DataColumn("Call1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCall1);
                this.columnType2 = new global::System.Data.DataColumn("Type2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType2);
                this.columnCall2 = new global::System.Data.DataColumn("Call2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCall2);
                this.columnType3 = new global::System.Data.DataColumn("Type3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType3);
                this.columnCall3 = new global::System.Data.DataColumn("Call3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCall3);
                this.columnType4 = new global::System.Data.DataColumn("Type4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType4);
                this.columnCall4 = new global::System.Data.DataColumn("Call4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCall4);
                this.columnAni = new global::System.Data.DataColumn("Ani", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAni);
                this.columnOption = new global::System.Data.DataColumn("Option", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOption);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.column_1 = new global::System.Data.DataColumn("1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_1);
                this.column_2 = new global::System.Data.DataColumn("2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_2);
                this.column_3 = new global::System.Data.DataColumn("3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_3);
                this.column_4 = new global::System.Data.DataColumn("4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_4);
                this.column_5 = new global::System.Data.DataColumn("5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_5);
                this.column_6 = new global::System.Data.DataColumn("6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_6);
                this.column_7 = new global::System.Data.DataColumn("7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_7);
                this.column_8 = new global::System.Data.DataColumn("8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_8);
                this.column_9 = new global::System.Data.DataColumn("9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_9);
                this.column_10 = new global::System.Data.DataColumn("10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_10);
                this.column_11 = new global::System.Data.DataColumn("11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_11);
                this.column_12 = new global::System.Data.DataColumn("12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_12);
                this.column_13 = new global::System.Data.DataColumn("13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_13);
                this.column_14 = new global::System.Data.DataColumn("14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_14);
                this.column_15 = new global::System.Data.DataColumn("15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_15);
                this.column_16 = new global::System.Data.DataColumn("16", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_16);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SelcallTableRow NewSelcallTableRow() {
                return ((SelcallTableRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SelcallTableRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SelcallTableRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SelcallTableRowChanged != null)) {
                    this.SelcallTableRowChanged(this, new SelcallTableRowChangeEvent(((SelcallTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SelcallTableRowChanging != null)) {
                    this.SelcallTableRowChanging(this, new SelcallTableRowChangeEvent(((SelcallTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SelcallTableRowDeleted != null)) {
                    this.SelcallTableRowDeleted(this, new SelcallTableRowChangeEvent(((SelcallTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SelcallTableRowDeleting != null)) {
                    this.SelcallTableRowDeleting(this, new SelcallTableRowChangeEvent(((SelcallTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSelcallTableRow(SelcallTableRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataSet ds = new DataSet();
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
                attribute2.FixedValue = "SelcallTableDataTable";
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

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class SignalOptionTableDataTable : global::System.Data.TypedTableBase<SignalOptionTableRow> {
            private global::System.Data.DataColumn columnNo;
            
            private global::System.Data.DataColumn columnLeadInDelay;
            
            private global::System.Data.DataColumn columnLeadOutDelay;
            
            private global::System.Data.DataColumn columnLeadToneNumber;
            
            private global::System.Data.DataColumn columnCallAlertNumber;
            
            private global::System.Data.DataColumn columnAutoResetTime;
            
            private global::System.Data.DataColumn columnAckResetCode;
            
            private global::System.Data.DataColumn columnAckToCallCode;
            
            private global::System.Data.DataColumn columnStandardType;
            
            private global::System.Data.DataColumn columnToneLength;
            
            private global::System.Data.DataColumn columnRepeatTone;
            
            private global::System.Data.DataColumn columnGroupTone;
            
            private global::System.Data.DataColumn columnGenerationPeriod;
            
            private global::System.Data.DataColumn columnPausePriod;
            
            private global::System.Data.DataColumn columnOpenCall;
            
            private global::System.Data.DataColumn columnACK;
            
            private global::System.Data.DataColumn columnAutoCallRepeat;
            
            private global::System.Data.DataColumn columnANI;
            
            private global::System.Data.DataColumn columnAutoCall;
            
            private global::System.Data.DataColumn columnAutoIdTx;
            
            private global::System.Data.DataColumn columnPostLeadTone;
            
            private global::System.Data.DataColumn columnCallLcdLamp;
            
            private global::System.Data.DataColumn columnAniPosition;
            
            private global::System.Data.DataColumn columnAniPer;
            
            private global::System.Data.DataColumn columnRepeater;
            
            private global::System.Data.DataColumn columnFirstToneLengthAdd;
            
            private global::System.Data.DataColumn columnTranpondDelay;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignalOptionTableDataTable() {
                this.TableName = "SignalOptionTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SignalOptionTableDataTable(global::System.Data.DataTable table) {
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
            protected SignalOptionTableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoColumn {
                get {
                    return this.columnNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LeadInDelayColumn {
                get {
                    return this.columnLeadInDelay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LeadOutDelayColumn {
                get {
                    return this.columnLeadOutDelay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LeadToneNumberColumn {
                get {
                    return this.columnLeadToneNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CallAlertNumberColumn {
                get {
                    return this.columnCallAlertNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AutoResetTimeColumn {
                get {
                    return this.columnAutoResetTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AckResetCodeColumn {
                get {
                    return this.columnAckResetCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AckToCallCodeColumn {
                get {
                    return this.columnAckToCallCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StandardTypeColumn {
                get {
                    return this.columnStandardType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ToneLengthColumn {
                get {
                    return this.columnToneLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RepeatToneColumn {
                get {
                    return this.columnRepeatTone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupToneColumn {
                get {
                    return this.columnGroupTone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GenerationPeriodColumn {
                get {
                    return this.columnGenerationPeriod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PausePriodColumn {
                get {
                    return this.columnPausePriod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenCallColumn {
                get {
                    return this.columnOpenCall;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ACKColumn {
                get {
                    return this.columnACK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AutoCallRepeatColumn {
                get {
                    return this.columnAutoCallRepeat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ANIColumn {
                get {
                    return this.columnANI;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AutoCallColumn {
                get {
                    return this.columnAutoCall;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AutoIdTxColumn {
                get {
                    return this.columnAutoIdTx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PostLeadToneColumn {
                get {
                    return this.columnPostLeadTone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CallLcdLampColumn {
                get {
                    return this.columnCallLcdLamp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AniPositionColumn {
                get {
                    return this.columnAniPosition;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AniPerColumn {
                get {
                    return this.columnAniPer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RepeaterColumn {
                get {
                    return this.columnRepeater;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FirstToneLengthAddColumn {
                get {
                    return this.columnFirstToneLengthAdd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TranpondDelayColumn {
                get {
                    return this.columnTranpondDelay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignalOptionTableRow this[int index] {
                get {
                    return ((SignalOptionTableRow)(this.Rows[index]));
                }
            }
            
            public event SignalOptionTableRowChangeEventHandler SignalOptionTableRowChanging;
            
            public event SignalOptionTableRowChangeEventHandler SignalOptionTableRowChanged;
            
            public event SignalOptionTableRowChangeEventHandler SignalOptionTableRowDeleting;
            
            public event SignalOptionTableRowChangeEventHandler SignalOptionTableRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSignalOptionTableRow(SignalOptionTableRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignalOptionTableRow AddSignalOptionTableRow(string No, string LeadInDelay, string LeadOutDelay, string LeadToneNumber, string CallAlertNumber, string AutoResetTime, string AckResetCode, string AckToCallCode, string StandardType, string ToneLength, string RepeatTone, string GroupTone, string GenerationPeriod, string PausePriod, string OpenCall, string ACK, string AutoCallRepeat, string ANI, string AutoCall, string AutoIdTx, string PostLeadTone, string CallLcdLamp, string AniPosition, string AniPer, string Repeater, string FirstToneLengthAdd, string TranpondDelay) {
                SignalOptionTableRow rowSignalOptionTableRow = ((SignalOptionTableRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        No,
                        LeadInDelay,
                        LeadOutDelay,
                        LeadToneNumber,
                        CallAlertNumber,
                        AutoResetTime,
                        AckResetCode,
                        AckToCallCode,
                        StandardType,
                        ToneLength,
                        RepeatTone,
                        GroupTone,
                        GenerationPeriod,
                        PausePriod,
                        OpenCall,
                        ACK,
                        AutoCallRepeat,
                        ANI,
                        AutoCall,
                        AutoIdTx,
                        PostLeadTone,
                        CallLcdLamp,
                        AniPosition,
                        AniPer,
                        Repeater,
                        FirstToneLengthAdd,
                        TranpondDelay};
                rowSignalOptionTableRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSignalOptionTableRow);
                return rowSignalOptionTableRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SignalOptionTableDataTable cln = ((SignalOptionTableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SignalOptionTableDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnNo = base.Columns["No"];
                this.columnLeadInDelay = base.Columns["LeadInDelay"];
                this.columnLeadOutDelay = base.Columns["LeadOutDelay"];
                this.columnLeadToneNumber = base.Columns["LeadToneNumber"];
                this.columnCallAlertNumber = base.Columns["CallAlertNumber"];
                this.columnAutoResetTime = base.Columns["AutoResetTime"];
                this.columnAckResetCode = base.Columns["AckResetCode"];
                this.columnAckToCallCode = base.Columns["AckToCallCode"];
                this.columnStandardType = base.Columns["StandardType"];
                this.columnToneLength = base.Columns["ToneLength"];
                this.columnRepeatTone = base.Columns["RepeatTone"];
                this.columnGroupTone = base.Columns["GroupTone"];
                this.columnGenerationPeriod = base.Columns["GenerationPeriod"];
                this.columnPausePriod = base.Columns["PausePriod"];
                this.columnOpenCall = base.Columns["OpenCall"];
                this.columnACK = base.Columns["ACK"];
                this.columnAutoCallRepeat = base.Columns["AutoCallRepeat"];
                this.columnANI = base.Columns["ANI"];
                this.columnAutoCall = base.Columns["AutoCall"];
                this.columnAutoIdTx = base.Columns["AutoIdTx"];
                this.columnPostLeadTone = base.Columns["PostLeadTone"];
                this.columnCallLcdLamp = base.Columns["CallLcdLamp"];
                this.columnAniPosition = base.Columns["AniPosition"];
                this.columnAniPer = base.Columns["AniPer"];
                this.columnRepeater = base.Columns["Repeater"];
                this.columnFirstToneLengthAdd = base.Columns["FirstToneLengthAdd"];
                this.columnTranpondDelay = base.Columns["TranpondDelay"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnNo = new global::System.Data.DataColumn("No", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNo);
                this.columnLeadInDelay = new global::System.Data.DataColumn("LeadInDelay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeadInDelay);
                this.columnLeadOutDelay = new global::System.Data.DataColumn("LeadOutDelay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeadOutDelay);
                this.columnLeadToneNumber = new global::System.Data.DataColumn("LeadToneNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeadToneNumber);
                this.columnCallAlertNumber = new global::System.Data.DataColumn("CallAlertNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCallAlertNumber);
                this.columnAutoResetTime = new global::System.Data.DataColumn("AutoResetTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoResetTime);
                this.columnAckResetCode = new global::System.Data.DataColumn("AckResetCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAckResetCode);
                this.columnAckToCallCode = new global::System.Data.DataColumn("AckToCallCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAckToCallCode);
                this.columnStandardType = new global::System.Data.DataColumn("StandardType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStandardType);
                this.columnToneLength = new global::System.Data.DataColumn("ToneLength", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnToneLength);
                this.columnRepeatTone = new global::System.Data.DataColumn("RepeatTone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepeatTone);
                this.columnGroupTone = new global::System.Data.DataColumn("GroupTone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupTone);
                this.columnGenerationPeriod = new global::System.Data.DataColumn("GenerationPeriod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGenerationPeriod);
                this.columnPausePriod = new global::System.Data.DataColumn("PausePriod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPausePriod);
                this.columnOpenCall = new global::System.Data.DataColumn("OpenCall", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenCall);
                this.columnACK = new global::System.Data.DataColumn("ACK", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnACK);
                this.columnAutoCallRepeat = new global::System.Data.DataColumn("AutoCallRepeat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoCallRepeat);
                this.columnANI = new global::System.Data.DataColumn("ANI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnANI);
                this.columnAutoCall = new global::System.Data.DataColumn("AutoCall", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoCall);
                this.columnAutoIdTx = new global::System.Data.DataColumn("AutoIdTx", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoIdTx);
                this.columnPostLeadTone = new global::System.Data.DataColumn("PostLeadTone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPostLeadTone);
                this.columnCallLcdLamp = new global::System.Data.DataColumn("CallLcdLamp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCallLcdLamp);
                this.columnAniPosition = new global::System.Data.DataColumn("AniPosition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAniPosition);
                this.columnAniPer = new global::System.Data.DataColumn("AniPer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAniPer);
                this.columnRepeater = new global::System.Data.DataColumn("Repeater", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepeater);
                this.columnFirstToneLengthAdd = new global::System.Data.DataColumn("FirstToneLengthAdd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstToneLengthAdd);
                this.columnTranpondDelay = new global::System.Data.DataColumn("TranpondDelay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTranpondDelay);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignalOptionTableRow NewSignalOptionTableRow() {
                return ((SignalOptionTableRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SignalOptionTableRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SignalOptionTableRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SignalOptionTableRowChanged != null)) {
                    this.SignalOptionTableRowChanged(this, new SignalOptionTableRowChangeEvent(((SignalOptionTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SignalOptionTableRowChanging != null)) {
                    this.SignalOptionTableRowChanging(this, new SignalOptionTableRowChangeEvent(((SignalOptionTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SignalOptionTableRowDeleted != null)) {
                    this.SignalOptionTableRowDeleted(this, new SignalOptionTableRowChangeEvent(((SignalOptionTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SignalOptionTableRowDeleting != null)) {
                    this.SignalOptionTableRowDeleting(this, new SignalOptionTableRowChangeEvent(((SignalOptionTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSignalOptionTableRow(SignalOptionTableRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataSet ds = new DataSet();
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
                attribute2.FixedValue = "SignalOptionTableDataTable";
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
    }
}

#pragma warning restore 1591
