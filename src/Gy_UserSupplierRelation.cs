/*
 * Maintains the set of suppliers linked to one user. The user is picked through a dialog into a
 * read-only text box, and suppliers are entered in grdMain with F7. Sub_SaveBill sends one detail
 * model per supplier row through BillNew, either as a new record or as a change to
 * BillOld.HItemID. BillStatus decides which path the form takes. Sub_OperStatus turns that status
 * into button states and the grdStatus flag, which gates grid editing and key handling. oSumGrid
 * is bound to grdMain and grdSum in Load, and most grid events call SetSumGrid so the summary grid
 * stays aligned with the main grid.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BaseSet
{
    /// <summary>
    /// 用户供应商权限表
    /// </summary>
    public partial class Gy_UserSupplierRelation : Form
    {
       #region ==========窗体变量定义==========

        #region   供应商

        /// <summary>
        /// Column indexes into grdMain; initGrid sets ColumnCount to 9, so valid indexes are 0 to
        /// 8. Sub_ShowBill writes "*" into the tag column of every loaded row.
        /// </summary>
        public const short HTagCol = 0;
        public const short HSnoCol = 1;
        public const short HSupIDCol = 2;

        /// <summary>
        /// Visible supplier columns. Sub_GridKey's F7 lookup fills the ID, number and name columns
        /// together for the current row.
        /// </summary>
        public const short HSupNumberCol = 3;
        public const short HSupNameCol = 4;
        public const short HRemarkCol = 5;
        #endregion

        #region 用户

        /// <summary>
        /// User columns are hidden by initGrid; Sub_ShowBill and Sub_SaveBill take the user from
        /// txtHUserID instead.
        /// </summary>
        public const short HUserIDCol = 6;
        public const short HUserNumberCol = 7;
        public const short HUserNameCol = 8;
        #endregion

        #endregion

        /// <summary>
        /// Sub_AddBill and Sub_SaveBill replace both objects with fresh instances. Sub_ShowBill
        /// reads by BillOld.HItemID and ModifyByID saves under it, so BillOld must hold the
        /// record's ID before either runs.
        /// </summary>
        public DAL.ClsGy_UserSupplierRelation_Ctl BillNew = new DAL.ClsGy_UserSupplierRelation_Ctl();
        public Model.ClsGy_UserSupplierRelation_Model BillOld = new Model.ClsGy_UserSupplierRelation_Model();
        /// <summary>
        /// Sum-row helper; it has no grids until the Load handler binds it to grdMain and grdSum.
        /// </summary>
        Pub_Class.ClsGridViewSum oSumGrid = new Pub_Class.ClsGridViewSum();

        /// <summary>
        /// Set to true only after a successful save; nothing in this class reads it back.
        /// </summary>
        public bool BillChange = false;
        public Pub_Class.ClsPub.Enum_OKTag OkTag;
        /// <summary>
        /// Read by the timer tick (show or start new), by Sub_OperStatus (button states) and by
        /// Sub_SaveBill (AddNew or ModifyByID).
        /// </summary>
        public Pub_Class.ClsPub.Enum_BillStatus BillStatus;
        public long  KeyID ;
        public const string ModName = "用户供应商权限表";
        /// <summary>
        /// The designer also assigns this constant as the form's Name, so this.Name is the key
        /// under which grid column layouts are saved and restored.
        /// </summary>
        public const string ModRightName = "Gy_UserSupplierRelation";
        //修改权限
        public const string ModRightNameEdit = "Gy_UserSupplierRelation_Edit";
        //审核权限
        public const string ModRightNameCheck = "Gy_UserSupplierRelation_Check";
       /// <summary>
       /// True only in the Add and Modify states. When false, key handling, CellLeave and
       /// RowColChange return early, and the flag is passed to AllowEdit.
       /// </summary>
       public  bool grdStatus = false;

        /// <summary>
        /// The text editor of the cell being edited. Its KeyDown is hooked in EditingControlShowing
        /// and unhooked in CellEndEdit, so only one handler is attached at a time.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl;
        public Gy_UserSupplierRelation()
        {
            InitializeComponent();
        }
       #region 汇总表格内容
        /// <summary>
        /// Recomputes the sum row from grdMain's current contents.
        /// </summary>
        private void Total()
        {
          oSumGrid.Total();
        }
       #endregion



        #region 表格操作类


        /// <summary>
        /// Stores grdMain's current column widths under this.Name; mrlk_Click restores the default
        /// layout under the same key.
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
        #region 对单据的操作

        /// <summary>
        /// Resets only the direct children of gbUp, matched by exact type name, so subclasses of
        /// these controls fall to the default case. In the current layout only txtHUserID is
        /// affected. The grid is then rebuilt by initGrid.
        /// </summary>
        public void Sub_ClearBill()
        {
           foreach(Control oControl in gbUp.Controls){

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
                       ((DateTimePicker)oControl).Value = System.DateTime.Today;
                       break;
             default:
               break;   

               }
            
             }

           initGrid();
            //初始化表格
        }
      

        #endregion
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
        private void grdMain_RowColChange(object sender, EventArgs e)
        {
            if (!grdStatus) return;
            oSumGrid.SetGridsum();
            oSumGrid.Total();
            if (!CheckGridRow(oSumGrid.OldCell.Row))
            {
                
            }
        }


        #region 窗体操作
        private void Gy_UserSupplierRelation_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Fits gbUp inside P1 with 10-pixel side margins and a 30-pixel top offset; for example,
        /// P1 at 832 by 101 gives gbUp a size of 812 by 66.
        /// </summary>
        private void Sub_ControlLocation()
        {
            gbUp.Width = P1.Width - 20;
            gbUp.Left = 10;
            gbUp.Height = P1.Height - 35;
            gbUp.Top = 30;

        }
        /// <summary>
        /// NoCol is set to 1, the same index as HSnoCol. The helper must be bound to both grids
        /// before any grid event or the timer tick calls into it.
        /// </summary>
        private void Gy_UserSupplierRelation_Load(object sender, EventArgs e)
        {
            oSumGrid.NoCol = 1;
            oSumGrid.ogrdMain = grdMain;
            oSumGrid.oGridsum = grdSum;   
            // Replaces the designer's placeholder caption and title with ModName.
            lblCaption.Text = ModName;
            this.Text = ModName;
        }
        #endregion


        #region   工具栏按钮事件

        private void Sub_CheckBill()
        {
       
        }

        /// <summary>
        /// 放弃审核
        /// <summary>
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

        /// <summary>
        /// Close raises FormClosing, which resets BillStatus.
        /// </summary>
        private void tc_Click(object sender, EventArgs e)
        {
            Close();
        }




        #endregion



        #region    一些常用的操作函数


        private void Gy_UserSupplierRelation_Resize(object sender, EventArgs e)
        {
          
            // Repositions gbUp each time the form size changes, including when the designer
            // maximises the window.
            Sub_ControlLocation();
        }

        /// <summary>
        /// 锁定或解锁文本框
        /// </summary>
        /// <param name="TextEnabled">flase锁定  true解锁</param>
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
        /// The timer is enabled from the designer and the tick disables it first, so this body runs
        /// once per enabling. It then lays out the controls and either loads the existing record
        /// (Display) or starts a blank one (any other status).
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Sub_ControlLocation();
            if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.Enum_BillDisplay)
            {
              Sub_ShowBill();
             
                
            }
            else
            {
                Sub_AddBill();
                
            }
            // Runs after either branch so the summary grid matches the rebuilt main grid.
            oSumGrid.SetGridsum();
            
        }



        /// <summary>
        /// Any later read of BillStatus on this instance sees Add.
        /// </summary>
        private void Gy_UserSupplierRelation_FormClosing(object sender, FormClosingEventArgs e)
        {
            //单据操作状态重置为新增状态
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Enum_BillAdd;
        }

        #endregion



        #region 增加状态的代码集合



        /// <summary>
        /// Order matters: the status is set before Sub_OperStatus reads it, and the grid is cleared
        /// last. The fresh BillOld leaves HItemID at its default value.
        /// </summary>
        private void Sub_AddBill()
        {
            BillNew = new DAL.ClsGy_UserSupplierRelation_Ctl();
            BillOld = new Model.ClsGy_UserSupplierRelation_Model();
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Enum_BillAdd;
            //设置面板状态
            Sub_OperStatus();
            //清空文本框
            Sub_ClearBill();
        }



        #endregion

        #region  根据单据操作状态，设置界面上面板状态

        /// <summary>
        /// Add and Modify produce identical states. Display disables row editing and saving, locks
        /// the header and sets grdStatus to false. Any other status changes nothing.
        /// </summary>
        public void Sub_OperStatus()
        {

            switch (BillStatus)
            {

                case Pub_Class.ClsPub.Enum_BillStatus.Enum_BillDisplay:
                    yl.Enabled = true;
                    xz.Enabled = true;

                    AddRow.Enabled = false;
                    DelRow.Enabled = false;
                    bc.Enabled = false;
                    tc.Enabled = true;


                    if (txtHChecker.Text.Trim() == "")
                    {
                        //未审核
                    }
                    else
                    {
                        //已审核
                    }
                    Sub_LrtextStatus(false);
                    grdStatus = false;
                    break;
                case Pub_Class.ClsPub.Enum_BillStatus.Enum_BillAdd:
                    yl.Enabled = false;
                    xz.Enabled = false;
                  
                    AddRow.Enabled = true;
                    DelRow.Enabled = true;
                    bc.Enabled = true;
                    tc.Enabled = true;
                   
                    Sub_LrtextStatus(true);
                    grdStatus = true;
                    break;
                case Pub_Class.ClsPub.Enum_BillStatus.Enum_BillModify:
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



        #endregion

        #region   显示单据
        /// <summary>
        /// Loads the rows stored under BillOld.HItemID. On failure it shows the DAL's message and
        /// returns, leaving the form as it was.
        /// </summary>
        public void Sub_ShowBill()
        {
            DAL.ClsGy_Supplier_View oGySup = new DAL.ClsGy_Supplier_View();
           if(!BillNew.ShowBill(BillOld.HItemID, ref Pub_Class.ClsPub.sExeReturnInfo))
               {
               System.Windows.Forms.MessageBox.Show(Pub_Class.ClsPub.sExeReturnInfo, "提示");
               return;
               }
           else
           {
               Sub_ClearBill();
               // The header is the loaded bill's (its first row); HItemID stays the bill's ID.
               BillNew.DetailColl[0].HItemID = BillOld.HItemID;
               BillOld = BillNew.DetailColl[0];
               // The user shown in the header comes from the first loaded row.
               txtHUserID.Text  = BillOld.HUserID.ToString();
              
               initGrid();
               // Rows already present after initGrid are reused first; Rows.Add is called only
               // once mRow passes the last existing row.
               int mRow = 0;
               foreach (Model.ClsGy_UserSupplierRelation_Model onObjectdetail in BillNew.DetailColl)
               {
                   if (mRow > grdMain.RowCount - 1)
                       grdMain.Rows.Add();
                   grdMain.Rows[mRow].Cells[0].Value = "*";
                    grdMain.Rows[mRow].Cells[HSupIDCol].Value = onObjectdetail.HSupID.ToString();
                   
                    // The supplier number and name are looked up for each row. If the lookup
                    // fails, both are blank but the row and its ID are still shown.
                    if (oGySup.GetInfoByID(onObjectdetail.HSupID))
                    {
                        grdMain.Rows[mRow].Cells[HSupNumberCol].Value = oGySup.omodel.HNumber;
                        grdMain.Rows[mRow].Cells[HSupNameCol].Value = oGySup.omodel.HName;
                    }
                    else
                    {
                        grdMain.Rows[mRow].Cells[HSupNumberCol].Value = "";
                        grdMain.Rows[mRow].Cells[HSupNameCol].Value = "";
                    }
                   grdMain.Rows[mRow].Cells[HRemarkCol].Value = onObjectdetail.HRemark ;
                    mRow = mRow + 1;

                    
               }
               // Realigns and totals the summary grid, then applies button states for whatever
               // BillStatus is current; this method never changes the status itself.
               DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
                 
               Total();
               //设置面板状态
               Sub_OperStatus();

           }



        }
        #endregion




        #region 保存成交单
        /// <summary>
        /// The only check is that a user has been chosen; rows with no supplier are filtered out
        /// later rather than rejected.
        /// </summary>
        private bool Sub_AllowSave()
        {
            if (Pub_Class.ClsPub.isStrNull(txtHUserID.Text) == "")
            {
                System.Windows.Forms.MessageBox.Show("用户没有选择！", "提示");
                return false;
            }
         
            return true;
        }

        private bool Sub_SaveBill()
        {
            Model.ClsGy_UserSupplierRelation_Model BillModel = new Model.ClsGy_UserSupplierRelation_Model(); //新单据
            BillNew = new DAL.ClsGy_UserSupplierRelation_Ctl();
            //焦点
            lblCaption.Focus();

            // On failure the freshly created BillNew is left empty and nothing is sent.
            if (!Sub_AllowSave())
            {
                return false;
            }
            else
            {

                       // Every grid row is scanned; rows whose supplier ID isLong turns into 0 are
                       // skipped, so only rows that carry a supplier ID are saved.
                       BillNew.DetailColl = new System.Collections.Generic.List<Model.ClsGy_UserSupplierRelation_Model>();
                       for (int mRow = 0; mRow <= grdMain.RowCount - 1; mRow++)
                       {
                           if (Pub_Class.ClsPub.isLong(grdMain.Rows[mRow].Cells[HSupIDCol].Value) != 0)
                           {
                               Model.ClsGy_UserSupplierRelation_Model odetailmodel = new Model.ClsGy_UserSupplierRelation_Model();
                               //ID
                               odetailmodel.HSupID = Pub_Class.ClsPub.isLong(grdMain.Rows[mRow].Cells[HSupIDCol].Value);
                               // Every saved row takes the user from the text box, so all rows in
                               // one save belong to the same user.
                               odetailmodel.HUserID = Pub_Class.ClsPub.isStrNull(txtHUserID.Text );
                               odetailmodel.HRemark = Pub_Class.ClsPub.isStrNull(grdMain.Rows[mRow].Cells[HRemarkCol].Value);
                               BillNew.DetailColl.Add(odetailmodel);
                           }
                       }

                     
                       Boolean blOk;
                       //新增单据
                       if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.Enum_BillAdd)
                       {
                           // Add calls AddNew. Every other status, Display included, calls
                           // ModifyByID with BillOld.HItemID.
                           blOk = BillNew.AddNew();
                       }
                       else
                           blOk = BillNew.ModifyByID(BillOld.HItemID);
                       //保存
                       if (blOk)
                       {
                           BillChange = true;
                           System.Windows.Forms.MessageBox.Show("单据存盘完毕!", "提示");
                           // After saving a new record the form starts another blank one; a
                           // modified record switches to Display.
                           if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.Enum_BillAdd)
                           {
                               Sub_AddBill();
                              
                           }
                           else if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.Enum_BillModify)
                           {
                               //单据操作状态设置为浏览
                               BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Enum_BillDisplay;
                               
                           }
                           //设置面板状态
                           Sub_OperStatus();

                           return true;
                       }
                       else
                       {
                           // The DAL's reason is appended to the message; BillStatus and the grid
                           // are left as they were so the user can retry.
                           System.Windows.Forms.MessageBox.Show("保存失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                           return false;
                       }


            }
        }
        #endregion
        #region 表格操作
        private void initGrid()
        {
            // initGridFst receives the form name after ColumnCount is set, and the header texts
            // are assigned afterwards.
            grdMain.ColumnCount = 9;
            DBUtility.Xt_BaseBillFun.initGridFst(grdMain, this.Name);
            grdMain.Columns[2].HeaderText = "供应商ID";
            grdMain.Columns[3].HeaderText = "供应商代码";
            grdMain.Columns[4].HeaderText = "供应商名称";
            grdMain.Columns[6].HeaderText = "用户ID";
            grdMain.Columns[7].HeaderText = "用户代码";
            grdMain.Columns[8].HeaderText = "用户名称";
            grdMain.Columns[HRemarkCol].HeaderText = "备注";
            
            // Columns 0, 2, 5, 6, 7 and 8 are hidden, so only 1, 3 and 4 stay visible.
            grdMain.Columns[0].Visible = false;
            grdMain.Columns[6].Visible = false;
            grdMain.Columns[2].Visible = false;
            grdMain.Columns[7].Visible = false;
            grdMain.Columns[8].Visible = false;
            grdMain.Columns[HRemarkCol].Visible=false;

        
            // The short constants are converted to text in the concatenation, giving "3,7,5";
            // srightList is "0". Both lists go to initGridLast together with oSumGrid.
            string sctrList = HSupNumberCol +
                              "," + HUserNumberCol +
                              "," + HRemarkCol;
            string srightList = HTagCol.ToString() ;
            DBUtility.Xt_BaseBillFun.initGridLast(sctrList, srightList, oSumGrid);

        }


      
        #endregion

        #region 表格对象事件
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
            // Adding and deleting rows are delegated to the sum-grid helper, which owns grdMain's
            // row handling.
            oSumGrid.Sub_AddRow();
        }

        private void DelRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_DelRow();
        }



        /// <summary>
        /// Clears the helper's EditStatus flag and accepts every cell.
        /// </summary>
        public bool CheckGridCell(Pub_Class.Cell oCell)
        {
            int CellRow;
            int CellCol;
            CellRow = oCell.Row;
            CellCol = oCell.Col;
            oSumGrid.EditStatus = false;
            return true;
            
            
           
        }
        /// <summary>
        /// 判断一行记录是否不为空
        /// </summary>
        /// <returns></returns>
        private bool IsNullRow(int Row)
        {
            return true;
        }
        /// <summary>
        /// 判断一行记录数据是否正确
        /// </summary>
        /// <returns></returns>
        private bool CheckGridRow(int Row)
        {
          
            return true;
        }

        #endregion
        #region 有关表格的函数
      


        /// <summary>
        /// 处理表格键盘事件
        /// </summary>
        /// <param name="sKeyCode"></param>
        /// <param name="sRow"></param>
        /// <param name="sCol"></param>
        /// <param name="oEdit"></param>
        private void Sub_GridKey(int sKeyCode, int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            DAL.ClsGy_Supplier_View oGySup = new DAL.ClsGy_Supplier_View();
            if (!grdStatus)
                return;
         
            oSumGrid.EditStatus = true;
            switch (sKeyCode)
            {
                    //F7-基础档案选择
                case 118:
                    switch (sCol)
                    {
                        case HSupNumberCol:
                          
                           // Fills the ID, number and name columns of sRow from the supplier
                           // selector. The open editor's text is then set to the chosen number so
                           // that ending the edit commits the same value.
                           BLL.ClsBaseSelect.SetGridBySupplier(grdMain, sRow ,HSupIDCol,HSupNumberCol,HSupNameCol);
                            //显示控制
                           oEdit.Text = Pub_Class.ClsPub.isStrNull(grdMain.Rows[sRow].Cells[HSupNumberCol].Value);
                            break;

                        default:
                            break;
                    }
                    break;
                //F6-DataGridView选择
                case 117:
                    // F6 only shows a notice.
                    System.Windows.Forms.MessageBox.Show("此功能尚未开放！", "提示");
                        break;
                default:
                    break;
            }
         
        }

        /// <summary>
        /// AllowEdit returning true cancels the edit. The column comes from CurrentCell rather than
        /// from the event arguments.
        /// </summary>
        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int oCol;
            oCol = grdMain.CurrentCell.ColumnIndex;
            if (DBUtility.Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid,oCol))
            {
                e.Cancel = true;
            }
            
        }


        private void grdMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            // Realigns the summary grid after every edit.
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);

            RowCount(e.RowIndex, 0);
            // Detaches the key handler so the next editing control gets exactly one subscription.
            if (EditingControl != null)
            {
                EditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
                EditingControl = null;
            }
        }

        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

            // Ignored unless the grid is editable. CheckGridRow currently accepts every row, so
            // the empty branch is never entered.
            if (!grdStatus) return;
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            if (!CheckGridRow(oSumGrid.OldCell.Row))
            {

            }
         
           
            
        }

        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Column width changes, row header width changes and scrolling all shift the layout,
            // so each one realigns grdSum under grdMain.
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        private void grdMain_EditingControlShowing(object sender,
         DataGridViewEditingControlShowingEventArgs e)
        {

            // Only text-box editors are hooked; other editor types receive no F6 or F7 handling.
            if (grdMain.CurrentCell != null)
            {
             if(e.Control  is DataGridViewTextBoxEditingControl)
             {
                EditingControl  = (DataGridViewTextBoxEditingControl)e.Control;
                EditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
             }
            }
        }
         
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {

            // Forwards the raw key value with the current row and column, and passes the hooked
            // editor so Sub_GridKey can rewrite its text.
            Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, grdMain.CurrentCell.ColumnIndex, EditingControl);
        }

        private void grdMain_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);

        }

        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SetSumGrid(oSumGrid);
            // Also asks the helper to redraw the current row indicator after scrolling.
            oSumGrid.DisplayCurRow();

        }

        #endregion

        #region 选择用户
        private void cmdHUserID_Click(object sender, EventArgs e)
        {
            DBUtility.Gy_UserSelect objSelectPerson = new DBUtility.Gy_UserSelect();
            // The selector runs in multi-select mode, and its sReturn text is stored unparsed in
            // txtHUserID. Cancelling clears any user chosen earlier.
            objSelectPerson.bSingle = false;
            objSelectPerson.ShowDialog();
            if (objSelectPerson.IsOk == 1)
            {
                txtHUserID.Text = objSelectPerson.sReturn;
            }
            else
            {
                txtHUserID.Text = "";
            }
        }

        #endregion

        private void txtHUserID_TextChanged(object sender, EventArgs e)
        {

            if (txtHUserID.Text.Trim() == "")
            {
                txtHUserID.Tag = "0";
            }

        }

    }
}
