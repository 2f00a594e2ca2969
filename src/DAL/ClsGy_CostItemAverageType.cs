/*
 * Reads and writes one row of Gy_CostItemAverageType through a single ClsCN, passing every value
 * as a parameter. Writes take their values from omodel, so a caller fills or loads omodel first.
 * Maker, checker and their dates come from ClsPub.CurUserName and the database clock, not from
 * omodel.
 */
using System.Data;
using DBUtility;
using Pub_Class;
using SQLHelper;

namespace DAL
{
    /// <summary>
    /// A cost item's allocation standard: ShowBill loads the record into omodel, AddBill and
    /// ModifyBill write omodel (AddBill with the signed-in user as maker), CheckBill and
    /// AbandonCheck set and clear its checker.
    /// </summary>
    public class ClsGy_CostItemAverageType
    {
        /// <summary>
        /// ShowBill replaces this object rather than filling it, so a reference taken earlier keeps
        /// the old values.
        /// </summary>
        public Model.ClsGy_CostItemAverageType_Model omodel = new Model.ClsGy_CostItemAverageType_Model();
        private readonly ClsCN oCn = new ClsCN();

        public bool ShowBill(long lID, ref string sErr)
        {
            DataSet oDs = oCn.RunProcReturn("select * from Gy_CostItemAverageType where HItemID=@HItemID", "Gy_CostItemAverageType", ref sErr, oCn.Param("@HItemID", lID));
            // Null means the query itself failed, and sErr is left as RunProcReturn set it.
            if (oDs == null)
            {
                return false;
            }
            if (oDs.Tables[0].Rows.Count == 0)
            {
                sErr = "单据不存在！";
                return false;
            }
            omodel = new Model.ClsGy_CostItemAverageType_Model();
            ClsDataMap.RowToModel(oDs.Tables[0].Rows[0], omodel);
            return true;
        }

        public bool AddBill(ref string sErr)
        {
            // The insert names no HItemID and returns no ID; HMakeDate is the server's getdate(),
            // not the client clock.
            return oCn.RunProc("insert into Gy_CostItemAverageType(HCostItemNumber,HCostItemName,HAverageTypeNumber,HAverageTypeName,HRemark,HMaker,HMakeDate)"
                + " values(@HCostItemNumber,@HCostItemName,@HAverageTypeNumber,@HAverageTypeName,@HRemark,@HMaker,getdate())", ref sErr,
                oCn.Param("@HCostItemNumber", omodel.HCostItemNumber), oCn.Param("@HCostItemName", omodel.HCostItemName),
                oCn.Param("@HAverageTypeNumber", omodel.HAverageTypeNumber), oCn.Param("@HAverageTypeName", omodel.HAverageTypeName),
                oCn.Param("@HRemark", omodel.HRemark), oCn.Param("@HMaker", ClsPub.CurUserName));
        }

        public bool ModifyBill(long lID, ref string sErr)
        {
            // Maker, make date and checker are left as they are, so a modified record keeps its
            // check stamp.
            return oCn.RunProc("update Gy_CostItemAverageType set HCostItemNumber=@HCostItemNumber,HCostItemName=@HCostItemName,"
                + "HAverageTypeNumber=@HAverageTypeNumber,HAverageTypeName=@HAverageTypeName,HRemark=@HRemark where HItemID=@HItemID", ref sErr,
                oCn.Param("@HCostItemNumber", omodel.HCostItemNumber), oCn.Param("@HCostItemName", omodel.HCostItemName),
                oCn.Param("@HAverageTypeNumber", omodel.HAverageTypeNumber), oCn.Param("@HAverageTypeName", omodel.HAverageTypeName),
                oCn.Param("@HRemark", omodel.HRemark), oCn.Param("@HItemID", lID));
        }

        public bool CheckBill(long lID, ref string sErr)
        {
            // The check date also comes from the database clock, and any earlier checker is
            // overwritten.
            return oCn.RunProc("update Gy_CostItemAverageType set HChecker=@HChecker,HCheckDate=getdate() where HItemID=@HItemID", ref sErr,
                oCn.Param("@HChecker", ClsPub.CurUserName), oCn.Param("@HItemID", lID));
        }

        public bool AbandonCheck(long lID, ref string sErr)
        {
            // Clears the checker to an empty string, not null, and the date to null.
            return oCn.RunProc("update Gy_CostItemAverageType set HChecker='',HCheckDate=null where HItemID=@HItemID", ref sErr, oCn.Param("@HItemID", lID));
        }
    }
}
