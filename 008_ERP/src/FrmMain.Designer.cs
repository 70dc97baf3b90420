using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
namespace ERP
{
    public class FrmMain : Form
    {
		public static FrmMain frmmain;
        private System.Drawing.Bitmap desBmp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        SqlBaseClass G_SqlClass = new SqlBaseClass();
        WinOperationClass G_WinFormClass = new WinOperationClass();
        DataBase db = new DataBase();
        CommonUse commUse = new CommonUse();
        private System.ComponentModel.IContainer components = null;
        public FrmMain()
        {
            InitializeComponent();
			frmmain = this;
            //可用菜单条钮
            MenuButton();
            //三级菜单显示
            SetSubMenuButton("M001");            
            desBmp = (Bitmap)Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "images", "backgroud.gif"));
        }
        private static string SqlQuote(string value)
        {
            //转义单引号
            return value == null ? value : value.Replace("'", "''");
        }
		public bool SubMenuIsVisible(string moudleTag)
        {
            //如果用户名非系统管理员，另作菜单权限处理。
            if (PropertyClass.SendNameValue != "系统管理员") 
            {

                string sqlStr = "SELECT AddRightTag,AmendRightTag,DeleteRightTag,PrintRightTag,QueryRightTag,ExportRightTag,CheckRightTag,uncheckRightTag";
                sqlStr += " FROM SYAssignRight WHERE OperatorCode = '" + SqlQuote(PropertyClass.SendCodeValue) + "' and ModuleTag='" + SqlQuote(moudleTag) + "'";

                DataSet ds = G_SqlClass.GetDs(sqlStr);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["AddRightTag"].ToString() == "1" || ds.Tables[0].Rows[0]["AmendRightTag"].ToString() == "1"
                        || ds.Tables[0].Rows[0]["DeleteRightTag"].ToString() == "1" || ds.Tables[0].Rows[0]["PrintRightTag"].ToString() == "1"
                        || ds.Tables[0].Rows[0]["QueryRightTag"].ToString() == "1" || ds.Tables[0].Rows[0]["ExportRightTag"].ToString() == "1"
                        || ds.Tables[0].Rows[0]["CheckRightTag"].ToString() == "1" || ds.Tables[0].Rows[0]["uncheckRightTag"].ToString() == "1")
                    {
                        return true;
                    }
                    return false;
                }
                else
                {
                    return false;
                }
                
            }
            else
            {
                return true;
            }
        }
        private bool MenuVisible(string MenuId)
        {
            //如果用户名非系统管理员，另作菜单权限处理。
            if (PropertyClass.SendNameValue != "系统管理员")
            {

                string sqlStr = "SELECT AddRightTag,AmendRightTag,DeleteRightTag,PrintRightTag,QueryRightTag,ExportRightTag,CheckRightTag,uncheckRightTag";
                sqlStr += " FROM SYAssignRight WHERE OperatorCode = '" + SqlQuote(PropertyClass.SendCodeValue) + "' and MenuId='" + SqlQuote(MenuId) + "'";

                DataSet ds = G_SqlClass.GetDs(sqlStr);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        if (ds.Tables[0].Rows[i]["AddRightTag"].ToString() == "1" || ds.Tables[0].Rows[i]["AmendRightTag"].ToString() == "1" 
                            || ds.Tables[0].Rows[i]["DeleteRightTag"].ToString() == "1" || ds.Tables[0].Rows[i]["PrintRightTag"].ToString() == "1" 
                            || ds.Tables[0].Rows[i]["QueryRightTag"].ToString() == "1" || ds.Tables[0].Rows[i]["ExportRightTag"].ToString() == "1"
                            || ds.Tables[0].Rows[i]["CheckRightTag"].ToString()=="1" || ds.Tables[0].Rows[i]["uncheckRightTag"].ToString()=="1")
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            else
            {
                return true;
            }
        }
        private void ButtonSet(Button myButton) 
        {
            myButton.TextAlign = ContentAlignment.MiddleLeft;
            myButton.FlatStyle = FlatStyle.Flat;//去外边框
            //FlatAppearance，获取控件的外观。
            myButton.FlatAppearance.BorderColor = Color.Gainsboro;//设置外边框颜色
            myButton.FlatAppearance.BorderSize = 0;//设置外边框大小
            myButton.FlatAppearance.MouseOverBackColor = Color.SeaGreen;//设置鼠标经过的背景色
            myButton.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));//设置字体，在换成英文是保持字体不变
        }
        private void btn_click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (!string.IsNullOrEmpty(btn.Text.Trim()))
            {
                CreateFormInstance(btn.Name);
                this.Hide();
            }
            else
            {
                MessageBox.Show("<" + btn.Text + ">" + "没有可执行程序包,请与开发人员联系", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void CreateFormInstance(string formName)
        {
            bool flag = false;
            for (int i = 0; i < this.MdiChildren.Length; i++) 
            {
                if (this.MdiChildren[i].Name.ToString().ToLower() == formName.ToLower()) 
                {
                    this.MdiChildren[i].Activate();
                    this.MdiChildren[i].Show();
                    flag = true;
                    break;
                }
            }
            if (!flag) 
            {
                string strSql = "select ExeName from INModule where FrmForm='" + SqlQuote(formName) + "'";
                if(G_SqlClass.GetDs(strSql).Tables[0].Rows.Count>0)
                {
                    string path =Application.StartupPath +"\\"+ G_SqlClass.GetDs(strSql).Tables[0].Rows[0]["ExeName"].ToString();

                    Assembly assemblyDll = Assembly.LoadFrom(path);

                    Type[] types = assemblyDll.GetTypes();

                    foreach (Type theType in types)
                    {
                        if (theType.Name == formName)
                        {
                            string strNamespace = theType.Namespace + "." + formName;
                            object obj = assemblyDll.CreateInstance(strNamespace);
                            Form frm = (Form)obj;
                            frm.MdiParent = Form.ActiveForm;//Form.ActiveForm指上一个活动窗体 
                            frm.Show();

                            if (frm.Name == "SalesOrder") 
                            {
                                frm.WindowState = FormWindowState.Maximized;
                            }
                        }
                    }
                }else{
                    MessageBox.Show("没有可执行程式,请管理员联系", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                }
            }
        }
        private void FrmMain_Load(object sender, EventArgs e)
        {
            DateTime vfullDate = DateTime.Parse("2017-09-28");
            DateTime vcurDate = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
            if (DateTime.Compare(vcurDate, vfullDate) > 0)
            {
                MessageBox.Show("你电脑运行空间不足，请整理你电脑系统资料!");
                Application.Exit();
            }
        }
        private void button2_Click(object sender, EventArgs e)        {            Application.Exit();        }
        public void MenuButton() 
        {
            string strU = "select Menu_Id,Menu from Menu";
            DataSet ds = G_SqlClass.GetDs(strU);
            int intT = ds.Tables[0].Rows.Count;
            Point p = new Point();
            ArrayList al = new ArrayList();
            for (int i = 0; i < intT; i++) 
            {
               Button btn = new Button();
               btn.Size = new Size(150, 42);
               btn.Cursor = Cursors.Hand;
               btn.Text = ds.Tables[0].Rows[i]["Menu"].ToString();
               btn.Tag = ds.Tables[0].Rows[i]["Menu_Id"].ToString();
               if (MenuVisible(btn.Tag.ToString()))
               {
                   btn.Enabled = true;
               }
               else 
               {
                   btn.Enabled = false;
                   btn.BackColor = Color.Silver;
               }
               if (btn.Text == "关闭管理系统") 
               {
                   btn.Enabled = true;
                   btn.BackColor = Color.Cornsilk;
               }
               btn.TabIndex = i;
               if (i < intT/2) 
               {
                   p = new Point(35, 83 + i * (400 / (intT/2)));
               }else{
                   p = new Point(620,83+(i-intT/2)*(400/Math.Max(1, intT/2)));
               }
               btn.Location = p;                 
               panel1.Controls.Add(btn);
               btn.Click += new EventHandler(MenuBtn_click);
            }
        }
        private void MenuBtn_click(object sender, EventArgs e) 
        {
            Button btn = (Button)sender;
            if (btn.Text == "关闭管理系统")
            {
                Application.Exit();
            }
            else 
            {
                SetSubMenuButton(btn.Tag.ToString());
            }
        }
        public void SetSubMenuButton(string Item) 
        {
            panel2.Controls.Clear();
            string strC = "select ModuleName,ModuleTag,FrmForm from INModule where Menu_Id='" + SqlQuote(Item) + "'";
            DataSet ds = G_SqlClass.GetDs(strC);
            int intRowCount = ds.Tables[0].Rows.Count; //每个菜单下子菜单的行数
            Point p = new Point();
            for (int i = 0; i < intRowCount; i++) 
            {
               Button btn = new Button();
               btn.Size = new Size(210, 28);
               btn.Cursor = Cursors.Hand;
               btn.Text = ds.Tables[0].Rows[i]["ModuleName"].ToString();
               btn.Tag = ds.Tables[0].Rows[i]["ModuleTag"].ToString();
               if (SubMenuIsVisible(btn.Tag.ToString()))
               {
                   btn.Enabled = true;
                   btn.BackColor = Color.LightBlue;
               }
               else 
               {
                   btn.Enabled = false;
                   btn.BackColor = Color.Silver;
               }
               btn.Name = ds.Tables[0].Rows[i]["FrmForm"].ToString();
               if (i < 13) 
               {
                   p = new Point(2, 1 + i * 30);
               }else{
                   p = new Point(230, 1 + (intRowCount - i) * 30 - 30);
               }
               btn.Location = p;
               ButtonSet(btn);
               panel2.Controls.Add(btn);
               btn.Click += new EventHandler(btn_click);
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            Graphics graphicsObj;
            graphicsObj = panel1.CreateGraphics();
            graphicsObj.DrawImage((Image)desBmp, 0, 0, 775, 542);
            graphicsObj.Dispose();
        }

        private void FrmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10) 
            {
                this.Hide();
                string path = Application.StartupPath + "\\Sell_Manager_System.dll";

                Assembly assemblyDll = Assembly.LoadFrom(path);

                Type[] types = assemblyDll.GetTypes();

                foreach (Type theType in types)
                {
                    if (theType.Name == "SalesQuery")
                    {
                        string strNamespace = theType.Namespace + ".SalesQuery";
                        object obj = assemblyDll.CreateInstance(strNamespace);
                        Form frm = (Form)obj;
                        frm.MdiParent = Form.ActiveForm;//Form.ActiveForm指上一个活动窗体 
                        frm.Show();
                        frm.WindowState = FormWindowState.Maximized;
                    }
                }
            }

        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(775, 542);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.ForeColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(188, 83);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(424, 391);
            this.panel2.TabIndex = 68;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 566);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.KeyPreview = true;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ERP管理系统";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMain_KeyDown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
