using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Pub_Class;
using SQLHelper;

namespace DBUtility
{
    /// <summary>
    /// The shared parts of the base-data screens: their list grid, the code tree beside it (nodes
    /// "T" + HItemID, text "代码-名称"), the card's clearing, Excel export and the year/period boxes.
    /// The grid jobs are Xt_BaseBillFun's.
    /// </summary>
    public static class Gy_BaseFun
    {
        /// <summary>When set, DataToExcel writes to this file instead of asking for one (for tests and batch use).</summary>
        public static string sExcelFile = "";

        public static int Fun_GetCol(string sCol, DataGridView oGrd)
        {
            return Xt_BaseBillFun.Fun_GetCol(sCol, oGrd);
        }

        public static void initGrid(DataGridView oGrd)
        {
            Xt_BaseBillFun.initGridRpt(oGrd, "");
        }

        public static void DisplayGrid(DataGridView oGrd, string sKey)
        {
            Xt_BaseBillFun.DisplayGrid(oGrd, sKey, "", 0);
        }

        public static void SetCondition(object oFrm, string sViewName, string sModName)
        {
            Xt_BaseBillFun.SetCondition(oFrm, sViewName, sModName);
        }

        /// <summary>True when the grid has a current row to act on; otherwise the user is told to pick one.</summary>
        public static bool AllowRow(DataGridView oGrd)
        {
            if (oGrd.CurrentRow == null || oGrd.CurrentRow.Index < 0 || oGrd.CurrentRow.IsNewRow)
            {
                MessageBox.Show("请先选择一行！", "提示");
                return false;
            }
            return true;
        }

        /// <summary>Empties the card (sets HItemID to 0) and puts the cursor in the code box.</summary>
        public static void Sub_Clear(Control oCard, ref long lItemID, Control txtNumber)
        {
            Xt_BaseBillFun.Sub_ClearBill(oCard);
            lItemID = 0;
            txtNumber.Focus();
        }

        /// <summary>
        /// The columns of a query's result that the totals row sums: its decimal and floating
        /// columns (integers are IDs and flags), by name, comma-separated.
        /// </summary>
        public static string GetTotalCols(DataSet oDs)
        {
            string sCols = "";
            foreach (DataColumn oCol in oDs.Tables[0].Columns)
            {
                if (oCol.DataType == typeof(decimal) || oCol.DataType == typeof(double) || oCol.DataType == typeof(float))
                {
                    sCols += (sCols == "" ? "" : ",") + oCol.ColumnName;
                }
            }
            return sCols;
        }

        /// <summary>The tree of a base-data table (HItemID, HNumber, HName, HParentID): the root sRootText and the top level.</summary>
        public static void LoadTree(TreeView tv, ImageList oImages, string sRootText, string sTable)
        {
            tv.Nodes.Clear();
            tv.ImageList = oImages;
            TreeNode oRoot = tv.Nodes.Add("T0", sRootText, 0, 1);
            LoadAllNodes(oRoot, sTable);
        }

        /// <summary>Loads the children of a node (name "T" + HItemID) from sTable, text "代码-名称", and opens it.</summary>
        public static void LoadAllNodes(TreeNode oNode, string sTable)
        {
            if (oNode == null)
            {
                return;
            }
            ClsCN oCn = new ClsCN();
            DataSet oDs = oCn.RunProcReturn("select HItemID,HNumber,HName from " + sTable + " where HParentID=@HParentID order by HNumber",
                sTable, ref ClsPub.sExeReturnInfo, oCn.Param("@HParentID", ClsPub.isLong(oNode.Name.Substring(1))));
            oNode.Nodes.Clear();
            if (oDs != null)
            {
                foreach (DataRow oRow in oDs.Tables[0].Rows)
                {
                    oNode.Nodes.Add("T" + ClsPub.isStrNull(oRow["HItemID"]), ClsPub.isStrNull(oRow["HNumber"]) + "-" + ClsPub.isStrNull(oRow["HName"]), 0, 1);
                }
            }
            oNode.Expand();
        }

