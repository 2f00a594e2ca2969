/*
 * Runs a form for staff records: a code tree on the left filters a read-only grid, and a second
 * tab holds a card for editing one record. Display builds a query against the list view and binds
 * it, then finds the ID and code columns again; Delete, Modify and Init read the selected row's ID
 * through those positions. Editing runs Modify, which switches InputMode and calls RefreshTool to
 * swap tabs, then Init and ShowData fill the card. Saving runs WriteClass to validate and copy the
 * card into oEmp.oModel, then Save to store it and reload. Lookup boxes keep the chosen record's
 * ID in their Tag, and their TextChanged handlers reset it to "0" when the box is cleared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Pub_Class;
using DBUtility;
using SQLHelper;
using Model;
using DAL;

namespace BaseSet
{
    /// <summary>
    /// 职员列表 - K3_Employee
    /// </summary>

    public partial class K3_Employee : Form
    {
        //名称定义
        private const string ViewName = "h_v_K3_EmployeeList";
        /// <summary>
        /// ViewName is the list view that Display queries and the query form is built on. ModName
        /// goes to Gy_BaseFun.FindRow, and BillName goes to the tree loaders.
        /// </summary>
        private const string ModName = "职员";
        private const string BillName = "h_v_K3_Employee";

        private ClsCN oCn = new ClsCN();
        //新增保存时需要的对象
        private ClsK3_Employee_Ctl oEmp = new ClsK3_Employee_Ctl();
        //修改和删除时要用的对象
        private ClsK3_Employee_View oEmpHlp = new ClsK3_Employee_View();

        /// <summary>
        /// These are column positions in grdMain, found by name after every Display because the
        /// bound columns follow the query. Delete and Init read the current row's ID through
        /// HItemIDCol, so they depend on a Display having run.
        /// </summary>
        private int HItemIDCol = 0; //项目内码
        private int HNumberCol = 0; //项目代码

        /// <summary>
        /// This is created in Load and again on each query click. Display reads its SqlStr, so it
        /// must exist before the first Display.
        /// </summary>
        public frm_B_BillQueryCondition_New frmCondition;
        //编辑模式定义
        public ClsPub.Enum_InputMode InputMode;
        //表头内码
        public long HItemID = 0;

        // tree对象
        private TreeNode CurNode = new TreeNode();

        //示例查询条件,供无查询条件窗体的时候使用。
        public string sCondition;

        public K3_Employee()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Saves the grid's column layout under the form's name whenever the form closes, so widths
        /// carry over to the next session.
        /// </summary>
        private void K3_Employee_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);
        }

        private void K3_Employee_Load(object sender, EventArgs e)
        {
            // The condition form is created first because Display dereferences it. timer1, enabled
            // in the designer, can only tick after Load has returned, so the first Display finds
            // it in place.
            frmCondition = new frm_B_BillQueryCondition_New();   //条件窗体
            LoadTree();  //加载树状目录
            //调入默认布局列宽
            initGrid();

            InputMode = Pub_Class.ClsPub.Enum_InputMode.Browse;//默认浏览模式
            // Browse mode shows only the list tab and enables the grid and the whole toolbar.
            RefreshTool(); //按当期编辑模式刷新此窗体

        }
        //下级目录
        private void LoadAllNodes(TreeNode sNode)
        {
            // Called only for nodes that have no children yet, from tv_NodeMouseClick, so the tree
            // is filled one level at a time.
            Gy_BaseFun.LoadAllNodes(sNode, BillName);//调用公共函数重构树目录
        }
        //重构目录树
        private void LoadTree()
        {
            Gy_BaseFun.LoadTree(tv, imageList1, this.Text, BillName);//调用公共函数重构树目录
        }
        #region 工具条鼠标动作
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
            frmCondition = new frm_B_BillQueryCondition_New();
            // A fresh condition form is built on every click. Display runs only when the dialog
            // leaves its Tag as "OK". It then uses the form's SqlStr, because sCondition is always
            // empty after a successful Display.
            Gy_BaseFun.SetCondition(frmCondition, ViewName, Name);  //condition中只存放条件，不存放Order By 字段
            frmCondition.ShowDialog();
            //显示数据和可用鼠标
            if (frmCondition.Tag.ToString() == "OK")
            {
                Display();
            }
        }
        #endregion
        #region 通用函数
        //定义一个函数获得列标（列名）
        private int Fun_GetCol(string sCol)
        {
            return Gy_BaseFun.Fun_GetCol(sCol,grdMain);
        }
        //定义一个函数按当前编辑模式刷新控件状态
        private void RefreshTool()
        {
            // In Browse the list tab is put back and selected, and the card tab is taken away, so
            // the card cannot be reached without going through Modify.
            if (InputMode == ClsPub.Enum_InputMode.Browse)
            {
                stTab.SelectedIndex = 0;
                // The list page comes back and is chosen before the card page goes: a tab control left
                // empty while its page holds the focus fails under Mono.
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
                // Add and Edit show only the card tab and disable the grid and every toolbar
                // button except tc. The way back to the list is cmdOK in Edit mode, cmdCancel, or
                // closing the form.
                stTab.SelectedIndex = 1;
                stTab.TabPages.Remove(tabPage1);
                stTab.TabPages.Remove(tabPage2);
                stTab.TabPages.Add(tabPage2);

                grdMain.Enabled = false;
                tc.Enabled = true;
                yl.Enabled = false;
                xg.Enabled = false;
                sc.Enabled = false;
                xs.Enabled = false;
                cx.Enabled = false;
            }
        }

        //定义一个函数删除表内一行
        public void Delete()
        {
            // AllowRow must accept the grid's current row before anything happens. The record is
            // then re-read by ID, so a row already gone from the database is skipped with no
            // message.
            if (Gy_BaseFun.AllowRow(grdMain))
            {
                if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // The ID comes from the column found by the last Display. It is converted with
                    // ClsPub.isLong, so a blank cell gives whatever isLong returns for it.
                    long sItemID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[HItemIDCol].Value);
                    if (oEmpHlp.GetInfoByID(sItemID))
                    {
                        if (oEmp.DeleteByID(sItemID))
                        {
                            MessageBox.Show("删除项目成功！", "提示");
                            // The grid is queried again so the deleted row disappears. On failure
                            // the list is left as it was.
                            Display();
                        }
                        else
                            MessageBox.Show("删除项目失败！" + ClsPub.sExeReturnInfo, "提示");
                    }
                }
            }
        }
        #endregion 
        #region 控制编辑模式
        //取消按钮
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Cancel only switches back to Browse. Nothing in the card is written, and the card
            // values stay until the next Init fills them again.
            InputMode = Pub_Class.ClsPub.Enum_InputMode.Browse;//浏览模式
            RefreshTool(); //按当期编辑模式刷新此窗体
        }
        //保存按钮
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // WriteClass both validates and fills oEmp.oModel, and shows its own message when it
            // rejects. The one exception is an empty short number, which stops the save silently.
            if (!WriteClass()) return;
            if (Save())
            {
                MessageBox.Show("保存完毕！", "提示");
            }
            else
            {
                MessageBox.Show("保存失败！原因：" + ClsPub.sExeReturnInfo, "提示"); 
            }
            // This step runs after either outcome of Save. Edit returns to the list, while Add
            // keeps the card open, already cleared by the Init call inside Save.
            if (InputMode == ClsPub.Enum_InputMode.Edit)
            {
                InputMode = Pub_Class.ClsPub.Enum_InputMode.Browse;//浏览模式
                RefreshTool(); //按当期编辑模式刷新此窗体
            }
        }
        #endregion
        //鼠标点击树节点时（查询条件）
        private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            CurNode = e.Node;

            if (CurNode != null)
            {
                // A node with no children may just not be loaded yet, so its children are fetched
                // before the grid is filtered.
                if (CurNode.Nodes.Count == 0)
                    LoadAllNodes(CurNode);//如果到达末端则查询显示条件


                FindRow(CurNode.Text);
            }
        }
        //按名称或编号查找。
        //可以判断长度和数据类型
        private void FindRow(string sCode)
        {
            // Gy_BaseFun.FindRow writes a filter for the node text into sCondition by reference.
            // The Display that follows uses it once and clears it.
            Gy_BaseFun.FindRow(sCode,ModName,ref sCondition);

            Display();

        }
        private void sc_Click(object sender, EventArgs e)
        {
            Delete();
        }
        //定义一个函数编辑表内一行
        private void Modify()
        {
            // Mode and tabs switch before Init so the card page is showing when ShowData fills it.
            // If Init finds the record gone, the form stays in Edit mode with the card open until
            // Cancel.
            if (Gy_BaseFun.AllowRow(grdMain))
            {
                InputMode = Pub_Class.ClsPub.Enum_InputMode.Edit;//编辑模式
                RefreshTool(); //按当期编辑模式刷新此窗体
                Init();//初始化数据
            }
        }

        private void xg_Click(object sender, EventArgs e)
        {
            Modify();
        }
        //定义函数 Init()      初始化编辑区数据
        private bool Init()
        {
            // Add clears the card through Sub_Clear, which also receives HItemID by reference.
            // Every other mode reloads the row currently selected in the grid.
            if (InputMode == Pub_Class.ClsPub.Enum_InputMode.Add)
            {
                Sub_Clear();
                RefreshTool(); //按当期编辑模式刷新此窗体
                return true;
            }
            else
            {
                long sItemID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[HItemIDCol].Value);
                // This existence check catches rows deleted since the grid was last loaded, and
                // leaves the card unfilled when the row is gone.
                if (oEmpHlp.GetInfoByID(sItemID))
                {
                    ShowData(sItemID);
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
            // AddNew stores whatever WriteClass placed in oEmp.oModel, including HItemID, for both
            // Add and Edit. On success the card is reloaded through Init and the grid is queried
            // again. On failure the method returns before either step.
            if (oEmp.AddNew())
            {
                Init();
            }
            else
            {
                return false ;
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
            // Resets the columns to default widths and saves at once, so the defaults replace any
            // layout saved earlier for this form.
            ClsPub.DefaultGridView(grdMain);
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer turns itself off on its first tick, so it gives exactly one Display after
            // the form has loaded. Later refreshes come from the toolbar, the tree or a save.
            timer1.Enabled = false;
            Display();
        }

        private void grdMain_DblClick(object sender, EventArgs e)
        {
            Modify();
        }
        private void initGrid()
        {
            //调入默认布局列宽
            Gy_BaseFun.initGrid(grdMain);
        }
        private void Display()
        {
            ClsCN oCn = new ClsCN();
            DataSet oDS;

            string strSql = ""; string strCondition = "";


            // Precedence is: a tree filter in sCondition, then the query form's SqlStr, then all
            // rows, each sorted by HItemID. sCondition is appended straight after the view name,
            // so it must carry its own WHERE text. Example: clicking a node sets sCondition, and
            // the next Display uses and clears it. A later refresh then falls back to the query
            // form's SQL, or to the whole view if that SQL is blank.
            if (ClsPub.isStrNull(sCondition) == "" && frmCondition.SqlStr.Trim().Length != 0)
            {
                // SqlStr is sent as a complete statement; only the order clause is appended to it.
                strSql = frmCondition.SqlStr + strCondition + " order by HItemID";
            }
            else
                if (ClsPub.isStrNull(sCondition) != "")
                    strSql = "Select * from " + ViewName + sCondition + strCondition + " order by HItemID";
                else
                    strSql = "Select * from " + ViewName + " order by HItemID";
                    
            oDS = oCn.RunProcReturn(strSql, ViewName, ref ClsPub.sExeReturnInfo);

            // A null DataSet means the query failed. Returning here leaves the grid and sCondition
            // unchanged, so the same tree filter is tried again on the next Display.
            if (oDS == null)
            {
                MessageBox.Show("显示失败！原因：" + ClsPub.sExeReturnInfo);
                return;
            }

            grdMain.DataSource = oDS.Tables[0].DefaultView;
            Gy_BaseFun.DisplayGrid(grdMain, this.Name);

            // The ID column is found by its field name and the code column by its display heading.
            // Both positions change if the view's columns change.
            HItemIDCol = Fun_GetCol("HItemID");

            HNumberCol = Fun_GetCol("职员代码"); 

            // Clearing makes a tree filter apply to one display only.
            sCondition = "";
        }
        //清空编辑区
        private void Sub_Clear()
        {
            Gy_BaseFun.Sub_Clear(tabPage2, ref HItemID, txtHNumber);
        }

        private void grdMain_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a grid row opens it in the card, just as the xg button does.
            Modify();
        }

        private void cmdLoadTree_Click(object sender, EventArgs e)
        {
            // Rebuilds the whole tree from scratch, discarding children loaded lazily on earlier
            // clicks.
            LoadTree();
        }

        private void ShowData(long sItemID)
        {
            ClsGy_Group_View oGroupHeper = new ClsGy_Group_View();
            ClsGy_Post_View oPostHelper = new ClsGy_Post_View();
            ClsGy_Department_View oDeptHelper = new ClsGy_Department_View();
            ClsGy_WorkType_View oWorkTypeHelper = new ClsGy_WorkType_View();
            ClsGy_Dorm_View oDormHelper = new ClsGy_Dorm_View();
            ClsGy_Duty_View oDutyUserHelper = new ClsGy_Duty_View();
            ClsGy_ClassTimePrjGroup_View oCtPrjHelper = new ClsGy_ClassTimePrjGroup_View();
            ClsGy_Department_View oDutyCustHelper = new ClsGy_Department_View();

            // The record is read again by ID, so the card shows the stored values even if the grid
            // is out of date.
            if (oEmpHlp.GetInfoByID(sItemID))          //赋表头值
            {

                HItemID = oEmpHlp.omodel.HItemID;
                txtHNumber.Text = oEmpHlp.omodel.HNumber;
                txtHName.Text = oEmpHlp.omodel.HName;
                txtHEmpRate.Text = oEmpHlp.omodel.HEmpRate.ToString();

                // Each lookup box gets its ID in Tag first and the resolved name second. If the
                // name lookup fails, setting Text to empty raises TextChanged when the box held
                // text, and that handler resets Tag to "0". If the box was already empty, Tag
                // keeps the stored ID.
                txtHGroupID.Tag = ClsPub.isLong(oEmpHlp.omodel.HGroupID);
                
                if (oGroupHeper.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HGroupID)))
                {
                    txtHGroupID.Text = oGroupHeper.omodel.HName;
                }
                else
                {
                    txtHGroupID.Text = "";
                }

                txtHDeptID.Tag = ClsPub.isLong(oEmpHlp.omodel.HDeptID);
                
                if (oDeptHelper.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HDeptID)))
                {
                    txtHDeptID.Text = oDeptHelper.omodel.HName;
                }
                else
                {
                    txtHDeptID.Text = "";
                }

                txtHPostID.Tag = ClsPub.isLong(oEmpHlp.omodel.HPostID);
                
                if (oPostHelper.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HPostID)))
                {
                    txtHPostID.Text = oPostHelper.omodel.HName;
                }
                else
                {
                    txtHPostID.Text = "";
                }
                txtHCTPrjID.Tag = ClsPub.isLong(oEmpHlp.omodel.HCTPrjID);

                if (oCtPrjHelper.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HCTPrjID)))
                {
                    txtHCTPrjID.Text = oCtPrjHelper.omodel.HName;
                }
                else
                {
                    txtHCTPrjID.Text = "";
                }

                txtHWorkTypeID.Tag = ClsPub.isLong(oEmpHlp.omodel.HWorkTypeID);
                
                if (oWorkTypeHelper.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HWorkTypeID)))
                {
                    txtHWorkTypeID.Text = oWorkTypeHelper.omodel.HName;
                }
                else
                {
                    txtHWorkTypeID.Text = "";
                }

                txtHDormID.Tag = ClsPub.isLong(oEmpHlp.omodel.HDormID);
                if (oDormHelper.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HDormID)))
                {
                    txtHDormID.Text = oDormHelper.omodel.HName;
                }
                else
                {
                    txtHDormID.Text = "";
                }

                if (oEmpHlp.omodel.HStopflag) chkHStopflag.Checked = true; else chkHStopflag.Checked = false;
                if (oEmpHlp.omodel.HOverType) chkHOverType.Checked = true; else chkHOverType.Checked = false;
                if (oEmpHlp.omodel.HNoBrushFlag) chkHNoBrushFlag.Checked = true; else chkHNoBrushFlag.Checked = false;
                if (oEmpHlp.omodel.HShiftFlag) chkHShiftFlag.Checked = true; else chkHShiftFlag.Checked = false;
                if (oEmpHlp.omodel.HStopwagesFlag) chkHStopwagesFlag.Checked = true; else chkHStopwagesFlag.Checked = false;


                dtpHBirthDay.Value = oEmpHlp.omodel.HBirthDay;
                dtpHContractBDate.Value = oEmpHlp.omodel.HContractBDate;
                dtpHContractEDate.Value = oEmpHlp.omodel.HContractEDate;
                dtpHJobCardEDate.Value = oEmpHlp.omodel.HJobCardEDate;
                dtpHCheckCardEDate.Value = oEmpHlp.omodel.HCheckCardEDate;
                dtpHHealthCardEDate.Value = oEmpHlp.omodel.HHealthCardEDate;
                // Dismissal dates on or after 2030-01-01, or on or before 1960-01-01, show as
                // blank. This pairs with WriteClass, which saves any date before 1950-01-01 as
                // 2050-01-01. For example, 1900-01-01 is saved as 2050-01-01 and reloads here as
                // an empty box.
                if (oEmpHlp.omodel.HDimissionDate >= Convert.ToDateTime("2030-01-01") || oEmpHlp.omodel.HDimissionDate <= Convert.ToDateTime("1960-01-01"))
                {
                    txtHDimissionDate.Text = "";
                }
                else
                {
                    txtHDimissionDate.Text = oEmpHlp.omodel.HDimissionDate.ToString();
                }
                // The insurance date is blanked only when its string form is exactly 1900-01-01
                // 0:00:00, the same text WriteClass treats as an unparseable date.
                if (oEmpHlp.omodel.HInsuranceDate.ToString() == "1900-01-01 0:00:00")
                {
                    txtHInsuranceDate.Text = "";
                }
                else
                {
                    txtHInsuranceDate.Text = oEmpHlp.omodel.HInsuranceDate.ToString();
                }
                txtHContractYear.Text = oEmpHlp.omodel.HContractYear;
                cmbHInsuranceStatus.Text = oEmpHlp.omodel.HInsuranceStatus;
                // Index 0 is the first sign-status item, the text WriteClass maps back to true;
                // any other text saves as false.
                if (oEmpHlp.omodel.HSignStatus)
                {
                    cmbHSignStatus.SelectedIndex = 0;
                }
                else
                {
                    cmbHSignStatus.SelectedIndex = 1;
                }
                txtHDimissionReason.Text = oEmpHlp.omodel.HDimissionReason;
                cmbHMarr.Text = oEmpHlp.omodel.HMarr;
                txtHNowAdd.Text = oEmpHlp.omodel.HNowAdd;
                txtHHomeAdd.Text = oEmpHlp.omodel.HHomeAdd;
                txtHOldCompany.Text = oEmpHlp.omodel.HOldCompany;
                txtHInsuranceNo.Text = oEmpHlp.omodel.HInsuranceNo;
                txtHJobCardNo.Text = oEmpHlp.omodel.HJobCardNo;
                txtHArchivesNo.Text = oEmpHlp.omodel.HArchivesNo;
                cmbHWorkType.Text = oEmpHlp.omodel.HWorkType;
                txtHBasePay.Text = oEmpHlp.omodel.HBasePay.ToString();
                txtHLinkPhone.Text = oEmpHlp.omodel.HLinkPhone;
                txtHMobilePhone.Text = oEmpHlp.omodel.HMobilePhone;
                txtHFax.Text = oEmpHlp.omodel.HFax;
                txtHPostalCode.Text = oEmpHlp.omodel.HPostalCode;
                txtHBank.Text = oEmpHlp.omodel.HBank;
                txtHBankAccount.Text = oEmpHlp.omodel.HBankAccount;
                txtHIDCard.Text = oEmpHlp.omodel.HIDCard;
                dtpHInComDate.Value = oEmpHlp.omodel.HInComDate;
                dtpHSignDate.Value = oEmpHlp.omodel.HSignDate;
                cmbHSex.Text = oEmpHlp.omodel.HSex;
                cmbHEmpType.Text = oEmpHlp.omodel.HEmpType;
                cmbHPayType.Text = oEmpHlp.omodel.HPayType;
                txtHInsurance.Text = oEmpHlp.omodel.HInsurance.ToString();
                txtHDrydock.Text = oEmpHlp.omodel.HDrydock.ToString();
                txtHOtherDeduct3.Text = oEmpHlp.omodel.HOtherDeduct3.ToString();
                txtHMedicare.Text = oEmpHlp.omodel.HMedicare.ToString();
            }
        }
   
        //压入数据到 oModel 类
        private bool WriteClass()
        {
            ClsGy_Employee_Ctl oCtl = new ClsGy_Employee_Ctl();
            ClsGy_Employee_View oView = new ClsGy_Employee_View();

            if (!AllowSave()) return false;
            // Date text boxes may be left empty. A non-empty one is rejected when ClsPub.isDate
            // yields a value whose string form is 1900-01-01 0:00:00.
            if (txtHInsuranceDate.Text != "")
            {
                if (ClsPub.isStrNull(ClsPub.isDate(txtHInsuranceDate.Text)) == "1900-01-01 0:00:00")
                {
                    MessageBox.Show("参保日期格式不对!", "提示");
                    return false;
                }
            }
            if (txtHDimissionDate.Text != "")
            {
                if (ClsPub.isStrNull(ClsPub.isDate(txtHDimissionDate.Text)) == "1900-01-01 0:00:00")
                {
                    MessageBox.Show("离职日期格式不对!", "提示");
                    return false;
                }
            }
            // ClsPub.AllowNumber checks how dots are placed in the code. Codes are dotted paths,
            // and the short number, parent code and level below are all derived from them.
            if (!ClsPub.AllowNumber(txtHNumber.Text.Trim()))
            {
                MessageBox.Show("代码中不能出现连续‘.’并且首位末位不能为‘.’！", "提示");
                return false;
            }
          
            string sShortNumber = ClsPub.GetShortNumber(txtHNumber.Text.Trim());
            if (sShortNumber.Trim() == "") return false;
       
            string sParentCode;
            sParentCode = ClsPub.GetParentCode(txtHNumber.Text.Trim());
            // A code with no parent part is a root and gets parent ID 0. Otherwise HavParentCode
            // must accept the parent code together with HItemID, or the save stops.
            if (sParentCode.Trim() == "") //如果是根节点，则父节点内码为0；
            {
                oEmp.oModel.HParentID = 0;

            }
            else
            {
                if (oEmp.HavParentCode(sParentCode.Trim(), HItemID))
                {
                    oEmp.oModel.HParentID = oEmp.oModel.HItemID;

                }
                else
                {
                    MessageBox.Show("上级代码不存在或被禁用！", "提示");
                    return false;
                }
            }
            // A match from HavSameNumber for this code and HItemID stops the save, after HParentID
            // has already been written to the model.
            if (oCtl.HavSameNumber(HItemID,txtHNumber.Text.Trim()))
            {
                MessageBox.Show("代码重复！", "提示");
                return false;
            }
            // The remaining fields of oEmp.oModel are overwritten only after every check has
            // passed.
            oEmp.oModel.HItemID = HItemID;
            oEmp.oModel.HBirthDay = dtpHBirthDay.Value;
            oEmp.oModel.HInsuranceDate = ClsPub.isDate(txtHInsuranceDate.Text);
            oEmp.oModel.HContractBDate = dtpHContractBDate.Value;
            oEmp.oModel.HContractEDate = dtpHContractEDate.Value;
            oEmp.oModel.HJobCardEDate = dtpHJobCardEDate.Value;
            oEmp.oModel.HCheckCardEDate = dtpHCheckCardEDate.Value;
            oEmp.oModel.HHealthCardEDate = dtpHHealthCardEDate.Value;
            oEmp.oModel.HInComDate = dtpHInComDate.Value;
            oEmp.oModel.HDimissionDate = ClsPub.isDate(txtHDimissionDate.Text);
            // This pairs with ShowData's blank range. For example, a parsed 1900-01-01 becomes
            // 2050-01-01, which ShowData later shows as an empty box because it is past
            // 2030-01-01.
            if (oEmp.oModel.HDimissionDate < Convert.ToDateTime("1950-01-01"))
            {
                oEmp.oModel.HDimissionDate = Convert.ToDateTime("2050-01-01");
            }
            oEmp.oModel.HSignDate = dtpHSignDate.Value;
            // Lookup IDs come from each box's Tag. Tag holds "0" after the box was cleared, the
            // picked record's ID after a lookup button, or the ID set by ShowData.
            oEmp.oModel.HGroupID = ClsPub.isLong(txtHGroupID.Tag.ToString().Trim());
            oEmp.oModel.HPostID = ClsPub.isLong(txtHPostID.Tag.ToString().Trim());
            oEmp.oModel.HDeptID = ClsPub.isLong(txtHDeptID.Tag.ToString().Trim());
            oEmp.oModel.HCTPrjID = ClsPub.isLong(txtHCTPrjID.Tag.ToString());
            oEmp.oModel.HWorkTypeID = ClsPub.isLong(txtHWorkTypeID.Tag.ToString());
            oEmp.oModel.HDormID = ClsPub.isLong(txtHDormID.Tag.ToString());
            oEmp.oModel.HContractYear = txtHContractYear.Text.Trim();
            // Numeric fields go through ClsPub.isSingle, so whatever isSingle returns for
            // non-numeric text is stored rather than rejected.
            oEmp.oModel.HEmpRate = ClsPub.isSingle(txtHEmpRate.Text);
            oEmp.oModel.HBasePay = ClsPub.isSingle(txtHBasePay.Text);
            oEmp.oModel.HInsurance = ClsPub.isSingle(txtHInsurance.Text);
            oEmp.oModel.HMedicare = ClsPub.isSingle(txtHMedicare.Text);
            oEmp.oModel.HDrydock = ClsPub.isSingle(txtHDrydock.Text);
            oEmp.oModel.HOtherDeduct3 = ClsPub.isSingle(txtHOtherDeduct3.Text);
            // Only the exact text of the first sign-status item counts as signed.
            if (cmbHSignStatus.Text == "是")
            {
                oEmp.oModel.HSignStatus = true;
            }
            else
            {
                oEmp.oModel.HSignStatus = false;
            }
            
            oEmp.oModel.HInsuranceStatus = cmbHInsuranceStatus.Text.Trim();
            oEmp.oModel.HName = txtHName.Text.Trim();
            oEmp.oModel.HSex = cmbHSex.Text.Trim();
            oEmp.oModel.HMarr = cmbHMarr.Text.Trim();
            oEmp.oModel.HNowAdd = txtHNowAdd.Text.Trim();
            oEmp.oModel.HHomeAdd = txtHHomeAdd.Text.Trim();
            oEmp.oModel.HIDCard = txtHIDCard.Text.Trim();
            oEmp.oModel.HPostalCode = txtHPostalCode.Text.Trim();
            oEmp.oModel.HLinkPhone = txtHLinkPhone.Text.Trim();
            oEmp.oModel.HMobilePhone = txtHMobilePhone.Text.Trim();
            oEmp.oModel.HFax = txtHFax.Text.Trim();
            oEmp.oModel.HOldCompany = txtHOldCompany.Text.Trim();
            oEmp.oModel.HInsuranceNo = txtHInsuranceNo.Text.Trim();
            oEmp.oModel.HJobCardNo = txtHJobCardNo.Text.Trim();
            oEmp.oModel.HWorkType = cmbHWorkType.Text.Trim();
            oEmp.oModel.HArchivesNo = txtHArchivesNo.Text.Trim();
            oEmp.oModel.HDimissionReason = txtHDimissionReason.Text.Trim();
            oEmp.oModel.HStopflag = chkHStopflag.Checked;
            oEmp.oModel.HNoBrushFlag = chkHNoBrushFlag.Checked;
            oEmp.oModel.HOverType = chkHOverType.Checked;
            oEmp.oModel.HShiftFlag = chkHShiftFlag.Checked;
            oEmp.oModel.HStopwagesFlag = chkHStopwagesFlag.Checked;
            oEmp.oModel.HShortNumber = sShortNumber;
            oEmp.oModel.HNumber = txtHNumber.Text.Trim();
            // HLevel and HShortNumber are both derived from the same trimmed code as HNumber, so
            // the three always describe one code.
            oEmp.oModel.HLevel = ClsPub.GetLevel(txtHNumber.Text.Trim());
            oEmp.oModel.HBank = txtHBank.Text.Trim();
            oEmp.oModel.HBankAccount = txtHBankAccount.Text.Trim();
            oEmp.oModel.HPostalCode = txtHPostalCode.Text.Trim();

            oEmp.oModel.HEmpType = cmbHEmpType.Text.Trim();
            oEmp.oModel.HPayType = cmbHPayType.Text.Trim();

            return true;
            
        }

        private void cmdHDeptID_Click(object sender, EventArgs e)
        {
            // When RefreshView returns true, its oModel supplies the name and ID, and the ID goes
            // into Tag as a string for WriteClass. When it returns false the text is cleared,
            // which through TextChanged sets Tag to "0" if the box held text.
            ClsGy_Department_View oDeptHelper = new ClsGy_Department_View();
            if (oDeptHelper.RefreshView())
            {
                txtHDeptID.Text = oDeptHelper.oModel.HName;
                txtHDeptID.Tag = oDeptHelper.oModel.HItemID.ToString();
            }
            else
            {
                txtHDeptID.Text = "";
            }
            oDeptHelper = null;
        }

        private void txtHDeptID_TextChanged_1(object sender, EventArgs e)
        {
            // Keeps Tag in line with the text: an emptied box means no department, saved as ID 0.
            if (txtHDeptID.Text.Trim() == "")
            {
                txtHDeptID.Tag = "0";
            }
        }

        private void cmdHPostID_Click(object sender, EventArgs e)
        {
            // Works like the department lookup: a chosen record fills the name and Tag, and a
            // false result clears the box.
            ClsGy_Post_View oPostHelper = new ClsGy_Post_View();
            if (oPostHelper.RefreshView())
            {
                txtHPostID.Text = oPostHelper.oModel.HName;
                txtHPostID.Tag = oPostHelper.oModel.HItemID.ToString();
            }
            else 
            {
                txtHPostID.Text = "";
            }
        }

        private void txtHPostID_TextChanged_1(object sender, EventArgs e)
        {
            // An emptied post box is saved as ID 0.
            if (txtHPostID.Text.Trim() == "")
            {
                txtHPostID.Tag = "0";
            }
        }

        private void cmdHGroupID_Click(object sender, EventArgs e)
        {
            // The same pattern as the other lookups, for the group box.
            ClsGy_Group_View oGroupHelper = new ClsGy_Group_View();
            if (oGroupHelper.RefreshView())
            {
                txtHGroupID.Text = oGroupHelper.oModel.HName;
                txtHGroupID.Tag = oGroupHelper.oModel.HItemID.ToString();
            }
            else
            {
                txtHGroupID.Text = "";
            }
            oGroupHelper = null;
        }
        private void txtHGroupID_TextChanged_1(object sender, EventArgs e)
        {
            // An emptied group box is saved as ID 0.
            if (txtHGroupID.Text.Trim() == "")
            {
                txtHGroupID.Tag = "0";
            }
        }

        private void cmdHCTPrjID_Click(object sender, EventArgs e)
        {
            // The same pattern as the other lookups, for the txtHCTPrjID box.
            ClsGy_ClassTimePrjGroup_View oCtHelper = new ClsGy_ClassTimePrjGroup_View();
            if (oCtHelper.RefreshView())
            {
                txtHCTPrjID.Text = oCtHelper.oModel.HName;
                txtHCTPrjID.Tag = oCtHelper.oModel.HItemID.ToString();
            }
            else
            {
                txtHCTPrjID.Text = "";
            }
           
        }

        private void txtHCTPrjID_TextChanged_1(object sender, EventArgs e)
        {
            // An emptied txtHCTPrjID box is saved as ID 0.
            if (txtHCTPrjID.Text.Trim() == "")
            {
                txtHCTPrjID.Tag = "0";
            }
        }

        private void cmdHWorkTypeID_Click(object sender, EventArgs e)
        {
            // The same pattern as the other lookups, for the work type box.
            ClsGy_WorkType_View oWorkTypeHelper = new ClsGy_WorkType_View();
            if (oWorkTypeHelper.RefreshView())
            {
                txtHWorkTypeID.Text = oWorkTypeHelper.oModel.HName;
                txtHWorkTypeID.Tag = oWorkTypeHelper.oModel.HItemID.ToString();
            }
            else
            {
                txtHWorkTypeID.Text = "";
            }
            
        }
        private void txtHWorkTypeID_TextChanged_1(object sender, EventArgs e)
        {
            // An emptied work type box is saved as ID 0.
            if (txtHWorkTypeID.Text.Trim() == "")
            {
                txtHWorkTypeID.Tag = "0";
            }
        }

        private void cmdHDormID_Click(object sender, EventArgs e)
        {
            // The same pattern as the other lookups, for the dorm box.
            ClsGy_Dorm_View oDormHelper = new ClsGy_Dorm_View();
            if (oDormHelper.RefreshView())
            {
                txtHDormID.Text = oDormHelper.oModel.HName;
                txtHDormID.Tag = oDormHelper.oModel.HItemID.ToString();
            }
            else
            {
                txtHDormID.Text = "";
            }
            oDormHelper = null;
        }
        private void txtHDormID_TextChanged(object sender, EventArgs e)
        {
            // An emptied dorm box is saved as ID 0.
            if (txtHDormID.Text.Trim() == "")
            {
                txtHDormID.Tag = "0";
            }
        }

        private bool AllowSave()
        {
            // This always returns true, so the date, code, parent and duplicate checks in
            // WriteClass are what decide whether a save goes ahead.
            return true;
        }

    }
}
