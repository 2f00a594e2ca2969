/*
 * Lists process price records from the view h_v_Gy_ProcPriceList in a read-only grid, filtered
 * either by a tree of material or process codes on the left or by SQL from a query-condition
 * dialog. The Load handler builds the tree and prepares the grid. Display then runs the query,
 * binds the result, rebuilds the total columns and reapplies the saved grid layout. The toolbar
 * handlers open the edit dialog, delete, approve, un-approve and batch-reprice rows through
 * DAL.ClsGy_ProcPrice_Ctl, each using ids read from grid cells. Shared state is CurNode, the tree
 * node last clicked, and frmCondition, whose non-empty SqlStr overrides the tree filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SQLHelper;

namespace BaseSet
{
    /// <summary>
    /// The form's Name is set to ModRightName in InitializeComponent. That name is the key passed
    /// as this.Name to the grid layout helpers and to the query dialog.
    /// </summary>
    public class Gy_ProcPriceList : Form
    {
        //过滤器
        public DBUtility.frmBillQueryCondition_New frmCondition;
        //视图名定义
        public const string ViewName = "h_v_Gy_ProcPriceList";	//视图
        //权限名定义
        public const string ModRightName = "Gy_ProcPriceList";
        /// <summary>
        /// Checked by Security_Log before Delete runs.
        /// </summary>
        public const string ModRightNameEdit = "Gy_ProcPriceList_Edit";
        /// <summary>
        /// Checked by Security_Log in both the approve and the un-approve handlers.
        /// </summary>
        public const string ModRightNameCheck = "Gy_ProcPriceList_Check";
        public Pub_Class.ClsPub.Enum_InputMode InputMode;//输入模式
        public Int64 HItemID;
        public Int64 HItemGroupID;
        /// <summary>
        /// Holds the latest edit dialog created by xz_Click or Sub_ShowBill. Sub_ShowBill reads its
        /// BillChange after the dialog closes.
        /// </summary>
        public Gy_ProcPrice oFrm;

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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton wl;
        private System.Windows.Forms.ToolStripButton kh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton xz;
        private System.Windows.Forms.ToolStripButton xg;
        private System.Windows.Forms.ToolStripButton sc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton cx;
        private System.Windows.Forms.ToolStripButton xs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton sh;
        private System.Windows.Forms.ToolStripButton fsh;
        private System.Windows.Forms.ToolStripButton pg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton fz;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.DataGridView grdMain;

        /// <summary>
        /// Stays 0 in this class, so Delete and pg_Click read the item id from the first grid
        /// column. Sub_ShowBill, sh_Click and fsh_Click instead look up the column named hmainid.
        /// </summary>
        private int HItemIDCol = 0;
        private int HNumberCol = 0;
        /// <summary>
        /// Besides the captions, this value prefixes the sort column in Display: "工序工价资料" + "代码"
        /// gives "order by 工序工价资料代码".
        /// </summary>
        public string ModName = "工序工价资料";
        /// <summary>
        /// Used by LoadAllNodes. Display declares its own local oCn, which hides this field inside
        /// that method.
        /// </summary>
        SQLHelper.ClsCN oCn = new ClsCN();
        /// <summary>
        /// Used only by Delete. ShowBill fills DetailColl, which is then scanned before DeleteByID
        /// runs.
        /// </summary>
        DAL.ClsGy_ProcPrice_Ctl oBillCtl = new DAL.ClsGy_ProcPrice_Ctl();

        //合计
        Pub_Class.ClsGridListSum oSumGrid = new Pub_Class.ClsGridListSum();

        /// <summary>
        /// Starts as a node with an empty Name, which Display treats as "no tree filter". The
        /// toolbar tree switches reset it the same way.
        /// </summary>
        TreeNode CurNode = new TreeNode();
        /// <summary>
        /// Separates code and name in node text, for example "0102~X". Display splits on it to
        /// recover the code "0102".
        /// </summary>
        char spChar = Convert.ToChar("~");

        private System.ComponentModel.IContainer components = null;

        public Gy_ProcPriceList()
        {
            InitializeComponent();
        }

        //树型
        private void kh_Click(object sender, EventArgs e)
        {
            // LoadTree reads wl.Checked to choose the source view, so the check states must be set
            // before it runs. Resetting CurNode drops the filter that came from the old tree.
            kh.Checked = true;
            wl.Checked = false;
            CurNode = new TreeNode();
            LoadTree();
            Display();
        }

        //树型
        private void wl_Click(object sender, EventArgs e)
        {
            kh.Checked = false;
            wl.Checked = true;
            CurNode = new TreeNode();
            LoadTree();
            Display();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void Gy_ProcPrice_Load(object sender, EventArgs e)
        {
            lblCaption.Text = ModName;
            this.Text = ModName;
            // Created here so that Display and tv_NodeMouseClick can read SqlStr before the user
            // ever opens the query dialog.
            frmCondition = new DBUtility.frmBillQueryCondition_New();
            LoadTree();	//加载树型

            // The sum helper must be bound to grdMain before Display calls BuildTotalCols and
            // Total.
            oSumGrid.ogrdMain = grdMain;
            initGrid();
            InputMode = Pub_Class.ClsPub.Enum_InputMode.SaveMode;
        }

        private void tc_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 显示
        /// </summary>
        private void xs_Click(object sender, EventArgs e)
        {
            Display();
        }
        /// <summary>
        /// 查看单据
        /// </summary>
        private void Display()
        {
            SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();
            DataSet DS = new DataSet();
            string strSql = "";
            string strSql_Sum = "";
            string CurText = "";
            string[] Item;
            int FrozenCol;
            string HCompleteCondition;
            // An empty Name means no node has been chosen. The root node is named "T0", and its
            // text is caught by the check that follows, so selecting the root also lists
            // everything.
            if (CurNode.Name.Trim().Length == 0)
            {
                CurText = "";
            }
            else
            {
                char[] spChar = { Convert.ToChar(this.spChar) };
                Item = CurNode.Text.Split(spChar);
                // Item[0] is the code part. If the text contains no separator, the whole text is
                // used.
                CurText = Item[0].ToString();
            }
            // A non-empty SqlStr from the query dialog takes precedence over the tree. Clicking a
            // node clears SqlStr, which switches back to tree filtering.
            if (frmCondition.SqlStr.Trim().Length == 0)
            {
                if (CurText == "" || CurText == "物料资料" || CurText == "工序资料")
                {
                    // "top 10000" caps the rows returned when no filter applies.
                    strSql = "Select top 10000 * from h_v_Gy_ProcPriceList order by " + ModName + "代码";
                }
                else
                {
                    // When wl is unchecked, the process tree is shown, so the prefix match is on
                    // 工序代码. LIKE 'code%' matches the node and every code beginning with it: node
                    // 01 matches 01, 0101 and 0102. Single quotes are doubled.
                    if (wl.Checked == false)
                    {
                        strSql = "Select top 10000 * from h_v_Gy_ProcPriceList where 工序代码 like '" + CurText.ToString().Replace("'", "''") + "%' order by " + ModName + "代码";
                    }
                    else
                    {
                        strSql = "Select top 10000 * from h_v_Gy_ProcPriceList where 物料代码 like '" + CurText.ToString().Replace("'", "''") + "%' order by " + ModName + "代码";
                    }
                }
            }
            else
            {
                // strSql_Sum is still "" at this point, so the result is the dialog's SQL followed
                // by the ORDER BY.
                strSql = frmCondition.SqlStr + strSql_Sum + " order by " + ModName + "代码";
            }

            DS = oCn.RunProcReturn(strSql, ViewName);
            // A null result is treated as failure. The message appends sExeReturnInfo, and the
            // grid keeps its previous data.
            if (DS == null)
            {
                MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！" + Pub_Class.ClsPub.sExeReturnInfo);
                return;
            }

            // Frozen columns are cleared before rebinding. DisplayGrid later freezes again using
            // the column count from the dialog.
            DBUtility.Xt_BaseBillFun.CancelFrozenCol(grdMain);
            grdMain.DataSource = DS.Tables[0].DefaultView;

            #region 合计
            string TotalCols;
            string[] StrArray;
            TotalCols = "";
            // GetTotalCols returns one comma-separated string, which is split into names for
            // BuildTotalCols.
            TotalCols = DBUtility.Gy_BaseFun.GetTotalCols(DS);
            StrArray = TotalCols.Split(Convert.ToChar(","));
            oSumGrid.BuildTotalCols(StrArray);
            #endregion

            // The frozen-column count and the 冻结条件 both come from the condition dialog, even when
            // the tree is filtering.
            FrozenCol = Pub_Class.ClsPub.isInt(frmCondition.txtFrozenCol.Text);
            HCompleteCondition = frmCondition.cmbHComplete.Text;	//冻结条件

            DBUtility.Xt_BaseBillFun.DisplayGrid(grdMain, this.Name, HCompleteCondition, FrozenCol);	//列表初始化

            Total();
        }

        //合计
        private void Total()
        {
            // Summing is skipped when the grid has no rows or no columns.
            if (grdMain.Rows.Count > 0 && grdMain.ColumnCount > 0)
            {
                oSumGrid.SetGridsum();
                oSumGrid.Total();
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void cx_Click(object sender, EventArgs e)
        {
            // A fresh dialog is created on each query and replaces the field even when the dialog
            // is cancelled. Later Display calls therefore read this dialog's SqlStr.
            frmCondition = new DBUtility.frmBillQueryCondition_New();
            // Tag is reset so that only an "OK" tag set by the dialog triggers Display.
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
        /// 获取列号
        /// </summary>
        private int Fun_GetCol(string sCol)
        {
            // Resolves a column index by name in grdMain.
            return DBUtility.Xt_BaseBillFun.Fun_GetCol(sCol, grdMain);
        }
        //删除
        public void Delete()
        {
            // The order is permission check, current-row check, confirmation, loading the details,
            // then deletion.
            if (Pub_Class.ClsPub.Security_Log(ModRightNameEdit, 1, true, Pub_Class.ClsPub.CurUserName) == false)
            {
                return;
            }
            //判断当前明细行是否存在
            if (!AllowRow())
            {
                return;
            }

            if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            Int64 theItemId;
            // Reads the id from column HItemIDCol, which is 0.
            theItemId = Pub_Class.ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[HItemIDCol].Value);
            if (oBillCtl.ShowBill(theItemId, ref Pub_Class.ClsPub.sExeReturnInfo))
            {
                // Any detail line with a non-blank HChecker blocks the delete.
                foreach (Model.ClsGy_ProcPrice_Model oModel in oBillCtl.DetailColl)
                {
                    if (oModel.HChecker.Trim() != "")
                    {
                        MessageBox.Show("单据已审核!不能删除", "提示");
                        return;
                    }
                }
                if (oBillCtl.DeleteByID(theItemId))
                {
                    MessageBox.Show("删除项目成功！", "提示");
                    // Refreshes the list only after a successful delete.
                    Display();
                }
                else
                {
                    MessageBox.Show("删除项目失败！", "提示");
                }
            }
        }

        private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Children are loaded lazily, only for a node that has none yet. LoadAllNodes clears
            // the node and queries again.
            CurNode = e.Node;
            if (CurNode != null)
            {
                if (CurNode.Nodes.Count == 0)
                {
                    LoadAllNodes(CurNode);
                }
                // Clearing the dialog SQL lets the node's code prefix filter the list.
                frmCondition.SqlStr = "";//清除过滤器条件
                Display();
            }
        }


        private void sc_Click(object sender, EventArgs e)
        {
            Delete();
        }

        //新增
        private void xz_Click(object sender, EventArgs e)
        {
            // Opens the dialog with its default settings. The list is not refreshed afterwards.
            oFrm = new Gy_ProcPrice();
            oFrm.ShowDialog();
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void Sub_ShowBill()
        {
            Int64 MainID = 0;
            // MainID comes from the hmainid column of the current row. A missing row or a 0 id
            // does nothing.
            if (grdMain.CurrentRow == null) return;
            MainID = Pub_Class.ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);
            if (MainID == 0) return;
            DAL.ClsGy_ProcPrice_Ctl oCtl = new DAL.ClsGy_ProcPrice_Ctl();
            Model.ClsGy_ProcPrice_Model oModelOld = new Model.ClsGy_ProcPrice_Model();
            if (oCtl.ShowBill(MainID, ref Pub_Class.ClsPub.sExeReturnInfo))
            {
                oFrm = new Gy_ProcPrice();
                // Opens in view mode (OperUpdate), whether or not a detail line is approved.
                oFrm.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.OperUpdate;
                foreach (Model.ClsGy_ProcPrice_Model oModel in oCtl.DetailColl)
                {
                    if (oModel.HChecker.Trim() != "")
                    {
                        oFrm.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.OperUpdate;
                    }
                }
                // oModelOld carries only the id. The loaded controller is passed to the dialog as
                // BillNew.
                oModelOld.HItemID = MainID;
                oFrm.BillOld = oModelOld;
                oFrm.BillNew = oCtl;
                oFrm.ShowDialog();
                // If the user accepts the refresh, timer1 is enabled and its next tick runs
                // Display.
                if (oFrm.BillChange == true)
                {
                    if (MessageBox.Show("单据列表已经发生变化,是否刷新", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
                    timer1.Enabled = true;		    //是否启动
                }
            }
            else
            {
                MessageBox.Show("单据未找到", "提示");
            }
            oModelOld = null;
            oCtl = null;
        }

        private void xg_Click(object sender, EventArgs e)
        {
            Sub_ShowBill();
        }
        /// <summary>
        /// 是否允许对行进行操作
        /// </summary>
        private bool AllowRow()
        {
            //判断当前行是否存在
            if (grdMain.CurrentRow == null)
            {
                return false;
            }
            //判断行号是否正确
            if (grdMain.CurrentRow.Index < 0 || grdMain.CurrentRow.Index > grdMain.RowCount - 1)
            {
                return false;
            }
            return true;
        }


        private void bclk_Click(object sender, EventArgs e)
        {
            // Saves the column layout under this.Name. mrlk_Click restores the default layout
            // under the same key.
            DBUtility.Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first gives one refresh per enabling. The designer starts timer1
            // enabled, so the first tick after the form opens shows the initial list.
            timer1.Enabled = false;
            this.Display();
        }
        private void initGrid()
        {
            // Prepares the grid under the form's Name.
            DBUtility.Xt_BaseBillFun.initGridRpt(grdMain, this.Name);
        }

        #region  加载树结构相关信息
        //加载树型
        #region	加载所有相关树结构信息TreeView
        private void LoadAllNodes(TreeNode sNode)
        {
            // wl checked selects the material view, otherwise the process view is used.
            string tabName;
            if (wl.Checked == true)
                tabName = "h_v_Gy_Material";
            else
                tabName = "h_v_Gy_Process";
            if (sNode != null)
            {
                try
                {
                    DataSet oDs = new DataSet();
                    // The node is cleared first so that repeated loads do not duplicate children.
                    sNode.Nodes.Clear();
                    // Node names are "T" + HItemID, so Substring(1) gives the parent id: "T0"
                    // gives 0 for the first level and "T25" gives 25. Rows with a nonzero
                    // HStopflag are excluded, and results are sorted by HNumber.
                    oDs = oCn.RunProcReturn("select hitemid,hnumber,hname from " + tabName + "  where HStopflag=0 and HParentID=" + sNode.Name.Trim().Substring(1, sNode.Name.Trim().Length - 1) + " order by HNumber ", tabName);
                    for (int i = 0; i < oDs.Tables[0].Rows.Count; i++)
                    {
                        // Each child is keyed "T" + HItemID, with text number~name, image 0 and
                        // selected image 1, which matches the parsing in Display and in this
                        // method.
                        TreeNode msTreeNode = sNode.Nodes.Add("T" + oDs.Tables[0].Rows[i]["HItemID"].ToString(),
                        oDs.Tables[0].Rows[i]["HNumber"].ToString() + spChar.ToString() + oDs.Tables[0].Rows[i]["HName"].ToString(), 0, 1);
                    }
                    sNode.Expand();
                }
                catch (Exception ex)
                {
                    // On failure the message is shown, and the node stays cleared or partly
                    // filled.
                    MessageBox.Show("加载子项目失败！" + ex.Message, "提示");
                }
            }
        }
        #endregion
        #region 加载树型基本信息过程
        private void LoadTree()
        {
            string theNodeText;
            if (wl.Checked == true)
            {
                theNodeText = "物料资料";
            }
            else
            {
                theNodeText = "工序资料";
            }
            try
            {
                // Clears all nodes, including the designer's "项目" node, before adding the root.
                tv.Nodes.Clear();
                tv.ImageList = imageList1; //指定要采用的 System.Windows.Forms.ImageList，当列表中的图像已被显示时调用
                //首级节点
                TreeNode NodeLogic = tv.Nodes.Add("T0", theNodeText, 0, 1);
                LoadAllNodes(NodeLogic);
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载树型失败！" + ex.Message, "提示");
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// 审核　
        /// </summary>
        private void sh_Click(object sender, EventArgs e)
        {
            Int64 MainID = 0;
            if (Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1, true, Pub_Class.ClsPub.CurUserName) == false)
            {
                return;
            }
            // SelectedRows counts only fully selected rows, so a single selected cell does not
            // count.
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }

            // Rows are processed one at a time. The loop stops at the first 0 id or failure, and
            // rows already approved stay approved. The grid is not refreshed.
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                MainID = Pub_Class.ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                if (MainID == 0) return;
                DAL.ClsGy_ProcPrice_Ctl oCtl = new DAL.ClsGy_ProcPrice_Ctl();

                // ShowBill confirms the record exists before CheckBill runs.
                if (oCtl.ShowBill(MainID, ref Pub_Class.ClsPub.sExeReturnInfo))
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                if (oCtl.CheckBill(MainID, ref Pub_Class.ClsPub.sExeReturnInfo))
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
        /// 反审　
        /// </summary>
        private void fsh_Click(object sender, EventArgs e)
        {
            Int64 MainID = 0;
            if (Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1, true, Pub_Class.ClsPub.CurUserName) == false)
            {
                return;
            }
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }

            // Mirrors sh_Click, calling AbandonCheck instead of CheckBill.
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                MainID = Pub_Class.ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                if (MainID == 0) return;
                DAL.ClsGy_ProcPrice_Ctl oCtl = new DAL.ClsGy_ProcPrice_Ctl();

                if (oCtl.ShowBill(MainID, ref Pub_Class.ClsPub.sExeReturnInfo))
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                if (oCtl.AbandonCheck(MainID, ref Pub_Class.ClsPub.sExeReturnInfo))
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

        //批改
        private void pg_Click(object sender, EventArgs e)
        {
            double pigPrice = 0;
            Int64 ItemID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }

            Gy_ProcPriceDlg Frm = new Gy_ProcPriceDlg();
            Frm.ShowDialog();
            // Continues only when the dialog reports IsOk == 2. The new price is parsed from its
            // textBox1 with isDoule.
            if (Frm.IsOk != 2)
            {
                return;
            }
            pigPrice = Pub_Class.ClsPub.isDoule(Frm.textBox1.Text);
            // One controller is reused for every selected row. Each ShowBill reloads its
            // DetailColl.
            DAL.ClsGy_ProcPrice_Ctl oCtl = new DAL.ClsGy_ProcPrice_Ctl();
            for (int i = 0; i <= this.grdMain.SelectedRows.Count - 1; i++)
            {
                ItemID = Pub_Class.ClsPub.isLong(grdMain.SelectedRows[i].Cells[HItemIDCol].Value);
                // Rows whose id is 0 are skipped rather than ending the loop.
                if (ItemID == 0)
                {
                }
                else
                {
                    if (oCtl.ShowBill(ItemID, ref Pub_Class.ClsPub.sExeReturnInfo))
                    {
                        foreach (Model.ClsGy_ProcPrice_Model oModel in oCtl.DetailColl)
                        {
                            // An approved detail line stops the whole batch at that row. Earlier
                            // rows have already been changed.
                            if (oModel.HChecker.Trim() != "")
                            {
                                MessageBox.Show("单据已审核!不能批量修改!", "提示");
                                return;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("项目不存在!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                        return;
                    }
                    if (oCtl.BatchModifyBill(ItemID, pigPrice, ref Pub_Class.ClsPub.sExeReturnInfo))
                    {
                    }
                    else
                    {
                        MessageBox.Show("批改失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                        for (int j = 0; j <= this.grdMain.SelectedRows.Count - 1; j++)
                        {
                            Int64 f = 0;
                            f = Pub_Class.ClsPub.isLong(grdMain.Rows[j].Cells[HItemIDCol].Value);
                            if (f == 0)
                            {
                            }
                            else
                            {
                                if (f == ItemID)
                                {
                                    MessageBox.Show("已弄过了该单据。请注意!", "提示");
                                    Display();
                                    return;
                                }
                            }
                        }
                        return;
                    }

                }
            }
            // The list is refreshed once, after all selected rows succeed.
            this.Display();
            MessageBox.Show("操作完毕，请刷新", "提示");
        }

        private void fz_Click(object sender, EventArgs e)
        {
            // The fz button is hidden in the designer, so this handler only runs if the button is
            // made visible.
            Gy_ProcPriceCopy frmCopy = new Gy_ProcPriceCopy();
            frmCopy.ShowDialog();
        }

        //拷贝
        private void yl_Click(object sender, EventArgs e)
        {
            // Exports the grid contents, passing the form caption, which is ModName after Load.
            DBUtility.Gy_BaseFun.DataToExcel(this.Text, this.grdMain);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's container, which owns imageList1 and timer1.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It sets wl checked by default, hides fz, starts timer1 enabled, makes
        /// grdMain read-only and sets the form Name to ModRightName. toolStripButton1 has no Click
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gy_ProcPriceList));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("项目");
            this.ToolBar = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.yl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.wl = new System.Windows.Forms.ToolStripButton();
            this.kh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.xz = new System.Windows.Forms.ToolStripButton();
            this.xg = new System.Windows.Forms.ToolStripButton();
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
            this.sh = new System.Windows.Forms.ToolStripButton();
            this.fsh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.fz = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.pg = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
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
            this.wl,
            this.kh,
            this.toolStripSeparator4,
            this.xz,
            this.xg,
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
            this.sh,
            this.fsh,
            this.toolStripSeparator3,
            this.fz,
            this.toolStripSeparator11,
            this.pg,
            this.toolStripSeparator10,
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
            // wl
            // 
            this.wl.AutoSize = false;
            this.wl.Checked = true;
            this.wl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.wl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.wl.Image = ((System.Drawing.Image)(resources.GetObject("wl.Image")));
            this.wl.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.wl.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.wl.ImageTransparentColor = System.Drawing.Color.White;
            this.wl.Name = "wl";
            this.wl.Size = new System.Drawing.Size(35, 47);
            this.wl.Text = "物料";
            this.wl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.wl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.wl.Click += new System.EventHandler(this.wl_Click);
            // 
            // kh
            // 
            this.kh.AutoSize = false;
            this.kh.Image = ((System.Drawing.Image)(resources.GetObject("kh.Image")));
            this.kh.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.kh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.kh.ImageTransparentColor = System.Drawing.Color.White;
            this.kh.Name = "kh";
            this.kh.Size = new System.Drawing.Size(35, 47);
            this.kh.Text = "工序";
            this.kh.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.kh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.kh.Click += new System.EventHandler(this.kh_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 50);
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
            // xg
            // 
            this.xg.AutoSize = false;
            this.xg.Image = ((System.Drawing.Image)(resources.GetObject("xg.Image")));
            this.xg.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.xg.ImageTransparentColor = System.Drawing.Color.White;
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
            // sh
            // 
            this.sh.AutoSize = false;
            this.sh.Image = ((System.Drawing.Image)(resources.GetObject("sh.Image")));
            this.sh.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sh.ImageTransparentColor = System.Drawing.Color.White;
            this.sh.Name = "sh";
            this.sh.Size = new System.Drawing.Size(35, 47);
            this.sh.Text = "审核";
            this.sh.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.sh.Click += new System.EventHandler(this.sh_Click);
            // 
            // fsh
            // 
            this.fsh.AutoSize = false;
            this.fsh.Image = ((System.Drawing.Image)(resources.GetObject("fsh.Image")));
            this.fsh.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.fsh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fsh.ImageTransparentColor = System.Drawing.Color.White;
            this.fsh.Name = "fsh";
            this.fsh.Size = new System.Drawing.Size(35, 47);
            this.fsh.Text = "反审";
            this.fsh.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.fsh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.fsh.Click += new System.EventHandler(this.fsh_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 50);
            // 
            // fz
            // 
            this.fz.AutoSize = false;
            this.fz.Image = ((System.Drawing.Image)(resources.GetObject("fz.Image")));
            this.fz.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.fz.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fz.ImageTransparentColor = System.Drawing.Color.White;
            this.fz.Name = "fz";
            this.fz.Size = new System.Drawing.Size(35, 47);
            this.fz.Text = "复制";
            this.fz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.fz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.fz.Visible = false;
            this.fz.Click += new System.EventHandler(this.fz_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 50);
            this.toolStripSeparator11.Visible = false;
            // 
            // pg
            // 
            this.pg.AutoSize = false;
            this.pg.Image = ((System.Drawing.Image)(resources.GetObject("pg.Image")));
            this.pg.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.pg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.pg.ImageTransparentColor = System.Drawing.Color.White;
            this.pg.Name = "pg";
            this.pg.Size = new System.Drawing.Size(35, 47);
            this.pg.Text = "批改";
            this.pg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.pg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pg.Click += new System.EventHandler(this.pg_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 50);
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
            // Gy_ProcPriceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(937, 545);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ToolBar);
            this.Name = ModRightName;
            this.Text = "资料";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Gy_ProcPrice_Load);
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
