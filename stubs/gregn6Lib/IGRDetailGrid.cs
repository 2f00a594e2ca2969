// Part of the report renderer stand-in (see GridppReport.cs): the report's detail part.
namespace gregn6Lib
{
    public class IGRDetailGrid
    {
        public readonly IGRRecordset Recordset;

        internal IGRDetailGrid(GridppReport oReport)
        {
            Recordset = new IGRRecordset(oReport);
        }
    }
}
