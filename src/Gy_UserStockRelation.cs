/*
 * Edits one user's warehouse list, shown as one grid row per warehouse. A caller sets BillStatus,
 * and BillOld.HItemID for an existing record, before showing the form. The timer's single tick
 * then either loads that record through Sub_ShowBill or starts a blank entry through Sub_AddBill.
 * Sub_OperStatus turns BillStatus into button states and the grdStatus flag, which every grid key
 * and cell handler checks first. Sub_SaveBill rebuilds BillNew.DetailColl from the grid rows and
 * the chosen user, then adds or modifies through BillNew. oSumGrid is bound to grdMain and grdSum
 * in Load and is shared by all the grid handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Model;
using DAL;
using Pub_Class;
using DBUtility;
namespace BaseSet
{
    public partial class Gy_UserStockRelation : Form
    {
        /// <summary>
        /// Column indices into grdMain. initGrid sets exactly 9 columns, so these must stay within
        /// 0..8. The three user columns are hidden and are never filled by this form.
        /// </summary>
        public const Int16 HTagCol = 0;       //"*"列
        public const Int16 HSnoCol = 1;       //"序"列
        public const Int16 HWHIDCol = 2;     //
        public const Int16 HWHNumberCol = 3;     //仓库代码
        public const Int16 HWHNameCol = 4;     //仓库名称
        public const Int16 HRemarkCol = 5;    //备注

        public const Int16 HUserIDCol = 6;    //
        public const Int16 HUserNumberCol = 7;    //用户代码
        public const Int16 HUserNameCol = 8;    //用户名称

        /// <summary>
        /// Set to true after any successful save, so a caller can tell that stored data changed.
        /// </summary>
        public bool BillChange = false;
        public ClsPub.Enum_OKTag OkTag = ClsPub.Enum_OKTag.NoSelect;
        /// <summary>
        /// Read by the first timer tick: browse loads BillOld.HItemID, and any other value starts a
        /// new entry.
        /// </summary>
        public ClsPub.Enum_BillStatus BillStatus = ClsPub.Enum_BillStatus.add;    //单据状态
        public Int64 KeyID = 0;

        public ClsGy_UserStockRelation_Ctl BillNew = new ClsGy_UserStockRelation_Ctl();
        public ClsGy_UserStockRelation_Model BillOld = new ClsGy_UserStockRelation_Model();

        ClsGridViewSum oSumGrid = new ClsGridViewSum();     //版面统计对象
        public const string ModName = "用户仓库权限表";                   //版面名称
        /// <summary>
        /// The designer assigns this to the form's Name, so it is also the key passed to the grid
        /// layout helpers (SaveGrid, DefaultGridView, initGridFst).
        /// </summary>
        public const string ModRightName = "Gy_UserStockRelation";             //权限名称
        public const string ModRightNameEdit = ModRightName +"_Edit";         //修改权限
        public const string ModRightNameCheck = ModRightName + "_Check";      //审核权限

        public bool grdStatus = false;      //表格事件状态
        /// <summary>
        /// The text box of the cell being edited, held only between EditingControlShowing and
        /// CellEndEdit so F7 presses can reach Sub_GridKey.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl;

        public Gy_UserStockRelation()
        {
            InitializeComponent();
        }

        //合计
        private void Total()
        {
            oSumGrid.Total();
        }
        private void bclk_Click(object sender, EventArgs e)
        {
            // Stores the current column layout of grdMain under the form name.
            Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }
        //清单
        public  void Sub_ClearBill()
        {
            // Resets each input inside gbUp by its runtime type name. Here that resets only
            // txtHUserID, because the button matches no case. initGrid then rebuilds grdMain's
            // columns.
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
            // Sub_ShowBill relies on this reset happening before it writes rows.
            initGrid();
        }

        //不经审核修改清单
        private  void Sub_EditBill()
        {
         
        }

        //删除清单
        private  void Sub_DeleteBill()
        {
           
        }
        private void grdMain_LeaveCell(object sender, EventArgs e)
        {
            oSumGrid.LeaveCell();    //表格离开单元格控制
        }

        private void grdMain_RowColChange(object sender, EventArgs e)
        {
            // grdStatus is false in browse state, so summing and row checks run only while adding
            // or editing.
            if (grdStatus == false)     //控制表格事件的触发
                return;

            oSumGrid.SetGridsum();        //描述统计文字
            oSumGrid.Total();             //表格统计处理
            if (!CheckGridRow(oSumGrid.OldCell.Row))       //判断合法行，不合法时执行以下代码
            {
               
            }
        }

        private void Gy_UserStockRelation_Paint(object sender, PaintEventArgs e)
        {
        }
        //处理控件位置变化
        private void Sub_ControlLocation()
        {
            // Keeps the group box inside P1 with a 10-pixel side margin and below the caption.
            // With P1 at its designed height of 102, gbUp becomes 67 high starting at 30.
            gbUp.Width = P1.Width - 20;
            gbUp.Left = 10;
            gbUp.Height = P1.Height - 35;
            gbUp.Top = 30;               
        }

        private void Gy_UserStockRelation_Load(object sender, EventArgs e)
        {
            // Column 1 is HSnoCol, the sequence column.
            oSumGrid.NoCol = 1;
            oSumGrid.ogrdMain = grdMain;
            oSumGrid.oGridsum = grdSum;
            lblCaption.Text = ModName;              //模版标题
            this.Text = ModName;


        }

        private void Sub_CheckBill()        //单据审核
        {
          

          

        }

        private void Sub_AbandonCheck()     //放弃审核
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


        private void Gy_UserStockRelation_Resize(object sender, EventArgs e)
        {
            Sub_ControlLocation();
        }


        //输入控制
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
            // Disabling first makes this run once, after the form is already shown and sized.
            timer1.Enabled = false;
            Sub_ControlLocation();
            // Any status other than browse, including edit, starts a blank entry here.
            if (BillStatus == ClsPub.Enum_BillStatus.browse)
            {
                Sub_ShowBill();
            }
            else
            {
                Sub_AddBill();
            }
            oSumGrid.SetGridsum();
        }

        private void Gy_UserStockRelation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Returns the shared status to its default, so the next opening without a preset
            // status starts as a new entry.
            BillStatus = ClsPub.Enum_BillStatus.add;
        }

        //增加单据
        private  void Sub_AddBill()
        {
            // Fresh controller and model objects, so nothing from a previous record is saved again
            // or used as the HItemID.
            BillNew = new ClsGy_UserStockRelation_Ctl();
            BillOld = new ClsGy_UserStockRelation_Model();
            BillStatus = ClsPub.Enum_BillStatus.add;      //单据状态
            Sub_OperStatus();       //按钮状态
            Sub_ClearBill();        //清除画面数据
            
        }

        //按钮状态
        public  void Sub_OperStatus()
        {
            // Browse locks the user box and disables row editing and saving. Add and edit enable
            // them and open the grid handlers through grdStatus.
            switch (BillStatus)
            {
                case ClsPub.Enum_BillStatus.browse:
                    yl.Enabled = true; xz.Enabled = true; AddRow.Enabled = false; DelRow.Enabled = false; bc.Enabled = false; tc.Enabled = true;
                    if (txtHChecker.Text.Trim() == "")
                    {
                        
                    }
                    else
                    {
                       

                    }
                    Sub_LrtextStatus(false);

                    // Makes the grid event handlers return early, so cell edits and F7 lookups are
                    // ignored.
                    grdStatus = false;
                    break;
                case ClsPub.Enum_BillStatus.add:
                    yl.Enabled = false; xz.Enabled = false; AddRow.Enabled = true; DelRow.Enabled = true; bc.Enabled = true; tc.Enabled = true; 
                    Sub_LrtextStatus(true);

                    grdStatus = true;
                    break;
                case ClsPub.Enum_BillStatus.edit:
                    yl.Enabled = false; xz.Enabled = false; AddRow.Enabled = true; DelRow.Enabled = true; bc.Enabled = true; tc.Enabled = true;
                    Sub_LrtextStatus(true);

                    grdStatus = true;
                    break;
            }
        }
       
        //显示单据
        public void Sub_ShowBill()
        {
            ClsIF_Warehouse_View OWhView = new ClsIF_Warehouse_View();
            // Loads the record by BillOld.HItemID. On failure it shows the message left in
            // ClsPub.sExeReturnInfo and leaves the screen as it was.
            if (!BillNew.ShowBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                MessageBox.Show(ClsPub.sExeReturnInfo, "提示");
                return;
            }

            Sub_ClearBill();
            // The header is the loaded bill's (its first row); HItemID stays the bill's ID.
            BillNew.DetailColl[0].HItemID = BillOld.HItemID;
            BillOld = BillNew.DetailColl[0];
            // The user box shows the stored user ID, which is the same value that Sub_SaveBill
            // writes back into each row.
            txtHUserID.Text =BillOld.HUserID.ToString();
            initGrid();         

            int i = 0;
            foreach (Model.ClsGy_UserStockRelation_Model Child_Model in BillNew.DetailColl)
            {
                // A row is added whenever the index reaches the last existing row, which keeps a
                // spare empty row at the end. Example: with 3 rows, rows 0 and 1 are written in
                // place; at i = 2 a fourth row is added and row 2 is written, so row 3 stays
                // blank.
                if (i >= grdMain.RowCount - 1)
                    grdMain.Rows.Add();
                grdMain.Rows[i].Cells[0].Value = "*";
                // The ID is stored as text. At save time ClsPub.isLong reads it back.
                grdMain.Rows[i].Cells[HWHIDCol].Value = Child_Model.HWHID.ToString();
                // Number and name are looked up again from the warehouse view for each row. A
                // warehouse that is no longer found shows blank cells but keeps its ID.
                if (OWhView.GetInfoByID(Child_Model.HWHID))
                {
                    grdMain.Rows[i].Cells[HWHNumberCol].Value = OWhView.omodel.HNumber;
                    grdMain.Rows[i].Cells[HWHNameCol].Value = OWhView.omodel.HName;
                }
                else
                {
                    grdMain.Rows[i].Cells[HWHNumberCol].Value = "";
                    grdMain.Rows[i].Cells[HWHNameCol].Value = "";
                }
                grdMain.Rows[i].Cells[HRemarkCol].Value = Child_Model.HRemark;
                i++;
            }
            Xt_BaseBillFun.SetSumGrid(oSumGrid);      //显示的金额合计处理                    
            Total();
            // Called last, after the grid is filled, so browse mode can lock input and clear
            // grdStatus.
            Sub_OperStatus();
        }
        //保存前合法性
        private bool Sub_AllowSave()
        {
            
       
            // The only check before saving. Warehouse rows are not validated here; Sub_SaveBill
            // skips rows without an ID.
            if (ClsPub.isStrNull(txtHUserID.Text) == "")
            {
                MessageBox.Show("用户没有选择！", "提示");
                return false;
            }
   

            return true;
        }
        //保存
        private bool Sub_SaveBill()
        {
            ClsGy_UserStockRelation_Model oModel = new ClsGy_UserStockRelation_Model();
            BillNew = new ClsGy_UserStockRelation_Ctl();
            // Moves focus off the grid so that a cell still being edited ends its edit before the
            // cells are read below.
            lblCaption.Focus();
            bool bResult;
            if (Sub_AllowSave() == false)
                return false;

            #region 获取分列信息
            //获取表身信息
            BillNew.DetailColl = new List<ClsGy_UserStockRelation_Model>();
            // Keeps only rows whose warehouse ID converts to a nonzero number. Example: ID cells
            // "12", "" and "0" give one detail row. Blank rows and rows cleared by a failed F7
            // lookup are dropped.
            for (int i = 0; i <= grdMain.RowCount - 1; i++)
            {

                if ( ClsPub.isLong(grdMain.Rows[i].Cells[HWHIDCol].Value) != 0)
                {
                    ClsGy_UserStockRelation_Model ochildModel = new ClsGy_UserStockRelation_Model();
                    ochildModel.HWHID = ClsPub.isLong(grdMain.Rows[i].Cells[HWHIDCol].Value);
                    // Every kept row gets the same user, taken from the user box.
                    ochildModel.HUserID = ClsPub.isStrNull(txtHUserID.Text);
                    ochildModel.HRemark = ClsPub.isStrNull(grdMain.Rows[i].Cells[HRemarkCol].Value);
                 
                    BillNew.DetailColl.Add(ochildModel);
                }
            }
            #endregion


            if (BillStatus == ClsPub.Enum_BillStatus.add)
            {
                bResult = BillNew.AddNew();
            }
            else
            {
                // Edit mode replaces the record stored under the loaded HItemID, so BillOld must
                // still hold the record shown by Sub_ShowBill.
                bResult = BillNew.ModifyByID(BillOld.HItemID);

            }
            if (bResult)
            {
                BillChange = true;
                MessageBox.Show("单据存盘完毕!", "提示");
                // After a new entry is saved, the form clears for the next one. After an edit it
                // becomes read-only.
                if (BillStatus == ClsPub.Enum_BillStatus.add)
                {
                    Sub_AddBill();
                }
                else if (BillStatus ==  ClsPub.Enum_BillStatus.edit)
                {
                    BillStatus = ClsPub.Enum_BillStatus.browse;
                }
                Sub_OperStatus();
                return true;
            }
            else
            {
                // ClsPub.sExeReturnInfo carries the reason, set by AddNew or ModifyByID.
                MessageBox.Show("保存失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                return false;
            }          
        }
       
     
        //建立表头
        private void initGrid()
        {
                // The count must cover the highest column constant, HUserNameCol = 6 + 2, so 9
                // columns are set.
                grdMain.ColumnCount = 9;
           
                Xt_BaseBillFun.initGridFst(grdMain, this.Name);      //初始化表格

                grdMain.Columns[HWHIDCol].HeaderText = "仓库ID";
                grdMain.Columns[HWHNumberCol].HeaderText = "仓库代码";
                grdMain.Columns[HWHNameCol].HeaderText = "仓库名称";
           
                grdMain.Columns[HUserIDCol].HeaderText = "用户ID";
                grdMain.Columns[HUserNumberCol].HeaderText = "用户代码";
                grdMain.Columns[HUserNameCol].HeaderText = "用户名称";

                grdMain.Columns[HRemarkCol].HeaderText = "备注";
         

                grdMain.Columns[HTagCol].Visible = false;
                grdMain.Columns[HUserIDCol].Visible = false;
                grdMain.Columns[HWHIDCol].Visible = false;
                grdMain.Columns[HUserNumberCol].Visible = false;
                grdMain.Columns[HUserNameCol].Visible = false;
        
             
            

                // Int16 plus string concatenates here, giving the text "3,7,5" for the number,
                // user-number and remark columns, and "0" for the tag column.
                Xt_BaseBillFun.initGridLast(HWHNumberCol + "," + HUserNumberCol + "," + HRemarkCol, HTagCol.ToString(), oSumGrid);
         
        }

        private void RowCount(int sRow, int sTag)   //sTag=0：数量*单价；sTag = 1：单价；sTag = 2：折扣率
        {
            if(sTag==0)
            {
               


            }
            else
            { }

        }
      
        //增行
        private void AddRow_Click(object sender, EventArgs e)
        {
            // Row adding and deleting are handled entirely by the shared oSumGrid.
            oSumGrid.Sub_AddRow();
        }

        //删行
        private void DelRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_DelRow();
        }
        //本格合法性
        public bool CheckGridCell(Pub_Class.Cell oCell)
        {
            int i = oCell.Row;
            int j = oCell.Col;
            // Clears the edit flag that Sub_GridKey sets. Every cell is accepted as it is.
            oSumGrid.EditStatus = false;
            return true ;
        }

        //本行是否是空行
        private bool  IsNullRow(int Row)
        {
            return true;
        }
           //本行是否合法行
        private bool CheckGridRow(int Row)
        {
            return true;
        }
        //具体按键
        private void Sub_GridKey(int sKeyCode, int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            //根据焦点位置制作功能键
            ClsIF_Warehouse_View oWhView = new ClsIF_Warehouse_View();
            
            // Ignored in browse state, so F7 cannot change rows of a loaded, read-only record.
            if (grdStatus == false)     //控制表格事件的触发
                return;
 
            oSumGrid.EditStatus = true;
            switch (sKeyCode)
            {
                // 118 and 117 are the Keys values for F7 and F6. Only the warehouse-number column
                // reacts to F7.
                case 118:        //F7
                    switch (sCol)
                    {                           //原因：通过这个动态表格来判断当前列  如果当前列等于指定的列进入选择
                        case HWHNumberCol:      //仓库代码列
                            oWhView.WherePart = "";
                            // A false result, meaning nothing was picked, takes the else branch
                            // and blanks the row.
                            if (oWhView.RefreshView())
                            {
                                // Reads the picked warehouse again by its ID, so the ID, number
                                // and name cells all come from one lookup.
                                if (oWhView.GetInfoByID(oWhView.oModel.HItemID))     //匹配数据库中的数据把
                                {
                                    grdMain.Rows[sRow].Cells[HWHIDCol].Value = oWhView.omodel.HItemID.ToString();
                                    grdMain.Rows[sRow].Cells[HWHNumberCol].Value = oWhView.omodel.HNumber;
                                    grdMain.Rows[sRow].Cells[HWHNameCol].Value = oWhView.omodel.HName;

                                    //这里是当前单元格编辑的时候显示的值  作用是进入编辑状态时显示的值
                                    oEdit.Text = oWhView.omodel.HNumber;
                                }
                                else
                                {
                                    // ID 0 marks the row as empty, so Sub_SaveBill will skip it.
                                    grdMain.Rows[sRow].Cells[HWHIDCol].Value = 0;
                                    grdMain.Rows[sRow].Cells[HWHNumberCol].Value = "";
                                    grdMain.Rows[sRow].Cells[HWHNameCol].Value = "";
                                }
                            }
                            else //处理F7无返回时会触发上行残留数据问题
                            {
                                grdMain.Rows[sRow].Cells[HWHIDCol].Value = 0;
                                grdMain.Rows[sRow].Cells[HWHNumberCol].Value = "";
                                grdMain.Rows[sRow].Cells[HWHNameCol].Value = "";
                            }
                            break;
                    }
                    break;
                case 117:        //F6
                    MessageBox.Show("此功能尚未开放！", "提示");
                    break;
            }

        }
       
        //单元格开始编辑
        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int sCol = grdMain.CurrentCell.ColumnIndex;                       //当前列
            // The edit is cancelled whenever AllowEdit returns true for this state and column.
            if (Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid, sCol))        
            {
                e.Cancel = true;
            }
        }
        private void grdMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);        //显示的金额合计处理

            RowCount(e.RowIndex, 0);
            if ((EditingControl != null))
            {
                // Detaches the key handler at the end of each edit. The grid can reuse its editing
                // control, and a handler left attached would run again in the next edit, so
                // Sub_GridKey would fire twice.
                EditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
                EditingControl = null;
            }
        }
        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (grdStatus == false)     //控制表格事件的触发
                return;
            Xt_BaseBillFun.SetSumGrid(oSumGrid);        //显示的金额合计处理

            if (!CheckGridRow(oSumGrid.OldCell.Row))       //离开 判断合法行，不合法时执行以下代码
            {
               
            }
        }

        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);//放在事件位置控制示值条
        }
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes the current row and column, plus the edit box, so an F7 pick can overwrite
            // the text that the box would otherwise commit.
            Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, grdMain.CurrentCell.ColumnIndex, EditingControl);
        }

        private void grdMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdMain.CurrentCell != null)
            {
                // Only text cells get the key hook; other editor types never reach Sub_GridKey.
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                    EditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
                }
            }
        }

        private void grdMain_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);//放在事件位置控制示值条
        }

        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {
            // Runs the same SetSumGrid call as the column-width and header-width handlers, then
            // asks oSumGrid to show the current row.
            Xt_BaseBillFun.SetSumGrid(oSumGrid);//放在事件位置控制示值条
            oSumGrid.DisplayCurRow(); //设置设置当前行，显示表格中的当前行
        }

        private void cmdHUserID_Click(object sender, EventArgs e)
        {
            Gy_UserSelect ftm = new Gy_UserSelect();
            // Not single-select, so sReturn is put into the read-only box exactly as the selector
            // returns it.
            ftm.bSingle = false;
            ftm.ShowDialog();
            if (ftm.IsOk == 1)
            {
                txtHUserID.Text = ftm.sReturn;
            }
            else {txtHUserID.Text = ""; }
        }

        private void txtHUserID_TextChanged(object sender, EventArgs e)
        {
            if (txtHUserID.Text.Trim() == "")
            {
                // Tag "0" matches the designer's default for the empty box.
                txtHUserID.Tag = "0";
            }
        }
    }
}
