/*
 * Drives the delivery report screens of menu M002 end to end. Each test seeds Ship_Main and
 * Ship_Detail rows through Db, and where a screen needs them also FrmClient, Orders or zshkEdit
 * rows. It then opens a screen, fills the date range and customer boxes, clicks through Ui.Run and
 * reads what the click produced. Previews are checked in the XML written under Reports/out, and
 * exports in the .xls under Excel, read back with NPOI. Out and Xls delete the target before the
 * click, so a test reads only output from that click. Each test uses its own note numbers,
 * customer codes and year, so other tests' rows fall outside its ranges.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ERP.Tests
{
    /// <summary>
    /// The delivery screens of 007_SongHuo (menu M002) and its Ship_Print dialog. The screens stay
    /// open: closing one shows FrmMain, whose Load runs the expiry check.
    /// </summary>
    public class SongHuoTests
    {
        /// <summary>One delivery line (and its note head when new), as the delivery-note form leaves them.</summary>
        private static void AddLine(string shipNo, DateTime date, string cust, string status, string orderNo, int qty, object retDate = null)
        {
            // Ship_Main gets a row only for the first line of a note. Later calls with the same
            // shipNo add detail lines under that head, as the Storage test does for SB-1.
            // Cust_Name is the code plus a suffix, which the production report looks for.
            if (Db.Scalar("select count(*) from Ship_Main where Ship_no=@p0", shipNo).ToString() == "0")
                Db.Exec("insert into Ship_Main (Ship_no, Ship_Date, Cust_no, Cust_Name, Ship_Adress, Status) values (@p0, @p1, @p2, @p3, @p4, @p5)",
                    shipNo, date, cust, cust + "名", "地址", status);
            // Every line uses truck TRK1 and unit price 2.5, so Amount is qty times 2.5; for
            // example, a qty of 100 stores 250.
            Db.Exec("insert into Ship_Detail (Ship_no, Ship_Date, Car_no, txtOrderhm, KhmcCode, txtBoxPm, Ship_Qty, txtSj, Amount) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                shipNo, date, "TRK1", orderNo, cust, "纸箱", qty, 2.5, qty * 2.5);
            // The update matches on Ship_no alone, so it sets Ret_Date on every detail line of the
            // note, not only the one just added.
            if (retDate != null) Db.Exec("update Ship_Detail set Ret_Date=@p0 where Ship_no=@p1", retDate, shipNo);
        }

        private static void AddClient(string code)
        {
            // The full-name value is the one the month report and the statement export are checked
            // for.
            Db.Exec("insert into FrmClient (txtClientCode, txtClientName, txtClientFullName) values (@p0, @p1, @p2)", code, code + "简称", code + "全称");
        }

        private static string Out(string report)
        {
            // Deleting the file first makes File.ReadAllText throw if the click wrote no preview
            // for this layout.
            string path = Path.Combine(Application.StartupPath, "Reports", "out", report + ".xml");
            File.Delete(path);
            return path;
        }

        private static string Xls(string title)
        {
            // The title is the file name, so screens exporting under the same title share this
            // path, as Ship_Month and Inner_Report do.
            string path = Path.Combine(Application.StartupPath, "Excel", title + ".xls");
            File.Delete(path);
            return path;
        }

        /// <summary>All cell texts of a workbook the Excel stand-in wrote (read with NPOI from the program folder).</summary>
        private static string XlsText(string path)
        {
            // NPOI is reached through reflection from the program folder, so its types are looked
            // up by name.
            Assembly npoi = Assembly.LoadFrom(Path.Combine(Application.StartupPath, "NPOI.Core.dll"));
            using (FileStream fs = File.OpenRead(path))
            {
                // HSSFWorkbook reads the .xls format from the open stream, and ExcelExtractor's
                // Text gathers the cell texts of the workbook.
                object book = Activator.CreateInstance(npoi.GetType("NPOI.HSSF.UserModel.HSSFWorkbook"), new object[] { fs });
                object extractor = Activator.CreateInstance(npoi.GetType("NPOI.HSSF.Extractor.ExcelExtractor"), book);
                return (string)extractor.GetType().GetProperty("Text").GetValue(extractor);
            }
        }

        private static Form Open(string formName, DateTime from, DateTime to, string cust1 = null, string cust2 = null)
        {
            Form form = Erp.OpenScreen("M002", formName);
            Ui.Find<DateTimePicker>(form, "dTpStart").Value = from;
            Ui.Find<DateTimePicker>(form, "dTpEnd").Value = to;
            if (cust1 != null)
            {
                // Ship_Statement names its customer range boxes KhmcCode1/2, while the other
                // screens use txt_Cust_no1/2. Both boxes are set whenever cust1 is given.
                string prefix = formName == "Ship_Statement" ? "KhmcCode" : "txt_Cust_no";
                Ui.Find<ComboBox>(form, prefix + "1").Text = cust1;
                Ui.Find<ComboBox>(form, prefix + "2").Text = cust2;
            }
            return form;
        }

        private static void Click(Form form, string button)
        {
            // The test fails unless the collection Ui.Run returns for the click is empty.
            Assert.Empty(Ui.Run(() => Ui.Click(Ui.Find<Button>(form, button))));
        }

        [Fact]
        public void ShipMonthPreviewsAndExportsTheApprovedLinesOfTheRanges()
        {
            AddClient("SM01");
            // SM-1 and SM-2 are inside the range. SM-2 is at 18:30 on the last day and must still
            // appear, so the end bound covers that whole day. SM-3 is left out by its status, SM-4
            // by its customer and SM-5 by its date.
            AddLine("SM-1", new DateTime(2031, 3, 5, 15, 0, 0), "SM01", "审核", "SM-O1", 100);
            AddLine("SM-2", new DateTime(2031, 3, 31, 18, 30, 0), "SM01", "审核", "SM-O2", 200);
            AddLine("SM-3", new DateTime(2031, 3, 6), "SM01", "未审", "SM-O3", 300);
            AddLine("SM-4", new DateTime(2031, 3, 6), "SM02", "审核", "SM-O4", 400);
            AddLine("SM-5", new DateTime(2031, 4, 1), "SM01", "审核", "SM-O5", 500);
            Form form = Open("Ship_Month", new DateTime(2031, 3, 1), new DateTime(2031, 3, 31), "SM01", "SM01");
            string report = Out("Ship_Monthly_two"), book = Xls("送货月结报表");
            Click(form, "btnPrint");
            string xml = File.ReadAllText(report);
            Assert.Contains("SM-O1", xml);
            Assert.Contains("SM-O2", xml);
            Assert.Contains("SM01全称", xml);
            Assert.Contains("本公司", xml);
            foreach (string other in new[] { "SM-O3", "SM-O4", "SM-O5" }) Assert.DoesNotContain(other, xml);
            // OnKeyDown is protected, so it is invoked by reflection. Ctrl+D on the print button
            // reopens the layout, and the report file then records action="Design".
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Ui.Find<Button>(form, "btnPrint"), new object[] { new KeyEventArgs(Keys.Control | Keys.D) });
            Assert.Contains("action=\"Design\"", File.ReadAllText(report));
            Click(form, "btnExcel");
            string text = XlsText(book);
            Assert.Contains("SM-O2", text);
            Assert.DoesNotContain("SM-O4", text);

            // With only one customer code given, neither runs a query.
            Ui.Find<ComboBox>(form, "txt_Cust_no2").Text = "";
            // Both clicks must still finish with an empty Ui.Run result.
            Click(form, "btnPrint");
            Click(form, "btnExcel");
        }

        [Fact]
        public void InnerReportPreviewsAndExportsTheApprovedLines()
        {
            AddLine("IR-1", new DateTime(2032, 5, 2), "IR01", "审核", "IR-O1", 10);
            AddLine("IR-2", new DateTime(2032, 5, 3), "IR01", "未审", "IR-O2", 20);
            // The Orders row, joined by order number, supplies the NeiJing value the preview must
            // show for IR-O1.
            Db.Exec("insert into Orders (txtOrderhm, NeiJing) values (@p0, @p1)", "IR-O1", "300x200x100");
            Form form = Open("Inner_Report", new DateTime(2032, 5, 1), new DateTime(2032, 5, 31));
            string report = Out("Inner_Report_two"), book = Xls("送货月结报表");
            Click(form, "btnPrint");
            string xml = File.ReadAllText(report);
            Assert.Contains("300x200x100", xml);
            Assert.DoesNotContain("IR-O2", xml);
            Click(form, "btnExcel");
            Assert.Contains("IR-O1", XlsText(book));

            // Only the first customer box is filled; the clicks must still return an empty Ui.Run
            // result.
            Ui.Find<ComboBox>(form, "txt_Cust_no1").Text = "IR01";
            Click(form, "btnPrint");
            Click(form, "btnExcel");
        }

        [Fact]
        public void ShipReportPreviewsOrExportsAsTheRadioButtonsSay()
        {
            // SR-O1 must appear although its status is not the approved one. SR-2 is left out only
            // by its date.
            AddLine("SR-1", new DateTime(2033, 1, 10), "SR01", "未审", "SR-O1", 10);
            AddLine("SR-2", new DateTime(2033, 2, 10), "SR01", "审核", "SR-O2", 20);
            Db.Exec("insert into Orders (txtOrderhm, cmbShdd) values (@p0, @p1)", "SR-O1", "Z01");
            // The order's cmbShdd code Z01 is looked up in zshkEdit, and the export must show the
            // name stored there.
            Db.Exec("insert into zshkEdit (khdh, txtkhmc) values (@p0, @p1)", "Z01", "指送仓库");
            Form form = Open("Ship_Report", new DateTime(2033, 1, 1), new DateTime(2033, 1, 31), "SR01", "SR01");
            string report = Out("Ship_Report"), book = Xls("送货单明细表");
            // With rBtPrintView checked, btnPrint writes only the preview; the File.Exists check
            // confirms that no workbook was made. With rBtExcel checked, the same button exports.
            Ui.Find<RadioButton>(form, "rBtPrintView").Checked = true;
            Click(form, "btnPrint");
            string xml = File.ReadAllText(report);
            Assert.Contains("SR-O1", xml);
            Assert.DoesNotContain("SR-O2", xml);
            Assert.False(File.Exists(book));
            Ui.Find<RadioButton>(form, "rBtExcel").Checked = true;
            Click(form, "btnPrint");
            Assert.Contains("指送仓库", XlsText(book));
        }

        [Fact]
        public void ShipProductionReportPreviewsAndExportsTheLines()
        {
            AddLine("SP-1", new DateTime(2034, 6, 1), "SP01", "审核", "SP-O1", 10);
            // Start and end are the same day, and a line stamped at midnight of that day must
            // still be listed.
            Form form = Open("Ship_Production_Report", new DateTime(2034, 6, 1), new DateTime(2034, 6, 1));
            string report = Out("Ship_Production_Report"), book = Xls("送货单明细表");
            Ui.Find<RadioButton>(form, "rBtPrintView").Checked = true;
            Click(form, "btnPrint");
            Assert.Contains("SP01名", File.ReadAllText(report));
            Ui.Find<RadioButton>(form, "rBtExcel").Checked = true;
            Click(form, "btnPrint");
            Assert.Contains("SP-O1", XlsText(book));
        }

        [Fact]
        public void ShipStatementPrintsThroughTheChosenLayoutAndExports()
        {
            AddClient("ST01");
            AddLine("ST-1", new DateTime(2035, 7, 7), "ST01", "审核", "ST-O1", 10);
            AddLine("ST-2", new DateTime(2035, 7, 8), "ST02", "审核", "ST-O2", 10);
            Form form = Open("Ship_Statement", new DateTime(2035, 7, 1), new DateTime(2035, 7, 31), "ST01", "ST01");
            DataGridView grid = Ui.Find<DataGridView>(form, "dGv");
            // The dGv grid lists layouts. Selecting the row whose ReportFile is Inner_Report_two
            // makes btnPrint and btnDesign use that layout, which is why Out watches that name.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ReportFile"].Value.ToString() == "Inner_Report_two").Cells["ReportName"];
            // The statement export names its workbook after the customer range.
            string report = Out("Inner_Report_two"), book = Xls("ST01至ST01月结单资料");
            Click(form, "btnPrint");
            string xml = File.ReadAllText(report);
            Assert.Contains("ST-O1", xml);
            Assert.DoesNotContain("ST-O2", xml);
            Click(form, "btnDesign");
            Assert.Contains("action=\"Design\"", File.ReadAllText(report));
            Click(form, "btnExcel");
            Assert.Contains("ST01全称", XlsText(book));
        }

        [Fact]
        public void UnSignDeliveryReportListsOnlyLinesNotSignedBack()
        {
            AddLine("UN-1", new DateTime(2036, 8, 1), "UN01", "审核", "UN-O1", 10);
            // UN-2 has a Ret_Date, so it counts as signed back and must be missing from both
            // outputs.
            AddLine("UN-2", new DateTime(2036, 8, 2), "UN01", "审核", "UN-O2", 10, new DateTime(2036, 8, 5));
            Form form = Open("UnSign_Delivery_Report", new DateTime(2036, 8, 1), new DateTime(2036, 8, 31));
            // The layout name is spelled exactly as the screen writes it.
            string report = Out("UnSign_Deliverry_Report"), book = Xls("未签回送货单报表");
            Click(form, "btnPrint");
            string xml = File.ReadAllText(report);
            Assert.Contains("UN-O1", xml);
            Assert.DoesNotContain("UN-O2", xml);
            Click(form, "btnExcel");
            Assert.Contains("UN-O1", XlsText(book));
        }

        [Fact]
        public void StorageSignsBackOnlyTheTickedNote()
        {
            // SB-1 has two lines and SB-2 one. The grid shows one row per detail line, hence 3
            // rows.
            AddLine("SB-1", new DateTime(2037, 9, 1), "SB01", "审核", "SB-O1", 10);
            AddLine("SB-1", new DateTime(2037, 9, 1), "SB01", "审核", "SB-O2", 20);
            AddLine("SB-2", new DateTime(2037, 9, 2), "SB01", "审核", "SB-O3", 30);
            Form form = Erp.OpenScreen("M002", "Storage");
            Ui.Find<DateTimePicker>(form, "Ship_Date1").Value = new DateTime(2037, 9, 1);
            Ui.Find<DateTimePicker>(form, "Ship_Date2").Value = new DateTime(2037, 9, 2);
            // This picker supplies the sign-back time that btnSave writes into Ret_Date.
            Ui.Find<DateTimePicker>(form, "Ret_Date").Value = new DateTime(2037, 9, 10, 8, 0, 0);
            Click(form, "btnQuery");
            DataGridView grid = Ui.Find<DataGridView>(form, "dGvStorage");
            Assert.Equal(3, grid.Rows.Count);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["txtOrderhm"].Value.ToString() == "SB-O2").Cells["Ship_no"];
            // OnCellClick is protected, so it is invoked by reflection. Clicking a cell of the
            // SB-O2 row ticks note SB-1.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex) });
            // Save writes Ret_Date on both lines of SB-1. Ordered by txtOrderhm, rows 0 and 1 are
            // SB-O1 and SB-O2, and row 2, SB-O3, stays null.
            Click(form, "btnSave");
            DataTable lines = Db.Query("select txtOrderhm, Ret_Date from Ship_Detail where Ship_no in ('SB-1','SB-2') order by txtOrderhm");
            Assert.Equal(new DateTime(2037, 9, 10, 8, 0, 0), lines.Rows[0]["Ret_Date"]);
            Assert.Equal(new DateTime(2037, 9, 10, 8, 0, 0), lines.Rows[1]["Ret_Date"]);
            Assert.Equal(DBNull.Value, lines.Rows[2]["Ret_Date"]);
            // After saving, the grid holds only the one line still not signed back, SB-O3.
            Assert.Equal(1, grid.Rows.Count);
            // Gives SB-O3 an Orders row so that btnPrint can open the order dialog.
            Db.Exec("insert into Orders (txtOrderhm, KhmcCode) values (@p0, @p1)", "SB-O3", "SB01");
            Type opened = null;
            grid.CurrentCell = grid.Rows[0].Cells["Ship_no"];
            // Ui.Run's second argument receives each dialog the click opens; here it records the
            // dialog's type.
            Ui.Run(() => Ui.Click(Ui.Find<Button>(form, "btnPrint")), dialog => opened = dialog.GetType());
            Assert.Equal("ERP.Sell_Manager_System.SeeOrder", opened.FullName);
        }

        [Fact]
        public void ShipPrintPreviewsEachNoteOfTheRangeAndMarksIt()
        {
            foreach (string no in new[] { "SPR-1", "SPR-2", "SPR-3" })
                AddLine(no, new DateTime(2038, 1, 1), "SPR01", "审核", no + "-O", 5);
            // Ship_Print is created straight from SongHuo.dll rather than through the menu.
            Assembly songHuo = Assembly.LoadFrom(Path.Combine(Application.StartupPath, "SongHuo.dll"));
            // The dialog reads its first note number from PropertyClass.AList. The list is cleared
            // first so that only SPR-1 is in it.
            PropertyClass.AList.Clear();
            PropertyClass.AList.Add("SPR-1");
            Erp.LogInAsAdmin();
            using (Form form = (Form)Activator.CreateInstance(songHuo.GetType("SongHuo.Ship_Print")))
            {
                form.Show();
                Assert.Equal("SPR-1", Ui.Find<TextBox>(form, "First_Ship_no").Text);
                Ui.Find<TextBox>(form, "Last_Ship_no").Text = "SPR-2";
                DataGridView grid = Ui.Find<DataGridView>(form, "dGv");
                // Printing uses the layout of the grid's current row, so the XML path is taken
                // from that row.
                string layout = grid.CurrentRow.Cells["ReportFile"].Value.ToString();
                string report = Out(layout);
                Click(form, "btnPrint");
                Assert.Contains("SPR-2-O", File.ReadAllText(report));
            }
            // Printing marks each note in the range SPR-1 to SPR-2 with PrintStatus "*", while
            // SPR-3, outside the range, stays null.
            DataTable notes = Db.Query("select Ship_no, PrintStatus from Ship_Main where Ship_no like 'SPR-%' order by Ship_no");
            Assert.Equal(new object[] { "*", "*", DBNull.Value }, notes.Rows.Cast<DataRow>().Select(r => r["PrintStatus"]).ToArray());
        }
    }
}
