/*
 * Imports material-to-stock-place links from an Excel sheet shown in grid grdMain. Sub_DataIn
 * finds the two columns by header title and runs Checkdata over every row before anything is
 * written. It then walks the rows: for each one, WriteClass puts a single model into
 * oMaterSP.DetailColl and AddNew saves it. The column index fields and the lookup helpers, whose
 * omodel each lookup overwrites, are shared by all three methods, so Sub_DataIn must set the
 * columns first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BaseSet
{
    public class Gy_DataIn_MaterSP : BLL.Gy_DataInTmp
    {
        /// <summary>
        /// Column indexes are set by header title in Sub_DataIn, where -1 means the title was not
        /// found. WriteClass and Checkdata read them, so both depend on Sub_DataIn having run
        /// first.
        /// </summary>
        public int HMaterNumberCol = 0, HSPNumberCol=0;
        public const int HBeginRow = 2;
        private DAL.ClsGy_MaterStockPlace_Ctl oMaterSP = new DAL.ClsGy_MaterStockPlace_Ctl();
        private DAL.ClsIF_StockPlace_View oSPHlp = new DAL.ClsIF_StockPlace_View();    //仓位
        private DAL.ClsIF_Material_View oMaterHlp = new DAL.ClsIF_Material_View(); //物料
        private IContainer components = null;

        public Gy_DataIn_MaterSP()
        {
            InitializeComponent();
        }

        public override bool OpenExcelData()
        {
            // The sheet name is read from the text box on every open, so an edit made after
            // initData still takes effect.
            sSheetName = txtHSheetName.Text;
            return base.OpenExcelData();
        }

        public override void initData()
        {
            base.initData();

            sSheetName = txtHSheetName.Text;

            ModRightName = "Gy_DataIn_MaterSP";
            // Each right name is built by prefixing the module name to whatever value
            // base.initData left in it, so the base call above must come first.
            ModRightNameCheck = ModRightName + ModRightNameCheck;
            ModRightNameClose = ModRightName + ModRightNameClose;
            ModRightNameDelete = ModRightName + ModRightNameDelete;
            ModRightNameEdit = ModRightName + ModRightNameEdit;
            ModRightNameMoney = ModRightName + ModRightNameMoney;
            ModRightNameQty = ModRightName + ModRightNameQty;

            ModCaption = "物料与仓位对应关系导入";
            this.Text = ModCaption;
            lblCaption.Text = ModCaption;
        }

        public override void Sub_DataIn()
        {
            int row = 0;

            HMaterNumberCol = DBUtility.Gy_BaseFun.Fun_GetCol("物料长代码", grdMain);
            HSPNumberCol = DBUtility.Gy_BaseFun.Fun_GetCol("仓位", grdMain);
            if (HMaterNumberCol == -1)
            {
                MessageBox.Show("没有找到【物料长代码】的标题", "提示");
                return;
            }

            if (HSPNumberCol == -1)
            {
                MessageBox.Show("没有找到【仓位】的标题", "提示");
                return;
            }
            // 整单审核（仓位，物料是否存在）
            if (!Checkdata()) { return; }
 
            //逐行导入
            for (row = 0; row <= grdMain.Rows.Count - 1; row++)
            {
                // Checkdata skips rows with a blank material cell, but here such a row ends the
                // import. Rows above it have already been passed to AddNew.
                if (Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[HMaterNumberCol].Value) != "")
                {
                    // As written, WriteClass returns true for every row.
                    if (WriteClass(row))
                    {
                        // The first failed save stops the loop and shows the reason from
                        // sExeReturnInfo. Rows before it are not undone here.
                        if (!oMaterSP.AddNew())
                        {
                            MessageBox.Show("导入失败!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                            return;
                        }
                    }
                }
                else
                {
                     MessageBox.Show("物料代码或名称为空!原因:" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                    return;
                }
            }

            MessageBox.Show("导入完毕");
            // The grid is cleared only after every row has been processed.
            grdMain.DataSource = null;
        }

        //写类
        private bool WriteClass(int row)
        {
            string materialNumber = "";
            string sp = "";

            materialNumber = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[HMaterNumberCol].Value);//物料代码
            sp = Pub_Class.ClsPub.isStrNull(grdMain.Rows[row].Cells[HSPNumberCol].Value); //仓位代码

            // 仓位与物料对应关系类
            Model.ClsGy_MaterStockPlace_Model spMater = new Model.ClsGy_MaterStockPlace_Model();
            // Clearing first keeps exactly one model, this row's, in DetailColl for each AddNew.
            oMaterSP.DetailColl.Clear();

            //取得仓位ID
            if (oSPHlp.GetInfoByNumber(sp))
            {
                spMater.HSPID = oSPHlp.omodel.HItemID;
            }
            // 获取物料ID
            if (oMaterHlp.GetInfoByNumber(materialNumber))
            {
                spMater.HMaterID = oMaterHlp.omodel.HItemID;
            }
            // 默认：仓位组0，部门0，数量1000000，停用标志为真，备注为空，制单人为当前用户，制单日期取服务器日期
            spMater.HSPGroupID = 0;
            spMater.HDeptID = 0;
            spMater.HQty = 1000000;
            spMater.HStopflag = true;
            spMater.HRemark = "";
            spMater.HMaker = Pub_Class.ClsPub.CurUserName;
            spMater.HMakeDate = Pub_Class.ClsPub.GetServerDate(-1);

            oMaterSP.DetailColl.Add(spMater);
            return true;
        }

        //导入前整单审核
        private bool Checkdata()
        {
            // Set by any failed lookup. Scanning continues so that every error is gathered into
            // one message.
            bool bCheck = false;
            string sErr = "", sErrItem = "";
            string materialNumber = "";
            string sp = "";

            for (int i = 0; i <= grdMain.Rows.Count - 1; i++)
            {
                materialNumber = Pub_Class.ClsPub.isStrNull(grdMain.Rows[i].Cells[HMaterNumberCol].Value);//物料代码
                sp = Pub_Class.ClsPub.isStrNull(grdMain.Rows[i].Cells[HSPNumberCol].Value); //仓位代码
                
                if (materialNumber != "")
                {
                    // A malformed code ends the check at once, with no error list shown.
                    if (!Pub_Class.ClsPub.AllowNumber(materialNumber))
                    {
                        MessageBox.Show("物料代码中不能出现连续‘.’并且首位末位不能为‘.’！", "提示");
                        return false;
                    }
                    //判断物料存在
                    if (!oMaterHlp.GetInfoByNumber(materialNumber))
                    {
                        sErrItem = "[" + materialNumber + "]物料不存在";
                        // Contains removes repeats: a missing material that appears on three rows
                        // is listed only once.
                        if (!sErr.Contains(sErrItem))
                            sErr = sErr + "[" + materialNumber + "]物料不存在\r\n";
                        bCheck = true;
                    }
                    //判断仓位存在
                    if (!oSPHlp.GetInfoByNumber(sp))
                    {
                        sErrItem = "[" + sp + "]仓位不存在";
                        if (!sErr.Contains(sErrItem))
                            sErr = sErr + "[" + sp + "]仓位不存在\r\n";
                        bCheck = true;
                    }
                }
            }
            if (bCheck)
            {
                Pub_Control.ErrMsgBox fmErr = new Pub_Control.ErrMsgBox();
                fmErr.txtHErrMsg.Text = sErr;
                // After the dialog closes, false is returned and Sub_DataIn writes no rows.
                fmErr.ShowDialog();
                return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, adding the sheet-name box (default "Sheet1") and its label into
        /// panel1 next to the inherited path controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtHSheetName = new TextBox();
            this.label3 = new Label();
            this.pPic.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPic
            // 
            this.pPic.Size = new Size(1158, 45);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtHSheetName);
            this.panel1.Size = new Size(1158, 42);
            this.panel1.Controls.SetChildIndex(this.cmdHPath, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.txtHPath, 0);
            this.panel1.Controls.SetChildIndex(this.txtHSheetName, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            // 
            // lblCaption
            // 
            this.lblCaption.Size = new Size(129, 19);
            this.lblCaption.Text = "数据导入模块";
            // 
            // cmdHPath
            // 
            this.cmdHPath.Location = new Point(782, 7);
            // 
            // txtHPath
            // 
            this.txtHPath.Location = new Point(461, 3);
            this.txtHPath.Size = new Size(315, 32);
            // 
            // label4
            // 
            this.label4.Location = new Point(390, 12);
            // 
            // txtHSheetName
            // 
            this.txtHSheetName.Location = new Point(949, 9);
            this.txtHSheetName.Name = "txtHSheetName";
            this.txtHSheetName.Size = new Size(100, 21);
            this.txtHSheetName.TabIndex = 109;
            this.txtHSheetName.Text = "Sheet1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(902, 10);
            this.label3.Name = "label3";
            this.label3.Size = new Size(41, 12);
            this.label3.TabIndex = 110;
            this.label3.Text = "工作簿";
            // 
            // Gy_DataIn_MaterSP
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(1158, 631);
            this.Name = "Gy_DataIn_MaterSP";
            this.Text = "数据导入模块";
            this.pPic.ResumeLayout(false);
            this.pPic.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Label label3;
        private TextBox txtHSheetName;
    }
}
