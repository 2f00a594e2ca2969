// Report renderer stand-in: not part of the real program. The program prints through Grid++Report
// (gregn6Lib), a COM component that is not rebuilt. This plain class has the members the code
// calls: it keeps the template's title, the fields and the records that the code gives it, and
// Print and PrintPreview alike write them out as plain text to LastOutputPath.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace gregn6Lib
{
    public delegate void _IGridppReportEvents_BeforePostRecordEventHandler();

    public delegate void _IGridppReportEvents_FetchRecordEventHandler();

    public class GridppReport
    {
        /// <summary>The file the last Print/PrintPreview wrote.</summary>
        public static string LastOutputPath = "";

        public event _IGridppReportEvents_BeforePostRecordEventHandler BeforePostRecord;
        public event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;

        public string Template = "";
        public string Title = "";
        public readonly IGRDetailGrid DetailGrid;
        /// <summary>The field names in the order they were first given, and the posted records.</summary>
        public readonly List<string> Fields = new List<string>();
        public readonly List<Dictionary<string, string>> Records = new List<Dictionary<string, string>>();
        internal Dictionary<string, string> Current = new Dictionary<string, string>();

        public GridppReport()
        {
            DetailGrid = new IGRDetailGrid(this);
        }

        /// <summary>A template (Reports/*.grf) is plain text; its line "Title=..." names the report.</summary>
        public void LoadFromFile(string sPath)
        {
            Template = sPath;
            foreach (string sLine in File.ReadAllLines(sPath, Encoding.UTF8))
            {
                if (sLine.StartsWith("Title="))
                {
                    Title = sLine.Substring(6).Trim();
                }
            }
        }

        public IGRField FieldByName(string sName)
        {
            if (!Fields.Contains(sName))
            {
                Fields.Add(sName);
            }
            return new IGRField(this, sName);
        }

        internal void PostRecord()
        {
            if (BeforePostRecord != null)
            {
                BeforePostRecord();
            }
            Records.Add(Current);
            Current = new Dictionary<string, string>();
        }

        public void Print(bool bShowPrintDialog)
        {
            Render("打印");
        }

        public void PrintPreview(bool bModal)
        {
            Render("预览");
        }

        /// <summary>Asks the code for the records (FetchRecord); with none, one record is posted so the header fields are filled.</summary>
        private void Render(string sMode)
        {
            Records.Clear();
            Current = new Dictionary<string, string>();
            if (FetchRecord != null)
            {
                FetchRecord();
            }
            if (Records.Count == 0)
            {
                PostRecord();
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(sMode + "：" + Title + " (" + Template + ")");
            sb.AppendLine(string.Join("\t", Fields));
            foreach (Dictionary<string, string> oRecord in Records)
            {
                sb.AppendLine(string.Join("\t", Fields.ConvertAll(s => oRecord.ContainsKey(s) ? oRecord[s] : "")));
            }
            LastOutputPath = Path.Combine(Path.GetTempPath(), "BaseSet_Report_" + System.Diagnostics.Process.GetCurrentProcess().Id + ".txt");
            File.WriteAllText(LastOutputPath, sb.ToString(), Encoding.UTF8);
        }
    }
}
