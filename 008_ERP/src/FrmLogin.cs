/*
 * Checks the typed operator code and password against Employee and stores the operator's code and
 * name in PropertyClass. It then opens the menu window FrmMain in the login form's own MDI parent
 * and closes itself; 退出 ends the whole program.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ERP
{
    /// <summary>
    /// 登录：checks the operator code and password against the operator table (Employee), then
    /// shows the menu window FrmMain inside the same MDI container and closes itself.
    /// </summary>
    public class FrmLogin : Form
    {
        private Label lblCode;
        private Label lblPwd;
        public TextBox txtCode;
        public TextBox txtPwd;
        public Button btnLogin;
        public Button btnExit;

        public FrmLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PropertyClass.GetConStr))
            {
                // A match needs both values; the code is trimmed and the password is sent exactly
                // as typed.
                SqlDataAdapter da = new SqlDataAdapter("select OperatorCode,OperatorName from Employee where OperatorCode=@code and Pwd=@pwd", con);
                da.SelectCommand.Parameters.AddWithValue("@code", txtCode.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@pwd", txtPwd.Text);
                da.Fill(dt);
            }
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("操作员编号或密码错误!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPwd.Focus();
                return;
            }
            // CommonUse.CortrolButtonEnabled reads these statics later: the code for its
            // SYAssignRight lookup, the name for its administrator check.
            PropertyClass.SendCodeValue = dt.Rows[0]["OperatorCode"].ToString().Trim();
            PropertyClass.SendNameValue = dt.Rows[0]["OperatorName"].ToString().Trim();
            FrmMain frm = new FrmMain();
            frm.MdiParent = this.MdiParent;
            frm.Show();
            // Program runs FrmMainBack as the main form, so closing this form does not end the
            // message loop.
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void InitializeComponent()
        {
            this.lblCode = new Label();
            this.lblPwd = new Label();
            this.txtCode = new TextBox();
            this.txtPwd = new TextBox();
            this.btnLogin = new Button();
            this.btnExit = new Button();
            this.SuspendLayout();
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(30, 33);
            this.lblCode.Text = "操作员编号:";
            this.txtCode.Location = new System.Drawing.Point(110, 30);
            this.txtCode.Size = new System.Drawing.Size(150, 21);
            this.txtCode.TabIndex = 0;
            this.lblPwd.AutoSize = true;
            this.lblPwd.Location = new System.Drawing.Point(30, 68);
            this.lblPwd.Text = "密      码:";
            this.txtPwd.Location = new System.Drawing.Point(110, 65);
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(150, 21);
            this.txtPwd.TabIndex = 1;
            this.btnLogin.Location = new System.Drawing.Point(60, 105);
            this.btnLogin.Size = new System.Drawing.Size(75, 25);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnExit.Location = new System.Drawing.Point(165, 105);
            this.btnExit.Size = new System.Drawing.Size(75, 25);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 150);
            this.Controls.AddRange(new Control[] { this.lblCode, this.txtCode, this.lblPwd, this.txtPwd, this.btnLogin, this.btnExit });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "系统登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
