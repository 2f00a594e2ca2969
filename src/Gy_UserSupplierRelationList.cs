/*
 * A Windows Forms list window that shows user-to-supplier permission rows from the view
 * h_v_Gy_UserSupplierRelationList in a grid, next to a tree of users loaded level by level from
 * h_v_Gy_UserRelation. Clicking a tree node or confirming the query dialog sets the filter that
 * Display turns into SQL; Display then binds the result, applies the saved column layout and fills
 * the total row. Toolbar handlers delete, open, approve or unapprove rows through
 * ClsGy_UserSupplierRelation_Ctl, each first loading the row by its "hmainid" value with ShowBill.
 * The designer leaves timer1 enabled, so the first list load comes from its tick rather than from
 * Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pub_Class;
using DAL;
using Model;
using SQLHelper;
using BLL;
using System.Threading;
using BaseSet;
using Pub_Control;
using DBUtility;
namespace BaseSet
{
    public class Gy_UserSupplierRelationList : Form
    {
        #region "4 结构调用"
        /// <summary>
        /// Shared by LoadAllNodes for tree queries; Display creates its own local ClsCN instead.
        /// </summary>
        ClsCN oCn = new ClsCN();
        public frmBillQueryCondition_New frmCondition;
        /// <summary>
        /// Used only by Delete to load and remove the current row; the approve and open paths
        /// create their own controller per call.
        /// </summary>
        ClsGy_UserSupplierRelation_Ctl oBillCtl = new ClsGy_UserSupplierRelation_Ctl();//基础资料
        public const string ViewName = "h_v_Gy_UserSupplierRelationList";//视图名
        public string ModName = "用户供应商权限表资料";//用户权限控制名称
        public string TreeTableName = "";//当前树表名
        public const string ModRightName = "Gy_UserSupplierRelation";//模块权限编码
        public const string ModRightNameEdit = "Gy_UserSupplierRelation_Edit";//模块权限编码
        public const string ModRightNameCheck = "Gy_UserSupplierRelation_Check";//模块权限编码

        ClsGridListSum oSumGrid = new ClsGridListSum();
        /// <summary>
        /// Delete builds its log text from this field's HNumber and HName, and nothing in this form
        /// assigns them.
        /// </summary>
        ClsGy_UserSupplierRelation_Model om = new ClsGy_UserSupplierRelation_Model();
        public ClsPub.Enum_InputMode InputMode = ClsPub.Enum_InputMode.EditMode;
        /// <summary>
        /// Starts as an empty, unnamed node, so a Display before any tree click takes the no-filter
        /// branch and lists every row.
        /// </summary>
        TreeNode CurNode = new TreeNode();
        /// <summary>
        /// Separates number from name in child node text ("number~name"); Display splits on it to
        /// recover the number used as the user filter.
        /// </summary>
        char spChar = Convert.ToChar("~");
        /// <summary>
        /// Both stay 0 because nothing here reassigns them; pg_Click reads grid column 0 through
        /// HItemIDCol.
        /// </summary>
        int HItemIDCol = 0;
        int HNumberCol = 0;
        public long HItemID;//链接ItemID
        public long HItemGroupID;//链接ItemGroupID
        public Gy_UserSupplierRelation oFrm;
        #endregion

        private System.Windows.Forms.ToolStripButton yl;
        private System.Windows.Forms.ToolStripButton tc;
        private System.Windows.Forms.ToolStrip ToolBar;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton mrlk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton bclk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.TreeView tv;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.TabControl stTab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton xz;
        private System.Windows.Forms.ToolStripButton sc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton cx;
        private System.Windows.Forms.ToolStripButton xs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.DataGridView grdMain;
        private System.ComponentModel.IContainer components = null;

        public Gy_UserSupplierRelationList()
        {
            InitializeComponent();
        }

        #region "4 窗口事件"
        /// <summary>
        /// Reloads the tree, which resets it to the root and its first level, then requeries the
        /// grid.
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
        #endregion
        #region "\u7A97\u4F53\u8F7D\u5165"
        /// <summary>
        /// Creates frmCondition before anything calls Display, since Display reads its SqlStr,
        /// frozen-column box and combo. The grid itself is filled later by timer1's first tick.
        /// </summary>
        private void Gy_UserSupplierRelation_Load(object sender, EventArgs e)
        {
            lblCaption.Text = ModName;
            this.Text = ModName;
            frmCondition = new frmBillQueryCondition_New();
            LoadTree();
            oSumGrid.ogrdMain = grdMain;
            initGrid();
            InputMode = ClsPub.Enum_InputMode.EditMode;
        }

        #endregion
        #region "4 窗口关闭"
        private void tc_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region "刷新"
        private void xs_Click(object sender, EventArgs e)
        {
            Display();
        }
        #endregion
        #region "4 查询"
        /// <summary>
        /// A fresh dialog each time, so filter, frozen-column and combo settings from an earlier
        /// query are dropped.
        /// </summary>
        private void cx_Click(object sender, EventArgs e)
        {
            frmCondition = new frmBillQueryCondition_New();
            frmCondition.Tag = "";
            frmCondition.ViewName = ViewName;
            frmCondition.ModName = this.Name;
            frmCondition.ShowDialog();
            // The dialog signals confirmation by setting Tag to "OK"; Tag is cleared first so
            // closing it any other way leaves the list unchanged.
            if (frmCondition.Tag.ToString() == "OK")
            {
                Display();
            }
        }

        #endregion
        #region "\u83B7\u53D6\u5217\u672B\u5E8F\u53F7"
        /// <summary>
        /// Resolves a column index by name through Xt_BaseBillFun, so the lookups keep working when
        /// users reorder or hide columns.
        /// </summary>
        int Fun_GetCol(string sCol)
        {
            return Xt_BaseBillFun.Fun_GetCol(sCol, grdMain);
        }
        #endregion
        #region "4 删除"
        //删除
        public void Delete()
        {
            // Needs the edit permission code; approve and unapprove check ModRightNameCheck
            // instead.
            if (ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName) == false)
            {
                return;
            }

            if (AllowRow())
            {
                if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    // Delete, like edit, approve and unapprove, looks up the "hmainid" column by
                    // name.
                    long HItemID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[Fun_GetCol("hmainid")].Value);
                    // ShowBill must succeed before DeleteByID. If it fails, nothing is deleted and
                    // no message is shown.
                    if (oBillCtl.ShowBill(HItemID, ref ClsPub.sExeReturnInfo))
                    {
                        if (oBillCtl.DeleteByID(HItemID))
                        {
                            ClsPub.Add_Log("", "删除项目，代码：" + om.HNumber + ",名称：" + om.HName, ClsPub.CurUserName);
                            MessageBox.Show("删除项目成功！", "提示");
                            Display();
                        }
                        else
                        {
                            MessageBox.Show("删除项目失败！", "提示");
                        }
                    }
                }
            }
        }
        #endregion
        #region "\u8282\u70B9\u70B9\u51FB\u65F6\u53D1\u751F\u4E8B\u4EF6"
        /// <summary>
        /// Children are loaded only when the clicked node has none yet, so expanded branches are
        /// not requeried; a node with no children in the database is queried again on every click.
        /// </summary>
        private void tv_NodeMouseClick(Object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            CurNode = e.Node;
            if (CurNode != null)
            {
                if (CurNode.Nodes.Count == 0)
                {
                    LoadAllNodes(CurNode);
                }
                // Clearing the dialog's SQL makes Display use the tree filter instead of the last
                // query.
                frmCondition.SqlStr = "";
                Display();
            }
        }
        #endregion
        #region "4 删除"
        private void sc_Click(object sender, EventArgs e)
        {
            Delete();
        }
        #endregion
        #region "4 新增"
        /// <summary>
        /// Opens a blank editor modally; the list is not refreshed afterward.
        /// </summary>
        private void xz_Click(object sender, EventArgs e)
        {
            oFrm = new Gy_UserSupplierRelation();
            oFrm.ShowDialog();
            
        }
        #endregion
        #region "\u4FEE\u6539\u5355\u636E"
        /// <summary>
        /// Opens the current row in the editor in display status. BillOld carries only the id, and
        /// BillNew is the controller that ShowBill has already loaded.
        /// </summary>
        private void Sub_ShowBill()
        {
            long HItemID = 0;
            if (grdMain.CurrentRow == null)
                return;
            HItemID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);
            if (HItemID == 0)
                return;
            ClsGy_UserSupplierRelation_Ctl oMP = new ClsGy_UserSupplierRelation_Ctl();
            ClsGy_UserSupplierRelation_Model om = new ClsGy_UserSupplierRelation_Model();
            if (oMP.ShowBill(HItemID, ref ClsPub.sExeReturnInfo))
            {
                oFrm = new Gy_UserSupplierRelation();
                oFrm.BillStatus = ClsPub.Enum_BillStatus.Enum_BillDisplay;
                om.HItemID = HItemID;
                oFrm.BillOld = om;
                oFrm.BillNew = oMP;
                oFrm.ShowDialog();
                if (oFrm.BillChange)
                {
                    if (MessageBox.Show("单据列表已经发生变化,是否刷新", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == (DialogResult.OK))
                    {
                        // Re-enabling timer1 defers the refresh to its next tick, which runs
                        // Display once and turns itself off again.
                        timer1.Enabled = true;
                    }
                }

            }
            else
            {
                MessageBox.Show("单据未找到", "提示");
            }
            om = null;
            oMP = null;
        }
        #endregion
        #region "4 修改"
        private void xg_Click(object sender, EventArgs e)
        {
            Sub_ShowBill();
        }

        #endregion
        #region "\u662F\u5426\u5141\u8BB8\u884C"
        /// <summary>
        /// True only when a current row exists and its index lies between 0 and RowCount - 1.
        /// </summary>
        bool AllowRow()
        {
            if (grdMain.CurrentRow != null && grdMain.CurrentRow.Index >= 0 & grdMain.CurrentRow.Index <= grdMain.RowCount - 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion
        #region "\u4FDD\u5B58\u5217\u8868"
        /// <summary>
        /// Every Xt_BaseBillFun grid call here uses this.Name as its key, so save, reset, initGrid
        /// and DisplayGrid share one stored layout.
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
        #region "\u5237\u65B0"
        /// <summary>
        /// Disables itself first, so each enabling produces exactly one Display.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Display();

        }
        #endregion
        #region "4 初始化"
        void initGrid()
        {
            Xt_BaseBillFun.initGridRpt(grdMain, this.Name);
        }
        #endregion
        #region "\u663E\u793A\u5217\u8868"
        /// <summary>
        /// Builds the query from the tree node or the dialog, binds the result, then applies the
        /// layout and totals. The dialog's SQL takes priority, and SqlWhere is always empty, so the
        /// tree filter does not apply while a query is active.
        /// </summary>
        void Display()
        {
            ClsCN oCn = new ClsCN();
            DataSet ds = new DataSet();
            string sSql = "";
            string SqlWhere = "";
            string sParentName = "";
            // The root node (text equal to ModName) and the initial unnamed node both mean "no
            // user filter".
            if ((CurNode.Name.Trim().Length == 0) | (CurNode.Text == ModName))
            {
                sParentName = "";
            }
            else
            {
                // For a node text of "001~A", the split gives "001" as the prefix.
                char spChar = Convert.ToChar(this.spChar);
                string[] StrList = CurNode.Text.Split(spChar);
                sParentName = StrList[0].ToString();
            }
            // Without dialog SQL, at most 10000 rows come back, sorted by the 用户 column.
            if (frmCondition.SqlStr.Trim().Length == 0)
            {
                if (sParentName== "")
                {
                    sSql = "Select top 10000 * from h_v_Gy_UserSupplierRelationList order by 用户";
                }
                else
                {
                    
                    // Doubling single quotes keeps the prefix inside the literal; prefix "001"
                    // gives "where 用户 like '001%'", and "O'B" becomes 'O''B%'.
                    sSql = "Select top 10000 * from h_v_Gy_UserSupplierRelationList " +
                        "where 用户 like '" + sParentName.ToString().Replace("'", "''") + "%' order by 用户";
                }


            }
            else
            {
                // The dialog's SqlStr must end where an ORDER BY can follow, because " order by
                // 用户" is appended directly.
                sSql = frmCondition.SqlStr + SqlWhere + " order by 用户";
            }           
            // A null DataSet means the query failed; the message appends ClsPub.sExeReturnInfo and
            // the grid keeps its old data.
            ds = oCn.RunProcReturn(sSql, ViewName);
            if (ds == null)
            {
                MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！" + ClsPub.sExeReturnInfo);
                return;
            }            
            // Frozen columns are cleared before the DataSource changes, and DisplayGrid later
            // reapplies the count typed in the dialog.
            Xt_BaseBillFun.CancelFrozenCol(grdMain);
            grdMain.DataSource = ds.Tables[0].DefaultView;
            string[] typeStr = null;
            string sTotalCols = "";
            // Gy_BaseFun.GetTotalCols returns a comma-separated column list from the DataSet,
            // which is split into the array that oSumGrid totals.
            sTotalCols = Gy_BaseFun.GetTotalCols(ds);
            typeStr = sTotalCols.Split(Convert.ToChar(","));
            oSumGrid.BuildTotalCols(typeStr);
            int FrozenColsCount = ClsPub.isInt(frmCondition.txtFrozenCol.Text);
            string sType = frmCondition.cmbHComplete.Text;

            Xt_BaseBillFun.DisplayGrid(grdMain, this.Name, sType, FrozenColsCount);
            Total();
        }
        /// <summary>
        /// The sum row is built only when the grid has at least one row and one column.
        /// </summary>
        void Total()
        {
            if (grdMain.Rows.Count > 0 & grdMain.ColumnCount > 0)
            {
                oSumGrid.SetGridsum();
                oSumGrid.Total();
            }
        }
        #endregion
        #region "\u52A0\u8F7D\u6811\u578B\u4E0B\u7EA7\u8282\u70B9"
        /// <summary>
        /// Replaces a node's children with the active (HStopflag=0) users whose HParentID is the
        /// node's id, sorted by HNumber. Any error, including a malformed node name, ends in a
        /// message box.
        /// </summary>
        void LoadAllNodes(TreeNode sNode)
        {
            string sTable = "h_v_Gy_UserRelation";
            if (sNode != null)
            {
                try
                {
                    // Existing children are removed first, so calling this twice does not
                    // duplicate nodes.
                    sNode.Nodes.Clear();
                    // Node names are "T" plus the id, and Substring(1) strips the "T": "T15" gives
                    // HParentID=15, and the root "T0" gives 0.
                    DataSet ds =oCn.RunProcReturn("select hitemid,hnumber,hname from " + sTable + "  where HStopflag=0 and HParentID=" + sNode.Name.Trim().Substring(1, sNode.Name.Trim().Length - 1) + " order by HNumber ", sTable);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Image 0 is shown unselected and image 1 when selected; children keep the
                        // "T"+HItemID naming so they can be expanded the same way.
                        TreeNode tNode = sNode.Nodes.Add("T" + ds.Tables[0].Rows[i]["HItemID"].ToString(), ds.Tables[0].Rows[i]["HNumber"].ToString() + spChar.ToString() + ds.Tables[0].Rows[i]["HName"].ToString(), 0, 1);
                    }
                    sNode.Expand();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("加载子项目失败！" + ex.Message, "提示");
                }
            }
        }

        #endregion
        #region "\u52A0\u8F7D\u6811\u578B"
        /// <summary>
        /// Rebuilds the whole tree, keeping only the root and its first level; deeper levels load
        /// on click.
        /// </summary>
        void LoadTree()
        {
            string S_GetTableName = ModName;
            try
            {
                // Clearing also removes the designer's placeholder node "项目", whose name does not
                // follow the "T"+id form.
                tv.Nodes.Clear();
                tv.ImageList = imageList1;
                TreeNode tNode;
                // The root is named "T0" and titled ModName, which Display treats as "no filter".
                tNode = tv.Nodes.Add("T0", S_GetTableName, 0, 1);
                LoadAllNodes(tNode);

            }
            catch (Exception ex)
            {
                MessageBox.Show("加载树型失败！" + ex.Message, "提示");
            }
        }
        #endregion
        #region "4 审核"
        /// <summary>
        /// Approves each selected row in turn and stops at the first failure. Rows processed before
        /// that stay approved, and the success message appears only after all of them pass.
        /// </summary>
        private void sh_Click(object sender, EventArgs e)
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;

            long HItemID = 0;

            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            // Iterates in SelectedRows order, which can differ from the on-screen order.
            for (int c = 0; c <= grdMain.SelectedRows.Count - 1; c++)
            {
                HItemID = ClsPub.isLong(grdMain.SelectedRows[c].Cells[Fun_GetCol("hmainid")].Value);
                // A row with id 0 ends the loop silently, with no success message.
                if (HItemID == 0)
                    return;
                DAL.ClsGy_UserSupplierRelation_Ctl oMP = new DAL.ClsGy_UserSupplierRelation_Ctl();
                if (oMP.ShowBill(HItemID, ref ClsPub.sExeReturnInfo))
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                // ClsPub.sExeReturnInfo carries the reason text from CheckBill into the failure
                // message.
                if (oMP.CheckBill(HItemID, ref ClsPub.sExeReturnInfo))
                {
                }
                else
                {
                    MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
            }
            // The grid is not requeried here; the message asks the user to refresh.
            MessageBox.Show("审核成功，请刷新！", "提示");
        }
        #endregion
        #region "\u53CD\u5BA1\u6838"
        /// <summary>
        /// Same flow as sh_Click, calling AbandonCheck in place of CheckBill and sharing its
        /// messages and permission code.
        /// </summary>
        private void fsh_Click(object sender, EventArgs e)
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;

            long HItemID = 0;

            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int c = 0; c <= grdMain.SelectedRows.Count - 1; c++)
            {
                HItemID = ClsPub.isLong(grdMain.SelectedRows[c].Cells[Fun_GetCol("hmainid")].Value);
                if (HItemID == 0)
                    return;
                DAL.ClsGy_UserSupplierRelation_Ctl oMP = new DAL.ClsGy_UserSupplierRelation_Ctl();
                if (oMP.ShowBill(HItemID, ref ClsPub.sExeReturnInfo))
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                if (oMP.AbandonCheck(HItemID, ref ClsPub.sExeReturnInfo))
                {
                }
                else
                {
                    MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
            }
            MessageBox.Show("审核成功，请刷新！", "提示");
        }
        #endregion
        #region "\u6279\u91CF\u4FEE\u6539\u4EF7\u683C"
        private void pg_Click(object sender, EventArgs e)
        {
            double HOutPrice = 0;
            long HSupplierID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }

            ClsGy_UserSupplierRelation_Ctl osupp = new ClsGy_UserSupplierRelation_Ctl();
            int i = 0;
            while (i <= grdMain.SelectedRows.Count - 1)
            {
                HSupplierID = ClsPub.isLong(grdMain.Rows[i].Cells[HItemIDCol].Value);
                i = i + 1;
            }
            MessageBox.Show("操作完毕，请刷新", "提示");
        }
        #endregion
        #region "\u62F7\u8D1D"
        /// <summary>
        /// Passes the window caption and the grid to Gy_BaseFun.DataToExcel; the grid's own
        /// clipboard copy is disabled in the designer.
        /// </summary>
        private void yl_Click(object sender, EventArgs e)
        {
            Gy_BaseFun.DataToExcel(this.Text, grdMain);
            return;
        }
        #endregion

        /// <summary>
        /// Disposes the designer's container, which owns imageList1 and timer1, before the base
        /// form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 50-pixel toolbar on top, and a split container with the tree and
        /// caption panel on the left and a read-only grid on a tab on the right. This method wires
        /// the Click handlers of yl, xz, sc, cx, xs, mrlk, bclk and tc, plus tv.NodeMouseClick and
        /// the form's Load event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gy_UserSupplierRelationList));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("项目");
            this.ToolBar = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.yl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.xz = new System.Windows.Forms.ToolStripButton();
            this.sc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cx = new System.Windows.Forms.ToolStripButton();
            this.xs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mrlk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.bclk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tv = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.stTab = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grdMain = new System.Windows.Forms.DataGridView();
            this.ToolBar.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.stTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolBar
            // 
            this.ToolBar.AutoSize = false;
            this.ToolBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolBar.BackgroundImage")));
            this.ToolBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolBar.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.ToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.yl,
            this.toolStripSeparator6,
            this.xz,
            this.sc,
            this.toolStripSeparator2,
            this.cx,
            this.xs,
            this.toolStripSeparator1,
            this.toolStripSeparator8,
            this.mrlk,
            this.toolStripSeparator7,
            this.bclk,
            this.toolStripSeparator9,
            this.tc,
            this.toolStripSeparator5});
            this.ToolBar.Location = new System.Drawing.Point(0, 0);
            this.ToolBar.Name = "ToolBar";
            this.ToolBar.Padding = new System.Windows.Forms.Padding(0);
            this.ToolBar.Size = new System.Drawing.Size(937, 50);
            this.ToolBar.Stretch = true;
            this.ToolBar.TabIndex = 13;
            this.ToolBar.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(35, 47);
            this.toolStripButton1.Text = "预览";
            this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
            this.yl.Text = "拷贝";
            this.yl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.yl.Click += new System.EventHandler(this.yl_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 50);
            // 
            // xz
            // 
            this.xz.AutoSize = false;
            this.xz.ForeColor = System.Drawing.SystemColors.ControlText;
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
            // sc
            // 
            this.sc.AutoSize = false;
            this.sc.Image = ((System.Drawing.Image)(resources.GetObject("sc.Image")));
            this.sc.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sc.ImageTransparentColor = System.Drawing.Color.White;
            this.sc.Name = "sc";
            this.sc.Size = new System.Drawing.Size(35, 47);
            this.sc.Text = "删除";
            this.sc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.sc.Click += new System.EventHandler(this.sc_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 50);
            // 
            // cx
            // 
            this.cx.AutoSize = false;
            this.cx.Image = ((System.Drawing.Image)(resources.GetObject("cx.Image")));
            this.cx.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cx.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cx.ImageTransparentColor = System.Drawing.Color.White;
            this.cx.Name = "cx";
            this.cx.Size = new System.Drawing.Size(35, 47);
            this.cx.Text = "查询";
            this.cx.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cx.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cx.Click += new System.EventHandler(this.cx_Click);
            // 
            // xs
            // 
            this.xs.AutoSize = false;
            this.xs.Image = ((System.Drawing.Image)(resources.GetObject("xs.Image")));
            this.xs.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.xs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.xs.Name = "xs";
            this.xs.Size = new System.Drawing.Size(35, 47);
            this.xs.Text = "刷新";
            this.xs.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.xs.Click += new System.EventHandler(this.xs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 50);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 50);
            // 
            // mrlk
            // 
            this.mrlk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mrlk.Image = ((System.Drawing.Image)(resources.GetObject("mrlk.Image")));
            this.mrlk.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mrlk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mrlk.ImageTransparentColor = System.Drawing.Color.White;
            this.mrlk.Name = "mrlk";
            this.mrlk.Size = new System.Drawing.Size(60, 47);
            this.mrlk.Text = "默认列宽";
            this.mrlk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mrlk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mrlk.Click += new System.EventHandler(this.mrlk_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 50);
            // 
            // bclk
            // 
            this.bclk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bclk.Image = ((System.Drawing.Image)(resources.GetObject("bclk.Image")));
            this.bclk.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bclk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bclk.ImageTransparentColor = System.Drawing.Color.White;
            this.bclk.Name = "bclk";
            this.bclk.Size = new System.Drawing.Size(60, 47);
            this.bclk.Text = "保存列宽";
            this.bclk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bclk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bclk.Click += new System.EventHandler(this.bclk_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 50);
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
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 50);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "文件夹.bmp");
            this.imageList1.Images.SetKeyName(1, "文件夹2.bmp");
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 50);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tv);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.stTab);
            this.splitContainer1.Size = new System.Drawing.Size(937, 495);
            this.splitContainer1.SplitterDistance = 147;
            this.splitContainer1.TabIndex = 16;
            // 
            // tv
            // 
            this.tv.BackColor = System.Drawing.Color.White;
            this.tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv.ForeColor = System.Drawing.Color.Black;
            this.tv.ImageIndex = 0;
            this.tv.ImageList = this.imageList1;
            this.tv.Indent = 18;
            this.tv.ItemHeight = 18;
            this.tv.LineColor = System.Drawing.Color.Navy;
            this.tv.Location = new System.Drawing.Point(0, 20);
            this.tv.Name = "tv";
            treeNode1.ForeColor = System.Drawing.Color.Black;
            treeNode1.Name = "tjbb";
            treeNode1.NodeFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            treeNode1.StateImageKey = "文件夹1.ico";
            treeNode1.Text = "项目";
            this.tv.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tv.SelectedImageIndex = 1;
            this.tv.Size = new System.Drawing.Size(147, 475);
            this.tv.TabIndex = 16;
            this.tv.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tv_NodeMouseClick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(147, 20);
            this.panel1.TabIndex = 15;
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Location = new System.Drawing.Point(0, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(29, 12);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "资料";
            // 
            // stTab
            // 
            this.stTab.Controls.Add(this.tabPage1);
            this.stTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stTab.Location = new System.Drawing.Point(0, 0);
            this.stTab.Name = "stTab";
            this.stTab.SelectedIndex = 0;
            this.stTab.Size = new System.Drawing.Size(786, 495);
            this.stTab.TabIndex = 15;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage1.Controls.Add(this.grdMain);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(778, 469);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "列表视图";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.BackgroundColor = System.Drawing.Color.White;
            this.grdMain.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.Location = new System.Drawing.Point(3, 3);
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            this.grdMain.RowTemplate.Height = 23;
            this.grdMain.Size = new System.Drawing.Size(770, 461);
            this.grdMain.TabIndex = 21;
            // 
            // Gy_UserSupplierRelationList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(937, 545);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ToolBar);
            this.Name = "Gy_UserSupplierRelationList";
            this.Text = "资料";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Gy_UserSupplierRelation_Load);
            this.ToolBar.ResumeLayout(false);
            this.ToolBar.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.stTab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
