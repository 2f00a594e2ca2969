/*
 * Runs a maintenance form for price entries keyed by material and property, with each grid row
 * holding material, unit, property, currency, quantity range, price, date range and remark. A
 * one-shot timer tick starts the form: in Browse status it loads the bill whose ID is in
 * BillOld.HItemID through BillNew.ShowBill, and in any other status it starts a blank new bill.
 * BillStatus is shared state: Sub_OperStatus turns it into toolbar enablement, header-box
 * enablement and the grdStatus flag, and the grid key and cell handlers return early while
 * grdStatus is false. In the grid, F7 fills the current row from a selection helper and copies in
 * any fixed header values, and Save rebuilds BillNew's detail list from the grid before adding or
 * modifying.
 */
using System;
using System.Windows.Forms;
using Pub_Class;
using DAL;
using Model;
using BLL;
using DBUtility;
namespace BaseSet
{
    public partial class Gy_MatePriceProperty : System.Windows.Forms.Form
    {
        //--------------------表体字段序号------------------ 
        public const short HTagCol = 0; //标记
        /// <summary>
        /// The constants are the grid's column indexes, 0 to 20; initGrid sets ColumnCount to 21,
        /// so a new column needs a new index here and a larger count there.
        /// </summary>
        public const short HSnoCol = 1; //序号
        public const short HMaterIDCol = 2; //物料
        public const short HMaterNumberCol = 3; //物料代码
        public const short HMaterNameCol = 4; //物料名称
        public const short HMaterModelCol = 5; //规格型号
        public const short HUnitIDCol = 6; //计量单位
        public const short HUnitNumberCol = 7; //计量单位代码
        public const short HUnitNameCol = 8; //计量单位名称
        public const short HRelationIDCol = 9; //辅助属性
        public const short HRelationNumberCol = 10; //辅助属性代码
        public const short HRelationNameCol = 11; //辅助属性名称
        public const short HBeginQtyCol = 12; //开始数量
        public const short HEndQtyCol = 13; //结束数量
        public const short HCurIDCol = 14; //货币
        public const short HCurNumberCol = 15; //货币代码
        public const short HCurNameCol = 16; //货币名称
        public const short HPriceCol = 17; //单价
		
        public const short HBeginDateCol = 18; //开始日期
        public const short HEndDateCol = 19; //结束日期
        public const short HRemarkCol = 20; //备注
        /// <summary>
        /// Loads a bill in Sub_ShowBill and writes one in Sub_SaveBill; Sub_AddBill and
        /// Sub_SaveBill replace it with a new instance, so it never carries detail rows from one
        /// save into the next.
        /// </summary>
        public ClsGy_MatePriceProperty_Ctl BillNew = new ClsGy_MatePriceProperty_Ctl(); //新单据类
        /// <summary>
        /// Holds the loaded bill's header; its HItemID picks the bill to show, modify, delete,
        /// check or uncheck, and its HChecker decides whether editing and deleting are refused.
        /// </summary>
        public ClsGy_MatePriceProperty_Model BillOld = new ClsGy_MatePriceProperty_Model(); //原始单据类
        /// <summary>
        /// Set to true after each save, delete, check or uncheck attempt that reaches the store,
        /// including a failed delete.
        /// </summary>
        public bool BillChange = false; //单据修改标识
        public Pub_Class.ClsPub.Enum_OKTag OkTag;
        /// <summary>
        /// Read by timer1_Tick to choose between showing and adding a bill; Sub_OperStatus turns it
        /// into button and input state.
        /// </summary>
        public ClsPub.Enum_BillStatus BillStatus; //单据状态
        /// <summary>
        /// Links the main grid to the one-row sum grid under it; the Load handler sets its grids
        /// and number column, and initGrid passes it the editable and summed column lists.
        /// </summary>
        private ClsGridViewSum oSumGrid = new ClsGridViewSum();
        public long KeyID; //编号
        public const string ModName = "产品辅助属性价格表设置";
        public const string ModRightName = "Gy_MatePriceProperty";
        public const string ModRightNameEdit = "Gy_MatePriceProperty";
        public const string ModRightNameCheck = "Gy_MatePriceProperty";
        /// <summary>
        /// True only in Add or Editing status; key handling, cell leave and row change all return
        /// early while it is false.
        /// </summary>
        public bool grdStatus;

