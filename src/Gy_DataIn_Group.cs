/*
 * Imports production groups from a worksheet loaded into grdMain and saves one group record per
 * grid row. Sub_DataIn first requires five headed columns, then walks the rows. For each row,
 * WriteClass reads the cells, validates the code and fills the shared oProc.oModel, and only after
 * that does oProc.AddNew save the model. The department cell becomes an ID by its number and the
 * process cell by its name. A rejected row is skipped, while an empty key cell or a failed save
 * ends the whole run.
 */
using System;
using System.Collections.Generic;
using BLL;
using System.Windows.Forms;
using Pub_Class;
using DAL;
using DBUtility;


namespace BaseSet
{
    //班组导入
    public class Gy_DataIn_Group : Gy_DataInTmp
    {
        public int HCollectIDCol = 1;
        public int HRoomIDCol = 5;
        public const int HBeginRow = 2;
        public int HBeginDateCol = 13;

        public int HEndDateCol = 10;

        public int HItMoneyIDCol = 5;

        public int HQtyCol = 6;


        public int HPriceCol = 7;

        public int HMoneyCol = 8;
        public int HBeginBalanceCol = 12;
        public int HEndBalanceCol = 9;
        /// <summary>
        /// WriteClass fills this controller's model field by field and AddNew saves it, so the same
        /// oProc serves every row and the two calls must stay paired.
        /// </summary>
        public ClsGy_Group_Ctl oProc = new ClsGy_Group_Ctl();
        /// <summary>
        /// Reads an existing group by ID so WriteClass can compare the new parent code against that
        /// group's old number.
        /// </summary>
        public ClsGy_Group_View oProcHlp = new ClsGy_Group_View();
        public ClsGy_Department_View oFactory = new ClsGy_Department_View();
        public ClsGy_Process_View oProce = new ClsGy_Process_View();

        private System.Windows.Forms.ComboBox cmbHPeriod;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbHYear;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;

        public Gy_DataIn_Group()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the base setup first, then builds each right name by putting the module name in
        /// front of the value it held at that point.
        /// </summary>
        public override void initData()
        {
            base.initData();
            this.sSheetName = "生产班组";
            this.ModRightName = "Gy_DataIn_Group";
            this.ModRightNameCheck = this.ModRightName + this.ModRightNameCheck;
            this.ModRightNameClose = this.ModRightName + this.ModRightNameClose;
            this.ModRightNameDelete = this.ModRightName + this.ModRightNameDelete;
            this.ModRightNameEdit = this.ModRightName + this.ModRightNameEdit;
            this.ModRightNameMoney = this.ModRightName + this.ModRightNameMoney;
            this.ModRightNameQty = this.ModRightName + this.ModRightNameQty;
            this.ModCaption = "班组导入";
            this.Text = this.ModCaption;
            this.lblCaption.Text = this.ModCaption;
            Gy_BaseFun.SetComboxYear(cmbHYear);
            Gy_BaseFun.SetComboxPeriod(cmbHPeriod);

        }

