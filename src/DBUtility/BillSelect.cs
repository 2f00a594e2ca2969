namespace DBUtility
{
    /// <summary>One chosen source-bill line: its bill type and the bill's main and line IDs.</summary>
    public class BillSelect
    {
        public string BillType = "";
        public long BillMainID;
        public long BillSubID;
    }
}
