namespace BaseSet
{
    partial class Gy_Employee
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gy_Employee));
            // composants de BaseSet.Gy_Employee
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("项目");
            ToolBar = new System.Windows.Forms.ToolStrip();
            yc = new System.Windows.Forms.ToolStripButton();
            dy = new System.Windows.Forms.ToolStripButton();
            yl = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            xz = new System.Windows.Forms.ToolStripButton();
            xg = new System.Windows.Forms.ToolStripButton();
            sc = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            cx = new System.Windows.Forms.ToolStripButton();
            xs = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            fz = new System.Windows.Forms.ToolStripButton();
            jc = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            ly = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            mrlk = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            bclk = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            dr = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            tc = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            imageList1 = new System.Windows.Forms.ImageList(this.components);
            stTab = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            grdMain = new System.Windows.Forms.DataGridView();
            tabPage2 = new System.Windows.Forms.TabPage();
            this.txtHStayCardEDate = new System.Windows.Forms.TextBox();
            this.txtHDimissionDate = new System.Windows.Forms.TextBox();
            this.txtHInsuranceDate = new System.Windows.Forms.TextBox();
            label72 = new System.Windows.Forms.Label();
            dtpHRelDate = new System.Windows.Forms.DateTimePicker();
            cmdBRIVONORDeptID = new System.Windows.Forms.Button();
            txtBRIVONORDeptID = new System.Windows.Forms.TextBox();
            label71 = new System.Windows.Forms.Label();
            txtHFax = new System.Windows.Forms.TextBox();
            label70 = new System.Windows.Forms.Label();
            txtHArchivesNo = new System.Windows.Forms.TextBox();
            label44 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            cmbHSignStatus = new System.Windows.Forms.ComboBox();
            dtpHSignDate = new System.Windows.Forms.DateTimePicker();
            label69 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            cmbHWorkType = new System.Windows.Forms.ComboBox();
            txtHMobilePhone = new System.Windows.Forms.TextBox();
            label68 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            dtpHHealthCardEDate = new System.Windows.Forms.DateTimePicker();
            label54 = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            dtpHCheckCardEDate = new System.Windows.Forms.DateTimePicker();
            label52 = new System.Windows.Forms.Label();
            dtpHJobCardEDate = new System.Windows.Forms.DateTimePicker();
            label51 = new System.Windows.Forms.Label();
            dtpHContractEDate = new System.Windows.Forms.DateTimePicker();
            dtpHContractBDate = new System.Windows.Forms.DateTimePicker();
            label49 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            cmbHInsuranceStatus = new System.Windows.Forms.ComboBox();
            label43 = new System.Windows.Forms.Label();
            txtHInsuranceNo = new System.Windows.Forms.TextBox();
            label45 = new System.Windows.Forms.Label();
            txtHContractYear = new System.Windows.Forms.TextBox();
            label46 = new System.Windows.Forms.Label();
            txtHJobCardNo = new System.Windows.Forms.TextBox();
            label47 = new System.Windows.Forms.Label();
            txtHOldCompany = new System.Windows.Forms.TextBox();
            label48 = new System.Windows.Forms.Label();
            txtHLinkPhone = new System.Windows.Forms.TextBox();
            label50 = new System.Windows.Forms.Label();
            txtHPostalCode = new System.Windows.Forms.TextBox();
            label55 = new System.Windows.Forms.Label();
            txtHHomeAdd = new System.Windows.Forms.TextBox();
            label57 = new System.Windows.Forms.Label();
            txtHNowAdd = new System.Windows.Forms.TextBox();
            label58 = new System.Windows.Forms.Label();
            txtHEmail = new System.Windows.Forms.TextBox();
            label59 = new System.Windows.Forms.Label();
            cmdHDormID = new System.Windows.Forms.Button();
            txtHDormID = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            cmbHMarr = new System.Windows.Forms.ComboBox();
            cmdHDutyID = new System.Windows.Forms.Button();
            txtHDutyID = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            label67 = new System.Windows.Forms.Label();
            txtHSpec = new System.Windows.Forms.TextBox();
            label60 = new System.Windows.Forms.Label();
            label61 = new System.Windows.Forms.Label();
            cmbHCompLev = new System.Windows.Forms.ComboBox();
            cmbHEngLev = new System.Windows.Forms.ComboBox();
            dtpHGradDate = new System.Windows.Forms.DateTimePicker();
            label62 = new System.Windows.Forms.Label();
            txtHGradSchool = new System.Windows.Forms.TextBox();
            label63 = new System.Windows.Forms.Label();
            txtHSalaryLev = new System.Windows.Forms.TextBox();
            label64 = new System.Windows.Forms.Label();
            label65 = new System.Windows.Forms.Label();
            cmbHProTitleID = new System.Windows.Forms.ComboBox();
            label66 = new System.Windows.Forms.Label();
            cmbHKnowLev = new System.Windows.Forms.ComboBox();
            txtHAvoird = new System.Windows.Forms.TextBox();
            label35 = new System.Windows.Forms.Label();
            txtHStature = new System.Windows.Forms.TextBox();
            label36 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            cmbHBloodType = new System.Windows.Forms.ComboBox();
            label38 = new System.Windows.Forms.Label();
            cmbHGovStatus = new System.Windows.Forms.ComboBox();
            label39 = new System.Windows.Forms.Label();
            cmbHBlightyType = new System.Windows.Forms.ComboBox();
            txtHNation = new System.Windows.Forms.TextBox();
            label40 = new System.Windows.Forms.Label();
            txtHBlighty = new System.Windows.Forms.TextBox();
            label41 = new System.Windows.Forms.Label();
            txtHDimissionReason = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            txtHAge = new System.Windows.Forms.TextBox();
            label34 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            dtpHInComDate = new System.Windows.Forms.DateTimePicker();
            label24 = new System.Windows.Forms.Label();
            cmdHWorkTypeID = new System.Windows.Forms.Button();
            txtHWorkTypeID = new System.Windows.Forms.TextBox();
            label22 = new System.Windows.Forms.Label();
            button1 = new System.Windows.Forms.Button();
            txtHCTPrjID = new System.Windows.Forms.TextBox();
            label21 = new System.Windows.Forms.Label();
            txtHEmpRate = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            cmdtxtHPostID = new System.Windows.Forms.Button();
            cmdHGroupID = new System.Windows.Forms.Button();
            cmdHDeptID = new System.Windows.Forms.Button();
            cmbHSex = new System.Windows.Forms.ComboBox();
            dtpHBirthDay = new System.Windows.Forms.DateTimePicker();
            txtHPostID = new System.Windows.Forms.TextBox();
            label20 = new System.Windows.Forms.Label();
            txtHDeptID = new System.Windows.Forms.TextBox();
            label19 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            txtHBank = new System.Windows.Forms.TextBox();
            label15 = new System.Windows.Forms.Label();
            txtHGroupID = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            txtHHelpCode = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            cmdCancel = new System.Windows.Forms.Button();
            cmdOK = new System.Windows.Forms.Button();
            txtHRemark = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            txtHName = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            txtHNumber = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            tabPage5 = new System.Windows.Forms.TabPage();
            cmdCancel2 = new System.Windows.Forms.Button();
            cmdSave2 = new System.Windows.Forms.Button();
            gb1 = new System.Windows.Forms.GroupBox();
            txtHLeftMoneyRate = new System.Windows.Forms.TextBox();
            label75 = new System.Windows.Forms.Label();
            txtHOverPayRate = new System.Windows.Forms.TextBox();
            label74 = new System.Windows.Forms.Label();
            txtHHighestPay = new System.Windows.Forms.TextBox();
            label73 = new System.Windows.Forms.Label();
            txtHExamLevPostMoney = new System.Windows.Forms.TextBox();
            label56 = new System.Windows.Forms.Label();
            txtHExamRate = new System.Windows.Forms.TextBox();
            label32 = new System.Windows.Forms.Label();
            cmbHPayType = new System.Windows.Forms.ComboBox();
            label30 = new System.Windows.Forms.Label();
            txtHBasePay = new System.Windows.Forms.TextBox();
            label23 = new System.Windows.Forms.Label();
            gb2 = new System.Windows.Forms.GroupBox();
            txtHInsuranceSubsidy = new System.Windows.Forms.TextBox();
            label76 = new System.Windows.Forms.Label();
            chkHStopwagesFlag = new System.Windows.Forms.CheckBox();
            chkHShiftFlag = new System.Windows.Forms.CheckBox();
            txtHIDCard = new System.Windows.Forms.TextBox();
            cmbHEmpType = new System.Windows.Forms.ComboBox();
            txtHDrydock = new System.Windows.Forms.TextBox();
            label26 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            chkHNoBrushFlag = new System.Windows.Forms.CheckBox();
            chkHStopflag = new System.Windows.Forms.CheckBox();
            txtHMedicare = new System.Windows.Forms.TextBox();
            label29 = new System.Windows.Forms.Label();
            chkHOverType = new System.Windows.Forms.CheckBox();
            txtHInsurance = new System.Windows.Forms.TextBox();
            label18 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            txtHBankAccount = new System.Windows.Forms.TextBox();
            txtHOtherDeduct3 = new System.Windows.Forms.TextBox();
            label27 = new System.Windows.Forms.Label();
            timer1 = new System.Windows.Forms.Timer(this.components);
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            tv = new System.Windows.Forms.TreeView();
            panel1 = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            this.ToolBar.SuspendLayout();
            this.stTab.SuspendLayout();
            tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            tabPage2.SuspendLayout();
            tabPage5.SuspendLayout();
            gb1.SuspendLayout();
            gb2.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // ToolBar
            this.ToolBar.AutoSize = false;
            this.ToolBar.BackgroundImage = (System.Drawing.Image)(resources.GetObject("ToolBar.BackgroundImage"));
            this.ToolBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolBar.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.ToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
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
				this.toolStripSeparator5
            });
            this.ToolBar.Location = new System.Drawing.Point(0, 0);
            this.ToolBar.Name = "ToolBar";
            this.ToolBar.Padding = new System.Windows.Forms.Padding(0);
            this.ToolBar.Size = new System.Drawing.Size(1005, 50);
            this.ToolBar.Stretch = true;
            this.ToolBar.TabIndex = 13;
            this.ToolBar.Text = "toolStrip1";
            // yc
            this.yc.AutoSize = false;
            this.yc.Image = (System.Drawing.Image)(resources.GetObject("yc.Image"));
            this.yc.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.yc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.yc.Name = "yc";
            this.yc.Size = new System.Drawing.Size(35, 47);
            this.yc.Text = "引出";
            this.yc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.yc.Visible = false;
            this.yc.Click += new System.EventHandler(this.yc_Click);
            // dy
            this.dy.AutoSize = false;
            this.dy.Image = (System.Drawing.Image)(resources.GetObject("dy.Image"));
            this.dy.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.dy.ImageTransparentColor = System.Drawing.Color.White;
            this.dy.Name = "dy";
            this.dy.Size = new System.Drawing.Size(35, 47);
            this.dy.Text = "打印";
            this.dy.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.dy.Click += new System.EventHandler(this.dy_Click);
            // yl
            this.yl.AutoSize = false;
            this.yl.Image = (System.Drawing.Image)(resources.GetObject("yl.Image"));
            this.yl.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yl.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.yl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.yl.Name = "yl";
            this.yl.Size = new System.Drawing.Size(35, 47);
            this.yl.Text = "预览";
            this.yl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.yl.Click += new System.EventHandler(this.yl_Click);
            // toolStripSeparator4
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 50);
            // xz
            this.xz.AutoSize = false;
            this.xz.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xz.Image = (System.Drawing.Image)(resources.GetObject("xz.Image"));
            this.xz.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xz.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.xz.ImageTransparentColor = System.Drawing.Color.White;
            this.xz.Name = "xz";
            this.xz.Size = new System.Drawing.Size(35, 47);
            this.xz.Text = "新增";
            this.xz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.xz.Visible = false;
            this.xz.Click += new System.EventHandler(this.xz_Click);
            // xg
            this.xg.AutoSize = false;
            this.xg.Image = (System.Drawing.Image)(resources.GetObject("xg.Image"));
            this.xg.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.xg.ImageTransparentColor = System.Drawing.Color.White;
            this.xg.Name = "xg";
            this.xg.Size = new System.Drawing.Size(35, 47);
            this.xg.Text = "修改";
            this.xg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.xg.Visible = false;
            this.xg.Click += new System.EventHandler(this.xg_Click);
            // sc
            this.sc.AutoSize = false;
            this.sc.Image = (System.Drawing.Image)(resources.GetObject("sc.Image"));
            this.sc.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sc.ImageTransparentColor = System.Drawing.Color.White;
            this.sc.Name = "sc";
            this.sc.Size = new System.Drawing.Size(35, 47);
            this.sc.Text = "删除";
            this.sc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.sc.Visible = false;
            this.sc.Click += new System.EventHandler(this.sc_Click);
            // toolStripSeparator2
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 50);
            this.toolStripSeparator2.Visible = false;
            // cx
            this.cx.AutoSize = false;
            this.cx.Image = (System.Drawing.Image)(resources.GetObject("cx.Image"));
            this.cx.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cx.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cx.ImageTransparentColor = System.Drawing.Color.White;
            this.cx.Name = "cx";
            this.cx.Size = new System.Drawing.Size(35, 47);
            this.cx.Text = "查询";
            this.cx.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cx.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cx.Click += new System.EventHandler(this.cx_Click);
            // xs
            this.xs.AutoSize = false;
            this.xs.Image = (System.Drawing.Image)(resources.GetObject("xs.Image"));
            this.xs.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.xs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.xs.Name = "xs";
            this.xs.Size = new System.Drawing.Size(35, 47);
            this.xs.Text = "刷新";
            this.xs.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.xs.Click += new System.EventHandler(this.xs_Click);
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 50);
            this.toolStripSeparator1.Visible = false;
            // fz
            this.fz.AutoSize = false;
            this.fz.Image = (System.Drawing.Image)(resources.GetObject("fz.Image"));
            this.fz.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.fz.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fz.ImageTransparentColor = System.Drawing.Color.White;
            this.fz.Name = "fz";
            this.fz.Size = new System.Drawing.Size(35, 47);
            this.fz.Text = "复制";
            this.fz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.fz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.fz.Visible = false;
            this.fz.Click += new System.EventHandler(this.fz_Click);
            // jc
            this.jc.AutoSize = false;
            this.jc.Image = (System.Drawing.Image)(resources.GetObject("jc.Image"));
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
            // toolStripSeparator3
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 50);
            // ly
            this.ly.AutoSize = false;
            this.ly.Image = (System.Drawing.Image)(resources.GetObject("ly.Image"));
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
            // toolStripSeparator8
            this.toolStripSeparator8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 50);
            // mrlk
            this.mrlk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mrlk.Image = (System.Drawing.Image)(resources.GetObject("mrlk.Image"));
            this.mrlk.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mrlk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mrlk.ImageTransparentColor = System.Drawing.Color.White;
            this.mrlk.Name = "mrlk";
            this.mrlk.Size = new System.Drawing.Size(60, 47);
            this.mrlk.Text = "默认列宽";
            this.mrlk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mrlk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mrlk.Click += new System.EventHandler(this.mrlk_Click);
            // toolStripSeparator7
            this.toolStripSeparator7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 50);
            // bclk
            this.bclk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bclk.Image = (System.Drawing.Image)(resources.GetObject("bclk.Image"));
            this.bclk.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bclk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bclk.ImageTransparentColor = System.Drawing.Color.White;
            this.bclk.Name = "bclk";
            this.bclk.Size = new System.Drawing.Size(60, 47);
            this.bclk.Text = "保存列宽";
            this.bclk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bclk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bclk.Click += new System.EventHandler(this.bclk_Click);
            // toolStripSeparator9
            this.toolStripSeparator9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 50);
            // toolStripButton1
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.Image = (System.Drawing.Image)(resources.GetObject("toolStripButton1.Image"));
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
            // toolStripSeparator13
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 50);
            this.toolStripSeparator13.Visible = false;
            // dr
            this.dr.AutoSize = false;
            this.dr.Image = (System.Drawing.Image)(resources.GetObject("dr.Image"));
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
            // toolStripSeparator6
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 50);
            this.toolStripSeparator6.Visible = false;
            // tc
            this.tc.AutoSize = false;
            this.tc.Image = (System.Drawing.Image)(resources.GetObject("tc.Image"));
            this.tc.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tc.ImageTransparentColor = System.Drawing.Color.White;
            this.tc.Name = "tc";
            this.tc.Size = new System.Drawing.Size(35, 47);
            this.tc.Text = "退出";
            this.tc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tc.Click += new System.EventHandler(this.tc_Click);
            // toolStripSeparator5
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 50);
            // imageList1
            this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream"));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "文件夹.bmp");
            this.imageList1.Images.SetKeyName(1, "文件夹2.bmp");
            // stTab
            this.stTab.Controls.Add(tabPage1);
            this.stTab.Controls.Add(tabPage2);
            this.stTab.Controls.Add(tabPage5);
            this.stTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stTab.Location = new System.Drawing.Point(0, 0);
            this.stTab.Name = "stTab";
            this.stTab.SelectedIndex = 0;
            this.stTab.Size = new System.Drawing.Size(843, 619);
            this.stTab.TabIndex = 15;
            // tabPage1
            tabPage1.BackColor = System.Drawing.Color.Transparent;
            tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tabPage1.Controls.Add(this.grdMain);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(835, 593);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "列表视图";
            tabPage1.UseVisualStyleBackColor = true;
            // grdMain
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.BackgroundColor = System.Drawing.Color.White;
            this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.Location = new System.Drawing.Point(3, 3);
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            this.grdMain.RowTemplate.Height = 23;
            this.grdMain.Size = new System.Drawing.Size(827, 585);
            this.grdMain.TabIndex = 19;
            // tabPage2
            tabPage2.BackColor = System.Drawing.Color.Transparent;
            tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tabPage2.Controls.Add(this.txtHStayCardEDate);
            tabPage2.Controls.Add(this.txtHDimissionDate);
            tabPage2.Controls.Add(this.txtHInsuranceDate);
            tabPage2.Controls.Add(label72);
            tabPage2.Controls.Add(dtpHRelDate);
            tabPage2.Controls.Add(cmdBRIVONORDeptID);
            tabPage2.Controls.Add(txtBRIVONORDeptID);
            tabPage2.Controls.Add(label71);
            tabPage2.Controls.Add(txtHFax);
            tabPage2.Controls.Add(label70);
            tabPage2.Controls.Add(txtHArchivesNo);
            tabPage2.Controls.Add(label44);
            tabPage2.Controls.Add(label14);
            tabPage2.Controls.Add(cmbHSignStatus);
            tabPage2.Controls.Add(dtpHSignDate);
            tabPage2.Controls.Add(label69);
            tabPage2.Controls.Add(label12);
            tabPage2.Controls.Add(cmbHWorkType);
            tabPage2.Controls.Add(txtHMobilePhone);
            tabPage2.Controls.Add(label68);
            tabPage2.Controls.Add(label33);
            tabPage2.Controls.Add(dtpHHealthCardEDate);
            tabPage2.Controls.Add(label54);
            tabPage2.Controls.Add(label53);
            tabPage2.Controls.Add(dtpHCheckCardEDate);
            tabPage2.Controls.Add(label52);
            tabPage2.Controls.Add(dtpHJobCardEDate);
            tabPage2.Controls.Add(label51);
            tabPage2.Controls.Add(dtpHContractEDate);
            tabPage2.Controls.Add(dtpHContractBDate);
            tabPage2.Controls.Add(label49);
            tabPage2.Controls.Add(label42);
            tabPage2.Controls.Add(cmbHInsuranceStatus);
            tabPage2.Controls.Add(label43);
            tabPage2.Controls.Add(txtHInsuranceNo);
            tabPage2.Controls.Add(label45);
            tabPage2.Controls.Add(txtHContractYear);
            tabPage2.Controls.Add(label46);
            tabPage2.Controls.Add(txtHJobCardNo);
            tabPage2.Controls.Add(label47);
            tabPage2.Controls.Add(txtHOldCompany);
            tabPage2.Controls.Add(label48);
            tabPage2.Controls.Add(txtHLinkPhone);
            tabPage2.Controls.Add(label50);
            tabPage2.Controls.Add(txtHPostalCode);
            tabPage2.Controls.Add(label55);
            tabPage2.Controls.Add(txtHHomeAdd);
            tabPage2.Controls.Add(label57);
            tabPage2.Controls.Add(txtHNowAdd);
            tabPage2.Controls.Add(label58);
            tabPage2.Controls.Add(txtHEmail);
            tabPage2.Controls.Add(label59);
            tabPage2.Controls.Add(cmdHDormID);
            tabPage2.Controls.Add(txtHDormID);
            tabPage2.Controls.Add(label11);
            tabPage2.Controls.Add(label9);
            tabPage2.Controls.Add(cmbHMarr);
            tabPage2.Controls.Add(cmdHDutyID);
            tabPage2.Controls.Add(txtHDutyID);
            tabPage2.Controls.Add(label8);
            tabPage2.Controls.Add(label67);
            tabPage2.Controls.Add(txtHSpec);
            tabPage2.Controls.Add(label60);
            tabPage2.Controls.Add(label61);
            tabPage2.Controls.Add(cmbHCompLev);
            tabPage2.Controls.Add(cmbHEngLev);
            tabPage2.Controls.Add(dtpHGradDate);
            tabPage2.Controls.Add(label62);
            tabPage2.Controls.Add(txtHGradSchool);
            tabPage2.Controls.Add(label63);
            tabPage2.Controls.Add(txtHSalaryLev);
            tabPage2.Controls.Add(label64);
            tabPage2.Controls.Add(label65);
            tabPage2.Controls.Add(cmbHProTitleID);
            tabPage2.Controls.Add(label66);
            tabPage2.Controls.Add(cmbHKnowLev);
            tabPage2.Controls.Add(txtHAvoird);
            tabPage2.Controls.Add(label35);
            tabPage2.Controls.Add(txtHStature);
            tabPage2.Controls.Add(label36);
            tabPage2.Controls.Add(label37);
            tabPage2.Controls.Add(cmbHBloodType);
            tabPage2.Controls.Add(label38);
            tabPage2.Controls.Add(cmbHGovStatus);
            tabPage2.Controls.Add(label39);
            tabPage2.Controls.Add(cmbHBlightyType);
            tabPage2.Controls.Add(txtHNation);
            tabPage2.Controls.Add(label40);
            tabPage2.Controls.Add(txtHBlighty);
            tabPage2.Controls.Add(label41);
            tabPage2.Controls.Add(txtHDimissionReason);
            tabPage2.Controls.Add(label10);
            tabPage2.Controls.Add(txtHAge);
            tabPage2.Controls.Add(label34);
            tabPage2.Controls.Add(label25);
            tabPage2.Controls.Add(dtpHInComDate);
            tabPage2.Controls.Add(label24);
            tabPage2.Controls.Add(cmdHWorkTypeID);
            tabPage2.Controls.Add(txtHWorkTypeID);
            tabPage2.Controls.Add(label22);
            tabPage2.Controls.Add(button1);
            tabPage2.Controls.Add(txtHCTPrjID);
            tabPage2.Controls.Add(label21);
            tabPage2.Controls.Add(txtHEmpRate);
            tabPage2.Controls.Add(label7);
            tabPage2.Controls.Add(cmdtxtHPostID);
            tabPage2.Controls.Add(cmdHGroupID);
            tabPage2.Controls.Add(cmdHDeptID);
            tabPage2.Controls.Add(cmbHSex);
            tabPage2.Controls.Add(dtpHBirthDay);
            tabPage2.Controls.Add(txtHPostID);
            tabPage2.Controls.Add(label20);
            tabPage2.Controls.Add(txtHDeptID);
            tabPage2.Controls.Add(label19);
            tabPage2.Controls.Add(label17);
            tabPage2.Controls.Add(txtHBank);
            tabPage2.Controls.Add(label15);
            tabPage2.Controls.Add(txtHGroupID);
            tabPage2.Controls.Add(label13);
            tabPage2.Controls.Add(label3);
            tabPage2.Controls.Add(txtHHelpCode);
            tabPage2.Controls.Add(label6);
            tabPage2.Controls.Add(cmdCancel);
            tabPage2.Controls.Add(cmdOK);
            tabPage2.Controls.Add(txtHRemark);
            tabPage2.Controls.Add(label5);
            tabPage2.Controls.Add(txtHName);
            tabPage2.Controls.Add(label2);
            tabPage2.Controls.Add(txtHNumber);
            tabPage2.Controls.Add(label1);
            tabPage2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(835, 593);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "单张视图";
            tabPage2.UseVisualStyleBackColor = true;
            // txtHStayCardEDate
            this.txtHStayCardEDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHStayCardEDate.Location = new System.Drawing.Point(106, 340);
            this.txtHStayCardEDate.Name = "txtHStayCardEDate";
            this.txtHStayCardEDate.Size = new System.Drawing.Size(158, 21);
            this.txtHStayCardEDate.TabIndex = 503;
            // txtHDimissionDate
            this.txtHDimissionDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHDimissionDate.Location = new System.Drawing.Point(625, 319);
            this.txtHDimissionDate.Name = "txtHDimissionDate";
            this.txtHDimissionDate.Size = new System.Drawing.Size(158, 21);
            this.txtHDimissionDate.TabIndex = 502;
            // txtHInsuranceDate
            this.txtHInsuranceDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHInsuranceDate.Location = new System.Drawing.Point(363, 293);
            this.txtHInsuranceDate.Name = "txtHInsuranceDate";
            this.txtHInsuranceDate.Size = new System.Drawing.Size(158, 21);
            this.txtHInsuranceDate.TabIndex = 501;
            // label72
            label72.AutoSize = true;
            label72.ForeColor = System.Drawing.Color.Black;
            label72.Location = new System.Drawing.Point(291, 270);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(53, 12);
            label72.TabIndex = 500;
            label72.Text = "转正日期";
            // dtpHRelDate
            dtpHRelDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpHRelDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            dtpHRelDate.Location = new System.Drawing.Point(363, 269);
            dtpHRelDate.Name = "dtpHRelDate";
            dtpHRelDate.Size = new System.Drawing.Size(160, 21);
            dtpHRelDate.TabIndex = 499;
            // cmdBRIVONORDeptID
            cmdBRIVONORDeptID.Image = (System.Drawing.Image)(resources.GetObject("cmdBRIVONORDeptID.Image"));
            cmdBRIVONORDeptID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            cmdBRIVONORDeptID.Location = new System.Drawing.Point(504, 388);
            cmdBRIVONORDeptID.Name = "cmdBRIVONORDeptID";
            cmdBRIVONORDeptID.Size = new System.Drawing.Size(22, 22);
            cmdBRIVONORDeptID.TabIndex = 498;
            cmdBRIVONORDeptID.UseVisualStyleBackColor = true;
            cmdBRIVONORDeptID.Click += new System.EventHandler(this.cmdBRIVONORDeptID_Click);
            // txtBRIVONORDeptID
            txtBRIVONORDeptID.BackColor = System.Drawing.Color.Beige;
            txtBRIVONORDeptID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtBRIVONORDeptID.Location = new System.Drawing.Point(365, 390);
            txtBRIVONORDeptID.Name = "txtBRIVONORDeptID";
            txtBRIVONORDeptID.Size = new System.Drawing.Size(138, 21);
            txtBRIVONORDeptID.TabIndex = 497;
            txtBRIVONORDeptID.Tag = "0";
            txtBRIVONORDeptID.TextChanged += new System.EventHandler(this.txtBRIVONORDeptID_TextChanged);
            // label71
            label71.AutoSize = true;
            label71.Location = new System.Drawing.Point(279, 393);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(65, 12);
            label71.TabIndex = 496;
            label71.Text = "贝士达部门";
            // txtHFax
            txtHFax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHFax.Location = new System.Drawing.Point(82, 476);
            txtHFax.Name = "txtHFax";
            txtHFax.Size = new System.Drawing.Size(160, 21);
            txtHFax.TabIndex = 495;
            txtHFax.Visible = false;
            // label70
            label70.AutoSize = true;
            label70.ForeColor = System.Drawing.Color.Black;
            label70.Location = new System.Drawing.Point(7, 479);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(53, 12);
            label70.TabIndex = 494;
            label70.Text = "传真号码";
            label70.Visible = false;
            // txtHArchivesNo
            txtHArchivesNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHArchivesNo.Location = new System.Drawing.Point(106, 103);
            txtHArchivesNo.Name = "txtHArchivesNo";
            txtHArchivesNo.Size = new System.Drawing.Size(158, 21);
            txtHArchivesNo.TabIndex = 493;
            // label44
            label44.AutoSize = true;
            label44.ForeColor = System.Drawing.Color.Black;
            label44.Location = new System.Drawing.Point(31, 106);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(53, 12);
            label44.TabIndex = 492;
            label44.Text = "档案编号";
            // label14
            label14.AutoSize = true;
            label14.ForeColor = System.Drawing.Color.Black;
            label14.Location = new System.Drawing.Point(258, 482);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 491;
            label14.Text = "签    约";
            label14.Visible = false;
            // cmbHSignStatus
            cmbHSignStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbHSignStatus.FormattingEnabled = true;
            cmbHSignStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmbHSignStatus.Items.AddRange(new object[]
            {
				"是",
				"否"
            });
            cmbHSignStatus.Location = new System.Drawing.Point(333, 479);
            cmbHSignStatus.Name = "cmbHSignStatus";
            cmbHSignStatus.Size = new System.Drawing.Size(160, 20);
            cmbHSignStatus.TabIndex = 490;
            cmbHSignStatus.Visible = false;
            // dtpHSignDate
            dtpHSignDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpHSignDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            dtpHSignDate.Location = new System.Drawing.Point(666, 510);
            dtpHSignDate.Name = "dtpHSignDate";
            dtpHSignDate.Size = new System.Drawing.Size(160, 21);
            dtpHSignDate.TabIndex = 489;
            dtpHSignDate.Visible = false;
            // label69
            label69.AutoSize = true;
            label69.ForeColor = System.Drawing.Color.Black;
            label69.Location = new System.Drawing.Point(592, 514);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(53, 12);
            label69.TabIndex = 488;
            label69.Text = "签约日期";
            label69.Visible = false;
            // label12
            label12.AutoSize = true;
            label12.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)));
            label12.Location = new System.Drawing.Point(291, 249);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(53, 12);
            label12.TabIndex = 487;
            label12.Text = "用工类型";
            // cmbHWorkType
            cmbHWorkType.BackColor = System.Drawing.Color.Beige;
            cmbHWorkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbHWorkType.FormattingEnabled = true;
            cmbHWorkType.Items.AddRange(new object[]
            {
				"临时工",
				"合同工",
				"顶岗工",
				"其他"
            });
            cmbHWorkType.Location = new System.Drawing.Point(363, 243);
            cmbHWorkType.Name = "cmbHWorkType";
            cmbHWorkType.Size = new System.Drawing.Size(160, 20);
            cmbHWorkType.TabIndex = 486;
            // txtHMobilePhone
            txtHMobilePhone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHMobilePhone.Location = new System.Drawing.Point(106, 242);
            txtHMobilePhone.Name = "txtHMobilePhone";
            txtHMobilePhone.Size = new System.Drawing.Size(164, 21);
            txtHMobilePhone.TabIndex = 485;
            // label68
            label68.AutoSize = true;
            label68.Location = new System.Drawing.Point(29, 249);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(53, 12);
            label68.TabIndex = 484;
            label68.Text = "手机号码";
            // label33
            label33.AutoSize = true;
            label33.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)));
            label33.Location = new System.Drawing.Point(534, 298);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(77, 12);
            label33.TabIndex = 483;
            label33.Text = "合同到期日期";
            // dtpHHealthCardEDate
            dtpHHealthCardEDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpHHealthCardEDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            dtpHHealthCardEDate.Location = new System.Drawing.Point(335, 561);
            dtpHHealthCardEDate.Name = "dtpHHealthCardEDate";
            dtpHHealthCardEDate.Size = new System.Drawing.Size(160, 21);
            dtpHHealthCardEDate.TabIndex = 482;
            dtpHHealthCardEDate.Visible = false;
            // label54
            label54.AutoSize = true;
            label54.ForeColor = System.Drawing.Color.Black;
            label54.Location = new System.Drawing.Point(240, 567);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(77, 12);
            label54.TabIndex = 481;
            label54.Text = "健康证到期日";
            label54.Visible = false;
            // label53
            label53.AutoSize = true;
            label53.ForeColor = System.Drawing.Color.Black;
            label53.Location = new System.Drawing.Point(8, 344);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(77, 12);
            label53.TabIndex = 479;
            label53.Text = "暂住证到期日";
            // dtpHCheckCardEDate
            dtpHCheckCardEDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpHCheckCardEDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            dtpHCheckCardEDate.Location = new System.Drawing.Point(666, 537);
            dtpHCheckCardEDate.Name = "dtpHCheckCardEDate";
            dtpHCheckCardEDate.Size = new System.Drawing.Size(160, 21);
            dtpHCheckCardEDate.TabIndex = 478;
            dtpHCheckCardEDate.Visible = false;
            // label52
            label52.AutoSize = true;
            label52.ForeColor = System.Drawing.Color.Black;
            label52.Location = new System.Drawing.Point(572, 540);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(77, 12);
            label52.TabIndex = 477;
            label52.Text = "审检证到期日";
            label52.Visible = false;
            // dtpHJobCardEDate
            dtpHJobCardEDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpHJobCardEDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            dtpHJobCardEDate.Location = new System.Drawing.Point(574, 498);
            dtpHJobCardEDate.Name = "dtpHJobCardEDate";
            dtpHJobCardEDate.Size = new System.Drawing.Size(160, 21);
            dtpHJobCardEDate.TabIndex = 476;
            dtpHJobCardEDate.Visible = false;
            // label51
            label51.AutoSize = true;
            label51.ForeColor = System.Drawing.Color.Black;
            label51.Location = new System.Drawing.Point(475, 501);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(77, 12);
            label51.TabIndex = 475;
            label51.Text = "就业证到期日";
            label51.Visible = false;
            // dtpHContractEDate
            dtpHContractEDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpHContractEDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            dtpHContractEDate.Location = new System.Drawing.Point(625, 294);
            dtpHContractEDate.Name = "dtpHContractEDate";
            dtpHContractEDate.Size = new System.Drawing.Size(160, 21);
            dtpHContractEDate.TabIndex = 474;
            // dtpHContractBDate
            dtpHContractBDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpHContractBDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            dtpHContractBDate.Location = new System.Drawing.Point(106, 317);
            dtpHContractBDate.Name = "dtpHContractBDate";
            dtpHContractBDate.Size = new System.Drawing.Size(160, 21);
            dtpHContractBDate.TabIndex = 473;
            // label49
            label49.AutoSize = true;
            label49.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)));
            label49.Location = new System.Drawing.Point(7, 319);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(77, 12);
            label49.TabIndex = 472;
            label49.Text = "合同开始日期";
            // label42
            label42.AutoSize = true;
            label42.ForeColor = System.Drawing.Color.Black;
            label42.Location = new System.Drawing.Point(31, 297);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(53, 12);
            label42.TabIndex = 471;
            label42.Text = "参    保";
            // cmbHInsuranceStatus
            cmbHInsuranceStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbHInsuranceStatus.FormattingEnabled = true;
            cmbHInsuranceStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmbHInsuranceStatus.Items.AddRange(new object[]
            {
				"是",
				"否"
            });
            cmbHInsuranceStatus.Location = new System.Drawing.Point(106, 294);
            cmbHInsuranceStatus.Name = "cmbHInsuranceStatus";
            cmbHInsuranceStatus.Size = new System.Drawing.Size(160, 20);
            cmbHInsuranceStatus.TabIndex = 470;
            // label43
            label43.AutoSize = true;
            label43.ForeColor = System.Drawing.Color.Black;
            label43.Location = new System.Drawing.Point(291, 297);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(53, 12);
            label43.TabIndex = 468;
            label43.Text = "参保日期";
            // txtHInsuranceNo
            txtHInsuranceNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHInsuranceNo.Location = new System.Drawing.Point(625, 270);
            txtHInsuranceNo.Name = "txtHInsuranceNo";
            txtHInsuranceNo.Size = new System.Drawing.Size(158, 21);
            txtHInsuranceNo.TabIndex = 467;
            // label45
            label45.AutoSize = true;
            label45.ForeColor = System.Drawing.Color.Black;
            label45.Location = new System.Drawing.Point(543, 275);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(65, 12);
            label45.TabIndex = 466;
            label45.Text = "保险证编号";
            // txtHContractYear
            txtHContractYear.BackColor = System.Drawing.Color.Beige;
            txtHContractYear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHContractYear.Location = new System.Drawing.Point(365, 316);
            txtHContractYear.Name = "txtHContractYear";
            txtHContractYear.Size = new System.Drawing.Size(158, 21);
            txtHContractYear.TabIndex = 465;
            // label46
            label46.AutoSize = true;
            label46.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)));
            label46.Location = new System.Drawing.Point(291, 319);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(53, 12);
            label46.TabIndex = 464;
            label46.Text = "合同期限";
            // txtHJobCardNo
            txtHJobCardNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHJobCardNo.Location = new System.Drawing.Point(335, 504);
            txtHJobCardNo.Name = "txtHJobCardNo";
            txtHJobCardNo.Size = new System.Drawing.Size(158, 21);
            txtHJobCardNo.TabIndex = 463;
            txtHJobCardNo.Visible = false;
            // label47
            label47.AutoSize = true;
            label47.ForeColor = System.Drawing.Color.Black;
            label47.Location = new System.Drawing.Point(250, 507);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(65, 12);
            label47.TabIndex = 462;
            label47.Text = "就业证编号";
            label47.Visible = false;
            // txtHOldCompany
            txtHOldCompany.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHOldCompany.Location = new System.Drawing.Point(106, 222);
            txtHOldCompany.Name = "txtHOldCompany";
            txtHOldCompany.Size = new System.Drawing.Size(423, 21);
            txtHOldCompany.TabIndex = 461;
            // label48
            label48.AutoSize = true;
            label48.ForeColor = System.Drawing.Color.Black;
            label48.Location = new System.Drawing.Point(31, 225);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(53, 12);
            label48.TabIndex = 460;
            label48.Text = "原 公 司";
            // txtHLinkPhone
            txtHLinkPhone.BackColor = System.Drawing.Color.Beige;
            txtHLinkPhone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHLinkPhone.Location = new System.Drawing.Point(625, 218);
            txtHLinkPhone.Name = "txtHLinkPhone";
            txtHLinkPhone.Size = new System.Drawing.Size(158, 21);
            txtHLinkPhone.TabIndex = 459;
            // label50
            label50.AutoSize = true;
            label50.ForeColor = System.Drawing.Color.Black;
            label50.Location = new System.Drawing.Point(555, 221);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(53, 12);
            label50.TabIndex = 458;
            label50.Text = "联系电话";
            // txtHPostalCode
            txtHPostalCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHPostalCode.Location = new System.Drawing.Point(625, 197);
            txtHPostalCode.Name = "txtHPostalCode";
            txtHPostalCode.Size = new System.Drawing.Size(158, 21);
            txtHPostalCode.TabIndex = 457;
            // label55
            label55.AutoSize = true;
            label55.ForeColor = System.Drawing.Color.Black;
            label55.Location = new System.Drawing.Point(555, 200);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(53, 12);
            label55.TabIndex = 456;
            label55.Text = "邮政编码";
            // txtHHomeAdd
            txtHHomeAdd.BackColor = System.Drawing.Color.Beige;
            txtHHomeAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHHomeAdd.Location = new System.Drawing.Point(106, 197);
            txtHHomeAdd.Name = "txtHHomeAdd";
            txtHHomeAdd.Size = new System.Drawing.Size(424, 21);
            txtHHomeAdd.TabIndex = 455;
            // label57
            label57.AutoSize = true;
            label57.ForeColor = System.Drawing.Color.Black;
            label57.Location = new System.Drawing.Point(31, 200);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(53, 12);
            label57.TabIndex = 454;
            label57.Text = "家庭地址";
            // txtHNowAdd
            txtHNowAdd.BackColor = System.Drawing.Color.Beige;
            txtHNowAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHNowAdd.Location = new System.Drawing.Point(106, 173);
            txtHNowAdd.Name = "txtHNowAdd";
            txtHNowAdd.Size = new System.Drawing.Size(424, 21);
            txtHNowAdd.TabIndex = 453;
            // label58
            label58.AutoSize = true;
            label58.ForeColor = System.Drawing.Color.Black;
            label58.Location = new System.Drawing.Point(31, 176);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(53, 12);
            label58.TabIndex = 452;
            label58.Text = "现 住 地";
            // txtHEmail
            txtHEmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHEmail.Location = new System.Drawing.Point(625, 173);
            txtHEmail.Name = "txtHEmail";
            txtHEmail.Size = new System.Drawing.Size(158, 21);
            txtHEmail.TabIndex = 451;
            // label59
            label59.AutoSize = true;
            label59.ForeColor = System.Drawing.Color.Black;
            label59.Location = new System.Drawing.Point(555, 176);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(53, 12);
            label59.TabIndex = 450;
            label59.Text = "电子邮箱";
            // cmdHDormID
            cmdHDormID.Image = (System.Drawing.Image)(resources.GetObject("cmdHDormID.Image"));
            cmdHDormID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            cmdHDormID.Location = new System.Drawing.Point(761, 127);
            cmdHDormID.Name = "cmdHDormID";
            cmdHDormID.Size = new System.Drawing.Size(22, 22);
            cmdHDormID.TabIndex = 357;
            cmdHDormID.UseVisualStyleBackColor = true;
            cmdHDormID.Click += new System.EventHandler(this.cmdHDormID_Click);
            // txtHDormID
            txtHDormID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHDormID.Location = new System.Drawing.Point(625, 127);
            txtHDormID.Name = "txtHDormID";
            txtHDormID.Size = new System.Drawing.Size(139, 21);
            txtHDormID.TabIndex = 356;
            txtHDormID.Tag = "0";
            // label11
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(555, 130);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(53, 12);
            label11.TabIndex = 355;
            label11.Text = "宿    舍";
            // label9
            label9.AutoSize = true;
            label9.ForeColor = System.Drawing.Color.Black;
            label9.Location = new System.Drawing.Point(555, 84);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(53, 12);
            label9.TabIndex = 354;
            label9.Text = "婚姻状况";
            // cmbHMarr
            cmbHMarr.FormattingEnabled = true;
            cmbHMarr.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmbHMarr.Items.AddRange(new object[]
            {
				"未婚",
				"已婚",
				"离异"
            });
            cmbHMarr.Location = new System.Drawing.Point(625, 81);
            cmbHMarr.Name = "cmbHMarr";
            cmbHMarr.Size = new System.Drawing.Size(160, 20);
            cmbHMarr.TabIndex = 353;
            // cmdHDutyID
            cmdHDutyID.Image = (System.Drawing.Image)(resources.GetObject("cmdHDutyID.Image"));
            cmdHDutyID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            cmdHDutyID.Location = new System.Drawing.Point(501, 6);
            cmdHDutyID.Name = "cmdHDutyID";
            cmdHDutyID.Size = new System.Drawing.Size(22, 22);
            cmdHDutyID.TabIndex = 352;
            cmdHDutyID.UseVisualStyleBackColor = true;
            cmdHDutyID.Click += new System.EventHandler(this.cmdHDutyID_Click);
            // txtHDutyID
            txtHDutyID.BackColor = System.Drawing.Color.White;
            txtHDutyID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHDutyID.Location = new System.Drawing.Point(365, 6);
            txtHDutyID.Name = "txtHDutyID";
            txtHDutyID.Size = new System.Drawing.Size(139, 21);
            txtHDutyID.TabIndex = 351;
            txtHDutyID.Tag = "0";
            // label8
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(291, 11);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 12);
            label8.TabIndex = 350;
            label8.Text = "职    务";
            // label67
            label67.AutoSize = true;
            label67.ForeColor = System.Drawing.Color.Black;
            label67.Location = new System.Drawing.Point(31, 154);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(53, 12);
            label67.TabIndex = 349;
            label67.Text = "外语水平";
            // txtHSpec
            txtHSpec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHSpec.Location = new System.Drawing.Point(625, 151);
            txtHSpec.Name = "txtHSpec";
            txtHSpec.Size = new System.Drawing.Size(158, 21);
            txtHSpec.TabIndex = 348;
            // label60
            label60.AutoSize = true;
            label60.ForeColor = System.Drawing.Color.Black;
            label60.Location = new System.Drawing.Point(555, 154);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(53, 12);
            label60.TabIndex = 347;
            label60.Text = "专    业";
            // label61
            label61.AutoSize = true;
            label61.ForeColor = System.Drawing.Color.Black;
            label61.Location = new System.Drawing.Point(279, 154);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(65, 12);
            label61.TabIndex = 346;
            label61.Text = "计算机水平";
            // cmbHCompLev
            cmbHCompLev.FormattingEnabled = true;
            cmbHCompLev.Items.AddRange(new object[]
            {
				"无",
				"一般",
				"熟悉",
				"精通"
            });
            cmbHCompLev.Location = new System.Drawing.Point(365, 151);
            cmbHCompLev.Name = "cmbHCompLev";
            cmbHCompLev.Size = new System.Drawing.Size(160, 20);
            cmbHCompLev.TabIndex = 345;
            // cmbHEngLev
            cmbHEngLev.FormattingEnabled = true;
            cmbHEngLev.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmbHEngLev.Items.AddRange(new object[]
            {
				"无",
				"一般",
				"熟悉",
				"精通"
            });
            cmbHEngLev.Location = new System.Drawing.Point(106, 151);
            cmbHEngLev.Name = "cmbHEngLev";
            cmbHEngLev.Size = new System.Drawing.Size(160, 20);
            cmbHEngLev.TabIndex = 344;
            // dtpHGradDate
            dtpHGradDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpHGradDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            dtpHGradDate.Location = new System.Drawing.Point(365, 127);
            dtpHGradDate.Name = "dtpHGradDate";
            dtpHGradDate.Size = new System.Drawing.Size(160, 21);
            dtpHGradDate.TabIndex = 343;
            // label62
            label62.AutoSize = true;
            label62.ForeColor = System.Drawing.Color.Black;
            label62.Location = new System.Drawing.Point(291, 130);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(53, 12);
            label62.TabIndex = 342;
            label62.Text = "毕业时间";
            // txtHGradSchool
            txtHGradSchool.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHGradSchool.Location = new System.Drawing.Point(106, 127);
            txtHGradSchool.Name = "txtHGradSchool";
            txtHGradSchool.Size = new System.Drawing.Size(158, 21);
            txtHGradSchool.TabIndex = 341;
            // label63
            label63.AutoSize = true;
            label63.ForeColor = System.Drawing.Color.Black;
            label63.Location = new System.Drawing.Point(31, 130);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(53, 12);
            label63.TabIndex = 340;
            label63.Text = "毕业学校";
            // txtHSalaryLev
            txtHSalaryLev.BackColor = System.Drawing.Color.Beige;
            txtHSalaryLev.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHSalaryLev.Location = new System.Drawing.Point(625, 104);
            txtHSalaryLev.Name = "txtHSalaryLev";
            txtHSalaryLev.Size = new System.Drawing.Size(158, 21);
            txtHSalaryLev.TabIndex = 339;
            // label64
            label64.AutoSize = true;
            label64.ForeColor = System.Drawing.Color.Black;
            label64.Location = new System.Drawing.Point(555, 107);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(53, 12);
            label64.TabIndex = 338;
            label64.Text = "薪资等级";
            // label65
            label65.AutoSize = true;
            label65.ForeColor = System.Drawing.Color.Black;
            label65.Location = new System.Drawing.Point(291, 107);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(53, 12);
            label65.TabIndex = 337;
            label65.Text = "职    称";
            // cmbHProTitleID
            cmbHProTitleID.FormattingEnabled = true;
            cmbHProTitleID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmbHProTitleID.Items.AddRange(new object[]
            {
				"初级",
				"中级",
				"高级"
            });
            cmbHProTitleID.Location = new System.Drawing.Point(365, 104);
            cmbHProTitleID.Name = "cmbHProTitleID";
            cmbHProTitleID.Size = new System.Drawing.Size(160, 20);
            cmbHProTitleID.TabIndex = 336;
            // label66
            label66.AutoSize = true;
            label66.ForeColor = System.Drawing.Color.Black;
            label66.Location = new System.Drawing.Point(291, 84);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(53, 12);
            label66.TabIndex = 335;
            label66.Text = "学    历";
            // cmbHKnowLev
            cmbHKnowLev.BackColor = System.Drawing.Color.Beige;
            cmbHKnowLev.FormattingEnabled = true;
            cmbHKnowLev.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmbHKnowLev.Items.AddRange(new object[]
            {
				"小学",
				"初中",
				"高中",
				"大专",
				"本科",
				"研究生",
				"硕士",
				"博士",
				"博士后"
            });
            cmbHKnowLev.Location = new System.Drawing.Point(365, 81);
            cmbHKnowLev.Name = "cmbHKnowLev";
            cmbHKnowLev.Size = new System.Drawing.Size(160, 20);
            cmbHKnowLev.TabIndex = 334;
            // txtHAvoird
            txtHAvoird.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHAvoird.Location = new System.Drawing.Point(335, 534);
            txtHAvoird.Name = "txtHAvoird";
            txtHAvoird.Size = new System.Drawing.Size(158, 21);
            txtHAvoird.TabIndex = 333;
            txtHAvoird.Visible = false;
            // label35
            label35.AutoSize = true;
            label35.ForeColor = System.Drawing.Color.Black;
            label35.Location = new System.Drawing.Point(261, 537);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(53, 12);
            label35.TabIndex = 332;
            label35.Text = "体    重";
            label35.Visible = false;
            // txtHStature
            txtHStature.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHStature.Location = new System.Drawing.Point(84, 503);
            txtHStature.Name = "txtHStature";
            txtHStature.Size = new System.Drawing.Size(158, 21);
            txtHStature.TabIndex = 331;
            txtHStature.Visible = false;
            // label36
            label36.AutoSize = true;
            label36.ForeColor = System.Drawing.Color.Black;
            label36.Location = new System.Drawing.Point(14, 506);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(53, 12);
            label36.TabIndex = 330;
            label36.Text = "身    高";
            label36.Visible = false;
            // label37
            label37.AutoSize = true;
            label37.ForeColor = System.Drawing.Color.Black;
            label37.Location = new System.Drawing.Point(11, 567);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(53, 12);
            label37.TabIndex = 329;
            label37.Text = "血    型";
            label37.Visible = false;
            // cmbHBloodType
            cmbHBloodType.FormattingEnabled = true;
            cmbHBloodType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmbHBloodType.Items.AddRange(new object[]
            {
				"A",
				"B",
				"O",
				"AB"
            });
            cmbHBloodType.Location = new System.Drawing.Point(84, 564);
            cmbHBloodType.Name = "cmbHBloodType";
            cmbHBloodType.Size = new System.Drawing.Size(160, 20);
            cmbHBloodType.TabIndex = 328;
            cmbHBloodType.Visible = false;
            // label38
            label38.AutoSize = true;
            label38.ForeColor = System.Drawing.Color.Black;
            label38.Location = new System.Drawing.Point(31, 81);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(53, 12);
            label38.TabIndex = 327;
            label38.Text = "政治面貌";
            // cmbHGovStatus
            cmbHGovStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbHGovStatus.FormattingEnabled = true;
            cmbHGovStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmbHGovStatus.Items.AddRange(new object[]
            {
				"群众",
				"团员",
				"党员",
				"无党派人士",
				"其他党派"
            });
            cmbHGovStatus.Location = new System.Drawing.Point(106, 78);
            cmbHGovStatus.Name = "cmbHGovStatus";
            cmbHGovStatus.Size = new System.Drawing.Size(160, 20);
            cmbHGovStatus.TabIndex = 326;
            // label39
            label39.AutoSize = true;
            label39.ForeColor = System.Drawing.Color.Black;
            label39.Location = new System.Drawing.Point(555, 56);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(53, 12);
            label39.TabIndex = 325;
            label39.Text = "户籍类别";
            // cmbHBlightyType
            cmbHBlightyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbHBlightyType.FormattingEnabled = true;
            cmbHBlightyType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmbHBlightyType.Items.AddRange(new object[]
            {
				"本地",
				"外地"
            });
            cmbHBlightyType.Location = new System.Drawing.Point(625, 54);
            cmbHBlightyType.Name = "cmbHBlightyType";
            cmbHBlightyType.Size = new System.Drawing.Size(160, 20);
            cmbHBlightyType.TabIndex = 324;
            // txtHNation
            txtHNation.BackColor = System.Drawing.Color.Beige;
            txtHNation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHNation.Location = new System.Drawing.Point(365, 54);
            txtHNation.Name = "txtHNation";
            txtHNation.Size = new System.Drawing.Size(158, 21);
            txtHNation.TabIndex = 323;
            // label40
            label40.AutoSize = true;
            label40.ForeColor = System.Drawing.Color.Black;
            label40.Location = new System.Drawing.Point(291, 57);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(53, 12);
            label40.TabIndex = 322;
            label40.Text = "民    族";
            // txtHBlighty
            txtHBlighty.BackColor = System.Drawing.Color.Beige;
            txtHBlighty.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHBlighty.Location = new System.Drawing.Point(106, 54);
            txtHBlighty.Name = "txtHBlighty";
            txtHBlighty.Size = new System.Drawing.Size(158, 21);
            txtHBlighty.TabIndex = 321;
            // label41
            label41.AutoSize = true;
            label41.ForeColor = System.Drawing.Color.Black;
            label41.Location = new System.Drawing.Point(31, 57);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(53, 12);
            label41.TabIndex = 320;
            label41.Text = "籍    贯";
            // txtHDimissionReason
            txtHDimissionReason.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHDimissionReason.Location = new System.Drawing.Point(106, 439);
            txtHDimissionReason.Name = "txtHDimissionReason";
            txtHDimissionReason.Size = new System.Drawing.Size(679, 21);
            txtHDimissionReason.TabIndex = 191;
            // label10
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(31, 440);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(53, 12);
            label10.TabIndex = 190;
            label10.Text = "离职原因";
            // txtHAge
            txtHAge.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHAge.Location = new System.Drawing.Point(625, 32);
            txtHAge.Name = "txtHAge";
            txtHAge.Size = new System.Drawing.Size(158, 21);
            txtHAge.TabIndex = 189;
            // label34
            label34.AutoSize = true;
            label34.ForeColor = System.Drawing.Color.Black;
            label34.Location = new System.Drawing.Point(555, 35);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(53, 12);
            label34.TabIndex = 188;
            label34.Text = "年    龄";
            // label25
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(555, 323);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(53, 12);
            label25.TabIndex = 66;
            label25.Text = "离职日期";
            // dtpHInComDate
            dtpHInComDate.CalendarMonthBackground = System.Drawing.SystemColors.Info;
            dtpHInComDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpHInComDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            dtpHInComDate.Location = new System.Drawing.Point(106, 269);
            dtpHInComDate.Name = "dtpHInComDate";
            dtpHInComDate.Size = new System.Drawing.Size(158, 21);
            dtpHInComDate.TabIndex = 65;
            // label24
            label24.AutoSize = true;
            label24.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)));
            label24.Location = new System.Drawing.Point(31, 275);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(53, 12);
            label24.TabIndex = 64;
            label24.Text = "进厂日期";
            // cmdHWorkTypeID
            cmdHWorkTypeID.Image = (System.Drawing.Image)(resources.GetObject("cmdHWorkTypeID.Image"));
            cmdHWorkTypeID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            cmdHWorkTypeID.Location = new System.Drawing.Point(763, 246);
            cmdHWorkTypeID.Name = "cmdHWorkTypeID";
            cmdHWorkTypeID.Size = new System.Drawing.Size(22, 22);
            cmdHWorkTypeID.TabIndex = 62;
            cmdHWorkTypeID.UseVisualStyleBackColor = true;
            cmdHWorkTypeID.Click += new System.EventHandler(this.cmdHWorkTypeID_Click);
            // txtHWorkTypeID
            txtHWorkTypeID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHWorkTypeID.Location = new System.Drawing.Point(625, 246);
            txtHWorkTypeID.Name = "txtHWorkTypeID";
            txtHWorkTypeID.Size = new System.Drawing.Size(139, 21);
            txtHWorkTypeID.TabIndex = 61;
            txtHWorkTypeID.Tag = "0";
            txtHWorkTypeID.TextChanged += new System.EventHandler(this.txtHWorkTypeID_TextChanged);
            // label22
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(555, 248);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(53, 12);
            label22.TabIndex = 60;
            label22.Text = "工    种";
            // button1
            button1.Image = (System.Drawing.Image)(resources.GetObject("button1.Image"));
            button1.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            button1.Location = new System.Drawing.Point(503, 340);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(22, 22);
            button1.TabIndex = 59;
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(this.button1_Click);
            // txtHCTPrjID
            txtHCTPrjID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHCTPrjID.Location = new System.Drawing.Point(365, 341);
            txtHCTPrjID.Name = "txtHCTPrjID";
            txtHCTPrjID.Size = new System.Drawing.Size(139, 21);
            txtHCTPrjID.TabIndex = 58;
            txtHCTPrjID.Tag = "0";
            txtHCTPrjID.TextChanged += new System.EventHandler(this.txtHCTPrjID_TextChanged);
            // label21
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(290, 344);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(53, 12);
            label21.TabIndex = 57;
            label21.Text = "核算方式";
            // txtHEmpRate
            txtHEmpRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHEmpRate.Location = new System.Drawing.Point(625, 346);
            txtHEmpRate.Name = "txtHEmpRate";
            txtHEmpRate.Size = new System.Drawing.Size(158, 21);
            txtHEmpRate.TabIndex = 56;
            // label7
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(551, 349);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(53, 12);
            label7.TabIndex = 55;
            label7.Text = "职员系数";
            // cmdtxtHPostID
            cmdtxtHPostID.Image = (System.Drawing.Image)(resources.GetObject("cmdtxtHPostID.Image"));
            cmdtxtHPostID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            cmdtxtHPostID.Location = new System.Drawing.Point(502, 363);
            cmdtxtHPostID.Name = "cmdtxtHPostID";
            cmdtxtHPostID.Size = new System.Drawing.Size(22, 22);
            cmdtxtHPostID.TabIndex = 54;
            cmdtxtHPostID.UseVisualStyleBackColor = true;
            cmdtxtHPostID.Click += new System.EventHandler(this.cmdHPostID_Click);
            // cmdHGroupID
            cmdHGroupID.Image = (System.Drawing.Image)(resources.GetObject("cmdHGroupID.Image"));
            cmdHGroupID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            cmdHGroupID.Location = new System.Drawing.Point(244, 388);
            cmdHGroupID.Name = "cmdHGroupID";
            cmdHGroupID.Size = new System.Drawing.Size(22, 22);
            cmdHGroupID.TabIndex = 53;
            cmdHGroupID.UseVisualStyleBackColor = true;
            cmdHGroupID.Click += new System.EventHandler(this.cmdHGroupID_Click);
            // cmdHDeptID
            cmdHDeptID.Image = (System.Drawing.Image)(resources.GetObject("cmdHDeptID.Image"));
            cmdHDeptID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            cmdHDeptID.Location = new System.Drawing.Point(244, 362);
            cmdHDeptID.Name = "cmdHDeptID";
            cmdHDeptID.Size = new System.Drawing.Size(22, 22);
            cmdHDeptID.TabIndex = 52;
            cmdHDeptID.UseVisualStyleBackColor = true;
            cmdHDeptID.Click += new System.EventHandler(this.cmdHDeptID_Click);
            // cmbHSex
            cmbHSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbHSex.FormattingEnabled = true;
            cmbHSex.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmbHSex.Items.AddRange(new object[]
            {
				"男",
				"女"
            });
            cmbHSex.Location = new System.Drawing.Point(106, 30);
            cmbHSex.Name = "cmbHSex";
            cmbHSex.Size = new System.Drawing.Size(158, 20);
            cmbHSex.TabIndex = 51;
            // dtpHBirthDay
            dtpHBirthDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpHBirthDay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            dtpHBirthDay.Location = new System.Drawing.Point(365, 30);
            dtpHBirthDay.Name = "dtpHBirthDay";
            dtpHBirthDay.Size = new System.Drawing.Size(158, 21);
            dtpHBirthDay.TabIndex = 50;
            dtpHBirthDay.ValueChanged += new System.EventHandler(this.dtpHBirthDay_ValueChanged);
            // txtHPostID
            txtHPostID.BackColor = System.Drawing.Color.Beige;
            txtHPostID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHPostID.Location = new System.Drawing.Point(365, 364);
            txtHPostID.Name = "txtHPostID";
            txtHPostID.Size = new System.Drawing.Size(138, 21);
            txtHPostID.TabIndex = 49;
            txtHPostID.Tag = "0";
            txtHPostID.TextChanged += new System.EventHandler(this.txtHPostID_TextChanged);
            // label20
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(291, 370);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(53, 12);
            label20.TabIndex = 48;
            label20.Text = "岗    位";
            // txtHDeptID
            txtHDeptID.BackColor = System.Drawing.Color.Beige;
            txtHDeptID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHDeptID.Location = new System.Drawing.Point(106, 363);
            txtHDeptID.Name = "txtHDeptID";
            txtHDeptID.Size = new System.Drawing.Size(139, 21);
            txtHDeptID.TabIndex = 47;
            txtHDeptID.Tag = "0";
            txtHDeptID.TextChanged += new System.EventHandler(this.txtHDeptID_TextChanged);
            // label19
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(31, 369);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(53, 12);
            label19.TabIndex = 46;
            label19.Text = "部    门";
            // label17
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(291, 35);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 42;
            label17.Text = "出生年月";
            // txtHBank
            txtHBank.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHBank.Location = new System.Drawing.Point(666, 567);
            txtHBank.Name = "txtHBank";
            txtHBank.Size = new System.Drawing.Size(160, 21);
            txtHBank.TabIndex = 41;
            txtHBank.Visible = false;
            // label15
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(587, 570);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(53, 12);
            label15.TabIndex = 40;
            label15.Text = "开户银行";
            label15.Visible = false;
            // txtHGroupID
            txtHGroupID.BackColor = System.Drawing.Color.Beige;
            txtHGroupID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHGroupID.Location = new System.Drawing.Point(106, 387);
            txtHGroupID.Name = "txtHGroupID";
            txtHGroupID.Size = new System.Drawing.Size(139, 21);
            txtHGroupID.TabIndex = 39;
            txtHGroupID.Tag = "0";
            txtHGroupID.TextChanged += new System.EventHandler(this.txtHGroupID_TextChanged);
            // label13
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(31, 392);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(53, 12);
            label13.TabIndex = 35;
            label13.Text = "班    组";
            // label3
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(31, 30);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 19;
            label3.Text = "性    别";
            // txtHHelpCode
            txtHHelpCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHHelpCode.Location = new System.Drawing.Point(84, 534);
            txtHHelpCode.Name = "txtHHelpCode";
            txtHHelpCode.Size = new System.Drawing.Size(158, 21);
            txtHHelpCode.TabIndex = 18;
            txtHHelpCode.Visible = false;
            // label6
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(11, 537);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(53, 12);
            label6.TabIndex = 17;
            label6.Text = "助 记 码";
            label6.Visible = false;
            // cmdCancel
            cmdCancel.Location = new System.Drawing.Point(706, 466);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new System.Drawing.Size(74, 25);
            cmdCancel.TabIndex = 16;
            cmdCancel.Text = "取  消";
            cmdCancel.UseVisualStyleBackColor = true;
            cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // cmdOK
            cmdOK.Location = new System.Drawing.Point(604, 466);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new System.Drawing.Size(77, 25);
            cmdOK.TabIndex = 15;
            cmdOK.Text = "保  存";
            cmdOK.UseVisualStyleBackColor = true;
            cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // txtHRemark
            txtHRemark.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHRemark.Location = new System.Drawing.Point(106, 414);
            txtHRemark.Name = "txtHRemark";
            txtHRemark.Size = new System.Drawing.Size(418, 21);
            txtHRemark.TabIndex = 10;
            // label5
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(31, 414);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 12);
            label5.TabIndex = 9;
            label5.Text = "备    注";
            // txtHName
            txtHName.BackColor = System.Drawing.Color.Beige;
            txtHName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHName.Location = new System.Drawing.Point(625, 9);
            txtHName.Name = "txtHName";
            txtHName.Size = new System.Drawing.Size(158, 21);
            txtHName.TabIndex = 3;
            // label2
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(555, 12);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 2;
            label2.Text = "职员名称";
            // txtHNumber
            txtHNumber.BackColor = System.Drawing.Color.Beige;
            txtHNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHNumber.Location = new System.Drawing.Point(106, 6);
            txtHNumber.Name = "txtHNumber";
            txtHNumber.Size = new System.Drawing.Size(158, 21);
            txtHNumber.TabIndex = 1;
            // label1
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(31, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 0;
            label1.Text = "职员代码";
            // tabPage5
            tabPage5.BackColor = System.Drawing.Color.Transparent;
            tabPage5.Controls.Add(cmdCancel2);
            tabPage5.Controls.Add(cmdSave2);
            tabPage5.Controls.Add(gb1);
            tabPage5.Controls.Add(gb2);
            tabPage5.Location = new System.Drawing.Point(4, 22);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new System.Windows.Forms.Padding(3);
            tabPage5.Size = new System.Drawing.Size(835, 593);
            tabPage5.TabIndex = 4;
            tabPage5.Text = "其他资料";
            tabPage5.UseVisualStyleBackColor = true;
            // cmdCancel2
            cmdCancel2.Location = new System.Drawing.Point(605, 334);
            cmdCancel2.Name = "cmdCancel2";
            cmdCancel2.Size = new System.Drawing.Size(74, 25);
            cmdCancel2.TabIndex = 76;
            cmdCancel2.Text = "取  消";
            cmdCancel2.UseVisualStyleBackColor = true;
            cmdCancel2.Click += new System.EventHandler(this.cmdCancel2_Click);
            // cmdSave2
            cmdSave2.Location = new System.Drawing.Point(503, 334);
            cmdSave2.Name = "cmdSave2";
            cmdSave2.Size = new System.Drawing.Size(77, 25);
            cmdSave2.TabIndex = 75;
            cmdSave2.Text = "保  存";
            cmdSave2.UseVisualStyleBackColor = true;
            cmdSave2.Click += new System.EventHandler(this.cmdSave2_Click);
            // gb1
            gb1.Controls.Add(txtHLeftMoneyRate);
            gb1.Controls.Add(label75);
            gb1.Controls.Add(txtHOverPayRate);
            gb1.Controls.Add(label74);
            gb1.Controls.Add(txtHHighestPay);
            gb1.Controls.Add(label73);
            gb1.Controls.Add(txtHExamLevPostMoney);
            gb1.Controls.Add(label56);
            gb1.Controls.Add(txtHExamRate);
            gb1.Controls.Add(label32);
            gb1.Controls.Add(cmbHPayType);
            gb1.Controls.Add(label30);
            gb1.Controls.Add(txtHBasePay);
            gb1.Controls.Add(label23);
            gb1.Location = new System.Drawing.Point(34, 199);
            gb1.Name = "gb1";
            gb1.Size = new System.Drawing.Size(645, 129);
            gb1.TabIndex = 74;
            gb1.TabStop = false;
            gb1.Text = "特殊资料";
            // txtHLeftMoneyRate
            txtHLeftMoneyRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHLeftMoneyRate.Location = new System.Drawing.Point(74, 101);
            txtHLeftMoneyRate.Name = "txtHLeftMoneyRate";
            txtHLeftMoneyRate.Size = new System.Drawing.Size(230, 21);
            txtHLeftMoneyRate.TabIndex = 83;
            // label75
            label75.AutoSize = true;
            label75.Location = new System.Drawing.Point(10, 101);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(65, 12);
            label75.TabIndex = 82;
            label75.Text = "剩余工资：";
            // txtHOverPayRate
            txtHOverPayRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHOverPayRate.Location = new System.Drawing.Point(410, 74);
            txtHOverPayRate.Name = "txtHOverPayRate";
            txtHOverPayRate.Size = new System.Drawing.Size(212, 21);
            txtHOverPayRate.TabIndex = 81;
            // label74
            label74.AutoSize = true;
            label74.Location = new System.Drawing.Point(339, 74);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(65, 12);
            label74.TabIndex = 80;
            label74.Text = "超额比率：";
            // txtHHighestPay
            txtHHighestPay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHHighestPay.Location = new System.Drawing.Point(74, 74);
            txtHHighestPay.Name = "txtHHighestPay";
            txtHHighestPay.Size = new System.Drawing.Size(233, 21);
            txtHHighestPay.TabIndex = 79;
            // label73
            label73.AutoSize = true;
            label73.Location = new System.Drawing.Point(11, 74);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(65, 12);
            label73.TabIndex = 78;
            label73.Text = "最高工资：";
            // txtHExamLevPostMoney
            txtHExamLevPostMoney.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHExamLevPostMoney.Location = new System.Drawing.Point(410, 20);
            txtHExamLevPostMoney.Name = "txtHExamLevPostMoney";
            txtHExamLevPostMoney.Size = new System.Drawing.Size(212, 21);
            txtHExamLevPostMoney.TabIndex = 77;
            // label56
            label56.AutoSize = true;
            label56.Location = new System.Drawing.Point(328, 23);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(89, 12);
            label56.TabIndex = 76;
            label56.Text = "职务考核工资：";
            // txtHExamRate
            txtHExamRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHExamRate.Location = new System.Drawing.Point(74, 47);
            txtHExamRate.Name = "txtHExamRate";
            txtHExamRate.Size = new System.Drawing.Size(233, 21);
            txtHExamRate.TabIndex = 75;
            // label32
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(10, 47);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(65, 12);
            label32.TabIndex = 74;
            label32.Text = "带班系数：";
            // cmbHPayType
            cmbHPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbHPayType.FormattingEnabled = true;
            cmbHPayType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmbHPayType.Items.AddRange(new object[]
            {
				"银行",
				"现金"
            });
            cmbHPayType.Location = new System.Drawing.Point(410, 48);
            cmbHPayType.Name = "cmbHPayType";
            cmbHPayType.Size = new System.Drawing.Size(212, 20);
            cmbHPayType.TabIndex = 71;
            // label30
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(339, 50);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(65, 12);
            label30.TabIndex = 70;
            label30.Text = "支付类型：";
            // txtHBasePay
            txtHBasePay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHBasePay.Location = new System.Drawing.Point(72, 20);
            txtHBasePay.Name = "txtHBasePay";
            txtHBasePay.Size = new System.Drawing.Size(233, 21);
            txtHBasePay.TabIndex = 47;
            // label23
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(9, 20);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(65, 12);
            label23.TabIndex = 46;
            label23.Text = "基本工资：";
            // gb2
            gb2.Controls.Add(txtHInsuranceSubsidy);
            gb2.Controls.Add(label76);
            gb2.Controls.Add(chkHStopwagesFlag);
            gb2.Controls.Add(chkHShiftFlag);
            gb2.Controls.Add(txtHIDCard);
            gb2.Controls.Add(cmbHEmpType);
            gb2.Controls.Add(txtHDrydock);
            gb2.Controls.Add(label26);
            gb2.Controls.Add(label31);
            gb2.Controls.Add(label16);
            gb2.Controls.Add(chkHNoBrushFlag);
            gb2.Controls.Add(chkHStopflag);
            gb2.Controls.Add(txtHMedicare);
            gb2.Controls.Add(label29);
            gb2.Controls.Add(chkHOverType);
            gb2.Controls.Add(txtHInsurance);
            gb2.Controls.Add(label18);
            gb2.Controls.Add(label28);
            gb2.Controls.Add(txtHBankAccount);
            gb2.Controls.Add(txtHOtherDeduct3);
            gb2.Controls.Add(label27);
            gb2.Location = new System.Drawing.Point(34, 21);
            gb2.Name = "gb2";
            gb2.Size = new System.Drawing.Size(645, 172);
            gb2.TabIndex = 73;
            gb2.TabStop = false;
            gb2.Text = "其他资料";
            // txtHInsuranceSubsidy
            txtHInsuranceSubsidy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHInsuranceSubsidy.Location = new System.Drawing.Point(392, 88);
            txtHInsuranceSubsidy.Name = "txtHInsuranceSubsidy";
            txtHInsuranceSubsidy.Size = new System.Drawing.Size(231, 21);
            txtHInsuranceSubsidy.TabIndex = 85;
            // label76
            label76.AutoSize = true;
            label76.Location = new System.Drawing.Point(325, 91);
            label76.Name = "label76";
            label76.Size = new System.Drawing.Size(65, 12);
            label76.TabIndex = 84;
            label76.Text = "保险补贴：";
            // chkHStopwagesFlag
            chkHStopwagesFlag.AutoSize = true;
            chkHStopwagesFlag.Location = new System.Drawing.Point(459, 46);
            chkHStopwagesFlag.Name = "chkHStopwagesFlag";
            chkHStopwagesFlag.Size = new System.Drawing.Size(72, 16);
            chkHStopwagesFlag.TabIndex = 75;
            chkHStopwagesFlag.Text = "停发工资";
            chkHStopwagesFlag.UseVisualStyleBackColor = true;
            // chkHShiftFlag
            chkHShiftFlag.AutoSize = true;
            chkHShiftFlag.Location = new System.Drawing.Point(357, 47);
            chkHShiftFlag.Name = "chkHShiftFlag";
            chkHShiftFlag.Size = new System.Drawing.Size(96, 16);
            chkHShiftFlag.TabIndex = 74;
            chkHShiftFlag.Text = "轮班调休标志";
            chkHShiftFlag.UseVisualStyleBackColor = true;
            // txtHIDCard
            txtHIDCard.BackColor = System.Drawing.Color.Beige;
            txtHIDCard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHIDCard.Location = new System.Drawing.Point(72, 18);
            txtHIDCard.Name = "txtHIDCard";
            txtHIDCard.Size = new System.Drawing.Size(233, 21);
            txtHIDCard.TabIndex = 73;
            // cmbHEmpType
            cmbHEmpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbHEmpType.FormattingEnabled = true;
            cmbHEmpType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmbHEmpType.Items.AddRange(new object[]
            {
				"固定工资",
				"浮动工资",
				"系数工资",
				"带班工资",
				"月度工资",
				"技术工资"
            });
            cmbHEmpType.Location = new System.Drawing.Point(72, 45);
            cmbHEmpType.Name = "cmbHEmpType";
            cmbHEmpType.Size = new System.Drawing.Size(232, 20);
            cmbHEmpType.TabIndex = 69;
            // txtHDrydock
            txtHDrydock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHDrydock.Location = new System.Drawing.Point(390, 144);
            txtHDrydock.Name = "txtHDrydock";
            txtHDrydock.Size = new System.Drawing.Size(233, 21);
            txtHDrydock.TabIndex = 73;
            // label26
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(8, 47);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(65, 12);
            label26.TabIndex = 68;
            label26.Text = "工资类型：";
            // label31
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(326, 144);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(65, 12);
            label31.TabIndex = 72;
            label31.Text = "失业保险：";
            // label16
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(10, 20);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(53, 12);
            label16.TabIndex = 72;
            label16.Text = "身份证：";
            // chkHNoBrushFlag
            chkHNoBrushFlag.AutoSize = true;
            chkHNoBrushFlag.Location = new System.Drawing.Point(357, 20);
            chkHNoBrushFlag.Name = "chkHNoBrushFlag";
            chkHNoBrushFlag.Size = new System.Drawing.Size(60, 16);
            chkHNoBrushFlag.TabIndex = 71;
            chkHNoBrushFlag.Text = "不打卡";
            chkHNoBrushFlag.UseVisualStyleBackColor = true;
            // chkHStopflag
            chkHStopflag.AutoSize = true;
            chkHStopflag.Location = new System.Drawing.Point(446, 20);
            chkHStopflag.Name = "chkHStopflag";
            chkHStopflag.Size = new System.Drawing.Size(72, 16);
            chkHStopflag.TabIndex = 12;
            chkHStopflag.Text = "禁用标志";
            chkHStopflag.UseVisualStyleBackColor = true;
            // txtHMedicare
            txtHMedicare.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHMedicare.Location = new System.Drawing.Point(390, 117);
            txtHMedicare.Name = "txtHMedicare";
            txtHMedicare.Size = new System.Drawing.Size(233, 21);
            txtHMedicare.TabIndex = 53;
            // label29
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(326, 117);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(65, 12);
            label29.TabIndex = 52;
            label29.Text = "医疗保险：";
            // chkHOverType
            chkHOverType.AutoSize = true;
            chkHOverType.Location = new System.Drawing.Point(535, 20);
            chkHOverType.Name = "chkHOverType";
            chkHOverType.Size = new System.Drawing.Size(72, 16);
            chkHOverType.TabIndex = 70;
            chkHOverType.Text = "调休标志";
            chkHOverType.UseVisualStyleBackColor = true;
            // txtHInsurance
            txtHInsurance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHInsurance.Location = new System.Drawing.Point(74, 144);
            txtHInsurance.Name = "txtHInsurance";
            txtHInsurance.Size = new System.Drawing.Size(233, 21);
            txtHInsurance.TabIndex = 51;
            // label18
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(10, 90);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(65, 12);
            label18.TabIndex = 44;
            label18.Text = "银行帐户：";
            // label28
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(10, 144);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(65, 12);
            label28.TabIndex = 50;
            label28.Text = "养老保险：";
            // txtHBankAccount
            txtHBankAccount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHBankAccount.Location = new System.Drawing.Point(74, 90);
            txtHBankAccount.Name = "txtHBankAccount";
            txtHBankAccount.Size = new System.Drawing.Size(233, 21);
            txtHBankAccount.TabIndex = 45;
            // txtHOtherDeduct3
            txtHOtherDeduct3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtHOtherDeduct3.Location = new System.Drawing.Point(74, 117);
            txtHOtherDeduct3.Name = "txtHOtherDeduct3";
            txtHOtherDeduct3.Size = new System.Drawing.Size(233, 21);
            txtHOtherDeduct3.TabIndex = 49;
            // label27
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(10, 117);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(71, 12);
            label27.TabIndex = 48;
            label27.Text = "其他扣款3：";
            // timer1
            timer1.Enabled = true;
            timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // splitContainer1
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 50);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(tv);
            splitContainer1.Panel1.Controls.Add(panel1);
            splitContainer1.Panel2.Controls.Add(stTab);
            splitContainer1.Size = new System.Drawing.Size(1005, 619);
            splitContainer1.SplitterDistance = 158;
            splitContainer1.TabIndex = 16;
            // tv
            tv.BackColor = System.Drawing.Color.White;
            tv.Dock = System.Windows.Forms.DockStyle.Fill;
            tv.ForeColor = System.Drawing.Color.Black;
            tv.ImageIndex = 1;
            tv.ImageList = imageList1;
            tv.Indent = 18;
            tv.ItemHeight = 18;
            tv.LineColor = System.Drawing.Color.Navy;
            tv.Location = new System.Drawing.Point(0, 20);
            tv.Name = "tv";
            treeNode1.ForeColor = System.Drawing.Color.Black;
            treeNode1.Name = "tjbb";
            treeNode1.NodeFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            treeNode1.StateImageKey = "文件夹1.ico";
            treeNode1.Text = "项目";
            tv.Nodes.AddRange(new System.Windows.Forms.TreeNode[]
            {
				treeNode1
            });
            tv.SelectedImageIndex = 1;
            tv.Size = new System.Drawing.Size(158, 599);
            tv.TabIndex = 19;
            tv.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tv_NodeMouseClick);
            // panel1
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel1.Controls.Add(label4);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(158, 20);
            panel1.TabIndex = 18;
            // label4
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(0, 3);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(107, 12);
            label4.TabIndex = 0;
            label4.Text = "职员资料-正在浏览";
            // Gy_Employee
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            ClientSize = new System.Drawing.Size(1005, 669);
            this.Controls.Add(splitContainer1);
            this.Controls.Add(this.ToolBar);
            this.Name = BillName;
            this.Text = "职员设置";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Gy_Employee_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Gy_Employee_FormClosing);
            this.ToolBar.ResumeLayout(false);
            this.ToolBar.PerformLayout();
            this.stTab.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabPage5.ResumeLayout(false);
            gb1.ResumeLayout(false);
            gb1.PerformLayout();
            gb2.ResumeLayout(false);
            gb2.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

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
        private System.Windows.Forms.Button cmdBRIVONORDeptID;
        private System.Windows.Forms.TextBox txtBRIVONORDeptID;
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
