/*
 * Edits the set of employees linked to one user. The user comes from a selection dialog into
 * txtHUserID, and the employees are entered as rows of grdMain. Load wires oSumGrid to grdMain and
 * the totals grid grdSum. The one-shot timer tick then either loads an existing record
 * (Sub_ShowBill, keyed by BillOld.HItemID) or starts a blank one (Sub_AddBill), depending on the
 * BillStatus the caller set. Sub_OperStatus turns BillStatus into toolbar states and the grdStatus
 * flag that gates grid editing. Saving rebuilds BillNew.DetailColl from the grid and then adds or
 * modifies through the controller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pub_Class;
using Model;
using DAL;

namespace BaseSet
{
    /// <summary>
    /// Only the top group box and the grid carry data; the bottom labels for maker and checker are
    /// never filled by the code here.
    /// </summary>
    public class Gy_UserEmployeeRelation : Form
    {
        //从0开始
        public const short HTagCol = 0;
        /// <summary>
        /// Column indexes into grdMain; initGrid sets ColumnCount to 9, so every index must stay in
        /// 0..8, and the tag, ID and user columns are hidden there.
        /// </summary>
        public const short HSnoCol = 1;
        public const short HEmpIDCol = 2;
        public const short HEmpNumberCol = 3;
        public const short HEmpNameCol = 4;
        public const short HRemarkCol = 5;
        public const short HUserIDCol = 6;
        public const short HUserNumberCol = 7;
        public const short HUserNameCol = 8;
        /// <summary>
        /// Set to true after any successful save, and never cleared here, so a caller can tell
        /// whether the form changed data.
        /// </summary>
        public bool BillChange;
        public ClsPub.Enum_OKTag OkTag;
        /// <summary>
        /// Chooses load versus new in timer1_Tick and add versus modify in Sub_SaveBill; Bill_Check
        /// makes the form read-only.
        /// </summary>
        public ClsPub.Enum_BillStatus BillStatus;
        public long KeyID;
        public const string ModName = "用户职员权限表";
        public const string ModRightName = "Gy_UserEmployeeRelation";
        public const string ModRightNameEdit = "Gy_UserEmployeeRelation_Edit";
        public const string ModRightNameCheck = "Gy_UserEmployeeRelation_Check";
        /// <summary>
        /// Holds DetailColl, the rows sent to or loaded from storage; it is replaced by Sub_AddBill
        /// and again at the start of every save.
        /// </summary>
        public ClsGy_UserEmployeeRelation_Ctl BillNew = new ClsGy_UserEmployeeRelation_Ctl();
        /// <summary>
        /// Header of the current record; its HItemID is the key passed to ShowBill and ModifyByID.
        /// </summary>
        public ClsGy_UserEmployeeRelation_Model BillOld = new ClsGy_UserEmployeeRelation_Model();
        /// <summary>
        /// True in Add and Modify, false in Check; key handling, cell-leave checks and the edit
        /// permission test all read it.
        /// </summary>
        public bool grdStatus;
        private ClsGridViewSum oSumGrid = new ClsGridViewSum();    
        /// <summary>
        /// The text editor of the cell being edited, held so its KeyDown handler can be removed in
        /// CellEndEdit.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl;       

        private ToolStrip Tool;
        private ToolStripButton yl;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton xz;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton bc;
        private Label lblCaption;
        private Panel P1;
        private Timer timer1;
        private ToolStripButton AddRow;
        private ToolStripButton DelRow;
        private ToolStripSeparator toolStripSeparator8;
        private GroupBox gbUp;
        private ToolStripButton tc;
        private Panel panel2;
        private Label txtHCheckDate;
        private Label label15;
        private Label txtHChecker;
        private Label label13;
        private Label txtHMakeDate;
        private Label label11;
        private Label txtHMaker;
        private Label label8;
        private ToolStripButton mrlk;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton bclk;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator5;
        private DataGridView grdSum;
        private DataGridView grdMain;
        private Panel panel1;
        private Panel panel3;
        private Button cmdHUserID;
        private Label label9;
        private TextBox txtHUserID;
        private IContainer components = null;
        //------------------------------------------------------------------------------
        public Gy_UserEmployeeRelation()
        {
            InitializeComponent();
        }
        #region 计算合计
        private void Total()
        {
            oSumGrid.Total();
        }
        #endregion
        #region 工具栏按钮
        /// <summary>
        /// Stores the grid's current column layout under this form's Name; mrlk_Click restores the
        /// default.
        /// </summary>
        private void bclk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }
        private void mrlk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }
        #endregion

        #region 单据操作
        /// <summary>
        /// Visits only the direct children of gbUp and picks an action by runtime type name;
        /// RadioButtons and unmatched types such as Button or Label are left as they are. Clearing
        /// txtHUserID also raises its TextChanged handler, which resets the Tag to "0". The grid is
        /// rebuilt afterwards.
        /// </summary>
        public void Sub_ClearBill()
        {
            foreach (Control oControl in this.gbUp.Controls)
            {
                switch (oControl.GetType().Name)
                {
                    case "ListBox":
                        {
                            ((ListBox)(oControl)).Items.Clear();
                            break;
                        }               				
                    case "CheckBox":
                        {
                            ((CheckBox)(oControl)).Checked = false;
                            break;
                        }               				
                    case "RadioButton":
                        {
                            break;
                        }               				
                    case "ComboBox":
                        {
                            ((ComboBox)(oControl)).SelectedIndex = 0;
                            break;
                        }               				
                    case "TextBox":
                        {
                            ((TextBox)(oControl)).Text = ("");
                            break;
                        }               				
                    case "DateTimePicker":
                        {
                            ((DateTimePicker)(oControl)).Value = DateTime.Today;
                            break;
                        }               				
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
        #endregion
        #region 表格事件
        private void grdMain_LeaveCell(object sender, EventArgs e)
        {
            oSumGrid.LeaveCell();
        }
        /// <summary>
        /// Does nothing while editing is disabled; otherwise it realigns the totals grid and
        /// recomputes the sums.
        /// </summary>
        private void grdMain_RowColChange(object sender, EventArgs e)
        {
            if (!grdStatus) return;
            oSumGrid.SetGridsum();
            oSumGrid.Total();
            if (CheckGridRow(oSumGrid.OldCell.Row) != true)
            {
            }
        }
        #endregion

        #region 窗体控制

        private void Gy_UserEmployeeRelation_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Fits gbUp inside P1 with a 10-pixel side margin and a 30-pixel top band for the caption;
        /// with the designer's P1 of 832×99 this gives width 812 and height 64.
        /// </summary>
        private void Sub_ControlLocation()
        {
            gbUp.Width = P1.Width - 20;
            gbUp.Left = 10;
            gbUp.Height = P1.Height - 35;
            gbUp.Top = 30;
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void Gy_UserEmployeeRelation_Load(object sender, EventArgs e)
        {
            // NoCol is set to 1, the same index as HSnoCol, the sequence-number column.
            oSumGrid.NoCol = 1;
            oSumGrid.ogrdMain = grdMain;
            oSumGrid.oGridsum = grdSum;
            lblCaption.Text = ModName;
            this.Text = ModName;
        }
        #endregion

        #region 单据审核
        private void Sub_CheckBill()
        {
        }

        private void Sub_AbandonCheck()
        {
        }
        #endregion
        #region 事件触发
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
        #endregion

        private void Gy_UserEmployeeRelation_Resize(object sender, EventArgs e)
        {
            Sub_ControlLocation();
        }

        private void Sub_LrtextStatus(bool TextEnabled)
        {
            if (TextEnabled == true)
            {
                this.gbUp.Enabled = true;
            }
            else
            {
                this.gbUp.Enabled = false;
            }
        }
        /// <summary>
        /// 窗体显示
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // The timer is switched off first, so this body runs only once, after the form has
            // been laid out and shown.
            this.timer1.Enabled = false;
            Sub_ControlLocation();
            // A caller that wants to view an existing record must set BillStatus to Bill_Check and
            // BillOld.HItemID before showing the form; any other status opens a blank record.
            if (BillStatus == ClsPub.Enum_BillStatus.Bill_Check)
            {
                Sub_ShowBill();
            }
            else
            {
                Sub_AddBill();
            }
            oSumGrid.SetGridsum();
        }
        private void Gy_UserEmployeeRelation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Leaves BillStatus as Bill_Add once the form closes.
            BillStatus = ClsPub.Enum_BillStatus.Bill_Add;
        }
        /// <summary>
        /// Fresh controller and header first, then the status, and only then the clear.
        /// Sub_OperStatus enables gbUp, and Sub_ClearBill rebuilds the grid.
        /// </summary>
        private void Sub_AddBill()
        {
            BillNew = new ClsGy_UserEmployeeRelation_Ctl();
            BillOld = new ClsGy_UserEmployeeRelation_Model();
            BillStatus = ClsPub.Enum_BillStatus.Bill_Add;
            Sub_OperStatus();
            Sub_ClearBill();
        }

        /// <summary>
        /// Add and Modify set identical states; only Check disables row editing, saving and the top
        /// group, and enables the preview and new buttons.
        /// </summary>
        public void Sub_OperStatus()
        {
            switch (this.BillStatus)
            {
                case ClsPub.Enum_BillStatus.Bill_Check:
                    this.yl.Enabled = true;
                    this.xz.Enabled = true;
                    this.AddRow.Enabled = false;
                    this.DelRow.Enabled = false;
                    this.bc.Enabled = false;
                    this.tc.Enabled = true;

                    if (txtHChecker.Text.Trim() == "")
                    {
                    }
                    else
                    {
                    }
                    //禁止录入
                    Sub_LrtextStatus(false);
                    grdStatus = false;
                    break;
                case ClsPub.Enum_BillStatus.Bill_Add:
                    {
                        this.yl.Enabled = false;
                        this.xz.Enabled = false;
                        this.AddRow.Enabled = true;
                        this.DelRow.Enabled = true;

                        this.bc.Enabled = true;
                        this.tc.Enabled = true;
                        //允许录入
                        Sub_LrtextStatus(true);

                        grdStatus = true;
                        break;
                    }

                case ClsPub.Enum_BillStatus.Bill_Modify:
                    {
                        this.yl.Enabled = false;
                        this.xz.Enabled = false;
                        this.AddRow.Enabled = true;
                        this.DelRow.Enabled = true;
                        this.bc.Enabled = true;
                        this.tc.Enabled = true;
                        //允许录入
                        Sub_LrtextStatus(true);

                        grdStatus = true;
                        break;
                    }
            }
        }
        /// <summary>
        /// 显示（查）
        /// </summary>
        public void Sub_ShowBill()
        {
            ClsGy_Employee_View BillEmployee = new ClsGy_Employee_View();
            // ShowBill fills BillNew.DetailColl for the given ID; on failure its message in
            // ClsPub.sExeReturnInfo is shown and the form is left as it was.
            if (BillNew.ShowBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo) != true)
            {
                MessageBox.Show(ClsPub.sExeReturnInfo, "提示");
                return;
            }
            Sub_ClearBill();
            // The header is the loaded bill's (its first row); HItemID stays the bill's ID.
            BillNew.DetailColl[0].HItemID = BillOld.HItemID;
            BillOld = BillNew.DetailColl[0];
            txtHUserID.Text = BillOld.HUserID.ToString();
            initGrid();
            int sRow = 0;
            foreach (ClsGy_UserEmployeeRelation_Model DetailModel in BillNew.DetailColl)
            {
                // Keeps one spare row below the data. Starting from 1 row, sRow 0 meets 0 >= 0 and
                // adds a row, giving 2; sRow 1 meets 1 >= 1 and adds another, giving 3.
                if (sRow >= grdMain.RowCount - 1) grdMain.Rows.Add();
                grdMain.Rows[sRow].Cells[HTagCol].Value = "*";
                grdMain.Rows[sRow].Cells[HEmpIDCol].Value = DetailModel.HEmpID.ToString();
                // Number and name are looked up per row from the employee ID; an ID that is not
                // found leaves both cells empty rather than stale.
                if (BillEmployee.GetInfoByID(DetailModel.HEmpID) == true)
                {
                    grdMain.Rows[sRow].Cells[HEmpNumberCol].Value = BillEmployee.omodel.HNumber;
                    grdMain.Rows[sRow].Cells[HEmpNameCol].Value = BillEmployee.omodel.HName;
                }
                else
                {
                    grdMain.Rows[sRow].Cells[HEmpNumberCol].Value = "";
                    grdMain.Rows[sRow].Cells[HEmpNameCol].Value = "";
                }
                grdMain.Rows[sRow].Cells[HRemarkCol].Value = DetailModel.HRemark;
                sRow++;
            }
            // Totals are refreshed before Sub_OperStatus applies the current status, which is
            // Bill_Check when called from the timer.
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            Total();
            Sub_OperStatus();
        }
        /// <summary>
        /// 单据的合法性(存盘时校验的工作)
        /// </summary>
        private bool Sub_AllowSave()
        {
            // The only check before saving is that a user has been chosen; rows are not validated
            // here.
            if (ClsPub.isStrNull(txtHUserID.Text) == "")
            {
                MessageBox.Show("用户没有选择！", "提示");
                return false;
            }
            return true;
        }
        private bool Sub_SaveBill()
        {
            ClsGy_UserEmployeeRelation_Model BillModel = new ClsGy_UserEmployeeRelation_Model();
            // BillNew is replaced before validation, so even a rejected save discards what was
            // loaded into it.
            BillNew = new ClsGy_UserEmployeeRelation_Ctl();

            this.lblCaption.Focus();
            if (Sub_AllowSave() != true)
            {
                return false;
            }
            BillNew.DetailColl = new List<ClsGy_UserEmployeeRelation_Model>();
            bool boolret;
            // Every grid row is scanned, including the spare blank one. Rows whose employee ID
            // converts to 0 are skipped, so blank rows are never saved.
            for (int i = 0; (i <= grdMain.RowCount - 1); i++)
            {                               
                if(ClsPub.isLong(grdMain.Rows[i].Cells[HEmpIDCol].Value) != 0)
                {
                    ClsGy_UserEmployeeRelation_Model DetailModel= new ClsGy_UserEmployeeRelation_Model();
                    DetailModel.HEmpID = ClsPub.isLong(grdMain.Rows[i].Cells[HEmpIDCol].Value);
                    // Each detail row gets the user text as entered in the read-only box, filled
                    // by the user dialog.
                    DetailModel.HUserID = ClsPub.isStrNull(txtHUserID.Text);
                    DetailModel.HRemark = ClsPub.isStrNull(grdMain.Rows[i].Cells[HRemarkCol].Value);
                    BillNew.DetailColl.Add(DetailModel);
                }
            }//for i
            // Any status other than Bill_Add, including Bill_Check, takes the modify path keyed by
            // BillOld.HItemID.
            if (BillStatus == ClsPub.Enum_BillStatus.Bill_Add)
            {
                boolret = BillNew.AddNew();
            }
            else
            {
                boolret = BillNew.ModifyByID(BillOld.HItemID);
            }
            if (boolret == true)
            {
                BillChange = true;
                MessageBox.Show("单据存盘完毕!", "提示");
                // After an add, the form resets to a new blank record. After a modify it switches
                // to Bill_Check, which Sub_OperStatus then makes read-only.
                if (BillStatus == ClsPub.Enum_BillStatus.Bill_Add)
                {
                    Sub_AddBill();
                }
                else if (BillStatus == ClsPub.Enum_BillStatus.Bill_Modify)
                {
                    BillStatus = ClsPub.Enum_BillStatus.Bill_Check;
                }

                Sub_OperStatus();
                return true;
            }
            else
            {
                // The controller's reason text is appended to the failure message.
                MessageBox.Show("保存失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                return false;
            }
        }
        #region 表格处理
        private void initGrid()
        {
            // Column count must be set before the shared first-stage setup and before the header
            // texts, which index columns 0..8.
            grdMain.ColumnCount = 9;
            DBUtility.Xt_BaseBillFun.initGridFst(grdMain, this.Name);
            grdMain.Columns[HSnoCol].HeaderText = "序号";
            grdMain.Columns[HEmpIDCol].HeaderText = "职员ID";
            grdMain.Columns[HEmpNumberCol].HeaderText = "职员代码";
            grdMain.Columns[HEmpNameCol].HeaderText = "职员名称";
            grdMain.Columns[HUserIDCol].HeaderText = "用户ID";
            grdMain.Columns[HUserNumberCol].HeaderText = "用户代码";
            grdMain.Columns[HUserNameCol].HeaderText = "用户名称";
            grdMain.Columns[HRemarkCol].HeaderText = "备注";
            grdMain.Columns[HTagCol].Visible = false;
            grdMain.Columns[HUserIDCol].Visible = false;
            grdMain.Columns[HEmpIDCol].Visible = false;
            grdMain.Columns[HUserNumberCol].Visible = false;
            grdMain.Columns[HUserNameCol].Visible = false;
            // Builds the column list "3,7,5" (employee number, user number, remark) from the
            // constants, so it follows any change to them.
            string sFilter = Convert.ToString(HEmpNumberCol)+ ","
                      + Convert.ToString(HUserNumberCol)+ ","
                      + Convert.ToString(HRemarkCol);
            string sSumFormat = "0";
            // Hands the column list and the "0" number format to the totals helper for the second
            // stage of grid setup.
            DBUtility.Xt_BaseBillFun.initGridLast(sFilter, sSumFormat, oSumGrid);
        }
        /// <summary>
        /// Both branches are empty, so the call from CellEndEdit has no effect.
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
        //增行
        private void AddRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_AddRow();
        }
        //删行
        private void DelRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_DelRow();
        }
        /// <summary>
        /// Always returns true after clearing the helper's edit flag; the row and column are read
        /// but not used.
        /// </summary>
        public bool CheckGridCell(Cell oCell)
        {
            int Row = oCell.Row;
            int Col = oCell.Col;
            oSumGrid.EditStatus = false;
            return true;
        }

        private bool IsNullRow(int Row)
        {
            return true;
        }

        private bool CheckGridRow(int Row)
        {
            return true;
        }

        /// <summary>
        /// Key codes 118 and 117 are F7 and F6. Nothing happens while grdStatus is false, and
        /// otherwise the helper is marked as editing.
        /// </summary>
        private void Sub_GridKey(int sKeyCode, int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            if (!grdStatus) return;
            oSumGrid.EditStatus = true;
            switch (sKeyCode)
            {
                case 118: //F7
                    switch (sCol)
                    {
                        case HEmpNumberCol:
                            // Opens the employee picker and writes ID, number and name into this
                            // row.
                            BLL.ClsBaseSelect.SetGridByEmp(grdMain, sRow, HEmpIDCol, HEmpNumberCol, HEmpNameCol);
                            // The picked number is copied into the open editor too; otherwise
                            // ending the edit would commit the editor's old text over it.
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HEmpNumberCol].Value);
                            break;
                    }
                    break;
                case 117: //F6
                    MessageBox.Show("此功能尚未开放！", "提示");
                    break;
            }
        }

        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int Col = grdMain.CurrentCell.ColumnIndex;
            // The edit is cancelled whenever the shared permission test returns true for this
            // column.
            if (DBUtility.Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid, Col))
            {
                e.Cancel = true;
            }
        }

        private void grdMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            RowCount(e.RowIndex, 0);
            if (EditingControl != null)
            {
                 // The handler is removed when editing ends because DataGridView can reuse the
                 // same editing control; without this a second edit would subscribe twice and F7
                 // would fire twice.
                 EditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
                 EditingControl = null;
            }
        }
        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!grdStatus) return;
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            if (CheckGridRow(oSumGrid.OldCell.Row) != true)
            {
            }
        }
        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        private void grdMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdMain.CurrentCell != null)
            {
                // Only text-box editors are hooked, so F7 and F6 work only in text cells.
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                    EditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
                }
            }
        }
        void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // The current row and column are read at key time and passed together with the held
            // editor.
            Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, grdMain.CurrentCell.ColumnIndex, EditingControl);
        }
        private void grdMain_RowHeadersWidthChanged(object sender, System.EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {
            // After scrolling, the totals grid is realigned and the helper shows the current row.
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            oSumGrid.DisplayCurRow();
        }
        #endregion

        private void cmdHUserID_Click(object sender, EventArgs e)
        {
            DBUtility.Gy_UserSelect os = new DBUtility.Gy_UserSelect();
            // bSingle is set to false on the dialog. If the dialog is not confirmed with IsOk
            // equal to 1, the user box is cleared, so cancelling drops any existing choice.
            os.bSingle = false;
            os.ShowDialog();
            if (os.IsOk == 1)
            {
                txtHUserID.Text = os.sReturn;
            }
            else
            {
                txtHUserID.Text = "";
            }
        }

        private void txtHUserID_TextChanged(object sender, EventArgs e)
        {
            // An empty user box sets Tag back to "0"; choosing a user does not change the Tag
            // here.
            if (txtHUserID.Text.Trim() == "")
            {
                txtHUserID.Tag = "0";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the container's components (here the timer) are disposed explicitly; the
            // controls are disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Docked controls are laid out in reverse order of addition: Tool, the
        /// side panels and P1 take their edges first, panel2 and grdSum go to the bottom, and
        /// grdMain, added first, fills what remains. The timer is enabled here, so its first tick
        /// follows the form being shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gy_UserEmployeeRelation));
            this.Tool = new System.Windows.Forms.ToolStrip();
            this.yl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.xz = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.AddRow = new System.Windows.Forms.ToolStripButton();
            this.DelRow = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tc = new System.Windows.Forms.ToolStripButton();
            this.mrlk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.bclk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.lblCaption = new System.Windows.Forms.Label();
            this.P1 = new System.Windows.Forms.Panel();
            this.gbUp = new System.Windows.Forms.GroupBox();
            this.cmdHUserID = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txtHUserID = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtHCheckDate = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtHChecker = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtHMakeDate = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtHMaker = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.grdSum = new System.Windows.Forms.DataGridView();
            this.grdMain = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Tool.SuspendLayout();
            this.P1.SuspendLayout();
            this.gbUp.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.SuspendLayout();
            // 
            // Tool
            // 
            this.Tool.AutoSize = false;
            this.Tool.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Tool.BackgroundImage")));
            this.Tool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tool.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.Tool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yl,
            this.toolStripSeparator2,
            this.xz,
            this.toolStripSeparator8,
            this.AddRow,
            this.DelRow,
            this.toolStripSeparator4,
            this.bc,
            this.toolStripSeparator5,
            this.tc,
            this.mrlk,
            this.toolStripSeparator9,
            this.bclk,
            this.toolStripSeparator7});
            this.Tool.Location = new System.Drawing.Point(0, 0);
            this.Tool.Name = "Tool";
            this.Tool.Padding = new System.Windows.Forms.Padding(0);
            this.Tool.Size = new System.Drawing.Size(912, 50);
            this.Tool.Stretch = true;
            this.Tool.TabIndex = 17;
            this.Tool.Text = "toolStrip1";
            // 
            // yl
            // 
            this.yl.AutoSize = false;
            this.yl.Image = ((System.Drawing.Image)(resources.GetObject("yl.Image")));
            this.yl.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yl.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.yl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.yl.Name = "yl";
            this.yl.Size = new System.Drawing.Size(35, 47);
            this.yl.Text = "预览";
            this.yl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 50);
            // 
            // xz
            // 
            this.xz.AutoSize = false;
            this.xz.Image = ((System.Drawing.Image)(resources.GetObject("xz.Image")));
            this.xz.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xz.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.xz.ImageTransparentColor = System.Drawing.Color.White;
            this.xz.Name = "xz";
            this.xz.Size = new System.Drawing.Size(35, 47);
            this.xz.Text = "新增";
            this.xz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.xz.Click += new System.EventHandler(this.xz_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 50);
            // 
            // AddRow
            // 
            this.AddRow.AutoSize = false;
            this.AddRow.Image = ((System.Drawing.Image)(resources.GetObject("AddRow.Image")));
            this.AddRow.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.AddRow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.AddRow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddRow.Name = "AddRow";
            this.AddRow.Size = new System.Drawing.Size(35, 47);
            this.AddRow.Text = "增行";
            this.AddRow.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.AddRow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.AddRow.Click += new System.EventHandler(this.AddRow_Click);
            // 
            // DelRow
            // 
            this.DelRow.AutoSize = false;
            this.DelRow.Image = ((System.Drawing.Image)(resources.GetObject("DelRow.Image")));
            this.DelRow.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.DelRow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DelRow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DelRow.Name = "DelRow";
            this.DelRow.Size = new System.Drawing.Size(35, 47);
            this.DelRow.Text = "删行";
            this.DelRow.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.DelRow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DelRow.Click += new System.EventHandler(this.DelRow_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 50);
            // 
            // bc
            // 
            this.bc.AutoSize = false;
            this.bc.Image = ((System.Drawing.Image)(resources.GetObject("bc.Image")));
            this.bc.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bc.Name = "bc";
            this.bc.Size = new System.Drawing.Size(35, 47);
            this.bc.Text = "保存";
            this.bc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bc.Click += new System.EventHandler(this.bc_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 50);
            // 
            // tc
            // 
            this.tc.AutoSize = false;
            this.tc.Image = ((System.Drawing.Image)(resources.GetObject("tc.Image")));
            this.tc.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tc.ImageTransparentColor = System.Drawing.Color.White;
            this.tc.Name = "tc";
            this.tc.Size = new System.Drawing.Size(35, 47);
            this.tc.Text = "退出";
            this.tc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tc.Click += new System.EventHandler(this.tc_Click);
            // 
            // mrlk
            // 
            this.mrlk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mrlk.Image = ((System.Drawing.Image)(resources.GetObject("mrlk.Image")));
            this.mrlk.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mrlk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mrlk.ImageTransparentColor = System.Drawing.Color.White;
            this.mrlk.Name = "mrlk";
            this.mrlk.Size = new System.Drawing.Size(57, 47);
            this.mrlk.Text = "默认列宽";
            this.mrlk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mrlk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mrlk.Click += new System.EventHandler(this.mrlk_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 50);
            // 
            // bclk
            // 
            this.bclk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bclk.Image = ((System.Drawing.Image)(resources.GetObject("bclk.Image")));
            this.bclk.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bclk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bclk.ImageTransparentColor = System.Drawing.Color.White;
            this.bclk.Name = "bclk";
            this.bclk.Size = new System.Drawing.Size(57, 47);
            this.bclk.Text = "保存列宽";
            this.bclk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bclk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bclk.Click += new System.EventHandler(this.bclk_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 50);
            // 
            // lblCaption
            // 
            this.lblCaption.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCaption.Location = new System.Drawing.Point(501, 12);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(191, 24);
            this.lblCaption.TabIndex = 18;
            this.lblCaption.Text = "资料维护";
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Lavender;
            this.P1.Controls.Add(this.lblCaption);
            this.P1.Controls.Add(this.gbUp);
            this.P1.Dock = System.Windows.Forms.DockStyle.Top;
            this.P1.Location = new System.Drawing.Point(39, 50);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(832, 99);
            this.P1.TabIndex = 31;
            // 
            // gbUp
            // 
            this.gbUp.BackColor = System.Drawing.Color.Transparent;
            this.gbUp.Controls.Add(this.cmdHUserID);
            this.gbUp.Controls.Add(this.label9);
            this.gbUp.Controls.Add(this.txtHUserID);
            this.gbUp.Location = new System.Drawing.Point(14, 39);
            this.gbUp.Name = "gbUp";
            this.gbUp.Size = new System.Drawing.Size(892, 53);
            this.gbUp.TabIndex = 33;
            this.gbUp.TabStop = false;
            // 
            // cmdHUserID
            // 
            this.cmdHUserID.BackColor = System.Drawing.Color.Transparent;
            this.cmdHUserID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHUserID.Image")));
            this.cmdHUserID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHUserID.Location = new System.Drawing.Point(253, 20);
            this.cmdHUserID.Name = "cmdHUserID";
            this.cmdHUserID.Size = new System.Drawing.Size(22, 22);
            this.cmdHUserID.TabIndex = 50;
            this.cmdHUserID.UseVisualStyleBackColor = false;
            this.cmdHUserID.Click += new System.EventHandler(this.cmdHUserID_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(18, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 48;
            this.label9.Text = "用    户";
            // 
            // txtHUserID
            // 
            this.txtHUserID.Location = new System.Drawing.Point(87, 20);
            this.txtHUserID.Name = "txtHUserID";
            this.txtHUserID.ReadOnly = true;
            this.txtHUserID.Size = new System.Drawing.Size(166, 21);
            this.txtHUserID.TabIndex = 49;
            this.txtHUserID.Tag = "0";
            this.txtHUserID.TextChanged += new System.EventHandler(this.txtHUserID_TextChanged);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Lavender;
            this.panel2.Controls.Add(this.txtHCheckDate);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.txtHChecker);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.txtHMakeDate);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.txtHMaker);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(39, 649);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(832, 93);
            this.panel2.TabIndex = 32;
            // 
            // txtHCheckDate
            // 
            this.txtHCheckDate.BackColor = System.Drawing.Color.Transparent;
            this.txtHCheckDate.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHCheckDate.Location = new System.Drawing.Point(262, 52);
            this.txtHCheckDate.Name = "txtHCheckDate";
            this.txtHCheckDate.Size = new System.Drawing.Size(98, 15);
            this.txtHCheckDate.TabIndex = 15;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label15.Location = new System.Drawing.Point(203, 55);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 14;
            this.label15.Text = "审核日期";
            // 
            // txtHChecker
            // 
            this.txtHChecker.BackColor = System.Drawing.Color.Transparent;
            this.txtHChecker.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHChecker.Location = new System.Drawing.Point(262, 18);
            this.txtHChecker.Name = "txtHChecker";
            this.txtHChecker.Size = new System.Drawing.Size(98, 15);
            this.txtHChecker.TabIndex = 13;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label13.Location = new System.Drawing.Point(203, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 12;
            this.label13.Text = "审核人";
            // 
            // txtHMakeDate
            // 
            this.txtHMakeDate.BackColor = System.Drawing.Color.Transparent;
            this.txtHMakeDate.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHMakeDate.Location = new System.Drawing.Point(99, 52);
            this.txtHMakeDate.Name = "txtHMakeDate";
            this.txtHMakeDate.Size = new System.Drawing.Size(98, 15);
            this.txtHMakeDate.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label11.Location = new System.Drawing.Point(40, 55);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = "制单日期";
            // 
            // txtHMaker
            // 
            this.txtHMaker.BackColor = System.Drawing.Color.Transparent;
            this.txtHMaker.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHMaker.Location = new System.Drawing.Point(99, 18);
            this.txtHMaker.Name = "txtHMaker";
            this.txtHMaker.Size = new System.Drawing.Size(98, 15);
            this.txtHMaker.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label8.Location = new System.Drawing.Point(40, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "制单人";
            // 
            // grdSum
            // 
            this.grdSum.AllowUserToAddRows = false;
            this.grdSum.AllowUserToDeleteRows = false;
            this.grdSum.BackgroundColor = System.Drawing.Color.Khaki;
            this.grdSum.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdSum.Location = new System.Drawing.Point(39, 630);
            this.grdSum.Name = "grdSum";
            this.grdSum.ReadOnly = true;
            this.grdSum.RowTemplate.Height = 23;
            this.grdSum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdSum.Size = new System.Drawing.Size(832, 19);
            this.grdSum.TabIndex = 48;
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.grdMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdMain.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.grdMain.Location = new System.Drawing.Point(39, 149);
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            this.grdMain.RowHeadersWidth = 30;
            this.grdMain.RowTemplate.Height = 23;
            this.grdMain.Size = new System.Drawing.Size(832, 481);
            this.grdMain.TabIndex = 49;
            this.grdMain.Scroll += new System.Windows.Forms.ScrollEventHandler(this.grdMain_Scroll);
            this.grdMain.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdMain_CellBeginEdit);
            this.grdMain.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMain_CellLeave);
            this.grdMain.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMain_CellEndEdit);
            this.grdMain.RowHeadersWidthChanged += new System.EventHandler(this.grdMain_RowHeadersWidthChanged);
            this.grdMain.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdMain_EditingControlShowing);
            this.grdMain.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.grdMain_ColumnWidthChanged);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(39, 692);
            this.panel1.TabIndex = 50;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(871, 50);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(41, 692);
            this.panel3.TabIndex = 51;
            // 
            // Gy_UserEmployeeRelation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(912, 742);
            this.Controls.Add(this.grdMain);
            this.Controls.Add(this.grdSum);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.P1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.Tool);
            this.ForeColor = System.Drawing.Color.Black;
            this.KeyPreview = true;
            this.Name = "Gy_UserEmployeeRelation";
            this.Text = "资料维护";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Gy_UserEmployeeRelation_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Gy_UserEmployeeRelation_Paint);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Gy_UserEmployeeRelation_FormClosing);
            this.Resize += new System.EventHandler(this.Gy_UserEmployeeRelation_Resize);
            this.Tool.ResumeLayout(false);
            this.Tool.PerformLayout();
            this.P1.ResumeLayout(false);
            this.gbUp.ResumeLayout(false);
            this.gbUp.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
