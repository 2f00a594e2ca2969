/*
 * Lists rows of h_v_Gy_CusNumberRelationList in grdMain. A tree on the left holds either material
 * or customer items, depending on whether the wl or kh toolbar button is checked. Clicking a node
 * loads its children from the matching view on demand and reloads the grid, filtered by the node's
 * code prefix. A SQL string from the query dialog, frmCondition, replaces that filter entirely.
 * Display reads shared state from CurNode, frmCondition and the wl check. The designer enables
 * timer1, so its first tick after Load fills the grid, and later ticks only happen when the timer
 * is re-enabled to defer a refresh.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BaseSet
{
    public partial class Gy_CusNumberRelationList : Form
    {
        public Gy_CusNumberRelationList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Delete reads the item id from this fixed column index, which stays 0. Sub_ShowBill,
        /// sh_Click and fsh_Click instead find the HItemID column by name through Fun_GetCol.
        /// </summary>
        int HItemIDCol = 0;
        int HNumberCol = 0;
        //'----------------------------------
        //'连接数据库
        //'----------------------------------
        SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();

        
        /// <summary>
        /// Delete shares this controller: ShowBill fills its DetailColl, which Delete then scans
        /// before calling DeleteByID.
        /// </summary>
        DAL.ClsGy_CusNumberRelation_Ctl oBillCtl = new DAL.ClsGy_CusNumberRelation_Ctl();

        /// <summary>
        /// Load binds this summer to grdMain; every Display rebuilds its total columns and then
        /// Total applies them.
        /// </summary>
        Pub_Class.ClsGridListSum oSumGrid = new Pub_Class.ClsGridListSum();

        /// <summary>
        /// Display reads SqlStr, txtFrozenCol and cmbHComplete from this dialog, so it must exist
        /// before any Display; Load creates it and cx_Click replaces it.
        /// </summary>
        public DBUtility.frmBillQueryCondition_New frmCondition;

        /// <summary>
        /// Switches the tree to customers. Clearing CurNode's name makes Display take the
        /// unfiltered branch instead of filtering by a node from the other tree.
        /// </summary>
        private void kh_Click(object sender, EventArgs e)
        {
            kh.Checked = true;
            wl.Checked = false;
            LoadTree();
            CurNode.Name = "";
            Display();
        }

        private void wl_Click(object sender, EventArgs e)
        {
            kh.Checked = false;
            wl.Checked = true;
            LoadTree();
            CurNode.Name = "";
            Display();
        }

        

        #region 变量定义

        //模块名称
        public string ModName = "客户代码对应表资料";

        //本查询窗体的数据视图名称

        public const string ViewName = "h_v_Gy_CusNumberRelationList";
        /// <summary>
        /// Delete checks the edit right with the delete level; sh_Click and fsh_Click check the
        /// check right.
        /// </summary>
        public const string ModRightName = "Gy_CusNumberRelationList";
        public const string ModRightNameEdit =ModRightName+"_Edit";
        public const string ModRightNameCheck = ModRightName + "_Check";

        //用于新增项目,设置UI元素,如果查询表单打开新增表单，
        //新增表单要返回来修改UI元素;
        public Pub_Class.ClsPub.Enum_InputMode InputMode;

        ////'----------------------------------
        ////'用于传值到明细表的过滤条件
        ////'----------------------------------
        public long HItemID;
        public long HItemGroupID;

        /// <summary>
        /// Sub_ShowBill reads BillChange from this form after its modal dialog closes.
        /// </summary>
        public Gy_CusNumberRelation oFrm ;

        #endregion


        #region 窗体

        private void Gy_CusNumberRelation_Load(object sender, EventArgs e)
        {
            // ModName is also the prefix of the column Display sorts by.
            lblCaption.Text = ModName;
            this.Text = ModName;
            frmCondition = new DBUtility.frmBillQueryCondition_New();

            LoadTree();
            // The summer must point at grdMain before the first Display, which runs on the timer's
            // first tick.
            oSumGrid.ogrdMain = grdMain;

            initGrid();

            InputMode = Pub_Class.ClsPub.Enum_InputMode.Ready;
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
            // A fresh dialog is built on each query, so earlier dialog settings are not kept. The
            // grid reloads only if the dialog sets Tag to "OK"; the empty Tag preset makes any
            // other close leave the grid as it is.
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

        #endregion


        #region 删除单据项目
        //'-------------------------------------------------
        //'删除单据项目
        //'-------------------------------------------------
        public void Delete()
        {
            // Checks run in order: permission, then a valid current row, then user confirmation.
            // Any failure returns without a message from this method.
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameEdit, (int)Pub_Class.ClsPub.Enum_NodeSec.NodeDel, true, Pub_Class.ClsPub.CurUserName))
                return;

            if (!AllowRow())
            {
                return;
            }

            if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                long HitemID = Pub_Class.ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[HItemIDCol].Value);
                if (oBillCtl.ShowBill(HitemID,ref Pub_Class.ClsPub.sExeReturnInfo))
                {
                    // If any detail row has a non-blank HChecker, the item counts as approved and
                    // deletion is refused.
                    foreach (Model.ClsGy_CusNumberRelation_Model oFindRow in oBillCtl.DetailColl)
                    {
                        if (oFindRow.HChecker.Trim() !="")
                        {
                            MessageBox.Show("单据已审核!不能删除", "提示");
                            return;
                        }

                    }
                    if (oBillCtl.DeleteByID(HitemID))
                    {
                        MessageBox.Show("删除项目成功！", "提示");
                        Display();
                    }
                    else
                        MessageBox.Show("删除项目失败！", "提示");
                }
            }
        }

        private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A node with no children is queried on every click; one that already has children
            // keeps them. Clearing SqlStr hands filtering back to the tree, so an earlier
            // query-dialog filter is dropped.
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

        #endregion


        #region 修改单据项目
        //        '-------------------------------------------------
        //'修改单据项目
        //'-------------------------------------------------
        private void xz_Click(object sender, EventArgs e)
        {
            // The new form gets no BillOld or BillNew, and the grid reloads after it closes
            // whatever the user did.
            oFrm = new Gy_CusNumberRelation();
            oFrm.ShowDialog();
            Display();
        }

        /// <summary>
        /// Opens the current row's item in Gy_CusNumberRelation. It returns silently when there is
        /// no current row or the id resolves to 0, and uses its own controller, separate from
        /// oBillCtl.
        /// </summary>
        private void Sub_ShowBill()
        {
            long HitemID = 0;
            if (grdMain.CurrentRow == null)
                return;
            HitemID = Pub_Class.ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("HItemID")].Value);

            if (HitemID == 0)
                return;
            DAL.ClsGy_CusNumberRelation_Ctl oCtl = new DAL.ClsGy_CusNumberRelation_Ctl();
            Model.ClsGy_CusNumberRelation_Model oBillBefo = new Model.ClsGy_CusNumberRelation_Model();            
            if (oCtl.ShowBill(HitemID,ref Pub_Class.ClsPub.sExeReturnInfo))
            {
                oFrm = new Gy_CusNumberRelation();

                oFrm.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.show;
                foreach (Model.ClsGy_CusNumberRelation_Model oFindRow in oCtl.DetailColl)
                {
                    // An approved detail opens the edit form in show status as well.
                    if (oFindRow.HChecker.Trim() !="")
                    {
                        oFrm.BillStatus =  Pub_Class.ClsPub.Enum_BillStatus.show;                        
                    }
                }
                // BillOld carries only the id. BillNew receives the controller, whose DetailColl
                // ShowBill has just filled.
                oBillBefo.HItemID = HitemID;
                oFrm.BillOld = oBillBefo;
                oFrm.BillNew = oCtl;
                oFrm.ShowDialog();

                // The refresh is deferred: enabling timer1 makes its next tick run Display once
                // and switch itself off again.
                if (oFrm.BillChange)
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
            oBillBefo = null;
            oCtl = null;

        }

        private void xg_Click(object sender, EventArgs e)
        {
            Sub_ShowBill();
        }
        #endregion

        #region 默认列宽

        /// <summary>
        /// Looks the column up by header name, so callers keep working if the view's column order
        /// changes.
        /// </summary>
        private int Fun_GetCol(string sCol)
        {
            return DBUtility.Xt_BaseBillFun.Fun_GetCol(sCol, grdMain);
        }

        /// <summary>
        /// False when there is no current row or its index lies outside 0..RowCount-1.
        /// </summary>
        private bool AllowRow()
        {
            if (grdMain.CurrentRow == null)
            {
                return false;
            }
            if (grdMain.CurrentRow.Index < 0 || grdMain.CurrentRow.Index > grdMain.RowCount - 1)
                return false;
            return true;
        }

        private void bclk_Click(object sender, EventArgs e)
        {
            // Column widths are saved under this form's Name; mrlk_Click restores the defaults for
            // the same key.
            DBUtility.Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.DefaultGridView(grdMain, Name);
        }

        #endregion
        #region 时间控制

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes one tick equal exactly one refresh.
            timer1.Enabled = false;
            Display();
        }

        #endregion

        #region 获取数据

        private void initGrid()
        {            
            DBUtility.Xt_BaseBillFun.initGridRpt(grdMain, this.Name);
        }

        /// <summary>
        /// Builds the query, binds the result to grdMain, reapplies layout and frozen columns, then
        /// recomputes totals. Rows are capped at 10000 and sorted by the column ModName + "代码".
        /// </summary>
        private void Display()
        {
            SQLHelper.ClsCN oCn;
            oCn = new SQLHelper.ClsCN();

            DataSet oDataSet = new DataSet();

            string sSQL = "";
            string sCols;
            string sNodeWhere;
            sNodeWhere = "";
            string sParam;
            // An empty name means no node is selected, for example right after LoadTree. The root
            // node is named "T0" and its text is the root caption, which the next branch also
            // treats as unfiltered.
            if (CurNode.Name.Trim().Length == 0)
            {
                sParam = "";
            }
            else
            {
                // Child node text is "code~name", so the part before spChar is the code. For
                // example, "01.02~Bolts" gives sParam "01.02", which becomes the filter like
                // '01.02%'.
                char cSplitChar = Convert.ToChar(spChar);
                string[] sText = CurNode.Text.Split(cSplitChar);
                sParam = sText[0].ToString();
            }

            //'-------------------------
            //'生成SQL语句
            //'-------------------------
            if (frmCondition.SqlStr.Trim().Length == 0)
            {
                if (sParam == "" || sParam == "物料资料" || sParam =="客户资料")
                {
                    sSQL = "Select top 10000 * from h_v_Gy_CusNumberRelationList order by " + this.ModName + "代码";
                }
                else
                {
                    // Customer mode filters on 客户代码 and material mode on 物料代码. Single quotes are
                    // doubled so the code stays inside the SQL literal.
                    if (wl.Checked == false)
                    {
                        sSQL = "Select top 10000 * from h_v_Gy_CusNumberRelationList where 客户代码 like '"+sParam.Replace("'", "''")+"%' order by " + this.ModName + "代码";
                    }
                    else
                    {
                        sSQL = "Select top 10000 * from h_v_Gy_CusNumberRelationList where 物料代码 like '" + sParam.Replace("'", "''")+ "%' order by " + this.ModName + "代码";
                    }
                }
            }
            else
            {
                // The dialog's SQL is used as is; sNodeWhere is empty here, so the tree selection
                // adds no condition.
                sSQL = frmCondition.SqlStr + sNodeWhere + " order by " + this.ModName + "代码";
            }
            oDataSet = oCn.RunProcReturn(sSQL, ViewName);

            //'-------------------------
            //'处理表格
            //'-------------------------
            if (oDataSet == null)
            {
                MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！" + Pub_Class.ClsPub.sExeReturnInfo);
                return;
            }
            // Frozen columns are cleared before the data source changes; DisplayGrid re-freezes
            // iMFixedCols columns afterwards.
            DBUtility.Xt_BaseBillFun.CancelFrozenCol(grdMain);


            //表格数据源使用视图dataset
            grdMain.DataSource = oDataSet.Tables[0].DefaultView;

            sCols = "";
            // GetTotalCols returns a comma-separated list of column names, which is split and
            // handed to BuildTotalCols before Total runs.
            sCols = DBUtility.Gy_BaseFun.GetTotalCols(oDataSet);

            //'-------------------------
            //'求合计
            //'-------------------------
            string[] sSumCols = sCols.Split(Convert.ToChar(","));
            oSumGrid.BuildTotalCols(sSumCols);

            int iMFixedCols;
            // The number of frozen columns comes from the query dialog's text box, converted with
            // isInt.
            iMFixedCols = Pub_Class.ClsPub.isInt(frmCondition.txtFrozenCol.Text);

            //'--------------------------------
            //'--取报表开关设置
            //'--------------------------------
            string sHComplete;
            sHComplete = frmCondition.cmbHComplete.Text;

            DBUtility.Xt_BaseBillFun.DisplayGrid(grdMain, this.Name, sHComplete, iMFixedCols);

            Total();


         }

        /// <summary>
        /// Totals are skipped on an empty grid. SetGridsum must run before Total.
        /// </summary>
        private void Total()
        {
            if (grdMain.Rows.Count > 0 && grdMain.ColumnCount > 0)
            {
                oSumGrid.SetGridsum();
                oSumGrid.Total();
            }
        }

        #endregion 获取数据


        #region 树型
        
        /// <summary>
        /// Separates code and name in child node text; Display splits on the same character.
        /// </summary>
        char spChar = Convert.ToChar("~");

        /// <summary>
        /// Starts as an unnamed node so Display can read Name before any tree click.
        /// </summary>
        TreeNode CurNode = new TreeNode();

        //加载子节点
        void LoadAllNodes(TreeNode sNode)
        {
            string sViewName;
            if (wl.Checked == true)
            {
                sViewName = "h_v_K3_Material";
            }
            else
            {
                sViewName = "h_v_K3_Customer";
            }
            if (sNode != null)
            {
                try
                {
                    sNode.Nodes.Clear();
                    long HParentID = Pub_Class.ClsPub.isLong(sNode.Name.Trim().Substring(1, sNode.Name.Trim().Length - 1));
                    DataSet oDataSet = oCn.RunProcReturn("select hitemid,hnumber,hname from " + sViewName + "  where HStopflag=0 and HParentID=" + HParentID.ToString() + " order by HNumber ", sViewName);
                    for (int i = 0; i < oDataSet.Tables[0].Rows.Count; i++)
                    {
                        TreeNode node = sNode.Nodes.Add("T" + oDataSet.Tables[0].Rows[i]["HItemID"].ToString(), oDataSet.Tables[0].Rows[i]["HNumber"].ToString() +
                        spChar.ToString() + oDataSet.Tables[0].Rows[i]["HName"].ToString(), 0, 1);
                    }

                    sNode.Expand();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("加载子项目失败！" + ex.Message, "提示");
                }
            }
        }

        ///加载树
        void LoadTree()
        {
            // Rebuilds the tree for the current mode: it clears the nodes, resets CurNode, adds
            // root "T0" with the mode caption and loads its first level at once.
            string rootText="";
            if (wl.Checked == true)
            {
                rootText = "物料资料";
            }
            else
            {
                rootText = "客户资料";
            }
            try
            {
                tv.Nodes.Clear();
                CurNode = new TreeNode();
                tv.ImageList = imageList1;
                TreeNode Node = tv.Nodes.Add("T0", rootText , 0, 1);
                LoadAllNodes(Node);
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载树型失败！" + ex.Message, "提示");
            }
        }

        #endregion

        #region 其他功能

        private void sh_Click(object sender, EventArgs e)
        {
            // Checks each selected row in turn through ShowBill, then CheckBill. The first failure
            // stops the loop, and rows already checked stay checked. A row whose id resolves to 0
            // ends the method silently, with no message and no refresh. The success message and
            // refresh come only after every row passes.
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1, true, Pub_Class.ClsPub.CurUserName)) return;
            long HitemID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                HitemID = Pub_Class.ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("HItemID")].Value);

                if (HitemID == 0)
                    return;

                DAL.ClsGy_CusNumberRelation_Ctl oCtl = new DAL.ClsGy_CusNumberRelation_Ctl();
                if (oCtl.ShowBill(HitemID, ref Pub_Class.ClsPub.sExeReturnInfo))
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                if (oCtl.CheckBill(HitemID, ref Pub_Class.ClsPub.sExeReturnInfo))
                {

                }
                else
                {
                    MessageBox.Show("审核失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }

            }

            MessageBox.Show("审核成功！", "提示");
            Display();
        }

        private void fsh_Click(object sender, EventArgs e)
        {
            // Works like sh_Click but calls AbandonCheck, stopping at the first missing item or
            // failed reversal.
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1, true, Pub_Class.ClsPub.CurUserName)) return;
            long HitemID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                HitemID = Pub_Class.ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("HItemID")].Value);

                if (HitemID == 0)
                    return;

                DAL.ClsGy_CusNumberRelation_Ctl oCtl = new DAL.ClsGy_CusNumberRelation_Ctl();
                if (oCtl.ShowBill(HitemID, ref Pub_Class.ClsPub.sExeReturnInfo))
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                if (oCtl.AbandonCheck(HitemID, ref Pub_Class.ClsPub.sExeReturnInfo))
                {

                }
                else
                {
                    MessageBox.Show("反审核失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }

            }

            MessageBox.Show("反审核成功！", "提示");
            Display();
        }

        private void pg_Click(object sender, EventArgs e)
        {

        }

        private void fz_Click(object sender, EventArgs e)
        {

        }

        private void yl_Click(object sender, EventArgs e)
        {
            // Exports the grid's contents to Excel under the window caption.
            DBUtility.Gy_BaseFun.DataToExcel(this.Text, grdMain);
        }
        #endregion

    }
}