        /// <summary>
        /// The list condition of a tree node: the node "代码-名称" gives " where <ModName>代码 like
        /// '代码%'" (the code and all below it); the root (no "-") gives no condition.
        /// </summary>
        public static void FindRow(string sCode, string sModName, ref string sCondition)
        {
            string s = ClsPub.isStrNull(sCode);
            int i = s.IndexOf('-');
            sCondition = i <= 0 ? "" : " where " + sModName + "代码 like '" + s.Substring(0, i).Replace("'", "''") + "%'";
        }

        /// <summary>
        /// Exports the grid to Excel (.xls, or .xlsx by the file's extension): a header row of the
        /// shown columns' captions in their order, then one row a grid row. The file is asked for
        /// (named after sTitle) unless sExcelFile is set.
        /// </summary>
        public static void DataToExcel(string sTitle, DataGridView oGrd)
        {
            string sFile = sExcelFile;
            if (ClsPub.isStrNull(sFile) == "")
            {
                using (SaveFileDialog oDlg = new SaveFileDialog())
                {
                    oDlg.Filter = "Excel 文件(*.xls)|*.xls|Excel 文件(*.xlsx)|*.xlsx";
                    oDlg.FileName = sTitle;
                    if (oDlg.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    sFile = oDlg.FileName;
                }
            }
            try
            {
                IWorkbook oBook = sFile.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
                string sSheet = sTitle;
                foreach (char c in "[]:*?/\\")
                {
                    sSheet = sSheet.Replace(c, '_');
                }
                ISheet oSheet = oBook.CreateSheet(sSheet == "" ? "Sheet1" : sSheet.Substring(0, Math.Min(31, sSheet.Length)));
                IRow oHead = oSheet.CreateRow(0);
                int iCell = 0;
                foreach (DataGridViewColumn oCol in Xt_BaseBillFun.ShownColumns(oGrd))
                {
                    oHead.CreateCell(iCell).SetCellValue(oCol.HeaderText);
                    int iRow = 1;
                    foreach (DataGridViewRow oGrdRow in oGrd.Rows)
                    {
                        if (oGrdRow.IsNewRow)
                        {
                            continue;
                        }
                        IRow oRow = oSheet.GetRow(iRow) ?? oSheet.CreateRow(iRow);
                        object o = oGrdRow.Cells[oCol.Index].Value;
                        ICell oCell = oRow.CreateCell(iCell);
                        if (o is decimal || o is double || o is float || o is int || o is long || o is short)
                        {
                            oCell.SetCellValue(Convert.ToDouble(o));
                        }
                        else
                        {
                            oCell.SetCellValue(o is DateTime ? ((DateTime)o).ToString("yyyy-MM-dd HH:mm:ss") : ClsPub.isStrNull(o));
                        }
                        iRow++;
                    }
                    iCell++;
                }
                using (FileStream oStream = new FileStream(sFile, FileMode.Create, FileAccess.Write))
                {
                    oBook.Write(oStream);
                }
                MessageBox.Show("导出完毕！", "提示");
            }
            catch (Exception e)
            {
                MessageBox.Show("导出失败！原因：" + e.Message, "提示");
            }
        }

        /// <summary>The accounting years around this year, this year chosen.</summary>
        public static void SetComboxYear(ComboBox cmbYear)
        {
            int iYear = ClsPub.isDate(ClsPub.GetServerDate(0)).Year;
            cmbYear.Items.Clear();
            for (int i = iYear - 5; i <= iYear + 5; i++)
            {
                cmbYear.Items.Add(i.ToString());
            }
            cmbYear.SelectedIndex = cmbYear.Items.IndexOf(iYear.ToString());
        }

        /// <summary>The periods 1 to 12 (when the box has none), this month chosen.</summary>
        public static void SetComboxPeriod(ComboBox cmbPeriod)
        {
            if (cmbPeriod.Items.Count == 0)
            {
                for (int i = 1; i <= 12; i++)
                {
                    cmbPeriod.Items.Add(i.ToString());
                }
            }
            cmbPeriod.SelectedIndex = cmbPeriod.Items.IndexOf(ClsPub.isDate(ClsPub.GetServerDate(0)).Month.ToString());
        }
    }
}
