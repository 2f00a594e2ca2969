/*
 * Looks up and deletes rows for the data-import setup by building SQL text and running it through
 * one shared ClsCN helper. The name lookup reads the view h_v_Gy_DataInTmp_Material to map a name
 * and column index to a field name. The child, duplicate-code and delete methods work on table
 * Xt_Xtgnb, keyed by id, with gnbm as the code and sjgnbm as the parent link. Each of these query
 * methods catches its own exceptions and reports failure through its return value.
 */
using System;
using System.Data;
using SQLHelper;
using System.Windows.Forms;
using DBUtility;
using Pub_Class;
using BLL;
using DAL;

namespace BaseSet
{
    public class ClsGy_DataInTmp_Material
    {
        private string _mvarItemKey; //关键字名
        public string MvarItemKey
        {
            get { return this._mvarItemKey; }
            set { this._mvarItemKey = value; }
        }
        private string _mvarReportTitle; //报表表头
        public string MvarReportTitle
        {
            get { return this._mvarReportTitle; }
            set { this._mvarReportTitle = value; }
        }

        /// <summary>
        /// One connection helper reused by every query method of this instance.
        /// </summary>
        SQLHelper.ClsCN oCN = new ClsCN();

        public long HItemID;
        public string HNumber;
        public string HHelpCode;
        public string HName;
        public string HShortNumber;
        public bool HEndFlag;
        public bool HStopflag;
        public string HRemark;
        public long HLevel;
        public long HParentID;
        public string HOldNumber;

        public ClsGy_DataInTmp_Material()
        {
            // The key name is the same table Xt_Xtgnb that the child, duplicate and delete methods
            // query.
            MvarItemKey = "Xt_Xtgnb";
            MvarReportTitle = "系统功能表设置";
        }

        /// <summary>
        /// 编辑信息
        /// </summary>
        /// <returns></returns>
        public bool AddNew()
        {


            return true;
        }

        /// <summary>
        /// 更改信息
        /// </summary>
        /// <returns></returns>
        public bool ModifyByID(long sItemID)
        {
            return true;
        }

        /// <summary>
        /// 获取名称为的物
        /// </summary>
        /// <returns></returns>
        public string GetInfoByName(string sName, int sColName)
        {
            string sReturn = "";
            try
            {
                DataSet oDS;
                // Single quotes in sName are doubled so a value like a'b stays one SQL literal.
                // sColName is an int written as text, so 3 becomes HColName='3'.
                oDS = oCN.RunProcReturn("Select * from h_v_Gy_DataInTmp_Material Where HName='" + sName.ToString().Replace("'", "''") + "' and HColName='" + sColName.ToString() + "'", "h_v_Gy_DataInTmp_Material");
                // No match returns the empty string, the same value returned when the query
                // throws, so callers cannot tell the two apart.
                if (oDS.Tables[0].Rows.Count == 0)
                    return sReturn;
               
                // Only the first matching row is read, and its HFieldName passes through
                // ClsPub.isStrNull before being returned.
                sReturn = ClsPub.isStrNull(oDS.Tables[0].Rows[0]["HFieldName"]);

                return sReturn;
            }
            catch (Exception ex)
            {
                return sReturn;
            }
        }

        /// <summary>
        /// 判断是否有子级物料
        /// </summary>
        /// <param name="sItemID"></param>
        /// <returns></returns>
        public bool HavChildCodes(long sItemID)
        {
            try
            {
                DataSet oDS;
                // A row whose sjgnbm equals the id counts as a child. Any failure is reported as
                // false, which reads the same as having no children.
                oDS = oCN.RunProcReturn("Select id from Xt_Xtgnb Where sjgnbm='" + sItemID.ToString() + "'", "Xt_Xtgnb");
                if (oDS.Tables[0].Rows.Count == 0)
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 判断是否存在上级代码
        /// </summary>
        /// <param name="sItemID"></param>
        /// <returns></returns>
        public bool HavParentCode(string sCode, long sItemID)
        {
            return true;
        }

        /// <summary>
        /// 判断是否有相同代码
        /// </summary>
        /// <param name="sItemID"></param>
        /// <returns></returns>
        public bool HavSameNumber(long sItemID, string sNumber)
        {
            try
            {
                DataSet oDS;
                // The row whose id equals sItemID is excluded so a record is not a duplicate of
                // itself. With sItemID 0, as the import passes, any row holding the code counts. A
                // null sNumber is searched as the empty code.
                oDS = oCN.RunProcReturn("Select id from Xt_Xtgnb Where id<>'" + sItemID.ToString() + "' and gnbm='" + (sNumber ?? "").Replace("'", "''") + "'", "Xt_Xtgnb");
                if (oDS.Tables[0].Rows.Count == 0)
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 删除指定ID的一条数据
        /// </summary>
        /// <param name="sItemID"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        public bool DeleteByID(long sItemID, ref string s)
        {
            try
            {
                // On success s is left as passed in. It is only written when the delete throws.
                oCN.RunProc("Delete from Xt_Xtgnb where id='" + sItemID.ToString() + "'");
                return true;
            }
            catch (Exception ex)
            {
                s = ex.Message;
                return false;
            }
        }
    }
}