        public override void Sub_DataIn()
        {
            // A missing header for code, name, department, head count or process stops the import
            // before any row is read.
            if (Gy_BaseFun.Fun_GetCol("班组代码", this.grdMain) == -1 || Gy_BaseFun.Fun_GetCol("班组", this.grdMain) == -1 || Gy_BaseFun.Fun_GetCol("所属部门", this.grdMain) == -1 || Gy_BaseFun.Fun_GetCol("班组总人数", this.grdMain) == -1 || Gy_BaseFun.Fun_GetCol("工序", this.grdMain) == -1)
            {
                MessageBox.Show("导入文件缺少班组代码、班组、所属部门、班组总人数或工序列！", "提示");
                return;
            }
            //写操作部分
            for (int i = 0; i <= this.grdMain.Rows.Count - 1; i++)
            {
                // The emptiness check looks at grid columns 0 and 1 by position, not at the
                // columns found by header.
                if (ClsPub.isStrNull(this.grdMain.Rows[i].Cells[0].Value) != "" && ClsPub.isStrNull(this.grdMain.Rows[i].Cells[1].Value) != "")
                {
                    // A false result skips only this row, and the loop goes on with the next one.
                    if (this.WriteClass(i))
                    {
                        // A failed save stops the loop at once, and rows saved before it are not
                        // undone here.
                        if (this.oProc.AddNew() == false)
                        {
                            MessageBox.Show("导入失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                            return;
                        }
                    }
                }
                else
                {
                    // The first row with an empty first or second cell ends the import, so the
                    // rows after it are not read.
                    MessageBox.Show("工序代码或名称为空!原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
            }
            MessageBox.Show("导入完毕");
            // The grid is cleared only when the loop reaches its end without an early return.
            this.grdMain.DataSource = null;
        }

        /// <summary>
        /// Reads one grid row into locals, checks the code, then copies everything into
        /// oProc.oModel, returning true only when the model is ready for AddNew. Most rejections
        /// show a message first, but an empty short number or an unknown process name return false
        /// without one.
        /// </summary>
        private bool WriteClass(int row)
        { 
            string HNumber = "";
            string HName = "";
            string Factory = "";
            string empQty = "";
            string process = "";
            long ItemID = 0;
            // Header positions are looked up again for every row, and Sub_DataIn has already made
            // sure none of them is -1.
            int NumberStartIndex = Gy_BaseFun.Fun_GetCol("班组代码", this.grdMain);
            int NameStartIndex = Gy_BaseFun.Fun_GetCol("班组", this.grdMain);
            int factoryIndex = Gy_BaseFun.Fun_GetCol("所属部门", this.grdMain);
            int empqtyIndex = Gy_BaseFun.Fun_GetCol("班组总人数", this.grdMain);
            int processIndex = Gy_BaseFun.Fun_GetCol("工序", this.grdMain);
            #region 取值
            HNumber = ClsPub.isStrNull(this.grdMain.Rows[row].Cells[NumberStartIndex].Value);
            Factory = ClsPub.isStrNull(this.grdMain.Rows[row].Cells[factoryIndex].Value);
            HName = ClsPub.isStrNull(this.grdMain.Rows[row].Cells[NameStartIndex].Value);
            empQty = ClsPub.isStrNull(this.grdMain.Rows[row].Cells[empqtyIndex].Value);
            process = ClsPub.isStrNull(this.grdMain.Rows[row].Cells[processIndex].Value);
            #endregion
            #region 验证
            if (!ClsPub.AllowNumber(HNumber))
            {
                MessageBox.Show("代码中不能出现连续‘.’并且首位末位不能为‘.’！", "提示");
                return false;
            }
            // ItemID stays 0 for this check and for the parent and own-record checks below.
            if (this.oProc.HavSameNumber(ItemID, HNumber))
            {
                MessageBox.Show("代码重复！", "提示");
                return false;
            }

            // An empty parent code puts the group at the top with HParentID 0, and any other
            // parent code must pass HavParentCode.
            string HparentNumber = ClsPub.GetParentCode(HNumber);
            if (HparentNumber.Trim() == "")
            {
                this.oProc.oModel.HParentID = 0;
            }
            else
            {
                if (this.oProc.HavParentCode(HparentNumber.Trim(), ItemID) == false)
                {
                    MessageBox.Show("上级代码不存在或被禁用！", "提示");
                    return false;
                }
                else
                {
                    this.oProc.oModel.HParentID = this.oProc.oModel.HItemID;
                }
            }

            string HShortNumber = ClsPub.GetShortNumber(HNumber);
            if (HShortNumber.Trim() == "")
            {
                return false;
            }

            if (this.oProcHlp.GetInfoByID(ItemID) == true)
            {
                this.oProc.HOldNumber = this.oProcHlp.oModel.HNumber;
                // The length test guards the Substring below. With old number "01" and parent code
                // "01.02", Substring(0, 2) gives "01", the two match and the row is rejected.
                if (HparentNumber.Length >= this.oProc.HOldNumber.Length)
                {
                    if (HparentNumber.Substring(0, this.oProc.HOldNumber.ToString().Length) == this.oProc.HOldNumber.Trim())
                    {
                        MessageBox.Show("新代码不能是自己的下级的子项目！", "提示");
                        return false;
                    }
                }
            }
            else
            {
                this.oProc.HOldNumber = "";
            }
            #region 部门
            // The department cell is matched by number; a failed lookup rejects the row after a
            // message.
            if (this.oFactory.GetInfoByNumber(Factory) == true)
            {
                this.oProc.oModel.HDeptID = this.oFactory.omodel.HItemID;

            }
            else
            {
                this.oProc.oModel.HDeptID = 0;
                // row is the zero-based grid index, so the first data row is reported as 0.
                MessageBox.Show("第" + row.ToString() + "行," + Factory + "没有找到对应的部门！");
                return false;
            }
            #endregion
            #region 工序
            this.oProc.oModel.HShortNumber = HShortNumber;
            // Every imported group is stored as a leaf that is not stopped, with empty help code,
            // remark and bar code.
            this.oProc.oModel.HEndFlag = true;
            this.oProc.oModel.HLevel = ClsPub.GetLevel(HNumber);
            this.oProc.oModel.HNumber = HNumber;
            this.oProc.oModel.HHelpCode = "";
            this.oProc.oModel.HName = HName;
            this.oProc.oModel.HStopflag = false;
            this.oProc.oModel.HRemark = "";
            this.oProc.oModel.HBarCode = "";
            this.oProc.oModel.HEmpQty = ClsPub.isLong(empQty);
            //班组工序
            if (this.oProce.GetInfoByName(process) == true)
            {
                this.oProc.oModel.HProcID = this.oProce.omodel.HItemID;
            }
            else
            {
                // An unmatched process name leaves HProcID at 0 and rejects the row.
                this.oProc.oModel.HProcID = 0;
                return false;
            }
            #endregion
            #endregion
            return true;
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer components on an explicit dispose, then hands over to the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the accounting year and period combos and their labels to the inherited panel1 and
        /// brings them to the front. The period list holds 1 to 12, and initData passes both combos
        /// to Gy_BaseFun.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cmbHYear = new System.Windows.Forms.ComboBox();
            this.cmbHPeriod = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pPic.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbHPeriod);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmbHYear);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Size = new System.Drawing.Size(1095, 42);
            this.panel1.Controls.SetChildIndex(this.cmdHPath, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.txtHPath, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.cmbHYear, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.cmbHPeriod, 0);
            // 
            // lblCaption
            // 
            this.lblCaption.Size = new System.Drawing.Size(129, 19);
            this.lblCaption.Text = "数据导入模块";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 104;
            this.label1.Text = "会计年：";
            // 
            // cmbHYear
            // 
            this.cmbHYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHYear.FormattingEnabled = true;
            this.cmbHYear.Location = new System.Drawing.Point(59, 10);
            this.cmbHYear.Name = "cmbHYear";
            this.cmbHYear.Size = new System.Drawing.Size(63, 20);
            this.cmbHYear.TabIndex = 105;
            // 
            // cmbHPeriod
            // 
            this.cmbHPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            this.cmbHPeriod.Location = new System.Drawing.Point(187, 8);
            this.cmbHPeriod.Name = "cmbHPeriod";
            this.cmbHPeriod.Size = new System.Drawing.Size(54, 20);
            this.cmbHPeriod.TabIndex = 107;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(128, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 106;
            this.label2.Text = "会计期间：";
            // 
            // Gy_DataIn_Group
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1095, 631);
            this.Name = "Gy_DataIn_Process";
            this.Text = "数据导入模块";
            this.pPic.ResumeLayout(false);
            this.pPic.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
