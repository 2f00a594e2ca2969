/*
 * Shows records from the sale-present-rate view in a read-only grid, filtered by a tree of either
 * materials or customers chosen with the wl/kh toolbar toggles. Clicking a tree node loads its
 * children on demand and re-queries the grid. Display builds its SQL from either the query
 * dialog's SqlStr or the selected node's code prefix, binds the result, and lets oSumGrid add
 * totals. frmCondition is created in Load and must exist before Display or tv_NodeMouseClick run,
 * because both read it. Edit, delete, check and uncheck each read a record id from the grid rows
 * and reload the record through the controller before acting.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using SQLHelper;
using DAL;
using Model;
using Pub_Class;
using DBUtility;

namespace BaseSet
{
    public partial class Gy_SalePresentRateList : Form
    {
        /// <summary>
        /// Passed as the table name to RunProcReturn and to the query dialog; the hard-coded
        /// queries in Display name the same view separately, so changing this alone does not move
        /// them.
        /// </summary>
        public const string ViewName = "h_v_Gy_SalePresentRateList";
        public const string ModRightName = "Gy_SalePresentRate";
        public const string ModRightNameEdit = "Gy_SalePresentRate_Edit";
        /// <summary>
        /// Permission key that both sh_Click and fsh_Click test, so one right covers checking and
        /// unchecking.
        /// </summary>
        public const string ModRightNameCheck = "Gy_SalePresentRate_Check";
        /// <summary>
        /// Besides the caption, ModName plus "代码" is the ORDER BY column in every query Display
        /// builds, so the view must have a column with exactly that name.
        /// </summary>
        public string ModName = "销售赠送比率";

        ClsCN oCn = new ClsCN();
        ClsGy_SalePresentRate_Ctl oBillCtl = new ClsGy_SalePresentRate_Ctl();
        ClsGridListSum oSumGrid = new ClsGridListSum();

        public frmBillQueryCondition_New frmCondition;
        /// <summary>
        /// Starts with an empty Name, which Display treats as "no tree filter"; LoadTree resets it
        /// the same way.
        /// </summary>
        private TreeNode CurNode = new TreeNode();
        /// <summary>
        /// Separator between code and name in node text, e.g. "01.02~Bolt"; Display splits on it
        /// and keeps "01.02".
        /// </summary>
        private char spChar = Convert.ToChar("~");

        public ClsPub.Enum_InputMode InputMode;
        public long HItemID;
        public long HItemGroupID;
        /// <summary>
        /// Fixed at column 0: Delete reads the id from the first grid column, while edit, check and
        /// uncheck look up the "hmainid" column by name.
        /// </summary>
        private int HItemIDCol = 0;
        private int HNumberCol = 0;
        public Gy_SalePresentRate oFrm;

        public Gy_SalePresentRateList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// wl.Checked and kh.Checked act as a two-way switch read by LoadTree, LoadAllNodes and
        /// Display, so the flags must be set before the tree is rebuilt and the grid requeried.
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
        /// The grid is not filled here; timer1 starts enabled, so its first tick calls Display
        /// after Load has created frmCondition and attached grdMain to oSumGrid.
        /// </summary>
        private void Gy_SalePresentRate_Load(object sender, EventArgs e)
        {
            lblCaption.Text = ModName;
            this.Text = ModName;
            frmCondition = new frmBillQueryCondition_New();
            LoadTree();
            oSumGrid.ogrdMain = grdMain;
            initGrid();
            InputMode = ClsPub.Enum_InputMode.notAdd;
        }

        //退出
        private void tc_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xs_Click(object sender, EventArgs e)
        {
            Display();
        }

        private void cx_Click(object sender, EventArgs e)
        {
            // A fresh dialog replaces the old one each time; Tag is reset so that closing without
            // confirming leaves it other than "OK" and skips the requery. Display then reads this
            // instance's SqlStr and frozen-column settings.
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
        /// Converts a column name to its index in grdMain.
        /// </summary>
        private int Fun_GetCol(string sCol)
        {
            return DBUtility.Xt_BaseBillFun.Fun_GetCol(sCol, grdMain);
        }

        //删除项目
        public void Delete()
        {
            long l;

            // Nothing happens unless the grid has a current row.
            if (AllowRow() == false)
            {
                return;
            }

            if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) == DialogResult.OK)
            {
                // A value that isLong does not turn into a positive number ends the delete without
                // a message.
                if (ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[HItemIDCol].Value) > 0)
                {
                    l = ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[HItemIDCol].Value);
                }
                else
                {
                    return;
                }

                if (oBillCtl.ShowBill(l, ref ClsPub.sExeReturnInfo))
                {
                    // A record whose detail rows include any non-blank HChecker cannot be deleted.
                    foreach (ClsGy_SalePresentRate_Model oTmp in oBillCtl.DetailColl)
                    {
                        if (oTmp.HChecker.Trim() != "")
                        {
                            MessageBox.Show("单据已审核!不能删除", "提示");
                            return;
                        }
                    }

                    if (oBillCtl.DeleteByID(l))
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
        /// Children are loaded only when the node has none yet, so a leaf re-queries its table on
        /// every click. Clearing SqlStr makes the node filter replace any earlier dialog query.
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
            oFrm = new Gy_SalePresentRate();
            oFrm.ShowDialog();
        }

        /// <summary>
        /// Opens the edit form for the current row's "hmainid"; a missing row or id 0 does nothing.
        /// </summary>
        private void Sub_ShowBill()
        {
            long l = 0;

            if (grdMain.CurrentRow == null)
            {
                return;
            }


            l = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);
            if (l == 0) return;

            ClsGy_SalePresentRate_Ctl oCtl = new ClsGy_SalePresentRate_Ctl();
            ClsGy_SalePresentRate_Model oTmp = new ClsGy_SalePresentRate_Model();

            // The controller must load the record first; its DetailColl is read below and the
            // loaded controller is passed to the form.
            if (oCtl.ShowBill(l, ref ClsPub.sExeReturnInfo))
            {
                oFrm = new Gy_SalePresentRate();

                //检查单据是否已经审核了
                oFrm.BillStatus = ClsPub.Enum_BillStatus.浏览;
                // The edit form opens in 浏览, which loads the bill, checked or not.
                foreach (ClsGy_SalePresentRate_Model oRow in oCtl.DetailColl)
                {
                    if (oRow.HChecker.Trim() != "")
                    {
                        oFrm.BillStatus= ClsPub.Enum_BillStatus.浏览;
                    }
                }


                oTmp.HItemID = l;
                // BillOld carries only the id, while BillNew is the controller holding the loaded
                // record.
                oFrm.BillOld = oTmp;
                oFrm.BillNew = oCtl;

                oFrm.ShowDialog();

                if (oFrm.BillChange == true)
                {
                    if (MessageBox.Show("单据列表已经发生变化,是否刷新", "提示"
                        , MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // The refresh is deferred to the timer, which turns itself off and calls
                        // Display on its next tick.
                        timer1.Enabled = true;
                    }
                }

            }
            else
            {
                MessageBox.Show("单据未找到","提示");
            }

            oTmp = null;
            oCtl = null;

        }

        private void xg_Click(object sender, EventArgs e)
        {
            Sub_ShowBill();
        }

        /// <summary>
        /// True only when a current row exists and its index lies between 0 and RowCount-1.
        /// </summary>
        private bool AllowRow()
        {
            if (grdMain.CurrentRow == null)
                return false;
            if (grdMain.CurrentRow != null && grdMain.CurrentRow.Index >= 0 && grdMain.CurrentRow.Index <= (grdMain.RowCount - 1))
                return true;
            return false;
        }

        //保存列宽
        private void bclk_Click(object sender, EventArgs e)
        {
            // Saves the grid's column layout under this form's Name; mrlk_Click restores the
            // default layout for the same key.
            DBUtility.Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        //默认设置
        private void mrlk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }

        /// <summary>
        /// Disabling first makes each enable a single refresh rather than a repeating one.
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
        /// Builds the query, binds the result to grdMain, then applies layout and totals.
        /// </summary>
        private void Display()
        {
            ClsCN oCN = new ClsCN();
            DataSet DS = new DataSet();
            string sSQL = "";
            string sSQLLimit = "";
            string sSQLTop = "";


            string sMaterialNum = "";
            string[] ArrStr;


            // Root nodes have text "物料资料" or "客户资料", which the check below treats as no filter. A
            // child "01.02~Bolt" gives "01.02", so the query uses 物料代码 like '01.02%' in material
            // mode or 客户代码 in customer mode.
            if (CurNode.Name.Trim().Length == 0)
            {
                sMaterialNum = "";
            }
            else
            {
                char c = Convert.ToChar(spChar);
                string[] ArrStr1 = CurNode.Text.Split(c);
                sMaterialNum = ArrStr1[0].ToString();
            }

            if (frmCondition.SqlStr.Trim().Length == 0)
            {
                if (sMaterialNum == "" || sMaterialNum == "物料资料" || sMaterialNum == "客户资料")
                {
                    // Unfiltered and node queries both stop at 10000 rows.
                    sSQL = "Select top 10000 * from h_v_Gy_SalePresentRateList order by " + ModName + "代码";

                }
                else
                {
                    if (wl.Checked == false)
                    {
                        sSQL = "Select top 10000 * from h_v_Gy_SalePresentRateList where 客户代码 like '"
                            + sMaterialNum.ToString().Replace("'", "''") + "%' order by " + ModName + "代码";
                    }
                    else
                    {
                        sSQL = "Select top 10000 * from h_v_Gy_SalePresentRateList where 物料代码 like '"
                        + sMaterialNum.ToString().Replace("'", "''") + "%' order by " + ModName + "代码";
                    }
                }
            }
            else
            {
                // The dialog's SQL is used as given, followed by the ORDER BY; the tree selection
                // is ignored here.
                sSQL = frmCondition.SqlStr + sSQLLimit + " order by " + ModName + "代码";
            }

            DS = oCN.RunProcReturn(sSQL, ViewName);

            // A null result leaves the previous grid contents in place and shows
            // ClsPub.sExeReturnInfo with the message.
            if (DS == null)
            {
                MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！" + ClsPub.sExeReturnInfo);
                return;
            }

            // Frozen columns are cancelled before rebinding; DisplayGrid below applies the
            // dialog's frozen-column count again.
            DBUtility.Xt_BaseBillFun.CancelFrozenCol(grdMain);

            grdMain.DataSource = DS.Tables[0].DefaultView;

            string sTotalStr = "";
            // GetTotalCols returns a comma-separated list of column names that oSumGrid should
            // total.
            sTotalStr = DBUtility.Gy_BaseFun.GetTotalCols(DS);
            ArrStr = sTotalStr.Split(Convert.ToChar(","));
            oSumGrid.BuildTotalCols(ArrStr);

            Int32 aa = ClsPub.isInt(frmCondition.txtFrozenCol.Text);
            String bb = frmCondition.cmbHComplete.Text;
            DBUtility.Xt_BaseBillFun.DisplayGrid(grdMain, this.Name, bb, aa);


            Total();
        }

        /// <summary>
        /// Totals run only when the grid has both rows and columns.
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
        /// Fills sNode with the active records whose HParentID equals the node's id. Node names are
        /// "T" followed by the id, so the first character is dropped: "T0" gives 0 for the root,
        /// "T15" gives 15. Each child gets name "T"+HItemID and text HNumber~HName.
        /// </summary>
        private void LoadAllNodes(TreeNode sNode)
        {
            string ss;

            // Material mode reads Gy_Material and customer mode reads Gy_CusTomer, matching the
            // toggles.
            if (wl.Checked == true)
                ss = "Gy_Material";
            else
                ss = "Gy_CusTomer";


            if (sNode != null)
            {
                try
                {
                    sNode.Nodes.Clear();

                    DataSet myResult = oCn.RunProcReturn("select hitemid,hnumber,hname " 
                        + "from " + ss 
                        + "  where HStopflag=0 and HParentID=" + sNode.Name.Trim().Substring(1, sNode.Name.Trim().Length - 1) + " order by HNumber "
                        , ss);

                    for (int i = 0; i < myResult.Tables[0].Rows.Count; i++)
                    {
                        TreeNode t = sNode.Nodes.Add("T" + myResult.Tables[0].Rows[i]["HItemID"].ToString(),
                         myResult.Tables[0].Rows[i]["HNumber"].ToString() + spChar.ToString() + myResult.Tables[0].Rows[i]["HName"].ToString(), 0, 1);

                    }
                    sNode.Expand();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("加载子项目失败！" + ex.Message, "提示");
                }
            }
        }

        /// <summary>
        /// Rebuilds the tree as a single root "T0" named for the current mode and loads its first
        /// level. CurNode is reset so the next Display runs unfiltered.
        /// </summary>
        private void LoadTree()
        {
            string ss;

            if (wl.Checked == true)
            {
                ss = "物料资料";
            }
            else
            {
                ss = "客户资料";
            }

            try
            {
                tv.Nodes.Clear();
                CurNode = new TreeNode();
                tv.ImageList = imageList1;
                TreeNode tn1 = tv.Nodes.Add("T0", ss, 0, 1);

                LoadAllNodes(tn1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载树型失败！" + ex.Message, "提示");
            }
        }

        /// <summary>
        /// Checks every selected row in turn; the first failure stops the loop, leaving earlier
        /// rows checked. The grid is not refreshed, so the user is told to refresh.
        /// </summary>
        private void sh_Click(object sender, EventArgs e)
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            long CurID = 0;

            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }

            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                CurID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                // An id of 0 ends the loop with no message, after earlier rows have been
                // processed.
                if (CurID == 0) return;

                ClsGy_SalePresentRate_Ctl oCtl = new ClsGy_SalePresentRate_Ctl();

                if (oCtl.ShowBill(CurID, ref ClsPub.sExeReturnInfo) == true)
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }

                //审核
                if (oCtl.CheckBill(CurID, ref ClsPub.sExeReturnInfo) == true)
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

        /// <summary>
        /// Mirrors sh_Click, calling AbandonCheck for each selected row under the same permission
        /// key and stopping at the first failure.
        /// </summary>
        private void fsh_Click(object sender, EventArgs e)
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            long CurID = 0;

            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }

            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                CurID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                if (CurID == 0) return;

                ClsGy_SalePresentRate_Ctl oCtl = new ClsGy_SalePresentRate_Ctl();

                if (oCtl.ShowBill(CurID, ref ClsPub.sExeReturnInfo) == true)
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }

                //反审
                if (oCtl.AbandonCheck(CurID, ref ClsPub.sExeReturnInfo) == true)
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

        }

        private void fz_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Passes the form caption and grdMain to Gy_BaseFun.DataToExcel.
        /// </summary>
        private void yl_Click(object sender, EventArgs e)
        {
            DBUtility.Gy_BaseFun.DataToExcel(this.Text, grdMain);
        }

    }
}
