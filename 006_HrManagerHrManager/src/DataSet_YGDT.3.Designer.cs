namespace HrManager.HrManager {
    public partial class DataSet_YGDT : global::System.Data.DataSet {
        public delegate void BLACKLISTRowChangeEventHandler(object sender, BLACKLISTRowChangeEvent e);

        public delegate void LZYGMDRowChangeEventHandler(object sender, LZYGMDRowChangeEvent e);

        public delegate void YGXXBRowChangeEventHandler(object sender, YGXXBRowChangeEvent e);
        
        
        /// <summary>
        ///表示类型化 DataRow。
        ///</summary>
        public partial class BLACKLISTRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtpHtEndate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBLACKLIST.dtpHtEndateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“dtpHtEndate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.dtpHtEndateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtpJzzStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBLACKLIST.dtpJzzStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“dtpJzzStartDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.dtpJzzStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtpJzzEndate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBLACKLIST.dtpJzzEndateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“dtpJzzEndate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.dtpJzzEndateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtZwjl {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtZwjlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtZwjl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtZwjlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtMark {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtMarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtMark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtMarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string picphoto {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.picphotoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“picphoto”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.picphotoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string picSfz_one {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.picSfz_oneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“picSfz_one”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.picSfz_oneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string picSfz_two {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.picSfz_twoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“picSfz_two”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.picSfz_twoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string picByz {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.picByzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“picByz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.picByzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string picZyzgz {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.picZyzgzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“picZyzgz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.picZyzgzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtGhNull() {
                return this.IsNull(this.tableBLACKLIST.txtGhColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtGhNull() {
                this[this.tableBLACKLIST.txtGhColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtNameNull() {
                return this.IsNull(this.tableBLACKLIST.txtNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtNameNull() {
                this[this.tableBLACKLIST.txtNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtJgNull() {
                return this.IsNull(this.tableBLACKLIST.txtJgColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtJgNull() {
                this[this.tableBLACKLIST.txtJgColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtDQNull() {
                return this.IsNull(this.tableBLACKLIST.txtDQColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtDQNull() {
                this[this.tableBLACKLIST.txtDQColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtSfhmNull() {
                return this.IsNull(this.tableBLACKLIST.txtSfhmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtSfhmNull() {
                this[this.tableBLACKLIST.txtSfhmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscmbXbNull() {
                return this.IsNull(this.tableBLACKLIST.cmbXbColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcmbXbNull() {
                this[this.tableBLACKLIST.cmbXbColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscmbXlNull() {
                return this.IsNull(this.tableBLACKLIST.cmbXlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcmbXlNull() {
                this[this.tableBLACKLIST.cmbXlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtHyzkNull() {
                return this.IsNull(this.tableBLACKLIST.txtHyzkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtHyzkNull() {
                this[this.tableBLACKLIST.txtHyzkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtHzNull() {
                return this.IsNull(this.tableBLACKLIST.txtHzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtHzNull() {
                this[this.tableBLACKLIST.txtHzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtZzmmNull() {
                return this.IsNull(this.tableBLACKLIST.txtZzmmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtZzmmNull() {
                this[this.tableBLACKLIST.txtZzmmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtSsNull() {
                return this.IsNull(this.tableBLACKLIST.txtSsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtSsNull() {
                this[this.tableBLACKLIST.txtSsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtLsNull() {
                return this.IsNull(this.tableBLACKLIST.txtLsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtLsNull() {
                this[this.tableBLACKLIST.txtLsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtAdressNull() {
                return this.IsNull(this.tableBLACKLIST.txtAdressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtAdressNull() {
                this[this.tableBLACKLIST.txtAdressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtPhoneNull() {
                return this.IsNull(this.tableBLACKLIST.txtPhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtPhoneNull() {
                this[this.tableBLACKLIST.txtPhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtTcNull() {
                return this.IsNull(this.tableBLACKLIST.txtTcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtTcNull() {
                this[this.tableBLACKLIST.txtTcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtJsrjgxNull() {
                return this.IsNull(this.tableBLACKLIST.txtJsrjgxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtJsrjgxNull() {
                this[this.tableBLACKLIST.txtJsrjgxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtZyjlNull() {
                return this.IsNull(this.tableBLACKLIST.txtZyjlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtZyjlNull() {
                this[this.tableBLACKLIST.txtZyjlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtJlNull() {
                return this.IsNull(this.tableBLACKLIST.txtJlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtJlNull() {
                this[this.tableBLACKLIST.txtJlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscmbZcgzNull() {
                return this.IsNull(this.tableBLACKLIST.cmbZcgzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcmbZcgzNull() {
                this[this.tableBLACKLIST.cmbZcgzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtSyqNull() {
                return this.IsNull(this.tableBLACKLIST.txtSyqColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtSyqNull() {
                this[this.tableBLACKLIST.txtSyqColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtPzrNull() {
                return this.IsNull(this.tableBLACKLIST.txtPzrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtPzrNull() {
                this[this.tableBLACKLIST.txtPzrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtBmdwNull() {
                return this.IsNull(this.tableBLACKLIST.txtBmdwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtBmdwNull() {
                this[this.tableBLACKLIST.txtBmdwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtChongNull() {
                return this.IsNull(this.tableBLACKLIST.txtChongColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtChongNull() {
                this[this.tableBLACKLIST.txtChongColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtLuoNull() {
                return this.IsNull(this.tableBLACKLIST.txtLuoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtLuoNull() {
                this[this.tableBLACKLIST.txtLuoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtSieNull() {
                return this.IsNull(this.tableBLACKLIST.txtSieColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtSieNull() {
                this[this.tableBLACKLIST.txtSieColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtHcwNull() {
                return this.IsNull(this.tableBLACKLIST.txtHcwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtHcwNull() {
                this[this.tableBLACKLIST.txtHcwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtpHtstartDateNull() {
                return this.IsNull(this.tableBLACKLIST.dtpHtstartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtpHtstartDateNull() {
                this[this.tableBLACKLIST.dtpHtstartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtpHtEndateNull() {
                return this.IsNull(this.tableBLACKLIST.dtpHtEndateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtpHtEndateNull() {
                this[this.tableBLACKLIST.dtpHtEndateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtpJzzStartDateNull() {
                return this.IsNull(this.tableBLACKLIST.dtpJzzStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtpJzzStartDateNull() {
                this[this.tableBLACKLIST.dtpJzzStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtpJzzEndateNull() {
                return this.IsNull(this.tableBLACKLIST.dtpJzzEndateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtpJzzEndateNull() {
                this[this.tableBLACKLIST.dtpJzzEndateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtZwjlNull() {
                return this.IsNull(this.tableBLACKLIST.txtZwjlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtZwjlNull() {
                this[this.tableBLACKLIST.txtZwjlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtMarkNull() {
                return this.IsNull(this.tableBLACKLIST.txtMarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtMarkNull() {
                this[this.tableBLACKLIST.txtMarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspicphotoNull() {
                return this.IsNull(this.tableBLACKLIST.picphotoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpicphotoNull() {
                this[this.tableBLACKLIST.picphotoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspicSfz_oneNull() {
                return this.IsNull(this.tableBLACKLIST.picSfz_oneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpicSfz_oneNull() {
                this[this.tableBLACKLIST.picSfz_oneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspicSfz_twoNull() {
                return this.IsNull(this.tableBLACKLIST.picSfz_twoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpicSfz_twoNull() {
                this[this.tableBLACKLIST.picSfz_twoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspicByzNull() {
                return this.IsNull(this.tableBLACKLIST.picByzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpicByzNull() {
                this[this.tableBLACKLIST.picByzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspicZyzgzNull() {
                return this.IsNull(this.tableBLACKLIST.picZyzgzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpicZyzgzNull() {
                this[this.tableBLACKLIST.picZyzgzColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///表示在类型化 BLACKLISTDataTable 中的单行更改的行
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BLACKLISTRowChangeEvent : global::System.EventArgs {
            
            private BLACKLISTRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BLACKLISTRowChangeEvent(BLACKLISTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BLACKLISTRow Row {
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
        ///表示在类型化 LZYGMDDataTable 中的单行更改的行
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LZYGMDRowChangeEvent : global::System.EventArgs {
            
            private LZYGMDRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LZYGMDRowChangeEvent(LZYGMDRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LZYGMDRow Row {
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
        ///表示在类型化 YGXXBDataTable 中的单行更改的行
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class YGXXBRowChangeEvent : global::System.EventArgs {
            private YGXXBRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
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
    }
}

#pragma warning restore 1591
