/*
 * Edits a set of price rows. Each row links a material, unit, customer, currency, quantity range,
 * price and date range, and all rows are saved together through ClsGy_MatePriceCus_Ctl. BillStatus
 * (show, add or edit) drives Sub_OperStatus, which enables the toolbar, the header group and grid
 * editing (grdStatus). After the form loads, the single timer1 tick either loads the bill for
 * BillOld.HItemID (Sub_ShowBill) or starts a blank one (Sub_AddBill). The header customer,
 * material and currency act as defaults: when F7 is pressed in a grid code column, Sub_GridKey
 * copies them into the row according to the radio button chosen. oSumGrid ties grdMain to the
 * read-only summary grid grdSum and handles row add and delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DAL;
using Model;
using Pub_Class;
using DBUtility;
using BLL;

namespace BaseSet
{
    public partial class Gy_MatePriceCus : Form
    {
        /// <summary>
        /// Builds the controls only. No bill is loaded until timer1 first ticks, so a caller can
        /// set BillStatus and BillOld.HItemID after construction and before the form is shown.
        /// </summary>
        public Gy_MatePriceCus()
        {
            InitializeComponent();
        }

        //初始化变量定义
        #region"初始化变量定义"
        //定义表头0列索引
        public const Int16 HTagCol = 0;
        //定义表头1列索引
        public const Int16 HSnoCol = 1;
        //定义表头2列索引
        public const Int16 HMaterIDCol = 2;
        //定义表头3列索引
        public const Int16 HMaterNumberCol = 3;
        //定义表头4列索引
        public const Int16 HMaterNameCol = 4;
        //定义表头5列索引
        public const Int16 HMaterModelCol = 5;
        //定义表头6列索引
        public const Int16 HUnitIDCol = 6;
        //定义表头7列索引
        public const Int16 HUnitNumberCol = 7;
        //定义表头8列索引
        public const Int16 HUnitNameCol = 8;
        //定义表头9列索引
        public const Int16 HRelationIDCol = 9;
        //定义表头10列索引
        public const Int16 HRelationNumberCol = 10;
        //定义表头11列索引
        public const Int16 HRelationNameCol = 11;
        //定义表头12列索引
        public const Int16 HBeginQtyCol = 12;
        //定义表头13列索引
        public const Int16 HEndQtyCol = 13;
        //定义表头14列索引
        public const Int16 HCurIDCol = 14;
        //定义表头15列索引
        public const Int16 HCurNumberCol = 15;
        //定义表头16列索引
        public const Int16 HCurNameCol = 16;
        //定义表头17列索引
        public const Int16 HPriceCol = 17;
        //定义表头18列索引
        public const Int16 HBeginDateCol = 18;
        //定义表头19列索引
        public const Int16 HEndDateCol = 19;
        //定义表头20列索引
        public const Int16 HRemarkCol = 20;
        //单据改变标记
        public Boolean BillChange = false;
        //操作成功标记
        public ClsPub.Enum_OKTag OkTag;
        //操作单据状态
        public ClsPub.Enum_BillStatus BillStatus;
        //当前单据的ID号
        public long KeyID = 0;
        //表单名称
        public const string ModName = "销售价格资料设置";
        //表单权限
        public const string ModRightName = "Gy_MatePriceCus";
        /// <summary>
        /// ModRightNameCheck is the right name that Sub_CheckBill and Sub_AbandonCheck pass to
        /// ClsPub.Security_Log; all three right names hold the same string.
        /// </summary>
        public const string ModRightNameEdit = "Gy_MatePriceCus";
        public const string ModRightNameCheck = "Gy_MatePriceCus";

        //网格允许编辑标记
        public Boolean grdStatus = false;
        //定义当前编辑单元格的编辑控件横向对象
        DataGridViewTextBoxEditingControl EditingControl = null;
        //新建一个单据对象
        public ClsGy_MatePriceCus_Ctl BillNew = new ClsGy_MatePriceCus_Ctl();
        //修改前的单据对象
        public ClsGy_MatePriceCus_Model BillOld = new ClsGy_MatePriceCus_Model();



        //定义网格的合计对像
        ClsGridViewSum oSumGrid = new ClsGridViewSum();
        #endregion


        //合计方法
        private void Total()
        {
            //合计
            oSumGrid.Total();
        }

        /// <summary>
        /// Column widths are stored under this.Name, so every instance of this form shares one
        /// saved layout; mrlk_Click restores the default for the same key.
        /// </summary>
        private void bclk_Click(object sender, EventArgs e)
        {
            //保存网格的列宽
            Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            //恢复网格默认列宽
            Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }


        /// <summary>
        /// Resets only the direct children of gbUp, then rebuilds grdMain through initGrid, so any
        /// rows on screen are lost.
        /// </summary>
        public void Sub_ClearBill()
        {
            foreach (System.Windows.Forms.Control oControl in gbUp.Controls)
            {
                // Matching is on the exact runtime type name, so a control of a derived type
                // matches no case and keeps its value.
                switch (oControl.GetType().Name)
                {
                    case "ListBox":
                        ((System.Windows.Forms.ListBox)oControl).Items.Clear();
                        break;
                    case "CheckBox":
                        ((System.Windows.Forms.CheckBox)oControl).Checked = false;
                        break;
                    // Radio buttons are deliberately left alone, so the chosen fixed item
                    // (customer, material or free) carries over from one bill to the next.
                    case "RadioButton":
                        break;
                    case "ComboBox":
                        ((System.Windows.Forms.ComboBox)oControl).SelectedIndex = 0;
                        break;
                    // Emptying txtHCusID, txtHMaterID or txtHCurID fires its TextChanged handler,
                    // which sets Tag back to "0", so the hidden IDs are cleared together with the
                    // codes.
                    case "TextBox":
                        ((TextBox)oControl).Text = "";
                        break;
                    case "DateTimePicker":
                        ((System.Windows.Forms.DateTimePicker)oControl).Value = System.DateTime.Today;
                        break;
                }
            }
            //网格
            this.initGrid();
        }


        //修改单据
        private void Sub_EditBill()
        {
            // A bill counts as checked when BillOld.HChecker is non-empty; both null and "" count
            // as unchecked.
            if (BillOld.HChecker != "" && BillOld.HChecker != null)
            {
                MessageBox.Show("此单据已经被审核，不允许修改", "提示");
            }
            else
            {
                // Only the status changes here; the rows on screen stay as they are and become
                // editable through Sub_OperStatus.
                this.BillStatus = ClsPub.Enum_BillStatus.Bill_Edit;
                this.Sub_OperStatus();
            }
        }

        //删除当前单据
        private void Sub_DeleteBill()
        {
            // Uses the same checker test as Sub_EditBill, so a checked bill can be neither edited
            // nor deleted.
            if (BillOld.HChecker != "" && BillOld.HChecker != null)
            {
                MessageBox.Show("此单据已经被审核，不允许删除", "提示");
                return;
            }

            if (MessageBox.Show("确定要删除当前单据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // Deletes by BillOld.HItemID. On failure the reason is read from
            // ClsPub.sExeReturnInfo, which the controller is expected to fill.
            if (!BillNew.DeleteByID(BillOld.HItemID))
            {
                BillChange = true;
                MessageBox.Show("删除失败,原因:" + ClsPub.sExeReturnInfo, "提示");
                return;
            }
            BillChange = true;
            MessageBox.Show("删除成功", "提示");
            // After a delete BillOld is replaced by an empty model, so a later edit or save has no
            // stored ID to work on.
            this.BillOld = new ClsGy_MatePriceCus_Model();
            this.BillStatus = ClsPub.Enum_BillStatus.Bill_Show;
            this.Sub_OperStatus();
            // Must come after Sub_OperStatus: in show status that method re-enables edit and
            // delete whenever txtHChecker is blank, and here they have to stay off because no bill
            // remains.
            this.xg.Enabled = false;
            this.sc.Enabled = false;
        }

        //定义当焦点离开单元格时触发的事件

        #region grdMain_LeaveCell
        private void grdMain_LeaveCell(object sender, EventArgs e)
        {
            //当焦点离开单元格 
            oSumGrid.LeaveCell();
            return;
        }
        //定义当交点证发生改变时触发的事件

        private void grdMain_RowColChange(object sender, EventArgs e)
        {
            // The summary refresh only runs while the grid is editable; in show status nothing is
            // recomputed.
            if (!grdStatus) { return; }
            oSumGrid.SetGridsum();
            oSumGrid.Total();
            if (!CheckGridRow(oSumGrid.OldCell.Row)) { return; }
        }
        #endregion

        private void Gy_MatePriceCus_Paint(object sender, PaintEventArgs e)
        {

        }

        //控件定位
        private void Sub_ControlLocation()
        {
            // Fits gbUp inside P1 with 10 px on each side and starts it at y=30, below the
            // caption. Example: with P1 at 912×172, gbUp becomes 892 wide and 137 high (172−35).
            gbUp.Width = P1.Width - 20; gbUp.Left = 10;
            gbUp.Height = P1.Height - 35; gbUp.Top = 30;
        }

        //重新加载
        private void Gy_MatePriceCus_Load(object sender, EventArgs e)
        {
            // Connects oSumGrid to grdMain, grdSum and the serial-number column. Sub_ShowBill,
            // Sub_AddBill and the grid event handlers all call oSumGrid, so this wiring has to be
            // in place before the timer tick uses them.
            this.oSumGrid.NoCol = Gy_MatePriceCus.HSnoCol;
            this.oSumGrid.ogrdMain = grdMain;
            this.oSumGrid.oGridsum = grdSum;
            lblCaption.Text = ModName; this.Text = ModName;

        }

        //审核单据
        private void Sub_CheckBill()
        {
            // Stops silently if ClsPub.Security_Log refuses the check right; otherwise CheckBill
            // works on the stored bill ID.
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            if (BillNew.CheckBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                // Setting txtHChecker before Sub_OperStatus matters, because that method decides
                // whether edit and delete are enabled from this label's text.
                txtHChecker.Text = ClsPub.CurUserName;
                txtHCheckDate.Text = BillOld.HCheckDate.ToShortDateString();
                Sub_OperStatus();
            }
            else
            {
                MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }

        //放弃审核
        private void Sub_AbandonCheck()
        {
            // Needs the same right as checking.
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            if (BillNew.AbandonCheck(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                // Clears both the labels and BillOld.HChecker. The label re-enables edit and
                // delete in Sub_OperStatus, and the model field lets Sub_EditBill and
                // Sub_DeleteBill pass their checked test again.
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

        //控件事件
        #region"控件事件"
        //新增
        private void xz_Click(object sender, EventArgs e)
        {
            this.Sub_AddBill();
        }
        //修改
        private void xg_Click(object sender, EventArgs e)
        {
            this.Sub_EditBill();
        }
        //删除
        private void sc_Click(object sender, EventArgs e)
        {
            this.Sub_DeleteBill();
        }
        //保存
        private void bc_Click(object sender, EventArgs e)
        {
            this.Sub_SaveBill();
        }
        //审核
        private void sh_Click(object sender, EventArgs e)
        {
            this.Sub_CheckBill();
        }
        //取消审核
        private void qsh_Click(object sender, EventArgs e)
        {
            this.Sub_AbandonCheck();
        }
        //退出
        private void tc_Click(object sender, EventArgs e)
        {
            // Closing raises Gy_MatePriceCus_FormClosing, which resets BillStatus.
            this.Close();
        }
        #endregion

        //重载大小
        private void Gy_MatePriceCus_Resize(object sender, EventArgs e)
        {
            // Layout is recomputed on every resize, including the maximize set in the designer.
            Sub_ControlLocation(); //控件定位
        }

        //单据录入状态
        private void Sub_LrtextStatus(Boolean TextEnabled)
        {
            // Turns the whole header group on or off as a unit; grid editing is controlled
            // separately through grdStatus.
            if (TextEnabled)
            {
                gbUp.Enabled = true;  //表头
            }
            else
            {
                gbUp.Enabled = false;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is turned off first, so the load below runs only once, on the first tick,
            // after the form is up.
            timer1.Enabled = false;
            Sub_ControlLocation();
            // Any status other than Bill_Show, including Bill_Edit, starts a blank new bill here
            // rather than loading one.
            if (BillStatus == ClsPub.Enum_BillStatus.Bill_Show)
            {
                Sub_ShowBill();
            }
            else
            {
                Sub_AddBill();
            }
            // Aligns the summary grid after the grid has been rebuilt by either branch.
            this.oSumGrid.SetGridsum();
        }

        //关闭
        private void Gy_MatePriceCus_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Leaves the instance in add status, so if it is shown again its timer path would
            // treat it as a new bill.
            this.BillStatus = ClsPub.Enum_BillStatus.Bill_Add;
        }

        /// <summary>
        /// Replaces both the controller and the header model, so no rows or ID from a previous bill
        /// are carried into the new one.
        /// </summary>
        private void Sub_AddBill()
        {
            BillNew = new ClsGy_MatePriceCus_Ctl();
            BillOld = new Model.ClsGy_MatePriceCus_Model();
            BillStatus = ClsPub.Enum_BillStatus.Bill_Add;

            // The status is applied before clearing; Sub_ClearBill then rebuilds the grid with
            // initGrid.
            this.Sub_OperStatus();
            Sub_ClearBill();
        }

        //操作状态  增加，修改，浏览
        public void Sub_OperStatus()
        {
            // Add and edit give the same button set; only show status disables saving and row
            // editing and locks the header.
            switch (BillStatus)
            {
                case ClsPub.Enum_BillStatus.Bill_Show:
                    yl.Enabled = true;
                    xz.Enabled = true;
                    // These two true values are always overwritten by the checker test just below.
                    xg.Enabled = true;
                    sc.Enabled = true;
                    AddRow.Enabled = false;
                    DelRow.Enabled = false;
                    bc.Enabled = false;
                    tc.Enabled = true;

                    //未审核时修改和删除按扭可用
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
                    // With grdStatus false, Sub_GridKey, grdMain_CellLeave and the summary refresh
                    // in grdMain_RowColChange all return early.
                    grdStatus = false;
                    break;
                case ClsPub.Enum_BillStatus.Bill_Add:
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
                case ClsPub.Enum_BillStatus.Bill_Edit: //修改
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

        //显示单据
        public void Sub_ShowBill()
        {

            // The four view objects are reused for every row's lookups by ID inside the loop.
            ClsGy_Material_View oMater = new ClsGy_Material_View();//物料
            ClsGy_Customer_View oCustomer = new ClsGy_Customer_View();//客户
            ClsGy_Currency_View oCur = new ClsGy_Currency_View(); //货币
            ClsGy_Unit_View oUnit = new ClsGy_Unit_View();//计量单位
            // Loads every row of the bill BillOld.HItemID into BillNew.DetailColl. On failure the
            // screen is left untouched.
            if (!BillNew.ShowBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                MessageBox.Show(ClsPub.sExeReturnInfo, "提示"); return;
            }
            // Clearing happens before BillOld is replaced, so the header TextChanged handlers
            // reset their Tags before the new values are shown.
            this.Sub_ClearBill();

            //显示表头
            // The header is the loaded bill's (its first row); HItemID stays the bill's ID.
            BillOld = BillNew.DetailColl[0];
            this.txtHMaker.Text = BillOld.HMaker;
            this.txtHMakeDate.Text = BillOld.HMakeDate.ToShortDateString();
            // The checker text loaded here is what Sub_OperStatus later uses to enable or disable
            // edit and delete.
            this.txtHChecker.Text = BillOld.HChecker;

            this.initGrid();

            // The code below reads DetailColl[0] as the header, so it assumes ShowBill returned at
            // least one row.
            int i = 0;
            //显示表体
            foreach (ClsGy_MatePriceCus_Model omodel in BillNew.DetailColl)
            {
                // A row is added only when the loop reaches the last existing row, so one spare
                // row is always left after the filled ones. Example: starting from 1 row, i=0
                // gives 0 >= 0, a row is added, row 0 is filled, and row 1 stays empty.
                if (i >= grdMain.RowCount - 1)
                    grdMain.Rows.Add();
                // "*" in the hidden tag column marks a row as filled from storage.
                grdMain.Rows[i].Cells[HTagCol].Value = "*";
                grdMain.Rows[i].Cells[HMaterIDCol].Value = omodel.HMaterID.ToString(); //物料ID
                // When a lookup fails, the ID cell keeps its value and the code and name cells are
                // blanked, so the row still saves with its ID.
                if (oMater.GetInfoByID(omodel.HMaterID))
                {
                    grdMain.Rows[i].Cells[HMaterNumberCol].Value = oMater.omodel.HNumber;
                    grdMain.Rows[i].Cells[HMaterNameCol].Value = oMater.omodel.HName;
                    grdMain.Rows[i].Cells[HMaterModelCol].Value = oMater.omodel.HModel;
                }
                else
                {
                    grdMain.Rows[i].Cells[HMaterNumberCol].Value = "";
                    grdMain.Rows[i].Cells[HMaterNameCol].Value = "";
                    grdMain.Rows[i].Cells[HMaterModelCol].Value = "";
                }

                grdMain.Rows[i].Cells[HUnitIDCol].Value = omodel.HUnitID.ToString(); //单位ID
                if (oUnit.GetInfoByID(omodel.HUnitID))
                {
                    grdMain.Rows[i].Cells[HUnitNumberCol].Value = oUnit.omodel.HNumber;
                    grdMain.Rows[i].Cells[HUnitNameCol].Value = oUnit.omodel.HName;
                }
                else
                {
                    grdMain.Rows[i].Cells[HUnitNumberCol].Value = "";
                    grdMain.Rows[i].Cells[HUnitNameCol].Value = "";
                }

                grdMain.Rows[i].Cells[HRelationIDCol].Value = omodel.HRelationID.ToString(); //客户ID
                if (oCustomer.GetInfoByID(omodel.HRelationID))
                {
                    grdMain.Rows[i].Cells[HRelationNumberCol].Value = oCustomer.omodel.HNumber;
                    grdMain.Rows[i].Cells[HRelationNameCol].Value = oCustomer.omodel.HName;
                }
                else
                {
                    grdMain.Rows[i].Cells[HRelationNumberCol].Value = "";
                    grdMain.Rows[i].Cells[HRelationNameCol].Value = "";
                }

                grdMain.Rows[i].Cells[HCurIDCol].Value = omodel.HCurID.ToString(); //货币ID
                if (oCur.GetInfoByID(omodel.HCurID))
                {
                    grdMain.Rows[i].Cells[HCurNumberCol].Value = oCur.omodel.HNumber;
                    grdMain.Rows[i].Cells[HCurNameCol].Value = oCur.omodel.HName;
                }
                else
                {
                    grdMain.Rows[i].Cells[HCurNumberCol].Value = "";
                    grdMain.Rows[i].Cells[HCurNameCol].Value = "";
                }

                // Dates are written with the full DateTime.ToString, while F7 in Sub_GridKey
                // writes short dates; both are read back through ClsPub.isDate on save.
                grdMain.Rows[i].Cells[HBeginDateCol].Value = omodel.HBeginDate.ToString();
                grdMain.Rows[i].Cells[HEndDateCol].Value = omodel.HEndDate.ToString();

                grdMain.Rows[i].Cells[HPriceCol].Value = omodel.HPrice.ToString();
                grdMain.Rows[i].Cells[HBeginQtyCol].Value = omodel.HBeginQty.ToString();
                grdMain.Rows[i].Cells[HEndQtyCol].Value = omodel.HEndQty.ToString();


                grdMain.Rows[i].Cells[HRemarkCol].Value = omodel.HRemark;
                i++;
            }//表体循环

            // Sub_OperStatus runs with whatever BillStatus the caller set; this method does not
            // set the status itself.
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            this.Total();
            this.Sub_OperStatus();

        }
        //判断允许增加否
        private Boolean Sub_AllowSave()
        {
            // Passes as soon as any row has a non-zero material ID. A row that has a material but
            // no customer passes here, yet Sub_SaveBill skips it later.
            Boolean blRow = false;
            for (int i = 0; i < grdMain.RowCount; i++)
            {
                if (!IsNullRow(i))
                {
                    blRow = true;
                    break;
                }
            }
            if (!blRow)
            {
                MessageBox.Show("表体明细行不存在！请录入！", "提示");
                return false;
            }

            return true;
        }

        //保存单据
        private Boolean Sub_SaveBill()
        {
            ClsGy_MatePriceCus_Model omodel = new ClsGy_MatePriceCus_Model();
            BillNew = new ClsGy_MatePriceCus_Ctl();
            lblCaption.Focus();//焦点离开
            if (!Sub_AllowSave()) return false;

            //表体行
            BillNew.DetailColl = new List<ClsGy_MatePriceCus_Model>(); int i = 0; Boolean Fok;
            // Goes through every row, including the spare last one. A row is kept only when both
            // its material ID and its customer ID read as non-zero.
            for (i = 0; i <= grdMain.RowCount - 1; i++)
            {
                if (ClsPub.isLong(grdMain.Rows[i].Cells[Gy_MatePriceCus.HMaterIDCol].Value) != 0 &&
                        ClsPub.isLong(grdMain.Rows[i].Cells[Gy_MatePriceCus.HRelationIDCol].Value) != 0)
                {
                    ClsGy_MatePriceCus_Model oDetailModel = new ClsGy_MatePriceCus_Model();//第2步，为分录增加一行集合中的一元素

                    // The entry number is the grid row index plus one, so skipped rows leave gaps.
                    // Example: if rows 0 and 2 are kept, their entries are 1 and 3.
                    oDetailModel.HEntryID = i + 1;
                    oDetailModel.HInterID = 2;
                    oDetailModel.HMaterID = ClsPub.isLong(grdMain.Rows[i].Cells[Gy_MatePriceCus.HMaterIDCol].Value);
                    oDetailModel.HRelationID = ClsPub.isLong(grdMain.Rows[i].Cells[Gy_MatePriceCus.HRelationIDCol].Value);
                    oDetailModel.HUnitID = ClsPub.isLong(grdMain.Rows[i].Cells[Gy_MatePriceCus.HUnitIDCol].Value);
                    oDetailModel.HCurID = ClsPub.isLong(grdMain.Rows[i].Cells[Gy_MatePriceCus.HCurIDCol].Value);
                    oDetailModel.HBeginQty = ClsPub.isDoule(grdMain.Rows[i].Cells[Gy_MatePriceCus.HBeginQtyCol].Value);
                    oDetailModel.HEndQty = ClsPub.isDoule(grdMain.Rows[i].Cells[Gy_MatePriceCus.HEndQtyCol].Value);
                    oDetailModel.HPrice = ClsPub.isDoule(grdMain.Rows[i].Cells[Gy_MatePriceCus.HPriceCol].Value);
                    oDetailModel.HBeginDate = ClsPub.isDate(grdMain.Rows[i].Cells[Gy_MatePriceCus.HBeginDateCol].Value);
                    oDetailModel.HEndDate = ClsPub.isDate(grdMain.Rows[i].Cells[Gy_MatePriceCus.HEndDateCol].Value);

                    // Every saved row is marked as used and stamped with the current user and the
                    // server date, whatever values it had when it was loaded.
                    oDetailModel.HUsed = true;
                    oDetailModel.HMaker = ClsPub.CurUserName;
                    oDetailModel.HMakeDate = ClsPub.isDate(ClsPub.GetServerDate(-1));

                    oDetailModel.HRemark = ClsPub.isStrNull(grdMain.Rows[i].Cells[Gy_MatePriceCus.HRemarkCol].Value);
                    BillNew.DetailColl.Add(oDetailModel); //将分录的一行增加到分录中
                }
            }//表体循环

            // Add status inserts new rows; any other status rewrites the rows stored under
            // BillOld.HItemID.
            if (BillStatus == ClsPub.Enum_BillStatus.Bill_Add)
            {
                Fok = BillNew.AddNew();
            }
            else
            {
                Fok = BillNew.ModifyByID(BillOld.HItemID);
            }
            if (Fok)
            {
                BillChange = true;
                MessageBox.Show("单据存盘完毕!", "提示");
                // After an add, Sub_AddBill clears the screen for the next new bill and stays in
                // add status. After an edit, the status becomes show and the saved rows stay on
                // screen.
                if (BillStatus == ClsPub.Enum_BillStatus.Bill_Add)
                {
                    Sub_AddBill();
                }
                else if (BillStatus == ClsPub.Enum_BillStatus.Bill_Edit)
                {
                    BillStatus = ClsPub.Enum_BillStatus.Bill_Show;
                }
                Sub_OperStatus();
                return true;
            }
            else
            {
                // On failure the status and the grid are left unchanged, so the user can correct
                // the rows and save again.
                MessageBox.Show("保存失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                return false;
            }
        }


        private void txtHCusID_TextChanged(object sender, EventArgs e)
        {
            // The Tag holds the customer ID. Typing a code does not set it; only the picker does.
            // Clearing the text is the only thing here that resets it, to "0".
            if (txtHCusID.Text.Trim() == "") txtHCusID.Tag = "0";
        }

        private void txtHMaterID_TextChanged(object sender, EventArgs e)
        {
            // Same rule as for the customer box: the material ID in Tag is set only by
            // cmdHMaterID_Click and is reset to "0" when the text is emptied.
            if (txtHMaterID.Text.Trim() == "") txtHMaterID.Tag = "0";
        }

        private void initGrid()
        {
            // 21 columns cover indexes 0 to 20, one for each column constant above. Changing a
            // constant or adding a column means changing this count too.
            grdMain.ColumnCount = 21;
            //网格固态部分
            Xt_BaseBillFun.initGridFst(grdMain, this.Name);
            grdMain.Columns[HMaterIDCol].HeaderText = "物料ID";
            grdMain.Columns[HMaterNumberCol].HeaderText = "物料代码";
            grdMain.Columns[HMaterNameCol].HeaderText = "物料名称";
            grdMain.Columns[HMaterModelCol].HeaderText = "规格型号";
            grdMain.Columns[HUnitIDCol].HeaderText = "计量单位ID";
            grdMain.Columns[HUnitNumberCol].HeaderText = "计量单位代码";
            grdMain.Columns[HUnitNameCol].HeaderText = "计量单位名称";
            grdMain.Columns[HRelationIDCol].HeaderText = "客户ID";
            grdMain.Columns[HRelationNumberCol].HeaderText = "客户代码";
            grdMain.Columns[HRelationNameCol].HeaderText = "客户名称";
            grdMain.Columns[HPriceCol].HeaderText = "单价"; 
            grdMain.Columns[HRemarkCol].HeaderText = "备注";
            grdMain.Columns[HEndDateCol].HeaderText = "结束日期";
            grdMain.Columns[HEndQtyCol].HeaderText = "结束数量";
            grdMain.Columns[HBeginDateCol].HeaderText = "开始日期";
            grdMain.Columns[HBeginQtyCol].HeaderText = "开始数量";  
            grdMain.Columns[HCurIDCol].HeaderText = "货币ID";
            grdMain.Columns[HCurNumberCol].HeaderText = "货币代码";
            grdMain.Columns[HCurNameCol].HeaderText = "货币名称";
            grdMain.Columns[HRemarkCol].HeaderText = "备注";
            // The tag column and the four ID columns are hidden but still carry the values that
            // Sub_SaveBill reads.
            grdMain.Columns[HTagCol].Visible = false;
            grdMain.Columns[HRelationIDCol].Visible = false;
            grdMain.Columns[HUnitIDCol].Visible = false;
            grdMain.Columns[HMaterIDCol].Visible = false;
            grdMain.Columns[HCurIDCol].Visible = false;
            string sW = "";
            // Builds a comma-separated list of column indexes: "3,10,7,15,17,12,18,19,20,13".
            sW = Convert.ToString(Gy_MatePriceCus.HMaterNumberCol) + "," + Convert.ToString(Gy_MatePriceCus.HRelationNumberCol) + "," +
                Convert.ToString(Gy_MatePriceCus.HUnitNumberCol) + "," + Convert.ToString(Gy_MatePriceCus.HCurNumberCol) + "," +
                Convert.ToString(Gy_MatePriceCus.HPriceCol) + "," + Convert.ToString(Gy_MatePriceCus.HBeginQtyCol) + "," +
                Convert.ToString(Gy_MatePriceCus.HBeginDateCol) + "," + Convert.ToString(Gy_MatePriceCus.HEndDateCol) + "," +
                Convert.ToString(Gy_MatePriceCus.HRemarkCol) + "," + Convert.ToString(Gy_MatePriceCus.HEndQtyCol) ;
            // sS holds only the begin and end quantity columns, "12,13"; both strings are passed
            // to Xt_BaseBillFun.initGridLast with oSumGrid.
            string sS = Convert.ToString(Gy_MatePriceCus.HBeginQtyCol) + "," + Convert.ToString(Gy_MatePriceCus.HEndQtyCol);
            Xt_BaseBillFun.initGridLast(sW, sS, oSumGrid);
        }

        //判断是否增加或者减少一行
        private void RowCount(int sRow, int sTag)
        {
            if (sTag == 0)
            {
            }
            else
            {
            }
        }
        //增加行
        private void AddRow_Click(object sender, EventArgs e)
        {
            // Adding and deleting rows is left to oSumGrid; these buttons are enabled only in add
            // and edit status.
            this.oSumGrid.Sub_AddRow();
        }

        //删除行
        private void DelRow_Click(object sender, EventArgs e)
        {
            this.oSumGrid.Sub_DelRow();
        }

        //客户
        private void cmdHCusID_Click(object sender, EventArgs e)
        {

            // Bound to the cmdHProcID button next to the customer code box. RefreshView("") opens
            // the customer picker.
            ClsGy_Customer_View oView = new ClsGy_Customer_View();
            if (oView.RefreshView(""))
            {
                // Tag is set before Text. Because the new text is not empty, TextChanged leaves
                // the ID in place; if the chosen number trims to "", the handler resets the Tag to
                // "0".
                txtHCusID.Tag = ((ClsGy_Base_Model)oView.oModel).HItemID.ToString();
                txtHCusID.Text = ((ClsGy_Base_Model)oView.oModel).HNumber.Trim();
                txtHCusName.Text = ((ClsGy_Base_Model)oView.oModel).HName.Trim();  
            }
            else
            {
                // On cancel, clearing the text also resets txtHCusID.Tag to "0" through its
                // TextChanged handler.
                txtHCusID.Text = "";
                txtHCusName.Text = "";
            }
        }


        private void cmdHMaterID_Click(object sender, EventArgs e)
        {

            ClsGy_Material_View oView = new ClsGy_Material_View();
            if (oView.RefreshView())
            {
                // The material ID is stored in Tag as returned by the picker; Sub_GridKey later
                // reads it with ToString.
                txtHMaterID.Tag = (oView.oModel).HItemID;
                txtHMaterID.Text = (oView.oModel).HNumber;
                txtHMaterName.Text = (oView.oModel).HName;
                txtHMaterModel.Text = (oView.oModel).HModel;
            }
            else
            {
                // Emptying txtHMaterID also resets its Tag to "0", so a cancelled pick leaves no
                // material ID behind.
                txtHMaterID.Text = "";
                txtHMaterName.Text = "";
                txtHMaterModel.Text = "";

            }
        }


        //确定当前单元格是否允许进入编辑状态
        public Boolean CheckGridCell(Cell oCell)
        {
            int r = oCell.Row; int c = oCell.Col;
            // Only the material code column is refused; every other column is allowed after
            // oSumGrid.EditStatus is set to false.
            if (c == HMaterNumberCol) {
                return false;
            }
            oSumGrid.EditStatus = false;  //网格的可编辑状态
            return true;
        }

        //表体数据有效性检查
        private Boolean IsNullRow(int Row)
        {
            // Only the material ID decides whether a row is empty; price, customer and dates are
            // not checked.
            if (ClsPub.isLong(grdMain.Rows[Row].Cells[Gy_MatePriceCus.HMaterIDCol].Value) == 0) return true;

            return false;
        }


        //行变动检查
        private Boolean CheckGridRow(int Row)
        {
            // Always returns true, so the checks in grdMain_CellLeave and grdMain_RowColChange
            // never stop anything.
            return true;
        }

        //保存网格的按键事件 
        #region Sub_GridKey - 保存网格的按键事件
        //保存网格的按键事件	
        private void Sub_GridKey(int sKeyCode, int sRow, int sCol,
            System.Windows.Forms.DataGridViewTextBoxEditingControl oEdit)
        {

            // Handles keys pressed in a grid editing box while the grid is editable: F7 opens a
            // picker for the code column, and F6 only shows a message.
            ClsGy_Currency_View oFromCur = new ClsGy_Currency_View(); //对方货币
            if (!grdStatus) { return; }
            // Marks the grid as being edited before any picker changes cells.
            oSumGrid.EditStatus = true; //网格的可编辑状态
            switch (sKeyCode)
            {
                case (short)Keys.F7:

                    switch (sCol)
                    {
                        case Gy_MatePriceCus.HMaterNumberCol: //物料代码
                            // Fills the material and unit cells of the row from the material
                            // picker.
                            ClsBaseSelect.SetGridByMater(grdMain, sRow, Gy_MatePriceCus.HMaterIDCol,
                                Gy_MatePriceCus.HMaterNumberCol, Gy_MatePriceCus.HMaterNameCol,
                                Gy_MatePriceCus.HMaterModelCol, Gy_MatePriceCus.HUnitIDCol,
                                Gy_MatePriceCus.HUnitNumberCol, Gy_MatePriceCus.HUnitNameCol);
                            // When the customer is the fixed item, the header customer is copied
                            // in. If no customer was picked, its Tag is "0", the row gets customer
                            // ID "0", and Sub_SaveBill later skips it.
                            if (this.rbHSelectCus.Checked)
                            {
                                grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HRelationIDCol].Value = this.txtHCusID.Tag.ToString();
                                grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HRelationNameCol].Value = this.txtHCusName.Text.Trim();
                                grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HRelationNumberCol].Value = this.txtHCusID.Text.Trim();
                            }
                            // The header currency is copied only when txtHCurID.Tag holds a
                            // non-zero ID that the currency view can find; otherwise the currency
                            // cells are left as they were.
                            if (ClsPub.isLong(this.txtHCurID.Tag) != 0)
                            {
                                if (oFromCur.GetInfoByID(ClsPub.isLong(this.txtHCurID.Tag)))
                                {
                                    grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HCurIDCol].Value = (oFromCur.omodel).HItemID.ToString();
                                    grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HCurNumberCol].Value = (oFromCur.omodel).HNumber;
                                    grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HCurNameCol].Value = (oFromCur.omodel).HName;
                                }
                            }
                            // Picking a material resets the price to 1, both quantities to 1 and
                            // both dates to today, replacing any values already in the row.
                            grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HPriceCol].Value = 1;
                            grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HBeginQtyCol].Value = 1;
                            grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HEndQtyCol].Value = 1;
                            grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HBeginDateCol].Value = System.DateTime.Today.ToShortDateString();
                            grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HEndDateCol].Value = System.DateTime.Today.ToShortDateString();
                            // The editing box text is set to the new code, because when editing
                            // ends the grid writes the box text back into the cell and would
                            // otherwise restore what was typed.
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HMaterNumberCol].Value);
                            break;
                        case Gy_MatePriceCus.HUnitNumberCol: //计量单位代码
                            ClsBaseSelect.SetGridByUnit(grdMain, sRow, Gy_MatePriceCus.HUnitIDCol,
                                Gy_MatePriceCus.HUnitNumberCol, Gy_MatePriceCus.HUnitNameCol);
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HUnitNumberCol].Value);
                            break;
                        case Gy_MatePriceCus.HRelationNumberCol: //客户代码
                            ClsBaseSelect.SetGridByCustomer(grdMain, sRow, Gy_MatePriceCus.HRelationIDCol,
                                Gy_MatePriceCus.HRelationNumberCol, Gy_MatePriceCus.HRelationNameCol);
                            // The mirror of the material case: with material as the fixed item,
                            // the header material is copied in, but the unit cells are not filled
                            // in this branch.
                            if (this.rbHSelectMater.Checked)
                            {
                                grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HMaterIDCol].Value = this.txtHMaterID.Tag.ToString();
                                grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HMaterNumberCol].Value = this.txtHMaterID.Text.Trim();
                                grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HMaterNameCol].Value = this.txtHMaterName.Text.Trim();
                                grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HMaterModelCol].Value = this.txtHMaterModel.Text.Trim();

                            }
                            if (ClsPub.isLong(this.txtHCurID.Tag) != 0)
                            {
                                if (oFromCur.GetInfoByID(ClsPub.isLong(this.txtHCurID.Tag)))
                                {
                                    grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HCurIDCol].Value = (oFromCur.omodel).HItemID.ToString();
                                    grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HCurNumberCol].Value = (oFromCur.omodel).HNumber;
                                    grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HCurNameCol].Value = (oFromCur.omodel).HName;
                                }
                            }
                            grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HPriceCol].Value = 1;
                            grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HBeginQtyCol].Value = 1;
                            grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HEndQtyCol].Value = 1;
                            grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HBeginDateCol].Value = System.DateTime.Today.ToShortDateString();
                            grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HEndDateCol].Value = System.DateTime.Today.ToShortDateString();
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HRelationNumberCol].Value);
                            break;
                        case Gy_MatePriceCus.HCurNumberCol: //货币代码
                            // Currency and unit picks change only their own ID, code and name
                            // cells, with no default values.
                            ClsBaseSelect.SetGridByCurrency(grdMain, sRow, Gy_MatePriceCus.HCurIDCol,
                                Gy_MatePriceCus.HCurNumberCol, Gy_MatePriceCus.HCurNameCol);
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[Gy_MatePriceCus.HCurNumberCol].Value);
                            break;
                    }
                    break;
                case (short)Keys.F6:
                    MessageBox.Show("此功能尚未开放！", "提示");
                    break;
            }
        }
        #endregion

        //网格的编辑功能 
        #region "网格的编辑功能 "
        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            //进入编辑状态
            int sCol = 0;
            // The column comes from CurrentCell rather than from the event arguments. The edit is
            // cancelled when Xt_BaseBillFun.AllowEdit returns true.
            sCol = grdMain.CurrentCell.ColumnIndex;
           

            if (Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid, sCol))
            {
                e.Cancel = true;
            }
        }

        private void grdMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Xt_BaseBillFun.SetSumGrid is run again on each layout change of grdMain: end of
            // edit, cell leave, column width, row header width and scroll.
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            RowCount(e.RowIndex, 0);
            if (EditingControl != null)
            {
                // The grid reuses one editing control for many cells and EditingControlShowing
                // subscribes each time. Unsubscribing here keeps Sub_GridKey from running more
                // than once per key press.
                EditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
                EditingControl = null;
            }
            return;
        }

        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!grdStatus) { return; }
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            if (!CheckGridRow(oSumGrid.OldCell.Row)) { return; }
        }

        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        private void grdMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text editing controls get the key hook, so F7 and F6 work only in text cells.
            if (grdMain.CurrentCell != null)
            {
                if (e.Control is System.Windows.Forms.DataGridViewTextBoxEditingControl)
                {
                    EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                    EditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
                }
            }
        }

        //grdMain 网格按键
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes the current row and column, so the picker fills the row being edited.
            Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, grdMain.CurrentCell.ColumnIndex, EditingControl);
        }

        private void grdMain_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            // After a scroll, oSumGrid also redisplays the current row.
            oSumGrid.DisplayCurRow();
        }
        #endregion
        //选择货币 
        private void cmdHCurID_Click(object sender, EventArgs e)
        {
            // Sub_GridKey later reads txtHCurID.Tag as the currency ID it copies into rows.
            ClsBaseSelect.SetTextByCur(this.txtHCurID, this.textBox1);
        }

        private void txtHCurID_TextChanged(object sender, EventArgs e)
        {
            // As with the other header boxes, emptying the currency text resets its ID Tag to "0",
            // which stops Sub_GridKey from copying a currency.
            if (txtHCurID.Text.Trim() == "")
            {
                txtHCurID.Tag = "0";
            }
        }
    }
}
