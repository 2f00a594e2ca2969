/*
 * Shows purchase price records from the view h_v_Gy_MatePriceSupList in a read-only grid, filtered
 * by a material or supplier tree on the left or by a query condition form. The 物料 and 供方 buttons
 * choose which master table LoadTree and LoadAllNodes read. Clicking a node sets CurNode, and
 * Display turns CurNode, or frmCondition.SqlStr when it is not blank, into the SELECT that fills
 * the grid and its totals. Delete, batch price change, audit and un-audit work on grid rows
 * through ClsGy_MatePriceSup_Ctl, loading each bill with ShowBill before acting on it.
 * frmCondition must exist before Display runs, so Load creates it and the timer's first tick does
 * the initial fill.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pub_Class;
using DAL;
using Model;


namespace BaseSet
{
    public partial class Gy_MatePriceSupList : Form
    {
        /// <summary>
        /// Grid column that holds the record id for Delete and pg_Click; it is never reassigned in
        /// this class, so both read the grid's first column.
        /// </summary>
        int HItemIDCol = 0;
        int HNumberCol = 0;
        public const string ViewName = "h_v_Gy_MatePriceSupList";         //视图表
        public string ModName = "采购价格资料";                            //表名
        public const string ModRightName = "Gy_MatePriceSup";              //模块权限名称 

        public const string ModRightNameEdit = "Gy_MatePriceSup_Edit";              //模块权限名称 
        SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();                       //数据库操作
        public const string ModRightNameCheck = "Gy_MatePriceSup_Check";                     //模块权限名称 
        DAL.ClsGy_MatePriceSup_Ctl oBillCtl = new DAL.ClsGy_MatePriceSup_Ctl();       //数据库访问
        ClsGridListSum oSumGrid = new ClsGridListSum();                  //合计                
        public ClsPub.Enum_InputMode InputMode;                                //数据输入模式 
        /// <summary>
        /// Starts as a node with an empty Name, which Display treats as no tree filter; LoadTree
        /// resets it to the same state.
        /// </summary>
        System.Windows.Forms.TreeNode CurNode = new System.Windows.Forms.TreeNode();//当前节点
        /// <summary>
        /// Separates code and name in child node text, e.g. "0101~name", so Display can split the
        /// code back out.
        /// </summary>
        char spChar = Convert.ToChar("~");
        public long HItemID;
        public long HItemGroupID;
     
        public Gy_MatePriceSup oFrm = null;
      
        public Gy_MatePriceSupList()
        {
     
            InitializeComponent();
        }

        /// <summary>
        /// The two source buttons act as a pair: exactly one stays checked, and wl.Checked then
        /// picks both the tree's table and the column that Display filters on.
        /// </summary>
        private void kh_Click(object sender, EventArgs e)
        {
            kh.Checked = true;
            wl.Checked = false;
            LoadTree();
            // LoadTree has just reset CurNode, so this shows the unfiltered list unless a query
            // condition is still set in frmCondition.SqlStr.
            Display();
        }

        private void wl_Click(object sender, EventArgs e)
        {
            kh.Checked = false;
            wl.Checked = true;
            LoadTree();
            Display();
        }

        private void Gy_MatePriceSup_Load(object sender, EventArgs e)
        {
            lblCaption.Text = ModName;
           this.Text = ModName;
            // Created before LoadTree and before the timer's first tick, since Display reads
            // SqlStr and the frozen-column and completion fields from it.
            frmCondition = new DBUtility.frmBillQueryCondition_New();
            LoadTree();

            // The totals helper needs the grid before initGrid and Display build the total rows.
            oSumGrid.ogrdMain = grdMain;
            initGrid();
            InputMode = ClsPub.Enum_InputMode.ViewMode;
            
        }

        private void tc_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void xs_Click(object sender, EventArgs e)
        {
            Display();
        }

        private void cx_Click(object sender, EventArgs e)
        {
            // A new condition form is built on each query, so earlier conditions are dropped;
            // Display runs only if the dialog sets its Tag to "OK".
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

        private int Fun_GetCol(string sCol)
        {
            return DBUtility.Xt_BaseBillFun.Fun_GetCol(sCol, grdMain);
        }

        /// <summary>
        /// Deletes the current row after a confirmation, but refuses when any detail line of the
        /// loaded bill has a non-blank HChecker, that is, an audited record.
        /// </summary>
        public void Delete()
        {
            if (AllowRow() == false) { return; }

            if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, 
                MessageBoxIcon.Question) != DialogResult.OK) { return; }
            long lngBillDelId = ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[this.HItemIDCol].Value);

            if (oBillCtl.ShowBill(lngBillDelId, ref ClsPub.sExeReturnInfo))
            {
                foreach (ClsGy_MatePriceSup_Model oTemp in oBillCtl.DetailColl)
                {
                    if (oTemp.HChecker.Trim() != "")
                    {
                        MessageBox.Show("单据已审核!不能删除", "提示");
                        return;
                    }
                }
                if (oBillCtl.DeleteByID(lngBillDelId) == true)
                     {
                            MessageBox.Show("删除项目成功！", "提示");
                            Display();
                      }
                   else
                           MessageBox.Show("删除项目失败！", "提示");
            }
        }

        /// <summary>
        /// The first click on a leaf loads its children from the database, then clears SqlStr so
        /// the tree selection replaces any query condition.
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
             oFrm = new Gy_MatePriceSup();
            oFrm.ShowDialog();

           
        }

        /// <summary>
        /// Opens the current row's record in the editor, looked up by the "hmainid" column; an id
        /// of 0 or no current row does nothing.
        /// </summary>
        private void Sub_ShowBill()
        {
            long lngBillEditId = 0;
            if (grdMain.CurrentRow == null) return;
            lngBillEditId = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);

            if (lngBillEditId == 0) return;
            
            DAL.ClsGy_MatePriceSup_Ctl oBillCtl = new DAL.ClsGy_MatePriceSup_Ctl();
            Model.ClsGy_MatePriceSup_Model oBillOld = new Model.ClsGy_MatePriceSup_Model(); 
            if (oBillCtl.ShowBill(lngBillEditId, ref ClsPub.sExeReturnInfo))
            {
                oFrm = new Gy_MatePriceSup();
                oFrm.BillStatus = ClsPub.Enum_BillStatus.OldBill;
                // The record opens in OldBill, which loads the bill, approved or not.
                foreach (ClsGy_MatePriceSup_Model oTemp in oBillCtl.DetailColl)
                {
                    if (oTemp.HChecker.Trim() != "")
                    {
                        oFrm.BillStatus = ClsPub.Enum_BillStatus.OldBill;
                    }
                }
                oBillOld.HItemID = lngBillEditId;
                oFrm.BillOld = oBillOld;
                oFrm.BillNew = oBillCtl;
                oFrm.ShowDialog();
                // If the editor reports a change and the user agrees, re-enabling the one-shot
                // timer reloads the list on its next tick.
                if (oFrm.BillChange == true)
                {
                    if (MessageBox.Show("单据列表已经发生变化,是否刷新", "提示", MessageBoxButtons.OKCancel, 
                        MessageBoxIcon.Question) != DialogResult.OK) { return; }
                        timer1.Enabled = true;
                }

            }
            else
            {
                MessageBox.Show("单据未找到", "提示");

            }
            oBillOld = null;
            oBillCtl = null;

        }
        private void xg_Click(object sender, EventArgs e)
        {
            Sub_ShowBill();
           
        }

        /// <summary>
        /// 检查所选行是否可用
        /// </summary>
        /// <returns></returns>
        private bool AllowRow()
        {
            if (grdMain.CurrentRow == null)
                return false;
            if (grdMain.CurrentRow != null && grdMain.CurrentRow.Index >= 0 && grdMain.CurrentRow.Index <= grdMain.RowCount - 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Column widths are saved and restored under this form's Name, so the layout is per form
        /// rather than per user action.
        /// </summary>
        private void bclk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }

        /// <summary>
        /// One-shot refresh: the timer disables itself before calling Display, so each enabling
        /// gives exactly one reload.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Display();
        }

        /// <summary>
        /// 初始化Grid
        /// </summary>
        private void initGrid()
        {
            DBUtility.Xt_BaseBillFun.initGridRpt(grdMain, this.Name);

        }

        /// <summary>
        /// 显示列表
        /// </summary>
        private void Display()
        {
            SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();
            System.Data.DataSet dsTemp = new System.Data.DataSet();
            string strSql = "";
            string strSqlWhere = "";
            string strNode = "";
            // A node with an empty Name means no selection; otherwise the code is the text before
            // the first '~'. Root nodes have no '~', so their whole text, 物料资料 or 供方资料, comes
            // through and selects the unfiltered query.
            if (CurNode.Name.Trim().Length == 0)
            {
                strNode = "";
            }
            else
            {
                char sp = Convert.ToChar(spChar);
                string[] sTxt = CurNode.Text.Split(sp);
                strNode =sTxt[0].ToString();
            }

            if (frmCondition.SqlStr.Trim().Length == 0)
            {
                // Without a condition the list is capped at 10000 rows and ordered by the column
                // named ModName + "代码", i.e. 采购价格资料代码.
                if (strNode == "" || strNode == "物料资料" || strNode == "供方资料")
                {
                    strSql = "Select top 10000 * from h_v_Gy_MatePriceSupList order by " + this.ModName + "代码";
                }
                else
                {
                    if (wl.Checked == false)
                    {
                          // Prefix match on the selected code, e.g. node "01~name" gives like
                          // '01%', so a group node also lists its sub-codes; single quotes are
                          // doubled to keep the value inside the SQL string literal.
                          strSql = "Select top 10000 * from h_v_Gy_MatePriceSupList where 供方代码 like '" + strNode.ToString().Replace("'", "''") + "%' order by " + this.ModName + "代码";
                    }
                    else
                    {
                          strSql = "Select top 10000 * from h_v_Gy_MatePriceSupList where 物料代码 like '" + strNode.ToString().Replace("'", "''") + "%' order by " + this.ModName + "代码";
                    }

                }
            }
            else
            {
                // A condition from the query form takes the place of the tree filter; only the
                // ordering is appended.
                strSql = frmCondition.SqlStr + strSqlWhere +  " order by " + this.ModName + "代码";
            }

            dsTemp = oCn.RunProcReturn(strSql, ViewName);
            if (dsTemp == null)
            {
                MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！" + ClsPub.sExeReturnInfo);
            }
            else
            {
               
                // Frozen columns are released before rebinding and re-applied by DisplayGrid with
                // the count typed in the condition form.
                DBUtility.Xt_BaseBillFun.CancelFrozenCol( grdMain);

                grdMain.DataSource = dsTemp.Tables[0].DefaultView;
                string strTotal = "";
                 // GetTotalCols returns the summed column names as one comma-separated string,
                 // which is split for the totals helper.
                 strTotal = DBUtility.Gy_BaseFun.GetTotalCols(dsTemp);
                string[] sTempCol = strTotal.Split(Convert.ToChar(","));

                oSumGrid.BuildTotalCols(sTempCol);

                int iFrozenCol = ClsPub.isInt( frmCondition.txtFrozenCol.Text);
                string sComplete = frmCondition.cmbHComplete.Text;
                DBUtility.Xt_BaseBillFun.DisplayGrid(grdMain, this.Name, sComplete, iFrozenCol);
                Total();
            }
        }

        /// <summary>
        /// 统计
        /// </summary>
        private void Total()
        {
            // Totals are skipped on an empty grid or one with no columns.
            if (grdMain.Rows.Count > 0 && grdMain.ColumnCount > 0)
            {
                oSumGrid.SetGridsum();
                oSumGrid.Total();
            }

        }

        /// <summary>
        /// Replaces sNode's children with the active, non-stopped items whose HParentID is the
        /// node's id, ordered by HNumber. Node names are "T" plus HItemID, so Substring(1, …)
        /// strips the "T": root "T0" queries HParentID=0 and "T57" queries 57.
        /// </summary>
        private void LoadAllNodes(System.Windows.Forms.TreeNode sNode)
        {
            string sTable;
            if (wl.Checked == true)
                sTable = "Gy_Material";
            else
                sTable = "Gy_Supplier";
            if (sNode != null)
            {
                try
                {
                    sNode.Nodes.Clear();
                    DataSet tempDataSet = oCn.RunProcReturn("select hitemid,hnumber,hname from "+sTable+"  where HStopflag=0 and HParentID="
                        + sNode.Name.Trim().Substring(1, sNode.Name.Trim().Length - 1) + " order by HNumber ", sTable);
                    for (Int32 i = 0; i < tempDataSet.Tables[0].Rows.Count; i++)
                    {
                        // Each child gets the key "T"+HItemID, the text "HNumber~HName", image 0
                        // and selected image 1.
                        System.Windows.Forms.TreeNode treeNode1 = sNode.Nodes.Add("T" + tempDataSet.Tables[0].Rows[i]["HItemID"].ToString(), tempDataSet.Tables[0].Rows[i]["HNumber"].ToString()
                            + this.spChar.ToString() + tempDataSet.Tables[0].Rows[i]["HName"].ToString(), 0, 1);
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
        /// Rebuilds the tree from a single root "T0" labelled by the active source, and loads only
        /// its first level; deeper levels load on click.
        /// </summary>
        private void LoadTree()
        {
            string sTemp;
            if (wl.Checked == true)
            {
                sTemp = "物料资料";
            }
            else
            {
                sTemp = "供方资料";
            }
            try
            {
                tv.Nodes.Clear();
                CurNode = new System.Windows.Forms.TreeNode();
                tv.ImageList = imageList1;
                System.Windows.Forms.TreeNode rootTreeNode = tv.Nodes.Add("T0", sTemp, 0, 1);
                LoadAllNodes(rootTreeNode);
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载树型失败！" + ex.Message, "提示");
            }
        }



        /// <summary>
        /// Audits every selected row after the Gy_MatePriceSup_Check permission check. It stops at
        /// the first row with id 0, a missing record or a failed CheckBill, and rows already
        /// processed stay audited; the grid is not reloaded.
        /// </summary>
        private void sh_Click(object sender, EventArgs e)
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            long lngBillAuditId = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int k = 0; k <= grdMain.SelectedRows.Count - 1; k++)
            {
                lngBillAuditId = ClsPub.isLong(grdMain.SelectedRows[k].Cells[Fun_GetCol("hmainid")].Value);
                if (lngBillAuditId == 0) return;
                DAL.ClsGy_MatePriceSup_Ctl oBillCtl = new DAL.ClsGy_MatePriceSup_Ctl();
                if (oBillCtl.ShowBill(lngBillAuditId, ref ClsPub.sExeReturnInfo))
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }

                if (oBillCtl.CheckBill(lngBillAuditId, ref ClsPub.sExeReturnInfo))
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
        /// Works like sh_Click with the same permission name, but calls AbandonCheck to undo the
        /// audit; the same early stops apply.
        /// </summary>
        private void fsh_Click(object sender, EventArgs e)
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            long lngBillAuditId = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int k = 0; k <= grdMain.SelectedRows.Count - 1; k++)
            {

                lngBillAuditId = ClsPub.isLong(grdMain.SelectedRows[k].Cells[Fun_GetCol("hmainid")].Value);
                if (lngBillAuditId == 0) return;
                DAL.ClsGy_MatePriceSup_Ctl oBillCtl = new DAL.ClsGy_MatePriceSup_Ctl();
                if (oBillCtl.ShowBill(lngBillAuditId, ref ClsPub.sExeReturnInfo))
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                if (oBillCtl.AbandonCheck(lngBillAuditId, ref ClsPub.sExeReturnInfo))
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
        /// Sets one price, entered in Gy_MatePriceSupDlg, on every selected row; the dialog must
        /// return IsOk == 2. Rows whose id is 0 are skipped. The loop stops at the first audited
        /// record or failed update, and rows before it keep the new price.
        /// </summary>
        private void pg_Click(object sender, EventArgs e)
        {
            double dblPrice = 0;
            long lngBillId = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            Gy_MatePriceSupDlg oDlg = new Gy_MatePriceSupDlg();
            oDlg.ShowDialog();
            if (oDlg.IsOk != 2) return;
            // The dialog text is converted with ClsPub.isDoule before the loop, so every row
            // receives the same value.
            dblPrice = ClsPub.isDoule(oDlg.textBox1.Text);
            ClsGy_MatePriceSup_Ctl oBillCtl = new ClsGy_MatePriceSup_Ctl();
            for (int k=0;k<=grdMain.SelectedRows.Count -1;k++)
            {
                lngBillId = ClsPub.isLong(grdMain.SelectedRows[k].Cells[this.HItemIDCol].Value);
                if (lngBillId == 0) { continue; }

                if (oBillCtl.ShowBill(lngBillId,ref ClsPub.sExeReturnInfo))
                {

                    foreach (ClsGy_MatePriceSup_Model oTemp in oBillCtl.DetailColl)
                    {
                        if (oTemp.HChecker.Trim() != "")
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
               
                if (oBillCtl.BatchModifyBill(lngBillId, dblPrice, ref ClsPub.sExeReturnInfo))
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

        private void fz_Click(object sender, EventArgs e)
        {
        }

        private void yl_Click(object sender, EventArgs e)
        {
            // The export uses the form caption, ModName, as its title and takes the grid as it is
            // shown.
            DBUtility.Gy_BaseFun.DataToExcel(this.Text, grdMain);
        }

    }
}
