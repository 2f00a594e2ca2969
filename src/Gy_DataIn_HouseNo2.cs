/*
 * Imports the rows of the grid loaded in the base form as bills for the year and period chosen in
 * the two combo boxes. Sub_DataIn first deletes that period's bills of subtype "air2", then walks
 * the grid from HBeginRow. For each row with a room value it calls WriteClass, which fills the
 * shared oBill.omodel, and then saves that model with AddBill. The same model object is
 * overwritten for every row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BaseSet
{
    public class Gy_DataIn_HouseNo2 : BLL.Gy_DataInTmp
    {
        /// <summary>
        /// Zero-based grid index, so the first four grid rows are skipped and reading starts at the
        /// fifth.
        /// </summary>
        public const int HBeginRow = 4;//开始行
        /// <summary>
        /// Column holding the room text; a blank cell here marks a row to skip.
        /// </summary>
        public int HRoomIDCol = 0;
        public int HBeginDateCol = 0;
        public int HEndDateCol = 0;
        public int HItMoneyIDCol = 0;
        /// <summary>
        /// Column holding the quantity, the only numeric value taken from the sheet.
        /// </summary>
        public int HQtyCol = 3;
        public int HPriceCol = 0;
        public int HMoneyCol = 0;
        public int HBeginBalanceCol = 0;
        public int HEndBalanceCol = 0;
        /// <summary>
        /// One bill object serves the whole import; WriteClass must reset every field before each
        /// AddBill.
        /// </summary>
        public DAL.ClsCB_ItemMoneyBill_Tmp oBill = new DAL.ClsCB_ItemMoneyBill_Tmp();
        //费用
        public DAL.ClsGy_ItemMoney_View oItemMoney = new DAL.ClsGy_ItemMoney_View();
        //房间
        public DAL.ClsGy_Room_View oRoom = new DAL.ClsGy_Room_View();
  
        private System.Windows.Forms.ComboBox cmbHPeriod;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbHYear;
        private System.Windows.Forms.Label label1;

        public Gy_DataIn_HouseNo2()
        {
            InitializeComponent();
        }


        public override void initData()
        {
            base.initData();
            sSheetName = "2号楼空调";
            ModRightName = "Gy_DataIn_HouseNo2";
            // ModRightName must be assigned first, because each permission name is built by
            // putting this module's name in front of the existing value.
            ModRightNameCheck = this.ModRightName + this.ModRightNameCheck;
            ModRightNameClose = this.ModRightName + this.ModRightNameClose;
            ModRightNameDelete = this.ModRightName + this.ModRightNameDelete;
            ModRightNameEdit = this.ModRightName + this.ModRightNameEdit;
            ModRightNameMoney = this.ModRightName + this.ModRightNameMoney;
            ModRightNameQty = this.ModRightName + this.ModRightNameQty;

            ModCaption = "空调2号楼导入";
            this.Text = ModCaption;
            this.lblCaption.Text = ModCaption;
            DBUtility.Gy_BaseFun.SetComboxYear(cmbHYear);
            DBUtility.Gy_BaseFun.SetComboxPeriod(cmbHPeriod);
        }

        ///<summary>
        ///数据导入
        ///</summary>
        public override void Sub_DataIn()
        {
            bool bDelete = false;
            // Clears the bills earlier imported for the same year, period and "air2" subtype, so
            // importing a period again does not duplicate them. The loop runs even if this delete
            // fails.
            if (oBill.DeleteBill(0,Pub_Class.ClsPub.isLong(cmbHYear.Text), Pub_Class.ClsPub.isLong(cmbHPeriod.Text), "air2", ref Pub_Class.ClsPub.sExeReturnInfo) == true)
            {
                bDelete = true;
            }

            for (int i = Gy_DataIn_HouseNo2.HBeginRow; i <= grdMain.Rows.Count - 1; i++)
            {
                if (Pub_Class.ClsPub.isStrNull(grdMain.Rows[i].Cells[HRoomIDCol].Value) != "")
                {
                    // A false result means the room was not found: a message is shown and the row
                    // is skipped, but the import goes on.
                    if (WriteClass(i) == true)
                    {
                        // The first failed save stops the import; rows already saved stay, and the
                        // grid is not cleared.
                        if (oBill.AddBill(ref Pub_Class.ClsPub.sExeReturnInfo) == false)
                        {
                            MessageBox.Show("导入失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                            return;
                        }
                    }
                }
            }
            MessageBox.Show("导入完毕");
            grdMain.DataSource = null;
        }

        ///<summary>
        ///赋值
        ///</summary>
        private bool WriteClass(int row)
        {
            string sItemMoneyName="空调制热";
            // Example: cell "301-2" becomes "2.301-2", then "2.301—2" after the hyphen is swapped
            // for the dash, and the split keeps "2.301".
            string sRoomName = "2." + Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[HRoomIDCol].Value);
            sRoomName = sRoomName.Replace("-", "—");
            char sr = System.Convert.ToChar("—");
            string[] strTemp = sRoomName.Split(sr);
            sRoomName = strTemp[0].ToString();
            // An unmatched fee item silently gives id 0, unlike an unmatched room.
            if (oItemMoney.GetInfoByName(sItemMoneyName) == true)
            {
                oBill.omodel.HItMoneyID = oItemMoney.omodel.HItemID;
            }
            else
            {
                oBill.omodel.HItMoneyID = 0;
            }
            if (oRoom.GetInfoByNumber(sRoomName) == true)
            {
                oBill.omodel.HRoomID = oRoom.omodel.HItemID;
            }
            else
            {
                oBill.omodel.HRoomID = 0;
                // The row number shown is the zero-based grid index.
                MessageBox.Show("第" + row.ToString() + "行," + sRoomName + "没有找到对应的业户！");
                return false;
            }
            oBill.omodel.HYear = Pub_Class.ClsPub.isLong(cmbHYear.Text);
            oBill.omodel.HPeriod = Pub_Class.ClsPub.isLong(cmbHPeriod.Text);

            // All three dates are fixed at 1900-01-01 rather than read from the sheet.
            oBill.omodel.HBeginDate = Pub_Class.ClsPub.isDate("1900-01-01");
            oBill.omodel.HEndDate = Pub_Class.ClsPub.isDate("1900-01-01");
            oBill.omodel.HDate = Pub_Class.ClsPub.isDate("1900-01-01");

            oBill.omodel.HQty = Pub_Class.ClsPub.isDoule(grdMain.Rows[row].Cells[HQtyCol].Value);
            oBill.omodel.HPrice = 0;
            oBill.omodel.HMoney = 0;
            oBill.omodel.HWaster = 0;
            oBill.omodel.HBeginBalance = 0;
            oBill.omodel.HEndBalance = 0;
            oBill.omodel.HTimes = 0;
            oBill.omodel.HRelationQty = 0;
            oBill.omodel.HRelationMoney = 0;
            oBill.omodel.HRemark = "";
            oBill.omodel.HExplanation = "";
       
            // Must match the subtype passed to DeleteBill, or a later import of this period will
            // not remove these bills.
            oBill.omodel.HBillSubType = "air2";
            return true;
        }

    
        #region 设计器生成的

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.label1.Location = new System.Drawing.Point(14, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 104;
            this.label1.Text = "会计年：";
            // 
            // cmbHYear
            // 
            this.cmbHYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHYear.FormattingEnabled = true;
            this.cmbHYear.Location = new System.Drawing.Point(60, 13);
            this.cmbHYear.Name = "cmbHYear";
            this.cmbHYear.Size = new System.Drawing.Size(61, 20);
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
            this.cmbHPeriod.Location = new System.Drawing.Point(186, 16);
            this.cmbHPeriod.Name = "cmbHPeriod";
            this.cmbHPeriod.Size = new System.Drawing.Size(52, 20);
            this.cmbHPeriod.TabIndex = 107;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(127, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 106;
            this.label2.Text = "会计期间：";
            // 
            // Gy_DataIn_HouseNo2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1095, 631);
            this.Name = "Gy_DataIn_HouseNo2";
            this.Text = "数据导入模块";
            this.pPic.ResumeLayout(false);
            this.pPic.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
