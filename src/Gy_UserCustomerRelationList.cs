/*
 * Lists user-customer relation records from the view h_v_Gy_UserCustomerRelationList in a
 * read-only grid, next to a tree whose nodes come from h_v_Gy_UserRelation. Clicking a tree node
 * filters the grid by the text before "~" in that node, unless the query dialog in frmCondition
 * has supplied its own SQL, which then wins. Display reads frmCondition, so it must only run after
 * the Load handler has created that dialog. timer1 starts enabled, so its first tick runs the
 * first Display after Load; Sub_ShowBill re-enables it later to queue a refresh.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pub_Class;
using SQLHelper;
using DAL;
using Model;
using DBUtility;

namespace BaseSet
{
    public partial class Gy_UserCustomerRelationList : System.Windows.Forms.Form
    {
        /// <summary>
        /// Query dialog whose SqlStr, cmbHComplete and txtFrozenCol are read by Display; cx_Click
        /// replaces it, so an earlier condition is dropped each time a new query is opened.
        /// </summary>
        public frmBillQueryCondition_New frmCondition;
       
        /// <summary>
        /// Never reassigned in this class, so Delete and pg_Click take the record ID from grid
        /// column 0.
        /// </summary>
        int HItemIDCol = 0;
        int HNumberCol = 0;
        /// <summary>
        /// Also used as the tree root's text, and Display treats a node with this text as "no
        /// filter".
        /// </summary>
        public string ModName = "用户客户权限表资料";

        /// <summary>
        /// Passed to the query dialog and used as the table name for the DataSet that Display
        /// binds.
        /// </summary>
        public const string ViewName = "h_v_Gy_UserCustomerRelationList";
        public const string ModRightName = "Gy_UserCustomerRelation";
        public const string ModRightNameEdit = "Gy_UserCustomerRelation_Edit";
        public const string ModRightNameCheck = "Gy_UserCustomerRelation_Check";
        public string TreeTableName = "";

        ClsCN oCn = new ClsCN();
        ClsGy_UserCustomerRelation_Ctl oBillCtl = new ClsGy_UserCustomerRelation_Ctl();
        ClsGridListSum oSumGrid = new ClsGridListSum();
        public ClsPub.Enum_InputMode InputMode;
        public long HItemID;
        public long HItemGroupID;

        ClsGy_UserCustomerRelation_Model om = new ClsGy_UserCustomerRelation_Model();

        public  Gy_UserCustomerRelation oFrm;       

        /// <summary>
        /// Starts as a blank node with an empty Name, so a Display before any tree click runs
        /// unfiltered.
        /// </summary>
        TreeNode CurNode = new TreeNode();

        /// <summary>
        /// Separator that LoadAllNodes puts between number and name in node text, and that Display
        /// splits on.
        /// </summary>
        private char spChar = Convert.ToChar("~");
        public Gy_UserCustomerRelationList()
        {
            InitializeComponent();
        }

        private void kh_Click(object sender, System.EventArgs e)
        {
            LoadTree();
            Display();
        }

        private void wl_Click(object sender, System.EventArgs e)
        {
            LoadTree();
            Display();
        }

        /// <summary>
        /// frmCondition is created first because Display reads it; the grid is not filled here but
        /// by the first timer1 tick.
        /// </summary>
        private void Gy_UserCustomerRelation_Load(object sender, System.EventArgs e)
        {
            lblCaption.Text = ModName;
            this.Text = ModName;
            frmCondition = new frmBillQueryCondition_New();

            LoadTree();
            oSumGrid.ogrdMain = grdMain;
            initGrid();
            InputMode  =ClsPub.Enum_InputMode.ordinary;

        }

        private void tc_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void xs_Click(object sender, System.EventArgs e)
        {
            Display();
        }

        /// <summary>
        /// Tag is reset to "" so that closing the dialog any other way than with "OK" skips the
        /// requery.
        /// </summary>
        private void cx_Click(object sender, System.EventArgs e)
        {
            frmCondition = new frmBillQueryCondition_New();
            frmCondition.Tag  = "";
            frmCondition.ViewName =ViewName;
            frmCondition.ModName = this.Name;
            frmCondition.ShowDialog();
            if (frmCondition.Tag.ToString() == "OK")
            {
                Display();
            }

        }

        /// <summary>
        /// Maps a column name to its index in grdMain.
        /// </summary>
        private int Fun_GetCol(string sCol)
        {
            return Xt_BaseBillFun.Fun_GetCol(sCol, grdMain);
        }



        /// <summary>
        /// Checks delete permission, a valid current row and user confirmation, then loads the
        /// record with ShowBill and removes it with DeleteByID; a failed ShowBill ends silently.
        /// </summary>
        public void Delete()
        {
            if (!ClsPub.Security_Log(ModRightNameEdit, ClsPub.Security_Operating.Delete, true, ClsPub.CurUserName))
            {
                return;
            }

            if (AllowRow() == false) return;
            if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                long lItemId = 0;
                // The row comes from CurrentCell, and the ID from column HItemIDCol.
                lItemId = ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[HItemIDCol].Value);
                if (oBillCtl.ShowBill(lItemId, ref ClsPub.sExeReturnInfo))
                {
                    if (oBillCtl.DeleteByID(lItemId))
                    {
                        ClsPub.Add_Log("","删除项目，代码：" + om.HNumber + ",名称：" + om.HName, ClsPub.CurUserName );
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

        /// <summary>
        /// Children are loaded only when the node has none, so a leaf is requeried on every click.
        /// SqlStr is cleared so the tree filter replaces any earlier dialog query.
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

        private void sc_Click(object sender, System.EventArgs e)
        {
            Delete();
        }

        /// <summary>
        /// Opens the editor modally; the list is not refreshed afterwards.
        /// </summary>
        private void xz_Click(object sender, System.EventArgs e)
        {
            oFrm = new Gy_UserCustomerRelation();
            oFrm.ShowDialog();
        }

        /// <summary>
        /// Reads the ID from the "hmainid" column and returns on no current row or an ID of 0. The
        /// editor opens in Show mode with BillOld holding only the ID and BillNew the controller
        /// that ShowBill filled.
        /// </summary>
        private void Sub_ShowBill()
        {
            long lItemId = 0;
            if (grdMain.CurrentRow == null) return;
            lItemId = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);
            if (lItemId == 0) return;
            DAL.ClsGy_UserCustomerRelation_Ctl o = new DAL.ClsGy_UserCustomerRelation_Ctl();
            Model.ClsGy_UserCustomerRelation_Model m = new Model.ClsGy_UserCustomerRelation_Model();
            if (o.ShowBill(lItemId, ref ClsPub.sExeReturnInfo))
            {
                oFrm = new Gy_UserCustomerRelation();
                oFrm.BillStatus = ClsPub.Enum_BillStatus.Show;

                m.HItemID = lItemId;
                oFrm.BillOld = m;
                oFrm.BillNew = o;
                oFrm.ShowDialog();

                if (oFrm.BillChange == true)
                {
                    if (MessageBox.Show("单据列表已经发生变化,是否刷新", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // Refreshes by re-enabling the timer, so Display runs on its next tick
                        // instead of inside this handler.
                        timer1.Enabled = true ;
                    }
                }
            }
            else
            {
                MessageBox.Show("单据未找到", "提示");
            }
            m = null;
            o = null;

        }
        private void xg_Click(object sender, System.EventArgs e)
        {
            Sub_ShowBill();
        }

        /// <summary>
        /// False when there is no current row or its index lies outside 0..RowCount-1.
        /// </summary>
        private bool AllowRow()
        {
            if (grdMain.CurrentRow == null || grdMain.CurrentRow.Index < 0 || grdMain.CurrentRow.Index > grdMain.RowCount - 1)
            { return false; }
            else
            { return true; }
        }

        /// <summary>
        /// Saves the current column widths under this form's Name.
        /// </summary>
        private void bclk_Click(object sender, System.EventArgs e)
        {
          Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        /// <summary>
        /// Restores default column widths for this form's Name.
        /// </summary>
        private void mrlk_Click(object sender, System.EventArgs e)
        {
            Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }

        /// <summary>
        /// Disables itself first, so each enabling gives exactly one refresh.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            timer1.Enabled = false;
            Display();
        }


        private void initGrid()
        {
            Xt_BaseBillFun.initGridRpt(grdMain, this.Name);
        }

        /// <summary>
        /// Builds the query from the tree node or the dialog, binds the result, then applies
        /// totals, alignment and frozen columns. Example: node text "U001~X" gives sType "U001" and
        /// the filter 用户 like 'U001%'.
        /// </summary>
        private void Display()
        {
            SQLHelper.ClsCN clsCn = new SQLHelper.ClsCN();
            DataSet dv = new DataSet();
            string strSql = "";
            string strSql1 = "";
            string sType = "";

            // Empty node Name (the initial blank node) or the root text means no filter.
            if (CurNode.Name.Trim().Length == 0 || CurNode.Text == ModName)

            {
                sType = "";
            }
            else
            {
                char spChar = Convert.ToChar(this.spChar);
                string[] strNode = CurNode.Text.Split(spChar);
                sType = strNode[0].ToString();
            }

            // Dialog SQL is used as given, with only the order clause added; strSql1 is always
            // empty here.
            if (frmCondition.SqlStr.Trim().Length == 0)
            {
                if (sType == "")
                {
                    strSql = "Select top 10000 * from h_v_Gy_UserCustomerRelationList order by 用户";
                }
                else
                {
                    // Single quotes are doubled so a quote in the node text cannot end the
                    // literal; results are capped at 10000 rows.
                    strSql = "Select top 10000 * from h_v_Gy_UserCustomerRelationList where 用户 like '" + sType.ToString().Replace("'", "''") + "%' order by 用户";
                }
            }
            else
            {
                strSql = frmCondition.SqlStr + strSql1 + " order by 用户";
            }

            dv = clsCn.RunProcReturn(strSql, ViewName);
            // On a null result the grid keeps its previous data.
            if (dv == null)
            {
                MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！" + ClsPub.sExeReturnInfo);
                return;
            }
            // Frozen columns are cancelled before rebinding, since the new columns may differ.
            Xt_BaseBillFun.CancelFrozenCol(grdMain);
            this.grdMain.DataSource = dv.Tables[0].DefaultView;
            string strSumColegory = "";
            ///显示total,subtotal 
            strSumColegory = Gy_BaseFun.GetTotalCols(dv);
            string[] aStrAreaCol = strSumColegory.Split(Convert.ToChar(","));
            oSumGrid.BuildTotalCols(aStrAreaCol);

            int iOrder;
            string iAlign;


            // Alignment text and frozen column count come from the dialog even when the tree
            // supplied the filter.
            iAlign = frmCondition.cmbHComplete.Text;

            iOrder = ClsPub.isInt((object)frmCondition.txtFrozenCol.Text);

            Xt_BaseBillFun.DisplayGrid(grdMain, this.Name, iAlign, iOrder);
            Total();
        }


        /// <summary>
        /// Adds total rows only when the grid has both rows and columns.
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
        /// Node names are "T" plus an ID; stripping the first character gives the parent ID, so
        /// root "T0" loads rows with HParentID=0. Each child is named "T"+HItemID, shows
        /// HNumber~HName, and uses image 0, or 1 when selected. Only rows with HStopflag=0 are
        /// loaded.
        /// </summary>
        private void LoadAllNodes(TreeNode sNode)
        {
            string sTable = "h_v_Gy_UserRelation";
            //清除原子节点
            if (sNode == null)
                return;
            try
            {   
                // Existing children are cleared first, so a failed query leaves the node empty.
                sNode.Nodes.Clear();
                DataSet ds = oCn.RunProcReturn("select hitemid,hnumber,hname from " + sTable + "  where HStopflag=0 and HParentID=" + sNode.Name.Trim().Substring(1, sNode.Name.Trim().Length - 1) + " order by HNumber ", sTable);

                for (int I = 0; I <= ds.Tables[0].Rows.Count - 1; I++)
                {
                    TreeNode n = sNode.Nodes.Add("T" + ds.Tables[0].Rows[I]["HItemID"].ToString(), ds.Tables[0].Rows[I]["HNumber"].ToString() + spChar.ToString() + ds.Tables[0].Rows[I]["HName"].ToString(), 0, 1);
                }
          
                sNode.Expand();
            }
            catch (Exception e)
            {
                // Errors are shown, not rethrown, so a tree click still goes on to Display.
                MessageBox.Show("加载子项目失败！" + e.Message, "提示");
            }
        }

        /// <summary>
        /// Rebuilds the tree from one root "T0" titled ModName and loads its first level.
        /// </summary>
        private void LoadTree()
        {
            string sTreeRootName = ModName;

            ///超始化图象链表
            try
            {
                tv.Nodes.Clear();
                tv.ImageList = imageList1;

                TreeNode tn = tv.Nodes.Add("T0", sTreeRootName, 0, 1);
                LoadAllNodes(tn);

            }
            catch (Exception e)
            {
                MessageBox.Show("加载树型失败！" + e.Message, "提示");
            }
        }



        /// <summary>
        /// Audits each selected row in turn. It stops at the first row whose ID is 0 or whose load
        /// or audit fails, and rows already audited stay audited. The grid is not refreshed.
        /// </summary>
        private void sh_Click(object sender, System.EventArgs e)
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            long lItemId = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int I = 0; I <= grdMain.SelectedRows.Count - 1; I++)
            {
                lItemId = ClsPub.isLong(grdMain.SelectedRows[I].Cells[Fun_GetCol("hmainid")].Value);
                if (lItemId == 0) return;
                DAL.ClsGy_UserCustomerRelation_Ctl o = new DAL.ClsGy_UserCustomerRelation_Ctl();
                if (o.ShowBill(lItemId, ref ClsPub.sExeReturnInfo))
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }

                    if (o.CheckBill(lItemId, ref ClsPub.sExeReturnInfo))
                    {
                    }
                    else
                    {
                        MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo , "提示");
                        return; 
                    }
                

            }
             MessageBox.Show("审核成功，请刷新！", "提示");
        }

        /// <summary>
        /// Same flow as sh_Click, but calls AbandonCheck on each row.
        /// </summary>
        private void fsh_Click(object sender, System.EventArgs e)
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            long lItemId = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int I = 0; I <= grdMain.SelectedRows.Count - 1; I++)
            {
                lItemId = ClsPub.isLong(grdMain.SelectedRows[I].Cells[Fun_GetCol("hmainid")].Value);
                if (lItemId == 0) return;
                DAL.ClsGy_UserCustomerRelation_Ctl o = new DAL.ClsGy_UserCustomerRelation_Ctl();

                if (o.ShowBill(lItemId, ref ClsPub.sExeReturnInfo))
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo , "提示");
                    return; 
                }

                    if (o.AbandonCheck (lItemId, ref ClsPub.sExeReturnInfo ))
                    {
                    }
                    else
                    {
                        MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo , "提示");
                        return;
                    }

            }
            
                MessageBox.Show("审核成功，请刷新！", "提示");
            
        }

        /// <summary>
        /// Calls BatchModifyBill for each selected row with a value of 0, reusing one controller.
        /// Rows with an ID of 0 are skipped rather than ending the loop; the first failure ends it.
        /// </summary>
        private void pg_Click(object sender, System.EventArgs e)
        {
            double lItemPrice = 0;
            long lItemId = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            DAL.ClsGy_UserCustomerRelation_Ctl o = new DAL.ClsGy_UserCustomerRelation_Ctl();
            for (int I = 0; I <= grdMain.SelectedRows.Count - 1; I++)
            {
                lItemId = ClsPub.isLong(grdMain.SelectedRows[I].Cells[ HItemIDCol ].Value);
                if (lItemId == 0) continue;
           
                if (o.BatchModifyBill(lItemId, lItemPrice, ref ClsPub.sExeReturnInfo))
                {
                }
                else
                {
                    MessageBox.Show("批改失败!原因:" + ClsPub.sExeReturnInfo , "提示");
                    return;
                }
            }
            MessageBox.Show("操作完毕，请刷新", "提示");
        }
        /// <summary>
        /// Exports the grid to Excel, using the window title as the name.
        /// </summary>
        private void yl_Click(object sender, System.EventArgs e)
        {
            Gy_BaseFun.DataToExcel(this.Text, grdMain);
        }
        
    }


}
