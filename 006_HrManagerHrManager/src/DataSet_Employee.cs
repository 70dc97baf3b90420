/*
 * Defines a typed DataSet that holds two tables: YGXXB, with forty typed columns keyed by an
 * auto-incrementing integer Id, and myLogo, with a single byte-array column. Each table and each
 * row is wrapped in a class with strongly typed accessors. Construction runs InitClass to build
 * the tables and their columns. XML reading, cloning, table removal and most deserialization paths
 * call InitVars afterwards, so the cached table and column fields point at the tables actually
 * held. Rows are created through each table's NewRowFromBuilder, cache their owning typed table,
 * and read and write cells through that table's column fields, so those fields must be bound
 * before any row accessor runs. Each table overrides the row-change hooks to raise typed events
 * carrying the typed row and the DataRowAction, and static schema methods add the dataset schema
 * to a supplied schema set for XML serialization.
 */
namespace HrManager.HrManager {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DataSet_Employee")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DataSet_Employee : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the table named YGXXB in Tables. InitClass sets it on construction
        /// and InitVars reassigns it by name. It becomes null when no table of that name is
        /// present, so the YGXXB property can return null after that table is removed.
        /// </summary>
        private YGXXBDataTable tableYGXXB;
        
        /// <summary>
        /// Cached reference to the table named myLogo. It follows the same rules as tableYGXXB: it
        /// is set by InitClass, rebound by InitVars, and null while no myLogo table is in Tables.
        /// </summary>
        private myLogoDataTable tablemyLogo;

