/*
 * Checks three helpers on their own: OrderSave.strTextBox writing the fractional part of a decimal
 * as a fraction in parentheses, ReportClass.TableToStr giving XML that loads and has one Row
 * element per table row, and CustomDataGridView moving Enter from a row's last cell to the next
 * row's first cell.
 */
using System.Data;
using System.Windows.Forms;
using System.Xml;
using ERP.FrmBaseData;
using Xunit;

namespace ERP.Tests
{
    public class CoreTests
    {
        [Fact]
        public void StrTextBoxWritesTheFractionOfADecimal()
        {
            // OrderSave reads the connection string once, when the type is first used.
            Db.Start();
            OrderSave save = new OrderSave();
            // 12.375 has the fractional part 0.375, which is expected to appear as 3/8 after the
            // whole part, and a whole number gets no parentheses.
            Assert.Equal("12(3/8)", save.strTextBox("12.375"));
            Assert.Equal("12", save.strTextBox("12"));
        }

        [Fact]
        public void TableToStrGivesWellFormedXmlOfEveryFieldAndRow()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("Qty", typeof(int));
            dt.Rows.Add("A01", 5);
            dt.Rows.Add("B02", 7);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ReportClass.TableToStr(dt));
            string xml = doc.OuterXml;
            // This only proves that each column name and value appears somewhere in the XML, not
            // which element or attribute holds it.
            foreach (string part in new[] { "Code", "Qty", "A01", "5", "B02", "7" })
                Assert.Contains(part, xml);
            Assert.Equal(2, doc.SelectNodes("//Row").Count);
        }

        [Fact]
        public void EnterInTheLastCellOfARowMovesToTheFirstCellOfTheNext()
        {
            using (Form form = new Form())
            {
                CustomDataGridView grid = new CustomDataGridView();
                grid.ColumnCount = 3;
                // With AllowUserToAddRows off, Rows.Add(2) leaves exactly two rows, so row 1 is a
                // real row and not the new-row placeholder.
                grid.AllowUserToAddRows = false;
                grid.Rows.Add(2);
                form.Controls.Add(grid);
                form.Show();
                grid.CurrentCell = grid.Rows[0].Cells[2];
                Assert.True(grid.ProcessRightKey(Keys.Enter));
                Assert.Equal(1, grid.CurrentCell.RowIndex);
                Assert.Equal(0, grid.CurrentCell.ColumnIndex);
            }
        }
    }
}
