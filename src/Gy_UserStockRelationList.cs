/*
 * A Windows Forms list screen for user–stock relation records: a tree on the left holds a root
 * node plus one child per active row of the user relation view, and a read-only grid on the right
 * shows rows from h_v_Gy_UserStockRelationList. Tree clicks, the refresh button, the query dialog
 * and the timer all lead into Display. Display builds its SQL from the selected node text or from
 * the query dialog's SqlStr, binds the result, rebuilds the total columns and reapplies the grid
 * layout. Row actions (delete, open, check, uncheck, batch modify) read an ID from the current or
 * selected grid rows and call the DAL control class, gated by Security_Log where shown. Display
 * reads frmCondition and oSumGrid, and both are set up in the Load handler.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using SQLHelper;
using Model;
using DAL;

namespace BaseSet
{
    public class Gy_UserStockRelationList : System.Windows.Forms.Form
    {

        /// <summary>
        /// Query dialog whose SqlStr, frozen-column text and completion combo are read by Display.
        /// It is replaced by a fresh instance on each query, and a tree click clears its SqlStr so
        /// the tree filter applies again.
        /// </summary>
        public DBUtility.frmBillQueryCondition_New frmCondition;
        /// <summary>
        /// Passed to the query dialog and as the table name to RunProcReturn; the SQL in Display
        /// names the same view literally, so renaming needs both places changed.
        /// </summary>
        public const string ViewName = "h_v_Gy_UserStockRelationList";
        public const string ModRightName = "Gy_UserStockRelation";
        /// <summary>
        /// Permission keys for Security_Log: the Edit key gates Delete, and the Check key below
        /// gates both the check and uncheck handlers.
        /// </summary>
        public const string ModRightNameEdit = "Gy_UserStockRelation_Edit";
        public const string ModRightNameCheck = "Gy_UserStockRelation_Check";
        public Pub_Class.ClsPub.Enum_InputMode InputMode;//数据状态
        public Int64 HItemID;
        public Int64 HItemGroupID;

        #region 变量

        /// <summary>
        /// Column index 0 is read as the record ID by Delete and the batch-modify handler, while
        /// open, check and uncheck find the column named hmainid through Fun_GetCol instead.
        /// </summary>
        private int HItemIDCol = 0;//线条号
        private int HNumberCol = 0;

        /// <summary>
        /// Serves as the caption, the window title, the root tree node text, and the marker Display
        /// uses to tell the root apart from child nodes.
        /// </summary>
        public string ModName = "用户仓库权限表资料";//项目名称

        SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();
        DAL.ClsGy_UserStockRelation_Ctl oBillCtl = new DAL.ClsGy_UserStockRelation_Ctl();
        Pub_Class.ClsGridListSum oSumGrid = new Pub_Class.ClsGridListSum();

        Model.ClsGy_UserStockRelation_Model om = new Model.ClsGy_UserStockRelation_Model();
        /// <summary>
        /// Edit dialog shared by the new and open actions; each action replaces it with a new
        /// instance.
        /// </summary>
        public Gy_UserStockRelation oFrm;
        /// <summary>
        /// Starts as an empty unnamed node, so the first Display sees an empty Name and shows all
        /// rows.
        /// </summary>
        TreeNode CurNode = new TreeNode();//当前编辑的树节点
        /// <summary>
        /// Separator between number and name in child node text; Display splits on it to recover
        /// the number.
        /// </summary>
        char spChar = Convert.ToChar("~");
        #endregion

        #region 按钮

        /// <summary>
        /// Rebuilds the tree, then reloads the grid; CurNode still refers to the node object from
        /// before the rebuild, so the grid filter keeps following the old selection.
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

        public Gy_UserStockRelationList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: frmCondition must exist before anything calls Display, and oSumGrid needs
        /// the grid reference before totals are built.
        /// </summary>
        private void Gy_UserStockRelation_Load(object sender, EventArgs e)
        {
            lblCaption.Text = ModName;
            this.Text = ModName;

            frmCondition = new DBUtility.frmBillQueryCondition_New();

            LoadTree();
            oSumGrid.ogrdMain = grdMain;
            initGrid();
            InputMode = Pub_Class.ClsPub.Enum_InputMode.iBrowse;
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
            // A new dialog each time, so earlier conditions are dropped; Tag starts empty and only
            // a Tag of OK triggers a reload.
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
        /// Maps a column name to its index in grdMain via the shared helper; callers use the result
        /// directly as a cell index.
        /// </summary>
        int Fun_GetCol(string sCol)
        {
            return DBUtility.Xt_BaseBillFun.Fun_GetCol(sCol, grdMain);
        }

        #endregion

        /// <summary>
        /// 删除
        /// </summary>
        public void Delete()
        {

            // Permission and row checks come first; the ID is then read from column 0 of the
            // current row, the record is loaded to confirm it exists, and only a successful delete
            // writes the log, informs the user and reloads the grid.
            if (Pub_Class.ClsPub.Security_Log(ModRightNameEdit, 1, true, Pub_Class.ClsPub.CurUserName) == false) return;
            if (AllowRow() == false) return;
            Int64 k;
            if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                k = Pub_Class.ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[HItemIDCol].Value);

                // A failed load ends the delete without any message.
                if (oBillCtl.ShowBill(k, ref Pub_Class.ClsPub.sExeReturnInfo) == false) return;
                if (oBillCtl.DeleteByID(k) == true)
                {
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

        private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            CurNode = e.Node;
            if (CurNode != null)
            {
                // Children are loaded only for the root node when it has none yet. Every click still
                // refreshes the grid.
                if (CurNode.Nodes.Count == 0 && CurNode.Parent == null)
                {
                    LoadAllNodes(CurNode);
                }
                // Clearing the query SQL makes Display fall back to the tree filter for this
                // click.
                this.frmCondition.SqlStr = "";

                Display();

            }
        }

        private void sc_Click(object sender, EventArgs e)
        {
            Delete();
        }
        /// <summary>
        /// 新增
        /// </summary>
        private void xz_Click(object sender, EventArgs e)
        {


            // Opens the edit dialog modally with its defaults; no reload follows here.
            oFrm = new Gy_UserStockRelation();
            oFrm.ShowDialog();
        }
        private void Sub_ShowBill()
        {
            Int64 k = 0;
            // No current row, or an ID of 0, ends quietly. The ID comes from the hmainid column,
            // not column 0.
            if (grdMain.CurrentRow == null) return;
            k = Pub_Class.ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);
            if (k == 0) return;

            DAL.ClsGy_UserStockRelation_Ctl oBill = new DAL.ClsGy_UserStockRelation_Ctl();
            Model.ClsGy_UserStockRelation_Model om = new Model.ClsGy_UserStockRelation_Model();
            // On a successful load the dialog gets browse status, a model holding only the ID as
            // BillOld, and the loaded control object as BillNew.
            if (oBill.ShowBill(k, ref Pub_Class.ClsPub.sExeReturnInfo) == true)
            {
                oFrm = new Gy_UserStockRelation();
                oFrm.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.browse;
                om.HItemID = k;
                oFrm.BillOld = om;
                oFrm.BillNew = oBill;

                oFrm.ShowDialog();

                if (oFrm.BillChange == true)
                {
                    if (MessageBox.Show("单据列表已经发生变化,是否刷新", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // Enabling the timer defers the reload to its next tick, after the modal
                        // dialog has closed and this handler has returned.
                        timer1.Enabled = true;
                    }
                }
            }
            else
            {
                MessageBox.Show("单据未找到", "提示");
            }

            om = null;
            oBill = null;
        }
        private void xg_Click(object sender, EventArgs e)
        {
            Sub_ShowBill();
        }
        /// <summary>
        /// 判断是否正确的行
        /// </summary>
        /// <returns></returns>
        private bool AllowRow()
        {
            // True only when a current row exists and its index lies in 0..RowCount-1.
            if (grdMain.CurrentRow != null && grdMain.CurrentRow.Index >= 0 && !(grdMain.CurrentRow.Index > grdMain.RowCount - 1))
                return true;
            else
                return false;
        }

        private void bclk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling first means each enable yields exactly one reload. The designer starts the
            // timer enabled, so one reload also happens soon after the form opens.
            timer1.Enabled = false;
            Display();
        }
        private void initGrid()
        {
            DBUtility.Xt_BaseBillFun.initGridRpt(grdMain, this.Name);
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private void Display()
        {
            SQLHelper.ClsCN oClsCn = new SQLHelper.ClsCN();
            DataSet ds = new DataSet();
            string ssql = "";
            string sMateString = "";

            string sUnitType = "";
            // Root or blank node means no filter. For a child whose text is 001~Name, splitting on
            // ~ gives 001, and rows whose 用户 starts with 001 are shown.
            if (CurNode.Name.Trim().Length == 0 || CurNode.Text == this.ModName)//如果节点为空或者等于项目名称  (第一次进来会执行)
            {
                sUnitType = "";
            }
            else//取树节点代码
            {
                char sc = Convert.ToChar(spChar);
                string[] arr;
                arr = CurNode.Text.Split(sc);
                sUnitType = arr[0].ToString();
            }
            // A non-empty query SQL takes priority over the tree filter and is used as given with
            // the ordering appended; the 10000-row cap applies only on the tree path.
            if ((this.frmCondition.SqlStr.Trim().Length == 0))//组成SQL  不存在条件
            {
                //如果为树目录第一层 显示所有
                if (sUnitType == "")
                {
                    ssql = "Select top 10000 * from h_v_Gy_UserStockRelationList order by 用户";
                }
                else//显示子层
                {
                    // Single quotes are doubled so a number containing ' stays inside the LIKE
                    // literal.
                    ssql = "Select top 10000 * from h_v_Gy_UserStockRelationList where 用户 like '" + sUnitType.ToString().Replace("'", "''") + "%' order by 用户";
                }
            }
            else//查询条件方式
            {
                ssql = this.frmCondition.SqlStr + sMateString + " order by 用户";
            }

            // A null DataSet shows the error text from sExeReturnInfo and leaves the grid as it
            // was.
            ds = oClsCn.RunProcReturn(ssql, ViewName);//运行并返回SQL语句
            if (ds == null)
            {
                MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！" + Pub_Class.ClsPub.sExeReturnInfo);
            }
            else
            {
                // Frozen columns are released before rebinding; totals, the frozen count and the
                // column layout are then reapplied to the new columns.
                DBUtility.Xt_BaseBillFun.CancelFrozenCol(grdMain);//取消冻结
                grdMain.DataSource = ds.Tables[0].DefaultView;
                //加载合计列
                string Cols;
                Cols = "";
                Cols = DBUtility.Gy_BaseFun.GetTotalCols(ds);
                string[] arrCol;
                //构建需要合计的列对象
                arrCol = Cols.Split(Convert.ToChar(","));//获取普通合计列
                oSumGrid.BuildTotalCols(arrCol);
                //冻结列
                int frozenCol;
                string sHComplete;
                // isInt on the dialog's text gives the frozen column count passed to DisplayGrid
                // along with the completion filter text.
                frozenCol = Pub_Class.ClsPub.isInt(this.frmCondition.txtFrozenCol.Text);
                sHComplete = this.frmCondition.cmbHComplete.Text;
                DBUtility.Xt_BaseBillFun.DisplayGrid(grdMain, this.Name, sHComplete, frozenCol);

                Total();
            }
        }

        private void Total()
        {
            // Skipped when the grid has no rows or no columns.
            if ((grdMain.Rows.Count > 0) && (grdMain.ColumnCount > 0))
            {
                oSumGrid.SetGridsum();//设置汇总列
                oSumGrid.Total();//开始汇总
            }
        }

        /// <summary>
        /// 加载树节点
        /// </summary>
        /// <param name="sNode"></param>
        private void LoadAllNodes(TreeNode sNode)
        {
            // sNode's children are cleared, then one child is added per row with HStopflag 0,
            // ordered by HNumber. Keys are T plus HItemID and text is HNumber~HName, the shape
            // Display splits. Any exception in the query or loop is shown in a message box and
            // keeps the children added so far.
            string sTableName = "h_v_Gy_UserRelation";
            string sViewName = "h_v_Gy_UserRelation";

            if (sNode != null)
            {
                try
                {
                    sNode.Nodes.Clear();
                    DataSet ds;
                    ds = oCn.RunProcReturn("select hitemid,hnumber,hname from " + sTableName + "  where HStopflag=0 order by HNumber ", sViewName);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {

                        TreeNode newNode = sNode.Nodes.Add("T" + ds.Tables[0].Rows[i]["HItemID"].ToString(), ds.Tables[0].Rows[i]["HNumber"].ToString() + spChar.ToString() + ds.Tables[0].Rows[i]["HName"].ToString(), 0, 1);
                    }

                    sNode.Expand();

                }
                catch (Exception e)
                {
                    MessageBox.Show("加载子项目失败！" + e.Message, "提示");
                }
            }
        }
        /// <summary>
        /// 加载树型结构
        /// </summary>
        private void LoadTree()
        {
            string sModName;
            sModName = ModName;

            try
            {
                // Replaces the designer's placeholder node with a root keyed T0 whose text is
                // ModName, then loads its children at once, so later root clicks find children and
                // skip reloading.
                tv.Nodes.Clear();
                tv.ImageList = imageList1;
                TreeNode Node = tv.Nodes.Add("T0", sModName, 0, 1);
                LoadAllNodes(Node);

            }
            catch (Exception e)
            {
                MessageBox.Show("加载树型失败！" + e.Message, "提示");
            }
        }

        private void sh_Click(object sender, EventArgs e)
        {
            // Each selected row is loaded and checked in turn. The first zero ID returns with no
            // message, and the first failure shows its reason and stops, leaving earlier rows
            // checked. The grid is not reloaded.
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1, true, Pub_Class.ClsPub.CurUserName)) return;
            Int64 k = 0;
            //如果实际选择的行 小于0
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            //审核的每一行
            for (var i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                k = Pub_Class.ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                if (k == 0) return;

                DAL.ClsGy_UserStockRelation_Ctl oBill = new DAL.ClsGy_UserStockRelation_Ctl();
                if (oBill.ShowBill(k, ref Pub_Class.ClsPub.sExeReturnInfo) == false)
                {
                    MessageBox.Show("项目不存在!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }

                if (oBill.CheckBill(k, ref Pub_Class.ClsPub.sExeReturnInfo) == false)
                {
                    MessageBox.Show("审核失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }
            }

            MessageBox.Show("审核成功，请刷新！", "提示");
        }

        private void fsh_Click(object sender, EventArgs e)
        {
            // Same loop as the check handler, but each selected row goes through AbandonCheck
            // instead of CheckBill.
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1, true, Pub_Class.ClsPub.CurUserName)) return;
            Int64 k = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (var i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                k = Pub_Class.ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                if (k == 0) return;

                DAL.ClsGy_UserStockRelation_Ctl oBill = new DAL.ClsGy_UserStockRelation_Ctl();
                if (oBill.ShowBill(k, ref Pub_Class.ClsPub.sExeReturnInfo) == false)
                {
                    MessageBox.Show("项目不存在!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }

                if (oBill.AbandonCheck(k, ref Pub_Class.ClsPub.sExeReturnInfo) == false)
                {
                    MessageBox.Show("审核失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }
            }

            MessageBox.Show("审核成功，请刷新！", "提示");
        }

        private void pg_Click(object sender, EventArgs e)
        {
            // Passes 0 as the value for every selected row. Rows whose column-0 ID is 0 are
            // skipped rather than ending the loop, and the first failure stops with its reason.
            double csngValue = 0;
            Int64 k = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            DAL.ClsGy_UserStockRelation_Ctl oBill = new DAL.ClsGy_UserStockRelation_Ctl();
            for (var i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                k = Pub_Class.ClsPub.isLong(grdMain.SelectedRows[i].Cells[HItemIDCol].Value);
                if (k == 0) continue;
                if (oBill.BatchModifyBill(k, csngValue, ref Pub_Class.ClsPub.sExeReturnInfo) == false)
                {
                    MessageBox.Show("批改失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }
            }

            MessageBox.Show("操作完毕，请刷新", "提示");
        }

        private void yl_Click(object sender, EventArgs e)
        {
            // Exports the grid contents under the form title through the shared helper.
            DBUtility.Gy_BaseFun.DataToExcel(this.Text, this.grdMain);
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Releases the components container, which owns the image list and the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: toolbar buttons wire to the handlers above, the timer starts enabled,
        /// the tree calls tv_NodeMouseClick, and the grid is read-only with clipboard copy
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gy_UserStockRelationList));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("项目");
            this.ToolBar = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.yl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.xz = new System.Windows.Forms.ToolStripButton();
            this.sc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cx = new System.Windows.Forms.ToolStripButton();
            this.xs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mrlk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.bclk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tv = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.stTab = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grdMain = new System.Windows.Forms.DataGridView();
            this.ToolBar.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.stTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolBar
            // 
            this.ToolBar.AutoSize = false;
            this.ToolBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolBar.BackgroundImage")));
            this.ToolBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolBar.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.ToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.yl,
            this.toolStripSeparator6,
            this.xz,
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
            this.tc,
            this.toolStripSeparator5});
            this.ToolBar.Location = new System.Drawing.Point(0, 0);
            this.ToolBar.Name = "ToolBar";
            this.ToolBar.Padding = new System.Windows.Forms.Padding(0);
            this.ToolBar.Size = new System.Drawing.Size(937, 50);
            this.ToolBar.Stretch = true;
            this.ToolBar.TabIndex = 13;
            this.ToolBar.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(35, 47);
            this.toolStripButton1.Text = "预览";
            this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // yl
            // 
            this.yl.AutoSize = false;
            this.yl.Image = ((System.Drawing.Image)(resources.GetObject("yl.Image")));
            this.yl.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yl.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.yl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.yl.Name = "yl";
            this.yl.Size = new System.Drawing.Size(35, 47);
            this.yl.Text = "拷贝";
            this.yl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.yl.Click += new System.EventHandler(this.yl_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 50);
            // 
            // xz
            // 
            this.xz.AutoSize = false;
            this.xz.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xz.Image = ((System.Drawing.Image)(resources.GetObject("xz.Image")));
            this.xz.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xz.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.xz.ImageTransparentColor = System.Drawing.Color.White;
            this.xz.Name = "xz";
            this.xz.Size = new System.Drawing.Size(35, 47);
            this.xz.Text = "新增";
            this.xz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.xz.Click += new System.EventHandler(this.xz_Click);
            // 
            // sc
            // 
            this.sc.AutoSize = false;
            this.sc.Image = ((System.Drawing.Image)(resources.GetObject("sc.Image")));
            this.sc.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sc.ImageTransparentColor = System.Drawing.Color.White;
            this.sc.Name = "sc";
            this.sc.Size = new System.Drawing.Size(35, 47);
            this.sc.Text = "删除";
            this.sc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.sc.Click += new System.EventHandler(this.sc_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 50);
            // 
            // cx
            // 
            this.cx.AutoSize = false;
            this.cx.Image = ((System.Drawing.Image)(resources.GetObject("cx.Image")));
            this.cx.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cx.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cx.ImageTransparentColor = System.Drawing.Color.White;
            this.cx.Name = "cx";
            this.cx.Size = new System.Drawing.Size(35, 47);
            this.cx.Text = "查询";
            this.cx.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cx.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cx.Click += new System.EventHandler(this.cx_Click);
            // 
            // xs
            // 
            this.xs.AutoSize = false;
            this.xs.Image = ((System.Drawing.Image)(resources.GetObject("xs.Image")));
            this.xs.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.xs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.xs.Name = "xs";
            this.xs.Size = new System.Drawing.Size(35, 47);
            this.xs.Text = "刷新";
            this.xs.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.xs.Click += new System.EventHandler(this.xs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 50);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 50);
            // 
            // mrlk
            // 
            this.mrlk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mrlk.Image = ((System.Drawing.Image)(resources.GetObject("mrlk.Image")));
            this.mrlk.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mrlk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mrlk.ImageTransparentColor = System.Drawing.Color.White;
            this.mrlk.Name = "mrlk";
            this.mrlk.Size = new System.Drawing.Size(60, 47);
            this.mrlk.Text = "默认列宽";
            this.mrlk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mrlk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mrlk.Click += new System.EventHandler(this.mrlk_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 50);
            // 
            // bclk
            // 
            this.bclk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bclk.Image = ((System.Drawing.Image)(resources.GetObject("bclk.Image")));
            this.bclk.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bclk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bclk.ImageTransparentColor = System.Drawing.Color.White;
            this.bclk.Name = "bclk";
            this.bclk.Size = new System.Drawing.Size(60, 47);
            this.bclk.Text = "保存列宽";
            this.bclk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bclk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bclk.Click += new System.EventHandler(this.bclk_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 50);
            // 
            // tc
            // 
            this.tc.AutoSize = false;
            this.tc.Image = ((System.Drawing.Image)(resources.GetObject("tc.Image")));
            this.tc.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tc.ImageTransparentColor = System.Drawing.Color.White;
            this.tc.Name = "tc";
            this.tc.Size = new System.Drawing.Size(35, 47);
            this.tc.Text = "退出";
            this.tc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tc.Click += new System.EventHandler(this.tc_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 50);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "文件夹.bmp");
            this.imageList1.Images.SetKeyName(1, "文件夹2.bmp");
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 50);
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
            this.splitContainer1.Size = new System.Drawing.Size(937, 495);
            this.splitContainer1.SplitterDistance = 147;
            this.splitContainer1.TabIndex = 16;
            // 
            // tv
            // 
            this.tv.BackColor = System.Drawing.Color.White;
            this.tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv.ForeColor = System.Drawing.Color.Black;
            this.tv.ImageIndex = 0;
            this.tv.ImageList = this.imageList1;
            this.tv.Indent = 18;
            this.tv.ItemHeight = 18;
            this.tv.LineColor = System.Drawing.Color.Navy;
            this.tv.Location = new System.Drawing.Point(0, 20);
            this.tv.Name = "tv";
            treeNode1.ForeColor = System.Drawing.Color.Black;
            treeNode1.Name = "tjbb";
            treeNode1.NodeFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            treeNode1.StateImageKey = "文件夹1.ico";
            treeNode1.Text = "项目";
            this.tv.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tv.SelectedImageIndex = 1;
            this.tv.Size = new System.Drawing.Size(147, 475);
            this.tv.TabIndex = 16;
            this.tv.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tv_NodeMouseClick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(147, 20);
            this.panel1.TabIndex = 15;
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Location = new System.Drawing.Point(0, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(29, 12);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "资料";
            // 
            // stTab
            // 
            this.stTab.Controls.Add(this.tabPage1);
            this.stTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stTab.Location = new System.Drawing.Point(0, 0);
            this.stTab.Name = "stTab";
            this.stTab.SelectedIndex = 0;
            this.stTab.Size = new System.Drawing.Size(786, 495);
            this.stTab.TabIndex = 15;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage1.Controls.Add(this.grdMain);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(778, 469);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "列表视图";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.BackgroundColor = System.Drawing.Color.White;
            this.grdMain.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.Location = new System.Drawing.Point(3, 3);
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            this.grdMain.RowTemplate.Height = 23;
            this.grdMain.Size = new System.Drawing.Size(770, 461);
            this.grdMain.TabIndex = 21;
            // 
            // Gy_UserStockRelationList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(937, 545);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ToolBar);
            this.Name = "Gy_UserStockRelationList";
            this.Text = "资料";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Gy_UserStockRelation_Load);
            this.ToolBar.ResumeLayout(false);
            this.ToolBar.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.stTab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Controls created in InitializeComponent; each button's name matches its Click handler
        /// above.
        /// </summary>
        private System.Windows.Forms.ToolStripButton yl;
        private System.Windows.Forms.ToolStripButton tc;
        private System.Windows.Forms.ToolStrip ToolBar;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton mrlk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton bclk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.TreeView tv;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.TabControl stTab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton xz;
        private System.Windows.Forms.ToolStripButton sc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton cx;
        private System.Windows.Forms.ToolStripButton xs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.DataGridView grdMain;

        #endregion

    }
}
