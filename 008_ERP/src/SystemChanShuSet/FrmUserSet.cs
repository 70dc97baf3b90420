/*
 * Edits the rights that a set of operators holds on each INModule module that has a form. The set
 * is the members of a work group, found through Relation, or one operator's code alone. SetValues
 * must come before the form loads, because Load reads kind and code. The grid starts with the
 * first operator's current SYAssignRight flags. Saving replaces each module's row for every
 * operator of the set in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace ERP.SystemChanShuSet
{
    /// <summary>
    /// 权限设置: the rights of a work group (or of one operator) on each INModule module, saved as
    /// SYAssignRight rows ('1'/'0' flags) for every operator of the group; FrmMain and
    /// CommonUse.CortrolButtonEnabled read them. 保存 saves and closes the dialog.
    /// </summary>
    public class FrmUserSet : Form
    {
        /// <summary>
        /// Rights and RightTitles pair up by index. Each Rights name is used three ways: as a bool
        /// column of dtRight, as a SYAssignRight column, and as an insert parameter name.
        /// </summary>
        private static readonly string[] Rights = { "AddRightTag", "AmendRightTag", "DeleteRightTag", "PrintRightTag", "QueryRightTag", "ExportRightTag", "CheckRightTag", "uncheckRightTag" };
        private static readonly string[] RightTitles = { "新增", "修改", "删除", "打印", "查询", "导出", "审核", "反审核" };

        /// <summary>
        /// All three stay empty until SetValues is called; with an empty code and a kind other than
        /// 工作组, Operators returns no one.
        /// </summary>
        private string kind = "", code = "", name = "";
        private readonly DataTable dtRight = new DataTable("Right");
        private DataGridView dGvRight = new DataGridView();
        private Label lblWho = new Label();
        private Button btnSave = new Button();
        private Button btnExit = new Button();

        public FrmUserSet()
        {
            Text = "权限设置";
            Size = new Size(820, 520);
            StartPosition = FormStartPosition.CenterParent;
            lblWho.SetBounds(12, 14, 400, 20);
            btnSave.Name = "btnSave";
            btnSave.Text = "保存";
            btnSave.SetBounds(560, 8, 75, 28);
            btnSave.Click += btnSave_Click;
            btnExit.Name = "btnExit";
            btnExit.Text = "退出";
            btnExit.SetBounds(645, 8, 75, 28);
            btnExit.Click += delegate { Close(); };
            dGvRight.Name = "dGvRight";
            dGvRight.SetBounds(12, 44, 780, 420);
            dGvRight.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dGvRight.AllowUserToAddRows = false;
            dGvRight.AllowUserToDeleteRows = false;
            dGvRight.RowHeadersVisible = false;
            Controls.AddRange(new Control[] { lblWho, btnSave, btnExit, dGvRight });
            dtRight.Columns.Add("ModuleTag");
            dtRight.Columns.Add("MenuId");
            dtRight.Columns.Add("ModuleName");
            // Typing these columns as bool makes the grid show check boxes and lets btnSave cast
            // each cell with (bool).
            foreach (string right in Rights) dtRight.Columns.Add(right, typeof(bool));
            Load += FrmUserSet_Load;
        }

        /// <summary>kind 工作组: code/name are the group's; any other kind: the operator's.</summary>
        public void SetValues(string kind, string code, string name)
        {
            this.kind = kind ?? "";
            this.code = code ?? "";
            this.name = name ?? "";
        }

        private DataTable Query(string sql, params object[] args)
        {
            SqlDataAdapter da = new SqlDataAdapter(sql, PropertyClass.GetConStr);
            for (int i = 0; i < args.Length; i++) da.SelectCommand.Parameters.AddWithValue("@p" + i, args[i]);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        /// <summary>The operators the rights are saved for.</summary>
        private List<string> Operators()
        {
            List<string> list = new List<string>();
            // Only the exact kind 工作组 expands to the group's members; any other kind uses code
            // itself as the single operator.
            if (kind == "工作组")
            {
                foreach (DataRow r in Query("select OperatorCode from Relation where GroupCode=@p0", code).Rows)
                    list.Add(r[0].ToString().Trim());
            }
            else if (code != "")
            {
                list.Add(code);
            }
            return list;
        }

        private void FrmUserSet_Load(object sender, EventArgs e)
        {
            lblWho.Text = kind + ": " + code + " " + name;
            List<string> ops = Operators();
            // The rights shown are those the first operator of the group holds now.
            DataTable held = Query("select * from SYAssignRight where OperatorCode=@p0", ops.Count > 0 ? ops[0] : "");
            // Modules come ordered by Menu_Id and then ModuleTag; a module whose FrmForm is blank
            // is skipped, so it gets no row here and nothing is saved for it.
            foreach (DataRow m in Query("select Menu_Id,ModuleTag,ModuleName,FrmForm from INModule order by Menu_Id,ModuleTag").Rows)
            {
                if (m["FrmForm"].ToString().Trim() == "") continue;
                DataRow row = dtRight.NewRow();
                row["ModuleTag"] = m["ModuleTag"].ToString().Trim();
                row["MenuId"] = m["Menu_Id"].ToString().Trim();
                row["ModuleName"] = m["ModuleName"];
                // Doubling apostrophes keeps the DataTable.Select filter valid: a tag A'1 becomes
                // ModuleTag='A''1'.
                DataRow[] h = held.Select("ModuleTag='" + row["ModuleTag"].ToString().Replace("'", "''") + "'");
                // A box is checked only if the held row's value, trimmed, is "1"; a module with no
                // held row shows every right unchecked.
                foreach (string right in Rights) row[right] = h.Length > 0 && h[0][right].ToString().Trim() == "1";
                dtRight.Rows.Add(row);
            }
            // The columns exist only after binding, so the headers are renamed here; MenuId is
            // hidden but kept because btnSave writes it.
            dGvRight.DataSource = dtRight;
            dGvRight.Columns["ModuleTag"].HeaderText = "模块编号";
            dGvRight.Columns["MenuId"].Visible = false;
            dGvRight.Columns["ModuleName"].HeaderText = "模块名称";
            dGvRight.Columns["ModuleTag"].ReadOnly = true;
            dGvRight.Columns["ModuleName"].ReadOnly = true;
            for (int i = 0; i < Rights.Length; i++)
            {
                dGvRight.Columns[Rights[i]].HeaderText = RightTitles[i];
                dGvRight.Columns[Rights[i]].Width = 60;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // EndEdit pushes a check box still being edited into dtRight before the rows are read.
            dGvRight.EndEdit();
            List<string> ops = Operators();
            if (ops.Count == 0)
            {
                MessageBox.Show("此工作组没有用户!", "提示信息");
                return;
            }
            using (SqlConnection con = new SqlConnection(PropertyClass.GetConStr))
            {
                con.Open();
                // If any command throws, Commit is skipped and disposing the connection rolls back
                // the uncommitted work, so no operator ends up half-saved.
                SqlTransaction trans = con.BeginTransaction();
                foreach (string op in ops)
                {
                    foreach (DataRow row in dtRight.Rows)
                    {
                        // Deleting before inserting replaces each module's row instead of adding a
                        // duplicate; 3 operators and 20 modules make 60 deletes and 60 inserts.
                        SqlCommand del = new SqlCommand("delete from SYAssignRight where OperatorCode=@code and ModuleTag=@tag", con, trans);
                        del.Parameters.AddWithValue("@code", op);
                        del.Parameters.AddWithValue("@tag", row["ModuleTag"]);
                        del.ExecuteNonQuery();
                        // Both lists come from Rights, giving "...,AddRightTag,AmendRightTag,..."
                        // and "@AddRightTag,@AmendRightTag,...", so columns and parameters stay in
                        // the same order.
                        SqlCommand ins = new SqlCommand("insert into SYAssignRight (OperatorCode,ModuleTag,MenuId," + string.Join(",", Rights) +
                            ") values (@code,@tag,@menu,@" + string.Join(",@", Rights) + ")", con, trans);
                        ins.Parameters.AddWithValue("@code", op);
                        ins.Parameters.AddWithValue("@tag", row["ModuleTag"]);
                        ins.Parameters.AddWithValue("@menu", row["MenuId"]);
                        // Booleans are stored as "1"/"0", the same flag that Load and
                        // CortrolButtonEnabled test for "1".
                        foreach (string right in Rights) ins.Parameters.AddWithValue("@" + right, (bool)row[right] ? "1" : "0");
                        ins.ExecuteNonQuery();
                    }
                }
                trans.Commit();
            }
            // Setting DialogResult closes a dialog opened with ShowDialog and reports OK to its
            // caller.
            DialogResult = DialogResult.OK;
        }
    }
}
