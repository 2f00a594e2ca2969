/*
 * Maintains rows that pair a customer and a material with the customer's own part number and name,
 * a check type (HBarCodeCheckTypeID) and a begin/end date range. The first tick of timer1 decides
 * how the form starts: in show state Sub_ShowBill loads the rows for BillOld.HItemID through
 * BillNew, and otherwise Sub_AddBill starts a blank entry. BillStatus (show, add or edit) drives
 * Sub_OperStatus, which sets the toolbar buttons, the header group and grdStatus. grdStatus in
 * turn gates cell editing and the F7 lookups in Sub_GridKey. Sub_SaveBill turns grid rows into
 * models in BillNew.DetailColl and writes them with AddNew or ModifyByID. oSumGrid keeps grdSum
 * aligned under grdMain whenever the layout changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Pub_Class;
using DAL;
using Model;
using BLL;
using DBUtility;
namespace BaseSet
{
    /// <summary>
    /// Description:资料维护档案
    /// </summary>
    public partial class Gy_CusNumberRelation : Form
    {
        /// <summary>
        /// Column indexes into grdMain, 0 to 16. initGrid sets ColumnCount to 17 so that every
        /// constant here names an existing column; adding a column means raising that count as
        /// well.
        /// </summary>
        public const short HTagCol = 0;
        public const short HSnoCol = 1;
        public const short HCusIDCol = 2;
        public const short HCusNumberCol = 3;
        public const short HCusNameCol = 4;
        public const short HMaterIDCol = 5;
        public const short HMaterNumberCol = 6;
        public const short HMaterNameCol = 7;
        public const short HMaterModelCol = 8;
        public const short HCusRelationNumberCol = 9;
        public const short HCusRelationNameCol = 10;
        public const short HBarCodeCheckTypeIDCol = 11;
        public const short HBarCodeCheckTypeNumberCol = 12;
        public const short HBarCodeCheckTypeNameCol = 13;
        public const short HBeginDateCol = 14;
        public const short HEndDateCol = 15;
        public const short HRemarkCol = 16;
        /// <summary>
        /// Set to true after a save, a delete attempt, a check or an uncheck, so code holding the
        /// form can tell that stored data may have changed.
        /// </summary>
        public bool BillChange;
        public ClsPub.Enum_OKTag OkTag;
        public ClsPub.Enum_BillStatus BillStatus;
        public long KeyID = 0;

        /// <summary>
        /// ModName becomes both the caption label and the window title in the Load handler. The
        /// three right names are passed to ClsPub.Security_Log before an edit, a delete or a check.
        /// </summary>
        public const String ModName = "客户代码对应表资料维护";
        public const String ModRightName = "Gy_CusNumberRelationList";
        public const String ModRightNameEdit = "Gy_CusNumberRelationList_Edit";
        public const String ModRightNameCheck = "Gy_CusNumberRelationList_Check";
        
        /// <summary>
        /// BillNew does the data access, and its DetailColl carries the rows that are loaded or
        /// saved. BillOld is the current header model, and its HItemID is the key used for show,
        /// modify, delete and check.
        /// </summary>
        public DAL.ClsGy_CusNumberRelation_Ctl BillNew = new DAL.ClsGy_CusNumberRelation_Ctl();
        public Model.ClsGy_CusNumberRelation_Model BillOld = new Model.ClsGy_CusNumberRelation_Model();
        /// <summary>
        /// True only in add or edit state, as set by Sub_OperStatus. While it is false the grid
        /// handlers return early and Sub_GridKey ignores keys.
        /// </summary>
        public bool grdStatus = false;
        public Gy_CusNumberRelation()
        {
            InitializeComponent();
        }
        #region 定义控件
        /// <summary>
        /// Ties the grdMain detail grid to the grdSum total grid. The links are set in the Load
        /// handler, so they must be in place before any grid event reaches this object.
        /// </summary>
        private ClsGridViewSum oSumGrid = new ClsGridViewSum();
        #endregion
        #region 统计
        /// <summary>
        /// 统计
        /// </summary>
        private void Total()
        {
            //求和
            oSumGrid.Total();
        }
        #endregion
        #region 表格参数
        /// <summary>
        /// Saves the current grdMain column widths under this form's Name. mrlk_Click restores the
        /// default layout under that same key.
        /// </summary>
        private void bclk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        } 
        #endregion
        /// <summary>
        /// Resets the header inputs by checking each control's runtime type name. Radio buttons are
        /// skipped on purpose, so the fixed-item choice (customer, material or free) survives a
        /// reset. The maker label is then set to the current user, and initGrid rebuilds the
        /// columns. Its callers are Sub_AddBill and Sub_ShowBill.
        /// </summary>
        public void Sub_ClearBill()
        {
            foreach (Control oControl in gbUp.Controls)
            {
                switch (oControl.GetType().Name)
                {
                    // gbUp holds no ListBox, CheckBox, ComboBox or DateTimePicker at present.
                    // These cases only apply if such controls are added to the group.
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
                        ((DateTimePicker)oControl).Value = System.DateTime.Today;
                        break;
                }
            }
            this.txtHMaker.Text = ClsPub.CurUserName;
            initGrid();
        }
        /// <summary>
        /// Editing needs the edit right and a bill with no checker recorded in BillOld. It only
        /// switches state to edit; nothing is saved until Sub_SaveBill runs.
        /// </summary>
        private void Sub_EditBill()
        {
            if (!ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName))
            {
                return;
            }
            if ((BillOld.HChecker != "") && (BillOld.HChecker != null))
            {
                MessageBox.Show("此单据已经被审核，不允许修改", "提示");
                return;
            }
            BillStatus = ClsPub.Enum_BillStatus.edit;
            Sub_OperStatus();
        }

        /// <summary>
        /// The order is fixed: rights check, then the checked-bill refusal, then user confirmation,
        /// and only then the delete by BillOld.HItemID. BillChange is set whether the delete
        /// succeeds or fails.
        /// </summary>
        private void Sub_DeleteBill()
        {
            if (!ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName))
            {
                return;
            }
            if ((BillOld.HChecker != "") && (BillOld.HChecker != null))
            {
                MessageBox.Show("此单据已经被审核，不允许删除", "提示");
                return;
            }
            if (MessageBox.Show("确定要删除当前单据？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            if (!this.BillNew.DeleteByID(this.BillOld.HItemID))
            {
                this.BillChange = true;
                MessageBox.Show("删除失败,原因:" + ClsPub.sExeReturnInfo, "提示");
            }
            else
            {
                this.BillChange = true;
                MessageBox.Show("删除成功", "提示");
                // After a delete the form holds an empty model in show mode; edit and delete are
                // turned off, as they would act on ID 0.
                this.BillOld = new ClsGy_CusNumberRelation_Model();
                this.BillStatus = ClsPub.Enum_BillStatus.show;
                Sub_OperStatus();
                xg.Enabled = false;
                sc.Enabled = false;
            }
        }

        private void grdMain_LeaveCell(object sender, System.EventArgs e)
        {
            oSumGrid.LeaveCell();
        }

        /// <summary>
        /// The result of CheckGridRow is not used past this point. CheckGridRow returns true for
        /// every row, so the return inside the if does not stop anything.
        /// </summary>
        private void grdMain_RowColChange(object sender, System.EventArgs e)
        {
            if (!grdStatus)
            {
                return;
            }
            oSumGrid.SetGridsum();
            oSumGrid.Total();
            if (!CheckGridRow(oSumGrid.OldCell.Row))
            {
                return;
            }
        }

        /// <summary>
        /// Draws a one-pixel gray underline along the bottom edge of each of the four info labels
        /// on panel2. For example, txtHMaker sits at (99,18) with size 98x15, so its line runs from
        /// (99,33) to (197,33).
        /// </summary>
        private void Gy_CusNumberRelation_Paint(object sender, PaintEventArgs e)
        {
            Graphics g;
            g = panel2.CreateGraphics();
            System.Drawing.Pen pn = new System.Drawing.Pen(Color.Gray);
            pn.Width = 1;
            g.DrawLine(pn, new Point(this.txtHMaker.Left, this.txtHMaker.Top + this.txtHMaker.Height), new Point(this.txtHMaker.Left + this.txtHMaker.Width, this.txtHMaker.Top + this.txtHMaker.Height));
            g.DrawLine(pn, new Point(this.txtHMakeDate.Left, this.txtHMakeDate.Top + this.txtHMakeDate.Height), new Point(this.txtHMakeDate.Left + this.txtHMakeDate.Width, this.txtHMakeDate.Top + this.txtHMakeDate.Height)); ;
            g.DrawLine(pn, new Point(this.txtHChecker.Left, this.txtHChecker.Top + this.txtHChecker.Height), new Point(this.txtHChecker.Left + this.txtHChecker.Width, this.txtHChecker.Top + this.txtHChecker.Height)); ;
            g.DrawLine(pn, new Point(this.txtHCheckDate.Left, this.txtHCheckDate.Top + this.txtHCheckDate.Height), new Point(this.txtHCheckDate.Left + this.txtHCheckDate.Width, this.txtHCheckDate.Top + this.txtHCheckDate.Height)); ;
           
        }
        /// <summary>
        /// Insets gbUp inside P1 by 10 pixels left and right, 30 from the top and 5 from the
        /// bottom. With the designer's P1 of 832x159, this gives 812 wide and 124 high. Resize and
        /// the first timer tick both call it.
        /// </summary>
        void Sub_ControlLocation()
        {
            this.gbUp.Width = this.P1.Width-20;
            this.gbUp.Left = 10;
            this.gbUp.Height = this.P1.Height-35;
            this.gbUp.Top = 30;
        }
        /// <summary>
        /// NoCol = 1 matches HSnoCol, the sequence-number column. Both grids are handed to oSumGrid
        /// here, before the timer tick builds and fills them.
        /// </summary>
        private void Gy_CusNumberRelation_Load(object sender, EventArgs e)
        {
             oSumGrid.NoCol = 1; 
            oSumGrid.ogrdMain = this.grdMain;
            oSumGrid.oGridsum = this.grdSum;
            this.lblCaption.Text = ModName;
            this.Text = ModName;
         
        }

        /// <summary>
        /// On success the checker label is set to the current user, which makes Sub_OperStatus
        /// disable edit and delete in show state. The check date shown is the one already held in
        /// BillOld. BillStatus is left as it was.
        /// </summary>
        private void Sub_CheckBill()
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName))
            {
                return;
            }
            if (BillNew.CheckBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                this.BillChange = true;
                this.txtHChecker.Text = ClsPub.CurUserName;
                this.txtHCheckDate.Text = BillOld.HCheckDate;
                Sub_OperStatus();
            }
            else
            {
                MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }

        /// <summary>
        /// Besides clearing the labels, this also clears BillOld.HChecker, because Sub_EditBill and
        /// Sub_DeleteBill read that field, not the label.
        /// </summary>
        private void Sub_AbandonCheck()
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName))
            {
                return;
            }
            if (BillNew.AbandonCheck(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                this.BillChange = true;
                this.txtHChecker.Text = "";
                this.txtHCheckDate.Text = "";
                BillOld.HChecker = "";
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

        private void AddRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_AddRow();
        }

        private void DelRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_DelRow();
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
        private void Gy_CusNumberRelation_Resize(object sender, EventArgs e)
        {
            Sub_ControlLocation();
        }
        /// <summary>
        /// Enables or disables the whole gbUp group box as one unit. That locks all header inputs
        /// and lookup buttons together.
        /// </summary>
        void Sub_LrtextStatus(bool TextEnabled)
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

        /// <summary>
        /// The timer is enabled in the designer, so this runs soon after the form is shown.
        /// Disabling it first makes the setup run exactly once. BillStatus as set at that moment
        /// decides between loading an existing bill and starting a new one.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Sub_ControlLocation();
            if (BillStatus == ClsPub.Enum_BillStatus.show)  //显示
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
        /// Leaves BillStatus in add state when the form closes.
        /// </summary>
        private void Gy_CusNumberRelation_FormClosing(object sender, FormClosingEventArgs e)
        {
            BillStatus = ClsPub.Enum_BillStatus.add;
        }
        /// <summary>
        /// Replaces both BillNew and BillOld with fresh objects, so HItemID goes back to its
        /// default. Sub_OperStatus then runs before Sub_ClearBill, which means the header group is
        /// already enabled when its text boxes are cleared.
        /// </summary>
        private void Sub_AddBill()
        {
            BillNew = new DAL.ClsGy_CusNumberRelation_Ctl();
            BillOld = new Model.ClsGy_CusNumberRelation_Model();
            this.BillStatus = ClsPub.Enum_BillStatus.add;
            Sub_OperStatus();
            Sub_ClearBill();  
        }
        /// <summary>
        /// 操作状态设置
        /// </summary>
        public void Sub_OperStatus()
        {
            // Show state allows preview, new, edit and delete but no row editing or saving. Add
            // and edit states invert that. Any other status value changes nothing.
            switch (this.BillStatus)
            {
                case ClsPub.Enum_BillStatus.show:
                    {//正常状态
                        yl.Enabled = true;
                        xz.Enabled = true;
                        xg.Enabled = true;
                        sc.Enabled = true;
                        this.AddRow.Enabled = false;
                        this.DelRow.Enabled = false;
                        bc.Enabled = false;
                        tc.Enabled = true;

                        // Edit and delete stay on only while the checker label is blank. This
                        // reads the displayed label, not BillOld.
                        if (this.txtHChecker.Text.Trim() == "")
                        {
                            xg.Enabled = true;
                            sc.Enabled = true;

                        }
                        else
                        {
                            xg.Enabled = false;
                            sc.Enabled = false;

                        }
                        this.Sub_LrtextStatus(false);
                        this.grdStatus = false;
                        break;

                    }

                //<summary>
                //新增状态,表头,表身允许状态 编辑状态
                //</summary>                
                case ClsPub.Enum_BillStatus.add:
                    {//增加状态   
                        yl.Enabled = false;
                        xz.Enabled = false;
                        xg.Enabled = false;
                        sc.Enabled = false;
                        this.AddRow.Enabled = true;
                        this.DelRow.Enabled = true;
                        bc.Enabled = true;
                        tc.Enabled = true;

                        this.Sub_LrtextStatus(true);
                        this.grdStatus = true;
                        break;

                    }
                case ClsPub.Enum_BillStatus.edit:
                    {//修改状态
                        yl.Enabled = false;
                        xz.Enabled = false;
                        xg.Enabled = false;
                        sc.Enabled = false;
                        this.AddRow.Enabled = true;
                        this.DelRow.Enabled = true;
                        bc.Enabled = true;
                        tc.Enabled = true;

                        this.Sub_LrtextStatus(true);
                        this.grdStatus = true;
                        break;

                    }

            }
        }
        /// <summary>
        /// 显示单据
        /// </summary>
        public void Sub_ShowBill()
        {
           
            // The three view objects turn the IDs stored in each row into number and name columns.
            // When a lookup fails, the matching cells are set to empty strings rather than left
            // unset.
            DAL.ClsGy_Customer_View BllCustomer = new DAL.ClsGy_Customer_View();
             DAL.ClsGy_Material_View BllMater = new DAL.ClsGy_Material_View();
             DAL.ClsGy_BarCodeCheckType_View BllBarCodeCheckType = new DAL.ClsGy_BarCodeCheckType_View();
            if (!BillNew.ShowBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                MessageBox.Show(ClsPub.sExeReturnInfo, "提示");
                return;
            }
            // Sub_ClearBill runs before BillOld is replaced, and it rebuilds the grid columns.
            // initGrid is then called a second time below.
            Sub_ClearBill();  
            // The header is the loaded bill's (its first row); HItemID stays the bill's ID.
            BillOld = BillNew.DetailColl[0];
            // These labels are written again inside the loop for every row. The values left on
            // screen are therefore those of the last row in DetailColl.
            this.txtHMaker.Text = BillOld.HMaker;
            this.txtHMakeDate.Text = BillOld.HMakeDate;
            this.txtHChecker.Text = BillOld.HChecker;
            this.txtHCheckDate.Text = BillOld.HCheckDate;
            initGrid();
            int i = 0;
            foreach (ClsGy_CusNumberRelation_Model oSubModel in BillNew.DetailColl)
            {
                // Keeps one spare row after the filled ones. If the grid starts with 3 rows, then
                // i = 0 and 1 fill existing rows; at i = 2 a row is added first, so row 2 is
                // filled and row 3 stays empty.
                if (i >= grdMain.RowCount - 1) grdMain.Rows.Add();
                grdMain.Rows[i].Cells[HTagCol].Value = "*";
                grdMain.Rows[i].Cells[HMaterIDCol].Value = oSubModel.HMaterID.ToString();
                if (BllMater.GetInfoByID(oSubModel.HMaterID))
                {
                    grdMain.Rows[i].Cells[HMaterNumberCol].Value = BllMater.omodel.HNumber;
                    grdMain.Rows[i].Cells[HMaterNameCol].Value = BllMater.omodel.HName;
                    grdMain.Rows[i].Cells[HMaterModelCol].Value = BllMater.omodel.HModel;
                }
                else
                {
                    grdMain.Rows[i].Cells[HMaterNumberCol].Value = "";
                    grdMain.Rows[i].Cells[HMaterNameCol].Value = "";
                    grdMain.Rows[i].Cells[HMaterModelCol].Value = "";
                }


                grdMain.Rows[i].Cells[HCusIDCol].Value = oSubModel.HCusID.ToString();
                if (BllCustomer.GetInfoByID(oSubModel.HCusID))
                {
                    grdMain.Rows[i].Cells[HCusNumberCol].Value = BllCustomer.omodel.HNumber;
                    grdMain.Rows[i].Cells[HCusNameCol].Value = BllCustomer.omodel.HName;
                }
                else
                {
                    grdMain.Rows[i].Cells[HCusNumberCol].Value = "";
                    grdMain.Rows[i].Cells[HCusNameCol].Value = "";
                }


               
                grdMain.Rows[i].Cells[HBarCodeCheckTypeIDCol].Value = oSubModel.HBarCodeCheckTypeID.ToString();
                if (BllBarCodeCheckType.GetInfoByID(oSubModel.HBarCodeCheckTypeID))
                {
                    grdMain.Rows[i].Cells[HBarCodeCheckTypeNumberCol].Value = BllBarCodeCheckType.omodel.HNumber;
                    grdMain.Rows[i].Cells[HBarCodeCheckTypeNameCol].Value = BllBarCodeCheckType.omodel.HName;
                }
                else
                {
                    grdMain.Rows[i].Cells[HBarCodeCheckTypeNumberCol].Value = "";
                    grdMain.Rows[i].Cells[HBarCodeCheckTypeNameCol].Value = "";
                }

                // Dates are shown as short date strings. Sub_SaveBill parses them back with
                // ClsPub.isDate.
                grdMain.Rows[i].Cells[HBeginDateCol].Value = oSubModel.HBeginDate.ToShortDateString();
                grdMain.Rows[i].Cells[HEndDateCol].Value = oSubModel.HEndDate.ToShortDateString();

                grdMain.Rows[i].Cells[HCusRelationNumberCol].Value = oSubModel.HCusRelationNumber;
                grdMain.Rows[i].Cells[HCusRelationNameCol].Value = oSubModel.HCusRelationName;
                grdMain.Rows[i].Cells[HRemarkCol].Value = oSubModel.HRemark;
                this.txtHMaker.Text = oSubModel.HMaker;
                this.txtHMakeDate.Text = oSubModel.HMakeDate;
                this.txtHChecker.Text = oSubModel.HChecker;
                this.txtHCheckDate.Text = oSubModel.HCheckDate;
                i ++;
            }
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            this.Total();
            this.Sub_OperStatus();
        }
        /// <summary>
        /// bHasNoDetailRow becomes true as soon as one row is found that IsNullRow does not treat
        /// as empty, so save proceeds only when that happens. IsNullRow judges a row by its
        /// customer-ID column.
        /// </summary>
        private bool Sub_AllowSave()
        {
            bool bHasNoDetailRow = false;
            for (int RowIndex = 0; RowIndex < this.grdMain.RowCount; RowIndex++)
            {
                if (!IsNullRow(RowIndex))
                {
                    bHasNoDetailRow = true;
                    break;
                }
            }
            if (bHasNoDetailRow == false)
            {
                MessageBox.Show("表体明细行不存在！请录入！", "提示");
                return false;
            }
            return true;
        }
        private bool Sub_SaveBill()
        {
           
            ClsGy_CusNumberRelation_Model BillHead = new ClsGy_CusNumberRelation_Model();
            BillNew = new ClsGy_CusNumberRelation_Ctl();

            // Moving focus away from the grid ends any cell edit in progress. Without it, the
            // value still being typed would not yet be in the cell when the rows are read below.
            lblCaption.Focus();//让当前单元格失去焦点
            if (!Sub_AllowSave())
            {
                return false;
            }
              
            BillNew.DetailColl = new List<ClsGy_CusNumberRelation_Model>();
             


            int i = 0;
            for ( ; i <= grdMain.RowCount - 1; i++)
            {
                // Column 2 is HCusIDCol, so only rows with a non-zero customer ID become models,
                // and the rest are skipped silently. HEntryID keeps the grid position: if only
                // rows 0 and 2 have customers, their entries are 1 and 3.
                if (ClsPub.isLong(grdMain.Rows[i].Cells[2].Value) != 0)
                {
                    ClsGy_CusNumberRelation_Model oSubModel = new ClsGy_CusNumberRelation_Model();
                    // Every row model gets HInterID 2.
                    oSubModel.HInterID = 2;
                    oSubModel.HEntryID = i + 1;
                    oSubModel.HMaterID = ClsPub.isLong(grdMain.Rows[i].Cells[HMaterIDCol].Value);
                    // Validation stops at the first bad row and writes nothing. The message counts
                    // rows from 1, matching HEntryID.
                    if (oSubModel.HMaterID == 0)
                    {
                        MessageBox.Show("第" + ClsPub.isStrNull(i + 1) + "行，物料没有选择，不允许保存");
                        return false;
                    }
                    oSubModel.HCusID = ClsPub.isLong(grdMain.Rows[i].Cells[HCusIDCol].Value);

                    oSubModel.HCusRelationNumber = ClsPub.isStrNull(grdMain.Rows[i].Cells[HCusRelationNumberCol].Value);
                    if (oSubModel.HCusRelationNumber == "")
                    {
                        MessageBox.Show("第" + ClsPub.isStrNull(i + 1) + "行，对应零件号为空，不允许保存");
                        return false;
                    }
                    oSubModel.HCusRelationName = ClsPub.isStrNull(grdMain.Rows[i].Cells[HCusRelationNameCol].Value);
                    oSubModel.HBarCodeCheckTypeID = ClsPub.isLong(grdMain.Rows[i].Cells[HBarCodeCheckTypeIDCol].Value);
                    oSubModel.HBeginDate = ClsPub.isDate(grdMain.Rows[i].Cells[HBeginDateCol].Value);
                    oSubModel.HEndDate = ClsPub.isDate(grdMain.Rows[i].Cells[HEndDateCol].Value);

                    // Maker and make date come from the current user and the server date at save
                    // time, not from what the grid or the labels show.
                    oSubModel.HMaker = ClsPub.CurUserName;
                    oSubModel.HMakeDate = ClsPub.isStrNull(ClsPub.GetServerDate(-1));
                    oSubModel.HRemark = ClsPub.isStrNull(grdMain.Rows[i].Cells[HRemarkCol].Value);
                 
                     
                    BillNew.DetailColl.Add(oSubModel);
                }
            }
            bool Ok;
            // In add state the rows are inserted as new. Otherwise they replace the bill keyed by
            // BillOld.HItemID, which Sub_ShowBill set from the loaded bill.
            if (BillStatus == ClsPub.Enum_BillStatus.add)
            { Ok = BillNew.AddNew(); }
            else
            { Ok = BillNew.ModifyByID(BillOld.HItemID); }

            if (Ok)
            {
                BillChange = true;
                MessageBox.Show("单据存盘完毕!", "提示");
                // A successful add goes straight into a fresh blank entry through Sub_AddBill. A
                // successful edit returns to show state with the grid as it is.
                if (BillStatus == ClsPub.Enum_BillStatus.add)
                {
                    Sub_AddBill();
                }
                else if (BillStatus == ClsPub.Enum_BillStatus.edit)
                {
                    BillStatus = ClsPub.Enum_BillStatus.show;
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
        #region Grid属性
        /// <summary>
        /// Rebuilds grdMain's 17 columns, adds the header texts and hides the tag column and the
        /// three ID columns. The ID columns still hold the values that saving reads.
        /// </summary>
        private void initGrid()
        {
            grdMain.ColumnCount = 17;
            Xt_BaseBillFun.initGridFst(grdMain, this.Name);
            grdMain.Columns[HSnoCol].HeaderText = "序号";
            grdMain.Columns[HMaterIDCol].HeaderText = "物料ID";
            grdMain.Columns[HMaterNumberCol].HeaderText = "物料代码";
            grdMain.Columns[HMaterNameCol].HeaderText = "物料名称";
            grdMain.Columns[HMaterModelCol].HeaderText = "规格型号";
            grdMain.Columns[HCusIDCol].HeaderText = "客户ID";
            grdMain.Columns[HCusNumberCol].HeaderText = "客户代码";
            grdMain.Columns[HCusNameCol].HeaderText = "客户名称";
            grdMain.Columns[HCusRelationNumberCol].HeaderText = "对应零件号";
            grdMain.Columns[HCusRelationNameCol].HeaderText = "对应零件名称";
            grdMain.Columns[HBarCodeCheckTypeIDCol].HeaderText = "验证方式ID";
            grdMain.Columns[HBarCodeCheckTypeNumberCol].HeaderText = "验证方式代码";
            grdMain.Columns[HBarCodeCheckTypeNameCol].HeaderText = "验证方式名称";
            grdMain.Columns[HBeginDateCol].HeaderText = "开始日期";
            grdMain.Columns[HEndDateCol].HeaderText = "结束日期";
            
            grdMain.Columns[HRemarkCol].HeaderText = "备注";




            grdMain.Columns[HTagCol].Visible = false;
            grdMain.Columns[HMaterIDCol].Visible = false;
            grdMain.Columns[HCusIDCol].Visible = false;
            grdMain.Columns[HBarCodeCheckTypeIDCol].Visible = false;
            
            // Joins the column indexes as comma-separated text. With the constants above this
            // gives "6,3,9,10,12,15,14,16", which is handed to Xt_BaseBillFun.initGridLast along
            // with sTime "0".
            string sList = HMaterNumberCol + "," + HCusNumberCol + "," + HCusRelationNumberCol + "," +
                HCusRelationNameCol + "," + HBarCodeCheckTypeNumberCol + "," + HEndDateCol + "," + HBeginDateCol + "," + HRemarkCol;
            string sTime = (0).ToString();
            Xt_BaseBillFun.initGridLast(sList, sTime, oSumGrid);
        }
        #endregion
        private void RowCount(int sRow, int sTag)
        {
            if (sTag == 0) return;
        }
        #region 表格单元中按键
        /// <summary>
        /// Refuses the material-number column. For any other cell it sets oSumGrid.EditStatus to
        /// false and reports success.
        /// </summary>
        public bool CheckGridCell(Cell oCell)
        {
            int rowindex = oCell.Row;
            int colIndex = oCell.Col;
            if (colIndex == HMaterNumberCol)
            {
                return false;
            }
            oSumGrid.EditStatus = false;
            return true;

        }
        #endregion
        #region 判断表格是否空行
        /// <summary>
        /// A row's emptiness is judged by HCusIDCol. This is the same column Sub_SaveBill tests, as
        /// Cells[2], when choosing which rows to save.
        /// </summary>
        private bool IsNullRow(int Row)
        {
            return Xt_BaseBillFun.IsNullRow(Row, HCusIDCol, grdMain);
        }
        #endregion
        #region 检查当前行是否完整
        /// <summary>
        /// 检查当前行
        /// </summary>
        /// <returns></returns>
        private bool CheckGridRow(int Row)
        {
            return true;
        }

        #endregion
        #region 单元格开始编辑
        /// <summary>
        /// 同列多个回车一次定位的设置
        /// </summary>
        private void grdMain_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
        {
            // When Xt_BaseBillFun.AllowEdit returns true for the current column, the edit is
            // cancelled. Its inputs are grdStatus, oSumGrid and the column index.
            int CurCol = grdMain.CurrentCell.ColumnIndex;
            if (Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid, CurCol))
            {
                e.Cancel = true;
            }
        }
        #endregion
        #region 单元格结束编辑

        /// <summary>
        /// Removes the KeyDown handler added in grdMain_EditingControlShowing and forgets the
        /// control. The grid may hand the same editing control to the next cell, so this keeps
        /// handlers from stacking up across edits.
        /// </summary>
        private void grdMain_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            RowCount(e.RowIndex, 0);
            if (EditingControl != null)
            {
                EditingControl.KeyDown -= new System.Windows.Forms.KeyEventHandler(EditingControl_KeyDown);
                EditingControl = null;
            }
        }

        #endregion
        #region 单元格离开
        /// <summary>
        /// Runs only in add or edit state. The sum grid is re-aligned on every cell exit.
        /// </summary>
        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!grdStatus)
            {
                return;
            }
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            if (!CheckGridRow(oSumGrid.OldCell.Row))
            {
                return;
            }

        }

        #endregion
        #region 表格列宽改变,刷新
        /// <summary>
        /// Each layout change to grdMain (column width, row header width, scroll) re-aligns grdSum
        /// so that its totals stay under the right columns.
        /// </summary>
        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        #endregion
        #region 表格控件显示
        /// <summary>
        /// Holds the text box of the cell being edited, between EditingControlShowing and
        /// CellEndEdit. Sub_GridKey writes lookup results into it.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl = null;
        ///<summary>
        ///表格处于编辑状态中
        ///</summary>
        ///<param name="sender"></param>
        ///<param name="e"></param>
        private void grdMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdMain.CurrentCell != null)
            {
                // Only text box editors are hooked. Other editor types get no key handling.
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                    EditingControl.KeyDown += new System.Windows.Forms.KeyEventHandler(EditingControl_KeyDown);
                }

            }
        }
        #endregion
        #region 表格单元按键
        private void EditingControl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Passes the key and the current cell's position. It relies on the grid having a
            // current row and cell, which holds while an editor is showing.
            Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, grdMain.CurrentCell.ColumnIndex, EditingControl);
        }
        #endregion
        #region 表格头宽度改变，刷新
        private void grdMain_RowHeadersWidthChanged(object sender, System.EventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }
        #endregion
        #region 表格滚动，刷新
        private void grdMain_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            oSumGrid.DisplayCurRow();
        }
        #endregion


        #region 循环定义
        #region 明细表格F6代码
        /// <summary>
        /// Does nothing unless grdStatus is true, and otherwise marks oSumGrid as editing. F7 opens
        /// a lookup that depends on the column; F6 only shows a message.
        /// </summary>
        void Sub_GridKey(int sKeyCode, int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            DAL.ClsGy_Customer_View BllCustomer = new DAL.ClsGy_Customer_View();
            DAL.ClsGy_BarCodeCheckType_View BllBarCodeCheckType = new DAL.ClsGy_BarCodeCheckType_View();
            if (!grdStatus)
            {
                return;
            }
            oSumGrid.EditStatus = true;
            switch (sKeyCode)
            {
                case (int)Keys.F7:
                    {
                        switch (sCol)
                        {
                            // After the material lookup, if the customer radio button is checked,
                            // the header customer is copied in, with txtHCusID.Tag as the ID and
                            // the text as the number. The editor text is set from the cell so that
                            // ending the edit keeps the chosen number rather than what was typed.
                            case HMaterNumberCol:
                                ClsBaseSelect.SetGridByMater(grdMain, sRow, HMaterIDCol,
                                     HMaterNumberCol, HMaterNameCol, HMaterModelCol,
                                     0, 0, 0);
                                if (this.rbHSelectCus.Checked == true)
                                {

                                    grdMain.Rows[sRow].Cells[HCusIDCol].Value = txtHCusID.Tag.ToString();
                                    grdMain.Rows[sRow].Cells[HCusNameCol].Value = this.txtHCusName.Text.Trim();
                                    grdMain.Rows[sRow].Cells[HCusNumberCol].Value = this.txtHCusID.Text.Trim();


                                }
                                grdMain.Rows[sRow].Cells[HBeginDateCol].Value = System.DateTime.Today.Date.ToShortDateString();
                                // New rows get today as the begin date and a fixed far end date.
                                // Both are stored as text and later parsed by ClsPub.isDate when
                                // saving.
                                grdMain.Rows[sRow].Cells[HEndDateCol].Value = "2100-01-01";
                                oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HMaterNumberCol].Value);
                                break;
                            case HCusNumberCol:

                                // The customer view is opened with an empty WherePart. On success
                                // it fills the ID, number and name. If the material radio button
                                // is checked, it also copies the header material fields.
                                BllCustomer.WherePart = "";
                                if (BllCustomer.RefreshView())
                                {
                                    grdMain.Rows[sRow].Cells[HCusIDCol].Value = BllCustomer.oModel.HItemID.ToString();
                                    grdMain.Rows[sRow].Cells[HCusNumberCol].Value = BllCustomer.oModel.HNumber;
                                    grdMain.Rows[sRow].Cells[HCusNameCol].Value = BllCustomer.oModel.HName;
                                    if (this.rbHSelectMater.Checked == true)
                                    {

                                        grdMain.Rows[sRow].Cells[HMaterIDCol].Value = txtHMaterID.Tag.ToString();
                                        grdMain.Rows[sRow].Cells[HMaterNumberCol].Value = this.txtHMaterID.Text.Trim();
                                        grdMain.Rows[sRow].Cells[HMaterNameCol].Value = this.txtHMaterName.Text.Trim();
                                        grdMain.Rows[sRow].Cells[HMaterModelCol].Value = this.txtHMaterModel.Text.Trim();
                                    }
                                    grdMain.Rows[sRow].Cells[HBeginDateCol].Value = System.DateTime.Today.Date.ToShortDateString();
                                    grdMain.Rows[sRow].Cells[HEndDateCol].Value = "2100-01-01";
                                    this.EditingControl.Text = BllCustomer.oModel.HNumber;
                                }
                                else
                                {
                                    // A failed or cancelled lookup sets the ID to 0. Sub_SaveBill
                                    // then skips the row, because it only keeps rows with a
                                    // non-zero customer ID.
                                    grdMain.Rows[sRow].Cells[HCusIDCol].Value = 0;
                                    grdMain.Rows[sRow].Cells[HCusNumberCol].Value = "";
                                    grdMain.Rows[sRow].Cells[HCusNameCol].Value = "";
                                }
                                break;
                           
                            // Same pattern as the customer lookup, for the check-type ID, number
                            // and name columns. The editor text is set to the chosen number.
                            case HBarCodeCheckTypeNumberCol:
                                BllBarCodeCheckType.WherePart = "";
                                if (BllBarCodeCheckType.RefreshView())
                                {
                                    grdMain.Rows[sRow].Cells[HBarCodeCheckTypeIDCol].Value = BllBarCodeCheckType.oModel.HItemID.ToString();
                                    grdMain.Rows[sRow].Cells[HBarCodeCheckTypeNumberCol].Value = BllBarCodeCheckType.oModel.HNumber;
                                    grdMain.Rows[sRow].Cells[HBarCodeCheckTypeNameCol].Value = BllBarCodeCheckType.oModel.HName;
                                    this.EditingControl.Text = BllBarCodeCheckType.oModel.HNumber;
                                }
                                else
                                {
                                    grdMain.Rows[sRow].Cells[HBarCodeCheckTypeIDCol].Value = 0;
                                    grdMain.Rows[sRow].Cells[HBarCodeCheckTypeNumberCol].Value = "";
                                    grdMain.Rows[sRow].Cells[HBarCodeCheckTypeNameCol].Value = "";
                                }
                                break;

                        }
                        break;
                    }
                case (int)Keys.F6:
                    MessageBox.Show("此功能尚未开放！", "提示");
                    break;


            }
        }
        #endregion
        #endregion

        /// <summary>
        /// On success, Tag receives the customer ID as a string and Text the number. Tag is
        /// assigned before Text, so the TextChanged handler runs with the new ID already in Tag.
        /// Sub_GridKey reads these fields when the customer radio button is checked.
        /// </summary>
        private void cmdHCusID_Click(object sender, EventArgs e)
        {
            DAL.ClsGy_Customer_View BllCustomer = new DAL.ClsGy_Customer_View();
            if (BllCustomer.RefreshView())
            {
                this.txtHCusID.Tag = BllCustomer.oModel.HItemID.ToString();
                this.txtHCusID.Text = BllCustomer.oModel.HNumber;
                this.txtHCusName.Text = BllCustomer.oModel.HName;
            }
            else
            {
                this.txtHCusID.Text = "";
                this.txtHCusName.Text = "";
            }
        }

        /// <summary>
        /// Each header lookup text box hands its change to ClsPub_BLL.Sub_ClearText, passing the
        /// box itself.
        /// </summary>
        private void txtHCusID_TextChanged(object sender, EventArgs e)
        {
            ClsPub_BLL.Sub_ClearText(this.txtHCusID);
        }
        private void cmdHMaterID_Click(object sender, EventArgs e)
        {
        }

        private void txtHMaterID_TextChanged(object sender, EventArgs e)
        {
            ClsPub_BLL.Sub_ClearText(this.txtHMaterID);
        }

        /// <summary>
        /// Fills txtHDeptID through the department selector. That box and this button are hidden in
        /// the designer.
        /// </summary>
        private void cmdHDeptID_Click(object sender, EventArgs e)
        {
            ClsBaseSelect.SetTextByDept(this.txtHDeptID);
        }

        private void txtHDeptID_TextChanged(object sender, EventArgs e)
        {
            ClsPub_BLL.Sub_ClearText(this.txtHDeptID);
        }
    }
}
