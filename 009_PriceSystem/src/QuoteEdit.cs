/*
 * Edits one quote line from Bussiness_Quote. On load it fills the box type and 连别 lists, copies
 * the record whose Id is the first item of PropertyClass.AList into the fields, and shows that box
 * type's three price formulas. Leaving the price, size or box type fields, or picking a unit in
 * ZbName, recalculates txtSj: the Business_BoxType formula for the chosen unit gets the numbers
 * for L, W, H and P and is evaluated by the shared JScript engine. Saving either hands the 13
 * field values to eventDText subscribers (Id empty) or writes them back to the row with that Id.
 * MyDataGrid_Status keeps the selection handlers quiet while the form loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.JScript.Vsa;
using ERP;


namespace PriceSystem
{
    public partial class QuoteEdit : Form
    {
        public QuoteEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// One engine created when the type loads and shared by every QuoteEdit instance;
        /// formula_price passes it to each JScript evaluation.
        /// </summary>
        public static VsaEngine Engine = VsaEngine.CreateEngine();

        /// <summary>
        /// Subscribers get the field values in save order: product name, paper quality, material
        /// price, 连别, length, width, height, box type code, box type name, unit, unit price,
        /// formula, remark.
        /// </summary>
        public delegate void DelegateTextbox(List<string> listdata);
        public event DelegateTextbox eventDText;
        /// <summary>
        /// Static, so all instances share one list; btnSave_Click clears and refills it on each
        /// save and passes this same list object to the event.
        /// </summary>
        static List<string> Qt_listdata = new List<string>();
        /// <summary>
        /// False while QuoteEdit_Load fills the controls, so the SelectedValueChanged handlers skip
        /// recalculation caused by that loading; true afterwards.
        /// </summary>
        public bool MyDataGrid_Status;
        /// <summary>
        /// Box type code as it was when cmbSy got focus; cmbSy_Leave compares against it to run
        /// lookups only when the code changed.
        /// </summary>
        string Temp_txtBox;
        WinOperationClass G_OperationForm = new WinOperationClass();
        SqlBaseClass G_SqlExecute = new SqlBaseClass();

        #region 窗体操作模块
        /// <summary>
        /// Win32 cursor functions from user32.dll, declared for use by this form.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern IntPtr LoadCursorFromFile(string fileName);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern IntPtr SetCursor(IntPtr cursorHandle);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern uint DestroyCursor(IntPtr cursorHandle);
        #endregion

        /*
         * 转义SQL字符串中的单引号
        */
        static string SqlQuote(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'K
            // becomes O''K; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        #region 关于窗体初始化和数据更新
        /* 
        *窗体初始化
        */
        private void QuoteEdit_Load(object sender, EventArgs e)
        {
            // Must be false before the bindings and Update_Data below, since setting the combo
            // values would otherwise fire cmbSy_SelectedValueChanged and
            // ZbName_SelectedValueChanged and recalculate txtSj over the stored price.
            MyDataGrid_Status = false;  //禁止响应用户更新数据

            /*绑定相关ComboBox下拉框数据*/
            XiangXing(); //相应代号
            // Both bindings run before Update_Data so the stored codes can be placed into already
            // populated lists.
            Lb(); //连别
            /*绑定相关ComboBox下拉框数据*/
            Update_Data(); //把字符串数组的数据赋予到文本框和下拉框上

            // Only the formula boxes are filled at load; no price is recalculated here, so txtSj
            // keeps the saved value.
            if (!string.IsNullOrEmpty(cmbSy.Text.Trim()))
            {
                BoxType_cmb(cmbSy.Text.Trim()); 
            }

            // From here on, user changes to cmbSy or ZbName trigger recalculation.
            MyDataGrid_Status = true; //允许响应用户更新数据

        }

        /*
         * 把字符串数组的数据显示到文本框和下拉框上
         * 
        */
        void Update_Data()
        {
            // With an empty AList nothing is loaded and all fields keep their designer defaults.
            if (PropertyClass.AList.Count > 0)
            {
                // The first AList item is converted to an int and placed unquoted in the WHERE
                // clause; a non-numeric item makes Convert.ToInt32 throw.
                string sql = "select Id,txtBoxPm,txtZj,ChaiPrice,cmbLb,ZsccL,ZsccW,ZsccH,cmbSy,cmbSyname,ZbName,txtSj,papermass,QuoteRemark from Bussiness_Quote where Id=" + Convert.ToInt32(PropertyClass.AList[0].ToString()) + "";
                DataSet myds = new DataSet();
                myds = G_SqlExecute.GetDs(sql);

                // Reads the first row of the result, so a matching record must exist; each column
                // goes to the control of the same name.
                Id.Text = myds.Tables[0].Rows[0]["Id"].ToString();
                txtBoxPm.Text = myds.Tables[0].Rows[0]["txtBoxPm"].ToString();
                txtZj.Text = myds.Tables[0].Rows[0]["txtZj"].ToString();
                ChaiPrice.Text = myds.Tables[0].Rows[0]["ChaiPrice"].ToString();
                cmbLb.Text = myds.Tables[0].Rows[0]["cmbLb"].ToString();
                ZsccL.Text = myds.Tables[0].Rows[0]["ZsccL"].ToString();
                ZsccW.Text = myds.Tables[0].Rows[0]["ZsccW"].ToString();
                ZsccH.Text = myds.Tables[0].Rows[0]["ZsccH"].ToString();
                cmbSy.Text = myds.Tables[0].Rows[0]["cmbSy"].ToString();
                cmbSyname.Text = myds.Tables[0].Rows[0]["cmbSyname"].ToString();
                ZbName.Text = myds.Tables[0].Rows[0]["ZbName"].ToString();
                txtSj.Text = myds.Tables[0].Rows[0]["txtSj"].ToString();
                papermass.Text = myds.Tables[0].Rows[0]["papermass"].ToString();
                QuoteRemark.Text = myds.Tables[0].Rows[0]["QuoteRemark"].ToString();
            }
        }
        /*
        * 窗体功能控件状态改变
        */
        void ControlStatus()
        {
            // Every call inverts the current state instead of setting a fixed one, so calls must
            // pair. In the designer Add and Edit start disabled and Save and Cancel enabled, so
            // the first call enables Add and Edit and locks the fields.
            btnAdd.Enabled = !btnAdd.Enabled;
            btnEdit.Enabled = !btnEdit.Enabled;
            btnSave.Enabled = !btnSave.Enabled;
            btnCancle.Enabled = !btnCancle.Enabled;

            #region 文本框状态更改
            // Only direct children of groupBox1 that pass the type test are toggled; labels and
            // the formula boxes below the group keep their state.
            foreach (Control c in this.groupBox1.Controls)
            {
                if (c is TextBox || c is ComboBoxA || c is ComboBox)
                {
                    c.Enabled = !c.Enabled;
                }
            }
            #endregion
        }
        /*文本初始化*/
        void ClearTextBox()
        {
            // Clears Id as well, which makes the next save go through eventDText as a new record
            // rather than an update.
            foreach (Control c in this.groupBox1.Controls)
            {

                if (c is TextBox || c is ComboBoxA || c is ComboBox)
                {
                    c.Text = "";
                }
            }

        }
        /*文本框读写状态*/
        void TrueFalse_TextBox()
        {
            foreach (Control c in this.groupBox1.Controls)
            {
                if (c is TextBox)
                {
                    c.Enabled = !c.Enabled;
                }
            }
        }
        #endregion

        #region 初始化绑定数据
        void Zb()
        {
            // Binds the unit list from the table with code order; QuoteEdit_Load does not call it,
            // so ZbName keeps the three designer items Inch, MM and CM.
            string sql = "select ZbName,data from  FrmComedownType_MingShe where cmbColumn='Cu_scale' order by code asc";
            G_OperationForm.BindComboBox(sql, ZbName, "ZbName", "data");
        }
        //相型名的数据绑定
        void XiangXing()
        {
            string sql = "select box_type,[name] from Business_BoxType";
            // Binds box type codes with their names; formula_price and BoxType_cmb later look
            // these codes up in the same table.
            G_OperationForm.BindComboBox(sql, cmbSy, "box_type", "name");

            // Clearing the text after binding leaves no box type preselected until Update_Data
            // sets one.
            cmbSy.Text = "";
            cmbSyname.Text = "";
        }

        //连别的数据绑定
        void Lb()
        {
            string sql = "select txtlengBie,txtLengRate from PaperBan";
            // Lists 连别 values with their rates; the text is cleared so nothing is preselected.
            G_OperationForm.BindComboBox(sql, cmbLb, "txtlengBie", "txtLengRate");
            cmbLb.Text = "";
        }
        #endregion
        #region 文本框转换字母大小写和获取焦点   
        void KeyPress_Control(KeyPressEventArgs e)
        {
            //按钮输入的内容为不为数字和退格键
            if (!(e.KeyChar == 8 || Char.IsDigit(e.KeyChar) || e.KeyChar == 13))
            {
                // Handled = true drops the key, so only backspace (8), Enter (13) and the digits
                // 0-9 reach the control.
                e.Handled = true;
            }
        }

        #endregion

        #region 文本下拉框选择状态
        /*
         * 相应代号改变更新数据
        */
        private void cmbSy_SelectedValueChanged(object sender, EventArgs e)
        {
            if (MyDataGrid_Status)
            {
                
                // During rebinding SelectedValue can be null; returning keeps cmbSyname from being
                // overwritten.
                if (cmbSy.SelectedValue == null) return;
                // The box type name field follows the selection, taking the SelectedValue as text.
                cmbSyname.Text = cmbSy.SelectedValue.ToString();
                
                   // Recalculates the unit price, then loads the formula text; formula_price and
                   // BoxType_cmb each query Business_BoxType separately.
                   formula_price(cmbSy.Text.Trim(), ZbName.Text.Trim()); //根据代号和规格进行计算
                
                BoxType_cmb(cmbSy.Text.Trim());  //根据代号查询得到公式价格           
            }
        }

        /*
         * 根据所输入的相型代号查找出相应的价格公式
        */
        void BoxType_cmb(string strcmbSy)
        {
            // Selects all formula columns but only the three price formulas are shown, one per
            // unit: inch, millimetre and centimetre.
            string sql = "select box_type,wid_exp,len_exp,connect,price_exp,price_exp_mm,price_exp_cm,spl_1_exp,spl_2_exp,spl_3_exp,ts";
            sql = sql + " from Business_BoxType where box_type='" + SqlQuote(strcmbSy) + "' ";
            DataSet myds = G_SqlExecute.GetDs(sql);
            // On no match the three formula boxes keep their previous text and only an error
            // message is shown.
            if (myds.Tables[0].Rows.Count > 0)
            {   
                price_exp.Text = myds.Tables[0].Rows[0]["price_exp"].ToString();
                price_exp_mm.Text = myds.Tables[0].Rows[0]["price_exp_mm"].ToString();
                price_exp_cm.Text = myds.Tables[0].Rows[0]["price_exp_cm"].ToString();
            }
            else
            {
                MessageBox.Show("没有此代号的公式，请重新选择", "提示信息",MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        /*
        * 获取相型之前的历史数据
       */
        private void cmbSy_Enter(object sender, EventArgs e)
        {
            // Records the code on entry so cmbSy_Leave can detect an edit typed by hand.
            Temp_txtBox = cmbSy.Text.Trim();
        }
        /*
        * 相行代号内容改变时，相型名改变，
       */
        private void cmbSy_Leave(object sender, EventArgs e)
        {
            // Runs only when the code differs from the one recorded on entry, so tabbing through
            // the field without changes triggers no queries.
            if (cmbSy.Text.Trim() != Temp_txtBox)
            {
                string sql = "select [name] from Business_BoxType where box_type='" + SqlQuote(cmbSy.Text.Trim()) + "'";
                DataSet myds = new DataSet();
                myds = G_SqlExecute.GetDs(sql);
                // An unknown code leaves the name, price and formula boxes unchanged, without a
                // message.
                if (myds.Tables[0].Rows.Count > 0)
                {
                    cmbSyname.Text = myds.Tables[0].Rows[0]["name"].ToString(); 
                    formula_price(cmbSy.Text.Trim(), ZbName.Text.Trim());  //根据代号和规格进行计算
                    BoxType_cmb(cmbSy.Text.Trim());  //根据代号查询得到公式价格
                }

            }
        }
        #endregion

        #region 文本框回车状态
        /// <summary>
        /// Enter moves focus along the entry order; the KeyPress handlers below form a chain from
        /// txtBoxPm through to QuoteRemark, which returns to txtBoxPm.
        /// </summary>
        private void txtZj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                ChaiPrice.Focus();
            }
        }

        private void ChaiPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                ZsccL.Focus();
            }
        }

        private void cmbLb_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Lower-case a-z is turned into upper case as it is typed; other characters pass
            // unchanged.
            if (!(e.KeyChar > 'z' || e.KeyChar < 'a')) e.KeyChar = Char.ToUpper(e.KeyChar);
            if (e.KeyChar == 13)
            {
                ZsccL.Focus();
            }
        }

        private void cmbSyname_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                ZbName.Focus();
            }
        }

        private void ZbName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtSj.Focus();
            }
        }

        private void txtSj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                papermass.Focus();
            }
        }
        #endregion

        #region 文本状态
        /*
         * 纸行列表数据保存
        */
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Paper quality is the only required field; the save stops here when it is blank.
            if (string.IsNullOrEmpty(txtZj.Text.Trim()))
            {
                MessageBox.Show("纸质不能为空", "提示信息",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A blank unit price is stored as 0.00 rather than an empty value.
            if (string.IsNullOrEmpty(txtSj.Text.Trim()))
            {
                txtSj.Text = "0.00";
            }

            // The order of these Add calls is the order DelegateTextbox subscribers receive;
            // changing it shifts every value for them.
            Qt_listdata.Clear();
            Qt_listdata.Add(txtBoxPm.Text.Trim());
            Qt_listdata.Add(txtZj.Text.Trim());
            Qt_listdata.Add(ChaiPrice.Text.Trim());
            Qt_listdata.Add(cmbLb.Text.Trim());
            Qt_listdata.Add(ZsccL.Text.Trim());
            Qt_listdata.Add(ZsccW.Text.Trim());
            Qt_listdata.Add(ZsccH.Text.Trim());
            Qt_listdata.Add(cmbSy.Text.Trim());
            Qt_listdata.Add(cmbSyname.Text.Trim());
            Qt_listdata.Add(ZbName.Text.Trim());
            Qt_listdata.Add(txtSj.Text.Trim());
            Qt_listdata.Add(papermass.Text.Trim());
            Qt_listdata.Add(QuoteRemark.Text.Trim());

            // An empty Id means a new record: the values go to eventDText subscribers and nothing
            // is written to the database here. A filled Id updates the existing row.
            if (string.IsNullOrEmpty(Id.Text.Trim()))
            {
                if (Qt_listdata.Count > 0)
                {
                    eventDText(Qt_listdata);
                    // Both branches toggle the controls back after saving, matching the toggle
                    // made by Add or Edit.
                    ControlStatus();
                }
            }
            else
            {
                Id_UpdateData();
                ControlStatus();
            }

        }

        /*
         * 根据文本的Id进行修改
         * */
        void Id_UpdateData()
        {
            string sql;
            // ChaiPrice is written unquoted as a number, so nothing is saved if the text
            // is not numeric. The other values are quoted.
            decimal chaiPrice;
            if (!decimal.TryParse(ChaiPrice.Text.Trim(), out chaiPrice))
            {
                MessageBox.Show("柴刀单价必须为数字");
                return;
            }
            // The checked decimal is written through its string form; all other fields are quoted
            // with SqlQuote.
            sql = " Update Bussiness_Quote set txtBoxPm='" + SqlQuote(txtBoxPm.Text.Trim()) + "',txtZj='" + SqlQuote(txtZj.Text.Trim()) + "', ChaiPrice=" + chaiPrice + "";
            sql = sql + ",QuoteReMark='" + SqlQuote(QuoteRemark.Text.Trim()) + "',ZsccL='" + SqlQuote(ZsccL.Text.Trim()) + "',ZsccW='" + SqlQuote(ZsccW.Text.Trim()) + "',ZsccH='" + SqlQuote(ZsccH.Text.Trim()) + "',";
            sql = sql + " cmbLb='" + SqlQuote(cmbLb.Text.Trim()) + "',cmbSy='" + SqlQuote(cmbSy.Text.Trim()) + "',cmbSyname='" + SqlQuote(cmbSyname.Text.Trim()) + "',Zbname='" + SqlQuote(ZbName.Text.Trim()) + "',";
            sql = sql + " txtSj='" + SqlQuote(txtSj.Text.Trim()) + "', papermass='" + SqlQuote(papermass.Text.Trim()) + "' ";
            // The Id is compared as a quoted string, while Update_Data compares it as an integer.
            sql = sql + "  where Id='" + SqlQuote(Id.Text.Trim()) + "' ";
            // GetExecute returns whether the update succeeded; only the message differs, and the
            // fields keep their values in both cases.
            if (G_SqlExecute.GetExecute(sql))
            {
                MessageBox.Show("已经成功修改");
                return;
            }
            else
            {
                MessageBox.Show("保存失败，请重新保存");
                return;
            }
            
        }

        #endregion

        private void cmbSy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same upper-casing and Enter handling as cmbLb_KeyPress, moving on to the box type
            // name field.
            if (!(e.KeyChar > 'z' || e.KeyChar < 'a')) e.KeyChar = Char.ToUpper(e.KeyChar);
            if (e.KeyChar == 13)
            {
                cmbSyname.Focus();
            }

        }
        /*
       * 从纸行查询表里查找出相应纸行的配方
      */
        private void txtZj_Leave(object sender, EventArgs e)
        {
            // Uses the untrimmed text, unlike the other lookups, so leading or trailing spaces
            // must match the stored paper quality.
            string sql = "select papermass,peifang,lenbe,weight,hengnumber from PaperPeiFang where   papermass='" + SqlQuote(txtZj.Text) + "' ";
            DataSet myds = G_SqlExecute.GetDs(sql);

            try
            {
                // Only the peifang column is used; when no row matches, papermass keeps its
                // current text.
                if (myds.Tables[0].Rows.Count > 0)
                {
                    papermass.Text = myds.Tables[0].Rows[0]["peifang"].ToString();
                }
            }
            catch
            {

            }
            finally
            {
                // Clears the DataSet's data after the copy, whether the lookup found a row or not.
                myds.Clear();
            }
        }

        private void txtBoxPm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtZj.Focus();
            }

        }

        private void QuoteRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtBoxPm.Focus();
            }
        }

        private void papermass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                QuoteRemark.Focus();
            }
        }

        private void ZsccL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                MessageBox.Show("sfsdf");
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Unlocks the fields, empties them including Id, and puts focus on the first field of
            // the entry chain.
            ControlStatus();
            ClearTextBox();
            txtBoxPm.Focus();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            ControlStatus();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            ControlStatus();
        }

        /*
         * 柴刀单价失去焦点时判断是的空
        */
        private void ChaiPrice_Leave(object sender, EventArgs e)
        {
            // An empty or non-numeric price becomes "0.00", so the conversion below gets a number.
            double chaiPrice;
            if (!double.TryParse(ChaiPrice.Text.Trim(), out chaiPrice))
            {
                ChaiPrice.Text = "0.00";
            }


            // A price of 0 or less skips recalculation. Width and height are not checked here;
            // when one is blank, formula_price fails to convert it and leaves txtSj unchanged.
            if (Convert.ToDouble(ChaiPrice.Text.Trim()) > 0)
            {
                if (ChaiPrice.Text.Trim() != "" && ZsccL.Text.Trim() != "" && cmbSy.Text.Trim() != "" && ZbName.Text.Trim() != "")
                {
                    formula_price(cmbSy.Text.Trim(), ZbName.Text.Trim()); //根据代号和规格进行计算
                }
            }

        }

        /*
         * 计算面积价格售加工费保证有数值   
         */
        private void txtSj_Leave(object sender, EventArgs e)
        {

            // Keeps txtSj numeric so later saves and conversions get a value.
            if (string.IsNullOrEmpty(txtSj.Text.Trim()))
            {
                txtSj.Text = "0.00";

            }
        }
        //3代号及规格改变并且存在的时候自动计算相应的售加工费
        void formula_price(string strcmbSy, string strZbName)
        {
            // Any failure here (a blank or non-numeric size or price, a formula JScript cannot
            // evaluate, a failed query) is caught and ignored, so txtSj simply keeps its old
            // value.
            try
            {
                double length = 0;
                double width = 0;
                double height = 0;
                double unitPrice = 0;
                length = Convert.ToDouble(ZsccL.Text.Trim());
                width = Convert.ToDouble(ZsccW.Text.Trim());
                height = Convert.ToDouble(ZsccH.Text.Trim());
                unitPrice = Convert.ToDouble(ChaiPrice.Text.Trim());

                // The unit picks the formula column: Inch uses price_exp, MM price_exp_mm, CM
                // price_exp_cm; any other text, including empty, computes nothing.
                switch (strZbName)
                {
                    case "Inch":

                        string sql;
                        sql = "select box_type,wid_exp,len_exp,connect,price_exp,spl_1_exp,spl_2_exp,spl_3_exp,ts";
                        sql = sql + " from Business_BoxType where box_type='" + SqlQuote(strcmbSy) + "' ";
                        DataSet ds = G_SqlExecute.GetDs(sql);
                        // An unknown box type code returns without changing txtSj.
                        if (ds.Tables[0].Rows.Count == 0) return;
                        string exp;
                        exp = ds.Tables[0].Rows[0]["price_exp"].ToString();
                        // Plain text replacement of every capital L, W, H and P in turn. Example:
                        // "(L+W)*2*H*P" with L=10, W=8, H=5, P=0.5 becomes "(10+8)*2*5*0.5", which
                        // evaluates to 90.
                        exp = exp.Replace("L", length.ToString()).Replace("W", width.ToString()).Replace("H", height.ToString()).Replace("P", unitPrice.ToString());
                        double dj;
                        dj = Convert.ToDouble(Microsoft.JScript.Eval.JScriptEvaluate(exp, Engine));
                        // The result is shown with three decimals, e.g. 12.3456 becomes "12.346"
                        // and 90 becomes "90.000".
                        txtSj.Text = double.Parse(dj.ToString()).ToString("0.000"); 
                        break;
                    case "MM":

                        string sql1;
                        sql1 = "select box_type,wid_exp,len_exp,connect,price_exp,price_exp_mm,price_exp_cm,spl_1_exp,spl_2_exp,spl_3_exp,ts";
                        sql1 = sql1 + " from Business_BoxType where box_type='" + SqlQuote(strcmbSy) + "' ";
                        DataSet ds1 = G_SqlExecute.GetDs(sql1);
                        if (ds1.Tables[0].Rows.Count == 0) return;
                        string exp1;
                        exp1 = ds1.Tables[0].Rows[0]["price_exp_mm"].ToString();
                        // Same substitution as the Inch case, applied to the millimetre formula.
                        exp1 = exp1.Replace("L", length.ToString()).Replace("W", width.ToString()).Replace("H", height.ToString()).Replace("P", unitPrice.ToString());
                        double dj1;
                        dj1 = Convert.ToDouble(Microsoft.JScript.Eval.JScriptEvaluate(exp1, Engine));
                        txtSj.Text = double.Parse(dj1.ToString()).ToString("0.000"); 
                        break;

                    case "CM":

                        string sql2;
                        sql2 = "select box_type,wid_exp,len_exp,connect,price_exp,price_exp_mm,price_exp_cm,spl_1_exp,spl_2_exp,spl_3_exp,ts";
                        sql2 = sql2 + " from Business_BoxType where box_type='" + SqlQuote(strcmbSy) + "' ";
                        DataSet ds2 = G_SqlExecute.GetDs(sql2);
                        if (ds2.Tables[0].Rows.Count == 0) return;
                        string exp2;
                        exp2 = ds2.Tables[0].Rows[0]["price_exp_cm"].ToString();
                        // Same substitution as the Inch case, applied to the centimetre formula.
                        exp2 = exp2.Replace("L", length.ToString()).Replace("W", width.ToString()).Replace("H", height.ToString()).Replace("P", unitPrice.ToString());
                        double dj2;
                        dj2 = Convert.ToDouble(Microsoft.JScript.Eval.JScriptEvaluate(exp2, Engine));
                        txtSj.Text = double.Parse(dj2.ToString()).ToString("0.000");  

                        break;

                    default:

                        break;


                }
            }
            catch (System.Exception)
            {

            }
            finally
            {

            }
        }
 
        private void ZbName_TextChanged(object sender, EventArgs e)
        {
          
        }

        private void ZbName_SelectedValueChanged(object sender, EventArgs e)
        {
            // Ignored during load; afterwards a new unit recalculates txtSj with the matching
            // formula.
            if (MyDataGrid_Status)
            {
                formula_price(cmbSy.Text.Trim(), ZbName.Text.Trim()); //根据代号和规格进行计算        
            }
        }

        private void ZsccL_Leave(object sender, EventArgs e)
        {
            // The other two sizes, the price and the box type must be filled before recalculating;
            // the unit is not checked and an unknown one computes nothing.
            if (!string.IsNullOrEmpty(ZsccL.Text.Trim()))
            {
                if (ChaiPrice.Text.Trim() != "" && ZsccW.Text.Trim() != "" && ZsccH.Text.Trim() != "" && cmbSy.Text.Trim() != "")
                {
                    formula_price(cmbSy.Text.Trim(), ZbName.Text.Trim()); //根据代号和规格进行计算
                }
            }
            else
            {
                // A blank length becomes "0" without recalculating, so txtSj keeps its previous
                // value.
                ZsccL.Text = "0";
            }
        }

        private void ZsccW_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ZsccW.Text.Trim()))
            {
                if (ChaiPrice.Text.Trim() != "" && ZsccL.Text.Trim() != "" && ZsccH.Text.Trim() != "" && cmbSy.Text.Trim() != "")
                {
                    formula_price(cmbSy.Text.Trim(), ZbName.Text.Trim()); //根据代号和规格进行计算
                }
            }
            else
            {
                // A blank width becomes "0" without recalculating, as with the length.
                ZsccW.Text = "0";
            }
        }

        private void ZsccH_Leave(object sender, EventArgs e)
        {

            if (!string.IsNullOrEmpty(ZsccH.Text.Trim()))
            {
                if (ChaiPrice.Text.Trim() != "" && ZsccL.Text.Trim() != "" && ZsccW.Text.Trim() != "" && cmbSy.Text.Trim() != "")
                {
                    formula_price(cmbSy.Text.Trim(), ZbName.Text.Trim()); //根据代号和规格进行计算
                }
            }
            else
            {
                // A blank height becomes "0" without recalculating, as with the length and width.
                ZsccH.Text = "0";
            }
        }     
    }
}
