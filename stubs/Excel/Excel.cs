// Stand-in for the members of the old Excel COM object model (Excel.ApplicationClass and its
// ranges) that this program calls; there is no Excel here. It keeps the cells of the one sheet the
// program fills, and when the workbook is shown (Visible = true) it writes them with NPOI to
// <program folder>/Excel/<caption>.xls and prints one line naming that file.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Excel
{
    public enum Constants
    {
        xlLeft = -4131
    }

    public class ApplicationClass
    {
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();
        internal readonly List<Range> Merged = new List<Range>();
        internal readonly List<Range> BoldRanges = new List<Range>();
        private bool visible;

        public ApplicationClass()
        {
            Workbooks = new Workbooks();
        }

        public ApplicationClass Application { get { return this; } }

        public Workbooks Workbooks { get; private set; }

        public string Caption { get; set; }

        /// <summary>Every cell of the sheet.</summary>
        public Range Cells { get { return new Range(this, 1, 1, int.MaxValue, int.MaxValue); } }

        /// <summary>
        /// Both arguments must be Range objects; real Excel also accepts A1-style address strings
        /// here, which this stub cannot cast.
        /// </summary>
        public Range get_Range(object cell1, object cell2)
        {
            Range a = (Range)cell1, b = (Range)cell2;
            return new Range(this, a.Row, a.Column, b.Row, b.Column);
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value && Values.Count > 0) Save();
            }
        }

        private void Save()
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            ICellStyle bold = book.CreateCellStyle();
            IFont font = book.CreateFont();
            font.IsBold = true;
            bold.SetFont(font);
            foreach (KeyValuePair<Tuple<int, int>, object> cell in Values)
            {
                IRow row = sheet.GetRow(cell.Key.Item1 - 1) ?? sheet.CreateRow(cell.Key.Item1 - 1);
                ICell c = row.CreateCell(cell.Key.Item2 - 1);
                if (cell.Value is double || cell.Value is int || cell.Value is decimal) c.SetCellValue(Convert.ToDouble(cell.Value));
                else c.SetCellValue(Convert.ToString(cell.Value));
                if (BoldRanges.Exists(r => r.Contains(cell.Key.Item1, cell.Key.Item2))) c.CellStyle = bold;
            }
            foreach (Range r in Merged)
            {
                sheet.AddMergedRegion(new CellRangeAddress(r.Row - 1, r.LastRow - 1, r.Column - 1, r.LastColumn - 1));
            }
            string dir = Path.Combine(System.Windows.Forms.Application.StartupPath, "Excel");
            Directory.CreateDirectory(dir);
            string name = string.IsNullOrEmpty(Caption) ? "Book1" : Caption;
            foreach (char ch in Path.GetInvalidFileNameChars()) name = name.Replace(ch, '_');
            string path = Path.Combine(dir, name + ".xls");
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                book.Write(fs);
            }
            Console.WriteLine("Excel stand-in: workbook written to " + path);
        }
    }

    public class Workbooks
    {
        public int Count { get; private set; }

        /// <summary>
        /// The template is ignored and the collection itself is returned, where Excel returns the
        /// new Workbook.
        /// </summary>
        public object Add(object template)
        {
            Count++;
            return this;
        }
    }

    /// <summary>A block of cells from (Row, Column) to (LastRow, LastColumn), 1-based.</summary>
    public class Range
    {
        private readonly ApplicationClass app;

        internal Range(ApplicationClass app, int row, int column, int lastRow, int lastColumn)
        {
            this.app = app;
            Row = row;
            Column = column;
            LastRow = lastRow;
            LastColumn = lastColumn;
            Font = new Font(this);
        }

        public int Row { get; private set; }
        public int Column { get; private set; }
        internal int LastRow { get; private set; }
        internal int LastColumn { get; private set; }

        internal bool Contains(int row, int column)
        {
            return row >= Row && row <= LastRow && column >= Column && column <= LastColumn;
        }

        /// <summary>The cell at (row, column) of this range; setting it sets the cell's value.</summary>
        public object this[object row, object column]
        {
            get { return new Range(app, Row + Convert.ToInt32(row) - 1, Column + Convert.ToInt32(column) - 1, Row + Convert.ToInt32(row) - 1, Column + Convert.ToInt32(column) - 1); }
            set { app.Values[Tuple.Create(Row + Convert.ToInt32(row) - 1, Column + Convert.ToInt32(column) - 1)] = value; }
        }

        public object MergeCells
        {
            get { return app.Merged.Contains(this); }
            // Setting false does not unmerge, unlike Excel; the getter compares Range objects by
            // reference.
            set { if (Convert.ToBoolean(value)) app.Merged.Add(this); }
        }

        /// <summary>
        /// Stored only; the written workbook does not apply alignment.
        /// </summary>
        public object HorizontalAlignment { get; set; }

        public Font Font { get; private set; }

        internal ApplicationClass App { get { return app; } }

        public Range EntireColumn { get { return new Range(app, 1, Column, int.MaxValue, LastColumn); } }

        /// <summary>A display setting of Excel; the written workbook keeps its default widths.</summary>
        public object AutoFit() { return true; }
    }

    public class Font
    {
        private readonly Range range;

        internal Font(Range range) { this.range = range; }

        public object Bold
        {
            get { return range.App.BoldRanges.Contains(range); }
            // Setting false leaves the range bold, unlike Excel.
            set { if (Convert.ToBoolean(value)) range.App.BoldRanges.Add(range); }
        }
    }
}
