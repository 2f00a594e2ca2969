/*
 * Edits the link between one user and a list of groups: a header text box holds the chosen user,
 * and each grid row holds one group's ID, code, name and remark. Load wires the summing helper to
 * the two grids, and the one-shot timer then either loads the bill whose ID is in BillOld.HItemID
 * or starts a blank one. BillStatus is the shared state that Sub_OperStatus turns into button and
 * editing rights, and grdStatus gates every grid key and cell handler. In the grid, F7 in the
 * group-code column fills a row from a group picker. Saving writes one record per row with a
 * nonzero group ID, all with the same user.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Drawing.Printing;
using System.Drawing.Design;
using gregn6Lib;
using DBUtility;
using Pub_Class;

namespace BaseSet
{
    public partial class Gy_UserGroupRelation : Form
    {
        /// <summary>
        /// Grid column indexes used by every grid method here; initGrid creates exactly nine
        /// columns (0 to 8), so a new column needs both a constant and a larger ColumnCount.
        /// </summary>
        public const short HTagCol = 0, HSnoCol = 1, HGroupIDCol = 2, HGroupNumberCol = 3, HGroupNameCol =4 , HRemarkCol = 5, HUserIDCol = 6, HUserNumberCol = 7, HUserNameCol = 8;
        #region   窗体级变量
        /// <summary>
        /// Data-access object for this bill: Sub_ShowBill reads records into its DetailColl, and
        /// Sub_SaveBill replaces it with a fresh one before filling DetailColl for AddNew or
        /// ModifyByID.
        /// </summary>
        public DAL.ClsGy_UserGroupRelation_Ctl BillNew = new DAL.ClsGy_UserGroupRelation_Ctl();
        /// <summary>
        /// Header record of the bill on screen; its HItemID is both the ID that Sub_ShowBill loads
        /// and the ID that an edit-mode save passes to ModifyByID.
        /// </summary>
        public Model.ClsGy_UserGroupRelation_Model BillOld = new Model.ClsGy_UserGroupRelation_Model();
        /// 窗体级变量

        public bool BillChange;
        /// <summary>
        /// Set true only after a successful save.
        /// </summary>
        public ClsPub.Enum_OKTag OkTag;

        /// <summary>
        /// 单据操作状态
        /// </summary>
        public ClsPub.Enum_BillStatus BillStatus;
        /// <summary>
        /// 当前单据ID。
        /// </summary>
        public Int64 KeyID;
        /// <summary>
        /// Helper that ties grdMain to the one-row grdSum below it; its grids and number column are
        /// assigned in the Load handler, so it must not be used before Load runs.
        /// </summary>
        private ClsGridViewSum oSumGrid = new ClsGridViewSum();
        /// 窗体级常量
        /// <summary>
        /// 窗体名称
        /// </summary>
        public const string ModName = "用户班组权限表";
        public const string ModRightName = "Gy_UserGroupRelation";
        public const string ModRightNameEdit = "Gy_UserGroupRelation_Edit";
        public const string ModRightNameCheck = "Gy_UserGroupRelation_Check";
        /// <summary>
        /// 方式：true可编辑，false不可编辑
        /// </summary>
        public bool grdStatus;//编辑状态:true编辑,false不可编辑
        /// GridKey键值操作使用的变量
        private DataGridViewTextBoxEditingControl EditingControl;
        #endregion
        #region   窗体基础方法
        public Gy_UserGroupRelation()
        {
            InitializeComponent();
        }
        #endregion 窗体基础方法
        #region   工具栏命令
        /// <summary>
        /// Recomputes the totals through the summing helper.
        /// </summary>
        private void Total()
        {
            oSumGrid.Total();
        }
        private void bclk_Click(object sender, EventArgs e)
        {
            // Stores the current grdMain column widths under this form's Name; mrlk_Click restores
            // the defaults under the same key.
            Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }
        private void mrlk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }
        /// <summary>
        /// Clears the header inputs in gbUp by matching each control's exact type name, so a
        /// subclass of TextBox or ComboBox is left alone. It then rebuilds the grid columns through
        /// initGrid.
        /// </summary>
        public void Sub_ClearBill()
        {
            foreach (System.Windows.Forms.Control b in this.gbUp.Controls)
            {
                switch (b.GetType().Name)
                {
                    case "ListBox":
                        ((ListBox)b).Items.Clear();
                        break;
                    case "CheckBox":
                        ((CheckBox)b).Checked = false;
                        break;
                    case "RadioButton":
                        break;
                    case "ComboBox":
                        ((ComboBox)b).SelectedIndex = 0;
                        break;
                    case "TextBox":
                        ((TextBox)b).Text = "";
                        break;
                    case "DateTimePicker":
                        ((DateTimePicker)b).Value = System.DateTime.Today;
                        break;
                    default:
                        break;
                }
            }
            // Rebuilding the grid here means every caller (new bill, show bill) starts from empty,
            // freshly configured columns.
            initGrid();
        }
        private void Sub_EditBill()
        {
        }
        private void Sub_DeleteBill()
        {
        }
        #endregion 工具栏命令
        #region   各种事件处理
        private void grdMain_LeaveCell(object sender, EventArgs e)
        {
            // Forwards a cell leave to the summing helper.
            oSumGrid.LeaveCell();
        }
        private void grdMain_RowColChange(object sender, EventArgs e)
        {
            // The total update and row check below run only while the grid is editable.
            if (!grdStatus)
            {
            }
            else
            {
                // Re-aligns the sum grid with grdMain before totalling, so the totals sit under
                // the right columns.
                oSumGrid.SetGridsum();
                oSumGrid.Total();

                if (!CheckGridRow(oSumGrid.OldCell.Row))
                {
                }
            }
        }
        private void Gy_UserGroupRelation_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Fits the header group box inside P1 with a 10-pixel margin on each side and starts it at
        /// 30 pixels, below the caption. For example, with P1 at 832 by 103, gbUp becomes 812 wide
        /// and 68 high at (10, 30).
        /// </summary>
        private void Sub_ControlLocation()
        {
            this.gbUp.Width = this.P1.Width - 20;
            this.gbUp.Left = 10;
            this.gbUp.Height = this.P1.Height - 35;
            this.gbUp.Top = 30;
        }
        private void Gy_UserGroupRelation_Load(object sender, EventArgs e)
        {
            // These links must be set before the timer's first tick, which uses oSumGrid through
            // Sub_ShowBill, Sub_AddBill and SetGridsum.
            oSumGrid.NoCol = 1;
            oSumGrid.ogrdMain = this.grdMain;
            oSumGrid.oGridsum = this.grdSum;
            this.lblCaption.Text = ModName;
            // Form title and caption both take the module name, replacing the designer text.
            this.Text = ModName;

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
        /// Keeps the header box sized to P1 whenever the form size changes.
        /// </summary>
        private void Gy_UserGroupRelation_Resize(object sender, EventArgs e)
        {
            Sub_ControlLocation();
        }
        private void Sub_LrtextStatus(bool TextEnabled)
        {
            // Enabling or disabling gbUp also enables or disables the user picker button inside
            // it.
            if (TextEnabled)
            {
                this.gbUp.Enabled = true;
            }
            else
            {
                this.gbUp.Enabled = false;
            }
        }
        /// <summary>
        /// The designer enables this timer, so it fires once after the form is shown, and the first
        /// line stops any further ticks. A caller that set BillStatus to BS_ShowBill and
        /// BillOld.HItemID before showing the form gets that bill loaded; any other status opens a
        /// new, empty bill.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Sub_ControlLocation();
            if (BillStatus == ClsPub.Enum_BillStatus.BS_ShowBill)
            {
                Sub_ShowBill();
            }
            else
            {
                Sub_AddBill();
            }
            // The sum grid is re-aligned last, after the bill has rebuilt the grid columns.
            oSumGrid.SetGridsum();
        }
        /// <summary>
        /// Resets the status to add mode on close, so a later show-bill call must set BS_ShowBill
        /// again.
        /// </summary>
        private void Gy_UserGroupRelation_FormClosing(object sender, FormClosingEventArgs e)
        {
            BillStatus = ClsPub.Enum_BillStatus.BS_AddBill;
        }
        #endregion
        #region   单据新增
        /// <summary>
        /// Starts a blank bill: fresh DAL and model objects, add status, editable controls, then
        /// cleared inputs and rebuilt grid. Sub_OperStatus runs before Sub_ClearBill, so the header
        /// box is already enabled when it is cleared.
        /// </summary>
        private void Sub_AddBill()
        {
            BillNew = new DAL.ClsGy_UserGroupRelation_Ctl();
            BillOld = new Model.ClsGy_UserGroupRelation_Model();
            BillStatus = ClsPub.Enum_BillStatus.BS_AddBill;
            Sub_OperStatus();
            Sub_ClearBill();
        }
        #endregion 操作功能方法
        #region   操作状态控制
        /// <summary>
        /// Maps BillStatus to the toolbar and to the editable flags. Show mode allows only preview,
        /// new and exit and locks the header and grid; add and edit modes allow row changes and
        /// saving but disable preview and new.
        /// </summary>
        public void Sub_OperStatus()
        {
            switch (BillStatus)
            {
                case ClsPub.Enum_BillStatus.BS_ShowBill://显示后
                    this.yl.Enabled = true;
                    this.xz.Enabled = true;
                    this.AddRow.Enabled = false;
                    this.DelRow.Enabled = false;
                    this.bc.Enabled = false;
                    this.tc.Enabled = true;
                    if (this.txtHChecker.Text.Trim() == "")
                    {
                    }
                    else
                    {
                    }
                    Sub_LrtextStatus(false);
                    this.grdStatus = false;
                    break;
                case ClsPub.Enum_BillStatus.BS_AddBill:
                    this.yl.Enabled = false;
                    this.xz.Enabled = false;
                    this.AddRow.Enabled = true;
                    this.DelRow.Enabled = true;
                    this.bc.Enabled = true;
                    this.tc.Enabled = true;
                    Sub_LrtextStatus(true);
                    this.grdStatus = true;
                    break;
                case ClsPub.Enum_BillStatus.BS_EditBill:
                    this.yl.Enabled = false;
                    this.xz.Enabled = false;
                    this.AddRow.Enabled = true;
                    this.DelRow.Enabled = true;
                    this.bc.Enabled = true;
                    this.tc.Enabled = true;
                    Sub_LrtextStatus(true);
                    this.grdStatus = true;
                    break;
            }
        }

        #endregion 操作状态控制
        #region   显示单据
        /// <summary>
        /// Loads the bill with ID BillOld.HItemID and shows it. ShowBill must leave at least one
        /// record in DetailColl, because the first record becomes the header that supplies the
        /// user.
        /// </summary>
        public void Sub_ShowBill()
        {
            DAL.ClsIF_Group_View GroupView = new DAL.ClsIF_Group_View();
            if (!BillNew.ShowBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                // On a load failure the error text from ClsPub.sExeReturnInfo is shown and the
                // screen is left as it was.
                MessageBox.Show(ClsPub.sExeReturnInfo, "提示");
                return;
            }
            Sub_ClearBill();//清空单据
            // The header is the loaded bill's (its first row); HItemID stays the bill's ID.
            BillNew.DetailColl[0].HItemID = BillOld.HItemID;
            // BillOld is replaced only after its ID has been copied onto the loaded record, so a
            // later edit-mode save still finds the bill's ID in BillOld.HItemID.
            BillOld = BillNew.DetailColl[0];
            txtHUserID.Text = BillOld.HUserID.ToString();
            //显示网格
            initGrid();
            int i = 0;
            foreach (Model.ClsGy_UserGroupRelation_Model m in BillNew.DetailColl)
            {
                // A row is added whenever i reaches the last existing row, so the grid always
                // keeps one spare row after the data. With a one-row grid, record 0 adds a row and
                // fills row 0, leaving row 1 empty.
                if (i >= grdMain.RowCount - 1)
                    this.grdMain.Rows.Add();
                this.grdMain.Rows[i].Cells[HTagCol].Value = "*";
                this.grdMain.Rows[i].Cells[HGroupIDCol].Value = m.HGroupID.ToString();
                // The group's code and name are looked up per row from its ID; if the lookup
                // fails, both cells are set to empty strings, not left holding old values.
                if (GroupView.GetInfoByID(m.HGroupID))
                {
                    this.grdMain.Rows[i].Cells[HGroupNumberCol].Value =GroupView.omodel.HNumber;
                    this.grdMain.Rows[i].Cells[HGroupNameCol].Value = GroupView.omodel.HName;
                }
                else
                {
                    this.grdMain.Rows[i].Cells[HGroupNumberCol].Value = "";
                    this.grdMain.Rows[i].Cells[HGroupNameCol].Value = "";
                }
                this.grdMain.Rows[i].Cells[HRemarkCol].Value = m.HRemark;
                i++;
            }
            Xt_BaseBillFun.SetSumGrid(this.oSumGrid);
            Total();
            // Sets the buttons for whatever BillStatus the caller chose, which the timer path has
            // already set to show mode.
            Sub_OperStatus();
        }
        #endregion 显示单据
        #region   保存功能
        private bool Sub_AllowSave()
        {
            // Saving requires a chosen user; the group rows are not checked here, so a bill with
            // no group rows still passes.
            if (ClsPub.isStrNull(txtHUserID.Text) == "")
            {
                MessageBox.Show("用户没有选择！", "提示");
                return false;
            }
            return true;
        }
        private bool Sub_SaveBill()//保存
        {
            Model.ClsGy_UserGroupRelation_Model m = new Model.ClsGy_UserGroupRelation_Model();
            this.BillNew = new DAL.ClsGy_UserGroupRelation_Ctl();
            // Moving focus to the caption takes it out of the grid, so a cell still being edited
            // is committed before the rows are read.
            this.lblCaption.Focus();
            if (!Sub_AllowSave()) return false;
            //加载数据
            BillNew.DetailColl=new List<Model.ClsGy_UserGroupRelation_Model>();
            for (int i = 0; i <=this.grdMain.RowCount - 1; i++)
            {
                // Only rows whose group ID cell reads as a nonzero long are saved, so blank rows
                // and rows cleared by a failed F7 lookup (ID 0) are skipped.
                if (ClsPub.isLong(this.grdMain.Rows[i].Cells[HGroupIDCol].Value) != 0)
                {
                    Model.ClsGy_UserGroupRelation_Model m1 = new Model.ClsGy_UserGroupRelation_Model();
                    m1.HGroupID = ClsPub.isLong(this.grdMain.Rows[i].Cells[HGroupIDCol].Value);
                    // Every saved record takes the same user from the header text box, whatever
                    // the hidden user columns hold.
                    m1.HUserID = ClsPub.isStrNull(txtHUserID.Text);
                    m1.HRemark = ClsPub.isStrNull(this.grdMain.Rows[i].Cells[HRemarkCol].Value);
                    BillNew.DetailColl.Add(m1); 
                }
            }
            bool ok;
            if (BillStatus == ClsPub.Enum_BillStatus.BS_AddBill)
            {
                ok = BillNew.AddNew();
            }
            else
            {
                // Edit mode updates the existing bill by the ID kept in BillOld.
                ok = BillNew.ModifyByID(BillOld.HItemID);
            }
            if (ok)
            {
                BillChange = true;
                MessageBox.Show("单据存盘完毕!", "提示");
                if (BillStatus == ClsPub.Enum_BillStatus.BS_AddBill)
                {
                    // After a successful add, the form resets to a new blank bill for the next
                    // entry.
                    Sub_AddBill();
                }
                else if (BillStatus == ClsPub.Enum_BillStatus.BS_EditBill)
                {
                    // After a successful edit, the form returns to read-only show mode;
                    // Sub_OperStatus then applies that state.
                    BillStatus = ClsPub.Enum_BillStatus.BS_ShowBill;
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
        #endregion 保存功能
        #region 表格功能
        /// <summary>
        /// initGridFst runs before the headers and visibility are set, and initGridLast runs after
        /// them. Only group code and name and the remark stay visible; the tag, the group ID and
        /// the three user columns are hidden.
        /// </summary>
        private void initGrid()
        {
            #region   设置表格
            this.grdMain.ColumnCount = 9;
            Xt_BaseBillFun.initGridFst(grdMain, this.Name);
            grdMain.Columns[HGroupIDCol].HeaderText = "班组ID";
            grdMain.Columns[HGroupNumberCol].HeaderText = "班组代码";
            grdMain.Columns[HGroupNameCol].HeaderText = "班组名称";
            grdMain.Columns[HUserIDCol].HeaderText = "用户ID";
            grdMain.Columns[HUserNumberCol].HeaderText = "用户代码";
            grdMain.Columns[HUserNameCol].HeaderText = "用户名称";
            grdMain.Columns[HRemarkCol].HeaderText = "备注";
            this.grdMain.Columns[HTagCol].Visible = false;
            this.grdMain.Columns[HUserIDCol].Visible = false;
            this.grdMain.Columns[HGroupIDCol].Visible = false;
            this.grdMain.Columns[HUserNumberCol].Visible = false;
            this.grdMain.Columns[HUserNameCol].Visible = false;

            string sEText1, sNoCol;
            // The editable-column list is built from the constants; with the current values it is
            // "3,7,5" (group code, user code, remark). The column list in sNoCol is "0", the tag
            // column.
            sEText1 = HGroupNumberCol.ToString() + "," + HUserNumberCol.ToString() + "," + HRemarkCol.ToString();
            sNoCol = ((short)HTagCol).ToString();
            Xt_BaseBillFun.initGridLast(sEText1, sNoCol, this.oSumGrid);
            #endregion 设置表格
        }
        private void RowCount(int sRow, int sTag)
        {
            if (sTag == 0)//
            {
            }
            else
            {}
        }
        //增加行
        private void AddRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_AddRow();
        }
        private void DelRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_DelRow();
        }
        public bool CheckGridCell(Cell oCell)
        {
            int iR = oCell.Row;
            int iC = oCell.Col;
            //如果未定义修改状态cbm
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
        /// Handles function keys typed while a grid cell is being edited, and only in editable
        /// mode. EditStatus is set for every key that gets past the mode check, not only for F7 and
        /// F6.
        /// </summary>
        private void Sub_GridKey(int sKeyCode, int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            DAL.ClsIF_Group_View GroupView = new DAL.ClsIF_Group_View();
            if (!grdStatus) { return; }
            oSumGrid.EditStatus = true;
            switch (sKeyCode)
            {
                case (int)Keys.F7:
                    // F7 acts only in the group-code column.
                    if (sCol != HGroupNumberCol) { return; }
                    GroupView.WherePart = "";
                    // The group picker is shown with no filter; the row is filled only when a
                    // group is chosen and its details load, and otherwise the row's ID, code and
                    // name are reset to 0 and empty.
                    if (GroupView.RefreshView())
                    {
                        if (GroupView.GetInfoByID(GroupView.oModel.HItemID))
                        {
                            grdMain.Rows[sRow].Cells[HGroupIDCol].Value = GroupView.omodel.HItemID.ToString();
                            grdMain.Rows[sRow].Cells[HGroupNumberCol].Value = GroupView.omodel.HNumber;
                            grdMain.Rows[sRow].Cells[HGroupNameCol].Value = GroupView.omodel.HName;

                            // The code is also written into the open editor, so ending the edit
                            // keeps the picked code and not the text the user had typed.
                            oEdit.Text = GroupView.omodel.HNumber;
                        }
                        else
                        {
                            grdMain.Rows[sRow].Cells[HGroupIDCol].Value = 0;
                            grdMain.Rows[sRow].Cells[HGroupNumberCol].Value = "";
                            grdMain.Rows[sRow].Cells[HGroupNameCol].Value = "";
                        }
                    }
                    else
                    {
                        grdMain.Rows[sRow].Cells[HGroupIDCol].Value = 0;
                        grdMain.Rows[sRow].Cells[HGroupNumberCol].Value = "";
                        grdMain.Rows[sRow].Cells[HGroupNameCol].Value = "";
                    }
                    break;
                case (int)Keys.F6:
                    MessageBox.Show("此功能尚未开放！", "提示");
                    break;
            }
        }
        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The column index is what is passed to AllowEdit, and the edit is cancelled when
            // AllowEdit returns true.
            int iCurRow = grdMain.CurrentCell.ColumnIndex;
            if (Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid, iCurRow))
            {
                e.Cancel = true;
            }
        }
        private void grdMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(this.oSumGrid);
            RowCount(e.RowIndex, 0);
            // The KeyDown handler is removed when each edit ends. Otherwise every new edit would
            // add another subscription to the editing control, and Sub_GridKey would run more than
            // once per key.
            if (EditingControl != null)
            {
                this.EditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
                this.EditingControl = null;
            }
        }
        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!grdStatus)
            {
                return;
            }
            Xt_BaseBillFun.SetSumGrid(this.oSumGrid);
            if (!CheckGridRow(oSumGrid.OldCell.Row))
            {
            }
        }
        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(this.oSumGrid);
        }
        private void grdMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text-box editors get the key hook; the reference is kept so CellEndEdit can
            // remove the same handler.
            if (grdMain.CurrentCell != null)
            {
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                    EditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
                }
            }
        }
        private void EditingControl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Sends the key code with the current row and column to Sub_GridKey, which writes into
            // the editor it is given.
            Sub_GridKey(e.KeyValue, this.grdMain.CurrentRow.Index, this.grdMain.CurrentCell.ColumnIndex, this.EditingControl);
        }
        private void grdMain_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(this.oSumGrid);
        }
        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {
            // Keeps the sum grid's columns lined up with grdMain after a horizontal scroll and
            // redraws the current-row marker.
            Xt_BaseBillFun.SetSumGrid(this.oSumGrid);
            this.oSumGrid.DisplayCurRow();
        }
        #endregion 表格功能
        #region HUserID
        private void cmdHUserID_Click(object sender, EventArgs e)
        {

            // Opens the user picker with bSingle set to false. Cancelling or a result other than
            // IsOk == 1 clears the user, and an empty user then blocks saving in Sub_AllowSave.
            Gy_UserSelect o = new Gy_UserSelect();
            o.bSingle = false;
            o.ShowDialog();
            if (o.IsOk == 1)
            {
                txtHUserID.Text =o.sReturn;
            }
            else
            {
                txtHUserID.Text = "";
            }
        }
        private void txtHUserID_TextChanged(object sender, EventArgs e)
        {
            if (txtHUserID.Text.Trim() == "")
            {
                txtHUserID.Tag = "0";
            }
        }
        #endregion
    }
}
