/*
 * Runs a Windows Forms screen over the BLACKLIST table: a read-only grid lists every row, and
 * selecting one fills the form's text boxes, combo boxes, date pickers and five picture boxes. Add
 * and Edit switch the form into an edit mode through btnControl. Save copies the inputs into
 * companion fields and then either inserts a new row or, when the trimmed txtGh key already
 * exists, updates that row from the controls directly. Pictures are chosen with file dialogs,
 * copied into a Picture folder beside the executable and stored in the table as bare file names.
 * Other buttons delete a row, move it into YGXXB, step through the grid, export it to Excel, print
 * it or zoom a picture. All database work goes through the shared connection UserData.connstr.
 */
namespace HrManager.HrManager
{
    using DatabaseConnection;
    using ERP;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Most input controls in the record group have a companion field named after them with a 1 or
    /// _one suffix, wrapped by a private property; these fields carry a snapshot of the inputs
    /// between setValue and insertInfo, or between ViewTrue and getValue.
    /// </summary>
    public class FrmBlickList : Form
    {
        private Button btnAdd;
        private Button btnCancle;
        private Button btnCz;
        private Button btnDelete;
        private Button btnEdit;
        private Button btnExcel;
        private Button btnExit;
        private Button btnImgeBig_five;
        private Button btnImgeBig_foure;
        private Button btnImgeBig_one;
        private Button btnImgeBig_three;
        private Button btnImgeBig_two;
        private Button btnNext;
        private Button btnPreviou;
        private Button btnPrint;
        private Button btnQuery;
        private Button btnSave;
        private IContainer components = null;
        private ComboBox cmbXb;
        private string cmbXb1;
        private ComboBox cmbXl;
        private string cmbXl1;
        private ComboBox cmbZcgz;
        private string cmbZcgz1;
        private DataGridView dGv;
        private string destPath;
        private DateTimePicker dtpHtEndate;
        private DateTime dtpHtEndate1;
        private DateTimePicker dtpHtstartDate;
        private DateTime dtpHtstartDate1;
        private DateTimePicker dtpJzzEndate;
        private DateTime dtpJzzEndate1;
        private DateTimePicker dtpJzzStartDate;
        private DateTime dtpJzzStartDate1;
        private DateTimePicker dtpRcrq;
        private DateTime dtpRcrq1;
        private GroupBox groupBox1;
        private GroupBox groupBoxJL;
        private GroupBox groupBoxPic;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label2;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label3;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label4;
        private Label label40;
        private Label label41;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        /// <summary>
        /// There is one dialog per picture slot, 1 to 5 in the order picphoto, picSfz_one,
        /// picSfz_two, picByz, picZyzgz, and each dialog has its own FileOk handler that fills the
        /// matching strPath field.
        /// </summary>
        private OpenFileDialog openFileImage_pic1;
        private OpenFileDialog openFileImage_pic2;
        private OpenFileDialog openFileImage_pic3;
        private OpenFileDialog openFileImage_pic4;
        private OpenFileDialog openFileImage_pic5;
        private PictureBox picByz;
        private byte[] picByz1;
        private PictureBox picphoto;
        private byte[] picphoto1;
        private PictureBox picSfz_one;
        private byte[] picSfz_one1;
        private PictureBox picSfz_two;
        private byte[] picSfz_two1;
        private PictureBox picZyzgz;
        private byte[] picZyzgz1;
        private StatusStrip statusStrip;
        /// <summary>
        /// Bare file name of the picture picked for picphoto during the current edit; empty means
        /// nothing was picked. strPath2 to strPath5 do the same for picSfz_one, picSfz_two, picByz
        /// and picZyzgz.
        /// </summary>
        private string strPath1 = "";
        private string strPath2 = "";
        private string strPath3 = "";
        private string strPath4 = "";
        private string strPath5 = "";
        private TextBox txtAdress;
        private string txtAdress1;
        private TextBox txtBmdw;
        private string txtBmdw1;
        private TextBox txtChong;
        private string txtChong1;
        private DateTimePicker txtCsrq;
        private DateTime txtCsrq1;
        private TextBox txtDQ;
        private string txtDQ1;
        private TextBox txtGh;
        private string txtGh1;
        private TextBox txtHcw;
        private string txtHcw1;
        private TextBox txtHz;
        private string txtHz1;
        private TextBox txtHyzk;
        private string txtHyzk1;
        private TextBox txtJg;
        private string txtJg1;
        private TextBox txtJl;
        private string txtJl1;
        private TextBox txtJsrjgx;
        private string txtJsrjgx1;
        private ComboBox txtLs;
        private string txtLs1;
        private TextBox txtLuo;
        private string txtLuo1;
        private TextBox txtMark;
        private string txtMark1;
        private TextBox txtName;
        private string txtName1;
        private TextBox txtPhone;
        private string txtPhone1;
        private TextBox txtPzr;
        private string txtPzr1;
        private TextBox txtSfhm;
        private string txtSfhm1;
        private TextBox txtSie;
        private string txtSie1;
        private ComboBox txtSs;
        private string txtSs1;
        private TextBox txtSyq;
        private string txtSyq1;
        private TextBox txtTc;
        private string txtTc1;
        private TextBox txtZwjl;
        private string txtZwjl1;
        private TextBox txtZyjl;
        private string txtZyjl_one;
        private TextBox txtZzmm;
        private string txtZZmm1;

        public FrmBlickList()
        {
            // Picture files are copied into this folder, and the database keeps only their file
            // names. Display paths are rebuilt as destPath + "\" + name, so a startup folder of
            // C:\App and a stored name of a.jpg give C:\App\Picture\a.jpg. The folder is created
            // when a picture is picked.
            destPath = Application.StartupPath + @"\Picture";
            strPath1 = "";
            strPath2 = "";
            strPath3 = "";
            strPath4 = "";
            strPath5 = "";
            InitializeComponent();
        }

        /// <summary>
        /// The properties below are plain wrappers over the companion fields. setValue fills them
        /// from the controls before insertInfo binds them into the INSERT, and ViewTrue fills them
        /// from a database row before getValue writes them back into the controls.
        /// </summary>
        private string Gh
        {
            get { return txtGh1; }
            set { txtGh1 = value; }
        }

        private string name
        {
            get { return txtName1; }
            set { txtName1 = value; }
        }

        private string Jg
        {
            get { return txtJg1; }
            set { txtJg1 = value; }
        }

        private string DQ
        {
            get { return txtDQ1; }
            set { txtDQ1 = value; }
        }

        private string Sfhm
        {
            get { return txtSfhm1; }
            set { txtSfhm1 = value; }
        }

        private DateTime Csrq
        {
            get { return txtCsrq1; }
            set { txtCsrq1 = value; }
        }

        private string Xb
        {
            get { return cmbXb1; }
            set { cmbXb1 = value; }
        }

        private string XL
        {
            get { return cmbXl1; }
            set { cmbXl1 = value; }
        }

        private string Hyzk
        {
            get { return txtHyzk1; }
            set { txtHyzk1 = value; }
        }

        private string Hz
        {
            get { return txtHz1; }
            set { txtHz1 = value; }
        }

        private string Zzmm
        {
            get { return txtZZmm1; }
            set { txtZZmm1 = value; }
        }

        private string Ss
        {
            get { return txtSs1; }
            set { txtSs1 = value; }
        }

        private string Ls
        {
            get { return txtLs1; }
            set { txtLs1 = value; }
        }

        private string Adress
        {
            get { return txtAdress1; }
            set { txtAdress1 = value; }
        }

        private string Phone
        {
            get { return txtPhone1; }
            set { txtPhone1 = value; }
        }

        private string Tc
        {
            get { return txtTc1; }
            set { txtTc1 = value; }
        }

        private string Jsrjgx
        {
            get { return txtJsrjgx1; }
            set { txtJsrjgx1 = value; }
        }

        private string Zyjl
        {
            get { return txtZyjl_one; }
            set { txtZyjl_one = value; }
        }

        private string JL
        {
            get { return txtJl1; }
            set { txtJl1 = value; }
        }

        private DateTime Rcrq
        {
            get { return dtpRcrq1; }
            set { dtpRcrq1 = value; }
        }

        private string Zcgz
        {
            get { return cmbZcgz1; }
            set { cmbZcgz1 = value; }
        }

        /// <summary>
        /// The trial period is kept as text, but the INSERT binds it as SqlDbType.Int and getValue
        /// passes it through Convert.ToInt16, so it has to hold a whole number such as "3". btnAdd
        /// and txtSyq_Leave_1 put "0" into the box so that it is never left empty.
        /// </summary>
        private string Syq
        {
            get { return txtSyq1; }
            set { txtSyq1 = value; }
        }

        private string Pzr
        {
            get { return txtPzr1; }
            set { txtPzr1 = value; }
        }

        private string Bmdw
        {
            get { return txtBmdw1; }
            set { txtBmdw1 = value; }
        }

        private string Chong
        {
            get { return txtChong1; }
            set { txtChong1 = value; }
        }

        private string Luo
        {
            get { return txtLuo1; }
            set { txtLuo1 = value; }
        }

        private string Sie
        {
            get { return txtSie1; }
            set { txtSie1 = value; }
        }

        private string Hcw
        {
            get { return txtHcw1; }
            set { txtHcw1 = value; }
        }

        private DateTime HtstartDate
        {
            get { return dtpHtstartDate1; }
            set { dtpHtstartDate1 = value; }
        }

        private DateTime HtEndate
        {
            get { return dtpHtEndate1; }
            set { dtpHtEndate1 = value; }
        }

        private DateTime JzzStartDate
        {
            get { return dtpJzzStartDate1; }
            set { dtpJzzStartDate1 = value; }
        }

        private DateTime JzzEndate
        {
            get { return dtpJzzEndate1; }
            set { dtpJzzEndate1 = value; }
        }

        private string Zwjl
        {
            get { return txtZwjl1; }
            set { txtZwjl1 = value; }
        }

        private string Mark
        {
            get { return txtMark1; }
            set { txtMark1 = value; }
        }

        private byte[] pic1
        {
            get { return picphoto1; }
            set { picphoto1 = value; }
        }

        private byte[] pic2
        {
            get { return picSfz_one1; }
            set { picSfz_one1 = value; }
        }

        private byte[] pic3
        {
            get { return picSfz_two1; }
            set { picSfz_two1 = value; }
        }

        private byte[] pic4
        {
            get { return picByz1; }
            set { picByz1 = value; }
        }

        private byte[] pic5
        {
            get { return picZyzgz1; }
            set { picZyzgz1 = value; }
        }

        /// <summary>
        /// Runs on every close, whether it comes from btnExit or from the window frame, and shows
        /// the main form held in FrmMain.frmmain again.
        /// </summary>
        private void FrmBlickList_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmMain.frmmain.Show();
        }

        /// <summary>
        /// InitializeComponent wires the grid's SelectionChanged handler. Load detaches it first,
        /// so binding the table in DataGrid does not fill the form, and dGv_Enter attaches it again
        /// once the user moves into the grid. The form then starts in browse mode, with the inputs
        /// disabled.
        /// </summary>
        private void FrmBlickList_Load(object sender, EventArgs e)
        {
            dGv.SelectionChanged -= new EventHandler(this.dGv_SelectionChanged);
            DataGrid();
            TextView_Flase();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Snapshots the inputs into their companion fields. The dates come from the pickers'
        /// Value, so the INSERT receives DateTime values rather than the yyyy-MM-dd text on screen.
        /// btnSave calls this right before insertInfo, whose insert branch binds these fields.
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

        /// <summary>
        /// Does the reverse of setValue and writes the companion fields back into the controls.
        /// Dates go through ToString and the picker's Text setter, which parses them again. Syq
        /// goes through Convert.ToInt16, so "6" shows as 6, while an empty or non-numeric value
        /// throws FormatException before the remaining fields are written.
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
            txtAdress.Text = Adress;
            txtPhone.Text = Phone;
            txtTc.Text = Tc;
            txtJsrjgx.Text = Jsrjgx;
            txtZyjl.Text = Zyjl;
            txtJl.Text = JL;
            dtpRcrq.Text = Rcrq.ToString();
            cmbZcgz.Text = Zcgz;
            txtSyq.Text = Convert.ToInt16(Syq).ToString();
            txtPzr.Text = Pzr;
            txtBmdw.Text = Bmdw;
            txtChong.Text = Chong;
            txtLuo.Text = Luo;
            txtSie.Text = Sie;
            txtHcw.Text = Hcw;
            dtpHtstartDate.Text = Convert.ToDateTime(HtstartDate).ToString();
            dtpHtEndate.Text = Convert.ToDateTime(HtEndate).ToString();
            dtpJzzStartDate.Text = Convert.ToDateTime(JzzStartDate).ToString();
            dtpJzzEndate.Text = Convert.ToDateTime(JzzEndate).ToString();
            txtZwjl.Text = Zwjl;
            txtMark.Text = Mark;
        }

