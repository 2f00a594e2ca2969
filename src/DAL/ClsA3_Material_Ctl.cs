using Pub_Class;
using SQLHelper;

namespace DAL
{
    /// <summary>
    /// A material's A3 record (table A3_Material). The screen saves its code, name, bar code, remark
    /// and stop flag through AddNew: a new row when oModel.HItemID is 0, else the row of that ID.
    /// </summary>
    public class ClsA3_Material_Ctl
    {
        public Model.ClsA3_Material_Model oModel = new Model.ClsA3_Material_Model();
        private readonly ClsCN oCn = new ClsCN();

        public bool AddNew()
        {
            string sSql = oModel.HItemID == 0 ? "insert into A3_Material(HNumber,HName,HBarCode,HRemark,HStopflag) values(@HNumber,@HName,@HBarCode,@HRemark,@HStopflag)"
                : "update A3_Material set HNumber=@HNumber,HName=@HName,HBarCode=@HBarCode,HRemark=@HRemark,HStopflag=@HStopflag where HItemID=@HItemID";
            return oCn.RunProc(sSql, ref ClsPub.sExeReturnInfo, oCn.Param("@HNumber", oModel.HNumber), oCn.Param("@HName", oModel.HName),
                oCn.Param("@HBarCode", oModel.HBarCode), oCn.Param("@HRemark", oModel.HRemark), oCn.Param("@HStopflag", oModel.HStopflag ? 1 : 0),
                oCn.Param("@HItemID", oModel.HItemID));
        }

        public bool DeleteByNumber(string sNumber)
        {
            return oCn.RunProc("delete from A3_Material where HNumber=@HNumber", ref ClsPub.sExeReturnInfo, oCn.Param("@HNumber", sNumber));
        }
    }
}
