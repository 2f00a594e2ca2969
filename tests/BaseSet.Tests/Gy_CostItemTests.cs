using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    /// <summary>The cost item lists (分配标准, 固定分配率) and their bills, from the main window.</summary>
    public class Gy_CostItemTests
    {
        private const string AvgList = "成本项目分配标准列表";
        private const string RateList = "成本项目固定分配率列表";

        private static string Table(string sList)
        {
            return sList == AvgList ? "Gy_CostItemAverageType" : "Gy_CostItemFixRate";
        }

        private static long Row(string sList, string sNumber, string sChecker = "")
        {
            return Db.Id("insert into " + Table(sList) + "(HCostItemNumber,HCostItemName,HChecker) values('" + sNumber + "','项目" + sNumber + "','" + sChecker + "') returning HItemID");
        }

        /// <summary>Opens the list from the menu; its query dialog (opened by itself) is answered OK.</summary>
        private static Form OpenList(string sList)
        {
            Ui.ExpectDialog(delegate (Form d) { ((DBUtility.frmBillQueryCondition_New)d).cmdOK.PerformClick(); });
            Form f = Ui.Open(sList);
            Ui.Pump(400);
            return f;
        }

        private static void Tool(Form f, string sName)
        {
            f.Controls.Find("Tool", true).OfType<ToolStrip>().Single().Items[sName].PerformClick();
            Ui.Pump(300);
        }

        private static string[] Numbers(Form f)
        {
            return Ui.Find<DataGridView>(f, "grdMain").Rows.Cast<DataGridViewRow>().Select(r => Pub_Class.ClsPub.isStrNull(r.Cells["成本项目代码"].Value)).ToArray();
        }

        /// <summary>Makes the list's row of record lID the current and only selected one.</summary>
        private static void Select(Form f, long lID)
        {
            DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
            DataGridViewRow r = g.Rows.Cast<DataGridViewRow>().Single(x => Pub_Class.ClsPub.isLong(x.Cells["hitemid"].Value) == lID);
            g.ClearSelection();
            g.CurrentCell = r.Cells["成本项目代码"];
            r.Selected = true;
        }

        private static string Checker(string sList, long lID)
        {
            return Db.Query("select HChecker from " + Table(sList) + " where HItemID=" + lID).Rows[0][0].ToString();
        }

        [Theory]
        [InlineData(AvgList, "CQ1")]
        [InlineData(RateList, "RQ1")]
        public void ListsQueriesAndRefreshes(string sList, string sNo)
        {
            Row(sList, sNo + "-1");
            Row(sList, "X" + sNo);
            Ui.Run(delegate
            {
                Form f = OpenList(sList);
                Assert.Contains("X" + sNo, Numbers(f));
                Ui.ExpectDialog(delegate (Form d)
                {
                    DBUtility.frmBillQueryCondition_New q = (DBUtility.frmBillQueryCondition_New)d;
                    q.grdCondition.Rows.Add("成本项目代码", "开头是", sNo + "-", "");
                    q.cmdOK.PerformClick();
                });
                Tool(f, "cx");
                Assert.Equal(new[] { sNo + "-1" }, Numbers(f));
                Row(sList, sNo + "-2");
                Tool(f, "sx");
                Assert.Equal(new[] { sNo + "-1", sNo + "-2" }, Numbers(f).OrderBy(x => x));
                Ui.Find<TextBox>(f, "txtHCostItemNum").Text = sNo + "-2";
                Ui.Click(f, "btnOK");
                Assert.Equal(new[] { sNo + "-2" }, Numbers(f));
                f.Close();
            });
        }

        [Fact]
        public void AddsAndEditsAnAverageType()
        {
            Ui.Run(delegate
            {
                Form f = OpenList(AvgList);
                Ui.ExpectDialog(delegate (Form b)
                {
                    Ui.Find<TextBox>(b, "txtHCostItemNumber").Text = "CA1";
                    Ui.Find<TextBox>(b, "txtHCostItemName").Text = "人工";
                    Ui.Find<TextBox>(b, "txtHAverageTypeNumber").Text = "T1";
                    Ui.Find<TextBox>(b, "txtHAverageTypeName").Text = "按工时";
                    Ui.Click(b, "cmdSave");
                });
                Tool(f, "xz");
                long lID = Db.Id("select HItemID from Gy_CostItemAverageType where HCostItemNumber='CA1'");
                Assert.Equal("admin|按工时", Db.Query("select HMaker||'|'||HAverageTypeName from Gy_CostItemAverageType where HItemID=" + lID).Rows[0][0]);
                Tool(f, "sx");
                Select(f, lID);
                Ui.ExpectDialog(delegate (Form b)
                {
                    Assert.Equal("按工时", Ui.Find<TextBox>(b, "txtHAverageTypeName").Text);
                    Ui.Find<TextBox>(b, "txtHAverageTypeName").Text = "按产量";
                    Ui.Click(b, "cmdSave");
                });
                Tool(f, "dj");
                f.Close();
                Assert.Equal("按产量", Db.Query("select HAverageTypeName from Gy_CostItemAverageType where HItemID=" + lID).Rows[0][0]);
            });
        }

        [Fact]
        public void AddsAndEditsAFixRate()
        {
            Ui.Run(delegate
            {
                Form f = OpenList(RateList);
                Ui.ExpectDialog(delegate (Form b)
                {
                    Ui.Find<TextBox>(b, "txtHCostItemNumber").Text = "RA1";
                    Ui.Find<TextBox>(b, "txtHFixRate").Text = "0.25";
                    Ui.Click(b, "cmdSave");
                });
                Tool(f, "xz");
                long lID = Db.Id("select HItemID from Gy_CostItemFixRate where HCostItemNumber='RA1'");
                Tool(f, "sx");
                Select(f, lID);
                Ui.ExpectDialog(delegate (Form b)
                {
                    Assert.Equal(0.25, Pub_Class.ClsPub.isDoule(Ui.Find<TextBox>(b, "txtHFixRate").Text));
                    Ui.Find<TextBox>(b, "txtHFixRate").Text = "0.4";
                    Ui.Click(b, "cmdSave");
                });
                Tool(f, "dj");
                f.Close();
                Assert.Equal(0.4, Pub_Class.ClsPub.isDoule(Db.Query("select HFixRate from Gy_CostItemFixRate where HItemID=" + lID).Rows[0][0]));
            });
        }

        [Theory]
        [InlineData(AvgList, "CB1")]
        [InlineData(RateList, "RB1")]
        public void BillWithoutCostItemNumberIsRefused(string sList, string sNo)
        {
            Ui.Run(delegate
            {
                Form f = OpenList(sList);
                Ui.Messages.Clear();
                Ui.ExpectDialog(delegate (Form b)
                {
                    Ui.Find<TextBox>(b, "txtHCostItemName").Text = sNo;
                    Ui.Click(b, "cmdSave");
                    b.Close();
                });
                Tool(f, "xz");
                f.Close();
            });
            Assert.Contains("成本项目代码不能为空!", Ui.Messages);
            Assert.Equal(0, Db.Id("select count(*) from " + Table(sList) + " where HCostItemName='" + sNo + "'"));
        }

        [Theory]
        [InlineData(AvgList, "CD1")]
        [InlineData(RateList, "RD1")]
        public void DeletesTheSelectedRecord(string sList, string sNo)
        {
            long lID = Row(sList, sNo), lKeep = Row(sList, sNo + "K");
            Ui.Run(delegate
            {
                Form f = OpenList(sList);
                Select(f, lID);
                Ui.Messages.Clear();
                Tool(f, "sc");
                Assert.Contains("删除完毕!", Ui.Messages);
                Assert.DoesNotContain(sNo, Numbers(f));
                f.Close();
            });
            Assert.Equal(0, Db.Id("select count(*) from " + Table(sList) + " where HItemID=" + lID));
            Assert.Equal(1, Db.Id("select count(*) from " + Table(sList) + " where HItemID=" + lKeep));
        }

        [Theory]
        [InlineData(AvgList, "CC1")]
        [InlineData(RateList, "RC1")]
        public void ApprovesAndUnapproves(string sList, string sNo)
        {
            long lID = Row(sList, sNo);
            Ui.Run(delegate
            {
                Form f = OpenList(sList);
                Select(f, lID);
                Ui.Messages.Clear();
                Tool(f, "sh");
                Assert.Equal("admin", Checker(sList, lID));
                Tool(f, "sh");
                Tool(f, "qsh");
                Assert.Equal("", Checker(sList, lID));
                Tool(f, "qsh");
                f.Close();
            });
            Assert.Equal(new[] { "审核成功!", "单据已审核!不能再次审核", "反审核成功!", "单据未审核!不需要反审核!" }, Ui.Messages.ToArray());
        }

        [Theory]
        [InlineData(AvgList, "CE1")]
        [InlineData(RateList, "RE1")]
        public void ApprovedBillIsNotSaved(string sList, string sNo)
        {
            long lID = Row(sList, sNo, "admin");
            Ui.Run(delegate
            {
                Form f = OpenList(sList);
                Select(f, lID);
                Ui.Messages.Clear();
                Ui.ExpectDialog(delegate (Form b)
                {
                    Ui.Find<TextBox>(b, "txtHCostItemName").Text = "改";
                    Ui.Click(b, "cmdSave");
                    b.Close();
                });
                Tool(f, "dj");
                f.Close();
            });
            Assert.Contains("单据已审核!不能修改", Ui.Messages);
            Assert.Equal("项目" + sNo, Db.Query("select HCostItemName from " + Table(sList) + " where HItemID=" + lID).Rows[0][0]);
        }

        [Theory]
        [InlineData(AvgList, "CF1")]
        [InlineData(RateList, "RF1")]
        public void WithoutTheDeleteRightNothingIsDeleted(string sList, string sNo)
        {
            long lID = Row(sList, sNo);
            string sRight = Table(sList) + "_Delete";
            Db.Query("delete from Gy_UserRight where HRightName='" + sRight + "' returning HUserName");
            try
            {
                Ui.Run(delegate
                {
                    Form f = OpenList(sList);
                    Select(f, lID);
                    Ui.Messages.Clear();
                    Tool(f, "sc");
                    f.Close();
                });
            }
            finally
            {
                Db.Query("insert into Gy_UserRight(HUserName,HRightName) values('admin','" + sRight + "') returning HUserName");
            }
            Assert.Contains("您没有该功能的权限：" + sRight + "，请与管理员联系！", Ui.Messages);
            Assert.Equal(1, Db.Id("select count(*) from " + Table(sList) + " where HItemID=" + lID));
        }

        [Theory]
        [InlineData(AvgList, "CG1")]
        [InlineData(RateList, "RG1")]
        public void UpAndDownQueryFindNoBills(string sList, string sNo)
        {
            long lID = Row(sList, sNo);
            Ui.Run(delegate
            {
                Form f = OpenList(sList);
                Select(f, lID);
                Ui.Messages.Clear();
                Tool(f, "shc");
                Tool(f, "xc");
                f.Close();
            });
            Assert.Equal(new[] { "没有上游单据！", "没有下游单据！" }, Ui.Messages.ToArray());
        }

        [Theory]
        [InlineData(AvgList, "CH1")]
        [InlineData(RateList, "RH1")]
        public void PreviewsTheGridThroughTheChosenTemplate(string sList, string sNo)
        {
            Row(sList, sNo);
            Ui.Run(delegate
            {
                Form f = OpenList(sList);
                Ui.ExpectDialog(delegate (Form d) { ((BLL.Gy_OpenTmp)d).cmdOK.PerformClick(); });
                Tool(f, "yl");
                f.Close();
            });
            string s = File.ReadAllText(gregn6Lib.GridppReport.LastOutputPath);
            Assert.Contains("成本项目列表", s);
            Assert.Contains(sNo + "\t项目" + sNo, s);
        }
    }
}
