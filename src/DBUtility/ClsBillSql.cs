using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Reflection;
using SQLHelper;

namespace DBUtility
{
    /// <summary>Writes a model's public fields as a row of a bill's table, by their names.</summary>
    public static class ClsBillSql
    {
        /// <summary>
        /// Inserts oModel into sTable; sSerial names a key the table makes (left out of the insert,
        /// its new value handed back in lNewID), "" when every field is written. False on error.
        /// </summary>
        public static bool Insert(ClsCN oCn, string sTable, object oModel, string sSerial, ref long lNewID, ref string sErr)
        {
            List<string> oNames = new List<string>();
            List<DbParameter> oParams = new List<DbParameter>();
            foreach (FieldInfo oField in ClsDataMap.Fields(oModel.GetType()))
            {
                if (oField.Name != sSerial)
                {
                    oNames.Add(oField.Name);
                    oParams.Add(oCn.Param("@" + oField.Name, ClsDataMap.ToColumn(oField.GetValue(oModel))));
                }
            }
            string sSql = "insert into " + sTable + "(" + string.Join(",", oNames) + ") values(@" + string.Join(",@", oNames) + ")";
            if (sSerial == "")
            {
                return oCn.RunProc(sSql, ref sErr, oParams.ToArray());
            }
            DataSet oDs = oCn.RunProcReturn(sSql + " returning " + sSerial, sTable, ref sErr, oParams.ToArray());
            if (oDs == null)
            {
                return false;
            }
            lNewID = Pub_Class.ClsPub.isLong(oDs.Tables[0].Rows[0][0]);
            return true;
        }
    }
}
