/*
 * Imports rows of a spreadsheet grid, inherited from BLL.Gy_DataInTmp, into DAL.ClsProduct_Add
 * records one row at a time. initData points the base loader at "Sheet2", builds the permission
 * names and fills the year and period combos. Sub_DataIn then walks the grid from HBeginRow and
 * skips rows with an empty kname cell. For each kept row, WriteClass copies cells, addressed by
 * the public column-index fields, into the three models of the shared oBill, and AddBill saves
 * them. The first failed save stops the loop and shows the returned reason, leaving rows saved
 * before it in place.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BaseSet
{
    /// <summary>
    /// Extends the base import form with accounting-year and accounting-period combos placed on the
    /// inherited panel1.
    /// </summary>
    public class Gy_DataIn_DravaTo : BLL.Gy_DataInTmp
    {
        /// <summary>
        /// Grid row index where the import starts; rows 0 and 1 are never read, so a grid of 10
        /// rows imports indexes 2 through 9.
        /// </summary>
        public const int HBeginRow = 2;


        /// <summary>
        /// Zero-based grid column indexes read by WriteClass; kname through qita take columns 0 to
        /// 5 into omodel1, and kname also decides whether a row is imported at all.
        /// </summary>
        public int kname = 0;
        public int pname = 1;
        public int ptuhao = 2;
        public int jixing = 3;
        public int pcolour = 4;
        public int qita = 5;
        /// <summary>
        /// strg1 to strg14 take columns 6 to 19 into omodel2.
        /// </summary>
        public int strg1 = 6;
        public int strg2 = 7;
        public int strg3 = 8;
        public int strg4 = 9;
        public int strg5 = 10;
        public int strg6 = 11;
        public int strg7 = 12;
        public int strg8 = 13;
        public int strg9 = 14;
        public int strg10 = 15;
        public int strg11 = 16;
        public int strg12 = 17;
        public int strg13 = 18;
        public int strg14 = 19;
        /// <summary>
        /// strm1 to strm16 run from column 31 to 46 into omodel3, so columns 20 to 30 are not read.
        /// </summary>
        public int strm1 = 31;
        public int strm2 = 32;
        public int strm3 = 33;
        public int strm4 = 34;
        public int strm5 = 35;
        public int strm6 = 36;
        public int strm7 = 37;
        public int strm8 = 38;
        public int strm9 = 39;
        public int strm10 = 40;
        public int strm11 = 41;
        public int strm12 = 42;
        public int strm13 = 43;
        public int strm14 = 44;
        public int strm15 = 45;
        public int strm16 = 46;

        /// <summary>
        /// One instance serves every row: WriteClass overwrites its models in place just before
        /// each AddBill call.
        /// </summary>
        public DAL.ClsProduct_Add oBill = new DAL.ClsProduct_Add();


        public Gy_DataIn_DravaTo()
        {
            InitializeComponent();
        }



        private Label label1;
        private ComboBox cmbHYear;
        private ComboBox cmbHPeriod;
        private Label label2;
        IContainer components = null;

       
        /// <summary>
        /// Releases the designer components when disposing, then lets the base form release its
        /// own.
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
        /// Designer layout: adds the year and period combos with their labels to the inherited
        /// panel1, and gives the form the name "Gy_DataIn_HotWater".
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cmbHYear = new System.Windows.Forms.ComboBox();
            this.cmbHPeriod = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbHPeriod);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmbHYear);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.cmbHYear, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.cmbHPeriod, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 104;
            this.label1.Text = "会计年：";
            // 
            // cmbHYear
            // 
            this.cmbHYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHYear.FormattingEnabled = true;
            this.cmbHYear.Location = new System.Drawing.Point(84, 8);
            this.cmbHYear.Name = "cmbHYear";
            this.cmbHYear.Size = new System.Drawing.Size(94, 20);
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
            this.cmbHPeriod.Location = new System.Drawing.Point(269, 8);
            this.cmbHPeriod.Name = "cmbHPeriod";
            this.cmbHPeriod.Size = new System.Drawing.Size(85, 20);
            this.cmbHPeriod.TabIndex = 107;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(198, 10);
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
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

       
        /// <summary>
        /// Runs base.initData first; the lines below then build on the values it leaves.
        /// </summary>
        override public void initData()
        {
            base.initData();

            // Worksheet name that the base loader reads from the workbook.
            sSheetName = "Sheet2";
    
    
            ModRightName = "Gy_DataIn_HotWater";

            // Each permission name becomes the module name followed by its current value, so a
            // second call would add the prefix again.
            ModRightNameCheck = ModRightName + ModRightNameCheck;
            ModRightNameClose = ModRightName + ModRightNameClose;
            ModRightNameDelete = ModRightName + ModRightNameDelete;
            ModRightNameEdit = ModRightName + ModRightNameEdit;
            ModRightNameMoney = ModRightName + ModRightNameMoney;
            ModRightNameQty = ModRightName + ModRightNameQty;

            // Fills both combos through shared helpers; cmbHPeriod already holds 1 to 12 from the
            // designer.
            DBUtility.Gy_BaseFun.SetComboxYear( cmbHYear);
            DBUtility.Gy_BaseFun.SetComboxPeriod( cmbHPeriod);
        }
        override public void Sub_DataIn()
        {
            for (int i = HBeginRow; i <= grdMain.Rows.Count - 1; i++)
            {

                // A row whose kname cell converts to an empty string is skipped without a message.
                if (Pub_Class.ClsPub.isStrNull(grdMain.Rows[i].Cells[kname].Value) != "")
                {
                    // WriteClass has no path that returns false, so every non-empty row reaches
                    // AddBill.
                    if (WriteClass(i))
                    {
                        // AddBill writes its failure text into the shared ClsPub.sExeReturnInfo,
                        // which the message below shows.
                        if (! oBill.AddBill(ref Pub_Class.ClsPub.sExeReturnInfo))
                        {
                            
                            MessageBox.Show("导入失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                            // Returning here skips the completion message and keeps the grid; rows
                            // saved earlier are not undone.
                            return;
                        }
                    }

                }

            }
            MessageBox.Show("导入完毕");

            // Empties the grid only after a full pass with no failed save.
            grdMain.DataSource = null;
        }

        /// <summary>
        /// Copies every mapped cell of the row, converted with ClsPub.isStrNull, into oBill.omodel1
        /// (columns 0 to 5), omodel2 (6 to 19) and omodel3 (31 to 46).
        /// </summary>
        bool WriteClass(int row)
        {
            oBill.omodel1.kname = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[kname].Value);
            oBill.omodel1.pname = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[pname].Value);
            oBill.omodel1.ptuhao = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[ptuhao].Value);
            oBill.omodel1.jixing = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[jixing].Value);
            oBill.omodel1.pcolour = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[pcolour].Value);
            oBill.omodel1.qita = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[qita].Value);
            oBill.omodel2.strg1 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strg1].Value);
            oBill.omodel2.strg2 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strg2].Value);
            oBill.omodel2.strg3 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strg3].Value);
            oBill.omodel2.strg4 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strg4].Value);
            oBill.omodel2.strg5 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strg5].Value);
            oBill.omodel2.strg6 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strg6].Value);
            oBill.omodel2.strg7 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strg7].Value);
            oBill.omodel2.strg8 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strg8].Value);
            oBill.omodel2.strg9 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strg9].Value);
            oBill.omodel2.strg10 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strg10].Value);
            oBill.omodel2.strg11 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strg11].Value);
            oBill.omodel2.strg12 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strg12].Value);
            oBill.omodel2.strg13 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strg13].Value);
            oBill.omodel2.strg14 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strg14].Value);
            oBill.omodel3.strm1 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strm1].Value);
            oBill.omodel3.strm2 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strm2].Value);
            oBill.omodel3.strm3 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strm3].Value);
            oBill.omodel3.strm4 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strm4].Value);
            oBill.omodel3.strm5 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strm5].Value);
            oBill.omodel3.strm6 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strm6].Value);
            oBill.omodel3.strm7 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strm7].Value);
            oBill.omodel3.strm8 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strm8].Value);
            oBill.omodel3.strm9 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strm9].Value);
            oBill.omodel3.strm10 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strm10].Value);
            oBill.omodel3.strm11 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strm11].Value);
            oBill.omodel3.strm12 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strm12].Value);
            oBill.omodel3.strm13 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strm13].Value);
            oBill.omodel3.strm14 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strm14].Value);
            oBill.omodel3.strm15 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strm15].Value);
            oBill.omodel3.strm16 = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[strm16].Value);
            return true;
        }
    }
}
