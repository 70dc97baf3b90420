/*
 * Holds a base dialog and its four record dialogs. Each subclass passes its table, column names,
 * captions, the current values held by FrmGL and how many leading columns are dates. The base
 * builds one labelled input per column. 保存 turns the column list into an INSERT, which also sets
 * txtYgbh, or an UPDATE by Id, with every value sent as a parameter. It then calls the refresh
 * callback, which reloads FrmGL's grid for the employee, and closes.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ERP;

namespace HrManager.HrManager
{
    /// <summary>
    /// A record dialog of FrmGL: one input per column (the first <c>dates</c> columns are dates),
    /// filled from the given values when editing (an Id present), empty when adding. 保存 inserts
    /// the record for the employee or updates it by Id, refreshes the owner's tab and closes.
    /// </summary>
    public class FrmRecord : Form
    {
        /// <summary>
        /// id chooses the mode: null or empty means add, otherwise it is the Id to update. ygbh is
        /// written only on insert.
        /// </summary>
        private readonly string table, id, ygbh;
        private readonly string[] columns;
        private readonly Action refresh;
        private readonly List<Control> inputs = new List<Control>();
        protected readonly Button btnSave = new Button { Name = "btnSave", Text = "保存" };
        protected readonly Button btnExit = new Button { Name = "btnExit", Text = "取消" };

        /// <summary>
        /// columns, labels and values are parallel arrays of the same length, and values must have
        /// that length even when adding, because it is indexed per column. The first dates columns
        /// become date pickers and the rest text boxes.
        /// </summary>
        protected FrmRecord(string title, string table, string id, string ygbh, Action refresh,
            string[] columns, string[] labels, string[] values, int dates)
        {
            this.table = table;
            this.id = id;
            this.ygbh = ygbh;
            this.columns = columns;
            this.refresh = refresh;
            Text = title;
            StartPosition = FormStartPosition.CenterParent;
            // Leaves 40 px above and 40 px below the rows: six columns give a height of 40 + 180 +
            // 40 = 260.
            ClientSize = new Size(330, 40 + columns.Length * 30 + 40);
            for (int i = 0; i < columns.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Location = new Point(10, 23 + i * 30), AutoSize = true });
                Control input;
                if (i < dates)
                {
                    DateTimePicker dtp = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd" };
                    DateTime d;
                    // When adding, or when the stored value does not parse, the picker keeps its
                    // initial value, the current date.
                    if (!string.IsNullOrEmpty(id) && DateTime.TryParse(values[i], out d)) dtp.Value = d;
                    input = dtp;
                }
                else
                {
                    input = new TextBox { Text = string.IsNullOrEmpty(id) ? "" : values[i] };
                }
                input.Name = columns[i];
                input.Location = new Point(110, 20 + i * 30);
                input.Width = 200;
                Controls.Add(input);
                inputs.Add(input);
            }
            // Buttons sit just below the last row, at 30 + n*30.
            btnSave.Location = new Point(110, 30 + columns.Length * 30);
            btnExit.Location = new Point(210, 30 + columns.Length * 30);
            btnSave.Click += btnSave_Click;
            btnExit.Click += (s, e) => Close();
            Controls.Add(btnSave);
            Controls.Add(btnExit);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            bool adding = string.IsNullOrEmpty(id);
            string sql = adding
                ? "insert into " + table + " (txtYgbh," + string.Join(",", columns) + ") values (@txtYgbh,@" + string.Join(",@", columns) + ")"
                : "update " + table + " set " + string.Join(",", Array.ConvertAll(columns, c => c + "=@" + c)) + " where Id=@Id";
            using (SqlConnection con = new SqlConnection(PropertyClass.GetConStr))
            {
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue(adding ? "@txtYgbh" : "@Id", adding ? ygbh : id);
                for (int i = 0; i < columns.Length; i++)
                {
                    DateTimePicker dtp = inputs[i] as DateTimePicker;
                    string text = inputs[i].Text.Trim();
                    // Dates are saved without their time part. A blank text box saves NULL, and
                    // any other text is sent as a string for the server to convert to the column's
                    // type.
                    cmd.Parameters.AddWithValue("@" + columns[i], dtp != null ? (object)dtp.Value.Date : text == "" ? (object)DBNull.Value : text);
                }
                con.Open();
                cmd.ExecuteNonQuery();
            }
            // Runs only after the command succeeded; an exception from Open or ExecuteNonQuery
            // skips both the refresh and the close.
            refresh();
            Close();
        }
    }

    public class FrmQGJL : FrmRecord
    {
        /// <summary>
        /// Leave record: the first two columns, QZ and Sz, are date pickers; saving reloads FrmGL
        /// through View1.
        /// </summary>
        public FrmQGJL(FrmGL f) : base("请假记录", "QZJL", f._Id, f._Ygbh, () => f.View1(f._Ygbh),
            new[] { "QZ", "Sz", "Yy", "Pzr", "dayNum", "hourNum" },
            new[] { "请假日期", "销假日期", "原因", "批准人", "天数", "时数" },
            new[] { f._Qzyq, f._Szyq, f._Yy, f._Pzr, f._DayNum, f._HourNum }, 2) { }
    }

    public class FrmGSJl : FrmRecord
    {
        /// <summary>
        /// Work-injury record: only Gsday is a date, so Gstime is entered and saved as free text.
        /// </summary>
        public FrmGSJl(FrmGL f) : base("工伤记录", "GSJL", f._Id_GS, f._Ygbh, () => f.View2(f._Ygbh),
            new[] { "Gsday", "Gstime", "Gsbw", "QLZG", "Mark" },
            new[] { "日期", "时间", "工伤部位", "处理结果", "其它善后工作" },
            new[] { f._Gsday, f._Gstime, f._Gsbw, f._QLZG, f._Mark }, 1) { }
    }

    public class FrmZFJl : FrmRecord
    {
        /// <summary>
        /// Reward/penalty record: Zfdate and Ffdate are dates, and the remaining six are text, Zqze
        /// included.
        /// </summary>
        public FrmZFJl(FrmGL f) : base("奖惩记录", "ZFJL", f._Id_Zf, f._Ygbh, () => f.View3(f._Ygbh),
            new[] { "Zfdate", "Ffdate", "Yy", "ZqJL", "Zqze", "Qbr", "Pzr", "QQwan" },
            new[] { "日期", "分布日期", "原因", "奖惩种类", "奖惩金额", "呈报人", "批准人", "签呈方案号" },
            new[] { f._Zfdate, f._Ffdate, f._Yy_ZFJL, f._ZqJL, f._Zqze, f._Qbr, f._Pzr_ZFJL, f._QQwan }, 2) { }
    }

    public class FrmZWYD : FrmRecord
    {
        /// <summary>
        /// Position-change record: only Zsdate is a date.
        /// </summary>
        public FrmZWYD(FrmGL f) : base("职务记录", "ZWJL", f._Id_Zs, f._Ygbh, () => f.View4(f._Ygbh),
            new[] { "Zsdate", "Ybm", "Dzbm", "DdLb", "Mark" },
            new[] { "执行日期", "原部门", "调至部门", "调动类别", "备注" },
            new[] { f._Zsdate, f._Ybm, f._Dzbm, f._ddLb, f._Zwyd_Mark }, 1) { }
    }
}
