/*
 * Edits standard-work-time records in a WinForms form: each record ties a material and a process
 * to a standard work time, upper and lower ratios, a standard piece value and a standard price.
 * Control starts in the designer-enabled timer1: its first tick lays out the header box, then
 * shows the bill held in BillNew/BillOld or starts a blank one. Sub_ShowBill fills the header text
 * boxes from the view h_v_Gy_StdWorkTimesListNew. The 修改 button writes those header fields
 * straight back with an UPDATE inside a transaction. The 保存 button instead collects grdMain1 rows
 * into BillNew.DetailColl and calls AddNew or ModifyByID. Sub_OperStatus turns BillStatus into
 * button and header enablement, and grdStatus gates grid key handling; oSumGrid links grdMain1 to
 * the totals grid grdSum.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Model;
using DAL;
using BLL;
using Pub_Class;
using DBUtility;
using System.Resources;

namespace BaseSet
{
    public partial class Gy_StdWorkTimes : Form
    {
        #region 定义grd列号

        /// <summary>
        /// Column indexes into grdMain1; initGrid, IsNullRow, Sub_SaveBill and Sub_GridKey all
        /// address cells through these, so changing one moves that field for every method at once.
        /// </summary>
        public const short HTagCol = 0;
        public const short HSnoCol = 1;
        public const short HMaterIDCol = 2;
        public const short HMaterNumberCol = 3;
        public const short HMaterNameCol = 4;
        public const short HMaterModelCol = 5;
        public const short HProcIDCol = 6;
        public const short HProcNumberCol = 7;
        public const short HProcNameCol = 8;
        public const short HStdWorkTimes = 9;
        public const short HUpperlimit = 10;
        public const short HLowerlimit = 11;
        public const short HUSEORGID = 12;
        public const short HRemarkCol = 13;
        public const short HStdPiece = 14;
        public const short HStdPric = 15;
        #endregion

        //发生了单据存盘动作
        public bool BillChange = false;
        //打开前检测影响标志
        public ClsPub.Enum_OKTag OkTag;
        //单据编辑状态
        public ClsPub.Enum_BillStatus BillStatus;
        //生成本窗口时传入单据的keyid
        public long KeyID;

        //定义模块名
        public const string ModName = "标准工时维护";
        //定义模块Right名
        public const string ModRightName = "Gy_StdWorkTimes";
        //整笔单据修改权限Right名
        public const string ModRightNameEdit = ModRightName + "_Edit";
        //整笔单据审核权限Right名
        public const string ModRightNameCheck = ModRightName + "_Check";
        //本单据的相关类变量
        public ClsGy_StdWorkTimes_Ctl BillNew = new ClsGy_StdWorkTimes_Ctl();
        /// <summary>
        /// BillOld holds the record being shown: its HItemID picks the database row and its
        /// HChecker decides whether edits and deletes are refused. BillNew is the controller whose
        /// DetailColl carries rows to and from the store.
        /// </summary>
        public ClsGy_StdWorkTimes_Model BillOld = new ClsGy_StdWorkTimes_Model();
        //定义Grid是否可以编辑
        public Boolean grdStatus = false;
        #region 定义DataGrid相关变量
        //合计Grid
        ClsGridViewSum oSumGrid = new ClsGridViewSum();
        //定义连接串
        SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();
        #endregion

        public Gy_StdWorkTimes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Recomputes the totals in grdSum through oSumGrid, which Gy_StdWorkTimes_Load has already
        /// pointed at grdMain1 and grdSum.
        /// </summary>
        private void Total()
        {
            oSumGrid.Total();
        }
        //保存格式
        private void bclk_Click(object sender, EventArgs e)
        {
            // Stores grdMain1's current column layout under the form name; mrlk_Click below
            // restores the default layout under the same key.
            Xt_BaseBillFun.SaveGrid(grdMain1, this.Name);
        }
        //恢复格式
        private void mrlk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.DefaultGridView(grdMain1, this.Name);
        }

        #region 单据操作类函数
        /// <summary>
        /// Resets the header group box: each child is matched by its runtime type name, and any
        /// type not listed is left as it is.
        /// </summary>
        public void Sub_ClearBill()
        {
            foreach (Control MyC in this.gbUp.Controls)
            {
                switch (MyC.GetType().Name)
                {
                    case "ListBox":
                        ((ListBox)MyC).Items.Clear();
                        break;
                    case "CheckBox":
                        ((CheckBox)MyC).Checked = false;
                        break;
                    // Radio buttons keep their state, so the chosen fixed-item mode (工序, 物料 or 自由)
                    // survives a clear.
                    case "RadioButton":
                        break;
                    case "ComboBox":
                        ((ComboBox)MyC).SelectedIndex = 0;
                        break;
                    case "TextBox":
                        ((TextBox)MyC).Text = "";
                        break;
                    case "DateTimePicker":
                        ((DateTimePicker)MyC).Value = DateTime.Today;
                        break;
                }
            }
            // Rebuilding the grid here means every clear also drops all detail rows and resets the
            // column headers.
            initGrid();
        }
        /// <summary>
        /// Needs the edit right (ModRightNameEdit, i.e. "Gy_StdWorkTimes_Edit") and a record
        /// without a checker; a null or empty HChecker both count as not checked.
        /// </summary>
        private void Sub_EditBill()
        {
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName))
            {
                return;
            }
            if (BillOld.HChecker != "" && BillOld.HChecker != null)
            {
                MessageBox.Show("此单据已经被审核，不允许修改", "提示");
                return;
            }
            BillStatus = ClsPub.Enum_BillStatus.Bill_Edit;
            Sub_OperStatus();
        }
        private void Sub_DeleteBill()
        {
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName))
            {
                return;
            }
            if (BillOld.HChecker != "" && BillOld.HChecker != null)
            {
                MessageBox.Show("此单据已经被审核，不允许删除", "提示");
                return;
            }
            // Deletion uses BillOld.HItemID; on success BillOld is replaced by an empty model and
            // the form falls back to browse state.
            if (MessageBox.Show("确定要删除当前单据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                if (!BillNew.DeleteByID(BillOld.HItemID))
                {
                    BillChange = true;
                    MessageBox.Show("删除失败,原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                else
                {
                    BillChange = true;
                    MessageBox.Show("删除成功", "提示");
                    BillOld = new ClsGy_StdWorkTimes_Model();
                    BillStatus = ClsPub.Enum_BillStatus.Bill_Browse;
                    Sub_OperStatus();
                }
            }
        }
        #endregion

        #region 窗口控制类
        private void grdMain_LeaveCell(object sender, EventArgs e)
        {
            oSumGrid.LeaveCell();
        }

        private void grdMain_RowColChange(object sender, EventArgs e)
        {

        }

        private void Gy_StdWorkTimes_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Keeps gbUp inset inside P1: with P1 at 1109 × 293 the box becomes 1089 wide (10 px each
        /// side) and 258 high, starting 30 px down under the caption.
        /// </summary>
        private void Sub_ControlLocation()
        {
            gbUp.Width = P1.Width - 20;
            gbUp.Left = 10;
            gbUp.Height = P1.Height - 35;
            gbUp.Top = 30;
        }

        /// <summary>
        /// oSumGrid must be wired to grdMain1 and grdSum here, before timer1 first ticks and calls
        /// SetGridsum and Sub_ShowBill.
        /// </summary>
        private void Gy_StdWorkTimes_Load(object sender, EventArgs e)
        {
            oSumGrid.NoCol = 1;
            oSumGrid.ogrdMain = this.grdMain1;
            oSumGrid.oGridsum = this.grdSum;
            lblCaption.Text = ModName;
            // textBox1 and textBox2 stay hidden; Sub_ShowBill puts the raw HMaterID and HProcID in
            // them, and xg_Click reads them back for the UPDATE.
            textBox1.Hide();
            textBox2.Hide();
            this.Text = ModName;
        }
        #region 审核类函数
        /// <summary>
        /// Needs the check right "Gy_StdWorkTimes_Check"; on success the current user becomes the
        /// checker, which blocks later edits and deletes until Sub_AbandonCheck clears HChecker
        /// again.
        /// </summary>
        private void Sub_CheckBill()
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            if (BillNew.CheckBill(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                this.txtHChecker.Text = ClsPub.CurUserName;
                this.txtHCheckDate.Text = BillOld.HCheckDate;
                BillOld.HChecker = ClsPub.CurUserName;
                BillOld.HCheckDate = ClsPub.GetServerDate();
                Sub_OperStatus();
            }
            else
            {
                MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }

        /// <summary>
        /// Undoes a check: on success HChecker and HCheckDate are emptied both on screen and in
        /// BillOld, so Sub_EditBill and xg_Click accept the record again.
        /// </summary>
        private void Sub_AbandonCheck()
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) return;
            if (BillNew.AbandonCheck(BillOld.HItemID, ref ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                this.txtHChecker.Text = "";
                this.txtHCheckDate.Text = "";
                BillOld.HChecker = "";
                BillOld.HCheckDate = "";
                Sub_OperStatus();
            }
            else
            {
                MessageBox.Show("反审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }
        #endregion
        //新增
        private void xz_Click(object sender, EventArgs e)
        {
            Sub_AddBill();
        }
        //修改
        private void xg_Click(object sender, EventArgs e)
        {
            // Same guards as Sub_EditBill: the edit right is required and a checked record is
            // refused before any value is read.
            if (!Pub_Class.ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName))
            {
                return;
            }
            if (BillOld.HChecker != "" && BillOld.HChecker != null)
            {
                MessageBox.Show("此单据已经被审核，不允许修改", "提示");
                return;
            }
            bool bTran = false;
            try
            {
                // Text that does not parse as a decimal throws. The catch below then shows a
                // message.
                if (Convert.ToDecimal(this.txtHStdWorkTimes.Text.ToString()) <= 0)
                {
                    MessageBox.Show("标准工时必须大于0", "提示");
                    return;
                }
                if (Convert.ToDecimal(this.txtHUpperlimit.Text) <= 0)
                {
                    MessageBox.Show("上限比例必须大于0", "提示");
                    return;
                }
                if (Convert.ToDecimal(this.txtHLowerlimit.Text) <= 0)
                {
                    MessageBox.Show("下线比例必须大于0", "提示");
                    return;

                }
                if (Convert.ToDecimal(this.txtHStdPiece.Text) <= 0)
                {
                    MessageBox.Show("标准计件必须大于0", "提示");
                    return;
                }
                if (Convert.ToDecimal(this.txtHStdPric.Text) <= 0)
                {
                    MessageBox.Show("标准计价必须大于0", "提示");
                    return;

                }
                // The row is found by BillOld.HItemID; material and process IDs come from the
                // hidden textBox1/textBox2, and the maker is set to the current user with the
                // current time, so each edit overwrites the original maker.
                string sSql = string.Format("Update Gy_StdWorkTimes set HMaterID=" + ClsPub.isLong(this.textBox1.Text).ToString() + ",HProcID=" + ClsPub.isLong(this.textBox2.Text).ToString() + 
                    ",HStdWorkTimes=" + Convert.ToDecimal(this.txtHStdWorkTimes.Text).ToString() + ",HUpperlimit=" + Convert.ToDecimal(this.txtHUpperlimit.Text).ToString() + ",HLowerlimit=" + Convert.ToDecimal(this.txtHLowerlimit.Text).ToString()+
                    ",HStdPiece="+Convert.ToDecimal(this.txtHStdPiece.Text).ToString()+",HStdPric="+Convert.ToDecimal(this.txtHStdPric.Text).ToString()+
                    ",HMaker='" + ClsPub.isStrNull(ClsPub.CurUserName).Replace("'", "''") + "',HMakeDate='" + DateTime.Now + "',HUSEORGID=" + ClsPub.HOrgID.ToString() +
                    " where HItemID=" + this.BillOld.HItemID.ToString() + "");
                // bTran becomes true only after BeginTran succeeds, so a conversion error during
                // validation or while building the SQL reaches the catch without a rollback on a
                // transaction that was never opened.
                oCn.BeginTran();
                bTran = true;
                oCn.RunProc(sSql);
                oCn.Commit();
                MessageBox.Show("修改成功,请退出并刷新", "提示");
            }
            catch (Exception)
            {
                if (bTran)
                {
                    oCn.RollBack();
                }
                MessageBox.Show("修改失败", "提示");
            }
        }
        //删除
        private void sc_Click(object sender, EventArgs e)
        {
            Sub_DeleteBill();
        }
        //保存
        private void bc_Click(object sender, EventArgs e)
        {
            Sub_SaveBill();
        }
        //审核
        private void sh_Click(object sender, EventArgs e)
        {
            Sub_CheckBill();
        }
        //取消审核
        private void qsh_Click(object sender, EventArgs e)
        {
            Sub_AbandonCheck();
        }
        //退出
        private void tc_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reapplies the gbUp inset whenever the window size changes, including the maximized
        /// start.
        /// </summary>
        private void Gy_StdWorkTimes_Resize(object sender, EventArgs e)
        {
            Sub_ControlLocation();
        }
        /// <summary>
        /// Disabling gbUp disables every header control inside it, including the two lookup
        /// buttons.
        /// </summary>
        private void Sub_LrtextStatus(Boolean TextEnabled)
        {
            if (TextEnabled)
            {
                gbUp.Enabled = true;//头表框体可以编辑
            }
            else
            {
                gbUp.Enabled = false;
            }
        }

        /// <summary>
        /// The timer is switched off first so this start-up work runs only once. An HItemID other
        /// than 0 means a record was handed in and is displayed; 0 starts a blank new entry.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Sub_ControlLocation();
            if (BillOld.HItemID.ToString() != null && BillOld.HItemID.ToString() != "0")
            {
                Sub_ShowBill();
            }
            else
            {
                Sub_AddBill();
            }
            oSumGrid.SetGridsum();
        }

        private void Gy_StdWorkTimes_FormClosing(object sender, FormClosingEventArgs e)
        {
            BillStatus = ClsPub.Enum_BillStatus.Bill_Add;
        }
        /// <summary>
        /// Fresh BillNew and BillOld objects drop any previously loaded record, so HItemID is 0 and
        /// a later save takes the AddNew path.
        /// </summary>
        private void Sub_AddBill()
        {
            BillNew = new ClsGy_StdWorkTimes_Ctl();
            BillOld = new ClsGy_StdWorkTimes_Model();
            BillStatus = ClsPub.Enum_BillStatus.Bill_Add;
            Sub_OperStatus();
            Sub_ClearBill();
        }
        /// <summary>
        /// 根据单据状态控制菜单可用性
        /// </summary>
        public void Sub_OperStatus()
        {
            switch (BillStatus)
            {
                case ClsPub.Enum_BillStatus.Bill_Null:
                    xg.Enabled = true;
                    AddRow.Enabled = false;
                    DelRow.Enabled = false;
                    bc.Enabled = false;
                    tc.Enabled = true;
                    Sub_LrtextStatus(true);
                    grdStatus = true;
                    break;

                case ClsPub.Enum_BillStatus.Bill_Browse:
                    xg.Enabled = true;
                    AddRow.Enabled = false;
                    DelRow.Enabled = false;
                    bc.Enabled = false;
                    tc.Enabled = true;
                    Sub_LrtextStatus(false);
                    grdStatus = false;
                    break;

                case ClsPub.Enum_BillStatus.Bill_Add:
                    xg.Enabled = false;
                    AddRow.Enabled = true;
                    DelRow.Enabled = true;
                    bc.Enabled = true;
                    tc.Enabled = true;
                    Sub_LrtextStatus(true);
                    grdStatus = true;
                    break;

                case ClsPub.Enum_BillStatus.Bill_Edit:
                    xg.Enabled = false;
                    AddRow.Enabled = true;
                    DelRow.Enabled = true;
                    bc.Enabled = true;
                    tc.Enabled = true;
                    Sub_LrtextStatus(true);
                    grdStatus = true;
                    break;
            }
        }
        /// <summary>
        /// 显示单据
        /// </summary>
        public void Sub_ShowBill()
        {
           
            ClsIF_Material_View oIF_Material_1 = new ClsIF_Material_View();
            ClsIF_Process_View oIF_Process_1 = new ClsIF_Process_View();
            // The header is the loaded bill's (its first row); HItemID stays the bill's ID.
            BillOld = BillNew.DetailColl[0];
            DataSet oData = oCn.RunProcReturn("Select * from h_v_Gy_StdWorkTimesListNew Where HitemID=" + this.BillOld.HItemID.ToString(), ModRightName);
            DataRow oRow = oData.Tables[0].Rows[0];
            // Clearing happens after the query and before filling, so the header text boxes
            // receive the view's values and the grid starts empty.
            Sub_ClearBill();
            textBox1.Text = oRow["HMaterID"].ToString();
            txtHMaterID.Text = oRow["物料代码"].ToString();
            txtHMaterName.Text = oRow["物料名称"].ToString();
            txtHMaterModel.Text = oRow["规格型号"].ToString();
            textBox2.Text = oRow["HProcID"].ToString();
            txtHProcID.Text = oRow["工序代码"].ToString();
            txtHProcName.Text = oRow["工序名称"].ToString(); 
            txtHStdWorkTimes.Text = oRow["标准工时"].ToString();
            // The view spells the ratio columns 上线比例 and 下线比例, not the 上限/下限 used in the labels,
            // so the lookup keys must stay as written.
            txtHUpperlimit.Text = oRow["上线比例"].ToString();
            txtHLowerlimit.Text = oRow["下线比例"].ToString();
            txtHStdPiece.Text = oRow["标准计件"].ToString();
            txtHStdPric.Text = oRow["标准计价"].ToString();
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            Total();
            Sub_OperStatus();
        }
        /// <summary>
        /// 允许保存吗？判断表体是否为空。
        /// </summary>
        /// <returns></returns>
        private Boolean Sub_AllowSave()
        {
            //判断表体是否为空
            if (IsNullRow(0))
            {
                MessageBox.Show("表体明细行不存在！请录入！", "提示");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 判断控制行是否为空行
        /// </summary>
        /// <param name="Row"></param>
        /// <returns></returns>
        private Boolean IsNullRow(int Row)
        {
            if (Pub_Class.ClsPub.isInt(this.grdMain1.Rows[Row].Cells[HMaterIDCol].Value) == 0 &&
                Pub_Class.ClsPub.isInt(this.grdMain1.Rows[Row].Cells[HProcIDCol].Value) == 0 &&
                Pub_Class.ClsPub.isDoule(this.grdMain1.Rows[Row].Cells[HStdWorkTimes].Value) == 0 &&
                Pub_Class.ClsPub.isDoule(this.grdMain1.Rows[Row].Cells[HUpperlimit].Value) == 0 &&
                Pub_Class.ClsPub.isDoule(this.grdMain1.Rows[Row].Cells[HLowerlimit].Value) == 0 &&
                Pub_Class.ClsPub.isStrNull(this.grdMain1.Rows[Row].Cells[HRemarkCol].Value) == "" &&
                Pub_Class.ClsPub.isDoule(this.grdMain1.Rows[Row].Cells[HStdPiece].Value) == 0&&
                Pub_Class.ClsPub.isDoule(this.grdMain1.Rows[Row].Cells[HStdPiece].Value)==0

                )
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// 保存单据
        /// </summary>
        /// <returns></returns>
        private Boolean Sub_SaveBill()
        {
            // lblCaption takes focus first so a cell still being edited commits its value before
            // the rows are read.
            ClsGy_StdWorkTimes_Model oGy_StdWorkTimes_1 = new ClsGy_StdWorkTimes_Model();//表头
            BillNew = new ClsGy_StdWorkTimes_Ctl();//初始化表头
            lblCaption.Focus();//失去焦点，最后输入的单元格内容保存
            //判断是否可以存盘
            if (!Sub_AllowSave())
            {
                return false;
            }
            //单据类初始化
            BillNew.DetailColl = new List<ClsGy_StdWorkTimes_Model>();   
            //赋values
            for (int i = 0; i < this.grdMain1.RowCount; i++)
            {
                // The scan stops at the first empty row, so any filled rows below an empty one are
                // neither validated nor saved.
                if (IsNullRow(i))
                {
                    break;
                }
                // Each row is all-or-nothing: if row 3 has upper ratio 0, the message names 第3行
                // and the method returns before anything is sent, even when rows 1 and 2 were
                // valid.
                if (Pub_Class.ClsPub.isStrNull(this.grdMain1.Rows[i].Cells[HMaterIDCol].Value) != "" && Pub_Class.ClsPub.isStrNull(this.grdMain1.Rows[i].Cells[HProcIDCol].Value) != ""
                    && Pub_Class.ClsPub.isStrNull(this.grdMain1.Rows[i].Cells[HStdWorkTimes].Value) != "")
                {
                    if (Pub_Class.ClsPub.isDoule(this.grdMain1.Rows[i].Cells[HStdWorkTimes].Value) > 0 && Pub_Class.ClsPub.isDoule(this.grdMain1.Rows[i].Cells[HUpperlimit].Value) > 0 &&
                        Pub_Class.ClsPub.isDoule(this.grdMain1.Rows[i].Cells[HLowerlimit].Value) > 0 && Pub_Class.ClsPub.isDoule(this.grdMain1.Rows[i].Cells[HStdPiece].Value) > 0 && 
                        Pub_Class.ClsPub.isDoule(this.grdMain1.Rows[i].Cells[HStdPric].Value) > 0)

                    {

                        ClsGy_StdWorkTimes_Model oGy_StdWorkTimes_2 = new ClsGy_StdWorkTimes_Model();
                        oGy_StdWorkTimes_2.HMaterID = Pub_Class.ClsPub.isLong(this.grdMain1.Rows[i].Cells[HMaterIDCol].Value);
                        oGy_StdWorkTimes_2.HProcID = Pub_Class.ClsPub.isLong(this.grdMain1.Rows[i].Cells[HProcIDCol].Value);
                        oGy_StdWorkTimes_2.HStdWorkTimes = Pub_Class.ClsPub.isDoule(this.grdMain1.Rows[i].Cells[HStdWorkTimes].Value);
                        oGy_StdWorkTimes_2.HUpperlimit = Pub_Class.ClsPub.isDoule(this.grdMain1.Rows[i].Cells[HUpperlimit].Value);
                        oGy_StdWorkTimes_2.HLowerlimit = Pub_Class.ClsPub.isDoule(this.grdMain1.Rows[i].Cells[HLowerlimit].Value);
                        oGy_StdWorkTimes_2.HStdPiece = Pub_Class.ClsPub.isDoule(this.grdMain1.Rows[i].Cells[HStdPiece].Value);
                        oGy_StdWorkTimes_2.HStdPric = Pub_Class.ClsPub.isDoule(this.grdMain1.Rows[i].Cells[HStdPric].Value);
                        oGy_StdWorkTimes_2.HUSEORGID = ClsPub.HOrgID;
                        oGy_StdWorkTimes_2.HStopflag = false;//停用标志
                        oGy_StdWorkTimes_2.HMaker = ClsPub.CurUserName;
                        // Rows from the grid are stamped with today's date as a string, the
                        // current user and the current organisation, and are always saved as not
                        // stopped.
                        oGy_StdWorkTimes_2.HMakeDate = DateTime.Today.ToString();
                        oGy_StdWorkTimes_2.HRemark = Pub_Class.ClsPub.isStrNull(this.grdMain1.Rows[i].Cells[HRemarkCol].Value);
                        BillNew.DetailColl.Add(oGy_StdWorkTimes_2);//添加项

                    }
                    else
                    {
                        MessageBox.Show("第" + (i + 1).ToString() + "行,标准工时,上限比例,下限比例，标准计件和标准计价都应大于0", "提示");
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("第" + (i + 1).ToString() + "行,物料、工序和标准工时不能为空", "提示");
                    return false;
                }
            }
            Boolean ok;
            // The status chooses the store call: Bill_Add inserts all collected rows, any other
            // status replaces the rows of BillOld.HItemID.
            if (this.BillStatus == ClsPub.Enum_BillStatus.Bill_Add)
            {
                ok = BillNew.AddNew();
            }
            else
            {
                ok = BillNew.ModifyByID(BillOld.HItemID);
            }
            if (ok)
            {
                this.BillChange = true;
                MessageBox.Show("单据存盘完毕!", "提示");
                // After a successful add the form is cleared for the next entry; after an edit it
                // returns to browse.
                if (this.BillStatus == ClsPub.Enum_BillStatus.Bill_Add)
                {
                    Sub_AddBill();
                }
                else if (this.BillStatus == ClsPub.Enum_BillStatus.Bill_Edit)
                {
                    this.BillStatus = ClsPub.Enum_BillStatus.Bill_Browse;
                }
                Sub_OperStatus();
                return true;
            }
            else
            {
                MessageBox.Show("保存失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                return false;
            }
        }
        /// <summary>
        /// 切换选单方式
        /// </summary>
        private void txtHProcID_TextChanged(object sender, EventArgs e)
        {
            // An empty code resets the Tag to "0", the value that Sub_GridKey copies into the grid
            // as the process or material ID.
            if (this.txtHProcID.Text.Trim() == "") this.txtHProcID.Tag = "0";
        
        }
        private void txtHMaterID_TextChanged(object sender, EventArgs e)
        {
            if (this.txtHMaterID.Text.Trim() == "") this.txtHMaterID.Tag = "0";
        }
        /// <summary>
        /// 初始化grd
        /// </summary>
        private void initGrid()
        {
            // Columns 0–21 are created; the constants use 0–15 and the rest are left to
            // initGridFst. The tag, both ID columns and the organisation column are hidden.
            grdMain1.ColumnCount = 22;
            Xt_BaseBillFun.initGridFst(grdMain1, this.Name);
            grdMain1.Columns[HMaterIDCol].HeaderText = "物料ID";
            grdMain1.Columns[HMaterNumberCol].HeaderText = "物料代码";
            grdMain1.Columns[HMaterNameCol].HeaderText = "物料名称";
            grdMain1.Columns[HMaterModelCol].HeaderText = "规格型号";
            grdMain1.Columns[HProcIDCol].HeaderText = "工序ID";
            grdMain1.Columns[HProcNumberCol].HeaderText = "工序代码";
            grdMain1.Columns[HProcNameCol].HeaderText = "工序名称";
            grdMain1.Columns[HStdWorkTimes].HeaderText = "标准工时";
            grdMain1.Columns[HUpperlimit].HeaderText = "上限比例";
            grdMain1.Columns[HLowerlimit].HeaderText = "下限比例";
            grdMain1.Columns[HStdPiece].HeaderText = "标准计件";
            grdMain1.Columns[HStdPric].HeaderText = "标准计价";
            grdMain1.Columns[HUSEORGID].HeaderText = "组织ID";
            grdMain1.Columns[HRemarkCol].HeaderText = "备注";
            grdMain1.Columns[HTagCol].Visible = false;
            grdMain1.Columns[HProcIDCol].Visible = false;
            grdMain1.Columns[HMaterIDCol].Visible = false;
            grdMain1.Columns[HUSEORGID].Visible = false;
            // Built from the constants this string is "3,7,9,10,11,14,15,13"; it is handed with an
            // empty format string to initGridLast together with oSumGrid.
            string strHeader = HMaterNumberCol + "," + HProcNumberCol + "," + HStdWorkTimes + "," + HUpperlimit + "," + HLowerlimit +","+HStdPiece+","+HStdPric +","+ HRemarkCol;
            string strFormat = "";
            Xt_BaseBillFun.initGridLast(strHeader, strFormat, oSumGrid);
        }
        private void RowCount(int sRow, int sTag)
        {
            // grdMain_CellEndEdit passes 0, which equals HTagCol, so that call returns at once.
            if (sTag == HTagCol)
            {
                return;
            }
        }

        //增行
        private void AddRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_AddRow();
        }
        //删行
        private void DelRow_Click(object sender, EventArgs e)
        {
            oSumGrid.Sub_DelRow();
        }

        private void cmdHProcID_Click(object sender, EventArgs e)
        {
            // Fills the header process code and name from the lookup; in 工序 mode Sub_GridKey
            // copies them, with txtHProcID.Tag as the ID, into each row picked by material.
            ClsBaseSelect_InterFace.SetTextByProc(txtHProcID, txtHProcName);//头表工艺编码
        }

        private void cmdHMaterID_Click(object sender, EventArgs e)
        {
            ClsBaseSelect_InterFace.SetTextByMater(txtHMaterID, txtHMaterName, txtHMaterModel);
        }
        #region DataGridView相关函数

        /// <summary>
        /// The material-code column returns false without touching oSumGrid; any other column
        /// clears EditStatus and returns true.
        /// </summary>
        public Boolean CheckGridCell(Cell oCell)
        {

            int sRow = oCell.Row;
            int sCol = oCell.Col;
            switch (sCol)
            {
                case HMaterNumberCol:
                    return false;
                default:
                    oSumGrid.EditStatus = false;
                    return true;
            }
        }
        private Boolean CheckGridRow(int Row)
        {
            return true;
        }
        private void Sub_GridKey(int sKeyCode, int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            // Keys are ignored unless Sub_OperStatus enabled grid editing (Add, Edit or Null
            // state).
            if (!this.grdStatus) return;
            oSumGrid.EditStatus = true;//判断是否是选单状态，这步不能省
            switch (sKeyCode)
            {
                // Only the material-code and process-code columns offer a lookup; other columns
                // ignore this key.
                case 118://F7键:帮助
                    switch (sCol)
                    {
                        case HMaterNumberCol:
                            ClsBaseSelect_InterFace.SetGridByMater(grdMain1, sRow, HMaterIDCol, HMaterNumberCol, HMaterNameCol, HMaterModelCol, 0, 0, 0);
                            // In 工序 mode each row picked by material also gets the header process:
                            // the Tag supplies the ID and the text boxes supply code and name.
                            if (rbHSelectCus.Checked)
                            {
                                grdMain1.Rows[sRow].Cells[HProcIDCol].Value = txtHProcID.Tag.ToString();
                                grdMain1.Rows[sRow].Cells[HProcNameCol].Value = this.txtHProcName.Text.Trim();
                                grdMain1.Rows[sRow].Cells[HProcNumberCol].Value = this.txtHProcID.Text.Trim();
                            }
                            //旧数据存储
                            oEdit.Text = Pub_Class.ClsPub.isStrNull(grdMain1.Rows[sRow].Cells[HMaterNumberCol].Value);
                            break;

                        case HProcNumberCol:
                            ClsBaseSelect_InterFace.SetGridByProc(grdMain1, sRow, HProcIDCol, HProcNumberCol, HProcNameCol);
                            // In 物料 mode the header material (Tag as ID, code, name and model) is
                            // copied into each row picked by process.
                            if (rbHSelectMater.Checked)
                            {
                                grdMain1.Rows[sRow].Cells[HMaterIDCol].Value = txtHMaterID.Tag.ToString();
                                grdMain1.Rows[sRow].Cells[HMaterNumberCol].Value = this.txtHMaterID.Text.Trim();
                                grdMain1.Rows[sRow].Cells[HMaterNameCol].Value = this.txtHMaterName.Text.Trim();
                                grdMain1.Rows[sRow].Cells[HMaterModelCol].Value = this.txtHMaterModel.Text.Trim();
                            }
                            // The editing control's text is set to the chosen code because the
                            // grid writes that text back into the cell when editing ends;
                            // otherwise the typed text would replace the lookup result.
                            oEdit.Text = Pub_Class.ClsPub.isStrNull(grdMain1.Rows[sRow].Cells[HProcNumberCol].Value);
                            break;
                    }
                    break;
                // Key value 117 shows a not-available message.
                case 117:
                    MessageBox.Show("此功能尚未开放！", "提示");
                    break;
            }
        }


        /// <summary>
        /// Wired to grdMain but reads grdMain1's current cell; when Xt_BaseBillFun.AllowEdit
        /// returns true the edit is cancelled.
        /// </summary>
        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int sCol = grdMain1.CurrentCell.ColumnIndex;
            if (Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid, sCol))
            {
                e.Cancel = true;
            }
        }

        private void grdMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            RowCount(e.RowIndex, 0);
            //取消绑定键盘事件
            if (EditingControl != null)
            {
                // The grid reuses its editing control, so the KeyDown handler is removed here;
                // without this, each new edit would add another subscription and Sub_GridKey would
                // run once per stacked handler.
                EditingControl.KeyDown -= new KeyEventHandler(this.EditingControl_KeyDown);
                EditingControl = null;
            }
        }

        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.grdStatus) return;
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            // Reads the row of oSumGrid.OldCell; CheckGridRow accepts every row.
            if (!CheckGridRow(oSumGrid.OldCell.Row))
            {

            }
        }
        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        //事件关联
        DataGridViewTextBoxEditingControl EditingControl;
        /// <summary>
        /// Only text-box editors get the key hook; the reference is kept so CellEndEdit can detach
        /// the same handler.
        /// </summary>
        private void grdMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (this.grdMain1.CurrentCell != null)/*===判定当前格存在*/
            {
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                    EditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
                }
            }

        }

        void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes the raw key value with grdMain1's current row and column, so the lookup fills
            // the row being edited.
            Sub_GridKey(e.KeyValue, this.grdMain1.CurrentRow.Index, this.grdMain1.CurrentCell.ColumnIndex, (DataGridViewTextBoxEditingControl)EditingControl);
        }

        private void grdMain_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }
        /// <summary>
        /// Scrolling the detail grid resyncs grdSum and redisplays the current row so the totals
        /// stay aligned with the visible columns.
        /// </summary>
        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {//滚动条事件
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            oSumGrid.DisplayCurRow();
        }
        #endregion
        #endregion
    }
}
