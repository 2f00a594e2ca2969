/*
 * Edits one work-shift record: header fields (code, name, description, remark, department, work
 * time, stop flag) plus a grid of detail rows holding a sequence number, start time, end time and
 * an overnight flag. BillStatus drives the form: Sub_OperStatus sets which toolbar buttons and
 * header fields are usable for Show, Add or Edit. The first timer1 tick then either loads the
 * record identified by BillOld through Sub_ShowBill or starts a blank bill through Sub_AddBill.
 * Saving copies the controls into a fresh BillNew and calls AddBill or ModifyBill. oSumGrid links
 * grdMain to the totals grid grdSum; Load wires it, and the grid event handlers keep grdSum
 * aligned with grdMain.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NPOI;
using NPOI.SS;
using NPOI.SS.UserModel;
using NPOI.HSSF;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using System.Collections.Generic;
using Pub_Class;


namespace BaseSet
{
    public partial class Gy_WorkShift : Form
    {
        /// <summary>
        /// Column indexes into grdMain, which initGrid sizes to six columns. Sub_ShowBill writes to
        /// cells by the literal indexes 0, 2, 3, 4 and 5, which match HTagCol, HSno2Col,
        /// HStartDateCol, HEndDateCol and HOverDayCol, so those literals must change if these
        /// constants do.
        /// </summary>
        public const short HTagCol = 0;
        public const short HSnoCol = 1;
        public const short HSno2Col = 2;
        public const short HStartDateCol = 3;
        public  const short HEndDateCol = 4;
        public const short HOverDayCol = 5;
        //==================================================================
        public const string ModName = "3701";
        /// <summary>
        /// Load uses this as both the window title and the caption label text.
        /// </summary>
        public const string ModCaption = "班次表";
        //==================================================================
        //==================================================================
        public bool BillChange = false;                      //   是否已发生变更 

        /// <summary>
        /// Replaced with a new instance at the start of every save and in Sub_AddBill. Sub_CopyBill
        /// reads its MvarItemKey to generate a name.
        /// </summary>
        DAL.ClsGy_WorkShift_Ctl BillNew = new DAL.ClsGy_WorkShift_Ctl();               //   单据缓冲对象 
        /// <summary>
        /// Holds the record being displayed. Its omodel.HInterID selects the record for
        /// Sub_ShowBill and Sub_DeleteBill, and an Edit save copies that ID into BillNew.
        /// </summary>
        public DAL.ClsGy_WorkShift_Ctl BillOld = new DAL.ClsGy_WorkShift_Ctl();         //   单据缓冲对象 
        /// <summary>
        /// The first timer tick checks this value: egsShow loads BillOld, and any other value
        /// starts a new bill.
        /// </summary>
        public Pub_Class.ClsPub.Enum_BillStatus BillStatus;      //   当前单据状态
        public long KeyID = 0;
        /// <summary>
        /// True only in the Add and Edit states, as set by Sub_OperStatus. Grid handlers such as
        /// CellLeave, RowColChange and Sub_GridKey return early when it is false.
        /// </summary>
        public bool grdStatus = false;          //   当前表体状态
        /// <summary>
        /// Set in EditingControlShowing and cleared in CellEndEdit, so that the KeyDown handler is
        /// attached to each editing control only while its edit is in progress.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl;//编辑控件中的文本框
        /// <summary>
        /// Keeps the totals grid in step with grdMain. Its NoCol and grids are assigned in Load.
        /// </summary>
        Pub_Class.ClsGridViewSum oSumGrid = new Pub_Class.ClsGridViewSum();

        public Gy_WorkShift()
        {
            InitializeComponent();
        }
        //=================================================
        private void Total()
        {
            oSumGrid.Total();
        }
        //================================================
        /// <summary>
        /// 清空控件中的值
        /// </summary>
        public void Sub_ClearBill()
        {
            // Only direct children of gbUp are visited, so the footer labels on panel2 are reset
            // separately below. Matching is on the exact type name, so a subclass of TextBox or
            // CheckBox matches none of the cases. Buttons and Labels in gbUp also fall through
            // unchanged.
            foreach (Control Ctl in gbUp.Controls)
            {
                switch (Ctl.GetType().Name)
                {
                    case "ListBox":
                        ((ListBox)(Ctl)).Items.Clear();
                        break;
                    case "CheckBox":
                        ((CheckBox)(Ctl)).Checked = false;
                        break;
                    case "RadioButton":
                        break;
                    case "ComboBox":
                        ((ComboBox)(Ctl)).SelectedIndex = 0;
                        break;
                    case "TextBox":
                        ((TextBox)(Ctl)).Text = "";
                        break;
                    case "DateTimePicker":
                        ((DateTimePicker)(Ctl)).Value = System.DateTime.Today;
                        break;
                }
            }
            // The maker is prefilled with the current user, and every other audit label is
            // blanked.
            txtHMaker.Text = ClsPub.CurUserName;
            txtHMakeDate.Text = "";
            txtHChecker.Text = "";
            txtHCheckDate.Text = "";
            txtHCloseMan.Text = "";
            txtHCloseDate.Text = "";
            txtHDeleteMan.Text = "";
            txtHDeleteDate.Text = "";
            txtHUpDater.Text = "";
            txtHUpDateDate.Text = "";
            // Resetting the Tag to "0" means a save with no department picked sends department ID
            // 0.
            txtHDeptID.Tag = "0";
            // initGrid rebuilds the detail grid, so clearing also discards any detail rows.
            initGrid();
        }
        /// <summary>
        /// 修改
        /// </summary>
        private void Sub_EditBill()
        {
            // Switches to Edit and enables the header fields through Sub_OperStatus. The name box
            // is then disabled, so the shift name cannot change during an edit.
            BillStatus = ClsPub.Enum_BillStatus.egsEdit;
            Sub_OperStatus();
            txtHUpDater.Text = ClsPub.CurUserName;
            txtHName.Enabled = false;
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void Sub_DeleteBill()
        {

            // Nothing is deleted unless the user confirms with OK.
            if (MessageBox.Show("确定要删除当前单据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {

                // Deletes by the ID of the loaded record. On failure, the error text placed in
                // ClsPub.sExeReturnInfo is shown.
                if (!BillOld.DeleteBill(BillOld.omodel.HInterID, ref ClsPub.sExeReturnInfo))
                {
                    BillChange = true;
                    MessageBox.Show("删除失败,原因:" + ClsPub.sExeReturnInfo, "提示");
                }
                else
                {
                    BillChange = true;
                    MessageBox.Show("删除成功", "提示");
                    // After a successful delete, BillOld is replaced with a fresh object. The form
                    // is cleared when that object's HInterID is 0, and then the toolbar returns to
                    // the Show state.
                    BillOld = new DAL.ClsGy_WorkShift_Ctl();
                    if (BillOld.omodel.HInterID == 0)
                    {
                        Sub_ClearBill();
                    }
                    BillStatus = ClsPub.Enum_BillStatus.egsShow;
                    Sub_OperStatus();
                }
            }

        }

   
        private void bclk_Click(object sender, EventArgs e)
        {
            // Stores grdMain's current column layout under this form's Name. FormClosing makes the
            // same call, so the layout is also saved on close.
            DBUtility.Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            // Restores the default column layout stored for this form's Name.
            DBUtility.Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }

        private void grdMain_LeaveCell(object sender, EventArgs e)
        {
           oSumGrid.LeaveCell();
        }
        /// <summary>
        /// 表体格子的当前行/列变化事件
        /// </summary>
        private void grdMain_RowColChange(object sender, EventArgs e)
        {
            // Totals are recalculated only while the bill is editable.
            if (grdStatus == false) { return; }
            oSumGrid.SetGridsum();
            oSumGrid.Total();
            if (!CheckGridRow(oSumGrid.OldCell.Row)) { }
        }

        /// <summary>
        /// 放弃编辑状态
        /// </summary>
        private void Sub_AbandonBill()
        {
        }

        /// <summary>
        /// Draws a one-pixel gray underline along the bottom edge of each audit value label on
        /// panel2. Each line runs from the label's Left to Left plus Width at Top plus Height. The
        /// lines are redrawn on every form Paint.
        /// </summary>
        private void GXD_StockCollect_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = panel2.CreateGraphics();
            Pen pen = new Pen(Color.Gray);
            pen.Width = 1;
            g.DrawLine(pen, new Point(txtHMaker.Left, txtHMaker.Top + txtHMaker.Height),
                            new Point(txtHMaker.Left + txtHMaker.Width, txtHMaker.Top + txtHMaker.Height));
            g.DrawLine(pen, new Point(txtHMakeDate.Left, txtHMakeDate.Top + txtHMakeDate.Height),
                            new Point(txtHMakeDate.Left + txtHMakeDate.Width, txtHMakeDate.Top + txtHMakeDate.Height));
            g.DrawLine(pen, new Point(txtHChecker.Left, txtHChecker.Top + txtHChecker.Height),
                            new Point(txtHChecker.Left + txtHChecker.Width, txtHChecker.Top + txtHChecker.Height));
            g.DrawLine(pen, new Point(txtHCheckDate.Left, txtHCheckDate.Top + txtHCheckDate.Height),
                            new Point(txtHCheckDate.Left + txtHCheckDate.Width, txtHCheckDate.Top + txtHCheckDate.Height));
            g.DrawLine(pen, new Point(txtHCloseMan.Left, txtHCloseMan.Top + txtHCloseMan.Height),
                            new Point(txtHCloseMan.Left + txtHCloseMan.Width, txtHCloseMan.Top + txtHCloseMan.Height));
            g.DrawLine(pen, new Point(txtHCloseDate.Left, txtHCloseDate.Top + txtHCloseDate.Height),
                            new Point(txtHCloseDate.Left + txtHCloseDate.Width, txtHCloseDate.Top + txtHCloseDate.Height));
            g.DrawLine(pen, new Point(txtHDeleteMan.Left, txtHDeleteMan.Top + txtHDeleteMan.Height),
                            new Point(txtHDeleteMan.Left + txtHDeleteMan.Width, txtHDeleteMan.Top + txtHDeleteMan.Height));
            g.DrawLine(pen, new Point(txtHDeleteDate.Left, txtHDeleteDate.Top + txtHDeleteDate.Height),
                            new Point(txtHDeleteDate.Left + txtHDeleteDate.Width, txtHDeleteDate.Top + txtHDeleteDate.Height));
            g.DrawLine(pen, new Point(txtHUpDater.Left, txtHUpDater.Top + txtHUpDater.Height),
                            new Point(txtHUpDater.Left + txtHUpDater.Width, txtHUpDater.Top + txtHUpDater.Height));
            g.DrawLine(pen, new Point(txtHUpDateDate.Left, txtHUpDateDate.Top + txtHUpDateDate.Height),
                            new Point(txtHUpDateDate.Left + txtHUpDateDate.Width, txtHUpDateDate.Top + txtHUpDateDate.Height));
        }

        private void Gy_WorkShift_Load(object sender, EventArgs e)
        {
            // Connects the totals helper to both grids and names HSnoCol as its row-number column.
            // The timer tick and grid handlers rely on this wiring when they call oSumGrid.
            oSumGrid.NoCol = HSnoCol;
            oSumGrid.ogrdMain = grdMain;
            oSumGrid.oGridsum = grdSum;
            this.Text = ModCaption;
            lblCaption.Text = ModCaption;
        }
        /// <summary>
        /// 新增
        /// </summary>
        private void xz_Click(object sender, EventArgs e)
        {
            Sub_AddBill();
        }
        /// <summary>
        /// 修改
        /// </summary>
        private void xg_Click(object sender, EventArgs e)
        {
            Sub_EditBill();
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void sc_Click(object sender, EventArgs e)
        {
            Sub_DeleteBill();
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void bc_Click(object sender, EventArgs e)
        {
           Sub_SaveBill();
        }
        /// <summary>
        /// 放弃
        /// </summary>
        private void fq_Click(object sender, EventArgs e)
        {
            Sub_AbandonBill();
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void tc_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void GXD_StockCollect_Resize(object sender, EventArgs e)
        {
            Sub_ControlLocation();
        }
        /// <summary>
        /// 文本框行使状态(是否启用),仅用于单据编辑状态改变时用.
        /// </summary>
        private void Sub_LrtextStatus(bool TextEnabled)
        {
            // The header group and the grid background change together, so the grid color shows
            // whether the bill is editable.
            if (TextEnabled)
            {
                gbUp.Enabled = true;
                grdMain.BackColor = ClsPub.EditColor;
            }
            else
            {
                gbUp.Enabled = false;
                grdMain.BackColor = ClsPub.ViewColor;
            }
        }

        /// <summary>
        /// 单据拷贝时的相关公共属性清空，如单号、行ID等.
        /// </summary>
        private void Sub_CopyBill()
        {
            // Switches to Add but keeps the header and grid contents. Because Sub_SaveBill copies
            // HInterID only in Edit, saving a copy inserts a new record.
            BillStatus = ClsPub.Enum_BillStatus.egsAdd;
            Sub_OperStatus();
            // The name box gets a code generated from BillNew's item key; any error text goes into
            // ClsPub.sExeReturnInfo.
            txtHName.Text = ClsPub.CreateBillCode(BillNew.MvarItemKey, ref ClsPub.sExeReturnInfo, true);
            txtHName.Enabled = true;
            txtHName.Focus();
            txtHMaker.Text = ClsPub.CurUserName;
            // The make date comes from the server rather than the local clock.
            txtHMakeDate.Text = ClsPub.GetServerDate(-1);
            txtHChecker.Text = "";
            txtHCloseDate.Text = "";
            txtHCloseMan.Text = "";
            txtHCloseDate.Text = "";
            txtHDeleteMan.Text = "";
            txtHDeleteDate.Text = "";
            txtHUpDater.Text = "";
            txtHUpDateDate.Text = "";
        }

        /// <summary>
        /// 复制单据-粘贴单据
        /// </summary>
        private void fz_Click(object sender, EventArgs e)
        {
            Sub_CopyBill();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer disables itself first, so this body runs only once after the form starts.
            timer1.Enabled = false;
            Sub_ControlLocation();
            // egsShow loads the record in BillOld. Every other status, including the default,
            // opens a blank new bill.
            if (BillStatus == ClsPub.Enum_BillStatus.egsShow)//单据显示状态
            {
                Sub_ShowBill();
            }
            else
            {
                Sub_AddBill();
            }
            // Lays out the totals grid after the first load or clear has rebuilt grdMain.
            oSumGrid.SetGridsum();
        }

        private void GXD_StockCollect_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The status is forced to Add before closing, and the column layout is saved.
            BillStatus = ClsPub.Enum_BillStatus.egsAdd;
            DBUtility.Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }
        /// <summary>
        /// 调整控件位置
        /// </summary>
        private void Sub_ControlLocation()
        {

        }
        /// <summary>
        /// 单据编辑时的相关公共属性清空，如单号、被修改日期等，此时相当于新增
        /// </summary>
        private void Sub_AddBill()
        {
            // Both bill objects are discarded, so no ID from a previous record carries into the
            // next save.
            BillNew = new DAL.ClsGy_WorkShift_Ctl();
            BillOld = new DAL.ClsGy_WorkShift_Ctl();
            BillStatus = ClsPub.Enum_BillStatus.egsAdd;
            // Sub_OperStatus runs before the Focus call because it enables gbUp; a control inside
            // a disabled group cannot take focus.
            Sub_OperStatus();
            Sub_ClearBill();
            txtHName.Enabled = true;
            txtHName.Focus();
        }
        /// <summary>
        /// 单据状态处理，按照单据状态决定可以操作的工具条按钮（增修删拷贝审批打印）
        /// </summary>
        public void Sub_OperStatus()
        {
            // Show allows preview, new, copy and exit, and it disables the header group and
            // grdStatus. Add and Edit enable the same buttons: row add and delete, save and
            // abandon. Each of them turns the stamp picture off.
            switch (BillStatus)
            {
                case ClsPub.Enum_BillStatus.egsShow:      //单据显示状态 
                    yl.Enabled = true;
                    xz.Enabled = true;
                    xg.Enabled = true;
                    sc.Enabled = true;
                    AddRow.Enabled = false;
                    DelRow.Enabled = false;
                    bc.Enabled = false;
                    fq.Enabled = false;
                    tc.Enabled = true;
                    fz.Enabled = true;
                    // The stamp follows the audit labels. With no checker, the record stays
                    // editable. With a checker and no close man, Checked.jpg is shown. With both
                    // filled, Closed.jpg is shown. For example, checker "A" and an empty close man
                    // disable edit and delete and show Checked.jpg.
                    if (txtHChecker.Text.Trim() == "")
                    {
                        xg.Enabled = true;
                        sc.Enabled = true;
                        pic1.Visible = false;
                        pic1.Image = null;
                    }
                    else if (txtHCloseMan.Text.Trim() == "" && txtHChecker.Text.Trim() != "")
                    {
                        xg.Enabled = false;
                        sc.Enabled = false;
                        pic1.Visible = true;
                        // Image.FromFile reads the picture from a Pic folder under ClsPub.AppPath;
                        // a missing file raises an exception here.
                        pic1.Image = Image.FromFile(ClsPub.AppPath + @"/Pic/Checked.jpg");
                    }
                    else
                    {
                        xg.Enabled = false;
                        sc.Enabled = false;
                        pic1.Visible = true;
                        pic1.Image = Image.FromFile(ClsPub.AppPath + @"/Pic/Closed.jpg");
                    }
                    // A filled delete man overrides the checked or closed stamp with Deleted.jpg
                    // and also disables every editing button.
                    if (txtHDeleteMan.Text.Trim() != "")
                    {
                        xg.Enabled = false;
                        sc.Enabled = false;
                        AddRow.Enabled = false;
                        DelRow.Enabled = false;
                        bc.Enabled = false;
                        fq.Enabled = false;
                        pic1.Visible = true;
                        pic1.Image = Image.FromFile(ClsPub.AppPath + @"/Pic/Deleted.jpg");
                    }
                    Sub_LrtextStatus(false);
                    grdStatus = false;
                    break;
                case ClsPub.Enum_BillStatus.egsAdd:        //单据为增加状态
                    yl.Enabled = false;
                    xz.Enabled = false;
                    xg.Enabled = false;
                    sc.Enabled = false;
                    AddRow.Enabled = true;
                    DelRow.Enabled = true;
                    bc.Enabled = true;
                    fq.Enabled = true;
                    tc.Enabled = true;
                    Sub_LrtextStatus(true);
                    grdStatus = true;
                    fz.Enabled = false;
                    pic1.Visible = false;
                    pic1.Image = null;
                    break;
                case ClsPub.Enum_BillStatus.egsEdit:        //单据为修改状态
                    yl.Enabled = false;
                    xz.Enabled = false;
                    xg.Enabled = false;
                    sc.Enabled = false;
                    AddRow.Enabled = true;
                    DelRow.Enabled = true;
                    bc.Enabled = true;
                    fq.Enabled = true;
                    tc.Enabled = true;
                    Sub_LrtextStatus(true);
                    grdStatus = true;
                    fz.Enabled = false;
                    pic1.Visible = false;
                    pic1.Image = null;
                    break;
            }
        }
        /// <summary>
        /// 显示单据函数，显示指定的单据
        /// </summary>
        public void Sub_ShowBill()
        {
            DAL.ClsGy_WorkShift_View oType = new DAL.ClsGy_WorkShift_View();
            DAL.ClsIF_Source_View oSource = new DAL.ClsIF_Source_View();
            DAL.ClsIF_Department_View oDept = new DAL.ClsIF_Department_View();

            // On a failed load, the message is shown and the method returns, leaving the form's
            // current contents and status unchanged.
            if (!BillOld.ShowBill(BillOld.omodel.HInterID, ref ClsPub.sExeReturnInfo))
            {
                MessageBox.Show(ClsPub.sExeReturnInfo, "提示");
                return;
            }
            // Clearing first also rebuilds the grid, so detail rows from a previously shown record
            // do not remain.
            Sub_ClearBill();
            txtHRemark.Text = BillOld.omodel.HRemark;
            txtHNumber.Text = BillOld.omodel.HNumber;
            txtHName.Text = BillOld.omodel.HName;

            txtHNote.Text = BillOld.omodel.HNote;
            // Work time is shown with the default ToString formatting of the stored number.
            txtHWorkTimes.Text = BillOld.omodel.HWorkTimes.ToString();
            
                if (BillOld.omodel.HStopflag) chkHStopflag.Checked = true;
                else  chkHStopflag.Checked = false;

            // If the department cannot be found, the text is cleared and the Tag keeps the "0"
            // that Sub_ClearBill set.
            if (oDept.GetInfoByID(BillOld.omodel.HDeptID))
            {
                // The Tag receives the department ID as a string, which Sub_SaveBill converts back
                // with isLong.
                txtHDeptID.Tag = oDept.omodel.HItemID.ToString().Trim();
                txtHDeptID.Text = oDept.omodel.HName;
            }
            else
            {
                txtHDeptID.Text = "";
            }
            // Detail rows are written in collection order, starting at grid row 0.
            int Row = 0;
            foreach (Model.ClsGy_WorkShiftSub item in BillOld.DetailColl)
            {
                // A row is appended whenever Row reaches the last existing row. If the grid starts
                // with one row, the first item adds one (0 >= 0) and is written to row 0, and the
                // next added row stays empty. The result is always one empty row after the filled
                // ones.
                if (Row >= grdMain.RowCount - 1) { grdMain.Rows.Add(); }
                // A "*" goes in the hidden tag column, and the sequence number goes in HSno2Col.
                // The times are written as short time strings, which Sub_SaveBill parses back with
                // isDate.
                grdMain.Rows[Row].Cells[0].Value = "*";
                grdMain.Rows[Row].Cells[2].Value = item.HSno.ToString();
                grdMain.Rows[Row].Cells[3].Value = item.HStartDate.ToShortTimeString();
                grdMain.Rows[Row].Cells[4].Value = item.HEndDate.ToShortTimeString();
                grdMain.Rows[Row].Cells[5].Value = item.HOverDay;
                Row += 1;
            }
            // Positions the totals grid first, then computes the totals for the loaded rows.
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            Total();
            //单据状态
            Sub_OperStatus();
        }
        /// <summary>
        /// 单据权限控制:检查单据本身权限属性合乎要求.
        /// </summary>
        private bool Sub_AllowSave()
        {
            // Code is checked before name, and only the first missing field is reported.
            if (txtHNumber.Text.Trim() == "")
            {
                MessageBox.Show("班次代码不能为空!");
                return false;
            }
            else if (txtHName.Text.Trim() == "")
            {
                MessageBox.Show("班次名称不能为空!");
                return false;
            }
            else 

            return true;
        }
        /// <summary>
        /// 存盘函数
        /// </summary>
        /// <returns></returns>
        bool Sub_SaveBill()
        {
            Model.ClsGy_WorkShiftSub pSubModel = new Model.ClsGy_WorkShiftSub();
            // Moving focus off the grid ends any cell edit in progress, so the value being typed
            // is included in the rows read below.
            lblCaption.Focus();
            // A fresh object per save means no detail rows or ID from an earlier save are carried
            // over.
            BillNew = new DAL.ClsGy_WorkShift_Ctl();
            if (!Sub_AllowSave()) return false;
            // Only Edit keeps the existing ID. Add and copy leave it at the new object's default,
            // which AddBill uses.
            if (BillStatus == ClsPub.Enum_BillStatus.egsEdit) BillNew.omodel.HInterID = BillOld.omodel.HInterID; //'修改时保留ID
            BillNew.omodel.HNumber = txtHNumber.Text.Trim();
            BillNew.omodel.HName = txtHName.Text.Trim();
            BillNew.omodel.HNote = txtHNote.Text.Trim();
            BillNew.omodel.HRemark = txtHRemark.Text.Trim();
            // The checkbox state is passed through isBool before being stored.
            BillNew.omodel.HStopflag = ClsPub.isBool(chkHStopflag.Checked);
            // The Tag starts as "0" in the designer and is set by the department picker, Sub_ClearBill
            // or Sub_ShowBill, so ToString() has a value to read. If the Tag is set to null anywhere,
            // this line throws.
            BillNew.omodel.HDeptID = ClsPub.isLong(txtHDeptID.Tag.ToString());
            // The work-time text is converted with isDoule.
            BillNew.omodel.HWorkTimes = ClsPub.isDoule(txtHWorkTimes.Text);
           
            BillNew.DetailColl = new List<Model.ClsGy_WorkShiftSub>();
            // A row is saved only when its HSno2Col cell has text. HEntryID is the grid row index,
            // so skipped rows leave gaps. For example, if rows 0 and 2 are filled, their entries
            // are 0 and 2.
            for (int Row = 0; Row <= grdMain.RowCount - 1; Row++)
            {
                if (ClsPub.isStrNull(grdMain.Rows[Row].Cells[HSno2Col].Value) != "")
                {  
                    Model.ClsGy_WorkShiftSub pModel = new Model.ClsGy_WorkShiftSub();
                    pModel.HEntryID = Row;
                    pModel.HSno = ClsPub.isLong(grdMain.Rows[Row].Cells[HSno2Col].Value);
                    // Start and end times are parsed from the cell values by isDate.
                    pModel.HStartDate = ClsPub.isDate(grdMain.Rows[Row].Cells[HStartDateCol].Value);
                    pModel.HEndDate = ClsPub.isDate(grdMain.Rows[Row].Cells[HEndDateCol].Value);
                    // The overnight value is read from the checkbox cell through GridToBool.
                    pModel.HOverDay  = ClsPub.GridToBool(grdMain.Rows[Row].Cells[HOverDayCol].Value);
                   
                    BillNew.DetailColl.Add(pModel);
                }
            }
            bool isSave;
            // Add, including a copied bill, inserts the record; any other status updates it by the
            // ID copied at the top.
            if (BillStatus == ClsPub.Enum_BillStatus.egsAdd)
            {
                isSave = BillNew.AddBill(ref ClsPub.sExeReturnInfo);
            }
            else
            {
                isSave = BillNew.ModifyBill(BillNew.omodel.HInterID, ref ClsPub.sExeReturnInfo);
            }
            if (isSave)
            {
                BillChange = true;
                MessageBox.Show("单据存盘完毕!", "提示");
                // After a successful Add, the form resets to a new blank bill. After an Edit, it
                // returns to Show using the values still on screen, without reloading them.
                if (BillStatus == ClsPub.Enum_BillStatus.egsAdd)
                {
                    Sub_AddBill();
                }
                else if (BillStatus == ClsPub.Enum_BillStatus.egsEdit)
                {
                    BillStatus = ClsPub.Enum_BillStatus.egsShow;
                }
                Sub_OperStatus();
                return true;
            }
            else
            {
                // On failure, the status is unchanged and the entered data remain, so the user can
                // correct it and save again.
                MessageBox.Show("保存失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                return false;
            }
        }

        #region BillMNgrd
        /// <summary>
        /// 初始化表格控件
        /// </summary>
        private void initGrid()
        {
            // Six columns are created before initGridFst runs, so the header texts below apply to
            // existing columns.
            grdMain.ColumnCount = 6;
            DBUtility.Xt_BaseBillFun.initGridFst(grdMain, this.Name);
            string SaveColSeek, SaveListCol;
            grdMain.Columns[HSnoCol].HeaderText = "序号";
            grdMain.Columns[HSno2Col].HeaderText = "次序号";
            grdMain.Columns[HStartDateCol].HeaderText = "开始时间";
            grdMain.Columns[HEndDateCol].HeaderText = "结束时间";
            grdMain.Columns[HOverDayCol].HeaderText = "是否跨天";
            grdMain.Columns[HTagCol].Visible = false;
            // The indexes are joined with commas in the order start, end, sequence, overnight,
            // giving "3,4,2,5"; initGridLast receives this string together with oSumGrid.
            SaveColSeek = HStartDateCol.ToString() + "," +
                            HEndDateCol.ToString() + "," +
                            HSno2Col.ToString() + "," +
                            HOverDayCol.ToString();
            SaveListCol = "";
            DBUtility.Xt_BaseBillFun.initGridLast(SaveColSeek, SaveListCol, oSumGrid);
            // Each row that exists at this point gets a two-state checkbox cell in the overnight
            // column, centered and initialized to 0.
            for (int Row = 0; Row < grdMain.Rows.Count; Row++)
            {
                DataGridViewCheckBoxCell checkBoxCell = new DataGridViewCheckBoxCell();
                checkBoxCell.ThreeState = false;
                checkBoxCell.Value = 0;
                checkBoxCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                grdMain.Rows[Row].Cells[HOverDayCol] = checkBoxCell;
            }
        }

        private void RowCount(int sRow, int sTag)
        {
            if (sTag == HTagCol) return;
            double hQty = 0;
         
        }


        /// <summary>
        /// 增一行
        /// </summary>
        private void AddRow_Click(object sender, EventArgs e)
        {
            // Row insertion is handed to the totals helper, which also manages grdMain.
            oSumGrid.Sub_AddRow();
        }
        /// <summary>
        /// 删一行
        /// </summary>
        private void DelRow_Click(object sender, EventArgs e)
        {
           // Row removal is handed to the totals helper.
           oSumGrid.Sub_DelRow();
        }

        public bool CheckGridCell(Pub_Class.Cell oCell)
        {
            int rowX = oCell.Row;
            int colX = oCell.Col;
            return true;
        }

        private bool IsNullRow(int Row)
        {
            // A row counts as empty when its HSnoCol value converts to 0.
            if (ClsPub.isLong(grdMain.Rows[Row].Cells[HSnoCol].Value) == 0) { return true; }
            else return false;
        }




        private bool CheckGridRow(int Row)
        {
            Pub_Class.Cell oCell = new Pub_Class.Cell();
            int cnt = 0;
            return true;
        }

        private void Sub_GridKey(int sKeyCode, int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            // Key handling is ignored unless the bill is editable. Otherwise the helper is marked
            // as having an edit in progress before the key code is examined.
            if (grdStatus == false) { return; }
            oSumGrid.EditStatus = true;
            switch (sKeyCode)
            {
                case 118:
                    int i = sCol;
                    break;
                case 117:
                    int j = sCol;
                    break;
            }
        }

        #endregion

        private void cmdSourceBillNo_Click(object sender, EventArgs e)
        {
        }

        private void FillSelectData(List<DBUtility.BillSelect> oList)
        {

        }

        private void Sub_WriteInForm(DataTable oTable, int i)
        {
        }


        /// <summary>
        /// A confirmed selection sets the department name as the Text and the item ID as the Tag. A
        /// cancelled or failed selection resets the department to an empty name and Tag "0".
        /// </summary>
        private void cmdHDeptID_Click(object sender, EventArgs e)
        {
            DAL.ClsIF_Department_View type = new DAL.ClsIF_Department_View();
            if (type.RefreshView())
            {
                txtHDeptID.Text = type.oModel.HName;
                txtHDeptID.Tag = type.oModel.HItemID;
            }
            else { txtHDeptID.Text = ""; txtHDeptID.Tag = "0"; }
        }

        /// <summary>
        /// The edit is cancelled when AllowEdit returns true for the current column and editable
        /// state.
        /// </summary>
        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int Col = grdMain.CurrentCell.ColumnIndex;
            if (DBUtility.Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid, Col))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Re-lays out the totals grid after each edit.
        /// </summary>
        private void grdMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            RowCount(e.RowIndex, 0);
            // Detaching the handler matters because DataGridView can reuse the same editing
            // control; without this step, each edit would add another KeyDown subscription.
            if (EditingControl != null)
            {
                EditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
                EditingControl = null;
            }
        }

        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Totals are refreshed on cell leave only while the bill is editable.
            if (!grdStatus) { return; }
            //'********显示总合计
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            if (!CheckGridRow(oSumGrid.OldCell.Row)) { }
        }

        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // The totals grid columns are realigned whenever a main grid column is resized.
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        private void grdMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdMain.CurrentCell != null)
            {
                // Only text-box editors receive the KeyDown hook. Checkbox cells such as the
                // overnight column do not use this editing control.
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    EditingControl = (DataGridViewTextBoxEditingControl)e.Control;

                    EditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
                }
            }
        }

        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Forwards the key together with the current row and column to Sub_GridKey.
            Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, grdMain.CurrentCell.ColumnIndex, EditingControl);
        }

        private void grdMain_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            // Realigns the totals grid when the row header width changes, since that shifts every
            // column.
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {
            // The totals grid is realigned to the new scroll position, then the helper updates the
            // current-row display.
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            oSumGrid.DisplayCurRow();
        }


    }
}
