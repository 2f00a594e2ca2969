/*
 * Maintains a set of material-to-stock-place rows as one bill. The header group box holds a
 * department, plus pickers for material and stock place. Each grdMain row holds a material, stock
 * place, stock-place group, quantity and remark. On the first timer tick the form either loads the
 * bill named by BillOld.HItemID through BillNew.ShowBill or starts a blank one. Sub_OperStatus
 * then switches the toolbar buttons, the header box and the grdStatus flag between browse, add and
 * edit. Saving rebuilds BillNew.DetailColl from the grid rows with a non-zero material ID and
 * calls AddNew or ModifyByID depending on BillStatus.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using Model;
using DAL;
using BLL;

using DBUtility;//Please add references

using Pub_Class;//Please add references
namespace BaseSet
{
    /// <summary>
    /// 物料所对应仓位维护
    /// </summary>
    public partial class Gy_MaterStockPlace : Form
    {
       #region 变量定义
        /// <summary>
        /// Holds the bill's detail collection. Sub_ShowBill reads the loaded rows from
        /// BillNew.DetailColl. Sub_SaveBill replaces BillNew with a fresh instance and refills
        /// DetailColl from the grid before AddNew or ModifyByID.
        /// </summary>
        public ClsGy_MaterStockPlace_Ctl BillNew = new ClsGy_MaterStockPlace_Ctl();
        /// <summary>
        /// Header record of the bill on screen. Its HItemID picks the bill to load, modify, delete,
        /// check or uncheck. A non-empty HChecker blocks editing and deleting. Sub_AddBill and a
        /// successful delete replace it with an empty model.
        /// </summary>
        public ClsGy_MaterStockPlace_Model BillOld = new ClsGy_MaterStockPlace_Model();
        /// <summary>
        /// Shared grid helper, tied to grdMain and grdSum in Load. It adds and deletes rows,
        /// computes totals, tracks the previous cell through OldCell, and carries the EditStatus
        /// flag that CheckGridCell and Sub_GridKey set.
        /// </summary>
        private ClsGridViewSum oSumGrid = new ClsGridViewSum();
        //自定义表头列数
        public const short HTagCol = 0;
        /// <summary>
        /// Column indices 0 to 16 of grdMain. initGrid sets ColumnCount to 17, so a new column
        /// needs both a constant here and a higher count there. HSnoCol is handed to the helper as
        /// NoCol in Load.
        /// </summary>
        public const short HSnoCol = 1;
        public const short HMaterIDCol = 2;
        public const short HMaterNumberCol = 3;
        public const short HMaterNameCol = 4;
        public const short HMaterModelCol = 5;
        public const short HSPIDCol = 6;
        public const short HSPNumberCol = 7;
        public const short HSPNameCol = 8;
        public const short HSPGroupIDCol = 9;
        public const short HSPGroupNumberCol = 10;
        public const short HSPGroupNameCol = 11;
        public const short HQtyCol = 12;
        public const short HDeptIDCol = 13;
        public const short HDeptNumberCol = 14;
        public const short HDeptNameCol = 15;
        public const short HRemarkCol = 16;

        /// <summary>
        /// Set to true after a delete attempt, a successful save, a successful check or a
        /// successful uncheck. Nothing in this form sets it back to false.
        /// </summary>
        public bool BillChange = false;
        public ClsPub.Enum_OKTag OkTag;
        public ClsPub.Enum_BillStatus BillStatus;
        public long KeyID = 0;
        //子模块名称
        public const string ModName = "物料对应仓位设置";
        //子模块权限名
        public const string ModRightName = "Gy_MaterStockPlace";
        public const string ModRightNameEdit = "Gy_MaterStockPlace";
        /// <summary>
        /// All three permission names hold the same string. Sub_CheckBill and Sub_AbandonCheck pass
        /// ModRightNameCheck to ClsPub.Security_Log and return without a message when it yields
        /// false.
        /// </summary>
        public const string ModRightNameCheck = "Gy_MaterStockPlace";

        /// <summary>
        /// True only in add and edit status, as set by Sub_OperStatus. Sub_GridKey,
        /// grdMain_CellLeave and grdMain_RowColChange return early while it is false, and
        /// CellBeginEdit passes it to Xt_BaseBillFun.AllowEdit.
        /// </summary>
        public bool grdStatus = false; 
        /// <summary>
        /// The grid's current text editing control. Its KeyDown handler is attached in
        /// EditingControlShowing and detached in CellEndEdit. The detach matters because
        /// DataGridView reuses the same editing control: without it, each edit would add one more
        /// handler and Sub_GridKey would run several times per key.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl; 
       #endregion
       #region 窗体和网格
        /// <summary>
        /// 物料所对应仓位维护
        /// </summary>
        public Gy_MaterStockPlace()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 合计
        /// </summary>
        private void Total()
        {
            // Delegates the column sums to the helper. Sub_ShowBill calls it after SetSumGrid so
            // grdSum matches the loaded quantities.
            oSumGrid.Total();
        }

        private void bclk_Click(object sender, EventArgs e)
        {
           // Stores grdMain's column layout under this form's Name. The mrlk handler below passes
           // the same key to DefaultGridView.
           Xt_BaseBillFun.SaveGrid(this.grdMain, this.Name); 
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.DefaultGridView(this.grdMain, this.Name);
        }

        #endregion
       #region 公用过程
        /// <summary>
        /// 表头数据清零
        /// </summary>
        public void Sub_ClearBill()
        {
            Control obj;
            // Only controls directly inside gbUp are reset. The footer labels in panel2 (maker,
            // checker, dates) keep their text.
            foreach (Control tempLoopVar_obj in this.gbUp.Controls)
            {
                obj = tempLoopVar_obj;
                // Matches on the exact runtime type name, so a subclass of any listed control is
                // skipped. RadioButtons keep their state, so the choice among rbHSelectCus,
                // rbHSelectMater and rbHSelectCusNone survives a clear.
                switch (obj.GetType().Name)
                {
                    case "ListBox":
                        ((ListBox)obj).Items.Clear();
                        break;
                    case "CheckBox":
                        ((CheckBox)obj).Checked = false;
                        break;
                    case "RadioButton":
                        break;
                    case "ComboBox":
                        ((ComboBox)obj).SelectedIndex = 0;
                        break;
                    // Emptying a box that had text fires its TextChanged handler. For txtHDeptID,
                    // txtHSPID and txtHMaterID that handler puts their Tag back to "0". txtHWhID
                    // has no such handler, so its Tag is left alone.
                    case "TextBox":
                        ((TextBox)obj).Text = "";
                        break;
                    case "DateTimePicker":
                        ((DateTimePicker)obj).Value = DateTime.Today;
                        break;
                }
            }
            // Sub_AddBill and Sub_ShowBill both reach initGrid through here, so the grid layout is
            // set up again for every new or loaded bill.
            initGrid();
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void Sub_EditBill()
        {
            // Treats both null and empty as not yet checked. Any other checker name stops the
            // switch to edit status.
            if (BillOld.HChecker != "" && BillOld.HChecker != null)
            {
                MessageBox.Show("此单据已经被审核，不允许修改", "提示");
                return;
            }
            BillStatus = ClsPub.Enum_BillStatus.EditStatus;
            Sub_OperStatus();
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void Sub_DeleteBill()
        {
            if (BillOld.HChecker != "" && BillOld.HChecker != null)
            {
                MessageBox.Show("此单据已经被审核，不允许删除", "提示");
                return;
            }
            if (MessageBox.Show("确定要删除当前单据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
                DialogResult.OK)
            {
                // Deletion goes by the header's HItemID. On failure the reason comes from
                // ClsPub.sExeReturnInfo, which the control object is expected to fill.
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
                    this.BillOld = new ClsGy_MaterStockPlace_Model();
                    BillStatus = ClsPub.Enum_BillStatus.Browse;
                    Sub_OperStatus();
                    // Sub_OperStatus in Browse turns xg and sc back on whenever txtHChecker is
                    // blank. They are switched off again here because the deleted bill leaves
                    // nothing to edit or delete.
                    xg.Enabled = false;
                    sc.Enabled = false;
                }
            }
        }
        #endregion
       #region grdMainEvent
        private void grdMain_LeaveCell(object sender, EventArgs e)
        {
            oSumGrid.LeaveCell();
        }

        private void grdMain_RowColChange(object sender, EventArgs e)
        {
            if (!grdStatus)
                return;
            // Recomputes the sum grid and totals on each row or column change while editing.
            // CheckGridRow returns true for every row, so the final test never stops anything.
            this.oSumGrid.SetGridsum();
            this.Total();
            if (!this.CheckGridRow(this.oSumGrid.OldCell.Row))
                return;
        }
        #endregion 
       
        private void Gy_MaterStockPlace_Paint(object sender, PaintEventArgs e)
        {
        }

        private void Sub_ControlLocation()
        {
            // Keeps gbUp inset 10 pixels on each side and 30 pixels below P1's top. With the
            // designer's P1 of 832×183, gbUp becomes 812×148 at (10,30), leaving 5 pixels below
            // it.
            gbUp.Width = P1.Width - 20;
            gbUp.Left = 10;
            gbUp.Height = P1.Height - 35;
            gbUp.Top = 30;
        }

        private void Gy_MaterStockPlace_Load(object sender, EventArgs e)
        {
            // Load runs before the first timer1 tick. That order means the helper already knows
            // both grids when initGrid, reached from that tick, passes it to
            // Xt_BaseBillFun.initGridLast.
            oSumGrid.NoCol = HSnoCol;
            oSumGrid.ogrdMain = this.grdMain;
            oSumGrid.oGridsum = this.grdSum;
            lblCaption.Text = ModName;
            this.Text = ModName;
        }

        /// <summary>
        /// 审核
        /// </summary>
        private void Sub_CheckBill()
        {
            // Checks the permission first, then asks the control object to mark BillOld.HItemID as
            // checked.
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            if (BillNew.CheckBill(BillOld.HItemID, ref Pub_Class.ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                // Fills the footer and BillOld after the server accepts the check. Sub_OperStatus
                // then sees a non-blank txtHChecker and disables xg and sc in Browse.
                txtHChecker.Text = Pub_Class.ClsPub.CurUserName;
                txtHCheckDate.Text = BillOld.HCheckDate;
                BillOld.HChecker = Pub_Class.ClsPub.CurUserName;
                // GetServerDate(-1) supplies the check date from the server rather than from this
                // machine's clock.
                BillOld.HCheckDate = Pub_Class.ClsPub.GetServerDate(-1);
                Sub_OperStatus();
            }
            else
                MessageBox.Show("审核失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
        }

        /// <summary>
        /// 反审核
        /// </summary>
        private void Sub_AbandonCheck()  
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            // Mirrors Sub_CheckBill. On success the checker and date are blanked in both the
            // footer and BillOld, so Sub_OperStatus and Sub_EditBill treat the bill as editable
            // again.
            if (BillNew.AbandonCheck(BillOld.HItemID, ref Pub_Class.ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                txtHChecker.Text = "";
                txtHCheckDate.Text = "";
                BillOld.HChecker = "";
                BillOld.HCheckDate = "";
                Sub_OperStatus();
            }
            else
                MessageBox.Show("反审核失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
        }
       #region 按钮功能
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
        #endregion

        private void Gy_MaterStockPlace_Resize(object sender, EventArgs e)
        {
            Sub_ControlLocation();
        }

        private void Sub_LrtextStatus(bool TextEnabled)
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

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The designer starts timer1 enabled. Turning it off first makes this body run once,
            // shortly after the form is shown.
            timer1.Enabled = false;
            Sub_ControlLocation();
            // Browse loads the bill whose ID is in BillOld.HItemID. Every other status starts a
            // blank bill.
            if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.Browse)
            {
                Sub_ShowBill();
            }
            else
            {
                Sub_AddBill();
            }

            // Run last, after the grid has been built by either path, so grdSum lines up with
            // grdMain's columns.
            oSumGrid.SetGridsum();
        }

        private void Gy_MaterStockPlace_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Leaves the instance in AddStatus as it closes.
            BillStatus = ClsPub.Enum_BillStatus.AddStatus;
        }
        private void Sub_AddBill()
        {
            // Starts a blank bill in three steps: fresh control and header objects, add status
            // (which enables the row buttons and sets grdStatus), and then a cleared header with a
            // rebuilt grid.
            BillNew = new ClsGy_MaterStockPlace_Ctl();
            BillOld = new ClsGy_MaterStockPlace_Model();
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.AddStatus;
            Sub_OperStatus();
            Sub_ClearBill();
        }

        /// <summary>
        /// 状态
        /// </summary>
        public void Sub_OperStatus()
        {
            // AddStatus and EditStatus set identical states. The two only differ in Sub_SaveBill,
            // which calls AddNew for one and ModifyByID for the other.
            switch (BillStatus)
            {
                case Pub_Class.ClsPub.Enum_BillStatus.Browse:
                    yl.Enabled = true;
                    xz.Enabled = true;
                    xg.Enabled = true;
                    sc.Enabled = true;
                    AddRow.Enabled = false;
                    DelRow.Enabled = false;
                    bc.Enabled = false;
                    tc.Enabled = true;
                    // Edit and delete availability in Browse depends on the footer label's text,
                    // not on BillOld. Sub_CheckBill and Sub_AbandonCheck therefore update
                    // txtHChecker before calling this method.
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
                    // Disabling gbUp locks every header field and picker button at once. Together
                    // with grdStatus = false, this makes the bill read-only.
                    Sub_LrtextStatus(false);
                    grdStatus = false;
                    break;
                case Pub_Class.ClsPub.Enum_BillStatus.AddStatus:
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
                case Pub_Class.ClsPub.Enum_BillStatus.EditStatus:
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

        public void Sub_ShowBill()
        {
            ClsIF_Material_View oMater_Bll = new ClsIF_Material_View();
            ClsIF_StockPlace_View oStockPlace_Bll = new ClsIF_StockPlace_View();
            ClsIF_StockPlaceGroup_View oStockPlaceGroup_Bll = new ClsIF_StockPlaceGroup_View();
            ClsIF_Department_View oDept_Bll = new ClsIF_Department_View();
            // Loads the detail rows for BillOld.HItemID into BillNew.DetailColl. On failure the
            // message is shown and the screen stays as it was.
            if (!BillNew.ShowBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                MessageBox.Show(ClsPub.sExeReturnInfo, "提示");
            }
            else
            {
                Sub_ClearBill();
                // The header is the loaded bill's (its first row); HItemID stays the bill's ID.
                BillNew.DetailColl[0].HItemID = BillOld.HItemID;
                // From here on BillOld is the first loaded row itself, so the checker test in
                // Sub_EditBill and Sub_DeleteBill uses that row's HChecker.
                BillOld = BillNew.DetailColl[0];
                this.txtHMaker.Text = BillOld.HMaker;
                this.txtHMakeDate.Text = BillOld.HMakeDate;
                this.txtHChecker.Text = BillOld.HChecker;
                initGrid();
                int n = 0;
                foreach(ClsGy_MaterStockPlace_Model or in BillNew.DetailColl)
                {
                    // Runs for every row, so after the loop the header department shows the
                    // department of the last row. If that lookup fails, Tag becomes "" while the
                    // text keeps its previous value.
                    if(oDept_Bll.GetInfoByID(or.HDeptID))
                    {
                        this.txtHDeptID.Tag = oDept_Bll.oModel.HItemID.ToString();
                        this.txtHDeptID.Text = oDept_Bll.oModel.HName;
                    }
                    else
                    {
                        this.txtHDeptID.Tag="";
                    }
                    // Adds a row whenever n reaches the last existing row, which keeps one row
                    // spare after the filled ones. For example, with 3 rows and n = 2, the test 2
                    // < 2 is false, so a fourth row is added before row 2 is filled.
                    if (!(n < this.grdMain.RowCount - 1)) this.grdMain.Rows.Add();                        
                    // Marks the row in the hidden tag column.
                    this.grdMain.Rows[n].Cells[HTagCol].Value = "*";
                    this.grdMain.Rows[n].Cells[HMaterIDCol].Value = or.HMaterID.ToString();
                    // Each ID is written to its hidden column as text. The visible number and name
                    // cells are looked up again, and are set to "" when the lookup fails.
                    if(oMater_Bll.GetInfoByID(or.HMaterID))
                    {
                        this.grdMain.Rows[n].Cells[HMaterNumberCol].Value = oMater_Bll.omodel.HNumber;
                        this.grdMain.Rows[n].Cells[HMaterNameCol].Value = oMater_Bll.omodel.HName;
                        this.grdMain.Rows[n].Cells[HMaterModelCol].Value = oMater_Bll.omodel.HModel;
                    }
                    else
                    {
                        this.grdMain.Rows[n].Cells[HMaterNumberCol].Value = "";
                        this.grdMain.Rows[n].Cells[HMaterNameCol].Value = "";
                        this.grdMain.Rows[n].Cells[HMaterModelCol].Value = "";
                    }
                    this.grdMain.Rows[n].Cells[HSPIDCol].Value = or.HSPID.ToString();
                    if(oStockPlace_Bll.GetInfoByID(or.HSPID))
                    {
                        this.grdMain.Rows[n].Cells[HSPNumberCol].Value = oStockPlace_Bll.omodel.HNumber;
                        this.grdMain.Rows[n].Cells[HSPNameCol].Value = oStockPlace_Bll.omodel.HName;
                    }
                    else
                    {
                        this.grdMain.Rows[n].Cells[HSPNumberCol].Value = "";
                        this.grdMain.Rows[n].Cells[HSPNameCol].Value = "";
                    }
                    this.grdMain.Rows[n].Cells[HSPGroupIDCol].Value = or.HSPGroupID.ToString();
                    if(oStockPlaceGroup_Bll.GetInfoByID(or.HSPGroupID))
                    {
                        this.grdMain.Rows[n].Cells[HSPGroupNumberCol].Value = oStockPlaceGroup_Bll.omodel.HNumber;
                        this.grdMain.Rows[n].Cells[HSPGroupNameCol].Value = oStockPlaceGroup_Bll.omodel.HName;
                    }
                    else
                    {
                        this.grdMain.Rows[n].Cells[HSPGroupNumberCol].Value = "";
                        this.grdMain.Rows[n].Cells[HSPGroupNameCol].Value = "";
                    }
                    this.grdMain.Rows[n].Cells[HQtyCol].Value =  or.HQty.ToString();
                    this.grdMain.Rows[n].Cells[HRemarkCol].Value = or.HRemark;
                    n++;
                }
                // Re-syncs the sum grid with the filled grdMain before the totals are computed.
                Xt_BaseBillFun.SetSumGrid(this.oSumGrid);
                Total();
                Sub_OperStatus();
            }
        }

        /// <summary>
        /// 保存前核对
        /// </summary>
        /// <returns></returns>
        private bool Sub_AllowSave()
        {
            bool IsExistRowData = false;   
            // A row counts as data only when IsNullRow finds a non-zero material ID. Sub_SaveBill
            // uses the same test, so at least one row passes here and is also saved.
            for (int i = 0; i < this.grdMain.RowCount; i++)
            {
                if (!this.IsNullRow(i))
                {
                    IsExistRowData = true;
                    break;
                }
            }

            if (!IsExistRowData) { 
                MessageBox.Show("表体明细行不存在！请录入！", "提示"); 
                return false; 
            }
            return true;
        }

        /// <summary>
        /// 单据存盘
        /// </summary>
        /// <returns></returns>
        private Boolean Sub_SaveBill()
        {
            ClsGy_MaterStockPlace_Model oModel=new ClsGy_MaterStockPlace_Model();
            BillNew=new ClsGy_MaterStockPlace_Ctl();
            this.lblCaption.Focus();
            if (!Sub_AllowSave())
                return false;
            BillNew.DetailColl = new List<ClsGy_MaterStockPlace_Model>();
            for(int n=0;n<=this.grdMain.RowCount-1;n++)
            {
                // Rows whose material ID gives 0 are skipped, so a row with only a stock place or
                // a remark is not stored.
                if(ClsPub.isLong(this.grdMain.Rows[n].Cells[HMaterIDCol].Value)!=0)
                {
                    ClsGy_MaterStockPlace_Model oModelTmp=new ClsGy_MaterStockPlace_Model();
                    oModelTmp.HMaterID = ClsPub.isLong(this.grdMain.Rows[n].Cells[HMaterIDCol].Value);
                    oModelTmp.HSPID = ClsPub.isLong(this.grdMain.Rows[n].Cells[HSPIDCol].Value);
                    oModelTmp.HSPGroupID = ClsPub.isLong(this.grdMain.Rows[n].Cells[HSPGroupIDCol].Value);
                    oModelTmp.HQty = ClsPub.isDoule(this.grdMain.Rows[n].Cells[HQtyCol].Value);
                    // Every detail row takes the header department from txtHDeptID.Tag. It is 0
                    // when the box was emptied, through txtHDeptID_TextChanged.
                    oModelTmp.HDeptID =ClsPub.isLong(this.txtHDeptID.Tag);
                    oModelTmp.HStopflag = true;
                    oModelTmp.HMaker = ClsPub.CurUserName;
                    // Maker and make date come from the current user and this machine's date. Each
                    // row is saved with HStopflag set to true.
                    oModelTmp.HMakeDate=DateTime.Today.ToString();
                    oModelTmp.HRemark = ClsPub.isStrNull(this.grdMain.Rows[n].Cells[HRemarkCol].Value);
                    BillNew.DetailColl.Add(oModelTmp);
                }
            }
             bool bNew  ;
            // The header's HItemID is only used for modify. In add status the control object's
            // AddNew receives only the rebuilt DetailColl.
            if (BillStatus == ClsPub.Enum_BillStatus.AddStatus)
            {
                bNew=BillNew.AddNew();
            }
            else
            {
                bNew=BillNew.ModifyByID(BillOld.HItemID);
            }
            if (bNew)
            {
                BillChange = true;
                MessageBox.Show("单据存盘完毕!", "提示");
                // After a new bill is stored, the form starts another blank bill. After a modify
                // it returns to Browse, with the saved rows still in the grid.
                if (BillStatus == ClsPub.Enum_BillStatus.AddStatus)
                {
                    Sub_AddBill();
                }
                else if (BillStatus == ClsPub.Enum_BillStatus.EditStatus)
                {
                    BillStatus = ClsPub.Enum_BillStatus.Browse;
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

        private void txtHDeptID_TextChanged(object sender, EventArgs e)
        {
            // Typing text does not set Tag; only the picker button does. Blanking the box sets the
            // department ID to "0", which Sub_SaveBill then writes as 0.
            if (txtHDeptID.Text.Trim() == "")
            {
                txtHDeptID.Tag = "0";
            }
        }

        private void txtHCusID_TextChanged(object sender, EventArgs e)
        {
            if (txtHSPID.Text.Trim() == "") txtHSPID.Tag = "0";
        }

        private void txtHMaterID_TextChanged(object sender, EventArgs e)
        {
            if (txtHMaterID.Text.Trim() == "") txtHMaterID.Tag = "0";
        }

        #region 网格

        private void initGrid()
        {
            // Seventeen columns, one per column constant. initGridFst prepares the grid under the
            // form's Name before the headers and visibility are set.
            grdMain.ColumnCount = 17;
            Xt_BaseBillFun.initGridFst(grdMain, this.Name);
            grdMain.Columns[HMaterIDCol].HeaderText = "物料ID";
            grdMain.Columns[HMaterNumberCol].HeaderText = "物料代码";
            grdMain.Columns[HMaterNameCol].HeaderText = "物料名称";
            grdMain.Columns[HMaterModelCol].HeaderText = "规格型号";
            grdMain.Columns[HSPIDCol].HeaderText = "仓位ID";
            grdMain.Columns[HSPNumberCol].HeaderText = "仓位代码";
            grdMain.Columns[HSPNameCol].HeaderText = "仓位名称";
            grdMain.Columns[HSPGroupIDCol].HeaderText = "仓位大类ID";
            grdMain.Columns[HSPGroupNumberCol].HeaderText = "仓位大类代码";
            grdMain.Columns[HSPGroupNameCol].HeaderText = "仓位大类名称";
            grdMain.Columns[HDeptIDCol].HeaderText = "部门ID";
            grdMain.Columns[HDeptNumberCol].HeaderText = "部门代码";
            grdMain.Columns[HDeptNameCol].HeaderText = "部门名称";
            grdMain.Columns[HQtyCol].HeaderText = "数量";
            grdMain.Columns[HRemarkCol].HeaderText = "备注";
            // ID columns hold the keys that are saved. They stay hidden while the number and name
            // columns are shown. The department columns are hidden too, since the department comes
            // from the header.
            this.grdMain.Columns[HTagCol].Visible  = false;
            this.grdMain.Columns[HSPIDCol].Visible = false;
            this.grdMain.Columns[HSPGroupIDCol].Visible = false;
            this.grdMain.Columns[HMaterIDCol].Visible = false;
            this.grdMain.Columns[HDeptIDCol].Visible  =false;
            this.grdMain.Columns[HDeptNumberCol].Visible  = false;
            this.grdMain.Columns[HDeptNameCol].Visible=false;
            string sNo, iNo;
            // Adding a short to a string concatenates, so sNo is "3,7,10,12,16" and iNo is "12".
            // Both column lists go to initGridLast together with the helper.
            sNo = HMaterNumberCol + "," + HSPNumberCol + "," + HSPGroupNumberCol
                    + "," + HQtyCol + "," + HRemarkCol;
            iNo = HQtyCol.ToString();
            Xt_BaseBillFun.initGridLast(sNo, iNo, oSumGrid);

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

        private void AddRow_Click(object sender, EventArgs e)
        {
            // Row insertion and removal go through the helper, which owns grdMain in this form.
            oSumGrid.Sub_AddRow();
        }

        private void DelRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_DelRow();
        }

        private void cmdHCusID_Click(System.Object sender, System.EventArgs e)
        {
            // Header stock-place picker, wired to cmdHProcID in the designer. A chosen place is
            // copied into new rows by Sub_GridKey when rbHSelectCus is checked. On cancel the text
            // is cleared, and if it changed, txtHCusID_TextChanged resets Tag to "0".
            ClsIF_StockPlace_View obll = new ClsIF_StockPlace_View();
            if (obll.RefreshView())
            {
                txtHSPID.Tag = obll.oModel.HItemID.ToString();
                txtHSPID.Text = obll.oModel.HNumber.Trim();
                this.txtHSPName.Text = obll.oModel.HName.Trim();
            }
            else
            {
                txtHSPID.Text = "";
                this.txtHSPName.Text = "";
            }
        }

        private void cmdHDeptID_Click(System.Object sender, System.EventArgs e)
        {
            ClsIF_Department_View obll = new ClsIF_Department_View();
            // Picks the header department whose ID Sub_SaveBill stamps on every row. On cancel
            // only the text is cleared, and txtHDeptID_TextChanged then resets Tag.
            if (obll.RefreshView())
            {
                txtHDeptID.Tag = obll.oModel.HItemID.ToString();
                txtHDeptID.Text = obll.oModel.HName.Trim();
            }
            else
            {
                txtHDeptID.Text = "";
            }
        }

        private void cmdHMaterID_Click(System.Object sender, System.EventArgs e)
        {
            ClsIF_Material_View obll = new ClsIF_Material_View();
            // Fills the header material boxes. Tag receives the ID value itself, while the other
            // pickers store it as text.
            if (obll.RefreshView())
            {
                txtHMaterID.Tag = obll.omodel.HItemID;
                txtHMaterID.Text = obll.omodel.HNumber;
                txtHMaterName.Text = obll.omodel.HName;
                txtHMaterModel.Text = obll.omodel.HModel;
            }
            else
            {
                txtHMaterID.Text = "";
                txtHMaterName.Text = "";
                txtHMaterModel.Text = "";
            }
        }

        public bool CheckGridCell(Pub_Class.Cell oCell)
        {
            int nRow = oCell.Row;
            int nCol = oCell.Col;

            // Returns false for the material number column. For any other column it clears the
            // helper's EditStatus and returns true.
            if (nCol == HMaterNumberCol)
            {
                return false;
            }
            oSumGrid.EditStatus = false;
            return true;
        }

        private bool IsNullRow(int Row)
        {
            // A row is empty when ClsPub.isLong of its hidden material ID cell gives 0.
            if (ClsPub.isLong(this.grdMain.Rows[Row].Cells[HMaterIDCol].Value) == 0)
                return true;
            else
                return false;
        }

        private bool CheckGridRow(int Row)
        {
            return true;
        }

        private void Sub_GridKey(Int32 sKeyCode, Int32 sRow, Int32 sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            ClsIF_StockPlace_View oStockPlace_Bll = new ClsIF_StockPlace_View();
            ClsIF_StockPlaceGroup_View oStockPlaceGroup_Bll = new ClsIF_StockPlaceGroup_View();
            // Keys do nothing outside add and edit status. Otherwise EditStatus is raised before
            // any lookup, so the helper knows a cell is being changed.
            if (!grdStatus) return;
            oSumGrid.EditStatus = true;
            switch (sKeyCode)
            {
                case (int)System.Windows.Forms.Keys.F7:
                    switch (sCol)
                    {
                        case HMaterNumberCol:
                            // F7 in the material number cell opens the material selection and
                            // writes ID, number, name and model into the row.
                            ClsBaseSelect.SetGridByMater(this.grdMain, sRow, HMaterIDCol, HMaterNumberCol, 
                                                         HMaterNameCol,HMaterModelCol, 0, 0, 0);
                            // With rbHSelectCus checked, the header stock place is copied into the
                            // row as well. That lets many materials share one place without
                            // picking it on each row.
                            if (this.rbHSelectCus.Checked == true)
                            {
                                this.grdMain.Rows[sRow].Cells[HSPIDCol].Value = this.txtHSPID.Tag.ToString();
                                this.grdMain.Rows[sRow].Cells[HSPNameCol].Value = this.txtHSPName.Text.Trim();
                                this.grdMain.Rows[sRow].Cells[HSPNumberCol].Value =this.txtHSPID.Text.Trim();
                            }
                            this.grdMain.Rows[sRow].Cells[HQtyCol].Value = 1;
                            // The editing control's text is set to the selected value. When the
                            // edit ends, the control's text is what gets committed, so otherwise
                            // the old typed text would overwrite the selection.
                            oEdit.Text = ClsPub.isStrNull(this.grdMain.Rows[sRow].Cells[HMaterNumberCol].Value); break;
                        case HSPNumberCol:
                            oStockPlace_Bll.WherePart = "";
                            // Cancelling the stock-place list leaves the row's existing place
                            // unchanged. The group case below clears its cells instead.
                            if (oStockPlace_Bll.RefreshView())
                            {
                                this.grdMain.Rows[sRow].Cells[HSPIDCol].Value = oStockPlace_Bll.oModel.HItemID.ToString();
                                this.grdMain.Rows[sRow].Cells[HSPNumberCol].Value = oStockPlace_Bll.oModel.HNumber;
                                this.grdMain.Rows[sRow].Cells[HSPNameCol].Value = oStockPlace_Bll.oModel.HName;
                            }
                            oEdit.Text = ClsPub.isStrNull(this.grdMain.Rows[sRow].Cells[HSPNumberCol].Value); break;
                        case HSPGroupNumberCol:
                            oStockPlaceGroup_Bll.WherePart = "";
                            // On cancel the group ID becomes 0 and its number and name become "".
                            // Either way the quantity is reset to 1.
                            if(oStockPlaceGroup_Bll.RefreshView())
                            {
                                this.grdMain.Rows[sRow].Cells[HSPGroupIDCol].Value = oStockPlaceGroup_Bll.oModel.HItemID.ToString();
                                this.grdMain.Rows[sRow].Cells[HSPGroupNumberCol].Value = oStockPlaceGroup_Bll.oModel.HNumber;
                                this.grdMain.Rows[sRow].Cells[HSPGroupNameCol].Value = oStockPlaceGroup_Bll.oModel.HName;
                            }
                            else
                            {
                                this.grdMain.Rows[sRow].Cells[HSPGroupIDCol].Value = 0;
                                this.grdMain.Rows[sRow].Cells[HSPGroupNumberCol].Value = "";
                                this.grdMain.Rows[sRow].Cells[HSPGroupNameCol].Value = "";
                            }
                            this.grdMain.Rows[sRow].Cells[HQtyCol].Value = 1;
                            oEdit.Text = ClsPub.isStrNull(this.grdMain.Rows[sRow].Cells[HSPGroupNumberCol].Value); break;
                    }
                    break;
                case (int)System.Windows.Forms.Keys.F6:
                    // F6 only shows a message.
                    MessageBox.Show("此功能尚未开放！", "提示"); break;
            }
        }
        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int Col = this.grdMain.CurrentCell.ColumnIndex;
            // The edit is cancelled whenever Xt_BaseBillFun.AllowEdit returns true for the grid
            // state, the helper and the current column.
            if (Xt_BaseBillFun.AllowEdit(this.grdStatus, oSumGrid, Col))
                e.Cancel  = true;
        }
        private void grdMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(this.oSumGrid);
            RowCount(e.RowIndex, 0);
            // Detaching here pairs with the attach in grdMain_EditingControlShowing, so each edit
            // session has exactly one KeyDown handler.
            if (EditingControl != null)
            {
                EditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
                EditingControl = null;
            }
            ClsIF_Material_View oMater_Bll = new ClsIF_Material_View();
            ClsIF_StockPlace_View oSPPlace_Bll = new ClsIF_StockPlace_View();
            // Resolves a typed material number. On a match the ID, name, model and canonical
            // number are written. With no match the typed text stays and the hidden ID keeps its
            // earlier value.
            if (HMaterNumberCol == e.ColumnIndex)
            {
                if (oMater_Bll.GetInfoByNumber(ClsPub.isStrNull(this.grdMain.Rows[e.RowIndex].Cells[HMaterNumberCol].Value)))
                {
                    this.grdMain.Rows[e.RowIndex].Cells[HMaterIDCol].Value = oMater_Bll.omodel.HItemID.ToString();
                    this.grdMain.Rows[e.RowIndex].Cells[HMaterNameCol].Value = oMater_Bll.omodel.HName.ToString();
                    this.grdMain.Rows[e.RowIndex].Cells[HMaterModelCol].Value = oMater_Bll.omodel.HModel.ToString();
                    this.grdMain.Rows[e.RowIndex].Cells[HMaterNumberCol].Value = oMater_Bll.omodel.HNumber.ToString();
                }
            }
            if (HSPNumberCol == e.ColumnIndex)
            {
                // Same resolution for a typed stock-place number. Stock-place groups typed by hand
                // are not looked up here; only F7 fills the group ID.
                if (oSPPlace_Bll.GetInfoByNumber(ClsPub.isStrNull(this.grdMain.Rows[e.RowIndex].Cells[HSPNumberCol].Value)))
                {
                    this.grdMain.Rows[e.RowIndex].Cells[HSPIDCol].Value = oSPPlace_Bll.omodel.HItemID.ToString();
                    this.grdMain.Rows[e.RowIndex].Cells[HSPNameCol].Value = oSPPlace_Bll.omodel.HName.ToString();
                    this.grdMain.Rows[e.RowIndex].Cells[HSPNumberCol].Value = oSPPlace_Bll.omodel.HNumber.ToString();
                }
            }
        }

        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Keeps the sum grid aligned while editing. CheckGridRow always returns true, so
            // nothing after it is stopped.
            if (!grdStatus) return;
            Xt_BaseBillFun.SetSumGrid(this.oSumGrid);
            if (!this.CheckGridRow(this.oSumGrid.OldCell.Row))
                return;
        }

        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(this.oSumGrid);
        }
        private void grdMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdMain.CurrentCell != null)
            {
                // Only text cells get the key hook, so F7 and F6 work only while a text cell is
                // being edited.
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                    EditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
                }
            }
        }
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes the current row and column, so Sub_GridKey writes its lookups into the cell
            // being edited.
            Sub_GridKey(e.KeyValue, this.grdMain.CurrentRow.Index, this.grdMain.CurrentCell.ColumnIndex, EditingControl);
        }

        private void grdMain_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(this.oSumGrid);
        }

        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(this.oSumGrid);
            // Scrolling grdMain moves grdSum with it and asks the helper to show the current row.
            oSumGrid.DisplayCurRow();
        }

        #endregion
        private void cmdHWhID_Click(System.Object sender, System.EventArgs e)
        {
        }
    }
}