        /// <summary>
        /// The text box the grid is editing in now; it is set when the editor appears and cleared
        /// when the edit ends, so F7 presses can write the picked code back into it.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl;
        private void Total()
        {
            // Asks the sum helper to recompute the totals row from the main grid.
            oSumGrid.Total();   //合计
        }
#region  Grid事件及函数
        // 根据逻辑确认该列是否允许可以编辑、修改
        public bool CheckGridCell(Cell oCell)
        {
            // Any column but the material code column may be edited; that column returns false
            // before the helper's edit flag is cleared.
            int Row = oCell.Row;
            int Col = oCell.Col;
            if (Col == HMaterNumberCol)
            {
                return false;
            }
            oSumGrid.EditStatus = false;
            return true;
        }
        // 判定表格某行是否是行
        private bool IsNullRow(int Row)
        {
            // A row counts as empty when its hidden material ID cell converts to 0, which covers a
            // blank, null or non-numeric value.
            if (Pub_Class.ClsPub.isLong(grdMain.Rows[Row].Cells[HMaterIDCol].Value) == 0)
            {
                return true;
            }
            return false;
        }
        // 检查行是否允许离开
        private bool CheckGridRow(int Row)
        {
            // Every row may be left; the callers' false branches never run.
            return true;
        }
        // !键盘处理
        private void Sub_GridKey(int sKeyCode, int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            // A currency lookup object is made on each call and used only when F7 needs the header
            // currency.
            ClsGy_Currency_View oCurView = new ClsGy_Currency_View();
            // Keys are ignored in Browse status, so a read-only grid never opens a picker.
            if (!grdStatus)
                return;
            oSumGrid.EditStatus = true;
            switch (sKeyCode)
            {
                // F7 opens a picker for the column being edited; other columns and keys are left
                // alone.
                case (int) Keys.F7:
                    switch (sCol)
                    {
                        case HMaterNumberCol:
                            // The helper fills material ID, code, name, model and unit in the
                            // given columns of this row.
                            ClsBaseSelect.SetGridByMater(grdMain, sRow, HMaterIDCol, HMaterNumberCol, HMaterNameCol, HMaterModelCol, HUnitIDCol, HUnitNumberCol, HUnitNameCol);
                            // With the property option picked as the fixed item, the header's
                            // property ID, code and name go into the row, so the user only picks
                            // materials.
                            if (rbHSelectRelation.Checked == true)
                            {
                                grdMain.Rows[sRow].Cells[HRelationIDCol].Value = txtHRelationID.Tag.ToString();
                                grdMain.Rows[sRow].Cells[HRelationNameCol].Value = txtHRelationName.Text.Trim();
                                grdMain.Rows[sRow].Cells[HRelationNumberCol].Value = txtHRelationID.Text.Trim();
                            }
                            // A header currency with a nonzero ID is looked up and copied into the
                            // row; when the currency box is blank its Tag is "0" and this step is
                            // skipped.
                            if (ClsPub.isLong(txtHCurID.Tag) != 0)
                            {
                                if (oCurView.GetInfoByID(ClsPub.isLong(txtHCurID.Tag)))
                                {
                                    grdMain.Rows[sRow].Cells[HCurIDCol].Value = oCurView.omodel.HItemID.ToString();
                                    grdMain.Rows[sRow].Cells[HCurNumberCol].Value = oCurView.omodel.HNumber;
                                    grdMain.Rows[sRow].Cells[HCurNameCol].Value = oCurView.omodel.HName;
                                }
                            }
                            // A freshly picked row gets price 1, quantity range 1 to 1 and both
                            // dates set to today as a short date string, which Sub_SaveBill later
                            // stores as text.
                            grdMain.Rows[sRow].Cells[HPriceCol].Value = 1;
                            grdMain.Rows[sRow].Cells[HBeginQtyCol].Value = 1;
                            grdMain.Rows[sRow].Cells[HEndQtyCol].Value = 1;
                            grdMain.Rows[sRow].Cells[HBeginDateCol].Value = DateTime.Today.ToShortDateString();
                            grdMain.Rows[sRow].Cells[HEndDateCol].Value = DateTime.Today.ToShortDateString();
                            // The editor's text is set to the picked code; when the edit ends the
                            // grid writes the editor's text back to the cell, so without this the
                            // typed text would replace the picked code.
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HMaterNumberCol].Value);
                            break;
                        case HUnitNumberCol:
                            ClsBaseSelect.SetGridByUnit(grdMain, sRow, HUnitIDCol, HUnitNumberCol, HUnitNameCol);
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HUnitNumberCol].Value);
                            break;
                        // The property column follows the same steps with the roles swapped: pick
                        // a property, and copy the header material when the material option is the
                        // fixed item.
                        case HRelationNumberCol:
                            ClsBaseSelect.SetGridByPropertyType(grdMain, sRow, HRelationIDCol, HRelationNumberCol, HRelationNameCol);
                            if (rbHSelectMater.Checked == true)
                            {
                                // The material ID comes from the Tag set by the material picker,
                                // which is 0 once the material box has been cleared.
                                grdMain.Rows[sRow].Cells[HMaterIDCol].Value = txtHMaterID.Tag.ToString();
                                grdMain.Rows[sRow].Cells[HMaterNumberCol].Value = txtHMaterID.Text.Trim();
                                grdMain.Rows[sRow].Cells[HMaterNameCol].Value = txtHMaterName.Text.Trim();
                                grdMain.Rows[sRow].Cells[HMaterModelCol].Value = txtHMaterModel.Text.Trim();
                            }
                            if (ClsPub.isLong(txtHCurID.Tag) != 0)
                            {
                                if (oCurView.GetInfoByID(ClsPub.isLong(txtHCurID.Tag)))
                                {
                                    grdMain.Rows[sRow].Cells[HCurIDCol].Value = oCurView.omodel.HItemID.ToString();
                                    grdMain.Rows[sRow].Cells[HCurNumberCol].Value = oCurView.omodel.HNumber;
                                    grdMain.Rows[sRow].Cells[HCurNameCol].Value = oCurView.omodel.HName;
                                }
                            }
                            grdMain.Rows[sRow].Cells[HPriceCol].Value = 1;
                            grdMain.Rows[sRow].Cells[HBeginQtyCol].Value = 1;
                            grdMain.Rows[sRow].Cells[HEndQtyCol].Value = 1;
                            grdMain.Rows[sRow].Cells[HBeginDateCol].Value = DateTime.Today.ToShortDateString();
                            grdMain.Rows[sRow].Cells[HEndDateCol].Value = DateTime.Today.ToShortDateString();
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HRelationNumberCol].Value);
                            break;
                        // Currency and unit codes only fill their own ID, code and name cells; no
                        // other columns change.
                        case HCurNumberCol:
                            ClsBaseSelect.SetGridByCurrency(grdMain, sRow, HCurIDCol, HCurNumberCol, HCurNameCol);
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HCurNumberCol].Value);
                            break;
                    }
                    break;
                // F6 shows a notice and changes nothing.
                case (int) Keys.F6:
                    System.Windows.Forms.MessageBox.Show("此功能尚未开放！", "提示");
                    break;
            }
        }
        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The value held in rowIndex is the current column index, and it goes to the helper
            // together with the edit status and sum helper.
            int rowIndex = grdMain.CurrentCell.ColumnIndex;
            if (DBUtility.Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid, rowIndex) == true)
            {
                // The edit is cancelled when the helper returns true.
                e.Cancel = true;
            }
        }
        //计算合计
        private void grdMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            // RowCount has no effect for either tag value, so the row recalculation after an edit
            // does nothing here.
            RowCount(e.RowIndex, 0);
            if (EditingControl != null)
            {
                // The grid reuses one editing control, so the KeyDown handler must come off here;
                // otherwise each new edit would add another handler and F7 would run Sub_GridKey
                // once per past edit.
                EditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
                EditingControl = null;
            }
        }
        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!grdStatus)
                return;
            // In edit status the sum grid is realigned each time a cell is left.
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            if (CheckGridRow(oSumGrid.OldCell.Row) == false)
            {
            }
        }
        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Column width changes move the sum grid's columns out of line, so it is realigned
            // here and on row-header width change and scroll.
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }
        private void grdMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdMain.CurrentCell != null)
            {
                // Only text editors get the F7 handler; combo or check cells have no picker.
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    // This pairs with the unhook in grdMain_CellEndEdit: one subscription for each
                    // edit session.
                    EditingControl = (DataGridViewTextBoxEditingControl) e.Control;
                    EditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
                }
            }
        }
        //判断键盘上某个键是否按下
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue is the key code, so F7 and F6 match the Keys values that Sub_GridKey
            // compares against.
            Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, grdMain.CurrentCell.ColumnIndex, EditingControl);
        }
        // Grid高度，宽度变化
        private void grdMain_RowHeadersWidthChanged(object sender, System.EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }
        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            // After realigning, the sum helper refreshes its display of the current row so the
            // totals row follows a horizontal scroll.
            oSumGrid.DisplayCurRow();
        }
        #endregion
        public Gy_MatePriceProperty()
        {
            InitializeComponent();
        }
        private void bclk_Click(System.Object sender, System.EventArgs e)
        {
            // Column widths are saved under the form's Name; initGrid passes the same Name to
            // initGridFst when the grid is rebuilt.
            DBUtility.Xt_BaseBillFun.SaveGrid(grdMain, Name);
        }
        private void mrlk_Click(System.Object sender, System.EventArgs e)
        {
            // Puts back the default column layout stored under the form's Name.
            DBUtility.Xt_BaseBillFun.DefaultGridView(grdMain, Name);
        }
        // 清空单据
        public void Sub_ClearBill()
        {
            // Only direct children of the header group box are reset; the footer labels for maker
            // and checker are set by Sub_ShowBill and the check handlers.
            foreach (Control oControl in gbUp.Controls)
            {
                switch (oControl.GetType().Name)
                {
                    case "ListBox":
                        ((ListBox) oControl).Items.Clear();
                        break;
                    case "CheckBox":
                        ((CheckBox) oControl).Checked = false;
                        break;
                    // Radio buttons keep their state, so the chosen fixed item (property, material
                    // or none) carries over to the next new bill.
                    case "RadioButton":
                        break;
                    case "ComboBox":
                        ((ComboBox) oControl).SelectedIndex = 0;
                        break;
                    // Clearing the relation, material and currency boxes fires their TextChanged
                    // handlers, which reset each Tag to "0"; the read-only name and model boxes
                    // and the hidden textBox1 are cleared as well.
                    case "TextBox":
                        ((TextBox) oControl).Text = "";
                        break;
                    case "DateTimePicker":
                        ((DateTimePicker) oControl).Value = DateTime.Today;
                        break;
                }
            }
            // The grid is rebuilt from scratch, dropping every row, so this must run before rows
            // are filled, never after.
            initGrid();
        }
        private void Sub_EditBill()
        {
            // Both null and empty checker mean unchecked; any other value blocks editing.
            if ((BillOld.HChecker != "") && (BillOld.HChecker != null))
            {
                System.Windows.Forms.MessageBox.Show("此单据已经被审核，不允许修改", "提示");
                return;
            }
            // Only the status changes; the loaded rows stay in the grid and become editable
            // through Sub_OperStatus.
            BillStatus = ClsPub.Enum_BillStatus.Editing;
            Sub_OperStatus();
        }
        private void Sub_DeleteBill()
        {
            if ((BillOld.HChecker != "") && (BillOld.HChecker != null))
            {
                System.Windows.Forms.MessageBox.Show("此单据已经被审核，不允许删除", "提示");
                return;
            }
            if (System.Windows.Forms.MessageBox.Show("确定要删除当前单据？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                // Deletion uses the ID of the loaded header; on failure the message shows the
                // reason the data layer left in ClsPub.sExeReturnInfo.
                if (BillNew.DeleteByID(BillOld.HItemID) == false)
                {
                    BillChange = true;
                    System.Windows.Forms.MessageBox.Show("删除失败,原因:" + ClsPub.sExeReturnInfo, "提示");
                }
                else
                {
                    BillChange = true;
                    System.Windows.Forms.MessageBox.Show("删除成功", "提示");
                    // After a delete the form drops back to an empty header in Browse status, with
                    // the grid still showing the deleted rows.
                    BillOld = new ClsGy_MatePriceProperty_Model();
                    BillStatus = ClsPub.Enum_BillStatus.Browse;
                    Sub_OperStatus();
                    // Sub_OperStatus in Browse re-enables modify and delete whenever the checker
                    // label is blank, so they are disabled again afterwards to keep the deleted
                    // bill from being edited or deleted a second time.
                    xg.Enabled = false;
                    sc.Enabled = false;
                }
            }
        }
        private void grdMain_LeaveCell(object sender, System.EventArgs e)
        {
            // Tells the sum helper the current cell has been left.
            oSumGrid.LeaveCell();
        }
        private void grdMain_RowColChange(object sender, System.EventArgs e)
        {
            if (!grdStatus)
                return;
            // The sum grid is realigned before totals are recalculated, then the row-leave check
            // runs, which always passes.
            oSumGrid.SetGridsum();
            oSumGrid.Total();
            if (CheckGridRow(oSumGrid.OldCell.Row) == false)
            {
            }
        }
        private void Gy_MatePriceProperty_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }
        private void Sub_ControlLocation()
        {
            // Keeps the header group inset in its panel: with P1 912 by 172, the box becomes 892
            // wide and 137 high at left 10 and top 30.
            gbUp.Width = P1.Width - 20;
            gbUp.Left = 10;
            gbUp.Height = P1.Height - 35;
            gbUp.Top = 30;
        }
        private void Gy_MatePriceProperty_Load(System.Object sender, System.EventArgs e)
        {
            //' 默认设置
            oSumGrid.NoCol = HSnoCol;
            // These three settings link the sum helper to both grids; initGrid, the totals and the
            // row add and delete buttons all depend on them.
            oSumGrid.ogrdMain = grdMain;
            oSumGrid.oGridsum = grdSum;
            lblCaption.Text = ModName;
            this.Text = ModName;
        }
        // 新增单据
        private void Sub_AddBill()
        {
            // Fresh controller and model objects clear the loaded bill's ID and checker, so a
            // later save goes through AddNew.
            BillNew = new ClsGy_MatePriceProperty_Ctl();
            BillOld = new ClsGy_MatePriceProperty_Model();
            BillStatus = ClsPub.Enum_BillStatus.Add;
            // Status is applied before clearing, so the header box is already enabled when its
            // controls are reset.
            Sub_OperStatus();
            Sub_ClearBill();
        }
        // 单据功能键设置
        public void Sub_OperStatus()
        {
            switch (BillStatus)
            {
                case ClsPub.Enum_BillStatus.Browse:
                    // Browse status allows preview, new, modify, delete and exit, and disables row
                    // editing and save.
                    yl.Enabled = true;
                    xz.Enabled = true;
                    xg.Enabled = true;
                    sc.Enabled = true;
                    AddRow.Enabled = false;
                    DelRow.Enabled = false;

                    bc.Enabled = false;
                    tc.Enabled = true;

                    //审核单据不允许修改或删除
                    if (txtHChecker.Text.Trim() == "")
                    {
                        xg.Enabled = true;
                        sc.Enabled = true;
                    }
                    else
                    {
                        xg.Enabled = false;
                        sc.Enabled = false;
                    }
                    Sub_LrtextStatus(false);
                    grdStatus = false;
                    break;
                case ClsPub.Enum_BillStatus.Add:
                    // Add and Editing share one layout: only row add and delete, save and exit are
                    // enabled, and the header and grid become editable.
                    yl.Enabled = false;
                    xz.Enabled = false;
                    xg.Enabled = false;
                    sc.Enabled = false;
                    AddRow.Enabled = true;
                    DelRow.Enabled = true;

                    bc.Enabled = true;
                    tc.Enabled = true;
                    Sub_LrtextStatus(true);
                    grdStatus = true;
                    break;
                case ClsPub.Enum_BillStatus.Editing:
                    yl.Enabled = false;
                    xz.Enabled = false;
                    xg.Enabled = false;
                    sc.Enabled = false;
                    AddRow.Enabled = true;
                    DelRow.Enabled = true;
                    bc.Enabled = true;
                    tc.Enabled = true;
                    Sub_LrtextStatus(true);
                    grdStatus = true;
                    break;
            }
        }
        // 显示单据
        public void Sub_ShowBill()
        {
            ClsGy_Material_View apply = new ClsGy_Material_View();
            ClsGy_PropertyType_View oPropertyView = new ClsGy_PropertyType_View();
            ClsGy_Currency_View oCurView = new ClsGy_Currency_View();
            ClsGy_Unit_View oUnitView = new ClsGy_Unit_View();
            // The detail rows are loaded into BillNew.DetailColl using the ID that BillOld already
            // holds; on failure the form keeps its old content and shows the returned reason.
            if (BillNew.ShowBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo) == false)
            {
                System.Windows.Forms.MessageBox.Show(ClsPub.sExeReturnInfo, "提示");
                return;
            }
            // The header is the loaded bill's (its first row); HItemID stays the bill's ID.
            BillOld = BillNew.DetailColl[0];
            // Clearing resets the header boxes and rebuilds the grid before the footer and rows
            // are filled; the header pickers are not filled from the loaded rows.
            Sub_ClearBill();
            txtHMaker.Text = BillOld.HMaker;
            txtHMakeDate.Text = ClsPub.isDate(BillOld.HMakeDate).ToShortDateString();
            txtHChecker.Text = BillOld.HChecker;
            initGrid();
            int n = 0;
            foreach (ClsGy_MatePriceProperty_Model oModel in BillNew.DetailColl)
            {
                // A row is added whenever the next index would reach the last row, so the grid
                // always ends with one spare row; for example, with 1 row and n = 0, a row is
                // added and row 0 is filled.
                if (n >= grdMain.RowCount - 1)
                    grdMain.Rows.Add();
                // The tag column is hidden and marks rows that came from storage.
                grdMain.Rows[n].Cells[HTagCol].Value = "*"; //标记列
                grdMain.Rows[n].Cells[HMaterIDCol].Value = oModel.HMaterID.ToString(); //物料
                // Each ID is resolved to its code and name through a lookup; an ID that no longer
                // resolves leaves blank text while the hidden ID cell keeps the stored value.
                if (apply.GetInfoByID(oModel.HMaterID))
                {
                    grdMain.Rows[n].Cells[HMaterNumberCol].Value = apply.omodel.HNumber;
                    grdMain.Rows[n].Cells[HMaterNameCol].Value = apply.omodel.HName;
                    grdMain.Rows[n].Cells[HMaterModelCol].Value = apply.omodel.HModel;
                }
                else
                {
                    grdMain.Rows[n].Cells[HMaterNumberCol].Value = "";
                    grdMain.Rows[n].Cells[HMaterNameCol].Value = "";
                    grdMain.Rows[n].Cells[HMaterModelCol].Value = "";
                }
                grdMain.Rows[n].Cells[HUnitIDCol].Value = oModel.HUnitID.ToString(); //计量单位
                if (oUnitView.GetInfoByID(oModel.HUnitID))
                {
                    grdMain.Rows[n].Cells[HUnitNumberCol].Value = oUnitView.omodel.HNumber;
                    grdMain.Rows[n].Cells[HUnitNameCol].Value = oUnitView.omodel.HName;
                }
                else
                {
                    grdMain.Rows[n].Cells[HUnitNumberCol].Value = "";
                    grdMain.Rows[n].Cells[HUnitNameCol].Value = "";
                }
                grdMain.Rows[n].Cells[HRelationIDCol].Value = oModel.HRelationID.ToString(); //辅助属性
                if (oPropertyView.GetInfoByID(oModel.HRelationID))
                {
                    grdMain.Rows[n].Cells[HRelationNumberCol].Value = oPropertyView.omodel.HNumber;
                    grdMain.Rows[n].Cells[HRelationNameCol].Value = oPropertyView.omodel.HName;
                }
                else
                {
                    grdMain.Rows[n].Cells[HRelationNumberCol].Value = "";
                    grdMain.Rows[n].Cells[HRelationNameCol].Value = "";
                }

                grdMain.Rows[n].Cells[HCurIDCol].Value = oModel.HCurID.ToString(); //货币
                if (oCurView.GetInfoByID(oModel.HCurID))
                {
                    grdMain.Rows[n].Cells[HCurNumberCol].Value = oCurView.omodel.HNumber;
                    grdMain.Rows[n].Cells[HCurNameCol].Value = oCurView.omodel.HName;
                }
                else
                {
                    grdMain.Rows[n].Cells[HCurNumberCol].Value = "";
                    grdMain.Rows[n].Cells[HCurNameCol].Value = "";
                }
                // Dates are written with ToString on whatever type the model uses, so the format
                // shown depends on that type and culture.
                grdMain.Rows[n].Cells[HBeginDateCol].Value = oModel.HBeginDate.ToString();
                grdMain.Rows[n].Cells[HEndDateCol].Value = oModel.HEndDate.ToString();

                grdMain.Rows[n].Cells[HPriceCol].Value = oModel.HPrice.ToString();
                grdMain.Rows[n].Cells[HBeginQtyCol].Value = oModel.HBeginQty.ToString();
                grdMain.Rows[n].Cells[HEndQtyCol].Value = oModel.HEndQty.ToString();
                grdMain.Rows[n].Cells[HRemarkCol].Value = oModel.HRemark;
                n = n + 1;
            }
            // The sum grid is realigned and totalled after all rows are in, then the buttons
            // follow BillStatus, which the timer path leaves at Browse.
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            Total();
            Sub_OperStatus();
        }
        //保存时，检查Grid里是否有内容
        private bool Sub_AllowSave()
        {
            bool TagI = false;
            // The first non-empty row is enough; rows with a material but no property still pass
            // here, although Sub_SaveBill skips them.
            for (int i = 0; i < grdMain.RowCount; i++)
            {
                // 判断grid是否有内容
                if (IsNullRow(i) == false)
                {
                    TagI = true;
                    break;
                }
            }
            if (TagI == false)
            {
                // With no material on any row, saving stops here before anything is written.
                System.Windows.Forms.MessageBox.Show("表体明细行不存在！请录入！", "提示");
                return false;
            }
            return true;
        }
        // 保存单据
        private bool Sub_SaveBill()
        {
            ClsGy_MatePriceProperty_Model sNewModel = new ClsGy_MatePriceProperty_Model();
            // A new controller is made so the rows loaded by Sub_ShowBill do not go out with the
            // save.
            BillNew = new ClsGy_MatePriceProperty_Ctl();
            // Moving focus off the grid ends any open cell edit, so the value being typed is in
            // the cell before rows are read.
            lblCaption.Focus();
            if (Sub_AllowSave() == false)
            {
                return false;
            }
            BillNew.DetailColl = new System.Collections.Generic.List<ClsGy_MatePriceProperty_Model>(); //表体
            int i;
            for (i = 0; i <= (grdMain.RowCount - 1); i++)
            {
                // 判断grid是否有内容
                if ((ClsPub.isLong(grdMain.Rows[i].Cells[HMaterIDCol].Value) != 0) && (ClsPub.isLong(grdMain.Rows[i].Cells[HRelationIDCol].Value) != 0))
                {
                    ClsGy_MatePriceProperty_Model dNewModel = new ClsGy_MatePriceProperty_Model();
                    // Entry numbers follow grid positions, so dropped rows leave gaps: saving rows
                    // 0 and 2 gives entries 1 and 3.
                    dNewModel.HEntryID = i + 1;
                    dNewModel.HInterID = 2;
                    dNewModel.HMaterID = ClsPub.isLong(grdMain.Rows[i].Cells[HMaterIDCol].Value);
                    dNewModel.HRelationID = ClsPub.isLong(grdMain.Rows[i].Cells[HRelationIDCol].Value);
                    dNewModel.HUnitID = ClsPub.isLong(grdMain.Rows[i].Cells[HUnitIDCol].Value);
                    dNewModel.HCurID = ClsPub.isLong(grdMain.Rows[i].Cells[HCurIDCol].Value);
                    // Quantities go through isSingle and price through isDoule, so a blank or
                    // non-numeric cell is stored as whatever those converters return for it.
                    dNewModel.HBeginQty = ClsPub.isSingle(grdMain.Rows[i].Cells[HBeginQtyCol].Value);
                    dNewModel.HEndQty = ClsPub.isSingle(grdMain.Rows[i].Cells[HEndQtyCol].Value);
                    dNewModel.HPrice =  ClsPub.isDoule(grdMain.Rows[i].Cells[HPriceCol].Value);
                    dNewModel.HBeginDate = ClsPub.isStrNull(grdMain.Rows[i].Cells[HBeginDateCol].Value);
                    dNewModel.HEndDate = ClsPub.isStrNull(grdMain.Rows[i].Cells[HEndDateCol].Value);
                    dNewModel.HUsed = true;
                    // Maker and make date are stamped on every row as the current user and the
                    // server date, also when an existing bill is modified.
                    dNewModel.HMaker = ClsPub.CurUserName;
                    dNewModel.HMakeDate = ClsPub.isStrNull(ClsPub.GetServerDate(-1));
                    dNewModel.HRemark = ClsPub.isStrNull(grdMain.Rows[i].Cells[HRemarkCol].Value);
                    BillNew.DetailColl.Add(dNewModel);
                }
            }
            bool TmpRst;
            // Add status writes a new bill; any other status replaces the rows of the loaded
            // bill's ID.
            if (BillStatus == ClsPub.Enum_BillStatus.Add)
            {
                TmpRst = BillNew.AddNew();
            }
            else
            {
                TmpRst = BillNew.ModifyByID(BillOld.HItemID);
            }
            if (TmpRst == false)
            {
                System.Windows.Forms.MessageBox.Show("保存失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                return false;
            }
            else
            {
                BillChange = true;
                System.Windows.Forms.MessageBox.Show("单据存盘完毕!", "提示");
                // After a new bill is saved the form starts another blank bill, and after a modify
                // it returns to Browse with the saved rows still on screen.
                if (BillStatus == ClsPub.Enum_BillStatus.Add)
                {
                    Sub_AddBill();
                }
                else
                {
                    if (BillStatus == ClsPub.Enum_BillStatus.Editing)
                    {
                        BillStatus = ClsPub.Enum_BillStatus.Browse;
                    }
                }
                Sub_OperStatus();
                return true;
            }
        }
        private void txtHCusID_TextChanged(object sender, System.EventArgs e)
        {
            // An empty code means no property is chosen, so the Tag ID is reset to "0"; otherwise
            // F7 would keep copying the old property into rows.
            if (this.txtHRelationID.Text.Trim() == "")
                this.txtHRelationID.Tag = "0";
        }
        private void txtHMaterID_TextChanged(object sender, System.EventArgs e)
        {
            // An empty material code resets its Tag ID to "0" in the same way, so F7 on the
            // property column stops copying it.
            if (this.txtHMaterID.Text.Trim() == "")
                this.txtHMaterID.Tag = "0";
        }
        private void initGrid()
        {
            this.grdMain.ColumnCount = 21;
            // The helper prepares the columns and passes the form's Name, the same key the
            // column-width buttons save and restore under.
            DBUtility.Xt_BaseBillFun.initGridFst(this.grdMain, this.Name);
            //重命名列标题
            this.grdMain.Columns[HMaterNumberCol].HeaderText = "物料代码";
            this.grdMain.Columns[HMaterNameCol].HeaderText = "物料名称";
            this.grdMain.Columns[HMaterModelCol].HeaderText = "规格型号";
            this.grdMain.Columns[HUnitNumberCol].HeaderText = "计量单位代码";
            this.grdMain.Columns[HUnitNameCol].HeaderText = "计量单位名称";
            this.grdMain.Columns[HRelationNumberCol].HeaderText = "辅助属性代码";
            this.grdMain.Columns[HRelationNameCol].HeaderText = "辅助属性名称";
            this.grdMain.Columns[HPriceCol].HeaderText = "单价";
            this.grdMain.Columns[HRemarkCol].HeaderText = "备注";
            this.grdMain.Columns[HEndDateCol].HeaderText = "结束日期";
            this.grdMain.Columns[HEndQtyCol].HeaderText = "结束数量";
            this.grdMain.Columns[HBeginDateCol].HeaderText = "开始日期";
            this.grdMain.Columns[HBeginQtyCol].HeaderText = "开始数量";
            this.grdMain.Columns[HCurNumberCol].HeaderText = "货币代码";
            this.grdMain.Columns[HCurNameCol].HeaderText = "货币名称";
            this.grdMain.Columns[HRemarkCol].HeaderText = "备注";
            //要隐藏的列
            this.grdMain.Columns[HTagCol].Visible = false;
            this.grdMain.Columns[HRelationIDCol].Visible = false;
            this.grdMain.Columns[HUnitIDCol].Visible = false;
            this.grdMain.Columns[HMaterIDCol].Visible = false;
            this.grdMain.Columns[HCurIDCol].Visible = false;
            this.grdMain.Columns[HUnitNumberCol].Visible = false;
            this.grdMain.Columns[HUnitNameCol].Visible = false;
            this.grdMain.Columns[HEndDateCol].Visible = false;
            this.grdMain.Columns[HEndQtyCol].Visible = false;
            this.grdMain.Columns[HBeginDateCol].Visible = false;
            this.grdMain.Columns[HBeginQtyCol].Visible = false;
            this.grdMain.Columns[HCurNumberCol].Visible = false;
            this.grdMain.Columns[HCurNameCol].Visible = false;
            string isTag, sSumTag;
            // Columns are passed as comma-separated indexes: isTag becomes
            // "3,10,7,15,17,12,18,19,20,13" and sSumTag becomes "12,13", the begin and end
            // quantity columns.
            isTag = HMaterNumberCol.ToString() + "," + HRelationNumberCol.ToString() + "," + HUnitNumberCol.ToString() + "," + HCurNumberCol.ToString() + "," + HPriceCol.ToString() + "," + HBeginQtyCol.ToString() + "," + HBeginDateCol.ToString() + "," + HEndDateCol.ToString() + "," + HRemarkCol.ToString() + "," + HEndQtyCol.ToString();
            sSumTag = HBeginQtyCol.ToString() + "," + HEndQtyCol.ToString();
            DBUtility.Xt_BaseBillFun.initGridLast(isTag,sSumTag, oSumGrid);
        }
        private void RowCount(int sRow, int sTag)
        {
            // Both branches are empty, so any row and tag leave the grid unchanged.
            if (sTag == 0)
            {
            }
            else
            {
            }
        }
        //增行
        private void AddRow_Click(System.Object sender, System.EventArgs e)
        {
            // Row add and delete are done by the sum helper, so the totals row stays in step with
            // the main grid.
            oSumGrid.Sub_AddRow();
        }
        //删行
        private void DelRow_Click(System.Object sender, System.EventArgs e)
        {
            oSumGrid.Sub_DelRow();
        }

        private void cmdHCusID_Click(object sender, System.EventArgs e)
        {
            ClsGy_PropertyType_View oView = new ClsGy_PropertyType_View();
            // After a successful pick the Tag holds the property ID as a string and the boxes show
            // the trimmed code and name.
            if (oView.RefreshView(""))
            {
                this.txtHRelationID.Tag = oView.oModel.HItemID.ToString();
                this.txtHRelationID.Text = oView.oModel.HNumber.Trim();
                this.txtHRelationName.Text = oView.oModel.HName.Trim();
            }
            else
            {
                // A cancelled pick clears the boxes, and the TextChanged handler then resets the
                // Tag to "0".
                this.txtHRelationID.Text = "";
                this.txtHRelationName.Text = "";
            }
        }
        private void cmdHMaterID_Click(object sender, System.EventArgs e)
        {
            ClsGy_Material_View oView = new ClsGy_Material_View();
            if (oView.RefreshView())
            {
                // The Tag holds the ID as a number here, not a string; Sub_GridKey reads it with
                // ToString, so both forms work.
                this.txtHMaterID.Tag = oView.oModel.HItemID;
                this.txtHMaterID.Text = oView.oModel.HNumber;
                this.txtHMaterName.Text = oView.oModel.HName;
                this.txtHMaterModel.Text = oView.oModel.HModel;
            }
            else
            {
                // Clearing the code box on a cancelled pick also resets its Tag to "0" through
                // txtHMaterID_TextChanged.
                this.txtHMaterID.Text = "";
                this.txtHMaterName.Text = "";
                this.txtHMaterModel.Text = "";
            }
        }
        private void Sub_LrtextStatus(bool TextEnabled)
        {
            // Enables or disables the whole header group, which takes in the fixed-item options,
            // the pickers and the currency box.
            if (TextEnabled == true)
            {
                gbUp.Enabled = true;
            }
            else
            {
                gbUp.Enabled = false;
            }
        }
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // The timer is switched off first, so loading runs once, after the form has been shown
            // and laid out.
            this.timer1.Enabled = false;
            Sub_ControlLocation();
            // Browse status set before the form opens means show the bill in BillOld.HItemID; any
            // other status starts a new bill.
            if (BillStatus == ClsPub.Enum_BillStatus.Browse)
            {
                Sub_ShowBill();
            }
            else
            {
                Sub_AddBill();
            }
            oSumGrid.SetGridsum();
        }
        private void Gy_MatePriceProperty_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing resets the status to Add, so this instance opens on a blank bill unless
            // Browse is set again.
            BillStatus = ClsPub.Enum_BillStatus.Add;
        }
		
        private void bc_Click(object sender, System.EventArgs e)
        {
            Sub_SaveBill();
        }
        private void xg_Click(object sender, System.EventArgs e)
        {
            Sub_EditBill();
        }
        private void sc_Click(object sender, System.EventArgs e)
        {
            Sub_DeleteBill();
        }
        private void xz_Click(object sender, System.EventArgs e)
        {
            Sub_AddBill();
        }
		private void qsh_Click(object sender, System.EventArgs e)
		{
			Sub_AbandonCheck();
		}
		private void Sub_AbandonCheck()
		{
            // The check right must pass ClsPub.Security_Log before anything changes; a refusal
            // returns with no message from this method.
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
			if (BillNew.AbandonCheck(BillOld.HItemID, ref ClsPub.sExeReturnInfo) == true)
			{
				BillChange = true;
				// The checker label and BillOld.HChecker are cleared, so Sub_OperStatus re-enables
				// modify and delete and Sub_EditBill no longer refuses.
				txtHChecker.Text = "";
				txtHCheckDate.Text = "";
				BillOld.HChecker = "";
				Sub_OperStatus();
			}
			else
			{
				MessageBox.Show("反审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
			}
		}
		
        private void sh_Click(object sender, System.EventArgs e)
        {
            Sub_CheckBill();
        }
		private void Sub_CheckBill()
		{
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
			if (BillNew.CheckBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo) == true)
			{
				BillChange = true;
				// The checker label is set to the current user, so Sub_OperStatus in Browse then
				// disables modify and delete.
				txtHChecker.Text = ClsPub.CurUserName;
				// The date shown is whatever check date BillOld already holds; it is not reloaded
				// after checking.
				txtHCheckDate.Text = BillOld.HCheckDate.ToString();
				Sub_OperStatus();
			}
			else
			{
				MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
			}
		}
        private void tc_Click(object sender, System.EventArgs e)
        {
            Close();
        }
		
        private void Gy_MatePriceProperty_Resize(object sender, System.EventArgs e)
        {
            // The header group is resized each time the form is, keeping the insets set in
            // Sub_ControlLocation.
            Sub_ControlLocation();
        }

        #region 选择币别
        private void cmdHCurID_Click(System.Object sender, System.EventArgs e)
        {
            // The helper fills the currency box and the hidden textBox1; Sub_GridKey reads the
            // currency ID from txtHCurID.Tag.
            ClsBaseSelect.SetTextByCur(txtHCurID, textBox1);
        }
        private void txtHCurID_TextChanged(System.Object sender, System.EventArgs e)
        {
            // A blank currency box resets its Tag to "0", which makes F7 skip filling the currency
            // into rows.
            if (txtHCurID.Text.Trim() == "")
            {
                txtHCurID.Tag = "0";
            }
        }
        #endregion
    }
}
