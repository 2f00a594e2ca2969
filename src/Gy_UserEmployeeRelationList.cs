/*
 * Lists user–employee relation records from a database view in a grid, filtered by a lazily loaded
 * tree of user nodes and by an optional query dialog. On load the form sets its captions, creates
 * the filter dialog, builds the tree's root and first level, binds the totals helper to the grid
 * and applies the saved grid layout. The design-time-enabled timer then fires once and calls
 * Display, which builds the first query. Display picks its SQL from the selected tree node
 * (CurNode) or from the dialog's SqlStr, so clicking a node clears SqlStr and running the dialog
 * replaces it. Toolbar and row actions (delete, open, check, uncheck, batch modify, export) act on
 * the current or selected grid rows, and several of them ask for a refresh afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BaseSet
{
    public partial class Gy_UserEmployeeRelationList : System.Windows.Forms.Form
    {
        /// <summary>
        /// Filter dialog that Display reads for its SQL, the frozen-column count and a column
        /// setting; it must exist before Display runs, and cx_Click replaces it with a fresh one
        /// each time.
        /// </summary>
        public DBUtility.frmBillQueryCondition_New frmCondition;
        /// <summary>
        /// View queried by Display and handed to the filter dialog; LoadAllNodes declares its own
        /// local of the same name for the tree's view.
        /// </summary>
        public const string ViewName = "h_v_Gy_UserEmployeeRelationList";


        /// <summary>
        /// Column index that Delete and pg_Click read the record ID from; no code here changes it
        /// from 0.
        /// </summary>
        private int HItemIDCol = 0;
        private int HNumberCol = 0;
        /// <summary>
        /// Used as the window title, the caption label and the root node's text; Display treats a
        /// node whose text equals this as "no filter".
        /// </summary>
        public string ModName = "用户职员权限表资料";
        /// <summary>
        /// Permission names passed to Security_Log: the _Edit one guards Delete and the _Check one
        /// guards checking and unchecking.
        /// </summary>
        public const string ModRightName = "Gy_UserEmployeeRelation";
        public const string ModRightNameEdit = "Gy_UserEmployeeRelation_Edit";
        public const string ModRightNameCheck = "Gy_UserEmployeeRelation_Check";

        public Pub_Class.ClsPub.Enum_InputMode InputMode;
        public long HItemID;
        public long HItemGroupID;      

        /// <summary>
        /// Connection helper used for the tree queries; Display creates its own local instance
        /// instead.
        /// </summary>
        SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();

        DAL.ClsGy_UserEmployeeRelation_Ctl oBillCtl = new DAL.ClsGy_UserEmployeeRelation_Ctl();
        /// <summary>
        /// Totals helper bound to grdMain in the Load handler; Display rebuilds its total columns
        /// after each query.
        /// </summary>
        Pub_Class.ClsGridListSum oSumGrid = new Pub_Class.ClsGridListSum();
        /// <summary>
        /// Delete's log entry takes HNumber and HName from this model.
        /// </summary>
        Model.ClsGy_UserEmployeeRelation_Model om = new Model.ClsGy_UserEmployeeRelation_Model();

        public Gy_UserEmployeeRelation oFrm;

        /// <summary>
        /// Starts as an empty node, so a Display before any tree click sees an empty Name and runs
        /// the unfiltered query.
        /// </summary>
        private TreeNode CurNode = new TreeNode();

        /// <summary>
        /// Joins a node's number and name in its text; Display splits on it to recover the number,
        /// e.g. "001~Admin" gives "001".
        /// </summary>
        private char spChar = Convert.ToChar("~");//分隔符，默认是~

        public Gy_UserEmployeeRelationList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the tree from the root and reloads the grid with the current node and filter.
        /// </summary>
        private void kh_Click(object sender, EventArgs e)
        {
            LoadTree();
            Display();
        }

        private void wl_Click(object sender, EventArgs e)
        {
            LoadTree();
            Display();
        }

        /// <summary>
        /// No data is loaded here; the timer's first tick calls Display, by which time frmCondition
        /// and oSumGrid's grid are set.
        /// </summary>
        private void Gy_UserEmployeeRelation_Load(object sender, EventArgs e)
        {
            lblCaption.Text = ModName;
            this.Text = ModName;
            frmCondition = new DBUtility.frmBillQueryCondition_New();
            LoadTree();
            oSumGrid.ogrdMain = grdMain;
            initGrid();
            InputMode = Pub_Class.ClsPub.Enum_InputMode.Cancel;
        }

        private void tc_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xs_Click(object sender, EventArgs e)
        {
            Display();
        }

        /// <summary>
        /// Tag is reset so that only a dialog that sets Tag to "OK" triggers a reload; any other
        /// close leaves the grid as it was.
        /// </summary>
        private void cx_Click(object sender, EventArgs e)
        {
            frmCondition = new DBUtility.frmBillQueryCondition_New();
            frmCondition.Tag = "";
            frmCondition.ViewName = ViewName;
            frmCondition.ModName = this.Name;
            frmCondition.ShowDialog();
            if (frmCondition.Tag.ToString() == "OK")
            {
                Display();
            }


        }

        /// <summary>
        /// Finds a column's index in grdMain by name through the shared helper.
        /// </summary>
        private int Fun_GetCol(string sCol)
        {
            return DBUtility.Xt_BaseBillFun.Fun_GetCol(sCol, grdMain);
        }

        /// <summary>
        /// Checks edit permission and that a current row exists, asks for confirmation, then
        /// confirms the record exists via ShowBill before DeleteByID, reloading the grid on
        /// success.
        /// </summary>
        public void Delete()
        {
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameEdit, 1, true, Pub_Class.ClsPub.CurUserName))
            { return; }
            if (!AllowRow()) { return; }
            if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                long iHItemID = Pub_Class.ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[HItemIDCol].Value);
                if (oBillCtl.ShowBill(iHItemID, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
                {
                    if (oBillCtl.DeleteByID(iHItemID))
                    {
                        Pub_Class.ClsPub.Add_Log("", "删除项目，代码：" + om.HNumber + ",名称：" + om.HName, Pub_Class.ClsPub.CurUserName);
                        MessageBox.Show("删除项目成功！", "提示");
                        Display();
                    }
                    else
                        MessageBox.Show("删除项目失败！", "提示");
                }
            }
        }

        /// <summary>
        /// Children are fetched only when the node has none, so a leaf re-queries on every click;
        /// clearing SqlStr makes Display filter by this node rather than by a previous dialog
        /// query.
        /// </summary>
        private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            CurNode = e.Node;
            if (CurNode != null)
            {
                if (CurNode.Nodes.Count == 0)
                {
                    LoadAllNodes(CurNode);
                }
                frmCondition.SqlStr = "";
                Display();
            }
        }

        private void sc_Click(object sender, EventArgs e)
        {
            Delete();

        }

        private void xz_Click(object sender, EventArgs e)
        {
            oFrm = new Gy_UserEmployeeRelation();
            oFrm.ShowDialog();

        }

        /// <summary>
        /// Reads the ID from the "hmainid" column and stops on no current row or ID 0; opens the
        /// edit form in check status with the model and controller. If the form reports a change
        /// and the user agrees, re-enabling the timer makes its next tick reload the grid.
        /// </summary>
        private void Sub_ShowBill()
        {
            long iHItemID = 0;
            if (grdMain.CurrentRow == null) return;
            iHItemID = Pub_Class.ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);
            if (iHItemID == 0) return;
            DAL.ClsGy_UserEmployeeRelation_Ctl om_Bill_Ctl = new DAL.ClsGy_UserEmployeeRelation_Ctl();
            Model.ClsGy_UserEmployeeRelation_Model om_Bill = new Model.ClsGy_UserEmployeeRelation_Model();

            if (om_Bill_Ctl.ShowBill(iHItemID, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
            {
                oFrm = new Gy_UserEmployeeRelation();
                oFrm.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Bill_Check;
                om_Bill.HItemID = iHItemID;
                oFrm.BillOld = om_Bill;
                oFrm.BillNew = om_Bill_Ctl;
                oFrm.ShowDialog();
                if (oFrm.BillChange)
                {
                    if (MessageBox.Show("单据列表已经发生变化,是否刷新", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        timer1.Enabled = true;//刷新当前记录
                        return;
                    }

                }

            }
            else
            {
                MessageBox.Show("单据未找到", "提示");
            }
            om_Bill = null;
            om_Bill_Ctl = null;
        }

        private void xg_Click(object sender, EventArgs e)
        {
            Sub_ShowBill();
        }

        /// <summary>
        /// True only when a current row exists and its index lies within 0..RowCount-1.
        /// </summary>
        private bool AllowRow()
        {
            if (grdMain.CurrentRow != null && grdMain.CurrentRow.Index >= 0 && grdMain.CurrentRow.Index <= grdMain.RowCount - 1) return true; else return false;
        }

        private void bclk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }

        /// <summary>
        /// One-shot: disabling first keeps later ticks from reloading again until something
        /// re-enables it.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Display();
        }

        private void initGrid()
        {
            DBUtility.Xt_BaseBillFun.initGridRpt(grdMain, this.Name);
        }

        /// <summary>
        /// Builds the query from either the selected tree node or the dialog's SQL, binds the
        /// result, rebuilds totals and reapplies the saved layout and frozen columns.
        /// </summary>
        private void Display()
        {
            SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();
            DataSet oSelDs = new DataSet();

            //如果条件为空则根据基本分类查询，否则用过滤器查询
            String sSearch = "";
            String sSearch2 = "";
            String sDeptCode = ""; 
            
            // The root node or a node with no name means no user-code filter.
            if (CurNode.Name.Trim().Length == 0 || CurNode.Text == ModName)
            {
                sDeptCode = "";
            }
            else
            {
                char ch;
                ch = spChar;
                string[] sArray = CurNode.Text.Split(ch);
                sDeptCode = sArray[0].ToString();
            }
            if (frmCondition.SqlStr.Trim().Length == 0)
            {
                if (sDeptCode == "")
                {
                    sSearch = "Select top 10000 * from " + ViewName + " order by 用户";
                }
                else
                {

                    // Prefix match on the node's number with single quotes doubled; e.g. "01"
                    // yields where 用户 like '01%', capped at 10000 rows.
                    sSearch = "Select top 10000 * from " + ViewName + " where 用户 like '" + sDeptCode.ToString().Replace("'", "''") + "%' order by 用户";

                }
            }
            else
            {
                // The dialog's SQL is used as given, with only the ordering appended, since
                // sSearch2 stays empty.
                sSearch = frmCondition.SqlStr + sSearch2 + " order by 用户";
            }

            oSelDs = oCn.RunProcReturn(sSearch, ViewName);
            // A null result aborts before the grid is touched, so the previous data stays visible.
            if (oSelDs == null)
            {
                MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！"+ Pub_Class.ClsPub.sExeReturnInfo);
                return;
            }
            // Frozen columns are released before the new data source is bound; DisplayGrid sets
            // them again below.
            DBUtility.Xt_BaseBillFun.CancelFrozenCol(grdMain);// 取消冻结列
            grdMain.DataSource = oSelDs.Tables[0].DefaultView;
            string sCols = "";
            // Comma-separated list of columns to total, split into the array the totals helper
            // expects.
            sCols = DBUtility.Gy_BaseFun.GetTotalCols(oSelDs);
            string[] aSumCols = sCols.Split(Convert.ToChar(","));
            oSumGrid.BuildTotalCols(aSumCols);
            // Frozen-column count and column setting come from the current filter dialog's
            // controls.
            int iFrozenCol = Pub_Class.ClsPub.isInt(frmCondition.txtFrozenCol.Text);
            string psCol= frmCondition.cmbHComplete.Text;
            DBUtility.Xt_BaseBillFun.DisplayGrid(grdMain, this.Name, psCol, iFrozenCol);
            Total();
        }

        /// <summary>
        /// Totals are computed only when the grid has at least one row and one column.
        /// </summary>
        private void Total()
        {
            if (grdMain.Rows.Count > 0 && grdMain.ColumnCount > 0)
            {
                oSumGrid.SetGridsum();
                oSumGrid.Total();
            }
        }

        /// <summary>
        /// Node names are "T" plus an ID; stripping the first character gives the parent ID, so the
        /// root "T0" loads rows with HParentID 0. Only rows with HStopflag 0 are added, ordered by
        /// number, each named "T"+HItemID with text number~name.
        /// </summary>
        private void LoadAllNodes(TreeNode sNode)
        {
            string ViewName = "h_v_Gy_UserRelation";
            if (sNode != null)//如果当前有节点
            {
                try
                {
                    sNode.Nodes.Clear();//清除下继续所有节点
                    //循环装入每一个节点
                    DataSet ds = oCn.RunProcReturn("select hitemid,hnumber,hname from " + ViewName +
                                                "  where HStopflag=0 and HParentID=" + Pub_Class.ClsPub.isLong(sNode.Name.Trim().Substring(1, sNode.Name.Trim().Length - 1)).ToString() + " order by HNumber ", ViewName);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {

                       TreeNode tdn = sNode.Nodes.Add("T" + ds.Tables[0].Rows[i]["HItemID"].ToString(), ds.Tables[0].Rows[i]["HNumber"].ToString() + spChar + ds.Tables[0].Rows[i]["HName"].ToString(), 0, 1);
                    }
                    sNode.Expand();//装载后全部展开
                }
                catch (Exception Ex)
                {
                    MessageBox.Show("加载子项目失败！" + Ex.Message, "提示");
                }
            }

        }

        /// <summary>
        /// Replaces the whole tree with a root named "T0" captioned with ModName and loads its
        /// first level; errors are shown rather than thrown.
        /// </summary>
        private void LoadTree()
        {
            string sName = ModName;
            try
            {
                tv.Nodes.Clear();
                tv.ImageList = this.imageList1;
                TreeNode t1 = tv.Nodes.Add("T0", sName, 0, 1);
                LoadAllNodes(t1);//装入根节点下的节点
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载树型失败！" + ex.Message, "提示");
            }
        }



        /// <summary>
        /// Checks each selected row in turn and stops at the first zero ID or failure, so rows
        /// processed before that point stay checked; the success message appears only when every
        /// row passes.
        /// </summary>
        private void sh_Click(object sender, EventArgs e)
        {
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1, true, Pub_Class.ClsPub.CurUserName)) return;
            long iHItemID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int k = 0; k <= grdMain.SelectedRows.Count - 1; k++)
            {
                iHItemID = Pub_Class.ClsPub.isLong(grdMain.SelectedRows[k].Cells[Fun_GetCol("hmainid")].Value);
                if (iHItemID == 0) return;
                DAL.ClsGy_UserEmployeeRelation_Ctl om_Bill_Ctl = new DAL.ClsGy_UserEmployeeRelation_Ctl();
                if (om_Bill_Ctl.ShowBill(iHItemID, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                if (om_Bill_Ctl.CheckBill(iHItemID, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
                {
                }
                else
                {
                    MessageBox.Show("审核失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }
            }
            MessageBox.Show("审核成功，请刷新！", "提示");
        }

        /// <summary>
        /// Same loop as sh_Click but calls AbandonCheck for each selected row, stopping at the
        /// first zero ID or failure.
        /// </summary>
        private void fsh_Click(object sender, EventArgs e)
        {
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1, true, Pub_Class.ClsPub.CurUserName)) return;
            long iHItemID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int k = 0; k <= grdMain.SelectedRows.Count - 1; k++)
            {
                iHItemID = Pub_Class.ClsPub.isLong(grdMain.SelectedRows[k].Cells[Fun_GetCol("hmainid")].Value);
                if (iHItemID == 0) return;
                DAL.ClsGy_UserEmployeeRelation_Ctl om_Bill_Ctl = new DAL.ClsGy_UserEmployeeRelation_Ctl();
                if (om_Bill_Ctl.ShowBill(iHItemID, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                if (om_Bill_Ctl.AbandonCheck(iHItemID, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
                {
                }
                else
                {
                    MessageBox.Show("审核失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }
            }
            MessageBox.Show("审核成功，请刷新！", "提示");
        }

        /// <summary>
        /// Passes NewDiscount, which stays 0, to BatchModifyBill for each selected row; rows with
        /// ID 0 are skipped rather than ending the loop, and the first failure stops it.
        /// </summary>
        private void pg_Click(object sender, EventArgs e)
        {
            double NewDiscount = 0;
            long mHItemID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            DAL.ClsGy_UserEmployeeRelation_Ctl oBase_Ctl = new DAL.ClsGy_UserEmployeeRelation_Ctl();
            for (int k = 0; k <= grdMain.SelectedRows.Count - 1; k++)
            {
                mHItemID = Pub_Class.ClsPub.isLong(grdMain.SelectedRows[k].Cells[HItemIDCol].Value);
                if (mHItemID == 0)
                {
                    continue;
                }
                if (oBase_Ctl.BatchModifyBill(mHItemID, NewDiscount, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
                {
                }
                else
                {
                    MessageBox.Show("批改失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }

            }
            MessageBox.Show("操作完毕，请刷新", "提示");
        }

        /// <summary>
        /// Exports the grid's contents to Excel, using the form's title.
        /// </summary>
        private void yl_Click(object sender, EventArgs e)
        {
            DBUtility.Gy_BaseFun.DataToExcel(this.Text, grdMain);//导出EXCEL
        }
    }
}
