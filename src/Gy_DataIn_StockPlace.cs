/*
 * Imports storage locations from an Excel sheet. The small button opens a file dialog, and
 * ExcelToDataTable reads the chosen sheet with NPOI into a DataTable that is shown in grdmain. The
 * import toolbar button then runs WriteClass, which checks each grid row and adds it through
 * ClsGy_StockPlace_Ctl. The text box txtHRemark supplies the sheet name. The sheet's first row
 * must hold the column captions that WriteClass looks for.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DBUtility;
using BLL;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System.IO;
using DAL;

namespace BaseSet
{
    public partial class Gy_DataIn_StockPlace : Form
    {
        /// <summary>
        /// Passed to HavSameNumber for every row; nothing in this form assigns it, so it stays 0
        /// unless a caller sets it.
        /// </summary>
        public long HItemID;
        private bool disposed = false;
        /// <summary>
        /// Reused for every row's group lookup; its omodel.HItemID is read only after
        /// GetInfoByNumber returns true.
        /// </summary>
        private ClsGy_StockPlaceGroup_View oStpg = new ClsGy_StockPlaceGroup_View();
        public string ExcelPath;
        private string fileName = null;//文件名
        /// <summary>
        /// Set by ExcelToDataTable and replaced on each load; if the file name matches neither
        /// extension, the previous workbook is reused.
        /// </summary>
        private IWorkbook workbook = null;//工作簿
        private FileStream fs = null;//文件流
        /// <summary>
        /// Holds the last loaded table, whose DefaultView is bound to grdmain.
        /// </summary>
        private DataTable d;

        public Gy_DataIn_StockPlace()
        {
            InitializeComponent();

            
        }
        private void initHeadCaption()
        {
           
            
        }

        private void yl_Click(object sender, EventArgs e)
        {
            WriteClass();
        
        }

        /// <summary>
        /// Rows are handled in grid order with one controller whose oModel is overwritten per row.
        /// Processing stops at the first bad row, but rows already given to AddNew are not undone.
        /// </summary>
        public void WriteClass()
        {
            ClsGy_StockPlace_Ctl oCtl = new ClsGy_StockPlace_Ctl();

            //先判断列
            int HNumberCol = Gy_BaseFun.Fun_GetCol("仓位代码", grdmain);
            int HNameCol = Gy_BaseFun.Fun_GetCol("仓位名称", grdmain);
            int HHelpCodeCol = Gy_BaseFun.Fun_GetCol("助记码", grdmain);
            int HSPGroupNumberCol = Gy_BaseFun.Fun_GetCol("所属仓位组代码", grdmain);
            int HStandardCol = Gy_BaseFun.Fun_GetCol("默认仓位", grdmain);
            int HStopFlagCol = Gy_BaseFun.Fun_GetCol("禁用标志", grdmain);
            // Fun_GetCol returns -1 for a missing caption, so all six headers must exist before
            // any row is touched.
            if (HNumberCol == -1 || HNameCol == -1 || HHelpCodeCol == -1 || HSPGroupNumberCol == -1 || HStandardCol == -1 || HStopFlagCol == -1)
            {
                MessageBox.Show("导入文件缺少仓位代码、仓位名称、助记码、所属仓位组代码、默认仓位或禁用标志列！", "提示");
                return;
            }

            //定义父类ID，最高层等于0
            for (int i = 0; i <= grdmain.Rows.Count - 1; i++)
            {
                // Passed by value as 0; the parent's ID is read from oCtl.oModel.HItemID right
                // after HavParentCode, so that call must run first.
                long iPHIDH = 0;
                string ParentCode = Pub_Class.ClsPub.GetParentCode(Pub_Class.ClsPub.isStrNull(grdmain.Rows[i].Cells[HNumberCol].Value));
                if (ParentCode.Trim() == "")
                {
                    oCtl.oModel.HParentID = 0;

                }
                else
                {
                    // A parent listed in the same sheet has only been passed to AddNew if its row
                    // lies above the child, so parents must come first.
                    if (oCtl.HavParentCode(ParentCode.Trim(), iPHIDH))
                    {
                        oCtl.oModel.HParentID = oCtl.oModel.HItemID;
                    }
                    else
                    {

                        MessageBox.Show("上级代码不存在或被禁用！", "提示");
                        return;
                    }


                }

                // An unknown or empty group code does not stop the import; the row is saved with
                // group ID 0.
                if (oStpg.GetInfoByNumber(Pub_Class.ClsPub.isStrNull(grdmain.Rows[i].Cells[HSPGroupNumberCol].Value)) == true)
                {
                    oCtl.oModel.HSPGroupID = oStpg.omodel.HItemID;
                }
                else
                {
                    oCtl.oModel.HSPGroupID = 0;
                }

                oCtl.oModel.HEndFlag = true;
                oCtl.oModel.HShortNumber = Pub_Class.ClsPub.GetShortNumber(Pub_Class.ClsPub.isStrNull(grdmain.Rows[i].Cells[HNumberCol].Value));
                oCtl.oModel.HLevel = Pub_Class.ClsPub.GetLevel(Pub_Class.ClsPub.isStrNull(grdmain.Rows[i].Cells[HNumberCol].Value));
                oCtl.oModel.HNumber = Pub_Class.ClsPub.isStrNull(grdmain.Rows[i].Cells[HNumberCol].Value);
                oCtl.oModel.HName = Pub_Class.ClsPub.isStrNull(grdmain.Rows[i].Cells[HNameCol].Value);
                oCtl.oModel.HHelpCode = Pub_Class.ClsPub.isStrNull(grdmain.Rows[i].Cells[HHelpCodeCol].Value);
                oCtl.oModel.HStandard = Pub_Class.ClsPub.GridToBool(grdmain.Rows[i].Cells[HStandardCol].Value);
                oCtl.oModel.HStopflag = Pub_Class.ClsPub.GridToBool(grdmain.Rows[i].Cells[HStopFlagCol].Value);
                oCtl.oModel.HRemark = "EXCEL导入";

                // These checks run after the model is filled but before AddNew, so a rejected row
                // is never added.
                if (oCtl.oModel.HNumber == "")
                {
                    // i + 1 gives a 1-based row number, so grid row 0 is reported as row 1.
                    MessageBox.Show("第" + Pub_Class.ClsPub.isStrNull(i + 1) + "行，仓位代码不能为空!", "提示");
                    return;
                }
                if (oCtl.oModel.HName == "")
                {
                    MessageBox.Show("第" + Pub_Class.ClsPub.isStrNull(i + 1) + "行，仓位名称不能为空!", "提示");
                    return;
                }
                if (Pub_Class.ClsPub.AllowNumber(oCtl.oModel.HNumber) == false)
                {
                    MessageBox.Show("仓位代码中不能出现连续‘.’并且首位末位不能为‘.’！", "提示");
                    return;
                }
                if (oCtl.HavSameNumber(this.HItemID, oCtl.oModel.HNumber))
                {
                    MessageBox.Show("第" + Pub_Class.ClsPub.isStrNull(i + 1) + "行，仓位代码重复！", "提示");
                    return;
                }
              
                oCtl.AddNew();

            }
            MessageBox.Show("保存完毕！");
        }


        /// <summary>
        /// Returns true for any row without looking at it.
        /// </summary>
        private bool Mater_WriteClass(int row)
        {
            return true;
        }

        private void tc_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void OutMachFeeDataIn_Load(object sender, EventArgs e)
        {
           

            this.initHeadCaption();
         
        }

        /// <summary>
        /// Returns null on any exception and writes the message to the console.
        /// </summary>
        public DataTable ExcelToDataTable(string fileName, string sheetName, bool isFirstRowColumn)
        {
          

            ISheet sheet = null;
            DataTable data = new DataTable();
            int startRow = 0;
            try
            {
                
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                // .xlsx is tested first because a name ending in .xlsx also contains .xls.
                if (fileName.IndexOf(".xlsx") > 0) // 2007版本
                    workbook = new XSSFWorkbook(fs);
                else if (fileName.IndexOf(".xls") > 0) // 2003版本
                    workbook = new HSSFWorkbook(fs);

                if (sheetName != null)
                {
                    sheet = workbook.GetSheet(sheetName);
                    // A sheet name that is not found falls back to the first sheet, so a wrong
                    // name still loads data.
                    if (sheet == null) //如果没有找到指定的sheetName对应的sheet，则尝试获取第一个sheet
                    {
                        sheet = workbook.GetSheetAt(0);
                    }
                }
                else
                {
                    sheet = workbook.GetSheetAt(0);
                }
                if (sheet != null)
                {
                    IRow firstRow = sheet.GetRow(0);
                    // LastCellNum is one past the last cell index. For example, headers in A–F
                    // give 6, and columns 0–5 are read. Data cells beyond the header width are
                    // ignored.
                    int cellCount = firstRow.LastCellNum; //一行最后一个cell的编号 即总的列数

                    if (isFirstRowColumn)
                    {
                        for (int i = firstRow.FirstCellNum; i < cellCount; ++i)
                        {
                            ICell cell = firstRow.GetCell(i);
                            if (cell != null)
                            {
                                // NPOI throws when StringCellValue is read from a numeric cell, so
                                // a numeric header makes the method return null.
                                string cellValue = cell.StringCellValue;
                                if (cellValue != null)
                                {
                                    DataColumn column = new DataColumn(cellValue);
                                    // Two identical header texts make Columns.Add throw a
                                    // DuplicateNameException, which also ends in a null result.
                                    data.Columns.Add(column);
                                }
                            }
                        }
                        startRow = sheet.FirstRowNum + 1;
                    }
                    else
                    {
                        startRow = sheet.FirstRowNum;
                    }

                    //最后一行的标号
                    int rowCount = sheet.LastRowNum;
                    for (int i = startRow; i <= rowCount; ++i)
                    {
                        IRow row = sheet.GetRow(i);
                        // Empty rows are dropped, so grid row numbers can differ from sheet row
                        // numbers.
                        if (row == null) continue; //没有数据的行默认是null　　　　　　　
                        DataRow dataRow = data.NewRow();
                        for (int j = row.FirstCellNum; j < cellCount; ++j)
                        {
                            if (row.GetCell(j) != null) //同理，没有数据的单元格都默认是null
                                dataRow[j] = row.GetCell(j).ToString();
                        }
                        data.Rows.Add(dataRow);
                    }
                }

                return data;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// An empty sheet-name box becomes "1". That is tried as a sheet name first and otherwise
        /// falls back to the first sheet.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (this.txtHRemark.Text.Trim() == "")
            {
                this.txtHRemark.Text = "1";
            }
            OpenExcelFile.Title = "Open Excel File  ";  //标题
            // FileName is cleared before the dialog opens, so Cancel leaves it empty and takes the
            // else branch.
            OpenExcelFile.FileName = "";      //初始选定的文件名为空
            OpenExcelFile.Filter = "Microsoft Office Excel Files(*.xls)|*.xls";//文件类型的过滤器
            OpenExcelFile.ShowDialog();  //运行

            if (OpenExcelFile.FileName != "")  //判断文件名是否为空，如果非空则返回True
            {
                ExcelPath = OpenExcelFile.FileName;
                d = ExcelToDataTable(ExcelPath, this.txtHRemark.Text.Trim(), true);
                // If reading fails, the grid keeps whatever it showed before.
                if (d != null)
                {
                    this.grdmain.DataSource = d.DefaultView;
                }
            }
            else
            {
                ExcelPath = "";
            }
        }


        /// <summary>
        /// Finds a grid column index by caption through Xt_BaseBillFun, whereas WriteClass calls
        /// Gy_BaseFun directly.
        /// </summary>
        private int Fun_GetCol(string sCol)
        {
            return Xt_BaseBillFun.Fun_GetCol(sCol, grdmain);
           
        }
    }
}
