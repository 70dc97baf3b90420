/*
 * Holds two DataTable types nested in the DataSet_YGDT dataset, YGXXBDataTable and
 * LZYGMDDataTable, both built around an int Id key followed by string, DateTime and int fields.
 * YGXXBDataTable's InitClass builds its 40 columns and their rules. Its row-factory overrides make
 * every row a YGXXBRow, and its OnRow* overrides pass each change on to typed callbacks once the
 * base class has handled it. LZYGMDDataTable keeps one DataColumn field and property per column
 * name and offers typed add, find, index, enumerate and clone operations over Rows. Rows filled by
 * position through ItemArray rely on the table's column order, with Id first and picZyzgz last.
 */
namespace HrManager.HrManager {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSet_YGDT : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class YGXXBDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Builds the table's schema. It creates 40 DataColumns in a fixed order, adds each to
            /// Columns and keeps a reference in the matching column field. It then makes Id the
            /// primary key and sets the null and length rules. The order of the Add calls sets each
            /// column's ordinal: Id is index 0, txtGh is 1 and picZyzgz is 39. Any code that reads
            /// or fills rows by position depends on this order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element makes the column serialize as a child element in XML rather
                // than as an attribute. The null third argument gives the column no expression, so
                // it stores plain values.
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
                // txtCsrq holds DateTime, not string. A string assigned to it must convert to a
                // date, and text that cannot be parsed is rejected with an exception.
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
                // txtSyq is the only int column besides Id. A value such as 3 is stored as a
                // number, and a non-numeric string is rejected on assignment.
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
                // The four dtp...Date and ...Endate columns are DateTime like txtCsrq and dtpRcrq.
                // Unlike those two, they keep the default AllowDBNull of true below, so they may
                // stay empty.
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
                // The five pic columns are strings capped at 50 characters further down, so each
                // holds a short text value, not binary data.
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
                // Passing true as the last argument makes this unique constraint the table's
                // primary key, which Rows.Find uses for lookups by Id. Adding a second row with an
                // Id already in the table throws ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, true));
                // AutoIncrement uses the default seed 0 and step 1. The first row added gets Id 0,
                // the next 1, the one after that 2, so callers normally leave Id unset.
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                // Once a row belongs to the table, assigning to its Id throws ReadOnlyException.
                // This keeps the key stable for lookups.
                this.columnId.ReadOnly = true;
                this.columnId.Unique = true;
                // txtGh is the only string column that must hold a value. Adding a row whose txtGh
                // is still DBNull throws NoNullAllowedException.
                this.columntxtGh.AllowDBNull = false;
                // MaxLength is checked on assignment. A 51-character txtGh throws
                // ArgumentException, while exactly 50 characters is accepted.
                this.columntxtGh.MaxLength = 50;
                this.columntxtName.MaxLength = 50;
                this.columntxtJg.MaxLength = 50;
                this.columntxtDQ.MaxLength = 50;
                this.columntxtSfhm.MaxLength = 50;
                // txtCsrq and dtpRcrq are the two DateTime columns that must be filled. A new row
                // that leaves either as DBNull cannot be added.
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
                // txtZyjl, txtJl, txtZwjl and txtMark allow 2000 characters. The other 28 string
                // columns allow 50.
                this.columntxtZyjl.MaxLength = 2000;
                this.columntxtJl.MaxLength = 2000;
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
            /// Returns a detached row with every column at its default value. The row is not in
            /// Rows until it is passed to Rows.Add. The cast holds because NewRow builds its rows
            /// through NewRowFromBuilder below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public YGXXBRow NewYGXXBRow() {
                return ((YGXXBRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this each time it creates a row for this table, for example from
            /// NewRow, so the table's rows are YGXXBRow instances. The casts in NewYGXXBRow and in
            /// the OnRow* overrides depend on this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new YGXXBRow(builder);
            }
            
            /// <summary>
            /// Reports the row class to the base DataTable for when it needs the row type, for
            /// example to build typed row arrays. It must name the same class that
            /// NewRowFromBuilder creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(YGXXBRow);
            }
            
