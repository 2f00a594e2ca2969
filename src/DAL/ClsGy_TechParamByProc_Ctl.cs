namespace DAL
{
    /// <summary>Technical parameters by process (Gy_TechParamByProc): the rows of a bill share HEntryID.</summary>
    public class ClsGy_TechParamByProc_Ctl : DBUtility.ClsGy_RowsBill_Ctl<Model.ClsGy_TechParamByProc_Model>
    {
        public ClsGy_TechParamByProc_Ctl() : base("Gy_TechParamByProc", "HEntryID")
        {
        }

        /// <summary>Deletes the bill whose HEntryID is lEntryID.</summary>
        public bool DeleteByID1(long lEntryID)
        {
            return DeleteByID(lEntryID);
        }
    }
}
