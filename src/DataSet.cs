using System;

namespace CylaTo {

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [System.Xml.Serialization.XmlRootAttribute("DataSet")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DataSet : global::System.Data.DataSet {
        private FrequencyTableDataTable tableFrequencyTable;
        
        private TuneTableDataTable tableTuneTable;
        
        private EncoderTableDataTable tableEncoderTable;
        
        private DecoderTableDataTable tableDecoderTable;
        
        private StatusCallDataTable tableStatusCall;
        
        private SelcallTableDataTable tableSelcallTable;
        
        private SignalOptionTableDataTable tableSignalOptionTable;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["FrequencyTable"] != null)) {
                    base.Tables.Add(new FrequencyTableDataTable(ds.Tables["FrequencyTable"]));
                }
                if ((ds.Tables["TuneTable"] != null)) {
                    base.Tables.Add(new TuneTableDataTable(ds.Tables["TuneTable"]));
                }
                if ((ds.Tables["EncoderTable"] != null)) {
                    base.Tables.Add(new EncoderTableDataTable(ds.Tables["EncoderTable"]));
                }
                if ((ds.Tables["DecoderTable"] != null)) {
                    base.Tables.Add(new DecoderTableDataTable(ds.Tables["DecoderTable"]));
                }
                if ((ds.Tables["StatusCall"] != null)) {
                    base.Tables.Add(new StatusCallDataTable(ds.Tables["StatusCall"]));
                }
                if ((ds.Tables["SelcallTable"] != null)) {
                    base.Tables.Add(new SelcallTableDataTable(ds.Tables["SelcallTable"]));
                }
                if ((ds.Tables["SignalOptionTable"] != null)) {
                    base.Tables.Add(new SignalOptionTableDataTable(ds.Tables["SignalOptionTable"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FrequencyTableDataTable FrequencyTable {
            get {
                return this.tableFrequencyTable;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TuneTableDataTable TuneTable {
            get {
                return this.tableTuneTable;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EncoderTableDataTable EncoderTable {
            get {
                return this.tableEncoderTable;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DecoderTableDataTable DecoderTable {
            get {
                return this.tableDecoderTable;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StatusCallDataTable StatusCall {
            get {
                return this.tableStatusCall;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SelcallTableDataTable SelcallTable {
            get {
                return this.tableSelcallTable;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SignalOptionTableDataTable SignalOptionTable {
            get {
                return this.tableSignalOptionTable;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DataSet cln = ((DataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["FrequencyTable"] != null)) {
                    base.Tables.Add(new FrequencyTableDataTable(ds.Tables["FrequencyTable"]));
                }
                if ((ds.Tables["TuneTable"] != null)) {
                    base.Tables.Add(new TuneTableDataTable(ds.Tables["TuneTable"]));
                }
                if ((ds.Tables["EncoderTable"] != null)) {
                    base.Tables.Add(new EncoderTableDataTable(ds.Tables["EncoderTable"]));
                }
                if ((ds.Tables["DecoderTable"] != null)) {
                    base.Tables.Add(new DecoderTableDataTable(ds.Tables["DecoderTable"]));
                }
                if ((ds.Tables["StatusCall"] != null)) {
                    base.Tables.Add(new StatusCallDataTable(ds.Tables["StatusCall"]));
                }
                if ((ds.Tables["SelcallTable"] != null)) {
                    base.Tables.Add(new SelcallTableDataTable(ds.Tables["SelcallTable"]));
                }
                if ((ds.Tables["SignalOptionTable"] != null)) {
                    base.Tables.Add(new SignalOptionTableDataTable(ds.Tables["SignalOptionTable"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableFrequencyTable = ((FrequencyTableDataTable)(base.Tables["FrequencyTable"]));
            if ((initTable == true)) {
                if ((this.tableFrequencyTable != null)) {
                    this.tableFrequencyTable.InitVars();
                }
            }
            this.tableTuneTable = ((TuneTableDataTable)(base.Tables["TuneTable"]));
            if ((initTable == true)) {
                if ((this.tableTuneTable != null)) {
                    this.tableTuneTable.InitVars();
                }
            }
            this.tableEncoderTable = ((EncoderTableDataTable)(base.Tables["EncoderTable"]));
            if ((initTable == true)) {
                if ((this.tableEncoderTable != null)) {
                    this.tableEncoderTable.InitVars();
                }
            }
            this.tableDecoderTable = ((DecoderTableDataTable)(base.Tables["DecoderTable"]));
            if ((initTable == true)) {
                if ((this.tableDecoderTable != null)) {
                    this.tableDecoderTable.InitVars();
                }
            }
            this.tableStatusCall = ((StatusCallDataTable)(base.Tables["StatusCall"]));
            if ((initTable == true)) {
                if ((this.tableStatusCall != null)) {
                    this.tableStatusCall.InitVars();
                }
            }
            this.tableSelcallTable = ((SelcallTableDataTable)(base.Tables["SelcallTable"]));
            if ((initTable == true)) {
                if ((this.tableSelcallTable != null)) {
                    this.tableSelcallTable.InitVars();
                }
            }
            this.tableSignalOptionTable = ((SignalOptionTableDataTable)(base.Tables["SignalOptionTable"]));
            if ((initTable == true)) {
                if ((this.tableSignalOptionTable != null)) {
                    this.tableSignalOptionTable.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableFrequencyTable = new FrequencyTableDataTable();
            base.Tables.Add(this.tableFrequencyTable);
            this.tableTuneTable = new TuneTableDataTable();
            base.Tables.Add(this.tableTuneTable);
            this.tableEncoderTable = new EncoderTableDataTable();
            base.Tables.Add(this.tableEncoderTable);
            this.tableDecoderTable = new DecoderTableDataTable();
            base.Tables.Add(this.tableDecoderTable);
            this.tableStatusCall = new StatusCallDataTable();
            base.Tables.Add(this.tableStatusCall);
            this.tableSelcallTable = new SelcallTableDataTable();
            base.Tables.Add(this.tableSelcallTable);
            this.tableSignalOptionTable = new SignalOptionTableDataTable();
            base.Tables.Add(this.tableSignalOptionTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFrequencyTable() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTuneTable() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeEncoderTable() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDecoderTable() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeStatusCall() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSelcallTable() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSignalOptionTable() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DataSet ds = new DataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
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
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DecoderTableRow : global::System.Data.DataRow {
            private DecoderTableDataTable tableDecoderTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DecoderTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDecoderTable = ((DecoderTableDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string No {
                get {
                    try {
                        return ((string)(this[this.tableDecoderTable.NoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'DecoderTable\' 테이블의 \'No\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableDecoderTable.NoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TableNumber {
                get {
                    try {
                        return ((string)(this[this.tableDecoderTable.TableNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'DecoderTable\' 테이블의 \'TableNumber\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableDecoderTable.TableNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DecoderNumber {
                get {
                    try {
                        return ((string)(this[this.tableDecoderTable.DecoderNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'DecoderTable\' 테이블의 \'DecoderNumber\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableDecoderTable.DecoderNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Alias {
                get {
                    try {
                        return ((string)(this[this.tableDecoderTable.AliasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'DecoderTable\' 테이블의 \'Alias\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableDecoderTable.AliasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DecodeType {
                get {
                    try {
                        return ((string)(this[this.tableDecoderTable.DecodeTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'DecoderTable\' 테이블의 \'DecodeType\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableDecoderTable.DecodeTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AlertType {
                get {
                    try {
                        return ((string)(this[this.tableDecoderTable.AlertTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'DecoderTable\' 테이블의 \'AlertType\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableDecoderTable.AlertTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoNull() {
                return this.IsNull(this.tableDecoderTable.NoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoNull() {
                this[this.tableDecoderTable.NoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTableNumberNull() {
                return this.IsNull(this.tableDecoderTable.TableNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTableNumberNull() {
                this[this.tableDecoderTable.TableNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDecoderNumberNull() {
                return this.IsNull(this.tableDecoderTable.DecoderNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDecoderNumberNull() {
                this[this.tableDecoderTable.DecoderNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAliasNull() {
                return this.IsNull(this.tableDecoderTable.AliasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAliasNull() {
                this[this.tableDecoderTable.AliasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDecodeTypeNull() {
                return this.IsNull(this.tableDecoderTable.DecodeTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDecodeTypeNull() {
                this[this.tableDecoderTable.DecodeTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAlertTypeNull() {
                return this.IsNull(this.tableDecoderTable.AlertTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAlertTypeNull() {
                this[this.tableDecoderTable.AlertTypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class StatusCallRow : global::System.Data.DataRow {
            private StatusCallDataTable tableStatusCall;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StatusCallRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStatusCall = ((StatusCallDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string No {
                get {
                    try {
                        return ((string)(this[this.tableStatusCall.NoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'StatusCall\' 테이블의 \'No\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableStatusCall.NoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StatusCallNumber {
                get {
                    try {
                        return ((string)(this[this.tableStatusCall.StatusCallNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'StatusCall\' 테이블의 \'StatusCallNumber\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableStatusCall.StatusCallNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StatusCallAlias {
                get {
                    try {
                        return ((string)(this[this.tableStatusCall.StatusCallAliasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'StatusCall\' 테이블의 \'StatusCallAlias\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableStatusCall.StatusCallAliasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoNull() {
                return this.IsNull(this.tableStatusCall.NoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoNull() {
                this[this.tableStatusCall.NoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusCallNumberNull() {
                return this.IsNull(this.tableStatusCall.StatusCallNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusCallNumberNull() {
                this[this.tableStatusCall.StatusCallNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusCallAliasNull() {
                return this.IsNull(this.tableStatusCall.StatusCallAliasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusCallAliasNull() {
                this[this.tableStatusCall.StatusCallAliasColumn] = global::System.Convert.DBNull;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SelcallTableRow : global::System.Data.DataRow {
            private SelcallTableDataTable tableSelcallTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SelcallTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSelcallTable = ((SelcallTableDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string No {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable.NoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'No\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable.NoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type1 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable.Type1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'Type1\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable.Type1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Call1 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable.Call1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'Call1\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable.Call1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type2 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable.Type2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'Type2\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable.Type2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Call2 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable.Call2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'Call2\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable.Call2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type3 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable.Type3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'Type3\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable.Type3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Call3 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable.Call3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'Call3\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable.Call3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type4 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable.Type4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'Type4\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable.Type4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Call4 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable.Call4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'Call4\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable.Call4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ani {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable.AniColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'Ani\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable.AniColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Option {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable.OptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'Option\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable.OptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'Status\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _1 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable._1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'1\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable._1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _2 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable._2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'2\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable._2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _3 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable._3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'3\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable._3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _4 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable._4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'4\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable._4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _5 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable._5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'5\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable._5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _6 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable._6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'6\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable._6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _7 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable._7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'7\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable._7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _8 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable._8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'8\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable._8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _9 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable._9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'9\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable._9Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _10 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable._10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'10\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable._10Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _11 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable._11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'11\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable._11Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _12 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable._12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'12\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable._12Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _13 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable._13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'13\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable._13Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _14 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable._14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'14\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable._14Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _15 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable._15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'15\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable._15Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _16 {
                get {
                    try {
                        return ((string)(this[this.tableSelcallTable._16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SelcallTable\' 테이블의 \'16\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSelcallTable._16Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoNull() {
                return this.IsNull(this.tableSelcallTable.NoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoNull() {
                this[this.tableSelcallTable.NoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsType1Null() {
                return this.IsNull(this.tableSelcallTable.Type1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetType1Null() {
                this[this.tableSelcallTable.Type1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCall1Null() {
                return this.IsNull(this.tableSelcallTable.Call1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCall1Null() {
                this[this.tableSelcallTable.Call1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsType2Null() {
                return this.IsNull(this.tableSelcallTable.Type2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetType2Null() {
                this[this.tableSelcallTable.Type2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCall2Null() {
                return this.IsNull(this.tableSelcallTable.Call2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCall2Null() {
                this[this.tableSelcallTable.Call2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsType3Null() {
                return this.IsNull(this.tableSelcallTable.Type3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetType3Null() {
                this[this.tableSelcallTable.Type3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCall3Null() {
                return this.IsNull(this.tableSelcallTable.Call3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCall3Null() {
                this[this.tableSelcallTable.Call3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsType4Null() {
                return this.IsNull(this.tableSelcallTable.Type4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetType4Null() {
                this[this.tableSelcallTable.Type4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCall4Null() {
                return this.IsNull(this.tableSelcallTable.Call4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCall4Null() {
                this[this.tableSelcallTable.Call4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAniNull() {
                return this.IsNull(this.tableSelcallTable.AniColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAniNull() {
                this[this.tableSelcallTable.AniColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOptionNull() {
                return this.IsNull(this.tableSelcallTable.OptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOptionNull() {
                this[this.tableSelcallTable.OptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.tableSelcallTable.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tableSelcallTable.StatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_1Null() {
                return this.IsNull(this.tableSelcallTable._1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_1Null() {
                this[this.tableSelcallTable._1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_2Null() {
                return this.IsNull(this.tableSelcallTable._2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_2Null() {
                this[this.tableSelcallTable._2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_3Null() {
                return this.IsNull(this.tableSelcallTable._3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_3Null() {
                this[this.tableSelcallTable._3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_4Null() {
                return this.IsNull(this.tableSelcallTable._4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_4Null() {
                this[this.tableSelcallTable._4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_5Null() {
                return this.IsNull(this.tableSelcallTable._5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_5Null() {
                this[this.tableSelcallTable._5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_6Null() {
                return this.IsNull(this.tableSelcallTable._6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_6Null() {
                this[this.tableSelcallTable._6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_7Null() {
                return this.IsNull(this.tableSelcallTable._7Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_7Null() {
                this[this.tableSelcallTable._7Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_8Null() {
                return this.IsNull(this.tableSelcallTable._8Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_8Null() {
                this[this.tableSelcallTable._8Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_9Null() {
                return this.IsNull(this.tableSelcallTable._9Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_9Null() {
                this[this.tableSelcallTable._9Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_10Null() {
                return this.IsNull(this.tableSelcallTable._10Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_10Null() {
                this[this.tableSelcallTable._10Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_11Null() {
                return this.IsNull(this.tableSelcallTable._11Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_11Null() {
                this[this.tableSelcallTable._11Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_12Null() {
                return this.IsNull(this.tableSelcallTable._12Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_12Null() {
                this[this.tableSelcallTable._12Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_13Null() {
                return this.IsNull(this.tableSelcallTable._13Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_13Null() {
                this[this.tableSelcallTable._13Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_14Null() {
                return this.IsNull(this.tableSelcallTable._14Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_14Null() {
                this[this.tableSelcallTable._14Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_15Null() {
                return this.IsNull(this.tableSelcallTable._15Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_15Null() {
                this[this.tableSelcallTable._15Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_16Null() {
                return this.IsNull(this.tableSelcallTable._16Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_16Null() {
                this[this.tableSelcallTable._16Column] = global::System.Convert.DBNull;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SignalOptionTableRow : global::System.Data.DataRow {
            private SignalOptionTableDataTable tableSignalOptionTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SignalOptionTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSignalOptionTable = ((SignalOptionTableDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string No {
                get {
                    try {
                        return ((string)(this[this.tableSignalOptionTable.NoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SignalOptionTable\' 테이블의 \'No\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSignalOptionTable.NoColumn] = value;
                }
            }
        }
    }
}
