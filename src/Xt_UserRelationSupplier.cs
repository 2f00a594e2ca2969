/*
 * A Windows Forms editor for one bill that pairs users with suppliers: the header holds one user
 * chosen by lookup, and each grid row holds a user ID and a supplier ID plus hidden material,
 * process, price and date fields. A one-shot timer either loads the bill whose ID is in
 * BillOld.HItemID (when BillStatus is View) or starts a blank one. Toolbar buttons move BillStatus
 * between View, AddNew and Modify, and Sub_OperStatus turns the buttons, the header group and grid
 * editing on or off to match. While editing, each grid cell editor gets a KeyDown hook so F7 can
 * fill user or supplier columns from lookup views. Saving rebuilds the detail list from the grid
 * rows that carry both IDs and sends it to the data-access object held in BillNew.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pub_Class;
using DBUtility;

namespace BaseSet
{
    public partial class Xt_UserRelationSupplier : Form
    {
        /// <summary>
        /// Column indexes into grdMain; initGrid sets 23 columns, so valid indexes are 0 to 22, and
        /// HRemarkCol is the last one even though it is declared earlier. Sub_ShowBill writes and
        /// Sub_SaveBill reads cells only through these constants, so changing one value moves data
        /// in both directions at once.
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
        public const short HPriceCol = 9;
        public const short HDeptIDCol = 10;
        public const short HDeptNumberCol = 11;
        public const short HDeptNameCol = 12;
        public const short HBeginDateCol = 13;
        public const short HEndDateCol = 14;
        public const short HCostFlagCol = 15;
        public const short HRemarkCol = 22;
        public const short HUserIDCol = 16;
        public const short HUserNumberCol = 17;
        public const short HUserNameCol = 18;
        public const short HSupIDCol = 19;
        public const short HSupNumberCol = 20;
        public const short HSupNameCol = 21;

        /// <summary>
        /// Set to true after a successful delete, check, uncheck or save, and also after a failed
        /// delete; no code in this class reads it.
        /// </summary>
        public bool BillChange;
        public ClsPub.Enum_OKTag OkTag;
        /// <summary>
        /// Read by timer1_Tick to choose between loading a bill and starting a new one, and by
        /// Sub_OperStatus to set the buttons; Sub_SaveBill also uses it to choose insert or update.
        /// </summary>
        public ClsPub.Enum_BillStatus BillStatus;
        public long KeyID;
        /// <summary>
        /// True only in AddNew and Modify; Sub_GridKey, grdMain_CellLeave and grdMain_RowColChange
        /// return early while it is false, and it is handed to AllowEdit when a cell begins
        /// editing.
        /// </summary>
        public bool grdStatus;
        /// <summary>
        /// The text editor of the cell being edited; it is hooked in grdMain_EditingControlShowing
        /// and unhooked in grdMain_CellEndEdit, because the grid can reuse the same editing control
        /// and a second hook would run Sub_GridKey twice per key.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl;

        /// <summary>
        /// Replaced by a new instance in Sub_AddBill and at the start of Sub_SaveBill, so its
        /// DetailColl holds only the rows gathered for the current load or save.
        /// </summary>
        public DAL.ClsXt_UserRelationSupplier_Ctl BillNew = new DAL.ClsXt_UserRelationSupplier_Ctl();
        /// <summary>
        /// The bill on screen: its HItemID chooses what Sub_ShowBill loads and what delete, modify,
        /// check and uncheck act on, and its HChecker blocks editing once set.
        /// </summary>
        public Model.ClsXt_UserRelationSupplier_Model BillOld = new Model.ClsXt_UserRelationSupplier_Model();
        /// <summary>
        /// Links grdMain to the totals grid grdSum; Xt_UserRelationSupplier_Load gives it both
        /// grids and the row-number column, and every grid handler below goes through it.
        /// </summary>
        private ClsGridViewSum oSumGrid = new ClsGridViewSum();

        public Xt_UserRelationSupplier()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Recomputes the totals row; initGrid registers HPriceCol as the only summed column.
        /// </summary>
        private void Total()
        {
            oSumGrid.Total();
        }

        /// <summary>
        /// Stores the current column widths of grdMain under the form's Name, which the designer
        /// sets to ModRightName; mrlk_Click below restores defaults under the same key.
        /// </summary>
        private void bclk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }

        /// <summary>
        /// Resets the header controls by matching each control's exact runtime type name, so a
        /// subclass of these controls would not match; radio buttons are left as they are. Clearing
        /// a text box fires its TextChanged handler, which puts "0" back into its Tag, so an old
        /// lookup ID cannot survive a clear. The grid is then rebuilt by initGrid.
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
            initGrid();
        }

        /// <summary>
        /// Needs the edit right and an unchecked bill (HChecker null or blank); only then does it
        /// switch to Modify, which enables the header, grid editing and the save button.
        /// </summary>
        private void Sub_EditBill()
        {
            if (!ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName))
            {
                return;
            }
            if (BillOld.HChecker != "" && BillOld.HChecker != null)
            {
                MessageBox.Show("此单据已经被审核，不允许修改", "提示");
                return;
            }
            BillStatus = ClsPub.Enum_BillStatus.BillStatus_Modify;
            Sub_OperStatus();
        }

        /// <summary>
        /// Uses the same edit right and checked-bill test as editing, then asks for confirmation
        /// before calling DeleteByID with BillOld.HItemID.
        /// </summary>
        private void Sub_DeleteBill()
        {
            if (!ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName))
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
                if (!BillNew.DeleteByID(BillOld.HItemID))
                {
                    BillChange = true;
                    MessageBox.Show("删除失败,原因:" + ClsPub.sExeReturnInfo, "提示");
                }
                else
                {
                    BillChange = true;
                    MessageBox.Show("删除成功", "提示");
                    // BillOld is replaced so its HItemID no longer names the deleted bill; edit
                    // and delete are then disabled by hand because Sub_OperStatus in View enables
                    // them whenever the checker label is blank.
                    BillOld = new Model.ClsXt_UserRelationSupplier_Model();
                    BillStatus = ClsPub.Enum_BillStatus.BillStatus_View;
                    Sub_OperStatus();
                    xg.Enabled = false;
                    sc.Enabled = false;
                }
            }
        }

        private void grdMain_LeaveCell(object sender, EventArgs e)
        {
            oSumGrid.LeaveCell();
        }

        /// <summary>
        /// Ignored outside editing; otherwise realigns the totals grid, recomputes totals and
        /// checks the row just left, taken from OldCell.
        /// </summary>
        private void grdMain_RowColChange(object sender, EventArgs e)
        {
            if (!grdStatus)
            {
                return;
            }
            oSumGrid.SetGridsum();
            oSumGrid.Total();
            CheckGridRow(oSumGrid.OldCell.Row);
        }

        private void Xt_UserRelationSupplier_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Keeps gbUp 10 pixels in from each side of P1 and 30 pixels below its top, under the
        /// caption. Example: with P1 at 832 by 183, gbUp becomes 812 wide at left 10 and 148 high
        /// at top 30, ending at 178, five pixels above P1's bottom.
        /// </summary>
        private void Sub_ControlLocation()
        {
            gbUp.Width = P1.Width - 20;
            gbUp.Left = 10;
            gbUp.Height = P1.Height - 35;
            gbUp.Top = 30;
        }

        /// <summary>
        /// Wires the totals helper and shows ModName as both caption and window title; the form's
        /// Name stays ModRightName, which the column-width and grid-setup calls use as their key.
        /// </summary>
        private void Xt_UserRelationSupplier_Load(object sender, EventArgs e)
        {
            oSumGrid.NoCol = HSnoCol;
            oSumGrid.ogrdMain = grdMain;
            oSumGrid.oGridsum = grdSum;
            lblCaption.Text = ModName;
            this.Text = ModName;
        }

        /// <summary>
        /// Needs the check right; CheckBill reports its error through ClsPub.sExeReturnInfo, which
        /// the failure message shows.
        /// </summary>
        private void Sub_CheckBill()
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            if (BillNew.CheckBill(BillOld.HItemID, out ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                // The checker label is set before Sub_OperStatus runs because, in View, that
                // method enables edit and delete only while this label is blank.
                txtHChecker.Text = ClsPub.CurUserName;
                txtHCheckDate.Text = BillOld.HCheckDate;
                BillOld.HChecker = ClsPub.CurUserName;
                BillOld.HCheckDate = ClsPub.GetServerDate(-1L);
                Sub_OperStatus();
            }
            else
            {
                MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }

        /// <summary>
        /// Needs the check right; on success the checker and check date are cleared on screen and
        /// in BillOld, so Sub_EditBill and Sub_DeleteBill allow changes again and Sub_OperStatus
        /// re-enables them in View.
        /// </summary>
        private void Sub_AbandonCheck()
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            if (BillNew.AbandonCheck(BillOld.HItemID, out ClsPub.sExeReturnInfo))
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

        /// <summary>
        /// Routes to checking the bill; the handler below routes to removing the check.
        /// </summary>
        private void sh_Click(object sender, EventArgs e)
        {
            Sub_CheckBill();
        }

        private void qsh_Click(object sender, EventArgs e)
        {
            Sub_AbandonCheck();
        }

        /// <summary>
        /// Closing fires Xt_UserRelationSupplier_FormClosing, which resets BillStatus to AddNew.
        /// </summary>
        private void tc_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Xt_UserRelationSupplier_Resize(object sender, EventArgs e)
        {
            Sub_ControlLocation();
        }

        /// <summary>
        /// Enables or disables the whole header group at once, so its text boxes and lookup buttons
        /// follow the bill status together.
        /// </summary>
        private void Sub_LrtextStatus(bool TextEnabled)
        {
            gbUp.Enabled = TextEnabled;
        }

        /// <summary>
        /// Runs once: the timer is disabled first, so later ticks never reload the bill. Layout is
        /// applied here, after the form is sized, then View loads the bill named by BillOld.HItemID
        /// as it stands when the tick fires, and any other status starts a new bill.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Sub_ControlLocation();
            if (BillStatus == ClsPub.Enum_BillStatus.BillStatus_View)
            {
                Sub_ShowBill();
            }
            else
            {
                Sub_AddBill();
            }
            oSumGrid.SetGridsum();
        }

        /// <summary>
        /// Leaves BillStatus at AddNew after the form closes, whatever status it had.
        /// </summary>
        private void Xt_UserRelationSupplier_FormClosing(object sender, FormClosingEventArgs e)
        {
            BillStatus = ClsPub.Enum_BillStatus.BillStatus_AddNew;
        }

        /// <summary>
        /// New data-access and model objects drop every trace of the previous bill; the status is
        /// set before Sub_OperStatus so the buttons match, and Sub_ClearBill runs last to empty the
        /// header and rebuild the grid.
        /// </summary>
        private void Sub_AddBill()
        {
            BillNew = new DAL.ClsXt_UserRelationSupplier_Ctl();
            BillOld = new Model.ClsXt_UserRelationSupplier_Model();
            BillStatus = ClsPub.Enum_BillStatus.BillStatus_AddNew;
            Sub_OperStatus();
            Sub_ClearBill();
        }

        /// <summary>
        /// Maps BillStatus to control states. View allows preview, new and exit, disables row
        /// editing and save, and locks the header and grid. AddNew and Modify give the same result:
        /// only row add and delete, save and exit are enabled, and the header and grid become
        /// editable. Any other status leaves every control unchanged.
        /// </summary>
        public void Sub_OperStatus()
        {
            switch (BillStatus)
            {
                case ClsPub.Enum_BillStatus.BillStatus_View:
                    yl.Enabled = true;
                    xz.Enabled = true;
                    xg.Enabled = true;
                    sc.Enabled = true;
                    AddRow.Enabled = false;
                    DelRow.Enabled = false;
                    bc.Enabled = false;
                    tc.Enabled = true;
                    // Overrides the two lines above: edit and delete depend on the checker label's
                    // text, not on BillOld, so that label must be current before this method runs.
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
                case ClsPub.Enum_BillStatus.BillStatus_AddNew:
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
                case ClsPub.Enum_BillStatus.BillStatus_Modify:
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
        /// Loads the bill whose ID is in BillOld.HItemID; on failure it shows the error and leaves
        /// the form untouched. The first detail supplies the header fields, and each detail becomes
        /// one grid row whose names come from lookup views, with blanks when a lookup finds
        /// nothing.
        /// </summary>
        public void Sub_ShowBill()
        {
            DAL.ClsGy_Material_View oMaterial = new DAL.ClsGy_Material_View();
            DAL.ClsGy_Process_View oProcess = new DAL.ClsGy_Process_View();
            DAL.ClsGy_Department_View oDept = new DAL.ClsGy_Department_View();
            DAL.ClsGy_Customer_View oUser = new DAL.ClsGy_Customer_View();
            DAL.ClsGy_Supplier_View oSupplier = new DAL.ClsGy_Supplier_View();
            if (!BillNew.ShowBill(BillOld.HItemID, out ClsPub.sExeReturnInfo))
            {
                MessageBox.Show(ClsPub.sExeReturnInfo, "提示");
                return;
            }
            // Clearing resets txtHUserID's Tag to "0" through its TextChanged handler, so the
            // header values must be filled after this call, as they are below.
            Sub_ClearBill();
            // The header is the loaded bill's (its first row); HItemID stays the bill's ID.
            BillNew.DetailColl[0].HItemID = BillOld.HItemID;
            // BillOld now refers to the same object as the first detail, so later changes to
            // BillOld, such as setting the checker, also change that detail.
            BillOld = BillNew.DetailColl[0];
            txtHMaker.Text = BillOld.HMaker;
            txtHMakeDate.Text = BillOld.HMakeDate;
            txtHChecker.Text = BillOld.HChecker;
            // The header text shows the raw user ID here, whereas cmdHUserID_Click shows the
            // user's name; the Tag is what Sub_AllowSave tests.
            txtHUserID.Text = BillOld.HUserID.ToString();
            txtHUserID.Tag = BillOld.HUserID.ToString();
            initGrid();
            int iRow = 0;
            foreach (Model.ClsXt_UserRelationSupplier_Model oDetail in BillNew.DetailColl)
            {
                // Every detail overwrites the header department, so after the loop it shows the
                // last detail's department; a failed lookup sets the Tag to an empty string, and
                // Sub_SaveBill copies this Tag into every saved row.
                if (oDept.GetInfoByID(oDetail.HDeptID))
                {
                    txtHDeptID.Tag = oDept.oModel.HItemID.ToString();
                    txtHDeptID.Text = oDept.oModel.HName;
                }
                else
                {
                    txtHDeptID.Tag = "";
                }
                // A row is added whenever iRow reaches the last row, so one spare row always
                // follows the filled ones. Example: starting with one row, iRow 0 is not below 0,
                // so a row is added and row 0 is filled; then iRow 1 is not below 1, so another is
                // added, and two details leave three rows.
                if (iRow >= grdMain.RowCount - 1)
                {
                    grdMain.Rows.Add();
                }
                // Filled rows are marked with "*" in the hidden tag column.
                grdMain.Rows[iRow].Cells[HTagCol].Value = "*";
                grdMain.Rows[iRow].Cells[HMaterIDCol].Value = oDetail.HMaterID.ToString();
                if (oMaterial.GetInfoByID(oDetail.HMaterID))
                {
                    grdMain.Rows[iRow].Cells[HMaterNumberCol].Value = oMaterial.omodel.HNumber;
                    grdMain.Rows[iRow].Cells[HMaterNameCol].Value = oMaterial.omodel.HName;
                    grdMain.Rows[iRow].Cells[HMaterModelCol].Value = oMaterial.omodel.HModel;
                }
                else
                {
                    grdMain.Rows[iRow].Cells[HMaterNumberCol].Value = "";
                    grdMain.Rows[iRow].Cells[HMaterNameCol].Value = "";
                    grdMain.Rows[iRow].Cells[HMaterModelCol].Value = "";
                }
                if (oSupplier.GetInfoByID(oDetail.HSupID))
                {
                    grdMain.Rows[iRow].Cells[HSupNumberCol].Value = oSupplier.omodel.HNumber;
                    grdMain.Rows[iRow].Cells[HSupNameCol].Value = oSupplier.omodel.HName;
                }
                else
                {
                    grdMain.Rows[iRow].Cells[HSupNumberCol].Value = "";
                    grdMain.Rows[iRow].Cells[HSupNameCol].Value = "";
                }
                if (oUser.GetInfoByID(oDetail.HUserID))
                {
                    grdMain.Rows[iRow].Cells[HUserNumberCol].Value = oUser.omodel.HNumber;
                    grdMain.Rows[iRow].Cells[HUserNameCol].Value = oUser.omodel.HName;
                }
                else
                {
                    grdMain.Rows[iRow].Cells[HUserNumberCol].Value = "";
                    grdMain.Rows[iRow].Cells[HUserNameCol].Value = "";
                }
                grdMain.Rows[iRow].Cells[HProcIDCol].Value = oDetail.HProcID.ToString();
                if (oProcess.GetInfoByID(oDetail.HProcID))
                {
                    grdMain.Rows[iRow].Cells[HProcNumberCol].Value = oProcess.omodel.HNumber;
                    grdMain.Rows[iRow].Cells[HProcNameCol].Value = oProcess.omodel.HName;
                }
                else
                {
                    grdMain.Rows[iRow].Cells[HProcNumberCol].Value = "";
                    grdMain.Rows[iRow].Cells[HProcNameCol].Value = "";
                }
                // Dates go into the grid as short date strings and Sub_SaveBill parses them back
                // with isDate; the price is text and is the column that Total sums.
                grdMain.Rows[iRow].Cells[HBeginDateCol].Value = oDetail.HBeginDate.ToShortDateString();
                grdMain.Rows[iRow].Cells[HEndDateCol].Value = oDetail.HEndDate.ToShortDateString();
                grdMain.Rows[iRow].Cells[HCostFlagCol].Value = oDetail.HCostFlag.ToString();
                grdMain.Rows[iRow].Cells[HPriceCol].Value = oDetail.HPrice.ToString();
                grdMain.Rows[iRow].Cells[HRemarkCol].Value = oDetail.HRemark;
                grdMain.Rows[iRow].Cells[HUserIDCol].Value = oDetail.HUserID.ToString();
                grdMain.Rows[iRow].Cells[HSupIDCol].Value = oDetail.HSupID.ToString();
                iRow++;
            }
            // After filling, the totals grid is realigned and recomputed, and the buttons are set
            // for the current status.
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            Total();
            Sub_OperStatus();
        }

        /// <summary>
        /// The only header rule: a user must have been picked, that is, txtHUserID.Tag must convert
        /// to a nonzero ID. Blanking the text puts "0" back through txtHUserID_TextChanged, so
        /// clearing the field makes saving fail.
        /// </summary>
        private bool Sub_AllowSave()
        {
            if (ClsPub.isLong(txtHUserID.Tag) == 0)
            {
                MessageBox.Show("金蝶用户没有选择！", "提示");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true only when the bill was stored.
        /// </summary>
        private bool Sub_SaveBill()
        {
            BillNew = new DAL.ClsXt_UserRelationSupplier_Ctl();
            // Moves focus off grdMain so a cell still being edited finishes its edit before the
            // cell values are read below.
            lblCaption.Focus();
            if (!Sub_AllowSave())
            {
                return false;
            }
            BillNew.DetailColl = new List<Model.ClsXt_UserRelationSupplier_Model>();
            bool bResult;
            // Only rows whose user ID and supplier ID are both nonzero are saved, and all other
            // rows, including the spare last row, are dropped without a message. Example: rows
            // (user 5, supplier 9), (user 5, supplier 0) and an empty row produce one detail. Each
            // saved row takes the header department, the current user as maker, today's date as
            // make date and HStopflag true.
            for (int i = 0; i <= grdMain.RowCount - 1; i++)
            {
                if (ClsPub.isLong(grdMain.Rows[i].Cells[HUserIDCol].Value) != 0 && ClsPub.isLong(grdMain.Rows[i].Cells[HSupIDCol].Value) != 0)
                {
                    Model.ClsXt_UserRelationSupplier_Model oItem = new Model.ClsXt_UserRelationSupplier_Model();
                    oItem.HMaterID = ClsPub.isLong(grdMain.Rows[i].Cells[HMaterIDCol].Value);
                    oItem.HProcID = ClsPub.isLong(grdMain.Rows[i].Cells[HProcIDCol].Value);
                    oItem.HPrice = ClsPub.isDoule(grdMain.Rows[i].Cells[HPriceCol].Value);
                    oItem.HBeginDate = ClsPub.isDate(grdMain.Rows[i].Cells[HBeginDateCol].Value);
                    oItem.HEndDate = ClsPub.isDate(grdMain.Rows[i].Cells[HEndDateCol].Value);
                    oItem.HCostFlag = ClsPub.GridToBool(grdMain.Rows[i].Cells[HCostFlagCol].Value);
                    oItem.HDeptID = ClsPub.isLong(txtHDeptID.Tag);
                    oItem.HStopflag = true;
                    oItem.HMaker = ClsPub.CurUserName;
                    oItem.HMakeDate = DateTime.Today.ToString();
                    oItem.HSupID = ClsPub.isLong(grdMain.Rows[i].Cells[HSupIDCol].Value);
                    oItem.HUserID = ClsPub.isLong(grdMain.Rows[i].Cells[HUserIDCol].Value);
                    oItem.HRemark = ClsPub.isStrNull(grdMain.Rows[i].Cells[HRemarkCol].Value);
                    BillNew.DetailColl.Add(oItem);
                }
            }
            // AddNew inserts a new bill; otherwise the bill with BillOld.HItemID is updated with
            // the collected details.
            if (BillStatus == ClsPub.Enum_BillStatus.BillStatus_AddNew)
            {
                bResult = BillNew.AddNew();
            }
            else
            {
                bResult = BillNew.ModifyByID(BillOld.HItemID);
            }
            if (bResult)
            {
                BillChange = true;
                MessageBox.Show("单据存盘完毕!", "提示");
                // After a successful insert a blank bill is started; after an update the form
                // returns to View with the saved rows still shown, and the Sub_OperStatus call
                // below applies the final status.
                if (BillStatus == ClsPub.Enum_BillStatus.BillStatus_AddNew)
                {
                    Sub_AddBill();
                }
                else if (BillStatus == ClsPub.Enum_BillStatus.BillStatus_Modify)
                {
                    BillStatus = ClsPub.Enum_BillStatus.BillStatus_View;
                }
                Sub_OperStatus();
                return true;
            }
            MessageBox.Show("保存失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            return false;
        }

        /// <summary>
        /// A blank department text resets its Tag to "0"; typed text leaves the Tag unchanged, so
        /// only the lookup button can set the ID.
        /// </summary>
        private void txtHDeptID_TextChanged(object sender, EventArgs e)
        {
            if (txtHDeptID.Text.Trim() == "")
            {
                txtHDeptID.Tag = "0";
            }
        }

        /// <summary>
        /// Attached to txtHProcID: a blank process code resets its Tag to "0", while typed text
        /// leaves the Tag unchanged.
        /// </summary>
        private void txtHCusID_TextChanged(object sender, EventArgs e)
        {
            if (txtHProcID.Text.Trim() == "")
            {
                txtHProcID.Tag = "0";
            }
        }

        /// <summary>
        /// A blank material code resets its Tag to "0", while typed text leaves the Tag unchanged.
        /// </summary>
        private void txtHMaterID_TextChanged(object sender, EventArgs e)
        {
            if (txtHMaterID.Text.Trim() == "")
            {
                txtHMaterID.Tag = "0";
            }
        }

        /// <summary>
        /// Rebuilds grdMain with 23 columns and applies the saved layout keyed by the form's Name,
        /// then sets the column headers.
        /// </summary>
        private void initGrid()
        {
            grdMain.ColumnCount = 23;
            Xt_BaseBillFun.initGridFst(grdMain, this.Name);
            grdMain.Columns[HSupIDCol].HeaderText = "供应商ID";
            grdMain.Columns[HSupNumberCol].HeaderText = "供应商代码";
            grdMain.Columns[HSupNameCol].HeaderText = "供应商名称";
            grdMain.Columns[HUserIDCol].HeaderText = "金蝶用户ID";
            grdMain.Columns[HUserNumberCol].HeaderText = "金蝶用户代码";
            grdMain.Columns[HUserNameCol].HeaderText = "金蝶用户名称";
            grdMain.Columns[HMaterIDCol].HeaderText = "物料ID";
            grdMain.Columns[HMaterNumberCol].HeaderText = "物料代码";
            grdMain.Columns[HMaterNameCol].HeaderText = "物料名称";
            grdMain.Columns[HMaterModelCol].HeaderText = "规格型号";
            grdMain.Columns[HProcIDCol].HeaderText = "工序ID";
            grdMain.Columns[HProcNumberCol].HeaderText = "工序代码";
            grdMain.Columns[HProcNameCol].HeaderText = "工序名称";
            grdMain.Columns[HDeptIDCol].HeaderText = "部门ID";
            grdMain.Columns[HDeptNumberCol].HeaderText = "部门代码";
            grdMain.Columns[HDeptNameCol].HeaderText = "部门名称";
            grdMain.Columns[HCostFlagCol].HeaderText = "成本必选";
            grdMain.Columns[HBeginDateCol].HeaderText = "开始日期";
            grdMain.Columns[HEndDateCol].HeaderText = "结束日期";
            grdMain.Columns[HPriceCol].HeaderText = "单价";
            grdMain.Columns[HRemarkCol].HeaderText = "备注";

            // Only rows present at this point get a two-state check box cell in the cost-flag
            // column; rows added later keep that column's default cell.
            for (int i = 0; i < grdMain.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell oCheckCell = new DataGridViewCheckBoxCell();
                oCheckCell.ThreeState = false;
                oCheckCell.Value = 0;
                oCheckCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                grdMain.Rows[i].Cells[HCostFlagCol] = oCheckCell;
            }

            // After these lines the visible columns are the row number, user code and name,
            // supplier code and name, and remark; some columns are hidden twice, which has no
            // further effect.
            grdMain.Columns[HTagCol].Visible = false;
            grdMain.Columns[HUserIDCol].Visible = false;
            grdMain.Columns[HProcIDCol].Visible = false;
            grdMain.Columns[HMaterIDCol].Visible = false;
            grdMain.Columns[HDeptIDCol].Visible = false;
            grdMain.Columns[HDeptNumberCol].Visible = false;
            grdMain.Columns[HDeptNameCol].Visible = false;
            grdMain.Columns[HSupIDCol].Visible = false;
            grdMain.Columns[HMaterIDCol].Visible = false;
            grdMain.Columns[HMaterNumberCol].Visible = false;
            grdMain.Columns[HMaterNameCol].Visible = false;
            grdMain.Columns[HMaterModelCol].Visible = false;
            grdMain.Columns[HProcIDCol].Visible = false;
            grdMain.Columns[HProcNumberCol].Visible = false;
            grdMain.Columns[HProcNameCol].Visible = false;
            grdMain.Columns[HDeptIDCol].Visible = false;
            grdMain.Columns[HDeptNumberCol].Visible = false;
            grdMain.Columns[HDeptNameCol].Visible = false;
            grdMain.Columns[HCostFlagCol].Visible = false;
            grdMain.Columns[HBeginDateCol].Visible = false;
            grdMain.Columns[HEndDateCol].Visible = false;
            grdMain.Columns[HPriceCol].Visible = false;

            // Column indexes joined with commas, which here gives "3,20,17,7,9,14,13,15,22", and
            // the summed column "9"; initGridLast passes both lists to the totals helper.
            string sAllowCol = HMaterNumberCol.ToString() + "," + HSupNumberCol.ToString() + "," + HUserNumberCol.ToString() + ","
                + HProcNumberCol.ToString() + "," + HPriceCol.ToString() + "," + HEndDateCol.ToString() + ","
                + HBeginDateCol.ToString() + "," + HCostFlagCol.ToString() + "," + HRemarkCol.ToString();
            string sSumCol = HPriceCol.ToString();
            Xt_BaseBillFun.initGridLast(sAllowCol, sSumCol, oSumGrid);
        }

        private void RowCount(int sRow, int sTag)
        {
        }

        /// <summary>
        /// Row insertion and removal are left to the totals helper so the totals grid stays in step
        /// with grdMain.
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
        /// Attached to the process lookup button; on a pick the Tag receives the process ID and the
        /// two text boxes show its code and name, and on cancel the texts are cleared, which resets
        /// the Tag to "0" through txtHCusID_TextChanged.
        /// </summary>
        private void cmdHCusID_Click(object sender, EventArgs e)
        {
            DAL.ClsGy_Process_View oProcess = new DAL.ClsGy_Process_View();
            if (oProcess.RefreshView())
            {
                txtHProcID.Tag = oProcess.oModel.HItemID;
                txtHProcID.Text = oProcess.oModel.HNumber;
                txtHProcName.Text = oProcess.oModel.HName;
            }
            else
            {
                txtHProcID.Text = "";
                txtHProcName.Text = "";
            }
        }

        /// <summary>
        /// On a pick the Tag holds the department ID as a string and the text its trimmed name; on
        /// cancel the blank text resets the Tag to "0".
        /// </summary>
        private void cmdHDeptID_Click(object sender, EventArgs e)
        {
            DAL.ClsGy_Department_View oDept = new DAL.ClsGy_Department_View();
            if (oDept.RefreshView())
            {
                txtHDeptID.Tag = oDept.oModel.HItemID.ToString();
                txtHDeptID.Text = oDept.oModel.HName.Trim();
            }
            else
            {
                txtHDeptID.Text = "";
            }
        }

        /// <summary>
        /// On a pick the material ID, code, name and model fill the header; on cancel the texts are
        /// cleared and the blank code resets the Tag to "0".
        /// </summary>
        private void cmdHMaterID_Click(object sender, EventArgs e)
        {
            DAL.ClsGy_Material_View oMaterial = new DAL.ClsGy_Material_View();
            if (oMaterial.RefreshView())
            {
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

        /// <summary>
        /// Refuses the material code column without changing EditStatus; any other column clears
        /// oSumGrid.EditStatus and is accepted.
        /// </summary>
        public bool CheckGridCell(Pub_Class.Cell oCell)
        {
            int sCol = oCell.Col;
            if (sCol == HMaterNumberCol)
            {
                return false;
            }
            oSumGrid.EditStatus = false;
            return true;
        }

        /// <summary>
        /// A row counts as empty when its hidden material ID converts to 0.
        /// </summary>
        private bool IsNullRow(int Row)
        {
            return ClsPub.isInt(grdMain.Rows[Row].Cells[HMaterIDCol].Value) == 0;
        }

        /// <summary>
        /// Accepts every row, so leaving a row never rejects it.
        /// </summary>
        private bool CheckGridRow(int Row)
        {
            return true;
        }

        /// <summary>
        /// Handles keys typed in a grid cell editor, only while editing is allowed. F7 on the user
        /// or supplier code column opens that lookup; on a pick, GetInfoByID reloads the full
        /// record before its ID, code and name are written, and the editor text is set too, because
        /// the editor's text is written back into the cell when editing ends. On cancel the ID
        /// becomes 0, so Sub_SaveBill skips the row.
        /// </summary>
        private void Sub_GridKey(int sKeyCode, int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            DAL.ClsGy_Supplier_View oSupplier = new DAL.ClsGy_Supplier_View();
            DAL.ClsGy_Customer_View oUser = new DAL.ClsGy_Customer_View();
            if (!grdStatus)
            {
                return;
            }
            oSumGrid.EditStatus = true;
            switch (sKeyCode)
            {
                // The F7 lookups act only on the user and supplier code columns; in any other
                // column F7 does nothing.
                case (int)Keys.F7:
                    switch (sCol)
                    {
                        case HUserNumberCol:
                            oUser.WherePart = "";
                            if (oUser.RefreshView() && oUser.GetInfoByID(oUser.oModel.HItemID))
                            {
                                grdMain.Rows[sRow].Cells[HUserIDCol].Value = oUser.omodel.HItemID.ToString();
                                grdMain.Rows[sRow].Cells[HUserNumberCol].Value = oUser.omodel.HNumber;
                                grdMain.Rows[sRow].Cells[HUserNameCol].Value = oUser.omodel.HName;
                                oEdit.Text = oUser.omodel.HNumber;
                            }
                            else
                            {
                                grdMain.Rows[sRow].Cells[HUserIDCol].Value = 0;
                                grdMain.Rows[sRow].Cells[HUserNumberCol].Value = "";
                                grdMain.Rows[sRow].Cells[HUserNameCol].Value = "";
                            }
                            break;
                        case HSupNumberCol:
                            oSupplier.WherePart = "";
                            if (oSupplier.RefreshView() && oSupplier.GetInfoByID(oSupplier.oModel.HItemID))
                            {
                                grdMain.Rows[sRow].Cells[HSupIDCol].Value = oSupplier.omodel.HItemID.ToString();
                                grdMain.Rows[sRow].Cells[HSupNumberCol].Value = oSupplier.omodel.HNumber;
                                grdMain.Rows[sRow].Cells[HSupNameCol].Value = oSupplier.omodel.HName;
                                oEdit.Text = oSupplier.omodel.HNumber;
                            }
                            else
                            {
                                grdMain.Rows[sRow].Cells[HSupIDCol].Value = 0;
                                grdMain.Rows[sRow].Cells[HSupNumberCol].Value = "";
                                grdMain.Rows[sRow].Cells[HSupNameCol].Value = "";
                            }
                            break;
                    }
                    break;
                // F6 only shows a notice that the function is not yet available.
                case (int)Keys.F6:
                    MessageBox.Show("此功能尚未开放！", "提示");
                    break;
            }
        }

        /// <summary>
        /// Editing is cancelled when AllowEdit returns true for the current column, with the bill
        /// status and totals helper passed along.
        /// </summary>
        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int sCol = grdMain.CurrentCell.ColumnIndex;
            if (Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid, sCol))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Realigns the totals grid, then unhooks and forgets the editor so the next edit gets
        /// exactly one KeyDown hook.
        /// </summary>
        private void grdMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            RowCount(e.RowIndex, 0);
            if (EditingControl != null)
            {
                EditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
                EditingControl = null;
            }
        }

        /// <summary>
        /// Ignored outside editing; otherwise realigns the totals grid and checks the row just
        /// left.
        /// </summary>
        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!grdStatus)
            {
                return;
            }
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            CheckGridRow(oSumGrid.OldCell.Row);
        }

        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        /// <summary>
        /// Only text editors are hooked, so check box cells never reach Sub_GridKey.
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

        /// <summary>
        /// Passes the key and the current cell's row and column, plus the editor, so a lookup
        /// result can also replace the editor text.
        /// </summary>
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, grdMain.CurrentCell.ColumnIndex, EditingControl);
        }

        private void grdMain_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        /// <summary>
        /// Keeps the totals grid aligned with the scrolled columns and shows the current row.
        /// </summary>
        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            oSumGrid.DisplayCurRow();
        }

        /// <summary>
        /// On a pick the Tag receives the user ID as a string and the text shows the trimmed name;
        /// on cancel the blank text resets the Tag to "0", so Sub_AllowSave refuses to save.
        /// </summary>
        private void cmdHUserID_Click(object sender, EventArgs e)
        {
            DAL.ClsGy_Customer_View oUser = new DAL.ClsGy_Customer_View();
            if (oUser.RefreshView())
            {
                txtHUserID.Tag = oUser.oModel.HItemID.ToString();
                txtHUserID.Text = oUser.oModel.HName.Trim();
            }
            else
            {
                txtHUserID.Text = "";
            }
        }

        /// <summary>
        /// A blank user text resets its Tag to "0"; typed text leaves the Tag unchanged, so the
        /// header user changes only through cmdHUserID_Click.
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
