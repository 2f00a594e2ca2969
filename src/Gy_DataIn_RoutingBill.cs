/*
 * Imports routing bills from a spreadsheet loaded into grdMain, one bill for each run of adjacent
 * rows that share the value in column 0. Sub_DataIn first checks that the required header columns
 * exist, then has Checkdata verify every product, process and work-centre code before anything is
 * saved. It then walks the rows, using WriteClass to turn each row into a detail line of the
 * shared BillNew. It saves and checks the bill whenever the column 0 value changes, and saves once
 * more after the loop. The fields j and c carry the entry number and the saved-bill count between
 * these methods, and the append box decides whether a product that already has a routing is
 * skipped.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pub_Class;
using BLL;
using DAL;
using Model;
using grproLib;
using DBUtility;

namespace BaseSet
{
    public partial class Gy_DataIn_RoutingBill : Gy_DataInTmp
    {
        /// <summary>
        /// Spreadsheet row number of the first data row. Checkdata adds it to the zero-based grid
        /// index, so grid row 0 is reported as row 2.
        /// </summary>
        public const int HBeginRow = 2;
        public int HCollectIDCol = 1;
        public int HRoomIDCol = 5;
        public int HBeginDateCol = 13;
        public int HEndDateCol = 10;
        public int HItMoneyIDCol = 5;
        public int HQtyCol = 6;
        public int HPriceCol = 7;
        public int HMoneyCol = 8;

        public int HBeginBalanceCol = 12;

        //期末余额
        public int HEndBalanceCol = 9;
        public ClsGy_Process_Ctl oProc = new ClsGy_Process_Ctl();
        /// <summary>
        /// Lookup helper: GetInfoByNumber loads the matching process into omodel, and WriteClass
        /// reads HItemID from there.
        /// </summary>
        public ClsGy_Process_View oProcHlp = new ClsGy_Process_View();
        public ClsK3_Department_View oFactory = new ClsK3_Department_View();
        /// <summary>
        /// Work-centre lookup used the same way, by Checkdata for validation and by WriteClass for
        /// HCenterID.
        /// </summary>
        private ClsGy_WorkCenter_View oCen = new ClsGy_WorkCenter_View();
        private ClsK3_Material_View oMater = new ClsK3_Material_View();
        private ClsK3_Unit_View oUnit = new ClsK3_Unit_View();
        /// <summary>
        /// Entry number for the next detail line. Sub_DataIn sets it to 1 when a group starts and
        /// increments it for each further row, and WriteClass copies it into HEntryID.
        /// </summary>
        private long j;
        /// <summary>
        /// Number of routings saved in the current import. It is shown in the closing message and
        /// reset to 0 at the end of Sub_DataIn.
        /// </summary>
        private int c;
        /// <summary>
        /// A single bill object is reused for every group: its header fields are overwritten and
        /// DetailColl is cleared between saves rather than a new bill being created.
        /// </summary>
        public ClsGy_RoutingBill BillNew = new ClsGy_RoutingBill();
        /// <summary>
        /// Material lookup whose omodel supplies the header's item, number and unit fields.
        /// </summary>
        private ClsK3_Material_View oMaterHlp = new ClsK3_Material_View();

        public Gy_DataIn_RoutingBill()
        {
            InitializeComponent();
        }

        public override void initData()
        {
            base.initData();
            this.sSheetName = "工艺路线";
            this.ModRightName = "Gy_DataIn_RoutingBill";
            // Each right name becomes this module's name followed by the value the property held
            // after base.initData.
            this.ModRightNameCheck = this.ModRightName + this.ModRightNameCheck;
            this.ModRightNameClose = this.ModRightName + this.ModRightNameClose;
            this.ModRightNameDelete = this.ModRightName + this.ModRightNameDelete;
            this.ModRightNameEdit = this.ModRightName + this.ModRightNameEdit;
            this.ModRightNameMoney = this.ModRightName + this.ModRightNameMoney;
            this.ModRightNameQty = this.ModRightName + this.ModRightNameQty;
            this.ModCaption = "工艺路线导入";
            this.Text = ModCaption;
            this.lblCaption.Text = ModCaption;
            DBUtility.Gy_BaseFun.SetComboxYear(this.cmbHYear);
            DBUtility.Gy_BaseFun.SetComboxPeriod(this.cmbHPeriod);
        }

        /// <summary>
        /// Assumes the rows of one product are adjacent. If another product's rows split them, each
        /// run becomes its own bill, and with append checked the later run is skipped because the
        /// earlier run's routing now exists.
        /// </summary>
        public override void Sub_DataIn()
        {
            // Fun_GetCol returns -1 for a header it cannot find in grdMain. If any of the seven
            // required columns is missing, the import stops before any row is read.
            if (DBUtility.Gy_BaseFun.Fun_GetCol("产品代码", grdMain) == -1 || DBUtility.Gy_BaseFun.Fun_GetCol("工序代码", grdMain) == -1 || DBUtility.Gy_BaseFun.Fun_GetCol("工序名称", grdMain) == -1 || DBUtility.Gy_BaseFun.Fun_GetCol("工作中心代码", grdMain) == -1 || DBUtility.Gy_BaseFun.Fun_GetCol("加工数量", grdMain) == -1 || DBUtility.Gy_BaseFun.Fun_GetCol("本道固定开工天数", grdMain) == -1 || DBUtility.Gy_BaseFun.Fun_GetCol("本道开工余量", grdMain) == -1)
            {
                MessageBox.Show("导入文件缺少产品代码、工序代码、工序名称、工作中心代码、加工数量、本道固定开工天数或本道开工余量列！", "提示");
                return;
            }
            string materialNumber = "";
            string HBillNo = "";
            if (!Checkdata())
            {
                return;
            }
            // Seeds the first group from row 0: its column 0 value becomes the current group key,
            // and the header gets a new bill number and fixed defaults (non-standard, hours, year
            // 2011, period 1, today).
            if (grdMain.Rows.Count > 0)
            {
                materialNumber = ClsPub.isStrNull(grdMain.Rows[0].Cells[0].Value);
                HBillNo = ClsPub.CreateBillCode(BillNew.BillType, ref ClsPub.sExeReturnInfo, true);
                BillNew.omodel.HStandard = false;
                BillNew.omodel.HMainTimeUnit = "小时";
                BillNew.omodel.HYear = 2011;
                BillNew.omodel.HPeriod = 1;
                BillNew.omodel.HBillNo = HBillNo;
                BillNew.omodel.HDate = System.DateTime.Today.Date;
                // Clears detail lines left in BillNew by an earlier import.
                BillNew.DetailColl.Clear();
            }
            // Example on a first import, where j starts at 0: column 0 values A, A, B give two
            // bills. Rows 0 and 1 join bill A as entries 1 and 2. At row 2, bill A is saved (c =
            // 1), the details are cleared and row 2 starts bill B as entry 1. Bill B is saved
            // after the loop (c = 2).
            for (int i = 0; i < grdMain.Rows.Count; i++)
            {
                string ProNumber = "";
                int col = DBUtility.Gy_BaseFun.Fun_GetCol("产品代码", grdMain);
                // Rows are grouped and gated by the fixed cells 0 and 3, while the product code
                // itself is read from the column headed 产品代码, which is found by name.
                if (ClsPub.isStrNull(grdMain.Rows[i].Cells[0].Value) != "" && ClsPub.isStrNull(grdMain.Rows[i].Cells[3].Value) != "")
                {
                    ProNumber = ClsPub.isStrNull(grdMain.Rows[i].Cells[col].Value);
                    if (!ClsPub.AllowNumber(ProNumber))
                    {
                        MessageBox.Show("物料代码中不能出现连续‘.’并且首位末位不能为‘.’！", "提示");
                        return;
                    }
                    // Same group: the material lookup rewrites the header only when the item ID
                    // differs, and the row is then added as the next entry.
                    if (materialNumber == ClsPub.isStrNull(grdMain.Rows[i].Cells[0].Value))
                    {
                        if (oMaterHlp.GetInfoByNumber(ProNumber))
                        {
                            if (BillNew.omodel.HMaterID != oMaterHlp.omodel.HItemID)
                            {
                                BillNew.omodel.HMaterID = oMaterHlp.omodel.HItemID;
                                BillNew.omodel.HMaterNumber = oMaterHlp.omodel.HNumber;
                                BillNew.omodel.HUnitID = oMaterHlp.omodel.HUnitID;
                                BillNew.omodel.HUnitNumber = oMaterHlp.omodel.HUnitNumber;
                            }
                        }
                        else
                        {
                            BillNew.omodel.HMaterID = 0;
                            // i here is the zero-based grid index, not offset by HBeginRow as in
                            // Checkdata's messages.
                            MessageBox.Show("第" + i.ToString() + "行,"
                                + ProNumber + "没有找到对应的物料！");
                            return;
                        }
                        j++;
                        WriteClass(i);
                    }
                    else
                    {
                        // A new column 0 value closes the previous group. The query checks whether
                        // a routing already exists for that group's material, which is still held
                        // in BillNew.omodel.HMaterID.
                        SQLHelper.ClsCN oCN = new SQLHelper.ClsCN();
                        bool isSucc = false;
                        DataSet oDS = oCN.RunProcReturn("Select HMaterID from Gy_RoutingBillMain Where HMaterID=" + BillNew.omodel.HMaterID.ToString(), "Gy_RoutingBillMain");
                        // With append checked, a group whose material already has a routing is
                        // skipped without saving. With it unchecked, every group is saved.
                        if (checkadd.Checked)
                        {
                            if (oDS.Tables[0].Rows.Count == 0)
                            {
                                // A failed AddBill ends the import at once. Routings saved for
                                // earlier groups stay saved, and this group's rows are not
                                // written.
                                isSucc = BillNew.AddBill(ref ClsPub.sExeReturnInfo);
                                if (!isSucc)
                                {
                                    return;
                                }
                                else
                                {
                                    c++;
                                }
                                // The saved bill is checked straight away, using the HInterID held
                                // on omodel after AddBill.
                                BillNew.CheckBill(BillNew.omodel.HInterID, ref ClsPub.sExeReturnInfo);
                            }
                        }
                        else
                        {
                            isSucc = BillNew.AddBill(ref ClsPub.sExeReturnInfo);
                            if (!isSucc)
                            {
                                return;
                            }
                            else
                            {
                                c++;
                            }
                            BillNew.CheckBill(BillNew.omodel.HInterID, ref ClsPub.sExeReturnInfo);
                        }
                        // The details are cleared whether or not the previous group was saved, so
                        // a skipped group's rows are dropped here.
                        BillNew.DetailColl.Clear();
                        materialNumber = ClsPub.isStrNull(grdMain.Rows[i].Cells[0].Value);
                        ProNumber = ClsPub.isStrNull(grdMain.Rows[i].Cells[col].Value);
                        if (!ClsPub.AllowNumber(ProNumber))
                        {
                            MessageBox.Show("物料代码中不能出现连续‘.’并且首位末位不能为‘.’！", "提示");
                            return;
                        }
                        if (oMaterHlp.GetInfoByNumber(ProNumber))
                        {
                            if (BillNew.omodel.HMaterID != oMaterHlp.omodel.HItemID)
                            {
                                BillNew.omodel.HMaterID = oMaterHlp.omodel.HItemID;
                                BillNew.omodel.HMaterNumber = oMaterHlp.omodel.HNumber;
                                BillNew.omodel.HUnitID = oMaterHlp.omodel.HUnitID;
                                BillNew.omodel.HUnitNumber = oMaterHlp.omodel.HUnitNumber;
                            }
                        }
                        else
                        {
                            BillNew.omodel.HMaterID = 0;
                            MessageBox.Show("第" + i.ToString() + "行,"
                                + ProNumber + "没有找到对应的物料！");
                            return;
                        }
                        // The new group restarts entry numbering at 1 and gets its own bill number
                        // before its first row is written.
                        j = 1;
                        HBillNo = ClsPub.CreateBillCode(BillNew.BillType, ref ClsPub.sExeReturnInfo, true);
                        BillNew.omodel.HBillNo = HBillNo;
                        WriteClass(i);
                    }
                }
                else if (ClsPub.isStrNull(grdMain.Rows[i].Cells[0].Value) == "" && ClsPub.isStrNull(grdMain.Rows[i].Cells[3].Value) == "")
                {
                    continue;
                }
                else
                {
                    // If one key cell is filled and the other is empty, the import ends. Groups
                    // saved before this row stay saved.
                    MessageBox.Show("物料代码或工序代码为空!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
            }
            // The loop only saves a group when the next group begins, so the last group is saved
            // here. This final save follows the append box the same way as the saves in the loop.
            if (BillNew.DetailColl.Count > 0)
            {
                SQLHelper.ClsCN oCN = new SQLHelper.ClsCN();
                bool isSucc = false;
                DataSet oDS = oCN.RunProcReturn("Select HMaterID from Gy_RoutingBillMain Where HMaterID=" + BillNew.omodel.HMaterID.ToString(), "Gy_RoutingBillMain");
                if (!checkadd.Checked || oDS.Tables[0].Rows.Count == 0)
                {
                    isSucc = BillNew.AddBill(ref ClsPub.sExeReturnInfo);
                    if (!isSucc)
                    {
                        return;
                    }
                    else
                    {
                        c++;
                    }
                    BillNew.CheckBill(BillNew.omodel.HInterID, ref ClsPub.sExeReturnInfo);
                }
                MessageBox.Show("导入完毕:共" + c.ToString() + "个工艺路线");
                this.grdMain.DataSource = null;
            }
            // c is reset even when nothing was saved, so the next import counts from zero.
            c = 0;
        }

        /// <summary>
        /// Builds one detail line from the given grid row and appends it to BillNew.DetailColl.
        /// Columns are found by header name on each call; text cells go through isStrNull and
        /// numbers through isSingle. The process and work-centre IDs are set only when the lookup
        /// finds the code, otherwise they keep the new object's defaults. HEntryID comes from j, so
        /// the caller must set j first. The method always returns true.
        /// </summary>
        private bool WriteClass(int row)
        {
            string ProductNum = "";
            string ProCond = "";
            string centerNo = "";
            string procname = "";
            float qty, beginDayQty, beginFixQty;
            int col = DBUtility.Gy_BaseFun.Fun_GetCol("产品代码", grdMain);
            int numberCol = DBUtility.Gy_BaseFun.Fun_GetCol("工序代码", grdMain);
            int procnameCol = DBUtility.Gy_BaseFun.Fun_GetCol("工序名称", grdMain);
            int centerCol = DBUtility.Gy_BaseFun.Fun_GetCol("工作中心代码", grdMain);
            int qtyCol = DBUtility.Gy_BaseFun.Fun_GetCol("加工数量", grdMain);
            int beginDayQtyCol = DBUtility.Gy_BaseFun.Fun_GetCol("本道固定开工天数", grdMain);
            int beginFixQtyCol = DBUtility.Gy_BaseFun.Fun_GetCol("本道开工余量", grdMain);
            ProductNum = ClsPub.isStrNull(grdMain.Rows[row].Cells[col].Value);
            ProCond = ClsPub.isStrNull(grdMain.Rows[row].Cells[numberCol].Value);
            centerNo = ClsPub.isStrNull(grdMain.Rows[row].Cells[centerCol].Value);
            procname = ClsPub.isStrNull(grdMain.Rows[row].Cells[procnameCol].Value);
            qty = ClsPub.isSingle(grdMain.Rows[row].Cells[qtyCol].Value);
            beginDayQty = ClsPub.isSingle(grdMain.Rows[row].Cells[beginDayQtyCol].Value);
            beginFixQty = ClsPub.isSingle(grdMain.Rows[row].Cells[beginFixQtyCol].Value);
            ClsGy_RoutingBillSub sub = new ClsGy_RoutingBillSub();
            if (oProcHlp.GetInfoByNumber(ProCond))
            {
                sub.HProcID = oProcHlp.omodel.HItemID;
            }
            if (oCen.GetInfoByNumber(centerNo))
            {
                sub.HCenterID = oCen.omodel.HItemID;
            }
            // Apart from the IDs, the entry number, the quantity and the two start values, every
            // field is fixed: unit time 1 in hours, zero ready, queue and move times, zero prices
            // and no source bill.
            sub.HEntryID = j;
            sub.HProcNo = 0;
            sub.HUnitTime = 1;
            sub.HWorkQty = qty;
            sub.HRemark = "";
            sub.HTimeUnit = "小时";
            sub.HReadyTime = 0;
            sub.HQueueTime = 0;
            sub.HMoveTime = 0;
            sub.HCloseMan = "";
            sub.HCloseType = false;
            sub.HSourceInterID = 0;
            sub.HSourceEntryID = 0;
            sub.HSourceBillType = "";
            sub.HSourceBillNo = "";
            sub.HRelationQty = 0;
            sub.HRelationMoney = 0;
            sub.HFixPrice = 0;
            sub.HProcPrice = 0;
            sub.HBadPrice = 0;
            sub.HWasterPrice = 0;
            sub.HStdFlag = false;
            // The fixed start days and start allowance come straight from their named columns,
            // with isSingle converting the cell values.
            sub.HBeginDayQty = beginDayQty;
            sub.HBeginFixQty = beginFixQty;
            BillNew.DetailColl.Add(sub);
            return true;
        }

        /// <summary>
        /// Validates every row before anything is saved, so a bad product, process or work-centre
        /// code stops the whole import with no routing written. Rows with column 0 or 3 empty are
        /// skipped here; Sub_DataIn skips rows with both empty and rejects the rest.
        /// </summary>
        private bool Checkdata()
        {
            int numberCol;
            int procnameCol;
            int centerCol;
            string ProductNum = "";
            string ProCond = "";
            string centerNo = "";
            string procname = "";
            for (int i = 0; i < grdMain.Rows.Count; i++)
            {
                ProductNum = "";
                ProCond = "";
                centerNo = "";
                procname = "";
                int col = DBUtility.Gy_BaseFun.Fun_GetCol("产品代码", grdMain);
                numberCol = DBUtility.Gy_BaseFun.Fun_GetCol("工序代码", grdMain);
                procnameCol = DBUtility.Gy_BaseFun.Fun_GetCol("工序名称", grdMain);
                centerCol = DBUtility.Gy_BaseFun.Fun_GetCol("工作中心代码", grdMain);
                ProductNum = ClsPub.isStrNull(grdMain.Rows[i].Cells[col].Value);
                ProCond = ClsPub.isStrNull(grdMain.Rows[i].Cells[numberCol].Value);
                centerNo = ClsPub.isStrNull(grdMain.Rows[i].Cells[centerCol].Value);
                procname = ClsPub.isStrNull(grdMain.Rows[i].Cells[procnameCol].Value);
                // Column indexes and values are read for every row, but only rows with both cell 0
                // and cell 3 filled are checked.
                if (ClsPub.isStrNull(grdMain.Rows[i].Cells[0].Value) != "" && ClsPub.isStrNull(grdMain.Rows[i].Cells[3].Value) != "")
                {
                    ProductNum = ClsPub.isStrNull(grdMain.Rows[i].Cells[col].Value);
                    // Checks run in a fixed order, first the format of the product, process and
                    // centre codes and then their lookups, and the first failure shows its message
                    // and returns false.
                    if (!ClsPub.AllowNumber(ProductNum))
                    {
                        MessageBox.Show("物料代码中不能出现连续‘.’并且首位末位不能为‘.’！", "提示");
                        return false;
                    }
                    if (!ClsPub.AllowNumber(ProCond))
                    {
                        MessageBox.Show("工序代码中不能出现连续‘.’并且首位末位不能为‘.’！", "提示");
                        return false;
                    }
                    if (!ClsPub.AllowNumber(centerNo))
                    {
                        MessageBox.Show("工作中心代码中不能出现连续‘.’并且首位末位不能为‘.’！", "提示");
                        return false;
                    }
                    int k = HBeginRow + i;
                    if (!oMaterHlp.GetInfoByNumber(ProductNum))
                    {
                        MessageBox.Show("第" + k.ToString() + "行,"
                            + ProductNum + "没有找到对应的物料！");
                        return false;
                    }
                    if (!oProcHlp.GetInfoByNumber(ProCond))
                    {
                        MessageBox.Show("第" + k.ToString() + "行,"
                            + ProCond + "没有找到对应的工序！");
                        return false;
                    }
                    if (!oCen.GetInfoByNumber(centerNo))
                    {
                        MessageBox.Show("第" + k.ToString() + "行,"
                            + centerNo + "没有找到对应的工作中心！");
                        return false;
                    }
                }
            }
            // Reached only when every checked row passed. Rows with an empty key cell are left for
            // Sub_DataIn to handle.
            return true;
        }

    }
}
