using System.Data;

namespace DBUtility
{
    /// <summary>
    /// A relation bill (which records a user may use): the rows of its table that share one
    /// HMainID. DetailColl holds the bill's rows; each row keeps the columns named in the
    /// constructor (from the model's fields of the same names), HChecker and HCheckDate.
    /// </summary>
    public class ClsGy_BaseRelation_Ctl<T> : ClsGy_RowsBill_Ctl<T> where T : new()
    {
        public ClsGy_BaseRelation_Ctl(string sTableName, params string[] sColumns) : base(sTableName, "HMainID")
        {
            Columns = sColumns;
        }

        /// <summary>
        /// A relation row holds no value that a batch change could set: true when bill lID exists.
        /// </summary>
        public bool BatchModifyBill(long lID, double dValue, ref string sReturn)
        {
            DataSet oDs = oCn.RunProcReturn("select HItemID from " + TableName + " where HMainID=@HMainID", TableName, ref sReturn, oCn.Param("@HMainID", lID));
            if (oDs == null)
            {
                return false;
            }
            if (oDs.Tables[0].Rows.Count == 0)
            {
                sReturn = "单据不存在！";
                return false;
            }
            return true;
        }
    }
}
