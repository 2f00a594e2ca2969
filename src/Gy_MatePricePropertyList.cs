/*
 * Lists the records of one view in a grid and filters them by the code prefix of the node picked
 * in a side tree of either materials or property types, depending on which of the wl and kh toggle
 * buttons is checked. The tree loads lazily: the root and its direct children come from LoadTree,
 * and deeper levels are fetched by LoadAllNodes only when a childless node is clicked. Display
 * builds the SQL, either from the tree node or from the query dialog's SqlStr when that is set,
 * binds the grid and refreshes the totals row. Other toolbar actions (delete, edit, check,
 * uncheck, batch edit) read IDs from the grid and pass them to ClsGy_MatePriceProperty_Ctl; the
 * check, uncheck and batch paths stop at the first row that fails. frmCondition must be created in
 * the Load handler before any Display call, since Display reads its SqlStr, txtFrozenCol and
 * cmbHComplete.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Model;
using DAL;
using System.Data.OleDb;

namespace BaseSet
{
    public partial class Gy_MatePricePropertyList : Form
    {
        /// <summary>
        /// Shared query dialog; Display reads its SqlStr, frozen-column count and completion
        /// filter, so it must not be null when Display runs.
        /// </summary>
        public DBUtility.frmBillQueryCondition_New frmCondition;
        public const string ViewName = "h_v_Gy_MatePricePropertyList";
        public const string ModRightName = "Gy_MatePriceProperty";
        public const string ModRightNameEdit = "Gy_MatePriceProperty_Edit"; //修改权限
        public const string ModRightNameCheck = "Gy_MatePriceProperty_Check"; //审核权限
        public Pub_Class.ClsPub.Enum_InputMode InputMode;
        public Int64 HItemID;
        public Int64 HItemGroupID;
        /// <summary>
        /// Column index of the record ID used by Delete and pg_Click; it stays 0 in the code shown,
        /// so the first grid column is read.
        /// </summary>
        int HItemIDCol = 0;
        int HNumberCol = 0;
        public String ModName = "产品辅助属性价格表";
        SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();
        ClsGy_MatePriceProperty_Ctl oBillCtl = new ClsGy_MatePriceProperty_Ctl();
        Pub_Class.ClsGridListSum oSumGrid = new Pub_Class.ClsGridListSum();
        public Gy_MatePriceProperty oFrm;
        //树
        TreeNode CurNode = new TreeNode();
        /// <summary>
        /// Separator between code and name in tree node text, e.g. "01.02~Name"; Display splits on
        /// it to get the code prefix back.
        /// </summary>
        char spChar = Convert.ToChar("~");
        public Gy_MatePricePropertyList()
        {
            InitializeComponent();
        }

        private void kh_Click(object sender, EventArgs e)
        {
            // Set the toggle states before LoadTree, because LoadTree and LoadAllNodes read
            // wl.Checked to choose the source table.
            kh.Checked = true;
            wl.Checked = false;
            // LoadTree replaces CurNode with an empty node, so the following Display lists every
            // row, unfiltered.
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

        private void Gy_MatePriceProperty_Load(object sender, EventArgs e)
        {
            lblCaption.Text = ModName;
            this.Text = ModName;
            frmCondition = new DBUtility.frmBillQueryCondition_New();
            LoadTree();
            // The sum helper needs its grid assigned before initGrid and before Display calls
            // BuildTotalCols and Total.
            oSumGrid.ogrdMain = grdMain;
            initGrid();
            // No Display here; timer1 is enabled in the designer, so its first tick fills the grid
            // once the form has loaded.
            InputMode = Pub_Class.ClsPub.Enum_InputMode.Normal;
        }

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
            frmCondition = new DBUtility.frmBillQueryCondition_New();
            frmCondition.Tag = "";
            frmCondition.ViewName = ViewName;
            frmCondition.ModName = this.Name;
            frmCondition.ShowDialog();
            // The dialog sets Tag to "OK" only on confirm; any other value leaves the grid as it
            // was.
            if (frmCondition.Tag.ToString() == "OK")
            {
                Display();
            }
        }

        private int Fun_GetCol(string sCol)
        {
            return DBUtility.Xt_BaseBillFun.Fun_GetCol(sCol, grdMain);
        }

        public void Delete()
        {
            // AllowRow guards against a null CurrentCell below when the grid is empty.
            if (AllowRow())
            {
                if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    Int64 iMainID = Pub_Class.ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[HItemIDCol].Value);
                    if (oBillCtl.ShowBill(iMainID, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
                    {
                        // A record with any checked detail line, one whose HChecker is non-blank,
                        // cannot be deleted.
                        foreach (Model.ClsGy_MatePriceProperty_Model oMatePrceSub in oBillCtl.DetailColl)
                        {
                            if (oMatePrceSub.HChecker.Trim() != "")
                            {
                                MessageBox.Show("单据已审核!不能删除", "提示");
                                return;
                            }
                        }
                        if (oBillCtl.DeleteByID(iMainID) == true)
                        {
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

        private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            CurNode = e.Node;
            if (CurNode != null)
            {
                // Children are fetched only the first time a node is clicked; a node with no
                // children in the database is queried again on each click.
                if (CurNode.Nodes.Count == 0)
                {
                    LoadAllNodes(CurNode);
                }
                // A tree click discards any query-dialog condition so that Display filters by the
                // node again.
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
            oFrm = new Gy_MatePriceProperty();
            oFrm.ShowDialog();
        }

        private void Sub_ShowBill()
        {
            Int64 iMainID = 0;
            if (grdMain.CurrentRow == null) return;
            // The ID comes from the "hmainid" column, looked up by name, and a zero or unparsable
            // ID opens nothing.
            iMainID = Pub_Class.ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);
            if (iMainID == 0) return;
            ClsGy_MatePriceProperty_Ctl oBill = new ClsGy_MatePriceProperty_Ctl();
            ClsGy_MatePriceProperty_Model oBillOld = new ClsGy_MatePriceProperty_Model();
            if (oBill.ShowBill(iMainID, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
            {
                oFrm = new Gy_MatePriceProperty();
                oFrm.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Browse;
                foreach (ClsGy_MatePriceProperty_Model oMatePrceSub in oBill.DetailColl)
                {
                    if (oMatePrceSub.HChecker.Trim() != "")
                    {
                        oFrm.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Browse;
                    }
                }
                // BillOld carries only the ID, while BillNew holds the fully loaded record for the
                // edit form.
                oBillOld.HItemID = iMainID;
                oFrm.BillOld = oBillOld;
                oFrm.BillNew = oBill;
                oFrm.ShowDialog();
                if (oFrm.BillChange == true)
                {
                    if (MessageBox.Show("单据列表已经发生变化,是否刷新", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                    {
                        // Re-enabling the one-shot timer makes its next tick call Display, which
                        // refreshes the list.
                        timer1.Enabled = true;
                    }
                }
            }
            else
            {
                MessageBox.Show("单据未找到", "提示");
            }
            oBillOld = null;
            oBill = null;

        }
        private void xg_Click(object sender, EventArgs e)
        {
            Sub_ShowBill();
        }

        bool AllowRow()
        {
            if (grdMain.CurrentRow == null)
                return false;

            // True only when a current row exists and its index lies inside 0..RowCount-1.
            if (grdMain.CurrentRow != null && grdMain.CurrentRow.Index >= 0 && grdMain.CurrentRow.Index <= grdMain.RowCount - 1)
                return true;

            return false;
        }

        private void bclk_Click(object sender, EventArgs e)
        {
            // Column widths are saved and restored under this form's Name, so renaming the form
            // detaches its saved layout.
            DBUtility.Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling first makes each enable give exactly one refresh.
            timer1.Enabled = false;
            Display();
        }

        private void initGrid()
        {
            DBUtility.Xt_BaseBillFun.initGridRpt(grdMain, this.Name);
        }


        private void Display()
        {
            SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();
            DataSet oDS = new DataSet();
            string sSql = "";
            string sSql1 = "";
            string sTreeNodeText = "";
            // CurNode starts as an empty TreeNode, so before any click its blank Name means no
            // tree filter.
            if (CurNode.Name.Trim().Length == 0)
            {
                sTreeNodeText = "";
            }
            else
            {
                char spChar = Convert.ToChar(this.spChar);
                // "01.02~Name" splits to "01.02"; the root "物料资料" has no separator and stays
                // whole, which the check below treats as all rows.
                string[] sArrNode = CurNode.Text.Split(spChar);
                sTreeNodeText = sArrNode[0].ToString();
            }
            if (frmCondition.SqlStr.Trim().Length == 0)
            {
                // The root nodes of both trees, and no node at all, list every row (capped at
                // 10000), sorted by the column named ModName + "代码".
                if (sTreeNodeText == "" || sTreeNodeText == "物料资料" || sTreeNodeText == "辅助属性资料")
                {
                    sSql = "Select top 10000 * from h_v_Gy_MatePricePropertyList order by " + ModName + "代码";
                }
                else
                {
                    if (!wl.Checked)
                    {
                        // Single quotes are doubled so a code containing ' stays inside the LIKE
                        // literal; code "01.02" gives like '01.02%', matching all descendants by
                        // prefix.
                        sSql = "Select top 10000 * from h_v_Gy_MatePricePropertyList where 辅助属性代码 like '" + sTreeNodeText.Replace("'", "''") + "%' order by " + ModName + "代码";

                    }
                    else
                    {
                        sSql = "Select top 10000 * from h_v_Gy_MatePricePropertyList where 物料代码 like '" + sTreeNodeText.Replace("'", "''") + "%' order by " + ModName + "代码";
                  
                    }
                }
            }
            else
            {
                // A query-dialog condition takes precedence over the tree node and is used with
                // only the ORDER BY appended.
                sSql = frmCondition.SqlStr + sSql1 + " order by " + ModName + "代码";
            }

            oDS = oCn.RunProcReturn(sSql, ViewName);
            // A null DataSet ends here and the grid keeps its previous contents.
            if (oDS == null)
            {
                MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！" + Pub_Class.ClsPub.sExeReturnInfo);
                return;
            }
            // Frozen columns are cleared before rebinding, and DisplayGrid re-freezes the count
            // typed in the query dialog.
            DBUtility.Xt_BaseBillFun.CancelFrozenCol(grdMain);
            grdMain.DataSource = oDS.Tables[0].DefaultView;

            string tmpTotalCol = "";
            tmpTotalCol = DBUtility.Gy_BaseFun.GetTotalCols(oDS);
            // GetTotalCols returns a comma-separated list of column names that the sum helper
            // totals.
            string[] strTotalColArr = tmpTotalCol.Split(Convert.ToChar(","));
            oSumGrid.BuildTotalCols(strTotalColArr);
            int iFrozenCol = Pub_Class.ClsPub.isInt(frmCondition.txtFrozenCol.Text);
            String sHComple = frmCondition.cmbHComplete.Text;
            DBUtility.Xt_BaseBillFun.DisplayGrid(grdMain, this.Name, sHComple, iFrozenCol);
            Total();
        }

        private void Total()
        {
            // The totals row is built only when the grid has both rows and columns.
            if (grdMain.Rows.Count > 0 && grdMain.ColumnCount > 0)
            {
                oSumGrid.SetGridsum();
                oSumGrid.Total();
            }
        }

        private void LoadAllNodes(TreeNode sNode)
        {
            string TableName = "";
            if (wl.Checked == true)
            {
                TableName = "Gy_Material";
            }
            else
            {
                TableName = "Gy_PropertyType";
            }
            
            if (sNode != null)
            {
                try
                {

                    sNode.Nodes.Clear();
                    // Node names are "T" plus the item ID, so "T15" becomes 15 via Substring(1, 2)
                    // and is used as HParentID; the root "T0" loads top-level items, and stopped
                    // items (HStopflag not 0) are left out.
                    DataSet oDS1 = oCn.RunProcReturn("select hitemid,hnumber,hname from " + TableName + "  where HStopflag=0 and HParentID=" + Pub_Class.ClsPub.isLong(sNode.Name.Trim().Substring(1, sNode.Name.Trim().Length - 1)).ToString() + " order by HNumber ", TableName);
                    for (int i = 0; i <= oDS1.Tables[0].Rows.Count - 1; i++)
                    {

                        // Each child gets the "T"+HItemID name and "HNumber~HName" text that
                        // Display and this method parse again; image 0 normally, 1 when selected.
                        TreeNode oNode = sNode.Nodes.Add("T" + oDS1.Tables[0].Rows[i]["HItemID"].ToString(), oDS1.Tables[0].Rows[i]["HNumber"].ToString() + spChar.ToString() + oDS1.Tables[0].Rows[i]["HName"].ToString(), 0, 1);
                    }
                    sNode.Expand();

                }
                catch (Exception ex)
                {
                    MessageBox.Show("加载子项目失败！" + ex.Message, "提示");
                }
            }

        }

        private void LoadTree()
        {

            string allTextNode;
            if (wl.Checked == true)
            {
                allTextNode = "物料资料";
            }
            else
            {
                allTextNode = "辅助属性资料";
            }


            try
            {
                // Clearing the tree invalidates the old CurNode, so it is replaced with an empty
                // node that Display treats as unfiltered.
                tv.Nodes.Clear();
                CurNode = new TreeNode();
                tv.ImageList = imageList1; 
                TreeNode tmpNode = tv.Nodes.Add("T0", allTextNode, 0, 1);
                LoadAllNodes(tmpNode);

            }
            catch (Exception ex)
            {
                MessageBox.Show("加载树型失败！" + ex.Message, "提示");
            }
        }

        private void sh_Click(object sender, EventArgs e)
        {
            // Requires the check permission; without it the whole action ends before any row is
            // touched.
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1, true, Pub_Class.ClsPub.CurUserName)) return;
            Int64 iMainID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            // Rows are processed in order and the loop stops at the first failure, so rows already
            // checked stay checked.
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                iMainID = Pub_Class.ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                if (iMainID == 0) return;
                ClsGy_MatePriceProperty_Ctl oBill = new ClsGy_MatePriceProperty_Ctl();
                if (oBill.ShowBill(iMainID, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
                {

                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                if (oBill.CheckBill(iMainID, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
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

        private void fsh_Click(object sender, EventArgs e)
        {
            // Uses the same check permission as sh_Click.
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1, true, Pub_Class.ClsPub.CurUserName)) return;
            Int64 iMainID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            // Like sh_Click, this stops at the first failing row and keeps the changes made to
            // earlier rows.
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {

                iMainID = Pub_Class.ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                if (iMainID == 0) return;
                ClsGy_MatePriceProperty_Ctl oBill = new ClsGy_MatePriceProperty_Ctl();
                if (oBill.ShowBill(iMainID, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
                {

                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                if (oBill.AbandonCheck(iMainID, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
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

        private void pg_Click(object sender, EventArgs e)
        {
           //批改
            double dTmpNum = 0;
            Int64 iMainID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            else
            {
                Gy_MatePricePropertyDlg ogy_MatePrePropertyDlg = new Gy_MatePricePropertyDlg();
                ogy_MatePrePropertyDlg.ShowDialog();
                // The dialog reports confirmation through IsOk == 2; any other value cancels the
                // batch edit.
                if (ogy_MatePrePropertyDlg.IsOk != 2)
                { 
                    return; 
                }
                //指定改的金额
                dTmpNum = Pub_Class.ClsPub.isDoule(ogy_MatePrePropertyDlg.textBox1.Text);
            }


            ClsGy_MatePriceProperty_Ctl oBill = new ClsGy_MatePriceProperty_Ctl();
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                
                iMainID = Pub_Class.ClsPub.isLong(grdMain.SelectedRows[i].Cells[HItemIDCol].Value);
                // Rows without a parsable ID are skipped here, unlike sh_Click and fsh_Click,
                // which end the whole loop.
                if (iMainID == 0) continue ;
                if (oBill.ShowBill(iMainID, ref  Pub_Class.ClsPub.sExeReturnInfo) == true)
                {
                    foreach (ClsGy_MatePriceProperty_Model oModel in oBill.DetailColl)
                    {
                        // Meeting a checked record ends the batch, leaving the rows already
                        // modified as they are.
                        if (oModel.HChecker.Trim() != "")
                        {
                            MessageBox.Show("单据已审核!不能批量修改!","提示");
                            return;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                // The same amount typed in the dialog is applied to every selected record.
                if (oBill.BatchModifyBill(iMainID, dTmpNum, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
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

        private void fz_Click(object sender, EventArgs e)
        {

        }

        private void yl_Click(object sender, EventArgs e)
        {
            // Exports the grid's current contents, titled with the form caption.
            DBUtility.Gy_BaseFun.DataToExcel(this.Text,grdMain);


        }








    }
}
