/*
 * Imports materials from an Excel sheet. The button beside the path box reads a file into grdmain,
 * and the import button walks the grid and saves each valid row. For the template 物料导入, WriteClass
 * hands each row index to Mater_WriteClass, which validates the code against the shared DAL
 * objects and fills the shared oMater.oModel. Only when that returns true is oMater.AddNew called,
 * so a row is fully mapped before it is saved. Columns are located by the header 物料代码, with name,
 * model, unit name and warehouse name expected in the next four columns.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DBUtility;
using SQLHelper;
using Pub_Class;
using System.IO;


namespace BaseSet
{
    public partial class Gy_DataInTmp_Material : Form
    {
        public Gy_DataInTmp_Material()
        {
            InitializeComponent();
        }

        private void initHeadCaption()
        {
        }

        

        /// <summary>
        /// The combo box is a drop-down list with the single entry 物料导入. With nothing picked its
        /// Text is empty, and no row is imported.
        /// </summary>
        private void yl_Click(object sender, EventArgs e)
        {
              
            WriteClass(cmbHDataInTmp.Text);
        }

        public void WriteClass(string sName)
        {
            SQLHelper.ClsCN oCN = new ClsCN();

            string sSQL, sNumber;
            // Any other template name skips the loop, yet the completion message still shows and
            // the grid is still emptied.
            if (sName == "物料导入")
            {
                for (int i = 0; i <= grdmain.Rows.Count - 1; i++)
                {
                    // Rows whose first cell is empty are skipped. A row that fails validation
                    // shows its own message, and the loop goes on with the next row.
                    if (ClsPub.isStrNull(grdmain.Rows[i].Cells[0].Value) != "")
                    {

                        if (Mater_WriteClass(i) == true)
                        {
                            oMater.AddNew();
                        }
                    }
                }
            }
       
            MessageBox.Show("导入完毕");
            // Unbinding the grid means a second click imports nothing until a file is loaded
            // again.
            grdmain.DataSource = null;
        }

        /// <summary>
        /// Shows a message box and returns false when the code breaks ClsPub.AllowNumber, already
        /// exists, has a missing parent, or has a parent under its own old code. Returns false
        /// without a message when no short number can be derived.
        /// </summary>
        private bool Mater_WriteClass(int row)
        {

            string sNumber = "";
            // Kept at 0 so every row is handled as new. HavSameNumber then matches any existing
            // row with the code, and GetInfoByID looks up id 0.
            long sItemID = 0;

            int  iCol = Gy_BaseFun.Fun_GetCol("物料代码", grdmain);
            sNumber = ClsPub.isStrNull(grdmain.Rows[row].Cells[iCol].Value);
            if (!ClsPub.AllowNumber(sNumber))
            {
                MessageBox.Show("代码中不能出现连续‘.’并且首位末位不能为‘.’！", "提示");
                return false;
            }
            if (oMater.HavSameNumber(sItemID, sNumber))
            {
                MessageBox.Show("代码重复！", "提示");
                return false;
            }
            string ParentCode = ClsPub.GetParentCode(sNumber);
            if (ParentCode.Trim() == "")
            {
                // A code with no parent part becomes a top-level material.
                oMater.oModel.HParentID = 0;
            }
            else
            {
                if (oMater.HavParentCode(ParentCode.Trim(), sItemID))
                {
                    // HParentID takes the HItemID left in oMater.oModel after the HavParentCode
                    // call.
                    oMater.oModel.HParentID = oMater.oModel.HItemID;
                }
                else
                {
                    MessageBox.Show("上级代码不存在或被禁用！", "提示");
                    return false;
                }
            }
            string sHelpCode = ClsPub.GetShortNumber(sNumber);
            if (sHelpCode.Trim() == "")
            {
                return false;
            }

            //判断是不是修改代码，不是增加代码
            if (oMaterHlp.GetInfoByID(sItemID) == true)
            {
                oMater.HOldNumber = oMaterHlp.omodel.HNumber;
                // Rejects a parent that sits under the record's own old code. For example, with
                // old number 01.02 and parent 01.02.03, the first five characters equal 01.02. The
                // length test keeps Substring in range.
                if (ParentCode.Length >= oMater.HOldNumber.Length)
                {
                    if (ParentCode.Substring(0, oMater.HOldNumber.ToString().Length) == oMater.HOldNumber.Trim())
                    {
                        MessageBox.Show("新代码不能是自己的下级的子项目！", "提示");
                        return false;
                    }
                }
            }
            else
            {
                oMater.HOldNumber = "";

            }
            oMater.oModel.HShortNumber = sHelpCode;
            oMater.oModel.HEndFlag =true;
            oMater.oModel.HLevel =ClsPub.GetLevel(sNumber);
            oMater.oModel.HNumber =sNumber;
            oMater.oModel.HHelpCode = sHelpCode;
            // Name, model, unit and warehouse are read at fixed offsets 1 to 4 from the code
            // column, so the sheet must keep that column order.
            oMater.oModel.HName = ClsPub.isStrNull(grdmain.Rows[row].Cells[iCol + 1].Value);
            oMater.oModel.HStopflag = false;
            oMater.oModel.HRemark = "";
            oMater.oModel.HModel = ClsPub.isStrNull(grdmain.Rows[row].Cells[iCol + 2].Value);
            // When no unit or warehouse matches the name, HUnitID or HWhID is 0.
            if (oUnit.GetInfoByName(ClsPub.isStrNull(grdmain.Rows[row].Cells[iCol + 3].Value)))
            {
                oMater.oModel.HUnitID =oUnit.omodel.HItemID;
            }
            else
            {
                oMater.oModel.HUnitID = 0;
            }
            if (oWh.GetInfoByName(ClsPub.isStrNull(grdmain.Rows[row].Cells[iCol + 4].Value)))
            {
                oMater.oModel.HWhID = oWh.omodel.HItemID;
            }
            else
            {
                oMater.oModel.HWhID = 0;
            }
            // Every remaining field is assigned on every row, so each saved material gets these
            // fixed defaults whatever an earlier row left in oModel.
            oMater.oModel.HMaterClsID =0 ;
            oMater.oModel.HMaterTypeID =0;
            oMater.oModel.HUnitGroupID =0;
            oMater.oModel.HRoutingID =0;
            oMater.oModel.HBomID =0;
            oMater.oModel.HSecUnitID =0;
            oMater.oModel.HSecUnitRate =0 ;
            oMater.oModel.HHighStock =0 ;
            oMater.oModel.HLowStock =0 ;
            oMater.oModel.HSafeStock =0 ;
            oMater.oModel.HOrderPrice =0;
            oMater.oModel.HSalePrice =0;
            oMater.oModel.HKeepDays =0;
            oMater.oModel.HPlanPrice =0;
            oMater.oModel.HstdPrice =0;
            oMater.oModel.HQtyMin =0 ;
            oMater.oModel.HQtyMax =0 ;
            oMater.oModel.HVersion ="";
            oMater.oModel.HEngName ="";
            oMater.oModel.HEngModel ="" ;
            oMater.oModel.HPropertyTypeID =0;
            oMater.oModel.HSPGroupID =0;
            oMater.oModel.HSPID =0; 

            return true;
        }

        private void tc_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void K3_OutMachFeeDataIn_Load(object sender, EventArgs e)
        {
            initHeadCaption();
        }

        /// <summary>
        /// 打开Excel数据文件
        /// </summary>
        /// <param name="sPath">Excel文件路径</param>
        private void OpenExcelData(string sPath) 
        { 
        
            string strCon="";
            string sSheet = "Sheet1";
            DataSet ds = new DataSet();
            try
            {   //通过 select* from 表名 where 条件子句
                // Only the sheet named Sheet1 is read (NPOI); its first row becomes the column
                // headers that Fun_GetCol looks up.
                ds.Tables.Add(BLL.Gy_DataInTmp.ExcelToDataTable(sPath, sSheet));
                grdmain.DataSource = ds.Tables[0];

               
            }
            catch (System.Exception ex)
            {
                // On failure the grid keeps its previous data source.
                MessageBox.Show("引入EXCEL数据失败！请与管理员联系！" + ex.Message);// 抓取操作数据库的异常并报错
            }
           
        

        }


        private void button1_Click_1(object sender, EventArgs e)
        {
            OpenExcelFile.Title = "Open Excel File  ";
            OpenExcelFile.FileName = "";
            // The dialog filter offers only .xls files.
            OpenExcelFile.Filter = "Microsoft Office Excel Files(*.xls)|*.xls";
            OpenExcelFile.ShowDialog();
            // FileName was reset to empty above, so it stays empty when the dialog is cancelled,
            // and ExcelPath is then cleared.
            if (OpenExcelFile.FileName != "")
            {
                ExcelPath = OpenExcelFile.FileName;
                OpenExcelData(ExcelPath);

            }
            else
            {
                ExcelPath = "";
            }

        }



    }
}
