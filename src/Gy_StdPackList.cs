/*
 * Lists standard packing records in a grid and filters them by a material or auxiliary-attribute
 * tree on the left, or by a custom query from the condition dialog. Load builds the tree and the
 * grid, and the timer, enabled at design time, runs the first Display on its first tick. Tree
 * nodes have the key "T" plus the item id and the text "number~name"; LoadAllNodes writes that
 * format and Display reads it back through spChar and CurNode. Each action that changes data calls
 * Display again. Delete, approve and unapprove first pass ClsPub.Security_Log.
 */
using System;
using System.Data;
using System.Windows.Forms;

using SQLHelper;
using Model;
using DAL;
using Pub_Class;
using DBUtility;


namespace BaseSet
{
    public partial class Gy_StdPackList : Form
    {  
        #region 菜单变量
        //视图名称
        public const string ViewName = "h_v_Gy_StdPackList";

        //模块编码	
        public const string ModRightName = "Gy_StdPackList";

        //模块编码 : 编辑
        public const string ModRightNameEdit = "Gy_StdPackList_Edit";

        //模块编码 : 审核
        public const string ModRightNameCheck = "Gy_StdPackList_Check";

        //单据操作状态
        public ClsPub.Enum_InputMode InputMode;
        #endregion

        int HItemIDCol = 0;
        int HNumberCol = 0;
        public long HItemID = 0;//标准装箱表主表ID
        public long HItemGroupID = 0;

        public string ModName = "标准装箱表资料";
        ClsCN oCn = new ClsCN();
        ClsGy_StdPack_Ctl oBillCtl = new ClsGy_StdPack_Ctl();
        
        ClsGridListSum oSumGrid = new ClsGridListSum();


        /// <summary>
        /// Starts as an empty node, so Display can read its Name before any tree click and falls
        /// back to the unfiltered query.
        /// </summary>
        TreeNode CurNode = new TreeNode();
        /// <summary>
        /// Separates number and name in node text; Display splits on it, so a tree filter uses only
        /// the part before the first '~'.
        /// </summary>
        char spChar = Convert.ToChar("~");

        public Gy_StdPackList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The two buttons act as a pair: exactly one stays checked, and LoadTree and LoadAllNodes
        /// read wl.Checked to choose the root caption and the source view.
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

        private void Gy_StdPack_Load(object sender, EventArgs e)
        {
            lblCaption.Text = ModName;
            this.Text = ModName;
            // Created here because Display reads frmCondition.SqlStr, txtFrozenCol and
            // cmbHComplete, and the timer's first tick calls Display.
            frmCondition = new frmBillQueryCondition_New();
            LoadTree();
            // The summary helper must hold the grid before Display calls BuildTotalCols and Total.
            oSumGrid.ogrdMain = grdMain;
            initGrid();
            InputMode = ClsPub.Enum_InputMode.Browse;
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void tc_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 显示
        /// </summary>
        private void xs_Click(object sender, EventArgs e)
        {
            Display();
        }

        /// <summary>
        /// 查询,修改过滤条件
        /// </summary>
        private void cx_Click(object sender, EventArgs e)
        {
            // A fresh dialog each time, so filter text from the last query is not kept.
            frmCondition = new frmBillQueryCondition_New();
            frmCondition.Tag = "";
            frmCondition.ViewName = ViewName;
            frmCondition.ModName = this.Name;
            
            frmCondition.ShowDialog();
            // Only a Tag of "OK" refreshes; closing the dialog any other way keeps the current
            // list.
            if (frmCondition.Tag.ToString() == "OK")
            {
                Display();
            }
        }

        /// <summary>
        /// 按列名取列序
        /// </summary>
        private int Fun_GetCol(string sCol)
        {
            return Xt_BaseBillFun.Fun_GetCol(sCol, grdMain);
        }

        /// <summary>
        /// 删除当前项目
        /// </summary>
        public void Delete()
        {
            // 操作权限检查
            if (!ClsPub.Security_Log(ModRightNameEdit, ClsPub.EnumLog.删除, true, ClsPub.CurUserName))
            {
                return;
            }

            //  看是否可以继续操作,行数为0则不可需操作
            if (AllowRow() == false)
            {
                return;
            }

            // Deletion reads the id from column index HItemIDCol, not from a lookup by column name
            // as Sub_ShowBill does.
            if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                long lID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[HItemIDCol].Value);
                // The whole record is loaded first so that its detail lines can be checked; if
                // loading fails, nothing is shown or deleted.
                if (oBillCtl.ShowBill(lID, ref ClsPub.sExeReturnInfo))
                {
                    foreach (ClsGy_StdPack_Model oD in oBillCtl.DetailColl)
                    {
                        // Any one detail line with a non-blank checker blocks deleting the whole
                        // record.
                        if (oD.HChecker.Trim() != "")
                        {
                            MessageBox.Show("单据已审核!不能删除", "提示");
                            return;
                        }
                    }
                    if (oBillCtl.DeleteByID(lID))
                    {
                        MessageBox.Show("删除项目成功！", "提示");
                        Display();
                        return;
                    }
                    else
                        MessageBox.Show("删除项目失败！", "提示");
                }
            }
        }

