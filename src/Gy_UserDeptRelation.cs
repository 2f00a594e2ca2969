/*
 * A Windows Forms editor that links a user, picked through a dialog, to a list of departments
 * entered as rows in grdMain, with grdSum as a totals strip kept in line by a ClsGridViewSum
 * helper. After Load wires that helper, the first timer tick either loads an existing record set
 * by BillOld.HItemID (when BillStatus is Check) or starts a blank one. Sub_OperStatus turns
 * toolbar buttons and the grdStatus flag on or off from BillStatus, and grdStatus gates every grid
 * edit path. Keystrokes in a cell editor reach Sub_GridKey through a KeyDown handler attached when
 * the editor shows and detached when the edit ends. Saving gathers each row with a nonzero
 * department ID and calls AddNew or ModifyByID on a fresh BillNew.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pub_Class;

namespace BaseSet
{
    public partial class Gy_UserDeptRelation : Form
    {
        /// <summary>
        /// Fixed column indices for grdMain; initGrid sets ColumnCount to 9 so that indices 0 to 8
        /// all exist, and adding a column means raising that count too.
        /// </summary>
        public const short HTagCol = 0;
        public const short HSnoCol = 1;
        public const short HDeptIDCol = 2;
        public const short HDeptNumberCol = 3;
        public const short HDeptNameCol = 4;
        public const short HRemarkCol = 5;
        public const short HUserIDCol = 6;
        public const short HUserNumberCol = 7;
        public const short HUserNameCol = 8;

        /// <summary>
        /// Data-access object used both to load a record set (ShowBill fills DetailColl) and to
        /// save one; Sub_AddBill and Sub_SaveBill each replace it with a new instance.
        /// </summary>
        public DAL.ClsGy_UserDeptRelation_Ctl BillNew 
            = new DAL.ClsGy_UserDeptRelation_Ctl();
        //原单据
        public Model.ClsGy_UserDeptRelation_Model BillOld 
            = new Model.ClsGy_UserDeptRelation_Model();
        /// <summary>
        /// Set to true after a successful save and never cleared in this form.
        /// </summary>
        public bool BillChange ;
        /// <summary>
        /// Keeps grdSum aligned with grdMain and handles adding and deleting rows; it must be wired
        /// in Load before any grid event calls it.
        /// </summary>
        private ClsGridViewSum oSumGrid = new ClsGridViewSum();
        public ClsPub.Enum_OKTag OkTag;
        /// <summary>
        /// Chooses the path taken in timer1_Tick and Sub_SaveBill; a caller sets Check (and
        /// BillOld.HItemID) before showing the form to open an existing record, and FormClosing
        /// puts it back to Add.
        /// </summary>
        public ClsPub.Enum_BillStatus BillStatus;
        public long KeyID;
        public const string ModName = "用户部门权限表";
        public const string ModRightName = "Gy_UserDeptRelation";
        public const string ModRightNameEdit = "Gy_UserDeptRelation_Edit";
        public const string ModRightNameCheck = "Gy_UserDeptRelation_Check";
        /// <summary>
        /// True only in Add and Edit states; when false, row changes, cell leave and F7 lookups
        /// return early, and it is passed to AllowEdit when an edit begins.
        /// </summary>
        public bool grdStatus;
        /// <summary>
        /// The cell editor currently subscribed to EditingControl_KeyDown, or null when no edit is
        /// active.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl;


        public Gy_UserDeptRelation()
        {
            InitializeComponent();
        }
        private void Total()
        {
            oSumGrid.Total();
        }
        #region 初始化
        private void bclk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }
        private void mrlk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }
        /// <summary>
        /// Resets only the direct children of gbUp, matched by exact runtime type name, so a
        /// subclass such as a derived TextBox falls through every case; of the current children
        /// only txtHUserID matches, and the Button and Label are left alone.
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
                    case "RadioButton":
                        break;
                    // Setting index 0 needs the ComboBox to hold at least one item.
                    case "ComboBox":
                        ((ComboBox)oControl).SelectedIndex = 0;
                        break;
                    case "TextBox":
                        ((TextBox)oControl).Text = "";
                        break;
                    case "DateTimePicker":
                        ((DateTimePicker)oControl).Value = DateTime.Today;
                        break;
                }
            }
            // Rebuilds the grid columns after the header is cleared, so both the Add path and
            // Sub_ShowBill start from the same empty layout.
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
            oSumGrid.LeaveCell();
        }
        /// <summary>
        /// Skips all work outside Add/Edit; otherwise the totals strip is realigned and recomputed
        /// before the old row is checked, and since CheckGridRow always returns true the empty
        /// branch never runs.
        /// </summary>
        private void grdMain_RowColChange(object sender, EventArgs e)
        {
            if (grdStatus == false)
            {
                return;
            }
            oSumGrid.SetGridsum();
            oSumGrid.Total();

            if (!CheckGridRow(oSumGrid.OldCell.Row))
            {
            }
        }
        private void Gy_UserDeptRelation_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Fits gbUp inside P1 with a 10-pixel side margin and a 30-pixel top band for the caption,
        /// e.g. P1 at 832 by 99 gives gbUp a width of 812 at left 10 and a height of 64 at top 30.
        /// </summary>
        private void Sub_ControlLocation()
        {

            gbUp.Width = P1.Width - 20;
            gbUp.Left = 10;
            gbUp.Height = P1.Height - 35;
            gbUp.Top = 30;

        }
        private void Gy_UserDeptRelation_Load(object sender, EventArgs e)
        {
            // NoCol 1 matches HSnoCol, and the two grids are handed over here so that every later
            // oSumGrid call has them.
            oSumGrid.NoCol = 1;
            oSumGrid.ogrdMain = grdMain;
            oSumGrid.oGridsum = grdSum;
            lblCaption.Text = ModName;
            this.Text = ModName;
        }
        #endregion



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

        private void Gy_UserDeptRelation_Resize(object sender, EventArgs e)
        {
            Sub_ControlLocation();
        }
        private void Sub_LrtextStatus(bool TextEnabled)
        {
            if (TextEnabled == true)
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
            // The timer starts enabled from the designer; switching it off first makes this body
            // run once, after Load, so layout and bill state are set up once the form is running.
            timer1.Enabled = false;
            Sub_ControlLocation();

            if (BillStatus == ClsPub.Enum_BillStatus.Check)
            {
                Sub_ShowBill();
            }
            else
            {
                Sub_AddBill();

            }
            // Realigns the totals strip after either path has rebuilt the grid columns.
            oSumGrid.SetGridsum();
        }

        private void Gy_UserDeptRelation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Returns the form to Add so a later show of the same instance starts a new record
            // unless the caller sets Check again.
            BillStatus = ClsPub.Enum_BillStatus.Add;
        }

        private void Sub_AddBill()
        {
            BillNew = new DAL.ClsGy_UserDeptRelation_Ctl();
            BillOld = new Model.ClsGy_UserDeptRelation_Model(); ;
            // The status must be set before Sub_OperStatus reads it, so the buttons match Add, and
            // the clear comes last so initGrid runs on the new state.
            BillStatus = ClsPub.Enum_BillStatus.Add;
            Sub_OperStatus();
            Sub_ClearBill();
        }
        /// <summary>
        /// Check locks the record: it disables row and save buttons, disables the header group and
        /// clears grdStatus; Add and Edit set identical states, and any other status leaves the
        /// controls as they were.
        /// </summary>
        public void Sub_OperStatus()
        {
            switch (BillStatus)
            {
                case ClsPub.Enum_BillStatus.Check:
                    yl.Enabled = true;
                    xz.Enabled = true;
                    AddRow.Enabled = false;
                    DelRow.Enabled = false;
                    bc.Enabled = false;
                    tc.Enabled = true;
                    if (txtHChecker.Text.Trim() == "")
                    {
                    }
                    else
                    {
                    }
                    Sub_LrtextStatus(false);
                    grdStatus = false;
                    break;
                case ClsPub.Enum_BillStatus.Add:
                    yl.Enabled = false;
                    xz.Enabled = false;
                    AddRow.Enabled = true;
                    DelRow.Enabled = true;
                    bc.Enabled = true;
                    tc.Enabled = true;
                    Sub_LrtextStatus(true);
                    grdStatus = true;
                    break;
                case ClsPub.Enum_BillStatus.Edit:
                    yl.Enabled = false;
                    xz.Enabled = false;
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
        /// Loads all rows stored under BillOld.HItemID; on failure it shows ClsPub.sExeReturnInfo
        /// and returns with the form unchanged, so BillOld.HItemID must be set before this runs.
        /// </summary>
        public void Sub_ShowBill()
        {
            DAL.ClsGy_Department_View oObject = new DAL.ClsGy_Department_View();

            if (!BillNew.ShowBill(BillOld.HItemID,
                ref ClsPub.sExeReturnInfo))
            {
                MessageBox.Show(ClsPub.sExeReturnInfo, "提示");
                return;
            }
            Sub_ClearBill();
            // The header is the loaded bill's (its first row); HItemID stays the bill's ID.
            BillNew.DetailColl[0].HItemID = BillOld.HItemID;
            // Relies on ShowBill returning at least one row, since index 0 is read with no count
            // check.
            BillOld = BillNew.DetailColl[0];
            txtHUserID.Text = BillOld.HUserID.ToString();
            initGrid();   
            int i = 0;
            foreach (Model.ClsGy_UserDeptRelation_Model oDetail in BillNew.DetailColl)
            {
                // Grows the grid so one spare row always trails the filled ones, e.g. with
                // RowCount 3 and three details, rows 0 and 1 are reused and i = 2 adds a fourth
                // row, leaving the last one empty.
                if (i >= grdMain.RowCount - 1)
                    grdMain.Rows.Add();

                grdMain.Rows[i].Cells[HTagCol].Value = "*";
                grdMain.Rows[i].Cells[HDeptIDCol].Value = oDetail.HDeptID.ToString();
                // Department number and name are looked up per row by ID; an ID with no match
                // leaves both cells blank while the ID cell keeps its value.
                if (oObject.GetInfoByID(oDetail.HDeptID))
                {
                    grdMain.Rows[i].Cells[HDeptNumberCol].Value = oObject.omodel.HNumber;
                    grdMain.Rows[i].Cells[HDeptNameCol].Value = oObject.omodel.HName;
                }
                else
                {
                    grdMain.Rows[i].Cells[HDeptNumberCol].Value = "";
                    grdMain.Rows[i].Cells[HDeptNameCol].Value = "";
                }
                grdMain.Rows[i].Cells[HRemarkCol].Value = oDetail.HRemark;
       
                i++;
            }
            // Totals are realigned and recomputed after the rows are filled, and Sub_OperStatus
            // then applies the Check lockout for the status set by the caller.
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            Total();
            Sub_OperStatus();
        }
        /// <summary>
        /// Only a chosen user is required; an empty grid passes and is saved with no rows.
        /// </summary>
        private bool Sub_AllowSave()
        {
            if (ClsPub.isStrNull(txtHUserID.Text) == "")
            {
                MessageBox.Show("用户没有选择！", "提示");
                return false;
            }
           
            return true;
        }
        private bool Sub_SaveBill()
        {
            Model.ClsGy_UserDeptRelation_Model MainModel 
                = new Model.ClsGy_UserDeptRelation_Model();
            // A fresh controller drops the rows loaded by Sub_ShowBill, so DetailColl holds only
            // what the loop below collects.
            BillNew = new DAL.ClsGy_UserDeptRelation_Ctl();
            this.lblCaption.Focus(); //交换焦点,确保平板中数据保存

            if (!Sub_AllowSave())
                return false;
            BillNew.DetailColl = new List<Model.ClsGy_UserDeptRelation_Model>();
            for (int i = 0; i <= grdMain.RowCount - 1; i++)
            {
                // Rows whose ID cell is blank or converts to 0 are skipped; the same department on
                // two rows is added twice.
                if (ClsPub.isLong(grdMain.Rows[i].Cells[HDeptIDCol].Value) != 0)
                {
                    Model.ClsGy_UserDeptRelation_Model oDetail =
                        new Model.ClsGy_UserDeptRelation_Model();
                    oDetail.HDeptID = ClsPub.isLong(grdMain.Rows[i].Cells[HDeptIDCol].Value);
                    // Every row gets the whole header text as its user value, so a multi-user
                    // string from the dialog is stored as it is.
                    oDetail.HUserID = ClsPub.isStrNull(txtHUserID.Text);
                    oDetail.HRemark = ClsPub.isStrNull(grdMain.Rows[i].Cells[HRemarkCol].Value);
                    BillNew.DetailColl.Add(oDetail);
                }
            }
            bool flag;
            // Any status other than Add, including Check, takes the update path keyed by
            // BillOld.HItemID.
            if (BillStatus == ClsPub.Enum_BillStatus.Add)
            {
                flag = BillNew.AddNew();
            }
            else
            {
                flag = BillNew.ModifyByID(BillOld.HItemID);
            }
            if (flag)
            {
                BillChange = true;
                MessageBox.Show("单据存盘完毕!", "提示");
                // After a successful Add the form resets for the next entry, an Edit falls back to
                // the locked Check state, and a Check save keeps its status.
                if (BillStatus == ClsPub.Enum_BillStatus.Add)
                { Sub_AddBill(); }
                else if (BillStatus == ClsPub.Enum_BillStatus.Edit)
                { BillStatus = ClsPub.Enum_BillStatus.Check; }
               
                Sub_OperStatus();
                return true;
            }
            else
            {
                MessageBox.Show("保存失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                return false;
            }
        }
        #region Grid setting
        private void initGrid() //在增加方法里调用
        {
            // Column count must be set before initGridFst and before the header lines below index
            // columns up to HUserNameCol (8).
            grdMain.ColumnCount = 9;
            DBUtility.Xt_BaseBillFun.initGridFst(grdMain, this.Name);
         
            grdMain.Columns[HDeptIDCol].HeaderText = "部门ID";
            grdMain.Columns[HDeptNumberCol].HeaderText = "部门代码";
            grdMain.Columns[HDeptNameCol].HeaderText = "部门名称";

            grdMain.Columns[HUserIDCol].HeaderText = "用户ID";
            grdMain.Columns[HUserNumberCol].HeaderText = "用户代码";
            grdMain.Columns[HUserNameCol].HeaderText = "用户名称";

            grdMain.Columns[HRemarkCol].HeaderText = "备注";

            grdMain.Columns[HTagCol].Visible = false;
            grdMain.Columns[HUserIDCol].Visible = false;
            grdMain.Columns[HDeptIDCol].Visible = false;
            grdMain.Columns[HUserNumberCol].Visible = false;
            grdMain.Columns[HUserNameCol].Visible = false;

            // With the current constants sArr is "3,7,5" and sArrNo is "0", column indices passed
            // as comma-separated text.
            string sArr = HDeptNumberCol.ToString() + ","
                + HUserNumberCol.ToString() + "," + HRemarkCol.ToString();
            string sArrNo = HTagCol.ToString();

            DBUtility.Xt_BaseBillFun.initGridLast(sArr, sArrNo, oSumGrid);
        }
        #endregion
        private void RowCount(int sRow, int sTag)
        {
            if (sTag == 0)
            { }
            else
            { }
        }
        private void AddRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_AddRow();
        }
        private void DelRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_DelRow();
        }
        /// <summary>
        /// Clears the helper's edit flag and accepts every cell; row and column are read but not
        /// checked.
        /// </summary>
        public bool CheckGridCell(Cell oCell)
        {
            int sRow = oCell.Row;
            int sCol = oCell.Col;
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
        /// Sets the helper's EditStatus for any key while editing is open; only F7 on the
        /// department number column acts, opening the department list, then reloading the chosen
        /// item by ID to fill ID, number and name, and resetting the row to ID 0 and blanks if
        /// either step fails.
        /// </summary>
        private void Sub_GridKey(int sKeyCode, int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            DAL.ClsGy_Department_View otable = new  DAL.ClsGy_Department_View ();
            if (grdStatus == false)
            {
                return;
            }
            oSumGrid.EditStatus = true;
            switch (sKeyCode)
            {
                    //查询按钮
                case (int)System.Windows.Forms.Keys.F7:
                    switch (sCol)
                    {
                        case HDeptNumberCol:
                            otable.WherePart = "";
                            if (otable.RefreshView())
                            {
                                if (otable.GetInfoByID(otable.oModel.HItemID))
                                {                                                                        
                                    grdMain.Rows[sRow].Cells[HDeptIDCol].Value = otable.omodel.HItemID.ToString();
                                    grdMain.Rows[sRow].Cells[HDeptNumberCol].Value = otable.omodel.HNumber;
                                    grdMain.Rows[sRow].Cells[HDeptNameCol].Value = otable.omodel.HName;
                                    // The editor's text is also set because the DataGridView
                                    // writes the editor value back into the cell when the edit
                                    // ends, which would otherwise overwrite the looked-up number.
                                    oEdit.Text = otable.omodel.HNumber;                                    
                                }
                                else
                                {
                                    grdMain.Rows[sRow].Cells[HDeptIDCol].Value = 0;
                                    grdMain.Rows[sRow].Cells[HDeptNumberCol].Value = "";
                                    grdMain.Rows[sRow].Cells[HDeptNameCol].Value = "";
                                }
                            }
                            else
                            {
                                grdMain.Rows[sRow].Cells[HDeptIDCol].Value = 0;
                                grdMain.Rows[sRow].Cells[HDeptNumberCol].Value = "";
                                grdMain.Rows[sRow].Cells[HDeptNameCol].Value = "";
                            }
                            break;
                    }
                    break;
                case (int)System.Windows.Forms.Keys.F6:
                    MessageBox.Show("此功能尚未开放！", "提示");
                    break;
            }


        }
        /// <summary>
        /// The edit is cancelled when AllowEdit returns true; the column is taken from CurrentCell
        /// rather than from the event arguments.
        /// </summary>
        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int iColuum = grdMain.CurrentCell.ColumnIndex;
            if (DBUtility.Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid, iColuum))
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
                // Each EditingControlShowing adds a handler, and the grid can reuse the same
                // editor, so without this removal one keystroke would run Sub_GridKey once per
                // earlier edit.
                EditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
                EditingControl = null;
            }            
        }
        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (grdStatus == false)
            {
                return;
            }
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);

            if (!CheckGridRow(oSumGrid.OldCell.Row))
            {
            }
        }
        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }
        private void grdMain_EditingControlShowing(object sender,
            DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdMain.CurrentCell != null)
            {
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    // Only text-box editors are hooked, and only while a current cell exists.
                    EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                    EditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
                }
            }
        }
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Row and column come from the grid's current cell, which is the cell being edited
            // while this editor has focus.
            Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, grdMain.CurrentCell.ColumnIndex, EditingControl );
        }

        private void grdMain_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        /// <summary>
        /// Scrolling moves grdMain's columns, so the totals strip is realigned and the helper's
        /// current-row display refreshed.
        /// </summary>
        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            oSumGrid.DisplayCurRow();
        }

        private void cmdHUserID_Click(object sender, EventArgs e)
        {
            DBUtility.Gy_UserSelect dig = new DBUtility.Gy_UserSelect();
            // Multi-select mode; on confirm (IsOk 1) sReturn goes into the read-only text box
            // unchanged, and cancelling clears any earlier choice, which then makes Sub_AllowSave
            // refuse to save.
            dig.bSingle = false;
            dig.ShowDialog();
            if (dig.IsOk == 1)
            {
                txtHUserID.Text = dig.sReturn;
            }
            else
            {
                txtHUserID.Text = "";
            }
        }

        /// <summary>
        /// Resets Tag to "0" only when the text is blank; a nonblank value leaves Tag as it was.
        /// </summary>
        private void txtHUserID_TextChanged(object sender, EventArgs e)
        {
            if (txtHUserID.Text.Trim() == "")
            {
                txtHUserID.Tag = "0";
            }
        }
      
    }
}
