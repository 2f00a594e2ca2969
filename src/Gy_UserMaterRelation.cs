/*
 * A Windows Forms editor for a list of materials linked to one user. The user ID comes from a
 * selection dialog, and materials are picked into grdMain with F7. A one-shot timer tick chooses
 * the start mode: Browse loads an existing list through Sub_ShowBill, and any other status starts
 * a blank one through Sub_AddBill. BillStatus drives Sub_OperStatus, which sets the toolbar
 * buttons, the header group and grdStatus; grdStatus gates key handling and cell checks. Saving
 * gathers every grid row with a nonzero material ID into BillNew.DetailColl, stamps each with the
 * user ID, and calls AddNew or ModifyByID. oSumGrid is a helper shared by the grid events that
 * keeps the grdSum total line aligned with grdMain.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BLL;
using Pub_Class;
using Model;
using DAL;

namespace BaseSet
{
    public partial class Gy_UserMaterRelation : Form
    {
        /// <summary>
        /// Set to true only after a successful save, so it records that at least one save went
        /// through while the form was open.
        /// </summary>
        public bool BillChange = false;
        /// <summary>
        /// Holds the detail rows. Sub_ShowBill fills them from storage, and Sub_SaveBill rebuilds
        /// them from the grid.
        /// </summary>
        public ClsGy_UserMaterRelation_Ctl BillNew = new ClsGy_UserMaterRelation_Ctl();
        /// <summary>
        /// Header of the current list. Its HItemID picks the list to load in Sub_ShowBill and the
        /// record to update in Sub_SaveBill.
        /// </summary>
        public ClsGy_UserMaterRelation_Model BillOld = new ClsGy_UserMaterRelation_Model();
        public ClsPub.Enum_OKTag OkTag = new Pub_Class.ClsPub.Enum_OKTag();
        public ClsPub.Enum_BillStatus BillStatus = new Pub_Class.ClsPub.Enum_BillStatus();
        /// <summary>
        /// Grid column indexes, and initGrid sets grdMain.ColumnCount to 9 to match them. The
        /// layout is 0 tag, 1 sequence, 2 material ID, 3 material number, 4 material name, 5 user
        /// name, 6 user ID, 7 user number and 8 remark.
        /// </summary>
        public Int64 KeyID = 0;
        public const Int16 HTagCol = 0;
        public const Int16 HSnoCol = 1;
        public const Int16 HMaterIDCol = 2;
        public const Int16 HMaterNumberCol = 3;
        public const Int16 HMaterNameCol = 4;
        public const Int16 HRemarkCol = 8;
        public const Int16 HUserIDCol = 6;
        public const Int16 HUserNumberCol = 7;
        public const Int16 HUserNameCol = 5;
        /// <summary>
        /// Shown as both the caption label and the window title in Gy_UserMaterRelation_Load.
        /// </summary>
        public const string ModName = "用户物料权限表";
        /// <summary>
        /// The designer assigns this as the form's Name. That Name is the key passed to the grid
        /// layout helpers in initGrid, bclk_Click and mrlk_Click.
        /// </summary>
        public const string ModRightName = "Gy_UserMaterRelation";
        public const string ModRightNameEdit = "Gy_UserMaterRelation_Edit";
        public const string ModRightNameCheck = "Gy_UserMaterRelation_Check";

        /// <summary>
        /// True only in Add and Edit modes. While it is false, grid key handling, cell leave checks
        /// and row change checks return early.
        /// </summary>
        public bool grdStatus;
        private ClsGridViewSum oSumGrid = new ClsGridViewSum();

        public Gy_UserMaterRelation()
        {
            InitializeComponent();
        }

        private void Total()
        {
            oSumGrid.Total();
        }

        private void bclk_Click(object sender, EventArgs e)
        {
            // Stores the current grdMain column widths under this form's Name. initGridFst later
            // reads layout with the same key.
            DBUtility.Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }

        /// <summary>
        /// Resets the header inputs by type name. In gbUp only txtHUserID matches a case, so it is
        /// emptied, while the button and label are passed over. The grid is then rebuilt through
        /// initGrid.
        /// </summary>
        public void Sub_ClearBill()
        {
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
        /// Runs only in an editable mode. It refreshes the total line, then checks the row that
        /// oSumGrid last recorded as left.
        /// </summary>
        private void grdMain_RowColChange(object sender, EventArgs e)
        {
            if (!grdStatus) return;
            oSumGrid.SetGridsum();//计算合计行
            oSumGrid.Total();
            CheckGridRow(oSumGrid.OldCell.Row);
        }

        private void Gy_UserMaterRelation_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Sub_ControlLocation()
        {
            // With the designer's P1 height of 104, gbUp becomes 69 high with top 30, so it ends
            // at 99, inside P1. The width minus 20 and the left of 10 leave a 10 pixel margin on
            // each side.
            gbUp.Width = P1.Width - 20;
            gbUp.Left = 10;
            gbUp.Height = P1.Height - 35;
            gbUp.Top = 30;
        }

        private void Gy_UserMaterRelation_Load(object sender, EventArgs e)
        {
            // Connects the helper to the main and total grids and to the sequence column. Every
            // later oSumGrid call depends on this wiring.
            oSumGrid.NoCol = HSnoCol;
            oSumGrid.ogrdMain = grdMain;
            oSumGrid.oGridsum = grdSum;

            lblCaption.Text = ModName;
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
            Close();
        }

        private void Gy_UserMaterRelation_Resize(object sender, EventArgs e)
        {
            Sub_ControlLocation();
        }

        /// <summary>
        /// Disabling gbUp also disables cmdHUserID, so the user cannot be changed in Browse mode.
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

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The first tick disables the timer, so this body runs once, after the form has been
            // created and sized.
            timer1.Enabled = false;
            Sub_ControlLocation();
            // The Browse path loads the list named by BillOld.HItemID, which must be set before
            // this tick. Any other status, including the enum's default, starts a new blank list.
            if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.BillStatus_Browse)
            {
                Sub_ShowBill();
            }
            else
            {
                Sub_AddBill();
            }
            oSumGrid.SetGridsum();
        }

        private void Gy_UserMaterRelation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Leaves the form in Add status after closing, so a later tick on the same instance
            // does not reload in Browse mode.
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.BillStatus_Add;
        }

        private void Sub_AddBill()
        {
            // Fresh header and detail objects mean no old HItemID or rows carry into the new
            // entry. Status and buttons are set before Sub_ClearBill rebuilds the grid.
            BillNew = new ClsGy_UserMaterRelation_Ctl();
            BillOld = new ClsGy_UserMaterRelation_Model();
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.BillStatus_Add;
            Sub_OperStatus();
            Sub_ClearBill();
        }

        public void Sub_OperStatus()
        {
            // Add and Edit set identical states. Browse disables row editing and saving and locks
            // the header. Any other status leaves the controls as they are.
            switch (BillStatus)
            {
                case Pub_Class.ClsPub.Enum_BillStatus.BillStatus_Browse:
                    yl.Enabled = true;
                    xz.Enabled = true;
                    AddRow.Enabled = false;
                    DelRow.Enabled = false;
                    bc.Enabled = false;
                    tc.Enabled = true;
                    Sub_LrtextStatus(false);
                    grdStatus = false;
                    break;
                case Pub_Class.ClsPub.Enum_BillStatus.BillStatus_Add:
                    yl.Enabled = false;
                    xz.Enabled = false;
                    AddRow.Enabled = true;
                    DelRow.Enabled = true;
                    bc.Enabled = true;
                    tc.Enabled = true;
                    Sub_LrtextStatus(true);
                    grdStatus = true;
                    break;
                case Pub_Class.ClsPub.Enum_BillStatus.BillStatus_Edit:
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

        public void Sub_ShowBill()
        {
            ClsIF_Material_View oMaterial = new ClsIF_Material_View();
            // On failure the message comes from the shared ClsPub.sExeReturnInfo, and the form is
            // left unchanged.
            if (!BillNew.ShowBill(BillOld.HItemID, ref Pub_Class.ClsPub.sExeReturnInfo))
            {
                MessageBox.Show(Pub_Class.ClsPub.sExeReturnInfo, "提示");
                return;
            }

            Sub_ClearBill();

            // The header is the loaded bill's (its first row); HItemID stays the bill's ID.
            BillNew.DetailColl[0].HItemID = BillOld.HItemID;
            BillOld = BillNew.DetailColl[0];
            // From here on, the grid is built from BillNew.DetailColl, which must hold at least
            // one row.
            txtHUserID.Text = BillOld.HUserID.ToString();

            initGrid();
            int i = 0;
            foreach (Model.ClsGy_UserMaterRelation_Model oSub in BillNew.DetailColl)
            {
                // Adds a row once i reaches the last existing row, so one spare row always stays
                // below the filled ones. For example, if the grid has 1 row, then at i = 0 the
                // test 0 >= 0 adds a row, and row 0 is filled with 1 spare left.
                if (i >= grdMain.RowCount - 1) grdMain.Rows.Add();
                grdMain.Rows[i].Cells[(int)HTagCol].Value = "*";
                grdMain.Rows[i].Cells[(int)HMaterIDCol].Value = oSub.HMaterID.ToString();
                // If the material lookup fails, the ID is still written but the number and name
                // stay blank. The user columns are not filled from the detail rows.
                if (oMaterial.GetInfoByID(oSub.HMaterID))
                {
                    grdMain.Rows[i].Cells[(int)HMaterNumberCol].Value = oMaterial.omodel.HNumber;
                    grdMain.Rows[i].Cells[(int)HMaterNameCol].Value = oMaterial.omodel.HName;
                }
                else
                {
                    grdMain.Rows[i].Cells[(int)HMaterNumberCol].Value = "";
                    grdMain.Rows[i].Cells[(int)HMaterNameCol].Value = "";
                }
                grdMain.Rows[i].Cells[(int)HRemarkCol].Value = oSub.HRemark;
                i++;
            }
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            Total();
            Sub_OperStatus();
        }

        private bool Sub_AllowSave()
        {
            // The only save rule is that a user has been chosen. Grid rows are not checked here.
            if (ClsPub.isStrNull(txtHUserID.Text) == "")
            {
                MessageBox.Show("用户没有选择！", "提示");
                return false;
            }
            return true;
        }

        // 单据存盘
        private bool Sub_SaveBill()
        {
            bool Ret;
            // BillNew is replaced before validation, so even a rejected save discards the
            // previously loaded detail collection.
            BillNew = new ClsGy_UserMaterRelation_Ctl();
            lblCaption.Focus();
            if (!Sub_AllowSave()) return false;

            BillNew.DetailColl = new System.Collections.Generic.List<Model.ClsGy_UserMaterRelation_Model>();
            for (int i = 0; i <= grdMain.RowCount - 1; i++)
            {
                // Rows whose material ID is blank or 0 are skipped. This includes rows cleared by
                // a failed F7 lookup.
                if (ClsPub.isLong(grdMain.Rows[i].Cells[(int)HMaterIDCol].Value) != 0)
                {
                    Model.ClsGy_UserMaterRelation_Model oSub = new Model.ClsGy_UserMaterRelation_Model();
                    oSub.HMaterID = ClsPub.isLong(grdMain.Rows[i].Cells[(int)HMaterIDCol].Value);
                    oSub.HRemark = ClsPub.isStrNull(grdMain.Rows[i].Cells[(int)HRemarkCol].Value);
                    // Every saved row takes the same user ID from the text box, not from the
                    // grid's hidden user columns.
                    oSub.HUserID = ClsPub.isStrNull(txtHUserID.Text);
                    BillNew.DetailColl.Add(oSub);
                }
            }

            if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.BillStatus_Add)
            {
                Ret = BillNew.AddNew();
            }
            else
            {
                // Any status other than Add updates the record named by BillOld.HItemID.
                Ret = BillNew.ModifyByID(BillOld.HItemID);
            }
            if (Ret)
            {
                BillChange = true;
                MessageBox.Show("单据存盘完毕!", "提示");
                // After saving a new list the form clears for the next entry. After an edit it
                // drops back to Browse.
                if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.BillStatus_Add)
                {
                    Sub_AddBill();
                }
                else if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.BillStatus_Edit)
                {
                    BillStatus = Pub_Class.ClsPub.Enum_BillStatus.BillStatus_Browse;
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

        //窗体加载的时候将Grid设置好
        private void initGrid()
        {
            // Nine columns must exist before the header texts below index them, up to index 8.
            grdMain.ColumnCount = 9;
            DBUtility.Xt_BaseBillFun.initGridFst(grdMain,this.Name);

            grdMain.Columns[2].HeaderText = "物料ID";
            grdMain.Columns[3].HeaderText = "物料代码";
            grdMain.Columns[4].HeaderText = "物料名称";
            grdMain.Columns[6].HeaderText = "用户ID";
            grdMain.Columns[7].HeaderText = "用户代码";
            grdMain.Columns[5].HeaderText = "用户名称";
            grdMain.Columns[8].HeaderText = "备注";

            // Hides the tag column, material ID and the three user columns. The sequence, material
            // number, material name and remark columns stay visible.
            grdMain.Columns[0].Visible = false;
            grdMain.Columns[6].Visible = false;
            grdMain.Columns[2].Visible = false;
            grdMain.Columns[7].Visible = false;
            grdMain.Columns[5].Visible = false;
            // The number constants join with commas as Int16 values, so the first argument is
            // "3,5,8" and the tag argument is "0".
            DBUtility.Xt_BaseBillFun.initGridLast(HMaterNumberCol+","+HUserNameCol+","+ HRemarkCol, HTagCol.ToString(), oSumGrid);
        }

        // 增行显示
        private void RowCount(int sRow, int sTag)
        {
        }

        private void AddRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_AddRow();
        }

        private void DelRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_DelRow();
        }

        //得到焦点行数据
        public bool CheckGridCell(Pub_Class.Cell oCell)
        {
            int rR = oCell.Row;
            int rC = oCell.Col;
            // Clears the edit flag that Sub_GridKey sets when a key is handled in the grid.
            oSumGrid.EditStatus = false;
            return true;
        }
        //检查空行
        private bool IsNullRow(int Row)
        {
            return true;
        }
        //检查grid行
        private bool CheckGridRow(int Row)
        {
            return true;
        }

        // 对Gird的按键处理
        private void Sub_GridKey(int sKeyCode, int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            // The lookup object is created before the grdStatus check, so it is built even in
            // Browse mode.
            ClsIF_Material_View orestaurant = new ClsIF_Material_View();
            if (!grdStatus) return;
            oSumGrid.EditStatus = true;
            switch (sKeyCode)
            {
                // 118 is the Keys value of F7, and 117 is the value of F6. F7 acts only in the
                // material number column and opens the material list with no filter.
                case 118: //f7
                    switch (sCol)
                    {
                        case (int)HMaterNumberCol: //物料代号,列表
                            orestaurant.WherePart = "";
                            if (orestaurant.RefreshView())
                            {
                                if (orestaurant.GetInfoByID(orestaurant.omodel.HItemID))
                                {
                                    grdMain.Rows[sRow].Cells[(int)HMaterIDCol].Value = orestaurant.omodel.HItemID.ToString();
                                    grdMain.Rows[sRow].Cells[(int)HMaterNumberCol].Value = orestaurant.omodel.HNumber;
                                    grdMain.Rows[sRow].Cells[(int)HMaterNameCol].Value = orestaurant.omodel.HName;
                                    // The editing text box is updated too, because its text is
                                    // what the cell receives when editing ends. Without this, the
                                    // code the user typed would replace the chosen number.
                                    oEdit.Text = orestaurant.omodel.HNumber;
                                }
                                else
                                {
                                    // A failed lookup or a cancelled list sets the ID to 0 and
                                    // blanks the number and name, so Sub_SaveBill skips this row.
                                    grdMain.Rows[sRow].Cells[(int)HMaterIDCol].Value = 0;
                                    grdMain.Rows[sRow].Cells[(int)HMaterNumberCol].Value = "";
                                    grdMain.Rows[sRow].Cells[(int)HMaterNameCol].Value = "";
                                }
                            }
                            else
                            {
                                grdMain.Rows[sRow].Cells[(int)HMaterIDCol].Value = 0;
                                grdMain.Rows[sRow].Cells[(int)HMaterNumberCol].Value = "";
                                grdMain.Rows[sRow].Cells[(int)HMaterNameCol].Value = "";
                            }
                            break;
                    }
                    break;
                case 117: //f6 物料明细
                    MessageBox.Show("此功能尚未开放！", "提示");
                    break;
            }
        }

        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int sCol = grdMain.CurrentCell.ColumnIndex;
            // The edit is cancelled when AllowEdit returns true for the current grid status and
            // column.
            if (DBUtility.Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid, sCol))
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
                // DataGridView reuses its editing control, so the KeyDown handler attached in
                // grdMain_EditingControlShowing is removed here. Otherwise the handlers would
                // stack and each key would run Sub_GridKey more than once.
                EditingControl.KeyDown -= new KeyEventHandler(this.EditingControl_KeyDown);
                EditingControl = null;
            }
        }

        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!grdStatus) return;
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            CheckGridRow(oSumGrid.OldCell.Row);
        }

        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        private void grdMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdMain.CurrentCell != null)
            {
                // Only text box editors get the key hook, and the handler is attached again each
                // time an edit starts.
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                    EditingControl.KeyDown += new KeyEventHandler(this.EditingControl_KeyDown);
                }
            }
        }

        private DataGridViewTextBoxEditingControl EditingControl = null;
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Forwards the key code with the current row and column, so F7 and F6 act on the cell
            // being edited.
            Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, grdMain.CurrentCell.ColumnIndex, EditingControl);
        }

        private void grdMain_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {
            // The total line is realigned after scrolling, and then the current row is shown
            // again.
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            oSumGrid.DisplayCurRow();
        }

        private void cmdHUserID_Click(object sender, EventArgs e)
        {
            DBUtility.Gy_UserSelect oUserSelect = new DBUtility.Gy_UserSelect();
            // After the dialog, IsOk equal to 1 means a choice was made and sReturn fills the user
            // ID. Any other result empties the field, which then blocks saving.
            oUserSelect.bSingle = false;
            oUserSelect.ShowDialog();
            if (oUserSelect.IsOk == 1)
            {
                txtHUserID.Text=oUserSelect.sReturn ;
            }
            else
            {
                txtHUserID.Text="";
            }

        }

        private void txtHUserID_TextChanged(object sender, EventArgs e)
        {
            // A blank user ID puts Tag back to "0", the value the designer gives it at start.
            if (txtHUserID.Text.Trim()=="")
            {
                txtHUserID.Tag = "0";
            }
        }
    }
}
