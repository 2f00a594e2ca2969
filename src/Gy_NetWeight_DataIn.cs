/*
 * Loads Sheet1 of an .xls workbook into a grid and saves one net-weight record per row. button1
 * picks the file and OpenExcelData binds the table. The import button passes the selected template
 * name to WriteClass, which only acts on "净重资料导入". For each row, Mater_WriteClass resolves the
 * product code to a material and that material to a BOM, then fills the shared BillNew.oModel with
 * the BOM id, a material id and the net weight. WriteClass then removes records matching the BOM
 * id and adds the new one, stopping at the first failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BaseSet
{
    public class Gy_NetWeight_DataIn : Form
    {
        public string ExcelPath;
        private OpenFileDialog OpenExcelFile;
        private ToolStrip Tool;
        private ToolStripButton yl;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tc;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton mrlk;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton bclk;
        private ToolStripSeparator toolStripSeparator9;
        private Panel pPic;
        private Label lblCaption;
        private DataGridView grdmain;
        private Button button1;
        private TextBox txtHPath;
        private Label label4;
        private ComboBox cmbHDataInTmp;
        private Label label5;
        /// <summary>
        /// Shared across rows: Mater_WriteClass fills its oModel and WriteClass saves it, so both
        /// steps must finish for one row before the next row starts.
        /// </summary>
        DAL.ClsGy_NetWeight_Ctl BillNew = new DAL.ClsGy_NetWeight_Ctl();
        DAL.ClsK3_Material_View oMat = new DAL.ClsK3_Material_View();
         DAL.ClsGy_ICBomBill_K3  oBom = new DAL.ClsGy_ICBomBill_K3();
        IContainer components = null;
        public Gy_NetWeight_DataIn()
        {
            InitializeComponent();
        }

        void initHeadCaption()
        {
        }

        private void yl_Click(object sender, EventArgs e)
        {
            WriteClass(cmbHDataInTmp.Text);

        }
        public void WriteClass(string sName)
        {
            SQLHelper.ClsCN pPub_Cn = new SQLHelper.ClsCN();
           
            // Any other template text skips the loop but still shows the completion message and
            // clears the grid.
            if (sName == "净重资料导入")
            {  
                for (int i = 0; i <= grdmain.Rows.Count - 1; i++)
                    {
                        if (Mater_WriteClass(i))
                        {
                            
                            // Records matching the row's HInterID are removed before AddNew; a
                            // failure at either step stops the import, and rows before it stay
                            // saved.
                            if (! BillNew.DeleteByHMaterID(BillNew.oModel.HInterID))
                            {
                                MessageBox.Show("删除失败！");   
                                return;
                            }
                            if (!BillNew.AddNew())
                            {
                                MessageBox.Show("保存失败！");

                                return;
                            }
                        }
                        else
                        {
                            // i is the zero-based grid index, so a failure on the fourth displayed
                            // row reports 第3行.
                            MessageBox.Show("第" + Pub_Class.ClsPub.isStrNull(i) + "行，物料未找到！");
                            return;
                        }


                    }

            }

            MessageBox.Show("导入完毕");
            grdmain.DataSource = null;
        }

       
         /// <summary>
         /// Returns false, after zeroing the ids it has reached, when the product code, its BOM,
         /// the BOM's details or any detail line's material cannot be resolved.
         /// </summary>
         bool Mater_WriteClass(int row)
        {
            // Column positions come from Fun_GetCol, which is given the header text and the grid.
            int fcol_MatCode = DBUtility.Gy_BaseFun.Fun_GetCol("产品代码", grdmain);
            int fcol_Qty = DBUtility.Gy_BaseFun.Fun_GetCol("净重", grdmain);
            string sMatCode = Pub_Class.ClsPub.isStrNull(grdmain.Rows[row].Cells[fcol_MatCode].Value);
            long HMaterID = 0, HInterID = 0;
            string SuserDefined1 = "";
            if (oMat.GetInfoByNumber(sMatCode))
            {
                HMaterID  = oMat.omodel.HItemID;

                    if (oBom.Get_BOMIDByMaterID(HMaterID, ref HInterID, ref SuserDefined1))
                    {
                        BillNew.oModel.HInterID = HInterID;
                        if (oBom.ShowBill(HInterID, ref Pub_Class.ClsPub.sExeReturnInfo))
                        {
                            // Each detail line overwrites HMaterID, so the last line's material is
                            // the one saved; with no lines, the value left by the previous row
                            // stays.
                            foreach (Model.ClsGy_ICBomBillSub_K3 oMod in oBom.DetailColl)
                            {
                                if (oMat.GetInfoByID(oMod.HMaterID))
                                    BillNew.oModel.HMaterID   = oMat.omodel.HItemID ;   
                                else
                                { 
                                    BillNew.oModel.HMaterID  = 0; 
                                    return false; 
                                }

                            }
                        }else
                        { 
                            BillNew.oModel.HInterID  = 0; 
                            return false; 
                        }
                    }
                    else
                    {
                        BillNew.oModel.HInterID = 0; 
                        return false;
                    }

            }
            else
            {
                BillNew.oModel.HInterID = 0;
                BillNew.oModel.HMaterID = 0;
               return false; 
            }
            // The net weight is read only after all lookups succeed and is converted with
            // ClsPub.isDoule.
            BillNew.oModel.HQty = Pub_Class.ClsPub.isDoule(grdmain.Rows[row].Cells[fcol_Qty].Value);

                       
            return true;
        }




        private void tc_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The template combo holds a single item, so index 0 selects 净重资料导入 on load.
        /// </summary>
        private void K3_OutMachFeeDataIn_Load(object sender, EventArgs e)
        {
            cmbHDataInTmp.SelectedIndex = 0;
            initHeadCaption();
        }

        void OpenExcelData(string sPath)
        {
            string strExcel = "Sheet1";

            DataSet ds = new DataSet();
            try
            {
                ds.Tables.Add(BLL.Gy_DataInTmp.ExcelToDataTable(sPath, strExcel));
                //将数据填充到Datagrid显示
                grdmain.DataSource = ds.Tables[0];
            }
            catch (Exception e)
            {
                // Any loader exception is shown with its message, and the grid keeps its previous
                // data.
                MessageBox.Show("引入EXCEL数据失败！请与管理员联系！" + e.Message);
            }
        }

     

        private void button1_Click_1(object sender, EventArgs e)
        {
            OpenExcelFile.Title = "Open Excel File  ";
            // FileName is cleared before the dialog opens, so a cancel leaves it empty and the
            // check below then clears ExcelPath.
            OpenExcelFile.FileName = "";
            OpenExcelFile.Filter = "Microsoft Office Excel Files(*.xls)|*.xls";
            OpenExcelFile.ShowDialog();
            if (OpenExcelFile.FileName != "")
            {
                ExcelPath = OpenExcelFile.FileName;
                this.OpenExcelData(ExcelPath);
            }
            else
            {
                ExcelPath = "";

            }


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a toolbar whose import and exit buttons are wired to handlers, the path
        /// and template controls, and a read-only grid filling the rest of the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gy_NetWeight_DataIn));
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
            this.cmbHDataInTmp = new System.Windows.Forms.ComboBox();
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
            this.mrlk.Size = new System.Drawing.Size(60, 44);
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
            this.bclk.Size = new System.Drawing.Size(60, 44);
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
            this.pPic.Controls.Add(this.cmbHDataInTmp);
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
            // cmbHDataInTmp
            // 
            this.cmbHDataInTmp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHDataInTmp.FormattingEnabled = true;
            this.cmbHDataInTmp.Items.AddRange(new object[] {
            "净重资料导入"});
            this.cmbHDataInTmp.Location = new System.Drawing.Point(855, 14);
            this.cmbHDataInTmp.Name = "cmbHDataInTmp";
            this.cmbHDataInTmp.Size = new System.Drawing.Size(145, 20);
            this.cmbHDataInTmp.TabIndex = 97;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(784, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 35;
            this.label5.Text = "导入模板：";
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.button1.Location = new System.Drawing.Point(641, 14);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(22, 22);
            this.button1.TabIndex = 34;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // txtHPath
            // 
            this.txtHPath.Location = new System.Drawing.Point(404, 14);
            this.txtHPath.Name = "txtHPath";
            this.txtHPath.Size = new System.Drawing.Size(235, 21);
            this.txtHPath.TabIndex = 33;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(327, 19);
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
            this.lblCaption.Size = new System.Drawing.Size(129, 19);
            this.lblCaption.TabIndex = 4;
            this.lblCaption.Text = "净重资料导入";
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
            // Gy_NetWeight_DataIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1095, 631);
            this.Controls.Add(this.grdmain);
            this.Controls.Add(this.pPic);
            this.Controls.Add(this.Tool);
            this.Name = "Gy_NetWeight_DataIn";
            this.Text = "净重资料导入";
            this.Load += new System.EventHandler(this.K3_OutMachFeeDataIn_Load);
            this.Tool.ResumeLayout(false);
            this.Tool.PerformLayout();
            this.pPic.ResumeLayout(false);
            this.pPic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdmain)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