        /// <summary>
        /// Backing value for the SchemaSerializationMode override. It starts as IncludeSchema,
        /// InitClass assigns the same value again, and Clone copies it to the new instance.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataSet_Employee() {
            // BeginInit and EndInit bracket InitClass so both tables and all their columns are
            // added as one initialization block. The SchemaChanged handler is attached only after
            // InitClass, so adding the two typed tables does not reach it.
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both the table and relation collections. SchemaChanged
            // acts only on removals, rebinding the cached table fields.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor with two routes: a binary payload takes the early return,
        /// and an XML payload rebuilds the schema from the XmlSchema string stored in info before
        /// loading data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DataSet_Employee(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // With binary serialization the tables are already in place when this body runs.
            // InitVars(false) therefore only binds the two table fields. Their column fields are
            // bound by each typed table's own deserialization constructor, which calls InitVars.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // In the XML case the schema travels as a string under the key XmlSchema.
            // SerializationInfo.GetValue throws if that key is absent.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema path: the schema is parsed into a temporary plain DataSet first, so
            // the typed table classes can be inserted before anything is merged into this
            // instance.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // A typed table is added only when the parsed schema defines a table with exactly
                // this name. The internal constructor copies table-level settings but no columns;
                // Merge supplies the columns below. For example, a schema containing only YGXXB
                // leaves myLogo out, and InitVars then sets tablemyLogo to null.
                if ((ds.Tables["YGXXB"] != null)) {
                    base.Tables.Add(new YGXXBDataTable(ds.Tables["YGXXB"]));
                }
                if ((ds.Tables["myLogo"] != null)) {
                    base.Tables.Add(new myLogoDataTable(ds.Tables["myLogo"]));
                }
                // DataSet-level settings are copied from the parsed schema before Merge. Tables
                // that do not override casing, locale or namespace then follow the deserialized
                // values rather than the defaults.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add finds the pre-added
                // typed tables by name and adds the columns they lack. Because the typed instances
                // are already present, the casts in InitVars succeed; InitVars then binds both
                // table fields and every column field.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // ExcludeSchema path: the stored schema is read directly into this instance
                // instead of going through a temporary DataSet.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is read only after a schema is in place, so the serialized rows land in the
            // tables set up above.
            this.GetSerializationData(info, context);
            // Handlers are attached last, so the table additions made during deserialization never
            // reach SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Returns the cached field instead of looking in Tables, so the result reflects the last
        /// InitClass or InitVars call. Browsable false hides it from property grids, and Content
        /// visibility makes the designer serialize the table's contents rather than the property
        /// value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public YGXXBDataTable YGXXB {
            get {
                return this.tableYGXXB;
            }
        }
        
        /// <summary>
        /// Same pattern as YGXXB: returns tablemyLogo as last bound, which is null if no myLogo
        /// table was present then.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public myLogoDataTable myLogo {
            get {
                return this.tablemyLogo;
            }
        }

        /// <summary>
        /// Overridden to keep the mode in _schemaSerializationMode, where Clone can copy it.
        /// Browsable true and Visible let designers show and persist the choice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Hides the base Tables only to apply Hidden designer visibility. It returns the same base
        /// collection, so additions and removals through it still reach SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Like Tables, this returns the base collection unchanged and exists only to set Hidden
        /// designer visibility.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Hook through which the base asks a derived DataSet to build its own schema. It runs
        /// InitClass inside BeginInit/EndInit as the public constructor does, without attaching the
        /// SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone produces an instance of this type carrying a copy of the schema. InitVars
        /// then rebinds the table and column fields, so the clone's YGXXB and myLogo properties
        /// return the tables the clone itself holds. The mode is copied explicitly from this
        /// instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DataSet_Employee cln = ((DataSet_Employee)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer serialization from writing out the Tables collection,
        /// which InitClass recreates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same as ShouldSerializeTables, for Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// XML deserialization entry point. DetermineSchemaSerializationMode inspects the reader to
        /// decide whether the XML carries the full schema, which selects between rebuilding the
        /// tables and reading into the existing ones.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the existing tables and relations, so the tables InitClass built
                // are dropped and replaced by the ones added below from the incoming XML.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The whole document, schema and data, goes into a temporary plain DataSet first.
                // This lets the typed tables be put in place before its content is merged in.
                ds.ReadXml(reader);
                // As in the deserialization constructor, each typed table is created only when the
                // XML defines a table with exactly that name, and only its table-level settings
                // are copied here.
                if ((ds.Tables["YGXXB"] != null)) {
                    base.Tables.Add(new YGXXBDataTable(ds.Tables["YGXXB"]));
                }
                if ((ds.Tables["myLogo"] != null)) {
                    base.Tables.Add(new myLogoDataTable(ds.Tables["myLogo"]));
                }
                // Copied before Merge so the merged tables inherit the incoming casing, locale and
                // namespace unless they carry their own.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge fills the typed tables by name, adding missing columns and the rows.
                // InitVars rebinds the cached fields to the new tables, because those fields still
                // refer to the tables Reset removed.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an included schema there is no Reset, so ReadXml reads into the tables
                // this instance already has. InitVars then refreshes the cached fields.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the dataset's XSD as an XmlSchema object by writing it to an in-memory stream
        /// and parsing it back. The null encoding argument makes XmlTextWriter write UTF-8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinding is required because after writing the stream position sits at the end,
            // where the reader would find no content.
            stream.Position = 0;
            // With a null validation handler, errors in the schema surface as exceptions from
            // XmlSchema.Read.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand for InitVars(true), which also rebinds each table's column fields. Clone,
        /// ReadXmlSerializable and SchemaChanged use this form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Binds the cached table fields by name. A missing table yields null and is skipped for
        /// column binding. A table present under the name but not of the typed class makes the cast
        /// throw InvalidCastException. When initTable is false, only the table fields are bound, as
        /// in the binary deserialization path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableYGXXB = ((YGXXBDataTable)(base.Tables["YGXXB"]));
            if ((initTable == true)) {
                if ((this.tableYGXXB != null)) {
                    this.tableYGXXB.InitVars();
                }
            }
            this.tablemyLogo = ((myLogoDataTable)(base.Tables["myLogo"]));
            if ((initTable == true)) {
                if ((this.tablemyLogo != null)) {
                    this.tablemyLogo.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Builds the schema from scratch: it sets the dataset name, an empty prefix, the XML
        /// namespace and constraint enforcement, then creates both typed tables and adds them to
        /// Tables, YGXXB first. The tables' own constructors add their columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DataSet_Employee";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DataSet_Employee.xsd";
            // EnforceConstraints true makes the YGXXB Id primary key and the non-null columns
            // checked as rows are added or changed; for example, a second row with an existing Id
            // is rejected.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableYGXXB = new YGXXBDataTable();
            base.Tables.Add(this.tableYGXXB);
            this.tablemyLogo = new myLogoDataTable();
            base.Tables.Add(this.tablemyLogo);
        }
        
        /// <summary>
        /// Found by the ShouldSerialize-plus-property-name convention. Returning false keeps
        /// designer code from persisting the YGXXB property itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeYGXXB() {
            return false;
        }
        
        /// <summary>
        /// Same convention for the myLogo property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializemyLogo() {
            return false;
        }

        /// <summary>
        /// Only removals matter. After a table or relation is removed, InitVars rebinds both table
        /// fields, so removing myLogo from Tables sets tablemyLogo to null and the myLogo property
        /// returns null. Additions are ignored, so a table added later under a typed name is bound
        /// only by a later InitVars call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Named by the XmlSchemaProviderAttribute on the class, so XML serialization calls it for
        /// this type's schema. It adds the full dataset XSD to the supplied set and describes the
        /// element as a sequence holding any element from the dataset's namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance is built only to obtain the schema and namespace produced by
            // InitClass; no data is involved.
            DataSet_Employee ds = new DataSet_Employee();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// Signature for the four typed YGXXB row events; e carries the row as YGXXBRow together
        /// with the DataRowAction.
        /// </summary>
        public delegate void YGXXBRowChangeEventHandler(object sender, YGXXBRowChangeEvent e);
        
        /// <summary>
        /// Signature for the four typed myLogo row events; e carries the row as myLogoRow together
        /// with the DataRowAction.
        /// </summary>
        public delegate void myLogoRowChangeEventHandler(object sender, myLogoRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class myLogoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// DataColumn for pic1, the table's only column. InitClass assigns it on construction,
            /// and InitVars assigns it when the table is built another way. myLogoRow reads and
            /// writes cells through it.
            /// </summary>
            private global::System.Data.DataColumn columnpic1;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public myLogoDataTable() {
                // The name is set before InitClass runs. The dataset's InitVars finds this table
                // by the exact name myLogo, so the two names must match.
                this.TableName = "myLogo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from a table parsed out of XML, but none of its columns.
            /// The caller adds this instance to the dataset, Merge fills in the columns and rows,
            /// and InitVars then binds columnpic1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal myLogoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Casing, locale and namespace are copied only where the source table differs from
                // its own DataSet; otherwise this table keeps inheriting from the DataSet it
                // joins. For example, a source table with CaseSensitive false inside a DataSet
                // with CaseSensitive false leaves the property untouched. The source table must
                // belong to a DataSet, or these comparisons throw.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string form, so two CultureInfo objects with the
                // same culture name count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base constructor restores columns and rows. InitVars then binds columnpic1 by
            /// name, because InitClass does not run on this path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected myLogoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pic1Column {
                get {
                    return this.columnpic1;
                }
            }
            
            /// <summary>
            /// Equals Rows.Count, which includes rows marked Deleted that have not yet been
            /// accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a myLogoRow.
            /// An index outside 0 to Count minus 1 makes Rows throw IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public myLogoRow this[int index] {
                get {
                    return ((myLogoRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised by the OnRowChanging override after the base handlers have run. Subscribers
            /// receive a myLogoRowChangeEvent instead of DataRowChangeEventArgs.
            /// </summary>
            public event myLogoRowChangeEventHandler myLogoRowChanging;
            
            public event myLogoRowChangeEventHandler myLogoRowChanged;
            
            public event myLogoRowChangeEventHandler myLogoRowDeleting;
            
            public event myLogoRowChangeEventHandler myLogoRowDeleted;

            /// <summary>
            /// The row must have been created by this table through NewmyLogoRow or NewRow.
            /// Rows.Add throws if the row belongs to another table or is already in this one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddmyLogoRow(myLogoRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public myLogoRow AddmyLogoRow(byte[] pic1) {
                // NewRow returns a detached myLogoRow through NewRowFromBuilder. The one-element
                // ItemArray matches the single column. Passing null for pic1 means no value is
                // given, so the cell keeps its default DBNull and Ispic1Null later returns true.
                myLogoRow rowmyLogoRow = ((myLogoRow)(this.NewRow()));
                rowmyLogoRow.ItemArray = new object[] {
                        pic1};
                this.Rows.Add(rowmyLogoRow);
                return rowmyLogoRow;
            }
            
            /// <summary>
            /// Enumerates Rows, so a foreach over the table yields DataRow objects that are all
            /// myLogoRow instances, deleted ones included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies this table's schema
            /// into it. InitVars then binds columnpic1 to the column the copy actually holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                myLogoDataTable cln = ((myLogoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base operations such as Clone produce a myLogoDataTable rather than a plain
            /// DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new myLogoDataTable();
            }
            
            /// <summary>
            /// Looks the column up by name. If no pic1 column exists, the field becomes null and
            /// the myLogoRow accessors that use it throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnpic1 = base.Columns["pic1"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // pic1 stores byte arrays, has no expression (so it is stored, not computed) and
                // maps to an XML element. It allows DBNull, which myLogoRow covers with Ispic1Null
                // and Setpic1Null.
                this.columnpic1 = new global::System.Data.DataColumn("pic1", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpic1);
            }
            
            /// <summary>
            /// The returned row is detached until passed to AddmyLogoRow; its pic1 starts as
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public myLogoRow NewmyLogoRow() {
                return ((myLogoRow)(this.NewRow()));
            }

            /// <summary>
            /// The base calls this whenever it creates a row, which ensures that every row of this
            /// table is a myLogoRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new myLogoRow(builder);
            }
            
            /// <summary>
            /// Reports the row type the base uses, for example when it creates arrays of rows for
            /// this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(myLogoRow);
            }
            
            /// <summary>
            /// The base call comes first, so handlers on the plain RowChanged event run before
            /// typed myLogoRowChanged subscribers. The null check skips building the event object
            /// when there are no subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.myLogoRowChanged != null)) {
                    this.myLogoRowChanged(this, new myLogoRowChangeEvent(((myLogoRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the change is applied, again calling the base first and then the typed
            /// subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.myLogoRowChanging != null)) {
                    this.myLogoRowChanging(this, new myLogoRowChangeEvent(((myLogoRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// By this point the row's state is Deleted, so reading its current values from a
            /// handler throws DeletedRowInaccessibleException; only the original version remains
            /// readable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.myLogoRowDeleted != null)) {
                    this.myLogoRowDeleted(this, new myLogoRowChangeEvent(((myLogoRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs while the row is still readable, before it is marked Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.myLogoRowDeleting != null)) {
                    this.myLogoRowDeleting(this, new myLogoRowChangeEvent(((myLogoRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove acts as Delete followed by AcceptChanges on that row. The typed deleting
            /// and deleted events fire, but no pending deletion is left for later AcceptChanges or
            /// update logic. A row not in this table makes Remove throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovemyLogoRow(myLogoRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Named by this class's XmlSchemaProviderAttribute. It adds the dataset XSD to xs and
            /// describes the table as an inline schema followed by a diffgram, with two fixed
            /// attributes identifying the namespace and the table class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataSet_Employee ds = new DataSet_Employee();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // First wildcard: zero or more elements from the XML Schema namespace, processed
                // laxly, which is where an inline schema appears. A MaxOccurs of decimal.MaxValue
                // means unbounded.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // Second wildcard: one element from the diffgram namespace. It is required because
                // MinOccurs is 1, and MaxOccurs keeps its default of 1.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed values let a reader check which dataset namespace and which table
                // class the payload belongs to. The namespace comes from the fresh instance's
                // InitClass.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "myLogoDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class YGXXBDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// DataColumn for the Id key. Like every column field below, it is assigned by
            /// InitClass on construction or by InitVars when the table is built another way, and
            /// YGXXBRow reads each cell through these fields rather than by name.
            /// </summary>
            private global::System.Data.DataColumn columnId;
            
            /// <summary>
            /// Column for txtGh, the only string column that disallows DBNull.
            /// </summary>
            private global::System.Data.DataColumn columntxtGh;
            
            private global::System.Data.DataColumn columntxtName;
            
            private global::System.Data.DataColumn columntxtJg;
            
            private global::System.Data.DataColumn columntxtDQ;
            
            private global::System.Data.DataColumn columntxtSfhm;
            
            /// <summary>
            /// DateTime column that disallows DBNull.
            /// </summary>
            private global::System.Data.DataColumn columntxtCsrq;
            
            private global::System.Data.DataColumn columncmbXb;
            
            private global::System.Data.DataColumn columncmbXl;
            
            private global::System.Data.DataColumn columntxtHyzk;
            
            private global::System.Data.DataColumn columntxtHz;
            
            private global::System.Data.DataColumn columntxtZzmm;
            
            private global::System.Data.DataColumn columntxtSs;
            
            private global::System.Data.DataColumn columntxtLs;
            
            private global::System.Data.DataColumn columntxtAdress;
            
            private global::System.Data.DataColumn columntxtPhone;
            
            private global::System.Data.DataColumn columntxtTc;
            
            private global::System.Data.DataColumn columntxtJsrjgx;
            
            private global::System.Data.DataColumn columntxtZyjl;
            
            private global::System.Data.DataColumn columntxtJl;
            
            /// <summary>
            /// DateTime column that disallows DBNull, like txtCsrq.
            /// </summary>
            private global::System.Data.DataColumn columndtpRcrq;
            
            private global::System.Data.DataColumn columncmbZcgz;
            
            /// <summary>
            /// The only int column besides Id; it allows DBNull.
            /// </summary>
            private global::System.Data.DataColumn columntxtSyq;
            
            private global::System.Data.DataColumn columntxtPzr;
            
            private global::System.Data.DataColumn columntxtBmdw;
            
            private global::System.Data.DataColumn columntxtChong;
            
            private global::System.Data.DataColumn columntxtLuo;
            
            private global::System.Data.DataColumn columntxtSie;
            
            private global::System.Data.DataColumn columntxtHcw;
            
            /// <summary>
            /// First of four DateTime columns, with the next three, that allow DBNull.
            /// </summary>
            private global::System.Data.DataColumn columndtpHtstartDate;
            
            private global::System.Data.DataColumn columndtpHtEndate;
            
            private global::System.Data.DataColumn columndtpJzzStartDate;
            
            private global::System.Data.DataColumn columndtpJzzEndate;
            
            private global::System.Data.DataColumn columntxtZwjl;
            
            private global::System.Data.DataColumn columntxtMark;
            
            /// <summary>
            /// First of five string columns, ending with picZyzgz, each capped at 50 characters.
            /// </summary>
            private global::System.Data.DataColumn columnpicphoto;
            
            private global::System.Data.DataColumn columnpicSfz_one;

            private global::System.Data.DataColumn columnpicSfz_two;

            private global::System.Data.DataColumn columnpicByz;

            private global::System.Data.DataColumn columnpicZyzgz;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public YGXXBDataTable() {
                // The name must stay YGXXB, because the dataset's InitVars and FindById's primary
                // key both rely on this table being found by that name and built by InitClass.
                this.TableName = "YGXXB";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings from a table parsed out of XML. Merge later adds
            /// the 40 columns and the rows, and InitVars binds the column fields. MinimumCapacity
            /// is copied so the initial row storage matches the source table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal YGXXBDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // As in myLogoDataTable, these three settings are copied only when the source
                // table overrides its DataSet's value, and the source must belong to a DataSet.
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
            
            /// <summary>
            /// The base constructor restores the columns, constraints and rows. InitVars then binds
            /// all 40 column fields by name, since InitClass does not run here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected YGXXBDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// The column accessors return the cached DataColumn fields rather than looking in
            /// Columns. They reflect the last InitClass or InitVars call and are null for any
            /// column missing at that time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtGhColumn {
                get {
                    return this.columntxtGh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtNameColumn {
                get {
                    return this.columntxtName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtJgColumn {
                get {
                    return this.columntxtJg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtDQColumn {
                get {
                    return this.columntxtDQ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtSfhmColumn {
                get {
                    return this.columntxtSfhm;
                }
            }
            
            /// <summary>
            /// DateTime column without DBNull; useful in filters and sorting over this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtCsrqColumn {
                get {
                    return this.columntxtCsrq;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cmbXbColumn {
                get {
                    return this.columncmbXb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cmbXlColumn {
                get {
                    return this.columncmbXl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtHyzkColumn {
                get {
                    return this.columntxtHyzk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtHzColumn {
                get {
                    return this.columntxtHz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtZzmmColumn {
                get {
                    return this.columntxtZzmm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtSsColumn {
                get {
                    return this.columntxtSs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtLsColumn {
                get {
                    return this.columntxtLs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtAdressColumn {
                get {
                    return this.columntxtAdress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtPhoneColumn {
                get {
                    return this.columntxtPhone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtTcColumn {
                get {
                    return this.columntxtTc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtJsrjgxColumn {
                get {
                    return this.columntxtJsrjgx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtZyjlColumn {
                get {
                    return this.columntxtZyjl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtJlColumn {
                get {
                    return this.columntxtJl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dtpRcrqColumn {
                get {
                    return this.columndtpRcrq;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cmbZcgzColumn {
                get {
                    return this.columncmbZcgz;
                }
            }
            
            /// <summary>
            /// int column, so values compare numerically in filters and sorts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtSyqColumn {
                get {
                    return this.columntxtSyq;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtPzrColumn {
                get {
                    return this.columntxtPzr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtBmdwColumn {
                get {
                    return this.columntxtBmdw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtChongColumn {
                get {
                    return this.columntxtChong;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtLuoColumn {
                get {
                    return this.columntxtLuo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtSieColumn {
                get {
                    return this.columntxtSie;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtHcwColumn {
                get {
                    return this.columntxtHcw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dtpHtstartDateColumn {
                get {
                    return this.columndtpHtstartDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dtpHtEndateColumn {
                get {
                    return this.columndtpHtEndate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dtpJzzStartDateColumn {
                get {
                    return this.columndtpJzzStartDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dtpJzzEndateColumn {
                get {
                    return this.columndtpJzzEndate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtZwjlColumn {
                get {
                    return this.columntxtZwjl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txtMarkColumn {
                get {
                    return this.columntxtMark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn picphotoColumn {
                get {
                    return this.columnpicphoto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn picSfz_oneColumn {
                get {
                    return this.columnpicSfz_one;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn picSfz_twoColumn {
                get {
                    return this.columnpicSfz_two;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn picByzColumn {
                get {
                    return this.columnpicByz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn picZyzgzColumn {
                get {
                    return this.columnpicZyzgz;
                }
            }
            
            /// <summary>
            /// Equals Rows.Count, including rows marked Deleted that have not yet been accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast is valid because every row comes from NewRowFromBuilder. An index outside 0
            /// to Count minus 1 throws IndexOutOfRangeException from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public YGXXBRow this[int index] {
                get {
                    return ((YGXXBRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the base row events. The OnRow overrides below raise them
            /// after the base handlers, passing a YGXXBRowChangeEvent.
            /// </summary>
            public event YGXXBRowChangeEventHandler YGXXBRowChanging;
            
            public event YGXXBRowChangeEventHandler YGXXBRowChanged;
            
            public event YGXXBRowChangeEventHandler YGXXBRowDeleting;
            
            public event YGXXBRowChangeEventHandler YGXXBRowDeleted;

            /// <summary>
            /// Accepts only a row created by this table through NewYGXXBRow or NewRow. Constraint
            /// checks happen here, so a row still holding DBNull in txtGh, txtCsrq or dtpRcrq is
            /// rejected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddYGXXBRow(YGXXBRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds and adds a row in one call. DateTime and int parameters are value types, so
            /// those columns always receive a value from this overload, while a null string leaves
            /// its column at DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public YGXXBRow AddYGXXBRow(string txtGh, string txtName, string txtJg, string txtDQ, string txtSfhm, System.DateTime txtCsrq, string cmbXb, string cmbXl, string txtHyzk, string txtHz, string txtZzmm, string txtSs, string txtLs, string txtAdress, string txtPhone, string txtTc, string txtJsrjgx, string txtZyjl, string txtJl, System.DateTime dtpRcrq, string cmbZcgz, int txtSyq, string txtPzr, string txtBmdw, string txtChong, string txtLuo, string txtSie, string txtHcw, System.DateTime dtpHtstartDate, System.DateTime dtpHtEndate, System.DateTime dtpJzzStartDate, System.DateTime dtpJzzEndate, string txtZwjl, string txtMark, string picphoto, string picSfz_one, string picSfz_two, string picByz, string picZyzgz) {
                // NewRow returns a detached YGXXBRow and already assigns it the next
                // auto-increment Id. A row created but never added still uses up one Id value.
                YGXXBRow rowYGXXBRow = ((YGXXBRow)(this.NewRow()));
                // The array must list one value per column in InitClass order, 40 in all: null for
                // Id, then the 39 parameters. A null entry means no value is given, so Id keeps
                // its auto-increment value: in a fresh table with the default seed 0 and step 1,
                // the first row gets Id 0 and the next gets 1. A string longer than its column's
                // MaxLength throws here, for example a 51-character txtName.
                rowYGXXBRow.ItemArray = new object[] {
                        null,
                        txtGh,
                        txtName,
                        txtJg,
                        txtDQ,
                        txtSfhm,
                        txtCsrq,
                        cmbXb,
                        cmbXl,
                        txtHyzk,
                        txtHz,
                        txtZzmm,
                        txtSs,
                        txtLs,
                        txtAdress,
                        txtPhone,
                        txtTc,
                        txtJsrjgx,
                        txtZyjl,
                        txtJl,
                        dtpRcrq,
                        cmbZcgz,
                        txtSyq,
                        txtPzr,
                        txtBmdw,
                        txtChong,
                        txtLuo,
                        txtSie,
                        txtHcw,
                        dtpHtstartDate,
                        dtpHtEndate,
                        dtpJzzStartDate,
                        dtpJzzEndate,
                        txtZwjl,
                        txtMark,
                        picphoto,
                        picSfz_one,
                        picSfz_two,
                        picByz,
                        picZyzgz};
                // Rows.Add enforces the constraints. A null txtGh or a clashing Id makes it throw,
                // and the row is not added; the row is returned only after a successful add.
                this.Rows.Add(rowYGXXBRow);
                return rowYGXXBRow;
            }
            
            /// <summary>
            /// Rows.Find works because InitClass made Id the primary key through the unique
            /// constraint's true flag. It returns null when no row has that Id; for example,
            /// FindById(5) on a table whose Ids are 0 to 3 returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public YGXXBRow FindById(int Id) {
                return ((YGXXBRow)(this.Rows.Find(new object[] {
                            Id})));
            }
            
            /// <summary>
            /// Enumerates Rows, so a foreach over the table yields YGXXBRow instances, including
            /// rows marked Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies the schema and
            /// constraints. InitVars then rebinds all 40 column fields to the copy's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                YGXXBDataTable cln = ((YGXXBDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base operations such as Clone produce a YGXXBDataTable rather than a plain
            /// DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new YGXXBDataTable();
            }
            
            /// <summary>
            /// Rebinds all 40 column fields by name. A missing column leaves its field null: the
            /// row accessors for that column then throw, while the other columns keep working.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columntxtGh = base.Columns["txtGh"];
                this.columntxtName = base.Columns["txtName"];
                this.columntxtJg = base.Columns["txtJg"];
                this.columntxtDQ = base.Columns["txtDQ"];
                this.columntxtSfhm = base.Columns["txtSfhm"];
                this.columntxtCsrq = base.Columns["txtCsrq"];
                this.columncmbXb = base.Columns["cmbXb"];
                this.columncmbXl = base.Columns["cmbXl"];
                this.columntxtHyzk = base.Columns["txtHyzk"];
                this.columntxtHz = base.Columns["txtHz"];
                this.columntxtZzmm = base.Columns["txtZzmm"];
                this.columntxtSs = base.Columns["txtSs"];
                this.columntxtLs = base.Columns["txtLs"];
                this.columntxtAdress = base.Columns["txtAdress"];
                this.columntxtPhone = base.Columns["txtPhone"];
                this.columntxtTc = base.Columns["txtTc"];
                this.columntxtJsrjgx = base.Columns["txtJsrjgx"];
                this.columntxtZyjl = base.Columns["txtZyjl"];
                this.columntxtJl = base.Columns["txtJl"];
                this.columndtpRcrq = base.Columns["dtpRcrq"];
                this.columncmbZcgz = base.Columns["cmbZcgz"];
                this.columntxtSyq = base.Columns["txtSyq"];
                this.columntxtPzr = base.Columns["txtPzr"];
                this.columntxtBmdw = base.Columns["txtBmdw"];
                this.columntxtChong = base.Columns["txtChong"];
                this.columntxtLuo = base.Columns["txtLuo"];
                this.columntxtSie = base.Columns["txtSie"];
                this.columntxtHcw = base.Columns["txtHcw"];
                this.columndtpHtstartDate = base.Columns["dtpHtstartDate"];
                this.columndtpHtEndate = base.Columns["dtpHtEndate"];
                this.columndtpJzzStartDate = base.Columns["dtpJzzStartDate"];
                this.columndtpJzzEndate = base.Columns["dtpJzzEndate"];
                this.columntxtZwjl = base.Columns["txtZwjl"];
                this.columntxtMark = base.Columns["txtMark"];
                this.columnpicphoto = base.Columns["picphoto"];
                this.columnpicSfz_one = base.Columns["picSfz_one"];
                this.columnpicSfz_two = base.Columns["picSfz_two"];
                this.columnpicByz = base.Columns["picByz"];
                this.columnpicZyzgz = base.Columns["picZyzgz"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Columns are added in the order that AddYGXXBRow's ItemArray relies on; changing
                // the order or count here means changing that array too.
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columntxtGh = new global::System.Data.DataColumn("txtGh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtGh);
                this.columntxtName = new global::System.Data.DataColumn("txtName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtName);
                this.columntxtJg = new global::System.Data.DataColumn("txtJg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtJg);
                this.columntxtDQ = new global::System.Data.DataColumn("txtDQ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtDQ);
                this.columntxtSfhm = new global::System.Data.DataColumn("txtSfhm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtSfhm);
                // txtCsrq is a DateTime column; like dtpRcrq it is made non-nullable below, so its
                // row property has no null helpers.
                this.columntxtCsrq = new global::System.Data.DataColumn("txtCsrq", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtCsrq);
                this.columncmbXb = new global::System.Data.DataColumn("cmbXb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncmbXb);
                this.columncmbXl = new global::System.Data.DataColumn("cmbXl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncmbXl);
                this.columntxtHyzk = new global::System.Data.DataColumn("txtHyzk", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtHyzk);
                this.columntxtHz = new global::System.Data.DataColumn("txtHz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtHz);
                this.columntxtZzmm = new global::System.Data.DataColumn("txtZzmm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtZzmm);
                this.columntxtSs = new global::System.Data.DataColumn("txtSs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtSs);
                this.columntxtLs = new global::System.Data.DataColumn("txtLs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtLs);
                this.columntxtAdress = new global::System.Data.DataColumn("txtAdress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtAdress);
                this.columntxtPhone = new global::System.Data.DataColumn("txtPhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtPhone);
                this.columntxtTc = new global::System.Data.DataColumn("txtTc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtTc);
                this.columntxtJsrjgx = new global::System.Data.DataColumn("txtJsrjgx", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtJsrjgx);
                this.columntxtZyjl = new global::System.Data.DataColumn("txtZyjl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtZyjl);
                this.columntxtJl = new global::System.Data.DataColumn("txtJl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtJl);
                this.columndtpRcrq = new global::System.Data.DataColumn("dtpRcrq", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndtpRcrq);
                this.columncmbZcgz = new global::System.Data.DataColumn("cmbZcgz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncmbZcgz);
                // txtSyq is stored as int. It stays nullable, so its row property wraps the
                // unboxing cast and IstxtSyqNull exists.
                this.columntxtSyq = new global::System.Data.DataColumn("txtSyq", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtSyq);
                this.columntxtPzr = new global::System.Data.DataColumn("txtPzr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtPzr);
                this.columntxtBmdw = new global::System.Data.DataColumn("txtBmdw", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtBmdw);
                this.columntxtChong = new global::System.Data.DataColumn("txtChong", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtChong);
                this.columntxtLuo = new global::System.Data.DataColumn("txtLuo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtLuo);
                this.columntxtSie = new global::System.Data.DataColumn("txtSie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtSie);
                this.columntxtHcw = new global::System.Data.DataColumn("txtHcw", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtHcw);
                this.columndtpHtstartDate = new global::System.Data.DataColumn("dtpHtstartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndtpHtstartDate);
                this.columndtpHtEndate = new global::System.Data.DataColumn("dtpHtEndate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndtpHtEndate);
                this.columndtpJzzStartDate = new global::System.Data.DataColumn("dtpJzzStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndtpJzzStartDate);
                this.columndtpJzzEndate = new global::System.Data.DataColumn("dtpJzzEndate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndtpJzzEndate);
                this.columntxtZwjl = new global::System.Data.DataColumn("txtZwjl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtZwjl);
                this.columntxtMark = new global::System.Data.DataColumn("txtMark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntxtMark);
                // The pic columns store strings, not image bytes, with the 50-character limit set
                // below.
                this.columnpicphoto = new global::System.Data.DataColumn("picphoto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpicphoto);
                this.columnpicSfz_one = new global::System.Data.DataColumn("picSfz_one", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpicSfz_one);
                this.columnpicSfz_two = new global::System.Data.DataColumn("picSfz_two", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpicSfz_two);
                this.columnpicByz = new global::System.Data.DataColumn("picByz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpicByz);
                this.columnpicZyzgz = new global::System.Data.DataColumn("picZyzgz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpicZyzgz);
                // The true flag makes this unique constraint the table's primary key on Id, which
                // FindById depends on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, true));
                // Id is filled by auto-increment with the default seed and step, cannot be DBNull,
                // and must be unique. ReadOnly means assigning YGXXBRow.Id on a row already in the
                // table throws.
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.ReadOnly = true;
                this.columnId.Unique = true;
                // Every row added must carry a txtGh value.
                this.columntxtGh.AllowDBNull = false;
                // MaxLength caps string columns: assigning a longer value throws
                // ArgumentException, so a 51-character txtGh is rejected.
                this.columntxtGh.MaxLength = 50;
                this.columntxtName.MaxLength = 50;
                this.columntxtJg.MaxLength = 50;
                this.columntxtDQ.MaxLength = 50;
                this.columntxtSfhm.MaxLength = 50;
                this.columntxtCsrq.AllowDBNull = false;
                this.columncmbXb.MaxLength = 50;
                this.columncmbXl.MaxLength = 50;
                this.columntxtHyzk.MaxLength = 50;
                this.columntxtHz.MaxLength = 50;
                this.columntxtZzmm.MaxLength = 50;
                this.columntxtSs.MaxLength = 50;
                this.columntxtLs.MaxLength = 50;
                this.columntxtAdress.MaxLength = 50;
                this.columntxtPhone.MaxLength = 50;
                this.columntxtTc.MaxLength = 50;
                this.columntxtJsrjgx.MaxLength = 50;
                // The four free-text columns txtZyjl, txtJl, txtZwjl and txtMark allow 2000
                // characters instead of 50.
                this.columntxtZyjl.MaxLength = 2000;
                this.columntxtJl.MaxLength = 2000;
                // dtpRcrq is the second DateTime column that requires a value. The other four
                // DateTime columns stay nullable.
                this.columndtpRcrq.AllowDBNull = false;
                this.columncmbZcgz.MaxLength = 50;
                this.columntxtPzr.MaxLength = 50;
                this.columntxtBmdw.MaxLength = 50;
                this.columntxtChong.MaxLength = 50;
                this.columntxtLuo.MaxLength = 50;
                this.columntxtSie.MaxLength = 50;
                this.columntxtHcw.MaxLength = 50;
                this.columntxtZwjl.MaxLength = 2000;
                this.columntxtMark.MaxLength = 2000;
                this.columnpicphoto.MaxLength = 50;
                this.columnpicSfz_one.MaxLength = 50;
                this.columnpicSfz_two.MaxLength = 50;
                this.columnpicByz.MaxLength = 50;
                this.columnpicZyzgz.MaxLength = 50;
            }
            
            /// <summary>
            /// The returned row is detached, already has its auto-increment Id, and holds DBNull in
            /// every other column until set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public YGXXBRow NewYGXXBRow() {
                return ((YGXXBRow)(this.NewRow()));
            }

            /// <summary>
            /// The base calls this for every row it creates, which keeps each row of this table a
            /// YGXXBRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new YGXXBRow(builder);
            }
            
            /// <summary>
            /// Reports YGXXBRow as the row type the base uses, for example when it creates arrays
            /// of rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(YGXXBRow);
            }
            
            /// <summary>
            /// The base call first runs plain RowChanged handlers, then typed YGXXBRowChanged
            /// subscribers get the cast row and action. The null check avoids building the event
            /// object when no one listens.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.YGXXBRowChanged != null)) {
                    this.YGXXBRowChanged(this, new YGXXBRowChangeEvent(((YGXXBRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the change is applied; plain RowChanging handlers run before the typed
            /// ones.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.YGXXBRowChanging != null)) {
                    this.YGXXBRowChanging(this, new YGXXBRowChangeEvent(((YGXXBRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// At this point the row is in the Deleted state, so handlers can read only its
            /// original values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.YGXXBRowDeleted != null)) {
                    this.YGXXBRowDeleted(this, new YGXXBRowChangeEvent(((YGXXBRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs while the row's current values are still readable, before it is marked Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.YGXXBRowDeleting != null)) {
                    this.YGXXBRowDeleting(this, new YGXXBRowChangeEvent(((YGXXBRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Acts as Delete followed by AcceptChanges on that row, so the typed deleting and
            /// deleted events fire but no pending deletion remains. A row not in this table makes
            /// Remove throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveYGXXBRow(YGXXBRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Same layout as the myLogo table schema: the dataset XSD is added to xs, the content
            /// is an optional inline schema followed by one diffgram element, and the fixed
            /// tableTypeName is YGXXBDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataSet_Employee ds = new DataSet_Employee();
                xs.Add(ds.GetSchemaSerializable());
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
                attribute2.FixedValue = "YGXXBDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class myLogoRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table, taken from this.Table when the base builds the row. The
            /// accessors go through its column field instead of looking the column up by name.
            /// </summary>
            private myLogoDataTable tablemyLogo;

            /// <summary>
            /// Internal, so rows are created only by myLogoDataTable through NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal myLogoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablemyLogo = ((myLogoDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reading a DBNull cell fails the byte-array cast with InvalidCastException, which is
            /// rethrown as StrongTypingException with a message naming table myLogo and column pic1
            /// and reporting DBNull. Call Ispic1Null first to avoid it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] pic1 {
                get {
                    try {
                        return ((byte[])(this[this.tablemyLogo.pic1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“myLogo”中列“pic1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablemyLogo.pic1Column] = value;
                }
            }
            
            /// <summary>
            /// IsNull checks the current value of pic1 through the cached column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ispic1Null() {
                return this.IsNull(this.tablemyLogo.pic1Column);
            }
            
            /// <summary>
            /// Writes DBNull through the indexer, so on a row already in the table it raises the
            /// row-changing and row-changed events like any other assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setpic1Null() {
                this[this.tablemyLogo.pic1Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class YGXXBRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table. The column fields it exposes must be bound, by InitClass or
            /// InitVars, before any accessor below runs.
            /// </summary>
            private YGXXBDataTable tableYGXXB;

            /// <summary>
            /// Internal, so rows are created only by YGXXBDataTable through NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal YGXXBRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableYGXXB = ((YGXXBDataTable)(this.Table));
            }
            
            /// <summary>
            /// No try block: the column disallows DBNull and NewRow assigns an auto-increment
            /// value, so an Id is present. The setter is subject to ReadOnly and throws on rows
            /// already in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableYGXXB.IdColumn]));
                }
                set {
                    this[this.tableYGXXB.IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Read without the StrongTypingException wrapper because the column disallows DBNull.
            /// On a new detached row still holding DBNull, the cast throws a plain
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtGh {
                get {
                    return ((string)(this[this.tableYGXXB.txtGhColumn]));
                }
                set {
                    this[this.tableYGXXB.txtGhColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable string columns follow this pattern: casting DBNull.Value to string throws
            /// InvalidCastException, which is rethrown as StrongTypingException with a message
            /// naming the table and column and reporting DBNull. Check IstxtNameNull before
            /// reading. Assigning a string longer than 50 characters throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtName {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtJg {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtJgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtJg”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtJgColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtDQ {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtDQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtDQ”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtDQColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtSfhm {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtSfhmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtSfhm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtSfhmColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes directly, without the wrapper; because AllowDBNull is false, rows in the
            /// table hold a DateTime here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime txtCsrq {
                get {
                    return ((global::System.DateTime)(this[this.tableYGXXB.txtCsrqColumn]));
                }
                set {
                    this[this.tableYGXXB.txtCsrqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cmbXb {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.cmbXbColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“cmbXb”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.cmbXbColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cmbXl {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.cmbXlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“cmbXl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.cmbXlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtHyzk {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtHyzkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtHyzk”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtHyzkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtHz {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtHzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtHz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtHzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtZzmm {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtZzmmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtZzmm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtZzmmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtSs {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtSsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtSs”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtSsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtLs {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtLsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtLs”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtLsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtAdress {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtAdressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtAdress”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtAdressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtPhone {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtPhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtPhone”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtPhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtTc {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtTcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtTc”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtTcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtJsrjgx {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtJsrjgxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtJsrjgx”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtJsrjgxColumn] = value;
                }
            }
            
            /// <summary>
            /// Same wrapper as the other nullable strings, but the column accepts up to 2000
            /// characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtZyjl {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtZyjlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtZyjl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtZyjlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtJl {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtJlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtJl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtJlColumn] = value;
                }
            }
            
            /// <summary>
            /// Like txtCsrq, this unboxes directly because the column disallows DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtpRcrq {
                get {
                    return ((global::System.DateTime)(this[this.tableYGXXB.dtpRcrqColumn]));
                }
                set {
                    this[this.tableYGXXB.dtpRcrqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cmbZcgz {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.cmbZcgzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“cmbZcgz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.cmbZcgzColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxing DBNull to int also throws InvalidCastException, so the same wrapper
            /// applies. Rows added through AddYGXXBRow always have a value here, since that
            /// parameter is an int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int txtSyq {
                get {
                    try {
                        return ((int)(this[this.tableYGXXB.txtSyqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtSyq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtSyqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtPzr {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtPzrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtPzr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtPzrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtBmdw {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtBmdwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtBmdw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtBmdwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtChong {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtChongColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtChong”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtChongColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtLuo {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtLuoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtLuo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtLuoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtSie {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtSieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtSie”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtSieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtHcw {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtHcwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtHcw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtHcwColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike txtCsrq and dtpRcrq, dtpHtstartDate, dtpHtEndate, dtpJzzStartDate and
            /// dtpJzzEndate allow DBNull, so their reads go through the wrapper. Rows created
            /// through AddYGXXBRow still get a value, because DateTime parameters cannot be null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtpHtstartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableYGXXB.dtpHtstartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“dtpHtstartDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.dtpHtstartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtpHtEndate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableYGXXB.dtpHtEndateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“dtpHtEndate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.dtpHtEndateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtpJzzStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableYGXXB.dtpJzzStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“dtpJzzStartDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.dtpJzzStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtpJzzEndate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableYGXXB.dtpJzzEndateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“dtpJzzEndate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.dtpJzzEndateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtZwjl {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtZwjlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtZwjl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtZwjlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtMark {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.txtMarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“txtMark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.txtMarkColumn] = value;
                }
            }
            
            /// <summary>
            /// Holds a string of at most 50 characters; reads use the same DBNull wrapper as the
            /// other nullable strings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string picphoto {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.picphotoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“picphoto”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.picphotoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string picSfz_one {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.picSfz_oneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“picSfz_one”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.picSfz_oneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string picSfz_two {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.picSfz_twoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“picSfz_two”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.picSfz_twoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string picByz {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.picByzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“picByz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.picByzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string picZyzgz {
                get {
                    try {
                        return ((string)(this[this.tableYGXXB.picZyzgzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“YGXXB”中列“picZyzgz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableYGXXB.picZyzgzColumn] = value;
                }
            }
            
            /// <summary>
            /// The Is...Null helpers exist only for nullable columns, which is why Id, txtGh,
            /// txtCsrq and dtpRcrq have none. IsNull checks the current value through the cached
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtNameNull() {
                return this.IsNull(this.tableYGXXB.txtNameColumn);
            }
            
            /// <summary>
            /// Writes DBNull.Value through the indexer, raising the change events on a row already
            /// in the table. Until a string is assigned again, reading txtName throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtNameNull() {
                this[this.tableYGXXB.txtNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtJgNull() {
                return this.IsNull(this.tableYGXXB.txtJgColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtJgNull() {
                this[this.tableYGXXB.txtJgColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtDQNull() {
                return this.IsNull(this.tableYGXXB.txtDQColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtDQNull() {
                this[this.tableYGXXB.txtDQColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtSfhmNull() {
                return this.IsNull(this.tableYGXXB.txtSfhmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtSfhmNull() {
                this[this.tableYGXXB.txtSfhmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscmbXbNull() {
                return this.IsNull(this.tableYGXXB.cmbXbColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcmbXbNull() {
                this[this.tableYGXXB.cmbXbColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscmbXlNull() {
                return this.IsNull(this.tableYGXXB.cmbXlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcmbXlNull() {
                this[this.tableYGXXB.cmbXlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtHyzkNull() {
                return this.IsNull(this.tableYGXXB.txtHyzkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtHyzkNull() {
                this[this.tableYGXXB.txtHyzkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtHzNull() {
                return this.IsNull(this.tableYGXXB.txtHzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtHzNull() {
                this[this.tableYGXXB.txtHzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtZzmmNull() {
                return this.IsNull(this.tableYGXXB.txtZzmmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtZzmmNull() {
                this[this.tableYGXXB.txtZzmmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtSsNull() {
                return this.IsNull(this.tableYGXXB.txtSsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtSsNull() {
                this[this.tableYGXXB.txtSsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtLsNull() {
                return this.IsNull(this.tableYGXXB.txtLsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtLsNull() {
                this[this.tableYGXXB.txtLsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtAdressNull() {
                return this.IsNull(this.tableYGXXB.txtAdressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtAdressNull() {
                this[this.tableYGXXB.txtAdressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtPhoneNull() {
                return this.IsNull(this.tableYGXXB.txtPhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtPhoneNull() {
                this[this.tableYGXXB.txtPhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtTcNull() {
                return this.IsNull(this.tableYGXXB.txtTcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtTcNull() {
                this[this.tableYGXXB.txtTcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtJsrjgxNull() {
                return this.IsNull(this.tableYGXXB.txtJsrjgxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtJsrjgxNull() {
                this[this.tableYGXXB.txtJsrjgxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtZyjlNull() {
                return this.IsNull(this.tableYGXXB.txtZyjlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtZyjlNull() {
                this[this.tableYGXXB.txtZyjlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtJlNull() {
                return this.IsNull(this.tableYGXXB.txtJlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtJlNull() {
                this[this.tableYGXXB.txtJlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscmbZcgzNull() {
                return this.IsNull(this.tableYGXXB.cmbZcgzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcmbZcgzNull() {
                this[this.tableYGXXB.cmbZcgzColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Useful before reading txtSyq, whose int getter throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtSyqNull() {
                return this.IsNull(this.tableYGXXB.txtSyqColumn);
            }
            
            /// <summary>
            /// After this, reading txtSyq throws StrongTypingException until an int is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtSyqNull() {
                this[this.tableYGXXB.txtSyqColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtPzrNull() {
                return this.IsNull(this.tableYGXXB.txtPzrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtPzrNull() {
                this[this.tableYGXXB.txtPzrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtBmdwNull() {
                return this.IsNull(this.tableYGXXB.txtBmdwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtBmdwNull() {
                this[this.tableYGXXB.txtBmdwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtChongNull() {
                return this.IsNull(this.tableYGXXB.txtChongColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtChongNull() {
                this[this.tableYGXXB.txtChongColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtLuoNull() {
                return this.IsNull(this.tableYGXXB.txtLuoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtLuoNull() {
                this[this.tableYGXXB.txtLuoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtSieNull() {
                return this.IsNull(this.tableYGXXB.txtSieColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtSieNull() {
                this[this.tableYGXXB.txtSieColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtHcwNull() {
                return this.IsNull(this.tableYGXXB.txtHcwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtHcwNull() {
                this[this.tableYGXXB.txtHcwColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check this before reading dtpHtstartDate on rows filled other than through
            /// AddYGXXBRow, for example from XML.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtpHtstartDateNull() {
                return this.IsNull(this.tableYGXXB.dtpHtstartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtpHtstartDateNull() {
                this[this.tableYGXXB.dtpHtstartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtpHtEndateNull() {
                return this.IsNull(this.tableYGXXB.dtpHtEndateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtpHtEndateNull() {
                this[this.tableYGXXB.dtpHtEndateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtpJzzStartDateNull() {
                return this.IsNull(this.tableYGXXB.dtpJzzStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtpJzzStartDateNull() {
                this[this.tableYGXXB.dtpJzzStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtpJzzEndateNull() {
                return this.IsNull(this.tableYGXXB.dtpJzzEndateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtpJzzEndateNull() {
                this[this.tableYGXXB.dtpJzzEndateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtZwjlNull() {
                return this.IsNull(this.tableYGXXB.txtZwjlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtZwjlNull() {
                this[this.tableYGXXB.txtZwjlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtMarkNull() {
                return this.IsNull(this.tableYGXXB.txtMarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtMarkNull() {
                this[this.tableYGXXB.txtMarkColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// For a row whose picphoto is DBNull, this returns true and the picphoto getter
            /// throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspicphotoNull() {
                return this.IsNull(this.tableYGXXB.picphotoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpicphotoNull() {
                this[this.tableYGXXB.picphotoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspicSfz_oneNull() {
                return this.IsNull(this.tableYGXXB.picSfz_oneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpicSfz_oneNull() {
                this[this.tableYGXXB.picSfz_oneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspicSfz_twoNull() {
                return this.IsNull(this.tableYGXXB.picSfz_twoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpicSfz_twoNull() {
                this[this.tableYGXXB.picSfz_twoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspicByzNull() {
                return this.IsNull(this.tableYGXXB.picByzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpicByzNull() {
                this[this.tableYGXXB.picByzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspicZyzgzNull() {
                return this.IsNull(this.tableYGXXB.picZyzgzColumn);
            }
            
            /// <summary>
            /// Last of the Set...Null helpers; like the others, it assigns DBNull through the
            /// indexer and raises the change events on an attached row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpicZyzgzNull() {
                this[this.tableYGXXB.picZyzgzColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class YGXXBRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row the event refers to; the table passes the base event's row cast to YGXXBRow.
            /// </summary>
            private YGXXBRow eventRow;
            
            /// <summary>
            /// Action copied from the base event, such as Add, Change, Delete or Commit.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Both values are stored as given, without checks; the table's OnRow overrides are
            /// what construct these.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public YGXXBRowChangeEvent(YGXXBRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public YGXXBRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        public class myLogoRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row the event refers to, cast to myLogoRow by the table before the event is
            /// raised.
            /// </summary>
            private myLogoRow eventRow;
            
            /// <summary>
            /// Action copied from the base DataRowChangeEventArgs.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores both values as given; myLogoDataTable's OnRow overrides construct these.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public myLogoRowChangeEvent(myLogoRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public myLogoRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

    }
}