            /// <summary>
            /// Runs after a row change has been applied. The base call raises the ordinary
            /// RowChanged event first. Then, when p is not null, p is called with this table and a
            /// YGXXBRowChangeEvent holding the row cast to YGXXBRow and the DataRowAction, for
            /// example Add for a newly added row or Change for an edited one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.p != null)) {
                    this.p(this, new YGXXBRowChangeEvent(((YGXXBRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a change is applied and follows the same order as OnRowChanged: base
            /// event first, then o when it is not null. An exception from either one propagates out
            /// of the call that made the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.o != null)) {
                    this.o(this, new YGXXBRowChangeEvent(((YGXXBRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after a deletion, passing the deleted row on to r when r is not null. Values of
            /// a row in the Deleted state can be read only through DataRowVersion.Original, not
            /// through the current version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.r != null)) {
                    this.r(this, new YGXXBRowChangeEvent(((YGXXBRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a deletion takes effect, so the row's values can still be read when q is
            /// called. The order is the same as in the other overrides: base event first, then q.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.q != null)) {
                    this.q(this, new YGXXBRowChangeEvent(((YGXXBRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the table at once instead of leaving it marked
            /// Deleted, so no pending deletion remains for a later save through a data adapter.
            /// Calling Delete on the row keeps that pending state instead. Remove still raises the
            /// deleting and deleted notifications above, and it throws ArgumentException if the row
            /// is not in this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveYGXXBRow(YGXXBRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Supplies the table's XML schema to XML serialization. It adds the whole DataSet_YGDT
            /// schema to xs. It then returns a complex type made of an optional, unbounded lax
            /// wildcard from the XML Schema namespace, then at least one lax wildcard from the
            /// DataSet DiffGram namespace, plus two fixed attributes. Each call creates a fresh
            /// DataSet_YGDT only to read its schema and namespace.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataSet_YGDT ds = new DataSet_YGDT();
                // Putting the dataset schema into the caller's set lets the wildcard content and
                // the fixed namespace attribute resolve against the dataset's own declarations.
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue makes this part optional and
                // unbounded. Lax processing validates an element only where a matching declaration
                // is found.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // At least one DiffGram element is required, and MaxOccurs keeps its default of 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed to the dataset's namespace, so the serialized table can be matched to the
                // dataset schema added above.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // Fixed to this type's name, so a schema reader can map the content back to
                // YGXXBDataTable.
                attribute2.FixedValue = "YGXXBDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class LZYGMDDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Holds one field per column name. Each field starts as null, and the matching
            /// ...Column property below returns it unchanged.
            /// </summary>
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columntxtGh;
            
            private global::System.Data.DataColumn columntxtName;
            
            private global::System.Data.DataColumn columntxtJg;
            
            private global::System.Data.DataColumn columntxtDQ;
            
            private global::System.Data.DataColumn columntxtSfhm;
            
            /// <summary>
            /// txtCsrq, dtpRcrq and the four dtp date fields pair with the DateTime parameters of
            /// AddLZYGMDRow, and txtSyq pairs with its only int parameter.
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
            
            private global::System.Data.DataColumn columndtpRcrq;
            
            private global::System.Data.DataColumn columncmbZcgz;
            
            private global::System.Data.DataColumn columntxtSyq;
            
            private global::System.Data.DataColumn columntxtPzr;
            
            private global::System.Data.DataColumn columntxtBmdw;
            
            private global::System.Data.DataColumn columntxtChong;
            
            private global::System.Data.DataColumn columntxtLuo;
            
            private global::System.Data.DataColumn columntxtSie;
            
            private global::System.Data.DataColumn columntxtHcw;
            
            private global::System.Data.DataColumn columndtpHtstartDate;
            
            private global::System.Data.DataColumn columndtpHtEndate;
            
            private global::System.Data.DataColumn columndtpJzzStartDate;
            
            private global::System.Data.DataColumn columndtpJzzEndate;
            
            private global::System.Data.DataColumn columntxtZwjl;
            
            private global::System.Data.DataColumn columntxtMark;
            
            private global::System.Data.DataColumn columnpicphoto;
            
            /// <summary>
            /// picSfz_one and picSfz_two are two separate columns with their own fields and their
            /// own ItemArray positions, 36 and 37.
            /// </summary>
            private global::System.Data.DataColumn columnpicSfz_one;

            private global::System.Data.DataColumn columnpicSfz_two;

            private global::System.Data.DataColumn columnpicByz;

            private global::System.Data.DataColumn columnpicZyzgz;

            /// <summary>
            /// Builds an empty table named LZYGMD. BeginInit and EndInit bracket InitClass so that
            /// the base DataTable finishes its setup only after the whole column set is in place.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LZYGMDDataTable() {
                this.TableName = "LZYGMD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LZYGMDDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name. For example, a table set to en-US inside a
                // DataSet set to zh-CN differs, so en-US is copied. Equal names copy nothing.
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
            protected LZYGMDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// The ...Column properties hand out the DataColumn objects, so callers can index a row
            /// by column object, for example row[table.txtGhColumn], instead of by name or ordinal.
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
            /// Counts every entry in Rows, including rows marked Deleted whose deletion has not yet
            /// been accepted. Browsable(false) hides the property from property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Reads by position in Rows, from 0 to Count - 1. An index outside that range throws
            /// IndexOutOfRangeException, and the cast throws InvalidCastException if the stored row
            /// is not an LZYGMDRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LZYGMDRow this[int index] {
                get {
                    return ((LZYGMDRow)(this.Rows[index]));
                }
            }
            
            public event LZYGMDRowChangeEventHandler LZYGMDRowChanging;
            
            public event LZYGMDRowChangeEventHandler LZYGMDRowChanged;
            
            public event LZYGMDRowChangeEventHandler LZYGMDRowDeleting;
            
            public event LZYGMDRowChangeEventHandler LZYGMDRowDeleted;
            
            /// <summary>
            /// Adds a row that was created for this table, for example by NewRow. Rows.Add runs the
            /// table's constraint and null checks. It throws ArgumentException if the row already
            /// belongs to a table, this one included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddLZYGMDRow(LZYGMDRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates, fills and adds a row in one call. NewRow supplies the row, ItemArray sets
            /// all 40 cells by position, and Rows.Add appends the row; the row is then returned so
            /// the caller can read its values. The DateTime and int parameters are value types, so
            /// this overload cannot leave those cells as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LZYGMDRow AddLZYGMDRow(string txtGh, string txtName, string txtJg, string txtDQ, string txtSfhm, System.DateTime txtCsrq, string cmbXb, string cmbXl, string txtHyzk, string txtHz, string txtZzmm, string txtSs, string txtLs, string txtAdress, string txtPhone, string txtTc, string txtJsrjgx, string txtZyjl, string txtJl, System.DateTime dtpRcrq, string cmbZcgz, int txtSyq, string txtPzr, string txtBmdw, string txtChong, string txtLuo, string txtSie, string txtHcw, System.DateTime dtpHtstartDate, System.DateTime dtpHtEndate, System.DateTime dtpJzzStartDate, System.DateTime dtpJzzEndate, string txtZwjl, string txtMark, string picphoto, string picSfz_one, string picSfz_two, string picByz, string picZyzgz) {
                LZYGMDRow rowLZYGMDRow = ((LZYGMDRow)(this.NewRow()));
                // Cells are matched by position, so this 40-entry list, with Id first and picZyzgz
                // last, must follow the table's column order. Swapping two string arguments such
                // as txtName and txtGh is not detected; the values simply land in each other's
                // columns. A null entry leaves its cell unchanged, which is why Id gets null and
                // keeps whatever default its column provides.
                rowLZYGMDRow.ItemArray = new object[] {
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
                // Rows.Add runs only after every cell is set, so the constraint checks see the
                // complete row. If ItemArray or Add throws, the row stays detached and the table
                // is unchanged.
                this.Rows.Add(rowLZYGMDRow);
                return rowLZYGMDRow;
            }
            
            /// <summary>
            /// Rows.Find locates the row through the table's primary key and returns null when no
            /// row has this Id. It throws MissingPrimaryKeyException if the table has no primary
            /// key. Find takes one value per key column, so the single Id goes into a one-element
            /// array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LZYGMDRow FindById(int Id) {
                return ((LZYGMDRow)(this.Rows.Find(new object[] {
                            Id})));
            }
            
            /// <summary>
            /// Lets foreach run over the table directly. It yields the same rows as Rows, typed as
            /// object, so a loop that wants LZYGMDRow must cast each item; rows marked Deleted are
            /// included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the table's structure without its rows and builds the copy through
            /// CreateInstance below, so the cast to LZYGMDDataTable holds. InitVars then runs on
            /// the copy before it is returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                LZYGMDDataTable cln = ((LZYGMDDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The base class calls this when it needs an empty table of this exact type, as in
            /// Clone. Returning a plain DataTable here would make the cast in Clone throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new LZYGMDDataTable();
            }
        }
    }
}
