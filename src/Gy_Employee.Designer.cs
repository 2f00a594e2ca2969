namespace BaseSet
{
    partial class Gy_Employee
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gy_Employee));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("项目");
            this.ToolBar = new System.Windows.Forms.ToolStrip();
            this.yc = new System.Windows.Forms.ToolStripButton();
            this.dy = new System.Windows.Forms.ToolStripButton();
            this.yl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.xz = new System.Windows.Forms.ToolStripButton();
            this.xg = new System.Windows.Forms.ToolStripButton();
            this.sc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cx = new System.Windows.Forms.ToolStripButton();
            this.xs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.fz = new System.Windows.Forms.ToolStripButton();
            this.jc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ly = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mrlk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.bclk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.dr = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.stTab = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grdMain = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtHStayCardEDate = new System.Windows.Forms.TextBox();
            this.txtHDimissionDate = new System.Windows.Forms.TextBox();
            this.txtHInsuranceDate = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.dtpHRelDate = new System.Windows.Forms.DateTimePicker();
            this.cmdBSTDeptID = new System.Windows.Forms.Button();
            this.txtBSTDeptID = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.txtHFax = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.txtHArchivesNo = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbHSignStatus = new System.Windows.Forms.ComboBox();
            this.dtpHSignDate = new System.Windows.Forms.DateTimePicker();
            this.label69 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbHWorkType = new System.Windows.Forms.ComboBox();
            this.txtHMobilePhone = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.dtpHHealthCardEDate = new System.Windows.Forms.DateTimePicker();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.dtpHCheckCardEDate = new System.Windows.Forms.DateTimePicker();
            this.label52 = new System.Windows.Forms.Label();
            this.dtpHJobCardEDate = new System.Windows.Forms.DateTimePicker();
            this.label51 = new System.Windows.Forms.Label();
            this.dtpHContractEDate = new System.Windows.Forms.DateTimePicker();
            this.dtpHContractBDate = new System.Windows.Forms.DateTimePicker();
            this.label49 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.cmbHInsuranceStatus = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtHInsuranceNo = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtHContractYear = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtHJobCardNo = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtHOldCompany = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtHLinkPhone = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtHPostalCode = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtHHomeAdd = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtHNowAdd = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.txtHEmail = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.cmdHDormID = new System.Windows.Forms.Button();
            this.txtHDormID = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbHMarr = new System.Windows.Forms.ComboBox();
            this.cmdHDutyID = new System.Windows.Forms.Button();
            this.txtHDutyID = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.txtHSpec = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.cmbHCompLev = new System.Windows.Forms.ComboBox();
            this.cmbHEngLev = new System.Windows.Forms.ComboBox();
            this.dtpHGradDate = new System.Windows.Forms.DateTimePicker();
            this.label62 = new System.Windows.Forms.Label();
            this.txtHGradSchool = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txtHSalaryLev = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.cmbHProTitleID = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.cmbHKnowLev = new System.Windows.Forms.ComboBox();
            this.txtHAvoird = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtHStature = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.cmbHBloodType = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.cmbHGovStatus = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cmbHBlightyType = new System.Windows.Forms.ComboBox();
            this.txtHNation = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtHBlighty = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtHDimissionReason = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtHAge = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.dtpHInComDate = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.cmdHWorkTypeID = new System.Windows.Forms.Button();
            this.txtHWorkTypeID = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.txtHCTPrjID = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtHEmpRate = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmdtxtHPostID = new System.Windows.Forms.Button();
            this.cmdHGroupID = new System.Windows.Forms.Button();
            this.cmdHDeptID = new System.Windows.Forms.Button();
            this.cmbHSex = new System.Windows.Forms.ComboBox();
            this.dtpHBirthDay = new System.Windows.Forms.DateTimePicker();
            this.txtHPostID = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtHDeptID = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtHBank = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtHGroupID = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtHHelpCode = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.txtHRemark = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtHName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHNumber = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.cmdCancel2 = new System.Windows.Forms.Button();
            this.cmdSave2 = new System.Windows.Forms.Button();
            this.gb1 = new System.Windows.Forms.GroupBox();
            this.txtHLeftMoneyRate = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.txtHOverPayRate = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.txtHHighestPay = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.txtHExamLevPostMoney = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtHExamRate = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cmbHPayType = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtHBasePay = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.gb2 = new System.Windows.Forms.GroupBox();
            this.txtHInsuranceSubsidy = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.chkHStopwagesFlag = new System.Windows.Forms.CheckBox();
            this.chkHShiftFlag = new System.Windows.Forms.CheckBox();
            this.txtHIDCard = new System.Windows.Forms.TextBox();
            this.cmbHEmpType = new System.Windows.Forms.ComboBox();
            this.txtHDrydock = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.chkHNoBrushFlag = new System.Windows.Forms.CheckBox();
            this.chkHStopflag = new System.Windows.Forms.CheckBox();
            this.txtHMedicare = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.chkHOverType = new System.Windows.Forms.CheckBox();
            this.txtHInsurance = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtHBankAccount = new System.Windows.Forms.TextBox();
            this.txtHOtherDeduct3 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tv = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.ToolBar.SuspendLayout();
            this.stTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.gb1.SuspendLayout();
            this.gb2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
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
            this.yc,
            this.dy,
            this.yl,
            this.toolStripSeparator4,
            this.xz,
            this.xg,
            this.sc,
            this.toolStripSeparator2,
            this.cx,
            this.xs,
            this.toolStripSeparator1,
            this.fz,
            this.jc,
            this.toolStripSeparator3,
            this.ly,
            this.toolStripSeparator8,
            this.mrlk,
            this.toolStripSeparator7,
            this.bclk,
            this.toolStripSeparator9,
            this.toolStripButton1,
            this.toolStripSeparator13,
            this.dr,
            this.toolStripSeparator6,
            this.tc,
            this.toolStripSeparator5});
            this.ToolBar.Location = new System.Drawing.Point(0, 0);
            this.ToolBar.Name = "ToolBar";
            this.ToolBar.Padding = new System.Windows.Forms.Padding(0);
            this.ToolBar.Size = new System.Drawing.Size(1340, 62);
            this.ToolBar.Stretch = true;
            this.ToolBar.TabIndex = 13;
            this.ToolBar.Text = "toolStrip1";
            // 
            // yc
            // 
            this.yc.AutoSize = false;
            this.yc.Image = ((System.Drawing.Image)(resources.GetObject("yc.Image")));
            this.yc.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.yc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.yc.Name = "yc";
            this.yc.Size = new System.Drawing.Size(35, 47);
            this.yc.Text = "引出";
            this.yc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.yc.Click += new System.EventHandler(this.yc_Click);
            // 
            // dy
            // 
            this.dy.AutoSize = false;
            this.dy.Image = ((System.Drawing.Image)(resources.GetObject("dy.Image")));
            this.dy.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.dy.ImageTransparentColor = System.Drawing.Color.White;
            this.dy.Name = "dy";
            this.dy.Size = new System.Drawing.Size(35, 47);
            this.dy.Text = "打印";
            this.dy.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.dy.Click += new System.EventHandler(this.dy_Click);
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
            this.yl.Click += new System.EventHandler(this.yl_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 62);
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
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 62);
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
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 62);
            this.toolStripSeparator1.Visible = false;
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
            this.fz.Click += new System.EventHandler(this.fz_Click);
            // 
            // jc
            // 
            this.jc.AutoSize = false;
            this.jc.Image = ((System.Drawing.Image)(resources.GetObject("jc.Image")));
            this.jc.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.jc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.jc.ImageTransparentColor = System.Drawing.Color.White;
            this.jc.Name = "jc";
            this.jc.Size = new System.Drawing.Size(35, 47);
            this.jc.Text = "检测";
            this.jc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.jc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.jc.Visible = false;
            this.jc.Click += new System.EventHandler(this.jc_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 62);
            // 
            // ly
            // 
            this.ly.AutoSize = false;
            this.ly.Image = ((System.Drawing.Image)(resources.GetObject("ly.Image")));
            this.ly.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ly.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ly.ImageTransparentColor = System.Drawing.Color.White;
            this.ly.Name = "ly";
            this.ly.Size = new System.Drawing.Size(35, 47);
            this.ly.Text = "录用";
            this.ly.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ly.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ly.Visible = false;
            this.ly.Click += new System.EventHandler(this.ly_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 62);
            // 
            // mrlk
            // 
            this.mrlk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mrlk.Image = ((System.Drawing.Image)(resources.GetObject("mrlk.Image")));
            this.mrlk.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mrlk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mrlk.ImageTransparentColor = System.Drawing.Color.White;
            this.mrlk.Name = "mrlk";
            this.mrlk.Size = new System.Drawing.Size(73, 59);
            this.mrlk.Text = "默认列宽";
            this.mrlk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mrlk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mrlk.Click += new System.EventHandler(this.mrlk_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 62);
            // 
            // bclk
            // 
            this.bclk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bclk.Image = ((System.Drawing.Image)(resources.GetObject("bclk.Image")));
            this.bclk.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bclk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bclk.ImageTransparentColor = System.Drawing.Color.White;
            this.bclk.Name = "bclk";
            this.bclk.Size = new System.Drawing.Size(73, 59);
            this.bclk.Text = "保存列宽";
            this.bclk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bclk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bclk.Click += new System.EventHandler(this.bclk_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 62);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(35, 47);
            this.toolStripButton1.Text = "引入";
            this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 62);
            this.toolStripSeparator13.Visible = false;
            // 
            // dr
            // 
            this.dr.AutoSize = false;
            this.dr.Image = ((System.Drawing.Image)(resources.GetObject("dr.Image")));
            this.dr.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dr.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.dr.ImageTransparentColor = System.Drawing.Color.White;
            this.dr.Name = "dr";
            this.dr.Size = new System.Drawing.Size(35, 47);
            this.dr.Text = "同步";
            this.dr.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dr.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.dr.Visible = false;
            this.dr.Click += new System.EventHandler(this.dr_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 62);
            this.toolStripSeparator6.Visible = false;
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
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 62);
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
            this.stTab.Controls.Add(this.tabPage5);
            this.stTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stTab.Location = new System.Drawing.Point(0, 0);
            this.stTab.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.stTab.Name = "stTab";
            this.stTab.SelectedIndex = 0;
            this.stTab.Size = new System.Drawing.Size(1125, 774);
            this.stTab.TabIndex = 15;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage1.Controls.Add(this.grdMain);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage1.Size = new System.Drawing.Size(1117, 745);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "列表视图";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.BackgroundColor = System.Drawing.Color.White;
            this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.Location = new System.Drawing.Point(4, 4);
            this.grdMain.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            this.grdMain.RowHeadersWidth = 51;
            this.grdMain.RowTemplate.Height = 23;
            this.grdMain.Size = new System.Drawing.Size(1107, 735);
            this.grdMain.TabIndex = 19;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage2.Controls.Add(this.txtHStayCardEDate);
            this.tabPage2.Controls.Add(this.txtHDimissionDate);
            this.tabPage2.Controls.Add(this.txtHInsuranceDate);
            this.tabPage2.Controls.Add(this.label72);
            this.tabPage2.Controls.Add(this.dtpHRelDate);
            this.tabPage2.Controls.Add(this.cmdBSTDeptID);
            this.tabPage2.Controls.Add(this.txtBSTDeptID);
            this.tabPage2.Controls.Add(this.label71);
            this.tabPage2.Controls.Add(this.txtHFax);
            this.tabPage2.Controls.Add(this.label70);
            this.tabPage2.Controls.Add(this.txtHArchivesNo);
            this.tabPage2.Controls.Add(this.label44);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.cmbHSignStatus);
            this.tabPage2.Controls.Add(this.dtpHSignDate);
            this.tabPage2.Controls.Add(this.label69);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.cmbHWorkType);
            this.tabPage2.Controls.Add(this.txtHMobilePhone);
            this.tabPage2.Controls.Add(this.label68);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.dtpHHealthCardEDate);
            this.tabPage2.Controls.Add(this.label54);
            this.tabPage2.Controls.Add(this.label53);
            this.tabPage2.Controls.Add(this.dtpHCheckCardEDate);
            this.tabPage2.Controls.Add(this.label52);
            this.tabPage2.Controls.Add(this.dtpHJobCardEDate);
            this.tabPage2.Controls.Add(this.label51);
            this.tabPage2.Controls.Add(this.dtpHContractEDate);
            this.tabPage2.Controls.Add(this.dtpHContractBDate);
            this.tabPage2.Controls.Add(this.label49);
            this.tabPage2.Controls.Add(this.label42);
            this.tabPage2.Controls.Add(this.cmbHInsuranceStatus);
            this.tabPage2.Controls.Add(this.label43);
            this.tabPage2.Controls.Add(this.txtHInsuranceNo);
            this.tabPage2.Controls.Add(this.label45);
            this.tabPage2.Controls.Add(this.txtHContractYear);
            this.tabPage2.Controls.Add(this.label46);
            this.tabPage2.Controls.Add(this.txtHJobCardNo);
            this.tabPage2.Controls.Add(this.label47);
            this.tabPage2.Controls.Add(this.txtHOldCompany);
            this.tabPage2.Controls.Add(this.label48);
            this.tabPage2.Controls.Add(this.txtHLinkPhone);
            this.tabPage2.Controls.Add(this.label50);
            this.tabPage2.Controls.Add(this.txtHPostalCode);
            this.tabPage2.Controls.Add(this.label55);
            this.tabPage2.Controls.Add(this.txtHHomeAdd);
            this.tabPage2.Controls.Add(this.label57);
            this.tabPage2.Controls.Add(this.txtHNowAdd);
            this.tabPage2.Controls.Add(this.label58);
            this.tabPage2.Controls.Add(this.txtHEmail);
            this.tabPage2.Controls.Add(this.label59);
            this.tabPage2.Controls.Add(this.cmdHDormID);
            this.tabPage2.Controls.Add(this.txtHDormID);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.cmbHMarr);
            this.tabPage2.Controls.Add(this.cmdHDutyID);
            this.tabPage2.Controls.Add(this.txtHDutyID);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.label67);
            this.tabPage2.Controls.Add(this.txtHSpec);
            this.tabPage2.Controls.Add(this.label60);
            this.tabPage2.Controls.Add(this.label61);
            this.tabPage2.Controls.Add(this.cmbHCompLev);
            this.tabPage2.Controls.Add(this.cmbHEngLev);
            this.tabPage2.Controls.Add(this.dtpHGradDate);
            this.tabPage2.Controls.Add(this.label62);
            this.tabPage2.Controls.Add(this.txtHGradSchool);
            this.tabPage2.Controls.Add(this.label63);
            this.tabPage2.Controls.Add(this.txtHSalaryLev);
            this.tabPage2.Controls.Add(this.label64);
            this.tabPage2.Controls.Add(this.label65);
            this.tabPage2.Controls.Add(this.cmbHProTitleID);
            this.tabPage2.Controls.Add(this.label66);
            this.tabPage2.Controls.Add(this.cmbHKnowLev);
            this.tabPage2.Controls.Add(this.txtHAvoird);
            this.tabPage2.Controls.Add(this.label35);
            this.tabPage2.Controls.Add(this.txtHStature);
            this.tabPage2.Controls.Add(this.label36);
            this.tabPage2.Controls.Add(this.label37);
            this.tabPage2.Controls.Add(this.cmbHBloodType);
            this.tabPage2.Controls.Add(this.label38);
            this.tabPage2.Controls.Add(this.cmbHGovStatus);
            this.tabPage2.Controls.Add(this.label39);
            this.tabPage2.Controls.Add(this.cmbHBlightyType);
            this.tabPage2.Controls.Add(this.txtHNation);
            this.tabPage2.Controls.Add(this.label40);
            this.tabPage2.Controls.Add(this.txtHBlighty);
            this.tabPage2.Controls.Add(this.label41);
            this.tabPage2.Controls.Add(this.txtHDimissionReason);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.txtHAge);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.dtpHInComDate);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.cmdHWorkTypeID);
            this.tabPage2.Controls.Add(this.txtHWorkTypeID);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.txtHCTPrjID);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.txtHEmpRate);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.cmdtxtHPostID);
            this.tabPage2.Controls.Add(this.cmdHGroupID);
            this.tabPage2.Controls.Add(this.cmdHDeptID);
            this.tabPage2.Controls.Add(this.cmbHSex);
            this.tabPage2.Controls.Add(this.dtpHBirthDay);
            this.tabPage2.Controls.Add(this.txtHPostID);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.txtHDeptID);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.txtHBank);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.txtHGroupID);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.txtHHelpCode);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.cmdCancel);
            this.tabPage2.Controls.Add(this.cmdOK);
            this.tabPage2.Controls.Add(this.txtHRemark);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.txtHName);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.txtHNumber);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage2.Size = new System.Drawing.Size(1116, 745);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "单张视图";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtHStayCardEDate
            // 
            this.txtHStayCardEDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHStayCardEDate.Location = new System.Drawing.Point(141, 425);
            this.txtHStayCardEDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHStayCardEDate.Name = "txtHStayCardEDate";
            this.txtHStayCardEDate.Size = new System.Drawing.Size(209, 25);
            this.txtHStayCardEDate.TabIndex = 503;
            // 
            // txtHDimissionDate
            // 
            this.txtHDimissionDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHDimissionDate.Location = new System.Drawing.Point(833, 399);
            this.txtHDimissionDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHDimissionDate.Name = "txtHDimissionDate";
            this.txtHDimissionDate.Size = new System.Drawing.Size(209, 25);
            this.txtHDimissionDate.TabIndex = 502;
            // 
            // txtHInsuranceDate
            // 
            this.txtHInsuranceDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHInsuranceDate.Location = new System.Drawing.Point(484, 366);
            this.txtHInsuranceDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHInsuranceDate.Name = "txtHInsuranceDate";
            this.txtHInsuranceDate.Size = new System.Drawing.Size(209, 25);
            this.txtHInsuranceDate.TabIndex = 501;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.ForeColor = System.Drawing.Color.Black;
            this.label72.Location = new System.Drawing.Point(388, 338);
            this.label72.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(67, 15);
            this.label72.TabIndex = 500;
            this.label72.Text = "转正日期";
            // 
            // dtpHRelDate
            // 
            this.dtpHRelDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHRelDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHRelDate.Location = new System.Drawing.Point(484, 336);
            this.dtpHRelDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtpHRelDate.Name = "dtpHRelDate";
            this.dtpHRelDate.Size = new System.Drawing.Size(212, 25);
            this.dtpHRelDate.TabIndex = 499;
            // 
            // cmdBSTDeptID
            // 
            this.cmdBSTDeptID.Image = ((System.Drawing.Image)(resources.GetObject("cmdBSTDeptID.Image")));
            this.cmdBSTDeptID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdBSTDeptID.Location = new System.Drawing.Point(672, 485);
            this.cmdBSTDeptID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmdBSTDeptID.Name = "cmdBSTDeptID";
            this.cmdBSTDeptID.Size = new System.Drawing.Size(29, 28);
            this.cmdBSTDeptID.TabIndex = 498;
            this.cmdBSTDeptID.UseVisualStyleBackColor = true;
            this.cmdBSTDeptID.Click += new System.EventHandler(this.cmdBSTDeptID_Click);
            // 
            // txtBSTDeptID
            // 
            this.txtBSTDeptID.BackColor = System.Drawing.Color.Beige;
            this.txtBSTDeptID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtBSTDeptID.Location = new System.Drawing.Point(487, 488);
            this.txtBSTDeptID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtBSTDeptID.Name = "txtBSTDeptID";
            this.txtBSTDeptID.Size = new System.Drawing.Size(183, 25);
            this.txtBSTDeptID.TabIndex = 497;
            this.txtBSTDeptID.Tag = "0";
            this.txtBSTDeptID.TextChanged += new System.EventHandler(this.txtBSTDeptID_TextChanged);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(372, 491);
            this.label71.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(82, 15);
            this.label71.TabIndex = 496;
            this.label71.Text = "贝士达部门";
            // 
            // txtHFax
            // 
            this.txtHFax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHFax.Location = new System.Drawing.Point(109, 595);
            this.txtHFax.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHFax.Name = "txtHFax";
            this.txtHFax.Size = new System.Drawing.Size(212, 25);
            this.txtHFax.TabIndex = 495;
            this.txtHFax.Visible = false;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.ForeColor = System.Drawing.Color.Black;
            this.label70.Location = new System.Drawing.Point(9, 599);
            this.label70.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(67, 15);
            this.label70.TabIndex = 494;
            this.label70.Text = "传真号码";
            this.label70.Visible = false;
            // 
            // txtHArchivesNo
            // 
            this.txtHArchivesNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHArchivesNo.Location = new System.Drawing.Point(141, 129);
            this.txtHArchivesNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHArchivesNo.Name = "txtHArchivesNo";
            this.txtHArchivesNo.Size = new System.Drawing.Size(209, 25);
            this.txtHArchivesNo.TabIndex = 493;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Location = new System.Drawing.Point(41, 132);
            this.label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(67, 15);
            this.label44.TabIndex = 492;
            this.label44.Text = "档案编号";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(344, 602);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 15);
            this.label14.TabIndex = 491;
            this.label14.Text = "签    约";
            this.label14.Visible = false;
            // 
            // cmbHSignStatus
            // 
            this.cmbHSignStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHSignStatus.FormattingEnabled = true;
            this.cmbHSignStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbHSignStatus.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cmbHSignStatus.Location = new System.Drawing.Point(444, 599);
            this.cmbHSignStatus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbHSignStatus.Name = "cmbHSignStatus";
            this.cmbHSignStatus.Size = new System.Drawing.Size(212, 23);
            this.cmbHSignStatus.TabIndex = 490;
            this.cmbHSignStatus.Visible = false;
            // 
            // dtpHSignDate
            // 
            this.dtpHSignDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHSignDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHSignDate.Location = new System.Drawing.Point(888, 638);
            this.dtpHSignDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtpHSignDate.Name = "dtpHSignDate";
            this.dtpHSignDate.Size = new System.Drawing.Size(212, 25);
            this.dtpHSignDate.TabIndex = 489;
            this.dtpHSignDate.Visible = false;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.ForeColor = System.Drawing.Color.Black;
            this.label69.Location = new System.Drawing.Point(789, 642);
            this.label69.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(67, 15);
            this.label69.TabIndex = 488;
            this.label69.Text = "签约日期";
            this.label69.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label12.Location = new System.Drawing.Point(388, 311);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 15);
            this.label12.TabIndex = 487;
            this.label12.Text = "用工类型";
            // 
            // cmbHWorkType
            // 
            this.cmbHWorkType.BackColor = System.Drawing.Color.Beige;
            this.cmbHWorkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHWorkType.FormattingEnabled = true;
            this.cmbHWorkType.Items.AddRange(new object[] {
            "临时工",
            "合同工",
            "顶岗工",
            "其他"});
            this.cmbHWorkType.Location = new System.Drawing.Point(484, 304);
            this.cmbHWorkType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbHWorkType.Name = "cmbHWorkType";
            this.cmbHWorkType.Size = new System.Drawing.Size(212, 23);
            this.cmbHWorkType.TabIndex = 486;
            // 
            // txtHMobilePhone
            // 
            this.txtHMobilePhone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHMobilePhone.Location = new System.Drawing.Point(141, 302);
            this.txtHMobilePhone.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHMobilePhone.Name = "txtHMobilePhone";
            this.txtHMobilePhone.Size = new System.Drawing.Size(217, 25);
            this.txtHMobilePhone.TabIndex = 485;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(39, 311);
            this.label68.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(67, 15);
            this.label68.TabIndex = 484;
            this.label68.Text = "手机号码";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label33.Location = new System.Drawing.Point(712, 372);
            this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(97, 15);
            this.label33.TabIndex = 483;
            this.label33.Text = "合同到期日期";
            // 
            // dtpHHealthCardEDate
            // 
            this.dtpHHealthCardEDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHHealthCardEDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHHealthCardEDate.Location = new System.Drawing.Point(447, 701);
            this.dtpHHealthCardEDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtpHHealthCardEDate.Name = "dtpHHealthCardEDate";
            this.dtpHHealthCardEDate.Size = new System.Drawing.Size(212, 25);
            this.dtpHHealthCardEDate.TabIndex = 482;
            this.dtpHHealthCardEDate.Visible = false;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(320, 709);
            this.label54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(97, 15);
            this.label54.TabIndex = 481;
            this.label54.Text = "健康证到期日";
            this.label54.Visible = false;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ForeColor = System.Drawing.Color.Black;
            this.label53.Location = new System.Drawing.Point(11, 430);
            this.label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(97, 15);
            this.label53.TabIndex = 479;
            this.label53.Text = "暂住证到期日";
            // 
            // dtpHCheckCardEDate
            // 
            this.dtpHCheckCardEDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHCheckCardEDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHCheckCardEDate.Location = new System.Drawing.Point(888, 671);
            this.dtpHCheckCardEDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtpHCheckCardEDate.Name = "dtpHCheckCardEDate";
            this.dtpHCheckCardEDate.Size = new System.Drawing.Size(212, 25);
            this.dtpHCheckCardEDate.TabIndex = 478;
            this.dtpHCheckCardEDate.Visible = false;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Location = new System.Drawing.Point(763, 675);
            this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(97, 15);
            this.label52.TabIndex = 477;
            this.label52.Text = "审检证到期日";
            this.label52.Visible = false;
            // 
            // dtpHJobCardEDate
            // 
            this.dtpHJobCardEDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHJobCardEDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHJobCardEDate.Location = new System.Drawing.Point(765, 622);
            this.dtpHJobCardEDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtpHJobCardEDate.Name = "dtpHJobCardEDate";
            this.dtpHJobCardEDate.Size = new System.Drawing.Size(212, 25);
            this.dtpHJobCardEDate.TabIndex = 476;
            this.dtpHJobCardEDate.Visible = false;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ForeColor = System.Drawing.Color.Black;
            this.label51.Location = new System.Drawing.Point(633, 626);
            this.label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(97, 15);
            this.label51.TabIndex = 475;
            this.label51.Text = "就业证到期日";
            this.label51.Visible = false;
            // 
            // dtpHContractEDate
            // 
            this.dtpHContractEDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHContractEDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHContractEDate.Location = new System.Drawing.Point(833, 368);
            this.dtpHContractEDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtpHContractEDate.Name = "dtpHContractEDate";
            this.dtpHContractEDate.Size = new System.Drawing.Size(212, 25);
            this.dtpHContractEDate.TabIndex = 474;
            // 
            // dtpHContractBDate
            // 
            this.dtpHContractBDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHContractBDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHContractBDate.Location = new System.Drawing.Point(141, 396);
            this.dtpHContractBDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtpHContractBDate.Name = "dtpHContractBDate";
            this.dtpHContractBDate.Size = new System.Drawing.Size(212, 25);
            this.dtpHContractBDate.TabIndex = 473;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label49.Location = new System.Drawing.Point(9, 399);
            this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(97, 15);
            this.label49.TabIndex = 472;
            this.label49.Text = "合同开始日期";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(41, 371);
            this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(69, 15);
            this.label42.TabIndex = 471;
            this.label42.Text = "参    保";
            // 
            // cmbHInsuranceStatus
            // 
            this.cmbHInsuranceStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHInsuranceStatus.FormattingEnabled = true;
            this.cmbHInsuranceStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbHInsuranceStatus.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cmbHInsuranceStatus.Location = new System.Drawing.Point(141, 368);
            this.cmbHInsuranceStatus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbHInsuranceStatus.Name = "cmbHInsuranceStatus";
            this.cmbHInsuranceStatus.Size = new System.Drawing.Size(212, 23);
            this.cmbHInsuranceStatus.TabIndex = 470;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Location = new System.Drawing.Point(388, 371);
            this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(67, 15);
            this.label43.TabIndex = 468;
            this.label43.Text = "参保日期";
            // 
            // txtHInsuranceNo
            // 
            this.txtHInsuranceNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHInsuranceNo.Location = new System.Drawing.Point(833, 338);
            this.txtHInsuranceNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHInsuranceNo.Name = "txtHInsuranceNo";
            this.txtHInsuranceNo.Size = new System.Drawing.Size(209, 25);
            this.txtHInsuranceNo.TabIndex = 467;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.Black;
            this.label45.Location = new System.Drawing.Point(724, 344);
            this.label45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(82, 15);
            this.label45.TabIndex = 466;
            this.label45.Text = "保险证编号";
            // 
            // txtHContractYear
            // 
            this.txtHContractYear.BackColor = System.Drawing.Color.Beige;
            this.txtHContractYear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHContractYear.Location = new System.Drawing.Point(487, 395);
            this.txtHContractYear.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHContractYear.Name = "txtHContractYear";
            this.txtHContractYear.Size = new System.Drawing.Size(209, 25);
            this.txtHContractYear.TabIndex = 465;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label46.Location = new System.Drawing.Point(388, 399);
            this.label46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(67, 15);
            this.label46.TabIndex = 464;
            this.label46.Text = "合同期限";
            // 
            // txtHJobCardNo
            // 
            this.txtHJobCardNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHJobCardNo.Location = new System.Drawing.Point(447, 630);
            this.txtHJobCardNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHJobCardNo.Name = "txtHJobCardNo";
            this.txtHJobCardNo.Size = new System.Drawing.Size(209, 25);
            this.txtHJobCardNo.TabIndex = 463;
            this.txtHJobCardNo.Visible = false;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(333, 634);
            this.label47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(82, 15);
            this.label47.TabIndex = 462;
            this.label47.Text = "就业证编号";
            this.label47.Visible = false;
            // 
            // txtHOldCompany
            // 
            this.txtHOldCompany.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHOldCompany.Location = new System.Drawing.Point(141, 278);
            this.txtHOldCompany.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHOldCompany.Name = "txtHOldCompany";
            this.txtHOldCompany.Size = new System.Drawing.Size(563, 25);
            this.txtHOldCompany.TabIndex = 461;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.Black;
            this.label48.Location = new System.Drawing.Point(41, 281);
            this.label48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(68, 15);
            this.label48.TabIndex = 460;
            this.label48.Text = "原 公 司";
            // 
            // txtHLinkPhone
            // 
            this.txtHLinkPhone.BackColor = System.Drawing.Color.Beige;
            this.txtHLinkPhone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHLinkPhone.Location = new System.Drawing.Point(833, 272);
            this.txtHLinkPhone.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHLinkPhone.Name = "txtHLinkPhone";
            this.txtHLinkPhone.Size = new System.Drawing.Size(209, 25);
            this.txtHLinkPhone.TabIndex = 459;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Black;
            this.label50.Location = new System.Drawing.Point(740, 276);
            this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(67, 15);
            this.label50.TabIndex = 458;
            this.label50.Text = "联系电话";
            // 
            // txtHPostalCode
            // 
            this.txtHPostalCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHPostalCode.Location = new System.Drawing.Point(833, 246);
            this.txtHPostalCode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHPostalCode.Name = "txtHPostalCode";
            this.txtHPostalCode.Size = new System.Drawing.Size(209, 25);
            this.txtHPostalCode.TabIndex = 457;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.ForeColor = System.Drawing.Color.Black;
            this.label55.Location = new System.Drawing.Point(740, 250);
            this.label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(67, 15);
            this.label55.TabIndex = 456;
            this.label55.Text = "邮政编码";
            // 
            // txtHHomeAdd
            // 
            this.txtHHomeAdd.BackColor = System.Drawing.Color.Beige;
            this.txtHHomeAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHHomeAdd.Location = new System.Drawing.Point(141, 246);
            this.txtHHomeAdd.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHHomeAdd.Name = "txtHHomeAdd";
            this.txtHHomeAdd.Size = new System.Drawing.Size(564, 25);
            this.txtHHomeAdd.TabIndex = 455;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.ForeColor = System.Drawing.Color.Black;
            this.label57.Location = new System.Drawing.Point(41, 250);
            this.label57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(67, 15);
            this.label57.TabIndex = 454;
            this.label57.Text = "家庭地址";
            // 
            // txtHNowAdd
            // 
            this.txtHNowAdd.BackColor = System.Drawing.Color.Beige;
            this.txtHNowAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHNowAdd.Location = new System.Drawing.Point(141, 216);
            this.txtHNowAdd.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHNowAdd.Name = "txtHNowAdd";
            this.txtHNowAdd.Size = new System.Drawing.Size(564, 25);
            this.txtHNowAdd.TabIndex = 453;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.Location = new System.Drawing.Point(41, 220);
            this.label58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(68, 15);
            this.label58.TabIndex = 452;
            this.label58.Text = "现 住 地";
            // 
            // txtHEmail
            // 
            this.txtHEmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHEmail.Location = new System.Drawing.Point(833, 216);
            this.txtHEmail.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHEmail.Name = "txtHEmail";
            this.txtHEmail.Size = new System.Drawing.Size(209, 25);
            this.txtHEmail.TabIndex = 451;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.Location = new System.Drawing.Point(740, 220);
            this.label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(67, 15);
            this.label59.TabIndex = 450;
            this.label59.Text = "电子邮箱";
            // 
            // cmdHDormID
            // 
            this.cmdHDormID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHDormID.Image")));
            this.cmdHDormID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHDormID.Location = new System.Drawing.Point(1015, 159);
            this.cmdHDormID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmdHDormID.Name = "cmdHDormID";
            this.cmdHDormID.Size = new System.Drawing.Size(29, 28);
            this.cmdHDormID.TabIndex = 357;
            this.cmdHDormID.UseVisualStyleBackColor = true;
            this.cmdHDormID.Click += new System.EventHandler(this.cmdHDormID_Click);
            // 
            // txtHDormID
            // 
            this.txtHDormID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHDormID.Location = new System.Drawing.Point(833, 159);
            this.txtHDormID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHDormID.Name = "txtHDormID";
            this.txtHDormID.Size = new System.Drawing.Size(184, 25);
            this.txtHDormID.TabIndex = 356;
            this.txtHDormID.Tag = "0";
            this.txtHDormID.TextChanged += new System.EventHandler(this.txtHDormID_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(740, 162);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 15);
            this.label11.TabIndex = 355;
            this.label11.Text = "宿    舍";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(740, 105);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 15);
            this.label9.TabIndex = 354;
            this.label9.Text = "婚姻状况";
            // 
            // cmbHMarr
            // 
            this.cmbHMarr.FormattingEnabled = true;
            this.cmbHMarr.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbHMarr.Items.AddRange(new object[] {
            "未婚",
            "已婚",
            "离异"});
            this.cmbHMarr.Location = new System.Drawing.Point(833, 101);
            this.cmbHMarr.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbHMarr.Name = "cmbHMarr";
            this.cmbHMarr.Size = new System.Drawing.Size(212, 23);
            this.cmbHMarr.TabIndex = 353;
            // 
            // cmdHDutyID
            // 
            this.cmdHDutyID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHDutyID.Image")));
            this.cmdHDutyID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHDutyID.Location = new System.Drawing.Point(668, 8);
            this.cmdHDutyID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmdHDutyID.Name = "cmdHDutyID";
            this.cmdHDutyID.Size = new System.Drawing.Size(29, 28);
            this.cmdHDutyID.TabIndex = 352;
            this.cmdHDutyID.UseVisualStyleBackColor = true;
            this.cmdHDutyID.Click += new System.EventHandler(this.cmdHDutyID_Click);
            // 
            // txtHDutyID
            // 
            this.txtHDutyID.BackColor = System.Drawing.Color.White;
            this.txtHDutyID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHDutyID.Location = new System.Drawing.Point(487, 8);
            this.txtHDutyID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHDutyID.Name = "txtHDutyID";
            this.txtHDutyID.Size = new System.Drawing.Size(184, 25);
            this.txtHDutyID.TabIndex = 351;
            this.txtHDutyID.Tag = "0";
            this.txtHDutyID.TextChanged += new System.EventHandler(this.txtHDutyID_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(388, 14);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 15);
            this.label8.TabIndex = 350;
            this.label8.Text = "职    务";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.ForeColor = System.Drawing.Color.Black;
            this.label67.Location = new System.Drawing.Point(41, 192);
            this.label67.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(67, 15);
            this.label67.TabIndex = 349;
            this.label67.Text = "外语水平";
            // 
            // txtHSpec
            // 
            this.txtHSpec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHSpec.Location = new System.Drawing.Point(833, 189);
            this.txtHSpec.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHSpec.Name = "txtHSpec";
            this.txtHSpec.Size = new System.Drawing.Size(209, 25);
            this.txtHSpec.TabIndex = 348;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.Black;
            this.label60.Location = new System.Drawing.Point(740, 192);
            this.label60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(69, 15);
            this.label60.TabIndex = 347;
            this.label60.Text = "专    业";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ForeColor = System.Drawing.Color.Black;
            this.label61.Location = new System.Drawing.Point(372, 192);
            this.label61.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(82, 15);
            this.label61.TabIndex = 346;
            this.label61.Text = "计算机水平";
            // 
            // cmbHCompLev
            // 
            this.cmbHCompLev.FormattingEnabled = true;
            this.cmbHCompLev.Items.AddRange(new object[] {
            "无",
            "一般",
            "熟悉",
            "精通"});
            this.cmbHCompLev.Location = new System.Drawing.Point(487, 189);
            this.cmbHCompLev.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbHCompLev.Name = "cmbHCompLev";
            this.cmbHCompLev.Size = new System.Drawing.Size(212, 23);
            this.cmbHCompLev.TabIndex = 345;
            // 
            // cmbHEngLev
            // 
            this.cmbHEngLev.FormattingEnabled = true;
            this.cmbHEngLev.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbHEngLev.Items.AddRange(new object[] {
            "无",
            "一般",
            "熟悉",
            "精通"});
            this.cmbHEngLev.Location = new System.Drawing.Point(141, 189);
            this.cmbHEngLev.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbHEngLev.Name = "cmbHEngLev";
            this.cmbHEngLev.Size = new System.Drawing.Size(212, 23);
            this.cmbHEngLev.TabIndex = 344;
            // 
            // dtpHGradDate
            // 
            this.dtpHGradDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHGradDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHGradDate.Location = new System.Drawing.Point(487, 159);
            this.dtpHGradDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtpHGradDate.Name = "dtpHGradDate";
            this.dtpHGradDate.Size = new System.Drawing.Size(212, 25);
            this.dtpHGradDate.TabIndex = 343;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.ForeColor = System.Drawing.Color.Black;
            this.label62.Location = new System.Drawing.Point(388, 162);
            this.label62.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(67, 15);
            this.label62.TabIndex = 342;
            this.label62.Text = "毕业时间";
            // 
            // txtHGradSchool
            // 
            this.txtHGradSchool.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHGradSchool.Location = new System.Drawing.Point(141, 159);
            this.txtHGradSchool.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHGradSchool.Name = "txtHGradSchool";
            this.txtHGradSchool.Size = new System.Drawing.Size(209, 25);
            this.txtHGradSchool.TabIndex = 341;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.ForeColor = System.Drawing.Color.Black;
            this.label63.Location = new System.Drawing.Point(41, 162);
            this.label63.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(67, 15);
            this.label63.TabIndex = 340;
            this.label63.Text = "毕业学校";
            // 
            // txtHSalaryLev
            // 
            this.txtHSalaryLev.BackColor = System.Drawing.Color.Beige;
            this.txtHSalaryLev.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHSalaryLev.Location = new System.Drawing.Point(833, 130);
            this.txtHSalaryLev.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHSalaryLev.Name = "txtHSalaryLev";
            this.txtHSalaryLev.Size = new System.Drawing.Size(209, 25);
            this.txtHSalaryLev.TabIndex = 339;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.ForeColor = System.Drawing.Color.Black;
            this.label64.Location = new System.Drawing.Point(740, 134);
            this.label64.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(67, 15);
            this.label64.TabIndex = 338;
            this.label64.Text = "薪资等级";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.ForeColor = System.Drawing.Color.Black;
            this.label65.Location = new System.Drawing.Point(388, 134);
            this.label65.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(69, 15);
            this.label65.TabIndex = 337;
            this.label65.Text = "职    称";
            // 
            // cmbHProTitleID
            // 
            this.cmbHProTitleID.FormattingEnabled = true;
            this.cmbHProTitleID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbHProTitleID.Items.AddRange(new object[] {
            "初级",
            "中级",
            "高级"});
            this.cmbHProTitleID.Location = new System.Drawing.Point(487, 130);
            this.cmbHProTitleID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbHProTitleID.Name = "cmbHProTitleID";
            this.cmbHProTitleID.Size = new System.Drawing.Size(212, 23);
            this.cmbHProTitleID.TabIndex = 336;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.ForeColor = System.Drawing.Color.Black;
            this.label66.Location = new System.Drawing.Point(388, 105);
            this.label66.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(69, 15);
            this.label66.TabIndex = 335;
            this.label66.Text = "学    历";
            // 
            // cmbHKnowLev
            // 
            this.cmbHKnowLev.BackColor = System.Drawing.Color.Beige;
            this.cmbHKnowLev.FormattingEnabled = true;
            this.cmbHKnowLev.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbHKnowLev.Items.AddRange(new object[] {
            "小学",
            "初中",
            "高中",
            "大专",
            "本科",
            "研究生",
            "硕士",
            "博士",
            "博士后"});
            this.cmbHKnowLev.Location = new System.Drawing.Point(487, 101);
            this.cmbHKnowLev.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbHKnowLev.Name = "cmbHKnowLev";
            this.cmbHKnowLev.Size = new System.Drawing.Size(212, 23);
            this.cmbHKnowLev.TabIndex = 334;
            // 
            // txtHAvoird
            // 
            this.txtHAvoird.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHAvoird.Location = new System.Drawing.Point(447, 668);
            this.txtHAvoird.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHAvoird.Name = "txtHAvoird";
            this.txtHAvoird.Size = new System.Drawing.Size(209, 25);
            this.txtHAvoird.TabIndex = 333;
            this.txtHAvoird.Visible = false;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(348, 671);
            this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(69, 15);
            this.label35.TabIndex = 332;
            this.label35.Text = "体    重";
            this.label35.Visible = false;
            // 
            // txtHStature
            // 
            this.txtHStature.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHStature.Location = new System.Drawing.Point(112, 629);
            this.txtHStature.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHStature.Name = "txtHStature";
            this.txtHStature.Size = new System.Drawing.Size(209, 25);
            this.txtHStature.TabIndex = 331;
            this.txtHStature.Visible = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(19, 632);
            this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(69, 15);
            this.label36.TabIndex = 330;
            this.label36.Text = "身    高";
            this.label36.Visible = false;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(15, 709);
            this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(69, 15);
            this.label37.TabIndex = 329;
            this.label37.Text = "血    型";
            this.label37.Visible = false;
            // 
            // cmbHBloodType
            // 
            this.cmbHBloodType.FormattingEnabled = true;
            this.cmbHBloodType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbHBloodType.Items.AddRange(new object[] {
            "A",
            "B",
            "O",
            "AB"});
            this.cmbHBloodType.Location = new System.Drawing.Point(112, 705);
            this.cmbHBloodType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbHBloodType.Name = "cmbHBloodType";
            this.cmbHBloodType.Size = new System.Drawing.Size(212, 23);
            this.cmbHBloodType.TabIndex = 328;
            this.cmbHBloodType.Visible = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(41, 101);
            this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(67, 15);
            this.label38.TabIndex = 327;
            this.label38.Text = "政治面貌";
            // 
            // cmbHGovStatus
            // 
            this.cmbHGovStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHGovStatus.FormattingEnabled = true;
            this.cmbHGovStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbHGovStatus.Items.AddRange(new object[] {
            "群众",
            "团员",
            "党员",
            "无党派人士",
            "其他党派"});
            this.cmbHGovStatus.Location = new System.Drawing.Point(141, 98);
            this.cmbHGovStatus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbHGovStatus.Name = "cmbHGovStatus";
            this.cmbHGovStatus.Size = new System.Drawing.Size(212, 23);
            this.cmbHGovStatus.TabIndex = 326;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(740, 70);
            this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(67, 15);
            this.label39.TabIndex = 325;
            this.label39.Text = "户籍类别";
            // 
            // cmbHBlightyType
            // 
            this.cmbHBlightyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHBlightyType.FormattingEnabled = true;
            this.cmbHBlightyType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbHBlightyType.Items.AddRange(new object[] {
            "本地",
            "外地"});
            this.cmbHBlightyType.Location = new System.Drawing.Point(833, 68);
            this.cmbHBlightyType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbHBlightyType.Name = "cmbHBlightyType";
            this.cmbHBlightyType.Size = new System.Drawing.Size(212, 23);
            this.cmbHBlightyType.TabIndex = 324;
            // 
            // txtHNation
            // 
            this.txtHNation.BackColor = System.Drawing.Color.Beige;
            this.txtHNation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHNation.Location = new System.Drawing.Point(487, 68);
            this.txtHNation.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHNation.Name = "txtHNation";
            this.txtHNation.Size = new System.Drawing.Size(209, 25);
            this.txtHNation.TabIndex = 323;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(388, 71);
            this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(69, 15);
            this.label40.TabIndex = 322;
            this.label40.Text = "民    族";
            // 
            // txtHBlighty
            // 
            this.txtHBlighty.BackColor = System.Drawing.Color.Beige;
            this.txtHBlighty.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHBlighty.Location = new System.Drawing.Point(141, 68);
            this.txtHBlighty.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHBlighty.Name = "txtHBlighty";
            this.txtHBlighty.Size = new System.Drawing.Size(209, 25);
            this.txtHBlighty.TabIndex = 321;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(41, 71);
            this.label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(69, 15);
            this.label41.TabIndex = 320;
            this.label41.Text = "籍    贯";
            // 
            // txtHDimissionReason
            // 
            this.txtHDimissionReason.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHDimissionReason.Location = new System.Drawing.Point(141, 549);
            this.txtHDimissionReason.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHDimissionReason.Name = "txtHDimissionReason";
            this.txtHDimissionReason.Size = new System.Drawing.Size(904, 25);
            this.txtHDimissionReason.TabIndex = 191;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(41, 550);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 15);
            this.label10.TabIndex = 190;
            this.label10.Text = "离职原因";
            // 
            // txtHAge
            // 
            this.txtHAge.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHAge.Location = new System.Drawing.Point(833, 40);
            this.txtHAge.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHAge.Name = "txtHAge";
            this.txtHAge.Size = new System.Drawing.Size(209, 25);
            this.txtHAge.TabIndex = 189;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(740, 44);
            this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(69, 15);
            this.label34.TabIndex = 188;
            this.label34.Text = "年    龄";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(740, 404);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(67, 15);
            this.label25.TabIndex = 66;
            this.label25.Text = "离职日期";
            // 
            // dtpHInComDate
            // 
            this.dtpHInComDate.CalendarMonthBackground = System.Drawing.SystemColors.Info;
            this.dtpHInComDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHInComDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHInComDate.Location = new System.Drawing.Point(141, 336);
            this.dtpHInComDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtpHInComDate.Name = "dtpHInComDate";
            this.dtpHInComDate.Size = new System.Drawing.Size(209, 25);
            this.dtpHInComDate.TabIndex = 65;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label24.Location = new System.Drawing.Point(41, 344);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 15);
            this.label24.TabIndex = 64;
            this.label24.Text = "进厂日期";
            // 
            // cmdHWorkTypeID
            // 
            this.cmdHWorkTypeID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHWorkTypeID.Image")));
            this.cmdHWorkTypeID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHWorkTypeID.Location = new System.Drawing.Point(1017, 308);
            this.cmdHWorkTypeID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmdHWorkTypeID.Name = "cmdHWorkTypeID";
            this.cmdHWorkTypeID.Size = new System.Drawing.Size(29, 28);
            this.cmdHWorkTypeID.TabIndex = 62;
            this.cmdHWorkTypeID.UseVisualStyleBackColor = true;
            this.cmdHWorkTypeID.Click += new System.EventHandler(this.cmdHWorkTypeID_Click);
            // 
            // txtHWorkTypeID
            // 
            this.txtHWorkTypeID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHWorkTypeID.Location = new System.Drawing.Point(833, 308);
            this.txtHWorkTypeID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHWorkTypeID.Name = "txtHWorkTypeID";
            this.txtHWorkTypeID.Size = new System.Drawing.Size(184, 25);
            this.txtHWorkTypeID.TabIndex = 61;
            this.txtHWorkTypeID.Tag = "0";
            this.txtHWorkTypeID.TextChanged += new System.EventHandler(this.txtHWorkTypeID_TextChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(740, 310);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(69, 15);
            this.label22.TabIndex = 60;
            this.label22.Text = "工    种";
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.button1.Location = new System.Drawing.Point(671, 425);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(29, 28);
            this.button1.TabIndex = 59;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtHCTPrjID
            // 
            this.txtHCTPrjID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHCTPrjID.Location = new System.Drawing.Point(487, 426);
            this.txtHCTPrjID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHCTPrjID.Name = "txtHCTPrjID";
            this.txtHCTPrjID.Size = new System.Drawing.Size(184, 25);
            this.txtHCTPrjID.TabIndex = 58;
            this.txtHCTPrjID.Tag = "0";
            this.txtHCTPrjID.TextChanged += new System.EventHandler(this.txtHCTPrjID_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(387, 430);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(67, 15);
            this.label21.TabIndex = 57;
            this.label21.Text = "核算方式";
            // 
            // txtHEmpRate
            // 
            this.txtHEmpRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHEmpRate.Location = new System.Drawing.Point(833, 432);
            this.txtHEmpRate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHEmpRate.Name = "txtHEmpRate";
            this.txtHEmpRate.Size = new System.Drawing.Size(209, 25);
            this.txtHEmpRate.TabIndex = 56;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(735, 436);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 15);
            this.label7.TabIndex = 55;
            this.label7.Text = "职员系数";
            // 
            // cmdtxtHPostID
            // 
            this.cmdtxtHPostID.Image = ((System.Drawing.Image)(resources.GetObject("cmdtxtHPostID.Image")));
            this.cmdtxtHPostID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdtxtHPostID.Location = new System.Drawing.Point(669, 454);
            this.cmdtxtHPostID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmdtxtHPostID.Name = "cmdtxtHPostID";
            this.cmdtxtHPostID.Size = new System.Drawing.Size(29, 28);
            this.cmdtxtHPostID.TabIndex = 54;
            this.cmdtxtHPostID.UseVisualStyleBackColor = true;
            this.cmdtxtHPostID.Click += new System.EventHandler(this.cmdHPostID_Click);
            // 
            // cmdHGroupID
            // 
            this.cmdHGroupID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHGroupID.Image")));
            this.cmdHGroupID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHGroupID.Location = new System.Drawing.Point(325, 485);
            this.cmdHGroupID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmdHGroupID.Name = "cmdHGroupID";
            this.cmdHGroupID.Size = new System.Drawing.Size(29, 28);
            this.cmdHGroupID.TabIndex = 53;
            this.cmdHGroupID.UseVisualStyleBackColor = true;
            this.cmdHGroupID.Click += new System.EventHandler(this.cmdHGroupID_Click);
            // 
            // cmdHDeptID
            // 
            this.cmdHDeptID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHDeptID.Image")));
            this.cmdHDeptID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHDeptID.Location = new System.Drawing.Point(325, 452);
            this.cmdHDeptID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmdHDeptID.Name = "cmdHDeptID";
            this.cmdHDeptID.Size = new System.Drawing.Size(29, 28);
            this.cmdHDeptID.TabIndex = 52;
            this.cmdHDeptID.UseVisualStyleBackColor = true;
            this.cmdHDeptID.Click += new System.EventHandler(this.cmdHDeptID_Click);
            // 
            // cmbHSex
            // 
            this.cmbHSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHSex.FormattingEnabled = true;
            this.cmbHSex.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbHSex.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cmbHSex.Location = new System.Drawing.Point(141, 38);
            this.cmbHSex.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbHSex.Name = "cmbHSex";
            this.cmbHSex.Size = new System.Drawing.Size(209, 23);
            this.cmbHSex.TabIndex = 51;
            // 
            // dtpHBirthDay
            // 
            this.dtpHBirthDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHBirthDay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHBirthDay.Location = new System.Drawing.Point(487, 38);
            this.dtpHBirthDay.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtpHBirthDay.Name = "dtpHBirthDay";
            this.dtpHBirthDay.Size = new System.Drawing.Size(209, 25);
            this.dtpHBirthDay.TabIndex = 50;
            this.dtpHBirthDay.ValueChanged += new System.EventHandler(this.dtpHBirthDay_ValueChanged);
            // 
            // txtHPostID
            // 
            this.txtHPostID.BackColor = System.Drawing.Color.Beige;
            this.txtHPostID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHPostID.Location = new System.Drawing.Point(487, 455);
            this.txtHPostID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHPostID.Name = "txtHPostID";
            this.txtHPostID.Size = new System.Drawing.Size(183, 25);
            this.txtHPostID.TabIndex = 49;
            this.txtHPostID.Tag = "0";
            this.txtHPostID.TextChanged += new System.EventHandler(this.txtHPostID_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(388, 462);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(69, 15);
            this.label20.TabIndex = 48;
            this.label20.Text = "岗    位";
            // 
            // txtHDeptID
            // 
            this.txtHDeptID.BackColor = System.Drawing.Color.Beige;
            this.txtHDeptID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHDeptID.Location = new System.Drawing.Point(141, 454);
            this.txtHDeptID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHDeptID.Name = "txtHDeptID";
            this.txtHDeptID.Size = new System.Drawing.Size(184, 25);
            this.txtHDeptID.TabIndex = 47;
            this.txtHDeptID.Tag = "0";
            this.txtHDeptID.TextChanged += new System.EventHandler(this.txtHDeptID_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(41, 461);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(69, 15);
            this.label19.TabIndex = 46;
            this.label19.Text = "部    门";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(388, 44);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(67, 15);
            this.label17.TabIndex = 42;
            this.label17.Text = "出生年月";
            // 
            // txtHBank
            // 
            this.txtHBank.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHBank.Location = new System.Drawing.Point(888, 709);
            this.txtHBank.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHBank.Name = "txtHBank";
            this.txtHBank.Size = new System.Drawing.Size(212, 25);
            this.txtHBank.TabIndex = 41;
            this.txtHBank.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(783, 712);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 15);
            this.label15.TabIndex = 40;
            this.label15.Text = "开户银行";
            this.label15.Visible = false;
            // 
            // txtHGroupID
            // 
            this.txtHGroupID.BackColor = System.Drawing.Color.Beige;
            this.txtHGroupID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHGroupID.Location = new System.Drawing.Point(141, 484);
            this.txtHGroupID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHGroupID.Name = "txtHGroupID";
            this.txtHGroupID.Size = new System.Drawing.Size(184, 25);
            this.txtHGroupID.TabIndex = 39;
            this.txtHGroupID.Tag = "0";
            this.txtHGroupID.TextChanged += new System.EventHandler(this.txtHGroupID_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(41, 490);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(69, 15);
            this.label13.TabIndex = 35;
            this.label13.Text = "班    组";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(41, 38);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 15);
            this.label3.TabIndex = 19;
            this.label3.Text = "性    别";
            // 
            // txtHHelpCode
            // 
            this.txtHHelpCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHHelpCode.Location = new System.Drawing.Point(112, 668);
            this.txtHHelpCode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHHelpCode.Name = "txtHHelpCode";
            this.txtHHelpCode.Size = new System.Drawing.Size(209, 25);
            this.txtHHelpCode.TabIndex = 18;
            this.txtHHelpCode.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 671);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 15);
            this.label6.TabIndex = 17;
            this.label6.Text = "助 记 码";
            this.label6.Visible = false;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(941, 582);
            this.cmdCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(99, 31);
            this.cmdCancel.TabIndex = 16;
            this.cmdCancel.Text = "取  消";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(805, 582);
            this.cmdOK.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(103, 31);
            this.cmdOK.TabIndex = 15;
            this.cmdOK.Text = "保  存";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // txtHRemark
            // 
            this.txtHRemark.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHRemark.Location = new System.Drawing.Point(141, 518);
            this.txtHRemark.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHRemark.Name = "txtHRemark";
            this.txtHRemark.Size = new System.Drawing.Size(556, 25);
            this.txtHRemark.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(41, 518);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 15);
            this.label5.TabIndex = 9;
            this.label5.Text = "备    注";
            // 
            // txtHName
            // 
            this.txtHName.BackColor = System.Drawing.Color.Beige;
            this.txtHName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHName.Location = new System.Drawing.Point(833, 11);
            this.txtHName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHName.Name = "txtHName";
            this.txtHName.Size = new System.Drawing.Size(209, 25);
            this.txtHName.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(740, 15);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "职员名称";
            // 
            // txtHNumber
            // 
            this.txtHNumber.BackColor = System.Drawing.Color.Beige;
            this.txtHNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHNumber.Location = new System.Drawing.Point(141, 8);
            this.txtHNumber.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHNumber.Name = "txtHNumber";
            this.txtHNumber.Size = new System.Drawing.Size(209, 25);
            this.txtHNumber.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 11);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "职员代码";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.Transparent;
            this.tabPage5.Controls.Add(this.cmdCancel2);
            this.tabPage5.Controls.Add(this.cmdSave2);
            this.tabPage5.Controls.Add(this.gb1);
            this.tabPage5.Controls.Add(this.gb2);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage5.Size = new System.Drawing.Size(1116, 745);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "其他资料";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // cmdCancel2
            // 
            this.cmdCancel2.Location = new System.Drawing.Point(807, 418);
            this.cmdCancel2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmdCancel2.Name = "cmdCancel2";
            this.cmdCancel2.Size = new System.Drawing.Size(99, 31);
            this.cmdCancel2.TabIndex = 76;
            this.cmdCancel2.Text = "取  消";
            this.cmdCancel2.UseVisualStyleBackColor = true;
            this.cmdCancel2.Click += new System.EventHandler(this.cmdCancel2_Click);
            // 
            // cmdSave2
            // 
            this.cmdSave2.Location = new System.Drawing.Point(671, 418);
            this.cmdSave2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmdSave2.Name = "cmdSave2";
            this.cmdSave2.Size = new System.Drawing.Size(103, 31);
            this.cmdSave2.TabIndex = 75;
            this.cmdSave2.Text = "保  存";
            this.cmdSave2.UseVisualStyleBackColor = true;
            this.cmdSave2.Click += new System.EventHandler(this.cmdSave2_Click);
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.txtHLeftMoneyRate);
            this.gb1.Controls.Add(this.label75);
            this.gb1.Controls.Add(this.txtHOverPayRate);
            this.gb1.Controls.Add(this.label74);
            this.gb1.Controls.Add(this.txtHHighestPay);
            this.gb1.Controls.Add(this.label73);
            this.gb1.Controls.Add(this.txtHExamLevPostMoney);
            this.gb1.Controls.Add(this.label56);
            this.gb1.Controls.Add(this.txtHExamRate);
            this.gb1.Controls.Add(this.label32);
            this.gb1.Controls.Add(this.cmbHPayType);
            this.gb1.Controls.Add(this.label30);
            this.gb1.Controls.Add(this.txtHBasePay);
            this.gb1.Controls.Add(this.label23);
            this.gb1.Location = new System.Drawing.Point(45, 249);
            this.gb1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gb1.Name = "gb1";
            this.gb1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gb1.Size = new System.Drawing.Size(860, 161);
            this.gb1.TabIndex = 74;
            this.gb1.TabStop = false;
            this.gb1.Text = "特殊资料";
            // 
            // txtHLeftMoneyRate
            // 
            this.txtHLeftMoneyRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHLeftMoneyRate.Location = new System.Drawing.Point(99, 126);
            this.txtHLeftMoneyRate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHLeftMoneyRate.Name = "txtHLeftMoneyRate";
            this.txtHLeftMoneyRate.Size = new System.Drawing.Size(305, 25);
            this.txtHLeftMoneyRate.TabIndex = 83;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(13, 126);
            this.label75.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(82, 15);
            this.label75.TabIndex = 82;
            this.label75.Text = "剩余工资：";
            // 
            // txtHOverPayRate
            // 
            this.txtHOverPayRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHOverPayRate.Location = new System.Drawing.Point(547, 92);
            this.txtHOverPayRate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHOverPayRate.Name = "txtHOverPayRate";
            this.txtHOverPayRate.Size = new System.Drawing.Size(281, 25);
            this.txtHOverPayRate.TabIndex = 81;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(452, 92);
            this.label74.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(82, 15);
            this.label74.TabIndex = 80;
            this.label74.Text = "超额比率：";
            // 
            // txtHHighestPay
            // 
            this.txtHHighestPay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHHighestPay.Location = new System.Drawing.Point(99, 92);
            this.txtHHighestPay.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHHighestPay.Name = "txtHHighestPay";
            this.txtHHighestPay.Size = new System.Drawing.Size(309, 25);
            this.txtHHighestPay.TabIndex = 79;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(15, 92);
            this.label73.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(82, 15);
            this.label73.TabIndex = 78;
            this.label73.Text = "最高工资：";
            // 
            // txtHExamLevPostMoney
            // 
            this.txtHExamLevPostMoney.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHExamLevPostMoney.Location = new System.Drawing.Point(547, 25);
            this.txtHExamLevPostMoney.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHExamLevPostMoney.Name = "txtHExamLevPostMoney";
            this.txtHExamLevPostMoney.Size = new System.Drawing.Size(281, 25);
            this.txtHExamLevPostMoney.TabIndex = 77;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(437, 29);
            this.label56.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(112, 15);
            this.label56.TabIndex = 76;
            this.label56.Text = "职务考核工资：";
            // 
            // txtHExamRate
            // 
            this.txtHExamRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHExamRate.Location = new System.Drawing.Point(99, 59);
            this.txtHExamRate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHExamRate.Name = "txtHExamRate";
            this.txtHExamRate.Size = new System.Drawing.Size(309, 25);
            this.txtHExamRate.TabIndex = 75;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(13, 59);
            this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(82, 15);
            this.label32.TabIndex = 74;
            this.label32.Text = "带班系数：";
            // 
            // cmbHPayType
            // 
            this.cmbHPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHPayType.FormattingEnabled = true;
            this.cmbHPayType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbHPayType.Items.AddRange(new object[] {
            "银行",
            "现金"});
            this.cmbHPayType.Location = new System.Drawing.Point(547, 60);
            this.cmbHPayType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbHPayType.Name = "cmbHPayType";
            this.cmbHPayType.Size = new System.Drawing.Size(281, 23);
            this.cmbHPayType.TabIndex = 71;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(452, 62);
            this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(82, 15);
            this.label30.TabIndex = 70;
            this.label30.Text = "支付类型：";
            // 
            // txtHBasePay
            // 
            this.txtHBasePay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHBasePay.Location = new System.Drawing.Point(96, 25);
            this.txtHBasePay.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHBasePay.Name = "txtHBasePay";
            this.txtHBasePay.Size = new System.Drawing.Size(309, 25);
            this.txtHBasePay.TabIndex = 47;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 25);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(82, 15);
            this.label23.TabIndex = 46;
            this.label23.Text = "基本工资：";
            // 
            // gb2
            // 
            this.gb2.Controls.Add(this.txtHInsuranceSubsidy);
            this.gb2.Controls.Add(this.label76);
            this.gb2.Controls.Add(this.chkHStopwagesFlag);
            this.gb2.Controls.Add(this.chkHShiftFlag);
            this.gb2.Controls.Add(this.txtHIDCard);
            this.gb2.Controls.Add(this.cmbHEmpType);
            this.gb2.Controls.Add(this.txtHDrydock);
            this.gb2.Controls.Add(this.label26);
            this.gb2.Controls.Add(this.label31);
            this.gb2.Controls.Add(this.label16);
            this.gb2.Controls.Add(this.chkHNoBrushFlag);
            this.gb2.Controls.Add(this.chkHStopflag);
            this.gb2.Controls.Add(this.txtHMedicare);
            this.gb2.Controls.Add(this.label29);
            this.gb2.Controls.Add(this.chkHOverType);
            this.gb2.Controls.Add(this.txtHInsurance);
            this.gb2.Controls.Add(this.label18);
            this.gb2.Controls.Add(this.label28);
            this.gb2.Controls.Add(this.txtHBankAccount);
            this.gb2.Controls.Add(this.txtHOtherDeduct3);
            this.gb2.Controls.Add(this.label27);
            this.gb2.Location = new System.Drawing.Point(45, 26);
            this.gb2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gb2.Name = "gb2";
            this.gb2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gb2.Size = new System.Drawing.Size(860, 215);
            this.gb2.TabIndex = 73;
            this.gb2.TabStop = false;
            this.gb2.Text = "其他资料";
            // 
            // txtHInsuranceSubsidy
            // 
            this.txtHInsuranceSubsidy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHInsuranceSubsidy.Location = new System.Drawing.Point(523, 110);
            this.txtHInsuranceSubsidy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHInsuranceSubsidy.Name = "txtHInsuranceSubsidy";
            this.txtHInsuranceSubsidy.Size = new System.Drawing.Size(307, 25);
            this.txtHInsuranceSubsidy.TabIndex = 85;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(433, 114);
            this.label76.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(82, 15);
            this.label76.TabIndex = 84;
            this.label76.Text = "保险补贴：";
            // 
            // chkHStopwagesFlag
            // 
            this.chkHStopwagesFlag.AutoSize = true;
            this.chkHStopwagesFlag.Location = new System.Drawing.Point(612, 58);
            this.chkHStopwagesFlag.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkHStopwagesFlag.Name = "chkHStopwagesFlag";
            this.chkHStopwagesFlag.Size = new System.Drawing.Size(89, 19);
            this.chkHStopwagesFlag.TabIndex = 75;
            this.chkHStopwagesFlag.Text = "停发工资";
            this.chkHStopwagesFlag.UseVisualStyleBackColor = true;
            // 
            // chkHShiftFlag
            // 
            this.chkHShiftFlag.AutoSize = true;
            this.chkHShiftFlag.Location = new System.Drawing.Point(476, 59);
            this.chkHShiftFlag.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkHShiftFlag.Name = "chkHShiftFlag";
            this.chkHShiftFlag.Size = new System.Drawing.Size(119, 19);
            this.chkHShiftFlag.TabIndex = 74;
            this.chkHShiftFlag.Text = "轮班调休标志";
            this.chkHShiftFlag.UseVisualStyleBackColor = true;
            // 
            // txtHIDCard
            // 
            this.txtHIDCard.BackColor = System.Drawing.Color.Beige;
            this.txtHIDCard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHIDCard.Location = new System.Drawing.Point(96, 22);
            this.txtHIDCard.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHIDCard.Name = "txtHIDCard";
            this.txtHIDCard.Size = new System.Drawing.Size(309, 25);
            this.txtHIDCard.TabIndex = 73;
            // 
            // cmbHEmpType
            // 
            this.cmbHEmpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHEmpType.FormattingEnabled = true;
            this.cmbHEmpType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbHEmpType.Items.AddRange(new object[] {
            "固定工资",
            "浮动工资",
            "系数工资",
            "带班工资",
            "月度工资",
            "技术工资"});
            this.cmbHEmpType.Location = new System.Drawing.Point(96, 56);
            this.cmbHEmpType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbHEmpType.Name = "cmbHEmpType";
            this.cmbHEmpType.Size = new System.Drawing.Size(308, 23);
            this.cmbHEmpType.TabIndex = 69;
            // 
            // txtHDrydock
            // 
            this.txtHDrydock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHDrydock.Location = new System.Drawing.Point(520, 180);
            this.txtHDrydock.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHDrydock.Name = "txtHDrydock";
            this.txtHDrydock.Size = new System.Drawing.Size(309, 25);
            this.txtHDrydock.TabIndex = 73;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(11, 59);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(82, 15);
            this.label26.TabIndex = 68;
            this.label26.Text = "工资类型：";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(435, 180);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(82, 15);
            this.label31.TabIndex = 72;
            this.label31.Text = "失业保险：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(13, 25);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 15);
            this.label16.TabIndex = 72;
            this.label16.Text = "身份证：";
            // 
            // chkHNoBrushFlag
            // 
            this.chkHNoBrushFlag.AutoSize = true;
            this.chkHNoBrushFlag.Location = new System.Drawing.Point(476, 25);
            this.chkHNoBrushFlag.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkHNoBrushFlag.Name = "chkHNoBrushFlag";
            this.chkHNoBrushFlag.Size = new System.Drawing.Size(74, 19);
            this.chkHNoBrushFlag.TabIndex = 71;
            this.chkHNoBrushFlag.Text = "不打卡";
            this.chkHNoBrushFlag.UseVisualStyleBackColor = true;
            // 
            // chkHStopflag
            // 
            this.chkHStopflag.AutoSize = true;
            this.chkHStopflag.Location = new System.Drawing.Point(595, 25);
            this.chkHStopflag.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkHStopflag.Name = "chkHStopflag";
            this.chkHStopflag.Size = new System.Drawing.Size(89, 19);
            this.chkHStopflag.TabIndex = 12;
            this.chkHStopflag.Text = "禁用标志";
            this.chkHStopflag.UseVisualStyleBackColor = true;
            // 
            // txtHMedicare
            // 
            this.txtHMedicare.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHMedicare.Location = new System.Drawing.Point(520, 146);
            this.txtHMedicare.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHMedicare.Name = "txtHMedicare";
            this.txtHMedicare.Size = new System.Drawing.Size(309, 25);
            this.txtHMedicare.TabIndex = 53;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(435, 146);
            this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(82, 15);
            this.label29.TabIndex = 52;
            this.label29.Text = "医疗保险：";
            // 
            // chkHOverType
            // 
            this.chkHOverType.AutoSize = true;
            this.chkHOverType.Location = new System.Drawing.Point(713, 25);
            this.chkHOverType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkHOverType.Name = "chkHOverType";
            this.chkHOverType.Size = new System.Drawing.Size(89, 19);
            this.chkHOverType.TabIndex = 70;
            this.chkHOverType.Text = "调休标志";
            this.chkHOverType.UseVisualStyleBackColor = true;
            // 
            // txtHInsurance
            // 
            this.txtHInsurance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHInsurance.Location = new System.Drawing.Point(99, 180);
            this.txtHInsurance.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHInsurance.Name = "txtHInsurance";
            this.txtHInsurance.Size = new System.Drawing.Size(309, 25);
            this.txtHInsurance.TabIndex = 51;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(13, 112);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(82, 15);
            this.label18.TabIndex = 44;
            this.label18.Text = "银行帐户：";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(13, 180);
            this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(82, 15);
            this.label28.TabIndex = 50;
            this.label28.Text = "养老保险：";
            // 
            // txtHBankAccount
            // 
            this.txtHBankAccount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHBankAccount.Location = new System.Drawing.Point(99, 112);
            this.txtHBankAccount.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHBankAccount.Name = "txtHBankAccount";
            this.txtHBankAccount.Size = new System.Drawing.Size(309, 25);
            this.txtHBankAccount.TabIndex = 45;
            // 
            // txtHOtherDeduct3
            // 
            this.txtHOtherDeduct3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHOtherDeduct3.Location = new System.Drawing.Point(99, 146);
            this.txtHOtherDeduct3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHOtherDeduct3.Name = "txtHOtherDeduct3";
            this.txtHOtherDeduct3.Size = new System.Drawing.Size(309, 25);
            this.txtHOtherDeduct3.TabIndex = 49;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(13, 146);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(90, 15);
            this.label27.TabIndex = 48;
            this.label27.Text = "其他扣款3：";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 62);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.splitContainer1.Size = new System.Drawing.Size(1340, 774);
            this.splitContainer1.SplitterDistance = 210;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 16;
            // 
            // tv
            // 
            this.tv.BackColor = System.Drawing.Color.White;
            this.tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv.ForeColor = System.Drawing.Color.Black;
            this.tv.ImageIndex = 1;
            this.tv.ImageList = this.imageList1;
            this.tv.Indent = 18;
            this.tv.ItemHeight = 18;
            this.tv.LineColor = System.Drawing.Color.Navy;
            this.tv.Location = new System.Drawing.Point(0, 24);
            this.tv.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tv.Name = "tv";
            treeNode1.ForeColor = System.Drawing.Color.Black;
            treeNode1.Name = "tjbb";
            treeNode1.NodeFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            treeNode1.StateImageKey = "文件夹1.ico";
            treeNode1.Text = "项目";
            this.tv.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tv.SelectedImageIndex = 1;
            this.tv.Size = new System.Drawing.Size(210, 750);
            this.tv.TabIndex = 19;
            this.tv.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tv_NodeMouseClick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(210, 24);
            this.panel1.TabIndex = 18;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 4);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "职员资料-正在浏览";
            // 
            // Gy_Employee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1340, 836);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ToolBar);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "Gy_Employee";
            this.Text = "职员设置";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Gy_Employee_FormClosing);
            this.Load += new System.EventHandler(this.Gy_Employee_Load);
            this.ToolBar.ResumeLayout(false);
            this.ToolBar.PerformLayout();
            this.stTab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.gb1.ResumeLayout(false);
            this.gb1.PerformLayout();
            this.gb2.ResumeLayout(false);
            this.gb2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private gregn6Lib.GridppReport Report;
        private System.Windows.Forms.ToolStripButton yl;
        private System.Windows.Forms.ToolStripButton xz;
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
        private System.Windows.Forms.TextBox txtHName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtHNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtHRemark;
        private System.Windows.Forms.Label label5;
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
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtHHelpCode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripButton fz;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.TreeView tv;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtHBank;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtHGroupID;
        private System.Windows.Forms.DateTimePicker dtpHBirthDay;
        private System.Windows.Forms.TextBox txtHPostID;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtHDeptID;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbHSex;
        private System.Windows.Forms.Button cmdtxtHPostID;
        private System.Windows.Forms.Button cmdHGroupID;
        private System.Windows.Forms.Button cmdHDeptID;
        private System.Windows.Forms.TextBox txtHEmpRate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.Button cmdHWorkTypeID;
        private System.Windows.Forms.TextBox txtHWorkTypeID;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtHCTPrjID;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.DateTimePicker dtpHInComDate;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtHAge;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox gb2;
        private System.Windows.Forms.CheckBox chkHShiftFlag;
        private System.Windows.Forms.TextBox txtHIDCard;
        private System.Windows.Forms.ComboBox cmbHEmpType;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox chkHNoBrushFlag;
        private System.Windows.Forms.CheckBox chkHStopflag;
        private System.Windows.Forms.CheckBox chkHOverType;
        private System.Windows.Forms.CheckBox chkHStopwagesFlag;
        private System.Windows.Forms.TextBox txtHDimissionReason;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button cmdHDormID;
        private System.Windows.Forms.TextBox txtHDormID;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbHMarr;
        private System.Windows.Forms.Button cmdHDutyID;
        private System.Windows.Forms.TextBox txtHDutyID;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox txtHSpec;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.ComboBox cmbHCompLev;
        private System.Windows.Forms.ComboBox cmbHEngLev;
        private System.Windows.Forms.DateTimePicker dtpHGradDate;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox txtHGradSchool;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox txtHSalaryLev;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.ComboBox cmbHProTitleID;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.ComboBox cmbHKnowLev;
        private System.Windows.Forms.TextBox txtHAvoird;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtHStature;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cmbHBloodType;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cmbHGovStatus;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cmbHBlightyType;
        private System.Windows.Forms.TextBox txtHNation;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtHBlighty;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtHFax;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox txtHArchivesNo;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbHSignStatus;
        private System.Windows.Forms.DateTimePicker dtpHSignDate;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbHWorkType;
        private System.Windows.Forms.TextBox txtHMobilePhone;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.DateTimePicker dtpHHealthCardEDate;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.DateTimePicker dtpHCheckCardEDate;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.DateTimePicker dtpHJobCardEDate;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.DateTimePicker dtpHContractEDate;
        private System.Windows.Forms.DateTimePicker dtpHContractBDate;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox cmbHInsuranceStatus;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtHInsuranceNo;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtHContractYear;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtHJobCardNo;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtHOldCompany;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtHLinkPhone;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtHPostalCode;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox txtHHomeAdd;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txtHNowAdd;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txtHEmail;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.GroupBox gb1;
        private System.Windows.Forms.TextBox txtHExamRate;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtHDrydock;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cmbHPayType;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtHMedicare;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtHInsurance;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtHOtherDeduct3;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtHBasePay;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtHBankAccount;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton ly;
        private System.Windows.Forms.ToolStripButton dr;
        private System.Windows.Forms.TextBox txtHExamLevPostMoney;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Button cmdBSTDeptID;
        private System.Windows.Forms.TextBox txtBSTDeptID;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.DateTimePicker dtpHRelDate;
        private System.Windows.Forms.TextBox txtHOverPayRate;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox txtHHighestPay;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox txtHLeftMoneyRate;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Button cmdCancel2;
        private System.Windows.Forms.Button cmdSave2;
        private System.Windows.Forms.ToolStripButton yc;
        private System.Windows.Forms.TextBox txtHStayCardEDate;
        private System.Windows.Forms.TextBox txtHDimissionDate;
        private System.Windows.Forms.TextBox txtHInsuranceDate;
        private System.Windows.Forms.TextBox txtHInsuranceSubsidy;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.DataGridView grdMain;
        private System.Windows.Forms.ToolStripButton jc;
        private System.Windows.Forms.ToolStripButton dy;
    }
}
