/*
 * Shows the records of a settlement-style view in a grid and lets the user filter them through a
 * tree or a query dialog, edit one record on a second tab, save or delete it, and keep the grid's
 * column widths. Load creates the condition dialog, fills the tree, sets up the grid and switches
 * to Add mode. The enabled timer then calls Display once to fill the grid. InputMode decides which
 * tab RefreshTool shows. Editing runs Modify, RefreshTool, Init, then ShowData; saving runs
 * WriteClass, Save, then Display; every grid refresh goes through Display.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pub_Class;
using DBUtility;
using SQLHelper;
using DAL;
using BLL;
using Model;
using System.Data.SqlClient;

namespace BaseSet
{
    public partial class K3_SettleStyle : Form
    {
        /// <summary>
        /// Every grid query in Display selects from this view, and the query dialog is set up
        /// against it.
        /// </summary>
        private const string ViewName = "h_v_K3_SettleStyleList";	  //要查询的视图，修改：字符串不修改
        /// <summary>
        /// Passed to Gy_BaseFun.FindRow along with a tree node's text to build sCondition.
        /// </summary>
        private const string ModName = "K3结算方式扩展";		      //显示用的单据名称

        /// <summary>
        /// Passed to the tree loaders as the source of the tree's nodes.
        /// </summary>
        private const string BillName = "h_v_K3_SettleStyle";             //为树形菜单追加下级而预留

        #region 设置查询变量
        //==============================设置查询条件开始======================
        //查询条件窗体，查询条件设置,|打开单张视图 1 新增  2 修改 0 关闭|当前行的ID 值（修改|删除）|查询条件字串
        public frm_B_BillQueryCondition_New frmCondition;
        /// <summary>
        /// Add shows only the list tab; any other value shows only the edit tab and locks the
        /// toolbar. Init treats AddNew as "clear the fields".
        /// </summary>
        public Pub_Class.ClsPub.Enum_InputMode InputMode;
        /// <summary>
        /// The ID of the record on the edit page. ShowData sets it and Sub_Clear resets it.
        /// WriteClass copies it into the model, and AllowSave uses it for the duplicate-code check.
        /// </summary>
        public long HItemID;
        /// <summary>
        /// A one-shot filter that FindRow sets. Display appends it after the view name and clears
        /// it after a successful load.
        /// </summary>
        public string sCondition;
        #endregion
        //==============================设置查询条件结束======================


        #region init
        //定义网格聚焦列名
        private int HItemIDCol = 0;
        /// <summary>
        /// Both column indexes are looked up again after every Display. Until the first load,
        /// HItemIDCol is 0. Delete and Init read the record ID from the HItemIDCol cell of the
        /// current row.
        /// </summary>
        private int HNumberCol = 0;

        SQLHelper.ClsCN oCn = new ClsCN();
        /// <summary>
        /// Its oModel is filled by WriteClass and used by AddNew, DeleteByID and HavSameNumber.
        /// </summary>
        ClsK3_SettleStyle_Ctl oDept = new ClsK3_SettleStyle_Ctl();  //单据本地对象 
        /// <summary>
        /// GetInfoByID loads a record into omodel and reports whether it was found.
        /// </summary>
        ClsK3_SettleStyle_View oDeptHlp = new ClsK3_SettleStyle_View();   //单据视图对象
        TreeNode CurNode = new TreeNode();

        #endregion


        public K3_SettleStyle()
        {
            InitializeComponent();
        }

        #region 状态判断区
        private void K3_SettleStyle_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the grid layout on close, the same way the save-width button does.
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);
        }

        private void K3_SettleStyle_Load(object sender, EventArgs e)
        {
            #region 初使化查询条件对像
            //当显示视图时，一定要初使化此 查询条件对像
            frmCondition = new DBUtility.frm_B_BillQueryCondition_New();
            #endregion

            // The tree and grid are prepared here; the grid gets its data later, on the timer's
            // first tick.
            LoadTree();
            initGrid();//初始化表格

            // Add mode makes RefreshTool show the list tab with all buttons enabled.
            InputMode = Pub_Class.ClsPub.Enum_InputMode.Add;

            RefreshTool();
        }

        #endregion

        #region 树型菜单处理
        /// <summary>
        /// 载入指定节点的下级节点
        /// </summary>
        /// <param name="sNode"></param>
        private void LoadAllNodes(TreeNode sNode)
        {
            Gy_BaseFun.LoadAllNodes(sNode, BillName);
        }

        /// <summary>
        /// 载入树型菜单
        /// </summary>
        private void LoadTree()
        {
            Gy_BaseFun.LoadTree(tv, imageList1, this.Text, BillName);
        }
        #endregion


        #region 工具条功能
        private void tc_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void xs_Click(object sender, EventArgs e)
        {
            Display();
        }

        private void cx_Click(object sender, EventArgs e)
        {
            #region 设置查询条件
            //当显示视图时，一定要初使化此 查询条件对像
            frmCondition = new DBUtility.frm_B_BillQueryCondition_New();
            Gy_BaseFun.SetCondition(frmCondition, ViewName,this.Name);
            frmCondition.ShowDialog();
            // A Tag of "OK" means the user confirmed the dialog; any other value leaves the grid
            // unchanged.
            if (frmCondition.Tag.ToString() == "OK")
            {
                Display();
            }
            #endregion
        }
        /// <summary>
        /// 据列表列名获取指定网格的序号
        /// </summary>
        /// <returns></returns>
        private int Fun_GetCol(string sCol)
        {
            return Gy_BaseFun.Fun_GetCol(sCol, grdMain);
        }

        /// <summary>
        /// 刷新工具条
        /// </summary>
        private void RefreshTool()
        {
            if (InputMode == ClsPub.Enum_InputMode.Add)
            {
                stTab.SelectedIndex = 0;
                // Only one page is left in the end, so the tab control always
                // holds a single page: the list in Add mode, the edit page otherwise.
                // The list comes back and is chosen before the card goes: under Mono a tab control fails
                // when the chosen page is removed while it holds the focus.
                stTab.TabPages.Remove(tabPage1);
                stTab.TabPages.Add(tabPage1);
                stTab.SelectedTab = tabPage1;
                stTab.TabPages.Remove(tabPage2);

                //当控件不需要使用时使其失效
                grdMain.Enabled = true;
                
                // In list mode every toolbar button is usable.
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

                // On the edit page only exit stays enabled, so the user has to save or cancel to
                // get back to the list.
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
            //使用动态选中的行ID进行表头删除
            if (Gy_BaseFun.AllowRow(grdMain))
            {
                if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // The row's ID cell is converted to a long; Gy_BaseFun.AllowRow above is
                    // relied on to guarantee there is a current row.
                    long lngItemID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[HItemIDCol].Value);

                    // The record must still exist before deletion; if it is gone, the method
                    // returns with no message.
                    if (oDeptHlp.GetInfoByID(lngItemID))
                    {
                        if (oDept.DeleteByID(lngItemID))
                        {
                            MessageBox.Show("删除项目成功！", "提示");
                            // The grid is reloaded so the deleted row disappears.
                            Display();
                        }
                        else
                        {
                            MessageBox.Show("删除项目失败！" + ClsPub.sExeReturnInfo, "提示");
                        }
                    }
                }
            }
        }
        #endregion

        #region 单张视图按钮
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Cancel discards the edit page and returns to the list without saving.
            InputMode = ClsPub.Enum_InputMode.Add;
            RefreshTool();
        }


        private void cmdOK_Click(object sender, EventArgs e)
        {
            // WriteClass returns false on a duplicate code, so nothing is saved and the edit page
            // stays open.
            if (!WriteClass()) return;
            if (Save())
            {
                MessageBox.Show("保存完毕！", "提示");
            }
            else
            {
                MessageBox.Show("保存失败！原因：" + ClsPub.sExeReturnInfo, "提示");
            }
            // After a save attempt in Edit mode, successful or not, the form returns to the list;
            // other modes stay on the edit page.
            if (InputMode == ClsPub.Enum_InputMode.Edit)
            {
                InputMode = Pub_Class.ClsPub.Enum_InputMode.Add;
                RefreshTool();
            }
        }
        #endregion

        #region 树型菜单事件
        //单击树的节点
        private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            CurNode = e.Node;
            if (CurNode != null)
            {
                // Children are fetched only when the node has none yet. A node with no children in
                // the data is therefore queried again on every click.
                if (CurNode.Nodes.Count == 0)
                    LoadAllNodes(CurNode);
                // Filters the grid by the clicked node's text.
                FindRow(CurNode.Text);
            }
        }

        private void FindRow(string sCode)
        {
            // FindRow writes the filter into sCondition by ref, and Display then consumes it.
            Gy_BaseFun.FindRow(sCode, ModName, ref sCondition);

            #region 触发table刷新窗体
            Display();
            #endregion
        }

        #endregion

        #region 列表
        private void sc_Click(object sender, EventArgs e)
        {
            Delete();
        }

        private void Modify()
        {
            if (Gy_BaseFun.AllowRow(grdMain))
            {
                // The mode is set before RefreshTool so the edit tab is shown, then Init fills its
                // fields.
                InputMode = ClsPub.Enum_InputMode.Edit;
                RefreshTool();
                Init();
            }

        }

        private void xg_Click(object sender, EventArgs e)
        {
            Modify();
        }
        #endregion
        #region 界面处理

        private bool Init()
        {
            // AddNew only clears the fields; every other mode loads the grid's current row.
            if (InputMode == ClsPub.Enum_InputMode.AddNew)
            {
                Sub_Clear();
                RefreshTool();
                return true;
            }

            // This needs a current row; Modify checks that with AllowRow before calling here.
            long lngItemID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[HItemIDCol].Value);
            //表头赋值
            if (oDeptHlp.GetInfoByID(lngItemID))
            {
                ShowData(lngItemID);
                return true;
            }
            else
            {
                MessageBox.Show("您选择的项目已经不存在！" + ClsPub.sExeReturnInfo, "提示");
                return false;
            }
        }
        #endregion

        private bool Save()
        {
            //================调用保存方法=========================
            if (oDept.AddNew())
            {
                // Init runs before Display, so the fields are reloaded from the row still selected
                // in the grid before the refresh.
                Init();
            }
            else
            {
                return false;
            }

            Display();//刷新显示窗体

            return true;
        }

        #region 工具条-处理列表
        private void bclk_Click(object sender, EventArgs e)
        {
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            // Column widths are reset and the defaults saved at once, so they also apply next time
            // the form opens.
            ClsPub.DefaultGridView(grdMain);
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);
        }
        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is switched off first so the tick runs only once, giving a single delayed
            // first load.
            timer1.Enabled = false;
            Display();
        }
        #region 列表事件
        private void grdMain_DblClick(object sender, EventArgs e)
        {
            Modify();
        }

        private void initGrid()
        {
            Gy_BaseFun.initGrid(grdMain);
        }
        #endregion

        #region 界面赋值
        /// <summary>
        /// 根据查询条件显示查询的数据到 界面中
        /// </summary>
        private void Display()
        {   //这个窗体拥有自己的构建方法
            ClsCN oCn = new ClsCN();
            DataSet oDs;
            string sSql = "";
            string sWhere = "";

            // Order of precedence: a tree filter in sCondition wins; next comes the dialog's full
            // SQL if it is non-empty; otherwise the whole view. Example: sCondition empty and
            // SqlStr "Select * from X" gives "Select * from X Order By HItemID". sWhere is always
            // empty here.
            if (ClsPub.isStrNull(sCondition) == "" && frmCondition.SqlStr.Trim().Length > 0)
            {
                //这里是完整的查询语句
                sSql = frmCondition.SqlStr + sWhere + " Order By HItemID";
            }
            else
            {
                if (ClsPub.isStrNull(sCondition) != "")
                {
                    // sCondition is joined directly after the view name, so it must bring its own
                    // leading space and WHERE clause.
                    sSql = "Select * from " + ViewName + sCondition + sWhere + " Order By HItemID";
                }
                else
                {
                    sSql = "Select * from " + ViewName + sWhere + " Order By HItemID";
                }

            }
            
            // A null result means failure, with the reason left in ClsPub.sExeReturnInfo.
            oDs = oCn.RunProcReturn(sSql, ViewName, ref ClsPub.sExeReturnInfo);
            if (oDs == null)
            {
                MessageBox.Show("显示失败！原因：" + ClsPub.sExeReturnInfo);
            }
            else
            {
                grdMain.DataSource = oDs.Tables[0].DefaultView;

                Gy_BaseFun.DisplayGrid(grdMain, this.Name);

                //=============查找此列表标记列的列号=============
                HItemIDCol = Fun_GetCol("HItemID");
                // This column is found by its caption text, not by a field name.
                HNumberCol = Fun_GetCol("K3结算方式扩展代码");


                // The filter is cleared only on success; after a failure it stays for the next
                // Display.
                sCondition = "";//显示后将查询条件还原
            }
        }


        #endregion

        #region 表头操作
        /// <summary>
        /// 表头输入框等控件清空操作
        /// </summary>
        private void Sub_Clear()
        {
            // HItemID is passed by ref so clearing also resets the edited record's ID.
            Gy_BaseFun.Sub_Clear(tabPage2, ref HItemID, txtHNumber);
            
        }

        #endregion

        private void grdMain_DoubleClick(object sender, EventArgs e)
        {
            Modify();
        }

        private void cmdLoadTree_Click(object sender, EventArgs e)
        {
            LoadTree();
        }

        #region 保存前的权限控制
        private bool AllowSave()
        {
            // True means another record, other than HItemID, already uses the trimmed code.
            if (oDept.HavSameNumber(HItemID, txtHNumber.Text.Trim()))
            {
               MessageBox.Show("代码重复！", "提示");
               return false; 
            }
            else
                return true;
        }
        #endregion

        #region 对象的赋值|获取
        /// <summary>
        /// 显示对象信息
        /// </summary>
        /// <param name="sItemID"></param>
        private void ShowData(long sItemID)
        {
            if (oDeptHlp.GetInfoByID(sItemID))
            {
                txtHNumber.Text = oDeptHlp.omodel.HNumber.ToString();
                txtHName.Text = oDeptHlp.omodel.HName.ToString();
                txtHRemark.Text = oDeptHlp.omodel.HRemark;

                if (oDeptHlp.omodel.HStopflag == true) chkHStopflag.Checked = true; else chkHStopflag.Checked = false;

                // Remembered so the next save is tied to this record.
                HItemID = oDeptHlp.omodel.HItemID;
            }
        }

        /// <summary>
        /// 将界面信息写入对象
        /// </summary>
        /// <returns></returns>
        private bool WriteClass()
        {
            
            //====保存前的数据验证==== Begin 
            //当编码重复时 将进行提示
            if (!AllowSave())
            {
                return false;
            }

            //====保存前的数据验证==== End 

            oDept.oModel.HItemID = HItemID;
            // Text values are trimmed before they go into the model, matching the trimmed code
            // AllowSave checked.
            oDept.oModel.HNumber = txtHNumber.Text.Trim();

            //====//替换单据中的其它功能项 Begin
            oDept.oModel.HName = txtHName.Text.Trim();

            oDept.oModel.HRemark = txtHRemark.Text.Trim();
            //====//替换单据中的其它功能项 End====

            oDept.oModel.HStopflag = chkHStopflag.Checked;
            
            return true;
        }
        #endregion
    }
}
