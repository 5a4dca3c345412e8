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
        }
    }
}

#pragma warning restore 1591
