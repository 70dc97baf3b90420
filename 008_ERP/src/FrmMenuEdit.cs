/*
 * Adds and edits rows of the InModule menu table, with the mode and target row taken from the
 * TreeNode passed to the constructor. The node's Tag picks the mode: 1 adds a child under the row
 * whose Id is the node's Name, 2 edits the row with that Id, and 3 adds a root entry. The
 * constructor fills the ParentID combo, Load prefills the fields for the chosen mode, and Confirm
 * builds an INSERT or UPDATE from the text boxes. After a successful write, Confirm raises
 * event_TreeView with the trimmed module name and closes the dialog.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace ERP
{
    /// <summary>
    /// 菜单编辑
    /// </summary>
    public partial class FrmMenuEdit : Form
    {
        public delegate void delegate_TreeView(string Node_Value);
        /// <summary>
        /// Invoked directly after every successful save, with no null check, so the caller must
        /// subscribe before the user can press Confirm.
        /// </summary>
        public event delegate_TreeView event_TreeView;  

        SqlBaseClass SqlClass = new SqlBaseClass();
        WinOperationClass G_WinFormClass = new WinOperationClass();
        DataSet dscon = new DataSet();

        /// <summary>
        /// Tag holds the mode (1, 2 or 3) and Name holds a row Id: the parent row for mode 1 and
        /// the row being edited for mode 2.
        /// </summary>
        TreeNode ObjId;

        /// <summary>
        /// 菜单编辑
        /// </summary>
        public FrmMenuEdit(TreeNode InStr_Id)
        {
            InitializeComponent();
            ObjId = InStr_Id;
            // Runs before Load, so the combo already has its items when Load assigns
            // ParentID.Text.
            Bind_ParentID();                                       
        }

        /// <summary>
        /// Stays false while Load fills the fields, so setting ParentID.Text does not trigger
        /// Data_Selected before the form is ready.
        /// </summary>
        private bool MyDataGrid_Status;

        //转义SQL字符串中的单引号
        private static string SqlStr(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, for
            // example a'b becomes a''b; null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        private void FrmMenuEdit_Load(object sender, EventArgs e)
        {
            MyDataGrid_Status = false;            
            switch (Convert.ToInt32(ObjId.Tag))
            {
                case 1:
                    {
                        ParentID.Enabled = false;
                        // The inner query finds the Menu_Id of the clicked row. The outer query
                        // returns the highest ModuleTag among all rows that share that Menu_Id.
                        string QuerySql = "Select Top 1 ModuleTag,Menu_Id From InModule Where Menu_Id in " +
                        "(Select Menu_Id From InModule Where Id=" + Convert.ToInt32(ObjId.Name.ToString()) + ") Order by ModuleTag Desc";
                        // Rows[0] assumes the query returned at least one row; with no rows it
                        // throws.
                        string StrModuleTag = SqlClass.GetTable(QuerySql, null).Rows[0]["ModuleTag"].ToString();
                        string SubStr1 = StrModuleTag.Substring(0, 2).ToString();
                        string SubStr2 = StrModuleTag.Substring(StrModuleTag.Length - 2, 2).ToString();
                        // Keeps the first two characters and increments the last two. For example,
                        // 0103 becomes 01 followed by 04, giving 0104. A suffix of 99 becomes 100,
                        // which lengthens the tag.
                        string SumStr = SubStr1 + (Convert.ToInt32(SubStr2) + 1).ToString("00");
                        ModuleTag.Text = SumStr;
                        ParentID.Text = ObjId.Name.ToString();
                        ParentIDName.Text = ObjId.Text;
                        // Runs the same query a second time to read the Menu_Id column.
                        Menu_Id.Text = SqlClass.GetTable(QuerySql, null).Rows[0]["Menu_Id"].ToString();
                        break;
                    }
                case 2:
                    {
                        DataView(ObjId.Name.ToString());
                        break;
                    }
                case 3:
                    {
                        ParentID.Enabled = false;
                        FrmForm.Enabled = false;
                        ExeName.Enabled = false;
                        // A parent of 0 marks a root entry. MenuQuery and RootQuery then fill in
                        // the first free codes.
                        ParentID.Text = "0";
                        label4.Text = "根菜单编码";
                        label5.Text = "根菜单名称";
                        ModuleName.TabIndex = 0;
                        ModuleName.Focus();
                        MenuQuery();
                        RootQuery();
                        break;
                    }
            }
            MyDataGrid_Status = true;
        }

        //自动生成项目编码
        private void MenuQuery()
        {
            // Takes the first code in this fixed list that no row uses as its Menu_Id. For
            // example, if M001 and M002 exist, the result is M003. If all twenty are taken,
            // Menu_Id keeps its current text.
            string[] Ary_Code = new string[] { "M001", "M002", "M003", "M004", "M005", "M006", "M007", "M008", "M009", "M010", "M011", "M012", "M013", "M014", "M015", "M016", "M017", "M018", "M019", "M020" };
            for (int i = 0; i < Ary_Code.Length; i++)
            {
                string QuerySql = "Select Distinct(Menu_Id) From InModule Where Menu_Id='" + Ary_Code[i] + "'";                
                DataSet ds = new DataSet();
                ds = SqlClass.GetDs(QuerySql);
                if (ds.Tables[0].Rows.Count > 0)
                {
                }
                else
                {
                    Menu_Id.Text = Ary_Code[i];
                    break;
                }
            }  
        }

        //自动生成项目编码
        private void RootQuery()
        {
            // Uses the same search as MenuQuery, but over ModuleTag with five-digit codes, for
            // example 00001.
            string[] Ary_Code = new string[] { "00001", "00002", "00003", "00004", "00005", "00006", "00007", "00008", "00009", "00010", "00011", "00012", "00013", "00014", "00015", "00016", "00017", "00018", "00019", "00020" };
            for (int i = 0; i < Ary_Code.Length; i++)
            {
                string QuerySql = "Select Distinct(ModuleTag) From InModule Where ModuleTag='" + Ary_Code[i] + "'";
                DataSet ds = new DataSet();
                ds = SqlClass.GetDs(QuerySql);
                if (ds.Tables[0].Rows.Count > 0)
                {
                }
                else
                {
                    ModuleTag.Text = Ary_Code[i];
                    break;
                }
            }
        }

        private void DataView(string str_Id)
        {
            string sql = "select Id,ParentID,Menu_Id,ModuleTag,ModuleName,FrmForm,ExeName,exeShow,Mark from InModule WHERE Id='" + SqlStr(str_Id) + "'";
            dscon = SqlClass.GetDs(sql);
            //根据数据集中的表中列的字段名称.对当前的窗体中的下的Control中的子对象进行循环
            foreach (Control Ctl_c in this.groupBox1.Controls)
            {
                if (Ctl_c is GroupBox)
                {
                    foreach (Control Ctl_Sub in Ctl_c.Controls)
                    {
                        for (int i = 0; i < dscon.Tables[0].Columns.Count; i++)
                        {
                            if (dscon.Tables[0].Columns[i].ColumnName == Ctl_Sub.Name)
                            {
                                // Rows[0] assumes the Id exists; an unknown Id throws here.
                                Ctl_Sub.Text = dscon.Tables[0].Rows[0][i].ToString();
                            }
                        }
                    }
                }
            }
            // After loading, the parent's name and Menu_Id are refreshed, or the fields are locked
            // if the parent is 0.
            if (!string.IsNullOrEmpty(ParentID.Text.Trim()))
            {
                Data_Selected(Convert.ToInt32(ParentID.Text.Trim()));
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnConfim_Click(object sender, EventArgs e)
        {
            string StrInsert, StrUpdate, StrMore;
            // Modes 1 and 3 run the same INSERT and differ only in how Load prefilled the fields.
            // Mode 2 updates the row identified by the Id box.
            switch (Convert.ToInt32(ObjId.Tag))
            {
                case 1:
                    //新增
                    {
                    // ParentID goes in unquoted after Convert.ToInt32, so non-numeric combo text
                    // throws a FormatException before any SQL runs.
                    StrInsert = "Insert Into InModule(Menu_Id,ModuleTag,ModuleName,ParentID,FrmForm,ExeName,Mark) " +
                    "VALUES('" + SqlStr(Menu_Id.Text.Trim()) + "','" + SqlStr(ModuleTag.Text.Trim()) + "','" + SqlStr(ModuleName.Text.Trim()) + "'," + Convert.ToInt32(ParentID.Text.Trim()) + ",'" + SqlStr(FrmForm.Text.Trim()) + "','"
                    + SqlStr(ExeName.Text.Trim()) + "','" + SqlStr(Mark.Text.Trim()) + "')";                    
                    // If GetExecute returns false, the dialog stays open with its input intact and
                    // no event is raised.
                    if (SqlClass.GetExecute(StrInsert))
                    {
                        event_TreeView(ModuleName.Text.Trim());
                        this.Close();
                    }
                    break;
                    }
                case 2:
                    //修改
                    {
                    StrUpdate = "Update InModule set ParentID='" + SqlStr(ParentID.Text.Trim()) + "',Menu_Id='" + SqlStr(Menu_Id.Text.Trim()) + "'," +
                    "ModuleTag='" + SqlStr(ModuleTag.Text.Trim()) + "',ModuleName='" + SqlStr(ModuleName.Text.Trim()) + "',FrmForm='" + SqlStr(FrmForm.Text.Trim()) + "',"
                    + "ExeName='" + SqlStr(ExeName.Text.Trim()) + "',Mark='" + SqlStr(Mark.Text.Trim()) + "' Where Id=" + Convert.ToInt32(Id.Text.Trim()) + "";
                    if (SqlClass.GetExecute(StrUpdate))
                    {
                        event_TreeView(ModuleName.Text.Trim());
                        this.Close();
                    }
                    break;
                    }
                case 3:
                    {
                        StrMore = "Insert Into InModule(Menu_Id,ModuleTag,ModuleName,ParentID,FrmForm,ExeName,Mark) " +
                        "VALUES('" + SqlStr(Menu_Id.Text.Trim()) + "','" + SqlStr(ModuleTag.Text.Trim()) + "','" + SqlStr(ModuleName.Text.Trim()) + "'," + Convert.ToInt32(ParentID.Text.Trim()) + ",'" + SqlStr(FrmForm.Text.Trim()) + "','"
                        + SqlStr(ExeName.Text.Trim()) + "','" + SqlStr(Mark.Text.Trim()) + "')";
                        if (SqlClass.GetExecute(StrMore))
                        {
                            event_TreeView(ModuleName.Text.Trim());
                            this.Close();
                        }
                        break;
                    }
            }            
        }

        //绑定菜单ID
        private void Bind_ParentID()
        {
            string QuerySql = "Select Id,ModuleName From InModule";
            // Binds Id as the value and ModuleName as the display text. Clearing Text afterwards
            // leaves no parent preselected.
            G_WinFormClass.BindComboBox(QuerySql, ParentID, "Id", "ModuleName");
            ParentID.Text = "";
        }

        private void ParentID_SelectedValueChanged(object sender, EventArgs e)
        {
            // Ignores selection changes made during construction and Load. After that,
            // ParentID.Text must parse as an integer.
            if (MyDataGrid_Status)
            {
               Data_Selected(Convert.ToInt32(ParentID.Text.Trim()));
            }
        }

        private void Data_Selected(int Id)
        {
            // An Id of 0 is a root entry, so the parent and the form and program fields are
            // locked. Any other Id loads that parent's ModuleName and Menu_Id into the read-only
            // boxes and unlocks the fields.
            switch (Id)
            {
                case 0:
                    {
                       ParentID.Enabled=false;
                       FrmForm.ReadOnly=true;
                       ExeName.ReadOnly=true;
                       break;
                    }
                default:
                    {
                        string QuerySql = "Select Id,Menu_Id,ModuleName From InModule Where Id=" + Id + "";
                        DataSet ds = new DataSet();
                        ds = SqlClass.GetDs(QuerySql);
                        // Rows[0] assumes a row with this Id exists.
                        ParentIDName.Text = ds.Tables[0].Rows[0]["ModuleName"].ToString();
                        Menu_Id.Text=ds.Tables[0].Rows[0]["Menu_Id"].ToString();
                        ParentID.Enabled = true;
                        FrmForm.ReadOnly = false;
                        ExeName.ReadOnly = false;
                        break;
                    }
            }    
        }

        private void ParentID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks every key press as handled, so typed characters are discarded while this
            // handler is attached.
            e.Handled = true;
        }
    }
}
