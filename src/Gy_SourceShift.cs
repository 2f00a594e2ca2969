/*
 * Maintains a schedule bill in which each grid line pairs a resource with a work shift over a
 * begin and end date. The one-shot timer fires after Load and either loads the bill keyed by
 * BillOld.HItemID (when BillStatus is billBrowse) or starts a blank bill. BillStatus is the shared
 * state: Sub_OperStatus reads it to enable toolbar buttons, the header group box and grdStatus,
 * which in turn gates grid editing and the key handler. Saving copies each grid row that has both
 * IDs into BillNew.DetailColl and calls AddNew or ModifyByID. oSumGrid, wired to grdMain and
 * grdSum in Load, handles row adds and deletes, totals and edit state.
 */
using System;
using System.Windows.Forms;
using Pub_Class;
using Model;
using DAL;
using BLL;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Drawing2D;
using DBUtility;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace BaseSet
{
    public partial class Gy_SourceShift : System.Windows.Forms.Form
    {
        /// <summary>
        /// Column indexes into grdMain; initGrid sets ColumnCount to 11, so these values 0 to 10
        /// must stay in step with it. Sub_ShowBill, Sub_SaveBill and Sub_GridKey address cells only
        /// through them. The tag and both ID columns are hidden; the ID columns hold the keys that
        /// get saved, while the number and name columns are for display.
        /// </summary>
        public const short HTagCol = 0;
        public const short HSnoCol = 1;
        public const short HSourceIDCol = 2;
        public const short HSourceNumberCol = 3;
        public const short HSourceNameCol = 4;
        public const short HWorkShiftIDCol = 5;
        public const short HWorkShiftNumberCol = 6;
        public const short HWorkShiftNameCol = 7;
        public const short HBeginDateCol = 8;
        public const short HEndDateCol = 9;
        public const short HRemarkCol = 10;

        /// <summary>
        /// Sub_AddBill and Sub_SaveBill replace this with a fresh instance; Sub_ShowBill fills its
        /// DetailColl.
        /// </summary>
        public ClsGy_SourceShift_Ctl BillNew = new ClsGy_SourceShift_Ctl();
        /// <summary>
        /// Holds the current bill header; its HItemID is the key used to show, modify, delete,
        /// check and abandon the check, and a non-empty HChecker blocks editing and deletion.
        /// </summary>
        public ClsGy_SourceShift_Model BillOld = new ClsGy_SourceShift_Model();
        /// <summary>
        /// This form only sets it to true, after a save, a delete attempt, a check or an abandoned
        /// check; it is public so the opener can read it.
        /// </summary>
        public bool BillChange = false;							//记录单据Detail是否修改事件
        public ClsPub.Enum_OKTag OkTag = new ClsPub.Enum_OKTag();
        public ClsPub.Enum_BillStatus BillStatus = new ClsPub.Enum_BillStatus();
        public Int64 KeyID;
        public const string ModName = "排班表";
        public const string ModRightName = "Gy_SourceShiftList";
        /// <summary>
        /// The edit right guards both editing and deletion; the check right guards checking and
        /// abandoning a check.
        /// </summary>
        public const string ModRightNameEdit = "Gy_SourceShiftList_Edit";     //修改权限.
        public const string ModRightNameCheck = "Gy_SourceShiftList_Check";     //审核权限.

        /// <summary>
        /// Shared grid helper; Load wires it to grdMain, grdSum and the serial column, and initGrid
        /// hands it the sum column list.
        /// </summary>
        private ClsGridViewSum oSumGrid = new ClsGridViewSum();
        /// <summary>
        /// The editing control currently shown by grdMain, kept so CellEndEdit can detach the
        /// KeyDown handler. The grid can reuse the same control, so without detaching, each edit
        /// would add another handler and one key press would run Sub_GridKey several times.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl;

        /// <summary>
        /// True only in add and update mode; it gates Sub_GridKey, CellLeave and RowColChange and
        /// is passed to Xt_BaseBillFun.AllowEdit.
        /// </summary>
        public bool grdStatus = false;
        
        public Gy_SourceShift()
        {
            InitializeComponent();
        }

        private void Total()
        {
            oSumGrid.Total();
        }

        private void bclk_Click(object sender, EventArgs e)
        {
            // Column widths are stored under the form name; mrlk restores the defaults under the
            // same key.
            Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }

        public void Sub_ClearBill()
        {
            // Resets only the direct children of gbUp, matched on exact type name. Radio buttons
            // are left alone so the chosen fixed item survives a new bill, and the maker and
            // checker labels in panel2 are not cleared here.
            foreach (System.Windows.Forms.Control C in this.gbUp.Controls)
            {
                switch (C.GetType().Name)
                {
                    case "ListBox":
                        ((ListBox)C).Items.Clear();
                        break;
                    case "CheckBox":
                        ((CheckBox)C).Checked = false;
                        break;
                    case "RadioButton":
                        break;
                    case "ComboBox":
                        ((ComboBox)C).SelectedIndex = 0;
                        break;
                    case "TextBox":
                        ((System.Windows.Forms.TextBox)C).Text = "";
                        break;
                    case "DateTimePicker":
                        ((System.Windows.Forms.DateTimePicker)C).Value = DateTime.Today;
                        break;
                }
            }
            // Rebuilds the grid columns, so every clear also resets the detail lines.
            initGrid();
        }

        private void Sub_EditBill()
        {
            // The permission check runs first. A bill counts as checked when HChecker is neither
            // null nor empty.
            if (!ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName)) return;
            if (BillOld.HChecker != "" && BillOld.HChecker != null)
            {
                MessageBox.Show("此单据已经被审核，不允许修改", "提示");
                return;
            }
            //露出修改所需的字段
            BillStatus = ClsPub.Enum_BillStatus.billUpdate;
            // Switches on the header box, grid editing and save.
            Sub_OperStatus();
        }

        private void Sub_DeleteBill()
        {
            if (!ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName)) return;
            if (BillOld.HChecker != "" && BillOld.HChecker != null)
            {
                MessageBox.Show("此单据已经被审核，不允许删除", "提示");
                return;
            }
            // Deletion uses the edit right and needs the user to confirm with OK.
            if (MessageBox.Show("确定要删除当前单据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // On failure, ClsPub.sExeReturnInfo carries the reason shown to the user.
                if (BillNew.DeleteByID(BillOld.HItemID) == false)
                {
                    BillChange = true;
                    MessageBox.Show("删除失败,原因:" + ClsPub.sExeReturnInfo, "提示");
                }
                else
                {
                    BillChange = true;
                    MessageBox.Show("删除成功", "提示");
                    // BillOld is reset so HItemID no longer points at the deleted bill. xg and sc
                    // are disabled after Sub_OperStatus because browse mode re-enables them
                    // whenever the checker label is empty.
                    BillOld = new ClsGy_SourceShift_Model();
                    //露出修改所需的字段
                    BillStatus = ClsPub.Enum_BillStatus.billBrowse;
                    Sub_OperStatus();
                    xg.Enabled = false;
                    sc.Enabled = false;
                }
            }
            return;
        }

        //Detail事件
        private void grdMain_LeaveCell(object sender, EventArgs e)
        {
            oSumGrid.LeaveCell();
        }

        private void grdMain_RowColChange(object sender, EventArgs e)
        {
            // Ignored in browse mode.
            if (!grdStatus) return;
            oSumGrid.SetGridsum();
            oSumGrid.Total();
            if (!CheckGridRow(oSumGrid.OldCell.Row)) ;
        }

        private void Gy_SourceShift_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Sub_ControlLocation()
        {
            // Fits gbUp inside P1 with a 10-pixel margin on each side, below the caption; with P1
            // at 832 by 152, gbUp becomes 812 wide and 117 high.
            gbUp.Width = P1.Width - 20;
            gbUp.Left = 10;
            gbUp.Height = P1.Height - 35;
            gbUp.Top = 30;
            
        }

        private void Gy_SourceShift_Load(object sender, EventArgs e)
        {
            // Must run before the first timer tick, because Sub_ShowBill, Sub_ClearBill and
            // SetGridsum all go through oSumGrid.
            oSumGrid.NoCol = HSnoCol;
            oSumGrid.ogrdMain = grdMain;
            oSumGrid.oGridsum = grdSum;
            lblCaption.Text = ModName;
            this.Text = ModName;
        }

        private void Sub_CheckBill()
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            // On success the footer shows the current user. Sub_OperStatus then disables edit and
            // delete in browse mode, because txtHChecker is no longer empty.
            if (BillNew.CheckBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                txtHChecker.Text = ClsPub.CurUserName;
                txtHCheckDate.Text = BillOld.HCheckDate.ToShortDateString();
                Sub_OperStatus();
            }
            else
                MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
        }

        private void Sub_AbandonCheck()
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            // HChecker in BillOld is cleared too, so Sub_EditBill and Sub_DeleteBill stop refusing
            // this bill.
            if (BillNew.AbandonCheck(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                txtHChecker.Text = "";
                txtHCheckDate.Text = "";
                BillOld.HChecker = "";
                Sub_OperStatus();
            }
            else
                MessageBox.Show("反审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
        }

 
        // 按钮事件
        private void xz_Click(object sender, EventArgs e)
        {
            Sub_AddBill();
        }

        private void xg_Click(object sender, EventArgs e)
        {
            Sub_EditBill();
        }

        private void sc_Click(object sender, EventArgs e)
        {
            Sub_DeleteBill();
        }

        private void bc_Click(object sender, EventArgs e)
        {
            Sub_SaveBill();
        }

        private void sh_Click(object sender, EventArgs e)
        {
            Sub_CheckBill();
        }

        private void qsh_Click(object sender, EventArgs e)
        {
            Sub_AbandonCheck();
        }

        private void tc_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Gy_SourceShift_Resize(object sender, EventArgs e)
        {
            Sub_ControlLocation();
        }

        private void Sub_LrtextStatus(bool TextEnabled)
        {
            if (TextEnabled)
            {
                this.gbUp.Enabled = true;
            }
            else
            {
                this.gbUp.Enabled = false;
            }

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first so the setup runs once. A status of billBrowse set before this tick
            // opens the bill keyed by BillOld.HItemID; any other status starts a blank bill.
            timer1.Enabled = false;
            Sub_ControlLocation();
            if (BillStatus == ClsPub.Enum_BillStatus.billBrowse)
                Sub_ShowBill();
            else
                Sub_AddBill();
            oSumGrid.SetGridsum();
        }

        private void Gy_SourceShift_FormClosing(object sender, FormClosingEventArgs e)
        {
            BillStatus = ClsPub.Enum_BillStatus.billAdd;
        }

        private void Sub_AddBill()
        {
            // Fresh controller and header, so a following save inserts a new bill rather than
            // reusing the old key.
            BillNew = new ClsGy_SourceShift_Ctl();
            BillOld = new ClsGy_SourceShift_Model();
            BillStatus = ClsPub.Enum_BillStatus.billAdd;
            Sub_OperStatus();
            Sub_ClearBill();
        }

        public void Sub_OperStatus()
        {
            // Add and update enable the same controls. Browse makes the header read-only, turns
            // grdStatus off and disables save and row edits.
            switch (BillStatus)
            {
                case ClsPub.Enum_BillStatus.billBrowse:
                    yl.Enabled = true;
                    xz.Enabled = true;
                    xg.Enabled = true;
                    sc.Enabled = true;
                    AddRow.Enabled = false;
                    DelRow.Enabled = false;
                    bc.Enabled = false;
                    tc.Enabled = true;
                    // The checked state is read from the footer label, so Sub_ShowBill or
                    // Sub_CheckBill must fill it before this runs.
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
                case ClsPub.Enum_BillStatus.billAdd:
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
                case ClsPub.Enum_BillStatus.billUpdate:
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

  /// <summary>
        /// 单据显示入口、包括打开都一样得用它读取数据来显示页面、
        /// </summary>

        public void Sub_ShowBill()
        {
            // Lookup views that turn each line's stored IDs into number and name for display.
            ClsGy_WorkShift_View CusView = new ClsGy_WorkShift_View();
            ClsIF_Source_View MaterView = new ClsIF_Source_View();
            // Loads the lines of BillOld.HItemID into BillNew.DetailColl; on failure the form is
            // left as it was.
            if (!BillNew.ShowBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                MessageBox.Show(ClsPub.sExeReturnInfo, "提示");
                return;
            }

            Sub_ClearBill();

            // The header is the loaded bill's (its first row); HItemID stays the bill's ID.
            BillNew.DetailColl[0].HItemID = BillOld.HItemID;
            // Relies on ShowBill having returned at least one line, since index 0 is read
            // directly.
            BillOld = BillNew.DetailColl[0];
            this.txtHMaker.Text = BillOld.HMaker;
            this.txtHMakeDate.Text = BillOld.HMakeDate.ToShortDateString();
            this.txtHChecker.Text = BillOld.HChecker;
            
            //                  //表体
            initGrid();
            int j = 0;
            foreach (ClsGy_SourceShift_Model oModel_Detail in BillNew.DetailColl)
            {
                // Rows are added only when j reaches RowCount-1, so one trailing row stays spare.
                // With RowCount 2: j=0 writes row 0; j=1 adds a row first (RowCount 3) and then
                // writes row 1.
                if (j >= grdMain.RowCount - 1) grdMain.Rows.Add();
                grdMain.Rows[j].Cells[HTagCol].Value = "*";
                grdMain.Rows[j].Cells[HSourceIDCol].Value = oModel_Detail.HSourceID.ToString();
                // If a lookup fails, the ID is still kept and the number and name show blank.
                if (MaterView.GetInfoByID(oModel_Detail.HSourceID))
                {
                    grdMain.Rows[j].Cells[HSourceNumberCol].Value = MaterView.omodel.HNumber;
                    grdMain.Rows[j].Cells[HSourceNameCol].Value = MaterView.omodel.HName;
                }
                else
                {
                    grdMain.Rows[j].Cells[HSourceNumberCol].Value = "";
                    grdMain.Rows[j].Cells[HSourceNameCol].Value = "";
                }
                grdMain.Rows[j].Cells[HWorkShiftIDCol].Value = oModel_Detail.HWorkShiftID.ToString();
                if (CusView.GetInfoByID(oModel_Detail.HWorkShiftID))
                {
                    grdMain.Rows[j].Cells[HWorkShiftNumberCol].Value = CusView.omodel.HNumber;
                    grdMain.Rows[j].Cells[HWorkShiftNameCol].Value = CusView.omodel.HName;
                }
                else
                {
                    grdMain.Rows[j].Cells[HWorkShiftNumberCol].Value = "";
                    grdMain.Rows[j].Cells[HWorkShiftNameCol].Value = "";
                }
                // Dates are written as short date strings, which Sub_SaveBill reads back through
                // ClsPub.isDate.
                grdMain.Rows[j].Cells[HBeginDateCol].Value = oModel_Detail.HBeginDate.ToShortDateString();
                grdMain.Rows[j].Cells[HEndDateCol].Value = oModel_Detail.HEndDate.ToShortDateString();
                grdMain.Rows[j].Cells[HRemarkCol].Value = oModel_Detail.HRemark;
                j=j+1;
            }
            // Refreshes the sum row, then totals; Sub_OperStatus then applies the current status,
            // browse when called from the first tick.
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            Total();
            //露出修改所需的字段
            Sub_OperStatus();
        }

        private bool Sub_AllowSave()
        {
            // Needs at least one row whose source ID is non-zero. The shift ID is not checked
            // here, so Sub_SaveBill may still skip that row.
            bool b = false;
            for (int i = 0; i < grdMain.RowCount; i++)
            {
                if (!IsNullRow(i))
                {
                    b = true;
                    break;
                }
            }
            if (!b)
            {
                MessageBox.Show("表体明细行不存在！请录入！", "提示");
                return false;
            }
            
            return true;
        }

        private bool Sub_SaveBill()
        {
            ClsGy_SourceShift_Model oModel_Detail;
            BillNew = new ClsGy_SourceShift_Ctl();
            // Moves focus off the grid so an open cell edit ends and its value reaches the cell
            // before rows are read.
            lblCaption.Focus();
            if (!Sub_AllowSave()) return false;
            BillNew.DetailColl = new List<ClsGy_SourceShift_Model>();

            for (int i = 0; i <= grdMain.RowCount - 1; i++)
            {
                // A row missing either ID is skipped without a message; for example, source 5 with
                // shift 0 is not saved.
                if (ClsPub.isLong(grdMain.Rows[i].Cells[HSourceIDCol].Value) == 0) continue;
                if (ClsPub.isLong(grdMain.Rows[i].Cells[HWorkShiftIDCol].Value) == 0) continue;
                oModel_Detail = new ClsGy_SourceShift_Model();
                oModel_Detail.HSourceID = ClsPub.isLong(grdMain.Rows[i].Cells[HSourceIDCol].Value);
                oModel_Detail.HWorkShiftID = ClsPub.isLong(grdMain.Rows[i].Cells[HWorkShiftIDCol].Value);
                oModel_Detail.HBeginDate = ClsPub.isDate(grdMain.Rows[i].Cells[HBeginDateCol].Value);
                oModel_Detail.HEndDate = ClsPub.isDate(grdMain.Rows[i].Cells[HEndDateCol].Value);
                oModel_Detail.HRemark = ClsPub.isStrNull(grdMain.Rows[i].Cells[HRemarkCol].Value);
                // Every saved line gets HStopflag set to true.
                oModel_Detail.HStopflag = true;
                BillNew.DetailColl.Add(oModel_Detail);
            }

            bool IsInsertOrUpdate;
            // In add mode a new bill is inserted; otherwise the lines under BillOld.HItemID are
            // replaced.
            if (BillStatus == ClsPub.Enum_BillStatus.billAdd)
                IsInsertOrUpdate = BillNew.AddNew();
            else
                IsInsertOrUpdate = BillNew.ModifyByID(BillOld.HItemID);
            if (IsInsertOrUpdate)
            {
                BillChange = true;
                MessageBox.Show("单据存盘完毕!", "提示");
                // After an add, the form resets to a blank bill for the next entry; after an
                // update it returns to browse mode.
                if (BillStatus == ClsPub.Enum_BillStatus.billAdd)
                {
                    Sub_AddBill();
                }
                else if (BillStatus == ClsPub.Enum_BillStatus.billUpdate)
                {
                    BillStatus = ClsPub.Enum_BillStatus.billBrowse;
                }

                Sub_OperStatus();
                return true;
            }
            else
            {
                MessageBox.Show("保存失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                return false;
            }
        }
 

        private void txtHCusID_TextChanged(object sender, EventArgs e)
        {
            // The Tag holds the selected ID. It falls back to "0" when the text is emptied, so
            // Sub_GridKey never copies a stale ID into a row.
            if (txtHSourceID.Text.Trim() == "") txtHSourceID.Tag = "0";
        }

        private void txtHMaterID_TextChanged(object sender, EventArgs e)
        {
            if (txtHWorkShiftID.Text.Trim() == "") txtHWorkShiftID.Tag = "0";
        }

        private void initGrid()
        {
            // Eleven columns, matching the index constants. The form name is the same key that
            // bclk and mrlk use.
            grdMain.ColumnCount = 11;
            Xt_BaseBillFun.initGridFst(grdMain, this.Name);
            grdMain.Columns[HSnoCol].HeaderText = "序号";
            grdMain.Columns[HSourceIDCol].HeaderText = "资源ID";
            grdMain.Columns[HSourceNumberCol].HeaderText = "资源代码";
            grdMain.Columns[HSourceNameCol].HeaderText = "资源名称";
            grdMain.Columns[HWorkShiftIDCol].HeaderText = "班次ID";
            grdMain.Columns[HWorkShiftNumberCol].HeaderText = "班次代码";
            grdMain.Columns[HWorkShiftNameCol].HeaderText = "班次名称";
            grdMain.Columns[HBeginDateCol].HeaderText = "开始日期";
            grdMain.Columns[HEndDateCol].HeaderText = "结束日期";
            grdMain.Columns[HRemarkCol].HeaderText = "备注";

            grdMain.Columns[HTagCol].Visible = false;
            grdMain.Columns[HSourceIDCol].Visible = false;
            grdMain.Columns[HWorkShiftIDCol].Visible = false;

            // With the current constants this builds "3,6,9,8,10", which is passed with sGridSum
            // "1" to initGridLast.
            string SumList = HSourceNumberCol + ","
                            + HWorkShiftNumberCol + ","
                            + HEndDateCol + ","
                            + HBeginDateCol + ","
                            + HRemarkCol;
            string sGridSum = "1";
            Xt_BaseBillFun.initGridLast(SumList, sGridSum, oSumGrid);   //用时不用时，调用不同的函数
        }

        private void RowCount(int sRow, int sTag)
        {
            if (sTag == 0) return;
        }

        private void AddRow_Click(object sender, EventArgs e)
        {
            // Row insertion and removal go through the helper, which owns the serial column.
            oSumGrid.Sub_AddRow();
        }

        private void DelRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_DelRow();
        }
        //--源
        private void cmdHCusID_Click(object sender, EventArgs e)
        {
            ClsIF_Source_View CusView = new ClsIF_Source_View();
            // On selection, Tag gets the item ID, Text the number and the name box the name. On
            // cancel, both boxes are cleared, and the TextChanged handler then resets Tag to "0".
            if (CusView.RefreshView())
            {
                txtHSourceID.Tag = CusView.oModel.HItemID;
                txtHSourceID.Text = CusView.oModel.HNumber;
                txtHSourceName.Text = CusView.oModel.HName;
            }
            else
            {
                txtHSourceID.Text = "";
                txtHSourceName.Text = "";
            }
        }
        //--班次
        private void cmdHMaterID_Click(object sender, EventArgs e)
        {
            ClsGy_WorkShift_View MaterView = new ClsGy_WorkShift_View();
            if (MaterView.RefreshView())
            {
                txtHWorkShiftID.Tag = MaterView.oModel.HItemID;
                txtHWorkShiftID.Text = MaterView.oModel.HNumber;
                txtHWorkShiftName.Text = MaterView.oModel.HName;
            }
            else
            {
                txtHWorkShiftID.Text = "";
                txtHWorkShiftName.Text = "";
            }
        }

        //Detail事件
        public bool CheckGridCell(Cell oCell)
        {
            int sRow = oCell.Row;
            int sCol = oCell.Col;
            // Accepts every cell; it only clears the helper's edit flag.
            oSumGrid.EditStatus = false;
            return true;
        }

        //检查某行数据的完整性
        private bool IsNullRow(int Row)
        {
            // A row counts as empty when its source ID converts to 0, whatever else it holds.
            if (ClsPub.isInt(grdMain.Rows[Row].Cells[HSourceIDCol].Value) == 0)
                return true;
            else
                return false;
        }

        //检查某行数据的合理性
        private bool CheckGridRow(int Row)
        {
            return true;
        }

        /// <summary>
        /// 网格按键响应
        /// </summary>
        private void Sub_GridKey(int sKeyCode, int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            ClsGy_WorkShift_View MaterView = new ClsGy_WorkShift_View();
            // Does nothing in browse mode; otherwise it marks the helper as editing before
            // handling the key.
            if (!grdStatus) return;
            oSumGrid.EditStatus = true;
            switch (sKeyCode)
            {
                // Key value 118 runs the lookup for the current column; columns other than the two
                // number columns are ignored.
                case 118:
                    switch (sCol)
                    {
                        case HWorkShiftNumberCol:
                            MaterView.WherePart = "";
                            if (MaterView.RefreshView())
                            {
                                grdMain.Rows[sRow].Cells[HWorkShiftIDCol].Value = MaterView.oModel.HItemID.ToString();
                                grdMain.Rows[sRow].Cells[HWorkShiftNumberCol].Value = MaterView.oModel.HNumber;
                                grdMain.Rows[sRow].Cells[HWorkShiftNameCol].Value = MaterView.oModel.HName;
                            }
                            // When the resource radio button is set, the header's resource is
                            // copied into the row even if the shift lookup was cancelled.
                            if (rbHSelectCus.Checked)
                            {
                                grdMain.Rows[sRow].Cells[HSourceIDCol].Value = txtHSourceID.Tag.ToString();
                                grdMain.Rows[sRow].Cells[HSourceNameCol].Value = txtHSourceName.Text.Trim();
                                grdMain.Rows[sRow].Cells[HSourceNumberCol].Value = txtHSourceID.Text.Trim();
                            }
                            // Both lookups reset the row's begin date to today and its end date to
                            // a fixed value.
                            grdMain.Rows[sRow].Cells[HBeginDateCol].Value = DateTime.Today.Date.ToShortDateString();
                            grdMain.Rows[sRow].Cells[HEndDateCol].Value = "2100-01-01";
                            // The editor text is set to the looked-up number, because the editor's
                            // text is written back to the cell when the edit ends and would
                            // otherwise overwrite it.
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HWorkShiftNumberCol].Value);
                            break;

                        case HSourceNumberCol:
                            // Resource selection is delegated and fills the ID, number and name
                            // columns of this row.
                            BLL.ClsBaseSelect_InterFace.SetGridBySource(grdMain, sRow, HSourceIDCol, HSourceNumberCol, HSourceNameCol);

                            // When the shift radio button is set, the header's shift fills the
                            // row's three shift columns.
                            if (rbHSelectMater.Checked)
                            {
                                grdMain.Rows[sRow].Cells[HWorkShiftIDCol].Value = txtHWorkShiftID.Tag.ToString();
                                grdMain.Rows[sRow].Cells[HWorkShiftNumberCol].Value = txtHWorkShiftID.Text.Trim();
                                grdMain.Rows[sRow].Cells[HWorkShiftNameCol].Value = txtHWorkShiftName.Text.Trim();
                            }
                            grdMain.Rows[sRow].Cells[HBeginDateCol].Value = DateTime.Today.Date.ToShortDateString();
                            grdMain.Rows[sRow].Cells[HEndDateCol].Value = "2100-01-01";
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HSourceNumberCol].Value);

                                break;
                    }
                    break;
                // Key value 117 only shows a message that the function is not yet available.
                case 117:
                    MessageBox.Show("此功能尚未开放！", "提示");
                    break;
            }
        }

        #region "Grid事件"

        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int sCol = grdMain.CurrentCell.ColumnIndex;
            // The edit is cancelled whenever AllowEdit returns true for this column and mode.
            if (Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid, sCol)) e.Cancel = true;
        }

        private void grdMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            RowCount(e.RowIndex, 0);
            // Detaches the key handler attached in EditingControlShowing, so the next edit starts
            // with exactly one subscription.
            if (EditingControl != null)
            {
                EditingControl.KeyDown -= EditingControl_KeyDown;
                EditingControl = null;
            }
        }

        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!grdStatus) return;
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            if (!CheckGridRow(oSumGrid.OldCell.Row)) ;
        }

        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        private void grdMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text box editors are hooked; other editor types get no key handling.
            if (grdMain.CurrentCell == null) return;
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                EditingControl.KeyDown += EditingControl_KeyDown;
            }
        }

        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes the raw key value and the current cell position, with the editor so its text
            // can be replaced.
            Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, grdMain.CurrentCell.ColumnIndex, EditingControl);
        }

        private void grdMain_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {
            // Keeps the sum row aligned with the scrolled columns and redisplays the current row.
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            oSumGrid.DisplayCurRow();
        }

        #endregion

    }
}
