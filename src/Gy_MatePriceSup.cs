/*
 * Maintains purchase price entries in a grid, where each row ties a material, unit, supplier,
 * currency, quantity range, date range and price together. A one-shot timer tick either loads an
 * existing bill through Sub_ShowBill or starts a blank one through Sub_AddBill. BillStatus drives
 * everything: Sub_OperStatus maps it to toolbar buttons, header enablement and grdStatus, and
 * grdStatus in turn gates the grid key and cell handlers. Sub_SaveBill rebuilds BillNew.DetailColl
 * from the grid rows and either inserts it or modifies the bill keyed by BillOld.HItemID. oSumGrid
 * is shared by most grid handlers, and Load must wire it to grdMain and grdSum before anything
 * else uses it.
 */
using System;
using System.Windows.Forms;

namespace BaseSet
{
    public partial class Gy_MatePriceSup : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set to true after every save, check, uncheck or delete attempt that reaches the data
        /// layer, and after a failed delete too; nothing in this form clears it.
        /// </summary>
        public bool BillChange;
        public Pub_Class.ClsPub.Enum_OKTag OkTag;
        /// <summary>
        /// Current editing mode (OldBill, PreBill or EditBill). Callers set it before the first
        /// timer tick, and Sub_OperStatus reads it to set up the toolbar.
        /// </summary>
        public Pub_Class.ClsPub.Enum_BillStatus BillStatus;
        /// <summary>
        /// Data-layer controller that loads, saves, deletes and checks bills; after Sub_ShowBill
        /// its DetailColl holds the loaded rows. Sub_AddBill and Sub_SaveBill replace it with a
        /// fresh instance.
        /// </summary>
        public DAL.ClsGy_MatePriceSup_Ctl BillNew = new DAL.ClsGy_MatePriceSup_Ctl();
        /// <summary>
        /// Header of the bill being viewed. Its HItemID is the key for delete, check, uncheck,
        /// modify and show, and its HChecker decides whether edit and delete are allowed.
        /// </summary>
        public Model.ClsGy_MatePriceSup_Model BillOld = new Model.ClsGy_MatePriceSup_Model();
        public long KeyID;
        public const string ModName = "采购价格资料设置";
        /// <summary>
        /// Permission names for view, edit and check; all three hold the same string, and only
        /// ModRightNameCheck is passed to Security_Log here.
        /// </summary>
        public const string ModRightName = "Gy_MatePriceSup";
        public const string ModRightNameEdit = "Gy_MatePriceSup";
        public const string ModRightNameCheck = "Gy_MatePriceSup";
        /// <summary>
        /// When false, the grid key, leave-cell and row/column-change handlers return at once.
        /// Sub_OperStatus sets it true only in PreBill and EditBill.
        /// </summary>
        public bool grdStatus = false;
        /// <summary>
        /// Keeps grdMain and the totals grid grdSum in step (totals, column widths, added and
        /// deleted rows). It is wired to the two grids in the Load handler.
        /// </summary>
        private Pub_Class.ClsGridViewSum oSumGrid = new Pub_Class.ClsGridViewSum();

        public Gy_MatePriceSup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Recomputes the grdSum totals from grdMain through the shared helper.
        /// </summary>
        private void Total()
        {
            oSumGrid.Total();
        }

        /// <summary>
        /// Column indexes of grdMain; initGrid creates exactly 21 columns (0 to 20) to match. Each
        /// looked-up item uses three adjacent columns, hidden ID then number then name, e.g. unit
        /// uses 6, 7 and 8.
        /// </summary>
        public const short HTagCol = 0;
        public const short HSnoCol = 1;
        public const short HMaterIDCol = 2;
        public const short HMaterNumberCol = 3;
        public const short HMaterNameCol = 4;
        public const short HMaterModelCol = 5;
        public const short HUnitIDCol = 6;
        public const short HUnitNumberCol = 7;
        public const short HUnitNameCol = 8;
        public const short HRelationIDCol = 9;
        public const short HRelationNumberCol = 10;
        public const short HRelationNameCol = 11;
        public const short HBeginQtyCol = 12;
        public const short HEndQtyCol = 13;
        public const short HCurIDCol = 14;
        public const short HCurNumberCol = 15;
        public const short HCurNameCol = 16;
        public const short HPriceCol = 17;
        public const short HBeginDateCol = 18;
        public const short HEndDateCol = 19;
        public const short HRemarkCol = 20;

