/*
 * A ComboBox that owner-draws each dropdown item as several columns of one DataTable row. Setting
 * Data binds the table as DataSource and keeps it for drawing. The first dropdown copies the
 * table's rows into an array. OnDrawItem then draws the chosen columns side by side, each with a
 * width from a parallel array.
 */
using System;
using System.Data ;
using System.Drawing ;
using System.ComponentModel ;
using System.Windows.Forms ;
namespace DraleVik
{
	public partial class MultiColumnComboBox : System.Windows.Forms.ComboBox
	{	
		private System.ComponentModel.Container components = null;
		private int[] _displayColumns = null;
		private int[] _displayWidths = null;
		private DataTable _dtSource = null;
		private DataRow[] _drDisplay = null;
		/// <summary>
		/// Pixel gap added after each drawn column before the next one starts.
		/// </summary>
		private int _columnSpacing = 4;
		/// <summary>
		/// Rows are copied only on the first dropdown, so rows added to the table later are not
		/// drawn.
		/// </summary>
		private bool _needInitItem = true;
		public MultiColumnComboBox()
		{
			if(components == null)
			{
				components = null;
			}
			// OwnerDrawFixed makes the control call OnDrawItem for each item, all at ItemHeight.
			this.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		}

		private void InitializeComponent()
		{

		}
		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			try
			{
				int index = e.Index;
				if(_drDisplay == null)
				{
					return ;
				}
				if(index >= _drDisplay.Length)
				{
					return ;
				}
				// Index is -1 when there is no item to draw, so nothing is painted.
				if(index > -1)    
				{
					int x = 0;
					int y = 0;
					if(_drDisplay.Length == 0)
					{
						return ;
					}
					e.DrawBackground();
					// Columns are drawn in table order, not DisplayColumns order. With
					// DisplayColumns {2,0} and widths {50,80}, column 0 is drawn at x=0 with width
					// 80, then column 2 at x=84 with width 50.
					for(int i=0; i<this._dtSource.Columns.Count; i++)
					{
						if(ColumnIsDisplay(i,_displayColumns))
						{
							int tmpIndex = GetColumnIndexOfArray(_displayColumns,i);
							int tmpWidth = (tmpIndex == -1) ? 80 : _displayWidths[tmpIndex];
							e.Graphics.DrawString(_drDisplay[index][i].ToString(),this.Font,new SolidBrush(e.ForeColor),
								new RectangleF(x,e.Bounds.Y,tmpWidth,this.ItemHeight));
							x = x + tmpWidth + _columnSpacing;
						}
					}
					x = 0;
					y = y + this.ItemHeight;
					e.DrawFocusRectangle();
					base.OnDrawItem(e);
				}
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message + "\r\nIn ColumnComboBox.OnDrawItem(DrawItemEventArgs).");
			}
		}
		protected override void OnDropDown(EventArgs e)
		{
			if(_needInitItem)
			{
				InitItems();
				_needInitItem = false;
			}	
			InitDisplay();
			base.OnDropDown(e);
		}
		protected override void OnDataSourceChanged(EventArgs e)
		{
			base.OnDataSourceChanged(e);
			InitDisplay();
		}
		public int[] DisplayColumns
		{
			get
			{
				return _displayColumns;
			}
			set
			{
				_displayColumns = value;
			}
		}
		public DataTable Data
		{
			get
			{
				return _dtSource;
			}
			set
			{
				this.DataSource = value;
				// DataSource feeds the base list, and _dtSource feeds the column drawing.
				this._dtSource = value;
			}
		}

		private bool ColumnIsDisplay(int column,int[] columns)
		{
			if(column < 0)
			{
				throw new Exception("column must be greater than 0.\r\n(private method)ColumnIsDisplay(int,int[])");
			}
			if(columns == null)
			{
				// A null DisplayColumns is treated as {0}.
				columns = new int[1];
				columns[0] = 0;
			}
			else if(_dtSource != null && columns.Length > _dtSource.Columns.Count)
			{
				throw new Exception("DisplayColumns' count cannot be greater than count of datasource.\r\n(private method)ColumnIsDisplay(int,int[])");
			}
			foreach(int tmp in columns)
			{
				if(tmp == column)
				{
					return true;
				}
			}
			return false;
		}
		private int GetColumnIndexOfArray(int[] columns,int column)
		{
			int index = -1;
			if(column < 0)
			{
				throw new Exception("column must be greater than 0.\r\n(private method)ColumnIsDisplay(int,int[])");
			}
			else if(_dtSource != null && columns.Length > _dtSource.Columns.Count)
			{
				throw new Exception("DisplayColumns' count cannot be greater than count of datasource.\r\n(private method)ColumnIsDisplay(int,int[])");
			}
			for(int i=0; i<columns.Length; i++)
			{
				if(columns[i] == column)
				{
					// The position in DisplayColumns picks the matching entry in _displayWidths.
					return i;
				}
			}
			return index;
		}
		private void InitItems()
		{
			// Select() with no filter returns every row of the table.
			_drDisplay = (_dtSource == null) ? null : _dtSource.Select();
		}
	}
}
