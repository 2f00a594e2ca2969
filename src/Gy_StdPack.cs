/*
 * Maintains one standard-packing record set in a WinForms form. The form has a header group, a
 * detail grid of materials (pack type, minimum pack quantity, default warehouse and stock place,
 * date range), a summary grid and maker/checker labels. BillStatus drives the form: a one-shot
 * timer either loads the bill named by BillOld.HItemID through BillNew.ShowBill or starts a blank
 * one. Sub_OperStatus then sets the toolbar buttons, the header group and the grid-editing flag
 * grdStatus to match show, add or edit. Saving rebuilds BillNew.DetailColl from the grid rows that
 * hold a material ID and calls AddNew or ModifyByID. Delete, check and uncheck use the same
 * controller after a rights check through Security_Log.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BaseSet
{
    public partial class Gy_StdPack : Form
    {
        #region "模块级变量"
        /// <summary>
        /// Data controller for this bill: ShowBill fills its DetailColl, and save fills DetailColl
        /// before AddNew or ModifyByID. Sub_AddBill and Sub_SaveBill replace it with a fresh
        /// instance, so rows loaded earlier are not carried into a save.
        /// </summary>
        public DAL.ClsGy_StdPack_Ctl BillNew = new DAL.ClsGy_StdPack_Ctl();
        /// <summary>
        /// Header model of the current bill. Its HItemID is the key passed to ShowBill, ModifyByID,
        /// DeleteByID, CheckBill and AbandonCheck. Its HChecker decides whether edit and delete are
        /// refused.
        /// </summary>
        public Model.ClsGy_StdPack_Model BillOld = new Model.ClsGy_StdPack_Model();
        //单据改变条件
        public bool BillChange;
        /// <summary>
        /// Kept for callers of this public form; the code in this file does not read or change it.
        /// </summary>
        public Pub_Class.ClsPub.Enum_OKTag OkTag = Pub_Class.ClsPub.Enum_OKTag.OK;
        /// <summary>
        /// Chooses what the startup timer does (show an existing bill or start a new one) and which
        /// button set Sub_OperStatus enables. A caller sets it before the form is shown.
        /// </summary>
        public Pub_Class.ClsPub.Enum_BillStatus BillStatus = Pub_Class.ClsPub.Enum_BillStatus.STATUS_SHOW;
        public long KeyID = 0;
        /// <summary>
        /// Grid-editing gate. Sub_OperStatus sets it to true in add and edit and to false in show.
        /// F7 lookups, cell-leave checks, row-change totals and AllowEdit all read it.
        /// </summary>
        public bool grdStatus;
        /// <summary>
        /// Helper shared by the detail grid and the summary grid. Gy_StdPack_Load gives it both
        /// grids; totals, row add/delete and summary alignment all go through it.
        /// </summary>
        private Pub_Class.ClsGridViewSum oSumGrid = new Pub_Class.ClsGridViewSum();//模块级Grid变量
        //如果存在表体,表体的列从0开始编号
        public const short HTagCol = (short)0;
        /// <summary>
        /// Grid column indexes 0 to 19. initGrid creates exactly 20 columns to match, and every
        /// read or write of a cell uses these constants, so a new column means changing the count
        /// there as well. The 0-based indexes give LockColStr the value "3,7,9,10,12,15,18,17,19"
        /// in initGrid.
        /// </summary>
        public const short HSnoCol = (short)1;
        public const short HMaterIDCol = (short)2;
        public const short HMaterNumberCol = (short)3;
        public const short HMaterNameCol = (short)4;
        public const short HMaterModelCol = (short)5;
        public const short HAuxPropIDCol = (short)6;
        public const short HAuxPropNumberCol = (short)7;
        public const short HAuxPropNameCol = (short)8;
        public const short HPackTypeCol = (short)9;
        public const short HMinPackCol = (short)10;
        public const short HWHIDCol = (short)11;
        public const short HWHNumberCol = (short)12;
        public const short HWHNameCol = (short)13;
        public const short HSPIDCol = (short)14;
        public const short HSPNumberCol = (short)15;
        public const short HSPNameCol = (short)16;
        public const short HBeginDateCol = (short)17;
        public const short HEndDateCol = (short)18;
        public const short HRemarkCol = (short)19;

        #endregion

        #region "常量声明"
        public const string ModName = "标准装箱表资料维护";
        public const string ModRightName = "Gy_StdPackList";
        /// <summary>
        /// Right name checked before edit and delete.
        /// </summary>
        public const string ModRightNameEdit = "Gy_StdPackList_Edit";
        /// <summary>
        /// Right name checked before check and uncheck.
        /// </summary>
        public const string ModRightNameCheck = "Gy_StdPackList_Check";
        #endregion

        #region "窗体内事件"
        public Gy_StdPack()
        {
            InitializeComponent();
        }

        private void Total()//合计方法
        {
            oSumGrid.Total();
        }

        private void bclk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SaveGrid(grdMain,this.Name);//保存列宽
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }




        /// <summary>
        /// Resets only the direct children of gbUp, matched by exact runtime type name. A control
        /// of a derived type, or one nested in another container, is skipped.
        /// </summary>
        public void Sub_ClearBill()
        {
            //清空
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
                    // Radio buttons keep their state, so the fixed-item choice survives a clear.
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
            // A cleared bill is shown as made by the current user. Sub_ShowBill then overwrites
            // this with the stored maker.
            this.txtHMaker.Text = Pub_Class.ClsPub.CurUserName;
            
            // Rebuilds the detail grid columns and headers, so any rows typed earlier are
            // discarded along with the header values.
            initGrid();
        }


        private void Sub_EditBill()
        {//修改单据
            // The rights check returns before any state change. A non-empty checker name on the
            // loaded header blocks editing until the bill is unchecked.
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameEdit, 1, true, Pub_Class.ClsPub.CurUserName)) { return; }
            if (!(BillOld.HChecker == "" || BillOld.HChecker == null)) { MessageBox.Show("此单据已经被审核，不允许修改", "提示"); return; }
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.STATUS_EDIT;
            Sub_OperStatus();
        }

        private void Sub_DeleteBill()
        {//删除单据
            // Delete shares the edit right and the same checked-bill guard.
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameEdit, 1, true, Pub_Class.ClsPub.CurUserName)) { return; }
            if(!(BillOld.HChecker == "" || BillOld.HChecker == null)) { MessageBox.Show("此单据已经被审核，不允许删除", "提示"); return; }
            System.Windows.Forms.DialogResult DResult;
            DResult = MessageBox.Show("确定要删除当前单据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (DResult == DialogResult.OK)
            {
                if (!BillNew.DeleteByID(BillOld.HItemID))
                {
                    // The flag is raised on failure as well, so the caller refreshes its data
                    // either way.
                    BillChange = true;//数据发生改变
                    MessageBox.Show("删除失败,原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                else
                {
                    BillChange = true;
                    MessageBox.Show("删除成功", "提示");
                    // A fresh header model drops the deleted bill's HItemID. A later edit or save
                    // then has no ID to act on.
                    BillOld = new Model.ClsGy_StdPack_Model();
                    BillStatus = Pub_Class.ClsPub.Enum_BillStatus.STATUS_SHOW;
                    Sub_OperStatus();
                    // Turned off after Sub_OperStatus, because show mode re-enables edit and
                    // delete whenever the checker label is empty, which is the case after a
                    // delete.
                    xg.Enabled = false;
                    sc.Enabled = false;
                }
            }
        }

        private void grdMain_LeaveCell(object sender, EventArgs e)//grdMain检验事件
        {
            oSumGrid.LeaveCell();
        }    
        /// <summary>
        /// Only reacts while the grid is editable. It realigns and recalculates the summary grid,
        /// then runs the row check on the cell oSumGrid last recorded.
        /// </summary>
        private void grdMain_RowColChange(object sender, EventArgs e)//grdMain行切换事件
        {
            if(!grdStatus){return;}

            oSumGrid.SetGridsum();
            oSumGrid.Total();//合计
            if (!CheckGridRow(oSumGrid.OldCell.Row))
            {
                return;//检查行是否填写完整
            }
        }
        private void Gy_StdPack_Paint(object sender, PaintEventArgs e)
        {
            // Draws on panel2 rather than on the form, one 1-pixel gray underline beneath each of
            // the four footer value labels. For txtHMaker at (99,18) with size 98x15, the line
            // runs from (99,33) to (197,33).
            Graphics g = panel2.CreateGraphics();
            Pen p = new Pen(Color.Gray);
            p.Width = 1;
            g.DrawLine(p, new Point(txtHMaker.Left, txtHMaker.Top + txtHMaker.Height), new Point(txtHMaker.Left + txtHMaker.Width, txtHMaker.Top + txtHMaker.Height));  
            g.DrawLine(p, new Point(txtHMakeDate.Left, txtHMakeDate.Top + txtHMakeDate.Height), new Point(txtHMakeDate.Left + txtHMakeDate.Width, txtHMakeDate.Top + txtHMakeDate.Height));  
            g.DrawLine(p, new Point(txtHChecker.Left, txtHChecker.Top + txtHChecker.Height), new Point(txtHChecker.Left + txtHChecker.Width, txtHChecker.Top + txtHChecker.Height));
            g.DrawLine(p, new Point(txtHCheckDate.Left, txtHCheckDate.Top + txtHCheckDate.Height), new Point(txtHCheckDate.Left + txtHCheckDate.Width, txtHCheckDate.Top + txtHCheckDate.Height));  
          
        }

        /// <summary>
        /// Keeps gbUp inside P1 with 10 px side margins, 30 px from the top, and 35 px shorter than
        /// P1. With P1 at 832x49, gbUp becomes 812 wide and 14 high. Resize and the startup timer
        /// call this.
        /// </summary>
        private void Sub_ControlLocation()
        {
            //控件布局位置
            gbUp.Width = this.P1.Width - 20;
            gbUp.Left = 10;
            gbUp.Height = this.P1.Height - 35;
            gbUp.Top = 30; 

        }
        private void Gy_StdPack_Load(object sender, EventArgs e)
        {
            // Tells oSumGrid which grids it works on and sets its NoCol to 1, the same index as
            // HSnoCol. The total, add-row and summary calls elsewhere rely on this wiring.
            oSumGrid.NoCol = 1;
            oSumGrid.ogrdMain = this.grdMain;
            oSumGrid.oGridsum = grdSum;
            // The caption and the window title both come from ModName, replacing the designer
            // text.
            lblCaption.Text = ModName;
            this.Text = ModName;
        }

        private void Sub_CheckBill()
        {//审核   
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1, true, Pub_Class.ClsPub.CurUserName)) { return; }
            // The controller writes a failure reason into the shared sExeReturnInfo through the
            // ref argument, and the message box below shows it.
            if(BillNew.CheckBill(BillOld.HItemID,ref Pub_Class.ClsPub.sExeReturnInfo))
            {
                BillChange=true;
                // Only the footer labels change here. Sub_OperStatus then reads txtHChecker, so a
                // non-empty name disables edit and delete in show mode.
                txtHChecker.Text=Pub_Class.ClsPub.CurUserName; 
                txtHCheckDate.Text=BillOld.HCheckDate;
                Sub_OperStatus();
            }else{
                MessageBox.Show("审核失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
            }            
        }       

        private void Sub_AbandonCheck()
        {//反审核            
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1, true, Pub_Class.ClsPub.CurUserName)) { return; }
            if (BillNew.AbandonCheck(BillOld.HItemID, ref Pub_Class.ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                txtHChecker.Text = "";
                txtHCheckDate.Text = "";
                // Clearing the header's checker lets the guards in Sub_EditBill and Sub_DeleteBill
                // pass again without reloading the bill.
                BillOld.HChecker = "";
                Sub_OperStatus();
            }
            else
            {
                MessageBox.Show("反审核失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
            }
        }

        private void xz_Click(object sender, EventArgs e)
        {
            Sub_AddBill();
        }

        private void xg_Click(object sender, EventArgs e)
        {//修改   
            Sub_EditBill();

        }

        private void sc_Click(object sender, EventArgs e)
        {//删除  
            Sub_DeleteBill();
        }

        private void bc_Click(object sender, EventArgs e)
        {//保存
            Sub_SaveBill();
        }

        private void AddRow_Click(object sender, EventArgs e)
        {//增行
            oSumGrid.Sub_AddRow();
        }        

        private void DelRow_Click(object sender, EventArgs e)
        {//删行
            oSumGrid.Sub_DelRow();
        }       

        private void sh_Click(object sender, EventArgs e)
        {//审核
            Sub_CheckBill();
        }

        private void qsh_Click(object sender, EventArgs e)
        {//弃审
            Sub_AbandonCheck();
        }
        
        private void tc_Click(object sender, EventArgs e)
        {//退出
            this.Close();
        }
        
        private void Gy_StdPack_Resize(object sender, EventArgs e)
        {
            Sub_ControlLocation();
        }
        /// <summary>
        /// The only switch for header input: it enables or disables the whole gbUp group together
        /// with every control inside it.
        /// </summary>
        private void Sub_LrtextStatus(bool TextEnabled)//录入子控件使能开关
        {
            if (TextEnabled)
            {//处于录入状态设定输入控件可用
                this.gbUp.Enabled = true;

            }
            else
            {//设定输入控件不可用
                this.gbUp.Enabled = false;
            }
        }  
        /// <summary>
        /// Runs once. The timer disables itself on the first tick, so startup layout and loading
        /// happen after the form is created rather than inside the constructor. It shows the stored
        /// bill when BillStatus is show; any other status starts a new blank bill.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Sub_ControlLocation();
            if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.STATUS_SHOW)
            {
                Sub_ShowBill();
            }
            else
            {
                Sub_AddBill();
            }
            oSumGrid.SetGridsum();
        }
        private void Gy_StdPack_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Leaves the status at add on close, so the status of the closed bill is not kept on
            // this instance.
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.STATUS_ADD;
        }

        #endregion

        #region "自定义方法"
        /// <summary>
        /// Order matters here. Fresh controller and header model first, then the add status, then
        /// Sub_OperStatus to enable input, and last Sub_ClearBill to empty the header and rebuild
        /// the grid.
        /// </summary>
        private void Sub_AddBill()
        {
            //制单
            BillNew = new DAL.ClsGy_StdPack_Ctl();
            BillOld = new Model.ClsGy_StdPack_Model();
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.STATUS_ADD;
            Sub_OperStatus();
            Sub_ClearBill();
        }

        public void Sub_OperStatus()
        {
            //切换按钮状态
            switch (BillStatus)
            {
                // Show mode is read-only: the row and save buttons are off, the header group is
                // disabled and grid editing is gated off. Edit and delete follow the checker label
                // below, so the first two assignments to them are overridden.
                case Pub_Class.ClsPub.Enum_BillStatus.STATUS_SHOW:
                    yl.Enabled = true;//预览
                    xz.Enabled = true;
                    xg.Enabled = true;
                    sc.Enabled = true;
                    AddRow.Enabled = false;
                    DelRow.Enabled = false;
                    bc.Enabled = false;
                    tc.Enabled = true;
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
                    Sub_LrtextStatus(false);
                    grdStatus=false;
                    break;
                // Add and edit enable the same set: row add/delete, save and exit, with the header
                // and the grid open for input.
                case Pub_Class.ClsPub.Enum_BillStatus.STATUS_ADD:
                    yl.Enabled = false;//预览
                    xz.Enabled = false;
                    xg.Enabled = false;
                    sc.Enabled = false;
                    AddRow.Enabled = true;
                    DelRow.Enabled = true;
                    bc.Enabled = true;
                    tc.Enabled = true;
                    this.Sub_LrtextStatus(true);
                    grdStatus=true;
                    break;
                case Pub_Class.ClsPub.Enum_BillStatus.STATUS_EDIT:
                    yl.Enabled = false;//预览
                    xz.Enabled = false;
                    xg.Enabled = false;
                    sc.Enabled = false;
                    AddRow.Enabled = true;
                    DelRow.Enabled = true;
                    bc.Enabled = true;
                    tc.Enabled = true;
                    Sub_LrtextStatus(true);
                    grdStatus=true;
                    break;
            }
        }

        /// <summary>
        /// The four lookup views turn stored IDs into code and name text for the grid. They are
        /// created once and reused for every detail row.
        /// </summary>
        public void Sub_ShowBill()//显示单据及数据
        {
            DAL.ClsIF_Material_View oView4 = new DAL.ClsIF_Material_View();//物料
            DAL.ClsIF_Property_View oView5 = new DAL.ClsIF_Property_View();//辅助属性
            DAL.ClsIF_Warehouse_View oView6 = new DAL.ClsIF_Warehouse_View();//仓库
            DAL.ClsIF_StockPlace_View oView7 = new DAL.ClsIF_StockPlace_View();//仓位
            // On failure only the message is shown. The grid and labels keep whatever they held
            // before.
            if (!(BillNew.ShowBill(BillOld.HItemID, ref Pub_Class.ClsPub.sExeReturnInfo)))
            {
                MessageBox.Show(Pub_Class.ClsPub.sExeReturnInfo, "提示");
            }
            else
            {
                // The clear runs before the header labels are filled, because Sub_ClearBill stamps
                // the current user as maker.
                Sub_ClearBill();
                // The header is the loaded bill's (its first row, when it has one); HItemID stays the bill's ID.
                if (BillNew.DetailColl.Count > 0) BillOld = BillNew.DetailColl[0];
                // The footer labels take the header's values first.
                txtHMaker.Text = BillOld.HMaker;
                txtHMakeDate.Text = BillOld.HMakeDate;
                txtHChecker.Text = BillOld.HChecker;
                txtHCheckDate.Text = BillOld.HCheckDate;
                initGrid();
                int i = 0;
                foreach (Model.ClsGy_StdPack_Model theModel in BillNew.DetailColl)
                {//表身
                    // A row is appended only when the index reaches the last existing row, so one
                    // spare row always stays below the data. Starting from one row: i=0 adds to
                    // give 2 rows, i=1 adds to give 3 rows, and so on.
                    if (i >= grdMain.RowCount - 1)
                        grdMain.Rows.Add();
                    // Marks the row in the hidden tag column.
                    grdMain.Rows[i].Cells[0].Value = "*";
                    grdMain.Rows[i].Cells[HMaterIDCol].Value = theModel.HMaterID.ToString();
                    // A material ID with no match still shows the raw ID in its hidden column,
                    // with blank code, name and model. The same fallback applies to the auxiliary
                    // property, warehouse and stock place below.
                    if (oView4.GetInfoByID(theModel.HMaterID))
                    {
                        grdMain.Rows[i].Cells[HMaterNumberCol].Value = oView4.omodel.HNumber;
                        grdMain.Rows[i].Cells[HMaterNameCol].Value = oView4.omodel.HName;
                        grdMain.Rows[i].Cells[HMaterModelCol].Value = oView4.omodel.HModel;
                    }
                    else
                    {
                        grdMain.Rows[i].Cells[HMaterNumberCol].Value="";
                        grdMain.Rows[i].Cells[HMaterNameCol].Value = "";
                        grdMain.Rows[i].Cells[HMaterModelCol].Value = "";
                    }
                    grdMain.Rows[i].Cells[HAuxPropIDCol].Value =theModel.HAuxPropID.ToString();
                    if (oView5.GetInfoByID(theModel.HAuxPropID))
                    {
                        grdMain.Rows[i].Cells[HAuxPropNumberCol].Value = oView5.omodel.HNumber;
                        grdMain.Rows[i].Cells[HAuxPropNameCol].Value = oView5.omodel.HName;
                    }
                    else
                    {
                        grdMain.Rows[i].Cells[HAuxPropNumberCol].Value = "";
                        grdMain.Rows[i].Cells[HAuxPropNameCol].Value = "";
                    }
                    grdMain.Rows[i].Cells[HWHIDCol].Value =theModel.HWHID.ToString();
                    if (oView6.GetInfoByID(theModel.HWHID))
                    {
                        grdMain.Rows[i].Cells[HWHNumberCol].Value = oView6.omodel.HNumber;
                        grdMain.Rows[i].Cells[HWHNameCol].Value = oView6.omodel.HName;
                    }
                    else
                    {
                        grdMain.Rows[i].Cells[HWHNumberCol].Value = "";
                        grdMain.Rows[i].Cells[HWHNameCol].Value = "";
                    }
                    grdMain.Rows[i].Cells[HSPIDCol].Value =theModel.HSPID.ToString();
                    if (oView7.GetInfoByID(theModel.HSPID))
                    {
                        grdMain.Rows[i].Cells[HSPNumberCol].Value = oView7.omodel.HNumber;
                        grdMain.Rows[i].Cells[HSPNameCol].Value = oView7.omodel.HName;
                    }
                    else
                    {
                        grdMain.Rows[i].Cells[HSPNumberCol].Value = "";
                        grdMain.Rows[i].Cells[HSPNameCol].Value = "";
                    }
                    grdMain.Rows[i].Cells[HBeginDateCol].Value = theModel.HBeginDate.ToShortDateString();
                    grdMain.Rows[i].Cells[HEndDateCol].Value = theModel.HEndDate.ToShortDateString();
                    grdMain.Rows[i].Cells[HPackTypeCol].Value = theModel.HPackType;
                    grdMain.Rows[i].Cells[HMinPackCol].Value = theModel.HMinPack.ToString();
                    grdMain.Rows[i].Cells[HRemarkCol].Value = theModel.HRemark;

                    // Every detail row carries its own maker and checker values, so after the loop
                    // the footer shows the values of the last row.
                    this.txtHMaker.Text = theModel.HMaker;
                    this.txtHMakeDate.Text = theModel.HMakeDate;
                    this.txtHChecker.Text = theModel.HChecker;
                    this.txtHCheckDate.Text = theModel.HCheckDate;
                    i++;
                }
                // Realigns the summary grid with the refilled detail grid, then recalculates the
                // totals, then applies show-mode button states.
                DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
                Total();//合计
                Sub_OperStatus();
            }

        }

        /// <summary>
        /// Passes when at least one row is non-empty by IsNullRow, which tests the material ID
        /// column. It does not check the other columns.
        /// </summary>
        private bool Sub_AllowSave()//保存前数据校验
        {
            //不存在空行
            bool isresult = false;
            for (int i = 0; i < grdMain.RowCount; i++)
            {
                if (!IsNullRow(i))
                {
                    isresult = true;
                    break;
                }
            }
            if (isresult == false)
            {
                MessageBox.Show("表体明细行不存在！请录入！", "提示");
                return false;
            }
            return true;
        }

        private bool Sub_SaveBill()
        {
            Model.ClsGy_StdPack_Model oModel = new Model.ClsGy_StdPack_Model();
           
            // A new controller instance, so detail rows loaded by ShowBill are not mixed into this
            // save.
            BillNew = new DAL.ClsGy_StdPack_Ctl();
            // Moves focus out of the grid so an in-progress cell edit ends before the cell values
            // are read below.
            lblCaption.Focus();
            if (!(Sub_AllowSave())) { return false; }
            //存在表体数据  
            //因为表体存在删除现象需要重新组表
            BillNew.DetailColl = new List<Model.ClsGy_StdPack_Model>();
            //重新组表
            for (int i = 0; i <= grdMain.RowCount - 1; i++)
            {
                // Only rows whose material ID parses to a non-zero long are saved. Blank or
                // placeholder rows are skipped without any message.
                if (Pub_Class.ClsPub.isLong(grdMain.Rows[i].Cells[HMaterIDCol].Value) != 0)
                {
                    oModel = new Model.ClsGy_StdPack_Model();
                    oModel.HInterID = 2;
                    // The entry number comes from the grid position, not from a running count. If
                    // rows 0 and 2 are filled and row 1 is blank, the entries are 1 and 3.
                    oModel.HEntryID = i + 1;
                    oModel.HMaterID = Pub_Class.ClsPub.isLong(grdMain.Rows[i].Cells[HMaterIDCol].Value);
                    oModel.HAuxPropID = Pub_Class.ClsPub.isLong(grdMain.Rows[i].Cells[HAuxPropIDCol].Value);
                    oModel.HPackType = Pub_Class.ClsPub.isStrNull(grdMain.Rows[i].Cells[HPackTypeCol].Value);
                    oModel.HMinPack = Pub_Class.ClsPub.isDoule(grdMain.Rows[i].Cells[HMinPackCol].Value);
                    // One bad quantity stops the whole save before anything is written. The
                    // message gives the 1-based row number: index 4 is reported as row 5.
                    if (oModel.HMinPack <= 0)
                    {
                        MessageBox.Show("第"+Pub_Class.ClsPub.isStrNull(i+1)+"行，最小包装数不能为0或者小于0");
                        return false;
                    }
                    oModel.HWHID = Pub_Class.ClsPub.isLong(grdMain.Rows[i].Cells[HWHIDCol].Value);
                    oModel.HSPID = Pub_Class.ClsPub.isLong(grdMain.Rows[i].Cells[HSPIDCol].Value);
                    oModel.HBeginDate =Pub_Class.ClsPub.isDate(grdMain.Rows[i].Cells[HBeginDateCol].Value);
                    oModel.HEndDate = Pub_Class.ClsPub.isDate(grdMain.Rows[i].Cells[HEndDateCol].Value);
                    // Maker and make date are stamped fresh on every save, using the current user
                    // and the server date, not the stored values.
                    oModel.HMaker = Pub_Class.ClsPub.CurUserName;
                    oModel.HMakeDate = Pub_Class.ClsPub.isStrNull(Pub_Class.ClsPub.GetServerDate());
                    oModel.HRemark = Pub_Class.ClsPub.isStrNull(grdMain.Rows[i].Cells[HRemarkCol].Value);
                    BillNew.DetailColl.Add(oModel);
                }
            }
            bool isSuccess;
            // New bills go to AddNew. Any other status modifies the bill keyed by BillOld.HItemID.
            if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.STATUS_ADD)
            {
                isSuccess = BillNew.AddNew();
            }
            else
            {
                isSuccess = BillNew.ModifyByID(BillOld.HItemID);
            }
            if (isSuccess)
            {
                BillChange = true;
                MessageBox.Show("单据存盘完毕!", "提示");
                if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.STATUS_ADD)
                {
                    // After adding, the form starts another blank bill right away for the next
                    // entry. After editing it drops back to show mode with the saved values still
                    // on screen.
                    Sub_AddBill();
                }
                else if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.STATUS_EDIT)
                {
                    BillStatus = Pub_Class.ClsPub.Enum_BillStatus.STATUS_SHOW;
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

        #region Grid事件


        private void initGrid()
        {
            // Fixes the column count at 20 to match the index constants, then lets initGridFst
            // apply shared setup for this form's name before headers and visibility are set.
            this.grdMain.ColumnCount = 20;
            DBUtility.Xt_BaseBillFun.initGridFst(grdMain, this.Name);
            grdMain.Columns[HSnoCol].HeaderText = "序号";
            grdMain.Columns[HMaterIDCol].HeaderText = "物料ID";
            grdMain.Columns[HMaterNumberCol].HeaderText = "物料代码";
            grdMain.Columns[HMaterNameCol].HeaderText = "物料名称";
            grdMain.Columns[HMaterModelCol].HeaderText = "规格型号";
            grdMain.Columns[HAuxPropIDCol].HeaderText = "辅助属性ID";
            grdMain.Columns[HAuxPropNumberCol].HeaderText = "辅助属性代码";
            grdMain.Columns[HAuxPropNameCol].HeaderText = "辅助属性名称";
            grdMain.Columns[HPackTypeCol].HeaderText = "包装方式";
            grdMain.Columns[HMinPackCol].HeaderText = "最小包装数";
            grdMain.Columns[HWHIDCol].HeaderText = "默认仓库ID";
            grdMain.Columns[HWHNumberCol].HeaderText = "默认仓库代码";
            grdMain.Columns[HWHNameCol].HeaderText = "默认仓库名称";
            grdMain.Columns[HSPIDCol].HeaderText = "默认仓位ID";
            grdMain.Columns[HSPNumberCol].HeaderText = "默认仓位代码";
            grdMain.Columns[HSPNameCol].HeaderText = "默认仓位名称";
            grdMain.Columns[HBeginDateCol].HeaderText = "开始日期";
            grdMain.Columns[HEndDateCol].HeaderText = "结束日期";
            grdMain.Columns[HRemarkCol].HeaderText = "备注";
            // The tag column and the four ID columns are hidden. Lookups and save still read and
            // write them.
            grdMain.Columns[HTagCol].Visible = false;
            grdMain.Columns[HMaterIDCol].Visible = false;
            grdMain.Columns[HAuxPropIDCol].Visible = false;
            grdMain.Columns[HWHIDCol].Visible = false;
            grdMain.Columns[HSPIDCol].Visible = false;

            string LockColStr = HMaterNumberCol + "," + HAuxPropNumberCol + "," + HPackTypeCol + "," + HMinPackCol + "," + HWHNumberCol + "," + HSPNumberCol + "," + HEndDateCol + "," + HBeginDateCol + "," + HRemarkCol;
            string FontColorStr = HTagCol.ToString();
            // The column list and the tag-column index are handed, as comma strings, to the shared
            // grid setup together with oSumGrid.
            DBUtility.Xt_BaseBillFun.initGridLast(LockColStr, FontColorStr, oSumGrid);
        }
        private void RowCount(int sRow, int sTag)
        {
            switch (sTag)
            {
                case 0:
                    break;
                default:
                    break;
            }
            
        }
        /// <summary>
        /// Returns false for the material code column. For every other column it clears oSumGrid's
        /// edit flag and returns true.
        /// </summary>
        public bool CheckGridCell(Pub_Class.Cell oCell)
        {
            int iRow = oCell.Row;
            int iCol = oCell.Col;
            switch (iCol)
            {
                case HMaterNumberCol:
                    return false;
            }
            oSumGrid.EditStatus = false;
            return true;
        }

        
        /// <summary>
        /// Emptiness is judged only by the hidden material ID column of the given row.
        /// </summary>
        private bool IsNullRow(int Row)
        {
            //判断某行的录入是否为空
            return DBUtility.Xt_BaseBillFun.IsNullRow(Row, HMaterIDCol, grdMain);
        }

        private bool CheckGridRow(int Row)
        {
            return true;
        }


        private void Sub_GridKey(int sKeyCode, int sRow, int sCol,DataGridViewTextBoxEditingControl oEdit)
        {//物料事件
            // Does nothing unless the grid is editable. It marks oSumGrid as editing before
            // handling F7 or F6.
            DAL.ClsIF_Property_View oView = new DAL.ClsIF_Property_View();
            if (!grdStatus) { return; }
            oSumGrid.EditStatus = true;
            switch (sKeyCode)
            {
                case 118://F7
                    switch (sCol)
                    {
                        // After a material is picked, the row gets today's date as begin date and
                        // the fixed literal end date. The picked code is then copied into the live
                        // editor, so committing the edit keeps the chosen code instead of the
                        // typed text.
                        case HMaterNumberCol:
                            BLL.ClsBaseSelect.SetGridByMater(grdMain, sRow, HMaterIDCol, HMaterNumberCol, HMaterNameCol, HMaterModelCol, 0, 0, 0);
                            grdMain.Rows[sRow].Cells[HBeginDateCol].Value = DateTime.Today.Date.ToShortDateString();
                            grdMain.Rows[sRow].Cells[HEndDateCol].Value = "2100-01-01";
                            oEdit.Text = Pub_Class.ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HMaterNumberCol].Value);
                            break;
                        case HAuxPropNumberCol:
                            oView.WherePart = "";
                            // Property choices are filtered by the material ID already in the row.
                            // With no material the filter uses ID 0. If nothing is chosen, the ID
                            // resets to 0 and the code and name are blanked.
                            if (oView.RefreshView(" and HMaterID= " + Pub_Class.ClsPub.isLong(grdMain.Rows[sRow].Cells[HMaterIDCol].Value).ToString() + " "))
                            {
                                grdMain.Rows[sRow].Cells[HAuxPropIDCol].Value = oView.oModel.HItemID.ToString();
                                grdMain.Rows[sRow].Cells[HAuxPropNumberCol].Value = oView.oModel.HNumber;
                                grdMain.Rows[sRow].Cells[HAuxPropNameCol].Value = oView.oModel.HName;
                                EditingControl.Text = oView.oModel.HNumber;
                                
                            }
                            else
                            {
                                grdMain.Rows[sRow].Cells[HAuxPropIDCol].Value = 0;
                                grdMain.Rows[sRow].Cells[HAuxPropNumberCol].Value = "";
                                grdMain.Rows[sRow].Cells[HAuxPropNameCol].Value = "";
                            }

                            break;
                        case HWHNumberCol:
                            BLL.ClsBaseSelect.SetGridByWareHouse(grdMain, sRow, HWHIDCol, HWHNumberCol, HWHNameCol);
                            oEdit.Text = Pub_Class.ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HWHNumberCol].Value);
                            break;
                        case HSPNumberCol:
                            DAL.ClsIF_StockPlace_View oSPView = new DAL.ClsIF_StockPlace_View();
                            // The stock-place picker has no filter. If nothing is chosen, the row
                            // is left as it was.
                            if (oSPView.RefreshView())
                            {
                                grdMain.Rows[sRow].Cells[HSPIDCol].Value = oSPView.oModel.HItemID.ToString();
                                grdMain.Rows[sRow].Cells[HSPNumberCol].Value = oSPView.oModel.HNumber;
                                grdMain.Rows[sRow].Cells[HSPNameCol].Value = oSPView.oModel.HName;
                                oEdit.Text = oSPView.oModel.HNumber;
                            }
                            break;
                    }
                    break;
                case 117://F6
                    MessageBox.Show("此功能尚未开放！", "提示");
                    break;

                
            }
        }
        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Uses the grid's current cell, not the event's column index. The edit is cancelled
            // whenever AllowEdit returns true for that column.
            int iColumnIndex = grdMain.CurrentCell.ColumnIndex;
            if(DBUtility.Xt_BaseBillFun.AllowEdit(grdStatus,oSumGrid,iColumnIndex))
            {
                e.Cancel=true;
            } 
            
        }
        private void grdMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            RowCount(e.RowIndex, 0);
            // Detaches the key handler attached in grdMain_EditingControlShowing. The grid reuses
            // its editing control, so without this each new edit would add another handler and a
            // single F7 would run the lookup several times.
            if (this.EditingControl != null)
            {
                this.EditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
                this.EditingControl = null;
            }
        }
        /// <summary>
        /// Outside add and edit this does nothing. Otherwise it realigns the summary grid and runs
        /// the row check on the last cell oSumGrid recorded.
        /// </summary>
        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!grdStatus) { return; }
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            if (!CheckGridRow(oSumGrid.OldCell.Row))
            {
                return;//检查行是否填写完整
            }
        }

        /// <summary>
        /// Width, row-header and scroll changes all realign the summary grid so its columns stay
        /// under the detail grid's columns.
        /// </summary>
        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        /// <summary>
        /// The text editor currently hooked for F7/F6 keys, or null between edits. It is set when
        /// the editor is shown and cleared when the edit ends.
        /// </summary>
        DataGridViewTextBoxEditingControl EditingControl = null;

        private void grdMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)//在编辑器上绑定键盘按下事件
        {
            if (grdMain.CurrentCell != null)
            {
                // Only text editing controls get the key hook, so cells of other column types
                // never trigger lookups.
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                    EditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
                }
            }
        }

        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Forwards the raw key value with the current row and column, so 118 (F7) or 117 (F6)
            // picks the action in Sub_GridKey.
            Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, grdMain.CurrentCell.ColumnIndex, EditingControl);
        }

        private void grdMain_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            // Keeps the current-row display in step with the scrolled view as well.
            oSumGrid.DisplayCurRow();
        }
    

        #endregion

        #endregion


        private void cmdHProcID_Click(object sender, EventArgs e)
        {
            DAL.ClsGy_Process_View oView = new DAL.ClsGy_Process_View();
            if (oView.RefreshView())
            {
                // The process ID goes into the text box's Tag, while the visible text shows its
                // code and the name box shows its name.
                txtHProcID.Tag = oView.oModel.HItemID;
                txtHProcID.Text = oView.oModel.HNumber;
                txtHProcName.Text = oView.oModel.HName;
            }
            else
            {
                txtHProcID.Text = "";
                txtHProcName.Text = "";
            }
        }

        private void txtHProcID_TextChanged(object sender, EventArgs e)
        {
            BLL.ClsPub_BLL.Sub_ClearText(txtHProcID);
        }

        private void cmdHMaterID_Click(object sender, EventArgs e)
        {
        }

        private void txtHMaterID_TextChanged(object sender, EventArgs e)
        {
            BLL.ClsPub_BLL.Sub_ClearText(txtHMaterID);
        }

        private void cmdHDeptID_Click(object sender, EventArgs e)
        {
            // The shared department picker writes its choice into txtHDeptID.
            BLL.ClsBaseSelect.SetTextByDept(txtHDeptID);
        }

        private void txtHDeptID_TextChanged(object sender, EventArgs e)
        {
            BLL.ClsPub_BLL.Sub_ClearText(txtHDeptID);
        }
    }
}
