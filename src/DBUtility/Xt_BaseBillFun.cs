using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Pub_Class;

namespace DBUtility
{
    /// <summary>
    /// The shared set-up of the bill grids (initGridFst/initGridLast, the totals row, editable
    /// columns) and of the list grids (initGridRpt, DisplayGrid, frozen columns, bill separators),
    /// the column layout per screen (kept by ClsPub.SaveGridView) and the bill-state rules.
    /// </summary>
    public static class Xt_BaseBillFun
    {
        /// <summary>The blank rows a bill grid starts with.</summary>
        public const int BillRows = 20;

        private static readonly ConditionalWeakTable<DataGridView, List<int>> oBillEnds = new ConditionalWeakTable<DataGridView, List<int>>();

        /// <summary>The index of the column named sCol (name, data field or caption, case ignored); -1 when none.</summary>
        public static int Fun_GetCol(string sCol, DataGridView oGrd)
        {
            string s = ClsPub.isStrNull(sCol).Trim();
            foreach (DataGridViewColumn oCol in oGrd.Columns)
            {
                if (string.Equals(oCol.Name, s, StringComparison.OrdinalIgnoreCase) || string.Equals(oCol.DataPropertyName, s, StringComparison.OrdinalIgnoreCase))
                {
                    return oCol.Index;
                }
            }
            foreach (DataGridViewColumn oCol in oGrd.Columns)
            {
                if (string.Equals(oCol.HeaderText, s, StringComparison.OrdinalIgnoreCase))
                {
                    return oCol.Index;
                }
            }
            return -1;
        }

        /// <summary>保存列宽: keeps the grid's column layout for the screen sKey.</summary>
        public static void SaveGrid(DataGridView oGrd, string sKey)
        {
            ClsPub.SaveGridView(oGrd, sKey, ClsPub.AppPath);
        }

        /// <summary>默认列宽: the default layout, kept as the screen's layout.</summary>
        public static void DefaultGridView(DataGridView oGrd, string sKey)
        {
            ClsPub.DefaultGridView(oGrd);
            ClsPub.SaveGridView(oGrd, sKey, ClsPub.AppPath);
        }

        /// <summary>A list grid: read only, whole rows selected (several at once), no rows added by the user.</summary>
        public static void initGridRpt(DataGridView oGrd, string sKey)
        {
            oGrd.ReadOnly = true;
            oGrd.AllowUserToAddRows = false;
            oGrd.AllowUserToDeleteRows = false;
            oGrd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            oGrd.MultiSelect = true;
            ClsPub.LoadGridView(oGrd, sKey, ClsPub.AppPath);
        }

        public static void initGridList(DataGridView oGrd, string sKey)
        {
            initGridRpt(oGrd, sKey);
        }

        /// <summary>
        /// After a list grid is bound: the internal columns (H... names, beside caption columns) are
        /// hidden, the screen's saved layout is put back, and the first iFrozenCol shown columns are
        /// frozen. sHComplete is the query dialog's 完整 choice; the layout is the same for either.
        /// </summary>
        public static void DisplayGrid(DataGridView oGrd, string sKey, string sHComplete, int iFrozenCol)
        {
            bool bCaptions = false;
            foreach (DataGridViewColumn oCol in oGrd.Columns)
            {
                bCaptions = bCaptions || !IsInternal(oCol.Name);
            }
            foreach (DataGridViewColumn oCol in oGrd.Columns)
            {
                if (bCaptions && IsInternal(oCol.Name))
                {
                    oCol.Visible = false;
                }
            }
            ClsPub.LoadGridView(oGrd, sKey, ClsPub.AppPath);
            CancelFrozenCol(oGrd);
            List<DataGridViewColumn> oShown = ShownColumns(oGrd);
            if (iFrozenCol > 0 && oShown.Count > 0)
            {
                oShown[Math.Min(iFrozenCol, oShown.Count) - 1].Frozen = true;
            }
        }

        /// <summary>The shown columns of a grid in their display order.</summary>
        public static List<DataGridViewColumn> ShownColumns(DataGridView oGrd)
        {
            List<DataGridViewColumn> oCols = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn oCol in oGrd.Columns)
            {
                if (oCol.Visible)
                {
                    oCols.Add(oCol);
                }
            }
            oCols.Sort(delegate (DataGridViewColumn a, DataGridViewColumn b) { return a.DisplayIndex.CompareTo(b.DisplayIndex); });
            return oCols;
        }

