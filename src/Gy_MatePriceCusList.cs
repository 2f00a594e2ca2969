/*
 * Lists customer price records from the view h_v_Gy_MatePriceCusList in a read-only grid. The grid
 * is filtered either by a node picked in a lazily loaded material or customer tree, or by SQL
 * built in a query-condition dialog. The kh and wl buttons choose which tree is shown; LoadTree
 * rebuilds the root, LoadAllNodes fills children on demand, and Display turns the current node or
 * condition into a query and rebinds the grid with totals. Row actions open, delete, approve,
 * unapprove or batch-reprice records through ClsGy_MatePriceCus_Ctl, refusing to delete or reprice
 * a record if any of its detail lines has a non-blank HChecker. The first grid fill comes from
 * timer1, which starts enabled and calls Display on its first tick.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DBUtility;
using SQLHelper;
using DAL;
using Pub_Class;

namespace BaseSet
{
    public partial class Gy_MatePriceCusList : Form
    {
        /// <summary>
        /// Display reads this dialog's SqlStr, frozen-column count and completion filter, so it
        /// must exist before any Display call; cx_Click replaces it with a fresh instance each
        /// time.
        /// </summary>
        public frmBillQueryCondition_New frmCondition;
        public const string ViewName = "h_v_Gy_MatePriceCusList";
        public const string ModRightName = "Gy_MatePriceCus";
        public const string ModRightNameEdit = "Gy_MatePriceCus_Edit";
        public const string ModRightNameCheck = "Gy_MatePriceCus_Check";
        public ClsPub.Enum_InputMode InputMode;
        public long HItemID;
        public long HItemGroupID;
        public Gy_MatePriceCus oFrm;
        /// <summary>
        /// HItemIDCol is not reassigned here, so Delete and pg_Click read the record ID from column
        /// 0, while Sub_ShowBill, sh_Click and fsh_Click look up the hmainid column by name.
        /// </summary>
        int HItemIDCol = 0, HNumberCol = 0;
        public String ModName = "销售价格资料";
        ClsCN oCn = new SQLHelper.ClsCN();
        DAL.ClsGy_MatePriceCus_Ctl oBillCtl = new DAL.ClsGy_MatePriceCus_Ctl();
        ClsGridListSum oSumGrid = new Pub_Class.ClsGridListSum();
        /// <summary>
        /// A fresh node with an empty Name means no tree filter, because Display treats an empty
        /// Name as show-all.
        /// </summary>
        TreeNode CurNode = new TreeNode();
        /// <summary>
        /// Separates number from name in node text, e.g. "01.02~Bolt"; Display splits on it to
        /// recover the code prefix.
        /// </summary>
        char spChar = Convert.ToChar("~");
        public Gy_MatePriceCusList()
        {
            InitializeComponent();
        }


        private void kh_Click(object sender, EventArgs e)
        {
            // wl.Checked must be updated before LoadTree, which reads it to choose the tree title
            // and table. Display then runs with the reset CurNode, so the unfiltered list appears
            // unless condition SQL is still set.
            kh.Checked = true;
            wl.Checked = false;
            LoadTree();
            Display();
        }

        private void wl_Click(object sender, EventArgs e)
        {
            kh.Checked = false;
            wl.Checked = true;
            LoadTree();
            Display();
        }
        private void Gy_MatePriceCus_Load(object sender, EventArgs e)
        {
            lblCaption.Text = ModName;
            this.Text = ModName;
            // Created before anything can call Display, which dereferences frmCondition.SqlStr.
            frmCondition = new frmBillQueryCondition_New();
            LoadTree();
            // The totals helper is bound to grdMain before initGrid so later Total calls sum this
            // grid.
            this.oSumGrid.ogrdMain = grdMain;
            this.initGrid();
            this.InputMode = ClsPub.Enum_InputMode.None;
        }

        private void tc_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xs_Click(object sender, EventArgs e)
        {
            this.Display();
        }

        private void cx_Click(object sender, EventArgs e)
        {
            // Tag is cleared first so only a dialog that sets it to "OK" triggers a reload;
            // cancelling leaves the grid as it was.
            this.frmCondition = new frmBillQueryCondition_New();
            this.frmCondition.Tag = "";
            this.frmCondition.ViewName = ViewName;
            this.frmCondition.ModName = this.Name;
            this.frmCondition.ShowDialog();
            if (this.frmCondition.Tag.ToString() == "OK")
            {
                this.Display();
            }
        }

        private int Fun_GetCol(string sCol)
        {
            return Xt_BaseBillFun.Fun_GetCol(sCol, this.grdMain);
        }

        public void Delete()
        {
            if (this.AllowRow())
            {
                if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // Loads the record whose ID sits in column HItemIDCol of the current row. If
                    // ShowBill fails, nothing is shown and nothing is deleted.
                    long iItemID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[HItemIDCol].Value);
                    if (oBillCtl.ShowBill(iItemID, ref ClsPub.sExeReturnInfo) == true)
                    {
                        foreach (Model.ClsGy_MatePriceCus_Model item in oBillCtl.DetailColl)
                        {
                            if (item.HChecker.Trim() != "")
                            {
                                MessageBox.Show("单据已审核!不能删除", "提示");
                                return;
                            }
                        }
                        if (oBillCtl.DeleteByID(iItemID) == true)
                        {
                            MessageBox.Show("删除项目成功！", "提示");
                            this.Display();
                        }
                        else
                            MessageBox.Show("删除项目失败！", "提示");
                    }
                }
            }
        }

        private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.CurNode = e.Node;
            if (this.CurNode != null)
            {
                // Children load only when a node with none is clicked; a node whose query returned
                // no rows is queried again on every click.
                if (this.CurNode.Nodes.Count == 0)
                {
                    LoadAllNodes(this.CurNode);
                }
                // Clearing SqlStr lets the tree filter take over from any earlier query condition.
                this.frmCondition.SqlStr = "";
                this.Display();
            }
        }

        private void sc_Click(object sender, EventArgs e)
        {
            this.Delete();
        }

        private void xz_Click(object sender, EventArgs e)
        {
            // The list is not reloaded after this dialog closes; the new record appears after 刷新
            // or another Display.
            this.oFrm = new Gy_MatePriceCus();
            this.oFrm.ShowDialog();
        }

        private void Sub_ShowBill()
        {
            long iID = 0;
            // Requires a current row and a non-zero hmainid, which is located by column name
            // through Fun_GetCol.
            if (grdMain.CurrentRow == null) return;
            iID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);
            if (iID == 0) return;
            DAL.ClsGy_MatePriceCus_Ctl ts = new ClsGy_MatePriceCus_Ctl();
            Model.ClsGy_MatePriceCus_Model tsold = new Model.ClsGy_MatePriceCus_Model();
            if (ts.ShowBill(iID, ref ClsPub.sExeReturnInfo) == true)
            {
                oFrm = new Gy_MatePriceCus();
                // The edit form opens in Bill_Show, which loads the bill, approved or not.
                this.oFrm.BillStatus = ClsPub.Enum_BillStatus.Bill_Show;
                foreach (Model.ClsGy_MatePriceCus_Model item in ts.DetailColl)
                {
                    if (item.HChecker.Trim() != "")
                    {
                        this.oFrm.BillStatus = ClsPub.Enum_BillStatus.Bill_Show;
                    }
                }
                // BillOld carries only the ID; BillNew is the loaded controller with its details.
                tsold.HItemID = iID;
                oFrm.BillOld = tsold;
                oFrm.BillNew = ts;
                oFrm.ShowDialog();
                if (this.oFrm.BillChange == true)
                {
                    if (MessageBox.Show("单据列表已经发生变化,是否刷新", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // Re-enabling timer1 defers Display to its next tick, after this handler
                        // and the dialog have returned.
                        this.timer1.Enabled = true;
                    }
                }
            }
            else
            {
                MessageBox.Show("单据未找到", "提示");
            }
            tsold = null;
            ts = null;
        }

        private void xg_Click(object sender, EventArgs e)
        {
            this.Sub_ShowBill();
        }
        private bool AllowRow()
        {
            // True only when a current row exists and its index lies between 0 and RowCount - 1.
            if (this.grdMain.CurrentRow != null && this.grdMain.CurrentRow.Index >= 0 && this.grdMain.CurrentRow.Index <= this.grdMain.RowCount - 1)
                return true;
            else
                return false;
        }

        private void bclk_Click(object sender, EventArgs e)
        {
            // Column layout is stored and restored under this.Name, so each form keeps its own
            // widths.
            Xt_BaseBillFun.SaveGrid(this.grdMain, this.Name);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.DefaultGridView(this.grdMain, this.Name);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling first makes each enable produce exactly one Display, such as the startup
            // fill or the refresh requested from Sub_ShowBill.
            this.timer1.Enabled = false;
            Display();
        }
        /// <summary>
        /// 显示网格
        /// </summary>
        private void initGrid()
        {
            Xt_BaseBillFun.initGridRpt(this.grdMain, this.Name);
        }
        /// <summary>
        /// 显示数据
        /// </summary>
        private void Display()
        {
            SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();
            DataSet ds = new DataSet();

            string sSql = "";
            string sqlWhere = "";
            string nodename = "";
            if (this.CurNode.Name.Trim().Length == 0)
            {
                nodename = "";
            }
            else
            {
                char sp = Convert.ToChar(spChar);
                // Only the part before "~" is kept: "01.02~Bolt" gives "01.02". Root nodes have no
                // "~", so their whole text, 物料资料 or 客户资料, comes back and is treated as show-all
                // below.
                string[] dispName = this.CurNode.Text.Split(sp);
                nodename = dispName[0].ToString();
            }
            if (this.frmCondition.SqlStr.Trim().Length == 0)
            {
                // Without condition SQL the query is capped at 10000 rows. For a real node it is
                // filtered by prefix: "01.02" matches every code starting with 01.02, on 物料代码 when
                // the material tree is shown and on 客户代码 otherwise. Single quotes are doubled
                // inside the literal, and the sort column name is ModName followed by 代码.
                if (nodename == "" || nodename == "物料资料" || nodename == "客户资料")
                {
                    sSql = "Select top 10000 * from h_v_Gy_MatePriceCusList order by " + this.ModName + "代码";
                }
                else
                {
                    if (this.wl.Checked == false)
                        sSql = "Select top 10000 * from h_v_Gy_MatePriceCusList where 客户代码 like '" + nodename.ToString().Replace("'", "''") + "%' order by " + this.ModName + "代码";
                    else
                        sSql = "Select top 10000 * from h_v_Gy_MatePriceCusList where 物料代码 like '" + nodename.ToString().Replace("'", "''") + "%' order by " + this.ModName + "代码";
                }

            }
            else
            {
                // The dialog's SQL is used as given, with the empty sqlWhere and the same order by
                // clause appended; it replaces the tree filter entirely.
                sSql = this.frmCondition.SqlStr + sqlWhere + " order by " + this.ModName + "代码";
            }
            ds = oCn.RunProcReturn(sSql, ViewName);
            // On a null result the grid keeps its previous contents, and ClsPub.sExeReturnInfo is
            // appended to the message.
            if (ds == null)
            {
                MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！" + ClsPub.sExeReturnInfo);
                return;
            }

            // Frozen columns are cleared before rebinding; DisplayGrid reapplies them using the
            // dialog's frozen-column count and completion filter.
            Xt_BaseBillFun.CancelFrozenCol(this.grdMain);
            this.grdMain.DataSource = ds.Tables[0].DefaultView;

            string s;
            s = "";
            // GetTotalCols yields comma-separated field names, which are split and handed to the
            // totals helper before DisplayGrid and Total run.
            s = Gy_BaseFun.GetTotalCols(ds);
            string[] fieldName = s.Split(Convert.ToChar(","));
            this.oSumGrid.BuildTotalCols(fieldName);

            int iFrozenCol;
            string sHComplete;
            iFrozenCol = ClsPub.isInt(this.frmCondition.txtFrozenCol.Text);
            sHComplete = this.frmCondition.cmbHComplete.Text;
            Xt_BaseBillFun.DisplayGrid(this.grdMain, this.Name, sHComplete, iFrozenCol);
            this.Total();
        }
        /// <summary>
        /// 显示合计
        /// </summary>
        private void Total()
        {
            // An empty grid skips SetGridsum and Total.
            if (grdMain.Rows.Count > 0 && grdMain.ColumnCount > 0)
            {
                this.oSumGrid.SetGridsum();
                this.oSumGrid.Total();
            }
        }
        /// <summary>
        /// 加载所有节点
        /// </summary>
        private void LoadAllNodes(TreeNode sNode)
        {
            string tableName;
            // The table follows the toggle: Gy_Material for the material tree, Gy_CusTomer
            // otherwise.
            if (wl.Checked == true)
                tableName = "Gy_Material";
            else
                tableName = "Gy_CusTomer";
            if (sNode != null)
            {
                try
                {
                    // Existing children are cleared first, so a repeat call replaces them rather
                    // than duplicating them.
                    sNode.Nodes.Clear();
                    // Node names are "T" plus an item ID, so dropping the first character gives
                    // the parent ID: "T15" gives 15 and the root "T0" gives 0. Only rows with
                    // HStopflag=0 are loaded, ordered by HNumber.
                    DataSet ds = this.oCn.RunProcReturn("select hitemid,hnumber,hname from " + tableName + "  where HStopflag=0 and HParentID=" + ClsPub.isLong(sNode.Name.Trim().Substring(1, sNode.Name.Trim().Length - 1)).ToString() + " order by HNumber ", tableName);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Each child gets key "T"+HItemID and text HNumber~HName, with image 0
                        // normally and 1 when selected, the format that Display and this method
                        // parse.
                        TreeNode mychild1 = sNode.Nodes.Add("T" + ds.Tables[0].Rows[i]["HItemID"].ToString(), ds.Tables[0].Rows[i]["HNumber"].ToString() + spChar.ToString() + ds.Tables[0].Rows[i]["HName"].ToString(), 0, 1);
                    }
                    sNode.Expand();
                }
                catch (Exception e)
                {
                    // Any exception is reported in a message box; children added before it stay in
                    // the tree.
                    MessageBox.Show("加载子项目失败！" + e.Message, "提示");
                }
            }
        }
        /// <summary>
        /// 加载树型
        /// </summary>
        private void LoadTree()
        {
            string sTitle;
            if (wl.Checked == true)
            {
                sTitle = "物料资料";
            }
            else
            {
                sTitle = "客户资料";
            }
            try
            {
                this.tv.Nodes.Clear();
                // CurNode is reset so the next Display does not filter by a node from the
                // discarded tree.
                this.CurNode = new TreeNode();
                this.tv.ImageList = this.imageList1;
                // Keyed "T0" so LoadAllNodes loads the top-level items whose HParentID is 0.
                TreeNode myroot = this.tv.Nodes.Add("T0", sTitle, 0, 1);
                LoadAllNodes(myroot);
            }
            catch (Exception e)
            {
                MessageBox.Show("加载树型失败！" + e.Message, "提示");
            }
        }

        private void sh_Click(object sender, EventArgs e)
        {
            // Requires the ModRightNameCheck right for the current user; the same right guards
            // unapproving.
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            long iItemID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            // Rows are processed in selection order and the loop stops at the first zero ID,
            // missing record or failed CheckBill, so rows before it stay approved. The success
            // message appears only when every row goes through, and the grid is not reloaded.
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                iItemID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                if (iItemID == 0) return;
                DAL.ClsGy_MatePriceCus_Ctl ts = new ClsGy_MatePriceCus_Ctl();
                if (ts.ShowBill(iItemID, ref ClsPub.sExeReturnInfo) == true)
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                if (ts.CheckBill(iItemID, ref ClsPub.sExeReturnInfo) == true)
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

        private void fsh_Click(object sender, EventArgs e)
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            long iItemID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                iItemID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                if (iItemID == 0) return;
                DAL.ClsGy_MatePriceCus_Ctl ts = new ClsGy_MatePriceCus_Ctl();
                if (ts.ShowBill(iItemID, ref ClsPub.sExeReturnInfo) == true)
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                // Same flow as approving but calls AbandonCheck; its messages reuse the approving
                // texts.
                if (ts.AbandonCheck(iItemID, ref ClsPub.sExeReturnInfo) == true)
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

        private void pg_Click(object sender, EventArgs e)
        {
            double dPrice = 0;
            long iItemID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            Gy_MatePriceCusDlg ts = new Gy_MatePriceCusDlg();
            ts.ShowDialog();
            // Only IsOk == 2 proceeds; the entered text is turned into a price by ClsPub.isDoule.
            if (ts.IsOk == 2)
            {
                dPrice = ClsPub.isDoule(ts.textBox1.Text);
                DAL.ClsGy_MatePriceCus_Ctl s = new ClsGy_MatePriceCus_Ctl();

                // A zero ID skips the row rather than stopping. An approved detail line, a missing
                // record or a failed BatchModifyBill stops the loop, leaving earlier rows already
                // repriced.
                for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
                {
                    iItemID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[this.HItemIDCol].Value);
                    if (iItemID == 0) continue;
                    if (s.ShowBill(iItemID, ref ClsPub.sExeReturnInfo))
                    {
                        foreach (Model.ClsGy_MatePriceCus_Model item in s.DetailColl)
                        {
                            if (item.HChecker.Trim() != "")
                            {
                                MessageBox.Show("单据已审核!不能批量修改!", "提示");
                                return;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                        return;
                    }

                    if (s.BatchModifyBill(iItemID, dPrice, ref ClsPub.sExeReturnInfo) == true)
                    {
                    }
                    else
                    {
                        MessageBox.Show("批改失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                        return;

                    }
                }
                MessageBox.Show("操作完毕，请刷新", "提示");
            }
         }

        private void fz_Click(object sender, EventArgs e)
        {

        }

        private void yl_Click(object sender, EventArgs e)
        {
            // Passes the window title and the grid to Gy_BaseFun.DataToExcel.
            Gy_BaseFun.DataToExcel(this.Text, this.grdMain);
        }


    }
}
