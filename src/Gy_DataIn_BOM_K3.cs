/*
 * Imports grid rows of spreadsheet data as K3 bills of material. Each row can yield up to three
 * BOMs: a top BOM for the material column, a split BOM for the HJJGCol material, and an
 * alternative BOM that pairs a parent with the HCLCol child. WriteClass and WriteClass2 fill the
 * shared BillNew header and detail list, which Sub_DataIn then saves with AddBill, while
 * WriteClass3 saves its BOM by itself through a stored procedure. All three look up materials by
 * number through the shared oMater and take the BOM group id from the Tag of txtHICBOMGroupID. The
 * group picker button sets that Tag, and clearing the box resets it to "0".
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Pub_Class;
using SQLHelper;
using Model;
using DAL;

namespace BaseSet
{
    /// <summary>
    /// Builds on the shared data-import form; the base class supplies grdMain, panel1, lblCaption
    /// and the initData and Sub_DataIn hooks overridden here.
    /// </summary>
    public class Gy_DataIn_BOM_K3 : BLL.Gy_DataInTmp
    {
        #region 定义行

        public const int HBeginRow = 0;
        /// <summary>
        /// Zero-based cell indexes into each grdMain row: HMaterIDCol is the top material, HJJGCol
        /// is both child of the top BOM and parent of the split BOM, HMPCol is the split BOM child
        /// (or the top BOM child when HJJGCol is empty), and HCLCol is the alternative BOM child.
        /// </summary>
        public int HMaterIDCol = 1;
        public int HJJGCol = 4;
        public int HMPCol = 7;
        public int HCLCol = 11;
        private TextBox txtHICBOMGroupID;
        private Button cmdHBOMGroupID;
        private Label label1;

        #endregion

        #region 窗体设计器变量

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shared by WriteClass, WriteClass2 and Sub_DataIn: a writer fills it for one row and
        /// Sub_DataIn must call AddBill before the next writer overwrites it.
        /// </summary>
        public ClsGy_ICBomBill_K3 BillNew = new ClsGy_ICBomBill_K3();
        /// <summary>
        /// Each GetInfoByNumber call replaces omodel, so its HItemID and HUnitID are read right
        /// after every lookup.
        /// </summary>
        public ClsK3_Material_View oMater = new ClsK3_Material_View();

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gy_DataIn_BOM_K3));
            this.txtHICBOMGroupID = new System.Windows.Forms.TextBox();
            this.cmdHBOMGroupID = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.pPic.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdHBOMGroupID);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtHICBOMGroupID);
            this.panel1.Controls.SetChildIndex(this.txtHICBOMGroupID, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.cmdHBOMGroupID, 0);
            // 
            // lblCaption
            // 
            this.lblCaption.Size = new System.Drawing.Size(129, 19);
            this.lblCaption.Text = "数据导入模块";
            // 
            // txtHICBOMGroupID
            // 
            this.txtHICBOMGroupID.Location = new System.Drawing.Point(152, 9);
            this.txtHICBOMGroupID.Name = "txtHICBOMGroupID";
            this.txtHICBOMGroupID.Size = new System.Drawing.Size(116, 21);
            this.txtHICBOMGroupID.TabIndex = 108;
            this.txtHICBOMGroupID.TextChanged += new System.EventHandler(this.txtHICBOMGroupID_TextChanged);
            // 
            // cmdHBOMGroupID
            // 
            this.cmdHBOMGroupID.BackColor = System.Drawing.Color.Transparent;
            this.cmdHBOMGroupID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHBOMGroupID.Image")));
            this.cmdHBOMGroupID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHBOMGroupID.Location = new System.Drawing.Point(265, 9);
            this.cmdHBOMGroupID.Name = "cmdHBOMGroupID";
            this.cmdHBOMGroupID.Size = new System.Drawing.Size(22, 22);
            this.cmdHBOMGroupID.TabIndex = 110;
            this.cmdHBOMGroupID.UseVisualStyleBackColor = false;
            this.cmdHBOMGroupID.Click += new System.EventHandler(this.cmdHBOMGroupID_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(106, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 109;
            this.label1.Text = "BOM组";
            // 
            // Gy_DataIn_BOM_K3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1095, 631);
            this.Name = "Gy_DataIn_BOM_K3";
            this.Text = "数据导入模块";
            this.pPic.ResumeLayout(false);
            this.pPic.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        public Gy_DataIn_BOM_K3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// base.initData must run first, because the permission names below append to the suffixes
        /// it leaves in place.
        /// </summary>
        public override void initData()//初始化数据
        {
            base.initData();

            //取得本模块具体参数
            sSheetName = "Sheet1";

            // Each permission name becomes this module name plus the inherited suffix; a second
            // run would prefix the module name twice.
            ModRightName = "Gy_DataIn_BOM_K3";
            ModRightNameCheck = ModRightName + ModRightNameCheck;
            ModRightNameClose = ModRightName + ModRightNameClose;
            ModRightNameDelete = ModRightName + ModRightNameDelete;
            ModRightNameEdit = ModRightName + ModRightNameEdit;
            ModRightNameMoney = ModRightName + ModRightNameMoney;
            ModRightNameQty = ModRightName + ModRightNameQty;
            ModCaption = "K3BOM导入";
            this.Text = ModCaption;
            this.lblCaption.Text = ModCaption;

        }

        /// <summary>
        /// Walks every grid row through three independent sections, so one row can save several
        /// BOMs; n counts saved BOMs, not rows, and str collects zero-based indexes of failed rows.
        /// </summary>
        public override void Sub_DataIn()
        {
            int n = 0;
            string str = "";
            for (int i = 0; i <= grdMain.Rows.Count - 1; i++)
            {
                #region 组装BOM
                // Rows without a top material skip the top BOM but still go through the split and
                // alternative sections.
                if ((ClsPub.isStrNull(grdMain.Rows[i].Cells[HMaterIDCol].Value) != ""))
                {
                    if (WriteClass(i))//写单据数组
                    {
                        if (!(BillNew.AddBill(ref ClsPub.sExeReturnInfo)))
                        {
                            // Top BOM failures use a ",," separator and the other sections use
                            // ",", so the message tells them apart.
                            str = str + ",," + i.ToString();
                        }
                        else
                        {
                            n = n + 1;
                        }
                    }
                    else
                    {
                        str = str + ",," + i.ToString();
                    }
                }
                #endregion

                #region 拆BOM
                // A row with both a top material and an HJJGCol value saves two BOMs, one from
                // each section.
                if ((ClsPub.isStrNull(grdMain.Rows[i].Cells[HJJGCol].Value) != ""))
                {
                    if (WriteClass2(i))//写单据数组
                    {
                        // With HMPCol empty and HCLCol filled, WriteClass2 has already saved an
                        // alternative BOM through WriteClass3, so only the count is raised and
                        // BillNew is not saved.
                        if (ClsPub.isStrNull(grdMain.Rows[i].Cells[HMPCol].Value) == "" && ClsPub.isStrNull(grdMain.Rows[i].Cells[HCLCol].Value) != "")
                        {
                            n = n + 1;
                        }
                        else if (!(BillNew.AddBill(ref ClsPub.sExeReturnInfo)))
                        {
                            str = str + "," + i.ToString();
                        }
                        else
                        {
                            n = n + 1;
                        }
                    }
                    else
                    {
                        str = str + "," + i.ToString();
                    }

                }
                #endregion

                #region 替代BOM
                // The alternative BOM here uses HMPCol as parent and runs only when both HMPCol
                // and HCLCol are filled.
                if ((ClsPub.isStrNull(grdMain.Rows[i].Cells[HMPCol].Value) != ""))
                {
                    if ((ClsPub.isStrNull(grdMain.Rows[i].Cells[HCLCol].Value) != ""))
                    {
                        if (WriteClass3(HMPCol, i))
                        {
                            n = n + 1;
                            continue;
                        }
                        else
                        {
                            str = str + "," + i.ToString();
                            continue;
                        }
                    }
                }
                #endregion
            }
            // For example, a top BOM failure on row 3, a split failure on row 5 and seven saved
            // BOMs give "导入完毕,,3,5 || 7".
            MessageBox.Show("导入完毕" + str + " || " + n.ToString());
            // Clearing the grid after the import keeps the same rows from being imported a second
            // time.
            grdMain.DataSource = null;
        }

        /// <summary>
        /// Fills BillNew with a top BOM for the row's HMaterIDCol material and at most one detail
        /// line; returns false if no bill number comes back or a lookup fails, leaving BillNew
        /// partly filled.
        /// </summary>
        private bool WriteClass(int row)//最高BOM
        {
            ClsCNK3 myClassK3 = new ClsCNK3();
            DataSet mydata;
            string sBillNo = "";
   
            // Fetches a new bill number from the K3 database; an empty or missing result stops the
            // row before any field is set.
            mydata = myClassK3.RunProcReturn("exec HX_GetICBillNo 1,50", "t_billcodeby");
            if (mydata == null || mydata.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            else
            {
                sBillNo = mydata.Tables[0].Rows[0][0].ToString().Trim();

                #region 单据头
                //获取单据头
                BillNew.omodel.HYear = 2011;
                BillNew.omodel.HPeriod = 1;
                BillNew.omodel.HBillNo = sBillNo;
                BillNew.omodel.HDate = DateTime.Today;//当前日期
                BillNew.omodel.HRemark = "BOM导入";
                // The group comes from the picker Tag, which is "0" after the box is cleared.
                BillNew.omodel.HParentID = ClsPub.isLong(txtHICBOMGroupID.Tag); 
                BillNew.omodel.HVersion = "1";
                BillNew.omodel.HStatus = "";
                BillNew.omodel.HPicNo = "";
                // An unknown material number ends the method with false, and Sub_DataIn records
                // the row as failed.
                if (oMater.GetInfoByNumber(ClsPub.isStrNull(grdMain.Rows[row].Cells[HMaterIDCol].Value)))
                {
                    BillNew.omodel.HMaterID = oMater.omodel.HItemID;
                    BillNew.omodel.HUnitID = oMater.omodel.HUnitID;
                }
                else
                {
                    BillNew.omodel.HMaterID = 0;
                    BillNew.omodel.HUnitID = 0;
                    return false;
                }

                BillNew.omodel.HMaterTypeID = 0;
                BillNew.omodel.HPropertyID = 0;
                BillNew.omodel.HQty = 1;
                BillNew.omodel.HProdRate = 100;
                      
                BillNew.omodel.HJump = "1059";        

                #endregion

                #region 单据身
                // A fresh list keeps detail lines from an earlier row out of this bill.
                BillNew.DetailColl = new System.Collections.Generic.List<ClsGy_ICBomBillSub_K3>();

                if ((ClsPub.isStrNull(grdMain.Rows[row].Cells[HMaterIDCol].Value) != ""))
                {
                    // HJJGCol takes priority as the single child; HMPCol is used only when HJJGCol
                    // is empty.
                    if ((ClsPub.isStrNull(grdMain.Rows[row].Cells[HJJGCol].Value) != ""))
                    {
                        #region HJJGCol CNK3
                        ClsGy_ICBomBillSub_K3 AddItem_K3 = new ClsGy_ICBomBillSub_K3();
                        AddItem_K3.HEntryID = 1;
                        if (oMater.GetInfoByNumber(ClsPub.isStrNull(grdMain.Rows[row].Cells[HJJGCol].Value)))
                        {
                            AddItem_K3.HMaterID = oMater.omodel.HItemID;
                            AddItem_K3.HUnitID = oMater.omodel.HUnitID;
                        }
                        else
                        {
                            AddItem_K3.HMaterID = 0;
                            AddItem_K3.HUnitID = 0;
                            return false;
                        }

                        AddItem_K3.HChildType = "";
                        AddItem_K3.HQty = 1;
                        AddItem_K3.HRelQty = 1;
                        AddItem_K3.HWasteRate = 0;
                        AddItem_K3.HWhID = 0;
                        AddItem_K3.HProcID = 0;
                        AddItem_K3.HRemark2 = "";
                        AddItem_K3.HRemark3 = "";
                        AddItem_K3.HRemark4 = "";
                        AddItem_K3.HRemark = "";
                        AddItem_K3.HSourceInterID = 0;
                        AddItem_K3.HSourceEntryID = 0;
                        AddItem_K3.HSourceBillType = "";
                        AddItem_K3.HSourceBillNo = "";
                        AddItem_K3.HRelationQty = 0;
                        AddItem_K3.HRelationMoney = 0;
                        BillNew.DetailColl.Add(AddItem_K3);
                        return true;
                        #endregion
                    }
                    else
                    {
                        if (ClsPub.isStrNull(grdMain.Rows[row].Cells[HMPCol].Value) != "")
                        {
                            #region HMPCol
                            ClsGy_ICBomBillSub_K3 AddItem_K3 = new ClsGy_ICBomBillSub_K3();
                            AddItem_K3.HEntryID = 1;
                            if (oMater.GetInfoByNumber(ClsPub.isStrNull(grdMain.Rows[row].Cells[HMPCol].Value)))
                            {
                                AddItem_K3.HMaterID = oMater.omodel.HItemID;
                                AddItem_K3.HUnitID = oMater.omodel.HUnitID;
                            }
                            else
                            {
                                AddItem_K3.HMaterID = 0;
                                AddItem_K3.HUnitID = 0;
                                return false;
                            }

                            AddItem_K3.HChildType = "";
                            AddItem_K3.HQty = 1;
                            AddItem_K3.HRelQty = 1;
                            AddItem_K3.HWasteRate = 0;
                            AddItem_K3.HWhID = 0;
                            AddItem_K3.HProcID = 0;
                            AddItem_K3.HRemark2 = "";
                            AddItem_K3.HRemark3 = "";
                            AddItem_K3.HRemark4 = "";
                            AddItem_K3.HRemark = "";
                            AddItem_K3.HSourceInterID = 0;
                            AddItem_K3.HSourceEntryID = 0;
                            AddItem_K3.HSourceBillType = "";
                            AddItem_K3.HSourceBillNo = "";
                            AddItem_K3.HRelationQty = 0;
                            AddItem_K3.HRelationMoney = 0;
                            BillNew.DetailColl.Add(AddItem_K3);
                            return true;
                            #endregion
                        }
                    }

                }

                
                #endregion
                // With neither HJJGCol nor HMPCol filled, the bill has a header and no detail
                // lines but still counts as written.
                return true;
            }
        }

        /// <summary>
        /// Fills BillNew with a split BOM whose parent is the HJJGCol material and whose single
        /// child is the HMPCol material, with the same header defaults as WriteClass.
        /// </summary>
        private bool WriteClass2(int row)//拆BOM
        {
            ClsCNK3 myClassK3 = new ClsCNK3();
            DataSet mydata;
            string sBillNo = "";

            mydata = myClassK3.RunProcReturn("exec HX_GetICBillNo 1,50", "t_billcodeby");
            if (mydata == null || mydata.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            else
            {
                sBillNo = mydata.Tables[0].Rows[0][0].ToString().Trim();

                #region 单据头
                //获取单据头
                BillNew.omodel.HYear = 2011;
                BillNew.omodel.HPeriod = 1;
                BillNew.omodel.HBillNo = sBillNo;
                BillNew.omodel.HDate = DateTime.Today;//当前日期
                BillNew.omodel.HRemark = "BOM导入"; 
                BillNew.omodel.HParentID = ClsPub.isLong(txtHICBOMGroupID.Tag);
                BillNew.omodel.HVersion = "1";
                BillNew.omodel.HStatus = "";
                BillNew.omodel.HPicNo = "";
                BillNew.omodel.HMaterTypeID = 0;
                BillNew.omodel.HPropertyID = 0;
                // Unlike WriteClass, the parent material here comes from HJJGCol.
                if (oMater.GetInfoByNumber(ClsPub.isStrNull(grdMain.Rows[row].Cells[HJJGCol].Value)))
                {
                    BillNew.omodel.HMaterID = oMater.omodel.HItemID;
                    BillNew.omodel.HUnitID = oMater.omodel.HUnitID;
                }
                else
                {
                    BillNew.omodel.HMaterID = 0;
                    BillNew.omodel.HUnitID = 0;
                    return false;
                }
                BillNew.omodel.HQty = 1;
                BillNew.omodel.HProdRate = 100;

                BillNew.omodel.HJump = "1059"; 
                #endregion

                #region 单据身

                BillNew.DetailColl = new System.Collections.Generic.List<ClsGy_ICBomBillSub_K3>();

                // With HJJGCol filled but HMPCol and HCLCol empty, the method returns true with no
                // detail lines, and Sub_DataIn saves that header-only bill.
                if ((ClsPub.isStrNull(grdMain.Rows[row].Cells[HJJGCol].Value) != ""))
                {
                    if ((ClsPub.isStrNull(grdMain.Rows[row].Cells[HMPCol].Value) != ""))
                    {
                        #region 拆BOM
                        ClsGy_ICBomBillSub_K3 AddItem_K3 = new ClsGy_ICBomBillSub_K3();
                        AddItem_K3.HEntryID = 1;
                        if (oMater.GetInfoByNumber(ClsPub.isStrNull(grdMain.Rows[row].Cells[HMPCol].Value)))
                        {
                            AddItem_K3.HMaterID = oMater.omodel.HItemID;
                            AddItem_K3.HUnitID = oMater.omodel.HUnitID;
                        }
                        else
                        {
                            AddItem_K3.HMaterID = 0;
                            AddItem_K3.HUnitID = 0;
                            return false;
                        }

                        AddItem_K3.HChildType = "";
                        AddItem_K3.HQty = 1;
                        AddItem_K3.HRelQty = 1;
                        AddItem_K3.HWasteRate = 0;
                        AddItem_K3.HWhID = 0;
                        AddItem_K3.HProcID = 0;
                        AddItem_K3.HRemark2 = "";
                        AddItem_K3.HRemark3 = "";
                        AddItem_K3.HRemark4 = "";
                        AddItem_K3.HRemark = "";
                        AddItem_K3.HSourceInterID = 0;
                        AddItem_K3.HSourceEntryID = 0;
                        AddItem_K3.HSourceBillType = "";
                        AddItem_K3.HSourceBillNo = "";
                        AddItem_K3.HRelationQty = 0;
                        AddItem_K3.HRelationMoney = 0;
                        BillNew.DetailColl.Add(AddItem_K3);
                        return true;
                        #endregion
                    }
                    else
                    {
                        // When HMPCol is empty but HCLCol is filled, an alternative BOM is written
                        // for the HJJGCol material instead. The result of WriteClass3 is returned,
                        // and the caller does not pass BillNew to AddBill for such a row.
                        if (ClsPub.isStrNull(grdMain.Rows[row].Cells[HCLCol].Value) != "")
                        {
                            return WriteClass3(HJJGCol, row);
                        }
                    }

                }
                
                #endregion
                // Also reached when HMPCol and HCLCol are both empty.
                return true;
            }
        }

        /// <summary>
        /// Saves an alternative BOM directly through h_p_ICBomAdd_K3, with the HCol material as
        /// parent and the HCLCol material as child; BillNew is not touched.
        /// </summary>
        private bool WriteClass3(int HCol, int row)//替代BOM
        {
            ClsCNK3 myClassK3 = new ClsCNK3();
            // The bill number and internal id are read through the K3 connection, while the insert
            // runs through the ClsCN connection.
            ClsCN myClass = new ClsCN();
            DataSet mydata;
            string sBillNo = "";
            long HInterID = 0;
            long HMaterID = 0;
            long HChildID = 0;
            long HUnitID = 0;

            mydata = myClassK3.RunProcReturn("exec HX_GetICBillNo 1,50", "t_billcodeby");
            if (mydata == null || mydata.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            else
            {
                sBillNo = mydata.Tables[0].Rows[0][0].ToString().Trim();

                mydata = myClassK3.RunProcReturn("declare @InterID int set @InterID=0 exec GetICMaxNum 'ICBom', @InterID output, 1, 16394 select ltrim(@InterID)", "GetICMaxNum");
                // The internal id is the number GetICMaxNum returns plus 10000000; for example, a
                // return of 250 gives 10000250.
                HInterID = ClsPub.isLong(mydata.Tables[0].Rows[0][0]) + 10000000;
                if (oMater.GetInfoByNumber(ClsPub.isStrNull(grdMain.Rows[row].Cells[HCol].Value)))
                {
                    HMaterID = oMater.omodel.HItemID;
                }
                else
                {
                    return false;
                }
                // The unit passed to the procedure is the child material's unit, because this
                // lookup overwrites oMater last.
                if (oMater.GetInfoByNumber(ClsPub.isStrNull(grdMain.Rows[row].Cells[HCLCol].Value)))
                {
                    HChildID = oMater.omodel.HItemID;
                    HUnitID = oMater.omodel.HUnitID;
                }
                else
                {
                    return false;
                }
                // Numbers are placed in the command text directly, and single quotes in the bill
                // number are doubled so it stays one quoted argument.
                myClass.RunProc("exec h_p_ICBomAdd_K3 " + HInterID + ",'" + sBillNo.Replace("'", "''") + "'," + ClsPub.isLong(txtHICBOMGroupID.Tag) + "," + HMaterID + "," + HChildID + "," + HUnitID + "");
                return true;
            }
        }

        /// <summary>
        /// Opens the BOM group picker; on a choice the name goes to the box and the group id to its
        /// Tag, which the writers read as the parent group.
        /// </summary>
        private void cmdHBOMGroupID_Click(object sender, EventArgs e)
        {
            ClsK3_ICBOMGroup_View oView = new ClsK3_ICBOMGroup_View();

            if (oView.RefreshView())
            {
                // Text is set before Tag because changing Text fires TextChanged; if the name were
                // blank, the handler would set Tag to "0" first and the line below would then
                // overwrite it with the chosen id.
                this.txtHICBOMGroupID.Text = oView.oModel.HName;
                this.txtHICBOMGroupID.Tag = oView.oModel.HItemID.ToString();
            }
            else
            {
                // Clearing the text on cancel fires TextChanged, which resets the Tag to "0".
                this.txtHICBOMGroupID.Text = "";
            }
        }

        /// <summary>
        /// Keeps the Tag in step with the box: once the text is blank, any earlier group id is
        /// replaced by "0".
        /// </summary>
        private void txtHICBOMGroupID_TextChanged(object sender, EventArgs e)
        {
            if (txtHICBOMGroupID.Text.Trim() == "")
            {
                txtHICBOMGroupID.Tag = "0";
            }
        }

    }
}
