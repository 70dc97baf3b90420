/*
 * Edits one customer's price quote, held in the Quote table as one row per paper code and keyed by
 * customer number plus paper code. On load the customer list is bound and DataView fills the grid
 * from ds and the header fields from ds_two. Add and Amend call ControlStatus to enter edit mode,
 * and Save calls it again to leave. Save turns each grid row into an update or an insert, runs
 * them as one batch and reloads. DataGridView_Status gates the selection and cell-change handlers:
 * they act only when it is 1, so values set by the code itself do not set off lookups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using ERP;
//報價
namespace PriceSystem
{
    public partial class FrmPrice : Form
    {
        WinOperationClass G_OperationForm = new WinOperationClass();
        SqlBaseClass G_SqlClass = new SqlBaseClass();
        SqlDataAdapter da = new SqlDataAdapter();
        OrderSave dll = new OrderSave();
        /// <summary>
        /// Holds the grid rows; its first table's DefaultView is the grid's DataSource, so
        /// btnAdd_Danbe adds rows through this DataSet rather than through the grid.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Header query result; only its first row is ever read.
        /// </summary>
        private DataSet ds_two = new DataSet();
        private int  Quo_no_Status  ;
        /// <summary>
        /// When this is 1, SelectedValueChanged and CellValueChanged react; when it is 0, they
        /// return at once, while the code itself changes the combo or a cell.
        /// </summary>
        private int DataGridView_Status ;
        public FrmPrice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SQL文本转义
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubles every single quote so the value can sit inside a '...' SQL literal, e.g.
            // O'Neil becomes O''Neil; null becomes an empty string.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        private void FrmPrice_FormClosing(object sender, FormClosingEventArgs e)
        {                 
            // Runs however the form is closed, including through button6. Started on its own
            // (PriceSystem.exe) there is no FrmMain to go back to.
            if (ERP.FrmMain.frmmain != null) ERP.FrmMain.frmmain.Show();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            this.Close();        
        }

        private void FrmPrice_Load(object sender, EventArgs e)
        {
            // Kept at 0 until the first quote is loaded, so any SelectedValueChanged raised while
            // binding the combo does not load the quote again.
            DataGridView_Status = 0;
            QueryKhmc();
            DataView(Quo_Cust_no.Text.Trim());
            DataGridView_Status = 1;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Return is turned into Tab so Enter moves focus to the next field or cell; returning
            // true marks the key as handled.
            if (keyData == Keys.Return)
            {
                SendKeys.Send("{tab}");  
                return true;
            }          
            return base.ProcessCmdKey(ref msg, keyData);       
        }
        /// <summary>
        /// 按钮状态
        /// </summary>
        private void ControlStatus()
        {
            // Every control is flipped, not set, so this acts as a toggle and calls must pair up:
            // Add or Amend enters edit mode, and Save or Cancel leaves it. In the designer, Save,
            // Cancel, +, -, customer, date, currency and grid start disabled, so the first call
            // enables editing.
            btnAdd.Enabled = !btnAdd.Enabled;
            btnAmend.Enabled = !btnAmend.Enabled;            
            btnDelete.Enabled = !btnDelete.Enabled;
            btnQuery.Enabled = !btnQuery.Enabled;
            btnSave.Enabled = !btnSave.Enabled;
            btnCancle.Enabled = !btnCancle.Enabled;
            btnPrint_Query.Enabled = !btnPrint_Query.Enabled;
            btnAdd_Danbe.Enabled = !btnAdd_Danbe.Enabled;
            btnDel_Danbe.Enabled = !btnDel_Danbe.Enabled;
            Quo_Cust_no.Enabled = !Quo_Cust_no.Enabled;
            Quo_Date.Enabled = !Quo_Date.Enabled;
            Quo_Currency.Enabled = !Quo_Currency.Enabled;
            dGv_Price.Enabled = !dGv_Price.Enabled;
        }
        /// <summary>
        /// 查询客户名称
        /// </summary>
        private void QueryKhmc()
        {
            string q;
            q = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";
            // The rest of the form uses the combo's Text as the customer code and its
            // SelectedValue as the customer name.
            G_OperationForm.BindComboBox(q, this.Quo_Cust_no, "txtClientCode", "txtClientName");
        }
        /// <summary>
        /// 选择客户编号时显示客户名称
        /// </summary>      
        private void Pri_Cust_no_SelectedValueChanged(object sender, EventArgs e)
        {
            if (DataGridView_Status == 1)
            {
                Quo_Cust_Name.Text = Convert.ToString(Quo_Cust_no.SelectedValue);            
                DataView(Quo_Cust_no.Text.Trim());
            }
        }
        /// <summary>
        /// 取出数据视图
        /// </summary>       
        private void DataView(string Cust_no)
        {
            string q;
            q = "select Quo_Paper, papermass, ";
            // Grid rows: one line per paper for this customer, sorted by paper code.
            q = q + " lenbe, Quo_Sale_Price, Quo_youwei_price from Quote where Quo_Cust_no='" + SqlText(Cust_no) + "' order by Quo_Paper asc";
            ds = G_SqlClass.GetDs(q);
            dGv_Price.DataSource = ds.Tables[0].DefaultView;
            // Returns the same rows as the grid query; the header is taken from the first row, and
            // Save writes the same header onto every row of the quote.
            q = "select Quo_No, Quo_Date, Quo_Cust_no, Quo_Cust_Name, Quo_Currency from Quote where Quo_Cust_no='" + SqlText(Cust_no) + "'";
            ds_two =  G_SqlClass.GetDs(q);
            if ( ds_two.Tables[0].Rows.Count > 0 )
            {
                Quo_No.Text = ds_two.Tables[0].Rows[0]["Quo_No"].ToString();
                Quo_Cust_no.Text = ds_two.Tables[0].Rows[0]["Quo_Cust_no"].ToString();
                Quo_Cust_Name.Text = ds_two.Tables[0].Rows[0]["Quo_Cust_Name"].ToString();
                Quo_Date.Value = Convert.ToDateTime(ds_two.Tables[0].Rows[0]["Quo_Date"]);
                Quo_Currency.Text = ds_two.Tables[0].Rows[0]["Quo_Currency"].ToString();
            } else
            {
                // No quote for this customer: number and currency are cleared, and date and name
                // are left as they were, so the next Save generates a new quote number.
                Quo_No.Text = "";                
                Quo_Currency.Text = "";
            }                      
        }
        /// <summary>
        /// 新增报价
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Quo_no_Status = 0;
            ControlStatus();
            Quo_No.Text = "";
            Quo_Cust_no.SelectedIndex = -1;
            Quo_Cust_no.Text = "";
            Quo_Cust_Name.Text = "";
            // Clear empties the rows but keeps the table and its columns, so rows added with +
            // still match the grid's bound columns.
            ds.Clear() ;
            ds_two.Clear();         
        }
        /// <summary>
        /// 删除报价
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult dr;
            dr = MessageBox.Show("确认要删除此报价吗？", "提示信息！", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                string s;
                // Removes every Quote row of the customer shown, i.e. the whole quote; the grid is
                // not reloaded here.
                s = "delete Quote where Quo_Cust_no='" + SqlText(Quo_Cust_no.Text.Trim()) + "'";
                if (G_SqlClass.GetExecute(s) == true)
                {
                    System.Windows.Forms.MessageBox.Show("删除成功");
                }
            }
        }
        /// <summary>
        /// 保存报价
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Edit mode is left before anything is written, whatever the outcome of the save.
            ControlStatus();
            List<string> sql = new List<string>();
            decimal m,m2;
            int i;
            string q,s,s2;
            // An empty number marks a new quote; dll.strid is called with "Get_Quote_No" and
            // "@Quo_No" and its result becomes the number.
            if (String.IsNullOrEmpty(Quo_No.Text.Trim()))
            {
                //生成新报价单号
                Quo_No.Text = dll.strid("Get_Quote_No", "@Quo_No").ToString();
            }            
            for (i = 0; i < this.dGv_Price.Rows.Count; i++)
            {
                // Empty price cells hold DBNull and are written as 0.
                if (dGv_Price.Rows[i].Cells["Quo_Sale_Price"].Value == System.DBNull.Value)
                {
                    m = new decimal(0);
                } else
                {
                    m = Convert.ToDecimal(this.dGv_Price.Rows[i].Cells["Quo_Sale_Price"].Value);
                }
                if (dGv_Price.Rows[i].Cells["Quo_youwei_price"].Value == System.DBNull.Value)
                {
                    m2 = new decimal(0);
                }
                else
                {
                    m2 = Convert.ToDecimal(this.dGv_Price.Rows[i].Cells["Quo_youwei_price"].Value);
                }
                // Whether the customer already has this paper decides update or insert; e.g. paper
                // A saved before is updated, and a new paper B is inserted.
                q = "select Quo_Paper from Quote where Quo_Paper='" + SqlText(dGv_Price.Rows[i].Cells["Quo_Paper"].Value) + "' and Quo_Cust_no='" + SqlText(Quo_Cust_no.Text.Trim()) + "' ";              
                if (G_SqlClass.GetDs(q).Tables[0].Rows.Count > 0)
                {
                    // Header fields are rewritten on each existing row too, so a changed date or
                    // currency reaches every line of the quote.
                    s = "update Quote set Quo_No='" + SqlText(Quo_No.Text.Trim()) + "', Quo_Date='" + Quo_Date.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'," ;
                    s = s + " Quo_Cust_no='" + SqlText(Quo_Cust_no.Text.Trim()) + "', Quo_Cust_Name='" + SqlText(Quo_Cust_Name.Text.Trim()) + "', ";
                    s = s + " Quo_Currency='" + SqlText(Quo_Currency.Text.Trim()) + "'," ;
                    s = s + " papermass='" + SqlText(dGv_Price.Rows[i].Cells["papermass"].Value) + "', lenbe='" + SqlText(dGv_Price.Rows[i].Cells["lenbe"].Value) + "'," ;
                    s = s + " Quo_Sale_Price=" + m + ",";
                    s = s + " Quo_youwei_price='" + m2 + "' ";             
                    s = s + "  where Quo_Paper='" + SqlText(dGv_Price.Rows[i].Cells["Quo_Paper"].Value) + "' and Quo_Cust_no='" + SqlText(Quo_Cust_no.Text.Trim()) + "'";

                    sql.Add(s);
                } else
                {
                    // The date here comes from the picker's Text, which the designer formats as
                    // yyyy-MM-dd.
                    s2 = "insert into Quote(Quo_No, Quo_Date, Quo_Cust_no, Quo_Cust_Name, Quo_Currency,"   ;
                    s2 = s2 + " Quo_Paper, papermass, lenbe, Quo_Sale_Price, Quo_youwei_price) values('" + SqlText(Quo_No.Text.Trim()) + "',";
                    s2 = s2 + " '" + SqlText(Quo_Date.Text.Trim()) + "','" + SqlText(Quo_Cust_no.Text.Trim()) + "','" + SqlText(Quo_Cust_Name.Text.Trim()) + "',";
                    s2 = s2 + "  '" + SqlText(Quo_Currency.Text.Trim()) + "','" + SqlText(dGv_Price.Rows[i].Cells["Quo_Paper"].Value) + "',";                
                    s2 = s2 + " '" + SqlText(dGv_Price.Rows[i].Cells["papermass"].Value) + "','" + SqlText(dGv_Price.Rows[i].Cells["lenbe"].Value) + "',";
                    s2 = s2 + " " + m + "," + m2 + ") ";
 
                    sql.Add(s2);
                }
            }
            // All statements go to ExecDataBySqls in one call, and the message shown depends only
            // on its bool result.
            if (dll.ExecDataBySqls(sql) == true)
            {
                MessageBox.Show("保存成功");
            }
            else
            {
                MessageBox.Show("保存失败");
            }
            // Reloads from the database so the grid shows what was actually stored.
            DataView(Quo_Cust_no.Text.Trim());   
        }
        /// <summary>
        /// 修改报价
        /// </summary>
        private void btnAmend_Click(object sender, EventArgs e)
        {
            Quo_no_Status = 1;
            // Enters edit mode without clearing anything, so the loaded quote number is kept and
            // Save updates the existing rows.
            ControlStatus();
        }

        private void Quo_Cust_no_Leave(object sender, EventArgs e)
        {
            // Loads the quote for a code typed straight into the combo, which does not go through
            // a selection.
            DataView(Quo_Cust_no.Text.Trim());
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Only toggles the controls back; unsaved grid edits stay on screen until DataView
            // runs again.
            ControlStatus();
        }

        private void btnAdd_Danbe_Click(object sender, EventArgs e)
        {
            // Rows.Add() appends a blank row to the bound table, which the grid shows last; focus
            // then moves to its paper cell for typing.
            ds.Tables[0].Rows.Add();
            this.dGv_Price.Focus();
            this.dGv_Price.CurrentCell = this.dGv_Price.Rows[this.dGv_Price.Rows.Count - 1].Cells[0];
        }

        private void btnDel_Danbe_Click(object sender, EventArgs e)
        {
            DialogResult dr;
            dr = MessageBox.Show("确认要删除此行记录吗？", "提示信息！", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // The row is deleted straight from the database by paper and customer, then the grid
            // is reloaded; a row added but never saved has nothing to delete.
            if (dr == DialogResult.Yes && this.dGv_Price.CurrentRow != null)
            {
                string s;
                s = "delete Quote where Quo_Paper='" + SqlText(this.dGv_Price.Rows[this.dGv_Price.CurrentRow.Index].Cells["Quo_Paper"].Value) + "' and Quo_Cust_no='" + SqlText(Quo_Cust_no.Text.Trim()) + "' ";
                if (G_SqlClass.GetExecute(s) == true)
                {
                    System.Windows.Forms.MessageBox.Show("删除成功");
                    DataView(Quo_Cust_no.Text.Trim());
                }
            }
        }
        /// <summary>
        /// Cell跳过readonly
        /// </summary>       
        private void dGv_Price_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // papermass and lenbe are read-only, so Tab carries the cursor past them to the paper
            // or price columns.
            if (this.dGv_Price.CurrentCell.ReadOnly)
            {
                SendKeys.Send("{Tab}");
            }
        }
        /// <summary>
        /// 客户编号大写
        /// </summary>       
        private void Quo_Cust_no_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= 'a' && e.KeyChar <= 'z') e.KeyChar = Char.ToUpper(e.KeyChar);
        }

        private void dGv_Price_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Raised when a cell value cannot be converted to its column type, e.g. letters in a
            // price; CancelEdit puts back the previous value.
            MessageBox.Show("单价只能输入数字");
            dGv_Price.CancelEdit();
        }        
        /// <summary>
        /// 抓取纸质配方及楞别
        /// </summary>        
        private void dGv_Price_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string col,q;
            DataSet ds;
            if (DataGridView_Status == 1)
            {
                // Column 0 is Quo_Paper, the frozen first column.
                if (e.ColumnIndex == 0)
                {
                    col = dGv_Price.Rows[dGv_Price.CurrentRow.Index].Cells["Quo_Paper"].Value.ToString();
                    // The typed paper code is looked up in PaperPeiFang by papermass, and its
                    // papermass and lenbe are copied into the same row.
                    q = "select papermass,lenbe from PaperPeiFang where papermass='" + SqlText(col) + "'";
                    ds = new DataSet();
                    ds = G_SqlClass.GetDs(q);
                    if(ds.Tables[0].Rows.Count > 0)
                    {
                        dGv_Price.Rows[dGv_Price.CurrentRow.Index].Cells["papermass"].Value = ds.Tables[0].Rows[0]["papermass"].ToString();
                        dGv_Price.Rows[dGv_Price.CurrentRow.Index].Cells["lenbe"].Value  = ds.Tables[0].Rows[0]["lenbe"].ToString();
                    } else
                    {
                        MessageBox.Show("没有此纸质配方,请先在基本资料设定此纸质");
                        dGv_Price.CancelEdit();
                        // The typed code is already in the row, so it is put back to the last paper
                        // found (kept in papermass) without looking it up again.
                        DataGridView_Status = 0;
                        dGv_Price.Rows[dGv_Price.CurrentRow.Index].Cells["Quo_Paper"].Value = dGv_Price.Rows[dGv_Price.CurrentRow.Index].Cells["papermass"].Value;
                        DataGridView_Status = 1;
                    }
                }
            }
        }
        /// <summary>
        /// 纸质大写
        /// </summary>
        private void dGv_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= 'a' && e.KeyChar <= 'z') e.KeyChar = Char.ToUpper(e.KeyChar);
        }
        /// <summary>
        /// 纸质大写
        /// </summary>    
        private void dGv_Price_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            DataGridView dtg = (DataGridView)sender;
            // KeyPress only changes typed characters; this uppercases the whole committed value,
            // e.g. pasted "ab12" becomes "AB12", before CellValueChanged looks it up.
            if (dtg.Columns[e.ColumnIndex].Name == "Quo_Paper" && e.DesiredType == typeof(string))
            {
                e.Value = e.Value.ToString().ToUpper();
                e.ParsingApplied = true;
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            QuoFind fnQuery = new QuoFind();
            fnQuery.ShowDialog();
            // QuoFind leaves the chosen customer code in PropertyClass.AList[0]; clearing the list
            // afterwards means the count is above 0 again only when a new entry is added.
            if (PropertyClass.AList.Count > 0)
            {
                // 返回数据                
                DataView(PropertyClass.AList[0].ToString());
                PropertyClass.AList.Clear();
            }
        }
        /// <summary>
        /// 列印报价单
        /// </summary>        
        private void btnPrint_Query_Click(object sender, EventArgs e)
        {
            Quote_Print fnPrint = new Quote_Print();
            // Opens the print form modally; nothing from this form is passed to it.
            fnPrint.ShowDialog();
        }
    }
}
