/*
 * Exercises the quotation screens: FrmPrice opened from menu M006, plus QuoteEdit and
 * Special_Print created directly from PriceSystem.exe by type name. Tests insert their own
 * customers, paper formulas and quote rows, drive controls by name, and check returned messages,
 * saved rows and report XML. PropertyClass.AList is static state shared between tests. It is
 * cleared before the FrmPrice query, and around QuoteEdit it holds only the Id of the row being
 * edited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ERP.Tests
{
    /// <summary>009_PriceSystem: FrmPrice from ERP's menu, its dialogs, QuoteEdit and Special_Print.</summary>
    public class PriceSystemTests
    {
        /// <summary>
        /// Loads PriceSystem.exe from the startup folder and creates the named type in the
        /// PriceSystem namespace. Activator.CreateInstance matches args to a constructor, so
        /// passing none selects the parameterless one. The form is shown before it is returned.
        /// </summary>
        private static Form Open(string typeName, params object[] args)
        {
            Erp.LogInAsAdmin();
            Assembly asm = Assembly.LoadFrom(Path.Combine(Application.StartupPath, "PriceSystem.exe"));
            Form form = (Form)Activator.CreateInstance(asm.GetType("PriceSystem." + typeName), args);
            form.Show();
            return form;
        }

        /// <summary>
        /// Making column 0 of the target row current first means that row is the grid's current row
        /// when its value changes.
        /// </summary>
        private static void SetCell(DataGridView grid, int row, string column, object value)
        {
            grid.CurrentCell = grid.Rows[row].Cells[0];
            grid.Rows[row].Cells[column].Value = value;
        }

        /// <summary>
        /// Deletes any earlier output before print runs, so the text read afterwards can only come
        /// from this print. File.Delete does nothing for a missing file, but ReadAllText throws if
        /// print wrote none.
        /// </summary>
        private static string Report(string name, Action print)
        {
            string path = Path.Combine(Application.StartupPath, "Reports", "out", name + ".xml");
            File.Delete(path);
            print();
            return File.ReadAllText(path);
        }

        [Fact]
        public void FrmPriceSavesANewQuoteWithItsNumberThenEditsAndDeletesLines()
        {
            Erp.LogInAsAdmin();
            Db.Exec("insert into FrmClient (txtClientCode, txtClientName) values ('PQ01', @p0)", "报价客户");
            Db.Exec("insert into PaperPeiFang (papermass, peifang, lenbe) values ('K3A', 'K/A/K', 'B')");
            Db.Exec("insert into PaperPeiFang (papermass, peifang, lenbe) values ('K5B', 'K/B/A/B/K', 'BC')");
            Form form = Erp.OpenScreen("M006", "FrmPrice");
            DataGridView grid = Ui.Find<DataGridView>(form, "dGv_Price");
            ComboBox cust = Ui.Find<ComboBox>(form, "Quo_Cust_no");

            Ui.Click(Ui.Find<Button>(form, "btnAdd"));
            // Resetting to -1 first guarantees that choosing PQ01 changes the index.
            // SelectedIndexChanged is raised only on an actual change, and the customer name must
            // fill from that selection.
            cust.SelectedIndex = -1;
            cust.SelectedIndex = cust.FindStringExact("PQ01");
            Assert.Equal("报价客户", Ui.Find<TextBox>(form, "Quo_Cust_Name").Text);
            Ui.Click(Ui.Find<Button>(form, "btnAdd_Danbe"));
            SetCell(grid, 0, "Quo_Paper", "K3A");
            // The flute column is expected to take the lenbe of the matching PaperPeiFang row: K3A
            // gives B.
            Assert.Equal("B", grid.Rows[0].Cells["lenbe"].Value);
            SetCell(grid, 0, "Quo_Sale_Price", 3.5m);
            Assert.Contains("保存成功", Ui.Run(() => Ui.Click(Ui.Find<Button>(form, "btnSave"))));
            string number = Ui.Find<TextBox>(form, "Quo_No").Text;
            Assert.StartsWith("BJ", number);
            DataRow saved = Db.Query("select Quo_Date, Quo_Sale_Price from Quote where Quo_No=@p0 and Quo_Paper='K3A'", number).Rows[0];
            Assert.Equal(3.5m, Convert.ToDecimal(saved["Quo_Sale_Price"]));
            Assert.Equal(DateTime.Today, Convert.ToDateTime(saved["Quo_Date"]).Date);

            // Amend: an unknown paper is refused, a known one fills its flute; the number stays.
            Ui.Click(Ui.Find<Button>(form, "btnAmend"));
            Ui.Click(Ui.Find<Button>(form, "btnAdd_Danbe"));
            // An unknown paper must produce exactly this one message and leave the paper cell
            // empty.
            Assert.Equal(new[] { "没有此纸质配方,请先在基本资料设定此纸质" }, Ui.Run(() => SetCell(grid, 1, "Quo_Paper", "ZZZ")));
            Assert.Equal("", Convert.ToString(grid.Rows[1].Cells["Quo_Paper"].Value));
            SetCell(grid, 1, "Quo_Paper", "K5B");
            SetCell(grid, 0, "Quo_Sale_Price", 4m);
            Assert.Contains("保存成功", Ui.Run(() => Ui.Click(Ui.Find<Button>(form, "btnSave"))));
            // Ordering by Quo_Paper puts K3A in row 0 and K5B in row 1. The added line keeps the
            // original quote number and gets flute BC, while the first line carries the amended
            // price of 4.
            DataTable rows = Db.Query("select Quo_No, Quo_Paper, lenbe, Quo_Sale_Price from Quote where Quo_Cust_no='PQ01' order by Quo_Paper");
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal(number, rows.Rows[1]["Quo_No"]);
            Assert.Equal("BC", rows.Rows[1]["lenbe"]);
            Assert.Equal(4m, Convert.ToDecimal(rows.Rows[0]["Quo_Sale_Price"]));

            // '-' deletes the current line, 删除 the whole quote.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Assert.Contains("删除成功", Ui.Run(() => Ui.Click(Ui.Find<Button>(form, "btnDel_Danbe"))));
            Assert.Equal(1, grid.Rows.Count);
            Assert.Contains("删除成功", Ui.Run(() => Ui.Click(Ui.Find<Button>(form, "btnDelete"))));
            Assert.Equal(0, Db.Query("select * from Quote where Quo_Cust_no='PQ01'").Rows.Count);

            // 新增 then picking the same customer again keeps its code and name.
            Ui.Click(Ui.Find<Button>(form, "btnAdd"));
            // With the screen just cleared by btnAdd, the line delete is expected to return only
            // the confirmation question and no success message.
            Assert.Equal(new[] { "确认要删除此行记录吗？" }, Ui.Run(() => Ui.Click(Ui.Find<Button>(form, "btnDel_Danbe"))));
            cust.SelectedIndex = cust.FindStringExact("PQ01");
            Ui.Click(Ui.Find<Button>(form, "btnAdd_Danbe"));
            SetCell(grid, 0, "Quo_Paper", "K3A");
            Assert.Contains("保存成功", Ui.Run(() => Ui.Click(Ui.Find<Button>(form, "btnSave"))));
            // PQ01 is picked here without the -1 reset, and the saved Quo_Cust_Name confirms the
            // name still filled in.
            Assert.Equal("报价客户", Db.Scalar("select Quo_Cust_Name from Quote where Quo_Cust_no='PQ01' and Quo_Paper='K3A'"));
            form.Hide();
        }

        [Fact]
        public void FrmPriceQueryLoadsTheChosenCustomerAndPrintWritesItsQuote()
        {
            Erp.LogInAsAdmin();
            Db.Exec("insert into Quote (Quo_No, Quo_Date, Quo_Cust_no, Quo_Cust_Name, Quo_Currency, Quo_Paper, papermass, lenbe, Quo_Sale_Price, Quo_youwei_price) values ('BJ900', @p0, 'PQ02', @p1, @p2, 'K7C', 'K/C/K', 'C', 2.25, 2)",
                DateTime.Today.AddDays(-3), "查询客户", "人民币");
            Form form = Erp.OpenScreen("M006", "FrmPrice");
            PropertyClass.AList.Clear();
            Ui.Run(() => Ui.Click(Ui.Find<Button>(form, "btnQuery")), dialog =>
            {
                // The seeded quote is dated three days back, so a start date ten days back
                // includes it.
                Ui.Find<DateTimePicker>(dialog, "StartDate").Value = DateTime.Today.AddDays(-10);
                Ui.Click(Ui.Find<Button>(dialog, "btnQuery"));
                DataGridView found = Ui.Find<DataGridView>(dialog, "dgv_price_query");
                // First throws if no row has PQ02 in the 客户编号 column, failing the test at this
                // point.
                found.CurrentCell = found.Rows.Cast<DataGridViewRow>().First(r => "PQ02".Equals(r.Cells["客户编号"].Value)).Cells[0];
                Ui.Click(Ui.Find<Button>(dialog, "btnEnter"));
            });
            Assert.Equal("BJ900", Ui.Find<TextBox>(form, "Quo_No").Text);
            Assert.Equal("K7C", Ui.Find<DataGridView>(form, "dGv_Price").Rows[0].Cells["Quo_Paper"].Value);

            // The print dialog filters by customer PQ02, and the Quote_Print output must contain
            // the seeded quote number and its papermass.
            string xml = Report("Quote_Print", () => Ui.Run(() => Ui.Click(Ui.Find<Button>(form, "btnPrint_Query")), dialog =>
            {
                Ui.Find<ComboBox>(dialog, "Cust_no").Text = "PQ02";
                Ui.Click(Ui.Find<Button>(dialog, "btnPrint"));
            }));
            Assert.Contains("BJ900", xml);
            Assert.Contains("K/C/K", xml);
            form.Hide();
        }

        [Fact]
        public void QuoteEditComputesThePriceFromTheBoxTypeFormulaAndSavesIt()
        {
            Erp.LogInAsAdmin();
            // Each price_exp column is a formula over L, W and P. The asserted prices fit the
            // seeded row with L 10, W 5 and P 2. Inch gives 10×5×2 = 100 and MM gives (10+5)×2/10
            // = 3.
            Db.Exec("insert into Business_BoxType (box_type, [name], price_exp, price_exp_mm, price_exp_cm) values ('QE1', @p0, 'L*W*P', '(L+W)*P/10', 'L*P')", "天地盖");
            Db.Exec("insert into Bussiness_Quote (txtBoxPm, txtZj, ChaiPrice, ZsccL, ZsccW, ZsccH, cmbSy, cmbSyname, txtSj) values ('QE-BOX', 'K3A', 2, 10, 5, 3, 'QE1', @p0, 0)", "天地盖");
            PropertyClass.AList.Clear();
            // The row's Id is put in PropertyClass.AList just before the form is created and
            // removed right after, so later tests start with an empty list.
            PropertyClass.AList.Add(Db.Scalar("select Id from Bussiness_Quote where txtBoxPm='QE-BOX'").ToString());
            Form form = Open("QuoteEdit");
            PropertyClass.AList.Clear();
            ComboBox unit = Ui.Find<ComboBox>(form, "ZbName");
            TextBox price = Ui.Find<TextBox>(form, "txtSj");

            unit.SelectedItem = "Inch";
            Assert.Equal("100.000", price.Text);
            unit.SelectedItem = "MM";
            Assert.Equal("3.000", price.Text);
            // The save button is a ToolStrip item rather than a Button, so it is clicked with
            // PerformClick. The stored txtSj equals the MM price, the last one shown.
            List<string> messages = Ui.Run(() => Ui.Find<ToolStrip>(form, "toolStrip1").Items["btnSave"].PerformClick());
            Assert.Contains("已经成功修改", messages);
            Assert.Equal(3.0, Convert.ToDouble(Db.Scalar("select txtSj from Bussiness_Quote where txtBoxPm='QE-BOX'")));
            form.Close();
        }

        [Fact]
        public void SpecialPrintPreviewsTheCustomersBoxQuotesInTheDateRange()
        {
            Erp.LogInAsAdmin();
            string insert = "insert into Box_cpd_Quote (KhmcCode, KhmcName, txtCpbh, txtBoxPm, Operant_Date) values (@p0, 'x', @p1, 'box', @p2)";
            // SP-IN lies inside the window from seven days back to tomorrow for SP01. SP-OLD is
            // forty days back and SP-OTHER belongs to SP02, so only SP-IN may appear in the
            // Quote_List output for customer SP01.
            Db.Exec(insert, "SP01", "SP-IN", DateTime.Today.AddDays(-1));
            Db.Exec(insert, "SP01", "SP-OLD", DateTime.Today.AddDays(-40));
            Db.Exec(insert, "SP02", "SP-OTHER", DateTime.Today.AddDays(-1));
            Form form = Open("Special_Print", "SP01");
            Ui.Find<DateTimePicker>(form, "StarDate").Value = DateTime.Today.AddDays(-7);
            Ui.Find<DateTimePicker>(form, "EndDate").Value = DateTime.Today.AddDays(1);
            string xml = Report("Quote_List", () => Ui.Click(Ui.Find<Button>(form, "btnPrint")));
            Assert.Contains("SP-IN", xml);
            Assert.DoesNotContain("SP-OLD", xml);
            Assert.DoesNotContain("SP-OTHER", xml);
            form.Close();
        }
    }
}
