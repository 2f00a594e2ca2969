using System.Data;
using System.Windows.Forms;

namespace BLL
{
    /// <summary>Filling a report from a screen's grid.</summary>
    public static class Utility
    {
        /// <summary>
        /// Copies the grid's rows into myds (a column per grid column) and posts each as a record
        /// of the report (fields named after the grid's columns). With a choice column (iSelCol
        /// 0 or more) only the rows ticked in it are taken.
        /// </summary>
        public static void FillRecordToReport_Sel(gregn6Lib.GridppReport Report, DataGridView grd, DataTable myds, int iSelCol)
        {
            foreach (DataGridViewColumn oCol in grd.Columns)
            {
                if (!myds.Columns.Contains(oCol.Name))
                {
                    myds.Columns.Add(oCol.Name);
                }
            }
            foreach (DataGridViewRow oRow in grd.Rows)
            {
                if (oRow.IsNewRow || (iSelCol >= 0 && !Pub_Class.ClsPub.isBool(oRow.Cells[iSelCol].Value)))
                {
                    continue;
                }
                DataRow oNew = myds.NewRow();
                foreach (DataGridViewColumn oCol in grd.Columns)
                {
                    oNew[oCol.Name] = Pub_Class.ClsPub.isStrNull(oRow.Cells[oCol.Index].Value);
                }
                myds.Rows.Add(oNew);
            }
            foreach (DataRow oRow in myds.Rows)
            {
                Report.DetailGrid.Recordset.Append();
                foreach (DataColumn oCol in myds.Columns)
                {
                    Report.FieldByName(oCol.ColumnName).AsString = Pub_Class.ClsPub.isStrNull(oRow[oCol]);
                }
                Report.DetailGrid.Recordset.Post();
            }
        }
    }
}
