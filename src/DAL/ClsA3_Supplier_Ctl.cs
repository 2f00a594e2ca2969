using Pub_Class;

namespace DAL
{
    /// <summary>
    /// A supplier's A3 record (table A3_Supplier). The screen saves its code, name, bar code, remark
    /// and stop flag through AddNew: a new row when oModel.HItemID is 0, else the row of that ID.
    /// </summary>
    public class ClsA3_Supplier_Ctl : DBUtility.ClsGy_Base_Ctl<Model.ClsA3_Supplier_Model>
    {
        public ClsA3_Supplier_Ctl() : base("A3_Supplier")
        {
        }

        public new bool AddNew()
        {
            return oModel.HItemID == 0 ? base.AddNew() : ModifyByID(oModel.HItemID);
        }

        public bool DeleteByNumber(string sNumber)
        {
            return oCn.RunProc("delete from A3_Supplier where HNumber=@HNumber", ref ClsPub.sExeReturnInfo, oCn.Param("@HNumber", sNumber));
        }
    }
}
