/*
 * Tests the data layer, the login form and the main menu form against the database, and the
 * constructor logs in as administrator before each test. The login test drives FrmLogin inside
 * FrmMainBack and checks the operator name published through PropertyClass. It also checks that
 * FrmMain's expiry check disposes both forms. The menu test compares FrmMain's buttons with the
 * Menu and INModule rows, first as administrator and then for an operator with one SYAssignRight
 * row. The remaining tests call SqlBaseClass, OrderSave and Box_cpd directly, with OrderValues
 * building the hundred values the order procedures take.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ERP.Tests
{
    public class DatabaseTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test starts as administrator even
        /// after another one switched the operator in PropertyClass.
        /// </summary>
        public DatabaseTests()
        {
            Erp.LogInAsAdmin();
        }

        [Fact]
        public void LoginChecksThePasswordThenOpensFrmMainWhoseExpiryCheckClosesTheProgram()
        {
            FrmMainBack back = new FrmMainBack();
            back.Show();
            // Showing FrmMainBack is expected to open FrmLogin as its only MDI child; Single fails
            // the test if there is none or more than one.
            FrmLogin login = back.MdiChildren.OfType<FrmLogin>().Single();
            login.txtCode.Text = "admin";
            login.txtPwd.Text = "wrong";
            // A wrong password must give exactly this one error message and leave the login form
            // open for another try.
            Assert.Equal(new[] { "操作员编号或密码错误!" }, Ui.Run(() => Ui.Click(login.btnLogin)));
            Assert.False(login.IsDisposed);

            // The name is cleared first, so the later assert proves that the successful login set
            // it.
            PropertyClass.SendNameValue = "";
            login.txtPwd.Text = "admin";
            List<string> messages = Ui.Run(() => Ui.Click(login.btnLogin));
            // FrmMain.frmmain is read after the click, because the login creates that form during
            // the click.
            FrmMain shown = FrmMain.frmmain;
            Assert.Equal("系统管理员", PropertyClass.SendNameValue);
            // On success the only message expected is the expiry-check one, and afterwards both
            // the login form and the main form must be disposed.
            Assert.Equal(new[] { "你电脑运行空间不足，请整理你电脑系统资料!" }, messages);
            Assert.True(login.IsDisposed);
            Assert.True(shown.IsDisposed);
            // Application.Exit posted a quit message; the next modal loop takes it.
            Ui.Run(() => MessageBox.Show(""));
        }

        [Fact]
        public void FrmMainShowsTheMenusAndTheRightsOfAnOperator()
        {
            // Each Menu row should give FrmMain one top-level button, and each INModule row of
            // M001 one button inside the single panel.
            int menus = Db.Query("select Menu_Id from Menu").Rows.Count;
            DataTable modules = Db.Query("select ModuleTag, FrmForm from INModule where Menu_Id='M001'");
            FrmMain main = new FrmMain();
            List<Button> buttons = main.Controls[0].Controls.OfType<Button>().ToList();
            List<Button> subButtons = main.Controls[0].Controls.OfType<Panel>().Single().Controls.OfType<Button>().ToList();
            Assert.Equal(menus, buttons.Count);
            Assert.Equal(modules.Rows.Count, subButtons.Count);
            // The administrator gets every top-level button and sub-button enabled.
            Assert.All(buttons.Concat(subButtons), b => Assert.True(b.Enabled));

            // Operator op1 gets a right on the first module of M001 only, with just the query flag
            // set to '1'. FrmMain is then rebuilt under that operator.
            Db.Exec("insert into SYAssignRight (OperatorCode, ModuleTag, MenuId, AddRightTag, AmendRightTag, DeleteRightTag, PrintRightTag, QueryRightTag, ExportRightTag, CheckRightTag, uncheckRightTag) values ('op1', @p0, 'M001', '0', '0', '0', '0', '1', '0', '0', '0')",
                modules.Rows[0]["ModuleTag"]);
            PropertyClass.SendCodeValue = "op1";
            PropertyClass.SendNameValue = "张三";
            main = new FrmMain();
            buttons = main.Controls[0].Controls.OfType<Button>().ToList();
            subButtons = main.Controls[0].Controls.OfType<Panel>().Single().Controls.OfType<Button>().ToList();
            // The assert expects M099 to stay enabled as well as M001, although op1 holds no right
            // in M099.
            Assert.Equal(new[] { "M001", "M099" }, buttons.Where(b => b.Enabled).Select(b => b.Tag.ToString()).OrderBy(t => t));
            // Sub-buttons are named after their module's FrmForm, so only the module that was
            // granted a right keeps its button enabled.
            Assert.Equal(new[] { modules.Rows[0]["FrmForm"].ToString() }, subButtons.Where(b => b.Enabled).Select(b => b.Name));
        }

        [Fact]
        public void SqlBaseClassRunsStatementsAndShowsTheServersError()
        {
            SqlBaseClass sql = new SqlBaseClass();
            // GetExecute reports success as true. txtChangNumber is read back as a decimal, which
            // is why the expected value is 3m.
            Assert.True(sql.GetExecute("insert into PaperBan (txtlengBie, txtChangNumber) values ('SB1', 3)"));
            Assert.Equal(3m, sql.GetDs("select txtChangNumber from PaperBan where txtlengBie='SB1'").Tables[0].Rows[0][0]);
            using (SqlDataReader reader = sql.GetReader("select txtlengBie from PaperBan where txtlengBie='SB1'"))
            {
                Assert.True(reader.Read());
                Assert.Equal("SB1", reader.GetString(0));
            }
            // A failing statement makes GetExecute return false and show exactly one message
            // containing the server's error text, which names the missing table.
            List<string> messages = Ui.Run(() => Assert.False(sql.GetExecute("select * from NoSuchTable")));
            Assert.Contains("NoSuchTable", Assert.Single(messages));
            // Each call must close the connection it used, or the pool of 100 runs dry.
            messages = Ui.Run(() =>
            {
                for (int i = 0; i < 120; i++) Assert.Equal("PaperBan", sql.GetTable("select * from PaperBan", "PaperBan").TableName);
            });
            Assert.Empty(messages);
        }

        /// <summary>The 100 values of an order in the procedures' parameter order.</summary>
        private static List<string> OrderValues(string orderNumber, string lengthClass, string cpWxl_A, string cpWxl_C)
        {
            // Every value defaults to "2". Only the order number (index 0), the customer name (5),
            // the length class (30) and the two values at 49 and 50 are set.
            List<string> values = Enumerable.Repeat("2", 100).ToList();
            values[0] = orderNumber;
            values[5] = "客户甲";
            values[30] = lengthClass;
            values[49] = cpWxl_A;
            values[50] = cpWxl_C;
            return values;
        }

        [Fact]
        public void OrdersSaveStoresAnOrderWhoseSheetCountBaseFangShuComputes()
        {
            // OS-001 uses class L2, which this row gives the count 2. OS-002 uses L9, which has no
            // PaperBan row.
            Db.Exec("insert into PaperBan (txtlengBie, txtChangNumber) values ('L2', 2)");
            Assert.True(new OrderSave().Orders_save(OrderValues("OS-001", "L2", "1200", "800"), "Orders_Save"));
            Assert.Equal("客户甲", Db.Scalar("select KhmcName from Orders where txtOrderhm='OS-001'"));
            // Both orders share every value except the length class, so the 1.92 here against 0
            // for OS-002 shows that Base_FangShu depends on the L2 row. An unknown order also
            // gives 0.
            Assert.Equal(1.92m, new SqlBaseClass().Base_FangShu("OS-001"));
            Assert.Equal(0m, new SqlBaseClass().Base_FangShu("no such order"));
            Assert.True(new OrderSave().Orders_save(OrderValues("OS-002", "L9", "1200", "800"), "Orders_Save"));
            Assert.Equal(0m, new SqlBaseClass().Base_FangShu("OS-002"));
        }

        [Fact]
        public void BoxCpdSaveStoresABoxOrder()
        {
            Assert.True(new Box_cpd().Box_Cpd_Save(OrderValues("BX-001", "L2", "1", "1"), "Box_Cpd_Save"));
            Assert.Equal("客户甲", Db.Scalar("select KhmcName from Box_cpd where txtOrderhm='BX-001'"));
        }

        [Fact]
        public void ExecDataBySqlsCommitsABatchOrRollsAllOfItBack()
        {
            OrderSave save = new OrderSave();
            // ExecDataBySqls runs the list as one batch, and both inserts are committed when every
            // statement succeeds.
            Assert.True(save.ExecDataBySqls(new List<string> {
                "insert into PaperBan (txtlengBie, txtChangNumber) values ('TX1', 1)",
                "insert into PaperBan (txtlengBie, txtChangNumber) values ('TX2', 1)" }));
            // The second statement fails, so the TX3 insert before it must be rolled back too, and
            // one error message is shown. The count of 2 rows that follows proves the rollback.
            List<string> messages = Ui.Run(() => Assert.False(save.ExecDataBySqls(new List<string> {
                "insert into PaperBan (txtlengBie, txtChangNumber) values ('TX3', 1)",
                "insert into NoSuchTable values (1)" })));
            Assert.Single(messages);
            Assert.Equal(2, Db.Query("select * from PaperBan where txtlengBie like 'TX%'").Rows.Count);
        }

        [Fact]
        public void StridReturnsTheOutputOfAProcedure()
        {
            OrderSave save = new OrderSave();
            // strid runs the named procedure and returns the value of the named output parameter
            // as a string. The test only requires the result to be non-empty.
            string first = save.strid("Get_LingLiao_LingLao_No", "@LingLao_No");
            Assert.False(string.IsNullOrEmpty(first));
            // With an extra name and a value, the test expects the returned number to begin with
            // the head value passed in.
            Assert.StartsWith("FP261213", save.strid("Get_Invoice_no", "@Invoice_head", "@Invoice_no", "FP261213"));
        }
    }
}
