/*
 * Drives the HR screens under menu M005: staff records, leavers, the blacklist, employee base
 * data, the record tabs of FrmGL and the personnel reports. Employee seeds rows whose texts all
 * end in the staff number, so a field read from the wrong record fails an assert. Query and Select
 * make a record current as a user would, and Raise calls protected event methods such as OnEnter,
 * OnLeave and OnFileOk by reflection. Picture and Out prepare picture files and report output
 * paths, after which each test compares the screen, the stored rows and the written files.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ERP.Tests
{
    /// <summary>The HR screens of 006_HrManager (menu M005).</summary>
    public class HrTests
    {
        /// <summary>
        /// Finds both protected and public instance members, such as event methods and the forms'
        /// private file-dialog fields.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// The optional dialog callback receives the modal form that the click opens, as the uses
        /// with btnOk and btnSave show.
        /// </summary>
        private static System.Collections.Generic.List<string> Click(Form form, string button, Action<Form> dialog = null)
        {
            return Ui.Run(() => Ui.Click(Ui.Find<Button>(form, button)), dialog);
        }

        private static void Set(Control parent, string name, string text)
        {
            Ui.Find<Control>(parent, name).Text = text;
        }

        private static string Get(Control parent, string name)
        {
            return Ui.Find<Control>(parent, name).Text;
        }

        private static void Raise(object target, string method)
        {
            // OnFileOk takes a CancelEventArgs and every other raised method an EventArgs. The
            // parameter type is given so the right overload is found.
            target.GetType().GetMethod(method, Any, null, new[] { method == "OnFileOk" ? typeof(CancelEventArgs) : typeof(EventArgs) }, null)
                .Invoke(target, new object[] { method == "OnFileOk" ? new CancelEventArgs() : EventArgs.Empty });
        }

        /// <summary>An employee in YGXXB (or the given table) with every date set and own texts from 婚姻状况 to 利手.</summary>
        private static void Employee(string gh, string rcrq = "2020-01-01", string table = "YGXXB", string photo = "")
        {
            // The table name is concatenated in, so one insert serves YGXXB, LZYGMD and BLACKLIST.
            // @p0 to @p10 bind in order, with the second picture name formed as js plus the staff
            // number, e.g. jsE01.png.
            Db.Exec("insert into " + table + " (txtGh, txtName, txtCsrq, txtHyzk, txtHz, txtZzmm, txtSs, txtLs, txtJl, dtpRcrq, txtSyq, dtpHtstartDate, dtpHtEndate, dtpJzzStartDate, dtpJzzEndate, picphoto, picZyzgz)"
                + " values (@p0, @p1, '1990-01-01', @p2, @p3, @p4, @p5, @p6, @p7, @p8, 3, '2020-01-01', '2021-01-01', '2020-01-01', '2021-01-01', @p9, @p10)",
                gh, "名" + gh, "婚" + gh, "族" + gh, "政" + gh, "血" + gh, "手" + gh, "工作" + gh, rcrq, photo, "js" + gh + ".png");
        }

        /// <summary>Shows the employee through 查询 (FrmQuery) and lets the grid fill the fields on selection.</summary>
        private static void Query(Form form, string gh)
        {
            Raise(Ui.Find<DataGridView>(form, "dGv"), "OnEnter");
            // The query dialog takes the staff number and is confirmed with btnOk.
            Click(form, "btnQuery", d => { Set(d, "txtGh", gh); Ui.Click(Ui.Find<Button>(d, "btnOk")); });
        }

        /// <summary>Makes the row of the staff number current, as clicking it in the grid does.</summary>
        private static void Select(Form form, string gh)
        {
            DataGridView grid = Ui.Find<DataGridView>(form, "dGv");
            Raise(grid, "OnEnter");
            // The staff number's row is found by the text of its first cell, and First throws if
            // no row has it.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == gh).Cells[0];
        }

        private static string Out(string report)
        {
            // The file is deleted first, so the asserts can only read what the current print
            // writes under Reports/out.
            string path = Path.Combine(Application.StartupPath, "Reports", "out", report + ".xml");
            File.Delete(path);
            return path;
        }

        private static string Picture(string name)
        {
            // Writes a 4x4 PNG into the application's Picture folder, creating the folder if
            // needed, and returns its full path.
            string dir = Path.Combine(Application.StartupPath, "Picture");
            Directory.CreateDirectory(dir);
            new System.Drawing.Bitmap(4, 4).Save(Path.Combine(dir, name), System.Drawing.Imaging.ImageFormat.Png);
            return Path.Combine(dir, name);
        }

        [Fact]
        public void PersonalAddsWithAPictureEditsAndDeletesAnEmployee()
        {
            Form form = Erp.OpenScreen("M005", "FrmPersonal");
            // The photo starts in the temp folder, and saving must copy it into Picture under its
            // own file name.
            string photo = Path.Combine(Path.GetTempPath(), "hr-a01.png");
            new System.Drawing.Bitmap(4, 4).Save(photo, System.Drawing.Imaging.ImageFormat.Png);
            Click(form, "btnAdd");
            Set(form, "txtGh", "A01");
            Set(form, "txtName", "张三");
            Set(form, "txtHyzk", "已婚");
            // Setting FileName on the private dialog and raising OnFileOk acts as if the user
            // picked that file.
            OpenFileDialog pick = (OpenFileDialog)form.GetType().GetField("openFileImage_pic1", Any).GetValue(form);
            pick.FileName = photo;
            Raise(pick, "OnFileOk");
            Assert.Equal(new[] { "资料保存成功!" }, Click(form, "btnSave"));
            DataRow row = Db.Query("select * from YGXXB where txtGh='A01'").Rows[0];
            Assert.Equal(new object[] { "张三", "已婚", "hr-a01.png" }, new[] { row["txtName"], row["txtHyzk"], row["picphoto"] });
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "Picture", "hr-a01.png")));

            Click(form, "btnAdd");
            Set(form, "txtGh", "A02");
            Set(form, "txtName", "李四");
            Click(form, "btnSave");
            // An employee saved without a picture stores an empty picture name.
            Assert.Equal("", Db.Scalar("select picphoto from YGXXB where txtGh='A02'"));

            Click(form, "btnEdit");
            Set(form, "txtName", "李四四");
            // Saving a staff number that already exists reports an update instead of a new save.
            Assert.Equal(new[] { "此工号资料已经存在，更新成功" }, Click(form, "btnSave"));
            Assert.Equal("李四四", Db.Scalar("select txtName from YGXXB where txtGh='A02'"));
            Click(form, "btnDelete");
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("select count(*) from YGXXB where txtGh='A02'")));
        }

        [Fact]
        public void PersonalBrowsesEachEmployeeWithHisOwnFields()
        {
            Employee("B01");
            Employee("B02");
            Form form = Erp.OpenScreen("M005", "FrmPersonal");
            // Query shows B01. Next must then show each of the seven fields from B02's own row.
            Query(form, "B01");
            Assert.Equal("名B01", Get(form, "txtName"));
            Click(form, "btnNext");
            Assert.Equal(new[] { "B02", "婚B02", "族B02", "政B02", "血B02", "手B02", "工作B02" },
                new[] { "txtGh", "txtHyzk", "txtHz", "txtZzmm", "txtSs", "txtLs", "txtJl" }.Select(n => Get(form, n)));
            Click(form, "btnPreviou");
            Assert.Equal(new[] { "B01", "婚B01", "手B01" }, new[] { "txtGh", "txtHyzk", "txtLs" }.Select(n => Get(form, n)));
            // Saving B01 again must not write B02's texts into it, and B02 stays as seeded.
            Click(form, "btnEdit");
            Click(form, "btnSave");
            Assert.Equal("婚B01", Db.Scalar("select txtHyzk from YGXXB where txtGh='B01'"));
            Assert.Equal("婚B02", Db.Scalar("select txtHyzk from YGXXB where txtGh='B02'"));
        }

        [Fact]
        public void LeavingMovesAnEmployeeToTheLeaversAndTheBlacklistAndBackAgain()
        {
            // The picture file is created so that the leavers screen can zoom it.
            Employee("L01", photo: "hr-l01.png");
            Picture("hr-l01.png");
            Form form = Erp.OpenScreen("M005", "FrmPersonal");
            Query(form, "L01");
            // btnCz moves L01 out of YGXXB into both LZYGMD and BLACKLIST, keeping its texts.
            Click(form, "btnCz");
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("select count(*) from YGXXB where txtGh='L01'")));
            Assert.Equal("婚L01", Db.Scalar("select txtHyzk from LZYGMD where txtGh='L01'"));
            Assert.Equal("手L01", Db.Scalar("select txtLs from BLACKLIST where txtGh='L01'"));

            Form leavers = Erp.OpenScreen("M005", "FrmYGLZMD");
            Select(leavers, "L01");
            Click(leavers, "btnImgeBig_one");
            Form zoom = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "FrmImageZoom");
            Assert.NotNull(Ui.Find<PictureBox>(zoom, "picImage").Image);
            string card = Out("CrystalReport_YGLZMD");
            // The print writes the leaver's card into the out file, and the callback checks the
            // print window's title.
            Click(leavers, "btnPrint", d => Assert.Equal("离职员工资料打印", d.Text));
            Assert.Contains("名L01", File.ReadAllText(card));
            Click(leavers, "btnDelete");
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("select count(*) from LZYGMD where txtGh='L01'")));

            Form blacklist = Erp.OpenScreen("M005", "FrmBlickList");
            Select(blacklist, "L01");
            // The recall must succeed with the shared connection
            // DatabaseConnection.UserData.connstr closed. The first message is skipped, and the
            // recall's message must be the only one after it.
            DatabaseConnection.UserData.connstr.Close();
            Assert.Equal(new[] { "此员工调回成功" }, Click(blacklist, "btnCz").Skip(1));
            // The recall moves the record back into YGXXB and out of BLACKLIST.
            Assert.Equal("政L01", Db.Scalar("select txtZzmm from YGXXB where txtGh='L01'"));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("select count(*) from BLACKLIST where txtGh='L01'")));
        }

        [Fact]
        public void EachEditStoresItsOwnPicturesAndContractEnd()
        {
            // The same checks run on the staff, leavers and blacklist screens, each against its
            // own table.
            foreach (var screen in new[] { Tuple.Create("FrmPersonal", "YGXXB"), Tuple.Create("FrmYGLZMD", "LZYGMD"), Tuple.Create("FrmBlickList", "BLACKLIST") })
            {
                // Staff numbers are the table's first two letters plus 1 or 2. For YGXXB that
                // gives YG1 and YG2, which also name their pictures, YG1.png and YG2.png.
                string first = screen.Item2.Substring(0, 2) + "1", second = screen.Item2.Substring(0, 2) + "2";
                Employee(first, table: screen.Item2, photo: Path.GetFileName(Picture(first + ".png")));
                Employee(second, table: screen.Item2, photo: Path.GetFileName(Picture(second + ".png")));
                string stored = "select picphoto, dtpHtEndate from " + screen.Item2 + " where txtGh=@p0";
                // The replacement picture, e.g. YG1new.png, waits in the temp folder to be picked
                // later.
                string photo = Path.Combine(Path.GetTempPath(), first + "new.png");
                new System.Drawing.Bitmap(4, 4).Save(photo, System.Drawing.Imaging.ImageFormat.Png);
                Form form = Erp.OpenScreen("M005", screen.Item1);

                // A zoom while editing leaves the stored picture name as it is.
                Select(form, first);
                Click(form, "btnEdit");
                Click(form, "btnImgeBig_one");
                // Only the contract end changes, to 30 June 2022, and the stored picture stays
                // YG1.png.
                Ui.Find<DateTimePicker>(form, "dtpHtEndate").Value = new DateTime(2022, 6, 30);
                Click(form, "btnSave");
                Assert.Equal(new object[] { first + ".png", new DateTime(2022, 6, 30) }, Db.Query(stored, first).Rows[0].ItemArray);

                // A picture picked for the first record is not stored on the next one edited.
                Select(form, first);
                Click(form, "btnEdit");
                OpenFileDialog pick = (OpenFileDialog)form.GetType().GetField("openFileImage_pic1", Any).GetValue(form);
                pick.FileName = photo;
                Raise(pick, "OnFileOk");
                Click(form, "btnSave");
                // After YG1 is saved with YG1new.png, editing and saving YG2 must keep YG2.png.
                Select(form, second);
                Click(form, "btnEdit");
                Click(form, "btnSave");
                Assert.Equal(new object[] { first + "new.png", second + ".png" }, new[] { first, second }.Select(gh => Db.Query(stored, gh).Rows[0][0]));

                // An ID card picked before the picture folder exists is copied into a new one.
                string folder = Path.Combine(Application.StartupPath, "Picture");
                Directory.Delete(folder, true);
                // Picking through openFileImage_pic2 copies the file at once, with no save needed,
                // into the recreated folder.
                pick = (OpenFileDialog)form.GetType().GetField("openFileImage_pic2", Any).GetValue(form);
                pick.FileName = photo;
                Raise(pick, "OnFileOk");
                Assert.True(File.Exists(Path.Combine(folder, first + "new.png")));
            }
        }

        [Fact]
        public void ExcelExportsPutEachHeaderOverItsColumn()
        {
            Employee("E01");
            Employee("E02", table: "LZYGMD");
            Employee("E03", table: "BLACKLIST");
            foreach (var screen in new[] { Tuple.Create("FrmPersonal", "E01"), Tuple.Create("FrmYGLZMD", "E02"), Tuple.Create("FrmBlickList", "E03") })
            {
                // Every screen exports to the same workbook path, which is deleted first.
                string path = Path.Combine(Application.StartupPath, "Excel", "XX员工基本资料.xls");
                File.Delete(path);
                Click(Erp.OpenScreen("M005", screen.Item1), "btnExcel");
                // NPOI is loaded from the application folder and used by reflection to read the
                // exported .xls.
                Assembly npoi = Assembly.LoadFrom(Path.Combine(Application.StartupPath, "NPOI.Core.dll"));
                using (FileStream fs = File.OpenRead(path))
                {
                    object book = Activator.CreateInstance(npoi.GetType("NPOI.HSSF.UserModel.HSSFWorkbook"), new object[] { fs });
                    object sheet = book.GetType().GetMethod("GetSheetAt").Invoke(book, new object[] { 0 });
                    Func<int, object> rowAt = r => sheet.GetType().GetMethod("GetRow").Invoke(sheet, new object[] { r });
                    Func<object, int, string> cell = (r, c) => Convert.ToString(r.GetType().GetMethod("GetCell", new[] { typeof(int) }).Invoke(r, new object[] { c }));
                    // Row 1 holds the headers. Data rows from row 2 on are scanned, up to the
                    // first missing row, for the one whose first cell is the staff number.
                    object header = rowAt(1);
                    object data = Enumerable.Range(2, 50).Select(rowAt).TakeWhile(r => r != null).First(r => cell(r, 0) == screen.Item2);
                    // under finds a header among the first 39 columns and returns the data cell
                    // below it, so a column out of place fails even when every value is present.
                    Func<string, string> under = h => cell(data, Enumerable.Range(0, 39).First(c => cell(header, c) == h));
                    // The 试用期 column must show 3, the txtSyq value the seed inserts; the last
                    // column must show the js picture name.
                    Assert.Equal(new[] { "工作" + screen.Item2, "3", "婚" + screen.Item2, "手" + screen.Item2, "js" + screen.Item2 + ".png" },
                        new[] { "工作经历", "试用期", "婚姻状况", "利手", "计生证" }.Select(under));
                }
            }
        }

        [Fact]
        public void PersonalPrintsAndZoomsTheEmployeesCard()
        {
            Employee("Z01", photo: "hr-z01.png");
            Picture("hr-z01.png");
            Form form = Erp.OpenScreen("M005", "FrmPersonal");
            Query(form, "Z01");
            string card = Out("CrystalReport_YGXX");
            Click(form, "btnPrint", d => Assert.Equal("员工资料打印", d.Text));
            string xml = File.ReadAllText(card);
            Assert.Contains("名Z01", xml);
            // The <pic1> element shows that the picture is part of the report data.
            Assert.Contains("<pic1>", xml);
            Click(form, "btnImgeBig_one");
            Form zoom = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "FrmImageZoom");
            Assert.NotNull(Ui.Find<PictureBox>(zoom, "picImage").Image);
        }

        [Fact]
        public void EmployeeBaseDataSavesQueriesAndNavigatesWithTheRightFields()
        {
            Form form = Erp.OpenScreen("M005", "FrmEmployee");
            Click(form, "btnAdd");
            // Add enables the code box so that a new code can be typed.
            Assert.True(Ui.Find<Control>(form, "OperatorCode").Enabled);
            Set(form, "OperatorCode", "HE1");
            Set(form, "OperatorName", "王五");
            Set(form, "txtDeptCode", "生产部");
            Set(form, "txtPrice", "5");
            Click(form, "btnSave");
            Assert.Equal(new object[] { "王五", "生产部", "5" }, Db.Query("select OperatorName, txtDeptCode, txtPrice from Employee where OperatorCode='HE1'").Rows[0].ItemArray);

            DataTable all = Db.Query("select OperatorCode, OperatorName from Employee order by OperatorCode");
            Click(form, "btnFirst");
            // First and Next must show the first two employees in code order.
            Assert.Equal(all.Rows[0].ItemArray, new object[] { Get(form, "OperatorCode"), Get(form, "OperatorName") });
            Click(form, "btnNext");
            Assert.Equal(all.Rows[1].ItemArray, new object[] { Get(form, "OperatorCode"), Get(form, "OperatorName") });

            Click(form, "btnFirst");
            Click(form, "btnQuery");
            Set(form, "OperatorCode", "HE1");
            // In query mode, leaving the code box with an existing code reports the record and
            // loads its fields.
            Assert.Equal(new[] { "此工号记录存在!" }, Ui.Run(() => Raise(Ui.Find<Control>(form, "OperatorCode"), "OnLeave")));
            Assert.Equal(new[] { "王五", "生产部", "5" }, new[] { "OperatorName", "txtDeptCode", "txtPrice" }.Select(n => Get(form, n)));

            // Saving the employee found keeps the password he logs in with.
            Db.Exec("update Employee set Pwd='k9' where OperatorCode='HE1'");
            Click(form, "btnSave");
            Assert.Equal("k9", Db.Scalar("select Pwd from Employee where OperatorCode='HE1'"));

            // Deleting the employee shown leaves the screen browsing.
            Click(form, "btnDelete");
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("select count(*) from Employee where OperatorCode='HE1'")));
            // The screen must return to browsing after the delete, so btnSave is disabled.
            Assert.True(Ui.Find<Control>(form, "dsg").Enabled);
            Assert.False(Ui.Find<Control>(form, "btnSave").Enabled);
        }

        [Fact]
        public void MovingThroughAnEmptyListDoesNothing()
        {
            foreach (var screen in new[] { Tuple.Create("FrmPersonal", "YGXXB"), Tuple.Create("FrmYGLZMD", "LZYGMD"), Tuple.Create("FrmBlickList", "BLACKLIST") })
            {
                // Each table is emptied, and Next and Previous are then clicked on an empty list.
                Db.Exec("delete from " + screen.Item2);
                Form form = Erp.OpenScreen("M005", screen.Item1);
                Click(form, "btnNext");
                Click(form, "btnPreviou");
            }
            // The operators and their passwords are kept first and put back in finally, so later
            // logins still work even if a click fails.
            DataTable operators = Db.Query("select OperatorCode, OperatorName, Pwd from Employee");
            Db.Exec("delete from Employee");
            try
            {
                Form employees = Erp.OpenScreen("M005", "FrmEmployee");
                foreach (string button in new[] { "btnFirst", "btnNext", "btnPreviou", "btnLast" }) Click(employees, button);
            }
            finally
            {
                foreach (DataRow row in operators.Rows) Db.Exec("insert into Employee (OperatorCode, OperatorName, Pwd) values (@p0, @p1, @p2)", row.ItemArray);
            }
        }

        [Fact]
        public void RecordsAreAddedEditedDeletedAndPrintedOnEachTab()
        {
            Employee("G01");
            Form form = Erp.OpenScreen("M005", "FrmGL");
            ComboBox staff = Ui.Find<ComboBox>(form, "txtYgbh");
            // Choosing G01 fills its name from the staff table.
            staff.SelectedIndex = staff.FindStringExact("G01");
            Assert.Equal("名G01", Get(form, "txtSgName"));
            // For tab i, the record table, the dialog's date picker, its text box and the report
            // all sit at index i.
            string[] tables = { "QZJL", "GSJL", "ZFJL", "ZWJL" }, dates = { "QZ", "Gsday", "Zfdate", "Zsdate" }, texts = { "Yy", "Gsbw", "Yy", "Ybm" };
            string[] reports = { "CrystalReport_QZJL", "CrystalReport_GSJL", "CrystalReport_ZFJL", "CrystalReport_ZWJL" };
            TabControl tabs = Ui.Find<TabControl>(form, "tabControl1");
            for (int i = 0; i < 4; i++)
            {
                tabs.SelectedIndex = i;
                string sql = "select " + texts[i] + " from " + tables[i] + " where txtYgbh='G01' order by Id";
                DataGridView grid = Ui.Find<DataGridView>(form, "dgv" + (i + 1));
                // With no record on the tab, 修改 and 删除 do nothing.
                Click(form, "btnEdit");
                Click(form, "btnDelete");
                // The add dialog takes a date and a text, and its save adds one grid row.
                Click(form, "btnAdd", d =>
                {
                    Ui.Find<DateTimePicker>(d, dates[i]).Value = new DateTime(2024, 5, 6);
                    Set(d, texts[i], "甲");
                    Ui.Click(Ui.Find<Button>(d, "btnSave"));
                });
                Assert.Equal(1, grid.RowCount);
                Click(form, "btnEdit", d =>
                {
                    Assert.Equal(new DateTime(2024, 5, 6), Ui.Find<DateTimePicker>(d, dates[i]).Value.Date);
                    Assert.Equal("甲", Get(d, texts[i]));
                    Set(d, texts[i], "乙");
                    Ui.Click(Ui.Find<Button>(d, "btnSave"));
                });
                // A second record with text 丙 is added. After the delete only 丙 remains, so the
                // delete removed the edited record 乙.
                Click(form, "btnAdd", d => { Set(d, texts[i], "丙"); Ui.Click(Ui.Find<Button>(d, "btnSave")); });
                Assert.Equal(new object[] { "乙", "丙" }, Db.Query(sql).Rows.Cast<DataRow>().Select(r => r[0]));
                Click(form, "btnDelete");
                Assert.Equal(new object[] { "丙" }, Db.Query(sql).Rows.Cast<DataRow>().Select(r => r[0]));
                string path = Out(reports[i]);
                // The print writes the tab's report, which must contain the remaining record.
                Click(form, "btnPrint");
                Assert.Contains("丙", File.ReadAllText(path));
            }
        }

        [Fact]
        public void EachPersonnelReportWritesTheRowsOfItsDateRange()
        {
            // R01 and R03 fall inside March 2001 and R02 and R04 in April. ZFJL and QZJL get one
            // record in March and one in May.
            Employee("R01", "2001-03-15");
            Employee("R02", "2001-04-15");
            Employee("R03", "2001-03-16", "LZYGMD");
            Employee("R04", "2001-04-16", "LZYGMD");
            foreach (string[] r in new[] { new[] { "ZFJL", "Zfdate", "R05", "2001-03-10" }, new[] { "ZFJL", "Zfdate", "R06", "2001-05-10" }, new[] { "QZJL", "QZ", "R07", "2001-03-11" }, new[] { "QZJL", "QZ", "R08", "2001-05-11" } })
                Db.Exec("insert into " + r[0] + " (txtYgbh, " + r[1] + ") values (@p0, @p1)", r[2], r[3]);
            // Radio i selects report i, and inRange[i] must appear in its output while outside[i]
            // must not. Reports 1 to 4 and 6 read staff dates, report 5 the leavers, and reports 7
            // and 8 the two record tables.
            string[] radios = { "rad_one", "rad_two", "rad_three", "rad_four", "rad_five", "rad_six", "rad_servon", "rad_eight" };
            string[] reports = { "YGLY_GH", "YGLY_BM", "YGLY", "NewRsPrint", "LCRYMD", "GWJL", "ZFJL_ALL", "QZJL_ALL" };
            string[] inRange = { "R01", "R01", "R01", "R01", "R03", "R01", "R05", "R07" }, outside = { "R02", "R02", "R02", "R02", "R04", "R02", "R06", "R08" };
            for (int i = 0; i < 8; i++)
            {
                // A new Frmrsbb is opened for each report, because reports from the fourth on
                // close the dialog.
                Form form = Erp.OpenScreen("M005", "Frmrsbb");
                Ui.Find<DateTimePicker>(form, "StartDate").Value = new DateTime(2001, 3, 1);
                Ui.Find<DateTimePicker>(form, "EndDate").Value = new DateTime(2001, 3, 31);
                Ui.Find<RadioButton>(form, radios[i]).Checked = true;
                string path = Out("CrystalReport_" + reports[i]);
                Click(form, "btnEnter");
                // Reports 4 to 8 close the dialog, which shows FrmMain: its expiry check ends the
                // program (Application.Exit); the next modal loop takes that quit message.
                if (i >= 3) Ui.Run(() => MessageBox.Show(""));
                string xml = File.ReadAllText(path);
                // Staff numbers are matched between > and < so that they count only as whole
                // element values.
                Assert.Contains(">" + inRange[i] + "<", xml);
                Assert.DoesNotContain(">" + outside[i] + "<", xml);
            }
        }
    }
}
