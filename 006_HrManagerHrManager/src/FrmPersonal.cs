/*
 * Maintains employee records in table YGXXB through one form. A read-only grid lists every row,
 * and selecting a row copies its cells into the editing fields and picture boxes. Add and Edit
 * switch the form into an editing state in which Save inserts or updates the row keyed by 工号.
 * btnControl is the one switch between browsing and editing: it flips buttons, fields, picture
 * boxes and grid together, based on whether Save and Cancel are currently enabled. A chosen
 * picture is copied into the Picture folder beside the executable, and only its bare file name is
 * kept in strPath1 to strPath5; the save stores that name and the display later joins it back onto
 * destPath. The leave action copies a row into LZYGMD, deletes it from YGXXB and can copy it on
 * into BLACKLIST.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ERP;
using System.Data.SqlClient;
using System.IO;

namespace HrManager.HrManager
{
    public partial class FrmPersonal : Form
    {
        /// <summary>
        /// InitializeComponent wires every event handler, including dGv_SelectionChanged, which
        /// FrmPersonal_Load detaches again until the grid first receives focus.
        /// </summary>
        public FrmPersonal()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs on every close, whether from btnExit or any other route, and shows
        /// ERP.FrmMain.frmmain again, so the main window reappears when this form goes away.
        /// </summary>
        private void FrmPersonal_FormClosing(object sender, FormClosingEventArgs e)
        {
            ERP.FrmMain.frmmain.Show();
        }
        #region 退出
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which is where the main form is shown again, so nothing
            // more is needed here.
            Close();
        }
        #endregion
        #region 保存
        /// <summary>
        /// Save works only with a non-blank 工号, and the order of calls matters. setValue fills the
        /// private fields that the insert branch of insertInfo reads. btnControl then finds Save
        /// and Cancel enabled and returns the form to browse mode. DataGrid reloads the list so the
        /// new or changed row appears.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The check trims first, so a 工号 of "   " counts as blank and nothing is written.
            if (txtGh.Text.Trim() != "")
            {
                setValue();
                insertInfo();
                btnControl();
                DataGrid();
            }
            else
            {
                // btnControl is not called on this path, so the form stays in editing mode with
                // the user's input intact.
                MessageBox.Show("请输入工号"); txtGh.Focus();
            }
        }
        #endregion
        #region 全局变量赋值

        /// <summary>
        /// Copies each editable control into its private field through the properties of the same
        /// name; the insert branch of insertInfo reads these fields. Pictures are not included,
        /// because their file names travel separately in strPath1 to strPath5.
        /// </summary>
        private void setValue()
        {
            this.Gh = txtGh.Text;
            this.name = txtName.Text;
            this.Jg = txtJg.Text;
            this.DQ = txtDQ.Text;
            this.Sfhm = txtSfhm.Text;
            // Picker values are taken as DateTime through Value, so the insert binds typed dates
            // rather than the displayed yyyy-MM-dd text.
            this.Csrq = txtCsrq.Value;
            this.Xb = cmbXb.Text;
            this.XL = cmbXl.Text;
            this.Hyzk = txtHyzk.Text;
            this.Hz = txtHz.Text;
            this.Zzmm = txtZzmm.Text;
            this.Ss = txtSs.Text;
            this.Ls = txtLs.Text;
            this.Adress = txtAdress.Text;
            this.Phone = txtPhone.Text;
            this.Tc = txtTc.Text;
            this.Jsrjgx = txtJsrjgx.Text;
            this.Zyjl = txtZyjl.Text;
            this.JL = txtJl.Text;
            this.Rcrq = dtpRcrq.Value;
            this.Zcgz = cmbZcgz.Text;
            // Syq keeps the raw text, and insertInfo binds it as an Int parameter; txtSyq_Leave_1
            // turns blank text into "0" so that an untouched field binds as zero.
            this.Syq = txtSyq.Text;
            this.Pzr = txtPzr.Text;
            this.Bmdw = txtBmdw.Text;
            this.Chong = txtChong.Text;
            this.Luo = txtLuo.Text;
            this.Sie = txtSie.Text;
            this.Hcw = txtHcw.Text;
            this.HtstartDate = dtpHtstartDate.Value;
            this.HtEndate = dtpHtEndate.Value;
            this.JzzStartDate = dtpJzzStartDate.Value;
            this.JzzEndate = dtpJzzEndate.Value;
            this.Zwjl = txtZwjl.Text;
            this.Mark = txtMark.Text;

        }
        #endregion
        #region 全局变量查询赋值

        /// <summary>
        /// Reverse of setValue: pushes the private fields back into the controls, and ViewTrue
        /// calls it after it has loaded a row into those fields.
        /// </summary>
        private void getValue()
        {
            this.txtGh.Text = this.Gh;
            this.txtName.Text = this.name;
            this.txtJg.Text = this.Jg;
            this.txtDQ.Text = this.DQ;
            this.txtSfhm.Text = this.Sfhm;
            this.txtCsrq.Text = this.Csrq.ToString();
            this.cmbXb.Text = this.Xb;
            this.cmbXl.Text = this.XL;
            this.txtHyzk.Text = this.Hyzk;
            this.txtHz.Text = this.Hz;
            this.txtZzmm.Text = this.Zzmm;
            this.txtSs.Text = this.Ss;
            this.txtLs.Text = this.Ls;
            this.txtAdress.Text = this.Adress;
            this.txtPhone.Text = this.Phone;
            this.txtTc.Text = this.Tc;
            this.txtJsrjgx.Text = this.Jsrjgx;
            this.txtZyjl.Text = this.Zyjl;
            this.txtJl.Text = this.JL;
            this.dtpRcrq.Text = this.Rcrq.ToString();
            this.cmbZcgz.Text = this.Zcgz;
            // The trial-period text goes through Convert.ToInt16, so stored text such as "03" is
            // shown as "3".
            this.txtSyq.Text = Convert.ToInt16(this.Syq).ToString();
            this.txtPzr.Text = this.Pzr;
            this.txtBmdw.Text = this.Bmdw;
            this.txtChong.Text = this.Chong;
            this.txtLuo.Text = this.Luo;
            this.txtSie.Text = this.Sie;
            this.txtHcw.Text = this.Hcw;
            // Convert.ToDateTime returns a DateTime unchanged, so the picker receives the date's
            // ToString text and parses it back.
            this.dtpHtstartDate.Text = Convert.ToDateTime(this.HtstartDate).ToString();
            this.dtpHtEndate.Text = Convert.ToDateTime(this.HtEndate).ToString();
            this.dtpJzzStartDate.Text = Convert.ToDateTime(this.JzzStartDate).ToString();
            this.dtpJzzEndate.Text = Convert.ToDateTime(this.JzzEndate).ToString();
            this.txtZwjl.Text = this.Zwjl;
            this.txtMark.Text = this.Mark;

        }
        #endregion
        #region 图片选择对话框
        /// <summary>
        /// Shows the chosen file in picphoto, keeps only its file name in strPath1 for the save,
        /// and copies the file into destPath. For example, picking C:\scan\a.jpg gives strPath1
        /// "a.jpg" and a copy at &lt;startup&gt;\Picture\a.jpg. The dialog raises FileOk only when
        /// the user confirms, so cancelling leaves strPath1 as it was.
        /// </summary>
        private void openFileImage_FileOk1(object sender, CancelEventArgs e)
        {
            string filename = openFileImage_pic1.FileName;
            picphoto.Image = Image.FromFile(filename);
            strPath1 = Path.GetFileName(filename);

            if (Directory.Exists(destPath))
            {
                // Stored files are kept flat by name with overwrite on, so a later file with the
                // same name replaces the stored copy for every row that names it.
                System.IO.File.Copy(openFileImage_pic1.FileName, destPath + "\\" + System.IO.Path.GetFileName(filename), true);
            }
            else
            {
                System.IO.Directory.CreateDirectory(destPath);
                // After the folder has been created, the second call finds it and takes the copy
                // branch. If CreateDirectory cannot create the folder it throws, so the recursion
                // goes only one level deep.
                openFileImage_FileOk1(sender, e);
            }
        }

        /// <summary>
        /// Same flow as openFileImage_FileOk1, for the box under the 身份证 label. strPath2 first
        /// holds the full path used to load the image, then is cut down to the bare name that the
        /// save stores.
        /// </summary>
        private void openFileImage_FileOk2(object sender, CancelEventArgs e)
        {
            strPath2 = openFileImage_pic2.FileName;
            picSfz_one.Image = Image.FromFile(strPath2);
            strPath2 = Path.GetFileName(strPath2);
            // The Picture folder is created when it does not exist yet.
            System.IO.Directory.CreateDirectory(destPath);
            // The copy reads from the dialog's full FileName, while the target name comes from the
            // already-shortened strPath2; GetFileName returns a bare name unchanged.
            System.IO.File.Copy(openFileImage_pic2.FileName, destPath + "\\" + System.IO.Path.GetFileName(strPath2), true);
        }

        /// <summary>
        /// Same flow for picSfz_two, the box under the 毕业证 label, storing the name in strPath3.
        /// </summary>
        private void openFileImage_FileOk3(object sender, CancelEventArgs e)
        {
            strPath3 = openFileImage_pic3.FileName;
            picSfz_two.Image = Image.FromFile(strPath3);
            strPath3 = Path.GetFileName(strPath3);
            System.IO.Directory.CreateDirectory(destPath);
            System.IO.File.Copy(openFileImage_pic3.FileName, destPath + "\\" + System.IO.Path.GetFileName(strPath3), true);
        }
        //职业资格证
        private void openFileImage_FileOk4(object sender, CancelEventArgs e)
        {
            // strPath4 feeds the picByz column of YGXXB through insertInfo.
            strPath4 = openFileImage_pic4.FileName;
            picByz.Image = Image.FromFile(strPath4);
            strPath4 = Path.GetFileName(strPath4);
            System.IO.Directory.CreateDirectory(destPath);
            System.IO.File.Copy(openFileImage_pic4.FileName, destPath + "\\" + System.IO.Path.GetFileName(strPath4), true);
        }
        //计生证
        private void openFileImage_FileOk5(object sender, CancelEventArgs e)
        {
            // strPath5 feeds the picZyzgz column of YGXXB through insertInfo.
            strPath5 = openFileImage_pic5.FileName;
            picZyzgz.Image = Image.FromFile(strPath5);
            strPath5 = Path.GetFileName(strPath5);
            System.IO.Directory.CreateDirectory(destPath);
            System.IO.File.Copy(openFileImage_pic5.FileName, destPath + "\\" + System.IO.Path.GetFileName(strPath5), true);

        }
        #endregion
        #region 保存
        /// <summary>
        /// Inserts a new YGXXB row when no row has the trimmed 工号, and updates the existing row
        /// otherwise. The insert binds the fields that setValue filled, while the update reads the
        /// controls directly. The method returns true on both paths; database errors surface as
        /// exceptions, and btnSave_Click does not read the result.
        /// </summary>
        private  bool insertInfo()
        {
            string gh = txtGh.Text.Trim();
            string strCmd1 = "select count(*) from YGXXB where txtGh =@txtGh ";
            SqlCommand sqlCmd1 = new SqlCommand(strCmd1, DatabaseConnection.UserData.connstr);
            sqlCmd1.Parameters.AddWithValue("@txtGh", gh);
            // The shared connection is opened only when it is closed. The insert branch closes it
            // afterwards, and the update branch leaves it open.
            if (DatabaseConnection.UserData.connstr.State == ConnectionState.Closed)
            {
                DatabaseConnection.UserData.connstr.Open();
            }

            // count(*) is 0 exactly when no row has this 工号, which chooses the insert path.
            if (Convert.ToInt32(sqlCmd1.ExecuteScalar()) == 0)
            {
                StringBuilder strSql = new StringBuilder();
                // The VALUES list has no column names, so its 39 items must follow YGXXB's column
                // order. 婚姻状况 through 利手 sit between 学历 and the address here, the same order
                // ViewTrue reads by position and the LZYGMD copy lists by name.
                strSql.Append("insert into YGXXB values(@txtGh,");
                strSql.Append("@txtName,@txtJg,@txtDQ,@txtSfhm,@txtCsrq,@cmbXb,@cmbXl,@txtHyzk,@txtHz,@txtZzmm,@txtSs,@txtLs,@txtAdress,@txtPhone,@txtTc,@txtJsrjgx,@txtZyjl,@txtJl,@dtpRcrq,@cmbZcgz,@txtSyq,");
                strSql.Append("@txtPzr,@txtBmdw,@txtChong,@txtLuo,@txtSie,@txtHcw,@dtpHtstartDate,@dtpHtEndate,@dtpJzzStartDate,@dtpJzzEndate,@txtZwjl,@txtMark,@picphoto,@picSfz_one,@picSfz_two,@picByz,@picZyzgz)");

                SqlCommand sqlCmd = new SqlCommand(strSql.ToString(), DatabaseConnection.UserData.connstr);

                // Text fields are bound as SqlDbType.Text from the properties setValue filled, so
                // any surrounding spaces typed by the user are kept.
                sqlCmd.Parameters.Add("@txtGh", SqlDbType.Text).Value = Gh;
                sqlCmd.Parameters.Add("@txtName", SqlDbType.Text).Value = name;
                sqlCmd.Parameters.Add("@txtJg", SqlDbType.Text).Value = Jg;
                sqlCmd.Parameters.Add("@txtDQ", SqlDbType.Text).Value = DQ;
                sqlCmd.Parameters.Add("@txtSfhm", SqlDbType.Text).Value = Sfhm;
                sqlCmd.Parameters.Add("@txtCsrq", SqlDbType.DateTime).Value = Csrq;
                sqlCmd.Parameters.Add("@cmbXb", SqlDbType.Text).Value = Xb;
                sqlCmd.Parameters.Add("@cmbXl", SqlDbType.Text).Value = XL;
                sqlCmd.Parameters.Add("@txtHyzk", SqlDbType.Text).Value = Hyzk;
                sqlCmd.Parameters.Add("@txtHz", SqlDbType.Text).Value = Hz;
                sqlCmd.Parameters.Add("@txtZzmm", SqlDbType.Text).Value = Zzmm;
                sqlCmd.Parameters.Add("@txtSs", SqlDbType.Text).Value = Ss;
                sqlCmd.Parameters.Add("@txtLs", SqlDbType.Text).Value = Ls;
                sqlCmd.Parameters.Add("@txtAdress", SqlDbType.Text).Value = Adress;
                sqlCmd.Parameters.Add("@txtPhone", SqlDbType.Text).Value = Phone;
                sqlCmd.Parameters.Add("@txtTc", SqlDbType.Text).Value = Tc;
                sqlCmd.Parameters.Add("@txtJsrjgx", SqlDbType.Text).Value = Jsrjgx;
                sqlCmd.Parameters.Add("@txtZyjl", SqlDbType.Text).Value = Zyjl;
                sqlCmd.Parameters.Add("@txtJl", SqlDbType.Text).Value = JL;
                sqlCmd.Parameters.Add("@dtpRcrq", SqlDbType.DateTime).Value = Rcrq;
                sqlCmd.Parameters.Add("@cmbZcgz", SqlDbType.Text).Value = Zcgz;
                // The string from Syq is converted to Int when the command runs; text that is not
                // a number makes ExecuteNonQuery throw.
                sqlCmd.Parameters.Add("@txtSyq", SqlDbType.Int).Value = Syq;
                sqlCmd.Parameters.Add("@txtPzr", SqlDbType.Text).Value = Pzr;
                sqlCmd.Parameters.Add("@txtBmdw", SqlDbType.Text).Value = Bmdw;
                sqlCmd.Parameters.Add("@txtChong", SqlDbType.Text).Value = Chong;
                sqlCmd.Parameters.Add("@txtLuo", SqlDbType.Text).Value = Luo;
                sqlCmd.Parameters.Add("@txtSie", SqlDbType.Text).Value = Sie;
                sqlCmd.Parameters.Add("@txtHcw", SqlDbType.Text).Value = Hcw;
                sqlCmd.Parameters.Add("@dtpHtstartDate", SqlDbType.DateTime).Value = HtstartDate;
                sqlCmd.Parameters.Add("@dtpHtEndate", SqlDbType.DateTime).Value = HtEndate;
                sqlCmd.Parameters.Add("@dtpJzzStartDate", SqlDbType.DateTime).Value = JzzStartDate;
                sqlCmd.Parameters.Add("@dtpJzzEndate", SqlDbType.DateTime).Value = JzzEndate;
                sqlCmd.Parameters.Add("@txtZwjl", SqlDbType.Text).Value = Zwjl;
                sqlCmd.Parameters.Add("@txtMark", SqlDbType.Text).Value = Mark;
                // Each picture name is whatever the FileOk handlers set during this edit.
                // btnControl reset all five to "" on entering edit mode, so a box the user never
                // clicked stores an empty name.
                sqlCmd.Parameters.Add("@picphoto", SqlDbType.VarChar).Value = strPath1;
                sqlCmd.Parameters.Add("@picSfz_one", SqlDbType.VarChar).Value = strPath2;
                sqlCmd.Parameters.Add("@picSfz_two", SqlDbType.VarChar).Value = strPath3;
                sqlCmd.Parameters.Add("@picByz", SqlDbType.VarChar).Value = strPath4;
                sqlCmd.Parameters.Add("@picZyzgz", SqlDbType.VarChar).Value = strPath5;
                sqlCmd.ExecuteNonQuery();
                DatabaseConnection.UserData.connstr.Close();
                MessageBox.Show("资料保存成功!");
            }
            else
            {
 
                // The message is shown before the update runs; the update executes after the user
                // dismisses it.
                MessageBox.Show("此工号资料已经存在，更新成功");

                // A box with no new choice keeps its current file. ViewText set ImageLocation to
                // destPath\name, so GetFileName recovers the stored name; for example,
                // <startup>\Picture\a.jpg gives "a.jpg". A null ImageLocation gives null, which
                // the ?? "" below turns into an empty string.
                if (strPath1 == "") strPath1 = Path.GetFileName(picphoto.ImageLocation);
                if (strPath2 == "") strPath2 = Path.GetFileName(picSfz_one.ImageLocation);
                if (strPath3 == "") strPath3 = Path.GetFileName(picSfz_two.ImageLocation);
                if (strPath4 == "") strPath4 = Path.GetFileName(picByz.ImageLocation);
                if (strPath5 == "") strPath5 = Path.GetFileName(picZyzgz.ImageLocation);
                // Every column except txtGh is rewritten, and the WHERE clause keys on txtGh, so
                // 工号 itself is never changed by an update.
                string strCmd = "Update YGXXB set txtName=@txtName,txtJg=@txtJg,txtDQ=@txtDQ,txtSfhm=@txtSfhm,txtCsrq=@txtCsrq,cmbXb=@cmbXb,cmbXl=@cmbXl,txtHyzk=@txtHyzk,txtHz=@txtHz,txtZzmm=@txtZzmm,txtSs=@txtSs,txtLs=@txtLs,txtAdress=@txtAdress,txtPhone=@txtPhone,txtTc=@txtTc,txtJsrjgx=@txtJsrjgx,txtZyjl=@txtZyjl,txtJl=@txtJl, dtpRcrq=@dtpRcrq,cmbZcgz=@cmbZcgz,txtSyq=@txtSyq,txtPzr=@txtPzr,txtBmdw=@txtBmdw,txtChong=@txtChong,txtLuo=@txtLuo,txtSie=@txtSie,txtHcw=@txtHcw,dtpHtstartDate=@dtpHtstartDate,dtpHtEndate=@dtpHtEndate,dtpJzzStartDate=@dtpJzzStartDate,dtpJzzEndate=@dtpJzzEndate,txtZwjl=@txtZwjl,txtMark=@txtMark,picphoto=@picphoto,picSfz_one=@picSfz_one,PicSfz_two=@picSfz_two,picByz=@picByz,picZyzgz=@picZyzgz where txtGh=@txtGh";
                SqlCommand sqlCmd = new SqlCommand(strCmd, DatabaseConnection.UserData.connstr);
                // Values come straight from the controls, trimmed. Dates are passed as the
                // pickers' yyyy-MM-dd text for the server to convert.
                sqlCmd.Parameters.AddWithValue("@txtName", txtName.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtJg", txtJg.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtDQ", txtDQ.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtSfhm", txtSfhm.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtCsrq", txtCsrq.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@cmbXb", cmbXb.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@cmbXl", cmbXl.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtHyzk", txtHyzk.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtHz", txtHz.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtZzmm", txtZzmm.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtSs", txtSs.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtLs", txtLs.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtAdress", txtAdress.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtPhone", txtPhone.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtTc", txtTc.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtJsrjgx", txtJsrjgx.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtZyjl", txtZyjl.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtJl", txtJl.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@dtpRcrq", dtpRcrq.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@cmbZcgz", cmbZcgz.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtSyq", txtSyq.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtPzr", txtPzr.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtBmdw", txtBmdw.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtChong", txtChong.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtLuo", txtLuo.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtSie", txtSie.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtHcw", txtHcw.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@dtpHtstartDate", dtpHtstartDate.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@dtpHtEndate", dtpHtEndate.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@dtpJzzStartDate", dtpJzzStartDate.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@dtpJzzEndate", dtpJzzEndate.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtZwjl", txtZwjl.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@txtMark", txtMark.Text.Trim());
                sqlCmd.Parameters.AddWithValue("@picphoto", strPath1 ?? "");
                sqlCmd.Parameters.AddWithValue("@picSfz_one", strPath2 ?? "");
                sqlCmd.Parameters.AddWithValue("@picSfz_two", strPath3 ?? "");
                sqlCmd.Parameters.AddWithValue("@picByz", strPath4 ?? "");
                sqlCmd.Parameters.AddWithValue("@picZyzgz", strPath5 ?? "");
                // SqlClient matches parameters by name, so adding @txtGh last still binds it to
                // the WHERE clause.
                sqlCmd.Parameters.AddWithValue("@txtGh", gh);
                sqlCmd.ExecuteNonQuery();

            }
        return true;
        }
        #endregion
        #region 员工基本信息资料加载
        /// <summary>
        /// 员工基本信息资料加载
        /// </summary>
        private void DataGrid()
        {
            // Reloads the whole table into the grid, ordered by 工号, with Chinese headers. The
            // select's column order fixes the cell positions that ViewText, GhQuery and the Excel
            // export use.
            DataSet ds = new DataSet();
            // Unlike the table order, this list puts 婚姻状况, 民族, 政治面貌, 血型 and 利手 last (positions 34
            // to 38), after the five picture names at 29 to 33.
            string strCmd = "select txtGh as 工号,txtName as 姓名,txtJg as 籍贯,txtDQ as 地区,txtSfhm as 身份证号码,txtCsrq as 出生日期,cmbXb as 性别,cmbXl as 学历,txtAdress as 地址,txtPhone as 电话,txtTc as 特长,txtJsrjgx as 介绍人及关系,txtZyjl as 教育经历,txtJl as 工作经历,dtpRcrq as 入厂日期,cmbZcgz as 职称工种,txtSyq as 试用期,txtPzr as 批准人,txtBmdw as 部门单位,txtChong as 幢,txtLuo as 楼,txtSie as 舍,txtHcw as 号床位,dtpHtstartDate as 合同开始日期,dtpHtEndate as 合同结束日期 ,dtpJzzStartDate as 居住证开始日期,dtpJzzEndate as 居住证结束日期,txtZwjl as 职务异动记录,txtMark as 备注,picphoto as 员工相片,picSfz_one as 身份证,picSfz_two as 毕业证,picByz as 职业资格证,picZyzgz as 计生证,txtHyzk as 婚姻状况,txtHz as 民族,txtZzmm as 政治面貌,txtSs as 血型,txtLs as 利手 from YGXXB order by txtGh";
            SqlDataAdapter te = new SqlDataAdapter(strCmd, DatabaseConnection.UserData.connstr);
            // Fill opens the connection when it is closed and closes it again afterwards, so this
            // works in either connection state.
            te.Fill(ds, "YGXXB");
            // Rebinding replaces all rows. If the SelectionChanged handler is attached, the new
            // current row is copied into the fields through ViewText.
            dGv.DataSource = ds.Tables[0];
            dGv.RowHeadersVisible = false;
            dGv.DefaultCellStyle.Font = new Font("txtGh", 12);
            dGv.AllowUserToAddRows = false;


        }
        #endregion
        #region  加载窗体
        /// <summary>
        /// The grid handler is removed before the first bind so loading does not fill the fields.
        /// The designer leaves every button enabled, so btnControl takes its first branch and puts
        /// the form into browse mode. TextView_Flase then locks the inputs, which btnControl has
        /// already done.
        /// </summary>
        private void FrmPersonal_Load(object sender, EventArgs e)
        {
            dGv.SelectionChanged -= new EventHandler(dGv_SelectionChanged);
            DataGrid();
            btnControl();
            TextView_Flase();
        }
        #endregion
        #region  使用时TextView_Flase事件
        /// <summary>
        /// 使用时TextView_Flase
        /// </summary>
        private void TextView_Flase()
        {
            // Locks the ComboBoxes, TextBoxes and DateTimePickers in the details group; labels are
            // untouched.
            foreach (Control control in groupBoxJL.Controls)
            {
                if (control is ComboBox || control is TextBox || control is DateTimePicker)
                {
                    control.Enabled = false;

                }
            }
            // Disabling the picture boxes stops their Click handlers, so no file dialog can open
            // while browsing; the zoom buttons are Buttons and stay usable.
            foreach (Control control in groupBoxPic.Controls)
            {
                if (control is PictureBox)
                {
                    control.Enabled = false;

                }
            }
        }
        #endregion
        #region 新增,修改时TextView_True

        /// <summary>
        /// 新增,修改时TextView_True
        /// </summary>
        private void TextView_True()
        {
            // Mirror of TextView_Flase: unlocks the same inputs and picture boxes for adding or
            // editing.
            foreach (Control control in groupBoxJL.Controls)
            {
                if (control is ComboBox || control is TextBox || control is DateTimePicker)
                {
                    control.Enabled = true;

                }
            }
            foreach (Control control in groupBoxPic.Controls)
            {
                if (control is PictureBox)
                {
                    control.Enabled = true;

                }
            }
        }
        #endregion
        #region 清空控件事件
        /// <summary>
        /// 清空控件事件
        /// </summary>
        private void Txt_Datetime_Pic_Add()
        {
            // Empties the text of the details inputs that TextView_True unlocked, including the
            // pickers and combo boxes.
            foreach (Control control in groupBoxJL.Controls)
            {
                if (control is ComboBox || control is TextBox || control is DateTimePicker)
                {
                    control.Text = null;




                }
            }
            // Only Image is cleared; ImageLocation, which insertInfo's update branch falls back
            // on, is left as it was.
            picphoto.Image = null;
            picSfz_one.Image = null;
            picSfz_two.Image = null;
            picByz.Image = null;
            picZyzgz.Image = null;
        }
        #endregion
        #region 显示内容事件
        /// <summary>
        /// 显示内容事件
        /// </summary>
        /// <param name="str"></param>
        private void ViewTrue(string str)
        {
            // Loads one employee by 工号 with select *. It reads fields by column position into the
            // private fields, points the picture boxes at the stored files, then calls getValue to
            // show everything. An empty 工号 does nothing, and a 工号 with no row leaves the controls
            // unchanged.
            if (str != "")
            {
                string strCmd = "select * from YGXXB where txtGh=@txtGh";
                SqlDataAdapter da = new SqlDataAdapter(strCmd, DatabaseConnection.UserData.connstr);
                da.SelectCommand.Parameters.AddWithValue("@txtGh", str);
                DataSet ypxm = new DataSet();
                da.Fill(ypxm, "YGXXB");
                if (ypxm.Tables[0].Rows.Count > 0)
                {
                    // Positions 1 to 39 follow the order of the insert's VALUES list, with 工号 at
                    // 1.
                    this.Gh = ypxm.Tables[0].Rows[0][1].ToString();
                    this.name = ypxm.Tables[0].Rows[0][2].ToString();
                    this.Jg = ypxm.Tables[0].Rows[0][3].ToString();
                    this.DQ = ypxm.Tables[0].Rows[0][4].ToString();
                    this.Sfhm = ypxm.Tables[0].Rows[0][5].ToString();
                    // A date cell is turned into text and parsed back; a null cell becomes "",
                    // which Convert.ToDateTime rejects with a FormatException.
                    this.Csrq = Convert.ToDateTime(ypxm.Tables[0].Rows[0][6].ToString());
                    this.Xb = ypxm.Tables[0].Rows[0][7].ToString();
                    this.XL = ypxm.Tables[0].Rows[0][8].ToString();
                    this.Hyzk = ypxm.Tables[0].Rows[0][9].ToString();
                    this.Hz = ypxm.Tables[0].Rows[0][10].ToString();
                    this.Zzmm = ypxm.Tables[0].Rows[0][11].ToString();
                    this.Ss = ypxm.Tables[0].Rows[0][12].ToString();
                    this.Ls = ypxm.Tables[0].Rows[0][13].ToString();
                    this.Adress = ypxm.Tables[0].Rows[0][14].ToString();
                    this.Phone = ypxm.Tables[0].Rows[0][15].ToString();
                    this.Tc = ypxm.Tables[0].Rows[0][16].ToString();
                    this.Jsrjgx = ypxm.Tables[0].Rows[0][17].ToString();
                    this.Zyjl = ypxm.Tables[0].Rows[0][18].ToString();
                    this.JL = ypxm.Tables[0].Rows[0][19].ToString();
                    this.Rcrq = Convert.ToDateTime(ypxm.Tables[0].Rows[0][20].ToString());
                    this.Zcgz = ypxm.Tables[0].Rows[0][21].ToString();
                    this.Syq = ypxm.Tables[0].Rows[0][22].ToString();
                    this.Pzr = ypxm.Tables[0].Rows[0][23].ToString();
                    this.Bmdw = ypxm.Tables[0].Rows[0][24].ToString();
                    this.Chong = ypxm.Tables[0].Rows[0][25].ToString();
                    this.Luo = ypxm.Tables[0].Rows[0][26].ToString();
                    this.Sie = ypxm.Tables[0].Rows[0][27].ToString();
                    this.Hcw = ypxm.Tables[0].Rows[0][28].ToString();
                    this.HtstartDate = Convert.ToDateTime(ypxm.Tables[0].Rows[0][29].ToString());
                    this.HtEndate = Convert.ToDateTime(ypxm.Tables[0].Rows[0][30].ToString());
                    this.JzzStartDate = Convert.ToDateTime(ypxm.Tables[0].Rows[0][31].ToString());
                    this.JzzEndate = Convert.ToDateTime(ypxm.Tables[0].Rows[0][32].ToString());
                    this.Zwjl = ypxm.Tables[0].Rows[0][33].ToString();
                    this.Mark = ypxm.Tables[0].Rows[0][34].ToString();
                    // A stored name is joined onto destPath; for example, "a.jpg" becomes
                    // <startup>\Picture\a.jpg, which the PictureBox loads from ImageLocation.
                    picphoto.ImageLocation = destPath + "\\" + ypxm.Tables[0].Rows[0][35].ToString();
                    picSfz_one.ImageLocation = destPath + "\\" + ypxm.Tables[0].Rows[0][36].ToString();
                    picSfz_two.ImageLocation = destPath + "\\" + ypxm.Tables[0].Rows[0][37].ToString();
                    picByz.ImageLocation = destPath + "\\" + ypxm.Tables[0].Rows[0][38].ToString();
                    picZyzgz.ImageLocation = destPath + "\\" + ypxm.Tables[0].Rows[0][39].ToString();
                    getValue();
                }
            }
        }
        #endregion
        #region btnControl
        /// <summary>
        /// 0:btnControl()
        /// </summary>
        private void btnControl()
        {
            // Toggles between the two modes. Save and Cancel both enabled means the form is
            // editing, so it switches to browsing; otherwise it switches to editing. Add, Edit,
            // Save and Cancel each call it once per click, which keeps the two modes alternating.
            if (btnSave.Enabled == true && btnCancle.Enabled == true)
            {
                btnSave.Enabled = false;
                btnCancle.Enabled = false;
                btnAdd.Enabled = true;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
                btnQuery.Enabled = true;
                btnPrint.Enabled = true;
                // Browsing locks the details and picture boxes and gives the grid back, so
                // selecting a row can refill the fields.
                TextView_Flase();
                dGv.Enabled = true;

            }
            else
            {
                btnSave.Enabled = true;
                btnCancle.Enabled = true;
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnQuery.Enabled = false;
                btnPrint.Enabled = false;
                TextView_True();
                // The grid is disabled while editing, so a click on another row cannot overwrite
                // the half-typed record.
                dGv.Enabled = false;
                // Each edit starts with no picture chosen, so none carries over from the last one.
                strPath1 = strPath2 = strPath3 = strPath4 = strPath5 = "";
            }
        }
        #endregion
        /// <summary>
        /// After a Yes answer, deletes the YGXXB row whose 工号 matches the trimmed field, then
        /// reloads the grid. Only browse mode enables this button.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("确定要删除此笔资料吗", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                // The connection is opened only when closed, and it stays open after the delete.
                if (DatabaseConnection.UserData.connstr.State == ConnectionState.Closed)
                {
                    DatabaseConnection.UserData.connstr.Open();
                }
                string strCmd = "delete from YGXXB where txtGh=@txtGh ";
                SqlCommand sqlCmd = new SqlCommand(strCmd, DatabaseConnection.UserData.connstr);
                sqlCmd.Parameters.AddWithValue("@txtGh", txtGh.Text.Trim());
                sqlCmd.ExecuteNonQuery();
                DataGrid();
            }
            else
            {
                
            }

        }

        #region 选择图片
        /// <summary>
        /// The picture boxes are enabled only in editing mode, so the five dialogs can open only
        /// while a record is being added or edited.
        /// </summary>
        private void picphoto_Click(object sender, EventArgs e)
        {
            openFileImage_pic1.ShowDialog();
        }

        private void picSfz_one_Click(object sender, EventArgs e)
        {
            openFileImage_pic2.ShowDialog();
        }

        private void picSfz_two_Click(object sender, EventArgs e)
        {
            openFileImage_pic3.ShowDialog();
        }

        private void picByz_Click(object sender, EventArgs e)
        {
            openFileImage_pic4.ShowDialog();
        }

        private void picZyzgz_Click(object sender, EventArgs e)
        {
            openFileImage_pic5.ShowDialog();
        }
        #endregion

        /// <summary>
        /// btnControl must come first: it enables the inputs and resets the picture names. Clearing
        /// then empties them, and Focus succeeds only on an enabled control.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            btnControl();
            Txt_Datetime_Pic_Add();
            txtGh.Focus();
            
            // Clearing left the trial-period box empty, so it is set back to "0" for the Int
            // binding on save.
            txtSyq.Text = "0";
        }

        /// <summary>
        /// Same editing mode as Add, but 工号 stays locked so insertInfo finds the existing row and
        /// updates it. The next switch to editing through TextView_True unlocks 工号 again.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            btnControl();
            txtGh.Enabled = false;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // FrmQuery receives this form and is shown modally with this form as owner; GhQuery is
            // public so a holder of this form can select a row by 工号.
            FrmQuery Fmq = new FrmQuery(this);
             Fmq.ShowDialog(this);
        }
        /// <summary>
        /// Scans every grid row for a cell 0 text equal to strGh, with no trimming, and makes the
        /// match current. ViewText is called directly because the SelectionChanged handler may not
        /// be attached yet. The loop does not stop at a match, so with duplicate 工号 the last match
        /// wins.
        /// </summary>
        public void GhQuery(string strGh)
        {
            foreach (DataGridViewRow dataRow in dGv.Rows)
            {
                if (dataRow.Cells[0].Value.ToString() == strGh)
                {
                    dGv.CurrentCell = dataRow.Cells[0];
                    ViewText();
                }
            }
        }
        #region 打印
        
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The print form receives the displayed 工号 and the photo's full path from
            // ImageLocation, and it is shown modally.
            string gh = txtGh.Text.Trim();
            string photoPath = picphoto.ImageLocation;
           


            FrmPrint print = new FrmPrint(gh, photoPath);
            print.ShowDialog();
        }
        #endregion

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Only the mode is switched back to browsing; typed values stay in the locked fields
            // until another row is selected.
            btnControl();
           
        }

        private void dGv_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
           
        }


        #region 图片放大
        /// <summary>
        /// Each zoom button opens a separate non-modal FrmImageZoom on the box's ImageLocation, so
        /// several zoom windows can be open at once.
        /// </summary>
        private void btnImgeBig_one_Click(object sender, EventArgs e)
        {
            FrmImageZoom fmz = new FrmImageZoom(picphoto.ImageLocation);
            fmz.Show();
        }

        private void btnImgeBig_two_Click(object sender, EventArgs e)
        {
            FrmImageZoom fmz = new FrmImageZoom(picSfz_one.ImageLocation);
            fmz.Show();
        }

        private void btnImgeBig_three_Click(object sender, EventArgs e)
        {
            FrmImageZoom fmz = new FrmImageZoom(picSfz_two.ImageLocation);
            fmz.Show();
        }

        private void btnImgeBig_four_Click(object sender, EventArgs e)
        {
            FrmImageZoom fmz = new FrmImageZoom(picByz.ImageLocation);
            fmz.Show();
        }

        private void btnImgeBig_five_Click(object sender, EventArgs e)
        {
            FrmImageZoom fmz = new FrmImageZoom(picZyzgz.ImageLocation);
            fmz.Show();
        }

        #endregion

        private void txtAdress_TextChanged(object sender, EventArgs e)
        {

        }
        #region txtSyq_Leave
        private void txtSyq_Leave(object sender, EventArgs e)
        {
            if(txtGh.Text.Trim()=="")
            {
                txtGh.Text="0";
            }
         }
        #endregion

        /// <summary>
        /// InitializeComponent wires btnImgeBig_five to this handler.
        /// </summary>
        private void btnImgeBig_five_Click_1(object sender, EventArgs e)
        {
            // The displayed location is zoomed; strPath5, which the save stores, is left as it is.
            FrmImageZoom fmz = new FrmImageZoom(picZyzgz.ImageLocation);
            fmz.Show();
        }
        # region 回车换行事件
        /// <summary>
        /// The single-line fields and pickers in the details group route their KeyPress through
        /// EnterKey; the four multiline boxes have no handler, so Enter adds a new line there.
        /// </summary>
        private void txtGh_KeyPress(object sender, KeyPressEventArgs e)
        {

            EnterKey(e);
        }
        private void EnterKey(KeyPressEventArgs e)
        {
            // Character 13 is the carriage return that the Enter key sends.
            if (e.KeyChar == 13)
            {

                // Moves forward in tab order from the active control, looks inside nested
                // containers, and wraps after the last control.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtJg_KeyPress(object sender, KeyPressEventArgs e)
        {

            EnterKey(e);
        }
        private void txtDQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }
        private void txtSfhm_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtCsrq_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void cmbXb_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void cmbXl_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

       

        private void txtAdress_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtTc_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtJsrjgx_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void dtpRcrq_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void cmbZcgz_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtSyq_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtPzr_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtBmdw_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtChong_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtLuo_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtSie_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtHcw_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void dtpHtstartDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void dtpHtEndate_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void dtpJzzStartDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void dtpJzzEndate_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        /// <summary>
        /// A blank trial period becomes "0" when the box loses focus, so the Int parameter in
        /// insertInfo receives a number.
        /// </summary>
        private void txtSyq_Leave_1(object sender, EventArgs e)
        {
            if (txtSyq.Text.Trim() == "")
            {
                txtSyq.Text = "0";
            }
        }
        #endregion
        /// <summary>
        /// 显示内容加载
        /// </summary>
        private void ViewText()
        {
                // Any exception, such as no current row or a null cell, is swallowed. Controls
                // already assigned keep their new values and the rest keep the old ones.
                try
                {
                    // Cell positions follow the alias order of the select in DataGrid: 0 is 工号,
                    // 29 to 33 hold picture file names and 34 to 38 the five fields from 婚姻状况
                    // to 利手.
                    // The pickers take the cell's DateTime as Value (Mono parses Text only in the
                    // picker's yyyy-MM-dd format).
                    txtGh.Text = dGv[0, dGv.CurrentRow.Index].Value.ToString();
                    txtName.Text = dGv[1, dGv.CurrentRow.Index].Value.ToString();
                    txtJg.Text = dGv[2, dGv.CurrentRow.Index].Value.ToString();
                    txtDQ.Text = dGv[3, dGv.CurrentRow.Index].Value.ToString();
                    txtSfhm.Text = dGv[4, dGv.CurrentRow.Index].Value.ToString();
                    txtCsrq.Value = Convert.ToDateTime(dGv[5, dGv.CurrentRow.Index].Value);
                    cmbXb.Text = dGv[6, dGv.CurrentRow.Index].Value.ToString();
                    cmbXl.Text = dGv[7, dGv.CurrentRow.Index].Value.ToString();
                    txtAdress.Text = dGv[8, dGv.CurrentRow.Index].Value.ToString();
                    txtPhone.Text = dGv[9, dGv.CurrentRow.Index].Value.ToString();
                    txtTc.Text = dGv[10, dGv.CurrentRow.Index].Value.ToString();
                    txtJsrjgx.Text = dGv[11, dGv.CurrentRow.Index].Value.ToString();
                    txtZyjl.Text = dGv[12, dGv.CurrentRow.Index].Value.ToString();
                    txtJl.Text = dGv[13, dGv.CurrentRow.Index].Value.ToString();
                    dtpRcrq.Value = Convert.ToDateTime(dGv[14, dGv.CurrentRow.Index].Value);
                    cmbZcgz.Text = dGv[15, dGv.CurrentRow.Index].Value.ToString();
                    txtSyq.Text = dGv[16, dGv.CurrentRow.Index].Value.ToString();
                    txtPzr.Text = dGv[17, dGv.CurrentRow.Index].Value.ToString();
                    txtBmdw.Text = dGv[18, dGv.CurrentRow.Index].Value.ToString();
                    txtChong.Text = dGv[19, dGv.CurrentRow.Index].Value.ToString();
                    txtLuo.Text = dGv[20, dGv.CurrentRow.Index].Value.ToString();
                    txtSie.Text = dGv[21, dGv.CurrentRow.Index].Value.ToString();
                    txtHcw.Text = dGv[22, dGv.CurrentRow.Index].Value.ToString();
                    dtpHtstartDate.Value = Convert.ToDateTime(dGv[23, dGv.CurrentRow.Index].Value);
                    dtpHtEndate.Value = Convert.ToDateTime(dGv[24, dGv.CurrentRow.Index].Value);
                    dtpJzzStartDate.Value = Convert.ToDateTime(dGv[25, dGv.CurrentRow.Index].Value);
                    dtpJzzEndate.Value = Convert.ToDateTime(dGv[26, dGv.CurrentRow.Index].Value);
                    txtZwjl.Text = dGv[27, dGv.CurrentRow.Index].Value.ToString();
                    txtMark.Text = dGv[28, dGv.CurrentRow.Index].Value.ToString();
                    txtHyzk.Text = dGv[34, dGv.CurrentRow.Index].Value.ToString();
                    txtHz.Text = dGv[35, dGv.CurrentRow.Index].Value.ToString();
                    txtZzmm.Text = dGv[36, dGv.CurrentRow.Index].Value.ToString();
                    txtSs.Text = dGv[37, dGv.CurrentRow.Index].Value.ToString();
                    txtLs.Text = dGv[38, dGv.CurrentRow.Index].Value.ToString();
                    // insertInfo's update branch later recovers these bare names from
                    // ImageLocation with Path.GetFileName.
                    picphoto.ImageLocation = destPath + "\\" + dGv[29, dGv.CurrentRow.Index].Value.ToString();
                    picSfz_one.ImageLocation = destPath + "\\" + dGv[30, dGv.CurrentRow.Index].Value.ToString();
                    picSfz_two.ImageLocation = destPath + "\\" + dGv[31, dGv.CurrentRow.Index].Value.ToString();
                    picByz.ImageLocation = destPath + "\\" + dGv[32, dGv.CurrentRow.Index].Value.ToString();
                    picZyzgz.ImageLocation = destPath + "\\" + dGv[33, dGv.CurrentRow.Index].Value.ToString();
                }
                catch (Exception)
                {
                }
        }
        /// <summary>
        /// Attached only after the grid first gets focus; from then on each change of current row
        /// refills the details.
        /// </summary>
        private void dGv_SelectionChanged(object sender, EventArgs e)
        {
            ViewText();
        }

        private void dGv_Enter(object sender, EventArgs e)
        {
            // Each time the grid gets focus another subscription is added, and a selection change
            // then calls ViewText once per subscription.
            dGv.SelectionChanged += new EventHandler(dGv_SelectionChanged);
        }

        private void btnPreviou_Click(object sender, EventArgs e)
        {
            // At the first row, Index - 1 is -1, so nothing moves. Otherwise the cell in column 0
            // of the row above becomes current, and full-row selection raises SelectionChanged.
            if (dGv.CurrentRow != null && dGv.CurrentRow.Index - 1 >= 0)
            {
                dGv.CurrentCell = dGv.Rows[dGv.CurrentRow.Index - 1].Cells[0];
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // With 5 rows, row index 4 gives 4 + 1 = 5, which is not below RowCount, so the last
            // row stays put.
            if (dGv.CurrentRow != null && dGv.CurrentRow.Index + 1 < dGv.RowCount)
            {
                dGv.CurrentCell = dGv.Rows[dGv.CurrentRow.Index + 1].Cells[0];
            }
        }
        #region 资料转到Excel
        /// <summary>
        /// After a Yes answer, starts Excel through COM and opens a visible workbook. It writes a
        /// title in row 1 and the 39 headers in row 2, in the grid's alias order, then one grid row
        /// per sheet row from row 3.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {

            if (DialogResult.Yes == MessageBox.Show("确定要把所有员工资料转到Excel吗?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                try
                {

                    Excel.ApplicationClass excel = new Excel.ApplicationClass();
                    excel.Application.Workbooks.Add(true);
                    excel.Visible = true;
                    excel.Caption = "XX员工基本资料";

                    excel.Cells[1, 7] = "员工基本资料明细表";
                    excel.Cells[2, 1] = "工号";
                    excel.Cells[2, 2] = "姓名";
                    excel.Cells[2, 3] = "籍贯";
                    excel.Cells[2, 4] = "地区";
                    excel.Cells[2, 5] = "身份证号码";
                    excel.Cells[2, 6] = " 出生日期";
                    excel.Cells[2, 7] = "性别";
                    excel.Cells[2, 8] = "学历";
                    excel.Cells[2, 9] = "地址";
                    excel.Cells[2, 10] = "电话";
                    excel.Cells[2, 11] = "特长";
                    excel.Cells[2, 12] = "介绍人及关系";
                    excel.Cells[2, 13] = "教育经历";
                    excel.Cells[2, 14] = "工作经历";
                    excel.Cells[2, 15] = "入厂日期";
                    excel.Cells[2, 16] = "职称工种";
                    excel.Cells[2, 17] = "试用期";
                    excel.Cells[2, 18] = "批准人";
                    excel.Cells[2, 19] = "部门单位";
                    excel.Cells[2, 20] = "幢";
                    excel.Cells[2, 21] = "楼";
                    excel.Cells[2, 22] = "舍";
                    excel.Cells[2, 23] = "号床位";
                    excel.Cells[2, 24] = "合同开始日期";
                    excel.Cells[2, 25] = "合同结束日期";
                    excel.Cells[2, 26] = "居住证开始日期";
                    excel.Cells[2, 27] = "居住证结束日期";
                    excel.Cells[2, 28] = "职务异动记录";
                    excel.Cells[2, 29] = "备注";
                    excel.Cells[2, 30] = "员工相片";
                    excel.Cells[2, 31] = "身份证";
                    excel.Cells[2, 32] = "毕业证";
                    excel.Cells[2, 33] = "职业资格证";
                    excel.Cells[2, 34] = "计生证";
                    excel.Cells[2, 35] = "婚姻状况";
                    excel.Cells[2, 36] = "民族";
                    excel.Cells[2, 37] = "政治面貌";
                    excel.Cells[2, 38] = "血型";
                    excel.Cells[2, 39] = "利手";
                    // The title row is merged across columns 1 to 39, the full width of the header
                    // row.
                    excel.get_Range(excel.Cells[1, 1], excel.Cells[1, 39]).MergeCells = true;//合并列


                    excel.Cells.HorizontalAlignment = Excel.Constants.xlLeft;//文字左对齐
                    // AutoFit runs before rows 3 onward are written, so column widths follow only
                    // the title and header rows.
                    excel.Cells.EntireColumn.AutoFit();//自动适应大小
                    excel.get_Range(excel.Cells[1, 1], excel.Cells[1, 7]).Font.Bold = true;

                    // Data starts on row 3, below the title and header rows.
                    int r = 3;

                    int rowcount = dGv.Rows.Count;//行数
                    int cellscount = dGv.Columns.Count;//列数
                    for (int j = 0; j < rowcount; j++)
                    {
                        for (int k = 0; k < cellscount; k++)
                        {
                            try
                            {
                                // Grid column k goes to sheet column k + 1, so each value sits
                                // under the header of the same position; for example, grid column
                                // 29, 员工相片, goes to sheet column 30.
                                excel.Cells[r, k + 1] = dGv.Rows[j].Cells[k].Value.ToString();
                            }
                            catch
                            {
                                // A failing cell, such as a null value, ends the export at once;
                                // Excel stays open with the rows written so far.
                                MessageBox.Show("数据导出出现异常！请重试");
                                return;
                            }
                        }
                        r = r + 1;


                    }
                    excel.Visible = true;
                    MessageBox.Show("员工基本资料导出成功!");
                }
                catch
                {
                    // Reached when Excel cannot be started or a sheet call fails outside the
                    // per-cell catch.
                    MessageBox.Show("员工基本资料导出失败!");
                }

            }
            else
            {
                
            }
        }
        #endregion

        /// <summary>
        /// Same Enter-to-next-field behaviour for the row of 婚姻状况, 民族, 政治面貌, 血型 and 利手.
        /// </summary>
        private void txtHyzk_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtHz_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtZzmm_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtSs_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtLs_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtSyq_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void btnCz_Click(object sender, EventArgs e)
        {
            // Single quotes are doubled because 工号 is placed inside quoted SQL literals below; for
            // example, O'1 becomes O''1.
            string gh = txtGh.Text.Trim().Replace("'", "''");
            //离厂保存
            if (DialogResult.Yes == MessageBox.Show("确定此员工离厂吗", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                // The explicit column lists on both sides copy the row by name, so the two tables'
                // column order does not matter here.
                string strCmd = "insert into   LZYGMD(txtGh,txtName,txtJg,txtDQ,txtSfhm,txtCsrq,cmbXb,cmbXl,txtHyzk,txtHz,txtZzmm,txtSs,txtLs,txtAdress,txtPhone,txtTc,txtJsrjgx,txtZyjl,txtJl,dtpRcrq,cmbZcgz,txtSyq,txtPzr,txtBmdw,txtChong,txtLuo,txtSie,txtHcw,dtpHtstartDate,dtpHtEndate,dtpJzzStartDate,dtpJzzEndate,txtZwjl,txtMark,picphoto,picSfz_one,picSfz_two,picByz,picZyzgz) select txtGh,txtName,txtJg,txtDQ,txtSfhm,txtCsrq,cmbXb,cmbXl,txtHyzk,txtHz,txtZzmm,txtSs,txtLs,txtAdress,txtPhone,txtTc,txtJsrjgx,txtZyjl,txtJl,dtpRcrq,cmbZcgz,txtSyq,txtPzr,txtBmdw,txtChong,txtLuo,txtSie,txtHcw,dtpHtstartDate,dtpHtEndate,dtpJzzStartDate,dtpJzzEndate,txtZwjl,txtMark,picphoto,picSfz_one,picSfz_two,picByz,picZyzgz from dbo.YGXXB where txtGh='"+gh+"'";
                if (G_SqlClass.GetExecute(strCmd))
                {
                    MessageBox.Show("离厂操作成功！");
                }
                else
                {
                    // A failed copy has shown its error; the employee's row stays in YGXXB.
                    return;
                }
                // The delete runs only after the copy into LZYGMD succeeded; the results of the
                // delete and of the blacklist copy are not checked.
                string strCmd1 = "delete from YGXXB where txtGh='" + gh + "' ";
                G_SqlClass.GetExecute(strCmd1);
                DataGrid();
                MessageBox.Show("离厂成功");
                //黑名单保存
                if (DialogResult.Yes == MessageBox.Show("此员工列为黑名单吗？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    // The blacklist copy reads from LZYGMD, because the employee's YGXXB row has
                    // already been deleted.
                    string strCmd2 = "insert into   BLACKLIST(txtGh,txtName,txtJg,txtDQ,txtSfhm,txtCsrq,cmbXb,cmbXl,txtHyzk,txtHz,txtZzmm,txtSs,txtLs,txtAdress,txtPhone,txtTc,txtJsrjgx,txtZyjl,txtJl,dtpRcrq,cmbZcgz,txtSyq,txtPzr,txtBmdw,txtChong,txtLuo,txtSie,txtHcw,dtpHtstartDate,dtpHtEndate,dtpJzzStartDate,dtpJzzEndate,txtZwjl,txtMark,picphoto,picSfz_one,picSfz_two,picByz,picZyzgz) select txtGh,txtName,txtJg,txtDQ,txtSfhm,txtCsrq,cmbXb,cmbXl,txtHyzk,txtHz,txtZzmm,txtSs,txtLs,txtAdress,txtPhone,txtTc,txtJsrjgx,txtZyjl,txtJl,dtpRcrq,cmbZcgz,txtSyq,txtPzr,txtBmdw,txtChong,txtLuo,txtSie,txtHcw,dtpHtstartDate,dtpHtEndate,dtpJzzStartDate,dtpJzzEndate,txtZwjl,txtMark,picphoto,picSfz_one,picSfz_two,picByz,picZyzgz from dbo.LZYGMD where txtGh='" + gh + "'";
                    G_SqlClass.GetExecute(strCmd2);
                    MessageBox.Show("此员工资料已列为黑名单");

                
                }

            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
    }
}
