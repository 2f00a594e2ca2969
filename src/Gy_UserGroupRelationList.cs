/*
 * Lists user-group relation records in a grid, next to a tree of user groups read from the
 * h_v_Gy_UserRelation view. On load the form builds the tree's first level, links the grid to the
 * summing helper and sets up the grid; timer1 is already enabled, so its first tick runs Display.
 * Display builds a query from one of two sources: the query form's SqlStr, or the number prefix of
 * the selected tree node. It then binds the result and applies totals, frozen columns and the
 * saved layout. Clicking a node loads its children and refreshes the list, and the toolbar buttons
 * query, refresh, delete, export and save or restore column widths.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SQLHelper;
using BLL;
using Model;
using DAL;
using Pub_Class;
using DBUtility;


namespace BaseSet
{
    public partial class Gy_UserGroupRelationList : Form
    {
        /// <summary>
        /// Display reads SqlStr, txtFrozenCol and cmbHComplete from this form, so it must exist
        /// before Display runs; Load creates the first one and cx_Click replaces it on every query.
        /// </summary>
        public frmBillQueryCondition_New frmCondition;
        /// <summary>
        /// The view Display selects from, also passed to the query form and used as the result
        /// table name in RunProcReturn.
        /// </summary>
        public const string ViewName = "h_v_Gy_UserGroupRelationList";
        public const string ModRightName = "Gy_UserGroupRelation";
        /// <summary>
        /// Delete checks the Edit right; sh_Click and fsh_Click check ModRightNameCheck instead.
        /// </summary>
        public const string ModRightNameEdit = "Gy_UserGroupRelation_Edit";
        public const string ModRightNameCheck = "Gy_UserGroupRelation_Check";
        public ClsPub.Enum_InputMode InputMode;
        //保存当前项目ID
        public Int64 HItemID;
        //保存当前项目组ID
        public Int64 HItemGroupID;
        //功能模块名称
        public string ModName = "用户班组权限表资料";
        ClsCN oCn = new ClsCN();
        ClsGy_UserGroupRelation_Ctl oBillCtl = new ClsGy_UserGroupRelation_Ctl();
        /// <summary>
        /// Load points this at grdMain; Display hands it the summable columns and Total draws the
        /// sums.
        /// </summary>
        ClsGridListSum oSumGrid = new ClsGridListSum();

        ClsGy_UserGroupRelation_Model om = new ClsGy_UserGroupRelation_Model();
        /// <summary>
        /// Starts as an empty node with an empty Name, so a Display before any tree click takes the
        /// unfiltered branch.
        /// </summary>
        TreeNode CurNode = new TreeNode();

        /// <summary>
        /// Delete and pg_Click read the record ID from this column index (0 is the first grid
        /// column), while Sub_ShowBill and sh_Click look up "hmainid" by name.
        /// </summary>
        int HItemIDCol = 0;
        int HNumberCol = 0;
        public Gy_UserGroupRelation oFrm;

        /// <summary>
        /// Separates number from name in node text: LoadAllNodes writes "HNumber~HName" and Display
        /// keeps the part before it, so "A01~Sales" filters on "A01".
        /// </summary>
        Char spChar = Convert.ToChar("~");
        public Gy_UserGroupRelationList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilding the tree resets it to the root and its first level before the list is
        /// reloaded.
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
        /// frmCondition is created here because Display dereferences it, and timer1's first tick,
        /// which calls Display, comes after Load.
        /// </summary>
        private void Gy_UserGroupRelation_Load(object sender, EventArgs e)
        {
            lblCaption.Text = ModName;

            this.Text = ModName;
            frmCondition = new frmBillQueryCondition_New();

            LoadTree();
            oSumGrid.ogrdMain = grdMain;
            initGrid();

            InputMode = ClsPub.Enum_InputMode.NULL; 			//初始化界面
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
        /// A fresh query form each time, so earlier conditions are dropped; Tag is cleared first so
        /// the list reloads only when the dialog sets "OK", and a cancel leaves the grid unchanged.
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

        //取得界面列Index=GetCol("&hMainID"),之后需将Index修改与界面显示顺序一致
        private int Fun_GetCol(string sCol)
        {
            return Xt_BaseBillFun.Fun_GetCol(sCol, grdMain);
        }

        /// <summary>
        /// Needs the edit right, a current row and a confirmation. ShowBill must load the record
        /// before DeleteByID runs, and a load failure returns silently. Only a successful delete
        /// reaches the Display refresh at the end.
        /// </summary>
        public void Delete()
        {
            if (!ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName))
            {
                return;
            }
            if (!AllowRow())
            {
                return;
            }
            if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // The ID comes from the row of the current cell, in column HItemIDCol.
            Int64 iMainID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[HItemIDCol].Value);
            if (!oBillCtl.ShowBill(iMainID, ref ClsPub.sExeReturnInfo))
            {
                return;
            }
            if (oBillCtl.DeleteByID(iMainID))
            {
                ClsPub.Add_Log("", "删除项目，代码：" + om.HNumber + ",名称：" + om.HName, ClsPub.CurUserName);
                MessageBox.Show("删除项目成功！", "提示");
            }
            else
            {
                MessageBox.Show("删除项目失败！", "提示");
                return;
            }

            //刷新当前单据
            Display();
        }


        /// <summary>
        /// A node with no children is queried again on each click, so leaf nodes hit the database
        /// every time. SqlStr is cleared so the tree prefix replaces any earlier query condition.
        /// </summary>
        private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

            CurNode = e.Node;
            if (CurNode != null)
            {
                if (CurNode.Nodes.Count == 0)		//当选中结点的下级点数为0，必需刷新该选中结点才能读到它的下级结点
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

        // **********************************
        // 新增
        // **********************************
        private void xz_Click(object sender, EventArgs e)
        {
            oFrm = new Gy_UserGroupRelation();
            oFrm.ShowDialog();
        }
        /// <summary>
        /// Opens the edit form in show mode, with the record loaded into omc and only HItemID set
        /// in BillOld. If the bill changed and the user agrees, timer1 is enabled, and its next
        /// tick refreshes the list once after the dialog has closed.
        /// </summary>
        private void Sub_ShowBill()
        {
            Int64 MainID = 0;
            if (grdMain.CurrentRow == null) return;
            MainID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);
            // An ID that is zero, or can't be parsed as a number, opens nothing.
            if (MainID == 0) return;

            ClsGy_UserGroupRelation_Ctl omc = new ClsGy_UserGroupRelation_Ctl();
            ClsGy_UserGroupRelation_Model omm = new ClsGy_UserGroupRelation_Model();
            if (omc.ShowBill(MainID, ref ClsPub.sExeReturnInfo))
            {
                oFrm = new Gy_UserGroupRelation();
                oFrm.BillStatus = (ClsPub.Enum_BillStatus)(ClsPub.Enum_BillStatus.BS_ShowBill);
                omm.HItemID = MainID; oFrm.BillOld = omm;
                oFrm.BillNew = omc;
                oFrm.ShowDialog();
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
            omm = null;
            omc = null;
        }

        //修改
        private void xg_Click(object sender, EventArgs e)
        {
            Sub_ShowBill();
        }

        #region 其他函数
        /// <summary>
        /// True only when a current row exists and its index lies between 0 and RowCount-1.
        /// </summary>
        private bool AllowRow()
        {
            if (grdMain.CurrentRow == null) return false;
            if (grdMain.CurrentRow != null && grdMain.CurrentRow.Index >= 0 && grdMain.CurrentRow.Index <= grdMain.RowCount - 1) return true;
            else return false;
        }
        #endregion

        #region 恢复列宽
        /// <summary>
        /// Passes the form's Name, so the saved widths belong to this form; mrlk_Click restores
        /// defaults under the same name.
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

        /// <summary>
        /// Disabled before Display, so one enable gives exactly one refresh.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Display();
        }

        private void initGrid()
        {
            Xt_BaseBillFun.initGridRpt(grdMain,this.Name);
        }

        #region 显示
        //显示表格数据
        private void Display()
        {
            ClsCN oCn1 = new ClsCN();
            DataSet rds = new DataSet();
            string C;
            C = "";
            string oIStopFlag;
            oIStopFlag = "";

            // Both the root node (Text equals ModName) and the initial empty node give an empty
            // prefix, which means no filter.
            if (CurNode.Name.Trim().Length == 0 || CurNode.Text == ModName)
            {
                oIStopFlag = "";

            }
            else
            {
                Char c = Convert.ToChar(spChar);
                string[] ssList = CurNode.Text.Split(new Char[] { c });
                oIStopFlag = ssList[0].ToString();

            }

            // With no query condition, at most 10000 rows are read, filtered by a LIKE prefix on
            // 用户 when a node is selected. Single quotes are doubled, so node "A'1~X" gives "like
            // 'A''1%'".
            if (frmCondition.SqlStr.Trim().Length == 0)
            {
                if (oIStopFlag == "")
                {
                    C = "Select top 10000 * from " + ViewName + " order by 用户";
                }
                else
                {
                    C = "Select top 10000 * from " + ViewName + " where 用户 like '" + oIStopFlag.ToString().Replace("'", "''") + "%' order by 用户";
                }
            }
            else
            {
                // SqlStr is used as a complete SELECT, with the ordering appended to it.
                C = frmCondition.SqlStr + " order by 用户";
            }
            rds = oCn1.RunProcReturn(C, ViewName);
            // A null result returns before the grid is touched, so the previous rows stay visible.
            if (rds == null)
            {
                MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！" + ClsPub.sExeReturnInfo);
                return;
            }

            //恢复所有列至未冻结状态
            Xt_BaseBillFun.CancelFrozenCol(grdMain);

            grdMain.DataSource = rds.Tables[0].DefaultView;

            string totalCols = "";
            //totalCols 总计列明,',' 分割
            #region 获取可以合计的列
            totalCols = Gy_BaseFun.GetTotalCols(rds);
            // The comma-separated column names become the array that oSumGrid builds its total
            // columns from.
            string[] totalColsArray = totalCols.Split(Convert.ToChar(","));
            //groud 总计与组总计，需设置的每列属性数组

            oSumGrid.BuildTotalCols(totalColsArray);

            #endregion
            // isInt converts the typed frozen-column count; hComplete is passed to DisplayGrid
            // together with it.
            int FrozenCols = ClsPub.isInt(frmCondition.txtFrozenCol.Text);//获取列
            string hComplete = frmCondition.cmbHComplete.Text;//获取限定
            Xt_BaseBillFun.DisplayGrid(grdMain, this.Name, hComplete, FrozenCols);//列表样式

            Total();//统计金额

        }
        #endregion

        #region 统计金额
        private void Total()
        {
            // An empty grid or a grid with no columns gets no sum row.
            if (grdMain.Rows.Count  > 0 && grdMain.ColumnCount  > 0)
            {
                oSumGrid.SetGridsum();
                oSumGrid.Total();
            }
        }

        #endregion

        #region 加载树型及节点树型
        //加载树型及节点树型
        private void LoadAllNodes(TreeNode sNode)
        {
            // Child nodes are named "T"+HItemID and their text is "HNumber~HName", with image 0
            // normally and 1 when selected. Only rows with HStopflag=0 are shown, ordered by
            // HNumber. Any failure, including a null dataset, is caught and shown.
            string tType = "h_v_Gy_UserRelation";
            if (sNode != null)
            {
                try
                {
                    sNode.Nodes.Clear();		//清除该节点下的相关子结点
                    // Substring drops the leading "T" of the node name to get the parent ID, so
                    // the root "T0" queries HParentID=0.
                    DataSet rds = oCn.RunProcReturn("select hitemid,hnumber,hname from "+tType+"  where HStopflag=0 and HParentID="+sNode.Name.Trim().Substring(1, sNode.Name.Trim().Length -1)+" order by HNumber ",
                       tType);

                    for (int i = 0; i < rds.Tables[0].Rows.Count; i++)
                    {
                        TreeNode tmpNode = sNode.Nodes.Add("T" + rds.Tables[0].Rows[i]["HItemID"].ToString(),
                            rds.Tables[0].Rows[i]["HNumber"].ToString() + spChar.ToString() + rds.Tables[0].Rows[i]["HName"].ToString(), 0, 1);
                    }
                    sNode.Expand();		//当一下级节点创建后将它展开
                }
                catch (Exception ex)
                {
                    MessageBox.Show("加载子项目失败！" + ex.Message, "提示");
                }
            }
        }
        //********************************
        //加载树形项目
        //********************************
        private void LoadTree()
        {
            string oStrName;
            string tText;

            oStrName = ModName;

            try
            {
                tv.Nodes.Clear();		//重置

                tv.ImageList = imageList1;

                tText = oStrName; //树型固定根结点

                TreeNode newNode = tv.Nodes.Add("T0", tText, 0, 1);		//创建固定树根结点
                LoadAllNodes(newNode);
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载树型失败！" + ex.Message, "提示");
            }
        }

        #endregion

        private void sh_Click(object sender, EventArgs e)
        {
            // Each selected row is loaded and then checked. The first failure stops the loop, and
            // rows already checked stay checked. A zero ID also ends the loop, without the success
            // message.
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                Int64 MainID = 0;
                MainID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                if (MainID == 0) return;

                ClsGy_UserGroupRelation_Ctl omc = new ClsGy_UserGroupRelation_Ctl();
                if (omc.ShowBill(MainID, ref ClsPub.sExeReturnInfo))
                { }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                if (omc.CheckBill(MainID, ref ClsPub.sExeReturnInfo))
                { }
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
            // Works the same way as sh_Click, but calls AbandonCheck on each selected row.
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                Int64 MainID = 0;
                MainID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                if (MainID == 0) return;

                ClsGy_UserGroupRelation_Ctl omc = new ClsGy_UserGroupRelation_Ctl();
                if (omc.ShowBill(MainID, ref ClsPub.sExeReturnInfo))
                { }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                if (omc.AbandonCheck(MainID, ref ClsPub.sExeReturnInfo))
                { }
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
            double dPrice = 0;

            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            Int64 MainID = 0;
            ClsGy_UserGroupRelation_Ctl oGyUserGroupRelationCtl = new ClsGy_UserGroupRelation_Ctl();
            // Unlike sh_Click, rows with a zero ID are skipped and the loop goes on; each row is
            // passed the same dPrice, 0.
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                MainID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[HItemIDCol].Value);
                if (MainID == 0)
                {
                    continue;
                }


                if (oGyUserGroupRelationCtl.BatchModifyBill(MainID, dPrice, ref ClsPub.sExeReturnInfo))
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

        /// <summary>
        /// Exports the grid's rows to Excel, using the window text as the title.
        /// </summary>
        private void yl_Click(object sender, EventArgs e)
        {
            Gy_BaseFun.DataToExcel(this.Text, grdMain);
        }

    }
}
