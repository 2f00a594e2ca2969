/*
 * Imports work-center rows from the grid in the same way as the resource import. initData sets the
 * sheet name, the permission keys and the year and period boxes. Sub_DataIn loops over the grid
 * rows; for each one, WriteClass fills the shared oProc.oModel and Sub_DataIn saves it with
 * oProc.AddNew. No header check runs first, and any row that WriteClass rejects stops the whole
 * import. Before a row is accepted, its department is resolved by number and its process by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pub_Class;
using DBUtility;
using DAL;

namespace BaseSet
{
    public class Gy_DataIn_WorkCenter : BLL.Gy_DataInTmp
    {
        #region 声明变量及属性
        public const int HBeginRow = 2;                 //模板中起始数据行的行数    
        /// <summary>
        /// oProc does the duplicate check, the parent check and the insert through its oModel;
        /// oProcHlp is used only to read an existing record by id.
        /// </summary>
        public DAL.ClsGy_WorkCenter_Ctl oProc = new DAL.ClsGy_WorkCenter_Ctl();//使用数据库对象
        public DAL.ClsGy_WorkCenter_View oProcHlp = new DAL.ClsGy_WorkCenter_View();//使用数据库对象

        public DAL.ClsGy_Department_View oFactory = new DAL.ClsGy_Department_View();//使用数据库对象

        public DAL.ClsGy_Process_View oProce = new DAL.ClsGy_Process_View();//使用数据库对象

        
        public int HCollectIDCol = 1;               //分类编码所在模板中的列数
        public int HRoomIDCol = 5;                  //所属部门    所在模板中的列数
        public int HBeginDateCol = 13;              //开始时间    所在模板中的列数 
        public int HEndDateCol = 10;                //结束时间      所在模板中的列数 
        public int HItMoneyIDCol = 5;               //科目编码     所在模板中的列数
        public int HQtyCol = 6;                     //工时     所在模板中的列数
        public int HPriceCol = 7;                   //标准价格      所在模板中的列数
        public int HMoneyCol = 8;                   //标准总价      所在模板中的列数
        public int HBeginBalanceCol = 12;           //年初余额      所在模板中的列数
        public int HEndBalanceCol = 9;              //期末余额      所在模板中的列数
        private ComboBox cmbHPeriod;
        private Label label2;
        private ComboBox cmbHYear;
        private Label label1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        //新增
        public Gy_DataIn_WorkCenter()
        {
            InitializeComponent();
        }
        public override void initData()
        {
            // This runs first so that the permission suffixes set by the base exist before the
            // module name is put in front of each one.
            base.initData();

            this.sSheetName = "工作中心";
            this.ModRightName = "Gy_DataIn_WorkCenter";
            this.ModRightNameCheck = this.ModRightName + this.ModRightNameCheck;
            this.ModRightNameClose = this.ModRightName + this.ModRightNameClose;
            this.ModRightNameDelete = this.ModRightName + this.ModRightNameDelete;
            this.ModRightNameEdit = this.ModRightName + this.ModRightNameEdit;
            this.ModRightNameMoney = this.ModRightName + this.ModRightNameMoney;
            this.ModRightNameQty = this.ModRightName + this.ModRightNameQty;
            ModCaption = "工作中心导入";
            this.Text = this.ModCaption;
            this.lblCaption.Text = this.ModCaption;


            Gy_BaseFun.SetComboxYear(cmbHYear);
            Gy_BaseFun.SetComboxPeriod(cmbHPeriod);

        }

        public override void Sub_DataIn()
        {

            for (int i = 0; i <= this.grdMain.Rows.Count - 1; i++)
            {
                // Only the first two cells are tested, by position. A blank in either one ends the
                // import at that row.
                if ((ClsPub.isStrNull(this.grdMain.Rows[i].Cells[0].Value) != "") && (ClsPub.isStrNull(this.grdMain.Rows[i].Cells[1].Value) != ""))
                {
                    // A rejected row and a failed AddNew both end the loop. Rows before it stay
                    // saved, and rows after it are not tried.
                    if (WriteClass(i))
                    {

                        if (oProc.AddNew() == false)
                        {
                            MessageBox.Show("导入失败!" + "原因:" + ClsPub.sExeReturnInfo, "提示");
                            return;
                        }


                    }
                    else
                    {
                        // i + 1 reports the row one-based, so the first grid row shows as row 1.
                        MessageBox.Show("第" + (i + 1).ToString() + "行导入失败!", "提示");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("工序代码或名称为空!" + "原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
            }
            MessageBox.Show("导入完毕");
            this.grdMain.DataSource = null;
        }

        #region 写入数据
        private bool WriteClass(int row)
        {
            string pNumber = "", pName = "", cFactoryNumber = "", cEquipQty="",pProc="", pWorkTimes = "";
     
            // pItemID stays 0, so the duplicate, parent and existing-record lookups all treat the
            // row as a new record.
            long pItemID = 0;

            //找到列数
            int HNumberCol = Gy_BaseFun.Fun_GetCol("工作中心代码", this.grdMain);                        //代码                                  
            int HFullNameCol = Gy_BaseFun.Fun_GetCol("工作中心", this.grdMain);                      //名称
            int HSortCol = Gy_BaseFun.Fun_GetCol("所属部门", this.grdMain);                        //部门名称  
            int HTypeCol = Gy_BaseFun.Fun_GetCol("设备数量", this.grdMain);                  //数量  
            int HDerateCol = Gy_BaseFun.Fun_GetCol("工序", this.grdMain);              //工序名称
            // This local hides the HBeginDateCol field and holds the position of the working-time
            // column.
            int HBeginDateCol = Gy_BaseFun.Fun_GetCol("工作时间", this.grdMain);
        
        

            pNumber = ClsPub.isStrNull(this.grdMain.Rows[row].Cells[HNumberCol].Value);
            cFactoryNumber = ClsPub.isStrNull(this.grdMain.Rows[row].Cells[HSortCol].Value);
            pName = ClsPub.isStrNull(this.grdMain.Rows[row].Cells[HFullNameCol].Value);
            cEquipQty = ClsPub.isStrNull(this.grdMain.Rows[row].Cells[HTypeCol].Value);
            pProc = ClsPub.isStrNull(this.grdMain.Rows[row].Cells[HDerateCol].Value);
            pWorkTimes = ClsPub.isStrNull(this.grdMain.Rows[row].Cells[HBeginDateCol].Value);


            if (!ClsPub.AllowNumber(pNumber))
            {
                MessageBox.Show("代码中不能出现连续‘.’并且首位末位不能为‘.’！", "提示"); return false;
            }


            if (oProc.HavSameNumber(pItemID, pNumber))
            {
                MessageBox.Show("代码重复！", "提示"); return false;
            }

            //获取上级代码
            string pParentCode = ClsPub.GetParentCode(pNumber);
            if (pParentCode.Trim() == "")
            {
                oProc.oModel.HParentID = 0;
            }
            else
            {
                if (oProc.HavParentCode(pParentCode.Trim(), pItemID))
                {
                    // The parent id is read from oModel.HItemID straight after HavParentCode
                    // succeeds, so no call that writes oModel may come between the two.
                    oProc.oModel.HParentID = oProc.oModel.HItemID;

                }
                else
                {
                    MessageBox.Show("上级代码不存在或被禁用！", "提示"); return false;
                }
            }

            string sShortNumber = ClsPub.GetShortNumber(pNumber);
            if (sShortNumber.Trim() == "")
            {
                // An empty short code rejects the row here without a message; Sub_DataIn then
                // reports that the row failed.
                return false;
            }

            if (this.oProcHlp.GetInfoByID(pItemID))
            {
                oProc.HOldNumber = this.oProcHlp.oModel.HNumber;
                //这部分防止循环指向
                if (pParentCode.Length >= oProc.HOldNumber.Length)
                {
                    // The length test keeps Substring in range. For example, the old code "02"
                    // with the parent code "02.01" matches on the prefix "02", so the row is
                    // rejected.
                    if (pParentCode.Substring(0, oProc.HOldNumber.ToString().Length) == oProc.HOldNumber.Trim())
                    {
                        MessageBox.Show("新代码不能是自己的下级的子项目！", "提示"); return false;
                    }
                }
            }
            else
            {
                oProc.HOldNumber = "";
            }

            // The department cell is looked up by number.
            if (oFactory.GetInfoByNumber(cFactoryNumber))
            {
                this.oProc.oModel.HDeptID = this.oFactory.omodel.HItemID;
            }
            else
            {
                this.oProc.oModel.HDeptID = 0;
                // row is the zero-based grid index here, while Sub_DataIn reports i + 1. The same
                // row therefore shows one number lower in this message.
                MessageBox.Show("第"+row.ToString()+"行,"+cFactoryNumber + "没有找到对应的部门！");
                return false;
            }

            oProc.oModel.HShortNumber = sShortNumber;
            // Each imported work center is stored as a leaf and active, with an empty help code,
            // remark and bar code.
            oProc.oModel.HEndFlag = true;
            oProc.oModel.HLevel = ClsPub.GetLevel(pNumber);
            oProc.oModel.HNumber = pNumber;
            oProc.oModel.HHelpCode = "";
            oProc.oModel.HName = pName;

            oProc.oModel.HStopflag = false;

            oProc.oModel.HRemark = "";

            oProc.oModel.HBarCode = "";


            // The equipment count and working time are converted from cell text with ClsPub.isLong
            // and ClsPub.isDoule.
            oProc.oModel.HQty = ClsPub.isLong(cEquipQty);

            oProc.oModel.HWorkTimes = ClsPub.isDoule(pWorkTimes);
            // The process is matched by name, not by code. A miss sets HProcID to 0 and returns
            // false without a message of its own, so only Sub_DataIn's row-failed message appears.
            if (oProce.GetInfoByName(pProc))
            {
                this.oProc.oModel.HProcID = this.oProce.omodel.HItemID;
            }
            else
            {
                this.oProc.oModel.HProcID = 0;
                return false;
            }
            return true;
           
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {


        }
        

        #region 组件设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the year and period boxes and their labels to the inherited panel1 and resizes it
        /// to 0x447 by 0x2a pixels. Each SetChildIndex(…, 0) call brings its control to the front,
        /// so cmbHPeriod, moved last, ends on top. The period list is seeded with 1 to 12 before
        /// initData calls SetComboxPeriod.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cmbHYear = new ComboBox();
            this.cmbHPeriod = new ComboBox();
            this.label2 = new Label();
            this.pPic.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.cmbHPeriod);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmbHYear);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Size = new Size(0x447, 0x2a);
            this.panel1.Controls.SetChildIndex(this.cmdHPath, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.txtHPath, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.cmbHYear, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.cmbHPeriod, 0);
            this.lblCaption.Size = new Size(0x81, 0x13);
            this.lblCaption.Text = "数据导入模块";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(14, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x35, 12);
            this.label1.TabIndex = 0x68;
            this.label1.Text = "会计年：";
            this.cmbHYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbHYear.FormattingEnabled = true;
            this.cmbHYear.Location = new Point(0x3b, 10);
            this.cmbHYear.Name = "cmbHYear";
            this.cmbHYear.Size = new Size(0x3f, 20);
            this.cmbHYear.TabIndex = 0x69;
            this.cmbHPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbHPeriod.FormattingEnabled = true;
            this.cmbHPeriod.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" });
            this.cmbHPeriod.Location = new Point(0xbb, 8);
            this.cmbHPeriod.Name = "cmbHPeriod";
            this.cmbHPeriod.Size = new Size(0x36, 20);
            this.cmbHPeriod.TabIndex = 0x6b;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x80, 0x10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x41, 12);
            this.label2.TabIndex = 0x6a;
            this.label2.Text = "会计期间：";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.ClientSize = new Size(0x447, 0x277);
            base.Name = "Gy_DataIn_Process";
            this.Text = "数据导入模块";
            this.pPic.ResumeLayout(false);
            this.pPic.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }
        #endregion


    }
}
