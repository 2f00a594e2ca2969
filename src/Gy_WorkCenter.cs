/*
 * Maintains work-centre records through three areas: a tree of codes, a read-only list tab, and a
 * single-record card tab driven by the toolbar. A one-shot timer fills the list after Load.
 * Display rebuilds the list from a tree-node filter in sCondition, from the query dialog's SQL, or
 * from the whole view. InputMode decides which tab is present and which buttons work: Modify and
 * xz open the card, while cmdCancel and a finished edit return to the list. Saving runs
 * WriteClass, which validates the card and copies it into oWork.oModel, and then Save, which
 * checks permission and inserts or updates by HItemID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SQLHelper;
using BLL;
using DAL;
using Pub_Class;
using DBUtility;

namespace BaseSet
{
    /// <summary>
    /// 工作中心设置
    /// </summary>
    public partial class Gy_WorkCenter : Form
    {
        /// <summary>
        /// Query dialog whose SqlStr Display uses when no tree filter is pending; cx replaces it
        /// with a fresh one each time.
        /// </summary>
        public frm_B_BillQueryCondition_New frmCondition = null;

        public Gy_WorkCenter()
        {
            InitializeComponent();
        }

        // ---------------------------用于视图的变量---------------------------
        public const string ViewName = "h_v_IF_WorkCenterList";    // 显示数据的视图
        public const string BillName = "Gy_WorkCenter";       //单据名
        public const string ModRightNameEdit = "Gy_WorkCenter_Edit";            // 编辑此窗口所使用的权限名
        public const string ModRightNameDelete = "Gy_WorkCenter_Delete";          // 删除此窗口所使用的权限名
        //-------------------------------------------------------------------

        public ClsPub.Enum_InputMode InputMode = ClsPub.Enum_InputMode.当前浏览;
        /// <summary>
        /// Key of the record on the card; 0 means a new record. ShowData sets it, Sub_Clear and
        /// Sub_Copy reset it, and AllowSave, WriteClass and Save pass it to the data layer.
        /// </summary>
        public long HItemID = 0L;
        /// <summary>
        /// Grid column indexes found by name after each Display; until the first Display both are
        /// 0.
        /// </summary>
        private int HItemIDCol = 0, HNumberCol = 0;
        /// <summary>
        /// WHERE text set by FindRow from a tree node. Display uses it once and then empties it, so
        /// the next refresh falls back to the query dialog's SQL or the full view.
        /// </summary>
        public string sCondition = "";
        /// <summary>
        /// Passed to Sub_CheckUseStatus by jc_Click to refresh each row's use status, which Delete
        /// relies on.
        /// </summary>
        public string CheckProcName = "h_p_Gy_WorkCenter";           //用于检测编码是否被使用的存储过程的名称
        /// <summary>
        /// Also forms the sort column and the code column name: "工作中心" + "代码" gives "工作中心代码".
        /// </summary>
        public string ModName = "工作中心";                //用于被检测和编码相同的名字
        private ClsCN oCn = new ClsCN();
        private ClsGy_WorkCenter_Ctl oWork = new ClsGy_WorkCenter_Ctl();
        private ClsGy_WorkCenter_View oWorkHlp = new ClsGy_WorkCenter_View();

        /// <summary>
        /// Column widths are stored on every close, keyed by the form name, so the next open
        /// restores the layout.
        /// </summary>
        private void  Gy_WorkCenter_FormClosing(object sender, FormClosingEventArgs e)
        {
             ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);
        }

         
        

        #region 加载界面
        //加载界面
        private void Gy_WorkCenter_Load(object sender, System.EventArgs e)
        {
            // Created before anything can call Display, because Display reads frmCondition.SqlStr.
            frmCondition = new DBUtility.frm_B_BillQueryCondition_New();

            LoadTree();
            initGrid();
            InputMode = ClsPub.Enum_InputMode.当前浏览;
            // Starts in browse mode, so only the list tab is present; the grid itself is filled
            // later by timer1.
            RefreshTool();
        }      
        # endregion

        #region  与树形菜单相关的业务逻辑 
        //加载树结构内容。只有第一级节点，每个第一级节点只选择是否有子节点，无则置类似“+“号不显示
        private TreeNode CurNode = new TreeNode();
        /// <summary>
        /// Fills the children of a node; tv_NodeMouseClick calls it only for a node that has no
        /// children yet.
        /// </summary>
        private void LoadAllNodes(TreeNode sNode)
        {
            Gy_BaseFun.LoadAllNodes(sNode, BillName);
        }

        //功能:加载树结构，数据来自指定的字段  

        private void LoadTree()
        {
            Gy_BaseFun.LoadTree(tv, imageList1, this.Text, BillName);
        }
        # endregion

        #region 功能按钮激发的业务逻辑
        //按"新增"按钮
        private void AddNew()
        {
            // Same steps as xz_Click: switch to add mode, then Init clears the card and shows it.
            InputMode = ClsPub.Enum_InputMode.当前新增;
            Init();
        }

        //按“退出”按钮

        private void tc_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        //按“刷新”按钮
        private void xs_Click(object sender, System.EventArgs e)
        {
            Display();
        }

        //按“查询”按钮
        private void cx_Click(object sender, System.EventArgs e)
        {
            // A new dialog is built each time and set up for ViewName and this form's name.
            frmCondition = new DBUtility.frm_B_BillQueryCondition_New();
            Gy_BaseFun.SetCondition(frmCondition, ViewName, this.Name);
            frmCondition.ShowDialog();
            // The dialog reports its outcome through Tag; only "OK" refreshes the list, and any
            // other value leaves it unchanged.
            if (frmCondition.Tag.ToString() == "OK")
            {
                Display();
            }
        }

        private int Fun_GetCol(string sCol)
        {
            return Gy_BaseFun.Fun_GetCol(sCol, grdMain);
        }

        # endregion 
        
        #region 与界面显示相关的业务逻辑

        //刷新状态
        private void RefreshTool()
        {
            if (InputMode == ClsPub.Enum_InputMode.当前浏览)
            {
                stTab.SelectedIndex = 0;
                // Only one page is left in the end, so the tab control always holds exactly one
                // page. The list comes back and is chosen before the card goes: under Mono a tab
                // control fails when the chosen page is removed while it holds the focus, so a
                // page that is there already stays.
                if (!stTab.TabPages.Contains(this.tabPage1)) stTab.TabPages.Add(this.tabPage1);
                stTab.SelectedTab = this.tabPage1;
                stTab.TabPages.Remove(this.tabPage2);
                this.grdMain.Enabled = true;
                this.tc.Enabled = true;
                this.yl.Enabled = true;
                this.xz.Enabled = true;
                this.xg.Enabled = true;
                this.sc.Enabled = true;
                this.xs.Enabled = true;
                this.cx.Enabled = true;
                // Copy works only on the card, so it is the one button that is disabled here and
                // enabled in card mode.
                this.fz.Enabled = false;

            }
            else
            {
                stTab.SelectedIndex = 1;
                // The card comes in and is chosen before the list goes (see above).
                if (!stTab.TabPages.Contains(this.tabPage2)) stTab.TabPages.Add(this.tabPage2);
                stTab.SelectedTab = this.tabPage2;
                stTab.TabPages.Remove(this.tabPage1);
                // While the card is open the grid is disabled, so a double-click on it cannot
                // start another edit.
                this.grdMain.Enabled = false;
                this.tc.Enabled = true;
                this.yl.Enabled = false;
                this.xz.Enabled = false;
                this.xg.Enabled = false;
                this.sc.Enabled = false;
                this.xs.Enabled = false;
                this.cx.Enabled = false;
                this.fz.Enabled = true;

            }
        }
        //删除

        public void Delete()
        {
            // Checks the delete permission for the current user before anything else.
            if (!ClsPub.Security_Log(ModRightNameDelete, 1, true, ClsPub.CurUserName))
            {
                return;
            }

            // Stops when the grid has no usable current row.
            if (Gy_BaseFun.AllowRow(grdMain) == false) return;
            if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Key of the selected row, read from the column that Display located as HItemID.
                long sItemID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[HItemIDCol].Value);
                // Reloads the record so the checks and the log use current data; if it no longer
                // exists, nothing happens.
                if (oWorkHlp.GetInfoByID(sItemID) == true)
                {
                    //判断扥钱的项目是否存在子项目。是则退出，不是接着下面的代码
                    if (oWork.HavChildCodes(sItemID))
                    {
                        MessageBox.Show("此项目存在子项目，不能删除！", "提示");
                        return;
                    }
                    //判断此项目是否已经被使用（使用标志是否为真）
                    if (oWorkHlp.omodel.HUseFlag != "未使用")
                    {
                        MessageBox.Show("此项目已使用或者未检测，不能删除！请重新检测再删除！", "提示");
                        return;
                    }
                    // Only a record whose use flag is exactly "未使用" gets here. Any other value is
                    // refused above, including a record never checked with jc.
                    if (oWork.DeleteByID(sItemID))
                    {
                        //保存删除的日志
                        ClsPub.Add_Log("", "删除项目，代码：" + oWorkHlp.omodel.HNumber + ",名称：" + oWorkHlp.omodel.HName, ClsPub.CurUserName);
                        MessageBox.Show("删除项目成功！", "提示");
                        Display();
                    }
                    else MessageBox.Show("删除项目失败！" + ClsPub.sExeReturnInfo, "提示");
                }
            }
        } 

        //按“取消”按钮
        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            // Discards the card without saving and returns to the list.
            InputMode = ClsPub.Enum_InputMode.当前浏览;
            RefreshTool();
        }

        //按"保存"按钮
        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            // WriteClass validates the card and fills oWork.oModel; when it fails it has already
            // shown its own message, so nothing is saved.
            if (!WriteClass()) return;
            if (Save())
            {
                MessageBox.Show("保存完毕！", "提示");
            }
            else
            {
                MessageBox.Show("保存失败！原因：" + ClsPub.sExeReturnInfo, "提示");
            }
            // An edit returns to the list whether or not the save worked. After an add the card
            // stays in add mode; a successful insert leaves it cleared by Save's call to Init.
            if (this.InputMode == ClsPub.Enum_InputMode.当前编辑)
            {
                 this.InputMode = ClsPub.Enum_InputMode.当前浏览;
                 RefreshTool();                 
            }
           
        }

        //在树状菜单中点激发的方法
        private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            CurNode = e.Node;
            if (CurNode != null)
            {
                // Children are fetched lazily, only for a node that has none yet.
                if (CurNode.Nodes.Count == 0) LoadAllNodes(CurNode);
                // The node text is then used as a code filter for the grid.
                FindRow(CurNode.Text);
            }
        }
        // 查找行,使当前界面集中显示出引用当前编码的用户
        private void FindRow(string sCode)
        {
            // Builds the filter into sCondition by reference, and Display consumes it.
            Gy_BaseFun.FindRow(sCode, ModName, ref sCondition);
            Display();
        }

        //按"删除"按钮
        private void sc_Click(object sender, System.EventArgs e)
        {
            this.Delete();
        }

        //按“新增”按钮
        private void xz_Click(object sender, System.EventArgs e)
        {
            this.InputMode = ClsPub.Enum_InputMode.当前新增;
            Init();
        }
        
        //修改
        private void Modify()
        {
            // Editing needs a selected row.
            if(Gy_BaseFun.AllowRow(grdMain)==false) return;

            this.InputMode = ClsPub.Enum_InputMode.当前编辑;
            // The card is shown before Init loads the row, whereas on the add path Init calls
            // RefreshTool itself.
            this.RefreshTool();
            Init();
        }

        //按"修改"按钮
        private void xg_Click(object sender, System.EventArgs e)
        {
            Modify();
        }
        
        /// <summary>
        /// Turns the record on the card into a new one. Code, help code and key are cleared and the
        /// mode becomes add, so the next save inserts a copy that keeps the other fields.
        /// RefreshTool is not called, so the card stays as it is.
        /// </summary>
        private void Sub_Copy()
        {
            txtHNumber.Text = "";
            txtHHelpCode.Text = "";
            HItemID = 0;
            this.InputMode = ClsPub.Enum_InputMode.当前新增;
        }
        //界面绘制
        private bool Init()
        {
            // In add mode the card is cleared and shown; any other mode loads the grid's current
            // row.
            if (this.InputMode == ClsPub.Enum_InputMode.当前新增)
            {
                Sub_Clear();
                RefreshTool();
                return true;
            }
            else
            {
                long sItemID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[this.HItemIDCol].Value);
                if (oWorkHlp.GetInfoByID(sItemID) == true)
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
        //函数功能:保存
        private bool Save()
        {
            // Edit permission is checked at save time, not when the card is opened.
            if (!ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName))
            {
                return false;
            }
            if (this.InputMode == ClsPub.Enum_InputMode.当前新增)
            {
                if (oWork.AddNew())
                {
                    // Init runs here in add mode, which clears the card for the next entry.
                    Init();
                }
                else
                {
                    return false;
                }
            }
            // A successful insert never reaches this block, because the mode stays add. An edit
            // updates the record whose key is HItemID.
            if (this.InputMode == ClsPub.Enum_InputMode.当前编辑)
            {
                if (!oWork.ModifyByID(HItemID))
                {
                    return false;
                }
            }
            return true;
        }
        # endregion

        #region 表格内部操作

        //按"保存列宽"按钮
        private void bclk_Click(object sender, System.EventArgs e)
        {
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);
        }

        //按"默认列宽"按钮
        private void mrlk_Click(object sender, System.EventArgs e)
        {
            // Resets the columns to defaults and stores that layout at once, so the default also
            // holds on the next open.
            ClsPub.DefaultGridView(grdMain);
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);
        }
        # endregion

        # region 装入界面时默认显示数据

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // The timer is enabled at design time. The first tick turns it off, so the list is
            // loaded once, after the form is up.
            timer1.Enabled = false;
            Display();
        }
        # endregion

        #region 表格中部

        //双击表格时修改数据
        private void grdMain_DblClick(object sender, System.EventArgs e)
        {
            Modify();
        }
        //初始化表格
        private void initGrid()
        {
            Gy_BaseFun.initGrid(grdMain);
        }
        //刷新显示内容
        private void Display()
        {
            ClsCN ocn = new ClsCN();
            DataSet ds = null;
            string sSql = "";
            string sSql1 = "";
            // Source order: a pending tree filter wins, then the query dialog's SQL, then the
            // whole view. The dialog's SQL is used as given with only the ORDER BY appended. A
            // tree filter gives "Select * from h_v_IF_WorkCenterList" + sCondition + " order by
            // 工作中心代码".
            if (ClsPub.isStrNull(sCondition) == "" && frmCondition.SqlStr.Trim().Length != 0)
            {
                sSql = frmCondition.SqlStr + sSql1 + " order by " + ModName + "代码";
            }
            else if (ClsPub.isStrNull(sCondition) != "")
            {
                sSql = "Select * from " + ViewName + sCondition + sSql1 + " order by " + ModName + "代码";
            }
            else
            {
                sSql = "Select * from " + ViewName + " order by " + ModName + "代码";
            }
            // On failure ds is null and the reason is in ClsPub.sExeReturnInfo.
            ds = ocn.RunProcReturn(sSql, ViewName, ref ClsPub.sExeReturnInfo);
            if (ds == null)
            {
                MessageBox.Show("显示失败！原因：" + ClsPub.sExeReturnInfo);
            }
            else
            {
                //通过视图绑定表格，这样能保证数据的实时更新
                grdMain.DataSource = ds.Tables[0].DefaultView;
                Sub_ShowStopFlag();
                Gy_BaseFun.DisplayGrid(grdMain, this.Name);
                // Column indexes are looked up by name after every bind, so other methods never
                // depend on fixed positions.
                HItemIDCol = Fun_GetCol("HItemID");
                HNumberCol = Fun_GetCol(ModName + "代码");
                // The tree filter is used for one refresh only.
                sCondition = "";
            }
        }

        private void fz_Click(object sender, EventArgs e)
        {
            this.Sub_Copy();
        }
        # endregion

        #region 卡片的基本操作 ，根据实际情况修改卡片的清空和赋值动作
        //界面清空
        private void Sub_Clear()
        {
            // Clears the controls on the card and resets HItemID through the ref argument.
            Gy_BaseFun.Sub_Clear(tabPage2, ref HItemID, txtHNumber);
        }
        # endregion

        #region 自动添加的事件

        private void grdMain_DoubleClick(object sender, System.EventArgs e)
        {
            Modify();
        }

       
        private void cmdLoadTree_Click(object sender, EventArgs e)
        {
            LoadTree();
        }
        # endregion 
        
        #region 自己编写的过程，业务逻辑复杂需要重点维护的，通常不太变动

        //保存时判断是否允许保存
        private bool AllowSave()
        {
            // Checks run in order: empty code, empty name, code format, then a database lookup for
            // the same code, passing HItemID along with it.
            if (txtHNumber.Text.Trim() == "")
            {
                MessageBox.Show("代码不能为空!", "提示");
                return false;
            }

            if (txtHName.Text.Trim() == "")
            {
                MessageBox.Show("名称不能为空!", "提示");
                return false;
            }
            // Codes such as "01..02", ".01" and "01." are rejected here.
            if (ClsPub.AllowNumber(txtHNumber.Text.Trim()) == false)
            {
                MessageBox.Show("代码中不能出现连续‘.’并且首位末位不能为‘.’！", "提示");
                return false;
            }

            if (oWork.HavSameNumber(HItemID, txtHNumber.Text.Trim()))
            {
                MessageBox.Show("代码重复！", "提示");
                return false;
            }
            return true;
        }
        private void ShowData(long sItemID)
        {
            ClsIF_Department_View oDeptView = new ClsIF_Department_View();
            //显示项目
            if (oWorkHlp.GetInfoByID(sItemID) == true)
            {
                txtHNumber.Text = oWorkHlp.omodel.HNumber.ToString();
                txtHHelpCode.Text = oWorkHlp.omodel.HHelpCode.ToString();
                txtHName.Text = oWorkHlp.omodel.HName.ToString();
                // Tag first gets the stored department key. It is replaced by the department's own
                // key as a string when the department is found.
                txtHDeptID.Tag = Convert.ToInt64(oWorkHlp.omodel.HDeptID.ToString());
                if (oDeptView.GetInfoByID(oWorkHlp.omodel.HDeptID) == true)
                {
                    txtHDeptID.Text = oDeptView.omodel.HName;
                    txtHDeptNumber.Text = oDeptView.omodel.HNumber;
                    txtHDeptID.Tag = oDeptView.omodel.HItemID.ToString();
                }
                else
                {
                    // Clearing the name fires txtHFactoryID_TextChanged, which sets Tag to "0"
                    // only if the text really changed. If the box was already empty, the key set
                    // above stays.
                    txtHDeptID.Text = "";
                    txtHDeptNumber.Text = "";
                }
                txtHNumber.Text = oWorkHlp.omodel.HNumber.ToString();
                txtHRemark.Text = oWorkHlp.omodel.HRemark;
                txtHBarCode.Text = oWorkHlp.omodel.HBarCode;
                txtHDayMoney.Text = oWorkHlp.omodel.HDayMoney.ToString();
                txtHWorkTimes.Text = oWorkHlp.omodel.HWorkTimes.ToString();
                txtHQty.Text = oWorkHlp.omodel.HQty.ToString();

                if (oWorkHlp.omodel.HStopflag == true)
                    chkHStopflag.Checked = true;
                else
                    chkHStopflag.Checked = false;
                // Set last; marks which record an edit will update.
                HItemID = oWorkHlp.omodel.HItemID;

            }
        }
        //给对象赋值
        private bool WriteClass()
        {
            if (!AllowSave())
            {
                return false;
            }
            // A code with no parent part becomes a top-level record with HParentID 0. Otherwise
            // the parent code must pass HavParentCode.
            string sParentCode = ClsPub.GetParentCode(txtHNumber.Text.Trim());
            if (sParentCode.Trim() == "")
            {
                oWork.oModel.HParentID = 0;
            }
            else
            {
                if (oWork.HavParentCode(sParentCode.Trim(), HItemID))
                {
                    // Takes oWork.oModel.HItemID as the parent key, as it stands after
                    // HavParentCode returns true.
                    oWork.oModel.HParentID = oWork.oModel.HItemID;
                }
                else
                {
                    MessageBox.Show("上级代码不存在或被禁用！", "提示");
                    return false;
                }
            }
            string sShortCode = ClsPub.GetShortNumber(txtHNumber.Text.Trim());
            // An empty short code stops the save without a message.
            if (sShortCode.Trim() == "") return false;
            // For an existing record its stored code goes into HOldNumber; for a new one
            // HOldNumber is empty.
            if (oWorkHlp.GetInfoByID(HItemID))
            {
                oWork.HOldNumber = oWorkHlp.omodel.HNumber;
                // Rejects moving a record under its own branch. With stored code 01 and parent
                // code 01.05, the first two characters match 01, so the save is refused.
                if (sParentCode.Length >= oWork.HOldNumber.Length)
                {
                    if (sParentCode.Substring(0, oWork.HOldNumber.ToString().Length) == oWork.HOldNumber.Trim())
                    {
                        MessageBox.Show("新代码不能是自己的下级的子项目！", "提示");
                        return false;
                    }
                }
            }
            else
            {
                oWork.HOldNumber = "";
            }
            oWork.oModel.HShortNumber = sShortCode;
            // Every saved record is marked as an end node.
            oWork.oModel.HEndFlag = true;
            oWork.oModel.HLevel = ClsPub.GetLevel(txtHNumber.Text.Trim());
            oWork.oModel.HNumber = txtHNumber.Text.Trim();
            oWork.oModel.HHelpCode = txtHHelpCode.Text.Trim();
            oWork.oModel.HName = txtHName.Text.Trim();
            oWork.oModel.HStopflag = chkHStopflag.Checked;
            oWork.oModel.HRemark = txtHRemark.Text.Trim();
            oWork.oModel.HBarCode = txtHBarCode.Text.Trim();
            // The department key comes from Tag, not the text, so it is whatever the picker,
            // ShowData or TextChanged left there.
            oWork.oModel.HDeptID = ClsPub.isLong(txtHDeptID.Tag.ToString());
            oWork.oModel.HDeptNumber = txtHDeptNumber.Text.Trim();
            oWork.oModel.HQty = ClsPub.isLong(txtHQty.Text.ToString());
            oWork.oModel.HWorkTimes = ClsPub.isDoule(txtHWorkTimes.Text.Trim());
            oWork.oModel.HDayMoney = ClsPub.isDoule(txtHDayMoney.Text.Trim());

            return true;
        }
          

        /// <summary>
        /// Department picker. On a choice it fills the name, the key (into Tag) and the code.
        /// Otherwise both texts are cleared, and emptying the name resets Tag to "0" through
        /// TextChanged.
        /// </summary>
        private void cmdHFactoryID_Click(object sender, EventArgs e)
        {
            ClsIF_Department_View oFactory = new ClsIF_Department_View();
            if (oFactory.RefreshView())
            {
                txtHDeptID.Text = oFactory.oModel.HName;
                txtHDeptID.Tag = oFactory.oModel.HItemID.ToString();
                txtHDeptNumber.Text = oFactory.oModel.HNumber;
            }
            else
            {
                txtHDeptID.Text = "";
                txtHDeptNumber.Text = "";
            }
        }

        private void txtHFactoryID_TextChanged(object sender, EventArgs e)
        {
            // Keeps Tag at "0" whenever the name box is emptied, so a cleared department saves as
            // key 0.
            if (txtHDeptID.Text.Length == 0)
            {
                this.txtHDeptID.Tag = "0";
            }
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        private void jc_Click(object sender, EventArgs e)
        {
            // Updates the use status of the listed rows through the stored procedure, then
            // refreshes so the new status is visible.
            ClsPub_BLL.Sub_CheckUseStatus(grdMain, HItemIDCol, CheckProcName);
            Display();
        }
        #endregion

        #region 以下都是自动添加的事件

        public void Sub_ShowStopFlag()
        {
            // Passes the index of the column named "禁用标记" in the current binding.
            ClsPub_BLL.Sub_ShowStopFlag(grdMain, Fun_GetCol("禁用标记"));
        }

        # endregion

       
        private void dc_Click(object sender, EventArgs e)
        {
            // Exports the grid as shown, titled with the form caption.
            Gy_BaseFun.DataToExcel(this.Text, grdMain);
        }
    }
}
