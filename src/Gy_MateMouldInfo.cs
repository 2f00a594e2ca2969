/*
 * Edits one mould-to-product bill: grid rows that pair a material with a mould and carry a unit,
 * scheme type, cavity count, date range, used flag and remark, with footer labels for maker and
 * checker. The first timer1 tick calls Sub_ShowBill when BillStatus is BillFind, which loads the
 * bill whose ID is in BillOld.HItemID. Otherwise it calls Sub_AddBill, which starts a blank bill.
 * Sub_OperStatus maps BillStatus to toolbar buttons, header enabling and grdStatus, and grdStatus
 * decides whether grid key handling runs. In the editable states, F7 in a code cell opens a picker
 * through the hooked editing control, and the header radio buttons can copy a fixed mould or
 * material into each picked row. Save gathers complete rows into BillNew.DetailColl and calls
 * AddNew or ModifyByID; BillChange tells the opener that stored data may have changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pub_Class;
using DBUtility;
using Model;
using DAL;
using BLL;
namespace BaseSet
{
    /// <summary>
    /// 模具产品对应表
    /// </summary>
    public class Gy_MateMouldInfo : Form
    {
        /// <summary>
        /// 模具 明细 列索引定义
        /// </summary>
        //表格首列选择状态标志列
        public const short HTagCol = 0;
        //序号表格列
        public const short HSnoCol = 1;
        //物料表格列
        public const short HMaterIDCol = 2;
        //物料表格列
        public const short HMaterNumberCol = 3;
        //物料表格列
        public const short HMaterNameCol = 4;
        //物料表格列
        public const short HMaterModelCol = 5;
        //模具表格列
        public const short HRelationIDCol = 6;
        //模具表格列
        public const short HRelationNumberCol = 7;
        //模具表格列
        public const short HRelationNameCol = 8;
        //计量单位表格列
        public const short HUnitIDCol = 9;
        //计量单位表格列
        public const short HUnitNumberCol = 10;
        //计量单位表格列
        public const short HUnitNameCol = 11;
        //方案类型表格列
        public const short HTypeCol = 12;
        //模穴数表格列
        public const short HMouldQtyCol = 13;
        //开始日期表格列
        public const short HBeginDateCol = 14;
        //结束日期表格列
        public const short HEndDateCol = 15;
        //使用标记表格列
        public const short HUsedCol = 16;
        //备注表格列
        public const short HRemarkCol = 17;

        /// <summary>
        /// Set true after a successful save, check or uncheck and after any confirmed delete
        /// attempt; nothing in this form sets it back to false.
        /// </summary>
        public bool BillChange = false;					//是否有新数据存盘

        public ClsPub.Enum_OKTag OkTag;					//选择数据库返回标志

        /// <summary>
        /// timer1_Tick uses this to choose between loading and starting a bill, Sub_OperStatus
        /// turns it into control state, and Sub_SaveBill calls AddNew for BillAdd and ModifyByID
        /// for any other value.
        /// </summary>
        public ClsPub.Enum_BillStatus BillStatus;	//当前单据状态
        /// <summary>
        /// BillNew is the data object whose DetailColl holds the rows loaded by ShowBill or built
        /// by Sub_SaveBill. BillOld holds the loaded header (HItemID, HChecker, HCheckDate) that
        /// edit, delete, check and save read. Sub_AddBill and Sub_SaveBill both replace BillNew
        /// with a fresh instance.
        /// </summary>
        public ClsGy_MateMouldInfo_Ctl BillNew = new ClsGy_MateMouldInfo_Ctl();
        //当前单据
        public ClsGy_MateMouldInfo_Model BillOld = new ClsGy_MateMouldInfo_Model();
        //修改前单据

        public long KeyID;				        //供调用本单据选择打开的接口


        /// <summary>
        /// Shown in lblCaption and as the window title by both InitializeComponent and the Load
        /// handler.
        /// </summary>
        public const string ModName = "模具产品对应表";
        /// <summary>
        /// InitializeComponent assigns this to the form's Name. this.Name is the key passed to
        /// SaveGrid, DefaultGridView and initGridFst, so stored column layouts are filed under this
        /// value.
        /// </summary>
        public const string ModRightName = "Gy_MateMouldInfo";
        /// <summary>
        /// Right names passed to ClsPub.Security_Log by Sub_EditBill and Sub_DeleteBill before they
        /// change anything.
        /// </summary>
        public const string ModRightNameEdit = "Gy_MateMouldInfo_Edit";
        public const string ModRightNameDelete = "Gy_MateMouldInfo_Delete";

        /// <summary>
        /// Sub_OperStatus makes this true only in BillAdd and BillEdit. While it is false,
        /// Sub_GridKey, RowColChange and CellLeave return at once, so rows filled by code do not
        /// trigger pickers or row checks.
        /// </summary>
        public bool grdStatus = false;			//用于阻止系统做无谓的行列计算
        /// <summary>
        /// Links grdMain to the footer grid grdSum. The Load handler binds both grids, initGrid
        /// sets the summed columns, and the row add/delete buttons go through it.
        /// </summary>
        private ClsGridViewSum oSumGrid = new ClsGridViewSum();	//表格合计类


        /// <summary>
        /// Editor of the text cell being edited. It is hooked in EditingControlShowing and unhooked
        /// in CellEndEdit, so KeyDown is attached at most once per edit even though DataGridView
        /// reuses the same editing control.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl;

        private System.ComponentModel.IContainer components = null;

        private ToolStrip Tool;
        private ToolStripButton yl;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton xz;
        private ToolStripButton xg;
        private ToolStripButton sc;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton bc;
        private Label lblCaption;
        private TextBox txtHRelationID;
        private Label label4;
        private TextBox txtHMaterID;
        private Label label5;
        private Panel P1;
        private Timer timer1;
        private ToolStripButton AddRow;
        private ToolStripButton DelRow;
        private ToolStripSeparator toolStripSeparator8;
        private GroupBox gbUp;
        private Button cmdHMaterID;
        private Button cmdHRelationID;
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
        private Label label6;
        private Label label3;
        private Label label2;
        private TextBox txtHMaterModel;
        private TextBox txtHRelationName;
        private TextBox txtHMaterName;
        private RadioButton rbHSelectNone;
        private RadioButton rbHSelectMater;
        private Label label7;
        private RadioButton rbHSelectHRelation;
        private ToolStripButton mrlk;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton bclk;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator5;
        private DataGridView grdSum;
        private DataGridView grdMain;
        private Panel panel1;
        private Panel panel3;

        /// <summary>
        /// Only builds the controls. The bill is loaded or created on the first timer tick, so an
        /// opener can set BillStatus and BillOld.HItemID between construction and showing.
        /// </summary>
        public Gy_MateMouldInfo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 合计
        /// </summary>
        private void Total()
        {
            oSumGrid.Total();
        }

        private void bclk_Click(object sender, EventArgs e)
        {
            // Both column-width buttons key the stored layout on this.Name, which equals
            // ModRightName.
            Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }
        /// <summary>
        /// 清空单据
        /// </summary>
        public void Sub_ClearBill()
        {
            // Only direct children of gbUp are reset. The maker and checker labels sit in panel2
            // and are cleared separately below.
            foreach (Control oControl in this.gbUp.Controls)
            {
                switch (oControl.GetType().Name)
                {
                    case "ListBox":
                        ((ListBox)oControl).Items.Clear();
                        break;
                    case "CheckBox":
                        ((CheckBox)oControl).Checked = false;
                        break;
                    // Radio buttons are left as they are, so the fixed-item choice (mould,
                    // material or none) carries over to the next bill.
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
            //清空填写人
            this.txtHMaker.Text = ClsPub.CurUserName;
            this.txtHMakeDate.Text = "";
            this.txtHChecker.Text = "";
            this.txtHCheckDate.Text = "";
            // initGrid re-applies columns, hidden ID columns, cell types and summary setup, so the
            // grid matches the column constants again.
            initGrid();
        }
        /// <summary>
        /// 单据修改
        /// </summary>
        private void Sub_EditBill()
        {
            // If Security_Log returns false for the edit right, the method stops before any state
            // changes.
            if (!ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName))
                return;
            // A non-empty HChecker on the loaded header marks a checked bill, which can be neither
            // edited nor deleted. This agrees with Sub_OperStatus, which disables xg and sc
            // whenever the checker label is filled.
            if(BillOld.HChecker!="" && BillOld.HChecker!=null)
            {
                MessageBox.Show("此单据已经被审核，不允许修改", "提示");
                return;
            }
            // BillEdit enables the header group, grid keys and Save while keeping the displayed
            // rows. Save then calls ModifyByID with BillOld.HItemID.
            this.BillStatus = ClsPub.Enum_BillStatus.BillEdit;
            this.Sub_OperStatus();
        }

        /// <summary>
        /// 单据删除
        /// </summary>
        private void Sub_DeleteBill()
        {
            if (!ClsPub.Security_Log(ModRightNameDelete, 1, true, ClsPub.CurUserName))
                return;
            if (BillOld.HChecker != "" && BillOld.HChecker != null)
            {
                MessageBox.Show("此单据已经被审核，不允许删除", "提示");
                return;
            }
            // Deletion runs only after the user confirms with OK. On failure the bill stays on
            // screen and the reason comes from ClsPub.sExeReturnInfo.
            if (MessageBox.Show("确定要删除当前单据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                if (!BillNew.DeleteByID(BillOld.HItemID))
                {
                    this.BillChange = true;
                    MessageBox.Show("删除失败,原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                else
                {
                    this.BillChange = true;
                    MessageBox.Show("删除成功", "提示");
                    // After a successful delete, BillOld is emptied and the status returns to
                    // BillFind. Sub_OperStatus would re-enable xg and sc because the checker label
                    // is empty, so both are disabled again and no edit or delete can target the
                    // removed ID.
                    BillOld = new ClsGy_MateMouldInfo_Model();
                    this.BillStatus = ClsPub.Enum_BillStatus.BillFind;
                    this.Sub_OperStatus();
                    this.xg.Enabled = false;
                    this.sc.Enabled = false;
                    return;
                }
            }
        }

        private void grdMain_LeaveCell(object sender, EventArgs e)
        {
            oSumGrid.LeaveCell();
        }
       
        private void grdMain_RowColChange(object sender, EventArgs e)
        {
            // When grdStatus is false the row change came from code or the bill is read-only, so
            // no sums or row checks are run.
            if (grdStatus == false)//系统自动调行不做判断
                return;
            oSumGrid.SetGridsum();
            oSumGrid.Total();
            if (!CheckGridRow(oSumGrid.OldCell.Row))//检查行数据是否完整
                return;
        }

        private void Gy_MateMouldInfo_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel grey underline directly below each of the four footer labels,
            // across the label's width. For example, txtHMaker at (99,18) with size 98×15 gets a
            // line from (99,33) to (197,33).
            Graphics g = panel2.CreateGraphics();
            Pen p = new Pen(Color.Gray);
            p.Width = 1;
            g.DrawLine(p, new Point(txtHMaker.Left, this.txtHMaker.Top + this.txtHMaker.Height), new Point(this.txtHMaker.Left + this.txtHMaker.Width, this.txtHMaker.Top + this.txtHMaker.Height));
            g.DrawLine(p, new Point(txtHMakeDate.Left, this.txtHMakeDate.Top + this.txtHMakeDate.Height), new Point(this.txtHMakeDate.Left + this.txtHMakeDate.Width, this.txtHMakeDate.Top + this.txtHMakeDate.Height));
            g.DrawLine(p, new Point(txtHChecker.Left, this.txtHChecker.Top + this.txtHChecker.Height), new Point(this.txtHChecker.Left + this.txtHChecker.Width, this.txtHChecker.Top + this.txtHChecker.Height));
            g.DrawLine(p, new Point(txtHCheckDate.Left, this.txtHCheckDate.Top + this.txtHCheckDate.Height), new Point(this.txtHCheckDate.Left + this.txtHCheckDate.Width, this.txtHCheckDate.Top + this.txtHCheckDate.Height));
        }

        private void Sub_ControlLocation()
        {
            // Insets gbUp 10 px on each side of P1 and starts it at 30 to leave room for
            // lblCaption. With P1 at 832×177 this gives a width of 812 and a height of 142.
            this.gbUp.Width = this.P1.Width - 20;
            this.gbUp.Left = 10;
            this.gbUp.Height=this.P1.Height-35;
            this.gbUp.Top = 30;
        }

        private void Gy_MateMouldInfo_Load(object sender, EventArgs e)
        {
            // NoCol 1 matches HSnoCol. These bindings have to exist before initGrid or any other
            // oSumGrid call, and the first such call happens on the timer tick after Load.
            this.oSumGrid.NoCol = 1;					//序号表格列
            this.oSumGrid.ogrdMain = this.grdMain;
            this.oSumGrid.oGridsum = this.grdSum;
            this.lblCaption.Text = ModName;
            this.Text = ModName;
        }
        /// <summary>
        /// 单据审核
        /// </summary>
        private void Sub_CheckBill()
        {
            // CheckBill returns its failure reason through the ref argument. On success, the
            // labels and BillOld take the current user as checker, and Sub_OperStatus is re-run so
            // xg and sc are disabled while in BillFind.
            if (BillNew.CheckBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                this.BillChange = true;
                this.txtHChecker.Text = ClsPub.CurUserName;
                this.txtHCheckDate.Text = BillOld.HCheckDate.ToShortDateString();
                BillOld.HChecker = ClsPub.CurUserName;
                // The check date kept in BillOld comes from the server date, not the local clock.
                BillOld.HCheckDate = ClsPub.isDate(ClsPub.GetServerDate());
                this.Sub_OperStatus();
            }
            else
            {
                MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }
        /// <summary>
        /// 单据反审核
        /// </summary>
        private void Sub_AbandonCheck()
        {
            // Unchecking clears the checker in both the label and BillOld, so edit and delete
            // become available again. HCheckDate receives whatever ClsPub.isDate makes of the
            // now-empty label text.
            if (BillNew.AbandonCheck(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                this.BillChange = true;
                this.txtHChecker.Text = "";
                this.txtHCheckDate.Text = "";
                BillOld.HChecker = "";
                BillOld.HCheckDate = ClsPub.isDate(this.txtHCheckDate.Text);
                this.Sub_OperStatus();
            }
            else
            {
                MessageBox.Show("反审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }

        private void xz_Click(object sender, EventArgs e)
        {
            this.Sub_AddBill();
        }

        private void xg_Click(object sender, EventArgs e)
        {
            this.Sub_EditBill();
        }

        private void sc_Click(object sender, EventArgs e)
        {
            this.Sub_DeleteBill();
        }

        private void bc_Click(object sender, EventArgs e)
        {
            this.Sub_SaveBill();
        }

        private void sh_Click(object sender, EventArgs e)
        {
            this.Sub_CheckBill();
        }

        private void qsh_Click(object sender, EventArgs e)
        {
            this.Sub_AbandonCheck();
        }

        private void tc_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Gy_MateMouldInfo_Resize(object sender, EventArgs e)
        {
            this.Sub_ControlLocation();
        }
        /// <summary>
        /// 控件状态的设置
        /// </summary>
        /// <param name="TextEnabled">文本框状态</param>
        private void Sub_LrtextStatus(bool TextEnabled)
        {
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
        /// timer1 is enabled in the designer and switches itself off on the first tick, so this
        /// runs once after the form appears, when control sizes are final and the opener's settings
        /// are in place.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            this.Sub_ControlLocation();
            if (this.BillStatus == ClsPub.Enum_BillStatus.BillFind)
            {
                this.Sub_ShowBill();
            }
            else
            {
                this.Sub_AddBill();
            }
            // Realigns the footer grid once the main grid has its columns and rows.
            this.oSumGrid.SetGridsum();
        }

        private void Gy_MateMouldInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any later use of this instance sees BillAdd rather than the status the bill had when
            // it was closed.
            this.BillStatus = ClsPub.Enum_BillStatus.BillAdd;
        }

        /// <summary>
        /// 新增单据 工具条状态的设置
        /// </summary>
        private void Sub_AddBill()
        {
            // Fresh BillNew and BillOld mean the next save goes through AddNew with a newly built
            // DetailColl and no stale header ID.
            BillNew = new ClsGy_MateMouldInfo_Ctl();
            BillOld = new ClsGy_MateMouldInfo_Model();
            BillStatus = ClsPub.Enum_BillStatus.BillAdd;

            this.Sub_OperStatus();		// 工具条状态的设置
            Sub_ClearBill();
        }

        public void Sub_OperStatus()
        {
            // Only these three statuses are handled; any other value leaves the toolbar and grid
            // state unchanged.
            switch (this.BillStatus)
            {
                case ClsPub.Enum_BillStatus.BillFind:
                    yl.Enabled = true;
                    xz.Enabled = true;
                    xg.Enabled = true;
                    sc.Enabled = true;
                    AddRow.Enabled = false;
                    DelRow.Enabled = false;
                    bc.Enabled = false;
                    tc.Enabled = true;
                    // In BillFind the unconditional enabling of xg and sc above is overridden by
                    // the checker label: a filled label (a checked bill) disables both.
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
                    // A disabled header group plus grdStatus false make the bill read-only: F7
                    // pickers and row checks return early.
                    Sub_LrtextStatus(false);
                    grdStatus = false;
                    break;

                // BillAdd and BillEdit produce the same state: browse, new, edit and delete are
                // off; add row, delete row and save are on.
                case ClsPub.Enum_BillStatus.BillAdd:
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

                case ClsPub.Enum_BillStatus.BillEdit:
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
        /// 显示单据
        /// </summary>
        public void Sub_ShowBill()
        {
            // The three lookup views are reused for every row to turn stored IDs into codes and
            // names.
            ClsGy_Material_View ovMaterial = new ClsGy_Material_View();
            ClsGy_Mould_View ovMould = new ClsGy_Mould_View();
            ClsGy_Unit_View ovUnit = new ClsGy_Unit_View();
            // ShowBill fills BillNew.DetailColl with one record per grid row, and each record also
            // carries the header fields such as maker and checker.
            if (!BillNew.ShowBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                MessageBox.Show(ClsPub.sExeReturnInfo, "提示");
                return;
            }
            // Sub_ClearBill already calls initGrid, so the grid is initialised twice here before
            // the rows are filled.
            // The header is the loaded bill's (its first row); HItemID stays the bill's ID.
            BillNew.DetailColl[0].HItemID = BillOld.HItemID;
            BillOld = BillNew.DetailColl[0];
            Sub_ClearBill();
            initGrid();
            //*************单据明细显示**********************
            int i = 0;
            foreach (ClsGy_MateMouldInfo_Model oDetail in BillNew.DetailColl)
            {
                // Keeps one spare row at the bottom: when the row about to be filled is the last
                // existing one, a new row is appended first. Starting with 1 row and 3 details,
                // rows are added at i = 0, 1 and 2, ending with 4 rows.
                if (i >= grdMain.RowCount - 1) (grdMain).Rows.Add();
                grdMain.Rows[i].Cells[HTagCol].Value = "*";
                //物料
                grdMain.Rows[i].Cells[HMaterIDCol].Value = oDetail.HMaterID.ToString();
                // If the material lookup fails, the code, name and model cells are blanked while
                // the hidden ID cell still holds the stored ID. The mould and unit lookups below
                // behave the same way.
                if (ovMaterial.GetInfoByID(oDetail.HMaterID))
                {
                    grdMain.Rows[i].Cells[HMaterNumberCol].Value = ovMaterial.omodel.HNumber;
                    grdMain.Rows[i].Cells[HMaterNameCol].Value = ovMaterial.omodel.HName;
                    grdMain.Rows[i].Cells[HMaterModelCol].Value = ovMaterial.omodel.HModel;
                }
                else
                {
                    grdMain.Rows[i].Cells[HMaterNumberCol].Value = "";
                    grdMain.Rows[i].Cells[HMaterNameCol].Value = "";
                    grdMain.Rows[i].Cells[HMaterModelCol].Value = "";
                }
                //模具
                grdMain.Rows[i].Cells[HRelationIDCol].Value = oDetail.HRelationID.ToString();
                if (ovMould.GetInfoByID(oDetail.HRelationID))
                {
                    grdMain.Rows[i].Cells[HRelationNumberCol].Value = ovMould.omodel.HNumber;
                    grdMain.Rows[i].Cells[HRelationNameCol].Value = ovMould.omodel.HName;
                }
                else
                {
                    grdMain.Rows[i].Cells[HRelationNumberCol].Value = "";
                    grdMain.Rows[i].Cells[HRelationNameCol].Value = "";
                }
                //计量单位
                grdMain.Rows[i].Cells[HUnitIDCol].Value = oDetail.HUnitID.ToString();
                if (ovUnit.GetInfoByID(oDetail.HUnitID))
                {
                    grdMain.Rows[i].Cells[HUnitNumberCol].Value = ovUnit.omodel.HNumber;
                    grdMain.Rows[i].Cells[HUnitNameCol].Value = ovUnit.omodel.HName;
                }
                else
                {
                    grdMain.Rows[i].Cells[HUnitNumberCol].Value = "";
                    grdMain.Rows[i].Cells[HUnitNameCol].Value = "";
                }

                // Type, cavity count, dates and used flag are copied as stored. Dates are shown as
                // short date strings, which Sub_SaveBill parses back with ClsPub.isDate.
                grdMain.Rows[i].Cells[HTypeCol].Value = oDetail.HType;
                grdMain.Rows[i].Cells[HMouldQtyCol].Value = oDetail.HMouldQty.ToString();
                grdMain.Rows[i].Cells[HBeginDateCol].Value = oDetail.HBeginDate.ToShortDateString();
                grdMain.Rows[i].Cells[HEndDateCol].Value = oDetail.HEndDate.ToShortDateString();
                grdMain.Rows[i].Cells[HUsedCol].Value = oDetail.HUsed;
                grdMain.Rows[i].Cells[HRemarkCol].Value = oDetail.HRemark;
                // The footer labels are overwritten on every pass, so the values from the last
                // detail record are the ones left on screen.
                this.txtHMaker.Text = oDetail.HMaker;
                this.txtHMakeDate.Text = oDetail.HMakeDate.ToShortDateString();
                this.txtHChecker.Text = oDetail.HChecker;
                this.txtHCheckDate.Text = oDetail.HCheckDate.ToShortDateString();
                i = i + 1;
            }
            // After filling, the footer grid is realigned and totals recomputed. Sub_OperStatus
            // then decides edit and delete availability from the checker label just filled.
            Xt_BaseBillFun.SetSumGrid(this.oSumGrid);
            Total();
            this.Sub_OperStatus();				// 设置按钮可用状态
        }
        private bool Sub_AllowSave()
        {
            // Saving is allowed once any row has a material ID that isInt turns into a nonzero
            // value. The mould is not checked here, but Sub_SaveBill later skips rows that lack
            // either ID.
            bool blnFind = false;
            //第一步：判断表格是否存在待保存的数据
            for (int i = 0; i < this.grdMain.RowCount; i++)
            {//判断物料是否为空
                if (IsNullRow(i) == false)
                {
                    blnFind = true;
                    break;
                }
            }
            if (!blnFind)
            {
                MessageBox.Show("表体明细行不存在！请录入！", "提示");
                return false;
            }
            return true;

        }

        private bool Sub_SaveBill()
        {
            //第一步：数据判断
            ClsGy_MateMouldInfo_Model ovRow;
            // A new BillNew guarantees that rows loaded earlier by ShowBill are not sent again.
            BillNew = new ClsGy_MateMouldInfo_Ctl();
            // Moving focus off the grid commits the cell still being edited, so its value is read
            // below.
            lblCaption.Focus();	//从其它控件移走，否则可能读取不到最后编辑的值。
            if (!Sub_AllowSave())	//检查表格数据是否完整
                return false;
            //第二步：表格数据获取
            BillNew.DetailColl = new List<ClsGy_MateMouldInfo_Model>();
            for (int i = 0; i <= grdMain.RowCount - 1; i++)
            {
                // A row is stored only when both its material and mould IDs convert to nonzero. A
                // row with a material but an empty mould is skipped without any message.
                if (ClsPub.isLong(grdMain.Rows[i].Cells[HMaterIDCol].Value) != 0 && ClsPub.isLong(grdMain.Rows[i].Cells[HRelationIDCol].Value) != 0)
                {
                    ovRow = new ClsGy_MateMouldInfo_Model();
                    ovRow.HMaterID = ClsPub.isLong(grdMain.Rows[i].Cells[HMaterIDCol].Value);
                    ovRow.HRelationID = ClsPub.isLong(grdMain.Rows[i].Cells[HRelationIDCol].Value);
                    ovRow.HUnitID = ClsPub.isLong(grdMain.Rows[i].Cells[HUnitIDCol].Value);
                    ovRow.HType = ClsPub.isStrNull(grdMain.Rows[i].Cells[HTypeCol].Value);
                    ovRow.HMouldQty = ClsPub.isLong(grdMain.Rows[i].Cells[HMouldQtyCol].Value);
                    ovRow.HBeginDate = ClsPub.isDate(grdMain.Rows[i].Cells[HBeginDateCol].Value);
                    ovRow.HEndDate = ClsPub.isDate(grdMain.Rows[i].Cells[HEndDateCol].Value);
                    ovRow.HUsed = ClsPub.GridToBool(grdMain.Rows[i].Cells[HUsedCol].Value);
                    ovRow.HRemark = ClsPub.isStrNull(grdMain.Rows[i].Cells[HRemarkCol].Value);
                    // Maker and make date are set to the current user and local time on every
                    // save, edits included.
                    ovRow.HMaker = ClsPub.CurUserName;
                    ovRow.HMakeDate = DateTime.Now;
                    BillNew.DetailColl.Add(ovRow);
                }
            }
            //第三步：新增/修改单据，明细存盘
            bool blnEdit;
            // BillAdd calls AddNew. Any other status, normally BillEdit, replaces the stored bill
            // through ModifyByID using the loaded header ID.
            if (this.BillStatus == ClsPub.Enum_BillStatus.BillAdd)
            {
                blnEdit = BillNew.AddNew();
            }
            else
            {
                blnEdit = BillNew.ModifyByID((BillOld.HItemID));
            }
            //判断是否存盘成功
            if (blnEdit)
            {
                // After a successful add, the form immediately starts a new blank bill. After an
                // edit, it returns to BillFind with the saved rows still displayed.
                this.BillChange = true;
                MessageBox.Show("单据存盘完毕!", "提示");
                //自动增加功能
                if (BillStatus == ClsPub.Enum_BillStatus.BillAdd)
                    Sub_AddBill();
                else if (BillStatus == ClsPub.Enum_BillStatus.BillEdit)
                    BillStatus = ClsPub.Enum_BillStatus.BillFind;
                this.Sub_OperStatus();
                return true;
            }
            else
            {
                // Status and rows stay as they are, so the user can correct the data and save
                // again.
                MessageBox.Show("保存失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                return false;
            }
        }
        private void initGrid()
        {
            // Eighteen columns, one per H…Col constant from 0 to 17. The header texts below use
            // literal indexes that have to stay aligned with those constants.
            grdMain.ColumnCount = 18;
            Xt_BaseBillFun.initGridFst(this.grdMain, this.Name);
            this.grdMain.Columns[1].HeaderText = "序号";
            this.grdMain.Columns[2].HeaderText = "物料ID";
            this.grdMain.Columns[3].HeaderText = "物料代码";
            this.grdMain.Columns[4].HeaderText = "物料名称";
            this.grdMain.Columns[5].HeaderText = "规格型号";
            this.grdMain.Columns[6].HeaderText = "模具ID";
            this.grdMain.Columns[7].HeaderText = "模具代码";
            this.grdMain.Columns[8].HeaderText = "模具名称";
            this.grdMain.Columns[9].HeaderText = "计量单位ID";
            this.grdMain.Columns[10].HeaderText = "计量单位代码";
            this.grdMain.Columns[11].HeaderText = "计量单位名称";
            this.grdMain.Columns[12].HeaderText = "方案类型";
            this.grdMain.Columns[13].HeaderText = "模穴数";
            this.grdMain.Columns[14].HeaderText = "开始日期";
            this.grdMain.Columns[15].HeaderText = "结束日期";
            this.grdMain.Columns[16].HeaderText = "使用标记";
            this.grdMain.Columns[17].HeaderText = "备注";
           
            // The tag column and the three ID columns are hidden; the IDs stay there for
            // Sub_SaveBill to read.
            grdMain.Columns[HTagCol].Visible = false;
            grdMain.Columns[HMaterIDCol].Visible = false;
            grdMain.Columns[HRelationIDCol].Visible = false;
            grdMain.Columns[HUnitIDCol].Visible = false;
            //四:求和列：从左到右，用逗号隔开,如（"1,2"）表示第二,第三列进行求和运算
            //五:从第几列开始计算合计值
            string sumCol = ((short)HMaterNumberCol).ToString() + ',' + ((short)HRelationNumberCol).ToString() + ',' + ((short)HUnitNumberCol).ToString() + ',' + ((short)HTypeCol).ToString() + ',' + ((short)HMouldQtyCol).ToString() + ',' + ((short)HBeginDateCol).ToString() + ',' + ((short)HEndDateCol).ToString() + ',' + ((short)HUsedCol).ToString() + ',' + ((short)HRemarkCol).ToString();
            string sumRow = ((short)1).ToString();
            // For the rows present when initGrid runs, the used cell becomes a centered two-state
            // checkbox and the type cell becomes a dropdown offering the two scheme types.
            for (int i = 0; i < grdMain.Rows.Count; i++)
            {
                //*****************设置CheckBox列固定在中间******************
                DataGridViewCheckBoxCell cellIsChecked = new DataGridViewCheckBoxCell();
                cellIsChecked.ThreeState = false;
                cellIsChecked.Value = 0;
                cellIsChecked.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                grdMain.Rows[i].Cells[HUsedCol] = cellIsChecked;
                //*****************设置下拉列表列**************************
                DataGridViewComboBoxCell combo = new DataGridViewComboBoxCell();
                combo.Items.Add("物料+模具");
                combo.Items.Add("物料大类+模具");
                grdMain.Rows[i].Cells[HTypeCol] = combo;

            }

            Xt_BaseBillFun.initGridLast(sumCol, sumRow, this.oSumGrid);
        }
        /// <summary>
        /// 行统计
        /// </summary>
        /// <param name="sRow">当前行</param>
        /// <param name="sTag">统计类型</param>
        private void RowCount(int sRow, int sTag)
        {
        }

        private void AddRow_Click(object sender, EventArgs e)
        {
            // Adding and deleting rows is left to oSumGrid, which works on grdMain.
            this.oSumGrid.Sub_AddRow();
        }

        private void DelRow_Click(object sender, EventArgs e)
        {
            this.oSumGrid.Sub_DelRow();
        }

        /// <summary>
        /// 检查表格当前单元格是否可编辑
        /// </summary>
        /// <param name="oCell"></param>
        /// <returns>true可编辑，false为不可编辑</returns>
        public bool CheckGridCell(Cell oCell)
        {
            // Only the material code column is reported as not editable. For any other column,
            // EditStatus is reset to false and true is returned.
            int Col = oCell.Col;
            if (Col == HMaterNumberCol)
            {//只读编辑状态
                return false;   //不可修改
            }
            oSumGrid.EditStatus = false;
            return true;
        }
        /// <summary>
        /// 判断当前行是否空行
        /// </summary>
        /// <param name="Row">行号</param>
        /// <returns>yes为空行，no为有效行</returns>
        private bool IsNullRow(int Row)
        {

            // A row counts as empty only when its material ID cell converts to 0 through isInt;
            // the mould, unit and other cells are not looked at.
            if (ClsPub.isInt(grdMain.Rows[Row].Cells[HMaterIDCol].Value) == 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 检查行数据是否完整
        /// </summary>
        /// <param name="Row">检查表格游标当前行</param>
        /// <returns>false不可离开  true可离开</returns>
        private bool CheckGridRow(int Row)
        {
            return true;
        }

        /// <summary>
        /// 表格按键的处理
        /// </summary>
        /// <param name="sKeyCode">按键代码</param>
        /// <param name="sRow">表格行索引</param>
        /// <param name="sCol">表格列索引</param>
        private void Sub_GridKey(int sKeyCode, int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            ClsGy_Mould_View ovGy_Mould = new ClsGy_Mould_View();
            // In read-only states no picker opens and EditStatus is not touched.
            if (grdStatus == false)
                return;
            // EditStatus is set to true before any picker runs, so oSumGrid treats the cell as
            // being edited.
            oSumGrid.EditStatus = true;
            switch (sKeyCode)
            {
                case (int)Keys.F7:
                    switch (sCol)
                    {
                        case HMaterNumberCol://物料代码
                            // SetGridByMater fills the row's material and unit columns. When the
                            // mould is the fixed item, the header mould (ID in Tag, code in Text)
                            // is copied into the row as well.
                            BLL.ClsBaseSelect.SetGridByMater(grdMain, sRow, HMaterIDCol, HMaterNumberCol, HMaterNameCol, HMaterModelCol, HUnitIDCol, HUnitNumberCol, HUnitNameCol);
                            if(this.rbHSelectHRelation.Checked)
                            {
                                grdMain.Rows[sRow].Cells[HRelationIDCol].Value = this.txtHRelationID.Tag.ToString();
                                grdMain.Rows[sRow].Cells[HRelationNameCol].Value = this.txtHRelationName.Text.Trim();
                                grdMain.Rows[sRow].Cells[HRelationNumberCol].Value = this.txtHRelationID.Text.Trim();
                            }
                            // A newly picked row defaults to a start date of today, an end date of
                            // "2100-01-01" and the used flag set; the mould case below sets the
                            // same defaults.
                            grdMain.Rows[sRow].Cells[HBeginDateCol].Value = DateTime.Today.Date.ToShortDateString();
                            grdMain.Rows[sRow].Cells[HEndDateCol].Value = "2100-01-01";
                            grdMain.Rows[sRow].Cells[HUsedCol].Value = true;
                            // Writes the picked code into the open editor. When the edit ends the
                            // editor text is committed to the cell, so the pick is kept instead of
                            // being replaced by the text typed before F7.
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HMaterNumberCol].Value);
                            break;

                        case HRelationNumberCol:
                            ovGy_Mould.WherePart = "";
                            // If the mould picker returns false, the mould ID becomes 0 and the
                            // code and name are blanked, which makes Sub_SaveBill skip the row.
                            if (ovGy_Mould.RefreshView())
                            {
                                this.grdMain.Rows[sRow].Cells[HRelationIDCol].Value = ovGy_Mould.oModel.HItemID.ToString();
                                this.grdMain.Rows[sRow].Cells[HRelationNumberCol].Value = ovGy_Mould.oModel.HNumber;
                                this.grdMain.Rows[sRow].Cells[HRelationNameCol].Value = ovGy_Mould.oModel.HName;
                                EditingControl.Text = ovGy_Mould.oModel.HNumber;
                            }
                            else
                            {
                                this.grdMain.Rows[sRow].Cells[HRelationIDCol].Value = 0;
                                this.grdMain.Rows[sRow].Cells[HRelationNumberCol].Value = "";
                                this.grdMain.Rows[sRow].Cells[HRelationNameCol].Value = "";
                            }
                            // When the material is the fixed item, the header material's ID (from
                            // Tag), code, name and model are copied into the row.
                            if (rbHSelectMater.Checked)
                            {
                                this.grdMain.Rows[sRow].Cells[HMaterIDCol].Value = this.txtHMaterID.Tag.ToString();
                                this.grdMain.Rows[sRow].Cells[HMaterNumberCol].Value = this.txtHMaterID.Text.Trim();
                                this.grdMain.Rows[sRow].Cells[HMaterNameCol].Value = this.txtHMaterName.Text.Trim();
                                this.grdMain.Rows[sRow].Cells[HMaterModelCol].Value = this.txtHMaterModel.Text.Trim();
                            }
                            grdMain.Rows[sRow].Cells[HBeginDateCol].Value = DateTime.Today.Date.ToShortDateString();
                            grdMain.Rows[sRow].Cells[HEndDateCol].Value = "2100-01-01";
                            grdMain.Rows[sRow].Cells[HUsedCol].Value = true;
                            break;

                        case HUnitNumberCol:
                            // Unit and date pickers write into the grid first; the editor text is
                            // then synced so the picked value survives the end of the edit.
                            BLL.ClsBaseSelect.SetGridByUnit(grdMain, sRow, HUnitIDCol, HUnitNumberCol, HUnitNameCol);
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HUnitNumberCol].Value);
                            break;
                        case HBeginDateCol:
                            BLL.ClsPub_BLL.Sub_SelectDate(grdMain, sRow, HBeginDateCol);
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HBeginDateCol].Value);
                            break;
                        case HEndDateCol:
                            BLL.ClsPub_BLL.Sub_SelectDate(grdMain, sRow, HEndDateCol);
                            oEdit.Text = ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HEndDateCol].Value);
                            break;
                    }
                    break;
                // F6 only shows a message that the function is not yet available.
                case (int)Keys.F6:
                    MessageBox.Show("此功能尚未开放！", "提示");
                    break;

            }
        }

        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The edit is cancelled whenever Xt_BaseBillFun.AllowEdit returns true for the current
            // grdStatus, summary object and column.
            int iCol = this.grdMain.CurrentCell.ColumnIndex;
            if (Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid, iCol))
            {
                e.Cancel = true;
            }
        }

        private void grdMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // After each edit the footer grid is realigned, then the KeyDown hook is removed and
            // the field cleared so the next edit attaches a fresh handler.
            Xt_BaseBillFun.SetSumGrid(this.oSumGrid);
            RowCount(e.RowIndex, 0);
            if (EditingControl != null)
            {
                EditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
                EditingControl = null;
            }
        }

        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (grdStatus == false)//系统自动调行不做判断
                return;
            Xt_BaseBillFun.SetSumGrid(this.oSumGrid);
            if (!CheckGridRow(oSumGrid.OldCell.Row))//检查行数据是否完整
                return;
        }

        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(this.oSumGrid);
        }

        private void grdMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            if (grdMain.CurrentCell != null)
            {
                // Only text box editors get the F7 hook; dropdown and checkbox cells such as type
                // and used do not, so F7 does nothing there.
                if (e.Control is DataGridViewTextBoxEditingControl)
                {

                    EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                    EditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
                }
            }
        }
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Forwards the key with the current row and column so Sub_GridKey can pick the
            // column-specific picker.
            Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, grdMain.CurrentCell.ColumnIndex, EditingControl);
        }

        private void grdMain_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(this.oSumGrid);
        }

        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling keeps the footer grid aligned and the current row shown.
            Xt_BaseBillFun.SetSumGrid(this.oSumGrid);
            oSumGrid.DisplayCurRow();
        }

       
       
        private void cmdHRelationID_Click(object sender, EventArgs e)
        {
            ClsGy_Mould_View ovGy_Mould = new ClsGy_Mould_View();
            // On success the mould ID goes into Tag and the code and name into the text boxes.
            // These are what F7 on the material column copies when the mould is fixed.
            if (ovGy_Mould.RefreshView())
            {
                this.txtHRelationID.Tag = ovGy_Mould.oModel.HItemID;
                this.txtHRelationID.Text = ovGy_Mould.oModel.HNumber;
                this.txtHRelationName.Text = ovGy_Mould.oModel.HName;
            }
            else
            {
                this.txtHRelationID.Text = "";
                this.txtHRelationName.Text = "";
            }
        }

        private void txtHRelationID_TextChanged(object sender, EventArgs e)
        {
            // Every change to the header code text runs ClsPub_BLL.Sub_ClearText on that box; the
            // material box below does the same.
            ClsPub_BLL.Sub_ClearText(txtHRelationID);
        }

        private void cmdHMaterID_Click(object sender, EventArgs e)
        {
            ClsGy_Material_View ovGy_Material = new ClsGy_Material_View();
            // The material picker uses RefreshViewMul. Its ID is kept in Tag, which F7 on the
            // mould column reads when the material is fixed.
            if (ovGy_Material.RefreshViewMul())
            {
                this.txtHMaterID.Tag = ovGy_Material.omodel.HItemID;
                this.txtHMaterID.Text = ovGy_Material.omodel.HNumber;
                this.txtHMaterName.Text = ovGy_Material.omodel.HName;
                this.txtHMaterModel.Text = ovGy_Material.omodel.HModel;
            }
            else
            {
                this.txtHMaterID.Text = "";
                this.txtHMaterName.Text = "";
                this.txtHMaterModel.Text = "";
            }
        }

        private void txtHMaterID_TextChanged(object sender, EventArgs e)
        {
            ClsPub_BLL.Sub_ClearText(txtHMaterID);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the timer; it is disposed only on an explicit dispose, and the base
            // form disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gy_MateMouldInfo));
            this.Tool = new System.Windows.Forms.ToolStrip();
            this.yl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.xz = new System.Windows.Forms.ToolStripButton();
            this.xg = new System.Windows.Forms.ToolStripButton();
            this.sc = new System.Windows.Forms.ToolStripButton();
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
            this.txtHRelationID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtHMaterID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.P1 = new System.Windows.Forms.Panel();
            this.gbUp = new System.Windows.Forms.GroupBox();
            this.rbHSelectNone = new System.Windows.Forms.RadioButton();
            this.rbHSelectMater = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.rbHSelectHRelation = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHMaterModel = new System.Windows.Forms.TextBox();
            this.txtHRelationName = new System.Windows.Forms.TextBox();
            this.txtHMaterName = new System.Windows.Forms.TextBox();
            this.cmdHMaterID = new System.Windows.Forms.Button();
            this.cmdHRelationID = new System.Windows.Forms.Button();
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
            this.xg,
            this.sc,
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
            // xg
            // 
            this.xg.AutoSize = false;
            this.xg.Image = ((System.Drawing.Image)(resources.GetObject("xg.Image")));
            this.xg.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.xg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.xg.Name = "xg";
            this.xg.Size = new System.Drawing.Size(35, 47);
            this.xg.Text = "修改";
            this.xg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.xg.Click += new System.EventHandler(this.xg_Click);
            // 
            // sc
            // 
            this.sc.AutoSize = false;
            this.sc.Image = ((System.Drawing.Image)(resources.GetObject("sc.Image")));
            this.sc.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sc.Name = "sc";
            this.sc.Size = new System.Drawing.Size(35, 47);
            this.sc.Text = "删除";
            this.sc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.sc.Click += new System.EventHandler(this.sc_Click);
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
            this.lblCaption.Location = new System.Drawing.Point(373, 12);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(191, 24);
            this.lblCaption.TabIndex = 18;
            this.lblCaption.Text = ModName;
            // 
            // txtHRelationID
            // 
            this.txtHRelationID.Location = new System.Drawing.Point(93, 55);
            this.txtHRelationID.Name = "txtHRelationID";
            this.txtHRelationID.Size = new System.Drawing.Size(167, 21);
            this.txtHRelationID.TabIndex = 24;
            this.txtHRelationID.Tag = "0";
            this.txtHRelationID.TextChanged += new System.EventHandler(this.txtHRelationID_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(31, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 23;
            this.label4.Text = "模具代码";
            // 
            // txtHMaterID
            // 
            this.txtHMaterID.Location = new System.Drawing.Point(93, 88);
            this.txtHMaterID.Name = "txtHMaterID";
            this.txtHMaterID.Size = new System.Drawing.Size(167, 21);
            this.txtHMaterID.TabIndex = 26;
            this.txtHMaterID.Tag = "0";
            this.txtHMaterID.TextChanged += new System.EventHandler(this.txtHMaterID_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(31, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 25;
            this.label5.Text = "物料代码";
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Lavender;
            this.P1.Controls.Add(this.lblCaption);
            this.P1.Controls.Add(this.gbUp);
            this.P1.Dock = System.Windows.Forms.DockStyle.Top;
            this.P1.Location = new System.Drawing.Point(39, 50);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(832, 177);
            this.P1.TabIndex = 31;
            // 
            // gbUp
            // 
            this.gbUp.BackColor = System.Drawing.Color.Transparent;
            this.gbUp.Controls.Add(this.rbHSelectNone);
            this.gbUp.Controls.Add(this.rbHSelectMater);
            this.gbUp.Controls.Add(this.label7);
            this.gbUp.Controls.Add(this.rbHSelectHRelation);
            this.gbUp.Controls.Add(this.label6);
            this.gbUp.Controls.Add(this.label3);
            this.gbUp.Controls.Add(this.label2);
            this.gbUp.Controls.Add(this.txtHMaterModel);
            this.gbUp.Controls.Add(this.txtHRelationName);
            this.gbUp.Controls.Add(this.txtHMaterName);
            this.gbUp.Controls.Add(this.cmdHMaterID);
            this.gbUp.Controls.Add(this.cmdHRelationID);
            this.gbUp.Controls.Add(this.txtHMaterID);
            this.gbUp.Controls.Add(this.label5);
            this.gbUp.Controls.Add(this.label4);
            this.gbUp.Controls.Add(this.txtHRelationID);
            this.gbUp.Location = new System.Drawing.Point(10, 39);
            this.gbUp.Name = "gbUp";
            this.gbUp.Size = new System.Drawing.Size(812, 123);
            this.gbUp.TabIndex = 33;
            this.gbUp.TabStop = false;
            // 
            // rbHSelectNone
            // 
            this.rbHSelectNone.AutoSize = true;
            this.rbHSelectNone.Checked = true;
            this.rbHSelectNone.Location = new System.Drawing.Point(301, 24);
            this.rbHSelectNone.Name = "rbHSelectNone";
            this.rbHSelectNone.Size = new System.Drawing.Size(71, 16);
            this.rbHSelectNone.TabIndex = 44;
            this.rbHSelectNone.TabStop = true;
            this.rbHSelectNone.Text = "自    由";
            this.rbHSelectNone.UseVisualStyleBackColor = true;
            // 
            // rbHSelectMater
            // 
            this.rbHSelectMater.AutoSize = true;
            this.rbHSelectMater.Location = new System.Drawing.Point(202, 24);
            this.rbHSelectMater.Name = "rbHSelectMater";
            this.rbHSelectMater.Size = new System.Drawing.Size(71, 16);
            this.rbHSelectMater.TabIndex = 43;
            this.rbHSelectMater.Text = "物    料";
            this.rbHSelectMater.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(31, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 42;
            this.label7.Text = "固定项目";
            // 
            // rbHSelectHRelation
            // 
            this.rbHSelectHRelation.AutoSize = true;
            this.rbHSelectHRelation.Location = new System.Drawing.Point(101, 24);
            this.rbHSelectHRelation.Name = "rbHSelectHRelation";
            this.rbHSelectHRelation.Size = new System.Drawing.Size(71, 16);
            this.rbHSelectHRelation.TabIndex = 41;
            this.rbHSelectHRelation.Text = "模    具";
            this.rbHSelectHRelation.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(301, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 40;
            this.label6.Text = "模具名称";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(550, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 39;
            this.label3.Text = "规格型号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(301, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 38;
            this.label2.Text = "物料名称";
            // 
            // txtHMaterModel
            // 
            this.txtHMaterModel.Location = new System.Drawing.Point(611, 88);
            this.txtHMaterModel.Name = "txtHMaterModel";
            this.txtHMaterModel.ReadOnly = true;
            this.txtHMaterModel.Size = new System.Drawing.Size(167, 21);
            this.txtHMaterModel.TabIndex = 37;
            this.txtHMaterModel.Tag = "0";
            // 
            // txtHRelationName
            // 
            this.txtHRelationName.Location = new System.Drawing.Point(364, 55);
            this.txtHRelationName.Name = "txtHRelationName";
            this.txtHRelationName.ReadOnly = true;
            this.txtHRelationName.Size = new System.Drawing.Size(167, 21);
            this.txtHRelationName.TabIndex = 36;
            this.txtHRelationName.Tag = "0";
            // 
            // txtHMaterName
            // 
            this.txtHMaterName.Location = new System.Drawing.Point(364, 88);
            this.txtHMaterName.Name = "txtHMaterName";
            this.txtHMaterName.ReadOnly = true;
            this.txtHMaterName.Size = new System.Drawing.Size(167, 21);
            this.txtHMaterName.TabIndex = 35;
            this.txtHMaterName.Tag = "0";
            // 
            // cmdHMaterID
            // 
            this.cmdHMaterID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHMaterID.Image")));
            this.cmdHMaterID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHMaterID.Location = new System.Drawing.Point(260, 87);
            this.cmdHMaterID.Name = "cmdHMaterID";
            this.cmdHMaterID.Size = new System.Drawing.Size(22, 22);
            this.cmdHMaterID.TabIndex = 34;
            this.cmdHMaterID.UseVisualStyleBackColor = true;
            this.cmdHMaterID.Click += new System.EventHandler(this.cmdHMaterID_Click);
            // 
            // cmdHRelationID
            // 
            this.cmdHRelationID.BackColor = System.Drawing.Color.Transparent;
            this.cmdHRelationID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHRelationID.Image")));
            this.cmdHRelationID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHRelationID.Location = new System.Drawing.Point(260, 54);
            this.cmdHRelationID.Name = "cmdHRelationID";
            this.cmdHRelationID.Size = new System.Drawing.Size(22, 22);
            this.cmdHRelationID.TabIndex = 33;
            this.cmdHRelationID.UseVisualStyleBackColor = false;
            this.cmdHRelationID.Click += new System.EventHandler(this.cmdHRelationID_Click);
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
            this.grdMain.Location = new System.Drawing.Point(39, 227);
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            this.grdMain.RowHeadersWidth = 30;
            this.grdMain.RowTemplate.Height = 23;
            this.grdMain.Size = new System.Drawing.Size(832, 403);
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
            // Gy_MateMouldInfo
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
            this.Name = BaseSet.Gy_MateMouldInfo.ModRightName;
            this.Text = BaseSet.Gy_MateMouldInfo.ModName;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Gy_MateMouldInfo_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Gy_MateMouldInfo_Paint);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Gy_MateMouldInfo_FormClosing);
            this.Resize += new System.EventHandler(this.Gy_MateMouldInfo_Resize);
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
        #endregion
    }
}
