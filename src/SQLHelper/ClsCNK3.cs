namespace SQLHelper
{
    /// <summary>The K3 database: the same as ClsCN over the config's connection string ClsCNK3.</summary>
    public class ClsCNK3 : ClsCN
    {
        public ClsCNK3() : base("ClsCNK3")
        {
        }
    }
}
