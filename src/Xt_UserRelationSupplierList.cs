/*
 * Lists user–supplier relation records from the h_v_Xt_UserRelationSupplierList view in a grid
 * beside a tree, and drives add, edit, delete, check, uncheck and batch-modify actions on them.
 * Display builds its query from the condition form's SqlStr or, when that is blank and no named
 * tree node is current, from a default top-10000 select; it then binds the grid and recomputes
 * totals through oSumGrid. Tree nodes are keyed "T" plus an item id, and a node's children load on
 * its first click. timer1 starts enabled, so the first Display runs on its first tick, after Load
 * has created frmCondition and bound oSumGrid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DAL;
using DBUtility;
using Model;
using Pub_Class;
using Pub_Control;
using SQLHelper;

namespace BaseSet
{
    /// <summary>
    /// 金蝶用户供应商维护
    /// </summary>
    public class Xt_UserRelationSupplierList : Form
    {
        /// <summary>
        /// 金蝶用户供应商单据查询
        /// </summary>
        public frmBillQueryCondition_New frmCondition;
        /// <summary>
        /// 表名
        /// </summary>
        public const string ViewName = "h_v_Xt_UserRelationSupplierList";
        /// <summary>
        /// 权限编码
        /// </summary>
        public const string ModRightName = "Xt_UserRelationSupplier";
        /// <summary>
        /// 编辑权限编码
        /// </summary>
        public const string ModRightNameEdit = "Xt_UserRelationSupplier_Edit";
        /// <summary>
        /// 审核权限编码
        /// </summary>
        public const string ModRightNameCheck = "Xt_UserRelationSupplier_Check";
        /// <summary>
        /// 编辑模式
        /// </summary>
        public ClsPub.Enum_InputMode InputMode;
        public long HItemID;
        public long HItemGroupID;
        /// <summary>
        /// 金蝶用户供应商单据
        /// </summary>
        public Xt_UserRelationSupplier oFrm;
        private ToolStripButton yl;
        private ToolStripButton tc;
        private ToolStripButton kh;
        private ToolStripButton wl;
        private ToolStripButton xz;
        private ToolStripButton xg;
        private ToolStripButton sc;
        private ToolStrip ToolBar;

        private ImageList imageList1;
       
        private Timer timer1;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Row id column index used by Delete and pg_Click. It is never reassigned in this form, so
        /// those actions read the first grid column, unlike Sub_ShowBill, sh_Click and fsh_Click,
        /// which look up "hmainid" by name.
        /// </summary>
        private int HItemIDCol = 0;
        private int HNumberCol = 0;


        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton mrlk;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton bclk;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator5;
        private TreeView tv;

        public string ModName = "金蝶用户供应商列表";
        private DataGridView grdMain;
        /// <summary>
        /// Shared connection used by LoadAllNodes; Display creates its own local instance instead.
        /// </summary>
        private ClsCN oCn = new ClsCN();
        /// <summary>
        /// Used by Delete, whose ShowBill call fills DetailColl so the checker test can run before
        /// DeleteByID.
        /// </summary>
        private ClsXt_UserRelationSupplier_Ctl oBillCtl = new ClsXt_UserRelationSupplier_Ctl();

      
        /// <summary>
        /// Must have ogrdMain set in Load before the first Display, because Display calls
        /// BuildTotalCols and Total on it.
        /// </summary>
        private ClsGridListSum oSumGrid = new ClsGridListSum();

        private Panel panel1;
        private Label lblCaption;
        private TabControl stTab;
        private TabPage tabPage1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton xs;
        private ToolStripButton cx;
        private ToolStripSeparator toolStripSeparator2;
        private ClsXt_UserRelationSupplier_Model om = new ClsXt_UserRelationSupplier_Model();
        private ToolStripButton sh;
        private ToolStripButton fsh;
        private ToolStripButton pg;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton toolStripButton1;

        /// <summary>
        /// 当前节点
        /// </summary>
        TreeNode CurNode = new TreeNode();

        //定义选择字符
        char spChar = Convert.ToChar("~");

        private IContainer components = null;

        public Xt_UserRelationSupplierList()
        {
            // Builds the controls and wires every event handler, including Load and timer1.Tick,
            // so it must run before the form is shown.
            InitializeComponent();
        }
        private void kh_Click(object sender, System.EventArgs e)
        {
            // Setting kh checked clears wl, and LoadTree returns early unless wl is checked, so
            // after this click the tree keeps its previous nodes.
            kh.Checked = true;
            wl.Checked = false;
            LoadTree();
            Display();
        }

        private void wl_Click(object sender, System.EventArgs e)
        {
            kh.Checked = false;
            wl.Checked = true;
            LoadTree();
            Display();
        }


        /// <summary>
        /// The order here matters: frmCondition must exist before any Display reads SqlStr, and
        /// oSumGrid needs the grid before totals are built. The first Display is not called here;
        /// the already-enabled timer triggers it.
        /// </summary>
        private void Xt_UserRelationSupplier_Load(object sender, System.EventArgs e)
        {
            lblCaption.Text = ModName;
            Text = ModName;
            frmCondition = new frmBillQueryCondition_New();

            LoadTree();
            oSumGrid.ogrdMain = grdMain;
            initGrid();

            InputMode = ClsPub.Enum_InputMode.query;
        }
        private void tc_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void xs_Click(object sender, System.EventArgs e)
        {
            Display();
        }

        private void cx_Click(object sender, System.EventArgs e)
        {
            // A new condition form replaces the old one, so any earlier filter is discarded. The
            // grid reloads only when the dialog leaves Tag set to "OK"; the empty Tag set first
            // makes a cancelled dialog fail that test.
            frmCondition = new frmBillQueryCondition_New();
            frmCondition.Tag = "";
            frmCondition.ViewName = ViewName;
            frmCondition.ModName = Name;
            frmCondition.ShowDialog();
            if (frmCondition.Tag.ToString() == "OK")
            {
                Display();
            }
        }



        /// <summary>
        /// Maps a column name such as "hmainid" to its index in grdMain through the shared helper,
        /// so lookups keep working after saved column layouts reorder the grid.
        /// </summary>
        private int Fun_GetCol(string sCol)
        {
            return Xt_BaseBillFun.Fun_GetCol(sCol, grdMain);
        }



        /// <summary>
        /// Requires the edit right, a valid current row and user confirmation, in that order.
        /// Deletion is refused when any detail row loaded by ShowBill has a non-blank HChecker,
        /// meaning the record has been checked. A successful delete is logged and the grid is
        /// reloaded.
        /// </summary>
        public void Delete()
        {
            if (!ClsPub.Security_Log(ModRightNameEdit, ClsPub.CurUserID, true, ClsPub.CurUserName))
            {
                return;
            }
            if (!AllowRow()) return;

            if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) !=
                DialogResult.OK)
                return;
            // Reads the id from the row of the current cell, not from the selected rows, so only
            // one record is deleted per click.
            var itemId = ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[HItemIDCol].Value);
            if (oBillCtl.ShowBill(itemId, out ClsPub.sExeReturnInfo))
            {
                foreach (var billOld in oBillCtl.DetailColl)
                {
                    if (billOld.HChecker.Trim() != "")
                    {
                        MessageBox.Show("单据已审核!不能删除", "提示");
                        return;
                    }
                }
                if (oBillCtl.DeleteByID(itemId))
                {
                    ClsPub.Add_Log("", "删除项目，代码：" + om.HNumber + ",名称：" + om.HName, ClsPub.CurUserName);
                    MessageBox.Show("删除项目成功！", "提示");
                    Display();
                }
                else
                    MessageBox.Show("删除项目失败！", "提示");

            }
        }
        /// <summary>
        /// Children are fetched only when the clicked node has none yet, so a node's subtree is
        /// queried once until the tree is rebuilt. Clearing SqlStr makes Display ignore any
        /// previous filter.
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

        private void xz_Click(object sender, System.EventArgs e)
        {
            // Opens the entry form modally for a new record. The list is not reloaded when the
            // dialog closes; the refresh button does that.
            oFrm = new Xt_UserRelationSupplier();
            oFrm.ShowDialog();

        }


        /// <summary>
        /// Opens the record under the current row in view mode. BillOld carries only the id, and
        /// BillNew is the controller whose ShowBill already loaded the record. If the dialog
        /// reports BillChange and the user agrees, the reload is deferred to timer1's next tick
        /// rather than run inline. A row with a zero or unparsable id does nothing.
        /// </summary>
        private void Sub_ShowBill()
        {
            long itemId = 0;
            if (grdMain.CurrentRow == null) return;
            itemId = ClsPub.isLong(
                grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);
            if (itemId == 0) return;

            ClsXt_UserRelationSupplier_Ctl billMain = new ClsXt_UserRelationSupplier_Ctl();
            var billNew = new ClsXt_UserRelationSupplier_Model();
            if (billMain.ShowBill(itemId, out ClsPub.sExeReturnInfo))
            {
                oFrm = new Xt_UserRelationSupplier();
                oFrm.BillStatus = ClsPub.Enum_BillStatus.BillStatus_View;
                foreach (var billOld in billMain.DetailColl)
                {
                    if (billOld.HChecker.Trim() != "")
                    {
                        oFrm.BillStatus = ClsPub.Enum_BillStatus.BillStatus_View;
                    }
                }
                billNew.HItemID = itemId;
                oFrm.BillOld = billNew;
                oFrm.BillNew = billMain;
                oFrm.ShowDialog();
                if (oFrm.BillChange)
                {
                    if (MessageBox.Show("单据列表已经发生变化,是否刷新", "提示", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        timer1.Enabled = true;
                    }
                }
            }
            else
            {
                MessageBox.Show("单据未找到", "提示");
            }
            billNew = null;
            billMain = null;
        }

        private void xg_Click(object sender, System.EventArgs e)
        {
            Sub_ShowBill();
        }

        //判断当前行是否有效
        private bool AllowRow()
        {

            // True only when a current row exists and its index lies between 0 and RowCount - 1.
            if (grdMain.CurrentRow != null && grdMain.CurrentRow.Index >= 0 && grdMain.CurrentRow.Index <= grdMain.RowCount - 1)
                return true;
            else
                return false;

        }

        private void bclk_Click(object sender, System.EventArgs e)
        {
            // Saves the grid's column layout under the form's Name; mrlk_Click restores the
            // default layout under the same key, and initGrid reads it when the form loads.
            Xt_BaseBillFun.SaveGrid(grdMain, Name);
        }

        private void mrlk_Click(object sender, System.EventArgs e)
        {
            Xt_BaseBillFun.DefaultGridView(grdMain, Name);

        }

        /// <summary>
        /// Disables itself first so each enable causes exactly one reload. This covers both the
        /// initial load and the deferred refresh after editing.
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
        /// 显示
        /// </summary>
        private void Display()
        {
            ClsCN oCn = new ClsCN();
            DataSet dsTemp = new DataSet();
            string sqlW = "";
            string strSql = "";
            string sNType = "";

            // The default CurNode has an empty Name, so before any tree click this branch leaves
            // sNType blank and allows the default query.
            if (CurNode.Name.Trim().Length == 0)
            {
                sNType = "";
            }
            else
            {

                char sType = Convert.ToChar(spChar);
                // Node text is "number~name", so the part before the separator is the number; for
                // example "01~Steel" gives "01".
                string[] sSplit = CurNode.Text.Split(sType);
                sNType = sSplit[0].ToString();
            }
            if (frmCondition.SqlStr.Trim().Length == 0)
            {
                if (sNType == "")
                {
                    // Used only with no filter and no named node. When a filter is empty but a
                    // named node is current, Display returns without querying, and the grid keeps
                    // its previous rows.
                    sqlW = "Select top 10000 * from " + ViewName + " order by " + ModName + "代码";
                }

                else
                {
                    return;
                }
            }
            else
            {
                // The sort column name is ModName followed by "代码", so it has to exist in both the
                // view and the filter's result set.
                sqlW = frmCondition.SqlStr + (strSql) + " order by " + ModName + "代码";
            }
            dsTemp = oCn.RunProcReturn(sqlW, ViewName);
            if (dsTemp == null)
            {
                MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！" + ClsPub.sExeReturnInfo);
                return;
            }
     
            // Frozen columns are released before rebinding, and DisplayGrid applies the count from
            // the condition form again afterwards.
            Xt_BaseBillFun.CancelFrozenCol(grdMain);

            string sTotalCol = "";
     

            grdMain.DataSource = dsTemp.Tables[0].DefaultView;

            sTotalCol = "";
            // GetTotalCols returns a comma-separated list of column names; each name becomes a sum
            // column in oSumGrid.
            sTotalCol = Gy_BaseFun.GetTotalCols(dsTemp);
            string[] sTemp;
            sTemp = sTotalCol.Split(Convert.ToChar(","));
            oSumGrid.BuildTotalCols(sTemp);

            // isInt turns blank or non-numeric text into the frozen column count passed to
            // DisplayGrid.
            int iFrozenCol = ClsPub.isInt(frmCondition.txtFrozenCol.Text);
            string sHcomplete = frmCondition.cmbHComplete.Text;

            //8.  设置列排列次序
            Xt_BaseBillFun.DisplayGrid(grdMain, Name, sHcomplete, iFrozenCol);


            Total();

        }

        /// <summary>
        /// 合计
        /// </summary>
        private void Total()
        {
            // Skips totals on an empty grid or one with no columns, where the sum helper would
            // have nothing to add up.
            if (grdMain.Rows.Count > 0 && grdMain.ColumnCount > 0)
            {
                oSumGrid.SetGridsum();
                oSumGrid.Total();
            }
        }

        /// <summary>
        /// 根据传入的树节点，从自身表中加载所有的子节点
        /// </summary>
        /// <param name="sNode">需要加载的树节点</param>
        private void LoadAllNodes(TreeNode sNode)
        {
            // The source table depends on the hidden wl toggle: the material view when it is
            // checked (its design-time default), and the process view otherwise.
            string sTableLeft = "";
            if (wl.Checked)
            {
                sTableLeft = "h_v_Gy_Material";
            }
            else
            {
                sTableLeft = "h_v_Gy_Process";
            }
            if (sNode == null)
                return;
            string strAll;
            try
            {

                // Existing children are cleared first, so reloading a node never duplicates
                // entries.
                sNode.Nodes.Clear();

                // The node name drops its leading "T" to give the parent id; for example "T25"
                // becomes HParentID=25, and the root "T0" queries HParentID=0. Only rows with
                // HStopflag=0 are listed, sorted by number.
                strAll = "select hitemid,hnumber,hname from " + sTableLeft + "  where HStopflag=0 and HParentID=" +
                          sNode.Name.Trim().Substring(1, sNode.Name.Trim().Length - 1) + " order by HNumber ";
                

                DataSet dsAll = oCn.RunProcReturn(strAll, sTableLeft);

                for (int i = 0; i < dsAll.Tables[0].Rows.Count; i++)
                {
                    // Each child is keyed "T" + HItemID so that a later LoadAllNodes can take its
                    // parent id from the key. The text joins number and name with spChar, the
                    // format Display splits on. Image 0 is used when unselected and image 1 when
                    // selected.
                    TreeNode tNode = sNode.Nodes.Add("T" + dsAll.Tables[0].Rows[i]["HItemID"].ToString(),
                        dsAll.Tables[0].Rows[i]["HNumber"].ToString()+ spChar+ dsAll.Tables[0].Rows[i]["HName"].ToString(), 0, 1);

                }

                sNode.Expand();
            }
            catch (Exception Error)
            {
                // Any failure, including an empty result, is reported and leaves the node with
                // whatever children were added before the error.
                MessageBox.Show("加载子项目失败！" + Error.Message, "提示");
            }

            return;
        }

        /// <summary>
        /// 初始化树型控件
        /// </summary>
        private void LoadTree()
        {
            string sNodeName;
            // Only the wl mode builds a tree; otherwise the existing nodes remain unchanged.
            if (wl.Checked)
            {
                sNodeName = "金蝶用户供应商资料";
            }
            else
            {
                return;
            }

            try
            {
                tv.Nodes.Clear();
                tv.ImageList = imageList1;

                // The root is keyed "T0" so LoadAllNodes starts from the top-level items, whose
                // parent id is 0.
                TreeNode tTopNode = tv.Nodes.Add("T0", sNodeName, 0, 1);
                LoadAllNodes(tTopNode);
            }
            catch (Exception Error)
            {
                MessageBox.Show("加载树型失败！" + Error.Message, "提示");
            }

            return;
        }

        /// <summary>
        /// Checks each selected row in turn, and each row needs its own ShowBill to succeed before
        /// CheckBill. The first missing id, missing record or failed check stops the loop, and rows
        /// already processed stay checked. The success message appears only after every row passes,
        /// and the grid is not reloaded.
        /// </summary>
        private void sh_Click(object sender, System.EventArgs e)
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, ClsPub.CurUserID, true, ClsPub.CurUserName))
            {
                return;
            }
            long hItemId = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }

            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                hItemId = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                if (hItemId == 0) return;

                ClsXt_UserRelationSupplier_Ctl billMain = new ClsXt_UserRelationSupplier_Ctl();
                if (!billMain.ShowBill(hItemId, out ClsPub.sExeReturnInfo))
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");

                    return;
                }

                if (!billMain.CheckBill(hItemId, out ClsPub.sExeReturnInfo))
                {
                    MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
            }
            MessageBox.Show("审核成功，请刷新！", "提示"); 

        }

        /// <summary>
        /// Mirrors sh_Click but calls AbandonCheck, under the same check right. Processing stops at
        /// the first failure, and earlier rows stay unchecked.
        /// </summary>
        private void fsh_Click(object sender, System.EventArgs e)
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, ClsPub.CurUserID, true, ClsPub.CurUserName))
            {
                return;
            }
            long hItemId = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }

            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                hItemId = ClsPub.isLong(grdMain.SelectedRows[i].Cells[Fun_GetCol("hmainid")].Value);
                if (hItemId == 0) return;

                ClsXt_UserRelationSupplier_Ctl billMain = new ClsXt_UserRelationSupplier_Ctl();
                if (!billMain.ShowBill(hItemId, out ClsPub.sExeReturnInfo))
                {
                    MessageBox.Show("项目不存在!原因:" + ClsPub.sExeReturnInfo, "提示");

                    return;
                }
                if (!billMain.AbandonCheck(hItemId, out ClsPub.sExeReturnInfo))
                {
                    MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
            }
            MessageBox.Show("审核成功，请刷新！", "提示");

        }

        /// <summary>
        /// Rows with a zero id are skipped rather than stopping the loop. Otherwise, a checked
        /// detail, a missing record or a failed modification ends processing, and rows before it
        /// keep their changes. One controller is reused for every row, with ShowBill reloading it
        /// each time. No rights check is made before modifying.
        /// </summary>
        private void pg_Click(object sender, System.EventArgs e)
        {
            double dblT;
            long hItemId = 0;
            if (grdMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("请至少选择一行！", "提示");
                return;
            }

            // This fixed value is passed to BatchModifyBill for every selected row.
            dblT = 0.9;            
            ClsXt_UserRelationSupplier_Ctl billMain = new ClsXt_UserRelationSupplier_Ctl();
            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                hItemId = ClsPub.isLong(grdMain.SelectedRows[i].Cells[HItemIDCol].Value);
                if (hItemId == 0) continue;
                if(billMain.ShowBill(hItemId, out ClsPub.sExeReturnInfo))
                {
                    foreach (var billOld in billMain.DetailColl)
                    {
                        if (billOld.HChecker.Trim() != "")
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
                if (!billMain.BatchModifyBill(hItemId, dblT, out ClsPub.sExeReturnInfo))
                {
                    MessageBox.Show("批改失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
            }
            MessageBox.Show("操作完毕，请刷新", "提示");

        }

        private void yl_Click(object sender, System.EventArgs e)
        {
            // Exports the grid's current contents, using the window caption as the title.
            Gy_BaseFun.DataToExcel(this.Text, grdMain);
        }

        /// <summary>
        /// Releases the components container, which owns imageList1 and timer1, before the base
        /// form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a toolbar of fixed-size buttons, and a split view with the tree on
        /// the left and the read-only grid on the right. The wl button starts checked but hidden,
        /// kh is hidden too, timer1 starts enabled, and the Load event is wired to
        /// Xt_UserRelationSupplier_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Xt_UserRelationSupplierList));
            TreeNode treeNode1 = new TreeNode("项目");
            this.ToolBar = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.yl = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.wl = new ToolStripButton();
            this.kh = new ToolStripButton();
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
            this.splitContainer1.Panel1.Controls.Add(this.tv);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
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
            this.lblCaption.Size = new Size(29, 12);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "资料";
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
            // Xt_UserRelationSupplierList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(937, 545);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ToolBar);
            this.Name = "Xt_UserRelationSupplierList";
            this.Text = "资料";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.Xt_UserRelationSupplier_Load);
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

    }
}
