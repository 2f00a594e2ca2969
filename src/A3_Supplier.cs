/*
 * A Windows Forms screen for browsing, editing and deleting supplier records. A tree on the left
 * is filled through Gy_BaseFun, and clicking a node turns its text into a one-shot filter in
 * sCondition before the grid reloads. Display chooses its SQL from sCondition, from the query
 * dialog's SqlStr, or from the whole view, then fills grdMain and finds the column indexes again.
 * InputMode decides through RefreshTool whether the list page or the card page is shown. Modify
 * loads the selected row into the card, and cmdOK copies the card into oCus.oModel through
 * WriteClass before Save hands it to oCus.AddNew.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pub_Class;
using DBUtility;
using SQLHelper;
using DAL;
using Model;
namespace BaseSet
{
    public class A3_Supplier : Form
    {
        private ClsCN oCn = new ClsCN();
        private ClsA3_Supplier_Ctl oCus = new ClsA3_Supplier_Ctl();
        private ClsA3_Supplier_View oCusHlp = new ClsA3_Supplier_View();
        /// <summary>
        /// Display's fixed queries spell this view name out literally, so renaming it means
        /// changing both places.
        /// </summary>
        private const string ViewName = "h_v_A3_SupplierList";
        private const string ModName = "供应商";
        private const string BillName = "h_v_A3_Supplier";
        /// <summary>
        /// Created at Load and replaced on each query; Display reads its SqlStr whenever sCondition
        /// is empty.
        /// </summary>
        public frm_B_BillQueryCondition_New frmCondition;
        public ClsPub.Enum_InputMode InputMode;
        /// <summary>
        /// Key of the record on the card: ShowData sets it from the loaded model, Sub_Clear resets
        /// it by ref, and WriteClass copies it into oCus.oModel.
        /// </summary>
        public long HItemID;
        /// <summary>
        /// Filter text filled by Gy_BaseFun.FindRow and appended directly after the view name in
        /// Display, which clears it after a successful load.
        /// </summary>
        public string sCondition;
        /// <summary>
        /// Both indexes stay 0 until Display resolves them by column header; Delete and Init read
        /// the supplier number from HNumberCol.
        /// </summary>
        private int HItemIDCol = 0;
        private int HNumberCol = 0;
        TreeNode CurNode = new TreeNode();

        private IContainer components = null;
        private ToolStripButton yl;
        private ToolStripButton xg;
        private ToolStripButton sc;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton cx;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tc;
        private ToolStrip ToolBar;
        private ToolStripButton xs;
        private ImageList imageList1;
        private TabControl stTab;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label2;
        private TextBox txtHNumber;
        private Label label1;
        private TextBox txtHRemark;
        private Label label5;
        private CheckBox chkHStopflag;
        private Button cmdCancel;
        private Button cmdOK;
        private Timer timer1;
        private SplitContainer splitContainer1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton mrlk;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton bclk;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator5;
        private TreeView tv;
        private Panel panel1;
        private Label label3;
        private DataGridView grdMain;
        private Button cmdLoadTree;
        private TextBox txtHName;
        private Label label28;
        private TextBox txtHBarCode;

        public A3_Supplier()
        {
            InitializeComponent();
        }
        private void A3_Supplier_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Persists the grid's column layout under this form's name each time the form closes.
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);
        }
        private void A3_Supplier_Load(object sender, EventArgs e)
        {
            // The dialog must exist before Display reads SqlStr; Display is not called here,
            // because the designer-enabled timer1 makes the first load after the form is up.
            frmCondition = new frm_B_BillQueryCondition_New();            
            LoadTree();
            initGrid();
            // Starting in Browse removes the card page, so only the list is visible at first.
            InputMode = ClsPub.Enum_InputMode.Browse;
            RefreshTool();
        }
        private void LoadAllNodes(TreeNode sNode)
        {
            Gy_BaseFun.LoadAllNodes(sNode,BillName);
        }
        private void LoadTree()
        {            
            Gy_BaseFun.LoadTree(tv,imageList1,this.Text, BillName);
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
            // A fresh dialog is built for every query; the grid reloads only when the dialog
            // leaves "OK" in its Tag.
            frmCondition = new frm_B_BillQueryCondition_New();
            Gy_BaseFun.SetCondition(frmCondition, ViewName, this.Name);            
            frmCondition.ShowDialog();
            if (frmCondition.Tag.ToString() == "OK")
            {
                Display();
            }
        }
        private int Fun_GetCol(string sCol)
        {
            return Gy_BaseFun.Fun_GetCol(sCol, grdMain);
        }
        private void RefreshTool()
        {
            // Browse keeps only the list page and enables the grid and toolbar; any other mode
            // keeps only the card page and disables everything except exit.
            if (InputMode == ClsPub.Enum_InputMode.Browse)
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
        public void Delete()
        {
            // The record is looked up again by number before deleting; if it is already gone,
            // nothing happens and no message is shown.
            if (Gy_BaseFun.AllowRow(grdMain) == true)
            {
                if (MessageBox.Show("确定要删除当前项目？", "提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    string sNumber = ClsPub.isStrNull(grdMain.Rows[grdMain.CurrentRow.Index].Cells[HNumberCol].Value);
                    if (oCusHlp.GetInfoByNumber(sNumber) == true)
                    {
                        if (oCus.DeleteByNumber(sNumber) == true)
                        {
                            MessageBox.Show("删除项目成功！", "提示");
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
            InputMode = ClsPub.Enum_InputMode.Browse;
            RefreshTool();
        }
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // WriteClass fails only if AllowSave does, and AllowSave currently always returns
            // true.
            if (WriteClass() == false)
                return;
            if (Save())
            {
                MessageBox.Show("保存完毕！", "提示");
            }
            else
            {
                MessageBox.Show("保存失败！原因：" + ClsPub.sExeReturnInfo, "提示");
            }
            // Only Edit returns to the list; in Addnew the card stays open, already cleared by the
            // Init call inside Save.
            if (InputMode == ClsPub.Enum_InputMode.Edit)
            {
                InputMode = ClsPub.Enum_InputMode.Browse;
                RefreshTool();
            }
        }

        private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            CurNode = e.Node;
            if (CurNode != null)
            {
                // A node with no children is filled lazily on click, so a node that is still empty
                // is loaded again on every click.
                if (CurNode.Nodes.Count == 0)
                    LoadAllNodes(CurNode);
                FindRow(CurNode.Text);
            }
        }
        private void FindRow(string sCode)
        {
            // Gy_BaseFun.FindRow writes the filter for this code into sCondition by ref, and
            // Display then consumes it.
            Gy_BaseFun.FindRow(sCode, ModName, ref sCondition);
            Display();
        }
        private void sc_Click(object sender, EventArgs e)
        {
            Delete();
        }
        private void Modify()
        {
            if (Gy_BaseFun.AllowRow(grdMain) == true)
            {
                // The mode is switched before Init so that RefreshTool already shows the card that
                // Init fills.
                InputMode = ClsPub.Enum_InputMode.Edit;
                RefreshTool();
                Init();
            }
        }
        private void xg_Click(object sender, EventArgs e)
        {
            Modify();
        }
        private bool Init()
        {
            // Addnew clears the card; any other mode reads the supplier number of the grid's
            // current row and loads that record.
            if (InputMode == ClsPub.Enum_InputMode.Addnew)
            {
                Sub_Clear();
                RefreshTool();
                return true;
            }
            else
            {
                string sNumber = ClsPub.isStrNull(grdMain.Rows[grdMain.CurrentRow.Index].Cells[HNumberCol].Value);
                if (oCusHlp.GetInfoByNumber(sNumber) == true)
                {
                    ShowData(sNumber);
                    return true;
                }
                else
                {
                    MessageBox.Show("您选择的项目已经不存在！" + ClsPub.sExeReturnInfo, "提示");
                    return false;
                }
            }
        }
        private bool Save()
        {
            // New and edited records both go through oCus.AddNew, with HItemID carried in oModel
            // from WriteClass.
            if (oCus.AddNew() == true)
            {
                // Init runs before Display, so it reads the row that was selected before the save,
                // not the refreshed grid.
                Init();
            }
            else
            {
                return false;
            }
            Display();
            return true;
        }
        private void bclk_Click(object sender, EventArgs e)
        {
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);
        }
        private void mrlk_Click(object sender, EventArgs e)
        {
            // Defaults are saved at once, so the next time the form opens it uses them instead of
            // the old widths.
            ClsPub.DefaultGridView(grdMain);
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling first makes this a single tick: the first Display is deferred until the
            // form has been shown.
            timer1.Enabled = false;
            Display();
        }
        private void grdMain_DblClick(object sender, EventArgs e)
        {
            Modify();
        }
        private void initGrid()
        {
            Gy_BaseFun.initGrid(grdMain);
        }
        private void Display()
        {
            ClsCN oCn = new ClsCN();
            DataSet myDs;
            string sSQL = "";
            string sSource = "";
            // Precedence: a pending sCondition wins, then the dialog's SQL, then the full view.
            // For example, with sCondition empty and SqlStr "select … where …", the query becomes
            // SqlStr + " order by HItemID ".
            if (ClsPub.isStrNull((object)this.sCondition) == "" && frmCondition.SqlStr.Trim().Length != 0)
            {
                sSQL = frmCondition.SqlStr + sSource + " order by HItemID ";
            }
            else if (ClsPub.isStrNull((object)this.sCondition) != "")
            {
                sSQL = @"Select * from h_v_A3_SupplierList" + this.sCondition + sSource + @" order by HItemID";
            }
            else
            {
                sSQL = @"Select * from h_v_A3_SupplierList order by HItemID ";
            }
            // A null result means failure, with the reason passed back through
            // ClsPub.sExeReturnInfo by ref.
            myDs = oCn.RunProcReturn(sSQL, ViewName, ref ClsPub.sExeReturnInfo);
            if (myDs == null)
            {
                MessageBox.Show("显示失败！原因：" + ClsPub.sExeReturnInfo);
            }
            else
            {
                grdMain.DataSource = myDs.Tables[0].DefaultView;
                Gy_BaseFun.DisplayGrid(grdMain, this.Name);
                // The indexes are found again after every load because they depend on the columns
                // the view returns and on how DisplayGrid arranges them.
                HItemIDCol = Fun_GetCol("HItemID");
                HNumberCol = Fun_GetCol("供应商代码");
                // Cleared only on success, so a failed filtered load keeps the filter for the next
                // refresh.
                sCondition = "";
            }
        }
        private void Sub_Clear()
        {
            // Resets the card's controls and zeroes HItemID through the ref argument.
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
            return true;
        }
        private void ShowData(string sNumber)
        {
            // If the lookup fails, the card keeps whatever values it held before.
            if (oCusHlp.GetInfoByNumber(sNumber))
            {
                txtHNumber.Text = oCusHlp.omodel.HNumber.ToString();
                txtHName.Text = oCusHlp.omodel.HName.ToString();
                txtHBarCode.Text = oCusHlp.omodel.HBarCode.ToString();
                txtHRemark.Text = oCusHlp.omodel.HRemark;
                if (oCusHlp.omodel.HStopflag)
                    chkHStopflag.Checked = true;
                else
                    chkHStopflag.Checked = false;
                HItemID = oCusHlp.omodel.HItemID;
            } 
        }
        /// <summary>
        /// Fields are trimmed before they go into oCus.oModel; HItemID comes from the field, not
        /// from a control.
        /// </summary>
        private bool WriteClass()
        {
            if (AllowSave() == false)
            {
                return false;
            }
            oCus.oModel.HItemID = HItemID;
            oCus.oModel.HNumber = txtHNumber.Text.Trim();
            oCus.oModel.HBarCode =txtHBarCode.Text.Trim();            
            oCus.oModel.HName = txtHName.Text.Trim();
            oCus.oModel.HRemark = txtHRemark.Text.Trim();
            oCus.oModel.HStopflag = chkHStopflag.Checked;
            return true;
        }        
        private void cmdHFactoryID_Click(object sender, EventArgs e)
        {            
        }

        private void txtHFactoryID_TextChanged(object sender, EventArgs e)
        {
        }

        private void label2_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: the toolbar sits on top, and below it a split container holds the tree with its
        /// root node on the left and the list and card tab pages on the right. The event hookups in
        /// each control block connect the handlers above, including timer1 starting enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(A3_Supplier));
            TreeNode rootNode = new TreeNode("项目");
            this.ToolBar = new ToolStrip();
            this.yl = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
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
            this.tc = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.imageList1 = new ImageList(this.components);
            this.stTab = new TabControl();
            this.tabPage1 = new TabPage();
            this.grdMain = new DataGridView();
            this.tabPage2 = new TabPage();
            this.label28 = new Label();
            this.txtHBarCode = new TextBox();
            this.txtHName = new TextBox();
            this.cmdCancel = new Button();
            this.cmdOK = new Button();
            this.chkHStopflag = new CheckBox();
            this.txtHRemark = new TextBox();
            this.label5 = new Label();
            this.label2 = new Label();
            this.txtHNumber = new TextBox();
            this.label1 = new Label();
            this.timer1 = new Timer(this.components);
            this.splitContainer1 = new SplitContainer();
            this.tv = new TreeView();
            this.panel1 = new Panel();
            this.cmdLoadTree = new Button();
            this.label3 = new Label();
            this.ToolBar.SuspendLayout();
            this.stTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((ISupportInitialize)(this.grdMain)).BeginInit();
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
            this.ToolBar.BackgroundImage = ((Image)(resources.GetObject("ToolBar.BackgroundImage")));
            this.ToolBar.BackgroundImageLayout = ImageLayout.Stretch;
            this.ToolBar.ImageScalingSize = new Size(22, 22);
            this.ToolBar.Items.AddRange(new ToolStripItem[] {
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
            this.ToolBar.Location = new Point(0, 0);
            this.ToolBar.Name = "ToolBar";
            this.ToolBar.Padding = new Padding(0);
            this.ToolBar.Size = new Size(877, 50);
            this.ToolBar.Stretch = true;
            this.ToolBar.TabIndex = 13;
            this.ToolBar.Text = "toolStrip1";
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
            this.yl.Text = "预览";
            this.yl.TextAlign = ContentAlignment.BottomCenter;
            this.yl.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 50);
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
            this.mrlk.Size = new Size(57, 47);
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
            this.bclk.Size = new Size(57, 47);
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
            // stTab
            // 
            this.stTab.Controls.Add(this.tabPage1);
            this.stTab.Controls.Add(this.tabPage2);
            this.stTab.Dock = DockStyle.Fill;
            this.stTab.Location = new Point(0, 0);
            this.stTab.Name = "stTab";
            this.stTab.SelectedIndex = 0;
            this.stTab.Size = new Size(735, 495);
            this.stTab.TabIndex = 15;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = SystemColors.Control;
            this.tabPage1.BorderStyle = BorderStyle.FixedSingle;
            this.tabPage1.Controls.Add(this.grdMain);
            this.tabPage1.Location = new Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(727, 470);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "列表视图";
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.BackgroundColor = Color.White;
            this.grdMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMain.Dock = DockStyle.Fill;
            this.grdMain.Location = new Point(3, 3);
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            this.grdMain.RowHeadersVisible = false;
            this.grdMain.RowTemplate.Height = 23;
            this.grdMain.Size = new Size(719, 462);
            this.grdMain.TabIndex = 0;
            this.grdMain.DoubleClick += new EventHandler(this.grdMain_DoubleClick);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = SystemColors.Control;
            this.tabPage2.BorderStyle = BorderStyle.FixedSingle;
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.txtHBarCode);
            this.tabPage2.Controls.Add(this.txtHName);
            this.tabPage2.Controls.Add(this.cmdCancel);
            this.tabPage2.Controls.Add(this.cmdOK);
            this.tabPage2.Controls.Add(this.chkHStopflag);
            this.tabPage2.Controls.Add(this.txtHRemark);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.txtHNumber);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Location = new Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(727, 470);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "单张视图";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = Color.Black;
            this.label28.Location = new Point(29, 114);
            this.label28.Name = "label28";
            this.label28.Size = new Size(53, 12);
            this.label28.TabIndex = 191;
            this.label28.Text = "条 形 码";
            // 
            // txtHBarCode
            // 
            this.txtHBarCode.ImeMode = ImeMode.NoControl;
            this.txtHBarCode.Location = new Point(88, 111);
            this.txtHBarCode.Name = "txtHBarCode";
            this.txtHBarCode.Size = new Size(139, 21);
            this.txtHBarCode.TabIndex = 192;
            this.txtHBarCode.Tag = "0";
            this.txtHBarCode.TextChanged += new EventHandler(this.txtHFactoryID_TextChanged);
            // 
            // txtHName
            // 
            this.txtHName.ImeMode = ImeMode.NoControl;
            this.txtHName.Location = new Point(88, 57);
            this.txtHName.Name = "txtHName";
            this.txtHName.Size = new Size(143, 21);
            this.txtHName.TabIndex = 18;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new Point(279, 206);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(52, 23);
            this.cmdCancel.TabIndex = 16;
            this.cmdCancel.Text = "取  消";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new Point(221, 206);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(52, 23);
            this.cmdOK.TabIndex = 15;
            this.cmdOK.Text = "保  存";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            // 
            // chkHStopflag
            // 
            this.chkHStopflag.AutoSize = true;
            this.chkHStopflag.Location = new Point(88, 210);
            this.chkHStopflag.Name = "chkHStopflag";
            this.chkHStopflag.Size = new Size(72, 16);
            this.chkHStopflag.TabIndex = 12;
            this.chkHStopflag.Text = "禁用标志";
            this.chkHStopflag.UseVisualStyleBackColor = true;
            // 
            // txtHRemark
            // 
            this.txtHRemark.ImeMode = ImeMode.NoControl;
            this.txtHRemark.Location = new Point(88, 138);
            this.txtHRemark.Multiline = true;
            this.txtHRemark.Name = "txtHRemark";
            this.txtHRemark.Size = new Size(243, 60);
            this.txtHRemark.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(29, 141);
            this.label5.Name = "label5";
            this.label5.Size = new Size(53, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "备    注";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(29, 60);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "供 应 商";
            this.label2.Click += new EventHandler(this.label2_Click);
            // 
            // txtHNumber
            // 
            this.txtHNumber.ImeMode = ImeMode.NoControl;
            this.txtHNumber.Location = new Point(88, 30);
            this.txtHNumber.Name = "txtHNumber";
            this.txtHNumber.Size = new Size(143, 21);
            this.txtHNumber.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(18, 33);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "供应商代码";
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
            this.splitContainer1.Size = new Size(877, 495);
            this.splitContainer1.SplitterDistance = 138;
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
            this.tv.Location = new Point(0, 23);
            this.tv.Name = "tv";
            rootNode.ForeColor = Color.Black;
            rootNode.Name = "tjbb";
            rootNode.NodeFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rootNode.StateImageKey = "文件夹1.ico";
            rootNode.Text = "项目";
            this.tv.Nodes.AddRange(new TreeNode[] {
            rootNode});
            this.tv.SelectedImageIndex = 1;
            this.tv.Size = new Size(138, 472);
            this.tv.TabIndex = 16;
            this.tv.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.tv_NodeMouseClick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.cmdLoadTree);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(138, 23);
            this.panel1.TabIndex = 15;
            // 
            // cmdLoadTree
            // 
            this.cmdLoadTree.Dock = DockStyle.Right;
            this.cmdLoadTree.Location = new Point(94, 0);
            this.cmdLoadTree.Name = "cmdLoadTree";
            this.cmdLoadTree.Size = new Size(40, 19);
            this.cmdLoadTree.TabIndex = 1;
            this.cmdLoadTree.Text = "刷新";
            this.cmdLoadTree.UseVisualStyleBackColor = true;
            this.cmdLoadTree.Click += new EventHandler(this.cmdLoadTree_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0, 3);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "供应商资料";
            // 
            // A3_Supplier
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(877, 545);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ToolBar);
            this.Name = "A3_Supplier";
            this.Text = "供应商设置";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.A3_Supplier_Load);
            this.FormClosing += new FormClosingEventHandler(this.A3_Supplier_FormClosing);
            this.ToolBar.ResumeLayout(false);
            this.ToolBar.PerformLayout();
            this.stTab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((ISupportInitialize)(this.grdMain)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
