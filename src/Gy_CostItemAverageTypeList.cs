/*
 * Lists cost item allocation standard records from a database view in a grid, with filtering,
 * opening, adding, deleting, checking, unchecking, preview, export and column width storage.
 * timer2 is enabled in the designer, so it fires once after the form starts: it shows the query
 * condition dialog and, on OK, arms timer1, whose tick rebuilds the grid and calls Display.
 * Display builds SQL from frmCondition.SqlStr (or a default select on ViewName), appends
 * sDlgWhere, binds the result to grdMain, then updates the count labels and the totals row in
 * grdSum. Most actions refresh the list by re-arming timer1 or by calling Display directly.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Pub_Class;
using DAL;
using SQLHelper;
using Model;
using gregn6Lib;
using DBUtility;
using BLL;
using Pub_Control;

namespace BaseSet
{
	public partial class Gy_CostItemAverageTypeList : System.Windows.Forms.Form
	{
		public Gy_CostItemAverageTypeList()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Replaced by Load, cx_Click and timer2_Tick; Display reads its SqlStr, txtFrozenCol and
		/// cmbHComplete, so it must be assigned before any Display call.
		/// </summary>
		public frmBillQueryCondition_New frmCondition;
		/// <summary>
		/// Passed as sBillName to the print template dialog in yl_Click.
		/// </summary>
		public const string ModName = "0"; //模块名称 --- 这个模块的Bill_name 注册名字
		public const string ModRightName = "Gy_CostItemAverageType"; //权限控制
		public const string ModRightNameEdit = "Gy_CostItemAverageType_Edit"; //权限控制
		public const string ModRightNameCheck = "Gy_CostItemAverageType_Check"; //权限控制
		public const string ModRightNameClose = "Gy_CostItemAverageType_Close"; //权限控制
		/// <summary>
		/// These right names go to ClsPub.Security_Log; the uncheck path reuses ModRightNameCheck.
		/// </summary>
		public const string ModRightNameDelete = "Gy_CostItemAverageType_Delete"; //权限控制
		public string ViewName = "h_v_Gy_CostItemAverageTypeList";
		public string ModCaption = "成本项目分配标准列表"; //模块标题
		public string HInnerBillNo = "";
		public Gy_CostItemAverageType oFrm = null;
		private gregn6Lib.GridppReport Report;
		ClsGy_CostItemAverageType oBill = new ClsGy_CostItemAverageType();
		/// <summary>
		/// Appended verbatim after the WHERE clause, so it must be empty or start with " and ".
		/// </summary>
		public string sDlgWhere = ""; //修改过滤条件使用，为了模块内部快捷条件过滤
		/// <summary>
		/// Bound to grdMain and grdSum in Load; Display rebuilds its total columns on every query.
		/// </summary>
		private ClsGridListSum oSumGrid = new ClsGridListSum();

		private void initGrid()
		{
			DBUtility.Xt_BaseBillFun.initGridList(grdMain, this.Name);
		}

		//显示列表  和选择条件
		private void Display()
		{
			ClsCN oClsCN = new ClsCN();
			DataSet oDataSet = null;
			string SqlStr = "";
			string SqlWhere = "";
			//如果在运行界面确定了查询条件
			if (frmCondition.SqlStr.Trim().Length == 0)
			{
				// No condition SQL yet, so all rows of the view are selected; "1=1" lets the
				// appended filters each begin with "and".
				SqlStr = "Select * from " + ViewName + " Where 1=1 " + SqlWhere + sDlgWhere;
			}
			else
			{
				SqlStr = frmCondition.SqlStr + SqlWhere + sDlgWhere;
			}
			// A null result shows a message and returns, leaving the grid with its previous data.
			oDataSet = oClsCN.RunProcReturn(SqlStr, ViewName, ref ClsPub.sExeReturnInfo);
			if (oDataSet == null)
			{
				MessageBox.Show("没有返回任何结果,请在过滤框中点击【恢复】按钮,尝试再次查询！" + ClsPub.sExeReturnInfo);
				return;
			}
			grdMain.DataSource = oDataSet.Tables[0].DefaultView;

			//设置合计列
			string strGridTotalCols = "";
			strGridTotalCols = DBUtility.Gy_BaseFun.GetTotalCols(oDataSet);
			// The column list is comma separated, e.g. "A,B" gives {"A","B"}; an empty list gives
			// one empty element.
			string[] Gridsum = strGridTotalCols.Split(Convert.ToChar(","));
			oSumGrid.BuildTotalCols(Gridsum);

			int iFenJi = ClsPub.isInt(frmCondition.txtFrozenCol.Text);
			string cmbHComplete = frmCondition.cmbHComplete.Text;
			Xt_BaseBillFun.DisplayGrid(grdMain, this.Name, cmbHComplete, iFenJi);

			// GraphLine runs after DisplayGrid so the labels count the rows just bound.
			GraphLine();
			Total();
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// Disabling first makes each arming of timer1 produce exactly one refresh.
			timer1.Enabled = false;
			initGrid();
			Display();
		}

		private void tc_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void sx_Click(object sender, EventArgs e)
		{
			timer1.Enabled = true;
		}

		private void dj_Click(object sender, EventArgs e)
		{
			Sub_ShowBill();
		}

		//查看单据
		private void Sub_ShowBill()
		{
			long iID = 0;
			if (grdMain.CurrentRow == null) return;
			// The id comes from the hmainid column of the current row; 0 stops here.
			iID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);
			if (iID == 0) return;

			ClsGy_CostItemAverageType oBill = new ClsGy_CostItemAverageType();
			if (oBill.ShowBill(iID, ref ClsPub.sExeReturnInfo))
			{
				// The editor opens modally with status None; BillChange is read only after it
				// closes.
				oFrm = new Gy_CostItemAverageType();
				oFrm.BillStatus = ClsPub.Enum_BillStatus.None;
				oFrm.BillOld = oBill;
				oFrm.HInnerBillNo = this.HInnerBillNo;
				oFrm.ShowDialog();
				if (oFrm.BillChange == true)
				{
					if (MessageBox.Show("单据列表已经发生变化,是否刷新", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
					{
						timer1.Enabled = true;
					}
				}
			}
			else
			{
				MessageBox.Show("单据未找到", "提示");
			}
			oBill = null;
		}

		//定位列
		private int Fun_GetCol(string sCol)
		{
			int ret = 0;
			ret = Xt_BaseBillFun.Fun_GetCol(sCol, grdMain);
			return ret;
		}

		private void Gy_CostItemAverageTypeList_Load(object sender, EventArgs e)
		{
			frmCondition = new frmBillQueryCondition_New();
			this.Text = ModCaption;
			this.lblCaption.Text = ModCaption;
			oSumGrid.ogrdMain = grdMain;
			oSumGrid.oGridsum = grdSum;
			initGrid();
		}

		private void grdMain_DblClick(object sender, EventArgs e)
		{
			Sub_ShowBill();
		}

		private void cx_Click(object sender, EventArgs e)
		{
			frmCondition = new frmBillQueryCondition_New();
			DBUtility.Xt_BaseBillFun.SetCondition(frmCondition, ViewName, this.Name);
			// Display runs only when the dialog leaves Tag as "OK"; cancelling keeps the current
			// list.
			frmCondition.ShowDialog();
			if (frmCondition.Tag.ToString() == "OK")
			{
				Display();
			}
		}

		private void xz_Click(object sender, EventArgs e)
		{
			// The list is not refreshed after the new-record editor closes.
			oFrm = new Gy_CostItemAverageType();
			oFrm.ShowDialog();
		}

		private void sc_Click(object sender, EventArgs e)
		{
			Sub_DeleteBill();
		}

		//删除单据
		private void Sub_DeleteBill()
		{
			ClsCN oClsCN = new ClsCN();
			// Nothing is deleted unless the delete right passes.
			if (!ClsPub.Security_Log(ModRightNameDelete, 1, true, ClsPub.CurUserName)) { return; }
			// Each selected row is deleted by its own statement keyed on the hitemid column; rows
			// with id 0 are skipped, and the grid is requeried once after the loop.
			for (int i = 0; i < grdMain.SelectedRows.Count; i++)
			{
				long iID = 0;
				string sHBillNo = "";

				iID = ClsPub.isLong(grdMain.Rows[grdMain.SelectedRows[i].Index].Cells[Fun_GetCol("hitemid")].Value);
				if (iID == 0) continue;

				oClsCN.RunProc("delete Gy_CostItemAverageType where HItemID=" + iID.ToString());
			}
			MessageBox.Show("删除完毕!", "提示");
			Display();
		}

		private void timer2_Tick(object sender, EventArgs e)
		{
			// Disabling first keeps this start-up dialog from reappearing.
			timer2.Enabled = false;
			frmCondition = new frmBillQueryCondition_New();
			DBUtility.Xt_BaseBillFun.SetCondition(frmCondition, ViewName, this.Name);
			frmCondition.ShowDialog();
			if (frmCondition.Tag.ToString() == "OK")
			{
				timer1.Enabled = true;
			}
		}

		//保存列宽
		private void bclk_Click(object sender, EventArgs e)
		{
			Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
		}

		//默认列宽
		private void mrlk_Click(object sender, EventArgs e)
		{
			Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
		}

		//分割直线
		private void GraphLine()
		{
			int GridMainId, GridSubId;
			string cmb;
			long iRowTotal = 0;
			GridMainId = Fun_GetCol("hmainid");
			GridSubId = Fun_GetCol("hsubid");
			cmb = frmCondition.cmbHComplete.Text;
			// Fills iRowTotal by ref; lbldj shows that count while lbljl shows the raw grid row
			// count.
			Xt_BaseBillFun.GraphLine(grdMain, GridMainId, GridSubId, cmb, ref iRowTotal);
			lbldj.Text = "查询出 " + iRowTotal.ToString() + " 张单据";
			lbljl.Text = "共有 " + grdMain.RowCount.ToString() + " 条记录";
		}

		private void sh_Click(object sender, EventArgs e)
		{
			Sub_CheckBill();
		}

		//审核单据
		private void Sub_CheckBill()
		{
			// Check requires the right, a current row with a nonzero hmainid, a loadable record
			// and an empty HChecker; the grid is not refreshed afterwards.
			if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) { return; }
			long iID = 0;
			if (grdMain.CurrentRow == null) return;
			iID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);
			if (iID == 0) return;

			ClsGy_CostItemAverageType oBill = new ClsGy_CostItemAverageType();
			if (oBill.ShowBill(iID, ref ClsPub.sExeReturnInfo))
			{
				if (oBill.omodel.HChecker.Trim() != "")
				{
					MessageBox.Show("单据已审核!不能再次审核", "提示");
					return;
				}
			}
			else
			{
				MessageBox.Show("单据不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
				return;
			}
			if (oBill.CheckBill(iID, ref ClsPub.sExeReturnInfo))
			{
				MessageBox.Show("审核成功!", "提示");
			}
			else
			{
				MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
			}
		}

		//反审核单据
		private void Sub_AbandonCheck()
		{
			if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) { return; }
			long iID = 0;
			if (grdMain.CurrentRow == null) return;
			iID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[Fun_GetCol("hmainid")].Value);
			if (iID == 0) return;

			ClsGy_CostItemAverageType oBill = new ClsGy_CostItemAverageType();
			if (oBill.ShowBill(iID, ref ClsPub.sExeReturnInfo))
			{
				// The reverse rule of Sub_CheckBill: refuse when HChecker is empty.
				if (oBill.omodel.HChecker.Trim() == "")
				{
					MessageBox.Show("单据未审核!不需要反审核!", "提示");
					return;
				}
			}
			else
			{
				MessageBox.Show("单据不存在!原因:" + ClsPub.sExeReturnInfo, "提示");
				return;
			}

			if (oBill.AbandonCheck(iID, ref ClsPub.sExeReturnInfo))
			{
				MessageBox.Show("反审核成功!", "提示");
			}
			else
			{
				MessageBox.Show("反审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
			}
		}

		private void qsh_Click(object sender, EventArgs e)
		{
			Sub_AbandonCheck();
		}

		private void GraphicsGrid()
		{
			Xt_BaseBillFun.GraphicsGrid(grdMain);
		}

		private void yl_Click(object sender, EventArgs e)
		{
			Gy_OpenTmp otmp = new Gy_OpenTmp();
			otmp.sBillName = ModName;
			otmp.sBillModel = ModCaption;
			otmp.ShowDialog();

			if (otmp.OKTag == ClsPub.Enum_OKTag.OKTag)
			{
				// Sub_SetReport must run before PrintPreview because it creates Report and wires
				// its FetchRecord handler.
				Sub_SetReport(otmp.sOpenTmp);
				Report.PrintPreview(true);
			}
		}

		private void Sub_SetReport(string sTmp)
		{
			Report = new gregn6Lib.GridppReport();
			Report.LoadFromFile(sTmp);
			Report.FetchRecord += new gregn6Lib._IGridppReportEvents_FetchRecordEventHandler(ReportFetchRecordByDataTable);
		}

		private void ReportFetchRecordByDataTable()
		{
			// Called by the report engine when it requests records; the rows come from grdMain.
			BLL.Utility.FillRecordToReport_Sel(Report, grdMain, new DataTable(), -1);
		}

		private void grdMain_Paint(object sender, PaintEventArgs e)
		{
			GraphicsGrid();
		}

		//汇总查询出来的单据
		private void Total()
		{
			// Skips totals on an empty grid or one with no columns.
			if (grdMain.Rows.Count > 0 && grdMain.ColumnCount > 0)
			{
				oSumGrid.SetGridsum();
				oSumGrid.Total();
			}
		}

		private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			// Recomputing totals on width change and mouse up keeps grdSum matched to grdMain.
			Total();
		}

		private void grdMain_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
		{
			Total();
		}

		private void dc_Click(object sender, EventArgs e)
		{
			DBUtility.Gy_BaseFun.DataToExcel(this.Text, grdMain);
		}

		//向上查看
		private void shc_Click(object sender, EventArgs e)
		{
			// true and false select the two directions of UpBillShow on the current grid.
			BLL.ClsPub_BLL.UpBillShow(grdMain, true, this.MdiParent);
		}

		//向下查看
		private void xc_Click(object sender, EventArgs e)
		{
			BLL.ClsPub_BLL.UpBillShow(grdMain, false, this.MdiParent);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			Sub_FastQuery();
		}

		private void Sub_FastQuery()
		{
			// Each nonempty box adds a LIKE term with single quotes doubled, e.g. code A'1 gives "
			// and 成本项目代码 like '%A''1%'".
			string sDlgWhereFast = "";

			if (txtHCostItemNum.Text.Trim() != "")
			{
				sDlgWhereFast = sDlgWhereFast + " and 成本项目代码 like '%" + txtHCostItemNum.Text.Replace("'", "''") + "%'";
			}

			if (txtHCostItemName.Text.Trim() != "")
			{
				sDlgWhereFast = sDlgWhereFast + " and 成本项目 like '%" + txtHCostItemName.Text.Replace("'", "''") + "%'";
			}

			if (txtHAverageTypeNum.Text.Trim() != "")
			{
				sDlgWhereFast = sDlgWhereFast + " and 成本分配类型代码 like '%" + txtHAverageTypeNum.Text.Replace("'", "''") + "%'";
			}

			if (txtHAverageTypeName.Text.Trim() != "")
			{
				sDlgWhereFast = sDlgWhereFast + " and 成本分配类型 like '%" + txtHAverageTypeName.Text.Replace("'", "''") + "%'";
			}

			// Replaces any previous quick filter; with all boxes empty it clears the filter, and
			// the condition dialog SQL still applies.
			sDlgWhere = sDlgWhereFast;
			Display();
		}
	}
}
