/*
 * A form for editing which customers are linked to one user. The user is picked through a
 * selection dialog into a read-only header box, and grdMain lists customer rows by ID, number,
 * name and remark. Setup is deferred to the first timer tick, which lays out the header and either
 * loads the record named by BillOld.HItemID (status Show) or starts a blank one. Grid events go
 * through oSumGrid so grdSum stays aligned with grdMain, and F7 in the customer number cell fills
 * a row from the customer view. Saving builds BillNew.DetailColl from rows with a nonzero customer
 * ID, then adds or modifies according to BillStatus.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Pub_Class;

namespace BaseSet
{
    public partial class Gy_UserCustomerRelation : Form
    {
        /// <summary>
        /// Column indexes into the nine columns created by initGrid. Sub_ShowBill writes "*" into
        /// column 0, and the three user columns are hidden and are not filled by this form.
        /// </summary>
        public const short HTagCol=0;
        public const short HSnoCol=1;
        public const short HCusIDCol=2;
        public const short HCusNumberCol=3;
        public const short HCusNameCol=4;
        public const short HRemarkCol=5;
        public const short HUserIDCol=6;
        public const short HUserNumberCol=7;
        public const short HUserNameCol=8;

        /// <summary>
        /// Becomes true after a successful save and is never reset here.
        /// </summary>
        public bool  BillChange=false ;
        public ClsPub.Enum_OKTag OkTag;
        /// <summary>
        /// Read by timer1_Tick to choose between loading and starting a new record, so a caller
        /// must set it, together with BillOld.HItemID, before the first tick. It also selects
        /// AddNew or ModifyByID in Sub_SaveBill.
        /// </summary>
        public ClsPub.Enum_BillStatus BillStatus;
        public long KeyID = 0;

        public const string ModName = "用户客户权限表";
        /// <summary>
        /// The designer assigns this to the form's Name, and that name is the key under which
        /// column layouts are saved, restored and initialised.
        /// </summary>
        public const string ModRightName = "Gy_UserCustomerRelation";
        public const string ModRightNameEdit = "Gy_UserCustomerRelation_Edit";
        public const string ModRightNameCheck = "Gy_UserCustomerRelation_Check";
        /// <summary>
        /// True only in the NULL and Modify statuses. It gates F7 handling, row changes, cell leave
        /// and the edit check in CellBeginEdit.
        /// </summary>
        public  bool grdStatus= false;

        /// <summary>
        /// The text box that is editing a grid cell right now. Its KeyDown handler is attached when
        /// the editor appears and detached when editing ends, so at most one handler is attached at
        /// a time.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl;
        /// <summary>
        /// Replaced with a fresh instance on every add and every save. Sub_ShowBill loads the
        /// stored rows into it.
        /// </summary>
        public DAL.ClsGy_UserCustomerRelation_Ctl BillNew = new DAL.ClsGy_UserCustomerRelation_Ctl ();
        /// <summary>
        /// Its HItemID identifies the record that is shown and later modified. After a load it
        /// holds the first detail row.
        /// </summary>
        public Model.ClsGy_UserCustomerRelation_Model BillOld = new Model.ClsGy_UserCustomerRelation_Model ();
        /// <summary>
        /// Bound to grdMain and grdSum in the Load handler. initGrid and the row operations depend
        /// on that binding.
        /// </summary>
        private ClsGridViewSum oSumGrid = new ClsGridViewSum();

               
        public Gy_UserCustomerRelation()
        {
            InitializeComponent();
        }
        private void Total()
        {
            oSumGrid.Total();
        }
         

        private void bclk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SaveGrid(grdMain,this.Name);
        }

        /// <summary>
        /// Restores the default column layout stored under this form's name, where bclk_Click saves
        /// the current widths.
        /// </summary>
        private void mrlk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.DefaultGridView(grdMain,this.Name);
        }


        /// <summary>
        /// Resets only the direct children of gbUp, choosing the action by runtime type name. With
        /// the designer's controls, only txtHUserID is changed. Radio buttons and unlisted types
        /// are left as they are.
        /// </summary>
        public void Sub_ClearBill()
        {
            foreach (Control otxt in gbUp.Controls)
            {
                switch (otxt.GetType().Name)
                {
                    case "ListBox":
                        ((ListBox)otxt).Items.Clear();
                        break;
                    case "CheckBox":
                        ((CheckBox)otxt).Checked = false;
                        break;
                    case "RadioButton":
                        break;
                    case "ComboBox":
                        ((ComboBox)otxt).SelectedIndex = 0;
                        break;
                    case "TextBox":
                        ((TextBox)otxt).Text = "";
                        break;
                    case "DateTimePicker":
                        ((DateTimePicker)otxt).Value = DateTime.Today;
                        break;
                }
            }
            // Rebuilds the grid columns, so clearing always leaves an empty grid as well.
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
        /// Runs only while the form is editable: it realigns the sum row, then recomputes totals.
        /// </summary>
        private void grdMain_RowColChange(object sender, EventArgs e)
        {
            if (!grdStatus)
                return;
            oSumGrid.SetGridsum();
            oSumGrid.Total();
            if (!CheckGridRow(oSumGrid.OldCell.Row))
                return;
        }
        private void Gy_UserCustomerRelation_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Fits the header group inside P1 below the caption. With the designer size 832×101, gbUp
        /// becomes 812 wide at left 10 and 66 tall at top 30, ending at 96. Called on resize and on
        /// the first timer tick.
        /// </summary>
        private void Sub_ControlLocation()
        {
            gbUp.Width = P1.Width - 20;
            gbUp.Left = 10;
            gbUp.Height = P1.Height -35;
            gbUp.Top = 30;
        }

        /// <summary>
        /// Points oSumGrid at both grids and at the serial-number column; initGrid and Sub_ShowBill
        /// use that binding later. The caption and title then show ModName in place of the designer
        /// text.
        /// </summary>
        private void Gy_UserCustomerRelation_Load(object sender, EventArgs e)
        {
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

        private void Gy_UserCustomerRelation_Resize(object sender, EventArgs e)
        {
            Sub_ControlLocation();
        }
        /// <summary>
        /// Turns the whole header group on or off. This is what keeps the user selector out of
        /// reach in Show status.
        /// </summary>
        private void Sub_LrtextStatus(bool TextEnabled)
        {
           
            if (TextEnabled)
            {
                gbUp.Enabled=true;
            }               
            else
            {
                gbUp.Enabled=false;
            }    
        }

        /// <summary>
        /// Turns itself off first, so this startup work runs only once. Any status other than Show,
        /// including Modify, opens as a blank new record.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Sub_ControlLocation(); 
            if (BillStatus == ClsPub.Enum_BillStatus.Show)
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
        /// Sets the status back to NULL when the form closes.
        /// </summary>
        private void Gy_UserCustomerRelation_FormClosing(object sender, FormClosingEventArgs e)
        {
             BillStatus = ClsPub.Enum_BillStatus.NULL;
        }

        #region 单据操作

        /// <summary>
        /// Discards both bill objects and switches to NULL (new-record) status. The buttons are
        /// enabled before the header and grid are cleared.
        /// </summary>
        private void Sub_AddBill()
        {
            BillNew = new DAL.ClsGy_UserCustomerRelation_Ctl();
            BillOld = new Model.ClsGy_UserCustomerRelation_Model();
            BillStatus = ClsPub.Enum_BillStatus.NULL;
            Sub_OperStatus();
            Sub_ClearBill();
        }

        /// <summary>
        /// Show makes the form view-only: preview, new and exit stay enabled, the header is
        /// disabled and grid editing is off. NULL and Modify set identical, editable states.
        /// </summary>
        public void Sub_OperStatus()
        {
            switch (BillStatus) 
            {
                case ClsPub.Enum_BillStatus.Show:
                    yl.Enabled =true ;
                    xz.Enabled = true;
                    AddRow.Enabled = false;
                    DelRow.Enabled = false;
                    bc.Enabled =false ;
                    tc.Enabled =true ;
                    if (txtHChecker.Text.Trim() == "")
                    {
                    }
                    else
                    {
                    }
                    Sub_LrtextStatus(false);
                    grdStatus=false ;
                    break;
                case ClsPub.Enum_BillStatus.NULL :
                    yl.Enabled =false ;
                    xz.Enabled =false ;
                    AddRow.Enabled = true;
                    DelRow.Enabled = true;
                    bc.Enabled =true ;
                    tc.Enabled =true ;
                    Sub_LrtextStatus(true);
                     
                    grdStatus=true ;
                    break;
                case ClsPub.Enum_BillStatus.Modify:
                    yl.Enabled =false ;
                    xz.Enabled =false ;
                    AddRow.Enabled = true;
                    DelRow.Enabled = true;
                    bc.Enabled =true ;
                    tc.Enabled =true ;
                    Sub_LrtextStatus(true);
                   
                    grdStatus=true ;
                    break;
            }
        }

        /// <summary>
        /// Loads every detail row for BillOld.HItemID. If the load fails, a message is shown and
        /// the form keeps whatever it displayed before.
        /// </summary>
        public void Sub_ShowBill()
        {
            // A single customer view object is reused to look up each row's number and name.
            DAL.ClsIF_Customer_View oModCus = new DAL.ClsIF_Customer_View();
             
            if (!BillNew.ShowBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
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
            int i = 0;
            // A row is added whenever the index reaches the last existing row. If the grid starts
            // with one row, two records end up with three rows, leaving one empty row after the
            // data.
            foreach(var Model in BillNew.DetailColl)
            {
                if (i >= grdMain.RowCount - 1)
                {
                    grdMain.Rows.Add();
                }
                grdMain.Rows[i].Cells[0].Value = "*";
                grdMain.Rows[i].Cells[HCusIDCol].Value = Model.HCusID.ToString ();
                // When a customer ID no longer resolves, the ID is still shown but the number and
                // name are blanked.
                if (oModCus.GetInfoByID(Model.HCusID))
                {
                    grdMain.Rows[i].Cells[HCusNumberCol].Value  = oModCus.omodel.HNumber ;
                    grdMain.Rows[i].Cells[HCusNameCol].Value = oModCus.omodel.HName;
                }
                else
                {
                    grdMain.Rows[i].Cells[HCusNumberCol].Value = "";
                    grdMain.Rows[i].Cells[HCusNameCol].Value = "";
                }
                grdMain.Rows[i].Cells[HRemarkCol].Value = Model.HRemark;
                i++;
            }
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            Total();
            Sub_OperStatus();
        }

        /// <summary>
        /// Saving is refused while no user has been chosen in the header.
        /// </summary>
        private bool Sub_AllowSave()
        {
            if (ClsPub.isStrNull(txtHUserID .Text)=="")
            {
                MessageBox.Show("用户没有选择！", "提示");
                return false;
            }
            return true;
        }

        private bool Sub_SaveBill()
        {
            Model.ClsGy_UserCustomerRelation_Model oModel = new Model.ClsGy_UserCustomerRelation_Model ();
            BillNew = new DAL.ClsGy_UserCustomerRelation_Ctl();
            lblCaption.Focus();
            if (!Sub_AllowSave())
            {
                return false;
            }
 

            // Rows whose customer ID reads as 0 (blank or not a number) are skipped, and every
            // saved row takes the same user text from the header.
            BillNew.DetailColl = new List<Model.ClsGy_UserCustomerRelation_Model>();
            for (int i = 0; i <= grdMain.RowCount - 1; i++)
            {
                if (ClsPub.isLong(grdMain.Rows[i].Cells[HCusIDCol].Value) !=0)
                 {

                        Model.ClsGy_UserCustomerRelation_Model oModGrid = new Model.ClsGy_UserCustomerRelation_Model();
                        oModGrid.HCusID = ClsPub.isLong ( grdMain.Rows[i].Cells[HCusIDCol].Value );
                        oModGrid.HUserID = ClsPub.isStrNull (txtHUserID.Text );
                        oModGrid.HRemark = ClsPub.isStrNull(grdMain.Rows[i].Cells[HRemarkCol].Value);
                        BillNew.DetailColl.Add(oModGrid);
                 }
            }
            bool isSucess;
            // NULL status inserts new data; any other status rewrites the record identified by
            // BillOld.HItemID.
            if (BillStatus == ClsPub.Enum_BillStatus.NULL)
            {
                 isSucess = BillNew.AddNew();
            }
            else
            {                 
                 isSucess= BillNew.ModifyByID(BillOld.HItemID );
            }

            if (isSucess)
            {
                BillChange = true;
                MessageBox.Show("单据存盘完毕!", "提示");
                // After a successful save, a new record resets the form to a blank entry and
                // Modify switches to Show. Show status stays unchanged before the buttons are
                // refreshed.
                if (BillStatus == ClsPub.Enum_BillStatus.NULL)
                {
                    Sub_AddBill();
                }
                else if (BillStatus == ClsPub.Enum_BillStatus.Modify)
                {
                    BillStatus = ClsPub.Enum_BillStatus.Show;
                }
                Sub_OperStatus();
                return true;
            }
            else
            {
                // On failure, the reason is taken from ClsPub.sExeReturnInfo and the form keeps
                // its content.
                MessageBox.Show("保存失败!原因:"+ClsPub.sExeReturnInfo, "提示");
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Creates the nine columns matching the index constants and applies the layout stored
        /// under the form name. The visible columns are serial, customer number, customer name and
        /// remark.
        /// </summary>
        private void initGrid()
        {
            grdMain.ColumnCount = 9;
            DBUtility.Xt_BaseBillFun.initGridFst(grdMain, this.Name);
            grdMain.Columns[HCusIDCol].HeaderText = "客户ID";
            grdMain.Columns[HCusNumberCol].HeaderText = "客户代码";
            grdMain.Columns[HCusNameCol].HeaderText = "客户名称";

            grdMain.Columns[HUserIDCol].HeaderText = "用户ID";
            grdMain.Columns[HUserNumberCol].HeaderText = "用户代码";
            grdMain.Columns[HUserNameCol].HeaderText = "用户名称";

            grdMain.Columns[HRemarkCol].HeaderText = "备注";

            grdMain.Columns[HTagCol].Visible = false;
            grdMain.Columns[HUserIDCol].Visible = false;

            grdMain.Columns[HCusIDCol].Visible = false;
            grdMain.Columns[HUserNumberCol].Visible = false;
            grdMain.Columns[HUserNameCol].Visible = false;



            // With the constants above this builds "3,7,5", and sZero becomes "0". Both are passed
            // to initGridLast together with oSumGrid.
            string sViewColumn = HCusNumberCol.ToString() + ","
                                + HUserNumberCol.ToString() + ","
                               + HRemarkCol.ToString();
            
            string sZero = HTagCol.ToString ();
            DBUtility.Xt_BaseBillFun.initGridLast (sViewColumn, sZero, oSumGrid);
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
            oSumGrid.Sub_AddRow();
        }

        private void DelRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_DelRow();
        }

        /// <summary>
        /// Clears oSumGrid's edit flag and accepts every cell.
        /// </summary>
        public bool CheckGridCell(Pub_Class.Cell oCell)
        {
            int SRow = oCell.Row;
            int SCol = oCell.Col;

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
        /// Does nothing while the grid is not editable. Otherwise any key marks oSumGrid as
        /// editing, and only F7 and F6 do more.
        /// </summary>
        private void Sub_GridKey(int sKeyCode,  int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            DAL.ClsIF_Customer_View model = new DAL.ClsIF_Customer_View();
            if (!grdStatus)
                return;
            oSumGrid.EditStatus = true;
            switch (sKeyCode)
            {
                case (int)Keys.F7:
                    int sCellRight = sCol;


                    switch (sCellRight)
                    {
                       
                     
                        // F7 in the customer number column opens the customer view with its filter
                        // cleared. A successful pick fills the ID, number and name cells.
                        case HCusNumberCol:

                            model.WherePart = "";
                            if (model.RefreshView())
                            {
                                if (model.GetInfoByID (model.oModel.HItemID ))
                                {
                                    grdMain.Rows[sRow].Cells[HCusIDCol].Value = model.omodel.HItemID.ToString ();
                                    grdMain.Rows[sRow].Cells[HCusNumberCol].Value = model.omodel.HNumber;
                                    grdMain.Rows[sRow].Cells[HCusNameCol].Value = model.omodel.HName;
                                    // The editor's text is set too, because the editing control's
                                    // text is written back into the cell when the edit ends.
                                    // Without this, the old typed text would overwrite the picked
                                    // number.
                                    oEdit.Text = model.omodel.HNumber;
                                }
                                else
                                {
                                    // A failed lookup or a cancelled view zeroes the ID, so
                                    // Sub_SaveBill skips this row.
                                    grdMain.Rows[sRow].Cells[HCusIDCol].Value = 0;  
                                    grdMain.Rows[sRow].Cells[HCusNumberCol].Value = "";
                                    grdMain.Rows[sRow].Cells[HCusNameCol].Value = "";                                 
                                }

                            }
                            else
                            {

                                grdMain.Rows[sRow].Cells[HCusIDCol].Value = 0; 
                                grdMain.Rows[sRow].Cells[HCusNumberCol].Value = "";
                                grdMain.Rows[sRow].Cells[HCusNameCol].Value = "";       
                            }
                            break;

                    }
                    break;
                case (int)Keys.F6:
                    MessageBox.Show("此功能尚未开放！", "提示");

                    break;
            }
        }

        /// <summary>
        /// The edit is cancelled whenever AllowEdit returns true for the current column, given
        /// grdStatus and oSumGrid.
        /// </summary>
        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int EditCol = grdMain.CurrentCell.ColumnIndex;
            if (DBUtility.Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid, EditCol))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Realigns the sum grid after each edit. The KeyDown handler is detached here because
        /// DataGridView reuses its editing control, and each new edit would otherwise attach
        /// another handler, making F7 run several times.
        /// </summary>
        private void grdMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {      
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid );
            RowCount(e.RowIndex, HTagCol);
              
            if (EditingControl != null)
            {
                EditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
                EditingControl = null;
            }
        }

        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!grdStatus)
                return;

            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            if (!CheckGridRow(oSumGrid.OldCell.Row))
                return;
        }

        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        /// <summary>
        /// Only text-box editors are hooked, so other column editors never reach Sub_GridKey.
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
        /// Passes the grid's current row and column rather than anything from the key event, then
        /// hands the key to Sub_GridKey.
        /// </summary>
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, grdMain.CurrentCell.ColumnIndex, EditingControl);
        }

        private void grdMain_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        /// <summary>
        /// Keeps the sum row scrolled in step with grdMain and the current row in view.
        /// </summary>
        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            oSumGrid.DisplayCurRow();
        }

        /// <summary>
        /// Opens the user picker with bSingle off. A confirmed choice (IsOk 1) replaces the header
        /// text, and any other result clears it, so cancelling also removes an earlier choice.
        /// </summary>
        private void cmdHUserID_Click(object sender, EventArgs e)
        {
            DBUtility.Gy_UserSelect f = new DBUtility.Gy_UserSelect();

            f.bSingle = false;
            f.ShowDialog();

            if (f.IsOk == 1)
            {
                txtHUserID.Text = f.sReturn;
            }
            else
            {
                txtHUserID.Text = "";
            }
        }

        /// <summary>
        /// Blank text resets Tag to "0"; non-blank text leaves Tag unchanged.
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
