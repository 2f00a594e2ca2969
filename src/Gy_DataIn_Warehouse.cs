/*
 * Loads warehouse records from one sheet of an Excel workbook into a read-only grid, then saves
 * each grid row as a new warehouse through DAL.ClsGy_Warehouse_Ctl. The picker button reads the
 * chosen file with NPOI through ExcelToDataTable. That method turns the sheet's first row into
 * column names, and the result is bound to grdmain. The import button then runs WriteClass over
 * the grid rows. WriteClass finds its seven columns by those header texts, resolves the parent
 * code and the manager employee, fills the shared oCls.oModel and checks it before calling AddNew.
 * A file must therefore be loaded before importing, and the sheet's header captions must match the
 * names WriteClass looks for.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DBUtility;
using Pub_Class;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System.Data.OleDb;
namespace BaseSet
{
    public class Gy_DataIn_Warehouse : Form
    {
        /// <summary>
        /// Passed to HavSameNumber as the record ID to compare against; nothing in this class
        /// assigns it, so it stays 0 unless a caller sets this public field.
        /// </summary>
        public long HItemID = new long();
        private bool disposed;
        /// <summary>
        /// Path of the last file picked in the dialog; reset to empty when the dialog comes back
        /// without a file name.
        /// </summary>
        public string ExcelPath = "";
        /// <summary>
        /// Table read from the workbook; grdmain shows its DefaultView, so WriteClass reads this
        /// same data through the grid cells.
        /// </summary>
        private DataTable d;
        /// <summary>
        /// Employee lookup reused for every row; after a successful GetInfoByNumber its omodel
        /// holds the matched employee.
        /// </summary>
        DAL.ClsGy_Employee_View oEmp = new DAL.ClsGy_Employee_View();
        #region 字段成员

        string fileName = null;
        /// <summary>
        /// Set by ExcelToDataTable; the stream and workbook stay in these fields after that method
        /// returns.
        /// </summary>
        IWorkbook workbook = null;
        FileStream fs = null;
        #endregion
        private System.Windows.Forms.OpenFileDialog OpenExcelFile;
        private System.Windows.Forms.ToolStrip Tool;
        private System.Windows.Forms.ToolStripButton yl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton mrlk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton bclk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.Panel pPic;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.DataGridView grdmain;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtHPath;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtHRemark;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cmbHPeriod;
        public System.Windows.Forms.ComboBox cmbHYear;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.IContainer components = null;

        #region 构造函数
        public Gy_DataIn_Warehouse()
        {
            InitializeComponent();
        }
        #endregion

   

        //初始化表头
        private void initHeadCaption()
        {
        }

        #region GRID导入EXCEL中的数据
        private void yl_Click(object sender, System.EventArgs e)
        {
            WriteClass();
        }
        public void WriteClass()
        {
            DAL.ClsGy_Warehouse_Ctl oCls = new DAL.ClsGy_Warehouse_Ctl();
            // Each index is found by header caption, and the code treats -1 as a missing column,
            // which is what a sheet whose header texts differ from these names produces.
            int iNumber = Gy_BaseFun.Fun_GetCol("仓库代码", grdmain);
            int iName = Gy_BaseFun.Fun_GetCol("仓库名称", grdmain);
            int iHelp = Gy_BaseFun.Fun_GetCol("助记码", grdmain);
            int iEmpNumber = Gy_BaseFun.Fun_GetCol("仓库管理员代码", grdmain);
            int iAddress = Gy_BaseFun.Fun_GetCol("仓库地址", grdmain);
            int iPhone = Gy_BaseFun.Fun_GetCol("联系电话", grdmain);
            int iStop = Gy_BaseFun.Fun_GetCol("禁用标志", grdmain);
            if (iNumber == -1 || iName == -1 || iHelp == -1 || iEmpNumber == -1 || iAddress == -1 || iPhone == -1 || iStop == -1)
            {
                MessageBox.Show("导入文件缺少仓库代码、仓库名称、助记码、仓库管理员代码、仓库地址、联系电话或禁用标志列！", "提示");
                return;
            }
            // Rows are saved one at a time, so when a later row fails a check and the method
            // returns, earlier rows have already gone through AddNew.
            for (int i = 0; i <= grdmain.Rows.Count - 1; i++)
            {
                Int64 HParentItemID = 0;
                //判断代码是否有上级代码是否存在
                string pGyH = ClsPub.GetParentCode(ClsPub.isStrNull(grdmain.Rows[i].Cells[iNumber].Value));
                // A code for which GetParentCode gives a blank parent part becomes a top-level
                // record with parent 0.
                if (pGyH.Trim() == "")
                {
                    oCls.oModel.HParentID = 0;
                }
                else
                {
                    if (oCls.HavParentCode(pGyH.Trim(), HParentItemID))
                    {
                        // After the parent lookup succeeds, the parent ID is read from
                        // oCls.oModel.HItemID.
                        oCls.oModel.HParentID = oCls.oModel.HItemID;
                    }
                    else
                    {
                        MessageBox.Show("上级代码不存在或被禁用！", "提示");
                        return;
                    }
                }

                if (oEmp.GetInfoByNumber(ClsPub.isStrNull(grdmain.Rows[i].Cells[iEmpNumber].Value)))
                {
                    oCls.oModel.HEmpID = oEmp.omodel.HItemID;
                }
                else
                {
                   
                    // Reset on a failed lookup because oCls.oModel is shared across rows; without
                    // this the previous row's manager ID would be carried over.
                    oCls.oModel.HEmpID = 0;
                }
              
                 
                oCls.oModel.HEndFlag = true;                        //末级标志 
                // Short number and level are both derived from the full code by ClsPub helpers,
                // before the code itself is checked for being empty.
                oCls.oModel.HShortNumber = ClsPub.GetShortNumber(ClsPub.isStrNull(grdmain.Rows[i].Cells[iNumber].Value));     //本级代码
                oCls.oModel.HLevel = ClsPub.GetLevel(ClsPub.isStrNull(grdmain.Rows[i].Cells[iNumber].Value));                 //级次
                oCls.oModel.HNumber = ClsPub.isStrNull(grdmain.Rows[i].Cells[iNumber].Value);                //代码
                oCls.oModel.HName = ClsPub.isStrNull(grdmain.Rows[i].Cells[iName].Value);                   //名称
                oCls.oModel.HHelpCode = ClsPub.isStrNull(grdmain.Rows[i].Cells[iHelp].Value);               //助记码
                oCls.oModel.HAddress = ClsPub.isStrNull(grdmain.Rows[i].Cells[iAddress].Value);
                oCls.oModel.HPhone = ClsPub.isStrNull(grdmain.Rows[i].Cells[iPhone].Value);
                oCls.oModel.HStopflag = ClsPub.GridToBool(grdmain.Rows[i].Cells[iStop].Value);             //禁用标志
                // Fixed remark that marks the record as coming from this import; the sheet has no
                // remark column that is read.
                oCls.oModel.HRemark = "EXCEL导入";
                #region 前台判断

                // Messages show i + 1, the grid row counted from 1, so grid row 0 is reported as
                // row 1.
                if (oCls.oModel.HNumber == "")
                {
                    MessageBox.Show("第" + ClsPub.isStrNull(i + 1) + "行，仓库代码不能为空!", "提示");
                    return;
                }
                if (oCls.oModel.HName == "")
                {
                    MessageBox.Show("第" + ClsPub.isStrNull(i + 1) + "行，仓库名称不能为空!", "提示");
                    return;
                }
                if (!ClsPub.AllowNumber(oCls.oModel.HNumber))
                {
                    MessageBox.Show("仓库代码中不能出现连续‘.’并且首位末位不能为‘.’！", "提示");
                    return;
                }
                // Runs after the field checks, so a duplicate is reported only for a row that is
                // otherwise valid.
                if (oCls.HavSameNumber(HItemID, oCls.oModel.HNumber))
                {
                    MessageBox.Show("第" + ClsPub.isStrNull(i + 1) + "行，仓库代码重复！", "提示");
                    return;
                }

                #endregion
                // Adds the record built in the shared oModel; this is reached only after all four
                // checks pass for the row.
                oCls.AddNew();
            }

            // Reached only when every row passed; any early return skips this message.
            MessageBox.Show("保存完毕！");
        }
        private bool Mater_WriteClass(int row)
        {
            return true;
        }
        #endregion
        //退出
        private void tc_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        //窗体加载事件
        private void OutMachFeeDataIn_Load(object sender, System.EventArgs e)
        {
            initHeadCaption();
        }

        #region Excel转成Datatable =====================================================

        /// <summary>
        /// 将Excel中的指定Sheet转换到Datatable
        /// </summary>
        /// <param name="fileName">Excel的路径文件名</param>
        /// <param name="sheetName">需要转换的Sheet的Name</param>
        /// <param name="isFirstRowColumn">第一行是否是DataTable的列名</param>
        /// <returns>返回装载了Excel内容的DataTable</returns>
        public DataTable ExcelToDataTable(string fileName, string sheetName, bool isFirstRowColumn)
        {
            ISheet sheet = null;
            DataTable data = new DataTable();
            int startRow = 0;
            try
            {
                // The file is opened for reading only. The ".xlsx" test comes before ".xls"
                // because ".xls" also occurs inside ".xlsx"; checked the other way round, an .xlsx
                // file would be handed to HSSFWorkbook.
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);

                //XSSFWorkbook 适用XLSX格式，HSSFWorkbook 适用XLS格式
                if (fileName.IndexOf(".xlsx") > 0)
                    workbook = new XSSFWorkbook(fs); //2007版本
                else if (fileName.IndexOf(".xls") > 0)
                    workbook = new HSSFWorkbook(fs);//2003版本

                //根据指定的Sheet名称获取Sheet，如果没有传入Sheet名称或者找不到指定的Sheet，默认使用第一个
                if (sheetName != null)
                {
                    // The sheet name comes from the workbook box; with the default "1" a sheet
                    // named 1 is used if present, otherwise the first sheet.
                    sheet = workbook.GetSheet(sheetName);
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
                    // LastCellNum is one past the last cell index, so a header with cells 0 to 6
                    // gives 7 columns; data cells beyond this count are not copied.
                    int cellCount = firstRow.LastCellNum; //一行最后一个cell的编号 即总的列数

                    if (isFirstRowColumn)
                    {
                        for (int i = 0; i < cellCount; ++i)
                        {
                            ICell cell = firstRow.GetCell(i);
                            if (cell != null)
                            {
                                string cellValue = cell.StringCellValue;
                                if (cellValue != null)
                                {
                                    DataColumn column = new DataColumn(cellValue);
                                    data.Columns.Add(column);
                                }
                                else
                                {
                                    // Blank header cells still get an auto-named column, so column
                                    // positions keep matching the cell indexes j used below.
                                    data.Columns.Add(new DataColumn());
                                }
                            }
                            else
                            {
                                data.Columns.Add(new DataColumn());
                            }
                        }
                        // Data starts on the row after FirstRowNum, while the header itself was
                        // read from row 0.
                        startRow = sheet.FirstRowNum + 1;
                    }
                    else
                    {
                        startRow = sheet.FirstRowNum;
                    }

                    //最后一行的标号
                    int rowCount = sheet.LastRowNum;
                    // LastRowNum is an index of the last row, hence the inclusive bound.
                    for (int i = startRow; i <= rowCount; ++i)
                    {
                        IRow row = sheet.GetRow(i);
                        // Skipped rows leave no grid entry, so the row numbers WriteClass reports
                        // can be lower than the sheet's own row numbers.
                        if (row == null) continue; //没有数据的行默认是null　　　　　　　

                        DataRow dataRow = data.NewRow();
                        // Cells left of FirstCellNum or empty stay DBNull; any other cell is
                        // stored as its text form.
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
                // Any failure is shown to the user and null is returned, which the caller checks
                // before binding the grid.
                Console.WriteLine("Exception: " + ex.Message);
                MessageBox.Show("Excel读取失败：" + ex.Message, "提示");
                return null;
            }
        }
        #endregion

        private void button1_Click_1(object sender, EventArgs e)
        {
            // An empty box is set to "1", which then becomes the sheet name asked for.
            if (txtHRemark.Text.Trim() == "")
            {
                txtHRemark.Text = "1";
            }
            OpenExcelFile.Title = "Open Excel File  ";
            OpenExcelFile.FileName = "";
            // ExcelToDataTable also handles .xlsx, but this filter lists only .xls files.
            OpenExcelFile.Filter = "Microsoft Office Excel Files(*.xls)|*.xls";
            OpenExcelFile.ShowDialog();
            // FileName was cleared before ShowDialog, so a cancelled dialog leaves it empty and
            // lands in the else branch.
            if (OpenExcelFile.FileName != "")
            {
                ExcelPath = OpenExcelFile.FileName;
                d = ExcelToDataTable(ExcelPath, txtHRemark.Text.Trim(), true);//第三个参数设置：表示第一行是否是DataTable的列名
                if (d != null)
                {
                    // When the read fails, the grid keeps whatever it showed before.
                    grdmain.DataSource = d.DefaultView;
                }
            }
            else
            {
                ExcelPath = "";
            }
        }
        /// <summary>
        /// Delegates to DBUtility.Xt_BaseBillFun against grdmain; WriteClass calls
        /// Gy_BaseFun.Fun_GetCol instead.
        /// </summary>
        private int Fun_GetCol(string sCol)
        {
            return DBUtility.Xt_BaseBillFun.Fun_GetCol(sCol, grdmain);
        }


        #region 清理资源=====================================================
        
        /// <summary>
        /// Releases the designer's components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 自动生成的代码
        /// <summary>
        /// The toolbar, header panel and grid are added with the grid docked to fill the rest. Only
        /// yl, tc and button1 get Click handlers, and the year and period boxes start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gy_DataIn_Warehouse));
            this.OpenExcelFile = new System.Windows.Forms.OpenFileDialog();
            this.Tool = new System.Windows.Forms.ToolStrip();
            this.yl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mrlk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.bclk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.pPic = new System.Windows.Forms.Panel();
            this.cmbHPeriod = new System.Windows.Forms.ComboBox();
            this.cmbHYear = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtHRemark = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.txtHPath = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCaption = new System.Windows.Forms.Label();
            this.grdmain = new System.Windows.Forms.DataGridView();
            this.Tool.SuspendLayout();
            this.pPic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdmain)).BeginInit();
            this.SuspendLayout();
            // 
            // OpenExcelFile
            // 
            this.OpenExcelFile.FileName = "openFileDialog1";
            // 
            // Tool
            // 
            this.Tool.AutoSize = false;
            this.Tool.BackColor = System.Drawing.SystemColors.Control;
            this.Tool.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Tool.BackgroundImage")));
            this.Tool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tool.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.Tool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yl,
            this.toolStripSeparator4,
            this.tc,
            this.toolStripSeparator3,
            this.toolStripSeparator8,
            this.mrlk,
            this.toolStripSeparator7,
            this.bclk,
            this.toolStripSeparator9});
            this.Tool.Location = new System.Drawing.Point(0, 0);
            this.Tool.Name = "Tool";
            this.Tool.Padding = new System.Windows.Forms.Padding(0);
            this.Tool.Size = new System.Drawing.Size(1095, 47);
            this.Tool.Stretch = true;
            this.Tool.TabIndex = 17;
            this.Tool.Text = "toolStrip1";
            // 
            // yl
            // 
            this.yl.AutoSize = false;
            this.yl.Image = ((System.Drawing.Image)(resources.GetObject("yl.Image")));
            this.yl.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yl.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.yl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.yl.Name = "yl";
            this.yl.Size = new System.Drawing.Size(35, 42);
            this.yl.Text = "导入";
            this.yl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.yl.Click += new System.EventHandler(this.yl_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 47);
            // 
            // tc
            // 
            this.tc.AutoSize = false;
            this.tc.Image = ((System.Drawing.Image)(resources.GetObject("tc.Image")));
            this.tc.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tc.ImageTransparentColor = System.Drawing.Color.White;
            this.tc.Name = "tc";
            this.tc.Size = new System.Drawing.Size(35, 42);
            this.tc.Text = "退出";
            this.tc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tc.Click += new System.EventHandler(this.tc_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 47);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 47);
            // 
            // mrlk
            // 
            this.mrlk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mrlk.Image = ((System.Drawing.Image)(resources.GetObject("mrlk.Image")));
            this.mrlk.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mrlk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mrlk.ImageTransparentColor = System.Drawing.Color.White;
            this.mrlk.Name = "mrlk";
            this.mrlk.Size = new System.Drawing.Size(57, 44);
            this.mrlk.Text = "默认列宽";
            this.mrlk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mrlk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 47);
            // 
            // bclk
            // 
            this.bclk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bclk.Image = ((System.Drawing.Image)(resources.GetObject("bclk.Image")));
            this.bclk.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bclk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bclk.ImageTransparentColor = System.Drawing.Color.White;
            this.bclk.Name = "bclk";
            this.bclk.Size = new System.Drawing.Size(57, 44);
            this.bclk.Text = "保存列宽";
            this.bclk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bclk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 47);
            // 
            // pPic
            // 
            this.pPic.BackColor = System.Drawing.Color.White;
            this.pPic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pPic.BackgroundImage")));
            this.pPic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pPic.Controls.Add(this.cmbHPeriod);
            this.pPic.Controls.Add(this.cmbHYear);
            this.pPic.Controls.Add(this.label3);
            this.pPic.Controls.Add(this.label2);
            this.pPic.Controls.Add(this.label1);
            this.pPic.Controls.Add(this.txtHRemark);
            this.pPic.Controls.Add(this.label5);
            this.pPic.Controls.Add(this.button1);
            this.pPic.Controls.Add(this.txtHPath);
            this.pPic.Controls.Add(this.label4);
            this.pPic.Controls.Add(this.lblCaption);
            this.pPic.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPic.Location = new System.Drawing.Point(0, 47);
            this.pPic.Name = "pPic";
            this.pPic.Size = new System.Drawing.Size(1095, 56);
            this.pPic.TabIndex = 18;
            // 
            // cmbHPeriod
            // 
            this.cmbHPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHPeriod.Enabled = false;
            this.cmbHPeriod.FormattingEnabled = true;
            this.cmbHPeriod.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cmbHPeriod.Location = new System.Drawing.Point(669, 29);
            this.cmbHPeriod.Name = "cmbHPeriod";
            this.cmbHPeriod.Size = new System.Drawing.Size(122, 20);
            this.cmbHPeriod.TabIndex = 156;
            // 
            // cmbHYear
            // 
            this.cmbHYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHYear.Enabled = false;
            this.cmbHYear.FormattingEnabled = true;
            this.cmbHYear.Location = new System.Drawing.Point(669, 6);
            this.cmbHYear.Name = "cmbHYear";
            this.cmbHYear.Size = new System.Drawing.Size(122, 20);
            this.cmbHYear.TabIndex = 157;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(607, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 154;
            this.label3.Text = "年    份";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(607, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 155;
            this.label2.Text = "月    份";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(797, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(197, 12);
            this.label1.TabIndex = 37;
            this.label1.Text = "* 选择Excel前，请务必关闭Excel！";
            // 
            // txtHRemark
            // 
            this.txtHRemark.Location = new System.Drawing.Point(461, 15);
            this.txtHRemark.Name = "txtHRemark";
            this.txtHRemark.Size = new System.Drawing.Size(131, 21);
            this.txtHRemark.TabIndex = 36;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(406, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 35;
            this.label5.Text = "工作薄：";
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.button1.Location = new System.Drawing.Point(376, 14);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(22, 22);
            this.button1.TabIndex = 34;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // txtHPath
            // 
            this.txtHPath.Location = new System.Drawing.Point(257, 15);
            this.txtHPath.Name = "txtHPath";
            this.txtHPath.Size = new System.Drawing.Size(120, 21);
            this.txtHPath.TabIndex = 33;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(184, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 32;
            this.label4.Text = "Excel路径：";
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.Cursor = System.Windows.Forms.Cursors.No;
            this.lblCaption.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCaption.Location = new System.Drawing.Point(12, 16);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(169, 19);
            this.lblCaption.TabIndex = 4;
            this.lblCaption.Text = "仓库导入";
            // 
            // grdmain
            // 
            this.grdmain.AllowUserToAddRows = false;
            this.grdmain.AllowUserToDeleteRows = false;
            this.grdmain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdmain.Location = new System.Drawing.Point(0, 103);
            this.grdmain.Name = "grdmain";
            this.grdmain.ReadOnly = true;
            this.grdmain.RowTemplate.Height = 23;
            this.grdmain.Size = new System.Drawing.Size(1095, 528);
            this.grdmain.TabIndex = 19;
            // 
            // Gy_DataIn_Warehouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1095, 631);
            this.Controls.Add(this.grdmain);
            this.Controls.Add(this.pPic);
            this.Controls.Add(this.Tool);
            this.Name = "Gy_DataIn_Warehouse";
            this.Text = "仓库导入";
            this.Tool.ResumeLayout(false);
            this.Tool.PerformLayout();
            this.pPic.ResumeLayout(false);
            this.pPic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdmain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
