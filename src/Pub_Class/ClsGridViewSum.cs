using System.Collections.Generic;
using System.Windows.Forms;

namespace Pub_Class
{
    /// <summary>
    /// The totals row of a bill grid: as ClsGridListSum, with the summed and editable columns given
    /// by index (Xt_BaseBillFun.initGridLast), the row numbers kept in column NoCol, the cell last
    /// left in OldCell, and adding and deleting rows.
    /// </summary>
    public class ClsGridViewSum : ClsGridListSum
    {
        /// <summary>The numbering column (序号); it also shows the caption 合计 in the totals row.</summary>
        public int NoCol = -1;
        /// <summary>Set while a picker fills a cell (选单状态), cleared by the screen's cell check.</summary>
        public bool EditStatus;
        /// <summary>While set, layout and totals wait (rows being filled by code).</summary>
        public bool Changelock;
        public Cell OldCell = new Cell(0, 0);
        /// <summary>The columns the operator may type in, and the columns summed, by index.</summary>
        public List<int> EditCols = new List<int>();
        public List<int> SumCols = new List<int>();

        protected override List<int> TotalColIndexes()
        {
            List<int> oCols = new List<int>();
            foreach (int iCol in SumCols)
            {
                if (iCol >= 0 && iCol < ogrdMain.ColumnCount && iCol != NoCol)
                {
                    oCols.Add(iCol);
                }
            }
            return oCols;
        }

        protected override int LabelCol(List<int> oTotalCols)
        {
            return NoCol >= 0 && NoCol < ogrdMain.ColumnCount ? NoCol : base.LabelCol(oTotalCols);
        }

        public override void SetGridsum()
        {
            if (Changelock || ogrdMain == null)
            {
                return;
            }
            if (NoCol >= 0 && NoCol < ogrdMain.ColumnCount)
            {
                foreach (DataGridViewRow oRow in ogrdMain.Rows)
                {
                    if (!oRow.IsNewRow && ClsPub.isStrNull(oRow.Cells[NoCol].Value) != (oRow.Index + 1).ToString())
                    {
                        oRow.Cells[NoCol].Value = (oRow.Index + 1).ToString();
                    }
                }
            }
            base.SetGridsum();
        }

        public override void Total()
        {
            if (!Changelock)
            {
                base.Total();
            }
        }

        /// <summary>Keeps the grid's current cell as OldCell (the cell being left).</summary>
        public void LeaveCell()
        {
            if (ogrdMain != null && ogrdMain.CurrentCell != null)
            {
                OldCell = new Cell(ogrdMain.CurrentCell.RowIndex, ogrdMain.CurrentCell.ColumnIndex);
            }
        }

        /// <summary>Shows the number of the current row in the totals row's header.</summary>
        public void DisplayCurRow()
        {
            if (ogrdMain != null && oGridsum != null && oGridsum.RowCount > 0)
            {
                oGridsum.Rows[0].HeaderCell.Value = ogrdMain.CurrentCell == null ? "" : (ogrdMain.CurrentCell.RowIndex + 1).ToString();
            }
        }

        /// <summary>增行: appends a blank row and renumbers.</summary>
        public void Sub_AddRow()
        {
            if (ogrdMain == null || ogrdMain.ColumnCount == 0)
            {
                return;
            }
            ogrdMain.Rows.Add();
            SetGridsum();
        }

        /// <summary>删行: removes the current row and renumbers.</summary>
        public void Sub_DelRow()
        {
            if (ogrdMain == null || ogrdMain.CurrentRow == null || ogrdMain.CurrentRow.IsNewRow)
            {
                return;
            }
            ogrdMain.EndEdit();
            ogrdMain.Rows.RemoveAt(ogrdMain.CurrentRow.Index);
            SetGridsum();
        }
    }
}
