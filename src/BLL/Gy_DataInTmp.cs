/*
 * Gives import screens a shared form: the user picks or types an Excel path, OpenExcelData loads
 * the named sheet as a text table into grdMain, and the import button hands control to the
 * screen's Sub_DataIn after a rights check on ModRightNameEdit. The load event runs initData
 * first, which sets the sheet name and rights names that later steps read. A derived screen
 * overrides initData and Sub_DataIn.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Pub_Class;

namespace BLL
{
    /// <summary>
    /// The base of the import screens: opens the sheet sSheetName of an .xls/.xlsx (txtHPath) into
    /// grdMain, its first row giving the column headers, and its import button runs the screen's
    /// Sub_DataIn. A screen sets its sheet name, rights names and caption in initData.
    /// </summary>
    public class Gy_DataInTmp : Form
    {
        /// <summary>
        /// Empty until initData runs, and OpenExcelData refuses to read while it is blank. An
        /// override of initData that skips the base call must therefore set it itself.
        /// </summary>
        public string sSheetName = "";
        public string ModCaption = "数据导入模块";
        public string ModRightName = "";
        public string ModRightNameEdit = "";
        public string ModRightNameDelete = "";
        public string ModRightNameCheck = "";
        public string ModRightNameClose = "";
        public string ModRightNameMoney = "";
        public string ModRightNameQty = "";

        protected ToolStrip Tool;
        protected ToolStripButton dk;
        protected ToolStripButton yl;
        protected ToolStripButton bclk;
        protected ToolStripButton mrlk;
        protected ToolStripButton tc;
        protected Panel pPic;
        protected Label lblCaption;
        protected Panel panel1;
        protected Label label4;
        protected TextBox txtHPath;
        protected Button cmdHPath;
        protected DataGridView grdMain;

        public Gy_DataInTmp()
        {
            InitializeComponent();
        }

        /// <summary>The rights suffixes; a screen prefixes them with its ModRightName.</summary>
        public virtual void initData()
        {
            // These are the defaults, so an override that sets its own sheet name or rights prefix
            // must do so after calling this base method, or the values are overwritten.
            sSheetName = "Sheet1";
            ModRightNameEdit = "_Edit";
            ModRightNameDelete = "_Delete";
            ModRightNameCheck = "_Check";
            ModRightNameClose = "_Close";
            ModRightNameMoney = "_Money";
            ModRightNameQty = "_Qty";
        }

        /// <summary>Writes the grid's rows into the screen's tables.</summary>
        public virtual void Sub_DataIn()
        {
        }

        /// <summary>Reads the sheet sSheetName of the file in txtHPath into grdMain.</summary>
        public virtual bool OpenExcelData()
        {
            // Both checks come before the try, so a blank path or sheet name gets its own message
            // and leaves the grid as it was.
            if (txtHPath.Text.Trim() == "")
            {
                MessageBox.Show("请选择Excel文件！", "提示");
                return false;
            }
            if (sSheetName.Trim() == "")
            {
                MessageBox.Show("工作簿名称不能为空！", "提示");
                return false;
            }
            try
            {
                DataTable oTable = ExcelToDataTable(txtHPath.Text.Trim(), sSheetName.Trim());
                if (oTable == null)
                {
                    MessageBox.Show("Excel中没有工作簿：" + sSheetName, "提示");
                    return false;
                }
                // Binding replaces whatever was shown before. The layout is applied afterwards so
                // that the generated columns exist when ClsPub.LoadGridView runs.
                grdMain.DataSource = oTable;
                ClsPub.LoadGridView(grdMain, this.Name, ClsPub.AppPath);
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("引入EXCEL数据失败！" + e.Message, "提示");
                return false;
            }
        }

        /// <summary>
        /// The sheet of that name as a table of text, as wide as its widest row, its first row the
        /// column names (F1, F2, ... where a name is missing or repeated; an empty row
        /// stays an empty grid row, so the screens' row numbers hold); null when the workbook has
        /// no such sheet.
        /// </summary>
        public static DataTable ExcelToDataTable(string sPath, string sSheet)
        {
            IWorkbook oBook;
            using (FileStream fs = new FileStream(sPath, FileMode.Open, FileAccess.Read))
            {
                // Only a name ending in .xlsx, in any letter case, is read as OOXML; every other
                // name, .xls included, goes to the older binary reader.
                oBook = sPath.ToLower().EndsWith(".xlsx") ? (IWorkbook)new XSSFWorkbook(fs) : new HSSFWorkbook(fs);
            }
            ISheet oSheet = oBook.GetSheet(sSheet);
            if (oSheet == null)
            {
                return null;
            }
            DataTable oTable = new DataTable(sSheet);
            // The header is the first stored row of the sheet, even when blank rows lie above it.
            IRow oHead = oSheet.GetRow(oSheet.FirstRowNum);
            int iCols = 0;
            // Width is the largest LastCellNum over all rows, which is one past the last cell
            // index. Rows with cells in columns 0..4 and 0..6 give 7 columns, so a short header
            // row still gets every data column.
            for (int r = oSheet.FirstRowNum; r <= oSheet.LastRowNum; r++)
            {
                if (oSheet.GetRow(r) != null)
                {
                    iCols = Math.Max(iCols, (int)oSheet.GetRow(r).LastCellNum);
                }
            }
            for (int i = 0; i < iCols; i++)
            {
                string sName = oHead == null || oHead.GetCell(i) == null ? "" : oHead.GetCell(i).ToString().Trim();
                // A blank or repeated header becomes F plus its 1-based position: headers Code,
                // blank, Code give the columns Code, F2, F3.
                if (sName == "" || oTable.Columns.Contains(sName))
                {
                    sName = "F" + (i + 1).ToString();
                }
                oTable.Columns.Add(sName);
            }
            for (int r = oSheet.FirstRowNum + 1; r <= oSheet.LastRowNum; r++)
            {
                IRow oRow = oSheet.GetRow(r);
                DataRow oNew = oTable.NewRow();
                for (int i = 0; i < iCols; i++)
                {
                    if (oRow != null && oRow.GetCell(i) != null)
                    {
                        // Cells are kept as their NPOI text form; absent cells stay DBNull.
                        oNew[i] = oRow.GetCell(i).ToString();
                    }
                }
                oTable.Rows.Add(oNew);
            }
            return oTable;
        }

        private void Gy_DataInTmp_Load(object sender, EventArgs e)
        {
            initData();
        }

        private void dk_Click(object sender, EventArgs e)
        {
            OpenExcelData();
        }

        private void yl_Click(object sender, EventArgs e)
        {
            // The import runs only when ClsPub.Security_Log approves ModRightNameEdit for the
            // current user.
            if (!ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName))
            {
                return;
            }
            Sub_DataIn();
        }

        private void cmdHPath_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog oDlg = new OpenFileDialog())
            {
                oDlg.Title = "打开Excel文件";
                oDlg.Filter = "Excel文件(*.xls;*.xlsx)|*.xls;*.xlsx";
                // A cancelled dialog leaves the path and the grid as they were; a chosen file is
                // loaded at once.
                if (oDlg.ShowDialog() == DialogResult.OK)
                {
                    txtHPath.Text = oDlg.FileName;
                    OpenExcelData();
                }
            }
        }

        private void bclk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            DBUtility.Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }

        private void tc_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Docks pPic and panel1 under the toolbar and lets grdMain fill the rest, since controls
        /// added later claim their docked edge first. The grid allows no added or deleted rows, so
        /// its rows stay those of the sheet.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tool = new ToolStrip();
            this.dk = new ToolStripButton();
            this.yl = new ToolStripButton();
            this.bclk = new ToolStripButton();
            this.mrlk = new ToolStripButton();
            this.tc = new ToolStripButton();
            this.pPic = new Panel();
            this.lblCaption = new Label();
            this.panel1 = new Panel();
            this.label4 = new Label();
            this.txtHPath = new TextBox();
            this.cmdHPath = new Button();
            this.grdMain = new DataGridView();
            this.Tool.SuspendLayout();
            this.pPic.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.SuspendLayout();
            // Tool
            this.Tool.Items.AddRange(new ToolStripItem[] { this.dk, this.yl, this.bclk, this.mrlk, this.tc });
            this.Tool.Name = "Tool";
            this.dk.Name = "dk";
            this.dk.Text = "打开";
            this.dk.Click += new EventHandler(this.dk_Click);
            this.yl.Name = "yl";
            this.yl.Text = "导入";
            this.yl.Click += new EventHandler(this.yl_Click);
            this.bclk.Name = "bclk";
            this.bclk.Text = "保存列宽";
            this.bclk.Click += new EventHandler(this.bclk_Click);
            this.mrlk.Name = "mrlk";
            this.mrlk.Text = "默认列宽";
            this.mrlk.Click += new EventHandler(this.mrlk_Click);
            this.tc.Name = "tc";
            this.tc.Text = "退出";
            this.tc.Click += new EventHandler(this.tc_Click);
            // pPic
            this.pPic.Controls.Add(this.lblCaption);
            this.pPic.Dock = DockStyle.Top;
            this.pPic.Name = "pPic";
            this.pPic.Size = new System.Drawing.Size(1095, 45);
            this.lblCaption.AutoSize = true;
            this.lblCaption.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblCaption.Location = new System.Drawing.Point(12, 13);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Text = "数据导入模块";
            // panel1
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtHPath);
            this.panel1.Controls.Add(this.cmdHPath);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1095, 42);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(390, 12);
            this.label4.Name = "label4";
            this.label4.Text = "Excel路径：";
            this.txtHPath.Location = new System.Drawing.Point(461, 9);
            this.txtHPath.Name = "txtHPath";
            this.txtHPath.Size = new System.Drawing.Size(190, 21);
            this.cmdHPath.Location = new System.Drawing.Point(657, 9);
            this.cmdHPath.Name = "cmdHPath";
            this.cmdHPath.Size = new System.Drawing.Size(30, 22);
            this.cmdHPath.Text = "...";
            this.cmdHPath.Click += new EventHandler(this.cmdHPath_Click);
            // grdMain
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.Dock = DockStyle.Fill;
            this.grdMain.Name = "grdMain";
            // Gy_DataInTmp
            this.ClientSize = new System.Drawing.Size(1095, 631);
            this.Controls.Add(this.grdMain);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pPic);
            this.Controls.Add(this.Tool);
            this.Name = "Gy_DataInTmp";
            this.Text = "数据导入模块";
            this.Load += new EventHandler(this.Gy_DataInTmp_Load);
            this.Tool.ResumeLayout(false);
            this.Tool.PerformLayout();
            this.pPic.ResumeLayout(false);
            this.pPic.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
