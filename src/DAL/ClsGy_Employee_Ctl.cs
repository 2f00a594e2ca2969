using System.Data;
using System.Reflection;
using Pub_Class;

namespace DAL
{
    /// <summary>
    /// Gy_Employee: the employee archive. Besides saving and deleting a record, the checks of the
    /// employee screen on dotted codes: children, the parent code and a number already taken.
    /// </summary>
    public class ClsGy_Employee_Ctl : DBUtility.ClsGy_Base_Ctl<Model.ClsGy_Employee_Model>
    {
        /// <summary>The record's number before the edit ("" for a new one), as the screen found it.</summary>
        public string HOldNumber = "";

        public ClsGy_Employee_Ctl() : base("Gy_Employee")
        {
        }

        /// <summary>The screen gives the dates as text and the BST department as its box's Tag text.</summary>
        protected override object ToColumn(FieldInfo oField, object oValue)
        {
            if (oField.Name == "HBSTDeptID")
            {
                return ClsPub.isLong(oValue);
            }
            if (oField.FieldType == typeof(string) && (oField.Name.EndsWith("Date") || oField.Name.EndsWith("Day")))
            {
                return ClsPub.isDate(oValue);
            }
            return base.ToColumn(oField, oValue);
        }

        private bool Exists(string sSql, params System.Data.Common.DbParameter[] oParams)
        {
            DataSet oDs = oCn.RunProcReturn(sSql, TableName, ref ClsPub.sExeReturnInfo, oParams);
            return oDs != null && oDs.Tables[0].Rows.Count > 0;
        }

        /// <summary>True when a record lies below the record lItemID.</summary>
        public bool HavChildCodes(long lItemID)
        {
            return Exists("select 1 from Gy_Employee where HParentID=@HItemID", oCn.Param("@HItemID", lItemID));
        }

        /// <summary>
        /// True when the parent code sParentCode is a record other than lItemID and not stopped; its
        /// ID is then put in oModel.HItemID (the screen takes it as the parent's).
        /// </summary>
        public bool HavParentCode(string sParentCode, long lItemID)
        {
            DataSet oDs = oCn.RunProcReturn("select HItemID from Gy_Employee where HNumber=@HNumber and HItemID<>@HItemID and HStopflag=0",
                TableName, ref ClsPub.sExeReturnInfo, oCn.Param("@HNumber", sParentCode), oCn.Param("@HItemID", lItemID));
            if (oDs == null || oDs.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            oModel.HItemID = ClsPub.isLong(oDs.Tables[0].Rows[0]["HItemID"]);
            return true;
        }

        /// <summary>True when another record than lItemID has the number sNumber.</summary>
        public bool HavSameNumber(long lItemID, string sNumber)
        {
            return Exists("select 1 from Gy_Employee where HNumber=@HNumber and HItemID<>@HItemID",
                oCn.Param("@HNumber", sNumber), oCn.Param("@HItemID", lItemID));
        }
    }
}
