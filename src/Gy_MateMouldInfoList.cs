/*
 * Lists mould–material correspondence rows from a database view in a read-only grid, filtered by a
 * tree of materials or moulds on the left. On load the form builds the tree, attaches the totals
 * helper to the grid and restores the saved grid layout; the designer enables timer1, so its first
 * tick runs Display to fill the grid. Display builds a SELECT either from the query dialog's SQL
 * or from the code of the selected tree node, binds the result and reapplies totals and frozen
 * columns. Toolbar handlers switch the tree between materials and moulds, open the edit dialog,
 * delete, and check or uncheck rows through the DAL controller. CurNode, frmCondition and the
 * checked state of wl and kh are the shared state these steps read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DBUtility;
using Pub_Class;
using Model;

namespace BaseSet
{
    public partial class Gy_MateMouldInfoList : Form
    {
        /// <summary>
        /// Must exist before Display runs, because Display reads its SqlStr, frozen-column text box
        /// and completion combo; Load creates it before the timer's first tick, and cx_Click
        /// replaces it with a new instance each time.
        /// </summary>
        public frmBillQueryCondition_New frmCondition = null;

        public string ModName = "模具产品对应表";
        public const string ViewName = "h_v_Gy_MateMouldInfoList";
        public const string ModRightName = "Gy_MateMouldInfo";
        public const string ModRightNameEdit = "Gy_MateMouldInfo_Edit";
        public const string ModRightNameDelete = "Gy_MateMouldInfo_Delete";

        /// <summary>
        /// Set to Browse at the end of Load; nothing in this class reads it.
        /// </summary>
        public ClsPub.Enum_InputMode InputMode;
        public long HItemID = 0;
        public long HItemGroupID = 0;
        public Gy_MateMouldInfo oFrm = null;
        /// <summary>
        /// Column index that Delete reads the record id from; it stays at its initial 0, so Delete
        /// reads the first grid column.
        /// </summary>
        int HItemIDCol = 0;
        int HNumberCol = 0;
        SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();
        DAL.ClsGy_MateMouldInfo_Ctl oBillCtl = new DAL.ClsGy_MateMouldInfo_Ctl();
        ClsGridListSum oSumGrid = new ClsGridListSum();
        /// <summary>
        /// Node whose code filters Display; a fresh unnamed node means "no filter", which is why
        /// LoadTree resets it.
        /// </summary>
        private TreeNode CurNode = new TreeNode();
        /// <summary>
        /// Separates code and name in tree node text, e.g. "M01~Mould A"; Display splits on the
        /// same character to recover "M01".
        /// </summary>
        char spChar = Convert.ToChar("~");

        
        public Gy_MateMouldInfoList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Switching the tree type rebuilds the tree, which resets CurNode, so the following
        /// Display shows every row unfiltered.
        /// </summary>
        private void kh_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Order matters: frmCondition is created before LoadTree, and oSumGrid gets the grid
        /// before initGrid, so Display and Total can rely on both when the timer fires.
        /// </summary>
        private void Gy_MateMouldInfo_Load(object sender, EventArgs e)
        {
            lblCaption.Text = ModName;
            this.Text = ModName;
            frmCondition = new frmBillQueryCondition_New();
            this.LoadTree();
            this.oSumGrid.ogrdMain = this.grdMain;
            this.initGrid();
            InputMode = ClsPub.Enum_InputMode.Browse;
        }

        private void tc_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void xs_Click(object sender, EventArgs e)
        {
            Display();
        }

        /// <summary>
        /// The dialog sets Tag to "OK" on confirm; Tag is preset to "" so that closing it any other
        /// way leaves the grid unchanged.
        /// </summary>
        private void cx_Click(object sender, EventArgs e)
        {
            frmCondition = new frmBillQueryCondition_New();
            frmCondition.Tag = "";
            frmCondition.ViewName = ViewName;
            frmCondition.ModName = this.Name;
            frmCondition.ShowDialog();
            if (frmCondition.Tag.ToString() == "OK")
            {
                Display();
            }
        }

        private int Fun_GetCol(string sCol)
        {
            return Xt_BaseBillFun.Fun_GetCol(sCol, grdMain);
        }

        /// <summary>
        /// Needs delete permission and a current row, then confirmation; the bill is loaded into
        /// oBillCtl so its detail lines can be inspected, and deletion is refused if any line has a
        /// non-blank HChecker.
        /// </summary>
        public void Delete()
        {
            if (!ClsPub.Security_Log(ModRightNameDelete,(int)ClsPub.SecurityLogOpType.RunOp,true , ClsPub.CurUserName))
            {
                return;
            }
            if (!AllowRow())
            {
                return;
            }
            if (MessageBox.Show("确定要删除当前项目？",
                "提示",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) == DialogResult.OK)
            {
                long lngBal = ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[HItemIDCol].Value); //取值
                if (oBillCtl.ShowBill(lngBal, ref ClsPub.sExeReturnInfo))
                {
                    foreach (ClsGy_MateMouldInfo_Model oModel in oBillCtl.DetailColl)
                    {
                        if (oModel.HChecker.Trim() != "")
                        {
                            MessageBox.Show("单据已审核!不能删除", "提示");
                            return;
                        }
                    }
                    if (oBillCtl.DeleteByID(lngBal))
                    {
                        MessageBox.Show("删除项目成功！", "提示");
                        Display();
                    }
                    else
                        MessageBox.Show("删除项目失败！", "提示");
                }
            }
        }
        /// <summary>
        /// Children are loaded lazily only for nodes that have none yet; clearing SqlStr makes the
        /// tree selection take over from any filter set in the query dialog.
        /// </summary>
        private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            CurNode = e.Node;
            if (CurNode != null)
            {
                if (CurNode.Nodes.Count == 0)
                {
                    this.LoadAllNodes(CurNode);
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
            oFrm = new Gy_MateMouldInfo();
            oFrm.ShowDialog();
        }

        /// <summary>
        /// Opens the edit dialog for the current row, taking the id from the "hmainid" column; rows
        /// without an id do nothing, and a bill that cannot be loaded shows a not-found message.
        /// </summary>
        private void Sub_ShowBill()
        {
            long iID = 0;
            if (grdMain.CurrentRow == null) return;
            iID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);
            if (iID == 0) return;

            DAL.ClsGy_MateMouldInfo_Ctl oSer = new DAL.ClsGy_MateMouldInfo_Ctl();

            Model.ClsGy_MateMouldInfo_Model oOldModel = new Model.ClsGy_MateMouldInfo_Model();
            if (oSer.ShowBill(iID, ref ClsPub.sExeReturnInfo))
            {
                oFrm = new Gy_MateMouldInfo();
                oFrm.BillStatus = ClsPub.Enum_BillStatus.BillFind;
                foreach (ClsGy_MateMouldInfo_Model oModel in oSer.DetailColl)
                {
                    if (oModel.HChecker.Trim() != "")
                    {
                        oFrm.BillStatus = ClsPub.Enum_BillStatus.BillFind;
                    }
                }
                oOldModel.HItemID = iID;
                // The dialog receives a model holding only the id as the old bill and the loaded
                // controller as the new one.
                oFrm.BillOld = oOldModel;
                oFrm.BillNew = oSer;
                oFrm.ShowDialog();
                if (oFrm.BillChange)
                {
                    if (MessageBox.Show("单据列表已经发生变化,是否刷新", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // Re-enabling the timer makes its next tick run Display once and switch
                        // itself off again.
                        timer1.Enabled = true;
                    }
                }
            }
            else
            {
                MessageBox.Show("单据未找到", "提示");
            }
            oOldModel = null;
            oSer = null;
        }

        private void xg_Click(object sender, EventArgs e)
        {
            Sub_ShowBill();
        }

        /// <summary>
        /// Returns false when there is no current row or its index lies outside 0..RowCount-1.
        /// </summary>
        private bool AllowRow()
        {
            if (grdMain.CurrentRow == null)
            {
                return false;
            }
            else if (grdMain.CurrentRow.Index < 0 || grdMain.CurrentRow.Index > grdMain.RowCount - 1)
                return false;
            return true;
        }

        /// <summary>
        /// Column layout is saved and restored under the form's Name, the same key initGrid and
        /// DisplayGrid use.
        /// </summary>
        private void bclk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SaveGrid(this.grdMain, this.Name);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.DefaultGridView(this.grdMain, this.Name);
        }

        /// <summary>
        /// Disabling first keeps the tick from firing again while Display runs, so each enable
        /// gives exactly one refresh.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Display();
        }
        private void initGrid()
        {
            DBUtility.Xt_BaseBillFun.initGridRpt(this.grdMain, this.Name);

        }
        /// <summary>
        /// Builds the SQL, runs it against the view, and rebinds the grid; a null result shows a
        /// message and leaves the previous rows in place.
        /// </summary>
        private void Display()
        {
            SQLHelper.ClsCN objcn = new SQLHelper.ClsCN();
            DataSet ds = new DataSet();
            string fCondition = "";
            string fdCondition = "";
            string sFilter;
            string rootsel = "";
            string[] arrTotalCol;
            int iFrozenHeader;
            string sHComplete;
            // An unnamed CurNode (after LoadTree) means no filter; otherwise the node text before
            // '~' is taken as the code prefix.
            if (CurNode.Name.Trim().Length == 0)
            {
                rootsel = "";
            }
            else
            {
                char spChar = Convert.ToChar(this.spChar);
                string[] arr = CurNode.Text.Split(spChar);
                rootsel = arr[0].ToString();
            }

            if (frmCondition.SqlStr.Trim().Length == 0)
            {
                // The root nodes carry these captions, so selecting a root shows all rows, capped
                // at 10000 like the filtered queries.
                if (rootsel == "" || rootsel == "物料资料" || rootsel == "模具资料")
                {
                    fCondition = "Select top 10000 * from " + ViewName + " order by " + ModName + "代码";
                }
                else
                {
                    // The prefix is matched against the mould code or the material code depending
                    // on which tree is shown; single quotes are doubled so a code like "A'1" stays
                    // inside the string literal, giving like 'A''1%'.
                    if (!this.wl.Checked)
                    {
                        fCondition = "Select top 10000 * from " + ViewName + " where 模具代码 like '" + rootsel.ToString().Replace("'", "''") + "%' order by " + ModName + "代码";
                    }
                    else
                    {
                        fCondition = "Select top 10000 * from " + ViewName + " where 物料代码 like '" + rootsel.ToString().Replace("'", "''") + "%' order by " + ModName + "代码";
                    }
                }
            }
            else
            {
                // Sorting appends to the dialog's SQL; both branches sort by the column named
                // ModName + "代码".
                fCondition = frmCondition.SqlStr + fdCondition + " order by " + ModName + "代码";
            }
            ds = objcn.RunProcReturn(fCondition, ViewName);
            if (ds == null)
            {
                MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！" + ClsPub.sExeReturnInfo);
                return;
            }
            // Frozen columns are cleared before the data source changes and set again by
            // DisplayGrid from the dialog's frozen-column count.
            DBUtility.Xt_BaseBillFun.CancelFrozenCol(this.grdMain);
            this.grdMain.DataSource = ds.Tables[0].DefaultView;

            sFilter = "";
            // GetTotalCols returns a comma-separated list of column names that the totals helper
            // sums.
            sFilter = Gy_BaseFun.GetTotalCols(ds);
            arrTotalCol = sFilter.Split(Convert.ToChar(","));
            this.oSumGrid.BuildTotalCols(arrTotalCol);
            iFrozenHeader = ClsPub.isInt(this.frmCondition.txtFrozenCol.Text);
            sHComplete = this.frmCondition.cmbHComplete.Text;
            DBUtility.Xt_BaseBillFun.DisplayGrid(this.grdMain, this.Name, sHComplete, iFrozenHeader);
            this.Total();
        }
        /// <summary>
        /// Totals are computed only when the grid has at least one row and one column; SetGridsum
        /// runs before Total.
        /// </summary>
        private void Total()
        {
            if ((this.grdMain.Rows.Count > 0) && (this.grdMain.ColumnCount > 0))
            {
                this.oSumGrid.SetGridsum();
                this.oSumGrid.Total();
            }
        }

        /// <summary>
        /// Node names are "T" + id, so stripping the first character gives the parent id; the root
        /// "T0" queries HParentID=0. Only rows with HStopflag=0 are added, as "number~name" nodes
        /// using image 0, or image 1 when selected.
        /// </summary>
        private void LoadAllNodes(TreeNode sNode)
        {
            string vtable;
            if (this.wl.Checked)
                vtable = "h_v_Gy_Material";
            else
                vtable = "h_v_Gy_Mould";
            if (sNode != null)
            {
                try
                {
                    sNode.Nodes.Clear();
                    // Existing children are removed first so reloading a node does not duplicate
                    // them.
                    DataSet ds = oCn.RunProcReturn("select hitemid,hnumber,hname from " + vtable + "  where HStopflag=0 and HParentID=" + sNode.Name.Trim().Substring(1, sNode.Name.Trim().Length - 1) + " order by HNumber ", vtable);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        TreeNode aNode = sNode.Nodes.Add("T" + ds.Tables[0].Rows[i]["HItemID"], ds.Tables[0].Rows[i]["HNumber"].ToString() + spChar + ds.Tables[0].Rows[i]["HName"], 0, 1);
                    }
                    sNode.Expand();
                }
                catch (Exception x)
                {
                    MessageBox.Show("加载子项目失败！" + x.Message, "提示");
                }
            }
        }

        /// <summary>
        /// Creates a single root node named "T0" whose caption depends on which tree button is
        /// checked, then loads its first level.
        /// </summary>
        private void LoadTree()
        {
            string root = "";
            if (wl.Checked)
            {
                root = "物料资料";
            }
            else
            {
                root = "模具资料";
            }
            try
            {
                tv.Nodes.Clear();
                CurNode = new TreeNode();
                tv.ImageList = this.imageList1;
                //画树形目录
                TreeNode FirstNode = tv.Nodes.Add("T0", root, 0, 1);
                LoadAllNodes(FirstNode);
            }
            catch (Exception x)
            {
                MessageBox.Show("加载树型失败！" + x.Message, "提示");
            }
        }

        /// <summary>
        /// Checks every selected row in turn; it stops at the first row with no id or any failure,
        /// leaving rows already checked in that state, and the grid is not refreshed here.
        /// </summary>
        private void sh_Click(object sender, EventArgs e)
        {
            long iID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }

            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                iID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                // A row without an id ends the loop with no message.
                if (iID == 0) return;

                DAL.ClsGy_MateMouldInfo_Ctl oSer = new DAL.ClsGy_MateMouldInfo_Ctl();

                //显示单据信息
                if (oSer.ShowBill(iID, ref ClsPub.sExeReturnInfo) == false)
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }

                if (oSer.CheckBill(iID, ref ClsPub.sExeReturnInfo) == false)
                {
                    MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
            }
            MessageBox.Show("审核成功，请刷新！", "提示");
        }

        /// <summary>
        /// Mirrors sh_Click but calls AbandonCheck, with the same stop-at-first-failure behaviour
        /// and no refresh.
        /// </summary>
        private void fsh_Click(object sender, EventArgs e)
        {
            long iID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }

            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                iID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                if (iID == 0) return;

                DAL.ClsGy_MateMouldInfo_Ctl oSer = new DAL.ClsGy_MateMouldInfo_Ctl();

                //显示单据信息
                if (oSer.ShowBill(iID, ref ClsPub.sExeReturnInfo) == false)
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }

                if (oSer.AbandonCheck(iID, ref ClsPub.sExeReturnInfo) == false)
                {
                    MessageBox.Show("反审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
            }
            MessageBox.Show("反审核成功，请刷新！", "提示");

        }

        private void pg_Click(object sender, EventArgs e)
        {

        }

        private void fz_Click(object sender, EventArgs e)
        {

        }

        private void yl_Click(object sender, EventArgs e)
        {
            // Exports the grid's current contents under the form's title.
            Gy_BaseFun.DataToExcel(this.Text, this.grdMain);
        }
    }
}
