/*
 * Drives a material maintenance screen: a tree of materials on the left, and on the right a tab
 * control that shows either a read-only grid list or a single-record edit card. InputMode is the
 * shared state that decides which tab is visible and which toolbar buttons work; RefreshTool
 * applies it after every mode change. The grid is filled by Display, which builds its SQL from a
 * pending tree filter (sCondition) or the query-condition form. Editing goes Modify, then Init and
 * ShowData to fill the card from the current grid row. Saving goes WriteClass, which copies the
 * card into oCus.oModel, then Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DBUtility;
using Pub_Class;
using SQLHelper;
using DAL;

namespace BaseSet
{
    /// <summary>
    /// 窗体物料
    /// </summary>
    public partial class A3_Material : Form
    {
        #region 全局变量定义
        /// <summary>
        /// 查询窗体，该窗体定义查询条件
        /// </summary>
        public frm_B_BillQueryCondition_New frmCondition;
        /// <summary>
        /// 输入模式：浏览 增加 修改
        /// </summary>
        public ClsPub.Enum_InputMode InputMode;
        /// <summary>
        /// 纪录当前记录的HItemID
        /// </summary>
        public Int64 HItemID;
        //显示的视图名称

        private const string ViewName = "h_v_A3_MaterialList";

        /// <summary>
        /// Passed with the clicked tree node's text to Gy_BaseFun.FindRow, which builds the filter
        /// string.
        /// </summary>
        private const string ModName = "物料";

        /// <summary>
        /// Passed to the tree-loading helpers, for both the whole tree and the children of a node.
        /// </summary>
        private const string BillName = "h_v_A3_Material";

        /// <summary>
        /// Recomputed after each successful Display; stays 0 until the grid is first bound.
        /// </summary>
        private int HItemIDCol = 0; //保存grid中隐藏列HItemID
        /// <summary>
        /// Delete and Init read the material code from this column of the current row; it is 0
        /// until Display has found the column by its caption.
        /// </summary>
        private int HNumberCol = 0; //保存grid中物料代码列

        private ClsCN oCn = new ClsCN(); /*CN对象*/

        /// <summary>
        /// Holds the oModel filled by WriteClass and performs AddNew and DeleteByNumber; failure
        /// details end up in ClsPub.sExeReturnInfo.
        /// </summary>
        private ClsA3_Material_Ctl oCus = new ClsA3_Material_Ctl();/*控制对象*/

        /// <summary>
        /// GetInfoByNumber both checks that a code exists and fills omodel, which ShowData reads.
        /// </summary>
        private ClsA3_Material_View oCusHlp = new ClsA3_Material_View();/*帮助类*/

        /// <summary>
        /// Last tree node clicked, replaced on every NodeMouseClick.
        /// </summary>
        private TreeNode CurNode = new TreeNode();

        //用于显示查询条件的变量
        public string sCondition;
        #endregion

        #region 初始定义
        /// <summary>
        /// Only builds controls; data arrives through the Load event and the first timer tick.
        /// </summary>
        public A3_Material()
        {
            InitializeComponent();
        }
        #endregion

        #region 系统生成
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// timer1 is enabled here with the default interval, so its first Tick, shortly after the
        /// form starts, fills the grid.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(A3_Material));

            TreeNode treeNode1 = new TreeNode("项目");

            ToolBar = new ToolStrip();

            yl = new ToolStripButton();

            toolStripSeparator4 = new ToolStripSeparator();

            xg = new ToolStripButton();

            sc = new ToolStripButton();

            toolStripSeparator2 = new ToolStripSeparator();

            cx = new ToolStripButton();

            xs = new ToolStripButton();

            toolStripSeparator1 = new ToolStripSeparator();

            toolStripSeparator8 = new ToolStripSeparator();

            mrlk = new ToolStripButton();

            toolStripSeparator7 = new ToolStripSeparator();

            bclk = new ToolStripButton();

            toolStripSeparator9 = new ToolStripSeparator();

            tc = new ToolStripButton();

            toolStripSeparator5 = new ToolStripSeparator();

            imageList1 = new ImageList(components);

            stTab = new TabControl();

            tabPage1 = new TabPage();

            grdMain = new DataGridView();

            tabPage2 = new TabPage();

            txtHBarCode = new TextBox();

            label28 = new Label();

            txtHName = new TextBox();

            cmdCancel = new Button();

            cmdOK = new Button();

            chkHStopflag = new CheckBox();

            txtHRemark = new TextBox();

            label5 = new Label();

            label2 = new Label();

            txtHNumber = new TextBox();

            label1 = new Label();

            timer1 = new Timer(components);

            splitContainer1 = new SplitContainer();

            tv = new TreeView();

            panel1 = new Panel();

            cmdLoadTree = new Button();

            label3 = new Label();

            ToolBar.SuspendLayout();

            stTab.SuspendLayout();

            tabPage1.SuspendLayout();

            ((ISupportInitialize)(grdMain)).BeginInit();

            tabPage2.SuspendLayout();

            splitContainer1.Panel1.SuspendLayout();

            splitContainer1.Panel2.SuspendLayout();

            splitContainer1.SuspendLayout();

            panel1.SuspendLayout();

            this.SuspendLayout();
            // 
            // ToolBar
            // 
            ToolBar.AutoSize = false;
            ToolBar.BackgroundImage = ((Image)resources.GetObject("ToolBar.BackgroundImage"));

            ToolBar.BackgroundImageLayout = ImageLayout.Stretch;

            ToolBar.ImageScalingSize = new Size(22, 22);
            ToolBar.Items.AddRange(new ToolStripItem[] { yl, toolStripSeparator4, xg, sc, toolStripSeparator2, cx, xs, toolStripSeparator1, toolStripSeparator8, mrlk, toolStripSeparator7, bclk, toolStripSeparator9, tc, toolStripSeparator5 });

            ToolBar.Location = new Point(0, 0);
            ToolBar.Name = "ToolBar";
            ToolBar.Padding = new Padding(0);

            ToolBar.Size = new Size(877, 50);
            ToolBar.Stretch = true;
            ToolBar.TabIndex = 13;
            ToolBar.Text = "toolStrip1";
            // 
            // yl
            // 
            yl.AutoSize = false;

            yl.Image = ((Image)resources.GetObject("yl.Image"));
            yl.ImageAlign = ContentAlignment.BottomCenter;
            yl.ImageScaling = ToolStripItemImageScaling.None;
            yl.ImageTransparentColor = Color.Magenta;
            yl.Name = "yl";

            yl.Size = new Size(35, 47);
            yl.Text = "预览";
            yl.TextAlign = ContentAlignment.BottomCenter;
            yl.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";

            toolStripSeparator4.Size = new Size(6, 50);
            // 
            // xg
            // 
            xg.AutoSize = false;

            xg.Image = ((Image)resources.GetObject("xg.Image"));
            xg.ImageAlign = ContentAlignment.BottomCenter;
            xg.ImageScaling = ToolStripItemImageScaling.None;
            xg.ImageTransparentColor = Color.White;
            xg.Name = "xg";

            xg.Size = new Size(35, 47);
            xg.Text = "修改";
            xg.TextAlign = ContentAlignment.BottomCenter;
            xg.TextImageRelation = TextImageRelation.ImageAboveText;
            xg.Click += new EventHandler(xg_Click);
            // 
            // sc
            // 
            sc.AutoSize = false;

            sc.Image = ((Image)resources.GetObject("sc.Image"));
            sc.ImageAlign = ContentAlignment.BottomCenter;
            sc.ImageScaling = ToolStripItemImageScaling.None;
            sc.ImageTransparentColor = Color.White;
            sc.Name = "sc";

            sc.Size = new Size(35, 47);
            sc.Text = "删除";
            sc.TextAlign = ContentAlignment.BottomCenter;
            sc.TextImageRelation = TextImageRelation.ImageAboveText;
            sc.Click += new EventHandler(sc_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";

            toolStripSeparator2.Size = new Size(6, 50);
            // 
            // cx
            // 
            cx.AutoSize = false;

            cx.Image = ((Image)resources.GetObject("cx.Image"));
            cx.ImageAlign = ContentAlignment.BottomCenter;
            cx.ImageScaling = ToolStripItemImageScaling.None;
            cx.ImageTransparentColor = Color.White;
            cx.Name = "cx";

            cx.Size = new Size(35, 47);
            cx.Text = "查询";
            cx.TextAlign = ContentAlignment.BottomCenter;
            cx.TextImageRelation = TextImageRelation.ImageAboveText;
            cx.Click += new EventHandler(cx_Click);
            // 
            // xs
            // 
            xs.AutoSize = false;

            xs.Image = ((Image)resources.GetObject("xs.Image"));
            xs.ImageAlign = ContentAlignment.BottomCenter;
            xs.ImageScaling = ToolStripItemImageScaling.None;
            xs.ImageTransparentColor = Color.Magenta;
            xs.Name = "xs";

            xs.Size = new Size(35, 47);
            xs.Text = "刷新";
            xs.TextAlign = ContentAlignment.BottomCenter;
            xs.TextImageRelation = TextImageRelation.ImageAboveText;
            xs.Click += new EventHandler(xs_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";

            toolStripSeparator1.Size = new Size(6, 50);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Alignment = ToolStripItemAlignment.Right;

            toolStripSeparator8.Name = "toolStripSeparator8";

            toolStripSeparator8.Size = new Size(6, 50);
            // 
            // mrlk
            // 
            mrlk.Alignment = ToolStripItemAlignment.Right;

            mrlk.Image = ((Image)resources.GetObject("mrlk.Image"));
            mrlk.ImageAlign = ContentAlignment.BottomCenter;
            mrlk.ImageScaling = ToolStripItemImageScaling.None;
            mrlk.ImageTransparentColor = Color.White;
            mrlk.Name = "mrlk";

            mrlk.Size = new Size(57, 47);
            mrlk.Text = "默认列宽";
            mrlk.TextAlign = ContentAlignment.BottomCenter;
            mrlk.TextImageRelation = TextImageRelation.ImageAboveText;
            mrlk.Click += new EventHandler(mrlk_Click);
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Alignment = ToolStripItemAlignment.Right;

            toolStripSeparator7.Name = "toolStripSeparator7";

            toolStripSeparator7.Size = new Size(6, 50);
            // 
            // bclk
            // 
            bclk.Alignment = ToolStripItemAlignment.Right;

            bclk.Image = ((Image)resources.GetObject("bclk.Image"));
            bclk.ImageAlign = ContentAlignment.BottomCenter;
            bclk.ImageScaling = ToolStripItemImageScaling.None;
            bclk.ImageTransparentColor = Color.White;
            bclk.Name = "bclk";

            bclk.Size = new Size(57, 47);
            bclk.Text = "保存列宽";
            bclk.TextAlign = ContentAlignment.BottomCenter;
            bclk.TextImageRelation = TextImageRelation.ImageAboveText;
            bclk.Click += new EventHandler(bclk_Click);
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Alignment = ToolStripItemAlignment.Right;

            toolStripSeparator9.Name = "toolStripSeparator9";

            toolStripSeparator9.Size = new Size(6, 50);
            // 
            // tc
            // 
            tc.AutoSize = false;

            tc.Image = ((Image)resources.GetObject("tc.Image"));
            tc.ImageAlign = ContentAlignment.BottomCenter;
            tc.ImageScaling = ToolStripItemImageScaling.None;
            tc.ImageTransparentColor = Color.White;
            tc.Name = "tc";

            tc.Size = new Size(35, 47);
            tc.Text = "退出";
            tc.TextAlign = ContentAlignment.BottomCenter;
            tc.TextImageRelation = TextImageRelation.ImageAboveText;
            tc.Click += new EventHandler(tc_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";

            toolStripSeparator5.Size = new Size(6, 50);
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((ImageListStreamer)resources.GetObject("imageList1.ImageStream"));
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "文件夹.bmp");
            imageList1.Images.SetKeyName(1, "文件夹2.bmp");
            // 
            // stTab
            // 
            stTab.Controls.Add(tabPage1);

            stTab.Controls.Add(tabPage2);

            stTab.Dock = DockStyle.Fill;
            stTab.Location = new Point(0, 0);
            stTab.Name = "stTab";

            stTab.SelectedIndex = 0;
            stTab.Size = new Size(735, 495);
            stTab.TabIndex = 15;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = SystemColors.Control;

            tabPage1.BorderStyle = BorderStyle.FixedSingle;
            tabPage1.Controls.Add(grdMain);

            tabPage1.Location = new Point(4, 21);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);

            tabPage1.Size = new Size(727, 470);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "列表视图";
            // 
            // grdMain
            // 
            grdMain.AllowUserToAddRows = false;
            grdMain.AllowUserToDeleteRows = false;
            grdMain.BackgroundColor = Color.White;

            grdMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdMain.Dock = DockStyle.Fill;
            grdMain.Location = new Point(3, 3);
            grdMain.Name = "grdMain";
            grdMain.ReadOnly = true;
            grdMain.RowHeadersVisible = false;
            grdMain.RowTemplate.Height = 23;
            grdMain.Size = new Size(719, 462);
            grdMain.TabIndex = 0;
            grdMain.DoubleClick += new EventHandler(grdMain_DoubleClick);
            // 
            // tabPage2
            // 
            tabPage2.BackColor = SystemColors.Control;

            tabPage2.BorderStyle = BorderStyle.FixedSingle;
            tabPage2.Controls.Add(label28);

            tabPage2.Controls.Add(txtHBarCode);

            tabPage2.Controls.Add(txtHName);
            tabPage2.Controls.Add(cmdCancel);
            tabPage2.Controls.Add(cmdOK);
            tabPage2.Controls.Add(chkHStopflag);

            tabPage2.Controls.Add(txtHRemark);
            tabPage2.Controls.Add(label5);
            tabPage2.Controls.Add(label2);
            tabPage2.Controls.Add(txtHNumber);
            tabPage2.Controls.Add(label1);
            tabPage2.Location = new Point(4, 21);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);

            tabPage2.Size = new Size(727, 470);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "单张视图";
            // 
            // label28
            // 
            label28.AutoSize = true;

            label28.ForeColor = Color.Black;
            label28.Location = new Point(29, 114);
            label28.Name = "label28";

            label28.Size = new Size(53, 12);
            label28.TabIndex = 191;
            label28.Text = "条 形 码";
            // 
            // txtHBarCode
            // 
            txtHBarCode.ImeMode = ImeMode.NoControl;
            txtHBarCode.Location = new Point(88, 111);

            txtHBarCode.Name = "txtHBarCode";

            txtHBarCode.Size = new Size(139, 21);
            txtHBarCode.TabIndex = 192;
            txtHBarCode.Tag = "0";
            txtHBarCode.TextChanged += new EventHandler(txtHFactoryID_TextChanged);
            // 
            // txtHName
            // 
            txtHName.ImeMode = ImeMode.NoControl;
            txtHName.Location = new Point(88, 57);
            txtHName.Name = "txtHName";

            txtHName.Size = new Size(143, 21);
            txtHName.TabIndex = 18;
            // 
            // cmdCancel
            // 
            cmdCancel.Location = new Point(279, 206);
            cmdCancel.Name = "cmdCancel";

            cmdCancel.Size = new Size(52, 23);
            cmdCancel.TabIndex = 16;
            cmdCancel.Text = "取  消";
            cmdCancel.UseVisualStyleBackColor = true;
            cmdCancel.Click += new EventHandler(cmdCancel_Click);
            // 
            // cmdOK
            // 
            cmdOK.Location = new Point(221, 206);
            cmdOK.Name = "cmdOK";

            cmdOK.Size = new Size(52, 23);
            cmdOK.TabIndex = 15;
            cmdOK.Text = "保  存";
            cmdOK.UseVisualStyleBackColor = true;
            cmdOK.Click += new EventHandler(cmdOK_Click);
            // 
            // chkHStopflag
            // 
            chkHStopflag.AutoSize = true;
            chkHStopflag.Location = new Point(88, 210);
            chkHStopflag.Name = "chkHStopflag";

            chkHStopflag.Size = new Size(72, 16);
            chkHStopflag.TabIndex = 12;
            chkHStopflag.Text = "禁用标志";
            chkHStopflag.UseVisualStyleBackColor = true;
            // 
            // txtHRemark
            // 
            txtHRemark.ImeMode = ImeMode.NoControl;
            txtHRemark.Location = new Point(88, 138);

            txtHRemark.Multiline = true;
            txtHRemark.Name = "txtHRemark";

            txtHRemark.Size = new Size(243, 60);
            txtHRemark.TabIndex = 10;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(29, 141);
            label5.Name = "label5";

            label5.Size = new Size(53, 12);
            label5.TabIndex = 9;
            label5.Text = "备    注";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(29, 60);
            label2.Name = "label2";

            label2.Size = new Size(53, 12);
            label2.TabIndex = 2;
            label2.Text = "物料名称";
            // 
            // txtHNumber
            // 
            txtHNumber.ImeMode = ImeMode.NoControl;
            txtHNumber.Location = new Point(88, 30);
            txtHNumber.Name = "txtHNumber";

            txtHNumber.Size = new Size(143, 21);
            txtHNumber.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(29, 33);
            label1.Name = "label1";

            label1.Size = new Size(53, 12);
            label1.TabIndex = 0;
            label1.Text = "物料代码";
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 50);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(tv);

            splitContainer1.Panel1.Controls.Add(panel1);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(stTab);
            splitContainer1.Size = new Size(877, 495);
            splitContainer1.SplitterDistance = 138;
            splitContainer1.TabIndex = 16;
            // 
            // tv
            // 
            tv.BackColor = Color.White;
            tv.Dock = DockStyle.Fill;
            tv.ForeColor = Color.Black;
            tv.ImageIndex = 0;
            tv.ImageList = imageList1;

            tv.Indent = 18;
            tv.ItemHeight = 18;
            tv.LineColor = Color.Navy;
            tv.Location = new Point(0, 23);

            tv.Name = "tv";
            treeNode1.ForeColor = Color.Black;
            treeNode1.Name = "tjbb";
            treeNode1.NodeFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            treeNode1.StateImageKey = "文件夹1.ico";
            treeNode1.Text = "项目";
            tv.Nodes.AddRange(new TreeNode[] { treeNode1 });
            tv.SelectedImageIndex = 1;
            tv.Size = new Size(138, 472);
            tv.TabIndex = 16;
            tv.NodeMouseClick += new TreeNodeMouseClickEventHandler(tv_NodeMouseClick);
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.Fixed3D;

            panel1.Controls.Add(cmdLoadTree);
            panel1.Controls.Add(label3);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(138, 23);
            panel1.TabIndex = 15;
            // 
            // cmdLoadTree
            // 
            cmdLoadTree.Dock = DockStyle.Right;
            cmdLoadTree.Location = new Point(94, 0);
            cmdLoadTree.Name = "cmdLoadTree";
            cmdLoadTree.Size = new Size(40, 19);
            cmdLoadTree.TabIndex = 1;
            cmdLoadTree.Text = "刷新";
            cmdLoadTree.UseVisualStyleBackColor = true;
            cmdLoadTree.Click += new EventHandler(cmdLoadTree_Click);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(0, 3);
            label3.Name = "label3";

            label3.Size = new Size(53, 12);
            label3.TabIndex = 0;
            label3.Text = "物料资料";
            // 
            // A3_Material
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            ClientSize = new Size(877, 545);

            this.Controls.Add(splitContainer1);
            this.Controls.Add(ToolBar);
            this.Name = "A3_Material";
            this.Text = "物料设置";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(A3_Material_Load);
            FormClosing += new FormClosingEventHandler(A3_Material_FormClosing);
            ToolBar.ResumeLayout(false);

            ToolBar.PerformLayout();

            stTab.ResumeLayout(false);

            tabPage1.ResumeLayout(false);

            ((ISupportInitialize)(grdMain)).EndInit();

            tabPage2.ResumeLayout(false);

            tabPage2.PerformLayout();

            splitContainer1.Panel1.ResumeLayout(false);

            splitContainer1.Panel2.ResumeLayout(false);

            splitContainer1.ResumeLayout(false);

            panel1.ResumeLayout(false);

            panel1.PerformLayout();

            this.ResumeLayout(false);

        }

        private IContainer components = null;

        private ToolStrip ToolBar;

        private ToolStripButton yl;

        private ToolStripSeparator toolStripSeparator4;

        private ToolStripButton xg;

        private ToolStripButton sc;

        private ToolStripSeparator toolStripSeparator2;

        private ToolStripButton cx;

        private ToolStripButton xs;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripSeparator toolStripSeparator8;

        private ToolStripButton mrlk;

        private ToolStripSeparator toolStripSeparator7;

        private ToolStripButton bclk;

        private ToolStripSeparator toolStripSeparator9;

        private ToolStripButton tc;

        private ToolStripSeparator toolStripSeparator5;

        //图标列表
        private ImageList imageList1;

        private SplitContainer splitContainer1;

        private TreeView tv;

        private Panel panel1;

        private Label label3;

        private Button cmdLoadTree;
        /// <summary>
        /// 表体部分
        /// </summary>
        private TabControl stTab;

        private TabPage tabPage1;

        private DataGridView grdMain;

        private TabPage tabPage2;

        private Label label28;

        private TextBox txtHBarCode;

        private TextBox txtHName;

        private Button cmdCancel;

        private Button cmdOK;

        private CheckBox chkHStopflag;

        private TextBox txtHRemark;

        private Label label5;

        private Label label2;

        private TextBox txtHNumber;

        private Label label1;

        private Timer timer1;
        #endregion
        #region  由模板生成的代码
        /// <summary>
        /// Persists the grid's column layout under this form's Name and the application path, the
        /// same key used by the toolbar column-width buttons.
        /// </summary>
        private void A3_Material_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);
        }

        private void A3_Material_Load(object sender, EventArgs e)
        {
            // Created before anything else because Display reads frmCondition.SqlStr, and Display
            // runs on the first timer tick.
            frmCondition = new frm_B_BillQueryCondition_New();
            LoadTree();

            initGrid();

            InputMode = ClsPub.Enum_InputMode.Brow;
            // Browse mode shows only the list tab and enables every toolbar button.
            RefreshTool();
        }

        /// <summary>
        /// 物料加载子节点
        /// </summary>
        /// <param name="sNode"></param>
        private void LoadAllNodes(TreeNode sNode)
        {
            Gy_BaseFun.LoadAllNodes(sNode, BillName);
        }

        /// <summary>
        /// 物料树
        /// </summary>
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
            Display();
        }

        /// <summary>
        /// A fresh condition form each time, so earlier query settings are not reused; the grid
        /// refreshes only when the dialog leaves Tag set to "OK".
        /// </summary>
        private void cx_Click(object sender, EventArgs e)
        {
            frmCondition = new frm_B_BillQueryCondition_New();
            Gy_BaseFun.SetCondition(frmCondition, ViewName, this.Name);
            ((System.Windows.Forms.Form)frmCondition).ShowDialog();
            if (frmCondition.Tag.ToString() == "OK")
            {
                Display();
            }
        }

        /// <summary>
        /// 按列名查当前 Grid 中对应的下标
        /// </summary>
        /// <param name="sCol"></param>
        /// <returns></returns>
        private int Fun_GetCol(string sCol)
        {
            return Gy_BaseFun.Fun_GetCol(sCol, grdMain);
        }

        /// <summary>
        /// 根据状态刷新工具条
        /// </summary>
        private void RefreshTool()
        {
            // Browse mode enables every toolbar button. Edit modes disable all but exit, and
            // disable the grid, so the current row cannot change while the card is open.
            if (InputMode == ClsPub.Enum_InputMode.Brow)
            {
                stTab.SelectedIndex = 0;

                // The list comes back and is chosen before the card goes: under Mono a tab control fails
                // when the chosen page is removed while it holds the focus.
                stTab.TabPages.Remove(tabPage1);
                stTab.TabPages.Add(tabPage1);
                stTab.SelectedTab = tabPage1;
                stTab.TabPages.Remove(tabPage2);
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

                grdMain.Enabled = false;
                tc.Enabled = true;
                yl.Enabled = false;
                xg.Enabled = false;
                sc.Enabled = false;
                xs.Enabled = false;
                cx.Enabled = false;

            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public void Delete()
        {
            // Nothing happens unless AllowRow accepts the grid state and the user confirms.
            if (Gy_BaseFun.AllowRow(grdMain))
            {
                if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
                    DialogResult.OK)
                {
                    string sNumber =
                        ClsPub.isStrNull(grdMain.Rows[grdMain.CurrentRow.Index].Cells[HNumberCol].Value);
                    // The code is looked up again before deleting, so a row that has already
                    // disappeared is silently skipped.
                    if (oCusHlp.GetInfoByNumber(sNumber))
                    {
                        if (oCus.DeleteByNumber(sNumber))
                        {
                            MessageBox.Show("删除项目成功！", "提示");
                            // Refreshes only on success; on failure the list keeps showing the
                            // row.
                            Display();
                        }
                        else
                            MessageBox.Show("删除项目失败！" + ClsPub.sExeReturnInfo, "提示");
                    }
                }
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            InputMode = ClsPub.Enum_InputMode.Brow;
            RefreshTool();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // WriteClass copies the card into oCus.oModel, and it must run before Save because
            // Save works from that model.
            if (!WriteClass()) return;
            if (Save())
            {
                MessageBox.Show("保存完毕！", "提示");
            }
            else
            {
                MessageBox.Show("保存失败！原因：" + ClsPub.sExeReturnInfo, "提示");
            }
            // Only Modify mode drops back to the list after saving, whether or not the save
            // succeeded; any other mode stays on the card.
            if (InputMode == ClsPub.Enum_InputMode.Modify)
            {
                InputMode = ClsPub.Enum_InputMode.Brow;
                RefreshTool();
            }
        }

        private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            CurNode = e.Node;
            if (CurNode != null)
            {
                // Children are loaded lazily, only the first time a node with no children is
                // clicked; the grid is then filtered by the node's text.
                if (CurNode.Nodes.Count == 0) LoadAllNodes(CurNode);
                FindRow(CurNode.Text);
            }
        }

        /// <summary>
        /// 树状节点刷新
        /// </summary>
        /// <param name="sCode"></param>
        private void FindRow(string sCode)
        {
            // FindRow sets sCondition by reference, and Display uses it once and then clears it.
            Gy_BaseFun.FindRow(sCode, ModName, ref sCondition);
            Display();
        }

        private void sc_Click(object sender, EventArgs e)
        {
            Delete();
        }

        private void Modify()
        {
            if (Gy_BaseFun.AllowRow(grdMain))
            {
                // The mode is set and the card shown before Init, because Init branches on
                // InputMode.
                InputMode = ClsPub.Enum_InputMode.Modify;
                RefreshTool();
                Init();
            }
        }

        private void xg_Click(object sender, EventArgs e)
        {
            Modify();
        }

        /// <summary>
        /// 根据不同的输入模式将控件初始化
        /// </summary>
        private bool Init()
        {
            // AddNew mode just clears the card. Every other mode reloads the record whose code is
            // in the current grid row.
            if (InputMode == (ClsPub.Enum_InputMode.AddNew))
            {
                Sub_Clear();
                RefreshTool();
                return true;
            }
            string sNumber = ClsPub.isStrNull(grdMain.Rows[grdMain.CurrentRow.Index].Cells[HNumberCol].Value);
            if (oCusHlp.GetInfoByNumber(sNumber))
            {
                ShowData(sNumber);
                return true;
            }
            // Returns false and shows the stored reason when the code no longer exists, leaving
            // the card unfilled.
            MessageBox.Show("您选择的项目已经不存在！" + ClsPub.sExeReturnInfo, "提示");
            return false;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private bool Save()
        {
            // Sends oCus.oModel as filled by WriteClass; on success Init reloads the card from the
            // current grid row and Display refreshes the list.
            if (!oCus.AddNew()) return false;

            Init();
            Display();
            return true;
        }

        private void bclk_Click(object sender, EventArgs e)
        {
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);

        }

        /// <summary>
        /// 默认列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mrlk_Click(object sender, EventArgs e)
        {
            // Resets to default widths and saves immediately, so the defaults also apply the next
            // time the form opens.
            ClsPub.DefaultGridView(grdMain);
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling before Display makes this a one-shot tick that does the initial load.
            timer1.Enabled = false;
            Display();
        }

        private void grdMain_DblClick(object sender, EventArgs e)
        {
            Modify();
        }

        /// <summary>
        /// 将grid变成自己需要的格式
        /// </summary>
        private void initGrid()
        {
            Gy_BaseFun.initGrid(grdMain);
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        private void Display()
        {
            // A pending tree filter wins over the query form, which wins over the full list.
            // Example: sCondition " where X" gives "Select * from h_v_A3_MaterialList where X
            // order by HItemID", so sCondition must begin with its own leading space and where
            // clause.
            ClsCN oCn = new ClsCN();

            DataSet ods;

            string sOrder;
            string sSql;
            sOrder = "";

            // The query form's SqlStr is used only when no tree filter is pending; ordering by
            // HItemID is appended to it.
            if ((ClsPub.isStrNull(sCondition) == "") && (frmCondition.SqlStr.Trim().Length > 0))
            {
                sSql = frmCondition.SqlStr + sOrder + " order by HItemID ";
            }
            else if (ClsPub.isStrNull(sCondition) != "")
            {
                sSql = "Select * from h_v_A3_MaterialList" + sCondition + sOrder + " order by HItemID";
            }
            else
            {
                sSql = "Select * from h_v_A3_MaterialList order by HItemID ";
            }

            // A null DataSet signals failure, with the reason left in ClsPub.sExeReturnInfo.
            ods = oCn.RunProcReturn(sSql, ViewName, ref ClsPub.sExeReturnInfo);

            if (ods == null)
            {
                MessageBox.Show("显示失败！原因：" + ClsPub.sExeReturnInfo);
            }
            else
            {
                grdMain.DataSource = ods.Tables[0].DefaultView;

                Gy_BaseFun.DisplayGrid(grdMain, this.Name);

                //初始化HItemIDCol
                HItemIDCol = Fun_GetCol("HItemID");
                // Columns are found by caption after DisplayGrid has applied the saved layout, so
                // the indexes follow any reordering.
                HNumberCol = Fun_GetCol("物料代码");

                // Cleared only after a successful load, so a tree filter applies once and the next
                // refresh falls back to the query form or the full list.
                sCondition = "";
            }

        }

        /// <summary>
        /// 清空对象
        /// </summary>
        private void Sub_Clear()
        {
            // Clears the card's controls and resets HItemID through the ref parameter.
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
        #endregion
        #region 由模板生成
        private bool AllowSave()
        {
            return true;
        }

        /// <summary>
        /// 显示个体数据
        /// </summary>
        /// <param name="sNumber"></param>
        private void ShowData(string sNumber)
        {
            // Looks the record up again and copies its fields into the controls; if the lookup
            // fails the card keeps its previous contents.
            if (oCusHlp.GetInfoByNumber(sNumber))
            {
                txtHNumber.Text = (oCusHlp.omodel.HNumber).ToString();
                txtHName.Text = (oCusHlp.omodel.HName).ToString();
                txtHBarCode.Text = (oCusHlp.omodel.HBarCode).ToString();
                txtHRemark.Text = oCusHlp.omodel.HRemark;
                if (oCusHlp.omodel.HStopflag)
                    chkHStopflag.Checked = true;
                else
                    chkHStopflag.Checked = false;
                //将全局变量HItemID给当然hItemID
                HItemID = oCusHlp.omodel.HItemID;
            }
        }

        private bool WriteClass()
        {
            // AllowSave returns true unconditionally, so this guard never stops the write as the
            // code stands.
            if (!AllowSave())
            {
                return false;
            }
            //将当前hitemid赋值给类
            oCus.oModel.HItemID = HItemID;

            // Text fields are trimmed before they are stored in the model.
            oCus.oModel.HNumber = txtHNumber.Text.Trim();

            oCus.oModel.HBarCode = txtHBarCode.Text.Trim();
            oCus.oModel.HName = txtHName.Text.Trim();
            oCus.oModel.HRemark = txtHRemark.Text.Trim();
            oCus.oModel.HStopflag = chkHStopflag.Checked;

            return true;
        }

        private void cmdHFactoryID_Click(object sender, EventArgs e)
        {

        }

        #endregion

        private void txtHFactoryID_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
