namespace Model
{
    /// <summary>A record of Gy_Material, as its lookup reads it.</summary>
    public class ClsGy_Material_Model : DBUtility.ClsGy_Base_Model
    {
        public string HModel = "";
        public long HUnitID;
    }
}