        private static bool IsInternal(string sName)
        {
            if (sName.Length < 2 || char.ToUpper(sName[0]) != 'H')
            {
                return false;
            }
            foreach (char c in sName)
            {
                if (c > 127)
                {
                    return false;
                }
            }
            return true;
        }

        public static void CancelFrozenCol(DataGridView oGrd)
        {
            foreach (DataGridViewColumn oCol in oGrd.Columns)
            {
                oCol.Frozen = false;
            }
        }

        /// <summary>Readies a query dialog for a screen: its view, the screen's name (ModName), Tag cleared.</summary>
        public static void SetCondition(object oFrm, string sViewName, string sModName)
        {
            SetMember(oFrm, "Tag", "");
            SetMember(oFrm, "ViewName", sViewName);
            SetMember(oFrm, "ModName", sModName);
        }

        private static void SetMember(object o, string sName, object oValue)
        {
            FieldInfo oField = o.GetType().GetField(sName, BindingFlags.Public | BindingFlags.Instance);
            PropertyInfo oProp = o.GetType().GetProperty(sName, BindingFlags.Public | BindingFlags.Instance);
            if (oField != null)
            {
                oField.SetValue(o, oValue);
            }
            else if (oProp != null && oProp.CanWrite)
            {
                oProp.SetValue(o, oValue, null);
            }
        }

        /// <summary>
        /// Counts the bills of a list of bill rows (a bill: consecutive rows of one main ID, column
        /// iMainCol) into lBillCount and marks the last row of each, under which GraphicsGrid draws a
        /// line. iSubCol and sHComplete are the screen's detail-ID column and 完整 choice.
        /// </summary>
        public static void GraphLine(DataGridView oGrd, int iMainCol, int iSubCol, string sHComplete, ref long lBillCount)
        {
            List<int> oEnds = new List<int>();
            lBillCount = 0;
            for (int i = 0; i < oGrd.RowCount && iMainCol >= 0; i++)
            {
                string sID = ClsPub.isStrNull(oGrd.Rows[i].Cells[iMainCol].Value);
                if (i + 1 == oGrd.RowCount || sID != ClsPub.isStrNull(oGrd.Rows[i + 1].Cells[iMainCol].Value))
                {
                    oEnds.Add(i);
                    lBillCount++;
                }
            }
            oBillEnds.Remove(oGrd);
            oBillEnds.Add(oGrd, oEnds);
            oGrd.Invalidate();
        }

