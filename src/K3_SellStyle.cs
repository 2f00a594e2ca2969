/*
 * Maintains a list of records that each carry a code, name, remark and stop flag. A read-only grid
 * on one tab lists rows from a database view, and a card on a second tab edits one record. Display
 * builds the SQL, from a one-shot tree filter or from the query dialog's SQL, and binds the grid.
 * Modify switches InputMode to edit, RefreshTool swaps the tabs and toolbar state, and Init loads
 * the selected row into the card. Saving runs WriteClass, which validates the input and fills the
 * controller model, then Save, which writes the record and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DBUtility;
using SQLHelper;
using DAL;
using Pub_Class;

namespace BaseSet
{
    public class K3_SellStyle : Form
    {
        #region "变量声明"
         /// <summary>
         /// The grid and the query dialog both read from this view; Display may append a WHERE text
         /// and always appends " order by HItemID" to a select over it.
         /// </summary>
         private const string ViewName = "h_v_K3_SellStyleList";
         //------------------------
         private const string ModName = "K3销售方式扩展";
         /// <summary>
         /// Source name handed to the tree-loading helpers, separate from the view that feeds the
         /// grid.
         /// </summary>
         private const string BillName = "h_v_K3_SellStyle";
        //------------------------
        public frm_B_BillQueryCondition_New frmCondition;
        /// <summary>
        /// None shows the list with the toolbar enabled; any other mode shows the card and locks
        /// everything except the close button.
        /// </summary>
        public Pub_Class.ClsPub.Enum_InputMode InputMode; //窗体输入模式
        /// <summary>
        /// Id of the record shown on the card, set by ShowData and reset through Sub_Clear;
        /// WriteClass copies it to the model, and AllowSave sends it with the code to the duplicate
        /// check.
        /// </summary>
        public Int64 HItemID;
        /// <summary>
        /// One-shot filter text: FindRow fills it, and the next Display appends it to the select
        /// and then empties it.
        /// </summary>
        public string sCondition;
        //---------------
        private int HItemIDCol = 0, HNumberCol = 0;
        private ClsCN oCn = new ClsCN();
        private ClsK3_SellStyle_Ctl oDept = new ClsK3_SellStyle_Ctl();
        private ClsK3_SellStyle_View oDeptHlp = new ClsK3_SellStyle_View();
        private TreeNode CurNode = new TreeNode();
        #endregion

        public K3_SellStyle()
        {
            InitializeComponent();
        }

        private void K3_SellStyle_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the grid's column layout under the form's name when the form closes, the same
            // as the save-width button does.
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);
        }

        private void K3_SellStyle_Load(object sender, EventArgs e)
        {
            // Created before anything can call Display, whose first branch reads this object.
            frmCondition = new frm_B_BillQueryCondition_New();
            LoadTree();
            initGrid();
            // Start in list mode, so RefreshTool shows the grid tab and enables the toolbar.
            InputMode = ClsPub.Enum_InputMode.InputModeNone;
            this.RefreshTool();
        }

        private void LoadAllNodes(TreeNode sNode)
        {
            Gy_BaseFun.LoadAllNodes(sNode, BillName);
        }

        private void LoadTree()
        {
            Gy_BaseFun.LoadTree(tv, imageList1, this.Text, BillName);
        }

        private void tc_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xs_Click(object sender, EventArgs e)
        {
            this.Display();
        }

        private void cx_Click(object sender, EventArgs e)
        {
            frmCondition = new frm_B_BillQueryCondition_New();
            Gy_BaseFun.SetCondition(frmCondition, ViewName, this.Name);  //设置查询条件
            frmCondition.ShowDialog();
            // The dialog reports acceptance through its Tag; only "OK" refreshes the grid with its
            // SQL, otherwise the list stays as it was.
            if (frmCondition.Tag.ToString() == "OK")
            {
                Display();
            }
        }

        private int Fun_GetCol(string sCol)
        {
            return Gy_BaseFun.Fun_GetCol(sCol, grdMain);
        }

        /// <summary>
        /// In card mode only the close button and the card's own buttons stay usable, so the user
        /// must save or cancel to get back to the list.
        /// </summary>
        private void RefreshTool()
        {
            if (InputMode == ClsPub.Enum_InputMode.InputModeNone)
            {
                stTab.SelectedIndex = 0;
                // Only one page is left in the end, so the list and the edit page
                // are never shown at the same time; removing a page that is already absent does
                // nothing.
                // The list comes back and is chosen before the card goes: under Mono a tab control fails
                // when the chosen page is removed while it holds the focus.
                stTab.TabPages.Remove(tabPage1);
                stTab.TabPages.Add(tabPage1);
                stTab.SelectedTab = tabPage1;
                stTab.TabPages.Remove(tabPage2);
                //---------
                grdMain.Enabled = true;
                tc.Enabled = true;
                yl.Enabled = true;
                xg.Enabled = true;
                sc.Enabled = true;
                xs.Enabled = true;
                cx.Enabled = true;
            }
            else
            {
                stTab.SelectedIndex = 1;
                // The card comes in and is chosen before the list goes (see above).
                stTab.TabPages.Remove(tabPage2);
                stTab.TabPages.Add(tabPage2);
                stTab.SelectedTab = tabPage2;
                stTab.TabPages.Remove(tabPage1);
                //-----------
                grdMain.Enabled = false;
                tc.Enabled = true;
                yl.Enabled = false;
                xg.Enabled = false;
                sc.Enabled = false;
                xs.Enabled = false;
                cx.Enabled = false;
            }
        }

        #region "删除操作"
        public void Delete()
        {
            // AllowRow guards against acting when there is no usable current row.
            if (Gy_BaseFun.AllowRow(grdMain))
            {
                if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                      == DialogResult.OK)
                {
                    // The id is read from the HItemIDCol cell of the current row, so the index
                    // found by the last Display must still match the grid.
                    Int64 iItemid = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[HItemIDCol].Value);
                    // The record is re-read first; if it no longer exists, nothing is deleted and
                    // no message appears.
                    if (oDeptHlp.GetInfoByID(iItemid))
                    {
                        if (oDept.DeleteByID(iItemid))
                        {
                            MessageBox.Show("删除项目成功！", "提示");
                            // A successful delete reloads the whole list.
                            Display();
                        }
                        else MessageBox.Show("删除项目失败！" + ClsPub.sExeReturnInfo, "提示");
                    }
                }
            }
        }
        #endregion

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Discards the card's edits without writing anything and returns to the list.
            InputMode = ClsPub.Enum_InputMode.InputModeNone;
            RefreshTool();		
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // A failed validation stops here and leaves the card open with the user's input.
            if (!WriteClass()) return;
            if (Save())
            {
               MessageBox.Show("保存完毕！", "提示");
            }
            else
            {
                MessageBox.Show("保存失败！原因：" + ClsPub.sExeReturnInfo, "提示");
            }
            // Only edit mode returns to the list, and it does so after the message whether or not
            // the save worked.
            if (InputMode == ClsPub.Enum_InputMode.InputModeEdit)
            {
                InputMode = ClsPub.Enum_InputMode.InputModeNone;
                RefreshTool();
            }		
        }

      

        private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            CurNode = e.Node;
            if (CurNode != null)
            {
                // Children load lazily on the first click of a node that has none; a node that
                // already has children is not reloaded.
                if (CurNode.Nodes.Count == 0) LoadAllNodes(CurNode);
                FindRow(CurNode.Text);
            }
        }

        private void FindRow(string sCode)
        {
            // The helper writes the filter into sCondition by reference, and Display consumes it
            // straight after.
            Gy_BaseFun.FindRow(sCode, ModName, ref sCondition);
            Display();
        }

        private void sc_Click(object sender, EventArgs e)
        {
            Delete();
        }

        #region "修改操作"
        private void Modify()
        {
            if (Gy_BaseFun.AllowRow(grdMain))
            {
                // The mode is set before RefreshTool, so the card tab and the locked toolbar
                // appear; Init then fills the card from the selected row.
                InputMode = ClsPub.Enum_InputMode.InputModeEdit;
                //---------------
                RefreshTool();		
                Init();
            }
        }
        #endregion

        private void xg_Click(object sender, EventArgs e)
        {
            Modify();
        }

        private bool Init()
        {
            // Add mode starts from a cleared card; any other mode loads the grid's current row.
            if (InputMode == ClsPub.Enum_InputMode.InputModeAdd)
            {
                Sub_Clear();
                RefreshTool();
                return true;
            }
            else
            {
                // For example, a current row whose HItemID cell holds 17 gives iItemid 17, and
                // ShowData(17) then fills the card.
                Int64 iItemid = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[HItemIDCol].Value);
                if (oDeptHlp.GetInfoByID(iItemid))
                {
                    ShowData(iItemid);
                    return true;
                }
                else
                {
                    // Returns false when the row's record is gone, with the last execution message
                    // appended.
                    MessageBox.Show("您选择的项目已经不存在！" + ClsPub.sExeReturnInfo, "提示");
                    return false;
                }
            }
        }

        #region "保存操作"
        private bool Save()
        {
            // In cmdOK_Click, WriteClass fills oDept.oModel just before this call; on failure the
            // caller shows ClsPub.sExeReturnInfo.
            if (oDept.AddNew())
            {
               // After a successful write, the card is reloaded through Init and the grid is
               // refreshed.
               Init();
            }
            else
            {
                return false;
            }
            Display();
            //---------
            return true;
        }
        #endregion

        private void bclk_Click(object sender, EventArgs e)
        {
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            ClsPub.DefaultGridView(grdMain);
            // Resets the columns to their defaults and saves that layout at once, so the defaults
            // also apply the next time the form opens.
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes this run once, so the grid is filled on the first
            // tick rather than inside Load.
            timer1.Enabled = false;
            Display();
        }

        private void grdMain_DblClick(object sender, EventArgs e)
        {
            Modify();
        }

        #region "列表操作"
        //----------- 显示数据 --------------------
        private void initGrid()//格式化显示控件，并设置不能修改
        {
            Gy_BaseFun.initGrid(grdMain);
        }

        private void Display()//用查询条件显示数据
        {
            ClsCN oCn = new ClsCN();
            DataSet oDs;
            string sSQL = "";
            string sCondWhere = "";
            //----------- 查询条件组sql语句 -------------------
            if (ClsPub.isStrNull(sCondition) == "" && frmCondition.SqlStr.Trim().Length != 0)
            {
                // The dialog's SQL is used as given, with only the ordering appended.
                sSQL = frmCondition.SqlStr + sCondWhere + " order by HItemID";
            }
            else if (ClsPub.isStrNull(sCondition) != "")
            {
                sSQL = "Select * from " + ViewName + sCondition + sCondWhere + " order by HItemID";
            }
            else
            {
                sSQL = "Select * from " + ViewName + " order by HItemID";
            }
            //------------- 显示数据 ------------------------
            oDs = oCn.RunProcReturn(sSQL, ViewName, ref ClsPub.sExeReturnInfo);
            // When the query fails, the grid and sCondition are left unchanged and the error text
            // is shown.
            if (oDs == null)
            {
                MessageBox.Show("显示失败！原因：" + ClsPub.sExeReturnInfo);
                return;
            }
            grdMain.DataSource = oDs.Tables[0].DefaultView;
            Gy_BaseFun.DisplayGrid(grdMain, this.Name);
            // The column indexes are looked up after DisplayGrid has applied the saved layout, so
            // Delete and Init read the right cells.
            HItemIDCol = Fun_GetCol("HItemID"); 
            HNumberCol = Fun_GetCol("K3销售方式扩展代码");
            // Clearing the filter makes it apply to one display only; later refreshes fall back to
            // the dialog SQL or the full view.
            sCondition = "";
        }
        #endregion

        #region "单张操作"
        private void Sub_Clear()
        {
            // HItemID is passed by reference, so the helper can reset it along with the card's
            // controls.
            Gy_BaseFun.Sub_Clear(tabPage2, ref HItemID, txtHNumber);
        }

        private void grdMain_DoubleClick(object sender, EventArgs e)
        {
            Modify();
        }

        private void cmdLoadTree_Click(object sender, EventArgs e)
        {
            LoadTree();
        }

        private bool AllowSave()
        {
            // The code is checked in trimmed form, the same form in which WriteClass stores it.
            if (oDept.HavSameNumber(HItemID, txtHNumber.Text.Trim()))
            {
                MessageBox.Show("代码重复！", "提示");
                return false;
            }
            else return true;
        }

        private void ShowData(Int64 sItemID)
        {
            if (oDeptHlp.GetInfoByID(sItemID))
            {
                txtHNumber.Text = oDeptHlp.omodel.HNumber.ToString();
                txtHName.Text = oDeptHlp.omodel.HName.ToString();
                txtHRemark.Text = oDeptHlp.omodel.HRemark;
                if (oDeptHlp.omodel.HStopflag) chkHStopflag.Checked = true; else chkHStopflag.Checked = false;
                // Keeping the id lets WriteClass and AllowSave carry this record's id on the next
                // save.
                HItemID = oDeptHlp.omodel.HItemID;
            }
        }

        private bool WriteClass()
        {
            if (!AllowSave())
            {
                return false;
            }
            // The text fields are trimmed before they go into the model.
            oDept.oModel.HItemID = HItemID;
            oDept.oModel.HNumber = txtHNumber.Text.Trim();
            oDept.oModel.HName = txtHName.Text.Trim();
            oDept.oModel.HRemark = txtHRemark.Text.Trim();
            oDept.oModel.HStopflag = chkHStopflag.Checked;
            return true;
        }
        #endregion

        #region "窗体设计器生成的代码"
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripButton yl;
        private System.Windows.Forms.ToolStripButton xg;
        private System.Windows.Forms.ToolStripButton sc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton cx;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tc;
        private System.Windows.Forms.ToolStrip ToolBar;
        private System.Windows.Forms.ToolStripButton xs;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TabControl stTab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtHNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtHRemark;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkHStopflag;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton mrlk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton bclk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.TreeView tv;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView grdMain;
        private System.Windows.Forms.Button cmdLoadTree;
        private System.Windows.Forms.TextBox txtHName;

        /// <summary>
        /// Releases the designer container, which owns the image list and the timer.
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
        /// Builds the toolbar, the tree with its single "项目" root, the read-only grid tab and the
        /// card tab; the timer starts enabled, so its first tick fills the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(K3_SellStyle));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("项目");
            this.ToolBar = new System.Windows.Forms.ToolStrip();
            this.yl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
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
            this.tc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.stTab = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grdMain = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtHName = new System.Windows.Forms.TextBox();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.chkHStopflag = new System.Windows.Forms.CheckBox();
            this.txtHRemark = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHNumber = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tv = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdLoadTree = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.ToolBar.SuspendLayout();
            this.stTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolBar
            // 
            this.ToolBar.AutoSize = false;
            this.ToolBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolBar.BackgroundImage")));
            this.ToolBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolBar.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.ToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yl,
            this.toolStripSeparator4,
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
            this.tc,
            this.toolStripSeparator5});
            this.ToolBar.Location = new System.Drawing.Point(0, 0);
            this.ToolBar.Name = "ToolBar";
            this.ToolBar.Padding = new System.Windows.Forms.Padding(0);
            this.ToolBar.Size = new System.Drawing.Size(877, 50);
            this.ToolBar.Stretch = true;
            this.ToolBar.TabIndex = 13;
            this.ToolBar.Text = "toolStrip1";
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
            this.yl.Text = "预览";
            this.yl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 50);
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
            this.mrlk.Size = new System.Drawing.Size(57, 47);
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
            this.bclk.Size = new System.Drawing.Size(57, 47);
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
            // stTab
            // 
            this.stTab.Controls.Add(this.tabPage1);
            this.stTab.Controls.Add(this.tabPage2);
            this.stTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stTab.Location = new System.Drawing.Point(0, 0);
            this.stTab.Name = "stTab";
            this.stTab.SelectedIndex = 0;
            this.stTab.Size = new System.Drawing.Size(713, 495);
            this.stTab.TabIndex = 15;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage1.Controls.Add(this.grdMain);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(705, 470);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "列表视图";
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.BackgroundColor = System.Drawing.Color.White;
            this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.Location = new System.Drawing.Point(3, 3);
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            this.grdMain.RowHeadersVisible = false;
            this.grdMain.RowTemplate.Height = 23;
            this.grdMain.Size = new System.Drawing.Size(697, 462);
            this.grdMain.TabIndex = 0;
            this.grdMain.DoubleClick += new System.EventHandler(this.grdMain_DoubleClick);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage2.Controls.Add(this.txtHName);
            this.tabPage2.Controls.Add(this.cmdCancel);
            this.tabPage2.Controls.Add(this.cmdOK);
            this.tabPage2.Controls.Add(this.chkHStopflag);
            this.tabPage2.Controls.Add(this.txtHRemark);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.txtHNumber);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(717, 470);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "单张视图";
            // 
            // txtHName
            // 
            this.txtHName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHName.Location = new System.Drawing.Point(88, 56);
            this.txtHName.Name = "txtHName";
            this.txtHName.Size = new System.Drawing.Size(143, 21);
            this.txtHName.TabIndex = 18;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(279, 152);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(52, 23);
            this.cmdCancel.TabIndex = 16;
            this.cmdCancel.Text = "取  消";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(221, 152);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(52, 23);
            this.cmdOK.TabIndex = 15;
            this.cmdOK.Text = "保  存";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // chkHStopflag
            // 
            this.chkHStopflag.AutoSize = true;
            this.chkHStopflag.Location = new System.Drawing.Point(88, 156);
            this.chkHStopflag.Name = "chkHStopflag";
            this.chkHStopflag.Size = new System.Drawing.Size(72, 16);
            this.chkHStopflag.TabIndex = 12;
            this.chkHStopflag.Text = "禁用标志";
            this.chkHStopflag.UseVisualStyleBackColor = true;
            // 
            // txtHRemark
            // 
            this.txtHRemark.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHRemark.Location = new System.Drawing.Point(88, 83);
            this.txtHRemark.Multiline = true;
            this.txtHRemark.Name = "txtHRemark";
            this.txtHRemark.Size = new System.Drawing.Size(243, 60);
            this.txtHRemark.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(29, 86);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "扩展备注";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "名    称";
            // 
            // txtHNumber
            // 
            this.txtHNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHNumber.Location = new System.Drawing.Point(88, 29);
            this.txtHNumber.Name = "txtHNumber";
            this.txtHNumber.Size = new System.Drawing.Size(143, 21);
            this.txtHNumber.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "代    码";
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
            this.splitContainer1.Panel1.Controls.Add(this.tv);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.stTab);
            this.splitContainer1.Size = new System.Drawing.Size(877, 495);
            this.splitContainer1.SplitterDistance = 160;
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
            this.tv.Location = new System.Drawing.Point(0, 23);
            this.tv.Name = "tv";
            treeNode1.ForeColor = System.Drawing.Color.Black;
            treeNode1.Name = "tjbb";
            treeNode1.NodeFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            treeNode1.StateImageKey = "文件夹1.ico";
            treeNode1.Text = "项目";
            this.tv.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tv.SelectedImageIndex = 1;
            this.tv.Size = new System.Drawing.Size(160, 472);
            this.tv.TabIndex = 16;
            this.tv.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tv_NodeMouseClick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.cmdLoadTree);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(160, 23);
            this.panel1.TabIndex = 15;
            // 
            // cmdLoadTree
            // 
            this.cmdLoadTree.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdLoadTree.Location = new System.Drawing.Point(116, 0);
            this.cmdLoadTree.Name = "cmdLoadTree";
            this.cmdLoadTree.Size = new System.Drawing.Size(40, 19);
            this.cmdLoadTree.TabIndex = 1;
            this.cmdLoadTree.Text = "刷新";
            this.cmdLoadTree.UseVisualStyleBackColor = true;
            this.cmdLoadTree.Click += new System.EventHandler(this.cmdLoadTree_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "K3销售方式扩展资料";
            // 
            // K3_SellStyle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(877, 545);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ToolBar);
            this.Name = "K3_SellStyle";
            this.Text = "K3销售方式扩展设置";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.K3_SellStyle_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.K3_SellStyle_FormClosing);
            this.ToolBar.ResumeLayout(false);
            this.ToolBar.PerformLayout();
            this.stTab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
