/*
 * Drives a window for browsing and editing employee records: a list page bound to a database view,
 * a card page and an extra-data page for one record, and a department tree on the left. InputMode
 * is the state they all share: iLook shows only the list, while iAddNew and iEdit swap the list
 * out for the two card pages through RefreshTool. Load builds the tree and grid and sets look
 * mode, and the timer's first tick then runs Display to fill the list. Both save buttons call
 * WriteClass to validate and copy every control into oEmp.oModel, then Save to check the edit
 * permission and insert or update. Lookup boxes keep the chosen record's id in Tag, which is read
 * back as a number on save and reset to "0" when the box text is cleared.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using gregn6Lib;
using BLL;
using DBUtility;
using Pub_Class;
using Pub_Control;
using Color = System.Drawing.Color;
using System.Threading;
using SQLHelper;
using DAL;
using BaseFun = DBUtility.Gy_BaseFun;



namespace BaseSet
{
    public partial class Gy_Employee : Form
    {
        /// <summary>
        /// 声明窗体
        /// </summary>
        public frm_B_BillQueryCondition_New frmCondition;
        //数据显示的视图名
        public const string ViewName = "h_v_Gy_EmployeeList";
        //数据对应的数据库表名
        public const string BillName = "Gy_Employee";
        //修改权限名称
        public const string ModRightNameEdit = "Gy_Employee_Edit";
        //删除权限名称
        public const string ModRightNameDelete = "Gy_Employee_Delete";
        //输入状态
        public ClsPub.Enum_InputMode InputMode ;
        //查询条件
        public string sCondition;//查询条件
        //表ID列
        public long HItemID;
        /// <summary>
        /// Index of the grid column headed with the department code; Display looks it up again
        /// after every reload.
        /// </summary>
        public int HDeptIDCol;
        /// <summary>
        /// Grid column holding the record id, found by header text in Display. Delete, Init, the
        /// import button and the use check all read the current row's id through it, so it must be
        /// refreshed whenever the data source changes.
        /// </summary>
        int HItemIDCol = 0;//列表 HItemID 列
        /// <summary>
        /// Column of the code header (ModName followed by the code suffix), looked up again on each
        /// Display.
        /// </summary>
        int HNumberCol = 0;//列表 Hnumber 列
        /// <summary>
        /// Procedure name handed to the use-status check that jc_Click runs over the grid.
        /// </summary>
        public string CheckProcName = "h_p_Gy_Employee";
        //当前模块名称
        public string ModName = "职员";
        /// <summary>
        /// Form-wide connection used when loading tree nodes; Display and the import button each
        /// create their own local connection.
        /// </summary>
        SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();
        /// <summary>
        /// Carries state from WriteClass to Save: WriteClass fills its oModel and HOldNumber, and
        /// Save then inserts or updates from that model.
        /// </summary>
        DAL.ClsGy_Employee_Ctl oEmp = new DAL.ClsGy_Employee_Ctl();
        /// <summary>
        /// Reads one record by id; after a true GetInfoByID its omodel holds the fields that
        /// Delete, Init and ShowData use.
        /// </summary>
        DAL.ClsGy_Employee_View oEmpHlp = new DAL.ClsGy_Employee_View();
        /// <summary>
        /// Node last clicked in the department tree.
        /// </summary>
        TreeNode CurNode = new TreeNode();  //当前结点
        int CurRows = 0;

        public Gy_Employee()
        {
            InitializeComponent();
        }

        #region 窗体的标准权限控制
        /// <summary>
        /// Checks the delete permission and that a row is selected, then asks for confirmation. It
        /// reloads the record by id and refuses to delete when the record has child codes or its
        /// use flag is anything other than the unused value. After a successful delete it logs the
        /// code and name and reloads the list.
        /// </summary>
        public void Delete()
        {
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameDelete, 1, true, Pub_Class.ClsPub.CurUserName)) return;
            if (BaseFun.AllowRow(grdMain)==false) return;

            if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The id comes from the HItemIDCol cell of the current row and is converted with
                // ClsPub.isLong.
                long sItemID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[HItemIDCol].Value);
                if (oEmpHlp.GetInfoByID(sItemID) == true)
                {
                    if (oEmp.HavChildCodes(sItemID) == true)
                    {
                        MessageBox.Show("此项目存在子项目，不能删除！", "提示");
                        return;
                    }
                    // Only the exact unused text passes. A record that has never been checked also
                    // fails here, so the use check on the jc button has to run first.
                    if (oEmpHlp.omodel.HUseFlag != "未使用")
                    {
                        MessageBox.Show("此项目已使用或者未检测，不能删除！请重新检测再删除！", "提示");
                        return;
                    }
                    if (oEmp.DeleteByID(sItemID) == true)
                    {
                        // Code and name come from the record read before deletion, so they are
                        // still available for the log entry.
                        Pub_Class.ClsPub.Add_Log("", "删除项目，代码：" + oEmpHlp.omodel.HNumber + ",名称：" + oEmpHlp.omodel.HName, Pub_Class.ClsPub.CurUserName);
                        MessageBox.Show("删除项目成功！", "提示");
                        Display();
                    }
                    else
                        MessageBox.Show("删除项目失败！" + ClsPub.sExeReturnInfo, "提示");
                }
            }
        } 
         #endregion
        #region 按钮事件相关函数
        /// <summary>
        /// The toolbar delete button only shows a notice and never removes a record.
        /// </summary>
        private void sc_Click(object sender, EventArgs e)
        {
            MessageBox.Show("暂时不允许删除功能！");
        }
        private void bclk_Click(object sender, EventArgs e)
        {
            // Stores the current column layout under BillName in the application folder; the same
            // call runs again when the form closes.
            Pub_Class.ClsPub.SaveGridView(grdMain, BillName, ClsPub.AppPath);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            // Resets the columns to their default layout and saves it right away, so the default
            // also holds the next time the form opens.
            Pub_Class.ClsPub.DefaultGridView(grdMain);
            Pub_Class.ClsPub.SaveGridView(grdMain, BillName, ClsPub.AppPath);
        }
        /// <summary>
        /// Turns the record on the card into a new one while keeping every other field. The code is
        /// cleared, and HItemID is set to 0 so that the duplicate check in WriteClass and the
        /// branch chosen in Save both treat it as a new record.
        /// </summary>
        private void Sub_Copy()
        {
            
            txtHNumber.Text = "";
            HItemID = 0;
            InputMode = ClsPub.Enum_InputMode.iAddNew;
        }
        private void fz_Click(object sender, EventArgs e)
        {
            Sub_Copy();
        }
        private void AddNew()
        {
            // Same mode switch as the new button, but without changing the caption in label4.
            InputMode = ClsPub.Enum_InputMode.iAddNew;
            Init();
        }
        private void initGrid()
        {
            // Sets up grdMain's display options once; the columns themselves arrive later when
            // Display binds the data.
            BaseFun.initGrid(grdMain);
        }
        //查询数据
        private void Display()
        {
            // Builds the query from one of three sources, in this order. If no tree condition is
            // set and the query dialog holds SQL, the dialog's SQL is used as a full statement. If
            // a tree condition is set, it is appended to a select on the view. Otherwise the whole
            // view is read. Every query is sorted by the ModName code column.
            SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();
            DataSet ds = new DataSet();
            String sSql = "";
            string sSql1 = "";
            // Rebuilds the department tree if it has been emptied.
            if (tv.Nodes.Count == 0) LoadTree();
            // frmCondition must already exist; Load and cx_Click create it. For example, a tree
            // click sets sCondition, so that click takes the second branch; sCondition is then
            // cleared, and a later refresh falls back to the dialog's SQL.
            if (Pub_Class.ClsPub.isStrNull(sCondition) == "" && frmCondition.SqlStr.Trim().Length > 0)
            {
                sSql = frmCondition.SqlStr + sSql1 + " order by " + ModName + "代码";
            }
            else if (Pub_Class.ClsPub.isStrNull(sCondition) != "")
            {
                sSql = "Select * from " + ViewName + sCondition + sSql1 + " order by " + ModName + "代码";

            }
            else
            {
                sSql = "Select * from " + ViewName + " order by " + ModName + "代码";
            }
            // A null result means the query failed, and the reason is left in
            // ClsPub.sExeReturnInfo.
            ds = oCn.RunProcReturn(sSql, ViewName, ref Pub_Class.ClsPub.sExeReturnInfo);

            if (ds == null)
            {
                MessageBox.Show("显示失败！原因：" + Pub_Class.ClsPub.sExeReturnInfo);
            }
            else
            {
                // The table's DefaultView is bound directly. Column indexes are then looked up
                // again by header text, because rebinding rebuilds the grid's columns.
                grdMain.DataSource = ds.Tables[0].DefaultView;//显示
                BaseFun.DisplayGrid(grdMain, this.Name);
                HItemIDCol = Fun_GetCol("HItemID");
                HDeptIDCol = Fun_GetCol("部门代码");
                HNumberCol = Fun_GetCol(ModName +  "代码");
                // Colours rows that carry the stop flag; this needs the freshly bound columns.
                Sub_ShowStopFlag();
                // Clearing the condition makes a tree filter apply to this one load only.
                sCondition = "";
            }
        }
        //得到列序号
        private int Fun_GetCol(string sCol)
        {
            // Returns the index of the grid column whose header matches sCol.
            return BaseFun.Fun_GetCol(sCol, grdMain);
        }
        //关闭窗体
        private void tc_Click(object sender, EventArgs e)
        {
            Close();
        }
        //刷新显示
        private void xs_Click(object sender, EventArgs e)
        {
            Display();
        }
        //查询
        private void cx_Click(object sender, EventArgs e)
        {

            // A fresh query dialog is created each time. The grid reloads only when the dialog
            // leaves its Tag as OK, and Display then uses the dialog's SqlStr because sCondition
            // is empty.
            frmCondition = new frm_B_BillQueryCondition_New();
            BaseFun.SetCondition(frmCondition,ViewName, this.Name);
            frmCondition.ShowDialog();
            if (frmCondition.Tag.ToString() == "OK")
            {
                Display();
            }
        }
        //控制页面元素的显示与可用
        private void RefreshTool()
        {

            // In look mode only the list page is shown, the browse and edit buttons are enabled
            // and copy is disabled. In the other modes the list page is hidden, the card pages are
            // shown, and only copy and exit stay usable.
            if (InputMode == ClsPub.Enum_InputMode.iLook)
            {
                // Selecting index 0 first and then re-adding and selecting tabPage1 leaves the
                // list page active before the card pages are taken away.
                stTab.SelectedIndex = 0;
                // The list page comes back and is chosen before the card pages go: a tab control left
                // empty while its page holds the focus fails under Mono.
                stTab.TabPages.Remove(tabPage1);
                stTab.TabPages.Add(tabPage1);
                stTab.SelectedTab = tabPage1;
                stTab.TabPages.Remove(tabPage5);
                stTab.TabPages.Remove(tabPage2);
                grdMain.Enabled = true;
                tc.Enabled  = true;
                yl.Enabled = true;
                xz.Enabled = true;
                xg.Enabled = true;
                sc.Enabled = true;
                xs.Enabled = true;
                cx.Enabled = true;
                fz.Enabled = false;
                toolStripButton1.Enabled = true;
            }
            else
            {
                // All three pages are removed and re-added so that the card page always comes
                // first and the extra-data page second, whatever was shown before.
                stTab.SelectedIndex = 1;
                stTab.TabPages.Remove(tabPage1);
                stTab.TabPages.Remove(tabPage2);
                stTab.TabPages.Remove(tabPage5);
                stTab.TabPages.Add(tabPage2);
                stTab.TabPages.Add(tabPage5);
                // The grid is disabled while editing, so the current row, which Init and Save
                // depend on, cannot change under the open card.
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
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Returns to the list without saving. The controls keep their values until the next
            // Init loads a record or clears the card.
            InputMode = ClsPub.Enum_InputMode.iLook;
            RefreshTool();
        }
        /// <summary>
        /// Validates, saves and reports the result. Only an edit returns to the list. After an add,
        /// Save has already called Init, which cleared the card, so the user stays in add mode
        /// ready for the next record.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (WriteClass() == false) return;
            if (Save() == true)
            {
                MessageBox.Show("保存完毕！", "提示");
            }
            else
            {
                MessageBox.Show("保存失败！" + ClsPub.sExeReturnInfo, "提示");
            }
            if (InputMode == ClsPub.Enum_InputMode.iEdit)
            {
                InputMode = ClsPub.Enum_InputMode.iLook;
                RefreshTool();
            }
        }

        private bool Save()
        {
            // Without the edit permission nothing is written and the caller shows the save-failed
            // message.
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameEdit, 1, true, Pub_Class.ClsPub.CurUserName)) return false;
            if (InputMode == ClsPub.Enum_InputMode.iAddNew)
            {
                // A successful insert runs Init, which clears the card while InputMode is still
                // iAddNew.
                if (oEmp.AddNew())
                {
                    Init();
                    
                }
                else
                {
                    return false;
                }
            }
            if (InputMode == ClsPub.Enum_InputMode.iEdit)
            {
                // An update writes to the record identified by HItemID, which ShowData set when
                // the record was loaded.
                if (oEmp.ModifyByID(HItemID) == false)
                { return false; }

            }
            // Also returns true in look mode, when nothing is written.
            return true;
        }
        #endregion
        #region 加载树型及窗体
        private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Child nodes load lazily, only for a node that has none yet. The node text, shaped as
            // code-name, is then turned into a list filter by FindRow.
            CurNode = e.Node;
            if (CurNode != null)
            {
                if (CurNode.Nodes.Count == 0) LoadAllNodes(CurNode);
                FindRow( CurNode.Text );
            }
        }
        /// <summary>
        /// 记录定位
        /// </summary>
        /// <param name="sCode">代码</param>
        private void FindRow( string sCode )
        {
            //改变条件
            BaseFun.FindRow(sCode, ModName, ref sCondition);
            //刷新表体
            Display();
        }
        #endregion


        #region 新增类
        private void xz_Click(object sender, EventArgs e)
        {
            // Sets add mode before Init, so Init takes its clearing branch and RefreshTool shows
            // the card pages.
            InputMode = ClsPub.Enum_InputMode.iAddNew ;
            label4.Text = "职员资料-正在新增";
            Init();
        }
        #endregion
        #region 修改类
        private void Modify()
        {
            // Does nothing when no grid row can be used.
            if (BaseFun.AllowRow(grdMain) == false) return;

            InputMode = ClsPub.Enum_InputMode.iEdit;
            // RefreshTool runs before Init, so the card pages are showing when Init fills them and
            // moves the focus to the code box.
            RefreshTool();
            Init();
            
        }
        private void xg_Click(object sender, EventArgs e)
        //修改类
        {
            Modify();
            label4.Text = "职员资料-正在修改";
        }
        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer works as a one-shot. It is switched off first so that the first Display
            // runs once, after Load has finished.
            timer1.Enabled = false; //停定时回调
            Display();
        }
        private void grdMain_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the current row for editing, like xg, but leaves the caption
            // unchanged.
            Modify();
        }

        private void Gy_Employee_FormClosing(object sender, FormClosingEventArgs e)
        {
            Pub_Class.ClsPub.SaveGridView(grdMain, BillName, ClsPub.AppPath);
        }

        private void Gy_Employee_Load(object sender, EventArgs e)
        {
            // frmCondition is created before any Display can run, because Display reads its
            // SqlStr. The first list load then comes from the timer.
            frmCondition = new frm_B_BillQueryCondition_New();
            LoadTree();
            initGrid();
            InputMode = ClsPub.Enum_InputMode.iLook;
            RefreshTool();
        }
        /// <summary>
        /// 加载子节点
        /// </summary>
        /// <param name="sNode"></param>
        private void LoadAllNodes(TreeNode sNode)
        {
            // A node's Name is "T" followed by a department id, and Substring(1) strips the
            // prefix; for example "T15" gives 15. The query selects departments whose HParentID is
            // that id and adds one child per row, named "T"+HItemID with the text "number-name",
            // using image 0 normally and 1 when selected. Any failure, including a node name
            // without digits, is caught and shown in a message.
            if (sNode != null)
                try 
                {
                    long sid = Convert.ToInt64(sNode.Name.Substring(1, sNode.Name.Length - 1));
                    // Existing children are cleared first, so loading the same node again does not
                    // duplicate them.
                    sNode.Nodes.Clear();
                    DataSet ds = oCn.RunProcReturn("select hitemid,hnumber,hname from h_v_IF_Department where HParentID='"+sid.ToString()+"'", BillName);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        TreeNode mNode = sNode.Nodes.Add("T" + ds.Tables[0].Rows[i]["HItemID"].ToString()
                            , ds.Tables[0].Rows[i]["HNumber"].ToString() + "-" + ds.Tables[0].Rows[i]["HName"].ToString(), 0, 1);
                    }
                    sNode.Expand();
                } 
                catch (Exception ex) 
                {
                    MessageBox.Show("加载子项目失败！" + ex.Message, "提示");
                }
        }
        /// <summary>
        /// 加载树型
        /// </summary>
        private void LoadTree()
        {
            try
            {
                tv.Nodes.Clear();
                tv.ImageList= this.imageList1;
                // The root node is named T0, so its expansion loads the departments whose parent
                // id is 0.
                TreeNode mNode = tv.Nodes.Add("T0", this.Text, 0, 1);
                LoadAllNodes(mNode);
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载树型失败！" + ex.Message, "提示");
            }
        }
        /// <summary>
        /// In add mode Init clears the card and shows it. Otherwise it reads the current row's id,
        /// loads that record into the controls and focuses the code box. It returns false with a
        /// message when the record is no longer in the database.
        /// </summary>
        private bool  Init ()
        {
            if (InputMode == ClsPub.Enum_InputMode.iAddNew)
            {
                Sub_Clear();
                RefreshTool();
                return true;
            }
            long sItemID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[HItemIDCol].Value);
            if (oEmpHlp.GetInfoByID(sItemID) == true)
            {
                ShowData(sItemID);
                txtHNumber.Focus();
                return true;
            }
            else
            {
                MessageBox.Show("您选择的项目已经不存在！", "提示");
                return false;
            }
        }
        private void ShowData(long sItemID)
        {

            // One lookup helper for each referenced record; each one turns a stored id into a
            // display name.
            ClsIF_Group_View oGroupHlp = new ClsIF_Group_View();
            ClsGy_Post_View oPostHlp = new ClsGy_Post_View();
            DAL.ClsIF_Department_View oDeptHlp = new ClsIF_Department_View();
            ClsGy_WorkType_View oWorkTypeHlp = new ClsGy_WorkType_View();
            ClsGy_Dorm_View oDormHlp = new ClsGy_Dorm_View();
            ClsGy_Duty_View oDutyHlp = new ClsGy_Duty_View();
            DAL.ClsGy_ClassTimePrjGroup_View oCTPrjIDHlp = new ClsGy_ClassTimePrjGroup_View();
            DAL.ClsIF_Department_View oBSTDeptIDHlp = new ClsIF_Department_View();

            if (oEmpHlp.GetInfoByID(sItemID) == true)
            {
                txtHNumber.Text = oEmpHlp.omodel.HNumber;
                txtHName.Text = oEmpHlp.omodel.HName;
                txtHEmpRate.Text = oEmpHlp.omodel.HEmpRate.ToString();

                // Each lookup box follows the same pattern: Tag gets the stored id, then Text gets
                // the matching name or is emptied. When emptying actually changes the text, the
                // box's TextChanged handler sets Tag back to "0".
                txtHGroupID.Tag = ClsPub.isLong(oEmpHlp.omodel.HGroupID);
                if (oGroupHlp.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HGroupID)) == true)
                { txtHGroupID.Text = oGroupHlp.omodel.HName; }
                else { txtHGroupID.Text =""; }

                txtHDeptID.Tag = ClsPub.isLong(oEmpHlp.omodel.HDeptID);
                if (oDeptHlp.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HDeptID)) == true)
                { txtHDeptID.Text = oDeptHlp.omodel.HName; }
                else { txtHDeptID.Text = ""; }

                txtHPostID.Tag = ClsPub.isLong(oEmpHlp.omodel.HPostID);
                if (oPostHlp.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HPostID)) == true)
                { txtHPostID.Text = oPostHlp.omodel.HName; }
                else { txtHPostID.Text = ""; }

                txtHCTPrjID.Tag = ClsPub.isLong(oEmpHlp.omodel.HCTPrjID);
                if (oCTPrjIDHlp.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HCTPrjID)) == true)
                { txtHCTPrjID.Text = oCTPrjIDHlp.omodel.HName; }
                else { txtHCTPrjID.Text = ""; }

                txtHWorkTypeID.Tag = ClsPub.isLong(oEmpHlp.omodel.HWorkTypeID);
                if (oWorkTypeHlp.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HWorkTypeID)) == true)
                { txtHWorkTypeID.Text = oWorkTypeHlp.omodel.HName; }
                else { txtHWorkTypeID.Text = ""; }

                txtHDutyID.Tag = ClsPub.isLong(oEmpHlp.omodel.HDutyID);
                if (oDutyHlp.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HDutyID)) == true)
                { txtHDutyID.Text = oDutyHlp.oModel.HName ; }
                else { txtHDutyID.Text = ""; }

                txtBSTDeptID.Tag = ClsPub.isLong(oEmpHlp.omodel.HBSTDeptID);
                if (oBSTDeptIDHlp.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HBSTDeptID)) == true)
                { txtBSTDeptID.Text = oBSTDeptIDHlp.omodel.HName; }
                else { txtBSTDeptID.Text = ""; }

                txtHDormID.Tag = ClsPub.isLong(oEmpHlp.omodel.HDormID);
                if (oDormHlp.GetInfoByID(ClsPub.isLong(oEmpHlp.omodel.HDormID)) == true)
                { txtHDormID.Text = oDormHlp.oModel.HName ; }
                else { txtHDormID.Text = ""; }

                txtHRemark.Text = oEmpHlp.omodel.HRemark;
                if (oEmpHlp.omodel.HStopflag == true) chkHStopflag.Checked = true;
                else chkHStopflag.Checked = false;
                if (oEmpHlp.omodel.HOverType == true) chkHOverType.Checked = true;
                else chkHOverType.Checked = false;
                if (oEmpHlp.omodel.HNoBrushFlag == true) chkHNoBrushFlag.Checked = true;
                else chkHNoBrushFlag.Checked = false;
                if (oEmpHlp.omodel.HShiftFlag == true) chkHShiftFlag.Checked = true;
                else chkHShiftFlag.Checked = false;
                if (oEmpHlp.omodel.HStopwagesFlag == true) chkHStopwagesFlag.Checked = true;
                else chkHStopwagesFlag.Checked = false;


                // HItemID now identifies the loaded record for Save's update and for the duplicate
                // checks in WriteClass.
                HItemID = oEmpHlp.omodel.HItemID ;

                dtpHRelDate.Value = ClsPub.isDate(oEmpHlp.omodel.HRelDate);
                dtpHBirthDay.Value = ClsPub.isDate(oEmpHlp.omodel.HBirthDay);
                dtpHGradDate.Value = ClsPub.isDate(oEmpHlp.omodel.HGradDate);
                dtpHContractBDate.Value = ClsPub.isDate(oEmpHlp.omodel.HContractBDate);
                dtpHContractEDate.Value = ClsPub.isDate(oEmpHlp.omodel.HContractEDate);
                dtpHJobCardEDate.Value = ClsPub.isDate(oEmpHlp.omodel.HJobCardEDate);
                dtpHCheckCardEDate.Value = ClsPub.isDate(oEmpHlp.omodel.HCheckCardEDate);
                dtpHHealthCardEDate.Value = ClsPub.isDate(oEmpHlp.omodel.HHealthCardEDate);
                // Leaving-date values outside the 1960 to 2030 range are shown blank. This range
                // covers the 2050-01-01 value that WriteClass stores for an empty leaving date, so
                // that value round-trips back to an empty box.
                if (ClsPub.isDate(oEmpHlp.omodel.HDimissionDate) >= Convert.ToDateTime("2030-01-01") || ClsPub.isDate(oEmpHlp.omodel.HDimissionDate) <= Convert.ToDateTime("1960-01-01"))
                {
                    txtHDimissionDate.Text = "";
                }
                else
                {
                    txtHDimissionDate.Text = oEmpHlp.omodel.HDimissionDate.ToString();
                }
                // The default stored value is recognised by its text form "1900-01-01 0:00:00" and
                // shown blank; the insurance date below is handled the same way.
                if (oEmpHlp.omodel.HStayCardEDate.ToString()== "1900-01-01 0:00:00")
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
                // Index 0 of the status combos is "是" (yes) and index 1 is "否" (no), matching how
                // WriteClass turns the text back into a bool.
                if (oEmpHlp.omodel.HInsuranceStatus == true)
                { cmbHInsuranceStatus.SelectedIndex = 0; }
                else
                { cmbHInsuranceStatus.SelectedIndex = 1; }
                if (oEmpHlp.omodel.HSignStatus == true)
                { cmbHSignStatus.SelectedIndex = 0; }
                else
                { cmbHSignStatus.SelectedIndex = 1; }
                txtHDimissionReason.Text = oEmpHlp.omodel.HDimissionReason;

                txtHBlighty.Text = oEmpHlp.omodel.HBlighty;
                cmbHMarr.Text = oEmpHlp.omodel.HMarr ;
                txtHBlighty.Text = oEmpHlp.omodel.HBlighty;
                txtHNation.Text = oEmpHlp.omodel.HNation;
                cmbHBlightyType.Text = oEmpHlp.omodel.HBlightyType;
                cmbHGovStatus.Text = oEmpHlp.omodel.HGovStatus ;
                cmbHBloodType.Text = oEmpHlp.omodel.HBloodType ;
                txtHStature.Text = oEmpHlp.omodel.HStature;
                txtHAvoird.Text = oEmpHlp.omodel.HAvoird ;
                cmbHKnowLev.Text = oEmpHlp.omodel.HKnowLev;
                cmbHProTitleID.Text = oEmpHlp.omodel.HProTitleID ;
                txtHGradSchool.Text = oEmpHlp.omodel.HGradSchool ;
                cmbHEngLev.Text = oEmpHlp.omodel.HEngLev ;
                cmbHCompLev.Text = oEmpHlp.omodel.HCompLev ;
                txtHSpec.Text = oEmpHlp.omodel.HSpec;
                txtHNowAdd.Text = oEmpHlp.omodel.HNowAdd ;
                txtHHomeAdd.Text = oEmpHlp.omodel.HHomeAdd ;
                txtHOldCompany.Text = oEmpHlp.omodel.HOldCompany ;
                txtHInsuranceNo.Text = oEmpHlp.omodel.HInsuranceNo ;
                txtHJobCardNo.Text = oEmpHlp.omodel.HJobCardNo ;
                txtHArchivesNo.Text = oEmpHlp.omodel.HArchivesNo ;
                txtHSalaryLev.Text = oEmpHlp.omodel.HSalaryLev ;
                cmbHWorkType.Text = oEmpHlp.omodel.HWorkType ;
                txtHInsuranceSubsidy.Text = oEmpHlp.omodel.HInsuranceSubsidy.ToString();

                txtHHighestPay.Text = oEmpHlp.omodel.HHighestPay.ToString();
                txtHOverPayRate.Text = oEmpHlp.omodel.HOverPayRate.ToString();
                
                txtHBasePay.Text = oEmpHlp.omodel.HBasePay.ToString();
                txtHExamRate.Text = oEmpHlp.omodel.HExamRate.ToString();
                txtHHelpCode.Text = oEmpHlp.omodel.HHelpCode ;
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
        /// <summary>
        /// 记录检测
        /// </summary>
        /// <returns></returns>
        private bool WriteClass()
        {
            // Checks the card in order: code and name present, date texts parse, code format,
            // short code, parent code, duplicate code, and whether the record is being moved under
            // itself. The first failure stops with a message and false. Once everything passes,
            // every control is copied into oEmp.oModel for Save.
            ClsGy_Employee_Ctl oEmpCtl = new ClsGy_Employee_Ctl();
            ClsGy_Employee_View oEmpView = new ClsGy_Employee_View();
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
            // The three date text boxes may be left empty. When filled, the text must parse: a
            // value such as "abc" converts to 1900-01-01, whose text form this check rejects.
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
            // For example "01..2", ".01" and "01." are all rejected here.
            if (ClsPub.AllowNumber(txtHNumber.Text.Trim()) == false)
            {
                MessageBox.Show("代码中不能出现连续‘.’并且首位末位不能为‘.’！", "提示");
                return false;
            }
            // An empty short code ends validation without any message.
            String sShortNumber = ClsPub.GetShortNumber(txtHNumber.Text.Trim());
            if (sShortNumber.Trim() == "")
            {
                return false;
            }
            // A code with no parent part becomes a top-level record with parent id 0. Otherwise
            // the parent code must exist and be enabled for HavParentCode to pass.
            string sParentCode = ClsPub.GetParentCode(txtHNumber.Text.Trim());
            if (sParentCode.Trim() == "")
            {
                oEmp.oModel.HParentID = 0;
            }
            else
            {
                if (oEmp.HavParentCode(sParentCode.Trim(), HItemID) == true)
                {
                    oEmp.oModel.HParentID = oEmp.oModel.HItemID;
                }
                else
                {
                    MessageBox.Show("上级代码不存在或被禁用！", "提示");
                    return false;
                }
            }
            // The duplicate check skips the record with id HItemID, so saving an edit under its
            // own code passes, while a new record with HItemID 0 is checked against every record.
            if (oEmpCtl.HavSameNumber(HItemID, txtHNumber.Text.Trim()) == true)
            {
                MessageBox.Show("代码重复！", "提示");
                return false;
            }
            else
            {
                // When editing, the stored code is kept in HOldNumber. If the new parent code
                // begins with that old code, for example old 01.02 and parent 01.02.05, the record
                // would sit under its own descendant, so the save is refused.
                if (oEmpView.GetInfoByID(HItemID) == true)
                {
                    oEmp.HOldNumber = oEmpView.omodel.HNumber;
                    if (sParentCode.Length >= oEmp.HOldNumber.Length)
                    {
                        if (sParentCode.Substring(0, oEmp.HOldNumber.ToString().Length) == oEmp.HOldNumber.Trim())
                        {
                            MessageBox.Show("新代码不能是自己的下级的子项目！", "提示");
                            return false;
                        }
                    }
                }
                else
                {
                    // A new record has no old code.
                    oEmp.HOldNumber = "";
                }
                // Dates from the pickers are stored as short date strings in the current culture's
                // format.
                oEmp.oModel.HRelDate = dtpHRelDate.Value.ToShortDateString();
                oEmp.oModel.HBirthDay = dtpHBirthDay.Value.ToShortDateString();
                oEmp.oModel.HGradDate = dtpHGradDate.Value.ToShortDateString();
                oEmp.oModel.HInsuranceDate = ClsPub.isDate(txtHInsuranceDate.Text).ToShortDateString();
                oEmp.oModel.HContractBDate = dtpHContractBDate.Value.ToShortDateString();
                oEmp.oModel.HContractEDate = dtpHContractEDate.Value.ToShortDateString();
                oEmp.oModel.HJobCardEDate = dtpHJobCardEDate.Value.ToShortDateString();
                oEmp.oModel.HCheckCardEDate = dtpHCheckCardEDate.Value.ToShortDateString();
                oEmp.oModel.HStayCardEDate = ClsPub.isDate(txtHStayCardEDate.Text).ToShortDateString();
                oEmp.oModel.HHealthCardEDate = dtpHHealthCardEDate.Value.ToShortDateString();
                oEmp.oModel.HInComDate = dtpHInComDate.Value.ToShortDateString();
                oEmp.oModel.HDimissionDate = ClsPub.isDate(txtHDimissionDate.Text).ToShortDateString();
                // An empty or unparsable leaving date converts to a value before 1950 and is
                // replaced by 2050-01-01. ShowData shows that value as a blank box.
                if (ClsPub.isDate(oEmp.oModel.HDimissionDate) < Convert.ToDateTime("1950-01-01"))
                {
                    oEmp.oModel.HDimissionDate = "2050-01-01";
                }
                oEmp.oModel.HSignDate = dtpHSignDate.Value.ToShortDateString();   

                // Lookup ids come from the boxes' Tags, where "0" means nothing was chosen or the
                // text was cleared.
                oEmp.oModel.HGroupID = ClsPub.isLong(txtHGroupID.Tag.ToString().Trim());
                oEmp.oModel.HPostID = ClsPub.isLong(txtHPostID.Tag.ToString().Trim());
                oEmp.oModel.HDeptID = ClsPub.isLong(txtHDeptID.Tag.ToString().Trim());
                oEmp.oModel.HCTPrjID = ClsPub.isLong(txtHCTPrjID.Tag.ToString());
                oEmp.oModel.HWorkTypeID = ClsPub.isLong(txtHWorkTypeID.Tag.ToString());
                oEmp.oModel.HCTPrjID = ClsPub.isLong(txtHCTPrjID.Tag.ToString());
                oEmp.oModel.HWorkTypeID = ClsPub.isLong(txtHWorkTypeID.Tag.ToString());
                oEmp.oModel.HDutyID = ClsPub.isLong(txtHDutyID.Tag.ToString());
                oEmp.oModel.HDormID = ClsPub.isLong(txtHDormID.Tag.ToString());

                // Age and contract term are converted with isLong, and the pay figures below with
                // isSingle.
                oEmp.oModel.HAge = ClsPub.isLong(txtHAge.Text.ToString());
                oEmp.oModel.HContractYear = ClsPub.isLong(txtHContractYear.Text.ToString());

                oEmp.oModel.HExamRate = ClsPub.isSingle(txtHExamRate.Text );
                oEmp.oModel.HEmpRate = ClsPub.isSingle(txtHEmpRate.Text);
                oEmp.oModel.HBasePay = ClsPub.isSingle(txtHBasePay.Text );
                oEmp.oModel.HInsurance = ClsPub.isSingle(txtHInsurance.Text );
                oEmp.oModel.HMedicare = ClsPub.isSingle(txtHMedicare.Text );
                oEmp.oModel.HDrydock = ClsPub.isSingle(txtHDrydock.Text );
                oEmp.oModel.HOtherDeduct3 = ClsPub.isSingle(txtHOtherDeduct3.Text );
                oEmp.oModel.HInsuranceSubsidy = ClsPub.isSingle(txtHInsuranceSubsidy.Text);

                // Only the exact text "是" counts as true.
                if (cmbHSignStatus.Text == "是")
                { oEmp.oModel.HSignStatus = true; }
                else { oEmp.oModel.HSignStatus = false; }

                if (cmbHInsuranceStatus.Text == "是")
                { oEmp.oModel.HInsuranceStatus = true; }
                else { oEmp.oModel.HInsuranceStatus = false; }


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
                
                // HEndflag is always set to true.
                oEmp.oModel.HEndflag = true;
                oEmp.oModel.HStopflag = chkHStopflag.Checked;
                oEmp.oModel.HNoBrushFlag = chkHNoBrushFlag.Checked;
                oEmp.oModel.HOverType = chkHOverType.Checked;
                oEmp.oModel.HShiftFlag  = chkHShiftFlag.Checked;
                oEmp.oModel.HStopwagesFlag = chkHStopwagesFlag.Checked;
                oEmp.oModel.HShortNumber = sShortNumber;
                oEmp.oModel.HNumber = txtHNumber.Text.Trim();
                // The level is derived from the code text by ClsPub.GetLevel.
                oEmp.oModel.HLevel = ClsPub.GetLevel(txtHNumber.Text.Trim());
                oEmp.oModel.HRemark = txtHRemark.Text.Trim();
                oEmp.oModel.HHelpCode = txtHHelpCode.Text.Trim();
                oEmp.oModel.HBank = txtHBank.Text.Trim();
                oEmp.oModel.HBankAccount = txtHBankAccount.Text.Trim();
                oEmp.oModel.HPostalCode = txtHPostalCode.Text.Trim();
                oEmp.oModel.HHighestPay = ClsPub.isSingle ( txtHHighestPay.Text );
                oEmp.oModel.HOverPayRate = ClsPub.isSingle(txtHOverPayRate.Text);
                oEmp.oModel.HEmpType = cmbHEmpType.Text.Trim();
                oEmp.oModel.HPayType = cmbHPayType.Text.Trim();
                // Unlike the other lookups, this Tag is stored as a string.
                oEmp.oModel.HBSTDeptID = ClsPub.isStrNull(txtBSTDeptID.Tag);

                oEmp.oModel.HExamLevPostMoney = ClsPub.isSingle(txtHExamLevPostMoney.Text);
                oEmp.oModel.HLeftMoneyRate = ClsPub.isSingle(txtHLeftMoneyRate.Text);
                return true;
            }
        }




        //打印处理
        private void yl_Click(object sender, EventArgs e)//预览
        {
            // The user picks a report template first. Only when that dialog ends with OK is the
            // template loaded and a preview opened.
            BLL.Gy_OpenTmp oTmp = new BLL.Gy_OpenTmp();
            oTmp.sBillName = ModName ;
            oTmp.sBillModel = ModName ;
            oTmp.ShowDialog();
            if (oTmp.OKTag == ClsPub.Enum_OKTag.iOK)
            {
                Sub_SetReport(oTmp.sOpenTmp);
                Report.PrintPreview(false);
                System.Threading.Thread.Sleep(1000);
            }
        }
        //载入打印模板，并挂上表头、表体事件
        private void Sub_SetReport(string sTmp)
        {
            // A new report object is built on every call, and the template is loaded before the
            // events are attached. FetchRecord is what pulls the grid rows into the report.
            Report = new gregn6Lib.GridppReport();
            Report.LoadFromFile(sTmp);
            Report.BeforePostRecord += new _IGridppReportEvents_BeforePostRecordEventHandler(ReportBeforePostRecord);
            Report.FetchRecord += new _IGridppReportEvents_FetchRecordEventHandler(ReportFetchRecordByDataTable);
        }
        //表
        private void ReportBeforePostRecord()
        {
            try
            {

            }
            catch (Exception err)
            {
                MessageBox.Show("打印失败!表头：" + err.Message );
            }
        }
        //表体
        private void ReportFetchRecordByDataTable()
        {
            try
            {
                DataTable myds = new DataTable();
                // The grid is handed over together with the index of the column headed 选择 for the
                // helper to fill the report data.
                BLL.Utility.FillRecordToReport_Sel(Report, grdMain, myds, Fun_GetCol("选择")); //填充数据集
            }
            catch (Exception err)
            {
                MessageBox.Show("打印失败!表体：" + err.Message );
            }
        }

        private void dy_Click(object sender, EventArgs e)
        {
            // Same template choice as the preview, but the report goes to print instead.
            BLL.Gy_OpenTmp oTmp = new BLL.Gy_OpenTmp();
            oTmp.sBillName = ModName ;
            oTmp.sBillModel = ModName ;
            oTmp.ShowDialog();
            if (oTmp.OKTag == ClsPub.Enum_OKTag.iOK)
            {
                Sub_SetReport(oTmp.sOpenTmp);
                Report.Print(true);
                System.Threading.Thread.Sleep(1000);
            }
        }

        private void txtHDeptID_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box also clears the chosen department id, so an empty box is saved as
            // 0.
            if (txtHDeptID.Text.Trim() == "") txtHDeptID.Tag= "0";
        }

        private void Sub_Clear ()
        {
            
            // Only controls placed directly on the card page are reset; controls inside the
            // extra-data page's group boxes keep their values. Controls are matched by their exact
            // type name. Each combo box jumps to its first item, for example "男" for sex and "是"
            // for the two status combos, and emptying the text boxes resets the lookup Tags to "0"
            // through their handlers.
            foreach (Control oControl in tabPage2.Controls)
            { 
                switch (oControl .GetType().Name )
                {
                    case "ListBox":
                        {
                           
                            ((ListBox)oControl).Items.Clear();
                            break;
                        }
                    case "ComboBox":
                        {
                            ((ComboBox)oControl).SelectedIndex = 0;
                            break;
                        }
                    case "CheckBox":
                        {
                            ((CheckBox)oControl).Checked = false;
                            break;
                        }
                    case "RadioButton":
                        {
                            break;
                        }
                    case "TextBox":
                        {
                            ((TextBox)oControl).Text = "";
                            break;
                        }
                    case "DateTimePicker":
                        {
                            ((DateTimePicker)oControl).Value  = System.DateTime.Today ;
                            break;
                        }


                }
            }
            // HItemID 0 marks the card as a new record for the duplicate checks and for Save.
            HItemID = 0;
            txtHNumber.Focus();
        }

        private void cmdHDeptID_Click (object sender, EventArgs e)
        {
             // A picker that returns true puts the chosen name into Text and its id into Tag.
             // Cancelling empties the text, and the TextChanged handler then resets Tag to "0", so
             // cancelling also drops an earlier choice. The other lookup buttons work the same
             // way.
             ClsIF_Department_View oD = new ClsIF_Department_View();
             if (oD.RefreshView() == true)
             {
                 txtHDeptID.Text = oD.oModel.HName;
                 txtHDeptID.Tag = oD.oModel.HItemID.ToString(); 
             }
             else
             {
                 txtHDeptID.Text = "";
             } 
             oD = null;
        }

        private void cmdHGroupID_Click(object sender, EventArgs e)
        {
            ClsIF_Group_View oGroup = new ClsIF_Group_View();
            if (oGroup.RefreshView() == true)
            {
                txtHGroupID.Text = oGroup.oModel.HName;
                txtHGroupID.Tag = oGroup.oModel.HItemID.ToString();
            }
            else
            {
                txtHGroupID.Text = "";
            }
            oGroup = null; 
        }

        private void cmdHPostID_Click(object sender, EventArgs e)
        {
            ClsGy_Post_View oDuty = new ClsGy_Post_View();
            if (oDuty.RefreshView() == true)
            {
                txtHPostID.Text = oDuty.omodel.HName;
                txtHPostID.Tag = oDuty.omodel.HItemID.ToString();
            }
            else
            {
                txtHPostID.Text = "";
            }
        }

        private void txtHPostID_TextChanged(object sender, EventArgs e)
        {
            if (txtHPostID.Text.Trim () == "")
            {
                txtHPostID.Tag = "0";
            }
        }

        private void txtHGroupID_TextChanged(object sender, EventArgs e)
        {
            if (txtHGroupID.Text.Trim() == "")
            {
                txtHGroupID.Tag = "0";
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Lookup for the box labelled 核算方式, stored as HCTPrjID.
            ClsGy_ClassTimePrjGroup_View oCTPrj = new ClsGy_ClassTimePrjGroup_View();
            if (oCTPrj.RefreshView() == true)
            {
                txtHCTPrjID.Text = oCTPrj.omodel.HName;
                txtHCTPrjID.Tag = oCTPrj.omodel.HItemID.ToString();
            }
            else
            {
                txtHCTPrjID.Text = "";
            }

        }

        private void cmdHWorkTypeID_Click(object sender, EventArgs e)
        {
            ClsGy_WorkType_View oWorkType = new ClsGy_WorkType_View();
            if (oWorkType.RefreshView() == true)
            {
                txtHWorkTypeID.Text = oWorkType.omodel.HName;
                txtHWorkTypeID.Tag = oWorkType.omodel.HItemID.ToString();
            }
            else
            {
                txtHWorkTypeID.Text = "";
            }
        }

        private void txtHCTPrjID_TextChanged(object sender, EventArgs e)
        {
            if (txtHCTPrjID.Text.Trim() == "") { txtHCTPrjID.Tag = "0"; }
        }

        private void txtHWorkTypeID_TextChanged(object sender, EventArgs e)
        {
            if (txtHWorkTypeID.Text.Trim() == "") { txtHWorkTypeID.Tag = "0"; }
        }

        private void dtpHBirthDay_ValueChanged(object sender, EventArgs e)
        {
            // Only the years are compared, so a birthday late in year Y-1 already gives age 1 on
            // the first day of year Y.
            int iToday = System.DateTime.Today.Year ;
            int iBirthday = dtpHBirthDay.Value.Year;
            txtHAge.Text = ClsPub.isStrNull((iToday - iBirthday));
        }

        private void cmdHDutyID_Click(object sender, EventArgs e)
        {
            ClsGy_Duty_View oDuty = new ClsGy_Duty_View();
            if (oDuty.RefreshView() == true)
            {
                txtHDutyID.Text = oDuty.oModel.HName;
                txtHDutyID.Tag = oDuty.oModel.HItemID.ToString();
            }
            else
            {
                txtHDutyID.Text = "";
            }
            oDuty = null;
        }

        private void cmdHDormID_Click(object sender, EventArgs e)
        {
            ClsGy_Dorm_View oDorm = new ClsGy_Dorm_View();
            if (oDorm.RefreshView() == true)
            {
                txtHDormID.Text = oDorm.oModel.HName;
                txtHDormID.Tag = oDorm.oModel.HItemID.ToString();
            }
            else
            {
                txtHDormID.Text = "";
            } 
        }

        private void txtHDutyID_TextChanged(object sender, EventArgs e)
        {
            if (txtHDutyID.Text.Trim() == "") { txtHDutyID.Tag = "0"; }
        }

        private void txtHDormID_TextChanged(object sender, EventArgs e)
        {
            if (txtHDormID.Text.Trim() == "") { txtHDormID.Tag = "0"; }
        }

        private void ly_Click(object sender, EventArgs e)
        {
            
        }

        private void dr_Click(object sender, EventArgs e)
        {
        }

        private void cmdBSTDeptID_Click(object sender, EventArgs e)
        {

        }

        private void txtBSTDeptID_TextChanged(object sender, EventArgs e)
        {
            if (txtBSTDeptID.Text.Trim() == "") txtBSTDeptID.Tag = "0";
        }

        private void grdBM_DoubleClick(object sender, EventArgs e)
        {
            
        }

        private void grdPX_DoubleClick(object sender, EventArgs e)
        {

        }

        private void grdDE_DoubleClick(object sender, EventArgs e)
        {

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The current row's id is passed to two stored procedures. When the first one returns
            // rows, or returns nothing at all, the user must confirm before the add procedure
            // runs. Otherwise the employee is added straight away. Any exception is caught and
            // shown.
            if (grdMain.CurrentCell == null) return;
            long sItemID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentCell.RowIndex].Cells[HItemIDCol].Value);
           //将当前贝士达中的职员引入到PAY系统中
            SQLHelper.ClsCN oCn = new ClsCN();
            DataSet oDs = new DataSet();
            try
            {
                oDs = oCn.RunProcReturn("exec h_p_Pay_EmployeeDRLYList " + sItemID.ToString(), "h_p_Pay_EmployeeDRLYList");
                if (oDs == null || oDs.Tables[0].Rows.Count > 0)
                {
                    if (MessageBox.Show("贝士达系统中已存在此身份证，是否继续引入？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        oCn.RunProc("exec h_p_Pay_AddEmployeeDRLY " + sItemID.ToString());
                    }
                }
                else
                {
                    oCn.RunProc("exec h_p_Pay_AddEmployeeDRLY " + sItemID.ToString());
                }
                MessageBox.Show("引入完毕！");
            }
            catch (Exception ex)
            {
                MessageBox.Show("引入失败！" + ex.Message);
            }
        }

        private void cmdSave2_Click(object sender, EventArgs e)
        {
            // Same save flow as the card page's save button, offered on the extra-data page.
            if (WriteClass() == false) return;
            if (Save() == true)
            {
                MessageBox.Show("保存完毕！", "提示");
            }
            else
            {
                MessageBox.Show("保存失败！" + ClsPub.sExeReturnInfo, "提示");
            }
            if (InputMode == ClsPub.Enum_InputMode.iEdit)
            {
                InputMode = ClsPub.Enum_InputMode.iLook;
                RefreshTool();
            }
        }

        private void cmdCancel2_Click(object sender, EventArgs e)
        {
            // Leaves the card without saving, like the card page's cancel button.
            InputMode = ClsPub.Enum_InputMode.iLook;
            RefreshTool();
        }

        private void yc_Click(object sender, EventArgs e)
        {
            // Exports the visible grid, using the form's caption as the title.
            BaseFun.DataToExcel(this.Text, grdMain);
        }

        private void jc_Click(object sender, EventArgs e)
        //使用检测
        {
            // Runs the use check over the grid's ids, then reloads the list so the updated use
            // flags appear; Delete depends on those flags.
            BLL.ClsPub_BLL.Sub_CheckUseStatus(grdMain, HItemIDCol, CheckProcName);
            Display();
        }
        /// <summary>
        /// 禁用标记变色显示
        /// </summary>
        public void Sub_ShowStopFlag()
        {
            // Passes the index of the column headed 禁用标记 so that rows marked as stopped are drawn
            // in a different colour.
            BLL.ClsPub_BLL.Sub_ShowStopFlag(grdMain, Fun_GetCol("禁用标记"));
        }

    }
}
