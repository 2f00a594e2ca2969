/*
 * Maintains a set of rows that each pair a process with a technical parameter, a parameter unit, a
 * department, a standard value and a date range. The rows are shown in grdMain, with a totals
 * strip in grdSum that oSumGrid keeps lined up with it. BillStatus is the shared mode. The
 * one-shot timer1 tick either loads the record whose HEntryID is in BillOld (browse) or starts a
 * blank one. Sub_OperStatus turns the mode into enabled buttons, an enabled header group and the
 * grdStatus flag that gates grid keys. Saving rebuilds BillNew.DetailColl from the grid, inserts
 * it or writes it under the loaded HEntryID, and then returns to browse.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DAL;
using DBUtility;
namespace BaseSet
{
    public partial class Gy_TechParamByProc : Form
    {
        public Gy_TechParamByProc()
        {
            InitializeComponent();
        }
        private void Total()
        {
            oSumGrid.Total();
        }
        /// <summary>
        /// Stores the current grdMain column layout under this form's Name; mrlk_Click restores the
        /// default layout under the same key.
        /// </summary>
        private void bclk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SaveGrid(grdMain, Name);
        }
        private void mrlk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.DefaultGridView(grdMain, Name);
        }
        /// <summary>
        /// 清空单据数据
        /// </summary>
        /// <returns></returns>
        public void Sub_ClearBill()
        {
            // Resets each direct child of gbUp by its exact runtime type name, so subclasses of
            // these controls are not matched. RadioButtons are left as they are, so the fixed-item
            // choice survives a new or reloaded record. Emptying a TextBox also fires its
            // TextChanged handler, which for the ID boxes sets Tag back to "0".
            foreach (Control oCtl in gbUp.Controls)
            {
                switch (oCtl.GetType().Name)
                {
                    case "ListBox":
                        ((ListBox)oCtl).Items.Clear();
                        break;
                    case "CheckBox":
                        ((CheckBox)oCtl).Checked = false;
                        break;
                    case "RadioButton":
                        break;
                    case "ComboBox":
                        ((ComboBox)oCtl).SelectedIndex = 0;
                        break;
                    case "TextBox":
                        ((TextBox)oCtl).Text = "";
                        break;
                    case "DateTimePicker":
                        ((DateTimePicker)oCtl).Value = DateTime.Today;
                        break;

                }
            }
            // Rebuilds the grid columns after the header is cleared; Sub_ShowBill relies on this
            // and fills rows only afterwards.
            initGrid();
        }
        /// <summary>
        /// 修改单据
        /// </summary>
        private void Sub_EditBill()
        {
            // Security_Log with ModRightNameEdit gates editing, and on refusal the mode stays
            // unchanged. A record whose BillOld.HChecker is non-empty counts as checked and stays
            // read-only.
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameEdit, 1, true, Pub_Class.ClsPub.CurUserName))
            {
                return;
            }
            if (BillOld.HChecker != "" && BillOld.HChecker != null)
            {
                MessageBox.Show("此单据已经被审核，不允许修改", "提示");
                return;
            }
            // Only the mode changes here; Sub_OperStatus makes the rows already shown editable,
            // with no reload.
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.BillEdit;
            Sub_OperStatus();
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        private void Sub_DeleteBill()
        {
            // Deleting needs the same edit right and the same unchecked state as editing.
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameEdit, 1, true, Pub_Class.ClsPub.CurUserName))
            {
                return;
            }
            if (BillOld.HChecker != "" && BillOld.HChecker != null)
            {
                MessageBox.Show("此单据已经被审核，不允许删除", "提示");
                return;
            }
            if (MessageBox.Show("确定要删除当前单据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // BillChange is set on both outcomes, so a caller reading it sees the change flag
                // even after a failed delete.
                if (!BillNew.DeleteByID1(BillOld.HEntryID))
                {
                    BillChange = true;
                    MessageBox.Show("删除失败,原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");

                }
                else
                {
                    BillChange = true;
                    MessageBox.Show("删除成功", "提示");
                    // After a successful delete BillOld becomes an empty model, so it no longer
                    // carries the deleted record's HEntryID.
                    BillOld = new Model.ClsGy_TechParamByProc_Model();
                    BillStatus = Pub_Class.ClsPub.Enum_BillStatus.BillBrowse;
                    Sub_OperStatus();
                    // In browse mode Sub_OperStatus enables edit and delete whenever the checker
                    // label is empty, so they are switched off again here because no record is
                    // left to act on.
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

            // In browse mode (grdStatus false), row and column changes do not refresh the totals.
            if (!grdStatus) return;
            oSumGrid.SetGridsum();

            oSumGrid.Total();
            if (!CheckGridRow(oSumGrid.OldCell.Row))
            {
                return;
            }
            return;

        }
        /// <summary>
        /// 绘图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Gy_TechParamByProc_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// 调整单据显示格式
        /// </summary>
        private void Sub_ControlLocation()
        {
            // Fits gbUp inside P1 with a 10-pixel margin on the left and right and 30 pixels at
            // the top. With the designer's 832 by 183 panel this gives an 812 by 148 group at (10,
            // 30).
            gbUp.Width = P1.Width - 20;
            gbUp.Left = 10;
            gbUp.Height = P1.Height - 35;
            gbUp.Top = 30;
        }

        private void Gy_TechParamByProc_Load(object sender, EventArgs e)
        {
            // Binds the totals helper to both grids so that the later initGrid, Total and
            // SetGridsum calls work on them. NoCol is 1, the same index as HSnoCol.
            oSumGrid.NoCol = 1;
            oSumGrid.ogrdMain = grdMain;
            oSumGrid.oGridsum = grdSum;
            lblCaption.Text = ModName;
            Text = ModName;
        }
        /// <summary>
        /// 单据审核
        /// </summary>
        /// <returns></returns>
        private void Sub_CheckBill()
        {
            // Checking needs ModRightNameCheck rather than the edit right. On success only the
            // footer labels change. Sub_OperStatus reads txtHChecker, so in browse mode the filled
            // label disables edit and delete.
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1, true, Pub_Class.ClsPub.CurUserName)) return;
            if (BillNew.CheckBill(BillOld.HEntryID, ref Pub_Class.ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                txtHChecker.Text = Pub_Class.ClsPub.CurUserName;
                txtHCheckDate.Text = Pub_Class.ClsPub.GetServerDate(0).ToString();
                Sub_OperStatus();
            }
            else
            {
                MessageBox.Show("审核失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
            }
        }
        /// <summary>
        /// 反审核单据
        /// </summary>
        /// <returns></returns>
        private void Sub_AbandonCheck()
        {
            // On success the checker is cleared both in the labels and in BillOld.HChecker. That
            // field is what Sub_EditBill and Sub_DeleteBill test, so the record can be edited
            // again.
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1, true, Pub_Class.ClsPub.CurUserName)) return;
            if (BillNew.AbandonCheck(BillOld.HEntryID, ref Pub_Class.ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                txtHChecker.Text = "";
                txtHCheckDate.Text = "";
                BillOld.HChecker = "";
                Sub_OperStatus();
            }
            else
            {
                MessageBox.Show("反审核失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
            }
        }
        ///新增单据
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
        private void Gy_TechParamByProc_Resize(object sender, EventArgs e)
        {
            Sub_ControlLocation();
        }
        /// <summary>
        /// 设置文本的状态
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
            // timer1 is enabled in InitializeComponent and stops itself here, so this runs once.
            // The caller must set BillStatus and BillOld.HEntryID before it fires. Browse loads
            // that record; any other status starts a blank one.
            timer1.Enabled = false;
            Sub_ControlLocation();
            if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.BillBrowse)
            {
                Sub_ShowBill();
            }
            else
            {
                Sub_AddBill();
            }
            oSumGrid.SetGridsum();
        }
        private void Gy_TechParamByProc_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Leaves BillStatus as BillAdd once the form closes, so code reading it afterwards
            // sees add mode rather than the last mode used.
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.BillAdd;
        }
        private void Sub_AddBill()
        {
            //清空数据集合
            BillNew = new ClsGy_TechParamByProc_Ctl();
            // A fresh control object and model drop the rows and HEntryID of any record shown
            // before, so the next save goes through AddNew.
            BillOld = new Model.ClsGy_TechParamByProc_Model();
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.BillAdd;
            //操作状态设置
            Sub_OperStatus();
            // Clearing comes after Sub_OperStatus, which has already enabled gbUp for input.
            Sub_ClearBill();
        }
        /// <summary>
        /// 控制按钮状态
        /// </summary>
        public void Sub_OperStatus()
        {
            // Add and edit set the same state: header group enabled, row and save buttons on, and
            // grdStatus true so grid keys and totals react. Browse is read-only.
            switch (BillStatus)
            {
                case Pub_Class.ClsPub.Enum_BillStatus.BillBrowse:
                    yl.Enabled = true;
                    xz.Enabled = true;
                    xg.Enabled = true;
                    sc.Enabled = true;
                    AddRow.Enabled = false;
                    DelRow.Enabled = false;
                    bc.Enabled = false;
                    tc.Enabled = true;
                    // In browse mode the edit and delete buttons follow the checker label, not
                    // BillOld, and this overrides the two assignments just above.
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
                case Pub_Class.ClsPub.Enum_BillStatus.BillAdd:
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
                case Pub_Class.ClsPub.Enum_BillStatus.BillEdit:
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
        /// 显示单据
        /// </summary>
        public void Sub_ShowBill()
        {
            // One lookup object per reference type is created and reused for every row; each
            // GetInfoByID call refreshes its omodel.
            DAL.ClsIF_Process_View  ClsProc_View = new ClsIF_Process_View();
            DAL.ClsGy_TechnologyParameter_View ClsTechParam_View = new ClsGy_TechnologyParameter_View();
            DAL.ClsGy_TechnologyParameterUnit_View tec = new ClsGy_TechnologyParameterUnit_View();
            DAL.ClsIF_Department_View ClsDept_View = new ClsIF_Department_View();
            // Loads the rows stored under BillOld.HEntryID into BillNew.DetailColl. On failure the
            // message is shown and the grid keeps what it had. The header assignment below needs
            // at least one loaded row.
            if (!BillNew.ShowBill(BillOld.HEntryID, ref Pub_Class.ClsPub.sExeReturnInfo))
            {
                MessageBox.Show(Pub_Class.ClsPub.sExeReturnInfo, "提示");
                return;
            }
            Sub_ClearBill();
            //控件 按照前后顺序添加值
            // The header is the loaded bill's (its first row); HItemID stays the bill's ID.
            BillOld = BillNew.DetailColl[0];
            // Maker and checker values from the first row fill the footer labels. Sub_OperStatus
            // later uses the checker label to decide whether edit and delete are allowed.
            txtHMaker.Text = BillOld.HMaker;
            txtHMakeDate.Text = BillOld.HMakeDate.ToString();
            txtHChecker.Text = BillOld.HChecker;
            txtHCheckDate.Text = BillOld.HCheckDate.ToString();
            //表的状态
            initGrid();
            // Rows are added lazily: a row is appended whenever i reaches the last existing index.
            // Example: starting with 5 rows and 6 records, rows are added at i = 4 and i = 5,
            // which leaves 7 rows with the last one blank.
            int i = 0;
            foreach (Model.ClsGy_TechParamByProc_Model oModel in BillNew.DetailColl)
            {
                if (i >= grdMain.RowCount - 1) grdMain.Rows.Add();
                grdMain.Rows[i].Cells[HTagCol].Value = "*";
                //工艺参数信息
                grdMain.Rows[i].Cells[HTechParamIDCol].Value = oModel.HTechParamID.ToString();
                // For each reference the stored ID is written first, then the code and name from
                // the lookup. When the lookup finds nothing those two are blanked, while the ID
                // stays in its hidden column.
                if (ClsTechParam_View.GetInfoByID(oModel.HTechParamID))
                {
                    grdMain.Rows[i].Cells[HTechParamNumberCol].Value = ClsTechParam_View.omodel.HNumber;
                    grdMain.Rows[i].Cells[HTechParamNameCol].Value = ClsTechParam_View.omodel.HName;
                }
                else
                {
                    grdMain.Rows[i].Cells[HTechParamNumberCol].Value = "";
                    grdMain.Rows[i].Cells[HTechParamNameCol].Value = "";
                }
                grdMain.Rows[i].Cells[HProcIDCol].Value = oModel.HProcID.ToString();
                if (ClsProc_View.GetInfoByID(oModel.HProcID))
                {
                    grdMain.Rows[i].Cells[HProcNumberCol].Value = ClsProc_View.omodel.HNumber;
                    grdMain.Rows[i].Cells[HProcNameCol].Value = ClsProc_View.omodel.HName;
                }
                else
                {
                    grdMain.Rows[i].Cells[HProcNumberCol].Value = "";
                    grdMain.Rows[i].Cells[HProcNameCol].Value = "";
                }
                grdMain.Rows[i].Cells[HTechParamUnitIDCol].Value = oModel.HTechParamUnitID.ToString();
                if (tec.GetInfoByID(oModel.HTechParamUnitID))
                {
                    grdMain.Rows[i].Cells[HTechParamUnitNumberCol].Value = tec.omodel.HNumber;
                    grdMain.Rows[i].Cells[HTechParamUnitNameCol].Value = tec.omodel.HName;
                }
                else
                {
                    grdMain.Rows[i].Cells[HTechParamUnitNumberCol].Value = "";
                    grdMain.Rows[i].Cells[HTechParamUnitNameCol].Value = "";
                }
                grdMain.Rows[i].Cells[HDeptIDCol].Value = oModel.HDeptID.ToString();
                if (ClsDept_View.GetInfoByID(oModel.HDeptID))
                {
                    grdMain.Rows[i].Cells[HDeptNumberCol].Value = ClsDept_View.omodel.HNumber;
                    grdMain.Rows[i].Cells[HDeptNameCol].Value = ClsDept_View.omodel.HName;
                }
                else
                {
                    grdMain.Rows[i].Cells[HDeptNumberCol].Value = "";
                    grdMain.Rows[i].Cells[HDeptNameCol].Value = "";
                }
                // Dates are written as short date strings in the current culture; Sub_SaveBill
                // reads them back through isDate.
                grdMain.Rows[i].Cells[HBeginDateCol].Value = oModel.HBeginDate.ToShortDateString();
                grdMain.Rows[i].Cells[HEndDateCol].Value = oModel.HEndDate.ToShortDateString();
                grdMain.Rows[i].Cells[HStdCol].Value = oModel.HStd.ToString();
                grdMain.Rows[i].Cells[HRemarkCol].Value = oModel.HRemark;
                i++;
            }
            // Totals are repositioned and recomputed only after all rows are in, and the button
            // state for the mode is applied last.
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            Total();

            Sub_OperStatus();
        }
        /// <summary>
        /// 是否允许保存
        /// </summary>

        private bool Sub_AllowSave()
        {
            // blnGridRowEmpty becomes true as soon as one row is not empty, and only then is
            // saving allowed.
            bool blnGridRowEmpty = false;
            for (int i = 0; i < grdMain.RowCount; i++)
            {
                // IsNullRow tests only the process ID. A row with a process but no parameter
                // passes here, yet the stricter filter in Sub_SaveBill leaves it out of
                // DetailColl.
                if (!IsNullRow(i))
                {
                    blnGridRowEmpty = true;
                    break;
                }
            }

            if (!blnGridRowEmpty)
            {
                MessageBox.Show("表体明细行不存在！请录入！", "提示");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 保存单据
        /// </summary>
        private bool Sub_SaveBill()
        {
            Model.ClsGy_TechParamByProc_Model oModel = new Model.ClsGy_TechParamByProc_Model();
            // BillNew is replaced before validation, so even when Sub_AllowSave refuses, the
            // previously loaded DetailColl is gone.
            BillNew = new ClsGy_TechParamByProc_Ctl();
            lblCaption.Focus();

            if (!Sub_AllowSave()) return false;
            //生成从表
            BillNew.DetailColl = new List<Model.ClsGy_TechParamByProc_Model>();
            for (int i = 0; i <= grdMain.RowCount - 1; i++)
            {
                // A row is saved only when both its process ID and its parameter ID convert to a
                // nonzero long. Example: a row filled by F7 in the process column while the
                // parameter option was checked but no header parameter was picked gets parameter
                // ID "0" and is skipped.
                if (Pub_Class.ClsPub.isLong(grdMain.Rows[i].Cells[HProcIDCol].Value) != 0 && Pub_Class.ClsPub.isLong(grdMain.Rows[i].Cells[HTechParamIDCol].Value) != 0)
                {
                    Model.ClsGy_TechParamByProc_Model omodel = new Model.ClsGy_TechParamByProc_Model();
                    omodel.HProcID = Pub_Class.ClsPub.isLong(grdMain.Rows[i].Cells[HProcIDCol].Value);
                    omodel.HTechParamID = Pub_Class.ClsPub.isLong(grdMain.Rows[i].Cells[HTechParamIDCol].Value);
                    omodel.HTechParamUnitID = Pub_Class.ClsPub.isLong(grdMain.Rows[i].Cells[HTechParamUnitIDCol].Value);
                    omodel.HBeginDate = Pub_Class.ClsPub.isDate(grdMain.Rows[i].Cells[HBeginDateCol].Value);
                    omodel.HEndDate = Pub_Class.ClsPub.isDate(grdMain.Rows[i].Cells[HEndDateCol].Value);
                    omodel.HDeptID = Pub_Class.ClsPub.isLong(grdMain.Rows[i].Cells[HDeptIDCol].Value);
                    // Each saved row gets HStopflag true and the current user as HMaker; unit,
                    // department and standard are not required by this filter.
                    omodel.HStopflag = true;
                    omodel.HStd = Pub_Class.ClsPub.isLong(grdMain.Rows[i].Cells[HStdCol].Value);
                    omodel.HMaker = Pub_Class.ClsPub.CurUserName;
                    omodel.HRemark = Pub_Class.ClsPub.isStrNull(grdMain.Rows[i].Cells[HRemarkCol].Value);
                    BillNew.DetailColl.Add(omodel);

                }

            }
            bool blnRetrun;
            //保存新增,修改单据
            if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.BillAdd)
            {
                // Add inserts the collection; edit writes it under the loaded record's HEntryID
                // through ModifyByID.
                blnRetrun = BillNew.AddNew();
            }
            else
            {
                blnRetrun = BillNew.ModifyByID(BillOld.HEntryID);
            }
            if (blnRetrun)
            {
                BillChange = true;
                MessageBox.Show("单据存盘完毕!", "提示");
                //修改时判断
                if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.BillAdd)
                {
                    BillStatus = Pub_Class.ClsPub.Enum_BillStatus.BillBrowse;
                    // After an insert the new HEntryID comes from BillNew.omodel, and Sub_ShowBill
                    // reloads the record from storage. An edit keeps the grid as typed and only
                    // switches to browse.
                    BillOld.HEntryID = BillNew.omodel.HEntryID;
                    Sub_ShowBill();
                }
                else if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.BillEdit)
                {
                    BillStatus = Pub_Class.ClsPub.Enum_BillStatus.BillBrowse;
                }
                Sub_OperStatus();
                return true;
            }
            else
            {
                MessageBox.Show("保存失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                return false;
            }
        }
        /// <summary>
        /// 检查Text是否输入文本
        /// </summary>
        #region 检查Text是否输入文本

        private void txtHDeptID_TextChanged(object sender, EventArgs e)
        {
            // Tag holds the ID of the picked item while Text shows its code. Emptying the box
            // resets Tag to "0", so an F7 fill copies "0" rather than an old ID. Typing other text
            // keeps the old Tag.
            if (txtHDeptID.Text.Trim() == "")
            {
                txtHDeptID.Tag = "0";
            }
        }
        /// <summary>
        /// Same rule for the process box, whose Tag the parameter-column F7 fill copies.
        /// </summary>
        private void txtHCusID_TextChanged(object sender, EventArgs e)
        {
            if (txtHProcID.Text.Trim() == "")
                txtHProcID.Tag = "0";
        }
        /// <summary>
        /// Same rule for the parameter box, whose Tag the process-column F7 fill copies.
        /// </summary>
        private void txtHMaterID_TextChanged(object sender, EventArgs e)
        {
            if (txtHTechParamID.Text.Trim() == "")
                txtHTechParamID.Tag = "0";
        }

        #endregion
        /// <summary>
        /// 表体相关的处理
        /// </summary>
        #region 表体相关
        /// <summary>
        /// 初始化表体标题栏
        /// </summary>
        /// <returns></returns>
        private void initGrid()
        {
            // 18 columns cover indexes 0 to 17, which are HTagCol through HRemarkCol in the column
            // constants.
            grdMain.ColumnCount = 18;
            Xt_BaseBillFun.initGridFst(grdMain, Name);
            //表体其他列赋值
            grdMain.Columns[HProcIDCol].HeaderText = "工序ID";
            grdMain.Columns[HProcNumberCol].HeaderText = "工序代码";
            grdMain.Columns[HProcNameCol].HeaderText = "工序名称";
            grdMain.Columns[HTechParamIDCol].HeaderText = "工艺参数ID";
            grdMain.Columns[HTechParamNumberCol].HeaderText = "工艺参数代码";
            grdMain.Columns[HTechParamNameCol].HeaderText = "工艺参数名称";
            grdMain.Columns[HTechParamUnitIDCol].HeaderText = "工艺参数单位ID";
            grdMain.Columns[HTechParamUnitNumberCol].HeaderText = "工艺参数单位代码";
            grdMain.Columns[HTechParamUnitNameCol].HeaderText = "工艺参数单位名称";
            grdMain.Columns[HDeptIDCol].HeaderText = "所属部门ID";
            grdMain.Columns[HDeptNumberCol].HeaderText = "所属部门代码";
            grdMain.Columns[HDeptNameCol].HeaderText = "所属部门名称";
            grdMain.Columns[HBeginDateCol].HeaderText = "开始日期";
            grdMain.Columns[HEndDateCol].HeaderText = "结束日期";
            grdMain.Columns[HStdCol].HeaderText = "标准";
            grdMain.Columns[HRemarkCol].HeaderText = "备注";

            // The tag column and the four ID columns stay hidden. Users see codes and names, while
            // saving reads the IDs.
            grdMain.Columns[HTagCol].Visible = false;
            grdMain.Columns[HProcIDCol].Visible = false;
            grdMain.Columns[HTechParamIDCol].Visible = false;
            grdMain.Columns[HTechParamUnitIDCol].Visible = false;
            grdMain.Columns[HDeptIDCol].Visible = false;
            //合计行相关列
            string sumcolstr, firstsumcolwidth;
            // The comma list built here is "6,3,9,13,16,15,11,17", and firstsumcolwidth is "11";
            // both go to initGridLast.
            sumcolstr = HTechParamNumberCol + ",";
            sumcolstr = sumcolstr + HProcNumberCol + ",";
            sumcolstr = sumcolstr + HTechParamUnitNumberCol + ",";
            sumcolstr = sumcolstr + HDeptNumberCol + ",";
            sumcolstr = sumcolstr + HEndDateCol + ",";
            sumcolstr = sumcolstr + HBeginDateCol + ",";
            sumcolstr = sumcolstr + HStdCol + ",";
            sumcolstr = sumcolstr + HRemarkCol;
            firstsumcolwidth = HStdCol.ToString();
            Xt_BaseBillFun.initGridLast(sumcolstr, firstsumcolwidth, oSumGrid);
        }

        /// <summary>
        /// 行数
        /// </summary>
        private void RowCount(int sRow, int sTag)
        {
            //设置HRowNo
            switch (sTag)
            {
                case 0:
                    break;
                case 1:
                    break;
            }
        }
        /// <summary>
        /// 增减行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_AddRow();
        }
        private void DelRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_DelRow();
        }

        #region 表头表体公用部分
        private void cmdHCusID_Click(object sender, EventArgs e)
        {
             DAL.ClsIF_Process_View ClsProc_View = new ClsIF_Process_View();
            // When RefreshView returns true, its oModel holds the chosen item: Tag gets the
            // HItemID and the boxes get its code and name. Otherwise both boxes are emptied,
            // which, if the code box held text, resets its Tag through TextChanged.
            if (ClsProc_View.RefreshView())
            {
                txtHProcID.Tag = ClsProc_View.oModel.HItemID;
                txtHProcID.Text = ClsProc_View.oModel.HNumber;
                txtHProcName.Text = ClsProc_View.oModel.HName;
            }
            else
            {
                txtHProcID.Text = "";
                txtHProcName.Text = "";
            }
        }
        private void cmdHDeptID_Click(object sender, EventArgs e)
        {
            BLL.ClsBaseSelect_InterFace.SetTextByDept(txtHDeptID);
        }
        private void cmdHMaterID_Click(object sender, EventArgs e)
        {
            DAL.ClsGy_TechnologyParameter_View ClsTechParam_View = new ClsGy_TechnologyParameter_View();
            // Same pattern for the header parameter boxes; F7 fills in the process column use
            // their result when rbHSelectMater is checked.
            if (ClsTechParam_View.RefreshView())
            {
                txtHTechParamID.Tag = ClsTechParam_View.oModel.HItemID;
                txtHTechParamID.Text = ClsTechParam_View.oModel.HNumber;
                txtHTechParamName.Text = ClsTechParam_View.oModel.HName;
            }
            else
            {
                txtHTechParamID.Text = "";
                txtHTechParamName.Text = "";
            }
        }
        #endregion


        /// <summary>
        /// 表体控制
        /// </summary>
        public bool CheckGridCell(Pub_Class.Cell oCell)
        {
            Int32 grdRow, grdCol;

            //获得当前格
            grdRow = oCell.Row;
            grdCol = oCell.Col;
            // The process code column is refused; any other column clears EditStatus and is
            // accepted.
            if (grdCol == HProcNumberCol)
            {
                return false;
            }
            oSumGrid.EditStatus = false;
            return true;
        }
        /// <summary>
        /// 是否为空行
        /// </summary>
        private bool IsNullRow(int Row)
        {
            // A row counts as empty when its process ID cell converts to 0 through isInt.
            if (Pub_Class.ClsPub.isInt(grdMain.Rows[Row].Cells[HProcIDCol].Value) == 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 检查表体中的行输入
        /// </summary>
        /// <param name="Row">行</param>
        private bool CheckGridRow(int Row)
        {
            return true;
        }
        /// <summary>
        /// 处理表格控件的按键
        /// </summary>
        private void Sub_GridKey(int sKeyCode, int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            // Keys do nothing in browse mode; in add or edit mode EditStatus is set true for every
            // key before any lookup runs.
            if (!grdStatus) return;
            oSumGrid.EditStatus = true;
            switch (sKeyCode)
            {
                // 118 and 117 are the key values of F7 and F6.
                case 118: //F7
                    switch (sCol)
                    {
                        case HProcNumberCol: //工序

                            // SetGridByProc fills the row's process ID, code and name. When the
                            // parameter option is checked, the header's parameter Tag, code and
                            // name are copied as well. If nothing was picked there, the ID is "0"
                            // and the row will not be saved.
                            BLL.ClsBaseSelect.SetGridByProc(grdMain, sRow, HProcIDCol, HProcNumberCol, HProcNameCol);
                            if (rbHSelectMater.Checked)  //如果选择的工艺参数
                            {
                                grdMain.Rows[sRow].Cells[HTechParamIDCol].Value = txtHTechParamID.Tag.ToString();
                                grdMain.Rows[sRow].Cells[HTechParamNumberCol].Value = txtHTechParamID.Text.Trim();
                                grdMain.Rows[sRow].Cells[HTechParamNameCol].Value = txtHTechParamName.Text.Trim();
                            }
                            // The F7 fills in the process and parameter columns overwrite the
                            // row's dates with the server date and a fixed "2100-01-01" end date.
                            // The edit box then gets the picked code, because ending the edit
                            // commits the editing control's text to the cell. Without that step,
                            // the characters typed before F7 would replace the looked-up code.
                            grdMain.Rows[sRow].Cells[HBeginDateCol].Value = Pub_Class.ClsPub.GetServerDate(0);//显示默认时间                          
                            grdMain.Rows[sRow].Cells[HEndDateCol].Value = "2100-01-01";//显示默认时间  
                            //首先记录编辑框的文本
                            oEdit.Text = Pub_Class.ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HProcNumberCol].Value);
                            break;
                        case HTechParamNumberCol:

                            // Mirror of the process case: when the process option is checked, the
                            // header's process Tag, name and code are copied into the row.
                            BLL.ClsBaseSelect.SetGridByTech(grdMain, sRow, HTechParamIDCol, HTechParamNumberCol, HTechParamNameCol);
                            if (rbHSelectCus.Checked)  //如果选择的工序
                            {
                                grdMain.Rows[sRow].Cells[HProcIDCol].Value = txtHProcID.Tag.ToString();
                                grdMain.Rows[sRow].Cells[HProcNameCol].Value = txtHProcName.Text.Trim();
                                grdMain.Rows[sRow].Cells[HProcNumberCol].Value = txtHProcID.Text.Trim();
                            }
                            grdMain.Rows[sRow].Cells[HBeginDateCol].Value = Pub_Class.ClsPub.GetServerDate(0);//显示默认时间                          
                            grdMain.Rows[sRow].Cells[HEndDateCol].Value = "2100-01-01";//显示默认时间  
                            //首先记录编辑框的文本
                            oEdit.Text = Pub_Class.ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HTechParamNumberCol].Value);
                            break;
                        case HTechParamUnitNumberCol:

                            // Unit and department lookups fill only their own ID, code and name
                            // cells and leave the dates alone.
                            BLL.ClsBaseSelect.SetGridByTechU(grdMain, sRow, HTechParamUnitIDCol, HTechParamUnitNumberCol, HTechParamUnitNameCol);
                            //首先记录编辑框的文本
                            oEdit.Text = Pub_Class.ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HTechParamUnitNumberCol].Value);
                            break;

                        case HDeptNumberCol:
                            BLL.ClsBaseSelect.SetGridByDept(grdMain, sRow, HDeptIDCol, HDeptNumberCol, HDeptNameCol);
                            //首先记录编辑框的文本
                            oEdit.Text = Pub_Class.ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HDeptNumberCol].Value);
                            break;
                    }
                    break;
                case 117: //F6 查看材料对应表
                    MessageBox.Show("此功能尚未开放！", "提示");
                    break;
            }
        }
        #region 表体事件

        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            Int32 grdCol;
            grdCol = grdMain.CurrentCell.ColumnIndex;
            // The edit is cancelled whenever AllowEdit returns true for the current mode, sum
            // helper and column; this is the only check made before a cell enters edit mode.
            if (Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid, grdCol))
            {
                e.Cancel = true;
            }
            return;
        }

        private void grdMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // 求合计列
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            //设置行号
            RowCount(e.RowIndex, 0);

            // The grid reuses one editing control across cells, and EditingControlShowing
            // subscribes each time it is shown. The handler is removed here so that one key press
            // does not run it several times.
            if (EditingControl != null)
            {
                EditingControl.KeyDown -= EditingControl_KeyDown;
                EditingControl = null;
            }

        }
        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Totals follow cell changes only in add or edit mode.
            if (!grdStatus) return;

            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            if (!CheckGridRow(oSumGrid.OldCell.Row))
            {
                return;
            }
        }
        /// <summary>
        /// 列宽度更改后改变合计行中位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }
        private void grdMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text box editors get the key hook; other editor types are ignored.
            if (grdMain.CurrentCell != null)
            {

                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                    EditingControl.KeyDown += EditingControl_KeyDown;
                }
            }
        }
        private void EditingControl_KeyDown(Object sender, KeyEventArgs e)
        {
            // Passes the raw key value with the current row and column, which relies on a current
            // row and cell existing while an editor is open.
            Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, grdMain.CurrentCell.ColumnIndex, EditingControl);
        }
        private void grdMain_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        private void grdMain_Scroll(object Sender, ScrollEventArgs e)
        {
            // After scrolling, the totals strip is realigned and oSumGrid redisplays the current
            // row.
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            oSumGrid.DisplayCurRow();
        }

        #endregion
        #endregion
    }
}
