/*
 * Imports a monthly meter-reading sheet of cold and hot water charges into bill records for a
 * chosen accounting year and period. The form extends a shared data-import base: initData sets the
 * sheet name, permission names and the year and period lists, and Sub_DataIn performs the import.
 * Sub_DataIn first deletes the "water" bills for the selected year and period. It then walks the
 * grid rows, calling WriteClass to fill the shared oBill model from each row and AddBill to save
 * it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BLL;
using Pub_Class;
using DBUtility;
using DAL;

namespace BaseSet
{
    public class Gy_DataIn_HotWater : BLL.Gy_DataInTmp
    {
        #region 变量及定义
          //冷热水行地址
          public const int HBeginRow = 2;
          //对应列号
          public int HCollectIDCol = 1;
          /// <summary>
          /// Column 5 holds the room number; a trailing "+" in it marks the row as hot water rather
          /// than cold water.
          /// </summary>
          public int HRoomIDCol = 5;

          /// <summary>
          /// The begin date comes from column 13 and the end date from column 10; the end date also
          /// becomes the bill date.
          /// </summary>
          public int HBeginDateCol = 13;
          public int HEndDateCol = 10;


          public int HItMoneyIDCol = 5;
          public int HQtyCol = 6;
          public int HPriceCol = 7;
          public int HMoneyCol = 8;

          /// <summary>
          /// The opening balance is read from column 12 and the closing balance from column 9.
          /// </summary>
          public int HBeginBalanceCol = 12;
          public int HEndBalanceCol = 9;

          /// <summary>
          /// One model is reused for every row: WriteClass overwrites its fields and AddBill saves
          /// them, so it carries one row at a time.
          /// </summary>
          public DAL.ClsCB_ItemMoneyBill_Tmp oBill = new DAL.ClsCB_ItemMoneyBill_Tmp();
          
          /// <summary>
          /// Each GetInfo call on these views loads the matching record into its omodel, which
          /// WriteClass reads straight after.
          /// </summary>
          public DAL.ClsGy_ItemMoney_View oItemMoney = new DAL.ClsGy_ItemMoney_View();
          public DAL.ClsGy_Room_View oRoom = new DAL.ClsGy_Room_View();
          public DAL.ClsGy_Collect_View oCollect = new DAL.ClsGy_Collect_View();
          public DAL.ClsGy_Building_View oBuilding = new DAL.ClsGy_Building_View();

          private System.ComponentModel.IContainer components = null;
          private System.Windows.Forms.ComboBox cmbHPeriod;
          private System.Windows.Forms.Label label2;
          private System.Windows.Forms.ComboBox cmbHYear;
          private System.Windows.Forms.Label label1;
        #endregion
        public Gy_DataIn_HotWater()
            : base()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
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
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 104;
            this.label1.Text = "会计年：";
            // 
            // cmbHYear
            // 
            this.cmbHYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHYear.FormattingEnabled = true;
            this.cmbHYear.Location = new System.Drawing.Point(58, 10);
            this.cmbHYear.Name = "cmbHYear";
            this.cmbHYear.Size = new System.Drawing.Size(60, 20);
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
            this.cmbHPeriod.Location = new System.Drawing.Point(184, 11);
            this.cmbHPeriod.Name = "cmbHPeriod";
            this.cmbHPeriod.Size = new System.Drawing.Size(45, 20);
            this.cmbHPeriod.TabIndex = 107;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(124, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 106;
            this.label2.Text = "会计期间：";
            // 
            // Gy_DataIn_HotWater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1095, 631);
            this.Name = "Gy_DataIn_HotWater";
            this.Text = "数据导入模块";
            this.pPic.ResumeLayout(false);
            this.pPic.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region 初始化中文
        /// <summary>
        /// Each permission name is built by putting ModRightName in front of the value that field
        /// already holds.
        /// </summary>
        public override void initData()
        {
            base.initData();
            this.sSheetName = "抄表月报表";
            this.ModRightName = "Gy_DataIn_HotWater";
            this.ModRightNameCheck = this.ModRightName + this.ModRightNameCheck;
            this.ModRightNameClose = this.ModRightName + this.ModRightNameClose;
            this.ModRightNameDelete = this.ModRightName + this.ModRightNameDelete;
            this.ModRightNameEdit = this.ModRightName + this.ModRightNameEdit;
            this.ModRightNameMoney = this.ModRightName + this.ModRightNameMoney;
            this.ModRightNameQty = this.ModRightName + this.ModRightNameQty;
            this.ModCaption = "冷热水导入";
            this.Text = this.ModCaption;
            this.lblCaption.Text = this.ModCaption;
            //设置下拉列表
            DBUtility.Gy_BaseFun.SetComboxYear(cmbHYear);
            DBUtility.Gy_BaseFun.SetComboxPeriod(cmbHPeriod);
        }
        #endregion 

        #region 数据导入
        public override void  Sub_DataIn()
        {
            bool isDo = false;
            // The import goes on whether or not this delete succeeds. Because the subtype matches
            // the "water" set in WriteClass, importing the same period again replaces those bills.
            if (this.oBill.DeleteBill(0, Pub_Class.ClsPub.isLong(this.cmbHYear.Text), Pub_Class.ClsPub.isLong(this.cmbHPeriod.Text),"water", ref Pub_Class.ClsPub.sExeReturnInfo))
            {
                isDo = true;
            }
            // Rows before HBeginRow (indexes 0 and 1) are skipped. Rows with an empty room cell
            // are ignored, and a row whose room is not found is skipped after a message. If
            // AddBill fails, the whole import stops, and rows already added are not removed here.
            for (int i = HBeginRow; i <= this.grdMain.Rows.Count - 1; i++)
            {
                if (Pub_Class.ClsPub.isStrNull(this.grdMain.Rows[i].Cells[HRoomIDCol].Value) != "")
                {
                    if (WriteClass(i))
                    {
                        if (!this.oBill.AddBill(ref Pub_Class.ClsPub.sExeReturnInfo))
                        {
                            MessageBox.Show("导入失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                            return;
                        }
                    }
                }
            }
            MessageBox.Show("导入完毕");
            // The grid is cleared only when every row has been processed.
            this.grdMain.DataSource = null;
        }
        /// <summary>
        /// Returns false only when no room matches; an unknown charge item still lets the row
        /// through with item id 0.
        /// </summary>
        private bool WriteClass(int row)
        {
            string collectNos="";
            string collectName = Pub_Class.ClsPub.isStrNull(this.grdMain.Rows[row].Cells[HCollectIDCol].Value);  
            string roomnumber = Pub_Class.ClsPub.isStrNull(this.grdMain.Rows[row].Cells[HRoomIDCol].Value);
            string itemmonenyStr="";

            // The collector's building supplies a room-number prefix. For example, building "1号楼"
            // and room "0302+" give lookup number "1.0302" and item 热水. Any other building, or a
            // failed lookup, leaves the prefix empty.
            if (oCollect.GetInfoByName(collectName))
            {
                if (oBuilding.GetInfoByID(oCollect.omodel.HBuildingID))
                {
                    if (oBuilding.omodel.HName == "1号楼")
                    {
                        collectNos = "1.";
                    }
                    else if (oBuilding.omodel.HName == "2号楼")
                    {
                        collectNos = "2.";
                    }
                }
            }


            // Sub_DataIn calls this only for non-empty room cells, so Substring has at least one
            // character. Replace strips every "+" in both branches.
            if (roomnumber.Substring(roomnumber.Length - 1) == "+")
            {
                itemmonenyStr = "热水";
                roomnumber = roomnumber.Replace("+", "");
            }
            else
            {
                itemmonenyStr = "冷水";
                roomnumber = roomnumber.Replace("+", "");
            }
            if (oItemMoney.GetInfoByName(itemmonenyStr))
            {
                this.oBill.omodel.HItMoneyID = oItemMoney.omodel.HItemID;
            }
            else
            {
                this.oBill.omodel.HItMoneyID = 0;
            }
            if (oRoom.GetInfoByNumber(collectNos +  roomnumber))
            {
                this.oBill.omodel.HRoomID = oRoom.omodel.HItemID;
            }
            else
            {
                this.oBill.omodel.HRoomID = 0;
                MessageBox.Show("第" + row + "行," + collectNos + roomnumber + "没有找到对应的业户！");
				return false;
            }
             //读取导入数据
            this.oBill.omodel.HYear = Pub_Class.ClsPub.isLong(this.cmbHYear.Text);
            this.oBill.omodel.HPeriod = Pub_Class.ClsPub.isLong(this.cmbHPeriod.Text);

            this.oBill.omodel.HBeginDate = Pub_Class.ClsPub.isDate(this.grdMain.Rows[row].Cells[HBeginDateCol].Value);
            this.oBill.omodel.HEndDate = Pub_Class.ClsPub.isDate(this.grdMain.Rows[row].Cells[HEndDateCol].Value);
            // The bill date always equals the end date of the reading.
            this.oBill.omodel.HDate = Pub_Class.ClsPub.isDate(this.grdMain.Rows[row].Cells[HEndDateCol].Value);
            this.oBill.omodel.HQty = Pub_Class.ClsPub.isDoule(this.grdMain.Rows[row].Cells[HQtyCol].Value);
            this.oBill.omodel.HPrice = Pub_Class.ClsPub.isDoule(this.grdMain.Rows[row].Cells[HPriceCol].Value);
            this.oBill.omodel.HMoney = Pub_Class.ClsPub.isDoule(this.grdMain.Rows[row].Cells[HMoneyCol].Value);
            // Fields the sheet does not supply are fixed to zero or empty text.
            this.oBill.omodel.HWaster = 0;
            this.oBill.omodel.HBeginBalance = Pub_Class.ClsPub.isDoule(this.grdMain.Rows[row].Cells[HBeginBalanceCol].Value);
            this.oBill.omodel.HEndBalance = Pub_Class.ClsPub.isDoule(this.grdMain.Rows[row].Cells[HEndBalanceCol].Value);
            this.oBill.omodel.HTimes = 0;
            this.oBill.omodel.HRelationQty = 0;
            this.oBill.omodel.HRelationMoney = 0;
            this.oBill.omodel.HRemark = "";
            this.oBill.omodel.HExplanation = "";
            this.oBill.omodel.HBillSubType = "water";
          return true;
        }
        #endregion
    }
}
