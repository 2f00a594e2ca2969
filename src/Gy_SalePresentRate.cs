/*
 * Maintains a list of sales present-rate rows, each tying a material and a customer to a quantity
 * range, a present quantity and rate, and a date range. After the form is shown, the first timer
 * tick either loads an existing bill or starts a new one, based on BillStatus. The toolbar moves
 * the form between browse, new and edit states. Sub_OperStatus turns those states into button
 * states and the grdStatus flag that gates all grid editing. In the grid, F7 opens pickers that
 * fill a row, taking defaults from the header fields. Saving gathers every row that has both a
 * material and a customer into BillNew.DetailColl and calls AddNew or ModifyByID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DAL;
using BLL;
using Model;
using Pub_Class;
using DBUtility;
namespace BaseSet
{
    public partial class Gy_SalePresentRate : Form
    {

        /// <summary>
        /// Column indexes of grdMain, shared by initGrid, Sub_ShowBill, Sub_SaveBill, IsNullRow and
        /// Sub_GridKey. Changing one index moves that column for all of these methods at once.
        /// </summary>
        public const short HTagCol = 0;  //行指针
        public const short HSnoCol = 1;  //行号
        public const short HMaterIDCol = 2;  //物料ID
        public const short HMaterNumberCol = 3;  //物料代码
        public const short HMaterNameCol = 4;  //物料名称
        public const short HMaterModelCol = 5;  //规格型号
        public const short HUnitIDCol = 6;  //计量单位ID
        public const short HUnitNumberCol = 7;  //计量单位代码
        public const short HUnitNameCol = 8;  //计量单位名称
        public const short HRelationIDCol = 9;  //客户ID
        public const short HRelationNumberCol = 10;  //客户代码
        public const short HRelationNameCol = 11;  //客户名称
        public const short HBeginQtyCol = 12;  //开始数量
        public const short HEndQtyCol = 13;  //结束数量
        public const short HPresentQtyCol = 14;  //赠送数量
        public const short HPresentRateCol = 15;  //赠送比率
        public const short HBeginDateCol = 16;  //开始日期
        public const short HEndDateCol = 17;  //结束日期
        public const short HRemarkCol = 18;  //备注
        #region  变量定义

        //载入参数变量定义
        public bool BillChange;
        /// <summary>
        /// Not read anywhere in this form.
        /// </summary>
        public ClsPub.Enum_OKTag OkTag;
        /// <summary>
        /// Drives Sub_OperStatus and chooses the save path. It must be set before the first timer
        /// tick: 浏览 loads the bill whose ID is BillOld.HItemID, and any other value starts a new
        /// bill.
        /// </summary>
        public ClsPub.Enum_BillStatus BillStatus;
        public Int64 KeyID;
        
        //模块参数变量定义
        public const string ModName = "销售赠送比率设置";
        /// <summary>
        /// All three rights names hold the same string. Only ModRightNameCheck is passed to
        /// ClsPub.Security_Log, by the check and uncheck routines.
        /// </summary>
        public const string ModRightName = "Gy_SalePresentRate";
        public const string ModRightNameEdit = "Gy_SalePresentRate";
        public const string ModRightNameCheck = "Gy_SalePresentRate";

        //单据对象变量定义

        public ClsGy_SalePresentRate_Ctl BillNew = new ClsGy_SalePresentRate_Ctl();
        /// <summary>
        /// Holds the header of the current bill. Its HItemID is the key for show, modify, delete,
        /// check and uncheck, and its HChecker blocks editing and deleting once set.
        /// </summary>
        public ClsGy_SalePresentRate_Model BillOld = new ClsGy_SalePresentRate_Model();
        //表格对象定义
        public bool grdStatus;
        /// <summary>
        /// The grid's text editing control that currently carries the KeyDown hook. It is set in
        /// grdMain_EditingControlShowing and released in grdMain_CellEndEdit.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl;
        #endregion
        /// <summary>
        /// Helper for the total row and for row add and delete. Its grids are attached in
        /// Gy_SalePresentRate_Load, so it must not be used before Load has run.
        /// </summary>
        private ClsGridViewSum oSumGrid = new ClsGridViewSum();

        
        /// <summary>
        /// Only builds the controls. Loading or clearing the bill waits for the first timer1 tick,
        /// so callers can still set BillStatus and BillOld after construction.
        /// </summary>
        public Gy_SalePresentRate()
        {
            InitializeComponent();
        }
        private void Total()
        {
            oSumGrid.Total();
        }

       
        private void bclk_Click(object sender, EventArgs e)
        {
            // Column widths are saved under the form's Name, so every instance of this form shares
            // the same layout.
            Xt_BaseBillFun.SaveGrid(grdMain, Name);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            // Restores the default column layout stored under the form's Name.
            Xt_BaseBillFun.DefaultGridView(grdMain, Name);
        }
        #region  表头


        /// <summary>
        /// Resets the header group box and rebuilds the grid. Controls are matched by their exact
        /// runtime type name, so a subclass of TextBox would not be cleared.
        /// </summary>
        public void Sub_ClearBill()
        {
            foreach (Control oControl in gbUp.Controls)
            {
                switch (oControl.GetType().Name)
                {
                    case "ListBox":
                        ((ListBox)oControl).Items.Clear();
                      
                        break;
                    case "CheckBox":
                     ((CheckBox)oControl).Checked = false;
                       
                        break;
                    // Radio buttons are left as they are, so the chosen fixed item (customer,
                    // material or none) carries over to the next bill.
                    case "RadioButton":
                       
                        break;
                    case "ComboBox":
                        ((ComboBox)oControl).SelectedIndex = 0;
                       
                        break;
                    // Clearing txtHCusID and txtHMaterID fires their TextChanged handlers, which
                    // reset the Tags holding the picked IDs to "0".
                    case "TextBox":
                        ((TextBox)oControl).Text = "";
                       
                        break;
                    case "DateTimePicker":
                        ((DateTimePicker)oControl).Value = DateTime.Today;
                        break;
                }
            }
            // Clearing the grid comes after the header so the bill is reset as a whole.
            initGrid();
        }
        /// <summary>
        /// Switches to edit mode only while the bill has no checker. An empty or null HChecker both
        /// count as unchecked.
        /// </summary>
        private void Sub_EditBill()
        {
            if ((BillOld.HChecker != "" && BillOld.HChecker != null))
            {
                MessageBox.Show("此单据已经被审核，不允许修改", "提示");
                return;
            }
            BillStatus = ClsPub.Enum_BillStatus.修改;
            Sub_OperStatus();


        }

        /// <summary>
        /// Blocks the delete when the bill is checked, then asks for confirmation, then deletes by
        /// BillOld.HItemID.
        /// </summary>
        private void Sub_DeleteBill()
        {
            
            if (BillOld.HChecker != "" && BillOld.HChecker!=null)
            {
                MessageBox.Show("此单据已经被审核，不允许删除", "提示");
                return;
            }

            if (MessageBox.Show("确定要删除当前单据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            if (!BillNew.DeleteByID(BillOld.HItemID))
            {
                // BillChange is set even when the delete fails.
                BillChange = true;
                MessageBox.Show("删除失败,原因:" + ClsPub.sExeReturnInfo, "提示");
            }
            else
            {
                BillChange = true;
                MessageBox.Show("删除成功", "提示");
                // A fresh, empty model replaces the deleted header, so later actions no longer
                // point at the removed ID.
                BillOld = new ClsGy_SalePresentRate_Model();
                BillStatus = ClsPub.Enum_BillStatus.浏览;
                Sub_OperStatus();
                Sub_ClearBill();
                // These must come after Sub_OperStatus. In 浏览 it re-enables edit and delete
                // whenever txtHChecker is blank, which it is after clearing, and there is now no
                // bill to act on.
                xg.Enabled = false;
                sc.Enabled = false;
            }
        }

        #endregion
        #region  表体
     
        private void grdMain_LeaveCell(object sender, EventArgs e)
        {
            oSumGrid.LeaveCell();
        }

        private void grdMain_RowColChange(object sender, EventArgs e)
        {
            // Grid bookkeeping only runs while the grid is editable, as in new or edit mode.
            if (!grdStatus) return;
            oSumGrid.SetGridsum();
            oSumGrid.Total();
            // CheckGridRow always returns true here, so this call has no effect on the flow.
            if (!CheckGridRow(oSumGrid.OldCell.Row)) { };
        }
        #endregion

        #region  公共部分


        private void Gy_SalePresentRate_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Fits gbUp inside P1 with a 10-pixel side margin and a 30-pixel top band for the caption.
        /// For example, P1 at 912x172 gives gbUp a width of 892 and a height of 137, placed at (10,
        /// 30).
        /// </summary>
        private void Sub_ControlLocation()
        {
            
            gbUp.Width = P1.Width - 20;
            gbUp.Left = 10;
            gbUp.Height = P1.Height - 35;
            gbUp.Top = 30;

        }



        private void Gy_SalePresentRate_Load(object sender, EventArgs e)
        {
            // Column 1 is HSnoCol, the row-number column.
            oSumGrid.NoCol = 1;
            oSumGrid.ogrdMain = grdMain;
            oSumGrid.oGridsum = grdSum;
            // The caption label and the window title both show the module name.
            lblCaption.Text = ModName;
            Text = ModName;

        }

        /// <summary>
        /// First checks the user's right through Security_Log, then checks the bill on the server.
        /// On success it sets the checker label to the current user, and Sub_OperStatus then
        /// disables edit and delete because that label is no longer blank.
        /// </summary>
        private void Sub_CheckBill()
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            if (BillNew.CheckBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                txtHChecker.Text = ClsPub.CurUserName;
                txtHCheckDate.Text = BillOld.HCheckDate.ToShortDateString();
                Sub_OperStatus();

            }
            else
            {
                MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }

        /// <summary>
        /// Reverses Sub_CheckBill. Blanking BillOld.HChecker lets Sub_EditBill and Sub_DeleteBill
        /// proceed again, and blanking the label lets Sub_OperStatus re-enable their buttons in
        /// browse mode.
        /// </summary>
        private void Sub_AbandonCheck()
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            if (BillNew.AbandonCheck(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                BillChange = true;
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



        private void Gy_SalePresentRate_Resize(object sender, EventArgs e)
        {
            Sub_ControlLocation();
        }

        /// <summary>
        /// Disabling gbUp also disables every header control inside it, so in browse mode the
        /// header fields and pickers are locked together.
        /// </summary>
        private void Sub_LrtextStatus(bool TextEnabled)
        {
            //按界面录入状况设置相关资料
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
        /// Runs the first-time setup only once: the timer turns itself off before doing anything.
        /// This happens after Load, so oSumGrid is already attached when initGrid hands it to
        /// initGridLast.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Sub_ControlLocation();
            if (BillStatus == ClsPub.Enum_BillStatus.浏览)
            {
                Sub_ShowBill();
            }
            else
            {
                Sub_AddBill();

            }
            // Rebuilds the sum grid after the main grid has been built or loaded.
            oSumGrid.SetGridsum();



        }

        private void Gy_SalePresentRate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Leaves BillStatus at 新增 once the form is closing.
            BillStatus = ClsPub.Enum_BillStatus.新增;
        }
        #endregion

        /// <summary>
        /// 新增单据
        /// </summary>
        private void Sub_AddBill()
        {
            // New controller and model objects drop any reference to a previously shown or saved
            // bill. BillOld.HItemID therefore no longer refers to an existing record.
            BillNew = new ClsGy_SalePresentRate_Ctl();
            BillOld = new ClsGy_SalePresentRate_Model();
            BillStatus = ClsPub.Enum_BillStatus.新增;
            Sub_OperStatus();
            Sub_ClearBill();
        }

        /// <summary>
        /// 控制窗体状态
        /// </summary>
        public  void Sub_OperStatus()
        {
            // 浏览 locks the header and the grid and allows preview, new, edit and delete. 新增 and 修改
            // unlock both and allow row add, row delete and save. grdStatus mirrors this for the
            // grid handlers.
            switch (BillStatus)
            {
                case ClsPub.Enum_BillStatus.浏览:
                    #region  浏览
                    yl.Enabled = true;
                    xz.Enabled = true;
                    xg.Enabled = true;
                    sc.Enabled = true;
                    AddRow.Enabled = false;
                    DelRow.Enabled = false;

                    bc.Enabled = false;


                    tc.Enabled = true;
                    // Edit and delete are set twice in browse mode; the checker label gives the
                    // final value, so a checked bill can be neither changed nor removed.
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
                #endregion
                case ClsPub.Enum_BillStatus.新增:
                    #region  新增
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
                #endregion
                case ClsPub.Enum_BillStatus.修改:
                    #region  修改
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
                #endregion
            }
        }
        /// <summary>
        /// Loads every row of the bill with ID BillOld.HItemID into BillNew.DetailColl. The header
        /// comes from the first element, so the load must return at least one row. Material, unit
        /// and customer names are then looked up again for each row.
        /// </summary>
        public void Sub_ShowBill()
        {

            ClsIF_Material_View oMaterial = new ClsIF_Material_View();
            ClsIF_Unit_View oUnit = new ClsIF_Unit_View();
            ClsIF_Customer_View oCustomer = new ClsIF_Customer_View();
            // On a failed load, the message is shown and the form is left untouched, without
            // clearing.
            if (!BillNew.ShowBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                MessageBox.Show(ClsPub.sExeReturnInfo, "提示");
                return;
            }
            // The grid is cleared and rebuilt before it is filled, so no rows from an earlier bill
            // remain.
            Sub_ClearBill();

            // The header is the loaded bill's (its first row); HItemID stays the bill's ID.
            BillOld = BillNew.DetailColl[0];
            txtHMaker.Text = BillOld.HMaker;
            txtHMakeDate.Text = BillOld.HMakeDate.ToShortDateString();
            txtHChecker.Text = BillOld.HChecker;
            initGrid();
            int i = 0;

            foreach (ClsGy_SalePresentRate_Model oDetail in BillNew.DetailColl)
            {
                // Keeps one spare row after the last filled one. Starting from 1 row: i=0 adds a
                // row (2 rows) and fills row 0; i=1 adds one more (3 rows) and fills row 1.
                if (i >= grdMain.RowCount - 1) grdMain.Rows.Add();
                grdMain.Rows[i].Cells[HTagCol].Value = "*";
                grdMain.Rows[i].Cells[HMaterIDCol].Value = oDetail.HMaterID.ToString();
                // If a material, unit or customer can no longer be found, its ID is still shown
                // but its number and name cells are blank.
                if (oMaterial.GetInfoByID(oDetail.HMaterID))
                {
                    grdMain.Rows[i].Cells[HMaterNumberCol].Value = oMaterial.omodel.HNumber;
                    grdMain.Rows[i].Cells[HMaterNameCol].Value = oMaterial.omodel.HName;
                    grdMain.Rows[i].Cells[HMaterModelCol].Value = oMaterial.omodel.HModel;
                }
                else
                {
                    grdMain.Rows[i].Cells[HMaterNumberCol].Value = "";
                    grdMain.Rows[i].Cells[HMaterNameCol].Value = "";
                    grdMain.Rows[i].Cells[HMaterModelCol].Value = "";
                }
                grdMain.Rows[i].Cells[HUnitIDCol].Value = oDetail.HUnitID.ToString();
                if (oUnit.GetInfoByID(oDetail.HUnitID))
                {
                    grdMain.Rows[i].Cells[HUnitNumberCol].Value = oUnit.omodel.HNumber;
                    grdMain.Rows[i].Cells[HUnitNameCol].Value = oUnit.omodel.HName;

                }
                else
                {
                    grdMain.Rows[i].Cells[HUnitNumberCol].Value = "";
                    grdMain.Rows[i].Cells[HUnitNameCol].Value = "";
                }

                grdMain.Rows[i].Cells[HRelationIDCol].Value = oDetail.HRelationID.ToString();
                if (oCustomer.GetInfoByID(oDetail.HRelationID))
                {
                    grdMain.Rows[i].Cells[HRelationNumberCol].Value = oCustomer.omodel.HNumber;
                    grdMain.Rows[i].Cells[HRelationNameCol].Value = oCustomer.omodel.HName;
                }
                else
                {
                    grdMain.Rows[i].Cells[HRelationNumberCol].Value = "";
                    grdMain.Rows[i].Cells[HRelationNameCol].Value = "";
                }
                grdMain.Rows[i].Cells[HBeginDateCol].Value = oDetail.HBeginDate.ToString();
                grdMain.Rows[i].Cells[HEndDateCol].Value = oDetail.HEndDate.ToString();
                grdMain.Rows[i].Cells[HBeginQtyCol].Value = oDetail.HBeginQty.ToString();
                grdMain.Rows[i].Cells[HEndQtyCol].Value = oDetail.HEndQty.ToString();
                grdMain.Rows[i].Cells[HPresentQtyCol].Value = oDetail.HPresentQty.ToString();
                grdMain.Rows[i].Cells[HPresentRateCol].Value = oDetail.HPresentRate.ToString();
                grdMain.Rows[i].Cells[HRemarkCol].Value = oDetail.HRemark;
                i++;
            }
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            Total();
            // Called with the BillStatus the caller set, normally 浏览, so the loaded bill appears
            // read-only.
            Sub_OperStatus();
        }



        /// <summary>
        /// 检查是否允许保存
        /// </summary>
        /// <returns></returns>
        private bool Sub_AllowSave()
        {
           
            // The bill may be saved once at least one row has a nonzero material ID. A row with a
            // material but no customer passes this test, but Sub_SaveBill later skips it.
            bool bHaveDetail = false;
            for (int i = 0; i < grdMain.RowCount; i++)
            {
                if (!IsNullRow(i))
                {
                    bHaveDetail = true;
                    break;
                }
            }
            if (!bHaveDetail)
            {
                MessageBox.Show("表体明细行不存在！请录入！", "提示");
                return false;
            }
       

            return true;
        }

        /// <summary>
        /// A new controller is created for every save attempt, so rows from an earlier save or load
        /// are never sent twice.
        /// </summary>
        private bool Sub_SaveBill()
        {
            
            ClsGy_SalePresentRate_Model oModel = new ClsGy_SalePresentRate_Model();
            BillNew = new ClsGy_SalePresentRate_Ctl();
            lblCaption.Focus();
            if (!this.Sub_AllowSave()) return false;
       
            BillNew.DetailColl = new List<ClsGy_SalePresentRate_Model>();
       
            for (int i = 0; i <= grdMain.RowCount - 1; i++)
            {
                //表体不能为空
                if (ClsPub.isLong(grdMain.Rows[i].Cells[HMaterIDCol].Value) != 0 && ClsPub.isLong(grdMain.Rows[i].Cells[HRelationIDCol].Value) != 0)
                {
                    ClsGy_SalePresentRate_Model oDetail = new ClsGy_SalePresentRate_Model();
                    // The entry number follows the grid position, not the count of kept rows. With
                    // rows 0 and 2 filled and row 1 empty, the entries are numbered 1 and 3.
                    oDetail.HEntryID = i + 1;
                    oDetail.HInterID = 2;
                    oDetail.HMaterID = ClsPub.isLong(grdMain.Rows[i].Cells[HMaterIDCol].Value);
                    oDetail.HRelationID = ClsPub.isLong(grdMain.Rows[i].Cells[HRelationIDCol].Value);
                    oDetail.HUnitID = ClsPub.isLong(grdMain.Rows[i].Cells[HUnitIDCol].Value);
                    oDetail.HBeginQty = ClsPub.isSingle(grdMain.Rows[i].Cells[HBeginQtyCol].Value);
                    oDetail.HEndQty = ClsPub.isSingle(grdMain.Rows[i].Cells[HEndQtyCol].Value);
                    oDetail.HPresentQty = ClsPub.isSingle(grdMain.Rows[i].Cells[HPresentQtyCol].Value);
                    oDetail.HPresentRate = ClsPub.isSingle(grdMain.Rows[i].Cells[HPresentRateCol].Value);
                    // Quantities are read with isSingle and dates with isDate, so the text typed
                    // or copied into these cells must convert through those helpers.
                    oDetail.HBeginDate = ClsPub.isDate(grdMain.Rows[i].Cells[HBeginDateCol].Value);
                    oDetail.HEndDate = ClsPub.isDate(grdMain.Rows[i].Cells[HEndDateCol].Value);
                    oDetail.HRemark = ClsPub.isStrNull(grdMain.Rows[i].Cells[HRemarkCol].Value);
                    oDetail.HUsed = true;
                    oDetail.HMaker = ClsPub.CurUserName;
                    // The maker date comes from the server date, not the local clock.
                    oDetail.HMakeDate = ClsPub.isDate(ClsPub.GetServerDate(-1));
                    BillNew.DetailColl.Add(oDetail);
                }
            }
 
            bool bok;
            // The save path follows BillStatus: 新增 inserts, and any other status overwrites the
            // bill with ID BillOld.HItemID.
            if (BillStatus == ClsPub.Enum_BillStatus.新增)
            {
                bok = BillNew.AddNew();
            }
            else
            {
                bok = BillNew.ModifyByID(BillOld.HItemID);
            }

            if (bok)
            {
                BillChange = true;
                MessageBox.Show("单据存盘完毕!", "提示");
                // After a new bill is saved, the form resets to a fresh empty bill for further
                // entry. After an edit, it returns to browse mode with the saved rows still shown.
                if (BillStatus == ClsPub.Enum_BillStatus.新增)
                {
                    Sub_AddBill();
                }
                else if (BillStatus == ClsPub.Enum_BillStatus.修改)
                {
                    BillStatus = ClsPub.Enum_BillStatus.浏览;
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
        #region  表体处理

        private void initGrid()
        {
            // The constants cover columns 0 to 18. Columns 19 and 20 get no header text or
            // visibility setting here.
            grdMain.ColumnCount = 21;
            Xt_BaseBillFun.initGridFst(grdMain, Name);
            grdMain.Columns[HSnoCol].HeaderText = "序号";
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
            grdMain.Columns[HPresentQtyCol].HeaderText = "赠送数量";
            grdMain.Columns[HPresentRateCol].HeaderText = "赠送比率";
            grdMain.Columns[HEndDateCol].HeaderText = "结束日期";
            grdMain.Columns[HEndQtyCol].HeaderText = "结束数量";
            grdMain.Columns[HBeginDateCol].HeaderText = "开始日期";
            grdMain.Columns[HBeginQtyCol].HeaderText = "开始数量";
            grdMain.Columns[HRemarkCol].HeaderText = "备注";
            // The tag and the three ID columns are hidden; the rows still carry the IDs that save
            // and IsNullRow read.
            grdMain.Columns[HTagCol].Visible = false;
            grdMain.Columns[HRelationIDCol].Visible = false;
            grdMain.Columns[HUnitIDCol].Visible = false;
            grdMain.Columns[HMaterIDCol].Visible = false;
            // Adding a short to a string gives its decimal text, so this builds
            // "3,10,7,14,15,12,16,17,18,13".
            string sLockCol = HMaterNumberCol + "," + HRelationNumberCol + "," + HUnitNumberCol + "," + HPresentQtyCol + "," +
               HPresentRateCol + "," + HBeginQtyCol + "," + HBeginDateCol + "," + HEndDateCol + "," + HRemarkCol + "," +
                HEndQtyCol;
            // Builds "12,14,13": begin quantity, present quantity and end quantity, passed to
            // initGridLast as the columns to total.
            string sNeedTotalCols = HBeginQtyCol + "," + HPresentQtyCol + "," + HEndQtyCol;
            Xt_BaseBillFun.initGridLast(sLockCol, sNeedTotalCols, oSumGrid);
      

        }
        private void RowCount( int sRow, int sTag)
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
            // Row add and row delete go through oSumGrid so that the total row stays tied to the
            // main grid.
            oSumGrid.Sub_AddRow();
        }

        private void DelRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_DelRow();
        }
        /// <summary>
        /// Returns false for the material number column. For any other column it clears
        /// oSumGrid.EditStatus and returns true.
        /// </summary>
        public bool CheckGridCell(Cell oCell)
        {
            int iRow = oCell.Row;
            int iCol = oCell.Col;
            if (iCol==HMaterNumberCol) return false;
            oSumGrid.EditStatus = false;
            
            return true;
        }


        /// <summary>
        /// A row counts as empty when its material ID cell gives 0 through ClsPub.isLong; the
        /// customer cell is not looked at.
        /// </summary>
        private bool IsNullRow(int Row)
        {

            if (ClsPub.isLong(grdMain.Rows[Row].Cells[HMaterIDCol].Value) == 0) return true;
            return false;

        }

        private bool CheckGridRow(int Row)
        {
            return true;
        }

        /// <summary>
        /// Handles keys pressed inside a grid cell editor. The picker and lookup objects are
        /// created before the grdStatus check, but nothing happens in browse mode.
        /// </summary>
        private void Sub_GridKey(int sKeyCode, int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            ClsIF_Customer_View oCustomer=new ClsIF_Customer_View();
            ClsIF_Material_View  oMater= new ClsIF_Material_View();
            ClsIF_Unit_View oUint = new ClsIF_Unit_View();
            if (!grdStatus) return;
            oSumGrid.EditStatus = true;
            switch (sKeyCode)
            {
                case (int)Keys.F7:
                    switch (sCol)
                    {
                        case HMaterNumberCol:
                            #region  物料列

                            // Fills the material ID, number, name and model together with the
                            // material's unit ID, number and name in one call.
                            BLL.ClsBaseSelect.SetGridByMater(grdMain, sRow, HMaterIDCol, HMaterNumberCol, HMaterNameCol, HMaterModelCol, HUnitIDCol, HUnitNumberCol, HUnitNameCol);
                        
                            // With customer as the fixed item, the header customer is copied into
                            // the row. txtHCusID.Tag holds the ID and its text holds the number.
                            if (rbHSelectCus.Checked)
                            {
                                grdMain.Rows[sRow].Cells[HRelationIDCol].Value = txtHCusID.Tag.ToString();
                                grdMain.Rows[sRow].Cells[HRelationNameCol].Value = txtHCusName.Text.Trim();
                                grdMain.Rows[sRow].Cells[HRelationNumberCol].Value =txtHCusID.Text.Trim();

                            }
                            // New rows take present quantity and rate from the header text boxes,
                            // a quantity range of 1 to 1, and today as both start and end date.
                            grdMain.Rows[sRow].Cells[HPresentQtyCol].Value = txtHPresentQty.Text.Trim();
                            grdMain.Rows[sRow].Cells[HPresentRateCol].Value = txtHPresentRate.Text.Trim();
                            grdMain.Rows[sRow].Cells[HBeginQtyCol].Value = 1;
                            grdMain.Rows[sRow].Cells[HEndQtyCol].Value = 1;
                            grdMain.Rows[sRow].Cells[HBeginDateCol].Value = DateTime.Today.ToShortDateString();
                            grdMain.Rows[sRow].Cells[HEndDateCol].Value = DateTime.Today.ToShortDateString();

                            // Puts the picked value into the open editor, so that ending the edit
                            // keeps it instead of the text typed before F7.
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[sCol].Value);
                            break;
                        #endregion
                        case HUnitNumberCol:
                            #region  计量单位ID
                            BLL.ClsBaseSelect.SetGridByUnit(grdMain, sRow, HUnitIDCol, HUnitNumberCol, HUnitNameCol);
                           
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HUnitNumberCol].Value);
                            break;
                        #endregion
                        case HRelationNumberCol:
                            #region  客户列
                            oCustomer.WherePart = "";
                            // If the customer pick is not confirmed, the row's customer is reset
                            // to ID 0. Sub_SaveBill then skips that row.
                            if (oCustomer.RefreshView())
                            {
                                grdMain.Rows[sRow].Cells[HRelationIDCol].Value = oCustomer.oModel.HItemID.ToString();
                                grdMain.Rows[sRow].Cells[HRelationNumberCol].Value = oCustomer.oModel.HNumber;
                                grdMain.Rows[sRow].Cells[HRelationNameCol].Value = oCustomer.oModel.HName;
                            }
                            else
                            {
                                grdMain.Rows[sRow].Cells[HRelationIDCol].Value = 0;
                                grdMain.Rows[sRow].Cells[HRelationNumberCol].Value = ""; 
                                grdMain.Rows[sRow].Cells[HRelationNameCol].Value="";
                            }

                            if (rbHSelectMater.Checked)
                            {
                                grdMain.Rows[sRow].Cells[HMaterIDCol].Value = txtHMaterID.Tag.ToString();
                                grdMain.Rows[sRow].Cells[HMaterNumberCol].Value = txtHMaterID.Text.Trim();
                                grdMain.Rows[sRow].Cells[HMaterNameCol].Value = txtHMaterName.Text.Trim();
                                grdMain.Rows[sRow].Cells[HMaterModelCol].Value = txtHMaterModel.Text.Trim();
                              
                            }
                            // The header material's unit is applied whenever a header material is
                            // picked, even when the fixed item is not material.
                            if (ClsPub.isLong(txtHMaterID.Tag) != 0)
                            {
                              
                                if (oMater.GetInfoByID(ClsPub.isLong(txtHMaterID.Tag)))
                                {
                                    grdMain.Rows[sRow].Cells[HUnitIDCol].Value = oMater.omodel.HUnitID.ToString();
                                    //计量单位

                                    if (oUint.GetInfoByID(oMater.omodel.HUnitID))
                                    {
                                        grdMain.Rows[grdMain.CurrentRow.Index].Cells[HUnitIDCol].Value = oUint.omodel.HItemID;
                                        grdMain.Rows[grdMain.CurrentRow.Index].Cells[HUnitNameCol].Value = oUint.omodel.HName;
                                        grdMain.Rows[grdMain.CurrentRow.Index].Cells[HUnitNumberCol].Value = oUint.omodel.HNumber;
                                    }

                                }
                            }

                            grdMain.Rows[sRow].Cells[HPresentQtyCol].Value = txtHPresentQty.Text.Trim();
                            grdMain.Rows[sRow].Cells[HPresentRateCol].Value = txtHPresentRate.Text.Trim();
                            grdMain.Rows[sRow].Cells[HBeginQtyCol].Value = 1;
                            grdMain.Rows[sRow].Cells[HEndQtyCol].Value = 1;
                            grdMain.Rows[sRow].Cells[HBeginDateCol].Value = DateTime.Today.ToShortDateString();
                            grdMain.Rows[sRow].Cells[HEndDateCol].Value = DateTime.Today.ToShortDateString();
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HRelationNumberCol].Value);
                            break;
                        #endregion
                    }
                    break;


                // F6 only shows a notice and changes nothing.
                case (int)Keys.F6:
                    MessageBox.Show("此功能尚未开放！", "提示");
                    return;


            }
        }
        #region  表体事件
        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int iCol = grdMain.CurrentCell.ColumnIndex;

            // AllowEdit's result is used as the cancel flag: true stops the cell from entering
            // edit mode.
            if ( Xt_BaseBillFun.AllowEdit(this.grdStatus, oSumGrid ,iCol))
            {
                e.Cancel = true;
                
            }
        }

        private void grdMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            RowCount(e.RowIndex, 0);
           
            // DataGridView reuses its editing control from cell to cell. Without removing the hook
            // here, each new edit would add another KeyDown handler and Sub_GridKey would run
            // several times per key.
            if (EditingControl != null)
            {
                EditingControl.KeyDown -= new KeyEventHandler(this.EditingControl_KeyDown);
                EditingControl = null;
            }
        }

        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

            if (!grdStatus) return;
            // Rebuilds the sum grid when focus leaves a cell, so totals follow edited quantities.
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            if (!CheckGridRow(oSumGrid.OldCell.Row)) { };
        }

        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        private void grdMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdMain.CurrentCell != null)
            {
                // Only text box editors are hooked; other editor types never reach Sub_GridKey.
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                    EditingControl.KeyDown += new KeyEventHandler(this.EditingControl_KeyDown);
                }
            }
        }

        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue is the key code as an int, which Sub_GridKey compares against (int)Keys.F7
            // and (int)Keys.F6.
            Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, grdMain.CurrentCell.ColumnIndex, EditingControl);
        }

        private void grdMain_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling, column width changes and row header width changes all re-run SetSumGrid,
            // so the sum grid follows the main grid's current layout.
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            oSumGrid.DisplayCurRow();
        }
        #endregion
        #endregion

        private void cmdHCusID_Click(object sender, EventArgs e)
        {
            ClsIF_Customer_View oCus = new ClsIF_Customer_View();
            if (oCus.RefreshView(""))
            {
                // The customer ID is stored as a string in the Tag; Sub_GridKey copies it into the
                // row with ToString.
                txtHCusID.Tag = oCus.oModel.HItemID.ToString();
                txtHCusID.Text = oCus.oModel.HNumber.Trim();
                txtHCusName.Text = oCus.oModel.HName.Trim();
              
            }
            else
            {
                // When no customer is picked, the fields are cleared, and the TextChanged handler
                // resets the Tag to "0".
                txtHCusID.Text = "";
                txtHCusName.Text = "";
            
            }

        }

        private void txtHCusID_TextChanged(object sender, EventArgs e)
        {
            // The Tag changes only through the picker or when the text becomes empty. Typing a
            // different number leaves the previous ID in the Tag.
            if (txtHCusID.Text.Trim() == "") txtHCusID.Tag = "0";
        }

        private void cmdHMaterID_Click(object sender, EventArgs e)
        {
            ClsIF_Material_View oMaterial = new ClsIF_Material_View();
            if (oMaterial.RefreshView())
            {
                // Unlike the customer box, the ID value itself is stored in the Tag, not as a
                // string. Sub_GridKey reads it through ToString and ClsPub.isLong.
                txtHMaterID.Tag = oMaterial.omodel.HItemID;
                txtHMaterID.Text = oMaterial.omodel.HNumber;
                txtHMaterName.Text = oMaterial.omodel.HName;
           
                txtHMaterModel.Text = oMaterial.omodel.HModel;
             
             

            }
            else
            {
                txtHMaterID.Text = "";
                txtHMaterName.Text = "";
                txtHMaterModel.Text = "";
               
            
            }
        }

        private void txtHMaterID_TextChanged(object sender, EventArgs e)
        {
            // As with the customer box, an empty material number resets the stored ID to "0". This
            // stops a cleared header material from being applied by Sub_GridKey.
            if (txtHMaterID.Text.Trim() == "") txtHMaterID.Tag = "0";
        }
    }
}
