using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace DraleVik
{
	/// <summary>
	/// The display half of MultiColumnComboBox: takes the table from DataSource when the box is
	/// bound that way, chooses the columns to show (ValueMember, then DisplayMember, when no
	/// DisplayColumns are set) and sizes them and the drop-down to the text.
	/// </summary>
	public partial class MultiColumnComboBox
	{
		private void InitDisplay()
		{
			DataTable dt = DataSource as DataTable;
			if(DataSource is DataView)
			{
				dt = ((DataView)DataSource).Table;
			}
			if(dt != null && dt != _dtSource)
			{
				_dtSource = dt;
				_drDisplay = null;
				_needInitItem = true;
			}
			if(_dtSource == null)
			{
				return;
			}
			int[] columns = _displayColumns;
			if(columns == null || columns.Length == 0)
			{
				List<int> list = new List<int>();
				foreach(string member in new string[] { ValueMember, DisplayMember })
				{
					int i = string.IsNullOrEmpty(member) ? -1 : _dtSource.Columns.IndexOf(member);
					if(i >= 0 && !list.Contains(i))
					{
						list.Add(i);
					}
				}
				if(list.Count == 0)
				{
					list.Add(0);
				}
				columns = list.ToArray();
				_displayColumns = columns;
			}
			_displayWidths = new int[columns.Length];
			int total = 0;
			for(int c = 0; c < columns.Length; c++)
			{
				int width = 20;
				if(columns[c] < _dtSource.Columns.Count)
				{
					foreach(DataRow row in _dtSource.Rows)
					{
						if(row.RowState == DataRowState.Deleted) continue;
						width = Math.Max(width, TextRenderer.MeasureText(row[columns[c]].ToString(), Font).Width + 4);
					}
				}
				_displayWidths[c] = width;
				total += width + _columnSpacing;
			}
			DropDownWidth = Math.Max(Width, total + SystemInformation.VerticalScrollBarWidth);
		}
	}
}