        private void bclk_Click(object sender, EventArgs e)
        {
            // Stores the current grdMain column widths under this form's Name; mrlk_Click below
            // restores the layout stored under the same key.
            DBUtility.Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }
        private void mrlk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }
        //'清空数据
        public void Sub_ClearBill()
        {
            // Clears only the controls placed directly inside gbUp. Radio buttons keep their
            // choice, labels and buttons are left alone, and the footer maker and checker labels
            // are untouched.
            foreach (Control mobjControl in gbUp.Controls)
            {
                switch (mobjControl.GetType().Name)
                {
                    case "ListBox":
                        ((ListBox)mobjControl).Items.Clear();
                        break;
                    case "CheckBox":
                        ((CheckBox)mobjControl).Checked = false;
                        break;
                    case "RadioButton":
                        break;
                    case "ComboBox":
                        ((ComboBox)mobjControl).SelectedIndex = 0;
                        break;
                    case "TextBox":
                        ((TextBox)mobjControl).Text = "";
                        break;
                    case "DateTimePicker":
                        ((DateTimePicker)mobjControl).Value = System.DateTime.Today;
                        break;
                }
            }

            // Rebuilds the grid columns after the header is cleared, so a cleared bill also starts
            // with a fresh grid.
            initGrid();
        }

        private void Sub_EditBill()
        {
            // A null or empty HChecker means the bill is unchecked; any other value blocks
            // editing.
            if (BillOld.HChecker != "" && BillOld.HChecker != null)
            {
                MessageBox.Show("此单据已经被审核，不允许修改", "提示");
                return;
            }
            // Switching to EditBill enables the header, the row buttons and save, and sets
            // grdStatus to true.
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.EditBill;
            Sub_OperStatus();
        }
        private void Sub_DeleteBill()
        {
            //'用于单项删除
            if (BillOld.HChecker != "" && BillOld.HChecker != null)
            {
                MessageBox.Show("此单据已经被审核，不允许删除", "提示");
                return;
            }
            if (MessageBox.Show("确定要删除当前单据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Both outcomes set BillChange; the failure reason comes from the shared
                // sExeReturnInfo filled by the data layer.
                if (BillNew.DeleteByID(BillOld.HItemID) == false)
                {
                    BillChange = true;
                    MessageBox.Show("删除失败,原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                }
                else
                {
                    BillChange = true;
                    MessageBox.Show("删除成功", "提示");
                    // After a successful delete, an empty model replaces the header so later
                    // operations no longer point at the deleted HItemID.
                    BillOld = new Model.ClsGy_MatePriceSup_Model();
                    BillStatus = Pub_Class.ClsPub.Enum_BillStatus.OldBill;
                    Sub_OperStatus();
                    // Sub_OperStatus enables edit and delete in OldBill whenever the checker label
                    // is blank, so they are turned off again here because no bill is loaded any
                    // more.
                    xg.Enabled = false;
                    sc.Enabled = false;
                }
            }
        }

        private void grdMain_LeaveCell(object sender, EventArgs e)
        {
            // Forwards the cell-leave notification to the shared grid helper.
            oSumGrid.LeaveCell();
        }
        /// <summary>
        /// 行，列发生改变事件
        /// </summary>
        private void grdMain_RowColChange(object sender, EventArgs e)
        {
            // Row and column changes only refresh totals while the grid is editable.
            if (!grdStatus)
            {
                return;
            }

            oSumGrid.SetGridsum();
            oSumGrid.Total();
            // CheckGridRow returns true for every row, so this check never returns early.
            if (!CheckGridRow(oSumGrid.OldCell.Row))
            {
                return;
            }
        }

        private void Sub_ControlLocation()
        {
            // Fits the header group box inside P1 with a 10-pixel left inset and a 30-pixel top.
            // With the designer's 912x172 panel, gbUp becomes 892 wide and 137 high.
            gbUp.Width = P1.Width - 20;
            gbUp.Left = 10;
            gbUp.Height = P1.Height - 35;
            gbUp.Top = 30;
        }

        private void Gy_MatePriceSup_Load(object sender, EventArgs e)
        {
            // Load runs before the first timer tick, so the helper is bound to both grids before
            // Sub_ShowBill, Sub_AddBill or SetGridsum use it.
            oSumGrid.NoCol = 1;
            oSumGrid.ogrdMain = grdMain;
            oSumGrid.oGridsum = grdSum;

            lblCaption.Text = ModName;
            this.Text = ModName;
        }

        private void Sub_CheckBill()
        {
            // Returns silently unless the current user passes the permission check for the check
            // right.
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1, true, Pub_Class.ClsPub.CurUserName)) return;
            if (BillNew.CheckBill(BillOld.HItemID, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
            {
                BillChange = true;
                // Only the labels change here; BillOld.HChecker keeps its value. Sub_OperStatus
                // reads the label, so edit and delete are disabled right away.
                txtHChecker.Text = Pub_Class.ClsPub.CurUserName;
                // The date shown comes from the loaded BillOld, not from the result of CheckBill.
                txtHCheckDate.Text = BillOld.HCheckDate.ToShortDateString();
                Sub_OperStatus();
            }
            else
            {
                MessageBox.Show("审核失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
            }
        }

        private void Sub_AbandonCheck()
        {
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1, true, Pub_Class.ClsPub.CurUserName)) return;
            if (BillNew.AbandonCheck(BillOld.HItemID, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
            {
                BillChange = true;
                txtHChecker.Text = "";
                txtHCheckDate.Text = "";
                // Clearing both the label and BillOld.HChecker lets Sub_OperStatus enable edit and
                // delete again and lets Sub_EditBill and Sub_DeleteBill proceed.
                BillOld.HChecker = "";
                Sub_OperStatus();
            }
            else
            {
                MessageBox.Show("反审核失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
            }
        }
        #region "主界面工具栏按钮事件"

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
            // Closing raises FormClosing, which resets BillStatus to PreBill.
            Close();
        }
        #endregion

        private void Gy_MatePriceSup_Resize(object sender, EventArgs e)
        {
            // Keeps gbUp sized to P1 whenever the form is resized.
            Sub_ControlLocation();
        }

        private void Gy_MatePriceSup_Paint(object sender, PaintEventArgs e)
        {
        }
        private void Sub_LrtextStatus(bool TextEnabled)
        {
            // Enables or disables the whole header group box at once, including every text box,
            // radio button and lookup button inside it.
            if (TextEnabled == true)//录入文本框可录入状态

            {
                gbUp.Enabled = true;
            }
            else//录入文本框不可录入状态

            {
                gbUp.Enabled = false;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is enabled in the designer and turns itself off on its first tick, so this
            // body runs once, after the form is shown.
            timer1.Enabled = false;
            Sub_ControlLocation();
            // OldBill means the caller has put the bill's HItemID in BillOld, so that bill is
            // loaded; any other status starts a blank entry.
            if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.OldBill)
            {
                Sub_ShowBill();
            }
            else
            {
                Sub_AddBill();
            }
            // Lines up the totals grid with grdMain after the grid has been built.
            oSumGrid.SetGridsum();
        }
        private void Gy_MatePriceSup_FormClosing(object sender, FormClosingEventArgs e)
        {
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.PreBill;
        }
        //'新增单据

        private void Sub_AddBill()
        {
            // New controller and model instances drop any previously loaded rows and the old
            // HItemID.
            BillNew = new DAL.ClsGy_MatePriceSup_Ctl();
            BillOld = new Model.ClsGy_MatePriceSup_Model();
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.PreBill;
            // Status is applied before clearing, so the header is already enabled when
            // Sub_ClearBill resets it and rebuilds the grid.
            Sub_OperStatus();
            Sub_ClearBill();
        }
        /// <summary>
        /// 操作状态的设置
        /// </summary>
        public void Sub_OperStatus()
        {
            // PreBill and EditBill set the same toolbar state; only OldBill differs. In OldBill
            // the header is disabled and grdStatus is false, which also turns off the grid key
            // handling.
            switch (BillStatus)
            {
                case Pub_Class.ClsPub.Enum_BillStatus.OldBill:
                    #region 旧单浏览
                    yl.Enabled = true;
                    xz.Enabled = true;
                    xg.Enabled = true;
                    sc.Enabled = true;
                    AddRow.Enabled = false;
                    DelRow.Enabled = false;
                    bc.Enabled = false;
                    tc.Enabled = true;
                    #region 设置审核状态

                    // Overrides the edit and delete flags set just above: the checker label
                    // decides, so a bill with a checker name shown can be neither changed nor
                    // deleted.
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
                    #endregion

                    Sub_LrtextStatus(false);
                    grdStatus = false;
                    #endregion
                    break;
                case Pub_Class.ClsPub.Enum_BillStatus.PreBill:
                    #region 录入新单
                    #region 设置工具栏

                    yl.Enabled = false;
                    xz.Enabled = false;
                    xg.Enabled = false;
                    sc.Enabled = false;
                    AddRow.Enabled = true;
                    DelRow.Enabled = true;
                    bc.Enabled = true;
                    tc.Enabled = true;
                    #endregion

                    Sub_LrtextStatus(true);
                    grdStatus = true;
                    #endregion
                    break;
                case Pub_Class.ClsPub.Enum_BillStatus.EditBill:
                    #region 修改旧单
                    #region 设置工具栏

                    yl.Enabled = false;
                    xz.Enabled = false;
                    xg.Enabled = false;
                    sc.Enabled = false;
                    AddRow.Enabled = true;
                    DelRow.Enabled = true;
                    bc.Enabled = true;
                    tc.Enabled = true;
                    #endregion

                    Sub_LrtextStatus(true);
                    grdStatus = true;
                    #endregion
                    break;
            }
        }
        public void Sub_ShowBill()
        {
            // One lookup object per kind of item. Each is reused for every row, and its omodel
            // holds the last item found.
            DAL.ClsGy_Material_View mMaterView = new DAL.ClsGy_Material_View();
            DAL.ClsGy_Supplier_View mSupView = new DAL.ClsGy_Supplier_View();
            DAL.ClsGy_Currency_View mCurView = new DAL.ClsGy_Currency_View();
            DAL.ClsGy_Unit_View mUnitView = new DAL.ClsGy_Unit_View();

            // On failure the data layer's message is shown and the grid is left as it was.
            if (BillNew.ShowBill(BillOld.HItemID, ref Pub_Class.ClsPub.sExeReturnInfo) == false)
            {
                MessageBox.Show(Pub_Class.ClsPub.sExeReturnInfo, "提示");
            }
            else
            {
                Sub_ClearBill();
                // The header is the loaded bill's (its first row); HItemID stays the bill's ID.
                BillOld = BillNew.DetailColl[0];
                txtHMaker.Text = BillOld.HMaker;
                txtHMakeDate.Text = BillOld.HMakeDate.ToShortDateString();
                txtHChecker.Text = BillOld.HChecker;
                // The grid is rebuilt after the header labels are filled and before the rows are
                // written.
                initGrid();
                int j = 0;
                foreach (Model.ClsGy_MatePriceSup_Model mDetail in BillNew.DetailColl)
                {
                    // A row is added whenever j reaches the last row, so one spare row always
                    // stays at the bottom. Starting with 1 row: j=0 adds row 1, j=1 adds row 2,
                    // and so on, so 2 details leave 3 rows.
                    if (j >= grdMain.RowCount - 1) grdMain.Rows.Add();
                    // Column 0 (HTagCol) is hidden; each loaded row gets a marker value there.
                    grdMain.Rows[j].Cells[0].Value = "*";

                    //'物料
                    grdMain.Rows[j].Cells[HMaterIDCol].Value = mDetail.HMaterID.ToString();
                    // When the material ID is not found, its number, name and model are blanked so
                    // nothing stale from a previous row is left behind; unit, supplier and
                    // currency are handled the same way below.
                    if (mMaterView.GetInfoByID(mDetail.HMaterID) == true)
                    {
                        grdMain.Rows[j].Cells[HMaterNumberCol].Value = mMaterView.omodel.HNumber;
                        grdMain.Rows[j].Cells[HMaterNameCol].Value = mMaterView.omodel.HName;
                        grdMain.Rows[j].Cells[HMaterModelCol].Value = mMaterView.omodel.HModel;
                    }
                    else
                    {
                        grdMain.Rows[j].Cells[HMaterNumberCol].Value = "";
                        grdMain.Rows[j].Cells[HMaterNameCol].Value = "";
                        grdMain.Rows[j].Cells[HMaterModelCol].Value = "";
                    }
                    //'单位


                    grdMain.Rows[j].Cells[HUnitIDCol].Value = mDetail.HUnitID.ToString();
                    if (mUnitView.GetInfoByID(mDetail.HUnitID) == true)
                    {
                        grdMain.Rows[j].Cells[HUnitNumberCol].Value = mUnitView.omodel.HNumber;
                        grdMain.Rows[j].Cells[HUnitNameCol].Value = mUnitView.omodel.HName;
                    }
                    else
                    {
                        grdMain.Rows[j].Cells[HUnitNumberCol].Value = "";
                        grdMain.Rows[j].Cells[HUnitNameCol].Value = "";
                    }
                    //'往来单位

                    grdMain.Rows[j].Cells[HRelationIDCol].Value = mDetail.HRelationID.ToString();
                    if (mSupView.GetInfoByID(mDetail.HRelationID) == true)
                    {
                        grdMain.Rows[j].Cells[HRelationNumberCol].Value = mSupView.omodel.HNumber;
                        grdMain.Rows[j].Cells[HRelationNameCol].Value = mSupView.omodel.HName;
                    }
                    else
                    {
                        grdMain.Rows[j].Cells[HRelationNumberCol].Value = "";
                        grdMain.Rows[j].Cells[HRelationNameCol].Value = "";
                    }

                    //'货币

                    grdMain.Rows[j].Cells[HCurIDCol].Value = mDetail.HCurID.ToString();
                    if (mCurView.GetInfoByID(mDetail.HCurID) == true)
                    {
                        grdMain.Rows[j].Cells[HCurNumberCol].Value = mCurView.omodel.HNumber;
                        grdMain.Rows[j].Cells[HCurNameCol].Value = mCurView.omodel.HName;
                    }
                    else
                    {
                        grdMain.Rows[j].Cells[HCurNumberCol].Value = "";
                        grdMain.Rows[j].Cells[HCurNameCol].Value = "";
                    }

                    // Dates and numbers are written as strings. Sub_SaveBill converts them back
                    // with isDate and isDoule.
                    grdMain.Rows[j].Cells[HBeginDateCol].Value = mDetail.HBeginDate.ToString();
                    grdMain.Rows[j].Cells[HEndDateCol].Value = mDetail.HEndDate.ToString();
                    grdMain.Rows[j].Cells[HPriceCol].Value = mDetail.HPrice.ToString();
                    grdMain.Rows[j].Cells[HBeginQtyCol].Value = mDetail.HBeginQty.ToString();
                    grdMain.Rows[j].Cells[HEndQtyCol].Value = mDetail.HEndQty.ToString();
                    grdMain.Rows[j].Cells[HRemarkCol].Value = mDetail.HRemark;

                    j++;
                }
                // Totals are realigned and recomputed after all rows are written, and only then is
                // the toolbar set for the current status.
                DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
                Total();
                Sub_OperStatus();
            }
        }

        private bool Sub_AllowSave()
        {
            bool OldBill = false;
            // A bill can be saved if at least one row has a nonzero material ID. The supplier is
            // not checked here.
            for (int i = 0; i < grdMain.RowCount; i++)
            {
                if (IsNullRow(i) == false)
                {
                    OldBill = true;
                    break;
                }
            }
            if (OldBill == false)
            {
                MessageBox.Show("表体明细行不存在！请录入！", "提示");
                return false;
            }

            return true;
        }

        private bool Sub_SaveBill()
        {
            Model.ClsGy_MatePriceSup_Model mDetail = null;
            BillNew = new DAL.ClsGy_MatePriceSup_Ctl();
            // Moves focus off grdMain, so any cell still being edited is left before the loop
            // reads cell values.
            lblCaption.Focus();
            if (Sub_AllowSave() == false)
            {
                return false;
            }
            BillNew.DetailColl = new System.Collections.Generic.List<Model.ClsGy_MatePriceSup_Model>();
            for (int j = 0; j <= grdMain.RowCount - 1; j++)
            {
                // Rows missing a material or a supplier are dropped. Because Sub_AllowSave looks
                // only at the material, a row that has a material but no supplier passes that
                // check yet is still left out here.
                if ((Pub_Class.ClsPub.isLong(grdMain.Rows[j].Cells[HMaterIDCol].Value) == 0) || (Pub_Class.ClsPub.isLong(grdMain.Rows[j].Cells[HRelationIDCol].Value) == 0))//如果产品或供应商不存在，则跳过，继续下一行

                    continue;

                mDetail = new Model.ClsGy_MatePriceSup_Model();
                // The entry number comes from the grid position, not from the count of kept rows.
                // If rows 0 and 2 are kept and row 1 is skipped, they get entry IDs 1 and 3.
                mDetail.HEntryID = j + 1;
                mDetail.HInterID = 2;
                mDetail.HMaterID = Pub_Class.ClsPub.isLong(grdMain.Rows[j].Cells[HMaterIDCol].Value);
                mDetail.HRelationID = Pub_Class.ClsPub.isLong(grdMain.Rows[j].Cells[HRelationIDCol].Value);
                mDetail.HUnitID = Pub_Class.ClsPub.isLong(grdMain.Rows[j].Cells[HUnitIDCol].Value);
                mDetail.HCurID = Pub_Class.ClsPub.isLong(grdMain.Rows[j].Cells[HCurIDCol].Value);

                mDetail.HBeginQty = Pub_Class.ClsPub.isDoule(grdMain.Rows[j].Cells[HBeginQtyCol].Value);
                mDetail.HEndQty = Pub_Class.ClsPub.isDoule(grdMain.Rows[j].Cells[HEndQtyCol].Value);
                mDetail.HPrice = Pub_Class.ClsPub.isDoule(grdMain.Rows[j].Cells[HPriceCol].Value);
                mDetail.HBeginDate = Pub_Class.ClsPub.isDate(grdMain.Rows[j].Cells[HBeginDateCol].Value);
                mDetail.HEndDate = Pub_Class.ClsPub.isDate(grdMain.Rows[j].Cells[HEndDateCol].Value);


                mDetail.HUsed = true;
                mDetail.HMaker = Pub_Class.ClsPub.CurUserName;
                // Each saved row takes the current user and the server date as maker and make
                // date, replacing any values loaded earlier.
                mDetail.HMakeDate = Pub_Class.ClsPub.isDate(Pub_Class.ClsPub.GetServerDate(-1));
                mDetail.HRemark = Pub_Class.ClsPub.isStrNull(grdMain.Rows[j].Cells[HRemarkCol].Value);
                BillNew.DetailColl.Add(mDetail);
            }
            bool Action;
            // A new bill is inserted. Otherwise the existing bill keyed by BillOld.HItemID is
            // modified with the new rows.
            if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.PreBill)
            {
                Action = BillNew.AddNew();
            }
            else
            {
                Action = BillNew.ModifyByID(BillOld.HItemID);
            }
            if (Action == true)
            {
                BillChange = true;
                MessageBox.Show("单据存盘完毕!", "提示");
                //'如果是新录入单据，单据存盘完毕后清空数据继续录入

                if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.PreBill)
                {
                    Sub_AddBill();
                }
                else if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.EditBill)
                {
                    BillStatus = Pub_Class.ClsPub.Enum_BillStatus.OldBill;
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

        private void txtHCusID_TextChanged(object sender, EventArgs e)
        {
            // Blanking the supplier code resets the stored ID to "0". The grid key handler copies
            // this Tag into the row, so a cleared header supplier leaves no old ID behind.
            if (txtHCusID.Text.Trim() == "") txtHCusID.Tag = "0";
        }

        private void txtHMaterID_TextChanged(object sender, EventArgs e)
        {
            if (txtHMaterID.Text.Trim() == "") txtHMaterID.Tag = "0";
        }

        private void initGrid()
        {
            // Fixes the column count to match the column constants before the shared setup in
            // initGridFst runs.
            grdMain.ColumnCount = 21;

            DBUtility.Xt_BaseBillFun.initGridFst(grdMain, this.Name);

            grdMain.Columns[2].HeaderText = "物料ID";
            grdMain.Columns[3].HeaderText = "物料代码";
            grdMain.Columns[4].HeaderText = "物料名称";
            grdMain.Columns[5].HeaderText = "规格型号";
            grdMain.Columns[6].HeaderText = "计量单位ID";
            grdMain.Columns[7].HeaderText = "计量单位代码";
            grdMain.Columns[8].HeaderText = "计量单位名称";
            grdMain.Columns[9].HeaderText = "客户ID";
            grdMain.Columns[10].HeaderText = "客户代码";
            grdMain.Columns[11].HeaderText = "客户名称";
            grdMain.Columns[17].HeaderText = "单价";
            grdMain.Columns[20].HeaderText = "备注";

            grdMain.Columns[19].HeaderText = "结束日期";
            grdMain.Columns[13].HeaderText = "结束数量";

            grdMain.Columns[18].HeaderText = "开始日期";
            grdMain.Columns[12].HeaderText = "开始数量";

            grdMain.Columns[14].HeaderText = "货币ID";
            grdMain.Columns[15].HeaderText = "货币代码";
            grdMain.Columns[16].HeaderText = "货币名称";

            grdMain.Columns[20].HeaderText = "备注";

            // The tag column and the four ID columns (2, 6, 9, 14) are hidden; IDs live there but
            // users only see numbers and names.
            grdMain.Columns[0].Visible = false;
            grdMain.Columns[9].Visible = false;
            grdMain.Columns[6].Visible = false;
            grdMain.Columns[2].Visible = false;
            grdMain.Columns[14].Visible = false;

            String sGridFst, sGridsum;

            // Short constants joined with "," give the index list "3,10,7,15,17,12,18,19,20,13".
            sGridFst = HMaterNumberCol + "," +
                       HRelationNumberCol + "," +
                       HUnitNumberCol + "," +
                       HCurNumberCol + "," +
                       HPriceCol + "," +
                       HBeginQtyCol + "," +
                       HBeginDateCol + "," +
                       HEndDateCol + "," +
                       HRemarkCol + "," +
                       HEndQtyCol;
            // This second list is "12,13", the begin and end quantity columns; initGridLast
            // receives both lists with oSumGrid.
            sGridsum = HBeginQtyCol + "," + HEndQtyCol;

            DBUtility.Xt_BaseBillFun.initGridLast(sGridFst, sGridsum, oSumGrid);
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
            // Adding and deleting rows goes through the helper so grdSum stays matched to grdMain.
            oSumGrid.Sub_AddRow();
        }

        private void DelRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_DelRow();
        }


        private void cmdHCusID_Click(object sender, EventArgs e)
        {
            DAL.ClsGy_Supplier_View OView = new DAL.ClsGy_Supplier_View();
            // Tag holds the chosen supplier's ID and Text its number. Clearing Text on cancel
            // fires txtHCusID_TextChanged, which resets Tag to "0".
            if (OView.RefreshView(""))
            {
                txtHCusID.Tag = OView.oModel.HItemID.ToString();
                txtHCusID.Text = OView.oModel.HNumber.Trim();
                txtHCusName.Text = OView.oModel.HName.Trim();
            }
            else
            {
                txtHCusID.Text = "";
                txtHCusName.Text = "";
            }
        }

        private void cmdHMaterID_Click(object sender, EventArgs e)
        {
            DAL.ClsGy_Material_View OView = new DAL.ClsGy_Material_View();
            if (OView.RefreshView())
            {
                // Tag stores the ID object itself here rather than a string; Sub_GridKey turns it
                // into text with ToString when copying it into a row.
                txtHMaterID.Tag = OView.oModel.HItemID;
                txtHMaterID.Text = OView.oModel.HNumber;
                txtHMaterName.Text = OView.oModel.HName;
                txtHMaterModel.Text = OView.oModel.HModel;
            }
            else
            {
                txtHMaterID.Text = "";
                txtHMaterName.Text = "";
                txtHMaterModel.Text = "";
            }
        }
        #region 表体单元格

        /// <summary>
        /// 单元格状态判断 1为允许修改0为禁止修改
        /// </summary>
        public bool CheckGridCell(Pub_Class.Cell oCell)
        {
            int Row = oCell.Row;
            int Col = oCell.Col;

            //'如果是物料代码列，禁止修改状态
            if (Col == HMaterNumberCol)
            {
                return false;
            }
            else
            {
                //'类1系列的单元格内容能输入
                oSumGrid.EditStatus = false;
            }

            return true;
        }

        /// <summary>
        /// 空行判断
        /// </summary>
        private bool IsNullRow(int Row)
        {
            // A row counts as empty when its hidden material ID converts to 0, which isLong gives
            // for a blank cell too.
            if (Pub_Class.ClsPub.isLong(grdMain.Rows[Row].Cells[HMaterIDCol].Value) == 0)
            {
                return true;
            }
            return false;
        }

        private bool CheckGridRow(int Row)
        {
            // Accepts every row; the callers' early returns on false are never reached.
            return true;
        }

        #endregion
        #region 单据文本框事件

        private void Sub_GridKey(int sKeyCode, int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            DAL.ClsGy_Currency_View CurView = new DAL.ClsGy_Currency_View();

            // Lookups run only in PreBill or EditBill; in browse mode the key is ignored.
            if (!grdStatus)
            {
                return;
            }

            oSumGrid.EditStatus = true;

            // sKeyCode is the KeyValue from the editing control's KeyDown. Code 118 opens a lookup
            // for the current column, and code 117 only shows a message.
            switch (sKeyCode)
            {
                case 118:
                    {
                        //'物料列辅助资料功能
                        switch (sCol)
                        {
                            // Column 3 is HMaterNumberCol. The material lookup fills the ID,
                            // number, name and model columns (2 to 5) and the unit columns (6 to
                            // 8).
                            case 3:
                                BLL.ClsBaseSelect.SetGridByMater(grdMain, sRow, 2, 3, 4, 5, 6, 7, 8);
                                // With the supplier radio selected, the header supplier is copied
                                // into the relation columns 9 to 11 (ID, name, then number), so
                                // only the material has to be picked.
                                if (rbHSelectCus.Checked == true)
                                {
                                    grdMain.Rows[sRow].Cells[9].Value = txtHCusID.Tag.ToString();
                                    grdMain.Rows[sRow].Cells[11].Value = txtHCusName.Text.Trim();
                                    grdMain.Rows[sRow].Cells[10].Value = txtHCusID.Text.Trim();
                                }
                                // The header currency is copied into the row only when its Tag
                                // holds a nonzero ID and the lookup finds it.
                                if (Pub_Class.ClsPub.isLong(txtHCurID.Tag) != 0)
                                {
                                    if (CurView.GetInfoByID(Pub_Class.ClsPub.isLong(txtHCurID.Tag)) == true)
                                    {
                                        grdMain.Rows[sRow].Cells[HCurIDCol].Value = CurView.omodel.HItemID.ToString();
                                        grdMain.Rows[sRow].Cells[HCurNumberCol].Value = CurView.omodel.HNumber;
                                        grdMain.Rows[sRow].Cells[HCurNameCol].Value = CurView.omodel.HName;
                                    }
                                }
                                // A new row starts with price 1, quantity range 1 to 1, and today
                                // as both begin and end date.
                                grdMain.Rows[sRow].Cells[HPriceCol].Value = 1;

                                grdMain.Rows[sRow].Cells[HBeginQtyCol].Value = 1;
                                grdMain.Rows[sRow].Cells[HEndQtyCol].Value = 1;

                                grdMain.Rows[sRow].Cells[HBeginDateCol].Value = System.DateTime.Today.ToShortDateString();
                                grdMain.Rows[sRow].Cells[HEndDateCol].Value = System.DateTime.Today.ToShortDateString();
                                // The editing control's text is set to the looked-up number, so
                                // when the edit ends and that text is committed, the cell keeps
                                // the number and not the keys typed.
                                oEdit.Text = Pub_Class.ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HMaterNumberCol].Value);
                                break;
                            case HUnitNumberCol:
                                BLL.ClsBaseSelect.SetGridByUnit(grdMain, sRow, HUnitIDCol, HUnitNumberCol, HUnitNameCol);
                                oEdit.Text = Pub_Class.ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HUnitNumberCol].Value);
                                break;
                            case HRelationNumberCol:
                                BLL.ClsBaseSelect.SetGridBySupplier(grdMain, sRow, HRelationIDCol, HRelationNumberCol, HRelationNameCol);
                                // Mirrors the material case: with the material radio selected, the
                                // header material fills the row's material columns, and then the
                                // same currency, price, quantity and date defaults follow.
                                if (rbHSelectMater.Checked == true)
                                {
                                    grdMain.Rows[sRow].Cells[HMaterIDCol].Value = txtHMaterID.Tag.ToString();
                                    grdMain.Rows[sRow].Cells[HMaterNumberCol].Value = txtHMaterID.Text.Trim();
                                    grdMain.Rows[sRow].Cells[HMaterNameCol].Value = txtHMaterName.Text.Trim();
                                    grdMain.Rows[sRow].Cells[HMaterModelCol].Value = txtHMaterModel.Text.Trim();
                                }
                                if (Pub_Class.ClsPub.isLong(txtHCurID.Tag) != 0)
                                {
                                    if (CurView.GetInfoByID(Pub_Class.ClsPub.isLong(txtHCurID.Tag)) == true)
                                    {
                                        grdMain.Rows[sRow].Cells[HCurIDCol].Value = CurView.omodel.HItemID.ToString();
                                        grdMain.Rows[sRow].Cells[HCurNumberCol].Value = CurView.omodel.HNumber;
                                        grdMain.Rows[sRow].Cells[HCurNameCol].Value = CurView.omodel.HName;
                                    }
                                }
                                grdMain.Rows[sRow].Cells[HPriceCol].Value = 1;

                                grdMain.Rows[sRow].Cells[HBeginQtyCol].Value = 1;
                                grdMain.Rows[sRow].Cells[HEndQtyCol].Value = 1;

                                grdMain.Rows[sRow].Cells[HBeginDateCol].Value = System.DateTime.Today.ToShortDateString();
                                grdMain.Rows[sRow].Cells[HEndDateCol].Value = System.DateTime.Today.ToShortDateString();
                                oEdit.Text = Pub_Class.ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HRelationNumberCol].Value);
                                break;

                            case HCurNumberCol:
                                BLL.ClsBaseSelect.SetGridByCurrency(grdMain, sRow, HCurIDCol, HCurNumberCol, HCurNameCol);
                                oEdit.Text = Pub_Class.ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HCurNumberCol].Value);
                                break;

                        }
                    }
                    break;

                case 117:
                    {
                        MessageBox.Show("此功能尚未开放！", "提示");
                    }
                    break;
            }
        }
        #endregion

        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int Col = grdMain.CurrentCell.ColumnIndex;
            // The edit is cancelled whenever AllowEdit returns true for the current column, given
            // grdStatus and the helper's state.
            if (DBUtility.Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid, Col))
            {
                e.Cancel = true;
            }
        }

        private void grdMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            RowCount(e.RowIndex, 0);
            // The grid reuses its editing control, so the KeyDown handler is detached when each
            // edit ends. Without this, every new edit would add another subscription and one key
            // press would run Sub_GridKey several times.
            if (EditingControl != null)
            {
                EditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
                EditingControl = null;
            }
        }

        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!grdStatus)
            {
                return;
            }

            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            // This only refreshes the totals layout; CheckGridRow never returns false.
            if (!CheckGridRow(oSumGrid.OldCell.Row))
            {
                return;
            }
        }

        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Column width changes are passed to the helper so grdSum stays lined up with grdMain.
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        /// <summary>
        /// The text editing control currently hooked for KeyDown, or null between edits. It is set
        /// in grdMain_EditingControlShowing and cleared in grdMain_CellEndEdit.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl;
        private void grdMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdMain.CurrentCell != null)
            {

                // Only text box cells are hooked; other cell editors get no lookup keys.
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                    EditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
                }
            }
        }

        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes the current row, column and editing control, so Sub_GridKey can fill cells
            // and reset the text being edited.
            Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, grdMain.CurrentCell.ColumnIndex, EditingControl);
        }



        private void grdMain_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }
        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {
            // After scrolling, the totals grid is realigned and the helper shows the current row
            // again.
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            oSumGrid.DisplayCurRow();
        }

        private void cmdHCurID_Click(object sender, EventArgs e)
        {
            // Currency selection is delegated to a shared helper that writes into txtHCurID and
            // the hidden textBox1. Sub_GridKey later reads txtHCurID.Tag as the currency ID.
            BLL.ClsBaseSelect.SetTextByCur(txtHCurID, textBox1);
        }

        private void txtHCurID_TextChanged(object sender, EventArgs e)
        {
            // Blanking the currency code resets its ID to "0", and Sub_GridKey then skips copying
            // a currency into new rows.
            if (txtHCurID.Text.Trim() == "") { txtHCurID.Tag = "0"; }
        }
    }
}
