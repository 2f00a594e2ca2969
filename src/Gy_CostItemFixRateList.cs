/*
 * Shows cost item fixed-rate records from a database view in a grid and drives query, detail,
 * delete, check, print preview and export actions on them. At startup the designer-enabled timer2
 * opens the condition dialog, and if it returns OK it enables timer1, whose single tick lays out
 * the grid and calls Display. Display builds the SQL from the condition dialog plus sDlgWhere,
 * binds the result to grdMain, then refreshes the record counts (GraphLine) and the sum row
 * (Total). frmCondition and sDlgWhere are shared state read by Display, so frmCondition must be
 * assigned before any query runs, which the Load handler ensures.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BaseSet
{
    public partial class Gy_CostItemFixRateList : Form
    {
        #region ----变量定义----
        /// <summary>
        /// Replaced each time the condition dialog is opened; Display and GraphLine cast it to
        /// frmBillQueryCondition_Base and read SqlStr, txtFrozenCol and cmbHComplete from it.
        /// </summary>
        public DBUtility.frmBillQueryCondition_New frmCondition;
        public const string ModName = "0";
        public const string ModRightName = "Gy_CostItemFixRate";
        public const string ModRightNameEdit = "Gy_CostItemFixRate_Edit";
        public const string ModRightNameCheck = "Gy_CostItemFixRate_Check";
        public const string ModRightNameClose = "Gy_CostItemFixRate_Close";
        public const string ModRightNameDelete = "Gy_CostItemFixRate_Delete";

        /// <summary>
        /// Used as the default query source, as the table name for the returned DataSet and as the
        /// key passed to SetCondition.
        /// </summary>
        public string ViewName = "h_v_Gy_CostItemFixRateList";
        public string ModCaption = "成本项目固定分配率列表";

        public Gy_CostItemFixRate oFrm;
        /// <summary>
        /// Forwarded unchanged to each detail form opened by Sub_ShowBill.
        /// </summary>
        public string HInnerBillNo = "";

        /// <summary>
        /// Created anew by Sub_SetReport for every preview; the FetchRecord handler reads it, so it
        /// must be set before PrintPreview runs.
        /// </summary>
        gregn6Lib.GridppReport Report;

        DAL.ClsGy_CostItemFixRate oBill = new DAL.ClsGy_CostItemFixRate();
        /// <summary>
        /// Appended after whatever SQL Display builds. Only Sub_FastQuery sets it, and it persists,
        /// so later refreshes keep the quick filter until a fast query runs with both boxes empty.
        /// </summary>
        public string sDlgWhere = "";//过滤条件

        /// <summary>
        /// Bound to grdMain and grdSum in the Load handler; Display rebuilds its total columns
        /// before Total is called.
        /// </summary>
        Pub_Class.ClsGridListSum oSumGrid = new Pub_Class.ClsGridListSum();
        #endregion

        #region ----初始化----
        public Gy_CostItemFixRateList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 单据界面初始化控件大小布局信息
        /// </summary>
        private void initGrid()
        {
            // Column layout is stored and restored under this form's Name, the same key used by
            // DisplayGrid, SaveGrid and DefaultGridView.
            DBUtility.Xt_BaseBillFun.initGridList(grdMain, this.Name);
        }

        #endregion

        #region ----事件处理----
        void Display()
        {
            SQLHelper.ClsCN oCN = new SQLHelper.ClsCN();

            DataSet ds;
            string sSql = "";
            // Stays empty in this method, so only sDlgWhere adds extra conditions.
            string sHindWhere = "";//里进的权限过滤条件
            // With no SQL from the dialog, all rows of the view are queried; "Where 1=1" lets an "
            // and ..." filter follow. For example, sDlgWhere " and 成本项目 like '%X%'" yields "Select
            // * from h_v_Gy_CostItemFixRateList Where 1=1  and 成本项目 like '%X%'".
            if (((Pub_Control.frmBillQueryCondition_Base)frmCondition).SqlStr.Trim().Length == 0)
            {
                sSql = "Select * from " + ViewName + " Where 1=1 " + sHindWhere + sDlgWhere;
            }
            else
            {
                // The dialog SQL is used as-is, so it must end at a point where an " and ..."
                // clause can be appended.
                sSql = ((Pub_Control.frmBillQueryCondition_Base)frmCondition).SqlStr + sHindWhere + sDlgWhere;
            }


            ds = oCN.RunProcReturn(sSql , ViewName, ref Pub_Class.ClsPub.sExeReturnInfo);
            // On a null result the grid keeps its previous data and the count and sum steps are
            // skipped.
            if (ds == null)
            {
                MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！" + Pub_Class.ClsPub.sExeReturnInfo);
                return;
            }
            else
            {
                grdMain.DataSource = ds.Tables[0].DefaultView;
            }

            string sTotalCols = "";//总计列清单
            // The comma-separated list is split into the column names the sum grid totals.
            sTotalCols = DBUtility.Gy_BaseFun.GetTotalCols(ds);
            string[] sCols = sTotalCols.Split(Convert.ToChar(","));
            oSumGrid.BuildTotalCols(sCols);

            int FrozenCol;
            string HComplete;
            // The frozen column count and the completion filter from the dialog control how
            // DisplayGrid formats the grid.
            FrozenCol = Pub_Class.ClsPub.isInt(((Pub_Control.frmBillQueryCondition_Base)frmCondition).txtFrozenCol.Text);
            HComplete = ((Pub_Control.frmBillQueryCondition_Base)frmCondition).cmbHComplete.Text;
            DBUtility.Xt_BaseBillFun.DisplayGrid(grdMain, this.Name, HComplete, FrozenCol);

            // Runs after binding, so the count labels reflect the rows just loaded.
            GraphLine();

            Total();

        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling first makes the timer a one-shot; refresh, the detail form and startup
            // re-enable it to schedule another load.
            timer1.Enabled = false;
            initGrid();
            Display();
        }

        private void tc_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void sx_Click(object sender, EventArgs e)
        {
            timer1.Enabled = true;
        }

        private void dj_Click(object sender, EventArgs e)
        {
            Sub_ShowBill();
        }

        void Sub_ShowBill()
        {
            Int64 hmainid =0;

            // CurrentRow is null when the grid is empty, so there is nothing to open.
            if (grdMain.CurrentRow == null) return;
            //获取单据ID
            hmainid =Pub_Class.ClsPub.isLong( grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);
            // A zero id is treated as no bill.
            if (hmainid == 0) return;

            // A fresh instance local to this method, separate from the class field of the same
            // name.
            DAL.ClsGy_CostItemFixRate oBill = new DAL.ClsGy_CostItemFixRate();
            //显示单据
            if (oBill.ShowBill(hmainid, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
            {
                // The detail form opens modally in browse state on the loaded bill; if it reports
                // BillChange afterwards, the user may confirm a reload, which is scheduled through
                // timer1.
                oFrm = new Gy_CostItemFixRate();
                oFrm.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.enumBill_Browse;  //浏览状态
                oFrm.BillOld = oBill; //原始单据指向显示票据
                oFrm.HInnerBillNo = HInnerBillNo;
                
                    oFrm.ShowDialog();//显示票据内容
                    //更新当前票据列表
                    if (oFrm.BillChange == true)
                    {
                        if (MessageBox.Show("单据列表已经发生变化,是否刷新", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            timer1.Enabled = true;
                        }
                    }
                    

            }
            else
            {
                MessageBox.Show("单据未找到","提示");
            }
            oBill = null;

        }

        /// <summary>
        /// Resolves a column index in grdMain by name; used here for hmainid, hsubid and hitemid.
        /// </summary>
        int Fun_GetCol(string sCol)
        {
            return DBUtility.Xt_BaseBillFun.Fun_GetCol(sCol, grdMain);
        }

        /// <summary>
        /// Creating the condition form here gives Display and GraphLine an object to read even
        /// before the dialog is shown by timer2.
        /// </summary>
        private void Gy_CostItemFixRateList_Load(object sender, EventArgs e)
        {
            //Condition
            frmCondition = new DBUtility.frmBillQueryCondition_New();

            this.Text = ModCaption;
            lblCaption.Text = ModCaption;

            //实例化合计表
            oSumGrid.ogrdMain = grdMain;
            oSumGrid.oGridsum = grdSum;

            initGrid();
        }






        private void grdMain_DblClick(object sender, EventArgs e)
        {
            Sub_ShowBill();
        }

        private void cx_Click(object sender, EventArgs e)
        {
            frmCondition = new DBUtility.frmBillQueryCondition_New();
            DBUtility.Xt_BaseBillFun.SetCondition(frmCondition, ViewName, this.Name);
            frmCondition.ShowDialog();
            // Only an "OK" result reloads; cancelling leaves the grid as it was.
            if (frmCondition.Tag.ToString() == "OK")
            {
                // Calls Display directly, without the initGrid step that the timer1 path runs
                // first.
                Display();
            }
        }

        private void xz_Click(object sender, EventArgs e)
        {
            // Opens a new bill form without setting its status; the list is not refreshed
            // afterwards.
            oFrm = new Gy_CostItemFixRate();
            oFrm.ShowDialog();
        }

        private void sc_Click(object sender, EventArgs e)
        {
            Sub_DeleteBill();
        }

      void Sub_DeleteBill()
        {

            // Stops without deleting when the delete right check fails.
            if (Pub_Class.ClsPub.Security_Log(ModRightNameDelete, 1,true , Pub_Class.ClsPub.CurUserName) == false)
            {
                return;
            }

            SQLHelper.ClsCN oCN = new SQLHelper.ClsCN();


            // Each selected row is deleted by its hitemid value in a separate statement; rows
            // whose id is zero are skipped. The message and the reload run even when nothing was
            // selected.
            for (int i = 0; i < grdMain.SelectedRows.Count; i++)
            {
                long hmainid=0;
                string sSql = "";

                //获取单据ID
                hmainid =Pub_Class.ClsPub.isLong( grdMain.Rows[grdMain.SelectedRows[i].Index].Cells[Fun_GetCol("hitemid")].Value);
                if (hmainid == 0)
                {
                    continue;
                }

                //删除                
                oCN.RunProc("delete Gy_CostItemFixRate where HItemID=" + hmainid.ToString() );
            }
            MessageBox.Show("删除完毕!", "提示");
            Display();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // One-shot at startup: shows the condition dialog once and schedules the first load on
            // OK.
            timer2.Enabled = false;
            frmCondition = new DBUtility.frmBillQueryCondition_New();
            DBUtility.Xt_BaseBillFun.SetCondition(frmCondition, ViewName,this.Name );
            frmCondition.ShowDialog();
            if (frmCondition.Tag.ToString() == "OK")
            {
                timer1.Enabled = true;
            }
        }

        private void bclk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SaveGrid(grdMain,this.Name);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }

        /// <summary>
        /// Passes the main and sub id column indices and the completion filter; HomeFind receives
        /// the bill count. For example, 3 bills spread over 7 rows show "查询出 3 张单据" and "共有 7 条记录".
        /// </summary>
        void GraphLine()
        {
            int MainIDCol;
            int SubIDCol;
            string HComplete;
            Int64 HomeFind=0;
            MainIDCol = Fun_GetCol("hmainid");
            SubIDCol = Fun_GetCol("hsubid");
            HComplete = ((Pub_Control.frmBillQueryCondition_Base)frmCondition).cmbHComplete.Text;
            DBUtility.Xt_BaseBillFun.GraphLine(grdMain,MainIDCol,SubIDCol, HComplete, ref HomeFind);
            lbldj.Text = "查询出 " + HomeFind.ToString() + " 张单据";
            lbljl.Text = "共有 " + grdMain.RowCount.ToString() + " 条记录";
        }

        private void sh_Click(object sender, EventArgs e)
        {
            Sub_CheckBill();
        }

      /// <summary>
      /// Requires the check right and a loaded bill whose HChecker is blank; it then checks that
      /// bill. The grid is not reloaded afterwards.
      /// </summary>
      void Sub_CheckBill()
        {
            if (Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1, true, Pub_Class.ClsPub.CurUserName) == false)
            {
                return;
            }
            Int64 hmainid=0;
            
            if (grdMain.CurrentRow == null) return;
            //获取单据ID
            hmainid = Pub_Class.ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);
            if (hmainid == 0) return;
            
            //判断是否已经审核
            DAL.ClsGy_CostItemFixRate oBill = new DAL.ClsGy_CostItemFixRate();

            if (oBill.ShowBill(hmainid, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
            {

                if (oBill.omodel.HChecker.Trim() != "")
                {
                    MessageBox.Show("单据已审核!不能再次审核", "提示");
                    return;
                }
            }
            else
            {
                MessageBox.Show("单据不存在!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                return;
            }


            if (oBill.CheckBill(hmainid, ref Pub_Class.ClsPub.sExeReturnInfo)==true)
            {
                MessageBox.Show("审核成功!","提示");
            }
            else
            {
                MessageBox.Show("审核失败!原因:"+Pub_Class.ClsPub.sExeReturnInfo,"提示");
            }


        }
      /// <summary>
      /// Mirror of Sub_CheckBill: the loaded bill must have a non-blank HChecker before
      /// AbandonCheck runs. The grid is not reloaded afterwards.
      /// </summary>
      void Sub_AbandonCheck()
        {
            if (Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1,true , Pub_Class.ClsPub.CurUserName) == false)
            {
                return;
            }
            Int64 hmainid =0;
            
            if (grdMain.CurrentRow == null) return;
            //获取单据ID
            hmainid =Pub_Class.ClsPub.isLong( grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);
            if (hmainid == 0) return;

            //判断是否已经审核
            DAL.ClsGy_CostItemFixRate oBill = new DAL.ClsGy_CostItemFixRate();

            if (oBill.ShowBill(hmainid, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
            {

                if (oBill.omodel.HChecker.Trim() == "")
                {
                    MessageBox.Show("单据未审核!不需要反审核!", "提示");
                    return;
                }
            }
            else
            {
                MessageBox.Show("单据不存在!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                return;
            }


            if (oBill.AbandonCheck(hmainid, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
            {
                MessageBox.Show("反审核成功!", "提示");
            }
            else
            {
                MessageBox.Show("反审核失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
            }
        }
        private void qsh_Click(object sender, EventArgs e)
        {
            Sub_AbandonCheck();
        }
        void GraphicsGrid()
        {
            DBUtility.Xt_BaseBillFun.GraphicsGrid(grdMain);
        }
        /// <summary>
        /// Lets the user pick a print template; only an OK result loads that template and opens the
        /// preview.
        /// </summary>
        private void yl_Click(object sender, EventArgs e)
        {
            BLL.Gy_OpenTmp oFrm = new BLL.Gy_OpenTmp();
            oFrm.sBillName = "0";
            oFrm.sBillModel = ModCaption;
            oFrm.ShowDialog();
            if (oFrm.OKTag == Pub_Class.ClsPub.Enum_OKTag.OK)
            {
                Sub_SetReport(oFrm.sOpenTmp);
                Report.PrintPreview(true);
            }
        }

        private void Sub_SetReport(string sTmp)
        {
            Report = new gregn6Lib.GridppReport();
            Report.LoadFromFile(sTmp);
            // The report pulls its records through this handler, which fills them from the current
            // grdMain rows.
            Report.FetchRecord += new gregn6Lib._IGridppReportEvents_FetchRecordEventHandler(ReportFetchRecordByDataTable);
        }

        void ReportFetchRecordByDataTable()
        {
            BLL.Utility.FillRecordToReport_Sel(Report, grdMain, new DataTable(), -1);
        }

        /// <summary>
        /// Runs on every repaint of grdMain.
        /// </summary>
        private void grdMain_Paint(object sender, PaintEventArgs e)
        {
            GraphicsGrid();
        }

        void Total()
        {
            // Guards against an empty grid or a grid without columns, where there is nothing to
            // total.
            if (grdMain.Rows.Count > 0 && grdMain.ColumnCount > 0)
            {
                oSumGrid.SetGridsum();
                oSumGrid.Total();
            }

        }

        /// <summary>
        /// Recomputed after column resizing and mouse release so the sum row stays in step with
        /// grdMain.
        /// </summary>
        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Total();
        }

        private void grdMain_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            Total();
        }
        private void dc_Click(object sender, EventArgs e)
        {
            DBUtility.Gy_BaseFun.DataToExcel(this.Text, grdMain);
        }
        /// <summary>
        /// Both buttons share UpBillShow; the boolean argument selects which direction is shown.
        /// </summary>
        private void shc_Click(object sender, EventArgs e)
        {
            BLL.ClsPub_BLL.UpBillShow(grdMain, true, this.MdiParent);

        }

        private void xc_Click(object sender, EventArgs e)
        {
            BLL.ClsPub_BLL.UpBillShow(grdMain, false, this.MdiParent);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Sub_FastQuery();
        }
        /// <summary>
        /// Each non-blank box adds a LIKE condition, combined with AND, with single quotes doubled;
        /// for example, code A'1 gives " and 成本项目代码 like '%A''1%'". With both boxes blank the
        /// filter is cleared before reloading.
        /// </summary>
        void Sub_FastQuery()
        {

            string sDlg = "";

            if (txtHCostItemNum.Text.Trim() != "")
            {
                sDlg = sDlg + " and 成本项目代码 like '%" + txtHCostItemNum.Text.Replace("'", "''") + "%'";
            }
            if (txtHCostItemName.Text.Trim() != "")
            {
                sDlg = sDlg + " and 成本项目 like '%" + txtHCostItemName.Text.Replace("'", "''") + "%'";
            }

            sDlgWhere = sDlg;
            Display();

        }

        #endregion







    }
}
