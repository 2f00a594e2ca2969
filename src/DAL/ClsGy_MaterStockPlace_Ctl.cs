using System.Collections.Generic;
using SQLHelper;

namespace DAL
{
    /// <summary>The materials' stock places (Gy_MaterStockPlace): DetailColl holds the rows to write.</summary>
    public class ClsGy_MaterStockPlace_Ctl
    {
        public List<Model.ClsGy_MaterStockPlace_Model> DetailColl = new List<Model.ClsGy_MaterStockPlace_Model>();

        /// <summary>Adds the rows of DetailColl, all or nothing.</summary>
        public bool AddNew()
        {
            ClsCN oCn = new ClsCN();
            try
            {
                oCn.BeginTran();
                long lID = 0;
                foreach (Model.ClsGy_MaterStockPlace_Model oRow in DetailColl)
                {
                    if (!DBUtility.ClsBillSql.Insert(oCn, "Gy_MaterStockPlace", oRow, "HItemID", ref lID, ref Pub_Class.ClsPub.sExeReturnInfo))
                    {
                        oCn.RollBack();
                        return false;
                    }
                    oRow.HItemID = lID;
                }
                oCn.Commit();
                return true;
            }
            catch (System.Exception e)
            {
                oCn.RollBack();
                Pub_Class.ClsPub.sExeReturnInfo = e.Message;
                return false;
            }
        }
    }
}
