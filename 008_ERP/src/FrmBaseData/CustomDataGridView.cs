/*
 * Makes Enter move through the grid like the Right arrow, but it wraps from the last column to the
 * first cell of the next row. ProcessDialogKey and ProcessDataGridViewKey both send Enter into
 * ProcessRightKey, so Enter is handled the same way by either key path.
 */
using System.Windows.Forms;

namespace ERP.FrmBaseData
{
    public class CustomDataGridView : DataGridView
    {
        protected override bool ProcessDialogKey(Keys keyData)
        {
            Keys key = (keyData & Keys.KeyCode);
            if (key == Keys.Enter)
            {
                return ProcessRightKey(keyData);
            }

            return base.ProcessDialogKey(keyData);
        }

        public bool ProcessRightKey(Keys keyData)
        {
            Keys key = (keyData & Keys.KeyCode);
            if (key == Keys.Enter) 
            {
                if (CurrentCell == null)
                {
                    return base.ProcessRightKey(keyData);
                }
                // In a one-row grid the last column wraps back to the start of that same row. With
                // 3 columns, Enter on cell (0,2) goes to (0,0).
                if (CurrentCell.ColumnIndex == this.ColumnCount - 1 && this.RowCount == 1)
                {
                    CurrentCell = Rows[RowCount - 1].Cells[0];
                    return true;
                }
                else if (CurrentCell.ColumnIndex == this.ColumnCount - 1 && CurrentCell.RowIndex < RowCount - 1) 
                {
                    CurrentCell = Rows[CurrentCell.RowIndex + 1].Cells[0];

                    return true;
                }
                else
                {
                    // Earlier columns, and the last column of the last row when there are several
                    // rows, get the base Right-arrow move.
                    return base.ProcessRightKey(keyData);
                }
            }
            else
            {
                return base.ProcessRightKey(keyData);
            }
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                return ProcessRightKey(e.KeyData);
            }

            return base.ProcessDataGridViewKey(e);
        }


    }
}
