/*
 * Lists material-to-stock-place records in a grid and lets the user browse, filter, open, delete,
 * check, uncheck, batch-modify and export them. The left tree is a lazily loaded hierarchy of
 * either materials or stock places, chosen by which of the wl/kh toolbar buttons is checked.
 * Clicking a node narrows the grid to codes starting with that node's number. Display builds the
 * SQL from three pieces of shared state: CurNode, frmCondition.SqlStr and wl.Checked. Because of
 * that, frmCondition must exist before the first Display, and the load handler creates it first.
 * The first listing comes from timer1, which the designer enables; later refreshes are requested
 * the same way.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Model;
using DAL;

using Pub_Class;
using Pub_Control;
using DBUtility;

namespace BaseSet
{
    public partial class Gy_MaterStockPlaceList : Form
    {
        #region 类变量
        //单据过滤
        public frmBillQueryCondition_New frmCondition;

        //视图名称
        public const string ViewName = "h_v_Gy_MaterStockPlaceList";

        public const string ModRightName = "Gy_MaterStockPlace";
        //编辑权限
        public const string ModRightNameEdit = "Gy_MaterStockPlace_Edit";
        /// <summary>
        /// Permission name that sh_Click and fsh_Click check through ClsPub.Security_Log before
        /// touching any selected row.
        /// </summary>
        public const string ModRightNameCheck = "Gy_MaterStockPlace_Check";
        /// <summary>
        /// 编辑模式，修改，保存
        /// </summary>
        public ClsPub.Enum_InputMode InputMode = ClsPub.Enum_InputMode.im_Browse;

        /// <summary>
        /// 只读列数
        /// </summary>
        private int HItemIDCol = 0;
        private int HNumberCol = 0;

        //模块名称
        public string ModName = "物料对应仓位";

        //设置连接
        SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();
        /// <summary>
        /// Controller shared by Delete, which reloads it with ShowBill on every call before reading
        /// DetailColl.
        /// </summary>
        ClsGy_MaterStockPlace_Ctl oBillCtl = new ClsGy_MaterStockPlace_Ctl();
        /// <summary>
        /// Total-row helper; Load binds it to grdMain, and Display rebuilds its total columns after
        /// each query.
        /// </summary>
        ClsGridListSum oSumGrid = new ClsGridListSum();

        /// <summary>
        /// 当前加载的节点
        /// </summary>
        private TreeNode CurNode = new TreeNode();

        //节点文字中分割字符
        char spChar = Convert.ToChar("~");


        /// <summary>
        /// 主键列索引
        /// </summary>
        public long HItemID = 0;

        /// <summary>
        /// 分组
        /// </summary>
        public long HItemGroupID = 0;




        #endregion

        public Gy_MaterStockPlaceList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// kh and wl behave as a radio pair, and the checked one decides both the tree source and
        /// the grid filter column. Rebuilding the tree resets CurNode, so the Display that follows
        /// lists all rows.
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



        public Gy_MaterStockPlace oFrm;

        /// <summary>
        /// frmCondition is created before anything else because Display and tv_NodeMouseClick read
        /// its SqlStr and filter controls. No Display happens here; timer1, enabled in the
        /// designer, triggers the first listing.
        /// </summary>
        private void Gy_MaterStockPlace_Load(object sender, EventArgs e)
        {
            lblCaption.Text = ModName;
            this.Text = ModName;

            //加载过滤栏
            frmCondition = new frmBillQueryCondition_New();

            LoadTree();
            oSumGrid.ogrdMain = grdMain;

            initGrid();

            InputMode = ClsPub.Enum_InputMode.im_Browse;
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
        /// A fresh condition form is built on each query. Tag is cleared so that only a dialog that
        /// sets "OK" leads to a refresh. The new form then supplies the SqlStr and frozen-column
        /// settings that later Display calls use.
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
        /// The id is read from column HItemIDCol (index 0) of the current row. ShowBill must
        /// succeed before DeleteByID is reached. If ShowBill fails, the method ends with no
        /// message.
        /// </summary>
        public void Delete()
        {

            if (AllowRow())
            {
                if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    long CurRowItemID = 0;
                    CurRowItemID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[HItemIDCol].Value);

                    if (oBillCtl.ShowBill(CurRowItemID, ref ClsPub.sExeReturnInfo) == true)
                    {

                        //数据判断
                        //审核过的不能删除
                        foreach (ClsGy_MaterStockPlace_Model oDetail in oBillCtl.DetailColl)
                        {
                            if (oDetail.HChecker.Trim() != "")
                            {

                                MessageBox.Show("单据已审核!不能删除", "提示");
                                return;
                            }
                        }


                        if (oBillCtl.DeleteByID(CurRowItemID) == true)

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
        #region 树型控制

        /// <summary>
        /// Children are queried only when the node has none yet, so a node is loaded from the
        /// database once per tree build. SqlStr is cleared so the tree selection, not a previous
        /// query, drives the next Display.
        /// </summary>
        private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            CurNode = e.Node;              //当前节点的Node对象

            //给要加载的树型节点加载下一层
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
        /// Opens the editor empty. Nothing refreshes the list afterwards; xs or a later Display has
        /// to do it.
        /// </summary>
        private void xz_Click(object sender, EventArgs e)
        {

            oFrm = new Gy_MaterStockPlace();
            oFrm.ShowDialog();
        }


        /// <summary>
        /// Unlike Delete, the id comes from the "hmainid" column located by name. A missing current
        /// row or an id of 0 returns silently.
        /// </summary>
        private void Sub_ShowBill()
        {
            long CurRowItemID = 0;
            if (grdMain.CurrentRow == null)
            {
                return;
            }
            CurRowItemID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);

            if (CurRowItemID == 0)
            {
                return;
            }


            ClsGy_MaterStockPlace_Ctl Ctl = new ClsGy_MaterStockPlace_Ctl();
            ClsGy_MaterStockPlace_Model oMode = new ClsGy_MaterStockPlace_Model();

            // The editor gets two things: BillOld carries only HItemID, and BillNew is the
            // controller already loaded by ShowBill. Every path through this block sets the status
            // to Browse.
            if (Ctl.ShowBill(CurRowItemID, ref ClsPub.sExeReturnInfo) == true)
            {
                oFrm = new Gy_MaterStockPlace();
                oFrm.BillStatus = ClsPub.Enum_BillStatus.Browse;


                foreach (ClsGy_MaterStockPlace_Model oDetail in Ctl.DetailColl)
                {
                    if (oDetail.HChecker.Trim() != "")
                    {
                        oFrm.BillStatus = ClsPub.Enum_BillStatus.Browse;
                    }
                }
                oMode.HItemID = CurRowItemID;
                oFrm.BillOld = oMode;
                oFrm.BillNew = Ctl;
                oFrm.ShowDialog();

                if (oFrm.BillChange == true)
                {
                    if (MessageBox.Show("单据列表已经发生变化,是否刷新", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // The refresh is not run here. Enabling timer1 makes its next tick call
                        // Display once.
                        timer1.Enabled = true;
                    }

                }
            }
            else
            {
                MessageBox.Show("单据未找到", "提示");
            }
            oMode = null;
            Ctl = null;

        }
        private void xg_Click(object sender, EventArgs e)
        {

            Sub_ShowBill();
        }

        /// <summary>
        /// True only when a current row exists and its index lies within 0..RowCount-1.
        /// </summary>
        private bool AllowRow()
        {
            if (grdMain.CurrentRow != null && (grdMain.CurrentRow.Index >= 0) && (grdMain.CurrentRow.Index <= grdMain.RowCount - 1))
                return true;
            else
                return false;
        }

        #region 显示列设置



        /// <summary>
        /// bclk and mrlk save and restore the grid's column layout under this form's Name. initGrid
        /// and Display use the same key.
        /// </summary>
        private void bclk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }


        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer disables itself before Display, so each enable produces exactly one
            // refresh.
            timer1.Enabled = false;
            Display();
        }

        private void initGrid()
        {
            Xt_BaseBillFun.initGridRpt(grdMain, this.Name);
        }

        /// <summary>
        /// 显示列表
        /// </summary>
        private void Display()
        {

            SQLHelper.ClsCN mCn = new SQLHelper.ClsCN();
            System.Data.DataSet mDs = new System.Data.DataSet();
            string sSQL = "";
            string sSql2 = "";
            string sCols = "";
            string LeftSelect = "";
            // A blank CurNode name means no node was clicked since the tree was rebuilt. The node
            // text holds "number~name", and only the part before spChar is used as the filter.
            if (CurNode.Name.Trim().Length == 0)
            {
                LeftSelect = "";
            }
            else
            {
                char sChar = Convert.ToChar(spChar);
                string[] arr = CurNode.Text.Split(sChar);
                LeftSelect = arr[0].ToString();

            }
            if (frmCondition.SqlStr.Trim().Length == 0)
            {
                // Both root texts and no selection list everything (top 10000). Any other node
                // filters by code prefix. For example, node text "01.02~Bolt" gives LeftSelect
                // "01.02" and, with wl checked, "where 物料代码 like '01.02%'". Single quotes are
                // doubled before the text is placed in the SQL.
                if (LeftSelect == "" || LeftSelect == "物料资料" || LeftSelect == "仓位资料")
                {
                    sSQL = "Select top 10000 * from h_v_Gy_MaterStockPlaceList order by " + ModName + "代码";
                }
                else
                {
                    if (wl.Checked == false)
                    {
                        sSQL = "Select top 10000 * from h_v_Gy_MaterStockPlaceList where 仓位代码 like '" + LeftSelect.ToString().Replace("'", "''") + "%' order by " + ModName + "代码";
                    }
                    else
                    {
                        sSQL = "Select top 10000 * from h_v_Gy_MaterStockPlaceList where 物料代码 like '" + LeftSelect.ToString().Replace("'", "''") + "%' order by " + ModName + "代码";
                    }
                }

            }
            else
            {
                // A query from the condition form replaces the tree filter entirely. Only the
                // ordering, on the column named ModName + "代码", is appended.
                sSQL = frmCondition.SqlStr + sSql2 + " order by " + ModName + "代码";
            }
            mDs = mCn.RunProcReturn(sSQL, ViewName);
            // RunProcReturn returning null is the only case reported. The message adds the last
            // ClsPub.sExeReturnInfo text.
            if (mDs == null)
            {
                MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！" + ClsPub.sExeReturnInfo);
            }
            else
            {
                //锁定列不要反灰
                Xt_BaseBillFun.CancelFrozenCol(grdMain);

                grdMain.DataSource = mDs.Tables[0].DefaultView;

                sCols = "";
                // Total columns are derived from the returned DataSet and passed to oSumGrid as a
                // comma-split list before the grid is laid out.
                sCols = Gy_BaseFun.GetTotalCols(mDs);
                string[] sCols2;
                sCols2 = sCols.Split(Convert.ToChar(","));
                oSumGrid.BuildTotalCols(sCols2);

                //显示列
                int iFrozenColumns = ClsPub.isInt(frmCondition.txtFrozenCol.Text);
                string sCompleted = frmCondition.cmbHComplete.Text;
                Xt_BaseBillFun.DisplayGrid(grdMain, this.Name, sCompleted, iFrozenColumns);

                Total();
            }


        }


        private void Total()
        {
            // Sums are computed only when the grid has at least one row and one column.
            if ((grdMain.Rows.Count > 0) && grdMain.ColumnCount > 0)
            {
                oSumGrid.SetGridsum();
                oSumGrid.Total();
            }
        }

        /// <summary>
        /// 加载节点的项目
        /// </summary>
        private void LoadAllNodes(TreeNode sNode)
        {
            string sView;
            // The source view follows the wl/kh toggle, the same choice LoadTree uses for the root
            // text.
            if (wl.Checked == true)
            {
                sView = "h_v_K3_Material";
            }
            else
            {
                sView = "h_v_K3_StockPlace";
            }
            //加载该节点下的所有子节点
            if (sNode != null)
            {
                try
                {
                    sNode.Nodes.Clear();
                    // Node names are "T" + id, so Substring(1) recovers the parent id. The root
                    // "T0" becomes HParentID=0. Only rows with HStopflag=0 are loaded, ordered by
                    // HNumber.
                    DataSet mSet = oCn.RunProcReturn("select hitemid,hnumber,hname from " + sView + "  where HStopflag=0 and HParentID=" + sNode.Name.Trim().Substring(1, sNode.Name.Trim().Length - 1) + " order by HNumber ", sView);
                    for (int i = 0; i < mSet.Tables[0].Rows.Count; i++)
                    {
                        // Each child gets key "T"+HItemID and text HNumber~HName, which Display
                        // later splits on spChar. Image index 0 is shown normally and 1 when the
                        // node is selected.
                        TreeNode tnL = sNode.Nodes.Add("T" + mSet.Tables[0].Rows[i]["HItemID"].ToString(), mSet.Tables[0].Rows[i]["HNumber"].ToString() + spChar.ToString() + mSet.Tables[0].Rows[i]["HName"].ToString(), 0, 1);
                    }

                    sNode.Expand();

                }
                catch (Exception er)
                {
                    MessageBox.Show("加载子项目失败！" + er.Message, "提示");
                }
            }

        }
        /// <summary>
        /// 加载树型节点
        /// </summary>
        private void LoadTree()
        {
            string sView;
            if (wl.Checked == true)
            {
                sView = "物料资料";
            }
            else
            {
                sView = "仓位资料";
            }
            //加载主节点
            try
            {
                tv.Nodes.Clear();
                // Resetting CurNode to a nameless node makes the next Display treat the tree as
                // unselected.
                CurNode = new TreeNode();
                tv.ImageList = imageList1;

                // The root's text is "物料资料" or "仓位资料", which Display recognises and treats as no
                // filter. Its first level of children is loaded immediately.
                TreeNode tnR = tv.Nodes.Add("T0", sView, 0, 1);
                LoadAllNodes(tnR);
            }
            catch (Exception er)
            {
                MessageBox.Show("加载树型失败！" + er.Message, "提示");
            }
        }

        private void sh_Click(object sender, EventArgs e)
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            long CurRowItemID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            // Rows are processed in SelectedRows order. An id of 0, a missing item or a failed
            // CheckBill ends the loop at once, while rows already checked stay checked. On success
            // the grid is not refreshed.
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                CurRowItemID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                if (CurRowItemID == 0)
                {
                    return;
                }
                ClsGy_MaterStockPlace_Ctl Ctl = new ClsGy_MaterStockPlace_Ctl();
                if (Ctl.ShowBill(CurRowItemID, ref ClsPub.sExeReturnInfo) == true)
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                if (Ctl.CheckBill(CurRowItemID, ref ClsPub.sExeReturnInfo) == true)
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
            long CurRowItemID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            // Same flow as sh_Click, except that AbandonCheck is called for each row; the first
            // failure stops the remaining rows.
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                CurRowItemID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                if (CurRowItemID == 0)
                {
                    return;
                }
                ClsGy_MaterStockPlace_Ctl Ctl = new ClsGy_MaterStockPlace_Ctl();
                if (Ctl.ShowBill(CurRowItemID, ref ClsPub.sExeReturnInfo) == true)
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                if (Ctl.AbandonCheck(CurRowItemID, ref ClsPub.sExeReturnInfo) == true)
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
            double currQty = 0;
            long CurRowItemID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            else
            {
                Gy_MaterStockPlaceDlg DesignData = new Gy_MaterStockPlaceDlg();
                DesignData.ShowDialog();
                // Continues only when the dialog reports IsOk == 2. The entered text is then
                // parsed as a double and applied to every selected row.
                if (DesignData.IsOk != 2)
                {
                    return;
                }
                currQty = ClsPub.isDoule(DesignData.textBox1.Text);
                ClsGy_MaterStockPlace_Ctl Ctl = new ClsGy_MaterStockPlace_Ctl();

                // One controller is reused for all rows, and ids come from column HItemIDCol. Rows
                // with id 0 are skipped, but a checked detail or a failed call aborts the rest of
                // the batch. Rows already modified keep their change.
                for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
                {
                    CurRowItemID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[HItemIDCol].Value);
                    if (CurRowItemID == 0)
                    {
                        continue;
                    }
                    if (Ctl.ShowBill(CurRowItemID, ref ClsPub.sExeReturnInfo) == true)
                    {

                        foreach (ClsGy_MaterStockPlace_Model oDetail in Ctl.DetailColl)
                        {
                            if (oDetail.HChecker.Trim() != "")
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
                    if (Ctl.BatchModifyBill(CurRowItemID, currQty, ref ClsPub.sExeReturnInfo) == true)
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
            // Exports the grid's contents through Gy_BaseFun.DataToExcel, using the form caption
            // as the title.
            Gy_BaseFun.DataToExcel(this.Text, grdMain);
        }

    }
}