        private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            CurNode = e.Node;
            if (CurNode != null)
            {
                // Children load lazily, only when the clicked node has none yet; a node whose
                // query returns no rows is queried again on every click.
                if (CurNode.Nodes.Count == 0)
                    LoadAllNodes(CurNode);
                // Clearing the custom query lets the tree filter in Display take effect.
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
            oFrm = new Gy_StdPack();
            oFrm.ShowDialog();
            Display();
        }


        /// <summary>
        /// 显示当前行单据
        /// </summary>
        private void Sub_ShowBill()
        {
            long lID = 0;
            if (grdMain.CurrentRow == null) return;
            // The id column is found by name, so this still works after the user reorders or hides
            // columns.
            lID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("HItemID")].Value);
            if (lID == 0) return;
            ClsGy_StdPack_Ctl oBillCtl = new ClsGy_StdPack_Ctl();
            ClsGy_StdPack_Model oMatePrceOld = new ClsGy_StdPack_Model();
            if (oBillCtl.ShowBill(lID,ref ClsPub.sExeReturnInfo))
            {
                oFrm = new Gy_StdPack();
                // The bill opens in show mode, approved or not; its show mode keeps edit and
                // delete off while the checker is filled.
                oFrm.BillStatus = ClsPub.Enum_BillStatus.STATUS_SHOW;
                //判断是否审核
                foreach (ClsGy_StdPack_Model oD in oBillCtl.DetailColl)
                {
                    if (oD.HChecker.Trim() != "")
                    {
                        oFrm.BillStatus = ClsPub.Enum_BillStatus.STATUS_SHOW;
                    }
                }
                oMatePrceOld.HItemID = lID;
                oFrm.BillOld = oMatePrceOld;

                oFrm.BillNew = oBillCtl;

                oFrm.ShowDialog();
                // The refresh goes through the timer, so Display runs on its next tick after this
                // handler returns.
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
            oMatePrceOld = null;
            oBillCtl = null;

        }

        private void xg_Click(object sender, EventArgs e)
        {
            Sub_ShowBill();
        }

        private bool AllowRow()
        {
            if (grdMain.CurrentRow == null)
            {
                return false;
            }
            else
            {
                // Returns false when the grid has no current row or its index lies outside
                // 0..RowCount-1; Delete stops on false.
                if ((grdMain.CurrentRow.Index < 0) || (grdMain.CurrentRow.Index > grdMain.RowCount - 1))
                    return false;
                else
                    return true;
            }
        }

        #region 表格布局保存和默认布局

        /// <summary>
        /// 保存表格布局
        /// </summary>
        private void bclk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        /// <summary>
        /// 默认表格布局
        /// </summary>
        private void mrlk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }

        #endregion

        /// <summary>
        /// Turns itself off first, so each enable produces exactly one Display.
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

        private void Display()
        {
            ClsCN oCnl = new ClsCN();  
            DataSet odta = new DataSet();
            string strSql = "";
            string strSql1 = "";
            string strItem = "";
            string[] strTotalCols;
            int nCol;
            string strSum;

            // The root node (key "T0") and child nodes have a non-empty Name; only the initial
            // empty CurNode gives an empty strItem.
            if (CurNode.Name.Trim().Length == 0)
            {
                strItem = "";
            }
            else
            {
                char[] splitChar ={ Convert.ToChar(spChar) };
                // For a node text "A01~Box" this gives strItem "A01"; root text has no '~', so
                // strItem is the whole caption.
                string[] strArr = CurNode.Text.Split(splitChar);
                strItem = strArr[0].ToString();
            }
            if (frmCondition.SqlStr.Trim().Length == 0)
            {
                // The root captions mean "no filter", so clicking the root lists everything.
                if ((strItem == "") || (strItem == "物料资料") || (strItem=="辅助属性资料"))
                {
                    strSql = "Select top 10000 * from h_v_Gy_StdPackList order by " + ModName +"代码";
                }
                else
                {
                    if (wl.Checked == false)
                    {
                        // Doubling single quotes keeps the code inside the SQL literal; "A01"
                        // gives 辅助属性代码 like 'A01%', matching the node and every code that starts
                        // with it.
                        strSql = "Select top 10000 * from h_v_Gy_StdPackList where 辅助属性代码 like '" + strItem.Replace("'", "''") + "%' order by " + ModName + "代码";
                    }
                    else
                    {
                        strSql = "Select top 10000 * from h_v_Gy_StdPackList where 物料代码 like '" + strItem.Replace("'", "''") + "%' order by " + ModName + "代码";
                    }
                }
            }
            else
            {
                // A custom query replaces the tree filter, and the sort column is ModName plus
                // "代码", that is 标准装箱表资料代码.
                strSql = frmCondition.SqlStr + strSql1 + " order by " + ModName +"代码";
            }
            odta = oCnl.RunProcReturn(strSql, ViewName);
            if (odta == null)
            {
                MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！" + Pub_Class.ClsPub.sExeReturnInfo);
                return;
            }
            else
            {
                // Frozen columns are cleared before the data source changes and set again by
                // DisplayGrid from the dialog's frozen-column count.
                Xt_BaseBillFun.CancelFrozenCol(grdMain);
                grdMain.DataSource = odta.Tables[0].DefaultView;

                strSum = "";
                
                // The total column names come back as one comma-separated string and are split for
                // the summary helper.
                strSum = Gy_BaseFun.GetTotalCols(odta);
                strTotalCols = strSum.Split(Convert.ToChar(","));
                this.oSumGrid.BuildTotalCols(strTotalCols);

                nCol = ClsPub.isInt(frmCondition.txtFrozenCol.Text);
                string strHComplete = frmCondition.cmbHComplete.Text;

                Xt_BaseBillFun.DisplayGrid(grdMain, this.Name, strHComplete, nCol);
                Total();
                return;
            }
        }

        private void Total()
        {
            // Summing is skipped when the result has no rows or no columns.
            if ((grdMain.Rows.Count > 0) && (grdMain.ColumnCount > 0))
            {
                this.oSumGrid.SetGridsum();
                this.oSumGrid.Total();
            }
        }

        /// <summary>
        /// 加载所有节点,加载当前节点的所有子节点
        /// </summary>
        /// <param name="sNode"></param>
        private void LoadAllNodes(TreeNode sNode)
        {
            string TabNmae;
            if (wl.Checked == true)
            {
                TabNmae = "h_v_K3_Material";
            }
            else
            {
                TabNmae = "h_v_K3_AuxItem";
            }
            if (sNode != null)
            {
                try
                {
                    sNode.Nodes.Clear();
                    // The node key minus its leading "T" is the parent id: "T0" queries
                    // HParentID=0 and "T123" queries HParentID=123. Only rows with HStopflag=0 are
                    // listed, ordered by number.
                    DataSet oDs = oCn.RunProcReturn("select hitemid,hnumber,hname from " + TabNmae + "  where HStopflag=0 and HParentID=" + sNode.Name.Trim().Substring(1, sNode.Name.Trim().Length - 1) + " order by HNumber ", TabNmae);
                    for (int iRow = 0; iRow < oDs.Tables[0].Rows.Count; iRow++)
                    {
                        // Image 0 shows when the node is not selected and image 1 when it is; the
                        // key and text keep the formats Display expects.
                        sNode.Nodes.Add("T" + oDs.Tables[0].Rows[iRow]["HItemID"].ToString(), oDs.Tables[0].Rows[iRow]["HNumber"].ToString() + spChar.ToString() + oDs.Tables[0].Rows[iRow]["HName"].ToString(), 0, 1);
                    }
                    sNode.Expand();
                }
                catch (Exception Err)
                {
                    MessageBox.Show("加载子项目失败！" + Err.Message, "提示");
                }
            }
        }


        /// <summary>
        /// 装载树形目录
        /// </summary>
        private void LoadTree()
        {
            // 取目录树头
            string strHeadName;
            if (wl.Checked == true)
            {
                strHeadName = "物料资料";
            }
            else
            {
                strHeadName = "辅助属性资料";
            }
            try
            {
                tv.Nodes.Clear();
                // Resets the selection, so a filter from the previous tree cannot outlive the
                // rebuild.
                CurNode = new TreeNode();
                tv.ImageList = imageList1;
                TreeNode oTvNode = tv.Nodes.Add("T0", strHeadName, 0, 1);
                LoadAllNodes(oTvNode);
            }
            catch (Exception Err)
            {
                MessageBox.Show("加载树型失败！" + Err.Message, "提示");
            }
        }

        private void sh_Click(object sender, EventArgs e)
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            long lID;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int iRow = 0; iRow <= grdMain.SelectedRows.Count - 1; iRow++)
            {

                // Rows are handled in SelectedRows order; a zero id ends the loop without a
                // message or refresh.
                lID = ClsPub.isLong(grdMain.SelectedRows[iRow].Cells[Fun_GetCol("HItemID")].Value);
                if (lID == 0) return;
                ClsGy_StdPack_Ctl oMatePrcetaba = new ClsGy_StdPack_Ctl();
                if (oMatePrcetaba.ShowBill(lID, ref ClsPub.sExeReturnInfo))
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                // The first failure shows its reason and stops; rows already approved in this loop
                // stay approved.
                if (oMatePrcetaba.CheckBill(lID, ref ClsPub.sExeReturnInfo))
                {
                }
                else
                {
                    MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }


            }
            MessageBox.Show("审核成功！", "提示");
            Display();
        }

        public Gy_StdPack oFrm;
        private void fsh_Click(object sender, EventArgs e)
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            long lID;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int iRow = 0; iRow <= grdMain.SelectedRows.Count - 1; iRow++)
            {

                lID = ClsPub.isLong(grdMain.SelectedRows[iRow].Cells[Fun_GetCol("HItemID")].Value);
                if (lID == 0) return;

                ClsGy_StdPack_Ctl oMatePrcetaba = new ClsGy_StdPack_Ctl();
                if (oMatePrcetaba.ShowBill(lID, ref ClsPub.sExeReturnInfo))
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                // Works like approval: rows are loaded one by one, and the first failed unapprove
                // ends the loop, while earlier rows stay unapproved.
                if (oMatePrcetaba.AbandonCheck(lID, ref ClsPub.sExeReturnInfo))
                {
                }
                else
                {
                    MessageBox.Show("反审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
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
            // Exports the grid's current contents, with the form title as the sheet caption.
            Gy_BaseFun.DataToExcel(this.Text, this.grdMain);
        }

    }
}
