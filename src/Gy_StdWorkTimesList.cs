/*
 * Lists standard work-time records from h_v_Gy_StdWorkTimesList in a grid and lets the user
 * filter, edit, delete, approve, disable and export them. The 工序 and 物料 buttons choose which tree
 * is built on the left. LoadTree adds a root node, LoadAllNodes adds children on demand, and
 * Display turns the clicked node's code into a LIKE filter on the process or material code column.
 * The query dialog in frmCondition can replace that filter with its own SQL and also supplies the
 * grid display settings, so it must exist before Display runs. Row actions read HItemID from the
 * selected rows, re-read each record from Gy_StdWorkTimes to check its approval or disable state,
 * and then act.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pub_Class;
using Pub_Control;
using Model;
using DAL;
using BLL;
using DBUtility;
using SQLHelper;

namespace BaseSet
{
    public partial class Gy_StdWorkTimesList : Form
    {
        /// <summary>
        /// Created in Load and recreated by each query; Display reads its SqlStr, cmbHComplete and
        /// txtFrozenCol, so it must be non-null before any refresh.
        /// </summary>
        public frmBillQueryCondition_New frmCondition;
        public string ModName = "标准工时";

        public const string ViewName = "h_v_Gy_StdWorkTimesList";
        public const string ModRightName = "Gy_StdWorkTimesList";
        public const string ModRightNameEdit = "Gy_StdWorkTimesList_Edit";
        public const string ModRightNameCheck = "Gy_StdWorkTimesList_Check";
        public ClsPub.Enum_InputMode InputMode;

        private int HItemIDCol = 0;
        private int HNumberCol = 0;
        public long HItemID = 0;//记录当前编辑项目的 HItemID
        public long HItemGroupID = 0;//当前编辑项目的 组别ID
        public Gy_StdWorkTimes oFrm;

        private ClsCN oCn = new ClsCN();
        private ClsGy_StdWorkTimes_Ctl oBillCtl = new ClsGy_StdWorkTimes_Ctl();
        private ClsGridListSum oSumGrid = new ClsGridListSum();
        /// <summary>
        /// Starts as an unnamed node, so Display treats it as "no tree filter" until the user
        /// clicks a node.
        /// </summary>
        private System.Windows.Forms.TreeNode CurNode = new TreeNode();
        /// <summary>
        /// Separator between HNumber and HName in child node text; Display splits on it to recover
        /// the code.
        /// </summary>
        private char spChar = Convert.ToChar("~");

        public Gy_StdWorkTimesList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Switches the tree to processes; LoadTree resets CurNode, so the following Display lists
        /// all rows unfiltered.
        /// </summary>
        private void gs_Click(object sender, EventArgs e)
        {
            gs.Checked = true;
            wl.Checked = false;
            LoadTree();
            Display();
        }

        private void wl_Click(object sender, EventArgs e)
        {
            gs.Checked = false;
            wl.Checked = true;
            LoadTree();
            Display();
        }

        /// <summary>
        /// Order matters: frmCondition must exist before the timer's first tick calls Display, and
        /// oSumGrid must be bound to grdMain before totals are built.
        /// </summary>
        private void Gy_StdWorkTimesList_Load(object sender, EventArgs e)
        {
            lblCaption.Text = ModName;
            this.Text = ModName;
            frmCondition = new frmBillQueryCondition_New();
            LoadTree();
            oSumGrid.ogrdMain = grdMain;
            initGrid();
            InputMode = ClsPub.Enum_InputMode.ShowBillMode;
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
        /// A fresh dialog is shown each time, so earlier conditions are not carried over; the grid
        /// refreshes only when the dialog sets Tag to "OK".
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

        /// <summary>
        /// Resolves a column index by name, so lookups keep working when the user reorders or hides
        /// grid columns.
        /// </summary>
        private int Fun_GetCol(string sCol)
        {
            return Xt_BaseBillFun.Fun_GetCol(sCol, this.grdMain);
        }

        /// <summary>
        /// Children are loaded only when the clicked node has none, so clicking a leaf re-queries
        /// for its children each time; clearing SqlStr makes the tree filter take effect over any
        /// earlier dialog query.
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

        /// <summary>
        /// Needs the edit right and a current row; acts on every selected row, not only the current
        /// one.
        /// </summary>
        public void Delete()
        {
            long HItemID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            if (!ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName))
            { return; }
            if (!AllowRow()) return;

            if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Every selected row is deleted in one transaction. One approved row, or a
                // database error, rolls back the whole batch.
                oCn.BeginTran();
                try
                {
                    for (int i = 0; i <= this.grdMain.SelectedRows.Count - 1; i++)
                    {
                        HItemID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("HItemID")].Value);
                        // A row without an ID ends the whole delete quietly, with nothing removed.
                        if (HItemID == 0) { oCn.RollBack(); return; }

                        ClsGy_StdWorkTimes_Ctl oCtl = new ClsGy_StdWorkTimes_Ctl();
                        DataSet ds = oCn.RunProcReturn("Select * from Gy_StdWorkTimes Where HitemID=" + HItemID.ToString(), "Gy_StdWorkTimes");
                        // An approver name in HChecker marks the record as approved, and approved
                        // records cannot be deleted.
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["HChecker"].ToString()))
                        {
                            oCn.RollBack();
                            MessageBox.Show("标准工时：" + ds.Tables[0].Rows[0]["HStdWorkTimes"].ToString()+"的单据已审核，无法删除", "提示");
                            return;
                        }


                        oCn.RunProc(" delete Gy_StdWorkTimes where HItemID=" + HItemID.ToString());
                    }
                    oCn.Commit();
                }
                catch (Exception e)
                {
                    oCn.RollBack();
                    MessageBox.Show("删除失败,原因:" + e.Message, "提示");
                    return;
                }
                // The grid is not reloaded here; deleted rows stay visible until the user
                // refreshes.
                MessageBox.Show("删除成功，请刷新！", "提示");
            }
            else
            {
            }
        }

        private void xz_Click(object sender, EventArgs e)
        {
            oFrm = new Gy_StdWorkTimes();
            oFrm.ShowDialog();
        }

        private void xg_Click(object sender, EventArgs e)
        {
            Sub_ShowBill();
        }

        /// <summary>
        /// Opens the record under the current cell, ignoring any multi-row selection; ShowBill
        /// loads it into the controller, which is passed to the edit form as BillNew alongside a
        /// model holding only the ID.
        /// </summary>
        private void Sub_ShowBill()
        {
            Int64 HItemID = 0;
            if (this.grdMain.CurrentRow == null) return;
            HItemID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("HItemID")].Value);
            if (HItemID == 0) return;

            ClsGy_StdWorkTimes_Ctl oMatePrceCtl = new ClsGy_StdWorkTimes_Ctl();
            ClsGy_StdWorkTimes_Model oModel = new ClsGy_StdWorkTimes_Model();
            if (oMatePrceCtl.ShowBill(HItemID, ref ClsPub.sExeReturnInfo))
            {
                oFrm = new Gy_StdWorkTimes();
                oModel.HItemID = HItemID;
                oFrm.BillOld = oModel;
                oFrm.BillNew = oMatePrceCtl;
                oFrm.ShowDialog();

                // A change in the edit form re-enables the timer, which refreshes the list once on
                // its next tick.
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
                MessageBox.Show("单据未找到", "提示");
            }
            oModel = null;
            oMatePrceCtl = null;
        }

        /// <summary>
        /// 是否允许操作行
        /// </summary>
        /// <returns></returns>
        private Boolean AllowRow()
        {
            if (grdMain.CurrentRow == null)
            {
                return false;
            }
            else if (grdMain.CurrentRow.Index >=0 && grdMain.CurrentRow.Index <=grdMain.RowCount - 1   )
                return true;
            else
                return false;
        }   
        private void bclk_Click(object sender, EventArgs e)
        {
           Xt_BaseBillFun.SaveGrid(grdMain, this.Name);                
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
             Xt_BaseBillFun.DefaultGridView(grdMain,this.Name);
        }

        /// <summary>
        /// Disables itself first so each enable gives exactly one refresh; it starts enabled, which
        /// gives the first load.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Display();
        }

        private void initGrid()
        {
            Xt_BaseBillFun.initGridRpt(grdMain, this.Name);
        }

        #region 显示视图数据


        /// <summary>
        /// Builds the SQL from the tree node or the query dialog, binds the result to grdMain,
        /// applies saved layout and frozen columns, then sets up the summed columns.
        /// </summary>
        private void Display()
        {
            ClsCN oCn = new ClsCN();
            DataSet oDs = new DataSet();
            string sCmd = "";
            string sCmd2 = "";
            string sPar = "";
            if (CurNode.Name.Trim().Length == 0)
            {
                sPar = "";
            }
            else
            {
                // Child node text is "HNumber~HName", so a node "0101~Bolt" yields sPar "0101" and
                // a filter like '%0101%'.
                char ch = Convert.ToChar(spChar);
                string[] sArray = CurNode.Text.Split(ch);
                sPar = sArray[0].ToString();
            }
            if (frmCondition.SqlStr.Trim().Length == 0)
            {
                // The root node's text is one of these two captions, so selecting the root lists
                // every row (up to 10,000, newest ID first).
                if (sPar == "" || sPar == "物料资料" || sPar == "工序资料")
                {
                    sCmd = "Select top 10000 * from h_v_Gy_StdWorkTimesList order by  HItemID Desc";
                }
                else
                {
                    // Which code column is filtered follows the 物料 button: unchecked means the
                    // process code column.
                    if (!this.wl.Checked)
                    {
                        sCmd = "Select top 10000 * from h_v_Gy_StdWorkTimesList where 工序代码 like '%" + sPar.ToString().Replace("'", "''") + "%' order by HItemID Desc";
                    }
                    else
                    {
                        sCmd = "Select top 10000 * from h_v_Gy_StdWorkTimesList where 物料代码 like '%" + sPar.ToString().Replace("'", "''") + "%' order by HItemID Desc ";
                    }
                }
            }
            else
            {
                // When the query dialog holds a condition, its SqlStr decides the rows and the tree
                // node is ignored.
                sCmd = frmCondition.SqlStr + sCmd2 + " order by " + ModName;
            }
            oDs = oCn.RunProcReturn(sCmd, ViewName);
            // A null result keeps the previous grid contents and shows the last error text from
            // ClsPub.sExeReturnInfo.
            if (oDs == null)
            {
                MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！" + ClsPub.sExeReturnInfo);
                return;
            }
            // Frozen columns are cleared before rebinding, then DisplayGrid reapplies the count
            // from the dialog.
            Xt_BaseBillFun.CancelFrozenCol(grdMain);
            grdMain.DataSource = oDs.Tables[0].DefaultView;
            Xt_BaseBillFun.DisplayGrid(grdMain, this.Name, frmCondition.cmbHComplete.Text, ClsPub.isInt(frmCondition.txtFrozenCol.Text));
            //统计总数
            string sStr = "";
            // The helper returns the summable column names as one comma-separated string.
            sStr = Gy_BaseFun.GetTotalCols(oDs);
            string[] mCols = sStr.Split(Convert.ToChar(","));
            oSumGrid.BuildTotalCols(mCols);
        }

        /// <summary>
        /// Runs the sum only when the grid has at least one row and one column.
        /// </summary>
        private void Total()
        {
            if (grdMain.Rows.Count > 0
                && grdMain.ColumnCount > 0)
            {
                oSumGrid.SetGridsum();
                oSumGrid.Total();
            }
        }
        #endregion

        #region 树型加载

     

        /// <summary>
        /// Node names are "T" plus the item ID; stripping the first character gives the HParentID
        /// to query, so root "T0" loads items whose parent is 0 and "T25" loads children of item
        /// 25.
        /// </summary>
        private void LoadAllNodes(TreeNode sNode)
        {
            string sType;
            // 类型
            if (wl.Checked == true)
            {
                sType = "h_v_Gy_Material";
            }
            else
            {
                sType = "h_v_Gy_Process";
            }

            if (sNode != null)
            {
                try
                {
                    sNode.Nodes.Clear();
                    // Only items whose HStopflag is null or empty are shown, ordered by HNumber.
                    DataSet dsChild = oCn.RunProcReturn("select hitemid,hnumber,hname from " + sType + "  where isnull(HStopflag,'')='' and HParentID=" + sNode.Name.Trim().Substring(1, sNode.Name.Trim().Length - 1) + " order by HNumber ", sType);
                    for (int i = 0; i < dsChild.Tables[0].Rows.Count; i++)
                    {
                        // Image index 0 is used normally and 1 when selected, matching the two
                        // folder images in imageList1.
                        System.Windows.Forms.TreeNode nodeT = sNode.Nodes.Add("T" + dsChild.Tables[0].Rows[i]["HItemID"].ToString(), dsChild.Tables[0].Rows[i]["HNumber"].ToString() + spChar.ToString() + dsChild.Tables[0].Rows[i]["HName"].ToString(), 0, 1);
                    }
                    sNode.Expand();
                }
                catch (Exception e)
                {
                    MessageBox.Show("加载子项目失败！" + e.Message, "提示");
                }
            }
        }

        /// <summary>
        /// Rebuilds the tree from scratch for the current type and resets CurNode, so any earlier
        /// node filter is dropped.
        /// </summary>
        private void LoadTree()
        {
            string sType;
            // 类型

            if (wl.Checked == true)
            {
                sType = "物料资料";
            }
            else
            {
                sType = "工序资料";
            }

            try
            {
                tv.Nodes.Clear();
                CurNode = new TreeNode();
                tv.ImageList = imageList1;
                TreeNode node0 = tv.Nodes.Add("T0", sType, 0, 1);
                LoadAllNodes(node0);
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载树型失败！" + ex.Message, "提示");
            }
        }

        #endregion

        /// <summary>
        /// Needs the approval right. Rows are approved one at a time with no shared transaction, so
        /// stopping at an already approved row or a failed CheckBill leaves the earlier rows
        /// approved.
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

            for (int i = 0; i <= this.grdMain.SelectedRows.Count - 1; i++)
            {
                HItemID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("HItemID")].Value);
                if (HItemID == 0) return;
                ClsGy_StdWorkTimes_Ctl oCtl = new ClsGy_StdWorkTimes_Ctl();
                DataSet ds = oCn.RunProcReturn("Select * from Gy_StdWorkTimes Where HitemID=" + HItemID.ToString(), "Gy_StdWorkTimes");
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["HChecker"].ToString()))
                {
                    MessageBox.Show("单据已审核，无需审核", "提示");
                    return;
                }
                if (!oCtl.CheckBill(HItemID, ref ClsPub.sExeReturnInfo))
                {
                    MessageBox.Show("审核失败!", "提示");
                    return;
                }
            }

            MessageBox.Show("审核成功!", "提示");
            Display();
        }

        /// <summary>
        /// Mirrors approval: each selected row must already have an approver, and AbandonCheck
        /// clears it one row at a time, so an early stop keeps earlier reversals.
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

            for (int i = 0; i <= this.grdMain.SelectedRows.Count - 1; i++)
            {
                HItemID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("HItemID")].Value);
                if (HItemID == 0) return;
                ClsGy_StdWorkTimes_Ctl oCtl = new ClsGy_StdWorkTimes_Ctl();
                DataSet ds = oCn.RunProcReturn("Select * from Gy_StdWorkTimes Where HitemID=" + HItemID.ToString(), "Gy_StdWorkTimes");
                if (string.IsNullOrEmpty(ds.Tables[0].Rows[0]["HChecker"].ToString()))
                {
                    MessageBox.Show("单据未审核，无需反审核", "提示");
                    return;
                }
                if (!oCtl.AbandonCheck(HItemID, ref ClsPub.sExeReturnInfo))
                {
                    MessageBox.Show("反审核失败!", "提示");
                    return;
                }
            }

            MessageBox.Show("反审核成功!", "提示");
            Display();
        }

        private void yl_Click(object sender, EventArgs e)
        {
            Gy_BaseFun.DataToExcel(this.Text, grdMain);
        }

        /// <summary>
        /// Sets HStopflag to 1 row by row; reaching a row whose flag is already "1" stops there,
        /// after earlier rows are updated.
        /// </summary>
        private void jy_Click(object sender, EventArgs e)
        {
            long HItemID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int i = 0; i <= this.grdMain.SelectedRows.Count - 1; i++)
            {
                HItemID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("HItemID")].Value);
                if (HItemID == 0) return;
                ClsGy_StdWorkTimes_Ctl oCtl = new ClsGy_StdWorkTimes_Ctl();
                DataSet ds = oCn.RunProcReturn("Select * from Gy_StdWorkTimes Where HitemID=" + HItemID.ToString(), "Gy_StdWorkTimes");
                if (ds.Tables[0].Rows[0]["HStopflag"].ToString() == "1")
                {
                    MessageBox.Show("单据已禁用,无需禁用", "提示");
                        return;
                }
                oCn.RunProc(" Update Gy_StdWorkTimes set HStopflag=1 Where HItemID=" + HItemID.ToString());
            }

            MessageBox.Show("禁用成功！", "提示");
            Display();
        }

        private void fjy_Click(object sender, EventArgs e)
        {
            long HItemID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int i = 0; i <= this.grdMain.SelectedRows.Count - 1; i++)
            {
                HItemID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("HItemID")].Value);
                if (HItemID == 0) return;
                ClsGy_StdWorkTimes_Ctl oCtl = new ClsGy_StdWorkTimes_Ctl();
                DataSet ds = oCn.RunProcReturn("Select * from Gy_StdWorkTimes Where HitemID=" + HItemID.ToString(), "Gy_StdWorkTimes");
                // Only the exact text "0" counts as enabled, so a row with a null or empty flag
                // still gets updated to 0.
                if(ds.Tables[0].Rows[0]["HStopflag"].ToString()=="0")
                {MessageBox.Show("单据暂未禁用，无需反禁用","提示");
                return;}
                oCn.RunProc(" Update Gy_StdWorkTimes set HStopflag=0 Where HItemID=" + HItemID.ToString());
            }

            MessageBox.Show("反禁用成功！", "提示");
            Display();
        }

        /// <summary>
        /// Exports the grid's current contents under the window title.
        /// </summary>
        private void dc_Click(object sender, EventArgs e)
        {
            Gy_BaseFun.DataToExcel(this.Text, grdMain);
        }


    }
}
