/*
 * Shows rows of the view h_v_Gy_UserMaterRelationList in a read-only grid, filtered either by a
 * tree of entries loaded level by level from h_v_Gy_UserRelation or by the query-condition dialog.
 * Clicking a tree node loads its children if it has none, clears any dialog filter, and calls
 * Display, which keeps rows whose 用户 column starts with the code before "~" in the node text. The
 * dialog held in frmCondition is shared state: a non-empty SqlStr replaces the tree filter, and
 * its frozen-column and separator fields also drive grid layout. Delete, check, uncheck and
 * batch-modify first confirm each record with ShowBill on the DAL controller and then act on it.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using SQLHelper;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;





namespace BaseSet
{
    public partial class Gy_UserMaterRelationList : Form
    {
        /// <summary>
        /// Queried by Display and handed to the condition dialog, so custom filters build their SQL
        /// against the same view.
        /// </summary>
        public const string ViewName = "h_v_Gy_UserMaterRelationList";
        public const string ModRightName = "Gy_UserMaterRelation";
        /// <summary>
        /// Permission key checked at the start of Delete; the Check key below guards the check and
        /// uncheck handlers.
        /// </summary>
        public const string ModRightNameEdit = "Gy_UserMaterRelation_Edit";
        public const string ModRightNameCheck = "Gy_UserMaterRelation_Check";
        /// <summary>
        /// Delete and pg_Click read the item ID from this column index; neither field is reassigned
        /// here, so that is the grid's first column.
        /// </summary>
        private int  HItemIDCol = 0; 
        private int  HNumberCol = 0; 
        /// <summary>
        /// Used as the caption, the window title and the root node's text; Display treats a node
        /// whose text equals it as the root and applies no filter.
        /// </summary>
        public string ModName = "用户物料权限表资料";

        /// <summary>
        /// Connection used by LoadAllNodes; Display creates its own local instance.
        /// </summary>
        SQLHelper.ClsCN oCn = new ClsCN();
        DAL.ClsGy_UserMaterRelation_Ctl oBillCtl = new DAL.ClsGy_UserMaterRelation_Ctl();
        /// <summary>
        /// Total helper for the grid; Load binds it to grdMain, and Display rebuilds its total
        /// columns on every refresh.
        /// </summary>
        Pub_Class.ClsGridListSum oSumGrid = new Pub_Class.ClsGridListSum();
        Model.ClsGy_UserMaterRelation_Model om = new Model.ClsGy_UserMaterRelation_Model();

        /// <summary>
        /// Created in Load so Display can read SqlStr, txtFrozenCol and cmbHComplete before the
        /// user ever opens the query; cx_Click replaces it with a new instance.
        /// </summary>
        public DBUtility.frmBillQueryCondition_New frmCondition;
        public Pub_Class.ClsPub.Enum_InputMode InputMode;
        /// <summary>
        /// Starts as an empty node with an empty Name, so a Display run before any click takes the
        /// no-filter branch.
        /// </summary>
        TreeNode CurNode = new TreeNode();
        public long HItemID;
        public long HItemGroupID;
        public Gy_UserMaterRelation oFrm;
        /// <summary>
        /// 用来标示，分离后，这个字符串一定是物料编码,将其与"~"做成一串，自动加在名字的头部
        /// </summary>
        private char spChar = System.Convert.ToChar("~");
        public Gy_UserMaterRelationList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the tree from the root and refreshes the grid; CurNode is left unchanged.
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

        /// <summary>
        /// oSumGrid must be bound to grdMain before any Display runs; the first Display comes from
        /// timer1, which is enabled at design time and ticks only once this handler has returned.
        /// </summary>
        private void Gy_UserMaterRelation_Load(object sender, EventArgs e)
        {
            lblCaption.Text = ModName;
            this.Text = ModName;
            frmCondition = new DBUtility.frmBillQueryCondition_New();
            LoadTree();
            oSumGrid.ogrdMain = grdMain;
            initGrid();
            InputMode =  Pub_Class.ClsPub.Enum_InputMode.Null;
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
        /// Tag is reset to "" so that closing the dialog any other way than with "OK" skips the
        /// refresh; only an "OK" Tag leads to Display, which then uses the dialog's SqlStr.
        /// </summary>
        private void cx_Click(object sender, EventArgs e)
        {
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
        /// <summary>
        /// Finds a column's index in grdMain from its name, so callers don't depend on column
        /// order.
        /// </summary>
        private int Fun_GetCol(string sCol)
        {
            return DBUtility.Xt_BaseBillFun.Fun_GetCol(sCol, grdMain);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public void Delete()
        {
            // The permission check comes before the row check, so a user without the right gets no
            // further than the permission prompt.
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameEdit, 1, true, Pub_Class.ClsPub.CurUserName))
            {
                return;
            }
            // Guards the CurrentCell access below, which would fail with no current row.
            if (AllowRow() == false)
            {
                return;
            }

            if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                
                long lngItemID =  Pub_Class.ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[HItemIDCol].Value);
                // Deletion goes ahead only when ShowBill finds the record; if it is not found,
                // nothing is shown to the user.
                if (oBillCtl.ShowBill(lngItemID, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
                {
                    if (oBillCtl.DeleteByID(lngItemID))
                    {
                        // After a successful delete, a log entry is written and then Display
                        // refreshes the grid.
                        Pub_Class.ClsPub.Add_Log("", "删除项目，代码：" + om.HNumber + ",名称：" + om.HName, Pub_Class.ClsPub.CurUserName);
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
        #region 树型代码

        /// <summary>
        /// Children load only when a node has none yet, so a leaf node queries the database again
        /// on every click. SqlStr is cleared so that the tree filter replaces any earlier
        /// query-dialog filter.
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

        #endregion

        private void sc_Click(object sender, EventArgs e)
        {
            Delete();

        }

        /// <summary>
        /// Opens the entry form as a modal dialog; the list is not refreshed when it closes.
        /// </summary>
        private void xz_Click(object sender, EventArgs e)
        {
            oFrm = new Gy_UserMaterRelation();
            oFrm.ShowDialog();
        }
        /// <summary>
        /// Reads the ID from the column named hmainid; it returns silently when there is no current
        /// row or the ID is 0.
        /// </summary>
        private void Sub_ShowBill()
        {
            long lngItemID = 0;
            if (grdMain.CurrentRow == null)
                return;
            lngItemID = Pub_Class.ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);
            if (lngItemID == 0)
                return;
            DAL.ClsGy_UserMaterRelation_Ctl oCtl;
            Model.ClsGy_UserMaterRelation_Model oItem;

            oCtl = new DAL.ClsGy_UserMaterRelation_Ctl();
            oItem = new Model.ClsGy_UserMaterRelation_Model();
            // The form opens in browse mode and gets a model carrying only HItemID as BillOld,
            // with the controller that just loaded the record as BillNew.
            if (oCtl.ShowBill(lngItemID, ref Pub_Class.ClsPub.sExeReturnInfo))
            {
                oFrm = new Gy_UserMaterRelation();
                oFrm.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.BillStatus_Browse;
                oItem.HItemID = lngItemID;
                oFrm.BillOld = oItem;
                oFrm.BillNew = oCtl;
                oFrm.ShowDialog();

                if (oFrm.BillChange == true)
                {
                    if (System.Windows.Forms.MessageBox.Show("单据列表已经发生变化,是否刷新", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // The refresh is left to the next timer tick instead of calling Display
                        // directly.
                        timer1.Enabled = true;
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("单据未找到", "提示");
            }
            oItem = null;
            oCtl = null;
        }

        private void xg_Click(object sender, EventArgs e)
        {
            Sub_ShowBill();
        }
        /// <summary>
        /// True only when a current row exists and its index lies in 0..RowCount-1.
        /// </summary>
        private bool AllowRow()
        {
            if (grdMain.CurrentRow != null && grdMain.CurrentRow.Index >= 0 && !(grdMain.CurrentRow.Index > grdMain.RowCount - 1))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Stores grdMain's column widths under the form's Name; mrlk_Click below restores the
        /// defaults for the same key.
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
        /// 这个定时器的主要作用是在全部加载完毕以后才设置分离和是否冻结
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer disables itself first, so each enabling produces exactly one Display; that
            // is how the first load and the refresh requested by Sub_ShowBill both run.
            timer1.Enabled = false;

            Display();

        }
        private void initGrid()
        {
            DBUtility.Xt_BaseBillFun.initGridRpt(grdMain, this.Name);
        }
        /// <summary>
        /// Builds the SQL, binds the result to grdMain, then sets up totals, frozen columns and
        /// separators in that order.
        /// </summary>
        private void Display()
        {
            SQLHelper.ClsCN oCn = new ClsCN();
            DataSet dsMain = new DataSet();
            string sSql="";
            string sQx = "";
            string sNodeid = "";

            if (CurNode.Name.Trim().Length == 0 || CurNode.Text == this.ModName)
            {
                sNodeid = "";
            }
            else
            {
                // A node's text is "HNumber~HName", as LoadAllNodes builds it, so the part before
                // "~" is the code: "A01~Sales" gives "A01".
                char chuser = System.Convert.ToChar(spChar);
                string[] sstr;

                sstr = CurNode.Text.Split(chuser);

                sNodeid = sstr[0].ToString();
            }

            if (frmCondition.SqlStr.Trim().Length == 0)
            {
                if (sNodeid == "")
                {
                    sSql = "Select top 10000 * from " + ViewName + " order by 用户";
                }
                else
                {
                    // Filters by prefix, so "A01" also matches "A010"; single quotes are doubled,
                    // so "O'B" becomes "O''B". At most 10000 rows are returned.
                    sSql = "Select top 10000 * " +
                        " from " + ViewName + " where 用户 like '" + sNodeid.ToString().Replace("'", "''") + "%'" +
                        " order by 用户";
                }
                

            }
            else
            {
                // A non-empty dialog SQL is used as it stands, and only the ordering is appended.
                sSql = frmCondition.SqlStr + sQx + " order by 用户";
            }

            dsMain = oCn.RunProcReturn(sSql, ViewName);
            // On a null result the grid keeps its previous contents.
            if (dsMain == null)
            {
                MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！" + Pub_Class.ClsPub.sExeReturnInfo);
                return;
            }

            // Frozen columns are cleared before the grid is rebound, and DisplayGrid sets them
            // again afterwards using the count typed into the dialog.
            DBUtility.Xt_BaseBillFun.CancelFrozenCol(grdMain);
            grdMain.DataSource = dsMain.Tables[0].DefaultView;

            string sTotalCols = "";
            // GetTotalCols returns a comma-separated list of column names, which is split here for
            // the total helper.
            sTotalCols = DBUtility.Gy_BaseFun.GetTotalCols(dsMain);
            string[] scol;
            scol = sTotalCols.Split(System.Convert.ToChar(","));
            oSumGrid.BuildTotalCols(scol);

            int iFrozenCol = Pub_Class.ClsPub.isInt(frmCondition.txtFrozenCol.Text);
            string iShowSeparator = frmCondition.cmbHComplete.Text;
            DBUtility.Xt_BaseBillFun.DisplayGrid(grdMain, this.Name,iShowSeparator, iFrozenCol);
            Total();

        }
        /// <summary>
        /// Skips totals when the grid has no rows or no columns.
        /// </summary>
        private void Total()
        {
            if (grdMain.Rows.Count > 0 && grdMain.ColumnCount > 0)
            {//合计行
                oSumGrid.SetGridsum();
                oSumGrid.Total();
            }
        }
        #region 树型代码

        /// <summary>
        /// Node names are "T" followed by an ID, and Substring(1) strips the "T" to get the parent
        /// ID: "T15" loads the rows with HParentID=15.
        /// </summary>
        private void LoadAllNodes(TreeNode sNode)
        {
            string sTableName = "h_v_Gy_UserRelation";

            if (sNode != null)
            {
                try
                {
                    // Existing children are cleared first, so loading a node again doesn't add
                    // duplicates.
                    sNode.Nodes.Clear();

                    // Only rows with HStopflag=0 are loaded, ordered by HNumber.
                    DataSet ds = oCn.RunProcReturn("select hitemid,hnumber,hname from " + sTableName + "  where HStopflag=0 and HParentID=" + Pub_Class.ClsPub.isLong(sNode.Name.Trim().Substring(1, sNode.Name.Trim().Length - 1)) + " order by HNumber ", sTableName);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Each child node gets image 0 normally and image 1 when selected.
                        TreeNode tn1 = sNode.Nodes.Add("T" + ds.Tables[0].Rows[i]["HItemID"].ToString(), ds.Tables[0].Rows[i]["HNumber"].ToString() + spChar.ToString() + ds.Tables[0].Rows[i]["HName"].ToString(), 0, 1);
                    }
                    sNode.Expand();


                }
                catch (Exception err)
                {
                    // Errors are shown to the user and not rethrown, so the tree keeps any
                    // children loaded before the failure.
                    MessageBox.Show("加载子项目失败！" + err.Message, "提示");

                }
            }

        }
        private void LoadTree()
        {
            string sName = this.ModName;
            try
            {
                tv.Nodes.Clear();
                tv.ImageList = this.imageList1;
                // The root is named "T0", so its first level is loaded with HParentID=0.
                TreeNode tn = tv.Nodes.Add("T" + "0", sName, 0, 1);
                LoadAllNodes(tn);
            }
            catch (Exception err)
            {
                MessageBox.Show("加载树型失败！" + err.Message, "提示");
            }
        }
        #endregion

        /// <summary>
        /// Processes the selected rows in order: any row whose ID is 0, or that fails ShowBill or
        /// CheckBill, ends the whole loop with return. Rows handled before that stay checked, and
        /// the grid is not refreshed.
        /// </summary>
        private void sh_Click(object sender, EventArgs e)
        {
            long lngItemID = 0;
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1, true, Pub_Class.ClsPub.CurUserName))
            {
                return;
            }

            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                lngItemID = Pub_Class.ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);

                if (lngItemID == 0)
                {
                    return;
                }

                DAL.ClsGy_UserMaterRelation_Ctl oBillCtl = new DAL.ClsGy_UserMaterRelation_Ctl();
                //查看单据是否存在
                if (oBillCtl.ShowBill(lngItemID, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
                {
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("项目不存在!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                if (oBillCtl.CheckBill(lngItemID, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
                {
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("审核失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }
            }
            MessageBox.Show("审核成功，请刷新！", "提示");
        }

        /// <summary>
        /// Same flow as sh_Click, but calls AbandonCheck on each selected row; the first failure
        /// stops the loop.
        /// </summary>
        private void fsh_Click(object sender, EventArgs e)
        {
            long lngItemID = 0;
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1, true, Pub_Class.ClsPub.CurUserName))
            {
                return;
            }
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                {
                    lngItemID = Pub_Class.ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);

                    if (lngItemID == 0)
                    {
                        return;
                    }

                    DAL.ClsGy_UserMaterRelation_Ctl oBillCtl = new DAL.ClsGy_UserMaterRelation_Ctl();
                    //查看单据是否存在
                    if (oBillCtl.ShowBill(lngItemID, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
                    {
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("项目不存在!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                        return;
                    }
                    if (oBillCtl.AbandonCheck(lngItemID, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
                    {
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("审核失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                        return;
                    }
                }
            }
            MessageBox.Show("审核成功，请刷新！", "提示");
        }

        /// <summary>
        /// Unlike the check handlers, a row whose ID is 0 is skipped with continue. The first
        /// BatchModifyBill failure stops the loop, and bchl is passed as 0.
        /// </summary>
        private void pg_Click(object sender, EventArgs e)
        {
            double bchl = 0;
            long lngItemID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            DAL.ClsGy_UserMaterRelation_Ctl oBillCtl = new DAL.ClsGy_UserMaterRelation_Ctl();
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                lngItemID = Pub_Class.ClsPub.isLong(grdMain.SelectedRows[i].Cells[HItemIDCol].Value);

                if (lngItemID == 0)
                {
                    continue;
                }

                if (oBillCtl.BatchModifyBill(lngItemID, bchl,  ref Pub_Class.ClsPub.sExeReturnInfo) == true)
                {
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("批改失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }
            }
            MessageBox.Show("操作完毕，请刷新", "提示");

        }
        #region 导出EXCEL
        /// <summary>
        /// Exports the grid contents with the window title through DataToExcel.
        /// </summary>
        private void yl_Click(object sender, EventArgs e)
        {
            DBUtility.Gy_BaseFun.DataToExcel(this.Text, grdMain);
        }
        #endregion

    }
}
