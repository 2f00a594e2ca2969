using System.Collections.Generic;
using System.Data.Common;
using System.Reflection;
using SQLHelper;

namespace DBUtility
{
    /// <summary>
    /// A base-data record's table: AddNew inserts oModel (HItemID is made by the table), ModifyByID
    /// and DeleteByID change the row of that ID.
    /// </summary>
    public class ClsGy_Base_Ctl<T> where T : new()
    {
        public T oModel = new T();
        protected readonly string TableName;
        protected readonly ClsCN oCn;

        public ClsGy_Base_Ctl(string sTableName) : this(sTableName, new ClsCN())
        {
        }

        /// <summary>A table of another database, reached through oConnection (ClsCNK3: the K3 database).</summary>
        public ClsGy_Base_Ctl(string sTableName, ClsCN oConnection)
        {
            TableName = sTableName;
            oCn = oConnection;
        }

        /// <summary>
        /// The columns a save writes: every field but HItemID and HUseFlag, the use status, which the
        /// use check alone writes (a new record takes the table's default, an edit keeps its status).
        /// </summary>
        private List<DbParameter> Values(List<string> oNames)
        {
            List<DbParameter> oParams = new List<DbParameter>();
            foreach (FieldInfo oField in ClsDataMap.Fields(typeof(T)))
            {
                if (oField.Name != "HItemID" && oField.Name != "HUseFlag")
                {
                    oNames.Add(oField.Name);
                    oParams.Add(oCn.Param("@" + oField.Name, ToColumn(oField, oField.GetValue(oModel))));
                }
            }
            return oParams;
        }

        /// <summary>A field's value as its column takes it (ClsDataMap.ToColumn); a record whose fields differ in type from their columns says how.</summary>
        protected virtual object ToColumn(FieldInfo oField, object oValue)
        {
            return ClsDataMap.ToColumn(oValue);
        }

        public bool AddNew()
        {
            List<string> oNames = new List<string>();
            List<DbParameter> oParams = Values(oNames);
            string sSql = "insert into " + TableName + "(" + string.Join(",", oNames) + ") values(@" + string.Join(",@", oNames) + ")";
            return oCn.RunProc(sSql, ref Pub_Class.ClsPub.sExeReturnInfo, oParams.ToArray());
        }

        public bool ModifyByID(long lID)
        {
            List<string> oNames = new List<string>();
            List<DbParameter> oParams = Values(oNames);
            oParams.Add(oCn.Param("@HItemID", lID));
            string sSql = "update " + TableName + " set " + string.Join(",", oNames.ConvertAll(s => s + "=@" + s)) + " where HItemID=@HItemID";
            return oCn.RunProc(sSql, ref Pub_Class.ClsPub.sExeReturnInfo, oParams.ToArray());
        }

        public bool DeleteByID(long lID)
        {
            return oCn.RunProc("delete from " + TableName + " where HItemID=@HItemID", ref Pub_Class.ClsPub.sExeReturnInfo, oCn.Param("@HItemID", lID));
        }
    }
}
