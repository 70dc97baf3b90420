namespace HrManager.HrManager {
    
    
    /// <summary>
    ///表示强类型 DataSet。
    ///</summary>
    public partial class DataSet_YGDT : global::System.Data.DataSet {
                /// <summary>
        ///表示强类型 DataRow。
        ///</summary>
        public partial class YGXXBRow : global::System.Data.DataRow {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtNameNull() {
                return this.IsNull(this.tableYGXXB.txtNameColumn);
            }
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstxtSyqNull() {
                return this.IsNull(this.tableYGXXB.txtSyqColumn);
            }
            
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
            public global::System.DateTime dtpJzzEndate {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpicZyzgzNull() {
                this[this.tableYGXXB.picZyzgzColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LZYGMDRow : global::System.Data.DataRow {
            
            private LZYGMDDataTable tableLZYGMD;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LZYGMDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLZYGMD = ((LZYGMDDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableLZYGMD.IdColumn]));
                }
                set {
                    this[this.tableLZYGMD.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtGh {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtGhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtGh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtGhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtName {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtJg {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtJgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtJg”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtJgColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtDQ {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtDQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtDQ”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtDQColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtSfhm {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtSfhmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtSfhm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtSfhmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime txtCsrq {
                get {
                    return ((global::System.DateTime)(this[this.tableLZYGMD.txtCsrqColumn]));
                }
                set {
                    this[this.tableLZYGMD.txtCsrqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cmbXb {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.cmbXbColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“cmbXb”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.cmbXbColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cmbXl {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.cmbXlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“cmbXl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.cmbXlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtHyzk {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtHyzkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtHyzk”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtHyzkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtHz {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtHzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtHz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtHzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtZzmm {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtZzmmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtZzmm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtZzmmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtSs {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtSsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtSs”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtSsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtLs {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtLsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtLs”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtLsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtAdress {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtAdressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtAdress”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtAdressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtPhone {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtPhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtPhone”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtPhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtTc {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtTcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtTc”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtTcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtJsrjgx {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtJsrjgxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtJsrjgx”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtJsrjgxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtZyjl {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtZyjlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtZyjl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtZyjlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtJl {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtJlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtJl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtJlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtpRcrq {
                get {
                    return ((global::System.DateTime)(this[this.tableLZYGMD.dtpRcrqColumn]));
                }
                set {
                    this[this.tableLZYGMD.dtpRcrqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cmbZcgz {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.cmbZcgzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“cmbZcgz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.cmbZcgzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int txtSyq {
                get {
                    try {
                        return ((int)(this[this.tableLZYGMD.txtSyqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtSyq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtSyqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtPzr {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtPzrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtPzr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtPzrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtBmdw {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtBmdwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtBmdw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtBmdwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtChong {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtChongColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtChong”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtChongColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtLuo {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtLuoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtLuo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtLuoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtSie {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtSieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtSie”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtSieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string txtHcw {
                get {
                    try {
                        return ((string)(this[this.tableLZYGMD.txtHcwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“txtHcw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.txtHcwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtpHtstartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableLZYGMD.dtpHtstartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“dtpHtstartDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.dtpHtstartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtpHtEndate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableLZYGMD.dtpHtEndateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“dtpHtEndate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.dtpHtEndateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtpJzzStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableLZYGMD.dtpJzzStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“LZYGMD”中列“dtpJzzStartDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableLZYGMD.dtpJzzStartDateColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
