/*
 * Imports building-1 bill rows from a spreadsheet grid into the bill table, tagged with the
 * sub-type "air1". initData sets the sheet name, permission names and caption, and fills the year
 * and period lists. Sub_DataIn first clears "air1" bills for the chosen year and period, then
 * walks the grid rows. For each row, WriteClass fills the shared oBill.omodel and AddBill saves
 * it. The same model object is overwritten for every row, so each row must be written and saved
 * before the next one is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BaseSet
{
    /// <summary>
    /// 空调1号楼账单导入
    /// </summary>
    public class Gy_DataIn_HouseNo1 : BLL.Gy_DataInTmp
    {
        public Gy_DataIn_HouseNo1()
            : base()
        {
            // Builds the year and period selectors on top of the controls inherited from the base
            // import form.
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ComboBox cmbHPeriod;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbHYear;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form releases its
        /// own resources.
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
        /// Each SetChildIndex(…, 0) moves a control to the front, so the control moved last
        /// (cmbHPeriod) ends up at index 0 of panel1.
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
            this.label1.Location = new System.Drawing.Point(13, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 104;
            this.label1.Text = "会计年：";
            // 
            // cmbHYear
            // 
            this.cmbHYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHYear.FormattingEnabled = true;
            this.cmbHYear.Location = new System.Drawing.Point(61, 15);
            this.cmbHYear.Name = "cmbHYear";
            this.cmbHYear.Size = new System.Drawing.Size(57, 20);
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
            this.cmbHPeriod.Location = new System.Drawing.Point(195, 15);
            this.cmbHPeriod.Name = "cmbHPeriod";
            this.cmbHPeriod.Size = new System.Drawing.Size(47, 20);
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
            // Gy_DataIn_HouseNo1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1095, 631);
            this.Name = "Gy_DataIn_HouseNo1";
            this.Text = "数据导入模块";
            this.pPic.ResumeLayout(false);
            this.pPic.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 单元格列名
        /// </summary>
        public int HRoomIDCol = 2, 
            HBeginDateCol = 6, 
            HEndDateCol = 6, 
            HItMoneyIDCol = 8, 
            HQtyCol = 22, 
            HPriceCol = 12,
            HMoneyCol = 19, 
            HBeginBalanceCol=20, 
            HEndBalanceCol=21;

        public const int HBeginRow = 0;

        

        //统一账单导入模块
        public DAL.ClsCB_ItemMoneyBill_Tmp oBill = new DAL.ClsCB_ItemMoneyBill_Tmp();
        //费用表
        public DAL.ClsGy_ItemMoney_View oItemMoney = new DAL.ClsGy_ItemMoney_View();
        //业户表
        public DAL.ClsGy_Room_View oRoom = new DAL.ClsGy_Room_View();
        

        /// <summary>
        /// The base initialisation runs first, so the values set here override whatever it assigns.
        /// </summary>
        public override void initData()
        {
            base.initData();
            // Rows are read from the worksheet named Sheet1.
            this.sSheetName = "Sheet1";

            // Each permission name is the module name followed by the suffix already held in that
            // field.
            this.ModRightName = "Gy_DataIn_HouseNo1";
            //检查权限
            this.ModRightNameCheck = this.ModRightName + this.ModRightNameCheck;
            //注销权限
            this.ModRightNameClose = this.ModRightName + this.ModRightNameClose;
            //删除
            this.ModRightNameDelete = this.ModRightName + this.ModRightNameDelete;
            //修改权限
            this.ModRightNameEdit = this.ModRightName + this.ModRightNameEdit;
            //转账权限
            this.ModRightNameMoney = this.ModRightName + this.ModRightNameMoney;
            //红冲权限
            this.ModRightNameQty = this.ModRightName + this.ModRightNameQty;


            this.ModCaption = "空调1号楼导入";
            this.Text = ModCaption;
            lblCaption.Text = ModCaption;

            // The year list is filled by a helper, while the period list also gets the 1–12 items
            // added in InitializeComponent.
            DBUtility.Gy_BaseFun.SetComboxYear(cmbHYear);
            DBUtility.Gy_BaseFun.SetComboxPeriod(cmbHPeriod);
        }

        public override void Sub_DataIn()
        {
            //删除此表存在的空调1号楼数据
            bool bDel = false;
            // Year and period come from the combo text through isLong, and bills tagged "air1" for
            // that year and period are removed before the new rows are added.
            bDel = oBill.DeleteBill(0, Pub_Class.ClsPub.isLong(cmbHYear.Text), Pub_Class.ClsPub.isLong(cmbHPeriod.Text), "air1", ref Pub_Class.ClsPub.sExeReturnInfo);

                    // Rows are visited in grid order, from index 0.
                    for (int i = 0; i <= this.grdMain.Rows.Count - 1; i++)
                    {

                        // A row with an empty room cell is treated as blank and skipped without a
                        // message.
                        if (Pub_Class.ClsPub.isStrNull(grdMain.Rows[i].Cells[HRoomIDCol].Value) != "")
                        {
                            //写类
                            if (this.WriteClass(i))
                            {
                                    // Import stops at the first failed save; rows saved before it
                                    // remain, and the grid is not cleared.
                                    if (!oBill.AddBill(ref Pub_Class.ClsPub.sExeReturnInfo))
                                    {
                                        MessageBox.Show("导入失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                                        return;
                                    }
                            }
                        }
                    }
                
            
            MessageBox.Show("导入完毕");
            // The grid is cleared only after every row has been processed.
            this.grdMain.DataSource = null;
        }

        //给Model赋值
        private bool WriteClass(int row)
        {
            //费用类别
            string sName = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[HItMoneyIDCol].Value);
            //房屋编号
            string sRoomNumber = "1." + Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[HRoomIDCol].Value);
            //抄表日期
            string sBeginDate;
            // The single begin-date cell (HBeginDateCol and HEndDateCol are both 6) holds both the
            // start and end of the reading period, separated by this em-dash character.
            char tt = Convert.ToChar("—");
            string[] sDate;




            //写相关信息

            //费用ID
            if (oItemMoney.GetInfoByName(sName))
            {
                // The lookup result is cast to the base model to read HItemID.
                oBill.omodel.HItMoneyID = ((DBUtility.ClsGy_Base_Model)oItemMoney.omodel).HItemID;
            }
            else
            {
                // An unknown fee name still lets the row import, with the fee ID set to 0.
                oBill.omodel.HItMoneyID = 0;
            }

            //业户ID
            if (oRoom.GetInfoByNumber(sRoomNumber))
            {
                oBill.omodel.HRoomID = ((DBUtility.ClsGy_Base_Model)oRoom.omodel).HItemID;
            }
            else
            {
                oBill.omodel.HRoomID = 0;
                // An unknown room stops this row; the row number shown is the zero-based grid
                // index.
                MessageBox.Show("第" + row.ToString() + "行," + sRoomNumber + "没有找到对应的业户！");
                return false;
            }



            //抄表起止时间

            sBeginDate = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[HBeginDateCol].Value);
            // The period cell is expected to hold two dates joined by the "—" character; a cell
            // without that separator leaves only one element, and the row is skipped.
            sDate = sBeginDate.Split(tt);
            if (sDate.Length < 2)
            {
                MessageBox.Show("第" + row.ToString() + "行," + sRoomNumber + "抄表起止时间格式不正确！");
                return false;
            }

            //年
            oBill.omodel.HYear = Pub_Class.ClsPub.isLong(cmbHYear.Text);
            //期间
            oBill.omodel.HPeriod = Pub_Class.ClsPub.isLong(cmbHPeriod.Text);
            //抄表起始时间
            oBill.omodel.HBeginDate = Pub_Class.ClsPub.isDate(sDate[0].ToString());
            //抄表截止时间
            oBill.omodel.HEndDate = Pub_Class.ClsPub.isDate(sDate[1].ToString());
            //单据日期
            oBill.omodel.HDate = oBill.omodel.HEndDate;
            //用量
            oBill.omodel.HQty = Pub_Class.ClsPub.isDoule(grdMain.Rows[row].Cells[HQtyCol].Value);
            //单价
            oBill.omodel.HPrice = Pub_Class.ClsPub.isDoule(grdMain.Rows[row].Cells[HPriceCol].Value);
            //金额
            oBill.omodel.HMoney = Pub_Class.ClsPub.isDoule(grdMain.Rows[row].Cells[HMoneyCol].Value);
            // The waste amount, multiplier, related amounts and texts are fixed values rather than
            // read from the sheet.
            oBill.omodel.HWaster = 0;
            //起始数
            oBill.omodel.HBeginBalance = Pub_Class.ClsPub.isDoule(grdMain.Rows[row].Cells[HBeginBalanceCol].Value);
            //截止数
            oBill.omodel.HEndBalance = Pub_Class.ClsPub.isDoule(grdMain.Rows[row].Cells[HEndBalanceCol].Value);
            //倍率
            oBill.omodel.HTimes = 0;

            //附属量
            oBill.omodel.HRelationQty = 0;
            //附属金额
            oBill.omodel.HRelationMoney = 0;
            //备注
            oBill.omodel.HRemark = "";
            //说明
            oBill.omodel.HExplanation = "";
            //子类型标识
            oBill.omodel.HBillSubType = "air1";
            // Returning true tells Sub_DataIn the model is complete and can be saved.
            return true;
        }
    }
}
