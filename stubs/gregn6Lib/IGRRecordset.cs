// Part of the report renderer stand-in (see GridppReport.cs): Append starts a record, the code
// sets its fields (FieldByName), Post keeps it.
namespace gregn6Lib
{
    public class IGRRecordset
    {
        private readonly GridppReport oReport;

        internal IGRRecordset(GridppReport oReport)
        {
            this.oReport = oReport;
        }

        public void Append()
        {
            oReport.Current = new System.Collections.Generic.Dictionary<string, string>();
        }

        public void Post()
        {
            oReport.PostRecord();
        }
    }
}
