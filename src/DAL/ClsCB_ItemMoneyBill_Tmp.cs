using SQLHelper;

namespace DAL
{
    /// <summary>The imported fee readings of the rooms (CB_ItemMoneyBill_Tmp), one row a reading.</summary>
    public class ClsCB_ItemMoneyBill_Tmp
    {
        public Model.ClsCB_ItemMoneyBill_Tmp_Model omodel = new Model.ClsCB_ItemMoneyBill_Tmp_Model();

        /// <summary>Deletes the readings of a year, period and kind (sBillSubType); lInterID 0: all of them.</summary>
        public bool DeleteBill(long lInterID, long lYear, long lPeriod, string sBillSubType, ref string sErr)
        {
            ClsCN oCn = new ClsCN();
            return oCn.RunProc("delete from CB_ItemMoneyBill_Tmp where HYear=@HYear and HPeriod=@HPeriod and HBillSubType=@HBillSubType and (@HInterID=0 or HInterID=@HInterID)",
                ref sErr, oCn.Param("@HYear", lYear), oCn.Param("@HPeriod", lPeriod), oCn.Param("@HBillSubType", sBillSubType ?? ""), oCn.Param("@HInterID", lInterID));
        }

        /// <summary>Adds omodel as a new reading.</summary>
        public bool AddBill(ref string sErr)
        {
            long lID = 0;
            if (!DBUtility.ClsBillSql.Insert(new ClsCN(), "CB_ItemMoneyBill_Tmp", omodel, "HInterID", ref lID, ref sErr))
            {
                return false;
            }
            omodel.HInterID = lID;
            return true;
        }
    }
}
