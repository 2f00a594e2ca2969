/*
 * Loads rows returned by a stored procedure for KeyID into grdMain, lets the user fill in the unit
 * group, unit and ERP class through F7 lookups, checks the rows, and on save creates each row that
 * has a non-zero parent ID as a material through ClsK3_Material_Edit_Ctl, writing the outcome into
 * column 17. Before the form is shown, the caller sets the public BillStatus and KeyID fields. The
 * Load handler binds oSumGrid to grdMain and grdSum. On its first tick, timer1 switches itself
 * off, lays out the controls and, in Show status, loads the data. grdStatus and BillStatus, both
 * set through Sub_OperStatus, decide which buttons and lookups are active. Many grid events call
 * Xt_BaseBillFun.SetSumGrid so that the summary grid stays lined up with the main grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DBUtility;
using SQLHelper;
using Pub_Class;
using BLL;
using DAL;
using Model;

namespace BaseSet
{
    public partial class K3_Material_EditList : Form
    {
        /// <summary>
        /// Column index map for grdMain, which has 18 columns (0 to 17) after initGrid.
        /// Sub_ShowBill, Sub_AllowSave and Sub_SaveBill use the same positions as literal numbers,
        /// so renumbering a column means changing those literals as well as these constants.
        /// </summary>
        public const short HTagCol = 0;
        public const short HSnoCol = 1;
        public const short HParentIDCol = 2;
        public const short HParentNumberCol = 3;
        public const short HChartNumberCol = 4;
        public const short HLongNumberCol = 5;
        public const short HShortNumberCol = 6;
        public const short HNameCol = 7;
        public const short HModelCol = 8;
        public const short HUnitGroupIDCol = 9;
        public const short HUnitGroupNumberCol = 10;
        public const short HUnitGroupNameCol = 11;
        public const short HUnitIDCol = 12;
        public const short HUnitNumberCol = 13;
        public const short HUnitNameCol = 14;
        public const short HErpClsIDCol = 15;
        public const short HErpClsNameCol = 16;
        public const short HRemarkCol = 17;
        /// <summary>
        /// Shown as both the caption label and the window title in the Load handler.
        /// </summary>
        public const string ModName = "批量导入物料";
        public const string ModRightName = "K3_Material_EditList";
        public const string ModRightNameEdit = "K3_Material_EditList";
        public const string ModRightNameCheck = "K3_Material_EditList";

        /// <summary>
        /// Set to true after the save loop has processed every row without an AddNew failure.
        /// </summary>
        public bool BillChange;
        public ClsPub.Enum_OKTag OkTag;
        /// <summary>
        /// Chooses the enabled buttons in Sub_OperStatus and decides whether timer1_Tick loads
        /// data. Sub_AddBill and FormClosing set it to Add.
        /// </summary>
        public ClsPub.Enum_BillStatus BillStatus;
        /// <summary>
        /// Appended as text to the stored procedure call in Sub_ShowBill.
        /// </summary>
        public long KeyID;
        /// <summary>
        /// Each branch of Sub_OperStatus sets this to true. While it is false, F7 lookups do
        /// nothing and CellLeave skips the summary refresh. It is also passed to AllowEdit when a
        /// cell begins editing.
        /// </summary>
        public bool grdStatus;
        /// <summary>
        /// Holds the pair of grids; NoCol, ogrdMain and oGridsum are assigned in the Load handler.
        /// </summary>
        ClsGridViewSum oSumGrid = new ClsGridViewSum();
        /// <summary>
        /// The text box currently editing a grid cell. Its KeyDown is hooked in
        /// EditingControlShowing and unhooked in CellEndEdit.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl;

        public K3_Material_EditList()
        {
            InitializeComponent();          
        }

        private void Total()
        {
                      
        }

        /// <summary>
        /// Stores the current column layout of grdMain under this form's Name.
        /// </summary>
        private void bclk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SaveGrid(grdMain,this.Name);
        }
 
        /// <summary>
        /// Puts the grdMain columns back to their default layout, keyed by this form's Name.
        /// </summary>
        private void mrlk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }
             

        /// <summary>
        /// Resets each control placed directly in gbUp according to its exact runtime type name, so
        /// a subclass such as a derived TextBox matches no case and is left unchanged. A ComboBox
        /// needs at least one item, because index 0 is selected. Afterwards it rebuilds the grid
        /// through initGrid, which discards all grid rows.
        /// </summary>
        public void Sub_ClearBill()
        {
            foreach (Control oTextBox in this.gbUp.Controls)
            {
                switch (oTextBox.GetType().Name)
                {
                    case "ListBox":
                        ((ListBox)oTextBox).Items.Clear();
                        break;
                    case "CheckBox":
                        ((CheckBox)oTextBox).Checked = false;
                        break;
                    case "RadioButton":
                        break;
                    case "ComboBox":
                        ((ComboBox)oTextBox).SelectedIndex = 0;
                        break;
                    case "TextBox":
                        ((TextBox)oTextBox).Text = "";
                        break;
                    case "DateTimePicker":
                        ((DateTimePicker)oTextBox).Value = DateTime.Today;
                        break;
                    default:
                        break;
                }
            }
            initGrid();
        }

        private void Sub_EditBill()
        {

        }
        
        private void Sub_DeleteBill()
        {
        }
        
        private void grdMain_LeaveCell(object sender, EventArgs e)
        {
            // Hands the cell-leave step to the grid pair.
            oSumGrid.LeaveCell();
        }   
        
        private void K3_Material_EditList_Paint(object sender, PaintEventArgs e)
        {
        }
      
          
        /// <summary>
        /// Fits gbUp inside P1 with 10-pixel side margins, below the caption. Example: for P1 at
        /// 912 by 83, gbUp gets width 892, height 48, left 10 and top 30.
        /// </summary>
        private void Sub_ControlLocation()
        {
            gbUp.Width = P1.Width - 20;
            gbUp.Left = 10;
            gbUp.Height = P1.Height - 35;
            gbUp.Top = 30;
        }

        /// <summary>
        /// Binds the grid pair before timer1 first ticks, because the tick and the grid event
        /// handlers all use oSumGrid.
        /// </summary>
        private void K3_Material_EditList_Load(object sender, EventArgs e)
        {
            oSumGrid.NoCol = 1;
            oSumGrid.ogrdMain = grdMain;
            oSumGrid.oGridsum = grdSum;
            lblCaption.Text = ModName;
            Text = ModName;
        }
       
        private void Sub_CheckBill()
        {
        }

        private void Sub_AbandonCheck()
        {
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
            // Runs the save; its true or false result is discarded here.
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

        /// <summary>
        /// Closing raises FormClosing, which sets BillStatus back to Add.
        /// </summary>
        private void tc_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void K3_Material_EditList_Resize(object sender, EventArgs e)
        {
            Sub_ControlLocation();
        }

        /// <summary>
        /// Turns the header input group on or off as a whole.
        /// </summary>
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

        /// <summary>
        /// Deferred start-up that runs after the form is shown. The timer is switched off first so
        /// that a message box or long load inside Sub_ShowBill cannot let a second tick start the
        /// same work again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;

            Sub_ControlLocation();
            // Only Show status loads rows from the database; in any other status the grid keeps
            // whatever it had before the tick.
            if (BillStatus == ClsPub.Enum_BillStatus.Show)
            {
                Sub_ShowBill();
            }
            else
            {
            }
            // Lines up the summary grid once the main grid's columns exist.
            oSumGrid.SetGridsum();
        }

        private void K3_Material_EditList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Resets the status so that a later reuse of this form instance does not reload in
            // Show mode.
            BillStatus = ClsPub.Enum_BillStatus.Add;
        }

        /// <summary>
        /// The status has to be set before Sub_OperStatus, because that method reads it to pick the
        /// button states.
        /// </summary>
        private void Sub_AddBill()
        {
            BillStatus = ClsPub.Enum_BillStatus.Add;
            Sub_OperStatus();
            Sub_ClearBill();
        }

        /// <summary>
        /// In Show status the preview button is enabled and the gbUp inputs are locked. In Add and
        /// Edit the preview button is disabled and the inputs are unlocked. Every listed status
        /// enables row add, row delete, save and exit. Any other status leaves all controls as they
        /// were.
        /// </summary>
        public void Sub_OperStatus()
        {
            switch (BillStatus)
            {
                case ClsPub.Enum_BillStatus.Show:
                    yl.Enabled = true;
                    AddRow.Enabled = true;
                    DelRow.Enabled = true;
                    bc.Enabled = true;
                    tc.Enabled = true;
                    Sub_LrtextStatus(false);
                    grdStatus = true;
                    break;
                case ClsPub.Enum_BillStatus.Add:
                    yl.Enabled = false;
                    AddRow.Enabled = true;
                    DelRow.Enabled = true;
                    bc.Enabled = true;
                    tc.Enabled = true;
                    Sub_LrtextStatus(true);
                    grdStatus = true;
                    break;
                case ClsPub.Enum_BillStatus.Edit:
                    yl.Enabled = false;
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
        /// Fills grdMain from the stored procedure result. HMaterGroupID goes into hidden column 2,
        /// which IsNullRow and the save step test. HChartNumber is written to both column 4 (chart
        /// number) and column 6 (short code). Code columns 10 and 13 are not filled.
        /// </summary>
        public void Sub_ShowBill()
        {
            // Sub_ClearBill already calls initGrid, so the grid is initialized twice here.
            Sub_ClearBill();//先清空
            initGrid();//初始化表格
            ClsCN oCn = new ClsCN();
            // Result row i is written into grid row i; a row is added when i reaches the last one,
            // so one spare row stays after the data.
            DataSet oDs = oCn.RunProcReturn("exec h_p_K3_Gy_GetNeedMaterICBomBillMain_tmp " + KeyID.ToString(), "h_t_Gy_ICBomBillMain_tmp");
            // If there is no result or no rows, it returns after the message, leaving the grid
            // empty and Sub_OperStatus not called.
            if (oDs == null || oDs.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("没有需要导入K3的物料！", "提示");
                return;
            }
            for (int i = 0; i < oDs.Tables[0].Rows.Count; i++)
            {
                if (i >= grdMain.RowCount - 1) grdMain.Rows.Add();
                grdMain.Rows[i].Cells[2].Value = ClsPub.isLong(oDs.Tables[0].Rows[i]["HMaterGroupID"]);
                grdMain.Rows[i].Cells[3].Value = ClsPub.isStrNull(oDs.Tables[0].Rows[i]["HParentNumber"]);
                grdMain.Rows[i].Cells[9].Value = ClsPub.isLong(oDs.Tables[0].Rows[i]["HUnitGroupID"]);
                grdMain.Rows[i].Cells[11].Value = ClsPub.isStrNull(oDs.Tables[0].Rows[i]["HUnitGroupName"]);
                grdMain.Rows[i].Cells[12].Value = ClsPub.isLong(oDs.Tables[0].Rows[i]["HUnitID"]);
                grdMain.Rows[i].Cells[14].Value = ClsPub.isStrNull(oDs.Tables[0].Rows[i]["HUnitName"]);
                grdMain.Rows[i].Cells[15].Value = ClsPub.isLong(oDs.Tables[0].Rows[i]["HErpClsID"]);
                grdMain.Rows[i].Cells[16].Value = ClsPub.isStrNull(oDs.Tables[0].Rows[i]["HErpClsName"]);
                grdMain.Rows[i].Cells[7].Value = ClsPub.isStrNull(oDs.Tables[0].Rows[i]["HMaterName"]);
                grdMain.Rows[i].Cells[8].Value = ClsPub.isStrNull(oDs.Tables[0].Rows[i]["HMaterModel"]);
                grdMain.Rows[i].Cells[6].Value = ClsPub.isStrNull(oDs.Tables[0].Rows[i]["HChartNumber"]);
                grdMain.Rows[i].Cells[5].Value = ClsPub.isStrNull(oDs.Tables[0].Rows[i]["HMaterNumber"]);
                grdMain.Rows[i].Cells[4].Value = ClsPub.isStrNull(oDs.Tables[0].Rows[i]["HChartNumber"]);
            }
            Total();
            // Enables the buttons for the current status once the rows are in place.
            Sub_OperStatus();
        }


        /// <summary>
        /// Makes two passes over grdMain. The first needs at least one row that is not empty
        /// according to IsNullRow. The second checks each non-empty row in this order: long code,
        /// short code, short code passing AllowNumber, chart number, chart number passing
        /// AllowNumber, name, unit group ID and unit ID. It stops at the first failure and reports
        /// the row as a 1-based number, so grid index 2 appears as row 3.
        /// </summary>
        private bool Sub_AllowSave()
        {
            ClsIF_Material_View coView = new ClsIF_Material_View();
            #region 判断有无表体明细
            bool CanSave = false;
            for (int i = 0; i < grdMain.RowCount; i++)
            {
                if (!IsNullRow(i))
                {
                    CanSave = true;//第一条记录非空
                    break;
                }
            }
            if (!CanSave)
            {
                MessageBox.Show("表体明细行不存在！请录入！", "提示");
                return false;
            }

            #endregion
            #region 逐行判断表体的合法性

            // Rows with parent ID 0 are skipped here, and Sub_SaveBill skips them too, so they are
            // never checked or saved.
            for (int i = 0; i < grdMain.RowCount; i++)
            {
                if (IsNullRow(i))
                {
                    continue;
                }
                else
                {
                    if (ClsPub.isStrNull(grdMain.Rows[i].Cells[5].Value) == "")
                    {
                        MessageBox.Show("表体第" + Convert.ToString(i + 1) + "行 没有设置 长代码！请录入！", "提示");
                        return false;
                    }

                    if (ClsPub.isStrNull(grdMain.Rows[i].Cells[6].Value) == "")
                    {
                        MessageBox.Show("表体第" + Convert.ToString(i + 1) + "行 没有设置 短代码！请录入！", "提示");
                        return false;
                    }
                    if (!coView.AllowNumber(ClsPub.isStrNull(grdMain.Rows[i].Cells[6].Value)))
                    {
                        MessageBox.Show("表体第" + Convert.ToString(i + 1) + "行 短代码存在【.】！不能保存！", "提示");
                        return false;
                    }
                    if (ClsPub.isStrNull(grdMain.Rows[i].Cells[4].Value) == "")
                    {
                        MessageBox.Show("表体第" + Convert.ToString(i + 1) + "行 没有设置 图号！请录入！", "提示");
                        return false;
                    }
                    if (!coView.AllowNumber(ClsPub.isStrNull(grdMain.Rows[i].Cells[4].Value)))
                    {
                        MessageBox.Show("表体第" + Convert.ToString(i + 1) + "行 图号存在【.】！不能保存！", "提示");
                        return false;
                    }
                    if (ClsPub.isStrNull(grdMain.Rows[i].Cells[7].Value) == "")
                    {
                        MessageBox.Show("表体第" + Convert.ToString(i + 1) + "行 没有设置 物料名称！请录入！", "提示");
                        return false;
                    }
                    // IDs can be stored as strings such as "0" by the lookups; isLong turns them
                    // back into numbers, so a lookup that was cleared fails here.
                    if (ClsPub.isLong(grdMain.Rows[i].Cells[9].Value) == 0)
                    {
                        MessageBox.Show("表体第" + Convert.ToString(i + 1) + "行 没有设置 计量单位组！请录入！", "提示");
                        return false;
                    }
                    if (ClsPub.isLong(grdMain.Rows[i].Cells[12].Value) == 0)
                    {
                        MessageBox.Show("表体第" + Convert.ToString(i + 1) + "行 没有设置 计量单位！请录入！", "提示");
                        return false;
                    }
                }

            }
            #endregion
            return true;
        }

        /// <summary>
        /// 保存数据到数据库
        /// </summary>
        /// <returns></returns>
        private bool Sub_SaveBill()
        {
            lblCaption.Focus();
             if (!Sub_AllowSave()) return false;
           
            // Each row moves the bar by one. For 5 rows pb1.Value goes 1, 2, 3, 4, 5 and ends at
            // Maximum.
            pb1.Maximum = grdMain.RowCount;
            pb1.Value = 0;
            for (int i = 0; i <= grdMain.RowCount - 1; i++)
            {
                // Lets pending window messages, including the repaint of pb1, be handled between
                // rows.
                Application.DoEvents();
                // Same emptiness test as IsNullRow: only rows with a parent ID are imported.
                if (ClsPub.isLong(grdMain.Rows[i].Cells[2].Value) != 0)//有物料才操作
                {
                    // A new controller for each row, so every row starts with a fresh oModel.
                    ClsK3_Material_Edit_Ctl oClass = new ClsK3_Material_Edit_Ctl();
                    // A row whose long code and chart number match an existing material is marked
                    // as existing and is not written again.
                    if (!oClass.IsExistsSameMaterial(ClsPub.isStrNull(grdMain.Rows[i].Cells[5].Value), ClsPub.isStrNull(grdMain.Rows[i].Cells[4].Value)))
                    {
                        oClass.oModel.HParentID = ClsPub.isLong(grdMain.Rows[i].Cells[2].Value);
                        oClass.oModel.HShortNumber = ClsPub.isStrNull(grdMain.Rows[i].Cells[6].Value);
                        oClass.oModel.HNumber = ClsPub.isStrNull(grdMain.Rows[i].Cells[5].Value);
                        // The full name is set to the long code, not built from other fields.
                        oClass.oModel.HFullName = ClsPub.isStrNull(grdMain.Rows[i].Cells[5].Value);
                        oClass.oModel.HName = ClsPub.isStrNull(grdMain.Rows[i].Cells[7].Value);
                        oClass.oModel.HModel = ClsPub.isStrNull(grdMain.Rows[i].Cells[8].Value);

                        //-----------------自定义-----------------------
                        oClass.oModel.HUnitGroupID = ClsPub.isLong(grdMain.Rows[i].Cells[9].Value);
                        oClass.oModel.HUnitID = ClsPub.isLong(grdMain.Rows[i].Cells[12].Value);
                        oClass.oModel.HChartNumber = ClsPub.isStrNull(grdMain.Rows[i].Cells[4].Value);
                        oClass.oModel.HErpClsID = ClsPub.isLong(grdMain.Rows[i].Cells[15].Value);
                        oClass.oModel.HUserID = ClsPub.GetUser_K3(ClsPub.CurUserName);
                        oClass.oModel.HUserName = ClsPub.CurUserName;
                        oClass.oModel.HAcctID = 112;
                        // The level is taken from the long code text.
                        oClass.oModel.HLevel = ClsPub.GetLevel(ClsPub.isStrNull(grdMain.Rows[i].Cells[5].Value));
                        oClass.oModel.HRemark = "";
                        //--------------------------------------------

                        //先把物料导入
                        if (!oClass.AddNew())
                        {
                            MessageBox.Show("保存失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                            return false;
                        }
                        //------------------------
                        grdMain.Rows[i].Cells[17].Value = "已导入";
                        //------------------------
                    }
                    else
                    {
                        grdMain.Rows[i].Cells[17].Value = "已存在";
                    }
                }
                Application.DoEvents();
                pb1.Value = i + 1;
                Application.DoEvents();
            }
         
            bool nFlag = true;
            if (nFlag)
            {
                // Reached only after the loop has gone through all rows.
                BillChange = true;
                MessageBox.Show("存盘完毕!", "提示");
                Sub_OperStatus();
                return true;
            }
            else
            {
                MessageBox.Show("保存失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                return false;
            }
        }


        /// <summary>
        /// Builds the 18-column layout and then sets the headers. Columns 0, 2, 9, 10, 12, 13, 15
        /// and 16 are hidden, so IDs, codes and the ERP class name stay out of view even though
        /// column 16 has a header.
        /// </summary>
        private void initGrid()
        {
            grdMain.ColumnCount = 18;
            Xt_BaseBillFun.initGridFst(grdMain, this.Name);
            grdMain.Columns[1].HeaderText = "序号";
            grdMain.Columns[3].HeaderText = "上级代码";
            grdMain.Columns[4].HeaderText = "图号";
            grdMain.Columns[5].HeaderText = "长代码";
            grdMain.Columns[6].HeaderText = "短代码";
            grdMain.Columns[7].HeaderText = "物料名称";
            grdMain.Columns[8].HeaderText = "规格型号";
            grdMain.Columns[10].HeaderText = "计量单位组代码";
            grdMain.Columns[11].HeaderText = "计量单位组";
            grdMain.Columns[13].HeaderText = "计量单位代码";
            grdMain.Columns[14].HeaderText = "计量单位";
            grdMain.Columns[16].HeaderText = "物料属性";
            grdMain.Columns[17].HeaderText = "备注";

            grdMain.Columns[0].Visible = false;
            grdMain.Columns[2].Visible = false;
            grdMain.Columns[12].Visible = false;
            grdMain.Columns[9].Visible = false;
            grdMain.Columns[15].Visible = false;
            grdMain.Columns[16].Visible = false;
            grdMain.Columns[13].Visible = false;
            grdMain.Columns[10].Visible = false;
            // Column indices given as comma-separated text: name, model, unit group, unit and
            // remark.
            string CanFindCol = "7," +
                    "8," +
                    "11," +
                    "14," +
                    "17";
            Xt_BaseBillFun.initGridLast(CanFindCol, "0", oSumGrid);
        }

        private void RowCount(int sRow, int sTag)
        {
            if (sTag == 0)
            { }
            else
            { }
        }
        /// <summary>
        /// The grid pair handles adding and removing rows.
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
        /// 判断是否是空行
        /// </summary>
        /// <param name="Row"></param>
        /// <returns></returns>
        private bool IsNullRow(int Row)
        {
            if (ClsPub.isLong(grdMain.Rows[Row].Cells[2].Value) == 0)//只要上级 return；
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Handles keys typed in a grid cell editor, and only while grdStatus is true. F7 runs a
        /// lookup that depends on the column. If the lookup is confirmed, the chosen ID and name
        /// are written to the row. If it is cancelled or finds nothing, the ID is set to "0" and
        /// the name cleared. The cell text is then copied into the editor, because the editor's
        /// text is what the grid commits when editing ends. F6 only shows a message.
        /// </summary>
        private void Sub_GridKey(int sKeyCode, int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            ClsK3_UnitGroup_View oUnitGroup = new ClsK3_UnitGroup_View();
            ClsK3_Unit_View oUnit = new ClsK3_Unit_View();
            if (!grdStatus)
            {
                return;
            }
            oSumGrid.EditStatus = true;

            switch (sKeyCode)
            {
                case (int)Keys.F7:
                    switch (sCol)
                    {
                        case HParentNumberCol:
                            break;
                        case HUnitNameCol :
                            // The unit list is filtered by the row's unit group ID.
                            if (oUnit.RefreshView(ClsPub.isLong(grdMain.Rows[sRow].Cells[HUnitGroupIDCol].Value)))
                            {
                                if (oUnit.GetInfoByID(oUnit.oModel.HItemID))
                                {
                                    grdMain.Rows[sRow].Cells[HUnitIDCol].Value = oUnit.omodel.HItemID.ToString();
                                    grdMain.Rows[sRow].Cells[HUnitNameCol].Value = oUnit.omodel.HName;
                                }
                                else
                                {
                                    grdMain.Rows[sRow].Cells[HUnitIDCol].Value = "0";
                                    grdMain.Rows[sRow].Cells[HUnitNameCol].Value = "";
                                }
                            }
                            else
                            {
                                grdMain.Rows[sRow].Cells[HUnitIDCol].Value = "0";
                                grdMain.Rows[sRow].Cells[HUnitNameCol].Value = "";
                            }
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HUnitNameCol].Value);
                            break;
                        // Choosing a unit group also fills in the group's default unit. A failed
                        // lookup clears the group and the unit together, so the unit always
                        // follows the group.
                        case HUnitGroupNameCol:
                           
                            if ( oUnitGroup.RefreshView())
                            {
                                if (oUnitGroup.GetInfoByID(oUnitGroup.oModel.HItemID))
                                {
                                    grdMain.Rows[sRow].Cells[HUnitGroupIDCol].Value = oUnitGroup.omodel.HItemID.ToString();
                                    grdMain.Rows[sRow].Cells[HUnitGroupNumberCol].Value = oUnitGroup.omodel.HNumber;
                                    grdMain.Rows[sRow].Cells[HUnitGroupNameCol].Value = oUnitGroup.omodel.HName;
                                    grdMain.Rows[sRow].Cells[HUnitIDCol].Value = oUnitGroup.omodel.HUnitID.ToString();
                                    grdMain.Rows[sRow].Cells[HUnitNameCol].Value = oUnitGroup.omodel.HUnitName;
                                }
                                else
                                {
                                    grdMain.Rows[sRow].Cells[HUnitGroupIDCol].Value ="0";
                                    grdMain.Rows[sRow].Cells[HUnitGroupNumberCol].Value = "";
                                    grdMain.Rows[sRow].Cells[HUnitGroupNameCol].Value = "";
                                    grdMain.Rows[sRow].Cells[HUnitIDCol].Value = "0";
                                    grdMain.Rows[sRow].Cells[HUnitNameCol].Value = "";
                                }
                            }
                            else
                            {
                                grdMain.Rows[sRow].Cells[HUnitGroupIDCol].Value = "0";
                                grdMain.Rows[sRow].Cells[HUnitGroupNumberCol].Value = "";
                                grdMain.Rows[sRow].Cells[HUnitGroupNameCol].Value = "";
                                grdMain.Rows[sRow].Cells[HUnitIDCol].Value = "0";
                                grdMain.Rows[sRow].Cells[HUnitNameCol].Value = "";
                            }
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HUnitGroupNameCol].Value);
                            break;
                        case HErpClsNameCol:
                            // The ERP class lookup writes the ID and name columns itself.
                            BLL.ClsBaseSelect_K3.SetGridByErpCls_K3(this.grdMain, sRow, HErpClsIDCol, HErpClsNameCol);
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HErpClsNameCol].Value);
                            break;
                        case HErpClsIDCol:
                            break;
                        default:
                            break;
                    }
                    break;
                case (int)Keys.F6:
                    MessageBox.Show("此功能尚未开放！","提示");               
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Editing is cancelled whenever Xt_BaseBillFun.AllowEdit returns true for the current
        /// column.
        /// </summary>
        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int nCol = grdMain.CurrentCell.ColumnIndex;
            if (Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid, nCol))
            {
                e.Cancel = true;//不能编辑 
            }
        }

        /// <summary>
        /// Removes the KeyDown handler because the grid reuses its editing control. Without this,
        /// each later edit would add another subscription, and a single F7 press would open the
        /// lookup several times.
        /// </summary>
        private void grdMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            //表体行数
            RowCount(e.RowIndex, 0);
            if (EditingControl != null)
            {
                EditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
                EditingControl = null;
            }
        }

        /// <summary>
        /// Skips the summary refresh while the grid is inactive.
        /// </summary>
        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!grdStatus)
            {
                return;
            }
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        /// <summary>
        /// Column width, row header width and scrolling all change what the main grid shows, so
        /// each one realigns the summary grid.
        /// </summary>
        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        /// <summary>
        /// Only text box editors are hooked, which is the editor type Sub_GridKey expects.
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

        void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue is the key code, compared against Keys.F7 and Keys.F6 in Sub_GridKey.
            this.Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, grdMain.CurrentCell.ColumnIndex, EditingControl);
        }

        private void grdMain_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            // Brings the summary display into line with the current row after the scroll.
            oSumGrid.DisplayCurRow();
        }
    }
}
