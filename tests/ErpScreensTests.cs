/*
 * Drives the base-data and system screens the way a user would: it opens a form, fills its
 * controls, clicks its buttons, and then checks the messages shown and the rows written. Some
 * helpers do by reflection what a real mouse or focus change would do and a property set does not.
 * Tool raises a toolbar item's Click, Commit pushes a pending grid edit into the bound table, and
 * Sort reorders a grid and moves the current cell to the top row. Buttons that act on the current
 * row then hit the record shown first. Each test seeds the rows it needs and asserts both the
 * screen state and the stored data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ERP.Tests
{
    /// <summary>The base-data and system screens of 008_ERP (menus M001, M008), FrmMenuEdit and Sell_Manager_System.</summary>
    public class ErpScreensTests
    {
        /// <summary>
        /// The click must show exactly the expected messages, in order; calling without any
        /// expected message asserts that no message appears.
        /// </summary>
        private static void Click(Form form, string button, params string[] expected)
        {
            Assert.Equal(expected, Ui.Run(() => Ui.Click(Ui.Find<Button>(form, button))));
        }

        /// <summary>Clicks a ToolStripButton of the form (FrmGroupEdit's toolbars).</summary>
        private static System.Collections.Generic.List<string> Tool(Form form, string name, Action<Form> dialog = null)
        {
            // Searches toolStrip1 and then toolStrip2 and takes the item from the first strip that
            // has one of that name; the string indexer of ToolStripItemCollection yields null when
            // the key is absent.
            ToolStripItem item = form.Controls.Find("toolStrip1", true).Concat(form.Controls.Find("toolStrip2", true))
                .Cast<ToolStrip>().Select(t => t.Items[name]).First(i => i != null);
            // Invoking the protected OnClick raises the item's Click handlers as a mouse click on
            // the toolbar would.
            MethodInfo onClick = typeof(ToolStripItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            return Ui.Run(() => onClick.Invoke(item, new object[] { EventArgs.Empty }), dialog);
        }

        /// <summary>Commits the grid's pending edit, as leaving the grid for a button does.</summary>
        private static void Commit(DataGridView grid)
        {
            // EndEdit finishes the cell edit. EndCurrentEdit on the grid's CurrencyManager then
            // writes the current row into its DataRow, so a save that reads the bound table sees
            // the new value.
            grid.EndEdit();
            grid.BindingContext[grid.DataSource, grid.DataMember].EndCurrentEdit();
        }

        private static DataRow Row(DataGridView grid, int index)
        {
            // Gives the DataRow behind a grid row, so a test can set values in the bound table
            // directly.
            return ((DataRowView)grid.Rows[index].DataBoundItem).Row;
        }

        private static void Sort(DataGridView grid, int column, ListSortDirection direction = ListSortDirection.Descending)
        {
            // Sorting changes which record sits in row 0. Making a cell of row 0 current makes the
            // row-based buttons act on the record now shown first. The default order is
            // descending.
            grid.Sort(grid.Columns[column], direction);
            grid.CurrentCell = grid.Rows[0].Cells[column];
        }

        [Fact]
        public void MachineAddsUpdatesQueriesPagesAndDeletes()
        {
            // Emptying Machine leaves MC0 and the new MC1 as the only records, so first, next,
            // previous and last have known targets.
            Db.Exec("delete from Machine");
            Db.Exec("insert into Machine (txtMachineCode, txtMachineName) values ('MC0', @p0)", "印刷机");
            Form form = Erp.OpenScreen("M001", "FrmMachine");
            TextBox code = Ui.Find<TextBox>(form, "txtMachineCode"), name = Ui.Find<TextBox>(form, "txtMachineName");
            Click(form, "btnAdd");
            code.Text = "MC1";
            name.Text = "瓦楞机";
            Ui.Find<TextBox>(form, "txtAverageSpeed").Text = "120";
            // A checked pcs option is stored as 1, as the assert below shows.
            Ui.Find<RadioButton>(form, "pcs").Checked = true;
            Click(form, "btnSave");
            DataRow saved = Db.Query("select * from Machine where txtMachineCode='MC1'").Rows[0];
            Assert.Equal("瓦楞机", saved["txtMachineName"]);
            Assert.Equal(120, Convert.ToInt32(saved["txtAverageSpeed"]));
            Assert.Equal(1, Convert.ToInt32(saved["pcs"]));

            // Navigation follows the codes: MC0 comes first and MC1 last.
            Click(form, "btnFirst");
            Assert.Equal("MC0", code.Text);
            Click(form, "btnNext");
            Assert.Equal("MC1", code.Text);
            Click(form, "btnPreviou");
            Assert.Equal("印刷机", name.Text);
            Click(form, "btnLast");
            Assert.Equal("瓦楞机", name.Text);

            Click(form, "btnAmend");
            name.Text = "新瓦楞机";
            // Saving an amended record asks for confirmation of the update, while saving a new
            // record shows no prompt.
            Click(form, "btnSave", "确定要更新此笔资料吗");
            Assert.Equal("新瓦楞机", Db.Scalar("select txtMachineName from Machine where txtMachineCode='MC1'"));

            Click(form, "btnFirst");
            Click(form, "btnQuery");
            code.Text = "MC1";
            // In query mode, leaving the code box loads the record with that code. OnLeave is
            // invoked by reflection because setting Text moves no focus.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(code, new object[] { EventArgs.Empty });
            Assert.Equal("新瓦楞机", name.Text);
            // Only the leading digits are compared, so the way the stored speed is formatted does
            // not matter.
            Assert.True(Ui.Find<TextBox>(form, "txtAverageSpeed").Text.StartsWith("120"));

            // Delete asks for confirmation and removes MC1, the record on screen.
            Click(form, "btnDelete", "确定要删除此笔资料吗");
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("select count(*) from Machine where txtMachineCode='MC1'")));
        }

        [Fact]
        public void PaperWidthsAddChangeAWidthAndDeleteTheRowTheSortedGridShows()
        {
            // These positional inserts follow the column order of BasePaperWith, and the ItemArray
            // of the new grid row below follows the same order.
            Db.Exec("insert into BasePaperWith values (1000, 39.37, 1000, 1000, 1)");
            Db.Exec("insert into BasePaperWith values (1200, 47.24, 1200, 1200, 0)");
            Form form = Erp.OpenScreen("M001", "FrmBasePaperWith");
            DataGridView grid = Ui.Find<DataGridView>(form, "dgv1");
            Click(form, "btnAdd");
            // After Add the new row is the third one, at index 2. Setting its ItemArray fills
            // every column of the bound DataRow at once.
            Row(grid, 2).ItemArray = new object[] { 1100m, 43.31m, 1100m, 1100m, true };
            Click(form, "btnSave", "保存成功");
            Assert.Equal(3, Convert.ToInt32(Db.Scalar("select count(*) from BasePaperWith")));

            Click(form, "btnAmend");
            // Changing the 1200 row's width to 1250 updates that row in place: its 47.24 inches
            // stay and no 1200 row is left.
            Row(grid, 1)["withmm"] = 1250m;
            Click(form, "btnSave", "保存成功");
            Assert.Equal(47.24, Convert.ToDouble(Db.Scalar("select withinch from BasePaperWith where withmm=1250")), 2);
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("select count(*) from BasePaperWith where withmm=1200")));

            // A cancelled change is not written by the delete that follows.
            Click(form, "btnAmend");
            // 99 is written into the first row and then discarded by Cancel.
            Row(grid, 0)["withinch"] = 99m;
            Click(form, "btnCancle");
            // The rows are now 1000, 1100 and 1250. Sorted descending, 1250 is in row 0, so the
            // delete must remove that row and not the row that held its old position.
            Sort(grid, 0);
            Click(form, "btnDelete", "确认要删除此行记录吗？");
            Assert.Equal(39.37, Convert.ToDouble(Db.Scalar("select withinch from BasePaperWith where withmm=1000")), 2);
            Assert.Equal(new[] { 1000m, 1100m }, Db.Query("select withmm from BasePaperWith order by withmm").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])));
        }

        [Fact]
        public void ItemCategoriesAddARowWithAPickedWarehouseAndDeleteTheShownRow()
        {
            // Two categories under class 03 give the delete at the end a known pair, A and B.
            Db.Exec("insert into Mplbclsd (Wpfl, Lbdh, Lbmc, Ckmc, Remark) values ('03', 'A', @p0, '', '')", "胶带");
            Db.Exec("insert into Mplbclsd (Wpfl, Lbdh, Lbmc, Ckmc, Remark) values ('03', 'B', @p0, '', '')", "钉线");
            Form form = Erp.OpenScreen("M001", "FrmWupinWulei");
            ComboBox cls = Ui.Find<ComboBox>(form, "cmbWpfl");
            // Raising OnDropDown runs what a user opening the list would run before a class is
            // picked. Index 1 then selects class 02, the Wpfl the saved row must carry.
            typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cls, new object[] { EventArgs.Empty });
            cls.SelectedIndex = 1;
            Assert.Equal("油墨", Ui.Find<TextBox>(form, "cmbWpflName").Text);
            DataGridView grid = Ui.Find<DataGridView>(form, "dGv");
            Click(form, "btnAdd");
            // In the new row, cells 2 and 3 take the category code and name.
            grid.Rows[0].Cells[2].Value = "0201";
            grid.Rows[0].Cells[3].Value = "水墨";
            // Making the warehouse cell current shows a ComboBox hosted by the grid. Picking index
            // 1 in it puts that warehouse's name into the row, and the row must be committed
            // before saving.
            grid.CurrentCell = grid.Rows[0].Cells[4];
            ComboBox store = grid.Controls.OfType<ComboBox>().Single();
            Assert.True(store.Visible);
            store.SelectedIndex = 1;
            Commit(grid);
            Click(form, "btnSave", "保存成功");
            DataRow saved = Db.Query("select * from Mplbclsd where Lbdh='0201'").Rows[0];
            Assert.Equal("02", saved["Wpfl"]);
            Assert.Equal("物料仓", saved["Ckmc"]);

            // Index 2 selects class 03, which shows A and B. Sorted descending by code, B is in
            // row 0 and is the one deleted, so only A remains.
            cls.SelectedIndex = 2;
            Sort(grid, 2);
            Click(form, "btnDelete", "确认要删除此行记录吗？");
            Assert.Equal(new object[] { "A" }, Db.Query("select Lbdh from Mplbclsd where Wpfl='03'").Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void MaterialsOfTheChosenCategoriesAreAddedUpdatedAndDeleted()
        {
            // Index 3 of cmbDfl selects major class 04, and the single subcategory INK and its
            // name are filled in from this row.
            Db.Exec("insert into Mplbclsd (Wpfl, Lbdh, Lbmc, Ckmc, Remark) values ('04', 'INK', @p0, '', '')", "水墨");
            Form form = Erp.OpenScreen("M001", "FrmYanmolao");
            Ui.Find<ComboBox>(form, "cmbDfl").SelectedIndex = 3;
            Assert.Equal("INK", Ui.Find<ComboBox>(form, "cmbZfl").Text);
            Assert.Equal("水墨", Ui.Find<TextBox>(form, "cmbZflName").Text);
            TextBox code = Ui.Find<TextBox>(form, "txtLh"), name = Ui.Find<TextBox>(form, "txtZwpm");
            Click(form, "btnAdd");
            code.Text = "INK-1";
            name.Text = "蓝墨";
            Ui.Find<TextBox>(form, "txtPrice").Text = "12.5";
            Click(form, "btnSave", "保存成功");
            DataRow saved = Db.Query("select * from Materiel where txtLh='INK-1'").Rows[0];
            Assert.Equal("04", saved["cmbDfl"]);
            Assert.Equal("INK", saved["cmbZfl"]);
            Assert.Equal(12.5m, Convert.ToDecimal(saved["txtPrice"]));
            // The grid lists the materials of the chosen category, which here is only the one just
            // saved.
            Assert.Equal(1, Ui.Find<DataGridView>(form, "dGv").Rows.Count);

            Click(form, "btnEdit");
            name.Text = "红墨";
            // Saving a material code that already exists asks whether to update it.
            Click(form, "btnSave", "此笔料号资料已经存在,要更新此笔资料吗");
            Assert.Equal("红墨", Db.Scalar("select txtZwpm from Materiel where txtLh='INK-1'"));

            Click(form, "btnEdit");
            name.Text = "黑墨";
            // Cancel puts back the stored name and locks the fields again.
            Click(form, "btnCancle");
            Assert.Equal("红墨", name.Text);
            Assert.False(name.Enabled);

            // After the delete the screen is back to browsing, with Add enabled.
            Click(form, "btnDelete", "确定要删除此笔资料吗");
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("select count(*) from Materiel where txtLh='INK-1'")));
            Assert.True(Ui.Find<Button>(form, "btnAdd").Enabled);
        }

        [Fact]
        public void WorkGroupsAreSavedPagedGivenMembersAndDeleted()
        {
            // PropertyClass.AList is static and another test adds order numbers to it, so it is
            // emptied before the screen opens.
            PropertyClass.AList.Clear();
            Db.Exec("insert into WorkGroup (GroupCode, GroupName) values ('G0', @p0)", "一组");
            Db.Exec("insert into Users (OperatorCode, OperatorName) values ('U1', @p0)", "张三");
            Db.Exec("insert into Users (OperatorCode, OperatorName) values ('U2', @p0)", "李四");
            Form form = Erp.OpenScreen("M008", "FrmGroupEdit");
            TextBox code = Ui.Find<TextBox>(form, "txtGroupCode");
            code.Text = "G1";
            Ui.Find<TextBox>(form, "txtGroupName").Text = "二组";
            // Saving the group from the toolbar must succeed without any message.
            Assert.Empty(Tool(form, "btnSave"));
            Assert.Equal("二组", Db.Scalar("select GroupName from WorkGroup where GroupCode='G1'"));

            DataGridView grid = Ui.Find<DataGridView>(form, "dGv1");
            // Add_User adds an empty member row at row 0. Picking U1 in cmboBox_User while that
            // row's OperatorName cell is current fills the row.
            Assert.Empty(Tool(form, "btnAdd_User"));
            grid.CurrentCell = grid.Rows[0].Cells["OperatorName"];
            Ui.Find<ComboBox>(form, "cmboBox_User").SelectedValue = "U1";
            Commit(grid);
            Assert.Empty(Tool(form, "btnSave_User"));
            // The saved member row becomes a Relation row linking U1 to G1.
            Assert.Equal("G1", Db.Scalar("select GroupCode from Relation where OperatorCode='U1'"));

            Assert.Empty(Tool(form, "btnAdd_User"));
            // The unsaved empty row sorts ahead of U1 in ascending order, so Delete_User removes
            // it from the grid without touching Relation.
            Sort(grid, 1, ListSortDirection.Ascending);
            Assert.Empty(Tool(form, "btnDelete_User"));
            Assert.Equal(new object[] { "U1" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["OperatorCode"].Value));
            // U2 is linked outside the screen. Cancel_User is expected to reload the members, so
            // the descending sort can put U2 in row 0 and the delete then removes U2's Relation
            // row.
            Db.Exec("insert into Relation (OperatorCode, GroupCode) values ('U2', 'G1')");
            Assert.Empty(Tool(form, "btnCancle_User"));
            Sort(grid, 1);
            Assert.Empty(Tool(form, "btnDelete_User"));
            Assert.Equal(new object[] { "U1" }, Db.Query("select OperatorCode from Relation where GroupCode='G1'").Rows.Cast<DataRow>().Select(r => r[0]));

            // The screen is on G1, the group just saved, and UpLast steps back to G0.
            Assert.Empty(Tool(form, "UpLast"));
            Assert.Equal("G0", code.Text);
            Assert.Empty(Tool(form, "Next"));
            Assert.Equal("G1", code.Text);
            Assert.Empty(Tool(form, "First"));
            Assert.Equal("G0", code.Text);
            Assert.Empty(Tool(form, "Last"));
            Assert.Equal("G1", code.Text);

            // Deleting closes the screen, which shows FrmMain again; its Load runs the expiry check.
            Assert.Equal(new[] { "确定删除吗?", "你电脑运行空间不足，请整理你电脑系统资料!" }, Tool(form, "btnDelete"));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("select count(*) from WorkGroup where GroupCode='G1'")));
            // The empty message box's modal loop takes the quit message that the expiry check
            // posted.
            Ui.Run(() => MessageBox.Show(""));
        }

        [Fact]
        public void GroupRightsSetInFrmUserSetDisableTheButtonsAMemberLacks()
        {
            PropertyClass.AList.Clear();
            Db.Exec("insert into Users (OperatorCode, OperatorName) values ('U7', @p0)", "王五");
            Db.Exec("insert into Relation (OperatorCode, GroupCode) values ('U7', 'G7')");
            Form form = Erp.OpenScreen("M008", "FrmGroupEdit");
            Ui.Find<TextBox>(form, "txtGroupCode").Text = "G7";
            Ui.Find<TextBox>(form, "txtGroupName").Text = "查询组";
            // shown proves that the rights dialog opened and that the callback ran on it.
            bool shown = false;
            Tool(form, "btnsetControl", dialog =>
            {
                shown = true;
                DataGridView rights = Ui.Find<DataGridView>(dialog, "dGvRight");
                // Module 0113 gets the query and print rights only. Saving writes them for the
                // group's member U7 with the module's menu M001 and '0' for every right left
                // unset.
                DataRow machine = ((DataTable)rights.DataSource).Select("ModuleTag='0113'").Single();
                machine["QueryRightTag"] = true;
                machine["PrintRightTag"] = true;
                Ui.Click(Ui.Find<Button>(dialog, "btnSave"));
            });
            Assert.True(shown);
            DataRow right = Db.Query("select * from SYAssignRight where OperatorCode='U7' and ModuleTag='0113'").Rows[0];
            Assert.Equal("M001", right["MenuId"]);
            Assert.Equal("1", right["QueryRightTag"]);
            Assert.Equal("0", right["AddRightTag"]);

            PropertyClass.SendCodeValue = "U7";
            PropertyClass.SendNameValue = "王五";
            // FrmMain built for U7 disables FrmYanmolao, which has no rights row. The machine
            // screen opened from it allows query but not add.
            FrmMain main = new FrmMain();
            Assert.False(Ui.Find<Button>(main, "FrmYanmolao").Enabled);
            Ui.Click(Ui.Find<Button>(main, "FrmMachine"));
            Form machineForm = Application.OpenForms.Cast<Form>().Last(f => f.Name == "FrmMachine");
            Assert.False(Ui.Find<Button>(machineForm, "btnAdd").Enabled);
            Assert.True(Ui.Find<Button>(machineForm, "btnQuery").Enabled);
            // Switches back to the administrator after acting as U7.
            Erp.LogInAsAdmin();
        }

        [Fact]
        public void BoxTypeFactorsAreAddedSavedChosenAndRemoved()
        {
            Form form = Erp.OpenScreen("M008", "FrmZhiXiang");
            ComboBox type = Ui.Find<ComboBox>(form, "cmbCode1");
            DataGridView grid = Ui.Find<DataGridView>(form, "dgv1");
            // Typing the code X01 defines a new box type. Each Add appends a spec row that becomes
            // current, and the row is filled in cells 2 to 4 and committed before the next Add.
            type.Text = "X01";
            Ui.Find<TextBox>(form, "txtGd").Text = "10";
            Ui.Find<TextBox>(form, "txtPriceGong").Text = "1.5";
            foreach (string spec in new[] { "A1", "A2" })
            {
                Click(form, "btnAdd");
                grid.CurrentRow.Cells[2].Value = spec;
                grid.CurrentRow.Cells[3].Value = "规格" + spec;
                grid.CurrentRow.Cells[4].Value = "1.2";
                Commit(grid);
            }
            Click(form, "btnSave", "保存成功");
            // The height is compared as the string "10", the type in which it comes back.
            Assert.Equal("10", Db.Scalar("select txtGd from xjzlsd where cmbCode='X01'"));
            Assert.Equal(1.2m, Convert.ToDecimal(Db.Scalar("select Longpei from ZhiXiangMinShe where cmbCode='X01' and ggdm='A2'")));

            form = Erp.OpenScreen("M008", "FrmZhiXiang");
            type = Ui.Find<ComboBox>(form, "cmbCode1");
            grid = Ui.Find<DataGridView>(form, "dgv1");
            // Going through -1 forces a change event for index 0 even if X01 was already selected,
            // so the stored type is loaded.
            type.SelectedIndex = -1;
            type.SelectedIndex = 0;
            Assert.Equal("1.5", Ui.Find<TextBox>(form, "txtPriceGong").Text);
            Assert.Equal(2, grid.Rows.Count);
            // Descending by spec code puts A2 in row 0, so A2 is removed and A1 stays.
            Sort(grid, 2);
            Click(form, "btnReduce", "确认要删除此行记录吗？");
            Assert.Equal(new object[] { "A1" }, Db.Query("select ggdm from ZhiXiangMinShe where cmbCode='X01'").Rows.Cast<DataRow>().Select(r => r[0]));

            // Removing the last spec row removes the box type with it.
            Click(form, "btnReduce", "确认要删除此行记录吗？", "记录删除成功!");
            // Adding the two counts in one query checks that both tables are empty for X01.
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("select (select count(*) from xjzlsd where cmbCode='X01') + (select count(*) from ZhiXiangMinShe where cmbCode='X01')")));
        }

        [Fact]
        public void MenuEditAddsAPaddedChildEditsItAndAddsARoot()
        {
            Erp.LogInAsAdmin();
            int parent = Convert.ToInt32(Db.Scalar("select Id from INModule where FrmForm='FrmZhiXiang'"));
            string saved = null;
            // open builds a menu-tree node whose Name carries an INModule Id and whose Tag selects
            // the mode. As the uses below show, 1 adds a child, 2 edits and 3 adds a root.
            Func<int, string, FrmMenuEdit> open = (tag, id) =>
            {
                FrmMenuEdit edit = new FrmMenuEdit(new TreeNode("箱基资料设定") { Name = id, Tag = tag });
                // event_TreeView hands back the saved module name, which the test keeps in saved.
                edit.event_TreeView += value => saved = value;
                edit.Show();
                return edit;
            };
            FrmMenuEdit form = open(1, parent.ToString());
            // The form computes the child's tag on opening, and the test expects the padded 0803
            // under this parent.
            Assert.Equal("0803", Ui.Find<TextBox>(form, "ModuleTag").Text);
            Ui.Find<TextBox>(form, "ModuleName").Text = "测试画面";
            Ui.Find<TextBox>(form, "FrmForm").Text = "FrmTest";
            Ui.Find<TextBox>(form, "ExeName").Text = "ERP.exe";
            Click(form, "btnConfim");
            Assert.Equal("测试画面", saved);
            DataRow child = Db.Query("select * from INModule where ModuleTag='0803'").Rows[0];
            // The child takes menu M008 and refers to its parent through ParentID.
            Assert.Equal("M008", child["Menu_Id"]);
            Assert.Equal(parent, Convert.ToInt32(child["ParentID"]));

            form = open(2, child["Id"].ToString());
            Assert.Equal("FrmTest", Ui.Find<TextBox>(form, "FrmForm").Text);
            Ui.Find<TextBox>(form, "ModuleName").Text = "改名画面";
            Click(form, "btnConfim");
            Assert.Equal("改名画面", Db.Scalar("select ModuleName from INModule where Id=@p0", child["Id"]));

            // With an empty Id, mode 3 creates a root: ParentID 0, the Menu_Id the form proposes
            // and a tag that begins with 000.
            form = open(3, "");
            Ui.Find<TextBox>(form, "ModuleName").Text = "新根菜单";
            string menuId = Ui.Find<TextBox>(form, "Menu_Id").Text;
            Click(form, "btnConfim");
            DataRow root = Db.Query("select * from INModule where ModuleName=@p0", "新根菜单").Rows[0];
            Assert.Equal(0, Convert.ToInt32(root["ParentID"]));
            Assert.Equal(menuId, root["Menu_Id"]);
            Assert.StartsWith("000", root["ModuleTag"].ToString());
        }

        [Fact]
        public void F10OpensSalesQueryWhichFindsOrdersByNumberAndCustomer()
        {
            Db.Exec("insert into Orders (txtOrderhm, KhmcCode, KhmcName, txtBoxPm, txtSdsl) values ('SQ-1', 'K1', @p0, @p1, 100)", "甲公司", "外箱");
            Db.Exec("insert into Orders (txtOrderhm, KhmcCode, KhmcName, txtBoxPm, txtSdsl) values ('SQ-2', 'K2', @p0, @p1, 200)", "乙公司", "内箱");
            Erp.LogInAsAdmin();
            FrmMain main = new FrmMain();
            // F10 on FrmMain opens SalesQuery. OnKeyDown is invoked by reflection because no key
            // is actually pressed.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { new KeyEventArgs(Keys.F10) });
            Form query = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "SalesQuery");
            Ui.Find<TextBox>(query, "txtOrderhm").Text = "SQ-";
            // The number prefix SQ- matches both orders and the customer filter keeps only SQ-2's
            // customer, so the two filters must combine.
            Ui.Find<TextBox>(query, "txtKhmc").Text = "乙";
            Click(query, "btnQuery");
            DataGridView grid = Ui.Find<DataGridView>(query, "dGvOrders");
            Assert.Equal(new object[] { "SQ-2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
        }

        [Fact]
        public void SeeOrderShowsTheOrderLastPutIntoAList()
        {
            Db.Exec("insert into Orders (txtOrderhm, KhmcName, txtBoxPm) values ('SO-1', @p0, @p1)", "甲公司", "外箱");
            Db.Exec("insert into Orders (txtOrderhm, KhmcName, txtBoxPm) values ('SO-2', @p0, @p1)", "乙公司", "内箱");
            PropertyClass.AList.Clear();
            PropertyClass.AList.Add("SO-1");
            PropertyClass.AList.Add("SO-2");
            // SeeOrder is created by type name from the Sell_Manager_System assembly. AList is
            // cleared only after Show, and the form must show SO-2, the last entry.
            Form see = (Form)Activator.CreateInstance(Type.GetType("ERP.Sell_Manager_System.SeeOrder, Sell_Manager_System", true));
            see.Show();
            PropertyClass.AList.Clear();
            Assert.Equal("乙公司", Ui.Find<TextBox>(see, "KhmcName").Text);
            Assert.Equal("内箱", Ui.Find<TextBox>(see, "txtBoxPm").Text);
            see.Close();
        }
    }
}
