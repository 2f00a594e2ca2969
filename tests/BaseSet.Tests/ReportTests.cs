/*
 * Prints a small staff grid through a template chosen in the template dialog, then inspects the
 * text written to the report's last output path. Print fills the report from the grid on
 * FetchRecord and passes the index of the tick column, so only ticked rows are sent, or -1 so that
 * every row is sent.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class ReportTests
    {
        private static DataGridView Grid()
        {
            // With no add-row, Rows holds just the three rows below; E01 and E03 are ticked.
            DataGridView grd = new DataGridView { AllowUserToAddRows = false };
            grd.Columns.Add(new DataGridViewCheckBoxColumn { Name = "选择" });
            grd.Columns.Add("职员代码", "职员代码");
            grd.Columns.Add("职员名称", "职员名称");
            grd.Rows.Add(true, "E01", "张三");
            grd.Rows.Add(false, "E02", "李四");
            grd.Rows.Add(true, "E03", "王五");
            return grd;
        }

        private static string Print(int iSelCol, bool bPreview)
        {
            string sTmp = null;
            Ui.Run(delegate
            {
                BLL.Gy_OpenTmp oTmp = new BLL.Gy_OpenTmp { sBillName = "职员", sBillModel = "职员" };
                Ui.ExpectDialog(delegate { oTmp.cmdOK.PerformClick(); });
                oTmp.ShowDialog();
                // The OK tag is checked before sOpenTmp is used as the template path.
                Assert.Equal(Pub_Class.ClsPub.Enum_OKTag.iOK, oTmp.OKTag);
                sTmp = oTmp.sOpenTmp;
            });
            DataGridView grd = Grid();
            gregn6Lib.GridppReport Report = new gregn6Lib.GridppReport();
            Report.LoadFromFile(sTmp);
            Report.FetchRecord += delegate { BLL.Utility.FillRecordToReport_Sel(Report, grd, new DataTable(), iSelCol); };
            if (bPreview) Report.PrintPreview(true); else Report.Print(true);
            return File.ReadAllText(gregn6Lib.GridppReport.LastOutputPath);
        }

        [Fact]
        public void PrintsOnlyTheTickedRows()
        {
            string s = Print(0, false);
            Assert.Contains("职员资料", s);
            Assert.Contains("E01\t张三", s);
            Assert.Contains("E03\t王五", s);
            Assert.DoesNotContain("E02", s);
        }

        [Fact]
        public void WithoutAChoiceColumnEveryRowIsPrinted()
        {
            // Preview with -1 means there is no tick column, so the unticked E02 row must appear.
            string s = Print(-1, true);
            Assert.Contains("E02\t李四", s);
        }
    }
}
