/*
 * Maintains process price records. Each grid row ties a material, a process and a resource to a
 * unit price, a date range and three flags, while the department comes from the header. After
 * loading, a timer that fires once either shows the stored record set through Sub_ShowBill or
 * starts a blank one through Sub_AddBill. From then on BillStatus, applied by Sub_OperStatus,
 * decides which toolbar buttons, header fields and grid cells are usable, with grdStatus as the
 * grid-side switch. Rows are entered in grdMain, where F7 in a code column runs a selection from
 * BLL.ClsBaseSelect_InterFace and may copy a fixed process or material from the header. Saving
 * rebuilds BillNew.DetailColl from the grid and calls AddNew or ModifyByID, with BillOld holding
 * the loaded header whose HItemID and HChecker gate edit, delete and save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using Pub_Class;
using DBUtility;
using Model;
using DAL;

namespace BaseSet
{
    public partial class Gy_ProcPrice : Form
    {
      
       #region 窗体变量定义
        /// <summary>
        /// Column indexes 0 to 21 of grdMain. They must match the 22 columns that initGrid creates,
        /// and every read and write of a cell in this form goes through these constants.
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
        public const short HSourceIDCol = 9;
        public const short HSourceNumberCol = 10;
        public const short HSourceNameCol = 11;
        public const short HPriceCol = 12;
        public const short HDeptIDCol = 13;
        public const short HDeptNumberCol = 14;
        public const short HDeptNameCol = 15;
        public const short HBeginDateCol = 16;
        public const short HEndDateCol = 17;
        public const short HCostFlagCol = 18;
        public const short HFlowFlagCol = 19;
        public const short HPayFlagCol = 20;
       public const short HRemarkCol = 21;
        /// <summary>
        /// Controller for the record set: ShowBill fills its DetailColl, and Sub_SaveBill replaces
        /// it with a fresh instance before each save.
        /// </summary>
        public ClsGy_ProcPrice_Ctl BillNew = new ClsGy_ProcPrice_Ctl();
        /// <summary>
        /// Header of the current record. Its HItemID is the key for ShowBill, DeleteByID and
        /// ModifyByID, and a non-empty HChecker blocks edit and delete.
        /// </summary>
        public ClsGy_ProcPrice_Model BillOld = new ClsGy_ProcPrice_Model();
        /// <summary>
        /// Links grdMain to the totals grid grdSum. Sub_GridKey and CheckGridCell switch its
        /// EditStatus, and the grid event handlers keep it in step.
        /// </summary>
        private ClsGridViewSum oSumGrid = new ClsGridViewSum();
        /// <summary>
        /// Set to true after each successful save and each delete attempt, so outside code can tell
        /// that stored data may have changed.
        /// </summary>
        public bool BillChange = false;
        public ClsPub.Enum_OKTag OkTag = ClsPub.Enum_OKTag.CancelOk;
        /// <summary>
        /// Starts as OperNull, which Sub_OperStatus has no case for. The first timer tick shows a
        /// record only if this has been set to OperUpdate by then.
        /// </summary>
        public ClsPub.Enum_BillStatus BillStatus = ClsPub.Enum_BillStatus.OperNull;
        public long KeyID=0;
        public const string ModName = "工序工价资料维护";
        public const string ModRightName = "Gy_ProcPriceList";
        public const string ModRightNameEdit = "Gy_ProcPriceList_Edit";
        public const string ModRightNameCheck = "Gy_ProcPriceList_Check";
        /// <summary>
        /// Set by Sub_OperStatus: true in OperAdd and OperEdit, false in OperUpdate. Sub_GridKey,
        /// grdMain_CellLeave and the AllowEdit check in grdMain_CellBeginEdit all read it.
        /// </summary>
        public bool grdStatus=false;    //表体单元是否允许编辑
       #endregion

        public Gy_ProcPrice()
        {
            InitializeComponent();
        }
        private void Total()
        {
            oSumGrid.Total();
        }
        /// <summary>
        /// Stores the current grdMain column layout under this form's Name; mrlk_Click below
        /// restores the default layout under the same key.
        /// </summary>
        private void bclk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }
        
        #region 录入工具

        /// <summary>
        /// 清空单据
        /// </summary>
        public void Sub_ClearBill()
        {
            // Resets each header input inside gbUp by its runtime type name. Control types not
            // listed in the switch, such as labels and buttons, are skipped.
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
                    // RadioButtons are not reset, so the fixed-item choice carries over from one
                    // record to the next.
                    case "RadioButton":
                        break;
                    case "ComboBox":
                        ((ComboBox)oControl).SelectedIndex = 0;
                        break;
                    // Emptying txtHProcID, txtHMaterID and txtHDeptID fires their TextChanged
                    // handlers, which set each Tag back to "0" and so drop the previously selected
                    // ID.
                    case "TextBox":
                        ((TextBox)oControl).Text = "";
                        break;
                    case "DateTimePicker":
                        ((DateTimePicker)oControl).Value = DateTime.Today;
                        break;
                }
            }
            // Rebuilds the grid's columns, header texts and check-box cells, so no row values from
            // the previous record remain.
            initGrid();
          
        }
        /// <summary>
        /// 编辑单据
        /// </summary>
        private void Sub_EditBill()
        {
            // Checks the edit right for the current user; the same right also guards deletion.
            if (!ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName)) return;
            // A record that has a checker name counts as checked and stays read-only; a null or
            // empty HChecker lets editing go on.
            if (BillOld.HChecker != "" && BillOld.HChecker !=null)
            {
                MessageBox.Show("此单据已经被审核，不允许修改", "提示");
                return;
            }
            // Switching to OperEdit enables the header group, grid editing and the save button
            // through Sub_OperStatus.
            BillStatus = ClsPub.Enum_BillStatus.OperEdit;
            Sub_OperStatus();
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        private void Sub_DeleteBill()
        {
            if (!ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName)) return;
            if (BillOld.HChecker != "" && BillOld.HChecker !=null)
            {
                MessageBox.Show("此单据已经被审核，不允许删除", "提示");
                return;
            }
            // Nothing is deleted unless the user confirms with OK; Cancel leaves the record and
            // the form unchanged.
            if (MessageBox.Show("确定要删除当前单据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Deletes by the loaded header's HItemID. On failure the reason comes from
                // ClsPub.sExeReturnInfo.
                if(!BillNew.DeleteByID(BillOld.HItemID))
                {
                    BillChange = true;
                  MessageBox.Show("删除失败,原因:" + ClsPub.sExeReturnInfo, "提示");
                }
                else
                {
                    BillChange = true;
                    MessageBox.Show("删除成功", "提示");
                    // After a successful delete the form drops back to view mode with an empty
                    // header model, so no later action targets the deleted ID.
                    BillOld = new ClsGy_ProcPrice_Model();
                    BillStatus = ClsPub.Enum_BillStatus.OperUpdate;
                    Sub_OperStatus();
                    // These two lines must come after Sub_OperStatus, because the OperUpdate case
                    // re-enables xg and sc whenever txtHChecker is empty.
                    xg.Enabled = false;
                    sc.Enabled = false;
                }
                return;
            }
        }

       
       
        #endregion
        private void grdMain_LeaveCell(object sender, EventArgs e)
        {
            oSumGrid.LeaveCell();
        }

        private void grdMain_RowColChange(object sender, EventArgs e)
        {
            if (!grdStatus) return;
            oSumGrid.SetGridsum();
            oSumGrid.Total();
            if (!CheckGridRow( oSumGrid.OldCell.Row))
            { }
        }

        private void Gy_ProcPrice_Paint(object sender, PaintEventArgs e)
        {
        }
       private void Sub_ControlLocation()
        {
            // Fits gbUp inside P1, with a 10-pixel side margin and a 30-pixel top offset that
            // leaves room for lblCaption. For example, a P1 of 832 by 183 gives a gbUp 812 wide
            // and 148 high.
            gbUp.Width = P1.Width - 20; gbUp.Left = 10;
            gbUp.Height = P1.Height - 35; gbUp.Top = 30;
        }

        private void Gy_ProcPrice_Load(object sender, EventArgs e)
        {
            // Binds oSumGrid to the serial-number column and both grids; SetGridsum in the first
            // timer tick and all later sum-grid calls rely on this binding.
            oSumGrid.NoCol = HSnoCol;
            oSumGrid.ogrdMain = grdMain;
            oSumGrid.oGridsum = grdSum;
            lblCaption.Text = ModName;
            this.Text = ModName;
        }

        private void Sub_CheckBill()
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            if (BillNew.CheckBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                txtHChecker.Text = ClsPub.CurUserName;
                txtHCheckDate.Text = BillOld.HCheckDate;
                BillOld.HChecker = ClsPub.CurUserName;
                BillOld.HCheckDate = ClsPub.GetServerDate(-1);
                Sub_OperStatus();
            }
            else
            {
                MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");

            }
        }
        private void Sub_AbandonCheck()
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            if (BillNew.AbandonCheck(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                txtHChecker.Text = "";
                txtHCheckDate.Text = "";
                BillOld.HChecker = "";
                BillOld.HCheckDate = "";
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
            this.Close();
        }

        private void Gy_ProcPrice_Resize(object sender, EventArgs e)
        {
            Sub_ControlLocation();
        }
        /// <summary>
        /// 控件设置可输入状态
        /// </summary>
        /// <param name="TextEnabled"></param>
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
            // Turns itself off first, so the work below runs only once after the form is shown.
            timer1.Enabled = false;

            Sub_ControlLocation();
            // OperUpdate means a record should be shown, read by BillOld.HItemID; any other status
            // starts a new blank record.
            if (BillStatus == ClsPub.Enum_BillStatus.OperUpdate)
            { Sub_ShowBill(); }
            else
            {
                Sub_AddBill();
            }

            oSumGrid.SetGridsum();
        }

        private void Gy_ProcPrice_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.BillStatus = ClsPub.Enum_BillStatus.OperAdd;
        }
        /// <summary>
        /// 新增单据
        /// </summary>
        private void Sub_AddBill()
        {
            // Starts a new record with a fresh controller and an empty header model, then applies
            // add mode. Sub_OperStatus runs before Sub_ClearBill, so the header is enabled when it
            // is cleared.
            BillNew = new ClsGy_ProcPrice_Ctl();
            BillOld = new ClsGy_ProcPrice_Model();
            BillStatus = ClsPub.Enum_BillStatus.OperAdd;
            Sub_OperStatus();
            Sub_ClearBill();
           }
        /// <summary>
        /// 根据操作状态填充图标是否允许状态
        /// </summary>
        public void Sub_OperStatus()
        {
            // Maps BillStatus to the toolbar buttons, the header group and grdStatus. OperNull
            // matches no case and leaves everything as it was.
            switch (BillStatus)
            {
                case ClsPub.Enum_BillStatus.OperUpdate:
                    yl.Enabled = true;
                    xz.Enabled = true;
                    xg.Enabled = true;
                    sc.Enabled = true;
                    AddRow.Enabled = false;
                    DelRow.Enabled = false;
                    bc.Enabled = false;
                    tc.Enabled = true;
                   // Edit and delete are allowed only while the checker label is blank, meaning
                   // the displayed record has not been checked.
                   if (txtHChecker.Text.Trim() == "")//未审核
                    {
                        xg.Enabled = true;
                        sc.Enabled = true;
                    }
                   else
                   { xg.Enabled = false;
                     sc.Enabled = false;
                   }
                    // View mode disables the header group and blocks grid editing and F7
                    // selection.
                    Sub_LrtextStatus(false);
                    grdStatus = false;
                    break;
                case ClsPub.Enum_BillStatus.OperAdd:
                    yl.Enabled = false;
                    xz.Enabled = false;
                    xg.Enabled = false;
                    sc.Enabled = false;
                    AddRow.Enabled = true;
                    DelRow.Enabled = true;
                    bc.Enabled = true;
                    tc.Enabled = true;
                    // Add and edit modes enable the same controls; they differ only in which call
                    // Sub_SaveBill makes (AddNew or ModifyByID).
                    Sub_LrtextStatus(true);    grdStatus = true;
                    break;
                case ClsPub.Enum_BillStatus.OperEdit:
                    yl.Enabled = false;
                    xz.Enabled = false;
                    xg.Enabled = false;
                    sc.Enabled = false;
                    AddRow.Enabled = true;
                    DelRow.Enabled = true;
                    bc.Enabled = true;
                    tc.Enabled = true;
                    Sub_LrtextStatus(true);    grdStatus = true;
                    break;

            }
        }
        /// <summary>
        /// 根据主键显示单据
        /// </summary>
        public void Sub_ShowBill()
        {
            // Lookup objects that turn stored IDs into codes and names for display; each
            // GetInfoByID fills its omodel when the ID is found.
            ClsIF_Material_View oMater = new ClsIF_Material_View();
            ClsIF_Process_View oProc = new ClsIF_Process_View();
            ClsIF_Department_View oDept = new ClsIF_Department_View();
            ClsIF_Source_View oSource = new ClsIF_Source_View();

                    // If loading fails, the message is shown and the form is left as it was.
                    if (!BillNew.ShowBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
                    {
                        MessageBox.Show(ClsPub.sExeReturnInfo, "提示");
                    }
                    else
                    {
                        // The form is cleared before filling so that header text boxes and grid
                        // rows from an earlier record do not survive.
                        Sub_ClearBill();
                        // The header is the loaded bill's (its first row); HItemID stays the bill's ID.
                        BillNew.DetailColl[0].HItemID = BillOld.HItemID;
                        // BillOld now holds the first loaded row, which supplies the maker and
                        // checker shown in the footer.
                        BillOld = BillNew.DetailColl[0];
                        txtHMaker.Text = BillOld.HMaker;//制单人
                        txtHMakeDate.Text = BillOld.HMakeDate;//制单日期
        
                        txtHChecker.Text = BillOld.HChecker;//审核人
                        // initGrid rebuilds the grid a second time, because Sub_ClearBill above
                        // also calls it.
                        initGrid();
                            int i = 0;
                            foreach (ClsGy_ProcPrice_Model Model in BillNew.DetailColl)
                            {
                          // The department is written to the header once per row, so the
                          // department of the last row is the one left in txtHDeptID. A row whose
                          // department is not found sets Tag to an empty string.
                          if (oDept.GetInfoByID(Model.HDeptID))
                            {
                                txtHDeptID.Tag = oDept.omodel.HItemID.ToString();
                                txtHDeptID.Text = oDept.omodel.HName;
                               
                            }
                            else
                            {
                                txtHDeptID.Tag = "";
                            }
                                   
                            // Rows are added only when the loaded rows outnumber the grid rows.
                            // For example, with 2 grid rows, the third model (i = 2) adds one row.
                            if (i>grdMain.RowCount - 1)
                                grdMain.Rows.Add();
                            // Rows filled from stored data are marked with "*" in the hidden tag
                            // column.
                            grdMain.Rows[i].Cells[HTagCol].Value = "*";

                            grdMain.Rows[i].Cells[HMaterIDCol].Value = Model.HMaterID.ToString();
                            // A material ID that cannot be found keeps the ID in the hidden column
                            // but blanks the code, name and model cells; process and resource
                            // lookups work the same way.
                            if (oMater.GetInfoByID(Model.HMaterID))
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

                            grdMain.Rows[i].Cells[HProcIDCol].Value = Model.HProcID.ToString();
                            if (oProc.GetInfoByID(Model.HProcID))
                            {
                                grdMain.Rows[i].Cells[HProcNumberCol].Value = oProc.omodel.HNumber;
                                grdMain.Rows[i].Cells[HProcNameCol].Value = oProc.omodel.HName;


                            }
                            else
                            {
                                grdMain.Rows[i].Cells[HProcNumberCol].Value = "";
                                grdMain.Rows[i].Cells[HProcNameCol].Value = "";
                            }

                            grdMain.Rows[i].Cells[HSourceIDCol].Value = Model.HSourceID.ToString();
                            if (oSource.GetInfoByID(Model.HSourceID))
                            {
                                grdMain.Rows[i].Cells[HSourceNumberCol].Value = oSource.omodel.HNumber;
                                grdMain.Rows[i].Cells[HSourceNameCol].Value = oSource.omodel.HName;


                            }
                            else
                            {
                                grdMain.Rows[i].Cells[HSourceNumberCol].Value = "";
                                grdMain.Rows[i].Cells[HSourceNameCol].Value = "";

                            }
                            
                            // Dates are shown in the short date format of the current culture;
                            // ClsPub.isDate parses them back when saving.
                            grdMain.Rows[i].Cells[HBeginDateCol].Value = Model.HBeginDate.ToShortDateString();
                            grdMain.Rows[i].Cells[HEndDateCol].Value = Model.HEndDate.ToShortDateString();

                            // The flags are written as "True" or "False" strings; Sub_SaveBill
                            // reads them back through ClsPub.GridToBool.
                            grdMain.Rows[i].Cells[HCostFlagCol].Value = Model.HCostFlag.ToString();
                            grdMain.Rows[i].Cells[HFlowFlagCol].Value = Model.HFlowFlag.ToString();
                            grdMain.Rows[i].Cells[HPayFlagCol].Value = Model.HPayFlag.ToString();

                            grdMain.Rows[i].Cells[HPriceCol].Value = Model.HPrice.ToString();
                            grdMain.Rows[i].Cells[HRemarkCol].Value = Model.HRemark;
                         

                            i += 1;

                    }

                    // Refreshes the totals for the loaded rows, then applies the current
                    // BillStatus to the buttons.
                    Xt_BaseBillFun.SetSumGrid(oSumGrid); Total();
                    Sub_OperStatus();
                    }
        }
        /// <summary>
        /// 检查是否允许保存
        /// </summary>
        /// <returns></returns>
        private bool Sub_AllowSave()
        {
            bool bIsExesit = false; int i;
            // Looks for at least one row that IsNullRow does not reject, meaning a row with a
            // non-zero material ID.
            for (i = 0; i <= grdMain.RowCount - 1; i++)
            {
                if (!IsNullRow(i))
                {
                    bIsExesit = true; break;
                }
            }
            // An all-empty grid stops the save before anything is sent to the database.
            if (!bIsExesit)
            {
                MessageBox.Show("表体明细行不存在！请录入！", "提示"); 
                return false;
            }
   
            return true;
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private bool Sub_SaveBill()
        {
            ClsGy_ProcPrice_Model oModel = new ClsGy_ProcPrice_Model();
           // A new controller is created on every save, so the saved set is exactly what the grid
           // holds now.
           BillNew = new ClsGy_ProcPrice_Ctl();
           // Moving focus off the grid ends any cell edit still in progress, so its value is in
           // the cell before the rows are read.
           lblCaption.Focus();
            if (!Sub_AllowSave()) return false;
            //表体
            BillNew.DetailColl = new List<ClsGy_ProcPrice_Model>();
            for (int i = 0; i <= grdMain.RowCount - 1; i++)
            {
                // A row is saved only if both its material ID and its process ID are non-zero; any
                // other row is skipped without a message.
                if (ClsPub.isLong(grdMain.Rows[i].Cells[HMaterIDCol].Value) != 0 && ClsPub.isLong(grdMain.Rows[i].Cells[HProcIDCol].Value) != 0)
                {
                    ClsGy_ProcPrice_Model oModelDetail = new ClsGy_ProcPrice_Model();
                    oModelDetail.HMaterID = ClsPub.isLong(grdMain.Rows[i].Cells[HMaterIDCol].Value);
                    oModelDetail.HProcID = ClsPub.isLong(grdMain.Rows[i].Cells[HProcIDCol].Value);
                    oModelDetail.HSourceID = ClsPub.isLong(grdMain.Rows[i].Cells[HSourceIDCol].Value);
                    oModelDetail.HPrice = ClsPub.isDoule(grdMain.Rows[i].Cells[HPriceCol].Value);
                    oModelDetail.HBeginDate = ClsPub.isDate(grdMain.Rows[i].Cells[HBeginDateCol].Value);
                    oModelDetail.HEndDate = ClsPub.isDate(grdMain.Rows[i].Cells[HEndDateCol].Value);
                    oModelDetail.HCostFlag = ClsPub.GridToBool(grdMain.Rows[i].Cells[HCostFlagCol].Value);
                    oModelDetail.HFlowFlag = ClsPub.GridToBool(grdMain.Rows[i].Cells[HFlowFlagCol].Value);
                    oModelDetail.HPayFlag = ClsPub.GridToBool(grdMain.Rows[i].Cells[HPayFlagCol].Value);
                    // Every saved row takes the single department from the header's Tag. A cleared
                    // department box has Tag "0", which gives 0 here.
                    oModelDetail.HDeptID =ClsPub.isLong(txtHDeptID.Tag) ;
                    // Every saved row gets HStopflag true and is stamped with the current user as
                    // maker.
                    oModelDetail.HStopflag = true;
                        oModelDetail.HMaker = ClsPub.CurUserName;
                    // The make date is today's date turned into a string in the current culture,
                    // so it includes a midnight time part.
                    oModelDetail.HMakeDate = DateTime.Today.ToString();
                    oModelDetail.HRemark = ClsPub.isStrNull(grdMain.Rows[i].Cells[HRemarkCol].Value);
                    BillNew.DetailColl.Add(oModelDetail);
                }
            }
            bool bRecordExists;
            // OperAdd inserts a new record set. Any other status modifies the set stored under
            // BillOld.HItemID.
            if (BillStatus == ClsPub.Enum_BillStatus.OperAdd)
            {
                bRecordExists = BillNew.AddNew();
            }
            else
            {
                bRecordExists = BillNew.ModifyByID(BillOld.HItemID);
            }
            if (bRecordExists)
            {
                BillChange = true;
                MessageBox.Show("单据存盘完毕!", "提示");
                // After a successful add the form starts another blank record; after an edit it
                // returns to view mode with the saved rows still in the grid.
                if (BillStatus == ClsPub.Enum_BillStatus.OperAdd)
                {
                    Sub_AddBill();
                }
                else if (BillStatus == ClsPub.Enum_BillStatus.OperEdit)
                {
                    BillStatus = ClsPub.Enum_BillStatus.OperUpdate;
                }
                Sub_OperStatus();

                return true;
            }
            else
            {
                // On failure BillStatus is left unchanged, so the user can correct the rows and
                // save again.
                MessageBox.Show("保存失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                return false;
            }

        }
       
        private void txtHDeptID_TextChanged(object sender, EventArgs e)
        {
            // Only emptying the box resets Tag. Typing a non-empty code leaves the previously
            // selected ID in place; the two handlers below do the same for process and material.
            if (txtHDeptID.Text.Trim() == "")
            {
                txtHDeptID.Tag = "0";
            }
        }
        private void txtHCusID_TextChanged(object sender, EventArgs e)
        {
            if (txtHProcID.Text.Trim() == "") txtHProcID.Tag = "0";
        }

        private void txtHMaterID_TextChanged(object sender, EventArgs e)
        {
            if (txtHMaterID.Text.Trim() == "") txtHMaterID.Tag = "0";
        }

        #region  GridView处理
        /// <summary>
        /// 表体设置
        /// </summary>
        private void initGrid()
        {
            // Exactly 22 columns, indexed 0 to 21, to match the column constants at the top of the
            // class.
            grdMain.ColumnCount = 22;
            // Xt_BaseBillFun.initGridFst prepares the grid, including the starting row numbers,
            // under this form's Name before the column headers are set.
            Xt_BaseBillFun.initGridFst(grdMain, this.Name);//初始行号

            //显示列标题
            grdMain.Columns[HMaterIDCol].HeaderText = "物料ID";
            grdMain.Columns[HMaterNumberCol].HeaderText = "物料代码";
            grdMain.Columns[HMaterNameCol].HeaderText = "物料名称";
            grdMain.Columns[HMaterModelCol].HeaderText = "规格型号";
            grdMain.Columns[HProcIDCol].HeaderText = "工序ID";
            grdMain.Columns[HProcNumberCol].HeaderText = "工序代码";
            grdMain.Columns[HProcNameCol].HeaderText = "工序名称";
            grdMain.Columns[HSourceNumberCol].HeaderText = "资源代码";
            grdMain.Columns[HSourceNameCol].HeaderText = "资源名称";
            grdMain.Columns[HDeptIDCol].HeaderText = "部门ID";
            grdMain.Columns[HDeptNumberCol].HeaderText = "部门代码";
            grdMain.Columns[HDeptNameCol].HeaderText = "部门名称";
            grdMain.Columns[HCostFlagCol].HeaderText = "成本必选";
            grdMain.Columns[HFlowFlagCol].HeaderText = "流转默认";
            grdMain.Columns[HPayFlagCol].HeaderText = "工资默认";
            grdMain.Columns[HBeginDateCol].HeaderText = "开始日期";
            grdMain.Columns[HEndDateCol].HeaderText = "结束日期";
            grdMain.Columns[HPriceCol].HeaderText = "单价";
            grdMain.Columns[HRemarkCol].HeaderText = "备注";
            // Each of these three loops puts a two-state check-box cell, starting at 0, into a
            // flag column, but only in rows that exist at this point.
            for (int i = 0; i < grdMain.Rows.Count; i++)//增加复选框
            {
                DataGridViewCheckBoxCell cbxCell = new DataGridViewCheckBoxCell();
                cbxCell.ThreeState = false;
                cbxCell.Value = 0;
                cbxCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                grdMain.Rows[i].Cells[HCostFlagCol] = cbxCell;
            }

            for (int i = 0; i < grdMain.Rows.Count; i++)//增加复选框
            {
                DataGridViewCheckBoxCell cbxCell = new DataGridViewCheckBoxCell();
                cbxCell.ThreeState = false;
                cbxCell.Value = 0;
                cbxCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                grdMain.Rows[i].Cells[HFlowFlagCol] = cbxCell;
            }

            for (int i = 0; i < grdMain.Rows.Count; i++)//增加复选框
            {
                DataGridViewCheckBoxCell cbxCell = new DataGridViewCheckBoxCell();
                cbxCell.ThreeState = false;
                cbxCell.Value = 0;
                cbxCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                grdMain.Rows[i].Cells[HPayFlagCol] = cbxCell;
            }
          

            // Hides the tag column, the ID columns and both department columns, because the
            // department is entered in the header rather than per row.
            grdMain.Columns[HTagCol].Visible = false;
            grdMain.Columns[HProcIDCol].Visible =false;
            grdMain.Columns[HSourceIDCol].Visible = false;
            grdMain.Columns[HMaterIDCol].Visible = false;
            grdMain.Columns[HDeptIDCol].Visible = false;
            grdMain.Columns[HDeptNumberCol].Visible =false;
            grdMain.Columns[HDeptNameCol].Visible =false;
            // Joins column indexes into a comma-separated string; with the constants above it is
            // "3,7,12,10,17,16,18,19,20,21".
            string isNo = HMaterNumberCol + "," + HProcNumberCol + "," + HPriceCol + "," + HSourceNumberCol + "," + 
                          HEndDateCol + "," + HBeginDateCol + "," + 
                          HCostFlagCol + "," + HFlowFlagCol + "," + HPayFlagCol+ "," + HRemarkCol;
            string sWidth = "" + HPriceCol;//表格数值小数点位数表示
            Xt_BaseBillFun.initGridLast(isNo, sWidth, oSumGrid);
        }
         /// <summary>
        /// 行变化修改总行数
        /// </summary>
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
            // Adds or removes a grid row through oSumGrid, so row handling stays tied to the sum
            // grid.
            oSumGrid.Sub_AddRow();//增加一行   
        }

        private void DelRow_Click(object sender, EventArgs e)
        {
            
            oSumGrid.Sub_DelRow();//删除一行
        }

        #endregion

        private void cmdHCusID_Click(object sender, EventArgs e)
        {
            // Fills the header's fixed process: txtHProcID receives the selected code and its Tag
            // receives the ID, and Sub_GridKey copies both into rows when rbHSelectCus is checked.
            BLL.ClsBaseSelect_InterFace.SetTextByProc(txtHProcID, txtHProcName);
        }

        /// <summary>
        /// Fills the header department; Sub_SaveBill later reads it from txtHDeptID.Tag.
        /// </summary>
        private void cmdHDeptID_Click(object sender, EventArgs e)
        {
            BLL.ClsBaseSelect_InterFace.SetTextByDept(txtHDeptID);
        }

        /// <summary>
        /// Fills the header's fixed material and its name and model; Sub_GridKey copies these into
        /// rows when rbHSelectMater is checked.
        /// </summary>
        private void cmdHMaterID_Click(object sender, EventArgs e)
        {
            BLL.ClsBaseSelect_InterFace.SetTextByMater(txtHMaterID, txtHMaterName, txtHMaterModel);
        }
       /// <summary>
       /// Returns false for the material code column. For any other column it returns true after
       /// clearing oSumGrid.EditStatus.
       /// </summary>
       public bool CheckGridCell(Pub_Class.Cell oCell)
        {
            int i = oCell.Row,j=oCell.Col;

             if (j == HMaterNumberCol)//编号只读
            {
                return false;
            }
             oSumGrid.EditStatus = false;
             return true;
        }
        /// <summary>
        /// A row counts as empty when its hidden material ID reads as 0, including a blank or null
        /// cell.
        /// </summary>
        private bool IsNullRow(int Row)
        {
            if (ClsPub.isInt(grdMain.Rows[Row].Cells[HMaterIDCol].Value) == 0) 
            { return true; }
                
           return false;

        }
       private bool CheckGridRow(int Row)
        {
            return true;
        }
       private void Sub_GridKey(int sKeyCode, int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            // Keys are ignored in view mode. Otherwise the edit flag is raised first, so the
            // oSumGrid logic sees an edit in progress.
            if (!grdStatus) return;
            oSumGrid.EditStatus = true;
            switch (sKeyCode)
            {
                case 118://F7
                    switch (sCol)
                    {
                        case HMaterNumberCol:
                            // F7 in the material code column runs the material selection and
                            // writes its ID, code, name and model into this row.
                            BLL.ClsBaseSelect_InterFace.SetGridByMater(grdMain, sRow, HMaterIDCol, HMaterNumberCol, HMaterNameCol, HMaterModelCol, 0, 0, 0);
                            // When the fixed item is the process, the header's process ID, name
                            // and code are copied into the row, so only the material has to be
                            // chosen.
                            if (rbHSelectCus.Checked)
                            {
                                grdMain.Rows[sRow].Cells[HProcIDCol].Value = txtHProcID.Tag.ToString();
                                grdMain.Rows[sRow].Cells[HProcNameCol].Value = txtHProcName.Text.Trim();
                                grdMain.Rows[sRow].Cells[HProcNumberCol].Value = txtHProcID.Text.Trim();
                            }
                            // A newly selected row gets default values: price 1, begin date today,
                            // a fixed end date and the cost flag set.
                            grdMain.Rows[sRow].Cells[HPriceCol].Value = 1; 
                            grdMain.Rows[sRow].Cells[HBeginDateCol].Value = DateTime.Today.Date.ToShortDateString();
                            grdMain.Rows[sRow].Cells[HEndDateCol].Value = "2100-01-01";

                            grdMain.Rows[sRow].Cells[HCostFlagCol].Value = true;
                            // The editing box's text is set to the chosen code, because the box's
                            // text is written back to the cell when the edit ends and would
                            // otherwise overwrite the selection.
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HMaterNumberCol].Value);
                            break;
                        case HProcNumberCol:
                            // F7 in the process code column works the same way with the roles
                            // swapped: the process is selected, and the header's material is
                            // copied in when rbHSelectMater is checked.
                            BLL.ClsBaseSelect_InterFace.SetGridByProc(grdMain, sRow, HProcIDCol, HProcNumberCol, HProcNameCol);
                            if (rbHSelectMater.Checked)
                            {
                                grdMain.Rows[sRow].Cells[HMaterIDCol].Value = txtHMaterID.Tag.ToString();
                                grdMain.Rows[sRow].Cells[HMaterNumberCol].Value = txtHMaterID.Text.Trim();
                                grdMain.Rows[sRow].Cells[HMaterNameCol].Value = txtHMaterName.Text.Trim();
                                grdMain.Rows[sRow].Cells[HMaterModelCol].Value = txtHMaterModel.Text.Trim();
                            }
                            grdMain.Rows[sRow].Cells[HPriceCol].Value = 1; 
                            grdMain.Rows[sRow].Cells[HBeginDateCol].Value = DateTime.Today.Date.ToShortDateString();
                            grdMain.Rows[sRow].Cells[HEndDateCol].Value = "2100-01-01";

                            grdMain.Rows[sRow].Cells[HCostFlagCol].Value = true;

                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HProcNumberCol].Value);
                            break;
                        case HSourceNumberCol:
                            // The resource selection fills only the resource ID, code and name,
                            // with no defaults or header copying.
                            BLL.ClsBaseSelect_InterFace.SetGridBySource(grdMain, sRow, HSourceIDCol, HSourceNumberCol, HSourceNameCol);
                           oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HSourceNumberCol].Value);
                            break;
                     }
                    break;
                case 117://F6
                    // F6 only shows a message.
                    MessageBox.Show("此功能尚未开放！", "提示");
                    break;
                   
            }

        }
       
        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Xt_BaseBillFun.AllowEdit decides from grdStatus, oSumGrid and the column index; a
            // true result cancels the edit before it starts.
            int i = grdMain.CurrentCell.ColumnIndex;
            if (Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid, i))
            {      e.Cancel = true; }
              
        }

        private void grdMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Refreshes the sum grid once an edit finishes.
            Xt_BaseBillFun.SetSumGrid(oSumGrid);RowCount(e.RowIndex, 0);
            if (EditingControl != null)
            {
                // DataGridView reuses its editing control, so the KeyDown handler added in
                // grdMain_EditingControlShowing is removed here. Without this, each edit would add
                // another subscription and Sub_GridKey would run several times per key press.
                EditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
                EditingControl = null;
            }
        }

        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Resyncs the sum grid on leaving a cell, but only while the grid is editable.
            if (!grdStatus ) return;
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            if (!CheckGridRow(oSumGrid.OldCell.Row))
            { }
        }
      

        /// <summary>
        /// Column width, row-header width and scroll changes in grdMain each call SetSumGrid, so
        /// the bound grdSum is redone against the new layout.
        /// </summary>
        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        private void grdMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
                // Attaches the KeyDown handler to text editing controls only, so check-box and
                // other cells never reach Sub_GridKey.
                if (grdMain.CurrentCell != null)
            {
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    EditingControl = ((DataGridViewTextBoxEditingControl)e.Control);
                    EditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
                }

            }
        }
        /// <summary>
        /// The editing control that currently has the KeyDown handler attached, or null between
        /// edits.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl;
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes the raw key value with the current row and column, so F7 and F6 arrive as 118
            // and 117.
            Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, grdMain.CurrentCell.ColumnIndex, EditingControl);

        }
        private void grdMain_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {
            // After scrolling, the sum grid is also told to show the current row.
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            oSumGrid.DisplayCurRow();
        }
        #region grdView事件处理
        #endregion
      
      
      
    }
}
