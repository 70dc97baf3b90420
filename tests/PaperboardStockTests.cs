/*
 * Drives the paperboard requisition screen and the production report screen from menu M004 by
 * their control names, then checks the rows they save and the report XML they write. Each test
 * logs in, inserts rows with its own keys, opens a screen, fills and clicks controls, and asserts
 * on grid contents, returned messages, table rows or the report file. OpenLingLiao hands back a
 * requisition form in add mode with warehouse 03 and machine LM1 chosen. Edit makes a code-side
 * cell change end like a typed edit, and Report reads what a print click left on disk.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ERP.Tests
{
    /// <summary>002_paperboard's LingLiao (领料作业) and 004_Stock's Production_List (入库报表), from menu M004.</summary>
    public class PaperboardStockTests
    {
        /// <summary>
        /// The count check on ckb='03' keeps repeated calls from inserting the warehouses twice.
        /// Machine LM1 is inserted inside the same check, so that check alone decides whether
        /// seeding has already run. FindStringExact returns -1 when no item has exactly that text,
        /// which would leave the combo with no selection.
        /// </summary>
        private static Form OpenLingLiao()
        {
            Erp.LogInAsAdmin();
            if (Db.Scalar("select count(*) from ckzbsd where ckb='03'").ToString() == "0")
            {
                Db.Exec("insert into ckzbsd (ckb, ckName) values ('02', @p0), ('03', @p1)", "原纸仓", "纸板仓");
                Db.Exec("insert into Machine (txtMachineCode, txtMachineName) values ('LM1', @p0)", "印刷机");
            }
            Form form = Erp.OpenScreen("M004", "LingLiao");
            Ui.Click(Ui.Find<Button>(form, "btnAdd"));
            ComboBox ckb = Ui.Find<ComboBox>(form, "ckb");
            ckb.SelectedIndex = ckb.FindStringExact("03");
            ComboBox machine = Ui.Find<ComboBox>(form, "Machine");
            machine.SelectedIndex = machine.FindStringExact("LM1");
            return form;
        }

        /// <summary>
        /// Setting a cell's Value from code does not end an edit, so the non-public OnCellEndEdit
        /// is called through reflection to raise CellEndEdit. This lets the form recalculate as it
        /// would after typing. The current cell is first moved to the named column of the current
        /// row, so the event arguments point at the edited cell.
        /// </summary>
        private static void Edit(DataGridView grid, string column, object value)
        {
            grid.CurrentCell = grid.CurrentRow.Cells[column];
            grid.CurrentCell.Value = value;
            typeof(DataGridView).GetMethod("OnCellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex) });
        }

        /// <summary>
        /// Reads the named report's XML from Reports/out under the startup folder. ReadAllText
        /// throws if the print did not write that file.
        /// </summary>
        private static string Report(string name)
        {
            return File.ReadAllText(Path.Combine(Application.StartupPath, "Reports", "out", name + ".xml"));
        }

        [Fact]
        public void LingLiaoSavesStockRowsUnderANewNumberAndReloadsThemThroughLingYouFind()
        {
            Erp.LogInAsAdmin();
            // LS701 and LS702 fall in the range searched below and LS709 lies outside it, so
            // exactly two stock rows are expected.
            string insert = "insert into Paperboard_Stock (Stock_No, Stock_Date, Order_No, txtOrderhm, txtCpbh, blWxl_D, blWxl_Sum, kb, cb, BigPaper_Inventory, MinPaper_Inventory, DanPrice)"
                + " values (@p0, '2026-03-01', @p1, @p2, 'CP1', '1000', 2, 2, 3, 10, 60, 1.5)";
            Db.Exec(insert, "LS701", "Z1", "LT7-A");
            Db.Exec(insert, "LS702", "Z2", "LT7-B");
            Db.Exec(insert, "LS709", "A1", "LT7-C");
            Form form = OpenLingLiao();

            // 纸板库存查询 by stock-note range, tick both rows, 转入领用作业.
            Ui.Find<TextBox>(form, "Stock_No1").Text = "LS701";
            Ui.Find<TextBox>(form, "Stock_No2").Text = "LS702";
            Ui.Click(Ui.Find<Button>(form, "btnFind"));
            DataGridView stock = Ui.Find<DataGridView>(form, "dGvTwo");
            Assert.Equal(2, stock.Rows.Count);
            foreach (DataGridViewRow row in stock.Rows) row.Cells["Check"].Value = true;
            Ui.Click(Ui.Find<Button>(form, "btnEnter"));
            DataGridView lines = Ui.Find<DataGridView>(form, "dGvOne");
            Assert.Equal(2, lines.Rows.Count);

            Assert.Contains("数据保存成功", Ui.Run(() => Ui.Click(Ui.Find<Button>(form, "btnSave"))));
            string number = Ui.Find<TextBox>(form, "LingLao_No").Text;
            // The new requisition number is expected to start with LL followed by today's date
            // formatted as yyyyMMdd.
            Assert.StartsWith("LL" + DateTime.Now.ToString("yyyyMMdd"), number);
            // Ordering by txtOrderhm puts LT7-A in row 0 and LT7-B in row 1, which the index-based
            // asserts rely on.
            DataTable saved = Db.Query("select ckName, Machine, txtOrderhm from LingLiao where LingLao_No=@p0 order by txtOrderhm", number);
            Assert.Equal(2, saved.Rows.Count);
            Assert.Equal("纸板仓", saved.Rows[0]["ckName"]);
            Assert.Equal("LM1", saved.Rows[0]["Machine"]);
            Assert.Equal("LT7-B", saved.Rows[1]["txtOrderhm"]);

            // Amending the new slip before reloading it updates its saved lines.
            Ui.Click(Ui.Find<Button>(form, "btnAmend"));
            // Moving the current cell first makes row 0 the current row before its quantity
            // changes. The read-back uses that row's own txtOrderhm value, so it holds whichever
            // line row 0 carries.
            lines.CurrentCell = lines.Rows[0].Cells["txtOrderhm1"];
            lines.Rows[0].Cells["BigPaper_Inventory1"].Value = "8";
            Assert.Contains("数据保存成功", Ui.Run(() => Ui.Click(Ui.Find<Button>(form, "btnSave"))));
            Assert.Equal("8", Db.Scalar("select BigPaper_Inventory from LingLiao where LingLao_No=@p0 and txtOrderhm=@p1", number, lines.Rows[0].Cells["txtOrderhm1"].Value));

            // 新增 clears the screen; 查询 picks the requisition in LingYou_Find and loads it again.
            Ui.Click(Ui.Find<Button>(form, "btnAdd"));
            Assert.Equal(0, lines.Rows.Count);
            // The dialog handler makes current the row whose first cell equals the saved number,
            // then confirms, so the requisition just saved is the one reloaded.
            Ui.Run(() => Ui.Click(Ui.Find<Button>(form, "btnQuery")), dialog =>
            {
                DataGridView found = Ui.Find<DataGridView>(dialog, "dGv");
                foreach (DataGridViewRow row in found.Rows)
                    if (row.Cells[0].Value.ToString() == number) found.CurrentCell = row.Cells[0];
                Ui.Click(Ui.Find<Button>(dialog, "btnOK"));
            });
            Assert.Equal(number, Ui.Find<TextBox>(form, "LingLao_No").Text);
            Assert.Equal(2, lines.Rows.Count);

            // Saving again updates the existing lines in place (大纸数量 included).
            Ui.Click(Ui.Find<Button>(form, "btnAmend"));
            lines.CurrentCell = lines.Rows[0].Cells["txtOrderhm1"];
            lines.Rows[0].Cells["BigPaper_Inventory1"].Value = "7";
            Assert.Contains("数据保存成功", Ui.Run(() => Ui.Click(Ui.Find<Button>(form, "btnSave"))));
            // After the reload, row 0 is expected to be LT7-A, so the literal checks the line just
            // edited. The count of two shows the save updated the existing lines instead of adding
            // copies.
            Assert.Equal("7", Db.Scalar("select BigPaper_Inventory from LingLiao where LingLao_No=@p0 and txtOrderhm='LT7-A'", number));
            Assert.Equal(2, Db.Query("select Id from LingLiao where LingLao_No=@p0", number).Rows.Count);
            form.Hide();
        }

        [Fact]
        public void LingLiaoQuantityEditsRecomputeTheOtherQuantityAndTheAmount()
        {
            Form form = OpenLingLiao();
            Ui.Click(Ui.Find<Button>(form, "btnAdd_dGv"));
            DataGridView lines = Ui.Find<DataGridView>(form, "dGvOne");
            DataGridViewRow line = lines.CurrentRow;
            line.Cells["kb"].Value = "2";
            line.Cells["cb"].Value = "3";
            line.Cells["DanPrice1"].Value = "1.5";

            // With kb 2 and cb 3, one big sheet counts as 6 small ones. Entering 10 big gives
            // 10×2×3 = 60 small, and the amount is 10×1.5 = 15 at the unchanged unit price.
            Edit(lines, "BigPaper_Inventory1", "10");
            Assert.Equal(60m, Convert.ToDecimal(line.Cells["MinPaper_Inventory2"].Value));
            Assert.Equal(15m, Convert.ToDecimal(line.Cells["Amount"].Value));
            Assert.Equal(1.5m, Convert.ToDecimal(line.Cells["DanPrice1"].Value));

            // The reverse direction: 120 small ÷ 6 gives 20 big, and the amount follows the big
            // quantity, 20×1.5 = 30.
            Edit(lines, "MinPaper_Inventory2", "120");
            Assert.Equal(20m, Convert.ToDecimal(line.Cells["BigPaper_Inventory1"].Value));
            Assert.Equal(30m, Convert.ToDecimal(line.Cells["Amount"].Value));

            // Deleting one unsaved line keeps the others.
            Ui.Click(Ui.Find<Button>(form, "btnAdd_dGv"));
            // The empty line added just before is the one expected to go; one line remains, still
            // carrying the amount of 30.
            Ui.Run(() => Ui.Click(Ui.Find<Button>(form, "btnDelete_dGv")));
            Assert.Equal(1, lines.Rows.Count);
            Assert.Equal(30m, Convert.ToDecimal(lines.Rows[0].Cells["Amount"].Value));
            form.Hide();
        }

        [Fact]
        public void LingLiaoPrintWritesTheRequisitionToTheReport()
        {
            Erp.LogInAsAdmin();
            // The requisition is inserted directly under number LLP7, so printing needs only that
            // number typed into LingLao_No. The report must then hold the line's order number and
            // the admin's user name.
            Db.Exec("insert into LingLiao (LingLao_No, ckb, ckName, Machine, LingLiao_Date, txtOrderhm, BigPaper_Inventory) values ('LLP7', '03', @p0, 'LM1', '2026-03-02', 'LT7-P', '5')", "纸板仓");
            Form form = OpenLingLiao();
            Ui.Find<TextBox>(form, "LingLao_No").Text = "LLP7";
            Ui.Click(Ui.Find<Button>(form, "btnPrint"));
            string xml = Report("LingLiao");
            Assert.Contains("<LingLiao>", xml);
            Assert.Contains("<txtOrderhm>LT7-P</txtOrderhm>", xml);
            Assert.Contains("<User_Name>系统管理员</User_Name>", xml);
            form.Hide();
        }

        [Fact]
        public void ProductionListReportsTheRowsOfTheChosenDatesAndCustomer()
        {
            Erp.LogInAsAdmin();
            // Only PT7-1 matches both filters: PT7-2 falls after the chosen end date and PT7-3
            // belongs to customer PX7. So the report must hold the first and neither of the
            // others.
            string insert = "insert into Production (txtOrderhm, KhmcCode, Production_Qty, Complete_Datetime) values (@p0, @p1, 100, @p2)";
            Db.Exec(insert, "PT7-1", "PL7", new DateTime(2026, 3, 5, 18, 30, 0));
            Db.Exec(insert, "PT7-2", "PL7", new DateTime(2026, 4, 1));
            Db.Exec(insert, "PT7-3", "PX7", new DateTime(2026, 3, 6));
            Form form = Erp.OpenScreen("M004", "Production_List");
            Ui.Find<CheckBox>(form, "checkBox1").Checked = true;
            Ui.Find<DateTimePicker>(form, "dTpStart").Value = new DateTime(2026, 3, 1);
            Ui.Find<DateTimePicker>(form, "dTpEnd").Value = new DateTime(2026, 3, 31);
            Ui.Find<ComboBox>(form, "txt_Cust_no").Text = "PL7";

            Ui.Click(Ui.Find<Button>(form, "btnPrint"));
            string xml = Report("Producttion_List");
            Assert.Contains("<txtOrderhm>PT7-1</txtOrderhm>", xml);
            Assert.DoesNotContain("PT7-2", xml);
            Assert.DoesNotContain("PT7-3", xml);
            form.Hide();
        }
    }
}