        /// <summary>
        /// Saves the form as a BLACKLIST row keyed by txtGh. A count query on the trimmed key picks
        /// the branch. A count of zero inserts a row from the companion fields filled by setValue;
        /// any other count updates the matching rows from the controls themselves. Database errors
        /// are not caught here and reach the caller.
        /// </summary>
        private bool insertInfo()
        {
            string gh = txtGh.Text.Trim();
            string countText = "select count(*) from BLACKLIST where txtGh =@txtGh ";
            SqlCommand countCommand = new SqlCommand(countText, UserData.connstr);
            countCommand.Parameters.AddWithValue("@txtGh", gh);
            // The shared connection may still be open from an earlier call, so it is opened only
            // when its state is Closed.
            if (UserData.connstr.State == ConnectionState.Closed)
            {
                UserData.connstr.Open();
            }
            // ExecuteScalar returns the count as an object, which is converted here. For example,
            // a key that is already stored once gives 1 and takes the update branch.
            if (Convert.ToInt32(countCommand.ExecuteScalar()) == 0)
            {
                StringBuilder builder = new StringBuilder();
                // The statement has no column list, so its 39 parameters bind to the table's
                // columns in the order they are declared. A parameter added or moved here has to
                // match that order, and ViewTrue reads the same order starting at row[1].
                builder.Append("insert into BLACKLIST values(@txtGh,");
                builder.Append("@txtName,@txtJg,@txtDQ,@txtSfhm,@txtCsrq,@cmbXb,@cmbXl,@txtHyzk,@txtHz,@txtZzmm,@txtSs,@txtLs,@txtAdress,@txtPhone,@txtTc,@txtJsrjgx,@txtZyjl,@txtJl,@dtpRcrq,@cmbZcgz,@txtSyq,");
                builder.Append("@txtPzr,@txtBmdw,@txtChong,@txtLuo,@txtSie,@txtHcw,@dtpHtstartDate,@dtpHtEndate,@dtpJzzStartDate,@dtpJzzEndate,@txtZwjl,@txtMark,@picphoto,@picSfz_one,@picSfz_two,@picByz,@picZyzgz)");
                SqlCommand command = new SqlCommand(builder.ToString(), UserData.connstr);
                // The insert values come from the companion fields that setValue filled, not from
                // the controls.
                command.Parameters.Add("@txtGh", SqlDbType.Text).Value = Gh;
                command.Parameters.Add("@txtName", SqlDbType.Text).Value = name;
                command.Parameters.Add("@txtJg", SqlDbType.Text).Value = Jg;
                command.Parameters.Add("@txtDQ", SqlDbType.Text).Value = DQ;
                command.Parameters.Add("@txtSfhm", SqlDbType.Text).Value = Sfhm;
                command.Parameters.Add("@txtCsrq", SqlDbType.DateTime).Value = Csrq;
                command.Parameters.Add("@cmbXb", SqlDbType.Text).Value = Xb;
                command.Parameters.Add("@cmbXl", SqlDbType.Text).Value = XL;
                command.Parameters.Add("@txtHyzk", SqlDbType.Text).Value = Hyzk;
                command.Parameters.Add("@txtHz", SqlDbType.Text).Value = Hz;
                command.Parameters.Add("@txtZzmm", SqlDbType.Text).Value = Zzmm;
                command.Parameters.Add("@txtSs", SqlDbType.Text).Value = Ss;
                command.Parameters.Add("@txtLs", SqlDbType.Text).Value = Ls;
                command.Parameters.Add("@txtAdress", SqlDbType.Text).Value = Adress;
                command.Parameters.Add("@txtPhone", SqlDbType.Text).Value = Phone;
                command.Parameters.Add("@txtTc", SqlDbType.Text).Value = Tc;
                command.Parameters.Add("@txtJsrjgx", SqlDbType.Text).Value = Jsrjgx;
                command.Parameters.Add("@txtZyjl", SqlDbType.Text).Value = Zyjl;
                command.Parameters.Add("@txtJl", SqlDbType.Text).Value = JL;
                command.Parameters.Add("@dtpRcrq", SqlDbType.DateTime).Value = Rcrq;
                command.Parameters.Add("@cmbZcgz", SqlDbType.Text).Value = Zcgz;
                // Syq is a string bound as Int, and the provider converts it when the command
                // runs, so "3" is stored as 3.
                command.Parameters.Add("@txtSyq", SqlDbType.Int).Value = Syq;
                command.Parameters.Add("@txtPzr", SqlDbType.Text).Value = Pzr;
                command.Parameters.Add("@txtBmdw", SqlDbType.Text).Value = Bmdw;
                command.Parameters.Add("@txtChong", SqlDbType.Text).Value = Chong;
                command.Parameters.Add("@txtLuo", SqlDbType.Text).Value = Luo;
                command.Parameters.Add("@txtSie", SqlDbType.Text).Value = Sie;
                command.Parameters.Add("@txtHcw", SqlDbType.Text).Value = Hcw;
                command.Parameters.Add("@dtpHtstartDate", SqlDbType.DateTime).Value = HtstartDate;
                command.Parameters.Add("@dtpHtEndate", SqlDbType.DateTime).Value = HtEndate;
                command.Parameters.Add("@dtpJzzStartDate", SqlDbType.DateTime).Value = JzzStartDate;
                command.Parameters.Add("@dtpJzzEndate", SqlDbType.DateTime).Value = JzzEndate;
                command.Parameters.Add("@txtZwjl", SqlDbType.Text).Value = Zwjl;
                command.Parameters.Add("@txtMark", SqlDbType.Text).Value = Mark;
                // The picture columns get the names picked in this edit, or empty strings when
                // nothing was picked. Unlike the update branch, there is no fallback to the image
                // currently displayed.
                command.Parameters.Add("@picphoto", SqlDbType.VarChar).Value = strPath1;
                command.Parameters.Add("@picSfz_one", SqlDbType.VarChar).Value = strPath2;
                command.Parameters.Add("@picSfz_two", SqlDbType.VarChar).Value = strPath3;
                command.Parameters.Add("@picByz", SqlDbType.VarChar).Value = strPath4;
                command.Parameters.Add("@picZyzgz", SqlDbType.VarChar).Value = strPath5;
                command.ExecuteNonQuery();
                // Only this branch closes the connection. The update branch leaves it open, and
                // the next command reuses it.
                UserData.connstr.Close();
                MessageBox.Show("资料保存成功!");
            }
            else
            {
                MessageBox.Show("此工号资料已经存在，更新成功");
                // An empty strPathN means no new file was chosen in this edit. In that case the
                // name is recovered from the image currently displayed, so the stored picture is
                // kept instead of being blanked.
                if (strPath1 == "")
                {
                    // Path.GetFileName turns C:\App\Picture\a.jpg into a.jpg. An ImageLocation of
                    // null gives null, which the ?? "" at the parameters turns into an empty name.
                    strPath1 = Path.GetFileName(picphoto.ImageLocation);
                }
                if (strPath2 == "")
                {
                    strPath2 = Path.GetFileName(picSfz_one.ImageLocation);
                }
                if (strPath3 == "")
                {
                    strPath3 = Path.GetFileName(picSfz_two.ImageLocation);
                }
                if (strPath4 == "")
                {
                    strPath4 = Path.GetFileName(picByz.ImageLocation);
                }
                if (strPath5 == "")
                {
                    strPath5 = Path.GetFileName(picZyzgz.ImageLocation);
                }
                // Every column except the key is rewritten. The values come straight from the
                // controls, trimmed, and the pickers' yyyy-MM-dd text is sent as a string for the
                // server to convert into its date columns.
                string updateText = "Update BLACKLIST set txtName=@txtName,txtJg=@txtJg,txtDQ=@txtDQ,txtSfhm=@txtSfhm,txtCsrq=@txtCsrq,cmbXb=@cmbXb,cmbXl=@cmbXl,txtHyzk=@txtHyzk,txtHz=@txtHz,txtZzmm=@txtZzmm,txtSs=@txtSs,txtLs=@txtLs,txtAdress=@txtAdress,txtPhone=@txtPhone,txtTc=@txtTc,txtJsrjgx=@txtJsrjgx,txtZyjl=@txtZyjl,txtJl=@txtJl, dtpRcrq=@dtpRcrq,cmbZcgz=@cmbZcgz,txtSyq=@txtSyq,txtPzr=@txtPzr,txtBmdw=@txtBmdw,txtChong=@txtChong,txtLuo=@txtLuo,txtSie=@txtSie,txtHcw=@txtHcw,dtpHtstartDate=@dtpHtstartDate,dtpHtEndate=@dtpHtEndate,dtpJzzStartDate=@dtpJzzStartDate,dtpJzzEndate=@dtpJzzEndate,txtZwjl=@txtZwjl,txtMark=@txtMark,picphoto=@picphoto,picSfz_one=@picSfz_one,PicSfz_two=@picSfz_two,picByz=@picByz,picZyzgz=@picZyzgz where txtGh=@txtGh";
                SqlCommand updateCommand = new SqlCommand(updateText, UserData.connstr);
                updateCommand.Parameters.AddWithValue("@txtName", txtName.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtJg", txtJg.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtDQ", txtDQ.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtSfhm", txtSfhm.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtCsrq", txtCsrq.Text.Trim());
                updateCommand.Parameters.AddWithValue("@cmbXb", cmbXb.Text.Trim());
                updateCommand.Parameters.AddWithValue("@cmbXl", cmbXl.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtHyzk", txtHyzk.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtHz", txtHz.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtZzmm", txtZzmm.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtSs", txtSs.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtLs", txtLs.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtAdress", txtAdress.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtPhone", txtPhone.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtTc", txtTc.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtJsrjgx", txtJsrjgx.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtZyjl", txtZyjl.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtJl", txtJl.Text.Trim());
                updateCommand.Parameters.AddWithValue("@dtpRcrq", dtpRcrq.Text.Trim());
                updateCommand.Parameters.AddWithValue("@cmbZcgz", cmbZcgz.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtSyq", txtSyq.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtPzr", txtPzr.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtBmdw", txtBmdw.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtChong", txtChong.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtLuo", txtLuo.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtSie", txtSie.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtHcw", txtHcw.Text.Trim());
                updateCommand.Parameters.AddWithValue("@dtpHtstartDate", dtpHtstartDate.Text.Trim());
                updateCommand.Parameters.AddWithValue("@dtpHtEndate", dtpHtEndate.Text.Trim());
                updateCommand.Parameters.AddWithValue("@dtpJzzStartDate", dtpJzzStartDate.Text.Trim());
                updateCommand.Parameters.AddWithValue("@dtpJzzEndate", dtpJzzEndate.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtZwjl", txtZwjl.Text.Trim());
                updateCommand.Parameters.AddWithValue("@txtMark", txtMark.Text.Trim());
                updateCommand.Parameters.AddWithValue("@picphoto", strPath1 ?? "");
                updateCommand.Parameters.AddWithValue("@picSfz_one", strPath2 ?? "");
                updateCommand.Parameters.AddWithValue("@picSfz_two", strPath3 ?? "");
                updateCommand.Parameters.AddWithValue("@picByz", strPath4 ?? "");
                updateCommand.Parameters.AddWithValue("@picZyzgz", strPath5 ?? "");
                // The key is the trimmed txtGh, the same value the count query matched, so the
                // UPDATE touches exactly the rows that were counted.
                updateCommand.Parameters.AddWithValue("@txtGh", gh);
                updateCommand.ExecuteNonQuery();
            }
            // The method returns true on both branches, and btnSave does not read the result.
            return true;
        }

        /// <summary>
        /// Sets browse mode: disables the inputs in groupBoxJL and the picture boxes in
        /// groupBoxPic. A disabled picture box raises no Click, so the file dialogs cannot open.
        /// Labels and the zoom buttons are not touched, so zooming still works.
        /// </summary>
        private void TextView_Flase()
        {
            foreach (Control control in groupBoxJL.Controls)
            {
                if (control is ComboBox || control is TextBox || control is DateTimePicker)
                {
                    control.Enabled = false;
                }
            }
            foreach (Control control in groupBoxPic.Controls)
            {
                if (control is PictureBox)
                {
                    control.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The edit-mode counterpart: enables the same inputs and picture boxes. This includes
        /// txtGh, which btnEdit disables again right after.
        /// </summary>
        private void TextView_True()
        {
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

        /// <summary>
        /// Clears the inputs for a new record. Setting Text to null empties the text and combo
        /// boxes. On the picture boxes only Image is cleared, so ImageLocation still names the
        /// previous record's files.
        /// </summary>
        private void Txt_Datetime_Pic_Add()
        {
            foreach (Control control in groupBoxJL.Controls)
            {
                if (control is ComboBox || control is TextBox || control is DateTimePicker)
                {
                    control.Text = null;
                }
            }
            picphoto.Image = null;
            picSfz_one.Image = null;
            picSfz_two.Image = null;
            picByz.Image = null;
            picZyzgz.Image = null;
        }

        /// <summary>
        /// Loads the BLACKLIST row whose txtGh equals str into the companion fields, then shows it
        /// through getValue. It reads by position: row[0] is skipped, row[1] to row[34] are the
        /// text and date fields in table order, and row[35] to row[39] are the five picture names.
        /// This order differs from the grid columns that ViewText reads. An empty str or no
        /// matching row leaves the form unchanged.
        /// </summary>
        private void ViewTrue(string str)
        {
            if (str != "")
            {
                string selectCommand = "select * from BLACKLIST where txtGh=@txtGh";
                SqlDataAdapter adapter = new SqlDataAdapter(selectCommand, UserData.connstr);
                adapter.SelectCommand.Parameters.AddWithValue("@txtGh", str ?? "");
                DataSet set = new DataSet();
                adapter.Fill(set, "BLACKLIST");
                // If several rows share one key, only the first row returned is shown.
                if (set.Tables[0].Rows.Count > 0)
                {
                    DataRow row = set.Tables[0].Rows[0];
                    Gh = row[1].ToString();
                    name = row[2].ToString();
                    Jg = row[3].ToString();
                    DQ = row[4].ToString();
                    Sfhm = row[5].ToString();
                    // Dates go through their string form and back. A NULL column gives an empty
                    // string, and Convert.ToDateTime then throws FormatException, which this
                    // method does not catch.
                    Csrq = Convert.ToDateTime(row[6].ToString());
                    Xb = row[7].ToString();
                    XL = row[8].ToString();
                    Hyzk = row[9].ToString();
                    Hz = row[10].ToString();
                    Zzmm = row[11].ToString();
                    Ss = row[12].ToString();
                    Ls = row[13].ToString();
                    Adress = row[14].ToString();
                    Phone = row[15].ToString();
                    Tc = row[16].ToString();
                    Jsrjgx = row[17].ToString();
                    Zyjl = row[18].ToString();
                    JL = row[19].ToString();
                    Rcrq = Convert.ToDateTime(row[20].ToString());
                    Zcgz = row[21].ToString();
                    Syq = row[22].ToString();
                    Pzr = row[23].ToString();
                    Bmdw = row[24].ToString();
                    Chong = row[25].ToString();
                    Luo = row[26].ToString();
                    Sie = row[27].ToString();
                    Hcw = row[28].ToString();
                    HtstartDate = Convert.ToDateTime(row[29].ToString());
                    HtEndate = Convert.ToDateTime(row[30].ToString());
                    JzzStartDate = Convert.ToDateTime(row[31].ToString());
                    JzzEndate = Convert.ToDateTime(row[32].ToString());
                    Zwjl = row[33].ToString();
                    Mark = row[34].ToString();
                    // Stored picture names are rebuilt into full paths under destPath. An empty
                    // name gives the folder path itself, ending in a backslash.
                    picphoto.ImageLocation = destPath + @"\" + row[35].ToString();
                    picSfz_one.ImageLocation = destPath + @"\" + row[36].ToString();
                    picSfz_two.ImageLocation = destPath + @"\" + row[37].ToString();
                    picByz.ImageLocation = destPath + @"\" + row[38].ToString();
                    picZyzgz.ImageLocation = destPath + @"\" + row[39].ToString();
                    getValue();
                }
            }
        }

        /// <summary>
        /// Switches to edit mode and then clears the inputs. txtSyq is set to "0" after the
        /// clearing because the trial period is saved as an integer, and an empty box would not
        /// convert.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            btnControl();
            Txt_Datetime_Pic_Add();
            txtGh.Focus();
            txtSyq.Text = "0";
        }

        /// <summary>
        /// Returns to browse mode without reloading anything, so the edited values stay in the
        /// controls until another row is shown.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            btnControl();
        }

        /// <summary>
        /// Toggles between the two modes, using "Save and Cancel both enabled" as the marker of
        /// edit mode. In edit mode the grid is disabled, so the user cannot click another row
        /// halfway through an edit.
        /// </summary>
        private void btnControl()
        {
            // Save and Cancel are always switched together. When both are enabled the form is in
            // edit mode, and this branch returns it to browse mode.
            if (btnSave.Enabled && btnCancle.Enabled)
            {
                btnSave.Enabled = false;
                btnCancle.Enabled = false;
                btnAdd.Enabled = true;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
                btnQuery.Enabled = true;
                btnPrint.Enabled = true;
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
                dGv.Enabled = false;
                // Each edit starts with no picture chosen, so none carries over from the last one.
                strPath1 = strPath2 = strPath3 = strPath4 = strPath5 = "";
            }
        }

        /// <summary>
        /// Moves the shown record back into YGXXB. An INSERT ... SELECT copies the BLACKLIST row
        /// with the trimmed txtGh, and only after that is the row deleted, so the data is in YGXXB
        /// before it leaves BLACKLIST. The grid is reloaded afterwards.
        /// </summary>
        private void btnCz_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("确定此员工调回吗", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                // Both sides name their columns explicitly, so the two tables may order their
                // columns differently. The 39 names must stay paired one to one across the two
                // lists.
                string cmdText = "insert into   YGXXB(txtGh,txtName,txtJg,txtDQ,txtSfhm,txtCsrq,cmbXb,cmbXl,txtHyzk,txtHz,txtZzmm,txtSs,txtLs,txtAdress,txtPhone,txtTc,txtJsrjgx,txtZyjl,txtJl,dtpRcrq,cmbZcgz,txtSyq,txtPzr,txtBmdw,txtChong,txtLuo,txtSie,txtHcw,dtpHtstartDate,dtpHtEndate,dtpJzzStartDate,dtpJzzEndate,txtZwjl,txtMark,picphoto,picSfz_one,picSfz_two,picByz,picZyzgz) select txtGh,txtName,txtJg,txtDQ,txtSfhm,txtCsrq,cmbXb,cmbXl,txtHyzk,txtHz,txtZzmm,txtSs,txtLs,txtAdress,txtPhone,txtTc,txtJsrjgx,txtZyjl,txtJl,dtpRcrq,cmbZcgz,txtSyq,txtPzr,txtBmdw,txtChong,txtLuo,txtSie,txtHcw,dtpHtstartDate,dtpHtEndate,dtpJzzStartDate,dtpJzzEndate,txtZwjl,txtMark,picphoto,picSfz_one,picSfz_two,picByz,picZyzgz from dbo.BLACKLIST where txtGh=@txtGh";
                SqlCommand command = new SqlCommand(cmdText, UserData.connstr);
                command.Parameters.AddWithValue("@txtGh", txtGh.Text.Trim());
                if (UserData.connstr.State == ConnectionState.Closed)
                {
                    UserData.connstr.Open();
                }
                // If no row has that key, both statements affect nothing and the success message
                // still shows.
                command.ExecuteNonQuery();
                string str2 = "delete from BLACKLIST where txtGh=@txtGh ";
                SqlCommand command2 = new SqlCommand(str2, UserData.connstr);
                command2.Parameters.AddWithValue("@txtGh", txtGh.Text.Trim());
                command2.ExecuteNonQuery();
                DataGrid();
                MessageBox.Show("此员工调回成功");
            }
        }

        /// <summary>
        /// After a Yes answer, deletes every BLACKLIST row whose key equals the trimmed txtGh, then
        /// reloads the grid.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("确定要删除此笔资料吗", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                if (UserData.connstr.State == ConnectionState.Closed)
                {
                    UserData.connstr.Open();
                }
                string cmdText = "delete from BLACKLIST where txtGh=@txtGh ";
                SqlCommand command = new SqlCommand(cmdText, UserData.connstr);
                command.Parameters.AddWithValue("@txtGh", txtGh.Text.Trim());
                command.ExecuteNonQuery();
                DataGrid();
            }
        }

        /// <summary>
        /// Enters edit mode on the shown record and locks txtGh, so on Save the count in insertInfo
        /// finds the existing key and takes the update branch.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            btnControl();
            txtGh.Enabled = false;
        }

        /// <summary>
        /// Starts Excel through COM interop and writes a title and 39 headers. It then copies the
        /// grid cell by cell from row 3 down, with grid column j going to sheet column j + 1. The
        /// headers follow the column order set in DataGrid, so a column added or moved there has to
        /// be mirrored here.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("确定要把离职员工资料转到Excel吗?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                try
                {
                    // Any failure outside the cell loop, such as Excel not being available, lands
                    // in the outer catch and is reported as a failed export.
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
                    // The hex indexes continue the decimal run: 0x18 is 24, and the last header,
                    // 0x27, is 39.
                    excel.Cells[2, 0x18] = "合同开始日期";
                    excel.Cells[2, 0x19] = "合同结束日期";
                    excel.Cells[2, 0x1a] = "居住证开始日期";
                    excel.Cells[2, 0x1b] = "居住证结束日期";
                    excel.Cells[2, 0x1c] = "职务异动记录";
                    excel.Cells[2, 0x1d] = "备注";
                    excel.Cells[2, 0x1e] = "员工相片";
                    excel.Cells[2, 31] = "身份证";
                    excel.Cells[2, 0x20] = "毕业证";
                    excel.Cells[2, 0x21] = "职业资格证";
                    excel.Cells[2, 0x22] = "计生证";
                    excel.Cells[2, 0x23] = "婚姻状况";
                    excel.Cells[2, 0x24] = "民族";
                    excel.Cells[2, 0x25] = "政治面貌";
                    excel.Cells[2, 0x26] = "血型";
                    excel.Cells[2, 0x27] = "利手";
                    // The title cell is merged across columns 1..39, matching the 39 header
                    // columns.
                    excel.get_Range(excel.Cells[1, 1], excel.Cells[1, 0x27]).MergeCells = true;
                    excel.Cells.HorizontalAlignment = Excel.Constants.xlLeft;
                    excel.Cells.EntireColumn.AutoFit();
                    // Bold covers row 1, columns 1 to 7, which includes the title cell at column
                    // 7.
                    excel.get_Range(excel.Cells[1, 1], excel.Cells[1, 7]).Font.Bold = true;
                    // Data starts at row 3, below the title in row 1 and the headers in row 2. For
                    // example, grid row 0 goes to sheet row 3 and grid row 4 to sheet row 7.
                    int rowIndex = 3;
                    // The counts are taken from the grid as bound. DataGrid gives 39 columns, so
                    // each data row fills sheet columns 1 to 39 under the 39 headers.
                    int rowCount = dGv.Rows.Count;
                    int columnCount = dGv.Columns.Count;
                    for (int i = 0; i < rowCount; i++)
                    {
                        for (int j = 0; j < columnCount; j++)
                        {
                            try
                            {
                                // A DBNull cell converts to an empty string. A cell whose Value is
                                // null throws, which stops the export and leaves the rows written
                                // so far in the open workbook.
                                excel.Cells[rowIndex, j + 1] = dGv.Rows[i].Cells[j].Value.ToString();
                            }
                            catch
                            {
                                MessageBox.Show("数据导出出现异常！请重试");
                                return;
                            }
                        }
                        rowIndex++;
                    }
                    excel.Visible = true;
                    MessageBox.Show("员工基本资料导出成功!");
                }
                catch
                {
                    MessageBox.Show("员工基本资料导出失败!");
                }
            }
        }

        private void btnImgeBig_five_Click(object sender, EventArgs e)
        {
            // Opens the zoom window on the file currently shown; strPath5 keeps its bare name.
            FrmImageZoom zoom = new FrmImageZoom(picZyzgz.ImageLocation);
            zoom.Show();
        }

        /// <summary>
        /// This is the handler the designer wires to btnImgeBig_five, and it does the same as
        /// btnImgeBig_five_Click.
        /// </summary>
        private void btnImgeBig_five_Click_1(object sender, EventArgs e)
        {
            FrmImageZoom zoom = new FrmImageZoom(picZyzgz.ImageLocation);
            zoom.Show();
        }

        /// <summary>
        /// Same as the other zoom buttons, for the fourth picture.
        /// </summary>
        private void btnImgeBig_four_Click(object sender, EventArgs e)
        {
            FrmImageZoom zoom = new FrmImageZoom(picByz.ImageLocation);
            zoom.Show();
        }

        /// <summary>
        /// Same pattern for the photo.
        /// </summary>
        private void btnImgeBig_one_Click(object sender, EventArgs e)
        {
            FrmImageZoom zoom = new FrmImageZoom(picphoto.ImageLocation);
            zoom.Show();
        }

        /// <summary>
        /// ImageLocation changes only when a record is loaded. A file picked during this edit sets
        /// Image alone, so the zoom still opens the record's stored file.
        /// </summary>
        private void btnImgeBig_three_Click(object sender, EventArgs e)
        {
            FrmImageZoom zoom = new FrmImageZoom(picSfz_two.ImageLocation);
            zoom.Show();
        }

        private void btnImgeBig_two_Click(object sender, EventArgs e)
        {
            FrmImageZoom zoom = new FrmImageZoom(picSfz_one.ImageLocation);
            zoom.Show();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // With no current row nothing moves; otherwise it only moves within 0..RowCount-1.
            // Setting CurrentCell raises SelectionChanged, which refreshes the fields when the
            // handler is attached.
            if (dGv.CurrentRow != null && (dGv.CurrentRow.Index + 1) < dGv.RowCount)
            {
                dGv.CurrentCell = dGv.Rows[dGv.CurrentRow.Index + 1].Cells[0];
            }
        }

        /// <summary>
        /// Steps to the row above. On the first row, or when there is no current row, nothing
        /// changes.
        /// </summary>
        private void btnPreviou_Click(object sender, EventArgs e)
        {
            if (dGv.CurrentRow != null && (dGv.CurrentRow.Index - 1) >= 0)
            {
                dGv.CurrentCell = dGv.Rows[dGv.CurrentRow.Index - 1].Cells[0];
            }
        }

        /// <summary>
        /// Needs a key in txtGh. It passes the trimmed key and the photo's ImageLocation to the
        /// print form, which is shown modally, so this form waits until it closes.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (txtGh.Text.Trim() != "")
            {
                string conditionsString = txtGh.Text.Trim();
                string picPath = picphoto.ImageLocation;
                new FrmPrintYGLZMD(conditionsString, picPath).ShowDialog();
            }
            else
            {
                MessageBox.Show("请选择要打印员工资料！");
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The order matters. setValue must fill the companion fields before insertInfo reads them,
        /// btnControl then returns to browse mode, and DataGrid reloads so that a new or changed
        /// row appears. An empty key stops here, returns focus to txtGh and leaves the form in edit
        /// mode.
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

        private void cmbXb_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void cmbXl_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void cmbZcgz_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        /// <summary>
        /// The aliases only rename the columns. Their positions are what matter: ViewText reads the
        /// grid by index 0..38, and the Excel export copies columns in this order. Indexes 29..33
        /// are the five picture file names.
        /// </summary>
        private void DataGrid()
        {
            DataSet set = new DataSet();
            string selectCommand = "select txtGh as 工号,txtName as 姓名,txtJg as 籍贯,txtDQ as 地区,txtSfhm as 身份证号码,txtCsrq as 出生日期,cmbXb as 性别,cmbXl as 学历,txtAdress as 地址,txtPhone as 电话,txtTc as 特长,txtJsrjgx as 介绍人及关系,txtZyjl as 教育经历,txtJl as 工作经历,dtpRcrq as 入厂日期,cmbZcgz as 职称工种,txtSyq as 试用期,txtPzr as 批准人,txtBmdw as 部门单位,txtChong as 幢,txtLuo as 楼,txtSie as 舍,txtHcw as 号床位,dtpHtstartDate as 合同开始日期,dtpHtEndate as 合同结束日期 ,dtpJzzStartDate as 居住证开始日期,dtpJzzEndate as 居住证结束日期,txtZwjl as 职务异动记录,txtMark as 备注,picphoto as 员工相片,picSfz_one as 身份证,picSfz_two as 毕业证,picByz as 职业资格证,picZyzgz as 计生证,txtHyzk as 婚姻状况,txtHz as 民族,txtZzmm as 政治面貌,txtSs as 血型,txtLs as 利手 from BLACKLIST order by txtGh";
            // The adapter opens the connection itself if it is closed, and leaves it in the state
            // it found it.
            new SqlDataAdapter(selectCommand, UserData.connstr).Fill(set, "BLACKLIST");
            // Each call binds a new table that replaces the previous one.
            dGv.DataSource = set.Tables[0];
            dGv.RowHeadersVisible = false;
            dGv.DefaultCellStyle.Font = new Font("txtGh", 12f);
            // With no blank new-row line at the end, RowCount equals the number of records.
            // btnNext, the Excel loop and GhQuery rely on this.
            dGv.AllowUserToAddRows = false;
        }

        private void dGv_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Attaches the SelectionChanged handler that Load removed, so selections made once the
        /// grid has had focus refresh the fields through ViewText.
        /// </summary>
        private void dGv_Enter(object sender, EventArgs e)
        {
            dGv.SelectionChanged += new EventHandler(this.dGv_SelectionChanged);
        }

        private void dGv_SelectionChanged(object sender, EventArgs e)
        {
            ViewText();
        }

        private void dtpHtEndate_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void dtpHtstartDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void dtpJzzEndate_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void dtpJzzStartDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void dtpRcrq_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        /// <summary>
        /// Shared by the KeyPress handlers of the single-line inputs. The Enter key ('\r') moves
        /// focus to the next tab stop, going forward, stepping into nested controls and wrapping
        /// around at the end.
        /// </summary>
        private void EnterKey(KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                base.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Public entry point for other forms: selects the grid row whose first column, the key,
        /// equals strGh and shows it. Every row is compared, so with duplicate keys the last match
        /// stays selected. No match leaves the selection and the fields as they were.
        /// </summary>
        public void GhQuery(string strGh)
        {
            foreach (DataGridViewRow row in dGv.Rows)
            {
                // A DBNull key converts to an empty string here, so it can only match an empty
                // strGh.
                if (row.Cells[0].Value.ToString() == strGh)
                {
                    dGv.CurrentCell = row.Cells[0];
                    // ViewText is called directly because SelectionChanged stays detached until
                    // the grid first gets focus.
                    ViewText();
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that the handlers depend on. btnAdd, btnEdit, btnSave and btnCancle
        /// start disabled. The grid is read-only with single full-row selection, and
        /// SelectionChanged is wired here before Load removes it. The date pickers use the
        /// yyyy-MM-dd format. txtSyq starts at "0" and its Leave event goes to txtSyq_Leave_1. Each
        /// picture box's Click opens its own file dialog, whose FileOk handler loads and copies the
        /// chosen file.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmBlickList));
            this.groupBox1 = new GroupBox();
            this.btnNext = new Button();
            this.btnPreviou = new Button();
            this.btnExcel = new Button();
            this.btnCz = new Button();
            this.btnExit = new Button();
            this.btnCancle = new Button();
            this.btnSave = new Button();
            this.btnPrint = new Button();
            this.btnQuery = new Button();
            this.btnDelete = new Button();
            this.btnEdit = new Button();
            this.btnAdd = new Button();
            this.groupBoxJL = new GroupBox();
            this.label41 = new Label();
            this.txtZyjl = new TextBox();
            this.txtZzmm = new TextBox();
            this.txtSs = new ComboBox();
            this.txtLs = new ComboBox();
            this.txtHz = new TextBox();
            this.txtHyzk = new TextBox();
            this.label40 = new Label();
            this.label39 = new Label();
            this.label38 = new Label();
            this.label37 = new Label();
            this.label36 = new Label();
            this.txtSyq = new TextBox();
            this.txtCsrq = new DateTimePicker();
            this.label35 = new Label();
            this.txtHcw = new TextBox();
            this.label34 = new Label();
            this.txtSie = new TextBox();
            this.label33 = new Label();
            this.txtLuo = new TextBox();
            this.label32 = new Label();
            this.label31 = new Label();
            this.txtChong = new TextBox();
            this.label29 = new Label();
            this.dtpJzzEndate = new DateTimePicker();
            this.dtpJzzStartDate = new DateTimePicker();
            this.label30 = new Label();
            this.label28 = new Label();
            this.txtPzr = new TextBox();
            this.label27 = new Label();
            this.label26 = new Label();
            this.cmbZcgz = new ComboBox();
            this.label25 = new Label();
            this.txtPhone = new TextBox();
            this.label19 = new Label();
            this.label18 = new Label();
            this.cmbXl = new ComboBox();
            this.cmbXb = new ComboBox();
            this.label17 = new Label();
            this.label16 = new Label();
            this.txtDQ = new TextBox();
            this.label15 = new Label();
            this.txtJg = new TextBox();
            this.label14 = new Label();
            this.txtName = new TextBox();
            this.label10 = new Label();
            this.label13 = new Label();
            this.txtMark = new TextBox();
            this.txtZwjl = new TextBox();
            this.label12 = new Label();
            this.dtpHtEndate = new DateTimePicker();
            this.dtpHtstartDate = new DateTimePicker();
            this.txtBmdw = new TextBox();
            this.dtpRcrq = new DateTimePicker();
            this.txtJl = new TextBox();
            this.txtJsrjgx = new TextBox();
            this.txtTc = new TextBox();
            this.txtAdress = new TextBox();
            this.txtSfhm = new TextBox();
            this.txtGh = new TextBox();
            this.label11 = new Label();
            this.label9 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.dGv = new DataGridView();
            this.groupBoxPic = new GroupBox();
            this.btnImgeBig_five = new Button();
            this.btnImgeBig_foure = new Button();
            this.btnImgeBig_three = new Button();
            this.btnImgeBig_two = new Button();
            this.btnImgeBig_one = new Button();
            this.picZyzgz = new PictureBox();
            this.label24 = new Label();
            this.picByz = new PictureBox();
            this.label23 = new Label();
            this.picSfz_two = new PictureBox();
            this.picSfz_one = new PictureBox();
            this.label22 = new Label();
            this.label21 = new Label();
            this.label20 = new Label();
            this.picphoto = new PictureBox();
            this.statusStrip = new StatusStrip();
            this.openFileImage_pic1 = new OpenFileDialog();
            this.openFileImage_pic2 = new OpenFileDialog();
            this.openFileImage_pic3 = new OpenFileDialog();
            this.openFileImage_pic4 = new OpenFileDialog();
            this.openFileImage_pic5 = new OpenFileDialog();
            this.groupBox1.SuspendLayout();
            this.groupBoxJL.SuspendLayout();
            ((ISupportInitialize) this.dGv).BeginInit();
            this.groupBoxPic.SuspendLayout();
            ((ISupportInitialize) this.picZyzgz).BeginInit();
            ((ISupportInitialize) this.picByz).BeginInit();
            ((ISupportInitialize) this.picSfz_two).BeginInit();
            ((ISupportInitialize) this.picSfz_one).BeginInit();
            ((ISupportInitialize) this.picphoto).BeginInit();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.btnNext);
            this.groupBox1.Controls.Add(this.btnPreviou);
            this.groupBox1.Controls.Add(this.btnExcel);
            this.groupBox1.Controls.Add(this.btnCz);
            this.groupBox1.Controls.Add(this.btnExit);
            this.groupBox1.Controls.Add(this.btnCancle);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Controls.Add(this.btnPrint);
            this.groupBox1.Controls.Add(this.btnQuery);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.btnEdit);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Location = new Point(3, -6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x3f6, 0x45);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.btnNext.BackgroundImageLayout = ImageLayout.Center;
            this.btnNext.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.btnNext.ForeColor = Color.Blue;
            this.btnNext.Location = new Point(0x22a, 9);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(60, 50);
            this.btnNext.TabIndex = 0xfe;
            this.btnNext.Tag = "";
            this.btnNext.Text = "下笔";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnPreviou.BackgroundImageLayout = ImageLayout.Center;
            this.btnPreviou.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.btnPreviou.ForeColor = Color.Blue;
            this.btnPreviou.Location = new Point(0x1e1, 8);
            this.btnPreviou.Name = "btnPreviou";
            this.btnPreviou.Size = new Size(0x3e, 0x35);
            this.btnPreviou.TabIndex = 0xfd;
            this.btnPreviou.Text = "上笔";
            this.btnPreviou.UseVisualStyleBackColor = true;
            this.btnPreviou.Click += new EventHandler(this.btnPreviou_Click);
            this.btnExcel.BackgroundImageLayout = ImageLayout.Center;
            this.btnExcel.Font = new Font("宋体", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.btnExcel.ForeColor = Color.Blue;
            this.btnExcel.Location = new Point(0x2b8, 10);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new Size(60, 50);
            this.btnExcel.TabIndex = 0xfc;
            this.btnExcel.Tag = "";
            this.btnExcel.Text = "资料转出";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new EventHandler(this.btnExcel_Click);
            this.btnCz.BackgroundImageLayout = ImageLayout.Center;
            this.btnCz.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.btnCz.ForeColor = Color.Red;
            this.btnCz.Location = new Point(0x271, 10);
            this.btnCz.Name = "btnCz";
            this.btnCz.Size = new Size(60, 50);
            this.btnCz.TabIndex = 0xfb;
            this.btnCz.Text = "调回";
            this.btnCz.UseVisualStyleBackColor = true;
            this.btnCz.Click += new EventHandler(this.btnCz_Click);
            this.btnExit.BackgroundImageLayout = ImageLayout.Center;
            this.btnExit.Image = global::HrManager.Properties.Resources.exit1;
            this.btnExit.Location = new Point(0x2fa, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(60, 0x35);
            this.btnExit.TabIndex = 250;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.btnCancle.BackgroundImageLayout = ImageLayout.Center;
            this.btnCancle.Enabled = false;
            this.btnCancle.Image = global::HrManager.Properties.Resources.cancle;
            this.btnCancle.Location = new Point(0x19d, 8);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new Size(60, 0x35);
            this.btnCancle.TabIndex = 0xf9;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new EventHandler(this.btnCancle_Click);
            this.btnSave.BackgroundImageLayout = ImageLayout.Center;
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::HrManager.Properties.Resources.save;
            this.btnSave.Location = new Point(0x159, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(60, 0x35);
            this.btnSave.TabIndex = 0x1f;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnPrint.BackgroundImageLayout = ImageLayout.Center;
            this.btnPrint.Image = global::HrManager.Properties.Resources.print;
            this.btnPrint.Location = new Point(0x115, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(60, 0x35);
            this.btnPrint.TabIndex = 0xf7;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnQuery.BackgroundImageLayout = ImageLayout.Center;
            this.btnQuery.Image = global::HrManager.Properties.Resources.query;
            this.btnQuery.Location = new Point(0xd1, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(60, 0x35);
            this.btnQuery.TabIndex = 0xf6;
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.btnDelete.BackgroundImageLayout = ImageLayout.Center;
            this.btnDelete.Image = global::HrManager.Properties.Resources.delete;
            this.btnDelete.Location = new Point(0x8d, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(60, 0x35);
            this.btnDelete.TabIndex = 0xf5;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnEdit.BackgroundImageLayout = ImageLayout.Center;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = global::HrManager.Properties.Resources.edit;
            this.btnEdit.Location = new Point(0x49, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(60, 0x35);
            this.btnEdit.TabIndex = 0xf4;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnAdd.BackgroundImageLayout = ImageLayout.Center;
            this.btnAdd.Enabled = false;
            this.btnAdd.Image = global::HrManager.Properties.Resources.Add;
            this.btnAdd.Location = new Point(5, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(60, 0x35);
            this.btnAdd.TabIndex = 0xf3;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.groupBoxJL.Controls.Add(this.label41);
            this.groupBoxJL.Controls.Add(this.txtZyjl);
            this.groupBoxJL.Controls.Add(this.txtZzmm);
            this.groupBoxJL.Controls.Add(this.txtSs);
            this.groupBoxJL.Controls.Add(this.txtLs);
            this.groupBoxJL.Controls.Add(this.txtHz);
            this.groupBoxJL.Controls.Add(this.txtHyzk);
            this.groupBoxJL.Controls.Add(this.label40);
            this.groupBoxJL.Controls.Add(this.label39);
            this.groupBoxJL.Controls.Add(this.label38);
            this.groupBoxJL.Controls.Add(this.label37);
            this.groupBoxJL.Controls.Add(this.label36);
            this.groupBoxJL.Controls.Add(this.txtSyq);
            this.groupBoxJL.Controls.Add(this.txtCsrq);
            this.groupBoxJL.Controls.Add(this.label35);
            this.groupBoxJL.Controls.Add(this.txtHcw);
            this.groupBoxJL.Controls.Add(this.label34);
            this.groupBoxJL.Controls.Add(this.txtSie);
            this.groupBoxJL.Controls.Add(this.label33);
            this.groupBoxJL.Controls.Add(this.txtLuo);
            this.groupBoxJL.Controls.Add(this.label32);
            this.groupBoxJL.Controls.Add(this.label31);
            this.groupBoxJL.Controls.Add(this.txtChong);
            this.groupBoxJL.Controls.Add(this.label29);
            this.groupBoxJL.Controls.Add(this.dtpJzzEndate);
            this.groupBoxJL.Controls.Add(this.dtpJzzStartDate);
            this.groupBoxJL.Controls.Add(this.label30);
            this.groupBoxJL.Controls.Add(this.label28);
            this.groupBoxJL.Controls.Add(this.txtPzr);
            this.groupBoxJL.Controls.Add(this.label27);
            this.groupBoxJL.Controls.Add(this.label26);
            this.groupBoxJL.Controls.Add(this.cmbZcgz);
            this.groupBoxJL.Controls.Add(this.label25);
            this.groupBoxJL.Controls.Add(this.txtPhone);
            this.groupBoxJL.Controls.Add(this.label19);
            this.groupBoxJL.Controls.Add(this.label18);
            this.groupBoxJL.Controls.Add(this.cmbXl);
            this.groupBoxJL.Controls.Add(this.cmbXb);
            this.groupBoxJL.Controls.Add(this.label17);
            this.groupBoxJL.Controls.Add(this.label16);
            this.groupBoxJL.Controls.Add(this.txtDQ);
            this.groupBoxJL.Controls.Add(this.label15);
            this.groupBoxJL.Controls.Add(this.txtJg);
            this.groupBoxJL.Controls.Add(this.label14);
            this.groupBoxJL.Controls.Add(this.txtName);
            this.groupBoxJL.Controls.Add(this.label10);
            this.groupBoxJL.Controls.Add(this.label13);
            this.groupBoxJL.Controls.Add(this.txtMark);
            this.groupBoxJL.Controls.Add(this.txtZwjl);
            this.groupBoxJL.Controls.Add(this.label12);
            this.groupBoxJL.Controls.Add(this.dtpHtEndate);
            this.groupBoxJL.Controls.Add(this.dtpHtstartDate);
            this.groupBoxJL.Controls.Add(this.txtBmdw);
            this.groupBoxJL.Controls.Add(this.dtpRcrq);
            this.groupBoxJL.Controls.Add(this.txtJl);
            this.groupBoxJL.Controls.Add(this.txtJsrjgx);
            this.groupBoxJL.Controls.Add(this.txtTc);
            this.groupBoxJL.Controls.Add(this.txtAdress);
            this.groupBoxJL.Controls.Add(this.txtSfhm);
            this.groupBoxJL.Controls.Add(this.txtGh);
            this.groupBoxJL.Controls.Add(this.label11);
            this.groupBoxJL.Controls.Add(this.label9);
            this.groupBoxJL.Controls.Add(this.label8);
            this.groupBoxJL.Controls.Add(this.label7);
            this.groupBoxJL.Controls.Add(this.label6);
            this.groupBoxJL.Controls.Add(this.label5);
            this.groupBoxJL.Controls.Add(this.label4);
            this.groupBoxJL.Controls.Add(this.label3);
            this.groupBoxJL.Controls.Add(this.label2);
            this.groupBoxJL.Controls.Add(this.label1);
            this.groupBoxJL.Location = new Point(0xcf, 0x3e);
            this.groupBoxJL.Name = "groupBoxJL";
            this.groupBoxJL.Size = new Size(0x288, 600);
            this.groupBoxJL.TabIndex = 1;
            this.groupBoxJL.TabStop = false;
            this.label41.AutoSize = true;
            this.label41.Location = new Point(0x1a, 0xb0);
            this.label41.Name = "label41";
            this.label41.Size = new Size(0x35, 12);
            this.label41.TabIndex = 0x42;
            this.label41.Text = "教育经历";
            this.txtZyjl.Location = new Point(0x54, 0xae);
            this.txtZyjl.Multiline = true;
            this.txtZyjl.Name = "txtZyjl";
            this.txtZyjl.ScrollBars = ScrollBars.Vertical;
            this.txtZyjl.Size = new Size(0x22b, 0x53);
            this.txtZyjl.TabIndex = 0x41;
            this.txtZzmm.Location = new Point(0x161, 0x42);
            this.txtZzmm.Name = "txtZzmm";
            this.txtZzmm.Size = new Size(0x67, 0x15);
            this.txtZzmm.TabIndex = 0x16;
            this.txtZzmm.KeyPress += new KeyPressEventHandler(this.txtZzmm_KeyPress);
            this.txtSs.FormattingEnabled = true;
            this.txtSs.ItemHeight = 12;
            this.txtSs.Items.AddRange(new object[] { "A型", "B型", "AB型", "O型", "其它" });
            this.txtSs.Location = new Point(0x1f1, 0x43);
            this.txtSs.Name = "txtSs";
            this.txtSs.Size = new Size(0x33, 20);
            this.txtSs.TabIndex = 0x17;
            this.txtSs.KeyPress += new KeyPressEventHandler(this.txtSs_KeyPress);
            this.txtLs.FormattingEnabled = true;
            this.txtLs.ItemHeight = 12;
            this.txtLs.Items.AddRange(new object[] { "左手", "右手" });
            this.txtLs.Location = new Point(0x24c, 0x44);
            this.txtLs.Name = "txtLs";
            this.txtLs.Size = new Size(0x33, 20);
            this.txtLs.TabIndex = 0x18;
            this.txtLs.KeyPress += new KeyPressEventHandler(this.txtLs_KeyPress);
            this.txtHz.Location = new Point(0xd6, 0x42);
            this.txtHz.Name = "txtHz";
            this.txtHz.Size = new Size(0x4f, 0x15);
            this.txtHz.TabIndex = 0x15;
            this.txtHz.KeyPress += new KeyPressEventHandler(this.txtHz_KeyPress);
            this.txtHyzk.Location = new Point(0x53, 0x42);
            this.txtHyzk.Name = "txtHyzk";
            this.txtHyzk.Size = new Size(90, 0x15);
            this.txtHyzk.TabIndex = 20;
            this.txtHyzk.KeyPress += new KeyPressEventHandler(this.txtHyzk_KeyPress);
            this.label40.AutoSize = true;
            this.label40.Location = new Point(0x229, 0x47);
            this.label40.Name = "label40";
            this.label40.Size = new Size(0x1d, 12);
            this.label40.TabIndex = 0x40;
            this.label40.Text = "利手";
            this.label39.AutoSize = true;
            this.label39.Location = new Point(0x1cd, 0x47);
            this.label39.Name = "label39";
            this.label39.Size = new Size(0x1d, 12);
            this.label39.TabIndex = 0x3f;
            this.label39.Text = "血型";
            this.label38.AutoSize = true;
            this.label38.Location = new Point(0x128, 70);
            this.label38.Name = "label38";
            this.label38.Size = new Size(0x35, 12);
            this.label38.TabIndex = 0x3e;
            this.label38.Text = "政治面貌";
            this.label37.AutoSize = true;
            this.label37.Location = new Point(0xb5, 70);
            this.label37.Name = "label37";
            this.label37.Size = new Size(0x1d, 12);
            this.label37.TabIndex = 0x3d;
            this.label37.Text = "汉族";
            this.label36.AutoSize = true;
            this.label36.Location = new Point(0x18, 0x47);
            this.label36.Name = "label36";
            this.label36.Size = new Size(0x35, 12);
            this.label36.TabIndex = 60;
            this.label36.Text = "婚姻状况";
            this.txtSyq.Location = new Point(0x170, 0x15f);
            this.txtSyq.Name = "txtSyq";
            this.txtSyq.Size = new Size(0x22, 0x15);
            this.txtSyq.TabIndex = 0x20;
            this.txtSyq.Text = "0";
            this.txtSyq.TextAlign = HorizontalAlignment.Center;
            this.txtSyq.Leave += new EventHandler(this.txtSyq_Leave_1);
            this.txtCsrq.CalendarMonthBackground = Color.White;
            this.txtCsrq.CalendarTitleForeColor = Color.PowderBlue;
            this.txtCsrq.CustomFormat = "yyyy-MM-dd";
            this.txtCsrq.Format = DateTimePickerFormat.Custom;
            this.txtCsrq.Location = new Point(0x15f, 0x27);
            this.txtCsrq.Name = "txtCsrq";
            this.txtCsrq.Size = new Size(0x6b, 0x15);
            this.txtCsrq.TabIndex = 0x11;
            this.txtCsrq.KeyPress += new KeyPressEventHandler(this.txtCsrq_KeyPress);
            this.label35.AutoSize = true;
            this.label35.Location = new Point(0x24b, 0x17c);
            this.label35.Name = "label35";
            this.label35.Size = new Size(0x29, 12);
            this.label35.TabIndex = 0x3b;
            this.label35.Text = "号床位";
            this.txtHcw.Location = new Point(0x220, 0x179);
            this.txtHcw.Name = "txtHcw";
            this.txtHcw.Size = new Size(0x22, 0x15);
            this.txtHcw.TabIndex = 0x26;
            this.txtHcw.KeyPress += new KeyPressEventHandler(this.txtHcw_KeyPress);
            this.label34.AutoSize = true;
            this.label34.Location = new Point(0x20b, 0x17d);
            this.label34.Name = "label34";
            this.label34.Size = new Size(0x11, 12);
            this.label34.TabIndex = 0x39;
            this.label34.Text = "舍";
            this.txtSie.Location = new Point(0x1e5, 0x179);
            this.txtSie.Name = "txtSie";
            this.txtSie.Size = new Size(0x22, 0x15);
            this.txtSie.TabIndex = 0x25;
            this.txtSie.KeyPress += new KeyPressEventHandler(this.txtSie_KeyPress);
            this.label33.AutoSize = true;
            this.label33.Location = new Point(0x1d0, 0x17e);
            this.label33.Name = "label33";
            this.label33.Size = new Size(0x11, 12);
            this.label33.TabIndex = 0x37;
            this.label33.Text = "楼";
            this.txtLuo.Location = new Point(0x1a8, 0x179);
            this.txtLuo.Name = "txtLuo";
            this.txtLuo.Size = new Size(0x22, 0x15);
            this.txtLuo.TabIndex = 0x24;
            this.txtLuo.KeyPress += new KeyPressEventHandler(this.txtLuo_KeyPress);
            this.label32.AutoSize = true;
            this.label32.Location = new Point(0x194, 0x17e);
            this.label32.Name = "label32";
            this.label32.Size = new Size(0x11, 12);
            this.label32.TabIndex = 0x35;
            this.label32.Text = "幢";
            this.label31.AutoSize = true;
            this.label31.Location = new Point(0x13a, 0x17e);
            this.label31.Name = "label31";
            this.label31.Size = new Size(0x35, 12);
            this.label31.TabIndex = 0x34;
            this.label31.Text = "宿舍床位";
            this.txtChong.Location = new Point(0x170, 0x179);
            this.txtChong.Name = "txtChong";
            this.txtChong.Size = new Size(0x22, 0x15);
            this.txtChong.TabIndex = 0x23;
            this.txtChong.KeyPress += new KeyPressEventHandler(this.txtChong_KeyPress);
            this.label29.AutoSize = true;
            this.label29.Location = new Point(0x1d8, 0x196);
            this.label29.Name = "label29";
            this.label29.Size = new Size(0x11, 12);
            this.label29.TabIndex = 50;
            this.label29.Text = "至";
            this.dtpJzzEndate.CustomFormat = "yyyy-MM-dd";
            this.dtpJzzEndate.Format = DateTimePickerFormat.Custom;
            this.dtpJzzEndate.Location = new Point(0x1f0, 0x193);
            this.dtpJzzEndate.Name = "dtpJzzEndate";
            this.dtpJzzEndate.Size = new Size(0x8d, 0x15);
            this.dtpJzzEndate.TabIndex = 0x2a;
            this.dtpJzzEndate.KeyPress += new KeyPressEventHandler(this.dtpJzzEndate_KeyPress);
            this.dtpJzzStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpJzzStartDate.Format = DateTimePickerFormat.Custom;
            this.dtpJzzStartDate.Location = new Point(0x171, 0x193);
            this.dtpJzzStartDate.Name = "dtpJzzStartDate";
            this.dtpJzzStartDate.Size = new Size(0x5f, 0x15);
            this.dtpJzzStartDate.TabIndex = 0x29;
            this.dtpJzzStartDate.KeyPress += new KeyPressEventHandler(this.dtpJzzStartDate_KeyPress);
            this.label30.AutoSize = true;
            this.label30.Location = new Point(0x131, 0x198);
            this.label30.Name = "label30";
            this.label30.Size = new Size(0x41, 12);
            this.label30.TabIndex = 0x2f;
            this.label30.Text = "居隹证期限";
            this.label28.AutoSize = true;
            this.label28.Location = new Point(0x1c6, 0x163);
            this.label28.Name = "label28";
            this.label28.Size = new Size(0x29, 12);
            this.label28.TabIndex = 0x2e;
            this.label28.Text = "批准人";
            this.txtPzr.Location = new Point(0x1f0, 0x15f);
            this.txtPzr.Name = "txtPzr";
            this.txtPzr.Size = new Size(0x8e, 0x15);
            this.txtPzr.TabIndex = 0x21;
            this.txtPzr.KeyPress += new KeyPressEventHandler(this.txtPzr_KeyPress);
            this.label27.AutoSize = true;
            this.label27.Location = new Point(0x193, 0x164);
            this.label27.Name = "label27";
            this.label27.Size = new Size(0x1d, 12);
            this.label27.TabIndex = 0x2c;
            this.label27.Text = "个月";
            this.label26.AutoSize = true;
            this.label26.Location = new Point(0x144, 0x164);
            this.label26.Name = "label26";
            this.label26.Size = new Size(0x29, 12);
            this.label26.TabIndex = 0x2a;
            this.label26.Text = "试用期";
            this.cmbZcgz.FormattingEnabled = true;
            this.cmbZcgz.Location = new Point(0xe5, 0x161);
            this.cmbZcgz.Name = "cmbZcgz";
            this.cmbZcgz.Size = new Size(80, 20);
            this.cmbZcgz.TabIndex = 0x1f;
            this.cmbZcgz.KeyPress += new KeyPressEventHandler(this.cmbZcgz_KeyPress);
            this.label25.AutoSize = true;
            this.label25.Location = new Point(0xac, 0x165);
            this.label25.Name = "label25";
            this.label25.Size = new Size(0x35, 12);
            this.label25.TabIndex = 40;
            this.label25.Text = "职称工种";
            this.txtPhone.Location = new Point(0x1f1, 0x5e);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new Size(0x8d, 0x15);
            this.txtPhone.TabIndex = 0x1a;
            this.txtPhone.KeyPress += new KeyPressEventHandler(this.txtPhone_KeyPress);
            this.label19.AutoSize = true;
            this.label19.Location = new Point(0x1cd, 0x62);
            this.label19.Name = "label19";
            this.label19.Size = new Size(0x29, 12);
            this.label19.TabIndex = 0x26;
            this.label19.Text = "电话：";
            this.label18.AutoSize = true;
            this.label18.Location = new Point(0x229, 0x2c);
            this.label18.Name = "label18";
            this.label18.Size = new Size(0x1d, 12);
            this.label18.TabIndex = 0x25;
            this.label18.Text = "学历";
            this.cmbXl.FormattingEnabled = true;
            this.cmbXl.ItemHeight = 12;
            this.cmbXl.Items.AddRange(new object[] { "小学", "初中", "高中", "大专", "本科", "研究生", "博士生" });
            this.cmbXl.Location = new Point(0x24d, 40);
            this.cmbXl.Name = "cmbXl";
            this.cmbXl.Size = new Size(0x33, 20);
            this.cmbXl.TabIndex = 0x13;
            this.cmbXl.KeyPress += new KeyPressEventHandler(this.cmbXl_KeyPress);
            this.cmbXb.FormattingEnabled = true;
            this.cmbXb.ItemHeight = 12;
            this.cmbXb.Items.AddRange(new object[] { "男", "女" });
            this.cmbXb.Location = new Point(0x1f1, 40);
            this.cmbXb.Name = "cmbXb";
            this.cmbXb.Size = new Size(0x33, 20);
            this.cmbXb.TabIndex = 0x12;
            this.cmbXb.KeyPress += new KeyPressEventHandler(this.cmbXb_KeyPress);
            this.label17.AutoSize = true;
            this.label17.Location = new Point(0x1ce, 0x2c);
            this.label17.Name = "label17";
            this.label17.Size = new Size(0x1d, 12);
            this.label17.TabIndex = 0x22;
            this.label17.Text = "性别";
            this.label16.AutoSize = true;
            this.label16.Location = new Point(0x126, 0x2c);
            this.label16.Name = "label16";
            this.label16.Size = new Size(0x35, 12);
            this.label16.TabIndex = 0x21;
            this.label16.Text = "出生日期";
            this.txtDQ.ForeColor = SystemColors.Highlight;
            this.txtDQ.Location = new Point(0x1f0, 13);
            this.txtDQ.Name = "txtDQ";
            this.txtDQ.Size = new Size(0x8d, 0x15);
            this.txtDQ.TabIndex = 15;
            this.txtDQ.KeyPress += new KeyPressEventHandler(this.txtDQ_KeyPress);
            this.label15.AutoSize = true;
            this.label15.Location = new Point(0x1cd, 0x11);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x1d, 12);
            this.label15.TabIndex = 30;
            this.label15.Text = "地址";
            this.txtJg.ForeColor = SystemColors.Highlight;
            this.txtJg.Location = new Point(0x15f, 13);
            this.txtJg.Name = "txtJg";
            this.txtJg.Size = new Size(0x6a, 0x15);
            this.txtJg.TabIndex = 14;
            this.txtJg.KeyPress += new KeyPressEventHandler(this.txtJg_KeyPress);
            this.label14.AutoSize = true;
            this.label14.Location = new Point(0x13d, 0x12);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x1d, 12);
            this.label14.TabIndex = 0x1c;
            this.label14.Text = "籍贯";
            this.txtName.ForeColor = SystemColors.Highlight;
            this.txtName.Location = new Point(0xd5, 15);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(0x51, 0x15);
            this.txtName.TabIndex = 13;
            this.txtName.KeyPress += new KeyPressEventHandler(this.txtName_KeyPress);
            this.label10.AutoSize = true;
            this.label10.Location = new Point(0xb5, 0x12);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x1d, 12);
            this.label10.TabIndex = 0x1a;
            this.label10.Text = "姓名";
            this.label13.AutoSize = true;
            this.label13.Location = new Point(2, 0x1ab);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x4d, 12);
            this.label13.TabIndex = 0x19;
            this.label13.Text = "职务异动记录";
            this.txtMark.Location = new Point(0x54, 0x204);
            this.txtMark.Multiline = true;
            this.txtMark.Name = "txtMark";
            this.txtMark.ScrollBars = ScrollBars.Vertical;
            this.txtMark.Size = new Size(0x227, 0x4b);
            this.txtMark.TabIndex = 0x2c;
            this.txtZwjl.Location = new Point(0x54, 0x1b1);
            this.txtZwjl.Multiline = true;
            this.txtZwjl.Name = "txtZwjl";
            this.txtZwjl.ScrollBars = ScrollBars.Vertical;
            this.txtZwjl.Size = new Size(0x229, 0x4d);
            this.txtZwjl.TabIndex = 0x2b;
            this.label12.AutoSize = true;
            this.label12.Location = new Point(0xac, 0x197);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x11, 12);
            this.label12.TabIndex = 0x16;
            this.label12.Text = "至";
            this.dtpHtEndate.CustomFormat = "yyyy-MM-dd";
            this.dtpHtEndate.Format = DateTimePickerFormat.Custom;
            this.dtpHtEndate.Location = new Point(0xc1, 0x193);
            this.dtpHtEndate.Name = "dtpHtEndate";
            this.dtpHtEndate.Size = new Size(0x5f, 0x15);
            this.dtpHtEndate.TabIndex = 40;
            this.dtpHtEndate.KeyPress += new KeyPressEventHandler(this.dtpHtEndate_KeyPress);
            this.dtpHtstartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpHtstartDate.Format = DateTimePickerFormat.Custom;
            this.dtpHtstartDate.Location = new Point(0x54, 0x193);
            this.dtpHtstartDate.Name = "dtpHtstartDate";
            this.dtpHtstartDate.Size = new Size(0x53, 0x15);
            this.dtpHtstartDate.TabIndex = 0x27;
            this.dtpHtstartDate.KeyPress += new KeyPressEventHandler(this.dtpHtstartDate_KeyPress);
            this.txtBmdw.Location = new Point(0x54, 0x17a);
            this.txtBmdw.Name = "txtBmdw";
            this.txtBmdw.Size = new Size(0x51, 0x15);
            this.txtBmdw.TabIndex = 0x22;
            this.txtBmdw.KeyPress += new KeyPressEventHandler(this.txtBmdw_KeyPress);
            this.dtpRcrq.CustomFormat = "yyyy-MM-dd";
            this.dtpRcrq.Format = DateTimePickerFormat.Custom;
            this.dtpRcrq.Location = new Point(0x54, 0x160);
            this.dtpRcrq.Name = "dtpRcrq";
            this.dtpRcrq.Size = new Size(0x51, 0x15);
            this.dtpRcrq.TabIndex = 30;
            this.dtpRcrq.KeyPress += new KeyPressEventHandler(this.dtpRcrq_KeyPress);
            this.txtJl.Location = new Point(0x54, 0x107);
            this.txtJl.Multiline = true;
            this.txtJl.Name = "txtJl";
            this.txtJl.ScrollBars = ScrollBars.Vertical;
            this.txtJl.Size = new Size(0x22b, 0x53);
            this.txtJl.TabIndex = 0x1d;
            this.txtJsrjgx.Location = new Point(0x54, 0x92);
            this.txtJsrjgx.Name = "txtJsrjgx";
            this.txtJsrjgx.Size = new Size(0x22c, 0x15);
            this.txtJsrjgx.TabIndex = 0x1c;
            this.txtJsrjgx.KeyPress += new KeyPressEventHandler(this.txtJsrjgx_KeyPress);
            this.txtTc.Location = new Point(0x53, 0x78);
            this.txtTc.Name = "txtTc";
            this.txtTc.Size = new Size(0x22c, 0x15);
            this.txtTc.TabIndex = 0x1b;
            this.txtTc.KeyPress += new KeyPressEventHandler(this.txtTc_KeyPress);
            this.txtAdress.Location = new Point(0x53, 0x5d);
            this.txtAdress.Name = "txtAdress";
            this.txtAdress.Size = new Size(0x177, 0x15);
            this.txtAdress.TabIndex = 0x19;
            this.txtAdress.KeyPress += new KeyPressEventHandler(this.txtAdress_KeyPress);
            this.txtAdress.TextChanged += new EventHandler(this.txtAdress_TextChanged);
            this.txtSfhm.Location = new Point(0x53, 40);
            this.txtSfhm.Name = "txtSfhm";
            this.txtSfhm.Size = new Size(0xb2, 0x15);
            this.txtSfhm.TabIndex = 0x10;
            this.txtSfhm.KeyPress += new KeyPressEventHandler(this.txtSfhm_KeyPress);
            this.txtGh.Location = new Point(0x54, 14);
            this.txtGh.Name = "txtGh";
            this.txtGh.Size = new Size(90, 0x15);
            this.txtGh.TabIndex = 12;
            this.txtGh.KeyPress += new KeyPressEventHandler(this.txtGh_KeyPress);
            this.label11.AutoSize = true;
            this.label11.Location = new Point(0x30, 0x201);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x1d, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = "备注";
            this.label9.AutoSize = true;
            this.label9.Location = new Point(0x18, 0x199);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x35, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "合同期限";
            this.label8.AutoSize = true;
            this.label8.Location = new Point(0x18, 0x17d);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x35, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "部门单位";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0x18, 0x163);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x35, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "入厂日期";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0x1a, 0x108);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x35, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "工作经历";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(2, 0x97);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x4d, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "介绍人及关系";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x30, 0x7d);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x1d, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "特长";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(13, 0x61);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x41, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "现居隹地址";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 0x2d);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x41, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "身份证号码";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x30, 0x13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x1d, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "工号";
            this.dGv.AllowUserToAddRows = false;
            this.dGv.AllowUserToResizeColumns = false;
            this.dGv.AllowUserToResizeRows = false;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dGv.ColumnHeadersDefaultCellStyle = style;
            this.dGv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dGv.DefaultCellStyle = style2;
            this.dGv.Location = new Point(9, 0x44);
            this.dGv.MultiSelect = false;
            this.dGv.Name = "dGv";
            this.dGv.ReadOnly = true;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dGv.RowHeadersDefaultCellStyle = style3;
            this.dGv.RowTemplate.Height = 0x17;
            this.dGv.ScrollBars = ScrollBars.Vertical;
            this.dGv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dGv.Size = new Size(0xbf, 0x25f);
            this.dGv.TabIndex = 2;
            this.dGv.Enter += new EventHandler(this.dGv_Enter);
            this.dGv.SelectionChanged += new EventHandler(this.dGv_SelectionChanged);
            this.groupBoxPic.Controls.Add(this.btnImgeBig_five);
            this.groupBoxPic.Controls.Add(this.btnImgeBig_foure);
            this.groupBoxPic.Controls.Add(this.btnImgeBig_three);
            this.groupBoxPic.Controls.Add(this.btnImgeBig_two);
            this.groupBoxPic.Controls.Add(this.btnImgeBig_one);
            this.groupBoxPic.Controls.Add(this.picZyzgz);
            this.groupBoxPic.Controls.Add(this.label24);
            this.groupBoxPic.Controls.Add(this.picByz);
            this.groupBoxPic.Controls.Add(this.label23);
            this.groupBoxPic.Controls.Add(this.picSfz_two);
            this.groupBoxPic.Controls.Add(this.picSfz_one);
            this.groupBoxPic.Controls.Add(this.label22);
            this.groupBoxPic.Controls.Add(this.label21);
            this.groupBoxPic.Controls.Add(this.label20);
            this.groupBoxPic.Controls.Add(this.picphoto);
            this.groupBoxPic.Location = new Point(0x35b, 0x39);
            this.groupBoxPic.Name = "groupBoxPic";
            this.groupBoxPic.Size = new Size(0x9d, 0x25d);
            this.groupBoxPic.TabIndex = 4;
            this.groupBoxPic.TabStop = false;
            this.btnImgeBig_five.Cursor = Cursors.Hand;
            this.btnImgeBig_five.Image = (Image) resources.GetObject("btnImgeBig_five.Image");
            this.btnImgeBig_five.Location = new Point(0x83, 0x1eb);
            this.btnImgeBig_five.Name = "btnImgeBig_five";
            this.btnImgeBig_five.Size = new Size(0x15, 0x12);
            this.btnImgeBig_five.TabIndex = 0x40;
            this.btnImgeBig_five.UseVisualStyleBackColor = true;
            this.btnImgeBig_five.Click += new EventHandler(this.btnImgeBig_five_Click_1);
            this.btnImgeBig_foure.Cursor = Cursors.Hand;
            this.btnImgeBig_foure.Image = (Image) resources.GetObject("btnImgeBig_foure.Image");
            this.btnImgeBig_foure.Location = new Point(0x83, 0x176);
            this.btnImgeBig_foure.Name = "btnImgeBig_foure";
            this.btnImgeBig_foure.Size = new Size(0x15, 0x12);
            this.btnImgeBig_foure.TabIndex = 0x3f;
            this.btnImgeBig_foure.UseVisualStyleBackColor = true;
            this.btnImgeBig_foure.Click += new EventHandler(this.btnImgeBig_four_Click);
            this.btnImgeBig_three.Cursor = Cursors.Hand;
            this.btnImgeBig_three.Image = (Image) resources.GetObject("btnImgeBig_three.Image");
            this.btnImgeBig_three.Location = new Point(0x81, 0x106);
            this.btnImgeBig_three.Name = "btnImgeBig_three";
            this.btnImgeBig_three.Size = new Size(0x15, 0x12);
            this.btnImgeBig_three.TabIndex = 0x3e;
            this.btnImgeBig_three.UseVisualStyleBackColor = true;
            this.btnImgeBig_three.Click += new EventHandler(this.btnImgeBig_three_Click);
            this.btnImgeBig_two.Cursor = Cursors.Hand;
            this.btnImgeBig_two.Image = (Image) resources.GetObject("btnImgeBig_two.Image");
            this.btnImgeBig_two.Location = new Point(0x83, 0x95);
            this.btnImgeBig_two.Name = "btnImgeBig_two";
            this.btnImgeBig_two.Size = new Size(0x15, 0x12);
            this.btnImgeBig_two.TabIndex = 0x3d;
            this.btnImgeBig_two.UseVisualStyleBackColor = true;
            this.btnImgeBig_two.Click += new EventHandler(this.btnImgeBig_two_Click);
            this.btnImgeBig_one.Cursor = Cursors.Hand;
            this.btnImgeBig_one.Image = (Image) resources.GetObject("btnImgeBig_one.Image");
            this.btnImgeBig_one.Location = new Point(0x81, 9);
            this.btnImgeBig_one.Name = "btnImgeBig_one";
            this.btnImgeBig_one.Size = new Size(0x15, 0x12);
            this.btnImgeBig_one.TabIndex = 0x3c;
            this.btnImgeBig_one.UseVisualStyleBackColor = true;
            this.btnImgeBig_one.Click += new EventHandler(this.btnImgeBig_one_Click);
            this.picZyzgz.BackColor = Color.LightBlue;
            this.picZyzgz.BorderStyle = BorderStyle.FixedSingle;
            this.picZyzgz.Location = new Point(1, 0x201);
            this.picZyzgz.Name = "picZyzgz";
            this.picZyzgz.Size = new Size(0x9a, 0x58);
            this.picZyzgz.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picZyzgz.TabIndex = 0x3b;
            this.picZyzgz.TabStop = false;
            this.picZyzgz.Click += new EventHandler(this.picZyzgz_Click);
            this.label24.AutoSize = true;
            this.label24.Location = new Point(0x39, 0x1ee);
            this.label24.Name = "label24";
            this.label24.Size = new Size(0x29, 12);
            this.label24.TabIndex = 0x3a;
            this.label24.Text = "计生证";
            this.picByz.BackColor = Color.LightBlue;
            this.picByz.BorderStyle = BorderStyle.FixedSingle;
            this.picByz.Location = new Point(-1, 0x18b);
            this.picByz.Name = "picByz";
            this.picByz.Size = new Size(0x9c, 90);
            this.picByz.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picByz.TabIndex = 0x39;
            this.picByz.TabStop = false;
            this.picByz.Click += new EventHandler(this.picByz_Click);
            this.label23.AutoSize = true;
            this.label23.Location = new Point(0x2d, 0x17a);
            this.label23.Name = "label23";
            this.label23.Size = new Size(0x41, 12);
            this.label23.TabIndex = 0x38;
            this.label23.Text = "职业资格证";
            this.picSfz_two.BackColor = Color.LightBlue;
            this.picSfz_two.BorderStyle = BorderStyle.FixedSingle;
            this.picSfz_two.Location = new Point(0, 0x11a);
            this.picSfz_two.Name = "picSfz_two";
            this.picSfz_two.Size = new Size(0x99, 0x59);
            this.picSfz_two.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picSfz_two.TabIndex = 0x37;
            this.picSfz_two.TabStop = false;
            this.picSfz_two.Click += new EventHandler(this.picSfz_two_Click);
            this.picSfz_one.BackColor = Color.LightBlue;
            this.picSfz_one.BorderStyle = BorderStyle.FixedSingle;
            this.picSfz_one.Location = new Point(0, 0xa7);
            this.picSfz_one.Name = "picSfz_one";
            this.picSfz_one.Size = new Size(0x98, 0x5b);
            this.picSfz_one.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picSfz_one.TabIndex = 0x36;
            this.picSfz_one.TabStop = false;
            this.picSfz_one.Click += new EventHandler(this.picSfz_one_Click);
            this.label22.AutoSize = true;
            this.label22.Location = new Point(0x39, 0x10a);
            this.label22.Name = "label22";
            this.label22.Size = new Size(0x29, 12);
            this.label22.TabIndex = 0x35;
            this.label22.Text = "毕业证";
            this.label21.AutoSize = true;
            this.label21.Location = new Point(0x2b, 0x98);
            this.label21.Name = "label21";
            this.label21.Size = new Size(0x29, 12);
            this.label21.TabIndex = 0x34;
            this.label21.Text = "身份证";
            this.label20.AutoSize = true;
            this.label20.Location = new Point(0x33, 11);
            this.label20.Name = "label20";
            this.label20.Size = new Size(0x35, 12);
            this.label20.TabIndex = 0x33;
            this.label20.Text = "员工相片";
            this.picphoto.BackColor = Color.LightBlue;
            this.picphoto.BorderStyle = BorderStyle.FixedSingle;
            this.picphoto.ImageLocation = "";
            this.picphoto.Location = new Point(0x1c, 0x19);
            this.picphoto.Name = "picphoto";
            this.picphoto.Size = new Size(0x61, 0x7a);
            this.picphoto.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picphoto.TabIndex = 50;
            this.picphoto.TabStop = false;
            this.picphoto.Click += new EventHandler(this.picphoto_Click);
            this.statusStrip.Location = new Point(0, 0x28e);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(0x3f6, 0x16);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip1";
            this.openFileImage_pic1.FileName = "openFileImage_pic1";
            this.openFileImage_pic1.FileOk += new CancelEventHandler(this.openFileImage_FileOk1);
            this.openFileImage_pic2.FileName = "openFileImage_pic2";
            this.openFileImage_pic2.FileOk += new CancelEventHandler(this.openFileImage_FileOk2);
            this.openFileImage_pic3.FileName = "openFileImage_pic3";
            this.openFileImage_pic3.FileOk += new CancelEventHandler(this.openFileImage_FileOk3);
            this.openFileImage_pic4.FileName = "openFileImage_pic4";
            this.openFileImage_pic4.FileOk += new CancelEventHandler(this.openFileImage_FileOk4);
            this.openFileImage_pic5.FileName = "openFileImage_pic5";
            this.openFileImage_pic5.FileOk += new CancelEventHandler(this.openFileImage_FileOk5);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3f6, 0x2a4);
            base.Controls.Add(this.groupBoxPic);
            base.Controls.Add(this.statusStrip);
            base.Controls.Add(this.dGv);
            base.Controls.Add(this.groupBoxJL);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "FrmBlickList";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "黑名单人员查询";
            base.FormClosing += new FormClosingEventHandler(this.FrmBlickList_FormClosing);
            base.Load += new EventHandler(this.FrmBlickList_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBoxJL.ResumeLayout(false);
            this.groupBoxJL.PerformLayout();
            ((ISupportInitialize) this.dGv).EndInit();
            this.groupBoxPic.ResumeLayout(false);
            this.groupBoxPic.PerformLayout();
            ((ISupportInitialize) this.picZyzgz).EndInit();
            ((ISupportInitialize) this.picByz).EndInit();
            ((ISupportInitialize) this.picSfz_two).EndInit();
            ((ISupportInitialize) this.picSfz_one).EndInit();
            ((ISupportInitialize) this.picphoto).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Runs when a file is accepted in the photo dialog. It shows the image, keeps the bare
        /// name in strPath1 for the save, and copies the file into destPath under that name. For
        /// example, D:\scan\a.jpg appears in picphoto, strPath1 becomes a.jpg, and the copy lands
        /// at destPath\a.jpg.
        /// </summary>
        private void openFileImage_FileOk1(object sender, CancelEventArgs e)
        {
            string fileName = openFileImage_pic1.FileName;
            // Image.FromFile keeps the chosen file open for as long as the box shows the image.
            picphoto.Image = Image.FromFile(fileName);
            strPath1 = Path.GetFileName(fileName);
            // Creates the folder on the first pick; when the folder already exists, the call does
            // nothing.
            Directory.CreateDirectory(destPath);
            // Overwrite is true, so a picked file whose name matches one already in the folder
            // replaces that copy for every record that stores the name.
            File.Copy(openFileImage_pic1.FileName, destPath + @"\" + Path.GetFileName(fileName), true);
        }

        /// <summary>
        /// Same steps as FileOk1 for picSfz_one. strPath2 holds the full path just long enough for
        /// Image.FromFile to load it, then it is cut to the bare name. GetFileName on a name that
        /// is already bare returns it unchanged.
        /// </summary>
        private void openFileImage_FileOk2(object sender, CancelEventArgs e)
        {
            strPath2 = openFileImage_pic2.FileName;
            picSfz_one.Image = Image.FromFile(strPath2);
            strPath2 = Path.GetFileName(strPath2);
            Directory.CreateDirectory(destPath);
            File.Copy(openFileImage_pic2.FileName, destPath + @"\" + Path.GetFileName(strPath2), true);
        }

        /// <summary>
        /// Same steps for picSfz_two and strPath3.
        /// </summary>
        private void openFileImage_FileOk3(object sender, CancelEventArgs e)
        {
            strPath3 = openFileImage_pic3.FileName;
            picSfz_two.Image = Image.FromFile(strPath3);
            strPath3 = Path.GetFileName(strPath3);
            Directory.CreateDirectory(destPath);
            File.Copy(openFileImage_pic3.FileName, destPath + @"\" + Path.GetFileName(strPath3), true);
        }

        /// <summary>
        /// Same steps for picByz and strPath4.
        /// </summary>
        private void openFileImage_FileOk4(object sender, CancelEventArgs e)
        {
            strPath4 = openFileImage_pic4.FileName;
            picByz.Image = Image.FromFile(strPath4);
            strPath4 = Path.GetFileName(strPath4);
            Directory.CreateDirectory(destPath);
            File.Copy(openFileImage_pic4.FileName, destPath + @"\" + Path.GetFileName(strPath4), true);
        }

        /// <summary>
        /// Same steps for picZyzgz and strPath5.
        /// </summary>
        private void openFileImage_FileOk5(object sender, CancelEventArgs e)
        {
            strPath5 = openFileImage_pic5.FileName;
            picZyzgz.Image = Image.FromFile(strPath5);
            strPath5 = Path.GetFileName(strPath5);
            Directory.CreateDirectory(destPath);
            File.Copy(openFileImage_pic5.FileName, destPath + @"\" + Path.GetFileName(strPath5), true);
        }

        private void picByz_Click(object sender, EventArgs e)
        {
            openFileImage_pic4.ShowDialog();
        }

        /// <summary>
        /// Opens the photo dialog. This handler only runs in edit mode, because TextView_Flase
        /// disables the picture boxes and a disabled box raises no Click.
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

        private void picZyzgz_Click(object sender, EventArgs e)
        {
            openFileImage_pic5.ShowDialog();
        }

        private void txtAdress_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtAdress_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtBmdw_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtChong_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtCsrq_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtDQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtGh_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtHcw_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtHyzk_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtHz_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtJg_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtJsrjgx_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtLs_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtLuo_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtPzr_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtSfhm_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtSie_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtSs_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtSyq_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtSyq_Leave(object sender, EventArgs e)
        {
            if (txtGh.Text.Trim() == "")
            {
                txtGh.Text = "0";
            }
        }

        /// <summary>
        /// Wired to txtSyq's Leave event. An empty or blank trial period becomes "0", so the value
        /// still converts to the integer column when the form is saved.
        /// </summary>
        private void txtSyq_Leave_1(object sender, EventArgs e)
        {
            if (txtSyq.Text.Trim() == "")
            {
                txtSyq.Text = "0";
            }
        }

        private void txtTc_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        private void txtZzmm_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e);
        }

        /// <summary>
        /// Fills the form from the current grid row by column index, in the order DataGrid selects.
        /// The personal details at 34 to 38 are filled after the contract and remark fields, even
        /// though they sit higher on the form.
        /// </summary>
        private void ViewText()
        {
            // Any exception ends the fill where it happens and is then ignored. For example, a
            // NULL date in column 14 makes Convert.ToDateTime(DBNull) throw, so fields 0 to 13
            // show the new row while the rest keep the previous record's values. With no current
            // row the first line throws and nothing changes.
            try
            {
                txtGh.Text = dGv[0, dGv.CurrentRow.Index].Value.ToString();
                txtName.Text = dGv[1, dGv.CurrentRow.Index].Value.ToString();
                txtJg.Text = dGv[2, dGv.CurrentRow.Index].Value.ToString();
                txtDQ.Text = dGv[3, dGv.CurrentRow.Index].Value.ToString();
                txtSfhm.Text = dGv[4, dGv.CurrentRow.Index].Value.ToString();
                // The pickers take the cell's DateTime as Value (Mono parses Text only in the
                // picker's yyyy-MM-dd format).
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
                txtSyq.Text = dGv[0x10, dGv.CurrentRow.Index].Value.ToString();
                txtPzr.Text = dGv[0x11, dGv.CurrentRow.Index].Value.ToString();
                txtBmdw.Text = dGv[0x12, dGv.CurrentRow.Index].Value.ToString();
                txtChong.Text = dGv[0x13, dGv.CurrentRow.Index].Value.ToString();
                txtLuo.Text = dGv[20, dGv.CurrentRow.Index].Value.ToString();
                txtSie.Text = dGv[0x15, dGv.CurrentRow.Index].Value.ToString();
                txtHcw.Text = dGv[0x16, dGv.CurrentRow.Index].Value.ToString();
                dtpHtstartDate.Value = Convert.ToDateTime(dGv[0x17, dGv.CurrentRow.Index].Value);
                dtpHtEndate.Value = Convert.ToDateTime(dGv[0x18, dGv.CurrentRow.Index].Value);
                dtpJzzStartDate.Value = Convert.ToDateTime(dGv[0x19, dGv.CurrentRow.Index].Value);
                dtpJzzEndate.Value = Convert.ToDateTime(dGv[0x1a, dGv.CurrentRow.Index].Value);
                txtZwjl.Text = dGv[0x1b, dGv.CurrentRow.Index].Value.ToString();
                txtMark.Text = dGv[0x1c, dGv.CurrentRow.Index].Value.ToString();
                txtHyzk.Text = dGv[34, dGv.CurrentRow.Index].Value.ToString();
                txtHz.Text = dGv[35, dGv.CurrentRow.Index].Value.ToString();
                txtZzmm.Text = dGv[36, dGv.CurrentRow.Index].Value.ToString();
                txtSs.Text = dGv[37, dGv.CurrentRow.Index].Value.ToString();
                txtLs.Text = dGv[38, dGv.CurrentRow.Index].Value.ToString();
                // Picture paths are destPath plus the stored name. Setting ImageLocation makes the
                // box load that file, and insertInfo's update branch, the zoom buttons and
                // btnPrint all read these paths back.
                picphoto.ImageLocation = destPath + @"\" + dGv[0x1d, dGv.CurrentRow.Index].Value.ToString();
                picSfz_one.ImageLocation = destPath + @"\" + dGv[30, dGv.CurrentRow.Index].Value.ToString();
                picSfz_two.ImageLocation = destPath + @"\" + dGv[0x1f, dGv.CurrentRow.Index].Value.ToString();
                picByz.ImageLocation = destPath + @"\" + dGv[0x20, dGv.CurrentRow.Index].Value.ToString();
                picZyzgz.ImageLocation = destPath + @"\" + dGv[0x21, dGv.CurrentRow.Index].Value.ToString();
            }
            catch (Exception)
            {
            }
        }
    }
}
