/*
 * Shows process-based technology parameter records in a list window with a navigation tree.
 * Display queries h_v_Gy_TechParamByProcList, or the SQL held by the condition dialog, into
 * grdMain. It then adds totals through ClsGridListSum and reapplies the saved grid layout. Row
 * actions read each selected row's record id from the "hmainid" column and load it through
 * ClsGy_TechParamByProc_Ctl.ShowBill before opening, deleting, approving or unapproving it. Load
 * must run before Display because Display reads frmCondition. timer1 switches itself off on each
 * tick before calling Display, so every time it is enabled it gives exactly one refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Model;
using DAL;
using Pub_Class;
using SQLHelper;



namespace BaseSet
{
    public class Gy_TechParamByProcList : Form
    {
        #region 变量
        /// <summary>
        /// Condition dialog whose SqlStr, txtFrozenCol and cmbHComplete drive Display. It must be
        /// non-null before any refresh or tree click; Load creates it and cx_Click replaces it.
        /// </summary>
        public DBUtility.frmBillQueryCondition_New frmCondition;
        /// <summary>
        /// The default query source, and the table name handed to RunProcReturn and to the
        /// condition dialog.
        /// </summary>
        public const string ViewName = "h_v_Gy_TechParamByProcList";
        public const string ModRightName = "Gy_TechParamByProcList";
        /// <summary>
        /// Right checked by Delete before anything is removed.
        /// </summary>
        public const string ModRightNameEdit = "Gy_TechParamByProcList_Edit";
        //审核反审权限
        public const string ModRightNameCheck = "Gy_TechParamByProcList_Check";
        public ClsPub.Enum_InputMode InputMode;
        /// <summary>
        /// Holds the most recently opened edit form, created by xz_Click or Sub_ShowBill.
        /// </summary>
        public Gy_TechParamByProc oFrm;
        ClsCN oCn = new ClsCN();

        /// <summary>
        /// Shared by Delete, which reloads it for each selected row and inspects its DetailColl.
        /// </summary>
        ClsGy_TechParamByProc_Ctl oBillCtl = new ClsGy_TechParamByProc_Ctl();

        /// <summary>
        /// Bound to grdMain in Load; Display rebuilds its total columns after every rebind.
        /// </summary>
        ClsGridListSum oSumGrid = new ClsGridListSum();
        /// <summary>
        /// Starts as an unnamed node, so Display's Name check sees length 0 until a tree node is
        /// clicked.
        /// </summary>
        TreeNode CurNode = new TreeNode();
        char spChar = Convert.ToChar("~");
        /// <summary>
        /// Stays 0 in this class, so pg_Click reads the first grid column as the record id.
        /// </summary>
        int HItemIDCol = 0;
        int HNumberCol = 0;
        /// <summary>
        /// Used as the caption and, with the suffix 代码 appended, as the ORDER BY column, so the
        /// queried view must expose a column with that exact name.
        /// </summary>
        public string ModName = "工艺参数";
        private System.ComponentModel.IContainer components = null;
        #endregion


        #region 窗体初始化
        public Gy_TechParamByProcList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// kh and wl keep exactly one of the two checked, then rebuild the tree and the grid; both
        /// buttons are hidden in the designer.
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
        /// frmCondition is created before LoadTree, and oSumGrid is bound before initGrid; no
        /// Display happens here, that is left to timer1.
        /// </summary>
        private void Gy_TechParamByProc_Load(object sender, EventArgs e)
        {
            lblCaption.Text = ModName;
            this.Text = ModName;
            frmCondition = new DBUtility.frmBillQueryCondition_New();
            LoadTree();
            oSumGrid.ogrdMain = grdMain;
            initGrid();
            InputMode = ClsPub.Enum_InputMode.None;
        }

        #endregion
        #region 工具按钮
        //退出
        private void tc_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //刷新
        private void xs_Click(object sender, EventArgs e)
        {
            Display();
        }

        //查询
        private void cx_Click(object sender, EventArgs e)
        {
            // A fresh dialog per query discards the previous condition; Tag is cleared so only a
            // dialog that sets "OK" triggers a refresh, and cancelling leaves the grid untouched.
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
        /// Resolves a column index from its name against grdMain; callers repeat the lookup for
        /// each row.
        /// </summary>
        private int Fun_GetCol(string sCol)
        {
            return DBUtility.Xt_BaseBillFun.Fun_GetCol(sCol, grdMain);
        }

        //删除
        public void Delete()
        {

            // The right check comes first, then a current row is required, then confirmation. Each
            // selected row is deleted in turn. If a later row has an approved line, the method
            // returns without refreshing, and rows deleted before it stay deleted.
            if (!ClsPub.Security_Log(ModRightNameEdit, 1,true, ClsPub.CurUserName))
                return;
            if (AllowRow() == false)
            {
                return;
            }

            // This local connection shadows the field of the same name.
            ClsCN oCn = new ClsCN();

            if (grdMain.CurrentRow == null) return;
            if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
                {
                    long lgID;
                    lgID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                    // A row whose record fails to load is skipped without a message.
                    if (oBillCtl.ShowBill(lgID, ref ClsPub.sExeReturnInfo))
                    {
                        foreach (ClsGy_TechParamByProc_Model oInNoticeModel in oBillCtl.DetailColl)
                        {
                            if (oInNoticeModel.HChecker.Trim() != "")
                            {
                                MessageBox.Show("单据已审核!不能删除", "提示");
                                return;
                            }
                        }
                        // Removes every Gy_TechParamByProc row whose HEntryID equals the selected
                        // id.
                        oCn.RunProc("delete from  Gy_TechParamByProc where HEntryID=" + lgID);
                    }
                }
                System.Windows.Forms.MessageBox.Show("删除项目成功！", "提示");
                Display();
            }

        }
        /// <summary>
        /// Stores the clicked node for Display and clears SqlStr so the refresh falls back to the
        /// whole view.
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
        //删除
        private void sc_Click(object sender, EventArgs e)
        {
            Delete();

        }

        //新增
        private void xz_Click(object sender, EventArgs e)
        {
            // Modal; the list is not refreshed when this form closes.
            oFrm = new Gy_TechParamByProc();
            oFrm.ShowDialog();
        }
        //显示单据
        private void Sub_ShowBill()
        {
            long AutoID = 0;
            if (grdMain.CurrentRow == null) return;

            // An id of 0 ends the method without opening any form.
            AutoID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);
            if (AutoID == 0)
                return;
            ClsGy_TechParamByProc_Ctl oBllc = new ClsGy_TechParamByProc_Ctl();
            ClsGy_TechParamByProc_Model oMMain = new ClsGy_TechParamByProc_Model();
            if (oBllc.ShowBill(AutoID, ref ClsPub.sExeReturnInfo))
            {

                oFrm = new Gy_TechParamByProc();
                oFrm.BillStatus = ClsPub.Enum_BillStatus.BillBrowse;
                // The record opens in BillBrowse status whether or not a line has been approved.
                foreach (ClsGy_TechParamByProc_Model oInNoticeModel in oBllc.DetailColl)
                {
                    if (oInNoticeModel.HChecker.Trim() != "")
                    {
                        oFrm.BillStatus = ClsPub.Enum_BillStatus.BillBrowse;
                    }
                }

                oMMain.HEntryID = AutoID;
                // BillOld carries only the HEntryID, while BillNew receives the controller that
                // already holds the loaded record.
                oFrm.BillOld = oMMain;
                oFrm.BillNew = oBllc;
                oFrm.ShowDialog();
                if (oFrm.BillChange)
                {
                    if (MessageBox.Show("单据列表已经发生变化,是否刷新", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // Enabling timer1, rather than calling Display directly, defers the
                        // refresh to the next tick.
                        timer1.Enabled = true;
                    }
                }
            }
            else
            {
                MessageBox.Show("单据未找到", "提示");
            }
            oMMain = null;
            oBllc = null;
        }

        //修改
        private void xg_Click(object sender, EventArgs e)
        {
            Sub_ShowBill();
        }

        #endregion
        #region 一般方法
        /// <summary>
        /// 判断当前行是不是可以进行操作的行
        /// </summary>
        /// <returns>布尔值</returns>
        private bool AllowRow()
        {
            // A usable row needs a current row whose index lies between 0 and RowCount-1.
            if (grdMain.CurrentRow == null)
            {
                return false;
            }
            else if (grdMain.CurrentRow.Index < 0 || grdMain.CurrentRow.Index > grdMain.RowCount - 1)
                return false;

            return true;

        }


        //保存列宽及列的顺序
        private void bclk_Click(object sender, EventArgs e)
        {

            // Layout is stored under this.Name, which the designer sets to ModRightName, so
            // saving, restoring and DisplayGrid share one key.
            DBUtility.Xt_BaseBillFun.SaveGrid(grdMain, this.Name);

        }
        //默认列宽
        private void mrlk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun. DefaultGridView(grdMain, this.Name);
        }
        //定时器
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling first makes each enabling yield a single Display.
            timer1.Enabled = false;
            Display();
        }


        //初始化GRIG
        private void initGrid()
        {
            DBUtility.Xt_BaseBillFun.initGridRpt(grdMain, this.Name);
        }

        #endregion
        # region 逻辑显示部分-刷新
        //显示
        private void Display()
        {
            ClsCN oCN = new ClsCN();
            DataSet oDS = new DataSet();
            string sSql = "";
            string sNumber = "";
            string sBalId = "";

            // The id is the node text up to the first '~'. For example, "01~Press" gives "01", and
            // the root text with no '~' is taken whole.
            if (CurNode.Name.Trim().Length == 0)
            {
                sBalId = "";
            }
            else
            {
                char[] cSplit = new char[1];
                cSplit[0] = Convert.ToChar(spChar);
                string[] CurName;
                CurName = CurNode.Text.Split(cSplit);
                sBalId = CurName[0].ToString();
            }

            // With no condition this runs "select * from h_v_Gy_TechParamByProcList order by
            // 工艺参数代码". A condition's SqlStr gets the same ORDER BY appended, so it must end where
            // that clause can follow.
            sSql = (frmCondition.SqlStr.Trim().Length == 0 ? "select * from h_v_Gy_TechParamByProcList" : frmCondition.SqlStr) + " order by " + ModName + "代码";
            oDS = oCN.RunProcReturn(sSql, ViewName);
            // A null DataSet leaves the grid as it was and appends sExeReturnInfo to the message.
            if (oDS == null)
            {
                MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！" + ClsPub.sExeReturnInfo);
                return;
            }
            else
            {
                // Frozen columns are released before rebinding; DisplayGrid freezes again using
                // the count typed in the condition dialog.
                DBUtility.Xt_BaseBillFun.CancelFrozenCol(grdMain);

                grdMain.DataSource = oDS.Tables[0].DefaultView;
                string[] sCol;
                string sTotalList = "";
                // The total columns come back as one comma-separated list, which is split into
                // names for oSumGrid.
                sTotalList = DBUtility.Gy_BaseFun.GetTotalCols(oDS);
                sCol = sTotalList.Split(Convert.ToChar(","));
                oSumGrid.BuildTotalCols(sCol);

                int iFrozenCol;
                iFrozenCol = ClsPub.isInt(frmCondition.txtFrozenCol.Text);

                string sHComplete;
                sHComplete = frmCondition.cmbHComplete.Text;

                DBUtility.Xt_BaseBillFun.DisplayGrid(grdMain, this.Name, sHComplete, iFrozenCol);

                Total();
            }
        }
        //合计
        private void Total()
        {
            // Totals are skipped when the grid has no rows or no columns.
            if (grdMain.Rows.Count > 0 && grdMain.ColumnCount > 0)
            {
                oSumGrid.SetGridsum();
                oSumGrid.Total();
            }

        }
        #endregion

        #region 互动树形项目

        private void LoadAllNodes(TreeNode sNode)
        {
        }

        #endregion
        /// <summary>
        /// Clearing the nodes also drops the designer's "项目" node. The new root has key "T0", image
        /// 0 and selected image 1, so Display finds a non-empty Name once it is clicked.
        /// </summary>
        private void LoadTree()
        {
            try
            {
                tv.Nodes.Clear();
                tv.ImageList = this.imageList1;
                TreeNode oRootNode = tv.Nodes.Add("T0", "工序资料", 0, 1);
                LoadAllNodes(oRootNode);
            }
            catch (Exception ex)
            {
                // A failure is reported in a message box and not rethrown, so Load continues.
                MessageBox.Show("加载树型失败！" + ex.Message, "提示");
            }
        }
        #region 审核
        private void sh_Click(object sender, EventArgs e)
        {
            // For each selected row the record is loaded, then approved. An id of 0 or the first
            // failure stops the loop, earlier rows stay approved, and no success message appears.
            // The grid is not refreshed here.
            if (!ClsPub.Security_Log(Gy_TechParamByProcList.ModRightNameCheck, 1,true, ClsPub.CurUserName))
            { return; }
            long lgBilID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                lgBilID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                if (lgBilID == 0)
                    return;
                ClsGy_TechParamByProc_Ctl oBllInNotice = new ClsGy_TechParamByProc_Ctl();
                if (oBllInNotice.ShowBill(lgBilID, ref ClsPub.sExeReturnInfo) == false)
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                };
                if (oBllInNotice.CheckBill(lgBilID, ref ClsPub.sExeReturnInfo) == false)
                {
                    MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
            }
            MessageBox.Show("审核成功，请刷新！", "提示");
        }
        #endregion
        #region 反审
        /// <summary>
        /// Same flow as sh_Click, but each record's approval is withdrawn through AbandonCheck.
        /// </summary>
        private void fsh_Click(object sender, EventArgs e)
        {
            if (!ClsPub.Security_Log(Gy_TechParamByProcList.ModRightNameCheck, 1, true, ClsPub.CurUserName))
            { return; }
            long lgBilID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                lgBilID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                if (lgBilID == 0)
                    return;
                ClsGy_TechParamByProc_Ctl oBllInNotice = new ClsGy_TechParamByProc_Ctl();
                if (oBllInNotice.ShowBill(lgBilID, ref ClsPub.sExeReturnInfo) == false)
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                };

                if (oBllInNotice.AbandonCheck(lgBilID, ref ClsPub.sExeReturnInfo) == false)

                {
                    MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
            }
            MessageBox.Show("审核成功，请刷新！", "提示");
        }
        #endregion

        #region 批改工序
        private void pg_Click(object sender, EventArgs e)
        {
            double dbUserPrice = 0;
            long lgBilID = 0;

            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            Gy_TechParamByProcDlg frmPrc = new Gy_TechParamByProcDlg();
            frmPrc.ShowDialog();
            // IsOk must equal 2 to continue; any other value ends the method before any row is
            // read.
            if (frmPrc.IsOk != 2)
            {
                return;
            }
            else
            {
                // The dialog's textBox1 is parsed into a double.
                dbUserPrice = ClsPub.isDoule(frmPrc.textBox1.Text);
            }

            ClsGy_TechParamByProc_Ctl oBllInNotice = new ClsGy_TechParamByProc_Ctl();
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                // Unlike sh_Click and fsh_Click, a row with id 0 is skipped here instead of
                // stopping the loop.
                lgBilID = ClsPub.isLong(grdMain.SelectedRows[i].Cells[this.HItemIDCol].Value);
                if (lgBilID == 0)
                    continue;
                if (oBllInNotice.ShowBill(lgBilID, ref ClsPub.sExeReturnInfo))
                {
                    foreach (ClsGy_TechParamByProc_Model oInNoticeModel in oBllInNotice.DetailColl)
                    {
                        // The first approved line found among the selected records aborts the
                        // whole batch with a message.
                        if (oInNoticeModel.HChecker.Trim() != "")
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
            }
            MessageBox.Show("操作完毕，请刷新", "提示");
        }

        #endregion

        #region 复制工序
        private void fz_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region Excel
        private void yl_Click(object sender, EventArgs e)
        {
            // Exports grdMain with the form's Text as the title.
            DBUtility.Gy_BaseFun.DataToExcel(this.Text, grdMain);

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码
        /// <summary>
        /// timer1 is enabled here, which triggers the first Display after the form starts. The form
        /// Name is set to ModRightName, the key used by the grid layout helpers and the condition
        /// dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Gy_TechParamByProcList));
            TreeNode treeNode1 = new TreeNode("项目");
            this.ToolBar = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.yl = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.wl = new ToolStripButton();
            this.kh = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.xz = new ToolStripButton();
            this.xg = new ToolStripButton();
            this.sc = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.cx = new ToolStripButton();
            this.xs = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.mrlk = new ToolStripButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.bclk = new ToolStripButton();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.sh = new ToolStripButton();
            this.fsh = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.fz = new ToolStripButton();
            this.toolStripSeparator11 = new ToolStripSeparator();
            this.pg = new ToolStripButton();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.tc = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.imageList1 = new ImageList(this.components);
            this.timer1 = new Timer(this.components);
            this.splitContainer1 = new SplitContainer();
            this.tv = new TreeView();
            this.panel1 = new Panel();
            this.lblCaption = new Label();
            this.stTab = new TabControl();
            this.tabPage1 = new TabPage();
            this.grdMain = new DataGridView();
            this.ToolBar.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.stTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((ISupportInitialize)(this.grdMain)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolBar
            // 
            this.ToolBar.AutoSize = false;
            this.ToolBar.BackgroundImage = ((Image)(resources.GetObject("ToolBar.BackgroundImage")));
            this.ToolBar.BackgroundImageLayout = ImageLayout.Stretch;
            this.ToolBar.ImageScalingSize = new Size(22, 22);
            this.ToolBar.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton1,
            this.yl,
            this.toolStripSeparator6,
            this.wl,
            this.kh,
            this.toolStripSeparator4,
            this.xz,
            this.xg,
            this.sc,
            this.toolStripSeparator2,
            this.cx,
            this.xs,
            this.toolStripSeparator1,
            this.toolStripSeparator8,
            this.mrlk,
            this.toolStripSeparator7,
            this.bclk,
            this.toolStripSeparator9,
            this.sh,
            this.fsh,
            this.toolStripSeparator3,
            this.fz,
            this.toolStripSeparator11,
            this.pg,
            this.toolStripSeparator10,
            this.tc,
            this.toolStripSeparator5});
            this.ToolBar.Location = new Point(0, 0);
            this.ToolBar.Name = "ToolBar";
            this.ToolBar.Padding = new Padding(0);
            this.ToolBar.Size = new Size(937, 50);
            this.ToolBar.Stretch = true;
            this.ToolBar.TabIndex = 13;
            this.ToolBar.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageAlign = ContentAlignment.BottomCenter;
            this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(35, 47);
            this.toolStripButton1.Text = "预览";
            this.toolStripButton1.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // yl
            // 
            this.yl.AutoSize = false;
            this.yl.Image = ((Image)(resources.GetObject("yl.Image")));
            this.yl.ImageAlign = ContentAlignment.BottomCenter;
            this.yl.ImageScaling = ToolStripItemImageScaling.None;
            this.yl.ImageTransparentColor = Color.Magenta;
            this.yl.Name = "yl";
            this.yl.Size = new Size(35, 47);
            this.yl.Text = "拷贝";
            this.yl.TextAlign = ContentAlignment.BottomCenter;
            this.yl.TextImageRelation = TextImageRelation.ImageAboveText;
            this.yl.Click += new EventHandler(this.yl_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(6, 50);
            // 
            // wl
            // 
            this.wl.AutoSize = false;
            this.wl.Checked = true;
            this.wl.CheckState = CheckState.Checked;
            this.wl.ForeColor = SystemColors.ControlText;
            this.wl.Image = ((Image)(resources.GetObject("wl.Image")));
            this.wl.ImageAlign = ContentAlignment.BottomCenter;
            this.wl.ImageScaling = ToolStripItemImageScaling.None;
            this.wl.ImageTransparentColor = Color.White;
            this.wl.Name = "wl";
            this.wl.Size = new Size(35, 47);
            this.wl.Text = "物料";
            this.wl.TextAlign = ContentAlignment.BottomCenter;
            this.wl.TextImageRelation = TextImageRelation.ImageAboveText;
            this.wl.Visible = false;
            this.wl.Click += new EventHandler(this.wl_Click);
            // 
            // kh
            // 
            this.kh.AutoSize = false;
            this.kh.Image = ((Image)(resources.GetObject("kh.Image")));
            this.kh.ImageAlign = ContentAlignment.BottomCenter;
            this.kh.ImageScaling = ToolStripItemImageScaling.None;
            this.kh.ImageTransparentColor = Color.White;
            this.kh.Name = "kh";
            this.kh.Size = new Size(35, 47);
            this.kh.Text = "工序";
            this.kh.TextAlign = ContentAlignment.BottomCenter;
            this.kh.TextImageRelation = TextImageRelation.ImageAboveText;
            this.kh.Visible = false;
            this.kh.Click += new EventHandler(this.kh_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 50);
            // 
            // xz
            // 
            this.xz.AutoSize = false;
            this.xz.ForeColor = SystemColors.ControlText;
            this.xz.Image = ((Image)(resources.GetObject("xz.Image")));
            this.xz.ImageAlign = ContentAlignment.BottomCenter;
            this.xz.ImageScaling = ToolStripItemImageScaling.None;
            this.xz.ImageTransparentColor = Color.White;
            this.xz.Name = "xz";
            this.xz.Size = new Size(35, 47);
            this.xz.Text = "新增";
            this.xz.TextAlign = ContentAlignment.BottomCenter;
            this.xz.TextImageRelation = TextImageRelation.ImageAboveText;
            this.xz.Click += new EventHandler(this.xz_Click);
            // 
            // xg
            // 
            this.xg.AutoSize = false;
            this.xg.Image = ((Image)(resources.GetObject("xg.Image")));
            this.xg.ImageAlign = ContentAlignment.BottomCenter;
            this.xg.ImageScaling = ToolStripItemImageScaling.None;
            this.xg.ImageTransparentColor = Color.White;
            this.xg.Name = "xg";
            this.xg.Size = new Size(35, 47);
            this.xg.Text = "修改";
            this.xg.TextAlign = ContentAlignment.BottomCenter;
            this.xg.TextImageRelation = TextImageRelation.ImageAboveText;
            this.xg.Click += new EventHandler(this.xg_Click);
            // 
            // sc
            // 
            this.sc.AutoSize = false;
            this.sc.Image = ((Image)(resources.GetObject("sc.Image")));
            this.sc.ImageAlign = ContentAlignment.BottomCenter;
            this.sc.ImageScaling = ToolStripItemImageScaling.None;
            this.sc.ImageTransparentColor = Color.White;
            this.sc.Name = "sc";
            this.sc.Size = new Size(35, 47);
            this.sc.Text = "删除";
            this.sc.TextAlign = ContentAlignment.BottomCenter;
            this.sc.TextImageRelation = TextImageRelation.ImageAboveText;
            this.sc.Click += new EventHandler(this.sc_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 50);
            // 
            // cx
            // 
            this.cx.AutoSize = false;
            this.cx.Image = ((Image)(resources.GetObject("cx.Image")));
            this.cx.ImageAlign = ContentAlignment.BottomCenter;
            this.cx.ImageScaling = ToolStripItemImageScaling.None;
            this.cx.ImageTransparentColor = Color.White;
            this.cx.Name = "cx";
            this.cx.Size = new Size(35, 47);
            this.cx.Text = "查询";
            this.cx.TextAlign = ContentAlignment.BottomCenter;
            this.cx.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cx.Click += new EventHandler(this.cx_Click);
            // 
            // xs
            // 
            this.xs.AutoSize = false;
            this.xs.Image = ((Image)(resources.GetObject("xs.Image")));
            this.xs.ImageAlign = ContentAlignment.BottomCenter;
            this.xs.ImageScaling = ToolStripItemImageScaling.None;
            this.xs.ImageTransparentColor = Color.Magenta;
            this.xs.Name = "xs";
            this.xs.Size = new Size(35, 47);
            this.xs.Text = "刷新";
            this.xs.TextAlign = ContentAlignment.BottomCenter;
            this.xs.TextImageRelation = TextImageRelation.ImageAboveText;
            this.xs.Click += new EventHandler(this.xs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 50);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(6, 50);
            // 
            // mrlk
            // 
            this.mrlk.Alignment = ToolStripItemAlignment.Right;
            this.mrlk.Image = ((Image)(resources.GetObject("mrlk.Image")));
            this.mrlk.ImageAlign = ContentAlignment.BottomCenter;
            this.mrlk.ImageScaling = ToolStripItemImageScaling.None;
            this.mrlk.ImageTransparentColor = Color.White;
            this.mrlk.Name = "mrlk";
            this.mrlk.Size = new Size(60, 47);
            this.mrlk.Text = "默认列宽";
            this.mrlk.TextAlign = ContentAlignment.BottomCenter;
            this.mrlk.TextImageRelation = TextImageRelation.ImageAboveText;
            this.mrlk.Click += new EventHandler(this.mrlk_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(6, 50);
            // 
            // bclk
            // 
            this.bclk.Alignment = ToolStripItemAlignment.Right;
            this.bclk.Image = ((Image)(resources.GetObject("bclk.Image")));
            this.bclk.ImageAlign = ContentAlignment.BottomCenter;
            this.bclk.ImageScaling = ToolStripItemImageScaling.None;
            this.bclk.ImageTransparentColor = Color.White;
            this.bclk.Name = "bclk";
            this.bclk.Size = new Size(60, 47);
            this.bclk.Text = "保存列宽";
            this.bclk.TextAlign = ContentAlignment.BottomCenter;
            this.bclk.TextImageRelation = TextImageRelation.ImageAboveText;
            this.bclk.Click += new EventHandler(this.bclk_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(6, 50);
            // 
            // sh
            // 
            this.sh.AutoSize = false;
            this.sh.Image = ((Image)(resources.GetObject("sh.Image")));
            this.sh.ImageAlign = ContentAlignment.BottomCenter;
            this.sh.ImageScaling = ToolStripItemImageScaling.None;
            this.sh.ImageTransparentColor = Color.White;
            this.sh.Name = "sh";
            this.sh.Size = new Size(35, 47);
            this.sh.Text = "审核";
            this.sh.TextAlign = ContentAlignment.BottomCenter;
            this.sh.TextImageRelation = TextImageRelation.ImageAboveText;
            this.sh.Click += new EventHandler(this.sh_Click);
            // 
            // fsh
            // 
            this.fsh.AutoSize = false;
            this.fsh.Image = ((Image)(resources.GetObject("fsh.Image")));
            this.fsh.ImageAlign = ContentAlignment.BottomCenter;
            this.fsh.ImageScaling = ToolStripItemImageScaling.None;
            this.fsh.ImageTransparentColor = Color.White;
            this.fsh.Name = "fsh";
            this.fsh.Size = new Size(35, 47);
            this.fsh.Text = "反审";
            this.fsh.TextAlign = ContentAlignment.BottomCenter;
            this.fsh.TextImageRelation = TextImageRelation.ImageAboveText;
            this.fsh.Click += new EventHandler(this.fsh_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 50);
            // 
            // fz
            // 
            this.fz.AutoSize = false;
            this.fz.Image = ((Image)(resources.GetObject("fz.Image")));
            this.fz.ImageAlign = ContentAlignment.BottomCenter;
            this.fz.ImageScaling = ToolStripItemImageScaling.None;
            this.fz.ImageTransparentColor = Color.White;
            this.fz.Name = "fz";
            this.fz.Size = new Size(35, 47);
            this.fz.Text = "复制";
            this.fz.TextAlign = ContentAlignment.BottomCenter;
            this.fz.TextImageRelation = TextImageRelation.ImageAboveText;
            this.fz.Visible = false;
            this.fz.Click += new EventHandler(this.fz_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new Size(6, 50);
            this.toolStripSeparator11.Visible = false;
            // 
            // pg
            // 
            this.pg.AutoSize = false;
            this.pg.Image = ((Image)(resources.GetObject("pg.Image")));
            this.pg.ImageAlign = ContentAlignment.BottomCenter;
            this.pg.ImageScaling = ToolStripItemImageScaling.None;
            this.pg.ImageTransparentColor = Color.White;
            this.pg.Name = "pg";
            this.pg.Size = new Size(35, 47);
            this.pg.Text = "批改";
            this.pg.TextAlign = ContentAlignment.BottomCenter;
            this.pg.TextImageRelation = TextImageRelation.ImageAboveText;
            this.pg.Click += new EventHandler(this.pg_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(6, 50);
            // 
            // tc
            // 
            this.tc.AutoSize = false;
            this.tc.Image = ((Image)(resources.GetObject("tc.Image")));
            this.tc.ImageAlign = ContentAlignment.BottomCenter;
            this.tc.ImageScaling = ToolStripItemImageScaling.None;
            this.tc.ImageTransparentColor = Color.White;
            this.tc.Name = "tc";
            this.tc.Size = new Size(35, 47);
            this.tc.Text = "退出";
            this.tc.TextAlign = ContentAlignment.BottomCenter;
            this.tc.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tc.Click += new EventHandler(this.tc_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 50);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "文件夹.bmp");
            this.imageList1.Images.SetKeyName(1, "文件夹2.bmp");
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 50);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tv);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.stTab);
            this.splitContainer1.Size = new Size(937, 495);
            this.splitContainer1.SplitterDistance = 147;
            this.splitContainer1.TabIndex = 16;
            // 
            // tv
            // 
            this.tv.BackColor = Color.White;
            this.tv.Dock = DockStyle.Fill;
            this.tv.ForeColor = Color.Black;
            this.tv.ImageIndex = 0;
            this.tv.ImageList = this.imageList1;
            this.tv.Indent = 18;
            this.tv.ItemHeight = 18;
            this.tv.LineColor = Color.Navy;
            this.tv.Location = new Point(0, 20);
            this.tv.Name = "tv";
            treeNode1.ForeColor = Color.Black;
            treeNode1.Name = "tjbb";
            treeNode1.NodeFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            treeNode1.StateImageKey = "文件夹1.ico";
            treeNode1.Text = "项目";
            this.tv.Nodes.AddRange(new TreeNode[] {
            treeNode1});
            this.tv.SelectedImageIndex = 1;
            this.tv.Size = new Size(147, 475);
            this.tv.TabIndex = 16;
            this.tv.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.tv_NodeMouseClick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(147, 20);
            this.panel1.TabIndex = 15;
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Location = new Point(0, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new Size(113, 12);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "工艺参数对应表资料";
            // 
            // stTab
            // 
            this.stTab.Controls.Add(this.tabPage1);
            this.stTab.Dock = DockStyle.Fill;
            this.stTab.Location = new Point(0, 0);
            this.stTab.Name = "stTab";
            this.stTab.SelectedIndex = 0;
            this.stTab.Size = new Size(786, 495);
            this.stTab.TabIndex = 15;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = Color.Transparent;
            this.tabPage1.BorderStyle = BorderStyle.FixedSingle;
            this.tabPage1.Controls.Add(this.grdMain);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(778, 469);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "列表视图";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.BackgroundColor = Color.White;
            this.grdMain.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.grdMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMain.Dock = DockStyle.Fill;
            this.grdMain.Location = new Point(3, 3);
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            this.grdMain.RowTemplate.Height = 23;
            this.grdMain.Size = new Size(770, 461);
            this.grdMain.TabIndex = 21;
            // 
            // Gy_TechParamByProcList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(937, 545);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ToolBar);
            this.Name = Gy_TechParamByProcList.ModRightName;
            this.Text = "工艺参数对应表资料";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.Gy_TechParamByProc_Load);
            this.ToolBar.ResumeLayout(false);
            this.ToolBar.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.stTab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((ISupportInitialize)(this.grdMain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        private ToolStripButton yl;
        private ToolStripButton tc;
        private ToolStrip ToolBar;
        private ImageList imageList1;
        private Timer timer1;
        private SplitContainer splitContainer1;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton mrlk;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton bclk;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator5;
        private TreeView tv;
        private Panel panel1;
        private Label lblCaption;
        private TabControl stTab;
        private TabPage tabPage1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton wl;
        private ToolStripButton kh;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton xz;
        private ToolStripButton xg;
        private ToolStripButton sc;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton cx;
        private ToolStripButton xs;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton sh;
        private ToolStripButton fsh;
        private ToolStripButton pg;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton fz;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton toolStripButton1;
        private DataGridView grdMain;

    }
}
