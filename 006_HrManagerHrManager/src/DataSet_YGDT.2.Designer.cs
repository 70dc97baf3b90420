#pragma warning disable 1591

namespace HrManager.HrManager {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSet_YGDT : global::System.Data.DataSet {
        #region Row class
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class LZYGMDRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtpJzzEndate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableLZYGMD.dtpJzzEndateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“dtpJzzEndate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.dtpJzzEndateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtZwjl {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtZwjlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtZwjl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtZwjlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtMark {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtMarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtMark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtMarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string picphoto {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.picphotoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“picphoto”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.picphotoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string picSfz_one {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.picSfz_oneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“picSfz_one”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.picSfz_oneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string picSfz_two {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.picSfz_twoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“picSfz_two”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.picSfz_twoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string picByz {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.picByzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“picByz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.picByzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string picZyzgz {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.picZyzgzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“picZyzgz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.picZyzgzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtGhNull() {
                return this.IsNull(this.tableLZYGMD.txtGhColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtGhNull() {
                this[this.tableLZYGMD.txtGhColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtNameNull() {
                return this.IsNull(this.tableLZYGMD.txtNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtNameNull() {
                this[this.tableLZYGMD.txtNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtJgNull() {
                return this.IsNull(this.tableLZYGMD.txtJgColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtJgNull() {
                this[this.tableLZYGMD.txtJgColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtDQNull() {
                return this.IsNull(this.tableLZYGMD.txtDQColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtDQNull() {
                this[this.tableLZYGMD.txtDQColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtSfhmNull() {
                return this.IsNull(this.tableLZYGMD.txtSfhmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtSfhmNull() {
                this[this.tableLZYGMD.txtSfhmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscmbXbNull() {
                return this.IsNull(this.tableLZYGMD.cmbXbColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcmbXbNull() {
                this[this.tableLZYGMD.cmbXbColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscmbXlNull() {
                return this.IsNull(this.tableLZYGMD.cmbXlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcmbXlNull() {
                this[this.tableLZYGMD.cmbXlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtHyzkNull() {
                return this.IsNull(this.tableLZYGMD.txtHyzkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtHyzkNull() {
                this[this.tableLZYGMD.txtHyzkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtHzNull() {
                return this.IsNull(this.tableLZYGMD.txtHzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtHzNull() {
                this[this.tableLZYGMD.txtHzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtZzmmNull() {
                return this.IsNull(this.tableLZYGMD.txtZzmmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtZzmmNull() {
                this[this.tableLZYGMD.txtZzmmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtSsNull() {
                return this.IsNull(this.tableLZYGMD.txtSsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtSsNull() {
                this[this.tableLZYGMD.txtSsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtLsNull() {
                return this.IsNull(this.tableLZYGMD.txtLsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtLsNull() {
                this[this.tableLZYGMD.txtLsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtAdressNull() {
                return this.IsNull(this.tableLZYGMD.txtAdressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtAdressNull() {
                this[this.tableLZYGMD.txtAdressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtPhoneNull() {
                return this.IsNull(this.tableLZYGMD.txtPhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtPhoneNull() {
                this[this.tableLZYGMD.txtPhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtTcNull() {
                return this.IsNull(this.tableLZYGMD.txtTcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtTcNull() {
                this[this.tableLZYGMD.txtTcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtJsrjgxNull() {
                return this.IsNull(this.tableLZYGMD.txtJsrjgxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtJsrjgxNull() {
                this[this.tableLZYGMD.txtJsrjgxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtZyjlNull() {
                return this.IsNull(this.tableLZYGMD.txtZyjlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtZyjlNull() {
                this[this.tableLZYGMD.txtZyjlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtJlNull() {
                return this.IsNull(this.tableLZYGMD.txtJlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtJlNull() {
                this[this.tableLZYGMD.txtJlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscmbZcgzNull() {
                return this.IsNull(this.tableLZYGMD.cmbZcgzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcmbZcgzNull() {
                this[this.tableLZYGMD.cmbZcgzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtSyqNull() {
                return this.IsNull(this.tableLZYGMD.txtSyqColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtSyqNull() {
                this[this.tableLZYGMD.txtSyqColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtPzrNull() {
                return this.IsNull(this.tableLZYGMD.txtPzrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtPzrNull() {
                this[this.tableLZYGMD.txtPzrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtBmdwNull() {
                return this.IsNull(this.tableLZYGMD.txtBmdwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtBmdwNull() {
                this[this.tableLZYGMD.txtBmdwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtChongNull() {
                return this.IsNull(this.tableLZYGMD.txtChongColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtChongNull() {
                this[this.tableLZYGMD.txtChongColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtLuoNull() {
                return this.IsNull(this.tableLZYGMD.txtLuoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtLuoNull() {
                this[this.tableLZYGMD.txtLuoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtSieNull() {
                return this.IsNull(this.tableLZYGMD.txtSieColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtSieNull() {
                this[this.tableLZYGMD.txtSieColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtHcwNull() {
                return this.IsNull(this.tableLZYGMD.txtHcwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtHcwNull() {
                this[this.tableLZYGMD.txtHcwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtpHtstartDateNull() {
                return this.IsNull(this.tableLZYGMD.dtpHtstartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtpHtstartDateNull() {
                this[this.tableLZYGMD.dtpHtstartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtpHtEndateNull() {
                return this.IsNull(this.tableLZYGMD.dtpHtEndateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtpHtEndateNull() {
                this[this.tableLZYGMD.dtpHtEndateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtpJzzStartDateNull() {
                return this.IsNull(this.tableLZYGMD.dtpJzzStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtpJzzStartDateNull() {
                this[this.tableLZYGMD.dtpJzzStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtpJzzEndateNull() {
                return this.IsNull(this.tableLZYGMD.dtpJzzEndateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtpJzzEndateNull() {
                this[this.tableLZYGMD.dtpJzzEndateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtZwjlNull() {
                return this.IsNull(this.tableLZYGMD.txtZwjlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtZwjlNull() {
                this[this.tableLZYGMD.txtZwjlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtMarkNull() {
                return this.IsNull(this.tableLZYGMD.txtMarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettxtMarkNull() {
                this[this.tableLZYGMD.txtMarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspicphotoNull() {
                return this.IsNull(this.tableLZYGMD.picphotoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpicphotoNull() {
                this[this.tableLZYGMD.picphotoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspicSfz_oneNull() {
                return this.IsNull(this.tableLZYGMD.picSfz_oneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpicSfz_oneNull() {
                this[this.tableLZYGMD.picSfz_oneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspicSfz_twoNull() {
                return this.IsNull(this.tableLZYGMD.picSfz_twoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpicSfz_twoNull() {
                this[this.tableLZYGMD.picSfz_twoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspicByzNull() {
                return this.IsNull(this.tableLZYGMD.picByzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpicByzNull() {
                this[this.tableLZYGMD.picByzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspicZyzgzNull() {
                return this.IsNull(this.tableLZYGMD.picZyzgzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpicZyzgzNull() {
                this[this.tableLZYGMD.picZyzgzColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion

        #region Row class
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BLACKLISTRow : global::System.Data.DataRow {
            
            private BLACKLISTDataTable tableBLACKLIST;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BLACKLISTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBLACKLIST = ((BLACKLISTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableBLACKLIST.IdColumn]));
                }
                set {
                    this[this.tableBLACKLIST.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtGh {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtGhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtGh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtGhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtName {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtJg {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtJgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtJg”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtJgColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtDQ {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtDQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtDQ”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtDQColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtSfhm {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtSfhmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtSfhm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtSfhmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime txtCsrq {
                get {
                    return ((global::System.DateTime)(this[this.tableBLACKLIST.txtCsrqColumn]));
                }
                set {
                    this[this.tableBLACKLIST.txtCsrqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cmbXb {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.cmbXbColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“cmbXb”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.cmbXbColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cmbXl {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.cmbXlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“cmbXl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.cmbXlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtHyzk {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtHyzkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtHyzk”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtHyzkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtHz {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtHzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtHz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtHzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtZzmm {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtZzmmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtZzmm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtZzmmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtSs {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtSsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtSs”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtSsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtLs {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtLsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtLs”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtLsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtAdress {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtAdressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtAdress”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtAdressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtPhone {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtPhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtPhone”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtPhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtTc {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtTcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtTc”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtTcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtJsrjgx {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtJsrjgxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtJsrjgx”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtJsrjgxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtZyjl {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtZyjlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtZyjl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtZyjlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtJl {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtJlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtJl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtJlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtpRcrq {
                get {
                    return ((global::System.DateTime)(this[this.tableBLACKLIST.dtpRcrqColumn]));
                }
                set {
                    this[this.tableBLACKLIST.dtpRcrqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cmbZcgz {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.cmbZcgzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“cmbZcgz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.cmbZcgzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int txtSyq {
                get {
                    try {
                        return ((int)(this[this.tableBLACKLIST.txtSyqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtSyq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtSyqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtPzr {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtPzrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtPzr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtPzrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtBmdw {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtBmdwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtBmdw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtBmdwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtChong {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtChongColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtChong”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtChongColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtLuo {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtLuoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtLuo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtLuoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtSie {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtSieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtSie”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtSieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtHcw {
                get {
                    try {
                        return ((string)(this[this.tableBLACKLIST.txtHcwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“txtHcw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.txtHcwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtpHtstartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBLACKLIST.dtpHtstartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BLACKLIST”中列“dtpHtstartDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBLACKLIST.dtpHtstartDateColumn] = value;
                }
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
