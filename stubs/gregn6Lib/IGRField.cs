// Part of the report renderer stand-in (see GridppReport.cs): a field of the record being filled.
namespace gregn6Lib
{
    public class IGRField
    {
        private readonly GridppReport oReport;
        public readonly string Name;

        internal IGRField(GridppReport oReport, string sName)
        {
            this.oReport = oReport;
            Name = sName;
        }

        public string AsString
        {
            get { return oReport.Current.ContainsKey(Name) ? oReport.Current[Name] : ""; }
            set { oReport.Current[Name] = value ?? ""; }
        }
    }
}