        /// <summary>Draws the bill separators that GraphLine marked (called from the grid's Paint).</summary>
        public static void GraphicsGrid(DataGridView oGrd)
        {
            List<int> oEnds;
            if (!oBillEnds.TryGetValue(oGrd, out oEnds))
            {
                return;
            }
            using (Graphics g = oGrd.CreateGraphics())
            using (Pen p = new Pen(Color.Blue))
            {
                foreach (int i in oEnds)
                {
                    if (i < oGrd.RowCount && oGrd.Rows[i].Displayed)
                    {
                        Rectangle r = oGrd.GetRowDisplayRectangle(i, true);
                        g.DrawLine(p, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
                    }
                }
            }
        }

        /// <summary>Keeps the cell being left, lines the totals row up under the grid and totals it.</summary>
        public static void SetSumGrid(ClsGridListSum oSumGrid)
        {
            ClsGridViewSum oBill = oSumGrid as ClsGridViewSum;
            if (oBill != null)
            {
                oBill.LeaveCell();
            }
            oSumGrid.SetGridsum();
        }

        /// <summary>
        /// A bill grid, after the screen set its column count: editable (the screen's CellBeginEdit
        /// refuses what AllowEdit says), no sorting, cells selected one at a time, rows only through
        /// 增行/删行, BillRows blank rows, the screen's saved layout.
        /// </summary>
        public static void initGridFst(DataGridView oGrd, string sKey)
        {
            oGrd.ReadOnly = false;
            oGrd.AllowUserToAddRows = false;
            oGrd.AllowUserToDeleteRows = false;
            oGrd.SelectionMode = DataGridViewSelectionMode.CellSelect;
            oGrd.MultiSelect = false;
            oGrd.Rows.Clear();
            foreach (DataGridViewColumn oCol in oGrd.Columns)
            {
                oCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            if (oGrd.ColumnCount > 0)
            {
                oGrd.RowCount = BillRows;
            }
            ClsPub.LoadGridView(oGrd, sKey, ClsPub.AppPath);
            oGrd.CellBeginEdit -= TextBeforeEdit;
            oGrd.CellBeginEdit += TextBeforeEdit;
        }

        /// <summary>
        /// Under Mono a cell parses what is typed into the type of the value it holds, so a number
        /// that the code put there (1 after F7) would refuse 12.5: a text cell is edited as its text.
        /// </summary>
        private static void TextBeforeEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridViewCell oCell = ((DataGridView)sender)[e.ColumnIndex, e.RowIndex];
            if (!e.Cancel && oCell is DataGridViewTextBoxCell && oCell.Value != null && !(oCell.Value is string))
            {
                oCell.Value = oCell.Value.ToString();
            }
        }

        /// <summary>
        /// Ends a bill grid's set-up: sEditCols lists (comma-separated) the columns the operator may
        /// type in, sSumCols the columns summed in the totals row (right-aligned); the totals row is laid out.
        /// </summary>
        public static void initGridLast(string sEditCols, string sSumCols, ClsGridViewSum oSumGrid)
        {
            oSumGrid.EditCols = ColList(sEditCols);
            oSumGrid.SumCols = ColList(sSumCols);
            foreach (int iCol in oSumGrid.SumCols)
            {
                if (oSumGrid.ogrdMain != null && iCol < oSumGrid.ogrdMain.ColumnCount)
                {
                    oSumGrid.ogrdMain.Columns[iCol].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            oSumGrid.SetGridsum();
        }

        private static List<int> ColList(string sCols)
        {
            List<int> oCols = new List<int>();
            foreach (string s in ClsPub.isStrNull(sCols).Split(','))
            {
                if (s.Trim() != "")
                {
                    oCols.Add(ClsPub.isInt(s));
                }
            }
            return oCols;
        }

        /// <summary>True when the edit of column iCol must be refused: the bill is not being edited, or the column is not editable.</summary>
        public static bool AllowEdit(bool bGrdStatus, ClsGridViewSum oSumGrid, int iCol)
        {
            return !bGrdStatus || !oSumGrid.EditCols.Contains(iCol);
        }

        /// <summary>A row is empty when its key column (an ID) reads as 0.</summary>
        public static bool IsNullRow(int iRow, int iCol, DataGridView oGrd)
        {
            return ClsPub.isLong(oGrd.Rows[iRow].Cells[iCol].Value) == 0;
        }

        public static void AddRow(ClsGridViewSum oSumGrid)
        {
            oSumGrid.Sub_AddRow();
        }

        public static void DelRow(ClsGridViewSum oSumGrid)
        {
            oSumGrid.Sub_DelRow();
        }

        /// <summary>
        /// Empties the inputs in a header group (and the groups and panels inside it): text boxes,
        /// check boxes, list boxes; a combo box goes to its first item, a date to today.
        /// </summary>
        public static void Sub_ClearBill(Control oBox)
        {
            foreach (Control oControl in oBox.Controls)
            {
                if (oControl is TextBoxBase)
                {
                    oControl.Text = "";
                }
                else if (oControl is CheckBox)
                {
                    ((CheckBox)oControl).Checked = false;
                }
                else if (oControl is ListBox)
                {
                    ((ListBox)oControl).Items.Clear();
                }
                else if (oControl is ComboBox)
                {
                    ComboBox oCmb = (ComboBox)oControl;
                    oCmb.SelectedIndex = oCmb.Items.Count > 0 ? 0 : -1;
                }
                else if (oControl is DateTimePicker)
                {
                    ((DateTimePicker)oControl).Value = DateTime.Today;
                }
                else if (oControl is GroupBox || oControl is Panel || oControl is TabControl)
                {
                    Sub_ClearBill(oControl);
                }
            }
        }

        /// <summary>The state of a bill (a DAL bill class or its model): its HChecker, HCloseMan, HDeleteMan filled in.</summary>
        private static void BillState(object oBill, out bool bChecked, out bool bClosed, out bool bDeleted)
        {
            object oModel = oBill;
            FieldInfo oField = oBill.GetType().GetField("omodel");
            if (oField != null)
            {
                oModel = oField.GetValue(oBill);
            }
            bChecked = Man(oModel, "HChecker") != "";
            bClosed = Man(oModel, "HCloseMan") != "";
            bDeleted = Man(oModel, "HDeleteMan") != "";
        }

        private static string Man(object oModel, string sName)
        {
            FieldInfo oField = oModel.GetType().GetField(sName);
            PropertyInfo oProp = oModel.GetType().GetProperty(sName);
            object o = oField != null ? oField.GetValue(oModel) : oProp != null ? oProp.GetValue(oModel, null) : null;
            return ClsPub.isStrNull(o).Trim();
        }

        private static bool Rule(bool bBlocked, string sWhy, ref string sMsg)
        {
            if (bBlocked && sMsg == "")
            {
                sMsg = sWhy;
            }
            return !bBlocked;
        }

        /// <summary>Edit and delete: the bill is not checked, closed or voided.</summary>
        public static bool Fun_AllowEditBill(object oBill, ref string sMsg)
        {
            bool c, z, d;
            BillState(oBill, out c, out z, out d);
            sMsg = "";
            return Rule(d, "单据已作废", ref sMsg) & Rule(z, "单据已关闭", ref sMsg) & Rule(c, "单据已审核", ref sMsg);
        }

        public static bool Fun_AllowDeleteBill(object oBill, ref string sMsg)
        {
            return Fun_AllowEditBill(oBill, ref sMsg);
        }

        public static bool Fun_AllowCheckBill(object oBill, ref string sMsg)
        {
            return Fun_AllowEditBill(oBill, ref sMsg);
        }

        /// <summary>Un-check: the bill is checked and neither closed nor voided.</summary>
        public static bool Fun_AllowAbandonCheckBill(object oBill, ref string sMsg)
        {
            bool c, z, d;
            BillState(oBill, out c, out z, out d);
            sMsg = "";
            return Rule(d, "单据已作废", ref sMsg) & Rule(z, "单据已关闭", ref sMsg) & Rule(!c, "单据未审核", ref sMsg);
        }

        /// <summary>Close: the bill is checked, not closed, not voided.</summary>
        public static bool Fun_AllowCloseBill(object oBill, ref string sMsg)
        {
            bool c, z, d;
            BillState(oBill, out c, out z, out d);
            sMsg = "";
            return Rule(d, "单据已作废", ref sMsg) & Rule(z, "单据已关闭", ref sMsg) & Rule(!c, "单据未审核", ref sMsg);
        }

        /// <summary>Undo a close: the bill is closed.</summary>
        public static bool Fun_AllowCancelBill(object oBill, ref string sMsg)
        {
            bool c, z, d;
            BillState(oBill, out c, out z, out d);
            sMsg = "";
            return Rule(!z, "单据未关闭", ref sMsg);
        }

        /// <summary>Void: the bill is neither checked nor voided.</summary>
        public static bool Fun_AllowCancelltionBill(object oBill, ref string sMsg)
        {
            bool c, z, d;
            BillState(oBill, out c, out z, out d);
            sMsg = "";
            return Rule(d, "单据已作废", ref sMsg) & Rule(c, "单据已审核", ref sMsg);
        }

        /// <summary>Undo a void: the bill is voided.</summary>
        public static bool Fun_AllowAbandonCancelltionBill(object oBill, ref string sMsg)
        {
            bool c, z, d;
            BillState(oBill, out c, out z, out d);
            sMsg = "";
            return Rule(!d, "单据未作废", ref sMsg);
        }

        /// <summary>The accounting year and period of a bill date (its calendar year and month).</summary>
        public static bool Fun_AllowYearPeriod(DateTime dDate, ref int iYear, ref int iPeriod, ref string sMsg)
        {
            iYear = dDate.Year;
            iPeriod = dDate.Month;
            sMsg = "";
            return true;
        }
    }
}
