/*
 * Runs an employee master-data form with three parts: a department tree on the left, a read-only
 * list grid, and two edit tabs whose fields are copied to and from an employee model. Load builds
 * the tree and the grid, sets InputMode to iNull and calls RefreshTool. The first tick of timer1
 * then runs Display, which fills the grid from the list view using whatever query condition is
 * current. Every path checks InputMode: iNull shows only the list tab, while iAddOne and iModify
 * show the edit tabs. Init clears or fills those tabs, WriteClass validates them and copies them
 * into oEmp.oModel, and Save writes through oEmp. The lookup buttons put a picked record's name in
 * a text box and its ID in that box's Tag, and WriteClass reads the ID back from the Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SQLHelper;
using DAL;
using DBUtility;
using BLL;
using Pub_Class;

namespace BaseSet
{
    /// <summary>
    /// 项目管理
    /// 1.可以按照字段【代码】【名称】查询。
    /// 2.新增时需要填写【代码】【名称】新增内容。
    /// </summary>
    public partial class Gy_Employee : Form
    {
        #region("属性定义")
        /// <summary>
        /// Grid column index of HItemID. It stays 0 until Display finds it by header after each
        /// load; Delete, Init and toolStripButton1_Click all read the selected record's ID through
        /// it.
        /// </summary>
        int HItemIDCol = 0;
        /// <summary>
        /// Index of the code column, found in Display by the header ModName + "代码".
        /// </summary>
        int HNumberCol = 0;
        /// <summary>
        /// Query dialog whose SqlStr Display uses when sCondition is empty. Load creates it before
        /// Display can run, and each cx_Click replaces it with a new one.
        /// </summary>
        public frm_B_BillQueryCondition_New frmCondition;
        /// <summary>
        /// Procedure name that jc_Click passes to Sub_CheckUseStatus to mark which grid rows are in
        /// use.
        /// </summary>
        public string CheckProcName = "h_p_Gy_Employee";
        /// <summary>
        /// Prefix of the grid headers: Display sorts by ModName + "代码", so "职员" gives "order by
        /// 职员代码". It also names the report template in yl_Click and dy_Click.
        /// </summary>
        public string ModName = "职员" ;
        /// <summary>
        /// Table name given to RunProcReturn for the grid's DataSet and to SetCondition for the
        /// query dialog; the literal SQL in Display reads the same view.
        /// </summary>
        public const string ViewName = "h_v_Gy_EmployeeList";
        /// <summary>
        /// InitializeComponent sets the form's Name to this value, so grid layouts saved and loaded
        /// under this.Name are keyed by it; LoadAllNodes also uses it as the DataSet name.
        /// </summary>
        public const string BillName = "Gy_Employee";
        /// <summary>
        /// Right that Save checks through Security_Log before any insert or update.
        /// </summary>
        public const string ModRightNameEdit = "Gy_Employee_Edit" ;
        /// <summary>
        /// Right that Delete checks through Security_Log before anything else.
        /// </summary>
        public const string ModRightNameDelete = "Gy_Employee_Delete";
        /// <summary>
        /// Connection helper used by the tree-loading query in LoadAllNodes.
        /// </summary>
        ClsCN oCn = new ClsCN();
        /// <summary>
        /// Writer for saves. WriteClass fills its oModel and HOldNumber, Save calls its AddNew or
        /// ModifyByID, and it also answers the child-code and parent-code checks.
        /// </summary>
        ClsGy_Employee_Ctl oEmp = new ClsGy_Employee_Ctl();
        /// <summary>
        /// Reader whose omodel holds the record last fetched by GetInfoByID. ShowData and Delete
        /// read fields from it only after that call returns true.
        /// </summary>
        ClsGy_Employee_View oEmpHlp = new ClsGy_Employee_View();
        /// <summary>
        /// Shared mode flag: iNull for the list, iAddOne for insert, iModify for update.
        /// RefreshTool, Init and Save all branch on it, so set it before calling them.
        /// </summary>
        public ClsPub.Enum_InputMode InputMode;
        /// <summary>
        /// Last tree node clicked, set in tv_NodeMouseClick.
        /// </summary>
        TreeNode CurNode = new TreeNode();
        int CurRows = 0;
        /// <summary>
        /// One-shot WHERE fragment set by FindRow. Display uses it and clears it after a successful
        /// load, so the next refresh falls back to the query dialog's SQL or to all rows.
        /// </summary>
        public string sCondition;
        /// <summary>
        /// ID of the record in the edit tabs. It is 0 for a new entry (Sub_Clear, Sub_Copy), so the
        /// duplicate and old-code checks in WriteClass treat the entry as new.
        /// </summary>
        public long HItemID;
        /// <summary>
        /// Index of the "部门代码" column, refreshed by Display each time the grid is rebound.
        /// </summary>
        public int HDeptIDCol;
        #endregion

        public Gy_Employee()
        {
            InitializeComponent();
        }

        #region("函数")
        //删除所有资料
        public void Delete()
        {
            // The delete right is checked first; a refusal ends the method before any prompt or
            // query.
            if (!ClsPub.Security_Log(ModRightNameDelete, 1, true, ClsPub.CurUserName))
                return;//检查是否有删除权限
            // Stops unless AllowRow accepts the grid's current row, so the row read below has
            // something to read.
            if (Gy_BaseFun.AllowRow(grdMain) == false) return;
            if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Takes the ID from the current row at the column Display resolved, converting the
                // cell value with isLong.
                long lngItemID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[HItemIDCol].Value);//当前项目ItemID
                // Fetches the record again, so the use check and the log text rely on stored
                // values rather than on what the grid shows.
                if (oEmpHlp.GetInfoByID(lngItemID) == true)//查询当前资料
                {
                    //如果有下级代码则不允许删除
                    if (oEmp.HavChildCodes(lngItemID) == true)
                    {
                        MessageBox.Show("此项目存在子项目，不能删除！", "提示");
                        return;
                    }
                    //判断此资料是否被使用，如果已经被使用过不允许删除
                    if (oEmpHlp.omodel.HUseFlag != "未使用")
                    {
                        // Only a record whose HUseFlag is exactly "未使用" gets past this point. Any
                        // other value, including one that no jc check has set, stops the delete,
                        // which is why the message asks for a fresh check.
                        MessageBox.Show("此项目已使用或者未检测，不能删除！请重新检测再删除！", "提示");
                        return;
                    }
                    // The log line is written only after a successful delete and uses the model
                    // fetched earlier; Display then reloads the grid without the row.
                    if (oEmp.DeleteByID(lngItemID))//删除成功
                    {
                        //添加日志
                        ClsPub.Add_Log("", "删除项目，代码：" + oEmpHlp.omodel.HNumber + ",名称：" + oEmpHlp.omodel.HName, ClsPub.CurUserName);
                        MessageBox.Show("删除项目成功！", "提示");
                        Display();//显示
                    }
                    else
                        MessageBox.Show("删除项目失败！" + ClsPub.sExeReturnInfo, "提示");
                }
            }
        }
        //删除
        private void sc_Click(object sender, EventArgs e)
        {
            // The delete button only shows this notice; it never calls Delete.
            MessageBox.Show("暂时不允许删除功能！");
        }
        //保存列表列宽设置
        private void bclk_Click(object sender, EventArgs e)
        {
            // Stores the grid's column layout under this form's Name in the application path;
            // FormClosing does the same on exit.
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);
        }
        //默认列宽、列位置
        private void mrlk_Click(object sender, EventArgs e)
        {
            // Resets the widths and order and saves at once, so the default layout is what loads
            // next time.
            ClsPub.DefaultGridView(grdMain);
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);
        }
        //将选择的资料复制成新的
        private void Sub_Copy()
        {
            // Keeps every field of the shown record but clears the code and HItemID and switches
            // to iAddOne, so the next save inserts a copy. The user has to type a new code because
            // WriteClass rejects an empty one.
            txtHNumber.Text = "";
            HItemID = 0;
            InputMode = ClsPub.Enum_InputMode.iAddOne;
        }
        //复制
        private void fz_Click(object sender, EventArgs e)
        {
            Sub_Copy();
        }
        //新增一条资料
        private void AddNew()
        {
            // In iAddOne, Init clears the edit tab and switches to it through RefreshTool.
            InputMode = ClsPub.Enum_InputMode.iAddOne;
            Init();
        }
        //初始化grdMain
        private void initGrid()
        {
            // Applies the shared grid settings once at Load, before the first Display binds any
            // data.
            Gy_BaseFun.initGrid(grdMain);
        }
        //显示
        private void Display()
        {
            ClsCN oclscn = new ClsCN();
            DataSet ds = new DataSet();
            string sSql = "";
            string sCondition1 = "";
            // Builds the tree only when it has no nodes, so a later Display does not collapse a
            // tree the user has expanded.
            if (tv.Nodes.Count == 0) LoadTree();//加载树形结构
            // Three cases choose the SQL. If no tree condition is set but the query dialog holds
            // SQL, the dialog's SQL is used. If FindRow left a condition, it is appended to the
            // list view. Otherwise every row is loaded. All three sort by the code column.
            if (ClsPub.isStrNull(sCondition) == "" && frmCondition.SqlStr.Trim().Length != 0)
            {
                //模糊查询
                sSql = frmCondition.SqlStr + sCondition1 + " order by " + ModName + "代码";
            }
            else if (ClsPub.isStrNull(sCondition) != "")
            {
                // sCondition is appended directly after the view name, so it has to bring its own
                // leading space and where keyword.
                sSql = "Select * from h_v_Gy_EmployeeList" + sCondition + sCondition1 + " order by " + ModName + "代码";

            }
            else
            {
                sSql = "Select * from h_v_Gy_EmployeeList order by " + ModName + "代码";
            }
            // RunProcReturn writes any error into sExeReturnInfo by ref. A null result shows that
            // text and leaves the grid as it was, and sCondition stays set.
            ds = oclscn.RunProcReturn(sSql, ViewName, ref ClsPub.sExeReturnInfo);
            if (ds == null)
                MessageBox.Show("显示失败！原因：" + ClsPub.sExeReturnInfo);
            else
            {
                // Binding the first table's DefaultView rather than the table lets the grid sort
                // on top of the loaded rows.
                grdMain.DataSource = ds.Tables[0].DefaultView;
                Gy_BaseFun.DisplayGrid(grdMain,this.Name);
                // Column indexes are looked up by header after every bind rather than fixed, so
                // code that reads cells through them keeps working whatever order the columns end
                // up in.
                HItemIDCol = Fun_GetCol("HItemID");
                HDeptIDCol = Fun_GetCol("部门代码");
                HNumberCol = Fun_GetCol(ModName+"代码");
                // Colours rows from the "禁用标记" column once the indexes are known.
                Sub_ShowStopFlag();
                // Clearing here makes a tree filter apply to this one load only.
                sCondition = "";
            }
        }
        //获取指定列名的列号
        int Fun_GetCol(string sCol)
        {
            // Returns the index of the grid column whose header is sCol, through the shared
            // helper.
            return Gy_BaseFun.Fun_GetCol(sCol, grdMain);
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
        //启动模糊查询
        private void cx_Click(object sender, EventArgs e)
        {
            // Creates a new dialog each time. Display runs only when the dialog's Tag comes back
            // "OK", and then uses its SqlStr, because sCondition is empty unless a tree click has
            // just set it.
            frmCondition = new frm_B_BillQueryCondition_New();
            Gy_BaseFun.SetCondition(frmCondition, ViewName, this.Name);
            frmCondition.ShowDialog();
            if (frmCondition.Tag.ToString() == "OK")
            {
                Display();
            }
        }
        //刷新工具条-模糊查询用
        private void RefreshTool()
        {
            // Removes and re-adds the pages instead of hiding them, so only the pages for the
            // current mode can be reached: list mode keeps tabPage1, and edit modes keep tabPage2
            // followed by tabPage5.
            if (InputMode == ClsPub.Enum_InputMode.iNull)
            {
                // Index 0 is chosen before the pages are removed; after the removals the only page
                // left is the list page.
                stTab.SelectedIndex = 0;
                stTab.TabPages.Remove(tabPage5);
                stTab.TabPages.Remove(tabPage2);
                stTab.TabPages.Remove(tabPage1);
                stTab.TabPages.Add(tabPage1);
                grdMain.Enabled = true;
                tc.Enabled = true;
                yl.Enabled = true;
                xz.Enabled = true;
                xg.Enabled = true;
                sc.Enabled = true;
                xs.Enabled = true;
                cx.Enabled = true;
                // Copy acts on the record in the edit tabs, so it is turned off in list mode and
                // on in edit mode, the opposite of the list buttons.
                fz.Enabled = false;
                toolStripButton1.Enabled = true;

            }
            else
            {
                // In edit mode tabPage2 becomes page 0 and tabPage5 page 1 after the re-adding
                // below.
                stTab.SelectedIndex = 1;
                stTab.TabPages.Remove(tabPage1);
                stTab.TabPages.Remove(tabPage2);
                stTab.TabPages.Remove(tabPage5);
                stTab.TabPages.Add(tabPage2);
                stTab.TabPages.Add(tabPage5);
                stTab.TabPages[0].Hide();
                // The grid and the list buttons are disabled while editing, so the selected row
                // and the mode cannot change under the open record; only exit stays available.
                grdMain.Enabled = false;
                tc.Enabled = true;
                yl.Enabled = false;
                xz.Enabled = false;
                xg.Enabled = false;
                sc.Enabled = false;
                xs.Enabled = false;
                cx.Enabled = false;
                fz.Enabled = true;
                toolStripButton1.Enabled = false;
            }
        }
        //如果是单张视图则弹回列表视图
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Leaves the edited fields unsaved and returns to list mode; nothing is written.
            InputMode = ClsPub.Enum_InputMode.iNull;
            RefreshTool();
        }

        //保存
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // WriteClass both validates the tabs and fills oEmp.oModel, so Save may run only after
            // it returns true.
            if (WriteClass() == false) return;//判断是否输入有误
            if (Save() == true)//保存
            {
                MessageBox.Show("保存完毕！", "提示");//
            }
            else
            {
                MessageBox.Show("保存失败！" + ClsPub.sExeReturnInfo, "提示");
            }
            // After a modify the form returns to the list whether the save worked or not. After an
            // add it stays in iAddOne, with fields cleared by Init on success, ready for the next
            // entry.
            if (InputMode == ClsPub.Enum_InputMode.iModify)//修改结束切换到列表视图
            {
                InputMode = ClsPub.Enum_InputMode.iNull;
                RefreshTool();
            }

        }

        //保存（用于修改或者新增）
        private bool Save()
        {
            // Checks the edit right first. A refusal returns false, and the caller reports failure
            // with whatever sExeReturnInfo holds.
            if (!ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName))
                return false;
            // iAddOne inserts and, on success, calls Init to clear the tab for another entry.
            // iModify updates the record that HItemID names. With iNull neither branch runs and
            // the method returns true.
            if (InputMode == ClsPub.Enum_InputMode.iAddOne)//新增
            {
                if (oEmp.AddNew() == true)
                {
                    Init();
                }
                else
                {
                    return false;
                }
            }
            if (InputMode == ClsPub.Enum_InputMode.iModify)//修改
            {

                if (oEmp.ModifyByID(HItemID) == false)
                {
                    return false;
                }
            }
            return true;
        }
        //浏览树型节点
        private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

            // A node with no children is taken as not yet loaded and is queried on every click; a
            // node that already has children is not queried again.
            CurNode = e.Node;
            if (CurNode != null)
            {
                if (CurNode.Nodes.Count == 0)
                    LoadAllNodes(CurNode);//加载各子节点
                // Passes the node text, which is "number-name" for child nodes and the form title
                // for the root, to FindRow.
                FindRow(CurNode.Text);//定位资料
            }
        }
        //编码定位
        private void FindRow(string sCode)
        {
            // The shared FindRow writes a filter into sCondition by ref; Display then uses it once
            // and clears it.
            Gy_BaseFun.FindRow(sCode, ModName, ref sCondition);
            Display();
        }

        //新增
        private void xz_Click(object sender, EventArgs e)
        {
            // Sets the mode before Init so Init takes its clear-and-show branch; the tree caption
            // is changed to show that an entry is being added.
            InputMode = ClsPub.Enum_InputMode.iAddOne;
            label4.Text = "职员资料-正在新增";
            Init();
        }

        //修改
        private void Modify()
        {
            // Order matters here: RefreshTool switches to the edit tabs before Init loads the
            // current row's record into them. With no accepted row, nothing changes.
            if (Gy_BaseFun.AllowRow(grdMain) == false) return;
            InputMode = ClsPub.Enum_InputMode.iModify;
            RefreshTool();
            Init();
        }

        //修改
        private void xg_Click(object sender, EventArgs e)
        {
            Modify();
            label4.Text = "职员资料-正在修改";
        }

        //timer加载数据
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Turns itself off first so the load runs once, on the first tick after the form
            // starts rather than inside Load.
            timer1.Enabled = false;
            Display();
        }

        //双击显示单张视图
        private void grdMain_DoubleClick(object sender, EventArgs e)
        {
            // Opens the current row for editing, the same as the modify button.
            Modify();
        }

        //窗体退出时保存列信息
        private void Gy_Employee_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the column layout on every close, so widths the user dragged persist even
            // without the save-width button.
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);
        }

        private void Gy_Employee_Load(object sender, EventArgs e)
        {
            // Created before anything can call Display, which reads its SqlStr.
            frmCondition = new frm_B_BillQueryCondition_New();
            LoadTree();
            initGrid();//初始化grd
            // Starts in list mode, so RefreshTool shows only the list page until the user edits or
            // adds.
            InputMode = ClsPub.Enum_InputMode.iNull;
            RefreshTool();
        }

        //加载下级子结点
        void LoadAllNodes(TreeNode sNode)
        {
            // A null node is ignored. Any query or parse error shows a message and leaves the
            // node's children cleared or partly filled.
            if (sNode != null)
            {
                try
                {
                    // Node keys are "T" followed by an item ID, so dropping the first character
                    // gives the parent ID: "T0" gives 0 for the root, and "T15" gives 15.
                    long lngParentID = Convert.ToInt64(sNode.Name.Substring(1, sNode.Name.Length - 1));
                    // Clears first, so loading the same node again does not duplicate its
                    // children.
                    sNode.Nodes.Clear();
                    // Children come from the department view, so the tree lists departments, one
                    // level per click.
                    DataSet ds = oCn.RunProcReturn("select hitemid,hnumber,hname from h_v_IF_Department where HParentID='" + lngParentID.ToString() + "'", BillName);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // The key "T" + HItemID keeps the naming that the parse above relies on.
                        // Image 0 is shown normally and image 1 when the node is selected.
                        TreeNode tv2 = sNode.Nodes.Add("T" + ds.Tables[0].Rows[i]["HItemID"].ToString(), ds.Tables[0].Rows[i]["HNumber"].ToString() + "-" + ds.Tables[0].Rows[i]["HName"].ToString(), 0, 1);
                    }
                    // Expands right away, so the user sees the children just loaded.
                    sNode.Expand();//展开树型
                }
                catch (Exception e)
                {
                    MessageBox.Show("加载子项目失败！" + e.Message, "提示");
                }
            }

        }

        //加载树型节点
        void LoadTree()
        {
            try
            {
                // The root gets key "T0", so its children are departments whose HParentID is 0,
                // and its text is the form's title.
                tv.Nodes.Clear();
                tv.ImageList = imageList1;
                TreeNode tvRoot = tv.Nodes.Add("T0", "" + this.Text + "", 0, 1);
                LoadAllNodes(tvRoot);
            }
            catch (Exception e)
            {
                MessageBox.Show("加载树型失败！" + e.Message, "提示");
            }
        }

        //初始化
        bool Init()
        {
            // In iAddOne it clears and shows the edit tab. Otherwise it loads the record in the
            // grid's current row. It returns false only when that record can no longer be found.
            if (InputMode == ClsPub.Enum_InputMode.iAddOne)
            {
                Sub_Clear();
                RefreshTool();
                return true;
            }
            else
            {
                // Reads the ID at HItemIDCol in the row that holds the current cell.
                long lngItemID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[HItemIDCol].Value);
                // Fetches the record here to test that it exists; ShowData then fetches it again
                // by the same ID.
                if (oEmpHlp.GetInfoByID(lngItemID) == true)
                {

                    // After the fields are filled, focus goes to the code box.
                    ShowData(lngItemID);
                    txtHNumber.Focus();
                    return true;
                }
                else
                {
                    MessageBox.Show("您选择的项目已经不存在！", "提示");
                    return false;
                }
            }
        }

        //加载记录
        private void ShowData(long sItemID)
        {
            // Each reference field gets its stored ID in the Tag first and the looked-up name in
            // the Text afterwards. Setting a name keeps the Tag. Setting a blank name fires
            // TextChanged, where that handler is wired and the text actually changes, and that
            // resets the Tag to "0".
            ClsIF_Group_View oGroup = new ClsIF_Group_View();                   //班组
            ClsGy_Post_View oPost = new ClsGy_Post_View();                      //岗位
            ClsIF_Department_View oDep = new ClsIF_Department_View();           //部门
            ClsGy_WorkType_View oType = new ClsGy_WorkType_View();              //工种
            ClsGy_Dorm_View oGy_Dorm_View = new ClsGy_Dorm_View();              //宿舍
            ClsGy_Duty_View oGy_Duty_View = new ClsGy_Duty_View();              //职务
            ClsGy_ClassTimePrjGroup_View oGy_ClassTimePrjGroup_View = new ClsGy_ClassTimePrjGroup_View();   //核算方式
            ClsIF_Department_View oITDep = new ClsIF_Department_View();        //贝士达部门

            if (oEmpHlp.GetInfoByID(sItemID) == true)
            {
                txtHNumber.Text = oEmpHlp.omodel.HNumber;
                txtHName.Text = oEmpHlp.omodel.HName;
                txtHEmpRate.Text = oEmpHlp.omodel.HEmpRate.ToString();
                txtHGroupID.Tag = ClsPub.isLong(oEmpHlp.omodel.HGroupID);
                if (oGroup.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HGroupID)) == true)
                {
                    txtHGroupID.Text = oGroup.omodel.HName;
                }
                else
                {
                    txtHGroupID.Text = "";
                }
                txtHDeptID.Tag = ClsPub.isLong(oEmpHlp.omodel.HDeptID);
                if (oDep.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HDeptID)) == true)
                {
                    txtHDeptID.Text = oDep.omodel.HName;
                }
                else
                {
                    txtHDeptID.Text = "";
                }
                txtHPostID.Tag = ClsPub.isLong(oEmpHlp.omodel.HPostID);
                if (oPost.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HPostID)) == true)
                {
                    txtHPostID.Text = oPost.omodel.HName;
                }
                else
                {
                    txtHPostID.Text = "";
                }
                txtHCTPrjID.Tag = ClsPub.isLong(oEmpHlp.omodel.HCTPrjID);
                if (oGy_ClassTimePrjGroup_View.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HCTPrjID)) == true)
                {
                    txtHCTPrjID.Text = oGy_ClassTimePrjGroup_View.omodel.HName;
                }
                else
                {
                    txtHCTPrjID.Text = "";
                }
                txtHWorkTypeID.Tag = ClsPub.isLong(oEmpHlp.omodel.HWorkTypeID);
                if (oType.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HWorkTypeID)) == true)
                {
                    txtHWorkTypeID.Text = oType.omodel.HName;
                }
                else
                {
                    txtHWorkTypeID.Text = "";
                }
                txtHDutyID.Tag = ClsPub.isLong(oEmpHlp.omodel.HDutyID);
                if (oGy_Duty_View.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HDutyID)) == true)
                {
                    txtHDutyID.Text = oGy_Duty_View.oModel.HName;
                }
                else
                {
                    txtHDutyID.Text = "";
                }
                txtBRIVONORDeptID.Tag = ClsPub.isLong(oEmpHlp.omodel.HBSTDeptID);
                if (oITDep.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HBSTDeptID)) == true)
                {
                    txtBRIVONORDeptID.Text = oITDep.omodel.HName;
                }
                else
                {
                    txtBRIVONORDeptID.Text = "";
                }
                txtHDormID.Tag = ClsPub.isLong(oEmpHlp.omodel.HDormID);
                if (oGy_Dorm_View.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HDormID)) == true)
                {
                    txtHDormID.Text = oGy_Dorm_View.oModel.HName;
                }
                else
                {
                    txtHDormID.Text = "";
                }
                txtHRemark.Text = oEmpHlp.omodel.HRemark;
                // The five flags are copied one to one from the model's booleans into their check
                // boxes on the other-info tab.
                if (oEmpHlp.omodel.HStopflag == true)
                    chkHStopflag.Checked = true;
                else
                    chkHStopflag.Checked = false;
                if (oEmpHlp.omodel.HOverType == true)
                    chkHOverType.Checked = true;
                else
                    chkHOverType.Checked = false;
                if (oEmpHlp.omodel.HNoBrushFlag == true)
                    chkHNoBrushFlag.Checked = true;
                else
                    chkHNoBrushFlag.Checked = false;
                if (oEmpHlp.omodel.HShiftFlag == true)
                    chkHShiftFlag.Checked = true;
                else
                    chkHShiftFlag.Checked = false;
                if (oEmpHlp.omodel.HStopwagesFlag == true)
                    chkHStopwagesFlag.Checked = true;
                else
                    chkHStopwagesFlag.Checked = false;
                // Takes the ID from the loaded record, so the later WriteClass and Save target it.
                HItemID = oEmpHlp.omodel.HItemID;
                // Stored dates pass through isDate before reaching the pickers, which need a
                // DateTime value.
                dtpHRelDate.Value = ClsPub.isDate(oEmpHlp.omodel.HRelDate);
                dtpHBirthDay.Value = ClsPub.isDate(oEmpHlp.omodel.HBirthDay);
                dtpHGradDate.Value = ClsPub.isDate(oEmpHlp.omodel.HGradDate);
                dtpHContractBDate.Value = ClsPub.isDate(oEmpHlp.omodel.HContractBDate);
                dtpHContractEDate.Value = ClsPub.isDate(oEmpHlp.omodel.HContractEDate);
                dtpHJobCardEDate.Value = ClsPub.isDate(oEmpHlp.omodel.HJobCardEDate);
                dtpHCheckCardEDate.Value = ClsPub.isDate(oEmpHlp.omodel.HCheckCardEDate);
                dtpHHealthCardEDate.Value = ClsPub.isDate(oEmpHlp.omodel.HHealthCardEDate);

                // A dimission date at or after 2030-01-01, or at or before 1960-01-01, is shown
                // blank. WriteClass stores a blank box as 2050-01-01, so a record saved with no
                // date shows blank again the next time it loads.
                if (ClsPub.isDate(oEmpHlp.omodel.HDimissionDate) >= System.Convert.ToDateTime("2030-01-01") || ClsPub.isDate(oEmpHlp.omodel.HDimissionDate) <= System.Convert.ToDateTime("1960-01-01"))
                {
                    txtHDimissionDate.Text = "";
                }
                else
                {
                    txtHDimissionDate.Text = oEmpHlp.omodel.HDimissionDate.ToString();
                }
                // The test compares text, so it blanks only a value whose ToString gives exactly
                // "1900-01-01 0:00:00"; the same holds for the insurance date below.
                if (oEmpHlp.omodel.HStayCardEDate.ToString() == "1900-01-01 0:00:00")
                {
                    txtHStayCardEDate.Text = "";
                }
                else
                {
                    txtHStayCardEDate.Text = oEmpHlp.omodel.HStayCardEDate.ToString();
                }
                if (oEmpHlp.omodel.HInsuranceDate.ToString() == "1900-01-01 0:00:00")
                {
                    txtHInsuranceDate.Text = "";
                }
                else
                {
                    txtHInsuranceDate.Text = oEmpHlp.omodel.HInsuranceDate.ToString();
                }
                txtHAge.Text = oEmpHlp.omodel.HAge.ToString();
                txtHContractYear.Text = oEmpHlp.omodel.HContractYear.ToString();
                // Designer order puts "是" at index 0 and "否" at index 1, so true maps to index 0;
                // WriteClass maps back by comparing the text with "是".
                if (oEmpHlp.omodel.HInsuranceStatus == true)
                {
                    cmbHInsuranceStatus.SelectedIndex = 0;
                }
                else
                {
                    cmbHInsuranceStatus.SelectedIndex = 1;
                }
                if (oEmpHlp.omodel.HSignStatus == true)
                {
                    cmbHSignStatus.SelectedIndex = 0;
                }
                else
                {
                    cmbHSignStatus.SelectedIndex = 1;
                }
                txtHDimissionReason.Text = oEmpHlp.omodel.HDimissionReason;
                txtHBlighty.Text = oEmpHlp.omodel.HBlighty;
                cmbHMarr.Text = oEmpHlp.omodel.HMarr;
                txtHBlighty.Text = oEmpHlp.omodel.HBlighty;
                txtHNation.Text = oEmpHlp.omodel.HNation;
                cmbHBlightyType.Text = oEmpHlp.omodel.HBlightyType;
                cmbHGovStatus.Text = oEmpHlp.omodel.HGovStatus;
                cmbHBloodType.Text = oEmpHlp.omodel.HBloodType;
                txtHStature.Text = oEmpHlp.omodel.HStature;
                txtHAvoird.Text = oEmpHlp.omodel.HAvoird;
                cmbHKnowLev.Text = oEmpHlp.omodel.HKnowLev;
                cmbHProTitleID.Text = oEmpHlp.omodel.HProTitleID;
                txtHGradSchool.Text = oEmpHlp.omodel.HGradSchool;
                cmbHEngLev.Text = oEmpHlp.omodel.HEngLev;
                cmbHCompLev.Text = oEmpHlp.omodel.HCompLev;
                txtHSpec.Text = oEmpHlp.omodel.HSpec;
                txtHNowAdd.Text = oEmpHlp.omodel.HNowAdd;
                txtHHomeAdd.Text = oEmpHlp.omodel.HHomeAdd;
                txtHOldCompany.Text = oEmpHlp.omodel.HOldCompany;
                txtHInsuranceNo.Text = oEmpHlp.omodel.HInsuranceNo;
                txtHJobCardNo.Text = oEmpHlp.omodel.HJobCardNo;
                txtHArchivesNo.Text = oEmpHlp.omodel.HArchivesNo;
                txtHSalaryLev.Text = oEmpHlp.omodel.HSalaryLev;
                cmbHWorkType.Text = oEmpHlp.omodel.HWorkType;
                txtHInsuranceSubsidy.Text = oEmpHlp.omodel.HInsuranceSubsidy.ToString();

                //工资资料
                txtHHighestPay.Text = oEmpHlp.omodel.HHighestPay.ToString();
                // The pay figures on the other-info tab are shown in their default ToString form;
                // WriteClass parses them back with isSingle.
                txtHOverPayRate.Text = oEmpHlp.omodel.HOverPayRate.ToString();
                txtHBasePay.Text = oEmpHlp.omodel.HBasePay.ToString();
                txtHExamRate.Text = oEmpHlp.omodel.HExamRate.ToString();
                txtHHelpCode.Text = oEmpHlp.omodel.HHelpCode;
                txtHLinkPhone.Text = oEmpHlp.omodel.HLinkPhone;
                txtHMobilePhone.Text = oEmpHlp.omodel.HMobilePhone;
                txtHFax.Text = oEmpHlp.omodel.HFax;
                txtHPostalCode.Text = oEmpHlp.omodel.HPostalCode;
                txtHEmail.Text = oEmpHlp.omodel.HEmail;
                txtHBank.Text = oEmpHlp.omodel.HBank;
                txtHBankAccount.Text = oEmpHlp.omodel.HBankAccount;
                txtHRemark.Text = oEmpHlp.omodel.HRemark;
                txtHIDCard.Text = oEmpHlp.omodel.HIDCard;
                dtpHInComDate.Value = ClsPub.isDate(oEmpHlp.omodel.HInComDate);
                dtpHSignDate.Value = ClsPub.isDate(oEmpHlp.omodel.HSignDate);
                cmbHSex.Text = oEmpHlp.omodel.HSex;
                cmbHEmpType.Text = oEmpHlp.omodel.HEmpType;
                cmbHPayType.Text = oEmpHlp.omodel.HPayType;
                txtHInsurance.Text = oEmpHlp.omodel.HInsurance.ToString();
                txtHDrydock.Text = oEmpHlp.omodel.HDrydock.ToString();
                txtHOtherDeduct3.Text = oEmpHlp.omodel.HOtherDeduct3.ToString();
                txtHMedicare.Text = oEmpHlp.omodel.HMedicare.ToString();
                txtHExamLevPostMoney.Text = oEmpHlp.omodel.HExamLevPostMoney.ToString();
                txtHLeftMoneyRate.Text = oEmpHlp.omodel.HLeftMoneyRate.ToString();


            }
        }

        //判断输入是否有误
        private bool WriteClass()
        {
            // Checks run in order, and the first one that fails shows a message and returns false.
            // The model is filled only after every check passes, except HParentID and HOldNumber,
            // which are set while checking.
            ClsGy_Employee_Ctl oCtl = new ClsGy_Employee_Ctl();
            ClsGy_Employee_View oCheck = new ClsGy_Employee_View();

            // The code and name are both trimmed, so text made only of spaces counts as empty.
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
            // A non-empty box that isDate turns into 1900-01-01 is taken as unparsable. An empty
            // box skips the check and is stored as a converted date further down.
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
            if (txtHStayCardEDate.Text != "")
            {
                if (ClsPub.isStrNull(ClsPub.isDate(txtHStayCardEDate.Text)) == "1900-01-01 0:00:00")
                {
                    MessageBox.Show("暂住证到期日格式不对!", "提示");
                    return false;
                }

            }
            // AllowNumber rejects codes with consecutive dots or a dot at the start or end, as the
            // message states.
            if (ClsPub.AllowNumber(txtHNumber.Text.Trim()) == false)//检查代码中是否有连续‘.’
            {
                MessageBox.Show("代码中不能出现连续‘.’并且首位末位不能为‘.’！", "提示");
                return false;
            }
            // A blank short number also ends the method, without a message of its own.
            string sShortNumber = ClsPub.GetShortNumber(txtHNumber.Text.Trim());//获取缩短代码
            if (sShortNumber.Trim() == "")//代码中有连续‘.’
            {
                return false;
            }
            // An empty parent code marks a top-level record, stored with HParentID 0.
            string sParentNumber = ClsPub.GetParentCode(txtHNumber.Text.Trim());//获取上级代码
            if (sParentNumber.Trim() == "")//若为空
            {
                oEmp.oModel.HParentID = 0;
            }
            else
            {
                // HavParentCode gets the parent code and HItemID. On true, HParentID takes
                // oEmp.oModel.HItemID as it stands after that call.
                if (oEmp.HavParentCode(sParentNumber.Trim(), HItemID) == true)
                {
                    oEmp.oModel.HParentID = oEmp.oModel.HItemID;
                }
                else
                {
                    MessageBox.Show("上级代码不存在或被禁用！", "提示");
                    return false;
                }
            }
            // Passes HItemID with the trimmed code. A true result blocks the save as a duplicate
            // code.
            if (oCtl.HavSameNumber(HItemID, txtHNumber.Text.Trim()) == true)//若有相同的代码
            {
                MessageBox.Show("代码重复！", "提示");
                return false;
            }
            // With HItemID 0 (a new entry), no record is found here and HOldNumber becomes empty.
            // For an existing record, its stored code becomes HOldNumber.
            if (oCheck.GetInfoByID(HItemID) == true)  //编辑项目，查找老代码
            {
                oEmp.HOldNumber = oCheck.omodel.HNumber;
                // Refuses a parent code that begins with the record's own old code. With old code
                // "01" and parent code "0105", the first two characters equal "01", so the save is
                // refused. The length test keeps Substring within range.
                if ((sParentNumber.Length >= oEmp.HOldNumber.Length))
                {
                    if (sParentNumber.Substring(0, oEmp.HOldNumber.ToString().Length) == oEmp.HOldNumber.Trim())
                    {
                        MessageBox.Show("新代码不能是自己的下级的子项目！", "提示");
                        return false;
                    }
                }
            }
            else  //新增
            {
                oEmp.HOldNumber = "";
            }
            #region
            // Picker dates go to the model as short date strings in the current culture's format.
            oEmp.oModel.HRelDate = dtpHRelDate.Value.ToShortDateString();
            oEmp.oModel.HBirthDay = dtpHBirthDay.Value.ToShortDateString();
            oEmp.oModel.HGradDate = dtpHGradDate.Value.ToShortDateString();
            // Dates typed into text boxes go through isDate, so an empty box stores whatever date
            // isDate returns for empty text.
            oEmp.oModel.HInsuranceDate = ClsPub.isDate(txtHInsuranceDate.Text).ToShortDateString();
            oEmp.oModel.HContractBDate = dtpHContractBDate.Value.ToShortDateString();
            oEmp.oModel.HContractEDate = dtpHContractEDate.Value.ToShortDateString();
            oEmp.oModel.HJobCardEDate = dtpHJobCardEDate.Value.ToShortDateString();
            oEmp.oModel.HCheckCardEDate = dtpHCheckCardEDate.Value.ToShortDateString();
            oEmp.oModel.HStayCardEDate = ClsPub.isDate(txtHStayCardEDate.Text).ToShortDateString();
            oEmp.oModel.HHealthCardEDate = dtpHHealthCardEDate.Value.ToShortDateString();

            oEmp.oModel.HInComDate = dtpHInComDate.Value.ToShortDateString();
            oEmp.oModel.HDimissionDate = ClsPub.isDate(txtHDimissionDate.Text).ToShortDateString();
            // Any dimission date before 1950-01-01, such as the 1900-01-01 that the checks above
            // treat as unparsed, is stored as 2050-01-01; ShowData's range test then shows it
            // blank.
            if (ClsPub.isDate(oEmp.oModel.HDimissionDate) < Convert.ToDateTime("1950-01-01"))
            {
                oEmp.oModel.HDimissionDate = "2050-01-01";
            }
            oEmp.oModel.HSignDate = dtpHSignDate.Value.ToShortDateString();
            // IDs come from the Tags, which are set by the lookup buttons, by ShowData, or reset
            // to "0" by the TextChanged handlers. The designer starts each of these Tags at "0",
            // so ToString has a value to read.
            oEmp.oModel.HGroupID = ClsPub.isLong(txtHGroupID.Tag.ToString().Trim());
            oEmp.oModel.HPostID = ClsPub.isLong(txtHPostID.Tag.ToString().Trim());
            oEmp.oModel.HDeptID = ClsPub.isLong(txtHDeptID.Tag.ToString().Trim());
            oEmp.oModel.HCTPrjID = ClsPub.isLong(txtHCTPrjID.Tag.ToString());
            oEmp.oModel.HWorkTypeID = ClsPub.isLong(txtHWorkTypeID.Tag.ToString());

            oEmp.oModel.HCTPrjID = ClsPub.isLong(txtHCTPrjID.Tag.ToString());
            oEmp.oModel.HWorkTypeID = ClsPub.isLong(txtHWorkTypeID.Tag.ToString());
            oEmp.oModel.HDutyID = ClsPub.isLong(txtHDutyID.Tag.ToString());
            oEmp.oModel.HDormID = ClsPub.isLong(txtHDormID.Tag.ToString());


            // Age and contract term are read from their text boxes as longs; the age box is filled
            // automatically when the birth date changes.
            oEmp.oModel.HAge = ClsPub.isLong(txtHAge.Text.ToString());
            oEmp.oModel.HContractYear = ClsPub.isLong(txtHContractYear.Text.ToString());

            // Rates, pay and deductions are parsed with isSingle, so they are held as
            // single-precision numbers.
            oEmp.oModel.HExamRate = ClsPub.isSingle(txtHExamRate.Text);
            oEmp.oModel.HEmpRate = ClsPub.isSingle(txtHEmpRate.Text);
            oEmp.oModel.HBasePay = ClsPub.isSingle(txtHBasePay.Text);
            oEmp.oModel.HInsurance = ClsPub.isSingle(txtHInsurance.Text);
            oEmp.oModel.HMedicare = ClsPub.isSingle(txtHMedicare.Text);
            oEmp.oModel.HDrydock = ClsPub.isSingle(txtHDrydock.Text);
            oEmp.oModel.HOtherDeduct3 = ClsPub.isSingle(txtHOtherDeduct3.Text);
            oEmp.oModel.HInsuranceSubsidy = ClsPub.isSingle(txtHInsuranceSubsidy.Text);

            // Only the exact text "是" counts as true, which matches the first item of each of
            // these two combos.
            if (cmbHSignStatus.Text == "是")
            {
                oEmp.oModel.HSignStatus = true;
            }
            else
            {
                oEmp.oModel.HSignStatus = false;
            }
            if (cmbHInsuranceStatus.Text == "是")
            {
                oEmp.oModel.HInsuranceStatus = true;
            }
            else
            {
                oEmp.oModel.HInsuranceStatus = false;
            }
            oEmp.oModel.HName = txtHName.Text.Trim();
            oEmp.oModel.HSex = cmbHSex.Text.Trim();
            oEmp.oModel.HMarr = cmbHMarr.Text.Trim();
            oEmp.oModel.HBlighty = txtHBlighty.Text.Trim();
            oEmp.oModel.HNation = txtHNation.Text.Trim();
            oEmp.oModel.HBlightyType = cmbHBlightyType.Text.Trim();
            oEmp.oModel.HGovStatus = cmbHGovStatus.Text.Trim();
            oEmp.oModel.HBloodType = cmbHBloodType.Text.Trim();
            oEmp.oModel.HStature = txtHStature.Text.Trim();
            oEmp.oModel.HAvoird = txtHAvoird.Text.Trim();
            oEmp.oModel.HKnowLev = cmbHKnowLev.Text.Trim();
            oEmp.oModel.HProTitleID = cmbHProTitleID.Text.Trim();
            oEmp.oModel.HGradSchool = txtHGradSchool.Text.Trim();
            oEmp.oModel.HEngLev = cmbHEngLev.Text.Trim();
            oEmp.oModel.HCompLev = cmbHCompLev.Text.Trim();
            oEmp.oModel.HSpec = txtHSpec.Text.Trim();
            oEmp.oModel.HEmail = txtHEmail.Text.Trim();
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
            oEmp.oModel.HSalaryLev = txtHSalaryLev.Text.Trim();
            oEmp.oModel.HArchivesNo = txtHArchivesNo.Text.Trim();
            oEmp.oModel.HDimissionReason = txtHDimissionReason.Text.Trim();
            // Every save made through this form sets HEndflag to true.
            oEmp.oModel.HEndflag = true; //是否完结标志改为【是】
            oEmp.oModel.HStopflag = chkHStopflag.Checked;
            oEmp.oModel.HNoBrushFlag = chkHNoBrushFlag.Checked;
            oEmp.oModel.HOverType = chkHOverType.Checked;
            oEmp.oModel.HShiftFlag = chkHShiftFlag.Checked;
            oEmp.oModel.HStopwagesFlag = chkHStopwagesFlag.Checked;

            // The short number and level are both derived from the trimmed code, so they always
            // match the saved HNumber.
            oEmp.oModel.HShortNumber = sShortNumber;
            oEmp.oModel.HNumber = txtHNumber.Text.Trim();
            oEmp.oModel.HLevel = ClsPub.GetLevel(txtHNumber.Text.Trim());
            oEmp.oModel.HRemark = txtHRemark.Text.Trim();//备注
            oEmp.oModel.HHelpCode = txtHHelpCode.Text.Trim();//助记码
            oEmp.oModel.HBank = txtHBank.Text.Trim();
            oEmp.oModel.HBankAccount = txtHBankAccount.Text.Trim();
            oEmp.oModel.HPostalCode = txtHPostalCode.Text.Trim();
            oEmp.oModel.HHighestPay = ClsPub.isSingle(txtHHighestPay.Text);
            oEmp.oModel.HOverPayRate = ClsPub.isSingle(txtHOverPayRate.Text);
            oEmp.oModel.HEmpType = cmbHEmpType.Text.Trim();
            oEmp.oModel.HPayType = cmbHPayType.Text.Trim();
            // This ID is kept as a string taken straight from the Tag, unlike the other reference
            // IDs, which pass through isLong.
            oEmp.oModel.HBSTDeptID = ClsPub.isStrNull(txtBRIVONORDeptID.Tag);
            oEmp.oModel.HExamLevPostMoney = ClsPub.isSingle(txtHExamLevPostMoney.Text);
            oEmp.oModel.HLeftMoneyRate = ClsPub.isSingle(txtHLeftMoneyRate.Text);
            #endregion
            return true;
        }

        //预览
        private void yl_Click(object sender, EventArgs e)
        {
            // Asks for a template filed under ModName. Only an OK choice passes it to
            // Sub_SetReport and opens the preview; then the UI thread pauses for one second.
            Gy_OpenTmp oTmp = new Gy_OpenTmp();
            oTmp.sBillName = ModName;
            oTmp.sBillModel = ModName;
            oTmp.ShowDialog();
            if (oTmp.OKTag == ClsPub.Enum_OKTag.OK)
            {
                Sub_SetReport(oTmp.sOpenTmp);
                Report.PrintPreview(false);
                System.Threading.Thread.Sleep(1000);
            }
        }

        //打印相关设置
        private void ReportBeforePostRecord()
        {
            try
            {
            }
            catch (Exception err)
            {
                MessageBox.Show("打印失败!表头：" + err.Message);
            }
        }

        //相关打印设置
        private void ReportFetchRecordByDataTable()
        {
            try
            {
                // Passes the grid, an empty table and the index of the "选择" column to
                // FillRecordToReport_Sel; any error is shown as a body print failure.
                DataTable dtTemp = new DataTable();
                BLL.Utility.FillRecordToReport_Sel(Report, grdMain, dtTemp, Fun_GetCol("选择"));
            }
            catch (Exception err)
            {
                MessageBox.Show("打印失败!表体：" + err.Message);
            }
        }

        //打印
        private void dy_Click(object sender, EventArgs e)
        {
            // Same template choice as preview, but the report goes to Print with true instead of
            // opening a preview window.
            Gy_OpenTmp oTmp = new Gy_OpenTmp();
            oTmp.sBillName = ModName;
            oTmp.sBillModel = ModName;
            oTmp.ShowDialog();
            if (oTmp.OKTag == ClsPub.Enum_OKTag.OK)
            {
                Sub_SetReport(oTmp.sOpenTmp);
                Report.Print(true);
                System.Threading.Thread.Sleep(1000);
            }
        }

        //部门
        private void txtHDeptID_TextChanged(object sender, EventArgs e)
        {
            // Clearing the department text resets its ID Tag to "0", so WriteClass saves no
            // department rather than the last one picked.
            if (txtHDeptID.Text.Trim() == "") txtHDeptID.Tag = "0";
        }

        //清空
        private void Sub_Clear()
        {
            // Only direct children of tabPage2 are reset. tabPage5 and its group boxes keep their
            // values, so a new entry starts with the pay and other-info fields of the last record
            // shown.
            foreach (Control oCtl in tabPage2.Controls)
            {
                // Matches on the exact runtime type name, so a control of a derived type falls
                // through to default and is left as it is.
                switch (oCtl.GetType().Name)
                {
                    case "ListBox":
                        ((ListBox)oCtl).Items.Clear();
                        break;
                    case "ComboBox":
                        ((ComboBox)oCtl).SelectedIndex = 0;
                        break;
                    case "CheckBox":
                        ((CheckBox)oCtl).Checked = false;
                        break;
                    case "RadioButton":
                        break;
                    case "TextBox":
                        ((TextBox)oCtl).Text = "";
                        break;
                    case "DateTimePicker":
                        ((DateTimePicker)oCtl).Value = System.DateTime.Today;
                        break;
                    default:
                        break;
                }
            }
            // HItemID 0 makes WriteClass treat the entry as new; focus goes to the code box so
            // typing starts there.
            HItemID = 0;
            txtHNumber.Focus();
        }

        //部门
        private void cmdHDeptID_Click(object sender, EventArgs e)
        {
            // RefreshView opens the department picker. On true, the name goes to the Text and the
            // ID to the Tag. On false, the Text is cleared, and its TextChanged handler then
            // resets the Tag to "0".
            ClsIF_Department_View oRefClass = new ClsIF_Department_View();
            if (oRefClass.RefreshView() == true)
            {
                txtHDeptID.Text = oRefClass.oModel.HName;
                txtHDeptID.Tag = oRefClass.oModel.HItemID.ToString();
            }
            else
            {
                txtHDeptID.Text = "";
            }
            oRefClass = null;
        }

        //班组
        private void cmdHGroupID_Click(object sender, EventArgs e)
        {
            // Same picker pattern for the group; a cancelled pick clears the text, and that also
            // resets the Tag to "0".
            ClsIF_Group_View oRefClass = new ClsIF_Group_View();
            if (oRefClass.RefreshView() == true)
            {
                txtHGroupID.Text = oRefClass.oModel.HName;
                txtHGroupID.Tag = oRefClass.oModel.HItemID.ToString();
            }
            else
            {
                txtHGroupID.Text = "";
            }
            oRefClass = null;
        }

        //岗位
        private void cmdHPostID_Click(object sender, EventArgs e)
        {
            // Same picker pattern for the post box, reading omodel on this view class.
            ClsGy_Post_View oRefClas = new ClsGy_Post_View();
            if (oRefClas.RefreshView() == true)
            {
                txtHPostID.Text = oRefClas.omodel.HName;
                txtHPostID.Tag = oRefClas.omodel.HItemID.ToString();
            }
            else
            {
                txtHPostID.Text = "";
            }
        }
        //岗位
        private void txtHPostID_TextChanged(object sender, EventArgs e)
        {
            // A blank post text means no post, so the Tag goes back to "0".
            if (txtHPostID.Text.Trim() == "")
            {
                txtHPostID.Tag = "0";
            }
        }

        //班组
        private void txtHGroupID_TextChanged(object sender, EventArgs e)
        {
            // A blank group text resets the group ID Tag to "0".
            if (txtHGroupID.Text.Trim() == "")
            {
                txtHGroupID.Tag = "0";
            }
        }

        //核算方式
        private void button1_Click(object sender, EventArgs e)
        {
            // Picker for the txtHCTPrjID box; on true it copies the name and the ID as with the
            // others.
            ClsGy_ClassTimePrjGroup_View oRefClas = new ClsGy_ClassTimePrjGroup_View();
            if (oRefClas.RefreshView() == true)
            {
                txtHCTPrjID.Text = oRefClas.omodel.HName;
                txtHCTPrjID.Tag = oRefClas.omodel.HItemID.ToString();
            }
            else
            {
                txtHCTPrjID.Text = "";
            }
        }

        //工种
        private void cmdHWorkTypeID_Click(object sender, EventArgs e)
        {
            // Picker for the work-type box; a cancelled pick clears the text, which resets the Tag
            // through txtHWorkTypeID_TextChanged.
            ClsGy_WorkType_View oRefClas = new ClsGy_WorkType_View();
            if (oRefClas.RefreshView() == true)
            {
                txtHWorkTypeID.Text = oRefClas.omodel.HName;
                txtHWorkTypeID.Tag = oRefClas.omodel.HItemID.ToString();
            }
            else
            {
                txtHWorkTypeID.Text = "";
            }
        }

        //核算方式
        private void txtHCTPrjID_TextChanged(object sender, EventArgs e)
        {
            // A blank txtHCTPrjID text resets its ID Tag to "0".
            if (txtHCTPrjID.Text.Trim() == "")
            {
                txtHCTPrjID.Tag = "0";
            }
        }
        //工种
        private void txtHWorkTypeID_TextChanged(object sender, EventArgs e)
        {
            // A blank work-type text resets its ID Tag to "0".
            if (txtHWorkTypeID.Text.Trim() == "")
            {
                txtHWorkTypeID.Tag = "0";
            }

        }
        //计算年龄
        private void dtpHBirthDay_ValueChanged(object sender, EventArgs e)
        {
            // Age is the difference of calendar years only: born 1990-12-31 and viewed on
            // 2024-01-01 gives 34. ShowData also fires this, but sets txtHAge from the stored
            // value afterwards, so the stored age is what shows.
            System.String strnow = System.DateTime.Today.Year.ToString();
            System.String strage = dtpHBirthDay.Value.Year.ToString();
            txtHAge.Text = ClsPub.isStrNull((ClsPub.isLong(strnow) - ClsPub.isLong(strage)));

        }

        //职务
        private void cmdHDutyID_Click(object sender, EventArgs e)
        {
            // Picker for the duty box. txtHDutyID has no TextChanged handler, so clearing its text
            // here leaves the Tag holding the previous ID.
            ClsGy_Duty_View oRefClas = new ClsGy_Duty_View();
            if (oRefClas.RefreshView() == true)
            {
                txtHDutyID.Text = oRefClas.oModel.HName;
                txtHDutyID.Tag = oRefClas.oModel.HItemID.ToString();
            }
            else
            {
                txtHDutyID.Text = "";
            }
            oRefClas = null;
        }

        //宿舍
        private void cmdHDormID_Click(object sender, EventArgs e)
        {
            // Picker for the dorm box. txtHDormID has no TextChanged handler either, so a
            // cancelled pick leaves its Tag as it was.
            ClsGy_Dorm_View oRefClas = new ClsGy_Dorm_View();
            if (oRefClas.RefreshView() == true)
            {
                txtHDormID.Text = oRefClas.oModel.HName;
                txtHDormID.Tag = oRefClas.oModel.HItemID.ToString();
            }
            else
            {
                txtHDormID.Text = "";
            }
        }

        //录用
        private void ly_Click(object sender, EventArgs e)
        {
        }

        //同步
        private void dr_Click(object sender, EventArgs e)
        {
        }

        //贝士达部门
        private void cmdBRIVONORDeptID_Click(object sender, EventArgs e)
        {
        }

        //贝士达部门
        private void txtBRIVONORDeptID_TextChanged(object sender, EventArgs e)
        {
            // A blank text resets this box's Tag to "0"; WriteClass saves that Tag as a string.
            if (txtBRIVONORDeptID.Text.Trim() == "") txtBRIVONORDeptID.Tag = "0";
        }

        //双击部门
        private void grdBM_DoubleClick(object sender, EventArgs e)
        {
        }

        //双击品新
        private void grdPX_DoubleClick(object sender, EventArgs e)
        {
        }

        //部门齐套
        private void grdDE_DoubleClick(object sender, EventArgs e)
        {
        }

        //引入
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Works only when there is a current cell; it takes the ID at HItemIDCol in that row.
            if (grdMain.CurrentCell == null) return;
            long lngItemID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[HItemIDCol].Value);
            ClsCN oCls = new ClsCN();
            DataSet ds = new DataSet();
            try
            {
                // Rows returned by h_p_Pay_EmployeeDRLYList, or a null result, lead to a
                // confirmation prompt before h_p_Pay_AddEmployeeDRLY runs; an empty result runs
                // that procedure directly.
                ds = oCls.RunProcReturn("exec h_p_Pay_EmployeeDRLYList " + lngItemID.ToString(), "h_p_Pay_EmployeeDRLYList");
                if (ds == null || ds.Tables[0].Rows.Count != 0)
                {
                    if (MessageBox.Show("贝士达系统中已存在此身份证，是否继续引入？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        oCls.RunProc("exec h_p_Pay_AddEmployeeDRLY " + lngItemID.ToString());
                    }
                }
                else
                {
                    oCls.RunProc("exec h_p_Pay_AddEmployeeDRLY " + lngItemID.ToString());
                }
                MessageBox.Show("引入完毕！");
            }
            catch (Exception ex)
            {
                MessageBox.Show("引入失败！" + ex.Message);
            }
        }

        //保存2
        private void cmdSave2_Click(object sender, EventArgs e)
        {
            // Same path as cmdOK_Click, started from the other-info tab; WriteClass reads the
            // fields of both edit tabs.
            if (WriteClass() == false) return;//判断是否输入有误
            if (Save() == true)//保存
            {
                MessageBox.Show("保存完毕！", "提示");//
            }
            else
            {
                MessageBox.Show("保存失败！" + ClsPub.sExeReturnInfo, "提示");
            }
            if (InputMode == ClsPub.Enum_InputMode.iModify)//修改结束切换到列表视图
            {
                InputMode = ClsPub.Enum_InputMode.iNull;
                RefreshTool();
            }

        }

        //退出2
        private void cmdCancel2_Click(object sender, EventArgs e)
        {
            // Same as cmdCancel_Click: back to list mode with nothing written.
            InputMode = ClsPub.Enum_InputMode.iNull;
            RefreshTool();
        }

        //引出
        private void yc_Click(object sender, EventArgs e)
        {
        }
        //检测
        private void jc_Click(object sender, EventArgs e)
        {
            // Marks use status for the grid rows through CheckProcName, then redisplays so the new
            // HUseFlag values and the row colours show. Delete depends on this check having been
            // run.
            ClsPub_BLL.Sub_CheckUseStatus(grdMain, HItemIDCol, CheckProcName);
            Display();
        }
        //重写显示停用颜色
        public void Sub_ShowStopFlag()
        {
            // Colours grid rows from the "禁用标记" column, found by header at call time.
            ClsPub_BLL.Sub_ShowStopFlag(grdMain, Fun_GetCol("禁用标记"));
        }
        #endregion






    }
}
