/*
 * Copies process price rows from one material to another. Picking a source material loads its rows
 * from the h_v_Gy_ProcPriceList view into grdMain. Picking a target material overwrites the
 * material cells of the filled rows. Saving turns each row that has both a material ID and a
 * process ID into a ClsGy_ProcPrice_Model and hands the list to ClsGy_ProcPrice_Ctl. BillStatus is
 * the shared state: Sub_OperStatus maps it to the toolbar, the header lock and grdStatus, and
 * grdStatus gates grid editing and totals. Load must configure oSumGrid before timer1's first
 * tick, because that tick builds the grid through Sub_AddBill or Sub_ShowBill.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DAL;
using Pub_Class;
using Model;
using Pub_Control;
using SQLHelper;
using BLL;
using DBUtility;
namespace BaseSet
{
    public partial class Gy_ProcPriceCopy : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the designer controls only; grid columns and the sum helper are set up later, by
        /// Load and by the first timer tick.
        /// </summary>
        public Gy_ProcPriceCopy()
        {
            InitializeComponent();
        }
        #region "成员变量"
        /// <summary>
        /// Set to true by check, uncheck, successful saves and any delete that reaches the
        /// controller call; it is public, so code holding this form can read it after closing.
        /// </summary>
        public Boolean BillChange = false;
        public ClsPub.Enum_OKTag OkTag;
        /// <summary>
        /// Read by timer1_Tick (Browse shows BillOld's record, any other value starts a new bill),
        /// by Sub_OperStatus for enablement, and by Sub_SaveBill to choose AddNew or ModifyByID.
        /// </summary>
        public ClsPub.Enum_BillStatus BillStatus;
        public long KeyID = 0;
        /// <summary>
        /// Module caption written to both the window title and lblCaption in Load.
        /// </summary>
        public const string ModName = "工序工价资料复制";
        /// <summary>
        /// Passed along with each view query run through oCn.RunProcReturn.
        /// </summary>
        public const string ModRightName = "Gy_ProcPrice";
        /// <summary>
        /// Right checked through ClsPub.Security_Log before edit, delete and save; a failed check
        /// returns silently.
        /// </summary>
        public const string ModRightNameEdit = "Gy_ProcPrice_Edit";
        /// <summary>
        /// Right checked before check and uncheck.
        /// </summary>
        public const string ModRightNameCheck = "Gy_ProcPrice_Check";

        /// <summary>
        /// Controller that loads, saves, deletes and checks records; Sub_AddBill and Sub_SaveBill
        /// replace it with a new instance, so its DetailColl holds only the rows gathered for the
        /// current save.
        /// </summary>
        ClsGy_ProcPrice_Ctl BillNew = new ClsGy_ProcPrice_Ctl();
        /// <summary>
        /// Header of the record on screen: its HItemID keys delete, check, show and modify, and a
        /// non-empty HChecker blocks edit and delete.
        /// </summary>
        ClsGy_ProcPrice_Model BillOld = new ClsGy_ProcPrice_Model();
        public List<ClsGy_ProcPrice_Model> DetailColl = new List<ClsGy_ProcPrice_Model>();
        /// <summary>
        /// Database helper used for the source and target material queries.
        /// </summary>
        ClsCN oCn = new ClsCN();
        /// <summary>
        /// Text editor of the cell being edited; hooked in EditingControlShowing and unhooked in
        /// CellEndEdit, so KeyDown is attached once per edit.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl;
        #endregion
        #region "Grid常量"
        /// <summary>
        /// Column indexes into grdMain. initGrid sets ColumnCount to 17, so HRemarkCol at 16 is the
        /// last column, and any new constant also needs that count raised.
        /// </summary>
        public const short HTagCol = 0;
        public const short HSnoCol = 1;
        public const short HMaterIDCol = 2;
        public const short HMaterNumberCol = 3;
        public const short HMaterNameCol = 4;
        public const short HMaterModelCol = 5;
        public const short HProcIDCol = 6;
        public const short HProcNumberCol = 7;
        public const short HProcNameCol = 8;
        public const short HPriceCol = 9;
        public const short HDeptIDCol = 10;
        public const short HDeptNumberCol = 11;
        public const short HDeptNameCol = 12;
        public const short HBeginDateCol = 13;
        public const short HEndDateCol = 14;
        public const short HCostFlagCol = 15;
        public const short HRemarkCol = 16;
        #endregion

        #region "汇总定义"
        /// <summary>
        /// Keeps the one-row grdSum aligned with grdMain and handles totals, row add and delete,
        /// and edit bookkeeping; its grids and number column are assigned in Load.
        /// </summary>
        ClsGridViewSum oSumGrid = new ClsGridViewSum();
        /// <summary>
        /// True only in AddNew and ModifyEdit (set by Sub_OperStatus); while it is false, grid keys
        /// and cell leave do nothing.
        /// </summary>
        public bool grdStatus = false;
        #endregion
        #region "公共方法、事件"
        /// <summary>
        /// Recomputes the sum row through oSumGrid.
        /// </summary>
        private void Total()
        {
            oSumGrid.Total();
        }
        /// <summary>
        /// Stores grdMain's current column widths under this form's Name.
        /// </summary>
        private void bclk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }
        /// <summary>
        /// Restores the default column widths stored for this form's grid.
        /// </summary>
        private void mrlk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }
        /// <summary>
        /// Resets only the direct children of gbUp, choosing the action by type name. Text boxes
        /// become empty, which fires their TextChanged handlers and resets Tag to "0" unless the
        /// text was already empty. The grid is then rebuilt by initGrid.
        /// </summary>
        public void Sub_ClearBill()
        {
            foreach (Control oControl in this.gbUp.Controls)
            {
                switch (oControl.GetType().Name)
                {
                    case "ListBox":
                        ((ListBox)oControl).Items.Clear();
                        break;
                    case "CheckBox":
                        ((CheckBox)oControl).Checked = false;
                        break;
                    case "RadioButton":
                        break;
                    case "ComboBox":
                        ((ComboBox)oControl).SelectedIndex = 0;
                        break;
                    case "TextBox":
                        ((TextBox)oControl).Text = "";
                        break;
                    case "DateTimePicker":
                        ((DateTimePicker)oControl).Value = System.DateTime.Today;
                        break;
                }
            }
            initGrid();
        }

        /// <summary>
        /// Moves to ModifyEdit only when the user holds the edit right and BillOld has no checker;
        /// a null HChecker and an empty HChecker both count as unchecked.
        /// </summary>
        private void Sub_EditBill()
        {
            if (ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName) == false)
            {
                return;
            }
            if ((BillOld.HChecker != "") && (BillOld.HChecker != null))
            {
                MessageBox.Show("此单据已经被审核，不允许修改", "提示");
                return;
            }
            else
            {
                BillStatus = ClsPub.Enum_BillStatus.ModifyEdit;
                Sub_OperStatus();
            }
        }
        /// <summary>
        /// Deleting needs the edit right, an unchecked BillOld and an OK confirmation; the delete
        /// is keyed by BillOld.HItemID.
        /// </summary>
        private void Sub_DeleteBill()
        {
            if (ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName) == false)
            {
                return;
            }
            if ((BillOld.HChecker != "") && (BillOld.HChecker != null))
            {
                MessageBox.Show("此单据已经被审核，不允许审核", "提示");
                return;
            }
            if (MessageBox.Show("确定要删除当前单据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                if (!BillNew.DeleteByID(BillOld.HItemID))
                {
                    BillChange = true;
                    MessageBox.Show("删除失败,原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                else
                {
                    BillChange = true;
                    MessageBox.Show("删除成功", "提示");
                    // BillOld is replaced, so its HItemID no longer points at the deleted record.
                    // xg and sc are disabled after Sub_OperStatus because the Browse case enables
                    // them whenever the checker label is empty.
                    BillOld = new ClsGy_ProcPrice_Model();
                    BillStatus = ClsPub.Enum_BillStatus.Browse;
                    Sub_OperStatus();
                    xg.Enabled = false;
                    sc.Enabled = false;
                }
            }
        }
        private void grdMain_LeaveCell(object sender, EventArgs e)
        {
            oSumGrid.LeaveCell();
        }
        private void grdMain_RowColChange(object sender, EventArgs e)
        {
            if (grdStatus == false)
                return;
            oSumGrid.SetGridsum();
            oSumGrid.Total();
            //动态设置合计行
            if (!CheckGridRow(oSumGrid.OldCell.Row))
            {
            }
        }
        private void Gy_ProcPriceCopy_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Places gbUp inside P1 with a 10-pixel side margin and a 30-pixel top margin, leaving
        /// room for lblCaption; for example, P1 at 912 by 147 gives gbUp 892 by 112 at (10, 30).
        /// </summary>
        private void Sub_ControlLocation()
        {
            gbUp.Width = this.P1.Width - 20;
            gbUp.Left = 10;
            gbUp.Height = this.P1.Height - 35;
            gbUp.Top = 30;
        }
        /// <summary>
        /// Only wires oSumGrid to both grids and sets the captions; the grid itself is built on the
        /// first timer1 tick, which relies on this setup already being done.
        /// </summary>
        private void Gy_ProcPriceCopy_Load(object sender, EventArgs e)
        {
            oSumGrid.NoCol = HSnoCol;
            oSumGrid.ogrdMain = grdMain;
            oSumGrid.oGridsum = grdSum;
            lblCaption.Text = ModName;
            this.Text = ModName;
        }
        /// <summary>
        /// Needs the check right. The controller reports failure text through ClsPub.sExeReturnInfo
        /// by ref, and on success the screen labels and BillOld are updated before the toolbar is
        /// refreshed.
        /// </summary>
        private void Sub_CheckBill()
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            if (BillNew.CheckBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                txtHChecker.Text = ClsPub.CurUserName;
                txtHCheckDate.Text = BillOld.HCheckDate;
                this.BillOld.HChecker = ClsPub.CurUserName;
                this.BillOld.HCheckDate = ClsPub.GetServerDate(-1);
                Sub_OperStatus();
            }
            else
            {
                MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }
        /// <summary>
        /// Mirrors Sub_CheckBill: it clears the checker and check date on screen and in BillOld, so
        /// the next Browse pass of Sub_OperStatus enables xg and sc again.
        /// </summary>
        private void Sub_AbandonCheck()
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            if (BillNew.AbandonCheck(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                txtHChecker.Text = "";
                txtHCheckDate.Text = "";
                this.BillOld.HChecker = "";
                this.BillOld.HCheckDate = "";
                Sub_OperStatus();
            }
            else
            {
                MessageBox.Show("反审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }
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
        /// <summary>
        /// The result of Sub_SaveBill is not used here; the save routine shows its own success or
        /// failure message.
        /// </summary>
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
            this.Close();
        }
        /// <summary>
        /// Recomputes the header layout on each resize.
        /// </summary>
        private void Gy_ProcPriceCopy_Resize(object sender, EventArgs e)
        {
            Sub_ControlLocation();
        }
        /// <summary>
        /// Enables or disables the whole header group, which locks or unlocks every header text box
        /// and lookup button inside it.
        /// </summary>
        private void Sub_LrtextStatus(Boolean TextEnabled)
        {
            if (TextEnabled)
            {
                gbUp.Enabled = true;
            }
            else
            {
                gbUp.Enabled = false;
            }
        }

        /// <summary>
        /// Disabled at once, so this body runs a single time after the form starts. It lays out the
        /// header, shows BillOld's record when BillStatus is Browse and otherwise starts a new
        /// bill, and finally aligns the sum grid.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Sub_ControlLocation();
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

        /// <summary>
        /// Closing is never cancelled here; only BillStatus is reset.
        /// </summary>
        private void Gy_ProcPriceCopy_FormClosing(object sender, FormClosingEventArgs e)
        {
            BillStatus = ClsPub.Enum_BillStatus.AddNew;
        }
        #endregion
        #region "订单操作"
        //新增
        private void Sub_AddBill()
        {
            // Starts a new record with a fresh controller and an empty header, then sets AddNew
            // and applies it to the controls before the header and grid are cleared.
            BillNew = new ClsGy_ProcPrice_Ctl();
            BillOld = new ClsGy_ProcPrice_Model();
            BillStatus = ClsPub.Enum_BillStatus.AddNew;
            Sub_OperStatus();
            Sub_ClearBill();
        }
        //操作状态确定
        public void Sub_OperStatus()
        {
            // Browse enables the view buttons, disables the row and save buttons, locks the header
            // and turns grdStatus off. AddNew and ModifyEdit share one state: the row buttons,
            // save and exit are enabled, the header is unlocked and grdStatus is on. Any other
            // status leaves the controls unchanged.
            switch (BillStatus)
            {
                case ClsPub.Enum_BillStatus.Browse:
                    this.yl.Enabled = true;
                    this.xz.Enabled = true;
                    //修改
                    this.xg.Enabled = true;
                    //删除
                    this.sc.Enabled = true;
                    //增行
                    this.AddRow.Enabled = false;
                    //删行
                    this.DelRow.Enabled = false;
                    //保存
                    this.bc.Enabled = false;
                    //退出
                    this.tc.Enabled = true;
                    // The checker label decides here rather than BillOld, so the label must be
                    // filled before this runs.
                    if (txtHChecker.Text.Trim() == "")
                    {
                        this.xg.Enabled = true;
                        //删除
                        this.sc.Enabled = true;
                    }
                    else
                    {
                        this.xg.Enabled = false;
                        //删除
                        this.sc.Enabled = false;
                    }
                    Sub_LrtextStatus(false);
                    grdStatus = false;
                    break;
                case ClsPub.Enum_BillStatus.AddNew:
                    this.yl.Enabled = false;
                    this.xz.Enabled = false;
                    //修改
                    this.xg.Enabled = false;
                    //删除
                    this.sc.Enabled = false;
                    //增行
                    this.AddRow.Enabled = true;
                    //删行
                    this.DelRow.Enabled = true;
                    //保存
                    this.bc.Enabled = true;
                    //退出
                    this.tc.Enabled = true;
                    Sub_LrtextStatus(true);
                    grdStatus = true;
                    break;
                case ClsPub.Enum_BillStatus.ModifyEdit:
                    this.yl.Enabled = false;
                    this.xz.Enabled = false;
                    //修改
                    this.xg.Enabled = false;
                    //删除
                    this.sc.Enabled = false;
                    //增行
                    this.AddRow.Enabled = true;
                    //删行
                    this.DelRow.Enabled = true;
                    //保存
                    this.bc.Enabled = true;
                    //退出
                    this.tc.Enabled = true;
                    Sub_LrtextStatus(true);
                    grdStatus = true;
                    break;
            }
        }
        //读取显示
        public void Sub_ShowBill()
        {
            // Loads BillOld.HItemID through the controller, fills the header labels, then writes
            // one grid row per detail, looking up material and process numbers and names for each
            // row.
            ClsGy_Material_View oMaterClass = new ClsGy_Material_View();
            ClsGy_Process_View oProcessClass = new ClsGy_Process_View();
            ClsGy_Department_View oDeptClass = new ClsGy_Department_View();
            if (!BillNew.ShowBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                MessageBox.Show(ClsPub.sExeReturnInfo, "提示");
                return;
            }
            Sub_ClearBill();
            txtHMaker.Text = BillOld.HMaker;
            txtHMakeDate.Text = BillOld.HMakeDate;
            txtHChecker.Text = BillOld.HChecker;
            initGrid();
            Int32 I = 0;
            foreach (ClsGy_ProcPrice_Model model in BillNew.DetailColl)
            {
                // The department is a single header field, so every detail overwrites txtHDeptID
                // and the last detail's department is the one shown; a failed lookup sets Tag to
                // an empty string, not "0".
                if (oDeptClass.GetInfoByID(model.HDeptID))
                {
                    txtHDeptID.Tag = oDeptClass.oModel.HItemID.ToString();
                    txtHDeptID.Text = oDeptClass.oModel.HName;
                }
                else
                {
                    txtHDeptID.Tag = "";
                }
                if (I >= grdMain.RowCount - 1)
                    grdMain.Rows.Add();
                grdMain.Rows[I].Cells[HTagCol].Value = "*";
                grdMain.Rows[I].Cells[HMaterIDCol].Value = model.HMaterID.ToString();
                if (oMaterClass.GetInfoByID(model.HMaterID))
                {
                    grdMain.Rows[I].Cells[HMaterNumberCol].Value = oMaterClass.omodel.HNumber;
                    grdMain.Rows[I].Cells[HMaterNameCol].Value = oMaterClass.omodel.HName;
                    grdMain.Rows[I].Cells[HMaterModelCol].Value = oMaterClass.omodel.HModel;
                }
                else
                {
                    grdMain.Rows[I].Cells[HMaterNumberCol].Value = "";
                    grdMain.Rows[I].Cells[HMaterNameCol].Value = "";
                    grdMain.Rows[I].Cells[HMaterModelCol].Value = "";

                }
                grdMain.Rows[I].Cells[HProcIDCol].Value = model.HProcID.ToString();
                if (oProcessClass.GetInfoByID(model.HProcID))
                {
                    grdMain.Rows[I].Cells[HProcNumberCol].Value = oProcessClass.omodel.HNumber;
                    grdMain.Rows[I].Cells[HProcNameCol].Value = oProcessClass.omodel.HName;

                }
                else
                {
                    grdMain.Rows[I].Cells[HProcNumberCol].Value = "";
                    grdMain.Rows[I].Cells[HProcNameCol].Value = "";
                }
                

                // Dates become short date strings and price and cost flag become ToString text;
                // Sub_SaveBill parses them back with the ClsPub helpers.
                grdMain.Rows[I].Cells[HBeginDateCol].Value = model.HBeginDate.ToShortDateString();
                grdMain.Rows[I].Cells[HEndDateCol].Value = model.HEndDate.ToShortDateString();
                grdMain.Rows[I].Cells[HCostFlagCol].Value = model.HCostFlag.ToString();
                grdMain.Rows[I].Cells[HPriceCol].Value = model.HPrice.ToString();
                grdMain.Rows[I].Cells[HRemarkCol].Value = model.HRemark;
                I++;
            }
            // Realigns grdSum, totals the price column and applies the current BillStatus to the
            // toolbar.
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            Total();
            Sub_OperStatus();
        }


        /// <summary>
        /// Saving is allowed once any row has a non-zero material ID according to IsNullRow; when
        /// every row is empty it warns and returns false. A row with a material but no process
        /// passes this check, but Sub_SaveBill drops it later.
        /// </summary>
        private Boolean Sub_AllowSave()
        {
            Boolean CheckRow = false;
            for (int I = 0; I < grdMain.RowCount; I++)
            {
                if (!(IsNullRow(I)))
                {
                    CheckRow = true;
                    break;
                }
            }
            if (CheckRow == false)
            {
                MessageBox.Show("表体明细行不存在！请录入！", "提示");
                return false;
            }
            return true;
        }



        //保存订单
        private Boolean Sub_SaveBill()
        {
            ClsGy_ProcPrice_Model oModel = new ClsGy_ProcPrice_Model();
            // A new controller is created, so its DetailColl starts empty and receives only the
            // rows collected below.
            BillNew = new ClsGy_ProcPrice_Ctl();
            if (ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName) == false)
            {
                return false;
            }
            lblCaption.Focus();
            if (!Sub_AllowSave())
                return false;
            BillNew.DetailColl = new List<ClsGy_ProcPrice_Model>();
            // A row is saved only when both its material ID and its process ID are non-zero; for
            // example, a row with material 15 and process 0 is skipped without a message. Every
            // saved row takes its department from txtHDeptID.Tag, the current user as maker and
            // today as make date; the grid's per-row department cells are not read.
            for (int I = 0; I <= grdMain.RowCount - 1; I++)
            {
                if (ClsPub.isLong(grdMain.Rows[I].Cells[HMaterIDCol].Value) != 0 && ClsPub.isLong(grdMain.Rows[I].Cells[HProcIDCol].Value) != 0)
                {
                    ClsGy_ProcPrice_Model model = new ClsGy_ProcPrice_Model();
                        model.HMaterID = ClsPub.isLong(grdMain.Rows[I].Cells[HMaterIDCol].Value);
                        model.HProcID = ClsPub.isLong(grdMain.Rows[I].Cells[HProcIDCol].Value);
                        model.HPrice = ClsPub.isDoule(grdMain.Rows[I].Cells[HPriceCol].Value);
                        model.HBeginDate = ClsPub.isDate(grdMain.Rows[I].Cells[HBeginDateCol].Value);
                        model.HEndDate = ClsPub.isDate(grdMain.Rows[I].Cells[HEndDateCol].Value);
                        model.HCostFlag=ClsPub.GridToBool(grdMain.Rows[I].Cells[HCostFlagCol].Value);
                        model.HDeptID = ClsPub.isLong(txtHDeptID.Tag);
                        model.HStopflag = true;
                        model.HMaker = ClsPub.CurUserName;
                        model.HMakeDate = System.DateTime.Today.ToString();
                        BillNew.DetailColl.Add(model);
                    
                }
            }
            Boolean Flag;
            // AddNew inserts the collected rows; any other status modifies the record keyed by
            // BillOld.HItemID.
            if (BillStatus == ClsPub.Enum_BillStatus.AddNew)
            {
                Flag = BillNew.AddNew();
            }
            else
            {
                Flag = BillNew.ModifyByID(BillOld.HItemID);
            }
            // After saving a new record the form starts another blank AddNew record; after a
            // modify it returns to Browse, and Sub_OperStatus then applies whichever state
            // results.
            if (Flag)
            {
                BillChange = true;
                MessageBox.Show("单据存盘完毕!", "提示");
                if (BillStatus == ClsPub.Enum_BillStatus.AddNew)
                {
                    Sub_AddBill();
                }
                else
                {
                    if (BillStatus == ClsPub.Enum_BillStatus.ModifyEdit)
                    {
                        BillStatus = ClsPub.Enum_BillStatus.Browse;
                    }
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
        #endregion
       
        /// <summary>
        /// Empty text resets Tag to "0", so a cleared department box does not keep the previously
        /// picked ID in Tag.
        /// </summary>
        private void txtHDeptID_TextChanged(object sender, EventArgs e)
        {
            if (txtHDeptID.Text.Trim() == "")
            {
                txtHDeptID.Tag = "0";
            }
        }
        /// <summary>
        /// Same Tag reset for the source material box.
        /// </summary>
        private void txtHBMaterID_TextChanged(object sender, EventArgs e)
        {
            if (txtHBMaterID.Text.Trim() == "")
                txtHBMaterID.Tag = "0";
        }

        /// <summary>
        /// Same Tag reset for the target material box.
        /// </summary>
        private void txtHEMaterID_TextChanged(object sender, EventArgs e)
        {
            if (txtHEMaterID.Text.Trim() == "")
                txtHEMaterID.Tag = "0";
        }
        /// <summary>
        /// Resets grdMain to 17 columns, applies this form's stored layout through Xt_BaseBillFun,
        /// and sets the headers. It then hides the tag, ID and department columns and hands the
        /// column list and the price sum column to oSumGrid.
        /// </summary>
        private void initGrid()
        {
            
            grdMain.ColumnCount = 17;
            Xt_BaseBillFun.initGridFst(grdMain, this.Name);
            grdMain.Columns[HMaterIDCol].HeaderText = "物料ID";
            grdMain.Columns[HMaterNumberCol].HeaderText = "物料代码";
            grdMain.Columns[HMaterNameCol].HeaderText = "物料名称";
            grdMain.Columns[HMaterModelCol].HeaderText = "规格型号";
            grdMain.Columns[HProcIDCol].HeaderText = "工序ID";
            grdMain.Columns[HProcNumberCol].HeaderText = "工序代码";
            grdMain.Columns[HProcNameCol].HeaderText = "工序名称";
            grdMain.Columns[HDeptIDCol].HeaderText = "部门ID";
            grdMain.Columns[HDeptNumberCol].HeaderText = "部门代码";
            grdMain.Columns[HDeptNameCol].HeaderText = "部门名称";
            grdMain.Columns[HCostFlagCol].HeaderText = "成本必选";
            grdMain.Columns[HBeginDateCol].HeaderText = "开始日期";
            grdMain.Columns[HEndDateCol].HeaderText = "结束日期";
            grdMain.Columns[HPriceCol].HeaderText = "单价";
            grdMain.Columns[HRemarkCol].HeaderText = "备注";
          
            //增加复选框
            for (int i = 0; i < grdMain.Rows.Count; i++)
            {

                // Replaces the cost flag cell of each existing row with a two-state check box
                // cell, centred in the column; rows added after this loop are not converted here.
                DataGridViewCheckBoxCell ck = new DataGridViewCheckBoxCell();
                ck.ThreeState = false;
                ck.Value = 0;
                ck.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                grdMain.Rows[i].Cells[HCostFlagCol] = ck;
            }

            grdMain.Columns[HTagCol].Visible = false;
            grdMain.Columns[HProcIDCol].Visible = false;
            grdMain.Columns[HMaterIDCol].Visible = false;
            grdMain.Columns[HDeptIDCol].Visible = false;
            grdMain.Columns[HDeptNumberCol].Visible = false;
            grdMain.Columns[HDeptNameCol].Visible = false;
            // The short constants concatenate into the index list "3,7,9,14,13,15,16", and only
            // HPriceCol (9) is listed for summing.
            string ColumnList = HMaterNumberCol + ","
            + HProcNumberCol + ","
            + HPriceCol + "," 
            + HEndDateCol + ","
            + HBeginDateCol + "," 
            + HCostFlagCol + "," 
            + HRemarkCol;

            string SumColList = HPriceCol.ToString();
            Xt_BaseBillFun.initGridLast(ColumnList, SumColList, oSumGrid);
            
            

        }
        private void RowCount(int sRow, int sTag)
        {
            if (sTag == 0)
            {
            }
            else
            {
            }
        }
        /// <summary>
        /// Row add and delete go through oSumGrid so that grdSum stays aligned with grdMain.
        /// </summary>
        private void AddRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_AddRow();
        }
        private void DelRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_DelRow();
        }

        /// <summary>
        /// Opens the department picker. A pick stores the ID in Tag and the trimmed name in Text; a
        /// cancel clears Text, and TextChanged then resets Tag.
        /// </summary>
        private void cmdHDeptID_Click(object sender, EventArgs e)
        {
            ClsGy_Department_View oClass = new ClsGy_Department_View();
            if (oClass.RefreshView())
            {
                this.txtHDeptID.Tag = oClass.oModel.HItemID.ToString();
                this.txtHDeptID.Text = oClass.oModel.HName.Trim();
            }
            else
            {
                txtHDeptID.Text = "";
            }
        }

        /// <summary>
        /// When a source material is picked, the source header boxes are filled and the grid is
        /// reloaded from the view rows for that material ID. Process, department and price come
        /// from the view, the start date becomes today, the cost flag becomes "1" and the end date
        /// a fixed literal. A null DataSet leaves the grid as it was; a cancelled pick clears the
        /// source boxes.
        /// </summary>
        private void cmdHBMaterID_Click(object sender, EventArgs e)
        {
            int I = 1;
            Int32 ListRows;
            ClsGy_Material_View oClass = new ClsGy_Material_View();
          
            if (oClass.RefreshView())
            {
                txtHBMaterID.Tag = oClass.omodel.HItemID;
                txtHBMaterID.Text = oClass.omodel.HNumber;
                txtHBMaterName.Text = oClass.omodel.HName;
                txtHBMaterModel.Text = oClass.omodel.HModel;
                DataSet ods = new DataSet();
                ods = (DataSet)oCn.RunProcReturn("Select * from h_v_Gy_ProcPriceList Where HMaterID=" + ClsPub.isLong(txtHBMaterID.Tag).ToString(), ModRightName);
                if ((ods == null))
                {
                    return;
                }
                // The grid is rebuilt before the rows are written, and rows are addressed by K
                // directly, so grdMain must already hold at least as many rows as the view
                // returns.
                initGrid();
                for (int K = 0; K <= ods.Tables[0].Rows.Count - 1; K++)
                {
                    grdMain.Rows[K].Cells[HMaterIDCol].Value = ods.Tables[0].Rows[K]["HMaterID"].ToString();
                    grdMain.Rows[K].Cells[HMaterNumberCol].Value = ods.Tables[0].Rows[K]["物料代码"].ToString();
                    grdMain.Rows[K].Cells[HMaterNameCol].Value = ods.Tables[0].Rows[K]["物料名称"].ToString();
                    grdMain.Rows[K].Cells[HMaterModelCol].Value = ods.Tables[0].Rows[K]["规格型号"].ToString();
                    grdMain.Rows[K].Cells[HProcIDCol].Value = ods.Tables[0].Rows[K]["HProcID"].ToString();
                    grdMain.Rows[K].Cells[HProcNumberCol].Value = ods.Tables[0].Rows[K]["工序代码"].ToString();
                    grdMain.Rows[K].Cells[HProcNameCol].Value = ods.Tables[0].Rows[K]["工序名称"].ToString();
                    grdMain.Rows[K].Cells[HDeptIDCol].Value = ods.Tables[0].Rows[K]["Hdeptid"].ToString();
                    grdMain.Rows[K].Cells[HDeptNumberCol].Value = ods.Tables[0].Rows[K]["部门代码"].ToString();
                    grdMain.Rows[K].Cells[HDeptNameCol].Value = ods.Tables[0].Rows[K]["部门代码"].ToString();
                    grdMain.Rows[K].Cells[HBeginDateCol].Value = System.DateTime.Today.Date.ToShortDateString();
                    grdMain.Rows[K].Cells[HEndDateCol].Value = "2100-01-01";
                    grdMain.Rows[K].Cells[HCostFlagCol].Value =  ("1");
                    grdMain.Rows[K].Cells[HPriceCol].Value = ods.Tables[0].Rows[K]["单价"].ToString();
                    grdMain.Rows[K].Cells[HRemarkCol].Value = ods.Tables[0].Rows[K]["备注"].ToString();
                    I++;
                }
            }

            else
            {
                txtHBMaterID.Text = "";
                txtHBMaterModel.Text = "";
                txtHBMaterName.Text = "";
            }
        }

        /// <summary>
        /// Replaces the item on the grid rows with the picked target item and keeps each row's
        /// step, price and dates, on every grid row.
        /// Rows whose item ID cell is still null are skipped.
        /// </summary>
        private void cmdHEMaterID_Click(object sender, EventArgs e)
        {
            int I = 1;
            Int32 ListRows;
            ClsGy_Material_View oClass = new ClsGy_Material_View();
            // The typed text is handed to the picker both as WherePart and as the RefreshView
            // argument.
            oClass.WherePart = txtHEMaterID.Text.Trim();
            if (oClass.RefreshView(txtHEMaterID.Text))
            {
                txtHEMaterID.Text = oClass.omodel.HNumber;
                txtHEMaterID.Tag = oClass.omodel.HItemID;
                txtHEMaterModel.Text = oClass.omodel.HModel;
                txtHEMaterName.Text = oClass.omodel.HName;
                DataSet ods = new DataSet();

                    ods = (DataSet)oCn.RunProcReturn("Select * from h_v_Gy_ProcPriceList Where HMaterID=" + ClsPub.isLong(txtHEMaterID.Tag).ToString(), ModRightName);
                    // A null DataSet returns before any grid row changes.
                    if ((ods == null))
                    {
                        return;
                    }
                
                for (int K = 0; K <= grdMain.Rows.Count - 1; K++)
                {

                    // Only rows whose material ID cell holds a value are rewritten. The new values
                    // come from the header boxes just filled, while process, price, date and
                    // department cells keep what the source load put there.
                    if (grdMain.Rows[K].Cells[HMaterIDCol].Value != null)
                    {
                        grdMain.Rows[K].Cells[HMaterIDCol].Value = txtHEMaterID.Tag.ToString();
                        grdMain.Rows[K].Cells[HMaterNumberCol].Value = txtHEMaterID.Text.ToString();
                        grdMain.Rows[K].Cells[HMaterNameCol].Value = txtHEMaterName.Text.ToString();
                        grdMain.Rows[K].Cells[HMaterModelCol].Value = txtHEMaterModel.Text.ToString();
                    }
                   
                    

                }

            }
            else
            {
                txtHEMaterID.Text = "";
                txtHEMaterName.Text = "";
                txtHEMaterModel.Text = "";
            }
        }
        #region "GRID区域事件"
        /// <summary>
        /// Returns false for the material number column; for any other column it clears
        /// oSumGrid.EditStatus and returns true.
        /// </summary>
        public bool CheckGridCell(Cell oCell)
        {
            int r = oCell.Row;
            int c = oCell.Col;
            if (c == HMaterNumberCol)
            {
                
                return false;
            }

            oSumGrid.EditStatus = false;
            return true;
        }
        /// <summary>
        /// A row counts as empty when ClsPub.isInt reads its material ID cell as 0; Sub_AllowSave
        /// relies on this.
        /// </summary>
        private bool IsNullRow(int Row)
        {
            if (ClsPub.isInt(grdMain.Rows[Row].Cells[HMaterIDCol].Value) == 0)
            {
                return true;
            }
            return false;
        }

        private bool CheckGridRow(int Row)
        {
            return true;
        }
        /// <summary>
        /// Handles keys from the cell editor only while grdStatus is true. F7 in the material
        /// number column opens the material picker for that row and presets price 1, today as start
        /// date, the fixed end date and a checked cost flag; F7 in the process number column does
        /// the same without touching the price. The editor text is then copied from the cell, so
        /// committing the edit keeps the picked number. F6 only shows a message.
        /// </summary>
        private void Sub_GridKey(int sKeyCode, int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            if (grdStatus == false)
                return;
            // EditStatus is set before the key is examined, so every key pressed in edit mode
            // marks oSumGrid as editing.
            oSumGrid.EditStatus = true;
            switch (sKeyCode)
            {
                case (int)Keys.F7:
                    if (sCol == HMaterNumberCol)
                    {
                       
                            BLL.ClsBaseSelect.SetGridByMater(grdMain, sRow, HMaterIDCol, HMaterNumberCol, HMaterNameCol, HMaterModelCol,0,0,0);
                            grdMain.Rows[sRow].Cells[HPriceCol].Value = 1;
                            grdMain.Rows[sRow].Cells[HBeginDateCol].Value = System.DateTime.Today.Date.ToShortDateString();
                            grdMain.Rows[sRow].Cells[HEndDateCol].Value = "2100-01-01";
                            grdMain.Rows[sRow].Cells[HCostFlagCol].Value = (true);
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HMaterNumberCol].Value);
                        
                    }
                    if (sCol == HProcNumberCol)
                    {
                        
                            BLL.ClsBaseSelect.SetGridByProc(grdMain, sRow, HProcIDCol, HProcNumberCol, HProcNameCol);
                            grdMain.Rows[sRow].Cells[HBeginDateCol].Value = System.DateTime.Today.Date.ToShortDateString();
                            grdMain.Rows[sRow].Cells[HEndDateCol].Value = "2100-01-01";
                            grdMain.Rows[sRow].Cells[HCostFlagCol].Value = (true);
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HProcNumberCol].Value);

                    }
                    break;
                case (int)Keys.F6:
                    MessageBox.Show("此功能尚未开放！", "提示");
                    break;
            }
        }
        /// <summary>
        /// The edit is cancelled whenever Xt_BaseBillFun.AllowEdit returns true for the current
        /// column under the current grdStatus.
        /// </summary>
        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            Int32 sCol = grdMain.CurrentCell.ColumnIndex;
            if (Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid, sCol))
            {
                e .Cancel= true;
            }
        }

        /// <summary>
        /// Realigns the sum grid and unhooks the editor's KeyDown. DataGridView reuses its editing
        /// control, so without this step each new edit would add another handler.
        /// </summary>
        private void grdMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
                RowCount(e.RowIndex, 0);
                if (this.EditingControl != null)
                {
                    EditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
                    EditingControl = null;
                }
            
        }

        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Does nothing outside AddNew and ModifyEdit.
            if (grdStatus == false)
                return;
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            //动态设置合计行
            if (!CheckGridRow(oSumGrid.OldCell.Row))
            {
            }
        }
        /// <summary>
        /// Width changes shift the sum grid cells to match grdMain.
        /// </summary>
        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
                Xt_BaseBillFun.SetSumGrid(oSumGrid);
            
        }

        /// <summary>
        /// Only text box editors are hooked, so F7 and F6 work only in text cells and not in the
        /// check box column.
        /// </summary>
        private void grdMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdMain.CurrentCell != null)
            {
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                    EditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
                }
            }
        }
        /// <summary>
        /// While an editor is showing there is a current cell, so CurrentRow and CurrentCell are
        /// set when this handler runs.
        /// </summary>
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, grdMain.CurrentCell.ColumnIndex, EditingControl);
        }

        /// <summary>
        /// Row header width changes shift the sum grid so its columns stay under grdMain's.
        /// </summary>
        private void grdMain_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        /// <summary>
        /// Scrolling realigns grdSum and lets oSumGrid show the current row.
        /// </summary>
        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            oSumGrid.DisplayCurRow();
        }
        #endregion

    }
}
