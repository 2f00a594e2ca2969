/*
 * Lists user-department relation records: a tree on the left, built from h_v_Gy_UserRelation,
 * filters a read-only grid on the right, which is filled from the h_v_Gy_UserDeptRelationList
 * view. Load builds only the root and its first level of children; deeper levels load when a node
 * is clicked. Display chooses the SQL from either the query dialog's SqlStr or the clicked node's
 * number, binds the result and adds totals. The grid is not filled in Load: the designer starts
 * timer1 enabled, so the first tick calls Display once the form is up. Later, Sub_ShowBill asks
 * for a refresh by enabling the timer again. frmCondition is shared state that Display reads, so
 * it must exist before the first tick or tree click.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pub_Class;
using DAL;
using Model;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using DBUtility;
using NPOI.SS.Util;
using SQLHelper;
namespace BaseSet
{
    /// <summary>
    /// 用户部门权限表资料
    /// </summary>
    public partial class Gy_UserDeptRelationList : Form
    {
        #region 变量、常量
        /// <summary>
        /// Created in Load and replaced by each query. Display reads its SqlStr, txtFrozenCol and
        /// cmbHComplete, so it must not be null when Display runs.
        /// </summary>
        public frmBillQueryCondition_New frmCondition = null;
        public string ModName = "用户部门权限表资料";
        /// <summary>
        /// Used both as the FROM target of the default query and as the table name passed to
        /// RunProcReturn and to the query dialog.
        /// </summary>
        public const string ViewName = "h_v_Gy_UserDeptRelationList";
        public const string ModRightName = "Gy_UserDeptRelation";
        public const string ModRightNameEdit = "Gy_UserDeptRelation_Edit";
        public const string ModRightNameCheck = "Gy_UserDeptRelation_Check";
        public ClsPub.Enum_InputMode InputMode = ClsPub.Enum_InputMode.View;
        /// <summary>
        /// Delete and pg_Click read the record id from this fixed column index, 0, the first grid
        /// column. Sub_ShowBill, sh_Click and fsh_Click instead look up the "hmainid" column by
        /// name.
        /// </summary>
        private int HItemIDCol = 0;
        private int HNumberCol = 0;
        private ClsCN oCn = new ClsCN();
        private ClsGy_UserDeptRelation_Ctl oBillCtl = new ClsGy_UserDeptRelation_Ctl();
        private ClsGridListSum oSumGrid = new ClsGridListSum();
        /// <summary>
        /// Delete reads its HNumber and HName for the log text.
        /// </summary>
        private ClsGy_UserDeptRelation_Model om = new ClsGy_UserDeptRelation_Model();
        /// <summary>
        /// 当前选择的项目
        /// </summary>
        private TreeNode CurNode = new TreeNode();
        public long HItemID = 0;
        public long HItemGroupID = 0;
        public Gy_UserDeptRelation oFrm;
        /// <summary>
        /// Separates number and name in each child node's text ("number~name"). Display splits on
        /// the same character to get the number back.
        /// </summary>
        private char spChar = Convert.ToChar("~");
        #endregion

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kh_Click(object sender, EventArgs e)
        {
            // Rebuilding the tree drops every expanded child. CurNode still holds the previously
            // clicked node, so Display keeps that node's filter.
            LoadTree();
            Display();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wl_Click(object sender, EventArgs e)
        {
            LoadTree();
            Display();
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        public Gy_UserDeptRelationList()
        {
            InitializeComponent();
        }
        private void Gy_UserDeptRelation_Load(object sender, EventArgs e)
        {
            lblCaption.Text = ModName;
            Text = ModName;
            // Created before anything can call Display, because both the timer tick and tree
            // clicks read its SqlStr.
            frmCondition = new frmBillQueryCondition_New();
            LoadTree();
            // The summing helper must be bound to the grid before Display calls Total.
            oSumGrid.ogrdMain = grdMain;
            initGrid();
            InputMode = ClsPub.Enum_InputMode.View;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tc_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        ///显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xs_Click(object sender, EventArgs e)
        {
            Display();
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cx_Click(object sender, EventArgs e)
        {
            // A fresh dialog each time discards the previous condition. Tag is reset to "" so that
            // only a dialog that sets "OK" triggers a refresh; cancelling leaves the grid as it
            // was.
            frmCondition = new frmBillQueryCondition_New();
            frmCondition.Tag = "";
            frmCondition.ViewName = ViewName;
            // Passes the form's Name, not ModName, so the dialog is keyed the same way as the
            // column-width and grid helpers.
            frmCondition.ModName = this.Name;
            frmCondition.ShowDialog();
            if (frmCondition.Tag.ToString() == "OK")
            {
                Display();
            }
        }
        #region 公共方法

        /// <summary>
        /// 取字段名称对应的列号
        /// </summary>
        /// <param name="sCol">数据字段名称</param>
        /// <returns>返回列号</returns>
        private int Fun_GetCol(string sCol)
        {
         // Maps a data field name to its grid column index through the shared helper.
         return Xt_BaseBillFun.Fun_GetCol(sCol, grdMain);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public void Delete()
        {
            // The edit right is checked before any row or database access. If the check fails,
            // nothing further happens.
            if (!ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName))
            {
                return;
            }
            if (AllowRow())
            {
                if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // Takes the id from HItemIDCol in the row of the current cell.
                    long myid = ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[HItemIDCol].Value);
                    // The record must load through the controller before deleting. If it cannot
                    // load, the method ends without any message.
                    if (oBillCtl.ShowBill(myid, ref ClsPub.sExeReturnInfo))
                    {
                        if (oBillCtl.DeleteByID(myid))
                        {
                            ClsPub.Add_Log("", "删除项目，代码：" + om.HNumber + ",名称：" + om.HName, ClsPub.CurUserName);
                            MessageBox.Show("删除项目成功！", "提示");
                            Display();
                        }
                        else
                            MessageBox.Show("删除项目失败！", "提示");
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// 点击树型,显示对应分类下记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Children load lazily, only while the node has none, so a leaf node queries the
            // database again on every click.
            CurNode = e.Node;
            if (CurNode != null)
            {
                if (CurNode.Nodes.Count == 0)
                {
                    LoadAllNodes(CurNode);
                }
                // Clearing the query condition makes the tree filter take over from any earlier
                // query.
                frmCondition.SqlStr = "";
                Display();
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sc_Click(object sender, EventArgs e)
        {
            Delete();
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xz_Click(object sender, EventArgs e)
        {
            // Opens the editor modally; the grid is not refreshed afterwards.
            oFrm = new Gy_UserDeptRelation();
            oFrm.ShowDialog();
        }
        /// <summary>
        /// 显示单据
        /// </summary>
        private void Sub_ShowBill()
        {
            long myid = 0;
            if (grdMain.CurrentRow == null) return;
            // Uses the "hmainid" column by name. A zero or unconvertible id ends the method
            // silently.
            myid = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);
            if (myid == 0) return;
            // These locals shadow the form's fields, so the editor gets its own controller and
            // model.
            ClsGy_UserDeptRelation_Ctl oBillCtl = new ClsGy_UserDeptRelation_Ctl();
            ClsGy_UserDeptRelation_Model om = new ClsGy_UserDeptRelation_Model();
            if (oBillCtl.ShowBill(myid, ref ClsPub.sExeReturnInfo))
            {
                oFrm = new Gy_UserDeptRelation();
                oFrm.BillStatus = ClsPub.Enum_BillStatus.Check;
                om.HItemID = myid;
                // BillOld carries only HItemID; BillNew receives the controller that ShowBill just
                // loaded.
                oFrm.BillOld = om;
                oFrm.BillNew = oBillCtl;
                oFrm.ShowDialog();
                if (oFrm.BillChange)
                {
                    if (MessageBox.Show("单据列表已经发生变化,是否刷新", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // Refresh is deferred to the next timer tick rather than calling Display
                        // inline.
                        timer1.Enabled = true;
                    }
                }
            }
            else
            {
                MessageBox.Show("单据未找到", "提示");
            }
            om = null;
            oBillCtl = null;
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xg_Click(object sender, EventArgs e)
        {
            Sub_ShowBill();
        }
        /// <summary>
        /// 判断是否可以选择行
        /// </summary>
        /// <returns></returns>
        private bool AllowRow()
        {
            // True only when a current row exists and its index lies within 0..RowCount-1.
            if (grdMain.CurrentRow != null && grdMain.CurrentRow.Index >= 0 && grdMain.CurrentRow.Index <= grdMain.RowCount - 1)
                return true;
            else
                return false;
        }
       /// <summary>
       /// 保存列宽
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void bclk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }
        /// <summary>
        /// 默认列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mrlk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }

        /// <summary>
        /// 定时器刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling first makes each enable produce exactly one refresh.
            timer1.Enabled = false;
            Display();
        }
        /// <summary>
        /// 初始化grid
        /// </summary>
        private void initGrid()
        {
            Xt_BaseBillFun.initGridRpt(grdMain, this.Name);
        }
        /// <summary>
        /// 显示记录
        /// </summary>
        private void Display()
        {
            ClsCN co=new ClsCN ();
            DataSet ds = new DataSet();
            string strsql = "";
            string strgroup = "";
            string custtype = "";

            //第一次查询，从系统树型里取编号
            if (CurNode.Name.Trim().Length == 0 || CurNode.Text == ModName)
            {
                custtype = "";
            }
            else
            {
                char spChar = Convert.ToChar("~");
                string[] sNodeName = CurNode.Text.Split(spChar);
                custtype = sNodeName[0].ToString();
            }
            // A non-empty dialog condition takes precedence over the tree. strgroup is always
            // empty here.
            if (frmCondition.SqlStr.Trim().Length == 0)
            {
                if (custtype == "")//用户树型
                {
                    // Without a filter the view is capped at 10000 rows, ordered by 用户.
                    strsql = "Select top 10000 * from " + ViewName + " order by 用户";
                }
                else//用户树型
                {
                    // A node number "001" gives `where 用户 like '001%'`. Single quotes are doubled
                    // so the number stays inside the literal.
                    strsql = "Select top 10000 * from " + ViewName + " where 用户 like '" + custtype.ToString().Replace("'", "''") + "%' order by 用户";
                }
            }
            else
            {
                // SqlStr gets " order by 用户" appended, so it must be a complete select without its
                // own ORDER BY.
                strsql = frmCondition.SqlStr + strgroup + " order by 用户";
            }
            // A null result shows a message that includes the shared sExeReturnInfo text, and the
            // grid keeps its old data.
            ds = co.RunProcReturn(strsql, ViewName);
            if (ds == null)
            {
                MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！" + ClsPub.sExeReturnInfo);
            }
            else
            {
                // Frozen columns are cancelled before the data source is replaced.
                Xt_BaseBillFun.CancelFrozenCol(grdMain);
                grdMain.DataSource = ds.Tables[0].DefaultView;
                string sTotalCols = "";
                // The helper returns comma-separated column names, which are split and handed to
                // the summing helper.
                sTotalCols = Gy_BaseFun.GetTotalCols(ds);
                string[] sTolCol = sTotalCols.Split(Convert.ToChar(","));
                oSumGrid.BuildTotalCols(sTolCol);
                // The frozen column count and the completion filter come from the query dialog's
                // controls.
                int iFrozenCol = ClsPub.isInt(frmCondition.txtFrozenCol.Text);
                string sHComplete = frmCondition.cmbHComplete.Text;
     
                Xt_BaseBillFun.DisplayGrid(grdMain, this.Name, sHComplete, iFrozenCol);
                Total();
            }
        }
        /// <summary>
        /// 显示合计
        /// </summary>
        private void Total()
        {
            // Totals are skipped for an empty grid or one with no columns.
            if (grdMain.Rows.Count > 0 && grdMain.ColumnCount > 0)
            {
                oSumGrid.SetGridsum();
                oSumGrid.Total();
            }
        }
        /// <summary>
        /// 加载子节点
        /// </summary>
        /// <param name="node">当前节点</param>
        private void LoadAllNodes(TreeNode sNode)
        {
            // Each node's Name is "T" plus an id. Substring(1) strips the "T", so "T0" loads rows
            // with HParentID=0 and "T15" loads the children of item 15.
            string sTable = "h_v_Gy_UserRelation";
            if (sNode != null)
            {
                try
                {
                    // Existing children are cleared so reloading never duplicates them.
                    sNode.Nodes.Clear();
                    // Only rows with HStopflag=0 appear, ordered by HNumber.
                    DataSet ds = oCn.RunProcReturn("select hitemid,hnumber,hname from " + sTable + "  where HStopflag=0 and HParentID=" + sNode.Name.Trim().Substring(1, sNode.Name.Trim().Length - 1) + "" +
                                " order by HNumber ", sTable);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // The child key "T"+HItemID feeds the same Substring step when that child
                        // is clicked. The text is number~name; image indexes are 0 (normal) and 1
                        // (selected).
                        TreeNode tnode = sNode.Nodes.Add("T" + ds.Tables[0].Rows[i]["HItemID"].ToString(), ds.Tables[0].Rows[i]["HNumber"].ToString() + spChar.ToString() + ds.Tables[0].Rows[i]["HName"].ToString(), 0, 1);
                    }
                    sNode.Expand();
                }
                catch (Exception e)
                {
                    // Errors are shown and swallowed, leaving the node with no children.
                    MessageBox.Show("加载子项目失败！" + e.Message, "提示");
                    return;
                }
            }
        }
        /// <summary>
        /// 加载树型
        /// </summary>
        private void LoadTree()
        {
            // The root's text is ModName, which Display treats as "no filter".
            string sTitle = ModName;
            try
            {
                tv.Nodes.Clear();
                tv.ImageList = imageList1;
                //树桩
                TreeNode tnode = tv.Nodes.Add("T0", sTitle, 0, 1);
                LoadAllNodes(tnode);

            }
            catch (Exception e1)
            {
                MessageBox.Show("加载树型失败！" + e1.Message, "提示");
                return;
            }
        }
      
        /// <summary>
        /// 批量审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sh_Click(object sender, EventArgs e)
        {
            // Requires the check right. Each selected row is loaded with ShowBill and then checked
            // with CheckBill.
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            long myid = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                myid = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                // A zero id ends the whole batch silently. Rows already checked stay checked.
                if (myid == 0) return;
                ClsGy_UserDeptRelation_Ctl ofrmContract = new ClsGy_UserDeptRelation_Ctl();

                #region 显示缓冲表
                if (!ofrmContract.ShowBill(myid, ref ClsPub.sExeReturnInfo))
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                #endregion
                #region 审核
                // The first failure stops the batch with the shared reason text; earlier rows
                // remain checked.
                if (ofrmContract.CheckBill(myid, ref ClsPub.sExeReturnInfo))
                {
                }
                else
                {
                    MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                #endregion
            }
            // The grid is not refreshed; the message asks the user to do it.
            MessageBox.Show("审核成功，请刷新！", "提示");
        }

        /// <summary>
        /// 批量反审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fsh_Click(object sender, EventArgs e)
        {
            // Mirrors sh_Click but calls AbandonCheck, and uses the same right and the same
            // message texts.
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            long hitemid = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                hitemid = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                // A zero id ends the batch silently, as in sh_Click.
                if (hitemid == 0)
                    return;
                else
                {
                    ClsGy_UserDeptRelation_Ctl ofrmContract = new ClsGy_UserDeptRelation_Ctl();
                    #region 显示缓冲表
                    if (!ofrmContract.ShowBill(hitemid, ref ClsPub.sExeReturnInfo))
                    {
                        MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                        return;
                    }
                    #endregion
                    #region 反审核
                    // The first failure stops the batch; earlier rows stay unchecked.
                    if (ofrmContract.AbandonCheck(hitemid, ref ClsPub.sExeReturnInfo))
                    {

                    }
                    else
                    {
                        MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                        return;
                    }
                    #endregion
                }
            }
            MessageBox.Show("审核成功，请刷新！", "提示");
        }
        /// <summary>
        /// 批量批改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pg_Click(object sender, EventArgs e)
        {
            #region 批改
            // The same flag value, 0, is passed for every row.
            double dFlag = 0;
            long hitemid = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            // One controller is reused for all rows, unlike sh_Click and fsh_Click, which create
            // one per row.
            ClsGy_UserDeptRelation_Ctl ofrmContract = new ClsGy_UserDeptRelation_Ctl();
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                // Reads ids from HItemIDCol, not from "hmainid".
                hitemid = ClsPub.isLong(grdMain.SelectedRows[i].Cells[HItemIDCol].Value);
                // Rows with a zero id are skipped rather than ending the batch.
                if (hitemid == 0)
                {
                }
                else
                {
                    if (ofrmContract.BatchModifyBill(hitemid, dFlag, ref ClsPub.sExeReturnInfo))
                    {
                    }
                    else
                    {
                        MessageBox.Show("批改失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                        return;
                    }
                }
            }
            MessageBox.Show("操作完毕，请刷新", "提示");
            #endregion
        }
        /// <summary>
        /// Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void yl_Click(object sender, EventArgs e)
        {
            // Hands the window caption and the grid to the shared export helper.
            Gy_BaseFun.DataToExcel(Text,grdMain);
        }

    }
}
