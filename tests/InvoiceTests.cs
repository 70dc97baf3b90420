/*
 * Drives the M003 invoice screens through the UI helpers against a seeded database. Rows are
 * inserted with Db.Exec and a screen is opened with Erp.OpenScreen. Buttons are clicked inside
 * Ui.Run, with a callback that fills in any dialog that opens. Results are then read back from the
 * database, from the XML a report writes under Reports/out, or from the .xls file an export writes
 * under Excel. SeedInvoices inserts customer IVB's invoices, and the other tests insert under
 * their own customer codes (IVA, IVC, IVD).
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace ERP.Tests
{
    /// <summary>001_Invoice: the screens of menu M003 (Invoice.dll).</summary>
    public class InvoiceTests
    {
        /// <summary>
        /// Nov dates IVB's invoice IB0001 and Dec dates IB0002, which gives the reports two
        /// separate months to group by.
        /// </summary>
        private static readonly DateTime Nov = new DateTime(2025, 11, 5), Dec = new DateTime(2025, 12, 3);
        private static bool seeded;

        private static void Client(string code, string invoiceCode)
        {
            // The customer's name is the code plus 客户, and it is also written as the invoice-open
            // name that the save test reads back. invoiceCode is the head of the customer's
            // invoice numbers: IA leads to IA + yyMMdd + 001.
            Db.Exec("insert into FrmClient (txtClientCode, txtClientName, txtClientFullName, txtInvoiceOpenName, txtInvoiceCode, txtMonenyDecimal, txtInvoicePrintName, txtInvoiceName, MonenyTypeName) values (@p0, @p1, @p2, @p1, @p3, 2, N'品名', N'增值税', 'RMB')",
                code, code + "客户", code + " Co. Ltd.", invoiceCode);
        }

        private static void Ship(string shipNo, string cust, DateTime date, object retDate, string orderhm, int qty, double price, string invoiceNo = null)
        {
            // Ship_Main gets one row per ship number, written by the first call only. Later lines
            // of the same note add only Ship_Detail rows, and their date, customer and invoice
            // number never reach the main row.
            if (Db.Query("select Ship_no from Ship_Main where Ship_no=@p0", shipNo).Rows.Count == 0)
                Db.Exec("insert into Ship_Main (Ship_no, Ship_Date, Cust_no, Cust_Name, Invoice_no) values (@p0, @p1, @p2, @p2, @p3)", shipNo, date, cust, invoiceNo);
            // A null retDate becomes DBNull. Notes with no Ret_Date (IA-3, ID-3) are expected to
            // stay out of the not-invoiced lists.
            Db.Exec("insert into Ship_Detail (Ship_no, Ship_Date, txtOrderhm, KhmcCode, KhmcName, txtBoxPm, Ship_Qty, txtSj, Twei, Ret_Date) values (@p0, @p1, @p2, @p3, @p3, N'纸箱', @p4, @p5, 1.5, @p6)",
                shipNo, date, orderhm, cust, qty, price, retDate ?? DBNull.Value);
        }

        /// <summary>Customer IVB's invoices: IB0001 (two lines, November) and IB0002 (December).</summary>
        private static void SeedInvoices()
        {
            // The login runs before the seeded check, so every test that calls this has a session
            // even after the rows already exist from an earlier test.
            Erp.LogInAsAdmin();
            if (seeded) return;
            seeded = true;
            Client("IVB", "IB");
            // Each array gives invoice number, date (used for both Invoice_Date and Ship_Date),
            // ship number, order number, quantity and price as @p0 to @p5. The line amounts are
            // 100*2.5=250 and 20*1.0=20 in November and 10*3.0=30 in December, the figures the
            // report tests expect.
            object[][] lines = { new object[] { "IB0001", Nov, "IB-1", "OB1", 100, 2.5 }, new object[] { "IB0001", Nov, "IB-1", "OB2", 20, 1.0 }, new object[] { "IB0002", Dec, "IB-2", "OB1", 10, 3.0 } };
            foreach (object[] l in lines)
                Db.Exec("insert into Invoice (Invoice_no, Invoice_Date, KhmcCode, KhmcName, MonenyTypeCode, MonenyTypeName, Ship_no, Ship_Date, txtOrderhm, Ship_Qty, txtSj, Twei) values (@p0, @p1, 'IVB', N'IVB客户', N'增值税', 'RMB', @p2, @p1, @p3, @p4, @p5, 2)", l);
            Db.Exec("insert into Orders (txtOrderhm, KhmcCode, ZsccL, ZsccW, ZsccH, txtSdsl, txtL, txtW, txtH) values ('OB1', 'IVB', 300, 200, 100, 500, '12', '8', '4')");
        }

        private static XmlNodeList Report(string name, Action run, Action<Form> dialog = null)
        {
            // The report is expected to write its data to this file. Deleting it first makes sure
            // the file loaded below comes from this run and not an earlier one.
            string path = Path.Combine(Application.StartupPath, "Reports", "out", name + ".xml");
            File.Delete(path);
            // Ui.Run returns the texts of the messages shown while run executes, so an empty
            // result means no message box appeared.
            Assert.Empty(Ui.Run(run, dialog));
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            return doc.SelectNodes("//Row");
        }

        private static void AssertExcel(string title, Action run)
        {
            string path = Path.Combine(Application.StartupPath, "Excel", title + ".xls");
            File.Delete(path);
            Assert.Empty(Ui.Run(run));
            Assert.True(File.Exists(path), path);
        }

        private static string[] Column(XmlNodeList rows, string name)
        {
            // A Row without the attribute makes Attributes[name] null, and the lookup then throws
            // and fails the test.
            return rows.Cast<XmlNode>().Select(r => r.Attributes[name].Value).ToArray();
        }

        [Fact]
        public void InvoiceOpenSavesTheChosenSignedNotesUnderTheNextNumber()
        {
            Erp.LogInAsAdmin();
            Client("IVA", "IA");
            Ship("IA-1", "IVA", Nov, Nov, "OA1", 100, 2.5);
            Ship("IA-1", "IVA", Nov, Nov, "OA2", 50, 1.2);
            Ship("IA-2", "IVA", Nov, Nov, "OA3", 10, 3.0);
            Ship("IA-3", "IVA", Nov, null, "OA4", 10, 3.0);
            Ship("IA-0", "IVA", Nov, Nov, "OA0", 5, 1.0);
            Form open = Erp.OpenScreen("M003", "InvoiceOpen");
            int listed = 0;
            // btnNotInvoice opens a query dialog, which the callback fills with customer IVA and
            // the November range before querying and selecting.
            Ui.Run(() => Ui.Click(Ui.Find<Button>(open, "btnNotInvoice")), q =>
            {
                Ui.Find<ComboBox>(q, "KhmcCode").Text = "IVA";
                Ui.Find<DateTimePicker>(q, "dTpStartDate").Value = new DateTime(2025, 11, 1);
                Ui.Find<DateTimePicker>(q, "dTpEndDate").Value = new DateTime(2025, 11, 30);
                Ui.Click(Ui.Find<Button>(q, "btnQuery"));
                DataGridView found = Ui.Find<DataGridView>(q, "dGv");
                // Four lines are expected: two on IA-1, one on IA-2 and one on IA-0. IA-3 has no
                // Ret_Date and stays out.
                listed = found.Rows.Count;
                // Sorted by the user, the grid no longer shows dt1 in table order.
                found.Sort(found.Columns["Ship_no"], ListSortDirection.Descending);
                // Rows are checked by their Ship_no cell, not by position, so btnSelect must map
                // the checked rows of the re-sorted grid back to the right data to leave out OA0.
                foreach (DataGridViewRow r in found.Rows) r.Cells["checkTrue"].Value = r.Cells["Ship_no"].Value.ToString() != "IA-0";
                Ui.Click(Ui.Find<Button>(q, "btnSelect"));
            });
            Assert.Equal(4, listed);
            Assert.True(open.Enabled);
            DataGridView grid = Ui.Find<DataGridView>(open, "dGv_Invoice");
            Assert.Equal("IVA客户", Ui.Find<TextBox>(open, "KhmcName").Text);
            grid.Sort(grid.Columns["Ship_no"], ListSortDirection.Ascending);
            // Only IA-2's row is checked, so btnDel is expected to remove it and leave IA-1's two
            // lines, OA1 and OA2.
            foreach (DataGridViewRow r in grid.Rows) r.Cells["checkTrue"].Value = r.Cells["Ship_no"].Value.ToString() == "IA-2";
            Ui.Click(Ui.Find<Button>(open, "btnDel"));
            Assert.Equal(2, grid.Rows.Count);
            // The price of OA1 is edited before saving, and the saved value is checked to be 2.6
            // below.
            grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["txtOrderhm"].Value.ToString() == "OA1").Cells["txtSj"].Value = 2.6;

            // The expected number is the customer's head IA, then today's date as yyMMdd, then a
            // three-digit counter starting at 001.
            string no = "IA" + DateTime.Today.ToString("yyMMdd") + "001";
            Assert.Equal(new[] { "保存成功!发票号是:" + no }, Ui.Run(() => Ui.Click(Ui.Find<Button>(open, "btnSave"))));
            // Ordering by txtOrderhm puts OA1 in row 0 and OA2 in row 1 for the checks below.
            DataTable inv = Db.Query("select Invoice_Date, Ship_Date, txtOrderhm, Ship_Qty, txtSj, txtInvoiceOpenName from Invoice where Invoice_no=@p0 order by txtOrderhm", no);
            Assert.Equal(new[] { "OA1", "OA2" }, inv.Rows.Cast<DataRow>().Select(r => r["txtOrderhm"].ToString()));
            Assert.Equal(2.6, Convert.ToDouble(inv.Rows[0]["txtSj"]));
            // Invoice_Date is the day of saving, while Ship_Date keeps the note's own date.
            Assert.Equal(DateTime.Today, ((DateTime)inv.Rows[0]["Invoice_Date"]).Date);
            Assert.Equal(Nov, inv.Rows[0]["Ship_Date"]);
            Assert.Equal(50, Convert.ToInt32(inv.Rows[1]["Ship_Qty"]));
            Assert.Equal("IVA客户", inv.Rows[0]["txtInvoiceOpenName"]);
            // The saved note IA-1 receives the invoice number on its main row. IA-2, removed from
            // the grid before saving, keeps a null.
            Assert.Equal(no, Db.Scalar("select Invoice_no from Ship_Main where Ship_no='IA-1'"));
            Assert.Equal(DBNull.Value, Db.Scalar("select Invoice_no from Ship_Main where Ship_no='IA-2'"));
        }

        [Fact]
        public void GetInvoiceNoRunsOneNumberPerHead()
        {
            Erp.LogInAsAdmin();
            OrderSave save = new OrderSave();
            // The same head twice gives 001 and then 002, and a different head starts again at
            // 001, so the counter is kept per head.
            Assert.Equal("QX250101001", save.strid("Get_Invoice_no", "@Invoice_head", "@Invoice_no", "QX250101"));
            Assert.Equal("QX250101002", save.strid("Get_Invoice_no", "@Invoice_head", "@Invoice_no", "QX250101"));
            Assert.Equal("QY250101001", save.strid("Get_Invoice_no", "@Invoice_head", "@Invoice_no", "QY250101"));
        }

        [Fact]
        public void AffixAddsAHandTypedLineWhoseOrderOpens()
        {
            Erp.LogInAsAdmin();
            // The order OC9 holds box name 手工盒, which the order screen opened for the hand-added
            // line is expected to show.
            Db.Exec("insert into Orders (txtOrderhm, KhmcCode, txtBoxPm) values ('OC9', 'IVC', N'手工盒')");
            Form open = Erp.OpenScreen("M003", "InvoiceOpen");
            Ui.Run(() => Ui.Click(Ui.Find<Button>(open, "btnAdd")), f =>
            {
                // f.Controls looks up direct children only, so these inputs must sit at the
                // dialog's top level.
                f.Controls["Ship_no"].Text = "HAND-1";
                f.Controls["txtOrderhm"].Text = "OC9";
                f.Controls["Ship_Qty"].Text = "5";
                f.Controls["txtSj"].Text = "1.5";
                Ui.Click(Ui.Find<Button>(f, "btnOK"));
            });
            DataGridView grid = Ui.Find<DataGridView>(open, "dGv_Invoice");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal(5, Convert.ToInt32(grid.Rows[0].Cells["Ship_Qty"].Value));
            string seen = null;
            // The current cell picks the line whose order bntOrder opens.
            grid.CurrentCell = grid.Rows[0].Cells["txtOrderhm"];
            Ui.Run(() => Ui.Click(Ui.Find<Button>(open, "bntOrder")), f => seen = Ui.Find<TextBox>(f, "txtBoxPm").Text);
            Assert.Equal("手工盒", seen);
        }

        [Fact]
        public void InvoicePrintPreviewsTheChosenInvoiceWithItsCustomer()
        {
            SeedInvoices();
            // A full name holding an apostrophe and an ampersand has to pass through SQL
            // parameters and XML escaping and still reach the report unchanged.
            Db.Exec("update FrmClient set txtClientFullName=@p0 where txtClientCode='IVB'", "O'Neil & Sons");
            Form open = Erp.OpenScreen("M003", "InvoiceOpen");
            XmlNodeList rows = Report("InvoicePrint", () => Ui.Click(Ui.Find<Button>(open, "button1")), f =>
            {
                Ui.Find<ComboBox>(f, "Invoice_no").Text = "IB0001";
                Ui.Click(Ui.Find<Button>(f, "btnPrint"));
            });
            // The rows come back in no fixed order, so they are sorted before comparing.
            Assert.Equal(new[] { "OB1", "OB2" }, Column(rows, "txtOrderhm").OrderBy(s => s));
            Assert.Equal("O'Neil & Sons", rows[0].Attributes["txtClientFullName"].Value);
        }

        [Fact]
        public void InvoiceDetailPreviewsAndExportsTheLinesOfTheRange()
        {
            SeedInvoices();
            Form f = Erp.OpenScreen("M003", "Invoice_Detail");
            Ui.Find<ComboBox>(f, "KhmcCode1").Text = "IVB";
            Ui.Find<ComboBox>(f, "KhmcCode2").Text = "IVB";
            Ui.Find<DateTimePicker>(f, "dTpStartDate").Value = new DateTime(2025, 11, 1);
            Ui.Find<DateTimePicker>(f, "dTpEndDate").Value = new DateTime(2025, 12, 31);
            XmlNodeList rows = Report("Invoice_Monthly_two", () => Ui.Click(Ui.Find<Button>(f, "btnPrint")));
            // One amount per invoice line, quantity times price: 20, 30 and 250 across both
            // invoices, compared in ascending order.
            Assert.Equal(new[] { 20.0, 30, 250 }, Column(rows, "Amount").Select(double.Parse).OrderBy(a => a));
            AssertExcel("发票明细资料", () => Ui.Click(Ui.Find<Button>(f, "btnExcel")));
        }

        [Fact]
        public void InvoiceYearReportSumsEachMonthAndExports()
        {
            SeedInvoices();
            Form f = Erp.OpenScreen("M003", "Invoice_Year_Report");
            Ui.Find<ComboBox>(f, "txt_Cust_no1").Text = "IVB";
            Ui.Find<ComboBox>(f, "txt_Cust_no2").Text = "IVB";
            Ui.Find<DateTimePicker>(f, "dTpStart").Value = new DateTime(2025, 11, 1);
            Ui.Find<DateTimePicker>(f, "dTpEnd").Value = new DateTime(2025, 12, 31);
            XmlNodeList rows = Report("Invoice_Year_Report", () => Ui.Click(Ui.Find<Button>(f, "btnPrint")));
            Assert.Equal(new[] { "2025-11", "2025-12" }, Column(rows, "Month"));
            // November sums 250+20=270 and December gives 30. The values are parsed and reprinted
            // so that a written 270.00 still matches 270.
            Assert.Equal(new[] { "270", "30" }, Column(rows, "Amount").Select(a => double.Parse(a).ToString()));
            // With rBtExcel chosen, the same btnPrint is expected to export to Excel instead of
            // previewing.
            Ui.Find<RadioButton>(f, "rBtExcel").Checked = true;
            AssertExcel("发票按月汇总表", () => Ui.Click(Ui.Find<Button>(f, "btnPrint")));
        }

        [Fact]
        public void UnOpenInvoiceShipListsSignedNotesWithoutInvoice()
        {
            Erp.LogInAsAdmin();
            Client("IVD", "ID");
            // Only ID-1 should be listed: ID-2 already has an invoice number, ID-3 has no
            // Ret_Date, and ID-0 was shipped in October, before the range.
            Ship("ID-1", "IVD", Nov, Nov, "OD1", 10, 2.0);
            Ship("ID-2", "IVD", Nov, Nov, "OD2", 10, 2.0, "ID0001");
            Ship("ID-3", "IVD", Nov, null, "OD3", 10, 2.0);
            Ship("ID-0", "IVD", new DateTime(2025, 10, 1), Nov, "OD0", 10, 2.0);
            Form f = Erp.OpenScreen("M003", "UnOpen_Invoice_Ship");
            Ui.Find<ComboBox>(f, "txt_Cust_no1").Text = "IVD";
            Ui.Find<ComboBox>(f, "txt_Cust_no2").Text = "IVD";
            Ui.Find<DateTimePicker>(f, "dTpStart").Value = new DateTime(2025, 11, 4);
            Ui.Find<DateTimePicker>(f, "dTpEnd").Value = new DateTime(2025, 11, 30);
            // A machine that writes dates day first: 04/11/2025 is not 11 April.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            XmlNodeList rows;
            try { rows = Report("UnOpen_Invoice_Ship", () => Ui.Click(Ui.Find<Button>(f, "btnPrint"))); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            Assert.Equal(new[] { "ID-1" }, Column(rows, "Ship_no"));
            Ui.Find<RadioButton>(f, "rBtExcel").Checked = true;
            AssertExcel("未开发票的送货单报表", () => Ui.Click(Ui.Find<Button>(f, "btnPrint")));
        }

        [Fact]
        public void MonthlyStatementPrintsEachLayoutDesignsAndExports()
        {
            SeedInvoices();
            Form f = Erp.OpenScreen("M003", "Monthly_Statement");
            Ui.Find<ComboBox>(f, "KhmcCode1").Text = "IVB";
            Ui.Find<ComboBox>(f, "KhmcCode2").Text = "IVB";
            Ui.Find<DateTimePicker>(f, "dTpStartDate").Value = new DateTime(2025, 11, 1);
            Ui.Find<DateTimePicker>(f, "dTpEndDate").Value = new DateTime(2025, 12, 31);
            DataGridView grid = Ui.Find<DataGridView>(f, "dGv");
            foreach (string layout in new[] { "Invoice_Monthly", "River_Monthly", "ZT001_Monthly" })
            {
                // A layout is chosen by making its ReportFile cell current; btnPrint then prints
                // that layout.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ReportFile"].Value.ToString() == layout).Cells["ReportFile"];
                XmlNodeList rows = Report(layout, () => Ui.Click(Ui.Find<Button>(f, "btnPrint")));
                // Invoice_Monthly is expected to give one row per invoice line (three), and the
                // other two layouts two rows each.
                Assert.Equal(layout == "Invoice_Monthly" ? 3 : 2, rows.Count);
            }
            // The loop leaves ZT001_Monthly current, so btnDesign writes that layout. Its rows
            // hold the month totals 270 and 30.
            Assert.Equal(new[] { "270", "30" }, Column(Report("ZT001_Monthly", () => Ui.Click(Ui.Find<Button>(f, "btnDesign"))), "Amount").Select(a => double.Parse(a).ToString()));
            // The export file is named after the customer range, IVB至IVB.
            AssertExcel("IVB至IVB月结单资料", () => Ui.Click(Ui.Find<Button>(f, "btnExcel")));
        }
    }
}
