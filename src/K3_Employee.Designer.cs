namespace BaseSet
{
    partial class K3_Employee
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(K3_Employee));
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
            this.txtHOldCompany = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.cmbHPayType = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtHNowAdd = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbHMarr = new System.Windows.Forms.ComboBox();
            this.dtpHSignDate = new System.Windows.Forms.DateTimePicker();
            this.label69 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbHSignStatus = new System.Windows.Forms.ComboBox();
            this.txtHInsuranceDate = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.cmbHInsuranceStatus = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtHInsuranceNo = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.dtpHContractEDate = new System.Windows.Forms.DateTimePicker();
            this.dtpHContractBDate = new System.Windows.Forms.DateTimePicker();
            this.label49 = new System.Windows.Forms.Label();
            this.txtHContractYear = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbHWorkType = new System.Windows.Forms.ComboBox();
            this.txtHJobCardNo = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.dtpHJobCardEDate = new System.Windows.Forms.DateTimePicker();
            this.label51 = new System.Windows.Forms.Label();
            this.dtpHCheckCardEDate = new System.Windows.Forms.DateTimePicker();
            this.label52 = new System.Windows.Forms.Label();
            this.dtpHHealthCardEDate = new System.Windows.Forms.DateTimePicker();
            this.label54 = new System.Windows.Forms.Label();
            this.txtHArchivesNo = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cmdHDormID = new System.Windows.Forms.Button();
            this.txtHDormID = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtHDimissionReason = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.chkHStopwagesFlag = new System.Windows.Forms.CheckBox();
            this.chkHShiftFlag = new System.Windows.Forms.CheckBox();
            this.chkHNoBrushFlag = new System.Windows.Forms.CheckBox();
            this.txtHInsurance = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtHDrydock = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtHMedicare = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtHOtherDeduct3 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbHEmpType = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.chkHOverType = new System.Windows.Forms.CheckBox();
            this.txtHDimissionDate = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.dtpHInComDate = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.txtHBasePay = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmdHWorkTypeID = new System.Windows.Forms.Button();
            this.txtHWorkTypeID = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmdHCTPrjID = new System.Windows.Forms.Button();
            this.txtHCTPrjID = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtHEmpRate = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmdHPostID = new System.Windows.Forms.Button();
            this.txtHPostID = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmdHGroupID = new System.Windows.Forms.Button();
            this.cmdHDeptID = new System.Windows.Forms.Button();
            this.txtHDeptID = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtHGroupID = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtHBank = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtHBankAccount = new System.Windows.Forms.TextBox();
            this.txtHPostalCode = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtHFax = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.txtHMobilePhone = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.txtHLinkPhone = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtHHomeAdd = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.dtpHBirthDay = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.txtHIDCard = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbHSex = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkHPhaseFlag = new System.Windows.Forms.CheckBox();
            this.txtHBarCode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtHName = new System.Windows.Forms.TextBox();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.chkHStopflag = new System.Windows.Forms.CheckBox();
            this.txtHhgNumber = new System.Windows.Forms.TextBox();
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
            this.ToolBar.Size = new System.Drawing.Size(892, 50);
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
            this.stTab.Size = new System.Drawing.Size(748, 578);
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
            this.tabPage1.Size = new System.Drawing.Size(740, 553);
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
            this.grdMain.Size = new System.Drawing.Size(732, 545);
            this.grdMain.TabIndex = 0;
            this.grdMain.DoubleClick += new System.EventHandler(this.grdMain_DoubleClick);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage2.Controls.Add(this.txtHOldCompany);
            this.tabPage2.Controls.Add(this.label48);
            this.tabPage2.Controls.Add(this.cmbHPayType);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.textBox1);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.txtHNowAdd);
            this.tabPage2.Controls.Add(this.label58);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.cmbHMarr);
            this.tabPage2.Controls.Add(this.dtpHSignDate);
            this.tabPage2.Controls.Add(this.label69);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.cmbHSignStatus);
            this.tabPage2.Controls.Add(this.txtHInsuranceDate);
            this.tabPage2.Controls.Add(this.label42);
            this.tabPage2.Controls.Add(this.cmbHInsuranceStatus);
            this.tabPage2.Controls.Add(this.label43);
            this.tabPage2.Controls.Add(this.txtHInsuranceNo);
            this.tabPage2.Controls.Add(this.label45);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.dtpHContractEDate);
            this.tabPage2.Controls.Add(this.dtpHContractBDate);
            this.tabPage2.Controls.Add(this.label49);
            this.tabPage2.Controls.Add(this.txtHContractYear);
            this.tabPage2.Controls.Add(this.label46);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.cmbHWorkType);
            this.tabPage2.Controls.Add(this.txtHJobCardNo);
            this.tabPage2.Controls.Add(this.label47);
            this.tabPage2.Controls.Add(this.dtpHJobCardEDate);
            this.tabPage2.Controls.Add(this.label51);
            this.tabPage2.Controls.Add(this.dtpHCheckCardEDate);
            this.tabPage2.Controls.Add(this.label52);
            this.tabPage2.Controls.Add(this.dtpHHealthCardEDate);
            this.tabPage2.Controls.Add(this.label54);
            this.tabPage2.Controls.Add(this.txtHArchivesNo);
            this.tabPage2.Controls.Add(this.label44);
            this.tabPage2.Controls.Add(this.cmdHDormID);
            this.tabPage2.Controls.Add(this.txtHDormID);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.txtHDimissionReason);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.chkHStopwagesFlag);
            this.tabPage2.Controls.Add(this.chkHShiftFlag);
            this.tabPage2.Controls.Add(this.chkHNoBrushFlag);
            this.tabPage2.Controls.Add(this.txtHInsurance);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.txtHDrydock);
            this.tabPage2.Controls.Add(this.label31);
            this.tabPage2.Controls.Add(this.txtHMedicare);
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Controls.Add(this.txtHOtherDeduct3);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.cmbHEmpType);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.chkHOverType);
            this.tabPage2.Controls.Add(this.txtHDimissionDate);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.dtpHInComDate);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.txtHBasePay);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.cmdHWorkTypeID);
            this.tabPage2.Controls.Add(this.txtHWorkTypeID);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.cmdHCTPrjID);
            this.tabPage2.Controls.Add(this.txtHCTPrjID);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.txtHEmpRate);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.cmdHPostID);
            this.tabPage2.Controls.Add(this.txtHPostID);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.cmdHGroupID);
            this.tabPage2.Controls.Add(this.cmdHDeptID);
            this.tabPage2.Controls.Add(this.txtHDeptID);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.txtHGroupID);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.txtHBank);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.txtHBankAccount);
            this.tabPage2.Controls.Add(this.txtHPostalCode);
            this.tabPage2.Controls.Add(this.label55);
            this.tabPage2.Controls.Add(this.txtHFax);
            this.tabPage2.Controls.Add(this.label70);
            this.tabPage2.Controls.Add(this.txtHMobilePhone);
            this.tabPage2.Controls.Add(this.label68);
            this.tabPage2.Controls.Add(this.txtHLinkPhone);
            this.tabPage2.Controls.Add(this.label50);
            this.tabPage2.Controls.Add(this.txtHHomeAdd);
            this.tabPage2.Controls.Add(this.label57);
            this.tabPage2.Controls.Add(this.dtpHBirthDay);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.txtHIDCard);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.cmbHSex);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.chkHPhaseFlag);
            this.tabPage2.Controls.Add(this.txtHBarCode);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.txtHName);
            this.tabPage2.Controls.Add(this.cmdCancel);
            this.tabPage2.Controls.Add(this.cmdOK);
            this.tabPage2.Controls.Add(this.chkHStopflag);
            this.tabPage2.Controls.Add(this.txtHhgNumber);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.txtHNumber);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(740, 553);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "单张视图";
            // 
            // txtHOldCompany
            // 
            this.txtHOldCompany.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHOldCompany.Location = new System.Drawing.Point(577, 414);
            this.txtHOldCompany.Multiline = true;
            this.txtHOldCompany.Name = "txtHOldCompany";
            this.txtHOldCompany.Size = new System.Drawing.Size(143, 43);
            this.txtHOldCompany.TabIndex = 583;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.Black;
            this.label48.Location = new System.Drawing.Point(518, 415);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(53, 12);
            this.label48.TabIndex = 582;
            this.label48.Text = "原 公 司";
            // 
            // cmbHPayType
            // 
            this.cmbHPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHPayType.FormattingEnabled = true;
            this.cmbHPayType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbHPayType.Items.AddRange(new object[] {
            "银行",
            "现金"});
            this.cmbHPayType.Location = new System.Drawing.Point(94, 487);
            this.cmbHPayType.Name = "cmbHPayType";
            this.cmbHPayType.Size = new System.Drawing.Size(212, 20);
            this.cmbHPayType.TabIndex = 581;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(23, 489);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(59, 12);
            this.label30.TabIndex = 580;
            this.label30.Text = "支付类型:";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.Beige;
            this.textBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textBox1.Location = new System.Drawing.Point(94, 460);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(376, 21);
            this.textBox1.TabIndex = 579;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(29, 463);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 578;
            this.label8.Text = "家庭地址";
            // 
            // txtHNowAdd
            // 
            this.txtHNowAdd.BackColor = System.Drawing.Color.Beige;
            this.txtHNowAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHNowAdd.Location = new System.Drawing.Point(94, 436);
            this.txtHNowAdd.Name = "txtHNowAdd";
            this.txtHNowAdd.Size = new System.Drawing.Size(376, 21);
            this.txtHNowAdd.TabIndex = 577;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.Location = new System.Drawing.Point(29, 439);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(53, 12);
            this.label58.TabIndex = 576;
            this.label58.Text = "现 住 地";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(518, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 575;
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
            this.cmbHMarr.Location = new System.Drawing.Point(577, 59);
            this.cmbHMarr.Name = "cmbHMarr";
            this.cmbHMarr.Size = new System.Drawing.Size(143, 20);
            this.cmbHMarr.TabIndex = 574;
            // 
            // dtpHSignDate
            // 
            this.dtpHSignDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHSignDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHSignDate.Location = new System.Drawing.Point(327, 409);
            this.dtpHSignDate.Name = "dtpHSignDate";
            this.dtpHSignDate.Size = new System.Drawing.Size(143, 21);
            this.dtpHSignDate.TabIndex = 573;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.ForeColor = System.Drawing.Color.Black;
            this.label69.Location = new System.Drawing.Point(268, 415);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(53, 12);
            this.label69.TabIndex = 572;
            this.label69.Text = "签约日期";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(29, 412);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 571;
            this.label14.Text = "签    约";
            // 
            // cmbHSignStatus
            // 
            this.cmbHSignStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHSignStatus.FormattingEnabled = true;
            this.cmbHSignStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbHSignStatus.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cmbHSignStatus.Location = new System.Drawing.Point(94, 409);
            this.cmbHSignStatus.Name = "cmbHSignStatus";
            this.cmbHSignStatus.Size = new System.Drawing.Size(143, 20);
            this.cmbHSignStatus.TabIndex = 570;
            // 
            // txtHInsuranceDate
            // 
            this.txtHInsuranceDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHInsuranceDate.Location = new System.Drawing.Point(327, 382);
            this.txtHInsuranceDate.Name = "txtHInsuranceDate";
            this.txtHInsuranceDate.Size = new System.Drawing.Size(143, 21);
            this.txtHInsuranceDate.TabIndex = 569;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(29, 385);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(53, 12);
            this.label42.TabIndex = 568;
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
            this.cmbHInsuranceStatus.Location = new System.Drawing.Point(94, 383);
            this.cmbHInsuranceStatus.Name = "cmbHInsuranceStatus";
            this.cmbHInsuranceStatus.Size = new System.Drawing.Size(143, 20);
            this.cmbHInsuranceStatus.TabIndex = 567;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Location = new System.Drawing.Point(268, 386);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(53, 12);
            this.label43.TabIndex = 566;
            this.label43.Text = "参保日期";
            // 
            // txtHInsuranceNo
            // 
            this.txtHInsuranceNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHInsuranceNo.Location = new System.Drawing.Point(577, 387);
            this.txtHInsuranceNo.Name = "txtHInsuranceNo";
            this.txtHInsuranceNo.Size = new System.Drawing.Size(143, 21);
            this.txtHInsuranceNo.TabIndex = 565;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.Black;
            this.label45.Location = new System.Drawing.Point(506, 390);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(65, 12);
            this.label45.TabIndex = 564;
            this.label45.Text = "保险证编号";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label33.Location = new System.Drawing.Point(245, 361);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(77, 12);
            this.label33.TabIndex = 563;
            this.label33.Text = "合同到期日期";
            // 
            // dtpHContractEDate
            // 
            this.dtpHContractEDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHContractEDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHContractEDate.Location = new System.Drawing.Point(327, 355);
            this.dtpHContractEDate.Name = "dtpHContractEDate";
            this.dtpHContractEDate.Size = new System.Drawing.Size(143, 21);
            this.dtpHContractEDate.TabIndex = 562;
            // 
            // dtpHContractBDate
            // 
            this.dtpHContractBDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHContractBDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHContractBDate.Location = new System.Drawing.Point(94, 356);
            this.dtpHContractBDate.Name = "dtpHContractBDate";
            this.dtpHContractBDate.Size = new System.Drawing.Size(143, 21);
            this.dtpHContractBDate.TabIndex = 561;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label49.Location = new System.Drawing.Point(5, 362);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(77, 12);
            this.label49.TabIndex = 560;
            this.label49.Text = "合同开始日期";
            // 
            // txtHContractYear
            // 
            this.txtHContractYear.BackColor = System.Drawing.Color.Beige;
            this.txtHContractYear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHContractYear.Location = new System.Drawing.Point(577, 360);
            this.txtHContractYear.Name = "txtHContractYear";
            this.txtHContractYear.Size = new System.Drawing.Size(143, 21);
            this.txtHContractYear.TabIndex = 559;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label46.Location = new System.Drawing.Point(518, 363);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(53, 12);
            this.label46.TabIndex = 558;
            this.label46.Text = "合同期限";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label12.Location = new System.Drawing.Point(268, 332);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 557;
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
            this.cmbHWorkType.Location = new System.Drawing.Point(327, 329);
            this.cmbHWorkType.Name = "cmbHWorkType";
            this.cmbHWorkType.Size = new System.Drawing.Size(143, 20);
            this.cmbHWorkType.TabIndex = 556;
            // 
            // txtHJobCardNo
            // 
            this.txtHJobCardNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHJobCardNo.Location = new System.Drawing.Point(94, 329);
            this.txtHJobCardNo.Name = "txtHJobCardNo";
            this.txtHJobCardNo.Size = new System.Drawing.Size(143, 21);
            this.txtHJobCardNo.TabIndex = 555;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(17, 332);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(65, 12);
            this.label47.TabIndex = 554;
            this.label47.Text = "就业证编号";
            // 
            // dtpHJobCardEDate
            // 
            this.dtpHJobCardEDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHJobCardEDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHJobCardEDate.Location = new System.Drawing.Point(577, 333);
            this.dtpHJobCardEDate.Name = "dtpHJobCardEDate";
            this.dtpHJobCardEDate.Size = new System.Drawing.Size(143, 21);
            this.dtpHJobCardEDate.TabIndex = 553;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ForeColor = System.Drawing.Color.Black;
            this.label51.Location = new System.Drawing.Point(500, 339);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(77, 12);
            this.label51.TabIndex = 552;
            this.label51.Text = "就业证到期日";
            // 
            // dtpHCheckCardEDate
            // 
            this.dtpHCheckCardEDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHCheckCardEDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHCheckCardEDate.Location = new System.Drawing.Point(327, 302);
            this.dtpHCheckCardEDate.Name = "dtpHCheckCardEDate";
            this.dtpHCheckCardEDate.Size = new System.Drawing.Size(143, 21);
            this.dtpHCheckCardEDate.TabIndex = 551;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Location = new System.Drawing.Point(251, 308);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(77, 12);
            this.label52.TabIndex = 550;
            this.label52.Text = "审检证到期日";
            // 
            // dtpHHealthCardEDate
            // 
            this.dtpHHealthCardEDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHHealthCardEDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHHealthCardEDate.Location = new System.Drawing.Point(94, 302);
            this.dtpHHealthCardEDate.Name = "dtpHHealthCardEDate";
            this.dtpHHealthCardEDate.Size = new System.Drawing.Size(143, 21);
            this.dtpHHealthCardEDate.TabIndex = 549;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(5, 308);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(77, 12);
            this.label54.TabIndex = 548;
            this.label54.Text = "健康证到期日";
            // 
            // txtHArchivesNo
            // 
            this.txtHArchivesNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHArchivesNo.Location = new System.Drawing.Point(577, 306);
            this.txtHArchivesNo.Name = "txtHArchivesNo";
            this.txtHArchivesNo.Size = new System.Drawing.Size(143, 21);
            this.txtHArchivesNo.TabIndex = 547;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Location = new System.Drawing.Point(518, 309);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(53, 12);
            this.label44.TabIndex = 546;
            this.label44.Text = "档案编号";
            // 
            // cmdHDormID
            // 
            this.cmdHDormID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHDormID.Image")));
            this.cmdHDormID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHDormID.Location = new System.Drawing.Point(698, 277);
            this.cmdHDormID.Name = "cmdHDormID";
            this.cmdHDormID.Size = new System.Drawing.Size(22, 22);
            this.cmdHDormID.TabIndex = 545;
            this.cmdHDormID.UseVisualStyleBackColor = true;
            this.cmdHDormID.Click += new System.EventHandler(this.cmdHDormID_Click);
            // 
            // txtHDormID
            // 
            this.txtHDormID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHDormID.Location = new System.Drawing.Point(577, 277);
            this.txtHDormID.Name = "txtHDormID";
            this.txtHDormID.Size = new System.Drawing.Size(124, 21);
            this.txtHDormID.TabIndex = 544;
            this.txtHDormID.Tag = "0";
            this.txtHDormID.TextChanged += new System.EventHandler(this.txtHDormID_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(518, 282);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 543;
            this.label11.Text = "宿    舍";
            // 
            // txtHDimissionReason
            // 
            this.txtHDimissionReason.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHDimissionReason.Location = new System.Drawing.Point(94, 275);
            this.txtHDimissionReason.Name = "txtHDimissionReason";
            this.txtHDimissionReason.Size = new System.Drawing.Size(376, 21);
            this.txtHDimissionReason.TabIndex = 542;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(29, 278);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 541;
            this.label10.Text = "离职原因";
            // 
            // chkHStopwagesFlag
            // 
            this.chkHStopwagesFlag.AutoSize = true;
            this.chkHStopwagesFlag.Location = new System.Drawing.Point(382, 489);
            this.chkHStopwagesFlag.Name = "chkHStopwagesFlag";
            this.chkHStopwagesFlag.Size = new System.Drawing.Size(72, 16);
            this.chkHStopwagesFlag.TabIndex = 540;
            this.chkHStopwagesFlag.Text = "停发工资";
            this.chkHStopwagesFlag.UseVisualStyleBackColor = true;
            // 
            // chkHShiftFlag
            // 
            this.chkHShiftFlag.AutoSize = true;
            this.chkHShiftFlag.Location = new System.Drawing.Point(382, 518);
            this.chkHShiftFlag.Name = "chkHShiftFlag";
            this.chkHShiftFlag.Size = new System.Drawing.Size(96, 16);
            this.chkHShiftFlag.TabIndex = 539;
            this.chkHShiftFlag.Text = "轮班调休标志";
            this.chkHShiftFlag.UseVisualStyleBackColor = true;
            // 
            // chkHNoBrushFlag
            // 
            this.chkHNoBrushFlag.AutoSize = true;
            this.chkHNoBrushFlag.Location = new System.Drawing.Point(478, 489);
            this.chkHNoBrushFlag.Name = "chkHNoBrushFlag";
            this.chkHNoBrushFlag.Size = new System.Drawing.Size(60, 16);
            this.chkHNoBrushFlag.TabIndex = 538;
            this.chkHNoBrushFlag.Text = "不打卡";
            this.chkHNoBrushFlag.UseVisualStyleBackColor = true;
            // 
            // txtHInsurance
            // 
            this.txtHInsurance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHInsurance.Location = new System.Drawing.Point(577, 250);
            this.txtHInsurance.Name = "txtHInsurance";
            this.txtHInsurance.Size = new System.Drawing.Size(143, 21);
            this.txtHInsurance.TabIndex = 537;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(512, 253);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(59, 12);
            this.label28.TabIndex = 536;
            this.label28.Text = "养老保险:";
            // 
            // txtHDrydock
            // 
            this.txtHDrydock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHDrydock.Location = new System.Drawing.Point(327, 248);
            this.txtHDrydock.Name = "txtHDrydock";
            this.txtHDrydock.Size = new System.Drawing.Size(143, 21);
            this.txtHDrydock.TabIndex = 535;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(257, 251);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(65, 12);
            this.label31.TabIndex = 534;
            this.label31.Text = "失业保险：";
            // 
            // txtHMedicare
            // 
            this.txtHMedicare.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHMedicare.Location = new System.Drawing.Point(94, 248);
            this.txtHMedicare.Name = "txtHMedicare";
            this.txtHMedicare.Size = new System.Drawing.Size(143, 21);
            this.txtHMedicare.TabIndex = 533;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(23, 251);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(59, 12);
            this.label29.TabIndex = 532;
            this.label29.Text = "医疗保险:";
            // 
            // txtHOtherDeduct3
            // 
            this.txtHOtherDeduct3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHOtherDeduct3.Location = new System.Drawing.Point(327, 221);
            this.txtHOtherDeduct3.Name = "txtHOtherDeduct3";
            this.txtHOtherDeduct3.Size = new System.Drawing.Size(143, 21);
            this.txtHOtherDeduct3.TabIndex = 531;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(257, 225);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(71, 12);
            this.label27.TabIndex = 530;
            this.label27.Text = "其他扣款3：";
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
            this.cmbHEmpType.Location = new System.Drawing.Point(94, 222);
            this.cmbHEmpType.Name = "cmbHEmpType";
            this.cmbHEmpType.Size = new System.Drawing.Size(143, 20);
            this.cmbHEmpType.TabIndex = 529;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(23, 224);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(59, 12);
            this.label26.TabIndex = 528;
            this.label26.Text = "工资类型:";
            // 
            // chkHOverType
            // 
            this.chkHOverType.AutoSize = true;
            this.chkHOverType.Location = new System.Drawing.Point(497, 518);
            this.chkHOverType.Name = "chkHOverType";
            this.chkHOverType.Size = new System.Drawing.Size(72, 16);
            this.chkHOverType.TabIndex = 527;
            this.chkHOverType.Text = "调休标志";
            this.chkHOverType.UseVisualStyleBackColor = true;
            // 
            // txtHDimissionDate
            // 
            this.txtHDimissionDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHDimissionDate.Location = new System.Drawing.Point(577, 223);
            this.txtHDimissionDate.Name = "txtHDimissionDate";
            this.txtHDimissionDate.Size = new System.Drawing.Size(143, 21);
            this.txtHDimissionDate.TabIndex = 526;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(518, 226);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 525;
            this.label25.Text = "离职日期";
            // 
            // dtpHInComDate
            // 
            this.dtpHInComDate.CalendarMonthBackground = System.Drawing.SystemColors.Info;
            this.dtpHInComDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHInComDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHInComDate.Location = new System.Drawing.Point(327, 194);
            this.dtpHInComDate.Name = "dtpHInComDate";
            this.dtpHInComDate.Size = new System.Drawing.Size(143, 21);
            this.dtpHInComDate.TabIndex = 524;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label24.Location = new System.Drawing.Point(268, 200);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 523;
            this.label24.Text = "进厂日期";
            // 
            // txtHBasePay
            // 
            this.txtHBasePay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHBasePay.Location = new System.Drawing.Point(94, 195);
            this.txtHBasePay.Name = "txtHBasePay";
            this.txtHBasePay.Size = new System.Drawing.Size(143, 21);
            this.txtHBasePay.TabIndex = 522;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(23, 198);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(59, 12);
            this.label23.TabIndex = 521;
            this.label23.Text = "基本工资:";
            // 
            // cmdHWorkTypeID
            // 
            this.cmdHWorkTypeID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHWorkTypeID.Image")));
            this.cmdHWorkTypeID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHWorkTypeID.Location = new System.Drawing.Point(698, 195);
            this.cmdHWorkTypeID.Name = "cmdHWorkTypeID";
            this.cmdHWorkTypeID.Size = new System.Drawing.Size(22, 22);
            this.cmdHWorkTypeID.TabIndex = 520;
            this.cmdHWorkTypeID.UseVisualStyleBackColor = true;
            this.cmdHWorkTypeID.Click += new System.EventHandler(this.cmdHWorkTypeID_Click);
            // 
            // txtHWorkTypeID
            // 
            this.txtHWorkTypeID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHWorkTypeID.Location = new System.Drawing.Point(577, 195);
            this.txtHWorkTypeID.Name = "txtHWorkTypeID";
            this.txtHWorkTypeID.Size = new System.Drawing.Size(122, 21);
            this.txtHWorkTypeID.TabIndex = 519;
            this.txtHWorkTypeID.Tag = "0";
            this.txtHWorkTypeID.TextChanged += new System.EventHandler(this.txtHWorkTypeID_TextChanged_1);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(518, 200);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 518;
            this.label22.Text = "工    种";
            // 
            // cmdHCTPrjID
            // 
            this.cmdHCTPrjID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHCTPrjID.Image")));
            this.cmdHCTPrjID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHCTPrjID.Location = new System.Drawing.Point(448, 166);
            this.cmdHCTPrjID.Name = "cmdHCTPrjID";
            this.cmdHCTPrjID.Size = new System.Drawing.Size(22, 22);
            this.cmdHCTPrjID.TabIndex = 517;
            this.cmdHCTPrjID.UseVisualStyleBackColor = true;
            this.cmdHCTPrjID.Click += new System.EventHandler(this.cmdHCTPrjID_Click);
            // 
            // txtHCTPrjID
            // 
            this.txtHCTPrjID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHCTPrjID.Location = new System.Drawing.Point(327, 167);
            this.txtHCTPrjID.Name = "txtHCTPrjID";
            this.txtHCTPrjID.Size = new System.Drawing.Size(122, 21);
            this.txtHCTPrjID.TabIndex = 516;
            this.txtHCTPrjID.Tag = "0";
            this.txtHCTPrjID.TextChanged += new System.EventHandler(this.txtHCTPrjID_TextChanged_1);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(268, 170);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 515;
            this.label21.Text = "核算方式";
            // 
            // txtHEmpRate
            // 
            this.txtHEmpRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHEmpRate.Location = new System.Drawing.Point(577, 168);
            this.txtHEmpRate.Name = "txtHEmpRate";
            this.txtHEmpRate.Size = new System.Drawing.Size(143, 21);
            this.txtHEmpRate.TabIndex = 514;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(518, 171);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 513;
            this.label7.Text = "职员系数";
            // 
            // cmdHPostID
            // 
            this.cmdHPostID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHPostID.Image")));
            this.cmdHPostID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHPostID.Location = new System.Drawing.Point(448, 140);
            this.cmdHPostID.Name = "cmdHPostID";
            this.cmdHPostID.Size = new System.Drawing.Size(22, 22);
            this.cmdHPostID.TabIndex = 512;
            this.cmdHPostID.UseVisualStyleBackColor = true;
            this.cmdHPostID.Click += new System.EventHandler(this.cmdHPostID_Click);
            // 
            // txtHPostID
            // 
            this.txtHPostID.BackColor = System.Drawing.Color.Beige;
            this.txtHPostID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHPostID.Location = new System.Drawing.Point(327, 141);
            this.txtHPostID.Name = "txtHPostID";
            this.txtHPostID.Size = new System.Drawing.Size(122, 21);
            this.txtHPostID.TabIndex = 511;
            this.txtHPostID.Tag = "0";
            this.txtHPostID.TextChanged += new System.EventHandler(this.txtHPostID_TextChanged_1);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(268, 144);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 510;
            this.label20.Text = "岗    位";
            // 
            // cmdHGroupID
            // 
            this.cmdHGroupID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHGroupID.Image")));
            this.cmdHGroupID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHGroupID.Location = new System.Drawing.Point(215, 169);
            this.cmdHGroupID.Name = "cmdHGroupID";
            this.cmdHGroupID.Size = new System.Drawing.Size(22, 22);
            this.cmdHGroupID.TabIndex = 509;
            this.cmdHGroupID.UseVisualStyleBackColor = true;
            this.cmdHGroupID.Click += new System.EventHandler(this.cmdHGroupID_Click);
            // 
            // cmdHDeptID
            // 
            this.cmdHDeptID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHDeptID.Image")));
            this.cmdHDeptID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHDeptID.Location = new System.Drawing.Point(215, 140);
            this.cmdHDeptID.Name = "cmdHDeptID";
            this.cmdHDeptID.Size = new System.Drawing.Size(22, 22);
            this.cmdHDeptID.TabIndex = 508;
            this.cmdHDeptID.UseVisualStyleBackColor = true;
            this.cmdHDeptID.Click += new System.EventHandler(this.cmdHDeptID_Click);
            // 
            // txtHDeptID
            // 
            this.txtHDeptID.BackColor = System.Drawing.Color.Beige;
            this.txtHDeptID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHDeptID.Location = new System.Drawing.Point(94, 141);
            this.txtHDeptID.Name = "txtHDeptID";
            this.txtHDeptID.Size = new System.Drawing.Size(122, 21);
            this.txtHDeptID.TabIndex = 507;
            this.txtHDeptID.Tag = "0";
            this.txtHDeptID.TextChanged += new System.EventHandler(this.txtHDeptID_TextChanged_1);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(29, 144);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 506;
            this.label19.Text = "部    门";
            // 
            // txtHGroupID
            // 
            this.txtHGroupID.BackColor = System.Drawing.Color.Beige;
            this.txtHGroupID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHGroupID.Location = new System.Drawing.Point(94, 168);
            this.txtHGroupID.Name = "txtHGroupID";
            this.txtHGroupID.Size = new System.Drawing.Size(122, 21);
            this.txtHGroupID.TabIndex = 505;
            this.txtHGroupID.Tag = "0";
            this.txtHGroupID.TextChanged += new System.EventHandler(this.txtHGroupID_TextChanged_1);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(29, 170);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 504;
            this.label13.Text = "班    组";
            // 
            // txtHBank
            // 
            this.txtHBank.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHBank.Location = new System.Drawing.Point(577, 141);
            this.txtHBank.Name = "txtHBank";
            this.txtHBank.Size = new System.Drawing.Size(143, 21);
            this.txtHBank.TabIndex = 503;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(518, 144);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 502;
            this.label15.Text = "开户银行";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(23, 516);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(59, 12);
            this.label18.TabIndex = 500;
            this.label18.Text = "银行帐户:";
            // 
            // txtHBankAccount
            // 
            this.txtHBankAccount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHBankAccount.Location = new System.Drawing.Point(94, 513);
            this.txtHBankAccount.Name = "txtHBankAccount";
            this.txtHBankAccount.Size = new System.Drawing.Size(233, 21);
            this.txtHBankAccount.TabIndex = 501;
            // 
            // txtHPostalCode
            // 
            this.txtHPostalCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHPostalCode.Location = new System.Drawing.Point(327, 114);
            this.txtHPostalCode.Name = "txtHPostalCode";
            this.txtHPostalCode.Size = new System.Drawing.Size(143, 21);
            this.txtHPostalCode.TabIndex = 499;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.ForeColor = System.Drawing.Color.Black;
            this.label55.Location = new System.Drawing.Point(257, 117);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(53, 12);
            this.label55.TabIndex = 498;
            this.label55.Text = "邮政编码";
            // 
            // txtHFax
            // 
            this.txtHFax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHFax.Location = new System.Drawing.Point(94, 114);
            this.txtHFax.Name = "txtHFax";
            this.txtHFax.Size = new System.Drawing.Size(143, 21);
            this.txtHFax.TabIndex = 497;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.ForeColor = System.Drawing.Color.Black;
            this.label70.Location = new System.Drawing.Point(29, 117);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(53, 12);
            this.label70.TabIndex = 496;
            this.label70.Text = "传真号码";
            // 
            // txtHMobilePhone
            // 
            this.txtHMobilePhone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHMobilePhone.Location = new System.Drawing.Point(577, 114);
            this.txtHMobilePhone.Name = "txtHMobilePhone";
            this.txtHMobilePhone.Size = new System.Drawing.Size(143, 21);
            this.txtHMobilePhone.TabIndex = 487;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(518, 118);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(53, 12);
            this.label68.TabIndex = 486;
            this.label68.Text = "手机号码";
            // 
            // txtHLinkPhone
            // 
            this.txtHLinkPhone.BackColor = System.Drawing.Color.Beige;
            this.txtHLinkPhone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHLinkPhone.Location = new System.Drawing.Point(577, 87);
            this.txtHLinkPhone.Name = "txtHLinkPhone";
            this.txtHLinkPhone.Size = new System.Drawing.Size(143, 21);
            this.txtHLinkPhone.TabIndex = 461;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Black;
            this.label50.Location = new System.Drawing.Point(518, 90);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(53, 12);
            this.label50.TabIndex = 460;
            this.label50.Text = "联系电话";
            // 
            // txtHHomeAdd
            // 
            this.txtHHomeAdd.BackColor = System.Drawing.Color.Beige;
            this.txtHHomeAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHHomeAdd.Location = new System.Drawing.Point(94, 87);
            this.txtHHomeAdd.Name = "txtHHomeAdd";
            this.txtHHomeAdd.Size = new System.Drawing.Size(376, 21);
            this.txtHHomeAdd.TabIndex = 457;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.ForeColor = System.Drawing.Color.Black;
            this.label57.Location = new System.Drawing.Point(29, 90);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(53, 12);
            this.label57.TabIndex = 456;
            this.label57.Text = "家庭地址";
            // 
            // dtpHBirthDay
            // 
            this.dtpHBirthDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHBirthDay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHBirthDay.Location = new System.Drawing.Point(577, 32);
            this.dtpHBirthDay.Name = "dtpHBirthDay";
            this.dtpHBirthDay.Size = new System.Drawing.Size(143, 21);
            this.dtpHBirthDay.TabIndex = 77;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(518, 38);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 76;
            this.label17.Text = "出生年月";
            // 
            // txtHIDCard
            // 
            this.txtHIDCard.BackColor = System.Drawing.Color.Beige;
            this.txtHIDCard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHIDCard.Location = new System.Drawing.Point(94, 60);
            this.txtHIDCard.Name = "txtHIDCard";
            this.txtHIDCard.Size = new System.Drawing.Size(376, 21);
            this.txtHIDCard.TabIndex = 75;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(29, 63);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 74;
            this.label16.Text = "身份证：";
            // 
            // cmbHSex
            // 
            this.cmbHSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHSex.FormattingEnabled = true;
            this.cmbHSex.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbHSex.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cmbHSex.Location = new System.Drawing.Point(327, 33);
            this.cmbHSex.Name = "cmbHSex";
            this.cmbHSex.Size = new System.Drawing.Size(143, 20);
            this.cmbHSex.TabIndex = 53;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(268, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 52;
            this.label6.Text = "性    别";
            // 
            // chkHPhaseFlag
            // 
            this.chkHPhaseFlag.AutoSize = true;
            this.chkHPhaseFlag.Location = new System.Drawing.Point(648, 489);
            this.chkHPhaseFlag.Name = "chkHPhaseFlag";
            this.chkHPhaseFlag.Size = new System.Drawing.Size(72, 16);
            this.chkHPhaseFlag.TabIndex = 21;
            this.chkHPhaseFlag.Text = "同步标记";
            this.chkHPhaseFlag.UseVisualStyleBackColor = true;
            // 
            // txtHBarCode
            // 
            this.txtHBarCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHBarCode.Location = new System.Drawing.Point(94, 33);
            this.txtHBarCode.Name = "txtHBarCode";
            this.txtHBarCode.Size = new System.Drawing.Size(143, 21);
            this.txtHBarCode.TabIndex = 20;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 19;
            this.label4.Text = "条 形 码";
            // 
            // txtHName
            // 
            this.txtHName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHName.Location = new System.Drawing.Point(327, 6);
            this.txtHName.Name = "txtHName";
            this.txtHName.Size = new System.Drawing.Size(143, 21);
            this.txtHName.TabIndex = 18;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(668, 518);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(52, 23);
            this.cmdCancel.TabIndex = 16;
            this.cmdCancel.Text = "取  消";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(610, 518);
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
            this.chkHStopflag.Location = new System.Drawing.Point(553, 489);
            this.chkHStopflag.Name = "chkHStopflag";
            this.chkHStopflag.Size = new System.Drawing.Size(72, 16);
            this.chkHStopflag.TabIndex = 12;
            this.chkHStopflag.Text = "禁用标志";
            this.chkHStopflag.UseVisualStyleBackColor = true;
            // 
            // txtHhgNumber
            // 
            this.txtHhgNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHhgNumber.Location = new System.Drawing.Point(577, 6);
            this.txtHhgNumber.Name = "txtHhgNumber";
            this.txtHhgNumber.Size = new System.Drawing.Size(143, 21);
            this.txtHhgNumber.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(495, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "海关对应代码";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(268, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "职    员";
            // 
            // txtHNumber
            // 
            this.txtHNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHNumber.Location = new System.Drawing.Point(94, 6);
            this.txtHNumber.Name = "txtHNumber";
            this.txtHNumber.Size = new System.Drawing.Size(143, 21);
            this.txtHNumber.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "职员代码";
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
            this.splitContainer1.Size = new System.Drawing.Size(892, 578);
            this.splitContainer1.SplitterDistance = 140;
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
            this.tv.Size = new System.Drawing.Size(140, 555);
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
            this.panel1.Size = new System.Drawing.Size(140, 23);
            this.panel1.TabIndex = 15;
            // 
            // cmdLoadTree
            // 
            this.cmdLoadTree.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdLoadTree.Location = new System.Drawing.Point(96, 0);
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
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "职员资料";
            // 
            // K3_Employee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(892, 628);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ToolBar);
            this.Name = "K3_Employee";
            this.Text = "职员设置";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.K3_Employee_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.K3_Employee_FormClosing);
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
        private System.Windows.Forms.TextBox txtHhgNumber;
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
        private System.Windows.Forms.CheckBox chkHPhaseFlag;
        private System.Windows.Forms.TextBox txtHBarCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbHSex;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtHIDCard;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker dtpHBirthDay;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtHHomeAdd;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txtHLinkPhone;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtHMobilePhone;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox txtHFax;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox txtHPostalCode;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtHBankAccount;
        private System.Windows.Forms.TextBox txtHBank;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button cmdHGroupID;
        private System.Windows.Forms.Button cmdHDeptID;
        private System.Windows.Forms.TextBox txtHDeptID;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtHGroupID;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button cmdHPostID;
        private System.Windows.Forms.TextBox txtHPostID;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtHEmpRate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button cmdHCTPrjID;
        private System.Windows.Forms.TextBox txtHCTPrjID;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button cmdHWorkTypeID;
        private System.Windows.Forms.TextBox txtHWorkTypeID;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtHBasePay;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.DateTimePicker dtpHInComDate;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtHDimissionDate;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox chkHOverType;
        private System.Windows.Forms.ComboBox cmbHEmpType;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtHOtherDeduct3;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtHDrydock;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtHMedicare;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtHInsurance;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox chkHNoBrushFlag;
        private System.Windows.Forms.CheckBox chkHShiftFlag;
        private System.Windows.Forms.CheckBox chkHStopwagesFlag;
        private System.Windows.Forms.TextBox txtHDimissionReason;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button cmdHDormID;
        private System.Windows.Forms.TextBox txtHDormID;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtHArchivesNo;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.DateTimePicker dtpHHealthCardEDate;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.DateTimePicker dtpHCheckCardEDate;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.DateTimePicker dtpHJobCardEDate;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox txtHJobCardNo;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbHWorkType;
        private System.Windows.Forms.DateTimePicker dtpHContractBDate;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox txtHContractYear;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.DateTimePicker dtpHContractEDate;
        private System.Windows.Forms.TextBox txtHInsuranceNo;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtHInsuranceDate;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox cmbHInsuranceStatus;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbHSignStatus;
        private System.Windows.Forms.DateTimePicker dtpHSignDate;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbHMarr;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtHNowAdd;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox cmbHPayType;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtHOldCompany;
        private System.Windows.Forms.Label label48;
    }
}
