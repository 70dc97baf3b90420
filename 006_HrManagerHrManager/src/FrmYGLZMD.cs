/*
 * Runs a record screen over the LZYGMD table. A read-only grid on the left lists every row, and
 * picking a row copies its cells, by column position, into the text boxes, pickers and picture
 * boxes beside it. Add and Edit switch the form into edit mode through btnControl. Save copies the
 * fields into private properties, inserts a new row or updates the row keyed by txtGh, returns to
 * browse mode and reloads the grid. Clicking a picture box opens a file dialog whose handler
 * copies the chosen file into destPath and keeps only its bare file name, which is what the table
 * stores. Database commands share DatabaseConnection.UserData.connstr and open it first when it is
 * closed; other buttons delete a row, move a row into YGXXB, step through the grid, print, zoom a
 * picture or export the grid to Excel over COM.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
namespace HrManager.HrManager
{
    public partial class FrmYGLZMD : Form
    {
        /// <summary>
        /// strPath1 to strPath5 hold bare file names of pictures picked in this edit. They are
        /// "" until a file is picked.
        /// </summary>
        string strPath1 = "";  //员工相片路径
        string strPath2 = "";  //身份证图片路径
        string strPath3 = "";  //毕业证图片路径
        /// <summary>
        /// strPath4 feeds the picByz column and strPath5 the picZyzgz column, filled by dialogs
        /// pic4 and pic5 in the same way as the first three.
        /// </summary>
        string strPath4 = "";
        string strPath5 = "";
        /// <summary>
        /// The picture folder (appSettings key HrPictureFolder, under the program folder unless
        /// absolute; FrmPersonal copies the pictures into Picture); stored file names are relative to it.
        /// </summary>
        string destPath = Path.Combine(Application.StartupPath, System.Configuration.ConfigurationManager.AppSettings["HrPictureFolder"] ?? "Picture"); //目标服务器

        /// <summary>
        /// Backing fields for the private properties below. They hold one record between the step
        /// that fills them (setValue from the controls, ViewTrue from a database row) and the step
        /// that reads them (the insert, or getValue).
        /// </summary>
        private string txtGh1;
        private string txtName1;
        private string txtJg1;
        private string txtDQ1;
        private string txtSfhm1;
        private DateTime txtCsrq1;
        private string cmbXb1;
        private string cmbXl1;
        private string txtAdress1;
        private string txtHyzk1;
        private string txtHz1;
        private string txtZZmm1;
        private string txtSs1;
        private string txtLs1;
        private string txtPhone1;
        private string txtTc1;
        private string txtJsrjgx1;
        private string txtZyjl_one;
        private string txtJl1;
        private DateTime dtpRcrq1;
        private string cmbZcgz1;
        private string txtSyq1;
        private string txtPzr1;
        private string txtBmdw1;
        private string txtChong1;
        private string txtLuo1;
        private string txtSie1;
        private string txtHcw1;
        private DateTime dtpHtstartDate1;
        private DateTime dtpHtEndate1;
        private DateTime dtpJzzStartDate1;
        private DateTime dtpJzzEndate1;
        private string txtZwjl1;
        private string txtMark1;
        private byte[] picphoto1;
        private byte[] picSfz_one1;
        private byte[] picSfz_two1;
        private byte[] picByz1;
        private byte[] picZyzgz1;

        /// <summary>
        /// InitializeComponent subscribes dGv_SelectionChanged, so any grid selection change fills
        /// the fields until the load handler detaches it.
        /// </summary>
        public FrmYGLZMD()
        {
            InitializeComponent();
        }
        private void FrmYGLZMD_FormClosing(object sender, FormClosingEventArgs e)
        {
            ERP.FrmMain.frmmain.Show();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Save runs only when the trimmed txtGh value is non-blank, because insertInfo both checks
        /// for and keys on that value. setValue must run before insertInfo, since the insert branch
        /// reads the properties and not the controls. btnControl then returns to browse mode,
        /// because Save and Cancel are both enabled while editing. DataGrid reloads so the new or
        /// changed row appears.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtGh.Text.Trim() != "")
            {
                setValue();
                insertInfo();
                btnControl();
                DataGrid();
            }
            else
            {
                MessageBox.Show("请输入工号");
                txtGh.Focus();
            }
        }
        #region 赋值方法
        /// <summary>
        /// Takes a snapshot of every field into the private properties. Picker dates are taken as
        /// DateTime Value, so the insert gets typed dates and not text. Picture names are not
        /// copied here; insertInfo reads strPath1 to strPath5 directly.
        /// </summary>
        private void setValue()
        {
            Gh = txtGh.Text;
            name = txtName.Text;
            Jg = txtJg.Text;
            DQ = txtDQ.Text;
            Sfhm = txtSfhm.Text;
            Csrq = txtCsrq.Value;
            Xb = cmbXb.Text;
            XL = cmbXl.Text;
            Hyzk = txtHyzk.Text;
            Hz = txtHz.Text;
            Zzmm = txtZzmm.Text;
            Ss = txtSs.Text;
            Ls = txtLs.Text;
            Adress = txtAdress.Text;
            Phone = txtPhone.Text;
            Tc = txtTc.Text;
            Jsrjgx = txtJsrjgx.Text;
            Zyjl = txtZyjl.Text;
            JL = txtJl.Text;
            Rcrq = dtpRcrq.Value;
            Zcgz = cmbZcgz.Text;
            Syq = txtSyq.Text;
            Pzr = txtPzr.Text;
            Bmdw = txtBmdw.Text;
            Chong = txtChong.Text;
            Luo = txtLuo.Text;
            Sie = txtSie.Text;
            Hcw = txtHcw.Text;
            HtstartDate = dtpHtstartDate.Value;
            HtEndate = dtpHtEndate.Value;
            JzzStartDate = dtpJzzStartDate.Value;
            JzzEndate = dtpJzzEndate.Value;
            Zwjl = txtZwjl.Text;
            Mark = txtMark.Text;
        }
        #endregion
        /// <summary>
        /// Reverse of setValue: writes the properties back into the controls, turning dates into
        /// text for the pickers to parse. ViewTrue calls it once a row has been loaded into the
        /// properties.
        /// </summary>
        private void getValue()
        {
            txtGh.Text = Gh;
            txtName.Text = name;
            txtJg.Text = Jg;
            txtDQ.Text = DQ;
            txtSfhm.Text = Sfhm;
            txtCsrq.Text = Csrq.ToString();
            cmbXb.Text = Xb;
            cmbXl.Text = XL;
            txtHyzk.Text = Hyzk;
            txtHz.Text = Hz;
            txtZzmm.Text = Zzmm;
            txtSs.Text = Ss;
            txtLs.Text = Ls;
            txtAdress.Text= Adress;
            txtPhone.Text= Phone;
            txtTc.Text = Tc;
            txtJsrjgx.Text = Jsrjgx;
            txtZyjl.Text = Zyjl;
            txtJl.Text= JL;
            dtpRcrq.Text =Rcrq.ToString();
            cmbZcgz.Text =Zcgz;
            // Syq holds text. Convert.ToInt16 needs a whole number in the short range, so "03"
            // shows as "3" and an empty string throws FormatException.
            txtSyq.Text = Convert.ToInt16(Syq).ToString();
            txtPzr.Text =Pzr;
            txtBmdw.Text= Bmdw;
            txtChong.Text = Chong;
            txtLuo.Text = Luo;
            txtSie.Text = Sie;
            txtHcw.Text= Hcw;
            dtpHtstartDate.Text =Convert.ToDateTime(HtstartDate).ToString();
            dtpHtEndate.Text = Convert.ToDateTime(HtEndate).ToString();
            dtpJzzStartDate.Text = Convert.ToDateTime(JzzStartDate).ToString();
            dtpJzzEndate.Text =Convert.ToDateTime(JzzEndate).ToString();
            txtZwjl.Text = Zwjl;
            txtMark.Text = Mark;
        }

        /// <summary>
        /// Runs only after the user confirms a file in the dialog. It shows the file, keeps just
        /// its name in strPath1, makes sure destPath exists and copies the file there, replacing
        /// any file of the same name. For example, C:\scan\me.jpg is stored as me.jpg and copied to
        /// destPath\me.jpg.
        /// </summary>
        private void openFileImage_FileOk1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string fileName = openFileImage_pic1.FileName;
            //显示--移动图片
            picphoto.Image = Image.FromFile(fileName);
            // Only the bare name is kept, because ViewText later rebuilds the location as destPath
            // plus this name.
            strPath1 = Path.GetFileName(fileName);
            // CreateDirectory does nothing when the folder already exists, so the copy on the next
            // line also works on first use.
            Directory.CreateDirectory(destPath);
            File.Copy(openFileImage_pic1.FileName, destPath + @"\" + Path.GetFileName(fileName), true);       
        }
        /// <summary>
        /// Same steps for the picSfz_one slot. strPath2 first holds the full path so Image.FromFile
        /// can load it, and is then cut down to the file name.
        /// </summary>
        private void openFileImage_FileOk2(object sender, System.ComponentModel.CancelEventArgs e)
        {
            strPath2 = openFileImage_pic2.FileName;
            picSfz_one.Image = Image.FromFile(strPath2);
            // Path.GetFileName of a bare name returns it unchanged, so the copy below still
            // targets destPath plus that name.
            strPath2 = Path.GetFileName(strPath2);
            Directory.CreateDirectory(destPath);
            File.Copy(openFileImage_pic2.FileName, destPath + @"\" + Path.GetFileName(strPath2), true);
        }

        //毕业证
        private void openFileImage_FileOk3(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same pattern for the picSfz_two slot, using strPath3.
            strPath3 = openFileImage_pic3.FileName;
            picSfz_two.Image = Image.FromFile(strPath3);

            strPath3 = Path.GetFileName(strPath3);
            Directory.CreateDirectory(destPath);
            File.Copy(openFileImage_pic3.FileName, destPath + @"\" + Path.GetFileName(strPath3), true);
        }
        //职业资格证
        private void openFileImage_FileOk4(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same pattern for the picByz slot, using strPath4.
            strPath4 = openFileImage_pic4.FileName;
            picByz.Image = Image.FromFile(strPath4);

            strPath4 = Path.GetFileName(strPath4);
            Directory.CreateDirectory(destPath);
            File.Copy(openFileImage_pic4.FileName, destPath + @"\" + Path.GetFileName(strPath4), true);
        }

        //计生证
        private void openFileImage_FileOk5(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same pattern for the picZyzgz slot, using strPath5.
            strPath5 = openFileImage_pic5.FileName;
            picZyzgz.Image = Image.FromFile(strPath5);
         
            strPath5 = Path.GetFileName(strPath5);
            Directory.CreateDirectory(destPath);
            File.Copy(openFileImage_pic5.FileName, destPath + @"\" + Path.GetFileName(strPath5), true);
        }
        #region 插入
        /// <summary>
        /// Chooses between insert and update by counting LZYGMD rows that have the trimmed txtGh. A
        /// count of zero means insert; any other count means every row with that value is updated.
        /// Both branches return true, and a database error throws out of this method into
        /// btnSave_Click.
        /// </summary>
        private bool insertInfo()
        {
            string strSql;
            string gh = txtGh.Text.Trim();
            strSql = "select count(*) from LZYGMD where txtGh =@txtGh ";
            SqlCommand cmd = new SqlCommand(strSql, DatabaseConnection.UserData.connstr);    //判断在数据库里有没有同样工号的资料
            cmd.Parameters.AddWithValue("@txtGh", gh);
            // The shared connection may be open or closed depending on which call ran last, so it
            // is opened only when closed. ExecuteScalar needs it open.
            if (DatabaseConnection.UserData.connstr.State == ConnectionState.Closed)
            {
                DatabaseConnection.UserData.connstr.Open();
            }
            if (Convert.ToInt32(cmd.ExecuteScalar()) == 0) //在数据库里找不到同样的工号则插入
            {
                StringBuilder commandString = new StringBuilder();
                // This VALUES form has no column list, so the table's columns must match these 39
                // parameters in number and order. ViewTrue reads the same order back, starting at
                // index 1.
                commandString.Append("insert into LZYGMD values(@txtGh,");
                commandString.Append("@txtName,@txtJg,@txtDQ,@txtSfhm,@txtCsrq,@cmbXb,@cmbXl,@txtHyzk,@txtHz,@txtZzmm,@txtSs,@txtLs,@txtAdress,@txtPhone,@txtTc,@txtJsrjgx,@txtZyjl,@txtJl,@dtpRcrq,@cmbZcgz,@txtSyq,");
                commandString.Append("@txtPzr,@txtBmdw,@txtChong,@txtLuo,@txtSie,@txtHcw,@dtpHtstartDate,@dtpHtEndate,@dtpJzzStartDate,@dtpJzzEndate,@txtZwjl,@txtMark,@picphoto,@picSfz_one,@picSfz_two,@picByz,@picZyzgz)");
                
                SqlCommand sqlCommand = new SqlCommand(commandString.ToString(), DatabaseConnection.UserData.connstr);
                // Insert values come untrimmed from the properties that setValue filled, not from
                // the controls.
                sqlCommand.Parameters.Add("@txtGh", SqlDbType.Text).Value = Gh;  //工号
                sqlCommand.Parameters.Add("@txtName", SqlDbType.Text).Value = name; //姓名
                sqlCommand.Parameters.Add("@txtJg", SqlDbType.Text).Value =Jg;//籍贯
                sqlCommand.Parameters.Add("@txtDQ", SqlDbType.Text).Value =DQ;//地区
                sqlCommand.Parameters.Add("@txtSfhm", SqlDbType.Text).Value =Sfhm;//身份证号码
                sqlCommand.Parameters.Add("@txtCsrq", SqlDbType.DateTime).Value = Csrq;// 出生日期
                sqlCommand.Parameters.Add("@cmbXb", SqlDbType.Text).Value = Xb;//性别
                sqlCommand.Parameters.Add("@cmbXl", SqlDbType.Text).Value =XL;//学历
                sqlCommand.Parameters.Add("@txtHyzk", SqlDbType.Text).Value =Hyzk;//婚姻状况
                sqlCommand.Parameters.Add("@txtHz", SqlDbType.Text).Value =Hz;//汉族
                sqlCommand.Parameters.Add("@txtZzmm", SqlDbType.Text).Value =Zzmm;//政治面貌
                sqlCommand.Parameters.Add("@txtSs", SqlDbType.Text).Value =Ss;//血型
                sqlCommand.Parameters.Add("@txtLs", SqlDbType.Text).Value =Ls;//利手
                sqlCommand.Parameters.Add("@txtAdress", SqlDbType.Text).Value = Adress;//地址
                sqlCommand.Parameters.Add("@txtPhone", SqlDbType.Text).Value =Phone;//电话
                sqlCommand.Parameters.Add("@txtTc", SqlDbType.Text).Value =Tc;//特长
                sqlCommand.Parameters.Add("@txtJsrjgx", SqlDbType.Text).Value = Jsrjgx;//介绍人及关系
                sqlCommand.Parameters.Add("@txtZyjl", SqlDbType.Text).Value =Zyjl;//教育经历
                sqlCommand.Parameters.Add("@txtJl", SqlDbType.Text).Value = JL;//工作经历
                sqlCommand.Parameters.Add("@dtpRcrq", SqlDbType.DateTime).Value =Rcrq;//入厂日期
                sqlCommand.Parameters.Add("@cmbZcgz", SqlDbType.Text).Value =Zcgz;//职称工种
                // Syq is text sent as an Int parameter, so it is converted when the command runs.
                // This is why txtSyq is kept at "0" and not left blank.
                sqlCommand.Parameters.Add("@txtSyq", SqlDbType.Int).Value =Syq;
                sqlCommand.Parameters.Add("@txtPzr", SqlDbType.Text).Value =Pzr;
                sqlCommand.Parameters.Add("@txtBmdw", SqlDbType.Text).Value = Bmdw;
                sqlCommand.Parameters.Add("@txtChong", SqlDbType.Text).Value = Chong;
                sqlCommand.Parameters.Add("@txtLuo", SqlDbType.Text).Value =Luo;
                sqlCommand.Parameters.Add("@txtSie", SqlDbType.Text).Value = Sie;
                sqlCommand.Parameters.Add("@txtHcw", SqlDbType.Text).Value =Hcw;
                sqlCommand.Parameters.Add("@dtpHtstartDate", SqlDbType.DateTime).Value =HtstartDate;
                sqlCommand.Parameters.Add("@dtpHtEndate", SqlDbType.DateTime).Value =HtEndate;
                sqlCommand.Parameters.Add("@dtpJzzStartDate", SqlDbType.DateTime).Value =JzzStartDate;
                sqlCommand.Parameters.Add("@dtpJzzEndate", SqlDbType.DateTime).Value =JzzEndate;
                sqlCommand.Parameters.Add("@txtZwjl", SqlDbType.Text).Value =Zwjl;
                sqlCommand.Parameters.Add("@txtMark", SqlDbType.Text).Value =Mark;
                // The picture columns take bare file names. An empty string means no picture was
                // picked during this edit.
                sqlCommand.Parameters.Add("@picphoto", SqlDbType.VarChar).Value = strPath1;
                sqlCommand.Parameters.Add("@picSfz_one", SqlDbType.VarChar).Value = strPath2;
                sqlCommand.Parameters.Add("@picSfz_two", SqlDbType.VarChar).Value = strPath3;
                sqlCommand.Parameters.Add("@picByz", SqlDbType.VarChar).Value = strPath4;
                sqlCommand.Parameters.Add("@picZyzgz", SqlDbType.VarChar).Value = strPath5;
                sqlCommand.ExecuteNonQuery();
                DatabaseConnection.UserData.connstr.Close();
                MessageBox.Show("资料保存成功!");
            }           
            else
            {
                // Reached when at least one row already has this txtGh. The message is shown
                // before the update command runs.
                MessageBox.Show("此工号资料已经存在，更新成功");
                // A picture that was not replaced in this edit keeps the name of the current row.
                // ViewText set ImageLocation to destPath\name, and GetFileName strips it back to
                // name. If the row had no picture, the location ends in a backslash, GetFileName
                // returns an empty string, and the column stays empty.
                if (strPath1 == "")
                {
                    strPath1 = Path.GetFileName(picphoto.ImageLocation);
                }
                if (strPath2 == "")
                {
                    strPath2 = Path.GetFileName(picSfz_one.ImageLocation);
                }
                if (strPath3 == "")
                {
                    strPath3 =Path.GetFileName(picSfz_two.ImageLocation);
                }
                if (strPath4 == "")
                {
                    strPath4 = Path.GetFileName(picByz.ImageLocation);
                }
                if (strPath5 == "")
                {
                    strPath5 =Path.GetFileName(picZyzgz.ImageLocation);
                }
                // The update is keyed on the trimmed txtGh. Unlike the insert, it reads the
                // controls directly and trims each value.
                string sql = "Update LZYGMD set txtName=@txtName,txtJg=@txtJg,txtDQ=@txtDQ"
                            + ",txtSfhm=@txtSfhm,txtCsrq=@txtCsrq,cmbXb=@cmbXb"
                            + ",cmbXl=@cmbXl,txtHyzk=@txtHyzk"
                            + ",txtHz=@txtHz,txtZzmm=@txtZzmm,txtSs=@txtSs"
                            + ",txtLs=@txtLs,txtAdress=@txtAdress,txtPhone=@txtPhone"
                            + ",txtTc=@txtTc,txtJsrjgx=@txtJsrjgx,txtZyjl=@txtZyjl"
                            + ",txtJl=@txtJl, dtpRcrq=@dtpRcrq,cmbZcgz=@cmbZcgz"
                            + ",txtSyq=@txtSyq,txtPzr=@txtPzr,txtBmdw=@txtBmdw"
                            + ",txtChong=@txtChong,txtLuo=@txtLuo,txtSie=@txtSie"
                            + ",txtHcw=@txtHcw,dtpHtstartDate=@dtpHtstartDate,dtpHtEndate=@dtpHtEndate,dtpJzzStartDate=@dtpJzzStartDate"
                            + ",dtpJzzEndate=@dtpJzzEndate,txtZwjl=@txtZwjl,txtMark=@txtMark,picphoto=@picphoto"
                            + ",picSfz_one=@picSfz_one,PicSfz_two=@picSfz_two,picByz=@picByz,picZyzgz=@picZyzgz where txtGh=@txtGh";
                SqlCommand cmdUpdate = new SqlCommand(sql, DatabaseConnection.UserData.connstr);
                cmdUpdate.Parameters.AddWithValue("@txtName", txtName.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtJg", txtJg.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtDQ", txtDQ.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtSfhm", txtSfhm.Text.Trim());
                // Date pickers send their display text (yyyy-MM-dd) as a string parameter, and the
                // server converts it to a date.
                cmdUpdate.Parameters.AddWithValue("@txtCsrq", txtCsrq.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@cmbXb", cmbXb.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@cmbXl", cmbXl.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtHyzk", txtHyzk.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtHz", txtHz.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtZzmm", txtZzmm.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtSs", txtSs.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtLs", txtLs.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtAdress", txtAdress.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtPhone", txtPhone.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtTc", txtTc.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtJsrjgx", txtJsrjgx.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtZyjl", txtZyjl.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtJl", txtJl.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@dtpRcrq", dtpRcrq.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@cmbZcgz", cmbZcgz.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtSyq", txtSyq.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtPzr", txtPzr.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtBmdw", txtBmdw.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtChong", txtChong.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtLuo", txtLuo.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtSie", txtSie.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtHcw", txtHcw.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@dtpHtstartDate", dtpHtstartDate.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@dtpHtEndate", dtpHtEndate.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@dtpJzzStartDate", dtpJzzStartDate.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@dtpJzzEndate", dtpJzzEndate.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtZwjl", txtZwjl.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtMark", txtMark.Text.Trim());
                // The ?? "" covers a picture box whose ImageLocation was null, for which
                // GetFileName returns null.
                cmdUpdate.Parameters.AddWithValue("@picphoto", strPath1 ?? "");
                cmdUpdate.Parameters.AddWithValue("@picSfz_one", strPath2 ?? "");
                cmdUpdate.Parameters.AddWithValue("@picSfz_two", strPath3 ?? "");
                cmdUpdate.Parameters.AddWithValue("@picByz", strPath4 ?? "");
                cmdUpdate.Parameters.AddWithValue("@picZyzgz", strPath5 ?? "");
                // gh was read at the top of the method, so the update targets the same value the
                // count used.
                cmdUpdate.Parameters.AddWithValue("@txtGh", gh);
                cmdUpdate.ExecuteNonQuery();
            }
            return true;
        }
        #endregion

        #region 数据表格显示方法
        /// <summary>
        /// Reloads the whole table into a fresh DataSet on every call and binds it.
        /// SqlDataAdapter.Fill opens and closes the shared connection itself when it is closed.
        /// </summary>
        private void DataGrid()
        {
            DataSet ds = new DataSet();
            // The column order of this select fixes the grid column indices. ViewText reads 0 to
            // 38 by position, GhQuery matches cell 0, and the Excel export writes column j to
            // sheet column j + 1. Reordering or adding a column here shifts all of them.
            string sqlGridView = "select txtGh as 工号,txtName as 姓名,txtJg as 籍贯,txtDQ as 地区,txtSfhm as 身份证号码,txtCsrq as 出生日期,cmbXb as 性别,cmbXl as 学历,txtAdress as 地址,txtPhone as 电话,txtTc as 特长,txtJsrjgx as 介绍人及关系,txtZyjl as 教育经历,txtJl as 工作经历,dtpRcrq as 入厂日期,cmbZcgz as 职称工种,txtSyq as 试用期,txtPzr as 批准人,txtBmdw as 部门单位,txtChong as 幢,txtLuo as 楼,txtSie as 舍,txtHcw as 号床位,dtpHtstartDate as 合同开始日期,dtpHtEndate as 合同结束日期 ,dtpJzzStartDate as 居住证开始日期,dtpJzzEndate as 居住证结束日期,txtZwjl as 职务异动记录,txtMark as 备注,picphoto as 员工相片,picSfz_one as 身份证,picSfz_two as 毕业证,picByz as 职业资格证,picZyzgz as 计生证,txtHyzk as 婚姻状况,txtHz as 民族,txtZzmm as 政治面貌,txtSs as 血型,txtLs as 利手 from LZYGMD order by txtGh";
            SqlDataAdapter sda = new SqlDataAdapter(sqlGridView, DatabaseConnection.UserData.connstr);
            sda.Fill(ds, "LZYGMD");
            dGv.DataSource = ds.Tables[0];
            // Row headers are hidden so the 191-pixel-wide grid shows data columns only.
            dGv.RowHeadersVisible = false;
            dGv.DefaultCellStyle.Font = new Font("txtGh", 12F); //整行改变
            // Keeps the blank new-row placeholder out of Rows, so the Excel loop and the Next
            // bound count only data rows.
            dGv.AllowUserToAddRows = false;
        }
        #endregion
        #region 属性方法
        /// <summary>
        /// Plain wrappers over the backing fields above, with no checks or conversion.
        /// </summary>
        private string Gh { set { txtGh1 = value; } get { return txtGh1; } }
        private string name { set { txtName1 = value; } get { return txtName1; } }
        private string Jg { set { txtJg1 = value; } get { return txtJg1; } }
        private string DQ { set { txtDQ1 = value; } get { return txtDQ1; } }
        private string Sfhm { set { txtSfhm1 = value; } get { return txtSfhm1; } }
        private DateTime Csrq { set { txtCsrq1 = value; } get { return txtCsrq1; } }
        private string Xb { set { cmbXb1 = value; } get { return cmbXb1; } }
        private string XL { set { cmbXl1 = value; } get { return cmbXl1; } }
        private string Hyzk { set { txtHyzk1 = value; } get { return txtHyzk1; } }
        private string Hz { set { txtHz1 = value; } get { return txtHz1; } }
        private string Zzmm { set { txtZZmm1 = value; } get { return txtZZmm1; } }
        private string Ss { set { txtSs1 = value; } get { return txtSs1; } }
        private string Ls { set { txtLs1 = value; } get { return txtLs1; } }
        private string Adress { set { txtAdress1 = value; } get { return txtAdress1; } }
        private string Phone { set { txtPhone1 = value; } get { return txtPhone1; } }
        private string Tc { set { txtTc1 = value; } get { return txtTc1; } }
        private string Jsrjgx { set { txtJsrjgx1 = value; } get { return txtJsrjgx1; } }
        private string Zyjl { set { txtZyjl_one = value; } get { return txtZyjl_one; } }
        private string JL { set { txtJl1 = value; } get { return txtJl1; } }
        private DateTime Rcrq { set { dtpRcrq1 = value; } get { return dtpRcrq1; } }
        private string Zcgz { set { cmbZcgz1 = value; } get { return cmbZcgz1; } }
        private string Syq { set { txtSyq1 = value; } get { return txtSyq1; } }
        private string Pzr { set { txtPzr1 = value; } get { return txtPzr1; } }
        private string Bmdw { set { txtBmdw1 = value; } get { return txtBmdw1; } }
        private string Chong { set { txtChong1 = value; } get { return txtChong1; } }
        private string Luo { set { txtLuo1 = value; } get { return txtLuo1; } }
        private string Sie { set { txtSie1 = value; } get { return txtSie1; } }
        private string Hcw { set { txtHcw1 = value; } get { return txtHcw1; } }
        private DateTime HtstartDate { set { dtpHtstartDate1 = value; } get { return dtpHtstartDate1; } }
        private DateTime HtEndate { set { dtpHtEndate1 = value; } get { return dtpHtEndate1; } }
        private DateTime JzzStartDate { set { dtpJzzStartDate1 = value; } get { return dtpJzzStartDate1; } }
        private DateTime JzzEndate { set { dtpJzzEndate1 = value; } get { return dtpJzzEndate1; } }
        private string Zwjl { set { txtZwjl1 = value; } get { return txtZwjl1; } }
        private string Mark { set { txtMark1 = value; } get { return txtMark1; } }
        private byte[] pic1 { set { picphoto1 = value; } get { return picphoto1; } }
        private byte[] pic2 { set { picSfz_one1 = value; } get { return picSfz_one1; } }
        private byte[] pic3 { set { picSfz_two1 = value; } get { return picSfz_two1; } }
        private byte[] pic4 { set { picByz1 = value; } get { return picByz1; } }
        private byte[] pic5 { set { picZyzgz1 = value; } get { return picZyzgz1; } }
        #endregion
        private void FrmYGLZMD_Load(object sender, EventArgs e)
        {
            dGv.SelectionChanged -= dGv_SelectionChanged;
            DataGrid();
            btnControl();
            TextView_Flase();
        }

        #region 文本框禁用启用方法
        /// <summary>
        /// Disables the entry controls in the field group and the picture boxes, so clicking a
        /// picture cannot open a file dialog in browse mode. Labels and the zoom buttons are not
        /// PictureBox or entry controls, so they stay enabled.
        /// </summary>
        private void TextView_Flase()
        {
            foreach (Control c in groupBoxJL.Controls)
            {
                if (c is ComboBox || c is TextBox || c is DateTimePicker)
                {
                    c.Enabled = false;
                }
            }
            foreach (Control c in groupBoxPic.Controls)
            {
                if (c is PictureBox)
                {
                    c.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Re-enables the same controls that TextView_Flase disables. btnControl calls it on
        /// entering edit mode.
        /// </summary>
        private void TextView_True()
        {
            foreach (Control c in groupBoxJL.Controls)
            {
                if (c is ComboBox || c is TextBox || c is DateTimePicker)
                {
                    c.Enabled = true;
                }
            }
            foreach (Control c in groupBoxPic.Controls)
            {
                if (c is PictureBox)
                {
                    c.Enabled = true;
                }
            }
        }
        #endregion

        //新增
        private void Txt_Datetime_Pic_Add()
        {
            // Clears every text box, combo box and picker in the field group, txtSyq included,
            // which is why btnAdd sets it back to "0" afterwards.
            foreach (Control c in groupBoxJL.Controls)
            {
                if (c is ComboBox || c is TextBox || c is DateTimePicker)
                {
                    c.Text = null;
                }
            }
            // Only Image is cleared here; each picture box keeps its ImageLocation from the last
            // row shown.
            picphoto.Image = null;
            picSfz_one.Image = null;
            picSfz_two.Image = null;
            picByz.Image = null;
            picZyzgz.Image = null;
        }
        #region 显示图片方法
        /// <summary>
        /// Loads one LZYGMD row by txtGh with select *, copies it into the properties by position,
        /// then calls getValue to show it. Values are read from index 1 onward, in the same order
        /// as the insert's parameter list. An empty argument or a missing row leaves everything
        /// unchanged.
        /// </summary>
        private void ViewTrue(string str)
        {
            if (str != "")
            {
                string strsql = "select * from LZYGMD where txtGh=@txtGh";
                SqlDataAdapter sda = new SqlDataAdapter(strsql, DatabaseConnection.UserData.connstr);
                sda.SelectCommand.Parameters.AddWithValue("@txtGh", str);
                DataSet ds = new DataSet();
                sda.Fill(ds, "LZYGMD");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Gh = ds.Tables[0].Rows[0][1].ToString();
                    name =ds.Tables[0].Rows[0][2].ToString();
                    Jg = ds.Tables[0].Rows[0][3].ToString();
                    DQ =ds.Tables[0].Rows[0][4].ToString();
                    Sfhm =ds.Tables[0].Rows[0][5].ToString();
                    // Dates go through their text form, so a null date column becomes "" and
                    // Convert.ToDateTime throws FormatException.
                    Csrq =Convert.ToDateTime(ds.Tables[0].Rows[0][6].ToString());
                    Xb =ds.Tables[0].Rows[0][7].ToString();
                    XL=ds.Tables[0].Rows[0][8].ToString();
                    Hyzk=ds.Tables[0].Rows[0][9].ToString();
                    Hz=ds.Tables[0].Rows[0][10].ToString();
                    Zzmm=ds.Tables[0].Rows[0][11].ToString();
                    Ss=ds.Tables[0].Rows[0][12].ToString();
                    Ls=ds.Tables[0].Rows[0][13].ToString();
                    Adress =ds.Tables[0].Rows[0][14].ToString();
                    Phone =ds.Tables[0].Rows[0][15].ToString();
                    Tc = ds.Tables[0].Rows[0][16].ToString();
                    Jsrjgx = ds.Tables[0].Rows[0][17].ToString();
                    Zyjl = ds.Tables[0].Rows[0][18].ToString();
                    JL =ds.Tables[0].Rows[0][19].ToString();
                    Rcrq =Convert.ToDateTime(ds.Tables[0].Rows[0][20].ToString());
                    Zcgz =ds.Tables[0].Rows[0][21].ToString();
                    Syq = ds.Tables[0].Rows[0][22].ToString();
                    Pzr = ds.Tables[0].Rows[0][23].ToString();
                    Bmdw = ds.Tables[0].Rows[0][24].ToString();
                    Chong = ds.Tables[0].Rows[0][25].ToString();
                    Luo = ds.Tables[0].Rows[0][26].ToString();
                    Sie = ds.Tables[0].Rows[0][27].ToString();
                    Hcw =ds.Tables[0].Rows[0][28].ToString();
                    HtstartDate =Convert.ToDateTime(ds.Tables[0].Rows[0][29].ToString());
                    HtEndate =Convert.ToDateTime(ds.Tables[0].Rows[0][30].ToString());
                    JzzStartDate =Convert.ToDateTime(ds.Tables[0].Rows[0][31].ToString());
                    JzzEndate =Convert.ToDateTime(ds.Tables[0].Rows[0][32].ToString());
                    Zwjl =ds.Tables[0].Rows[0][33].ToString();
                    Mark =ds.Tables[0].Rows[0][34].ToString();
                    // Picture columns become full paths under destPath, built the same way
                    // ViewText builds them.
                    picphoto.ImageLocation =destPath + @"\" + ds.Tables[0].Rows[0][35].ToString();
                    picSfz_one.ImageLocation = destPath + @"\" + ds.Tables[0].Rows[0][36].ToString();
                    picSfz_two.ImageLocation = destPath + @"\" + ds.Tables[0].Rows[0][37].ToString();
                    picByz.ImageLocation = destPath + @"\" + ds.Tables[0].Rows[0][38].ToString();
                    picZyzgz.ImageLocation = destPath + @"\" + ds.Tables[0].Rows[0][39].ToString();              
                    getValue();
                }
            }
        
        }
        #endregion

        /// <summary>
        /// Toggles between two modes, using Save and Cancel as the state flag. If both are enabled,
        /// the form is in edit mode and goes back to browse mode; otherwise it enters edit mode.
        /// Browse mode enables the action buttons and the grid and disables the fields; edit mode
        /// does the reverse, so the grid cannot move the current row during an edit. Calling it
        /// twice returns to the starting mode.
        /// </summary>
        private void btnControl()
        {
            if (btnSave.Enabled == true && btnCancle.Enabled == true)
            {
                btnSave.Enabled = false; //保存
                btnCancle.Enabled = false; //取消
                btnAdd.Enabled = true; //新增
                btnEdit.Enabled = true; //修改
                btnDelete.Enabled = true;
                btnQuery.Enabled = true;
                btnPrint.Enabled = true;
                TextView_Flase();
                dGv.Enabled = true;
            }
            else
            {
                btnSave.Enabled = true; //保存
                btnCancle.Enabled = true; //取消
                btnAdd.Enabled = false; //新增
                btnEdit.Enabled = false; //修改
                btnDelete.Enabled = false;
                btnQuery.Enabled = false;
                btnPrint.Enabled = false;
                TextView_True();
                dGv.Enabled = false;
                // Each edit starts with no picture chosen, so none carries over from the last one.
                strPath1 = strPath2 = strPath3 = strPath4 = strPath5 = "";
            }
        }

        /// <summary>
        /// After a Yes answer, deletes every LZYGMD row whose txtGh equals the trimmed box text,
        /// then reloads the grid. The key comes from the fields, which ViewText filled from the
        /// current row.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("确定要删除此笔资料吗", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                if (DatabaseConnection.UserData.connstr.State == ConnectionState.Closed)
                {
                    DatabaseConnection.UserData.connstr.Open();
                }
                string sql = "delete from LZYGMD where txtGh=@txtGh ";
                SqlCommand cmd = new SqlCommand(sql, DatabaseConnection.UserData.connstr);
                cmd.Parameters.AddWithValue("@txtGh", txtGh.Text.Trim());
                cmd.ExecuteNonQuery();
                DataGrid();
            }
            else
            { }
        }

        /// <summary>
        /// Each picture box opens its own dialog, and the chosen file is handled in the matching
        /// FileOk handler. A disabled control gets no clicks, so these only fire in edit mode,
        /// after TextView_True.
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
        /// <summary>
        /// btnControl runs first to enable the fields, then the fields are cleared. txtSyq is reset
        /// last because the clearing step blanks it.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            btnControl();
            Txt_Datetime_Pic_Add();
            txtGh.Focus();
            txtSyq.Text = "0";
        }

        /// <summary>
        /// txtGh is locked because the save finds the row by that value. A changed value would
        /// count zero rows and insert a new row instead of updating.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            btnControl();
            txtGh.Enabled = false;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
        }


        #region 查询方法
        /// <summary>
        /// Selects the grid row whose first cell (the txtGh column) equals strGh exactly, then
        /// fills the fields from it. Every row is checked, so with duplicates the last match ends
        /// up current; with no match nothing changes. Setting CurrentCell also raises
        /// SelectionChanged, so the fields are filled twice when that handler is attached.
        /// </summary>
        public void GhQuery(string strGh)
        {
            foreach (DataGridViewRow myrow in dGv.Rows)
            {
                if (myrow.Cells[0].Value.ToString() == strGh)
                {
                    dGv.CurrentCell = myrow.Cells[0];
                    ViewText();
                }
            }
        }
        #endregion
        /// <summary>
        /// Passes the txtGh text and the photo's full path to FrmPrintYGLZMD and waits for that
        /// window to close.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (txtGh.Text.Trim() != "")
            {
                string str = txtGh.Text.Trim();
                string picZp = picphoto.ImageLocation;
                FrmPrintYGLZMD frm = new FrmPrintYGLZMD(str, picZp);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("请选择要打印员工资料！");
            }
        }

        /// <summary>
        /// Cancel only switches back to browse mode. Values typed into the fields stay shown until
        /// another row fills them.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            btnControl();
        }

        private void dGv_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// strPath1 is shared with the save code, so the zoom reads the displayed location and
        /// leaves it as it is.
        /// </summary>
        private void btnImgeBig_one_Click(object sender, EventArgs e)
        {
            //放大
            // FrmImageZoom is shown modeless, so several zoom windows can be open at once.
            FrmImageZoom frm = new FrmImageZoom(picphoto.ImageLocation);
            frm.Show();
        }

        private void btnImgeBig_two_Click(object sender, EventArgs e)
        {
            FrmImageZoom frm = new FrmImageZoom(picSfz_one.ImageLocation);
            frm.Show();
        }
        private void btnImgeBig_three_Click(object sender, EventArgs e)
        {
            FrmImageZoom frm = new FrmImageZoom(picSfz_two.ImageLocation);
            frm.Show();
        }
        private void btnImgeBig_four_Click(object sender, EventArgs e)
        {
            FrmImageZoom frm = new FrmImageZoom(picByz.ImageLocation);
            frm.Show();
        }
        private void btnImgeBig_five_Click(object sender, EventArgs e)
        {
            FrmImageZoom frm = new FrmImageZoom(picZyzgz.ImageLocation);
            frm.Show();
        }

        private void txtAdress_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtSyq_Leave(object sender, EventArgs e)
        {
            if (txtGh.Text.Trim() == "")
            {
                txtGh.Text = "0";
            }
        }

        private void btnImgeBig_five_Click_1(object sender, EventArgs e)
        {
            FrmImageZoom frm = new FrmImageZoom(picZyzgz.ImageLocation);
            frm.Show();
        }

        /// <summary>
        /// Each KeyPress handler below does nothing but forward its event to EnterKey.
        /// </summary>
        private void txtGh_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        /// <summary>
        /// On Enter (character 13), moves focus to the next tab-stop control, wrapping at the end,
        /// as Tab would. Fields are numbered in reading order, so Enter in txtGh (tab index 12)
        /// goes to txtName (13), then txtJg (14). The key is not marked handled.
        /// </summary>
        private void EnterKey(KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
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
        /// Puts "0" back when the box is left blank, because the insert sends this value as an Int
        /// and getValue converts it with Convert.ToInt16.
        /// </summary>
        private void txtSyq_Leave_1(object sender, EventArgs e)
        {
            if (txtSyq.Text.Trim() == "")
            {
                txtSyq.Text = "0";
            }
        }

        /// <summary>
        /// Fills every field from the grid's current row by column index, using the order fixed by
        /// the DataGrid select. Pictures are columns 29 to 33, and the five later fields are 34 to
        /// 38. Any exception ends the fill at that field and is swallowed, so later fields keep
        /// their old values. Examples are no current row in an empty grid, or a null date cell,
        /// which makes Convert.ToDateTime throw InvalidCastException.
        /// </summary>
        private void ViewText()
        {
            try
            {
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
                // The location is destPath plus the stored name. insertInfo later strips it back
                // with Path.GetFileName when no new picture was picked.
                picphoto.ImageLocation = destPath + @"\" + dGv[29, dGv.CurrentRow.Index].Value.ToString();
                picSfz_one.ImageLocation = destPath + @"\" + dGv[30, dGv.CurrentRow.Index].Value.ToString();
                picSfz_two.ImageLocation = destPath + @"\" + dGv[31, dGv.CurrentRow.Index].Value.ToString();
                picByz.ImageLocation = destPath + @"\" + dGv[32, dGv.CurrentRow.Index].Value.ToString();
                picZyzgz.ImageLocation = destPath + @"\" + dGv[33, dGv.CurrentRow.Index].Value.ToString();
            }
            catch (Exception)
            { 
            }
        }
        /// <summary>
        /// Runs only while subscribed. The load handler removes the subscription and dGv_Enter adds
        /// it back.
        /// </summary>
        private void dGv_SelectionChanged(object sender, EventArgs e)
        {
            ViewText();
        }

        private void dGv_Enter(object sender, EventArgs e)
        {
            //当失去焦点表格内容改变影响新增,用enter焦点控制表格内容改变
            dGv.SelectionChanged += dGv_SelectionChanged;
        }

        /// <summary>
        /// Moves to the first cell of the row above. At row 0 the bound check fails and nothing
        /// happens. The move raises SelectionChanged, which refills the fields when subscribed.
        /// </summary>
        private void btnPreviou_Click(object sender, EventArgs e)
        {
            if (dGv.CurrentRow != null && (dGv.CurrentRow.Index - 1) >= 0)
            {
                dGv.CurrentCell = dGv.Rows[dGv.CurrentRow.Index - 1].Cells[0];
            }
        }

        /// <summary>
        /// Moves to the first cell of the row below. With 5 rows and the current index at 4, 4 + 1
        /// is not below 5, so nothing happens.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (dGv.CurrentRow != null && (dGv.CurrentRow.Index + 1) < dGv.RowCount)
            {
                dGv.CurrentCell = dGv.Rows[dGv.CurrentRow.Index + 1].Cells[0];
            }
        }
        #region 生成Excel方法
        /// <summary>
        /// Row 1 holds the title merged across columns 1 to 39, row 2 the headers, and data starts
        /// at row 3. Grid row i goes to sheet row i + 3, and grid column j to sheet column j + 1,
        /// because Excel cells are 1-based. For example, grid cell (0, 0) lands in sheet cell (3,
        /// 1).
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("确定要把离职员工资料转到Excel吗?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                try
                {
                    // Starts a new Excel instance over COM and adds a workbook. It is made visible
                    // at once, so the sheet fills in front of the user.
                    Excel.ApplicationClass app = new Excel.ApplicationClass();
                    app.Application.Workbooks.Add(true);
                    app.Visible = true;
                    app.Caption = "XX员工基本资料";
                    app.Cells[1, 7] = "员工基本资料明细表";
                    app.Cells[2, 1] = "工号";
                    app.Cells[2, 2] = "姓名";
                    app.Cells[2, 3] = "籍贯";
                    app.Cells[2, 4] = "地区";
                    app.Cells[2, 5] = "身份证号码";
                    app.Cells[2, 6] = " 出生日期";
                    app.Cells[2, 7] = "性别";
                    app.Cells[2, 8] = "学历";
                    app.Cells[2, 9] = "地址";
                    app.Cells[2, 10] = "电话";
                    app.Cells[2, 11] = "特长";
                    app.Cells[2, 12] = "介绍人及关系";
                    app.Cells[2, 13] = "教育经历";
                    app.Cells[2, 14] = "工作经历";
                    app.Cells[2, 15] = "入厂日期";
                    app.Cells[2, 16] = "职称工种";
                    app.Cells[2, 17] = "试用期";
                    app.Cells[2, 18] = "批准人";
                    app.Cells[2, 19] = "部门单位";
                    app.Cells[2, 20] = "幢";
                    app.Cells[2, 21] = "楼";
                    app.Cells[2, 22] = "舍";
                    app.Cells[2, 23] = "号床位";
                    app.Cells[2, 24] = "合同开始日期";
                    app.Cells[2, 25] = "合同结束日期";
                    app.Cells[2, 26] = "居住证开始日期";
                    app.Cells[2, 27] = "居住证结束日期";
                    app.Cells[2, 28] = "职务异动记录";
                    app.Cells[2, 29] = "备注";
                    app.Cells[2, 30] = "员工相片";
                    app.Cells[2, 31] = "身份证";
                    app.Cells[2, 32] = "毕业证";
                    app.Cells[2, 33] = "职业资格证";
                    app.Cells[2, 34] = "计生证";
                    app.Cells[2, 35] = "婚姻状况";
                    app.Cells[2, 36] = "民族";
                    app.Cells[2, 37] = "政治面貌";
                    app.Cells[2, 38] = "血型";
                    app.Cells[2, 39] = "利手";
                    // Merges the first row across the 39 columns that the headers and data use.
                    app.get_Range(app.Cells[1, 1], app.Cells[1, 39]).MergeCells = true;
                    app.Cells.HorizontalAlignment = Excel.Constants.xlLeft;
                    // AutoFit runs before any data is written, so column widths fit the header row
                    // only.
                    app.Cells.EntireColumn.AutoFit();
                    app.get_Range(app.Cells[1, 1], app.Cells[1, 7]).Font.Bold = true;
                    int rowIndex = 3;
                    // Rows.Count holds data rows only, because DataGrid turned off the new-row
                    // placeholder.
                    int rowcount = dGv.Rows.Count;
                    int colcount = dGv.Columns.Count;
                    for (int i = 0; i < rowcount; i++)
                    {
                        for (int j = 0; j < colcount; j++)
                        {
                            try
                            {
                                // Database nulls arrive as DBNull, whose ToString gives an empty
                                // cell. Any failure here shows a message and returns, leaving the
                                // rows written so far in the open workbook.
                                app.Cells[rowIndex, j + 1] = dGv.Rows[i].Cells[j].Value.ToString();
                            }
                            catch
                            {
                                MessageBox.Show("数据导出出现异常！请重试");
                                return;
                            }
                        }
                        rowIndex++;
                    }
                    app.Visible = true;
                    MessageBox.Show("员工基本资料导出成功!");
                }
                catch
                {
                    // Reached when a step outside the cell loop fails, for example when Excel
                    // cannot be started over COM.
                    MessageBox.Show("员工基本资料导出失败!");
                }
            }
            else { }
        }
        #endregion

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

        /// <summary>
        /// After a Yes answer, moves the row for the trimmed txtGh from LZYGMD into YGXXB. An
        /// insert-select copies the 39 named columns, then a separate delete removes the source
        /// row. The delete runs only after the insert returns, so an insert that throws leaves the
        /// row in LZYGMD. With no matching row, both commands affect nothing.
        /// </summary>
        private void btnCz_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("确定此员工调回吗", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
               
                // Columns are named on both sides, so YGXXB's column order does not have to match
                // LZYGMD's.
                string sql = "insert into   YGXXB(txtGh,txtName,txtJg,txtDQ,txtSfhm,txtCsrq,cmbXb,cmbXl,txtHyzk,txtHz,txtZzmm,txtSs,txtLs,txtAdress,txtPhone,txtTc,txtJsrjgx,txtZyjl,txtJl,dtpRcrq,cmbZcgz,txtSyq,txtPzr,txtBmdw,txtChong,txtLuo,txtSie,txtHcw,dtpHtstartDate,dtpHtEndate,dtpJzzStartDate,dtpJzzEndate,txtZwjl,txtMark,picphoto,picSfz_one,picSfz_two,picByz,picZyzgz) select txtGh,txtName,txtJg,txtDQ,txtSfhm,txtCsrq,cmbXb,cmbXl,txtHyzk,txtHz,txtZzmm,txtSs,txtLs,txtAdress,txtPhone,txtTc,txtJsrjgx,txtZyjl,txtJl,dtpRcrq,cmbZcgz,txtSyq,txtPzr,txtBmdw,txtChong,txtLuo,txtSie,txtHcw,dtpHtstartDate,dtpHtEndate,dtpJzzStartDate,dtpJzzEndate,txtZwjl,txtMark,picphoto,picSfz_one,picSfz_two,picByz,picZyzgz from dbo.LZYGMD where txtGh=@txtGh";
                if (DatabaseConnection.UserData.connstr.State == ConnectionState.Closed)
                {
                    DatabaseConnection.UserData.connstr.Open();
                }
                SqlCommand cmd = new SqlCommand(sql, DatabaseConnection.UserData.connstr);
                cmd.Parameters.AddWithValue("@txtGh", txtGh.Text.Trim());
                cmd.ExecuteNonQuery();
                //插入成功后,删除离职员工库的此资料
                string sql_dele = "delete from LZYGMD where txtGh=@txtGh ";
                SqlCommand cmd_dele = new SqlCommand(sql_dele, DatabaseConnection.UserData.connstr);
                cmd_dele.Parameters.AddWithValue("@txtGh", txtGh.Text.Trim());
                cmd_dele.ExecuteNonQuery();
                DataGrid();
                MessageBox.Show("此员工调回成功");
            }
        }

        /// <summary>
        /// Detaches the selection handler that InitializeComponent attached, so the first bind does
        /// not fill the fields; dGv_Enter reattaches it when the grid gets focus. The fields then
        /// start disabled.
        /// </summary>
        private void FrmYGLZMD_Load_1(object sender, EventArgs e)
        {
            dGv.SelectionChanged -= new System.EventHandler(this.dGv_SelectionChanged);
            DataGrid();
            TextView_Flase();
        }

        /// <summary>
        /// Shows the shared main form ERP.FrmMain.frmmain again whenever this form closes,
        /// including through btnExit's Close.
        /// </summary>
        private void FrmYGLZMD_FormClosing_1(object sender, FormClosingEventArgs e)
        {
            ERP.FrmMain.frmmain.Show();
        }
    }
}
