using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Pub_Class
{
    /// <summary>
    /// The totals row of a list: a one-row grid (oGridsum) under the list grid (ogrdMain) whose
    /// columns follow the list's widths, order and visibility, holding the sums of the columns named
    /// by BuildTotalCols. A list without a totals grid of its own gets one docked under the list.
    /// </summary>
    public class ClsGridListSum
    {
        public DataGridView ogrdMain;
        public DataGridView oGridsum;
        private string[] sTotalCols = new string[0];

        /// <summary>The columns to sum, by column name (as GetTotalCols lists them).</summary>
        public void BuildTotalCols(string[] sCols)
        {
            sTotalCols = sCols ?? new string[0];
        }

        /// <summary>The indexes of the summed columns in ogrdMain.</summary>
        protected virtual List<int> TotalColIndexes()
        {
            List<int> oCols = new List<int>();
            foreach (string sCol in sTotalCols)
            {
                int iCol = DBUtility.Xt_BaseBillFun.Fun_GetCol(sCol, ogrdMain);
                if (sCol.Trim() != "" && iCol >= 0)
                {
                    oCols.Add(iCol);
                }
            }
            return oCols;
        }

        /// <summary>The column that shows the caption 合计: the first shown column that is not summed.</summary>
        protected virtual int LabelCol(List<int> oTotalCols)
        {
            List<DataGridViewColumn> oShown = DBUtility.Xt_BaseBillFun.ShownColumns(ogrdMain);
            return oShown.Count == 0 || oTotalCols.Contains(oShown[0].Index) ? -1 : oShown[0].Index;
        }

        /// <summary>Lays the totals grid out under ogrdMain, column for column, and fills it.</summary>
        public virtual void SetGridsum()
        {
            if (ogrdMain == null)
            {
                return;
            }
            if (oGridsum == null)
            {
                if (ogrdMain.Parent == null)
                {
                    return;
                }
                oGridsum = new DataGridView();
                oGridsum.Dock = DockStyle.Bottom;
                oGridsum.Height = 22;
                ogrdMain.Parent.Controls.Add(oGridsum);
            }
            oGridsum.AllowUserToAddRows = false;
            oGridsum.AllowUserToDeleteRows = false;
            oGridsum.ReadOnly = true;
            oGridsum.ColumnHeadersVisible = false;
            oGridsum.ScrollBars = ScrollBars.None;
            oGridsum.DefaultCellStyle.BackColor = Color.LightYellow;
            if (oGridsum.ColumnCount != ogrdMain.ColumnCount)
            {
                oGridsum.Rows.Clear();
                oGridsum.ColumnCount = ogrdMain.ColumnCount;
            }
            if (oGridsum.ColumnCount > 0 && oGridsum.RowCount == 0)
            {
                oGridsum.RowCount = 1;
            }
            oGridsum.RowHeadersVisible = ogrdMain.RowHeadersVisible;
            if (ogrdMain.RowHeadersVisible)
            {
                oGridsum.RowHeadersWidth = ogrdMain.RowHeadersWidth;
            }
            foreach (DataGridViewColumn oCol in ogrdMain.Columns)
            {
                DataGridViewColumn oSum = oGridsum.Columns[oCol.Index];
                oSum.SortMode = DataGridViewColumnSortMode.NotSortable;
                oSum.Visible = oCol.Visible;
                oSum.Width = oCol.Width;
            }
            foreach (DataGridViewColumn oCol in ogrdMain.Columns)
            {
                oGridsum.Columns[oCol.Index].DisplayIndex = oCol.DisplayIndex;
            }
            try
            {
                oGridsum.HorizontalScrollingOffset = ogrdMain.HorizontalScrollingOffset;
            }
            catch (System.ArgumentOutOfRangeException)
            {
            }
            Total();
        }

        /// <summary>Sums the total columns over the rows of ogrdMain into the totals row.</summary>
        public virtual void Total()
        {
            if (ogrdMain == null || oGridsum == null || oGridsum.RowCount == 0 || oGridsum.ColumnCount != ogrdMain.ColumnCount)
            {
                return;
            }
            List<int> oCols = TotalColIndexes();
            DataGridViewRow oSumRow = oGridsum.Rows[0];
            foreach (DataGridViewCell oCell in oSumRow.Cells)
            {
                oCell.Value = null;
            }
            foreach (int iCol in oCols)
            {
                double dSum = 0;
                foreach (DataGridViewRow oRow in ogrdMain.Rows)
                {
                    if (!oRow.IsNewRow)
                    {
                        dSum += ClsPub.isDoule(oRow.Cells[iCol].Value);
                    }
                }
                oSumRow.Cells[iCol].Value = dSum;
            }
            int iLabel = LabelCol(oCols);
            if (iLabel >= 0)
            {
                oSumRow.Cells[iLabel].Value = "合计";
            }
        }
    }
}
