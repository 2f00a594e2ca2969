/*
 * Shows shift-schedule records from the h_v_Gy_SourceShiftList view in a grid, with a tree on the
 * left that narrows the list by resource code or by shift code. The wl and kh buttons pick which
 * master table fills the tree. A tree click or a query dialog changes the SQL that Display builds,
 * and Display rebinds the grid and refreshes the column totals. Shared state is CurNode,
 * frmCondition (its SqlStr, frozen-column and alignment fields) and wl.Checked. timer1 starts
 * enabled at design time, so the first grid load happens on the first tick after Load has created
 * frmCondition and wired oSumGrid; Sub_ShowBill re-enables it to schedule a refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BaseSet
{
    public class Gy_SourceShiftList : System.Windows.Forms.Form
    {
        //自定义窗体使用的变量
        public DBUtility.frmBillQueryCondition_New frmCondition;

        //定义网格列
        private int HItemIDCol = 0;
        private int HNumberCol = 0;

        /// <summary>
        /// Used as the source view for the query dialog and as the result table name given to
        /// RunProcReturn; Display's default queries name the same view directly.
        /// </summary>
        public const string ViewName = "h_v_Gy_SourceShiftList";  //视图名称，自查询
        /// <summary>
        /// InitializeComponent also assigns this value to the form's Name, so this.Name is the key
        /// for saved grid layouts and for the query dialog's ModName.
        /// </summary>
        public const string ModRightName = "Gy_SourceShiftList";  //模块权限
        public const string ModRightNameEdit = "Gy_SourceShiftList_Edit";  //模块编辑权限
        public const string ModRightNameCheck = "Gy_SourceShiftList_Check";  //模块审核权限
        public string ModName = "排班表"; //模块名称

        //类声明
        SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();
        /// <summary>
        /// Only Delete uses this shared controller; the view, audit and unaudit paths each create
        /// their own.
        /// </summary>
        DAL.ClsGy_SourceShift_Ctl oBillCtl = new DAL.ClsGy_SourceShift_Ctl();   //控制类

        //进入修改模式
        public Pub_Class.ClsPub.Enum_InputMode InputMode;

        //其他
        public long HItemID = 0;   //当前记录的HItemID和HItemGroupID
        public long HItemGroupID = 0;
        /// <summary>
        /// Gets its grid in Load; Display tells it which columns to total each time it rebinds.
        /// </summary>
        Pub_Class.ClsGridListSum oSumGrid = new Pub_Class.ClsGridListSum();  //统计类
        public Gy_SourceShift oFrm;//编辑窗体

        //树操作
        TreeNode CurNode = new TreeNode();
        /// <summary>
        /// Tree node text is built as number, this character, then name; Display splits on it to
        /// recover the number used in the filter.
        /// </summary>
        char spChar = Convert.ToChar("~");

        //控件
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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton wl;
        private System.Windows.Forms.ToolStripButton kh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton xz;
        private System.Windows.Forms.ToolStripButton xg;
        private System.Windows.Forms.ToolStripButton sc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton cx;
        private System.Windows.Forms.ToolStripButton xs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton sh;
        private System.Windows.Forms.ToolStripButton fsh;
        private System.Windows.Forms.ToolStripButton pg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton fz;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.DataGridView grdMain;
        private System.ComponentModel.IContainer components = null;

        //构造函数
        public Gy_SourceShiftList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Makes kh and wl mutually exclusive, rebuilds the tree from the other master table and
        /// reloads the grid; an active query condition in frmCondition.SqlStr still wins in
        /// Display.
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

        //载入窗口

        private void Gy_SourceShift_Load(object sender, EventArgs e)
        {
            // frmCondition must exist before any Display call, because Display reads its SqlStr
            // and its frozen-column and alignment controls.
            lblCaption.Text = ModName;  //本模块标题赋值
            this.Text = ModName;
            frmCondition = new DBUtility.frmBillQueryCondition_New();
            LoadTree();
            // Total depends on this assignment being made before the first Display.
            oSumGrid.ogrdMain = grdMain;
            initGrid();
            InputMode = Pub_Class.ClsPub.Enum_InputMode.View; ;
        }

        //退出
        private void tc_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //显示
        private void xs_Click(object sender, EventArgs e)
        {
            Display();
        }

        //查询
        private void cx_Click(object sender, EventArgs e)
        {
            // A fresh dialog each time resets SqlStr and the frozen-column and alignment settings
            // that Display reads afterwards.
            frmCondition = new DBUtility.frmBillQueryCondition_New();
            // Tag is cleared first so that closing the dialog without confirming leaves a non-"OK"
            // value and the grid is not reloaded.
            frmCondition.Tag = "";

            frmCondition.ViewName = ViewName;
            frmCondition.ModName = this.Name;
            frmCondition.ShowDialog();
            if (frmCondition.Tag.ToString() == "OK")
            {
                Display();
            }

        }

        //获得列号
        private int Fun_GetCol(string sCol)
        {
            return DBUtility.Xt_BaseBillFun.Fun_GetCol(sCol, grdMain);
        }

        //删除
        public void Delete()
        {
            // Requires edit permission and a valid current row before asking for confirmation.
            if (Pub_Class.ClsPub.Security_Log(ModRightNameEdit, 1, true, Pub_Class.ClsPub.CurUserName) == false)
                return;
            if (AllowRow() == false)
                return;
            if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel
                , MessageBoxIcon.Question) == DialogResult.OK)
            {
                Int64 iHitemID = 0;
                // Reads the id from column index HItemIDCol, which is 0 as initialised, rather
                // than looking a column up by name as the other actions do.
                iHitemID = Pub_Class.ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[HItemIDCol].Value);
                if (oBillCtl.ShowBill(iHitemID, ref Pub_Class.ClsPub.sExeReturnInfo))
                {
                    // Deletion is refused if any detail line loaded by ShowBill has a non-blank
                    // HChecker, meaning an audited record.
                    foreach (Model.ClsGy_SourceShift_Model oM in oBillCtl.DetailColl)
                    {
                        if (oM.HChecker.Trim() != "")
                        {
                            System.Windows.Forms.MessageBox.Show("单据已审核!不能删除","提示");
                            return;
                        }
                    }
                    // The grid is reloaded only when the delete succeeds.
                    if (oBillCtl.DeleteByID(iHitemID))
                    {   
                        MessageBox.Show("删除项目成功！", "提示");
                        Display();
                    }
                    else
                        MessageBox.Show("删除项目失败！", "提示");
                }
            }

        }
        //树点击
        private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Children are loaded lazily: only a node that has no children yet is queried, so a
            // leaf is queried again on every click.
            CurNode = e.Node;
            if (CurNode != null)
            {
                //没有节点展开
                if (CurNode.Nodes.Count == 0)   
                {
                    LoadAllNodes(CurNode);
                }
                //重新设置条件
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
            // The list is not reloaded after this dialog closes; the refresh button or a later
            // Display picks up a new record.
            oFrm = new Gy_SourceShift();
           oFrm.ShowDialog();

        }



        //显示Bill
        private void Sub_ShowBill()
        {
            Int64 iHitemID = 0;

            if (grdMain.CurrentRow == null)
                return;
            // The id is taken from the column named "hmainid", found by header lookup; a missing
            // or zero value aborts silently.
            iHitemID = Pub_Class.ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);
            if (iHitemID == 0)
                return;
            DAL.ClsGy_SourceShift_Ctl oL = new DAL.ClsGy_SourceShift_Ctl();
            Model.ClsGy_SourceShift_Model oM = new Model.ClsGy_SourceShift_Model();
            if (oL.ShowBill(iHitemID, ref Pub_Class.ClsPub.sExeReturnInfo))
            {
                oFrm = new Gy_SourceShift();
                // The editor always opens in browse status here.
                oFrm.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.billBrowse;
                foreach (Model.ClsGy_SourceShift_Model oM1 in oL.DetailColl)
                {
                    if (oM1.HChecker.Trim() !="")
                    {
                        oFrm.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.billBrowse;
                    }
                }
                // The editor receives a model carrying only the id as BillOld and the loaded
                // controller, with its DetailColl, as BillNew.
                oM.HItemID = iHitemID;
                oFrm.BillOld = oM;
                oFrm.BillNew = oL;
                oFrm.ShowDialog();
                // If the editor reports a change and the user agrees, the timer is enabled so that
                // Display runs on its next tick, after this dialog has fully closed.
                if (oFrm.BillChange)
                {
                    if (MessageBox.Show("单据列表已经发生变化,是否刷新", "提示", MessageBoxButtons.OKCancel
                                                    , MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        timer1.Enabled = true;
                    }
                }
            }
            else
            {
                MessageBox.Show("单据未找到", "提示");
            }
            oM = null;
            oL = null;
        }




        //修改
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
            // True only when a current row exists and its index lies in 0..RowCount-1.
            if (grdMain.CurrentRow != null && grdMain.CurrentRow.Index >= 0 && grdMain.CurrentRow.Index <= grdMain.RowCount - 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 保存网格列设置
        /// </summary>
        private void bclk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        /// <summary>
        /// 默认网格列设置
        /// </summary>
        private void mrlk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }

        /// <summary>
        /// 定时器
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling first makes each enable produce exactly one reload.
            timer1.Enabled = false;
            Display();
        }

        /// <summary>
        /// 初始化网格
        /// </summary>
        private void initGrid()
        {
            DBUtility.Xt_BaseBillFun.initGridRpt(grdMain, this.Name);
        }

        //显示操作
        private void Display()
        {

            // This local connection shadows the oCn field; LoadAllNodes uses the field.
            SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();    //数据库访问类
            DataSet oDs = new DataSet();                 //结果集
            string sql = "";
            string strSql = "";
            string strWhere = "";
            string strNodeText;

            // A blank CurNode, as set by LoadTree, means no tree filter.
            if (CurNode.Name.Trim().Length == 0)
            { strNodeText = ""; }
            else
            {
                char spChar1;
                spChar1 = Convert.ToChar(spChar);
                string[] mytext = CurNode.Text.Split(spChar1);
                // Keeps the part before the separator, e.g. node text "A01~Day" gives "A01".
                strNodeText = mytext[0].ToString();
            }
            if (frmCondition.SqlStr.Trim().Length == 0)
            {
                // The two root captions from LoadTree also mean no filter, so clicking a root
                // lists everything, capped at 10000 rows.
                if (strNodeText == "" || strNodeText == "资源资料" || strNodeText == "班次资料")
                    sql = "Select top 10000 * from h_v_Gy_SourceShiftList order by 排班代码";
                else
                    if (wl.Checked)
                        sql = "Select top 10000 * from h_v_Gy_SourceShiftList where 资源代码 like '" + strNodeText.ToString().Replace("'", "''") + "%' order by 排班代码";
                    else
                        sql = "Select top 10000 * from h_v_Gy_SourceShiftList where 班次代码 like '" + strNodeText.ToString().Replace("'", "''") + "%' order by 排班代码";
            }
            else
            {
                // A non-empty query condition replaces the tree filter entirely; strWhere is
                // always empty here, so only the sort order is appended.
                sql = frmCondition.SqlStr + strWhere + " order by 排班代码";
            }

            // A null result keeps the previous grid contents and shows the last message from
            // sExeReturnInfo.
            oDs = oCn.RunProcReturn(sql, ViewName);
            if (oDs == null)
            {
                MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！" + Pub_Class.ClsPub.sExeReturnInfo);
                return;
            }
            // Frozen columns are released before rebinding and reapplied by DisplayGrid with the
            // dialog's frozen-column count.
            DBUtility.Xt_BaseBillFun.CancelFrozenCol(grdMain);
            grdMain.DataSource = oDs.Tables[0].DefaultView;
            string sTotalCols = "";
            // Returns a comma-separated list of the columns to total, which is split and handed to
            // the sum helper.
            sTotalCols = DBUtility.Gy_BaseFun.GetTotalCols(oDs);
            string[] arrTotalCols;
            arrTotalCols = sTotalCols.Split(Convert.ToChar(","));
            oSumGrid.BuildTotalCols(arrTotalCols);
            int iFrozenCol = Pub_Class.ClsPub.isInt(frmCondition.txtFrozenCol.Text);
            string sTextAlign = frmCondition.cmbHComplete.Text;
            DBUtility.Xt_BaseBillFun.DisplayGrid(grdMain, this.Name, sTextAlign, iFrozenCol);
            Total();
        }

        /// <summary>
        /// 汇总统计
        /// </summary>
        private void Total()
        {
            // Totals are skipped for an empty grid or a grid with no columns.
            if (grdMain.Rows.Count > 0 && grdMain.ColumnCount > 0)
            {
                oSumGrid.SetGridsum();
                oSumGrid.Total();
            }

        }

        /// <summary>
        /// 载入子项目列表加入当前节点下
        /// </summary>

        private void LoadAllNodes(TreeNode sNode)
        {
            // The same button state that picks the tree source in LoadTree picks the child table
            // here, so the tree and the filter in Display stay consistent.
            string strTable;
            if (wl.Checked)
                strTable = "h_v_IF_Source";
            else
                strTable = "h_v_Gy_WorkShift";
            if (sNode != null)
            {
                try
                {
                    //清除当前节点原有的结构
                    sNode.Nodes.Clear();
                    DataSet ods;
                    // Node names are "T" plus HItemID; removing the first character gives the
                    // parent id, so the root "T0" loads items whose HParentID is 0. Stopped items
                    // (HStopflag other than 0) are left out.
                    ods = oCn.RunProcReturn("select hitemid,hnumber,hname from " + strTable + "  where HStopflag=0 and HParentID=" + Pub_Class.ClsPub.isLong(sNode.Name.Trim().Substring(1, sNode.Name.Trim().Length - 1)).ToString() + " order by HNumber ", strTable);
                    for (int i = 0; i < ods.Tables[0].Rows.Count; i++)
                    {
                        // Image 0 is shown normally and image 1 when selected.
                        TreeNode myNode = sNode.Nodes.Add("T" + ods.Tables[0].Rows[i]["HItemID"].ToString(), ods.Tables[0].Rows[i]["HNumber"].ToString()
                            + spChar.ToString() + ods.Tables[0].Rows[i]["HName"].ToString(), 0, 1);
                    }
                    // Any failure, including a malformed node name, is reported in a message box
                    // and leaves the node with whatever children were added before the error.
                    sNode.Expand();
                }
                catch (Exception e)
                {
                    MessageBox.Show("加载子项目失败！" + e.Message, "提示");
                }
            }
        }

        /// <summary>
        /// 加载资源或班次目录
        /// </summary>
        private void LoadTree()
        {
            string strshow;
            if (wl.Checked)
            {
                strshow = "资源资料";
            }
            else
            {
                strshow = "班次资料";
            }
            try
            {
                //清空treeview
                tv.Nodes.Clear();
                // Resetting CurNode to a blank node makes the next Display unfiltered, since the
                // old node no longer belongs to the tree.
                CurNode = new TreeNode();
                tv.ImageList = imageList1;
                //添加主目录
                TreeNode rNode = tv.Nodes.Add("T0", strshow, 0, 1);
                LoadAllNodes(rNode);

            }
            catch (Exception e)
            {
                MessageBox.Show("加载树型失败！" + e.Message, "提示");
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        private void sh_Click(object sender, EventArgs e)
        {
            if (Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1, true, Pub_Class.ClsPub.CurUserName) == false)
                return;
            Int64 iHitemID = 0;
            // Acts on selected rows, not on the current cell, and needs audit permission.
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            // Rows are processed in turn; the first zero id, missing record or failed check ends
            // the loop, and rows already audited stay audited.
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                iHitemID = Pub_Class.ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                if (iHitemID == 0)
                    return;
                DAL.ClsGy_SourceShift_Ctl oL = new DAL.ClsGy_SourceShift_Ctl();

                // Loading first confirms that the record exists, so a deleted row gives a clear
                // message before CheckBill runs.
                if (oL.ShowBill(iHitemID, ref Pub_Class.ClsPub.sExeReturnInfo))
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }

                if (oL.CheckBill(iHitemID, ref Pub_Class.ClsPub.sExeReturnInfo))
                {

                }
                else
                {
                    MessageBox.Show("审核失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }
            }
            // The grid is not reloaded here, so audit columns show old values until refresh.
            MessageBox.Show("审核成功，请刷新！", "提示");

        }

        /// <summary>
        /// 反审
        /// </summary>
        private void fsh_Click(object sender, EventArgs e)
        {
            // Mirrors sh_Click, with the same permission, row rules and early exits, but calls
            // AbandonCheck to undo the audit.
            if (Pub_Class.ClsPub.Security_Log(ModRightNameCheck, 1, true, Pub_Class.ClsPub.CurUserName) == false)
                return;
            Int64 iHitemID = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                iHitemID = Pub_Class.ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                if (iHitemID == 0)
                    return;
                DAL.ClsGy_SourceShift_Ctl oL = new DAL.ClsGy_SourceShift_Ctl();

                if (oL.ShowBill(iHitemID, ref Pub_Class.ClsPub.sExeReturnInfo))
                {
                }
                else
                {
                    MessageBox.Show("项目不存在!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }

                if (oL.AbandonCheck(iHitemID, ref Pub_Class.ClsPub.sExeReturnInfo))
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

        private void yl_Click(object sender, EventArgs e)
        {
            // Exports the visible grid, using the form title as the sheet caption.
            DBUtility.Gy_BaseFun.DataToExcel(this.Text,grdMain);
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the timer and image list held in components before the base form releases
            // its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 窗体控件初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gy_SourceShiftList));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("项目");
            this.ToolBar = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.yl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.wl = new System.Windows.Forms.ToolStripButton();
            this.kh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.xz = new System.Windows.Forms.ToolStripButton();
            this.xg = new System.Windows.Forms.ToolStripButton();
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
            this.sh = new System.Windows.Forms.ToolStripButton();
            this.fsh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.fz = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.pg = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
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
            // wl
            // 
            this.wl.AutoSize = false;
            this.wl.Checked = true;
            this.wl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.wl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.wl.Image = ((System.Drawing.Image)(resources.GetObject("wl.Image")));
            this.wl.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.wl.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.wl.ImageTransparentColor = System.Drawing.Color.White;
            this.wl.Name = "wl";
            this.wl.Size = new System.Drawing.Size(35, 47);
            this.wl.Text = "资源";
            this.wl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.wl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.wl.Click += new System.EventHandler(this.wl_Click);
            // 
            // kh
            // 
            this.kh.AutoSize = false;
            this.kh.Image = ((System.Drawing.Image)(resources.GetObject("kh.Image")));
            this.kh.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.kh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.kh.ImageTransparentColor = System.Drawing.Color.White;
            this.kh.Name = "kh";
            this.kh.Size = new System.Drawing.Size(35, 47);
            this.kh.Text = "班次";
            this.kh.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.kh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.kh.Click += new System.EventHandler(this.kh_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 50);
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
            // xg
            // 
            this.xg.AutoSize = false;
            this.xg.Image = ((System.Drawing.Image)(resources.GetObject("xg.Image")));
            this.xg.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.xg.ImageTransparentColor = System.Drawing.Color.White;
            this.xg.Name = "xg";
            this.xg.Size = new System.Drawing.Size(35, 47);
            this.xg.Text = "修改";
            this.xg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.xg.Click += new System.EventHandler(this.xg_Click);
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
            // sh
            // 
            this.sh.AutoSize = false;
            this.sh.Image = ((System.Drawing.Image)(resources.GetObject("sh.Image")));
            this.sh.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sh.ImageTransparentColor = System.Drawing.Color.White;
            this.sh.Name = "sh";
            this.sh.Size = new System.Drawing.Size(35, 47);
            this.sh.Text = "审核";
            this.sh.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.sh.Click += new System.EventHandler(this.sh_Click);
            // 
            // fsh
            // 
            this.fsh.AutoSize = false;
            this.fsh.Image = ((System.Drawing.Image)(resources.GetObject("fsh.Image")));
            this.fsh.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.fsh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fsh.ImageTransparentColor = System.Drawing.Color.White;
            this.fsh.Name = "fsh";
            this.fsh.Size = new System.Drawing.Size(35, 47);
            this.fsh.Text = "反审";
            this.fsh.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.fsh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.fsh.Click += new System.EventHandler(this.fsh_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 50);
            // 
            // fz
            // 
            this.fz.AutoSize = false;
            this.fz.Image = ((System.Drawing.Image)(resources.GetObject("fz.Image")));
            this.fz.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.fz.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fz.ImageTransparentColor = System.Drawing.Color.White;
            this.fz.Name = "fz";
            this.fz.Size = new System.Drawing.Size(35, 47);
            this.fz.Text = "复制";
            this.fz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.fz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.fz.Visible = false;
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 50);
            this.toolStripSeparator11.Visible = false;
            // 
            // pg
            // 
            this.pg.AutoSize = false;
            this.pg.Image = ((System.Drawing.Image)(resources.GetObject("pg.Image")));
            this.pg.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.pg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.pg.ImageTransparentColor = System.Drawing.Color.White;
            this.pg.Name = "pg";
            this.pg.Size = new System.Drawing.Size(35, 47);
            this.pg.Text = "批改";
            this.pg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.pg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pg.Visible = false;
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 50);
            this.toolStripSeparator10.Visible = false;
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
            // Gy_SourceShiftList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(937, 545);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ToolBar);
            this.Name = ModRightName;
            this.Text = "资料";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Gy_SourceShift_Load);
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

    }
}
