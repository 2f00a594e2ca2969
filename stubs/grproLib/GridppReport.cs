// Report renderer stand-in (see stubs/gregn6Lib/GridppReport.cs): the older library's name.
namespace grproLib
{
    public class GridppReport : gregn6Lib.GridppReport
    {
    }
}
