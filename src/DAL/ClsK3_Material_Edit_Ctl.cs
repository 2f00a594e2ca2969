using Pub_Class;

namespace DAL
{
    /// <summary>The K3 materials that K3_Material_EditList adds (Material in the K3 database): AddNew inserts oModel.</summary>
    public class ClsK3_Material_Edit_Ctl : DBUtility.ClsGy_Base_Ctl<Model.ClsK3_Material_Edit_Model>
    {
        public ClsK3_Material_Edit_Ctl() : base("Material", new SQLHelper.ClsCNK3())
        {
        }

        /// <summary>True when K3 has a material of this long code and drawing number.</summary>
        public bool IsExistsSameMaterial(string sNumber, string sChartNumber)
        {
            System.Data.DataSet oDs = oCn.RunProcReturn("select 1 from " + TableName + " where HNumber=@HNumber and HChartNumber=@HChartNumber",
                TableName, ref ClsPub.sExeReturnInfo, oCn.Param("@HNumber", sNumber), oCn.Param("@HChartNumber", sChartNumber));
            return oDs != null && oDs.Tables[0].Rows.Count > 0;
        }
    }
}
