using Pub_Class;
using SQLHelper;

namespace DAL
{
    /// <summary>
    /// A supplier's A3 record (table A3_Supplier). The screen saves its code and bar code through
    /// AddNew: a new row when oModel.HItemID is 0, else the row of that ID.
    /// </summary>
    public class ClsA3_Supplier_Ctl
    {
        public Model.ClsA3_Supplier_Model oModel = new Model.ClsA3_Supplier_Model();
        private readonly ClsCN oCn = new ClsCN();

        public bool AddNew()
        {
            string sSql = oModel.HItemID == 0 ? "insert into A3_Supplier(HNumber,HBarCode) values(@HNumber,@HBarCode)"
                : "update A3_Supplier set HNumber=@HNumber,HBarCode=@HBarCode where HItemID=@HItemID";
            return oCn.RunProc(sSql, ref ClsPub.sExeReturnInfo, oCn.Param("@HNumber", oModel.HNumber),
                oCn.Param("@HBarCode", oModel.HBarCode), oCn.Param("@HItemID", oModel.HItemID));
        }

        public bool DeleteByNumber(string sNumber)
        {
            return oCn.RunProc("delete from A3_Supplier where HNumber=@HNumber", ref ClsPub.sExeReturnInfo, oCn.Param("@HNumber", sNumber));
        }
    }
}
